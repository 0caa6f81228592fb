/*
 * Models an Entity Framework entity with an integer key and six nullable columns: five strings and
 * one date-time. Each property keeps its value in a private field, and every setter runs the same
 * chain: a partial Changing hook, the change-tracker notice through ReportPropertyChanging, the
 * write through SetValidValue, ReportPropertyChanged, then a partial Changed hook. Only the key
 * setter skips equal values and hands the previous value to its Changed hook. The attributes let
 * instances pass through data-contract and binary serialization, with IsReference preserving
 * shared references.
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
    [global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="T_DB_PARAMETERSModel", Name="PARAMETERS_REPAIR")]
    public partial class PARAMETERS_REPAIR : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Создайте новый объект PARAMETERS_REPAIR.
        /// </summary>
        public static PARAMETERS_REPAIR CreatePARAMETERS_REPAIR(global::System.Int32 id)
        {
            // The factory fills only the key, so every other column starts as null, which the
            // model allows because all of them are declared nullable. This type is mapped under
            // the T_DB_PARAMETERSModel namespace, while the other entities here use
            // T_DB_OBVIVOModel, so it belongs to that model's context.
            PARAMETERS_REPAIR PARAMETERS_REPAIR = new PARAMETERS_REPAIR();
            // The key goes through the setter, not the field, so equal values are skipped:
            // CreatePARAMETERS_REPAIR(0) leaves _ID at its default 0 and raises nothing, while
            // CreatePARAMETERS_REPAIR(7) runs the whole setter chain on the fresh object.
            PARAMETERS_REPAIR.ID = id;
            return PARAMETERS_REPAIR;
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
                // Only the key is compared before writing; assigning the value it already holds,
                // such as 5 over 5, skips hooks and notices, so re-setting an unchanged key never
                // reaches the change tracker as a key edit.
                if (_ID != value)
                {
                    // Captured before the write, because OnIDChanged must receive the key's
                    // previous value and _ID holds the new one by then.
                    var oldValue = _ID;
                    OnIDChanging(value);
                    // Has to precede the write: the change tracker reads the still-unchanged
                    // property here to keep its original value, and the string must match the
                    // mapped property name exactly.
                    ReportPropertyChanging("ID");
                    // For an Int32, SetValidValue returns the value unchanged, so any integer,
                    // including 0 or a negative one, becomes the key.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged(oldValue);
                }
            }
        }
        private global::System.Int32 _ID;
        /// <summary>
        /// A call to a partial hook that has no implementation does nothing; an OnIDChanging
        /// implementation gets the new key as its argument while ID still returns the old one.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged(global::System.Int32 oldValue);
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                // String setters have no equality check, so writing the same text again still runs
                // both hooks and both change notices.
                OnSerialNumberChanging(value);
                ReportPropertyChanging("SerialNumber");
                // The true argument marks the column nullable, so a null is stored rather than
                // rejected; with false, SetValidValue would throw on null.
                _SerialNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SerialNumber");
                OnSerialNumberChanged();
            }
        }
        private global::System.String _SerialNumber;
        partial void OnSerialNumberChanging(global::System.String value);
        partial void OnSerialNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StationIdentification
        {
            get
            {
                return _StationIdentification;
            }
            set
            {
                OnStationIdentificationChanging(value);
                ReportPropertyChanging("StationIdentification");
                // Text is stored exactly as passed: empty strings stay empty, and nothing trims,
                // shortens or checks the format.
                _StationIdentification = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StationIdentification");
                OnStationIdentificationChanged();
            }
        }
        private global::System.String _StationIdentification;
        partial void OnStationIdentificationChanging(global::System.String value);
        partial void OnStationIdentificationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> Time
        {
            get
            {
                return _Time;
            }
            set
            {
                // The hook gets the new nullable date before it is stored; reading Time inside it
                // still yields the old value.
                OnTimeChanging(value);
                ReportPropertyChanging("Time");
                // Null and any DateTime, whatever its Kind, are stored as given; no time-zone
                // conversion happens here.
                _Time = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Time");
                OnTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _Time;
        partial void OnTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StartState
        {
            get
            {
                return _StartState;
            }
            set
            {
                // StartState and EndState are separate columns: neither setter compares one with
                // the other or enforces any order between them.
                OnStartStateChanging(value);
                ReportPropertyChanging("StartState");
                _StartState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StartState");
                OnStartStateChanged();
            }
        }
        private global::System.String _StartState;
        partial void OnStartStateChanging(global::System.String value);
        partial void OnStartStateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EndState
        {
            get
            {
                return _EndState;
            }
            set
            {
                OnEndStateChanging(value);
                ReportPropertyChanging("EndState");
                _EndState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EndState");
                OnEndStateChanged();
            }
        }
        private global::System.String _EndState;
        partial void OnEndStateChanging(global::System.String value);
        partial void OnEndStateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NewIP
        {
            get
            {
                return _NewIP;
            }
            set
            {
                OnNewIPChanging(value);
                ReportPropertyChanging("NewIP");
                // NewIP is accepted as free text with no parsing, so any string, or null, is
                // stored.
                _NewIP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NewIP");
                OnNewIPChanged();
            }
        }
        private global::System.String _NewIP;
        partial void OnNewIPChanging(global::System.String value);
        partial void OnNewIPChanged();

        #endregion

    
    }
    
    #endregion

}
