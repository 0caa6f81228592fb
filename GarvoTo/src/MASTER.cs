//------------------------------------------------------------------------------

namespace GarvoTo
{
    using System;
    using System.Data.Objects.DataClasses;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="T_DB_OBVIVOModel", Name="MASTER")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MASTER : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MASTER object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="enable">Initial value of the Enable property.</param>
        /// <param name="state">Initial value of the State property.</param>
        /// <param name="result">Initial value of the Result property.</param>
        /// <param name="address1">Initial value of the Address1 property.</param>
        /// <param name="address2">Initial value of the Address2 property.</param>
        /// <param name="protocol">Initial value of the Protocol property.</param>
        /// <param name="iD_Key">Initial value of the ID_Key property.</param>
        /// <param name="idServerMaster">Initial value of the IdServerMaster property.</param>
        public static MASTER CreateMASTER(int id, bool enable, int state, int result, int address1, int address2, int protocol, int iD_Key, int idServerMaster)
        {
            // Only the nine columns mapped as non-nullable are parameters here: ID, Enable, State,
            // Result, Address1, Address2, Protocol, ID_Key and IdServerMaster. The other thirteen
            // scalar columns start as null on the new object, and COMM_SETUP starts unlinked. For
            // example, CreateMASTER(7, true, 0, 0, 1, 2, 3, 4, 5) returns an entity with ID 7,
            // Address2 2 and Tel null. The method only builds the object and does not add it to
            // any context.
            MASTER mASTER = new MASTER();
            // Each assignment goes through the public setter, so the partial hooks and change
            // reports also run while the object is being built. A new object's _ID is 0, so
            // CreateMASTER(0, ...) skips the ID setter's body: no hook and no report for ID.
            mASTER.ID = id;
            mASTER.Enable = enable;
            mASTER.State = state;
            mASTER.Result = result;
            mASTER.Address1 = address1;
            mASTER.Address2 = address2;
            mASTER.Protocol = protocol;
            mASTER.ID_Key = iD_Key;
            mASTER.IdServerMaster = idServerMaster;
            return mASTER;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Of all the properties in this class, only the ID setter compares before acting.
                // Assigning the key it already holds returns at once, with no hook call and no
                // change report. Entity Framework rejects a change to a key member of an entity
                // tracked by a context, so a new ID should be set before the object is attached.
                if (_ID != value)
                {
                    // The Changing hook receives the new value while _ID still holds the old one.
                    // ReportPropertyChanging must come before the store and ReportPropertyChanged
                    // after it, so the tracker sees the old value and then the new one.
                    // OnIDChanged runs last, after tracking has been told.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For an int, SetValidValue returns the value as given. The call keeps the
                    // same shape as the nullable-checking overloads used for strings and arrays.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for ID. Only the setter writes it. Writing the field directly from another
        /// part of the class would skip the hooks and the change reports.
        /// </summary>
        private int _ID;
        /// <summary>
        /// These are partial method declarations. Another part of this partial class may give them
        /// bodies to check or react to a change. Without a body, the calls to them are dropped. An
        /// exception thrown from OnIDChanging stops the setter before anything is reported or
        /// stored.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enable
        {
            get
            {
                return _Enable;
            }
            set
            {
                // Unlike ID, this setter has no equality check. The hooks and both reports run
                // even when the new value equals the current one.
                OnEnableChanging(value);
                ReportPropertyChanging("Enable");
                // The column is non-nullable, which is why Enable is a required factory parameter.
                // A bool value is passed through unchanged.
                _Enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enable");
                OnEnableChanged();
            }
        }
        /// <summary>
        /// Defaults to false until the factory or a caller assigns it.
        /// </summary>
        private bool _Enable;
        partial void OnEnableChanging(bool value);
        partial void OnEnableChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int State
        {
            get
            {
                return _State;
            }
            set
            {
                // Nothing in this setter limits State. Any int, including negatives and zero, is
                // stored and reported.
                OnStateChanging(value);
                ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("State");
                OnStateChanged();
            }
        }
        private int _State;
        partial void OnStateChanging(int value);
        partial void OnStateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Result
        {
            get
            {
                return _Result;
            }
            set
            {
                // Result is likewise taken as any int, with no range or enumeration check in this
                // class. The call order matches ID: hook, report, store, report, hook.
                OnResultChanging(value);
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Result");
                OnResultChanged();
            }
        }
        private int _Result;
        partial void OnResultChanging(int value);
        partial void OnResultChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                // The true argument marks the column as nullable, so SetValidValue accepts null
                // and stores it as null. With false, a null string would be rejected. An empty
                // string is kept as an empty string, not turned into null.
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        /// <summary>
        /// Stays null until assigned, because the factory does not set it.
        /// </summary>
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentifStation
        {
            get
            {
                return _IdentifStation;
            }
            set
            {
                // Follows the same nullable string path as Description. This setter does not check
                // length or content, so any limit comes only from the database column at save
                // time.
                OnIdentifStationChanging(value);
                ReportPropertyChanging("IdentifStation");
                _IdentifStation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IdentifStation");
                OnIdentifStationChanged();
            }
        }
        private string _IdentifStation;
        partial void OnIdentifStationChanging(string value);
        partial void OnIdentifStationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                // Stored as given. Nothing in this class checks that serial numbers are unique
                // across MASTER rows.
                OnSerialNumberChanging(value);
                ReportPropertyChanging("SerialNumber");
                _SerialNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SerialNumber");
                OnSerialNumberChanged();
            }
        }
        private string _SerialNumber;
        partial void OnSerialNumberChanging(string value);
        partial void OnSerialNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Command
        {
            get
            {
                return _Command;
            }
            set
            {
                // Command is a nullable string handled exactly like the other text columns. A null
                // clears it.
                OnCommandChanging(value);
                ReportPropertyChanging("Command");
                _Command = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Command");
                OnCommandChanged();
            }
        }
        private string _Command;
        partial void OnCommandChanging(string value);
        partial void OnCommandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastCommunication
        {
            get
            {
                return _LastCommunication;
            }
            set
            {
                // Null means the column has no value. The setter applies no time zone or Kind
                // conversion to a DateTime that is present.
                OnLastCommunicationChanging(value);
                ReportPropertyChanging("LastCommunication");
                _LastCommunication = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastCommunication");
                OnLastCommunicationChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastCommunication;
        partial void OnLastCommunicationChanging(Nullable<global::System.DateTime> value);
        partial void OnLastCommunicationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Address1
        {
            get
            {
                return _Address1;
            }
            set
            {
                // Address1 and Address2 are separate required ints. No code here relates one to
                // the other or checks either against a range.
                OnAddress1Changing(value);
                ReportPropertyChanging("Address1");
                _Address1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Address1");
                OnAddress1Changed();
            }
        }
        private int _Address1;
        partial void OnAddress1Changing(int value);
        partial void OnAddress1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Address2
        {
            get
            {
                return _Address2;
            }
            set
            {
                // Address2 has the same unconditional report sequence as Address1. Both are set
                // from the factory's address1 and address2 arguments in that order.
                OnAddress2Changing(value);
                ReportPropertyChanging("Address2");
                _Address2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Address2");
                OnAddress2Changed();
            }
        }
        private int _Address2;
        partial void OnAddress2Changing(int value);
        partial void OnAddress2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Protocol
        {
            get
            {
                return _Protocol;
            }
            set
            {
                // Protocol is a required int, and no check ties it to a known set of values.
                OnProtocolChanging(value);
                ReportPropertyChanging("Protocol");
                _Protocol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Protocol");
                OnProtocolChanged();
            }
        }
        private int _Protocol;
        partial void OnProtocolChanging(int value);
        partial void OnProtocolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                // Channel is a plain nullable int column. Nothing in this class keeps it in
                // agreement with the COMM_SETUP navigation to CHANNELS.
                OnChannelChanging(value);
                ReportPropertyChanging("Channel");
                _Channel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Channel");
                OnChannelChanged();
            }
        }
        private Nullable<int> _Channel;
        partial void OnChannelChanging(Nullable<int> value);
        partial void OnChannelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IP
        {
            get
            {
                return _IP;
            }
            set
            {
                // The IP is kept as text, and this setter does not parse or validate its format.
                OnIPChanging(value);
                ReportPropertyChanging("IP");
                _IP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IP");
                OnIPChanged();
            }
        }
        private string _IP;
        partial void OnIPChanging(string value);
        partial void OnIPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                // Tel is a nullable string, stored exactly as given.
                OnTelChanging(value);
                ReportPropertyChanging("Tel");
                _Tel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tel");
                OnTelChanged();
            }
        }
        private string _Tel;
        partial void OnTelChanging(string value);
        partial void OnTelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ID_Password
        {
            get
            {
                return _ID_Password;
            }
            set
            {
                // ID_Password is a nullable int. No code here links its value to the Password
                // string.
                OnID_PasswordChanging(value);
                ReportPropertyChanging("ID_Password");
                _ID_Password = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_Password");
                OnID_PasswordChanged();
            }
        }
        private Nullable<int> _ID_Password;
        partial void OnID_PasswordChanging(Nullable<int> value);
        partial void OnID_PasswordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                // The setter stores the string exactly as given, and this class applies no
                // transformation to it. Null is accepted because the column is nullable.
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private string _Password;
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Key
        {
            get
            {
                return _ID_Key;
            }
            set
            {
                // Despite its name, ID_Key is not part of the entity key
                // (EntityKeyProperty=false). For that reason it has no equality check like ID, and
                // it can change on a tracked entity.
                OnID_KeyChanging(value);
                ReportPropertyChanging("ID_Key");
                _ID_Key = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_Key");
                OnID_KeyChanged();
            }
        }
        private int _ID_Key;
        partial void OnID_KeyChanging(int value);
        partial void OnID_KeyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] InfoStation
        {
            get
            {
                // The two byte[] properties are the only getters in this class that go through
                // StructuralObject.GetValidValue instead of returning the field directly.
                return StructuralObject.GetValidValue(_InfoStation);
            }
            set
            {
                OnInfoStationChanging(value);
                ReportPropertyChanging("InfoStation");
                // The true argument allows null, so the array may be cleared by assigning null.
                _InfoStation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InfoStation");
                OnInfoStationChanged();
            }
        }
        private byte[] _InfoStation;
        partial void OnInfoStationChanging(byte[] value);
        partial void OnInfoStationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] InfoDownloadFW
        {
            get
            {
                // The read path is the same as InfoStation's, going through GetValidValue rather
                // than returning the field directly.
                return StructuralObject.GetValidValue(_InfoDownloadFW);
            }
            set
            {
                OnInfoDownloadFWChanging(value);
                ReportPropertyChanging("InfoDownloadFW");
                // InfoDownloadFW is a nullable binary column. Null is accepted and stored as null.
                _InfoDownloadFW = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InfoDownloadFW");
                OnInfoDownloadFWChanged();
            }
        }
        private byte[] _InfoDownloadFW;
        partial void OnInfoDownloadFWChanging(byte[] value);
        partial void OnInfoDownloadFWChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdServerMaster
        {
            get
            {
                return _IdServerMaster;
            }
            set
            {
                OnIdServerMasterChanging(value);
                ReportPropertyChanging("IdServerMaster");
                // IdServerMaster is the last required column set by the factory. Like the other
                // non-key ints, it is reported on every assignment.
                _IdServerMaster = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdServerMaster");
                OnIdServerMasterChanged();
            }
        }
        private int _IdServerMaster;
        partial void OnIdServerMasterChanging(int value);
        partial void OnIdServerMasterChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Repeat
        {
            get
            {
                return _Repeat;
            }
            set
            {
                OnRepeatChanging(value);
                ReportPropertyChanging("Repeat");
                // Null and 0 are different states here. Null means no value in the column, and the
                // setter does not turn one into the other.
                _Repeat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Repeat");
                OnRepeatChanged();
            }
        }
        private Nullable<int> _Repeat;
        partial void OnRepeatChanging(Nullable<int> value);
        partial void OnRepeatChanged();

        #endregion

        #region Complex Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("T_DB_OBVIVOModel", "FK_COMM_SETUP_MASTER", "CHANNELS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public CHANNELS COMM_SETUP
        {
            // Every read asks the relationship manager for the reference by the names
            // "T_DB_OBVIVOModel.FK_COMM_SETUP_MASTER" and "CHANNELS". These must match the
            // association and end role in the model, or the lookup fails at run time. Value is
            // null while no CHANNELS is linked or loaded. XmlIgnore and SoapIgnore keep the XML
            // and SOAP serializers away from this property. DataMember still puts it into data
            // contract graphs, where IsReference=true on the class writes a shared or cyclic
            // object only once.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>("T_DB_OBVIVOModel.FK_COMM_SETUP_MASTER", "CHANNELS").Value;
            }
            // Assigning through Value replaces whatever CHANNELS is currently linked, and
            // assigning null removes the link. The association and role names must match those
            // used by the getter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>("T_DB_OBVIVOModel.FK_COMM_SETUP_MASTER", "CHANNELS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReference<CHANNELS> COMM_SETUPReference
        {
            get
            {
                // Returns the EntityReference itself rather than the related CHANNELS. Callers use
                // it to load the related object or to inspect the link without reading Value.
                // BrowsableAttribute(false) keeps it out of designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>("T_DB_OBVIVOModel.FK_COMM_SETUP_MASTER", "CHANNELS");
            }
            set
            {
                // A null assignment is ignored, and the existing reference stays in place. A
                // non-null reference is handed to InitializeRelatedReference under the same
                // association and role names as the getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CHANNELS>("T_DB_OBVIVOModel.FK_COMM_SETUP_MASTER", "CHANNELS", value);
                }
            }
        }
        #endregion

    }
}
