using System;
using System.Windows.Forms;
using GarvoTo;
using static GarvoTo.PARAM;

namespace JalnoNor
{
    public partial class Views
    {
        /// <summary>
        /// Creates a new object of type Typ in the tree of treeView (its Tag is the TreeStructure)
        /// and shows it: a node in the tree view, which is left selected, and for a quantity an
        /// item in the list view.
        /// A device (ZARIZENIDATA, MODEMDATA) goes under the system. A map may also go under the
        /// system when the system is selected. Any other quantity goes under the selected device,
        /// or under the device of a selected quantity; with the system selected, under its first
        /// device. Nothing is created when there is no such node.
        /// Vstup is the zero-based input of a quantity, Nazev its own name (empty: the name of its
        /// type). TypVeliciny is the kind of the quantity within its type (1: the UNI flow of
        /// CreateTreeListNode(..., JePrutokUNI)); the records keep no field for it, so it is not
        /// stored. Hromadne is true when the caller adds many nodes and refreshes the list view
        /// itself at the end: the list view is then left untouched.
        /// </summary>
        static public void CreateTreeListNode(TreeView treeView, ListView listView, byte Typ, byte Vstup, string Nazev, byte TypVeliciny, bool Hromadne)
        {
            if (treeView == null) return;
            TreeStructure strkt = treeView.Tag as TreeStructure;
            if (strkt == null || strkt.Nodes.Count == 0 || treeView.Nodes.Count == 0) return;

            TreeNodeStructure koren = strkt.Nodes[0];
            // A device is read as a record under the system, so that its type gets the device
            // class; any other object is a new record of its type.
            OBJEKTDATA objekt;
            if (DejVlastnostiTypu(Typ).KomunikujiciZarizeni)
                objekt = (OBJEKTDATA)CreateClassData(new byte[] { OBJEKTDATA.DelkaHlavicky, 0, Typ }, 0, koren.Tag, null, strkt.KonstParametry, strkt.StrktParametru);
            else
                objekt = (OBJEKTDATA)CreateClassData(Typ, strkt);

            // urceni rodice noveho uzlu
            TreeNode vybrany = treeView.SelectedNode ?? treeView.Nodes[0];
            TreeNodeStructure rodic;
            if (objekt is ZARIZENIDATA || objekt is MODEMDATA)
                rodic = koren;
            else if (vybrany.Level == 0)
            {
                if (JeMapa(objekt)) rodic = koren;
                else rodic = koren.Nodes.Count > 0 ? koren.Nodes[0] : null;
            }
            else if (vybrany.Level == 1)
                rodic = ((OBJEKTDATA)vybrany.Tag).OwnerTreeNodeStructure;
            else
                rodic = ((OBJEKTDATA)vybrany.Parent.Tag).OwnerTreeNodeStructure;
            if (rodic == null || rodic.Tag == null) return;

            objekt.Parent = rodic.Tag;
            objekt.KonstParametry = strkt.KonstParametry;
            objekt.OwnerTreeStructure = strkt;

            // cislo (adresa) mezi objekty stejneho typu a identifikace v databazi
            if (objekt is OBJEKTCISLODATA)
                ((OBJEKTCISLODATA)objekt).Cislo = DejVolneCislo(strkt, Typ);
            if (objekt is ZARIZENIDATA)
                ((ZARIZENIDATA)objekt).Adresa = DejVolneCislo(strkt, Typ);
            if (objekt is VELICINADATA)
            {
                ((VELICINADATA)objekt).Vstup = Vstup;
                ((VELICINADATA)objekt).IDVDatabazi = DejVolneIDVDatabazi(strkt);
            }
            if (objekt is OBJEKTCISLODATA && !string.IsNullOrEmpty(Nazev))
                ArrayStringJazykFromTo.getArray(((OBJEKTCISLODATA)objekt).Nazev, Nazev);

            // uzel struktury
            TreeNodeStructure uzel = new TreeNodeStructure(rodic);
            uzel.Tag = objekt;
            objekt.OwnerTreeNodeStructure = uzel;
            uzel.IndexBc = PocetUzluTypu(koren, Typ);
            if (uzel.Level == 1)
            {
                uzel.Text = DejNazevZarizeni(objekt, 0);
                uzel.Name = uzel.Text;
            }
            else
            {
                uzel.Mark = DejCelouZnackuPromennych(objekt, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI_KONCOVKA_VSTUP, koren, false);
                uzel.Name = DejNazev(objekt);
                uzel.Text = uzel.Mark + " " + uzel.Name;
                uzel.ID = uzel.Mark;
            }
            rodic.Nodes.Add(uzel);
            // The structure header no longer fits the tree, as after DetachNodeFromStructure.
            strkt.StrktParametru = new STRKTPARAMETRU();

            // uzel stromu
            TreeNode treeNode = new TreeNode();
            treeNode.Tag = objekt;
            uzel.TreeViewNode = treeNode;
            treeNode.ImageKey = DejTypIcony(Typ, strkt.KonstParametry == null ? 0 : (int)strkt.KonstParametry.VariantaPristroje, strkt.KonstParametry == null ? 0 : (int)strkt.KonstParametry.oem).ToString();
            treeNode.SelectedImageKey = treeNode.ImageKey;
            treeNode.Text = uzel.Text;
            TreeNode rodicTreeNode = rodic.TreeViewNode as TreeNode ?? treeView.Nodes[0];
            if (treeView.InvokeRequired)
                treeView.Invoke(new AddTreeViewNode(AddTreeViewNodeMethod), new Object[] { treeView, rodicTreeNode, treeNode });
            else
                AddTreeViewNodeMethod(treeView, rodicTreeNode, treeNode);
            treeView.SelectedNode = treeNode;

            // polozka seznamu velicin
            if (Hromadne || listView == null || uzel.Level != 2) return;
            ListViewItem lvi = new ListViewItem(DejCelouZnackuPromennych(objekt, MODDEJCELOUZNACKUPROMENNYCH.ZNACKA_1_CISLO__NAZEV, koren, false), 0);
            lvi.SubItems.Add(DejNazev(objekt));
            if (!DejVlastnostiTypu(Typ).VelicinyBezHodnoty && objekt is VELICINADATA)
                lvi.SubItems.Add(((VELICINADATA)objekt).IDVDatabazi.ToString());
            else
                lvi.SubItems.Add(string.Empty);
            lvi.Tag = objekt;
            lvi.ImageKey = DejTypIcony(Typ).ToString();
            if (listView.InvokeRequired)
                listView.Invoke(new AddListViewItem(AddListViewItemMethod), listView, lvi);
            else
                AddListViewItemMethod(listView, lvi);
            listView.Sort();
        }

