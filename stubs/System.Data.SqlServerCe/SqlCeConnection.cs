// Stand-in for System.Data.SqlServerCe.SqlCeConnection (SQL Server Compact 4.0). It holds a
// Mono.Data.Sqlite connection to the same path: a .sdf file here is an SQLite database. SQL CE
// connection-string keys are accepted: "Data Source" / "DataSource" is mapped (backslashes and
// |DataDirectory| resolved, the file name matched without regard to case), "default lock
// timeout" becomes SQLite's busy timeout, and Password, Persist Security Info, Max Database
// Size, Encrypt, Mode, Temp Path, Locale Identifier, ... are ignored. As in SQL CE, Open fails
// with SqlCeException when the file does not exist (SqlCeEngine.CreateDatabase makes it).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// State comes from the held SQLite connection, which is set only when Open succeeds and is
    /// cleared by Close. Open parses the connection string, resolves the Data Source path and opens
    /// SQLite with pooling off and WAL journaling, unless Mode is Read Only; it then sets the busy
    /// timeout. Close rolls back an unfinished transaction first. Each new transaction records the
    /// current one as its outer. When the current one finishes, TransactionFinished makes that
    /// outer current again if it is still open, and ActiveTransaction supplies it to commands and
    /// bulk copies that were given no transaction.
    /// </summary>
    public sealed class SqlCeConnection : DbConnection, ICloneable
    {
        private string _connectionString = string.Empty;
        private SqliteConnection _inner;
        private SqlCeTransaction _transaction;

        static SqlCeConnection()
        {
            SqliteFunction.RegisterFunction(typeof(SqlCeDateTimeFunction));
        }

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                if (State != ConnectionState.Closed)
                    throw new InvalidOperationException("The connection string cannot be changed while the connection is open.");
                _connectionString = value ?? string.Empty;
            }
        }

        public override int ConnectionTimeout { get { return 0; } }

        public override string Database { get { return DataSource; } }

        public override string DataSource
        {
            get
            {
                string ds = ReadDataSource(_connectionString);
                return ds == null ? string.Empty : ResolvePath(ds);
            }
        }

        public override string ServerVersion { get { return "4.0.8876.1"; } }

        public override ConnectionState State
        {
            get { return _inner == null ? ConnectionState.Closed : _inner.State; }
        }

        internal SqliteConnection Inner { get { return _inner; } }

        /// <summary>The transaction begun on this connection and not yet finished, if any.</summary>
        internal SqlCeTransaction ActiveTransaction
        {
            get
            {
                if (_transaction != null && _transaction.IsFinished) _transaction = null;
                return _transaction;
            }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");

            string raw = ReadDataSource(_connectionString);
            if (string.IsNullOrEmpty(raw))
                throw new SqlCeException("The connection string has no Data Source.");
            string path = ResolvePath(raw);
            if (!File.Exists(path))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + raw + " ]");

            try
            {
                var inner = new SqliteConnection(BuildSqliteConnectionString(path, _connectionString));
                inner.Open();
                Configure(inner, _connectionString);
                _inner = inner;
            }
            catch (Exception e)
            {
                if (e is SqlCeException) throw;
                throw new SqlCeException(e.Message + " [ Data Source = " + raw + " ]", e);
            }
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (_inner == null)
                return;
            if (_transaction != null && !_transaction.IsFinished)
            {
                try { _transaction.Rollback(); } catch { }
            }
            _transaction = null;
            SqliteConnection inner = _inner;
            _inner = null;
            ConnectionState before = inner.State;
            inner.Close();
            inner.Dispose();
            if (before != ConnectionState.Closed)
                OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("SQL Server Compact does not support ChangeDatabase.");
        }

        public new SqlCeTransaction BeginTransaction()
        {
            return (SqlCeTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted);
        }

        public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return (SqlCeTransaction)BeginDbTransaction(isolationLevel);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open)
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            try
            {
                SqliteTransaction inner = _inner.BeginTransaction();
                var tx = new SqlCeTransaction(this, inner, isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel, _transaction);
                _transaction = tx;
                return tx;
            }
            catch (Exception e)
            {
                throw SqlCeException.Wrap(e);
            }
        }

        internal void TransactionFinished(SqlCeTransaction tx)
        {
            if (_transaction == tx)
                _transaction = tx.Outer != null && !tx.Outer.IsFinished ? tx.Outer : null;
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(string.Empty, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return SqlCeProviderFactory.Instance; }
        }

        public object Clone()
        {
            return new SqlCeConnection(_connectionString);
        }

        public override DataTable GetSchema()
        {
            return GetSchema("MetaDataCollections");
        }

        public override DataTable GetSchema(string collectionName)
        {
            return GetSchema(collectionName, new string[0]);
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (State != ConnectionState.Open)
                throw new InvalidOperationException("GetSchema requires an open connection.");
            try
            {
                return _inner.GetSchema(collectionName, restrictionValues);
            }
            catch (Exception e)
            {
                throw SqlCeException.Wrap(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        // ------------------------------------------------------------------ connection string

        private static Dictionary<string, string> Parse(string connectionString)
        {
            var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrEmpty(connectionString))
                return result;
            try
            {
                var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
                foreach (string key in b.Keys)
                    result[key.Trim()] = Convert.ToString(b[key]);
            }
            catch (ArgumentException)
            {
                // A loose string (e.g. an unquoted path with odd characters): split by hand.
                foreach (string part in connectionString.Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq <= 0) continue;
                    result[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim().Trim('"', '\'');
                }
            }
            return result;
        }

        internal static string ReadDataSource(string connectionString)
        {
            Dictionary<string, string> keys = Parse(connectionString);
            string ds;
            if (keys.TryGetValue("Data Source", out ds) || keys.TryGetValue("DataSource", out ds) ||
                keys.TryGetValue("Datasource", out ds) || keys.TryGetValue("File Name", out ds))
                return ds == null ? null : ds.Trim().Trim('"', '\'');
            return null;
        }

        /// <summary>A Windows-style path turned into one this machine can open.</summary>
        internal static string ResolvePath(string dataSource)
        {
            string path = dataSource.Trim();
            if (path.IndexOf("|DataDirectory|", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
                int at = path.IndexOf("|DataDirectory|", StringComparison.OrdinalIgnoreCase);
                string rest = path.Substring(at + "|DataDirectory|".Length).TrimStart('\\', '/');
                path = Path.Combine(dir, rest);
            }
            if (Path.DirectorySeparatorChar != '/' || path.IndexOf('\\') < 0)
            {
                path = Path.GetFullPath(path);
                if (Path.DirectorySeparatorChar == '/' && !File.Exists(path))
                    path = MatchIgnoringCase(path);
                return path;
            }

            // A Windows path on Unix. Under MONO_IOMAP the program's own file calls read '\' as
            // '/', so the database must be found the same way; without it the literal name is
            // what the program's File.Exists sees, unless only the mapped file exists.
            string mapped = path.Replace('\\', '/');
            while (mapped.Contains("//")) mapped = mapped.Replace("//", "/");
            mapped = MatchIgnoringCase(Path.GetFullPath(mapped));
            string literal = Path.GetFullPath(path);
            bool ioMap = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MONO_IOMAP"));
            if (ioMap) return mapped;
            if (File.Exists(literal)) return literal;
            if (File.Exists(mapped)) return mapped;
            return literal;
        }

        /// <summary>Finds an existing file whose path differs from path only in letter case.</summary>
        private static string MatchIgnoringCase(string path)
        {
            try
            {
                string[] parts = path.Split('/');
                string current = "/";
                for (int i = 1; i < parts.Length; i++)
                {
                    if (parts[i].Length == 0) continue;
                    string candidate = Path.Combine(current, parts[i]);
                    bool last = i == parts.Length - 1;
                    if (last ? File.Exists(candidate) : Directory.Exists(candidate))
                    {
                        current = candidate;
                        continue;
                    }
                    string found = null;
                    if (Directory.Exists(current))
                    {
                        IEnumerable<string> entries = last ? Directory.EnumerateFiles(current) : Directory.EnumerateDirectories(current);
                        foreach (string e in entries)
                        {
                            if (string.Equals(Path.GetFileName(e), parts[i], StringComparison.OrdinalIgnoreCase)) { found = e; break; }
                        }
                    }
                    if (found == null) return path;
                    current = found;
                }
                return current;
            }
            catch
            {
                return path;
            }
        }

        /// <summary>
        /// A busy database is waited for as long as SQL CE's "default lock timeout" (2000 ms when
        /// not given).
        /// </summary>
        private static void Configure(SqliteConnection inner, string sqlCeConnectionString)
        {
            Dictionary<string, string> keys = Parse(sqlCeConnectionString);
            int timeoutMs = 2000;
            string timeout;
            int ms;
            if (keys.TryGetValue("default lock timeout", out timeout) && int.TryParse(timeout, out ms) && ms > 0)
                timeoutMs = ms;
            try
            {
                using (SqliteCommand cmd = inner.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA busy_timeout = " + timeoutMs.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqliteException)
            {
                // The busy wait stays at Mono.Data.Sqlite's own default.
            }
        }

        internal static string BuildSqliteConnectionString(string path, string sqlCeConnectionString)
        {
            var b = new SqliteConnectionStringBuilder();
            b.DataSource = path;
            b.Pooling = false;
            Dictionary<string, string> keys = Parse(sqlCeConnectionString);
            string timeout;
            int ms;
            if (keys.TryGetValue("default lock timeout", out timeout) && int.TryParse(timeout, out ms) && ms > 0)
                b.DefaultTimeout = Math.Max(1, ms / 1000);
            string mode;
            bool readOnly = keys.TryGetValue("Mode", out mode) && mode != null && mode.Trim().Equals("Read Only", StringComparison.OrdinalIgnoreCase);
            if (readOnly)
                b.ReadOnly = true;
            // Mono.Data.Sqlite sends "PRAGMA journal_mode=<this>" at every Open ("Default" sends
            // nothing). WAL lets a reader left open coexist with another connection's writes.
            return b.ConnectionString + ";Journal Mode=" + (readOnly ? "Default" : "WAL");
        }
    }
}
