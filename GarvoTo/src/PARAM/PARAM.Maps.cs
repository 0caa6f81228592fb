using System;
using System.ComponentModel;

// The maps of the device memory: call map (89), Modbus map (90), Modbus device (91), quick
// buttons (95), SMS control (125) and SMS texts (126). A map is an object of the tree like the
// others (OBJEKTDATA record: UInt16 length, type byte, the fields of its base class); the map
// itself follows the fields of the base class as described at each class. The elements are kept
// as arrays that the editors change in place or replace; GetBytes writes the record again from
// the current elements, so what the editors did goes back into the parameter image.
namespace GarvoTo
{
    public partial class PARAM
    {
        #region Reading and writing the map part of a record

        // Readers give 0 past the end of the record (a shorter record reads as zero fields).
        private static byte MapaCtiByte(byte[] d, ref int o)
        {
            byte v = o >= 0 && o < d.Length ? d[o] : (byte)0;
            o += 1;
            return v;
        }

        private static ushort MapaCtiUInt16(byte[] d, ref int o)
        {
            ushort v = o >= 0 && o + 2 <= d.Length ? BitConverter.ToUInt16(d, o) : (ushort)0;
            o += 2;
            return v;
        }

        private static uint MapaCtiUInt32(byte[] d, ref int o)
        {
            uint v = o >= 0 && o + 4 <= d.Length ? BitConverter.ToUInt32(d, o) : 0u;
            o += 4;
            return v;
        }

        private static float MapaCtiFloat(byte[] d, ref int o)
        {
            float v = o >= 0 && o + 4 <= d.Length ? BitConverter.ToSingle(d, o) : 0f;
            o += 4;
            return v;
        }

        private static double MapaCtiDouble(byte[] d, ref int o)
        {
            double v = o >= 0 && o + 8 <= d.Length ? BitConverter.ToDouble(d, o) : 0d;
            o += 8;
            return v;
        }

        private static byte[] MapaCtiPole(byte[] d, ref int o, int n)
        {
            byte[] a = new byte[n];
            if (o >= 0 && o < d.Length)
                Buffer.BlockCopy(d, o, a, 0, Math.Min(n, d.Length - o));
            o += n;
            return a;
        }

        private static void MapaZapis(byte[] d, ref int o, byte v) { d[o] = v; o += 1; }
        private static void MapaZapis(byte[] d, ref int o, ushort v) { Buffer.BlockCopy(BitConverter.GetBytes(v), 0, d, o, 2); o += 2; }
        private static void MapaZapis(byte[] d, ref int o, uint v) { Buffer.BlockCopy(BitConverter.GetBytes(v), 0, d, o, 4); o += 4; }
        private static void MapaZapis(byte[] d, ref int o, float v) { Buffer.BlockCopy(BitConverter.GetBytes(v), 0, d, o, 4); o += 4; }
        private static void MapaZapis(byte[] d, ref int o, double v) { Buffer.BlockCopy(BitConverter.GetBytes(v), 0, d, o, 8); o += 8; }

        /// <summary>Writes n bytes of v (zeros where v is shorter or null).</summary>
        private static void MapaZapis(byte[] d, ref int o, byte[] v, int n)
        {
            Array.Clear(d, o, n);
            if (v != null) Buffer.BlockCopy(v, 0, d, o, Math.Min(n, v.Length));
            o += n;
        }

        /// <summary>How many whole elements of the given length the record still holds from o.</summary>
        private static int MapaVejdeSe(byte[] d, int o, int delkaPrvku, int pocet)
        {
            int zbyva = Math.Max(0, d.Length - o);
            return Math.Min(pocet, zbyva / delkaPrvku);
        }

        /// <summary>
        /// The record of a map again: the first zacatek bytes (header and the fields of the base
        /// class) of the old record followed by the map part.
        /// </summary>
        private static byte[] MapaNovyZaznam(byte[] stary, int zacatek, byte[] mapa)
        {
            byte[] d = new byte[zacatek + mapa.Length];
            Buffer.BlockCopy(stary, 0, d, 0, Math.Min(stary.Length, zacatek));
            Buffer.BlockCopy(mapa, 0, d, zacatek, mapa.Length);
            Buffer.BlockCopy(BitConverter.GetBytes((ushort)d.Length), 0, d, 0, 2);
            return d;
        }

        #endregion

