/*
 * Backs the device communication page and its two time-window tabs, which edit rows of the
 * device's time windows (OKNODATA rows holding flags, field, time and length). The Load handler
 * wires the navigation bar, fills the combo-box tables and sets texts. FillOccursTypes must run
 * before any rows are loaded, because grid rows and handlers index occursTypeName by occurrence
 * code. GetServiceWindowValues decodes one row into the editors and sets the *WasSet flags, so the
 * change handlers fired by that load skip saving. User edits then write back through the save
 * methods. saveCallToDispatchingButton_Click encodes the editors into the selected
 * call-to-dispatching row, and CreateCallToDispatchingRowsFromClass rebuilds that tab's grid from
 * window 16 of the tree.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DAL;
using DAL.Protocol;
using GarvoTo;
using static GarvoTo.PARAM;
using Core.Common;
using Telemetry.Properties;

#endregion

namespace Telemetry
{
    /// <summary>
    /// Members of the device communication page that the other parts use: the values MainForm
    /// reads for the connection, the page's own handlers, the lists behind its combo boxes, and
    /// the service-window half of the editing that the call-to-dispatching half (part 2) mirrors.
    /// </summary>
    public partial class DeviceCommunicationUserControl : BaseParametersUserControl
    {
        /// <summary>
        /// Number of the time window (OKNODATA.Cislo) that holds the call-to-dispatching timers; the
        /// service window is window 8 and the CTR wake-up window 32.
        /// </summary>
        private const byte CallToDispatchingWindowNo = 16;

        /// <summary>
        /// IR head and RS232 speeds in the order of the stored speed codes 3 to 6.
        /// </summary>
        private static readonly string[] SpeedTexts = new[] { "9600", "19200", "28800", "38400" };

        private readonly ModemRepository _modemRepository = new ModemRepository();
        private readonly ProtocolRepository _protocolRepository = new ProtocolRepository();

        /// <summary>
        /// Names of the occurrence types of a time window row (flags bits 0-2): 0 after start,
        /// 1 every day, 2 chosen weekdays, 3 a day of the month, 4 a user defined period, 5 a user
        /// defined period in days. 6 and 7 are not used.
        /// </summary>
        private string[] occursTypeName = new string[8];

        public DeviceCommunicationUserControl()
        {
            InitializeComponent();
        }

        #region Values for the connection

        /// <summary>
        /// Protocol of the device's interface; "-1" when none is selected (as PCConfiguration).
        /// </summary>
        public String ProtocolValue
        {
            // SelectedValue is null when the combo has no data source or no selected row.
            // Otherwise the protocol value is returned as text, so a row whose PROTOCOLS_VALUE is
            // 2 gives "2".
            get
            {
                if (deviceCommunicationProtocol.SelectedValue != null)
                    return deviceCommunicationProtocol.SelectedValue.ToString();
                return "-1";
            }
        }

        /// <summary>
        /// Speed of the device's IR head as shown (e.g. "9600"); empty when none is selected.
        /// </summary>
        public String IR_HeadSpeedValue
        {
            // This is the shown item text, not a code. A caller that needs the stored code maps it
            // through the SpeedTexts order, so "19200" (index 1) is code 4.
            get { return deviceCommunicationSpeedIRHead.Text; }
        }

        /// <summary>
        /// Device address.
        /// </summary>
        public String Address_1_Value
        {
            // Raw text. It is checked by deviceCommAdr1RegExValidator only while the protocol
            // handler has enabled that validator for an addressed protocol.
            get { return deviceCommunicationAddress1.Text; }
        }

        /// <summary>
        /// Group address.
        /// </summary>
        public String Address_2_Value
        {
            // Raw text. It is validated only while deviceCommAdr2RegExValidator is enabled, which
            // the protocol handler ties to a non-zero protocol.
            get { return deviceCommunicationAddress2.Text; }
        }

        /// <summary>
        /// Shown text of the selected modem type (of the ELCOR3 panel for an ELCOR3 device).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DeviceCommunicationModemType
        {
            get
            {
                // While the nested panel is visible it owns the modem choice, so its value wins
                // over this page's modemType combo.
                if (elcor3CommunicationUserControl1.Visible)
                    return elcor3CommunicationUserControl1.DeviceCommunicationModemType;
                return modemType.Text;
            }
        }

        /// <summary>
        /// Validates every field of the page; the validators show their own errors.
        /// </summary>
        public bool ValidateDeviceCommunicationUserControl()
        {
            // When the nested panel is shown, only its own validation runs. This page's container
            // validator is skipped entirely, including the address validators.
            if (elcor3CommunicationUserControl1.Visible)
                return elcor3CommunicationUserControl1.ValidateElcor3CommunicationUserControl();
            // Validate runs the child validators and shows their errors, and IsValid then reads
            // the outcome, so Validate must come first.
            deviceCommunicationContainerValidator.Validate();
            return deviceCommunicationContainerValidator.IsValid();
        }

        #endregion

        #region Page handlers

        /// <summary>
        /// Subscribes the page to the shared navigation bar's Next, save-to-device and save-to-file
        /// events and marks step 7 in the wizard bar.
        /// </summary>
        private void deviceCommunicationUserControl_Load(object sender, EventArgs e)
        {
            OverWizardBar.SetWizardBarProperties(WizardStepName.DeviceCommunication);
            OverNavigationBar.ClickNextButton += navigationBar1_OnClickNextButton;
            OverNavigationBar.SaveToDevice += navigationBar1_OnSaveToDevice;
            OverNavigationBar.SaveToFile += navigationBar1_OnSaveToFile;

            GetModemAuthenticationType();
            // FillOccursTypes has to run before ChangeResourcesDeviceCommunication and before any
            // window rows are built. Until it runs, occursTypeName holds eight nulls, and the
            // grid's Occurs texts would be empty.
            FillOccursTypes();
            FillDays();
            ChangeResourcesDeviceCommunication();
        }

        /// <summary>
        /// Runs on every repaint, so the tab control's Enabled state follows the global tab-strip
        /// state without needing a separate notification.
        /// </summary>
        private void deviceCommunicationUserControl_Paint(object sender, PaintEventArgs e)
        {
            // The page can be edited only while ParameterSetup is not the deselected tab (as the
            // system parameters page).
            communicationTabControl.Enabled = GlobalVariables.TabStripDeselectedButton != GlobalVariables.TabStripNames.ParameterSetup;
        }

        /// <summary>
        /// The wizard moves on only when every field validates. On failure the validators have
        /// already shown their messages, and the page stays.
        /// </summary>
        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            if (ValidateDeviceCommunicationUserControl())
                OverNavigationBar.OnClickNextButton();
        }

        /// <summary>
        /// The cast requires the page to be hosted on MainForm. Parameters are sent to the device
        /// only after the page validates.
        /// </summary>
        private void navigationBar1_OnSaveToDevice(object sender, EventArgs e)
        {
            if (ValidateDeviceCommunicationUserControl())
                ((MainForm)ParentForm).SaveParametersToDevice(DeviceAction.SaveParameters);
        }

        /// <summary>
        /// Same rule as saving to the device: the parameter file is written only when the page
        /// validates, and the page must sit on MainForm.
        /// </summary>
        private void navigationBar1_OnSaveToFile(object sender, EventArgs e)
        {
            if (ValidateDeviceCommunicationUserControl())
                ((MainForm)ParentForm).SaveParametersToParFile();
        }

        /// <summary>
        /// Leaving the service-window or call-to-dispatching tab first writes the row being edited
        /// back into the tree's window rows.
        /// </summary>
        private void communicationTabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Saving on Deselecting, while the editors still show the row being left, keeps that
            // row's edits. The call-to-dispatching save ignores its arguments, so null event args
            // are fine.
            if (e.TabPage == serviceWindowTabPage)
                saveServiceWindowButton_Click();
            else if (e.TabPage == callToDispatchingTabPage)
                saveCallToDispatchingButton_Click(this, null);
        }

        /// <summary>
        /// Entering a window tab shows the first row again, so the editors match the grid.
        /// </summary>
        private void communicationTabControl_Selected(object sender, TabControlEventArgs e)
        {
            // A null row array means no window data was loaded yet, so there is nothing to show.
            if (e.TabPage == serviceWindowTabPage && _radkyOkenServiceWindow != null)
            {
                // Resets the remembered leave index and reloads row 0, so the editors and the
                // grid's first row agree after returning to the tab.
                _rowLeaveIndexServiceWindow = 0;
                GetServiceWindowValues(0);
            }
            else if (e.TabPage == callToDispatchingTabPage && _radkyOkenCallToDispatching != null)
            {
                _rowIndexCallToDispatching = 0;
                GetCallToDispatchingValues(0);
            }
            // Runs for every tab selection, not only for the two window tabs.
            RedrawGroupBoxDisplay(this);
        }

        /// <summary>
        /// The addresses mean something only for the protocols that address a device: with
        /// protocol 0 (none) they are hidden and not validated.
        /// </summary>
        private void deviceCommunicationProtocol_SelectedValueChanged(object sender, EventArgs e)
        {
            // While the data source is being bound, SelectedValue is briefly the row object
            // (DataRowView) rather than its value. Those calls are ignored.
            if (deviceCommunicationProtocol.SelectedValue is DataRowView) return;
            // Convert.ToInt32 turns a null value into 0, so a missing selection counts as protocol
            // 0 and hides the address fields. Protocol 3, for example, shows them and enables both
            // regex validators.
            bool addressed = Convert.ToInt32(deviceCommunicationProtocol.SelectedValue) != 0;
            deviceCommunicationAddress1.Visible = addressed;
            deviceCommunicationAddress1Label.Visible = addressed;
            deviceCommunicationAddress2.Visible = addressed;
            deviceCommunicationAddress2Label.Visible = addressed;
            deviceCommAdr1RegExValidator.Enabled = addressed;
            deviceCommAdr2RegExValidator.Enabled = addressed;
        }

        #endregion

        #region Lists

        private void GetProtocolsForSystem(DataTable protocols)
        {
            // Assigning a new DataSource resets the selection, so the current value is remembered
            // first. It is restored only when it is a real value and not the transient
            // DataRowView.
            object selected = deviceCommunicationProtocol.SelectedValue;
            deviceCommunicationProtocol.DataSource = protocols;
            deviceCommunicationProtocol.DisplayMember = "PROTOCOLS_NAME";
            deviceCommunicationProtocol.ValueMember = "PROTOCOLS_VALUE";
            if (selected != null && !(selected is DataRowView))
                deviceCommunicationProtocol.SelectedValue = selected;
        }

        /// <summary>
        /// Speeds of the RS232 line and of the IR head; item n is stored speed code n + 3.
        /// </summary>
        private void GetSpeeds(byte deviceType)
        {
            // Clearing first keeps repeated calls from duplicating entries. Both combos get the
            // same four speeds, so item n is code n + 3 in either one (for example "28800", index
            // 2, is code 5).
            deviceCommunicationSpeed.Items.Clear();
            deviceCommunicationSpeed.Items.AddRange(SpeedTexts);
            deviceCommunicationSpeedIRHead.Items.Clear();
            deviceCommunicationSpeedIRHead.Items.AddRange(SpeedTexts);
        }

        /// <summary>
        /// The RS232 speed is fixed while the internal modem uses the line.
        /// </summary>
        private bool IsDeviceConnectionSpeedEnabled(bool hasInternalModem)
        {
            // True only when the device has no internal modem; with one, the speed editor is
            // disabled.
            return !hasInternalModem;
        }

        /// <summary>
        /// Every ELCOR2 type has the RS232 line, so its speed is always shown.
        /// </summary>
        private bool IsDeviceConnectionSpeedVisible()
        {
            return true;
        }

        /// <summary>
        /// Modem types offered for the device type: types 15 and 108 have the short list (as
        /// ModemRepository.GetModemTypesBySystemType).
        /// </summary>
        private void GetModems(byte deviceType)
        {
            // The ComponentResourceManager looks up the modem names by resource key for the
            // current UI culture.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarvoTo.Properties.Resources));
            // Device types 15 and 108 get codes 0, 3 and 5; every other type also gets 4 and 2.
            // The combo keeps this order, so it is not sorted by code.
            int[] modemTypes = deviceType == 15 || deviceType == 108
                ? new int[] { 0, 3, 5 }
                : new int[] { 0, 3, 5, 4, 2 };
            // Indexed by modem code, so code 4 takes its name from the key at index 4. Index 1 is
            // in neither list, so it is never looked up.
            string[] modemTypeNames = new string[] { "SModemZadny", "STelModem", "SGPRSSMSModem", "SGSMModem", "SGSMSMSModem", "SGPRSModem" };

            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(String));
            table.Columns.Add("Value", typeof(int));
            // Each row pairs the localized name with its numeric code. The combo's SelectedValue
            // is therefore the modem code, not the list position.
            foreach (int modemTypeValue in modemTypes)
            {
                DataRow row = table.NewRow();
                row["Name"] = resources.GetString(modemTypeNames[modemTypeValue]);
                row["Value"] = modemTypeValue;
                table.Rows.Add(row);
            }

            // DisplayMember and ValueMember are set after DataSource, as in the other combos of
            // this page.
            modemType.DataSource = table;
            modemType.DisplayMember = "Name";
            modemType.ValueMember = "Value";
        }

        private void FillOccursTypes()
        {
            // Position equals the occurrence code held in flags bits 0-2. The two trailing empty
            // entries keep any 3-bit value (flags & 7, 0 to 7) inside the array.
            occursTypeName = new string[]
                {
                    GarvoTo.Properties.Resources.startUpText,
                    GarvoTo.Properties.Resources.dailyText,
                    GarvoTo.Properties.Resources.weeklyText,
                    GarvoTo.Properties.Resources.monthlyText,
                    GarvoTo.Properties.Resources.userDefinedPeriodText,
                    GarvoTo.Properties.Resources.userDefinatedDayText,
                    string.Empty,
                    string.Empty
                };
            // Each combo gets its own table. Two combos bound to the same table would share one
            // binding position, and choosing in one tab would change the other.
            occursServiceWindowComboBox.DataSource = GetOccursTable();
            occursServiceWindowComboBox.DisplayMember = "Name";
            occursServiceWindowComboBox.ValueMember = "Value";
            occursCallToDispatchingComboBox.DataSource = GetOccursTable();
            occursCallToDispatchingComboBox.DisplayMember = "Name";
            occursCallToDispatchingComboBox.ValueMember = "Value";
        }

        private DataTable GetOccursTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(String));
            table.Columns.Add("Value", typeof(int));
            // Only codes 0 to 5 become combo items, so a row with code 6 or 7 has no item that can
            // be selected.
            for (int i = 0; i < 6; i++)
                table.Rows.Add(occursTypeName[i], i);
            return table;
        }

        /// <summary>
        /// Days 0 to 31 for the day-of-month and the period-in-days rows.
        /// </summary>
        private void FillDays()
        {
            // Separate tables again, so the service-window and call-to-dispatching day combos do
            // not move together.
            dayComboBox.DataSource = GetDaysTable();
            dayComboBox.DisplayMember = "Name";
            dayComboBox.ValueMember = "Value";
            dayCallToDispComboBox.DataSource = GetDaysTable();
            dayCallToDispComboBox.DisplayMember = "Name";
            dayCallToDispComboBox.ValueMember = "Value";
        }

        private static DataTable GetDaysTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(String));
            table.Columns.Add("Value", typeof(String));
            // Thirty-two rows, days 0 to 31. Both columns are strings, so the value column holds
            // "0" to "31" rather than numbers.
            for (int day = 0; day <= 31; day++)
                table.Rows.Add(day.ToString(), day.ToString());
            return table;
        }

        public override void SetResources()
        {
            // Base texts are set first, then this page's texts, then the nested panel's texts.
            base.SetResources();
            ChangeResourcesDeviceCommunication();
            elcor3CommunicationUserControl1.SetResources();
        }

        public void ChangeResourcesDeviceCommunication()
        {
            // GetStringForTabsText is appended to each tab caption, as on the other pages.
            communicationTabPage.Text = GarvoTo.Properties.Resources.Communication + Classes.Utility.GetStringForTabsText();
            serviceWindowTabPage.Text = GarvoTo.Properties.Resources.serviceWindowText + Classes.Utility.GetStringForTabsText();
            callToDispatchingTabPage.Text = GarvoTo.Properties.Resources.callToDispatchingText + Classes.Utility.GetStringForTabsText();
            communicationProtocolLabel.Text = GarvoTo.Properties.Resources.communicationProtocolLabelText;
            communicationSpeedIRHeadLabel.Text = GarvoTo.Properties.Resources.communicationSpeedIRHeadLabelText;
            deviceCommunicationDescriptionLabel.Text = GarvoTo.Properties.Resources.deviceCommunicationDescriptionLabelText;
            occursServiceWindowLabel.Text = GarvoTo.Properties.Resources.occursText;
            occursCallToDispatchingLabel.Text = GarvoTo.Properties.Resources.occursText;
            // Line breaks in the wizard button text are removed. The step number 7 matches
            // WizardStepName.DeviceCommunication.
            HeaderStripText = GarvoTo.Properties.Resources.setupWizardTabStripButtonText.Replace("\r\n", "") + " - " + GarvoTo.Properties.Resources.stepText + " 7/12";
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
        }

        #endregion

        #region Service window

        /// <summary>
        /// Three states: with no row array, the "does not exist" text shows and the grid and
        /// editors are hidden. With an empty array, the "exists" text shows, still without the
        /// grid. Otherwise row i (which must be in range) is loaded into the editors.
        /// </summary>
        private void GetServiceWindowValues(int i)
        {
            if (_radkyOkenServiceWindow == null)
            {
                serviceWindowDoesNotExistLabel.Text = GarvoTo.Properties.Resources.serviceWindowDoesNotExistText;
                serviceWindowDataGridView.Visible = false;
                serviceWindowSplitContainer.Panel1Collapsed = true;
                splitContainer1.Visible = false;
            }
            else if (!(_radkyOkenServiceWindow.Length > 0))
            {
                serviceWindowDoesNotExistLabel.Text = GarvoTo.Properties.Resources.serviceWindowExistText;
                serviceWindowDataGridView.Visible = false;
                serviceWindowSplitContainer.Panel1Collapsed = true;
                splitContainer1.Visible = false;
            }
            else
            {
                serviceWindowDoesNotExistLabel.Text = string.Empty;
                serviceWindowSplitContainer.Panel1Collapsed = false;
                serviceWindowDataGridView.Visible = true;
                splitContainer1.Visible = true;

                // The three flags are raised before any control is changed, and each change
                // handler lowers its flag on its next call instead of saving. The selected index
                // is set first, so any handler that does save targets row i.
                _occursServiceWindowComboBoxWasSet = true;
                _enabledCheckBoxWasSet = true;
                _dstCheckBoxWasSet = true;
                _selectedRowIndexServiceWindow = i;
                // Checked raises CheckedChanged only when the value really changes. If the box
                // already shows the target value, no event fires, so the handler is called here to
                // consume _enabledCheckBoxWasSet. Otherwise the flag would stay set and
                // the user's next click would be swallowed without saving. Bit 0x20 set means
                // disabled, hence the negation.
                if (enabledServiceWindowCheckBox.Checked ==
                    !Convert.ToBoolean(_radkyOkenServiceWindow[i].flags & 32))
                {
                    enabledServiceWindowCheckBox.Checked =
                        !Convert.ToBoolean(_radkyOkenServiceWindow[i].flags & 32);
                    enabledCheckBox_CheckedChanged(this, null);
                }
                else
                {
                    enabledServiceWindowCheckBox.Checked =
                        !Convert.ToBoolean(_radkyOkenServiceWindow[i].flags & 32);
                }

                if (dstServiceWindowCheckBox.Checked ==
                    !Convert.ToBoolean(_radkyOkenServiceWindow[i].flags & 16))
                {
                    dstServiceWindowCheckBox.Checked =
                        !Convert.ToBoolean(_radkyOkenServiceWindow[i].flags & 16);
                    dstCheckBox_CheckedChanged(this, null);
                }
                else
                {
                    dstServiceWindowCheckBox.Checked =
                        !Convert.ToBoolean(_radkyOkenServiceWindow[i].flags & 16);
                }

                // Bits 6-7 give a scheduler type of 0 to 3, and bits 0-2 the occurrence code. For
                // example, flags 0x83 (131) means scheduler 2, occurrence 3, enabled (bit 5 clear)
                // and summer time on (bit 4 clear).
                _serviceWindowSchedulerType = _radkyOkenServiceWindow[i].flags >> 6;// Rotace rozvrhu
                int occursServiceWindow = _radkyOkenServiceWindow[i].flags & 7;
                // Same pattern as the check boxes: if the combo already shows the code, no
                // SelectedValueChanged fires. The handler is then called directly to lower the
                // flag and refresh which editors are visible.
                if (Convert.ToInt32(occursServiceWindowComboBox.SelectedValue) == occursServiceWindow)
                {
                    occursServiceWindowComboBox.SelectedValue = occursServiceWindow;
                    occursServiceWindowComboBox_SelectedValueChanged(this, null);
                }
                else
                {
                    occursServiceWindowComboBox.SelectedValue = occursServiceWindow;
                }
                // With no scheduler type and occurrence 0 to 3, the four duration editors are
                // zeroed, so values from the previously shown row do not linger.
                bool serviceWindowDurationVisible = _serviceWindowSchedulerType != 0 || occursServiceWindow == 4 || occursServiceWindow == 5;
                if (!serviceWindowDurationVisible)
                {
                    durationDayNumericUpDown.Value = 0;
                    durationHourNumericUpDown.Value = 0;
                    durationMinuteNumericUpDown.Value = 0;
                    durationSecondNumericUpDown.Value = 0;
                }
                switch (occursServiceWindow)
                {
                    case 3: // Pokud je vybrana 3 - Ve zvoleny den, nastav den, hodiny, minuty a sekundy, trvani
                        // Days below 31 are stored as-is; otherwise the day is 286 minus the
                        // field. Field 255 gives day 31, matching the save side, which stores day
                        // 31 as 286 - 31.
                        if (_radkyOkenServiceWindow[i].field < 31)
                        {
                            dayComboBox.SelectedValue = _radkyOkenServiceWindow[i].field.ToString();
                        }
                        else
                        {
                            dayComboBox.SelectedValue = (286 - _radkyOkenServiceWindow[i].field).ToString();
                        }
                        // Time is seconds. Hours come from the remainder within one day, then
                        // minutes and seconds. Time 45296 gives 12 h, 34 min and 56 s.
                        hourNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 86400 / 3600;
                        minuteNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 3600 / 60;
                        secondNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 60;
                        if (_serviceWindowSchedulerType != 0 || occursServiceWindow == 5)
                        {
                            // Length is seconds split into days, hours, minutes and seconds.
                            // Length 90061 gives 1 d, 1 h, 1 min and 1 s.
                            durationDayNumericUpDown.Value = _radkyOkenServiceWindow[i].length / 86400;
                            durationHourNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 86400 / 3600;
                            durationMinuteNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 3600 / 60;
                            durationSecondNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 60;
                        }
                        break;
                    case 5: // Pokud je vybrana 5 - Pevna perioda nastav den, hodiny, minuty a sekundy, trvani
                        // Here time holds (day + 1) whole days plus the time of day, so dividing
                        // by 86400 and subtracting 1 recovers the day. Time 262800 is day 2 at
                        // 01:00:00.
                        dayComboBox.SelectedValue = (_radkyOkenServiceWindow[i].time / 86400) - 1;
                        hourNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 86400 / 3600;
                        minuteNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 3600 / 60;
                        secondNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 60;
                        if (_serviceWindowSchedulerType != 0 || occursServiceWindow == 5)
                        {
                            durationDayNumericUpDown.Value = _radkyOkenServiceWindow[i].length / 86400;
                            durationHourNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 86400 / 3600;
                            durationMinuteNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 3600 / 60;
                            durationSecondNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 60;
                        }
                        break;
                    case 2: // Pokud je vybrana 2 - Ak den v tyzdni, nastav pripadne dni, hodiny, minuty a sekundy, trvani
                        // field is a weekday bit mask where bit n checks
                        // weekDay_(n+1)_CheckBox. Field 65 (bits 0 and 6) checks boxes 1
                        // and 7. The search is recursive, and a missing box is skipped.
                        for (int index = 0; index < 7; ++index)
                        {
                            var id = "weekDay_" + (index + 1) + "_CheckBox";

                            Control[] c = Controls.Find(id, true);
                            if (c.Length > 0)
                            {
                                if (c[0] is CheckBox checkBox)
                                {
                                    checkBox.Checked = Convert.ToBoolean(_radkyOkenServiceWindow[i].field & (1 << index));
                                }
                            }
                        }
                        // The day combo is reset to 0 for the types that do not use it.
                        dayComboBox.SelectedValue = 0;
                        hourNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 86400 / 3600;
                        minuteNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 3600 / 60;
                        secondNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 60;
                        // For weekday rows the duration is loaded only when a scheduler type is
                        // set; otherwise it stays zeroed from above.
                        if (_serviceWindowSchedulerType != 0)
                        {
                            durationDayNumericUpDown.Text = (_radkyOkenServiceWindow[i].length / 86400).ToString();
                            durationHourNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 86400 / 3600;
                            durationMinuteNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 3600 / 60;
                            durationSecondNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 60;
                        }
                        break;
                    case 1:// Pokud je vybrana 1 - Prumerny den nastav hodiny, minuty a sekundy
                    case 4:// nebo 4 - Uzivatelem definovana perioda nastav hodiny, minuty a sekundy
                        // Types 1 and 4 carry only a time of day, so the day combo is reset to 0.
                        dayComboBox.SelectedValue = 0;
                        hourNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 86400 / 3600;
                        minuteNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 3600 / 60;
                        secondNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 60;
                        if (_serviceWindowSchedulerType != 0 || occursServiceWindow == 4)
                        {
                            // The day part of the duration is forced to 0. A stored length of a
                            // day or more shows only its remainder within one day.
                            durationDayNumericUpDown.Value = 0;
                            durationHourNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 86400 / 3600;
                            durationMinuteNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 3600 / 60;
                            durationSecondNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 60;
                        }
                        break;
                    case 0:// Pokud je vybrana 0 - Po startu zobraz minutu a sekundu
                        dayComboBox.SelectedValue = 0;
                        // After start, only minutes and seconds within the hour are shown. Time
                        // 3725 shows as 2 min 5 s, and its hour is dropped.
                        hourNumericUpDown.Value = 0;
                        minuteNumericUpDown.Value = (_radkyOkenServiceWindow[i].time % 3600) / 60;
                        secondNumericUpDown.Value = _radkyOkenServiceWindow[i].time % 60;
                        if (_serviceWindowSchedulerType != 0)
                        {
                            durationDayNumericUpDown.Value = 0;
                            durationHourNumericUpDown.Value = 0;
                            durationMinuteNumericUpDown.Value = (_radkyOkenServiceWindow[i].length % 3600) / 60;
                            durationSecondNumericUpDown.Value = _radkyOkenServiceWindow[i].length % 60;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The DataRowView case is the transient value seen during binding. A user change renames
        /// the grid row's Occurs text and saves the row, while a change made by
        /// GetServiceWindowValues only lowers the flag. Visibility is refreshed in both cases.
        /// </summary>
        private void occursServiceWindowComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (occursServiceWindowComboBox.SelectedValue is DataRowView) return;
            if (!_occursServiceWindowComboBoxWasSet)
            {
                // The selected value (0 to 5) indexes occursTypeName, so the grid shows the same
                // name as the combo.
                _serviceWindowTimers[_selectedRowIndexServiceWindow].Occurs =
                    occursTypeName[Convert.ToInt32(occursServiceWindowComboBox.SelectedValue)];
                saveServiceWindowButton_Click();
            }
            else
            {
                _occursServiceWindowComboBoxWasSet = false;
            }

            ServiceWindowComboBox_OnSelectedValueChanged();
        }

        /// <summary>
        /// Shows only the editors the chosen occurrence code uses. Code 0 hides the hour, 2 shows
        /// the seven weekday boxes, and 3 and 5 show the day combo. Codes 4 and 5 retitle the start
        /// group with the period text. The duration group stays visible for all six codes, and any
        /// other value leaves the visibility unchanged.
        /// </summary>
        private void ServiceWindowComboBox_OnSelectedValueChanged()
        {
            switch (Convert.ToInt32(occursServiceWindowComboBox.SelectedValue))
            {
                case 0:
                    serviceWindowStartUpGroupBox.Text = GarvoTo.Properties.Resources.startUpText;
                    hourNumericUpDown.Visible = false;
                    hourNumericUpDownLabel.Visible = false;
                    minuteNumericUpDown.Visible = true;
                    minuteNumericUpDownLabel.Visible = true;
                    secondNumericUpDown.Visible = true;
                    secondNumericUpDownLabel.Visible = true;
                    dayComboBox.Visible = false;
                    dayNumericUpDownLabel.Visible = false;
                    weekDay_1_CheckBox.Visible = false;
                    weekDay_2_CheckBox.Visible = false;
                    weekDay_3_CheckBox.Visible = false;
                    weekDay_4_CheckBox.Visible = false;
                    weekDay_5_CheckBox.Visible = false;
                    weekDay_6_CheckBox.Visible = false;
                    weekDay_7_CheckBox.Visible = false;
                    serviceWindowDurationGroupBox.Visible = true;
                    break;

                case 1:
                    serviceWindowStartUpGroupBox.Text = GarvoTo.Properties.Resources.startUpText;
                    hourNumericUpDown.Visible = true;
                    hourNumericUpDownLabel.Visible = true;
                    minuteNumericUpDown.Visible = true;
                    minuteNumericUpDownLabel.Visible = true;
                    secondNumericUpDown.Visible = true;
                    secondNumericUpDownLabel.Visible = true;
                    dayComboBox.Visible = false;
                    dayNumericUpDownLabel.Visible = false;
                    weekDay_1_CheckBox.Visible = false;
                    weekDay_2_CheckBox.Visible = false;
                    weekDay_3_CheckBox.Visible = false;
                    weekDay_4_CheckBox.Visible = false;
                    weekDay_5_CheckBox.Visible = false;
                    weekDay_6_CheckBox.Visible = false;
                    weekDay_7_CheckBox.Visible = false;
                    serviceWindowDurationGroupBox.Visible = true;
                    break;

                case 2:
                    serviceWindowStartUpGroupBox.Text = GarvoTo.Properties.Resources.startUpText;
                    hourNumericUpDown.Visible = true;
                    hourNumericUpDownLabel.Visible = true;
                    minuteNumericUpDown.Visible = true;
                    minuteNumericUpDownLabel.Visible = true;
                    secondNumericUpDown.Visible = true;
                    secondNumericUpDownLabel.Visible = true;
                    dayComboBox.Visible = false;
                    dayNumericUpDownLabel.Visible = false;
                    weekDay_1_CheckBox.Visible = true;
                    weekDay_2_CheckBox.Visible = true;
                    weekDay_3_CheckBox.Visible = true;
                    weekDay_4_CheckBox.Visible = true;
                    weekDay_5_CheckBox.Visible = true;
                    weekDay_6_CheckBox.Visible = true;
                    weekDay_7_CheckBox.Visible = true;
                    serviceWindowDurationGroupBox.Visible = true;
                    break;

                case 3:
                    serviceWindowStartUpGroupBox.Text = GarvoTo.Properties.Resources.startUpText;
                    hourNumericUpDown.Visible = true;
                    hourNumericUpDownLabel.Visible = true;
                    minuteNumericUpDown.Visible = true;
                    minuteNumericUpDownLabel.Visible = true;
                    secondNumericUpDown.Visible = true;
                    secondNumericUpDownLabel.Visible = true;
                    dayComboBox.Visible = true;
                    dayNumericUpDownLabel.Visible = true;
                    weekDay_1_CheckBox.Visible = false;
                    weekDay_2_CheckBox.Visible = false;
                    weekDay_3_CheckBox.Visible = false;
                    weekDay_4_CheckBox.Visible = false;
                    weekDay_5_CheckBox.Visible = false;
                    weekDay_6_CheckBox.Visible = false;
                    weekDay_7_CheckBox.Visible = false;
                    serviceWindowDurationGroupBox.Visible = true;
                    break;

                case 4:
                    serviceWindowStartUpGroupBox.Text = GarvoTo.Properties.Resources.userDefinedPeriodText;
                    hourNumericUpDown.Visible = true;
                    hourNumericUpDownLabel.Visible = true;
                    minuteNumericUpDown.Visible = true;
                    minuteNumericUpDownLabel.Visible = true;
                    secondNumericUpDown.Visible = true;
                    secondNumericUpDownLabel.Visible = true;
                    dayComboBox.Visible = false;
                    dayNumericUpDownLabel.Visible = false;
                    weekDay_1_CheckBox.Visible = false;
                    weekDay_2_CheckBox.Visible = false;
                    weekDay_3_CheckBox.Visible = false;
                    weekDay_4_CheckBox.Visible = false;
                    weekDay_5_CheckBox.Visible = false;
                    weekDay_6_CheckBox.Visible = false;
                    weekDay_7_CheckBox.Visible = false;
                    serviceWindowDurationGroupBox.Visible = true;
                    break;

                case 5:
                    serviceWindowStartUpGroupBox.Text = GarvoTo.Properties.Resources.userDefinedPeriodText;
                    hourNumericUpDown.Visible = true;
                    hourNumericUpDownLabel.Visible = true;
                    minuteNumericUpDown.Visible = true;
                    minuteNumericUpDownLabel.Visible = true;
                    secondNumericUpDown.Visible = true;
                    secondNumericUpDownLabel.Visible = true;
                    dayComboBox.Visible = true;
                    dayNumericUpDownLabel.Visible = true;
                    weekDay_1_CheckBox.Visible = false;
                    weekDay_2_CheckBox.Visible = false;
                    weekDay_3_CheckBox.Visible = false;
                    weekDay_4_CheckBox.Visible = false;
                    weekDay_5_CheckBox.Visible = false;
                    weekDay_6_CheckBox.Visible = false;
                    weekDay_7_CheckBox.Visible = false;
                    serviceWindowDurationGroupBox.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// A user click updates the selected row's enabled image in the grid (tick or stop) and
        /// saves the row. A change made while loading a row only lowers _enabledCheckBoxWasSet.
        /// </summary>
        private void enabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_enabledCheckBoxWasSet)
            {
                if (enabledServiceWindowCheckBox.Checked)
                {
                    _serviceWindowTimers[_selectedRowIndexServiceWindow].Enabled = Resources.tick16;
                }
                else
                {
                    _serviceWindowTimers[_selectedRowIndexServiceWindow].Enabled = Resources.stop16;
                }
                saveServiceWindowButton_Click();
            }
            else
            {
                _enabledCheckBoxWasSet = false;
            }
        }

        /// <summary>
        /// Same scheme for the summer-time box: a user click updates the grid image and saves,
        /// while a programmatic change only lowers _dstCheckBoxWasSet.
        /// </summary>
        private void dstCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_dstCheckBoxWasSet)
            {
                if (dstServiceWindowCheckBox.Checked)
                {
                    _serviceWindowTimers[_selectedRowIndexServiceWindow].DaylightSavingTime = Resources.tick16;
                }
                else
                {
                    _serviceWindowTimers[_selectedRowIndexServiceWindow].DaylightSavingTime = Resources.stop16;
                }
                saveServiceWindowButton_Click();
            }
            else
            {
                _dstCheckBoxWasSet = false;
            }
        }

        private void serviceWindowDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header. Saving comes first, while _selectedRowIndexServiceWindow and
            // the controls still hold the previous row; loading then moves both to the new row.
            // Clicking the current row does nothing.
            if (e.RowIndex >= 0 && e.RowIndex != _selectedRowIndexServiceWindow)
            {
                saveServiceWindowButton_Click();
                GetServiceWindowValues(e.RowIndex);
            }
        }

        private void serviceWindowDataGridView_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records the row being left; the tab's Selected handler resets it to 0.
            _rowLeaveIndexServiceWindow = e.RowIndex;
        }

        private void serviceWindowDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed in the grid marks the next row validation for cancellation.
            _serviceWindowDataGridViewKeyDown = true;
        }

        private void serviceWindowDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Cancels exactly one row validation after a key press, so a keyboard move keeps the
            // current row, and then clears the mark. If no row change follows the key press, the
            // mark stays set until the next validation, whatever causes it.
            if (_serviceWindowDataGridViewKeyDown)
            {
                e.Cancel = true;
                _serviceWindowDataGridViewKeyDown = false;
            }
        }
        #endregion

        #region Call to dispatching

        /// <summary>
        /// Writes the editors into row _rowIndexCallToDispatching of the window-16 rows. The sender
        /// and event args are not read, which is why the tab handler passes null.
        /// </summary>
        private void saveCallToDispatchingButton_Click(object sender, EventArgs e)
        {
            // this is actually leave event of last selected row
            int rowIndex = _rowIndexCallToDispatching;

            // if the array is still not set (we must have selected a row to do that)
            // or the array size is 0 - return
            if (_radkyOkenCallToDispatching == null)
                return;
            // An empty array has no row to write, so the method returns without changes.
            if (!(_radkyOkenCallToDispatching.Length > 0))
                return;

        
            // flags: BIT 5: 0 = enabled, 1 = disabled
            // flags: BIT 4: 0 = daylight saving enabled, 1 = daylight saving disabled
            if (enabledCallToDispatchingCheckBox.Checked)
                _radkyOkenCallToDispatching[rowIndex].flags &= 0xdf;
            else
                _radkyOkenCallToDispatching[rowIndex].flags |= 32;

            // Bit 4 is cleared when summer time is used and set when it is not, mirroring bit 5
            // for the enabled state.
            if (dstCallToDispatchingCheckBox.Checked)
                _radkyOkenCallToDispatching[rowIndex].flags &= 0xef;
            else
                _radkyOkenCallToDispatching[rowIndex].flags |= 16;

            // flags: BIT 7,6: scheduler type
            _radkyOkenCallToDispatching[rowIndex].flags &= Convert.ToByte(0x3f);
            // Bits 6-7 are cleared and then set from the scheduler type. Types 0 to 3 fit; type 4
            // shifts to 256, and Convert.ToByte throws an OverflowException.
            _radkyOkenCallToDispatching[rowIndex].flags |= Convert.ToByte(_callToDispatchingSchedulerType << 6);

            // flags: BIT 2,1,0: occurrence type
            _radkyOkenCallToDispatching[rowIndex].flags &= Convert.ToByte(0xf8);
            // Bits 0-2 are cleared and then set from the occurrence code. Code 3 on flags 0x30,
            // for example, gives 0x33.
            _radkyOkenCallToDispatching[rowIndex].flags |= Convert.ToByte(Convert.ToInt32(occursCallToDispatchingComboBox.SelectedValue) & 7);
            switch (Convert.ToInt32(occursCallToDispatchingComboBox.SelectedValue) & 7)
            {
                // yearly
                case 3:
                    // Each editor value is reduced into its range before scaling. 12:34:56 is
                    // stored as 12*3600 + 34*60 + 56 = 45296.
                    _radkyOkenCallToDispatching[rowIndex].time =
                        ((UInt32)(Convert.ToUInt32((hourCallToDispNumericUpDown.Value))) % 24) * 3600 +
                        ((UInt32)(Convert.ToUInt32(minuteCallToDispNumericUpDown.Value))) % 60 * 60 +
                        ((UInt32)(Convert.ToUInt32(secondCallToDispNumericUpDown.Value))) % 60;

                    // v tomto dni mùze mít každý mìsíc jinou délku, pokud je ale vybraný 31. den okna
                    // a v daném mìsíci jsou dny pouze 28 tak je buï ignorováno a probìhne akce 1. dne v mìsíci
                    // nebo se databáze bude pokoušet každý den vyhledat 31.den v mìsíci a po nenalezení
                    // každou minutu hledat znova, což zbyteènì zatìžuje databázi
                    _radkyOkenCallToDispatching[rowIndex].time %= 86400;

                    // store day
                    // if day is < 31, it is stored as DAY number => value 0-30
                    // if day is == 31, it is stored as (286-31)=255
                    if (Convert.ToInt32(dayCallToDispComboBox.SelectedValue) < 31)
                        _radkyOkenCallToDispatching[rowIndex].field = Convert.ToByte(Convert.ToInt32(dayCallToDispComboBox.SelectedValue) % 31);
                    else
                        _radkyOkenCallToDispatching[rowIndex].field = Convert.ToByte((286 - Convert.ToInt32(dayCallToDispComboBox.SelectedValue)) % 256);

                    // set duration 
                    _radkyOkenCallToDispatching[rowIndex].length =
                        ((UInt32)(Convert.ToUInt32(durationDayCallToDispatchingNumericUpDown.Value)) * 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationHourCallToDispatchingNumericUpDown.Value)) % 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationMinuteCallToDispatchingNumericUpDown.Value)) % 60 * 60 +
                        (UInt32)(Convert.ToUInt32(durationSecondCallToDispatchingNumericUpDown.Value)) % 60);

                    break;

                // monthly
                case 5:
                    // Days below 31 are stored as (day + 1) whole days plus the time of day. Day 2
                    // at 01:00:00 gives 3*86400 + 3600 = 262800, which the service-window reader
                    // decodes with /86400 - 1.
                    if (Convert.ToUInt32(dayCallToDispComboBox.SelectedValue) < 31)
                        _radkyOkenCallToDispatching[rowIndex].time =
                            ((UInt32)(Convert.ToUInt32((dayCallToDispComboBox.SelectedValue)) % 31 + 1) * 24 * 3600 +
                            (UInt32)(Convert.ToUInt32((hourCallToDispNumericUpDown.Value))) % 24 * 3600 +
                            (UInt32)(Convert.ToUInt32(minuteCallToDispNumericUpDown.Value)) % 60 * 60 +
                            (UInt32)(Convert.ToUInt32(secondCallToDispNumericUpDown.Value)) % 60);
                    else
                    {
                        // Day 31 keeps only the time of day, with no day part.
                        _radkyOkenCallToDispatching[rowIndex].time =
                            ((UInt32)(Convert.ToUInt32((hourCallToDispNumericUpDown.Value))) % 24 * 3600 +
                            (UInt32)(Convert.ToUInt32(minuteCallToDispNumericUpDown.Value)) % 60 * 60 +
                            (UInt32)(Convert.ToUInt32(secondCallToDispNumericUpDown.Value)) % 60);
                    }

                    // set duration 
                    _radkyOkenCallToDispatching[rowIndex].length =
                        ((UInt32)(Convert.ToUInt32(durationDayCallToDispatchingNumericUpDown.Value)) * 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationHourCallToDispatchingNumericUpDown.Value)) % 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationMinuteCallToDispatchingNumericUpDown.Value)) % 60 * 60 +
                        (UInt32)(Convert.ToUInt32(durationSecondCallToDispatchingNumericUpDown.Value)) % 60);

                    break;

                // weekly
                case 2:
                    // The time of day is the same sum as for code 3. The following steps store the
                    // chosen weekdays in field.
                    _radkyOkenCallToDispatching[rowIndex].time =
                        ((UInt32)(Convert.ToUInt32(hourCallToDispNumericUpDown.Value)) % 24) * 3600 +
                        ((UInt32)(Convert.ToUInt32(minuteCallToDispNumericUpDown.Value)) % 60) * 60 +
                        ((UInt32)(Convert.ToUInt32(secondCallToDispNumericUpDown.Value)) % 60);

                    // denì v týdnu nutno nastavit napø. 23h/pondìlí - va to je ale o 1 den !!
                    _radkyOkenCallToDispatching[rowIndex].time %= 86400;

                    // set days in week
                    for (int i = 0; i < 7; i++)
                    {
                        // A recursive search by name. Bit i is set for a checked box and cleared
                        // for an unchecked one, and a missing box leaves its bit as it was. Bit 7
                        // is never touched, so boxes 1 and 7 checked (with the others present and
                        // unchecked) leave bits 0-6 at 65.
                        Control[] cts = this.Controls.Find("weekDayCallToDisp_" + (i + 1) + "_CheckBox", true);

                        if (cts.Length > 0)
                        {
                            CheckBox weekdayCheckBox = cts[0] as CheckBox;

                            if (weekdayCheckBox != null && weekdayCheckBox.Checked)
                                // set bit to week day
                                _radkyOkenCallToDispatching[rowIndex].field |= Convert.ToByte(1 << i % 7);
                            else
                                // clear bit to week day
                                _radkyOkenCallToDispatching[rowIndex].field &= Convert.ToByte(255 - (1 << i % 7));
                        }
                    }

                    // set duration 
                    _radkyOkenCallToDispatching[rowIndex].length =
                        ((UInt32)(Convert.ToUInt32(durationDayCallToDispatchingNumericUpDown.Value)) * 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationHourCallToDispatchingNumericUpDown.Value)) % 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationMinuteCallToDispatchingNumericUpDown.Value)) % 60 * 60 +
                        (UInt32)(Convert.ToUInt32(durationSecondCallToDispatchingNumericUpDown.Value)) % 60);

                    break;

                // daily or hourly
                case 1:
                case 4:
                    // Codes 1 and 4 store only a time of day. Their length ignores the day editor,
                    // so 1 h 30 min is stored as 5400 seconds.
                    _radkyOkenCallToDispatching[rowIndex].time =
                        ((UInt32)(Convert.ToUInt32((hourCallToDispNumericUpDown.Value)))) % 24 * 3600 +
                        ((UInt32)(Convert.ToUInt32(minuteCallToDispNumericUpDown.Value))) % 60 * 60 +
                        ((UInt32)(Convert.ToUInt32(secondCallToDispNumericUpDown.Value))) % 60;

                    _radkyOkenCallToDispatching[rowIndex].time %= 86400;

                    // set duration 
                    _radkyOkenCallToDispatching[rowIndex].length =
                        ((UInt32)(Convert.ToUInt32(durationHourCallToDispatchingNumericUpDown.Value))) % 24 * 3600 +
                        ((UInt32)(Convert.ToUInt32(durationMinuteCallToDispatchingNumericUpDown.Value))) % 60 * 60 +
                        ((UInt32)(Convert.ToUInt32(durationSecondCallToDispatchingNumericUpDown.Value))) % 60;
                    
                    break;

                case 0:
                    // After start, the time is minutes and seconds only; 59 min 59 s (3599) is the
                    // largest value, so the %= 3600 step leaves it unchanged.
                    _radkyOkenCallToDispatching[rowIndex].time =
                        ((UInt32)(Convert.ToUInt32(minuteCallToDispNumericUpDown.Value))) % 60 * 60 +
                        ((UInt32)(Convert.ToUInt32(secondCallToDispNumericUpDown.Value))) % 60;

                    _radkyOkenCallToDispatching[rowIndex].time %= 3600;

                    // set duration 
                    _radkyOkenCallToDispatching[rowIndex].length =
                        ((UInt32)(Convert.ToUInt32(durationMinuteCallToDispatchingNumericUpDown.Value))) % 60 * 60 +
                        ((UInt32)(Convert.ToUInt32(durationSecondCallToDispatchingNumericUpDown.Value))) % 60;

                    break;
            }

            if (_radkyOkenCallToDispatching[rowIndex].length < 0) _radkyOkenCallToDispatching[rowIndex].length = 0;
        }

        /// <summary>
        /// Rebuilds the grid's list from window 16 under tree node type 48. The row array is reset
        /// to null first, so a tree without that window leaves no rows from an earlier tree.
        /// </summary>
        private void CreateCallToDispatchingRowsFromClass(TreeStructure tr)
        {
            _callToDispatchingTimers = new BindingList<Timer>();

            _radkyOkenCallToDispatching = null;

            // Stays 0 when the window node is absent, so the loop below adds no rows.
            int radkyOnCallToDispatching = 0;

            // With no such node, zero rows are shown and _radkyOkenCallToDispatching stays null.
            if(Entity.TreeStructureService.GetNodeStructure(tr.Nodes, 48, CallToDispatchingWindowNo) != null)
            {
                // The row count comes from the window's own count field, not from the length of
                // its row array.
                radkyOnCallToDispatching =
                    Convert.ToInt32(((OKNODATA)Entity.TreeStructureService.GetNodeStructure(tr.Nodes, 48, CallToDispatchingWindowNo).Tag).PocetRadkuOken);
            }

            if (Entity.TreeStructureService.GetNodeStructure(tr.Nodes, 48, CallToDispatchingWindowNo) != null)
            {
                // The grid rows and the save method both work on this array from the tree node.
                // Its changed flags, time, field and length are what the tree holds afterwards.
                _radkyOkenCallToDispatching =
                    ((OKNODATA)Entity.TreeStructureService.GetNodeStructure(tr.Nodes, 48, CallToDispatchingWindowNo).Tag).RadkyOken;
            }

            // At most eight rows are shown. Each row's Occurs text is occursTypeName[flags & 7],
            // which is empty for codes 6 and 7.
            for (int i = 0; i < radkyOnCallToDispatching; i++)
            {
                // The call to dispatching has only 8 rows in the structure (in dat files)
                if (i >= 8)
                    break;
                //set enabled checkbox
                Image imageEnabled;

                // Bit 5 clear means enabled and shows the tick image; set means disabled and shows
                // the stop image.
                if (!Convert.ToBoolean(_radkyOkenCallToDispatching[i].flags & 32))
                    imageEnabled = global::Telemetry.Properties.Resources.tick16;
                else
                    imageEnabled = global::Telemetry.Properties.Resources.stop16;

                //set daylightsaving checkbox
                Image imageDST;

                // Bit 4 clear shows the tick for summer time, the same inverted sense as bit 5.
                if (!Convert.ToBoolean(_radkyOkenCallToDispatching[i].flags & 16))
                    imageDST = global::Telemetry.Properties.Resources.tick16;
                else
                    imageDST = global::Telemetry.Properties.Resources.stop16;
                
                // occurs name
                string occurs = occursTypeName[_radkyOkenCallToDispatching[i].flags & 7];

                // add row
                _callToDispatchingTimers.Add(new Timer(imageEnabled, occurs, imageDST));
            }

            // The grid is shown even with zero rows. Row 0 is then loaded into the editors, which
            // with no rows relies on the reader handling a missing or empty array.
            this.callToDispatchDataGridView.DataSource = _callToDispatchingTimers;
            this.callToDispatchDataGridView.Visible = true;

            // get values from the first row
            GetCallToDispatchingValues(0);
        }
        #endregion
    }
}
