// Stand-in for ErikEJ.SqlCe.SqlCeBulkCopy (the SQL Server Compact bulk-copy library) and its
// SqlCeBulkCopyOptions: WriteToServer(DataTable) inserts the table's rows into
// DestinationTableName through one prepared SQLite INSERT, inside the caller's transaction or,
// without one, inside its own. Source columns are matched to destination columns by name
// (case-insensitive; by position when no name matches); identity (autoincrement) columns are
// left to the database unless KeepIdentity is set. Values are converted to the destination
// column's declared type (a date held as text is stored as a DATETIME).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using Mono.Data.Sqlite;

namespace ErikEJ.SqlCe
{
    [Flags]
    public enum SqlCeBulkCopyOptions
    {
        None = 0,
        KeepIdentity = 1,
        /// <summary>
        /// Never read in this stub, so a null or DBNull always goes in as NULL; in the ErikEJ
        /// library, leaving this option out lets a column's default value replace a null.
        /// </summary>
        KeepNulls = 2
    }

    public sealed class SqlCeBulkCopy : IDisposable
    {
        private readonly SqlCeConnection _connection;
        private readonly SqlCeTransaction _transaction;
        private readonly SqlCeBulkCopyOptions _options;
        private readonly bool _ownsConnection;

        public SqlCeBulkCopy(SqlCeConnection connection) : this(connection, SqlCeBulkCopyOptions.None, null) { }

        public SqlCeBulkCopy(SqlCeConnection connection, SqlCeTransaction transaction) : this(connection, SqlCeBulkCopyOptions.None, transaction) { }

        public SqlCeBulkCopy(SqlCeConnection connection, SqlCeBulkCopyOptions options) : this(connection, options, null) { }

        public SqlCeBulkCopy(SqlCeConnection connection, SqlCeBulkCopyOptions options, SqlCeTransaction transaction)
        {
            if (connection == null) throw new ArgumentNullException("connection");
            _connection = connection;
            _options = options;
            _transaction = transaction;
        }

        public SqlCeBulkCopy(string connectionString) : this(connectionString, SqlCeBulkCopyOptions.None) { }

        public SqlCeBulkCopy(string connectionString, SqlCeBulkCopyOptions options)
            : this(new SqlCeConnection(connectionString), options, null)
        {
            _ownsConnection = true;
        }

        public string DestinationTableName { get; set; }

        private sealed class DestColumn
        {
            public string Name;
            public string DeclaredType;
            public bool IsIdentity;
        }

        public void WriteToServer(DataTable table)
        {
            if (table == null) throw new ArgumentNullException("table");
            if (string.IsNullOrEmpty(DestinationTableName))
                throw new InvalidOperationException("DestinationTableName must be set before WriteToServer.");

            bool opened = false;
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
                opened = true;
            }
            try
            {
                Write(table);
            }
            finally
            {
                if (opened) _connection.Close();
            }
        }

