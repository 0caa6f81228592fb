/*
 * Maps database rows to change-tracked Entity Framework entities. It also provides an object
 * context that reaches two entity sets of a parameters model. Each entity derives from
 * EntityObject. Every property setter writes its backing field between ReportPropertyChanging and
 * ReportPropertyChanged, so an ObjectContext tracking the instance records the edit. Static Create
 * methods build new instances with only the non-nullable columns filled. STATIONS reaches its
 * CHANNELS row through the relationship manager rather than a field. T_DB_PARAMETERSEntities
 * creates each ObjectSet on first use and keeps it, and it adds new rows by entity set name.
 */
namespace GarvoTo
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Entity for the SMS_CTR table of the T_DB_OBVIVOModel model. Every column except the key is
    /// nullable, so a row may carry only its ID. IsReference on the data contract keeps object
    /// identity when the entity is serialized.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "T_DB_OBVIVOModel", Name = "SMS_CTR")]
    [DataContract(IsReference = true)]
    public class SMS_CTR : EntityObject
    {
        /// <summary>
        /// Builds a detached entity with only the key set; the other columns stay null. The object
        /// initializer runs the ID setter, so CreateSMS_CTR(7) raises one Changing/Changed pair.
        /// CreateSMS_CTR(0) raises none, because the field already holds 0 and the equality check
        /// skips the write.
        /// </summary>
        public static SMS_CTR CreateSMS_CTR(int id)
        {
            return new SMS_CTR { ID = id };
        }

        /// <summary>
        /// EntityKeyProperty marks ID as the entity key that the context uses to tell instances of
        /// this type apart.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setters compare before writing, so assigning the same key again
                // raises no change notifications.
                if (_ID != value)
                {
                    // Changing is reported before the field is written and Changed after, so
                    // listeners see the old value first and the new value second.
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Starts at 0 until a factory or setter assigns it.
        /// </summary>
        private int _ID;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> Profile
        {
            get
            {
                return _Profile;
            }
            set
            {
                // Unlike ID, this setter has no equality check, so even assigning the current
                // value reports a change.
                this.ReportPropertyChanging("Profile");
                // For a Nullable<int>, SetValidValue hands the value through, so null is stored as
                // null.
                _Profile = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Profile");
            }
        }
        private Nullable<int> _Profile;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Type");
            }
        }
        private Nullable<int> _Type;


        /// <summary>
        /// A property named Object is legal here. It is reached as entity.Object and stays distinct
        /// from the System.Object type.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> Object
        {
            get
            {
                return _Object;
            }
            set
            {
                this.ReportPropertyChanging("Object");
                _Object = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Object");
            }
        }
        private Nullable<int> _Object;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> Frequency
        {
            get
            {
                return _Frequency;
            }
            set
            {
                this.ReportPropertyChanging("Frequency");
                _Frequency = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Frequency");
            }
        }
        private Nullable<int> _Frequency;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> Attribute
        {
            get
            {
                return _Attribute;
            }
            set
            {
                this.ReportPropertyChanging("Attribute");
                _Attribute = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Attribute");
            }
        }
        private Nullable<int> _Attribute;
    }

    /// <summary>
    /// Entity for SMS_TXT rows of the T_DB_OBVIVOModel model. Only ID is required; text and numeric
    /// columns all accept null.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "T_DB_OBVIVOModel", Name = "SMS_TXT")]
    [DataContract(IsReference = true)]
    public class SMS_TXT : EntityObject
    {
        /// <summary>
        /// Sets only the key. Group, Mark, Name and TelephoneNumber stay null, and the numeric
        /// columns stay unset until assigned.
        /// </summary>
        public static SMS_TXT CreateSMS_TXT(int id)
        {
            return new SMS_TXT { ID = id };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same guard as the other key setters: re-assigning the current ID skips both
                // notifications.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> IdGroup
        {
            get
            {
                return _IdGroup;
            }
            set
            {
                this.ReportPropertyChanging("IdGroup");
                _IdGroup = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdGroup");
            }
        }
        private Nullable<int> _IdGroup;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Group
        {
            get
            {
                return _Group;
            }
            set
            {
                this.ReportPropertyChanging("Group");
                // The second argument true marks the column as nullable, so a null string is
                // accepted. With false, a null would be rejected instead of stored.
                _Group = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Group");
            }
        }
        private string _Group;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Mark
        {
            get
            {
                return _Mark;
            }
            set
            {
                this.ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Mark");
            }
        }
        private string _Mark;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Name follows the same nullable string pattern as Group and Mark.
                _Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> VisualAddress
        {
            get
            {
                return _VisualAddress;
            }
            set
            {
                this.ReportPropertyChanging("VisualAddress");
                // VisualAddress holds an integer or null. No range check is made here, so any int
                // value passes.
                _VisualAddress = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VisualAddress");
            }
        }
        private Nullable<int> _VisualAddress;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> Value
        {
            get
            {
                return _Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Value");
            }
        }
        private Nullable<int> _Value;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> TypeMeasurand
        {
            get
            {
                return _TypeMeasurand;
            }
            set
            {
                this.ReportPropertyChanging("TypeMeasurand");
                _TypeMeasurand = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TypeMeasurand");
            }
        }
        private Nullable<int> _TypeMeasurand;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> NumberMeasurand
        {
            get
            {
                return _NumberMeasurand;
            }
            set
            {
                this.ReportPropertyChanging("NumberMeasurand");
                _NumberMeasurand = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NumberMeasurand");
            }
        }
        private Nullable<int> _NumberMeasurand;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> IdParameter
        {
            get
            {
                return _IdParameter;
            }
            set
            {
                this.ReportPropertyChanging("IdParameter");
                _IdParameter = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdParameter");
            }
        }
        private Nullable<int> _IdParameter;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string TelephoneNumber
        {
            get
            {
                return _TelephoneNumber;
            }
            set
            {
                this.ReportPropertyChanging("TelephoneNumber");
                // TelephoneNumber is stored as the raw string. No format check is made before the
                // write.
                _TelephoneNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TelephoneNumber");
            }
        }
        private string _TelephoneNumber;
    }
    
    /// <summary>
    /// Entity for the STATIONS table of T_DB_OBVIVOModel. Address1, Address2, Protocol and ID_Key
    /// are non-nullable ints, unlike most columns in this model. The class also holds a navigation
    /// link to a CHANNELS entity.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "T_DB_OBVIVOModel", Name = "STATIONS")]
    [DataContract(IsReference = true)]
    public class STATIONS : EntityObject
    {
        /// <summary>
        /// Takes every non-nullable column, so a new row is complete for those columns. For
        /// example, CreateSTATIONS(5, 1, 2, 3, 9) sets ID 5, Address1 1, Address2 2, Protocol 3 and
        /// ID_Key 9, while Description, Channel and the other nullable columns stay null.
        /// </summary>
        public static STATIONS CreateSTATIONS(int id, int address1, int address2, int protocol, int iD_Key)
        {
            return new STATIONS { ID = id, Address1 = address1, Address2 = address2, Protocol = protocol, ID_Key = iD_Key };
        }

        #region Простые свойства

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                // Description and IdentifStation both allow null through the true argument to
                // SetValidValue.
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string IdentifStation
        {
            get
            {
                return _IdentifStation;
            }
            set
            {
                this.ReportPropertyChanging("IdentifStation");
                _IdentifStation = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IdentifStation");
            }
        }
        private string _IdentifStation;

        /// <summary>
        /// A required int column. Since the type is plain int, an instance built without the
        /// factory carries 0 here rather than null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int Address1
        {
            get
            {
                return _Address1;
            }
            set
            {
                // No equality check on this setter, so writing the same address again still
                // reports a change to the tracker.
                this.ReportPropertyChanging("Address1");
                _Address1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Address1");
            }
        }
        private int _Address1;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int Address2
        {
            get
            {
                return _Address2;
            }
            set
            {
                this.ReportPropertyChanging("Address2");
                _Address2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Address2");
            }
        }
        private int _Address2;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int Protocol
        {
            get
            {
                return _Protocol;
            }
            set
            {
                this.ReportPropertyChanging("Protocol");
                _Protocol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Protocol");
            }
        }
        private int _Protocol;

        /// <summary>
        /// Channel is a nullable scalar column. It is a separate value from the CHANNELS navigation
        /// property below; nothing in this class links the two.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                this.ReportPropertyChanging("Channel");
                _Channel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Channel");
            }
        }
        private Nullable<int> _Channel;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string IP_Tel
        {
            get
            {
                return _IP_Tel;
            }
            set
            {
                this.ReportPropertyChanging("IP_Tel");
                _IP_Tel = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IP_Tel");
            }
        }
        private string _IP_Tel;

        /// <summary>
        /// ID_Password is a nullable int column, while Password is a nullable string column. The
        /// setters treat them independently.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> ID_Password
        {
            get
            {
                return _ID_Password;
            }
            set
            {
                this.ReportPropertyChanging("ID_Password");
                _ID_Password = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_Password");
            }
        }
        private Nullable<int> _ID_Password;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                this.ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Password");
            }
        }
        private string _Password;

        /// <summary>
        /// ID_Key is required like Address1, and also defaults to 0 when the factory is not used.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int ID_Key
        {
            get
            {
                return _ID_Key;
            }
            set
            {
                this.ReportPropertyChanging("ID_Key");
                _ID_Key = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_Key");
            }
        }
        private int _ID_Key;

        #endregion

        #region Свойства навигации

        /// <summary>
        /// XmlIgnore and SoapIgnore keep this property out of XML and SOAP serialization.
        /// DataMember still includes it in data contract serialization.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("T_DB_OBVIVOModel", "FK_COMM_SETUP_STATIONS", "COMM_SETUP")]
        public CHANNELS CHANNELS
        {
            get
            {
                // Looks up the EntityReference by the relationship name and the role name on each
                // read. Value is null when no related CHANNELS entity is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>("T_DB_OBVIVOModel.FK_COMM_SETUP_STATIONS", "COMM_SETUP").Value;
            }
            // Writes to the same reference the getter reads. The relationship and role strings
            // must stay identical in the getter, the setter and CHANNELSReference, or the
            // accessors would address different ends.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>("T_DB_OBVIVOModel.FK_COMM_SETUP_STATIONS", "COMM_SETUP").Value = value;
            }
        }

        /// <summary>
        /// Browsable false hides the raw reference from designer property grids. It stays a data
        /// member, so it still travels with data contract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CHANNELS> CHANNELSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>("T_DB_OBVIVOModel.FK_COMM_SETUP_STATIONS", "COMM_SETUP");
            }
            set
            {
                // A null reference is ignored, so assigning null leaves the existing reference in
                // place. Only a non-null one is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CHANNELS>("T_DB_OBVIVOModel.FK_COMM_SETUP_STATIONS", "COMM_SETUP", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Belongs to T_DB_PARAMETERSModel rather than T_DB_OBVIVOModel. It is reached through
    /// T_DB_PARAMETERSEntities, not through the context that holds the other entities.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "T_DB_PARAMETERSModel", Name = "STATIONS_PARAMETERS")]
    [DataContract(IsReference = true)]
    public class STATIONS_PARAMETERS : EntityObject
    {
        /// <summary>
        /// Sets only the key. SerialNumber, IdentifStation, CRC, DeviceType, Time and Parameters
        /// stay null.
        /// </summary>
        public static STATIONS_PARAMETERS CreateSTATIONS_PARAMETERS(int id)
        {
            return new STATIONS_PARAMETERS { ID = id };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key setter compares before writing, matching the other entities.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                this.ReportPropertyChanging("SerialNumber");
                _SerialNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SerialNumber");
            }
        }
        private string _SerialNumber;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string IdentifStation
        {
            get
            {
                return _IdentifStation;
            }
            set
            {
                this.ReportPropertyChanging("IdentifStation");
                _IdentifStation = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IdentifStation");
            }
        }
        private string _IdentifStation;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> CRC
        {
            get
            {
                return _CRC;
            }
            set
            {
                this.ReportPropertyChanging("CRC");
                // CRC is stored as a nullable int. No check ties it to Parameters here.
                _CRC = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CRC");
            }
        }
        private Nullable<int> _CRC;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> DeviceType
        {
            get
            {
                return _DeviceType;
            }
            set
            {
                this.ReportPropertyChanging("DeviceType");
                _DeviceType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DeviceType");
            }
        }
        private Nullable<int> _DeviceType;


        /// <summary>
        /// Nullable DateTime column; null is kept when no time is set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> Time
        {
            get
            {
                return _Time;
            }
            set
            {
                this.ReportPropertyChanging("Time");
                _Time = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Time");
            }
        }
        private Nullable<global::System.DateTime> _Time;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Byte[] Parameters
        {
            // Reads of the byte array go through StructuralObject.GetValidValue rather than
            // returning the field directly.
            get
            {
                return StructuralObject.GetValidValue(_Parameters);
            }
            set
            {
                this.ReportPropertyChanging("Parameters");
                // The true argument matches IsNullable = true on the attribute, so a null array is
                // accepted on write.
                _Parameters = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Parameters");
            }
        }
        private global::System.Byte[] _Parameters;
    }
    
    /// <summary>
    /// Channel type entity of the T_DB_OBVIVOModel model. VALUE and NAME are both nullable, so a
    /// row may have a key and nothing else.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "T_DB_OBVIVOModel", Name = "TYPE_CHANNEL")]
    public class TYPE_CHANNEL : EntityObject
    {
        /// <summary>
        /// Sets only the key; VALUE and NAME stay null.
        /// </summary>
        public static TYPE_CHANNEL CreateTYPE_CHANNEL(int id)
        {
            return new TYPE_CHANNEL { ID = id };
        }

        #region Простые свойства
        
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equality check so that re-assigning the same key raises no notifications.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;


        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> VALUE
        {
            get
            {
                return _VALUE;
            }
            set
            {
                this.ReportPropertyChanging("VALUE");
                // VALUE is written without an equality check, so each assignment reports a change.
                _VALUE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALUE");
            }
        }
        private Nullable<int> _VALUE;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
         [DataMember()]
        public string NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                this.ReportPropertyChanging("NAME");
                // The true argument allows null, matching the nullable NAME column.
                _NAME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NAME");
            }
        }
        private string _NAME;

        #endregion

    }
    
    public partial class T_DB_PARAMETERSEntities : ObjectContext
    {
        /// <summary>
        /// Created on first read and cached in the field below, so later reads return the same
        /// ObjectSet instance for the life of this context.
        /// </summary>
        public ObjectSet<STATIONS_PARAMETERS> STATIONS_PARAMETERS
        {
            get
            {
                if ((_STATIONS_PARAMETERS == null))
                {
                    // The string must match the entity set name in the model's container;
                    // CreateObjectSet resolves the set by that name.
                    _STATIONS_PARAMETERS = base.CreateObjectSet<STATIONS_PARAMETERS>("STATIONS_PARAMETERS");
                }
                return _STATIONS_PARAMETERS;
            }
        }
        private ObjectSet<STATIONS_PARAMETERS> _STATIONS_PARAMETERS;
    
        public ObjectSet<PARAMETERS_REPAIR> PARAMETERS_REPAIR
        {
            get
            {
                if ((_PARAMETERS_REPAIR == null))
                {
                    // Same lazy creation as STATIONS_PARAMETERS, using the PARAMETERS_REPAIR
                    // entity set name.
                    _PARAMETERS_REPAIR = base.CreateObjectSet<PARAMETERS_REPAIR>("PARAMETERS_REPAIR");
                }
                return _PARAMETERS_REPAIR;
            }
        }
        private ObjectSet<PARAMETERS_REPAIR> _PARAMETERS_REPAIR;
    
        public void AddToSTATIONS_PARAMETERS(STATIONS_PARAMETERS sTATIONS_PARAMETERS)
        {
            // Adds the entity to the context under the named entity set. It is written to the
            // database only when SaveChanges runs on this context.
            base.AddObject("STATIONS_PARAMETERS", sTATIONS_PARAMETERS);
        }
        
        public void AddToPARAMETERS_REPAIR(PARAMETERS_REPAIR pARAMETERS_REPAIR)
        {
            // Adds a PARAMETERS_REPAIR instance by entity set name, with the same
            // pending-until-SaveChanges behavior as AddToSTATIONS_PARAMETERS.
            base.AddObject("PARAMETERS_REPAIR", pARAMETERS_REPAIR);
        }
    }
}
