/*
 * Creates and opens SQL Server Compact .sdf databases. Create turns a file name into a full path
 * and makes an empty database only when that file is absent. OpenDatabase builds a connection from
 * a full connection string or a configured name and retries opening it.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Configuration;
using Core.Common;
using ExceptionHandling;

namespace DAL.SQL_CE_Repository
{
    public class SDF_Database
    {
        public static void Create(string fileName)
        {
            string databaseName = CreatePathToDatabase(fileName);

            if (File.Exists(databaseName))
            {
                return;
            }

            string connectionString = CreateConnectionString(databaseName);

            CreateDatabase(connectionString);
        }

        private static string CreatePathToDatabase(string fileName)
        {
            string databaseName = fileName;

            // A name containing "Database" anywhere is taken as a path; otherwise "Log" becomes
            // the application's Database path plus "Log", then gets ".sdf" appended.
            if (!fileName.Contains("Database"))
            {
                databaseName = FileProcessor.GetApplicationPath("Database") + fileName;
            }

            // The ".sdf" test matches anywhere in the string, not only at its end.
            if (!databaseName.Contains(".sdf"))
            {
                databaseName += ".sdf";
            }

            return databaseName;
        }

        private static void CreateDatabase(string connectionString)
        {
            var sqlCeEngine = new SqlCeEngine(connectionString);
            sqlCeEngine.CreateDatabase();
        }

        /// <summary>
        /// Accepts either a full connection string (one containing "Datasource=", the spelling
        /// Functions.OpenDatabase tests) or a name from the connectionStrings section.
        /// </summary>
        public static SqlCeConnection OpenDatabase(string connectionStringName)
        {
            SqlCeConnection conn;

            if (connectionStringName.Contains("Datasource="))
            {
                conn = new SqlCeConnection(connectionStringName);
            }
            else
            {
                conn = new SqlCeConnection(GetConnectionStringByName(connectionStringName));
            }

            if (conn.State != System.Data.ConnectionState.Open)
            {
                // Up to three attempts: failures on the first two sleep 1.5 s and retry, and a
                // third failure shows the dialog; success or that dialog ends the loop via break.
                // The connection is returned even if still closed, and exceptions other than
                // SqlCeException pass to the caller.
                for (int i = 0; i < 3; i++)
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (SqlCeException)
                    {
                        if (i < 2)
                        {
                            System.Threading.Thread.Sleep(1500);
                            continue;
                        }
                        HandledExceptionManager.ShowDialog("Connection error", "Can not use db", "Contact us");
                    }
                    break;
                }
            }

            return conn;
        }

        public static string GetConnectionStringByName(string name)
        {
            // Assume failure.
            string returnValue = null;

            // Look for the name in the connectionStrings section.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];

            // If found, return the connection string.
            if (settings != null)
                returnValue = settings.ConnectionString;
            return returnValue;
        }

        public static string CreateConnectionString(string databaseName)
        {
            string resultString;

            // For C:\db\a.sdf this gives Datasource="C:\db\a.sdf";default lock timeout = 10000;Max
            // Database Size=4000; and the quotes keep a path with spaces or semicolons inside one
            // value.
            resultString = string.Format(@"Datasource=""{0}"";default lock timeout = 10000;Max Database Size=4000;", databaseName);

            return resultString;
        }
    }
}
