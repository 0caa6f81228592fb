namespace DAL
{
    public partial class T_DB2Entities : System.Data.Objects.ObjectContext
    {
        public T_DB2Entities() : 
                base("name=T_DB2Entities", "T_DB2Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        public T_DB2Entities(string connectionString) : 
                base(connectionString, "T_DB2Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        public T_DB2Entities(System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "T_DB2Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        #region Extensibility Method Definitions

        partial void OnContextCreated();

        #endregion

        public System.Data.Objects.ObjectSet<Export_VersionOEM> Export_VersionOEM
        {
            get
            {
                if ((this._Export_VersionOEM == null))
                {
                    this._Export_VersionOEM = this.CreateObjectSet<Export_VersionOEM>("Export_VersionOEM");
                }
                return this._Export_VersionOEM;
            }
        }
        private System.Data.Objects.ObjectSet<Export_VersionOEM> _Export_VersionOEM;
        public System.Data.Objects.ObjectSet<T_AHVES> T_AHVES
        {
            get
            {
                if ((this._T_AHVES == null))
                {
                    this._T_AHVES = this.CreateObjectSet<T_AHVES>("T_AHVES");
                }
                return this._T_AHVES;
            }
        }
        private System.Data.Objects.ObjectSet<T_AHVES> _T_AHVES;
        public System.Data.Objects.ObjectSet<T_ARCHIVING_PERIODS> T_ARCHIVING_PERIODS
        {
            get
            {
                if ((this._T_ARCHIVING_PERIODS == null))
                {
                    this._T_ARCHIVING_PERIODS = this.CreateObjectSet<T_ARCHIVING_PERIODS>("T_ARCHIVING_PERIODS");
                }
                return this._T_ARCHIVING_PERIODS;
            }
        }
        private System.Data.Objects.ObjectSet<T_ARCHIVING_PERIODS> _T_ARCHIVING_PERIODS;
        public System.Data.Objects.ObjectSet<T_COMPRESS_STANDARD> T_COMPRESS_STANDARD
        {
            get
            {
                if ((this._T_COMPRESS_STANDARD == null))
                {
                    this._T_COMPRESS_STANDARD = this.CreateObjectSet<T_COMPRESS_STANDARD>("T_COMPRESS_STANDARD");
                }
                return this._T_COMPRESS_STANDARD;
            }
        }
        private System.Data.Objects.ObjectSet<T_COMPRESS_STANDARD> _T_COMPRESS_STANDARD;
        public System.Data.Objects.ObjectSet<T_FULL_VERSION_PASSWORDS> T_FULL_VERSION_PASSWORDS
        {
            get
            {
                if ((this._T_FULL_VERSION_PASSWORDS == null))
                {
                    this._T_FULL_VERSION_PASSWORDS = this.CreateObjectSet<T_FULL_VERSION_PASSWORDS>("T_FULL_VERSION_PASSWORDS");
                }
                return this._T_FULL_VERSION_PASSWORDS;
            }
        }
        private System.Data.Objects.ObjectSet<T_FULL_VERSION_PASSWORDS> _T_FULL_VERSION_PASSWORDS;
        public System.Data.Objects.ObjectSet<T_PERIODS> T_PERIODS
        {
            get
            {
                if ((this._T_PERIODS == null))
                {
                    this._T_PERIODS = this.CreateObjectSet<T_PERIODS>("T_PERIODS");
                }
                return this._T_PERIODS;
            }
        }
        private System.Data.Objects.ObjectSet<T_PERIODS> _T_PERIODS;
        public System.Data.Objects.ObjectSet<T_PROTOCOLS> T_PROTOCOLS
        {
            get
            {
                if ((this._T_PROTOCOLS == null))
                {
                    this._T_PROTOCOLS = this.CreateObjectSet<T_PROTOCOLS>("T_PROTOCOLS");
                }
                return this._T_PROTOCOLS;
            }
        }
        private System.Data.Objects.ObjectSet<T_PROTOCOLS> _T_PROTOCOLS;
        public void AddToExport_VersionOEM(Export_VersionOEM export_VersionOEM)
        {
            base.AddObject("Export_VersionOEM", export_VersionOEM);
        }
        public void AddToT_AHVES(T_AHVES t_AHVES)
        {
            base.AddObject("T_AHVES", t_AHVES);
        }
        public void AddToT_ARCHIVING_PERIODS(T_ARCHIVING_PERIODS t_ARCHIVING_PERIODS)
        {
            base.AddObject("T_ARCHIVING_PERIODS", t_ARCHIVING_PERIODS);
        }
        public void AddToT_COMPRESS_STANDARD(T_COMPRESS_STANDARD t_COMPRESS_STANDARD)
        {
            base.AddObject("T_COMPRESS_STANDARD", t_COMPRESS_STANDARD);
        }
        public void AddToT_FULL_VERSION_PASSWORDS(T_FULL_VERSION_PASSWORDS t_FULL_VERSION_PASSWORDS)
        {
            base.AddObject("T_FULL_VERSION_PASSWORDS", t_FULL_VERSION_PASSWORDS);
        }
        public void AddToT_PERIODS(T_PERIODS t_PERIODS)
        {
            base.AddObject("T_PERIODS", t_PERIODS);
        }
        public void AddToT_PROTOCOLS(T_PROTOCOLS t_PROTOCOLS)
        {
            base.AddObject("T_PROTOCOLS", t_PROTOCOLS);
        }
    }
}