        /// <summary>The maps and time windows, which may also stand directly under the system.</summary>
        static private bool JeMapa(OBJEKTDATA objekt)
        {
            return objekt is MODBUSMAPADATA || objekt is VOLANIMAPADATA || objekt is QUICKBUTTONMAPADATA
                || objekt is SMSCTRMAPADATA || objekt is SMSTXTMAPADATA || objekt is OKNODATA || objekt is OKNOTARIFNOVYDATA;
        }

        /// <summary>
        /// The lowest number (Cislo of a quantity, Adresa of a device) that no other object of the
        /// type has in the tree: objects are addressed by Typ + number * 256 across the station.
        /// </summary>
        static private byte DejVolneCislo(TreeStructure strkt, byte Typ)
        {
            bool[] obsazeno = new bool[256];
            for (int i = 0; i < strkt.GetNodeCount(true); i++)
            {
                OBJEKTDATA o = strkt.GetTreeNodeAbsoluteIndex(i).Tag as OBJEKTDATA;
                if (o == null || o.Typ != Typ) continue;
                if (o is OBJEKTCISLODATA) obsazeno[((OBJEKTCISLODATA)o).Cislo] = true;
                else if (o is ZARIZENIDATA) obsazeno[((ZARIZENIDATA)o).Adresa] = true;
            }
            for (int i = 0; i < obsazeno.Length; i++)
                if (!obsazeno[i]) return (byte)i;
            return 255;
        }

        /// <summary>One above the highest identifier of a quantity in the database of archives.</summary>
        static private uint DejVolneIDVDatabazi(TreeStructure strkt)
        {
            uint max = 0;
            for (int i = 0; i < strkt.GetNodeCount(true); i++)
            {
                VELICINADATA v = strkt.GetTreeNodeAbsoluteIndex(i).Tag as VELICINADATA;
                if (v != null && v.IDVDatabazi > max) max = v.IDVDatabazi;
            }
            return max + 1;
        }

        /// <summary>How many nodes below koren hold an object of the type.</summary>
        static private int PocetUzluTypu(TreeNodeStructure koren, byte Typ)
        {
            int pocet = 0;
            foreach (TreeNodeStructure n in koren.Nodes)
            {
                if (n.Tag is OBJEKTDATA && ((OBJEKTDATA)n.Tag).Typ == Typ) pocet++;
                pocet += PocetUzluTypu(n, Typ);
            }
            return pocet;
        }
    }
}
