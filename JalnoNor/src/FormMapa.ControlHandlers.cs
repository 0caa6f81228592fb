/*
 * Keeps the form's per-tab controls and the rows of the matching grids in step, and writes edits
 * back through dbContext. RefreshTabValues reads the first row of the selected tab's grid into
 * that tab's address box, radio pair and device combo. The other handlers work the other way: each
 * finds which control in its array raised the event and copies that control's value into one
 * column of every row of the matching grid, or into every entity of a table. The integer
 * DeviceType field picks the branch: 90 for address lists, 95 for notes, 91 for receiver settings
 * and 67 for paired grids. In the 67 handlers control i feeds both grids 2i and 2i+1, and those
 * handlers change only grid cells, with no SaveChanges call of their own.
 */
namespace JalnoNor {
    using System;
    using System.Windows.Forms;
    using GarvoTo;

    public partial class Views {



        public partial class FormMapa : Form{
            //! udalost - obnoveni hodnot ovladacich prvku podle vybrane zalozky
            private void RefreshTabValues(object sender, EventArgs args) {
                //! seznam parametru
                if (DeviceType == 90) {
                    // Row 0 stands for the whole tab, since the save handlers write one value into
                    // every row. An empty grid or a null Uc cell clears the box.
                    if (ValueBoxes != null && ValueBoxes[tabControl1.SelectedIndex] != null) {
                        if (dataGridViews[tabControl1.SelectedIndex].Rows.Count > 0 && dataGridViews[tabControl1.SelectedIndex].Rows[0].Cells["Uc"].Value != null) {
                            ValueBoxes[tabControl1.SelectedIndex].Text = dataGridViews[tabControl1.SelectedIndex].Rows[0].Cells["Uc"].Value.ToString();
                        } else {
                            ValueBoxes[tabControl1.SelectedIndex].Text = "";
                        }
                    }
                    if (FirstRadioButtons != null && FirstRadioButtons[tabControl1.SelectedIndex] != null) {
                        // The outer test lets an empty grid through, which leaves the first radio
                        // checked. A first row whose "we" cell is null leaves the radio as it was.
                        if (dataGridViews[tabControl1.SelectedIndex].Rows.Count == 0 || (dataGridViews[tabControl1.SelectedIndex].Rows.Count > 0 && dataGridViews[tabControl1.SelectedIndex].Rows[0].Cells["we"].Value != null)) {
                            // Checked when "we" is false, the inverse of what SaveRadioValue
                            // stores. The cast unboxes, so a cell holding anything but a boxed
                            // bool throws InvalidCastException.
                            FirstRadioButtons[tabControl1.SelectedIndex].Checked = dataGridViews[tabControl1.SelectedIndex].Rows.Count == 0 || (dataGridViews[tabControl1.SelectedIndex].Rows.Count > 0 && !(bool)dataGridViews[tabControl1.SelectedIndex].Rows[0].Cells["we"].Value);
                        }
                    }
                    if (SecondRadioButtons != null && SecondRadioButtons[tabControl1.SelectedIndex] != null) {
                        // Unlike the first radio, an empty grid or a null cell leaves the second
                        // radio untouched, so it is only ever driven from a real row.
                        if (dataGridViews[tabControl1.SelectedIndex].Rows.Count > 0 && dataGridViews[tabControl1.SelectedIndex].Rows[0].Cells["we"].Value != null) {
                            SecondRadioButtons[tabControl1.SelectedIndex].Checked = (dataGridViews[tabControl1.SelectedIndex].Rows.Count > 0 && (bool)dataGridViews[tabControl1.SelectedIndex].Rows[0].Cells["we"].Value);
                        }
                    }
                }
                if (SelectionComboBox != null) {
                    if (dataGridViews[tabControl1.SelectedIndex].Rows.Count > 0 && dataGridViews[tabControl1.SelectedIndex].Rows[0].Cells["DeviceType"].Value!=null) {
                        // The cast unboxes, so the cell must hold a boxed int. Values 0, 1 and 2
                        // pick the combo item with the same index, and any other value, for
                        // example 5, falls back to item 0.
                        switch((int)dataGridViews[tabControl1.SelectedIndex].Rows[0].Cells["DeviceType"].Value) {
                            case 0: 
                                SelectionComboBox.SelectedIndex=0;     //!a31
                                break;
                            case 1: 
                                SelectionComboBox.SelectedIndex=1;     //!a32
                                break;
                            case 2: 
                                SelectionComboBox.SelectedIndex=2;     //!uni
                                break;
                            default:
                                SelectionComboBox.SelectedIndex = 0;
                                break;
                        }
                    }
                }
                // Every device type except 67 moves keyboard focus to the selected grid once the
                // controls are refreshed.
                if (DeviceType != 67) {
                    dataGridViews[tabControl1.SelectedIndex].Focus();
                }
            }
            //! zmena hodnoty textboxu - priklad pro adresu nebo poznamku
            private void SaveTextBoxValue(object sender, EventArgs args) {
                //! -vse spolcene je sledovano pouze v pripade, ze je textbox viditelny
                if (((TextBox)sender).Visible) {
                    int i;
                    int index = -1;
                    // The loop does not break, so if several entries matched the last would win.
                    // With distinct controls at most one matches, and index stays -1 when the
                    // sender is not in ValueBoxes.
                    for (i = 0; i < ValueBoxes.Length; i++) {
                        if (sender == ValueBoxes[i]) {    //! sledovani zmen textboxu v datagridu
                            index = i;
                        }
                    }
                    bool parsed = false;
                    int value = 0;     
                    if (DeviceType == 90) {     //! seznam parametru - adresa
                        // For example, text "12" parses to 12 and goes into Uc on every row, while
                        // "12a" fails to parse and leaves the rows as they are.
                        parsed = int.TryParse(ValueBoxes[index].Text, out value);
                        if (index > -1 && parsed) {
                            for (i = 0; i < dataGridViews[index].Rows.Count; i++) {
                                dataGridViews[index].Rows[i].Cells["Uc"].Value = value;
                            }
                        }
                    }
                    if (DeviceType == 95) {     //! seznam poznamek
                        if (index > -1) {
                            for (i = 0; i < dataGridViews[index].Rows.Count; i++) {
                                // The note text is stored unparsed, so any string, including an
                                // empty one, replaces NoteDefinition on every row.
                                dataGridViews[index].Rows[i].Cells["NoteDefinition"].Value = ValueBoxes[index].Text;
                            }
                        }
                    }
                    // SaveChanges runs for every visible sender, whatever the device type and even
                    // when the parse above failed.
                    dbContext.SaveChanges();
                }
            }
            
