using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Core.Common;
using DAL.SQL_CE_Repository;
using GarvoTo;
using GarvoTo.Properties;
using JalnoNor;
using static GarvoTo.Communication;
using static GarvoTo.PARAM;

namespace Telemetry
{
    /// <summary>
    /// Reads all archives of the device at once (the last month) and stores each of them in the
    /// station's database (&lt;station name&gt;.sdf in the Database folder), the same way the
    /// single archive views store a read archive. The result lists the records stored per archive.
    /// </summary>
    public partial class AllArchives : BaseUserControl
    {
        private readonly ArchiveSubCommandMap _archiveSubCommandMap = new ArchiveSubCommandMap();
        private readonly List<string> _readingResults = new List<string>();
        private string _lastDatabasePath;

        public AllArchives()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text of the result line; setting it (e.g. to empty) also forgets the results gathered
        /// so far.
        /// </summary>
        public string ResultOfReadingLabelValue
        {
            get { return resultOfReadingLabel.Text; }
            set
            {
                _readingResults.Clear();
                resultOfReadingLabel.Text = value;
            }
        }

        private void readAllArchivesButton_Click(object sender, EventArgs e)
        {
            MainForm mainForm = ParentForm as MainForm;
            if (mainForm == null) return;
            ResultOfReadingLabelValue = string.Empty;
            mainForm.GetAllArchivesLastMonth(new RecordsFromArchiveParams(SUB_COMMAND.BASIC_COMMAND, null, null, null, false));
        }

        /// <summary>
        /// Splits a stream holding all archives into the single archives and stores each in the
        /// database named databaseName (the station's database when empty).
        /// </summary>
        public void ShowArchiv(TreeStructure treeStructure, MemoryStream archivesStream, COMMAND commandType, string databaseName)
        {
            MainForm mainForm = ParentForm as MainForm;
            if (mainForm == null || treeStructure == null || archivesStream == null) return;

            foreach (ARCHIVES archive in Enum.GetValues(typeof(ARCHIVES)))
            {
                if (archive == ARCHIVES.FastArchive_2_read)
                    break;
                ARCHIVETYPE archiveType = _archiveSubCommandMap.GetArchiveTypeByCommunicatioArchive(archive);
                var archiveStructure = mainForm.GetArchiveStructureWithProgress(new ArchiveStructureParams(archivesStream, archiveType, treeStructure, new DateTime(1910, 10, 10), DateTime.MaxValue, false));
                if (archiveStructure != null)
                    SaveAllArchivesToDB(treeStructure, archiveStructure.Item1, archiveType, databaseName);
            }
            ShowResultOfReading();
        }

