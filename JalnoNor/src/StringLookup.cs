using System.Globalization;

namespace JalnoNor
{
    /// <summary>
    /// Stand-in for the lookup of this assembly's hidden strings. Nothing is decoded here: a key comes
    /// back as its own number in text, which is not the hidden text, so that the code around a lookup
    /// runs. Captions, table and column names and SQL that come through it are therefore not the real ones.
    /// </summary>
    internal static class StringLookup
    {
        public static string bh(int key)
        {
            return key.ToString(CultureInfo.InvariantCulture);
        }

        public static string Get(int key)
        {
            return bh(key);
        }
    }
}
