/*
 * String extensions that take a file's base name from a backslash path, zero-pad text to ten
 * characters and parse a float in invariant culture.
 */
using System.Globalization;

namespace Core.Common
{
    public static class StringManipulator
    {
        public static string GetString(this string p)
        {
            var lastPos = p.LastIndexOf("\\");
            // A string with no backslash, or with one only at position 0, is returned as it is,
            // ".sdf" included.
            if (lastPos < 1)
            {
                return p;
            }
            // The text after the last backslash loses every ".sdf", since Replace removes it
            // wherever it appears, so "C:\data\station.sdf" gives "station".
            return p.Substring((lastPos + 1)).Replace(".sdf", string.Empty);
        }

        public static string AddLeadingZero(this string stringToFormat)
        {
            if (!string.IsNullOrEmpty(stringToFormat))
            {
                if (stringToFormat.Length < 10)
                {
                    // The target width works out to 10, so "12345" becomes "0000012345"; null,
                    // empty and strings of 10 or more characters come back unchanged.
                    return stringToFormat.PadLeft((stringToFormat.Length + (10 - stringToFormat.Length)), '0');
                }
            }
            return stringToFormat;
        }

        public static float StringToFloat(string valueToConvert)
        {
            if (string.IsNullOrEmpty(valueToConvert) || string.IsNullOrWhiteSpace(valueToConvert) || valueToConvert=="")
            {
                // Null, empty or whitespace-only input gives 0 instead of throwing.
                return new float();
            }
            else
{
                // Invariant culture expects a dot as the decimal separator, so "3.5" gives 3.5 on
                // any machine; non-numeric text throws FormatException.
                return System.Convert.ToSingle(valueToConvert, CultureInfo.InvariantCulture);
            }
        }
    }
}
