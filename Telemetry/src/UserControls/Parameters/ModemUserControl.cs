/*
 * Presents one modem's stored settings for editing and writes the edits back through
 * ModemRepository. PopulateFormFields loads the record for a consecutive number and either shows
 * the "does not exist" panel or fills the option lists and controls from the Modem entity kept in
 * _modem. PopulateClass later copies the control values back into that same entity and saves it,
 * and it does nothing until a record has been loaded. The modem type combo drives the layout:
 * modemType_SelectedValueChanged shows or hides fields and enables or disables validators for each
 * ModemType. The call-to-dispatching and send-SMS handlers update their flags and then rerun that
 * method, so the dependent fields follow. The three yes/no lists are built from two-row tables
 * with values 0 and 1, and each filler restores the earlier selection after rebinding.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static GarvoTo.PARAM;
using GarvoTo.Properties;
using BLL;
using Core.Common;
using DAL;
using Entity;

namespace Telemetry.UserControls.Parameters {
    public partial class ModemUserControl : UserControl {
        /// <summary>
        /// Single repository instance used for loading the record, the modem type and
        /// authentication lists, the internal-modem visibility flag and the final save.
        /// </summary>
        readonly ModemRepository _modemRepository = new ModemRepository();
        byte _deviceType;
        /// <summary>
        /// Mirrors the call-to-dispatching combo. It is set from the record in PopulateFormFields
        /// and by the combo's handler. It decides whether the dial number and remote dispatching
        /// fields are visible, and what PopulateClass writes for EnableCallToDispatching and
        /// DialNo.
        /// </summary>
        bool _enableCallToDispatching;
        /// <summary>
        /// Set only by the send-SMS handler and starts false. It decides whether the SMS number
        /// field is shown for the RadioVPDN and FastDataConnectionForSMSModeSupport types.
        /// </summary>
        bool _enableSendSMS;
        bool _isChecked;
        /// <summary>
        /// Entity loaded by PopulateFormFields and edited in place by PopulateClass. While it is
        /// null, PopulateClass returns without saving.
        /// </summary>
        Modem _modem;
        bool _sendSMS;

        SYSTEMDATA _systemData;

        public ModemUserControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Hidden from designer serialization so the designer never writes this read-only property
        /// into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DeviceCommunicationModemType {
            // Returns the displayed caption of the selected type, not its numeric value.
            get { return modemTypeCombo_Box.Text; }
        }

        /// <summary>
        /// GetModemInternal builds the internal-modem list before SetResources relabels the form.
        /// SetResources rebuilds the yes/no lists again, and the current selection survives each
        /// rebuild.
        /// </summary>
        private void ModemUserControl_Load(object sender, EventArgs e) {
            GetModemInternal();
            SetResources();
        }

        /// <summary>
        /// Looks up the modem by its consecutive number. If there is none, it shows only the notice
        /// panel and disables the validators. Otherwise it binds all lists first and then assigns
        /// values. Several of those assignments fire change handlers that recompute visibility, so
        /// the statement order matters.
        /// </summary>
        public void PopulateFormFields(int modemConsecutiveNo) {
            // Only the first element of the returned sequence is used when there are several.
            var modem = _modemRepository.GetModemData(modemConsecutiveNo);
            if (modem.Any()) {
                modemRemoteDispPortValidator.Enabled = true;
                modemPasswordCompareValidator.Enabled = true;
                modemRemoteDispIPAdrRegularExpressionValidator.Enabled = true;
                _modem = modem.First();
                panel1.Visible = false;
                panel1.Dock = DockStyle.Top;
                // The settings table becomes visible and the notice panel is hidden. The panel is
                // docked to the top in both branches.
                modemSettingsTableLayoutPanel.Visible = true;
            }
            else {
                // These validators are disabled because their fields are hidden; the
                // special-initialization validator is left as it was. The method returns before
                // any combo is filled or any entity is kept.
                modemRemoteDispPortValidator.Enabled = false;
                modemPasswordCompareValidator.Enabled = false;
                modemRemoteDispIPAdrRegularExpressionValidator.Enabled = false;
                panel1.Visible = true;
                panel1.Dock = DockStyle.Top;
                modemSettingsTableLayoutPanel.Visible = false;
                return;
            }
            // The lists must be bound before the SelectedValue assignments below; otherwise the
            // loaded values have no matching item to select.
            FillModemTypeCombo_Box();
            FillModemAuthenticationTypeCombo_Box();
            GetModemCallToDispatchig();
            GetModemSendSMS();

            // The guard skips selection on an empty list. Convert.ToInt32 maps false to 0 and true
            // to 1, which are the row indexes of the values 0 and 1 built by GetModemInternal.
            if(modemInternalCombo_Box.Items.Count > 0)
            modemInternalCombo_Box.SelectedIndex = Convert.ToInt32(_modem.IsInternalModem);
            modemTypeCombo_Box.Enabled = true;
            // The repository decides visibility here, overriding what the selection above might
            // have caused.
            modemInternalCombo_Box.Visible = _modemRepository.Is_Internal_Modem_Combo_Box_Visible();
            modemInternalLabel.Visible = _modemRepository.Is_Internal_Modem_Combo_Box_Visible();
            _enableCallToDispatching = _modem.EnableCallToDispatching;
            modemCallToDispatchingCombo_Box.SelectedValue = _enableCallToDispatching ? 1 : 0;

            _sendSMS = _modem.SendSMS;

            // Assigning the type fires modemType_SelectedValueChanged, which applies the field
            // layout for the loaded modem type.
            modemTypeCombo_Box.SelectedValue = _modem.TypeOfModem;
            modemPINCombo_Box.Text = _modem.PIN_Of_SIM_Card;
            // For type values 3 or 4 with dispatching calls enabled, the stored dial number is
            // shown with every "ATD" removed; for example "ATD12345" shows as "12345". In every
            // other case the box is cleared.
            if ((Convert.ToInt32(modemTypeCombo_Box.SelectedValue) == 3 || Convert.ToInt32(modemTypeCombo_Box.SelectedValue) == 4) && _enableCallToDispatching) {
                modemDialNoTextBox.Text = _modem.DialNo.Replace("ATD", string.Empty);
            } else {
                modemDialNoTextBox.Text = "";
            }
            // Both password boxes receive the same stored value, so the compare validator passes
            // until the user edits one of them.
            modemPassword.Text = _modem.Password;
            modemConfirmPassword.Text = _modem.Password;
            modemUserNameText_Box.Text = _modem.UserName;
            modemAuthenticationTypeCombo_Box.SelectedValue = _modem.Authentication;
            modemSMSNoText_Box.Text = _modem.SMSNo;
            // This fires modemSendSMS_SelectedValueChanged, which sets _enableSendSMS and reruns
            // the type layout so the SMS number follows.
            modemSendSMSCombo_Box.SelectedValue = _modem.SendSMS ? 1 : 0;
            modemRemoteDispatchingPortText_Box.Text = _modem.RemoteDispatchingPort;
            // The port error text is formatted from a resource with three arguments: the validated
            // control's name and the validator's minimum and maximum strings.
            modemRemoteDispPortValidator.ErrorMessage = string.Format(Resources.intRangeValidatorErrorText,
                                                                      modemRemoteDispPortValidator.ControlToValidate.Name,
                                                                      modemRemoteDispPortValidator.MinimumValue,
                                                                      modemRemoteDispPortValidator.MaximumValue);

            modemRemoteDispatchingIPAddressText_Box.Text = _modem.RemoteDispatchingIPAddress;
            modemRemoteDispIPAdrRegularExpressionValidator.ErrorMessage = string.Format(Resources.modemRemoteDispIPAdrErrorText,
                                                                      modemRemoteDispPortValidator.ControlToValidate.Name);

            modemSpecialInitializationText_Box.Text = _modem.SpecialInitialization;
        }

        /// <summary>
        /// Copies the control values into the loaded entity and saves it. Some fields are written
        /// only for certain modem types or when their text differs from a marker string, so
        /// untouched values keep what was loaded.
        /// </summary>
        public void PopulateClass() {
            if (_modem == null)
                return;
            // SelectedValue is cast straight to the enum types, so both combos must hold a
            // selection bound to values of those types.
            _modem.Authentication = (AuthenticationType) modemAuthenticationTypeCombo_Box.SelectedValue;
            _modem.TypeOfModem = (ModemType) modemTypeCombo_Box.SelectedValue;

            // IsInternalModem becomes true only when the type is not NotInstalled and the internal
            // combo's value is non-zero. For example, NotInstalled with internal set to 1 still
            // stores false.
            if (Convert.ToInt32(modemTypeCombo_Box.SelectedValue) == (int) ModemType.NotInstalled || Convert.ToInt32(modemInternalCombo_Box.SelectedValue) == 0)
                _modem.IsInternalModem = false;
            else
                _modem.IsInternalModem = true;

            // A value of 0 stores false; any other value stores true.
            if (Convert.ToInt32(modemSendSMSCombo_Box.SelectedValue) == 0)
                _modem.SendSMS = false;
            else
                _modem.SendSMS = true;

            // The literal "pnch" in the PIN box leaves the stored PIN unchanged; any other text,
            // including empty, replaces it.
            if (modemPINCombo_Box.Text != "pnch") {
                _modem.PIN_Of_SIM_Card = modemPINCombo_Box.Text;
            }

            if (_enableCallToDispatching) {
                _modem.EnableCallToDispatching = true;
            } else _modem.EnableCallToDispatching = false;

            // For the two fast-data types with dispatching calls enabled, the dial number is
            // stored exactly as typed, along with the special initialization text.
            if ((Convert.ToInt32(modemTypeCombo_Box.SelectedValue) == (int)ModemType.FastDataConnection || Convert.ToInt32(modemTypeCombo_Box.SelectedValue) == (int)ModemType.FastDataConnectionForSMSModeSupport) && _enableCallToDispatching) {
                _modem.DialNo = modemDialNoTextBox.Text;
                _modem.SpecialInitialization = modemSpecialInitializationText_Box.Text;
            }

            // For the two radio types, the dial number is always replaced by this fixed string,
            // and the special initialization comes from the box captioned APN. For other types,
            // neither field is touched.
            if (Convert.ToInt32(modemTypeCombo_Box.SelectedValue) == (int) ModemType.RadioAPN || Convert.ToInt32(modemTypeCombo_Box.SelectedValue) == (int) ModemType.RadioVPDN) {
                _modem.DialNo = "ATD*99***1#";
                _modem.SpecialInitialization = modemSpecialInitializationText_Box.Text;
            }

            // The literal "passwordnotchanged" keeps the stored password. Any other text is
            // trimmed and stored.
            if (modemPassword.Text != "passwordnotchanged") {
                _modem.Password = modemPassword.Text.Trim();
            }
            _modem.UserName = modemUserNameText_Box.Text.Trim();
            _modem.SMSNo = modemSMSNoText_Box.Text;
            _modem.RemoteDispatchingPort = modemRemoteDispatchingPortText_Box.Text;
            // A blank or whitespace-only address leaves the previously stored address in place.
            if (modemRemoteDispatchingIPAddressText_Box.Text.Trim() != "") {
                _modem.RemoteDispatchingIPAddress = modemRemoteDispatchingIPAddressText_Box.Text.Trim();
            }

            // Persists the whole entity. The validators are not consulted here, so callers must
            // run validation before this.
            _modemRepository.SetModemData(_modem);
        }

        /// <summary>
        /// Remembers the current selection, or 0 if nothing is selected, then rebinds the list from
        /// the repository and reselects the remembered value. DisplayMember and ValueMember are set
        /// before DataSource here.
        /// </summary>
        private void FillModemTypeCombo_Box() {

            object selValue = 0;
            // SelectedIndex -1 means no item is selected, so the default value 0 is used instead
            // of reading SelectedValue.
            if (!(modemTypeCombo_Box.SelectedIndex == -1)) {
                selValue = modemTypeCombo_Box.SelectedValue;
            }

            modemTypeCombo_Box.DisplayMember = "Name";
            modemTypeCombo_Box.ValueMember = "Value";
            modemTypeCombo_Box.DataSource = _modemRepository.GetModemTypesBySystemType();

            modemTypeCombo_Box.SelectedValue = selValue;

        }

        /// <summary>
        /// Builds a two-row table: value 0 with the SNe caption and value 1 with the SAno caption.
        /// It then rebinds while keeping the current selection. Because DataSource is assigned
        /// before ValueMember, SelectedValue can briefly be a DataRowView, which the change handler
        /// ignores.
        /// </summary>
        private void GetModemCallToDispatchig() {
            var dTable = new DataTable();
            dTable.Columns.Add(new DataColumn("ModemCallToDispatchingName", typeof(string)));
            dTable.Columns.Add(new DataColumn("ModemCallToDispatchingValue", typeof(int)));
            dTable.Rows.Add(dTable.NewRow());
            dTable.Rows.Add(dTable.NewRow());
            dTable.Rows[0][0] = Resources.SNe;
            dTable.Rows[0][1] = 0;
            dTable.Rows[1][0] = Resources.SAno;
            dTable.Rows[1][1] = 1;

            object selValue = 0;
            if (!(modemCallToDispatchingCombo_Box.SelectedIndex == -1)) {
                selValue = modemCallToDispatchingCombo_Box.SelectedValue;
            }

            modemCallToDispatchingCombo_Box.DataSource = dTable;
            modemCallToDispatchingCombo_Box.DisplayMember = "ModemCallToDispatchingName";
            modemCallToDispatchingCombo_Box.ValueMember = "ModemCallToDispatchingValue";

            // On the first call nothing was selected, so 0 selects the first row.
            modemCallToDispatchingCombo_Box.SelectedValue = selValue;
        }

        /// <summary>
        /// Same two-row table and rebinding steps as GetModemCallToDispatchig, for the
        /// internal-modem combo, which has no change handler.
        /// </summary>
        private void GetModemInternal() {
            var dTable = new DataTable();
            dTable.Columns.Add(new DataColumn("ModemInternalName", typeof(string)));
            dTable.Columns.Add(new DataColumn("ModemInternalValue", typeof(int)));
            dTable.Rows.Add(dTable.NewRow());
            dTable.Rows.Add(dTable.NewRow());
            dTable.Rows[0][0] = Resources.SNe;
            dTable.Rows[0][1] = 0;
            dTable.Rows[1][0] = Resources.SAno;
            dTable.Rows[1][1] = 1;

            object selValue = 0;
            if (!(modemInternalCombo_Box.SelectedIndex == -1)) {
                selValue = modemInternalCombo_Box.SelectedValue;
            }

            modemInternalCombo_Box.DataSource = dTable;
            modemInternalCombo_Box.DisplayMember = "ModemInternalName";
            modemInternalCombo_Box.ValueMember = "ModemInternalValue";

            modemInternalCombo_Box.SelectedValue = selValue;
        }

        /// <summary>
        /// Same two-row table and rebinding steps. Each rebind can fire
        /// modemSendSMS_SelectedValueChanged, which reruns the type layout.
        /// </summary>
        private void GetModemSendSMS() {
            var dTable = new DataTable();
            dTable.Columns.Add(new DataColumn("ModemSendSMSName", typeof(string)));
            dTable.Columns.Add(new DataColumn("ModemSendSMSValue", typeof(int)));
            dTable.Rows.Add(dTable.NewRow());
            dTable.Rows.Add(dTable.NewRow());
            dTable.Rows[0][0] = Resources.SNe;
            dTable.Rows[0][1] = 0;
            dTable.Rows[1][0] = Resources.SAno;
            dTable.Rows[1][1] = 1;

            object selValue = 0;
            if (!(modemSendSMSCombo_Box.SelectedIndex == -1)) {
                selValue = modemSendSMSCombo_Box.SelectedValue;
            }

            modemSendSMSCombo_Box.DataSource = dTable;
            modemSendSMSCombo_Box.DisplayMember = "ModemSendSMSName";
            modemSendSMSCombo_Box.ValueMember = "ModemSendSMSValue";

            modemSendSMSCombo_Box.SelectedValue = selValue;
        }

        /// <summary>
        /// Binds the authentication types returned by the repository; the table must contain the
        /// two named columns used below. The earlier selection is kept, or 0 if there was none.
        /// </summary>
        public void FillModemAuthenticationTypeCombo_Box() {
            var dt = _modemRepository.GetModemAuthenticationTypes();
            object selValue = 0;
            if (!(modemAuthenticationTypeCombo_Box.SelectedIndex == -1)) {
                selValue = modemAuthenticationTypeCombo_Box.SelectedValue;
            }
            modemAuthenticationTypeCombo_Box.DataSource = dt;
            modemAuthenticationTypeCombo_Box.DisplayMember = "ModemAuthenticationTypeName";
            modemAuthenticationTypeCombo_Box.ValueMember = "ModemAuthenticationTypeValue";
            modemAuthenticationTypeCombo_Box.SelectedValue = selValue;
        }


        /// <summary>
        /// Switches on the numeric type value and sets visibility for each field and label, plus
        /// Enabled for each validator, so hidden fields are not validated. A value that matches no
        /// case changes nothing. The two flags make some fields conditional.
        /// </summary>
        private void modemType_SelectedValueChanged(object sender, EventArgs e) {
            switch (Convert.ToInt32(((CustomComboBox) sender).SelectedValue)) {
                // Not installed: every field except the type combo is hidden, and all four
                // validators are disabled.
                case (int) ModemType.NotInstalled:
                    modemDialNoTextBox.Visible = false;
                    modemDialNoLabel.Visible = false;
                    modemCallToDispatchingCombo_Box.Visible = false;
                    modemCallToDispatchingLabel.Visible = false;
                    modemAuthenticationTypeCombo_Box.Visible = false;
                    modemAuthenticationTypeLabel.Visible = false;
                    modemUserNameText_Box.Visible = false;
                    modemUserNameLabel.Visible = false;
                    modemRemoteDispatchingPortText_Box.Visible = false;
                    modemRemoteDispPortValidator.Enabled = false;
                    modemRemoteDispatchingLabel.Visible = false;
                    modemRemoteDispatchingPortLabel.Visible = false;
                    modemRemoteDispatchingIPAddressText_Box.Visible = false;
                    modemRemoteDispIPAdrRegularExpressionValidator.Enabled = false;
                    modemInternalCombo_Box.Visible = false;
                    modemInternalLabel.Visible = false;
                    modemPINCombo_Box.Visible = false;
                    modemPINLabel.Visible = false;
                    modemSMSNoText_Box.Visible = false;
                    modemSMSNoLabel.Visible = false;
                    modemSendSMSCombo_Box.Visible = false;
                    modemSendSMSLabel.Visible = false;
                    modemSpecialInitializationText_Box.Visible = false;
                    modemSpecialInitializationLabel.Visible = false;
                    modemSpecialInitializationCustomValidator.Enabled = false;
                    modemPassword.Visible = false;
                    modemPasswordLabel.Visible = false;
                    modemConfirmPassword.Visible = false;
                    modemConfirmPasswordLabel.Visible = false;
                    modemPasswordCompareValidator.Enabled = false;
                    break;

                // VPDN radio: authentication, user name, PIN, password pair, APN, call and
                // send-SMS options are shown. The SMS number follows _enableSendSMS, and the
                // remote dispatching address and port follow _enableCallToDispatching, along with
                // their validators.
                case (int)ModemType.RadioVPDN:
                    modemDialNoTextBox.Visible = false;
                    modemDialNoLabel.Visible = false;
                    modemAuthenticationTypeCombo_Box.Visible = true;
                    modemAuthenticationTypeLabel.Visible = true;
                    modemUserNameText_Box.Visible = true;
                    modemUserNameLabel.Visible = true;
                    modemPINCombo_Box.Visible = true;
                    modemPINLabel.Visible = true;
                    modemCallToDispatchingCombo_Box.Visible = true;
                    modemCallToDispatchingLabel.Visible = true;
                    modemInternalCombo_Box.Visible = _modemRepository.Is_Internal_Modem_Combo_Box_Visible();
                    modemInternalLabel.Visible = _modemRepository.Is_Internal_Modem_Combo_Box_Visible();
                    modemSMSNoText_Box.Visible = _enableSendSMS;
                    modemSMSNoLabel.Visible = _enableSendSMS;
                    modemSendSMSCombo_Box.Visible = true;
                    modemSendSMSLabel.Visible = true;
                    modemPassword.Visible = true;
                    modemPasswordLabel.Visible = true;
                    modemConfirmPassword.Visible = true;
                    modemConfirmPasswordLabel.Visible = true;
                    modemPasswordCompareValidator.Enabled = true;
                    modemSpecialInitializationText_Box.Visible = true;
                    modemSpecialInitializationLabel.Visible = true;
                    modemSpecialInitializationCustomValidator.Enabled = true;
                    modemRemoteDispatchingPortText_Box.Visible = _enableCallToDispatching;
                    modemRemoteDispPortValidator.Enabled = _enableCallToDispatching;
                    modemRemoteDispatchingPortLabel.Visible = _enableCallToDispatching;
                    modemRemoteDispatchingLabel.Visible = _enableCallToDispatching;
                    modemRemoteDispatchingIPAddressText_Box.Visible = _enableCallToDispatching;
                    modemRemoteDispIPAdrRegularExpressionValidator.Enabled = _enableCallToDispatching;
                    break;

                // Fast data: only PIN, call-to-dispatching, internal modem and, when calls are
                // enabled, the dial number remain. SMS, credentials, APN and remote dispatching
                // are hidden, and their validators are disabled.
                case (int) ModemType.FastDataConnection:
                    modemDialNoTextBox.Visible = _enableCallToDispatching;
                    modemDialNoLabel.Visible = _enableCallToDispatching;
                    modemAuthenticationTypeCombo_Box.Visible = false;
                    modemAuthenticationTypeLabel.Visible = false;
                    modemUserNameText_Box.Visible = false;
                    modemUserNameLabel.Visible = false;
                    modemPINCombo_Box.Visible = true;
                    modemPINLabel.Visible = true;
                    modemSMSNoText_Box.Visible = false;
                    modemSMSNoLabel.Visible = false;
                    modemSendSMSCombo_Box.Visible = false;
                    modemSendSMSLabel.Visible = false;
                    modemCallToDispatchingCombo_Box.Visible = true;
                    modemCallToDispatchingLabel.Visible = true;
                    modemInternalCombo_Box.Visible = _modemRepository.Is_Internal_Modem_Combo_Box_Visible();
                    modemInternalLabel.Visible = _modemRepository.Is_Internal_Modem_Combo_Box_Visible();
                    modemPassword.Visible = false;
                    modemPasswordLabel.Visible = false;
                    modemPasswordCompareValidator.Enabled = false;
                    modemConfirmPassword.Visible = false;
                    modemConfirmPasswordLabel.Visible = false;
                    modemSpecialInitializationText_Box.Visible = false;
                    modemSpecialInitializationLabel.Visible = false;
                    modemSpecialInitializationCustomValidator.Enabled = false;
                    modemRemoteDispatchingPortText_Box.Visible = false;
                    modemRemoteDispatchingPortLabel.Visible = false;
                    modemRemoteDispPortValidator.Enabled = false;
                    modemRemoteDispatchingLabel.Visible = false;
                    modemRemoteDispatchingIPAddressText_Box.Visible = false;
                    modemRemoteDispIPAdrRegularExpressionValidator.Enabled = false;
                    break;

                // Same layout as FastDataConnection, except the send-SMS option is shown and the
                // SMS number follows _enableSendSMS.
                case (int) ModemType.FastDataConnectionForSMSModeSupport:
                    modemDialNoTextBox.Visible = _enableCallToDispatching;
                    modemDialNoLabel.Visible = _enableCallToDispatching;
                    modemAuthenticationTypeCombo_Box.Visible = false;
                    modemAuthenticationTypeLabel.Visible = false;
                    modemUserNameText_Box.Visible = false;
                    modemUserNameLabel.Visible = false;
                    modemPINCombo_Box.Visible = true;
                    modemPINLabel.Visible = true;
                    modemSMSNoText_Box.Visible = _enableSendSMS;
                    modemSMSNoLabel.Visible = _enableSendSMS;
                    modemSendSMSCombo_Box.Visible = true;
                    modemSendSMSLabel.Visible = true;
                    modemInternalCombo_Box.Visible = _modemRepository.Is_Internal_Modem_Combo_Box_Visible();
                    modemInternalLabel.Visible = _modemRepository.Is_Internal_Modem_Combo_Box_Visible();
                    modemPassword.Visible = false;
                    modemPasswordLabel.Visible = false;
                    modemConfirmPassword.Visible = false;
                    modemConfirmPasswordLabel.Visible = false;
                    modemPasswordCompareValidator.Enabled = false;
                    modemSpecialInitializationText_Box.Visible = false;
                    modemSpecialInitializationCustomValidator.Enabled = false;
                    modemSpecialInitializationLabel.Visible = false;
                    modemCallToDispatchingCombo_Box.Visible = true;
                    modemCallToDispatchingLabel.Visible = true;

                    modemRemoteDispatchingPortText_Box.Visible = false;
                    modemRemoteDispPortValidator.Enabled = false;
                    modemRemoteDispatchingPortLabel.Visible = false;
                    modemRemoteDispatchingLabel.Visible = false;
                    modemRemoteDispatchingIPAddressText_Box.Visible = false;
                    modemRemoteDispIPAdrRegularExpressionValidator.Enabled = false;
                    break;

                // APN radio: same as RadioVPDN except that the send-SMS option and SMS number are
                // always hidden.
                case (int) ModemType.RadioAPN:
                    modemDialNoTextBox.Visible = false;
                    modemDialNoLabel.Visible = false;
                    modemAuthenticationTypeCombo_Box.Visible = true;
                    modemAuthenticationTypeLabel.Visible = true;
                    modemUserNameText_Box.Visible = true;
                    modemUserNameLabel.Visible = true;
                    modemPINCombo_Box.Visible = true;
                    modemPINLabel.Visible = true;
                    modemSMSNoText_Box.Visible = false;
                    modemSMSNoLabel.Visible = false;
                    modemCallToDispatchingCombo_Box.Visible = true;
                    modemCallToDispatchingLabel.Visible = true;
                    modemSendSMSCombo_Box.Visible = false;
                    modemSendSMSLabel.Visible = false;
                    modemInternalCombo_Box.Visible = _modemRepository.Is_Internal_Modem_Combo_Box_Visible();
                    modemInternalLabel.Visible = _modemRepository.Is_Internal_Modem_Combo_Box_Visible();
                    modemPassword.Visible = true;
                    modemPasswordLabel.Visible = true;
                    modemConfirmPassword.Visible = true;
                    modemConfirmPasswordLabel.Visible = true;
                    modemPasswordCompareValidator.Enabled = true;
                    modemSpecialInitializationText_Box.Visible = true;
                    modemSpecialInitializationCustomValidator.Enabled = true;
                    modemSpecialInitializationLabel.Visible = true;
                    modemRemoteDispatchingPortText_Box.Visible = _enableCallToDispatching;
                    modemRemoteDispPortValidator.Enabled = _enableCallToDispatching;
                    modemRemoteDispatchingPortLabel.Visible = _enableCallToDispatching;
                    modemRemoteDispatchingLabel.Visible = _enableCallToDispatching;
                    modemRemoteDispatchingIPAddressText_Box.Visible = _enableCallToDispatching;
                    modemRemoteDispIPAdrRegularExpressionValidator.Enabled = _enableCallToDispatching;
                    break;
            }
        }

        /// <summary>
        /// The DataRowView check skips the events fired while the list is being rebound. Value 0
        /// disables dispatching calls and any other value enables them. The layout is then
        /// recomputed with the type combo as sender, since the type handler reads its value from
        /// the sender and never uses the event args.
        /// </summary>
        private void modemCallToDispatching_SelectedValueChanged(object sender, EventArgs e) {
            if (!(modemCallToDispatchingCombo_Box.SelectedValue is DataRowView)) {
                if (Convert.ToInt32(modemCallToDispatchingCombo_Box.SelectedValue) == 0) {
                    _enableCallToDispatching = false;
                    modemType_SelectedValueChanged(modemTypeCombo_Box, null);
                }
                else {
                    _enableCallToDispatching = true;
                    modemType_SelectedValueChanged(modemTypeCombo_Box, null);
                }
            }
        }

        /// <summary>
        /// Same pattern as the call-to-dispatching handler: rows seen during rebinding are ignored,
        /// 0 clears _enableSendSMS and any other value sets it, and then the type layout is rerun.
        /// </summary>
        private void modemSendSMS_SelectedValueChanged(object sender, EventArgs e) {
            if (!(modemSendSMSCombo_Box.SelectedValue is DataRowView)) {
                if (Convert.ToInt32(modemSendSMSCombo_Box.SelectedValue) == 0) {
                    _enableSendSMS = false;

                    modemType_SelectedValueChanged(modemTypeCombo_Box, null);
                }
                else {
                    _enableSendSMS = true;

                    modemType_SelectedValueChanged(modemTypeCombo_Box, null);
                }
            }
        }

        private void InternalModemVisibility() {
            if (_deviceType == 112 || _deviceType == 117) {
                modemInternalCombo_Box.Visible = true;
                modemInternalLabel.Visible = true;
            }
            else {
                modemInternalCombo_Box.Visible = false;
                modemInternalLabel.Visible = false;
            }
        }

        /// <summary>
        /// Replaces the label captions with resource strings, then rebuilds the yes/no lists so
        /// their captions come from the current resources. The current selections are kept through
        /// each rebuild.
        /// </summary>
        public void SetResources() {
            modemAuthenticationTypeLabel.Text = Resources.authenticationText;
            modemCallToDispatchingLabel.Text = Resources.callToDispatchingText;
            modemPasswordLabel.Text = Resources.passwordText;
            modemConfirmPasswordLabel.Text = Resources.passwordConfirmText;
            modemRemoteDispatchingLabel.Text = Resources.remoteDispatchingText;
            modemUserNameLabel.Text = Resources.userNameText;
            modemSMSNoLabel.Text = Resources.smsNoText;
            modemSendSMSLabel.Text = Resources.sendSMSText;
            modemDialNoLabel.Text = Resources.dialNoText;
            GetModemSendSMS();
            GetModemCallToDispatchig();
            GetModemInternal();
            if (_systemData != null)
                FillModemTypeCombo_Box();
        }

        /// <summary>
        /// Marks the special initialization text invalid when it contains a double quote anywhere;
        /// for example, ab"c fails and abc passes. The validator's error message is replaced on
        /// every run.
        /// </summary>
        private void customValidator1_Validating(object sender, Genghis.Windows.Forms.CustomValidator.ValidationCancelEventArgs e) {
            if (modemSpecialInitializationText_Box.Text.IndexOf('"') >= 0) {
                e.Valid = false;
            }
            else {
                e.Valid = true;
            }
            ((Genghis.Windows.Forms.CustomValidator)sender).ErrorMessage = "Double quotes are permitted!";
        }
    }
}
