namespace Telemetry
{
    public partial class DeviceCommunicationUserControl : BaseParametersUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private const int KanalNone = 0;
        private const int KanalSMS = 1;
        private const int KanalGPRS = 2;
        private const int KanalGSM = 3;

        private VBCustomTabControl.CustomTabControl communicationTabControl;
        private System.Windows.Forms.TabPage communicationTabPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private CustomGroupBox commuticationParamatersGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private TransparentLabel deviceCommunicationSpeedLabel;
        private CustomComboBox deviceCommunicationSpeed;
        private TransparentLabel communicationSpeedIRHeadLabel;
        private TransparentLabel communicationProtocolLabel;
        private CustomComboBox deviceCommunicationProtocol;
        private CustomComboBox deviceCommunicationSpeedIRHead;
        private TransparentLabel deviceCommunicationAddress2Label;
        private CustomTextBox deviceCommunicationAddress2;
        private CustomTextBox deviceCommunicationAddress1;
        private TransparentLabel deviceCommunicationAddress1Label;
        private TransparentLabel deviceCommunicationDescriptionLabel;
        private CustomGroupBox modemSettingsGroupBox;
        private System.Windows.Forms.TableLayoutPanel modemSettingsTableLayoutPanel;
        private CustomTextBox modemRemoteDispatchingIPAddress;
        private CustomComboBox modemType;
        private TransparentLabel modemTypeLabel;
        private TransparentLabel modemSMSNoLabel;
        private CustomComboBox modemAuthenticationType;
        private TransparentLabel modemAuthenticationTypeLabel;
        private TransparentLabel modemUserNameLabel;
        private CustomTextBox modemSMSNo;
        private TransparentLabel modemSpecialInitializationLabel;
        private TransparentLabel modemRemoteDispatchingLabel;
        private CustomTextBox modemRemoteDispatchingPort;
        private CustomTextBox modemSpecialInitialization;
        private CustomTextBox modemDialNo;
        private TransparentLabel modemDialNoLabel;
        private TransparentLabel modemPINLabel;
        private CustomTextBox modemPIN;
        private Genghis.Windows.Forms.ContainerValidator deviceCommunicationContainerValidator;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private TransparentLabel modemRemoteDispatchingPortLabel;
        private TransparentLabel modemCallToDispatchingLabel;
        private CustomComboBox modemCallToDispatching;
        private CustomComboBox modemSendSMS;
        private TransparentLabel modemSendSMSLabel;
        private CustomComboBox modemInternal;
        private TransparentLabel modemInternalLabel;
        private CustomTextBox modemUserName;
        private TransparentLabel internalModemDoesNotExistLabel;
        private System.Windows.Forms.TabPage serviceWindowTabPage;
        private System.Windows.Forms.SplitContainer serviceWindowSplitContainer;
        private WebCrawler.Grid.DataGrid serviceWindowDataGridView;
        private Glass.GlassButton saveServiceWindowButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private CustomComboBox occursServiceWindowComboBox;
        private TransparentLabel occursServiceWindowLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox serviceWindowStartUpGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private TransparentLabel secondNumericUpDownLabel;
        private System.Windows.Forms.ComboBox dayComboBox;
        private TransparentLabel minuteNumericUpDownLabel;
        private TransparentLabel dayNumericUpDownLabel;
        private System.Windows.Forms.NumericUpDown secondNumericUpDown;
        private TransparentLabel hourNumericUpDownLabel;
        private System.Windows.Forms.NumericUpDown hourNumericUpDown;
        private System.Windows.Forms.NumericUpDown minuteNumericUpDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox weekDay_1_CheckBox;
        private System.Windows.Forms.CheckBox weekDay_2_CheckBox;
        private System.Windows.Forms.CheckBox weekDay_3_CheckBox;
        private System.Windows.Forms.CheckBox weekDay_4_CheckBox;
        private System.Windows.Forms.CheckBox weekDay_5_CheckBox;
        private System.Windows.Forms.CheckBox weekDay_6_CheckBox;
        private System.Windows.Forms.CheckBox weekDay_7_CheckBox;
        private System.Windows.Forms.GroupBox serviceWindowDurationGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.NumericUpDown durationSecondNumericUpDown;
        private System.Windows.Forms.NumericUpDown durationMinuteNumericUpDown;
        private System.Windows.Forms.NumericUpDown durationHourNumericUpDown;
        private TransparentLabel durationDayNumericUpDownLabel;
        private TransparentLabel durationHourNumericUpDownLabel;
        private TransparentLabel durationMinuteNumericUpDownLabel;
        private TransparentLabel durationSecondNumericUpDownLabel;
        private System.Windows.Forms.NumericUpDown durationDayNumericUpDown;
        private System.Windows.Forms.CheckBox enabledServiceWindowCheckBox;
        private System.Windows.Forms.CheckBox dstServiceWindowCheckBox;
        private System.Windows.Forms.TabPage callToDispatchingTabPage;
        private System.Windows.Forms.SplitContainer callToDispatchTabPageSplitContainer;
        private WebCrawler.Grid.DataGrid callToDispatchDataGridView;
        private TransparentLabel serviceWindowDoesNotExistLabel;
        private TransparentLabel callToDispatchingDoesNotExistLabel;
        private Genghis.Windows.Forms.RangeValidator modemRemoteDispPortValidator;
        private Genghis.Windows.Forms.RegularExpressionValidator modemRemoteDispIPAdrRegularExpressionValidator;
        private Genghis.Windows.Forms.CompareValidator modemPasswordCompareValidator;
        private Genghis.Windows.Forms.RegularExpressionValidator deviceCommAdr2RegExValidator;
        private Genghis.Windows.Forms.RegularExpressionValidator deviceCommAdr1RegExValidator;
        private System.Windows.Forms.Panel panel1;
        private TransparentLabel modemConfirmPasswordLabel;
        private CustomTextBox modemConfirmPassword;
        private TransparentLabel modemPasswordLabel;
        private CustomTextBox modemPassword;
        private System.Windows.Forms.SplitContainer callToDispatchTabPagePanel2SplitContainer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private CustomComboBox occursCallToDispatchingComboBox;
        private TransparentLabel occursCallToDispatchingLabel;
        private System.Windows.Forms.CheckBox enabledCallToDispatchingCheckBox;
        private System.Windows.Forms.CheckBox dstCallToDispatchingCheckBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.GroupBox callToDispatchStartUpGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private TransparentLabel secondCallToDispNumericUpDownLabel;
        private System.Windows.Forms.ComboBox dayCallToDispComboBox;
        private TransparentLabel minuteCallToDispNumericUpDownLabel;
        private TransparentLabel dayCallToDispNumericUpDownLabel;
        private System.Windows.Forms.NumericUpDown secondCallToDispNumericUpDown;
        private TransparentLabel hourCallToDispNumericUpDownLabel;
        private System.Windows.Forms.NumericUpDown hourCallToDispNumericUpDown;
        private System.Windows.Forms.NumericUpDown minuteCallToDispNumericUpDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.CheckBox weekDayCallToDisp_1_CheckBox;
        private System.Windows.Forms.CheckBox weekDayCallToDisp_2_CheckBox;
        private System.Windows.Forms.CheckBox weekDayCallToDisp_3_CheckBox;
        private System.Windows.Forms.CheckBox weekDayCallToDisp_4_CheckBox;
        private System.Windows.Forms.CheckBox weekDayCallToDisp_5_CheckBox;
        private System.Windows.Forms.CheckBox weekDayCallToDisp_6_CheckBox;
        private System.Windows.Forms.CheckBox weekDayCallToDisp_7_CheckBox;
        private System.Windows.Forms.GroupBox callToDispatchDurationGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.NumericUpDown durationSecondCallToDispatchingNumericUpDown;
        private System.Windows.Forms.NumericUpDown durationMinuteCallToDispatchingNumericUpDown;
        private System.Windows.Forms.NumericUpDown durationHourCallToDispatchingNumericUpDown;
        private TransparentLabel durationDayCallToDispNumericUpDownLabel;
        private TransparentLabel durationHourCallToDispNumericUpDownLabel;
        private TransparentLabel durationMinuteCallToDispNumericUpDownLabel;
        private TransparentLabel durationSecondCallToDispatchNumericUpDownLabel;
        private System.Windows.Forms.NumericUpDown durationDayCallToDispatchingNumericUpDown;
        private System.Windows.Forms.TabPage callMapTabPage;
        private WebCrawler.Grid.DataGrid callmapDataGridProfile_1;
        private WebCrawler.Grid.DataGrid callmapDataGridProfile_5;
        private WebCrawler.Grid.DataGrid callmapDataGridProfile_4;
        private WebCrawler.Grid.DataGrid callmapDataGridProfile_3;
        private WebCrawler.Grid.DataGrid callmapDataGridProfile_2;
        private System.Windows.Forms.BindingSource comboBoxItemsBindingSource;
        private System.Windows.Forms.FlowLayoutPanel callMapFlowLayoutPanel;
        private BSE.Windows.Forms.XPanderPanelList callMapExPanderPanelList1;
        private BSE.Windows.Forms.XPanderPanel callMapExPanderPanel1;
        private BSE.Windows.Forms.XPanderPanel callMapExPanderPanel2;
        private BSE.Windows.Forms.XPanderPanel callMapExPanderPanel3;
        private BSE.Windows.Forms.XPanderPanel callMapExPanderPanel4;
        private BSE.Windows.Forms.XPanderPanel callMapExPanderPanel5;
        private TransparentLabel callMapDoesNotExistLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private Genghis.Windows.Forms.RangeValidator deviceCommAdr2RangeValidator;
        private Telemetry.UserControls.Parameters.Elcor3CommunicationUserControl elcor3CommunicationUserControl1;
        private System.Windows.Forms.DataGridViewComboBoxColumn channelColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactColumn_1;
        private System.Windows.Forms.DataGridViewComboBoxColumn modemColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn channelColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactColumn_2;
        private System.Windows.Forms.DataGridViewComboBoxColumn modemColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn channelColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactColumn_3;
        private System.Windows.Forms.DataGridViewComboBoxColumn modemColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn channelColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactColumn_4;
        private System.Windows.Forms.DataGridViewComboBoxColumn modemColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn channelColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactColumn_5;
        private System.Windows.Forms.DataGridViewComboBoxColumn modemColumn5;
        private Genghis.Windows.Forms.CustomValidator modemSpecialInitializationCustomValidator;

