// Stand-in for the device: its memory image and the answers computed from it (see StandIn.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GarvoTo;
using static GarvoTo.PARAM;

namespace DeviceStandIn
{
    /// <summary>
    /// One device's memory, laid out with PARAM's own classes: the station info block
    /// (SYSTEMDATAKONST), the parameter image with its CRC, a clock, the quantities' values,
    /// archives 0-13 and the firmware blocks received. Odpovez answers one request from it.
    /// </summary>
    public class Zarizeni
    {
        public SYSTEMDATAKONST Konst;
        /// <summary>The parameter image as the device holds it: UInt16 length first, CRC last.</summary>
        public byte[] Parametry;
        /// <summary>Device clock = PC clock + Posun; Letni is the summer-time flag of the hour byte.</summary>
        public TimeSpan Posun = TimeSpan.Zero;
        public bool Letni;
        /// <summary>Values of the quantities by their address (AdrOkam) and how fast each grows per hour.</summary>
        public readonly SortedDictionary<ushort, double> Hodnoty = new SortedDictionary<ushort, double>();
        readonly Dictionary<ushort, double> prirustek = new Dictionary<ushort, double>();
        /// <summary>Archive records (whole records: UInt32 number, 6 BCD time, data) by archive number.</summary>
        public readonly Dictionary<int, List<byte[]>> Archivy = new Dictionary<int, List<byte[]>>();
        /// <summary>Record length of each archive (as the program reckons it from the image).</summary>
        public readonly ushort[] DelkyZaznamu = new ushort[14];
        /// <summary>Status word (KONST.t_* bits) and the sum status that RESET_SUM_STATUS clears.</summary>
        public uint Status, SouctovyStatus = 0x00000100;
        /// <summary>Set when a device password is demanded: requests must carry it (6 characters).</summary>
        public string HesloZarizeni;
        /// <summary>The last password block written (0x846A), notifications (0x8477).</summary>
        public byte[] Hesla;
        public readonly List<byte[]> Notifikace = new List<byte[]>();
        /// <summary>Memory banks of the modules and transmitters (read by 0x8489, written by 0x848A), 64 KiB each.</summary>
        public readonly Dictionary<byte, byte[]> Pamet = new Dictionary<byte, byte[]>();

        public byte[] Banka(byte cislo)
        {
            byte[] b;
            if (!Pamet.TryGetValue(cislo, out b)) Pamet[cislo] = b = new byte[65536];
            return b;
        }
        /// <summary>Firmware blocks received, by address.</summary>
        public readonly SortedDictionary<uint, byte[]> Firmware = new SortedDictionary<uint, byte[]>();
        /// <summary>Reset bits carried out (0x8463), in order.</summary>
        public readonly List<uint> Provedeno = new List<uint>();
        /// <summary>How many time synchronisations came (0x8471).</summary>
        public int Synchronizaci;
        /// <summary>How many times the configuration was reloaded (0x846B).</summary>
        public int Restartu;

        byte[] rozpracovane;            // image being written (0x8461 chunks)
        ushort stavPovelu;               // answer of 0x8462: 0 done, else error flags
        bool hesloChybi;                 // last set command came without the demanded password

        public Zarizeni()
        {
            TreeStructure s = Strom();
            Konst = s.KonstParametry;
            Parametry = s.CreateParametersProperty((byte[])null).ParametersToSaveData;
            Konst.CRCPARAMETRU = BitConverter.ToUInt16(Parametry, Parametry.Length - 2);
            SpocitejDelky();
            NaplnArchivy();
        }

        public DateTime Cas { get { return DateTime.Now + Posun; } }

        /// <summary>The device's own address (SYSTEMDATA.Adresa1 of its parameters).</summary>
        public ushort Adresa { get { return ((SYSTEMDATA)StromParametru.Nodes[0].Tag).Adresa1; } }

        /// <summary>The registration a calling device sends first (REGISTRACEGPRSDATA, 74 bytes).</summary>
        public byte[] Registrace()
        {
            var sys = (SYSTEMDATA)StromParametru.Nodes[0].Tag;
            byte[] r = new byte[74];
            r[0] = 1;
            BitConverter.GetBytes(sys.Adresa1).CopyTo(r, 1);
            r[3] = sys.Adresa2;
            r[4] = sys.Protokol;
            BitConverter.GetBytes(Konst.VyrobniCisloPristroje).CopyTo(r, 5);
            Buffer.BlockCopy(sys.NazevStanice, 0, r, 9, Math.Min(17, sys.NazevStanice.Length));
            return r;
        }

        /// <summary>The tree of the parameters the device holds now.</summary>
        public TreeStructure StromParametru { get { return CreateTreeStructureFromArray(Konst.ArrayKonstParametry, Parametry); } }

