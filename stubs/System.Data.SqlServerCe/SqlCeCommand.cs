// Stand-in for System.Data.SqlServerCe.SqlCeCommand (SQL Server Compact 4.0). At each execution
// the SQL CE text is rewritten for SQLite (SqlCeDialect) and run as a Mono.Data.Sqlite command on
// the connection's SQLite connection, with the parameters copied over. Errors come out as
// SqlCeException. CommandType.TableDirect reads the whole table named by CommandText.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Every Execute call builds a fresh SQLite command through BuildInner. BuildInner checks the
    /// connection, transaction and text, then takes SqliteText, whose rewrite is cached and redone
    /// only when the source text changes. It uses the command's unfinished transaction or else the
    /// connection's active one, and copies the parameters. ExecuteNonQuery and ExecuteScalar
    /// dispose that command, while ExecuteReader hands it to the SqlCeDataReader it returns.
    /// SqlCeException and plain argument, invalid-operation and not-supported exceptions pass
    /// through unchanged; any other error becomes a SqlCeException carrying the first 200
    /// characters of the command text.
    /// </summary>
    public sealed class SqlCeCommand : DbCommand, ICloneable
    {
        private string _commandText = string.Empty;
        private CommandType _commandType = CommandType.Text;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private readonly SqlCeParameterCollection _parameters = new SqlCeParameterCollection();
        private int _commandTimeout;
        private UpdateRowSource _updatedRowSource = UpdateRowSource.Both;
        private bool _designTimeVisible = true;
        private string _rewrittenFrom;
        private string _rewritten;

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText)
        {
            CommandText = commandText;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            _connection = connection;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection, SqlCeTransaction transaction)
        {
            CommandText = commandText;
            _connection = connection;
            _transaction = transaction;
        }

        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout
        {
            get { return _commandTimeout; }
            set { _commandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return _commandType; }
            set
            {
                if (value == CommandType.StoredProcedure)
                    throw new ArgumentException("SQL Server Compact does not support stored procedures.");
                _commandType = value;
            }
        }

        public new SqlCeConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (SqlCeConnection)value; }
        }

        public new SqlCeTransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set { _transaction = (SqlCeTransaction)value; }
        }

        public new SqlCeParameterCollection Parameters { get { return _parameters; } }

        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _updatedRowSource; }
            set { _updatedRowSource = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return _designTimeVisible; }
            set { _designTimeVisible = value; }
        }

        /// <summary>The text that goes to SQLite (kept for looking at what the rewrite did).</summary>
        internal string SqliteText
        {
            get
            {
                string source = _commandType == CommandType.TableDirect
                    ? "SELECT * FROM " + SqlCeDialect.QuoteIdentifier(SqlCeDialect.Unquote(_commandText.Trim()))
                    : _commandText;
                if (!ReferenceEquals(source, _rewrittenFrom) && source != _rewrittenFrom)
                {
                    _rewritten = SqlCeDialect.Rewrite(source);
                    _rewrittenFrom = source;
                }
                return _rewritten;
            }
        }

        public override void Cancel() { }

        /// <summary>
        /// Does nothing in this stub, unlike SQL CE, which prepares the command on the data source;
        /// here each execution builds and rewrites a new SQLite command anyway.
        /// </summary>
        public override void Prepare() { }

        public new SqlCeParameter CreateParameter() { return new SqlCeParameter(); }

        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = BuildInner())
            {
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    throw Wrap(e);
                }
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand cmd = BuildInner())
            {
                try
                {
                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        if (!r.Read()) return null;
                        object v = r.GetValue(0);
                        return SqlCeDataReader.AdjustValue(r, 0, v);
                    }
                }
                catch (Exception e)
                {
                    throw Wrap(e);
                }
            }
        }

        public new SqlCeDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand cmd = BuildInner();
            try
            {
                SqliteDataReader r = cmd.ExecuteReader(behavior & ~CommandBehavior.CloseConnection);
                return new SqlCeDataReader(r, cmd, this, behavior);
            }
            catch (Exception e)
            {
                cmd.Dispose();
                throw Wrap(e);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        public object Clone()
        {
            var c = new SqlCeCommand(_commandText, _connection, _transaction);
            c._commandType = _commandType;
            c._commandTimeout = _commandTimeout;
            c._updatedRowSource = _updatedRowSource;
            foreach (SqlCeParameter p in _parameters)
                c._parameters.Add((SqlCeParameter)p.Clone());
            return c;
        }

        private Exception Wrap(Exception e)
        {
            if (e is SqlCeException) return e;
            if (e is InvalidOperationException || e is ArgumentException || e is NotSupportedException)
            {
                if (!(e is DbException)) return e;
            }
            return new SqlCeException(e.Message + " [ " + Shorten(_commandText) + " ]", e);
        }

        private static string Shorten(string s)
        {
            s = (s ?? string.Empty).Trim().Replace("\r", " ").Replace("\n", " ");
            return s.Length > 200 ? s.Substring(0, 200) + "..." : s;
        }

        private SqliteCommand BuildInner()
        {
            if (_connection == null)
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            if (_connection.State != ConnectionState.Open || _connection.Inner == null)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is " + _connection.State + ".");
            if (_transaction != null && _transaction.Connection != null && _transaction.Connection != _connection)
                throw new InvalidOperationException("The transaction is not associated with the command's connection.");
            if (string.IsNullOrWhiteSpace(_commandText))
                throw new InvalidOperationException("ExecuteReader: CommandText property has not been initialized.");

            var cmd = _connection.Inner.CreateCommand();
            cmd.CommandText = SqliteText;
            if (_commandTimeout > 0) cmd.CommandTimeout = _commandTimeout;

            SqlCeTransaction tx = _transaction != null && !_transaction.IsFinished ? _transaction : _connection.ActiveTransaction;
            if (tx != null && tx.Inner != null)
                cmd.Transaction = tx.Inner;

            foreach (SqlCeParameter p in _parameters)
            {
                if (p.Direction == ParameterDirection.ReturnValue)
                    continue;
                string name = p.ParameterName;
                if (name.Length > 0 && name[0] != '@' && name[0] != ':' && name[0] != '$')
                    name = "@" + name;
                var sp = new SqliteParameter(name, p.BindableValue());
                if (p.TypeWasSet)
                {
                    DbType t = p.DbType;
                    // Mono.Data.Sqlite binds Currency as text; SQL CE money is numeric.
                    if (t == DbType.Currency) t = DbType.Decimal;
                    object v = sp.Value;
                    if (!(v == null || v is DBNull) && !Compatible(t, v))
                    {
                        // Leave the type to be taken from the value.
                    }
                    else
                    {
                        sp.DbType = t;
                    }
                }
                sp.Direction = ParameterDirection.Input;
                if (p.Size > 0) sp.Size = p.Size;
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }

        private static bool Compatible(DbType t, object v)
        {
            switch (t)
            {
                case DbType.DateTime:
                case DbType.DateTime2:
                case DbType.Date:
                    return v is DateTime;
                case DbType.Binary:
                    return v is byte[];
                case DbType.Guid:
                    return v is Guid;
                case DbType.String:
                case DbType.StringFixedLength:
                case DbType.AnsiString:
                case DbType.AnsiStringFixedLength:
                    return v is string;
                case DbType.Boolean:
                    return v is bool;
                default:
                    return !(v is string) && !(v is byte[]) && !(v is DateTime) && !(v is Guid);
            }
        }
    }
}
