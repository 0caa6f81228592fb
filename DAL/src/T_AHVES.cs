/*
 * Maps the T_AHVES table of T_DB2Model to an Entity Framework entity with an integer key and two
 * nullable text columns. Each property setter brackets its field write with ReportPropertyChanging
 * and ReportPropertyChanged so an owning ObjectContext can track edits. The key setter does so
 * only when the value actually differs.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

[assembly: EdmSchemaAttribute()]
namespace DAL
{
    #region Entities
    /// <summary>
    /// Serializable and DataContract with IsReference=true let instances be serialized while shared
    /// references stay one object rather than duplicates.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="T_DB2Model", Name="T_AHVES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class T_AHVES : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_AHVES object.
        /// </summary>
        /// <param name="aHVES_ID">Initial value of the AHVES_ID property.</param>
        public static T_AHVES CreateT_AHVES(global::System.Int32 aHVES_ID)
        {
            T_AHVES t_AHVES = new T_AHVES();
            // Goes through the property setter, so passing 0 matches the field's default and
            // raises no change notification.
            t_AHVES.AHVES_ID = aHVES_ID;
            return t_AHVES;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AHVES_ID
        {
            get
            {
                return _AHVES_ID;
            }
            set
            {
                // Only a differing value is reported, because Entity Framework refuses a reported
                // key change on a tracked entity; writing the same key does nothing.
                if (_AHVES_ID != value)
                {
                    ReportPropertyChanging("AHVES_ID");
                    _AHVES_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AHVES_ID");
                }
            }
        }
        private global::System.Int32 _AHVES_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AHVES_NAME
        {
            get
            {
                return _AHVES_NAME;
            }
            set
            {
                ReportPropertyChanging("AHVES_NAME");
                // The true argument marks the column nullable, so SetValidValue accepts null here
                // instead of throwing.
                _AHVES_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AHVES_NAME");
            }
        }
        private global::System.String _AHVES_NAME;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AHVES_VALUE
        {
            get
            {
                return _AHVES_VALUE;
            }
            set
            {
                ReportPropertyChanging("AHVES_VALUE");
                _AHVES_VALUE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AHVES_VALUE");
            }
        }
        private global::System.String _AHVES_VALUE;
        #endregion
    }
    #endregion
    
}