        #region Obraz
        static TreeNodeStructure Uzel(TreeNodeStructure rodic, OBJEKTDATA o, TreeStructure s)
        {
            var n = new TreeNodeStructure(rodic) { Tag = o };
            o.OwnerTreeStructure = s;
            o.OwnerTreeNodeStructure = n;
            if (rodic != null) { rodic.Nodes.Add(n); o.Parent = rodic.Tag; } else s.Nodes.Add(n);
            return n;
        }

        /// <summary>A corrector (system EC) with one device: a counter, a flow and a pressure input.</summary>
        TreeStructure Strom()
        {
            var konst = new SYSTEMDATAKONST((byte)OBJEKT.EC);
            konst.VyrobniCisloPristroje = 12345678;
            byte[] verze = new byte[SYSTEMDATAKONST.DelkaVerze];
            Encoding.ASCII.GetBytes(KONST.TypySW[2] + "       4.10").CopyTo(verze, 0);
            konst.VerzeSW = verze;
            konst.VerzeMetrolog = verze;
            konst.PocetBituVlastnostiPristroje = 42;
            byte[] vlastnosti = new byte[SYSTEMDATAKONST.DelkaVlastnosti];
            vlastnosti[41 / 8] |= 1 << (41 % 8);            // archive of communications (12)
            konst.VlastnostiPristroje = vlastnosti;
            var s = new TreeStructure { KonstParametry = konst };
            var sys = new SYSTEMDATA { Typ = (byte)OBJEKT.EC, PeriodaArchivu = 3600, C1H4 = 95.5f, Adresa1 = 1, Protokol = 0 };
            ArrayStringJazykFromTo.getArray(sys.NazevStanice, "Stanice 1");
            var n0 = Uzel(null, sys, s);
            var z = (ELCOR2DATA)CreateClassData(4, s);
            z.Adresa = 2;
            var n1 = Uzel(n0, z, s);
            var c = (CITACDATA)CreateClassData((byte)TYPEOBJEKT.CITAC, s);
            c.DigitZakladni = 0.1; c.Digit = 0.1; c.Cislo = 1; c.AdrOkam = 0x100; c.Pretoceni = 999999999;
            Uzel(n1, c, s);
            var p = (OBJEKTDATA)CreateClassData((byte)TYPEOBJEKT.PRUTOK, s);
            ((VELICINADATA)p).Cislo = 1; ((VELICINADATA)p).AdrOkam = 0x108;
            Uzel(n1, p, s);
            var a = (ANALOGDATA)CreateClassData((byte)TYPEOBJEKT.ANALOG, s);
            a.MaxMericiRozsah = 10f; a.Digit = 0.001f; a.Cislo = 1; a.AdrOkam = 0x110;
            Uzel(n1, a, s);
            // a pressure transmitter module (address 3) with its analog input, for the calibration
            var t = (TLAKELGASDATA)CreateClassData((byte)TYPEOBJEKT.TLAK, s);
            t.Adresa = 3;
            var n2 = Uzel(n0, t, s);
            var ta = (ANALOGDATA)CreateClassData((byte)TYPEOBJEKT.ANALOG, s);
            ta.MaxMericiRozsah = 10f; ta.Digit = 0.001f; ta.Cislo = 2; ta.AdrOkam = 0x118;
            Uzel(n2, ta, s);
            VstupModulu[3] = 0x118;
            Hodnoty[0x118] = 4.2; prirustek[0x118] = 0;
            Hodnoty[0x100] = 12345.6; prirustek[0x100] = 2.5;
            Hodnoty[0x108] = 2.5; prirustek[0x108] = 0;
            Hodnoty[0x110] = 1.013; prirustek[0x110] = 0;
            // record lengths of the archives: status word and one double per quantity of the archive
            int okam = 0, den = 0, mesic = 0, fakt = 0;
            foreach (var q in n1.Nodes.Concat(n2.Nodes))
            {
                var v = DejVlastnostiTypu(((OBJEKTDATA)q.Tag).Typ);
                if (v.MajiOkamzitouHodnotu) okam++;
                if (v.VelicinaProDenniArchiv) den++;
                if (v.VelicinaProMesicniArchiv) mesic++;
                if (v.VelicinaProFakturacniArchiv) fakt++;
            }
            sys.DelkaZaznamuArchivuDat = (ushort)(4 + 8 * okam);
            sys.DelkaZaznamuArchivuExtrem = (ushort)(10 + 4 + 8 * okam);
            sys.DelkaZaznamuArchivuDen = (ushort)(4 + 8 * den);
            sys.DelkaZaznamuArchivuMesic = (ushort)(4 + 8 * mesic);
            sys.DelkaZaznamuArchivuStatusu = 8;
            sys.DelkaZaznamuArchivuFakturacni = (ushort)(4 + 8 * fakt);
            return s;
        }

