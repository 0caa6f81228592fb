// Stand-in for System.Data.SqlServerCe.SqlCeEngine (SQL Server Compact 4.0): CreateDatabase makes
// an empty SQLite database file at the connection string's Data Source path (the .sdf), failing
// as SQL CE does when the file already exists. Password and the other SQL CE keys are ignored.
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine() { }

        public SqlCeEngine(string connectionString)
        {
            LocalConnectionString = connectionString;
        }

        public string LocalConnectionString { get; set; }

        public void CreateDatabase()
        {
            string raw = SqlCeConnection.ReadDataSource(LocalConnectionString);
            if (string.IsNullOrEmpty(raw))
                throw new SqlCeException("The connection string has no Data Source.");
            string path = SqlCeConnection.ResolvePath(raw);
            if (File.Exists(path))
                throw new SqlCeException("The database file already exists. [ Data Source = " + raw + " ]");
            try
            {
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    throw new SqlCeException("The path is not valid. Check the directory for the database. [ Path = " + raw + " ]");
                using (var c = new SqliteConnection(SqlCeConnection.BuildSqliteConnectionString(path, LocalConnectionString)))
                {
                    c.Open();
                    using (var cmd = c.CreateCommand())
                    {
                        // Writes the file header, so the file is a database and not an empty file.
                        cmd.CommandText = "PRAGMA user_version = 1;";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlCeException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new SqlCeException(e.Message + " [ Data Source = " + raw + " ]", e);
            }
        }

        public void Dispose() { }
    }
}
