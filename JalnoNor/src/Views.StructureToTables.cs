/*
 * Turns in-memory parameter, archive, status, diagnostic and modem-registration structures into
 * WinForms list views and ADO.NET data tables, and copies a three-level tree view back into a tree
 * structure. Column names come from StringLookup, so the same looked-up key always addresses the
 * same column in every table these methods fill. The fill methods work on tables whose columns
 * must already exist (actual, status, modem) or rebuild the columns themselves (archive,
 * diagnostics). Only the first root of a tree and its two levels below are read.
 * UpdateTreeListViewText keeps a renamed tree node and its matching list item in step, found by
 * sharing the same Tag object.
 */
using System;
using System.Windows.Forms;
using GarvoTo;
using GarvoTo.Properties;
using System.Data;
using System.Text;

namespace JalnoNor
{
    public partial class Views
    {
        /// <summary>
        /// Rebuilds the list view with three fixed columns and one item per level-2 node of the
        /// first root that has a Tag. Items are added through Control.Invoke, which runs
        /// AddListViewItemMethod on the thread that owns the list view. Any exception is caught and
        /// shown in a message box, its text after a looked-up prefix, so a failure partway leaves
        /// whatever items were already added.
        /// </summary>
        public static void SetListViewFromTreeStructure(PARAM.TreeStructure treeStructure, ListView listView)
        {
            if (listView == null)
                return;

            try
            {
                listView.Clear();
                listView.Columns.Clear();

                // The widths 80, 135 and 60 are pixels; column 0 is later resized to its content.
                listView.Columns.Add(StringLookup.Get(-2026108296), 80, HorizontalAlignment.Left);
                listView.Columns.Add(StringLookup.Get(-2026108211), 135, HorizontalAlignment.Left);
                listView.Columns.Add(StringLookup.Get(-2026099515), 60, HorizontalAlignment.Left);

                // A tree with no root leaves the list view empty, with only the three headers.
                if (treeStructure.Nodes.Count > 0)
                {
                    for (int i = 0; i < treeStructure.Nodes[0].Nodes.Count; i++)
                    {
                        for (int j = 0; j < treeStructure.Nodes[0].Nodes[i].Nodes.Count; j++)
                        {
                            if (listView == null || treeStructure.Nodes[0].Nodes[i].Nodes[j].Tag == null)
                                continue;
                            ListViewItem lvi;

                            if (treeStructure.Nodes[0].Nodes[i].Nodes[j].Tag != null)
                            {
                                // The item text is the full mark of the variable, built relative
                                // to the root node. The image index 0 given here stops applying
                                // once ImageKey is set below, because ImageKey and ImageIndex are
                                // mutually exclusive.
                                lvi = new ListViewItem(PARAM.DejCelouZnackuPromennych(treeStructure.Nodes[0].Nodes[i].Nodes[j].Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKA_1_CISLO__NAZEV, treeStructure.Nodes[0], false), 0);
                                lvi.SubItems.Add(PARAM.DejNazev(treeStructure.Nodes[0].Nodes[i].Nodes[j].Tag));
                                // The Tag is cast both to OBJEKTCISLODATA and to VELICINADATA, so
                                // it must be compatible with both. Types flagged
                                // VelicinyBezHodnoty get an empty third cell, keeping every item
                                // at three columns.
                                if (!PARAM.DejVlastnostiTypu(((PARAM.OBJEKTCISLODATA)treeStructure.Nodes[0].Nodes[i].Nodes[j].Tag).Typ).VelicinyBezHodnoty)
                                    lvi.SubItems.Add(((PARAM.VELICINADATA)treeStructure.Nodes[0].Nodes[i].Nodes[j].Tag).IDVDatabazi.ToString());
                                else
                                    lvi.SubItems.Add(string.Empty);
                                lvi.Tag = treeStructure.Nodes[0].Nodes[i].Nodes[j].Tag;
                                // The icon key is the string form of whatever DejTypIcony returns
                                // for the object type, so the list view's image list must hold
                                // keys in that form.
                                lvi.ImageKey = DejTypIcony(((PARAM.OBJEKTDATA)lvi.Tag).Typ).ToString();
                            }
                            else
                                lvi = new ListViewItem(StringLookup.Get(-2026099654));

                            listView.Invoke(new AddListViewItem(AddListViewItemMethod), listView, lvi);
                        }
                    }
                    // Sorting is ascending by item text, that is by the mark in column 0.
                    listView.Sorting = SortOrder.Ascending;
                    listView.Sort();
                    listView.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringLookup.Get(-2026099677) + ex.Message);
            }
        }

