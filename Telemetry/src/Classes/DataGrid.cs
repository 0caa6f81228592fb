using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GarvoTo;

namespace WebCrawler.Grid
{
    /// <summary>
    /// The grid of the archive, actual value and map pages: a DataGridView that writes a text
    /// over its empty area when it has no rows (EmptyDataText), limits the rows a user may add
    /// (NoOfRowAllow), knows which archive it shows (ArchiveToReadName) and has the column helpers
    /// the pages call after binding.
    /// </summary>
    public class DataGrid : DataGridView
    {
        public enum HorizontalAlign
        {
            Left,
            Center,
            Right
        }

        public enum VerticalAlign
        {
            Top,
            Middle,
            Bottom
        }

        private string _emptyDataText = string.Empty;
        private int _noOfRowAllow;
        private DataGridViewAutoSizeColumnsMode _autoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

        /// <summary>
        /// Applied once the grid has its handle, after the designer has added all its columns:
        /// Mono's DataGridView sizes every column at each one that Columns.AddRange adds and then
        /// reads cells the later columns do not have yet.
        /// </summary>
        public new DataGridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return IsHandleCreated ? base.AutoSizeColumnsMode : _autoSizeColumnsMode; }
            set
            {
                _autoSizeColumnsMode = value;
                if (IsHandleCreated) base.AutoSizeColumnsMode = value;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            base.AutoSizeColumnsMode = _autoSizeColumnsMode;
        }

        /// <summary>Text drawn over the grid while it has no rows; nothing when empty.</summary>
        [DefaultValue("")]
        public string EmptyDataText
        {
            get { return _emptyDataText; }
            set
            {
                _emptyDataText = value ?? string.Empty;
                Invalidate();
            }
        }

        [DefaultValue(HorizontalAlign.Left)]
        public HorizontalAlign EmptyDataTextHorizontalAlign { get; set; }

        [DefaultValue(VerticalAlign.Top)]
        public VerticalAlign EmptyDataTextVerticalAlign { get; set; }

        /// <summary>Shift of the empty-data text from its aligned place, in pixels.</summary>
        [DefaultValue(0F)]
        public float EmptyDataTextLocationX { get; set; }

        [DefaultValue(0F)]
        public float EmptyDataTextLocationY { get; set; }

        /// <summary>
        /// Most rows a user may have (the new row not counted): when they are reached the grid
        /// stops offering a new row. 0 is no limit.
        /// </summary>
        [DefaultValue(0)]
        public int NoOfRowAllow
        {
            get { return _noOfRowAllow; }
            set
            {
                _noOfRowAllow = value < 0 ? 0 : value;
                ApplyRowLimit();
            }
        }

        /// <summary>The archive the grid shows (sub command of its read).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Communication.SUB_COMMAND ArchiveToReadName { get; set; }

        /// <summary>Number of rows without the row for a new record.</summary>
        public int DataGridViewRowsCount()
        {
            int count = Rows.Count;
            if (AllowUserToAddRows && count > 0 && Rows[count - 1].IsNewRow) count--;
            return count;
        }

        /// <summary>
        /// True for the row for a new record and for a row whose cells are all empty (null,
        /// DBNull or blank text).
        /// </summary>
        public static bool IsDataGridViewCellEmpty(DataGridViewRow row)
        {
            if (row == null || row.IsNewRow) return true;
            foreach (DataGridViewCell cell in row.Cells)
            {
                object value = cell.Value;
                if (value == null || value is DBNull) continue;
                if (value is string && string.IsNullOrWhiteSpace((string)value)) continue;
                return false;
            }
            return true;
        }

        /// <summary>Shows or hides the column of that name; no column, no change.</summary>
        public void SetColumnVisible(string columnName, bool visible)
        {
            DataGridViewColumn column = Columns[columnName];
            if (column != null) column.Visible = visible;
        }

        /// <summary>Every column sorts by a click on its header.</summary>
        public void SetDataGridViewSort()
        {
            foreach (DataGridViewColumn column in Columns)
                column.SortMode = DataGridViewColumnSortMode.Automatic;
        }

        /// <summary>Date-time columns show date and time (with seconds) of the current culture.</summary>
        public void SetDateTimeFormat()
        {
            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.ValueType == typeof(DateTime) || column.ValueType == typeof(DateTime?))
                {
                    column.DefaultCellStyle.Format = format.ShortDatePattern + " " + format.LongTimePattern;
                    column.DefaultCellStyle.FormatProvider = CultureInfo.CurrentCulture;
                }
            }
        }

        /// <summary>Widths fit the headers and the cells.</summary>
        public void ResizeDataGridView()
        {
            AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            base.OnUserAddedRow(e);
            ApplyRowLimit();
        }

        protected override void OnUserDeletedRow(DataGridViewRowEventArgs e)
        {
            base.OnUserDeletedRow(e);
            ApplyRowLimit();
        }

        private void ApplyRowLimit()
        {
            if (_noOfRowAllow > 0 && !ReadOnly)
                AllowUserToAddRows = DataGridViewRowsCount() < _noOfRowAllow;
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            Invalidate();
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(_emptyDataText) || DataGridViewRowsCount() > 0) return;

            Rectangle area = ClientRectangle;
            if (ColumnHeadersVisible && Columns.Count > 0)
            {
                area.Y += ColumnHeadersHeight;
                area.Height -= ColumnHeadersHeight;
            }
            area.Offset((int)EmptyDataTextLocationX, (int)EmptyDataTextLocationY);

            TextFormatFlags flags = TextFormatFlags.WordBreak;
            switch (EmptyDataTextHorizontalAlign)
            {
                case HorizontalAlign.Center: flags |= TextFormatFlags.HorizontalCenter; break;
                case HorizontalAlign.Right: flags |= TextFormatFlags.Right; break;
                default: flags |= TextFormatFlags.Left; break;
            }
            switch (EmptyDataTextVerticalAlign)
            {
                case VerticalAlign.Middle: flags |= TextFormatFlags.VerticalCenter; break;
                case VerticalAlign.Bottom: flags |= TextFormatFlags.Bottom; break;
                default: flags |= TextFormatFlags.Top; break;
            }
            TextRenderer.DrawText(e.Graphics, _emptyDataText, Font, area, ForeColor, flags);
        }
    }
}
