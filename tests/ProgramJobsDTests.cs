using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Common;
using Telemetry;
using Xunit;
using static Tests.TelemetryTests;

namespace Tests
{
    /// <summary>
    /// The program's jobs 9-12 (reading the device: actual values, one archive, all archives, all
    /// to a .dt_all file; reading from file) from the main window over the serial line to the
    /// device stand-in.
    /// </summary>
    public class ProgramJobsDTests : ProgramJobs
    {
        /// <summary>The program's &lt;app&gt;/Database folder (known once the constructor has run).</summary>
        static string Databaze { get { return FileProcessor.GetApplicationPath("Database"); } }

        [Fact]
        public void Job9_ActualValues_ReadOverTheLine_StopAtTheirHiddenColumnNames()
        {
            Okno(f =>
            {
                Konfigurace(f);
                Klik(f, "readDeviceTabStripButton");
                Strana(f, "DeviceActualValuesReadDeviceViewClickedPropagateAbove");
                var stranka = Page(f, "actualValues1");
                Klik(stranka, "readActualValuesButton");
                Hotovo(f);
                Shot("job9_actual_values");
                Assert.Contains((ushort)0x8464, zarizeni.Prikazy);          // the actual values were read
                Assert.Empty(dialogy);                                      // and no error was shown
                // It stops in ActualValueUserControl.GetActualValues: Entity.ActualValue's table is
                // filled under column names that come through StringLookup (hidden), so it throws
                // before the grid is bound (under Mono the exception is lost with the report). No
                // grid, so no export to Excel or TXT: its button stays hidden.
                Assert.False(Field<Control>(stranka, "actualValuesDataGridView").Visible);
                Assert.False(Field<Control>(stranka, "exportActualValuesButton").Visible);
            });
        }

        [Fact]
        public void Job10_DataArchive_ByRangeWholeLastMonthAndNewRecords_StopsAtTheHiddenStatusColumnType()
        {
            Okno(f =>
            {
                Konfigurace(f);
                Klik(f, "readDeviceTabStripButton");
                Strana(f, "DeviceDataArchiveReadDeviceViewClickedPropagateAbove");
                var stranka = Page(f, "_dataArchive1");
                string db = Databaze + "Stanice 1.sdf";
                if (File.Exists(db)) File.Delete(db);
                Field<DateTimePicker>(stranka, "dateTimePickerDate").Value = DateTime.Today.AddDays(-7);
                Field<DateTimePicker>(stranka, "dateTimePickerDateTo").Value = DateTime.Today.AddDays(1);
                // reading type (ArchiveReadingValue): range, whole, last month, new records
                foreach (int typ in new[] { 0, 1, 3, 2 })
                {
                    Field<ComboBox>(stranka, "archiveReadingType").SelectedValue = typ;
                    zarizeni.Prikazy.Clear();
                    Klik(stranka, "readDataArchiveButton");
                    Hotovo(f);
                    Shot("job10_reading_type_" + typ);
                    Assert.Contains((ushort)0x8491, zarizeni.Prikazy);      // the archive's records were read
                    Assert.Equal(typ == 1 || typ == 3, zarizeni.Prikazy.Contains(0x8464));   // after the parameters
                    Assert.Equal("Stanice 1", Field<ToolStripItem>(stranka, "stationIdentificationValueHeaderLabel").Text);
                    Assert.Equal("0012345678", Field<ToolStripItem>(stranka, "deviceSerialNoValueToolStripLabel").Text);
                    // It stops in ArchiveUserControl.ShowArchiv: JalnoNor.Views.SetDataTableFromArchiveStructure
                    // types the status column through StringLookup (hidden), so the table is neither
                    // stored in the station's database nor shown nor exported.
                    Assert.False(Field<Control>(stranka, "archiveDataGridView").Visible);
                    Assert.False(Field<Control>(stranka, "exportDataArchiveToExcelButton").Visible);
                }
                Assert.Empty(dialogy);
                Assert.True(File.Exists(db), db);       // made when the last record stored was looked for
            });
        }

