/*
 * Loads a device's communication and modem settings from the SYSTEMDATA record held in a
 * TreeStructure into the form, and writes the edited values back. For ELCOR3-class devices both
 * directions are handed to elcor3CommunicationUserControl1; otherwise the Elcor2 methods map
 * fields, speed codes and BitControl0 bits to controls. The modem-type handler shows or hides
 * modem fields, and the call-to-dispatching and send-SMS handlers update _enableCallToDispatching
 * and _enableSendSMS and then rerun it. Service-window rows are read from the tree into a bound
 * grid, and the current row is packed back into its flags, time, field and length values.
 * Placeholder texts let stored PINs and passwords survive a round trip unchanged.
 */
using static GarvoTo.PARAM;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Genghis.Windows.Forms;
using System.Text.RegularExpressions;
using NLog;
using Utility = Telemetry.Classes.Utility;

namespace Telemetry
{
    public partial class DeviceCommunicationUserControl : BaseParametersUserControl
    {

        #region [Modem settings]

        /// <summary>
        /// Rebuilds the authentication-type combo box's data source as a three-row table: the first
        /// resource string has value 0, PAP has 1 and CHAP has 2. The current selection is kept
        /// across the rebind. When nothing is selected, value 0 is selected.
        /// </summary>
        public void GetModemAuthenticationType()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarvoTo.Properties.Resources));

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ModemAuthenticationTypeName", typeof(System.String)));
            dt.Columns.Add(new DataColumn("ModemAuthenticationTypeValue", typeof(System.Int32)));
            
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());

            dt.Rows[0][0] = resources.GetString("SNeurceno");
            dt.Rows[0][1] = 0;
            dt.Rows[1][0] = resources.GetString("S_PAP");
            dt.Rows[1][1] = 1;
            dt.Rows[2][0] = resources.GetString("S_CHAP");
            dt.Rows[2][1] = 2;

            // Read the selected value before DataSource is replaced, because rebinding resets the
            // selection. It is restored after DisplayMember and ValueMember are set, so it is
            // matched against the integer value column.
            object selValue = 0;

            if (!(modemAuthenticationType.SelectedIndex == -1))
            {
                selValue = modemAuthenticationType.SelectedValue;
            }

            modemAuthenticationType.DataSource = dt;
            modemAuthenticationType.DisplayMember = "ModemAuthenticationTypeName";
            modemAuthenticationType.ValueMember = "ModemAuthenticationTypeValue";
            modemAuthenticationType.SelectedValue = selValue;
        }

        /// <summary>
        /// Checks the "modem type" comboBox. If "modem not used" is selected the "modemDialNo" textbox
        /// will be hidden in addition to the label.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modemType_SelectedValueChanged(object sender, EventArgs e)
        {
            // The sender must be a CustomComboBox, or the cast throws. The other handlers pass
            // modemType with null event args to reapply this layout. Only the listed values change
            // visibility. Any other value, such as 1, falls to default and leaves every control as
            // it was.
            switch (Convert.ToInt32(((CustomComboBox)sender).SelectedValue))
            {
                    // "Modem not used" selected
                case 0:
                    // Modem not used: every modem field and label is hidden and the three
                    // validators are disabled, so hidden inputs cannot block validation. The
                    // internal-modem selector is hidden directly instead of through
                    // InternalModemVisibility.
                    modemDialNo.Visible = false;
                    modemDialNoLabel.Visible = false;
                    modemCallToDispatching.Visible = false;
                    modemCallToDispatchingLabel.Visible = false;
                    modemAuthenticationType.Visible = false;
                    modemAuthenticationTypeLabel.Visible = false;
                    modemUserName.Visible = false;
                    modemUserNameLabel.Visible = false;
                    modemRemoteDispatchingPort.Visible = false;
                    modemRemoteDispPortValidator.Enabled = false;
                    modemRemoteDispatchingLabel.Visible = false;
                    modemRemoteDispatchingPortLabel.Visible = false;
                    modemRemoteDispatchingIPAddress.Visible = false;
                    modemRemoteDispIPAdrRegularExpressionValidator.Enabled = false;
                    modemInternal.Visible = false;
                    modemInternalLabel.Visible = false;
                    modemPIN.Visible = false;
                    modemPINLabel.Visible = false;
                    modemSMSNo.Visible = false;
                    modemSMSNoLabel.Visible = false;
                    modemSendSMS.Visible = false;
                    modemSendSMSLabel.Visible = false;
                    modemSpecialInitialization.Visible = false;
                    modemSpecialInitializationLabel.Visible = false;
                    modemPassword.Visible = false;
                    modemPasswordLabel.Visible = false;
                    modemConfirmPassword.Visible = false;
                    modemConfirmPasswordLabel.Visible = false;
                    modemPasswordCompareValidator.Enabled = false;
                    modemSpecialInitializationCustomValidator.Enabled = false;
                    break;
                    // "Mobil modem (GSM)" selected
                case 2:
                    // GSM shows authentication, user name, password and APN fields. The SMS number
                    // follows _enableSendSMS, and the remote dispatching address and port follow
                    // _enableCallToDispatching. The dial number stays hidden because a fixed dial
                    // string is written for this type on save.
                    modemDialNo.Visible = false;
                    modemDialNoLabel.Visible = false;
                    modemAuthenticationType.Visible = true;
                    modemAuthenticationTypeLabel.Visible = true;
                    modemUserName.Visible = true;
                    modemUserNameLabel.Visible = true;
                    modemPIN.Visible = true;
                    modemPINLabel.Visible = true;
                    modemCallToDispatching.Visible = true;
                    modemCallToDispatchingLabel.Visible = true;
                    InternalModemVisibility();
                    modemSMSNo.Visible = _enableSendSMS;
                    modemSMSNoLabel.Visible = _enableSendSMS;
                    modemSendSMS.Visible = true;
                    modemSendSMSLabel.Visible = true;
                    modemPassword.Visible = true;
                    modemPasswordLabel.Visible = true;
                    modemConfirmPassword.Visible = true;
                    modemConfirmPasswordLabel.Visible = true;
                    modemPasswordCompareValidator.Enabled = true;
                    modemSpecialInitialization.Visible = true;
                    modemSpecialInitializationCustomValidator.Enabled = true;
                    modemSpecialInitializationLabel.Visible = true;
                    modemRemoteDispatchingPort.Visible = _enableCallToDispatching;
                    modemRemoteDispPortValidator.Enabled = _enableCallToDispatching;
                    modemRemoteDispatchingPortLabel.Visible = _enableCallToDispatching;
                    modemRemoteDispatchingLabel.Visible = _enableCallToDispatching;
                    modemRemoteDispatchingIPAddress.Visible = _enableCallToDispatching;
                    modemRemoteDispIPAdrRegularExpressionValidator.Enabled = _enableCallToDispatching;

                    break;
                    // "External modem" selected
                case 3:
                    // External modem shows the dial number only when call to dispatching is on.
                    // Authentication, SMS, password, APN and remote dispatching fields are hidden
                    // and their validators disabled.
                    modemDialNo.Visible = _enableCallToDispatching;
                    modemDialNoLabel.Visible = _enableCallToDispatching;
                    modemAuthenticationType.Visible = false;
                    modemAuthenticationTypeLabel.Visible = false;
                    modemUserName.Visible = false;
                    modemUserNameLabel.Visible = false;
                    modemPIN.Visible = true;
                    modemPINLabel.Visible = true;
                    modemSMSNo.Visible = false;
                    modemSMSNoLabel.Visible = false;
                    modemSendSMS.Visible = false;
                    modemSendSMSLabel.Visible = false;
                    modemCallToDispatching.Visible = true;
                    modemCallToDispatchingLabel.Visible = true;
                    InternalModemVisibility();
                    modemPassword.Visible = false;
                    modemPasswordLabel.Visible = false;
                    modemPasswordCompareValidator.Enabled = false;
                    modemConfirmPassword.Visible = false;
                    modemConfirmPasswordLabel.Visible = false;
                    modemSpecialInitialization.Visible = false;
                    modemSpecialInitializationCustomValidator.Enabled = false;
                    modemSpecialInitializationLabel.Visible = false;
                    modemRemoteDispatchingPort.Visible = false;
                    modemRemoteDispatchingPortLabel.Visible = false;
                    modemRemoteDispPortValidator.Enabled = false;
                    modemRemoteDispatchingLabel.Visible = false;
                    modemRemoteDispatchingIPAddress.Visible = false;
                    modemRemoteDispIPAdrRegularExpressionValidator.Enabled = false;
                    break;
                    // "Metrel" selected
                case 4:
                    // Type 4 matches type 3 except that the send-SMS selector is shown and the SMS
                    // number follows _enableSendSMS.
                    modemDialNo.Visible = _enableCallToDispatching;
                    modemDialNoLabel.Visible = _enableCallToDispatching;
                    modemAuthenticationType.Visible = false;
                    modemAuthenticationTypeLabel.Visible = false;
                    modemUserName.Visible = false;
                    modemUserNameLabel.Visible = false;
                    modemPIN.Visible = true;
                    modemPINLabel.Visible = true;
                    modemSMSNo.Visible = _enableSendSMS;
                    modemSMSNoLabel.Visible = _enableSendSMS;
                    modemSendSMS.Visible = true;
                    modemSendSMSLabel.Visible = true;
                    InternalModemVisibility();
                    modemPassword.Visible = false;
                    modemPasswordLabel.Visible = false;
                    modemConfirmPassword.Visible = false;
                    modemConfirmPasswordLabel.Visible = false;
                    modemPasswordCompareValidator.Enabled = false;
                    modemSpecialInitialization.Visible = false;
                    modemSpecialInitializationCustomValidator.Enabled = false;
                    modemSpecialInitializationLabel.Visible = false;
                    modemCallToDispatching.Visible = true;
                    modemCallToDispatchingLabel.Visible = true;
                    modemRemoteDispatchingPort.Visible = false;
                    modemRemoteDispPortValidator.Enabled = false;
                    modemRemoteDispatchingPortLabel.Visible = false;
                    modemRemoteDispatchingLabel.Visible = false;
                    modemRemoteDispatchingIPAddress.Visible = false;
                    modemRemoteDispIPAdrRegularExpressionValidator.Enabled = false;
                    break;
                    // "Mobil modem (CDMA)" selected
                case 5:
                    // CDMA shows the same fields as GSM except that both SMS controls are hidden.
                    modemDialNo.Visible = false;
                    modemDialNoLabel.Visible = false;
                    modemAuthenticationType.Visible = true;
                    modemAuthenticationTypeLabel.Visible = true;
                    modemUserName.Visible = true;
                    modemUserNameLabel.Visible = true;
                    modemPIN.Visible = true;
                    modemPINLabel.Visible = true;
                    modemSMSNo.Visible = false;
                    modemSMSNoLabel.Visible = false;
                    modemCallToDispatching.Visible = true;
                    modemCallToDispatchingLabel.Visible = true;
                    modemSendSMS.Visible = false;
                    modemSendSMSLabel.Visible = false;
                    InternalModemVisibility();
                    modemPassword.Visible = true;
                    modemPasswordLabel.Visible = true;
                    modemConfirmPassword.Visible = true;
                    modemConfirmPasswordLabel.Visible = true;
                    modemPasswordCompareValidator.Enabled = true;
                    modemSpecialInitialization.Visible = true;
                    modemSpecialInitializationCustomValidator.Enabled = true;
                    modemSpecialInitializationLabel.Visible = true;
                    modemRemoteDispatchingPort.Visible = _enableCallToDispatching;
                    modemRemoteDispPortValidator.Enabled = _enableCallToDispatching;
                    modemRemoteDispatchingPortLabel.Visible = _enableCallToDispatching;
                    modemRemoteDispatchingLabel.Visible = _enableCallToDispatching;
                    modemRemoteDispatchingIPAddress.Visible = _enableCallToDispatching;
                    modemRemoteDispIPAdrRegularExpressionValidator.Enabled = _enableCallToDispatching;
                    break;
                default:
                    break;
            }
        }

        private void modemCallToDispatching_SelectedValueChanged(object sender, EventArgs e)
        {
            // While the combo box is being bound, SelectedValue can still be a DataRowView, which
            // cannot be converted to an integer. Those intermediate events are ignored.
            if (!(modemCallToDispatching.SelectedValue is DataRowView))
            {
                // Value 0 turns call to dispatching off and any other value turns it on. The modem
                // layout is then reapplied so that the dial number and remote dispatching fields
                // follow the new flag.
                if (Convert.ToInt32(modemCallToDispatching.SelectedValue) == 0)
                {
                    _enableCallToDispatching = false;
                    this.modemType_SelectedValueChanged(this.modemType, null);
                }
                else
                {
                    _enableCallToDispatching = true;
                    this.modemType_SelectedValueChanged(this.modemType, null);
                }
            }
        }

        void modemSendSMS_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Skips the DataRowView that can appear as SelectedValue during binding, in the same
            // way as the call-to-dispatching handler.
            if (!(modemSendSMS.SelectedValue is DataRowView))
            {
                // Value 0 turns SMS sending off and any other value turns it on. The layout is
                // then refreshed so that the SMS number field follows _enableSendSMS.
                if (Convert.ToInt32(modemSendSMS.SelectedValue) == 0)
                {
                    _enableSendSMS = false;
                    this.modemType_SelectedValueChanged(this.modemType, null);
                }
                else
                {
                    _enableSendSMS = true;
                    this.modemType_SelectedValueChanged(this.modemType, null);
                }
            }
        }

        // for dialin string
        private void modemSpecialInitializationCustomValidator_Validating(object sender, Genghis.Windows.Forms.CustomValidator.ValidationCancelEventArgs e)
        {
            // The text is valid only when it has no double quote. On save, the text is placed
            // inside quotes in the AT+CGDCONT string, so a quote in it would end the quoted value
            // early.
            e.Valid = this.modemSpecialInitialization.Text.IndexOf('"') < 0;

            ((CustomValidator)sender).ErrorMessage = "Double quotes are not permitted!";
        }

        /// <summary>
        /// The internal-modem selector is shown only for device types 112 and 117, taken from
        /// _deviceType. _deviceType must be set before this runs.
        /// </summary>
        private void InternalModemVisibility()
        {
            if (_deviceType == 112 || _deviceType == 117)
            {
                modemInternal.Visible = true;
                modemInternalLabel.Visible = true;
            }
            else
            {
                modemInternal.Visible = false;
                modemInternalLabel.Visible = false;
            }
        }

        /// <summary>
        /// Reads bit 4 (0x10) of BitControl0 from _systemData. This is the same bit that
        /// SetElcor2DeviceValuesToTreeStructure sets with 16 and clears with 239. _systemData must
        /// already be assigned.
        /// </summary>
        private bool HasDeviceInternalModem()
        {
            return Convert.ToBoolean((_systemData.BitControl0 & 0x10) == 0x10);
        }

        /// <summary>
        /// Repaints only the direct children whose exact runtime type is CustomGroupBox. Subclasses
        /// and group boxes nested deeper are not matched, because the type check uses equality and
        /// the loop does not recurse.
        /// </summary>
        public static void RedrawGroupBoxDisplay(Control controlWithGroupboxes)
        {
            foreach (Control control in controlWithGroupboxes.Controls)
            {
                if (control.GetType() == typeof(CustomGroupBox))
                {
                    control.Invalidate();
                }
            }
        }

        /// <summary>
        /// After the modem-type drop-down closes, the group boxes on this control are repainted.
        /// </summary>
        private void modemType_DropDownClosed(object sender, EventArgs e)
        {
            RedrawGroupBoxDisplay(this);
        }


        #endregion

        #region General
        /// <summary>
        /// Get the DevComm values from the TreeView structure (from the TelemetryMDI)
        /// </summary>
        /// <param name="treeStr"></param>
        public void GetDeviceValuesFromTreeView(TreeStructure treeStr)
        {
            // The tree is stored for later use by SetDeviceValuesToTreeStructure and
            // CreateServiceWindowRowsFromClass. The device record is read from the Tag of the
            // first root node.
            _treeStruct = treeStr;

            SYSTEMDATA deviceSystemData =
              (SYSTEMDATA)treeStr.Nodes[0].Tag;

            ((MainForm)(this.ParentForm)).NameOfDeviceValue = (Core.Common.BytesManipulator.ByteArrayToString(deviceSystemData.NazevStanice, deviceSystemData));

            // ELCOR3 device
            if (GarvoTo.PARAM.Umi_ELCOR3(deviceSystemData.Typ))
            {
                // ELCOR3 devices use the embedded sub-control and hide the Elcor2 layout panel.
                // The Elcor2 path below loads the protocol list before the fields are filled, so
                // the stored protocol value can be selected.
                elcor3CommunicationUserControl1.Visible = true;
                tableLayoutPanel13.Visible = false;
                elcor3CommunicationUserControl1.PopulateAllFormFields(_treeStruct);
            }
            else // ELCOR2/2PLUS device
            {
                elcor3CommunicationUserControl1.Visible = false;
                tableLayoutPanel13.Visible = true;
                System.Data.DataTable dt = _protocolRepository.GeProtocolsBySystemType(Utility.GetManufacturer());
                GetProtocolsForSystem(dt);
                GetElcor2DeviceValuesFromTreeView(deviceSystemData);
            }
        }

        /// <summary>
        /// Get the DevComm values from the TreeView structure (from the TelemetryMDI)
        /// </summary>
        /// <param name="deviceSystemData"></param>
        private void GetElcor2DeviceValuesFromTreeView(SYSTEMDATA deviceSystemData)
        {

                // Every Elcor2 field is loaded inside this null check. A null record leaves the
                // form unchanged.
                if (deviceSystemData != null)
                {
                    // _systemData must be assigned here, before HasDeviceInternalModem is called
                    // below, because that method reads it.
                    _systemData = deviceSystemData;

                    // GetSpeeds fills the speed lists for this device type before their indexes
                    // are set. _deviceType is set before InternalModemVisibility runs.
                    GetSpeeds(deviceSystemData.Typ);
                    _deviceType = deviceSystemData.Typ;

                    // protokol
                    deviceCommunicationProtocol.SelectedValue = deviceSystemData.Protokol;

                    // Stored speed codes 3 to 6 map to list indexes 0 to 3. For example, code 5
                    // selects index 2. Codes outside that range leave the current selection
                    // unchanged.
                    if (deviceSystemData.RychlostRS232 >= 3 && deviceSystemData.RychlostRS232 <= 6)
                        deviceCommunicationSpeed.SelectedIndex = (Convert.ToInt32(deviceSystemData.RychlostRS232) - 3);
                    if (deviceSystemData.RychlostIRHlavice >= 3 && deviceSystemData.RychlostIRHlavice <= 6)
                        deviceCommunicationSpeedIRHead.SelectedIndex = (Convert.ToInt32(deviceSystemData.RychlostIRHlavice) - 3);

                    // "Device address"
                    deviceCommunicationAddress1.Text = deviceSystemData.Adresa1.ToString();

                    // "Group address"
                    deviceCommunicationAddress2.Text = deviceSystemData.Adresa2.ToString();

                    // The enabled state of the speed box depends on the internal-modem bit from
                    // HasDeviceInternalModem.
                    deviceCommunicationSpeed.Enabled = IsDeviceConnectionSpeedEnabled(HasDeviceInternalModem());
                    deviceCommunicationSpeed.Visible = IsDeviceConnectionSpeedVisible();
                    deviceCommunicationSpeedLabel.Visible = IsDeviceConnectionSpeedVisible();

                    // Device types 3 and 15 hide the IR-head speed controls. All other types show
                    // them.
                    switch (deviceSystemData.Typ)
                    {
                        case 3:
                        case 15:
                            deviceCommunicationSpeedIRHead.Visible = false;
                            communicationSpeedIRHeadLabel.Visible = false;
                            break;

                        default:
                            deviceCommunicationSpeedIRHead.Visible = true;
                            communicationSpeedIRHeadLabel.Visible = true;
                            break;
                    }

                    // Index 0 or 1 is selected from the internal-modem bit, but only when the
                    // selector has items, so an empty list is never indexed.
                    if (modemInternal.Items.Count > 0)
                        modemInternal.SelectedIndex = Convert.ToInt32(HasDeviceInternalModem());

                    modemType.Enabled = true;

                    InternalModemVisibility();

                
                // Bit 2 of BitControl0 gives the call-to-dispatching flag. The flag and its combo
                // box are set before modemType.SelectedValue, so the layout pass triggered by the
                // modem type sees the current flag.
                _enableCallToDispatching = (deviceSystemData.BitControl0 & 4) == 4;

                modemCallToDispatching.SelectedValue = _enableCallToDispatching ? 1 : 0;

                // Bit 3 of BitControl0 is read into _sendSMS here. The flag that drives the layout
                // is _enableSendSMS, which modemSendSMS_SelectedValueChanged updates.
                _sendSMS = (deviceSystemData.BitControl0 & 8) == 8;

                // The modem list for the device type is loaded before the stored modem type is
                // selected.
                GetModems(deviceSystemData.Typ);

                modemType.SelectedValue = deviceSystemData.TypModemu;

                // A stored PIN is never shown. A non-empty PIN is shown as the placeholder "pnch",
                // and on save the PIN bytes are written only when the text differs from that
                // placeholder.
                if (GarvoTo.PARAM.DejStringDoNuly
                    (System.Text.Encoding.UTF8.GetString(deviceSystemData.PIN)) != "")
                    modemPIN.Text = "pnch";
                else
                    modemPIN.Text = "";

                // The dial number is shown only for types 3 and 4 with call to dispatching on. The
                // "ATD" prefix added on save is removed, so a stored "ATD123" is shown as "123".
                if ((Convert.ToInt32(modemType.SelectedValue) == 3 ||
                        Convert.ToInt32(modemType.SelectedValue) == 4) &&
                        _enableCallToDispatching)
                    modemDialNo.Text = GarvoTo.PARAM.DejStringDoNuly
                            (System.Text.Encoding.UTF8.GetString(deviceSystemData.ModemVytoceni)).Replace("ATD", string.Empty);
                else
                    modemDialNo.Text = "";

                // A stored password is shown as "passwordnotchanged" in both password boxes. On
                // save, HesloCele is overwritten only when the text is not that placeholder.
                if (deviceSystemData.HesloCele != "")
                {
                    modemPassword.Text = "passwordnotchanged";
                    modemConfirmPassword.Text = "passwordnotchanged";
                }
                else
                {
                    modemPassword.Text = "";
                    modemConfirmPassword.Text = "";
                }

                modemUserName.Text = deviceSystemData.UzivatelskeJmenoCele;

                modemAuthenticationType.SelectedValue = deviceSystemData.ModAutentizace;

                modemSMSNo.Text = GarvoTo.PARAM.DejStringDoNuly
                    (System.Text.Encoding.UTF8.GetString(deviceSystemData.CislaSMS));

                // Assigns the result of testing bit 3, a boolean, as the selected value of the
                // send-SMS combo box.
                modemSendSMS.SelectedValue = (deviceSystemData.BitControl0 & 8) == 8;

                modemRemoteDispatchingPort.Text = deviceSystemData.SWPortAlarm.ToString();

                // The port validator's error message is built from the resource pattern using the
                // control name and the validator's minimum and maximum.
                modemRemoteDispPortValidator.ErrorMessage = string.Format(GarvoTo.Properties.Resources.intRangeValidatorErrorText,
                    modemRemoteDispPortValidator.ControlToValidate.Name,
                    modemRemoteDispPortValidator.MinimumValue,
                    modemRemoteDispPortValidator.MaximumValue);

                modemRemoteDispatchingIPAddress.Text =
                    string.Format("{0}.{1}.{2}.{3}", deviceSystemData.IPAdresaAlarm.GetValue(0),
                    deviceSystemData.IPAdresaAlarm.GetValue(1),
                    deviceSystemData.IPAdresaAlarm.GetValue(2),
                    deviceSystemData.IPAdresaAlarm.GetValue(3));

                modemRemoteDispIPAdrRegularExpressionValidator.ErrorMessage = String.Format(GarvoTo.Properties.Resources.modemRemoteDispIPAdrErrorText,
                    modemRemoteDispPortValidator.ControlToValidate.Name);

                // Pøístupový bod (APN)
                string specInit = deviceSystemData.SpecialInicializaceCele;
                // A non-empty special-initialization string is passed to
                // _modemRepository.GetAPNFromString and the result is shown. An empty string is
                // copied into the box unchanged.
                if (specInit != "")
                {
                    modemSpecialInitialization.Text = _modemRepository.GetAPNFromString(specInit);
                }
                else
                {
                    modemSpecialInitialization.Text = specInit;
                }
            }
        }

        /// <summary>
        /// The service window and call-to-dispatching values are written back first, then the
        /// version, and then the device fields. This ensures values still in the controls reach the
        /// tree before it is used.
        /// </summary>
        public void SetDeviceValuesToTreeStructure(SYSTEMDATA systemData)
        {
            // if for some reason we dont get a systemData object - return, obviously
            if (systemData == null) return;

            // We must put values of window's rows back into radkyOkenAtestu array (treeStruct)
            saveServiceWindowButton_Click();

            // We must save call to dispatching info because we didnt register on leave - leave is not called when node selected
            saveCallToDispatchingButton_Click(this, null);

            // save version
            SetAssemblyVersionToTreeStructure(systemData, About.GetFileVersion());

            // ELCOR3 device
            if (GarvoTo.PARAM.Umi_ELCOR3(systemData.Typ))
            {
                // ELCOR3 devices fill their classes from the stored tree through the sub-control.
                // This is the counterpart of PopulateAllFormFields.
                elcor3CommunicationUserControl1.PopulateAllClasses(_treeStruct);
            }
            else // ELCOR2/2PLUS device
            {
                SetElcor2DeviceValuesToTreeStructure(systemData);
            }
        }

        /// <summary>
        /// Set the DevComm values to the TreeView structure (from the TelemetryMDI)
        /// </summary>
        /// <param name="systemData"></param>
        private void SetElcor2DeviceValuesToTreeStructure(SYSTEMDATA systemData)
        {


                // This is the reverse of GetElcor2DeviceValuesFromTreeView. Every control value is
                // converted into its SYSTEMDATA field, and the Convert calls throw on values that
                // do not fit.
                systemData.Protokol = Convert.ToByte(deviceCommunicationProtocol.SelectedValue);

                // "Connection speed" is modem speed - SpeedIndex 3 == 19.200Bd, which corresponds to Modem Speed and device RS232 speed
                systemData.RychlostRS232 = Convert.ToByte(deviceCommunicationSpeed.SelectedIndex + 3);

                // List index 0 to 3 becomes speed code 3 to 6, the inverse of the load step. For
                // example, index 1 is stored as 4.
                systemData.RychlostIRHlavice = Convert.ToByte(deviceCommunicationSpeedIRHead.SelectedIndex + 3);

                // Convert.ToUInt16 and Convert.ToByte throw FormatException on non-numeric text.
                // They throw OverflowException above 65535 and 255.
                systemData.Adresa1 = Convert.ToUInt16(deviceCommunicationAddress1.Text);

                systemData.Adresa2 = Convert.ToByte(deviceCommunicationAddress2.Text);

                systemData.TypModemu = Convert.ToByte(modemType.SelectedValue);

                systemData.ModAutentizace = Convert.ToByte(modemAuthenticationType.SelectedValue);

                // Bit 4 (mask 239 clears it, 16 sets it) is cleared when no modem is used or the
                // internal-modem selector is 0. Otherwise it is set. HasDeviceInternalModem reads
                // this bit.
                if (Convert.ToInt32(modemType.SelectedValue) == 0 ||
                    Convert.ToInt32(modemInternal.SelectedValue) == 0)
                {
                    systemData.BitControl0 &= 239;// Internal modem not set
                }
                else
                {
                    systemData.BitControl0 |= 16; // Internal modem set
                }

                // Bit 3 is cleared with mask 247 or set with 8 from the send-SMS selector.
                if (Convert.ToInt32(modemSendSMS.SelectedValue) == 0)
                    systemData.BitControl0 &= 247; // dont send SMS
                else systemData.BitControl0 |= 8;  // send SMS

                // Skipped while the PIN box still holds the load-time placeholder, so the stored
                // PIN bytes stay unchanged.
                if (modemPIN.Text != "pnch")
                {
                    Core.Common.BytesManipulator.StringToByteArray(modemPIN.Text, systemData.PIN, systemData.JazykPristroje);
                }

                // Bit 2 is set with 4 or cleared with mask 251 from _enableCallToDispatching, the
                // flag the load step read from the same bit.
                if (_enableCallToDispatching)
                {
                    systemData.BitControl0 |= 4;
                }
                else
                    systemData.BitControl0 &= 251;


                // For types 3 and 4 with call to dispatching on, "ATD" is prefixed to the number.
                // For example, "123" is written as "ATD123", which the load step strips again.
                if ((Convert.ToInt32(modemType.SelectedValue) == 3 ||
                            Convert.ToInt32(modemType.SelectedValue) == 4) &&
                            _enableCallToDispatching) // device modem selected
                {
                    Core.Common.BytesManipulator.StringToByteArray("ATD" + modemDialNo.Text, systemData.ModemVytoceni, systemData.JazykPristroje);
                }


                // GSM and CDMA always get the fixed dial string. The APN text is wrapped into a
                // context command, so "internet" becomes AT+CGDCONT=1,"IP","internet". Other modem
                // types leave both fields as they were.
                if (Convert.ToInt32(modemType.SelectedValue) == 2 ||
                    Convert.ToInt32(modemType.SelectedValue) == 5) // GSM/CDMA modem selected
                {
                    Core.Common.BytesManipulator.StringToByteArray("ATD*99***1#", systemData.ModemVytoceni, systemData.JazykPristroje);

                    string tempStr = "AT+CGDCONT=1,\"IP\",\"" +
                    modemSpecialInitialization.Text + "\"";

                    systemData.SpecialInicializaceCele = tempStr;

                }

                // HesloCele is replaced, trimmed, only when the user changed the placeholder text.
                if (modemPassword.Text != "passwordnotchanged")
                {
                    systemData.HesloCele = modemPassword.Text.Trim();
                }

                systemData.UzivatelskeJmenoCele = modemUserName.Text.Trim();

                Core.Common.BytesManipulator.StringToByteArray(modemSMSNo.Text, systemData.CislaSMS, systemData.JazykPristroje);

                // An empty or out-of-range port text throws here.
                systemData.SWPortAlarm = Convert.ToUInt16(modemRemoteDispatchingPort.Text);

                #region RemoteDispatcing IP Address and Port
                // Converting and storing the dotted address text is left to the modem repository.
                _modemRepository.SetRemoteDispatchingIPAddress(systemData, modemRemoteDispatchingIPAddress.Text);

                #endregion

        }


        private void SetAssemblyVersionToTreeStructure(SYSTEMDATA sd, string assemblyVersion)
        {
            string[] strVersionNumbers = assemblyVersion.Split('.');

            Buffer.SetByte(sd.VerzeTelvesu, 0, Convert.ToByte(strVersionNumbers[0]));
            Buffer.SetByte(sd.VerzeTelvesu, 1, Convert.ToByte(strVersionNumbers[1]));
            Buffer.SetByte(sd.VerzeTelvesu, 2, Convert.ToByte(strVersionNumbers[2]));
            Buffer.SetByte(sd.VerzeTelvesu, 3, Convert.ToByte(strVersionNumbers[3])); 
        }
        #endregion

        #region Service window

        /// <summary>
        /// Rebuilds the grid's binding list from the window node found by
        /// GetNodeStructure(tr.Nodes, 48, 8). It keeps that node's row array in
        /// _radkyOkenServiceWindow, so that saveServiceWindowButton_Click writes into the same
        /// array.
        /// </summary>
        public void CreateServiceWindowRowsFromClass(TreeStructure tr)
        {
            _serviceWindowTimers = new BindingList<Timer>();

            // Cleared first, so when the node is missing the array stays null and the save method
            // returns without writing.
            _radkyOkenServiceWindow = null;

            int radkyOnServiceWindow = 0;

            if(Entity.TreeStructureService.GetNodeStructure(tr.Nodes, 48, 8) != null)
            {
                radkyOnServiceWindow =
                    Convert.ToInt32(((OKNODATA)Entity.TreeStructureService.GetNodeStructure(tr.Nodes, 48, 8).Tag).PocetRadkuOken);
            }

            if (Entity.TreeStructureService.GetNodeStructure(tr.Nodes, 48, 8) != null)
            {
                _radkyOkenServiceWindow =
                    ((OKNODATA)Entity.TreeStructureService.GetNodeStructure(tr.Nodes, 48, 8).Tag).RadkyOken;
            }

            // At most 8 rows are read, even when PocetRadkuOken is larger.
            for (int i = 0; i < radkyOnServiceWindow; i++)
            {
                // ServiceWindow has only 8 rows in the structure (in dat files)
                if (i >= 8)
                    break;
                //set enabled checkbox
                Image imageEnabled;

                // Bit 5 set means disabled, shown with the stop icon. Clear means enabled, shown
                // with the tick. Bit 4 works the same way for daylight saving.
                if (!Convert.ToBoolean(_radkyOkenServiceWindow[i].flags & 32))
                    imageEnabled = global::Telemetry.Properties.Resources.tick16;
                else
                    imageEnabled = global::Telemetry.Properties.Resources.stop16;

                //set daylightsaving checkbox
                Image imageDST;

                if (!Convert.ToBoolean(_radkyOkenServiceWindow[i].flags & 16))
                    imageDST = global::Telemetry.Properties.Resources.tick16;
                else
                    imageDST = global::Telemetry.Properties.Resources.stop16;
                
                // occurs name
                string occurs = occursTypeName[_radkyOkenServiceWindow[i].flags & 7];

                // add row
                _serviceWindowTimers.Add(new Timer(imageEnabled, occurs, imageDST));
            }

            // Binds the new list, loads the first row into the editors, and then builds the
            // call-to-dispatching rows from _treeStruct, the tree stored by
            // GetDeviceValuesFromTreeView.
            this.serviceWindowDataGridView.DataSource = _serviceWindowTimers;
            this.serviceWindowDataGridView.Visible = true;

            // get values from the first row
            GetServiceWindowValues(0);

            // call to disp from class
            CreateCallToDispatchingRowsFromClass(_treeStruct);
        }

        /// <summary>
        /// Writes the editor values into the row at _rowLeaveIndexServiceWindow, the last row that
        /// was left. This method must run before the grid selection moves, or the edits are lost.
        /// </summary>
        public void saveServiceWindowButton_Click()
        {
            // this is actually leave event of last selected row
            int rowIndex = _rowLeaveIndexServiceWindow;

            // if the array is still not set (we must have selected a row to do that)
            // or the array size is 0 - return
            if (_radkyOkenServiceWindow == null)
                return;
            // An empty array returns here, so no index is used.
            if (!(_radkyOkenServiceWindow.Length > 0))
                return;


            // flags: BIT 5: 0 = enabled, 1 = disabled
            // flags: BIT 4: 0 = daylight saving enabled, 1 = daylight saving disabled
            if (enabledServiceWindowCheckBox.Checked)
                _radkyOkenServiceWindow[rowIndex].flags &= 0xdf;
            else
                _radkyOkenServiceWindow[rowIndex].flags |= 32;

            // Mask 0xdf clears bit 5 and 0xef clears bit 4. A checked box stores 0, which means
            // enabled.
            if (dstServiceWindowCheckBox.Checked)
                _radkyOkenServiceWindow[rowIndex].flags &= 0xef;
            else
                _radkyOkenServiceWindow[rowIndex].flags |= 16;

            // flags: BIT 7,6: scheduler type
            _radkyOkenServiceWindow[rowIndex].flags &= Convert.ToByte(0x3f);
            // Bits 7 and 6 are cleared with 0x3f and then set from the scheduler type shifted left
            // 6. A type of 4 or more shifts to 256 or more, which Convert.ToByte rejects with
            // OverflowException.
            _radkyOkenServiceWindow[rowIndex].flags |= Convert.ToByte(_serviceWindowSchedulerType << 6);

            // flags: BIT 2,1,0: occurrence type
            _radkyOkenServiceWindow[rowIndex].flags &= Convert.ToByte(0xf8);
            // Bits 2 to 0 are cleared with 0xf8 and replaced by the low three bits of the
            // occurrence value. That value also selects how time, field and length are encoded
            // below. Values 6 and 7 match no case and update only the flags.
            _radkyOkenServiceWindow[rowIndex].flags |= Convert.ToByte(Convert.ToInt32(occursServiceWindowComboBox.SelectedValue) & 7);
            switch (Convert.ToInt32(occursServiceWindowComboBox.SelectedValue) & 7)
            {
                // yearly
                case 3:
                    // Time is seconds from midnight. For example, 13:30:15 gives 13*3600 + 30*60 +
                    // 15 = 48615.
                    _radkyOkenServiceWindow[rowIndex].time =
                        ((UInt32)(Convert.ToUInt32((hourNumericUpDown.Value))) % 24) * 3600 +
                        ((UInt32)(Convert.ToUInt32(minuteNumericUpDown.Value))) % 60 * 60 +
                        ((UInt32)(Convert.ToUInt32(secondNumericUpDown.Value))) % 60;

                    // v tomto dni mùze mít každý mìsíc jinou délku, pokud je ale vybraný 31. den okna
                    // a v daném mìsíci jsou dny pouze 28 tak je buï ignorováno a probìhne akce 1. dne v mìsíci
                    // nebo se databáze bude pokoušet každý den vyhledat 31.den v mìsíci a po nenalezení
                    // každou minutu hledat znova, což zbyteènì zatìžuje databázi
                    _radkyOkenServiceWindow[rowIndex].time %= 86400;

                    // store day
                    // if day is < 31, it is stored as DAY number => value 0-30
                    // if day is == 31, it is stored as (286-31)=255
                    if (Convert.ToInt32(dayComboBox.SelectedValue) < 31)
                        _radkyOkenServiceWindow[rowIndex].field = Convert.ToByte(Convert.ToInt32(dayComboBox.SelectedValue) % 31);
                    else
                        _radkyOkenServiceWindow[rowIndex].field = Convert.ToByte((286 - Convert.ToInt32(dayComboBox.SelectedValue)) % 256);

                    // set duration 
                    _radkyOkenServiceWindow[rowIndex].length =
                        ((UInt32)(Convert.ToUInt32(durationDayNumericUpDown.Value)) * 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationHourNumericUpDown.Value)) % 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationMinuteNumericUpDown.Value)) % 60 * 60 +
                        (UInt32)(Convert.ToUInt32(durationSecondNumericUpDown.Value)) % 60);

                    // Duration adds whole days. For example, 1 day and 2 hours give 86400 + 7200 =
                    // 93600 seconds.
                    break;

                // monthly
                case 5:
                    // For day values 0 to 30, time counts whole days from day value plus one. For
                    // example, value 0 at 06:00:00 gives 86400 + 21600 = 108000. Day 31 stores
                    // only the time of day, and field is not written in this case.
                    if (Convert.ToUInt32(dayComboBox.SelectedValue) < 31)
                        _radkyOkenServiceWindow[rowIndex].time =
                            ((UInt32)(Convert.ToUInt32((dayComboBox.SelectedValue)) % 31 + 1) * 24 * 3600 +
                            (UInt32)(Convert.ToUInt32((hourNumericUpDown.Value))) % 24 * 3600 +
                            (UInt32)(Convert.ToUInt32(minuteNumericUpDown.Value)) % 60 * 60 +
                            (UInt32)(Convert.ToUInt32(secondNumericUpDown.Value)) % 60);
                    else
                    {
                        _radkyOkenServiceWindow[rowIndex].time =
                            ((UInt32)(Convert.ToUInt32((hourNumericUpDown.Value))) % 24 * 3600 +
                            (UInt32)(Convert.ToUInt32(minuteNumericUpDown.Value)) % 60 * 60 +
                            (UInt32)(Convert.ToUInt32(secondNumericUpDown.Value)) % 60);
                    }

                    // set duration 
                    _radkyOkenServiceWindow[rowIndex].length =
                        ((UInt32)(Convert.ToUInt32(durationDayNumericUpDown.Value)) * 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationHourNumericUpDown.Value)) % 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationMinuteNumericUpDown.Value)) % 60 * 60 +
                        (UInt32)(Convert.ToUInt32(durationSecondNumericUpDown.Value)) % 60);

                    break;

                // weekly
                case 2:
                    // Time of day kept within 0 to 86399 seconds, as in the yearly case.
                    _radkyOkenServiceWindow[rowIndex].time =
                        ((UInt32)(Convert.ToUInt32(hourNumericUpDown.Value)) % 24) * 3600 +
                        ((UInt32)(Convert.ToUInt32(minuteNumericUpDown.Value)) % 60) * 60 +
                        ((UInt32)(Convert.ToUInt32(secondNumericUpDown.Value)) % 60);

                    // denì v týdnu nutno nastavit napø. 23h/pondìlí - va to je ale o 1 den !!
                    _radkyOkenServiceWindow[rowIndex].time %= 86400;

                    // set days in week
                    for (int i = 0; i < 7; i++)
                    {
                        // Checkbox weekDay_N_CheckBox maps to bit N-1 of field. For example,
                        // checking only boxes 1 and 3 leaves bits 0 and 2 set, which is 5. A
                        // checkbox that is not found leaves its bit unchanged.
                        Control[] cts = this.Controls.Find("weekDay_" + (i + 1) + "_CheckBox", true);

                        if (cts.Length > 0)
                        {
                            CheckBox weekdayCheckBox = cts[0] as CheckBox;

                            if (weekdayCheckBox != null && weekdayCheckBox.Checked)
                                // set bit to week day
                                _radkyOkenServiceWindow[rowIndex].field |= Convert.ToByte(1 << i % 7);
                            else
                                // clear bit to week day
                                _radkyOkenServiceWindow[rowIndex].field &= Convert.ToByte(255 - (1 << i % 7));
                        }
                    }

                    // set duration 
                    _radkyOkenServiceWindow[rowIndex].length =
                        ((UInt32)(Convert.ToUInt32(durationDayNumericUpDown.Value)) * 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationHourNumericUpDown.Value)) % 24 * 3600 +
                        (UInt32)(Convert.ToUInt32(durationMinuteNumericUpDown.Value)) % 60 * 60 +
                        (UInt32)(Convert.ToUInt32(durationSecondNumericUpDown.Value)) % 60);

                    break;

                // daily or hourly
                case 1:
                case 4:
                    // Daily and hourly rows store time of day. Their duration has no day part, so
                    // it stays below 86400 seconds.
                    _radkyOkenServiceWindow[rowIndex].time =
                        ((UInt32)(Convert.ToUInt32((hourNumericUpDown.Value)))) % 24 * 3600 +
                        ((UInt32)(Convert.ToUInt32(minuteNumericUpDown.Value))) % 60 * 60 +
                        ((UInt32)(Convert.ToUInt32(secondNumericUpDown.Value))) % 60;

                    _radkyOkenServiceWindow[rowIndex].time %= 86400;

                    // set duration 
                    _radkyOkenServiceWindow[rowIndex].length =
                        ((UInt32)(Convert.ToUInt32(durationHourNumericUpDown.Value))) % 24 * 3600 +
                        ((UInt32)(Convert.ToUInt32(durationMinuteNumericUpDown.Value))) % 60 * 60 +
                        ((UInt32)(Convert.ToUInt32(durationSecondNumericUpDown.Value))) % 60;
                    
                    break;

                case 0:
                    // Occurrence 0 stores only minutes and seconds, kept below 3600. Its duration
                    // also has no hour or day part.
                    _radkyOkenServiceWindow[rowIndex].time =
                        ((UInt32)(Convert.ToUInt32(minuteNumericUpDown.Value))) % 60 * 60 +
                        ((UInt32)(Convert.ToUInt32(secondNumericUpDown.Value))) % 60;

                    _radkyOkenServiceWindow[rowIndex].time %= 3600;

                    // set duration 
                    _radkyOkenServiceWindow[rowIndex].length =
                        ((UInt32)(Convert.ToUInt32(durationMinuteNumericUpDown.Value))) % 60 * 60 +
                        ((UInt32)(Convert.ToUInt32(durationSecondNumericUpDown.Value))) % 60;

                    break;
            }

            if (_radkyOkenServiceWindow[rowIndex].length < 0) _radkyOkenServiceWindow[rowIndex].length = 0;
        }

        #endregion
    }
}
