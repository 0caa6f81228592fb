using GarvoTo;
using BLL;
using Core.Common;

namespace Telemetry
{
    partial class PCConfiguration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PCConfiguration));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.customTabControl1 = new VBCustomTabControl.CustomTabControl();
            this.pcSerialPortConfigurationTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.connectionSettingsGroupBox = new CustomGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.comAddress2Label = new TransparentLabel();
            this.comAddress1Label = new TransparentLabel();
            this.comPortLabel = new TransparentLabel();
            this.comPort = new CustomComboBox();
            this.comProtocol = new CustomComboBox();
            this.comAddress1 = new CustomTextBox();
            this.comSpeedLabel = new TransparentLabel();
            this.comProtocolLabel = new TransparentLabel();
            this.comAddress2 = new CustomTextBox();
            this.setDefaultAddressButton = new Glass.GlassButton();
            this.com_IR_HeadSpeed = new CustomComboBox();
            this.passwordGroupBox = new CustomGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.passwordIDLabel = new TransparentLabel();
            this.devicePasswordLabel = new TransparentLabel();
            this.passwordID = new CustomComboBox();
            this.devicePassword = new CustomTextBox();
            this.encryptionGroupBox = new CustomGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.selectEncryptionKeyLabel = new TransparentLabel();
            this.encryptCommunicationLabel = new TransparentLabel();
            this.encryptCommunicationComboBox = new CustomComboBox();
            this.addKeysButton = new Glass.GlassButton();
            this.selectEncryptionKeyComboBox = new System.Windows.Forms.ComboBox();
            this.testConnectionButton = new Glass.GlassButton();
            this.navigationBar1 = new NavigationBar();
            this.wizardBar1 = new WizardBar();
            this.headerStrip1 = new HeaderStrip();
            this.simpleDeviceSettingToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.pcConfigurationToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.comAddress1RegularExpressionValidator = new Genghis.Windows.Forms.RegularExpressionValidator();
            this.comAddress2RegularExpressionValidator = new Genghis.Windows.Forms.RegularExpressionValidator();
            this.pcConfigurationContainerValidator = new Genghis.Windows.Forms.ContainerValidator();
            this.comProtocolRequiredFieldValidator = new Genghis.Windows.Forms.RequiredFieldValidator();
            this.ComSpeedRequiredFieldValidator = new Genghis.Windows.Forms.RequiredFieldValidator();
            this.serialPortRequiredFieldValidator = new Genghis.Windows.Forms.RequiredFieldValidator();
            this.selectKeyRequiredFieldValidator = new Genghis.Windows.Forms.RequiredFieldValidator();
            this.comAddress2RangeValidator = new Genghis.Windows.Forms.RangeValidator();
            this.customTabControl1.SuspendLayout();
            this.pcSerialPortConfigurationTabPage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.connectionSettingsGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.passwordGroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.encryptionGroupBox.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.headerStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comAddress1RegularExpressionValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comAddress2RegularExpressionValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcConfigurationContainerValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comProtocolRequiredFieldValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComSpeedRequiredFieldValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialPortRequiredFieldValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectKeyRequiredFieldValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comAddress2RangeValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.portsTimer_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.pcSerialPortConfigurationTabPage);
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.customTabControl1.ItemSize = new System.Drawing.Size(0, 17);
            this.customTabControl1.Location = new System.Drawing.Point(0, 26);
            this.customTabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.Padding = new System.Drawing.Point(9, 0);
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(762, 559);
            this.customTabControl1.TabIndex = 3;
            // 
            // pcSerialPortConfigurationTabPage
            // 
            this.pcSerialPortConfigurationTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.pcSerialPortConfigurationTabPage.Controls.Add(this.tableLayoutPanel2);
            this.pcSerialPortConfigurationTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.pcSerialPortConfigurationTabPage.Location = new System.Drawing.Point(4, 21);
            this.pcSerialPortConfigurationTabPage.Margin = new System.Windows.Forms.Padding(2);
            this.pcSerialPortConfigurationTabPage.Name = "pcSerialPortConfigurationTabPage";
            this.pcSerialPortConfigurationTabPage.Padding = new System.Windows.Forms.Padding(2);
            this.pcSerialPortConfigurationTabPage.Size = new System.Drawing.Size(754, 534);
            this.pcSerialPortConfigurationTabPage.TabIndex = 1;
            this.pcSerialPortConfigurationTabPage.Text = "Communication from PC by IR head";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.connectionSettingsGroupBox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.passwordGroupBox, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.encryptionGroupBox, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.testConnectionButton, 0, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(11, 12);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(664, 521);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // connectionSettingsGroupBox
            // 
            this.connectionSettingsGroupBox.AutoSize = true;
            this.connectionSettingsGroupBox.BorderColor = System.Drawing.Color.Black;
            this.connectionSettingsGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.connectionSettingsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.connectionSettingsGroupBox.Location = new System.Drawing.Point(2, 2);
            this.connectionSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.connectionSettingsGroupBox.Name = "connectionSettingsGroupBox";
            this.connectionSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.connectionSettingsGroupBox.Size = new System.Drawing.Size(660, 168);
            this.connectionSettingsGroupBox.TabIndex = 0;
            this.connectionSettingsGroupBox.TabStop = false;
            this.connectionSettingsGroupBox.Text = "Connection settings";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.comAddress2Label, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.comAddress1Label, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.comPortLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comPort, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comProtocol, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comAddress1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.comSpeedLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comProtocolLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.comAddress2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.setDefaultAddressButton, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.com_IR_HeadSpeed, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(656, 148);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // comAddress2Label
            // 
            this.comAddress2Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.comAddress2Label.AutoSize = true;
            this.comAddress2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.comAddress2Label.ForeColor = System.Drawing.Color.Black;
            this.comAddress2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comAddress2Label.Location = new System.Drawing.Point(131, 124);
            this.comAddress2Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.comAddress2Label.Name = "comAddress2Label";
            this.comAddress2Label.Size = new System.Drawing.Size(163, 16);
            this.comAddress2Label.TabIndex = 70;
            this.comAddress2Label.Text = "Communication address 2";
            // 
            // comAddress1Label
            // 
            this.comAddress1Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.comAddress1Label.AutoSize = true;
            this.comAddress1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.comAddress1Label.ForeColor = System.Drawing.Color.Black;
            this.comAddress1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comAddress1Label.Location = new System.Drawing.Point(131, 94);
            this.comAddress1Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.comAddress1Label.Name = "comAddress1Label";
            this.comAddress1Label.Size = new System.Drawing.Size(163, 16);
            this.comAddress1Label.TabIndex = 68;
            this.comAddress1Label.Text = "Communication address 1";
            // 
            // comPortLabel
            // 
            this.comPortLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.comPortLabel.AutoSize = true;
            this.comPortLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.comPortLabel.ForeColor = System.Drawing.Color.Black;
            this.comPortLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comPortLabel.Location = new System.Drawing.Point(91, 8);
            this.comPortLabel.Name = "comPortLabel";
            this.comPortLabel.Size = new System.Drawing.Size(202, 16);
            this.comPortLabel.TabIndex = 62;
            this.comPortLabel.Text = "Communication Serial  port of PC";
            // 
            // comPort
            // 
            this.comPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.comPort.ForeColor = System.Drawing.Color.Black;
            this.comPort.FormattingEnabled = true;
            this.comPort.Location = new System.Drawing.Point(298, 4);
            this.comPort.Margin = new System.Windows.Forms.Padding(2);
            this.comPort.Name = "comPort";
            this.comPort.Size = new System.Drawing.Size(199, 24);
            this.comPort.TabIndex = 1;
            // 
            // comProtocol
            // 
            this.comProtocol.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comProtocol.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.comProtocol.ForeColor = System.Drawing.Color.Black;
            this.comProtocol.FormattingEnabled = true;
            this.comProtocol.Location = new System.Drawing.Point(298, 60);
            this.comProtocol.Margin = new System.Windows.Forms.Padding(2);
            this.comProtocol.Name = "comProtocol";
            this.comProtocol.Size = new System.Drawing.Size(199, 24);
            this.comProtocol.TabIndex = 3;
            // 
            // comAddress1
            // 
            this.comAddress1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comAddress1.BackColor = System.Drawing.Color.White;
            this.comAddress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.comAddress1.ForeColor = System.Drawing.Color.Black;
            this.comAddress1.Location = new System.Drawing.Point(298, 91);
            this.comAddress1.Margin = new System.Windows.Forms.Padding(2);
            this.comAddress1.Name = "comAddress1";
            this.comAddress1.Size = new System.Drawing.Size(199, 23);
            this.comAddress1.TabIndex = 4;
            // 
            // comSpeedLabel
            // 
            this.comSpeedLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.comSpeedLabel.AutoSize = true;
            this.comSpeedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.comSpeedLabel.ForeColor = System.Drawing.Color.Black;
            this.comSpeedLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comSpeedLabel.Location = new System.Drawing.Point(88, 36);
            this.comSpeedLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.comSpeedLabel.Name = "comSpeedLabel";
            this.comSpeedLabel.Size = new System.Drawing.Size(206, 16);
            this.comSpeedLabel.TabIndex = 66;
            this.comSpeedLabel.Text = "Communication speed of IR head";
            // 
            // comProtocolLabel
            // 
            this.comProtocolLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.comProtocolLabel.AutoSize = true;
            this.comProtocolLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.comProtocolLabel.ForeColor = System.Drawing.Color.Black;
            this.comProtocolLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comProtocolLabel.Location = new System.Drawing.Point(142, 64);
            this.comProtocolLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.comProtocolLabel.Name = "comProtocolLabel";
            this.comProtocolLabel.Size = new System.Drawing.Size(152, 16);
            this.comProtocolLabel.TabIndex = 67;
            this.comProtocolLabel.Text = "Communication protocol";
            // 
            // comAddress2
            // 
            this.comAddress2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comAddress2.BackColor = System.Drawing.Color.White;
            this.comAddress2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.comAddress2.ForeColor = System.Drawing.Color.Black;
            this.comAddress2.Location = new System.Drawing.Point(298, 121);
            this.comAddress2.Margin = new System.Windows.Forms.Padding(2);
            this.comAddress2.Name = "comAddress2";
            this.comAddress2.Size = new System.Drawing.Size(199, 23);
            this.comAddress2.TabIndex = 5;
            // 
            // setDefaultAddressButton
            // 
            this.setDefaultAddressButton.AutoSize = true;
            this.setDefaultAddressButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.setDefaultAddressButton.ForeColor = System.Drawing.Color.Black;
            this.setDefaultAddressButton.Location = new System.Drawing.Point(509, 89);
            this.setDefaultAddressButton.Name = "setDefaultAddressButton";
            this.setDefaultAddressButton.Size = new System.Drawing.Size(141, 27);
            this.setDefaultAddressButton.TabIndex = 72;
            this.setDefaultAddressButton.Text = "Set default address";
            this.setDefaultAddressButton.Click += new System.EventHandler(this.setDefaultAddressButton_Click);
            // 
            // com_IR_HeadSpeed
            // 
            this.com_IR_HeadSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.com_IR_HeadSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_IR_HeadSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.com_IR_HeadSpeed.ForeColor = System.Drawing.Color.Black;
            this.com_IR_HeadSpeed.FormattingEnabled = true;
            this.com_IR_HeadSpeed.Items.AddRange(new object[] {
            "9600",
            "19200",
            "28800",
            "38400"});
            this.com_IR_HeadSpeed.Location = new System.Drawing.Point(298, 32);
            this.com_IR_HeadSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.com_IR_HeadSpeed.Name = "com_IR_HeadSpeed";
            this.com_IR_HeadSpeed.Size = new System.Drawing.Size(199, 24);
            this.com_IR_HeadSpeed.TabIndex = 2;
            // 
            // passwordGroupBox
            // 
            this.passwordGroupBox.AutoSize = true;
            this.passwordGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.passwordGroupBox.BorderColor = System.Drawing.Color.Black;
            this.passwordGroupBox.Controls.Add(this.tableLayoutPanel3);
            this.passwordGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passwordGroupBox.Location = new System.Drawing.Point(2, 174);
            this.passwordGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.passwordGroupBox.Name = "passwordGroupBox";
            this.passwordGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.passwordGroupBox.Size = new System.Drawing.Size(660, 79);
            this.passwordGroupBox.TabIndex = 1;
            this.passwordGroupBox.TabStop = false;
            this.passwordGroupBox.Text = "Password";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.09203F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.90797F));
            this.tableLayoutPanel3.Controls.Add(this.passwordIDLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.devicePasswordLabel, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.passwordID, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.devicePassword, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 18);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(656, 59);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // passwordIDLabel
            // 
            this.passwordIDLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.passwordIDLabel.AutoSize = true;
            this.passwordIDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.passwordIDLabel.ForeColor = System.Drawing.Color.Black;
            this.passwordIDLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.passwordIDLabel.Location = new System.Drawing.Point(210, 8);
            this.passwordIDLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.passwordIDLabel.Name = "passwordIDLabel";
            this.passwordIDLabel.Size = new System.Drawing.Size(84, 16);
            this.passwordIDLabel.TabIndex = 79;
            this.passwordIDLabel.Text = "Password ID";
            // 
            // devicePasswordLabel
            // 
            this.devicePasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.devicePasswordLabel.AutoSize = true;
            this.devicePasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.devicePasswordLabel.ForeColor = System.Drawing.Color.Black;
            this.devicePasswordLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.devicePasswordLabel.Location = new System.Drawing.Point(226, 35);
            this.devicePasswordLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.devicePasswordLabel.Name = "devicePasswordLabel";
            this.devicePasswordLabel.Size = new System.Drawing.Size(68, 16);
            this.devicePasswordLabel.TabIndex = 80;
            this.devicePasswordLabel.Text = "Password";
            // 
            // passwordID
            // 
            this.passwordID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.passwordID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.passwordID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.passwordID.ForeColor = System.Drawing.Color.Black;
            this.passwordID.FormattingEnabled = true;
            this.passwordID.Items.AddRange(new object[] {
            "999",
            "1000"});
            this.passwordID.Location = new System.Drawing.Point(298, 4);
            this.passwordID.Margin = new System.Windows.Forms.Padding(2);
            this.passwordID.Name = "passwordID";
            this.passwordID.Size = new System.Drawing.Size(199, 24);
            this.passwordID.TabIndex = 6;
            this.passwordID.SelectedValueChanged += new System.EventHandler(this.passwordID_SelectedValueChanged);
            // 
            // devicePassword
            // 
            this.devicePassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.devicePassword.BackColor = System.Drawing.Color.White;
            this.devicePassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.devicePassword.ForeColor = System.Drawing.Color.Black;
            this.devicePassword.Location = new System.Drawing.Point(298, 32);
            this.devicePassword.Margin = new System.Windows.Forms.Padding(2);
            this.devicePassword.MaxLength = 6;
            this.devicePassword.Name = "devicePassword";
            this.devicePassword.PasswordChar = '*';
            this.devicePassword.Size = new System.Drawing.Size(199, 23);
            this.devicePassword.TabIndex = 7;
            // 
            // encryptionGroupBox
            // 
            this.encryptionGroupBox.AutoSize = true;
            this.encryptionGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.encryptionGroupBox.BorderColor = System.Drawing.Color.Black;
            this.encryptionGroupBox.Controls.Add(this.tableLayoutPanel5);
            this.encryptionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.encryptionGroupBox.Location = new System.Drawing.Point(3, 258);
            this.encryptionGroupBox.Name = "encryptionGroupBox";
            this.encryptionGroupBox.Size = new System.Drawing.Size(658, 87);
            this.encryptionGroupBox.TabIndex = 5;
            this.encryptionGroupBox.TabStop = false;
            this.encryptionGroupBox.Text = "Encryption";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.45472F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.54528F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.selectEncryptionKeyLabel, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.encryptCommunicationLabel, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.encryptCommunicationComboBox, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.addKeysButton, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.selectEncryptionKeyComboBox, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(652, 65);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // selectEncryptionKeyLabel
            // 
            this.selectEncryptionKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.selectEncryptionKeyLabel.AutoSize = true;
            this.selectEncryptionKeyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.selectEncryptionKeyLabel.ForeColor = System.Drawing.Color.Black;
            this.selectEncryptionKeyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.selectEncryptionKeyLabel.Location = new System.Drawing.Point(147, 38);
            this.selectEncryptionKeyLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.selectEncryptionKeyLabel.Name = "selectEncryptionKeyLabel";
            this.selectEncryptionKeyLabel.Size = new System.Drawing.Size(136, 16);
            this.selectEncryptionKeyLabel.TabIndex = 82;
            this.selectEncryptionKeyLabel.Text = "Select encryption key";
            // 
            // encryptCommunicationLabel
            // 
            this.encryptCommunicationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.encryptCommunicationLabel.AutoSize = true;
            this.encryptCommunicationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.encryptCommunicationLabel.ForeColor = System.Drawing.Color.Black;
            this.encryptCommunicationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.encryptCommunicationLabel.Location = new System.Drawing.Point(137, 8);
            this.encryptCommunicationLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.encryptCommunicationLabel.Name = "encryptCommunicationLabel";
            this.encryptCommunicationLabel.Size = new System.Drawing.Size(146, 16);
            this.encryptCommunicationLabel.TabIndex = 79;
            this.encryptCommunicationLabel.Text = "Encrypt communication";
            // 
            // encryptCommunicationComboBox
            // 
            this.encryptCommunicationComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.encryptCommunicationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.encryptCommunicationComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.encryptCommunicationComboBox.ForeColor = System.Drawing.Color.Black;
            this.encryptCommunicationComboBox.FormattingEnabled = true;
            this.encryptCommunicationComboBox.Location = new System.Drawing.Point(287, 4);
            this.encryptCommunicationComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.encryptCommunicationComboBox.Name = "encryptCommunicationComboBox";
            this.encryptCommunicationComboBox.Size = new System.Drawing.Size(199, 24);
            this.encryptCommunicationComboBox.TabIndex = 8;
            this.encryptCommunicationComboBox.SelectedValueChanged += new System.EventHandler(this.encryptCommunicationComboBox_SelectedValueChanged);
            // 
            // addKeysButton
            // 
            this.addKeysButton.AutoSize = true;
            this.addKeysButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.addKeysButton.ForeColor = System.Drawing.Color.Black;
            this.addKeysButton.Location = new System.Drawing.Point(507, 33);
            this.addKeysButton.Name = "addKeysButton";
            this.addKeysButton.Size = new System.Drawing.Size(139, 27);
            this.addKeysButton.TabIndex = 84;
            this.addKeysButton.Text = "Add keys";
            this.addKeysButton.Click += new System.EventHandler(this.addKeysButton_Click);
            // 
            // selectEncryptionKeyComboBox
            // 
            this.selectEncryptionKeyComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.selectEncryptionKeyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectEncryptionKeyComboBox.FormattingEnabled = true;
            this.selectEncryptionKeyComboBox.Location = new System.Drawing.Point(288, 36);
            this.selectEncryptionKeyComboBox.Name = "selectEncryptionKeyComboBox";
            this.selectEncryptionKeyComboBox.Size = new System.Drawing.Size(198, 25);
            this.selectEncryptionKeyComboBox.TabIndex = 9;
            // 
            // testConnectionButton
            // 
            this.testConnectionButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.testConnectionButton.AutoSize = true;
            this.testConnectionButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.testConnectionButton.ForeColor = System.Drawing.Color.Black;
            this.testConnectionButton.Location = new System.Drawing.Point(242, 350);
            this.testConnectionButton.Margin = new System.Windows.Forms.Padding(2);
            this.testConnectionButton.Name = "testConnectionButton";
            this.testConnectionButton.Size = new System.Drawing.Size(180, 44);
            this.testConnectionButton.TabIndex = 73;
            this.testConnectionButton.Text = "Test connection to device";
            this.testConnectionButton.Click += new System.EventHandler(this.testConnectionButton_Click);
            // 
            // navigationBar1
            // 
            this.navigationBar1.AutoSize = true;
            this.navigationBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.navigationBar1.BackButtonVisibility = true;
            this.navigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navigationBar1.EndButtonVisibility = false;
            this.navigationBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.navigationBar1.Location = new System.Drawing.Point(0, 585);
            this.navigationBar1.Margin = new System.Windows.Forms.Padding(0);
            this.navigationBar1.Name = "navigationBar1";
            this.navigationBar1.NextButtonVisibility = true;
            this.navigationBar1.SaveButtonVisibility = true;
            this.navigationBar1.SaveToFileButtonVisibility = true;
            this.navigationBar1.Size = new System.Drawing.Size(762, 52);
            this.navigationBar1.TabIndex = 2;
            this.navigationBar1.ClickBackButton += new System.EventHandler(this.navigationBar1_OnClickBackButton);
            this.navigationBar1.ClickNextButton += new System.EventHandler(this.navigationBar1_OnClickNextButton);
            // 
            // wizardBar1
            // 
            this.wizardBar1.AutoSize = true;
            this.wizardBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wizardBar1.BackColor = System.Drawing.Color.White;
            this.wizardBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.wizardBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.wizardBar1.Location = new System.Drawing.Point(762, 26);
            this.wizardBar1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.wizardBar1.Name = "wizardBar1";
            this.wizardBar1.Size = new System.Drawing.Size(211, 611);
            this.wizardBar1.TabIndex = 1;
            // 
            // headerStrip1
            // 
            this.headerStrip1.AutoSize = false;
            this.headerStrip1.EndHeaderColor = System.Drawing.Color.FromArgb(216, 191, 144);
            this.headerStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.75F, System.Drawing.FontStyle.Bold);
            this.headerStrip1.ForeColor = System.Drawing.Color.White;
            this.headerStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.simpleDeviceSettingToolStripLabel,
            this.pcConfigurationToolStripLabel});
            this.headerStrip1.Location = new System.Drawing.Point(0, 0);
            this.headerStrip1.Name = "headerStrip1";
            this.headerStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.headerStrip1.Size = new System.Drawing.Size(973, 26);
            this.headerStrip1.StartHeaderColor = System.Drawing.Color.FromArgb(228, 170, 63);
            this.headerStrip1.TabIndex = 0;
            this.headerStrip1.Text = "headerStrip1";
            // 
            // simpleDeviceSettingToolStripLabel
            // 
            this.simpleDeviceSettingToolStripLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.simpleDeviceSettingToolStripLabel.ForeColor = System.Drawing.Color.White;
            this.simpleDeviceSettingToolStripLabel.Name = "simpleDeviceSettingToolStripLabel";
            this.simpleDeviceSettingToolStripLabel.Size = new System.Drawing.Size(279, 23);
            this.simpleDeviceSettingToolStripLabel.Text = "Simple device settings - step 2/12";
            // 
            // pcConfigurationToolStripLabel
            // 
            this.pcConfigurationToolStripLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.pcConfigurationToolStripLabel.ForeColor = System.Drawing.Color.White;
            this.pcConfigurationToolStripLabel.Name = "pcConfigurationToolStripLabel";
            this.pcConfigurationToolStripLabel.Size = new System.Drawing.Size(222, 23);
            this.pcConfigurationToolStripLabel.Text = "Connect to device from PC";
            // 
            // comAddress1RegularExpressionValidator
            // 
            this.comAddress1RegularExpressionValidator.ControlToValidate = this.comAddress1;
            this.comAddress1RegularExpressionValidator.Enabled = true;
            this.comAddress1RegularExpressionValidator.ErrorMessage = "Character permitted are digits and field can not be empty!";
            this.comAddress1RegularExpressionValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("comAddress1RegularExpressionValidator.Icon")));
            this.comAddress1RegularExpressionValidator.ValidationExpression = "^\\d*$";
            // 
            // comAddress2RegularExpressionValidator
            // 
            this.comAddress2RegularExpressionValidator.ControlToValidate = this.comAddress2;
            this.comAddress2RegularExpressionValidator.Enabled = true;
            this.comAddress2RegularExpressionValidator.ErrorMessage = "Character permitted are digits and field can not be empty!";
            this.comAddress2RegularExpressionValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("comAddress2RegularExpressionValidator.Icon")));
            this.comAddress2RegularExpressionValidator.ValidationExpression = "^\\d*$";
            // 
            // pcConfigurationContainerValidator
            // 
            this.pcConfigurationContainerValidator.ContainerToValidate = this.customTabControl1;
            // 
            // comProtocolRequiredFieldValidator
            // 
            this.comProtocolRequiredFieldValidator.ControlToValidate = this.comProtocol;
            this.comProtocolRequiredFieldValidator.Enabled = true;
            this.comProtocolRequiredFieldValidator.ErrorMessage = "Choose protocol ";
            this.comProtocolRequiredFieldValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("comProtocolRequiredFieldValidator.Icon")));
            // 
            // ComSpeedRequiredFieldValidator
            // 
            this.ComSpeedRequiredFieldValidator.ControlToValidate = this.com_IR_HeadSpeed;
            this.ComSpeedRequiredFieldValidator.Enabled = true;
            this.ComSpeedRequiredFieldValidator.ErrorMessage = "err";
            this.ComSpeedRequiredFieldValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("ComSpeedRequiredFieldValidator.Icon")));
            // 
            // serialPortRequiredFieldValidator
            // 
            this.serialPortRequiredFieldValidator.ControlToValidate = this.comPort;
            this.serialPortRequiredFieldValidator.Enabled = true;
            this.serialPortRequiredFieldValidator.ErrorMessage = "Choose serial port of PC";
            this.serialPortRequiredFieldValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("serialPortRequiredFieldValidator.Icon")));
            // 
            // selectKeyRequiredFieldValidator
            // 
            this.selectKeyRequiredFieldValidator.ControlToValidate = this.selectEncryptionKeyComboBox;
            this.selectKeyRequiredFieldValidator.Enabled = true;
            this.selectKeyRequiredFieldValidator.ErrorMessage = "err";
            this.selectKeyRequiredFieldValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("selectKeyRequiredFieldValidator.Icon")));
            // 
            // comAddress2RangeValidator
            // 
            this.comAddress2RangeValidator.ControlToValidate = this.comAddress2;
            this.comAddress2RangeValidator.Enabled = true;
            this.comAddress2RangeValidator.ErrorMessage = "Value should be between 0 - 255";
            this.comAddress2RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("comAddress2RangeValidator.Icon")));
            this.comAddress2RangeValidator.MaximumValue = "255";
            this.comAddress2RangeValidator.MinimumValue = "0";
            this.comAddress2RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Integer;
            // 
            // PCConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.navigationBar1);
            this.Controls.Add(this.wizardBar1);
            this.Controls.Add(this.headerStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PCConfiguration";
            this.Size = new System.Drawing.Size(973, 637);
            this.Load += new System.EventHandler(this.PCConfiguration_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PCConfiguration_Paint);
            this.customTabControl1.ResumeLayout(false);
            this.pcSerialPortConfigurationTabPage.ResumeLayout(false);
            this.pcSerialPortConfigurationTabPage.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.connectionSettingsGroupBox.ResumeLayout(false);
            this.connectionSettingsGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.passwordGroupBox.ResumeLayout(false);
            this.passwordGroupBox.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.encryptionGroupBox.ResumeLayout(false);
            this.encryptionGroupBox.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.headerStrip1.ResumeLayout(false);
            this.headerStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comAddress1RegularExpressionValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comAddress2RegularExpressionValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcConfigurationContainerValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comProtocolRequiredFieldValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComSpeedRequiredFieldValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialPortRequiredFieldValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectKeyRequiredFieldValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comAddress2RangeValidator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private HeaderStrip headerStrip1;
        private System.Windows.Forms.ToolStripLabel simpleDeviceSettingToolStripLabel;
        private System.Windows.Forms.ToolStripLabel pcConfigurationToolStripLabel;
        private WizardBar wizardBar1;
        private NavigationBar navigationBar1;
        private VBCustomTabControl.CustomTabControl customTabControl1;
        private System.Windows.Forms.TabPage pcSerialPortConfigurationTabPage;
        private System.Windows.Forms.Timer timer1;
        private Genghis.Windows.Forms.RegularExpressionValidator comAddress1RegularExpressionValidator;
        private Genghis.Windows.Forms.RegularExpressionValidator comAddress2RegularExpressionValidator;
        private Genghis.Windows.Forms.ContainerValidator pcConfigurationContainerValidator;
        private Genghis.Windows.Forms.RequiredFieldValidator comProtocolRequiredFieldValidator;
        private Genghis.Windows.Forms.RequiredFieldValidator ComSpeedRequiredFieldValidator;
        private Genghis.Windows.Forms.RequiredFieldValidator serialPortRequiredFieldValidator;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private CustomGroupBox connectionSettingsGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TransparentLabel comAddress2Label;
        private TransparentLabel comAddress1Label;
        private TransparentLabel comPortLabel;
        private CustomComboBox comPort;
        private CustomComboBox com_IR_HeadSpeed;
        private CustomComboBox comProtocol;
        private CustomTextBox comAddress1;
        private TransparentLabel comSpeedLabel;
        private TransparentLabel comProtocolLabel;
        private CustomTextBox comAddress2;
        private Glass.GlassButton setDefaultAddressButton;
        private Glass.GlassButton testConnectionButton;
        private CustomGroupBox passwordGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private TransparentLabel passwordIDLabel;
        private TransparentLabel devicePasswordLabel;
        private CustomComboBox passwordID;
        private CustomTextBox devicePassword;
        private CustomGroupBox encryptionGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private TransparentLabel encryptCommunicationLabel;
        private CustomComboBox encryptCommunicationComboBox;
        private TransparentLabel selectEncryptionKeyLabel;
        private System.Windows.Forms.ComboBox selectEncryptionKeyComboBox;
        private Glass.GlassButton addKeysButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Genghis.Windows.Forms.RequiredFieldValidator selectKeyRequiredFieldValidator;
        private Genghis.Windows.Forms.RangeValidator comAddress2RangeValidator;
    }
}