        /// <summary>Record lengths the way the program works them out after reading the parameters.</summary>
        void SpocitejDelky()
        {
            int pos = 0;
            var strkt = new STRKTPARAMETRU(Parametry, ref pos, false);
            var sys = new SYSTEMDATA(Parametry, Konst, strkt);
            int i = 0;
            DelkyZaznamu[i++] = sys.DelkaZaznamuArchivuExtrem;
            DelkyZaznamu[i++] = (ushort)(sys.DelkaZaznamuArchivuDat + 10);
            DelkyZaznamu[i++] = (ushort)(strkt.OperaceSBinarnimArchivem.DelkaByteBinaruSetpointuVBin + strkt.OperaceSBinarnimArchivem.DelkaByteChybVBin + strkt.OperaceSBinarnimArchivem.DelkaByteKoduVstupu + 10);
            DelkyZaznamu[i++] = (ushort)(sys.DelkaZaznamuArchivuDen + 10);
            DelkyZaznamu[i++] = (ushort)(sys.DelkaZaznamuArchivuMesic + 10);
            DelkyZaznamu[i++] = 0;                      // archive 5: records of their own length
            DelkyZaznamu[i++] = 650;
            DelkyZaznamu[i++] = 650;
            DelkyZaznamu[i++] = (ushort)(sys.DelkaZaznamuArchivuStatusu + 10);
            DelkyZaznamu[i++] = (ushort)(sys.DelkaZaznamuArchivuFakturacni + 10);
            DelkyZaznamu[i++] = (ushort)(sys.DelkaZaznamuArchivuStatusu + 88 + 10);
            DelkyZaznamu[i++] = 100;
            DelkyZaznamu[12] = 20;
            DelkyZaznamu[13] = 18;
        }

        /// <summary>A few records in each archive over the last days, made from the quantities' values.</summary>
        void NaplnArchivy()
        {
            DateTime ted = Cas;
            DateTime den = ted.Date;
            uint cislo = 1;
            for (int a = 0; a <= 13; a++)
            {
                var zaznamy = new List<byte[]>();
                int pocet = a == 0 ? 1 : 4;
                for (int k = pocet - 1; k >= 0; k--)
                {
                    DateTime t = a == 0 ? ted.AddMinutes(-30) : a == 4 ? den.AddDays(-30 * k - 1) : den.AddDays(-k).AddHours(-6 * (a % 3));
                    zaznamy.Add(Zaznam(a, cislo++, t));
                }
                Archivy[a] = zaznamy;
            }
        }

        byte[] Zaznam(int archiv, uint cislo, DateTime t)
        {
            int delka = archiv == 5 ? 16 : DelkyZaznamu[archiv];
            byte[] z = new byte[delka];
            BitConverter.GetBytes(cislo).CopyTo(z, 0);
            Bcd(t, z, 4);
            if (archiv == 5)
            {
                BitConverter.GetBytes((ushort)delka).CopyTo(z, 10);
                z[12] = 3; z[13] = 1; z[14] = 0x11; z[15] = 0x22;   // one item: [n][n bytes]
                return z;
            }
            int pos = 10;
            if (pos + 4 <= delka) { BitConverter.GetBytes(Status).CopyTo(z, pos); pos += 4; }
            if (archiv == 8 && pos + 4 <= delka) { BitConverter.GetBytes(SouctovyStatus).CopyTo(z, pos); pos += 4; }
            foreach (var kv in Hodnoty)
            {
                if (pos + 8 > delka) break;
                BitConverter.GetBytes(HodnotaV(kv.Key, t)).CopyTo(z, pos);
                pos += 8;
            }
            return z;
        }

        /// <summary>The value of a quantity at time t (the counters grow at their hourly rate).</summary>
        public double HodnotaV(ushort adresa, DateTime t)
        {
            double r;
            prirustek.TryGetValue(adresa, out r);
            return Hodnoty[adresa] - r * (Cas - t).TotalHours;
        }
        #endregion

        #region Pomocne
        static byte B(int v) { return (byte)((v / 10) << 4 | v % 10); }
        static int H(byte b) { return (b >> 4) * 10 + (b & 15); }

        /// <summary>6 BCD bytes: second, minute, hour (| 0x80 summer time), day, month, year % 100.</summary>
        public static void Bcd(DateTime t, byte[] b, int o, bool letni = false)
        {
            b[o] = B(t.Second); b[o + 1] = B(t.Minute); b[o + 2] = (byte)(B(t.Hour) | (letni ? 0x80 : 0));
            b[o + 3] = B(t.Day); b[o + 4] = B(t.Month); b[o + 5] = B(t.Year % 100);
        }

