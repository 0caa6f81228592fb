using System;
using System.ComponentModel;
using System.Text;

// Members of the record classes that are not plain fields: constructors from the parameter image,
// texts put together from several fields, bit views of control bytes, and the data that a device
// keeps outside the parameter image (module memory, calibration tables).
namespace GarvoTo
{
    public partial class PARAM
    {
        /// <summary>Text of a field of the device code page up to the first zero.</summary>
        static string TextPole(byte jazyk, params byte[][] pole)
        {
            int n = 0;
            foreach (byte[] p in pole) n += p.Length;
            byte[] a = new byte[n];
            n = 0;
            foreach (byte[] p in pole) { Buffer.BlockCopy(p, 0, a, n, p.Length); n += p.Length; }
            int k = Array.IndexOf(a, (byte)0);
            return KodovaStranka(jazyk).GetString(a, 0, k < 0 ? a.Length : k);
        }

        /// <summary>Writes a text over several fields that follow each other (zero after the text).</summary>
        static void NastavTextPole(string text, byte jazyk, params byte[][] pole)
        {
            byte[] t = KodovaStranka(jazyk).GetBytes(text ?? string.Empty);
            int i = 0;
            foreach (byte[] p in pole)
            {
                for (int j = 0; j < p.Length; j++, i++) p[j] = i < t.Length ? t[i] : (byte)0;
            }
        }

        /// <summary>The code page of the device language (KONST.PrevodJazykaPristrojeNaKodovouStranku).</summary>
        static Encoding KodovaStranka(byte jazyk)
        {
            try
            {
                var tab = KONST.PrevodJazykaPristrojeNaKodovouStranku;
                if (jazyk < tab.Length) return Encoding.GetEncoding((int)tab[jazyk]);
            }
            catch (Exception) { }
            return Encoding.Default;
        }

        public partial class SYSTEMDATA
        {
            /// <summary>
            /// The system record of a parameter image: the record at the address that the structure
            /// header gives for level 0.
            /// </summary>
            public SYSTEMDATA(byte[] amem, SYSTEMDATAKONST konst, STRKTPARAMETRU strkt)
                : base(amem, (int)strkt.Uroven0.AdresaDat)
            {
                KonstParametry = konst;
            }

            /// <summary>A new system record of the given type.</summary>
            public SYSTEMDATA() : this(KonecSYSTEMDATA, 0) { }

            /// <summary>The whole password (Heslo, Heslo1, Heslo2).</summary>
            public string HesloCele
            {
                get { return TextPole(JazykPristroje, Heslo, Heslo1, Heslo2); }
                set { NastavTextPole(value, JazykPristroje, Heslo, Heslo1, Heslo2); }
            }

            /// <summary>The whole user name (UzivatelskeJmeno, UzivatelskeJmeno1).</summary>
            public string UzivatelskeJmenoCele
            {
                get { return TextPole(JazykPristroje, UzivatelskeJmeno, UzivatelskeJmeno1); }
                set { NastavTextPole(value, JazykPristroje, UzivatelskeJmeno, UzivatelskeJmeno1); }
            }

            /// <summary>The whole special initialisation (SpecialInicializace, SpecialInicializace1).</summary>
            public string SpecialInicializaceCele
            {
                get { return TextPole(JazykPristroje, SpecialInicializace, SpecialInicializace1); }
                set { NastavTextPole(value, JazykPristroje, SpecialInicializace, SpecialInicializace1); }
            }

            /// <summary>Bit 8 of BitControl0: SMS are sent.</summary>
            [Browsable(false)]
            public bool bitControl0SystemSMSPosilat
            {
                get { return (BitControl0 & 8) != 0; }
                set { BitControl0 = (byte)(value ? BitControl0 | 8 : BitControl0 & ~8); }
            }

            /// <summary>Bit 4 of BitControl0: alarms are sent to the dispatching.</summary>
            [Browsable(false)]
            public bool bitControl0SystemPoslatAlarm
            {
                get { return (BitControl0 & 4) != 0; }
                set { BitControl0 = (byte)(value ? BitControl0 | 4 : BitControl0 & ~4); }
            }
        }

