// Stand-in for System.Data.SqlServerCe.SqlCeProviderFactory (SQL Server Compact 4.0), the
// DbProviderFactory that ADO.NET code and Entity Framework reach through
// DbConnection.ProviderFactory or a DbProviderFactories registration
// (invariant name "System.Data.SqlServerCe.4.0").
using System;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        static SqlCeProviderFactory()
        {
            SqlCeProviderServices.InstallEdmResources();
        }

        public override bool CanCreateDataSourceEnumerator { get { return false; } }

        public override DbCommand CreateCommand() { return new SqlCeCommand(); }

        public override DbCommandBuilder CreateCommandBuilder() { return new SqlCeCommandBuilder(); }

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }

        public override DbDataAdapter CreateDataAdapter() { return new SqlCeDataAdapter(); }

        public override DbParameter CreateParameter() { return new SqlCeParameter(); }

        /// <summary>
        /// Entity Framework asks here for its DbProviderServices: SqlCeProviderServices unless a
        /// host sets another through ProviderServices.
        /// </summary>
        public object GetService(Type serviceType)
        {
            object services = ProviderServices;
            if (services != null && serviceType != null && serviceType.IsInstanceOfType(services))
                return services;
            return null;
        }

        /// <summary>The object answered to GetService for Entity Framework's DbProviderServices.</summary>
        public static object ProviderServices { get; set; } = SqlCeProviderServices.Instance;
    }
}