        /// <summary>
        /// An element of the Modbus map (MODBUSMAPADATA) and of the Modbus device (PRISTROJMODBUSDATA).
        /// 29 bytes: TypPrvku, TypDat, AdresaDat (UInt16), IdParametruVeliciny, ModbusAdresa
        /// (UInt16), ModbusDatovyTyp, Digit (float), Ofset (float), DigitDouble (double),
        /// PoradiBitu, HodnotaKonstanty (UInt32).
        /// </summary>
        public partial struct PRVEKMAPY
        {
            /// <summary>Bits 5-7 group (archive, register kind), bits 0-4 kind: 2 Digit and Ofset, 3 DigitDouble, 4 bit PoradiBitu, 5 constant.</summary>
            public byte TypPrvku;
            /// <summary>Bits 0-3 what the element shows (value, time, parameter...), bits 4-5 access (CPU, SIP), bits 6-7 data type.</summary>
            public byte TypDat;
            /// <summary>The object: type in the low byte and number (or input) in the high byte, or the database ID, or the system item.</summary>
            public ushort AdresaDat;
            /// <summary>Parameter of the quantity; in the Modbus device the index of the query (255 none).</summary>
            public byte IdParametruVeliciny;
            /// <summary>Zero-based register address, 65535 none.</summary>
            public ushort ModbusAdresa;
            /// <summary>Modbus data type (KONST.TxtPoleModbusTyp), 0xFF none.</summary>
            public byte ModbusDatovyTyp;
            public float Digit;
            public float Ofset;
            public double DigitDouble;
            public byte PoradiBitu;
            public uint HodnotaKonstanty;

            public static int Length() { return 29; }

            public void SetBytes(byte[] buff, ref int offset)
            {
                TypPrvku = MapaCtiByte(buff, ref offset);
                TypDat = MapaCtiByte(buff, ref offset);
                AdresaDat = MapaCtiUInt16(buff, ref offset);
                IdParametruVeliciny = MapaCtiByte(buff, ref offset);
                ModbusAdresa = MapaCtiUInt16(buff, ref offset);
                ModbusDatovyTyp = MapaCtiByte(buff, ref offset);
                Digit = MapaCtiFloat(buff, ref offset);
                Ofset = MapaCtiFloat(buff, ref offset);
                DigitDouble = MapaCtiDouble(buff, ref offset);
                PoradiBitu = MapaCtiByte(buff, ref offset);
                HodnotaKonstanty = MapaCtiUInt32(buff, ref offset);
            }

            public void GetBytes(byte[] buff, ref int offset)
            {
                MapaZapis(buff, ref offset, TypPrvku);
                MapaZapis(buff, ref offset, TypDat);
                MapaZapis(buff, ref offset, AdresaDat);
                MapaZapis(buff, ref offset, IdParametruVeliciny);
                MapaZapis(buff, ref offset, ModbusAdresa);
                MapaZapis(buff, ref offset, ModbusDatovyTyp);
                MapaZapis(buff, ref offset, Digit);
                MapaZapis(buff, ref offset, Ofset);
                MapaZapis(buff, ref offset, DigitDouble);
                MapaZapis(buff, ref offset, PoradiBitu);
                MapaZapis(buff, ref offset, HodnotaKonstanty);
            }
        }

        /// <summary>
        /// Call map (type 89): whom the device calls, per profile. After the quantity fields:
        /// UInt16 PocetPrvkuMapy, then the elements (VOLANIPRVEKMAPY, 19 bytes each).
        /// </summary>
        public partial class VOLANIMAPADATA : VELICINADATA
        {
            const byte TYP = 89;
            const int Zacatek = KonecVELICINADATA;

            /// <summary>One contact: TypPrvku (bits 5-7 profile), KomunikacniKanal (bits 0-5 channel, 6-7 modem), KomunikacniKontakt (17 bytes: number or text; channel 2: IP address and UInt16 port).</summary>
            public partial class VOLANIPRVEKMAPY
            {
                public byte TypPrvku;
                public byte KomunikacniKanal;
                public byte[] KomunikacniKontakt = new byte[17];

                public static int Length() { return 19; }

                public void SetBytes(byte[] buff, ref int offset)
                {
                    TypPrvku = MapaCtiByte(buff, ref offset);
                    KomunikacniKanal = MapaCtiByte(buff, ref offset);
                    KomunikacniKontakt = MapaCtiPole(buff, ref offset, 17);
                }

                public void GetBytes(byte[] buff, ref int offset)
                {
                    MapaZapis(buff, ref offset, TypPrvku);
                    MapaZapis(buff, ref offset, KomunikacniKanal);
                    MapaZapis(buff, ref offset, KomunikacniKontakt, 17);
                }
            }

            VOLANIPRVEKMAPY[] mapaHodnot = new VOLANIPRVEKMAPY[0];

            public VOLANIMAPADATA(byte[] buff, int offset) : base(buff, offset) { NactiMapu(); }

