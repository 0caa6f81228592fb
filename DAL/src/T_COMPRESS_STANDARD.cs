/*
 * Represents one row of T_COMPRESS_STANDARD in T_DB2Model as an Entity Framework entity with an
 * integer key, an optional integer value and an optional name. Writes go through setters that
 * raise property-changing and property-changed notifications around the assignment, which is how
 * an ObjectContext detects edits. Only the key setter compares before notifying.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DAL
{
    #region Entities
    /// <summary>
    /// NamespaceName and Name tie this class to the model's entity type, and Serializable with the
    /// reference-preserving DataContract let DataContractSerializer and binary serialization handle
    /// it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="T_DB2Model", Name="T_COMPRESS_STANDARD")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class T_COMPRESS_STANDARD : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_COMPRESS_STANDARD object.
        /// </summary>
        /// <param name="cOMPRESS_STANDARD_ID">Initial value of the COMPRESS_STANDARD_ID property.</param>
        public static T_COMPRESS_STANDARD CreateT_COMPRESS_STANDARD(global::System.Int32 cOMPRESS_STANDARD_ID)
        {
            T_COMPRESS_STANDARD t_COMPRESS_STANDARD = new T_COMPRESS_STANDARD();
            // A key of 0 equals the default field value, so the setter's equality check suppresses
            // notification in that case.
            t_COMPRESS_STANDARD.COMPRESS_STANDARD_ID = cOMPRESS_STANDARD_ID;
            return t_COMPRESS_STANDARD;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 COMPRESS_STANDARD_ID
        {
            get
            {
                return _COMPRESS_STANDARD_ID;
            }
            set
            {
                // A change is reported only when the key differs, so writing the same key to a
                // tracked entity leaves its state untouched.
                if (_COMPRESS_STANDARD_ID != value)
                {
                    ReportPropertyChanging("COMPRESS_STANDARD_ID");
                    _COMPRESS_STANDARD_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("COMPRESS_STANDARD_ID");
                }
            }
        }
        private global::System.Int32 _COMPRESS_STANDARD_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> COMPRESS_STANDARD_VALUE
        {
            get
            {
                return _COMPRESS_STANDARD_VALUE;
            }
            set
            {
                ReportPropertyChanging("COMPRESS_STANDARD_VALUE");
                // Each assignment is reported, even of the same value, so the context may mark the
                // property modified.
                _COMPRESS_STANDARD_VALUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMPRESS_STANDARD_VALUE");
            }
        }
        private Nullable<global::System.Int32> _COMPRESS_STANDARD_VALUE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPRESS_STANDARD_NAME
        {
            get
            {
                return _COMPRESS_STANDARD_NAME;
            }
            set
            {
                ReportPropertyChanging("COMPRESS_STANDARD_NAME");
                // Passing true lets the name be null.
                _COMPRESS_STANDARD_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPRESS_STANDARD_NAME");
            }
        }
        private global::System.String _COMPRESS_STANDARD_NAME;
        #endregion
    }
    #endregion
    
}
