namespace GarvoTo
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="T_DB_OBVIVOModel", Name="SERVER")]
    public class SERVER : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SERVER object.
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
        public static SERVER CreateSERVER(int id, bool enable, int state, int result, int address1, int address2, int protocol, int iD_Key, int idServerMaster)
        {
            SERVER sERVER = new SERVER();
            sERVER.ID = id;
            sERVER.Enable = enable;
            sERVER.State = state;
            sERVER.Result = result;
            sERVER.Address1 = address1;
            sERVER.Address2 = address2;
            sERVER.Protocol = protocol;
            sERVER.ID_Key = iD_Key;
            sERVER.IdServerMaster = idServerMaster;
            return sERVER;
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    ReportPropertyChanging(w.dg(-1088823466));
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(w.dg(-1088823466));
                }
            }
        }
        private int _ID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Enable
        {
            get
            {
                return _Enable;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829366));
                _Enable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829366));
            }
        }
        private bool _Enable;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int State
        {
            get
            {
                return _State;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829321));
                _State = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829321));
            }
        }
        private int _State;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829341));
                _Result = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829341));
            }
        }
        private int _Result;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829332));
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088829332));
            }
        }
        private string _Description;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string IdentifStation
        {
            get
            {
                return _IdentifStation;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088825805));
                _IdentifStation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088825805));
            }
        }
        private string _IdentifStation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088825828));
                _SerialNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088825828));
            }
        }
        private string _SerialNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Command
        {
            get
            {
                return _Command;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829438));
                _Command = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088829438));
            }
        }
        private string _Command;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> LastCommunication
        {
            get
            {
                return _LastCommunication;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829428));
                _LastCommunication = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829428));
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastCommunication;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Address1
        {
            get
            {
                return _Address1;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829404));
                _Address1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829404));
            }
        }
        private int _Address1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Address2
        {
            get
            {
                return _Address2;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829225));
                _Address2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829225));
            }
        }
        private int _Address2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Protocol
        {
            get
            {
                return _Protocol;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829242));
                _Protocol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829242));
            }
        }
        private int _Protocol;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088823479));
                _Channel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088823479));
            }
        }
        private global::System.Nullable<int> _Channel;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string IP
        {
            get
            {
                return _IP;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829199));
                _IP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088829199));
            }
        }
        private string _IP;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829186));
                _Tel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088829186));
            }
        }
        private string _Tel;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> ID_Password
        {
            get
            {
                return _ID_Password;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829212));
                _ID_Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829212));
            }
        }
        private global::System.Nullable<int> _ID_Password;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829286));
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088829286));
            }
        }
        private string _Password;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_Key
        {
            get
            {
                return _ID_Key;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829307));
                _ID_Key = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829307));
            }
        }
        private int _ID_Key;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] InfoStation
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_InfoStation);
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829258));
                _InfoStation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088829258));
            }
        }
        private byte[] _InfoStation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] InfoDownloadFW
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_InfoDownloadFW);
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829276));
                _InfoDownloadFW = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088829276));
            }
        }
        private byte[] _InfoDownloadFW;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int IdServerMaster
        {
            get
            {
                return _IdServerMaster;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829607));
                _IdServerMaster = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829607));
            }
        }
        private int _IdServerMaster;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("T_DB_OBVIVOModel", "FK_COMM_SETUP_SERVER", "CHANNELS")]
        public CHANNELS COMM_SETUP
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>(w.dg(-1088823732), w.dg(-1088829582)).Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>(w.dg(-1088823732), w.dg(-1088829582)).Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CHANNELS> COMM_SETUPReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>(w.dg(-1088823732), w.dg(-1088829582));
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CHANNELS>(w.dg(-1088823732), w.dg(-1088829582), value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="T_DB_OBVIVOModel", Name="SERVER_SETUP")]
    public class SERVER_SETUP : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SERVER_SETUP object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="enable">Initial value of the Enable property.</param>
        /// <param name="saveStation">Initial value of the SaveStation property.</param>
        /// <param name="readData">Initial value of the ReadData property.</param>
        /// <param name="saveSubStation">Initial value of the SaveSubStation property.</param>
        /// <param name="readDataSubStation">Initial value of the ReadDataSubStation property.</param>
        /// <param name="setTelDispatching">Initial value of the SetTelDispatching property.</param>
        /// <param name="setTime">Initial value of the SetTime property.</param>
        public static SERVER_SETUP CreateSERVER_SETUP(int id, bool enable, bool saveStation, bool readData, bool saveSubStation, bool readDataSubStation, bool setTelDispatching, bool setTime)
        {
            SERVER_SETUP sERVER_SETUP = new SERVER_SETUP();
            sERVER_SETUP.ID = id;
            sERVER_SETUP.Enable = enable;
            sERVER_SETUP.SaveStation = saveStation;
            sERVER_SETUP.ReadData = readData;
            sERVER_SETUP.SaveSubStation = saveSubStation;
            sERVER_SETUP.ReadDataSubStation = readDataSubStation;
            sERVER_SETUP.SetTelDispatching = setTelDispatching;
            sERVER_SETUP.SetTime = setTime;
            return sERVER_SETUP;
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    ReportPropertyChanging(w.dg(-1088823466));
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(w.dg(-1088823466));
                }
            }
        }
        private int _ID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Enable
        {
            get
            {
                return _Enable;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829366));
                _Enable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829366));
            }
        }
        private bool _Enable;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Command
        {
            get
            {
                return _Command;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829438));
                _Command = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088829438));
            }
        }
        private string _Command;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Protocol
        {
            get
            {
                return _Protocol;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829242));
                _Protocol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088829242));
            }
        }
        private global::System.Nullable<int> _Protocol;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088823479));
                _Channel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088823479));
            }
        }
        private global::System.Nullable<int> _Channel;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> PortSW
        {
            get
            {
                return _PortSW;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088902138));
                _PortSW = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088902138));
            }
        }
        private global::System.Nullable<int> _PortSW;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string User
        {
            get
            {
                return _User;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088902093));
                _User = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088902093));
            }
        }
        private string _User;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088829286));
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088829286));
            }
        }
        private string _Password;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool SaveStation
        {
            get
            {
                return _SaveStation;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088902082));
                _SaveStation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088902082));
            }
        }
        private bool _SaveStation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool ReadData
        {
            get
            {
                return _ReadData;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088902100));
                _ReadData = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088902100));
            }
        }
        private bool _ReadData;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool SaveSubStation
        {
            get
            {
                return _SaveSubStation;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088901921));
                _SaveSubStation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088901921));
            }
        }
        private bool _SaveSubStation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool ReadDataSubStation
        {
            get
            {
                return _ReadDataSubStation;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088901904));
                _ReadDataSubStation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088901904));
            }
        }
        private bool _ReadDataSubStation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool SetTelDispatching
        {
            get
            {
                return _SetTelDispatching;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088901911));
                _SetTelDispatching = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088901911));
            }
        }
        private bool _SetTelDispatching;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TelDispatching
        {
            get
            {
                return _TelDispatching;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088902015));
                _TelDispatching = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088902015));
            }
        }
        private string _TelDispatching;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool SetTime
        {
            get
            {
                return _SetTime;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088901958));
                _SetTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088901958));
            }
        }
        private bool _SetTime;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("T_DB_OBVIVOModel", "FK_COMM_SETUP_SERVER_SETUP", "CHANNELS")]
        public CHANNELS COMM_SETUP
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>(w.dg(-1088823803), w.dg(-1088829582)).Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>(w.dg(-1088823803), w.dg(-1088829582)).Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CHANNELS> COMM_SETUPReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CHANNELS>(w.dg(-1088823803), w.dg(-1088829582));
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CHANNELS>(w.dg(-1088823803), w.dg(-1088829582), value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="T_DB_OBVIVOModel", Name="SERVER_SMS_CTR")]
    public class SERVER_SMS_CTR : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SERVER_SMS_CTR object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        /// <param name="clearSMS">Initial value of the ClearSMS property.</param>
        /// <param name="periodReading">Initial value of the PeriodReading property.</param>
        public static SERVER_SMS_CTR CreateSERVER_SMS_CTR(int id, bool active, bool clearSMS, int periodReading)
        {
            SERVER_SMS_CTR sERVER_SMS_CTR = new SERVER_SMS_CTR();
            sERVER_SMS_CTR.ID = id;
            sERVER_SMS_CTR.Active = active;
            sERVER_SMS_CTR.ClearSMS = clearSMS;
            sERVER_SMS_CTR.PeriodReading = periodReading;
            return sERVER_SMS_CTR;
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    ReportPropertyChanging(w.dg(-1088823466));
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(w.dg(-1088823466));
                }
            }
        }
        private int _ID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Active
        {
            get
            {
                return _Active;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088830125));
                _Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088830125));
            }
        }
        private bool _Active;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NameChannel
        {
            get
            {
                return _NameChannel;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088901980));
                _NameChannel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088901980));
            }
        }
        private string _NameChannel;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool ClearSMS
        {
            get
            {
                return _ClearSMS;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088902310));
                _ClearSMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088902310));
            }
        }
        private bool _ClearSMS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string InitModem
        {
            get
            {
                return _InitModem;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088902331));
                _InitModem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(w.dg(-1088902331));
            }
        }
        private string _InitModem;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int PeriodReading
        {
            get
            {
                return _PeriodReading;
            }
            set
            {
                ReportPropertyChanging(w.dg(-1088902283));
                _PeriodReading = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged(w.dg(-1088902283));
            }
        }
        private int _PeriodReading;

        #endregion
    }

    #endregion
}
