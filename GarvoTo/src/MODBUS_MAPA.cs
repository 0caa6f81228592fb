//------------------------------------------------------------------------------

namespace GarvoTo
{
    using System;
    using System.Data.Objects.DataClasses;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="T_DB_OBVIVOModel", Name="MODBUS_MAPA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MODBUS_MAPA : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MODBUS_MAPA object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static MODBUS_MAPA CreateMODBUS_MAPA(int id)
        {
            // ID is the only non-nullable column, so it is the only factory parameter. All
            // eighteen other scalar properties, from IdGroup through DeviceType, start as null.
            // For example, CreateMODBUS_MAPA(12) gives an object with ID 12 and Digit null, not
            // attached to any context.
            MODBUS_MAPA mODBUS_MAPA = new MODBUS_MAPA();
            // The value goes through the ID setter. Since the new object's _ID is already 0,
            // CreateMODBUS_MAPA(0) leaves the setter's body unrun and raises no ID notification.
            mODBUS_MAPA.ID = id;
            return mODBUS_MAPA;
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
                // ID is the entity key, and it is the only property in this class that checks for
                // an actual change. Assigning the current key does nothing. Entity Framework
                // rejects a key change on an entity a context is tracking, so set ID before
                // attaching.
                if (_ID != value)
                {
                    // The order is fixed: the Changing hook first, with the new value while the
                    // old one is still stored, then ReportPropertyChanging, the store,
                    // ReportPropertyChanged, and finally the Changed hook. Moving the store
                    // outside the two reports would give the tracker the wrong before and after
                    // values.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Only the ID setter writes it, so every change passes through
        /// the guard and the reports.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Partial method declarations that another part of this partial class may implement. A
        /// body is optional, and the calls are dropped when there is none. A throwing OnIDChanging
        /// aborts the assignment before anything is reported.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdGroup
        {
            get
            {
                return _IdGroup;
            }
            set
            {
                // IdGroup and Group are stored independently. Nothing in this class keeps the
                // number and the text consistent with each other.
                OnIdGroupChanging(value);
                ReportPropertyChanging("IdGroup");
                _IdGroup = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdGroup");
                OnIdGroupChanged();
            }
        }
        private Nullable<int> _IdGroup;
        partial void OnIdGroupChanging(Nullable<int> value);
        partial void OnIdGroupChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Group
        {
            get
            {
                return _Group;
            }
            set
            {
                OnGroupChanging(value);
                ReportPropertyChanging("Group");
                // The true argument lets SetValidValue accept null for this nullable column. An
                // empty string stays an empty string.
                _Group = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Group");
                OnGroupChanged();
            }
        }
        private string _Group;
        partial void OnGroupChanging(string value);
        partial void OnGroupChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mark
        {
            get
            {
                return _Mark;
            }
            set
            {
                OnMarkChanging(value);
                ReportPropertyChanging("Mark");
                // Mark follows the same nullable string path, with no length or content check in
                // the setter.
                _Mark = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mark");
                OnMarkChanged();
            }
        }
        private string _Mark;
        partial void OnMarkChanging(string value);
        partial void OnMarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // Name is a nullable string. A null clears it, and the hooks and reports run even
                // when the name is unchanged.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdParameter
        {
            get
            {
                return _IdParameter;
            }
            set
            {
                OnIdParameterChanging(value);
                ReportPropertyChanging("IdParameter");
                // IdParameter is a nullable int with no check against any other table in this
                // class.
                _IdParameter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdParameter");
                OnIdParameterChanged();
            }
        }
        private Nullable<int> _IdParameter;
        partial void OnIdParameterChanging(Nullable<int> value);
        partial void OnIdParameterChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TypeMeasurand
        {
            get
            {
                return _TypeMeasurand;
            }
            set
            {
                OnTypeMeasurandChanging(value);
                ReportPropertyChanging("TypeMeasurand");
                // TypeMeasurand and the following NumberMeasurand are independent nullable ints.
                // Neither setter reads the other.
                _TypeMeasurand = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TypeMeasurand");
                OnTypeMeasurandChanged();
            }
        }
        private Nullable<int> _TypeMeasurand;
        partial void OnTypeMeasurandChanging(Nullable<int> value);
        partial void OnTypeMeasurandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> NumberMeasurand
        {
            get
            {
                return _NumberMeasurand;
            }
            set
            {
                OnNumberMeasurandChanging(value);
                ReportPropertyChanging("NumberMeasurand");
                // Any int or null is stored as given. No range is enforced here.
                _NumberMeasurand = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumberMeasurand");
                OnNumberMeasurandChanged();
            }
        }
        private Nullable<int> _NumberMeasurand;
        partial void OnNumberMeasurandChanging(Nullable<int> value);
        partial void OnNumberMeasurandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> VisualAddress
        {
            get
            {
                return _VisualAddress;
            }
            set
            {
                OnVisualAddressChanging(value);
                ReportPropertyChanging("VisualAddress");
                // VisualAddress is kept separately from Address, and no code in this class derives
                // one from the other.
                _VisualAddress = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VisualAddress");
                OnVisualAddressChanged();
            }
        }
        private Nullable<int> _VisualAddress;
        partial void OnVisualAddressChanging(Nullable<int> value);
        partial void OnVisualAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Inside this setter, the lowercase value keyword is the incoming argument and
                // _Value is the field. The property named Value is not read again here, so the
                // assignment does not recurse.
                OnValueChanging(value);
                ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Value");
                OnValueChanged();
            }
        }
        private Nullable<int> _Value;
        partial void OnValueChanging(Nullable<int> value);
        partial void OnValueChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> RW
        {
            get
            {
                return _RW;
            }
            set
            {
                OnRWChanging(value);
                ReportPropertyChanging("RW");
                // RW is a nullable int, not a bool, so any integer or null is accepted. No set of
                // allowed values is checked in this class.
                _RW = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RW");
                OnRWChanged();
            }
        }
        private Nullable<int> _RW;
        partial void OnRWChanging(Nullable<int> value);
        partial void OnRWChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                // Address is a nullable int. Null and 0 are distinct, and the setter does not turn
                // one into the other.
                _Address = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private Nullable<int> _Address;
        partial void OnAddressChanging(Nullable<int> value);
        partial void OnAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> BitNumber
        {
            get
            {
                return _BitNumber;
            }
            set
            {
                OnBitNumberChanging(value);
                ReportPropertyChanging("BitNumber");
                // BitNumber has no range check. Negative values and values larger than any bit
                // index are stored as given.
                _BitNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BitNumber");
                OnBitNumberChanged();
            }
        }
        private Nullable<int> _BitNumber;
        partial void OnBitNumberChanging(Nullable<int> value);
        partial void OnBitNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                // Type is a nullable int with the same unconditional hook and report sequence as
                // the other columns.
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private Nullable<int> _Type;
        partial void OnTypeChanging(Nullable<int> value);
        partial void OnTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> Digit
        {
            get
            {
                return _Digit;
            }
            set
            {
                OnDigitChanging(value);
                ReportPropertyChanging("Digit");
                // Digit is a nullable double. The setter applies no rounding or range check, and
                // null leaves the column empty.
                _Digit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Digit");
                OnDigitChanged();
            }
        }
        private Nullable<double> _Digit;
        partial void OnDigitChanging(Nullable<double> value);
        partial void OnDigitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> Offset
        {
            get
            {
                return _Offset;
            }
            set
            {
                OnOffsetChanging(value);
                ReportPropertyChanging("Offset");
                // Offset is also a nullable double. This class does not combine it with Digit or
                // Value; any such use happens elsewhere.
                _Offset = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Offset");
                OnOffsetChanged();
            }
        }
        private Nullable<double> _Offset;
        partial void OnOffsetChanging(Nullable<double> value);
        partial void OnOffsetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> NumberRecords
        {
            get
            {
                return _NumberRecords;
            }
            set
            {
                OnNumberRecordsChanging(value);
                ReportPropertyChanging("NumberRecords");
                // NumberRecords accepts any int or null. Zero and negative counts are not rejected
                // here.
                _NumberRecords = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumberRecords");
                OnNumberRecordsChanged();
            }
        }
        private Nullable<int> _NumberRecords;
        partial void OnNumberRecordsChanging(Nullable<int> value);
        partial void OnNumberRecordsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> ProfileOfRecords
        {
            get
            {
                return _ProfileOfRecords;
            }
            set
            {
                OnProfileOfRecordsChanging(value);
                ReportPropertyChanging("ProfileOfRecords");
                // Nullable bool, so it has three states: true, false, and null for no value. The
                // setter keeps all three distinct.
                _ProfileOfRecords = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProfileOfRecords");
                OnProfileOfRecordsChanged();
            }
        }
        private Nullable<bool> _ProfileOfRecords;
        partial void OnProfileOfRecordsChanging(Nullable<bool> value);
        partial void OnProfileOfRecordsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DeviceType
        {
            get
            {
                return _DeviceType;
            }
            set
            {
                OnDeviceTypeChanging(value);
                ReportPropertyChanging("DeviceType");
                // DeviceType is the last nullable int column. Like the others, it reports every
                // assignment, including one that repeats the current value.
                _DeviceType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeviceType");
                OnDeviceTypeChanged();
            }
        }
        private Nullable<int> _DeviceType;
        partial void OnDeviceTypeChanging(Nullable<int> value);
        partial void OnDeviceTypeChanged();

        #endregion

    }
}
