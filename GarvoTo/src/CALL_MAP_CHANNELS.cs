/*
 * Defines two Entity Framework entity types, CALL_MAP and CHANNELS, which map entities of the
 * T_DB_OBVIVOModel conceptual model onto change-tracked objects. Every scalar setter follows the
 * same order. It warns the change tracker that the property is about to change, then validates and
 * stores the value through StructuralObject.SetValidValue, then reports the change, and finally
 * calls a partial hook. The static Create methods fill only the non-nullable properties, so the
 * nullable strings and integers start as null. CHANNELS also exposes four related-entity
 * collections that live in the relationship manager rather than in fields.
 */
namespace GarvoTo {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="T_DB_OBVIVOModel", Name="CALL_MAP")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CALL_MAP : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new CALL_MAP object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="idGroup">Initial value of the IdGroup property.</param>
        /// <param name="channel">Initial value of the Channel property.</param>
        /// <param name="modem">Initial value of the Modem property.</param>
        public static CALL_MAP CreateCALL_MAP(int id, int idGroup, int channel, int modem) {
            // A fresh object is not yet attached to any context, so the setters below only update
            // fields and raise notifications with no tracker listening; attaching or adding it to
            // a context is left to the caller.
            CALL_MAP callMaP = new CALL_MAP();
            // The backing field starts at 0, so a call such as CreateCALL_MAP(0, 2, 3, 1) skips
            // the ID setter body entirely and leaves ID at 0. CreateCALL_MAP(5, 2, 3, 1) instead
            // stores 5 and raises both notifications.
            callMaP.ID = id;
            callMaP.IdGroup = idGroup;
            callMaP.Channel = channel;
            // Contact is not set here, so it stays null until assigned.
            callMaP.Modem = modem;
            return callMaP;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                // ID is the entity key, and only the key setter compares before acting. Assigning
                // the same key again is a no-op, so it never reaches the change tracker, which
                // does not accept key changes on a tracked entity.
                if (_ID != value) {
                    // ReportPropertyChanging must come before the field is written so the tracker
                    // can record the original value. Reversing the two calls would make the old
                    // and new values indistinguishable.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    // The hook runs after the changed notification, so any handler sees the stored
                    // value. Under C# partial-method rules, the call does nothing unless a body is
                    // declared for it.
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int IdGroup {
            get {
                return _IdGroup;
            }
            set {
                // Unlike ID, non-key setters do not compare values. Assigning the current value
                // still raises both notifications and runs OnIdGroupChanged.
                ReportPropertyChanging("IdGroup");
                // For a non-nullable int, SetValidValue returns the value unchanged; there is no
                // range check, so any int, including 0 and negatives, is stored.
                _IdGroup = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdGroup");
                OnIdGroupChanged();
            }
        }
        private int _IdGroup;
        partial void OnIdGroupChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Channel {
            get {
                return _Channel;
            }
            set {
                ReportPropertyChanging("Channel");
                _Channel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Channel");
                OnChannelChanged();
            }
        }
        private int _Channel;
        partial void OnChannelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Modem {
            get {
                return _Modem;
            }
            set {
                ReportPropertyChanging("Modem");
                // Modem follows the same unconditional notify-store-notify-hook order as IdGroup
                // and Channel.
                _Modem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modem");
                OnModemChanged();
            }
        }
        private int _Modem;
        partial void OnModemChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Contact {
            get {
                return _Contact;
            }
            set {
                ReportPropertyChanging("Contact");
                // The second argument marks the column as nullable, so null is accepted and
                // stored. Passing false would make SetValidValue throw a ConstraintException on
                // null.
                _Contact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Contact");
                OnContactChanged();
            }
        }
        private string _Contact;
        partial void OnContactChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="T_DB_OBVIVOModel", Name="CHANNELS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CHANNELS : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new CHANNELS object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="typeChannel">Initial value of the TypeChannel property.</param>
        public static CHANNELS CreateCHANNELS(int id, int typeChannel) {
            // Only ID and TypeChannel are required. Name, Channel, Speed, MaxPacket, Timeout,
            // Repeat and Disconnect all remain null after this factory.
            CHANNELS cHANNELS = new CHANNELS();
            cHANNELS.ID = id;
            cHANNELS.TypeChannel = typeChannel;
            return cHANNELS;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                // Same guard as the CALL_MAP key: re-assigning an equal ID is ignored, and only a
                // real change is reported to the tracker.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                // Name is a nullable string, so null is a valid value here and leads to a stored
                // null rather than an exception.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TypeChannel {
            get {
                return _TypeChannel;
            }
            set {
                ReportPropertyChanging("TypeChannel");
                // TypeChannel is a plain int with no range check; whatever int the caller supplies
                // is stored.
                _TypeChannel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TypeChannel");
                OnTypeChannelChanged();
            }
        }
        private int _TypeChannel;
        partial void OnTypeChannelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Channel {
            get {
                return _Channel;
            }
            set {
                ReportPropertyChanging("Channel");
                // This Channel is a nullable string, unlike the int Channel on CALL_MAP, so the
                // two properties cannot be copied across without conversion.
                _Channel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Channel");
                OnChannelChanged();
            }
        }
        private string _Channel;
        partial void OnChannelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Speed {
            get {
                return _Speed;
            }
            set {
                ReportPropertyChanging("Speed");
                // The Nullable<int> overload of SetValidValue accepts both null and any int, so
                // clearing Speed to null is allowed and is reported like any other change.
                _Speed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Speed");
                OnSpeedChanged();
            }
        }
        private Nullable<int> _Speed;
        partial void OnSpeedChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> MaxPacket {
            get {
                return _MaxPacket;
            }
            set {
                ReportPropertyChanging("MaxPacket");
                _MaxPacket = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxPacket");
                OnMaxPacketChanged();
            }
        }
        private Nullable<int> _MaxPacket;
        partial void OnMaxPacketChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Timeout {
            get {
                return _Timeout;
            }
            set {
                ReportPropertyChanging("Timeout");
                _Timeout = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Timeout");
                // Timeout uses the same nullable int path as Speed and MaxPacket; setting it to
                // null clears the value.
                OnTimeoutChanged();
            }
        }
        private Nullable<int> _Timeout;
        partial void OnTimeoutChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Repeat {
            get {
                return _Repeat;
            }
            set {
                ReportPropertyChanging("Repeat");
                _Repeat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Repeat");
                OnRepeatChanged();
            }
        }
        private Nullable<int> _Repeat;
        partial void OnRepeatChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Disconnect {
            get {
                return _Disconnect;
            }
            set {
                ReportPropertyChanging("Disconnect");
                _Disconnect = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Disconnect");
                // Disconnect is the last scalar property; like the other nullable ints, it has no
                // default other than null.
                OnDisconnectChanged();
            }
        }
        private Nullable<int> _Disconnect;
        partial void OnDisconnectChanged();
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("T_DB_OBVIVOModel", "FK_COMM_SETUP_STATIONS", "STATIONS")]
        public EntityCollection<STATIONS> STATIONS {
            get {
                // The collection is not cached in a field. Each read asks the relationship manager
                // for the related end identified by the relationship name and the target role, so
                // every read sees the same tracked collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<STATIONS>("T_DB_OBVIVOModel.FK_COMM_SETUP_STATIONS", "STATIONS");
            }
            set {
                // A null assignment is silently ignored, leaving the current collection in place.
                // Only a non-null collection is handed to InitializeRelatedCollection, which
                // attaches it as this end of the relationship, as happens when a deserializer sets
                // the property.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<STATIONS>("T_DB_OBVIVOModel.FK_COMM_SETUP_STATIONS", "STATIONS", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("T_DB_OBVIVOModel", "FK_COMM_SETUP_MASTER", "MASTER")]
        public EntityCollection<MASTER> MASTER {
            get {
                // Same pattern as STATIONS, keyed by the FK_COMM_SETUP_MASTER relationship and the
                // MASTER role. The string names must match the model metadata exactly, or the
                // lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MASTER>("T_DB_OBVIVOModel.FK_COMM_SETUP_MASTER", "MASTER");
            }
            set {
                // As with STATIONS, null is ignored, and a supplied collection is attached rather
                // than merged into the existing one.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MASTER>("T_DB_OBVIVOModel.FK_COMM_SETUP_MASTER", "MASTER", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("T_DB_OBVIVOModel", "FK_COMM_SETUP_SERVER", "SERVER")]
        public EntityCollection<SERVER> SERVER {
            get {
                // Reads the SERVER end of the FK_COMM_SETUP_SERVER relationship from the
                // relationship manager on every access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SERVER>("T_DB_OBVIVOModel.FK_COMM_SETUP_SERVER", "SERVER");
            }
            set {
                // Null is skipped; a non-null collection is passed through to
                // InitializeRelatedCollection unchanged.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SERVER>("T_DB_OBVIVOModel.FK_COMM_SETUP_SERVER", "SERVER", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("T_DB_OBVIVOModel", "FK_COMM_SETUP_SERVER_SETUP", "SERVER_SETUP")]
        public EntityCollection<SERVER_SETUP> SERVER_SETUP {
            get {
                // Reads the SERVER_SETUP end of the FK_COMM_SETUP_SERVER_SETUP relationship. The
                // XmlIgnore and SoapIgnore attributes on these collections keep them out of XML
                // and SOAP output, while DataMember keeps them in data-contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SERVER_SETUP>("T_DB_OBVIVOModel.FK_COMM_SETUP_SERVER_SETUP", "SERVER_SETUP");
            }
            set {
                // Like the other three navigation setters, this one only acts on a non-null value,
                // so assigning null never detaches the related SERVER_SETUP entities.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SERVER_SETUP>("T_DB_OBVIVOModel.FK_COMM_SETUP_SERVER_SETUP", "SERVER_SETUP", value);
                }
            }
        }
        #endregion
    
    }
}
