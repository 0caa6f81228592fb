/*
 * Maps T_FULL_VERSION_PASSWORDS in T_DB2Model to an Entity Framework entity with an integer key,
 * an optional Export_VersionOEM_ID and two optional password strings. Both password columns are
 * plain strings handed straight to SetValidValue, so the context tracks whatever text the caller
 * assigns. As in the other entities, setters notify the ObjectContext around each write, and the
 * key setter does so only for a new value.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DAL
{
    #region Entities
    /// <summary>
    /// Serializable and DataContract with IsReference=true let an instance be serialized together
    /// with its password members. IsReference keeps repeated references to one object as a single
    /// entry.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="T_DB2Model", Name="T_FULL_VERSION_PASSWORDS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class T_FULL_VERSION_PASSWORDS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_FULL_VERSION_PASSWORDS object.
        /// </summary>
        /// <param name="fULL_VERSION_PASSWORDS_ID">Initial value of the FULL_VERSION_PASSWORDS_ID property.</param>
        public static T_FULL_VERSION_PASSWORDS CreateT_FULL_VERSION_PASSWORDS(global::System.Int32 fULL_VERSION_PASSWORDS_ID)
        {
            T_FULL_VERSION_PASSWORDS t_FULL_VERSION_PASSWORDS = new T_FULL_VERSION_PASSWORDS();
            // Example: CreateT_FULL_VERSION_PASSWORDS(1) yields key 1 with Export_VersionOEM_ID,
            // FULL_VERSION_PASSWORD and DEFAULT_PASSWORD all null.
            t_FULL_VERSION_PASSWORDS.FULL_VERSION_PASSWORDS_ID = fULL_VERSION_PASSWORDS_ID;
            return t_FULL_VERSION_PASSWORDS;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FULL_VERSION_PASSWORDS_ID
        {
            get
            {
                return _FULL_VERSION_PASSWORDS_ID;
            }
            set
            {
                // Equal keys are skipped, so the key is not reported changed without a real
                // difference.
                if (_FULL_VERSION_PASSWORDS_ID != value)
                {
                    ReportPropertyChanging("FULL_VERSION_PASSWORDS_ID");
                    _FULL_VERSION_PASSWORDS_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FULL_VERSION_PASSWORDS_ID");
                }
            }
        }
        private global::System.Int32 _FULL_VERSION_PASSWORDS_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Export_VersionOEM_ID
        {
            get
            {
                return _Export_VersionOEM_ID;
            }
            set
            {
                ReportPropertyChanging("Export_VersionOEM_ID");
                // The nullable-int overload accepts null, which leaves the OEM id optional.
                _Export_VersionOEM_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Export_VersionOEM_ID");
            }
        }
        private Nullable<global::System.Int32> _Export_VersionOEM_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FULL_VERSION_PASSWORD
        {
            get
            {
                return _FULL_VERSION_PASSWORD;
            }
            set
            {
                // Reported on every assignment, so setting the same password again still marks the
                // property modified on a tracked entity.
                ReportPropertyChanging("FULL_VERSION_PASSWORD");
                _FULL_VERSION_PASSWORD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FULL_VERSION_PASSWORD");
            }
        }
        private global::System.String _FULL_VERSION_PASSWORD;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DEFAULT_PASSWORD
        {
            get
            {
                return _DEFAULT_PASSWORD;
            }
            set
            {
                ReportPropertyChanging("DEFAULT_PASSWORD");
                // The true flag permits null, so an absent default password is kept as null rather
                // than rejected.
                _DEFAULT_PASSWORD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DEFAULT_PASSWORD");
            }
        }
        private global::System.String _DEFAULT_PASSWORD;
        #endregion
    }
    #endregion
    
}
