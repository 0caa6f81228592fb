/*
 * Reads archive tables from a SQL Server Compact database file named by the caller. A table can be
 * read whole as a DataTable filtered by a start time, or only its newest TIME and DST row can be
 * read. Each method opens its own connection through Functions.OpenDatabase and disposes it before
 * returning. Each also uses SqlTableCreator to check for a TIME column before it builds any SQL.
 * EXTREME_ARCHIVE and SETUP_ARCHIVE_DETAIL pass the first TIME check even without that column. The
 * two newest-record methods differ only in how they report no result: one returns a
 * NullDateTimeCommand, the other an empty Maybe, and both create the database file when it is
 * missing.
 */
namespace DAL.ArchiveRepository
{
    using Core.Common;
    using Entity;
    using System;
    using System.Data.SqlServerCe;
    using System.IO;
    using GarvoTo;
    using System.Data;

    using DAL.SQL_CE_Repository;

    public class ArchiveRepository_SQL_CE
    {
        /// <summary>
        /// Returns null when the table has no TIME column, unless it is one of the two special
        /// tables. Otherwise it returns every column of the rows that pass the start-time filter.
        /// </summary>
        public static DataTable GetArchiveByArchiveType(string archiveType, string databaseName, DateTime? datet)
        {
            using (SqlCeConnection conn = Functions.OpenDatabase(SDF_Database.CreateConnectionString(databaseName)))
            {

            SqlTableCreator tableCreator = new SqlTableCreator(conn);

            if (!tableCreator.ColumnExists(archiveType, "TIME")
                && (archiveType != "EXTREME_ARCHIVE")
                && (archiveType != "SETUP_ARCHIVE_DETAIL"))
            {
                return null;
            }

            string where;
            // A missing or MinValue start becomes 1 January 1753, the lowest value the SQL
            // datetime type holds, so the parameter is always legal and excludes almost nothing.
            if (datet == null || datet == DateTime.MinValue)
                datet = new DateTime(1753, 01, 01);

            where = "";
            // Ordinary tables are filtered on their own Time column, while EXTREME_ARCHIVE gets no
            // filter at all.
            if ((archiveType != "EXTREME_ARCHIVE")
                && (archiveType != "SETUP_ARCHIVE_DETAIL"))
                where = " WHERE (CONVERT(DATETIME, Time) > @startTime)";

            string whereIDD = "";
            // Detail rows are kept when their IDD points to a SETUP_ARCHIVE row newer than the
            // start. If SETUP_ARCHIVE has no TIME column, all detail rows are returned.
            if (archiveType == "SETUP_ARCHIVE_DETAIL"
                && tableCreator.ColumnExists("SETUP_ARCHIVE", "TIME"))
            {
                whereIDD = " WHERE IDD IN (SELECT ID FROM SETUP_ARCHIVE \r\n" +
                           "                                       WHERE (CONVERT(DATETIME, Time) > @startTime))";
            }

            // At most one of the two clauses is non-empty. For example, a table with TIME and a
            // null datet gives SELECT * FROM that table WHERE (CONVERT(DATETIME, Time) >
            // @startTime), with @startTime set to 1753-01-01.
            var sql = string.Format("SELECT * FROM " + archiveType + where + whereIDD);
            using (var command = new SqlCeCommand(sql, conn))
            {
            // The parameter is added only when one of the clauses references it.
            if (where.Length > 0 || whereIDD.Length > 0)
                command.Parameters.Add("@startTime", SqlDbType.DateTime).Value = datet.Value;

            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
            {
            DataTable recordset = new DataTable();

            // FillSchema runs first so the table gets its column types and keys even when no rows
            // match.
            adapter.FillSchema(recordset, SchemaType.Source);

            adapter.Fill(recordset);

            return recordset;
            }
            }
            }
        }
        /// <summary>
        /// Returns the newest TIME and DST as a DateTimeCommand that ends at DateTime.MaxValue. It
        /// returns a NullDateTimeCommand when the file, the table, the TIME column or any rows are
        /// missing.
        /// </summary>
        public static AbstractDateTimeCommand GetLastArchiveRecord(string archiveType, string databaseName)
        {
            if ((new FileInfo(databaseName)).Exists == true)
            {
                using (SqlCeConnection conn = Functions.OpenDatabase(SDF_Database.CreateConnectionString(databaseName)))
                {

                SqlTableCreator tableCreator = new SqlTableCreator(conn);

                if (!tableCreator.ColumnExists(archiveType, "TIME")
                && (archiveType != "EXTREME_ARCHIVE")
                && (archiveType != "SETUP_ARCHIVE_DETAIL"))
                {
                    return new NullDateTimeCommand();
                }

                // Confirms the table exists by name through INFORMATION_SCHEMA, and ExecuteScalar
                // yields null when no row matches.
                string check = "SELECT TABLE_NAME\r\n" +
                                     "FROM INFORMATION_SCHEMA.TABLES\r\n" +
                                     "WHERE  (TABLE_NAME = @tableName)";

                using (SqlCeCommand checkingCommand = new SqlCeCommand(check, conn))
                {
                    checkingCommand.Parameters.AddWithValue("@tableName", archiveType ?? string.Empty);
                    if (checkingCommand.ExecuteScalar() == null)
                    {
                        return new NullDateTimeCommand();
                    }
                }

                // The two special table names skip the first TIME check, so they end here with a
                // NullDateTimeCommand when they have no TIME column.
                if (!tableCreator.ColumnExists(archiveType, "TIME"))
                {
                    return new NullDateTimeCommand();
                }

                using (SqlCeCommand command = new SqlCeCommand("SELECT TIME, DST FROM " + archiveType + " ORDER BY TIME DESC", conn))
                using (SqlCeDataReader dr = command.ExecuteReader())
                {
                // Only the first row of the descending order is read, which is the latest TIME.
                if (dr.Read())
                    return new DateTimeCommand(Convert.ToDateTime(dr[0]), DateTime.MaxValue, Convert.ToBoolean(dr[1]));
                else
                    return new NullDateTimeCommand();
                }
                }
            }
            else
            {
                // A missing file is created here, so later calls find the file.
                SDF_Database.Create(databaseName);

                return new NullDateTimeCommand();
            }
        }
        /// <summary>
        /// Runs the same checks and query as GetLastArchiveRecord, but reports no record as an
        /// empty Maybe instead of a NullDateTimeCommand.
        /// </summary>
        public static Maybe<AbstractDateTimeCommand> GetArchiveRecord(string archiveType, string databaseName)
        {
            if ((new FileInfo(databaseName)).Exists == true)
            {
                using (SqlCeConnection conn = Functions.OpenDatabase(SDF_Database.CreateConnectionString(databaseName)))
                {

                SqlTableCreator tableCreator = new SqlTableCreator(conn);

                if (!tableCreator.ColumnExists(archiveType, "TIME")
                && (archiveType != "EXTREME_ARCHIVE")
                && (archiveType != "SETUP_ARCHIVE_DETAIL"))
                {
                    return new Maybe<AbstractDateTimeCommand>();
                }

                string check = "SELECT TABLE_NAME\r\n" +
                                     "FROM INFORMATION_SCHEMA.TABLES\r\n" +
                                     "WHERE  (TABLE_NAME = @tableName)";

                using (SqlCeCommand checkingCommand = new SqlCeCommand(check, conn))
                {
                    checkingCommand.Parameters.AddWithValue("@tableName", archiveType ?? string.Empty);
                    if (checkingCommand.ExecuteScalar() == null)
                    {
                        return new Maybe<AbstractDateTimeCommand>();
                    }
                }

                if (!tableCreator.ColumnExists(archiveType, "TIME"))
                {
                    return new Maybe<AbstractDateTimeCommand>();
                }

                using (SqlCeCommand command = new SqlCeCommand("SELECT TIME, DST FROM " + archiveType + " ORDER BY TIME DESC", conn))
                using (SqlCeDataReader dr = command.ExecuteReader())
                {
                if (dr.Read())
                    return new Maybe<AbstractDateTimeCommand>(new DateTimeCommand(Convert.ToDateTime(dr[0]), DateTime.MaxValue, Convert.ToBoolean(dr[1])));
                else
                    return new Maybe<AbstractDateTimeCommand>();
                }
                }
            }
            else
            {
                SDF_Database.Create(databaseName);

                return new Maybe<AbstractDateTimeCommand>();
            }
        }

    }
}
