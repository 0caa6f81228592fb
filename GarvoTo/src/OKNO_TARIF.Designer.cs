#pragma warning disable 1591

using System;

namespace GarvoTo
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="T_DB_OBVIVOModel", Name="OKNO_TARIF")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class OKNO_TARIF : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new OKNO_TARIF object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="enable">Initial value of the Enable property.</param>
        /// <param name="monday">Initial value of the Monday property.</param>
        /// <param name="tuesday">Initial value of the Tuesday property.</param>
        /// <param name="wednesday">Initial value of the Wednesday property.</param>
        /// <param name="thursday">Initial value of the Thursday property.</param>
        /// <param name="friday">Initial value of the Friday property.</param>
        /// <param name="saturday">Initial value of the Saturday property.</param>
        /// <param name="sunday">Initial value of the Sunday property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static OKNO_TARIF CreateOKNO_TARIF(int id, bool enable, bool monday, bool tuesday, bool wednesday, bool thursday, bool friday, bool saturday, bool sunday, bool active)
        {
            OKNO_TARIF oKNO_TARIF = new OKNO_TARIF();
            oKNO_TARIF.ID = id;
            oKNO_TARIF.Enable = enable;
            oKNO_TARIF.Monday = monday;
            oKNO_TARIF.Tuesday = tuesday;
            oKNO_TARIF.Wednesday = wednesday;
            oKNO_TARIF.Thursday = thursday;
            oKNO_TARIF.Friday = friday;
            oKNO_TARIF.Saturday = saturday;
            oKNO_TARIF.Sunday = sunday;
            oKNO_TARIF.Active = active;
            return oKNO_TARIF;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdGroup
        {
            get
            {
                return _IdGroup;
            }
            set
            {
                ReportPropertyChanging("IdGroup");
                _IdGroup = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdGroup");
            }
        }
        private Nullable<int> _IdGroup;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enable
        {
            get
            {
                return _Enable;
            }
            set
            {
                ReportPropertyChanging("Enable");
                _Enable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enable");
            }
        }
        private bool _Enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Period
        {
            get
            {
                return _Period;
            }
            set
            {
                ReportPropertyChanging("Period");
                _Period = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Period");
            }
        }
        private Nullable<int> _Period;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Monday
        {
            get
            {
                return _Monday;
            }
            set
            {
                ReportPropertyChanging("Monday");
                _Monday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Monday");
            }
        }
        private bool _Monday;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tuesday
        {
            get
            {
                return _Tuesday;
            }
            set
            {
                ReportPropertyChanging("Tuesday");
                _Tuesday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tuesday");
            }
        }
        private bool _Tuesday;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Wednesday
        {
            get
            {
                return _Wednesday;
            }
            set
            {
                ReportPropertyChanging("Wednesday");
                _Wednesday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Wednesday");
            }
        }
        private bool _Wednesday;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Thursday
        {
            get
            {
                return _Thursday;
            }
            set
            {
                ReportPropertyChanging("Thursday");
                _Thursday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Thursday");
            }
        }
        private bool _Thursday;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Friday
        {
            get
            {
                return _Friday;
            }
            set
            {
                ReportPropertyChanging("Friday");
                _Friday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Friday");
            }
        }
        private bool _Friday;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Saturday
        {
            get
            {
                return _Saturday;
            }
            set
            {
                ReportPropertyChanging("Saturday");
                _Saturday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Saturday");
            }
        }
        private bool _Saturday;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Sunday
        {
            get
            {
                return _Sunday;
            }
            set
            {
                ReportPropertyChanging("Sunday");
                _Sunday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sunday");
            }
        }
        private bool _Sunday;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Day
        {
            get
            {
                return _Day;
            }
            set
            {
                ReportPropertyChanging("Day");
                _Day = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Day");
            }
        }
        private Nullable<int> _Day;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Hour
        {
            get
            {
                return _Hour;
            }
            set
            {
                ReportPropertyChanging("Hour");
                _Hour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Hour");
            }
        }
        private Nullable<int> _Hour;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Minute
        {
            get
            {
                return _Minute;
            }
            set
            {
                ReportPropertyChanging("Minute");
                _Minute = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Minute");
            }
        }
        private Nullable<int> _Minute;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Second
        {
            get
            {
                return _Second;
            }
            set
            {
                ReportPropertyChanging("Second");
                _Second = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Second");
            }
        }
        private Nullable<int> _Second;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Tariff
        {
            get
            {
                return _Tariff;
            }
            set
            {
                ReportPropertyChanging("Tariff");
                _Tariff = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tariff");
            }
        }
        private Nullable<int> _Tariff;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active
        {
            get
            {
                return _Active;
            }
            set
            {
                ReportPropertyChanging("Active");
                _Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
            }
        }
        private bool _Active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateActivation
        {
            get
            {
                return _DateActivation;
            }
            set
            {
                ReportPropertyChanging("DateActivation");
                _DateActivation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateActivation");
            }
        }
        private Nullable<global::System.DateTime> _DateActivation;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TariffID
        {
            get
            {
                return _TariffID;
            }
            set
            {
                ReportPropertyChanging("TariffID");
                _TariffID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TariffID");
            }
        }
        private Nullable<int> _TariffID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TariffYear
        {
            get
            {
                return _TariffYear;
            }
            set
            {
                ReportPropertyChanging("TariffYear");
                _TariffYear = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TariffYear");
            }
        }
        private Nullable<int> _TariffYear;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DefaultTarif
        {
            get
            {
                return _DefaultTarif;
            }
            set
            {
                ReportPropertyChanging("DefaultTarif");
                _DefaultTarif = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultTarif");
            }
        }
        private Nullable<int> _DefaultTarif;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PublicHoliday
        {
            get
            {
                return _PublicHoliday;
            }
            set
            {
                ReportPropertyChanging("PublicHoliday");
                _PublicHoliday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PublicHoliday");
            }
        }
        private Nullable<int> _PublicHoliday;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> StartDay
        {
            get
            {
                return _StartDay;
            }
            set
            {
                ReportPropertyChanging("StartDay");
                _StartDay = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDay");
            }
        }
        private Nullable<int> _StartDay;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> StartMonth
        {
            get
            {
                return _StartMonth;
            }
            set
            {
                ReportPropertyChanging("StartMonth");
                _StartMonth = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartMonth");
            }
        }
        private Nullable<int> _StartMonth;

        #endregion

    }

    #endregion
    
}

#pragma warning restore 1591