        public static DateTime ZBcd(byte[] b, int o)
        {
            int rok = H(b[o + 5]);
            return new DateTime(rok >= 70 ? 1900 + rok : 2000 + rok, H(b[o + 4]), H(b[o + 3]), H((byte)(b[o + 2] & 0x3F)), H(b[o + 1]), H(b[o]));
        }

        static DateTime CasZaznamu(byte[] z) { return ZBcd(z, 4); }

        static byte[] Spoj(params object[] casti)
        {
            var ms = new System.IO.MemoryStream();
            foreach (var c in casti)
            {
                byte[] b = c as byte[];
                if (c is byte) b = new[] { (byte)c };
                else if (c is ushort) b = BitConverter.GetBytes((ushort)c);
                else if (c is uint) b = BitConverter.GetBytes((uint)c);
                else if (c is int) b = BitConverter.GetBytes((int)c);
                ms.Write(b, 0, b.Length);
            }
            return ms.ToArray();
        }

        // Commands whose data SendCommand puts behind a password block, and its length.
        static readonly HashSet<ushort> heslo10 = new HashSet<ushort> {
            33792, 33798, 33893, 33897, 33899, 33905, 33906, 33907, 33908, 33909, 33910, 33911, 33912, 33925,
            33888, 33890, 33892, 33895, 33896, 33904, 33915, 33916, 33917, 33921, 33922, 33926, 33928, 33929,
            33932, 33934, 33937, 33898, 33901, 33924, 33889, 33891, 33902, 33903, 33930 };

        int DelkaHesla(ushort prikaz, int delka)
        {
            if (prikaz == 33806) return 8;
            if (prikaz == 33805) return delka > 0 ? 10 : 0;
            return heslo10.Contains(prikaz) ? 10 : 0;
        }

        /// <summary>A demanded password must stand in the first 6 bytes of the block, as FillPassword puts it.</summary>
        bool HesloSedi(byte[] heslo)
        {
            if (string.IsNullOrEmpty(HesloZarizeni)) return true;
            return HesloSedi(heslo, 0) || heslo.Length >= 10 && HesloSedi(Odkoduj(heslo), 2);
        }

        bool HesloSedi(byte[] heslo, int od)
        {
            byte[] h = Encoding.ASCII.GetBytes(HesloZarizeni);
            for (int i = 0; i < 6; i++)
                if (heslo.Length <= od + i || heslo[od + i] != (i < h.Length ? h[i] : (byte)0)) return false;
            return true;
        }

        /// <summary>
        /// A password block coded with the device time (MOD_HESLO_ZAPIS_KODOVAT: the password in bytes
        /// 2..7, the ID in 8..9, the words XORed with the minutes, bytes 2..9 with the key row and the
        /// BCD year): undone with the year of the device clock.
        /// </summary>
        byte[] Odkoduj(byte[] heslo)
        {
            byte[] o = (byte[])heslo.Clone();
            byte[] klic = XORProKlice[(int)HaspInfo.VariantaSWProPuzitiHesla];
            byte rok = BcdToHex((byte)(Cas.Year % 100));
            for (int i = 0; i < 8; i++) o[2 + i] ^= (byte)(klic[i] ^ (byte)(rok + 132));
            ushort minuty = (ushort)(BitConverter.ToUInt16(o, 0) ^ BitConverter.ToUInt16(o, 8));
            for (int k = 2; k < 8; k += 2)
                BitConverter.GetBytes((ushort)(BitConverter.ToUInt16(o, k) ^ minuty)).CopyTo(o, k);
            return o;
        }
        #endregion

