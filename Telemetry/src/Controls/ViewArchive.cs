/*
 * Shows one archive or set of actual values in a read-only grid. The data comes either from a
 * .dt_all file's structures or from a station database table. Every Show method records the
 * archive type and, through ShowTable or GetActualValues, keeps a separate copy of the data for
 * export. That copy decides whether the Export button may appear, so it must be set before
 * ExportControlsVisible runs. A detail table with rows opens a second, linked grid in the lower
 * split panel. Open new file hands the chosen file back to MainForm together with this viewer's
 * archive type.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Core.Common;
using GarvoTo;
using GarvoTo.Properties;
using JalnoNor;
using static GarvoTo.Communication;
using static GarvoTo.PARAM;

namespace Telemetry
{
    /// <summary>
    /// Viewer of an archive (or of actual values) stored in a file: a .dt_all file read back
    /// through the archive structure, or a station database (.sdf) table. One instance per archive
    /// type sits in MainForm's content panel; "open new file" asks for another file and lets
    /// MainForm show it in the viewer of the same archive type.
    /// </summary>
    public partial class ViewArchive : BaseArchiveUserControl
    {
        /// <summary>
        /// Set by each Show method. Open new file uses it to reopen the same archive type, and
        /// export uses it in the file name.
        /// </summary>
        private ARCHIVETYPE _archiveType = ARCHIVETYPE.DATAREAD;
        /// <summary>
        /// Unformatted data for export. A null value hides the Export button and makes
        /// exportButton_Click do nothing.
        /// </summary>
        private DataTable _dataForExport;
        private readonly Classes.DeviceStatus _deviceStatus = new Classes.DeviceStatus();

        public ViewArchive()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Title of the viewer's tab (the archive's name).
        /// </summary>
        public string ViewArchiveTabPage
        {
            get { return viewArchiveTabPage.Text; }
            // The getter returns the shown text with the suffix included, not the value that was
            // last set.
            set { viewArchiveTabPage.Text = value + Classes.Utility.GetStringForTabsText(); }
        }

        #endregion

        #region Show

        /// <summary>
        /// Shows an archive read from a .dt_all file.
        /// </summary>
        public void ShowArchivFromDT(ArchiveStructureParams archiveParameters, ArchiveStructure archiveStructure)
        {
            _archiveType = archiveParameters.TypArchivu;
            // The station header is updated before the null check, so a missing archive still
            // shows which station the file belongs to.
            ShowStation(archiveParameters.TreeStructure);

            if (archiveStructure == null)
            {
                // A missing structure shows the archiveDoesNotExists message. A structure with no
                // rows reaches ShowTable below and shows dataGridViewEmptyDataText instead.
                ShowTable(null, null, Resources.archiveDoesNotExists);
                return;
            }

            var archiveDataTable = new DataTable();
            var archiveDetailDataTable = new DataTable();
            // Both tables are filled here. ShowTable opens the detail grid only if the detail
            // table ends up with rows.
            Views.SetDataTableFromArchiveStructure(archiveStructure, archiveDataTable, archiveDetailDataTable);
            ShowTable(archiveDataTable, archiveDetailDataTable, Resources.dataGridViewEmptyDataText);
        }

        /// <summary>
        /// Shows an archive table of a station database; detail holds the detail rows of the
        /// setup archive, null for the other archives.
        /// </summary>
        public void ShowArchiveFromDB(DataTable archive, DataTable detail, ARCHIVETYPE archiveType)
        {
            _archiveType = archiveType;
            // A database table carries no station tree, so the header is hidden rather than left
            // showing an earlier file's station.
            headerStrip1.Visible = false;
            ShowTable(archive, detail, Resources.archiveDoesNotExists);
        }

        /// <summary>
        /// Shows actual values read from a .dt_all file.
        /// </summary>
        public void GetActualValues(ActualStructure actualStructure, TreeStructure treeStructure)
        {
            _archiveType = ARCHIVETYPE.ACTUALVALUE;
            ShowStation(treeStructure);
            if (actualStructure == null)
            {
                ShowTable(null, null, Resources.archiveDoesNotExists);
                return;
            }
            var actualValue = new Entity.ActualValue.ActualValue();
            // Export data and shown data come from separate calls on the same structure, so the
            // grid's columns can differ from the exported ones.
            _dataForExport = actualValue.GetDataTableFromActualStructure(actualStructure);

            archiveSplitContainer.Panel2Collapsed = true;
            // Clearing the source first drops the previous binding and its generated columns
            // before the new list is bound.
            archiveDataGridView.DataSource = null;
            archiveDataGridView.DataSource = actualValue.GetActualValues(actualStructure);
            HideColumn("AddrVis");
            HideColumn("Tag");
            HideColumn("DeviceTag");
            HideColumn("SystemTag");
            archiveDataGridView.Visible = true;
            // Adding rows is turned off, so Rows.Count holds no placeholder row and equals the
            // number of values.
            SetRecordCount(archiveDataGridView.Rows.Count);
            ExportControlsVisible(true);
        }

        private void ShowStation(TreeStructure treeStructure)
        {
            // The header appears only when the first tree node's Tag is a SYSTEMDATA. A null tree,
            // an empty tree or any other tag hides it.
            if (treeStructure == null || treeStructure.Nodes == null || treeStructure.Nodes.Count == 0 || !(treeStructure.Nodes[0].Tag is SYSTEMDATA))
            {
                headerStrip1.Visible = false;
                return;
            }
            var systemData = (SYSTEMDATA)treeStructure.Nodes[0].Tag;
            stationIdentificationValueToolStripLabel.Text = systemData.NazevStanice.ByteArrayToString(systemData);
            deviceSerialNoValueToolStripLabel.Text = ((OBJEKTDATA)systemData).KonstParametry.VyrobniCisloPristroje.ToString().AddLeadingZero();
            headerStrip1.Visible = true;
        }

        private void ShowTable(DataTable archive, DataTable detail, string emptyText)
        {
            archiveDataGridView.DataSource = null;
            detailDataGridView.DataSource = null;
            // Any earlier master-detail view is reset first, so a plain archive never keeps a
            // stale detail pane.
            archiveSplitContainer.Panel2Collapsed = true;

            if (archive == null || archive.Rows.Count == 0)
            {
                // The export data is cleared before ExportControlsVisible, so the button stays
                // hidden even if it is shown again later without new data.
                _dataForExport = null;
                emptyLabel.Text = emptyText;
                emptyLabel.Visible = true;
                archiveDataGridView.Visible = false;
                SetRecordCount(0);
                ExportControlsVisible(false);
                return;
            }

            // The copy keeps the original boolean columns. Only the shown table has them turned
            // into strings, and exportButton_Click converts its own copy later.
            _dataForExport = archive.Copy();
            DataTable shownTable = archive.ChangeBoolToString();

            // A detail table with at least one row gets linked master and detail binding sources
            // and opens the lower pane. A null or empty detail table gives a flat grid.
            if (detail != null && detail.Rows.Count > 0)
            {
                var setupArchiveDataSource = Classes.Archive.GetSetupArchiveDataSource(shownTable, detail);
                archiveDataGridView.DataSource = setupArchiveDataSource.MasterBindingSource;
                detailDataGridView.DataSource = setupArchiveDataSource.DetailsBindingSource;
                archiveSplitContainer.Panel2Collapsed = false;
            }
            else
            {
                archiveDataGridView.DataSource = shownTable;
            }

            // Columns exist only after binding, so hiding and freezing must come after the
            // DataSource is set. The frozen Time column stays in view during horizontal scrolling.
            HideColumn("GAS_CONVERTER_SN");
            DataGridViewColumn timeColumn = archiveDataGridView.Columns["Time"];
            if (timeColumn != null) timeColumn.Frozen = true;

            emptyLabel.Visible = false;
            archiveDataGridView.Visible = true;
            SetRecordCount(archive.Rows.Count);
            ExportControlsVisible(true);
        }

        private void HideColumn(string columnName)
        {
            DataGridViewColumn column = archiveDataGridView.Columns[columnName];
            // The name indexer gives null for an unknown column, so absent columns are skipped
            // without error.
            if (column != null) column.Visible = false;
        }

        private void SetRecordCount(int count)
        {
            recordCountLabel.Text = "Records count: " + count;
        }

        #endregion

        #region Controls state

        /// <summary>
        /// Empties the viewer, as before anything was opened.
        /// </summary>
        public void SetArchiveControlsProperties()
        {
            archiveDataGridView.DataSource = null;
            detailDataGridView.DataSource = null;
            archiveSplitContainer.Panel2Collapsed = true;
            headerStrip1.Visible = false;
            emptyLabel.Visible = false;
            // The export data is nulled before ExportControlsVisible(false), so the button stays
            // hidden until a Show method supplies new data.
            _dataForExport = null;
            SetRecordCount(0);
            DataGridView1Visible(false);
            ExportControlsVisible(false);
        }

        public override void DataGridView1Visible(bool visible)
        {
            archiveDataGridView.Visible = visible;
        }

        public override void ExportControlsVisible(bool visible)
        {
            // Showing the controls keeps the last export's link as it is. Hiding them also hides
            // that link.
            exportButton.Visible = visible && _dataForExport != null;
            if (!visible) exportResultLinkLabel.Visible = false;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Asks for another .dt_all or .sdf file and lets MainForm show it here.
        /// </summary>
        public void viewArchiveOpenNewFileButton_Click(object sender, EventArgs e)
        {
            MainForm mainForm = ParentForm as MainForm;
            // Loading is done through MainForm, so the button does nothing in any other host.
            if (mainForm == null) return;
            if (openFileDialog.ShowDialog(this) != DialogResult.OK) return;
            // The file's panel opens; a .dt_all also holds the device's parameters and diagnostics,
            // shown on their pages (SetTreeStructureFromDTFile without advanced settings keeps no
            // tree to save).
            bool dtAll = openFileDialog.FileName.Contains(".dt_all");
            if (dtAll)
                mainForm.SetTreeStructureFromDTFile(FileProcessor.LoadFile(openFileDialog.FileName), false);
            // The search looks through all nested controls. The parameters and diagnostics buttons
            // are enabled only for a .dt_all file, because a database holds neither.
            foreach (ReadFromFileView view in mainForm.Controls.Find("readFromFileView1", true))
            {
                view.ViewDataArchiveToolStripButtonVisible = true;
                view.ViewParametersToolStripButtonEnabled = view.ViewDiagnosticToolStripButtonEnabled = dtAll;
            }
            // The chosen path is stored globally before the file panel is shown and the archive is
            // loaded with this viewer's type and KONST.MinTimeValue.
            GlobalVariables.ChoosedFileToViewValue = openFileDialog.FileName;
            mainForm.ShowReadDataFromFileUserControl(null);
            mainForm.ViewArchiveFromDTOrDB(openFileDialog.FileName, _archiveType, KONST.MinTimeValue);
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            if (_dataForExport == null) return;
            var exporterForm = new ExporterForm();
            // The dialog gets a converted copy, so _dataForExport keeps its boolean columns and
            // can be exported again.
            exporterForm.DataForExport = _dataForExport.Copy().ChangeBoolToString();
            exporterForm.MainFormInstance = ParentForm as MainForm;
            // The grid's current sort is passed on, so the exported rows can follow the order
            // shown.
            exporterForm.SortColumn = archiveDataGridView.SortedColumn;
            exporterForm.SortOrder = archiveDataGridView.SortOrder;
            // The name is the station label's text, an underscore and the enum name of the type;
            // for a DATAREAD archive it ends in "_DATAREAD".
            exporterForm.ExportedFileName = stationIdentificationValueToolStripLabel.Text + "_" + _archiveType;
            if (exporterForm.ShowDialog(this) == DialogResult.OK)
            {
                // The link shows the written path only when the dialog returns OK.
                exportResultLinkLabel.Text = exporterForm.ExportedFilePath;
                exportResultLinkLabel.Visible = true;
            }
        }

        private void exportResultLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start opens the exported file with the program associated with its type.
            if (!string.IsNullOrEmpty(exportResultLinkLabel.Text))
                System.Diagnostics.Process.Start(exportResultLinkLabel.Text);
        }

        private void ViewArchive_Load(object sender, EventArgs e)
        {
            ChangeResourcesViewDataArchive();
        }

        #endregion

        public void ChangeResourcesViewDataArchive()
        {
            // Only the fixed captions are localised; the station and serial values come from
            // ShowStation.
            stationIdentificationToolStripLabel.Text = Resources.stationIdentificationHeaderLabelText;
            deviceSerialNoToolStripLabel.Text = Resources.deviceSerialNoLabelText;
            openNewFileButton.Text = Resources.openFileViewDataArchiveButtonText;
            exportButton.Text = Resources.exportArchiveButtonText;
        }
    }
}
