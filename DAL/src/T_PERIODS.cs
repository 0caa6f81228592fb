/*
 * Maps T_PERIODS in T_DB2Model to an Entity Framework entity with an integer key and two optional
 * string columns. Unlike the archiving-period and compression tables, PERIODS_VALUE here is a
 * string, so any numeric use of it needs parsing by the caller. Setters report before and after
 * each write for change tracking.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DAL
{
    #region Entities
    /// <summary>
    /// Name and NamespaceName must match the model's T_PERIODS entity for rows to load into this
    /// class.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="T_DB2Model", Name="T_PERIODS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class T_PERIODS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_PERIODS object.
        /// </summary>
        /// <param name="pERIODS_ID">Initial value of the PERIODS_ID property.</param>
        public static T_PERIODS CreateT_PERIODS(global::System.Int32 pERIODS_ID)
        {
            T_PERIODS t_PERIODS = new T_PERIODS();
            // Routed through the setter, so a non-zero key is reported as a change on the new
            // object.
            t_PERIODS.PERIODS_ID = pERIODS_ID;
            return t_PERIODS;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PERIODS_ID
        {
            get
            {
                return _PERIODS_ID;
            }
            set
            {
                // Same-value writes skip notification, so an unchanged key is not reported.
                if (_PERIODS_ID != value)
                {
                    ReportPropertyChanging("PERIODS_ID");
                    _PERIODS_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PERIODS_ID");
                }
            }
        }
        private global::System.Int32 _PERIODS_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERIODS_VALUE
        {
            get
            {
                return _PERIODS_VALUE;
            }
            set
            {
                ReportPropertyChanging("PERIODS_VALUE");
                // SetValidValue with true accepts null for this string column.
                _PERIODS_VALUE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODS_VALUE");
            }
        }
        private global::System.String _PERIODS_VALUE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERIODS_NAME
        {
            get
            {
                return _PERIODS_NAME;
            }
            set
            {
                ReportPropertyChanging("PERIODS_NAME");
                // Null is allowed for the name as well.
                _PERIODS_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODS_NAME");
            }
        }
        private global::System.String _PERIODS_NAME;
        #endregion
    }
    #endregion
    
}