        public partial class MODEMDATA
        {
            /// <summary>Bit 8 of BitControl0: SMS are sent.</summary>
            [Browsable(false)]
            public bool bitControl0SystemSMSPosilat
            {
                get { return (BitControl0 & 8) != 0; }
                set { BitControl0 = (byte)(value ? BitControl0 | 8 : BitControl0 & ~8); }
            }

            /// <summary>Bit 4 of BitControl0: alarms are sent to the dispatching.</summary>
            [Browsable(false)]
            public bool bitControl0SystemPoslatAlarm
            {
                get { return (BitControl0 & 4) != 0; }
                set { BitControl0 = (byte)(value ? BitControl0 | 4 : BitControl0 & ~4); }
            }
        }

        public partial class ZARIZENIDATA
        {
            /// <summary>Memory of the module as read from it (not part of the parameter image).</summary>
            [Browsable(false)]
            public byte[] RamModulu { get; set; }

            /// <summary>Registers of a GWF encoder read from the module.</summary>
            [Browsable(false)]
            public byte[] RamEncoderGWF { get; set; }

            [Browsable(false)] public ANALOGEEPROMTLAK AnalogEepromTlak { get; set; }
            [Browsable(false)] public ANALOGEEPROMTLAKTEPLOTA AnalogEepromTlakTeplota { get; set; }
            [Browsable(false)] public FLASHTEPLOTYMELCOR2 AnalogFlashTeplota { get; set; }
            [Browsable(false)] public FLASHPROUDMELCOR2 AnalogFlashProud1 { get; set; }
            [Browsable(false)] public FLASHPROUDMELCOR2 AnalogFlashProud2 { get; set; }
            [Browsable(false)] public FLASHPROUDMELCOR2 AnalogFlashProud3 { get; set; }
            [Browsable(false)] public FLASHPROUDMELCOR2 AnalogFlashProud4 { get; set; }
            /// <summary>Correction table of gas meter 1 (FLASHKOREKCEPLYNOMERU_1 or _2 by the device).</summary>
            [Browsable(false)] public FLASHKOREKCEPLYNOMERU FlashKorekcniCitac1 { get; set; }
            /// <summary>Correction table of gas meter 2.</summary>
            [Browsable(false)] public FLASHKOREKCEPLYNOMERU FlashKorekcniCitac2 { get; set; }
            [Browsable(false)] public FLASHBAROM FlashBaromTlak { get; set; }

            /// <summary>
            /// The constant registers of the module (16-bit registers, big endian as the module
            /// keeps them) that the parameter write sends to the module, or null when the module
            /// keeps no constants of its own. They are taken from the module memory read before.
            /// </summary>
            public virtual byte[] DejDataKonstantModulu()
            {
                if (RamModulu == null || RamModulu.Length == 0) return null;
                byte[] ret = new byte[Math.Max(RamModulu.Length, 112)];
                Buffer.BlockCopy(RamModulu, 0, ret, 0, RamModulu.Length);
                return ret;
            }
        }

        public partial class VELICINADATA
        {
            /// <summary>
            /// The equation that relates to this quantity (shown in the grid; editing it selects the
            /// equation in the tree): its mark, or an empty text.
            /// </summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public string Relat_veli
            {
                get
                {
                    if (OwnerTreeStructure == null) return string.Empty;
                    int adr = Typ + Cislo * 256;
                    for (int i = 0; i < OwnerTreeStructure.GetNodeCount(true); i++)
                    {
                        TreeNodeStructure n = OwnerTreeStructure.GetTreeNodeAbsoluteIndex(i);
                        if (n.Level == 2 && n.Tag is ROVNICEDATA && ((ROVNICEDATA)n.Tag).AdresaDatVeliciny == adr)
                            return n.Mark ?? string.Empty;
                    }
                    return string.Empty;
                }
                set { }
            }
        }

