/*
 * Maps T_PROTOCOLS in T_DB2Model to an Entity Framework entity with integer key PROTOCOLS_ID,
 * optional integer PROTOCOLS_VALUE and optional PROTOCOLS_NAME. Each setter wraps its field write
 * in ReportPropertyChanging and ReportPropertyChanged so that an ObjectContext tracking the
 * instance records the edit. The key setter first checks that the value really changed.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DAL
{
    #region Entities
    /// <summary>
    /// Tagged for the model and for serialization with reference preservation, like the other
    /// entity classes here.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="T_DB2Model", Name="T_PROTOCOLS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class T_PROTOCOLS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_PROTOCOLS object.
        /// </summary>
        /// <param name="pROTOCOLS_ID">Initial value of the PROTOCOLS_ID property.</param>
        public static T_PROTOCOLS CreateT_PROTOCOLS(global::System.Int32 pROTOCOLS_ID)
        {
            T_PROTOCOLS t_PROTOCOLS = new T_PROTOCOLS();
            // Example: CreateT_PROTOCOLS(3) moves the field from 0 to 3, so the setter reports the
            // change before returning.
            t_PROTOCOLS.PROTOCOLS_ID = pROTOCOLS_ID;
            return t_PROTOCOLS;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PROTOCOLS_ID
        {
            get
            {
                return _PROTOCOLS_ID;
            }
            set
            {
                // Without this check, reassigning the same key to an attached entity would still
                // be reported as a key change.
                if (_PROTOCOLS_ID != value)
                {
                    ReportPropertyChanging("PROTOCOLS_ID");
                    _PROTOCOLS_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PROTOCOLS_ID");
                }
            }
        }
        private global::System.Int32 _PROTOCOLS_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PROTOCOLS_VALUE
        {
            get
            {
                return _PROTOCOLS_VALUE;
            }
            set
            {
                ReportPropertyChanging("PROTOCOLS_VALUE");
                // Null is accepted through the nullable-int overload.
                _PROTOCOLS_VALUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROTOCOLS_VALUE");
            }
        }
        private Nullable<global::System.Int32> _PROTOCOLS_VALUE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLS_NAME
        {
            get
            {
                return _PROTOCOLS_NAME;
            }
            set
            {
                ReportPropertyChanging("PROTOCOLS_NAME");
                // The true argument allows a null name.
                _PROTOCOLS_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROTOCOLS_NAME");
            }
        }
        private global::System.String _PROTOCOLS_NAME;
        #endregion
    }
    #endregion
    
}