            /// <summary>A new empty call map.</summary>
            public VOLANIMAPADATA() : base(Zacatek + 2, TYP) { }

            [Browsable(false)]
            public ushort PocetPrvkuMapy { get; set; }

            [Browsable(false)]
            public VOLANIPRVEKMAPY[] MapaHodnot { get { return mapaHodnot; } set { mapaHodnot = value ?? new VOLANIPRVEKMAPY[0]; } }

            /// <summary>
            /// The map in the property grid. Its editor (FormMapa) writes the map into this object,
            /// so the value (the number of elements) only stands for the map; setting it changes nothing.
            /// </summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public object mapaHodnotVlastnost { get { return PocetPrvkuMapy; } set { } }

            void NactiMapu()
            {
                int o = Zacatek;
                int n = MapaCtiUInt16(Data, ref o);
                n = MapaVejdeSe(Data, o, VOLANIPRVEKMAPY.Length(), n);
                PocetPrvkuMapy = (ushort)n;
                mapaHodnot = new VOLANIPRVEKMAPY[n];
                for (int i = 0; i < n; i++)
                {
                    mapaHodnot[i] = new VOLANIPRVEKMAPY();
                    mapaHodnot[i].SetBytes(Data, ref o);
                }
            }

            public override byte[] GetBytes()
            {
                byte[] m = new byte[2 + PocetPrvkuMapy * VOLANIPRVEKMAPY.Length()];
                int o = 0;
                MapaZapis(m, ref o, PocetPrvkuMapy);
                for (int i = 0; i < PocetPrvkuMapy; i++)
                    (i < mapaHodnot.Length && mapaHodnot[i] != null ? mapaHodnot[i] : new VOLANIPRVEKMAPY()).GetBytes(m, ref o);
                Data = MapaNovyZaznam(Data, Zacatek, m);
                return base.GetBytes();
            }
        }

        /// <summary>
        /// Modbus map (type 90): the registers the device offers as a Modbus slave. After the
        /// quantity fields: BitControlModbus, 4 x INFORMACEARCHIV (6 bytes), UInt16 PocetPrvkuMapy,
        /// then the elements (PRVEKMAPY).
        /// </summary>
        public partial class MODBUSMAPADATA : VELICINADATA
        {
            const byte TYP = 90;
            const int Zacatek = KonecVELICINADATA;

            /// <summary>An archive read over Modbus (groups 1 to 4 of the map): number of records, first register and registers per record.</summary>
            public partial struct INFORMACEARCHIV
            {
                public ushort PocetZaznamu;
                public ushort AdresaPocatku;
                public ushort PrirustekAdresy;

                public static int Length() { return 6; }

                public void SetBytes(byte[] buff, ref int offset)
                {
                    PocetZaznamu = MapaCtiUInt16(buff, ref offset);
                    AdresaPocatku = MapaCtiUInt16(buff, ref offset);
                    PrirustekAdresy = MapaCtiUInt16(buff, ref offset);
                }

                public void GetBytes(byte[] buff, ref int offset)
                {
                    MapaZapis(buff, ref offset, PocetZaznamu);
                    MapaZapis(buff, ref offset, AdresaPocatku);
                    MapaZapis(buff, ref offset, PrirustekAdresy);
                }
            }

            INFORMACEARCHIV[] informaceArchiv = NoveInformaceArchiv();
            PRVEKMAPY[] mapaHodnot = new PRVEKMAPY[0];

            static INFORMACEARCHIV[] NoveInformaceArchiv()
            {
                INFORMACEARCHIV[] a = new INFORMACEARCHIV[4];
                for (int i = 0; i < a.Length; i++)
                    a[i].AdresaPocatku = 65535;
                return a;
            }

            public MODBUSMAPADATA(byte[] buff, int offset) : base(buff, offset) { NactiMapu(); }

            /// <summary>A new empty Modbus map with the standard functions and no archives.</summary>
            public MODBUSMAPADATA() : base(Zacatek + 27, TYP) { BitControlModbus = 0x80; }

            /// <summary>Bits 0-3 archive groups 1-4 read as profiles; bits 4-7 functions (0xC0 read and write FC16, 0x90 read only FC4, 0x80 standard).</summary>
            public byte BitControlModbus { get; set; }

            [Browsable(false)]
            public INFORMACEARCHIV[] InformaceArchiv { get { return informaceArchiv; } set { informaceArchiv = value ?? NoveInformaceArchiv(); } }

            [Browsable(false)]
            public ushort PocetPrvkuMapy { get; set; }

            [Browsable(false)]
            public PRVEKMAPY[] MapaHodnot { get { return mapaHodnot; } set { mapaHodnot = value ?? new PRVEKMAPY[0]; } }

