using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;

namespace GarvoTo
{
    /// <summary>Input of a CTR command built by PARAM.VytvorObalkuCTR.</summary>
    public partial class CTR_INPUT_PARAMETERS
    {
        public CTR_INPUT_PARAMETERS(int subCommand, DateTime cas, int maska, int index, int pocet, int kanal, int adresa, string text)
        {
            SubCommand = subCommand;
            Cas = cas;
            Maska = maska;
            Index = index;
            Pocet = pocet;
            Kanal = kanal;
            Adresa = adresa;
            Text = text ?? string.Empty;
        }

        /// <summary>The command (Communication.SUB_COMMAND_CTR).</summary>
        public int SubCommand { get; set; }
        public DateTime Cas { get; set; }
        public int Maska { get; set; }
        public int Index { get; set; }
        public int Pocet { get; set; }
        /// <summary>Channel; -1 the default one.</summary>
        public int Kanal { get; set; }
        public int Adresa { get; set; }
        public string Text { get; set; }
    }

    /// <summary>Extension forms of PARAM's checks.</summary>
    public static class PARAMRozsireni
    {
        /// <summary>The system type is of the ELCOR3 generation (PARAM.Umi_ELCOR3).</summary>
        public static bool Umi_ELCOR3(this byte typ)
        {
            return PARAM.Umi_ELCOR3(typ);
        }
    }

    public partial class PARAM
    {
        #region Cisla: BCD, prohozeni bytu, HonzaFloat, CRC

        /// <summary>A BCD byte as its value: 0x59 gives 59. The inverse of BcdToHex.</summary>
        public static byte HexToBcd(byte bcd)
        {
            return (byte)((bcd >> 4) * 10 + (bcd & 0x0F));
        }

        /// <summary>A value 0..99 as a BCD byte: 59 gives 0x59. The inverse of HexToBcd.</summary>
        public static byte BcdToHex(byte hodnota)
        {
            return (byte)(((hodnota / 10) % 10) << 4 | (hodnota % 10));
        }

        /// <summary>The two bytes of a word swapped (big endian to little endian and back).</summary>
        public static ushort ProhodShort(ushort hodnota)
        {
            return (ushort)((hodnota >> 8) | (hodnota << 8));
        }

        /// <summary>The big-endian word at offset (high byte first).</summary>
        public static ushort ProhodShort(byte[] buffer, int offset)
        {
            return (ushort)((buffer[offset] << 8) | buffer[offset + 1]);
        }

        /// <summary>The four bytes of a double word in reverse order.</summary>
        public static uint ProhodLong(uint hodnota)
        {
            return (hodnota >> 24) | ((hodnota >> 8) & 0x0000FF00u) | ((hodnota << 8) & 0x00FF0000u) | (hodnota << 24);
        }

        /// <summary>The big-endian double word at offset (highest byte first).</summary>
        public static uint ProhodLong(byte[] buffer, int offset)
        {
            return ((uint)buffer[offset] << 24) | ((uint)buffer[offset + 1] << 16) | ((uint)buffer[offset + 2] << 8) | buffer[offset + 3];
        }

        /// <summary>
        /// Writes a float at offset in the device's float format ("HonzaFloat"): the exponent byte
        /// first, then the sign bit and the 23 mantissa bits, high byte first (the bits of the
        /// IEEE single with the sign moved behind the exponent). HonzaFloatToFloat reads it back.
        /// </summary>
        public static void FloatToHonzaFloat(float hodnota, byte[] buffer, int offset)
        {
            uint ieee = BitConverter.ToUInt32(BitConverter.GetBytes(hodnota), 0);
            uint znamenko = ieee >> 31;
            uint exponent = (ieee >> 23) & 0xFF;
            uint mantisa = ieee & 0x007FFFFF;
            uint honza = (exponent << 24) | (znamenko << 23) | mantisa;
            buffer[offset] = (byte)(honza >> 24);
            buffer[offset + 1] = (byte)(honza >> 16);
            buffer[offset + 2] = (byte)(honza >> 8);
            buffer[offset + 3] = (byte)honza;
        }

        /// <summary>The float written at offset by FloatToHonzaFloat.</summary>
        public static float HonzaFloatToFloat(byte[] buffer, int offset)
        {
            uint honza = ProhodLong(buffer, offset);
            uint exponent = honza >> 24;
            uint znamenko = (honza >> 23) & 1;
            uint mantisa = honza & 0x007FFFFF;
            uint ieee = (znamenko << 31) | (exponent << 23) | mantisa;
            return BitConverter.ToSingle(BitConverter.GetBytes(ieee), 0);
        }

        /// <summary>
        /// Table of the frame CRC: CRC-16 with the reflected polynomial 0xA001 (x^16+x^15+x^2+1),
        /// processed low bit first (crc = (crc &gt;&gt; 8) ^ table[(crc ^ byte) &amp; 0xFF]).
        /// </summary>
        public static readonly ushort[] CRC16Tabulka = VytvorCRC16Tabulku();

        private static ushort[] VytvorCRC16Tabulku()
        {
            ushort[] t = new ushort[256];
            for (int i = 0; i < 256; i++)
            {
                ushort c = (ushort)i;
                for (int b = 0; b < 8; b++)
                    c = (ushort)((c & 1) != 0 ? (c >> 1) ^ 0xA001 : c >> 1);
                t[i] = c;
            }
            return t;
        }

        /// <summary>
        /// CRC of the first delka bytes of buffer (the frame CRC of the device protocol: CRC-16,
        /// polynomial 0xA001 reflected; with pocatecni -1 the start value is 0xFFFF, the
        /// Modbus CRC). The CRC is returned in crc and written into the two bytes after the data
        /// (low byte first, or high byte first with vyssiPrvni), so the same call appends the CRC
        /// to a frame to send and checks a received one: it answers whether those two bytes
        /// already held the CRC. The buffer must have delka + 2 bytes.
        /// </summary>
        public static bool GetCRC(ushort delka, byte[] buffer, int pocatecni, ref ushort crc, bool vyssiPrvni)
        {
            ushort c = (ushort)pocatecni;
            for (int i = 0; i < delka; i++)
                c = (ushort)((c >> 8) ^ CRC16Tabulka[(c ^ buffer[i]) & 0xFF]);
            crc = c;
            byte lo = (byte)(c & 0xFF), hi = (byte)(c >> 8);
            byte prvni = vyssiPrvni ? hi : lo, druhy = vyssiPrvni ? lo : hi;
            bool shoda = buffer[delka] == prvni && buffer[delka + 1] == druhy;
            buffer[delka] = prvni;
            buffer[delka + 1] = druhy;
            return shoda;
        }

        /// <summary>Sets pocet bytes of buffer from offset to hodnota (as C memset).</summary>
        public static void memset(byte[] buffer, int offset, byte hodnota, int pocet)
        {
            if (buffer == null) return;
            int konec = Math.Min(buffer.Length, offset + pocet);
            for (int i = Math.Max(offset, 0); i < konec; i++)
                buffer[i] = hodnota;
        }

        /// <summary>The byte written as two hex digits (as in a Motorola S-record): 'A','5' gives 0xA5.</summary>
        public static byte HexToByte(char vyssi, char nizsi)
        {
            return (byte)((HexCislice(vyssi) << 4) | HexCislice(nizsi));
        }

        private static int HexCislice(char c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            throw new FormatException("not a hex digit: " + c);
        }

        /// <summary>True when pocet bytes of a from offsetA equal those of b from offsetB.</summary>
        public static bool PorovnejPole(byte[] a, int offsetA, byte[] b, int offsetB, int pocet)
        {
            if (a == null || b == null || offsetA + pocet > a.Length || offsetB + pocet > b.Length) return false;
            for (int i = 0; i < pocet; i++)
                if (a[offsetA + i] != b[offsetB + i]) return false;
            return true;
        }