        /// <summary>
        /// Answers one request (the data as sent, password block included); null leaves it
        /// unanswered, as a device does with a command it does not know.
        /// </summary>
        public byte[] Odpovez(ushort prikaz, byte[] vstup)
        {
            int dh = DelkaHesla(prikaz, vstup.Length);
            if (vstup.Length < dh) return new byte[] { 0x10 };
            byte[] heslo = new byte[dh];
            Buffer.BlockCopy(vstup, 0, heslo, 0, dh);
            byte[] d = new byte[vstup.Length - dh];
            Buffer.BlockCopy(vstup, dh, d, 0, d.Length);
            bool hesloOk = dh == 0 || HesloSedi(heslo);

            switch (prikaz)
            {
                case 0x8466:                                    // station info
                    Konst.OkamzityStatus = BitConverter.GetBytes(Status);
                    if (!string.IsNullOrEmpty(HesloZarizeni))      // access bits 0 and 1: the commands that change and those
                        Konst.PristupNaData |= 3;                   // that read need the password (as Odpovez checks)
                    return Konst.ArrayKonstParametry;
                case 0x846C:                                    // time
                    {
                        byte[] t = new byte[6];
                        Bcd(Cas, t, 0, Letni);
                        return t;
                    }
                case 0x8469:                                    // write time
                case 0x8478:                                    // PC time (summer flag in the hour)
                    if (!hesloOk) return new byte[] { 0x01 };
                    if (d.Length < 6) return new byte[] { 0x10 };
                    try { Posun = ZBcd(d, 0) - DateTime.Now; }
                    catch (ArgumentException) { return new byte[] { 0x10 }; }
                    if (prikaz == 0x8478) Letni = (d[2] & 0x80) != 0;
                    return new byte[] { 0 };
                case 0x8460:                                    // parameter image read
                    {
                        if (!hesloOk) return new byte[] { 0x01 };
                        uint od = BitConverter.ToUInt32(d, 0);
                        int max = BitConverter.ToUInt16(d, 4);
                        int n = od >= Parametry.Length ? 0 : Math.Min(max, Parametry.Length - (int)od);
                        byte[] cast = new byte[n];
                        if (n > 0) Buffer.BlockCopy(Parametry, (int)od, cast, 0, n);
                        return Spoj(n == 0 ? 0u : od, (ushort)n, cast);
                    }
                case 0x8461:                                    // parameter image write, in chunks
                    {
                        if (!hesloOk) return new byte[] { 0x01 };
                        uint od = BitConverter.ToUInt32(d, 0);
                        int n = BitConverter.ToUInt16(d, 4);
                        if (od == 0) rozpracovane = new byte[Math.Max(2, (int)BitConverter.ToUInt16(d, 6))];
                        if (rozpracovane == null || od + n > rozpracovane.Length || 6 + n > d.Length) return new byte[] { 0x10 };
                        Buffer.BlockCopy(d, 6, rozpracovane, (int)od, n);
                        return Spoj(od, (ushort)n);
                    }
                case 0x8463:                                    // set command: reset bits, new parameters
                    if (d.Length < 4) return new byte[] { 0x10 };
                    hesloChybi = !hesloOk;
                    stavPovelu = hesloOk ? Proved(BitConverter.ToUInt32(d, 0)) : (ushort)0x20;
                    return new byte[] { 1, 0x80, 0 };          // taken, being carried out
                case 0x8462:                                    // state of the last set command
                    if (hesloChybi)                             // asked with the read password block (empty when the
                        return new byte[] { 0x20, 0, 0, 0, 0, 0, 0 };   // device asks none for reading): password demanded (not the switch)
                    return BitConverter.GetBytes(stavPovelu);
                case 0x846B:                                    // reload configuration
                    if (!hesloOk) return new byte[] { 0x01 };
                    Restartu++;
                    return new byte[] { 0 };
                case 0x8464:                                    // actual values
                    if (!hesloOk) return new byte[] { 0x01 };
                    {
                        byte[] z = Zaznam(1, (uint)(Archivy[1].Count + 1), Cas);
                        return Spoj((byte)0xFF, 1u, z);
                    }
                case 0x8465:                                    // write a value: [any][kind][number][UInt16 address][value]
                    if (!hesloOk) return new byte[] { 0x01 };
                    return ZapisHodnoty(d);
                case 0x846A:                                    // passwords
                    if (!hesloOk) return new byte[] { 0x01 };
                    Hesla = d;
                    return new byte[] { 0 };
                case 0x8477:                                    // notification: new battery, encoder ...
                    if (!hesloOk) return new byte[] { 0x01 };
                    Notifikace.Add(d);
                    return d.Length > 0 ? new byte[] { d[0], 0 } : new byte[] { 0x10 };
                case 0x848A:                                    // EEPROM/flash write: [bank][UInt32 address][UInt16 length][data]
                    if (!hesloOk) return new byte[] { 0x01 };
                    if (d.Length < 7) return new byte[] { 0x10 };
                    {
                        byte[] pamet = Banka(d[0]);
                        uint adr = BitConverter.ToUInt32(d, 1);
                        int n = Math.Min(BitConverter.ToUInt16(d, 5), d.Length - 7);
                        if (adr + n > pamet.Length) return new byte[] { 0x10 };
                        Buffer.BlockCopy(d, 7, pamet, (int)adr, n);
                        byte[] r = new byte[7];
                        Buffer.BlockCopy(d, 0, r, 0, 7);
                        return r;
                    }
                case 0x8489:                                    // memory read: [bank][UInt32 address][UInt16 length]
                    if (!hesloOk) return new byte[] { 0x01 };
                    if (d.Length < 7) return new byte[] { 0x10 };
                    {
                        byte[] pamet = Banka(d[0]);
                        uint adr = BitConverter.ToUInt32(d, 1);
                        int n = BitConverter.ToUInt16(d, 5);
                        if (adr + n > pamet.Length) return new byte[] { 0x10 };
                        byte[] r = new byte[7 + n];
                        Buffer.BlockCopy(d, 0, r, 0, 7);
                        Buffer.BlockCopy(pamet, (int)adr, r, 7, n);
                        return r;
                    }
                case 0x8491:                                    // archive records after a time
                    if (!hesloOk) return new byte[] { 0x01 };
                    return ArchivOdCasu(d);
                case 0x8467:                                    // first record index after a time
                    if (!hesloOk) return new byte[] { 0x01 };
                    return IndexOdCasu(d);
                case 0x8468:                                    // records by index (252: old parameter table)
                    if (!hesloOk) return new byte[] { 0x01 };
                    return ArchivOdIndexu(d);
                case 0x8401:                                    // loader identification: name, version at 19
                    return Encoding.ASCII.GetBytes(KONST.TypyLoaderu[0] + "       1.10");
                case 0x8400:                                    // start of a firmware download (loader without header)
                    if (!hesloOk) return new byte[] { 0x01 };
                    Firmware.Clear();
                    FirmwareAktivovan = false;
                    return new byte[] { 0 };
                case 0x8402:                                    // firmware blocks: [UInt32 address][n * 256 bytes]
                case 0x8412:                                    // the last block (vectors), which activates the new firmware
                    {
                        if (d.Length < 4 + 256 || (d.Length - 4) % 256 != 0) return new byte[] { 0x10 };
                        if (prikaz == 0x8402 && VynechatBlokyFw > 0) { VynechatBlokyFw--; return null; }
                        uint adr = BitConverter.ToUInt32(d, 0);
                        for (int i = 0; i < (d.Length - 4) / 256; i++)
                        {
                            byte[] blok = new byte[256];
                            Buffer.BlockCopy(d, 4 + 256 * i, blok, 0, 256);
                            Firmware[adr + (uint)(256 * i)] = blok;
                        }
                        if (prikaz == 0x8412) Aktivuj();
                        return new byte[] { 0 };
                    }
                case 0x8471:                                    // time synchronisation: [6 BCD PC time][flags][rows]
                    if (!hesloOk) return new byte[] { 0x01 };
                    if (d.Length < 7) return new byte[] { 0x10 };
                    try { Posun = ZBcd(d, 0) - DateTime.Now; }
                    catch (ArgumentException) { return new byte[] { 0x10 }; }
                    Synchronizaci++;
                    return new byte[] { 0 };
                case 0x8480:                                    // Modbus request to a module on the device's bus
                    if (!hesloOk) return new byte[] { 0x01 };
                    return Modbus(d, 0);
                case 0x848E:                                    // the same wrapped: [kind][bus bits][Modbus request]
                    if (!hesloOk) return new byte[] { 0x01 };
                    if (d.Length < 4) return new byte[] { 0x10 };
                    return Modbus(d, 2);
            }
            return null;
        }