        private void Write(DataTable table)
        {
            SqliteConnection inner = _connection.Inner;
            string destination = SqlCeDialect.Unquote(DestinationTableName.Trim());
            List<DestColumn> destColumns = ReadDestination(inner, destination);
            if (destColumns.Count == 0)
                throw new SqlCeException("The destination table " + destination + " does not exist.");

            bool keepIdentity = (_options & SqlCeBulkCopyOptions.KeepIdentity) != 0;
            var targets = new List<DestColumn>();
            var sources = new List<int>();

            foreach (DataColumn sc in table.Columns)
            {
                foreach (DestColumn dc in destColumns)
                {
                    if (!string.Equals(dc.Name, sc.ColumnName, StringComparison.OrdinalIgnoreCase)) continue;
                    if (dc.IsIdentity && !keepIdentity) break;
                    targets.Add(dc);
                    sources.Add(sc.Ordinal);
                    break;
                }
            }
            if (targets.Count == 0)
            {
                // No name in common: by position over the destination's writable columns.
                var writable = destColumns.FindAll(d => keepIdentity || !d.IsIdentity);
                for (int i = 0; i < Math.Min(writable.Count, table.Columns.Count); i++)
                {
                    targets.Add(writable[i]);
                    sources.Add(i);
                }
            }
            if (targets.Count == 0)
                return;

            var names = new List<string>();
            var marks = new List<string>();
            for (int i = 0; i < targets.Count; i++)
            {
                names.Add(SqlCeDialect.QuoteIdentifier(targets[i].Name));
                marks.Add("@b" + i.ToString(CultureInfo.InvariantCulture));
            }
            string sql = "INSERT INTO " + SqlCeDialect.QuoteIdentifier(destination) + " (" + string.Join(", ", names) +
                         ") VALUES (" + string.Join(", ", marks) + ")";

            SqlCeTransaction given = _transaction != null && _transaction.Connection != null ? _transaction : _connection.ActiveTransaction;
            SqliteTransaction own = given == null ? inner.BeginTransaction() : null;
            try
            {
                using (SqliteCommand cmd = inner.CreateCommand())
                {
                    cmd.CommandText = sql;
                    if (given != null && given.Inner != null) cmd.Transaction = given.Inner;
                    else if (own != null) cmd.Transaction = own;
                    var parameters = new SqliteParameter[targets.Count];
                    for (int i = 0; i < targets.Count; i++)
                    {
                        parameters[i] = new SqliteParameter(marks[i]);
                        cmd.Parameters.Add(parameters[i]);
                    }
                    foreach (DataRow row in table.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) continue;
                        for (int i = 0; i < targets.Count; i++)
                        {
                            parameters[i].ResetDbType();
                            parameters[i].Value = ConvertFor(targets[i].DeclaredType, row[sources[i]]);
                        }
                        cmd.ExecuteNonQuery();
                    }
                }
                if (own != null) own.Commit();
            }
            catch (Exception e)
            {
                if (own != null)
                {
                    try { own.Rollback(); } catch { }
                }
                if (e is SqlCeException) throw;
                throw new SqlCeException(e.Message + " [ bulk copy into " + destination + " ]", e);
            }
            finally
            {
                if (own != null) own.Dispose();
            }
        }

        private List<DestColumn> ReadDestination(SqliteConnection inner, string table)
        {
            var list = new List<DestColumn>();
            string createSql = null;
            SqlCeTransaction tx = _transaction != null && _transaction.Connection != null ? _transaction : _connection.ActiveTransaction;
            using (SqliteCommand cmd = inner.CreateCommand())
            {
                if (tx != null && tx.Inner != null) cmd.Transaction = tx.Inner;
                cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE";
                cmd.Parameters.Add(new SqliteParameter("@n", table));
                createSql = cmd.ExecuteScalar() as string;
                cmd.Parameters.Clear();
                cmd.CommandText = "PRAGMA table_info(" + SqlCeDialect.QuoteIdentifier(table) + ")";
                bool autoIncrement = createSql != null && createSql.IndexOf("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase) >= 0;
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        string type = r.IsDBNull(2) ? string.Empty : Convert.ToString(r.GetValue(2));
                        bool pk = Convert.ToInt64(r.GetValue(5)) == 1;
                        list.Add(new DestColumn
                        {
                            Name = Convert.ToString(r.GetValue(1)),
                            DeclaredType = type,
                            IsIdentity = pk && autoIncrement && type.Trim().Equals("INTEGER", StringComparison.OrdinalIgnoreCase)
                        });
                    }
                }
            }
            return list;
        }

        /// <summary>A value converted as SQL CE converts it for a column of the declared type.</summary>
        private static object ConvertFor(string declaredType, object value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            string t = declaredType ?? string.Empty;
            int paren = t.IndexOf('(');
            if (paren >= 0) t = t.Substring(0, paren);
            t = t.Trim().ToUpperInvariant();
            try
            {
                switch (t)
                {
                    case "DATETIME":
                    case "SMALLDATETIME":
                    case "DATE":
                        if (value is DateTime) return value;
                        return (object)SqlCeDateTimeFunction.ToDateTime(value is string ? value : Convert.ToString(value, CultureInfo.InvariantCulture)) ?? DBNull.Value;
                    case "BIT":
                        if (value is bool) return value;
                        if (value is string) { string s = ((string)value).Trim(); return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase); }
                        return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                    case "INT":
                    case "INTEGER":
                    case "SMALLINT":
                    case "TINYINT":
                    case "BIGINT":
                        if (value is bool) return (bool)value ? 1L : 0L;
                        if (value is string) return Convert.ToInt64(Convert.ToDecimal(value, CultureInfo.CurrentCulture));
                        if (value is Enum || value is char) return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                        return value;
                    case "FLOAT":
                    case "REAL":
                        if (value is string) return ParseDouble((string)value);
                        return value;
                    case "NUMERIC":
                    case "DECIMAL":
                    case "MONEY":
                        if (value is string) return (decimal)ParseDouble((string)value);
                        return value;
                    case "NVARCHAR":
                    case "NCHAR":
                    case "NTEXT":
                    case "VARCHAR":
                    case "CHAR":
                    case "TEXT":
                        if (value is string) return value;
                        if (value is DateTime) return ((DateTime)value).ToString(SqlCeDateTimeFunction.StorageFormat, CultureInfo.InvariantCulture);
                        if (value is byte[]) return value;
                        return Convert.ToString(value, CultureInfo.CurrentCulture);
                    default:
                        if (value is Enum) return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                        if (value is char) return value.ToString();
                        if (value is ushort || value is uint || value is sbyte) return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                        return value;
                }
            }
            catch (FormatException)
            {
                return value;
            }
            catch (InvalidCastException)
            {
                return value;
            }
            catch (OverflowException)
            {
                return value;
            }
        }

        private static double ParseDouble(string s)
        {
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) return d;
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public void Close() { Dispose(); }

        public void Dispose()
        {
            if (_ownsConnection) _connection.Dispose();
        }
    }
}
