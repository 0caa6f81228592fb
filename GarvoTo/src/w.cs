using System.Globalization;

namespace GarvoTo
{
    /// <summary>
    /// Stand-in for the lookup of the program's hidden strings. Nothing is decoded here: a key comes
    /// back as its own number in text, which is not the hidden text, so that the code around a lookup
    /// runs. Resources, SQL and names that come through it are therefore not the real ones.
    /// </summary>
    public static class w
    {
        public static string dg(int key)
        {
            return key.ToString(CultureInfo.InvariantCulture);
        }
    }
}