        /// <summary>
        /// Writes one row per node after clearing the old rows. The table must already have every
        /// column named below, otherwise the indexer throws, and the structure must not be null.
        /// </summary>
        public static void SetDataTableFromActualStructure(DataTable dataTable, PARAM.ActualStructure actualStructure)
        {
            if (dataTable == null)
                return;

            dataTable.Rows.Clear();

            for (int i = 0; i < actualStructure.Nodes.Count; i++)
            {
                dataTable.Rows.Add(dataTable.NewRow());

                // Each row is written through Rows[Count - 1], which is the row added just above.
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108296)] = actualStructure.Nodes[i].Mark;
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = actualStructure.Nodes[i].Name;
                // When a timestamp string is present, the value cell holds the value followed by
                // the timestamp between two looked-up strings. Otherwise it holds the bare value.
                if (actualStructure.Nodes[i].TimeStamp != null && actualStructure.Nodes[i].TimeStampString != string.Empty)
                    dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] = actualStructure.Nodes[i].ValueString + StringLookup.Get(-2026099701) + actualStructure.Nodes[i].TimeStampString + StringLookup.Get(-2026099600);
                else
                    dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] = actualStructure.Nodes[i].ValueString;
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026099592)] = actualStructure.Nodes[i].Unit;
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026099609)] = actualStructure.Nodes[i].State;
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026099629)] = actualStructure.Nodes[i].Status;
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026099620)] = actualStructure.Nodes[i].AddrVis;
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026099634)] = actualStructure.Nodes[i].Tag;
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026099276)] = actualStructure.Nodes[i].DeviceTag;
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026099292)] = actualStructure.Nodes[i].SystemTag;
            }
        }

        /// <summary>
        /// Rebuilds the columns and rows of dataTable1 from the archive's main columns and rows,
        /// then does the same for dataTable2 from the sub-columns and sub-rows. A cell is filled
        /// only when the value's runtime type equals the column type exactly. Any other cell stays
        /// DBNull.
        /// </summary>
        public static void SetDataTableFromArchiveStructure
        (PARAM.ArchiveStructure archiveStructure, DataTable dataTable1, DataTable dataTable2)
        {
            if (dataTable1 == null)
                return;

            // Rows are cleared before columns, and both are cleared before the early return below.
            dataTable1.Rows.Clear();
            dataTable1.Columns.Clear();

            // With sub-rows present but no second table, dataTable1 is left empty, with no columns
            // at all.
            if (dataTable2 == null && archiveStructure.SubRows.Count > 0)
                return;

            for (int i = 0; i < archiveStructure.Columns.Count; i++)
            {
                // The status column is built by hand so that it can carry MaxLength 18, and its
                // type is resolved by name.
                if (i == archiveStructure.ColumnIndexOfStatus)
                {
                    DataColumn dataColumn = new DataColumn();
                    dataColumn.ColumnName = archiveStructure.Columns[i].ColumnName;
                    dataColumn.MaxLength = 18;
                    dataColumn.DataType = Type.GetType(StringLookup.Get(-2026099308));
                    dataTable1.Columns.Add(dataColumn);
                }
                else
                    dataTable1.Columns.Add(archiveStructure.Columns[i].ColumnName, archiveStructure.Columns[i].DataType);

                // The column whose name matches this looked-up key becomes auto-increment, and the
                // row loop below never writes to it.
                if (archiveStructure.Columns[i].ColumnName == StringLookup.Get(-2026109399))
                    dataTable1.Columns[dataTable1.Columns.Count - 1].AutoIncrement = true;
            }

            for (int i = 0; i < archiveStructure.Rows.Count; i++)
            {
                dataTable1.Rows.Add(dataTable1.NewRow());

                for (int j = 0; j < archiveStructure.Columns.Count; j++)
                {
                    // A row with fewer values than there are columns leaves the remaining cells
                    // empty, and null values are skipped as well.
                    if (archiveStructure.Rows[i].Values.Count > j && archiveStructure.Columns[j].ColumnName != StringLookup.Get(-2026109399)
                        && archiveStructure.Rows[i].Values[j] != null)
                    {
                        //nastavuje se accumulated string pro stav
                        if (j == archiveStructure.ColumnIndexOfStatus)
                        {
                            // Status values are written only when their type matches the looked-up
                            // type name; any other type leaves the cell empty. The (ulong) cast
                            // unboxes, so the boxed value must be a ulong. For TYP8 the value is
                            // split into its upper and lower 32 bits, for example
                            // 0x0000000500000003 gives 5 and 3. Other archive types split it at
                            // bit 24 instead, for example 0x05000003 gives 5 and 3.
                            if (archiveStructure.Rows[i].Values[j].GetType() == Type.GetType(StringLookup.Get(-2026099320)))
                            {
                                //je rozsireny - accumulated (DWORD, DWORD)
                                if (archiveStructure.typArchive == ARCHIVETYPE.TYP8)
                                    dataTable1.Rows[i][j] = string.Format(StringLookup.Get(-2026099204),
                                        ((ulong)archiveStructure.Rows[i].Values[j] >> 32), ((ulong)archiveStructure.Rows[i].Values[j] & 0xffffffff));
                                else
                                    dataTable1.Rows[i][j] = string.Format(StringLookup.Get(-2026099248),
                                        ((ulong)archiveStructure.Rows[i].Values[j] >> 24), ((ulong)archiveStructure.Rows[i].Values[j] & 0xffffff));
                            }
                        }
                        else if (dataTable1.Columns[j].DataType == archiveStructure.Rows[i].Values[j].GetType())
                            dataTable1.Rows[i][j] = archiveStructure.Rows[i].Values[j];
                    }
                }
            }

            // A null second table ends the method here, which is reached only when there are no
            // sub-rows.
            if (dataTable2 == null)
                return;

            dataTable2.Rows.Clear();
            dataTable2.Columns.Clear();
            // The columns of dataTable2 are rebuilt straight from the sub-column names and types.
            for (int i = 0; i < archiveStructure.SubColumns.Count; i++)
                dataTable2.Columns.Add(archiveStructure.SubColumns[i].ColumnName, archiveStructure.SubColumns[i].DataType);

            for (int i = 0; i < archiveStructure.SubRows.Count; i++)
            {
                dataTable2.Rows.Add(dataTable2.NewRow());

                for (int j = 0; j < archiveStructure.SubColumns.Count; j++)
                {
                    // Sub-rows shorter than the column list leave their trailing cells as DBNull.
                    if (archiveStructure.SubRows[i].Values.Count <= j)
                        continue;

                    if (archiveStructure.SubRows[i].Values[j] != null
                        && dataTable2.Columns[j].DataType == archiveStructure.SubRows[i].Values[j].GetType())
                        dataTable2.Rows[i][j] = archiveStructure.SubRows[i].Values[j];
                }
            }
        }

        /// <summary>
        /// Copies the first root and its two levels below into a fresh TreeStructure and returns
        /// it. Deeper nodes and any further roots are not copied. Returns null when there is no
        /// tree view or it has no nodes.
        /// </summary>
        public static PARAM.TreeStructure GetTreeStructureFromTreeView(TreeView treeView)
        {
            if (treeView == null || treeView.Nodes.Count == 0)
                return null;

            PARAM.TreeStructure treeStructure = new PARAM.TreeStructure();

            // The tree view's Tag must hold a TreeStructure, whose KonstParametry is carried over
            // to the result.
            treeStructure.KonstParametry = ((PARAM.TreeStructure)treeView.Tag).KonstParametry;

            // The root copy gets only its Tag and Text, so it has no Parent, Level or Name.
            PARAM.TreeNodeStructure tns1 = new PARAM.TreeNodeStructure();
            tns1.Tag = treeView.Nodes[0].Tag;
            tns1.Text = treeView.Nodes[0].Text;

            // SelectedNode is set only when the selection lies within the copied three levels, and
            // otherwise stays as the new structure left it.
            if (treeView.Nodes[0] == treeView.SelectedNode)
                treeStructure.SelectedNode = tns1;

            for (int i = 0; i < treeView.Nodes[0].Nodes.Count; i++)
            {
                PARAM.TreeNodeStructure tns2 = new PARAM.TreeNodeStructure();
                tns2.Tag = treeView.Nodes[0].Nodes[i].Tag;
                tns2.Text = treeView.Nodes[0].Nodes[i].Text;
                tns2.Parent = tns1;
                tns2.Level = treeView.Nodes[0].Nodes[i].Level;
                tns2.Name = treeView.Nodes[0].Nodes[i].Name;

                if (treeView.Nodes[0].Nodes[i] == treeView.SelectedNode)
                    treeStructure.SelectedNode = tns2;

                for (int j = 0; j < treeView.Nodes[0].Nodes[i].Nodes.Count; j++)
                {
                    PARAM.TreeNodeStructure tns3 = new PARAM.TreeNodeStructure();
                    tns3.Tag = treeView.Nodes[0].Nodes[i].Nodes[j].Tag;
                    tns3.Text = treeView.Nodes[0].Nodes[i].Nodes[j].Text;
                    tns3.Parent = tns2;
                    tns3.Level = treeView.Nodes[0].Nodes[i].Nodes[j].Level;
                    tns3.Name = treeView.Nodes[0].Nodes[i].Nodes[j].Name;

                    // Children are linked to their parent's Nodes list in tree order, and each
                    // copy also keeps its Parent reference.
                    tns2.Nodes.Add(tns3);

                    if (treeView.Nodes[0].Nodes[i].Nodes[j] == treeView.SelectedNode)
                        treeStructure.SelectedNode = tns3;
                }

                tns1.Nodes.Add(tns2);
            }

            treeStructure.Nodes.Add(tns1);

            return treeStructure;
        }

        /// <summary>
        /// Refills the errors and warnings tables, each independently, skipping whichever is null.
        /// Their name, state and sum columns must already exist, and the structure must not be null
        /// if either table is given.
        /// </summary>
        public static void SetDataTableFromStatusStructure(DataTable dataTableErrors, DataTable dataTableWarnings, PARAM.StatusStructure statusStructure)
        {
            if (dataTableErrors != null)
            {
                dataTableErrors.Rows.Clear();
                for (int i = 0; i < statusStructure.Errors.Count; i++)
                {
                    dataTableErrors.Rows.Add(dataTableErrors.NewRow());

                    dataTableErrors.Rows[dataTableErrors.Rows.Count - 1][StringLookup.Get(-2026108211)] = statusStructure.Errors[i].Name;
                    dataTableErrors.Rows[dataTableErrors.Rows.Count - 1][StringLookup.Get(-2026099609)] = statusStructure.Errors[i].ValueString;
                    dataTableErrors.Rows[dataTableErrors.Rows.Count - 1][StringLookup.Get(-2026099235)] = statusStructure.Errors[i].ValueStringSUM;
                }
            }

            if (dataTableWarnings != null)
            {
                dataTableWarnings.Rows.Clear();
                for (int i = 0; i < statusStructure.Warnings.Count; i++)
                {
                    dataTableWarnings.Rows.Add(dataTableWarnings.NewRow());

                    dataTableWarnings.Rows[dataTableWarnings.Rows.Count - 1][StringLookup.Get(-2026108211)] = statusStructure.Warnings[i].Name;
                    dataTableWarnings.Rows[dataTableWarnings.Rows.Count - 1][StringLookup.Get(-2026099609)] = statusStructure.Warnings[i].ValueString;
                    dataTableWarnings.Rows[dataTableWarnings.Rows.Count - 1][StringLookup.Get(-2026099235)] = statusStructure.Warnings[i].ValueStringSUM;
                }
            }
        }

        /// <summary>
        /// Rebuilds both tables with fixed columns, writes one row per diagnostic into dataTable1,
        /// and writes one row per history entry into dataTable2. Nothing happens when dataTable1 is
        /// null, even if dataTable2 is given.
        /// </summary>
        public static void SetDataTableFromDiagnosticsStructure
            (PARAM.DiagnosticsStructure diagnosticsStructure, DataTable dataTable1, DataTable dataTable2)
        {
            if (dataTable1 != null)
            {
                dataTable1.Rows.Clear();
                dataTable1.Columns.Clear();

                // The new ID column is auto-increment with the default seed 0 and step 1, so the
                // diagnostics get IDs 0, 1, 2 and so on.
                dataTable1.Columns.Add(new DataColumn(StringLookup.Get(-2026109399), typeof(int)));
                dataTable1.Columns[dataTable1.Columns.Count - 1].AutoIncrement = true;
                dataTable1.Columns.Add(new DataColumn(StringLookup.Get(-2026108211), typeof(string)));
                dataTable1.Columns.Add(new DataColumn(StringLookup.Get(-2026107972), typeof(string)));
                dataTable1.Columns.Add(new DataColumn(StringLookup.Get(-2026099407), typeof(string)));
                dataTable1.Columns.Add(new DataColumn(StringLookup.Get(-2026099609), typeof(string)));

                if (dataTable2 != null)
                {
                    dataTable2.Rows.Clear();
                    dataTable2.Columns.Clear();

                    dataTable2.Columns.Add(new DataColumn(StringLookup.Get(-2026109399), typeof(int)));
                    dataTable2.Columns[dataTable2.Columns.Count - 1].AutoIncrement = true;
                    // This integer column holds the ID of the parent row in dataTable1, linking
                    // each history row to its diagnostic.
                    dataTable2.Columns.Add(new DataColumn(StringLookup.Get(-2026099396), typeof(int)));
                    dataTable2.Columns.Add(new DataColumn(StringLookup.Get(-2026099414), typeof(string)));
                    dataTable2.Columns.Add(new DataColumn(StringLookup.Get(-2026107972), typeof(string)));
                    dataTable2.Columns.Add(new DataColumn(StringLookup.Get(-2026099407), typeof(string)));
                }

                for (int i = 0; i < diagnosticsStructure.Diagnostics.Count; i++)
                {
                    dataTable1.Rows.Add(dataTable1.NewRow());

                    dataTable1.Rows[dataTable1.Rows.Count - 1][StringLookup.Get(-2026108211)] = diagnosticsStructure.Diagnostics[i].Name;
                    dataTable1.Rows[dataTable1.Rows.Count - 1][StringLookup.Get(-2026107972)] = diagnosticsStructure.Diagnostics[i].Value;
                    dataTable1.Rows[dataTable1.Rows.Count - 1][StringLookup.Get(-2026099407)] = diagnosticsStructure.Diagnostics[i].TimeString;

                    // Only an active state is written, as Resources.SAktivni. An inactive
                    // diagnostic leaves the cell DBNull.
                    if (diagnosticsStructure.Diagnostics[i].State == true)
                        dataTable1.Rows[dataTable1.Rows.Count - 1][StringLookup.Get(-2026099609)] = Resources.SAktivni;

                    if (dataTable2 != null)
                    {
                        for (int j = 0; j < diagnosticsStructure.Diagnostics[i].DiagnosticsHistory.Count; j++)
                        {
                            dataTable2.Rows.Add(dataTable2.NewRow());
                            // The parent ID is read back from the dataTable1 row just added. For
                            // example, the second diagnostic has ID 1, so each of its history rows
                            // gets 1 here and a running number counting from 1.
                            dataTable2.Rows[dataTable2.Rows.Count - 1][StringLookup.Get(-2026099396)] = dataTable1.Rows[dataTable1.Rows.Count - 1][StringLookup.Get(-2026109399)];
                            dataTable2.Rows[dataTable2.Rows.Count - 1][StringLookup.Get(-2026099414)] = j + 1;
                            dataTable2.Rows[dataTable2.Rows.Count - 1][StringLookup.Get(-2026107972)] = diagnosticsStructure.Diagnostics[i].DiagnosticsHistory[j].ValueString;
                            dataTable2.Rows[dataTable2.Rows.Count - 1][StringLookup.Get(-2026099407)] = diagnosticsStructure.Diagnostics[i].DiagnosticsHistory[j].TimeString;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one name/value row for each modem registration field, in a fixed order, into a
        /// table whose name and value columns must already exist. Nothing is written when the table
        /// is null. The treeStructure parameter is not read.
        /// </summary>
        public static void SetDataTableFromRegistrGprsData(DataTable dataTable, PARAM.REGISTRACEGPRSDATA registrGprsData, PARAM.TreeStructure treeStructure)
        {
            // The byte-array fields are decoded with Encoding.Default and then passed through
            // DejStringDoNuly.
            Encoding enc = Encoding.Default;

            if (dataTable != null)
            {
                dataTable.Rows.Clear();

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026099440);
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] = registrGprsData.Verze.ToString();

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026108211);
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] = PARAM.DejStringDoNuly(enc.GetString(registrGprsData.NazevStanice));

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026099454);
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] = registrGprsData.VyrobniCisloPristroje.ToString();

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026099332);
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] = PARAM.DejStringDoNuly(enc.GetString(registrGprsData.VerzeFWModem));

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026099376);
                // The address is printed lowest byte first, with a looked-up separator between
                // bytes. For example, 0x04030201 gives 1, 2, 3 and 4 in that order.
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] = string.Concat(new string[] { (registrGprsData.LocalIP & 0x000000ff).ToString(), StringLookup.Get(-2026108186),
                    ((registrGprsData.LocalIP >> 8) & 0x000000ff).ToString(), StringLookup.Get(-2026108186),
                    ((registrGprsData.LocalIP >> 16) & 0x000000ff).ToString(), StringLookup.Get(-2026108186),
                    ((registrGprsData.LocalIP >> 24) & 0x000000ff).ToString() });

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026099389);
                // Builds the SIM digits from both nibbles of bytes 0 to 6 and from the high nibble
                // only of byte 7, which gives 15 digits. The cell starts as DBNull, whose string
                // form is empty, so the first += yields just the digits. A nibble above 9 is
                // printed as two characters, for example 12 becomes "12".
                for (int i = 0; i < 8; i++)
                {
                    dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] +=
                        (((registrGprsData.ID_SIM[i] >> 4) & 0x0f).ToString());
                    if (i < 7)
                        dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] += ((registrGprsData.ID_SIM[i] & 0x0f).ToString());
                }

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026099380);
                // Every byte of ID_Modem adds two nibble digits, so the text holds twice as many
                // digits as there are bytes.
                for (int i = 0; i < registrGprsData.ID_Modem.Length; i++)
                    dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] +=
                        ((((registrGprsData.ID_Modem[i] >> 4) & 0x0f).ToString()
                        + ((registrGprsData.ID_Modem[i] & 0x0f).ToString())));

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026102081);
                // The raw signal value is scaled so that 31 gives 100, and 15 gives about 48.39.
                // It is formatted with a pattern built from a looked-up string and the digit count
                // 1, then a looked-up suffix is added.
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] =
                    ((registrGprsData.SilaSignalu * 100.0 / 31.0).ToString(string.Format(StringLookup.Get(-2026102097), 1)) + StringLookup.Get(-2026102118));

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026102141);
                // Scaled so that 65535 gives 100 and 32768 gives about 50.0, then formatted the
                // same way with one digit.
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] =
                    ((registrGprsData.BatCapacityModem * 100.0 / 65535.0).ToString(string.Format(StringLookup.Get(-2026102097), 1)) + StringLookup.Get(-2026102118));

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026102020);
                // The raw voltage value is multiplied by 0.015616, so 256 gives 3.997696, and is
                // formatted with the digit count 2 and a looked-up suffix.
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] =
                    ((registrGprsData.BatVoltageModem * 0.015616).ToString(string.Format(StringLookup.Get(-2026102097), 2)) + StringLookup.Get(-2026102056));

                dataTable.Rows.Add(dataTable.NewRow());
                dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026108211)] = StringLookup.Get(-2026102079);
                // An error code of 0 gives an empty value. Otherwise the code is followed by a
                // separator and LastErrTime read as seconds after 1 January 2000, split into
                // hours, minutes and seconds. For example, 3725 gives 01:02:05 on that day, shown
                // in the current culture's date format.
                if (registrGprsData.LastErr == 0)
                    dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] = string.Empty;
                else
                    dataTable.Rows[dataTable.Rows.Count - 1][StringLookup.Get(-2026107972)] = registrGprsData.LastErr.ToString() + StringLookup.Get(-2026106337) +
                        (new DateTime(2000, 1, 1) + new TimeSpan((int)(registrGprsData.LastErrTime / 3600), (int)(registrGprsData.LastErrTime % 3600 / 60), (int)(registrGprsData.LastErrTime % 60))).ToString();
            }
        }

        /// <summary>
        /// Refreshes the text of the selected tree node from its Tag, and at level 2 also refreshes
        /// the list item that holds the same Tag object. Nothing happens without a selection. The
        /// tree view's Tag must hold a TreeStructure, and the list view is used only at level 2.
        /// </summary>
        public static void UpdateTreeListViewText(TreeView treeView, ListView listView)
        {
            if (treeView.SelectedNode != null)
            {
                if (treeView.SelectedNode.Level == 2)
                {
                    string mark = PARAM.DejCelouZnackuPromennych(treeView.SelectedNode.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKA_1_CISLO__NAZEV, ((PARAM.TreeStructure)treeView.Tag).Nodes[0], false);
                    string name = PARAM.DejNazev(treeView.SelectedNode.Tag);
                    treeView.SelectedNode.Text = mark + StringLookup.Get(-2026106337) + name;
                    // The node reference is kept across Sort and selected again afterwards, so the
                    // selection stays on the renamed node.
                    TreeNode tn = treeView.SelectedNode;
                    treeView.Sort();
                    treeView.SelectedNode = tn;

                    // Items are matched by reference equality of their Tags, and the first match
                    // ends the search.
                    for (int i = 0; i < listView.Items.Count; i++)
                        if (listView.Items[i].Tag == treeView.SelectedNode.Tag)
                        {
                            listView.Items[i].SubItems[0].Text = mark;
                            listView.Items[i].SubItems[1].Text = name;
                            // For types flagged VelicinyBezHodnoty the third cell is left
                            // unchanged.
                            if (!PARAM.DejVlastnostiTypu(((PARAM.OBJEKTCISLODATA)treeView.SelectedNode.Tag).Typ).VelicinyBezHodnoty)
                                listView.Items[i].SubItems[2].Text = ((PARAM.VELICINADATA)treeView.SelectedNode.Tag).IDVDatabazi.ToString();
                            listView.Sort();
                            break;
                        }
                }
                else if (treeView.SelectedNode.Level == 1)
                    treeView.SelectedNode.Text = PARAM.DejNazevZarizeni(treeView.SelectedNode.Tag, 0);
                else
                    treeView.SelectedNode.Text = PARAM.DejNazevZarizeni(treeView.Nodes[0].Tag, 0);
            }
        }

        /// <summary>
        /// Both overloads forward to the six-argument overload with 0 and an empty string.
        /// JePrutokUNI only decides whether the last argument is 1 or 0.
        /// </summary>
        public static void CreateTreeListNode(TreeView treeView, ListView listView, byte Typ, bool JePrutokUNI)
        {
            if (JePrutokUNI)
                CreateTreeListNode(treeView, listView, Typ, 0, string.Empty, 1);
            else
                CreateTreeListNode(treeView, listView, Typ, 0, string.Empty, 0);
        }
        /// <summary>
        /// Same as passing JePrutokUNI as false, so the last argument is 0.
        /// </summary>
        public static void CreateTreeListNode(TreeView treeView, ListView listView, byte Typ)
        {
            CreateTreeListNode(treeView, listView, Typ, 0, string.Empty, 0);
        }
    }
}
