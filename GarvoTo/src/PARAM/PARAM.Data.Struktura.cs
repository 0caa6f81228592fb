using System;
using System.Collections.Generic;

// The parameter image (the device's parameter memory as one block) and the classes that read it
// into the tree and write the tree back into it.
//
// Layout of the image (all numbers little endian, addresses are offsets from the start of the image):
//   0   UInt16  length of the whole image, the CRC included
//   2   UInt32  Hlavicka.AdresaDat: address of the image in the device memory (a back reference minus
//               this gives the offset of the record in the image)
//   6   UInt16  Hlavicka.AdresaZpetnychOdkazu: offset of the back-reference table
//   8   UInt16  Hlavicka.AdresaPoradiZobrazeni: offset of the display order table
//   10  UInt16  OperaceSBinarnimArchivem.DelkaByteBinaruSetpointuVBin
//   12  UInt16  OperaceSBinarnimArchivem.DelkaByteChybVBin
//   14  UInt16  OperaceSBinarnimArchivem.DelkaByteKoduVstupu
//   16  UInt16  Uroven0.AdresaDat: offset of the system record
//   18  Byte    Uroven0.PocetZarizeni
//   19  Uroven1: per device  UInt16 AdresaDat, Byte PocetVelicin
//   ..  Uroven2: per quantity UInt16 AdresaDat (one list over all devices, in device order)
//   ..  the records: the system, then each device followed by its quantities (each record starts
//       with its UInt16 length and its type byte, see OBJEKTDATA)
//   ..  display order table: UInt16 byte count (itself included), then UInt16 per item
//       (Typ + Cislo * 256 of a quantity)
//   ..  back-reference table: UInt16 byte count (itself included), then UInt32 per quantity record
//       (Hlavicka.AdresaDat + offset of the record)
//   ..  UInt16 CRC (PARAM.GetCRC over all bytes before it)
namespace GarvoTo
{
    public partial class PARAM
    {
        /// <summary>The structure header of a parameter image: where the records of the tree are.</summary>
        public partial class STRKTPARAMETRU
        {
            /// <summary>Offset of Uroven0 in the image: the fixed part of the header before the level tables.</summary>
            public const int DelkaPevneCasti = 16;

            public partial class HLAVICKA
            {
                /// <summary>Address of the image in the device memory.</summary>
                public uint AdresaDat { get; set; }
                /// <summary>Offset of the back-reference table in the image.</summary>
                public uint AdresaZpetnychOdkazu { get; set; }
                /// <summary>Offset of the display order table in the image.</summary>
                public uint AdresaPoradiZobrazeni { get; set; }
            }

            /// <summary>Record lengths of the binary archive that the image sets.</summary>
            public partial class OPERACESBINARNIMARCHIVEM
            {
                public ushort DelkaByteBinaruSetpointuVBin { get; set; }
                public ushort DelkaByteChybVBin { get; set; }
                public ushort DelkaByteKoduVstupu { get; set; }
            }

            public partial class UROVEN0
            {
                /// <summary>Offset of the system record.</summary>
                public uint AdresaDat { get; set; }
                public byte PocetZarizeni { get; set; }
            }

            public partial class UROVEN1
            {
                /// <summary>Offset of the device record.</summary>
                public uint AdresaDat { get; set; }
                public byte PocetVelicin { get; set; }
            }

            public partial class UROVEN2
            {
                /// <summary>Offset of the quantity record.</summary>
                public uint AdresaDat { get; set; }
            }

            /// <summary>The order in which the device shows its quantities.</summary>
            public partial class PORADIZOBRAZENI
            {
                /// <summary>Typ + Cislo * 256 of each quantity shown, in order.</summary>
                public List<ushort> Polozky { get; private set; }

                /// <summary>The marks of Polozky as found in the tree (UpdateString).</summary>
                public List<string> Texty { get; private set; }

                public PORADIZOBRAZENI()
                {
                    Polozky = new List<ushort>();
                    Texty = new List<string>();
                }

                /// <summary>Fills Texty with the marks of the quantities of the tree that Polozky names.</summary>
                public void UpdateString(TreeStructure strom)
                {
                    Texty.Clear();
                    foreach (ushort p in Polozky)
                    {
                        string text = string.Empty;
                        if (strom != null && strom.Nodes.Count > 0)
                        {
                            TreeNodeStructure n = NajdiVelicinu(strom.Nodes[0], (byte)(p & 0xff), (byte)(p >> 8));
                            if (n != null) text = string.IsNullOrEmpty(n.Mark) ? DejCelouZnackuPromennych(n.Tag, (MODDEJCELOUZNACKUPROMENNYCH)1, strom.Nodes[0], false) : n.Mark;
                        }
                        Texty.Add(text);
                    }
                }
            }

            public HLAVICKA Hlavicka { get; set; }
            public OPERACESBINARNIMARCHIVEM OperaceSBinarnimArchivem { get; set; }
            public UROVEN0 Uroven0 { get; set; }
            public List<UROVEN1> Uroven1 { get; set; }
            public List<UROVEN2> Uroven2 { get; set; }
            public PORADIZOBRAZENI PoradiZobrazeni { get; set; }

            /// <summary>True when the header was read from an image (not made empty).</summary>
            public bool Nacteno { get; private set; }

