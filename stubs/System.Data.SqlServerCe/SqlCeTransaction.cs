// Stand-in for System.Data.SqlServerCe.SqlCeTransaction (SQL Server Compact 4.0): wraps a
// Mono.Data.Sqlite transaction. As in SQL CE, Connection answers null once the transaction has
// been committed or rolled back, and disposing an unfinished transaction rolls it back.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeTransaction : DbTransaction
    {
        private SqlCeConnection _connection;
        private SqliteTransaction _inner;
        private readonly IsolationLevel _isolationLevel;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel, SqlCeTransaction outer)
        {
            _connection = connection;
            _inner = inner;
            _isolationLevel = isolationLevel;
            Outer = outer;
        }

        internal SqlCeTransaction Outer { get; private set; }

        internal SqliteTransaction Inner { get { return _inner; } }

        internal bool IsFinished { get { return _inner == null; } }

        public new SqlCeConnection Connection { get { return _connection; } }

        protected override DbConnection DbConnection { get { return _connection; } }

        public override IsolationLevel IsolationLevel { get { return _isolationLevel; } }

        /// <summary>
        /// Only the parameterless Commit exists in this stub, unlike SQL Server Compact, whose
        /// transaction also has Commit(CommitMode) to choose between a deferred and an immediate
        /// flush.
        /// </summary>
        public override void Commit()
        {
            if (_inner == null)
                throw new InvalidOperationException("This SqlCeTransaction has completed; it is no longer usable.");
            try
            {
                _inner.Commit();
            }
            catch (Exception e)
            {
                throw SqlCeException.Wrap(e);
            }
            Finish();
        }

        public override void Rollback()
        {
            if (_inner == null)
                throw new InvalidOperationException("This SqlCeTransaction has completed; it is no longer usable.");
            try
            {
                _inner.Rollback();
            }
            catch (Exception e)
            {
                throw SqlCeException.Wrap(e);
            }
            Finish();
        }

        private void Finish()
        {
            SqlCeConnection c = _connection;
            try { _inner.Dispose(); } catch { }
            _inner = null;
            _connection = null;
            if (c != null) c.TransactionFinished(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _inner != null)
            {
                try { Rollback(); } catch { }
            }
            base.Dispose(disposing);
        }
    }
}