        /// <summary>Registers of the modules (by Modbus address): 0 type, 1 firmware version (major, minor), 54-57 input offset and gain, 81 raw input.</summary>
        public readonly Dictionary<int, ushort[]> Registry = new Dictionary<int, ushort[]>();

        /// <summary>The quantity (AdrOkam) measured by the input of a module (by Modbus address).</summary>
        public readonly Dictionary<int, ushort> VstupModulu = new Dictionary<int, ushort>();

        ushort[] RegistryModulu(int adresa)
        {
            ushort[] r;
            if (!Registry.TryGetValue(adresa, out r))
            {
                r = new ushort[256];
                r[0] = 4; r[1] = 1 << 8 | 20;           // a subsystem with firmware 1.20
                byte[] f = new byte[8];                  // registers 54-57: input offset 0 and gain 1 (as the module floats them)
                FloatToHonzaFloat(0f, f, 0);
                FloatToHonzaFloat(1f, f, 4);
                for (int i = 0; i < 4; i++) r[54 + i] = (ushort)(f[2 * i] << 8 | f[2 * i + 1]);
                Registry[adresa] = r;
            }
            return r;
        }

        /// <summary>Functions 3 (read), 5 (coil on) and 16 (write) of a module; o bytes of envelope stay in front.</summary>
        byte[] Modbus(byte[] d, int o)
        {
            if (d.Length < o + 6) return new byte[] { 0x10 };
            byte[] obal = new byte[o];
            Buffer.BlockCopy(d, 0, obal, 0, o);
            int slave = d[o], fn = d[o + 1], reg = d[o + 2] << 8 | d[o + 3], n = d[o + 4] << 8 | d[o + 5];
            ushort[] r = RegistryModulu(slave);
            switch (fn)
            {
                case 3:
                    {
                        ushort vstup;
                        if (VstupModulu.TryGetValue(slave, out vstup))   // register 81: the raw count of the input (0.001 per count)
                            r[81] = (ushort)Math.Max(0, Math.Min(65535, Math.Round(Hodnoty[vstup] * 1000)));
                        if (reg + n > r.Length) return Spoj(obal, (byte)slave, (byte)(fn | 0x80), (byte)2);
                        byte[] v = new byte[2 * n];
                        for (int i = 0; i < n; i++) { v[2 * i] = (byte)(r[reg + i] >> 8); v[2 * i + 1] = (byte)r[reg + i]; }
                        return Spoj(obal, (byte)slave, (byte)3, (byte)v.Length, v);
                    }
                case 5:
                    Civky.Add(reg);
                    return Spoj(obal, (byte)slave, (byte)5, (byte)(reg >> 8), (byte)reg, d[o + 4], d[o + 5]);
                case 16:
                    {
                        int bajtu = d.Length > o + 6 ? d[o + 6] : 0;
                        if (reg + n > r.Length || d.Length < o + 7 + bajtu) return Spoj(obal, (byte)slave, (byte)(fn | 0x80), (byte)3);
                        for (int i = 0; i < bajtu; i++)
                        {
                            int ri = reg + i / 2;
                            r[ri] = (ushort)(i % 2 == 0 ? (d[o + 7 + i] << 8) | (r[ri] & 0xFF) : (r[ri] & 0xFF00) | d[o + 7 + i]);
                        }
                        return Spoj(obal, (byte)slave, (byte)16, (byte)(reg >> 8), (byte)reg, (byte)(n >> 8), (byte)n);
                    }
            }
            return Spoj(obal, (byte)slave, (byte)(fn | 0x80), (byte)1);
        }

