/*
 * Models an Entity Framework entity in the T_DB_OBVIVOModel namespace with an integer key, five
 * nullable integers and one nullable string. Values live in private fields; each setter calls a
 * partial Changing hook, raises the tracker's changing notice, writes through SetValidValue,
 * raises the changed notice and calls a partial Changed hook. Only the key setter skips a value
 * equal to the current one. The static factory returns a new object with just the key set.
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
    [global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="T_DB_OBVIVOModel", Name="PROGRAM_SETUP")]
    public partial class PROGRAM_SETUP : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Создайте новый объект PROGRAM_SETUP.
        /// </summary>
        public static PROGRAM_SETUP CreatePROGRAM_SETUP(global::System.Int32 id)
        {
            PROGRAM_SETUP PROGRAM_SETUP = new PROGRAM_SETUP();
            // Goes through the ID setter, so passing 0 changes nothing because _ID already
            // defaults to 0, while any other id raises the key's notices on the fresh object.
            PROGRAM_SETUP.ID = id;
            return PROGRAM_SETUP;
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
                // The equality check applies to ID alone; re-assigning the same key, such as 12
                // over 12, leaves hooks and notices silent.
                if (_ID != value)
                {
                    // Keeps the previous key for OnIDChanged, since _ID is overwritten two steps
                    // later.
                    var oldValue = _ID;
                    OnIDChanging(value);
                    // Reported before the write so the tracker captures the original key, and
                    // again after it so listeners read the new one.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged(oldValue);
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged(global::System.Int32 oldValue);
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ROW_COMM_SETUP
        {
            get
            {
                // Reading returns the field as is, so a value written but not yet saved is what
                // callers see.
                return _ROW_COMM_SETUP;
            }
            set
            {
                // Unlike ID, this setter fires on every assignment, including setting null over
                // null.
                OnROW_COMM_SETUPChanging(value);
                ReportPropertyChanging("ROW_COMM_SETUP");
                // ROW_COMM_SETUP and CELL_COMM_SETUP are separate nullable integers; nothing here
                // requires both to be set together or keeps them in any range.
                _ROW_COMM_SETUP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ROW_COMM_SETUP");
                OnROW_COMM_SETUPChanged();
            }
        }
        private Nullable<global::System.Int32> _ROW_COMM_SETUP;
        partial void OnROW_COMM_SETUPChanging(Nullable<global::System.Int32> value);
        partial void OnROW_COMM_SETUPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> CELL_COMM_SETUP
        {
            get
            {
                return _CELL_COMM_SETUP;
            }
            set
            {
                OnCELL_COMM_SETUPChanging(value);
                ReportPropertyChanging("CELL_COMM_SETUP");
                _CELL_COMM_SETUP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CELL_COMM_SETUP");
                OnCELL_COMM_SETUPChanged();
            }
        }
        private Nullable<global::System.Int32> _CELL_COMM_SETUP;
        partial void OnCELL_COMM_SETUPChanging(Nullable<global::System.Int32> value);
        partial void OnCELL_COMM_SETUPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ROW_STATION
        {
            get
            {
                return _ROW_STATION;
            }
            set
            {
                OnROW_STATIONChanging(value);
                ReportPropertyChanging("ROW_STATION");
                // ROW_STATION and CELL_STATION follow the same pattern: any Int32 or null is
                // stored, so -1 stays -1.
                _ROW_STATION = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ROW_STATION");
                OnROW_STATIONChanged();
            }
        }
        private Nullable<global::System.Int32> _ROW_STATION;
        partial void OnROW_STATIONChanging(Nullable<global::System.Int32> value);
        partial void OnROW_STATIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> CELL_STATION
        {
            get
            {
                return _CELL_STATION;
            }
            set
            {
                // The Changing hook receives the new CELL_STATION value while the getter still
                // returns the old one.
                OnCELL_STATIONChanging(value);
                ReportPropertyChanging("CELL_STATION");
                _CELL_STATION = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CELL_STATION");
                OnCELL_STATIONChanged();
            }
        }
        private Nullable<global::System.Int32> _CELL_STATION;
        partial void OnCELL_STATIONChanging(Nullable<global::System.Int32> value);
        partial void OnCELL_STATIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ID_PASSWORD
        {
            get
            {
                return _ID_PASSWORD;
            }
            set
            {
                OnID_PASSWORDChanging(value);
                ReportPropertyChanging("ID_PASSWORD");
                // ID_PASSWORD is stored as a plain nullable number; its setter does not look up
                // any related row or compare it with PASSWORD.
                _ID_PASSWORD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PASSWORD");
                OnID_PASSWORDChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PASSWORD;
        partial void OnID_PASSWORDChanging(Nullable<global::System.Int32> value);
        partial void OnID_PASSWORDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PASSWORD
        {
            get
            {
                return _PASSWORD;
            }
            set
            {
                OnPASSWORDChanging(value);
                ReportPropertyChanging("PASSWORD");
                // The nullable flag lets PASSWORD hold null; otherwise the text is stored exactly
                // as given, with no transformation in the setter.
                _PASSWORD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PASSWORD");
                OnPASSWORDChanged();
            }
        }
        /// <summary>
        /// Like every field here, it starts as null, and the factory never sets it.
        /// </summary>
        private global::System.String _PASSWORD;
        partial void OnPASSWORDChanging(global::System.String value);
        partial void OnPASSWORDChanged();

        #endregion

    
    }
    
    #endregion

}
