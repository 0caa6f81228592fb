/*
 * Models an Entity Framework entity in the T_DB_OBVIVOModel namespace with an integer key and
 * nineteen nullable columns: twelve integers, four doubles and three strings. Each value sits in a
 * private field; setters call a partial Changing hook, report the change to the tracker before and
 * after the write, then call a partial Changed hook. No setter checks ranges or relations between
 * columns, so any combination of values, including all nulls, can be held. The static factory
 * fills only the key and returns an object no context is tracking yet.
 */
using System;
using System.Data.Objects.DataClasses;

namespace GarvoTo
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="T_DB_OBVIVOModel", Name="PRISTROJ_MODBUS")]
    public partial class PRISTROJ_MODBUS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Создайте новый объект PRISTROJ_MODBUS.
        /// </summary>
        public static PRISTROJ_MODBUS CreatePRISTROJ_MODBUS(global::System.Int32 id)
        {
            PRISTROJ_MODBUS PRISTROJ_MODBUS = new PRISTROJ_MODBUS();
            // Setting ID through the property means an id of 0 is skipped by the equality check
            // and stays 0 because that is already the default; the returned object is detached
            // until a context adds it.
            PRISTROJ_MODBUS.ID = id;
            return PRISTROJ_MODBUS;
        }

        #endregion
        #region Scalar Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Guards against re-assigning the current key: equal values leave the setter at
                // once, so no notices fire and neither ID hook is called.
                if (_ID != value)
                {
                    // Held so OnIDChanged gets the old key; for example, changing 3 to 8 passes 8
                    // to OnIDChanging and 3 to OnIDChanged.
                    var oldValue = _ID;
                    OnIDChanging(value);
                    // Raised before _ID moves so the change tracker still sees the original key;
                    // reporting after the write would hand the tracker the new key as the
                    // original.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    // Raised after the write so listeners reading ID in their handler get the new
                    // key.
                    ReportPropertyChanged("ID");
                    OnIDChanged(oldValue);
                }
            }
        }
        private global::System.Int32 _ID;
        /// <summary>
        /// Only the key's Changed hook takes an argument; the other Changed hooks take none, so an
        /// implementation needing a column's previous value must save it in the matching Changing
        /// hook.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged(global::System.Int32 oldValue);
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> IdGroup
        {
            get
            {
                // Getters return the field directly, with no lazy loading or conversion, so
                // reading a column never touches the database.
                return _IdGroup;
            }
            set
            {
                // Non-key setters fire on every assignment, so setting IdGroup from null to null
                // still raises PropertyChanging and PropertyChanged for bound listeners.
                OnIdGroupChanging(value);
                ReportPropertyChanging("IdGroup");
                // IdGroup is stored as a plain number; its setter does not look up or check any
                // related row.
                _IdGroup = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdGroup");
                OnIdGroupChanged();
            }
        }
        /// <summary>
        /// The nullable field starts as null, so a new object from the factory reports IdGroup as
        /// null until it is set.
        /// </summary>
        private Nullable<global::System.Int32> _IdGroup;
        partial void OnIdGroupChanging(Nullable<global::System.Int32> value);
        partial void OnIdGroupChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // The Changing hook sees the new Name while the property still returns the old
                // one; throwing there stops the setter before anything is reported or stored.
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // Name accepts null as well as empty text; SetValidValue checks nothing else about
                // the string.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> TypeMeasurand
        {
            get
            {
                return _TypeMeasurand;
            }
            set
            {
                // TypeMeasurand and InputMeasurand are stored as raw integers, with no check
                // against a list of allowed codes, so any Int32 or null is kept.
                OnTypeMeasurandChanging(value);
                ReportPropertyChanging("TypeMeasurand");
                _TypeMeasurand = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TypeMeasurand");
                OnTypeMeasurandChanged();
            }
        }
        private Nullable<global::System.Int32> _TypeMeasurand;
        partial void OnTypeMeasurandChanging(Nullable<global::System.Int32> value);
        partial void OnTypeMeasurandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> InputMeasurand
        {
            get
            {
                return _InputMeasurand;
            }
            set
            {
                // A plain assignment such as InputMeasurand = 2 works because an int converts to
                // Nullable<Int32> implicitly.
                OnInputMeasurandChanging(value);
                ReportPropertyChanging("InputMeasurand");
                _InputMeasurand = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InputMeasurand");
                OnInputMeasurandChanged();
            }
        }
        private Nullable<global::System.Int32> _InputMeasurand;
        partial void OnInputMeasurandChanging(Nullable<global::System.Int32> value);
        partial void OnInputMeasurandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Mark
        {
            get
            {
                return _Mark;
            }
            set
            {
                OnMarkChanging(value);
                ReportPropertyChanging("Mark");
                // Mark follows the same nullable-string path as Name: null is kept, and nothing is
                // trimmed or validated.
                _Mark = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mark");
                OnMarkChanged();
            }
        }
        private global::System.String _Mark;
        partial void OnMarkChanging(global::System.String value);
        partial void OnMarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> DigitMeasurand
        {
            get
            {
                return _DigitMeasurand;
            }
            set
            {
                OnDigitMeasurandChanging(value);
                ReportPropertyChanging("DigitMeasurand");
                // For a Nullable<Double>, SetValidValue returns the value as is, so NaN and the
                // infinities are stored alongside ordinary numbers and null.
                _DigitMeasurand = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DigitMeasurand");
                // OnDigitMeasurandChanged runs after PropertyChanged, so its code sees listeners
                // already notified.
                OnDigitMeasurandChanged();
            }
        }
        /// <summary>
        /// Backing fields for the nullable doubles default to null; 0.0 appears only when assigned.
        /// </summary>
        private Nullable<global::System.Double> _DigitMeasurand;
        partial void OnDigitMeasurandChanging(Nullable<global::System.Double> value);
        partial void OnDigitMeasurandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> OffsetMeasurand
        {
            get
            {
                return _OffsetMeasurand;
            }
            set
            {
                // OffsetMeasurand is independent of DigitMeasurand: setting one raises notices
                // only for itself and leaves the other untouched.
                OnOffsetMeasurandChanging(value);
                ReportPropertyChanging("OffsetMeasurand");
                _OffsetMeasurand = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OffsetMeasurand");
                OnOffsetMeasurandChanged();
            }
        }
        private Nullable<global::System.Double> _OffsetMeasurand;
        partial void OnOffsetMeasurandChanging(Nullable<global::System.Double> value);
        partial void OnOffsetMeasurandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UnitMeasurand
        {
            get
            {
                return _UnitMeasurand;
            }
            set
            {
                OnUnitMeasurandChanging(value);
                ReportPropertyChanging("UnitMeasurand");
                // UnitMeasurand is free text; no list of units is consulted, so any string or null
                // is accepted.
                _UnitMeasurand = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UnitMeasurand");
                OnUnitMeasurandChanged();
            }
        }
        /// <summary>
        /// The field starts as null, not as an empty string.
        /// </summary>
        private global::System.String _UnitMeasurand;
        partial void OnUnitMeasurandChanging(global::System.String value);
        partial void OnUnitMeasurandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> DecimalPlaceMeasurand
        {
            get
            {
                return _DecimalPlaceMeasurand;
            }
            set
            {
                OnDecimalPlaceMeasurandChanging(value);
                ReportPropertyChanging("DecimalPlaceMeasurand");
                // No range check here: a negative value such as -2, or a very large one, is stored
                // exactly as given.
                _DecimalPlaceMeasurand = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DecimalPlaceMeasurand");
                OnDecimalPlaceMeasurandChanged();
            }
        }
        private Nullable<global::System.Int32> _DecimalPlaceMeasurand;
        partial void OnDecimalPlaceMeasurandChanging(Nullable<global::System.Int32> value);
        partial void OnDecimalPlaceMeasurandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> FunctionCode
        {
            get
            {
                return _FunctionCode;
            }
            set
            {
                OnFunctionCodeChanging(value);
                ReportPropertyChanging("FunctionCode");
                // FunctionCode, Address and BitNumber take any Int32 or null with no bound, so a
                // BitNumber of 40 or an Address of -1 is stored unchanged.
                _FunctionCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FunctionCode");
                OnFunctionCodeChanged();
            }
        }
        private Nullable<global::System.Int32> _FunctionCode;
        partial void OnFunctionCodeChanging(Nullable<global::System.Int32> value);
        partial void OnFunctionCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                // Address and AddressQuery are unrelated fields in this class; changing one does
                // not update the other.
                _Address = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private Nullable<global::System.Int32> _Address;
        partial void OnAddressChanging(Nullable<global::System.Int32> value);
        partial void OnAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> BitNumber
        {
            get
            {
                return _BitNumber;
            }
            set
            {
                OnBitNumberChanging(value);
                ReportPropertyChanging("BitNumber");
                // Notices go out per property, so updating FunctionCode, Address and BitNumber
                // together raises three separate pairs of change events, in the order the setters
                // run.
                _BitNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BitNumber");
                OnBitNumberChanged();
            }
        }
        private Nullable<global::System.Int32> _BitNumber;
        partial void OnBitNumberChanging(Nullable<global::System.Int32> value);
        partial void OnBitNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                // Within this class the simple name Type binds to this property, so System.Type
                // has to be written qualified here.
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _Type;
        partial void OnTypeChanging(Nullable<global::System.Int32> value);
        partial void OnTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Digit
        {
            get
            {
                return _Digit;
            }
            set
            {
                OnDigitChanging(value);
                ReportPropertyChanging("Digit");
                // Digit and Offset are separate doubles from DigitMeasurand and OffsetMeasurand;
                // nothing in the class copies or derives one pair from the other.
                _Digit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Digit");
                OnDigitChanged();
            }
        }
        private Nullable<global::System.Double> _Digit;
        partial void OnDigitChanging(Nullable<global::System.Double> value);
        partial void OnDigitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Offset
        {
            get
            {
                return _Offset;
            }
            set
            {
                OnOffsetChanging(value);
                ReportPropertyChanging("Offset");
                // A null Offset stays null and is not turned into 0; reading .Value on it while it
                // is null throws InvalidOperationException.
                _Offset = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Offset");
                OnOffsetChanged();
            }
        }
        private Nullable<global::System.Double> _Offset;
        partial void OnOffsetChanging(Nullable<global::System.Double> value);
        partial void OnOffsetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Query
        {
            get
            {
                return _Query;
            }
            set
            {
                OnQueryChanging(value);
                ReportPropertyChanging("Query");
                // Query, AddressQuery and LengthQuery are stored independently; no setter checks,
                // for example, that LengthQuery is positive.
                _Query = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Query");
                OnQueryChanged();
            }
        }
        /// <summary>
        /// Query defaults to null as well, so an unset Query and one set to null look the same to
        /// readers.
        /// </summary>
        private Nullable<global::System.Int32> _Query;
        partial void OnQueryChanging(Nullable<global::System.Int32> value);
        partial void OnQueryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> AddressQuery
        {
            get
            {
                return _AddressQuery;
            }
            set
            {
                OnAddressQueryChanging(value);
                ReportPropertyChanging("AddressQuery");
                _AddressQuery = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AddressQuery");
                OnAddressQueryChanged();
            }
        }
        private Nullable<global::System.Int32> _AddressQuery;
        partial void OnAddressQueryChanging(Nullable<global::System.Int32> value);
        partial void OnAddressQueryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> LengthQuery
        {
            get
            {
                return _LengthQuery;
            }
            set
            {
                OnLengthQueryChanging(value);
                ReportPropertyChanging("LengthQuery");
                // A LengthQuery of 0 or -1 passes SetValidValue unchanged like any other Int32.
                _LengthQuery = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LengthQuery");
                OnLengthQueryChanged();
            }
        }
        private Nullable<global::System.Int32> _LengthQuery;
        partial void OnLengthQueryChanging(Nullable<global::System.Int32> value);
        partial void OnLengthQueryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> DeviceType
        {
            get
            {
                return _DeviceType;
            }
            set
            {
                OnDeviceTypeChanging(value);
                ReportPropertyChanging("DeviceType");
                // DeviceType, like every other non-key column here, still runs its hooks when the
                // new value equals the old one.
                _DeviceType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeviceType");
                OnDeviceTypeChanged();
            }
        }
        /// <summary>
        /// The Changing hooks across the class receive the incoming value while their backing field
        /// still holds the previous one.
        /// </summary>
        private Nullable<global::System.Int32> _DeviceType;
        partial void OnDeviceTypeChanging(Nullable<global::System.Int32> value);
        partial void OnDeviceTypeChanged();

        #endregion

    
    }
    
    #endregion

}
