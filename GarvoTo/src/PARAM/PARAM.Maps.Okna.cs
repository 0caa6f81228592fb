using System;
using System.ComponentModel;

// The time windows of the device memory: windows (48) and tariff windows (67). Like the maps
// (PARAM.Maps.cs) they follow the quantity fields of their record and keep their rows as arrays
// that GetBytes writes back into the record.
namespace GarvoTo
{
    public partial class PARAM
    {
        /// <summary>
        /// One row of a time window (10 bytes): flags (bits 0-2 period: 0 minute, 1 hour, 2 week,
        /// 3 month, 4 year, 5 date; bit 4 set = without DST; bit 5 set = row off; bits 6-7 the data
        /// function), field (weekday bits, or the day of the month: from 31 up counted back from
        /// the month end), time (UInt32 start in seconds within the period) and length (UInt32
        /// seconds).
        /// </summary>
        public partial struct RADKYOKEN
        {
            public byte flags;
            public byte field;
            public uint time;
            public uint length;

            /// <summary>Bytes of one row.</summary>
            public int Length() { return 10; }

            /// <summary>Reads the row from Buff at offset and moves offset past it.</summary>
            public void SetBytes(byte[] Buff, ref int offset)
            {
                flags = MapaCtiByte(Buff, ref offset);
                field = MapaCtiByte(Buff, ref offset);
                time = MapaCtiUInt32(Buff, ref offset);
                length = MapaCtiUInt32(Buff, ref offset);
            }

            /// <summary>Writes the row into Buff at offset and moves offset past it.</summary>
            public void GetBytes(byte[] Buff, ref int offset)
            {
                MapaZapis(Buff, ref offset, flags);
                MapaZapis(Buff, ref offset, field);
                MapaZapis(Buff, ref offset, time);
                MapaZapis(Buff, ref offset, length);
            }
        }

        /// <summary>
        /// One row of a tariff window (7 bytes): flags (bits 0-1 period: 0 date, 1 holiday, 2
        /// weekdays, 3 day of the month; bit 5 set = row off), field (weekday bits or day), hodnota
        /// (the tariff, 0 based) and time (UInt32 seconds).
        /// </summary>
        public partial struct RADKYOKENTARIF
        {
            public byte flags;
            public byte field;
            public byte hodnota;
            public uint time;

            public int Length() { return 7; }

            public void SetBytes(byte[] Buff, ref int offset)
            {
                flags = MapaCtiByte(Buff, ref offset);
                field = MapaCtiByte(Buff, ref offset);
                hodnota = MapaCtiByte(Buff, ref offset);
                time = MapaCtiUInt32(Buff, ref offset);
            }

            public void GetBytes(byte[] Buff, ref int offset)
            {
                MapaZapis(Buff, ref offset, flags);
                MapaZapis(Buff, ref offset, field);
                MapaZapis(Buff, ref offset, hodnota);
                MapaZapis(Buff, ref offset, time);
            }
        }

        /// <summary>
        /// Time windows (type 48): service windows, call clocks... After the quantity fields:
        /// TypOkna, PocetRadkuOken, then the rows (RADKYOKEN). The BitControl of the quantity
        /// selects what the window drives.
        /// </summary>
        public partial class OKNODATA : VELICINADATA
        {
            const byte TYP = 48;
            const int Zacatek = KonecVELICINADATA;

            RADKYOKEN[] radkyOken = new RADKYOKEN[0];

            public OKNODATA(byte[] buff, int offset) : base(buff, offset) { NactiOkno(); }

            /// <summary>A new window without rows.</summary>
            public OKNODATA() : base(Zacatek + 2, TYP) { }

            /// <summary>What the window is for (1 service window, 2 call clock...).</summary>
            public byte TypOkna { get; set; }

            [Browsable(false)]
            public byte PocetRadkuOken { get; set; }

            [Browsable(false)]
            public RADKYOKEN[] RadkyOken { get { return radkyOken; } set { radkyOken = value ?? new RADKYOKEN[0]; } }

            /// <summary>The rows in the property grid (see VOLANIMAPADATA.mapaHodnotVlastnost).</summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public object mapaHodnotVlastnost { get { return PocetRadkuOken; } set { } }

            void NactiOkno()
            {
                int o = Zacatek;
                TypOkna = MapaCtiByte(Data, ref o);
                int n = MapaCtiByte(Data, ref o);
                n = MapaVejdeSe(Data, o, new RADKYOKEN().Length(), n);
                PocetRadkuOken = (byte)n;
                radkyOken = new RADKYOKEN[n];
                for (int i = 0; i < n; i++)
                    radkyOken[i].SetBytes(Data, ref o);
            }

            public override byte[] GetBytes()
            {
                byte[] m = new byte[2 + PocetRadkuOken * new RADKYOKEN().Length()];
                int o = 0;
                MapaZapis(m, ref o, TypOkna);
                MapaZapis(m, ref o, PocetRadkuOken);
                for (int i = 0; i < PocetRadkuOken; i++)
                    (i < radkyOken.Length ? radkyOken[i] : new RADKYOKEN()).GetBytes(m, ref o);
                Data = MapaNovyZaznam(Data, Zacatek, m);
                return base.GetBytes();
            }
        }