            /// <summary>The map in the property grid (see VOLANIMAPADATA.mapaHodnotVlastnost).</summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public object mapaHodnotVlastnost { get { return PocetPrvkuMapy; } set { } }

            void NactiMapu()
            {
                int o = Zacatek;
                BitControlModbus = MapaCtiByte(Data, ref o);
                informaceArchiv = new INFORMACEARCHIV[4];
                for (int i = 0; i < 4; i++)
                    informaceArchiv[i].SetBytes(Data, ref o);
                int n = MapaCtiUInt16(Data, ref o);
                n = MapaVejdeSe(Data, o, PRVEKMAPY.Length(), n);
                PocetPrvkuMapy = (ushort)n;
                mapaHodnot = new PRVEKMAPY[n];
                for (int i = 0; i < n; i++)
                    mapaHodnot[i].SetBytes(Data, ref o);
            }

            public override byte[] GetBytes()
            {
                byte[] m = new byte[1 + 4 * INFORMACEARCHIV.Length() + 2 + PocetPrvkuMapy * PRVEKMAPY.Length()];
                int o = 0;
                MapaZapis(m, ref o, BitControlModbus);
                for (int i = 0; i < 4; i++)
                    (i < informaceArchiv.Length ? informaceArchiv[i] : new INFORMACEARCHIV()).GetBytes(m, ref o);
                MapaZapis(m, ref o, PocetPrvkuMapy);
                for (int i = 0; i < PocetPrvkuMapy; i++)
                    (i < mapaHodnot.Length ? mapaHodnot[i] : new PRVEKMAPY()).GetBytes(m, ref o);
                Data = MapaNovyZaznam(Data, Zacatek, m);
                return base.GetBytes();
            }
        }

        /// <summary>
        /// Modbus device (type 91): a device read by the station over Modbus; its quantities are the
        /// nodes under it. After the device fields: PocetDotazu, the queries (DOTAZ, 5 bytes), UInt16
        /// PocetPrvkuMapy, then the elements (PRVEKMAPY).
        /// </summary>
        public partial class PRISTROJMODBUSDATA : ZARIZENIDATA
        {
            const byte TYP = 91;
            const int Zacatek = KonecZARIZENIDATA;

            /// <summary>One query: function code, zero-based first address, number of registers.</summary>
            public partial struct DOTAZ
            {
                public byte KodFunkce;
                public ushort Adresa;
                public ushort Pocet;

                public static int Length() { return 5; }

                public void SetBytes(byte[] buff, ref int offset)
                {
                    KodFunkce = MapaCtiByte(buff, ref offset);
                    Adresa = MapaCtiUInt16(buff, ref offset);
                    Pocet = MapaCtiUInt16(buff, ref offset);
                }

                public void GetBytes(byte[] buff, ref int offset)
                {
                    MapaZapis(buff, ref offset, KodFunkce);
                    MapaZapis(buff, ref offset, Adresa);
                    MapaZapis(buff, ref offset, Pocet);
                }
            }

            DOTAZ[] mapaDotazu = new DOTAZ[0];
            PRVEKMAPY[] mapaHodnot = new PRVEKMAPY[0];

            public PRISTROJMODBUSDATA(byte[] buff, int offset) : base(buff, offset) { NactiMapu(); }

            /// <summary>A new Modbus device without queries and values.</summary>
            public PRISTROJMODBUSDATA() : base(Zacatek + 3, TYP) { }

            [Browsable(false)]
            public byte PocetDotazu { get; set; }

            [Browsable(false)]
            public DOTAZ[] MapaDotazu { get { return mapaDotazu; } set { mapaDotazu = value ?? new DOTAZ[0]; } }

            [Browsable(false)]
            public ushort PocetPrvkuMapy { get; set; }

            [Browsable(false)]
            public PRVEKMAPY[] MapaHodnot { get { return mapaHodnot; } set { mapaHodnot = value ?? new PRVEKMAPY[0]; } }

            /// <summary>The map in the property grid (see VOLANIMAPADATA.mapaHodnotVlastnost).</summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public object mapaHodnotVlastnost { get { return PocetPrvkuMapy; } set { } }

            void NactiMapu()
            {
                int o = Zacatek;
                int n = MapaCtiByte(Data, ref o);
                n = MapaVejdeSe(Data, o, DOTAZ.Length(), n);
                PocetDotazu = (byte)n;
                mapaDotazu = new DOTAZ[n];
                for (int i = 0; i < n; i++)
                    mapaDotazu[i].SetBytes(Data, ref o);
                n = MapaCtiUInt16(Data, ref o);
                n = MapaVejdeSe(Data, o, PRVEKMAPY.Length(), n);
                PocetPrvkuMapy = (ushort)n;
                mapaHodnot = new PRVEKMAPY[n];
                for (int i = 0; i < n; i++)
                    mapaHodnot[i].SetBytes(Data, ref o);
            }

