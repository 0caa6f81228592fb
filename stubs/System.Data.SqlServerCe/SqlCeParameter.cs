// Stand-in for System.Data.SqlServerCe.SqlCeParameter and SqlCeParameterCollection (SQL Server
// Compact 4.0): parameters kept here and copied into the Mono.Data.Sqlite command at execution.
// SqlDbType and DbType follow each other as in SQL CE; a value whose type SQLite cannot bind
// (enum, char, unsigned) is handed on as the nearest type it can.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameter : DbParameter, ICloneable
    {
        private string _name = string.Empty;
        private object _value;
        private DbType _dbType = DbType.String;
        private SqlDbType _sqlDbType = SqlDbType.NVarChar;
        private bool _typeSet;
        private ParameterDirection _direction = ParameterDirection.Input;
        private string _sourceColumn = string.Empty;
        private DataRowVersion _sourceVersion = DataRowVersion.Current;

        public SqlCeParameter() { }

        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType, int size)
            : this(parameterName, dbType)
        {
            Size = size;
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn)
            : this(parameterName, dbType, size)
        {
            SourceColumn = sourceColumn;
        }

        public override DbType DbType
        {
            get { return _typeSet ? _dbType : Infer().Item1; }
            set { _dbType = value; _sqlDbType = ToSqlDbType(value); _typeSet = true; }
        }

        public SqlDbType SqlDbType
        {
            get { return _typeSet ? _sqlDbType : Infer().Item2; }
            set { _sqlDbType = value; _dbType = ToDbType(value); _typeSet = true; }
        }

        /// <summary>True once DbType or SqlDbType was set, not only inferred from the value.</summary>
        internal bool TypeWasSet { get { return _typeSet; } }

        public override ParameterDirection Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return _name; }
            set { _name = value ?? string.Empty; }
        }

        public override int Size { get; set; }

        public override byte Precision { get; set; }

        public override byte Scale { get; set; }

        public override string SourceColumn
        {
            get { return _sourceColumn; }
            set { _sourceColumn = value ?? string.Empty; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion
        {
            get { return _sourceVersion; }
            set { _sourceVersion = value; }
        }

        public override object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override void ResetDbType()
        {
            _typeSet = false;
            _dbType = DbType.String;
            _sqlDbType = SqlDbType.NVarChar;
        }

        public object Clone()
        {
            var p = new SqlCeParameter();
            p._name = _name;
            p._value = _value is ICloneable && !(_value is string) ? ((ICloneable)_value).Clone() : _value;
            p._dbType = _dbType;
            p._sqlDbType = _sqlDbType;
            p._typeSet = _typeSet;
            p._direction = _direction;
            p.IsNullable = IsNullable;
            p.Size = Size;
            p.Precision = Precision;
            p.Scale = Scale;
            p._sourceColumn = _sourceColumn;
            p.SourceColumnNullMapping = SourceColumnNullMapping;
            p._sourceVersion = _sourceVersion;
            return p;
        }

        public override string ToString() { return _name; }

        private Tuple<DbType, SqlDbType> Infer()
        {
            object v = _value;
            if (v == null || v is DBNull) return Tuple.Create(DbType.String, SqlDbType.NVarChar);
            switch (Type.GetTypeCode(v.GetType().IsEnum ? Enum.GetUnderlyingType(v.GetType()) : v.GetType()))
            {
                case TypeCode.Boolean: return Tuple.Create(DbType.Boolean, SqlDbType.Bit);
                case TypeCode.Byte: return Tuple.Create(DbType.Byte, SqlDbType.TinyInt);
                case TypeCode.SByte:
                case TypeCode.Int16: return Tuple.Create(DbType.Int16, SqlDbType.SmallInt);
                case TypeCode.UInt16:
                case TypeCode.Int32: return Tuple.Create(DbType.Int32, SqlDbType.Int);
                case TypeCode.UInt32:
                case TypeCode.Int64: return Tuple.Create(DbType.Int64, SqlDbType.BigInt);
                case TypeCode.UInt64:
                case TypeCode.Decimal: return Tuple.Create(DbType.Decimal, SqlDbType.Decimal);
                case TypeCode.Single: return Tuple.Create(DbType.Single, SqlDbType.Real);
                case TypeCode.Double: return Tuple.Create(DbType.Double, SqlDbType.Float);
                case TypeCode.DateTime: return Tuple.Create(DbType.DateTime, SqlDbType.DateTime);
                case TypeCode.Char:
                case TypeCode.String: return Tuple.Create(DbType.String, SqlDbType.NVarChar);
            }
            if (v is byte[]) return Tuple.Create(DbType.Binary, SqlDbType.VarBinary);
            if (v is Guid) return Tuple.Create(DbType.Guid, SqlDbType.UniqueIdentifier);
            return Tuple.Create(DbType.Object, SqlDbType.Variant);
        }

        internal static DbType ToDbType(SqlDbType t)
        {
            switch (t)
            {
                case SqlDbType.BigInt: return DbType.Int64;
                case SqlDbType.Binary:
                case SqlDbType.Image:
                case SqlDbType.VarBinary:
                case SqlDbType.Timestamp: return DbType.Binary;
                case SqlDbType.Bit: return DbType.Boolean;
                case SqlDbType.Char:
                case SqlDbType.NChar: return DbType.StringFixedLength;
                case SqlDbType.Date:
                case SqlDbType.DateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.SmallDateTime: return DbType.DateTime;
                case SqlDbType.DateTimeOffset: return DbType.DateTimeOffset;
                case SqlDbType.Decimal: return DbType.Decimal;
                case SqlDbType.Float: return DbType.Double;
                case SqlDbType.Int: return DbType.Int32;
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return DbType.Currency;
                case SqlDbType.Real: return DbType.Single;
                case SqlDbType.SmallInt: return DbType.Int16;
                case SqlDbType.TinyInt: return DbType.Byte;
                case SqlDbType.UniqueIdentifier: return DbType.Guid;
                case SqlDbType.Variant: return DbType.Object;
                case SqlDbType.Time: return DbType.Time;
                default: return DbType.String;
            }
        }

        internal static SqlDbType ToSqlDbType(DbType t)
        {
            switch (t)
            {
                case DbType.AnsiString:
                case DbType.String: return SqlDbType.NVarChar;
                case DbType.AnsiStringFixedLength:
                case DbType.StringFixedLength: return SqlDbType.NChar;
                case DbType.Binary: return SqlDbType.VarBinary;
                case DbType.Boolean: return SqlDbType.Bit;
                case DbType.Byte: return SqlDbType.TinyInt;
                case DbType.Currency: return SqlDbType.Money;
                case DbType.Date:
                case DbType.DateTime:
                case DbType.DateTime2: return SqlDbType.DateTime;
                case DbType.DateTimeOffset: return SqlDbType.DateTimeOffset;
                case DbType.Decimal:
                case DbType.VarNumeric:
                case DbType.UInt64: return SqlDbType.Decimal;
                case DbType.Double: return SqlDbType.Float;
                case DbType.Guid: return SqlDbType.UniqueIdentifier;
                case DbType.SByte:
                case DbType.Int16: return SqlDbType.SmallInt;
                case DbType.UInt16:
                case DbType.Int32: return SqlDbType.Int;
                case DbType.UInt32:
                case DbType.Int64: return SqlDbType.BigInt;
                case DbType.Single: return SqlDbType.Real;
                case DbType.Time: return SqlDbType.Time;
                default: return SqlDbType.Variant;
            }
        }

        /// <summary>The value as Mono.Data.Sqlite can bind it.</summary>
        internal object BindableValue()
        {
            object v = _value;
            if (v == null) return DBNull.Value;
            if (v is DBNull) return v;
            Type type = v.GetType();
            if (type.IsEnum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is char) return v.ToString();
            if (v is ushort || v is uint || v is sbyte) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is ulong) return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            if (v is DateTimeOffset) return ((DateTimeOffset)v).DateTime;
            if (v is TimeSpan) return ((TimeSpan)v).ToString();

            if (_typeSet)
            {
                // A value of another type than the declared one is converted as SQL CE would.
                try
                {
                    switch (_dbType)
                    {
                        case DbType.DateTime:
                        case DbType.DateTime2:
                        case DbType.Date:
                            if (v is string) return SqlCeDateTimeFunction.ToDateTime(v) ?? (object)DBNull.Value;
                            break;
                        case DbType.Int32:
                            if (v is string || v is bool) return Convert.ToInt32(v, CultureInfo.InvariantCulture);
                            break;
                        case DbType.Int64:
                            if (v is string || v is bool) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
                            break;
                        case DbType.Boolean:
                            if (v is string) return ((string)v).Trim() == "1" || bool.Parse((string)v);
                            break;
                        case DbType.String:
                        case DbType.StringFixedLength:
                        case DbType.AnsiString:
                        case DbType.AnsiStringFixedLength:
                            if (v is DateTime) return ((DateTime)v).ToString(SqlCeDateTimeFunction.StorageFormat, CultureInfo.InvariantCulture);
                            if (v is IFormattable && !(v is byte[])) return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
                            break;
                    }
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            return v;
        }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> _items = new List<SqlCeParameter>();

        internal SqlCeParameterCollection() { }

        public new SqlCeParameter this[int index]
        {
            get { return _items[index]; }
            set { _items[index] = value; }
        }

        public new SqlCeParameter this[string parameterName]
        {
            get
            {
                int i = IndexOf(parameterName);
                if (i < 0) throw new IndexOutOfRangeException("No parameter named '" + parameterName + "'.");
                return _items[i];
            }
            set
            {
                int i = IndexOf(parameterName);
                if (i < 0) throw new IndexOutOfRangeException("No parameter named '" + parameterName + "'.");
                _items[i] = value;
            }
        }

        public SqlCeParameter Add(SqlCeParameter value)
        {
            if (value == null) throw new ArgumentNullException("value");
            _items.Add(value);
            return value;
        }

        public SqlCeParameter Add(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }

        public SqlCeParameter Add(string parameterName, SqlDbType type)
        {
            return Add(new SqlCeParameter(parameterName, type));
        }

        public SqlCeParameter Add(string parameterName, SqlDbType type, int size)
        {
            return Add(new SqlCeParameter(parameterName, type, size));
        }

        public SqlCeParameter Add(string parameterName, SqlDbType type, int size, string sourceColumn)
        {
            return Add(new SqlCeParameter(parameterName, type, size, sourceColumn));
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }

        public override int Add(object value)
        {
            Add((SqlCeParameter)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values) Add((SqlCeParameter)v);
        }

        public override void Clear() { _items.Clear(); }

        public override bool Contains(object value) { return _items.Contains(value as SqlCeParameter); }

        public override bool Contains(string value) { return IndexOf(value) >= 0; }

        public override void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }

        public override int Count { get { return _items.Count; } }

        public override IEnumerator GetEnumerator() { return _items.GetEnumerator(); }

        public override int IndexOf(object value) { return _items.IndexOf(value as SqlCeParameter); }

        public override int IndexOf(string parameterName)
        {
            string wanted = Bare(parameterName);
            for (int i = 0; i < _items.Count; i++)
                if (string.Equals(Bare(_items[i].ParameterName), wanted, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        private static string Bare(string name)
        {
            if (string.IsNullOrEmpty(name)) return string.Empty;
            return name[0] == '@' || name[0] == ':' || name[0] == '$' ? name.Substring(1) : name;
        }

        public override void Insert(int index, object value) { _items.Insert(index, (SqlCeParameter)value); }

        public override bool IsFixedSize { get { return false; } }

        public override bool IsReadOnly { get { return false; } }

        public override bool IsSynchronized { get { return false; } }

        public override void Remove(object value) { _items.Remove((SqlCeParameter)value); }

        public override void RemoveAt(int index) { _items.RemoveAt(index); }

        public override void RemoveAt(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i >= 0) _items.RemoveAt(i);
        }

        public override object SyncRoot { get { return ((ICollection)_items).SyncRoot; } }

        protected override DbParameter GetParameter(int index) { return _items[index]; }

        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }

        protected override void SetParameter(int index, DbParameter value) { _items[index] = (SqlCeParameter)value; }

        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (SqlCeParameter)value; }
    }
}