            //! zmena hodnoty vyberu toho, co ma byt viditelne, tedy pouze adresy s danym zpusobem voleni nebo vse - vyuziti pro zobrazu vsech pomoci checkboxu
            private void SaveRadioValue(object sender, EventArgs args) {
                bool isChecked = false;
                //! naleznuti v seznamu display pres index
                int index = -1;
                int i;
                // Only FirstRadioButtons are searched, so a change on the first radio of a pair is
                // what reaches the rows.
                for (i = 0; i < FirstRadioButtons.Length; i++) {
                    if (sender == FirstRadioButtons[i]) {
                        index = i;
                    }
                }
                isChecked = FirstRadioButtons[index].Checked;
                if (index != -1) {
                    for (i = 0; i < dataGridViews[index].Rows.Count; i++) {
                        // "we" gets the opposite of the first radio: checked stores false,
                        // unchecked stores true. RefreshTabValues reads this back into the same
                        // radio state, so the pair survives a tab switch.
                        dataGridViews[index].Rows[i].Cells["we"].Value = !isChecked;
                    }
                }
                dbContext.SaveChanges();
            }
            //! udalost - zmena hodnoty daneho vyberu (comboboxu) - zmena typu pristroje
            private void DeviceTypeChanged(object sender, EventArgs args) {
                if (DeviceType == 91) {   //! seznam nastaveni prijimace
                    // A SelectedIndex of -1, meaning nothing is selected, skips all updates,
                    // though SaveChanges below still runs.
                    if (SelectionComboBox.SelectedIndex >= 0) {
                        // Two passes. Every device gets the new type first, and only then are
                        // queries assigned to devices with IdGroup 0, so no AssignQueries call
                        // runs before all types are set.
                        foreach (PRISTROJ_MODBUS device in dbContext.PRISTROJ_MODBUS) {
                            device.DeviceType = SelectionComboBox.SelectedIndex;
                        }
                        foreach (PRISTROJ_MODBUS device in dbContext.PRISTROJ_MODBUS) {
                            if (device.IdGroup == 0) {
                                AssignQueries(device);
                            }
                        }
                        for (int grid = 0; grid < dataGridViews.Length; grid++) {
                            for (int column = 0; column < dataGridViews[grid].Columns.Count; column++) {
                                if (dataGridViews[grid].Columns[column].Name == "Prov") {
                                    // The Prov column, wherever a grid has one, is shown only when
                                    // item 1 is selected and hidden for 0, 2 or any other index.
                                    dataGridViews[grid].Columns[column].Visible = SelectionComboBox.SelectedIndex == 1;
                                }
                            }
                        }
                    }
                    dbContext.SaveChanges();
                }
                if (DeviceType == 90) {   //! seznam adresare
                    if (SelectionComboBox.SelectedIndex >= 0) {
                        // Every address map entity gets the combo index as its type, with no
                        // filter by group.
                        foreach (MODBUS_MAPA map in dbContext.MODBUS_MAPA) {
                            map.DeviceType = SelectionComboBox.SelectedIndex;
                        }
                    }
                    dbContext.SaveChanges();
                }
            }
            //! zmena dne zacatku tarifu
            private void StartDayChanged(object sender, EventArgs args) {
                foreach (OKNO_TARIF tariff in dbContext.OKNO_TARIF) {
                    // Combo k, for k from 0 to 3, updates only tariffs whose IdGroup is k. The
                    // zero-based selected index is stored as is, so choosing the third entry
                    // stores 2. Tariffs in other groups are left unchanged.
                    if (sender == FirstComboBoxes[0] && tariff.IdGroup == 0) {
                        tariff.StartDay = ((ComboBox)sender).SelectedIndex;
                    }
                    if (sender == FirstComboBoxes[1] && tariff.IdGroup == 1) {
                        tariff.StartDay = ((ComboBox)sender).SelectedIndex;
                    }
                    if (sender == FirstComboBoxes[2] && tariff.IdGroup == 2) {
                        tariff.StartDay = ((ComboBox)sender).SelectedIndex;
                    }
                    if (sender == FirstComboBoxes[3] && tariff.IdGroup == 3) {
                        tariff.StartDay = ((ComboBox)sender).SelectedIndex;
                    }
                }
                dbContext.SaveChanges();
            }
            //! zmena mesice
            private void StartMonthChanged(object sender, EventArgs args) {
                foreach (OKNO_TARIF tariff in dbContext.OKNO_TARIF) {
                    // Same group mapping as StartDayChanged, but the combos come from
                    // PeriodEndCombos and the value goes into StartMonth. The index is zero-based,
                    // so the first entry stores 0, not 1.
                    if (sender == PeriodEndCombos[0] && tariff.IdGroup == 0) {
                        tariff.StartMonth = ((ComboBox)sender).SelectedIndex;
                    }
                    if (sender == PeriodEndCombos[1] && tariff.IdGroup == 1) {
                        tariff.StartMonth = ((ComboBox)sender).SelectedIndex;
                    }
                    if (sender == PeriodEndCombos[2] && tariff.IdGroup == 2) {
                        tariff.StartMonth = ((ComboBox)sender).SelectedIndex;
                    }
                    if (sender == PeriodEndCombos[3] && tariff.IdGroup == 3) {
                        tariff.StartMonth = ((ComboBox)sender).SelectedIndex;
                    }
                }
                dbContext.SaveChanges();
            }
            //! změna stavu checkboxu - povoleni aktualizace
            private void EnabledCheckChanged(object sender, EventArgs args) {
                int index = -1;
                int i;
                // Finds the box that raised the event. Index -1 means the sender is not in
                // CheckBoxes, and nothing below is written.
                for (i = 0; i < CheckBoxes.Length; i++) {
                    if (sender == CheckBoxes[i]) {
                        index = i;
                    }
                }
                if (DeviceType == 67) {
                    if (index != -1) {
                        // Checkbox i drives the pair of grids 2i and 2i+1; for index 1 that is
                        // grids 2 and 3. Every row of both gets UpdateEnable equal to the box
                        // state.
                        for (i = 0; i < dataGridViews[index * 2].Rows.Count; i++) {
                            dataGridViews[index * 2].Rows[i].Cells["UpdateEnable"].Value = CheckBoxes[index].Checked;
                        }
                        for (i = 0; i < dataGridViews[index * 2 + 1].Rows.Count; i++) {
                            dataGridViews[index * 2 + 1].Rows[i].Cells["UpdateEnable"].Value = CheckBoxes[index].Checked;
                        }
                    }
                }
            }
            //! zmena casu a datumu aktualizace - jako v predcozich
            private void TimeValueChanged(object sender, EventArgs args) {
                int index = -1;
                int i;
                for (i = 0; i < StartDatePickers.Length; i++) {
                    // Either picker of pair i maps to the same index, so changing the date or the
                    // time rewrites the whole combined value.
                    if (sender == StartDatePickers[i] || sender == DatePickers[i]) {
                        index = i;
                    }
                }
                if (DeviceType == 67) {
                    if (index != -1) {
                        for (i = 0; i < dataGridViews[index * 2].Rows.Count; i++) {
                            // Joins the date part of DatePickers[i] with the time of day of
                            // StartDatePickers[i]. A date picker set to any day at 23:10 and a
                            // time picker at 06:30 give that day at 06:30; the time on the date
                            // picker and the date on the time picker are dropped.
                            dataGridViews[index * 2].Rows[i].Cells["UpdateTime"].Value = DatePickers[index].Value.Date + StartDatePickers[index].Value.TimeOfDay;
                        }
                        for (i = 0; i < dataGridViews[index * 2 + 1].Rows.Count; i++) {
                            dataGridViews[index * 2 + 1].Rows[i].Cells["UpdateTime"].Value = DatePickers[index].Value.Date + StartDatePickers[index].Value.TimeOfDay;
                        }
                    }
                }
            }
            //! zmena textboxu - min energie D
            private void LimitTextChanged(object sender, EventArgs args) {
                int i;
                int value = 0;
                bool parsed = false;
                int index = -1;
                // RangeMinBoxes map one to one onto grid pairs, as in EnabledCheckChanged.
                for (i = 0; i < RangeMinBoxes.Length; i++) {
                    if (sender == RangeMinBoxes[i]) {
                        index = i;
                    }
                }
                if (DeviceType == 67) {
                    // Only whole numbers are accepted; text such as "1.5" or an empty box fails to
                    // parse and leaves MinEnergyD as it was.
                    parsed = int.TryParse(RangeMinBoxes[index].Text, out value);
                    if (index != -1 && parsed) {
                        for (i = 0; i < dataGridViews[index * 2].Rows.Count; i++) {
                            // For index 0 and text "250", MinEnergyD becomes 250 on every row of
                            // grids 0 and 1.
                            dataGridViews[index * 2].Rows[i].Cells["MinEnergyD"].Value = value;
                        }
                        for (i = 0; i < dataGridViews[index * 2 + 1].Rows.Count; i++) {
                            dataGridViews[index * 2 + 1].Rows[i].Cells["MinEnergyD"].Value = value;
                        }
                    }
                }
            }
            //! zmena textboxu - max energie D
            private void CountTextChanged(object sender, EventArgs args) {
                int i;
                int value = 0;
                bool parsed = false;
                int index = -1;
                // CounterBoxes feed MaxEnergyD on the pair of grids 2i and 2i+1.
                for (i = 0; i < CounterBoxes.Length; i++) {
                    if (sender == CounterBoxes[i]) {
                        index = i;
                    }
                }
                if (DeviceType == 67) {
                    // As in LimitTextChanged, int.TryParse rejects non-integer text and values
                    // outside the int range, and then no cell changes.
                    parsed = int.TryParse(CounterBoxes[index].Text, out value);
                    if (index != -1 && parsed) {
                        for (i = 0; i < dataGridViews[index * 2].Rows.Count; i++) {
                            dataGridViews[index * 2].Rows[i].Cells["MaxEnergyD"].Value = value;
                        }
                        for (i = 0; i < dataGridViews[index * 2 + 1].Rows.Count; i++) {
                            dataGridViews[index * 2 + 1].Rows[i].Cells["MaxEnergyD"].Value = value;
                        }

                    }
                }
            }

