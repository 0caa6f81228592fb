// Stand-in for Spire.DataExport (Spire.DataExport.TXT namespace): TXTExport, the text-file export
// of the data-export library, which no package registry serves. It writes the file itself.
using System;
using System.Data;
using System.IO;
using System.Text;
using Spire.DataExport.Common;

namespace Spire.DataExport.TXT
{
    /// <summary>
    /// Writes a DataTable as delimited text: a first line of column titles (captions), then one
    /// line per row. Fields are separated by a tab; a field that holds a tab, a double quote or a
    /// line break is put in double quotes with its quotes doubled. Values are formatted by
    /// DataFormats in the culture it names. The file is UTF-8 and an existing file is replaced.
    /// </summary>
    public class TXTExport : DataExportBase
    {
        private const char Delimiter = '\t';
        private const char Quote = '"';

        public ExportSource DataSource { get; set; }
        public DataTable DataTable { get; set; }
        public string FileName { get; set; }

        public void SaveToFile()
        {
            if (string.IsNullOrEmpty(FileName))
                throw new InvalidOperationException("FileName is not set.");
            DataTable table = RequireTable(DataSource, DataTable);

            using (var writer = new StreamWriter(FileName, false, new UTF8Encoding(true)))
            {
                var line = new StringBuilder();
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    if (c > 0) line.Append(Delimiter);
                    line.Append(Field(table.Columns[c].Caption));
                }
                writer.WriteLine(line.ToString());

                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    line.Length = 0;
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        if (c > 0) line.Append(Delimiter);
                        line.Append(Field(DataFormats.FormatValue(row[c])));
                    }
                    writer.WriteLine(line.ToString());
                }
            }
        }

        private static string Field(string text)
        {
            if (text == null) return string.Empty;
            if (text.IndexOf(Delimiter) < 0 && text.IndexOf(Quote) < 0 &&
                text.IndexOf('\r') < 0 && text.IndexOf('\n') < 0)
                return text;
            return Quote + text.Replace("\"", "\"\"") + Quote;
        }
    }
}
