/*
 * A wizard step in which the user picks the PC serial port, IR head speed, protocol, device
 * addresses, password ID and password, and an optional encryption key file for talking to a
 * device. The constructor binds the password-ID and encryption lists. Load binds the ports and
 * protocols, restores saved settings and starts a timer that refreshes the port list. Each paint
 * re-reads the password and simple-mode state from GlobalVariables and sets colours and navigation
 * buttons to match. The test button validates the page, stores the password in GlobalVariables and
 * raises DeviceConnectionTest; SetPCConfNextButtonVisibility then decides whether the wizard may
 * move on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Telemetry.Properties;
using DAL.Protocol;
using BLL;
using GarvoTo;
using Core.Common;
using System.IO.Ports;
using Utility = Telemetry.Classes.Utility;

namespace Telemetry
{
    public partial class PCConfiguration : UserControl
    {
        #region Deklarace

        /// <summary>
        /// Delegat pro vyvolání události DeviceConnectionTest, pokud je testováno spojení s přístrojem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca">ca</param>
        public delegate void DeviceConnectionTestEventHandler(
        object sender, DeviceConnectionTestEventArgs ca);

        /// <summary>
        /// Default first address that setDefaultAddressButton_Click writes for a protocol; CTR and
        /// QMD share the value 65535, which C# enums allow.
        /// </summary>
        private enum ProtocolDefaultAddress1
        {
            Pelmelio = 0,
            Modbus = 248,
            CTR = 65535,
            QMD = 65535,
            DLMS = 0,
            RMG_M900 = 0
        }

        /// <summary>
        /// Default second address; every member is 0, so any choice here writes "0", inside the
        /// 0–255 range the second-address validator accepts.
        /// </summary>
        private enum ProtocolDefaultAddress2
        {
            Pelmelio = 0,
            Modbus = 0,
            CTR = 0,
            QMD = 0,
            DLMS = 0,
            RMG_M900 = 0       
        }

        /// <summary>
        /// Kept between clicks so the same password dialog is reused; a new one is built only after
        /// it has been disposed.
        /// </summary>
        private GetPasswordForm _filePasswordForm;
        /// <summary>
        /// Copy of GlobalVariables.IsSimpleMode, refreshed on each paint and read by
        /// SetPCConfNextButtonVisibility.
        /// </summary>
        private bool _isChecked;
        /// <summary>
        /// Key arrays read from the last key file opened through addKeysButton_Click; null until a
        /// file has loaded.
        /// </summary>
        private byte[][] _kryptovaciKlice;
        /// <summary>
        /// Backing delegate for DeviceConnectionTest, changed only through the compare-exchange
        /// loops in the event accessors.
        /// </summary>
        private DeviceConnectionTestEventHandler ea;

        #endregion


        #region Atributy

        private bool _viewable = true;
        /// <summary>
        /// Frame colour drawn by OnPaint; the Paint handler swaps it between the simple-mode and
        /// normal colours.
        /// </summary>
        private Color _borderColor = Color.FromArgb(228, 170, 63);

        #endregion


        private ProtocolRepository _protocolRepository = new ProtocolRepository();


        /// <summary>
        /// InitializeComponent has to run first, since every later step touches the controls it
        /// creates.
        /// </summary>
        public PCConfiguration()
        {
            InitializeComponent();
            // Mono sizes an AutoSize GroupBox from its Dock=Fill child's bounds plus its font height, so
            // each layout pass grew the boxes: there the inner tables keep their own size, the outer one
            // shrinks back to them and the page scrolls in a narrow window.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                tableLayoutPanel1.Dock = tableLayoutPanel3.Dock = tableLayoutPanel5.Dock = DockStyle.None;
                tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                pcSerialPortConfigurationTabPage.AutoScroll = true;
            }
            // Double buffering with user paint keeps the frame drawn in OnPaint from flickering
            // when the control repaints.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // The password and encryption lists are bound here, ahead of Load, so the Paint
            // handler and properties can select values in them straight away.
            GetPasswordTypes();
            GetEncryptionMode();
        }

        private void PCConfiguration_Load(object sender, EventArgs e)
        {
            // Fills the host container, matching what the Viewable setter does when the page is
            // shown again.
            Dock = DockStyle.Fill;

            //Naplnění combo boxu "Port" seznamem dostupných sériových portů.
            string[] ports = SerialPort.GetPortNames();
            // Binding the array makes each port name both shown text and selected item, which
            // portsTimer_Tick relies on when it restores the choice by text.
            comPort.DataSource = ports;

            // Polls the port list every 5000 ms, i.e. every 5 s, so a plugged or removed adapter
            // shows up without reopening the page.
            timer1.Interval = 5000;
            timer1.Enabled = true;
            timer1.Start();
            // Protocols have to be bound before LoadAppSettings, otherwise the saved protocol
            // value has no item to select.
            GetProtocolsValue();
            LoadAppSettings();
            wizardBar1.SetWizardBarProperties(WizardStepName.PCConfiguration);

            // Runs last so the translated texts overwrite the designer texts and the lists are
            // rebound with localized names, keeping current selections.
            ChangeResourcesPCConfiguration();
        }

        private void LoadAppSettings()
        {
            com_IR_HeadSpeed.Text = Settings.Default.ComSpeed;
            // Mono saves a setting still at its default as an empty value: the box then takes the default.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT && com_IR_HeadSpeed.SelectedIndex == -1)
                com_IR_HeadSpeed.Text = (string)Settings.Default.Properties["ComSpeed"].DefaultValue;

            // "-1" is what ProtocolValue returns when nothing was selected, so it is handled like
            // a missing setting and the value 0 is selected instead.
            if (string.IsNullOrEmpty(Settings.Default.ComProtocol) ||
                Settings.Default.ComProtocol == "-1")
                comProtocol.SelectedValue = 0;
            else
                ProtocolValue = Settings.Default.ComProtocol;     // the list's values are ints, the setting is text

            // Works only because Load bound the port list beforehand; a saved port that is no
            // longer present leaves the box without a match.
            ComPortValue = Settings.Default.ComPort;
            comAddress1.Text = Settings.Default.ComAddress1;
            comAddress2.Text = Settings.Default.ComAddress2;
        }

        private void PCConfiguration_Paint(object sender, PaintEventArgs e)
        {
            // Re-selected from GlobalVariables on every paint, so a password ID or password
            // changed on another page appears here the next time this control draws.
            passwordID.SelectedValue = Convert.ToInt32(GlobalVariables.passwordID);
            devicePassword.Text = GlobalVariables.passwordValue;
            _isChecked = GlobalVariables.IsSimpleMode;

            // Simple mode uses the blue colours, normal mode the orange ones that _borderColor and
            // the designer header start with.
            if (_isChecked)
            {
                BorderColorValue = Color.FromArgb(118, 160, 210);
                headerStrip1.StartHeaderColor = Color.FromArgb(118, 160, 210);
                headerStrip1.EndHeaderColor = Color.FromArgb(167, 186, 209);
            }
            else
            {
                BorderColorValue = Color.FromArgb(228, 170, 63);
                headerStrip1.StartHeaderColor = Color.FromArgb(228, 170, 63);
                headerStrip1.EndHeaderColor = Color.FromArgb(216, 191, 144);
            }

            // The control must sit on a MainForm; the cast throws if the parent form is of another
            // type or missing.
            Settings.Default.isTreeStruct = ((MainForm)ParentForm).ExistTreeStruct;

            wizardBar1.Visible = _isChecked;

            navigationBar1.Visible = _isChecked;
            navigationBar1.SaveButtonVisibility = false;
            navigationBar1.SaveToFileButtonVisibility = false;

            // Next is shown only when the last connection test succeeded and the wizard is in
            // simple mode; otherwise it stays hidden.
            if (Settings.Default.isConnectionOK)
                navigationBar1.NextButtonVisibility = _isChecked;
            else
                navigationBar1.NextButtonVisibility = false;

            navigationBar1.BackButtonVisibility = _isChecked;

            simpleDeviceSettingToolStripLabel.Visible = _isChecked;

            // Exactly one header label shows: the wizard step caption in simple mode, the plain
            // page caption otherwise.
            pcConfigurationToolStripLabel.Visible = !_isChecked;
        }



        /// <summary>
        /// base.OnPaint raises the Paint event first, so the handler has already set _borderColor
        /// before the one-pixel frame is drawn here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var _hDC = Handle;
            var _hRgn = IntPtr.Zero;
            // The flag value is passed to GetDCEx unchanged.
            var _flags = 0x403;

            // Mono has no User32.dll: there the frame drawn through GetDCEx is left out.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            var hDC = GetDCEx(_hDC, _hRgn, _flags);

            using (var g = System.Drawing.Graphics.FromHdc(hDC))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges inside the window; a
                // 973×637 control gets a rectangle reaching 972×636.
                var outline = new System.Drawing.Rectangle(0, 0, (Width - 1), (Height - 1));
                var p = new System.Drawing.Pen(_borderColor, 1);
                g.DrawRectangle(p, outline);
            }

            // Each device context taken from GetDCEx is handed back here after the Graphics built
            // on it has been disposed.
            ReleaseDC(_hDC, hDC);
        }



        #region Vlastnosti

        /// <summary>
        /// Hiding also moves the control to the origin and shrinks it to 100×100; showing it again
        /// docks it to fill the parent.
        /// </summary>
        public virtual Boolean Viewable
        {
            get { return _viewable; }
            set
            {
                _viewable = value;

                if (_viewable)
                {
                    Dock = DockStyle.Fill;
                    Visible = true;
                }
                else
                {
                    Visible = false;
                    Location = new Point(0, 0);
                    Size = new Size(100, 100);
                }
            }
        }

        /// <summary>
        /// Only stores the colour; nothing redraws until the next paint, when OnPaint uses it.
        /// </summary>
        public Color BorderColorValue
        {
            get { return _borderColor; }

            set { _borderColor = value; }
        }

        #region 3. ZÁLOŽKA

        /// <summary>
        /// Vlastnost pro komunikační port
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String ComPortValue
        {
            get { return comPort.Text; }
            set { comPort.Text = value; }
        }

        /// <summary>
        /// Vlastnost pro komunikační rychlost
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String IR_HeadSpeedValue
        {
            get { return com_IR_HeadSpeed.Text; }
            set { com_IR_HeadSpeed.Text = value; }
        }

        /// <summary>
        /// Vlastnost pro protokol rozhrani
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String ProtocolValue
        {
            get
            {
                // No selection gives "-1", which LoadAppSettings treats as "no saved protocol".
                if (comProtocol.SelectedValue != null)
                    return comProtocol.SelectedValue.ToString();
                else
                    return ("-1");
            }
            set
            {
                // Convert.ToInt32 throws on text that is not a number, such as an empty string, so
                // callers check for that first.
                comProtocol.SelectedValue = Convert.ToInt32(value);
            }

        }


        /// <summary>
        /// Vlastnost pro adresu1
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String Address_1_Value
        {
            get { return comAddress1.Text; }
            set { comAddress1.Text = value; }
        }

        /// <summary>
        /// Vlastnost pro adresu2
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String Address_2_Value
        {
            get { return comAddress2.Text; }
            set { comAddress2.Text = value; }
        }

        /// <summary>
        /// Vlastnost pro ID hesla
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UInt16 IDPasswordValue
        {
            get
            {
                // With no selection the unchecked cast turns -1 into 65535, the largest UInt16.
                if (passwordID.SelectedValue != null)
                    return Convert.ToUInt16(passwordID.SelectedValue);
                else
                    return unchecked((UInt16)(-1));
            }
            set
            {
                passwordID.SelectedValue = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Vlastnost pro heslo
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String DevicePasswordValue
        {
            get { return devicePassword.Text; }
            set { devicePassword.Text = value; }
        }

        /// <summary>
        /// Vlastnost pro ID klicu pro šifrování komunikace
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Byte KeyIDValue
        {
            // A null SelectedValue converts to 0, so no chosen key reads as key ID 0.
            get { return Convert.ToByte(selectEncryptionKeyComboBox.SelectedValue); }
            set { selectEncryptionKeyComboBox.SelectedValue = value; }
        }

        /// <summary>
        /// Vlastnost pro to, jestli se šifruje komunikace či nikoliv
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean EncryptCommunicationValue
        {
            get
            {
                // The bound values are 0 and 1, so 1 reads as true and 0 as false; with nothing
                // selected it reads false.
                if (encryptCommunicationComboBox.SelectedValue != null)
                    return Convert.ToBoolean(encryptCommunicationComboBox.SelectedValue);
                else return false;
            }
            // true becomes 1 and false 0, matching the values GetEncryptionMode binds.
            set { encryptCommunicationComboBox.SelectedValue = Convert.ToInt32(value); }
        }

        /// <summary>
        /// Vlastnost pro jednotlive klice pro sifrování komunikace
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Byte[][] EncryptionKeys
        {
            get { return _kryptovaciKlice; }
        }


        /// <summary>
        /// Maps the selected password ID to a key ID: 999 gives 1, 1000 gives 2, and IDs from 801
        /// to 849 fall into blocks of ten giving 3 to 7; for example 815 gives 4 and 849 gives 7.
        /// </summary>
        public byte GetKeyIDFromPasswordID()
        {
            switch (Utility.ToType<int>(passwordID.SelectedValue))
            {
                case 999:
                    return 1;
                case 1000:
                    return 2;
                default:
                    if (
                        Utility.ToType<int>(passwordID.SelectedValue) >= 801 &&
                        Utility.ToType<int>(passwordID.SelectedValue) <= 809)
                    {
                        return 3;
                    }
                    else if (Utility.ToType<int>(passwordID.SelectedValue) >= 810 &&
                        Utility.ToType<int>(passwordID.SelectedValue) <= 819)
                    {
                        return 4;
                    }
                    else if (Utility.ToType<int>(passwordID.SelectedValue) >= 820 &&
                        Utility.ToType<int>(passwordID.SelectedValue) <= 829)
                    {
                        return 5;
                    }
                    else if (Utility.ToType<int>(passwordID.SelectedValue) >= 830 &&
                        Utility.ToType<int>(passwordID.SelectedValue) <= 839)
                    {
                        return 6;
                    }
                    else if (Utility.ToType<int>(passwordID.SelectedValue) >= 840 &&
                        Utility.ToType<int>(passwordID.SelectedValue) <= 849)
                    {
                        return 7;
                    }

                    // Any other ID, such as 800 or 850, gives key ID 0.
                    return 0;
            }
        }
        #endregion
        #endregion

        #region Metody

        /// <summary>
        /// Rebinds the password groups while keeping the current selection; the value 0 is selected
        /// when nothing was chosen yet.
        /// </summary>
        private void GetPasswordTypes()
        {
            DataTable dataTable = Functions.GetPasswordGroups();

            object selected = 0;

            // The selection has to be read before the DataSource changes, because rebinding resets
            // it.
            if (passwordID.SelectedIndex != -1) { selected = passwordID.SelectedValue; }

            passwordID.DataSource = dataTable;
            passwordID.DisplayMember = "PasswordIDName";
            passwordID.ValueMember = "PasswordIDValue";
            // Set after ValueMember so the saved value is matched against the value column rather
            // than against whole rows.
            passwordID.SelectedValue = selected;
        }

        /// <summary>
        /// Custom accessors change the handler list without a lock: each pass builds a new delegate
        /// from the value just read and stores it only if ea still holds that value.
        /// </summary>
        public event DeviceConnectionTestEventHandler DeviceConnectionTest
        {
            add
            {
                var handler = ea;
                DeviceConnectionTestEventHandler prevEvent;

                do
                {
                    prevEvent = handler;
                    DeviceConnectionTestEventHandler newEvent =
                    (DeviceConnectionTestEventHandler)
                    Delegate.Combine(prevEvent, value);

                    // CompareExchange returns what ea held; if another thread changed it in the
                    // meantime the loop runs again with that newer value.
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref ea, newEvent, prevEvent);
                } while (handler != prevEvent);
            }

            remove
            {
                var handler = ea;
                DeviceConnectionTestEventHandler prevEvent;

                do
                {
                    prevEvent = handler;
                    // Removing a handler that was never added leaves the list unchanged, and the
                    // loop still ends after one pass.
                    var newEvent = (DeviceConnectionTestEventHandler)Delegate.Remove(prevEvent, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref ea, newEvent, prevEvent);
                } while (handler != prevEvent);
            }
        }

        private void GetProtocolsValue()
        {
            // The protocol list depends on the manufacturer returned by Utility.GetManufacturer,
            // so builds for different makers show different protocols.
            comProtocol.DataSource = _protocolRepository.GeProtocolsBy_OEM_version(Utility.GetManufacturer());
            comProtocol.DisplayMember = "PROTOCOLS_NAME";
            comProtocol.ValueMember = "PROTOCOLS_VALUE";
        }

        private void testConnectionButton_Click(object sender, EventArgs e)
        {
            // Nothing is stored or raised while any validator on the page reports an error.
            if (!ValidatePCConfigurationUserControl()) { return; }

            // Stored before the event is raised so listeners testing the connection read the
            // current password ID and password from GlobalVariables.
            GlobalVariables.passwordID = Convert.ToUInt16(passwordID.SelectedValue.ToString());
            GlobalVariables.passwordValue = devicePassword.Text;

            if (ea != null)
            {
                // The handler list is read from ea directly; with no subscribers the click only
                // updates GlobalVariables.
                ea(this, new DeviceConnectionTestEventArgs(
                        GlobalVariables.passwordID.ToString()));
            }
        }
        /// <summary>
        /// Called after a connection test to enable Next; in simple mode with a good connection it
        /// also hides this page and shows the parameters page.
        /// </summary>
        public void SetPCConfNextButtonVisibility()
        {
            Form parentForm = FindForm();

            Settings.Default.isTreeStruct = ((MainForm)parentForm).ExistTreeStruct;


            if (Settings.Default.isConnectionOK)
            {
                if (_isChecked)
                {
                    // Searches the whole MainForm tree; this page is hidden only when at least one
                    // control with that name is found.
                    foreach (var values in ((MainForm)parentForm).Controls.Find("parametersFromDeviceOrFile1", true))
                    {
                        var parametersFromDeviceOrFile1 = ((ParametersFromDeviceOrFile)values);
                        Viewable = false;
                        parametersFromDeviceOrFile1.Visible = true;
                    }
                }
                navigationBar1.NextButtonVisibility = true;
            }
            else
                navigationBar1.NextButtonVisibility = false;

        }

        private void setDefaultAddressButton_Click(object sender, EventArgs e)
        {
            // Writes the default address pair for the chosen protocol; for example Modbus_D200
            // gives "248" and "0", Elcor and CTR give "65535" and "0". Protocols with no case
            // leave both boxes as they are.
            switch (Convert.ToInt32(comProtocol.SelectedValue))
            {
                case (int)ProtocolSelect.DeviceTab.Modbus_D100:
                    // Format "D" writes plain decimal digits with no separators, which the
                    // digits-only validators on both address boxes accept.
                    comAddress1.Text = ((int)ProtocolDefaultAddress1.Pelmelio).ToString("D");
                    comAddress2.Text = ((int)ProtocolDefaultAddress2.Pelmelio).ToString("D");
                    break;
                case (int)ProtocolSelect.DeviceTab.Elcor:
                    comAddress1.Text = ((int)ProtocolDefaultAddress1.CTR).ToString("D");
                    comAddress2.Text = ((int)ProtocolDefaultAddress2.Pelmelio).ToString("D");
                    break;
                case (int)ProtocolSelect.DeviceTab.Modbus_D200:
                case (int)ProtocolSelect.DeviceTab.Modbus_D200plus:
                case (int)ProtocolSelect.DeviceTab.Modbus_D300:
                    comAddress1.Text = ((int)ProtocolDefaultAddress1.Modbus).ToString("D");
                    comAddress2.Text = ((int)ProtocolDefaultAddress2.Pelmelio).ToString("D");
                    break;
                case (int)ProtocolSelect.DeviceTab.CTR:
                    comAddress1.Text = ((int)ProtocolDefaultAddress1.CTR).ToString("D");
                    comAddress2.Text = ((int)ProtocolDefaultAddress2.Pelmelio).ToString("D");
                    break;
                case (int)ProtocolSelect.DeviceTab.QMD:
                    comAddress1.Text = ((int)ProtocolDefaultAddress1.Pelmelio).ToString("D");
                    comAddress2.Text = ((int)ProtocolDefaultAddress2.Pelmelio).ToString("D");
                    break;
                case (int)ProtocolSelect.DeviceTab.DLMS:
                    comAddress1.Text = ((int)ProtocolDefaultAddress1.Pelmelio).ToString("D");
                    comAddress2.Text = ((int)ProtocolDefaultAddress2.Pelmelio).ToString("D");
                    break;
            }

            // Validation runs again so error icons left by the old addresses clear once the
            // defaults are in place.
            pcConfigurationContainerValidator.Validate();
        }

        /// <summary>
        /// Událost pro aktuliazaci seznamu COM portů.
        /// </summary>
        private void portsTimer_Tick(object sender, EventArgs e)
        {
            // When nothing is selected, the boxed 0 matches no port name, so the box is left
            // without a selection.
            object selected = 0;

            if (comPort.SelectedIndex != -1) { selected = comPort.Text; }

            string[] ports = SerialPort.GetPortNames();
            // The list is rebound only when the count of ports differs from the count of items;
            // rebinding resets the selection, which the next line restores by name.
            if (ports.Length != comPort.Items.Count) { comPort.DataSource = ports; }

            comPort.SelectedItem = selected;
        }

        /// <summary>
        /// Metoda pro validaci dat v kategorii "Komunikace s PC - sériový port", když uživatel klikne na šipku vpravo
        /// </summary>
        /// <returns> vrací true nebo false</returns>
        public Boolean ValidatePCConfigurationUserControl()
        {
            // The container validator covers the tab control, so this checks every enabled
            // validator on the page at once.
            pcConfigurationContainerValidator.Validate();
            if (pcConfigurationContainerValidator.IsValid())
                return true;
            else
                return false;
        }

        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            // Next is passed on to the navigation bar only when the page is valid; Back is passed
            // on with no check.
            if (ValidatePCConfigurationUserControl())
                navigationBar1.OnClickNextButton();
        }

        private void navigationBar1_OnClickBackButton(object sender, EventArgs e)
        {
            navigationBar1.OnClickBackButton();
        }

        /// <summary>
        /// Tato metoda změní "překladové texty" s záložce PCConfiguration jako výsledek  reakce na změnu jazyka
        /// </summary>
        public void ChangeResourcesPCConfiguration()
        {
            // Each address message joins the digits-only text with the required-field text,
            // because one regular-expression validator covers both rules.
            comAddress1RegularExpressionValidator.ErrorMessage = GarvoTo.Properties.Resources.intPermittedErrorText +
                                                              GarvoTo.Properties.Resources.requiredFieldErrorText;

            comAddress2RegularExpressionValidator.ErrorMessage = GarvoTo.Properties.Resources.intPermittedErrorText +
                                                              GarvoTo.Properties.Resources.requiredFieldErrorText;

            comProtocolRequiredFieldValidator.ErrorMessage =
                GarvoTo.Properties.Resources.requiredFieldErrorText;

            comPortLabel.Text = GarvoTo.Properties.Resources.comPortLabelText;
            comProtocolLabel.Text = GarvoTo.Properties.Resources.communicationProtocolLabelText;
            comAddress1Label.Text = GarvoTo.Properties.Resources.SNastaveniSystemElcor2Adresa1;
            comAddress2Label.Text = GarvoTo.Properties.Resources.SNastaveniSystemElcor2Adresa2;
            comSpeedLabel.Text = GarvoTo.Properties.Resources.SNastaveniSystemElcor2RychlostIR;

            navigationBar1.ChangeResourcesNavigationBar();
            wizardBar1.ChangeResourcesWizardBar();

            pcSerialPortConfigurationTabPage.Text = GarvoTo.Properties.Resources.connectionFrom_PC_by_IR_head +
                                                 Utility.GetStringForTabsText();

            // Line breaks in the resource text are turned into spaces so the caption stays on one
            // header line, followed by the fixed step count 2/12.
            simpleDeviceSettingToolStripLabel.Text = GarvoTo.Properties.Resources.setupWizardTabStripButtonText.Replace("\r\n", " ") +
                                                  " - " + GarvoTo.Properties.Resources.stepText + " 2/12";

            testConnectionButton.Text = GarvoTo.Properties.Resources.testConnectionToDeviceButtonText;

            connectionSettingsGroupBox.Text = GarvoTo.Properties.Resources.connectionSettingsText;
            setDefaultAddressButton.Text = GarvoTo.Properties.Resources.setDefaultAddressText;
            devicePasswordLabel.Text = GarvoTo.Properties.Resources.passwordText;
            passwordGroupBox.Text = GarvoTo.Properties.Resources.passwordText;
            passwordIDLabel.Text = GarvoTo.Properties.Resources.passwordIDText;
            encryptCommunicationLabel.Text = GarvoTo.Properties.Resources.encryptCommunicationText;
            encryptionGroupBox.Text = GarvoTo.Properties.Resources.encryptionText;

            pcConfigurationToolStripLabel.Text = GarvoTo.Properties.Resources.connectToDeviceTabStripButtonText.Replace("\r\n", " ");


            // The lists are rebound so their display names follow the new language; both methods
            // keep the value that was selected.
            GetPasswordTypes();
            GetEncryptionMode();


        }

        private void passwordID_SelectedValueChanged(object sender, EventArgs e)
        {
            // While a DataSource is being set before ValueMember, SelectedValue can be the whole
            // DataRowView row; such values are skipped so only real IDs reach GlobalVariables.
            if (!(passwordID.SelectedValue is DataRowView))
            {
                GlobalVariables.passwordID = Convert.ToUInt16(passwordID.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Builds a two-row table for the encryption choice, value 0 for the localized "no" and 1
        /// for "yes", and keeps the current selection across rebinding.
        /// </summary>
        private void GetEncryptionMode()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("EncryptionModeName", typeof(string)));
            dataTable.Columns.Add(new DataColumn("EncryptionModeValue", typeof(int)));
            dataTable.Rows.Add(dataTable.NewRow());
            dataTable.Rows.Add(dataTable.NewRow());
            dataTable.Rows[0][0] = GarvoTo.Properties.Resources.SNe;
            dataTable.Rows[0][1] = 0;
            dataTable.Rows[1][0] = GarvoTo.Properties.Resources.SAno;
            dataTable.Rows[1][1] = 1;

            object selected = 0;

            // Read before rebinding, because setting DataSource resets the selection; 0 (no
            // encryption) is used when nothing was chosen.
            if (encryptCommunicationComboBox.SelectedIndex != -1) { selected = encryptCommunicationComboBox.SelectedValue; }

            encryptCommunicationComboBox.DataSource = dataTable;
            encryptCommunicationComboBox.DisplayMember = "EncryptionModeName";
            encryptCommunicationComboBox.ValueMember = "EncryptionModeValue";
            encryptCommunicationComboBox.SelectedValue = selected;
        }

        private void addKeysButton_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "encrypt file (*.encrypt)|*.encrypt";
            // Shares the last-folder setting with reading parameters from file, so both dialogs
            // open where the user last was.
            openFileDialog1.InitialDirectory = Settings.Default.ReadParamFromFileLastOpenFolder;
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;

            Settings.Default.ReadParamFromFileLastOpenFolder = Path.GetDirectoryName(openFileDialog1.FileName);

            MemoryStream memoryStreamKeys = FileProcessor.LoadFile(openFileDialog1.FileName);

            MemoryStream decryptedMemoryStreamKeys;

            // The file is first read without a password; only when that gives null is the user
            // asked for one.
            if ((decryptedMemoryStreamKeys = PARAM.DekryptujStream(memoryStreamKeys)) == null)
            {
                if (_filePasswordForm == null || _filePasswordForm.IsDisposed)
                {
                    _filePasswordForm = new GetPasswordForm();
                    _filePasswordForm.StartPosition = FormStartPosition.Manual;
                    // Owned by the parent form so the dialog stays on top of it.
                    _filePasswordForm.Owner = ParentForm;
                }

                if (_filePasswordForm.ShowDialog() == DialogResult.OK)
                {
                    // The second attempt uses the password held in
                    // GlobalVariables.KeysFilePasswordValue rather than a value read from the
                    // form.
                    if ((decryptedMemoryStreamKeys = PARAM.DekryptujStream(memoryStreamKeys,
                                                        GlobalVariables.KeysFilePasswordValue)) == null)
                    {
                        MessageBox.Show("Wrong password or wrong format");
                        // On a wrong password or a cancelled dialog the loaded stream is closed
                        // and the key list is left as it was.
                        memoryStreamKeys.Close();
                        return;
                    }
                }
                else { memoryStreamKeys.Close(); return; }
            }

            // GetArrayOfKeys tries the same stream without and then with the stored password, and
            // closes the stream in both outcomes.
            _kryptovaciKlice = GetArrayOfKeys(memoryStreamKeys).First();

            // The key combo box is filled from the decrypted stream, showing KeyText and returning
            // KeyID through KeyIDValue.
            DataTable keys = Utility.GetDataTableOfKeys(decryptedMemoryStreamKeys);

            selectEncryptionKeyComboBox.DataSource = keys;
            selectEncryptionKeyComboBox.DisplayMember = "KeyText";
            selectEncryptionKeyComboBox.ValueMember = "KeyID";
        }

        /// <summary>
        /// Returns an empty Maybe when neither the plain nor the password attempt yields keys; the
        /// stream passed in is closed either way and cannot be read again.
        /// </summary>
        public Maybe<Byte[][]> GetArrayOfKeys(MemoryStream fileOfKeysMemoryStream)
        {
            var arrayOfKeys = PARAM.DekryptujStreamKlicu(fileOfKeysMemoryStream);

            if (arrayOfKeys == null)
            {
                if ((arrayOfKeys = PARAM.DekryptujStreamKlicu(fileOfKeysMemoryStream, GlobalVariables.KeysFilePasswordValue)) == null)
                {
                    fileOfKeysMemoryStream.Close();
                    return new Maybe<Byte[][]>();
                }

            }
            
            fileOfKeysMemoryStream.Close();
            return new Maybe<byte[][]>(arrayOfKeys);
        }

       

        private void encryptCommunicationComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Row values seen while the list is being bound are ignored, as in
            // passwordID_SelectedValueChanged.
            if (!(encryptCommunicationComboBox.SelectedValue is DataRowView))
            {
                // Value 0 hides the key picker, its label and the add button, and turns off the
                // key validator so validation passes without a key; value 1 shows them and
                // requires a key again.
                if (Convert.ToInt32(encryptCommunicationComboBox.SelectedValue) == 0)
                {
                    selectEncryptionKeyComboBox.Visible = false;
                    selectEncryptionKeyLabel.Visible = false;
                    addKeysButton.Visible = false;
                    selectKeyRequiredFieldValidator.Enabled = false;
                }
                else
                {
                    selectEncryptionKeyComboBox.Visible = true;
                    selectEncryptionKeyLabel.Visible = true;
                    addKeysButton.Visible = true;
                    selectKeyRequiredFieldValidator.Enabled = true;
                }
            }
        }

        #region DLL

        /// <summary>
        /// Win32 call that OnPaint uses to draw its frame; it is reached only on Windows, because
        /// OnPaint returns earlier elsewhere.
        /// </summary>
        [DllImport("User32.dll")]
        internal static extern IntPtr GetDCEx(IntPtr hWnd, IntPtr hRgn, int flags);

        /// <summary>
        /// Hands back the device context taken by GetDCEx; OnPaint calls it once per frame it
        /// draws.
        /// </summary>
        [DllImport("User32.dll")]
        internal static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        #endregion

        #endregion
    }
}
