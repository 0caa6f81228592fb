using System.Diagnostics.CodeAnalysis;

namespace Telemetry
{

    partial class DeviceCommunicationUserControl
    {

        #region Methods

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceCommunicationUserControl));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.communicationTabControl = new VBCustomTabControl.CustomTabControl();
            this.communicationTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.commuticationParamatersGroupBox = new Telemetry.CustomGroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.deviceCommunicationSpeedLabel = new Telemetry.TransparentLabel();
            this.deviceCommunicationSpeed = new Telemetry.CustomComboBox();
            this.communicationSpeedIRHeadLabel = new Telemetry.TransparentLabel();
            this.communicationProtocolLabel = new Telemetry.TransparentLabel();
            this.deviceCommunicationProtocol = new Telemetry.CustomComboBox();
            this.deviceCommunicationSpeedIRHead = new Telemetry.CustomComboBox();
            this.deviceCommunicationAddress2Label = new Telemetry.TransparentLabel();
            this.deviceCommunicationAddress2 = new Telemetry.CustomTextBox();
            this.deviceCommunicationAddress1 = new Telemetry.CustomTextBox();
            this.deviceCommunicationAddress1Label = new Telemetry.TransparentLabel();
            this.deviceCommunicationDescriptionLabel = new Telemetry.TransparentLabel();
            this.modemSettingsGroupBox = new Telemetry.CustomGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.internalModemDoesNotExistLabel = new Telemetry.TransparentLabel();
            this.modemSettingsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.modemPasswordLabel = new Telemetry.TransparentLabel();
            this.modemConfirmPassword = new Telemetry.CustomTextBox();
            this.modemInternal = new Telemetry.CustomComboBox();
            this.modemInternalLabel = new Telemetry.TransparentLabel();
            this.modemRemoteDispatchingPortLabel = new Telemetry.TransparentLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.modemRemoteDispatchingPort = new Telemetry.CustomTextBox();
            this.modemType = new Telemetry.CustomComboBox();
            this.modemTypeLabel = new Telemetry.TransparentLabel();
            this.modemAuthenticationType = new Telemetry.CustomComboBox();
            this.modemAuthenticationTypeLabel = new Telemetry.TransparentLabel();
            this.modemPINLabel = new Telemetry.TransparentLabel();
            this.modemPIN = new Telemetry.CustomTextBox();
            this.modemSpecialInitializationLabel = new Telemetry.TransparentLabel();
            this.modemRemoteDispatchingLabel = new Telemetry.TransparentLabel();
            this.modemSpecialInitialization = new Telemetry.CustomTextBox();
            this.modemRemoteDispatchingIPAddress = new Telemetry.CustomTextBox();
            this.modemCallToDispatchingLabel = new Telemetry.TransparentLabel();
            this.modemCallToDispatching = new Telemetry.CustomComboBox();
            this.modemDialNo = new Telemetry.CustomTextBox();
            this.modemSendSMS = new Telemetry.CustomComboBox();
            this.modemDialNoLabel = new Telemetry.TransparentLabel();
            this.modemSMSNo = new Telemetry.CustomTextBox();
            this.modemSendSMSLabel = new Telemetry.TransparentLabel();
            this.modemSMSNoLabel = new Telemetry.TransparentLabel();
            this.modemUserName = new Telemetry.CustomTextBox();
            this.modemUserNameLabel = new Telemetry.TransparentLabel();
            this.modemConfirmPasswordLabel = new Telemetry.TransparentLabel();
            this.modemPassword = new Telemetry.CustomTextBox();
            this.elcor3CommunicationUserControl1 = new Telemetry.UserControls.Parameters.Elcor3CommunicationUserControl();
            this.serviceWindowTabPage = new System.Windows.Forms.TabPage();
            this.serviceWindowSplitContainer = new System.Windows.Forms.SplitContainer();
            this.serviceWindowDataGridView = new WebCrawler.Grid.DataGrid();
            this.serviceWindowDoesNotExistLabel = new Telemetry.TransparentLabel();
            this.saveServiceWindowButton = new Glass.GlassButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.occursServiceWindowComboBox = new Telemetry.CustomComboBox();
            this.occursServiceWindowLabel = new Telemetry.TransparentLabel();
            this.enabledServiceWindowCheckBox = new System.Windows.Forms.CheckBox();
            this.dstServiceWindowCheckBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.serviceWindowStartUpGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.weekDay_1_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay_2_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay_3_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay_4_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay_5_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay_6_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay_7_CheckBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.secondNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.dayComboBox = new System.Windows.Forms.ComboBox();
            this.minuteNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.dayNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.secondNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hourNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.hourNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minuteNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.serviceWindowDurationGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.durationSecondNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.durationMinuteNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.durationHourNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.durationDayNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.durationHourNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.durationMinuteNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.durationSecondNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.durationDayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.callToDispatchingTabPage = new System.Windows.Forms.TabPage();
            this.callToDispatchTabPageSplitContainer = new System.Windows.Forms.SplitContainer();
            this.callToDispatchDataGridView = new WebCrawler.Grid.DataGrid();
            this.callToDispatchTabPagePanel2SplitContainer = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.occursCallToDispatchingComboBox = new Telemetry.CustomComboBox();
            this.occursCallToDispatchingLabel = new Telemetry.TransparentLabel();
            this.enabledCallToDispatchingCheckBox = new System.Windows.Forms.CheckBox();
            this.dstCallToDispatchingCheckBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.callToDispatchStartUpGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.weekDayCallToDisp_1_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDayCallToDisp_2_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDayCallToDisp_3_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDayCallToDisp_4_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDayCallToDisp_5_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDayCallToDisp_6_CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDayCallToDisp_7_CheckBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.secondCallToDispNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.dayCallToDispComboBox = new System.Windows.Forms.ComboBox();
            this.minuteCallToDispNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.dayCallToDispNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.secondCallToDispNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hourCallToDispNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.hourCallToDispNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minuteCallToDispNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.callToDispatchDurationGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.durationSecondCallToDispatchingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.durationMinuteCallToDispatchingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.durationHourCallToDispatchingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.durationDayCallToDispNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.durationHourCallToDispNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.durationMinuteCallToDispNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.durationSecondCallToDispatchNumericUpDownLabel = new Telemetry.TransparentLabel();
            this.durationDayCallToDispatchingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.callToDispatchingDoesNotExistLabel = new Telemetry.TransparentLabel();
            this.callMapTabPage = new System.Windows.Forms.TabPage();
            this.callMapFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.callMapExPanderPanelList1 = new BSE.Windows.Forms.XPanderPanelList();
            this.callMapExPanderPanel1 = new BSE.Windows.Forms.XPanderPanel();
            this.callmapDataGridProfile_1 = new WebCrawler.Grid.DataGrid();
            this.channelColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.contactColumn_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modemColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.callMapExPanderPanel2 = new BSE.Windows.Forms.XPanderPanel();
            this.callmapDataGridProfile_2 = new WebCrawler.Grid.DataGrid();
            this.channelColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.contactColumn_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modemColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.callMapExPanderPanel3 = new BSE.Windows.Forms.XPanderPanel();
            this.callmapDataGridProfile_3 = new WebCrawler.Grid.DataGrid();
            this.channelColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.contactColumn_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modemColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.callMapExPanderPanel4 = new BSE.Windows.Forms.XPanderPanel();
            this.callmapDataGridProfile_4 = new WebCrawler.Grid.DataGrid();
            this.channelColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.contactColumn_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modemColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.callMapExPanderPanel5 = new BSE.Windows.Forms.XPanderPanel();
            this.callmapDataGridProfile_5 = new WebCrawler.Grid.DataGrid();
            this.channelColumn5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.contactColumn_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modemColumn5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.callMapDoesNotExistLabel = new Telemetry.TransparentLabel();
            this.comboBoxItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deviceCommunicationContainerValidator = new Genghis.Windows.Forms.ContainerValidator();
            this.modemRemoteDispPortValidator = new Genghis.Windows.Forms.RangeValidator();
            this.modemRemoteDispIPAdrRegularExpressionValidator = new Genghis.Windows.Forms.RegularExpressionValidator();
            this.modemPasswordCompareValidator = new Genghis.Windows.Forms.CompareValidator();
            this.deviceCommAdr2RegExValidator = new Genghis.Windows.Forms.RegularExpressionValidator();
            this.deviceCommAdr1RegExValidator = new Genghis.Windows.Forms.RegularExpressionValidator();
            this.deviceCommAdr2RangeValidator = new Genghis.Windows.Forms.RangeValidator();
            this.modemSpecialInitializationCustomValidator = new Genghis.Windows.Forms.CustomValidator();
            this.communicationTabControl.SuspendLayout();
            this.communicationTabPage.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.commuticationParamatersGroupBox.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.modemSettingsGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.modemSettingsTableLayoutPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.serviceWindowTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceWindowSplitContainer)).BeginInit();
            this.serviceWindowSplitContainer.Panel1.SuspendLayout();
            this.serviceWindowSplitContainer.Panel2.SuspendLayout();
            this.serviceWindowSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceWindowDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.serviceWindowStartUpGroupBox.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteNumericUpDown)).BeginInit();
            this.serviceWindowDurationGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.durationSecondNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationMinuteNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationHourNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationDayNumericUpDown)).BeginInit();
            this.callToDispatchingTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callToDispatchTabPageSplitContainer)).BeginInit();
            this.callToDispatchTabPageSplitContainer.Panel1.SuspendLayout();
            this.callToDispatchTabPageSplitContainer.Panel2.SuspendLayout();
            this.callToDispatchTabPageSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callToDispatchDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.callToDispatchTabPagePanel2SplitContainer)).BeginInit();
            this.callToDispatchTabPagePanel2SplitContainer.Panel1.SuspendLayout();
            this.callToDispatchTabPagePanel2SplitContainer.Panel2.SuspendLayout();
            this.callToDispatchTabPagePanel2SplitContainer.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.callToDispatchStartUpGroupBox.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondCallToDispNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourCallToDispNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteCallToDispNumericUpDown)).BeginInit();
            this.callToDispatchDurationGroupBox.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.durationSecondCallToDispatchingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationMinuteCallToDispatchingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationHourCallToDispatchingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationDayCallToDispatchingNumericUpDown)).BeginInit();
            this.callMapTabPage.SuspendLayout();
            this.callMapFlowLayoutPanel.SuspendLayout();
            this.callMapExPanderPanelList1.SuspendLayout();
            this.callMapExPanderPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callmapDataGridProfile_1)).BeginInit();
            this.callMapExPanderPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callmapDataGridProfile_2)).BeginInit();
            this.callMapExPanderPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callmapDataGridProfile_3)).BeginInit();
            this.callMapExPanderPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callmapDataGridProfile_4)).BeginInit();
            this.callMapExPanderPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callmapDataGridProfile_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceCommunicationContainerValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemRemoteDispPortValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemRemoteDispIPAdrRegularExpressionValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemPasswordCompareValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceCommAdr2RegExValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceCommAdr1RegExValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceCommAdr2RangeValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemSpecialInitializationCustomValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // communicationTabControl
            // 
            this.communicationTabControl.Controls.Add(this.communicationTabPage);
            this.communicationTabControl.Controls.Add(this.serviceWindowTabPage);
            this.communicationTabControl.Controls.Add(this.callToDispatchingTabPage);
            this.communicationTabControl.Controls.Add(this.callMapTabPage);
            this.communicationTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.communicationTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.communicationTabControl.HotTrack = true;
            this.communicationTabControl.ItemSize = new System.Drawing.Size(0, 18);
            this.communicationTabControl.Location = new System.Drawing.Point(0, 47);
            this.communicationTabControl.Name = "communicationTabControl";
            this.communicationTabControl.Padding = new System.Drawing.Point(9, 0);
            this.communicationTabControl.SelectedIndex = 0;
            this.communicationTabControl.Size = new System.Drawing.Size(974, 603);
            this.communicationTabControl.TabIndex = 8;
            this.communicationTabControl.Tag = "7";
            this.communicationTabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.communicationTabControl_Selected);
            this.communicationTabControl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.communicationTabControl_Deselecting);
            // 
            // communicationTabPage
            // 
            this.communicationTabPage.AutoScroll = true;
            this.communicationTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.communicationTabPage.Controls.Add(this.tableLayoutPanel13);
            this.communicationTabPage.Controls.Add(this.elcor3CommunicationUserControl1);
            this.communicationTabPage.Location = new System.Drawing.Point(4, 22);
            this.communicationTabPage.Name = "communicationTabPage";
            this.communicationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.communicationTabPage.Size = new System.Drawing.Size(966, 577);
            this.communicationTabPage.TabIndex = 3;
            this.communicationTabPage.Tag = "6";
            this.communicationTabPage.Text = "Communication       ";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.commuticationParamatersGroupBox, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.modemSettingsGroupBox, 0, 1);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.Size = new System.Drawing.Size(669, 450);
            this.tableLayoutPanel13.TabIndex = 2;
            // 
            // commuticationParamatersGroupBox
            // 
            this.commuticationParamatersGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.commuticationParamatersGroupBox.Controls.Add(this.tableLayoutPanel9);
            this.commuticationParamatersGroupBox.Location = new System.Drawing.Point(5, 5);
            this.commuticationParamatersGroupBox.Name = "commuticationParamatersGroupBox";
            this.commuticationParamatersGroupBox.Size = new System.Drawing.Size(659, 131);
            this.commuticationParamatersGroupBox.TabIndex = 0;
            this.commuticationParamatersGroupBox.TabStop = false;
            this.commuticationParamatersGroupBox.Text = "Commutication paramaters";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 4;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.deviceCommunicationSpeedLabel, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.deviceCommunicationSpeed, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.communicationSpeedIRHeadLabel, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.communicationProtocolLabel, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.deviceCommunicationProtocol, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.deviceCommunicationSpeedIRHead, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.deviceCommunicationAddress2Label, 2, 2);
            this.tableLayoutPanel9.Controls.Add(this.deviceCommunicationAddress2, 3, 2);
            this.tableLayoutPanel9.Controls.Add(this.deviceCommunicationAddress1, 3, 1);
            this.tableLayoutPanel9.Controls.Add(this.deviceCommunicationAddress1Label, 2, 1);
            this.tableLayoutPanel9.Controls.Add(this.deviceCommunicationDescriptionLabel, 0, 3);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tableLayoutPanel9.RowCount = 4;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(653, 110);
            this.tableLayoutPanel9.TabIndex = 6;
            // 
            // deviceCommunicationSpeedLabel
            // 
            this.deviceCommunicationSpeedLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.deviceCommunicationSpeedLabel.AutoSize = true;
            this.deviceCommunicationSpeedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deviceCommunicationSpeedLabel.ForeColor = System.Drawing.Color.Black;
            this.deviceCommunicationSpeedLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deviceCommunicationSpeedLabel.Location = new System.Drawing.Point(5, 8);
            this.deviceCommunicationSpeedLabel.Name = "deviceCommunicationSpeedLabel";
            this.deviceCommunicationSpeedLabel.Size = new System.Drawing.Size(199, 18);
            this.deviceCommunicationSpeedLabel.TabIndex = 2;
            this.deviceCommunicationSpeedLabel.Text = "Speed of RS232/458/Modem";
            // 
            // deviceCommunicationSpeed
            // 
            this.deviceCommunicationSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceCommunicationSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.deviceCommunicationSpeed.ForeColor = System.Drawing.Color.Black;
            this.deviceCommunicationSpeed.FormattingEnabled = true;
            this.deviceCommunicationSpeed.Location = new System.Drawing.Point(210, 5);
            this.deviceCommunicationSpeed.Name = "deviceCommunicationSpeed";
            this.deviceCommunicationSpeed.Size = new System.Drawing.Size(148, 24);
            this.deviceCommunicationSpeed.TabIndex = 1;
            // 
            // communicationSpeedIRHeadLabel
            // 
            this.communicationSpeedIRHeadLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.communicationSpeedIRHeadLabel.AutoSize = true;
            this.communicationSpeedIRHeadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.communicationSpeedIRHeadLabel.ForeColor = System.Drawing.Color.Black;
            this.communicationSpeedIRHeadLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.communicationSpeedIRHeadLabel.Location = new System.Drawing.Point(83, 38);
            this.communicationSpeedIRHeadLabel.Name = "communicationSpeedIRHeadLabel";
            this.communicationSpeedIRHeadLabel.Size = new System.Drawing.Size(121, 18);
            this.communicationSpeedIRHeadLabel.TabIndex = 5;
            this.communicationSpeedIRHeadLabel.Text = "Speed of IR head";
            // 
            // communicationProtocolLabel
            // 
            this.communicationProtocolLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.communicationProtocolLabel.AutoSize = true;
            this.communicationProtocolLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.communicationProtocolLabel.ForeColor = System.Drawing.Color.Black;
            this.communicationProtocolLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.communicationProtocolLabel.Location = new System.Drawing.Point(139, 68);
            this.communicationProtocolLabel.Name = "communicationProtocolLabel";
            this.communicationProtocolLabel.Size = new System.Drawing.Size(65, 18);
            this.communicationProtocolLabel.TabIndex = 6;
            this.communicationProtocolLabel.Text = "Protocol";
            // 
            // deviceCommunicationProtocol
            // 
            this.deviceCommunicationProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceCommunicationProtocol.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.deviceCommunicationProtocol.ForeColor = System.Drawing.Color.Black;
            this.deviceCommunicationProtocol.FormattingEnabled = true;
            this.deviceCommunicationProtocol.Location = new System.Drawing.Point(210, 65);
            this.deviceCommunicationProtocol.Name = "deviceCommunicationProtocol";
            this.deviceCommunicationProtocol.Size = new System.Drawing.Size(148, 24);
            this.deviceCommunicationProtocol.TabIndex = 3;
            this.deviceCommunicationProtocol.SelectedValueChanged += new System.EventHandler(this.deviceCommunicationProtocol_SelectedValueChanged);
            // 
            // deviceCommunicationSpeedIRHead
            // 
            this.deviceCommunicationSpeedIRHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceCommunicationSpeedIRHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.deviceCommunicationSpeedIRHead.ForeColor = System.Drawing.Color.Black;
            this.deviceCommunicationSpeedIRHead.FormattingEnabled = true;
            this.deviceCommunicationSpeedIRHead.Location = new System.Drawing.Point(210, 35);
            this.deviceCommunicationSpeedIRHead.Name = "deviceCommunicationSpeedIRHead";
            this.deviceCommunicationSpeedIRHead.Size = new System.Drawing.Size(148, 24);
            this.deviceCommunicationSpeedIRHead.TabIndex = 2;
            // 
            // deviceCommunicationAddress2Label
            // 
            this.deviceCommunicationAddress2Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.deviceCommunicationAddress2Label.AutoSize = true;
            this.deviceCommunicationAddress2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deviceCommunicationAddress2Label.ForeColor = System.Drawing.Color.Black;
            this.deviceCommunicationAddress2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deviceCommunicationAddress2Label.Location = new System.Drawing.Point(392, 68);
            this.deviceCommunicationAddress2Label.Name = "deviceCommunicationAddress2Label";
            this.deviceCommunicationAddress2Label.Size = new System.Drawing.Size(74, 18);
            this.deviceCommunicationAddress2Label.TabIndex = 10;
            this.deviceCommunicationAddress2Label.Text = "Address 2";
            // 
            // deviceCommunicationAddress2
            // 
            this.deviceCommunicationAddress2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deviceCommunicationAddress2.BackColor = System.Drawing.Color.White;
            this.deviceCommunicationAddress2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.deviceCommunicationAddress2.ForeColor = System.Drawing.Color.Black;
            this.deviceCommunicationAddress2.Location = new System.Drawing.Point(471, 65);
            this.deviceCommunicationAddress2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.deviceCommunicationAddress2.MaxLength = 3;
            this.deviceCommunicationAddress2.Name = "deviceCommunicationAddress2";
            this.deviceCommunicationAddress2.Size = new System.Drawing.Size(115, 23);
            this.deviceCommunicationAddress2.TabIndex = 5;
            // 
            // deviceCommunicationAddress1
            // 
            this.deviceCommunicationAddress1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deviceCommunicationAddress1.BackColor = System.Drawing.Color.White;
            this.deviceCommunicationAddress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.deviceCommunicationAddress1.ForeColor = System.Drawing.Color.Black;
            this.deviceCommunicationAddress1.Location = new System.Drawing.Point(471, 35);
            this.deviceCommunicationAddress1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.deviceCommunicationAddress1.MaxLength = 5;
            this.deviceCommunicationAddress1.Name = "deviceCommunicationAddress1";
            this.deviceCommunicationAddress1.Size = new System.Drawing.Size(114, 23);
            this.deviceCommunicationAddress1.TabIndex = 4;
            // 
            // deviceCommunicationAddress1Label
            // 
            this.deviceCommunicationAddress1Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.deviceCommunicationAddress1Label.AutoSize = true;
            this.deviceCommunicationAddress1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deviceCommunicationAddress1Label.ForeColor = System.Drawing.Color.Black;
            this.deviceCommunicationAddress1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deviceCommunicationAddress1Label.Location = new System.Drawing.Point(392, 38);
            this.deviceCommunicationAddress1Label.Name = "deviceCommunicationAddress1Label";
            this.deviceCommunicationAddress1Label.Size = new System.Drawing.Size(74, 18);
            this.deviceCommunicationAddress1Label.TabIndex = 9;
            this.deviceCommunicationAddress1Label.Text = "Address 1";
            // 
            // deviceCommunicationDescriptionLabel
            // 
            this.deviceCommunicationDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.deviceCommunicationDescriptionLabel.AutoSize = true;
            this.tableLayoutPanel9.SetColumnSpan(this.deviceCommunicationDescriptionLabel, 3);
            this.deviceCommunicationDescriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deviceCommunicationDescriptionLabel.ForeColor = System.Drawing.Color.Black;
            this.deviceCommunicationDescriptionLabel.Location = new System.Drawing.Point(32, 92);
            this.deviceCommunicationDescriptionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.deviceCommunicationDescriptionLabel.Name = "deviceCommunicationDescriptionLabel";
            this.deviceCommunicationDescriptionLabel.Size = new System.Drawing.Size(406, 16);
            this.deviceCommunicationDescriptionLabel.TabIndex = 13;
            this.deviceCommunicationDescriptionLabel.Text = "configure how the device will communicate with superior system";
            // 
            // modemSettingsGroupBox
            // 
            this.modemSettingsGroupBox.AutoSize = true;
            this.modemSettingsGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modemSettingsGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.modemSettingsGroupBox.Controls.Add(this.panel1);
            this.modemSettingsGroupBox.Controls.Add(this.modemSettingsTableLayoutPanel);
            this.modemSettingsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modemSettingsGroupBox.Location = new System.Drawing.Point(4, 141);
            this.modemSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemSettingsGroupBox.Name = "modemSettingsGroupBox";
            this.modemSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemSettingsGroupBox.Size = new System.Drawing.Size(661, 305);
            this.modemSettingsGroupBox.TabIndex = 1;
            this.modemSettingsGroupBox.TabStop = false;
            this.modemSettingsGroupBox.Text = "Modem settings";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.internalModemDoesNotExistLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 281);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 22);
            this.panel1.TabIndex = 2;
            // 
            // internalModemDoesNotExistLabel
            // 
            this.internalModemDoesNotExistLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.internalModemDoesNotExistLabel.AutoSize = true;
            this.internalModemDoesNotExistLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.internalModemDoesNotExistLabel.ForeColor = System.Drawing.Color.Black;
            this.internalModemDoesNotExistLabel.Location = new System.Drawing.Point(256, 4);
            this.internalModemDoesNotExistLabel.Name = "internalModemDoesNotExistLabel";
            this.internalModemDoesNotExistLabel.Size = new System.Drawing.Size(234, 20);
            this.internalModemDoesNotExistLabel.TabIndex = 2;
            this.internalModemDoesNotExistLabel.Text = "Internal modem does not exist...";
            this.internalModemDoesNotExistLabel.Visible = false;
            // 
            // modemSettingsTableLayoutPanel
            // 
            this.modemSettingsTableLayoutPanel.AutoSize = true;
            this.modemSettingsTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modemSettingsTableLayoutPanel.ColumnCount = 4;
            this.modemSettingsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.modemSettingsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.78761F));
            this.modemSettingsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.modemSettingsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.21239F));
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemPasswordLabel, 0, 8);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemConfirmPassword, 1, 9);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemInternal, 1, 1);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemInternalLabel, 0, 1);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemRemoteDispatchingPortLabel, 2, 5);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.flowLayoutPanel1, 3, 5);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemType, 1, 0);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemTypeLabel, 0, 0);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemAuthenticationType, 1, 3);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemAuthenticationTypeLabel, 0, 3);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemPINLabel, 0, 2);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemPIN, 1, 2);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSpecialInitializationLabel, 0, 4);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemRemoteDispatchingLabel, 0, 5);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSpecialInitialization, 1, 4);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemRemoteDispatchingIPAddress, 1, 5);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemCallToDispatchingLabel, 2, 0);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemCallToDispatching, 3, 0);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemDialNo, 3, 1);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSendSMS, 3, 2);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemDialNoLabel, 2, 1);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSMSNo, 3, 3);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSendSMSLabel, 2, 2);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemSMSNoLabel, 2, 3);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemUserName, 1, 7);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemUserNameLabel, 0, 7);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemConfirmPasswordLabel, 0, 9);
            this.modemSettingsTableLayoutPanel.Controls.Add(this.modemPassword, 1, 8);
            this.modemSettingsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.modemSettingsTableLayoutPanel.Location = new System.Drawing.Point(2, 18);
            this.modemSettingsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemSettingsTableLayoutPanel.Name = "modemSettingsTableLayoutPanel";
            this.modemSettingsTableLayoutPanel.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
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
            this.modemSettingsTableLayoutPanel.Size = new System.Drawing.Size(657, 259);
            this.modemSettingsTableLayoutPanel.TabIndex = 1;
            // 
            // modemPasswordLabel
            // 
            this.modemPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemPasswordLabel.AutoSize = true;
            this.modemPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemPasswordLabel.ForeColor = System.Drawing.Color.Black;
            this.modemPasswordLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemPasswordLabel.Location = new System.Drawing.Point(143, 207);
            this.modemPasswordLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemPasswordLabel.Name = "modemPasswordLabel";
            this.modemPasswordLabel.Size = new System.Drawing.Size(75, 18);
            this.modemPasswordLabel.TabIndex = 11;
            this.modemPasswordLabel.Text = "Password";
            // 
            // modemConfirmPassword
            // 
            this.modemConfirmPassword.BackColor = System.Drawing.Color.White;
            this.modemConfirmPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemConfirmPassword.ForeColor = System.Drawing.Color.Black;
            this.modemConfirmPassword.Location = new System.Drawing.Point(222, 232);
            this.modemConfirmPassword.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemConfirmPassword.MaxLength = 32;
            this.modemConfirmPassword.MinimumSize = new System.Drawing.Size(120, 2);
            this.modemConfirmPassword.Name = "modemConfirmPassword";
            this.modemConfirmPassword.PasswordChar = '*';
            this.modemConfirmPassword.Size = new System.Drawing.Size(120, 23);
            this.modemConfirmPassword.TabIndex = 19;
            // 
            // modemInternal
            // 
            this.modemInternal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modemInternal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modemInternal.ForeColor = System.Drawing.Color.Black;
            this.modemInternal.FormattingEnabled = true;
            this.modemInternal.Location = new System.Drawing.Point(222, 32);
            this.modemInternal.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemInternal.MinimumSize = new System.Drawing.Size(120, 0);
            this.modemInternal.Name = "modemInternal";
            this.modemInternal.Size = new System.Drawing.Size(120, 24);
            this.modemInternal.TabIndex = 8;
            // 
            // modemInternalLabel
            // 
            this.modemInternalLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemInternalLabel.AutoSize = true;
            this.modemInternalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemInternalLabel.ForeColor = System.Drawing.Color.Black;
            this.modemInternalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemInternalLabel.Location = new System.Drawing.Point(108, 35);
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
            this.modemRemoteDispatchingPortLabel.Location = new System.Drawing.Point(458, 149);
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
            this.flowLayoutPanel1.Controls.Add(this.modemRemoteDispatchingPort);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(498, 143);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(155, 31);
            this.flowLayoutPanel1.TabIndex = 16;
            // 
            // modemRemoteDispatchingPort
            // 
            this.modemRemoteDispatchingPort.BackColor = System.Drawing.Color.White;
            this.modemRemoteDispatchingPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemRemoteDispatchingPort.ForeColor = System.Drawing.Color.Black;
            this.modemRemoteDispatchingPort.Location = new System.Drawing.Point(4, 4);
            this.modemRemoteDispatchingPort.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemRemoteDispatchingPort.MaxLength = 5;
            this.modemRemoteDispatchingPort.Name = "modemRemoteDispatchingPort";
            this.modemRemoteDispatchingPort.Size = new System.Drawing.Size(46, 23);
            this.modemRemoteDispatchingPort.TabIndex = 16;
            // 
            // modemType
            // 
            this.modemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modemType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modemType.ForeColor = System.Drawing.Color.Black;
            this.modemType.FormattingEnabled = true;
            this.modemType.Location = new System.Drawing.Point(222, 4);
            this.modemType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemType.MinimumSize = new System.Drawing.Size(120, 0);
            this.modemType.Name = "modemType";
            this.modemType.Size = new System.Drawing.Size(120, 24);
            this.modemType.TabIndex = 6;
            this.modemType.DropDownClosed += new System.EventHandler(this.modemType_DropDownClosed);
            this.modemType.SelectedValueChanged += new System.EventHandler(this.modemType_SelectedValueChanged);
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
            // modemAuthenticationType
            // 
            this.modemAuthenticationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modemAuthenticationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modemAuthenticationType.ForeColor = System.Drawing.Color.Black;
            this.modemAuthenticationType.FormattingEnabled = true;
            this.modemAuthenticationType.Location = new System.Drawing.Point(222, 88);
            this.modemAuthenticationType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemAuthenticationType.MinimumSize = new System.Drawing.Size(120, 0);
            this.modemAuthenticationType.Name = "modemAuthenticationType";
            this.modemAuthenticationType.Size = new System.Drawing.Size(120, 24);
            this.modemAuthenticationType.TabIndex = 12;
            // 
            // modemAuthenticationTypeLabel
            // 
            this.modemAuthenticationTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemAuthenticationTypeLabel.AutoSize = true;
            this.modemAuthenticationTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemAuthenticationTypeLabel.ForeColor = System.Drawing.Color.Black;
            this.modemAuthenticationTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemAuthenticationTypeLabel.Location = new System.Drawing.Point(118, 91);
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
            this.modemPINLabel.Location = new System.Drawing.Point(186, 63);
            this.modemPINLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemPINLabel.Name = "modemPINLabel";
            this.modemPINLabel.Size = new System.Drawing.Size(32, 18);
            this.modemPINLabel.TabIndex = 6;
            this.modemPINLabel.Text = "PIN";
            // 
            // modemPIN
            // 
            this.modemPIN.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modemPIN.BackColor = System.Drawing.Color.White;
            this.modemPIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemPIN.ForeColor = System.Drawing.Color.Black;
            this.modemPIN.Location = new System.Drawing.Point(222, 60);
            this.modemPIN.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemPIN.MaxLength = 8;
            this.modemPIN.MinimumSize = new System.Drawing.Size(120, 2);
            this.modemPIN.Name = "modemPIN";
            this.modemPIN.PasswordChar = '*';
            this.modemPIN.Size = new System.Drawing.Size(120, 23);
            this.modemPIN.TabIndex = 10;
            // 
            // modemSpecialInitializationLabel
            // 
            this.modemSpecialInitializationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemSpecialInitializationLabel.AutoSize = true;
            this.modemSpecialInitializationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.modemSpecialInitializationLabel.ForeColor = System.Drawing.Color.Black;
            this.modemSpecialInitializationLabel.Location = new System.Drawing.Point(180, 118);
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
            this.modemRemoteDispatchingLabel.Location = new System.Drawing.Point(4, 149);
            this.modemRemoteDispatchingLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemRemoteDispatchingLabel.Name = "modemRemoteDispatchingLabel";
            this.modemRemoteDispatchingLabel.Size = new System.Drawing.Size(214, 18);
            this.modemRemoteDispatchingLabel.TabIndex = 15;
            this.modemRemoteDispatchingLabel.Text = "Remote dispatching - IP adress";
            // 
            // modemSpecialInitialization
            // 
            this.modemSpecialInitialization.BackColor = System.Drawing.Color.White;
            this.modemSpecialInitialization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemSettingsTableLayoutPanel.SetColumnSpan(this.modemSpecialInitialization, 3);
            this.modemSpecialInitialization.ForeColor = System.Drawing.Color.Black;
            this.modemSpecialInitialization.Location = new System.Drawing.Point(222, 116);
            this.modemSpecialInitialization.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemSpecialInitialization.MaxLength = 59;
            this.modemSpecialInitialization.MinimumSize = new System.Drawing.Size(409, 2);
            this.modemSpecialInitialization.Name = "modemSpecialInitialization";
            this.modemSpecialInitialization.Size = new System.Drawing.Size(409, 23);
            this.modemSpecialInitialization.TabIndex = 14;
            // 
            // modemRemoteDispatchingIPAddress
            // 
            this.modemRemoteDispatchingIPAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modemRemoteDispatchingIPAddress.BackColor = System.Drawing.Color.White;
            this.modemRemoteDispatchingIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemRemoteDispatchingIPAddress.ForeColor = System.Drawing.Color.Black;
            this.modemRemoteDispatchingIPAddress.Location = new System.Drawing.Point(222, 147);
            this.modemRemoteDispatchingIPAddress.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemRemoteDispatchingIPAddress.MaxLength = 15;
            this.modemRemoteDispatchingIPAddress.Name = "modemRemoteDispatchingIPAddress";
            this.modemRemoteDispatchingIPAddress.Size = new System.Drawing.Size(120, 23);
            this.modemRemoteDispatchingIPAddress.TabIndex = 15;
            // 
            // modemCallToDispatchingLabel
            // 
            this.modemCallToDispatchingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.modemCallToDispatchingLabel.AutoSize = true;
            this.modemCallToDispatchingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemCallToDispatchingLabel.ForeColor = System.Drawing.Color.Black;
            this.modemCallToDispatchingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemCallToDispatchingLabel.Location = new System.Drawing.Point(366, 7);
            this.modemCallToDispatchingLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemCallToDispatchingLabel.Name = "modemCallToDispatchingLabel";
            this.modemCallToDispatchingLabel.Size = new System.Drawing.Size(128, 18);
            this.modemCallToDispatchingLabel.TabIndex = 22;
            this.modemCallToDispatchingLabel.Text = "Call to dispatching";
            // 
            // modemCallToDispatching
            // 
            this.modemCallToDispatching.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modemCallToDispatching.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modemCallToDispatching.ForeColor = System.Drawing.Color.Black;
            this.modemCallToDispatching.FormattingEnabled = true;
            this.modemCallToDispatching.Location = new System.Drawing.Point(498, 4);
            this.modemCallToDispatching.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemCallToDispatching.Name = "modemCallToDispatching";
            this.modemCallToDispatching.Size = new System.Drawing.Size(129, 24);
            this.modemCallToDispatching.TabIndex = 7;
            this.modemCallToDispatching.SelectedValueChanged += new System.EventHandler(this.modemCallToDispatching_SelectedValueChanged);
            // 
            // modemDialNo
            // 
            this.modemDialNo.BackColor = System.Drawing.Color.White;
            this.modemDialNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemDialNo.ForeColor = System.Drawing.Color.Black;
            this.modemDialNo.Location = new System.Drawing.Point(498, 32);
            this.modemDialNo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemDialNo.MaxLength = 28;
            this.modemDialNo.Name = "modemDialNo";
            this.modemDialNo.Size = new System.Drawing.Size(129, 23);
            this.modemDialNo.TabIndex = 9;
            // 
            // modemSendSMS
            // 
            this.modemSendSMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modemSendSMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modemSendSMS.ForeColor = System.Drawing.Color.Black;
            this.modemSendSMS.FormattingEnabled = true;
            this.modemSendSMS.Location = new System.Drawing.Point(498, 60);
            this.modemSendSMS.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemSendSMS.Name = "modemSendSMS";
            this.modemSendSMS.Size = new System.Drawing.Size(129, 24);
            this.modemSendSMS.TabIndex = 11;
            this.modemSendSMS.SelectedValueChanged += new System.EventHandler(this.modemSendSMS_SelectedValueChanged);
            // 
            // modemDialNoLabel
            // 
            this.modemDialNoLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemDialNoLabel.AutoSize = true;
            this.modemDialNoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemDialNoLabel.ForeColor = System.Drawing.Color.Black;
            this.modemDialNoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemDialNoLabel.Location = new System.Drawing.Point(433, 35);
            this.modemDialNoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemDialNoLabel.Name = "modemDialNoLabel";
            this.modemDialNoLabel.Size = new System.Drawing.Size(61, 18);
            this.modemDialNoLabel.TabIndex = 5;
            this.modemDialNoLabel.Text = "Dial No.";
            // 
            // modemSMSNo
            // 
            this.modemSMSNo.BackColor = System.Drawing.Color.White;
            this.modemSMSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemSMSNo.ForeColor = System.Drawing.Color.Black;
            this.modemSMSNo.Location = new System.Drawing.Point(498, 88);
            this.modemSMSNo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemSMSNo.MinimumSize = new System.Drawing.Size(120, 2);
            this.modemSMSNo.Name = "modemSMSNo";
            this.modemSMSNo.Size = new System.Drawing.Size(129, 23);
            this.modemSMSNo.TabIndex = 13;
            // 
            // modemSendSMSLabel
            // 
            this.modemSendSMSLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemSendSMSLabel.AutoSize = true;
            this.modemSendSMSLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemSendSMSLabel.ForeColor = System.Drawing.Color.Black;
            this.modemSendSMSLabel.Location = new System.Drawing.Point(414, 63);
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
            this.modemSMSNoLabel.Location = new System.Drawing.Point(425, 91);
            this.modemSMSNoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemSMSNoLabel.Name = "modemSMSNoLabel";
            this.modemSMSNoLabel.Size = new System.Drawing.Size(69, 18);
            this.modemSMSNoLabel.TabIndex = 9;
            this.modemSMSNoLabel.Text = "SMS No.";
            // 
            // modemUserName
            // 
            this.modemUserName.BackColor = System.Drawing.Color.White;
            this.modemUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemSettingsTableLayoutPanel.SetColumnSpan(this.modemUserName, 3);
            this.modemUserName.ForeColor = System.Drawing.Color.Black;
            this.modemUserName.Location = new System.Drawing.Point(222, 178);
            this.modemUserName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemUserName.MaxLength = 48;
            this.modemUserName.MinimumSize = new System.Drawing.Size(409, 2);
            this.modemUserName.Name = "modemUserName";
            this.modemUserName.Size = new System.Drawing.Size(409, 23);
            this.modemUserName.TabIndex = 17;
            // 
            // modemUserNameLabel
            // 
            this.modemUserNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.modemUserNameLabel.AutoSize = true;
            this.modemUserNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemUserNameLabel.ForeColor = System.Drawing.Color.Black;
            this.modemUserNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modemUserNameLabel.Location = new System.Drawing.Point(137, 180);
            this.modemUserNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.modemUserNameLabel.Name = "modemUserNameLabel";
            this.modemUserNameLabel.Size = new System.Drawing.Size(81, 18);
            this.modemUserNameLabel.TabIndex = 10;
            this.modemUserNameLabel.Text = "User name";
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
            // modemPassword
            // 
            this.modemPassword.BackColor = System.Drawing.Color.White;
            this.modemPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modemPassword.ForeColor = System.Drawing.Color.Black;
            this.modemPassword.Location = new System.Drawing.Point(222, 205);
            this.modemPassword.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.modemPassword.MaxLength = 32;
            this.modemPassword.MinimumSize = new System.Drawing.Size(120, 2);
            this.modemPassword.Name = "modemPassword";
            this.modemPassword.PasswordChar = '*';
            this.modemPassword.Size = new System.Drawing.Size(120, 23);
            this.modemPassword.TabIndex = 18;
            // 
            // elcor3CommunicationUserControl1
            // 
            this.elcor3CommunicationUserControl1.AutoSize = true;
            this.elcor3CommunicationUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elcor3CommunicationUserControl1.Location = new System.Drawing.Point(3, 3);
            this.elcor3CommunicationUserControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.elcor3CommunicationUserControl1.Name = "elcor3CommunicationUserControl1";
            this.elcor3CommunicationUserControl1.Size = new System.Drawing.Size(960, 571);
            this.elcor3CommunicationUserControl1.TabIndex = 3;
            // 
            // serviceWindowTabPage
            // 
            this.serviceWindowTabPage.Controls.Add(this.serviceWindowSplitContainer);
            this.serviceWindowTabPage.Location = new System.Drawing.Point(4, 22);
            this.serviceWindowTabPage.Name = "serviceWindowTabPage";
            this.serviceWindowTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.serviceWindowTabPage.Size = new System.Drawing.Size(966, 577);
            this.serviceWindowTabPage.TabIndex = 4;
            this.serviceWindowTabPage.Text = "Service window";
            this.serviceWindowTabPage.UseVisualStyleBackColor = true;
            // 
            // serviceWindowSplitContainer
            // 
            this.serviceWindowSplitContainer.BackColor = System.Drawing.Color.Silver;
            this.serviceWindowSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serviceWindowSplitContainer.Location = new System.Drawing.Point(3, 3);
            this.serviceWindowSplitContainer.Name = "serviceWindowSplitContainer";
            this.serviceWindowSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // serviceWindowSplitContainer.Panel1
            // 
            this.serviceWindowSplitContainer.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.serviceWindowSplitContainer.Panel1.Controls.Add(this.serviceWindowDataGridView);
            this.serviceWindowSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // 
            // serviceWindowSplitContainer.Panel2
            // 
            this.serviceWindowSplitContainer.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.serviceWindowSplitContainer.Panel2.Controls.Add(this.serviceWindowDoesNotExistLabel);
            this.serviceWindowSplitContainer.Panel2.Controls.Add(this.saveServiceWindowButton);
            this.serviceWindowSplitContainer.Panel2.Controls.Add(this.splitContainer1);
            this.serviceWindowSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.serviceWindowSplitContainer.Size = new System.Drawing.Size(960, 571);
            this.serviceWindowSplitContainer.SplitterDistance = 264;
            this.serviceWindowSplitContainer.SplitterWidth = 2;
            this.serviceWindowSplitContainer.TabIndex = 2;
            this.serviceWindowSplitContainer.TabStop = false;
            this.serviceWindowSplitContainer.Text = "splitContainer2";
            // 
            // serviceWindowDataGridView
            // 
            this.serviceWindowDataGridView.AllowUserToAddRows = false;
            this.serviceWindowDataGridView.AllowUserToDeleteRows = false;
            this.serviceWindowDataGridView.AllowUserToResizeRows = false;
            this.serviceWindowDataGridView.ArchiveToReadName = default(GarvoTo.Communication.SUB_COMMAND);
            this.serviceWindowDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.serviceWindowDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.serviceWindowDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.serviceWindowDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.serviceWindowDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.serviceWindowDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.serviceWindowDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.serviceWindowDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serviceWindowDataGridView.EmptyDataText = "";
            this.serviceWindowDataGridView.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Left;
            this.serviceWindowDataGridView.EmptyDataTextLocationX = 0F;
            this.serviceWindowDataGridView.EmptyDataTextLocationY = 0F;
            this.serviceWindowDataGridView.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.serviceWindowDataGridView.EnableHeadersVisualStyles = false;
            this.serviceWindowDataGridView.Location = new System.Drawing.Point(0, 3);
            this.serviceWindowDataGridView.Name = "serviceWindowDataGridView";
            this.serviceWindowDataGridView.NoOfRowAllow = 0;
            this.serviceWindowDataGridView.ReadOnly = true;
            this.serviceWindowDataGridView.RowHeadersVisible = false;
            this.serviceWindowDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.serviceWindowDataGridView.RowTemplate.Height = 35;
            this.serviceWindowDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.serviceWindowDataGridView.ShowCellToolTips = false;
            this.serviceWindowDataGridView.Size = new System.Drawing.Size(960, 258);
            this.serviceWindowDataGridView.TabIndex = 0;
            this.serviceWindowDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.serviceWindowDataGridView_CellClick);
            this.serviceWindowDataGridView.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.serviceWindowDataGridView_RowLeave);
            this.serviceWindowDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.serviceWindowDataGridView_RowValidating);
            this.serviceWindowDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serviceWindowDataGridView_KeyDown);
            // 
            // serviceWindowDoesNotExistLabel
            // 
            this.serviceWindowDoesNotExistLabel.AutoSize = true;
            this.serviceWindowDoesNotExistLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.serviceWindowDoesNotExistLabel.ForeColor = System.Drawing.Color.Black;
            this.serviceWindowDoesNotExistLabel.Location = new System.Drawing.Point(54, 26);
            this.serviceWindowDoesNotExistLabel.Name = "serviceWindowDoesNotExistLabel";
            this.serviceWindowDoesNotExistLabel.Size = new System.Drawing.Size(0, 18);
            this.serviceWindowDoesNotExistLabel.TabIndex = 34;
            // 
            // saveServiceWindowButton
            // 
            this.saveServiceWindowButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.saveServiceWindowButton.AutoSize = true;
            this.saveServiceWindowButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.saveServiceWindowButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.saveServiceWindowButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.saveServiceWindowButton.ImageKey = "(none)";
            this.saveServiceWindowButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.saveServiceWindowButton.Location = new System.Drawing.Point(9003, 1126);
            this.saveServiceWindowButton.Name = "saveServiceWindowButton";
            this.saveServiceWindowButton.Size = new System.Drawing.Size(120, 36);
            this.saveServiceWindowButton.TabIndex = 33;
            this.saveServiceWindowButton.Text = "Save settings";
            this.saveServiceWindowButton.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(14, 15);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel4);
            this.splitContainer1.Size = new System.Drawing.Size(674, 238);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.TabIndex = 5;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.occursServiceWindowComboBox, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.occursServiceWindowLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.enabledServiceWindowCheckBox, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.dstServiceWindowCheckBox, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.64706F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.52941F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.58824F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.07563F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(210, 238);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // occursServiceWindowComboBox
            // 
            this.occursServiceWindowComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.occursServiceWindowComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.occursServiceWindowComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.occursServiceWindowComboBox.ForeColor = System.Drawing.Color.Black;
            this.occursServiceWindowComboBox.FormattingEnabled = true;
            this.occursServiceWindowComboBox.Location = new System.Drawing.Point(5, 44);
            this.occursServiceWindowComboBox.Name = "occursServiceWindowComboBox";
            this.occursServiceWindowComboBox.Size = new System.Drawing.Size(200, 26);
            this.occursServiceWindowComboBox.TabIndex = 1;
            this.occursServiceWindowComboBox.SelectedValueChanged += new System.EventHandler(this.occursServiceWindowComboBox_SelectedValueChanged);
            // 
            // occursServiceWindowLabel
            // 
            this.occursServiceWindowLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.occursServiceWindowLabel.AutoSize = true;
            this.occursServiceWindowLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.occursServiceWindowLabel.ForeColor = System.Drawing.Color.Black;
            this.occursServiceWindowLabel.Location = new System.Drawing.Point(76, 11);
            this.occursServiceWindowLabel.Name = "occursServiceWindowLabel";
            this.occursServiceWindowLabel.Size = new System.Drawing.Size(57, 18);
            this.occursServiceWindowLabel.TabIndex = 3;
            this.occursServiceWindowLabel.Text = "Occurs";
            // 
            // enabledServiceWindowCheckBox
            // 
            this.enabledServiceWindowCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.enabledServiceWindowCheckBox.AutoSize = true;
            this.enabledServiceWindowCheckBox.Location = new System.Drawing.Point(10, 109);
            this.enabledServiceWindowCheckBox.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.enabledServiceWindowCheckBox.Name = "enabledServiceWindowCheckBox";
            this.enabledServiceWindowCheckBox.Size = new System.Drawing.Size(91, 21);
            this.enabledServiceWindowCheckBox.TabIndex = 2;
            this.enabledServiceWindowCheckBox.Text = "Enabled ?";
            this.enabledServiceWindowCheckBox.UseVisualStyleBackColor = true;
            this.enabledServiceWindowCheckBox.CheckedChanged += new System.EventHandler(this.enabledCheckBox_CheckedChanged);
            // 
            // dstServiceWindowCheckBox
            // 
            this.dstServiceWindowCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dstServiceWindowCheckBox.AutoSize = true;
            this.dstServiceWindowCheckBox.Location = new System.Drawing.Point(10, 180);
            this.dstServiceWindowCheckBox.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dstServiceWindowCheckBox.Name = "dstServiceWindowCheckBox";
            this.dstServiceWindowCheckBox.Size = new System.Drawing.Size(158, 21);
            this.dstServiceWindowCheckBox.TabIndex = 3;
            this.dstServiceWindowCheckBox.Text = "DayLight saving time";
            this.dstServiceWindowCheckBox.UseVisualStyleBackColor = true;
            this.dstServiceWindowCheckBox.CheckedChanged += new System.EventHandler(this.dstCheckBox_CheckedChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.serviceWindowStartUpGroupBox, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.serviceWindowDurationGroupBox, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.92437F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.07563F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(460, 238);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // serviceWindowStartUpGroupBox
            // 
            this.serviceWindowStartUpGroupBox.AutoSize = true;
            this.serviceWindowStartUpGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.serviceWindowStartUpGroupBox.Controls.Add(this.flowLayoutPanel2);
            this.serviceWindowStartUpGroupBox.Controls.Add(this.tableLayoutPanel5);
            this.serviceWindowStartUpGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serviceWindowStartUpGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.serviceWindowStartUpGroupBox.Location = new System.Drawing.Point(3, 3);
            this.serviceWindowStartUpGroupBox.Name = "serviceWindowStartUpGroupBox";
            this.serviceWindowStartUpGroupBox.Size = new System.Drawing.Size(454, 139);
            this.serviceWindowStartUpGroupBox.TabIndex = 0;
            this.serviceWindowStartUpGroupBox.TabStop = false;
            this.serviceWindowStartUpGroupBox.Text = "Start up";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.weekDay_1_CheckBox);
            this.flowLayoutPanel2.Controls.Add(this.weekDay_2_CheckBox);
            this.flowLayoutPanel2.Controls.Add(this.weekDay_3_CheckBox);
            this.flowLayoutPanel2.Controls.Add(this.weekDay_4_CheckBox);
            this.flowLayoutPanel2.Controls.Add(this.weekDay_5_CheckBox);
            this.flowLayoutPanel2.Controls.Add(this.weekDay_6_CheckBox);
            this.flowLayoutPanel2.Controls.Add(this.weekDay_7_CheckBox);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 70);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(448, 66);
            this.flowLayoutPanel2.TabIndex = 25;
            // 
            // weekDay_1_CheckBox
            // 
            this.weekDay_1_CheckBox.AutoSize = true;
            this.weekDay_1_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.weekDay_1_CheckBox.Name = "weekDay_1_CheckBox";
            this.weekDay_1_CheckBox.Size = new System.Drawing.Size(57, 22);
            this.weekDay_1_CheckBox.TabIndex = 8;
            this.weekDay_1_CheckBox.Text = "Mon";
            this.weekDay_1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay_2_CheckBox
            // 
            this.weekDay_2_CheckBox.AutoSize = true;
            this.weekDay_2_CheckBox.Location = new System.Drawing.Point(66, 3);
            this.weekDay_2_CheckBox.Name = "weekDay_2_CheckBox";
            this.weekDay_2_CheckBox.Size = new System.Drawing.Size(52, 22);
            this.weekDay_2_CheckBox.TabIndex = 9;
            this.weekDay_2_CheckBox.Text = "Tue";
            this.weekDay_2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay_3_CheckBox
            // 
            this.weekDay_3_CheckBox.AutoSize = true;
            this.weekDay_3_CheckBox.Location = new System.Drawing.Point(124, 3);
            this.weekDay_3_CheckBox.Name = "weekDay_3_CheckBox";
            this.weekDay_3_CheckBox.Size = new System.Drawing.Size(58, 22);
            this.weekDay_3_CheckBox.TabIndex = 10;
            this.weekDay_3_CheckBox.Text = "Wen";
            this.weekDay_3_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay_4_CheckBox
            // 
            this.weekDay_4_CheckBox.AutoSize = true;
            this.weekDay_4_CheckBox.Location = new System.Drawing.Point(188, 3);
            this.weekDay_4_CheckBox.Name = "weekDay_4_CheckBox";
            this.weekDay_4_CheckBox.Size = new System.Drawing.Size(52, 22);
            this.weekDay_4_CheckBox.TabIndex = 11;
            this.weekDay_4_CheckBox.Text = "Thu";
            this.weekDay_4_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay_5_CheckBox
            // 
            this.weekDay_5_CheckBox.AutoSize = true;
            this.weekDay_5_CheckBox.Location = new System.Drawing.Point(246, 3);
            this.weekDay_5_CheckBox.Name = "weekDay_5_CheckBox";
            this.weekDay_5_CheckBox.Size = new System.Drawing.Size(44, 22);
            this.weekDay_5_CheckBox.TabIndex = 12;
            this.weekDay_5_CheckBox.Text = "Fri";
            this.weekDay_5_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay_6_CheckBox
            // 
            this.weekDay_6_CheckBox.AutoSize = true;
            this.weekDay_6_CheckBox.Location = new System.Drawing.Point(296, 3);
            this.weekDay_6_CheckBox.Name = "weekDay_6_CheckBox";
            this.weekDay_6_CheckBox.Size = new System.Drawing.Size(49, 22);
            this.weekDay_6_CheckBox.TabIndex = 13;
            this.weekDay_6_CheckBox.Text = "Sat";
            this.weekDay_6_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay_7_CheckBox
            // 
            this.weekDay_7_CheckBox.AutoSize = true;
            this.weekDay_7_CheckBox.Location = new System.Drawing.Point(351, 3);
            this.weekDay_7_CheckBox.Name = "weekDay_7_CheckBox";
            this.weekDay_7_CheckBox.Size = new System.Drawing.Size(53, 22);
            this.weekDay_7_CheckBox.TabIndex = 14;
            this.weekDay_7_CheckBox.Text = "Sun";
            this.weekDay_7_CheckBox.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.secondNumericUpDownLabel, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.dayComboBox, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.minuteNumericUpDownLabel, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.dayNumericUpDownLabel, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.secondNumericUpDown, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.hourNumericUpDownLabel, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.hourNumericUpDown, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.minuteNumericUpDown, 2, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(448, 50);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // secondNumericUpDownLabel
            // 
            this.secondNumericUpDownLabel.AutoSize = true;
            this.secondNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.secondNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.secondNumericUpDownLabel.Location = new System.Drawing.Point(229, 0);
            this.secondNumericUpDownLabel.Name = "secondNumericUpDownLabel";
            this.secondNumericUpDownLabel.Size = new System.Drawing.Size(59, 18);
            this.secondNumericUpDownLabel.TabIndex = 29;
            this.secondNumericUpDownLabel.Text = "Second";
            // 
            // dayComboBox
            // 
            this.dayComboBox.FormattingEnabled = true;
            this.dayComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "Last",
            "Last -1",
            "Last -2"});
            this.dayComboBox.Location = new System.Drawing.Point(3, 21);
            this.dayComboBox.Name = "dayComboBox";
            this.dayComboBox.Size = new System.Drawing.Size(106, 26);
            this.dayComboBox.TabIndex = 4;
            // 
            // minuteNumericUpDownLabel
            // 
            this.minuteNumericUpDownLabel.AutoSize = true;
            this.minuteNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.minuteNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.minuteNumericUpDownLabel.Location = new System.Drawing.Point(171, 0);
            this.minuteNumericUpDownLabel.Name = "minuteNumericUpDownLabel";
            this.minuteNumericUpDownLabel.Size = new System.Drawing.Size(52, 18);
            this.minuteNumericUpDownLabel.TabIndex = 28;
            this.minuteNumericUpDownLabel.Text = "Minute";
            // 
            // dayNumericUpDownLabel
            // 
            this.dayNumericUpDownLabel.AutoSize = true;
            this.dayNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.dayNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.dayNumericUpDownLabel.Location = new System.Drawing.Point(3, 0);
            this.dayNumericUpDownLabel.Name = "dayNumericUpDownLabel";
            this.dayNumericUpDownLabel.Size = new System.Drawing.Size(34, 18);
            this.dayNumericUpDownLabel.TabIndex = 26;
            this.dayNumericUpDownLabel.Text = "Day";
            // 
            // secondNumericUpDown
            // 
            this.secondNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.secondNumericUpDown.Location = new System.Drawing.Point(229, 21);
            this.secondNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.secondNumericUpDown.Name = "secondNumericUpDown";
            this.secondNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.secondNumericUpDown.TabIndex = 7;
            // 
            // hourNumericUpDownLabel
            // 
            this.hourNumericUpDownLabel.AutoSize = true;
            this.hourNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.hourNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.hourNumericUpDownLabel.Location = new System.Drawing.Point(115, 0);
            this.hourNumericUpDownLabel.Name = "hourNumericUpDownLabel";
            this.hourNumericUpDownLabel.Size = new System.Drawing.Size(41, 18);
            this.hourNumericUpDownLabel.TabIndex = 27;
            this.hourNumericUpDownLabel.Text = "Hour";
            // 
            // hourNumericUpDown
            // 
            this.hourNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.hourNumericUpDown.Location = new System.Drawing.Point(115, 21);
            this.hourNumericUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.hourNumericUpDown.Name = "hourNumericUpDown";
            this.hourNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.hourNumericUpDown.TabIndex = 5;
            // 
            // minuteNumericUpDown
            // 
            this.minuteNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.minuteNumericUpDown.Location = new System.Drawing.Point(171, 21);
            this.minuteNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minuteNumericUpDown.Name = "minuteNumericUpDown";
            this.minuteNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.minuteNumericUpDown.TabIndex = 6;
            // 
            // serviceWindowDurationGroupBox
            // 
            this.serviceWindowDurationGroupBox.AutoSize = true;
            this.serviceWindowDurationGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.serviceWindowDurationGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.serviceWindowDurationGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.serviceWindowDurationGroupBox.Location = new System.Drawing.Point(3, 148);
            this.serviceWindowDurationGroupBox.Name = "serviceWindowDurationGroupBox";
            this.serviceWindowDurationGroupBox.Size = new System.Drawing.Size(241, 71);
            this.serviceWindowDurationGroupBox.TabIndex = 1;
            this.serviceWindowDurationGroupBox.TabStop = false;
            this.serviceWindowDurationGroupBox.Text = "Duration";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.durationSecondNumericUpDown, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.durationMinuteNumericUpDown, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.durationHourNumericUpDown, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.durationDayNumericUpDownLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.durationHourNumericUpDownLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.durationMinuteNumericUpDownLabel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.durationSecondNumericUpDownLabel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.durationDayNumericUpDown, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(235, 48);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // durationSecondNumericUpDown
            // 
            this.durationSecondNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationSecondNumericUpDown.Location = new System.Drawing.Point(173, 21);
            this.durationSecondNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.durationSecondNumericUpDown.Name = "durationSecondNumericUpDown";
            this.durationSecondNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.durationSecondNumericUpDown.TabIndex = 18;
            // 
            // durationMinuteNumericUpDown
            // 
            this.durationMinuteNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationMinuteNumericUpDown.Location = new System.Drawing.Point(115, 21);
            this.durationMinuteNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.durationMinuteNumericUpDown.Name = "durationMinuteNumericUpDown";
            this.durationMinuteNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.durationMinuteNumericUpDown.TabIndex = 17;
            // 
            // durationHourNumericUpDown
            // 
            this.durationHourNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationHourNumericUpDown.Location = new System.Drawing.Point(59, 21);
            this.durationHourNumericUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.durationHourNumericUpDown.Name = "durationHourNumericUpDown";
            this.durationHourNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.durationHourNumericUpDown.TabIndex = 16;
            // 
            // durationDayNumericUpDownLabel
            // 
            this.durationDayNumericUpDownLabel.AutoSize = true;
            this.durationDayNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationDayNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.durationDayNumericUpDownLabel.Location = new System.Drawing.Point(3, 0);
            this.durationDayNumericUpDownLabel.Name = "durationDayNumericUpDownLabel";
            this.durationDayNumericUpDownLabel.Size = new System.Drawing.Size(34, 18);
            this.durationDayNumericUpDownLabel.TabIndex = 30;
            this.durationDayNumericUpDownLabel.Text = "Day";
            // 
            // durationHourNumericUpDownLabel
            // 
            this.durationHourNumericUpDownLabel.AutoSize = true;
            this.durationHourNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationHourNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.durationHourNumericUpDownLabel.Location = new System.Drawing.Point(59, 0);
            this.durationHourNumericUpDownLabel.Name = "durationHourNumericUpDownLabel";
            this.durationHourNumericUpDownLabel.Size = new System.Drawing.Size(41, 18);
            this.durationHourNumericUpDownLabel.TabIndex = 31;
            this.durationHourNumericUpDownLabel.Text = "Hour";
            // 
            // durationMinuteNumericUpDownLabel
            // 
            this.durationMinuteNumericUpDownLabel.AutoSize = true;
            this.durationMinuteNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationMinuteNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.durationMinuteNumericUpDownLabel.Location = new System.Drawing.Point(115, 0);
            this.durationMinuteNumericUpDownLabel.Name = "durationMinuteNumericUpDownLabel";
            this.durationMinuteNumericUpDownLabel.Size = new System.Drawing.Size(52, 18);
            this.durationMinuteNumericUpDownLabel.TabIndex = 32;
            this.durationMinuteNumericUpDownLabel.Text = "Minute";
            // 
            // durationSecondNumericUpDownLabel
            // 
            this.durationSecondNumericUpDownLabel.AutoSize = true;
            this.durationSecondNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationSecondNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.durationSecondNumericUpDownLabel.Location = new System.Drawing.Point(173, 0);
            this.durationSecondNumericUpDownLabel.Name = "durationSecondNumericUpDownLabel";
            this.durationSecondNumericUpDownLabel.Size = new System.Drawing.Size(59, 18);
            this.durationSecondNumericUpDownLabel.TabIndex = 33;
            this.durationSecondNumericUpDownLabel.Text = "Second";
            // 
            // durationDayNumericUpDown
            // 
            this.durationDayNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationDayNumericUpDown.Location = new System.Drawing.Point(3, 21);
            this.durationDayNumericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.durationDayNumericUpDown.Name = "durationDayNumericUpDown";
            this.durationDayNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.durationDayNumericUpDown.TabIndex = 15;
            // 
            // callToDispatchingTabPage
            // 
            this.callToDispatchingTabPage.Controls.Add(this.callToDispatchTabPageSplitContainer);
            this.callToDispatchingTabPage.Location = new System.Drawing.Point(4, 22);
            this.callToDispatchingTabPage.Name = "callToDispatchingTabPage";
            this.callToDispatchingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.callToDispatchingTabPage.Size = new System.Drawing.Size(966, 577);
            this.callToDispatchingTabPage.TabIndex = 5;
            this.callToDispatchingTabPage.Text = "Call to dispatching";
            this.callToDispatchingTabPage.UseVisualStyleBackColor = true;
            // 
            // callToDispatchTabPageSplitContainer
            // 
            this.callToDispatchTabPageSplitContainer.BackColor = System.Drawing.Color.Silver;
            this.callToDispatchTabPageSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callToDispatchTabPageSplitContainer.Location = new System.Drawing.Point(3, 3);
            this.callToDispatchTabPageSplitContainer.Name = "callToDispatchTabPageSplitContainer";
            this.callToDispatchTabPageSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // callToDispatchTabPageSplitContainer.Panel1
            // 
            this.callToDispatchTabPageSplitContainer.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.callToDispatchTabPageSplitContainer.Panel1.Controls.Add(this.callToDispatchDataGridView);
            this.callToDispatchTabPageSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // 
            // callToDispatchTabPageSplitContainer.Panel2
            // 
            this.callToDispatchTabPageSplitContainer.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.callToDispatchTabPageSplitContainer.Panel2.Controls.Add(this.callToDispatchTabPagePanel2SplitContainer);
            this.callToDispatchTabPageSplitContainer.Panel2.Controls.Add(this.callToDispatchingDoesNotExistLabel);
            this.callToDispatchTabPageSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.callToDispatchTabPageSplitContainer.Size = new System.Drawing.Size(960, 571);
            this.callToDispatchTabPageSplitContainer.SplitterDistance = 264;
            this.callToDispatchTabPageSplitContainer.SplitterWidth = 2;
            this.callToDispatchTabPageSplitContainer.TabIndex = 3;
            this.callToDispatchTabPageSplitContainer.TabStop = false;
            this.callToDispatchTabPageSplitContainer.Text = "splitContainer3";
            // 
            // callToDispatchDataGridView
            // 
            this.callToDispatchDataGridView.AllowUserToAddRows = false;
            this.callToDispatchDataGridView.AllowUserToDeleteRows = false;
            this.callToDispatchDataGridView.AllowUserToResizeRows = false;
            this.callToDispatchDataGridView.ArchiveToReadName = default(GarvoTo.Communication.SUB_COMMAND);
            this.callToDispatchDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.callToDispatchDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.callToDispatchDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.callToDispatchDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.callToDispatchDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callToDispatchDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.callToDispatchDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.callToDispatchDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callToDispatchDataGridView.EmptyDataText = "";
            this.callToDispatchDataGridView.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Left;
            this.callToDispatchDataGridView.EmptyDataTextLocationX = 0F;
            this.callToDispatchDataGridView.EmptyDataTextLocationY = 0F;
            this.callToDispatchDataGridView.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.callToDispatchDataGridView.EnableHeadersVisualStyles = false;
            this.callToDispatchDataGridView.Location = new System.Drawing.Point(0, 3);
            this.callToDispatchDataGridView.Name = "callToDispatchDataGridView";
            this.callToDispatchDataGridView.NoOfRowAllow = 0;
            this.callToDispatchDataGridView.ReadOnly = true;
            this.callToDispatchDataGridView.RowHeadersVisible = false;
            this.callToDispatchDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.callToDispatchDataGridView.RowTemplate.Height = 35;
            this.callToDispatchDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.callToDispatchDataGridView.ShowCellToolTips = false;
            this.callToDispatchDataGridView.Size = new System.Drawing.Size(960, 258);
            this.callToDispatchDataGridView.TabIndex = 0;
            this.callToDispatchDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.callToDispatchDataGridView_CellClick);
            this.callToDispatchDataGridView.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.callToDispatchDataGridView_RowLeave);
            this.callToDispatchDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.callToDispatchDataGridView_RowValidating);
            this.callToDispatchDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.callToDispatchDataGridView_KeyDown);
            // 
            // callToDispatchTabPagePanel2SplitContainer
            // 
            this.callToDispatchTabPagePanel2SplitContainer.Location = new System.Drawing.Point(14, 15);
            this.callToDispatchTabPagePanel2SplitContainer.Name = "callToDispatchTabPagePanel2SplitContainer";
            // 
            // callToDispatchTabPagePanel2SplitContainer.Panel1
            // 
            this.callToDispatchTabPagePanel2SplitContainer.Panel1.Controls.Add(this.tableLayoutPanel10);
            // 
            // callToDispatchTabPagePanel2SplitContainer.Panel2
            // 
            this.callToDispatchTabPagePanel2SplitContainer.Panel2.Controls.Add(this.tableLayoutPanel11);
            this.callToDispatchTabPagePanel2SplitContainer.Size = new System.Drawing.Size(674, 238);
            this.callToDispatchTabPagePanel2SplitContainer.SplitterDistance = 210;
            this.callToDispatchTabPagePanel2SplitContainer.TabIndex = 0;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.occursCallToDispatchingComboBox, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.occursCallToDispatchingLabel, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.enabledCallToDispatchingCheckBox, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.dstCallToDispatchingCheckBox, 0, 3);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 4;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.64706F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.52941F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.58824F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.07563F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(210, 238);
            this.tableLayoutPanel10.TabIndex = 4;
            // 
            // occursCallToDispatchingComboBox
            // 
            this.occursCallToDispatchingComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.occursCallToDispatchingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.occursCallToDispatchingComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.occursCallToDispatchingComboBox.ForeColor = System.Drawing.Color.Black;
            this.occursCallToDispatchingComboBox.FormattingEnabled = true;
            this.occursCallToDispatchingComboBox.Location = new System.Drawing.Point(5, 44);
            this.occursCallToDispatchingComboBox.Name = "occursCallToDispatchingComboBox";
            this.occursCallToDispatchingComboBox.Size = new System.Drawing.Size(200, 26);
            this.occursCallToDispatchingComboBox.TabIndex = 1;
            this.occursCallToDispatchingComboBox.SelectedValueChanged += new System.EventHandler(this.occursCallToDispatchingComboBox_SelectedValueChanged);
            // 
            // occursCallToDispatchingLabel
            // 
            this.occursCallToDispatchingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.occursCallToDispatchingLabel.AutoSize = true;
            this.occursCallToDispatchingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.occursCallToDispatchingLabel.ForeColor = System.Drawing.Color.Black;
            this.occursCallToDispatchingLabel.Location = new System.Drawing.Point(76, 11);
            this.occursCallToDispatchingLabel.Name = "occursCallToDispatchingLabel";
            this.occursCallToDispatchingLabel.Size = new System.Drawing.Size(57, 18);
            this.occursCallToDispatchingLabel.TabIndex = 3;
            this.occursCallToDispatchingLabel.Text = "Occurs";
            // 
            // enabledCallToDispatchingCheckBox
            // 
            this.enabledCallToDispatchingCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.enabledCallToDispatchingCheckBox.AutoSize = true;
            this.enabledCallToDispatchingCheckBox.Location = new System.Drawing.Point(10, 109);
            this.enabledCallToDispatchingCheckBox.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.enabledCallToDispatchingCheckBox.Name = "enabledCallToDispatchingCheckBox";
            this.enabledCallToDispatchingCheckBox.Size = new System.Drawing.Size(91, 21);
            this.enabledCallToDispatchingCheckBox.TabIndex = 2;
            this.enabledCallToDispatchingCheckBox.Text = "Enabled ?";
            this.enabledCallToDispatchingCheckBox.UseVisualStyleBackColor = true;
            this.enabledCallToDispatchingCheckBox.CheckedChanged += new System.EventHandler(this.enabledCallToDispatchingCheckBox_CheckedChanged);
            // 
            // dstCallToDispatchingCheckBox
            // 
            this.dstCallToDispatchingCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dstCallToDispatchingCheckBox.AutoSize = true;
            this.dstCallToDispatchingCheckBox.Location = new System.Drawing.Point(10, 180);
            this.dstCallToDispatchingCheckBox.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dstCallToDispatchingCheckBox.Name = "dstCallToDispatchingCheckBox";
            this.dstCallToDispatchingCheckBox.Size = new System.Drawing.Size(158, 21);
            this.dstCallToDispatchingCheckBox.TabIndex = 3;
            this.dstCallToDispatchingCheckBox.Text = "DayLight saving time";
            this.dstCallToDispatchingCheckBox.UseVisualStyleBackColor = true;
            this.dstCallToDispatchingCheckBox.CheckedChanged += new System.EventHandler(this.dstCallToDispatchingCheckBox_CheckedChanged);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Controls.Add(this.callToDispatchStartUpGroupBox, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.callToDispatchDurationGroupBox, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.92437F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.07563F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(460, 238);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // callToDispatchStartUpGroupBox
            // 
            this.callToDispatchStartUpGroupBox.Controls.Add(this.flowLayoutPanel4);
            this.callToDispatchStartUpGroupBox.Controls.Add(this.tableLayoutPanel12);
            this.callToDispatchStartUpGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callToDispatchStartUpGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.callToDispatchStartUpGroupBox.Location = new System.Drawing.Point(3, 3);
            this.callToDispatchStartUpGroupBox.Name = "callToDispatchStartUpGroupBox";
            this.callToDispatchStartUpGroupBox.Size = new System.Drawing.Size(454, 139);
            this.callToDispatchStartUpGroupBox.TabIndex = 0;
            this.callToDispatchStartUpGroupBox.TabStop = false;
            this.callToDispatchStartUpGroupBox.Text = "Start up";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.weekDayCallToDisp_1_CheckBox);
            this.flowLayoutPanel4.Controls.Add(this.weekDayCallToDisp_2_CheckBox);
            this.flowLayoutPanel4.Controls.Add(this.weekDayCallToDisp_3_CheckBox);
            this.flowLayoutPanel4.Controls.Add(this.weekDayCallToDisp_4_CheckBox);
            this.flowLayoutPanel4.Controls.Add(this.weekDayCallToDisp_5_CheckBox);
            this.flowLayoutPanel4.Controls.Add(this.weekDayCallToDisp_6_CheckBox);
            this.flowLayoutPanel4.Controls.Add(this.weekDayCallToDisp_7_CheckBox);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 70);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(448, 66);
            this.flowLayoutPanel4.TabIndex = 25;
            // 
            // weekDayCallToDisp_1_CheckBox
            // 
            this.weekDayCallToDisp_1_CheckBox.AutoSize = true;
            this.weekDayCallToDisp_1_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.weekDayCallToDisp_1_CheckBox.Name = "weekDayCallToDisp_1_CheckBox";
            this.weekDayCallToDisp_1_CheckBox.Size = new System.Drawing.Size(57, 22);
            this.weekDayCallToDisp_1_CheckBox.TabIndex = 8;
            this.weekDayCallToDisp_1_CheckBox.Text = "Mon";
            this.weekDayCallToDisp_1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDayCallToDisp_2_CheckBox
            // 
            this.weekDayCallToDisp_2_CheckBox.AutoSize = true;
            this.weekDayCallToDisp_2_CheckBox.Location = new System.Drawing.Point(66, 3);
            this.weekDayCallToDisp_2_CheckBox.Name = "weekDayCallToDisp_2_CheckBox";
            this.weekDayCallToDisp_2_CheckBox.Size = new System.Drawing.Size(52, 22);
            this.weekDayCallToDisp_2_CheckBox.TabIndex = 9;
            this.weekDayCallToDisp_2_CheckBox.Text = "Tue";
            this.weekDayCallToDisp_2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDayCallToDisp_3_CheckBox
            // 
            this.weekDayCallToDisp_3_CheckBox.AutoSize = true;
            this.weekDayCallToDisp_3_CheckBox.Location = new System.Drawing.Point(124, 3);
            this.weekDayCallToDisp_3_CheckBox.Name = "weekDayCallToDisp_3_CheckBox";
            this.weekDayCallToDisp_3_CheckBox.Size = new System.Drawing.Size(58, 22);
            this.weekDayCallToDisp_3_CheckBox.TabIndex = 10;
            this.weekDayCallToDisp_3_CheckBox.Text = "Wen";
            this.weekDayCallToDisp_3_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDayCallToDisp_4_CheckBox
            // 
            this.weekDayCallToDisp_4_CheckBox.AutoSize = true;
            this.weekDayCallToDisp_4_CheckBox.Location = new System.Drawing.Point(188, 3);
            this.weekDayCallToDisp_4_CheckBox.Name = "weekDayCallToDisp_4_CheckBox";
            this.weekDayCallToDisp_4_CheckBox.Size = new System.Drawing.Size(52, 22);
            this.weekDayCallToDisp_4_CheckBox.TabIndex = 11;
            this.weekDayCallToDisp_4_CheckBox.Text = "Thu";
            this.weekDayCallToDisp_4_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDayCallToDisp_5_CheckBox
            // 
            this.weekDayCallToDisp_5_CheckBox.AutoSize = true;
            this.weekDayCallToDisp_5_CheckBox.Location = new System.Drawing.Point(246, 3);
            this.weekDayCallToDisp_5_CheckBox.Name = "weekDayCallToDisp_5_CheckBox";
            this.weekDayCallToDisp_5_CheckBox.Size = new System.Drawing.Size(44, 22);
            this.weekDayCallToDisp_5_CheckBox.TabIndex = 12;
            this.weekDayCallToDisp_5_CheckBox.Text = "Fri";
            this.weekDayCallToDisp_5_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDayCallToDisp_6_CheckBox
            // 
            this.weekDayCallToDisp_6_CheckBox.AutoSize = true;
            this.weekDayCallToDisp_6_CheckBox.Location = new System.Drawing.Point(296, 3);
            this.weekDayCallToDisp_6_CheckBox.Name = "weekDayCallToDisp_6_CheckBox";
            this.weekDayCallToDisp_6_CheckBox.Size = new System.Drawing.Size(49, 22);
            this.weekDayCallToDisp_6_CheckBox.TabIndex = 13;
            this.weekDayCallToDisp_6_CheckBox.Text = "Sat";
            this.weekDayCallToDisp_6_CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDayCallToDisp_7_CheckBox
            // 
            this.weekDayCallToDisp_7_CheckBox.AutoSize = true;
            this.weekDayCallToDisp_7_CheckBox.Location = new System.Drawing.Point(351, 3);
            this.weekDayCallToDisp_7_CheckBox.Name = "weekDayCallToDisp_7_CheckBox";
            this.weekDayCallToDisp_7_CheckBox.Size = new System.Drawing.Size(53, 22);
            this.weekDayCallToDisp_7_CheckBox.TabIndex = 14;
            this.weekDayCallToDisp_7_CheckBox.Text = "Sun";
            this.weekDayCallToDisp_7_CheckBox.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.ColumnCount = 4;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.secondCallToDispNumericUpDownLabel, 3, 0);
            this.tableLayoutPanel12.Controls.Add(this.dayCallToDispComboBox, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.minuteCallToDispNumericUpDownLabel, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.dayCallToDispNumericUpDownLabel, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.secondCallToDispNumericUpDown, 3, 1);
            this.tableLayoutPanel12.Controls.Add(this.hourCallToDispNumericUpDownLabel, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.hourCallToDispNumericUpDown, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.minuteCallToDispNumericUpDown, 2, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(448, 50);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // secondCallToDispNumericUpDownLabel
            // 
            this.secondCallToDispNumericUpDownLabel.AutoSize = true;
            this.secondCallToDispNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.secondCallToDispNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.secondCallToDispNumericUpDownLabel.Location = new System.Drawing.Point(229, 0);
            this.secondCallToDispNumericUpDownLabel.Name = "secondCallToDispNumericUpDownLabel";
            this.secondCallToDispNumericUpDownLabel.Size = new System.Drawing.Size(59, 18);
            this.secondCallToDispNumericUpDownLabel.TabIndex = 29;
            this.secondCallToDispNumericUpDownLabel.Text = "Second";
            // 
            // dayCallToDispComboBox
            // 
            this.dayCallToDispComboBox.FormattingEnabled = true;
            this.dayCallToDispComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "Last",
            "Last -1",
            "Last -2"});
            this.dayCallToDispComboBox.Location = new System.Drawing.Point(3, 21);
            this.dayCallToDispComboBox.Name = "dayCallToDispComboBox";
            this.dayCallToDispComboBox.Size = new System.Drawing.Size(106, 26);
            this.dayCallToDispComboBox.TabIndex = 4;
            // 
            // minuteCallToDispNumericUpDownLabel
            // 
            this.minuteCallToDispNumericUpDownLabel.AutoSize = true;
            this.minuteCallToDispNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.minuteCallToDispNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.minuteCallToDispNumericUpDownLabel.Location = new System.Drawing.Point(171, 0);
            this.minuteCallToDispNumericUpDownLabel.Name = "minuteCallToDispNumericUpDownLabel";
            this.minuteCallToDispNumericUpDownLabel.Size = new System.Drawing.Size(52, 18);
            this.minuteCallToDispNumericUpDownLabel.TabIndex = 28;
            this.minuteCallToDispNumericUpDownLabel.Text = "Minute";
            // 
            // dayCallToDispNumericUpDownLabel
            // 
            this.dayCallToDispNumericUpDownLabel.AutoSize = true;
            this.dayCallToDispNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.dayCallToDispNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.dayCallToDispNumericUpDownLabel.Location = new System.Drawing.Point(3, 0);
            this.dayCallToDispNumericUpDownLabel.Name = "dayCallToDispNumericUpDownLabel";
            this.dayCallToDispNumericUpDownLabel.Size = new System.Drawing.Size(34, 18);
            this.dayCallToDispNumericUpDownLabel.TabIndex = 26;
            this.dayCallToDispNumericUpDownLabel.Text = "Day";
            // 
            // secondCallToDispNumericUpDown
            // 
            this.secondCallToDispNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.secondCallToDispNumericUpDown.Location = new System.Drawing.Point(229, 21);
            this.secondCallToDispNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.secondCallToDispNumericUpDown.Name = "secondCallToDispNumericUpDown";
            this.secondCallToDispNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.secondCallToDispNumericUpDown.TabIndex = 7;
            // 
            // hourCallToDispNumericUpDownLabel
            // 
            this.hourCallToDispNumericUpDownLabel.AutoSize = true;
            this.hourCallToDispNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.hourCallToDispNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.hourCallToDispNumericUpDownLabel.Location = new System.Drawing.Point(115, 0);
            this.hourCallToDispNumericUpDownLabel.Name = "hourCallToDispNumericUpDownLabel";
            this.hourCallToDispNumericUpDownLabel.Size = new System.Drawing.Size(41, 18);
            this.hourCallToDispNumericUpDownLabel.TabIndex = 27;
            this.hourCallToDispNumericUpDownLabel.Text = "Hour";
            // 
            // hourCallToDispNumericUpDown
            // 
            this.hourCallToDispNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.hourCallToDispNumericUpDown.Location = new System.Drawing.Point(115, 21);
            this.hourCallToDispNumericUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.hourCallToDispNumericUpDown.Name = "hourCallToDispNumericUpDown";
            this.hourCallToDispNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.hourCallToDispNumericUpDown.TabIndex = 5;
            // 
            // minuteCallToDispNumericUpDown
            // 
            this.minuteCallToDispNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.minuteCallToDispNumericUpDown.Location = new System.Drawing.Point(171, 21);
            this.minuteCallToDispNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minuteCallToDispNumericUpDown.Name = "minuteCallToDispNumericUpDown";
            this.minuteCallToDispNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.minuteCallToDispNumericUpDown.TabIndex = 6;
            // 
            // callToDispatchDurationGroupBox
            // 
            this.callToDispatchDurationGroupBox.Controls.Add(this.tableLayoutPanel14);
            this.callToDispatchDurationGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callToDispatchDurationGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.callToDispatchDurationGroupBox.Location = new System.Drawing.Point(3, 148);
            this.callToDispatchDurationGroupBox.Name = "callToDispatchDurationGroupBox";
            this.callToDispatchDurationGroupBox.Size = new System.Drawing.Size(454, 87);
            this.callToDispatchDurationGroupBox.TabIndex = 1;
            this.callToDispatchDurationGroupBox.TabStop = false;
            this.callToDispatchDurationGroupBox.Text = "Duration";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel14.ColumnCount = 5;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.Controls.Add(this.durationSecondCallToDispatchingNumericUpDown, 4, 1);
            this.tableLayoutPanel14.Controls.Add(this.durationMinuteCallToDispatchingNumericUpDown, 3, 1);
            this.tableLayoutPanel14.Controls.Add(this.durationHourCallToDispatchingNumericUpDown, 2, 1);
            this.tableLayoutPanel14.Controls.Add(this.durationDayCallToDispNumericUpDownLabel, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.durationHourCallToDispNumericUpDownLabel, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.durationMinuteCallToDispNumericUpDownLabel, 3, 0);
            this.tableLayoutPanel14.Controls.Add(this.durationSecondCallToDispatchNumericUpDownLabel, 4, 0);
            this.tableLayoutPanel14.Controls.Add(this.durationDayCallToDispatchingNumericUpDown, 1, 1);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.Size = new System.Drawing.Size(235, 48);
            this.tableLayoutPanel14.TabIndex = 4;
            // 
            // durationSecondCallToDispatchingNumericUpDown
            // 
            this.durationSecondCallToDispatchingNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationSecondCallToDispatchingNumericUpDown.Location = new System.Drawing.Point(173, 21);
            this.durationSecondCallToDispatchingNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.durationSecondCallToDispatchingNumericUpDown.Name = "durationSecondCallToDispatchingNumericUpDown";
            this.durationSecondCallToDispatchingNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.durationSecondCallToDispatchingNumericUpDown.TabIndex = 18;
            // 
            // durationMinuteCallToDispatchingNumericUpDown
            // 
            this.durationMinuteCallToDispatchingNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationMinuteCallToDispatchingNumericUpDown.Location = new System.Drawing.Point(115, 21);
            this.durationMinuteCallToDispatchingNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.durationMinuteCallToDispatchingNumericUpDown.Name = "durationMinuteCallToDispatchingNumericUpDown";
            this.durationMinuteCallToDispatchingNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.durationMinuteCallToDispatchingNumericUpDown.TabIndex = 17;
            // 
            // durationHourCallToDispatchingNumericUpDown
            // 
            this.durationHourCallToDispatchingNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationHourCallToDispatchingNumericUpDown.Location = new System.Drawing.Point(59, 21);
            this.durationHourCallToDispatchingNumericUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.durationHourCallToDispatchingNumericUpDown.Name = "durationHourCallToDispatchingNumericUpDown";
            this.durationHourCallToDispatchingNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.durationHourCallToDispatchingNumericUpDown.TabIndex = 16;
            // 
            // durationDayCallToDispNumericUpDownLabel
            // 
            this.durationDayCallToDispNumericUpDownLabel.AutoSize = true;
            this.durationDayCallToDispNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationDayCallToDispNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.durationDayCallToDispNumericUpDownLabel.Location = new System.Drawing.Point(3, 0);
            this.durationDayCallToDispNumericUpDownLabel.Name = "durationDayCallToDispNumericUpDownLabel";
            this.durationDayCallToDispNumericUpDownLabel.Size = new System.Drawing.Size(34, 18);
            this.durationDayCallToDispNumericUpDownLabel.TabIndex = 30;
            this.durationDayCallToDispNumericUpDownLabel.Text = "Day";
            // 
            // durationHourCallToDispNumericUpDownLabel
            // 
            this.durationHourCallToDispNumericUpDownLabel.AutoSize = true;
            this.durationHourCallToDispNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationHourCallToDispNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.durationHourCallToDispNumericUpDownLabel.Location = new System.Drawing.Point(59, 0);
            this.durationHourCallToDispNumericUpDownLabel.Name = "durationHourCallToDispNumericUpDownLabel";
            this.durationHourCallToDispNumericUpDownLabel.Size = new System.Drawing.Size(41, 18);
            this.durationHourCallToDispNumericUpDownLabel.TabIndex = 31;
            this.durationHourCallToDispNumericUpDownLabel.Text = "Hour";
            // 
            // durationMinuteCallToDispNumericUpDownLabel
            // 
            this.durationMinuteCallToDispNumericUpDownLabel.AutoSize = true;
            this.durationMinuteCallToDispNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationMinuteCallToDispNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.durationMinuteCallToDispNumericUpDownLabel.Location = new System.Drawing.Point(115, 0);
            this.durationMinuteCallToDispNumericUpDownLabel.Name = "durationMinuteCallToDispNumericUpDownLabel";
            this.durationMinuteCallToDispNumericUpDownLabel.Size = new System.Drawing.Size(52, 18);
            this.durationMinuteCallToDispNumericUpDownLabel.TabIndex = 32;
            this.durationMinuteCallToDispNumericUpDownLabel.Text = "Minute";
            // 
            // durationSecondCallToDispatchNumericUpDownLabel
            // 
            this.durationSecondCallToDispatchNumericUpDownLabel.AutoSize = true;
            this.durationSecondCallToDispatchNumericUpDownLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationSecondCallToDispatchNumericUpDownLabel.ForeColor = System.Drawing.Color.Black;
            this.durationSecondCallToDispatchNumericUpDownLabel.Location = new System.Drawing.Point(173, 0);
            this.durationSecondCallToDispatchNumericUpDownLabel.Name = "durationSecondCallToDispatchNumericUpDownLabel";
            this.durationSecondCallToDispatchNumericUpDownLabel.Size = new System.Drawing.Size(59, 18);
            this.durationSecondCallToDispatchNumericUpDownLabel.TabIndex = 33;
            this.durationSecondCallToDispatchNumericUpDownLabel.Text = "Second";
            // 
            // durationDayCallToDispatchingNumericUpDown
            // 
            this.durationDayCallToDispatchingNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.durationDayCallToDispatchingNumericUpDown.Location = new System.Drawing.Point(3, 21);
            this.durationDayCallToDispatchingNumericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.durationDayCallToDispatchingNumericUpDown.Name = "durationDayCallToDispatchingNumericUpDown";
            this.durationDayCallToDispatchingNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.durationDayCallToDispatchingNumericUpDown.TabIndex = 15;
            // 
            // callToDispatchingDoesNotExistLabel
            // 
            this.callToDispatchingDoesNotExistLabel.AutoSize = true;
            this.callToDispatchingDoesNotExistLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.callToDispatchingDoesNotExistLabel.ForeColor = System.Drawing.Color.Black;
            this.callToDispatchingDoesNotExistLabel.Location = new System.Drawing.Point(54, 26);
            this.callToDispatchingDoesNotExistLabel.Name = "callToDispatchingDoesNotExistLabel";
            this.callToDispatchingDoesNotExistLabel.Size = new System.Drawing.Size(0, 18);
            this.callToDispatchingDoesNotExistLabel.TabIndex = 7;
            // 
            // callMapTabPage
            // 
            this.callMapTabPage.BackColor = System.Drawing.Color.White;
            this.callMapTabPage.Controls.Add(this.callMapFlowLayoutPanel);
            this.callMapTabPage.Location = new System.Drawing.Point(4, 22);
            this.callMapTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.callMapTabPage.Name = "callMapTabPage";
            this.callMapTabPage.Size = new System.Drawing.Size(966, 577);
            this.callMapTabPage.TabIndex = 6;
            this.callMapTabPage.Text = "Call map for CTR";
            // 
            // callMapFlowLayoutPanel
            // 
            this.callMapFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.callMapFlowLayoutPanel.Controls.Add(this.callMapExPanderPanelList1);
            this.callMapFlowLayoutPanel.Controls.Add(this.callMapDoesNotExistLabel);
            this.callMapFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callMapFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.callMapFlowLayoutPanel.Name = "callMapFlowLayoutPanel";
            this.callMapFlowLayoutPanel.Size = new System.Drawing.Size(966, 577);
            this.callMapFlowLayoutPanel.TabIndex = 0;
            // 
            // callMapExPanderPanelList1
            // 
            this.callMapExPanderPanelList1.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.callMapExPanderPanelList1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.callMapExPanderPanelList1.Controls.Add(this.callMapExPanderPanel1);
            this.callMapExPanderPanelList1.Controls.Add(this.callMapExPanderPanel2);
            this.callMapExPanderPanelList1.Controls.Add(this.callMapExPanderPanel3);
            this.callMapExPanderPanelList1.Controls.Add(this.callMapExPanderPanel4);
            this.callMapExPanderPanelList1.Controls.Add(this.callMapExPanderPanel5);
            this.callMapExPanderPanelList1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.callMapExPanderPanelList1.GradientBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(223)))));
            this.callMapExPanderPanelList1.Location = new System.Drawing.Point(3, 3);
            this.callMapExPanderPanelList1.Name = "callMapExPanderPanelList1";
            this.callMapExPanderPanelList1.PanelColors = null;
            this.callMapExPanderPanelList1.ShowGradientBackground = true;
            this.callMapExPanderPanelList1.Size = new System.Drawing.Size(400, 400);
            this.callMapExPanderPanelList1.TabIndex = 0;
            this.callMapExPanderPanelList1.Text = "xPanderPanelList1";
            // 
            // callMapExPanderPanel1
            // 
            this.callMapExPanderPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.callMapExPanderPanel1.CaptionHeight = 30;
            this.callMapExPanderPanel1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.callMapExPanderPanel1.Controls.Add(this.callmapDataGridProfile_1);
            this.callMapExPanderPanel1.CustomColors.BackColor = System.Drawing.Color.Transparent;
            this.callMapExPanderPanel1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.callMapExPanderPanel1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionCloseIcon = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel1.CustomColors.CaptionExpandIcon = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel1.CustomColors.CaptionSelectedText = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel1.CustomColors.CaptionText = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(232)))), ((int)(((byte)(228)))));
            this.callMapExPanderPanel1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(244)))), ((int)(((byte)(242)))));
            this.callMapExPanderPanel1.CustomColors.InnerBorderColor = System.Drawing.Color.White;
            this.callMapExPanderPanel1.Expand = true;
            this.callMapExPanderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.callMapExPanderPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.callMapExPanderPanel1.Image = null;
            this.callMapExPanderPanel1.Name = "callMapExPanderPanel1";
            this.callMapExPanderPanel1.Size = new System.Drawing.Size(400, 280);
            this.callMapExPanderPanel1.TabIndex = 0;
            this.callMapExPanderPanel1.Text = "Profile 1";
            this.callMapExPanderPanel1.ToolTipTextCloseIcon = null;
            this.callMapExPanderPanel1.ToolTipTextExpandIconPanelCollapsed = null;
            this.callMapExPanderPanel1.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // callmapDataGridProfile_1
            // 
            this.callmapDataGridProfile_1.ArchiveToReadName = default(GarvoTo.Communication.SUB_COMMAND);
            this.callmapDataGridProfile_1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.callmapDataGridProfile_1.BackgroundColor = System.Drawing.Color.White;
            this.callmapDataGridProfile_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.callmapDataGridProfile_1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callmapDataGridProfile_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.callmapDataGridProfile_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.channelColumn1,
            this.contactColumn_1,
            this.modemColumn1});
            this.callmapDataGridProfile_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callmapDataGridProfile_1.EmptyDataText = "";
            this.callmapDataGridProfile_1.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Left;
            this.callmapDataGridProfile_1.EmptyDataTextLocationX = 0F;
            this.callmapDataGridProfile_1.EmptyDataTextLocationY = 0F;
            this.callmapDataGridProfile_1.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.callmapDataGridProfile_1.Location = new System.Drawing.Point(1, 30);
            this.callmapDataGridProfile_1.Name = "callmapDataGridProfile_1";
            this.callmapDataGridProfile_1.NoOfRowAllow = 5;
            this.callmapDataGridProfile_1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callmapDataGridProfile_1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.callmapDataGridProfile_1.Size = new System.Drawing.Size(398, 250);
            this.callmapDataGridProfile_1.TabIndex = 7;
            this.callmapDataGridProfile_1.Tag = "0";
            this.callmapDataGridProfile_1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.callmapDataGrid_CellEndEdit);
            this.callmapDataGridProfile_1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.callmapDataGrid_CellValidating);
            this.callmapDataGridProfile_1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.callmapDataGrid_UserAddedRow);
            this.callmapDataGridProfile_1.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.callmapDataGrid_UserDeletedRow);
            // 
            // channelColumn1
            // 
            this.channelColumn1.HeaderText = "Channel";
            this.channelColumn1.Name = "channelColumn1";
            this.channelColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.channelColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.channelColumn1.Width = 85;
            // 
            // contactColumn_1
            // 
            this.contactColumn_1.HeaderText = "Contact";
            this.contactColumn_1.Name = "contactColumn_1";
            this.contactColumn_1.Width = 81;
            // 
            // modemColumn1
            // 
            this.modemColumn1.HeaderText = "Column1";
            this.modemColumn1.Name = "modemColumn1";
            this.modemColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.modemColumn1.Width = 88;
            // 
            // callMapExPanderPanel2
            // 
            this.callMapExPanderPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.callMapExPanderPanel2.CaptionHeight = 30;
            this.callMapExPanderPanel2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.callMapExPanderPanel2.Controls.Add(this.callmapDataGridProfile_2);
            this.callMapExPanderPanel2.CustomColors.BackColor = System.Drawing.Color.Transparent;
            this.callMapExPanderPanel2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.callMapExPanderPanel2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel2.CustomColors.CaptionCloseIcon = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel2.CustomColors.CaptionExpandIcon = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel2.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(233)))));
            this.callMapExPanderPanel2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(233)))));
            this.callMapExPanderPanel2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(233)))));
            this.callMapExPanderPanel2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(233)))));
            this.callMapExPanderPanel2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(233)))));
            this.callMapExPanderPanel2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(233)))));
            this.callMapExPanderPanel2.CustomColors.CaptionSelectedText = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel2.CustomColors.CaptionText = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(232)))), ((int)(((byte)(228)))));
            this.callMapExPanderPanel2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(244)))), ((int)(((byte)(242)))));
            this.callMapExPanderPanel2.CustomColors.InnerBorderColor = System.Drawing.Color.White;
            this.callMapExPanderPanel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.callMapExPanderPanel2.Image = null;
            this.callMapExPanderPanel2.Name = "callMapExPanderPanel2";
            this.callMapExPanderPanel2.Size = new System.Drawing.Size(400, 30);
            this.callMapExPanderPanel2.TabIndex = 1;
            this.callMapExPanderPanel2.Text = "Profile 2";
            this.callMapExPanderPanel2.ToolTipTextCloseIcon = null;
            this.callMapExPanderPanel2.ToolTipTextExpandIconPanelCollapsed = null;
            this.callMapExPanderPanel2.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // callmapDataGridProfile_2
            // 
            this.callmapDataGridProfile_2.ArchiveToReadName = default(GarvoTo.Communication.SUB_COMMAND);
            this.callmapDataGridProfile_2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.callmapDataGridProfile_2.BackgroundColor = System.Drawing.Color.White;
            this.callmapDataGridProfile_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.callmapDataGridProfile_2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callmapDataGridProfile_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.callmapDataGridProfile_2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.channelColumn2,
            this.contactColumn_2,
            this.modemColumn2});
            this.callmapDataGridProfile_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callmapDataGridProfile_2.EmptyDataText = "";
            this.callmapDataGridProfile_2.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Left;
            this.callmapDataGridProfile_2.EmptyDataTextLocationX = 0F;
            this.callmapDataGridProfile_2.EmptyDataTextLocationY = 0F;
            this.callmapDataGridProfile_2.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.callmapDataGridProfile_2.Location = new System.Drawing.Point(1, 30);
            this.callmapDataGridProfile_2.Name = "callmapDataGridProfile_2";
            this.callmapDataGridProfile_2.NoOfRowAllow = 5;
            this.callmapDataGridProfile_2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callmapDataGridProfile_2.Size = new System.Drawing.Size(398, 0);
            this.callmapDataGridProfile_2.TabIndex = 9;
            this.callmapDataGridProfile_2.Tag = "1";
            this.callmapDataGridProfile_2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.callmapDataGrid_CellEndEdit);
            this.callmapDataGridProfile_2.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.callmapDataGrid_CellValidating);
            this.callmapDataGridProfile_2.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.callmapDataGrid_UserAddedRow);
            this.callmapDataGridProfile_2.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.callmapDataGrid_UserDeletedRow);
            // 
            // channelColumn2
            // 
            this.channelColumn2.HeaderText = "Channel";
            this.channelColumn2.Name = "channelColumn2";
            this.channelColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.channelColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.channelColumn2.Width = 85;
            // 
            // contactColumn_2
            // 
            this.contactColumn_2.HeaderText = "Contact";
            this.contactColumn_2.Name = "contactColumn_2";
            this.contactColumn_2.Width = 81;
            // 
            // modemColumn2
            // 
            this.modemColumn2.HeaderText = "Column1";
            this.modemColumn2.Name = "modemColumn2";
            this.modemColumn2.Width = 69;
            // 
            // callMapExPanderPanel3
            // 
            this.callMapExPanderPanel3.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.callMapExPanderPanel3.CaptionHeight = 30;
            this.callMapExPanderPanel3.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.callMapExPanderPanel3.Controls.Add(this.callmapDataGridProfile_3);
            this.callMapExPanderPanel3.CustomColors.BackColor = System.Drawing.Color.Transparent;
            this.callMapExPanderPanel3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.callMapExPanderPanel3.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionCloseIcon = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel3.CustomColors.CaptionExpandIcon = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel3.CustomColors.CaptionSelectedText = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel3.CustomColors.CaptionText = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel3.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(232)))), ((int)(((byte)(228)))));
            this.callMapExPanderPanel3.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(244)))), ((int)(((byte)(242)))));
            this.callMapExPanderPanel3.CustomColors.InnerBorderColor = System.Drawing.Color.White;
            this.callMapExPanderPanel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.callMapExPanderPanel3.Image = null;
            this.callMapExPanderPanel3.Name = "callMapExPanderPanel3";
            this.callMapExPanderPanel3.Size = new System.Drawing.Size(400, 30);
            this.callMapExPanderPanel3.TabIndex = 2;
            this.callMapExPanderPanel3.Text = "Profile 3";
            this.callMapExPanderPanel3.ToolTipTextCloseIcon = null;
            this.callMapExPanderPanel3.ToolTipTextExpandIconPanelCollapsed = null;
            this.callMapExPanderPanel3.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // callmapDataGridProfile_3
            // 
            this.callmapDataGridProfile_3.ArchiveToReadName = default(GarvoTo.Communication.SUB_COMMAND);
            this.callmapDataGridProfile_3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.callmapDataGridProfile_3.BackgroundColor = System.Drawing.Color.White;
            this.callmapDataGridProfile_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.callmapDataGridProfile_3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callmapDataGridProfile_3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.callmapDataGridProfile_3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.channelColumn3,
            this.contactColumn_3,
            this.modemColumn3});
            this.callmapDataGridProfile_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callmapDataGridProfile_3.EmptyDataText = "";
            this.callmapDataGridProfile_3.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Left;
            this.callmapDataGridProfile_3.EmptyDataTextLocationX = 0F;
            this.callmapDataGridProfile_3.EmptyDataTextLocationY = 0F;
            this.callmapDataGridProfile_3.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.callmapDataGridProfile_3.Location = new System.Drawing.Point(1, 30);
            this.callmapDataGridProfile_3.Name = "callmapDataGridProfile_3";
            this.callmapDataGridProfile_3.NoOfRowAllow = 0;
            this.callmapDataGridProfile_3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callmapDataGridProfile_3.Size = new System.Drawing.Size(398, 0);
            this.callmapDataGridProfile_3.TabIndex = 10;
            this.callmapDataGridProfile_3.Tag = "2";
            this.callmapDataGridProfile_3.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.callmapDataGrid_CellEndEdit);
            this.callmapDataGridProfile_3.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.callmapDataGrid_CellValidating);
            this.callmapDataGridProfile_3.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.callmapDataGrid_UserAddedRow);
            this.callmapDataGridProfile_3.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.callmapDataGrid_UserDeletedRow);
            // 
            // channelColumn3
            // 
            this.channelColumn3.HeaderText = "Channel";
            this.channelColumn3.Name = "channelColumn3";
            this.channelColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.channelColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.channelColumn3.Width = 85;
            // 
            // contactColumn_3
            // 
            this.contactColumn_3.HeaderText = "Contact";
            this.contactColumn_3.Name = "contactColumn_3";
            this.contactColumn_3.Width = 81;
            // 
            // modemColumn3
            // 
            this.modemColumn3.HeaderText = "Column1";
            this.modemColumn3.Name = "modemColumn3";
            this.modemColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.modemColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.modemColumn3.Width = 88;
            // 
            // callMapExPanderPanel4
            // 
            this.callMapExPanderPanel4.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.callMapExPanderPanel4.CaptionHeight = 30;
            this.callMapExPanderPanel4.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.callMapExPanderPanel4.Controls.Add(this.callmapDataGridProfile_4);
            this.callMapExPanderPanel4.CustomColors.BackColor = System.Drawing.Color.Transparent;
            this.callMapExPanderPanel4.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.callMapExPanderPanel4.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel4.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel4.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel4.CustomColors.CaptionCloseIcon = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel4.CustomColors.CaptionExpandIcon = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel4.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel4.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel4.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel4.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel4.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel4.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel4.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel4.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel4.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.callMapExPanderPanel4.CustomColors.CaptionSelectedText = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel4.CustomColors.CaptionText = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel4.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(232)))), ((int)(((byte)(228)))));
            this.callMapExPanderPanel4.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(244)))), ((int)(((byte)(242)))));
            this.callMapExPanderPanel4.CustomColors.InnerBorderColor = System.Drawing.Color.White;
            this.callMapExPanderPanel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.callMapExPanderPanel4.Image = null;
            this.callMapExPanderPanel4.Name = "callMapExPanderPanel4";
            this.callMapExPanderPanel4.Size = new System.Drawing.Size(400, 30);
            this.callMapExPanderPanel4.TabIndex = 3;
            this.callMapExPanderPanel4.Text = "Profile 4";
            this.callMapExPanderPanel4.ToolTipTextCloseIcon = null;
            this.callMapExPanderPanel4.ToolTipTextExpandIconPanelCollapsed = null;
            this.callMapExPanderPanel4.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // callmapDataGridProfile_4
            // 
            this.callmapDataGridProfile_4.ArchiveToReadName = default(GarvoTo.Communication.SUB_COMMAND);
            this.callmapDataGridProfile_4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.callmapDataGridProfile_4.BackgroundColor = System.Drawing.Color.White;
            this.callmapDataGridProfile_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.callmapDataGridProfile_4.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callmapDataGridProfile_4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.callmapDataGridProfile_4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.channelColumn4,
            this.contactColumn_4,
            this.modemColumn4});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.callmapDataGridProfile_4.DefaultCellStyle = dataGridViewCellStyle3;
            this.callmapDataGridProfile_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callmapDataGridProfile_4.EmptyDataText = "";
            this.callmapDataGridProfile_4.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Left;
            this.callmapDataGridProfile_4.EmptyDataTextLocationX = 0F;
            this.callmapDataGridProfile_4.EmptyDataTextLocationY = 0F;
            this.callmapDataGridProfile_4.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.callmapDataGridProfile_4.Location = new System.Drawing.Point(1, 30);
            this.callmapDataGridProfile_4.Name = "callmapDataGridProfile_4";
            this.callmapDataGridProfile_4.NoOfRowAllow = 5;
            this.callmapDataGridProfile_4.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callmapDataGridProfile_4.Size = new System.Drawing.Size(398, 0);
            this.callmapDataGridProfile_4.TabIndex = 11;
            this.callmapDataGridProfile_4.Tag = "3";
            this.callmapDataGridProfile_4.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.callmapDataGrid_CellEndEdit);
            this.callmapDataGridProfile_4.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.callmapDataGrid_CellValidating);
            this.callmapDataGridProfile_4.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.callmapDataGrid_UserAddedRow);
            this.callmapDataGridProfile_4.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.callmapDataGrid_UserDeletedRow);
            // 
            // channelColumn4
            // 
            this.channelColumn4.HeaderText = "Channel";
            this.channelColumn4.Name = "channelColumn4";
            this.channelColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.channelColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.channelColumn4.Width = 85;
            // 
            // contactColumn_4
            // 
            this.contactColumn_4.HeaderText = "Contact";
            this.contactColumn_4.Name = "contactColumn_4";
            this.contactColumn_4.Width = 81;
            // 
            // modemColumn4
            // 
            this.modemColumn4.HeaderText = "Column1";
            this.modemColumn4.Name = "modemColumn4";
            this.modemColumn4.Width = 69;
            // 
            // callMapExPanderPanel5
            // 
            this.callMapExPanderPanel5.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.callMapExPanderPanel5.CaptionHeight = 30;
            this.callMapExPanderPanel5.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.callMapExPanderPanel5.Controls.Add(this.callmapDataGridProfile_5);
            this.callMapExPanderPanel5.CustomColors.BackColor = System.Drawing.Color.Transparent;
            this.callMapExPanderPanel5.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.callMapExPanderPanel5.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.callMapExPanderPanel5.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.callMapExPanderPanel5.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.callMapExPanderPanel5.CustomColors.CaptionCloseIcon = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel5.CustomColors.CaptionExpandIcon = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel5.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel5.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel5.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.callMapExPanderPanel5.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.callMapExPanderPanel5.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.callMapExPanderPanel5.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.callMapExPanderPanel5.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.callMapExPanderPanel5.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.callMapExPanderPanel5.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.callMapExPanderPanel5.CustomColors.CaptionSelectedText = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel5.CustomColors.CaptionText = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.callMapExPanderPanel5.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(232)))), ((int)(((byte)(228)))));
            this.callMapExPanderPanel5.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(244)))), ((int)(((byte)(242)))));
            this.callMapExPanderPanel5.CustomColors.InnerBorderColor = System.Drawing.Color.White;
            this.callMapExPanderPanel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.callMapExPanderPanel5.Image = null;
            this.callMapExPanderPanel5.Name = "callMapExPanderPanel5";
            this.callMapExPanderPanel5.Size = new System.Drawing.Size(400, 30);
            this.callMapExPanderPanel5.TabIndex = 4;
            this.callMapExPanderPanel5.Text = "Profile 5";
            this.callMapExPanderPanel5.ToolTipTextCloseIcon = null;
            this.callMapExPanderPanel5.ToolTipTextExpandIconPanelCollapsed = null;
            this.callMapExPanderPanel5.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // callmapDataGridProfile_5
            // 
            this.callmapDataGridProfile_5.ArchiveToReadName = default(GarvoTo.Communication.SUB_COMMAND);
            this.callmapDataGridProfile_5.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.callmapDataGridProfile_5.BackgroundColor = System.Drawing.Color.White;
            this.callmapDataGridProfile_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.callmapDataGridProfile_5.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callmapDataGridProfile_5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.callmapDataGridProfile_5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.channelColumn5,
            this.contactColumn_5,
            this.modemColumn5});
            this.callmapDataGridProfile_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callmapDataGridProfile_5.EmptyDataText = "";
            this.callmapDataGridProfile_5.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Left;
            this.callmapDataGridProfile_5.EmptyDataTextLocationX = 0F;
            this.callmapDataGridProfile_5.EmptyDataTextLocationY = 0F;
            this.callmapDataGridProfile_5.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.callmapDataGridProfile_5.Location = new System.Drawing.Point(1, 30);
            this.callmapDataGridProfile_5.Name = "callmapDataGridProfile_5";
            this.callmapDataGridProfile_5.NoOfRowAllow = 5;
            this.callmapDataGridProfile_5.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.callmapDataGridProfile_5.Size = new System.Drawing.Size(398, 0);
            this.callmapDataGridProfile_5.TabIndex = 12;
            this.callmapDataGridProfile_5.Tag = "4";
            this.callmapDataGridProfile_5.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.callmapDataGrid_CellEndEdit);
            this.callmapDataGridProfile_5.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.callmapDataGrid_CellValidating);
            this.callmapDataGridProfile_5.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.callmapDataGrid_UserAddedRow);
            this.callmapDataGridProfile_5.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.callmapDataGrid_UserDeletedRow);
            // 
            // channelColumn5
            // 
            this.channelColumn5.HeaderText = "Channel";
            this.channelColumn5.Name = "channelColumn5";
            this.channelColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.channelColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.channelColumn5.Width = 85;
            // 
            // contactColumn_5
            // 
            this.contactColumn_5.HeaderText = "Contact";
            this.contactColumn_5.Name = "contactColumn_5";
            this.contactColumn_5.Width = 81;
            // 
            // modemColumn5
            // 
            this.modemColumn5.HeaderText = "Column1";
            this.modemColumn5.Name = "modemColumn5";
            this.modemColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.modemColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.modemColumn5.Width = 88;
            // 
            // callMapDoesNotExistLabel
            // 
            this.callMapDoesNotExistLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.callMapDoesNotExistLabel.AutoSize = true;
            this.callMapDoesNotExistLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.callMapDoesNotExistLabel.ForeColor = System.Drawing.Color.Black;
            this.callMapDoesNotExistLabel.Location = new System.Drawing.Point(409, 193);
            this.callMapDoesNotExistLabel.Name = "callMapDoesNotExistLabel";
            this.callMapDoesNotExistLabel.Size = new System.Drawing.Size(51, 20);
            this.callMapDoesNotExistLabel.TabIndex = 1;
            this.callMapDoesNotExistLabel.Text = "label1";
            this.callMapDoesNotExistLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxItemsBindingSource
            // 
            this.comboBoxItemsBindingSource.DataSource = typeof(Telemetry.ComboBoxItems);
            // 
            // deviceCommunicationContainerValidator
            // 
            this.deviceCommunicationContainerValidator.ContainerToValidate = this.tableLayoutPanel13;
            // 
            // modemRemoteDispPortValidator
            // 
            this.modemRemoteDispPortValidator.ControlToValidate = this.modemRemoteDispatchingPort;
            this.modemRemoteDispPortValidator.Enabled = true;
            this.modemRemoteDispPortValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("modemRemoteDispPortValidator.Icon")));
            this.modemRemoteDispPortValidator.MaximumValue = "65535";
            this.modemRemoteDispPortValidator.MinimumValue = "0";
            this.modemRemoteDispPortValidator.Type = Genghis.Windows.Forms.ValidationDataType.Integer;
            // 
            // modemRemoteDispIPAdrRegularExpressionValidator
            // 
            this.modemRemoteDispIPAdrRegularExpressionValidator.ControlToValidate = this.modemRemoteDispatchingIPAddress;
            this.modemRemoteDispIPAdrRegularExpressionValidator.Enabled = true;
            this.modemRemoteDispIPAdrRegularExpressionValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("modemRemoteDispIPAdrRegularExpressionValidator.Icon")));
            this.modemRemoteDispIPAdrRegularExpressionValidator.ValidationExpression = "\\b(([01]?\\d?\\d|2[0-4]\\d|25[0-5])\\.){3}([01]?\\d?\\d|2[0-4]\\d|25[0-5])\\b";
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
            // deviceCommAdr2RegExValidator
            // 
            this.deviceCommAdr2RegExValidator.ControlToValidate = this.deviceCommunicationAddress2;
            this.deviceCommAdr2RegExValidator.Enabled = true;
            this.deviceCommAdr2RegExValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("deviceCommAdr2RegExValidator.Icon")));
            this.deviceCommAdr2RegExValidator.ValidationExpression = "^\\d*$";
            // 
            // deviceCommAdr1RegExValidator
            // 
            this.deviceCommAdr1RegExValidator.ControlToValidate = this.deviceCommunicationAddress1;
            this.deviceCommAdr1RegExValidator.Enabled = true;
            this.deviceCommAdr1RegExValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("deviceCommAdr1RegExValidator.Icon")));
            this.deviceCommAdr1RegExValidator.ValidationExpression = "^\\d*$";
            // 
            // deviceCommAdr2RangeValidator
            // 
            this.deviceCommAdr2RangeValidator.ControlToValidate = this.deviceCommunicationAddress2;
            this.deviceCommAdr2RangeValidator.Enabled = true;
            this.deviceCommAdr2RangeValidator.ErrorMessage = "Value should be between 0 - 255";
            this.deviceCommAdr2RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("deviceCommAdr2RangeValidator.Icon")));
            this.deviceCommAdr2RangeValidator.MaximumValue = "255";
            this.deviceCommAdr2RangeValidator.MinimumValue = "0";
            this.deviceCommAdr2RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Integer;
            // 
            // modemSpecialInitializationCustomValidator
            // 
            this.modemSpecialInitializationCustomValidator.ControlToValidate = this.modemSpecialInitialization;
            this.modemSpecialInitializationCustomValidator.Enabled = true;
            this.modemSpecialInitializationCustomValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("modemSpecialInitializationCustomValidator.Icon")));
            this.modemSpecialInitializationCustomValidator.Required = false;
            this.modemSpecialInitializationCustomValidator.Validating += new Genghis.Windows.Forms.CustomValidator.ValidatingEventHandler(this.modemSpecialInitializationCustomValidator_Validating);
            // 
            // DeviceCommunicationUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(167)))), ((int)(((byte)(48)))));
            this.Controls.Add(this.communicationTabControl);
            this.HeaderStripText = "Advanced  device settings";
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "DeviceCommunicationUserControl";
            this.Size = new System.Drawing.Size(1185, 702);
            this.Load += new System.EventHandler(deviceCommunicationUserControl_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(deviceCommunicationUserControl_Paint);
            this.Controls.SetChildIndex(this.communicationTabControl, 0);
            this.communicationTabControl.ResumeLayout(false);
            this.communicationTabPage.ResumeLayout(false);
            this.communicationTabPage.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.commuticationParamatersGroupBox.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.modemSettingsGroupBox.ResumeLayout(false);
            this.modemSettingsGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.modemSettingsTableLayoutPanel.ResumeLayout(false);
            this.modemSettingsTableLayoutPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.serviceWindowTabPage.ResumeLayout(false);
            this.serviceWindowSplitContainer.Panel1.ResumeLayout(false);
            this.serviceWindowSplitContainer.Panel2.ResumeLayout(false);
            this.serviceWindowSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceWindowSplitContainer)).EndInit();
            this.serviceWindowSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.serviceWindowDataGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.serviceWindowStartUpGroupBox.ResumeLayout(false);
            this.serviceWindowStartUpGroupBox.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteNumericUpDown)).EndInit();
            this.serviceWindowDurationGroupBox.ResumeLayout(false);
            this.serviceWindowDurationGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.durationSecondNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationMinuteNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationHourNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationDayNumericUpDown)).EndInit();
            this.callToDispatchingTabPage.ResumeLayout(false);
            this.callToDispatchTabPageSplitContainer.Panel1.ResumeLayout(false);
            this.callToDispatchTabPageSplitContainer.Panel2.ResumeLayout(false);
            this.callToDispatchTabPageSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callToDispatchTabPageSplitContainer)).EndInit();
            this.callToDispatchTabPageSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.callToDispatchDataGridView)).EndInit();
            this.callToDispatchTabPagePanel2SplitContainer.Panel1.ResumeLayout(false);
            this.callToDispatchTabPagePanel2SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.callToDispatchTabPagePanel2SplitContainer)).EndInit();
            this.callToDispatchTabPagePanel2SplitContainer.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.callToDispatchStartUpGroupBox.ResumeLayout(false);
            this.callToDispatchStartUpGroupBox.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondCallToDispNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourCallToDispNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteCallToDispNumericUpDown)).EndInit();
            this.callToDispatchDurationGroupBox.ResumeLayout(false);
            this.callToDispatchDurationGroupBox.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.durationSecondCallToDispatchingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationMinuteCallToDispatchingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationHourCallToDispatchingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationDayCallToDispatchingNumericUpDown)).EndInit();
            this.callMapTabPage.ResumeLayout(false);
            this.callMapFlowLayoutPanel.ResumeLayout(false);
            this.callMapFlowLayoutPanel.PerformLayout();
            this.callMapExPanderPanelList1.ResumeLayout(false);
            this.callMapExPanderPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.callmapDataGridProfile_1)).EndInit();
            this.callMapExPanderPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.callmapDataGridProfile_2)).EndInit();
            this.callMapExPanderPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.callmapDataGridProfile_3)).EndInit();
            this.callMapExPanderPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.callmapDataGridProfile_4)).EndInit();
            this.callMapExPanderPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.callmapDataGridProfile_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceCommunicationContainerValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemRemoteDispPortValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemRemoteDispIPAdrRegularExpressionValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemPasswordCompareValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceCommAdr2RegExValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceCommAdr1RegExValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceCommAdr2RangeValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemSpecialInitializationCustomValidator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
