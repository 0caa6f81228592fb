namespace JalnoNor
{
    /// <summary>
    /// Texts of the map editors that are not looked up in GarvoTo's resources. The resource file
    /// these came from is not among the sources, so the texts are written here.
    /// </summary>
    internal static class customStr
    {
        /// <summary>
        /// The "not used" choice (ID 0) of the CTR object lists. It is passed as the resource key
        /// of a MyClassComboItem, which shows the key itself when the resources have no such text.
        /// </summary>
        internal static string NOT_USE
        {
            get { return "Not used"; }
        }

        /// <summary>
        /// One CTR object in a choice list: {0} the low byte of its id, {1} bits 12 and up,
        /// {2} bits 8 to 11, {3} its label; the low byte in hex, so an id of 0x1203 reads
        /// "0x03 (1.2) label".
        /// </summary>
        internal static string ID_0x_Dec3_Lbl
        {
            get { return "0x{0:X2} ({1}.{2}) {3}"; }
        }
    }
}