        /// <summary>
        /// Stores one archive in the database: records already there are kept, new ones added
        /// (DAL.SqlTableCreator.DemonstrateMergeTable). The setup archive's detail rows go to
        /// SETUP_ARCHIVE_DETAIL.
        /// </summary>
        public void SaveAllArchivesToDB(TreeStructure treeStructure, ArchiveStructure archiveStructure, ARCHIVETYPE archiveType, string databaseName)
        {
            if (treeStructure == null || archiveStructure == null || treeStructure.Nodes.Count == 0) return;

            var systemData = (SYSTEMDATA)treeStructure.Nodes[0].Tag;
            string stationName = systemData.NazevStanice.ByteArrayToString(systemData);
            if (string.IsNullOrEmpty(databaseName))
                databaseName = stationName + ".sdf";

            ARCHIVES databaseArchiveName = _archiveSubCommandMap.GetCommunicationArchivesByArchiveType(archiveType);

            var archiveDataTable = new DataTable();
            var archiveDetailDataTable = new DataTable();
            Views.SetDataTableFromArchiveStructure(archiveStructure, archiveDataTable, archiveDetailDataTable);
            if (archiveDataTable.Rows.Count == 0) return;

            SDF_Database.Create(databaseName);
            string destinationDbPath = FileProcessor.GetApplicationPath("Database");
            string connectionString = SDF_Database.CreateConnectionString(destinationDbPath + databaseName);

            // The same columns as a single archive view stores: ID only for the setup and
            // installation archives, and the device's serial number in every record.
            if (databaseArchiveName != ARCHIVES.SETUP_ARCH_EL_MECH &&
                databaseArchiveName != ARCHIVES.SETUP_ARCH_EL_ELEC &&
                databaseArchiveName != ARCHIVES.INSTALACE && archiveDataTable.Columns.Contains("ID"))
                archiveDataTable.Columns.Remove("ID");
            var gasConverterColumn = new DataColumn("GAS_CONVERTER_SN", typeof(Int32));
            gasConverterColumn.DefaultValue = Convert.ToInt32(((OBJEKTDATA)systemData).KonstParametry.VyrobniCisloPristroje);
            archiveDataTable.Columns.Add(gasConverterColumn);

            var sqlTableCreator = new DAL.SqlTableCreator(Functions.OpenDatabase(connectionString));
            sqlTableCreator.DestinationTableName = databaseArchiveName.ToString();
            DataTable storedTable = sqlTableCreator.CreateFromDataTable(archiveDataTable, false);
            storedTable.TableName = databaseArchiveName.ToString();

            RenumberSetupArchive(databaseArchiveName, storedTable, archiveDataTable, archiveDetailDataTable);

            DataTable mergedTable = sqlTableCreator.DemonstrateMergeTable(archiveDataTable, storedTable, archiveDetailDataTable, null);
            sqlTableCreator = new DAL.SqlTableCreator(Functions.OpenDatabase(connectionString));
            sqlTableCreator.DestinationTableName = databaseArchiveName.ToString();
            sqlTableCreator.CreateFromDataTable(mergedTable, true);

            if (archiveType == ARCHIVETYPE.CYKL_N_MIN && archiveDetailDataTable.Rows.Count > 0)
            {
                var sqlSetupTableCreator = new DAL.SqlTableCreator(Functions.OpenDatabase(connectionString));
                sqlSetupTableCreator.DestinationTableName = "SETUP_ARCHIVE_DETAIL";
                DataTable storedSetupTable = sqlSetupTableCreator.CreateFromDataTable(archiveDetailDataTable, false);
                storedSetupTable.TableName = "SETUP_ARCHIVE_DETAIL";
                DataTable mergedSetupTable = sqlSetupTableCreator.DemonstrateMergeTable(archiveDataTable, null, archiveDetailDataTable, storedSetupTable);
                sqlSetupTableCreator = new DAL.SqlTableCreator(Functions.OpenDatabase(connectionString));
                sqlSetupTableCreator.DestinationTableName = "SETUP_ARCHIVE_DETAIL";
                sqlSetupTableCreator.CreateFromDataTable(mergedSetupTable, true);
            }

            _lastDatabasePath = destinationDbPath + databaseName;
            _readingResults.Add(databaseArchiveName + ": " + archiveDataTable.Rows.Count);
        }

        /// <summary>
        /// New setup records get IDs after the last one stored, their detail rows follow them
        /// (as ArchiveUserControl.ChangeSetupArchiveID does for a single read).
        /// </summary>
        private static void RenumberSetupArchive(ARCHIVES archive, DataTable storedTable, DataTable archiveDataTable, DataTable archiveDetailDataTable)
        {
            if (archive != ARCHIVES.SETUP_ARCH_EL_MECH && archive != ARCHIVES.SETUP_ARCH_EL_ELEC) return;
            if (storedTable.Rows.Count == 0) return;

            int lastIdFromDatabase = storedTable.Rows.Cast<DataRow>().Select(dr => (int)dr["ID"]).LastOrDefault();
            int lastId = archiveDataTable.Rows.Cast<DataRow>().Select(dr => (int)dr["ID"]).LastOrDefault();
            int nextId = Math.Max(lastIdFromDatabase, lastId) + 1;

            foreach (DataRow row in archiveDataTable.Rows)
            {
                int oldId = (int)row["ID"];
                foreach (DataRow detailRow in archiveDetailDataTable.Rows)
                {
                    if ((int)detailRow["IDD"] == oldId)
                        detailRow["IDD"] = nextId;
                }
                row["ID"] = nextId;
                nextId++;
            }
            archiveDataTable.AcceptChanges();
            archiveDetailDataTable.AcceptChanges();
        }

        /// <summary>
        /// Shows what was stored since the last reset, and where.
        /// </summary>
        public void ShowResultOfReading()
        {
            if (_readingResults.Count == 0)
            {
                resultOfReadingLabel.Text = Resources.archiveDoesNotExists;
                return;
            }
            resultOfReadingLabel.Text = Resources.exportResultLabelText + " " + _lastDatabasePath + Environment.NewLine +
                                        string.Join(Environment.NewLine, _readingResults.ToArray());
            _readingResults.Clear();
        }

        private void AllArchives_Load(object sender, EventArgs e)
        {
            ChangeResourcesAllArchives();
        }

        public void ChangeResourcesAllArchives()
        {
            allArchivesTabPage.Text = Resources.readDeviceTabStripButtonText.Replace("\r\n", " ") + Classes.Utility.GetStringForTabsText();
            readAllArchivesButton.Text = Resources.readDeviceTabStripButtonText.Replace("\r\n", " ");
        }
    }
}
