// Stand-in for SQL Server Compact's built-in CONVERT(DATETIME, x[, style]): an SQLite scalar
// function SQLCE_DATETIME registered with Mono.Data.Sqlite. It answers the text form that
// Mono.Data.Sqlite itself writes for DateTime values ("yyyy-MM-dd HH:mm:ss.FFFFFFF"), so that a
// converted column compares correctly with a DateTime parameter and with stored DATETIME values.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    [SqliteFunction(Name = "SQLCE_DATETIME", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class SqlCeDateTimeFunction : SqliteFunction
    {
        internal const string StorageFormat = "yyyy-MM-dd HH:mm:ss.FFFFFFF";

        private static readonly string[] IsoFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss",
            "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMddHHmmss",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy-MM-dd HH:mm:ss.FFFFFFFK"
        };

        private static readonly string[] OtherFormats =
        {
            "d.M.yyyy H:mm:ss", "d.M.yyyy H:mm", "d.M.yyyy", "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy",
            "M/d/yyyy h:mm:ss tt", "M/d/yyyy H:mm:ss", "M/d/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy"
        };

        public override object Invoke(object[] args)
        {
            if (args == null || args.Length == 0)
                return null;
            DateTime? value = ToDateTime(args[0]);
            if (value == null)
                return null;
            return value.Value.ToString(StorageFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>Reads what SQLite hands over (text, number or DateTime) as a DateTime.</summary>
        internal static DateTime? ToDateTime(object v)
        {
            if (v == null || v is DBNull)
                return null;
            if (v is DateTime)
                return (DateTime)v;
            if (v is string)
            {
                string s = ((string)v).Trim();
                if (s.Length == 0)
                    return null;
                DateTime d;
                if (DateTime.TryParseExact(s, IsoFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                    return d;
                if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                    return d;
                if (DateTime.TryParseExact(s, OtherFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                    return d;
                if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                    return d;
                throw new SqliteException("Conversion failed when converting '" + s + "' to datetime.");
            }
            if (v is long || v is int || v is double || v is float || v is decimal)
            {
                // SQL Server reads a number as days since 1900-01-01.
                return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, CultureInfo.InvariantCulture));
            }
            return null;
        }
    }
}
