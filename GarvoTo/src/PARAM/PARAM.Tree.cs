using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace GarvoTo
{
    public partial class PARAM
    {
        #region Tree of the parameters

        /// <summary>
        /// One node of the parameter tree: the system at level 0, its devices at level 1 and their
        /// quantities at level 2. Tag holds the data object of the node (an OBJEKTDATA).
        /// </summary>
        public partial class TreeNodeStructure
        {
            public List<TreeNodeStructure> Nodes { get; set; }

            public TreeNodeStructure Parent { get; set; }

            public object Tag { get; set; }

            public string Text { get; set; }

            /// <summary>Name of the quantity (DejNazev).</summary>
            public string Name { get; set; }

            /// <summary>Mark of the quantity (DejCelouZnackuPromennych).</summary>
            public string Mark { get; set; }

            /// <summary>Identifier of the node; the mark the node got when the tree was built.</summary>
            public string ID { get; set; }

            public int Level { get; set; }

            /// <summary>Position of the node among the nodes of the same type in the tree, from 0.</summary>
            public int IndexBc { get; set; }

            /// <summary>The TreeNode of a TreeView that shows this node (set by the views).</summary>
            public object TreeViewNode { get; set; }

            /// <summary>Tree of a module read below this node (modules with their own parameters).</summary>
            public TreeStructure ChildTreeStructure { get; set; }

            /// <summary>PC time at which the device time was read.</summary>
            public DateTime CasCteniCasu { get; set; }

            /// <summary>Device time read at CasCteniCasu, in seconds of the device count.</summary>
            public uint SekundyNacteny { get; set; }

            /// <summary>Year of the read device time (two digits).</summary>
            public byte RokHex { get; set; }

            public TreeNodeStructure()
            {
                Nodes = new List<TreeNodeStructure>();
                Text = string.Empty;
                Name = string.Empty;
                Mark = string.Empty;
                ID = string.Empty;
                CasCteniCasu = DateTime.MinValue;
            }

            /// <summary>A node one level below parent. It is not added to parent.Nodes.</summary>
            public TreeNodeStructure(TreeNodeStructure parent)
                : this()
            {
                Parent = parent;
                if (parent != null)
                    Level = parent.Level + 1;
            }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// The parameter tree of one station: the constant block (KonstParametry), the structure
        /// header of the parameter image (StrktParametru) and the nodes.
        /// </summary>
        public partial class TreeStructure
        {
            public List<TreeNodeStructure> Nodes { get; set; }

            public SYSTEMDATAKONST KonstParametry { get; set; }

            public STRKTPARAMETRU StrktParametru { get; set; }

            public PARAMETERSPROPERTY VlastnostiParametru { get; set; }

            /// <summary>The node being worked on. A field, because callers pass it by ref.</summary>
            public TreeNodeStructure SelectedNode;

            /// <summary>The tree this one hangs under (a module tree under the station tree).</summary>
            public TreeStructure ParentTreeStructure { get; set; }

            /// <summary>Flash image prepared for writing into a transmitter (UInt16 length first).</summary>
            public byte[] FlashForWrite { get; set; }

            /// <summary>The ListView that shows the quantities of this tree (set by the views).</summary>
            public object listView;

            public TreeStructure()
            {
                Nodes = new List<TreeNodeStructure>();
            }

            /// <summary>
            /// Number of nodes: only the top level, or with includeSubTrees every node of the tree.
            /// </summary>
            public int GetNodeCount(bool includeSubTrees)
            {
                if (!includeSubTrees)
                    return Nodes.Count;
                int count = 0;
                foreach (TreeNodeStructure node in Nodes)
                    count += 1 + PocetPotomku(node);
                return count;
            }

            /// <summary>
            /// The node at index in the order a TreeView shows them expanded (a node, then its
            /// children), over the whole tree. Null when index is out of range.
            /// </summary>
            public TreeNodeStructure GetTreeNodeAbsoluteIndex(int index)
            {
                if (index < 0)
                    return null;
                foreach (TreeNodeStructure node in Nodes)
                {
                    TreeNodeStructure found = NajdiAbsolutniIndex(node, ref index);
                    if (found != null)
                        return found;
                }
                return null;
            }

            static int PocetPotomku(TreeNodeStructure node)
            {
                int count = 0;
                foreach (TreeNodeStructure child in node.Nodes)
                    count += 1 + PocetPotomku(child);
                return count;
            }

            static TreeNodeStructure NajdiAbsolutniIndex(TreeNodeStructure node, ref int index)
            {
                if (index == 0)
                    return node;
                index--;
                foreach (TreeNodeStructure child in node.Nodes)
                {
                    TreeNodeStructure found = NajdiAbsolutniIndex(child, ref index);
                    if (found != null)
                        return found;
                }
                return null;
            }
        }

        /// <summary>
        /// The first node below the roots in treeNodesStructure whose data has type typ and number
        /// (quantities: Cislo; devices: Adresa) cislo_adresa. Null when there is none.
        /// </summary>
        public static TreeNodeStructure GetNodeStructure(IList treeNodesStructure, byte typ, byte cislo_adresa)
        {
            if (treeNodesStructure == null)
                return null;
            foreach (TreeNodeStructure root in treeNodesStructure)
            {
                TreeNodeStructure found = NajdiUzel(root.Nodes, typ, cislo_adresa);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>True when the node holds a time window (OKNODATA) with number cislo_adresa.</summary>
        public static bool IsThis_OKNODATA(TreeNodeStructure treeNodeStructure, byte cislo_adresa)
        {
            return treeNodeStructure != null && treeNodeStructure.Tag is OKNODATA
                && ((OKNODATA)treeNodeStructure.Tag).Cislo == cislo_adresa;
        }

        static TreeNodeStructure NajdiUzel(List<TreeNodeStructure> nodes, byte typ, byte cislo_adresa)
        {
            foreach (TreeNodeStructure node in nodes)
            {
                if (JeUzel(node, typ, cislo_adresa))
                    return node;
                TreeNodeStructure found = NajdiUzel(node.Nodes, typ, cislo_adresa);
                if (found != null)
                    return found;
            }
            return null;
        }

        static bool JeUzel(TreeNodeStructure node, byte typ, byte cislo_adresa)
        {
            OBJEKTDATA data = node.Tag as OBJEKTDATA;
            if (data == null || data.Typ != typ)
                return false;
            if (data is OBJEKTCISLODATA)
                return Convert.ToInt32(((OBJEKTCISLODATA)data).Cislo) == cislo_adresa;
            if (data is ZARIZENIDATA)
                return Convert.ToInt32(((ZARIZENIDATA)data).Adresa) == cislo_adresa;
            // Maps and windows keep their number under the same name.
            PropertyInfo pi = data.GetType().GetProperty("Cislo");
            if (pi != null && pi.GetIndexParameters().Length == 0)
                return Convert.ToInt32(pi.GetValue(data, null)) == cislo_adresa;
            return true;
        }

        /// <summary>
        /// Values of the measurement period in the order of its list (PeriodRepository
        /// "measurementPeriod"): seconds up to 120, then 241 to 246 for 5, 6, 10, 15, 30 and 60 min.
        /// </summary>
        static readonly int[] PeriodyMereniPodlePolozky = { 1, 2, 5, 10, 15, 30, 60, 120, 241, 242, 243, 244, 245, 246 };

        /// <summary>
        /// Sets the measurement period chosen by its list index on the node (the system or a device)
        /// and on every device and quantity below it that has a measurement period.
        /// </summary>
        public static void PeriodMeasureChange(TreeStructure treeStructure, TreeNodeStructure node, int itemIndex)
        {
            if (node == null || itemIndex < 0 || itemIndex >= PeriodyMereniPodlePolozky.Length)
                return;
            int perioda = PeriodyMereniPodlePolozky[itemIndex];
            NastavPeriodu(node, perioda);
        }

        static void NastavPeriodu(TreeNodeStructure node, int perioda)
        {
            if (node.Tag != null)
            {
                NastavVlastnost(node.Tag, "NejmensiPerioda", perioda);
                NastavVlastnost(node.Tag, "PeriodaMereni", perioda);
            }
            foreach (TreeNodeStructure child in node.Nodes)
                NastavPeriodu(child, perioda);
        }

        static void NastavVlastnost(object data, string name, int value)
        {
            PropertyInfo pi = data.GetType().GetProperty(name);
            if (pi == null || !pi.CanWrite || pi.GetIndexParameters().Length != 0)
                return;
            pi.SetValue(data, Convert.ChangeType(value, pi.PropertyType), null);
        }

        #endregion

        #region Stream .dt / .dt_all / .dto

        // A stream starts with a 4-byte prefix (UInt16 file code, UInt16 version 1) written by the
        // identification or the actual-value read, then records: UInt32 length counting its own
        // 5-byte header, one tag byte, the payload. The tags below are the ones Communication writes.

        /// <summary>Identification reply of the station (the constant block).</summary>
        const byte ZnackaDTKonstanty = 102;
        /// <summary>Parameter image read from the device.</summary>
        const byte ZnackaDTParametry = 96;
        /// <summary>Parameter image written (saved) to the device.</summary>
        const byte ZnackaDTParametryUlozene = 97;
        /// <summary>Block of actual values (archive header with archive number 0xFF).</summary>
        const byte ZnackaDTOkamziteHodnoty = 100;
        /// <summary>Blocks of archives: HLAVICKAARCHIVUDT then raw records.</summary>
        const byte ZnackaDTArchiv0 = 104, ZnackaDTArchiv = 145, ZnackaDTArchiv0Rozsireny = 124, ZnackaDTArchivRozsireny = 125;
        /// <summary>Sub-tag of the old parameter table record (tag 104 or 124, then 252).</summary>
        const byte ZnackaDTStareParametry = 252;
        /// <summary>Memory view: UInt32 start position, then the bytes.</summary>
        const byte ZnackaDTPamet = 254;
        /// <summary>Logged device packets (time read and other short commands).</summary>
        const byte ZnackaDTPaket = 0x6C;
        /// <summary>MD5 of everything before it.</summary>
        const byte ZnackaDTMD5 = 0xFF;
        const int DelkaHlavickyZaznamuDT = 5;
        const int DelkaHlavickyArchivuDT = 10;

        /// <summary>One record of a .dt stream.</summary>
        class ZaznamDT
        {
            public byte Znacka;
            public byte[] Data;
        }

        /// <summary>All bytes of the stream; its position is kept.</summary>
        static byte[] NactiStream(Stream stream)
        {
            if (stream == null || !stream.CanRead)
                return null;
            long position = stream.CanSeek ? stream.Position : 0;
            MemoryStream ms = stream as MemoryStream;
            byte[] ret;
            if (ms != null)
                ret = ms.ToArray();
            else
            {
                if (stream.CanSeek)
                    stream.Position = 0;
                MemoryStream copy = new MemoryStream();
                stream.CopyTo(copy);
                ret = copy.ToArray();
            }
            if (stream.CanSeek)
                stream.Position = position;
            return ret;
        }

        /// <summary>How many bytes a chain of records starting at start covers without a break.</summary>
        static int DelkaRetezceZaznamu(byte[] buff, int start)
        {
            int pos = start;
            while (pos + DelkaHlavickyZaznamuDT <= buff.Length)
            {
                uint delka = BitConverter.ToUInt32(buff, pos);
                if (delka < DelkaHlavickyZaznamuDT || delka > buff.Length - pos)
                    break;
                pos += (int)delka;
            }
            return pos - start;
        }

        /// <summary>
        /// The records of the stream in order. The 4-byte prefix is skipped when the records
        /// follow it; a chain that breaks ends the list.
        /// </summary>
        static List<ZaznamDT> NactiZaznamyDT(Stream stream)
        {
            List<ZaznamDT> ret = new List<ZaznamDT>();
            byte[] buff = NactiStream(stream);
            if (buff == null || buff.Length < DelkaHlavickyZaznamuDT)
                return ret;

            int start = 0;
            int bez = DelkaRetezceZaznamu(buff, 0);
            if (buff.Length >= 4 + DelkaHlavickyZaznamuDT && bez != buff.Length)
            {
                int s = DelkaRetezceZaznamu(buff, 4);
                if (s + 4 == buff.Length || s > bez)
                    start = 4;
            }

            int pos = start;
            while (pos + DelkaHlavickyZaznamuDT <= buff.Length)
            {
                uint delka = BitConverter.ToUInt32(buff, pos);
                if (delka < DelkaHlavickyZaznamuDT || delka > buff.Length - pos)
                    break;
                ZaznamDT z = new ZaznamDT();
                z.Znacka = buff[pos + 4];
                z.Data = new byte[delka - DelkaHlavickyZaznamuDT];
                Buffer.BlockCopy(buff, pos + DelkaHlavickyZaznamuDT, z.Data, 0, z.Data.Length);
                ret.Add(z);
                pos += (int)delka;
            }
            return ret;
        }

        /// <summary>Payload of the last record with one of the tags, or null.</summary>
        static byte[] PosledniZaznamDT(List<ZaznamDT> zaznamy, params byte[] znacky)
        {
            foreach (byte znacka in znacky)
            {
                for (int i = zaznamy.Count - 1; i >= 0; i--)
                {
                    if (zaznamy[i].Znacka == znacka)
                        return zaznamy[i].Data;
                }
            }
            return null;
        }

        /// <summary>The constant block (identification of the station) stored in the stream, or null.</summary>
        public static byte[] CreateArrayKonstParametersFromStreamDT(Stream stream)
        {
            return PosledniZaznamDT(NactiZaznamyDT(stream), ZnackaDTKonstanty);
        }

        /// <summary>The constant parameters stored in the stream, or null when it holds none.</summary>
        public static SYSTEMDATAKONST CreateConstParametersFromDT(Stream stream)
        {
            byte[] konst = CreateArrayKonstParametersFromStreamDT(stream);
            return konst == null ? null : new SYSTEMDATAKONST(konst);
        }

        /// <summary>
        /// The parameter image stored in the stream (UInt16 length first): the one read from the
        /// device, or the saved one when the stream holds no read image. Null when there is none.
        /// </summary>
        public static byte[] CreateArrayParametersFromStreamDT(Stream stream)
        {
            return CreateArrayParametersFromStreamDT(stream, false);
        }

        /// <summary>As CreateArrayParametersFromStreamDT; savedParameters prefers the saved image.</summary>
        public static byte[] CreateArrayParametersFromStreamDT(Stream stream, bool savedParameters)
        {
            List<ZaznamDT> zaznamy = NactiZaznamyDT(stream);
            byte[] amem = savedParameters
                ? PosledniZaznamDT(zaznamy, ZnackaDTParametryUlozene, ZnackaDTParametry)
                : PosledniZaznamDT(zaznamy, ZnackaDTParametry, ZnackaDTParametryUlozene);
            if (amem == null || amem.Length < 2)
                return null;
            return amem;
        }

        /// <summary>
        /// The parameter tree of the station in the stream (its constant block and parameter
        /// image). Null when the stream does not hold both.
        /// </summary>
        public static TreeStructure CreateTreeStructureFromDT(Stream stream)
        {
            return CreateTreeStructureFromDT(stream, false);
        }

        /// <summary>As CreateTreeStructureFromDT; savedParameters builds it from the saved image.</summary>
        public static TreeStructure CreateTreeStructureFromDT(Stream stream, bool savedParameters)
        {
            byte[] konst = CreateArrayKonstParametersFromStreamDT(stream);
            byte[] amem = CreateArrayParametersFromStreamDT(stream, savedParameters);
            if (konst == null || amem == null)
                return null;
            return CreateTreeStructureFromArray(konst, amem);
        }

        /// <summary>
        /// Builds the three-level tree: the SYSTEMDATA root, the devices at level 1 and their
        /// quantities at level 2, as the structure header of the image lists them. A node whose data
        /// cannot be created is not attached. Null when the arrays are missing.
        /// </summary>
        public static TreeStructure CreateTreeStructureFromArray(byte[] constparam, byte[] amem)
        {
            if (constparam == null || amem == null || amem.Length < 2)
                return null;

            int iadrofs = 0;
            TreeStructure strom = new TreeStructure();
            STRKTPARAMETRU strkt = new STRKTPARAMETRU(amem, ref iadrofs, false);
            SYSTEMDATAKONST konst = new SYSTEMDATAKONST(constparam);
            strom.StrktParametru = strkt;
            strom.KonstParametry = konst;

            TreeNodeStructure uzel0 = new TreeNodeStructure();
            uzel0.Tag = new SYSTEMDATA(amem, konst, strkt);
            ((OBJEKTDATA)uzel0.Tag).OwnerTreeStructure = strom;
            ((OBJEKTDATA)uzel0.Tag).OwnerTreeNodeStructure = uzel0;
            uzel0.Level = 0;

            // Uroven2 is one flat list across all devices, taken in order by each device's
            // PocetVelicin; a quantity that fails still uses up its slot.
            int index2 = 0;
            for (int i = 0; i < strkt.Uroven0.PocetZarizeni; i++)
            {
                TreeNodeStructure uzel1 = new TreeNodeStructure(uzel0);
                try
                {
                    uzel1.Tag = CreateClassData(KopieZaznamu(amem, strkt.Uroven1[i].AdresaDat), 0, uzel0.Tag, amem, konst, strkt);
                    if (uzel1.Tag != null)
                    {
                        ((OBJEKTDATA)uzel1.Tag).OwnerTreeStructure = strom;
                        ((OBJEKTDATA)uzel1.Tag).OwnerTreeNodeStructure = uzel1;
                        uzel1.Level = 1;
                        for (int j = 0; j < strkt.Uroven1[i].PocetVelicin; j++)
                        {
                            TreeNodeStructure uzel2 = new TreeNodeStructure(uzel1);
                            try
                            {
                                uzel2.Tag = CreateClassData(KopieZaznamu(amem, strkt.Uroven2[index2].AdresaDat), 0, uzel1.Tag, amem, konst, strkt);
                                if (uzel2.Tag != null)
                                {
                                    ((OBJEKTDATA)uzel2.Tag).OwnerTreeStructure = strom;
                                    ((OBJEKTDATA)uzel2.Tag).OwnerTreeNodeStructure = uzel2;
                                    uzel2.Level = 2;
                                }
                            }
                            catch (Exception ex)
                            {
                                System.Diagnostics.Trace.WriteLine(ex);
                                uzel2.Tag = null;
                            }
                            finally
                            {
                                index2++;
                                if (uzel2.Tag != null) uzel1.Nodes.Add(uzel2);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex);
                    uzel1.Tag = null;
                }
                finally
                {
                    if (uzel1.Tag != null) uzel0.Nodes.Add(uzel1);
                }
            }

            strom.Nodes.Add(uzel0);
            PojmenujUzly(strom);
            strkt.PoradiZobrazeni.UpdateString(strom);
            if (strom.SelectedNode == null)
                strom.SelectedNode = uzel0;
            return strom;
        }

        /// <summary>
        /// A copy of the record at adresa of the image (its UInt16 length first) with 4096 zero
        /// bytes after it, so that a class reading fields past a short record finds zeros.
        /// </summary>
        static byte[] KopieZaznamu(byte[] amem, long adresa)
        {
            int delka = BitConverter.ToUInt16(amem, (int)adresa);
            byte[] ret = new byte[delka + 4096];
            Buffer.BlockCopy(amem, (int)adresa, ret, 0, Math.Min(delka, amem.Length - (int)adresa));
            return ret;
        }

        /// <summary>Texts, names, marks and type indexes of the nodes of a new tree.</summary>
        static void PojmenujUzly(TreeStructure strom)
        {
            TreeNodeStructure uzel0 = strom.Nodes[0];
            uzel0.Text = DejNazevZarizeni(uzel0.Tag, 0);
            uzel0.Name = uzel0.Text;
            Dictionary<byte, int> indexy = new Dictionary<byte, int>();
            foreach (TreeNodeStructure uzel1 in uzel0.Nodes)
            {
                uzel1.Text = DejNazevZarizeni(uzel1.Tag, 0);
                uzel1.Name = uzel1.Text;
                uzel1.IndexBc = DalsiIndex(indexy, ((OBJEKTDATA)uzel1.Tag).Typ);
                foreach (TreeNodeStructure uzel2 in uzel1.Nodes)
                {
                    uzel2.Mark = DejCelouZnackuPromennych(uzel2.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI_KONCOVKA_VSTUP, uzel0, false);
                    uzel2.Name = DejNazev(uzel2.Tag);
                    uzel2.Text = uzel2.Mark + " " + uzel2.Name;
                    uzel2.ID = uzel2.Mark;
                    uzel2.IndexBc = DalsiIndex(indexy, ((OBJEKTDATA)uzel2.Tag).Typ);
                }
            }
        }

        static int DalsiIndex(Dictionary<byte, int> indexy, byte typ)
        {
            int index;
            indexy.TryGetValue(typ, out index);
            indexy[typ] = index + 1;
            return index;
        }

        /// <summary>
        /// True when the CRC at the end of the parameter image is right. The image starts with its
        /// UInt16 length L, which counts the CRC; the CRC (GetCRC over bytes 0 to L - 2) is stored
        /// in the last two bytes, low byte first.
        /// </summary>
        public static bool IsOkParametersCRCFromArray(byte[] amem)
        {
            if (amem == null || amem.Length < 4)
                return false;
            int delka = BitConverter.ToUInt16(amem, 0);
            if (delka < 4 || delka > amem.Length)
                return false;
            // GetCRC checks the CRC stored after the bytes it covers; it works on a copy, so that
            // the image of the caller stays as it is.
            byte[] kopie = new byte[delka];
            Buffer.BlockCopy(amem, 0, kopie, 0, delka);
            ushort crc = 0;
            return GetCRC((ushort)(delka - 2), kopie, -1, ref crc, false);
        }

        /// <summary>
        /// Device time of the last logged time packet (tag 0x6C) of the stream: seconds, minutes,
        /// hours (flags in the top two bits), day, month and year in BCD. Null when there is none.
        /// </summary>
        public static DateTime? CreateTimeFromReceivedStream(Stream stream)
        {
            List<ZaznamDT> zaznamy = NactiZaznamyDT(stream);
            for (int i = zaznamy.Count - 1; i >= 0; i--)
            {
                if (zaznamy[i].Znacka != ZnackaDTPaket || zaznamy[i].Data.Length < 6)
                    continue;
                DateTime? cas = CasZBcd(zaznamy[i].Data, 0);
                if (cas != null)
                    return cas;
            }
            return null;
        }

        /// <summary>A time stored as 6 BCD bytes (as Communication packs it), or null when invalid.</summary>
        static DateTime? CasZBcd(byte[] buff, int offset)
        {
            if (buff == null || offset < 0 || offset + 6 > buff.Length)
                return null;
            try
            {
                return new DateTime(2000 + HexToBcd(buff[offset + 5]) % 100, HexToBcd(buff[offset + 4]), HexToBcd(buff[offset + 3]),
                    HexToBcd((byte)(buff[offset + 2] & 0x3F)), HexToBcd(buff[offset + 1]), HexToBcd(buff[offset]));
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        /// <summary>The registration that a device sends when it calls in over GPRS.</summary>
        public static REGISTRACEGPRSDATA CreateRegistraceGprsDataFromArray(byte[] buff)
        {
            if (buff == null)
                return null;
            return new REGISTRACEGPRSDATA(buff, 0);
        }

        /// <summary>
        /// Length in bytes of the parts of CTR object ind that mask asks for: qualifier (1 byte),
        /// value, access descriptor (2 bytes) and default value. With onlyValue only the value.
        /// </summary>
        public static int GetObjectIndLength(long ind, byte mask, bool onlyValue)
        {
            if (ind < 0 || ind >= CTR_List.Length)
                return 0;
            int hodnota = CTR_List[ind]._Delka;
            if (onlyValue)
                return hodnota;
            int delka = 0;
            if ((mask & (byte)CTR_TYPE_ATTW.CTR_TYPE_QLF) != 0) delka += 1;
            if ((mask & (byte)CTR_TYPE_ATTW.CTR_TYPE_VAL) != 0) delka += hodnota;
            if ((mask & (byte)CTR_TYPE_ATTW.CTR_TYPE_ACCESS) != 0) delka += 2;
            if ((mask & (byte)CTR_TYPE_ATTW.CTR_TYPE_DEF) != 0) delka += hodnota;
            return delka;
        }

        /// <summary>Reading of the parameter tree, as the data layer names it.</summary>
        public partial class ParameterTree
        {
            public static TreeStructure CreateTreeStructureFromDT(Stream stream)
            {
                return PARAM.CreateTreeStructureFromDT(stream);
            }
        }

        /// <summary>Reading of the actual values, as the data layer names it.</summary>
        public partial class ActualValues
        {
            public static ActualStructure CreateActualStructureFromDT(Stream stream, TreeStructure treeStructure)
            {
                return PARAM.CreateActualStructureFromDT(stream, treeStructure);
            }
        }

        /// <summary>
        /// Group of the readers of a whole project (MainForm imports it with using static); the
        /// readers themselves are the static members of PARAM above.
        /// </summary>
        public partial class CompleteProject
        {
        }

        #endregion

        #region Archive blocks

        /// <summary>One archive block of the stream: its header and the raw records after it.</summary>
        class BlokArchivuDT
        {
            public HLAVICKAARCHIVUDT Hlavicka;
            public byte[] Zaznamy;
        }

        /// <summary>The blocks of archive cislo (0xFF: actual values) in the order of the stream.</summary>
        static List<BlokArchivuDT> NactiBlokyArchivu(Stream stream, byte cislo)
        {
            List<BlokArchivuDT> ret = new List<BlokArchivuDT>();
            foreach (ZaznamDT z in NactiZaznamyDT(stream))
            {
                if (z.Znacka != ZnackaDTOkamziteHodnoty && z.Znacka != ZnackaDTArchiv0 && z.Znacka != ZnackaDTArchiv
                    && z.Znacka != ZnackaDTArchiv0Rozsireny && z.Znacka != ZnackaDTArchivRozsireny)
                    continue;
                if (z.Data.Length < DelkaHlavickyArchivuDT - DelkaHlavickyZaznamuDT)
                    continue;
                // The old parameter table shares tags 104 and 124; its payload starts with 252.
                if ((z.Znacka == ZnackaDTArchiv0 || z.Znacka == ZnackaDTArchiv0Rozsireny) && z.Data[0] == ZnackaDTStareParametry)
                    continue;
                byte[] hlavicka = new byte[DelkaHlavickyArchivuDT];
                Buffer.BlockCopy(BitConverter.GetBytes((uint)(z.Data.Length + DelkaHlavickyZaznamuDT)), 0, hlavicka, 0, 4);
                hlavicka[4] = z.Znacka;
                Buffer.BlockCopy(z.Data, 0, hlavicka, DelkaHlavickyZaznamuDT, DelkaHlavickyArchivuDT - DelkaHlavickyZaznamuDT);
                BlokArchivuDT blok = new BlokArchivuDT();
                blok.Hlavicka = new HLAVICKAARCHIVUDT();
                blok.Hlavicka.FromBuff(hlavicka, 0);
                if (blok.Hlavicka.CisloArchivuDT != cislo)
                    continue;
                blok.Zaznamy = new byte[z.Data.Length - (DelkaHlavickyArchivuDT - DelkaHlavickyZaznamuDT)];
                Buffer.BlockCopy(z.Data, DelkaHlavickyArchivuDT - DelkaHlavickyZaznamuDT, blok.Zaznamy, 0, blok.Zaznamy.Length);
                ret.Add(blok);
            }
            return ret;
        }

        /// <summary>
        /// The records of a block: offsets and lengths. Archive 5 has records of their own length
        /// (UInt16 at +10); the others records of equal length (data length / record count).
        /// </summary>
        static List<KeyValuePair<int, int>> RozdelZaznamy(BlokArchivuDT blok, byte archiv)
        {
            List<KeyValuePair<int, int>> ret = new List<KeyValuePair<int, int>>();
            byte[] d = blok.Zaznamy;
            if (archiv == (byte)ARCHIVETYPE.ARCHIVNASTAVENI)
            {
                int pos = 0;
                while (pos + 12 <= d.Length)
                {
                    int delka = BitConverter.ToUInt16(d, pos + 10);
                    if (delka < 12 || pos + delka > d.Length)
                        break;
                    ret.Add(new KeyValuePair<int, int>(pos, delka));
                    pos += delka;
                }
                return ret;
            }
            uint pocet = (uint)blok.Hlavicka.PocetZaznamuDT;
            if (pocet == 0)
                return ret;
            int delkaZaznamu = (int)(d.Length / pocet);
            if (delkaZaznamu < DelkaHlavickyZaznamuArchivu)
                return ret;
            for (int i = 0; i < pocet; i++)
                ret.Add(new KeyValuePair<int, int>(i * delkaZaznamu, delkaZaznamu));
            return ret;
        }

        /// <summary>Bytes in front of the data of an archive record: UInt32 record number, 6 BCD bytes of time.</summary>
        const int DelkaHlavickyZaznamuArchivu = 10;

        /// <summary>
        /// The quantities (level-2 nodes, in tree order) whose values archive archiv stores, each
        /// as an 8-byte double after the status of the record.
        /// </summary>
        static List<TreeNodeStructure> DejVelicinyArchivu(TreeStructure strom, byte archiv)
        {
            List<TreeNodeStructure> ret = new List<TreeNodeStructure>();
            if (strom == null)
                return ret;
            for (int i = 0; i < strom.GetNodeCount(true); i++)
            {
                TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                if (uzel.Level != 2 || !(uzel.Tag is OBJEKTDATA))
                    continue;
                VLASTNOSTITYPU v = DejVlastnostiTypu(((OBJEKTDATA)uzel.Tag).Typ);
                bool pridat;
                switch (archiv)
                {
                    case (byte)ARCHIVETYPE.ARCHIVEXTREMU:
                    case (byte)ARCHIVETYPE.ARCHIVDATOVY:
                    case (byte)ARCHIVETYPE.OKAMZITEHODNOTY:
                        pridat = v.MajiOkamzitouHodnotu;
                        break;
                    case (byte)ARCHIVETYPE.ARCHIVBINARNI:
                        pridat = v.MajiBinarniOkamzitouHodnotu;
                        break;
                    case (byte)ARCHIVETYPE.ARCHIVDENNI:
                        pridat = v.VelicinaProDenniArchiv;
                        break;
                    case (byte)ARCHIVETYPE.ARCHIVMESICNI:
                        pridat = v.VelicinaProMesicniArchiv;
                        break;
                    case (byte)ARCHIVETYPE.ARCHIVFAKTURACNI:
                        pridat = v.VelicinaProFakturacniArchiv;
                        break;
                    default:
                        pridat = false;
                        break;
                }
                if (pridat)
                    ret.Add(uzel);
            }
            return ret;
        }

        /// <summary>Status bytes at the start of the record data: two DWORDs in the status archive, one elsewhere.</summary>
        static int DelkaStatusuArchivu(byte archiv)
        {
            return archiv == (byte)ARCHIVETYPE.ARCHIVSTATUSU ? 8 : 4;
        }

        static ulong CtiStatus(byte[] d, int pos, int delka)
        {
            if (delka == 8)
                return ((ulong)BitConverter.ToUInt32(d, pos) << 32) | BitConverter.ToUInt32(d, pos + 4);
            return BitConverter.ToUInt32(d, pos);
        }

        static string HexText(byte[] d, int pos, int delka)
        {
            if (delka <= 0)
                return string.Empty;
            return BitConverter.ToString(d, pos, delka).Replace("-", string.Empty);
        }

        static string UnikatniNazevSloupce(List<ArchiveColumnStructure> sloupce, string nazev)
        {
            string ret = string.IsNullOrEmpty(nazev) ? "?" : nazev;
            for (int i = 2; sloupce.Exists(c => string.Equals(c.ColumnName, ret, StringComparison.OrdinalIgnoreCase)); i++)
                ret = nazev + "_" + i;
            return ret;
        }

        static string TextHodnoty(double hodnota, object data)
        {
            int desetiny = -1;
            if (data is VELICINAJEDNDESETINYDATA)
                desetiny = Convert.ToInt32(((VELICINAJEDNDESETINYDATA)data).Desetiny);
            if (desetiny >= 0 && desetiny <= 15)
                return hodnota.ToString("F" + desetiny, CultureInfo.CurrentCulture);
            return hodnota.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Column of an archive structure (name and type of the values).
        /// </summary>
        public partial class ArchiveColumnStructure
        {
            public string ColumnName { get; set; }
            public Type DataType { get; set; }
            /// <summary>The quantity of the column, null for the record number, time, status and data.</summary>
            public TreeNodeStructure Node { get; set; }

            public ArchiveColumnStructure(string columnName, Type dataType, TreeNodeStructure node)
            {
                ColumnName = columnName;
                DataType = dataType;
                Node = node;
            }
        }

        /// <summary>One row of an archive structure; Values follow the columns.</summary>
        public partial class ArchiveRowStructure
        {
            public List<object> Values { get; set; }

            public ArchiveRowStructure()
            {
                Values = new List<object>();
            }
        }

        /// <summary>
        /// The records of one archive read from a stream, as rows of values by columns: record
        /// number, time, status, then the archived quantities (or the raw data of archives that
        /// have no quantities). Records of the setup archive give their items as SubRows.
        /// </summary>
        public partial class ArchiveStructure
        {
            public List<ArchiveColumnStructure> Columns { get; set; }
            public List<ArchiveRowStructure> Rows { get; set; }
            public List<ArchiveColumnStructure> SubColumns { get; set; }
            public List<ArchiveRowStructure> SubRows { get; set; }
            public ARCHIVETYPE typArchive;
            public TreeStructure treeStructure;
            public int ColumnIndexOfStatus { get; set; }

            public ArchiveStructure()
            {
                Columns = new List<ArchiveColumnStructure>();
                Rows = new List<ArchiveRowStructure>();
                SubColumns = new List<ArchiveColumnStructure>();
                SubRows = new List<ArchiveRowStructure>();
                ColumnIndexOfStatus = -1;
            }
        }

        /// <summary>
        /// The records of archive typArchivu in the stream with a time from od to doCasu. Null when
        /// the stream holds no block of that archive or the reading was stopped (PrerusitValue).
        /// Values are doubles, or their texts when convertFloatToString.
        /// </summary>
        public static ArchiveStructure CreateArchiveStructureFromDT(TreeStructure treeStructure, MemoryStream stream, ARCHIVETYPE typArchivu, DateTime od, DateTime doCasu, bool convertFloatToString)
        {
            byte archiv = (byte)typArchivu;
            List<BlokArchivuDT> bloky = NactiBlokyArchivu(stream, archiv);
            if (bloky.Count == 0)
                return null;

            ArchiveStructure ret = new ArchiveStructure();
            ret.typArchive = typArchivu;
            ret.treeStructure = treeStructure;

            Type typHodnoty = convertFloatToString ? typeof(string) : typeof(double);
            List<TreeNodeStructure> velicinyArchivu = DejVelicinyArchivu(treeStructure, archiv);
            int delkaStatusu = DelkaStatusuArchivu(archiv);
            bool nastaveni = archiv == (byte)ARCHIVETYPE.ARCHIVNASTAVENI;

            ret.Columns.Add(new ArchiveColumnStructure("Zaznam", typeof(uint), null));
            ret.Columns.Add(new ArchiveColumnStructure("Cas", typeof(DateTime), null));
            if (!nastaveni)
            {
                ret.ColumnIndexOfStatus = ret.Columns.Count;
                ret.Columns.Add(new ArchiveColumnStructure("Status", typeof(ulong), null));
            }
            // Tables are built from the column names, so every name is made unique.
            foreach (TreeNodeStructure uzel in velicinyArchivu)
                ret.Columns.Add(new ArchiveColumnStructure(UnikatniNazevSloupce(ret.Columns, string.IsNullOrEmpty(uzel.Mark) ? uzel.Text : uzel.Mark), typHodnoty, uzel));
            if (velicinyArchivu.Count == 0)
                ret.Columns.Add(new ArchiveColumnStructure("Data", typeof(string), null));
            if (nastaveni)
            {
                ret.SubColumns.Add(new ArchiveColumnStructure("Zaznam", typeof(uint), null));
                ret.SubColumns.Add(new ArchiveColumnStructure("Polozka", typeof(int), null));
                ret.SubColumns.Add(new ArchiveColumnStructure("Data", typeof(string), null));
            }

            int celkem = 0;
            foreach (BlokArchivuDT blok in bloky)
                celkem += blok.Zaznamy.Length;
            int hotovo = 0;

            foreach (BlokArchivuDT blok in bloky)
            {
                byte[] d = blok.Zaznamy;
                foreach (KeyValuePair<int, int> z in RozdelZaznamy(blok, archiv))
                {
                    int pos = z.Key, delka = z.Value;
                    hotovo += delka;
                    if (!OznamPrubeh(celkem > 0 ? (int)(100L * hotovo / celkem) : 100))
                        return null;

                    DateTime? cas = CasZBcd(d, pos + 4);
                    if (cas == null || cas.Value < od || cas.Value > doCasu)
                        continue;

                    ArchiveRowStructure radek = new ArchiveRowStructure();
                    uint cislo = BitConverter.ToUInt32(d, pos);
                    radek.Values.Add(cislo);
                    radek.Values.Add(cas.Value);
                    int data = pos + DelkaHlavickyZaznamuArchivu;
                    int konec = pos + delka;

                    if (nastaveni)
                    {
                        // Setup records: UInt16 record length at +10, then items of a byte length and
                        // that many bytes each.
                        data += 2;
                        int polozka = 0;
                        while (data < konec)
                        {
                            int n = d[data];
                            if (n == 0 || data + 1 + n > konec)
                                break;
                            ArchiveRowStructure sub = new ArchiveRowStructure();
                            sub.Values.Add(cislo);
                            sub.Values.Add(++polozka);
                            sub.Values.Add(HexText(d, data + 1, n));
                            ret.SubRows.Add(sub);
                            data += 1 + n;
                        }
                        radek.Values.Add(HexText(d, pos + 12, konec - pos - 12));
                        ret.Rows.Add(radek);
                        continue;
                    }

                    if (data + delkaStatusu <= konec)
                    {
                        radek.Values.Add(CtiStatus(d, data, delkaStatusu));
                        data += delkaStatusu;
                    }
                    else
                        radek.Values.Add(null);

                    if (velicinyArchivu.Count == 0)
                        radek.Values.Add(HexText(d, data, konec - data));
                    foreach (TreeNodeStructure uzel in velicinyArchivu)
                    {
                        if (data + 8 > konec)
                        {
                            radek.Values.Add(null);
                            continue;
                        }
                        double hodnota = BitConverter.ToDouble(d, data);
                        data += 8;
                        if (convertFloatToString)
                            radek.Values.Add(TextHodnoty(hodnota, uzel.Tag));
                        else
                            radek.Values.Add(hodnota);
                    }
                    ret.Rows.Add(radek);
                }
            }
            return ret;
        }

        #endregion

        #region Actual values

        /// <summary>Common information of one reading of actual values.</summary>
        public partial class ActualInformationStructure
        {
            /// <summary>Device time of the reading.</summary>
            public DateTime Cas { get; set; }

            /// <summary>Status of the station at the reading.</summary>
            public ulong Status { get; set; }
        }

        /// <summary>Actual value of one quantity. Properties, because grids show them.</summary>
        public partial class ActualNodeStructure
        {
            public string Mark { get; set; }
            public string Name { get; set; }
            public string ValueString { get; set; }
            public string Unit { get; set; }
            public string State { get; set; }
            public string Status { get; set; }
            public DateTime? TimeStamp { get; set; }
            public string TimeStampString { get; set; }
            public uint AddrVis { get; set; }
            /// <summary>Value as read; null when the stream held none.</summary>
            public double? Value { get; set; }
            /// <summary>The quantity data (OBJEKTDATA), its device and the system.</summary>
            public object Tag { get; set; }
            public object DeviceTag { get; set; }
            public object SystemTag { get; set; }

            public ActualNodeStructure()
            {
                Mark = Name = ValueString = Unit = State = Status = TimeStampString = string.Empty;
            }
        }

        /// <summary>The actual values of a structure, searchable by quantity type and number.</summary>
        public partial class ActualNodeStructureList : List<ActualNodeStructure>
        {
            /// <summary>The value of the quantity with type typ and number cislo, or null.</summary>
            public ActualNodeStructure GetActualNodeStructure(byte typ, byte cislo)
            {
                foreach (ActualNodeStructure node in this)
                {
                    OBJEKTDATA data = node.Tag as OBJEKTDATA;
                    if (data != null && data.Typ == typ && data is OBJEKTCISLODATA && Convert.ToInt32(((OBJEKTCISLODATA)data).Cislo) == cislo)
                        return node;
                }
                return null;
            }
        }

        /// <summary>Actual values of the quantities of a tree and the time they were read.</summary>
        public partial class ActualStructure
        {
            public ActualNodeStructureList Nodes { get; set; }

            public ActualInformationStructure ActualInformation { get; set; }

            public ActualStructure()
            {
                Nodes = new ActualNodeStructureList();
                ActualInformation = new ActualInformationStructure();
                ActualInformation.Cas = DateTime.Now;
            }
        }

        /// <summary>
        /// The actual values in the stream for the quantities of treeStructure: the last block of
        /// archive 0xFF (record number, BCD time, UInt32 status, then an 8-byte double per quantity
        /// that has an actual value, in tree order). Without such a block the quantities are listed
        /// without values. Null without a tree.
        /// </summary>
        public static ActualStructure CreateActualStructureFromDT(Stream stream, TreeStructure treeStructure)
        {
            if (treeStructure == null || treeStructure.Nodes.Count == 0)
                return null;

            ActualStructure ret = new ActualStructure();
            List<TreeNodeStructure> veliciny = DejVelicinyArchivu(treeStructure, (byte)ARCHIVETYPE.OKAMZITEHODNOTY);
            List<BlokArchivuDT> bloky = NactiBlokyArchivu(stream, (byte)ARCHIVETYPE.OKAMZITEHODNOTY);

            byte[] d = null;
            int data = 0, konec = 0;
            if (bloky.Count > 0)
            {
                BlokArchivuDT blok = bloky[bloky.Count - 1];
                List<KeyValuePair<int, int>> zaznamy = RozdelZaznamy(blok, (byte)ARCHIVETYPE.OKAMZITEHODNOTY);
                if (zaznamy.Count == 0 && blok.Zaznamy.Length >= DelkaHlavickyZaznamuArchivu)
                    zaznamy.Add(new KeyValuePair<int, int>(0, blok.Zaznamy.Length));
                if (zaznamy.Count > 0)
                {
                    KeyValuePair<int, int> z = zaznamy[zaznamy.Count - 1];
                    d = blok.Zaznamy;
                    DateTime? cas = CasZBcd(d, z.Key + 4);
                    if (cas != null)
                        ret.ActualInformation.Cas = cas.Value;
                    data = z.Key + DelkaHlavickyZaznamuArchivu;
                    konec = z.Key + z.Value;
                    if (data + 4 <= konec)
                    {
                        ret.ActualInformation.Status = BitConverter.ToUInt32(d, data);
                        data += 4;
                    }
                }
            }
            else
            {
                DateTime? cas = CreateTimeFromReceivedStream(stream);
                if (cas != null)
                    ret.ActualInformation.Cas = cas.Value;
            }

            object system = treeStructure.Nodes[0].Tag;
            foreach (TreeNodeStructure uzel in veliciny)
            {
                ActualNodeStructure a = new ActualNodeStructure();
                a.Mark = uzel.Mark;
                a.Name = uzel.Name;
                a.Tag = uzel.Tag;
                a.DeviceTag = uzel.Parent != null ? uzel.Parent.Tag : null;
                a.SystemTag = system;
                if (uzel.Tag is VELICINADATA)
                    a.AddrVis = Convert.ToUInt32(((VELICINADATA)uzel.Tag).IDVDatabazi);
                if (uzel.Tag is VELICINAJEDNDESETINYDATA)
                    a.Unit = ArrayStringJazykFromTo.getString(((VELICINAJEDNDESETINYDATA)uzel.Tag).Jednotky);
                if (d != null && data + 8 <= konec)
                {
                    double hodnota = BitConverter.ToDouble(d, data);
                    a.Value = hodnota;
                    a.ValueString = TextHodnoty(hodnota, uzel.Tag);
                    a.TimeStamp = ret.ActualInformation.Cas;
                    data += 8;
                }
                ret.Nodes.Add(a);
            }
            return ret;
        }

        #endregion

        #region Adjustment, status and diagnostics

        /// <summary>Gain (Digit) and offset read from the transmitter at Address.</summary>
        public partial class AdjustStructure
        {
            public byte Address { get; set; }
            public float Digit { get; set; }
            public float Offset { get; set; }

            public AdjustStructure(byte address, float digit, float offset)
            {
                Address = address;
                Digit = digit;
                Offset = offset;
            }
        }

        /// <summary>One error or warning of the station status: actual state and accumulated state.</summary>
        public partial class StatusItemStructure
        {
            public string Name { get; set; }
            public string ValueString { get; set; }
            public string ValueStringSUM { get; set; }
        }

        /// <summary>Errors and warnings of the station status.</summary>
        public partial class StatusStructure
        {
            public List<StatusItemStructure> Errors { get; set; }
            public List<StatusItemStructure> Warnings { get; set; }

            public StatusStructure()
            {
                Errors = new List<StatusItemStructure>();
                Warnings = new List<StatusItemStructure>();
            }
        }

        /// <summary>One earlier occurrence of a diagnostic.</summary>
        public partial class DiagnosticsHistoryStructure
        {
            public string ValueString { get; set; }
            public string TimeString { get; set; }
        }

        /// <summary>One diagnostic: its value, the time of its last change, whether it is active, and its history.</summary>
        public partial class DiagnosticsItemStructure
        {
            public string Name { get; set; }
            public string Value { get; set; }
            public string TimeString { get; set; }
            public bool State { get; set; }
            public List<DiagnosticsHistoryStructure> DiagnosticsHistory { get; set; }

            public DiagnosticsItemStructure()
            {
                DiagnosticsHistory = new List<DiagnosticsHistoryStructure>();
            }
        }

        /// <summary>The diagnostics of a station.</summary>
        public partial class DiagnosticsStructure
        {
            public List<DiagnosticsItemStructure> Diagnostics { get; set; }

            public DiagnosticsStructure()
            {
                Diagnostics = new List<DiagnosticsItemStructure>();
            }
        }

        #endregion
    }
}
