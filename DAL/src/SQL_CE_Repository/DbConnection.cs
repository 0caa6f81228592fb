/*
 * Keeps a static pool of DbConnection instances, capped at MAX_CONNS created in total. The private
 * constructor counts each creation, getDbConnection hands out a new or a returned instance, and
 * returnDbConnection puts one back for reuse. The counter and the set are static and shared by
 * every caller.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;

namespace DAL.SQL_CE_Repository
{
    public class DbConnection
    {
        const int MAX_CONNS = 100;
        static int totalConnections = 0;
        static ISet<DbConnection> availableConnections = new HashSet<DbConnection>();

        private DbConnection()
        {
            // The count never goes down, so the cap limits the instances ever created, not those
            // in use.
            ++totalConnections;
        }

        /// <summary>
        /// A new instance is created only while none are free and fewer than MAX_CONNS exist. Other requests are served from returned
        /// instances, and when none are free, throw null raises NullReferenceException.
        /// </summary>
        public static DbConnection getDbConnection()
        {
            if (availableConnections.Count == 0 && totalConnections < MAX_CONNS)
            {
                return new DbConnection();
            }
            else
            {
                if (availableConnections.Count > 0)
                {
                    // First() on a HashSet follows no defined order, so any pooled instance may
                    // come back.
                    DbConnection dbc = availableConnections.First();
                    availableConnections.Remove(dbc);
                    return dbc;
                }
                else
                {
                    throw null;
                }
            }
        }

        public static DbConnection getDbConnection(string databaseName)
        {
            if (availableConnections.Count == 0 && totalConnections < MAX_CONNS)
            {
                return new DbConnection();
            }
            else
            {
                if (availableConnections.Count > 0)
                {
                    DbConnection dbc = availableConnections.First();
                    availableConnections.Remove(dbc);
                    return dbc;
                }
                else
                {
                    throw null;
                }
            }
        }

        public static void returnDbConnection(DbConnection dbc)
        {
            // A HashSet ignores a second return of the same instance, so it is pooled only once.
            availableConnections.Add(dbc);
        }
    }
}