        /// <summary>Coils switched on (function 5), in order.</summary>
        public readonly List<int> Civky = new List<int>();

        /// <summary>
        /// A new value of a quantity, scaled back by the quantity's own Digit (and Offset) from the
        /// parameter image: kind 0 analog UInt16, 1/3/4/9 pulses UInt32, 2/12/14/16/17 counts as a
        /// double, 15 energy as a double. Status 0x10 (setup data) for a quantity it does not hold.
        /// </summary>
        byte[] ZapisHodnoty(byte[] d)
        {
            if (d.Length < 7) return new byte[] { 0x10 };
            int druh = d[1];
            ushort adr = BitConverter.ToUInt16(d, 3);
            VELICINADATA v = null;
            var strom = StromParametru;
            for (int i = 0; i < strom.GetNodeCount(true); i++)
            {
                var q = strom.GetTreeNodeAbsoluteIndex(i).Tag as VELICINADATA;
                if (q != null && q.AdrOkam == adr) v = q;
            }
            if (v == null || !Hodnoty.ContainsKey(adr)) return new byte[] { 0x10 };
            double digit = v is CITACDIGITYDATA ? ((CITACDIGITYDATA)v).Digit : v is VELICINADIGITFLOATDATA ? ((VELICINADIGITFLOATDATA)v).Digit : 1d;
            double offset = v is ANALOGDATA ? ((ANALOGDATA)v).Offset : 0d;
            switch (druh)
            {
                case 0: Hodnoty[adr] = BitConverter.ToUInt16(d, 5) * digit + offset; break;
                case 1: case 3: case 4: case 9:
                    if (d.Length < 9) return new byte[] { 0x10 };
                    Hodnoty[adr] = BitConverter.ToUInt32(d, 5) * digit; break;
                case 2: case 12: case 14:
                    if (d.Length < 13) return new byte[] { 0x10 };
                    Hodnoty[adr] = BitConverter.ToDouble(d, 5) * digit; break;
                case 15: case 16: case 17:
                    if (d.Length < 13) return new byte[] { 0x10 };
                    Hodnoty[adr] = BitConverter.ToDouble(d, 5); break;
                default: return new byte[] { 0x10 };
            }
            return new byte[] { 0 };
        }

        /// <summary>Firmware blocks still to be left unanswered (a broken line, for the CONTINUE forms).</summary>
        public int VynechatBlokyFw;
        /// <summary>Set when the vector block arrived and the new firmware runs.</summary>
        public bool FirmwareAktivovan;