            public override byte[] GetBytes()
            {
                byte[] m = new byte[1 + PocetDotazu * DOTAZ.Length() + 2 + PocetPrvkuMapy * PRVEKMAPY.Length()];
                int o = 0;
                MapaZapis(m, ref o, PocetDotazu);
                for (int i = 0; i < PocetDotazu; i++)
                    (i < mapaDotazu.Length ? mapaDotazu[i] : new DOTAZ()).GetBytes(m, ref o);
                MapaZapis(m, ref o, PocetPrvkuMapy);
                for (int i = 0; i < PocetPrvkuMapy; i++)
                    (i < mapaHodnot.Length ? mapaHodnot[i] : new PRVEKMAPY()).GetBytes(m, ref o);
                Data = MapaNovyZaznam(Data, Zacatek, m);
                return base.GetBytes();
            }
        }

        /// <summary>
        /// Quick buttons (type 95): pages of values shown on the display. After the quantity fields:
        /// PocetStranek, the page names (22 bytes each), UInt16 PocetPrvkuMapy, then the elements
        /// (QUICKBUTTONPRVEKMAPY, 27 bytes).
        /// </summary>
        public partial class QUICKBUTTONMAPADATA : VELICINADATA
        {
            const byte TYP = 95;
            const int Zacatek = KonecVELICINADATA;
            /// <summary>Length of a page name.</summary>
            public const int DelkaNazvuStranky = 22;

            /// <summary>
            /// An element of the quick buttons and of the SMS texts: TypPrvku (bits 5-7 page, bits
            /// 0-4 kind), TypDat (bits 0-4 what is shown, higher bits the data type), AdresaDat,
            /// IdParametruVeliciny and Nazev (22 bytes, the text of a free field).
            /// </summary>
            public partial class QUICKBUTTONPRVEKMAPY
            {
                public byte TypPrvku;
                public byte TypDat;
                public ushort AdresaDat;
                public byte IdParametruVeliciny;
                public byte[] Nazev = new byte[DelkaNazvuStranky];

                public static int Length() { return 5 + DelkaNazvuStranky; }

                public void SetBytes(byte[] buff, ref int offset)
                {
                    TypPrvku = MapaCtiByte(buff, ref offset);
                    TypDat = MapaCtiByte(buff, ref offset);
                    AdresaDat = MapaCtiUInt16(buff, ref offset);
                    IdParametruVeliciny = MapaCtiByte(buff, ref offset);
                    Nazev = MapaCtiPole(buff, ref offset, DelkaNazvuStranky);
                }

                public void GetBytes(byte[] buff, ref int offset)
                {
                    MapaZapis(buff, ref offset, TypPrvku);
                    MapaZapis(buff, ref offset, TypDat);
                    MapaZapis(buff, ref offset, AdresaDat);
                    MapaZapis(buff, ref offset, IdParametruVeliciny);
                    MapaZapis(buff, ref offset, Nazev, DelkaNazvuStranky);
                }
            }

            QUICKBUTTONPRVEKMAPY[] mapaHodnot = new QUICKBUTTONPRVEKMAPY[0];
            byte[][] nazevStranky = new byte[0][];

            public QUICKBUTTONMAPADATA(byte[] buff, int offset) : base(buff, offset) { NactiMapu(); }

            /// <summary>New quick buttons without pages.</summary>
            public QUICKBUTTONMAPADATA() : base(Zacatek + 3, TYP) { }

            [Browsable(false)]
            public byte PocetStranek { get; set; }

            [Browsable(false)]
            public byte[][] NazevStranky { get { return nazevStranky; } set { nazevStranky = value ?? new byte[0][]; } }

            [Browsable(false)]
            public ushort PocetPrvkuMapy { get; set; }

            [Browsable(false)]
            public QUICKBUTTONPRVEKMAPY[] MapaHodnot { get { return mapaHodnot; } set { mapaHodnot = value ?? new QUICKBUTTONPRVEKMAPY[0]; } }

            /// <summary>The map in the property grid (see VOLANIMAPADATA.mapaHodnotVlastnost).</summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public object mapaHodnotVlastnost { get { return PocetPrvkuMapy; } set { } }

