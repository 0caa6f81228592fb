using System;
using System.Data.EntityClient;
using System.Data.SqlServerCe;
using System.IO;

namespace DAL
{
    /// <summary>
    /// The database behind T_DB2Entities is made when the context is first made: the .sdf file
    /// when it is missing, then each table of T_DB2.sql that it lacks ("create empty database for
    /// storing full and light version password, just start first time app").
    /// </summary>
    public partial class T_DB2Entities
    {
        partial void OnContextCreated()
        {
            string connectionString = ((EntityConnection)this.Connection).StoreConnection.ConnectionString;
            using (Stream script = typeof(T_DB2Entities).Assembly.GetManifestResourceStream("T_DB2.sql"))
            using (StreamReader reader = new StreamReader(script))
                CreateMissingTables(connectionString, reader.ReadToEnd());
        }

        /// <summary>
        /// Runs the CREATE TABLE statements of the script whose table is not in the database yet,
        /// and an INSERT INTO only right after its table was created.
        /// </summary>
        internal static void CreateMissingTables(string connectionString, string script)
        {
            if (!File.Exists(new SqlCeConnection(connectionString).DataSource))
            {
                using (SqlCeEngine engine = new SqlCeEngine(connectionString))
                    engine.CreateDatabase();
            }
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();
                var created = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);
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
                        new SqlCeCommand(statement, connection).ExecuteNonQuery();
                        created.Add(table);
                    }
                    else if (words[0].Equals("INSERT", StringComparison.OrdinalIgnoreCase) && created.Contains(table))
                    {
                        new SqlCeCommand(statement, connection).ExecuteNonQuery();
                    }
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
