namespace Telemetry.UserControls.Parameters {
    partial class ModemUserControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModemUserControl));
            this.modemSettingsGroupBox = new CustomGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.internalModemDoesNotExistLabel = new TransparentLabel();
            this.modemSettingsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.modemPasswordLabel = new TransparentLabel();
            this.modemInternalCombo_Box = new CustomComboBox();
            this.modemInternalLabel = new TransparentLabel();
            this.modemRemoteDispatchingPortLabel = new TransparentLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.modemRemoteDispatchingPortText_Box = new CustomTextBox();
            this.modemTypeCombo_Box = new CustomComboBox();
            this.modemTypeLabel = new TransparentLabel();
            this.modemAuthenticationTypeCombo_Box = new CustomComboBox();
            this.modemAuthenticationTypeLabel = new TransparentLabel();
            this.modemPINLabel = new TransparentLabel();
            this.modemPINCombo_Box = new CustomTextBox();
            this.modemSpecialInitializationLabel = new TransparentLabel();
            this.modemRemoteDispatchingLabel = new TransparentLabel();
            this.modemSpecialInitializationText_Box = new CustomTextBox();
            this.modemRemoteDispatchingIPAddressText_Box = new CustomTextBox();
            this.modemCallToDispatchingLabel = new TransparentLabel();
            this.modemCallToDispatchingCombo_Box = new CustomComboBox();
            this.modemDialNoTextBox = new CustomTextBox();
            this.modemSendSMSCombo_Box = new CustomComboBox();
            this.modemDialNoLabel = new TransparentLabel();
            this.modemSMSNoText_Box = new CustomTextBox();
            this.modemSendSMSLabel = new TransparentLabel();
            this.modemSMSNoLabel = new TransparentLabel();
            this.modemPassword = new CustomTextBox();
            this.modemUserNameText_Box = new CustomTextBox();
            this.modemUserNameLabel = new TransparentLabel();
            this.modemConfirmPassword = new CustomTextBox();
            this.modemConfirmPasswordLabel = new TransparentLabel();
            this.modemRemoteDispPortValidator = new Genghis.Windows.Forms.RangeValidator();
            this.modemPasswordCompareValidator = new Genghis.Windows.Forms.CompareValidator();
            this.modemRemoteDispIPAdrRegularExpressionValidator = new Genghis.Windows.Forms.RegularExpressionValidator();
            this.modemSpecialInitializationCustomValidator = new Genghis.Windows.Forms.CustomValidator();
            this.modemSettingsGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.modemSettingsTableLayoutPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modemRemoteDispPortValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemPasswordCompareValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemRemoteDispIPAdrRegularExpressionValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemSpecialInitializationCustomValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // modemSettingsGroupBox
            // 
            this.modemSettingsGroupBox.AutoSize = true;
            this.modemSettingsGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modemSettingsGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.modemSettingsGroupBox.Controls.Add(this.panel1);
            this.modemSettingsGroupBox.Controls.Add(this.modemSettingsTableLayoutPanel);
            this.modemSettingsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modemSettingsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.modemSettingsGroupBox.Location = new System.Drawing.Point(2, 2);
            this.modemSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.modemSettingsGroupBox.Name = "modemSettingsGroupBox";
            this.modemSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.modemSettingsGroupBox.Size = new System.Drawing.Size(645, 564);
            this.modemSettingsGroupBox.TabIndex = 2;
            this.modemSettingsGroupBox.TabStop = false;
            this.modemSettingsGroupBox.Text = "Modem settings";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.internalModemDoesNotExistLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 531);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(641, 31);
            this.panel1.TabIndex = 2;
            // 
            // internalModemDoesNotExistLabel
            // 
            this.internalModemDoesNotExistLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.internalModemDoesNotExistLabel.AutoSize = true;
            this.internalModemDoesNotExistLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.internalModemDoesNotExistLabel.ForeColor = System.Drawing.Color.Black;
            this.internalModemDoesNotExistLabel.Location = new System.Drawing.Point(248, 4);
            this.internalModemDoesNotExistLabel.Name = "internalModemDoesNotExistLabel";
            this.internalModemDoesNotExistLabel.Size = new System.Drawing.Size(176, 20);
            this.internalModemDoesNotExistLabel.TabIndex = 2;
            this.internalModemDoesNotExistLabel.Text = "Modem does not exist...";
            // 
            // modemSettingsTableLayoutPanel
            // 
            this.modemSettingsTableLayoutPanel.AutoSize = true;
            this.modemSettingsTableLayoutPanel.ColumnCount = 4;
            this.modemSettingsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.modemSettingsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.78761F));
            this.modemSettingsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.modemSettingsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.21239F));
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemPasswordLabel, 0, 8);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemInternalCombo_Box, 1, 1);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemInternalLabel, 0, 1);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemRemoteDispatchingPortLabel, 2, 5);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.flowLayoutPanel1, 3, 5);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemTypeCombo_Box, 1, 0);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemTypeLabel, 0, 0);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemAuthenticationTypeCombo_Box, 1, 3);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemAuthenticationTypeLabel, 0, 3);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemPINLabel, 0, 2);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemPINCombo_Box, 1, 2);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSpecialInitializationLabel, 0, 4);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemRemoteDispatchingLabel, 0, 5);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSpecialInitializationText_Box, 1, 4);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemRemoteDispatchingIPAddressText_Box, 1, 5);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemCallToDispatchingLabel, 2, 0);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemCallToDispatchingCombo_Box, 3, 0);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemDialNoTextBox, 3, 1);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSendSMSCombo_Box, 3, 2);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemDialNoLabel, 2, 1);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSMSNoText_Box, 3, 3);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSendSMSLabel, 2, 2);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSMSNoLabel, 2, 3);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemPassword, 1, 8);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemUserNameText_Box, 1, 7);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemUserNameLabel, 0, 7);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemConfirmPassword, 1, 9);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemConfirmPasswordLabel, 0, 9);
            this.modemSettingsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.modemSettingsTableLayoutPanel.Location = new System.Drawing.Point(2, 17);
            this.modemSettingsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.modemSettingsTableLayoutPanel.Name = "modemSettingsTableLayoutPanel";
            this.modemSettingsTableLayoutPanel.Padding = new System.Windows.Forms.Padding(2);
            this.modemSettingsTableLayoutPanel.RowCount = 10;
            this.modemSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modemSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modemSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modemSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modemSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modemSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modemSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modemSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modemSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modemSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modemSettingsTableLayoutPanel.Size = new System.Drawing.Size(641, 258);
            this.modemSettingsTableLayoutPanel.TabIndex = 1;
            // 
            // modemPasswordLabel
            // 
            this.modemPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemPasswordLabel.AutoSize = true;
            this.modemPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemPasswordLabel.ForeColor = System.Drawing.Color.Black;
            this.modemPasswordLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemPasswordLabel.Location = new System.Drawing.Point(143, 208);
            this.modemPasswordLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemPasswordLabel.Name = "modemPasswordLabel";
            this.modemPasswordLabel.Size = new System.Drawing.Size(75, 18);
            this.modemPasswordLabel.TabIndex = 11;
            this.modemPasswordLabel.Text = "Password";
            // 
            // modemInternalCombo_Box
            // 
            this.modemInternalCombo_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modemInternalCombo_Box.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modemInternalCombo_Box.ForeColor = System.Drawing.Color.Black;
            this.modemInternalCombo_Box.FormattingEnabled = true;
            this.modemInternalCombo_Box.Location = new System.Drawing.Point(222, 33);
            this.modemInternalCombo_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemInternalCombo_Box.Name = "modemInternalCombo_Box";
            this.modemInternalCombo_Box.Size = new System.Drawing.Size(117, 24);
            this.modemInternalCombo_Box.TabIndex = 8;
            // 
            // modemInternalLabel
            // 
            this.modemInternalLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemInternalLabel.AutoSize = true;
            this.modemInternalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemInternalLabel.ForeColor = System.Drawing.Color.Black;
            this.modemInternalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemInternalLabel.Location = new System.Drawing.Point(108, 36);
            this.modemInternalLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemInternalLabel.Name = "modemInternalLabel";
            this.modemInternalLabel.Size = new System.Drawing.Size(110, 18);
            this.modemInternalLabel.TabIndex = 26;
            this.modemInternalLabel.Text = "Internal modem";
            // 
            // modemRemoteDispatchingPortLabel
            // 
            this.modemRemoteDispatchingPortLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemRemoteDispatchingPortLabel.AutoSize = true;
            this.modemRemoteDispatchingPortLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemRemoteDispatchingPortLabel.ForeColor = System.Drawing.Color.Black;
            this.modemRemoteDispatchingPortLabel.Location = new System.Drawing.Point(451, 152);
            this.modemRemoteDispatchingPortLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemRemoteDispatchingPortLabel.Name = "modemRemoteDispatchingPortLabel";
            this.modemRemoteDispatchingPortLabel.Size = new System.Drawing.Size(36, 18);
            this.modemRemoteDispatchingPortLabel.TabIndex = 17;
            this.modemRemoteDispatchingPortLabel.Text = "Port";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.modemRemoteDispatchingPortText_Box);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(491, 146);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(146, 30);
            this.flowLayoutPanel1.TabIndex = 16;
            // 
            // modemRemoteDispatchingPortText_Box
            // 
            this.modemRemoteDispatchingPortText_Box.BackColor = System.Drawing.Color.White;
            this.modemRemoteDispatchingPortText_Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemRemoteDispatchingPortText_Box.ForeColor = System.Drawing.Color.Black;
            this.modemRemoteDispatchingPortText_Box.Location = new System.Drawing.Point(4, 4);
            this.modemRemoteDispatchingPortText_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemRemoteDispatchingPortText_Box.MaxLength = 5;
            this.modemRemoteDispatchingPortText_Box.Name = "modemRemoteDispatchingPortText_Box";
            this.modemRemoteDispatchingPortText_Box.Size = new System.Drawing.Size(46, 22);
            this.modemRemoteDispatchingPortText_Box.TabIndex = 16;
            // 
            // modemTypeCombo_Box
            // 
            this.modemTypeCombo_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modemTypeCombo_Box.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modemTypeCombo_Box.ForeColor = System.Drawing.Color.Black;
            this.modemTypeCombo_Box.FormattingEnabled = true;
            this.modemTypeCombo_Box.Location = new System.Drawing.Point(222, 4);
            this.modemTypeCombo_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemTypeCombo_Box.Name = "modemTypeCombo_Box";
            this.modemTypeCombo_Box.Size = new System.Drawing.Size(117, 24);
            this.modemTypeCombo_Box.TabIndex = 6;
            this.modemTypeCombo_Box.SelectedValueChanged += new System.EventHandler(this.modemType_SelectedValueChanged);
            // 
            // modemTypeLabel
            // 
            this.modemTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemTypeLabel.AutoSize = true;
            this.modemTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemTypeLabel.ForeColor = System.Drawing.Color.Black;
            this.modemTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemTypeLabel.Location = new System.Drawing.Point(159, 7);
            this.modemTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemTypeLabel.Name = "modemTypeLabel";
            this.modemTypeLabel.Size = new System.Drawing.Size(59, 18);
            this.modemTypeLabel.TabIndex = 2;
            this.modemTypeLabel.Text = "Modem";
            // 
            // modemAuthenticationTypeCombo_Box
            // 
            this.modemAuthenticationTypeCombo_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modemAuthenticationTypeCombo_Box.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modemAuthenticationTypeCombo_Box.ForeColor = System.Drawing.Color.Black;
            this.modemAuthenticationTypeCombo_Box.FormattingEnabled = true;
            this.modemAuthenticationTypeCombo_Box.Location = new System.Drawing.Point(222, 91);
            this.modemAuthenticationTypeCombo_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemAuthenticationTypeCombo_Box.Name = "modemAuthenticationTypeCombo_Box";
            this.modemAuthenticationTypeCombo_Box.Size = new System.Drawing.Size(117, 24);
            this.modemAuthenticationTypeCombo_Box.TabIndex = 12;
            // 
            // modemAuthenticationTypeLabel
            // 
            this.modemAuthenticationTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemAuthenticationTypeLabel.AutoSize = true;
            this.modemAuthenticationTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemAuthenticationTypeLabel.ForeColor = System.Drawing.Color.Black;
            this.modemAuthenticationTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemAuthenticationTypeLabel.Location = new System.Drawing.Point(118, 94);
            this.modemAuthenticationTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemAuthenticationTypeLabel.Name = "modemAuthenticationTypeLabel";
            this.modemAuthenticationTypeLabel.Size = new System.Drawing.Size(100, 18);
            this.modemAuthenticationTypeLabel.TabIndex = 3;
            this.modemAuthenticationTypeLabel.Text = "Authentication";
            // 
            // modemPINLabel
            // 
            this.modemPINLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemPINLabel.AutoSize = true;
            this.modemPINLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemPINLabel.ForeColor = System.Drawing.Color.Black;
            this.modemPINLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemPINLabel.Location = new System.Drawing.Point(186, 65);
            this.modemPINLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemPINLabel.Name = "modemPINLabel";
            this.modemPINLabel.Size = new System.Drawing.Size(32, 18);
            this.modemPINLabel.TabIndex = 6;
            this.modemPINLabel.Text = "PIN";
            // 
            // modemPINCombo_Box
            // 
            this.modemPINCombo_Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modemPINCombo_Box.BackColor = System.Drawing.Color.White;
            this.modemPINCombo_Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemPINCombo_Box.ForeColor = System.Drawing.Color.Black;
            this.modemPINCombo_Box.Location = new System.Drawing.Point(222, 63);
            this.modemPINCombo_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemPINCombo_Box.MaxLength = 8;
            this.modemPINCombo_Box.Name = "modemPINCombo_Box";
            this.modemPINCombo_Box.PasswordChar = '*';
            this.modemPINCombo_Box.Size = new System.Drawing.Size(117, 22);
            this.modemPINCombo_Box.TabIndex = 10;
            // 
            // modemSpecialInitializationLabel
            // 
            this.modemSpecialInitializationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemSpecialInitializationLabel.AutoSize = true;
            this.modemSpecialInitializationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.modemSpecialInitializationLabel.ForeColor = System.Drawing.Color.Black;
            this.modemSpecialInitializationLabel.Location = new System.Drawing.Point(180, 122);
            this.modemSpecialInitializationLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemSpecialInitializationLabel.Name = "modemSpecialInitializationLabel";
            this.modemSpecialInitializationLabel.Size = new System.Drawing.Size(38, 18);
            this.modemSpecialInitializationLabel.TabIndex = 17;
            this.modemSpecialInitializationLabel.Text = "APN";
            // 
            // modemRemoteDispatchingLabel
            // 
            this.modemRemoteDispatchingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.modemRemoteDispatchingLabel.AutoSize = true;
            this.modemRemoteDispatchingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemRemoteDispatchingLabel.ForeColor = System.Drawing.Color.Black;
            this.modemRemoteDispatchingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemRemoteDispatchingLabel.Location = new System.Drawing.Point(4, 152);
            this.modemRemoteDispatchingLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemRemoteDispatchingLabel.Name = "modemRemoteDispatchingLabel";
            this.modemRemoteDispatchingLabel.Size = new System.Drawing.Size(214, 18);
            this.modemRemoteDispatchingLabel.TabIndex = 15;
            this.modemRemoteDispatchingLabel.Text = "Remote dispatching - IP adress";
            // 
            // modemSpecialInitializationText_Box
            // 
            this.modemSpecialInitializationText_Box.BackColor = System.Drawing.Color.White;
            this.modemSpecialInitializationText_Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemSettingsTableLayoutPanel.SetColumnSpan(this.modemSpecialInitializationText_Box, 3);
            this.modemSpecialInitializationText_Box.ForeColor = System.Drawing.Color.Black;
            this.modemSpecialInitializationText_Box.Location = new System.Drawing.Point(222, 120);
            this.modemSpecialInitializationText_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemSpecialInitializationText_Box.MaxLength = 59;
            this.modemSpecialInitializationText_Box.Name = "modemSpecialInitializationText_Box";
            this.modemSpecialInitializationText_Box.Size = new System.Drawing.Size(401, 22);
            this.modemSpecialInitializationText_Box.TabIndex = 14;
            // 
            // modemRemoteDispatchingIPAddressText_Box
            // 
            this.modemRemoteDispatchingIPAddressText_Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modemRemoteDispatchingIPAddressText_Box.BackColor = System.Drawing.Color.White;
            this.modemRemoteDispatchingIPAddressText_Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemRemoteDispatchingIPAddressText_Box.ForeColor = System.Drawing.Color.Black;
            this.modemRemoteDispatchingIPAddressText_Box.Location = new System.Drawing.Point(222, 150);
            this.modemRemoteDispatchingIPAddressText_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemRemoteDispatchingIPAddressText_Box.MaxLength = 15;
            this.modemRemoteDispatchingIPAddressText_Box.Name = "modemRemoteDispatchingIPAddressText_Box";
            this.modemRemoteDispatchingIPAddressText_Box.Size = new System.Drawing.Size(117, 22);
            this.modemRemoteDispatchingIPAddressText_Box.TabIndex = 15;
            // 
            // modemCallToDispatchingLabel
            // 
            this.modemCallToDispatchingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.modemCallToDispatchingLabel.AutoSize = true;
            this.modemCallToDispatchingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemCallToDispatchingLabel.ForeColor = System.Drawing.Color.Black;
            this.modemCallToDispatchingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemCallToDispatchingLabel.Location = new System.Drawing.Point(359, 7);
            this.modemCallToDispatchingLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemCallToDispatchingLabel.Name = "modemCallToDispatchingLabel";
            this.modemCallToDispatchingLabel.Size = new System.Drawing.Size(128, 18);
            this.modemCallToDispatchingLabel.TabIndex = 22;
            this.modemCallToDispatchingLabel.Text = "Call to dispatching";
            // 
            // modemCallToDispatchingCombo_Box
            // 
            this.modemCallToDispatchingCombo_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modemCallToDispatchingCombo_Box.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modemCallToDispatchingCombo_Box.ForeColor = System.Drawing.Color.Black;
            this.modemCallToDispatchingCombo_Box.FormattingEnabled = true;
            this.modemCallToDispatchingCombo_Box.Location = new System.Drawing.Point(491, 4);
            this.modemCallToDispatchingCombo_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemCallToDispatchingCombo_Box.Name = "modemCallToDispatchingCombo_Box";
            this.modemCallToDispatchingCombo_Box.Size = new System.Drawing.Size(129, 24);
            this.modemCallToDispatchingCombo_Box.TabIndex = 7;
            this.modemCallToDispatchingCombo_Box.SelectedValueChanged += new System.EventHandler(this.modemCallToDispatching_SelectedValueChanged);
            // 
            // modemDialNoTextBox
            // 
            this.modemDialNoTextBox.BackColor = System.Drawing.Color.White;
            this.modemDialNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemDialNoTextBox.ForeColor = System.Drawing.Color.Black;
            this.modemDialNoTextBox.Location = new System.Drawing.Point(491, 33);
            this.modemDialNoTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.modemDialNoTextBox.MaxLength = 28;
            this.modemDialNoTextBox.Name = "modemDialNoTextBox";
            this.modemDialNoTextBox.Size = new System.Drawing.Size(129, 22);
            this.modemDialNoTextBox.TabIndex = 9;
            // 
            // modemSendSMSCombo_Box
            // 
            this.modemSendSMSCombo_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modemSendSMSCombo_Box.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modemSendSMSCombo_Box.ForeColor = System.Drawing.Color.Black;
            this.modemSendSMSCombo_Box.FormattingEnabled = true;
            this.modemSendSMSCombo_Box.Location = new System.Drawing.Point(491, 62);
            this.modemSendSMSCombo_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemSendSMSCombo_Box.Name = "modemSendSMSCombo_Box";
            this.modemSendSMSCombo_Box.Size = new System.Drawing.Size(129, 24);
            this.modemSendSMSCombo_Box.TabIndex = 11;
            this.modemSendSMSCombo_Box.SelectedValueChanged += new System.EventHandler(this.modemSendSMS_SelectedValueChanged);
            // 
            // modemDialNoLabel
            // 
            this.modemDialNoLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemDialNoLabel.AutoSize = true;
            this.modemDialNoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemDialNoLabel.ForeColor = System.Drawing.Color.Black;
            this.modemDialNoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemDialNoLabel.Location = new System.Drawing.Point(426, 36);
            this.modemDialNoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemDialNoLabel.Name = "modemDialNoLabel";
            this.modemDialNoLabel.Size = new System.Drawing.Size(61, 18);
            this.modemDialNoLabel.TabIndex = 5;
            this.modemDialNoLabel.Text = "Dial No.";
            // 
            // modemSMSNoText_Box
            // 
            this.modemSMSNoText_Box.BackColor = System.Drawing.Color.White;
            this.modemSMSNoText_Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemSMSNoText_Box.ForeColor = System.Drawing.Color.Black;
            this.modemSMSNoText_Box.Location = new System.Drawing.Point(491, 91);
            this.modemSMSNoText_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemSMSNoText_Box.Name = "modemSMSNoText_Box";
            this.modemSMSNoText_Box.Size = new System.Drawing.Size(129, 22);
            this.modemSMSNoText_Box.TabIndex = 13;
            // 
            // modemSendSMSLabel
            // 
            this.modemSendSMSLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemSendSMSLabel.AutoSize = true;
            this.modemSendSMSLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemSendSMSLabel.ForeColor = System.Drawing.Color.Black;
            this.modemSendSMSLabel.Location = new System.Drawing.Point(407, 65);
            this.modemSendSMSLabel.Name = "modemSendSMSLabel";
            this.modemSendSMSLabel.Size = new System.Drawing.Size(79, 18);
            this.modemSendSMSLabel.TabIndex = 24;
            this.modemSendSMSLabel.Text = "Send SMS";
            // 
            // modemSMSNoLabel
            // 
            this.modemSMSNoLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemSMSNoLabel.AutoSize = true;
            this.modemSMSNoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemSMSNoLabel.ForeColor = System.Drawing.Color.Black;
            this.modemSMSNoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemSMSNoLabel.Location = new System.Drawing.Point(418, 94);
            this.modemSMSNoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemSMSNoLabel.Name = "modemSMSNoLabel";
            this.modemSMSNoLabel.Size = new System.Drawing.Size(69, 18);
            this.modemSMSNoLabel.TabIndex = 9;
            this.modemSMSNoLabel.Text = "SMS No.";
            // 
            // modemPassword
            // 
            this.modemPassword.BackColor = System.Drawing.Color.White;
            this.modemPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemPassword.ForeColor = System.Drawing.Color.Black;
            this.modemPassword.Location = new System.Drawing.Point(222, 206);
            this.modemPassword.Margin = new System.Windows.Forms.Padding(2);
            this.modemPassword.MaxLength = 32;
            this.modemPassword.Name = "modemPassword";
            this.modemPassword.PasswordChar = '*';
            this.modemPassword.Size = new System.Drawing.Size(117, 22);
            this.modemPassword.TabIndex = 18;
            // 
            // modemUserNameText_Box
            // 
            this.modemUserNameText_Box.BackColor = System.Drawing.Color.White;
            this.modemUserNameText_Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemSettingsTableLayoutPanel.SetColumnSpan(this.modemUserNameText_Box, 3);
            this.modemUserNameText_Box.ForeColor = System.Drawing.Color.Black;
            this.modemUserNameText_Box.Location = new System.Drawing.Point(222, 180);
            this.modemUserNameText_Box.Margin = new System.Windows.Forms.Padding(2);
            this.modemUserNameText_Box.MaxLength = 48;
            this.modemUserNameText_Box.Name = "modemUserNameText_Box";
            this.modemUserNameText_Box.Size = new System.Drawing.Size(401, 22);
            this.modemUserNameText_Box.TabIndex = 17;
            // 
            // modemUserNameLabel
            // 
            this.modemUserNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemUserNameLabel.AutoSize = true;
            this.modemUserNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemUserNameLabel.ForeColor = System.Drawing.Color.Black;
            this.modemUserNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemUserNameLabel.Location = new System.Drawing.Point(137, 182);
            this.modemUserNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemUserNameLabel.Name = "modemUserNameLabel";
            this.modemUserNameLabel.Size = new System.Drawing.Size(81, 18);
            this.modemUserNameLabel.TabIndex = 10;
            this.modemUserNameLabel.Text = "User name";
            // 
            // modemConfirmPassword
            // 
            this.modemConfirmPassword.BackColor = System.Drawing.Color.White;
            this.modemConfirmPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemConfirmPassword.ForeColor = System.Drawing.Color.Black;
            this.modemConfirmPassword.Location = new System.Drawing.Point(222, 232);
            this.modemConfirmPassword.Margin = new System.Windows.Forms.Padding(2);
            this.modemConfirmPassword.MaxLength = 32;
            this.modemConfirmPassword.Name = "modemConfirmPassword";
            this.modemConfirmPassword.PasswordChar = '*';
            this.modemConfirmPassword.Size = new System.Drawing.Size(117, 22);
            this.modemConfirmPassword.TabIndex = 19;
            // 
            // modemConfirmPasswordLabel
            // 
            this.modemConfirmPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemConfirmPasswordLabel.AutoSize = true;
            this.modemConfirmPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemConfirmPasswordLabel.ForeColor = System.Drawing.Color.Black;
            this.modemConfirmPasswordLabel.Location = new System.Drawing.Point(88, 234);
            this.modemConfirmPasswordLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemConfirmPasswordLabel.Name = "modemConfirmPasswordLabel";
            this.modemConfirmPasswordLabel.Size = new System.Drawing.Size(130, 18);
            this.modemConfirmPasswordLabel.TabIndex = 20;
            this.modemConfirmPasswordLabel.Text = "Confirm password";
            // 
            // modemRemoteDispPortValidator
            // 
            this.modemRemoteDispPortValidator.ControlToValidate = this.modemRemoteDispatchingPortText_Box;
            this.modemRemoteDispPortValidator.Enabled = true;
            this.modemRemoteDispPortValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("modemRemoteDispPortValidator.Icon")));
            this.modemRemoteDispPortValidator.MaximumValue = "65536";
            this.modemRemoteDispPortValidator.MinimumValue = "0";
            this.modemRemoteDispPortValidator.Type = Genghis.Windows.Forms.ValidationDataType.Integer;
            // 
            // modemPasswordCompareValidator
            // 
            this.modemPasswordCompareValidator.ControlToCompare = this.modemPassword;
            this.modemPasswordCompareValidator.ControlToValidate = this.modemConfirmPassword;
            this.modemPasswordCompareValidator.Enabled = true;
            this.modemPasswordCompareValidator.ErrorMessage = "Passwords not match.";
            this.modemPasswordCompareValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("modemPasswordCompareValidator.Icon")));
            this.modemPasswordCompareValidator.Operator = Genghis.Windows.Forms.ValidationCompareOperator.Equal;
            this.modemPasswordCompareValidator.Required = false;
            // 
            // modemRemoteDispIPAdrRegularExpressionValidator
            // 
            this.modemRemoteDispIPAdrRegularExpressionValidator.ControlToValidate = this.modemRemoteDispatchingIPAddressText_Box;
            this.modemRemoteDispIPAdrRegularExpressionValidator.Enabled = true;
            this.modemRemoteDispIPAdrRegularExpressionValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("modemRemoteDispIPAdrRegularExpressionValidator.Icon")));
            this.modemRemoteDispIPAdrRegularExpressionValidator.ValidationExpression = "\\b(([01]?\\d?\\d|2[0-4]\\d|25[0-5])\\.){3}([01]?\\d?\\d|2[0-4]\\d|25[0-5])\\b";
            // 
            // modemSpecialInitializationCustomValidator
            // 
            this.modemSpecialInitializationCustomValidator.ControlToValidate = this.modemSpecialInitializationText_Box;
            this.modemSpecialInitializationCustomValidator.Enabled = true;
            this.modemSpecialInitializationCustomValidator.ErrorMessage = "Double quotes are permited character !";
            this.modemSpecialInitializationCustomValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("modemSpecialInitializationCustomValidator.Icon")));
            this.modemSpecialInitializationCustomValidator.Required = false;
            this.modemSpecialInitializationCustomValidator.Validating += new Genghis.Windows.Forms.CustomValidator.ValidatingEventHandler(this.customValidator1_Validating);
            // 
            // ModemUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.modemSettingsGroupBox);
            this.Name = "ModemUserControl";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(649, 568);
            this.Load += new System.EventHandler(this.ModemUserControl_Load);
            this.modemSettingsGroupBox.ResumeLayout(false);
            this.modemSettingsGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.modemSettingsTableLayoutPanel.ResumeLayout(false);
            this.modemSettingsTableLayoutPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modemRemoteDispPortValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemPasswordCompareValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemRemoteDispIPAdrRegularExpressionValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemSpecialInitializationCustomValidator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CustomGroupBox modemSettingsGroupBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel modemSettingsTableLayoutPanel;
        private CustomComboBox modemInternalCombo_Box;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private CustomTextBox modemRemoteDispatchingPortText_Box;
        private CustomComboBox modemTypeCombo_Box;
        private CustomComboBox modemAuthenticationTypeCombo_Box;
        private CustomTextBox modemPINCombo_Box;
        private CustomTextBox modemConfirmPassword;
        private CustomTextBox modemSpecialInitializationText_Box;
        private CustomTextBox modemRemoteDispatchingIPAddressText_Box;
        private CustomComboBox modemCallToDispatchingCombo_Box;
        private CustomTextBox modemDialNoTextBox;
        private CustomComboBox modemSendSMSCombo_Box;
        private CustomTextBox modemSMSNoText_Box;
        private CustomTextBox modemPassword;
        private CustomTextBox modemUserNameText_Box;
        private Genghis.Windows.Forms.RangeValidator modemRemoteDispPortValidator;
        private Genghis.Windows.Forms.CompareValidator modemPasswordCompareValidator;
        private Genghis.Windows.Forms.RegularExpressionValidator modemRemoteDispIPAdrRegularExpressionValidator;
        private Genghis.Windows.Forms.CustomValidator modemSpecialInitializationCustomValidator;
        private TransparentLabel internalModemDoesNotExistLabel;
        private TransparentLabel modemInternalLabel;
        private TransparentLabel modemPasswordLabel;
        private TransparentLabel modemRemoteDispatchingPortLabel;
        private TransparentLabel modemTypeLabel;
        private TransparentLabel modemAuthenticationTypeLabel;
        private TransparentLabel modemPINLabel;
        private TransparentLabel modemSpecialInitializationLabel;
        private TransparentLabel modemConfirmPasswordLabel;
        private TransparentLabel modemRemoteDispatchingLabel;
        private TransparentLabel modemCallToDispatchingLabel;
        private TransparentLabel modemDialNoLabel;
        private TransparentLabel modemSendSMSLabel;
        private TransparentLabel modemSMSNoLabel;
        private TransparentLabel modemUserNameLabel;
    }
}
