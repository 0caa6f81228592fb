/*
 * Runs Communication's jobs end to end against a StandIn device, over loopback TCP in
 * CommunicationTests and over a serial line in ModemCommunicationTests. Each test builds a fresh
 * Communication with Spojeni, sets Parameters, runs one job with ProvedOperaciSynchr and then
 * checks either the data the job decoded (StreamDat or a .dto file) or what the device recorded:
 * Prikazy, the commands it received, and the fields of its Zarizeni. Device state persists between
 * the jobs of one test, which the write-then-read-back tests rely on. The callback handed to
 * Communication answers true to every question, after letting the optional uzivatel delegate
 * change Parameters first.
 */
using System;
using System.IO;
using System.Linq;
using DeviceStandIn;
using GarvoTo;
using Xunit;
using static GarvoTo.Communication;

namespace Tests
{
    /// <summary>Communication's jobs over TCP against the device stand-in, started here on a free loopback port.</summary>
    public class CommunicationTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own device
        /// with empty Prikazy and default registers, archives and clock.
        /// </summary>
        readonly StandIn zarizeni = new StandIn();

        /// <summary>
        /// Port 0 lets the system choose a free port; Spojeni reads the chosen one from
        /// zarizeni.Port, so the device must be started before any Communication is built.
        /// </summary>
        public CommunicationTests() { zarizeni.Start(0); }

        public void Dispose() { zarizeni.Stop(); }

        /// <summary>What the user answers when the job asks (null: yes to everything).</summary>
        Action<Communication, PARAM.MyProgressChangedEventArgs> uzivatel;

        /// <summary>
        /// Returns a Communication set up for TCP to the device with one retry; the failure tests
        /// pass 400 ms so that waiting out the request and its retry stays short.
        /// </summary>
        Communication Spojeni(int timeOut = 1500)
        {
            // k starts as null so that the lambda can capture the variable and receive the
            // finished object when it is invoked later.
            Communication k = null;
            k = new Communication((s, e) => { uzivatel?.Invoke(k, e); return true; });
            k.Parameters.TypKomunikacnihoKanalu = 3;          // TCP/IP, address and port from the settings
            k.Parameters.IPAdresa = "127.0.0.1";
            k.Parameters.SWPortData = zarizeni.Port;
            k.Parameters.Protokol = 0;
            k.Parameters.TimeOut = timeOut;
            // With Opakovani = 1 a request goes out at most twice, which is why the timeout and
            // bad-check tests expect exactly two recorded commands.
            k.Parameters.Opakovani = 1;
            // Without a .dto file the results stay only in StreamDat; the archive theory switches
            // this on.
            k.Parameters.CreateFileDT = false;
            return k;
        }

        /// <summary>
        /// Rewinds StreamDat so that parsing starts at the first byte the job wrote.
        /// </summary>
        static PARAM.TreeStructure Strom(Communication k)
        {
            k.StreamDat.Position = 0;
            return PARAM.CreateTreeStructureFromDT(k.StreamDat);
        }