            /// <summary>An empty structure (a tree being edited; the header is worked out when written).</summary>
            public STRKTPARAMETRU()
            {
                Hlavicka = new HLAVICKA();
                OperaceSBinarnimArchivem = new OPERACESBINARNIMARCHIVEM();
                Uroven0 = new UROVEN0();
                Uroven1 = new List<UROVEN1>();
                Uroven2 = new List<UROVEN2>();
                PoradiZobrazeni = new PORADIZOBRAZENI();
            }

            /// <summary>
            /// Reads the structure header of the image that starts at offset of amem; offset moves
            /// past the level tables. With jenHlavicka only the fixed part is read.
            /// </summary>
            public STRKTPARAMETRU(byte[] amem, ref int offset, bool jenHlavicka) : this()
            {
                int zac = offset;
                Hlavicka.AdresaDat = BitConverter.ToUInt32(amem, zac + 2);
                Hlavicka.AdresaZpetnychOdkazu = BitConverter.ToUInt16(amem, zac + 6);
                Hlavicka.AdresaPoradiZobrazeni = BitConverter.ToUInt16(amem, zac + 8);
                OperaceSBinarnimArchivem.DelkaByteBinaruSetpointuVBin = BitConverter.ToUInt16(amem, zac + 10);
                OperaceSBinarnimArchivem.DelkaByteChybVBin = BitConverter.ToUInt16(amem, zac + 12);
                OperaceSBinarnimArchivem.DelkaByteKoduVstupu = BitConverter.ToUInt16(amem, zac + 14);
                Uroven0.AdresaDat = BitConverter.ToUInt16(amem, zac + 16);
                Uroven0.PocetZarizeni = amem[zac + 18];
                offset = zac + DelkaPevneCasti + 3;
                Nacteno = true;
                if (jenHlavicka) return;

                int pocetVelicin = 0;
                for (int i = 0; i < Uroven0.PocetZarizeni; i++)
                {
                    UROVEN1 u = new UROVEN1();
                    u.AdresaDat = BitConverter.ToUInt16(amem, offset);
                    u.PocetVelicin = amem[offset + 2];
                    offset += 3;
                    pocetVelicin += u.PocetVelicin;
                    Uroven1.Add(u);
                }
                for (int i = 0; i < pocetVelicin; i++)
                {
                    UROVEN2 u = new UROVEN2();
                    u.AdresaDat = BitConverter.ToUInt16(amem, offset);
                    offset += 2;
                    Uroven2.Add(u);
                }
                int p = zac + (int)Hlavicka.AdresaPoradiZobrazeni;
                if (Hlavicka.AdresaPoradiZobrazeni != 0 && p + 2 <= amem.Length)
                {
                    int delka = BitConverter.ToUInt16(amem, p);
                    for (int i = 2; i + 2 <= delka && p + i + 2 <= amem.Length; i += 2)
                        PoradiZobrazeni.Polozky.Add(BitConverter.ToUInt16(amem, p + i));
                }
            }

            /// <summary>The length of the level tables for the given counts.</summary>
            public static int DelkaStruktury(int pocetZarizeni, int pocetVelicin)
            {
                return DelkaPevneCasti + 3 + 3 * pocetZarizeni + 2 * pocetVelicin;
            }

