namespace Telemetry
{
	using System.Windows.Forms;
	using System.Diagnostics;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Telemetry.Properties;
	using Telemetry.UserControls;
	using Genghis.Windows.Forms;
	using Messir.Windows.Forms;
	using System.Runtime.InteropServices;

	public partial class MainForm : Form
	{
        [DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		[DllImport("User32.DLL")]
		private static extern bool ShowWindow(System.IntPtr hWnd, int nCmdShow);
		private System.ComponentModel.IContainer components = null;


		private System.Windows.Forms.ToolStripContainer toolStripContainer1;

		private System.Windows.Forms.MenuStrip menuStrip1;

		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem closeAllItemsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem saveAttachmentsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem nothingToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem folderToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem dataFileManagementToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem importandExportToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem archiveToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem pageSetupToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem cachedExchangeModeToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem nothingToolStripMenuItem1;

		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;

		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;

		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;

		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;

		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;

		private System.Windows.Forms.ToolStripMenuItem mailMessageToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem postinThisFolderToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;

		private System.Windows.Forms.ToolStripMenuItem folderToolStripMenuItem1;

		private System.Windows.Forms.ToolStripMenuItem searchFolderToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem navigationPaneShortcutToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;

		private System.Windows.Forms.ToolStripMenuItem appointmentToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem meetingRequestToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem contactToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem distributionListToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem taskToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem taskRequestToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem journalEntryToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem noteToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem internetFaxToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;

		private System.Windows.Forms.ToolStripMenuItem chooseFormToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;

		private System.Windows.Forms.ToolStripMenuItem outlookDataFileToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem openItemsToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

		private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem goToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

		private System.Windows.Forms.ToolStripMenuItem arrangeByToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem navigationPaneToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem readingPaneToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem autoPreviewToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem expandCollapseGroupsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem groupsToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

		private System.Windows.Forms.ToolStripMenuItem reminderWindowToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

		private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;

		private System.Windows.Forms.ToolStripMenuItem toolbarsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem toolbarsToolStripMenuItem1;

		private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem mailToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem calendarToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem contactsToolStripMenuItem2;

		private System.Windows.Forms.ToolStripMenuItem tasksToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem notesToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;

		private System.Windows.Forms.ToolStripMenuItem folderListToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem shortcutsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem jornalToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;

		private System.Windows.Forms.ToolStripMenuItem folderToolStripMenuItem2;

		private System.Windows.Forms.ToolStripMenuItem sendReceiveToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;

		private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem1;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;

		private System.Windows.Forms.ToolStripMenuItem addressBookToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem organizeToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem rulesandSlertsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem outofOfficeAssistantToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;

		private System.Windows.Forms.ToolStripMenuItem mailboxCleanupToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem emptyDeletedItemsFolderToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem recoverDeletedItemsToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;

		private System.Windows.Forms.ToolStripMenuItem formsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem formsToolStripMenuItem1;

		private System.Windows.Forms.ToolStripMenuItem macroToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem macrosToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;

		private System.Windows.Forms.ToolStripMenuItem emailAccountsToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem customizeToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem2;

		private System.Windows.Forms.ToolStripMenuItem newMailMessageToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem newMailMessageUsingToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem3;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;

		private System.Windows.Forms.ToolStripMenuItem followUpToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem4;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;

		private System.Windows.Forms.ToolStripMenuItem junkEmailToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem5;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;

		private System.Windows.Forms.ToolStripMenuItem replyToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem replytoAllToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem forwardToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem obvivoHelpToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem showtheOfficeAssistantToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;

		private System.Windows.Forms.ToolStripMenuItem microsoftOfficeOnlineToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem contactUsToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;

		private System.Windows.Forms.ToolStripMenuItem checkforUpdatesToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem detectandRepairToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem activateProductToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;

		private System.Windows.Forms.ToolStripMenuItem aboutMicrosoftOfficeOutlookToolStripMenuItem;

		private System.Windows.Forms.StatusStrip statusStrip1;

		private System.Windows.Forms.ToolStripStatusLabel nameOfDeviceLabel;

		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;

		private System.Windows.Forms.ToolStripStatusLabel connectedStatusLabel;

		private System.Windows.Forms.ToolStripSplitButton connectedImageLabel;

		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;

		private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;

		private System.Windows.Forms.SplitContainer splitContainer1;

		private System.Windows.Forms.SplitContainer splitContainer2;
		
		#region Left Spine declarations
		
		private LeftSpine leftSpine1;
		private PCConfiguration pcConfiguration1;
		private Welcome welcome1;
		private StartSimpleSetting startSimpleSetting1;
		
		#endregion
		
		private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem czechToolStripMenuItem;

		private ActualValueUserControl actualValues1;

		private System.Windows.Forms.ToolStripMenuItem customerFeedbackOptionsToolStripMenuItem;
		
		#region
		
		private TabStrip TopTabStrip;
		private TabStripButton welcomeTabStripButton;
		private TabStripButton setupWizardTabStripButton;
		private TabStripButton connectToDeviceTabStripButton;
		private TabStripButton deviceSettingsTabStripButton;
		private TabStripButton readDeviceTabStripButton;
		private TabStripButton readFromFileTabStripButton;
		private TabStripButton maintenanceTabStripButton;
		private ToolStripMenuItem aboutToolStripMenuItem2;
		
		#endregion

		private Compressibility compressibility1;

		private DeviceCommunicationUserControl deviceCommunicationUserControl1;

		private GasMeterParameters gasMeterParameters1;

		private SystemParameter systemParameter1;

		private DeviceDateTime deviceDateTime1;

		private Diagnostic diagnostic1;

		private OpenFileDialog openFileDialog1;

		private WizardSaveParameter wizardSaveParameter1;

		private SaveFileDialog saveFileDialog1;

		private ContainerValidator mainFormContainerValidator1;

		private ArchiveUserControl _dataArchive1;

		private AllArchives allArchives1;

		private AllToDT allToDTFile1;

		private ViewArchive viewDataArchive1;

		private FinishSimpleSettings finishSimpleSettings1;

		private ViewArchive viewMonthlyArchive;

		private ViewArchive viewBinaryArchive1;

		private ArchiveUserControl _binaryArchive1;

		private ArchiveUserControl _extremeArchive1;

		private ArchiveUserControl _setupArchive1;

		private ViewArchive viewExtremeArchive1;

		private ViewArchive viewSetupArchive1;

		private ViewArchive viewDailyArchive1;

		private ArchiveUserControl _dailyArchive1;

		private ViewArchive viewStatusArchive1;

		private ViewArchive viewActualValues1;
		
		#region

		private ViewArchive viewGasCompositionArchive1;
		private ViewArchive viewBillingArchive1;
        private ArchiveUserControl _monthlyArchive1;
        private ArchiveUserControl _statusArchive1;
        private ArchiveUserControl _billingArchive1;
        private ArchiveUserControl _gasCompositionArchive1;
        #endregion

		private ToolStripMenuItem contactsToolStripMenuItem;

		private ToolStripMenuItem aboutToolStripMenuItem;

		private ToolStripMenuItem changeLanguageToolStripMenuItem;

		private ToolStripMenuItem englishToolStripMenuItem1;

		private ToolStripMenuItem czechToolStripMenuItem1;

		private WizardSaveVolumesUserControl wizardSaveVolumes1;

		private ToolStripMenuItem exitToolStripMenuItem;

		private ResetOfArchives resetOfArchives1;
        private ToolStripMenuItem chineseToolStripMenuItem;
        private ParametersFromDeviceOrFile parametersFromDeviceOrFile1;
        private TreeView treeView1;
        private ToolStripMenuItem germanToolStripMenuItem;
        private ToolStripMenuItem italianToolStripMenuItem;
        private ToolStripMenuItem portugueseToolStripMenuItem;
        private ToolStripMenuItem spanishToolStripMenuItem;
        private ToolStripMenuItem turkishToolStripMenuItem;
        private PropertyGrid propertyGrid1;
        private ToolStripComboBox switchLightFullVersionToolStripComboBox;

        private ArchiveUserControl fastArchive1;
        private ArchiveUserControl _fastArchiveUserControl2;
        private ViewArchive viewFastArchive_1;
        private ToolStripMenuItem southKoreaToolStripMenuItem;
        private ViewArchive viewFastArchive_2;
        private SensorUserControl sensorUserControl1;
        private SetPointUserControl setPointUserControl1;
        private Telemetry.UserControls.Parameters.FTP_UserControl ftp_UserControl1;
        
	   #region Other declarations
       
       private DeviceAction _actionType;
       private List<byte> _adresyCidel;
       private byte _consecutiveNo;
       private DoWorkEventArgs _doWorkEventArgs;
       private string _exportedFfileName;
       private LoginForm _loginForm;
       private CommunicationResult _communicationResult;
       private bool _readAllFromNewRecord;
       private GarvoTo.Communication _newCommunication;
       private GarvoTo.Communication.SUB_COMMAND _subCommand;
       private GarvoTo.PARAM.TreeStructure _treeStruct1;
       private GarvoTo.PARAM.SYSTEMDATAKONST _constantParameters;
       private DeviceCommandParameter _commandParameters;
       private RecordsFromArchiveParams _archiveParameter;
       private ProgressFormOld _progressFormOld;
       private ProgressTest.ProgressForm _progressSender;

       #endregion
	}
}
