namespace Telemetry
{
    /// <summary>
    /// One item of a combo box column: the text shown (Name) and the value stored (Value).
    /// DataTableExtension.ConvertToList fills it from the columns of the same names.
    /// </summary>
    public class ComboBoxItems
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