        public partial class ANALOGDATA
        {
            /// <summary>
            /// The unit type and the measuring range edited together (the grid's range editor
            /// recognises the value by its class name Unit_type_range_UTR).
            /// </summary>
            public class TypJednotkyRozsah
            {
                public byte TypJednotky { get; set; }
                public float MinMericiRozsah { get; set; }
                public float MaxMericiRozsah { get; set; }

                public override string ToString()
                {
                    return MinMericiRozsah.ToString(System.Globalization.CultureInfo.InvariantCulture) + " .. "
                        + MaxMericiRozsah.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            /// <summary>The value class of the range property.</summary>
            public class Unit_type_range_UTR : TypJednotkyRozsah { }

            /// <summary>Unit type and measuring range; setting it writes all three fields.</summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public TypJednotkyRozsah RozsahJednotky
            {
                get { return new Unit_type_range_UTR { TypJednotky = TypJednotky, MinMericiRozsah = MinMericiRozsah, MaxMericiRozsah = MaxMericiRozsah }; }
                set
                {
                    if (value == null) return;
                    TypJednotky = value.TypJednotky;
                    MinMericiRozsah = value.MinMericiRozsah;
                    MaxMericiRozsah = value.MaxMericiRozsah;
                }
            }
        }

        public partial class PARAMDIO8
        {
            /// <summary>A new module record with all channels inputs.</summary>
            public PARAMDIO8() : this(KonecPARAMDIO8, 0) { }
        }

        /// <summary>
        /// A calibration table that a module keeps in its own memory (EEPROM or flash); read from
        /// a reply of the module, 16-bit words big endian. Not part of the parameter image.
        /// </summary>
        public partial class KALIBRACEMODULU
        {
            protected byte[] Data;

            /// <summary>The length bytes from offset of buff (zeros past the end of buff).</summary>
            public KALIBRACEMODULU(byte[] buff, int offset, int length)
            {
                Data = new byte[Math.Max(length, 0)];
                if (buff != null && offset < buff.Length)
                    Buffer.BlockCopy(buff, offset, Data, 0, Math.Min(Data.Length, buff.Length - offset));
            }

            /// <summary>Address of the actual values of the channel the table belongs to.</summary>
            public ushort AdresaOkamzitychHodnot { get; set; }

            /// <summary>The table as read.</summary>
            public byte[] GetBytes() { return (byte[])Data.Clone(); }

            protected ushort Slovo(int o) { return o + 2 <= Data.Length ? (ushort)(Data[o] << 8 | Data[o + 1]) : (ushort)0; }
            protected float Float(int o)
            {
                if (o + 4 > Data.Length) return 0f;
                byte[] b = { Data[o + 3], Data[o + 2], Data[o + 1], Data[o] };
                return BitConverter.ToSingle(b, 0);
            }
            protected void NastavFloat(int o, float v)
            {
                if (o + 4 > Data.Length) return;
                byte[] b = BitConverter.GetBytes(v);
                Data[o] = b[3]; Data[o + 1] = b[2]; Data[o + 2] = b[1]; Data[o + 3] = b[0];
            }
        }

        /// <summary>Pressure calibration in the EEPROM of a module.</summary>
        public partial class ANALOGEEPROMTLAK : KALIBRACEMODULU
        {
            public const int Delka = 64;
            public ANALOGEEPROMTLAK(byte[] buff, int offset) : base(buff, offset, Delka) { }
        }

        /// <summary>Pressure calibration with temperature compensation in the EEPROM of a module.</summary>
        public partial class ANALOGEEPROMTLAKTEPLOTA : KALIBRACEMODULU
        {
            public const int Delka = 128;

            /// <param name="mereniTlaku">The table was read for the pressure measurement.</param>
            public ANALOGEEPROMTLAKTEPLOTA(byte[] buff, int offset, bool mereniTlaku) : base(buff, offset, Delka)
            {
                MereniTlaku = mereniTlaku;
            }

            public bool MereniTlaku { get; private set; }

            /// <summary>Address of the actual values of the temperature channel the table compensates with.</summary>
            public ushort AdresaOkamzitychHodnotTeploty { get; set; }
        }

