/*
 * Keeps the form's grids consistent with the row being edited, switching on DeviceType. For types
 * 48 and 67, UpdateCurrentRow and OnCellValueChanged both feed ApplyRowRules. ApplyRowRules clears
 * dependent cells when the entry-type cell changes, sets each dependent column's ReadOnly flag
 * from that row's values, and greys out read-only columns and their headers. For type 91, a value
 * change hands the matching PRISTROJ_MODBUS entity from the grid's query to AssignQueries. For
 * type 125, OnCellBeginEdit and OnCellValueChanged build the CELL_PTYP combo choices from
 * GarvoTo.PARAM.CTR_List, filtered by the row's CELL_PTYP_NAME; they also reset a selection that
 * no longer fits and save the context after each change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GarvoTo;
using System.Data.Objects;


namespace JalnoNor
    {
    public partial class Views
        {
        public partial class FormMapa : Form
            {
            /// <summary>
            /// ReadOnly and colours are set per column, so they reflect only the row last passed to
            /// ApplyRowRules; calling this brings them in line with the current cell's row.
            /// </summary>
            void UpdateCurrentRow(DataGridView dgv)
                {
                if (dgv.Rows.Count == 0 || dgv.CurrentRow==null) return;
                // CurrentCell supplies both indices, so the clearing branches in ApplyRowRules run
                // only when the current cell sits in the entry-type or CELL_PTYP_NAME column.
                ApplyRowRules(dgv, dgv.CurrentCell.RowIndex, dgv.CurrentCell.ColumnIndex);
                }

            /// <summary>
            /// rowIndex picks the row whose values drive the column flags, and columnIndex is the
            /// edited column, which decides whether dependent cells are cleared. Every read unboxes
            /// a cell Value to int, so Typ_zadávání and CELL_PTYP_NAME must hold boxed ints; a null
            /// there throws.
            /// </summary>
            void ApplyRowRules(DataGridView dgv, int rowIndex, int columnIndex)
                {
                // && binds tighter than ||, so the wanted column is required only for type 48 and
                // contId only for type 67. Any other device type passes this guard when
                // Typ_zadávání exists and goes straight to the colouring loop.
                if (dgv.Rows.Count == 0 || rowIndex<0 || dgv.Columns["Typ_zadávání"]==null || dgv.Columns["wanted"]==null && DeviceType == 48 || dgv.Columns["contId"] == null && DeviceType == 67)
                    return;
                #region Titanová podmínka pro zobrazování informací na formu!!! - FUJI
                if (DeviceType == 48)
                    {
                    // existUnit is true when CELL_PTYP_NAME is nonzero or the entry type is 4 or
                    // 5. For example, entry type 3 with CELL_PTYP_NAME 0 gives false, which below
                    // both blanks and locks the contact and unit columns.
                    bool existUnit = (int)dgv.Rows[rowIndex].Cells["CELL_PTYP_NAME"].Value != 0 || ((int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value == 4 || (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value == 5);

                    //TYP UDALOSTI
                    #region Sour1
                    //if vybrana bunka je ve sloupci Typ_hodnoty a(nebo) ve sloupci INCOMUNITACE
                    if (dgv.Columns["Typ_zadávání"] == dgv.Columns[columnIndex] || (dgv.Columns["CELL_PTYP_NAME"] == dgv.Columns[columnIndex]))
                        {
                        // Only an edit in the entry-type or CELL_PTYP_NAME column blanks these
                        // four cells; edits elsewhere leave stored values untouched even when
                        // existUnit is false.
                        if (!existUnit)
                            {
                            dgv.Rows[rowIndex].Cells[dgv.Columns["IDcontact"].Index].Value = String.Empty;
                            dgv.Rows[rowIndex].Cells[dgv.Columns["U_id"].Index].Value = String.Empty;
                            dgv.Rows[rowIndex].Cells[dgv.Columns["IN_ID_contact"].Index].Value = String.Empty;
                            dgv.Rows[rowIndex].Cells[dgv.Columns["IN_ID_unit"].Index].Value = String.Empty;
                            }

                        }
                    //if vybrana bunka je ve sloupci Typ_hodnoty
                    if (dgv.Columns["Typ_zadávání"] == dgv.Columns[columnIndex])
                        {
                        //pokud hodnota rovna "FUNKCE" 
                        if ((int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value != 2)
                            for (int i = 0; i < 7; i++)
                                dgv.Rows[rowIndex].Cells[dgv.Columns["IDproperty0"].Index + i].Value = false;
                        // wanted is reset to -1 for every entry type except 3 and 5, the same two
                        // values that leave the column editable below.
                        if ((int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value != 3 && (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value != 5)
                            dgv.Rows[rowIndex].Cells[dgv.Columns["wanted"].Index].Value = -1;
                        // IDcontact is blanked for entry types 0, 1 and 4, matching the ReadOnly
                        // rule for that column.
                        if ((int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value <= 1 || (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value == 4)
                            dgv.Rows[rowIndex].Cells[dgv.Columns["IDcontact"].Index].Value = String.Empty;
                        // Type 0 also blanks IDgroup and U_id, the two columns that become
                        // read-only for it.
                        if ((int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value == 0)
                            {
                            dgv.Rows[rowIndex].Cells[dgv.Columns["IDgroup"].Index].Value = String.Empty;
                            dgv.Rows[rowIndex].Cells[dgv.Columns["U_id"].Index].Value = String.Empty;
                            }
                        }
                    // The seven property columns are assumed to sit consecutively from
                    // IDproperty0. They are editable only for entry type 2, and a non-2 edit above
                    // has already set them to false.
                    for (int i = 0; i < 7; i++)
                        dgv.Columns[//	IDproperty0
                                        dgv.Columns["IDproperty0"].Index + i].ReadOnly =
                            (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value != 2;
                    dgv.Columns["wanted"].ReadOnly =
                                       (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value != 3 && (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value != 5;
                    dgv.Columns["IDgroup"].ReadOnly = (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value == 0;
                    dgv.Columns["IDcontact"].ReadOnly = (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value <= 1 ||
                                                      (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value == 4 || !existUnit;
                    dgv.Columns["U_id"].ReadOnly = (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value == 0 || !existUnit;
                    // IN_ID_contact and IN_ID_unit are editable only when CELL_PTYP_NAME is 0 and
                    // existUnit holds, which then requires entry type 4 or 5.
                    dgv.Columns["IN_ID_contact"].ReadOnly = (int)dgv.Rows[rowIndex].Cells["CELL_PTYP_NAME"].Value != 0 || !existUnit;
                    dgv.Columns["IN_ID_unit"].ReadOnly = (int)dgv.Rows[rowIndex].Cells["CELL_PTYP_NAME"].Value != 0 || !existUnit;
                    #endregion
                    }
                #endregion
                #region Sour2, Dou
                else if (DeviceType == 67)
                    {
                    //TYP UDALOSTI
                    #region Sour2
                    //if vybrana bunka je ve sloupci Typ_hodnoty
                    if (dgv.Columns["Typ_zadávání"] == dgv.Columns[columnIndex])
                        {
                        //pokud hodnota rovna "FUNKCE" 
                        if ((int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value != 2)
                            for (int i = 0; i < 7; i++)
                                dgv.Rows[rowIndex].Cells[dgv.Columns["IDproperty0"].Index + i].Value
                                    = false;

                        // For type 67, entry types 0 to 2 reset contId to -1 and lock it, while 3
                        // and above leave it editable.
                        if ((int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value < 3)
                            dgv.Rows[rowIndex].Cells[dgv.Columns["contId"].Index].Value = -1;

                        // Type 0 blanks contId_NName, matching its ReadOnly rule below.
                        if ((int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value == 0)
                            dgv.Rows[rowIndex].Cells[dgv.Columns["contId_NName"].Index].Value = String.Empty;

                        }
                    // These flags are set on every call, not only on an entry-type edit, so moving
                    // to another row re-locks the columns for that row.
                    for (int i = 0; i < 7; i++)
                        //							   IDproperty0
                        dgv.Columns[dgv.Columns["IDproperty0"].Index + i].ReadOnly =
                            (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value != 2;
                    dgv.Columns["contId"].ReadOnly = (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value < 3;
                    dgv.Columns["contId_NName"].ReadOnly = (int)dgv.Rows[rowIndex].Cells["Typ_zadávání"].Value == 0;
                    #endregion                    
                    }
                #endregion
                #region Main
                // Runs for every device type that got past the guard. Read-only columns take
                // InactiveCaptionText and editable ones ActiveCaptionText, and each header copies
                // its column's colour so the lock state shows there too.
                for (int columnIndexx = 0; columnIndexx < dgv.Columns.Count; columnIndexx++)
                    {
                    dgv.Columns[columnIndexx].DefaultCellStyle.ForeColor =
                        dgv.Columns[columnIndexx].ReadOnly ?
                            SystemColors.InactiveCaptionText : SystemColors.ActiveCaptionText;
                    dgv.Columns[columnIndexx].HeaderCell.Style.ForeColor = dgv.Columns[columnIndexx].DefaultCellStyle.ForeColor;
                    }
                #endregion
                }

            void OnCellValueChanged(object sender, DataGridViewCellEventArgs e0)
                {
                // The row index is checked against the grid that sent the event.
                if (e0.RowIndex < 0 || e0.RowIndex >= ((DataGridView)sender).Rows.Count)
                    return;
                if (DeviceType == 48 || DeviceType == 67)
                    ApplyRowRules((DataGridView)sender, e0.RowIndex, e0.ColumnIndex);
                if (DeviceType == 91)
                    {
                    // The sender is mapped to grid 0's data source if it is grid 0 and to grid 1's
                    // otherwise. ToArray runs the ObjectQuery and the row index picks the entity
                    // at the same position, which relies on grid rows and query results sharing
                    // order.
                    AssignQueries((dataGridViews[sender == dataGridViews[0] ? 0 : 1].DataSource as ObjectQuery<PRISTROJ_MODBUS>).ToArray()[e0.RowIndex]);
                    }

                //NASTAVENÍ PŘÍSTROJOVÝCH TYPŮ - MNE
                if (DeviceType == 125)
                    {
                    // Choosing a CELL_PTYP value rebuilds that cell's own choice list from the
                    // row's CELL_PTYP_NAME, so the combo stays filtered after the edit.
                    if (((DataGridView)sender).Columns[e0.ColumnIndex].Name == "CELL_PTYP")
                        {
                        List<GarvoTo.PARAM.MyClassComboItem> MCI = new List<GarvoTo.PARAM.MyClassComboItem>();
                        // The list always starts with the NOT_USE item of value 0, so 0 remains a
                        // valid selection even when no CTR_List entry passes.
                        MCI.Add(new GarvoTo.PARAM.MyClassComboItem(customStr.NOT_USE, null, 0));
                        int ind = (int)((DataGridView)sender).Rows[e0.RowIndex].Cells["CELL_PTYP_NAME"].Value;
                        // A negative CELL_PTYP_NAME offers only the NOT_USE item. The scan starts
                        // at index 1, skipping CTR_List[0]. An entry qualifies when bits 4 to 7 of
                        // its id are not all set and bit 2 of TypHodnot is clear, or when its id
                        // is one of the seven listed.
                        if (ind >= 0)
                            for (int i = 1; i < GarvoTo.PARAM.CTR_List.Length; i++)
                                if (((GarvoTo.PARAM.CTR_List[i]._id & 0xF0) != 0xF0 && (GarvoTo.PARAM.CTR_List[i].TypHodnot & 4) <= 0)
                                     || GarvoTo.PARAM.CTR_List[i]._id == 0xA3F1 || GarvoTo.PARAM.CTR_List[i]._id == 0x70FE
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x01FE
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x01FF
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0xCAFA
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x04F7
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x02FF)
                                    {
                                    // Among those, CELL_PTYP_NAME 0x53 keeps entries with any
                                    // TypHodnot bit in 0xE00, 0x51 or 0x52 keeps entries with any
                                    // bit in 0x1F00, and grid 5 keeps them all. Any other value
                                    // leaves only NOT_USE. The label passes the id's low byte, top
                                    // nibble and next nibble, e.g. 0x1234 gives 0x34, 1 and 2.
                                    if ((ind == 0x53 && (GarvoTo.PARAM.CTR_List[i].TypHodnot & 0xE00) > 0) //Float
                                            || ((ind == 0x52 || ind == 0x51) && (GarvoTo.PARAM.CTR_List[i].TypHodnot & 0x1F00) > 0)  //int+uint
                                            || (DataGridView)sender == dataGridViews[5])
                                        MCI.Add(new GarvoTo.PARAM.MyClassComboItem(null,
                                            string.Format(customStr.ID_0x_Dec3_Lbl, GarvoTo.PARAM.CTR_List[i]._id & 0xFF, GarvoTo.PARAM.CTR_List[i]._id >> 12, (GarvoTo.PARAM.CTR_List[i]._id >> 8) & 0xF, GarvoTo.PARAM.CTR_List[i]._Label), (int)GarvoTo.PARAM.CTR_List[i]._id));
                                    }
                        ((DataGridViewComboBoxCell)((DataGridView)sender).Rows[e0.RowIndex].Cells["CELL_PTYP"]).DataSource = MCI;
                        }
                    // Changing CELL_PTYP_NAME checks whether the row's current CELL_PTYP id would
                    // still be offered under the new value, using the same filter. The three
                    // copies of this filter must stay identical, or a choice shown in the
                    // drop-down could be reset here.
                    if (((DataGridView)sender).Columns[e0.ColumnIndex].Name == "CELL_PTYP_NAME")
                        {
                        int ind = (int)((DataGridView)sender).Rows[e0.RowIndex].Cells[e0.ColumnIndex].Value;
                        if (ind >= 0)
                            {
                            bool found = false;
                            // The loop stops at the first match, and CELL_PTYP is unboxed to int
                            // on each candidate, so it must hold an int.
                            for (int i = 1; i < GarvoTo.PARAM.CTR_List.Length && !found; i++)
                                if (((GarvoTo.PARAM.CTR_List[i]._id & 0xF0) != 0xF0 && (GarvoTo.PARAM.CTR_List[i].TypHodnot & 4) <= 0)
                                     || GarvoTo.PARAM.CTR_List[i]._id == 0xA3F1 || GarvoTo.PARAM.CTR_List[i]._id == 0x70FE
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x01FE
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x01FF
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0xCAFA
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x04F7
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x02FF)
                                    {
                                    if ((ind == 0x53 && (GarvoTo.PARAM.CTR_List[i].TypHodnot & 0xE00) > 0) //Float
                                                                  || ((ind == 0x52 || ind == 0x51) && (GarvoTo.PARAM.CTR_List[i].TypHodnot & 0x1F00) > 0) //int+uint
                                                                  || (DataGridView)sender == dataGridViews[5])
                                        found = GarvoTo.PARAM.CTR_List[i]._id == (int)((DataGridView)sender).Rows[e0.RowIndex].Cells["CELL_PTYP"].Value;
                                    }
                            // A CELL_PTYP that is no longer offered is reset to 0, the NOT_USE
                            // value. A negative CELL_PTYP_NAME skips the whole check and keeps the
                            // old selection.
                            if (!found)
                                ((DataGridView)sender).Rows[e0.RowIndex].Cells["CELL_PTYP"].Value = 0;
                            }
                        }
                    // Every cell change on a type 125 grid is written to the database at once,
                    // including changes outside the two columns handled above.
                    this.dbContext.SaveChanges();
                    }
                }
            /// <summary>
            /// Fills the CELL_PTYP drop-down before editing starts, using the same filter, so the
            /// choices match the row's current CELL_PTYP_NAME. The edit is never cancelled.
            /// </summary>
            void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
                {
                //NASTAVENÍ PŘÍSTROJOVÝCH TYPŮ - MNE
                if (DeviceType == 125)
                    {
                    if (((DataGridView)sender).Columns[e.ColumnIndex].Name == "CELL_PTYP")
                        {
                        List<GarvoTo.PARAM.MyClassComboItem> MCI = new List<GarvoTo.PARAM.MyClassComboItem>();
                        MCI.Add(new GarvoTo.PARAM.MyClassComboItem(customStr.NOT_USE, null, 0));
                        int ind = (int)((DataGridView)sender).Rows[e.RowIndex].Cells["CELL_PTYP_NAME"].Value;
                        if (ind >= 0)
                            for (int i = 1; i < GarvoTo.PARAM.CTR_List.Length; i++)
                                if (((GarvoTo.PARAM.CTR_List[i]._id & 0xF0) != 0xF0 && (GarvoTo.PARAM.CTR_List[i].TypHodnot & 4) <= 0)
                                     || GarvoTo.PARAM.CTR_List[i]._id == 0xA3F1 || GarvoTo.PARAM.CTR_List[i]._id == 0x70FE
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x01FE
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x01FF
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0xCAFA
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x04F7
                                                                                || GarvoTo.PARAM.CTR_List[i]._id == 0x02FF)
                                    {
                                    if ((ind == 0x53 && (GarvoTo.PARAM.CTR_List[i].TypHodnot & 0xE00) > 0) //Float
                                                                  || ((ind == 0x52 || ind == 0x51) && (GarvoTo.PARAM.CTR_List[i].TypHodnot & 0x1F00) > 0) //signed + unsigned
                                                                  || (DataGridView)sender == dataGridViews[5])
                                        MCI.Add(new GarvoTo.PARAM.MyClassComboItem(null,
                                            string.Format(customStr.ID_0x_Dec3_Lbl, GarvoTo.PARAM.CTR_List[i]._id & 0xFF, GarvoTo.PARAM.CTR_List[i]._id >> 12, (GarvoTo.PARAM.CTR_List[i]._id >> 8) & 0xF, GarvoTo.PARAM.CTR_List[i]._Label), (int)GarvoTo.PARAM.CTR_List[i]._id));
                                    }
                        ((DataGridViewComboBoxCell)((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex]).DataSource = MCI;
                        }
                    }
                }

            /// <summary>
            /// Has no body, so clicks on cell content do nothing here.
            /// </summary>
            void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
                {
                }
            }


        }
    }