            void NactiMapu()
            {
                int o = Zacatek;
                int n = MapaCtiByte(Data, ref o);
                n = MapaVejdeSe(Data, o, DelkaNazvuStranky, n);
                PocetStranek = (byte)n;
                nazevStranky = new byte[n][];
                for (int i = 0; i < n; i++)
                    nazevStranky[i] = MapaCtiPole(Data, ref o, DelkaNazvuStranky);
                n = MapaCtiUInt16(Data, ref o);
                n = MapaVejdeSe(Data, o, QUICKBUTTONPRVEKMAPY.Length(), n);
                PocetPrvkuMapy = (ushort)n;
                mapaHodnot = new QUICKBUTTONPRVEKMAPY[n];
                for (int i = 0; i < n; i++)
                {
                    mapaHodnot[i] = new QUICKBUTTONPRVEKMAPY();
                    mapaHodnot[i].SetBytes(Data, ref o);
                }
            }

            public override byte[] GetBytes()
            {
                byte[] m = new byte[1 + PocetStranek * DelkaNazvuStranky + 2 + PocetPrvkuMapy * QUICKBUTTONPRVEKMAPY.Length()];
                int o = 0;
                MapaZapis(m, ref o, PocetStranek);
                for (int i = 0; i < PocetStranek; i++)
                    MapaZapis(m, ref o, i < nazevStranky.Length ? nazevStranky[i] : null, DelkaNazvuStranky);
                MapaZapis(m, ref o, PocetPrvkuMapy);
                for (int i = 0; i < PocetPrvkuMapy; i++)
                    (i < mapaHodnot.Length && mapaHodnot[i] != null ? mapaHodnot[i] : new QUICKBUTTONPRVEKMAPY()).GetBytes(m, ref o);
                Data = MapaNovyZaznam(Data, Zacatek, m);
                return base.GetBytes();
            }
        }

        /// <summary>
        /// SMS texts (type 126): the values a text message carries and the numbers it goes to.
        /// After the quantity fields: PocetTlfCisel, the numbers (17 bytes each), UInt16
        /// PocetPrvkuMapy, then the elements (QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY).
        /// </summary>
        public partial class SMSTXTMAPADATA : VELICINADATA
        {
            const byte TYP = 126;
            const int Zacatek = KonecVELICINADATA;
            /// <summary>Length of a telephone number.</summary>
            public const int DelkaTelefonnihoCisla = 17;

            QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY[] mapaHodnot = new QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY[0];
            byte[][] telefonniCislo = new byte[0][];

            public SMSTXTMAPADATA(byte[] buff, int offset) : base(buff, offset) { NactiMapu(); }

            /// <summary>New SMS texts without numbers.</summary>
            public SMSTXTMAPADATA() : base(Zacatek + 3, TYP) { }

            [Browsable(false)]
            public byte PocetTlfCisel { get; set; }

            [Browsable(false)]
            public byte[][] TelefonniCislo { get { return telefonniCislo; } set { telefonniCislo = value ?? new byte[0][]; } }

            [Browsable(false)]
            public ushort PocetPrvkuMapy { get; set; }

            [Browsable(false)]
            public QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY[] MapaHodnot { get { return mapaHodnot; } set { mapaHodnot = value ?? new QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY[0]; } }

            /// <summary>The map in the property grid (see VOLANIMAPADATA.mapaHodnotVlastnost).</summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public object mapaHodnotVlastnost { get { return PocetPrvkuMapy; } set { } }

            void NactiMapu()
            {
                int o = Zacatek;
                int n = MapaCtiByte(Data, ref o);
                n = MapaVejdeSe(Data, o, DelkaTelefonnihoCisla, n);
                PocetTlfCisel = (byte)n;
                telefonniCislo = new byte[n][];
                for (int i = 0; i < n; i++)
                    telefonniCislo[i] = MapaCtiPole(Data, ref o, DelkaTelefonnihoCisla);
                n = MapaCtiUInt16(Data, ref o);
                n = MapaVejdeSe(Data, o, QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY.Length(), n);
                PocetPrvkuMapy = (ushort)n;
                mapaHodnot = new QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY[n];
                for (int i = 0; i < n; i++)
                {
                    mapaHodnot[i] = new QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY();
                    mapaHodnot[i].SetBytes(Data, ref o);
                }
            }

            public override byte[] GetBytes()
            {
                byte[] m = new byte[1 + PocetTlfCisel * DelkaTelefonnihoCisla + 2 + PocetPrvkuMapy * QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY.Length()];
                int o = 0;
                MapaZapis(m, ref o, PocetTlfCisel);
                for (int i = 0; i < PocetTlfCisel; i++)
                    MapaZapis(m, ref o, i < telefonniCislo.Length ? telefonniCislo[i] : null, DelkaTelefonnihoCisla);
                MapaZapis(m, ref o, PocetPrvkuMapy);
                for (int i = 0; i < PocetPrvkuMapy; i++)
                    (i < mapaHodnot.Length && mapaHodnot[i] != null ? mapaHodnot[i] : new QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY()).GetBytes(m, ref o);
                Data = MapaNovyZaznam(Data, Zacatek, m);
                return base.GetBytes();
            }
        }