        #endregion

        #region Texty a cisla v textu

        /// <summary>The text in the ANSI code page (one byte a character) as the device takes it.</summary>
        public static byte[] GetAnsiStringFromUnicode(string text)
        {
            return ArrayStringJazykFromTo.Kodovani.GetBytes(text ?? string.Empty);
        }

        /// <summary>
        /// A number written with a decimal point (as the device and FW images write it, "1.12")
        /// in the current culture's form, for Convert.ToDouble: blanks and zero bytes are left out.
        /// </summary>
        public static string EnglishNumberStringToString(string text)
        {
            if (text == null) return string.Empty;
            text = DejStringDoNuly(text).Trim();
            string oddelovac = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            return text.Replace(",", ".").Replace(".", oddelovac);
        }

        /// <summary>The text up to the first zero character.</summary>
        public static string DejStringDoNuly(string text)
        {
            if (text == null) return string.Empty;
            int i = text.IndexOf('\0');
            return i < 0 ? text : text.Substring(0, i);
        }

        /// <summary>
        /// Writes the PC program's version (Application.ProductVersion, "major.minor...") into the
        /// version field of the system (VerzeTelvesu): major, minor, build and revision, a byte each.
        /// </summary>
        public static void TextNaVerziSW(string verze, byte[] cil)
        {
            if (cil == null) return;
            Array.Clear(cil, 0, cil.Length);
            Version v;
            if (string.IsNullOrEmpty(verze) || !Version.TryParse(verze, out v)) return;
            int[] casti = { v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0) };
            for (int i = 0; i < cil.Length && i < casti.Length; i++)
                cil[i] = (byte)Math.Min(casti[i], 255);
        }

        /// <summary>
        /// An IP contact "a.b.c.d:port" into the contact field of the call map: the four address
        /// bytes, then the port low byte first (as FormMapa reads it back); the rest is zero.
        /// </summary>
        public static void TextNaIPaPORT(string text, byte[] cil)
        {
            if (cil == null) return;
            Array.Clear(cil, 0, cil.Length);
            if (string.IsNullOrEmpty(text)) return;
            string[] ipPort = text.Trim().Split(':');
            string[] ip = ipPort[0].Split('.');
            for (int i = 0; i < 4 && i < ip.Length && i < cil.Length; i++)
            {
                byte b;
                if (byte.TryParse(ip[i].Trim(), out b)) cil[i] = b;
            }
            ushort port;
            if (ipPort.Length > 1 && cil.Length >= 6 && ushort.TryParse(ipPort[1].Trim(), out port))
            {
                cil[4] = (byte)(port & 0xFF);
                cil[5] = (byte)(port >> 8);
            }
        }

        /// <summary>
        /// A CTR object written as "class.measure.type" (as the map shows it: 3 (1.2) is 1.2.3)
        /// as its id (class &lt;&lt; 12 | measure &lt;&lt; 8 | type); "0x1203" or a plain number is taken as the id.
        /// </summary>
        public static ushort ObjectStringToUshort(string text)
        {
            text = (text ?? string.Empty).Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return Convert.ToUInt16(text.Substring(2), 16);
            string[] casti = text.Split('.');
            if (casti.Length == 3)
                return (ushort)((byte.Parse(casti[0]) & 0x0F) << 12 | (byte.Parse(casti[1]) & 0x0F) << 8 | byte.Parse(casti[2]));
            return ushort.Parse(text);
        }

        /// <summary>
        /// Number of decimals to show a value of a quantity with the given step (digit) and
        /// offset over raw values 0..maxSurova: enough to show one step, at least minDesetin,
        /// and no more than a float's 7 significant digits allow.
        /// </summary>
        public static byte GetFormatFloat(double digit, double maxSurova, double offset, int minDesetin)
        {
            double krok = Math.Abs(digit);
            if (krok == 0 || double.IsNaN(krok) || double.IsInfinity(krok)) return (byte)Math.Max(minDesetin, 0);
            int desetiny = (int)Math.Ceiling(-Math.Log10(krok) - 1e-9);
            double max = Math.Max(Math.Abs(maxSurova * digit + offset), Math.Abs(offset));
            int cele = max >= 1 ? (int)Math.Floor(Math.Log10(max)) + 1 : 1;
            if (cele + desetiny > 7) desetiny = 7 - cele;
            if (desetiny < minDesetin) desetiny = minDesetin;
            return (byte)Math.Max(0, Math.Min(desetiny, 9));
        }

        /// <summary>
        /// The type code of the double (64-bit) form of a counter type: the counters 0x20, 0x2D,
        /// 0x44 and 0x51 are followed by their double forms 0x21, 0x2E, 0x45 and 0x52; other types
        /// stay as they are.
        /// </summary>
        public static byte PrevedTypNaDouble(byte typ)
        {
            switch (typ)
            {
                case 0x20:
                case 0x2D:
                case 0x44:
                case 0x51:
                    return (byte)(typ + 1);
                default:
                    return typ;
            }
        }

        /// <summary>
        /// Texts of the device memory (names, units, contacts) in the device's code page, as
        /// zero-terminated byte fields.
        /// </summary>
        public partial class ArrayStringJazykFromTo
        {
            private static Encoding kodovani;

            /// <summary>
            /// The code page of a device language (JazykPristroje, see
            /// KONST.PrevodJazykaPristrojeNaKodovouStranku); Latin-1 where the system lacks it.
            /// </summary>
            public static Encoding KodovaniJazyka(int jazyk)
            {
                int[] tab = KONST.PrevodJazykaPristrojeNaKodovouStranku;
                int stranka = jazyk >= 0 && jazyk < tab.Length ? tab[jazyk] : 1252;
                try { return Encoding.GetEncoding(stranka); }
                catch (Exception) { return Encoding.GetEncoding(28591); }
            }

            /// <summary>Code page of the texts when no language is given: that of language 0 unless set.</summary>
            public static Encoding Kodovani
            {
                get { return kodovani ?? (kodovani = KodovaniJazyka(0)); }
                set { kodovani = value; }
            }

            /// <summary>The text of a field up to its first zero byte.</summary>
            public static string getString(byte[] pole)
            {
                return getString(pole, Kodovani);
            }

            /// <summary>The text of a field in the device language jazyk.</summary>
            public static string getString(byte[] pole, int jazyk)
            {
                return getString(pole, KodovaniJazyka(jazyk));
            }

            private static string getString(byte[] pole, Encoding e)
            {
                if (pole == null) return string.Empty;
                int n = Array.IndexOf(pole, (byte)0);
                return e.GetString(pole, 0, n < 0 ? pole.Length : n);
            }

            /// <summary>Writes the text into the field (cut to its length), the rest zero.</summary>
            public static void getArray(byte[] pole, string text)
            {
                getArray(pole, text, Kodovani);
            }

            /// <summary>Writes the text into the field in the device language jazyk.</summary>
            public static void getArray(byte[] pole, string text, int jazyk)
            {
                getArray(pole, text, KodovaniJazyka(jazyk));
            }

            private static void getArray(byte[] pole, string text, Encoding e)
            {
                if (pole == null) return;
                Array.Clear(pole, 0, pole.Length);
                if (string.IsNullOrEmpty(text)) return;
                byte[] b = e.GetBytes(text);
                Buffer.BlockCopy(b, 0, pole, 0, Math.Min(b.Length, pole.Length));
            }
        }

        #endregion

        #region Texty programu (zdroje)

        /// <summary>The texts and icons of GarvoTo (GarvoTo.Properties.Resources).</summary>
        public static ResourceManager resourceManager
        {
            get { return Properties.Resources.ResourceManager; }
        }

