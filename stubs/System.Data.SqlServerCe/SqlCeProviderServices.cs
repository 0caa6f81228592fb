// Stand-in for System.Data.SqlServerCe.SqlCeProviderServices, the Entity Framework store provider
// of SQL Server Compact 4.0 (invariant name "System.Data.SqlServerCe.4.0"). An ObjectContext whose
// store model (.ssdl) names this provider gets it through SqlCeProviderFactory.GetService.
// The provider manifest and the SQL of queries and of inserts/updates/deletes are those of the
// SQL Server provider inside the Entity Framework of this runtime
// (System.Data.SqlClient.SqlProviderServices in System.Data.Entity); the text it writes is made
// fit for SQL CE here ([dbo]. dropped, statements separated, @@ROWCOUNT and SCOPE_IDENTITY()
// answered) and then runs as a SqlCeCommand, which rewrites the rest (TOP, N'..', LEN ...) as for
// every other caller.
// The Entity Framework of this runtime (Mono's System.Data.Entity) is built without its resources:
// the XML schemas it checks .csdl/.ssdl/.msl against and the SQL Server provider manifest. The same
// schemas, under the same names, are in Entity Framework 6 (NuGet package EntityFramework,
// EntityFramework.dll); the manifest is in this assembly (EdmResources/, from EntityFramework.SqlServer.dll
// less what this runtime's EF does not know). InstallEdmResources has the runtime take them from
// there (AppDomain.ResourceResolve).
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Reflection;
using System.Text;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderServices : DbProviderServices
    {
        public static readonly SqlCeProviderServices Instance = new SqlCeProviderServices();

        /// <summary>Manifest token of SQL CE 4.0 as an .ssdl gives it (ProviderManifestToken).</summary>
        private const string ManifestToken = "4.0";

        /// <summary>The SQL Server version whose manifest and SQL stand for SQL CE 4.0.</summary>
        private const string SqlServerToken = "2005";

        private static DbProviderServices _sqlServer;

        private SqlCeProviderServices() { }

        private static DbProviderServices SqlServer
        {
            get
            {
                if (_sqlServer == null)
                {
                    Type t = typeof(DbProviderServices).Assembly.GetType("System.Data.SqlClient.SqlProviderServices", true);
                    FieldInfo f = t.GetField("Instance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    object services = f != null
                        ? f.GetValue(null)
                        : Activator.CreateInstance(t, true);
                    _sqlServer = (DbProviderServices)services;
                }
                return _sqlServer;
            }
        }

        private static readonly string[] EdmResourceAssemblies = { "EntityFramework" };
        private static bool _edmResourcesInstalled;

        /// <summary>
        /// Lets a System.Data.Entity resource that the runtime's System.Data.Entity lacks
        /// (System.Data.Resources.*.xsd, ...ProviderManifest.xml) be found in this assembly or in
        /// Entity Framework 6's. Called once, when SqlCeProviderFactory is first used (an EntityConnection
        /// asks for the factory before it reads its metadata).
        /// </summary>
        internal static void InstallEdmResources()
        {
            if (_edmResourcesInstalled)
                return;
            _edmResourcesInstalled = true;
            AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (args.Name == null || !args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal))
                return null;
            if (args.RequestingAssembly != null && args.RequestingAssembly != typeof(DbProviderServices).Assembly)
                return null;
            if (typeof(SqlCeProviderServices).Assembly.GetManifestResourceInfo(args.Name) != null)
                return typeof(SqlCeProviderServices).Assembly;
            foreach (string name in EdmResourceAssemblies)
            {
                Assembly a;
                try { a = Assembly.Load(name); }
                catch (Exception) { continue; }
                if (a.GetManifestResourceInfo(args.Name) != null)
                    return a;
            }
            return null;
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand prototype = SqlServer.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new SqlCeCommand(ToSqlCe(prototype.CommandText));
            command.CommandType = prototype.CommandType;
            foreach (DbParameter p in prototype.Parameters)
            {
                var q = new SqlCeParameter();
                // The name as EF gave it: EF finds the parameter by it to set its value.
                q.ParameterName = p.ParameterName;
                q.DbType = p.DbType;
                q.Direction = p.Direction;
                q.IsNullable = p.IsNullable;
                q.Size = p.Size;
                q.Value = p.Value;
                command.Parameters.Add(q);
            }
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            if (!(connection is SqlCeConnection))
                throw new ArgumentException("The connection is not a SqlCeConnection.", "connection");
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            if (manifestToken != ManifestToken && manifestToken != "3.5")
                throw new ArgumentException("Unknown SQL Server Compact manifest token: " + manifestToken, "manifestToken");
            return SqlServer.GetProviderManifest(SqlServerToken);
        }

        /// <summary>
        /// The SQL Server text EF wrote, made SQL CE text: schema prefixes ([dbo].) dropped, INTO
        /// after INSERT and FROM after DELETE where they were left out, the
        /// SELECT that follows an INSERT/UPDATE on its own line made a statement of its own,
        /// @@ROWCOUNT and SCOPE_IDENTITY() given as the changed-row count and the new row's key.
        /// </summary>
        internal static string ToSqlCe(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            List<SqlCeDialect.Token> t = SqlCeDialect.Tokenize(sql);
            var output = new StringBuilder(sql.Length);
            bool dml = false;
            for (int i = 0; i < t.Count; i++)
            {
                SqlCeDialect.Token x = t[i];
                if (x.Kind == SqlCeDialect.Kind.Quoted && string.Equals(x.Text, "[dbo]", StringComparison.OrdinalIgnoreCase)
                    && i + 1 < t.Count && t[i + 1].IsPunct("."))
                {
                    i++;
                    continue;
                }
                if (x.Is("insert") || x.Is("update") || x.Is("delete"))
                {
                    dml = true;
                    // insert [t](..) / delete [t] where ..: INTO and FROM are not optional here.
                    string word = x.Is("insert") ? "into" : x.Is("delete") ? "from" : null;
                    int j = i + 1;
                    while (j < t.Count && !t[j].Significant) j++;
                    if (word != null && j < t.Count && !t[j].Is(word))
                    {
                        output.Append(x.Text).Append(' ').Append(word);
                        continue;
                    }
                }
                if (dml && x.Is("select") && i > 0 && t[i - 1].Kind == SqlCeDialect.Kind.Space && t[i - 1].Text.Contains("\n"))
                {
                    output.Append(';');
                    dml = false;
                }
                if (x.Is("@@ROWCOUNT"))
                {
                    output.Append("changes()");
                    continue;
                }
                if (x.Is("scope_identity") && i + 2 < t.Count && t[i + 1].IsPunct("(") && t[i + 2].IsPunct(")"))
                {
                    output.Append("last_insert_rowid()");
                    i += 2;
                    continue;
                }
                output.Append(x.Text);
            }
            return output.ToString();
        }
    }
}