        /// <summary>An object of the CTR table frame: structure code, object ID and qualifier (4 bytes).</summary>
        public partial struct TABLE_FRAME_ELEMENT
        {
            public byte struct_code;
            public ushort _id;
            public byte _qlf;

            public static int Length() { return 4; }

            public void SetBytes(byte[] buff, ref int offset)
            {
                struct_code = MapaCtiByte(buff, ref offset);
                _id = MapaCtiUInt16(buff, ref offset);
                _qlf = MapaCtiByte(buff, ref offset);
            }

            public void GetBytes(byte[] buff, ref int offset)
            {
                MapaZapis(buff, ref offset, struct_code);
                MapaZapis(buff, ref offset, _id);
                MapaZapis(buff, ref offset, _qlf);
            }
        }

        /// <summary>
        /// SMS control (type 125): the CTR messages the device sends by SMS. After the quantity
        /// fields: PocetProfilu, the profiles (6 x SMSCTR, 4 bytes each), PocetObjektu, then the
        /// objects of the table frame (TABLE_FRAME_ELEMENT).
        /// </summary>
        public partial class SMSCTRMAPADATA : VELICINADATA
        {
            const byte TYP = 125;
            const int Zacatek = KonecVELICINADATA;
            /// <summary>Messages of one profile.</summary>
            public const int PocetSmsProfilu = 6;

            /// <summary>One message of a profile: type, CTR object ID and frequency (255 not sent).</summary>
            public partial struct SMSCTR
            {
                public byte TypSMS;
                public ushort ObjektID;
                public byte Frekvence;

                public static int Length() { return 4; }

                public void SetBytes(byte[] buff, ref int offset)
                {
                    TypSMS = MapaCtiByte(buff, ref offset);
                    ObjektID = MapaCtiUInt16(buff, ref offset);
                    Frekvence = MapaCtiByte(buff, ref offset);
                }

                public void GetBytes(byte[] buff, ref int offset)
                {
                    MapaZapis(buff, ref offset, TypSMS);
                    MapaZapis(buff, ref offset, ObjektID);
                    MapaZapis(buff, ref offset, Frekvence);
                }
            }

            /// <summary>A profile: its six messages.</summary>
            public partial struct PROFIL_SMSCTR
            {
                public SMSCTR[] Sms;

                public static int Length() { return PocetSmsProfilu * SMSCTR.Length(); }

                public void SetBytes(byte[] buff, ref int offset)
                {
                    Sms = new SMSCTR[PocetSmsProfilu];
                    for (int i = 0; i < PocetSmsProfilu; i++)
                        Sms[i].SetBytes(buff, ref offset);
                }

                public void GetBytes(byte[] buff, ref int offset)
                {
                    for (int i = 0; i < PocetSmsProfilu; i++)
                    {
                        SMSCTR s = new SMSCTR();
                        s.Frekvence = 255;
                        (Sms != null && i < Sms.Length ? Sms[i] : s).GetBytes(buff, ref offset);
                    }
                }
            }

            PROFIL_SMSCTR[] profil = new PROFIL_SMSCTR[0];
            TABLE_FRAME_ELEMENT[] tableFrameObject = new TABLE_FRAME_ELEMENT[0];

            public SMSCTRMAPADATA(byte[] buff, int offset) : base(buff, offset) { NactiMapu(); }

            /// <summary>A new SMS control without profiles and objects.</summary>
            public SMSCTRMAPADATA() : base(Zacatek + 2, TYP) { }

            [Browsable(false)]
            public byte PocetProfilu { get; set; }

            [Browsable(false)]
            public PROFIL_SMSCTR[] Profil { get { return profil; } set { profil = value ?? new PROFIL_SMSCTR[0]; } }

            [Browsable(false)]
            public byte PocetObjektu { get; set; }

            [Browsable(false)]
            public TABLE_FRAME_ELEMENT[] TableFrameObject { get { return tableFrameObject; } set { tableFrameObject = value ?? new TABLE_FRAME_ELEMENT[0]; } }

            /// <summary>The map in the property grid (see VOLANIMAPADATA.mapaHodnotVlastnost); the value is the number of profiles.</summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public object mapaSMSHodnotVlastnost { get { return PocetProfilu; } set { } }