        /// <summary>Temperature calibration in the flash of an ELCOR2 module.</summary>
        public partial class FLASHTEPLOTYMELCOR2 : KALIBRACEMODULU
        {
            public const int Delka = 64;
            public FLASHTEPLOTYMELCOR2(byte[] buff, int offset) : base(buff, offset, Delka) { }

            /// <summary>0xA5 when the table is valid.</summary>
            public byte TabulkaPlatna { get { return Data.Length > 0 ? Data[0] : (byte)0; } set { if (Data.Length > 0) Data[0] = value; } }
            public float MinPracovniRozsah { get { return Float(2); } set { NastavFloat(2, value); } }
            public float MaxPracovniRozsah { get { return Float(6); } set { NastavFloat(6, value); } }
            public float MinMericiRozsah { get { return Float(10); } set { NastavFloat(10, value); } }
            public float MaxMericiRozsah { get { return Float(14); } set { NastavFloat(14, value); } }
        }

        /// <summary>Current input calibration in the flash of an ELCOR2 module.</summary>
        public partial class FLASHPROUDMELCOR2 : KALIBRACEMODULU
        {
            public const int Delka = 64;
            public FLASHPROUDMELCOR2(byte[] buff, int offset) : base(buff, offset, Delka) { }
        }

        /// <summary>Barometric pressure calibration in the flash of a module.</summary>
        public partial class FLASHBAROM : KALIBRACEMODULU
        {
            public const int Delka = 64;
            public FLASHBAROM(byte[] buff, int offset) : base(buff, offset, Delka) { }
        }

        /// <summary>
        /// A correction table of a gas meter in the memory of a module: rows of (flow, error)
        /// after a header; the two layouts differ in the header.
        /// </summary>
        public abstract partial class FLASHKOREKCEPLYNOMERU : KALIBRACEMODULU
        {
            protected FLASHKOREKCEPLYNOMERU(byte[] buff, int offset, int length) : base(buff, offset, length) { }

            /// <summary>Offset of the first row.</summary>
            protected abstract int ZacatekRadku { get; }

            /// <summary>Number of rows of the table.</summary>
            public abstract int PocetRadkuTabulky { get; }

            /// <summary>Minimal flow of the gas meter.</summary>
            public abstract float QMin { get; }

            /// <summary>Flow of row i.</summary>
            public float Prutok(int i) { return Float(ZacatekRadku + i * 8); }

            /// <summary>Error (per cent) of row i.</summary>
            public float Chyba(int i) { return Float(ZacatekRadku + i * 8 + 4); }
        }

        /// <summary>Correction table, first layout: row count (word), QMin (float), QMax (float), rows.</summary>
        public partial class FLASHKOREKCEPLYNOMERU_1 : FLASHKOREKCEPLYNOMERU
        {
            public FLASHKOREKCEPLYNOMERU_1(byte[] buff, int offset, int length) : base(buff, offset, length) { }
            protected override int ZacatekRadku { get { return 10; } }
            public override int PocetRadkuTabulky { get { return Math.Min((int)Slovo(0), Math.Max(0, (Data.Length - ZacatekRadku) / 8)); } }
            public override float QMin { get { return Float(2); } }
            public float QMax { get { return Float(6); } }
        }

        /// <summary>Correction table, second layout: version (word), row count (word), QMin, QMax, Digit (floats), rows.</summary>
        public partial class FLASHKOREKCEPLYNOMERU_2 : FLASHKOREKCEPLYNOMERU
        {
            public FLASHKOREKCEPLYNOMERU_2(byte[] buff, int offset, int length) : base(buff, offset, length) { }
            protected override int ZacatekRadku { get { return 16; } }
            public ushort Verze { get { return Slovo(0); } }
            public override int PocetRadkuTabulky { get { return Math.Min((int)Slovo(2), Math.Max(0, (Data.Length - ZacatekRadku) / 8)); } }
            public override float QMin { get { return Float(4); } }
            public float QMax { get { return Float(8); } }
            public float Digit { get { return Float(12); } }
        }
    }
}
