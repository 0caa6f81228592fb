// Stand-in for System.Data.SqlServerCe.SqlCeException (SQL Server Compact 4.0): the exception
// every failing call of this stand-in throws, wrapping the Mono.Data.Sqlite error underneath.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    [Serializable]
    public class SqlCeException : DbException
    {
        public SqlCeException() { }

        public SqlCeException(string message) : base(message) { }

        public SqlCeException(string message, Exception innerException) : base(message, innerException)
        {
            var sqlite = innerException as SqliteException;
            if (sqlite != null)
                NativeError = (int)sqlite.ErrorCode;
        }

        /// <summary>The SQLite result code behind the error (0 when there is none).</summary>
        public int NativeError { get; private set; }

        internal static SqlCeException Wrap(Exception e)
        {
            var own = e as SqlCeException;
            if (own != null) return own;
            return new SqlCeException(e.Message, e);
        }
    }
}