            void NactiMapu()
            {
                int o = Zacatek;
                int n = MapaCtiByte(Data, ref o);
                n = MapaVejdeSe(Data, o, PROFIL_SMSCTR.Length(), n);
                PocetProfilu = (byte)n;
                profil = new PROFIL_SMSCTR[n];
                for (int i = 0; i < n; i++)
                    profil[i].SetBytes(Data, ref o);
                n = MapaCtiByte(Data, ref o);
                n = MapaVejdeSe(Data, o, TABLE_FRAME_ELEMENT.Length(), n);
                PocetObjektu = (byte)n;
                tableFrameObject = new TABLE_FRAME_ELEMENT[n];
                for (int i = 0; i < n; i++)
                    tableFrameObject[i].SetBytes(Data, ref o);
            }

            public override byte[] GetBytes()
            {
                byte[] m = new byte[1 + PocetProfilu * PROFIL_SMSCTR.Length() + 1 + PocetObjektu * TABLE_FRAME_ELEMENT.Length()];
                int o = 0;
                MapaZapis(m, ref o, PocetProfilu);
                for (int i = 0; i < PocetProfilu; i++)
                    (i < profil.Length ? profil[i] : new PROFIL_SMSCTR()).GetBytes(m, ref o);
                MapaZapis(m, ref o, PocetObjektu);
                for (int i = 0; i < PocetObjektu; i++)
                    (i < tableFrameObject.Length ? tableFrameObject[i] : new TABLE_FRAME_ELEMENT()).GetBytes(m, ref o);
                Data = MapaNovyZaznam(Data, Zacatek, m);
                return base.GetBytes();
            }
        }

        /// <summary>
        /// Adds an element of the Modbus map to the archive information of its group. Groups 1 to
        /// 4 (bits 5-7 of the row's IdGroup) are archives read over Modbus, InformaceArchiv[group - 1]:
        /// AdresaPocatku becomes the lowest register of the group and PrirustekAdresy the end of its
        /// highest register (the caller turns it into the distance from the start after the last
        /// element, which is the number of registers of one record). The number of records and the
        /// profile bit (bit group - 1 of BitControlModbus) come from the row. Other groups change nothing.
        /// </summary>
        public static void NastavHlavickuMapyModbus(ref PRVEKMAPY Hodnota, ref MODBUSMAPADATA Mapa, MODBUS_MAPA o)
        {
            if (Mapa == null || o == null)
                return;
            int skupina = (o.IdGroup ?? 0) >> 5;
            if (skupina < 1 || skupina > 4)
                return;
            int i = skupina - 1;
            if (Mapa.InformaceArchiv.Length < 4)
            {
                MODBUSMAPADATA.INFORMACEARCHIV[] a = new MODBUSMAPADATA.INFORMACEARCHIV[4];
                for (int j = 0; j < 4; j++)
                {
                    if (j < Mapa.InformaceArchiv.Length) a[j] = Mapa.InformaceArchiv[j];
                    else a[j].AdresaPocatku = 65535;
                }
                Mapa.InformaceArchiv = a;
            }

            if (Hodnota.ModbusAdresa != 65535)
            {
                if (Mapa.InformaceArchiv[i].AdresaPocatku == 65535 || Hodnota.ModbusAdresa < Mapa.InformaceArchiv[i].AdresaPocatku)
                    Mapa.InformaceArchiv[i].AdresaPocatku = Hodnota.ModbusAdresa;
                int konec = Hodnota.ModbusAdresa + PocetRegistruPrvkuModbus(Hodnota);
                if (konec > Mapa.InformaceArchiv[i].PrirustekAdresy)
                    Mapa.InformaceArchiv[i].PrirustekAdresy = (ushort)Math.Min(konec, 65535);
            }
            if (o.NumberRecords != null)
                Mapa.InformaceArchiv[i].PocetZaznamu = (ushort)Math.Max(0, Math.Min((int)o.NumberRecords, 65535));
            if (o.ProfileOfRecords != null)
            {
                if (o.ProfileOfRecords.Value)
                    Mapa.BitControlModbus |= (byte)(1 << i);
                else
                    Mapa.BitControlModbus &= (byte)~(1 << i);
            }
        }

        /// <summary>Registers (16 bits) an element takes: its Modbus data type's length; a bit or an unknown type one register.</summary>
        private static int PocetRegistruPrvkuModbus(PRVEKMAPY Hodnota)
        {
            if ((Hodnota.TypPrvku & 0x1F) == 0x04)
                return 1;
            if (Hodnota.ModbusDatovyTyp >= KONST.DelkaTypuModbus.Length)
                return 1;
            return Math.Max(1, Convert.ToInt32(KONST.DelkaTypuModbus[Hodnota.ModbusDatovyTyp]));
        }
    }
}