        /// <summary>Prefix of the resource key of a communication error: "CommError_" + the TYPEERRORCOMMUNICATION name.</summary>
        public const string PrefixChybyKomunikace = "CommError_";

        /// <summary>
        /// The message of a communication error: the resource "CommError_&lt;name&gt;"; without that
        /// resource, the error's name.
        /// </summary>
        public static string GetStringCommError(TYPEERRORCOMMUNICATION chyba)
        {
            string text = null;
            try
            {
                text = resourceManager.GetString(PrefixChybyKomunikace + chyba.ToString());
            }
            catch (MissingManifestResourceException)
            {
            }
            return string.IsNullOrEmpty(text) ? chyba.ToString() : text;
        }

        // Names of types and of the station-parameters table (Communication.SendOnly).
        public const string strOKNODATA = nameof(OKNODATA);
        public const string strVOLANIMAPADATA = nameof(VOLANIMAPADATA);
        public const string strANALOGTIMESTATDATA = nameof(ANALOGTIMESTATDATA);
        /// <summary>Source table name of a data adapter's Fill.</summary>
        public const string strTable = "Table";
        public const string strStatParam = "StatParam";
        public const string strColSerialNumberOfStation = "SerialNumberOfStation";
        public const string strColDeviceType = "DeviceType";
        public const string strColIdentifStation = "IdentifStation";
        public const string strColCRC = "CRC";
        public const string strColTime = "Time";
        public const string strColParameters = "Parameters";

        /// <summary>An item of a combo box: a resource text (or a given text) and its id.</summary>
        public partial class MyClassComboItem
        {
            /// <summary>The text is the resource klicZdroje; without it (null key) the given text.</summary>
            public MyClassComboItem(string klicZdroje, string text, int id)
            {
                KlicZdroje = klicZdroje;
                ID = id;
                if (text != null)
                    Text = text;
                else if (klicZdroje != null)
                {
                    string t = null;
                    try { t = resourceManager.GetString(klicZdroje); }
                    catch (MissingManifestResourceException) { }
                    Text = string.IsNullOrEmpty(t) ? klicZdroje : t;
                }
                else
                    Text = string.Empty;
            }

            public string KlicZdroje { get; private set; }
            /// <summary>The shown text (DisplayMember "Text").</summary>
            public string Text { get; set; }
            /// <summary>The value (ValueMember "ID").</summary>
            public int ID { get; set; }
            /// <summary>The value, as ID.</summary>
            public int ValueMember { get { return ID; } }

            public override string ToString()
            {
                return Text;
            }
        }

        #endregion

        #region Schopnosti pristroje (verze, vlastnosti)

        /// <summary>Access bit of PristupNaData: the FW may be downloaded.</summary>
        public const byte PR_DOWNLOAD_SW = 0x08;

        /// <summary>True when the device has feature bit vlastnost (bit n: byte n / 8, mask 1 &lt;&lt; n % 8).</summary>
        public static bool Umi_Vlastnost(SYSTEMDATAKONST konst, int vlastnost)
        {
            if (konst == null || konst.VlastnostiPristroje == null || vlastnost < 0) return false;
            if (vlastnost >= konst.PocetBituVlastnostiPristroje || vlastnost / 8 >= konst.VlastnostiPristroje.Length) return false;
            return (konst.VlastnostiPristroje[vlastnost / 8] & (1 << (vlastnost % 8))) != 0;
        }

        /// <summary>The same for a feature named by an enum (VLASTNOSTI, TYPY_Vlastnosti).</summary>
        public static bool Umi_Vlastnost(SYSTEMDATAKONST konst, Enum vlastnost)
        {
            return Umi_Vlastnost(konst, Convert.ToInt32(vlastnost));
        }

        /// <summary>The device's FW version (of its application software, VerzeSW); 0 when it cannot be read.</summary>
        public static double GetVersionFW(SYSTEMDATAKONST konst)
        {
            return konst == null ? 0d : GetVersionFW(konst.VerzeSW, 0);
        }

        /// <summary>
        /// The FW version in a software identification that starts at offset (12-character name,
        /// ..., the version as four characters at 19, "1.12"); 0 when it cannot be read.
        /// </summary>
        public static double GetVersionFW(byte[] verzeSW, int offset)
        {
            if (verzeSW == null || offset < 0 || verzeSW.Length < offset + 23) return 0d;
            double v;
            string text = EnglishNumberStringToString(Encoding.Default.GetString(verzeSW, offset + 19, 4));
            return double.TryParse(text, NumberStyles.Float, NumberFormatInfo.CurrentInfo, out v) ? v : 0d;
        }

        /// <summary>
        /// The software type of the device: index into KONST.TypySW of its 12-character name at the
        /// start of VerzeSW; -1 when unknown.
        /// </summary>
        public static int DejTypSW(SYSTEMDATAKONST konst)
        {
            if (konst == null || konst.VerzeSW == null || konst.VerzeSW.Length < 12) return -1;
            string nazev = Encoding.Default.GetString(konst.VerzeSW, 0, 12);
            for (int i = 0; i < KONST.TypySW.Length; i++)
                if (string.Equals(nazev, KONST.TypySW[i])) return i;
            return -1;
        }

        /// <summary>True for the FW generation 2.00 on (or a device with feature bit 25, which marks it).</summary>
        private static bool JeGeneraceFW2(SYSTEMDATAKONST konst)
        {
            return GetVersionFW(konst) >= 2d || Umi_Vlastnost(konst, 25);
        }

        /// <summary>Energy quantities (types 77, 78): FW 2.00 on.</summary>
        public static bool Umi_Energie(SYSTEMDATAKONST konst)
        {
            return JeGeneraceFW2(konst);
        }

        /// <summary>The corrected counter (type 49): FW 2.00 on.</summary>
        public static bool Umi_KorekcniCitac(SYSTEMDATAKONST konst)
        {
            return JeGeneraceFW2(konst);
        }

        /// <summary>Tariff and differential counters and calorific value (types 67..76): FW 2.00 on.</summary>
        public static bool Umi_TarifDiferCitacVyhrevnostZbZ(SYSTEMDATAKONST konst)
        {
            return JeGeneraceFW2(konst);
        }

        /// <summary>The gas meter's serial number as text (VyrobniCisloPlynomeruText): FW 2.00 on.</summary>
        public static bool Umi_VcPlynomeruText(SYSTEMDATAKONST konst)
        {
            return JeGeneraceFW2(konst);
        }

        /// <summary>The new settings of the gas-composition archive with FW verze (from 2.00, or feature bit 25).</summary>
        public static bool Umi_NovyArchNastSlozeniPlynu(float verze, SYSTEMDATAKONST konst)
        {
            return verze >= 2f || Umi_Vlastnost(konst, 25);
        }

        /// <summary>The same for the FW the device runs.</summary>
        public static bool Umi_NovyArchNastSlozeniPlynu(SYSTEMDATAKONST konst)
        {
            return Umi_NovyArchNastSlozeniPlynu((float)GetVersionFW(konst), konst);
        }

        /// <summary>
        /// True when a new application FW (software type, version, CRC, build) keeps valid values
        /// of the status quantities: a known software type from version 2.10 on.
        /// </summary>
        public static bool UmiNovyFWOkHodnotyStatVelicin(int typSW, double verze, ushort crc, ulong build)
        {
            return typSW >= 0 && typSW < KONST.TypySW.Length && verze >= 2.10 - 1e-9;
        }