            //! zmena textboxu - nominalni vykon
            private void OffsetTextChanged(object sender, EventArgs args) {
                int i;
                int value = 0;
                bool parsed = false;
                int index = -1;
                // RangeMaxBoxes feed NomPower, not a range bound, on grids 2i and 2i+1.
                for (i = 0; i < RangeMaxBoxes.Length; i++) {
                    if (sender == RangeMaxBoxes[i]) {
                        index = i;
                    }
                }
                if (DeviceType == 67) {
                    // A leading minus sign parses, so "-5" is written as -5; no range check is
                    // made here.
                    parsed = int.TryParse(RangeMaxBoxes[index].Text, out value);
                    if (index != -1 && parsed) {
                        for (i = 0; i < dataGridViews[index * 2].Rows.Count; i++) {
                            dataGridViews[index * 2].Rows[i].Cells["NomPower"].Value = value;
                        }
                        for (i = 0; i < dataGridViews[index * 2 + 1].Rows.Count; i++) {
                            dataGridViews[index * 2 + 1].Rows[i].Cells["NomPower"].Value = value;
                        }
                    }
                }
            }
            //! zmena textboxu - max power
            private void RateTextChanged(object sender, EventArgs args) {
                int i;
                int value = 0;
                bool parsed = false;
                int index = -1;
                // FourthTextBoxes feed MaxPower on grids 2i and 2i+1.
                for (i = 0; i < FourthTextBoxes.Length; i++) {
                    if (sender == FourthTextBoxes[i]) {
                        index = i;
                    }
                }
                if (DeviceType == 67) {
                    // For index 2 and text "40", MaxPower becomes 40 on every row of grids 4 and
                    // 5; unparsable text writes nothing.
                    parsed = int.TryParse(FourthTextBoxes[index].Text, out value);
                    if (index != -1 && parsed) {
                        for (i = 0; i < dataGridViews[index * 2].Rows.Count; i++) {
                            dataGridViews[index * 2].Rows[i].Cells["MaxPower"].Value = value;
                        }
                        for (i = 0; i < dataGridViews[index * 2 + 1].Rows.Count; i++) {
                            dataGridViews[index * 2 + 1].Rows[i].Cells["MaxPower"].Value = value;
                        }
                    }
                }
            }
        }
    }
}
