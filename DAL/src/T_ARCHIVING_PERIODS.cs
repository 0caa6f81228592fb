/*
 * Maps the T_ARCHIVING_PERIODS table of T_DB2Model to an Entity Framework entity holding an
 * integer key, a nullable integer value and a nullable name. Setters notify the owning
 * ObjectContext before and after each field write so it can record the change. The key setter
 * skips both calls when the new value equals the old one.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DAL
{
    #region Entities
    /// <summary>
    /// Registered with the model by NamespaceName and Name, which must match the conceptual entity
    /// type for the ObjectContext to materialize rows into this class.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="T_DB2Model", Name="T_ARCHIVING_PERIODS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class T_ARCHIVING_PERIODS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_ARCHIVING_PERIODS object.
        /// </summary>
        /// <param name="aRCHIVING_PERIODS_ID">Initial value of the ARCHIVING_PERIODS_ID property.</param>
        public static T_ARCHIVING_PERIODS CreateT_ARCHIVING_PERIODS(global::System.Int32 aRCHIVING_PERIODS_ID)
        {
            T_ARCHIVING_PERIODS t_ARCHIVING_PERIODS = new T_ARCHIVING_PERIODS();
            // Example: CreateT_ARCHIVING_PERIODS(7) sets the key to 7 through the setter, and the
            // fresh entity's other two columns stay null.
            t_ARCHIVING_PERIODS.ARCHIVING_PERIODS_ID = aRCHIVING_PERIODS_ID;
            return t_ARCHIVING_PERIODS;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ARCHIVING_PERIODS_ID
        {
            get
            {
                return _ARCHIVING_PERIODS_ID;
            }
            set
            {
                // Equal values return early, so reassigning the current key raises no
                // notification.
                if (_ARCHIVING_PERIODS_ID != value)
                {
                    ReportPropertyChanging("ARCHIVING_PERIODS_ID");
                    _ARCHIVING_PERIODS_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ARCHIVING_PERIODS_ID");
                }
            }
        }
        private global::System.Int32 _ARCHIVING_PERIODS_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ARCHIVING_PERIODS_VALUE
        {
            get
            {
                return _ARCHIVING_PERIODS_VALUE;
            }
            set
            {
                ReportPropertyChanging("ARCHIVING_PERIODS_VALUE");
                // Null passes through unchanged, since the int? overload of SetValidValue does not
                // reject null.
                _ARCHIVING_PERIODS_VALUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARCHIVING_PERIODS_VALUE");
            }
        }
        private Nullable<global::System.Int32> _ARCHIVING_PERIODS_VALUE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ARCHIVING_PERIODS_NAME
        {
            get
            {
                return _ARCHIVING_PERIODS_NAME;
            }
            set
            {
                ReportPropertyChanging("ARCHIVING_PERIODS_NAME");
                // The true flag allows a null name.
                _ARCHIVING_PERIODS_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ARCHIVING_PERIODS_NAME");
            }
        }
        private global::System.String _ARCHIVING_PERIODS_NAME;
        #endregion
    }
    #endregion
    
}
