/*
 * Configures the map editor for one kind of stored map, chosen by the integer code passed to
 * ZobrazMapu. It sets the window caption, loads each tab's grid through LoadTabData and then
 * reshapes that grid's columns. Selected bound columns are swapped for combo-box columns whose
 * items come from KONST text arrays, resource strings or PARAM.CTR_List, and each swap keeps the
 * column's name and position. A name-based pass then sets localized headers, visibility, read-only
 * flags and colours, and AutoResizeColumns sizes the result. Several cases also copy first-row
 * values into controls held in arrays that run parallel to dataGridViews, such as ValueBoxes,
 * radio buttons, date pickers and combos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GarvoTo;
using System.Drawing;
using System.Data;
using MyClassComboItem = GarvoTo.PARAM.MyClassComboItem;
using KONST = GarvoTo.PARAM.KONST;

namespace JalnoNor
{
    public partial class Views
    {

        /// <summary>
        /// Formulář pro editaci mapy
        /// </summary>
        public partial class FormMapa : Form
        {

            /// <summary>
            ///  Nastaví formulář pro editaci mapy vybraného databázového souboru.
            /// </summary> 
            public void ZobrazMapu(int Typ, PARAM.SYSTEMDATAKONST KonstParametry) 
            {
                // Index takes the position from each column lookup and is reused across all
                // replacements. Case 125 also reads it between lookups. A Typ with no case below
                // leaves the form untouched. KonstParametry is read only in case 89, where null
                // counts as showing the TypModemu column.
                int Index = -1;
                // Typ is matched only against fixed codes. Each case starts by setting Text, the
                // form caption, from its own resource key, so the title shows which map is open.
                // Cases 91, 90, 95, 89, 126, 125 and 67 repeat their setup for every grid in
                // dataGridViews, while case 48 works on grid 0 alone.
                switch (Typ)
                {
                    // This device map has a device-type selection. Velicina and RegistrTyp become
                    // combo columns, and grid 0 shows a much wider set of columns than the other
                    // grids, which keep only the instrument columns.
                    case 91:
                        // In this case the caption is the only resource lookup that is not a
                        // column header. Every later GetString call here labels a column.
                        Text = PARAM.resourceManager.GetString("maps_DeviceModbus");
                        // dbContext.PRISTROJ_MODBUS is turned into a list up to three times: once
                        // for the count, once to test DeviceType and once to read it. Each ToList
                        // call builds a new list from the set. DeviceType is nullable, so .Value
                        // is read only after HasValue has been checked. Example: with three stored
                        // records whose first has DeviceType 2, the combo selects index 2.
                        if (SelectionComboBox != null)
                        {
                            // The DeviceType of the first stored PRISTROJ_MODBUS record picks the
                            // combo index. With no records, or a first record without DeviceType,
                            // index 1 is used. This must run before the column loop below, because
                            // AdrZarizeni visibility reads the index.
                            if (dbContext.PRISTROJ_MODBUS.ToList().Count > 0 && dbContext.PRISTROJ_MODBUS.ToList()[0].DeviceType.HasValue)
                                SelectionComboBox.SelectedIndex = dbContext.PRISTROJ_MODBUS.ToList()[0].DeviceType.Value;
                            else
                                SelectionComboBox.SelectedIndex = 1;
                        }

                        // Each pass loads, reshapes, labels and sizes one grid completely before
                        // moving on to the next. No grid's columns depend on a later grid. The
                        // loop count comes from dataGridViews alone.
                        for (int i = 0; i < dataGridViews.Length; i++)
                        {
                            // Everything below looks columns up by name in the grid as it stands
                            // after this call, so loading has to come first. A column that the
                            // load does not produce is passed over by the replacement checks, and
                            // no combo is inserted for it.
                            LoadTabData(i);
                            // The header ForeColor set below only shows with header visual styles
                            // turned off. With them on, the theme draws the headers and ignores
                            // the cell style.
                            dataGridViews[i].EnableHeadersVisualStyles = false;

                            // A new list is built for each grid, so no two combo columns share one
                            // DataSource instance. Each item pairs a display text with the ID that
                            // the combo compares with the stored Velicina value.
                            var Veliciny = new List<MyClassComboItem>();
                            // Each ID comes from IdPoleModbusVeliciny at the same position, not
                            // from the position itself. That array must therefore be at least as
                            // long as TxtPoleModbusVeliciny.
                            for (int j = 0; j < KONST.TxtPoleModbusVeliciny.Length; j++)
                                Veliciny.Add(new MyClassComboItem(KONST.TxtPoleModbusVeliciny[j], null, KONST.IdPoleModbusVeliciny[j]));
                            // The drop-down button is drawn only in the current cell; other cells
                            // show just the text.
                            DataGridViewColumn Col1 = new DataGridViewComboBoxColumn();
                            // The combo binds to the same field as the column it replaces. The
                            // stored Velicina number is therefore what each cell compares against
                            // the items' IDs, and a stored number with no matching ID has no item
                            // to display.
                            Col1.DataPropertyName = "Velicina";
                            ((DataGridViewComboBoxColumn)Col1).DisplayMember = "Text";
                            ((DataGridViewComboBoxColumn)Col1).ValueMember = "ID";
                            ((DataGridViewComboBoxColumn)Col1).DataSource = Veliciny;
                            ((DataGridViewComboBoxColumn)Col1).DisplayStyleForCurrentCellOnly = true;
                            // The bound column is swapped for the combo column at the same
                            // position and under the same Name. This keeps the loaded column
                            // order, and the name-based header, visibility and colour rules below
                            // still find it. Columns["..."] yields null for a missing name and
                            // IndexOf then gives -1. In that case nothing is replaced and the new
                            // column is left unused.
                            if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["Velicina"])) >= 0)
                            {
                                // Name is read from the column being replaced, which the lookup
                                // found under the name Velicina. The new column therefore answers
                                // to the same Columns["Velicina"] lookup afterwards, and the
                                // header and visibility rules below match it.
                                Col1.Name = dataGridViews[i].Columns[Index].Name;
                                // Removal comes before insertion. Inserting first at Index would
                                // push the old column to Index + 1, and RemoveAt(Index) would then
                                // remove the new combo instead. Example: with Velicina at position
                                // 3, RemoveAt(3) shifts the later columns down by one and
                                // Insert(3, ...) shifts them back, so every other column keeps its
                                // position.
                                dataGridViews[i].Columns.RemoveAt(Index);
                                dataGridViews[i].Columns.Insert(Index, Col1);
                            }

                            // Like Veliciny, this list is rebuilt for each grid. Example: if
                            // TxtPoleModbusTyp held three entries, the items would get IDs 0, 1
                            // and 2, and a stored RegistrTyp of 2 would show the third entry's
                            // text.
                            var RegistrTyp = new List<MyClassComboItem>();
                            // Here the IDs are the positions 0 to n-1 in TxtPoleModbusTyp, so
                            // stored RegistrTyp values are indices into that array. The text goes
                            // in the second constructor argument.
                            for (int j = 0; j < KONST.TxtPoleModbusTyp.Length; j++)
                                RegistrTyp.Add(new MyClassComboItem(null, KONST.TxtPoleModbusTyp[j], j));
                            DataGridViewColumn Col2 = new DataGridViewComboBoxColumn();
                            // Col2 binds to the RegistrTyp field, so the stored number is matched
                            // against positions in TxtPoleModbusTyp. In this case both combo
                            // columns end up with the typRegistru header from the switch below.
                            Col2.DataPropertyName = "RegistrTyp";
                            ((DataGridViewComboBoxColumn)Col2).DisplayMember = "Text";
                            ((DataGridViewComboBoxColumn)Col2).ValueMember = "ID";
                            ((DataGridViewComboBoxColumn)Col2).DataSource = RegistrTyp;
                            ((DataGridViewComboBoxColumn)Col2).DisplayStyleForCurrentCellOnly = true;
                            // Index is overwritten here, so the Velicina position found above is
                            // no longer available after this line. Only the copy kept in the
                            // grid's column order remains.
                            if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["RegistrTyp"])) >= 0)
                            {
                                Col2.Name = dataGridViews[i].Columns[Index].Name;
                                dataGridViews[i].Columns.RemoveAt(Index);
                                dataGridViews[i].Columns.Insert(Index, Col2);
                            }

                            // This pass runs after both replacements, so it sees the combo columns
                            // under their copied names and labels them along with the bound
                            // columns. Columns are visited by position. Each column gets its
                            // header first, then its visibility, then its read-only flag on grid 0
                            // only, and then its colours.
                            for (int j = 0; j < dataGridViews[i].Columns.Count; j++)
                            {
                                // Columns not named here keep their loaded header. Velicina and
                                // RegistrTyp both get the typRegistru text. KoeficientPristroje
                                // shares the nasobitel text with Nasobitel, and Jednotka and
                                // JednotkaVeliciny share jednotka.
                                switch (dataGridViews[i].Columns[j].Name) // "Obsah" tabulky
                                {
                                    // ProfilId and AdrVeZarizeni use the same resource keys as in
                                    // cases 90, 95 and 126, so these headers read the same across
                                    // those maps.
                                    case "ProfilId":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("profilZarizeni");
                                        break;
                                    case "AdrVeZarizeni":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrVeZar");
                                        break;
                                    case "Velicina":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("typRegistru");
                                        break;
                                    case "NazevVeliciny":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("nazevVeliciny");
                                        break;
                                    case "JednotkaVeliciny":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("jednotka");
                                        break;
                                    case "DesMistaVeliciny":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("desMista");
                                        break;
                                    case "Minimum":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("minimum");
                                        break;
                                    case "Maximum":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("Maximum");
                                        break;
                                    // AdrZarizeni gets its header whether or not it ends up
                                    // visible. Its visibility is decided separately below, from
                                    // the selection combo's index.
                                    case "AdrZarizeni":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrZarizeni");
                                        break;
                                    case "Nasobitel":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("nasobitel");
                                        break;
                                    case "Delitel":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("delitel");
                                        break;
                                    case "RegistrTyp":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("typRegistru");
                                        break;
                                    case "Jednotka":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("jednotka");
                                        break;
                                    case "PocetDesMist":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("desMista");
                                        break;
                                    // IdPristroje, KoeficientPristroje and PopisPristroje are the
                                    // three columns that are later marked read-only and greyed on
                                    // grid 0.
                                    case "IdPristroje":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("idPristroje");
                                        break;
                                    case "KoeficientPristroje":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("nasobitel");
                                        break;
                                    case "PopisPristroje":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("popisPristroje");
                                        break;
                                    // Any other column name falls through with its header
                                    // unchanged. The visibility rules below then hide it on every
                                    // grid, because no name outside this switch appears in either
                                    // visibility list.
                                    default:
                                        break;
                                }
                                // Grid 0 carries the full column set and is the only grid whose
                                // ReadOnly flags are set here. The other grids show just
                                // KoeficientPristroje, PopisPristroje and, when SelectedIndex is
                                // 1, AdrZarizeni. Those grids keep whatever ReadOnly state they
                                // had after loading.
                                if (i == 0)
                                {
                                    // && binds tighter than ||, so every other listed column is
                                    // always shown on grid 0. Only AdrZarizeni depends on
                                    // SelectionComboBox.SelectedIndex being 1. That index is set
                                    // at the top of this case, which is why that step has to come
                                    // before this loop.
                                    dataGridViews[i].Columns[j].Visible = (dataGridViews[i].Columns[j].Name == "ProfilId" ||
                                                                           dataGridViews[i].Columns[j].Name == "AdrVeZarizeni" ||
                                                                           dataGridViews[i].Columns[j].Name == "Velicina" ||
                                                                           dataGridViews[i].Columns[j].Name == "NazevVeliciny" ||
                                                                           dataGridViews[i].Columns[j].Name == "JednotkaVeliciny" ||
                                                                           dataGridViews[i].Columns[j].Name == "DesMistaVeliciny" ||
                                                                           dataGridViews[i].Columns[j].Name == "Minimum" ||
                                                                           dataGridViews[i].Columns[j].Name == "Maximum" ||
                                                                           dataGridViews[i].Columns[j].Name == "Nasobitel" ||
                                                                           dataGridViews[i].Columns[j].Name == "Delitel" ||
                                                                           dataGridViews[i].Columns[j].Name == "RegistrTyp" ||
                                                                           dataGridViews[i].Columns[j].Name == "Jednotka" ||
                                                                           dataGridViews[i].Columns[j].Name == "PocetDesMist" ||
                                                                           dataGridViews[i].Columns[j].Name == "IdPristroje" ||
                                                                           dataGridViews[i].Columns[j].Name == "KoeficientPristroje" ||
                                                                           dataGridViews[i].Columns[j].Name == "PopisPristroje" ||
                                                                           dataGridViews[i].Columns[j].Name == "AdrZarizeni" && SelectionComboBox.SelectedIndex == 1);
                                    // Only the three instrument-description columns are locked on
                                    // grid 0. Every other column on that grid, including ProfilId,
                                    // the address columns and both combo columns, is set to
                                    // ReadOnly false here.
                                    dataGridViews[i].Columns[j].ReadOnly = (dataGridViews[i].Columns[j].Name == "IdPristroje" ||
                                                                            dataGridViews[i].Columns[j].Name == "KoeficientPristroje" ||
                                                                            dataGridViews[i].Columns[j].Name == "PopisPristroje");
                                }
                                else
                                    dataGridViews[i].Columns[j].Visible = (dataGridViews[i].Columns[j].Name == "KoeficientPristroje" ||
                                                                           dataGridViews[i].Columns[j].Name == "PopisPristroje" ||
                                                                           dataGridViews[i].Columns[j].Name == "AdrZarizeni" && SelectionComboBox.SelectedIndex == 1);
                                // The colour follows ReadOnly, so ReadOnly has to be assigned
                                // before this line. The header copies the cell colour, so a
                                // read-only column is greyed as a whole.
                                dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor = dataGridViews[i].Columns[j].ReadOnly ? SystemColors.InactiveCaptionText : SystemColors.ActiveCaptionText;
                                dataGridViews[i].Columns[j].HeaderCell.Style.ForeColor = dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor;
                            }
                            // Sizing runs last, so widths fit the final headers and visible
                            // columns.
                            dataGridViews[i].AutoResizeColumns();
                        }
                        break;
                    // This device map turns RegistrTyp and Pouziti into combo columns. The first
                    // row of each grid also fills that grid's text box and radio buttons, and it
                    // can set the shared selection combo.
                    case 90:
                        Text = PARAM.resourceManager.GetString("maps_Device");
                        // Unlike case 91, nothing is read from the database before this loop. The
                        // selection combo is set from grid data inside the loop, one grid at a
                        // time.
                        for (int i = 0; i < dataGridViews.Length; i++)
                        {
                            LoadTabData(i);
                            dataGridViews[i].EnableHeadersVisualStyles = false;

                            var RegistrTyp = new List<MyClassComboItem>();
                            for (int j = 0; j < KONST.TxtPoleModbusTyp.Length; j++)
                                RegistrTyp.Add(new MyClassComboItem(null, KONST.TxtPoleModbusTyp[j], j));
                            // This is the same RegistrTyp list as in case 91, with IDs that are
                            // positions in TxtPoleModbusTyp.
                            DataGridViewColumn Col1b = new DataGridViewComboBoxColumn();
                            // Col1b binds to RegistrTyp, so the stored index into TxtPoleModbusTyp
                            // is what the combo matches. The replacement below happens only when
                            // the load produced a RegistrTyp column.
                            Col1b.DataPropertyName = "RegistrTyp";
                            ((DataGridViewComboBoxColumn)Col1b).DisplayMember = "Text";
                            ((DataGridViewComboBoxColumn)Col1b).ValueMember = "ID";
                            ((DataGridViewComboBoxColumn)Col1b).DataSource = RegistrTyp;
                            ((DataGridViewComboBoxColumn)Col1b).DisplayStyleForCurrentCellOnly = true;
                            if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["RegistrTyp"])) >= 0)
                            {
                                Col1b.Name = dataGridViews[i].Columns[Index].Name;
                                dataGridViews[i].Columns.RemoveAt(Index);
                                dataGridViews[i].Columns.Insert(Index, Col1b);
                            }

                            var Pristroje = new List<MyClassComboItem>();
                            // The IDs are positions in TxtPoleModbusRW, so stored Pouziti values
                            // are indices into that array.
                            for (int j = 0; j < KONST.TxtPoleModbusRW.Length; j++)
                                Pristroje.Add(new MyClassComboItem(KONST.TxtPoleModbusRW[j], null, j));
                            // Pouziti is in the visibility list below, so the copied Name keeps
                            // this combo shown. If the grid has no Pouziti column, Col2 is never
                            // inserted.
                            DataGridViewColumn Col2 = new DataGridViewComboBoxColumn();
                            Col2.DataPropertyName = "Pouziti";
                            ((DataGridViewComboBoxColumn)Col2).DisplayMember = "Text";
                            ((DataGridViewComboBoxColumn)Col2).ValueMember = "ID";
                            ((DataGridViewComboBoxColumn)Col2).DataSource = Pristroje;
                            // The switch below has no case for Pouziti, so this literal remains
                            // its header.
                            Col2.HeaderText = "Pouziti";
                            ((DataGridViewComboBoxColumn)Col2).DisplayStyleForCurrentCellOnly = true;
                            // Index now holds the Pouziti position. The RegistrTyp position from
                            // the lookup above is not kept anywhere.
                            if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["Pouziti"])) >= 0)
                            {
                                Col2.Name = dataGridViews[i].Columns[Index].Name;
                                dataGridViews[i].Columns.RemoveAt(Index);
                                dataGridViews[i].Columns.Insert(Index, Col2);
                            }

                            // ValueBoxes is indexed in step with the grids, and a grid without a
                            // text box skips this step. The SoubNazev cell is read by name, so the
                            // grid needs such a column even though the visibility rule below never
                            // shows it. Hidden cells still hold their values.
                            if (ValueBoxes[i] != null)
                            {
                                // Only the first row feeds the text box. With no rows, or a null
                                // SoubNazev, the default map text is shown.
                                if (dataGridViews[i].Rows.Count > 0 && dataGridViews[i].Rows[0].Cells["SoubNazev"].Value != null)
                                    ValueBoxes[i].Text = dataGridViews[i].Rows[0].Cells["SoubNazev"].Value.ToString();
                                else
                                    ValueBoxes[i].Text = KONST.TxtPoleMapa_Default;
                            }
                            // With no rows, the first button is unchecked and the second is left
                            // as it was. With a null ChkPovoleni in the first row, both are left
                            // as they were. Otherwise the first is checked when ChkPovoleni is
                            // false and the second when it is true.
                            if ((FirstRadioButtons[i] != null) && (dataGridViews[i].Rows.Count == 0 || (dataGridViews[i].Rows.Count > 0 && dataGridViews[i].Rows[0].Cells["ChkPovoleni"].Value != null)))
                                FirstRadioButtons[i].Checked = dataGridViews[i].Rows.Count > 0 && !(bool)dataGridViews[i].Rows[0].Cells["ChkPovoleni"].Value;
                            if (SecondRadioButtons[i] != null && dataGridViews[i].Rows.Count > 0 && dataGridViews[i].Rows[0].Cells["ChkPovoleni"].Value != null)
                                SecondRadioButtons[i].Checked = dataGridViews[i].Rows.Count > 0 && (bool)dataGridViews[i].Rows[0].Cells["ChkPovoleni"].Value;
                            // This runs for every grid, so the last grid whose first row has a
                            // DeviceType decides the selection. Grids with no rows or a null
                            // DeviceType leave it as it was.
                            if (SelectionComboBox != null)
                                if (dataGridViews[i].Rows.Count > 0)
                                    if (dataGridViews[i].Rows[0].Cells["DeviceType"].Value != null)
                                        SelectionComboBox.SelectedIndex = (int)dataGridViews[i].Rows[0].Cells["DeviceType"].Value;

                            // This pass comes after the first-row reads above. SoubNazev,
                            // ChkPovoleni and DeviceType are not in the visibility list, so the
                            // pass hides them. Their cell values stay in place.
                            for (int j = 0; j < dataGridViews[i].Columns.Count; j++)
                            {
                                switch (dataGridViews[i].Columns[j].Name) // "Obsah" tabulky
                                {
                                    // AdrOd, ProfilId and AdrVeZarizeni are labelled here and then
                                    // locked by the ReadOnly rule below. The same three columns
                                    // are locked in cases 95 and 126.
                                    case "AdrOd":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrPoliOd");
                                        break;
                                    case "ProfilId":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("profilZarizeni");
                                        break;
                                    case "AdrVeZarizeni":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrVeZar");
                                        break;
                                    // TxtModbusAdr and VychoziDatovyTyp use the adrVMapeEditace
                                    // and reg keys. Cases 95 and 126 use the same pair for these
                                    // columns.
                                    case "TxtModbusAdr":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrVMapeEditace");
                                        break;
                                    case "VychoziDatovyTyp":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("reg");
                                        break;
                                    case "Nasobitel":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("nasobitel");
                                        break;
                                    case "RegistrTyp":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("typRegistru");
                                        break;
                                    case "Delitel":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("delitel");
                                        break;
                                    case "Jednotka":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("jednotka");
                                        break;
                                    case "PocetDesMist":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("desMista");
                                        break;
                                    default:
                                        break;
                                }
                                // Only these columns are shown. AdrOd, ProfilId and AdrVeZarizeni
                                // are also read-only and greyed.
                                dataGridViews[i].Columns[j].Visible = (dataGridViews[i].Columns[j].Name == "AdrOd" ||
                                                                       dataGridViews[i].Columns[j].Name == "ProfilId" ||
                                                                       dataGridViews[i].Columns[j].Name == "AdrVeZarizeni" ||
                                                                       dataGridViews[i].Columns[j].Name == "TxtModbusAdr" ||
                                                                       dataGridViews[i].Columns[j].Name == "VychoziDatovyTyp" ||
                                                                       dataGridViews[i].Columns[j].Name == "Pouziti" ||
                                                                       dataGridViews[i].Columns[j].Name == "Nasobitel" ||
                                                                       dataGridViews[i].Columns[j].Name == "Delitel" ||
                                                                       dataGridViews[i].Columns[j].Name == "RegistrTyp" ||
                                                                       dataGridViews[i].Columns[j].Name == "Jednotka" ||
                                                                       dataGridViews[i].Columns[j].Name == "PocetDesMist");
                                // Every column not named here is set to ReadOnly false, including
                                // the two combo columns. The colour lines that follow read the
                                // value set here, so they must stay after it.
                                dataGridViews[i].Columns[j].ReadOnly = (dataGridViews[i].Columns[j].Name == "AdrOd" ||
                                                                        dataGridViews[i].Columns[j].Name == "ProfilId" ||
                                                                        dataGridViews[i].Columns[j].Name == "AdrVeZarizeni");
                                dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor = dataGridViews[i].Columns[j].ReadOnly ? SystemColors.InactiveCaptionText : SystemColors.ActiveCaptionText;
                                dataGridViews[i].Columns[j].HeaderCell.Style.ForeColor = dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor;
                            }
                            dataGridViews[i].AutoResizeColumns();
                        }
                        break;
                    // This memory map creates no combo columns. Each grid only gets its text box
                    // filled from the first row and its column rules applied.
                    case 95:
                        Text = PARAM.resourceManager.GetString("maps_Memory");
                        for (int i = 0; i < dataGridViews.Length; i++)
                        {
                            LoadTabData(i);
                            dataGridViews[i].EnableHeadersVisualStyles = false;

                            // Only the first row's SoubNazevMapy fills the text box, and with no
                            // rows it is cleared.
                            if (dataGridViews[i].Rows.Count > 0)
                                ValueBoxes[i].Text = (string)dataGridViews[i].Rows[0].Cells["SoubNazevMapy"].Value;
                            else
                                ValueBoxes[i].Text = String.Empty;

                            // The header switch names exactly the five columns that the visibility
                            // rule shows. Every visible column therefore gets a localized header,
                            // and the hidden ones keep their loaded headers.
                            for (int j = 0; j < dataGridViews[i].Columns.Count; j++)
                            {
                                switch (dataGridViews[i].Columns[j].Name) // "Obsah" tabulky
                                {
                                    case "AdrOd":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrPoliOd");
                                        break;
                                    case "ProfilId":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("profilZarizeni");
                                        break;
                                    case "AdrVeZarizeni":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrVeZar");
                                        break;
                                    case "TxtModbusAdr":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrVMapeEditace");
                                        break;
                                    case "VychoziDatovyTyp":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("reg");
                                        break;
                                    default:
                                        break;
                                }
                                // Only these columns are shown. The first three of them are
                                // read-only and greyed.
                                dataGridViews[i].Columns[j].Visible = (dataGridViews[i].Columns[j].Name == "AdrOd" ||
                                                                       dataGridViews[i].Columns[j].Name == "ProfilId" ||
                                                                       dataGridViews[i].Columns[j].Name == "AdrVeZarizeni" ||
                                                                       dataGridViews[i].Columns[j].Name == "TxtModbusAdr" ||
                                                                       dataGridViews[i].Columns[j].Name == "VychoziDatovyTyp");
                                dataGridViews[i].Columns[j].ReadOnly = (dataGridViews[i].Columns[j].Name == "AdrOd" ||
                                                                        dataGridViews[i].Columns[j].Name == "ProfilId" ||
                                                                        dataGridViews[i].Columns[j].Name == "AdrVeZarizeni");
                                dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor = dataGridViews[i].Columns[j].ReadOnly ? SystemColors.InactiveCaptionText : SystemColors.ActiveCaptionText;
                                dataGridViews[i].Columns[j].HeaderCell.Style.ForeColor = dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor;
                            }
                            dataGridViews[i].AutoResizeColumns();
                        }
                        break;
                    // In this map MapaVolaniModemu and TypModemu become combo columns, and
                    // PortPopisShort gets a fixed width. KonstParametry decides whether TypModemu
                    // is shown.
                    case 89:
                        Text = PARAM.resourceManager.GetString("maps_DevicePool");
                        // KonstParametry does not change during the call, and the same test is
                        // applied to each grid's TypModemu column.
                        for (int i = 0; i < dataGridViews.Length; i++)
                        {
                            LoadTabData(i);
                            dataGridViews[i].EnableHeadersVisualStyles = false;
                            // The column is fetched by name straight after loading and before any
                            // replacement. PortPopisShort is never replaced, so this width stays
                            // on the column that remains in the grid.
                            dataGridViews[i].Columns["PortPopisShort"].Width = 250;

                            // The IDs are positions in TxtPoleTypModemuMapaVolani.
                            var ConfMapY = new List<MyClassComboItem>();
                            // Example: if TxtPoleTypModemuMapaVolani held four entries, the items
                            // would carry IDs 0 to 3 in array order, and a stored 3 would show the
                            // fourth text.
                            for (int j = 0; j < KONST.TxtPoleTypModemuMapaVolani.Length; j++)
                                ConfMapY.Add(new MyClassComboItem(KONST.TxtPoleTypModemuMapaVolani[j], null, j));
                            DataGridViewColumn Col1c = new DataGridViewComboBoxColumn();
                            // The combo is bound to MapaVolaniModemu, so the stored value is
                            // matched against those array positions.
                            Col1c.DataPropertyName = "MapaVolaniModemu";
                            ((DataGridViewComboBoxColumn)Col1c).DisplayMember = "Text";
                            ((DataGridViewComboBoxColumn)Col1c).ValueMember = "ID";
                            ((DataGridViewComboBoxColumn)Col1c).DataSource = ConfMapY;
                            ((DataGridViewComboBoxColumn)Col1c).DisplayStyleForCurrentCellOnly = true;
                            // If the grid has no MapaVolaniModemu column, the combo is discarded.
                            // The header and visibility rules later find nothing by that name and
                            // pass over it.
                            if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["MapaVolaniModemu"])) >= 0)
                            {
                                Col1c.Name = dataGridViews[i].Columns[Index].Name;
                                dataGridViews[i].Columns.RemoveAt(Index);
                                dataGridViews[i].Columns.Insert(Index, Col1c);
                            }

                            // Typ modemu 
                            var TypModemu = new List<MyClassComboItem>();
                            // The IDs are 0 to 2. ID 0 takes its text from TxtPoleTypModemu, and
                            // IDs 1 and 2 append a suffix to the typModemu resource text.
                            TypModemu.Add(new MyClassComboItem(KONST.TxtPoleTypModemu[0], null, 0));
                            TypModemu.Add(new MyClassComboItem(null, PARAM.resourceManager.GetString("typModemu") + " (Windows)", 1));
                            TypModemu.Add(new MyClassComboItem(null, PARAM.resourceManager.GetString("typModemu") + " (Compact)", 2));
                            // Col3b replaces TypModemu, and its Name must stay TypModemu, because
                            // the visibility rule below ties that exact name to the KonstParametry
                            // test.
                            DataGridViewColumn Col3b = new DataGridViewComboBoxColumn();
                            // TypModemu is bound here, so stored values 0, 1 and 2 are the only
                            // ones with an item.
                            Col3b.DataPropertyName = "TypModemu";
                            ((DataGridViewComboBoxColumn)Col3b).DisplayMember = "Text";
                            ((DataGridViewComboBoxColumn)Col3b).ValueMember = "ID";
                            ((DataGridViewComboBoxColumn)Col3b).DataSource = TypModemu;
                            ((DataGridViewComboBoxColumn)Col3b).DisplayStyleForCurrentCellOnly = true;
                            if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["TypModemu"])) >= 0)
                            {
                                Col3b.Name = dataGridViews[i].Columns[Index].Name;
                                dataGridViews[i].Columns.RemoveAt(Index);
                                dataGridViews[i].Columns.Insert(Index, Col3b);
                            }

                            // Only three column names get headers here, and they are the same
                            // three that the visibility rule can show. Every other column is
                            // hidden with its loaded header.
                            for (int j = 0; j < dataGridViews[i].Columns.Count; j++)
                            {
                                switch (dataGridViews[i].Columns[j].Name) // "Obsah" tabulky
                                {
                                    case "MapaVolaniModemu":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("mapaVolaniT"); 
                                        break;
                                    case "TypModemu":
                                        // The header reuses the typModemu text that also begins
                                        // items 1 and 2 of the combo built above.
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("typModemu"); 
                                        break;
                                    case "PortPopisShort":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("nasPortPopis"); 
                                        break;
                                    default:
                                        break;
                                }
                                // && binds tighter than ||, so MapaVolaniModemu and PortPopisShort
                                // are always shown. TypModemu is shown only when KonstParametry is
                                // null or reports CJ_UmiPoolSouboruPort.
                                dataGridViews[i].Columns[j].Visible = (dataGridViews[i].Columns[j].Name == "MapaVolaniModemu" ||
                                                                       dataGridViews[i].Columns[j].Name == "PortPopisShort" ||
                                                                       dataGridViews[i].Columns[j].Name == "TypModemu" && (KonstParametry == null || PARAM.Umi_Vlastnost(KonstParametry, TYPY_Vlastnosti.CJ_UmiPoolSouboruPort)));
                                // No ReadOnly is set in this case, so the colour reflects the
                                // ReadOnly state left by loading.
                                dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor = dataGridViews[i].Columns[j].ReadOnly ? SystemColors.InactiveCaptionText : SystemColors.ActiveCaptionText;
                                dataGridViews[i].Columns[j].HeaderCell.Style.ForeColor = dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor;
                            }
                            dataGridViews[i].AutoResizeColumns();
                        }
                        break;
                    // This queue map creates no combo columns. Grid 0 shows the address columns,
                    // and every other grid shows a wide PopisMapy column.
                    case 126:
                        Text = PARAM.resourceManager.GetString("maps_Queue");
                        for (int i = 0; i < dataGridViews.Length; i++)
                        {
                            LoadTabData(i);
                            dataGridViews[i].EnableHeadersVisualStyles = false;
                            // The width is set on every grid, including grid 0, where PopisMapy
                            // ends up hidden. The lookup by name needs each grid to have a
                            // PopisMapy column.
                            dataGridViews[i].Columns["PopisMapy"].Width = 450;

                            // Headers are set for all six names on every grid, even where a column
                            // is then hidden, so the labels are in place on whichever grid shows
                            // that column.
                            for (int j = 0; j < dataGridViews[i].Columns.Count; j++)
                            {
                                switch (dataGridViews[i].Columns[j].Name) // "Obsah" tabulky
                                {
                                    case "AdrOd":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrPoliOd");
                                        break;
                                    case "ProfilId":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("profilZarizeni");
                                        break;
                                    case "AdrVeZarizeni":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrVeZar");
                                        break;
                                    case "TxtModbusAdr":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrVMapeEditace");
                                        break;
                                    case "VychoziDatovyTyp":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("reg");
                                        break;
                                    case "PopisMapy":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("popisMapy");
                                        break;
                                    default:
                                        break;
                                }
                                // Grid 0 shows the address columns, and every other grid shows
                                // only PopisMapy.
                                dataGridViews[i].Columns[j].Visible = i == 0 ? (dataGridViews[i].Columns[j].Name == "AdrOd" ||
                                                                                dataGridViews[i].Columns[j].Name == "AdrVeZarizeni" ||
                                                                                dataGridViews[i].Columns[j].Name == "ProfilId" ||
                                                                                dataGridViews[i].Columns[j].Name == "TxtModbusAdr" ||
                                                                                dataGridViews[i].Columns[j].Name == "VychoziDatovyTyp")
                                                                             : dataGridViews[i].Columns[j].Name == "PopisMapy";
                                // The same three columns are locked on every grid. On grids after
                                // 0 they are hidden, so only grid 0 shows the effect.
                                dataGridViews[i].Columns[j].ReadOnly = (dataGridViews[i].Columns[j].Name == "AdrOd" ||
                                                                        dataGridViews[i].Columns[j].Name == "ProfilId" ||
                                                                        dataGridViews[i].Columns[j].Name == "AdrVeZarizeni");
                                // On grid 0 the visible address columns split into greyed
                                // read-only ones (AdrOd, ProfilId and AdrVeZarizeni) and normal
                                // editable ones (TxtModbusAdr and VychoziDatovyTyp).
                                dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor = dataGridViews[i].Columns[j].ReadOnly ? SystemColors.InactiveCaptionText : SystemColors.ActiveCaptionText;
                                dataGridViews[i].Columns[j].HeaderCell.Style.ForeColor = dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor;
                            }
                            dataGridViews[i].AutoResizeColumns();
                        }
                        break;
                    // In this map RegistrTyp and DefIndex become combo columns on every grid, and
                    // CykTimer becomes one on the first five grids. Grid 5 shows Delay where the
                    // other grids show CykTimer.
                    case 125:
                        Text = PARAM.resourceManager.GetString("maps_Ctr");
                        for (int i = 0; i < dataGridViews.Length; i++)
                        {
                            LoadTabData(i);
                            dataGridViews[i].EnableHeadersVisualStyles = false;

                            // Both lists are created fresh for each grid. From grid 5 on, TypyCTR
                            // starts empty and FrekvenceCTR is never attached to a column.
                            var TypyCTR = new List<MyClassComboItem>();
                            var FrekvenceCTR = new List<MyClassComboItem>();
                            // Only the first five grids get the TXTPoleCTRTyp items and the
                            // CykTimer period combo. Later grids have no CykTimer replacement and
                            // use the Delay column instead.
                            if (i < 5)
                            {
                                // The TXTPoleCTRTyp entries are already combo items and are added
                                // as they are stored in the array. The other lists in this method
                                // create new items instead.
                                for (int j = 0; j < KONST.TXTPoleCTRTyp.Length; j++)
                                    TypyCTR.Add(KONST.TXTPoleCTRTyp[j]);

                                // The period IDs are not contiguous: 0, then 1 to 31, 40, 41 to 55
                                // (40 + j), 81, 82 to 88 (81 + j), 90, 91 to 105 (90 + j) and 255.
                                // That is 73 items in all. Entries 1, 3, 5 and 7 of
                                // TxtPoleFrekvence are looked up as resource strings and formatted
                                // with the count j. Entries 0, 2, 4 and 6 go in unchanged, so the
                                // array needs at least eight entries. A stored CykTimer value in a
                                // gap, such as 35, matches no item, and the combo cell raises the
                                // grid's DataError event.
                                FrekvenceCTR.Add(new MyClassComboItem(KONST.TxtPoleFrekvence[0], null, 0));
                                // Example: j = 12 gives an item with ID 12, whose text is the
                                // resource named by TxtPoleFrekvence[1], formatted with 12 in
                                // place of its first placeholder.
                                for (int j = 1; j <= 31; j++)
                                    FrekvenceCTR.Add(new MyClassComboItem(null, String.Format(PARAM.resourceManager.GetString(KONST.TxtPoleFrekvence[1]), j), j));
                                // The item with ID 40 heads the second block. IDs 32 to 39 have no
                                // item.
                                FrekvenceCTR.Add(new MyClassComboItem(KONST.TxtPoleFrekvence[2], null, 40));
                                // j runs from 1 to 15, giving IDs 41 to 55. j = 15 gives 40 + 15 =
                                // 55, and IDs 56 to 80 have no item.
                                for (int j = 1; j <= 15; j++)
                                    FrekvenceCTR.Add(new MyClassComboItem(null, String.Format(PARAM.resourceManager.GetString(KONST.TxtPoleFrekvence[3]), j), 40 + j));
                                // The item with ID 81 heads the third block, directly after the
                                // unused range that ends at 80.
                                FrekvenceCTR.Add(new MyClassComboItem(KONST.TxtPoleFrekvence[4], null, 81));
                                // These are IDs 82 to 88: j = 7 gives 81 + 7 = 88. ID 89 has no
                                // item.
                                for (int j = 1; j <= 7; j++)
                                    FrekvenceCTR.Add(new MyClassComboItem(null, String.Format(PARAM.resourceManager.GetString(KONST.TxtPoleFrekvence[5]), j), 81 + j));
                                // The item with ID 90 heads the fourth block.
                                FrekvenceCTR.Add(new MyClassComboItem(KONST.TxtPoleFrekvence[6], null, 90));
                                // These are IDs 91 to 105: j = 15 gives 90 + 15 = 105. Nothing is
                                // listed between 106 and 254.
                                for (int j = 1; j <= 15; j++)
                                    FrekvenceCTR.Add(new MyClassComboItem(null, String.Format(PARAM.resourceManager.GetString(KONST.TxtPoleFrekvence[7]), j), 90 + j));
                                // The last item takes the literal okamzite as its text, with ID
                                // 255. Like items 0, 40, 81 and 90, it passes its text in the
                                // first constructor argument.
                                FrekvenceCTR.Add(new MyClassComboItem("okamzite", null, 255));

                                DataGridViewColumn Col4 = new DataGridViewComboBoxColumn();
                                Col4.DataPropertyName = "CykTimer";
                                ((DataGridViewComboBoxColumn)Col4).DisplayMember = "Text";
                                ((DataGridViewComboBoxColumn)Col4).ValueMember = "ID";
                                ((DataGridViewComboBoxColumn)Col4).DataSource = FrekvenceCTR;
                                ((DataGridViewComboBoxColumn)Col4).DisplayStyleForCurrentCellOnly = true;
                                Col4.Width = 300;
                                // For the first five grids, this is the Index that the Data-item
                                // check below reads. A grid with a CykTimer column gets the Data
                                // items, and one without does not.
                                if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["CykTimer"])) >= 0)
                                {
                                    Col4.Name = dataGridViews[i].Columns[Index].Name;
                                    dataGridViews[i].Columns.RemoveAt(Index);
                                    dataGridViews[i].Columns.Insert(Index, Col4);
                                }
                            }
                            else
                                dataGridViews[i].Columns["Delay"].Width = 60;

                            // At this point Index still holds the result of the most recent column
                            // lookup. For the first five grids that is the CykTimer lookup just
                            // above; for later grids it is the DefIndex lookup from the previous
                            // grid. When it is non-negative, 79 items "Data 1" to "Data 79" with
                            // IDs 1 to 79 are appended. For the first five grids they come after
                            // the TXTPoleCTRTyp items.
                            if (Index >= 0)
                            {
                                // Example: j = 0 gives ID 1 with the text "Data 1", and j = 78
                                // gives ID 79 with "Data 79".
                                for (int j = 0; j < 79; j++)
                                    TypyCTR.Add(new MyClassComboItem(null, String.Format("{0} {1}", "Data", j + 1), j + 1));
                            }
                            // Col binds to RegistrTyp on every grid. On grid 5 and later its items
                            // are therefore only the Data entries, or none at all when Index was
                            // negative.
                            DataGridViewColumn Col = new DataGridViewComboBoxColumn();
                            // For the first five grids this list holds the TXTPoleCTRTyp items
                            // first, followed by any Data items.
                            Col.DataPropertyName = "RegistrTyp";
                            ((DataGridViewComboBoxColumn)Col).DisplayMember = "Text";
                            ((DataGridViewComboBoxColumn)Col).ValueMember = "ID";
                            ((DataGridViewComboBoxColumn)Col).DataSource = TypyCTR;
                            ((DataGridViewComboBoxColumn)Col).DisplayStyleForCurrentCellOnly = true;
                            Col.Width = 100;
                            if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["RegistrTyp"])) >= 0)
                            {
                                Col.Name = dataGridViews[i].Columns[Index].Name;
                                dataGridViews[i].Columns.RemoveAt(Index);
                                dataGridViews[i].Columns.Insert(Index, Col);
                            }

                            // ComboItems is replaced for each grid, so every DefIndex column gets
                            // its own list. After the loop the member holds the last grid's list.
                            ComboItems = new List<MyClassComboItem>();
                            // A worked example of the filter below: an _id of 0x12F3 has bits 4 to
                            // 7 all set (0xF3 & 0xF0 = 0xF0), so it is listed only if it is one of
                            // the seven named IDs. An _id of 0x1203 with TypHodnot 6 fails,
                            // because 6 & 4 is 4.
                            ComboItems.Add(new MyClassComboItem("povelZadny", null, 0));
                            // Entry 0 of CTR_List is skipped, and the fixed "povelZadny" item with
                            // ID 0 takes first place. An entry is listed when bits 4 to 7 of its
                            // _id are not all set and bit 2 of TypHodnot is clear, or when its _id
                            // is one of the values listed. Because && binds tighter than ||, those
                            // listed IDs pass regardless of both tests. The text shows the low
                            // byte, then the bits from 12 up and bits 8 to 11, then the label: an
                            // _id of 0x1203 reads "3 (1.2) label".
                            for (int j = 1; j < PARAM.CTR_List.Length; j++)
                                if ((PARAM.CTR_List[j]._id & 0xf0) != 0xf0 && (PARAM.CTR_List[j].TypHodnot & 4) == 0 ||
                                    PARAM.CTR_List[j]._id == 41969 || PARAM.CTR_List[j]._id == 28926 ||
                                    PARAM.CTR_List[j]._id == 510 || PARAM.CTR_List[j]._id == 511 ||
                                    PARAM.CTR_List[j]._id == 51962 || PARAM.CTR_List[j]._id == 1271 ||
                                    PARAM.CTR_List[j]._id == 767)
                                    ComboItems.Add(new MyClassComboItem(null, String.Format("{0} ({1}.{2}) {3}", PARAM.CTR_List[j]._id & 0xff, (PARAM.CTR_List[j]._id >> 12), (PARAM.CTR_List[j]._id >> 8) & 0x0f, PARAM.CTR_List[j]._Label), (int)PARAM.CTR_List[j]._id));
                            // Col2 takes ComboItems as it stands now, which is the list just built
                            // for this grid.
                            DataGridViewColumn Col2 = new DataGridViewComboBoxColumn();
                            // DefIndex is bound, so a stored command ID is matched against
                            // ComboItems. Any stored value other than 0 that the filter above did
                            // not list has no item.
                            Col2.DataPropertyName = "DefIndex";
                            ((DataGridViewComboBoxColumn)Col2).DisplayMember = "Text";
                            ((DataGridViewComboBoxColumn)Col2).ValueMember = "ID";
                            ((DataGridViewComboBoxColumn)Col2).DataSource = ComboItems;
                            ((DataGridViewComboBoxColumn)Col2).DisplayStyleForCurrentCellOnly = true;
                            Col2.Width = 170;
                            if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["DefIndex"])) >= 0)
                            {
                                // The name is the same one used in the lookup, so the header and
                                // visibility rules below match this column.
                                Col2.Name = "DefIndex";
                                dataGridViews[i].Columns.RemoveAt(Index);
                                dataGridViews[i].Columns.Insert(Index, Col2);
                            }

                            // The header switch covers the four names that the visibility rule can
                            // show, so each visible column gets a localized header.
                            for (int j = 0; j < dataGridViews[i].Columns.Count; j++)
                            {
                                switch (dataGridViews[i].Columns[j].Name) // "Obsah" tabulky
                                {
                                    case "RegistrTyp":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("typRegistru");
                                        break;
                                    case "DefIndex":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("povel");
                                        break;
                                    case "Delay":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("konstantaPrislusnosti");
                                        break;
                                    case "CykTimer":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("perioda");
                                        break;
                                    default:
                                        break;
                                }
                                // Grid 5 shows Delay, and every other grid shows CykTimer.
                                // RegistrTyp and DefIndex are shown on all of them.
                                dataGridViews[i].Columns[j].Visible = i == 5 ? (dataGridViews[i].Columns[j].Name == "RegistrTyp" ||
                                                                                dataGridViews[i].Columns[j].Name == "DefIndex" ||
                                                                                dataGridViews[i].Columns[j].Name == "Delay")
                                                                             : (dataGridViews[i].Columns[j].Name == "RegistrTyp" ||
                                                                                dataGridViews[i].Columns[j].Name == "DefIndex" ||
                                                                                dataGridViews[i].Columns[j].Name == "CykTimer");
                                // No ReadOnly is assigned in this case. The grey or normal colour
                                // therefore follows whatever read-only state each column has after
                                // loading and replacement.
                                dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor = dataGridViews[i].Columns[j].ReadOnly ? SystemColors.InactiveCaptionText : SystemColors.ActiveCaptionText;
                                dataGridViews[i].Columns[j].HeaderCell.Style.ForeColor = dataGridViews[i].Columns[j].DefaultCellStyle.ForeColor;
                            }
                            dataGridViews[i].AutoResizeColumns();
                        }
                        break;
                    // This single-grid map turns RegistrTyp, Perioda and DefPeriodaReset into
                    // combo columns, each with its own header. Every column except Komentar is
                    // shown.
                    case 48:
                        Text = PARAM.resourceManager.GetString("maps_Hdo");
                        // This map has a single grid, so only grid 0 is loaded and set up.
                        LoadTabData(0);
                        dataGridViews[0].EnableHeadersVisualStyles = false;

                        var DefPriradFreq = new List<MyClassComboItem>();
                        // RegistrTyp is offered as a choice between IDs 0 and 1 only, and any
                        // other stored value has no item.
                        DefPriradFreq.Add(new MyClassComboItem("hodnoty", null, 0));
                        DefPriradFreq.Add(new MyClassComboItem("vykon", null, 1));
                        DataGridViewColumn Col1d = new DataGridViewComboBoxColumn();
                        Col1d.DataPropertyName = "RegistrTyp";
                        ((DataGridViewComboBoxColumn)Col1d).DisplayMember = "Text";
                        ((DataGridViewComboBoxColumn)Col1d).ValueMember = "ID";
                        ((DataGridViewComboBoxColumn)Col1d).DataSource = DefPriradFreq;
                        // The switch below has no case for RegistrTyp, Perioda or DefPeriodaReset.
                        // The headers given to these three combo columns therefore stay as set
                        // here.
                        Col1d.HeaderText = PARAM.resourceManager.GetString("vysledek");
                        ((DataGridViewComboBoxColumn)Col1d).DisplayStyleForCurrentCellOnly = true;
                        // Only grid 0 is searched, in line with the single LoadTabData(0) call
                        // above.
                        if ((Index = dataGridViews[0].Columns.IndexOf(dataGridViews[0].Columns["RegistrTyp"])) >= 0)
                        {
                            Col1d.Name = dataGridViews[0].Columns[Index].Name;
                            dataGridViews[0].Columns.RemoveAt(Index);
                            dataGridViews[0].Columns.Insert(Index, Col1d);
                        }

                        var TimeOkna = new List<MyClassComboItem>();
                        // The IDs are positions in TxtPoleOknoPerioda, and the whole array is
                        // offered.
                        for (int j = 0; j < KONST.TxtPoleOknoPerioda.Length; j++)
                            TimeOkna.Add(new MyClassComboItem(KONST.TxtPoleOknoPerioda[j], null, j));
                        DataGridViewColumn Col2d = new DataGridViewComboBoxColumn();
                        Col2d.DataPropertyName = "Perioda";
                        ((DataGridViewComboBoxColumn)Col2d).DisplayMember = "Text";
                        ((DataGridViewComboBoxColumn)Col2d).ValueMember = "ID";
                        ((DataGridViewComboBoxColumn)Col2d).DataSource = TimeOkna;
                        Col2d.HeaderText = PARAM.resourceManager.GetString("Window");
                        ((DataGridViewComboBoxColumn)Col2d).DisplayStyleForCurrentCellOnly = true;
                        if ((Index = dataGridViews[0].Columns.IndexOf(dataGridViews[0].Columns["Perioda"])) >= 0)
                        {
                            Col2d.Name = dataGridViews[0].Columns[Index].Name;
                            dataGridViews[0].Columns.RemoveAt(Index);
                            dataGridViews[0].Columns.Insert(Index, Col2d);
                        }

                        var TimeDef = new List<MyClassComboItem>();
                        // IDs 0 to 30 display 1 to 31, one less than the number shown, so ID 4
                        // reads "5". IDs 31, 32 and 33 select minutes, seconds and milliseconds.
                        for (int j = 0; j < 31; j++)
                            TimeDef.Add(new MyClassComboItem(null, (j + 1).ToString(), j));
                        // The three unit items follow directly after ID 30, so the IDs run from 0
                        // to 33 with no gap.
                        TimeDef.Add(new MyClassComboItem(null, "minuty", 31));
                        TimeDef.Add(new MyClassComboItem(null, "sekundy", 32));
                        TimeDef.Add(new MyClassComboItem(null, "milisekundy", 33));
                        // Col3d binds to DefPeriodaReset. Case 67 builds a similar list for
                        // PeriodaReset but uses resource texts instead of these literals for IDs
                        // 31 to 33.
                        DataGridViewColumn Col3d = new DataGridViewComboBoxColumn();
                        Col3d.DataPropertyName = "DefPeriodaReset";
                        ((DataGridViewComboBoxColumn)Col3d).DisplayMember = "Text";
                        ((DataGridViewComboBoxColumn)Col3d).ValueMember = "ID";
                        ((DataGridViewComboBoxColumn)Col3d).DataSource = TimeDef;
                        Col3d.HeaderText = PARAM.resourceManager.GetString("quenCas");
                        ((DataGridViewComboBoxColumn)Col3d).DisplayStyleForCurrentCellOnly = true;
                        if ((Index = dataGridViews[0].Columns.IndexOf(dataGridViews[0].Columns["DefPeriodaReset"])) >= 0)
                        {
                            Col3d.Name = dataGridViews[0].Columns[Index].Name;
                            dataGridViews[0].Columns.RemoveAt(Index);
                            dataGridViews[0].Columns.Insert(Index, Col3d);
                        }

                        // The header switch names only DefAdr columns. Columns it does not name
                        // keep the headers they already had, which for the three combo columns are
                        // the headers set before insertion.
                        for (int j = 0; j < dataGridViews[0].Columns.Count; j++)
                        {
                            switch (dataGridViews[0].Columns[j].Name) // "Obsah" tabulky
                            {
                                case "DefAdrFreq":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrFrekv"); 
                                    break;
                                case "DefAdrStatus":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrStatus");
                                    break;
                                case "DefAdrCmdIn":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrCmdIn");
                                    break;
                                case "DefAdrCmdOut":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrCmdOut");
                                    break;
                                case "DefAdrCmdCount":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrVyhodnoceni"); 
                                    break;
                                case "DefAdrCmdTerm":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrOkno");
                                    break;
                                case "DefAdrCmdTime":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrPakadel");
                                    break;
                                case "DefAdrLimPrur":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrPrumer");
                                    break;
                                case "DefAdrResetCount":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrReset"); 
                                    break;
                                case "DefAdrMaxMin":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrMinmax"); 
                                    break;
                                case "DefAdrPovoleni":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("povoleni");
                                    break;
                                case "DefAdrDatumCas":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("timeDateOd");
                                    break;
                                // DefAdrPerioda shares the quenCas text with the DefPeriodaReset
                                // combo header set above.
                                case "DefAdrPerioda":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("quenCas");
                                    break;
                                // DefAdrMaxMin2, DefAdrPovoleni2 and DefAdrDatumCas2 reuse the
                                // keys of DefAdrMaxMin, DefAdrPovoleni and DefAdrDatumCas, so each
                                // pair shows the same header.
                                case "DefAdrMaxMin2":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrMinmax");
                                    break;
                                case "DefAdrPovoleni2":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("povoleni");
                                    break;
                                case "DefAdrDatumCas2":
                                    dataGridViews[0].Columns[j].HeaderText = PARAM.resourceManager.GetString("timeDateOd");
                                    break;
                                default:
                                    break;
                            }
                            // Every column except Komentar is shown, including the three combo
                            // columns.
                            dataGridViews[0].Columns[j].Visible = (dataGridViews[0].Columns[j].Name != "Komentar");
                            // This call sits inside the column loop. It runs once for each column
                            // of grid 0, each time after that column's visibility has been set.
                            UpdateCurrentRow(dataGridViews[0]);
                        }
                        dataGridViews[0].AutoResizeColumns();
                        break;
                    // In this IO device map, Perioda and PeriodaReset become combo columns on
                    // every grid. First-row values fill controls shared by pairs of grids, and
                    // visibility is set in a separate pass after all grids are loaded.
                    case 67:
                        Text = PARAM.resourceManager.GetString("maps_DeviceIO");
                        for (int i = 0; i < dataGridViews.Length; i++)
                        {
                            LoadTabData(i);
                            dataGridViews[i].EnableHeadersVisualStyles = false;

                            var Obdobi = new List<MyClassComboItem>();
                            // Only the first four TxtPoleOknoPerioda entries, IDs 0 to 3, are
                            // offered here, while case 48 offers the whole array.
                            for (int j = 0; j < 4; j++)
                                Obdobi.Add(new MyClassComboItem(KONST.TxtPoleOknoPerioda[j], null, j));
                            // Col1e's header comes from the Window key, as for case 48's Perioda
                            // combo. No case in the header switch below overrides it.
                            DataGridViewColumn Col1e = new DataGridViewComboBoxColumn();
                            // The combo is bound to Perioda, so only stored values 0 to 3 have an
                            // item here.
                            Col1e.DataPropertyName = "Perioda";
                            ((DataGridViewComboBoxColumn)Col1e).DisplayMember = "Text";
                            ((DataGridViewComboBoxColumn)Col1e).ValueMember = "ID";
                            ((DataGridViewComboBoxColumn)Col1e).DataSource = Obdobi;
                            Col1e.HeaderText = PARAM.resourceManager.GetString("Window");
                            ((DataGridViewComboBoxColumn)Col1e).DisplayStyleForCurrentCellOnly = true;
                            if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["Perioda"])) >= 0)
                            {
                                Col1e.Name = dataGridViews[i].Columns[Index].Name;
                                dataGridViews[i].Columns.RemoveAt(Index);
                                dataGridViews[i].Columns.Insert(Index, Col1e);
                            }

                            var Reset = new List<MyClassComboItem>();
                            // IDs 0 to 30 display 1 to 31, so ID 4 reads "5". IDs 31, 32 and 33
                            // show the jednotkaCasu text bare, with [s] and with [ms].
                            for (int j = 0; j < 31; j++)
                                Reset.Add(new MyClassComboItem(null, (j + 1).ToString(), j));
                            Reset.Add(new MyClassComboItem(null, PARAM.resourceManager.GetString("jednotkaCasu"), 31));
                            Reset.Add(new MyClassComboItem(null, PARAM.resourceManager.GetString("jednotkaCasu") + " [s]", 32));
                            Reset.Add(new MyClassComboItem(null, PARAM.resourceManager.GetString("jednotkaCasu") + " [ms]", 33));
                            // Col2e binds to PeriodaReset. The header switch has no case for
                            // PeriodaReset, so quenCas stays as its header.
                            DataGridViewColumn Col2e = new DataGridViewComboBoxColumn();
                            // Stored PeriodaReset values 0 to 33 have an item, matching the IDs
                            // built above.
                            Col2e.DataPropertyName = "PeriodaReset";
                            ((DataGridViewComboBoxColumn)Col2e).DisplayMember = "Text";
                            ((DataGridViewComboBoxColumn)Col2e).ValueMember = "ID";
                            ((DataGridViewComboBoxColumn)Col2e).DataSource = Reset;
                            Col2e.HeaderText = PARAM.resourceManager.GetString("quenCas");
                            ((DataGridViewComboBoxColumn)Col2e).DisplayStyleForCurrentCellOnly = true;
                            if ((Index = dataGridViews[i].Columns.IndexOf(dataGridViews[i].Columns["PeriodaReset"])) >= 0)
                            {
                                Col2e.Name = dataGridViews[i].Columns[Index].Name;
                                dataGridViews[i].Columns.RemoveAt(Index);
                                dataGridViews[i].Columns.Insert(Index, Col2e);
                            }

                            // Only headers are set here; visibility is set in the pass after all
                            // grids.
                            for (int j = 0; j < dataGridViews[i].Columns.Count; j++)
                            {
                                // This switch names AdrMaxMin, AdrPovoleni and AdrDatumCas without
                                // the Def prefix that case 48 uses, and it adds InvertRW. Names
                                // that are not in the grid never match.
                                switch (dataGridViews[i].Columns[j].Name) // "Obsah" tabulky
                                {
                                    case "DefAdrFreq":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrFrekv");
                                        break;
                                    case "DefAdrCmdIn":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrCmdIn");
                                        break;
                                    case "DefAdrCmdOut":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrCmdOut");
                                        break;
                                    case "DefAdrCmdCount":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrVyhodnoceni");
                                        break;
                                    case "DefAdrCmdTerm":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrOkno");
                                        break;
                                    case "DefAdrCmdTime":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrPakadel");
                                        break;
                                    case "DefAdrLimPrur":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrPrumer");
                                        break;
                                    case "DefAdrResetCount":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrReset");
                                        break;
                                    case "AdrMaxMin":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("adrMinmax");
                                        break;
                                    case "AdrPovoleni":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("povoleni");
                                        break;
                                    case "AdrDatumCas":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("timeDateOd");
                                        break;
                                    case "InvertRW":
                                        dataGridViews[i].Columns[j].HeaderText = PARAM.resourceManager.GetString("invRW");
                                        break;
                                    default:
                                        break;
                                }
                            }

                            //*** Povoleni:
                            if (CheckBoxes[i / 2] != null && dataGridViews[i].Rows.Count > 0)
                                CheckBoxes[i / 2].Checked = (bool)dataGridViews[i].Rows[0].Cells["ChkZapnuto"].Value;
                            // The linked inputs are indexed by i / 2, so grids 0 and 1 write into
                            // set 0 and grids 2 and 3 into set 1. The later grid of each pair
                            // overwrites what the earlier one wrote. Values come from the first
                            // row: CounterBoxes from IndexMin, RangeMinBoxes from IndexMax,
                            // RangeMaxBoxes from AdrMin and FourthTextBoxes from AdrMax. With no
                            // rows each shows the default map text.
                            if (CounterBoxes[i / 2] != null && dataGridViews[i].Rows.Count > 0)
                                CounterBoxes[i / 2].Text = ValueOrZero((int?)dataGridViews[i].Rows[0].Cells["IndexMin"].Value).ToString();
                            else if (CounterBoxes[i / 2] != null)
                                CounterBoxes[i / 2].Text = KONST.TxtPoleMapa_Default;
                            // Each of these blocks follows the same rule: a grid with rows writes
                            // its first-row value into the pair's shared box, and a grid with no
                            // rows writes the default map text there. Example: if grid 0 has
                            // IndexMax 12 and grid 1 has no rows, RangeMinBoxes[0] first shows 12
                            // and then the default text.
                            if (RangeMinBoxes[i / 2] != null && dataGridViews[i].Rows.Count > 0)
                                RangeMinBoxes[i / 2].Text = ValueOrZero((int?)dataGridViews[i].Rows[0].Cells["IndexMax"].Value).ToString();
                            else if (RangeMinBoxes[i / 2] != null)
                                RangeMinBoxes[i / 2].Text = KONST.TxtPoleMapa_Default;
                            if (RangeMaxBoxes[i / 2] != null && dataGridViews[i].Rows.Count > 0)
                                RangeMaxBoxes[i / 2].Text = ValueOrZero((int?)dataGridViews[i].Rows[0].Cells["AdrMin"].Value).ToString();
                            else if (RangeMaxBoxes[i / 2] != null)
                                RangeMaxBoxes[i / 2].Text = KONST.TxtPoleMapa_Default;
                            if (FourthTextBoxes[i / 2] != null && dataGridViews[i].Rows.Count > 0)
                                FourthTextBoxes[i / 2].Text = ValueOrZero((int?)dataGridViews[i].Rows[0].Cells["AdrMax"].Value).ToString();
                            else if (FourthTextBoxes[i / 2] != null)
                                FourthTextBoxes[i / 2].Text = KONST.TxtPoleMapa_Default;
                            // The start picker takes the full stored DateTime, and the date picker
                            // takes only its date part. With no rows or no DatumCas, they fall
                            // back to the current time and today's date.
                            if (StartDatePickers[i / 2] != null && dataGridViews[i].Rows.Count > 0 && dataGridViews[i].Rows[0].Cells["DatumCas"].Value != null)
                                StartDatePickers[i / 2].Value = (DateTime)dataGridViews[i].Rows[0].Cells["DatumCas"].Value;
                            else if (StartDatePickers[i / 2] != null)
                                StartDatePickers[i / 2].Value = DateTime.Now;
                            // Both pickers read the same DatumCas cell, so when a value is present
                            // they show the same date.
                            if (DatePickers[i / 2] != null && dataGridViews[i].Rows.Count > 0 && dataGridViews[i].Rows[0].Cells["DatumCas"].Value != null)
                                DatePickers[i / 2].Value = ((DateTime)dataGridViews[i].Rows[0].Cells["DatumCas"].Value).Date;
                            else if (DatePickers[i / 2] != null)
                                DatePickers[i / 2].Value = (System.DateTime.Now).Date;
                            // These two combos are indexed by i, one per grid, unlike the paired
                            // inputs above. With no rows they select index 0.
                            if (FirstComboBoxes[i] != null && dataGridViews[i].Rows.Count > 0)
                                FirstComboBoxes[i].SelectedIndex = ValueOrZero((int?)dataGridViews[i].Rows[0].Cells["OknoPerioda"].Value);
                            else if (FirstComboBoxes[i] != null)
                                FirstComboBoxes[i].SelectedIndex = 0;
                            // The index comes from ValueOrZero applied to the first row's
                            // DefPerioda. ComboBox.SelectedIndex throws for an index outside -1 to
                            // Items.Count - 1, so the result has to fit this combo's items.
                            if (PeriodEndCombos[i] != null && dataGridViews[i].Rows.Count > 0)
                                PeriodEndCombos[i].SelectedIndex = ValueOrZero((int?)dataGridViews[i].Rows[0].Cells["DefPerioda"].Value);
                            else if (PeriodEndCombos[i] != null)
                                PeriodEndCombos[i].SelectedIndex = 0;
                        }

                        // This pass runs only after every grid is loaded and its inputs are
                        // filled. It hides the columns whose first-row values go into the linked
                        // inputs, along with Komentar and Popis. The cells still hold their values
                        // and stay readable by name.
                        for (int i = 0; i < dataGridViews.Length; i++)
                        {
                            // The test works by exclusion. Any column not in this list is shown,
                            // including both combo columns and any other column the load adds.
                            for (int j = 0; j < dataGridViews[i].Columns.Count; j++)
                                dataGridViews[i].Columns[j].Visible = (dataGridViews[i].Columns[j].Name != "Komentar" &&
                                                                       dataGridViews[i].Columns[j].Name != "Popis" &&
                                                                       dataGridViews[i].Columns[j].Name != "ChkZapnuto" &&
                                                                       dataGridViews[i].Columns[j].Name != "IndexMin" &&
                                                                       dataGridViews[i].Columns[j].Name != "IndexMax" &&
                                                                       dataGridViews[i].Columns[j].Name != "AdrMin" &&
                                                                       dataGridViews[i].Columns[j].Name != "AdrMax" &&
                                                                       dataGridViews[i].Columns[j].Name != "DatumCas" &&
                                                                       dataGridViews[i].Columns[j].Name != "OknoPerioda" &&
                                                                       dataGridViews[i].Columns[j].Name != "DefPerioda");
                            // UpdateCurrentRow runs once per grid, after that grid's final
                            // visibility has been set.
                            UpdateCurrentRow(dataGridViews[i]);
                        }
                        break;
                    default:
                        break;
                }
            }
        }



    }
}
