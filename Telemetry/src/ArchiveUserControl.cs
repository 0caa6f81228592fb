/*
 * Shows one archive read from a device. The user picks a reading mode and a from/to time range,
 * and the click handler asks the parent MainForm to read the records. ShowArchiv then fills the
 * grids from the returned structure, writes the rows into a local SDF database named after the
 * station, and enables export and status decoding. Picker values are kept in a DateTimeRepository
 * under two field names and reapplied on every Paint, while the reading mode is kept in
 * application settings. Selecting a master row decodes its status value into one static
 * DecodedStatusForm.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarvoTo;
using static GarvoTo.Communication;
using static GarvoTo.PARAM;
using JalnoNor;
using Core.Common;
using DAL.SQL_CE_Repository;
using Glass;
using Telemetry.Classes;
using Telemetry.Properties;
using WebCrawler.Grid;
using Time = Telemetry.Classes.Time;
using System.Collections.Generic;

namespace Telemetry
{
    /// <summary>
    /// Holding control for Archive UI
    /// </summary>
    public partial class ArchiveUserControl : BaseArchiveUserControl
    {
        #region Private fields

        /// <summary>
        /// Static, so every instance of this control shares one status form.
        /// decodeStatusButton_Click replaces it when it has been disposed.
        /// </summary>
        private static DecodedStatusForm _decodedStatusForm = new DecodedStatusForm();
        /// <summary>
        /// Locates the status column of a loaded table and decodes status values. ShowArchiv and
        /// GetValue both use it.
        /// </summary>
        private DeviceStatus _deviceStatus = new DeviceStatus();
        /// <summary>
        /// Master rows of the last read. readArchiveButton_Click assigns it a new empty table,
        /// which is its only assignment. ShowArchiv fills it, SetDataTableColumns changes its
        /// columns and ChangeSetupArchiveID renumbers its IDs. ShowArchiv therefore needs a read
        /// click to have run first.
        /// </summary>
        private DataTable _archiveDataTable;
        /// <summary>
        /// Detail rows of the last read. Their IDD column refers to a master row's ID, and
        /// ChangeSetupArchiveID keeps the two in step.
        /// </summary>
        private DataTable _archiveDetailDataTable;
        /// <summary>
        /// Taken from the first tree node in ShowArchiv. It names the database file and prefixes
        /// the exported file name.
        /// </summary>
        private string _stationName;
        private string _databaseName;
        /// <summary>
        /// Holds the picker values under "dateTimeFromSpecificArchive" and
        /// "dateTimeToSpecificArchive". The ValueChanged handlers write them and Archive_Paint
        /// reads them back.
        /// </summary>
        private DateTimeRepository _sharedDateTime = new DateTimeRepository();
        /// <summary>
        /// Copied before SetDataTableColumns and ChangeSetupArchiveID run. Export therefore keeps
        /// the original IDs and the ID column, and has no GAS_CONVERTER_SN column.
        /// </summary>
        private DataTable _dataTableForExport;
        private TreeStructure _treeStructure;
        /// <summary>
        /// Stays null until a non-empty archive has been shown, and GetValue does nothing while it
        /// is null.
        /// </summary>
        private string _statusColumnName;
        /// <summary>
        /// Set in ShowArchiv; both export and status decoding read the archive type from it.
        /// </summary>
        private ArchiveStructureParams _archiveParameters;
        #endregion

        #region Ctor
        public ArchiveUserControl()
        {
            InitializeComponent();
            // The link-click handler is attached here, after the designer has created the label.
            exportResultValueLinkLabel.LinkClicked += exportResultValueLinkLabel_LinkClicked;
        }

        #endregion

        #region Public properties

        public string ArchiveTabPageText
        {
            get { return archiveTabPage.Text; }
            // Trailing spaces are added on set and the getter returns the padded text. Setting
            // "Data" therefore reads back as "Data" followed by 12 spaces, and that padded text
            // becomes the status form title.
            set { archiveTabPage.Text = value + "            "; }
        }

        #endregion

        #region Event handles

        /// <summary>
        /// Hides the export and decode buttons until data exists. For the current and whole archive
        /// subcommands it also hides the mode combo and the from panel. It then loads the mode list
        /// and the localized texts through ChangeResourcesReadArchive.
        /// </summary>
        private void Archive_Load(object sender, EventArgs e)
        {
            exportDataArchiveToExcelButton.Visible = false;
            exportDataArchiveToExcelButton.Text = exportDataArchiveToExcelButton.Text + "      " + Char.ConvertFromUtf32(9660);
            decodeStatusButton.Visible = false;

            // The to panel stays visible here; Archive_Paint hides it only for the current
            // archive.
            if (ArchiveToReadName == SUB_COMMAND.READ_CURRENT_ARCHIVE || ArchiveToReadName == SUB_COMMAND.READ_WHOLE_ARCHIVE)
            {
                archiveReadingType.Visible = false;
                fromDateTimeFlowLayoutPanel.Visible = false;
            }
            else
            {
                archiveReadingType.Visible = true;
                fromDateTimeFlowLayoutPanel.Visible = true;
            }

            ChangeResourcesReadArchive();
        }

        /// <summary>
        /// Runs on every repaint. It restores the saved mode and the stored picker values. Setting
        /// a picker raises its ValueChanged handler, which writes the same value back to the
        /// repository.
        /// </summary>
        private void Archive_Paint(object sender, PaintEventArgs e)
        {
            archiveReadingType.SelectedValue = Settings.Default.archiveReadingTypeShared;
            // The date picker and the time picker of one end read the same stored field; the date
            // picker is formatted to show the date part and the time picker the time part.
            dateTimePickerDate.Value = _sharedDateTime.GetDateTimeByFieldName("dateTimeFromSpecificArchive");
            dateTimePickerDateTo.Value = _sharedDateTime.GetDateTimeByFieldName("dateTimeToSpecificArchive");
            dateTimePickerTimeTo.Value = _sharedDateTime.GetDateTimeByFieldName("dateTimeToSpecificArchive");
            dateTimePickerTime.Value = _sharedDateTime.GetDateTimeByFieldName("dateTimeFromSpecificArchive");

            // The grid is told which archive it shows before any data is bound.
            archiveDataGridView.ArchiveToReadName = ArchiveToReadName;
            if (ArchiveToReadName == SUB_COMMAND.READ_CURRENT_ARCHIVE)
            {
                archiveReadingType.Visible = false;
                fromDateTimeFlowLayoutPanel.Visible = false;
                toDateTimeFlowLayoutPanel.Visible = false;
            }
        }

        #endregion

        #region Public properties handles

        /// <summary>
        /// Both grids and the small header with station and serial number are always shown or
        /// hidden together.
        /// </summary>
        public override void DataGridView1Visible(bool vis)
        {
            archiveDataGridView.Visible = vis;
            setupDetailDataGridView.Visible = vis;
            headerStripSmall.Visible = vis;
        }

        /// <summary>
        /// The export button is toggled along with its panels. ShowArchiv calls this with true once
        /// data has loaded.
        /// </summary>
        public override void ExportControlsVisible(bool vis)
        {
            exportFlowLayoutPanel.Visible = vis;
            exportResultLinkFlowLayoutPanel.Visible = vis;
            exportDataArchiveToExcelButton.Visible = vis;
        }

        #endregion

        #region archive load

        /// <summary>
        /// Rebinds the mode list while keeping the user's choice. A current selection wins over the
        /// saved setting. The saved setting is read before rebinding because binding can change the
        /// selection and fire archiveReadingType_SelectedValueChanged, which overwrites that
        /// setting.
        /// </summary>
        public void GetArchiveReadingType()
        {
            object userOption = Settings.Default.archiveReadingTypeShared;

            if (archiveReadingType.SelectedIndex != -1)
            {
                userOption = archiveReadingType.SelectedValue;
            }

            archiveReadingType.DisplayMember = "ArchiveReadingName";
            archiveReadingType.ValueMember = "ArchiveReadingValue";
            archiveReadingType.DataSource = GetArchiveReadingList(false);
            archiveReadingType.SelectedValue = userOption;
        }

        /// <summary>
        /// Saves every selection at once, then shows the range pickers only for the specific-range
        /// mode. A value outside the listed cases leaves visibility as it was.
        /// </summary>
        private void archiveReadingType_SelectedValueChanged(object sender, EventArgs e)
        {
            Settings.Default.archiveReadingTypeShared = Convert.ToInt32(archiveReadingType.SelectedValue);
            Settings.Default.Save();

            switch (Convert.ToInt32(archiveReadingType.SelectedValue))
            {
                // specific ramege
                case (int)EReadingType.ReadingTypeSpecificRange:
                    SetVisible(true);
                    break;

                // another modes
                case (int)EReadingType.ReadingTypeFromLastReading:
                case (int)EReadingType.ReadingTypeLastMonth:
                case (int)EReadingType.ReadingTypeWhole:
                    SetVisible(false);
                    break;
            }
        }

        /// <summary>
        /// The panels and each child control are set together, so the labels and pickers match
        /// their panel.
        /// </summary>
        private void SetVisible(bool mode)
        {
            fromDateTimeFlowLayoutPanel.Visible = mode;
            toDateTimeFlowLayoutPanel.Visible = mode;
            dateTimeFromLabel.Visible = mode;
            dateTimeToLabel.Visible = mode;
            dateTimePickerDate.Visible = mode;
            dateTimePickerTime.Visible = mode;
            dateTimePickerDateTo.Visible = mode;
            dateTimePickerTimeTo.Visible = mode;
        }

        /// <summary>
        /// Rebuilds the value from its components down to seconds, so milliseconds are dropped:
        /// 10:15:30.750 is stored as 10:15:30. Only the time side of the from field is written
        /// here.
        /// </summary>
        private void dateTimePickerTime_ValueChanged(object sender, EventArgs e)
        {
            var DtSel = new DateTime(dateTimePickerTime.Value.Year, dateTimePickerTime.Value.Month, dateTimePickerTime.Value.Day, dateTimePickerTime.Value.Hour, dateTimePickerTime.Value.Minute, dateTimePickerTime.Value.Second); ;
            var Tim = new Time(DtSel);
            _sharedDateTime.SetTimeByFieldName("dateTimeFromSpecificArchive", Tim);
        }

        /// <summary>
        /// The date side of the from field is written here; the time side comes from
        /// dateTimePickerTime_ValueChanged.
        /// </summary>
        private void dateTimePickerDate_ValueChanged(object sender, EventArgs e)
        {
            var DtSel = new DateTime(dateTimePickerDate.Value.Year, dateTimePickerDate.Value.Month, dateTimePickerDate.Value.Day, dateTimePickerDate.Value.Hour, dateTimePickerDate.Value.Minute, dateTimePickerDate.Value.Second);
            _sharedDateTime.SetDateByFieldName("dateTimeFromSpecificArchive", DtSel);
        }
        /// <summary>
        /// Same as the from time handler, but it writes the to field.
        /// </summary>
        private void dateTimePickerTimeTo_ValueChanged(object sender, EventArgs e)
        {
            var DtSel = new DateTime(dateTimePickerTimeTo.Value.Year, dateTimePickerTimeTo.Value.Month, dateTimePickerTimeTo.Value.Day, dateTimePickerTimeTo.Value.Hour, dateTimePickerTimeTo.Value.Minute, dateTimePickerTimeTo.Value.Second);
            var Tim = new Time(DtSel);
            _sharedDateTime.SetTimeByFieldName("dateTimeToSpecificArchive", Tim);
        }

        /// <summary>
        /// Same as the from date handler, but it writes the to field.
        /// </summary>
        private void dateTimePickerDateTo_ValueChanged(object sender, EventArgs e)
        {
            var DtSel = new DateTime(dateTimePickerDateTo.Value.Year, dateTimePickerDateTo.Value.Month, dateTimePickerDateTo.Value.Day, dateTimePickerDateTo.Value.Hour, dateTimePickerDateTo.Value.Minute, dateTimePickerDateTo.Value.Second); ;
            _sharedDateTime.SetDateByFieldName("dateTimeToSpecificArchive", DtSel);
        }

        #endregion

        #region Show archive

        /// <summary>
        /// Fills the header from the first tree node and keeps the parameters. A null structure
        /// shows the archive-does-not-exist text. Otherwise it fills the tables and, when rows
        /// exist, writes them to the database, binds the grids and shows or collapses the detail
        /// pane depending on the archive type.
        /// </summary>
        public void ShowArchiv(ArchiveStructureParams archiveParameters, ArchiveStructure archiveStructure)
        {
            // Requires the tree to have a first node whose Tag is a SYSTEMDATA.
            _stationName = ((SYSTEMDATA)archiveParameters.TreeStructure.Nodes[0].Tag).NazevStanice.ByteArrayToString((SYSTEMDATA)archiveParameters.TreeStructure.Nodes[0].Tag);
            stationIdentificationValueHeaderLabel.Text = _stationName;

            // Casts the same Tag through SYSTEMDATA to OBJEKTDATA and pads the number with
            // AddLeadingZero.
            deviceSerialNoValueToolStripLabel.Text = ((OBJEKTDATA)(SYSTEMDATA)archiveParameters.TreeStructure.Nodes[0].Tag).KonstParametry.VyrobniCisloPristroje.ToString().AddLeadingZero();

            headerStripSmall.Visible = true;
            _archiveParameters = archiveParameters;
            if (archiveStructure == null)
            {
                recordCount.Text = "Records count: 0";
                exportDataArchiveToExcelButton.Visible = false;
                decodeStatusButton.Visible = false;
                exportResultValueLinkLabel.Visible = false;

                archiveDataGridView.Visible = true;
                archiveDataGridView.DataSource = null;
                archiveDataGridView.EmptyDataText = GarvoTo.Properties.Resources.archiveDoesNotExists;
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;

                // Both grids are unbound before the tables are refilled, so neither stays bound to
                // the previous read while the data changes.
                archiveDataGridView.DataSource = null;
                setupDetailDataGridView.DataSource = null;

                _treeStructure = archiveStructure.treeStructure;

                // Fills the two field tables that readArchiveButton_Click created.
                Views.SetDataTableFromArchiveStructure(archiveStructure, _archiveDataTable, _archiveDetailDataTable);

                _dataTableForExport = _archiveDataTable.Copy();

                exportResultValueLinkLabel.Visible = true;

                ExportControlsVisible(true);

                // For a station named "Alpha" this gives "Alpha.sdf", which is joined to the
                // Database folder path below.
                _databaseName = _stationName + ".sdf";

                // An empty read writes nothing to the database and shows the empty-data text
                // instead.
                if (_archiveDataTable.Rows.Count > 0)
                {
                    // create database and create table with data from _archiveDataTable
                    // save data into database
                    SDF_Database.Create(_databaseName);
                    var destinationDbPath = FileProcessor.GetApplicationPath("Database");
                    // DestinationTableName comes from the archive enum, so each archive kind
                    // writes to its own table.
                    var sqlTableCreatorArchiveData = new DAL.SqlTableCreator(Functions.OpenDatabase(SDF_Database.CreateConnectionString(destinationDbPath + _databaseName)));
                    sqlTableCreatorArchiveData.DestinationTableName = DatabaseArchiveName.ToString();

                    // Runs before the table is written, so the stored rows carry GAS_CONVERTER_SN
                    // and, for non-setup archives, no ID.
                    SetDataTableColumns(archiveParameters.TreeStructure);

                    // The returned table is used below as the rows already stored in the database.
                    var tabArchiveData = sqlTableCreatorArchiveData.CreateFromDataTable(_archiveDataTable, false);
                    tabArchiveData.TableName = DatabaseArchiveName.ToString();

                    // IDs are renumbered before the merge, so the new setup rows start after the
                    // highest stored ID.
                    ChangeSetupArchiveID(DatabaseArchiveName, tabArchiveData);

                    var mergedTable = sqlTableCreatorArchiveData.DemonstrateMergeTable(_archiveDataTable, tabArchiveData, _archiveDetailDataTable, null);

                    // A fresh creator on a newly opened connection writes the merged table.
                    sqlTableCreatorArchiveData = new DAL.SqlTableCreator(Functions.OpenDatabase(SDF_Database.CreateConnectionString(destinationDbPath + _databaseName)));
                    sqlTableCreatorArchiveData.DestinationTableName = DatabaseArchiveName.ToString();
                    sqlTableCreatorArchiveData.CreateFromDataTable(mergedTable, true);

                    // The grid shows bool columns as strings. The status column name is looked up
                    // in this converted table, which is also the one GetValue reads.
                    var boolToStringChangedTable = _archiveDataTable.ChangeBoolToString();

                    _statusColumnName = _deviceStatus.GetStatusColumnName(boolToStringChangedTable);

                    archiveDataGridView.DataSource = boolToStringChangedTable;

                    // Only CYKL_N_MIN archives have a detail table. It is stored in
                    // SETUP_ARCHIVE_DETAIL and the grids are bound as master and detail.
                    if (archiveParameters.TypArchivu == ARCHIVETYPE.CYKL_N_MIN)
                    {
                        var sqlTableCreatorSetupData = new DAL.SqlTableCreator(Functions.OpenDatabase(SDF_Database.CreateConnectionString(destinationDbPath + _databaseName)));
                        sqlTableCreatorSetupData.DestinationTableName = "SETUP_ARCHIVE_DETAIL";
                        var tabArchiveSetupData = sqlTableCreatorSetupData.CreateFromDataTable(_archiveDetailDataTable, false);
                        tabArchiveSetupData.TableName = "SETUP_ARCHIVE_DETAIL";

                        var mergedSetupArchiveTable = sqlTableCreatorSetupData.DemonstrateMergeTable(_archiveDataTable, null, _archiveDetailDataTable, tabArchiveSetupData);

                        sqlTableCreatorSetupData = new DAL.SqlTableCreator(Functions.OpenDatabase(SDF_Database.CreateConnectionString(destinationDbPath + _databaseName)));
                        sqlTableCreatorSetupData.DestinationTableName = "SETUP_ARCHIVE_DETAIL";
                        sqlTableCreatorSetupData.CreateFromDataTable(mergedSetupArchiveTable, true);

                        var setupArchiveDataSource = Telemetry.Classes.Archive.GetSetupArchiveDataSource(boolToStringChangedTable, _archiveDetailDataTable);
                        // Replaces the plain table bound above, so selecting a master row filters
                        // the detail grid through the binding sources.
                        archiveDataGridView.DataSource = setupArchiveDataSource.MasterBindingSource;
                        setupDetailDataGridView.DataSource = setupArchiveDataSource.DetailsBindingSource;
                        
                        // Leaves 150 px for the detail grid; for example, a height of 342 puts the
                        // splitter at 192. A container too short for that collapses the detail grid and gives its whole height
                        // to the master grid.
                        if (splitContainer1.Height - 150 < splitContainer1.Panel1MinSize)
                            splitContainer1.Panel2Collapsed = true;
                        else
                        {
                            splitContainer1.Panel2Collapsed = false;
                            splitContainer1.SplitterDistance = splitContainer1.Height - 150;
                        }
                    }
                    else
                    {
                        // Other archive types have no detail rows, so the lower pane is collapsed.
                        splitContainer1.Panel2Collapsed = true;
                    }


                    // Whether the decode button appears depends on both the table and the archive
                    // type.
                    decodeStatusButton.Visible = _deviceStatus.IsDecodeStatusAvailable(boolToStringChangedTable, archiveParameters.TypArchivu);

                    // Relies on the GAS_CONVERTER_SN column added by SetDataTableColumns being
                    // carried into the bound table. It is kept for the database and removed only
                    // from the grid.
                    archiveDataGridView.Columns.Remove("GAS_CONVERTER_SN");

                    archiveDataGridView.SetDataGridViewSort();

                    archiveDataGridView.SetDateTimeFormat();

                    // ID stays visible in the master grid, while the detail grid hides both ID and
                    // IDD below.
                    archiveDataGridView.SetColumnVisible("ID", true);

                    archiveDataGridView.EmptyDataText = "";

                    // Freezes the Time column so it stays in place during horizontal scrolling;
                    // nothing is frozen when that column is absent.
                    var timeColumnFordDataGridView = archiveDataGridView.Columns["Time"];
                    if (timeColumnFordDataGridView != null) timeColumnFordDataGridView.Frozen = true;

                    archiveDataGridView.ResizeDataGridView();
                    archiveDataGridView.Visible = true;

                    setupDetailDataGridView.SetColumnVisible("ID", false);
                    setupDetailDataGridView.SetColumnVisible("IDD", false);
                    setupDetailDataGridView.SetDateTimeFormat();
                    setupDetailDataGridView.Visible = true;

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // Same reset as the null-structure branch, but it shows the empty-data text
                    // instead of the missing-archive text.
                    recordCount.Text = "Records count: 0";
                    exportDataArchiveToExcelButton.Visible = false;
                    decodeStatusButton.Visible = false;
                    exportResultValueLinkLabel.Visible = false;

                    archiveDataGridView.Visible = true;
                    archiveDataGridView.DataSource = null;
                    archiveDataGridView.EmptyDataText = GarvoTo.Properties.Resources.dataGridViewEmptyDataText;
                }
            }
        }

        /// <summary>
        /// For archives other than the two setup archives and INSTALACE, it drops ID when the table
        /// has any columns. The table must then contain an ID column, since removing by name throws
        /// otherwise. It then adds an Int32 GAS_CONVERTER_SN column whose default is the device
        /// serial number, so existing rows take that value.
        /// </summary>
        private void SetDataTableColumns(TreeStructure treeStructure)
        {
            if (DatabaseArchiveName != ARCHIVES.SETUP_ARCH_EL_MECH &&
                DatabaseArchiveName != ARCHIVES.SETUP_ARCH_EL_ELEC &&
                DatabaseArchiveName != ARCHIVES.INSTALACE && _archiveDataTable.Columns.Count > 0)
                _archiveDataTable.Columns.Remove("ID");

            var gasConverterColumn = new DataColumn("GAS_CONVERTER_SN", typeof(Int32));
            gasConverterColumn.DefaultValue = Convert.ToInt32(((OBJEKTDATA)(SYSTEMDATA)treeStructure.Nodes[0].Tag).KonstParametry.VyrobniCisloPristroje); ;
            _archiveDataTable.Columns.Add(gasConverterColumn);
        }

        /// <summary>
        /// Only the two setup archives are renumbered, and only when the database already holds
        /// rows. The start is one more than the larger of the last stored ID and the last new ID,
        /// taken in row order rather than as a maximum. Example: stored last 40, new last 12, start
        /// 41. New rows 1, 2 and 3 become 41, 42 and 43, and detail rows with IDD 2 become 42.
        /// </summary>
        public void ChangeSetupArchiveID(ARCHIVES tableToDBName, DataTable tableDestination)
        {
            if (tableToDBName != ARCHIVES.SETUP_ARCH_EL_MECH && tableToDBName != ARCHIVES.SETUP_ARCH_EL_ELEC)
                return;

            if (tableDestination.Rows.Count == 0) return;

            // LastOrDefault yields 0 for an empty sequence, and the cast requires ID to hold int
            // values.
            var lastIdFormDatabase = tableDestination.Rows.Cast<DataRow>().Select(dr => (int)dr["ID"]).LastOrDefault();
            var lastId = _archiveDataTable.Rows.Cast<DataRow>().Select(dr => (int)dr["ID"]).LastOrDefault();

            var maxId = lastId;
            if (lastIdFormDatabase > lastId)
                maxId = lastIdFormDatabase;
            maxId++;

            var id = 0;
            var idd = 0;

            foreach (DataRow row in _archiveDataTable.Rows)
            {
                idd = (int)row["ID"];

                foreach (DataRow row2 in _archiveDetailDataTable.Rows)
                {
                    id = (int)row2["IDD"];

                    if (id == idd)
                        row2["IDD"] = maxId;
                }
                row["ID"] = maxId;
                maxId++;
            }

            // Commits the edits, so the renumbered rows are no longer marked as modified when they
            // are merged and written.
            _archiveDataTable.AcceptChanges();
            _archiveDetailDataTable.AcceptChanges();
        }

        /// <summary>
        /// Resets the result UI and creates new empty tables before a read, so a later ShowArchiv
        /// fills fresh tables. It then builds the request for the chosen mode. ParentForm must be a
        /// MainForm, because the cast throws otherwise.
        /// </summary>
        private void readArchiveButton_Click(object sender, EventArgs e)
        {
            recordCount.Text = "Records count: 0";
            exportDataArchiveToExcelButton.Visible = false;
            decodeStatusButton.Visible = false;
            exportResultValueLinkLabel.Visible = false;
            exportResultValueLinkLabel.Text = string.Empty;

            archiveDataGridView.Visible = false;
            archiveDataGridView.DataSource = null;
            setupDetailDataGridView.Visible = false;

            _archiveDataTable = new DataTable();
            _archiveDetailDataTable = new DataTable();

            DateTime? arDateFrom = null;
            DateTime? arDateTo = null;

            switch (Convert.ToInt32(archiveReadingType.SelectedValue))
            {
                // specific ramege
                case (int)EReadingType.ReadingTypeSpecificRange:
                    // Takes the day from the date picker and the clock time from the time picker.
                    // A time picker at 08:30:00 gives the chosen day at 08:30:00.
                    arDateFrom = new DateTime(dateTimePickerDate.Value.Year, dateTimePickerDate.Value.Month, dateTimePickerDate.Value.Day, dateTimePickerTime.Value.Hour, dateTimePickerTime.Value.Minute, dateTimePickerTime.Value.Second);
                    arDateTo   = new DateTime(dateTimePickerDateTo.Value.Year, dateTimePickerDateTo.Value.Month, dateTimePickerDateTo.Value.Day, dateTimePickerTimeTo.Value.Hour, dateTimePickerTimeTo.Value.Minute, dateTimePickerTimeTo.Value.Second); ;

                    // The subcommand is combined with the archive kind through a bitwise OR.
                    var readRecordsFromArchiveParams = new RecordsFromArchiveParams(SUB_COMMAND.READ_ARCHIVE_RECORDS | ArchiveToReadName,
                    arDateFrom, arDateTo, null, false);
                    ((MainForm)ParentForm).GetRecordsFromArchive(readRecordsFromArchiveParams);
                    break;

                case (int)EReadingType.ReadingTypeWhole:
                    arDateFrom = GarvoTo.PARAM.KONST.MinTimeValue;
                    arDateTo = DateTime.MaxValue;
                    var readWholeArchiveParams = new RecordsFromArchiveParams(SUB_COMMAND.READ_ARCHIVE_RECORDS | ArchiveToReadName,
                    arDateFrom, arDateTo, null, true);
                    ((MainForm)ParentForm).GetRecordsFromArchive(readWholeArchiveParams);
                    break;

                // Both dates stay null for this mode, and a different MainForm method handles it.
                case (int)EReadingType.ReadingTypeLastMonth:
                    var readLastMonthArchiveParams = new RecordsFromArchiveParams(SUB_COMMAND.READ_ARCHIVE_RECORDS | ArchiveToReadName,
                    arDateFrom, arDateTo, null, false);
                    ((MainForm)ParentForm).GetArchiveLastMonth(readLastMonthArchiveParams);
                    break;
                // Covers the from-last-reading mode and no selection. It reads the same full span
                // as the whole mode, but passes false as the last argument where the whole mode
                // passes true.
                default:
                    arDateFrom = GarvoTo.PARAM.KONST.MinTimeValue;
                    arDateTo = DateTime.MaxValue;
                    var readWholeArchiveDefParams = new RecordsFromArchiveParams(SUB_COMMAND.READ_ARCHIVE_RECORDS | ArchiveToReadName,
                    arDateFrom, arDateTo, null, false);
                    ((MainForm)ParentForm).GetRecordsFromArchive(readWholeArchiveDefParams);
                    break;
            }
        }

        /// <summary>
        /// Exports a converted copy of the snapshot taken in ShowArchiv, passing the grid's current
        /// sort. The link to the file is shown only when the dialog returns OK.
        /// </summary>
        private void exportDataArchiveToExcelButton_Click(object sender, EventArgs e)
        {
            var exporterForm = new ExporterForm();
            exporterForm.DataForExport = _dataTableForExport.Copy().ChangeBoolToString();
            exporterForm.ArchiveParameters = _archiveParameters;
            exporterForm.MainFormInstance = (MainForm) ParentForm;
            exporterForm.SortColumn = archiveDataGridView.SortedColumn;
            exporterForm.SortOrder = archiveDataGridView.SortOrder;
            exporterForm.ExportedFileName = _stationName + "_" + DatabaseArchiveName;
            var result = exporterForm.ShowDialog(this);
            if (result == DialogResult.OK)
                CreateLinkToFile(exporterForm.ExportedFilePath);
        }

        /// <summary>
        /// Links is cleared first, so the label holds a single link whose data is the exported file
        /// path.
        /// </summary>
        private void CreateLinkToFile(string exportFilePath)
        {
            exportResultLabel.Text = GarvoTo.Properties.Resources.exportResultLabelText;
            exportResultValueLinkLabel.Text = exportFilePath;
            exportResultValueLinkLabel.Visible = true;

            var linkData = new LinkLabel.Link();
            linkData.LinkData = exportFilePath;
            exportResultValueLinkLabel.Links.Clear();
            exportResultValueLinkLabel.Links.Add(linkData);
        }

        /// <summary>
        /// Rebinds the mode list and reloads every localized text and date format. Archive_Load
        /// calls it, and it can be called again to refresh the texts.
        /// </summary>
        public void ChangeResourcesReadArchive()
        {
            GetArchiveReadingType();
            exportResultLabel.Text = GarvoTo.Properties.Resources.exportResultLabelText;
            exportDataArchiveToExcelButton.Text = GarvoTo.Properties.Resources.exportArchiveButtonText;
            decodeStatusButton.Text = GarvoTo.Properties.Resources.DecodeStatusText;
            dateTimeFromLabel.Text = GarvoTo.Properties.Resources.fromReadingTimeLabel;
            dateTimeToLabel.Text = GarvoTo.Properties.Resources.toReadingTimeLabel;
            stationIdentificationHeaderLabel.Text = GarvoTo.Properties.Resources.stationIdentificationHeaderLabelText;
            deviceSerialNoToolStripLabel.Text = GarvoTo.Properties.Resources.deviceSerialNoLabelText;
            readDataArchiveButton.Text = GarvoTo.Properties.Resources.readDataArchiveButtonText;
            // Line breaks are removed so the text stays on one line of the tool strip.
            readDataFromDeviceToolStripLabel.Text = GarvoTo.Properties.Resources.readDeviceTabStripButtonText.Replace("\r\n", "").Replace("\n", "");

            archiveDataGridView.SetDateTimeFormat();
            setupDetailDataGridView.SetDateTimeFormat();
        }
        #endregion

        #region DataGridView 2 handles

        /// <summary>
        /// Detail columns cannot be sorted by clicking and are sized to fit all their cells.
        /// </summary>
        private void setupDetailDataGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            e.Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        }

        #endregion

        #region DataGridView1 event handles

        /// <summary>
        /// Every master column is added as not sortable; sorting is set up afterwards by
        /// SetDataGridViewSort in ShowArchiv.
        /// </summary>
        private void archiveDataGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// The event fires for each row whose selected state changes, including deselection.
        /// GetValue therefore reads the current selection rather than the event row.
        /// </summary>
        private void archiveDataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            if (e.StateChanged != DataGridViewElementStates.Selected)
                return;

            GetValue();
        }

        /// <summary>
        /// Decodes the status of the first selected row, with spaces removed from the cell text. It
        /// does nothing when no row is selected or no status column is known.
        /// </summary>
        private void GetValue()
        {
            var selectedRows = archiveDataGridView.SelectedRows;

            if (selectedRows.Count == 0) return;

            var firstRow = selectedRows[0];
            if (firstRow == null) return;

            if (_statusColumnName == null) return;
            var value = firstRow.Cells[_statusColumnName].Value.ToString().Replace(" ", String.Empty);

            var decodeStatus = _deviceStatus.GetDecodedArchiveStatus(value, _treeStructure, _archiveParameters.TypArchivu);
            _decodedStatusForm.FillStatusDataGridView(decodeStatus);
        }

        #endregion

        /// <summary>
        /// Creates the shared form again if it was disposed, shows it if it is hidden, and sets its
        /// title to the tab text. It selects the first row when nothing is selected and then
        /// decodes the current row.
        /// </summary>
        private void decodeStatusButton_Click(object sender, EventArgs e)
        {
            // if form does not exist create instance of form
            if (_decodedStatusForm == null || _decodedStatusForm.IsDisposed)
            {
                _decodedStatusForm = new DecodedStatusForm();
                _decodedStatusForm.Show(this);
            }
            else if (!_decodedStatusForm.Visible)
            {
                _decodedStatusForm.Show(this);
            }

            if (!_decodedStatusForm.Visible) _decodedStatusForm.Visible = true;
            _decodedStatusForm.Text = ArchiveTabPageText;


            // get selected row value and add it to columns
            var selectedRows = archiveDataGridView.SelectedRows;
            // Selecting a row raises RowStateChanged, which already calls GetValue; the call below
            // runs in either case.
            if (!(selectedRows.Count > 0))
                archiveDataGridView.Rows[0].Selected = true;

            // trigger row state changed event
            archiveDataGridView.Focus();

            GetValue();
        }

        /// <summary>
        /// Hides the shared status form whenever this control's visibility changes, in either
        /// direction.
        /// </summary>
        private void ArchiveUserControl_VisibleChanged(object sender, EventArgs e)
        {
            if (_decodedStatusForm != null)
            {
                _decodedStatusForm.Visible = false;
            }
        }
    }
}
