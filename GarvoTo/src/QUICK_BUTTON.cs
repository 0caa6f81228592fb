/*
 * Defines an Entity Framework entity class for quick-button rows. It has one required integer key
 * plus nullable group, label, address, value, measurand, parameter and page fields, and each is
 * exposed as a property over a private backing field. Every setter wraps its write in the
 * EntityObject change-notification pair, so an attached object context's change tracker sees each
 * edit. New instances come from CreateQUICK_BUTTON, which sets only the key, so every other column
 * starts out null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace GarvoTo {
    /// <summary>
    /// Maps to the QUICK_BUTTON entity type of T_DB_OBVIVOModel, and these names must match the
    /// entity data model. IsReference=true makes serialization keep shared references as references
    /// instead of duplicating them.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="T_DB_OBVIVOModel", Name="QUICK_BUTTON")]
    public class QUICK_BUTTON : EntityObject {
        /// <summary>
        /// Builds a detached entity with only the key set. The write still goes through the ID
        /// setter, so because _ID starts at 0, passing id 0 finds no change and raises no
        /// notifications, while passing 7 raises both and stores 7.
        /// </summary>
        public static QUICK_BUTTON CreateQUICK_BUTTON(int id) {
            QUICK_BUTTON qUICK_BUTTON = new QUICK_BUTTON();
            qUICK_BUTTON.ID = id;
            return qUICK_BUTTON;
        }
        
        /// <summary>
        /// Entity key: EntityKeyProperty=true and IsNullable=false make this the required identity
        /// column, unlike every other property in the class.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // Only the key setter compares before writing. Setting ID to 5 on an entity whose
                // ID is already 5 does nothing at all, and raises no change events.
                if ((this._ID != value)) {
                    // The notifications bracket the write. Changing is raised while the old value
                    // is still stored, and Changed is raised after the new value is in place, so
                    // the three lines must stay in this order.
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 until the factory or the setter assigns it.
        /// </summary>
        private int _ID;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> IdGroup {
            get {
                return this._IdGroup;
            }
            set {
                // There is no equality check here. Assigning the same value still raises both
                // notifications, and the same holds for every nullable setter below.
                this.ReportPropertyChanging("IdGroup");
                // For Nullable<int> the value, including null, is stored as given.
                this._IdGroup = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdGroup");
            }
        }
        private Nullable<int> _IdGroup;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string Group {
            get {
                return this._Group;
            }
            set {
                this.ReportPropertyChanging("Group");
                // The second argument declares the column nullable, so a null string is accepted
                // rather than rejected. Mark, Name and NamePage pass the same flag.
                this._Group = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Group");
            }
        }
        private string _Group;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string Mark {
            get {
                return this._Mark;
            }
            set {
                this.ReportPropertyChanging("Mark");
                this._Mark = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Mark");
            }
        }
        private string _Mark;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> VisualAddress {
            get {
                return this._VisualAddress;
            }
            set {
                this.ReportPropertyChanging("VisualAddress");
                this._VisualAddress = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VisualAddress");
            }
        }
        private Nullable<int> _VisualAddress;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> Value {
            // Value and the measurand fields are plain nullable integers. Null here means no value
            // stored, which is distinct from 0.
            get {
                return this._Value;
            }
            set {
                this.ReportPropertyChanging("Value");
                this._Value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Value");
            }
        }
        private Nullable<int> _Value;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> TypeMeasurand {
            get {
                return this._TypeMeasurand;
            }
            set {
                this.ReportPropertyChanging("TypeMeasurand");
                this._TypeMeasurand = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TypeMeasurand");
            }
        }
        private Nullable<int> _TypeMeasurand;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> NumberMeasurand {
            get {
                return this._NumberMeasurand;
            }
            set {
                this.ReportPropertyChanging("NumberMeasurand");
                this._NumberMeasurand = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NumberMeasurand");
            }
        }
        private Nullable<int> _NumberMeasurand;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> IdParameter {
            get {
                return this._IdParameter;
            }
            set {
                this.ReportPropertyChanging("IdParameter");
                this._IdParameter = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdParameter");
            }
        }
        private Nullable<int> _IdParameter;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string NamePage {
            get {
                return this._NamePage;
            }
            set {
                this.ReportPropertyChanging("NamePage");
                // NamePage is the last mapped column. A new column needs its own property and
                // backing field following this same Changing, assign, Changed sequence, with names
                // matching the model.
                this._NamePage = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NamePage");
            }
        }
        private string _NamePage;
    }
}
