/*
 * Entity Framework entity class for the Export_VersionOEM type of the T_DB2Model conceptual model.
 * It holds an integer key, some free-text columns, two byte-array images and a long run of
 * Name/Icon pairs; most icons are Nullable<short> and two are Nullable<int>. Each property setter
 * runs the same five steps: a partial Changing hook, ReportPropertyChanging, a
 * StructuralObject.SetValidValue write into the private backing field, ReportPropertyChanged, then
 * a partial Changed hook. This lets the EntityObject base class and any listeners see each
 * assignment in order. Only the ID setter returns early when the new value equals the stored one.
 * Outside materialization, new instances come from the static factory, which fills in only the
 * key.
 */
namespace DAL {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="T_DB2Model", Name="Export_VersionOEM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Export_VersionOEM : EntityObject {
        /// <summary>
        /// Create a new Export_VersionOEM object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static Export_VersionOEM CreateExport_VersionOEM(int id) {
            // Builds an entity with only the key assigned. Every string, image and icon property
            // stays null, which fits their IsNullable=true mapping, so this class asks for no
            // further values before the object is usable. The key is set through the ID property
            // rather than the field, so the hook and both notifications run even though the object
            // is not yet attached to any context.
            Export_VersionOEM export_VersionOEM = new Export_VersionOEM();
            // The setter's equality guard decides what happens here. For id 0 it compares against
            // the default _ID of 0 and returns without calling IDChanging or reporting anything.
            // For id 7 it calls IDChanging(7) while _ID is still 0, then reports the change and
            // stores 7.
            export_VersionOEM.ID = id;
            return export_VersionOEM;
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            // Returns the stored key with no conversion. ID is the only property marked
            // EntityKeyProperty=true and the only scalar mapped as non-nullable, so it is the
            // value the context uses to tell rows of this type apart.
            get {
                return _ID;
            }
            set {
                // The inequality test makes a same-value assignment a no-op. With _ID at 12,
                // assigning 12 calls nothing. Assigning 15 calls IDChanging(15) with _ID still 12,
                // then writes 15. No other setter in this class has this guard, so they all notify
                // even when the value is unchanged.
                if ((_ID != value)) {
                    // IDChanging is a partial method declared without a body. If no other part of
                    // this partial class implements it, the call and the evaluation of its
                    // argument are removed at compile time. An implementation elsewhere is the
                    // place to inspect or reject a new key before the base class hears of it; a
                    // hook can reject a key only by throwing, since it returns void.
                    this.IDChanging(value);
                    // This must run before the field is written so the base class can capture the
                    // value about to be replaced. The string literal has to match the mapped
                    // property name exactly, because the change tracker looks the member up by
                    // that text.
                    this.ReportPropertyChanging("ID");
                    // An int can never be null, so this overload takes no isNullable flag, unlike
                    // the string and byte-array setters below. The ID mapping is also the only one
                    // marked IsNullable=false.
                    _ID = StructuralObject.SetValidValue(value);
                    // Reported after the write, so anything reacting to the change reads the new
                    // key from the entity, not the old one.
                    this.ReportPropertyChanged("ID");
                    // IDChanged runs last. An implementation of it sees the committed key, and the
                    // base class has already recorded the change before the hook body runs.
                    this.IDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key. A fresh object holds 0 here, and that default is what the
        /// setter's guard compares against. The class is marked Serializable as well as
        /// DataContract with IsReference=true. Field-based formatters therefore read this field
        /// directly, while the data-contract path goes through the ID property and its setter.
        /// </summary>
        private int _ID;
        /// <summary>
        /// The Changing and Changed hooks for each property are declarations only. Any
        /// implementation must live in another partial declaration of Export_VersionOEM in the same
        /// assembly, and it must keep these exact signatures to bind.
        /// </summary>
        partial void IDChanging(int value);
        partial void IDChanged();
        /// <summary>
        /// There are no comments for Property InstallDirectory in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string InstallDirectory {
            // Plain field read with no trimming or defaulting. Callers get exactly the string last
            // assigned or loaded, and that can be null.
            get {
                return _InstallDirectory;
            }
            set {
                // There is no equality guard here. Assigning the same directory again still calls
                // the hook and both notifications. The hook receives the incoming value while
                // _InstallDirectory still holds the previous one, so it can compare old and new.
                this.InstallDirectoryChanging(value);
                this.ReportPropertyChanging("InstallDirectory");
                // The true argument allows null, matching IsNullable=true on the property
                // attribute. The string overload of SetValidValue rejects null with an exception
                // when this flag is false, so changing the flag here would turn a null assignment
                // into a failure.
                _InstallDirectory = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("InstallDirectory");
                this.InstallDirectoryChanged();
            }
        }
        /// <summary>
        /// Stays null on an object built by the factory, because that path only touches ID.
        /// </summary>
        private string _InstallDirectory;
        partial void InstallDirectoryChanging(string value);
        partial void InstallDirectoryChanged();
        /// <summary>
        /// There are no comments for Property Firm in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Firm {
            // Firm, Website and ProgramName each repeat the InstallDirectory pattern, each with
            // its own field, hooks and property-name literal.
            get {
                return _Firm;
            }
            set {
                // If this hook throws, neither notification is sent and _Firm keeps its old value,
                // because the hook runs before anything else in the setter.
                this.FirmChanging(value);
                this.ReportPropertyChanging("Firm");
                // Only null is affected by the isNullable flag. An empty string passes through as
                // a value, so an empty Firm and a null Firm remain different states of the entity.
                _Firm = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Firm");
                this.FirmChanged();
            }
        }
        /// <summary>
        /// Holds the raw text with no length limit applied by this class. Any column size limit
        /// lies outside this class.
        /// </summary>
        private string _Firm;
        partial void FirmChanging(string value);
        partial void FirmChanged();
        /// <summary>
        /// There are no comments for Property Website in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Website {
            // No format check is applied to the address text; whatever string is assigned is
            // stored and returned unchanged.
            get {
                return _Website;
            }
            set {
                // The hook's argument is the new text. Reading Website inside WebsiteChanging
                // still returns the previous value, because the field has not yet been written.
                this.WebsiteChanging(value);
                this.ReportPropertyChanging("Website");
                _Website = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Website");
                this.WebsiteChanged();
            }
        }
        private string _Website;
        partial void WebsiteChanging(string value);
        partial void WebsiteChanged();
        /// <summary>
        /// There are no comments for Property ProgramName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProgramName {
            // ProgramName and the later ProgramNameTelGuide are separate columns with separate
            // fields. Setting one leaves the other untouched.
            get {
                return _ProgramName;
            }
            set {
                this.ProgramNameChanging(value);
                this.ReportPropertyChanging("ProgramName");
                // Like the other string columns, this accepts null and stores it as is.
                _ProgramName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProgramName");
                this.ProgramNameChanged();
            }
        }
        private string _ProgramName;
        partial void ProgramNameChanging(string value);
        partial void ProgramNameChanged();
        /// <summary>
        /// There are no comments for Property Logo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Logo {
            get {
                // Unlike every other getter, the two byte-array properties, Logo and StartPicture,
                // route the read through StructuralObject.GetValidValue instead of returning the
                // field directly. Whatever that base helper does to arrays therefore applies on
                // each read of the image.
                return StructuralObject.GetValidValue(_Logo);
            }
            set {
                // The hook receives the array reference the caller passed in, before SetValidValue
                // handles it.
                this.LogoChanging(value);
                this.ReportPropertyChanging("Logo");
                // With isNullable true, an image can be cleared by assigning null. A zero-length
                // array is not null and is stored as a value, so "no logo" and "empty logo" are
                // different states.
                _Logo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Logo");
                this.LogoChanged();
            }
        }
        /// <summary>
        /// Holds the image bytes that the Logo getter reads back through GetValidValue. Code inside
        /// this class that uses _Logo directly skips that step.
        /// </summary>
        private byte[] _Logo;
        partial void LogoChanging(byte[] value);
        partial void LogoChanged();
        /// <summary>
        /// There are no comments for Property StartPicture in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] StartPicture {
            get {
                // Read through GetValidValue, in the same way as Logo.
                return StructuralObject.GetValidValue(_StartPicture);
            }
            set {
                this.StartPictureChanging(value);
                this.ReportPropertyChanging("StartPicture");
                // Null clears the picture. Any non-null array, including an empty one, is kept as
                // the new value.
                _StartPicture = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StartPicture");
                this.StartPictureChanged();
            }
        }
        /// <summary>
        /// Backing store for StartPicture. It is null until assigned or loaded.
        /// </summary>
        private byte[] _StartPicture;
        partial void StartPictureChanging(byte[] value);
        partial void StartPictureChanged();
        /// <summary>
        /// There are no comments for Property NameELCOR2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameELCOR2 {
            // From here on the members mostly come in pairs: a string NameX and a nullable numeric
            // IconX with the same suffix. The class links a pair only by naming. Each half has its
            // own field and hooks, and either can be set or left null without affecting the other.
            get {
                return _NameELCOR2;
            }
            set {
                this.NameELCOR2Changing(value);
                this.ReportPropertyChanging("NameELCOR2");
                // Same nullable string write as the earlier text columns. The paired IconELCOR2 is
                // not touched by this assignment.
                _NameELCOR2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameELCOR2");
                this.NameELCOR2Changed();
            }
        }
        private string _NameELCOR2;
        partial void NameELCOR2Changing(string value);
        partial void NameELCOR2Changed();
        /// <summary>
        /// There are no comments for Property IconELCOR2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconELCOR2 {
            get {
                // Nullable<short> holds -32768 to 32767 or no value. HasValue false means no icon
                // number is stored for this pair.
                return _IconELCOR2;
            }
            set {
                // A caller holding an int must cast to short. In an unchecked context,
                // (short)40000 becomes -25536, since 40000 - 65536 = -25536. Range checks
                // therefore have to happen before the assignment; this hook can only reject a
                // value by throwing.
                this.IconELCOR2Changing(value);
                this.ReportPropertyChanging("IconELCOR2");
                // The nullable value-type overload of SetValidValue takes no isNullable flag,
                // which matches the type already permitting null.
                _IconELCOR2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconELCOR2");
                this.IconELCOR2Changed();
            }
        }
        /// <summary>
        /// Stays empty (HasValue false) on a factory-built object.
        /// </summary>
        private Nullable<short> _IconELCOR2;
        partial void IconELCOR2Changing(Nullable<short> value);
        partial void IconELCOR2Changed();
        /// <summary>
        /// There are no comments for Property NameMELCOR2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMELCOR2 {
            // NameMELCOR2 starts a group of three Name/Icon pairs: the base pair and the _Var1 and
            // _Var2 variants. Each is an independent column.
            get {
                return _NameMELCOR2;
            }
            set {
                this.NameMELCOR2Changing(value);
                this.ReportPropertyChanging("NameMELCOR2");
                // Stores the text as given. Nothing here copies it into the _Var1 or _Var2 names.
                _NameMELCOR2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameMELCOR2");
                this.NameMELCOR2Changed();
            }
        }
        private string _NameMELCOR2;
        partial void NameMELCOR2Changing(string value);
        partial void NameMELCOR2Changed();
        /// <summary>
        /// There are no comments for Property IconMELCOR2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconMELCOR2 {
            // Returns the stored short or null, with no fallback to the Var1 or Var2 icons when
            // this one is empty.
            get {
                return _IconMELCOR2;
            }
            set {
                this.IconMELCOR2Changing(value);
                this.ReportPropertyChanging("IconMELCOR2");
                // Same Nullable<short> write as IconELCOR2. An out-of-range number has to be dealt
                // with before it reaches this setter.
                _IconMELCOR2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconMELCOR2");
                this.IconMELCOR2Changed();
            }
        }
        private Nullable<short> _IconMELCOR2;
        partial void IconMELCOR2Changing(Nullable<short> value);
        partial void IconMELCOR2Changed();
        /// <summary>
        /// There are no comments for Property NameMELCOR2_Var1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMELCOR2_Var1 {
            // First variant of the MELCOR2 pair. Its name and icon live in their own fields,
            // _NameMELCOR2_Var1 and _IconMELCOR2_Var1.
            get {
                return _NameMELCOR2_Var1;
            }
            set {
                this.NameMELCOR2_Var1Changing(value);
                this.ReportPropertyChanging("NameMELCOR2_Var1");
                // A null here clears only this variant's name. The base NameMELCOR2 is unaffected.
                _NameMELCOR2_Var1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameMELCOR2_Var1");
                this.NameMELCOR2_Var1Changed();
            }
        }
        private string _NameMELCOR2_Var1;
        partial void NameMELCOR2_Var1Changing(string value);
        partial void NameMELCOR2_Var1Changed();
        /// <summary>
        /// There are no comments for Property IconMELCOR2_Var1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconMELCOR2_Var1 {
            // Returns null when no icon was stored for this variant.
            get {
                return _IconMELCOR2_Var1;
            }
            set {
                this.IconMELCOR2_Var1Changing(value);
                this.ReportPropertyChanging("IconMELCOR2_Var1");
                // Stored with the same nullable short overload as the other short icons.
                _IconMELCOR2_Var1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconMELCOR2_Var1");
                this.IconMELCOR2_Var1Changed();
            }
        }
        private Nullable<short> _IconMELCOR2_Var1;
        partial void IconMELCOR2_Var1Changing(Nullable<short> value);
        partial void IconMELCOR2_Var1Changed();
        /// <summary>
        /// There are no comments for Property NameMELCOR2_Var2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMELCOR2_Var2 {
            // Second MELCOR2 variant, handled exactly like Var1 and with its own notification
            // name.
            get {
                return _NameMELCOR2_Var2;
            }
            set {
                this.NameMELCOR2_Var2Changing(value);
                this.ReportPropertyChanging("NameMELCOR2_Var2");
                // The property-name literal must stay "NameMELCOR2_Var2". Copying a neighbouring
                // setter and leaving its literal in place would report changes for the wrong
                // member.
                _NameMELCOR2_Var2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameMELCOR2_Var2");
                this.NameMELCOR2_Var2Changed();
            }
        }
        private string _NameMELCOR2_Var2;
        partial void NameMELCOR2_Var2Changing(string value);
        partial void NameMELCOR2_Var2Changed();
        /// <summary>
        /// There are no comments for Property IconMELCOR2_Var2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconMELCOR2_Var2 {
            // Plain read of the Var2 icon.
            get {
                return _IconMELCOR2_Var2;
            }
            set {
                this.IconMELCOR2_Var2Changing(value);
                this.ReportPropertyChanging("IconMELCOR2_Var2");
                _IconMELCOR2_Var2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconMELCOR2_Var2");
                this.IconMELCOR2_Var2Changed();
            }
        }
        /// <summary>
        /// Backing field for the Var2 icon. Like every short icon field, it holds null until
        /// assigned or loaded.
        /// </summary>
        private Nullable<short> _IconMELCOR2_Var2;
        partial void IconMELCOR2_Var2Changing(Nullable<short> value);
        partial void IconMELCOR2_Var2Changed();
        /// <summary>
        /// There are no comments for Property NameMAXELCOR2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMAXELCOR2 {
            // NameMAXELCOR2 opens a second family of base, _Var1 and _Var2 pairs. A later _Var3
            // pair differs in icon type.
            get {
                return _NameMAXELCOR2;
            }
            set {
                this.NameMAXELCOR2Changing(value);
                this.ReportPropertyChanging("NameMAXELCOR2");
                // Writes the text after ReportPropertyChanging has already told the tracker what
                // the old text was.
                _NameMAXELCOR2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameMAXELCOR2");
                this.NameMAXELCOR2Changed();
            }
        }
        private string _NameMAXELCOR2;
        partial void NameMAXELCOR2Changing(string value);
        partial void NameMAXELCOR2Changed();
        /// <summary>
        /// There are no comments for Property IconMAXELCOR2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconMAXELCOR2 {
            // Returns the stored short icon number or null.
            get {
                return _IconMAXELCOR2;
            }
            set {
                this.IconMAXELCOR2Changing(value);
                this.ReportPropertyChanging("IconMAXELCOR2");
                // Nullable<short> write; the largest storable number is 32767.
                _IconMAXELCOR2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconMAXELCOR2");
                this.IconMAXELCOR2Changed();
            }
        }
        private Nullable<short> _IconMAXELCOR2;
        partial void IconMAXELCOR2Changing(Nullable<short> value);
        partial void IconMAXELCOR2Changed();
        /// <summary>
        /// There are no comments for Property NameMAXELCOR2_Var1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMAXELCOR2_Var1 {
            // First MAXELCOR2 variant. Its name and icon are separate columns from the base pair.
            get {
                return _NameMAXELCOR2_Var1;
            }
            set {
                this.NameMAXELCOR2_Var1Changing(value);
                this.ReportPropertyChanging("NameMAXELCOR2_Var1");
                // As with the other strings, an empty string is kept as a value, not turned into
                // null.
                _NameMAXELCOR2_Var1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameMAXELCOR2_Var1");
                this.NameMAXELCOR2_Var1Changed();
            }
        }
        private string _NameMAXELCOR2_Var1;
        partial void NameMAXELCOR2_Var1Changing(string value);
        partial void NameMAXELCOR2_Var1Changed();
        /// <summary>
        /// There are no comments for Property IconMAXELCOR2_Var1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconMAXELCOR2_Var1 {
            // No fallback to the base IconMAXELCOR2 when this is null.
            get {
                return _IconMAXELCOR2_Var1;
            }
            set {
                this.IconMAXELCOR2_Var1Changing(value);
                this.ReportPropertyChanging("IconMAXELCOR2_Var1");
                _IconMAXELCOR2_Var1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconMAXELCOR2_Var1");
                this.IconMAXELCOR2_Var1Changed();
            }
        }
        /// <summary>
        /// Short-typed, unlike the Var3 icon of this family, which is declared as
        /// Nullable&lt;int&gt;.
        /// </summary>
        private Nullable<short> _IconMAXELCOR2_Var1;
        partial void IconMAXELCOR2_Var1Changing(Nullable<short> value);
        partial void IconMAXELCOR2_Var1Changed();
        /// <summary>
        /// There are no comments for Property NameMAXELCOR2_Var2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMAXELCOR2_Var2 {
            // Second MAXELCOR2 variant, following the same five-step setter order.
            get {
                return _NameMAXELCOR2_Var2;
            }
            set {
                this.NameMAXELCOR2_Var2Changing(value);
                this.ReportPropertyChanging("NameMAXELCOR2_Var2");
                // Nullable string write for the Var2 name.
                _NameMAXELCOR2_Var2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameMAXELCOR2_Var2");
                this.NameMAXELCOR2_Var2Changed();
            }
        }
        private string _NameMAXELCOR2_Var2;
        partial void NameMAXELCOR2_Var2Changing(string value);
        partial void NameMAXELCOR2_Var2Changed();
        /// <summary>
        /// There are no comments for Property IconMAXELCOR2_Var2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconMAXELCOR2_Var2 {
            // Plain read of the Var2 icon.
            get {
                return _IconMAXELCOR2_Var2;
            }
            set {
                this.IconMAXELCOR2_Var2Changing(value);
                this.ReportPropertyChanging("IconMAXELCOR2_Var2");
                // A short icon. Any value copied in from the int-typed IconMAXELCOR2_Var3 needs an
                // explicit cast and can wrap.
                _IconMAXELCOR2_Var2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconMAXELCOR2_Var2");
                this.IconMAXELCOR2_Var2Changed();
            }
        }
        private Nullable<short> _IconMAXELCOR2_Var2;
        partial void IconMAXELCOR2_Var2Changing(Nullable<short> value);
        partial void IconMAXELCOR2_Var2Changed();
        /// <summary>
        /// There are no comments for Property NameDATCOM2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameDATCOM2 {
            // NameDATCOM2 is the first of six DATCOM-prefixed name columns: DATCOM2, _RTU, _AMR2,
            // _AMR3, _K4 and plain DATCOM. A prefix match on "NameDATCOM" finds all six, so code
            // that selects one pair by name needs the full property name.
            get {
                return _NameDATCOM2;
            }
            set {
                this.NameDATCOM2Changing(value);
                this.ReportPropertyChanging("NameDATCOM2");
                // Null clears the name. The paired IconDATCOM2 keeps whatever it held.
                _NameDATCOM2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameDATCOM2");
                this.NameDATCOM2Changed();
            }
        }
        private string _NameDATCOM2;
        partial void NameDATCOM2Changing(string value);
        partial void NameDATCOM2Changed();
        /// <summary>
        /// There are no comments for Property IconDATCOM2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconDATCOM2 {
            // Returns the icon number or null.
            get {
                return _IconDATCOM2;
            }
            set {
                this.IconDATCOM2Changing(value);
                this.ReportPropertyChanging("IconDATCOM2");
                // Same Nullable<short> write as the other short icons.
                _IconDATCOM2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconDATCOM2");
                this.IconDATCOM2Changed();
            }
        }
        private Nullable<short> _IconDATCOM2;
        partial void IconDATCOM2Changing(Nullable<short> value);
        partial void IconDATCOM2Changed();
        /// <summary>
        /// There are no comments for Property NameDATCOM_RTU in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameDATCOM_RTU {
            // Name column of the DATCOM_RTU pair. It is independent of NameDATCOM2 and of plain
            // NameDATCOM.
            get {
                return _NameDATCOM_RTU;
            }
            set {
                this.NameDATCOM_RTUChanging(value);
                this.ReportPropertyChanging("NameDATCOM_RTU");
                // Stores the incoming text after the changing notification has gone out.
                _NameDATCOM_RTU = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameDATCOM_RTU");
                this.NameDATCOM_RTUChanged();
            }
        }
        private string _NameDATCOM_RTU;
        partial void NameDATCOM_RTUChanging(string value);
        partial void NameDATCOM_RTUChanged();
        /// <summary>
        /// There are no comments for Property IconDATCOM_RTU in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconDATCOM_RTU {
            // Plain read of the RTU icon.
            get {
                return _IconDATCOM_RTU;
            }
            set {
                this.IconDATCOM_RTUChanging(value);
                this.ReportPropertyChanging("IconDATCOM_RTU");
                _IconDATCOM_RTU = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconDATCOM_RTU");
                this.IconDATCOM_RTUChanged();
            }
        }
        private Nullable<short> _IconDATCOM_RTU;
        partial void IconDATCOM_RTUChanging(Nullable<short> value);
        partial void IconDATCOM_RTUChanged();
        /// <summary>
        /// There are no comments for Property NameDATCOM_AMR2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameDATCOM_AMR2 {
            // Name column of the DATCOM_AMR2 pair.
            get {
                return _NameDATCOM_AMR2;
            }
            set {
                this.NameDATCOM_AMR2Changing(value);
                this.ReportPropertyChanging("NameDATCOM_AMR2");
                // The literal "NameDATCOM_AMR2" must stay aligned with the _AMR3 setter's own
                // literal. The two are separate members that differ only in their last digit.
                _NameDATCOM_AMR2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameDATCOM_AMR2");
                this.NameDATCOM_AMR2Changed();
            }
        }
        private string _NameDATCOM_AMR2;
        partial void NameDATCOM_AMR2Changing(string value);
        partial void NameDATCOM_AMR2Changed();
        /// <summary>
        /// There are no comments for Property IconDATCOM_AMR2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconDATCOM_AMR2 {
            // Returns the stored short or null.
            get {
                return _IconDATCOM_AMR2;
            }
            set {
                this.IconDATCOM_AMR2Changing(value);
                this.ReportPropertyChanging("IconDATCOM_AMR2");
                _IconDATCOM_AMR2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconDATCOM_AMR2");
                this.IconDATCOM_AMR2Changed();
            }
        }
        private Nullable<short> _IconDATCOM_AMR2;
        partial void IconDATCOM_AMR2Changing(Nullable<short> value);
        partial void IconDATCOM_AMR2Changed();
        /// <summary>
        /// There are no comments for Property NameDATCOM_AMR3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameDATCOM_AMR3 {
            // Name column of the DATCOM_AMR3 pair.
            get {
                return _NameDATCOM_AMR3;
            }
            set {
                this.NameDATCOM_AMR3Changing(value);
                this.ReportPropertyChanging("NameDATCOM_AMR3");
                _NameDATCOM_AMR3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameDATCOM_AMR3");
                this.NameDATCOM_AMR3Changed();
            }
        }
        private string _NameDATCOM_AMR3;
        partial void NameDATCOM_AMR3Changing(string value);
        partial void NameDATCOM_AMR3Changed();
        /// <summary>
        /// There are no comments for Property IconDATCOM_AMR3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconDATCOM_AMR3 {
            // Plain read of the AMR3 icon.
            get {
                return _IconDATCOM_AMR3;
            }
            set {
                this.IconDATCOM_AMR3Changing(value);
                this.ReportPropertyChanging("IconDATCOM_AMR3");
                _IconDATCOM_AMR3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconDATCOM_AMR3");
                this.IconDATCOM_AMR3Changed();
            }
        }
        private Nullable<short> _IconDATCOM_AMR3;
        partial void IconDATCOM_AMR3Changing(Nullable<short> value);
        partial void IconDATCOM_AMR3Changed();
        /// <summary>
        /// There are no comments for Property NameDATCOM_K4 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameDATCOM_K4 {
            // Name column of the DATCOM_K4 pair.
            get {
                return _NameDATCOM_K4;
            }
            set {
                this.NameDATCOM_K4Changing(value);
                this.ReportPropertyChanging("NameDATCOM_K4");
                // Nullable string write with no content checks.
                _NameDATCOM_K4 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameDATCOM_K4");
                this.NameDATCOM_K4Changed();
            }
        }
        private string _NameDATCOM_K4;
        partial void NameDATCOM_K4Changing(string value);
        partial void NameDATCOM_K4Changed();
        /// <summary>
        /// There are no comments for Property IconDATCOM_K4 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconDATCOM_K4 {
            // Icon for the K4 pair. It is read back exactly as stored.
            get {
                return _IconDATCOM_K4;
            }
            set {
                this.IconDATCOM_K4Changing(value);
                this.ReportPropertyChanging("IconDATCOM_K4");
                _IconDATCOM_K4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconDATCOM_K4");
                this.IconDATCOM_K4Changed();
            }
        }
        private Nullable<short> _IconDATCOM_K4;
        partial void IconDATCOM_K4Changing(Nullable<short> value);
        partial void IconDATCOM_K4Changed();
        /// <summary>
        /// There are no comments for Property NameDATCOM in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameDATCOM {
            // NameDATCOM has no suffix, yet it is a column of its own. It does not act as a
            // default for the suffixed DATCOM names above.
            get {
                return _NameDATCOM;
            }
            set {
                this.NameDATCOMChanging(value);
                this.ReportPropertyChanging("NameDATCOM");
                // Stores null or text. Assigning here never changes NameDATCOM2 or the other
                // DATCOM variants.
                _NameDATCOM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameDATCOM");
                this.NameDATCOMChanged();
            }
        }
        private string _NameDATCOM;
        partial void NameDATCOMChanging(string value);
        partial void NameDATCOMChanged();
        /// <summary>
        /// There are no comments for Property IconDATCOM in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconDATCOM {
            // Returns the plain DATCOM icon number or null.
            get {
                return _IconDATCOM;
            }
            set {
                this.IconDATCOMChanging(value);
                this.ReportPropertyChanging("IconDATCOM");
                _IconDATCOM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconDATCOM");
                this.IconDATCOMChanged();
            }
        }
        private Nullable<short> _IconDATCOM;
        partial void IconDATCOMChanging(Nullable<short> value);
        partial void IconDATCOMChanged();
        /// <summary>
        /// There are no comments for Property NameELCOR_94 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameELCOR_94 {
            // Name column of the ELCOR_94 pair. Despite the shared letters, it is unrelated in
            // code to NameELCOR2.
            get {
                return _NameELCOR_94;
            }
            set {
                this.NameELCOR_94Changing(value);
                this.ReportPropertyChanging("NameELCOR_94");
                // Nullable string write, notified under the literal "NameELCOR_94".
                _NameELCOR_94 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameELCOR_94");
                this.NameELCOR_94Changed();
            }
        }
        private string _NameELCOR_94;
        partial void NameELCOR_94Changing(string value);
        partial void NameELCOR_94Changed();
        /// <summary>
        /// There are no comments for Property IconELCOR_94 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconELCOR_94 {
            // Plain read of the ELCOR_94 icon.
            get {
                return _IconELCOR_94;
            }
            set {
                this.IconELCOR_94Changing(value);
                this.ReportPropertyChanging("IconELCOR_94");
                _IconELCOR_94 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconELCOR_94");
                this.IconELCOR_94Changed();
            }
        }
        private Nullable<short> _IconELCOR_94;
        partial void IconELCOR_94Changing(Nullable<short> value);
        partial void IconELCOR_94Changed();
        /// <summary>
        /// There are no comments for Property NameMikroELCOR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMikroELCOR {
            // Name column of the MikroELCOR pair. The suffix uses mixed case, so a case-sensitive
            // lookup by property name must match it exactly.
            get {
                return _NameMikroELCOR;
            }
            set {
                this.NameMikroELCORChanging(value);
                this.ReportPropertyChanging("NameMikroELCOR");
                _NameMikroELCOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameMikroELCOR");
                this.NameMikroELCORChanged();
            }
        }
        private string _NameMikroELCOR;
        partial void NameMikroELCORChanging(string value);
        partial void NameMikroELCORChanged();
        /// <summary>
        /// There are no comments for Property IconMikroELCOR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconMikroELCOR {
            // Returns the stored icon or null.
            get {
                return _IconMikroELCOR;
            }
            set {
                this.IconMikroELCORChanging(value);
                this.ReportPropertyChanging("IconMikroELCOR");
                _IconMikroELCOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconMikroELCOR");
                this.IconMikroELCORChanged();
            }
        }
        private Nullable<short> _IconMikroELCOR;
        partial void IconMikroELCORChanging(Nullable<short> value);
        partial void IconMikroELCORChanged();
        /// <summary>
        /// There are no comments for Property NameAI_7 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameAI_7 {
            // NameAI_7 and NameAI_7A are separate pairs. The trailing A makes a different column,
            // not a variant stored in the same field.
            get {
                return _NameAI_7;
            }
            set {
                this.NameAI_7Changing(value);
                this.ReportPropertyChanging("NameAI_7");
                // Null is stored as null, and empty text as empty text.
                _NameAI_7 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameAI_7");
                this.NameAI_7Changed();
            }
        }
        private string _NameAI_7;
        partial void NameAI_7Changing(string value);
        partial void NameAI_7Changed();
        /// <summary>
        /// There are no comments for Property IconAI_7 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconAI_7 {
            // Plain read of the AI_7 icon.
            get {
                return _IconAI_7;
            }
            set {
                this.IconAI_7Changing(value);
                this.ReportPropertyChanging("IconAI_7");
                _IconAI_7 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconAI_7");
                this.IconAI_7Changed();
            }
        }
        private Nullable<short> _IconAI_7;
        partial void IconAI_7Changing(Nullable<short> value);
        partial void IconAI_7Changed();
        /// <summary>
        /// There are no comments for Property NameAI_7A in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameAI_7A {
            // Name column of the AI_7A pair.
            get {
                return _NameAI_7A;
            }
            set {
                this.NameAI_7AChanging(value);
                this.ReportPropertyChanging("NameAI_7A");
                _NameAI_7A = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameAI_7A");
                this.NameAI_7AChanged();
            }
        }
        private string _NameAI_7A;
        partial void NameAI_7AChanging(string value);
        partial void NameAI_7AChanged();
        /// <summary>
        /// There are no comments for Property IconAI_7A in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconAI_7A {
            // Icon for the AI_7A pair. It is null until set.
            get {
                return _IconAI_7A;
            }
            set {
                this.IconAI_7AChanging(value);
                this.ReportPropertyChanging("IconAI_7A");
                _IconAI_7A = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconAI_7A");
                this.IconAI_7AChanged();
            }
        }
        private Nullable<short> _IconAI_7A;
        partial void IconAI_7AChanging(Nullable<short> value);
        partial void IconAI_7AChanged();
        /// <summary>
        /// There are no comments for Property NameAO_2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameAO_2 {
            // Name column of the AO_2 pair.
            get {
                return _NameAO_2;
            }
            set {
                this.NameAO_2Changing(value);
                this.ReportPropertyChanging("NameAO_2");
                _NameAO_2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameAO_2");
                this.NameAO_2Changed();
            }
        }
        private string _NameAO_2;
        partial void NameAO_2Changing(string value);
        partial void NameAO_2Changed();
        /// <summary>
        /// There are no comments for Property IconAO_2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconAO_2 {
            // Plain read of the AO_2 icon.
            get {
                return _IconAO_2;
            }
            set {
                this.IconAO_2Changing(value);
                this.ReportPropertyChanging("IconAO_2");
                _IconAO_2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconAO_2");
                this.IconAO_2Changed();
            }
        }
        private Nullable<short> _IconAO_2;
        partial void IconAO_2Changing(Nullable<short> value);
        partial void IconAO_2Changed();
        /// <summary>
        /// There are no comments for Property NameDIO_8 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameDIO_8 {
            // Name column of the DIO_8 pair.
            get {
                return _NameDIO_8;
            }
            set {
                this.NameDIO_8Changing(value);
                this.ReportPropertyChanging("NameDIO_8");
                _NameDIO_8 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameDIO_8");
                this.NameDIO_8Changed();
            }
        }
        private string _NameDIO_8;
        partial void NameDIO_8Changing(string value);
        partial void NameDIO_8Changed();
        /// <summary>
        /// There are no comments for Property IconDIO_8 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconDIO_8 {
            // Returns the DIO_8 icon number or null.
            get {
                return _IconDIO_8;
            }
            set {
                this.IconDIO_8Changing(value);
                this.ReportPropertyChanging("IconDIO_8");
                _IconDIO_8 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconDIO_8");
                this.IconDIO_8Changed();
            }
        }
        private Nullable<short> _IconDIO_8;
        partial void IconDIO_8Changing(Nullable<short> value);
        partial void IconDIO_8Changed();
        /// <summary>
        /// There are no comments for Property NameUPS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameUPS {
            // Name column of the UPS pair.
            get {
                return _NameUPS;
            }
            set {
                this.NameUPSChanging(value);
                this.ReportPropertyChanging("NameUPS");
                _NameUPS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameUPS");
                this.NameUPSChanged();
            }
        }
        private string _NameUPS;
        partial void NameUPSChanging(string value);
        partial void NameUPSChanged();
        /// <summary>
        /// There are no comments for Property IconUPS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconUPS {
            // Plain read of the UPS icon.
            get {
                return _IconUPS;
            }
            set {
                this.IconUPSChanging(value);
                this.ReportPropertyChanging("IconUPS");
                _IconUPS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconUPS");
                this.IconUPSChanged();
            }
        }
        private Nullable<short> _IconUPS;
        partial void IconUPSChanging(Nullable<short> value);
        partial void IconUPSChanged();
        /// <summary>
        /// There are no comments for Property NameSIO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameSIO {
            // Name column of the SIO pair.
            get {
                return _NameSIO;
            }
            set {
                this.NameSIOChanging(value);
                this.ReportPropertyChanging("NameSIO");
                _NameSIO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameSIO");
                this.NameSIOChanged();
            }
        }
        private string _NameSIO;
        partial void NameSIOChanging(string value);
        partial void NameSIOChanged();
        /// <summary>
        /// There are no comments for Property IconSIO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconSIO {
            // Returns the SIO icon number or null.
            get {
                return _IconSIO;
            }
            set {
                this.IconSIOChanging(value);
                this.ReportPropertyChanging("IconSIO");
                _IconSIO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconSIO");
                this.IconSIOChanged();
            }
        }
        private Nullable<short> _IconSIO;
        partial void IconSIOChanging(Nullable<short> value);
        partial void IconSIOChanged();
        /// <summary>
        /// There are no comments for Property NameEDT_23 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameEDT_23 {
            // NameEDT_23, NameEDT_34 and NameEDT_47 form three independent pairs that differ only
            // in their numeric suffix.
            get {
                return _NameEDT_23;
            }
            set {
                this.NameEDT_23Changing(value);
                this.ReportPropertyChanging("NameEDT_23");
                // Stores the text under the EDT_23 field only.
                _NameEDT_23 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameEDT_23");
                this.NameEDT_23Changed();
            }
        }
        private string _NameEDT_23;
        partial void NameEDT_23Changing(string value);
        partial void NameEDT_23Changed();
        /// <summary>
        /// There are no comments for Property IconEDT_23 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconEDT_23 {
            // Plain read of the EDT_23 icon.
            get {
                return _IconEDT_23;
            }
            set {
                this.IconEDT_23Changing(value);
                this.ReportPropertyChanging("IconEDT_23");
                _IconEDT_23 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconEDT_23");
                this.IconEDT_23Changed();
            }
        }
        private Nullable<short> _IconEDT_23;
        partial void IconEDT_23Changing(Nullable<short> value);
        partial void IconEDT_23Changed();
        /// <summary>
        /// There are no comments for Property NameEDT_34 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameEDT_34 {
            // Name column of the EDT_34 pair.
            get {
                return _NameEDT_34;
            }
            set {
                this.NameEDT_34Changing(value);
                this.ReportPropertyChanging("NameEDT_34");
                _NameEDT_34 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameEDT_34");
                this.NameEDT_34Changed();
            }
        }
        private string _NameEDT_34;
        partial void NameEDT_34Changing(string value);
        partial void NameEDT_34Changed();
        /// <summary>
        /// There are no comments for Property IconEDT_34 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconEDT_34 {
            // Returns the EDT_34 icon number or null.
            get {
                return _IconEDT_34;
            }
            set {
                this.IconEDT_34Changing(value);
                this.ReportPropertyChanging("IconEDT_34");
                _IconEDT_34 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconEDT_34");
                this.IconEDT_34Changed();
            }
        }
        private Nullable<short> _IconEDT_34;
        partial void IconEDT_34Changing(Nullable<short> value);
        partial void IconEDT_34Changed();
        /// <summary>
        /// There are no comments for Property NameEDT_47 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameEDT_47 {
            // Name column of the EDT_47 pair.
            get {
                return _NameEDT_47;
            }
            set {
                this.NameEDT_47Changing(value);
                this.ReportPropertyChanging("NameEDT_47");
                _NameEDT_47 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameEDT_47");
                this.NameEDT_47Changed();
            }
        }
        private string _NameEDT_47;
        partial void NameEDT_47Changing(string value);
        partial void NameEDT_47Changed();
        /// <summary>
        /// There are no comments for Property IconEDT_47 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconEDT_47 {
            // Plain read of the EDT_47 icon.
            get {
                return _IconEDT_47;
            }
            set {
                this.IconEDT_47Changing(value);
                this.ReportPropertyChanging("IconEDT_47");
                _IconEDT_47 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconEDT_47");
                this.IconEDT_47Changed();
            }
        }
        private Nullable<short> _IconEDT_47;
        partial void IconEDT_47Changing(Nullable<short> value);
        partial void IconEDT_47Changed();
        /// <summary>
        /// There are no comments for Property NameSIP_01 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameSIP_01 {
            // Name column of the SIP_01 pair.
            get {
                return _NameSIP_01;
            }
            set {
                this.NameSIP_01Changing(value);
                this.ReportPropertyChanging("NameSIP_01");
                _NameSIP_01 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameSIP_01");
                this.NameSIP_01Changed();
            }
        }
        private string _NameSIP_01;
        partial void NameSIP_01Changing(string value);
        partial void NameSIP_01Changed();
        /// <summary>
        /// There are no comments for Property IconSIP_01 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconSIP_01 {
            // Returns the SIP_01 icon number or null.
            get {
                return _IconSIP_01;
            }
            set {
                this.IconSIP_01Changing(value);
                this.ReportPropertyChanging("IconSIP_01");
                _IconSIP_01 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconSIP_01");
                this.IconSIP_01Changed();
            }
        }
        private Nullable<short> _IconSIP_01;
        partial void IconSIP_01Changing(Nullable<short> value);
        partial void IconSIP_01Changed();
        /// <summary>
        /// There are no comments for Property NameDresserMC2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameDresserMC2 {
            // Name column of the DresserMC2 pair.
            get {
                return _NameDresserMC2;
            }
            set {
                this.NameDresserMC2Changing(value);
                this.ReportPropertyChanging("NameDresserMC2");
                _NameDresserMC2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameDresserMC2");
                this.NameDresserMC2Changed();
            }
        }
        private string _NameDresserMC2;
        partial void NameDresserMC2Changing(string value);
        partial void NameDresserMC2Changed();
        /// <summary>
        /// There are no comments for Property IconDresserMC2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconDresserMC2 {
            // Plain read of the DresserMC2 icon.
            get {
                return _IconDresserMC2;
            }
            set {
                this.IconDresserMC2Changing(value);
                this.ReportPropertyChanging("IconDresserMC2");
                _IconDresserMC2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconDresserMC2");
                this.IconDresserMC2Changed();
            }
        }
        private Nullable<short> _IconDresserMC2;
        partial void IconDresserMC2Changing(Nullable<short> value);
        partial void IconDresserMC2Changed();
        /// <summary>
        /// There are no comments for Property NameCL_1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameCL_1 {
            // NameCL_1 has no Icon property beside it. Code that walks Name/Icon pairs by pattern
            // must allow a Name with no partner here.
            get {
                return _NameCL_1;
            }
            set {
                this.NameCL_1Changing(value);
                this.ReportPropertyChanging("NameCL_1");
                // Nullable string write. No icon is touched because none exists for this suffix.
                _NameCL_1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameCL_1");
                this.NameCL_1Changed();
            }
        }
        private string _NameCL_1;
        partial void NameCL_1Changing(string value);
        partial void NameCL_1Changed();
        /// <summary>
        /// There are no comments for Property NameProtocolPELMELIO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameProtocolPELMELIO {
            // NameProtocolPELMELIO also has no Icon counterpart, unlike NamePristrojPelmelio2
            // below, which has one.
            get {
                return _NameProtocolPELMELIO;
            }
            set {
                // Without an equality check, reassigning the same protocol name still sends both
                // notifications and calls both hooks.
                this.NameProtocolPELMELIOChanging(value);
                this.ReportPropertyChanging("NameProtocolPELMELIO");
                _NameProtocolPELMELIO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameProtocolPELMELIO");
                this.NameProtocolPELMELIOChanged();
            }
        }
        /// <summary>
        /// Backing field for NameProtocolPELMELIO. It starts null on a new instance.
        /// </summary>
        private string _NameProtocolPELMELIO;
        partial void NameProtocolPELMELIOChanging(string value);
        partial void NameProtocolPELMELIOChanged();
        /// <summary>
        /// There are no comments for Property NamePristrojPelmelio2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NamePristrojPelmelio2 {
            // The Pelmelio2 pair is spelled in mixed case, unlike the upper-case PELMELIO in the
            // protocol name above. Matching by name has to respect that.
            get {
                return _NamePristrojPelmelio2;
            }
            set {
                this.NamePristrojPelmelio2Changing(value);
                this.ReportPropertyChanging("NamePristrojPelmelio2");
                // Stores the instrument name for the Pelmelio2 pair.
                _NamePristrojPelmelio2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NamePristrojPelmelio2");
                this.NamePristrojPelmelio2Changed();
            }
        }
        private string _NamePristrojPelmelio2;
        partial void NamePristrojPelmelio2Changing(string value);
        partial void NamePristrojPelmelio2Changed();
        /// <summary>
        /// There are no comments for Property IconPristrojPelmelio2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconPristrojPelmelio2 {
            // Returns the Pelmelio2 icon or null.
            get {
                return _IconPristrojPelmelio2;
            }
            set {
                this.IconPristrojPelmelio2Changing(value);
                this.ReportPropertyChanging("IconPristrojPelmelio2");
                _IconPristrojPelmelio2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconPristrojPelmelio2");
                this.IconPristrojPelmelio2Changed();
            }
        }
        private Nullable<short> _IconPristrojPelmelio2;
        partial void IconPristrojPelmelio2Changing(Nullable<short> value);
        partial void IconPristrojPelmelio2Changed();
        /// <summary>
        /// There are no comments for Property NameNANOELCOR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameNANOELCOR {
            // Name column of the NANOELCOR pair. Separate NANOELCOR_Var1 and NANOELCOR3 pairs
            // appear further down.
            get {
                return _NameNANOELCOR;
            }
            set {
                this.NameNANOELCORChanging(value);
                this.ReportPropertyChanging("NameNANOELCOR");
                _NameNANOELCOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameNANOELCOR");
                this.NameNANOELCORChanged();
            }
        }
        private string _NameNANOELCOR;
        partial void NameNANOELCORChanging(string value);
        partial void NameNANOELCORChanged();
        /// <summary>
        /// There are no comments for Property IconNANOELCOR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconNANOELCOR {
            // Plain read of the NANOELCOR icon, held as a short.
            get {
                return _IconNANOELCOR;
            }
            set {
                this.IconNANOELCORChanging(value);
                this.ReportPropertyChanging("IconNANOELCOR");
                _IconNANOELCOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconNANOELCOR");
                this.IconNANOELCORChanged();
            }
        }
        private Nullable<short> _IconNANOELCOR;
        partial void IconNANOELCORChanging(Nullable<short> value);
        partial void IconNANOELCORChanged();
        /// <summary>
        /// There are no comments for Property NamePICOELCOR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NamePICOELCOR {
            // Name column of the PICOELCOR pair. PICOELCOR_Var2 and PICOELCOR3 follow as separate
            // pairs.
            get {
                return _NamePICOELCOR;
            }
            set {
                this.NamePICOELCORChanging(value);
                this.ReportPropertyChanging("NamePICOELCOR");
                _NamePICOELCOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NamePICOELCOR");
                this.NamePICOELCORChanged();
            }
        }
        private string _NamePICOELCOR;
        partial void NamePICOELCORChanging(string value);
        partial void NamePICOELCORChanged();
        /// <summary>
        /// There are no comments for Property IconPICOELCOR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconPICOELCOR {
            // Returns the PICOELCOR icon number or null.
            get {
                return _IconPICOELCOR;
            }
            set {
                this.IconPICOELCORChanging(value);
                this.ReportPropertyChanging("IconPICOELCOR");
                _IconPICOELCOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconPICOELCOR");
                this.IconPICOELCORChanged();
            }
        }
        private Nullable<short> _IconPICOELCOR;
        partial void IconPICOELCORChanging(Nullable<short> value);
        partial void IconPICOELCORChanged();
        /// <summary>
        /// There are no comments for Property NameMAXELCOR2_Var3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMAXELCOR2_Var3 {
            // Third MAXELCOR2 variant. Its name column works like the others, but its icon, unlike
            // Var1 and Var2, is typed as a nullable int.
            get {
                return _NameMAXELCOR2_Var3;
            }
            set {
                this.NameMAXELCOR2_Var3Changing(value);
                this.ReportPropertyChanging("NameMAXELCOR2_Var3");
                // Nullable string write for the Var3 name.
                _NameMAXELCOR2_Var3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameMAXELCOR2_Var3");
                this.NameMAXELCOR2_Var3Changed();
            }
        }
        private string _NameMAXELCOR2_Var3;
        partial void NameMAXELCOR2_Var3Changing(string value);
        partial void NameMAXELCOR2_Var3Changed();
        /// <summary>
        /// There are no comments for Property IconMAXELCOR2_Var3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IconMAXELCOR2_Var3 {
            // This icon is Nullable<int>, so it can hold values beyond 32767. For example, 40000
            // is stored unchanged here. Copying that value into the short-typed IconMAXELCOR2_Var2
            // would need a cast and would wrap to -25536.
            get {
                return _IconMAXELCOR2_Var3;
            }
            set {
                this.IconMAXELCOR2_Var3Changing(value);
                this.ReportPropertyChanging("IconMAXELCOR2_Var3");
                // The int overload of SetValidValue is chosen here by the field type, so no
                // isNullable flag is passed.
                _IconMAXELCOR2_Var3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconMAXELCOR2_Var3");
                this.IconMAXELCOR2_Var3Changed();
            }
        }
        /// <summary>
        /// One of the only two int-typed icon fields. The other is _IconNANOELCOR_Var1.
        /// </summary>
        private Nullable<int> _IconMAXELCOR2_Var3;
        partial void IconMAXELCOR2_Var3Changing(Nullable<int> value);
        partial void IconMAXELCOR2_Var3Changed();
        /// <summary>
        /// There are no comments for Property NameNANOELCOR_Var1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameNANOELCOR_Var1 {
            // Name column of the NANOELCOR_Var1 pair.
            get {
                return _NameNANOELCOR_Var1;
            }
            set {
                this.NameNANOELCOR_Var1Changing(value);
                this.ReportPropertyChanging("NameNANOELCOR_Var1");
                _NameNANOELCOR_Var1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameNANOELCOR_Var1");
                this.NameNANOELCOR_Var1Changed();
            }
        }
        private string _NameNANOELCOR_Var1;
        partial void NameNANOELCOR_Var1Changing(string value);
        partial void NameNANOELCOR_Var1Changed();
        /// <summary>
        /// There are no comments for Property IconNANOELCOR_Var1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IconNANOELCOR_Var1 {
            // Int-typed like IconMAXELCOR2_Var3. Code that reads icons generically as short must
            // handle this property separately.
            get {
                return _IconNANOELCOR_Var1;
            }
            set {
                this.IconNANOELCOR_Var1Changing(value);
                this.ReportPropertyChanging("IconNANOELCOR_Var1");
                // Stores the nullable int as given. A short value such as 120 widens to the int
                // without loss.
                _IconNANOELCOR_Var1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconNANOELCOR_Var1");
                this.IconNANOELCOR_Var1Changed();
            }
        }
        private Nullable<int> _IconNANOELCOR_Var1;
        partial void IconNANOELCOR_Var1Changing(Nullable<int> value);
        partial void IconNANOELCOR_Var1Changed();
        /// <summary>
        /// There are no comments for Property ProgramNameTelGuide in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProgramNameTelGuide {
            // ProgramNameTelGuide has no paired Icon property, and it is separate from ProgramName
            // near the top of the class.
            get {
                return _ProgramNameTelGuide;
            }
            set {
                this.ProgramNameTelGuideChanging(value);
                this.ReportPropertyChanging("ProgramNameTelGuide");
                // Nullable string write, notified under "ProgramNameTelGuide".
                _ProgramNameTelGuide = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProgramNameTelGuide");
                this.ProgramNameTelGuideChanged();
            }
        }
        private string _ProgramNameTelGuide;
        partial void ProgramNameTelGuideChanging(string value);
        partial void ProgramNameTelGuideChanged();
        /// <summary>
        /// There are no comments for Property NamePICOELCOR_Var2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NamePICOELCOR_Var2 {
            // Name column of the PICOELCOR_Var2 pair.
            get {
                return _NamePICOELCOR_Var2;
            }
            set {
                this.NamePICOELCOR_Var2Changing(value);
                this.ReportPropertyChanging("NamePICOELCOR_Var2");
                // Writes only this variant's name. NamePICOELCOR and NamePICOELCOR3 are left as
                // they are.
                _NamePICOELCOR_Var2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NamePICOELCOR_Var2");
                this.NamePICOELCOR_Var2Changed();
            }
        }
        private string _NamePICOELCOR_Var2;
        partial void NamePICOELCOR_Var2Changing(string value);
        partial void NamePICOELCOR_Var2Changed();
        /// <summary>
        /// There are no comments for Property IconNamePICOELCOR_Var2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconNamePICOELCOR_Var2 {
            // The icon for this pair keeps "Name" inside its own name. Swapping "Name" for "Icon"
            // in NamePICOELCOR_Var2 gives IconPICOELCOR_Var2, which does not exist; the real
            // member is IconNamePICOELCOR_Var2.
            get {
                return _IconNamePICOELCOR_Var2;
            }
            set {
                this.IconNamePICOELCOR_Var2Changing(value);
                this.ReportPropertyChanging("IconNamePICOELCOR_Var2");
                // The notification literal carries the same unusual "IconName" spelling, so it
                // still matches the mapped property.
                _IconNamePICOELCOR_Var2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconNamePICOELCOR_Var2");
                this.IconNamePICOELCOR_Var2Changed();
            }
        }
        private Nullable<short> _IconNamePICOELCOR_Var2;
        partial void IconNamePICOELCOR_Var2Changing(Nullable<short> value);
        partial void IconNamePICOELCOR_Var2Changed();
        /// <summary>
        /// There are no comments for Property NamePICOELCOR3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NamePICOELCOR3 {
            // Name column of the PICOELCOR3 pair.
            get {
                return _NamePICOELCOR3;
            }
            set {
                this.NamePICOELCOR3Changing(value);
                this.ReportPropertyChanging("NamePICOELCOR3");
                _NamePICOELCOR3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NamePICOELCOR3");
                this.NamePICOELCOR3Changed();
            }
        }
        private string _NamePICOELCOR3;
        partial void NamePICOELCOR3Changing(string value);
        partial void NamePICOELCOR3Changed();
        /// <summary>
        /// There are no comments for Property IconPICOELCOR3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconPICOELCOR3 {
            // Returns the PICOELCOR3 icon number or null.
            get {
                return _IconPICOELCOR3;
            }
            set {
                this.IconPICOELCOR3Changing(value);
                this.ReportPropertyChanging("IconPICOELCOR3");
                _IconPICOELCOR3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconPICOELCOR3");
                this.IconPICOELCOR3Changed();
            }
        }
        private Nullable<short> _IconPICOELCOR3;
        partial void IconPICOELCOR3Changing(Nullable<short> value);
        partial void IconPICOELCOR3Changed();
        /// <summary>
        /// There are no comments for Property NameNANOELCOR3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameNANOELCOR3 {
            // Name column of the NANOELCOR3 pair.
            get {
                return _NameNANOELCOR3;
            }
            set {
                this.NameNANOELCOR3Changing(value);
                this.ReportPropertyChanging("NameNANOELCOR3");
                _NameNANOELCOR3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameNANOELCOR3");
                this.NameNANOELCOR3Changed();
            }
        }
        private string _NameNANOELCOR3;
        partial void NameNANOELCOR3Changing(string value);
        partial void NameNANOELCOR3Changed();
        /// <summary>
        /// There are no comments for Property IconNANOELCOR3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconNANOELCOR3 {
            // Plain read of the NANOELCOR3 icon. It is short-typed, unlike the int-typed icon of
            // NANOELCOR_Var1.
            get {
                return _IconNANOELCOR3;
            }
            set {
                this.IconNANOELCOR3Changing(value);
                this.ReportPropertyChanging("IconNANOELCOR3");
                _IconNANOELCOR3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconNANOELCOR3");
                this.IconNANOELCOR3Changed();
            }
        }
        private Nullable<short> _IconNANOELCOR3;
        partial void IconNANOELCOR3Changing(Nullable<short> value);
        partial void IconNANOELCOR3Changed();
        /// <summary>
        /// There are no comments for Property NameMELCOR3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMELCOR3 {
            // Name column of the MELCOR3 pair, which is separate from the three MELCOR2 pairs.
            get {
                return _NameMELCOR3;
            }
            set {
                this.NameMELCOR3Changing(value);
                this.ReportPropertyChanging("NameMELCOR3");
                _NameMELCOR3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameMELCOR3");
                this.NameMELCOR3Changed();
            }
        }
        private string _NameMELCOR3;
        partial void NameMELCOR3Changing(string value);
        partial void NameMELCOR3Changed();
        /// <summary>
        /// There are no comments for Property IconMELCOR3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconMELCOR3 {
            // Returns the MELCOR3 icon number or null.
            get {
                return _IconMELCOR3;
            }
            set {
                this.IconMELCOR3Changing(value);
                this.ReportPropertyChanging("IconMELCOR3");
                _IconMELCOR3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconMELCOR3");
                this.IconMELCOR3Changed();
            }
        }
        private Nullable<short> _IconMELCOR3;
        partial void IconMELCOR3Changing(Nullable<short> value);
        partial void IconMELCOR3Changed();
        /// <summary>
        /// There are no comments for Property NameMAXELCOR3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMAXELCOR3 {
            // Name column of the MAXELCOR3 pair.
            get {
                return _NameMAXELCOR3;
            }
            set {
                this.NameMAXELCOR3Changing(value);
                this.ReportPropertyChanging("NameMAXELCOR3");
                _NameMAXELCOR3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameMAXELCOR3");
                this.NameMAXELCOR3Changed();
            }
        }
        private string _NameMAXELCOR3;
        partial void NameMAXELCOR3Changing(string value);
        partial void NameMAXELCOR3Changed();
        /// <summary>
        /// There are no comments for Property IconMAXELCOR3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconMAXELCOR3 {
            // Short-typed icon for MAXELCOR3. The int range of IconMAXELCOR2_Var3 does not carry
            // over to it.
            get {
                return _IconMAXELCOR3;
            }
            set {
                this.IconMAXELCOR3Changing(value);
                this.ReportPropertyChanging("IconMAXELCOR3");
                _IconMAXELCOR3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconMAXELCOR3");
                this.IconMAXELCOR3Changed();
            }
        }
        private Nullable<short> _IconMAXELCOR3;
        partial void IconMAXELCOR3Changing(Nullable<short> value);
        partial void IconMAXELCOR3Changed();
        /// <summary>
        /// There are no comments for Property NamePICODATCOM in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NamePICODATCOM {
            // Name column of the PICODATCOM pair, the last pair of the entity.
            get {
                return _NamePICODATCOM;
            }
            set {
                this.NamePICODATCOMChanging(value);
                this.ReportPropertyChanging("NamePICODATCOM");
                // Nullable string write. The DATCOM-named columns earlier in the class are
                // untouched.
                _NamePICODATCOM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NamePICODATCOM");
                this.NamePICODATCOMChanged();
            }
        }
        private string _NamePICODATCOM;
        partial void NamePICODATCOMChanging(string value);
        partial void NamePICODATCOMChanged();
        /// <summary>
        /// There are no comments for Property IconPICODATCOM in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> IconPICODATCOM {
            // Plain read of the PICODATCOM icon.
            get {
                return _IconPICODATCOM;
            }
            set {
                this.IconPICODATCOMChanging(value);
                this.ReportPropertyChanging("IconPICODATCOM");
                // Last setter of the class. It follows the same hook, report, write, report, hook
                // order as every other property.
                _IconPICODATCOM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IconPICODATCOM");
                this.IconPICODATCOMChanged();
            }
        }
        private Nullable<short> _IconPICODATCOM;
        /// <summary>
        /// Final pair of partial hooks. Like the rest, they have no effect unless another partial
        /// declaration implements them.
        /// </summary>
        partial void IconPICODATCOMChanging(Nullable<short> value);
        partial void IconPICODATCOMChanged();
    }
}
