/*
 * Extension helpers that turn ints and objects into other forms and look up an element by index
 * with a fallback value; each method works on its own and keeps no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telemetry.Custom_Controls
{
    public static class NumericManipulator
    {
        public static string ConvertIntToString(this int i)
        {
            var a =i.ToString();

            var b = System.Convert.ToString(i);

            var c = string.Format("{0}", i);

            var d = string.Empty + i;

            var e = new StringBuilder().Append(i).ToString();

            // The returned text is i.ToString() under the current culture, so -42 gives "-42".
            return a;
        }

        public static T ElementAtOrDefault<T>(this IEnumerable<T> list1, int index, T @default)
        {
            // ToList enumerates the whole sequence first, even for an index near the start; an
            // index below 0, or at or past Count, returns @default, so {5, 6} at index 2 gives
            // @default.
            var list = list1.ToList();
            if (index < 0 || index >= list.Count)
            {
                return @default;
            }
            return list[index];
        }




        public static int ConvertObjectToInt(this Object o)
        {
            // Convert.ToInt32 turns null into 0, parses strings such as "12", rounds a double 2.5
            // to 2 and 3.5 to 4, and throws InvalidCastException for types it cannot convert.
            return System.Convert.ToInt32(o);
        }

        public static void Main2()
        {
            double num = 11.1;
            for (int i = 0; i <= 5; i++)
            {
                num = RoundValueAndAdd(num);
            }

            num = 11.5;
            RoundValueAndAdd(num);
        }
        private static double RoundValueAndAdd(double value)
        {
            double num = 11.5;
            Math.Round(num, MidpointRounding.AwayFromZero);
            Math.Round(value, MidpointRounding.AwayFromZero);
            double newValue = value + 0.1;
            return newValue;
        }
    }
}
