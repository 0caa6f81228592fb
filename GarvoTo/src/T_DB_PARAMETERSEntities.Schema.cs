using System;
using System.Data.EntityClient;
using System.Data.SqlServerCe;
using System.IO;

namespace GarvoTo
{
    /// <summary>
    /// The tables of T_DB_PARAMETERSEntities (T_DB_PARAMETERS.sql) are made in the parameter
    /// database when the context is first made and they are missing: Functions.CreatSDFDatabasePARAMETERS
    /// makes the file with its own tables only.
    /// </summary>
    public partial class T_DB_PARAMETERSEntities
    {
        partial void OnContextCreated();

        partial void OnContextCreated()
        {
            string connectionString = ((EntityConnection)this.Connection).StoreConnection.ConnectionString;
            if (!File.Exists(new SqlCeConnection(connectionString).DataSource))
                Functions.CreatSDFDatabasePARAMETERS();
            CreateMissingTables(connectionString, "T_DB_PARAMETERS.sql");
        }

        /// <summary>
        /// Runs the CREATE TABLE statements of the embedded script whose table is not in the database
        /// yet, and the INSERTs into a table made now (also for T_DB2Entities and PARAM.GetVersionOEM).
        /// </summary>
        public static void CreateMissingTables(string connectionString, string scriptName)
        {
            string script;
            using (StreamReader reader = new StreamReader(typeof(T_DB_PARAMETERSEntities).Assembly.GetManifestResourceStream(scriptName)))
                script = reader.ReadToEnd();
            var made = new System.Collections.Generic.HashSet<string>();
            if (!File.Exists(new SqlCeConnection(connectionString).DataSource))
            {
                using (SqlCeEngine engine = new SqlCeEngine(connectionString))
                    engine.CreateDatabase();
            }
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();
                foreach (string part in DropComments(script).Split(';'))
                {
                    string statement = part.Trim();
                    string[] words = statement.Split(new[] { ' ', '\t', '\r', '\n', '(' }, 4, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length < 3)
                        continue;
                    string table = words[2];
                    if (words[0].Equals("CREATE", StringComparison.OrdinalIgnoreCase))
                    {
                        SqlCeCommand exists = new SqlCeCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @table", connection);
                        exists.Parameters.AddWithValue("@table", table);
                        if (Convert.ToInt32(exists.ExecuteScalar()) > 0)
                            continue;
                        made.Add(table);
                    }
                    else if (!made.Contains(table))
                        continue;
                    new SqlCeCommand(statement, connection).ExecuteNonQuery();
                }
            }
        }

        private static string DropComments(string sql)
        {
            var text = new System.Text.StringBuilder();
            foreach (string line in sql.Split('\n'))
            {
                if (!line.TrimStart().StartsWith("--", StringComparison.Ordinal))
                    text.Append(line).Append('\n');
            }
            return text.ToString().Trim();
        }
    }
}