        /// <summary>
        /// The new firmware starts: its identification (pointer at 0xC501, name 33 bytes and
        /// version 14 bytes before it) becomes the station info's software version.
        /// </summary>
        void Aktivuj()
        {
            FirmwareAktivovan = true;
            Func<uint, byte> bajt = a => { byte[] b; return Firmware.TryGetValue(a & ~0xFFu, out b) ? b[a & 0xFF] : (byte)0xFF; };
            uint ukazatel = 0;
            for (int i = 0; i < 4; i++) ukazatel |= (uint)bajt(0xC501 + (uint)i) << (8 * i);
            ukazatel &= 0xFFFFFF;
            if (ukazatel < 33) return;
            byte[] verze = new byte[SYSTEMDATAKONST.DelkaVerze];
            for (int i = 0; i < 12; i++) verze[i] = bajt(ukazatel - 33 + (uint)i);
            for (int i = 12; i < 19; i++) verze[i] = (byte)' ';
            for (int i = 0; i < 4; i++) verze[19 + i] = bajt(ukazatel - 14 + (uint)i);
            Konst.VerzeSW = verze;
            Konst.CRCSW = (ushort)(bajt(ukazatel - 9) | bajt(ukazatel - 8) << 8);
        }

        /// <summary>Carries out the bits of a set command; returns the state word 0x8462 then reports.</summary>
        ushort Proved(uint bity)
        {
            Provedeno.Add(bity);
            // archive resets (the same bits the program composes in SelectServiceny)
            var mapa = new[] { new[] { 0x4, 1 }, new[] { 0x10, 2 }, new[] { 0x100, 3 }, new[] { 0x200, 4 }, new[] { 0x400, 0 },
                               new[] { 0x1, 6 }, new[] { 0x8000, 7 }, new[] { 0x10000, 9 }, new[] { 0x2, 8 }, new[] { 0x20000, 13 } };
            foreach (var m in mapa)
                if ((bity & (uint)m[0]) != 0) Archivy[m[1]].Clear();
            if ((bity & 0x4000) != 0) SouctovyStatus = 0;
            if ((bity & 0x1000) != 0) Archivy[10].Clear();
            // new parameters written before (bit 0x08 or 0x40): taken when whole and with a good CRC
            if ((bity & 0x48) != 0 && rozpracovane != null)
            {
                if (rozpracovane.Length < 4 || BitConverter.ToUInt16(rozpracovane, 0) != rozpracovane.Length || !IsOkParametersCRCFromArray(rozpracovane))
                {
                    rozpracovane = null;
                    return 0x10;
                }
                Parametry = rozpracovane;
                rozpracovane = null;
                Konst.CRCPARAMETRU = BitConverter.ToUInt16(Parametry, Parametry.Length - 2);
                SpocitejDelky();
            }
            return 0;
        }

        byte[] ArchivOdCasu(byte[] d)
        {
            int a = d[0];
            int max = BitConverter.ToUInt16(d, 1);
            DateTime od = ZBcd(d, 3);
            var ven = new List<byte[]>();
            List<byte[]> zaznamy;
            if (Archivy.TryGetValue(a, out zaznamy))
                foreach (var z in zaznamy)
                    if (ven.Count < max && CasZaznamu(z) > od) ven.Add(z);
            return Spoj((byte)a, (ushort)ven.Count, Spoj(ven.ToArray()));
        }

        byte[] IndexOdCasu(byte[] d)
        {
            int a = d[0];
            DateTime od = ZBcd(d, 1);
            List<byte[]> zaznamy;
            Archivy.TryGetValue(a, out zaznamy);
            zaznamy = zaznamy ?? new List<byte[]>();
            int prvni = zaznamy.FindIndex(z => CasZaznamu(z) > od);
            if (prvni < 0) prvni = zaznamy.Count;
            return Spoj((byte)a, (ushort)0, (ushort)zaznamy.Count, (ushort)prvni, (ushort)(zaznamy.Count - prvni));
        }

        byte[] ArchivOdIndexu(byte[] d)
        {
            int a = d[0];
            ushort index = BitConverter.ToUInt16(d, 1);
            int max = BitConverter.ToUInt16(d, 3);
            if (a == 252) return Spoj((byte)252, index);   // no old parameter table in this device
            List<byte[]> zaznamy;
            Archivy.TryGetValue(a, out zaznamy);
            zaznamy = zaznamy ?? new List<byte[]>();
            var ven = new List<byte[]>();
            int bajtu = 0;
            for (int i = index; i < zaznamy.Count && ven.Count < max; i++)
            {
                if (a == 5 && bajtu + zaznamy[i].Length > max) break;   // archive 5: max counts bytes
                ven.Add(zaznamy[i]);
                bajtu += zaznamy[i].Length;
            }
            return Spoj((byte)a, index, Spoj(ven.ToArray()));
        }
    }
}
