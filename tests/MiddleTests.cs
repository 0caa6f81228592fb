/*
 * Exercises the middle layers against a real station database file, in-memory DataTables and a
 * device parameter tree. Archiv builds a small daily-archive table, which the archive store, the
 * table-SQL and the export tests all reuse. Zarizeni builds a parameter tree, writes it to a
 * parameter image, parses it back and installs the result as GlobalVariables.TreeStructure. The
 * repository tests then read and write through that shared static tree, so each of them starts by
 * calling Zarizeni to get a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using BLL;
using BLL.ActualValue;
using Core.Common;
using DAL;
using DAL.ArchiveRepository;
using DAL.SQL_CE_Repository;
using Entity;
using GarvoTo;
using NPOI.HSSF.UserModel;
using Telemetry.Classes;
using Xunit;
using static GarvoTo.Communication;
using static GarvoTo.PARAM;

namespace Tests
{
    /// <summary>Core.Common, Entity, DAL and BLL: the archive store, the exports and the repositories over the device tree.</summary>
    public class MiddleTests
    {
        /// <summary>
        /// xUnit creates a new instance for every fact, so this runs before each test in the class.
        /// </summary>
        public MiddleTests()
        {
            // A failed database open would otherwise wait for an answer to its dialog.
            Environment.SetEnvironmentVariable("TELEMETRY_NO_DIALOGS", "1");
        }

        /// <summary>
        /// Builds one row per given day of January 2024 at 06:00, with DST set only for day 3, Vm =
        /// 100.5 + day (day 2 gives 102.5) and Note "r" + day. Called with no days, it gives just
        /// the schema. The Note MaxLength of 20 is what becomes NVARCHAR(20) in the generated SQL.
        /// </summary>
        static DataTable Archiv(params int[] dny)
        {
            var dt = new DataTable("DAILY_ARCHIVE");
            dt.Columns.Add("Time", typeof(DateTime));
            dt.Columns.Add("DST", typeof(bool));
            dt.Columns.Add("Vm", typeof(double));
            dt.Columns.Add("Note", typeof(string)).MaxLength = 20;
            foreach (int d in dny)
                dt.Rows.Add(new DateTime(2024, 1, d, 6, 0, 0), d == 3, 100.5 + d, "r" + d);
            return dt;
        }

        [Fact]
        public void ArchiveStoredInTheStationDatabaseIsReadBackByTypeAndTime()
        {
            // A unique name keeps runs from sharing a database, and the finally block removes the
            // file again.
            string jmeno = "T6_" + Guid.NewGuid().ToString("N") + ".sdf";
            string cesta = FileProcessor.GetApplicationPath("Database") + jmeno;
            // The runner's base directory lacks the closing separator the program's has, so the
            // folder GetApplicationPath names (with MONO_IOMAP) is not the one it made.
            Directory.CreateDirectory(Path.GetDirectoryName(cesta.Replace('\\', '/')));
            // Create takes the bare file name and places it in the Database folder, which the next
            // assert checks at the full path.
            SDF_Database.Create(jmeno);
            Assert.True(File.Exists(cesta));
            try
            {
                // As ArchiveUserControl stores what the device sent: the stored rows (the table is made
                // the first time), the device rows newer than them merged in, the table replaced.
                Func<SqlTableCreator> tvurce = () => new SqlTableCreator(Functions.OpenDatabase(SDF_Database.CreateConnectionString(cesta))) { DestinationTableName = "DAILY_ARCHIVE" };
                Action<DataTable> uloz = zarizeni =>
                {
                    SqlTableCreator c = tvurce();
                    DataTable ulozene = c.CreateFromDataTable(zarizeni, false);
                    // The stored rows come back under another name, and the merge needs them named
                    // like the device table.
                    ulozene.TableName = "DAILY_ARCHIVE";
                    tvurce().CreateFromDataTable(c.DemonstrateMergeTable(zarizeni, ulozene, new DataTable(), null), true);
                };
                // Day 2 is sent twice, but the asserts below expect days 1 to 3 once each, so the
                // overlapping row from the second batch is not stored again.
                uloz(Archiv(1, 2));
                uloz(Archiv(2, 3));
                // An empty table with replace off only reads back what is stored; DAILY_ARCHIVE_ID
                // numbers the rows 1, 2, 3 in stored order.
                DataTable ulozeno = tvurce().CreateFromDataTable(Archiv(), false);
                Assert.Equal(new[] { 1, 2, 3 }, ulozeno.Rows.Cast<DataRow>().Select(r => (int)r["DAILY_ARCHIVE_ID"]));
                Assert.Equal(new[] { "r1", "r2", "r3" }, ulozeno.Rows.Cast<DataRow>().Select(r => (string)r["Note"]));

                // Only rows after 1 Jan 12:00 are returned, which are days 2 and 3 with Vm 102.5
                // and 103.5. A null time returns all three rows, and a table never created gives
                // null rather than an empty table.
                DataTable novejsi = ArchiveRepository_SQL_CE.GetArchiveByArchiveType("DAILY_ARCHIVE", cesta, new DateTime(2024, 1, 1, 12, 0, 0));
                Assert.Equal(new[] { 102.5, 103.5 }, novejsi.Rows.Cast<DataRow>().Select(r => (double)r["Vm"]));
                Assert.Equal(3, ArchiveRepository_SQL_CE.GetArchiveByArchiveType("DAILY_ARCHIVE", cesta, null).Rows.Count);
                Assert.Null(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("MONTHLY_ARCHIVE", cesta, null));

                // The newest row is day 3 at 06:00, the only row Archiv marks with DST, so FlagDST
                // is true.
                AbstractDateTimeCommand posledni = ArchiveRepository_SQL_CE.GetLastArchiveRecord("DAILY_ARCHIVE", cesta);
                Assert.Equal(new DateTime(2024, 1, 3, 6, 0, 0), posledni.FromDateTime);
                Assert.True(posledni.FlagDST);
                Assert.Equal(posledni.FromDateTime, ArchiveRepository_SQL_CE.GetArchiveRecord("DAILY_ARCHIVE", cesta).Single().FromDateTime);
                Assert.Empty(ArchiveRepository_SQL_CE.GetArchiveRecord("MONTHLY_ARCHIVE", cesta));
                // A missing table yields a NullDateTimeCommand whose FromDateTime ignores the
                // assignment of Now and stays KONST.MinTimeValue.
                var zadny = ArchiveRepository_SQL_CE.GetLastArchiveRecord("MONTHLY_ARCHIVE", cesta);
                zadny.FromDateTime = DateTime.Now;
                Assert.IsType<NullDateTimeCommand>(zadny);
                Assert.Equal(KONST.MinTimeValue, zadny.FromDateTime);
            }
            finally
            {
                // Removes the database file and any -shm or -wal companions; File.Delete does
                // nothing for a path that does not exist.
                foreach (string konec in new[] { "", "-shm", "-wal" })
                    File.Delete(cesta + konec);
            }
        }

        [Fact]
        public void TableSqlFollowsTheColumnTypesAndKeys()
        {
            // The type may be given as a Type or as its full name. Strings of size -1 or over 4000
            // are capped at NVARCHAR(4000), and decimal gets (precision,scale) only when a scale
            // is given. ulong maps to BIGINT, while uint throws.
            Assert.Equal("IMAGE", SqlTableCreator.SQLGetType(typeof(byte[]), 0, -1, -1));
            Assert.Equal("BIT", SqlTableCreator.SQLGetType("System.Boolean", 0, -1, -1));
            Assert.Equal("DECIMAL(10,2)", SqlTableCreator.SQLGetType(typeof(decimal), 0, 10, 2));
            Assert.Equal("DECIMAL", SqlTableCreator.SQLGetType(typeof(decimal), 0, 10, -1));
            Assert.Equal("NVARCHAR(4000)", SqlTableCreator.SQLGetType(typeof(string), -1, -1, -1));
            Assert.Equal("NVARCHAR(4000)", SqlTableCreator.SQLGetType(typeof(string), 5000, -1, -1));
            Assert.Equal("NVARCHAR(50)", SqlTableCreator.SQLGetType(typeof(string), 50, -1, -1));
            Assert.Equal("BIGINT", SqlTableCreator.SQLGetType(typeof(ulong), 0, -1, -1));
            Assert.Throws<Exception>(() => SqlTableCreator.SQLGetType(typeof(uint), 0, -1, -1));

            // Mimics a reader schema table: text columns, plus IsKey and IsHidden as booleans.
            var schema = new DataTable();
            foreach (string c in new[] { "ColumnName", "DataType", "ColumnSize", "NumericPrecision", "NumericScale" })
                schema.Columns.Add(c);
            schema.Columns.Add("IsKey", typeof(bool));
            schema.Columns.Add("IsHidden", typeof(bool));
            schema.Rows.Add("A", "System.Int32", "4", DBNull.Value, DBNull.Value, true, false);
            schema.Rows.Add("B", "System.String", "30", DBNull.Value, DBNull.Value, true, false);
            // The hidden column H is left out of the CREATE statement.
            schema.Rows.Add("H", "System.Int32", "4", DBNull.Value, DBNull.Value, false, true);
            Assert.Equal("CREATE TABLE [T] (\n\t[A] INT,\n\t[B] NVARCHAR(30)\n, CONSTRAINT PK_T PRIMARY KEY CLUSTERED (A, B)\n)",
                SqlTableCreator.GetCreateSQL("T", schema, null));
            // With the array { 1 }, the key clause lists only B, the column at index 1, instead of
            // both key columns.
            Assert.EndsWith("CLUSTERED (B)\n)", SqlTableCreator.GetCreateSQL("T", schema, new[] { 1 }));
            foreach (DataRow r in schema.Rows) r["IsKey"] = false;
            // Once no column is a key, no constraint clause is written.
            Assert.DoesNotContain("CONSTRAINT", SqlTableCreator.GetCreateSQL("T", schema, null));

            var tab = Archiv();
            tab.Columns.Add("DAILY_ARCHIVE_ID", typeof(int));
            // The added DAILY_ARCHIVE_ID column must appear exactly once: the split count minus
            // one counts its occurrences.
            string sql = SqlTableCreator.GetCreateFromDataTableSQL("DAILY_ARCHIVE", tab);
            Assert.Equal(1, sql.Split(new[] { "DAILY_ARCHIVE_ID" }, StringSplitOptions.None).Length - 1);
            // DateTime maps to DATETIME, bool to BIT, double to FLOAT, and the Note MaxLength of
            // 20 to NVARCHAR(20).
            Assert.Contains("[Time] DATETIME,\n[DST] BIT,\n[Vm] FLOAT,\n[Note] NVARCHAR(20)\n)", sql);
        }

        [Fact]
        public void MenuItemPicksTheExportThatWritesAWorkbookOrATextFile()
        {
            // A menu item with no export behind it gives no context.
            Assert.Null(ExportStrategyFactory.CreateContext("printToolStripMenuItem"));
            // Given both item names joined by '|', this factory picks the text export.
            Assert.Equal("TXT_ExportStrategy", ExportStrategyFactory2.CreateContext("exportToExcelToolStripMenuItem|exportToTXTToolStripMenuItem").GetType().Name);
            var tab = Archiv(7, 8);
            string xls = Path.GetTempFileName() + ".xls", txt = Path.GetTempFileName() + ".txt";
            try
            {
                ExportStrategyFactory.CreateContext("exportToExcelToolStripMenuItem").ExportData(xls, tab);
                using (var st = File.OpenRead(xls))
                {
                    // Row 0 holds the headers and each data row follows, so two rows give
                    // LastRowNum 2. Row 1 is day 7 with Vm 107.5, and row 2 is day 8.
                    var list = new HSSFWorkbook(st).GetSheetAt(0);
                    Assert.Equal(2, list.LastRowNum);
                    Assert.Equal("Note", list.GetRow(0).GetCell(3).StringCellValue);
                    Assert.Equal(new DateTime(2024, 1, 8, 6, 0, 0), (DateTime)list.GetRow(2).GetCell(0).DateCellValue);
                    Assert.Equal(107.5, list.GetRow(1).GetCell(2).NumericCellValue);
                    Assert.Equal("r8", list.GetRow(2).GetCell(3).StringCellValue);
                }

                ExportStrategyFactory.CreateContext("exportToTXTToolStripMenuItem").ExportData(txt, tab);
                // One tab-separated header line of column names, then one line per row: three
                // lines for two rows.
                string[] radky = File.ReadAllLines(txt);
                Assert.Equal(3, radky.Length);
                Assert.Equal(new[] { "Time", "DST", "Vm", "Note" }, radky[0].Split('\t'));
                Assert.Equal("r7", radky[1].Split('\t')[3]);
            }
            finally
            {
                File.Delete(xls);
                File.Delete(txt);
            }
        }

        /// <summary>
        /// Strom with a second counter (input 2), a modem under the system, a set point on the
        /// analog quantity and a time window under the device, written to a parameter image and
        /// read back as the program does; the tree becomes GlobalVariables.TreeStructure.
        /// </summary>
        static TreeStructure Zarizeni()
        {
            var s = ParamTests.Strom();
            s.KonstParametry.PocetBituVlastnostiPristroje = 32;
            s.KonstParametry.VlastnostiPristroje[3] |= 0x40;                    // FTPKLIENT (bit 30)
            var sys = (SYSTEMDATA)s.Nodes[0].Tag;
            sys.Protokol_1 = 3;
            var dev = s.Nodes[0].Nodes[0];
            var c = (CITACDATA)dev.Nodes[0].Tag;
            c.VyrobniCisloLong = 4711;
            // The counter test reads this as a VF input with an encoder; clearing IsVFVstup and
            // the encoder type later leaves 0x01.
            c.BitControl = 0x21;
            c.PeriodaMereni = 5;
            c.TypEncoderu = 1;
            // Counter number 1 on input 2 is appended after the device's existing children, so in
            // the read-back tree it is dev.Nodes[3], ahead of the set point (Nodes[4]) and the
            // window (Nodes[5]).
            var c2 = (CITACDATA)CreateClassData((byte)TYPEOBJEKT.CITAC, s);
            c2.Cislo = 1;
            c2.Vstup = 2;
            ParamTests.Uzel(dev, c2, s);
            var m = (MODEMDATA)CreateClassData((byte)TYPEOBJEKT.MODEM, s);
            m.TypModemu = (byte)ModemType.GPRSSMSModem;
            // The modem test reads these flags as SMS sending on and dispatching calls off; after
            // writing the opposite it expects 1 | 4.
            m.BitControl0 = 8 | 1;
            m.SWPortAlarm = 5000;
            m.IPAdresaAlarm = new byte[] { 10, 1, 2, 3 };
            "AT+CGDCONT=1,\"IP\",\"internet\"".StringToByteArray(m.SpecialInicializace, 0);
            "1234".StringToByteArray(m.PIN, 0);
            ParamTests.Uzel(s.Nodes[0], m, s);
            // The set point test reads this back as limit 12.5 on the ANALOG quantity, active high
            // and visible.
            var sp = (SETPOINTDATA)CreateClassData((byte)TYPEOBJEKT.SETPOINT, s);
            sp.Hodnota = 12.5f;
            sp.BitControl = 0x40;
            sp.AdresaDatVeliciny = (ushort)TYPEOBJEKT.ANALOG;
            ParamTests.Uzel(dev, sp, s);
            var okno = (OKNODATA)CreateClassData((byte)TYPEOBJEKT.OKNO, s);
            okno.Cislo = 8;
            ParamTests.Uzel(dev, okno, s);

            // The tests work on the tree parsed from the parameter image, as the program builds it
            // from device data, not on s itself.
            var t = CreateTreeStructureFromArray(s.KonstParametry.ArrayKonstParametry, s.CreateParametersProperty((byte[])null).ParametersToSaveData);
            // The repositories ask for the modem by code 141 and for set points by PROTYP.MEZNIMEZ;
            // PARAM reads these records as TYPEOBJEKT.MODEM / SETPOINT (reported to the lead).
            ((MODEMDATA)t.Nodes[0].Nodes[1].Tag).Typ = 141;
            ((SETPOINTDATA)t.Nodes[0].Nodes[0].Nodes[4].Tag).Typ = (byte)PROTYP.MEZNIMEZ;
            // The repositories read this static tree, so each test that calls Zarizeni replaces
            // what an earlier one changed.
            GlobalVariables.TreeStructure = t;
            return t;
        }

        [Fact]
        public void CounterRepositoriesReadTheTreeAndWriteIntoIt()
        {
            var t = Zarizeni();
            var dev = t.Nodes[0].Nodes[0];
            var c = (CITACDATA)dev.Nodes[0].Tag;
            var repo = new PulseCounterRepository_Device();
            PulseCounter pc = repo.GetPulseCounterData(0);
            // The serial number comes back as text from VyrobniCisloLong 4711, and the period
            // comes from PeriodaMereni.
            Assert.Equal(0.1, pc.ZakladniDigit, 6);
            Assert.Equal("4711", pc.GasMeter_SN);
            Assert.True(pc.IsVFVstup && pc.IsEncoder);
            Assert.Equal(5, pc.MeasurementPeriod);
            Assert.Equal(dev.Nodes[0].Mark, pc.Mark);
            // The output types offered depend on the counter read last: here 0, 1 and 2, but only
            // 0 after input 2 is read.
            Assert.Equal(new[] { 0, 1, 2 }, repo.GetGasMeterOutputTypes().Select(e => e.Valuer));

            pc.ZakladniDigit = 0.5;
            pc.IsVFVstup = false;
            pc.GasMeter_SN = "99";
            pc.EncoderType = 0;
            pc.MeasurementPeriod = 7;
            repo.SetPulseCounterData(pc);
            repo.SetMeasurementPeriod(pc);
            // SetPulseCounterData writes the digit, the flags, the serial parsed to uint 99 and
            // the encoder type; SetMeasurementPeriod writes the period 7.
            Assert.Equal(new object[] { 0.5, (byte)0x01, 99u, (byte)0, (byte)7 }, new object[] { c.DigitZakladni, c.BitControl, c.VyrobniCisloLong, c.TypEncoderu, c.PeriodaMereni });

            // No counter has index 5, so the result is null.
            Assert.Null(repo.GetPulseCounterData(5));
            repo.GetPulseCounterData(1);                                        // input 2: pulse output only
            Assert.Equal(new[] { 0 }, repo.GetGasMeterOutputTypes().Select(e => e.Valuer));

            var flow = new Flow_Repository();
            // The first counter has its flow node next to it in the tree; the second counter has
            // none.
            Assert.Same(dev.Nodes[1], flow.GetFlowNode(dev.Nodes[0]));
            Assert.Null(flow.GetFlowNode(dev.Nodes[3]));
            flow.SaveFlowData(new Flow { IsVFVstup = true, ZakladniDigit = 0.25f, EncoderType = (TYPENKODERU)1 }, dev.Nodes[0]);
            var p = (PRUTOKDATA)dev.Nodes[1].Tag;
            // IsVFVstup true sets 0x20 in the flow record's BitControl.
            Assert.Equal(new object[] { 0.25, (byte)0x20, (byte)1 }, new object[] { p.DigitZakladni, p.BitControl, p.TypEncoderu });

            // The manager orders by IndexBc, not by tree order.
            dev.Nodes[0].IndexBc = 1;
            dev.Nodes[3].IndexBc = 0;
            var mgr = new PulseCounterManager();
            // With IndexBc 0 on Nodes[3] and 1 on Nodes[0], the second counter sorts first.
            Assert.Equal(new[] { dev.Nodes[3], dev.Nodes[0] }, mgr.GetPulseCounterNodesSorted());
            // Because the two counters swap places, argument 0 gives position 1 and argument 1
            // gives position 0. Argument 2 matches no counter and gives byte.MaxValue.
            Assert.Equal(new byte[] { 1, 0, byte.MaxValue }, new[] { 0, 1, 2 }.Select(mgr.GetConsecutiveNoOfSortedPulseCounters));
            // The fields are kept per key, and a later add for the same key overwrites: key 200
            // ends at 1 and an unknown key reads 0.
            PulseCounterManager.AddToGasMeterFormFields(200, 2);
            PulseCounterManager.AddToGasMeterFormFields(200, 1);
            Assert.Equal(1, PulseCounterManager.GetGasMeterFormFields(200));
            Assert.Equal(0, PulseCounterManager.GetGasMeterFormFields(201));

            // A counter state goes to the counter (32), or to the double counter (53) with feature bit 22.
            var stav = new ActualValue_Service();
            // A value that does not parse as a number gives null instead of a setup list.
            Assert.Null(stav.SetCounterState("x", t.KonstParametry, 1));
            // 12.5 is formatted in the current culture, the same one the parse uses.
            Assert.Equal(32, stav.SetCounterState((12.5).ToString(), t.KonstParametry, 1).Single().Typ);
            t.KonstParametry.VlastnostiPristroje[2] |= 0x40;
            ActualValueSetup zapis = stav.SetCounterState((12.5).ToString(), t.KonstParametry, 1).Single();
            Assert.Equal(new object[] { (byte)53, (byte)1, 12.5 }, new object[] { zapis.Typ, zapis.Cislo, zapis.Value });
        }

        [Fact]
        public void SystemRepositoriesReadTheTreeAndWriteIntoIt()
        {
            var t = Zarizeni();
            var sys = (SYSTEMDATA)t.Nodes[0].Tag;
            var modemy = new ModemRepository();
            // The tree holds one modem, so one entry is returned.
            Modem m = modemy.GetModemData(0).Single();
            Assert.Equal(ModemType.GPRSSMSModem, m.TypeOfModem);
            Assert.True(m.SendSMS);
            Assert.False(m.EnableCallToDispatching);
            Assert.Equal("internet", m.SpecialInitialization);
            Assert.Equal("10.1.2.3:5000", m.RemoteDispatchingIPAddress + ":" + m.RemoteDispatchingPort);
            Assert.Equal("pnch", m.PIN_Of_SIM_Card);
            Assert.Equal(new[] { 0, 1 }, modemy.GetModems().Rows.Cast<DataRow>().Select(r => (int)r["Value"]));

            m.TypeOfModem = ModemType.GSMModem;
            m.EnableCallToDispatching = true;
            m.DialNo = "555";
            m.SendSMS = false;
            m.RemoteDispatchingIPAddress = "192.168.0.9";
            m.RemoteDispatchingPort = "6000";
            // The user name is stored trimmed as "u". The PIN bytes still read "1234" after the
            // save.
            m.UserName = " u ";
            m.Password = "passwordnotchanged";
            modemy.SetModemData(m);
            var md = (MODEMDATA)t.Nodes[0].Nodes[1].Tag;
            Assert.Equal(new object[] { (byte)(1 | 4), (ushort)6000, "192.168.0.9", "u", "1234" },
                new object[] { md.BitControl0, md.SWPortAlarm, string.Join(".", md.IPAdresaAlarm), md.UzivatelskeJmeno.ByteArrayToString(sys), md.PIN.ByteArrayToString(sys) });
            Assert.Equal("555", modemy.GetModemData(0).Single().DialNo);
            // The APN is taken from the quoted value of an AT+CGDCONT string; any other text comes
            // back unchanged.
            Assert.Equal("APN", modemy.GetAPNFromString("AT+CGDCONT=1,\"IP\",\"APN\""));
            Assert.Equal("abc", modemy.GetAPNFromString("abc"));

            var meze = new SetPoint_Repository();
            SetPoint sp = meze.GetSetPoints().Single();
            Assert.Equal(new object[] { 12.5f, (byte)TYPEOBJEKT.ANALOG, 0, ActiveLevel.HighLevel, true },
                new object[] { sp.LimitValue, sp.MeasurementType, sp.MeasurementConsecutiveNo, sp.ActiveLevel, sp.Visibility });
            sp.LimitValue = 99f;
            // Saving a set point writes LimitValue into the Hodnota of its SETPOINTDATA node.
            meze.SetSetPoint(new List<SetPoint> { sp });
            Assert.Equal(99f, ((SETPOINTDATA)t.Nodes[0].Nodes[0].Nodes[4].Tag).Hodnota);

            var porty = new BLL.SerialPortRepository();
            // Port 1 is backed by Protokol_1, which Zarizeni sets to 3; saving 5 writes it back
            // there.
            SerialPort port = porty.GetSerialPortDataByPortNo(1);
            Assert.Equal(3, port.Protocol);
            port.Protocol = 5;
            porty.SetSerialPortData(port, 1);
            Assert.Equal(5, sys.Protokol_1);
            Assert.False(porty.IsDeviceConnectionSpeedEnabled(false));        // EC: fixed speed

            Assert.True(new FTP_Repository().Get_FTP_data().IsExist);
            var normy = new CompressStandardRepository_List();
            // The tree's region gives eight compression standards. An unknown region, like a null
            // system, leaves only the entry with ID 9.
            Assert.Equal(8, normy.GetCompressStandardsBySystemType(sys).Count());
            sys.RegionPouziti = 200;                                            // a region it does not know: only the none entry
            Assert.Equal(new[] { 9 }, normy.GetCompressStandardsBySystemType(sys).Select(n => n.CompressStandardID));
            Assert.Equal(9, normy.GetCompressStandardsBySystemType(null).First().CompressStandardID);

            List<int> periody = new PeriodRepository().GetPeriods("measurementPeriod").Select(p => p.PeriodValue).ToList();
            // The measurement periods are listed in a fixed order: entries 8 and 9 are 120 and
            // 241, and the last is 246. The archiving periods end at 3600.
            Assert.Equal(new[] { 120, 241 }, periody.Skip(7).Take(2));
            Assert.Equal(246, periody.Last());
            Assert.Equal(3600, new PeriodRepository().GetPeriods("archivingPeriod").Last().PeriodValue);
            // Protocols of an ELCOR3 system: all but DETEKOVAT (6); T_DB2 (the OEM name) is not there.
            DataTable prot = new DAL.Protocol.ProtocolRepository().GeProtocolsBySystemType(0);
            // System type 0 lists protocol values 0 to 16, all except 6.
            Assert.Equal(Enumerable.Range(0, 17).Where(i => i != 6), prot.Rows.Cast<DataRow>().Select(r => (int)r["PROTOCOLS_VALUE"]));
        }

        [Fact]
        public void NodesAreSelectedByLevelTypeAndNumber()
        {
            var t = Zarizeni();
            var dev = t.Nodes[0].Nodes[0];
            // A node matches on its type alone, or on its type and number when a number is given:
            // dev.Nodes[3] is counter number 1.
            Assert.True(TreeStructureService.IsThisNodeStructure(t.Nodes[0], (byte)OBJEKT.ECOGAS));
            Assert.False(TreeStructureService.IsThisNodeStructure(t.Nodes[0], (byte)TYPEOBJEKT.CITAC));
            Assert.True(TreeStructureService.IsThisNodeStructure(dev.Nodes[3], (byte)TYPEOBJEKT.CITAC, 1));
            Assert.False(TreeStructureService.IsThisNodeStructure(dev.Nodes[3], (byte)TYPEOBJEKT.CITAC, 0));
            // The pair (4, 9) finds the device node itself; window 8 is dev.Nodes[5], and window 9
            // matches nothing.
            Assert.Same(dev, TreeStructureService.GetNodeStructure(t.Nodes, 4, 9));
            Assert.Same(dev.Nodes[5], TreeStructureService.GetNodeStructure(t.Nodes, (byte)TYPEOBJEKT.OKNO, 8));
            Assert.Null(TreeStructureService.GetNodeStructure(t.Nodes, (byte)TYPEOBJEKT.OKNO, 9));
            // Both counter nodes come back in tree order.
            Assert.Equal(new[] { dev.Nodes[0], dev.Nodes[3] }, TreeStructureService.GetSetPoints(t.Nodes, (byte)TYPEOBJEKT.CITAC));
            Assert.Equal(new[] { dev }, TreeStructureService.GetSensors(t.Nodes, 4));
            Assert.Empty(TreeStructureService.GetSensors(t.Nodes, (byte)TYPEOBJEKT.ANALOG));

            var mapa = new ArchiveSubCommandMap();
            // A sub-command combining the daily archive flag with TIME still maps to
            // DAILY_ARCHIVE, while TIME alone gives "none".
            Assert.Equal("DAILY_ARCHIVE", mapa.GetCommunicationArchivesBySubCommand(SUB_COMMAND.ARCHIVDENNI | SUB_COMMAND.TIME));
            Assert.Equal("BINARY_ARCHIVE", mapa.GetCommunicationArchivesBySubCommand(SUB_COMMAND.ARCHIVBINARNI));
            Assert.Equal("none", mapa.GetCommunicationArchivesBySubCommand(SUB_COMMAND.TIME));
            Assert.Equal(ARCHIVES.SETUP_ARCHIVE, mapa.GetCommunicationArchivesByArchiveType(ARCHIVETYPE.ARCHIVNASTAVENI));
            // Archive to archive type and back returns the same archive for each of these four.
            foreach (ARCHIVES a in new[] { ARCHIVES.DAILY_ARCHIVE, ARCHIVES.BINARY_ARCHIVE, ARCHIVES.GAS_COMPOSITION_ARCHIVE, ARCHIVES.FAST_ARCHIVE_2 })
                Assert.Equal(a, mapa.GetCommunicationArchivesByArchiveType(mapa.GetArchiveTypeByCommunicatioArchive(a)));

            var k = new Conversion_Constant();
            DataTable iu = k.GetConversion_ConstantsImpulsUnit(), ui = k.GetConversion_ConstantsUnitImplus();
            // For each of the first seven rows, the impulse-to-unit and unit-to-impulse constants
            // in column 1 are reciprocals, so their product is 1 to nine decimal places.
            Assert.All(Enumerable.Range(0, 7), i => Assert.Equal(1.0, (double)iu.Rows[i][1] * (double)ui.Rows[i][1], 9));
        }
    }
}