        /// <summary>
        /// Tariff windows (type 67): two tariff sets (TARIF, 16 bytes each) after the quantity
        /// fields, then the rows of all their blocks (RADKYOKENTARIF) in the order Tarif[0] block
        /// 0, Tarif[0] block 1, Tarif[1] block 0, Tarif[1] block 1.
        /// </summary>
        public partial class OKNOTARIFNOVYDATA : VELICINADATA
        {
            const byte TYP = 67;
            const int Zacatek = KonecVELICINADATA;
            /// <summary>Tariff sets of the windows.</summary>
            public const int PocetTarifu = 2;

            /// <summary>
            /// One tariff set: rows of its two blocks (PocetRadkuOken, PocetRadkuOken1), Aktivni,
            /// DatumAktivace (seconds from 1.1.2000), ID (low byte number, high byte year),
            /// DefaultTarif (0 based), PublicHoliday and the BCD day and month of the switches to
            /// block 0 (DatumPrepnuti) and block 1 (DatumPrepnuti1).
            /// </summary>
            public partial struct TARIF
            {
                public byte PocetRadkuOken;
                public byte PocetRadkuOken1;
                public byte Aktivni;
                public uint DatumAktivace;
                public ushort ID;
                public byte DefaultTarif;
                public ushort PublicHoliday;
                public byte DatumPrepnutiDen;
                public byte DatumPrepnutiMesic;
                public byte DatumPrepnuti1Den;
                public byte DatumPrepnuti1Mesic;

                public static int Length() { return 16; }

                public void SetBytes(byte[] Buff, ref int offset)
                {
                    PocetRadkuOken = MapaCtiByte(Buff, ref offset);
                    PocetRadkuOken1 = MapaCtiByte(Buff, ref offset);
                    Aktivni = MapaCtiByte(Buff, ref offset);
                    DatumAktivace = MapaCtiUInt32(Buff, ref offset);
                    ID = MapaCtiUInt16(Buff, ref offset);
                    DefaultTarif = MapaCtiByte(Buff, ref offset);
                    PublicHoliday = MapaCtiUInt16(Buff, ref offset);
                    DatumPrepnutiDen = MapaCtiByte(Buff, ref offset);
                    DatumPrepnutiMesic = MapaCtiByte(Buff, ref offset);
                    DatumPrepnuti1Den = MapaCtiByte(Buff, ref offset);
                    DatumPrepnuti1Mesic = MapaCtiByte(Buff, ref offset);
                }

                public void GetBytes(byte[] Buff, ref int offset)
                {
                    MapaZapis(Buff, ref offset, PocetRadkuOken);
                    MapaZapis(Buff, ref offset, PocetRadkuOken1);
                    MapaZapis(Buff, ref offset, Aktivni);
                    MapaZapis(Buff, ref offset, DatumAktivace);
                    MapaZapis(Buff, ref offset, ID);
                    MapaZapis(Buff, ref offset, DefaultTarif);
                    MapaZapis(Buff, ref offset, PublicHoliday);
                    MapaZapis(Buff, ref offset, DatumPrepnutiDen);
                    MapaZapis(Buff, ref offset, DatumPrepnutiMesic);
                    MapaZapis(Buff, ref offset, DatumPrepnuti1Den);
                    MapaZapis(Buff, ref offset, DatumPrepnuti1Mesic);
                }
            }

            TARIF[] tarif = new TARIF[PocetTarifu];
            RADKYOKENTARIF[] radkyOkenTarif = new RADKYOKENTARIF[0];

            public OKNOTARIFNOVYDATA(byte[] buff, int offset) : base(buff, offset) { NactiOkno(); }

            /// <summary>New tariff windows without rows.</summary>
            public OKNOTARIFNOVYDATA() : base(Zacatek + PocetTarifu * 16, TYP) { }

            [Browsable(false)]
            public TARIF[] Tarif { get { return tarif; } set { tarif = value ?? new TARIF[PocetTarifu]; } }

            [Browsable(false)]
            public RADKYOKENTARIF[] RadkyOkenTarif { get { return radkyOkenTarif; } set { radkyOkenTarif = value ?? new RADKYOKENTARIF[0]; } }

            /// <summary>The rows in the property grid (see VOLANIMAPADATA.mapaHodnotVlastnost).</summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public object mapaHodnotVlastnost { get { return PocetRadku(); } set { } }

            /// <summary>Rows of all blocks of both tariff sets.</summary>
            int PocetRadku()
            {
                int n = 0;
                for (int i = 0; i < PocetTarifu && i < tarif.Length; i++)
                    n += tarif[i].PocetRadkuOken + tarif[i].PocetRadkuOken1;
                return n;
            }

            void NactiOkno()
            {
                int o = Zacatek;
                tarif = new TARIF[PocetTarifu];
                for (int i = 0; i < PocetTarifu; i++)
                    tarif[i].SetBytes(Data, ref o);
                int n = PocetRadku();
                radkyOkenTarif = new RADKYOKENTARIF[n];
                for (int i = 0; i < n; i++)
                    radkyOkenTarif[i].SetBytes(Data, ref o);
            }

            public override byte[] GetBytes()
            {
                int n = PocetRadku();
                byte[] m = new byte[PocetTarifu * TARIF.Length() + n * new RADKYOKENTARIF().Length()];
                int o = 0;
                for (int i = 0; i < PocetTarifu; i++)
                    (i < tarif.Length ? tarif[i] : new TARIF()).GetBytes(m, ref o);
                for (int i = 0; i < n; i++)
                    (i < radkyOkenTarif.Length ? radkyOkenTarif[i] : new RADKYOKENTARIF()).GetBytes(m, ref o);
                Data = MapaNovyZaznam(Data, Zacatek, m);
                return base.GetBytes();
            }
        }
    }
}
