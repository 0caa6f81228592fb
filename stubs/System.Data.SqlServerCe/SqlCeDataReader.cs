// Stand-in for System.Data.SqlServerCe.SqlCeDataReader (SQL Server Compact 4.0): wraps a
// Mono.Data.Sqlite reader. Where SQL CE answers a 32-bit int and SQLite a 64-bit one (an
// INTEGER PRIMARY KEY that stood for INT IDENTITY, COUNT(*), MAX(int column), ...) the value and
// the field type are given as Int32, as SQL CE gives them. DATETIME columns come back as
// DateTime (Mono.Data.Sqlite reads them by their declared type).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Reads rows through the SQLite reader and turns each 64-bit integer that fits Int32 into an
    /// int when its column is declared INTEGER or has no declared type, as for an expression. The
    /// choice is cached per column until NextResult clears it. Most typed getters convert whatever
    /// GetValue returns rather than demanding the column's exact type.
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader _inner;
        private readonly SqliteCommand _innerCommand;
        private readonly SqlCeCommand _command;
        private readonly CommandBehavior _behavior;
        private bool[] _narrow;
        private bool _closed;

        internal SqlCeDataReader(SqliteDataReader inner, SqliteCommand innerCommand, SqlCeCommand command, CommandBehavior behavior)
        {
            _inner = inner;
            _innerCommand = innerCommand;
            _command = command;
            _behavior = behavior;
        }

        /// <summary>True when SQLite's 64-bit integers in this column stand for SQL CE's int.</summary>
        private static bool IsNarrowed(SqliteDataReader r, int i)
        {
            string declared;
            try { declared = r.GetDataTypeName(i); }
            catch { return false; }
            if (string.IsNullOrEmpty(declared)) return true;
            return string.Equals(declared.Trim(), "INTEGER", StringComparison.OrdinalIgnoreCase);
        }

        private bool Narrow(int i)
        {
            if (_narrow == null || _narrow.Length != _inner.FieldCount)
            {
                _narrow = new bool[_inner.FieldCount];
                for (int k = 0; k < _narrow.Length; k++) _narrow[k] = IsNarrowed(_inner, k);
            }
            return _narrow[i];
        }

        internal static object AdjustValue(SqliteDataReader r, int i, object v)
        {
            if (v is long)
            {
                long l = (long)v;
                if (l >= int.MinValue && l <= int.MaxValue && IsNarrowed(r, i))
                    return (int)l;
            }
            return v;
        }

        /// <summary>
        /// A value beyond the Int32 range stays a long here, while GetFieldType and GetSchemaTable
        /// still report Int32 for that column, which a real SQL Server Compact int column, unable
        /// to hold such a value, never shows.
        /// </summary>
        private object Adjust(int i, object v)
        {
            if (v is long && Narrow(i))
            {
                long l = (long)v;
                if (l >= int.MinValue && l <= int.MaxValue) return (int)l;
            }
            return v;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }

        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override int Depth { get { return 0; } }

        public override int FieldCount { get { return _inner.FieldCount; } }

        public override bool HasRows { get { return _inner.HasRows; } }

        public override bool IsClosed { get { return _closed; } }

        public override int RecordsAffected { get { return _inner.RecordsAffected; } }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }

        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override char GetChar(int ordinal) { return _inner.GetChar(ordinal); }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override string GetDataTypeName(int ordinal) { return _inner.GetDataTypeName(ordinal); }

        public override DateTime GetDateTime(int ordinal)
        {
            object v = GetValue(ordinal);
            if (v is DateTime) return (DateTime)v;
            DateTime? d = SqlCeDateTimeFunction.ToDateTime(v);
            if (d == null) throw new InvalidCastException("The value is not a date and time.");
            return d.Value;
        }

        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }

        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }

        public override Type GetFieldType(int ordinal)
        {
            Type t = _inner.GetFieldType(ordinal);
            if (t == typeof(long) && Narrow(ordinal)) return typeof(int);
            return t;
        }

        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }

        public override Guid GetGuid(int ordinal) { return _inner.GetGuid(ordinal); }

        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }

        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }

        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }

        public override string GetName(int ordinal) { return _inner.GetName(ordinal); }

        public override int GetOrdinal(string name)
        {
            try
            {
                return _inner.GetOrdinal(name);
            }
            catch (Exception e)
            {
                throw new IndexOutOfRangeException(name, e);
            }
        }

        /// <summary>
        /// On a NULL field Convert.ToString gives an empty string, whereas SQL Server Compact's
        /// reader throws; a number or date is likewise turned into text here instead of raising
        /// InvalidCastException.
        /// </summary>
        public override string GetString(int ordinal)
        {
            object v = GetValue(ordinal);
            return v as string ?? Convert.ToString(v);
        }

        public override object GetValue(int ordinal)
        {
            return Adjust(ordinal, _inner.GetValue(ordinal));
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return _inner.IsDBNull(ordinal); }

        public override bool NextResult()
        {
            _narrow = null;
            try
            {
                return _inner.NextResult();
            }
            catch (Exception e)
            {
                throw SqlCeException.Wrap(e);
            }
        }

        public override bool Read()
        {
            try
            {
                return _inner.Read();
            }
            catch (Exception e)
            {
                throw SqlCeException.Wrap(e);
            }
        }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = _inner.GetSchemaTable();
            if (schema == null) return null;
            if (schema.Columns.Contains("DataType"))
            {
                foreach (DataRow row in schema.Rows)
                {
                    int ordinal = Convert.ToInt32(row["ColumnOrdinal"]);
                    if (ordinal < FieldCount && (row["DataType"] as Type) == typeof(long) && Narrow(ordinal))
                        row["DataType"] = typeof(int);
                }
                schema.AcceptChanges();
            }
            return schema;
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this, (_behavior & CommandBehavior.CloseConnection) != 0);
        }

        public override void Close()
        {
            if (_closed) return;
            _closed = true;
            try { _inner.Close(); } catch { }
            try { _innerCommand.Dispose(); } catch { }
            if ((_behavior & CommandBehavior.CloseConnection) != 0 && _command.Connection != null)
                _command.Connection.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
