// Stand-in for Spire.DataExport (Spire.DataExport.Common namespace): the shared export options
// (data source kind, action after export, value formats) of the data-export library, which no
// package registry serves. Only the members the program uses are here.
using System;
using System.Data;
using System.Globalization;

namespace Spire.DataExport.Common
{
    /// <summary>Where an export takes its rows from. The program only exports DataTables.</summary>
    public enum ExportSource
    {
        DataTable = 0
    }

    /// <summary>What happens once the file is written. The program always asks for nothing.</summary>
    public enum ActionType
    {
        None = 0
    }

    /// <summary>
    /// Format strings for the kinds of values and the culture used to write them as text.
    /// A null or empty format leaves the value in its default form.
    /// </summary>
    public class DataFormats
    {
        public string CultureName { get; set; }
        public string Currency { get; set; }
        public string DateTime { get; set; }
        public string Float { get; set; }
        public string Integer { get; set; }
        public string Time { get; set; }

        /// <summary>The culture named by CultureName, or the current culture when none or unknown.</summary>
        public CultureInfo GetCulture()
        {
            if (!string.IsNullOrEmpty(CultureName))
            {
                try { return CultureInfo.GetCultureInfo(CultureName); }
                catch (CultureNotFoundException) { }
            }
            return CultureInfo.CurrentCulture;
        }

        /// <summary>The kind of value a column holds, which picks the format.</summary>
        public static ValueKind KindOf(Type t)
        {
            if (t == null) return ValueKind.Text;
            if (t == typeof(decimal)) return ValueKind.Currency;
            if (t == typeof(double) || t == typeof(float)) return ValueKind.Float;
            if (t == typeof(byte) || t == typeof(sbyte) || t == typeof(short) || t == typeof(ushort) ||
                t == typeof(int) || t == typeof(uint) || t == typeof(long) || t == typeof(ulong))
                return ValueKind.Integer;
            if (t == typeof(System.DateTime) || t == typeof(DateTimeOffset)) return ValueKind.DateTime;
            if (t == typeof(TimeSpan)) return ValueKind.Time;
            if (t == typeof(bool)) return ValueKind.Boolean;
            return ValueKind.Text;
        }

        /// <summary>The format string set for a kind of value (null when none is set).</summary>
        public string FormatFor(ValueKind kind)
        {
            switch (kind)
            {
                case ValueKind.Currency: return string.IsNullOrEmpty(Currency) ? Float : Currency;
                case ValueKind.Float: return Float;
                case ValueKind.Integer: return Integer;
                case ValueKind.DateTime: return DateTime;
                case ValueKind.Time: return Time;
                default: return null;
            }
        }

        /// <summary>A value as text, with the format of its kind and the culture set here.</summary>
        public string FormatValue(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            CultureInfo culture = GetCulture();
            ValueKind kind = KindOf(value.GetType());
            string format = FormatFor(kind);
            try
            {
                switch (kind)
                {
                    case ValueKind.Time:
                        // A time of day: the format is a DateTime pattern (HH:mm:ss), so the span is
                        // laid on an empty date.
                        TimeSpan ts = (TimeSpan)value;
                        if (!string.IsNullOrEmpty(format) && ts >= TimeSpan.Zero && ts < TimeSpan.FromDays(1))
                            return new System.DateTime(ts.Ticks).ToString(format, culture);
                        return ts.ToString();
                    case ValueKind.Boolean:
                        return ((bool)value).ToString(culture);
                    default:
                        IFormattable f = value as IFormattable;
                        if (f != null) return f.ToString(string.IsNullOrEmpty(format) ? null : format, culture);
                        return Convert.ToString(value, culture);
                }
            }
            catch (FormatException)
            {
                return Convert.ToString(value, culture);
            }
        }
    }

    /// <summary>Kinds of values that have their own format.</summary>
    public enum ValueKind
    {
        Text,
        Integer,
        Float,
        Currency,
        DateTime,
        Time,
        Boolean
    }

    /// <summary>What every export has: value formats and the action after export.</summary>
    public abstract class DataExportBase
    {
        private readonly DataFormats _dataFormats = new DataFormats();

        public ActionType ActionAfterExport { get; set; }

        public DataFormats DataFormats
        {
            get { return _dataFormats; }
        }

        /// <summary>Checks the source the caller chose and gives back its table.</summary>
        protected static DataTable RequireTable(ExportSource source, DataTable table)
        {
            if (source != ExportSource.DataTable)
                throw new NotSupportedException("Only a DataTable source can be exported.");
            if (table == null)
                throw new InvalidOperationException("No DataTable was given to export.");
            return table;
        }
    }
}
