/*
 * Shows one call-to-dispatching timer row in the edit controls and writes user edits back. It also
 * shows and collects the per-profile call map of a device tree node. GetCallToDispatchingValues
 * decodes a row's flags, field, time and length into checkboxes, a combo box and numeric fields.
 * Before that it raises three WasSet flags, so the change handlers it triggers clear the flag
 * instead of writing back and saving. Later, user-driven changes update the
 * _callToDispatchingTimers entry at _selectedRowIndexCallToDispatch and call
 * saveCallToDispatchingButton_Click. GetCallMap spreads VOLANIMAPADATA entries over five profile
 * grids, and SetCallMap rebuilds the entry array from those grids.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarvoTo;
using static GarvoTo.PARAM;
using Core.Common;
using NLog;
using Telemetry.Properties;

#endregion

namespace Telemetry
{
    public partial class DeviceCommunicationUserControl : BaseParametersUserControl
    {
        #region //Call To Dispatching

        /// <summary>
        /// Get Call To Dispatching Values
        /// </summary>
        private void GetCallToDispatchingValues(int i)
        {
            // There are three display states: no array at all, an empty array, or rows present.
            // Only the third state reads row i, so i must be a valid index into
            // _radkyOkenCallToDispatching whenever the array is non-empty.
            if (_radkyOkenCallToDispatching == null)
            {
                // A null array shows the "does not exist" text and hides the grid and both detail
                // areas.
                callToDispatchingDoesNotExistLabel.Text = GarvoTo.Properties.Resources.callToDispatchingDoesNotExistText;
                callToDispatchDataGridView.Visible = false;
                callToDispatchTabPageSplitContainer.Panel1Collapsed = true;
                callToDispatchTabPagePanel2SplitContainer.Visible = false;
                callToDispatchTabPagePanel2SplitContainer.Visible = false;
            }
            else if (!(_radkyOkenCallToDispatching.Length > 0))
            {
                // An empty array hides the same controls as the null case but shows a different
                // resource text in the same label.
                callToDispatchingDoesNotExistLabel.Text = GarvoTo.Properties.Resources.callToDispatchingExistText;
                callToDispatchDataGridView.Visible = false;
                callToDispatchTabPageSplitContainer.Panel1Collapsed = true;
                callToDispatchTabPagePanel2SplitContainer.Visible = false;
                callToDispatchTabPagePanel2SplitContainer.Visible = false;
            }
            else
            {
                // From here row i is decoded, and the grid and detail areas are shown again in
                // case an earlier call hid them.
                callToDispatchingDoesNotExistLabel.Text = string.Empty;
                callToDispatchTabPageSplitContainer.Panel1Collapsed = false;
                callToDispatchDataGridView.Visible = true;
                callToDispatchTabPagePanel2SplitContainer.Visible = true;
                callToDispatchTabPagePanel2SplitContainer.Visible = true;

                // Each flag tells the matching change handler that the next change comes from
                // loading, not from the user. The handler then clears the flag instead of storing
                // the value and saving. The flags must be set before any control below is
                // assigned.
                _occursCallToDispatchingComboBoxWasSet = true;
                _enabledCheckBoxCallToDispWasSet = true;
                _dstCheckBoxCallToDispWasSet = true;
                // The index is stored before any handler can run, so a later user edit writes to
                // the row that was loaded here.
                _selectedRowIndexCallToDispatch = i;
                // Bit 32 of flags set means the timer is disabled, so Checked is the inverse of
                // that bit. Assigning an unchanged Checked value raises no CheckedChanged. In that
                // case the handler is called directly, so the WasSet flag is still cleared and the
                // next user click is treated as an edit.
                if (enabledCallToDispatchingCheckBox.Checked ==
                    !Convert.ToBoolean(_radkyOkenCallToDispatching[i].flags & 32))
                {
                    enabledCallToDispatchingCheckBox.Checked =
                        !Convert.ToBoolean(_radkyOkenCallToDispatching[i].flags & 32);
                    // A direct call is needed here because the assignment above did not change the
                    // value.
                    enabledCallToDispatchingCheckBox_CheckedChanged(this, null);
                }
                else
                {
                    enabledCallToDispatchingCheckBox.Checked =
                        !Convert.ToBoolean(_radkyOkenCallToDispatching[i].flags & 32);
                }

                // The same pattern applies to bit 16 of flags: the checkbox is checked when that
                // bit is clear, and the handler is called directly when the value does not change.
                if (dstCallToDispatchingCheckBox.Checked ==
                    !Convert.ToBoolean(_radkyOkenCallToDispatching[i].flags & 16))
                {
                    dstCallToDispatchingCheckBox.Checked =
                        !Convert.ToBoolean(_radkyOkenCallToDispatching[i].flags & 16);
                    dstCallToDispatchingCheckBox_CheckedChanged(this, null);
                }
                else
                {
                    dstCallToDispatchingCheckBox.Checked =
                        !Convert.ToBoolean(_radkyOkenCallToDispatching[i].flags & 16);
                }

                // The bits from 6 upward hold the scheduler rotation type; for example, flags 0x45
                // gives type 1.
                _callToDispatchingSchedulerType = _radkyOkenCallToDispatching[i].flags >> 6;// Rotace rozvrhu
                // The low three bits select the occurrence mode (0 to 7); flags 0x45 gives mode 5.
                int occursCallToDispatching = _radkyOkenCallToDispatching[i].flags & 7;
                // Setting SelectedValue to the value it already has raises no SelectedValueChanged
                // event. So the handler is called directly, which clears its WasSet flag and
                // updates the field layout for the mode.
                if (Convert.ToInt32(occursCallToDispatchingComboBox.SelectedValue) == occursCallToDispatching)
                {
                    occursCallToDispatchingComboBox.SelectedValue = occursCallToDispatching;
                    occursCallToDispatchingComboBox_SelectedValueChanged(this, null);
                }
                else
                {
                    occursCallToDispatchingComboBox.SelectedValue = occursCallToDispatching;
                }
                // Duration only applies with a non-zero rotation type or in modes 4 and 5.
                // Otherwise the four duration fields are reset, so a previously shown row's
                // duration does not linger.
                bool callToDispatchingDurationVisible = _callToDispatchingSchedulerType != 0 || occursCallToDispatching == 4 || occursCallToDispatching == 5;
                if (!callToDispatchingDurationVisible)
                {
                    durationDayCallToDispatchingNumericUpDown.Value = 0;
                    durationHourCallToDispatchingNumericUpDown.Value = 0;
                    durationMinuteCallToDispatchingNumericUpDown.Value = 0;
                    durationSecondCallToDispatchingNumericUpDown.Value = 0;
                }
                // Modes 6 and 7 match no case, so only the controls set above change for them.
                switch (occursCallToDispatching)
                {
                    // In mode 3, field holds the selected day and time holds a time of day in
                    // seconds.
                    case 3: // Pokud je vybrana 3 - Ve zvoleny den, nastav den, hodiny, minuty a sekundy, trvani
                        // Values below 31 are used as the day directly, as a string value for the
                        // combo box.
                        if (_radkyOkenCallToDispatching[i].field < 31)
                        {
                            dayCallToDispComboBox.SelectedValue = _radkyOkenCallToDispatching[i].field.ToString();
                        }
                        else
                        {
                            // Larger values are mapped by subtracting them from 286; for example,
                            // field 255 selects "31" and field 285 selects "1".
                            dayCallToDispComboBox.SelectedValue = (286 - _radkyOkenCallToDispatching[i].field).ToString();
                        }
                        // The time of day is split from seconds. For example, time 90061 leaves
                        // 3661 after % 86400, which gives hour 1, minute 1 and second 1.
                        hourCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 86400 / 3600;
                        minuteCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 3600 / 60;
                        secondCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 60;
                        if (_callToDispatchingSchedulerType != 0 || occursCallToDispatching == 5)
                        {
                            // Length is split into whole days and the remainder; for example,
                            // length 93784 gives 1 day, 2 hours, 3 minutes and 4 seconds.
                            durationDayCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length / 86400;
                            durationHourCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 86400 / 3600;
                            durationMinuteCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 3600 / 60;
                            durationSecondCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 60;
                        }
                        break;
                    case 5: // Pokud je vybrana 5 - Pevna perioda nastav den, hodiny, minuty a sekundy, trvani
                        // In mode 5 the day count comes from whole days in time minus one, so time
                        // 176400 (two days plus one hour) selects 1 and hour 1. Unlike mode 3, the
                        // value is set as an integer.
                        dayCallToDispComboBox.SelectedValue = (_radkyOkenCallToDispatching[i].time / 86400) - 1;
                        hourCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 86400 / 3600;
                        minuteCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 3600 / 60;
                        secondCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 60;
                        if (_callToDispatchingSchedulerType != 0 || occursCallToDispatching == 5)
                        {
                            durationDayCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length / 86400;
                            durationHourCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 86400 / 3600;
                            durationMinuteCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 3600 / 60;
                            durationSecondCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 60;
                        }
                        break;
                    case 2: // Pokud je vybrana 2 - Ak den v tyzdni, nastav pripadne dni, hodiny, minuty a sekundy, trvani
                        // In mode 2, bit n of field drives weekday checkbox n+1. The checkboxes
                        // are found by name anywhere under this control, and names that are
                        // missing or are not CheckBoxes are skipped.
                        for (int index = 0; index < 7; ++index)
                        {
                            var id = "weekDayCallToDisp_" + (index + 1) + "_CheckBox";

                            Control[] c = Controls.Find(id, true);
                            if (c.Length > 0)
                            {
                                if (c[0] is CheckBox checkBox)
                                {
                                    // For example, field 0x05 checks boxes 1 and 3 and clears the
                                    // other five.
                                    checkBox.Checked = Convert.ToBoolean(_radkyOkenCallToDispatching[i].field & (1 << index));
                                }
                            }
                        }
                        // The day combo box is reset to 0 in modes that do not use a day.
                        dayCallToDispComboBox.SelectedValue = 0;
                        hourCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 86400 / 3600;
                        minuteCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 3600 / 60;
                        secondCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 60;
                        if (_callToDispatchingSchedulerType != 0)
                        {
                            durationDayCallToDispatchingNumericUpDown.Text = (_radkyOkenCallToDispatching[i].length / 86400).ToString();
                            durationHourCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 86400 / 3600;
                            durationMinuteCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 3600 / 60;
                            durationSecondCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 60;
                        }
                        break;
                    // Modes 1 and 4 use only a time of day, and mode 4 also uses a duration.
                    case 1:// Pokud je vybrana 1 - Prumerny den nastav hodiny, minuty a sekundy
                    case 4:// nebo 4 - Uzivatelem definovana perioda nastav hodiny, minuty a sekundy
                        dayCallToDispComboBox.SelectedValue = 0;
                        hourCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 86400 / 3600;
                        minuteCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 3600 / 60;
                        secondCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 60;
                        if (_callToDispatchingSchedulerType != 0 || occursCallToDispatching == 4)
                        {
                            // The duration days are forced to 0 here, and only the part of length
                            // below one day is shown.
                            durationDayCallToDispatchingNumericUpDown.Value = 0;
                            durationHourCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 86400 / 3600;
                            durationMinuteCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 3600 / 60;
                            durationSecondCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 60;
                        }
                        break;
                    // Mode 0 counts from start-up and shows only minutes and seconds; the hours
                    // are dropped by % 3600.
                    case 0:// Pokud je vybrana 0 - Po startu zobraz minutu a sekundu
                        dayCallToDispComboBox.SelectedValue = 0;
                        hourCallToDispNumericUpDown.Value = 0;
                        // For example, time 3725 gives minute 2 and second 5, because the hour is
                        // cut off by % 3600.
                        minuteCallToDispNumericUpDown.Value = (_radkyOkenCallToDispatching[i].time % 3600) / 60;
                        secondCallToDispNumericUpDown.Value = _radkyOkenCallToDispatching[i].time % 60;
                        if (_callToDispatchingSchedulerType != 0)
                        {
                            durationDayCallToDispatchingNumericUpDown.Value = 0;
                            durationHourCallToDispatchingNumericUpDown.Value = 0;
                            durationMinuteCallToDispatchingNumericUpDown.Value = (_radkyOkenCallToDispatching[i].length % 3600) / 60;
                            durationSecondCallToDispatchingNumericUpDown.Value = _radkyOkenCallToDispatching[i].length % 60;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Runs both on user selection and on the calls made from GetCallToDispatchingValues.
        /// </summary>
        private void occursCallToDispatchingComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // While the combo box is being bound, SelectedValue can be a DataRowView instead of a
            // scalar. Convert.ToInt32 could not convert that, so the event is ignored.
            if (occursCallToDispatchingComboBox.SelectedValue is DataRowView) return;
            // The flag is clear only for a user-made change. Then the mode's name from
            // occursTypeName is stored in the selected timer row and the row is saved.
            if (!_occursCallToDispatchingComboBoxWasSet)
            {
                _callToDispatchingTimers[_selectedRowIndexCallToDispatch].Occurs =
                    occursTypeName[Convert.ToInt32(occursCallToDispatchingComboBox.SelectedValue)];
                saveCallToDispatchingButton_Click(this, null);
            }
            else
            {
                // Clears the flag that loading set, so the next change counts as a user edit.
                _occursCallToDispatchingComboBoxWasSet = false;
            }

            // The layout is refreshed on every change, whether it came from loading or from the
            // user.
            CallToDispatchComboBox_OnSelectedValueChanged();
        }

        /// <summary>
        /// Shows the time-entry controls that fit the current mode. Hours are hidden only in mode
        /// 0, the day combo box shows in modes 3 and 5, and the weekday boxes show only in mode 2.
        /// The duration group box is hidden in every case. Modes 4 and 5 retitle the group box with
        /// the user-defined-period text, and any other value leaves the layout as it was.
        /// </summary>
        private void CallToDispatchComboBox_OnSelectedValueChanged()
        {
            switch (Convert.ToInt32(occursCallToDispatchingComboBox.SelectedValue))
            {
                // Mode 0 (after start-up) shows only minutes and seconds.
                case 0:
                    callToDispatchStartUpGroupBox.Text = GarvoTo.Properties.Resources.startUpText;
                    hourCallToDispNumericUpDown.Visible = false;
                    hourCallToDispNumericUpDownLabel.Visible = false;
                    minuteCallToDispNumericUpDown.Visible = true;
                    minuteCallToDispNumericUpDownLabel.Visible = true;
                    secondCallToDispNumericUpDown.Visible = true;
                    secondCallToDispNumericUpDownLabel.Visible = true;
                    dayCallToDispComboBox.Visible = false;
                    dayCallToDispNumericUpDownLabel.Visible = false;
                    weekDayCallToDisp_1_CheckBox.Visible = false;
                    weekDayCallToDisp_2_CheckBox.Visible = false;
                    weekDayCallToDisp_3_CheckBox.Visible = false;
                    weekDayCallToDisp_4_CheckBox.Visible = false;
                    weekDayCallToDisp_5_CheckBox.Visible = false;
                    weekDayCallToDisp_6_CheckBox.Visible = false;
                    weekDayCallToDisp_7_CheckBox.Visible = false;
                    callToDispatchDurationGroupBox.Visible = false;
                    break;

                case 1:
                    callToDispatchStartUpGroupBox.Text = GarvoTo.Properties.Resources.startUpText;
                    hourCallToDispNumericUpDown.Visible = true;
                    hourCallToDispNumericUpDownLabel.Visible = true;
                    minuteCallToDispNumericUpDown.Visible = true;
                    minuteCallToDispNumericUpDownLabel.Visible = true;
                    secondCallToDispNumericUpDown.Visible = true;
                    secondCallToDispNumericUpDownLabel.Visible = true;
                    dayCallToDispComboBox.Visible = false;
                    dayCallToDispNumericUpDownLabel.Visible = false;
                    weekDayCallToDisp_1_CheckBox.Visible = false;
                    weekDayCallToDisp_2_CheckBox.Visible = false;
                    weekDayCallToDisp_3_CheckBox.Visible = false;
                    weekDayCallToDisp_4_CheckBox.Visible = false;
                    weekDayCallToDisp_5_CheckBox.Visible = false;
                    weekDayCallToDisp_6_CheckBox.Visible = false;
                    weekDayCallToDisp_7_CheckBox.Visible = false;
                    callToDispatchDurationGroupBox.Visible = false;
                    break;

                // Mode 2 is the only mode that shows the seven weekday checkboxes.
                case 2:
                    callToDispatchStartUpGroupBox.Text = GarvoTo.Properties.Resources.startUpText;
                    hourCallToDispNumericUpDown.Visible = true;
                    hourCallToDispNumericUpDownLabel.Visible = true;
                    minuteCallToDispNumericUpDown.Visible = true;
                    minuteCallToDispNumericUpDownLabel.Visible = true;
                    secondCallToDispNumericUpDown.Visible = true;
                    secondCallToDispNumericUpDownLabel.Visible = true;
                    dayCallToDispComboBox.Visible = false;
                    dayCallToDispNumericUpDownLabel.Visible = false;
                    weekDayCallToDisp_1_CheckBox.Visible = true;
                    weekDayCallToDisp_2_CheckBox.Visible = true;
                    weekDayCallToDisp_3_CheckBox.Visible = true;
                    weekDayCallToDisp_4_CheckBox.Visible = true;
                    weekDayCallToDisp_5_CheckBox.Visible = true;
                    weekDayCallToDisp_6_CheckBox.Visible = true;
                    weekDayCallToDisp_7_CheckBox.Visible = true;
                    callToDispatchDurationGroupBox.Visible = false;
                    break;

                // Mode 3 adds the day combo box to the time fields.
                case 3:
                    callToDispatchStartUpGroupBox.Text = GarvoTo.Properties.Resources.startUpText;
                    hourCallToDispNumericUpDown.Visible = true;
                    hourCallToDispNumericUpDownLabel.Visible = true;
                    minuteCallToDispNumericUpDown.Visible = true;
                    minuteCallToDispNumericUpDownLabel.Visible = true;
                    secondCallToDispNumericUpDown.Visible = true;
                    secondCallToDispNumericUpDownLabel.Visible = true;
                    dayCallToDispComboBox.Visible = true;
                    dayCallToDispNumericUpDownLabel.Visible = true;
                    weekDayCallToDisp_1_CheckBox.Visible = false;
                    weekDayCallToDisp_2_CheckBox.Visible = false;
                    weekDayCallToDisp_3_CheckBox.Visible = false;
                    weekDayCallToDisp_4_CheckBox.Visible = false;
                    weekDayCallToDisp_5_CheckBox.Visible = false;
                    weekDayCallToDisp_6_CheckBox.Visible = false;
                    weekDayCallToDisp_7_CheckBox.Visible = false;
                    callToDispatchDurationGroupBox.Visible = false;
                    break;

                // Mode 4 shows the time fields under the user-defined-period caption.
                case 4:
                    callToDispatchStartUpGroupBox.Text = GarvoTo.Properties.Resources.userDefinedPeriodText;
                    hourCallToDispNumericUpDown.Visible = true;
                    hourCallToDispNumericUpDownLabel.Visible = true;
                    minuteCallToDispNumericUpDown.Visible = true;
                    minuteCallToDispNumericUpDownLabel.Visible = true;
                    secondCallToDispNumericUpDown.Visible = true;
                    secondCallToDispNumericUpDownLabel.Visible = true;
                    dayCallToDispComboBox.Visible = false;
                    dayCallToDispNumericUpDownLabel.Visible = false;
                    weekDayCallToDisp_1_CheckBox.Visible = false;
                    weekDayCallToDisp_2_CheckBox.Visible = false;
                    weekDayCallToDisp_3_CheckBox.Visible = false;
                    weekDayCallToDisp_4_CheckBox.Visible = false;
                    weekDayCallToDisp_5_CheckBox.Visible = false;
                    weekDayCallToDisp_6_CheckBox.Visible = false;
                    weekDayCallToDisp_7_CheckBox.Visible = false;
                    callToDispatchDurationGroupBox.Visible = false;
                    break;

                // Mode 5 shows the same caption as mode 4 and also the day combo box.
                case 5:
                    callToDispatchStartUpGroupBox.Text = GarvoTo.Properties.Resources.userDefinedPeriodText;
                    hourCallToDispNumericUpDown.Visible = true;
                    hourCallToDispNumericUpDownLabel.Visible = true;
                    minuteCallToDispNumericUpDown.Visible = true;
                    minuteCallToDispNumericUpDownLabel.Visible = true;
                    secondCallToDispNumericUpDown.Visible = true;
                    secondCallToDispNumericUpDownLabel.Visible = true;
                    dayCallToDispComboBox.Visible = true;
                    dayCallToDispNumericUpDownLabel.Visible = true;
                    weekDayCallToDisp_1_CheckBox.Visible = false;
                    weekDayCallToDisp_2_CheckBox.Visible = false;
                    weekDayCallToDisp_3_CheckBox.Visible = false;
                    weekDayCallToDisp_4_CheckBox.Visible = false;
                    weekDayCallToDisp_5_CheckBox.Visible = false;
                    weekDayCallToDisp_6_CheckBox.Visible = false;
                    weekDayCallToDisp_7_CheckBox.Visible = false;
                    callToDispatchDurationGroupBox.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// A user toggle stores a tick or stop image in the selected timer row's Enabled cell and
        /// saves the row. A toggle caused by loading only clears _enabledCheckBoxCallToDispWasSet.
        /// </summary>
        private void enabledCallToDispatchingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_enabledCheckBoxCallToDispWasSet)
            {
                if (enabledCallToDispatchingCheckBox.Checked)
                {
                    // The grid shows the enabled state as an image resource, not as a boolean.
                    _callToDispatchingTimers[_selectedRowIndexCallToDispatch].Enabled = Resources.tick16;
                }
                else
                {
                    _callToDispatchingTimers[_selectedRowIndexCallToDispatch].Enabled = Resources.stop16;
                }
                saveCallToDispatchingButton_Click(this, null);
            }
            else
            {
                _enabledCheckBoxCallToDispWasSet = false;
            }
        }
        /// <summary>
        /// Follows the same pattern as the enabled checkbox, but for the row's DaylightSavingTime
        /// image and _dstCheckBoxCallToDispWasSet.
        /// </summary>
        private void dstCallToDispatchingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_dstCheckBoxCallToDispWasSet)
            {
                if (dstCallToDispatchingCheckBox.Checked)
                {
                    _callToDispatchingTimers[_selectedRowIndexCallToDispatch].DaylightSavingTime = Resources.tick16;
                }
                else
                {
                    _callToDispatchingTimers[_selectedRowIndexCallToDispatch].DaylightSavingTime = Resources.stop16;
                }
                saveCallToDispatchingButton_Click(this, null);
            }
            else
            {
                _dstCheckBoxCallToDispWasSet = false;
            }
        }

        /// <summary>
        /// Switches the edit controls to another timer row.
        /// </summary>
        private void callToDispatchDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is ignored, and clicking the row already loaded
            // does nothing.
            if (e.RowIndex >= 0 && e.RowIndex != _selectedRowIndexCallToDispatch)
            {
                // The save must come before loading, because it works on
                // _selectedRowIndexCallToDispatch, which GetCallToDispatchingValues then replaces
                // with the new row.
                saveCallToDispatchingButton_Click(this, null);
                GetCallToDispatchingValues(e.RowIndex);
            }
        }

        /// <summary>
        /// Records the index of the row being left.
        /// </summary>
        private void callToDispatchDataGridView_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            _rowIndexCallToDispatching = e.RowIndex;
        }

        /// <summary>
        /// Marks that a key was pressed in the grid, for RowValidating to act on.
        /// </summary>
        private void callToDispatchDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            _callToDispatchDataGridViewKeyDown = true;
        }

        /// <summary>
        /// After a key press, the next row validation is cancelled once, which keeps the current
        /// row.
        /// </summary>
        private void callToDispatchDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (_callToDispatchDataGridViewKeyDown)
            {
                // Cancelling keeps focus on the current row, and clearing the flag lets the
                // following row change go through.
                e.Cancel = true;
                _callToDispatchDataGridViewKeyDown = false;
            }
        }
        #endregion
        #region //zobrazeni a nastaveni Pohledu provolani
        /// <summary>
        ///Zobrazi pohled provolani v experpanelu.
        /// </summary>
        /// <param name="treeStr">The TreeNodeStructure instance</param>
        public void GetCallMap(TreeNodeStructure treeStr)
        {

            // A null node means no call map is available, so the label shows why and the expander
            // panel list is hidden.
            if (treeStr == null)
            {
                callMapDoesNotExistLabel.Text = GarvoTo.Properties.Resources.callMapNotExistText;
                ((Control)callMapExPanderPanelList1).Visible = false;
            }
            else
            {
                // The combo box columns are bound first, so the channel and modem values in the
                // added rows can match their items.
                GetCallMapChannelItems();

                callMapDoesNotExistLabel.Text = string.Empty;
                ((Control)callMapExPanderPanelList1).Visible = true;

                // All five profile grids are emptied, so reloading does not duplicate rows.
                callmapDataGridProfile_1.Rows.Clear();
                callmapDataGridProfile_2.Rows.Clear();
                callmapDataGridProfile_3.Rows.Clear();
                callmapDataGridProfile_4.Rows.Clear();
                callmapDataGridProfile_5.Rows.Clear();

                // The node's Tag must hold a VOLANIMAPADATA, or this cast throws.
                var CallMap = (VOLANIMAPADATA)treeStr.Tag;

                // Only the first PocetPrvkuMapy entries of MapaHodnot are read, so that count must
                // not exceed the array length.
                for (int i = 0; i < CallMap.PocetPrvkuMapy; i++)
                {
                    // The low six bits of KomunikacniKanal are the channel, written as a string to
                    // match the "0" to "3" values in the channel column.
                    string type = (CallMap.MapaHodnot[i].KomunikacniKanal & 0x3F).ToString();
                    string contact;
                    // The top two bits are the modem number; for example, 0x42 gives channel "2"
                    // and modem "1".
                    string gsm = ((CallMap.MapaHodnot[i].KomunikacniKanal & 0xC0) >> 6).ToString();

                    // Only the whole byte 0x02 (channel 2 with modem 0) is shown as an IP address.
                    // This matches the gsm == 2 test in SetCallMap.
                    if (CallMap.MapaHodnot[i].KomunikacniKanal == 0x02)
                    {
                        var ipPort = (string.Format("{0}.{1}.{2}.{3}:{4}", CallMap.MapaHodnot[i].KomunikacniKontakt[0],
                            CallMap.MapaHodnot[i].KomunikacniKontakt[1], CallMap.MapaHodnot[i].KomunikacniKontakt[2],
                            CallMap.MapaHodnot[i].KomunikacniKontakt[3],
                            BitConverter.ToUInt16(CallMap.MapaHodnot[i].KomunikacniKontakt, 4)));

                        contact = ipPort;
                    }
                    else
                    {
                        // Other contacts are decoded as text using the SYSTEMDATA held in the
                        // grandparent tree node's Tag.
                        contact = BytesManipulator.ByteArrayToString(CallMap.MapaHodnot[i].KomunikacniKontakt,
                            (SYSTEMDATA)treeStr.Parent.Parent.Tag);
                    }
                    string[] s = { type, contact, gsm };

                    // TypPrvku shifted right by 5 picks profile grid 1 to 5; values 5 to 7 match
                    // no case and the entry is not shown.
                    switch (CallMap.MapaHodnot[i].TypPrvku >> 5)
                    {
                        case 0:
                            callmapDataGridProfile_1.Rows.Add(s);
                            break;
                        case 1:
                            callmapDataGridProfile_2.Rows.Add(s);
                            break;
                        case 2:
                            callmapDataGridProfile_3.Rows.Add(s);
                            break;
                        case 3:
                            callmapDataGridProfile_4.Rows.Add(s);
                            break;
                        case 4:
                            callmapDataGridProfile_5.Rows.Add(s);
                            break;
                    }
                }
                // Users can add rows only while a profile has fewer than 5 rows, as counted by
                // DataGridViewRowsCount.
                callmapDataGridProfile_1.AllowUserToAddRows = callmapDataGridProfile_1.DataGridViewRowsCount() < 5;
                callmapDataGridProfile_2.AllowUserToAddRows = callmapDataGridProfile_2.DataGridViewRowsCount() < 5;
                callmapDataGridProfile_3.AllowUserToAddRows = callmapDataGridProfile_3.DataGridViewRowsCount() < 5;
                callmapDataGridProfile_4.AllowUserToAddRows = callmapDataGridProfile_4.DataGridViewRowsCount() < 5;
                callmapDataGridProfile_5.AllowUserToAddRows = callmapDataGridProfile_5.DataGridViewRowsCount() < 5;
            }
        }

        /// <summary>
        /// Nacte hodnoty ze zobrazeni do parametru.
        /// </summary>
        /// <param name="treeStr">The TreeNodeStructure instance</param>
        public void SetCallMap(TreeNodeStructure treeStr)
        {
            // Does nothing for a null node. Otherwise it replaces MapaHodnot and PocetPrvkuMapy on
            // the node's VOLANIMAPADATA with one entry per non-empty row in every profile grid.
            if (treeStr == null)
                return;
            var CallMap = (VOLANIMAPADATA)treeStr.Tag;
            int count = 0;

            byte type;
            byte gsm;
            // A single 17-byte contact buffer is reused for every row and copied into each entry
            // further down.
            var contact = new byte[17];
            var prvky = new List<VOLANIMAPADATA.VOLANIPRVEKMAPY>();

            // Grids are read in the order GetAllDataGridView returns them, and that order decides
            // the order of entries in MapaHodnot.
            IEnumerable<Control> dtGview = GetAllDataGridView(callMapFlowLayoutPanel);

            foreach (DataGridView dataGridView in dtGview)
            {
                // Items that are not DataGridViews come through this cast as null and are skipped.
                if (dataGridView == null)
                {
                    continue;
                }

                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    // Rows reported as empty are skipped, so they produce no map entry.
                    if (WebCrawler.Grid.DataGrid.IsDataGridViewCellEmpty(row))
                    {
                        continue;
                    }
                    //typPrvku
                    type = Convert.ToByte(Convert.ToInt32(dataGridView.Tag) << 5);

                    //kanal a modem
                    gsm = Convert.ToByte(row.Cells[0].Value);
                    // The lines above took TypPrvku from the grid's Tag shifted into bit 5 and up,
                    // so Tag 2 gives 64 and a Tag of 8 or more overflows Convert.ToByte. The
                    // channel from cell 0 is kept to its low six bits.
                    gsm = (byte)(gsm & 0x3F);
                    // The modem from cell 2 goes into the top two bits; for example, channel 2
                    // with modem 1 gives 0x42.
                    gsm = (byte)(gsm | (Convert.ToByte(row.Cells[2].Value) << 6));

                    //ip
                    if (row.Cells[1].Value != null)
                    {
                        // Only channel 2 with modem 0 and a non-blank contact is parsed as
                        // address:port, mirroring the 0x02 test in GetCallMap.
                        if (gsm == 2 && !string.IsNullOrEmpty(row.Cells[1].Value.ToString()) && !string.IsNullOrWhiteSpace(row.Cells[1].Value.ToString()))
                        {
                           var ipPortValue = row.Cells[1].Value.ToString();

                            contact[0] = Convert.ToByte(ipPortValue.Split('.').GetValue(0));
                            contact[1] = Convert.ToByte(ipPortValue.Split('.').GetValue(1));
                            contact[2] = Convert.ToByte(ipPortValue.Split('.').GetValue(2));
                            // Convert.ToByte throws on a part that is not a number from 0 to 255,
                            // and fewer than four parts makes GetValue throw.
                            contact[3] = Convert.ToByte(ipPortValue.Split('.').GetValue(3).ToString().Split(':')[0]);
                            // The port is optional; without a colon, bytes 4 and 5 become zero.
                            if (ipPortValue.Split(':').Length > 1 && ipPortValue.Split(':').GetValue(1) != null)
                            {
                                // The port's low and high bytes are stored in BitConverter order,
                                // so port 80 gives 80 and 0 on a little-endian machine, the layout
                                // GetCallMap reads back.
                                contact[4] = BitConverter.GetBytes(Convert.ToInt32(ipPortValue.Split(':').GetValue(1)))[0];
                                contact[5] = BitConverter.GetBytes(Convert.ToInt32(ipPortValue.Split(':').GetValue(1)))[1];
                            }
                            else
                            {
                                contact[4] = 0;
                                contact[5] = 0;
                            }
                        }
                        else
                        {
                            // Any other contact is encoded as text into the buffer using the
                            // device language from the grandparent node's SYSTEMDATA.
                            BytesManipulator.StringToByteArray(row.Cells[1].Value.ToString(), contact,
                                ((SYSTEMDATA)treeStr.Parent.Parent.Tag).JazykPristroje);
                        }
                    }
                    else
                    {
                        // A row with no contact value gets an all-zero contact.
                        Array.Clear(contact, 0, contact.Length);
                    }

                    // Each entry gets its own copy, because the buffer is overwritten by the next
                    // row. Without the copy, all entries would share one array.
                    var contactClone = new byte[17];
                    Array.Copy(contact, contactClone, contact.Length);

                    prvky.Add(new VOLANIMAPADATA.VOLANIPRVEKMAPY()
                    {
                        TypPrvku = type,
                        KomunikacniKanal = gsm,
                        KomunikacniKontakt = contactClone
                    });
                    count++;
                }
            }
            // The count is set from the list, so it always matches the new MapaHodnot length.
            CallMap.PocetPrvkuMapy = Convert.ToUInt16(prvky.Count);
            CallMap.MapaHodnot = prvky.ToArray();
        }
        /// <summary>
        /// Binds the channel and modem combo box columns of all five profile grids and sets their
        /// headers and the tab caption. GetCallMap calls it before adding rows.
        /// </summary>
        public void GetCallMapChannelItems()
        {
            // Four channel options, 0 to 3. One list instance is shared by all five channel
            // columns.
            var callMapChannelItems = new List<ComboBoxItems>()
                {
                new ComboBoxItems
                {
                    // The values are strings because GetCallMap writes string cell values, and a
                    // combo box cell's value must match an item's ValueMember value.
                    Value = "0",
                    Name = GarvoTo.Properties.Resources.SModemZadny
                },
                new ComboBoxItems
                {
                    Value = "1",
                    Name = GarvoTo.Properties.Resources.smsText
                },
                new ComboBoxItems
                {
                    Value = "2",
                    Name = GarvoTo.Properties.Resources.gprsText
                },
                new ComboBoxItems
                {
                    Name = GarvoTo.Properties.Resources.gsmText,
                    Value = "3"
                }
            };

            channelColumn1.HeaderText = GarvoTo.Properties.Resources.channelText;
            channelColumn1.DataSource = callMapChannelItems;
            channelColumn1.DisplayMember = "Name";
            channelColumn1.ValueMember = "Value";
            contactColumn_1.HeaderText = GarvoTo.Properties.Resources.contactText;
            modemColumn1.HeaderText = GarvoTo.Properties.Resources.SModem;
            // Each modem column gets its own list converted from the repository's modems.
            modemColumn1.DataSource = _modemRepository.GetModems().ConvertToList<ComboBoxItems>();
            modemColumn1.DisplayMember = "Name";
            modemColumn1.ValueMember = "Value";
            //Size modem nazev
            foreach (var item in modemColumn1.Items)
            {
                var length = ((ComboBoxItems)item).Name;
                var number = length.Length;
                // The width is reassigned for every item, so the final width is 80 plus the length
                // of the last item's name. A last name of 12 characters gives 92. Only modem
                // column 1 is sized this way.
                modemColumn1.Width = 80 + number;
            }

            channelColumn2.HeaderText = GarvoTo.Properties.Resources.channelText;
            channelColumn2.DataSource = callMapChannelItems;
            channelColumn2.DisplayMember = "Name";
            channelColumn2.ValueMember = "Value";
            contactColumn_2.HeaderText = GarvoTo.Properties.Resources.contactText;
            modemColumn2.HeaderText = GarvoTo.Properties.Resources.SModem;
            modemColumn2.DataSource = _modemRepository.GetModems().ConvertToList<ComboBoxItems>();
            modemColumn2.DisplayMember = "Name";
            modemColumn2.ValueMember = "Value";

            channelColumn3.HeaderText = GarvoTo.Properties.Resources.channelText;
            channelColumn3.DataSource = callMapChannelItems;
            channelColumn3.DisplayMember = "Name";
            channelColumn3.ValueMember = "Value";
            contactColumn_3.HeaderText = GarvoTo.Properties.Resources.contactText;
            modemColumn3.HeaderText = GarvoTo.Properties.Resources.SModem;
            modemColumn3.DataSource = _modemRepository.GetModems().ConvertToList<ComboBoxItems>();
            modemColumn3.DisplayMember = "Name";
            modemColumn3.ValueMember = "Value";

            channelColumn4.HeaderText = GarvoTo.Properties.Resources.channelText;
            channelColumn4.DataSource = callMapChannelItems;
            channelColumn4.DisplayMember = "Name";
            channelColumn4.ValueMember = "Value";
            contactColumn_4.HeaderText = GarvoTo.Properties.Resources.contactText;
            modemColumn4.HeaderText = GarvoTo.Properties.Resources.SModem;
            modemColumn4.DataSource = _modemRepository.GetModems().ConvertToList<ComboBoxItems>();
            modemColumn4.DisplayMember = "Name";
            modemColumn4.ValueMember = "Value";

            channelColumn5.HeaderText = GarvoTo.Properties.Resources.channelText;
            channelColumn5.DataSource = callMapChannelItems;
            channelColumn5.DisplayMember = "Name";
            channelColumn5.ValueMember = "Value";
            contactColumn_5.HeaderText = GarvoTo.Properties.Resources.contactText;
            modemColumn5.HeaderText = GarvoTo.Properties.Resources.SModem;
            modemColumn5.DataSource = _modemRepository.GetModems().ConvertToList<ComboBoxItems>();
            modemColumn5.DisplayMember = "Name";
            modemColumn5.ValueMember = "Value";

            // The tab caption is set from a resource after all columns are bound.
            callMapTabPage.Text = GarvoTo.Properties.Resources.callMapFor_CTR_Text;
        }
        #endregion
    }
}