        /// <summary>The ELCOR3 generation of systems (EC, ECOGAS, ECTOP3, ECOMOD01..03).</summary>
        public static bool Umi_ELCOR3(byte typ)
        {
            switch (typ)
            {
                case (byte)OBJEKT.EC:
                case (byte)OBJEKT.ECOGAS:
                case (byte)OBJEKT.ECTOP3:
                case (byte)OBJEKT.ECOMOD01:
                case (byte)OBJEKT.ECOMOD02:
                case (byte)OBJEKT.ECOMOD03:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>What the program knows about a type code (see KONST.DejVlastnostiTypu).</summary>
        public static VLASTNOSTITYPU DejVlastnostiTypu(byte typ)
        {
            return KONST.DejVlastnostiTypu(typ);
        }

        /// <summary>True for a module of the system.</summary>
        public static bool JePodsystem(byte typ)
        {
            return DejVlastnostiTypu(typ).JePodsystem;
        }

        /// <summary>
        /// Inputs of a device type: how many counter inputs of each kind it has and which analog
        /// input (Vstup) measures pressure, temperature and barometric pressure (-1: none).
        /// </summary>
        public partial class VLASTNOSTIZARIZENI
        {
            public VLASTNOSTIZARIZENI()
            {
                Tlak = -1;
                Teplota = -1;
                BarTlak = -1;
            }

            /// <summary>Pulse inputs (LF).</summary>
            public int PocetImpVstup { get; set; }
            /// <summary>Pairs of pulse inputs that can count with direction (inputs 0..2n-1).</summary>
            public int PocetImpSmer { get; set; }
            public int PocetVstupuNamurVF { get; set; }
            public int PocetVstupuWiegandVF { get; set; }
            public int PocetEnkoder { get; set; }
            public int Tlak { get; set; }
            public int Teplota { get; set; }
            public int BarTlak { get; set; }
        }

        /// <summary>
        /// The inputs of a device type. The product's per-model table is not in the sources: every
        /// system, module and instrument gets the same inputs here (4 pulse inputs, 2 direction
        /// pairs, 2 NAMUR and 2 Wiegand HF inputs, 2 encoders, pressure on analog input 0 and
        /// temperature on 1, no barometric input); other types have none.
        /// </summary>
        public static VLASTNOSTIZARIZENI DejVlastnostiZarizeni(byte typ)
        {
            VLASTNOSTIZARIZENI v = new VLASTNOSTIZARIZENI();
            VLASTNOSTITYPU t = DejVlastnostiTypu(typ);
            if (t.Systemy || t.JePodsystem || t.JePristroj || t.HardwarePristroje)
            {
                v.PocetImpVstup = 4;
                v.PocetImpSmer = 2;
                v.PocetVstupuNamurVF = 2;
                v.PocetVstupuWiegandVF = 2;
                v.PocetEnkoder = 2;
                v.Tlak = 0;
                v.Teplota = 1;
            }
            return v;
        }

        /// <summary>
        /// Checks that parameters (strom, from a file or another device) may be written to the
        /// connected device (konst): the same system type and software type, and a FW not older
        /// than the one the parameters were made for.
        /// </summary>
        public static bool IsParametersForThisDevice(TreeStructure strom, SYSTEMDATAKONST konst, ref TYPEERRORCOMMUNICATION chyba)
        {
            if (strom == null || strom.KonstParametry == null || konst == null)
            {
                chyba = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                return false;
            }
            if (strom.KonstParametry.Typ != konst.Typ || DejTypSW(strom.KonstParametry) != DejTypSW(konst))
            {
                chyba = TYPEERRORCOMMUNICATION.PARAMETERS_FOR_OTHER_DEVICE;
                return false;
            }
            if (GetVersionFW(konst) + 1e-9 < GetVersionFW(strom.KonstParametry))
            {
                chyba = TYPEERRORCOMMUNICATION.DEVICE_TOO_OLD;
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when two trees describe the same devices: the same system type and, on level 1, the
        /// same devices (type code) in the same order.
        /// </summary>
        public static bool ZkomparujZarizeni(TreeStructure prvni, TreeStructure druhy)
        {
            if (prvni == null || druhy == null || prvni.Nodes == null || druhy.Nodes == null) return false;
            if (prvni.Nodes.Count == 0 || druhy.Nodes.Count == 0) return prvni.Nodes.Count == druhy.Nodes.Count;
            OBJEKTDATA s1 = prvni.Nodes[0].Tag as OBJEKTDATA, s2 = druhy.Nodes[0].Tag as OBJEKTDATA;
            if (s1 == null || s2 == null || s1.Typ != s2.Typ) return false;
            List<TreeNodeStructure> z1 = prvni.Nodes[0].Nodes, z2 = druhy.Nodes[0].Nodes;
            List<byte> t1 = new List<byte>(), t2 = new List<byte>();
            if (z1 != null) foreach (TreeNodeStructure u in z1) if (u.Tag is OBJEKTDATA && DejVlastnostiTypu(((OBJEKTDATA)u.Tag).Typ).KomunikujiciZarizeni) t1.Add(((OBJEKTDATA)u.Tag).Typ);
            if (z2 != null) foreach (TreeNodeStructure u in z2) if (u.Tag is OBJEKTDATA && DejVlastnostiTypu(((OBJEKTDATA)u.Tag).Typ).KomunikujiciZarizeni) t2.Add(((OBJEKTDATA)u.Tag).Typ);
            if (t1.Count != t2.Count) return false;
            for (int i = 0; i < t1.Count; i++)
                if (t1[i] != t2[i]) return false;
            return true;
        }

        /// <summary>
        /// Whether the standard may be used in the system's region of use (REGIONPOUZITI): the
        /// none entry always; another one in a region the program knows and its FW takes (SMU on a
        /// system of type 3 needs FW 2.22).
        /// </summary>
        public static bool JeMoznaKombinaceRegionNorma(SYSTEMDATA system, COMPRESSIBILITYSTANDARD norma)
        {
            if (system == null || norma == COMPRESSIBILITYSTANDARD.ZADNA) return true;
            byte region = system.RegionPouziti;
            if (region > (byte)REGIONPOUZITI.SMU) return false;
            if (system.Typ == 3 && region == (byte)REGIONPOUZITI.SMU && GetVersionFW(system.KonstParametry) < 2.22) return false;
            return true;
        }

        /// <summary>Name of the connection string of the program database T_DB2 (OEM variants).</summary>
        public static string T_DB2ConnectionStringName = "T_DB2ConnectionString";

        /// <summary>
        /// The OEM variant row (table Export_VersionOEM, ID = oem: Firm, Website, NameProtocolPELMELIO,
        /// the names and icons of the devices...). An empty table when the database cannot be read.
        /// </summary>
        public static DataTable GetVersionOEM(int oem)
        {
            DataTable dt = new DataTable("Export_VersionOEM");
            IDbConnection spojeni = null;
            try
            {
                T_DB_PARAMETERSEntities.CreateMissingTables(T_DB2ConnectionStringName.Contains("Datasource") ? T_DB2ConnectionStringName
                    : Functions.GetConnectionStringByName(T_DB2ConnectionStringName), "T_DB2.sql");
                spojeni = (IDbConnection)(object)Functions.OpenDatabase(T_DB2ConnectionStringName);
                if (spojeni == null || spojeni.State != ConnectionState.Open) return dt;
                using (IDbCommand prikaz = spojeni.CreateCommand())
                {
                    prikaz.CommandText = "SELECT * FROM Export_VersionOEM WHERE ID = @id";
                    IDbDataParameter p = prikaz.CreateParameter();
                    p.ParameterName = "@id";
                    p.Value = oem;
                    prikaz.Parameters.Add(p);
                    using (IDataReader ctenar = prikaz.ExecuteReader())
                        dt.Load(ctenar);
                }
            }
            catch (Exception)
            {
                // No database or no table: no OEM row.
            }
            finally
            {
                if (spojeni != null) spojeni.Close();
            }
            return dt;
        }

        private static string TextProtokolu(int protokol)
        {
            string klic = KONST.TxtPoleProtokolu[protokol];
            string t = null;
            try { t = resourceManager.GetString(klic); }
            catch (MissingManifestResourceException) { }
            return string.IsNullOrEmpty(t) ? klic : t;
        }

        /// <summary>
        /// All protocols (PROTOCOLS_NAME, PROTOCOLS_VALUE); protocol 0 bears the name the OEM
        /// variant gives it (NameProtocolPELMELIO) when there is one.
        /// </summary>
        public static DataTable GetProtocols(int oem)
        {
            DataTable dt = new DataTable("T_PROTOCOLS");
            dt.Columns.Add(new DataColumn("PROTOCOLS_NAME", typeof(string)));
            dt.Columns.Add(new DataColumn("PROTOCOLS_VALUE", typeof(int)));
            for (int i = 0; i < KONST.TxtPoleProtokolu.Length; i++)
                dt.Rows.Add(TextProtokolu(i), i);
            DataTable verze = GetVersionOEM(oem);
            if (verze.Rows.Count == 1 && verze.Columns.Contains("NameProtocolPELMELIO") && !(verze.Rows[0]["NameProtocolPELMELIO"] is DBNull)
                && dt.Rows.Count > 0)
                dt.Rows[0]["PROTOCOLS_NAME"] = verze.Rows[0]["NameProtocolPELMELIO"].ToString();
            return dt;
        }

        /// <summary>
        /// The protocols a system of the type can speak on its port (PROTOCOLS codes, index into
        /// KONST.TxtPoleProtokolu). DETEKOVAT is a setting of the program, not of the device; the
        /// CTR protocols need the ELCOR3 generation.
        /// </summary>
        public static IList<byte> GetProtocols(byte typ, SYSTEMDATAKONST konst)
        {
            List<byte> ret = new List<byte>();
            for (int i = 0; i < KONST.TxtPoleProtokolu.Length; i++)
            {
                if (i == (int)PROTOCOLS.DETEKOVAT) continue;
                if ((i == (int)PROTOCOLS.CTR || i == (int)PROTOCOLS.CTR_EN) && !Umi_ELCOR3(typ)) continue;
                ret.Add((byte)i);
            }
            return ret;
        }

        #endregion

        #region Adresy a kontroly parametru

        /// <summary>
        /// The default target address and port of a protocol: the Modbus protocols address slave 1
        /// (0 is their broadcast), the others 0 and port 0 (the device answers to any).
        /// </summary>
        private static void DejDefaultAdresu(byte protokol, out ushort adresa, out byte port)
        {
            switch (protokol)
            {
                case (byte)PROTOCOLS.MODBUS:
                case (byte)PROTOCOLS.MODBUS_IGD:
                case (byte)PROTOCOLS.MODBUS_TCP:
                    adresa = 1;
                    break;
                default:
                    adresa = 0;
                    break;
            }
            port = 0;
        }

        /// <summary>True when address and port are the default ones of the protocol.</summary>
        public static bool JeDefaultAdresa(byte protokol, ushort adresa, byte port)
        {
            ushort a;
            byte p;
            DejDefaultAdresu(protokol, out a, out p);
            return a == adresa && p == port;
        }

        /// <summary>Sets address and port to the defaults of the protocol.</summary>
        public static void NastavDefaultAdresu(byte protokol, ref ushort adresa, ref byte port)
        {
            DejDefaultAdresu(protokol, out adresa, out port);
        }

        /// <summary>
        /// Checks the parameters of a session before it connects. Parameters to write
        /// (WRITE_PARAMETERS, REWRITE_PARAMETERS_SPECIAL_OPERATION with a TreeStructure in
        /// DataObject) need a system on the root; errors go to VlastnostiParametru.ListStringChyb.
        /// False stops the session (ERROR_CHECK_PARAMETERS).
        /// </summary>
        public static bool InitFromCommunication(Communication komunikace)
        {
            if (komunikace == null || komunikace.Parameters == null) return false;
            if (komunikace.Command != Communication.COMMAND.WRITE_PARAMETERS && komunikace.Command != Communication.COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION)
                return true;
            TreeStructure strom = komunikace.Parameters.DataObject as TreeStructure;
            if (strom == null) return true;
            if (strom.VlastnostiParametru == null)
                strom.VlastnostiParametru = new PARAMETERSPROPERTY(strom);
            bool ok = true;
            if (strom.Nodes == null || strom.Nodes.Count == 0 || !(strom.Nodes[0].Tag is SYSTEMDATA))
            {
                strom.VlastnostiParametru.ListStringChyb.Add(GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_PARAM_INIT));
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Correction of a substitute pressure for a relative (gauge) pressure transmitter. The
        /// transmitters of this program measure absolute pressure, so the correction is 0.
        /// </summary>
        public static double KorekceProRelativniTlak(object system, object vstup)
        {
            return 0d;
        }

        /// <summary>
        /// After the module information was read (DanielModulInformace): finds the node of the
        /// module (uzel of strom) in the tree nstrom when novyUzel is not set yet, and gives it
        /// the module memory ramModulu read from the device.
        /// </summary>
        public static void OpravParametry(TreeStructure strom, TreeNodeStructure uzel, byte[] ramModulu, bool prepsat,
            ref TreeNodeStructure novyUzel, bool b1, bool b2, bool b3, TreeStructure nstrom)
        {
            if (uzel == null || !(uzel.Tag is OBJEKTDATA)) return;
            if (novyUzel == null && nstrom != null && nstrom.Nodes != null && nstrom.Nodes.Count > 0 && nstrom.Nodes[0].Nodes != null)
            {
                int poradi = uzel.Parent != null && uzel.Parent.Nodes != null ? uzel.Parent.Nodes.IndexOf(uzel) : -1;
                if (poradi >= 0 && poradi < nstrom.Nodes[0].Nodes.Count && nstrom.Nodes[0].Nodes[poradi].Tag is OBJEKTDATA
                    && ((OBJEKTDATA)nstrom.Nodes[0].Nodes[poradi].Tag).Typ == ((OBJEKTDATA)uzel.Tag).Typ)
                    novyUzel = nstrom.Nodes[0].Nodes[poradi];
            }
            if (ramModulu != null && novyUzel != null && novyUzel.Tag is ZARIZENIDATA)
            {
                ZARIZENIDATA z = (ZARIZENIDATA)novyUzel.Tag;
                if (!ReferenceEquals(z.RamModulu, ramModulu))
                    z.RamModulu = (byte[])ramModulu.Clone();
            }
        }

        /// <summary>The quantities (level 2) of a tree: type codes in tree order.</summary>
        private static List<byte> TypyVelicin(TreeStructure strom)
        {
            List<byte> ret = new List<byte>();
            if (strom == null || strom.Nodes == null) return ret;
            for (int i = 0; i < strom.GetNodeCount(true); i++)
            {
                TreeNodeStructure u = strom.GetTreeNodeAbsoluteIndex(i);
                if (u != null && u.Tag is OBJEKTDATA && u.Parent != null && u.Parent.Parent != null)
                    ret.Add(((OBJEKTDATA)u.Tag).Typ);
            }
            return ret;
        }

        /// <summary>True when the quantity type is archived in that archive.</summary>
        private static bool JeVArchivu(byte typ, ARCHIVETYPE archiv)
        {
            VLASTNOSTITYPU v = DejVlastnostiTypu(typ);
            switch (archiv)
            {
                case ARCHIVETYPE.ARCHIVDENNI: return v.VelicinaProDenniArchiv;
                case ARCHIVETYPE.ARCHIVMESICNI: return v.VelicinaProMesicniArchiv;
                case ARCHIVETYPE.ARCHIVFAKTURACNI: return v.VelicinaProFakturacniArchiv;
                default: return v.MajiArchivniNeboOkamzitouHodnotu;
            }
        }

        /// <summary>
        /// Whether writing the parameters nstrom over the device's strom resets the archive:
        /// 0 no; 1 this archive (its quantities changed); 2 this archive and all after it in the
        /// chain (the structure of the quantities changed: other count or order of types).
        /// </summary>
        public static int TestNulovaniArchivu(ARCHIVETYPE archiv, TreeStructure nstrom, TreeStructure strom)
        {
            if (nstrom == null || strom == null) return 0;
            List<byte> nove = TypyVelicin(nstrom), stare = TypyVelicin(strom);
            List<byte> noveArch = nove.FindAll(t => JeVArchivu(t, archiv));
            List<byte> stareArch = stare.FindAll(t => JeVArchivu(t, archiv));
            bool zmenaArchivu = noveArch.Count != stareArch.Count;
            for (int i = 0; !zmenaArchivu && i < noveArch.Count; i++)
                zmenaArchivu = noveArch[i] != stareArch[i];
            if (!zmenaArchivu) return 0;
            bool zmenaStruktury = nove.Count != stare.Count;
            for (int i = 0; !zmenaStruktury && i < nove.Count; i++)
                zmenaStruktury = nove[i] != stare[i];
            return zmenaStruktury ? 2 : 1;
        }

        /// <summary>True when no quantity of the parameters nstrom is archived in that archive.</summary>
        public static bool TestNeexistenceArchivu(ARCHIVETYPE archiv, TreeStructure nstrom, TreeStructure strom)
        {
            TreeStructure t = nstrom ?? strom;
            if (t == null) return true;
            return !TypyVelicin(t).Exists(typ => JeVArchivu(typ, archiv));
        }

        #endregion

        #region Prubeh operaci a dotazy na uzivatele

        /// <summary>Asks the user (the main window): answers the YesNo of the arguments.</summary>
        public delegate bool UserRequest(object sender, MyProgressChangedEventArgs e);

        /// <summary>Progress of a long work of PARAM (0..100).</summary>
        public delegate void MyProgressBarChangeHandler(int position);

        /// <summary>Raised by the long works of PARAM (archive reading) with their progress.</summary>
        public static event MyProgressBarChangeHandler OnMyProgressBarChange;

        /// <summary>Set by the listener of OnMyProgressBarChange to stop the work.</summary>
        public static volatile bool PrerusitValue;

        private static object vlastnikDotazu;
        private static UserRequest dotazUzivatele;

        /// <summary>Registers the window that answers the questions of PARAM.</summary>
        public static void RegisterUserReq(object vlastnik, UserRequest dotaz)
        {
            vlastnikDotazu = vlastnik;
            dotazUzivatele = dotaz;
        }

        /// <summary>Asks the registered window; without one the answer is the YesNo of the arguments.</summary>
        public static bool ZeptejSeUzivatele(MyProgressChangedEventArgs e)
        {
            UserRequest d = dotazUzivatele;
            return d != null ? d(vlastnikDotazu, e) : e != null && e.YesNo;
        }

        /// <summary>Reports progress to OnMyProgressBarChange; answers false when PrerusitValue asks to stop.</summary>
        public static bool OznamPrubeh(int pozice)
        {
            MyProgressBarChangeHandler h = OnMyProgressBarChange;
            if (h != null) h(pozice);
            return !PrerusitValue;
        }

        /// <summary>A message of a communication session to the window (progress, data, error, question).</summary>
        public partial class MyProgressChangedEventArgs : EventArgs
        {
            /// <summary>
            /// data is the payload: a ProgressInfo, the data object, or the error text (a string or
            /// a list of strings, then also in stringCommError, one a line, or an exception, its message).
            /// </summary>
            public MyProgressChangedEventArgs(TYPEMESSAGE typeMessage, TYPEERRORCOMMUNICATION typeCommError, MemoryStream streamDat, object data)
                : this(typeMessage, typeCommError, streamDat, data, false)
            {
            }

            /// <summary>yesNo true asks a question (or marks the default answer).</summary>
            public MyProgressChangedEventArgs(TYPEMESSAGE typeMessage, TYPEERRORCOMMUNICATION typeCommError, MemoryStream streamDat, object data, bool yesNo)
            {
                this.typeMessage = typeMessage;
                this.typeCommError = typeCommError;
                this.streamDat = streamDat;
                this.dataObject = data;
                if (data is string)
                    this.stringCommError = (string)data;
                else if (data is IEnumerable<string>)
                    this.stringCommError = string.Join("\r\n", (IEnumerable<string>)data);
                else if (data is Exception)
                    this.stringCommError = ((Exception)data).Message;
                else
                    this.stringCommError = string.Empty;
                this.YesNo = yesNo;
            }

            public TYPEMESSAGE typeMessage;
            public TYPEERRORCOMMUNICATION typeCommError;
            public MemoryStream streamDat;
            public object dataObject;
            public string stringCommError;
            /// <summary>The question (true on arrival) and the user's answer.</summary>
            public bool YesNo;
        }

        /// <summary>Progress of a communication: percent and the running action.</summary>
        public partial class ProgressInfo
        {
            public ProgressInfo(int percent, string action)
            {
                Percent = percent;
                Action = action ?? string.Empty;
            }

            public int Percent { get; set; }
            public string Action { get; set; }
        }

        #endregion

        #region Soubory

        /// <summary>The parameters database of the program (maps and windows of the stations).</summary>
        public static string DATA_BASE_PATH
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PARAMETERS.sdf"); }
        }

        /// <summary>Reads Windows INI files ([section], key=value, ';' comments).</summary>
        public partial class INIFile
        {
            /// <summary>The value of key in section ("" when the file, the section or the key is missing).</summary>
            public static string Read(string section, string key, string soubor)
            {
                if (string.IsNullOrEmpty(soubor) || !File.Exists(soubor)) return string.Empty;
                string aktualni = null;
                foreach (string radek in File.ReadAllLines(soubor, Encoding.Default))
                {
                    string r = radek.Trim();
                    if (r.Length == 0 || r[0] == ';' || r[0] == '#') continue;
                    if (r[0] == '[')
                    {
                        int k = r.IndexOf(']');
                        aktualni = (k > 0 ? r.Substring(1, k - 1) : r.Substring(1)).Trim();
                        continue;
                    }
                    if (aktualni == null || !string.Equals(aktualni, section, StringComparison.OrdinalIgnoreCase)) continue;
                    int rovno = r.IndexOf('=');
                    if (rovno <= 0) continue;
                    if (string.Equals(r.Substring(0, rovno).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        string hodnota = r.Substring(rovno + 1).Trim();
                        if (hodnota.Length >= 2 && hodnota[0] == '"' && hodnota[hodnota.Length - 1] == '"')
                            hodnota = hodnota.Substring(1, hodnota.Length - 2);
                        return hodnota;
                    }
                }
                return string.Empty;
            }

            /// <summary>Writes key=value into section (creating the file, the section or the key).</summary>
            public static void Write(string section, string key, string hodnota, string soubor)
            {
                List<string> radky = File.Exists(soubor) ? new List<string>(File.ReadAllLines(soubor, Encoding.Default)) : new List<string>();
                int zacatek = -1, konec = radky.Count;
                for (int i = 0; i < radky.Count; i++)
                {
                    string r = radky[i].Trim();
                    if (r.StartsWith("["))
                    {
                        if (zacatek >= 0) { konec = i; break; }
                        int k = r.IndexOf(']');
                        if (string.Equals((k > 0 ? r.Substring(1, k - 1) : r.Substring(1)).Trim(), section, StringComparison.OrdinalIgnoreCase))
                            zacatek = i;
                    }
                }
                string novy = key + "=" + hodnota;
                if (zacatek < 0)
                {
                    radky.Add("[" + section + "]");
                    radky.Add(novy);
                }
                else
                {
                    int nalezeno = -1;
                    for (int i = zacatek + 1; i < konec; i++)
                    {
                        int rovno = radky[i].IndexOf('=');
                        if (rovno > 0 && string.Equals(radky[i].Substring(0, rovno).Trim(), key, StringComparison.OrdinalIgnoreCase)) { nalezeno = i; break; }
                    }
                    if (nalezeno >= 0) radky[nalezeno] = novy;
                    else radky.Insert(konec, novy);
                }
                File.WriteAllLines(soubor, radky.ToArray(), Encoding.Default);
            }
        }

        #endregion

        #region SMS (PDU)

        /// <summary>One SMS read from a modem in PDU mode (AT+CMGL).</summary>
        public partial class SMSMessage
        {
            /// <summary>The &lt;stat&gt; of +CMGL.</summary>
            public enum SMSStatus
            {
                srPrepareReceived = 0,  // REC UNREAD
                srRead = 1,             // REC READ
                srUnsent = 2,           // STO UNSENT
                srSent = 3,             // STO SENT
                srUnknown = 255
            }

            public SMSMessage()
            {
                Status = SMSStatus.srUnknown;
                Number = string.Empty;
                Text = string.Empty;
                MessageData = new byte[0];
            }

            /// <summary>Index of the message in the modem's memory.</summary>
            public int Index { get; set; }
            public SMSStatus Status { get; set; }
            /// <summary>The sender (received) or the addressee (stored).</summary>
            public string Number { get; set; }
            /// <summary>Time stamp of the service centre (received messages).</summary>
            public DateTime TimeStamp { get; set; }
            /// <summary>Data coding scheme.</summary>
            public byte DCS { get; set; }
            /// <summary>User data without the header: bytes (8-bit), septets (7-bit) or UCS-2 bytes.</summary>
            public byte[] MessageData { get; set; }
            public int MessageDataLength { get; set; }
            /// <summary>The text of a 7-bit or UCS-2 message.</summary>
            public string Text { get; set; }
            /// <summary>Set by the reader: a CTR frame (140 bytes).</summary>
            public bool IsCTR { get; set; }
            /// <summary>Set by the reader: the CTR frame failed to decrypt.</summary>
            public bool ErrorDecrypt { get; set; }
        }

        private static byte[] HexNaPole(string hex)
        {
            hex = hex.Trim();
            if (hex.Length % 2 != 0) throw new FormatException("odd hex length");
            byte[] ret = new byte[hex.Length / 2];
            for (int i = 0; i < ret.Length; i++)
                ret[i] = HexToByte(hex[2 * i], hex[2 * i + 1]);
            return ret;
        }

        private static string SemiOktety(byte[] pdu, int offset, int pocetCislic)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < pocetCislic; i++)
            {
                int b = pdu[offset + i / 2];
                int c = (i % 2 == 0) ? b & 0x0F : b >> 4;
                if (c == 0x0F) break;
                sb.Append(c < 10 ? (char)('0' + c) : "*#abc"[c - 10]);
            }
            return sb.ToString();
        }

        private static int PrectiAdresu(byte[] pdu, int o, out string cislo)
        {
            int pocetCislic = pdu[o];
            byte typ = pdu[o + 1];
            int oktety = (pocetCislic + 1) / 2;
            if ((typ & 0x70) == 0x50)
            {
                // alphanumeric sender: 7-bit characters
                byte[] sep = RozbalSeptety(pdu, o + 2, pocetCislic * 4 / 7, 0);
                cislo = GsmNaText(sep);
            }
            else
                cislo = ((typ & 0x70) == 0x10 ? "+" : "") + SemiOktety(pdu, o + 2, pocetCislic);
            return o + 2 + oktety;
        }

        private static byte[] RozbalSeptety(byte[] pdu, int offset, int pocet, int preskocBitu)
        {
            byte[] ret = new byte[pocet];
            for (int i = 0; i < pocet; i++)
            {
                int bit = preskocBitu + i * 7;
                int b = offset + bit / 8;
                int posun = bit % 8;
                int v = pdu[b] >> posun;
                if (posun > 1 && b + 1 < pdu.Length) v |= pdu[b + 1] << (8 - posun);
                ret[i] = (byte)(v & 0x7F);
            }
            return ret;
        }

        // GSM 03.38 default alphabet (basic set); the escape 0x1B is left out.
        private const string GsmAbeceda = "@\u00a3$\u00a5\u00e8\u00e9\u00f9\u00ec\u00f2\u00c7\n\u00d8\u00f8\r\u00c5\u00e5\u0394_\u03a6\u0393\u039b\u03a9\u03a0\u03a8\u03a3\u0398\u039e\u001b\u00c6\u00e6\u00df\u00c9 !\"#\u00a4%&'()*+,-./0123456789:;<=>?\u00a1ABCDEFGHIJKLMNOPQRSTUVWXYZ\u00c4\u00d6\u00d1\u00dc\u00a7\u00bfabcdefghijklmnopqrstuvwxyz\u00e4\u00f6\u00f1\u00fc\u00e0";

        private static string GsmNaText(byte[] septety)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte s in septety)
                if (s != 0x1B) sb.Append(GsmAbeceda[s & 0x7F]);
            return sb.ToString();
        }

        /// <summary>
        /// Takes the first message out of the answer of AT+CMGL in PDU mode ("+CMGL: index,stat,[alpha],length"
        /// and the PDU in hex on the next line), fills msg with it and removes it from data. False
        /// when data holds no further message. A message whose PDU cannot be read is skipped.
        /// </summary>
        public static bool PareseSMS_PDU(ref string data, ref SMSMessage msg)
        {
            while (data != null)
            {
                int z = data.IndexOf("+CMGL:", StringComparison.Ordinal);
                if (z < 0) return false;
                int konecHlavicky = data.IndexOfAny(new[] { '\r', '\n' }, z);
                if (konecHlavicky < 0) return false;
                string hlavicka = data.Substring(z + 6, konecHlavicky - z - 6).Trim();
                int zacatekPdu = konecHlavicky;
                while (zacatekPdu < data.Length && (data[zacatekPdu] == '\r' || data[zacatekPdu] == '\n')) zacatekPdu++;
                int konecPdu = data.IndexOfAny(new[] { '\r', '\n' }, zacatekPdu);
                if (konecPdu < 0) konecPdu = data.Length;
                string pduText = data.Substring(zacatekPdu, konecPdu - zacatekPdu).Trim();
                data = data.Substring(konecPdu);
                SMSMessage m = new SMSMessage();
                try
                {
                    string[] pole = hlavicka.Split(',');
                    m.Index = int.Parse(pole[0].Trim());
                    int stat = int.Parse(pole[1].Trim());
                    m.Status = Enum.IsDefined(typeof(SMSMessage.SMSStatus), stat) ? (SMSMessage.SMSStatus)stat : SMSMessage.SMSStatus.srUnknown;
                    DekodujPDU(HexNaPole(pduText), m);
                }
                catch (Exception)
                {
                    continue;
                }
                msg = m;
                return true;
            }
            return false;
        }

        /// <summary>Reads an SMS-DELIVER or SMS-SUBMIT PDU (with the service centre in front) into m.</summary>
        private static void DekodujPDU(byte[] pdu, SMSMessage m)
        {
            int o = 1 + pdu[0];
            byte prvni = pdu[o++];
            int mti = prvni & 0x03;
            bool udhi = (prvni & 0x40) != 0;
            string cislo;
            if (mti == 1)
            {
                o++; // message reference
                o = PrectiAdresu(pdu, o, out cislo);
                o++; // PID
                m.DCS = pdu[o++];
                int vpf = (prvni >> 3) & 0x03;
                o += vpf == 2 ? 1 : (vpf == 0 ? 0 : 7);
            }
            else
            {
                o = PrectiAdresu(pdu, o, out cislo);
                o++; // PID
                m.DCS = pdu[o++];
                int[] t = new int[7];
                for (int i = 0; i < 7; i++)
                    t[i] = (pdu[o + i] & 0x0F) * 10 + ((pdu[o + i] >> 4) & 0x0F);
                try { m.TimeStamp = new DateTime((t[0] < 70 ? 2000 : 1900) + t[0], t[1], t[2], t[3], t[4], t[5]); }
                catch (ArgumentException) { m.TimeStamp = DateTime.MinValue; }
                o += 7;
            }
            m.Number = cislo;
            int udl = pdu[o++];
            int abeceda = (m.DCS & 0xC0) == 0 ? (m.DCS >> 2) & 0x03 : ((m.DCS & 0xF0) == 0xF0 ? (m.DCS >> 2) & 0x01 : 0);
            int udh = udhi ? pdu[o] + 1 : 0;
            if (abeceda == 0)
            {
                int preskocSeptetu = (udh * 8 + 6) / 7;
                byte[] septety = RozbalSeptety(pdu, o, udl, 0);
                byte[] data = new byte[Math.Max(0, udl - preskocSeptetu)];
                Buffer.BlockCopy(septety, preskocSeptetu, data, 0, data.Length);
                m.MessageData = data;
                m.Text = GsmNaText(data);
            }
            else
            {
                int delka = Math.Min(udl, pdu.Length - o) - udh;
                byte[] data = new byte[Math.Max(0, delka)];
                Buffer.BlockCopy(pdu, o + udh, data, 0, data.Length);
                m.MessageData = data;
                m.Text = abeceda == 2 ? Encoding.BigEndianUnicode.GetString(data) : string.Empty;
            }
            m.MessageDataLength = m.MessageData.Length;
        }

        #endregion

        #region CTR

        /// <summary>
        /// View of a CTR frame at offset (after STX): address (2), Profi (1), function code (1),
        /// structure (1), channel (1), data (128), CPA (4), CRC (2). The properties read and write
        /// the frame itself.
        /// </summary>
        public partial class CTR_PROTOCOL_FRAME
        {
            public const int DelkaDat = 128;
            private readonly byte[] frame;
            private readonly int offset;

            public CTR_PROTOCOL_FRAME(byte[] frame, int offset)
            {
                this.frame = frame;
                this.offset = offset;
            }

            public ushort Adresa
            {
                get { return BitConverter.ToUInt16(frame, offset); }
                set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, frame, offset, 2); }
            }
            /// <summary>Access profile; the low 3 bits choose the key.</summary>
            public byte Profi { get { return frame[offset + 2]; } set { frame[offset + 2] = value; } }
            /// <summary>Function code; the top 2 bits choose the key kind.</summary>
            public byte FunctionCode { get { return frame[offset + 3]; } set { frame[offset + 3] = value; } }
            public byte Struktura { get { return frame[offset + 4]; } set { frame[offset + 4] = value; } }
            public byte Kanal { get { return frame[offset + 5]; } set { frame[offset + 5] = value; } }
            /// <summary>Offset of the 128 data bytes in the frame.</summary>
            public int OffsetDat { get { return offset + 6; } }
            /// <summary>The check value of the encryption (after the data).</summary>
            public uint CPA
            {
                get { return BitConverter.ToUInt32(frame, offset + 6 + DelkaDat); }
                set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, frame, offset + 6 + DelkaDat, 4); }
            }
        }

        /// <summary>A CTR command for the device (Communication: Parameters.DataObject).</summary>
        public partial class ObalkaCTR_EN
        {
            public ObalkaCTR_EN()
            {
                CTR_Data = new byte[0];
            }

            /// <summary>The command (the low bits choose how Communication sends it).</summary>
            public byte Command { get; set; }
            /// <summary>[0] count, [1] mask, then the object ids (2 bytes each, low first), then the addresses.</summary>
            public byte[] CTR_Data { get; set; }
            public int CTR_Delka { get; set; }
        }

        /// <summary>An object of the CTR protocol.</summary>
        public partial class CTR_OBJEKT
        {
            public CTR_OBJEKT(ushort id, string nazev, string popis, int typHodnot, byte delka)
            {
                _id = id;
                _Name = nazev;
                _Label = popis;
                TypHodnot = typHodnot;
                _Delka = delka;
            }

            /// <summary>Id: class (bits 12-15), measure (8-11), type (0-7).</summary>
            public ushort _id;
            public string _Name;
            public string _Label;
            /// <summary>Value kinds: bit 2 not for maps; 0x100-0x1000 integers, 0x200-0x800 floats.</summary>
            public int TypHodnot;
            /// <summary>Length of the value in bytes.</summary>
            public byte _Delka;
        }

        private static CTR_OBJEKT ObjektCTR(ushort id, int typHodnot, byte delka)
        {
            string n = string.Format("{0}.{1}.{2}", id >> 12, (id >> 8) & 0x0F, id & 0xFF);
            return new CTR_OBJEKT(id, n, n, typHodnot, delka);
        }

        /// <summary>
        /// The CTR objects the program names (entry 0: none). Only the objects the program's code
        /// uses are listed, named by their id; the object table of the CTR standard is not in the
        /// sources.
        /// </summary>
        public static CTR_OBJEKT[] CTR_List = {
            new CTR_OBJEKT(0, string.Empty, string.Empty, 4, 0),
            ObjektCTR(0x01FE, 4, 6),
            ObjektCTR(0x01FF, 4, 6),
            ObjektCTR(0x02FF, 4, 6),
            ObjektCTR(0x04F7, 4, 4),
            ObjektCTR(0x70FE, 4, 8),
            ObjektCTR(0xA3F1, 4, 4),
            ObjektCTR(0xCAFA, 4, 4),
        };

        /// <summary>Index of the object id in CTR_List; 0 when it is not there.</summary>
        public static long ctrFindInd(ushort id)
        {
            for (int i = 1; i < CTR_List.Length; i++)
                if (CTR_List[i]._id == id) return i;
            return 0;
        }

        /// <summary>
        /// The CTR command of the input parameters: the command code, the count and mask, the
        /// object ids (2 bytes each, low byte first) and the addresses (hex text "01020001" as bytes,
        /// other text as ASCII).
        /// </summary>
        public static ObalkaCTR_EN VytvorObalkuCTR(CTR_INPUT_PARAMETERS vstup, List<ushort> objekty, List<string> adresy)
        {
            MemoryStream ms = new MemoryStream();
            int pocet = objekty != null ? objekty.Count : 0;
            ms.WriteByte((byte)pocet);
            ms.WriteByte((byte)vstup.Maska);
            if (objekty != null)
                foreach (ushort id in objekty)
                    ms.Write(BitConverter.GetBytes(id), 0, 2);
            if (adresy != null)
                foreach (string a in adresy)
                {
                    string t = (a ?? string.Empty).Trim();
                    bool hex = t.Length % 2 == 0 && t.Length > 0;
                    foreach (char c in t) hex &= Uri.IsHexDigit(c);
                    byte[] b = hex ? HexNaPole(t) : Encoding.ASCII.GetBytes(t);
                    ms.Write(b, 0, b.Length);
                }
            ObalkaCTR_EN en = new ObalkaCTR_EN();
            en.Command = (byte)vstup.SubCommand;
            en.CTR_Data = ms.ToArray();
            en.CTR_Delka = en.CTR_Data.Length;
            return en;
        }

        #endregion
    }
}
