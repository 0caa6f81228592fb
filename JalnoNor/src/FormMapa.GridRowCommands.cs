/*
 * Handles keyboard and mouse events on the grids of the map form. Insert adds a database row, and
 * so does Down when the cursor is on the last row; Delete removes the selected row after the user
 * confirms. To add a row, the code picks the grid from the selected tab and, for some device
 * types, first asks for an element through FormPrvekMapy. It then builds an INSERT for the table
 * that matches DeviceType and runs it on a connection from Functions.OpenDatabase. LoadTabData
 * then reloads the grid, and the new row is moved into place, focused, and for one device type
 * filled from the tab's controls. After that, dbContext.SaveChanges stores the grid edits, cell
 * clicks are passed to ApplyRowRules, and grid data errors are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlServerCe;
using System.Data;
using GarvoTo;

namespace JalnoNor {
    public partial class Views {
        /// <summary>
        /// Formulář pro editaci přehledu o linkách/modbusech
        /// </summary>
        public partial class FormMapa : Form
        {
            /// <summary>
            /// Only Insert, Delete and Down are handled, and other keys leave the grid untouched. A
            /// key is either Delete or one of the two add keys, so at most one of the add and
            /// delete branches does work per press.
            /// </summary>
            void GridKeyDown(object sender, KeyEventArgs e)
            {
                int gridIndex;
                // The dialog stays null unless the element dialog is shown below. The SQL cases
                // that read dialog.returnObjekt are reached only for device types and grids where
                // it was shown.
                FormPrvekMapy dialog = null;
                String[] parts;
                if ((e.KeyCode == Keys.Insert) || (e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Down))
                {
                    string sql = string.Empty;
                    // By default each tab owns one grid, so the tab index is the grid index.
                    gridIndex = tabControl1.SelectedIndex;
                    if (DeviceType == 0x43)
                    {
                        // For device type 0x43 each outer tab holds two inner tabs, each with its
                        // own grid, so the grids are numbered pairwise; outer tab 2 with inner tab
                        // 1 gives grid 2*2+1 = 5.
                        gridIndex = (tabControl1.SelectedIndex * 2) + tabControlTarif[tabControl1.SelectedIndex].SelectedIndex;
                    }
                    // A row is added on Insert, or on Down only when the current row is the grid's
                    // last row; Down on any other row just moves the cursor as usual.
                    if (((e.KeyCode == Keys.Down) && ((dataGridViews[gridIndex].CurrentRow != null) && (dataGridViews[gridIndex].CurrentRow.Index == (dataGridViews[gridIndex].Rows.Count - 1)))) || (e.KeyCode == Keys.Insert))
                    {
                        int columnIndex;
                        int rowIndex;
                        string tableName;
                        string lastColumn;
                        string valueText;
                        int row;
                        int col;
                        // The wait cursor is shown while the database work runs, and the saved
                        // cursor is put back on each early return and at the end of the add
                        // branch.
                        Cursor oldCursor = base.Cursor;
                        base.Cursor = Cursors.WaitCursor;
                        // These device types (and for 0x7e only its first grid) need an element
                        // chosen in FormPrvekMapy before a row can be built; cancelling the dialog
                        // ends the key press with nothing inserted.
                        if ((DeviceType == 0x5a) || (DeviceType == 0x5f) || ((DeviceType == 0x7e) && (gridIndex == 0)))
                        {
                            dialog = new FormPrvekMapy(this, gridIndex, DeviceType);
                            if (dialog.ShowDialog() != DialogResult.OK)
                            {
                                base.Cursor = oldCursor;
                                return;
                            }
                        }
                        // Row limits per device type: the add is skipped when the grid holds
                        // exactly 5 rows (0x59), 8 rows (0x30) or 15 rows (0x43).
                        if (((DeviceType == 0x59) && (dataGridViews[gridIndex].Rows.Count == 5)) || (((DeviceType == 0x30) && (dataGridViews[gridIndex].Rows.Count == 8)) || ((DeviceType == 0x43) && (dataGridViews[gridIndex].Rows.Count == 15))))
                        {
                            base.Cursor = oldCursor;
                            return;
                        }
                        // -1 marks "no current cell"; both values are replaced by defaults further
                        // down before they are used to place the cursor.
                        columnIndex = -1;
                        rowIndex = -1;
                        if (dataGridViews[gridIndex].CurrentCell != null)
                        {
                            columnIndex = dataGridViews[gridIndex].CurrentCell.ColumnIndex;
                            rowIndex = dataGridViews[gridIndex].CurrentCell.RowIndex;
                        }
                        // The connection is stored in the Connection field and used by the INSERT
                        // below; if opening fails, nothing is inserted and the cursor is restored.
                        if ((Connection = Functions.OpenDatabase("Data Source=" + GarvoTo.PARAM.DATA_BASE_PATH)) == null)
                        {
                            base.Cursor = oldCursor;
                            return;
                        }
                        switch (DeviceType)
                        {
                            case 0x30:
                                // Device type 0x30 gets a bare OKNO row with Enable set to 0.
                                sql = string.Format("INSERT INTO OKNO (Enable) VALUES ({0})", 0);
                                break;

                            case 0x43:
                                // The tariff row records which grid it belongs to, so IdGroup
                                // equals the pairwise grid index computed above, for example 5.
                                sql = string.Format("INSERT INTO OKNO_TARIF (IdGroup, Enable, Period) VALUES ({0}, {1}, {2})", gridIndex, 0, 1);
                                break;

                            case 0x5f:
                            case 0x7e:
                                lastColumn = string.Empty;
                                valueText = string.Empty;
                                // 0x5f writes to QUICK_BUTTON and stores the tab's ValueBoxes text
                                // as NamePage; 0x7e writes to SMS_TXT with an empty
                                // TelephoneNumber.
                                if (DeviceType != 0x7e)
                                {
                                    tableName = "QUICK_BUTTON";
                                    lastColumn = "NamePage";
                                    valueText = ValueBoxes[gridIndex].Text;
                                }
                                else
                                {
                                    tableName = "SMS_TXT";
                                    lastColumn = "TelephoneNumber";
                                }
                                // For 0x7e, grids after the first get a row without any dialog
                                // data, so this break must come before the switch that reads
                                // dialog.returnObjekt.
                                if ((DeviceType == 0x7e) && (gridIndex > 0))
                                {
                                    parts = new string[] {
    "INSERT INTO ",
    tableName,
    " (IdGroup, ",
    lastColumn,
    ") VALUES ({0},'{1}')"
};
                                    // The grid number is shifted into the upper bits of IdGroup:
                                    // grid 2 gives 2<<5 = 64, and grid 3 gives 96.
                                    sql = string.Format(string.Concat(parts), new object[] { gridIndex << 5, String.Empty });
                                    break;
                                }
                                // Only the low five bits of IdGroupPrvku (0–31) choose the column
                                // set and index TxtPoleModbusGroup, while the full value is stored
                                // in IdGroup. For example, 0x26 masks to 6 and takes the 0/6
                                // branch but is written as 38.
                                switch ((dialog.returnObjekt.IdGroupPrvku & 0x1f))
                                {
                                    case 0:
                                    case 6:
                                        parts = new string[] {
    "INSERT INTO ",
    tableName,
    " (IdGroup, [Group], Mark, Name, TypeMeasurand, NumberMeasurand, ",
    lastColumn,
    ") VALUES ({0},'{1}','{2}','{3}',{4},{5},'{6}')"
};
                                        // The Mark column joins the variable mark prefix for
                                        // IdTypPrvku with the element number plus one, so element
                                        // number 2 is shown as prefix + "3"; NumberMeasurand keeps
                                        // the zero-based 2.
                                        sql = string.Format(string.Concat(parts), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.DejCelouZnackuPromennych(GarvoTo.PARAM.CreateClassData((byte)dialog.returnObjekt.IdTypPrvku), (GarvoTo.MODDEJCELOUZNACKUPROMENNYCH)0, null, true) + (dialog.returnObjekt.IdNumberPrvku + 1), GarvoTo.PARAM.resourceManager.GetString("TxtPoleModbusIdNazevPrvku"), dialog.returnObjekt.IdTypPrvku, dialog.returnObjekt.IdNumberPrvku, valueText });
                                        break;

                                    case 1:
                                    case 7:
                                        parts = new string[] {
    "INSERT INTO ",
    tableName,
    " (IdGroup, [Group], Name, NumberMeasurand, ",
    lastColumn,
    ") VALUES ({0},'{1}','{2}',{3},'{4}')"
};
                                        // Groups 1 and 7 store only the element number, without
                                        // Mark or TypeMeasurand.
                                        sql = string.Format(string.Concat(parts), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString("TxtPoleModbusIdNazevPrvku"), dialog.returnObjekt.IdNumberPrvku, valueText });
                                        break;

                                    case 2:
                                        parts = new string[] {
    "INSERT INTO ",
    tableName,
    " (IdGroup, [Group], Mark, Name, TypeMeasurand, NumberMeasurand, IdParameter, ",
    lastColumn,
    ") VALUES ({0},'{1}','{2}','{3}',{4},{5},{6},'{7}')"
};
                                        // Group 2 adds the parameter: IdParameter holds
                                        // IdParametr, and Name is its text from
                                        // TxtPoleModbusIdParamVeliciny, which IdParametr indexes.
                                        sql = string.Format(string.Concat(parts), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.DejCelouZnackuPromennych(GarvoTo.PARAM.CreateClassData((byte)dialog.returnObjekt.IdTypPrvku), (GarvoTo.MODDEJCELOUZNACKUPROMENNYCH)0, null, true) + (dialog.returnObjekt.IdNumberPrvku + 1), GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusIdParamVeliciny[dialog.returnObjekt.IdParametr]), dialog.returnObjekt.IdTypPrvku, dialog.returnObjekt.IdNumberPrvku, dialog.returnObjekt.IdParametr, valueText });
                                        break;

                                    case 3:
                                        parts = new string[] {
    "INSERT INTO ",
    tableName,
    " (IdGroup, [Group], Name, NumberMeasurand, IdParameter, ",
    lastColumn,
    ") VALUES ({0},'{1}','{2}',{3},{4},'{5}')"
};
                                        // Group 3 stores the parameter name and number but no mark
                                        // or measurand type.
                                        sql = string.Format(string.Concat(parts), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusIdParamVeliciny[dialog.returnObjekt.IdParametr]), dialog.returnObjekt.IdNumberPrvku, dialog.returnObjekt.IdParametr, valueText });
                                        break;

                                    case 4:
                                        parts = new string[] {
    "INSERT INTO ",
    tableName,
    " (IdGroup, [Group], Name, IdParameter, ",
    lastColumn,
    ") VALUES ({0},'{1}','{2}',{3},'{4}')"
};
                                        // Group 4 takes the parameter name from
                                        // TxtPoleModbusSysVeliciny, with IdParametr as the index.
                                        sql = string.Format(string.Concat(parts), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusSysVeliciny[dialog.returnObjekt.IdParametr]), dialog.returnObjekt.IdParametr, valueText });
                                        break;

                                    case 5:
                                        parts = new string[] {
    "INSERT INTO ",
    tableName,
    " (IdGroup, [Group], Name, IdParameter, ",
    lastColumn,
    ") VALUES ({0},'{1}','{2}',{3},'{4}')"
};
                                        // Group 5 has the same columns as group 4 but takes the
                                        // name from TxtPoleModbusIdParamSystem.
                                        sql = string.Format(string.Concat(parts), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusIdParamSystem[dialog.returnObjekt.IdParametr]), dialog.returnObjekt.IdParametr, valueText });
                                        break;

                                    case 9:
                                        parts = new string[] {
    "INSERT INTO ",
    tableName,
    " (IdGroup, [Group], Name, Value, ",
    lastColumn,
    ") VALUES ({0},'{1}','{2}',{3},'{4}')"
};
                                        // Group 9 stores the dialog's Konstanta in the Value
                                        // column, under the user-name text resource.
                                        sql = string.Format(string.Concat(parts), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString("TxtPoleModbusIdNazevUzivatelsky"), dialog.returnObjekt.Konstanta, valueText });
                                        break;

                                    case 10:
                                        // For group 10 the row name depends on IdTypPrvku: type 2
                                        // uses the name typed in the dialog (NazevCTR), and other
                                        // types look up the name in CTR_List by the index that
                                        // ctrFindInd returns for IdParametr.
                                        if (dialog.returnObjekt.IdTypPrvku != 2)
                                        {
                                            parts = new string[] {
    "INSERT INTO ",
    tableName,
    " (IdGroup, [Group], Mark, Name, IdParameter, TypeMeasurand, ",
    lastColumn,
    ") VALUES ({0},'{1}','{2}','{3}',{4},{5},'{6}')"
};
                                            // IdParametr is cast to ushort for ctrFindInd, so only
                                            // its low 16 bits take part in the lookup.
                                            sql = string.Format(string.Concat(parts), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), (dialog.returnObjekt.ObjektCTRText), GarvoTo.PARAM.CTR_List[(int)GarvoTo.PARAM.ctrFindInd((ushort)dialog.returnObjekt.IdParametr)]._Name, dialog.returnObjekt.IdParametr, dialog.returnObjekt.IdTypPrvku, valueText });
                                        }
                                        else
                                        {
                                            parts = new string[] {
    "INSERT INTO ",
    tableName,
    " (IdGroup, [Group], Mark, Name, IdParameter, TypeMeasurand, ",
    lastColumn,
    ") VALUES ({0},'{1}','{2}','{3}',{4},{5},'{6}')"
};
                                            // The Mark column carries the dialog's ObjektCTRText
                                            // in both group 10 variants.
                                            sql = string.Format(string.Concat(parts), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), (dialog.returnObjekt.ObjektCTRText), dialog.returnObjekt.NazevCTR, dialog.returnObjekt.IdParametr, dialog.returnObjekt.IdTypPrvku, valueText });
                                        }
                                        break;

                                    default:
                                        // Any other group value stores only IdGroup and the group
                                        // text.
                                        sql = string.Format("INSERT INTO " + tableName + " (IdGroup, [Group]) VALUES ({0},'{1}')", dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]));
                                        break;

                                }
                                break;

                            case 0x5a:
                                // Device type 0x5a takes its format strings from StringLookup.bh,
                                // keyed by the numbers given. Each case passes the element data
                                // first and then three trailing values from the tab's controls.
                                switch ((dialog.returnObjekt.IdGroupPrvku & 0x1f))
                                {
                                    case 0:
                                    case 6:
                                        // The trailing values are taken as follows. The first is
                                        // the tab's ValueBoxes number on grids after the first and
                                        // 0 on grid 0; that box must hold integer text, as
                                        // int.Parse throws otherwise. The second is 0 on grid 0 or
                                        // when the first radio button is checked, else 1. The
                                        // third is SelectionComboBox.SelectedIndex, which is -1
                                        // when nothing is selected.
                                        sql = string.Format(StringLookup.bh(-2026104078), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.DejCelouZnackuPromennych(GarvoTo.PARAM.CreateClassData((byte)dialog.returnObjekt.IdTypPrvku), (GarvoTo.MODDEJCELOUZNACKUPROMENNYCH)0, null, true) + (dialog.returnObjekt.IdNumberPrvku + 1), GarvoTo.PARAM.resourceManager.GetString("TxtPoleModbusIdNazevPrvku"), dialog.returnObjekt.IdTypPrvku, dialog.returnObjekt.IdNumberPrvku, gridIndex > 0 ? int.Parse(ValueBoxes[gridIndex].Text) : 0, (gridIndex <= 0 || FirstRadioButtons[gridIndex].Checked) ? 0 : 1, SelectionComboBox.SelectedIndex });
                                        break;

                                    case 2:
                                        // Group 2 passes ten arguments: element data, the
                                        // parameter name and IdParametr, then the three trailing
                                        // values.
                                        sql = string.Format(StringLookup.bh(-2026103897), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.DejCelouZnackuPromennych(GarvoTo.PARAM.CreateClassData((byte)dialog.returnObjekt.IdTypPrvku), (GarvoTo.MODDEJCELOUZNACKUPROMENNYCH)0, null, true) + (dialog.returnObjekt.IdNumberPrvku + 1), GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusIdParamVeliciny[dialog.returnObjekt.IdParametr]), dialog.returnObjekt.IdTypPrvku, dialog.returnObjekt.IdNumberPrvku, dialog.returnObjekt.IdParametr, gridIndex > 0 ? int.Parse(ValueBoxes[gridIndex].Text) : 0, (gridIndex <= 0 || FirstRadioButtons[gridIndex].Checked) ? 0 : 1, SelectionComboBox.SelectedIndex });
                                        break;

                                    case 1:
                                    case 7:
                                        // Groups 1 and 7 pass the element number without mark or
                                        // type, followed by the trailing values.
                                        sql = string.Format(StringLookup.bh(-2026103988), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString("TxtPoleModbusIdNazevPrvku"), dialog.returnObjekt.IdNumberPrvku, gridIndex > 0 ? int.Parse(ValueBoxes[gridIndex].Text) : 0, (gridIndex <= 0 || FirstRadioButtons[gridIndex].Checked) ? 0 : 1, SelectionComboBox.SelectedIndex });
                                        break;

                                    case 3:
                                        // Group 3 passes the parameter name, element number and
                                        // IdParametr, then the trailing values.
                                        sql = string.Format(StringLookup.bh(-2026104802), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusIdParamVeliciny[dialog.returnObjekt.IdParametr]), dialog.returnObjekt.IdNumberPrvku, dialog.returnObjekt.IdParametr, gridIndex > 0 ? int.Parse(ValueBoxes[gridIndex].Text) : 0, (gridIndex <= 0 || FirstRadioButtons[gridIndex].Checked) ? 0 : 1, SelectionComboBox.SelectedIndex });
                                        break;

                                    case 4:
                                        // Group 4 uses the same format key as group 5 below; only
                                        // the source of the name differs.
                                        sql = string.Format(StringLookup.bh(-2026104356), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusSysVeliciny[dialog.returnObjekt.IdParametr]), dialog.returnObjekt.IdParametr, gridIndex > 0 ? int.Parse(ValueBoxes[gridIndex].Text) : 0, (gridIndex <= 0 || FirstRadioButtons[gridIndex].Checked) ? 0 : 1, SelectionComboBox.SelectedIndex });
                                        break;

                                    case 5:
                                        // Group 5 shares group 4's format key but reads the name
                                        // from TxtPoleModbusIdParamSystem.
                                        sql = string.Format(StringLookup.bh(-2026104356), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusIdParamSystem[dialog.returnObjekt.IdParametr]), dialog.returnObjekt.IdParametr, gridIndex > 0 ? int.Parse(ValueBoxes[gridIndex].Text) : 0, (gridIndex <= 0 || FirstRadioButtons[gridIndex].Checked) ? 0 : 1, SelectionComboBox.SelectedIndex });
                                        break;

                                    case 8:
                                        // Group 8 passes the system parameter name but not
                                        // IdParametr itself, so the trailing values start at
                                        // argument index 3.
                                        sql = string.Format(StringLookup.bh(-2026103128), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusIdParamSystem[dialog.returnObjekt.IdParametr]), gridIndex > 0 ? int.Parse(ValueBoxes[gridIndex].Text) : 0, (gridIndex <= 0 || FirstRadioButtons[gridIndex].Checked) ? 0 : 1, SelectionComboBox.SelectedIndex });
                                        break;

                                    case 9:
                                        // Group 9 passes the group text twice, as group and as
                                        // name, followed by Konstanta and the trailing values.
                                        sql = string.Format(StringLookup.bh(-2026103296), new object[] { dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]), dialog.returnObjekt.Konstanta, gridIndex > 0 ? int.Parse(ValueBoxes[gridIndex].Text) : 0, (gridIndex <= 0 || FirstRadioButtons[gridIndex].Checked) ? 0 : 1, SelectionComboBox.SelectedIndex });
                                        break;

                                    default:
                                        // Other groups pass only IdGroup and the group text, and
                                        // none of the tab's control values.
                                        sql = string.Format(StringLookup.bh(-2026102806), dialog.returnObjekt.IdGroupPrvku, GarvoTo.PARAM.resourceManager.GetString(GarvoTo.PARAM.KONST.TxtPoleModbusGroup[(int)dialog.returnObjekt.IdGroupPrvku & 0x1f]));
                                        break;

                                }
                                break;

                            case 0x59:
                                // CALL_MAP rows encode the grid in the upper bits of IdGroup, for
                                // example grid 3 gives 96.
                                sql = string.Format("INSERT INTO CALL_MAP (IdGroup) VALUES ({0})", (gridIndex << 5));
                                break;

                            case 0x7d:
                                if (gridIndex < 5)
                                {
                                    // SMS_CTR profiles 0–4 get Type 0 and profiles 5 and up get
                                    // Type 1, with Object 0, Frequency written as the text '255'
                                    // and Attribute 0.
                                    sql = string.Format("INSERT INTO SMS_CTR (Profile, Type, Object, Frequency, Attribute) VALUES ({0},{1}," + "{2},'{3}',{4})", gridIndex, 0, 0, 255, 0);
                                }
                                else
                                {
                                    sql = string.Format("INSERT INTO SMS_CTR (Profile, Type, Object, Frequency, Attribute) VALUES ({0},{1}," + "{2},'{3}',{4})", gridIndex, 1, 0, 255, 0);
                                }
                                break;

                            case 0x5b:
                                // PRISTROJ_MODBUS rows store the plain grid index as IdGroup.
                                sql = string.Format("INSERT INTO PRISTROJ_MODBUS (IdGroup) " + "VALUES ({0})", gridIndex);
                                break;

                        }
                        // The INSERT goes straight to the database file and the connection is
                        // closed. dbContext then saves its pending changes and LoadTabData reloads
                        // the grid, which is how the new row appears; the steps below treat it as
                        // the grid's last row.
                        new SqlCeCommand(sql, Connection).ExecuteNonQuery();
                        Connection.Close();
                        dbContext.SaveChanges();
                        LoadTabData(gridIndex);
                        // After the reload the grid has one more row, so a rowIndex equal to
                        // Count-2 means the cursor sat on the old last row when Down was pressed;
                        // the cursor then follows to the new row in the same column.
                        if ((e.KeyCode == Keys.Down) && ((dataGridViews[gridIndex].CurrentRow != null) && (rowIndex == (dataGridViews[gridIndex].Rows.Count - 2))))
                        {
                            dataGridViews[gridIndex].CurrentCell = dataGridViews[gridIndex].Rows[dataGridViews[gridIndex].Rows.Count - 1].Cells[columnIndex];
                        }
                        // Insert puts the new row at the cursor position instead of at the end.
                        // The appended row's values are saved, each row from the cursor down moves
                        // one place lower, and the saved values land at the cursor row. With 4 old
                        // rows and the cursor on row 1, rows 4←3, 3←2, 2←1 and 1←new.
                        if ((e.KeyCode == Keys.Insert) && (rowIndex >= 0))
                        {
                            List<object> lastRowValues = new List<object>();
                            // The new row's values must be copied before the shift, because the
                            // shift overwrites the last row first.
                            foreach (DataGridViewCell cell in dataGridViews[gridIndex].Rows[dataGridViews[gridIndex].Rows.Count - 1].Cells)
                            {
                                lastRowValues.Add(cell.Value);
                            }
                            // Copying goes from the bottom up so each row is read before the row
                            // above it is copied over it.
                            for (row = dataGridViews[gridIndex].Rows.Count - 1; row >= rowIndex; row--)
                            {
                                for (col = 0; col < dataGridViews[gridIndex].Rows[row].Cells.Count; col++)
                                {
                                    // Column4 is left out of the shift, so each grid row keeps its
                                    // own Column4 value while the other cells move.
                                    if (dataGridViews[gridIndex].Columns[col].Name != "Column4")
                                    {
                                        if (row > rowIndex)
                                        {
                                            dataGridViews[gridIndex].Rows[row].Cells[col].Value = dataGridViews[gridIndex].Rows[row - 1].Cells[col].Value;
                                        }
                                        else
                                        {
                                            dataGridViews[gridIndex].Rows[row].Cells[col].Value = lastRowValues[col];
                                        }
                                    }
                                }
                            }
                        }
                        // With no prior current cell, the cursor goes to the first row.
                        if (rowIndex == -1)
                        {
                            rowIndex = 0;
                        }
                        // With no prior current column, a default column is chosen per device type
                        // and, for 0x7e and 0x5b, per grid: 0x7e uses Column30 on grid 0 and
                        // Column5 on the others, and 0x5b uses Column22 on grid 0 and Column47 on
                        // the others.
                        if (columnIndex == -1)
                        {
                            switch (DeviceType)
                            {
                                case 0x30:
                                case 0x43:
                                    columnIndex = dataGridViews[gridIndex].Columns["Column4"].Index;
                                    break;

                                case 0x59:
                                    columnIndex = dataGridViews[gridIndex].Columns["Column28"].Index;
                                    break;

                                case 0x7e:
                                    columnIndex = dataGridViews[gridIndex].Columns[gridIndex > 0 ? "Column5" : "Column30"].Index;
                                    break;

                                case 0x7d:
                                    columnIndex = dataGridViews[gridIndex].Columns["Column29"].Index;
                                    break;

                                case 0x5b:
                                    columnIndex = dataGridViews[gridIndex].Columns[gridIndex == 0 ? "Column22" : "Column47"].Index;
                                    break;

                                default:
                                    columnIndex = dataGridViews[gridIndex].Columns["Column30"].Index;
                                    break;

                            }
                        }
                        // Down focuses the appended last row; Insert focuses the row at the cursor
                        // position, which now holds the new values after the shift above.
                        if (dataGridViews[gridIndex].Rows.Count > 0)
                        {
                            if (e.KeyCode == Keys.Down)
                            {
                                dataGridViews[gridIndex].CurrentCell = dataGridViews[gridIndex].Rows[dataGridViews[gridIndex].Rows.Count - 1].Cells[columnIndex];
                            }
                            else
                            {
                                dataGridViews[gridIndex].CurrentCell = dataGridViews[gridIndex].Rows[rowIndex].Cells[columnIndex];
                            }
                        }
                        // This re-applies columnIndex on whichever row is now current, so the code
                        // below writes into that row.
                        dataGridViews[gridIndex].CurrentCell = dataGridViews[gridIndex].Rows[dataGridViews[gridIndex].CurrentRow.Index].Cells[columnIndex];
                        // Tariff rows (0x43) are filled from the tab's controls. The checkbox,
                        // counters, ranges and date pickers are indexed by outer tab, while the
                        // two week-day combos are indexed by gridIndex.
                        if (DeviceType == 0x43)
                        {
                            dataGridViews[gridIndex].CurrentRow.Cells["CheckDPR"].Value = CheckBoxes[tabControl1.SelectedIndex].Checked;
                            dataGridViews[gridIndex].CurrentRow.Cells["ValAr_1"].Value = int.Parse(CounterBoxes[tabControl1.SelectedIndex].Text);
                            dataGridViews[gridIndex].CurrentRow.Cells["ToleranceT1"].Value = int.Parse(RangeMinBoxes[tabControl1.SelectedIndex].Text);
                            dataGridViews[gridIndex].CurrentRow.Cells["ValAr_2"].Value = int.Parse(RangeMaxBoxes[tabControl1.SelectedIndex].Text);
                            dataGridViews[gridIndex].CurrentRow.Cells["ToleranceT2"].Value = int.Parse(FourthTextBoxes[tabControl1.SelectedIndex].Text);
                            // FromTime is the date picker's value plus the start picker's time of
                            // day; a date at 00:00 plus a 07:30 start gives that date at 07:30.
                            dataGridViews[gridIndex].CurrentRow.Cells["FromTime"].Value = DatePickers[tabControl1.SelectedIndex].Value + StartDatePickers[tabControl1.SelectedIndex].Value.TimeOfDay;
                            // The day-of-week combos show 1-based numbers and are stored 0-based,
                            // so "1" becomes 0 and "7" becomes 6; non-numeric text makes int.Parse
                            // throw.
                            dataGridViews[gridIndex].CurrentRow.Cells["FromDayWeek"].Value = int.Parse(FirstComboBoxes[gridIndex].Text) - 1;
                            dataGridViews[gridIndex].CurrentRow.Cells["ToDayWeek"].Value = int.Parse(PeriodEndCombos[gridIndex].Text) - 1;
                        }
                        // This second save stores the grid edits made after the reload: the Insert
                        // reordering and the tariff values.
                        dbContext.SaveChanges();
                        base.Cursor = oldCursor;
                    }
                    // Deleting needs a current row and the user's OK in the confirmation box,
                    // whose Czech text asks whether to really delete the selected row; Cancel
                    // leaves the grid unchanged.
                    if (((e.KeyCode == Keys.Delete) && (dataGridViews[gridIndex].CurrentRow != null)) && (System.Windows.Forms.MessageBox.Show("Opravdu chcete smazat vybraný řádek ?", "Smazání řádku", MessageBoxButtons.OKCancel) == DialogResult.OK))
                    {
                        // The row is removed from the grid and the change is stored through
                        // dbContext.SaveChanges, not through a DELETE statement on Connection.
                        dataGridViews[gridIndex].Rows.Remove(dataGridViews[gridIndex].CurrentRow);
                        dbContext.SaveChanges();
                    }
                }
            }
            /// <summary>
            /// An empty handler on a DataGridView's DataError event stops the grid's default error
            /// dialog; since ThrowException stays false, the bad value is dropped without a
            /// message.
            /// </summary>
            void GridDataError(object sender, DataGridViewDataErrorEventArgs e)
            {
            }
            /// <summary>
            /// Clicks on any cell hand the grid and the clicked position to ApplyRowRules; header
            /// clicks pass a row or column index of -1 unchanged.
            /// </summary>
            void GridCellClick(object sender, DataGridViewCellEventArgs e)
            {
                ApplyRowRules((DataGridView)sender, e.RowIndex, e.ColumnIndex);
            }
        }
    }
}
