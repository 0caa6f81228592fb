/*
 * Declares the types nested in Communication: enums that pick a transfer mode, command,
 * subcommand, archive, disconnect moment and CTR subcommand; option holders for a connection and
 * for server or master work; a RAS dialing structure for interop; and a serializer for firmware
 * download information. Several enums add second names that reuse existing values, so one number
 * can have more than one name. INFORMACEDOWNLOADU writes its fields one after another into a
 * caller's buffer, advancing a shared offset. Its parameterless overload fills a large scratch
 * buffer and returns only the bytes written.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Protokoly pro přenos
        /// </summary>
        public enum MOD
        {
            /// <summary>
            /// Values come from declaration order, starting at RS232 = 0, so inserting or
            /// reordering members changes the number stored for every later one.
            /// </summary>
            RS232,
            TAPI,
            RAS_TCP,
            TCP,
        }

        /// <summary>
        /// Commandy ahoj
        /// </summary>
        public enum COMMAND
        {
            /// <summary>
            /// Members without an initializer number from READ_ALL = 0 in declaration order.
            /// INIT_FTP is 35, so any insertion above it shifts the numbers of all following
            /// commands.
            /// </summary>
            READ_ALL,
            READ_SOME,
            READ_PARAMETERS_ALL,
            READ_PARAMETERS_KONST,
            READ_PARAMETERS_MODULE,
            READ_PARAMETERS_ACTUAL_VALUES,
            READ_ACTUAL_VALUES,
            DOWNLOAD_FW,
            WRITE_PARAMETERS,
            READ_TIME,
            WRITE_TIME,
            WRITE_VALUES,
            RESET_ARCHIVES_ALL,
            RESET_ARCHIVES_SOME,
            WRITE_PASSWORDS,
            RESET,
            TEST,
            RESET_SUM_STATUS,
            NEW_BATTERY,
            EXCHANGE_ENCODER,
            WRITE_EEPROM_TRANSMITTER,
            DOWNLOAD_FW_MSP,
            MODEM_SMS,
            MODEM_SMS_DELETE,
            CTR_EN,
            READ_FACTORY_DIAGNOSTICS,
            RESET_FACTORY_DIAGNOSTICS,
            READ_NONE,
            REWRITE_PARAMETERS_SPECIAL_OPERATION,
            REDOWNLOAD_FW,
            REDOWNLOAD_FW_CONTINUE,
            DOWNLOAD_FW_CONTINUE,
            REWRITE_PARAMETERS_DWNL_PARAMETERS,
            ADJUSTMENT_ANALOG,
            READ_TRANSMITTER_DIGIT_OFFSET,
            INIT_FTP,
            // Names the Telemetry program uses for the commands above.
            WRITE_SPECIFIC_RECORD, // no request of the program sends it
            /// <summary>
            /// Each alias is the same number as its target, so a switch cannot list both names as
            /// separate cases (the compiler rejects duplicate labels). Which of several names
            /// Enum.ToString returns for a shared value is not fixed by .NET.
            /// </summary>
            CMD_TEST = TEST,
            MEASURED_VALUES = READ_PARAMETERS_ACTUAL_VALUES,
            READ_PARAMETERS = READ_PARAMETERS_ACTUAL_VALUES,
            CMD_DEFINE_DATA_ADRESS = READ_PARAMETERS_ACTUAL_VALUES,
            READ_KONST_PARAMETERS = READ_PARAMETERS_KONST,
            GET_CONST_PARAMETERS = READ_PARAMETERS_KONST,
            WRITE_ALL_DATA = WRITE_PARAMETERS,
            DATE_TIME_DEVICE = READ_TIME,
            CMD_TIME_SYNCHRONIZATION = WRITE_TIME,
            DIAGNOSTICS = READ_FACTORY_DIAGNOSTICS,
            CMD_DIAGNOSTIKA = RESET_FACTORY_DIAGNOSTICS,
            GET_SENSOR_DIGIT_OFFSET = READ_TRANSMITTER_DIGIT_OFFSET,
            ADJUSTMENT = ADJUSTMENT_ANALOG,
            GAS_METER_EXCHANGE = EXCHANGE_ENCODER,
            FTP_DEVICE_INIT = INIT_FTP,
            CMD_SEND_COUNTER_STATE = WRITE_VALUES,
            CMD_CLEAR_ARCHIVES = RESET_ARCHIVES_ALL,
            CMD_CALL_TO_DISPECING = CTR_EN,
            /// <summary>
            /// MAIN equals READ_ALL (0), and ARCHIVE, CMD_CALL_BASIC and CMD_SEND_DATA_ACK all
            /// equal READ_SOME (1), so code receiving the value cannot tell these names apart.
            /// </summary>
            MAIN = READ_ALL,
            ARCHIVE = READ_SOME,
            CMD_CALL_BASIC = READ_SOME,
            CMD_SEND_DATA_ACK = READ_SOME
        }

        /// <summary>
        /// Subcommandy ahoj
        /// </summary>
        public enum SUB_COMMAND : uint
        {
            /// <summary>
            /// Members from here to ARCHIVKOMUNIKACE each own one bit, 0 through 21, so they can be
            /// OR-combined and tested with a mask; for example PARAMETERS | ACTUAL_VALUES is 1 | 4
            /// = 5.
            /// </summary>
            NONE = 0,
            PARAMETERS = 1 << 0,
            SCADA_PARAMETERS = 1 << 1,
            ACTUAL_VALUES = 1 << 2,
            ARCHIVDATOVY = 1 << 3,
            ARCHIVDENNI = 1 << 4,
            ARCHIVMESICNI = 1 << 5,
            ARCHIVBINARNI = 1 << 6,
            ARCHIVEXTREMU = 1 << 7,
            ARCHIVRYCHLY1 = 1 << 8,
            ARCHIVRYCHLY2 = 1 << 9,
            ARCHIVNASTAVENI = 1 << 10,
            ARCHIVSTATUSU = 1 << 11,
            ARCHIVFAKTURACNI = 1 << 12,
            ARCHIVSLOZENIPLYNU = 1 << 13,
            ARCHIVDIAGNOSTICKY = 1 << 14,
            RESET_SUM_STATUS = 1 << 15,
            RESET_FACTORY_DIAGNOSTICS = 1 << 16,
            TIME = 1 << 17,
            MODEM_INFO = 1 << 18,
            READ_MEMORY = 1 << 19,
            ARCHIVVYJIMEK = 1 << 20,
            ARCHIVKOMUNIKACE = 1 << 21,

            /// <summary>
            /// The codes from here on are plain numbers, not single bits, and they overlap flag
            /// bits: 257 is 256 + 1, so a mask test for PARAMETERS (bit 0) or ARCHIVRYCHLY1 (bit 8)
            /// is also true for CORRECTION_GASMETER1.
            /// </summary>
            CORRECTION_GASMETER1 = 257,
            CORRECTION_GASMETER2 = 258,
            TEMPERATURE1 = 259,
            TEMPERATURE2 = 260,
            MODEM_SMS_CONFIG = 513,
            MODEM_SMS_READ = 514,
            PARAMETERS_BACK = 769,
            SPAIN_DWNL_PARAMETER_CALL = 770,
            SPAIN_DWNL_PARAMETER_BACK = 771,
            SPAIN_PARAMETER_NEW = 772,

            TORBETRO_DOWNLOAD = 1025,
            SPAIN_DOWNLOAD = 1026,
            NORMEVEX_DOWNLOAD = 1027,
            METRIX_DOWNLOAD = 1028,
            READ_BINARY = 1537,

            /// <summary>
            /// 501 and 502 do not follow the 256-step grouping used above; 501 is 0x1F5, which also
            /// sets bits 0, 2, 4, 5, 6, 7 and 8.
            /// </summary>
            ONE_POINT_ADJUST = 501,
            TWO_POINT_ADJUST = 502,

            /// <summary>
            /// Names the Telemetry program uses. Each archive has a long and a short name, and one
            /// switch has a case for both: the short one carries bit 30, which no flag uses, so the
            /// archive bit test still finds its archive.
            /// </summary>
            NULL_SUBCOMMAND = NONE,
            /// <summary>
            /// All four names are 0, the same as NONE, so a mask test finds no bits in any of them.
            /// </summary>
            NULL_COMMAND = NONE,
            BASIC_COMMAND = NONE,
            READ_ARCHIVE_RECORDS = NONE,
            /// <summary>
            /// Worked value: ARCHIVDATOVY is 8, so DAT_REZ is 0x40000008; DAT_REZ &amp;
            /// ARCHIVDATOVY gives 8, which is nonzero. The 1u suffix keeps the shift unsigned to
            /// match the uint base type.
            /// </summary>
            DATA_ARCHIVE = ARCHIVDATOVY, DAT_REZ = ARCHIVDATOVY | 1u << 30,
            EVENT_LOG = ARCHIVEXTREMU, EXT = ARCHIVEXTREMU | 1u << 30,
            STATUS_ARCHIVE = ARCHIVSTATUSU, SR = ARCHIVSTATUSU | 1u << 30,
            MINUTE_ARCHIVE = ARCHIVRYCHLY1, MIN = ARCHIVRYCHLY1 | 1u << 30,
            HOURLY_ARCHIVE = ARCHIVRYCHLY2, HOU_REZ = ARCHIVRYCHLY2 | 1u << 30,
            DAILY_ARCHIVE = ARCHIVDENNI, DER_REZ = ARCHIVDENNI | 1u << 30,
            MONTHLY_ARCHIVE = ARCHIVMESICNI, MER = ARCHIVMESICNI | 1u << 30,
            BILLING_ARCHIVE = ARCHIVFAKTURACNI, BRE = ARCHIVFAKTURACNI | 1u << 30,
            BINARY_ARCHIVE = ARCHIVBINARNI, BIN = ARCHIVBINARNI | 1u << 30,
            SETUP_RECORD = ARCHIVNASTAVENI, SER = ARCHIVNASTAVENI | 1u << 30,
            GAS_COMPOSITION_ARCHIVE = ARCHIVSLOZENIPLYNU, ZMR = ARCHIVSLOZENIPLYNU | 1u << 30,
            SET_AD_OFFSET = ONE_POINT_ADJUST,
            SET_AD_DIGIT = TWO_POINT_ADJUST,
            DIAGNOSTIKA_B15 = RESET_FACTORY_DIAGNOSTICS,
            TELEGRAM_01_REQ = ACTUAL_VALUES,
            // Pages of the archive view, not archives: no archive bit.
            READ_CURRENT_ARCHIVE = 1u << 28,
            READ_WHOLE_ARCHIVE = 1u << 29,
        }

        public partial class INFORMACEDOWNLOADU
        {
            /// <summary>
            /// Writes a fixed 144-byte header and then the three arrays, in exactly this order,
            /// starting at offset, and leaves offset just past the last byte. A reader must use the
            /// same order. BitConverter emits the machine's byte order, and each explicit count
            /// must not exceed the size of the field's type, or BlockCopy throws. Buff must have
            /// room from offset onward, or BlockCopy throws ArgumentException and offset is left
            /// partly advanced.
            /// </summary>
            public void GetBytes(byte[] Buff, ref int offset)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(this.AdresaDownloadu), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.MaxPocetPrenasenychBloku), 0, Buff, offset, 4);
                offset += 4;
                // Each bool takes one byte, 1 for true and 0 for false.
                Buff[offset++] = (byte)(this.RemoteLoader ? 1 : 0);
                Buff[offset++] = (byte)(this.PrehratParametry ? 1 : 0);
                Buff[offset++] = (byte)(this.NulovatArchivy ? 1 : 0);
                Buff[offset++] = (byte)(this.NulovatStatusovyArchiv ? 1 : 0);
                Buffer.BlockCopy(BitConverter.GetBytes(this.TypLoaderu), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.MaximalniAdresaBloku), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.MinimalniAdresaBloku), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.MaximalniAdresaMetrolog), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.MinimalniAdresaMetrolog), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.MaximalniAdresaAplikacni), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.MinimalniAdresaAplikacni), 0, Buff, offset, 4);
                offset += 4;
                // ToBinary packs the DateTime ticks and Kind into one long, so a reader restores
                // it with DateTime.FromBinary rather than from raw ticks.
                Buffer.BlockCopy(BitConverter.GetBytes(this.KdyAktivovat.ToBinary()), 0, Buff, offset, 8);
                offset += 8;
                Buff[offset++] = (byte)(this.FWproPicoELCOR ? 1 : 0);
                Buff[offset++] = (byte)(this.NahravamMetrologicky ? 1 : 0);
                Buff[offset++] = (byte)(this.JeMetrologSW ? 1 : 0);
                Buffer.BlockCopy(BitConverter.GetBytes(this.TypSWAplikacniNovy), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.VerzeFWAplikacniNovy), 0, Buff, offset, 8);
                offset += 8;
                Buffer.BlockCopy(BitConverter.GetBytes(this.CRCAplikacniNovy), 0, Buff, offset, 2);
                offset += 2;
                Buffer.BlockCopy(BitConverter.GetBytes(this.TypSWAplikacniStary), 0, Buff, offset, 4);
                offset += 4;
                Buff[offset++] = (byte)(this.JeAplikacniSW ? 1 : 0);
                Buffer.BlockCopy(BitConverter.GetBytes(this.TypSWMetrologNovy), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.VerzeFWMetrologNovy), 0, Buff, offset, 8);
                offset += 8;
                Buffer.BlockCopy(BitConverter.GetBytes(this.CRCMetrologNovy), 0, Buff, offset, 2);
                offset += 2;
                Buffer.BlockCopy(BitConverter.GetBytes(this.TypSWMetrologStary), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.VerzeFWMetrologStary), 0, Buff, offset, 8);
                offset += 8;
                Buffer.BlockCopy(BitConverter.GetBytes(this.VerzeFWLoaderStary), 0, Buff, offset, 8);
                offset += 8;
                Buffer.BlockCopy(BitConverter.GetBytes(this.DolniMezSWLoader), 0, Buff, offset, 8);
                offset += 8;
                Buffer.BlockCopy(BitConverter.GetBytes(this.HorniMezSWLoader), 0, Buff, offset, 8);
                offset += 8;
                Buffer.BlockCopy(BitConverter.GetBytes(this.DolniMezSWMetrolog), 0, Buff, offset, 8);
                offset += 8;
                Buffer.BlockCopy(BitConverter.GetBytes(this.HorniMezSWMetrolog), 0, Buff, offset, 8);
                offset += 8;
                Buffer.BlockCopy(BitConverter.GetBytes(this.BuildSWNovy), 0, Buff, offset, 4);
                offset += 4;
                Buffer.BlockCopy(BitConverter.GetBytes(this.BuildMetrologNovy), 0, Buff, offset, 4);
                offset += 4;
                // The array lengths are not written, so a reader must know where each array ends
                // by other means. A null array fails on .Length before any of its bytes are
                // copied.
                Buffer.BlockCopy(this.KonstantniParametry, 0, Buff, offset, this.KonstantniParametry.Length);
                offset += this.KonstantniParametry.Length;
                Buffer.BlockCopy(this.PromenneParametry, 0, Buff, offset, this.PromenneParametry.Length);
                offset += this.PromenneParametry.Length;
                Buffer.BlockCopy(this.ProgramBuffer, 0, Buff, offset, this.ProgramBuffer.Length);
                offset += this.ProgramBuffer.Length;
            }

            /// <summary>
            /// Serializes into a scratch buffer of fixed length, then copies exactly Offset bytes
            /// into the result. Worked example: arrays of 100, 200 and 1000 bytes give 144 + 1300 =
            /// 1444 bytes. If the header plus arrays exceed the scratch length, BlockCopy throws.
            /// </summary>
            public byte[] GetBytes()
            {
                int Offset = 0;
                byte[] Buff = new byte[1134592];
                this.GetBytes(Buff, ref Offset);
                byte[] Tmp = new byte[Offset];
                Buffer.BlockCopy(Buff, 0, Tmp, 0, Tmp.Length);
                return Tmp;
            }
        }

        /// <summary>
        /// Typy bloku stromu parametru (PARAM.GetNodeStructure), jmena z programu Telemetry
        /// </summary>
        public enum BLOK : byte
        {
            /// <summary>
            /// Each name takes the byte value of the named TYPEOBJEKT member, so a block type byte
            /// can be compared against either enum.
            /// </summary>
            DISPATCH_BLOCK = (byte)TYPEOBJEKT.VOLANIMAPA,
            FLOWMETER_CONVERSION = (byte)TYPEOBJEKT.KOEFPREP,
        }

        /// <summary>
        /// Kdy odpojit modem
        /// </summary>
        public enum KDYODPOJIT : int
        {
            /// <summary>
            /// The PARAMETERS constructor never sets KdyOdpojit, so a new PARAMETERS starts with
            /// Notime (0).
            /// </summary>
            Notime = 0,
            Directly = 1,           // Hned hned odpojit
            AfterAllReading = 2     // Odpojit po nacteni vsech potrebnych archivu
        }

        /// <summary>
        /// Informace o archivu
        /// </summary>
        public enum ARCHIVES
        {
            /// <summary>
            /// Members number from 0 in declaration order: EXTREME_ARCHIVE is 0 and
            /// GAS_COMPOSITION_ARCHIVE is 11, so FastArchive_2_read is 12 and INSTALACE is 15.
            /// </summary>
            EXTREME_ARCHIVE,
            DATA_ARCHIVE,
            BINARY_ARCHIVE,
            DAILY_ARCHIVE,
            MONTHLY_ARCHIVE,
            SETUP_ARCHIVE,
            SETUP_ARCHIVE_DETAIL,
            FAST_ARCHIVE_1,
            FAST_ARCHIVE_2,
            STATUS_ARCHIVE,
            BILLING_ARCHIVE,
            GAS_COMPOSITION_ARCHIVE,
            /// <summary>
            /// Names the Telemetry program uses. ToString() names the database table, so each has
            /// its own value; loops over all archives stop at FastArchive_2_read.
            /// </summary>
            FastArchive_2_read,
            SETUP_ARCH_EL_MECH,
            SETUP_ARCH_EL_ELEC,
            INSTALACE
        }

        /// <summary>
        /// Informace o pripojeni
        /// </summary>
        public class PARAMETERS
        {
            public string SeriovyPort;
            public int Rychlost;
            public byte Protokol;
            public int Opakovani;
            public int TimeOut;
            public int TimeOutModem;
            public ushort PortZdroje;
            public ushort AdresaZdroje;
            public byte PortCile;
            public ushort AdresaCile;
            public bool JeUElcor;
            public string TelCislo;
            public string IPAdresa;
            /// <summary>
            /// Both arrays are allocated anew for every instance and start zero-filled.
            /// </summary>
            public sbyte[] UzivatelAPN = new sbyte[17];
            public sbyte[] HesloAPN = new sbyte[13];
            public int SWPortData;
            public ushort MaxPaket;
            public string NazevPrenosovehoMedia;
            public byte TypKomunikacnihoKanalu;
            public string PasswordDevice;
            public ushort IdPassword;
            public int oem_Version; // verze oem pouzita ve FW synchronizaci/prenosu
            public bool Kryptovat;
            public byte IDKryptovacihoKlice;
            public KDYODPOJIT KdyOdpojit;
            public DateTime OdCasu;
            public bool FlagDST;
            public DateTime DoCasu;

            // letni zimní cas read_archive , od cas do cas
            public DateTime[] OdCasuPole = new DateTime[14];
            
            public bool[] FlagDSTPole = new bool[14];

            /// <summary>
            /// The constructor does not set this field, so it stays 0 until assigned.
            /// </summary>
            public int PoradiThreadu; // prirazeno v komunikacni metode
            public bool CTR_OldFrame;
            public bool Asynchronous;
            public bool CreateFileDT;
            public bool CreateFileCommunicationIdThread;
            public bool CreateFileCommunicationSN;
            public string InitStringModemSMS;

            public bool SocketNoClose;

            public PARAM.TreeStructure ParentTreeStructure = null;

            // dodatecna informace a metodu zpracovani
            // Spain -> ACTUALVALUES
            public object DataObject = null;

            public bool UseParametersDatabase;

            /// <summary>
            /// Fields not set here keep C# defaults: Protokol 0, JeUElcor, Kryptovat and
            /// SocketNoClose false, and TelCislo, NazevPrenosovehoMedia, InitStringModemSMS and
            /// DataObject null.
            /// </summary>
            public PARAMETERS()
            {
                // Inicializace promennych
                this.AdresaCile = 0;
                this.PortCile = 0;
                this.AdresaZdroje = 0;
                this.PortZdroje = 0;
                this.TimeOut = 2500;
                this.TimeOutModem = 60000;
                this.Opakovani = 3;
                this.Rychlost = 38400;
                this.SeriovyPort = "COM1";
                this.MaxPaket = 1024;
                this.TypKomunikacnihoKanalu = 0;
                this.IPAdresa = "127.0.0.1";
                this.SWPortData = 8090;
                this.DoCasu = DateTime.MaxValue;
                this.OdCasu = PARAM.KONST.MinTimeValue;
                this.FlagDST = false;
                for (int i0 = 0; i0 < OdCasuPole.Length; i0++)
                    OdCasuPole[i0] = PARAM.KONST.MinTimeValue;
                for (int i1 = 0; i1 < FlagDSTPole.Length; i1++)
                    FlagDSTPole[i1] = false;
                this.Asynchronous = false;
                this.PasswordDevice = String.Empty;
                this.CreateFileDT = true;
                this.CreateFileCommunicationIdThread = false;
                this.CreateFileCommunicationSN = false;
                this.oem_Version = 1;
                this.UseParametersDatabase = false;
            }
        }

        /// <summary>
        /// Informace o pripojeni
        /// </summary>
        public class PARAMSERVERMASTER
        {
            /// <summary>
            /// IdStationDatabase defaults to 1 rather than 0, and
            /// ReadLastHoursFromLastCommunication defaults to -1.
            /// </summary>
            public int IdOfMaster;
            public int IdStationDatabase;
            public SERVER_MASTER_PARENT ServerMasterParent;
            public double RequiredVersionFW;
            public ushort RequiredFWCRC;
            // communication server
            public string LocalIP_Port;
            /// <summary>
            /// Nullable, and left null by the constructor, so code can tell an unset value from an
            /// explicit 0.
            /// </summary>
            public byte? PocetOpakovaniAlarmu;
            public ushort? TimeoutOpakovaniAlarmu;
            // communication master
            public string RemoteIP_Port;
            // alarmy
            public string NumberSMS;
            // times
            public CALL_SERVICE_WINDOW[] Call_Clock_1 =
                new CALL_SERVICE_WINDOW[8]; // no constructor - Item_Enable variable for structure struct is not optional
            public CALL_SERVICE_WINDOW[] Service_Window_1 = new CALL_SERVICE_WINDOW[8];
            public CALL_SERVICE_WINDOW[] Call_Clock_2 = new CALL_SERVICE_WINDOW[8];
            public CALL_SERVICE_WINDOW[] Service_Window_2 = new CALL_SERVICE_WINDOW[8];
            public bool SetTime;
            public int ReadLastHoursFromLastCommunication;

            public string ReplaceSubStringIdentifStationFrom;
            public string ReplaceSubStringIdentifStationTo;

            // read mem request
            public UInt32 ReadMemryFrom;
            public UInt16 ReadMemoryLength;

            public PARAMSERVERMASTER()
            {
                IdOfMaster = 0;
                IdStationDatabase = 1;
                ServerMasterParent = SERVER_MASTER_PARENT.NONE;
                RequiredVersionFW = 0;
                RequiredFWCRC = 0;
                LocalIP_Port = string.Empty;
                RemoteIP_Port = string.Empty;
                SetTime = false;
                ReadLastHoursFromLastCommunication = -1;
                ReplaceSubStringIdentifStationFrom = string.Empty;
                ReplaceSubStringIdentifStationTo = string.Empty;
            }

            /// <summary>
            /// A value type: assigning or passing it copies every nullable member.
            /// </summary>
            public struct CALL_SERVICE_WINDOW
            {
                public bool? Item_Enable;
                public byte? Item_Type;
                public byte? Item_Period;
                public bool? Item_DST;
                public byte? Item_WeekMonth;
                public int? Item_Time;
                public int? Item_Time_Min;
                public int? Item_Time_Max;
                public int? Item_Duration;
            }
        }

        /// <summary>
        /// Sequential layout with Pack = 4 matches the Win32 RASDIALPARAMS structure. CharSet.Auto
        /// selects Unicode on Windows NT systems. Before the structure is passed to a RAS function,
        /// dwSize must hold Marshal.SizeOf of this struct so the function can tell which layout it
        /// received.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Auto)]
        public struct RASDIALPARAMS
        {
            public int dwSize;
            /// <summary>
            /// ByValTStr embeds a fixed character array of SizeConst characters, terminator
            /// included. Longer strings are cut to SizeConst - 1 characters when marshaled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string szEntryName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
            public string szPhoneNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
            public string szCallbackNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string szUserName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string szPassword;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string szDomain;
        }

        /// <summary>
        /// NONE is 0, the value the PARAMSERVERMASTER constructor assigns.
        /// </summary>
        public enum SERVER_MASTER_PARENT
        {
            NONE,
            MASTER,
            SERVER
        }

        /// <summary>
        /// Commandy komunikacni centraly
        /// </summary>
        public enum SUB_COMMAND_CTR
        {
            /// <summary>
            /// Subcommandy ctrka
            /// </summary>
            CTR_EN_RADIOREGISTER_ALL,
            /// <summary>
            /// Members without an initializer number from CTR_EN_RADIOREGISTER_ALL = 0, so this one
            /// is 1. CTR_EN_RADIORCAS is 34, and an insertion anywhere above it shifts every later
            /// value, LONGSPAN_ARCHIVE_READ included.
            /// </summary>
            CTR_EN_RADIOREGISTER_PAR,
            CTR_EN_RADIOREGISTER_OH,
            CTR_EN_RADIOTABLEDEO,
            CTR_EN_RADIOTABLEDEC,
            CTR_EN_RADIOTABLEDECF,
            CTR_EN_RADIOTRACE,
            CTR_EN_RADIOTRACEC,
            CTR_EN_RADIOOPTIONAL,
            CTR_EN_RADIOARRAY,
            CTR_EN_RADIOTABLEIDENTIF,
            CTR_EN_RADIOTABLEIDENTIF2,
            CTR_EN_RADIOEVENTS,
            CTR_EN_RADIOEVENTSTRIGGERS,
            CTR_EN_RADIOACCES,
            CTR_EN_RADIODEFAULT,
            CTR_EN_RADIOWRITEREGISTER,
            CTR_EN_RADIOWRITEDEO,
            CTR_EN_RADIOWRITEDEC,
            CTR_EN_RADIOWRITEDECF,
            CTR_EN_RADIOSECRET,
            CTR_EN_RADIOWRITEACCES,
            CTR_EN_RADIOWRITEDEFAULT,
            CTR_EN_RADIOFORCECALL,
            CTR_EN_RADIOEXECUTE,
            CTR_EN_RADIOTESTOBJEKTU,
            CTR_EN_RADIOTRAMADEO,
            CTR_EN_RADIOTRAMADEC,
            CTR_EN_RADIOTRAMADECF,
            CTR_EN_RADIOTRAMAIDENTIF,
            CTR_EN_RADIOTRAMAIDENTIF2,
            CTR_EN_BUTTONIDENTIF,
            CTR_EN_BUTTONEVENT,
            CTR_EN_BUTTONENDSESSION,
            CTR_EN_RADIORCAS,
            /// <summary>
            /// Takes the next value, 35, since it has no initializer.
            /// </summary>
            LONGSPAN_ARCHIVE_READ, // Telemetry's long-span archive read: no CTR code of its own
            /// <summary>
            /// TEST_FIELD is 25, the same number as CTR_EN_RADIOTESTOBJEKTU, and CTR_EN_TRAMA is
            /// set explicitly to 80, so neither depends on member order.
            /// </summary>
            TEST_FIELD = CTR_EN_RADIOTESTOBJEKTU,
            CTR_EN_TRAMA = 80
        }
    }
}
