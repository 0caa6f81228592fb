#pragma warning disable 1591

using System;

namespace GarvoTo
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="T_DB_OBVIVOModel", Name="OKNO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class OKNO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new OKNO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="enable">Initial value of the Enable property.</param>
        /// <param name="dST">Initial value of the DST property.</param>
        /// <param name="monday">Initial value of the Monday property.</param>
        /// <param name="tuesday">Initial value of the Tuesday property.</param>
        /// <param name="wednesday">Initial value of the Wednesday property.</param>
        /// <param name="thursday">Initial value of the Thursday property.</param>
        /// <param name="friday">Initial value of the Friday property.</param>
        /// <param name="saturday">Initial value of the Saturday property.</param>
        /// <param name="sunday">Initial value of the Sunday property.</param>
        public static OKNO CreateOKNO(int id, bool enable, bool dST, bool monday, bool tuesday, bool wednesday, bool thursday, bool friday, bool saturday, bool sunday)
        {
            OKNO oKNO = new OKNO();
            oKNO.ID = id;
            oKNO.Enable = enable;
            oKNO.DST = dST;
            oKNO.Monday = monday;
            oKNO.Tuesday = tuesday;
            oKNO.Wednesday = wednesday;
            oKNO.Thursday = thursday;
            oKNO.Friday = friday;
            oKNO.Saturday = saturday;
            oKNO.Sunday = sunday;
            return oKNO;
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
        public Nullable<int> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
            }
        }
        private Nullable<int> _Type;
    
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
        public bool DST
        {
            get
            {
                return _DST;
            }
            set
            {
                ReportPropertyChanging("DST");
                _DST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DST");
            }
        }
        private bool _DST;
    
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
        public Nullable<int> Start_Day
        {
            get
            {
                return _Start_Day;
            }
            set
            {
                ReportPropertyChanging("Start_Day");
                _Start_Day = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Start_Day");
            }
        }
        private Nullable<int> _Start_Day;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Start_Hour
        {
            get
            {
                return _Start_Hour;
            }
            set
            {
                ReportPropertyChanging("Start_Hour");
                _Start_Hour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Start_Hour");
            }
        }
        private Nullable<int> _Start_Hour;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Start_Minute
        {
            get
            {
                return _Start_Minute;
            }
            set
            {
                ReportPropertyChanging("Start_Minute");
                _Start_Minute = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Start_Minute");
            }
        }
        private Nullable<int> _Start_Minute;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Start_Second
        {
            get
            {
                return _Start_Second;
            }
            set
            {
                ReportPropertyChanging("Start_Second");
                _Start_Second = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Start_Second");
            }
        }
        private Nullable<int> _Start_Second;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Duration_Day
        {
            get
            {
                return _Duration_Day;
            }
            set
            {
                ReportPropertyChanging("Duration_Day");
                _Duration_Day = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Duration_Day");
            }
        }
        private Nullable<int> _Duration_Day;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Duration_Hour
        {
            get
            {
                return _Duration_Hour;
            }
            set
            {
                ReportPropertyChanging("Duration_Hour");
                _Duration_Hour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Duration_Hour");
            }
        }
        private Nullable<int> _Duration_Hour;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Duration_Minute
        {
            get
            {
                return _Duration_Minute;
            }
            set
            {
                ReportPropertyChanging("Duration_Minute");
                _Duration_Minute = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Duration_Minute");
            }
        }
        private Nullable<int> _Duration_Minute;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Duration_Second
        {
            get
            {
                return _Duration_Second;
            }
            set
            {
                ReportPropertyChanging("Duration_Second");
                _Duration_Second = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Duration_Second");
            }
        }
        private Nullable<int> _Duration_Second;

        #endregion

    }

    #endregion
    
}

#pragma warning restore 1591
