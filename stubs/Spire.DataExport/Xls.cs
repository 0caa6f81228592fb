// Stand-in for Spire.DataExport (Spire.DataExport.XLS namespace): CellExport, WorkSheet and the
// cell format types of the data-export library, which no package registry serves. The workbook is
// written by the NPOI package (.xls through HSSF, .xlsx through XSSF).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using Spire.DataExport.Common;

namespace Spire.DataExport.XLS
{
    /// <summary>Font colours. Default leaves the workbook's automatic colour.</summary>
    public enum CellColor
    {
        Default = 0,
        Blue
    }

    public enum XlsFontUnderline
    {
        None = 0,
        Underline
    }

    public enum HorizontalAlignment
    {
        General = 0,
        Center
    }

    public enum VerticalAlignment
    {
        Bottom = 0,
        Top
    }

    /// <summary>A font description; unset parts fall back to the sheet's default font.</summary>
    public class XlsFont
    {
        public string Name { get; set; }
        public bool Bold { get; set; }
        /// <summary>Size in points; 0 means the default size.</summary>
        public float Size { get; set; }
        public CellColor Color { get; set; }
        public XlsFontUnderline Underline { get; set; }
    }

    public class CellAlignment
    {
        public HorizontalAlignment Horizontal { get; set; }
        public VerticalAlignment Vertical { get; set; }
    }

    public class CellFormat
    {
        private readonly XlsFont _font = new XlsFont();
        private readonly CellAlignment _alignment = new CellAlignment();

        public XlsFont Font { get { return _font; } }
        public CellAlignment Alignment { get { return _alignment; } }
    }

    /// <summary>
    /// Cell formats of the written sheets. TitlesFormat is used for the row of column titles and
    /// DefaultFont for the data cells; the other formats are kept for parts of a sheet this
    /// export never writes (header, footer, aggregates, notes, hyperlinks).
    /// </summary>
    public class SheetOptions
    {
        private readonly CellFormat _aggregate = new CellFormat();
        private readonly CellFormat _customData = new CellFormat();
        private readonly XlsFont _defaultFont = new XlsFont();
        private readonly CellFormat _footer = new CellFormat();
        private readonly CellFormat _header = new CellFormat();
        private readonly CellFormat _hyperlink = new CellFormat();
        private readonly CellFormat _note = new CellFormat();
        private readonly CellFormat _titles = new CellFormat();

        public CellFormat AggregateFormat { get { return _aggregate; } }
        public CellFormat CustomDataFormat { get { return _customData; } }
        public XlsFont DefaultFont { get { return _defaultFont; } }
        public CellFormat FooterFormat { get { return _footer; } }
        public CellFormat HeaderFormat { get { return _header; } }
        public CellFormat HyperlinkFormat { get { return _hyperlink; } }
        public CellFormat NoteFormat { get { return _note; } }
        public CellFormat TitlesFormat { get { return _titles; } }
    }

    /// <summary>One sheet of the workbook: the table it shows and where its data starts.</summary>
    public class WorkSheet
    {
        public DataTable DataTable { get; set; }
        public ExportSource DataSource { get; set; }
        /// <summary>Zero-based column where the first table column is written.</summary>
        public int StartDataCol { get; set; }
        public bool AutoFitColWidth { get; set; }
    }

    /// <summary>
    /// Writes its sheets to a workbook: per sheet a row of column titles and one row per table
    /// row. The file name's extension picks the format: ".xlsx" gives an Office Open XML workbook,
    /// anything else the binary .xls format. A .xls sheet longer than the format allows goes on in
    /// further sheets, each with its own title row. Numbers, dates and times are written as typed
    /// cells with the number formats of DataFormats (Excel shows them in the reader's locale, so
    /// CultureName does not apply to the workbook).
    /// </summary>
    public class CellExport : DataExportBase
    {
        private const int XlsMaxRows = 65536;
        private const int XlsMaxCols = 256;
        private const int MaxCellText = 32767;

        private readonly SheetOptions _sheetOptions = new SheetOptions();
        private readonly List<WorkSheet> _sheets = new List<WorkSheet>();

        public bool AutoFitColWidth { get; set; }
        public SheetOptions SheetOptions { get { return _sheetOptions; } }
        public List<WorkSheet> Sheets { get { return _sheets; } }

        public void SaveToFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");
            if (_sheets.Count == 0)
                throw new InvalidOperationException("No sheet was added to export.");