        [Fact]
        public void Job11_AllArchivesStopAtTheHiddenStatusColumnType_AllToADtAllFile()
        {
            Okno(f =>
            {
                Konfigurace(f);
                Klik(f, "readDeviceTabStripButton");
                string db = Databaze + "Stanice 1.sdf", dt = Databaze + "Stanice 1.dt_all";
                if (File.Exists(db)) File.Delete(db);
                if (File.Exists(dt)) File.Delete(dt);

                Strana(f, "DeviceAllArchivesReadDeviceViewClickedPropagateAbove");
                Klik(Page(f, "allArchives1"), "readAllArchivesButton");
                Hotovo(f);
                Shot("job11_all_archives");
                Assert.True(zarizeni.Prikazy.Count(p => p == 0x8491) >= 8, "the archives were read");
                // It stops in AllArchives.SaveAllArchivesToDB at the first archive: the status
                // column's type comes through StringLookup (hidden); no database, no result.
                Assert.False(File.Exists(db));
                Assert.Equal("", Field<Label>(Page(f, "allArchives1"), "resultOfReadingLabel").Text);

                Strana(f, "DeviceAllToDTFileReadDeviceViewClickedPropagateAbove");
                zarizeni.Prikazy.Clear();
                Klik(Page(f, "allToDTFile1"), "readAllToDTButton");
                Hotovo(f);
                Shot("job11_all_to_dt_file");
                Assert.Contains((ushort)0x8491, zarizeni.Prikazy);
                Assert.True(File.Exists(dt), dt);
                Assert.EndsWith(dt, Field<Label>(Page(f, "allToDTFile1"), "resultOfReadingLabel").Text);
                Assert.Empty(dialogy);
            });
        }

        [Fact]
        public void Job12_ReadFromFile_DtAllParametersAndDiagnosticsShown_ArchivesStopAtTheHiddenStatusColumnType()
        {
            Okno(f =>
            {
                // the files, as jobs 10 and 11 write them
                Konfigurace(f);
                Klik(f, "readDeviceTabStripButton");
                Strana(f, "DeviceDataArchiveReadDeviceViewClickedPropagateAbove");
                Field<ComboBox>(Page(f, "_dataArchive1"), "archiveReadingType").SelectedValue = 1;
                Klik(Page(f, "_dataArchive1"), "readDataArchiveButton");
                Hotovo(f);
                Strana(f, "DeviceAllToDTFileReadDeviceViewClickedPropagateAbove");
                Klik(Page(f, "allToDTFile1"), "readAllToDTButton");
                Hotovo(f);

                Klik(f, "readFromFileTabStripButton");
                var archiv = Page(f, "viewDataArchive1");
                Soubor = Databaze + "Stanice 1.dt_all";
                // the data archive of the .dt_all stops in ViewArchive.ShowArchivFromDT, at the
                // status column's type (StringLookup, hidden), after the file's station is shown
                Assert.Throws<ArgumentException>(() => Klik(archiv, "openNewFileButton"));
                Hotovo(f);
                Shot("job12_dt_all_data_archive");
                Assert.Equal("Stanice 1", Field<ToolStripItem>(archiv, "stationIdentificationValueToolStripLabel").Text);
                Assert.Equal("0012345678", Field<ToolStripItem>(archiv, "deviceSerialNoValueToolStripLabel").Text);
                Assert.False(Field<Control>(archiv, "archiveDataGridView").Visible);

                // the file's parameters and diagnostics, from the file's panel
                var panel = Vsechny(f).OfType<ReadFromFileView>().Single();
                Klik(panel, "viewParametersSystemParamToolStripButton");
                Shot("job12_dt_all_system_parameters");
                var system = Page(f, "systemParameter1");
                Assert.True(system.Visible);
                Assert.NotNull(Najdi(system, "Stanice 1"));
                Assert.NotNull(Najdi(system, "0012345678"));
                Klik(panel, "viewDiagnosticToolStripButton");
                Shot("job12_dt_all_diagnostics");
                Assert.True(Page(f, "diagnostic1").Visible);

                // the station's .sdf: it holds no archive table (see jobs 10 and 11)
                Soubor = Databaze + "Stanice 1.sdf";
                Klik(panel, "openNewFileButton");
                Hotovo(f);
                Klik(panel, "viewDataArchiveToolStripButton");
                Shot("job12_sdf_data_archive");
                Assert.True(archiv.Visible);
                Assert.Equal(GarvoTo.Properties.Resources.archiveDoesNotExists, Field<Label>(archiv, "emptyLabel").Text);
                Assert.False(Field<Control>(archiv, "exportButton").Visible);
                Assert.DoesNotContain(dialogy, d => d.StartsWith("MessageBoxForm"));
            });
        }
    }
}
