/*
 * Shows the caller's table as a checked column list, lets the user reorder it, and on a menu click
 * takes the checked columns in list order, asks for a file name, then sorts and trims the table
 * and writes it through the strategy named by the menu item. The caller must set DataForExport and
 * the sort properties before the form loads. Nothing is written when the data is null, no column
 * is checked or the save dialog is cancelled.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Core.Common;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Export of a shown table (an archive or the actual values) to an Excel or a text file. The
    /// user picks the columns and their order; the rows keep the grid's sort. The format follows
    /// the menu item chosen (ExportStrategyFactory picks the strategy by its name). After a
    /// successful export the form closes with OK and ExportedFilePath holds the file written.
    /// </summary>
    public partial class ExporterForm : BaseForm
    {
        /// <summary>
        /// One exporter serves every export from this form; it reads the checked columns, sorts the
        /// table and keeps only the chosen columns.
        /// </summary>
        private readonly Exporter _exporter = new Exporter();

        public ExporterForm()
        {
            InitializeComponent();
        }

        #region Properties

        public DataTable DataForExport { get; set; }

        public ArchiveStructureParams ArchiveParameters { get; set; }

        public MainForm MainFormInstance { get; set; }

        public DataGridViewColumn SortColumn { get; set; }

        public SortOrder SortOrder { get; set; }

        /// <summary>
        /// Proposed file name, without folder and extension.
        /// </summary>
        public string ExportedFileName { get; set; }

        /// <summary>
        /// Full path of the file written by the last export.
        /// </summary>
        public string ExportedFilePath { get; private set; }

        #endregion

        private void ExporterForm_Load(object sender, EventArgs e)
        {
            columnsCheckedListBox.Items.Clear();
            // The list is built only on load, so a table given later does not refill it.
            if (DataForExport == null) return;
            foreach (DataColumn column in DataForExport.Columns)
            {
                columnsCheckedListBox.Items.Add(column.ColumnName, true);
            }
        }

        private void upButton_Click(object sender, EventArgs e)
        {
            MoveSelectedColumn(-1);
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            MoveSelectedColumn(1);
        }

        /// <summary>
        /// Moves the selected column one place and keeps its check mark and selection. With five
        /// items, index 4 moved down gives 5, which is not below the count of 5, so nothing moves;
        /// the same holds for index 0 moved up.
        /// </summary>
        private void MoveSelectedColumn(int step)
        {
            int index = columnsCheckedListBox.SelectedIndex;
            int newIndex = index + step;
            if (index < 0 || newIndex < 0 || newIndex >= columnsCheckedListBox.Items.Count) return;
            object item = columnsCheckedListBox.Items[index];
            // Removing and inserting an item resets its check state, so the state is saved first
            // and set again after the insert.
            bool isChecked = columnsCheckedListBox.GetItemChecked(index);
            columnsCheckedListBox.Items.RemoveAt(index);
            columnsCheckedListBox.Items.Insert(newIndex, item);
            columnsCheckedListBox.SetItemChecked(newIndex, isChecked);
            columnsCheckedListBox.SelectedIndex = newIndex;
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem menuItem = (ToolStripItem)sender;
            if (DataForExport == null) return;

            string[] columns = _exporter.GetChoosedColumnsToExport(columnsCheckedListBox).ToArray();
            // With no column checked the save dialog is not even shown.
            if (columns.Length == 0) return;

            // Any item other than the Excel one gets the text filter, while the writer is chosen
            // separately from the item's name.
            bool excel = menuItem == exportToExcelToolStripMenuItem;
            exportSaveFileDialog.Filter = excel ? "Excel (*.xls)|*.xls|Excel (*.xlsx)|*.xlsx" : "Text (*.txt)|*.txt";
            exportSaveFileDialog.DefaultExt = excel ? "xls" : "txt";
            exportSaveFileDialog.FileName = MakeValidFileName(ExportedFileName);
            if (exportSaveFileDialog.ShowDialog(this) != DialogResult.OK) return;

            // Sorting and trimming run only after the user has confirmed a file name.
            DataTable sorted = _exporter.SortDataTable(DataForExport, SortOrder, SortColumn);
            DataTable table = _exporter.GetDataTableForExport(sorted, columns);

            ExportContext context = ExportStrategyFactory.CreateContext(menuItem.Name);
            Cursor = Cursors.WaitCursor;
            // If the export throws, the cursor is still reset, but the form stays open and
            // ExportedFilePath keeps its old value.
            try
            {
                context.ExportData(exportSaveFileDialog.FileName, table);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            ExportedFilePath = exportSaveFileDialog.FileName;
            DialogResult = DialogResult.OK;
        }

        private static string MakeValidFileName(string name)
        {
            if (string.IsNullOrEmpty(name)) return string.Empty;
            // Each character not allowed in a file name becomes an underscore, so "Archive 1/2"
            // becomes "Archive 1_2".
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name;
        }

        public override void ChangeResources()
        {
            Text = Resources.exportRecordsText;
            upButton.Text = Resources.uPExporterButtonText;
            downButton.Text = Resources.downExporterButtonText;
            exportToolStripDropDownButton.Text = Resources.exportArchiveButtonText;
            cancelButton.Text = Resources.Cancel;
        }
    }
}