            /// <summary>Writes the header and the level tables into the image at offset 0 (the length word excepted).</summary>
            public void Zapis(byte[] image)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(Hlavicka.AdresaDat), 0, image, 2, 4);
                Buffer.BlockCopy(BitConverter.GetBytes((ushort)Hlavicka.AdresaZpetnychOdkazu), 0, image, 6, 2);
                Buffer.BlockCopy(BitConverter.GetBytes((ushort)Hlavicka.AdresaPoradiZobrazeni), 0, image, 8, 2);
                Buffer.BlockCopy(BitConverter.GetBytes(OperaceSBinarnimArchivem.DelkaByteBinaruSetpointuVBin), 0, image, 10, 2);
                Buffer.BlockCopy(BitConverter.GetBytes(OperaceSBinarnimArchivem.DelkaByteChybVBin), 0, image, 12, 2);
                Buffer.BlockCopy(BitConverter.GetBytes(OperaceSBinarnimArchivem.DelkaByteKoduVstupu), 0, image, 14, 2);
                Buffer.BlockCopy(BitConverter.GetBytes((ushort)Uroven0.AdresaDat), 0, image, 16, 2);
                image[18] = Uroven0.PocetZarizeni;
                int o = DelkaPevneCasti + 3;
                foreach (UROVEN1 u in Uroven1)
                {
                    Buffer.BlockCopy(BitConverter.GetBytes((ushort)u.AdresaDat), 0, image, o, 2);
                    image[o + 2] = u.PocetVelicin;
                    o += 3;
                }
                foreach (UROVEN2 u in Uroven2)
                {
                    Buffer.BlockCopy(BitConverter.GetBytes((ushort)u.AdresaDat), 0, image, o, 2);
                    o += 2;
                }
            }
        }

        /// <summary>The quantity of the tree under root with the given type and number, or null.</summary>
        static TreeNodeStructure NajdiVelicinu(TreeNodeStructure root, byte typ, byte cislo)
        {
            if (root == null) return null;
            foreach (TreeNodeStructure zar in root.Nodes)
                foreach (TreeNodeStructure vel in zar.Nodes)
                    if (vel.Tag is OBJEKTCISLODATA && ((OBJEKTCISLODATA)vel.Tag).Typ == typ && ((OBJEKTCISLODATA)vel.Tag).Cislo == cislo)
                        return vel;
            return null;
        }

        /// <summary>
        /// What the parameter check and the serialisation of a tree found out: the errors, the
        /// occupancy of the inputs, the counts of the quantity types, the image to write and the
        /// constants of the modules.
        /// </summary>
        public partial class PARAMETERSPROPERTY
        {
            /// <summary>Number of inputs a device can have (index = Vstup + 1).</summary>
            public const int MaxPocetVstupu = 64;

            /// <summary>The messages of the check; empty when the parameters are right.</summary>
            public List<string> ListStringChyb { get; private set; }

            /// <summary>Per input (Vstup + 1) of the examined device: the number of counters on it.</summary>
            public byte[] ObsazeniVstupuCITAC { get; private set; }

            /// <summary>Per input (Vstup + 1) of the examined device: the number of flows on it.</summary>
            public byte[] ObsazeniVstupuPRUTOK { get; private set; }

            /// <summary>Number of quantities of each type in the tree.</summary>
            public int[] PocetTypuVelicin { get; private set; }

            /// <summary>The parameter image of the tree (UInt16 length first, CRC at the end).</summary>
            public byte[] ParametersToSaveData { get; set; }

            /// <summary>Per device of the system (in tree order): the constants to write into the module, or null.</summary>
            public byte[][] DanielData { get; set; }

            public bool JePocitanaEnergie { get; private set; }
            public bool JeBarometrickyTlak { get; private set; }
            public bool JeEncoderGWF { get; private set; }
            public bool JeKorekcniCitac1 { get; private set; }
            public bool JeKorekcniCitac2 { get; private set; }
            public bool JeCitacPlynomeru1 { get; private set; }
            public bool JeCitacPlynomeru2 { get; private set; }

            public PARAMETERSPROPERTY()
            {
                ListStringChyb = new List<string>();
                ObsazeniVstupuCITAC = new byte[MaxPocetVstupu + 1];
                ObsazeniVstupuPRUTOK = new byte[MaxPocetVstupu + 1];
                PocetTypuVelicin = new int[256];
                DanielData = new byte[0][];
            }

            /// <summary>The properties of a tree: the counts of its quantity types and what it computes.</summary>
            public PARAMETERSPROPERTY(TreeStructure strom) : this()
            {
                SpocitejTypy(strom);
            }

            void SpocitejTypy(TreeStructure strom)
            {
                Array.Clear(PocetTypuVelicin, 0, PocetTypuVelicin.Length);
                JePocitanaEnergie = false;
                JeBarometrickyTlak = false;
                if (strom == null || strom.Nodes.Count == 0) return;
                foreach (TreeNodeStructure zar in strom.Nodes[0].Nodes)
                    foreach (TreeNodeStructure vel in zar.Nodes)
                    {
                        OBJEKTDATA o = vel.Tag as OBJEKTDATA;
                        if (o == null) continue;
                        PocetTypuVelicin[o.Typ]++;
                        if (o is ENERGIEDATA) JePocitanaEnergie = true;
                        if (o.Typ == (byte)TYPEOBJEKT.BAROMTLAK) JeBarometrickyTlak = true;
                    }
            }

            /// <summary>
            /// Works out which inputs of the device of uzel (uzel or its parent) are taken by
            /// counters and flows, and which kinds of counters the device has.
            /// </summary>
            public void ZjistiObsazeniVstupu(TreeStructure strom, TreeNodeStructure uzel)
            {
                Array.Clear(ObsazeniVstupuCITAC, 0, ObsazeniVstupuCITAC.Length);
                Array.Clear(ObsazeniVstupuPRUTOK, 0, ObsazeniVstupuPRUTOK.Length);
                JeEncoderGWF = JeKorekcniCitac1 = JeKorekcniCitac2 = JeCitacPlynomeru1 = JeCitacPlynomeru2 = false;
                SpocitejTypy(strom);
                TreeNodeStructure zar = uzel;
                while (zar != null && zar.Level > 1) zar = zar.Parent;
                if (zar == null) return;
                foreach (TreeNodeStructure vel in zar.Nodes)
                {
                    VELICINADATA v = vel.Tag as VELICINADATA;
                    if (v == null || v.Vstup + 1 > MaxPocetVstupu) continue;
                    if (v is CITACDATA)
                    {
                        CITACDATA c = (CITACDATA)v;
                        ObsazeniVstupuCITAC[v.Vstup + 1]++;
                        if (c.TypEncoderu == 1) JeEncoderGWF = true;
                        // Input 0 and 1 carry the two gas meters; a counter on the line of the
                        // VF input (BitControl 0x20) is a correction counter.
                        bool korekcni = (c.BitControl & 0x20) != 0;
                        if (v.Vstup == 0) { if (korekcni) JeKorekcniCitac1 = true; else JeCitacPlynomeru1 = true; }
                        if (v.Vstup == 1) { if (korekcni) JeKorekcniCitac2 = true; else JeCitacPlynomeru2 = true; }
                    }
                    else if (v is PRUTOKPREPDATA)
                        ObsazeniVstupuPRUTOK[v.Vstup + 1]++;
                }
            }

            /// <summary>
            /// Checks the parameters of the tree: the system record, unique numbers of the objects
            /// of one type, pulse inputs taken twice by quantities of one type, references to
            /// quantities that do not exist. (Whether the parameters fit the device at all is
            /// IsParametersForThisDevice's.) The messages go to ListStringChyb; true when there is none.
            /// </summary>
            /// <param name="jenPrvniChyba">Stop at the first error.</param>
            /// <param name="stromPristroje">The tree read from the device, when there is one: its
            /// constant parameters are the ones the check is done against.</param>
            public bool ZkontrolujParametry(TreeStructure strom, SYSTEMDATAKONST konst, bool jenPrvniChyba, TreeStructure stromPristroje)
            {
                ListStringChyb.Clear();
                if (stromPristroje != null && stromPristroje.KonstParametry != null) konst = stromPristroje.KonstParametry;
                if (strom == null || strom.Nodes.Count == 0 || !(strom.Nodes[0].Tag is SYSTEMDATA))
                {
                    ListStringChyb.Add(Text("ParamCheck_NoSystem"));
                    return false;
                }
                SpocitejTypy(strom);
                TreeNodeStructure root = strom.Nodes[0];
                if (root.Nodes.Count > 255) ListStringChyb.Add(Text("ParamCheck_TooManyDevices"));

                var cisla = new HashSet<int>();
                foreach (TreeNodeStructure zar in root.Nodes)
                {
                    if (zar.Tag == null) { ListStringChyb.Add(Text("ParamCheck_EmptyDevice")); continue; }
                    if (zar.Nodes.Count > 255)
                        ListStringChyb.Add(string.Format(Text("ParamCheck_TooManyQuantities"), DejNazevZarizeni(zar.Tag, 0)));
                    // Inputs by quantity type and input number: one pulse input feeds one counter
                    // and one flow of a kind.
                    var citace = new Dictionary<int, VELICINADATA>();
                    var prutoky = new Dictionary<int, VELICINADATA>();
                    foreach (TreeNodeStructure vel in zar.Nodes)
                    {
                        OBJEKTCISLODATA o = vel.Tag as OBJEKTCISLODATA;
                        if (o == null) continue;
                        string znacka = DejCelouZnackuPromennych(o, (MODDEJCELOUZNACKUPROMENNYCH)1, root, false);
                        if (!cisla.Add(o.Typ + o.Cislo * 256))
                            ListStringChyb.Add(string.Format(Text("ParamCheck_DuplicateNumber"), znacka));
                        VELICINADATA v = o as VELICINADATA;
                        if (v is CITACDATA && ((CITACDATA)v).TypEncoderu == 0)
                        {
                            int klic = v.Typ * 256 + v.Vstup;
                            if (citace.ContainsKey(klic)) ListStringChyb.Add(string.Format(Text("ParamCheck_InputTaken"), znacka));
                            else citace[klic] = v;
                        }
                        if (v is PRUTOKDATA && ((PRUTOKDATA)v).TypEncoderu == 0 && ((PRUTOKDATA)v).AdresaDatCitace == 0)
                        {
                            int klic = v.Typ * 256 + v.Vstup;
                            if (prutoky.ContainsKey(klic)) ListStringChyb.Add(string.Format(Text("ParamCheck_InputTaken"), znacka));
                            else prutoky[klic] = v;
                        }
                        foreach (ushort odkaz in Odkazy(o))
                        {
                            if ((odkaz & 0xff00) == 0xff00 || odkaz == 0) continue;
                            if (NajdiVelicinu(root, (byte)(odkaz & 0xff), (byte)(odkaz >> 8)) == null)
                                ListStringChyb.Add(string.Format(Text("ParamCheck_MissingReference"), znacka));
                        }
                        if (jenPrvniChyba && ListStringChyb.Count > 0) return false;
                    }
                }
                return ListStringChyb.Count == 0;
            }

            /// <summary>The quantities (Typ + Cislo * 256) an object takes its data from.</summary>
            static IEnumerable<ushort> Odkazy(OBJEKTDATA o)
            {
                if (o is CITACPREPDATA) { yield return ((CITACPREPDATA)o).AdresaDatCitace; yield return ((CITACPREPDATA)o).AdresaDatKoeficientu; }
                if (o is CITACNAHRDATA) yield return ((CITACNAHRDATA)o).AdresaDatCitace;
                if (o is CITACPRETOCENIDATA) yield return ((CITACPRETOCENIDATA)o).AdresaDatCitace;
                if (o is CITACSTATDATA) yield return ((CITACSTATDATA)o).AdresaDatCitace;
                if (o is CITACTARIFDATA) yield return ((CITACTARIFDATA)o).AdresaDatCitace;
                if (o is PRUTOKPREPDATA) yield return ((PRUTOKPREPDATA)o).AdresaDatCitace;
                if (o is ENERGIEDATA) yield return ((ENERGIEDATA)o).AdresaDatCitace;
                if (o is KOEFPREPDATA) { yield return ((KOEFPREPDATA)o).AdresaDatTlaku; yield return ((KOEFPREPDATA)o).AdresaDatTeploty; }
                if (o is SETPOINTDATA) yield return ((SETPOINTDATA)o).AdresaDatVeliciny;
                if (o is IMPVYSTUPDATA) yield return ((IMPVYSTUPDATA)o).AdresaDatVeliciny;
                if (o is ANALOGTIMESTATDATA) yield return ((ANALOGTIMESTATDATA)o).AdresaDatVeliciny;
            }

            /// <summary>A text of the check (resource key; the key itself when the resource has none).</summary>
            static string Text(string klic)
            {
                string s = null;
                try { s = resourceManager.GetString(klic); } catch (Exception) { }
                return string.IsNullOrEmpty(s) ? klic : s;
            }
        }

        public partial class TreeStructure
        {
            /// <summary>
            /// Checks the tree and writes it into a parameter image (see the layout at the top of
            /// PARAM.Data.Struktura.cs). The result becomes VlastnostiParametru; its ListStringChyb
            /// holds the errors of the check, ParametersToSaveData the image and DanielData the
            /// constants of the modules. arrayKonst are the constant parameters of the device the
            /// image is for (KonstParametry when null). Null when the tree has no system.
            /// </summary>
            public PARAMETERSPROPERTY CreateParametersProperty(byte[] arrayKonst)
            {
                SYSTEMDATAKONST konst = arrayKonst != null ? new SYSTEMDATAKONST(arrayKonst) : KonstParametry;
                return CreateParametersProperty(konst);
            }

            /// <summary>As CreateParametersProperty(byte[]) with the constant parameters as an object.</summary>
            public PARAMETERSPROPERTY CreateParametersProperty(SYSTEMDATAKONST konst)
            {
                if (Nodes.Count == 0 || !(Nodes[0].Tag is SYSTEMDATA)) return null;
                PARAMETERSPROPERTY ret = new PARAMETERSPROPERTY(this);
                ret.ZkontrolujParametry(this, konst ?? KonstParametry, false, null);
                ret.ParametersToSaveData = VytvorObrazParametru();
                List<byte[]> daniel = new List<byte[]>();
                foreach (TreeNodeStructure zar in Nodes[0].Nodes)
                    daniel.Add(zar.Tag is ZARIZENIDATA ? ((ZARIZENIDATA)zar.Tag).DejDataKonstantModulu() : null);
                ret.DanielData = daniel.ToArray();
                VlastnostiParametru = ret;
                return ret;
            }

            /// <summary>Writes the tree into a parameter image (layout at the top of this file).</summary>
            public byte[] VytvorObrazParametru()
            {
                TreeNodeStructure root = Nodes[0];
                STRKTPARAMETRU puvodni = StrktParametru;
                STRKTPARAMETRU s = new STRKTPARAMETRU();
                if (puvodni != null)
                {
                    s.Hlavicka.AdresaDat = puvodni.Hlavicka.AdresaDat;
                    s.PoradiZobrazeni.Polozky.AddRange(puvodni.PoradiZobrazeni.Polozky);
                }

                var zaznamy = new List<byte[]>();
                var velicinyAdresy = new List<int>();
                int pocetVelicin = 0, pocetSetpointu = 0, pocetBinaru = 0, pocetSChybou = 0;
                foreach (TreeNodeStructure zar in root.Nodes)
                    foreach (TreeNodeStructure vel in zar.Nodes)
                        if (vel.Tag is OBJEKTDATA) pocetVelicin++;
                int zarizeni = 0;
                foreach (TreeNodeStructure zar in root.Nodes) if (zar.Tag is OBJEKTDATA) zarizeni++;

                int o = STRKTPARAMETRU.DelkaStruktury(zarizeni, pocetVelicin);
                byte[] sys = ((OBJEKTDATA)root.Tag).GetBytes();
                s.Uroven0.AdresaDat = (uint)o;
                s.Uroven0.PocetZarizeni = (byte)zarizeni;
                zaznamy.Add(sys);
                o += sys.Length;
                foreach (TreeNodeStructure zar in root.Nodes)
                {
                    if (!(zar.Tag is OBJEKTDATA)) continue;
                    byte[] z = ((OBJEKTDATA)zar.Tag).GetBytes();
                    STRKTPARAMETRU.UROVEN1 u1 = new STRKTPARAMETRU.UROVEN1();
                    u1.AdresaDat = (uint)o;
                    zaznamy.Add(z);
                    o += z.Length;
                    foreach (TreeNodeStructure vel in zar.Nodes)
                    {
                        OBJEKTDATA d = vel.Tag as OBJEKTDATA;
                        if (d == null) continue;
                        byte[] v = d.GetBytes();
                        STRKTPARAMETRU.UROVEN2 u2 = new STRKTPARAMETRU.UROVEN2();
                        u2.AdresaDat = (uint)o;
                        s.Uroven2.Add(u2);
                        velicinyAdresy.Add(o);
                        zaznamy.Add(v);
                        o += v.Length;
                        u1.PocetVelicin++;
                        if (d is SETPOINTDATA) pocetSetpointu++;
                        if (d is BINARDATA) pocetBinaru++;
                        if (d is VELICINADATA && !(d is SETPOINTDATA)) pocetSChybou++;
                    }
                    s.Uroven1.Add(u1);
                }

                if (puvodni != null && puvodni.Nacteno)
                {
                    s.OperaceSBinarnimArchivem.DelkaByteBinaruSetpointuVBin = puvodni.OperaceSBinarnimArchivem.DelkaByteBinaruSetpointuVBin;
                    s.OperaceSBinarnimArchivem.DelkaByteChybVBin = puvodni.OperaceSBinarnimArchivem.DelkaByteChybVBin;
                    s.OperaceSBinarnimArchivem.DelkaByteKoduVstupu = puvodni.OperaceSBinarnimArchivem.DelkaByteKoduVstupu;
                }
                else
                {
                    // One bit per set point, per quantity with an error state and per binary input.
                    s.OperaceSBinarnimArchivem.DelkaByteBinaruSetpointuVBin = (ushort)((pocetSetpointu + 7) / 8);
                    s.OperaceSBinarnimArchivem.DelkaByteChybVBin = (ushort)((pocetSChybou + 7) / 8);
                    s.OperaceSBinarnimArchivem.DelkaByteKoduVstupu = (ushort)((pocetBinaru + 7) / 8);
                }

                s.Hlavicka.AdresaPoradiZobrazeni = (uint)o;
                int delkaPoradi = 2 + 2 * s.PoradiZobrazeni.Polozky.Count;
                o += delkaPoradi;
                s.Hlavicka.AdresaZpetnychOdkazu = (uint)o;
                int delkaOdkazu = 2 + 4 * velicinyAdresy.Count;
                o += delkaOdkazu;
                int delka = o + 2;
                if (delka > 0xffff) throw new InvalidOperationException("Parameter image longer than 65535 bytes.");

                byte[] image = new byte[delka];
                Buffer.BlockCopy(BitConverter.GetBytes((ushort)delka), 0, image, 0, 2);
                s.Zapis(image);
                int p = (int)s.Uroven0.AdresaDat;
                foreach (byte[] z in zaznamy) { Buffer.BlockCopy(z, 0, image, p, z.Length); p += z.Length; }
                Buffer.BlockCopy(BitConverter.GetBytes((ushort)delkaPoradi), 0, image, p, 2);
                p += 2;
                foreach (ushort x in s.PoradiZobrazeni.Polozky) { Buffer.BlockCopy(BitConverter.GetBytes(x), 0, image, p, 2); p += 2; }
                Buffer.BlockCopy(BitConverter.GetBytes((ushort)delkaOdkazu), 0, image, p, 2);
                p += 2;
                foreach (int a in velicinyAdresy) { Buffer.BlockCopy(BitConverter.GetBytes((uint)(s.Hlavicka.AdresaDat + a)), 0, image, p, 4); p += 4; }

                ushort crc = 0;
                // GetCRC puts the CRC after the bytes it covers (and hands it back in crc).
                GetCRC((ushort)(delka - 2), image, -1, ref crc, false);
                if (crc != 0) Buffer.BlockCopy(BitConverter.GetBytes(crc), 0, image, delka - 2, 2);
                return image;
            }
        }

        /// <summary>
        /// The object of the record at offset of buff, of the class its type byte (offset + 2)
        /// selects; Parent and KonstParametry are set. parent decides for type codes that no
        /// class claims: under the system a device, else a quantity. Null for an empty record.
        /// </summary>
        public static object CreateClassData(byte[] buff, uint offset, object parent, byte[] amem, SYSTEMDATAKONST konst, STRKTPARAMETRU strkt)
        {
            if (buff == null || offset + 3 > buff.Length || BitConverter.ToUInt16(buff, (int)offset) < 3) return null;
            byte typ = buff[offset + 2];
            bool zarizeni = parent is SYSTEMDATA;
            OBJEKTDATA o = VytvorTridu(typ, buff, (int)offset, zarizeni);
            o.Parent = parent;
            o.KonstParametry = konst;
            return o;
        }

        /// <summary>A new object of the type with a zero record (a quantity for a type no class claims).</summary>
        public static object CreateClassData(byte typ)
        {
            return CreateClassData(typ, null);
        }

        /// <summary>A new object of the type with a zero record; strk is the structure of the tree it is for.</summary>
        public static object CreateClassData(byte typ, TreeStructure strk)
        {
            int delka = DelkaNoveTridy(typ, false);
            byte[] buff = new byte[delka];
            Buffer.BlockCopy(BitConverter.GetBytes((ushort)delka), 0, buff, 0, 2);
            buff[2] = typ;
            OBJEKTDATA o = VytvorTridu(typ, buff, 0, false);
            if (strk != null)
            {
                o.OwnerTreeStructure = strk;
                o.KonstParametry = strk.KonstParametry;
            }
            return o;
        }

        /// <summary>Length of a new record of the class the type selects.</summary>
        static int DelkaNoveTridy(byte typ, bool zarizeni)
        {
            switch (typ)
            {
                case (byte)TYPEOBJEKT.ANALOG: case (byte)TYPEOBJEKT.BAROMTLAK: case (byte)TYPEOBJEKT.ANALOG2:
                case (byte)TYPEOBJEKT.ANALOG3: case (byte)TYPEOBJEKT.ANALOG4: return ANALOGDATA.KonecANALOGDATA;
                case (byte)TYPEOBJEKT.BINAR: return BINARDATA.KonecBINARDATA;
                case (byte)TYPEOBJEKT.CITAC: case (byte)TYPEOBJEKT.CITACENC: return CITACDATA.KonecCITACDATA;
                case (byte)TYPEOBJEKT.PREP: return CITACPREPDATA.KonecCITACPREPDATA;
                case (byte)TYPEOBJEKT.PRUTOK: return PRUTOKDATA.KonecPRUTOKDATA;
                case (byte)TYPEOBJEKT.PRUTOKPREP: return PRUTOKPREPDATA.KonecPRUTOKPREPDATA;
                case (byte)TYPEOBJEKT.KOEFPREP: return KOEFPREPDATA.KonecKOEFPREPDATA;
                case (byte)TYPEOBJEKT.TLAK: case (byte)TYPEOBJEKT.LGAS: return TLAKELGASDATA.KonecTLAKELGASDATA;
                case (byte)TYPEOBJEKT.ENERGIE: return ENERGIEDATA.KonecENERGIEDATA;
                case (byte)TYPEOBJEKT.PRETOCENI: return CITACPRETOCENIDATA.KonecCITACPRETOCENIDATA;
                case (byte)TYPEOBJEKT.STAT: return CITACSTATDATA.KonecCITACSTATDATA;
                case (byte)TYPEOBJEKT.NAHR: case (byte)TYPEOBJEKT.NAHR2: return CITACNAHRDATA.KonecCITACNAHRDATA;
                case (byte)TYPEOBJEKT.DIAGNOSTIKA: return DIAGNOSTIKADATA.KonecDIAGNOSTIKADATA;
                case (byte)TYPEOBJEKT.DISPLAY: return DISPLAYDATA.KonecDISPLAYDATA;
                case (byte)TYPEOBJEKT.ANALOGTIMESTAT: case (byte)TYPEOBJEKT.ANALOGSTAT: case (byte)TYPEOBJEKT.ANALOGSTAT2:
                    return ANALOGTIMESTATDATA.KonecANALOGTIMESTATDATA;
                case (byte)TYPEOBJEKT.VELICINAFLOAT: return VELICINADIGITYFLOATDATA.KonecVELICINADIGITYFLOATDATA;
                case (byte)TYPEOBJEKT.IMPVYSTUP: return IMPVYSTUPDATA.KonecIMPVYSTUPDATA;
                case (byte)TYPEOBJEKT.VELICINADOUBLE: return VELICINADIGITDOUBLEDATA.KonecVELICINADIGITDOUBLEDATA;
                case (byte)TYPEOBJEKT.VELICINADESETINY: return VELICINADESETINYDATA.KonecVELICINADESETINYDATA;
                case (byte)TYPEOBJEKT.TARIF: return CITACTARIFDATA.KonecCITACTARIFDATA;
                case (byte)TYPEOBJEKT.ROVNICE: return ROVNICEDATA.KonecROVNICEDATA;
                case (byte)TYPEOBJEKT.PARAMDIO8: return PARAMDIO8.KonecPARAMDIO8;
                case (byte)TYPEOBJEKT.VELICINABIN: return VELICINABINDATA.KonecVELICINABINDATA;
                case (byte)TYPEOBJEKT.SETPOINT: return SETPOINTDATA.KonecSETPOINTDATA;
                case (byte)TYPEOBJEKT.MODEM: return MODEMDATA.KonecMODEMDATA;
                case (byte)TYPEOBJEKT.OKNO: case (byte)TYPEOBJEKT.OKNOTARIF: case (byte)TYPEOBJEKT.VOLANIMAPA:
                case (byte)TYPEOBJEKT.MODBUSMAPA: case (byte)TYPEOBJEKT.PRISTROJMODBUS: case (byte)TYPEOBJEKT.QUICKBUTTONMAPA:
                case (byte)TYPEOBJEKT.SMSCTRMAPA: case (byte)TYPEOBJEKT.SMSTXTMAPA:
                    return OBJEKTDATA.DelkaHlavicky;
                case (byte)TYPEOBJEKT.ELCOR94: case (byte)TYPEOBJEKT.DATCOM:
                case 4: case 6: case 104: case 113: case 118:
                    return ELCOR2DATA.KonecELCOR2DATA;
            }
            if (JeDruhCitace(typ)) return CITACDATA.KonecCITACDATA;
            return zarizeni ? ELCOR2DATA.KonecELCOR2DATA : VELICINAJEDNDESETINYDATA.KonecVELICINAJEDNDESETINYDATA;
        }

        /// <summary>The object of the class the type selects, reading the record at offset of buff.</summary>
        static OBJEKTDATA VytvorTridu(byte typ, byte[] buff, int offset, bool zarizeni)
        {
            if (zarizeni)
            {
                // Under the system: the maps and the devices; a device code that no class claims
                // is a device with the common communication fields.
                switch (typ)
                {
                    case (byte)TYPEOBJEKT.OKNO: case (byte)TYPEOBJEKT.OKNOTARIF: case (byte)TYPEOBJEKT.VOLANIMAPA:
                    case (byte)TYPEOBJEKT.MODBUSMAPA: case (byte)TYPEOBJEKT.PRISTROJMODBUS: case (byte)TYPEOBJEKT.QUICKBUTTONMAPA:
                    case (byte)TYPEOBJEKT.SMSCTRMAPA: case (byte)TYPEOBJEKT.SMSTXTMAPA:
                    case (byte)TYPEOBJEKT.TLAK: case (byte)TYPEOBJEKT.LGAS: case (byte)TYPEOBJEKT.MODEM:
                    case (byte)TYPEOBJEKT.ELCOR94: case (byte)TYPEOBJEKT.DATCOM:
                    case 4: case 6: case 104: case 113: case 118:
                        break;
                    default:
                        return new ELCOR2DATA(buff, offset);
                }
            }
            switch (typ)
            {
                case (byte)TYPEOBJEKT.ANALOG: case (byte)TYPEOBJEKT.BAROMTLAK: case (byte)TYPEOBJEKT.ANALOG2:
                case (byte)TYPEOBJEKT.ANALOG3: case (byte)TYPEOBJEKT.ANALOG4: return new ANALOGDATA(buff, offset);
                case (byte)TYPEOBJEKT.BINAR: return new BINARDATA(buff, offset);
                case (byte)TYPEOBJEKT.CITAC: case (byte)TYPEOBJEKT.CITACENC: return new CITACDATA(buff, offset);
                case (byte)TYPEOBJEKT.PREP: return new CITACPREPDATA(buff, offset);
                case (byte)TYPEOBJEKT.PRUTOK: return new PRUTOKDATA(buff, offset);
                case (byte)TYPEOBJEKT.PRUTOKPREP: return new PRUTOKPREPDATA(buff, offset);
                case (byte)TYPEOBJEKT.KOEFPREP: return new KOEFPREPDATA(buff, offset);
                case (byte)TYPEOBJEKT.TLAK: case (byte)TYPEOBJEKT.LGAS: return new TLAKELGASDATA(buff, offset);
                case (byte)TYPEOBJEKT.ENERGIE: return new ENERGIEDATA(buff, offset);
                case (byte)TYPEOBJEKT.PRETOCENI: return new CITACPRETOCENIDATA(buff, offset);
                case (byte)TYPEOBJEKT.STAT: return new CITACSTATDATA(buff, offset);
                case (byte)TYPEOBJEKT.NAHR: case (byte)TYPEOBJEKT.NAHR2: return new CITACNAHRDATA(buff, offset);
                case (byte)TYPEOBJEKT.DIAGNOSTIKA: return new DIAGNOSTIKADATA(buff, offset);
                case (byte)TYPEOBJEKT.DISPLAY: return new DISPLAYDATA(buff, offset);
                case (byte)TYPEOBJEKT.ANALOGTIMESTAT: case (byte)TYPEOBJEKT.ANALOGSTAT: case (byte)TYPEOBJEKT.ANALOGSTAT2:
                    return new ANALOGTIMESTATDATA(buff, offset);
                case (byte)TYPEOBJEKT.VELICINAFLOAT: return new VELICINADIGITYFLOATDATA(buff, offset);
                case (byte)TYPEOBJEKT.IMPVYSTUP: return new IMPVYSTUPDATA(buff, offset);
                case (byte)TYPEOBJEKT.VELICINADOUBLE: return new VELICINADIGITDOUBLEDATA(buff, offset);
                case (byte)TYPEOBJEKT.VELICINADESETINY: return new VELICINADESETINYDATA(buff, offset);
                case (byte)TYPEOBJEKT.TARIF: return new CITACTARIFDATA(buff, offset);
                case (byte)TYPEOBJEKT.ROVNICE: return new ROVNICEDATA(buff, offset);
                case (byte)TYPEOBJEKT.PARAMDIO8: return new PARAMDIO8(buff, offset);
                case (byte)TYPEOBJEKT.VELICINABIN: return new VELICINABINDATA(buff, offset);
                case (byte)TYPEOBJEKT.SETPOINT: return new SETPOINTDATA(buff, offset);
                case (byte)TYPEOBJEKT.MODEM: return new MODEMDATA(buff, offset);
                case (byte)TYPEOBJEKT.RYCHLYARCHIV: return new RYCHLYARCHIVDATA(buff, offset);
                case (byte)TYPEOBJEKT.OKNO: return new OKNODATA(buff, offset);
                case (byte)TYPEOBJEKT.OKNOTARIF: return new OKNOTARIFNOVYDATA(buff, offset);
                case (byte)TYPEOBJEKT.VOLANIMAPA: return new VOLANIMAPADATA(buff, offset);
                case (byte)TYPEOBJEKT.MODBUSMAPA: return new MODBUSMAPADATA(buff, offset);
                case (byte)TYPEOBJEKT.PRISTROJMODBUS: return new PRISTROJMODBUSDATA(buff, offset);
                case (byte)TYPEOBJEKT.QUICKBUTTONMAPA: return new QUICKBUTTONMAPADATA(buff, offset);
                case (byte)TYPEOBJEKT.SMSCTRMAPA: return new SMSCTRMAPADATA(buff, offset);
                case (byte)TYPEOBJEKT.SMSTXTMAPA: return new SMSTXTMAPADATA(buff, offset);
                case (byte)TYPEOBJEKT.ELCOR94: return new ELCOR94DATA(buff, offset);
                case (byte)TYPEOBJEKT.DATCOM: return new DATCOMDATA(buff, offset);
                case 4: case 6: case 104: case 113: case 118: return new HWELCOR2DATA(buff, offset);
            }
            if (zarizeni) return new ELCOR2DATA(buff, offset);
            if (JeDruhCitace(typ)) return new CITACDATA(buff, offset);
            return new VELICINAJEDNDESETINYDATA(buff, offset);
        }

        /// <summary>The kinds of a counter input (PRISTROJE.CITAC_PM ... DIG_SIG_PM2): counters (CITACDATA).</summary>
        static bool JeDruhCitace(byte typ)
        {
            return typ >= 150 && typ <= 162;
        }
    }
}
