namespace Telemetry.UserControls.Parameters
{
    partial class InputPulseCounterUserControl
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.primaryVolumeNotExistGroupBox1 = new CustomGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.primaryVolumeDoesNotExist1Label = new System.Windows.Forms.Label();
            this.primaryVolumeGroupBox = new CustomGroupBox();
            this.gasMeterOutputTypeS_NCanNotBeChangedLabel = new System.Windows.Forms.Label();
            this.primaryVolumeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.gasMeterConstant1Label = new System.Windows.Forms.Label();
            this.gasMeterOutputTypeLabel = new System.Windows.Forms.Label();
            this.gasMeterOutputTypeCombo = new CustomComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gasMeterConstantHFTextBox = new CustomTextBox();
            this.gasMeterConstantLFComboBox = new CustomComboBox();
            this.impulsUnitLabel = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.gasMeterConstantHF_UnitImpulsTextBox = new CustomTextBox();
            this.gasMeterConstantLF_UnitImpulsComboBox = new CustomComboBox();
            this.unitImpulsLabel = new System.Windows.Forms.Label();
            this.gasMeterSNTextBox = new CustomTextBox();
            this.gasMeterSNLabel = new System.Windows.Forms.Label();
            this.changeGasMeterButton = new Glass.GlassButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.counterMeasurementPeriodLabel = new System.Windows.Forms.Label();
            this.counterMeasurementPeriodComboBox = new CustomComboBox();
            this.gasMeterConstantHFRangeValidator = new Genghis.Windows.Forms.RangeValidator();
            this.gasMeterConstantLFRequiredFieldValidator = new Genghis.Windows.Forms.RequiredFieldValidator();
            this.primaryVolumeNotExistGroupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.primaryVolumeGroupBox.SuspendLayout();
            this.primaryVolumeTableLayoutPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gasMeterConstantHFRangeValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gasMeterConstantLFRequiredFieldValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // primaryVolumeNotExistGroupBox1
            // 
            this.primaryVolumeNotExistGroupBox1.AutoSize = true;
            this.primaryVolumeNotExistGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.primaryVolumeNotExistGroupBox1.Controls.Add(this.tableLayoutPanel2);
            this.primaryVolumeNotExistGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.primaryVolumeNotExistGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.primaryVolumeNotExistGroupBox1.Name = "primaryVolumeNotExistGroupBox1";
            this.primaryVolumeNotExistGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.primaryVolumeNotExistGroupBox1.Size = new System.Drawing.Size(231, 42);
            this.primaryVolumeNotExistGroupBox1.TabIndex = 15;
            this.primaryVolumeNotExistGroupBox1.TabStop = false;
            this.primaryVolumeNotExistGroupBox1.Text = "Primary volume 1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.primaryVolumeDoesNotExist1Label, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 15);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(227, 25);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // primaryVolumeDoesNotExist1Label
            // 
            this.primaryVolumeDoesNotExist1Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.primaryVolumeDoesNotExist1Label.AutoSize = true;
            this.primaryVolumeDoesNotExist1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.primaryVolumeDoesNotExist1Label.ForeColor = System.Drawing.Color.Black;
            this.primaryVolumeDoesNotExist1Label.Location = new System.Drawing.Point(4, 3);
            this.primaryVolumeDoesNotExist1Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.primaryVolumeDoesNotExist1Label.Name = "primaryVolumeDoesNotExist1Label";
            this.primaryVolumeDoesNotExist1Label.Size = new System.Drawing.Size(207, 18);
            this.primaryVolumeDoesNotExist1Label.TabIndex = 8;
            this.primaryVolumeDoesNotExist1Label.Text = "Primary volume does not exist";
            // 
            // primaryVolumeGroupBox
            // 
            this.primaryVolumeGroupBox.AutoSize = true;
            this.primaryVolumeGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.primaryVolumeGroupBox.BorderColor = System.Drawing.Color.Black;
            this.primaryVolumeGroupBox.Controls.Add(this.gasMeterOutputTypeS_NCanNotBeChangedLabel);
            this.primaryVolumeGroupBox.Controls.Add(this.primaryVolumeTableLayoutPanel);
            this.primaryVolumeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.primaryVolumeGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.primaryVolumeGroupBox.Location = new System.Drawing.Point(2, 2);
            this.primaryVolumeGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.primaryVolumeGroupBox.Name = "primaryVolumeGroupBox";
            this.primaryVolumeGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.primaryVolumeGroupBox.Size = new System.Drawing.Size(548, 150);
            this.primaryVolumeGroupBox.TabIndex = 13;
            this.primaryVolumeGroupBox.TabStop = false;
            this.primaryVolumeGroupBox.Text = " ";
            // 
            // gasMeterOutputTypeS_NCanNotBeChangedLabel
            // 
            this.gasMeterOutputTypeS_NCanNotBeChangedLabel.AutoSize = true;
            this.gasMeterOutputTypeS_NCanNotBeChangedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gasMeterOutputTypeS_NCanNotBeChangedLabel.ForeColor = System.Drawing.Color.Black;
            this.gasMeterOutputTypeS_NCanNotBeChangedLabel.Location = new System.Drawing.Point(4, 25);
            this.gasMeterOutputTypeS_NCanNotBeChangedLabel.Name = "gasMeterOutputTypeS_NCanNotBeChangedLabel";
            this.gasMeterOutputTypeS_NCanNotBeChangedLabel.Size = new System.Drawing.Size(51, 20);
            this.gasMeterOutputTypeS_NCanNotBeChangedLabel.TabIndex = 12;
            this.gasMeterOutputTypeS_NCanNotBeChangedLabel.Text = "label1";
            // 
            // primaryVolumeTableLayoutPanel
            // 
            this.primaryVolumeTableLayoutPanel.AutoSize = true;
            this.primaryVolumeTableLayoutPanel.ColumnCount = 3;
            this.primaryVolumeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.primaryVolumeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.primaryVolumeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.primaryVolumeTableLayoutPanel.Controls.Add(this.gasMeterConstant1Label, 0, 2);
            this.primaryVolumeTableLayoutPanel.Controls.Add(this.gasMeterOutputTypeLabel, 0, 1);
            this.primaryVolumeTableLayoutPanel.Controls.Add(this.gasMeterOutputTypeCombo, 1, 1);
            this.primaryVolumeTableLayoutPanel.Controls.Add(this.flowLayoutPanel1, 1, 2);
            this.primaryVolumeTableLayoutPanel.Controls.Add(this.flowLayoutPanel2, 1, 3);
            this.primaryVolumeTableLayoutPanel.Controls.Add(this.gasMeterSNTextBox, 1, 0);
            this.primaryVolumeTableLayoutPanel.Controls.Add(this.gasMeterSNLabel, 0, 0);
            this.primaryVolumeTableLayoutPanel.Controls.Add(this.changeGasMeterButton, 2, 0);
            this.primaryVolumeTableLayoutPanel.Controls.Add(this.flowLayoutPanel3, 2, 1);
            this.primaryVolumeTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.primaryVolumeTableLayoutPanel.Location = new System.Drawing.Point(2, 17);
            this.primaryVolumeTableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.primaryVolumeTableLayoutPanel.Name = "primaryVolumeTableLayoutPanel";
            this.primaryVolumeTableLayoutPanel.Padding = new System.Windows.Forms.Padding(2);
            this.primaryVolumeTableLayoutPanel.RowCount = 4;
            this.primaryVolumeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.primaryVolumeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.primaryVolumeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.primaryVolumeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.primaryVolumeTableLayoutPanel.Size = new System.Drawing.Size(544, 131);
            this.primaryVolumeTableLayoutPanel.TabIndex = 11;
            // 
            // gasMeterConstant1Label
            // 
            this.gasMeterConstant1Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gasMeterConstant1Label.AutoSize = true;
            this.gasMeterConstant1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gasMeterConstant1Label.ForeColor = System.Drawing.Color.Black;
            this.gasMeterConstant1Label.Location = new System.Drawing.Point(4, 77);
            this.gasMeterConstant1Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gasMeterConstant1Label.Name = "gasMeterConstant1Label";
            this.gasMeterConstant1Label.Size = new System.Drawing.Size(139, 18);
            this.gasMeterConstant1Label.TabIndex = 5;
            this.gasMeterConstant1Label.Text = "Gas meter constant";
            // 
            // gasMeterOutputTypeLabel
            // 
            this.gasMeterOutputTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gasMeterOutputTypeLabel.AutoSize = true;
            this.gasMeterOutputTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gasMeterOutputTypeLabel.ForeColor = System.Drawing.Color.Black;
            this.gasMeterOutputTypeLabel.Location = new System.Drawing.Point(4, 46);
            this.gasMeterOutputTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gasMeterOutputTypeLabel.Name = "gasMeterOutputTypeLabel";
            this.gasMeterOutputTypeLabel.Size = new System.Drawing.Size(109, 18);
            this.gasMeterOutputTypeLabel.TabIndex = 3;
            this.gasMeterOutputTypeLabel.Text = "Gas meter type";
            // 
            // gasMeterOutputTypeCombo
            // 
            this.gasMeterOutputTypeCombo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gasMeterOutputTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gasMeterOutputTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.gasMeterOutputTypeCombo.ForeColor = System.Drawing.Color.Black;
            this.gasMeterOutputTypeCombo.FormattingEnabled = true;
            this.gasMeterOutputTypeCombo.Location = new System.Drawing.Point(153, 43);
            this.gasMeterOutputTypeCombo.Margin = new System.Windows.Forms.Padding(2);
            this.gasMeterOutputTypeCombo.Name = "gasMeterOutputTypeCombo";
            this.gasMeterOutputTypeCombo.Size = new System.Drawing.Size(119, 24);
            this.gasMeterOutputTypeCombo.TabIndex = 2;
            this.gasMeterOutputTypeCombo.SelectedValueChanged += new System.EventHandler(this.gasMeterType_SelectedValueChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.primaryVolumeTableLayoutPanel.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.gasMeterConstantHFTextBox);
            this.flowLayoutPanel1.Controls.Add(this.gasMeterConstantLFComboBox);
            this.flowLayoutPanel1.Controls.Add(this.impulsUnitLabel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(151, 72);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(391, 28);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // gasMeterConstantHFTextBox
            // 
            this.gasMeterConstantHFTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gasMeterConstantHFTextBox.BackColor = System.Drawing.Color.White;
            this.gasMeterConstantHFTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gasMeterConstantHFTextBox.ForeColor = System.Drawing.Color.Black;
            this.gasMeterConstantHFTextBox.Location = new System.Drawing.Point(2, 3);
            this.gasMeterConstantHFTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.gasMeterConstantHFTextBox.Name = "gasMeterConstantHFTextBox";
            this.gasMeterConstantHFTextBox.Size = new System.Drawing.Size(116, 22);
            this.gasMeterConstantHFTextBox.TabIndex = 3;
            this.gasMeterConstantHFTextBox.Leave += new System.EventHandler(this.gasMeterConstantHF_Leave);
            // 
            // gasMeterConstantLFComboBox
            // 
            this.gasMeterConstantLFComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gasMeterConstantLFComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.gasMeterConstantLFComboBox.ForeColor = System.Drawing.Color.Black;
            this.gasMeterConstantLFComboBox.FormattingEnabled = true;
            this.gasMeterConstantLFComboBox.Location = new System.Drawing.Point(122, 2);
            this.gasMeterConstantLFComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.gasMeterConstantLFComboBox.Name = "gasMeterConstantLFComboBox";
            this.gasMeterConstantLFComboBox.Size = new System.Drawing.Size(83, 24);
            this.gasMeterConstantLFComboBox.TabIndex = 4;
            // 
            // impulsUnitLabel
            // 
            this.impulsUnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.impulsUnitLabel.AutoSize = true;
            this.impulsUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.impulsUnitLabel.ForeColor = System.Drawing.Color.Black;
            this.impulsUnitLabel.Location = new System.Drawing.Point(209, 5);
            this.impulsUnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.impulsUnitLabel.Name = "impulsUnitLabel";
            this.impulsUnitLabel.Size = new System.Drawing.Size(112, 18);
            this.impulsUnitLabel.TabIndex = 12;
            this.impulsUnitLabel.Text = "impulsUnitLabel";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.primaryVolumeTableLayoutPanel.SetColumnSpan(this.flowLayoutPanel2, 2);
            this.flowLayoutPanel2.Controls.Add(this.gasMeterConstantHF_UnitImpulsTextBox);
            this.flowLayoutPanel2.Controls.Add(this.gasMeterConstantLF_UnitImpulsComboBox);
            this.flowLayoutPanel2.Controls.Add(this.unitImpulsLabel);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(151, 100);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(391, 29);
            this.flowLayoutPanel2.TabIndex = 12;
            // 
            // gasMeterConstantHF_UnitImpulsTextBox
            // 
            this.gasMeterConstantHF_UnitImpulsTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gasMeterConstantHF_UnitImpulsTextBox.BackColor = System.Drawing.Color.White;
            this.gasMeterConstantHF_UnitImpulsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gasMeterConstantHF_UnitImpulsTextBox.ForeColor = System.Drawing.Color.Black;
            this.gasMeterConstantHF_UnitImpulsTextBox.Location = new System.Drawing.Point(2, 3);
            this.gasMeterConstantHF_UnitImpulsTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.gasMeterConstantHF_UnitImpulsTextBox.Name = "gasMeterConstantHF_UnitImpulsTextBox";
            this.gasMeterConstantHF_UnitImpulsTextBox.Size = new System.Drawing.Size(116, 22);
            this.gasMeterConstantHF_UnitImpulsTextBox.TabIndex = 5;
            this.gasMeterConstantHF_UnitImpulsTextBox.Visible = false;
            this.gasMeterConstantHF_UnitImpulsTextBox.Leave += new System.EventHandler(this.gasMeterConstantHF_UnitImpuls_Leave);
            // 
            // gasMeterConstantLF_UnitImpulsComboBox
            // 
            this.gasMeterConstantLF_UnitImpulsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gasMeterConstantLF_UnitImpulsComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.gasMeterConstantLF_UnitImpulsComboBox.ForeColor = System.Drawing.Color.Black;
            this.gasMeterConstantLF_UnitImpulsComboBox.FormattingEnabled = true;
            this.gasMeterConstantLF_UnitImpulsComboBox.Location = new System.Drawing.Point(122, 2);
            this.gasMeterConstantLF_UnitImpulsComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.gasMeterConstantLF_UnitImpulsComboBox.Name = "gasMeterConstantLF_UnitImpulsComboBox";
            this.gasMeterConstantLF_UnitImpulsComboBox.Size = new System.Drawing.Size(83, 24);
            this.gasMeterConstantLF_UnitImpulsComboBox.TabIndex = 6;
            // 
            // unitImpulsLabel
            // 
            this.unitImpulsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitImpulsLabel.AutoSize = true;
            this.unitImpulsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitImpulsLabel.ForeColor = System.Drawing.Color.Black;
            this.unitImpulsLabel.Location = new System.Drawing.Point(209, 5);
            this.unitImpulsLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.unitImpulsLabel.Name = "unitImpulsLabel";
            this.unitImpulsLabel.Size = new System.Drawing.Size(109, 18);
            this.unitImpulsLabel.TabIndex = 12;
            this.unitImpulsLabel.Text = "unitImpulsLabel";
            // 
            // gasMeterSNTextBox
            // 
            this.gasMeterSNTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gasMeterSNTextBox.BackColor = System.Drawing.Color.White;
            this.gasMeterSNTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gasMeterSNTextBox.ForeColor = System.Drawing.Color.Black;
            this.gasMeterSNTextBox.Location = new System.Drawing.Point(153, 9);
            this.gasMeterSNTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.gasMeterSNTextBox.MaxLength = 16;
            this.gasMeterSNTextBox.Name = "gasMeterSNTextBox";
            this.gasMeterSNTextBox.Size = new System.Drawing.Size(117, 22);
            this.gasMeterSNTextBox.TabIndex = 1;
            this.gasMeterSNTextBox.Leave += new System.EventHandler(this.gasMeterSN_Leave);
            // 
            // gasMeterSNLabel
            // 
            this.gasMeterSNLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gasMeterSNLabel.AutoSize = true;
            this.gasMeterSNLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gasMeterSNLabel.ForeColor = System.Drawing.Color.Black;
            this.gasMeterSNLabel.Location = new System.Drawing.Point(4, 11);
            this.gasMeterSNLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gasMeterSNLabel.Name = "gasMeterSNLabel";
            this.gasMeterSNLabel.Size = new System.Drawing.Size(145, 18);
            this.gasMeterSNLabel.TabIndex = 8;
            this.gasMeterSNLabel.Text = "Gas meter serial No.";
            // 
            // changeGasMeterButton
            // 
            this.changeGasMeterButton.AutoSize = true;
            this.changeGasMeterButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.changeGasMeterButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.changeGasMeterButton.ForeColor = System.Drawing.Color.Black;
            this.changeGasMeterButton.Location = new System.Drawing.Point(277, 5);
            this.changeGasMeterButton.Name = "changeGasMeterButton";
            this.changeGasMeterButton.Size = new System.Drawing.Size(146, 30);
            this.changeGasMeterButton.TabIndex = 13;
            this.changeGasMeterButton.Text = "Change gasmeter";
            this.changeGasMeterButton.Click += new System.EventHandler(this.changeGasMeter_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.counterMeasurementPeriodLabel);
            this.flowLayoutPanel3.Controls.Add(this.counterMeasurementPeriodComboBox);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(277, 41);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(236, 28);
            this.flowLayoutPanel3.TabIndex = 14;
            // 
            // counterMeasurementPeriodLabel
            // 
            this.counterMeasurementPeriodLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.counterMeasurementPeriodLabel.AutoSize = true;
            this.counterMeasurementPeriodLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.counterMeasurementPeriodLabel.ForeColor = System.Drawing.Color.Black;
            this.counterMeasurementPeriodLabel.Location = new System.Drawing.Point(2, 5);
            this.counterMeasurementPeriodLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.counterMeasurementPeriodLabel.Name = "counterMeasurementPeriodLabel";
            this.counterMeasurementPeriodLabel.Size = new System.Drawing.Size(122, 18);
            this.counterMeasurementPeriodLabel.TabIndex = 13;
            this.counterMeasurementPeriodLabel.Text = "Measuring period";
            // 
            // counterMeasurementPeriodComboBox
            // 
            this.counterMeasurementPeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.counterMeasurementPeriodComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.counterMeasurementPeriodComboBox.ForeColor = System.Drawing.Color.Black;
            this.counterMeasurementPeriodComboBox.FormattingEnabled = true;
            this.counterMeasurementPeriodComboBox.Location = new System.Drawing.Point(128, 2);
            this.counterMeasurementPeriodComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.counterMeasurementPeriodComboBox.Name = "counterMeasurementPeriodComboBox";
            this.counterMeasurementPeriodComboBox.Size = new System.Drawing.Size(106, 24);
            this.counterMeasurementPeriodComboBox.TabIndex = 3;
            this.counterMeasurementPeriodComboBox.SelectedValueChanged += new System.EventHandler(this.counterMeasurementPeriodComboBox_SelectedValueChanged);
            // 
            // gasMeterConstantHFRangeValidator
            // 
            this.gasMeterConstantHFRangeValidator.ControlToValidate = this.gasMeterConstantHFTextBox;
            this.gasMeterConstantHFRangeValidator.Enabled = true;
            this.gasMeterConstantHFRangeValidator.Icon = null;
            this.gasMeterConstantHFRangeValidator.MaximumValue = "65535";
            this.gasMeterConstantHFRangeValidator.MinimumValue = "1";
            this.gasMeterConstantHFRangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
            // 
            // gasMeterConstantLFRequiredFieldValidator
            // 
            this.gasMeterConstantLFRequiredFieldValidator.ControlToValidate = this.gasMeterConstantLFComboBox;
            this.gasMeterConstantLFRequiredFieldValidator.Enabled = true;
            this.gasMeterConstantLFRequiredFieldValidator.Icon = null;
            // 
            // InputPulseCounterUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.primaryVolumeNotExistGroupBox1);
            this.Controls.Add(this.primaryVolumeGroupBox);
            this.Name = "InputPulseCounterUserControl";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(552, 154);
            this.Load += new System.EventHandler(this.InputPulseCounterUserControl_Load);
            this.VisibleChanged += new System.EventHandler(this.InputPulseCounterUserControl_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.InputPulseCounterUserControl_Paint);
            this.primaryVolumeNotExistGroupBox1.ResumeLayout(false);
            this.primaryVolumeNotExistGroupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.primaryVolumeGroupBox.ResumeLayout(false);
            this.primaryVolumeGroupBox.PerformLayout();
            this.primaryVolumeTableLayoutPanel.ResumeLayout(false);
            this.primaryVolumeTableLayoutPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gasMeterConstantHFRangeValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gasMeterConstantLFRequiredFieldValidator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomGroupBox primaryVolumeGroupBox;
        private System.Windows.Forms.Label gasMeterOutputTypeS_NCanNotBeChangedLabel;
        private System.Windows.Forms.TableLayoutPanel primaryVolumeTableLayoutPanel;
        private System.Windows.Forms.Label gasMeterConstant1Label;
        private System.Windows.Forms.Label gasMeterOutputTypeLabel;
        private CustomComboBox gasMeterOutputTypeCombo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private CustomTextBox gasMeterConstantHFTextBox;
        private CustomComboBox gasMeterConstantLFComboBox;
        private System.Windows.Forms.Label impulsUnitLabel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private CustomTextBox gasMeterConstantHF_UnitImpulsTextBox;
        private CustomComboBox gasMeterConstantLF_UnitImpulsComboBox;
        private System.Windows.Forms.Label unitImpulsLabel;
        private CustomTextBox gasMeterSNTextBox;
        private System.Windows.Forms.Label gasMeterSNLabel;
        private Genghis.Windows.Forms.RangeValidator gasMeterConstantHFRangeValidator;
        private Genghis.Windows.Forms.RequiredFieldValidator gasMeterConstantLFRequiredFieldValidator;
        private CustomGroupBox primaryVolumeNotExistGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label primaryVolumeDoesNotExist1Label;
        private Glass.GlassButton changeGasMeterButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label counterMeasurementPeriodLabel;
        private CustomComboBox counterMeasurementPeriodComboBox;
    }
}