            bool xlsx = string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase);
            IWorkbook workbook = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            try
            {
                var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                int maxRows = xlsx ? 1048576 : XlsMaxRows;
                int maxCols = xlsx ? 16384 : XlsMaxCols;

                IFont dataFont = MakeFont(workbook, SheetOptions.DefaultFont, null);
                IFont titleFont = MakeFont(workbook, SheetOptions.TitlesFormat.Font, SheetOptions.DefaultFont);
                ICellStyle titleStyle = workbook.CreateCellStyle();
                titleStyle.SetFont(titleFont);
                Align(titleStyle, SheetOptions.TitlesFormat.Alignment);

                for (int s = 0; s < _sheets.Count; s++)
                {
                    WorkSheet ws = _sheets[s];
                    DataTable table = RequireTable(ws.DataSource, ws.DataTable);
                    if (ws.StartDataCol < 0 || ws.StartDataCol + table.Columns.Count > maxCols)
                        throw new InvalidOperationException("The table does not fit in the sheet's columns.");

                    // One style per column, carrying the number format of the column's kind.
                    var styles = new ICellStyle[table.Columns.Count];
                    var kinds = new ValueKind[table.Columns.Count];
                    IDataFormat dataFormat = workbook.CreateDataFormat();
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        kinds[c] = DataFormats.KindOf(table.Columns[c].DataType);
                        ICellStyle style = workbook.CreateCellStyle();
                        style.SetFont(dataFont);
                        string format = ExcelFormat(kinds[c]);
                        if (!string.IsNullOrEmpty(format))
                            style.DataFormat = dataFormat.GetFormat(format);
                        styles[c] = style;
                    }

                    string baseName = string.IsNullOrEmpty(table.TableName) ? "Sheet" + (s + 1) : table.TableName;
                    bool autoFit = AutoFitColWidth || ws.AutoFitColWidth;
                    var widths = new int[table.Columns.Count];

                    var rows = new List<DataRow>();
                    foreach (DataRow r in table.Rows)
                        if (r.RowState != DataRowState.Deleted) rows.Add(r);

                    int perSheet = maxRows - 1;
                    int part = 0;
                    int done = 0;
                    do
                    {
                        part++;
                        string name = UniqueName(names, part == 1 ? baseName : baseName + " (" + part + ")");
                        ISheet sheet = workbook.CreateSheet(name);

                        IRow titleRow = sheet.CreateRow(0);
                        for (int c = 0; c < table.Columns.Count; c++)
                        {
                            ICell cell = titleRow.CreateCell(ws.StartDataCol + c);
                            string title = table.Columns[c].Caption ?? table.Columns[c].ColumnName;
                            cell.SetCellValue(title);
                            cell.CellStyle = titleStyle;
                            widths[c] = Math.Max(widths[c], title.Length);
                        }

                        int count = Math.Min(perSheet, rows.Count - done);
                        for (int i = 0; i < count; i++)
                        {
                            DataRow dr = rows[done + i];
                            IRow row = sheet.CreateRow(i + 1);
                            for (int c = 0; c < table.Columns.Count; c++)
                            {
                                object value = dr[c];
                                ICell cell = row.CreateCell(ws.StartDataCol + c);
                                cell.CellStyle = styles[c];
                                SetValue(cell, value, kinds[c]);
                                if (autoFit)
                                    widths[c] = Math.Max(widths[c], DataFormats.FormatValue(value).Length);
                            }
                        }
                        done += count;

                        if (autoFit)
                        {
                            // Width from the longest text in the column (in characters), so no
                            // font files are needed to measure.
                            for (int c = 0; c < table.Columns.Count; c++)
                                sheet.SetColumnWidth(ws.StartDataCol + c, Math.Min(255, widths[c] + 2) * 256);
                        }
                    } while (done < rows.Count);
                }

                using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(stream);
                }
            }
            finally
            {
                workbook.Close();
            }
        }

        private string ExcelFormat(ValueKind kind)
        {
            string format = DataFormats.FormatFor(kind);
            if (!string.IsNullOrEmpty(format)) return format;
            switch (kind)
            {
                case ValueKind.DateTime: return "yyyy-mm-dd hh:mm:ss";
                case ValueKind.Time: return "hh:mm:ss";
                default: return null;
            }
        }

        private static void SetValue(ICell cell, object value, ValueKind kind)
        {
            if (value == null || value is DBNull)
            {
                cell.SetBlank();
                return;
            }
            switch (kind)
            {
                case ValueKind.Integer:
                case ValueKind.Float:
                case ValueKind.Currency:
                    cell.SetCellValue(Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture));
                    return;
                case ValueKind.DateTime:
                    DateTime dt = value is DateTimeOffset ? ((DateTimeOffset)value).DateTime : (DateTime)value;
                    cell.SetCellValue(dt);
                    return;
                case ValueKind.Time:
                    cell.SetCellValue(((TimeSpan)value).TotalDays);
                    return;
                case ValueKind.Boolean:
                    cell.SetCellValue((bool)value);
                    return;
                default:
                    string text = Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
                    if (text.Length > MaxCellText) text = text.Substring(0, MaxCellText);
                    cell.SetCellValue(text);
                    return;
            }
        }

        private static IFont MakeFont(IWorkbook workbook, XlsFont font, XlsFont fallback)
        {
            IFont f = workbook.CreateFont();
            string name = !string.IsNullOrEmpty(font.Name) ? font.Name : (fallback != null ? fallback.Name : null);
            if (!string.IsNullOrEmpty(name)) f.FontName = name;
            float size = font.Size > 0 ? font.Size : (fallback != null ? fallback.Size : 0);
            if (size > 0) f.FontHeightInPoints = size;
            f.IsBold = font.Bold || (fallback != null && fallback.Bold);
            CellColor color = font.Color != CellColor.Default ? font.Color : (fallback != null ? fallback.Color : CellColor.Default);
            if (color == CellColor.Blue) f.Color = IndexedColors.Blue.Index;
            XlsFontUnderline underline = font.Underline != XlsFontUnderline.None ? font.Underline
                : (fallback != null ? fallback.Underline : XlsFontUnderline.None);
            if (underline == XlsFontUnderline.Underline) f.Underline = FontUnderlineType.Single;
            return f;
        }

        private static void Align(ICellStyle style, CellAlignment alignment)
        {
            if (alignment.Horizontal == HorizontalAlignment.Center)
                style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            if (alignment.Vertical == VerticalAlignment.Top)
                style.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Top;
        }

        private static string UniqueName(HashSet<string> names, string wanted)
        {
            string safe = WorkbookUtil.CreateSafeSheetName(wanted);
            string name = safe;
            int n = 2;
            while (names.Contains(name))
            {
                string suffix = " " + n++;
                name = (safe.Length + suffix.Length > 31 ? safe.Substring(0, 31 - suffix.Length) : safe) + suffix;
            }
            names.Add(name);
            return name;
        }
    }
}