        [Fact]
        public void TestConnectsAndReadsTheStationInfo()
        {
            var k = Spojeni();
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.TEST));
            // Provedeno lists the commands the device executed; only the presence of this one is
            // checked.
            Assert.Contains((uint)0x2000, zarizeni.Zarizeni.Provedeno);
            Assert.Equal(12345678u, (uint)PARAM.CreateConstParametersFromDT(k.StreamDat).VyrobniCisloPristroje);
        }

        [Fact]
        public void ReadParametersAndReadAllGiveTheTreeOfTheStation()
        {
            var k = Spojeni();
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.READ_PARAMETERS_KONST));
            // GetNodeCount(true) counts the whole tree of the device's default configuration,
            // which has seven nodes.
            Assert.Equal(7, Strom(k).GetNodeCount(true));

            k = Spojeni();
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.READ_ALL));
            var t = Strom(k);
            Assert.Equal(95.5f, ((PARAM.SYSTEMDATA)t.Nodes[0].Tag).C1H4);
            // The tree parse moved the stream position, so it is rewound before the same data is
            // parsed a second time, as archive records.
            k.StreamDat.Position = 0;
            // Four rows, the same count the archive theory expects when the data archive is read
            // whole.
            Assert.Equal(4, PARAM.CreateArchiveStructureFromDT(t, k.StreamDat, ARCHIVETYPE.ARCHIVDATOVY, DateTime.MinValue, DateTime.MaxValue, false).Rows.Count);
        }

        [Fact]
        public void TimeIsReadWrittenAndSetFromThePc()
        {
            var k = Spojeni();
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.READ_TIME));

            k = Spojeni();
            // Sending a time 20 minutes behind the PC should leave the device clock offset (Posun)
            // at -20 minutes; the range allows for time passing during the job.
            k.Parameters.DataObject = DateTime.Now.AddMinutes(-20);
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.WRITE_TIME));
            Assert.InRange(zarizeni.Zarizeni.Posun.TotalMinutes, -21, -19);

            k = Spojeni();
            k.Parameters.DataObject = DateTime.Now.AddMinutes(5);
            // INIT_FTP sets both the clock, here 5 minutes ahead, and the summer-time flag, which
            // the device keeps in Letni.
            k.Parameters.FlagDST = true;
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.INIT_FTP));
            Assert.InRange(zarizeni.Zarizeni.Posun.TotalMinutes, 4, 6);
            Assert.True(zarizeni.Zarizeni.Letni);
        }

        [Fact]
        public void WrittenParametersAreReadBackChanged()
        {
            var k = Spojeni();
            // StromParametru gives the device's current parameter tree, so only C1H4 differs from
            // what it already holds.
            var strom = zarizeni.Zarizeni.StromParametru;
            ((PARAM.SYSTEMDATA)strom.Nodes[0].Tag).C1H4 = 91.25f;
            k.Parameters.DataObject = strom;
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.WRITE_PARAMETERS));

            k = Spojeni();
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.READ_PARAMETERS_KONST));
            Assert.Equal(91.25f, ((PARAM.SYSTEMDATA)Strom(k).Nodes[0].Tag).C1H4);

            k = Spojeni();                                   // a module of type 27: the 112 bytes of its memory go back as constants in seven batches
            strom = zarizeni.Zarizeni.StromParametru;
            var modul = (PARAM.ZARIZENIDATA)strom.Nodes[0].Nodes[0].Tag;
            modul.Typ = 27;
            var registry = zarizeni.Zarizeni.Registry[modul.Adresa];
            // Registers 2 to 55 get i * 257, so each word has two equal bytes: i = 2 gives 0x0202
            // = 514, i = 55 gives 0x3737.
            for (int i = 2; i < 56; i++) registry[i] = (ushort)(i * 257);
            // The first 56 words, registers 0 and 1 unchanged, are the 112 bytes that the write
            // must copy.
            var konstanty = registry.Take(56).ToArray();
            k.Parameters.DataObject = strom;
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.WRITE_PARAMETERS));
            // After the write the same 56 words must appear from register 32 onward.
            Assert.Equal(konstanty, registry.Skip(32).Take(56));
        }

        [Fact]
        public void AValueIsWrittenToACounter()
        {
            var k = Spojeni();
            // Counter 1 is set to the absolute value 50000; the device stores it under key 0x100
            // of Hodnoty, and the check allows six decimal places.
            k.Parameters.DataObject = new[] { new PARAM.ActualValueSetup((byte)TYPEOBJEKT.CITAC, 1, 50000.0) { TypeValue = PARAM.ActualValueSetup.TYPEVALUE.Absolute } };
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.WRITE_VALUES));
            Assert.Equal(50000.0, zarizeni.Zarizeni.Hodnoty[0x100], 6);
        }

        [Fact]
        public void EncoderExchangeAndTransmitterEepromWriteReachTheDevice()
        {
            var k = Spojeni();
            var strom = zarizeni.Zarizeni.StromParametru;
            // The encoder exchange acts on the selected node, here the first module below the
            // first node.
            strom.SelectedNode = strom.Nodes[0].Nodes[0];
            k.Parameters.DataObject = strom;
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.EXCHANGE_ENCODER));
            // Exactly one notification is expected; its first byte is 1 here, while NEW_BATTERY
            // leaves 0.
            Assert.Equal(1, zarizeni.Zarizeni.Notifikace.Single()[0]);
            Assert.Contains(46, zarizeni.Zarizeni.Civky);

            k = Spojeni();
            strom = zarizeni.Zarizeni.StromParametru;
            // These eight bytes must reach the start of bank 1 unchanged, via the TEMPERATURE1
            // sub-command.
            strom.FlashForWrite = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            k.Parameters.DataObject = strom;
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.WRITE_EEPROM_TRANSMITTER, SUB_COMMAND.TEMPERATURE1));
            Assert.Equal(strom.FlashForWrite, zarizeni.Zarizeni.Banka(1).Take(8).ToArray());
        }

        [Fact]
        public void AnalogInputIsCalibratedAtOnePoint()
        {
            var k = Spojeni();
            k.Parameters.DataObject = (byte)2;               // number of the pressure input
            // Both prompts for an adjusted value get the same reference of 4.25, so a one-point
            // adjustment ends with a single AdjustStructure.
            uzivatel = (kk, e) =>
            {
                if (e.typeCommError == TYPEERRORCOMMUNICATION.ENTER_ADJUSTED_VALUE1 || e.typeCommError == TYPEERRORCOMMUNICATION.ENTER_ADJUSTED_VALUE2)
                    kk.Parameters.DataObject = 4.25f;        // the reference the technician reads: the input shows 4.200
            };
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.ADJUSTMENT_ANALOG, SUB_COMMAND.ONE_POINT_ADJUST));
            // After the job, DataObject no longer holds the input number but the list of results.
            var a = ((System.Collections.Generic.List<PARAM.AdjustStructure>)k.Parameters.DataObject).Single();
            Assert.Equal(50f, a.Offset, 3);                  // (4.250 - 4.200) / 0.001 counts
            Assert.Equal(1f, a.Digit, 3);

            k = Spojeni();
            // The list gives the numbers of the inputs whose digit and offset are read back; the
            // 50-count offset written by the calibration must come back.
            k.Parameters.DataObject = new System.Collections.Generic.List<byte> { 3 };
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.READ_TRANSMITTER_DIGIT_OFFSET));
            Assert.Equal(50f, ((System.Collections.Generic.List<PARAM.AdjustStructure>)k.Parameters.DataObject).Single().Offset, 3);
        }

        [Fact]
        public void ParametersAreRewrittenAndRewrittenWithAFirmwareDownload()
        {
            Assert.True(Spojeni().ProvedOperaciSynchr(false, COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION, SUB_COMMAND.PARAMETERS_BACK));
            // PARAMETERS_BACK reaches the device as command 0x8461.
            Assert.Contains((ushort)0x8461, zarizeni.Prikazy);

            var k = Spojeni();
            k.FileNameDownloadSW = ObrazFirmware("4.30");
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.REWRITE_PARAMETERS_DWNL_PARAMETERS));
            // Rewriting with a download installs the image, so the firmware version read from
            // Konst becomes 4.30.
            Assert.Equal(4.3, PARAM.GetVersionFW(zarizeni.Zarizeni.Konst), 3);
        }

        /// <summary>
        /// A small firmware image (S-records): blocks 0xC600-0xC9FF, the software name at 0xC700,
        /// version and CRC at 0xC713, the vector block at 0xC500 pointing there (0xC721).
        /// </summary>
        static string ObrazFirmware(string verze)
        {
            // A sorted map keeps the addresses in ascending order; each region is a whole number
            // of 16-byte rows (0xC500-0xC50F and 0xC600-0xC9FF), so every run of 16 keys is
            // contiguous.
            var pamet = new System.Collections.Generic.SortedDictionary<uint, byte>();
            // Filler bytes are the low byte of a * 7: 0xC600 gives 0x00, 0xC601 gives 0x07.
            for (uint a = 0xC600; a < 0xCA00; a++) pamet[a] = (byte)(a * 7);
            byte[] id = System.Text.Encoding.ASCII.GetBytes(PARAM.KONST.TypySW[2] + "_______" + verze + " \x34\x12");
            for (int i = 0; i < id.Length; i++) pamet[0xC700 + (uint)i] = id[i];
            // Only 0xC501 and 0xC502 are non-zero, so the vector block points to 0xC721.
            for (uint a = 0xC500; a < 0xC510; a++) pamet[a] = (byte)(a == 0xC501 ? 0x21 : a == 0xC502 ? 0xC7 : 0);
            var sb = new System.Text.StringBuilder();
            var adresy = pamet.Keys.ToList();
            for (int i = 0; i < adresy.Count; i += 16)
            {
                // An S3 record starts with a count of 21 (four address bytes, 16 data bytes and
                // one check byte) and a 32-bit address whose two upper bytes are zero.
                var zaznam = new System.Collections.Generic.List<byte> { 21, 0, 0, (byte)(adresy[i] >> 8), (byte)adresy[i] };
                for (int j = 0; j < 16; j++) zaznam.Add(pamet[adresy[i] + (uint)j]);
                // The check byte is 0xFF minus the low byte of the sum of count, address and data,
                // i.e. the ones' complement of that sum.
                zaznam.Add((byte)(0xFF - (zaznam.Sum(b => b) & 0xFF)));
                sb.Append("S3").Append(string.Concat(zaznam.Select(b => b.ToString("X2")))).Append("\r\n");
            }
            // Termination record with address 0: 0xFF - 0x05 = 0xFA.
            sb.Append("S70500000000FA\r\n");
            // A GUID in the name keeps the images of concurrent tests apart.
            string f = Path.Combine(Path.GetTempPath(), "fw_" + Guid.NewGuid().ToString("N") + ".s37");
            File.WriteAllText(f, sb.ToString());
            return f;
        }

        [Fact]
        public void FirmwareIsDownloadedAndAnInterruptedDownloadContinues()
        {
            string f = ObrazFirmware("4.20");
            var k = Spojeni();
            k.FileNameDownloadSW = f;
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.DOWNLOAD_FW));
            // The 1024 bytes from 0xC600 count as four blocks, plus the vector block.
            Assert.Equal(5, zarizeni.Zarizeni.Firmware.Count);     // four blocks and the vector block
            Assert.True(zarizeni.Zarizeni.FirmwareAktivovan);
            Assert.Equal(4.2, PARAM.GetVersionFW(zarizeni.Zarizeni.Konst), 3);

            zarizeni.Zarizeni.VynechatBlokyFw = 2;                  // the line breaks: a packet and its retry get no answer
            var prerusena = Spojeni();
            prerusena.FileNameDownloadSW = f;
            // Two unanswered blocks exhaust the one retry, so the job stops with
            // DOWNLOAD_INTERRUPTED.
            Assert.False(prerusena.ProvedOperaciSynchr(false, COMMAND.REDOWNLOAD_FW));
            Assert.Equal(TYPEERRORCOMMUNICATION.DOWNLOAD_INTERRUPTED, prerusena.TypChybyKomunikace);
            // InformaceDownloadu records where the download stopped, here at the first block,
            // 0xC600.
            Assert.Equal(0xC600, prerusena.InformaceDownloadu.AdresaDownloadu);

            k = Spojeni();
            k.FileNameDownloadSW = f;
            // The continuing job takes that record and resumes from its address.
            k.Parameters.DataObject = prerusena.InformaceDownloadu;
            // Cleared so that index 0 holds the first command of the continuing job.
            zarizeni.Prikazy.Clear();
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.REDOWNLOAD_FW_CONTINUE));
            Assert.Equal((ushort)0x8402, zarizeni.Prikazy[0]);      // goes on with the blocks, no new start
            Assert.Equal(5, zarizeni.Zarizeni.Firmware.Count);
            File.Delete(f);
        }

        [Fact]
        public void ACallingDeviceRegistersAndItsTimeIsSynchronised()
        {
            // The device clock runs one hour behind, so the check at the end shows that the call
            // synchronised it.
            zarizeni.Zarizeni.Posun = TimeSpan.FromHours(-1);
            var server = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            server.Start();
            // Zavolej makes the device connect to this listener, as a device calling in.
            zarizeni.Zavolej(((System.Net.IPEndPoint)server.LocalEndpoint).Port);
            var spojeni = server.AcceptTcpClient();
            server.Stop();
            spojeni.ReceiveBufferSize = 8192;                        // as PrepareCommunication sets its own clients
            var k = Spojeni();
            // The accepted connection is handed to Communication, and true is passed as the first
            // argument, in place of a connection it opens itself.
            k.tcpClient = spojeni;
            k.netStreamTcpClient = spojeni.GetStream();
            Assert.True(k.ProvedOperaciSynchr(true, COMMAND.READ_TIME));
            Assert.Equal(new ushort[] { 0x846C, 0x8471 }, zarizeni.Prikazy.ToArray());
            // Although the job is READ_TIME, the device clock ends within five seconds of the
            // PC's.
            Assert.InRange(zarizeni.Zarizeni.Posun.TotalSeconds, -5, 5);
        }

        [Theory]
        [InlineData(12)]        // CTR
        [InlineData(14)]        // Modbus TCP
        public void ProtocolSettingsRouteTheJobsThroughCtrAndModbus(byte protokol)
        {
            var k = Spojeni();
            // The same jobs are routed through protocol 12 or 14 to target address 1 and must give
            // the same seven-node tree.
            k.Parameters.Protokol = protokol;
            k.Parameters.AdresaCile = 1;
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.READ_PARAMETERS_KONST));
            Assert.Equal(7, Strom(k).GetNodeCount(true));
            k = Spojeni();
            k.Parameters.Protokol = protokol;
            k.Parameters.AdresaCile = 1;
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.TEST));
        }

        [Fact]
        public void ActualValuesAreRead()
        {
            var k = Spojeni();
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.READ_ACTUAL_VALUES));
            // Reading actual values takes exactly one command.
            Assert.Equal(new ushort[] { 0x8464 }, zarizeni.Prikazy.ToArray());
            Assert.True(k.StreamDat.Length > 40);
        }

        [Theory]
        [InlineData(SUB_COMMAND.ARCHIVEXTREMU, 0, 1, 1)]
        [InlineData(SUB_COMMAND.ARCHIVDATOVY, 1, 4, 1)]
        [InlineData(SUB_COMMAND.ARCHIVBINARNI, 2, 4, 1)]
        [InlineData(SUB_COMMAND.ARCHIVDENNI, 3, 4, 2)]
        [InlineData(SUB_COMMAND.ARCHIVMESICNI, 4, 4, 1)]
        [InlineData(SUB_COMMAND.ARCHIVNASTAVENI, 5, 4, 1)]
        [InlineData(SUB_COMMAND.ARCHIVRYCHLY1, 6, 4, 2)]
        [InlineData(SUB_COMMAND.ARCHIVRYCHLY2, 7, 4, 1)]
        [InlineData(SUB_COMMAND.ARCHIVSTATUSU, 8, 4, 1)]
        [InlineData(SUB_COMMAND.ARCHIVFAKTURACNI, 9, 4, 2)]
        [InlineData(SUB_COMMAND.ARCHIVSLOZENIPLYNU, 10, 4, 1)]
        [InlineData(SUB_COMMAND.ARCHIVDIAGNOSTICKY, 11, 4, 1)]
        [InlineData(SUB_COMMAND.ARCHIVVYJIMEK, 13, 4, 1)]
        public void EachArchiveIsReadIntoTheDtoFileWholeAndFromADate(SUB_COMMAND sub, int archiv, int vse, int odVcera)
        {
            // One directory per device port, so two runs don't share files; it is deleted with its
            // contents however the test ends.
            string dir = Path.Combine(Path.GetTempPath(), "comtest_" + zarizeni.Port) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                // First pass reads the whole archive (OdCasu left unset), second from one hour
                // before yesterday's midnight, when fewer rows are expected for some archives.
                foreach (var od in new[] { DateTime.MinValue, DateTime.Now.Date.AddDays(-1).AddHours(-1) })
                {
                    var k = Spojeni();
                    k.Parameters.CreateFileDT = true;
                    k.PathFileData = dir;
                    if (od != DateTime.MinValue) k.Parameters.OdCasu = od;
                    Assert.True(k.ProvedOperaciSynchr(false, COMMAND.READ_SOME, sub));
                    // Exactly one .dto file is expected; deleting it at once leaves the second
                    // pass to find only its own.
                    string f = Directory.GetFiles(dir, "*.dto").Single();
                    var ms = new MemoryStream(File.ReadAllBytes(f));
                    File.Delete(f);
                    var t = PARAM.CreateTreeStructureFromDT(ms);
                    ms.Position = 0;
                    // The full date range is given here, so the row count reflects only what the
                    // job itself read.
                    var a = PARAM.CreateArchiveStructureFromDT(t, ms, (ARCHIVETYPE)archiv, DateTime.MinValue, DateTime.MaxValue, false);
                    Assert.Equal(od == DateTime.MinValue ? vse : odVcera, a.Rows.Count);
                }
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void ResetsAndServiceCommandsChangeTheDevice()
        {
            var d = zarizeni.Zarizeni;
            // The two flags combined reset archives 1 and 3 only; archive 4 keeps its records
            // until RESET_ARCHIVES_ALL.
            Assert.True(Spojeni().ProvedOperaciSynchr(false, COMMAND.RESET_ARCHIVES_SOME, SUB_COMMAND.ARCHIVDATOVY | SUB_COMMAND.ARCHIVDENNI));
            Assert.Empty(d.Archivy[1]);
            Assert.Empty(d.Archivy[3]);
            Assert.NotEmpty(d.Archivy[4]);
            Assert.True(Spojeni().ProvedOperaciSynchr(false, COMMAND.RESET_ARCHIVES_ALL));
            Assert.Empty(d.Archivy[4]);
            Assert.True(Spojeni().ProvedOperaciSynchr(false, COMMAND.RESET_SUM_STATUS));
            Assert.Equal(0u, d.SouctovyStatus);
            Assert.True(Spojeni().ProvedOperaciSynchr(false, COMMAND.NEW_BATTERY));
            Assert.Equal(0, d.Notifikace.Single()[0]);
            var k = Spojeni();
            k.Parameters.DataObject = d.StromParametru;
            Assert.True(k.ProvedOperaciSynchr(false, COMMAND.WRITE_PASSWORDS));
            // The password write sends 34 bytes to the device.
            Assert.Equal(34, d.Hesla.Length);
            Assert.True(Spojeni().ProvedOperaciSynchr(false, COMMAND.RESET));
            Assert.Equal(1, d.Restartu);
        }

        [Fact]
        public void FactoryDiagnosticsResetStaysBehindTheSoftwareVariantGate()
        {
            var k = Spojeni();
            // The HASP library reports no key, so the program runs as its lowest software variant
            // and refuses the job before sending command 0x8463.
            Assert.False(k.ProvedOperaciSynchr(false, COMMAND.RESET_FACTORY_DIAGNOSTICS));
            Assert.Equal(TYPEERRORCOMMUNICATION.HAVE_NOT_ACCSESS_AUTHORITY, k.TypChybyKomunikace);
            Assert.DoesNotContain((ushort)0x8463, zarizeni.Prikazy);
        }

        [Fact]
        public void NoAnswerIsRetriedThenFailsWithATimeout()
        {
            // With Mlcet set the device receives but never answers.
            zarizeni.Mlcet = true;
            var k = Spojeni(400);
            Assert.False(k.ProvedOperaciSynchr(false, COMMAND.READ_TIME));
            Assert.Equal(TYPEERRORCOMMUNICATION.TIMEOUTERROR, k.TypChybyKomunikace);
            Assert.Equal(2, zarizeni.Prikazy.Count);                 // the request and one retry
        }

        [Fact]
        public void AReplyWithABadCheckIsRefused()
        {
            zarizeni.SpatnaKontrola = true;
            var k = Spojeni(400);
            Assert.False(k.ProvedOperaciSynchr(false, COMMAND.READ_TIME));
            // A reply failing its check ends as a timeout, after the same two attempts as no reply
            // at all.
            Assert.Equal(TYPEERRORCOMMUNICATION.TIMEOUTERROR, k.TypChybyKomunikace);
            Assert.Equal(2, zarizeni.Prikazy.Count);
        }

        [Fact]
        public void ADemandedPasswordIsReported()
        {
            // The device now demands a password that this Communication doesn't send, so even TEST
            // fails with PASSWORD.
            zarizeni.Zarizeni.HesloZarizeni = "123456";
            var k = Spojeni(400);
            Assert.False(k.ProvedOperaciSynchr(false, COMMAND.TEST));
            Assert.Equal(TYPEERRORCOMMUNICATION.PASSWORD, k.TypChybyKomunikace);
        }
    }

    /// <summary>
    /// Communication's modem jobs over the serial line (ProgramJobs: a pseudo-terminal joined to the
    /// stand-in, whose connection answers as a GSM modem when it begins with 'A').
    /// </summary>
    public class ModemCommunicationTests : ProgramJobs
    {
        /// <summary>
        /// Collects the typeMessage of every callback, to check which messages a job reported.
        /// </summary>
        readonly System.Collections.Generic.List<TYPEMESSAGE> hlaseni = new System.Collections.Generic.List<TYPEMESSAGE>();

        /// <summary>
        /// kanal 1 is the modem channel, 0 the one the SMS jobs use here; Linka is the serial line
        /// supplied by ProgramJobs.
        /// </summary>
        Communication Spojeni(byte kanal)
        {
            var k = new Communication((s, e) => { lock (hlaseni) hlaseni.Add(e.typeMessage); return true; });
            k.Parameters.TypKomunikacnihoKanalu = kanal;
            k.Parameters.SeriovyPort = Linka;
            k.Parameters.Rychlost = 38400;
            k.Parameters.Protokol = 0;
            k.Parameters.TimeOut = 1500;
            k.Parameters.TimeOutModem = 1500;
            k.Parameters.Opakovani = 1;
            k.Parameters.CreateFileDT = false;
            return k;
        }

        [Fact]
        public void TheModemChannelStopsAtItsHiddenInitCommand()
        {
            var k = Spojeni(1);
            k.Parameters.TelCislo = "123456789";
            Assert.False(k.ProvedOperaciSynchr(false, COMMAND.TEST));
            Assert.Empty(zarizeni.Modem.Radky);              // its first line comes through w.dg: no AT command
            Assert.Empty(zarizeni.Prikazy);                  // no dialling, no device frame
        }

        [Fact]
        public void SmsReadingStopsAtItsHiddenReadCommand()
        {
            var k = Spojeni(0);
            // The init string is split at ';' into separate AT lines, each sent only after the
            // previous one was answered OK.
            k.Parameters.InitStringModemSMS = "ATE0;AT+CMGF=0";
            Assert.False(k.ProvedOperaciSynchr(false, COMMAND.MODEM_SMS, SUB_COMMAND.MODEM_SMS_CONFIG | SUB_COMMAND.MODEM_SMS_READ));
            var radky = zarizeni.Modem.Radky;
            Assert.Equal(new[] { "ATE0", "AT+CMGF=0" }, radky.Take(2));   // each answered OK, so the next one came
            Assert.Equal(3, radky.Count);
            Assert.False(radky[2].StartsWith("AT"));          // the read command comes through w.dg
            Assert.DoesNotContain(TYPEMESSAGE.DATA_RECEIVED, hlaseni);
        }

        [Fact]
        public void AnSmsIsDeleted()
        {
            foreach (int i in new[] { 1, 2, 3 }) zarizeni.Modem.Zpravy[i] = "stav " + i;
            // The sub-command value 2 carries the index of the message to delete, so only message
            // 2 goes and 1 and 3 stay.
            Assert.True(Spojeni(0).ProvedOperaciSynchr(false, COMMAND.MODEM_SMS_DELETE, (SUB_COMMAND)2));
            Assert.Equal(new[] { "AT+CMGD=2" }, zarizeni.Modem.Radky);
            Assert.Equal(new[] { 1, 3 }, zarizeni.Modem.Zpravy.Keys);
        }
    }
}