        private int _rowLeaveIndexServiceWindow;
        private int _rowIndexCallToDispatching;
        private int _rowIndexWakeUpCTR;
        private bool _enableCallToDispatching;
        private bool _enableSendSMS;
        private bool _isChecked;
        private byte _deviceType;
        private GarvoTo.PARAM.TreeStructure _treeStruct;
        private GarvoTo.PARAM.SYSTEMDATA _systemData;
        private bool _sendSMS;
        private GarvoTo.PARAM.RADKYOKEN[] _radkyOkenServiceWindow;
        private GarvoTo.PARAM.RADKYOKEN[] _radkyOkenCallToDispatching;
        private GarvoTo.PARAM.RADKYOKEN[] _radkyOkenWakeUpCTR;
        private int _serviceWindowSchedulerType;
        private int _callToDispatchingSchedulerType;
        private int _wakeUpCTRSchedulerType;
        private System.ComponentModel.BindingList<Timer> _serviceWindowTimers;
        private System.ComponentModel.BindingList<Timer> _callToDispatchingTimers;
        private System.ComponentModel.BindingList<Timer> _wakeUpCTRTimers;
        private int _selectedRowIndexServiceWindow;
        private int _selectedRowIndexCallToDispatch;
        private int _selectedRowIndexWakeUpCTR;
        private bool _occursServiceWindowComboBoxWasSet;
        private bool _occursCallToDispatchingComboBoxWasSet;
        private bool _enabledCheckBoxWasSet;
        private bool _enabledCheckBoxCallToDispWasSet;
        private bool _enabledCheckBoxWakeUpCTRWasSet;
        private bool _dstCheckBoxWasSet;
        private bool _dstCheckBoxCallToDispWasSet;
        private bool _dstCheckBoxWakeUpCTRWasSet;
        private bool _callToDispatchDataGridViewKeyDown;
        private bool _wakeUpCTRDataGridViewKeyDown;
        private bool _serviceWindowDataGridViewKeyDown;
        private bool _dayComboBoxCallToDispatchWasSet;
    }
}
