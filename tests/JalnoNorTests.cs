/*
 * Tests the JalnoNor views against the station tree from ParamTests.Strom, read back from its
 * parameter image through Views.SetTreeListViewFromArray. The constructor creates a new SQL CE
 * database holding an empty Export_VersionOEM table and points the static
 * PARAM.T_DB2ConnectionStringName at it. It also shows one form carrying the shared TreeView,
 * ListView and PropertyGrid. Dispose restores the connection string and deletes the file. Tests
 * reach private members of Views and its nested forms by reflection through Priv, Pole and NP, and
 * drive the grid editors through the small Kontext and Sluzba classes. Because the connection
 * string is static state, the collection turns off parallel runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing.Design;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GarvoTo;
using JalnoNor;
using Xunit;
using static GarvoTo.PARAM;

namespace Tests
{
    /// <summary>
    /// The tests below point PARAM.T_DB2ConnectionStringName (the OEM table the icons are read from)
    /// at a database of their own, so they run alone.
    /// </summary>
    [CollectionDefinition("JalnoNor", DisableParallelization = true)]
    public class JalnoNorCollection { }

    /// <summary>JalnoNor: the tree and list of a station, the tables of read values, the property grid's editors and the map forms.</summary>
    [Collection("JalnoNor")]
    public class JalnoNorTests : IDisposable
    {
        /// <summary>
        /// Flags for the private instance fields and methods that Pole, the message box check and
        /// the dialog tests read or invoke by reflection.
        /// </summary>
        const BindingFlags NP = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly string oemDb;
        /// <summary>
        /// The connection string that was in force before the constructor ran; Dispose puts it back
        /// so later code sees the program's own database again.
        /// </summary>
        readonly string oldOem;
        /// <summary>
        /// Parent of the tree, list and grid; Dispose of the form also disposes these three
        /// controls.
        /// </summary>
        readonly Form form = new Form();
        readonly TreeView tv = new TreeView();
        readonly ListView lv = new ListView();
        readonly PropertyGrid pg = new PropertyGrid();

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with its own empty OEM
        /// database and a fresh form.
        /// </summary>
        public JalnoNorTests()
        {
            // A failed database open would otherwise wait for an answer to its dialog.
            Environment.SetEnvironmentVariable("TELEMETRY_NO_DIALOGS", "1");
            // The GUID in the file name keeps runs apart, and CreateDatabase below would fail on
            // an existing file.
            oemDb = Path.Combine(Path.GetTempPath(), "T7_oem_" + Guid.NewGuid().ToString("N") + ".sdf");
            new SqlCeEngine("Data Source=" + oemDb).CreateDatabase();
            // Saved before it is overwritten; from here on, every PARAM read of the OEM table goes
            // to this file.
            oldOem = T_DB2ConnectionStringName;
            T_DB2ConnectionStringName = "Datasource=" + oemDb;
            // Only the ID column; the first test inserts a row and then deletes it to get both
            // answers of the icon look-up.
            Sql("CREATE TABLE Export_VersionOEM (ID int NOT NULL, CONSTRAINT PK_Export_VersionOEM PRIMARY KEY (ID))");
            form.Controls.Add(tv);
            form.Controls.Add(lv);
            form.Controls.Add(pg);
            // Showing the form creates the controls before any test fills them.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            T_DB2ConnectionStringName = oldOem;
            // A file that is still locked is left in the temp folder rather than failing the test.
            try { File.Delete(oemDb); } catch (IOException) { }
        }

        /// <summary>
        /// Runs one statement on the per-test database over its own connection, which is closed
        /// when the using block ends.
        /// </summary>
        void Sql(string prikaz)
        {
            using (var c = new SqlCeConnection("Data Source=" + oemDb))
            {
                c.Open();
                new SqlCeCommand(prikaz, c).ExecuteNonQuery();
            }
        }

        /// <summary>The tree of ParamTests.Strom shown as the program shows it: read back from its parameter image.</summary>
        TreeStructure Zobraz()
        {
            TreeStructure s0 = ParamTests.Strom();
            // The tree is rebuilt from two byte arrays, the constant parameters and the saved
            // parameters, and is not taken from s0. The tests therefore see the objects the views
            // create themselves. The call returns true on success and leaves its TreeStructure in
            // tv.Tag.
            Assert.True(Views.SetTreeListViewFromArray(tv, lv, s0.KonstParametry.ArrayKonstParametry, s0.CreateParametersProperty((byte[])null).ParametersToSaveData));
            return (TreeStructure)tv.Tag;
        }

        /// <summary>
        /// Returns the first object of type T among the children of the first node under the root,
        /// which are the three quantities, or null when none matches.
        /// </summary>
        static T Veliciny<T>(TreeStructure s) where T : OBJEKTDATA
        {
            foreach (TreeNodeStructure n in s.Nodes[0].Nodes[0].Nodes)
                if (n.Tag is T) return (T)n.Tag;
            return null;
        }

        /// <summary>The column names the views use, through the assembly's own look-up (a stand-in).</summary>
        static string Sloupec(int klic)
        {
            // JalnoNor.StringLookup is not public, so its static Get is found by name and invoked
            // with the integer key.
            return (string)typeof(Views).Assembly.GetType("JalnoNor.StringLookup").GetMethod("Get").Invoke(null, new object[] { klic });
        }

        /// <summary>
        /// Builds an empty table whose columns are named, in order, by the looked-up strings of the
        /// keys. Each column has the type object, so any value can be stored in it.
        /// </summary>
        static DataTable Tabulka(params int[] klice)
        {
            var t = new DataTable();
            foreach (int k in klice) t.Columns.Add(Sloupec(k), typeof(object));
            return t;
        }

        // ---- job 1: the tree view, list view and icons of a station

        [Fact]
        public void TreeAndListOfAStationAreBuiltFromItsParameterImage()
        {
            // With one OEM row present, each quantity's ImageKey is expected to match
            // KONST.TypIcony for its type.
            Sql("INSERT INTO Export_VersionOEM (ID) VALUES (1)");
            TreeStructure s = Zobraz();

            Assert.Single(tv.Nodes);
            TreeNode koren = tv.Nodes[0];
            Assert.IsType<SYSTEMDATA>(koren.Tag);
            Assert.Contains("Stanice 1", koren.Text);
            Assert.Single(koren.Nodes);
            // The expected shape is the root system, one device under it and its three quantities:
            // five nodes, which GetNodeCount(true) confirms below.
            Assert.Equal(3, koren.Nodes[0].Nodes.Count);
            // The link runs both ways: each checked TreeNode's object points back, through its
            // owner structure, at that same TreeNode.
            foreach (TreeNode n in new[] { koren, koren.Nodes[0], koren.Nodes[0].Nodes[0], koren.Nodes[0].Nodes[2] })
                Assert.Same(n, ((OBJEKTDATA)n.Tag).OwnerTreeNodeStructure.TreeViewNode);
            foreach (TreeNode n in koren.Nodes[0].Nodes)
                Assert.Equal(KONST.TypIcony[((OBJEKTDATA)n.Tag).Typ].ToString(), n.ImageKey);

            // The list holds the quantities with their identifiers in the archive database.
            Assert.Equal(3, lv.Items.Count);
            // Each item's Tag is one of the three quantity objects, and its third column shows the
            // quantity's archive database identifier.
            foreach (ListViewItem i in lv.Items)
            {
                Assert.Contains(i.Tag, new[] { koren.Nodes[0].Nodes[0].Tag, koren.Nodes[0].Nodes[1].Tag, koren.Nodes[0].Nodes[2].Tag });
                Assert.Equal(((VELICINADATA)i.Tag).IDVDatabazi.ToString(), i.SubItems[2].Text);
            }

            // A quantity is selected before reading back, so the test can check that the selection
            // carries over into the returned structure.
            tv.SelectedNode = koren.Nodes[0].Nodes[1];
            // GetTreeStructureFromTreeView returns the structure the views built: the same node
            // count, selected object and constant parameter instance.
            TreeStructure zpet = Views.GetTreeStructureFromTreeView(tv);
            Assert.Equal(5, zpet.GetNodeCount(true));
            Assert.Same(koren.Nodes[0].Nodes[1].Tag, zpet.SelectedNode.Tag);
            Assert.Same(s.KonstParametry, zpet.KonstParametry);

            // Without a row of the OEM the icon is 0; the icon list has every key, "Ant" included.
            Sql("DELETE FROM Export_VersionOEM");
            // After the delete, the counter type gets icon 0.
            Assert.Equal(0, Views.DejTypIcony((byte)TYPEOBJEKT.CITAC));
            // The image list is disposed after the check; its images are keyed by name.
            using (ImageList il = Views.GetImageList())
            {
                Assert.True(il.Images.ContainsKey("Ant"));
                Assert.True(il.Images.ContainsKey("MULINSDUMMY"));
            }
        }

        [Fact]
        public void NodesAreAddedWhereTheirKindBelongsAndRemoved()
        {
            TreeStructure s = Zobraz();
            TreeNode zarizeni = tv.Nodes[0].Nodes[0];
            uint maxId = 0;
            // Highest archive identifier among the device's quantities; the new counter must get
            // the next one.
            foreach (TreeNode n in zarizeni.Nodes) maxId = Math.Max(maxId, ((VELICINADATA)n.Tag).IDVDatabazi);
            // The number of the existing counter, which the new counter must not reuse.
            byte cisloCitace = Veliciny<CITACDATA>(s).Cislo;

            // A counter goes under the device of the selected quantity, with a free number and the next identifier.
            tv.SelectedNode = zarizeni.Nodes[0];
            // Only the type code is passed; the parent comes from the selected node, and the new
            // node ends up selected.
            Views.CreateTreeListNode(tv, lv, (byte)TYPEOBJEKT.CITAC);
            TreeNode novy = tv.SelectedNode;
            var citac = Assert.IsType<CITACDATA>(novy.Tag);
            Assert.Same(zarizeni, novy.Parent);
            Assert.NotEqual(cisloCitace, citac.Cislo);
            Assert.Equal(maxId + 1, citac.IDVDatabazi);
            // The tree grows from five nodes to six, and the list from three items to four.
            Assert.Equal(6, s.GetNodeCount(true));
            Assert.Equal(4, lv.Items.Count);

            // Called with false, the removal returns true and leaves the device with its three
            // quantities again.
            Assert.True(Views.OdstranitObjekty(novy, false));
            Assert.Equal(5, s.GetNodeCount(true));
            Assert.Equal(3, zarizeni.Nodes.Count);

            // Every map the map form edits is made under the system when the system is selected.
            var mapy = new Dictionary<byte, Type>
            {
                { 89, typeof(VOLANIMAPADATA) }, { 90, typeof(MODBUSMAPADATA) }, { 95, typeof(QUICKBUTTONMAPADATA) },
                { 125, typeof(SMSCTRMAPADATA) }, { 126, typeof(SMSTXTMAPADATA) }, { 48, typeof(OKNODATA) }, { 67, typeof(OKNOTARIFNOVYDATA) },
            };
            foreach (KeyValuePair<byte, Type> m in mapy)
            {
                // The system node is selected again before each creation, so each map lands
                // directly under it: level 1 in the TreeView, with the system node as its
                // structure's parent.
                tv.SelectedNode = tv.Nodes[0];
                Views.CreateTreeListNode(tv, lv, m.Key);
                Assert.IsType(m.Value, tv.SelectedNode.Tag);
                Assert.Equal(1, tv.SelectedNode.Level);
                Assert.Same(s.Nodes[0], ((OBJEKTDATA)tv.SelectedNode.Tag).OwnerTreeNodeStructure.Parent);
            }
        }

        [Fact]
        public void TablesOfReadValuesAreFilledFromTheStructures()
        {
            TreeStructure s = Zobraz();
            CITACDATA c = Veliciny<CITACDATA>(s);

            // Two read values. The first has a mark, name, text, unit, address and both object
            // tags. The second has only a mark, a value text and a time stamp.
            var act = new ActualStructure();
            act.Nodes.Add(new ActualNodeStructure { Mark = "V1", Name = "Citac", ValueString = "12.5", Unit = "m3", AddrVis = 7, Tag = c, SystemTag = s.Nodes[0].Tag });
            act.Nodes.Add(new ActualNodeStructure { Mark = "V2", ValueString = "3", TimeStamp = new DateTime(2024, 1, 1), TimeStampString = "01.01.2024" });
            // Ten columns named by looked-up keys; the row assertion below shows which member
            // fills each column.
            DataTable t = Tabulka(-2026108296, -2026108211, -2026107972, -2026099592, -2026099609, -2026099629, -2026099620, -2026099634, -2026099276, -2026099292);
            Views.SetDataTableFromActualStructure(t, act);
            Assert.Equal(2, t.Rows.Count);
            // Texts left unset become empty strings, the unset time stamp becomes DBNull, and the
            // address stays a uint.
            Assert.Equal(new object[] { "V1", "Citac", "12.5", "m3", "", "", 7u, c, DBNull.Value, s.Nodes[0].Tag }, t.Rows[0].ItemArray);
            // A value with a time stamp carries the time in its text; one without shows the value alone.
            Assert.StartsWith("3", (string)t.Rows[1][2]);
            Assert.Contains("01.01.2024", (string)t.Rows[1][2]);

            // The record column's values 5 and 6 pass through unchanged. The double column gets
            // DBNull both for a string that is not a number and for a row with no value at all.
            var ar = new ArchiveStructure();
            ar.Columns.Add(new ArchiveColumnStructure("Zaznam", typeof(uint), null));
            ar.Columns.Add(new ArchiveColumnStructure("V1", typeof(double), null));
            var r = new ArchiveRowStructure();
            r.Values.Add(5u);
            r.Values.Add("not a double");
            ar.Rows.Add(r);
            r = new ArchiveRowStructure();
            r.Values.Add(6u);
            ar.Rows.Add(r);
            var d1 = new DataTable();
            var d2 = new DataTable();
            Views.SetDataTableFromArchiveStructure(ar, d1, d2);
            Assert.Equal(new object[] { 5u, DBNull.Value }, d1.Rows[0].ItemArray);
            Assert.Equal(new object[] { 6u, DBNull.Value }, d1.Rows[1].ItemArray);

            var di = new DiagnosticsStructure();
            foreach (string n in new[] { "D1", "D2" })
            {
                var it = new DiagnosticsItemStructure { Name = n, Value = "1", TimeString = "t" };
                it.DiagnosticsHistory.Add(new DiagnosticsHistoryStructure { ValueString = "h", TimeString = "t0" });
                di.Diagnostics.Add(it);
            }
            // d1 and d2 are reused from the archive step; after this call d1 has exactly two rows,
            // one per diagnostic, and d2 has one row per history entry.
            Views.SetDataTableFromDiagnosticsStructure(di, d1, d2);
            Assert.Equal(2, d1.Rows.Count);
            // Each history row points at its diagnostic's row and counts from 1.
            Assert.Equal(new object[] { 1, 1, "1", "h", "t0" }, d2.Rows[1].ItemArray);

            var st = new StatusStructure();
            st.Warnings.Add(new StatusItemStructure { Name = "W", ValueString = "1", ValueStringSUM = "2" });
            DataTable w = Tabulka(-2026108211, -2026099609, -2026099235);
            // Only a warning is filled and no first argument is passed; its name, value and summed
            // value fill the three columns in that order.
            Views.SetDataTableFromStatusStructure(null, w, st);
            Assert.Equal(new object[] { "W", "1", "2" }, w.Rows[0].ItemArray);

            var g = new REGISTRACEGPRSDATA();
            // The SIM bytes are read as decimal digits, two per byte with the high nibble first.
            // So 0x89, 0x42 … 0x89 give 89420123456789, and 0x0F adds its high nibble 0, making 15
            // digits.
            new byte[] { 0x89, 0x42, 0x01, 0x23, 0x45, 0x67, 0x89, 0x0F }.CopyTo(g.ID_SIM, 0);
            // Every modem byte is 0x35, so the expected text is the hex pair 35 once per byte.
            for (int i = 0; i < g.ID_Modem.Length; i++) g.ID_Modem[i] = 0x35;
            DataTable gt = Tabulka(-2026108211, -2026107972);
            Views.SetDataTableFromRegistrGprsData(gt, g, s);
            // Eleven rows of name and value; rows 5 and 6 hold the SIM and modem identifiers.
            Assert.Equal(11, gt.Rows.Count);
            // The SIM identifier has 15 digits: the last byte gives only its high nibble.
            Assert.Equal("894201234567890", gt.Rows[5][1]);
            Assert.Equal(string.Concat(System.Linq.Enumerable.Repeat("35", g.ID_Modem.Length)), gt.Rows[6][1]);
        }

        // ---- job 2: the property grid and its editors

        class Kontext : ITypeDescriptorContext
        {
            /// <summary>
            /// A minimal editor context: the edited object and its descriptor found by property
            /// name, no container or services, and every change allowed.
            /// </summary>
            readonly object o;
            readonly PropertyDescriptor pd;
            public Kontext(object o, string vlastnost) { this.o = o; pd = TypeDescriptor.GetProperties(o)[vlastnost]; }
            public IContainer Container { get { return null; } }
            public object Instance { get { return o; } }
            public PropertyDescriptor PropertyDescriptor { get { return pd; } }
            public object GetService(Type t) { return null; }
            public bool OnComponentChanging() { return true; }
            public void OnComponentChanged() { }
        }

        class Sluzba : IServiceProvider, IWindowsFormsEditorService
        {
            /// <summary>
            /// Sluzba serves itself as the grid's editor service. It counts each dialog asked for
            /// and answers Cancel, and its drop-down calls do nothing.
            /// </summary>
            public int Dialogy;
            public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : null; }
            public void CloseDropDown() { }
            public void DropDownControl(Control c) { }
            public DialogResult ShowDialog(Form f) { Dialogy++; return DialogResult.Cancel; }
        }

        class Prvky
        {
            /// <summary>
            /// One visible, writable property displayed as a; the private attribute rewriters are
            /// checked against its descriptor.
            /// </summary>
            [Browsable(true), ReadOnly(false), DisplayName("a")]
            public int A { get; set; }
        }

        [Fact]
        public void GridPropertiesOfMapsRangesAndEquationsOpenTheFormsOfJalnoNor()
        {
            TreeStructure s = Zobraz();
            var objekty = new List<object>();
            // Collects the object of every tree node by absolute index; one new map object of each
            // type is added below.
            for (int i = 0; i < s.GetNodeCount(true); i++) objekty.Add(s.GetTreeNodeAbsoluteIndex(i).Tag);
            // Each object gets the system as parent and the tree as owner. Its map property is
            // mapaSMSHodnotVlastnost for 125 and mapaHodnotVlastnost for the other types, and all
            // of these properties use FormEditor.
            foreach (byte typ in new byte[] { 89, 90, 91, 95, 125, 126, 48, 67 })
            {
                var o = (OBJEKTDATA)CreateClassData(typ, s);
                o.Parent = s.Nodes[0].Tag;
                o.OwnerTreeStructure = s;
                objekty.Add(o);
                string vlastnost = typ == 125 ? "mapaSMSHodnotVlastnost" : "mapaHodnotVlastnost";
                Assert.IsType<FormEditor>(TypeDescriptor.GetProperties(o)[vlastnost].GetEditor(typeof(UITypeEditor)));
            }
            ANALOGDATA analog = Veliciny<ANALOGDATA>(s);
            CITACDATA citac = Veliciny<CITACDATA>(s);
            var rovnice = (ROVNICEDATA)CreateClassData(60, s);
            // The range of an analog, the related quantity of a counter and the text of an
            // equation also edit through FormEditor.
            foreach (var p in new[] { Tuple.Create((object)analog, "RozsahJednotky"), Tuple.Create((object)citac, "Relat_veli"), Tuple.Create((object)rovnice, "Equat_PRLT") })
                Assert.IsType<FormEditor>(TypeDescriptor.GetProperties(p.Item1)[p.Item2].GetEditor(typeof(UITypeEditor)));

            // The test form and Views.UserReqForm are handed to RegisterUserReqForm before
            // FormEditor is asked anything.
            RegisterUserReqForm(form, Views.UserReqForm);
            Assert.Equal(UITypeEditorEditStyle.Modal, new FormEditor().GetEditStyle(new Kontext(analog, "RozsahJednotky")));
            // Without the grid's editor service the value comes back as it was, and no form opens.
            var bezSluzby = new System.ComponentModel.Design.ServiceContainer();
            object v = analog.RozsahJednotky;
            // Assert.Same checks that the very object passed in comes back, not a copy.
            Assert.Same(v, Views.UserReqForm(null, new MyFormProgressChangedEventArgs(new Kontext(analog, "RozsahJednotky"), bezSluzby, v)));

            // The related equation of a quantity is selected in the tree.
            ParamTests.Uzel(s.Nodes[0].Nodes[0], rovnice, s);
            rovnice.AdresaDatVeliciny = (ushort)(citac.Typ + citac.Cislo * 256);
            // The tree view is rebuilt so it holds the new equation node; the root is selected so
            // that the later move of the selection can be seen.
            Views.SetTreeViewFromTreeStructure(s, tv);
            tv.SelectedNode = tv.Nodes[0];
            var sluzba = new Sluzba();
            // Editing the counter's related quantity moves the tree selection to the equation that
            // points at it.
            Views.UserReqForm(null, new MyFormProgressChangedEventArgs(new Kontext(citac, "Relat_veli"), sluzba, citac.Relat_veli));
            Assert.Same(rovnice, tv.SelectedNode.Tag);

            // The check of an equation compiles it into the object and tells the result in a message box.
            rovnice.Equat_PRLT = "(1+2)*3";
            // The message box blocks UserReqForm, so a timer on the same UI thread closes every
            // open form except the test form, keeping the message text and a count of closed
            // forms.
            var zavri = new Timer { Interval = 300 };
            int zavreno = 0;
            string zprava = null;
            zavri.Tick += (o, e) =>
            {
                // Copied into an ArrayList because closing forms changes Application.OpenForms
                // while it is being walked.
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    if (f != form)
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", NP);   // Mono's message box
                        // If the field is absent, the text is taken as empty and the message check
                        // still runs.
                        zprava = text == null ? string.Empty : (string)text.GetValue(f);
                        f.Close();
                        zavreno++;
                    }
            };
            zavri.Start();
            // The timer is disposed even if the call throws; exactly one form, the message box,
            // must have been closed.
            try { Views.UserReqForm(null, new MyFormProgressChangedEventArgs(new Kontext(rovnice, "Equat_PRLT"), sluzba, rovnice.Equat_PRLT)); }
            finally { zavri.Dispose(); }
            Assert.Equal(1, zavreno);
            Assert.Equal(2, rovnice.PocetOperaci);
            Assert.DoesNotContain("Equat_parser_err", zprava);
            string[] texty = new string[13];
            // Reads parser error texts 1 to 12 from the resources, skipping 11. Entries 1 to 10
            // must all be found, and text 5, formatted with four arguments, must show the first of
            // them, 4.
            for (int i = 1; i <= 12; i++) if (i != 11) texty[i] = resourceManager.GetString("Equat_parser_err" + i);
            Assert.DoesNotContain(null, new List<string>(texty).GetRange(1, 10));
            Assert.Contains("4", string.Format(texty[5], 4, 1, 1, 2));

            // A selection in the grid runs the rules for every kind of object; a hidden tree hides the grid.
            foreach (object o in objekty)
            {
                // Each object in turn is selected, and the update rules run with the grid's
                // current item as the new selection.
                pg.SelectedObject = o;
                Views.propertyGrid1_UpdateAfterChanged(s, pg, new SelectedGridItemChangedEventArgs(null, pg.SelectedGridItem));
            }
            pg.SelectedObject = citac;
            // With the tree hidden, the same update hides the grid.
            tv.Visible = false;
            Views.propertyGrid1_UpdateAfterChanged(s, pg, new SelectedGridItemChangedEventArgs(null, pg.SelectedGridItem));
            Assert.False(pg.Visible);

            // The rules hide, lock and rename a property by rewriting its attributes, on this runtime too.
            PropertyDescriptor d = TypeDescriptor.GetProperties(typeof(Prvky))["A"];
            // Each private rewriter is found by name and parameter types and changes the
            // descriptor in place: hidden, read-only, and displayed as b.
            Priv("SetAttributeBrowsable", new[] { typeof(PropertyDescriptor), typeof(bool) }, d, false);
            Priv("SetAttributeReadOnly", new[] { typeof(PropertyDescriptor), typeof(bool) }, d, true);
            Priv("SetAttributeDisplayName", new[] { typeof(PropertyDescriptor), typeof(string) }, d, "b");
            Assert.False(d.IsBrowsable);
            Assert.True(d.IsReadOnly);
            Assert.Equal("b", d.DisplayName);
            // Given the descriptor twice and true, UpdateAttributeBrowsable makes it browsable
            // again.
            Priv("UpdateAttributeBrowsable", new[] { typeof(PropertyDescriptor), typeof(PropertyDescriptor), typeof(bool) }, d, d, true);
            Assert.True(d.IsBrowsable);
        }

        static void Priv(string jmeno, Type[] typy, params object[] argumenty)
        {
            // Invokes a static private method of Views found by name and exact parameter types,
            // with no instance.
            typeof(Views).GetMethod(jmeno, BindingFlags.NonPublic | BindingFlags.Static, null, typy, null).Invoke(null, argumenty);
        }

        // ---- job 3: the forms of the map editor that work on the device object

        static T Pole<T>(object o, string jmeno)
        {
            // Reads a private instance field of the object's runtime type; T must match the
            // field's type for the cast to succeed.
            return (T)o.GetType().GetField(jmeno, NP).GetValue(o);
        }

        [Theory]
        [InlineData(0, 95, 5, false, "42", 9, 7)]       // quick buttons: a constant
        [InlineData(0, 95, 0, false, "3", 1, 7)]        // quick buttons: a value by its identifier
        [InlineData(0, 90, 2, true, "4", 2, 7)]         // a parameter of the fourth quantity of a type
        [InlineData(3, 90, 1, false, "2", 7 + 96, 4)]   // archive 3: the time of a quantity
        [InlineData(5, 90, 1, false, "", 4 + 160, 3)]   // archive 5: a system quantity
        [InlineData(2, 90, 2, false, "7", 9 + 64, 3)]   // archive 2: a constant
        public void FormPrvekMapyGivesTheKindOfANewMapElement(int archiv, int typMapy, int volba, bool obracene, string text, int skupina, int pocetVoleb)
        {
            // The archive number and the map type decide how many choices the form offers: seven
            // for archive 0, four for archive 3, and three for archives 2 and 5.
            using (var f = new Views.FormPrvekMapy(null, archiv, typMapy))
            {
                var volby = Pole<List<RadioButton>>(f, "radioButtons");
                Assert.Equal(pocetVoleb, volby.Count);
                // A choice is ticked, the reverse option is set when asked, the value is typed,
                // and OnOkClick is invoked directly with a null sender.
                volby[volba].Checked = true;
                if (obracene) Pole<RadioButton>(f, "ReverseRadioButton").Checked = true;
                Pole<TextBox>(f, "ValueTextBox").Text = text;
                f.GetType().GetMethod("OnOkClick", NP).Invoke(f, new object[] { null, EventArgs.Empty });

                Views.FormPrvekMapy.ReturnObjekt r = f.returnObjekt;
                // The low five bits of IdGroupPrvku give the kind and the bits above give the
                // archive. Archive 3 with kind 7 gives 7 + 96 = 103, and archive 2 with kind 9
                // gives 9 + 64 = 73.
                Assert.Equal(skupina, r.IdGroupPrvku);
                // Kind 2 stores the typed number less one (4 becomes 3) together with the type
                // picked in TypeComboBox. Kinds 1 and 7 store the number as typed, kind 9 stores
                // the constant, and kind 4 stores the parameter from ParameterComboBox.
                switch (skupina & 31)
                {
                    case 9: Assert.Equal(int.Parse(text), r.Konstanta); break;
                    case 1:
                    case 7: Assert.Equal(int.Parse(text), r.IdNumberPrvku); break;
                    case 2:
                        Assert.Equal(int.Parse(text) - 1, r.IdNumberPrvku);
                        Assert.Equal(((MyClassComboItem)Pole<ComboBox>(f, "TypeComboBox").SelectedItem).ID, r.IdTypPrvku);
                        break;
                    case 4: Assert.Equal(((MyClassComboItem)Pole<ComboBox>(f, "ParameterComboBox").SelectedItem).ID, r.IdParametr); break;
                }
            }
        }

        [Theory]
        [InlineData("0", "10", "-40", "60", 0.01, -40.0, 2)]
        [InlineData("0", "10", "0", "1000", 0.1, 0.0, 1)]
        [InlineData("1", "11", "10003", "110003", 10.0, 0.0, 0)]   // an offset below a third of the digit is dropped
        public void AnalogDataDialogComputesDigitOffsetAndDecimalsFromTheRanges(string jednMin, string jednMax, string min, string max, double digit, double offset, int desetiny)
        {
            TreeStructure s = ParamTests.Strom();
            ANALOGDATA a = Veliciny<ANALOGDATA>(s);
            // The defaults the dialog receives: a digit of 0.001 and an offset of 0.
            var vychozi = (ANALOGDATA)CreateClassData(a.Typ, s);
            vychozi.Digit = 0.001f;
            vychozi.Offset = 0;
            // The dialog class is private and nested in Views, so it is built through Activator
            // with its single context argument.
            Type t = typeof(Views).GetNestedType("AnalogDataDialog", BindingFlags.NonPublic);
            using (var dlg = (Form)Activator.CreateInstance(t, new object[] { new Kontext(a, "RozsahJednotky") }))
            {
                // The dialog knows the quantity by a class name that comes through a hidden look-up,
                // so the quantity and its defaults are handed to it here.
                t.GetField("EditedData", NP).SetValue(dlg, a);
                t.GetField("DefaultData", NP).SetValue(dlg, vychozi);
                // For example, the first row sets units 0 to 10 against a device range of -40 to
                // 60 and expects a digit of 0.01, an offset of -40 and two decimals.
                Pole<TextBox>(dlg, "UnitMinBox").Text = jednMin;
                Pole<TextBox>(dlg, "UnitMaxBox").Text = jednMax;
                Pole<TextBox>(dlg, "DeviceMinBox").Text = min;
                Pole<TextBox>(dlg, "DeviceMaxBox").Text = max;
                ComboBox jednotky = Pole<ComboBox>(dlg, "UnitComboBox");
                // The unit list starts empty here, so kPa is added and picked; it is the unit
                // expected in Jednotky.
                jednotky.Items.Add("kPa");
                jednotky.SelectedIndex = 0;
                // ApplyChanges is invoked directly with a null sender and then writes the results
                // into the edited quantity.
                t.GetMethod("ApplyChanges", NP).Invoke(dlg, new object[] { null, EventArgs.Empty });
            }
            // Digit and offset are compared to five decimal places, since they are held as float.
            Assert.Equal(digit, a.Digit, 5);
            Assert.Equal(offset, a.Offset, 5);
            Assert.Equal(float.Parse(min), a.MinMericiRozsah);
            Assert.Equal(float.Parse(max), a.MaxMericiRozsah);
            Assert.Equal(desetiny, a.Desetiny);
            // The unit is read back through ArrayStringJazykFromTo.getString, and its trailing
            // null characters are trimmed before the comparison.
            Assert.Equal("kPa", ArrayStringJazykFromTo.getString(a.Jednotky).TrimEnd('\0'));
        }
    }
}
