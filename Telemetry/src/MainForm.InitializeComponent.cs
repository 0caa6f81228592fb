/*
 * Builds the main window's control tree and wires its events, then links the parameter tree with
 * the property grid beside it. treeView1 is filled from _treeStruct1, and a selected node's Tag
 * object goes into propertyGrid1. Grid selections and edits are handed to JalnoNor.Views together
 * with the tree kept in treeView1.Tag. On platforms other than Win32NT, the chosen property is
 * selected again after that hand-off, with _reselectingGridItem stopping the handler from running
 * again inside itself.
 */
namespace Telemetry
{
    using System;
    using System.Windows.Forms;
    using Telemetry.UserControls;
    using Genghis.Windows.Forms;
    using Messir.Windows.Forms;

    public partial class MainForm : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The menu strip sits in the top panel of toolStripContainer1 and the status strip in its
        /// bottom panel. The content panel holds the tab strip (docked on top) and splitContainer1:
        /// leftSpine1 in its Panel1 (collapsed for the simple layouts) and splitContainer2 in its
        /// Panel2. Every page lies in splitContainer2.Panel1, docked to fill; only welcome1 starts
        /// visible and HideContent/Viewable switch the others. splitContainer2.Panel2 holds the
        /// parameter tree and the property grid and is shown only in debug builds (see
        /// splitContainer2_Panel2_Paint).
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.postinThisFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.folderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.searchFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigationPaneShortcutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.appointmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meetingRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.distributionListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.journalEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.internetFaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.chooseFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.outlookDataFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAttachmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nothingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.folderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataFileManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importandExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.archiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nothingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.cachedExchangeModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeByToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.navigationPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readingPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandCollapseGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.reminderWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.folderListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jornalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.folderToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendReceiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.addressBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.organizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rulesandSlertsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outofOfficeAssistantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mailboxCleanupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyDeletedItemsFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recoverDeletedItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.formsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.macroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.macrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.emailAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newMailMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newMailMessageUsingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.followUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.junkEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.replyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replytoAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.obvivoHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showtheOfficeAssistantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.microsoftOfficeOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.checkforUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detectandRepairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerFeedbackOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMicrosoftOfficeOutlookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.changeLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.czechToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portugueseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.turkishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.southKoreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchLightFullVersionToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.nameOfDeviceLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectedStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectedImageLabel = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.TopTabStrip = new Messir.Windows.Forms.TabStrip();
            this.welcomeTabStripButton = new Messir.Windows.Forms.TabStripButton();
            this.setupWizardTabStripButton = new Messir.Windows.Forms.TabStripButton();
            this.connectToDeviceTabStripButton = new Messir.Windows.Forms.TabStripButton();
            this.deviceSettingsTabStripButton = new Messir.Windows.Forms.TabStripButton();
            this.readDeviceTabStripButton = new Messir.Windows.Forms.TabStripButton();
            this.readFromFileTabStripButton = new Messir.Windows.Forms.TabStripButton();
            this.maintenanceTabStripButton = new Messir.Windows.Forms.TabStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.leftSpine1 = new Telemetry.LeftSpine();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.welcome1 = new Welcome();
            this.startSimpleSetting1 = new StartSimpleSetting();
            this.pcConfiguration1 = new PCConfiguration();
            this.parametersFromDeviceOrFile1 = new ParametersFromDeviceOrFile();
            this.deviceDateTime1 = new DeviceDateTime();
            this.systemParameter1 = new SystemParameter();
            this.compressibility1 = new Compressibility();
            this.deviceCommunicationUserControl1 = new DeviceCommunicationUserControl();
            this.gasMeterParameters1 = new GasMeterParameters();
            this.wizardSaveParameter1 = new WizardSaveParameter();
            this.wizardSaveVolumes1 = new WizardSaveVolumesUserControl();
            this.finishSimpleSettings1 = new FinishSimpleSettings();
            this.diagnostic1 = new Diagnostic();
            this.resetOfArchives1 = new ResetOfArchives();
            this.sensorUserControl1 = new SensorUserControl();
            this.setPointUserControl1 = new SetPointUserControl();
            this.ftp_UserControl1 = new Telemetry.UserControls.Parameters.FTP_UserControl();
            this.actualValues1 = new ActualValueUserControl();
            this.allArchives1 = new AllArchives();
            this.allToDTFile1 = new AllToDT();
            this._dataArchive1 = new ArchiveUserControl();
            this._dailyArchive1 = new ArchiveUserControl();
            this._monthlyArchive1 = new ArchiveUserControl();
            this._billingArchive1 = new ArchiveUserControl();
            this._binaryArchive1 = new ArchiveUserControl();
            this._extremeArchive1 = new ArchiveUserControl();
            this._setupArchive1 = new ArchiveUserControl();
            this._statusArchive1 = new ArchiveUserControl();
            this._gasCompositionArchive1 = new ArchiveUserControl();
            this.fastArchive1 = new ArchiveUserControl();
            this._fastArchiveUserControl2 = new ArchiveUserControl();
            this.viewActualValues1 = new ViewArchive();
            this.viewDataArchive1 = new ViewArchive();
            this.viewDailyArchive1 = new ViewArchive();
            this.viewMonthlyArchive = new ViewArchive();
            this.viewBillingArchive1 = new ViewArchive();
            this.viewBinaryArchive1 = new ViewArchive();
            this.viewExtremeArchive1 = new ViewArchive();
            this.viewSetupArchive1 = new ViewArchive();
            this.viewStatusArchive1 = new ViewArchive();
            this.viewGasCompositionArchive1 = new ViewArchive();
            this.viewFastArchive_1 = new ViewArchive();
            this.viewFastArchive_2 = new ViewArchive();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.mainFormContainerValidator1 = new Genghis.Windows.Forms.ContainerValidator();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.TopTabStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainFormContainerValidator1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.TopTabStrip);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1016, 657);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(1016, 705);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.goToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.actionsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.changeLanguageToolStripMenuItem,
            this.contactsToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.exitToolStripMenuItem,
            this.switchLightFullVersionToolStripComboBox});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.closeAllItemsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.saveAsToolStripMenuItem,
            this.saveAttachmentsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.folderToolStripMenuItem,
            this.dataFileManagementToolStripMenuItem,
            this.importandExportToolStripMenuItem,
            this.archiveToolStripMenuItem,
            this.toolStripMenuItem4,
            this.pageSetupToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.printToolStripMenuItem,
            this.toolStripMenuItem5,
            this.cachedExchangeModeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem6,
            this.toolStripSeparator1,
            this.toolStripMenuItem7});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.Visible = false;
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mailMessageToolStripMenuItem,
            this.postinThisFolderToolStripMenuItem,
            this.toolStripMenuItem9,
            this.folderToolStripMenuItem1,
            this.searchFolderToolStripMenuItem,
            this.navigationPaneShortcutToolStripMenuItem,
            this.toolStripMenuItem10,
            this.appointmentToolStripMenuItem,
            this.meetingRequestToolStripMenuItem,
            this.contactToolStripMenuItem,
            this.distributionListToolStripMenuItem,
            this.taskToolStripMenuItem,
            this.taskRequestToolStripMenuItem,
            this.journalEntryToolStripMenuItem,
            this.noteToolStripMenuItem,
            this.internetFaxToolStripMenuItem,
            this.toolStripMenuItem11,
            this.chooseFormToolStripMenuItem,
            this.toolStripMenuItem12,
            this.outlookDataFileToolStripMenuItem});
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newToolStripMenuItem.Text = "New";
            // 
            // mailMessageToolStripMenuItem
            // 
            this.mailMessageToolStripMenuItem.Name = "mailMessageToolStripMenuItem";
            this.mailMessageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.mailMessageToolStripMenuItem.Text = "Mail Message";
            // 
            // postinThisFolderToolStripMenuItem
            // 
            this.postinThisFolderToolStripMenuItem.Name = "postinThisFolderToolStripMenuItem";
            this.postinThisFolderToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.postinThisFolderToolStripMenuItem.Text = "Post in This Folder";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(177, 6);
            // 
            // folderToolStripMenuItem1
            // 
            this.folderToolStripMenuItem1.Name = "folderToolStripMenuItem1";
            this.folderToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.folderToolStripMenuItem1.Text = "Folder";
            // 
            // searchFolderToolStripMenuItem
            // 
            this.searchFolderToolStripMenuItem.Name = "searchFolderToolStripMenuItem";
            this.searchFolderToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.searchFolderToolStripMenuItem.Text = "Search Folder";
            // 
            // navigationPaneShortcutToolStripMenuItem
            // 
            this.navigationPaneShortcutToolStripMenuItem.Name = "navigationPaneShortcutToolStripMenuItem";
            this.navigationPaneShortcutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.navigationPaneShortcutToolStripMenuItem.Text = "Navigation Pane Shortcut";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(177, 6);
            // 
            // appointmentToolStripMenuItem
            // 
            this.appointmentToolStripMenuItem.Name = "appointmentToolStripMenuItem";
            this.appointmentToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.appointmentToolStripMenuItem.Text = "Appointment";
            // 
            // meetingRequestToolStripMenuItem
            // 
            this.meetingRequestToolStripMenuItem.Name = "meetingRequestToolStripMenuItem";
            this.meetingRequestToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.meetingRequestToolStripMenuItem.Text = "Meeting Request";
            // 
            // contactToolStripMenuItem
            // 
            this.contactToolStripMenuItem.Name = "contactToolStripMenuItem";
            this.contactToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.contactToolStripMenuItem.Text = "Contact";
            // 
            // distributionListToolStripMenuItem
            // 
            this.distributionListToolStripMenuItem.Name = "distributionListToolStripMenuItem";
            this.distributionListToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.distributionListToolStripMenuItem.Text = "Distribution List";
            // 
            // taskToolStripMenuItem
            // 
            this.taskToolStripMenuItem.Name = "taskToolStripMenuItem";
            this.taskToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.taskToolStripMenuItem.Text = "Task";
            // 
            // taskRequestToolStripMenuItem
            // 
            this.taskRequestToolStripMenuItem.Name = "taskRequestToolStripMenuItem";
            this.taskRequestToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.taskRequestToolStripMenuItem.Text = "Task Request";
            // 
            // journalEntryToolStripMenuItem
            // 
            this.journalEntryToolStripMenuItem.Name = "journalEntryToolStripMenuItem";
            this.journalEntryToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.journalEntryToolStripMenuItem.Text = "Journal Entry";
            // 
            // noteToolStripMenuItem
            // 
            this.noteToolStripMenuItem.Name = "noteToolStripMenuItem";
            this.noteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.noteToolStripMenuItem.Text = "Note";
            // 
            // internetFaxToolStripMenuItem
            // 
            this.internetFaxToolStripMenuItem.Name = "internetFaxToolStripMenuItem";
            this.internetFaxToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.internetFaxToolStripMenuItem.Text = "Internet Fax";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(177, 6);
            // 
            // chooseFormToolStripMenuItem
            // 
            this.chooseFormToolStripMenuItem.Name = "chooseFormToolStripMenuItem";
            this.chooseFormToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.chooseFormToolStripMenuItem.Text = "Choose Form";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(177, 6);
            // 
            // outlookDataFileToolStripMenuItem
            // 
            this.outlookDataFileToolStripMenuItem.Name = "outlookDataFileToolStripMenuItem";
            this.outlookDataFileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.outlookDataFileToolStripMenuItem.Text = "Data File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openItemsToolStripMenuItem});
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openToolStripMenuItem.Text = "Open";
            // 
            // openItemsToolStripMenuItem
            // 
            this.openItemsToolStripMenuItem.Name = "openItemsToolStripMenuItem";
            this.openItemsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openItemsToolStripMenuItem.Text = "Open Items";
            // 
            // closeAllItemsToolStripMenuItem
            // 
            this.closeAllItemsToolStripMenuItem.Name = "closeAllItemsToolStripMenuItem";
            this.closeAllItemsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.closeAllItemsToolStripMenuItem.Text = "Close All Items";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            // 
            // saveAttachmentsToolStripMenuItem
            // 
            this.saveAttachmentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nothingToolStripMenuItem});
            this.saveAttachmentsToolStripMenuItem.Name = "saveAttachmentsToolStripMenuItem";
            this.saveAttachmentsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveAttachmentsToolStripMenuItem.Text = "Save Attachments";
            // 
            // nothingToolStripMenuItem
            // 
            this.nothingToolStripMenuItem.Name = "nothingToolStripMenuItem";
            this.nothingToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.nothingToolStripMenuItem.Text = "(none)";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 6);
            // 
            // folderToolStripMenuItem
            // 
            this.folderToolStripMenuItem.Name = "folderToolStripMenuItem";
            this.folderToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.folderToolStripMenuItem.Text = "Folder";
            // 
            // dataFileManagementToolStripMenuItem
            // 
            this.dataFileManagementToolStripMenuItem.Name = "dataFileManagementToolStripMenuItem";
            this.dataFileManagementToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dataFileManagementToolStripMenuItem.Text = "Data File Management";
            // 
            // importandExportToolStripMenuItem
            // 
            this.importandExportToolStripMenuItem.Name = "importandExportToolStripMenuItem";
            this.importandExportToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.importandExportToolStripMenuItem.Text = "Import and Export";
            // 
            // archiveToolStripMenuItem
            // 
            this.archiveToolStripMenuItem.Name = "archiveToolStripMenuItem";
            this.archiveToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.archiveToolStripMenuItem.Text = "Archive";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(177, 6);
            // 
            // pageSetupToolStripMenuItem
            // 
            this.pageSetupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nothingToolStripMenuItem1});
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            this.pageSetupToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pageSetupToolStripMenuItem.Text = "Page Setup";
            // 
            // nothingToolStripMenuItem1
            // 
            this.nothingToolStripMenuItem1.Name = "nothingToolStripMenuItem1";
            this.nothingToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.nothingToolStripMenuItem1.Text = "(none)";
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.printPreviewToolStripMenuItem.Text = "Print Preview";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.printToolStripMenuItem.Text = "Print";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(177, 6);
            // 
            // cachedExchangeModeToolStripMenuItem
            // 
            this.cachedExchangeModeToolStripMenuItem.Name = "cachedExchangeModeToolStripMenuItem";
            this.cachedExchangeModeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cachedExchangeModeToolStripMenuItem.Text = "Cached Exchange Mode";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "Work Offline";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem7.Text = "Close";
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.toolStripSeparator2});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.setupToolStripMenuItem.Text = "Setup";
            this.setupToolStripMenuItem.Visible = false;
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.czechToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.englishToolStripMenuItem.Text = "English";
            // 
            // czechToolStripMenuItem
            // 
            this.czechToolStripMenuItem.Name = "czechToolStripMenuItem";
            this.czechToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.czechToolStripMenuItem.Text = "Czech";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arrangeByToolStripMenuItem,
            this.selectToolStripMenuItem,
            this.toolStripSeparator3,
            this.navigationPaneToolStripMenuItem,
            this.readingPaneToolStripMenuItem,
            this.autoPreviewToolStripMenuItem,
            this.expandCollapseGroupsToolStripMenuItem,
            this.toolStripSeparator4,
            this.reminderWindowToolStripMenuItem,
            this.toolStripSeparator5,
            this.refreshToolStripMenuItem,
            this.toolStripSeparator6,
            this.toolbarsToolStripMenuItem,
            this.statusBarToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.Visible = false;
            // 
            // arrangeByToolStripMenuItem
            // 
            this.arrangeByToolStripMenuItem.Name = "arrangeByToolStripMenuItem";
            this.arrangeByToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.arrangeByToolStripMenuItem.Text = "Arrange By";
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.selectToolStripMenuItem.Text = "Select";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // navigationPaneToolStripMenuItem
            // 
            this.navigationPaneToolStripMenuItem.Name = "navigationPaneToolStripMenuItem";
            this.navigationPaneToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.navigationPaneToolStripMenuItem.Text = "Navigation Pane";
            // 
            // readingPaneToolStripMenuItem
            // 
            this.readingPaneToolStripMenuItem.Name = "readingPaneToolStripMenuItem";
            this.readingPaneToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.readingPaneToolStripMenuItem.Text = "Reading Pane";
            // 
            // autoPreviewToolStripMenuItem
            // 
            this.autoPreviewToolStripMenuItem.Name = "autoPreviewToolStripMenuItem";
            this.autoPreviewToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.autoPreviewToolStripMenuItem.Text = "Auto Preview";
            // 
            // expandCollapseGroupsToolStripMenuItem
            // 
            this.expandCollapseGroupsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.groupsToolStripMenuItem});
            this.expandCollapseGroupsToolStripMenuItem.Name = "expandCollapseGroupsToolStripMenuItem";
            this.expandCollapseGroupsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.expandCollapseGroupsToolStripMenuItem.Text = "Expand/Collapse Groups";
            // 
            // groupsToolStripMenuItem
            // 
            this.groupsToolStripMenuItem.Name = "groupsToolStripMenuItem";
            this.groupsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.groupsToolStripMenuItem.Text = "Groups";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
            // 
            // reminderWindowToolStripMenuItem
            // 
            this.reminderWindowToolStripMenuItem.Name = "reminderWindowToolStripMenuItem";
            this.reminderWindowToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.reminderWindowToolStripMenuItem.Text = "Reminder Window";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(177, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(177, 6);
            // 
            // toolbarsToolStripMenuItem
            // 
            this.toolbarsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarsToolStripMenuItem1});
            this.toolbarsToolStripMenuItem.Name = "toolbarsToolStripMenuItem";
            this.toolbarsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.toolbarsToolStripMenuItem.Text = "Toolbars";
            // 
            // toolbarsToolStripMenuItem1
            // 
            this.toolbarsToolStripMenuItem1.Name = "toolbarsToolStripMenuItem1";
            this.toolbarsToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolbarsToolStripMenuItem1.Text = "Toolbars";
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.statusBarToolStripMenuItem.Text = "Status Bar";
            // 
            // goToolStripMenuItem
            // 
            this.goToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mailToolStripMenuItem,
            this.calendarToolStripMenuItem,
            this.contactsToolStripMenuItem2,
            this.tasksToolStripMenuItem,
            this.notesToolStripMenuItem,
            this.toolStripSeparator7,
            this.folderListToolStripMenuItem,
            this.shortcutsToolStripMenuItem,
            this.jornalToolStripMenuItem,
            this.toolStripSeparator8,
            this.folderToolStripMenuItem2});
            this.goToolStripMenuItem.Name = "goToolStripMenuItem";
            this.goToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.goToolStripMenuItem.Text = "Go";
            this.goToolStripMenuItem.Visible = false;
            // 
            // mailToolStripMenuItem
            // 
            this.mailToolStripMenuItem.Name = "mailToolStripMenuItem";
            this.mailToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.mailToolStripMenuItem.Text = "Mail";
            // 
            // calendarToolStripMenuItem
            // 
            this.calendarToolStripMenuItem.Name = "calendarToolStripMenuItem";
            this.calendarToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.calendarToolStripMenuItem.Text = "Calendar";
            // 
            // contactsToolStripMenuItem2
            // 
            this.contactsToolStripMenuItem2.Name = "contactsToolStripMenuItem2";
            this.contactsToolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.contactsToolStripMenuItem2.Text = "Contacts";
            // 
            // tasksToolStripMenuItem
            // 
            this.tasksToolStripMenuItem.Name = "tasksToolStripMenuItem";
            this.tasksToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.tasksToolStripMenuItem.Text = "Tasks";
            // 
            // notesToolStripMenuItem
            // 
            this.notesToolStripMenuItem.Name = "notesToolStripMenuItem";
            this.notesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.notesToolStripMenuItem.Text = "Notes";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(177, 6);
            // 
            // folderListToolStripMenuItem
            // 
            this.folderListToolStripMenuItem.Name = "folderListToolStripMenuItem";
            this.folderListToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.folderListToolStripMenuItem.Text = "Folder List";
            // 
            // shortcutsToolStripMenuItem
            // 
            this.shortcutsToolStripMenuItem.Name = "shortcutsToolStripMenuItem";
            this.shortcutsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.shortcutsToolStripMenuItem.Text = "Shortcuts";
            // 
            // jornalToolStripMenuItem
            // 
            this.jornalToolStripMenuItem.Name = "jornalToolStripMenuItem";
            this.jornalToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.jornalToolStripMenuItem.Text = "Journal";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(177, 6);
            // 
            // folderToolStripMenuItem2
            // 
            this.folderToolStripMenuItem2.Name = "folderToolStripMenuItem2";
            this.folderToolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.folderToolStripMenuItem2.Text = "Folder";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendReceiveToolStripMenuItem,
            this.toolStripSeparator9,
            this.findToolStripMenuItem,
            this.toolStripSeparator10,
            this.addressBookToolStripMenuItem,
            this.organizeToolStripMenuItem,
            this.rulesandSlertsToolStripMenuItem,
            this.outofOfficeAssistantToolStripMenuItem,
            this.toolStripSeparator11,
            this.mailboxCleanupToolStripMenuItem,
            this.emptyDeletedItemsFolderToolStripMenuItem,
            this.recoverDeletedItemsToolStripMenuItem,
            this.toolStripSeparator12,
            this.formsToolStripMenuItem,
            this.macroToolStripMenuItem,
            this.toolStripSeparator13,
            this.emailAccountsToolStripMenuItem,
            this.customizeToolStripMenuItem,
            this.optionsToolStripMenuItem2});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.toolsToolStripMenuItem.Text = "Tools";
            this.toolsToolStripMenuItem.Visible = false;
            // 
            // sendReceiveToolStripMenuItem
            // 
            this.sendReceiveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.sendReceiveToolStripMenuItem.Name = "sendReceiveToolStripMenuItem";
            this.sendReceiveToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sendReceiveToolStripMenuItem.Text = "Send/Receive";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(177, 6);
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem1});
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.findToolStripMenuItem.Text = "Find";
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.optionsToolStripMenuItem1.Text = "Options";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(177, 6);
            // 
            // addressBookToolStripMenuItem
            // 
            this.addressBookToolStripMenuItem.Name = "addressBookToolStripMenuItem";
            this.addressBookToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.addressBookToolStripMenuItem.Text = "Address Book";
            // 
            // organizeToolStripMenuItem
            // 
            this.organizeToolStripMenuItem.Name = "organizeToolStripMenuItem";
            this.organizeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.organizeToolStripMenuItem.Text = "Organize";
            // 
            // rulesandSlertsToolStripMenuItem
            // 
            this.rulesandSlertsToolStripMenuItem.Name = "rulesandSlertsToolStripMenuItem";
            this.rulesandSlertsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.rulesandSlertsToolStripMenuItem.Text = "Rules and Alerts";
            // 
            // outofOfficeAssistantToolStripMenuItem
            // 
            this.outofOfficeAssistantToolStripMenuItem.Name = "outofOfficeAssistantToolStripMenuItem";
            this.outofOfficeAssistantToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.outofOfficeAssistantToolStripMenuItem.Text = "Out of Office Assistant";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(177, 6);
            // 
            // mailboxCleanupToolStripMenuItem
            // 
            this.mailboxCleanupToolStripMenuItem.Name = "mailboxCleanupToolStripMenuItem";
            this.mailboxCleanupToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.mailboxCleanupToolStripMenuItem.Text = "Mailbox Cleanup";
            // 
            // emptyDeletedItemsFolderToolStripMenuItem
            // 
            this.emptyDeletedItemsFolderToolStripMenuItem.Name = "emptyDeletedItemsFolderToolStripMenuItem";
            this.emptyDeletedItemsFolderToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.emptyDeletedItemsFolderToolStripMenuItem.Text = "Empty Deleted Items Folder";
            // 
            // recoverDeletedItemsToolStripMenuItem
            // 
            this.recoverDeletedItemsToolStripMenuItem.Name = "recoverDeletedItemsToolStripMenuItem";
            this.recoverDeletedItemsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.recoverDeletedItemsToolStripMenuItem.Text = "Recover Deleted Items";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(177, 6);
            // 
            // formsToolStripMenuItem
            // 
            this.formsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.formsToolStripMenuItem1});
            this.formsToolStripMenuItem.Name = "formsToolStripMenuItem";
            this.formsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.formsToolStripMenuItem.Text = "Forms";
            // 
            // formsToolStripMenuItem1
            // 
            this.formsToolStripMenuItem1.Name = "formsToolStripMenuItem1";
            this.formsToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.formsToolStripMenuItem1.Text = "Forms";
            // 
            // macroToolStripMenuItem
            // 
            this.macroToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.macrosToolStripMenuItem});
            this.macroToolStripMenuItem.Name = "macroToolStripMenuItem";
            this.macroToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.macroToolStripMenuItem.Text = "Macro";
            // 
            // macrosToolStripMenuItem
            // 
            this.macrosToolStripMenuItem.Name = "macrosToolStripMenuItem";
            this.macrosToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.macrosToolStripMenuItem.Text = "Macros";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(177, 6);
            // 
            // emailAccountsToolStripMenuItem
            // 
            this.emailAccountsToolStripMenuItem.Name = "emailAccountsToolStripMenuItem";
            this.emailAccountsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.emailAccountsToolStripMenuItem.Text = "E-mail Accounts";
            // 
            // customizeToolStripMenuItem
            // 
            this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            this.customizeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.customizeToolStripMenuItem.Text = "Customize";
            // 
            // optionsToolStripMenuItem2
            // 
            this.optionsToolStripMenuItem2.Name = "optionsToolStripMenuItem2";
            this.optionsToolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.optionsToolStripMenuItem2.Text = "Options";
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMailMessageToolStripMenuItem,
            this.newMailMessageUsingToolStripMenuItem,
            this.toolStripSeparator14,
            this.followUpToolStripMenuItem,
            this.toolStripSeparator15,
            this.junkEmailToolStripMenuItem,
            this.toolStripSeparator16,
            this.replyToolStripMenuItem,
            this.replytoAllToolStripMenuItem,
            this.forwardToolStripMenuItem});
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.actionsToolStripMenuItem.Text = "Actions";
            this.actionsToolStripMenuItem.Visible = false;
            // 
            // newMailMessageToolStripMenuItem
            // 
            this.newMailMessageToolStripMenuItem.Name = "newMailMessageToolStripMenuItem";
            this.newMailMessageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newMailMessageToolStripMenuItem.Text = "New Mail Message";
            // 
            // newMailMessageUsingToolStripMenuItem
            // 
            this.newMailMessageUsingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem3});
            this.newMailMessageUsingToolStripMenuItem.Name = "newMailMessageUsingToolStripMenuItem";
            this.newMailMessageUsingToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newMailMessageUsingToolStripMenuItem.Text = "New Mail Message Using";
            // 
            // optionsToolStripMenuItem3
            // 
            this.optionsToolStripMenuItem3.Name = "optionsToolStripMenuItem3";
            this.optionsToolStripMenuItem3.Size = new System.Drawing.Size(180, 22);
            this.optionsToolStripMenuItem3.Text = "Options";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(177, 6);
            // 
            // followUpToolStripMenuItem
            // 
            this.followUpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem4});
            this.followUpToolStripMenuItem.Name = "followUpToolStripMenuItem";
            this.followUpToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.followUpToolStripMenuItem.Text = "Follow Up";
            // 
            // optionsToolStripMenuItem4
            // 
            this.optionsToolStripMenuItem4.Name = "optionsToolStripMenuItem4";
            this.optionsToolStripMenuItem4.Size = new System.Drawing.Size(180, 22);
            this.optionsToolStripMenuItem4.Text = "Options";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(177, 6);
            // 
            // junkEmailToolStripMenuItem
            // 
            this.junkEmailToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem5});
            this.junkEmailToolStripMenuItem.Name = "junkEmailToolStripMenuItem";
            this.junkEmailToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.junkEmailToolStripMenuItem.Text = "Junk E-mail";
            // 
            // optionsToolStripMenuItem5
            // 
            this.optionsToolStripMenuItem5.Name = "optionsToolStripMenuItem5";
            this.optionsToolStripMenuItem5.Size = new System.Drawing.Size(180, 22);
            this.optionsToolStripMenuItem5.Text = "Options";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(177, 6);
            // 
            // replyToolStripMenuItem
            // 
            this.replyToolStripMenuItem.Name = "replyToolStripMenuItem";
            this.replyToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.replyToolStripMenuItem.Text = "Reply";
            // 
            // replytoAllToolStripMenuItem
            // 
            this.replytoAllToolStripMenuItem.Name = "replytoAllToolStripMenuItem";
            this.replytoAllToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.replytoAllToolStripMenuItem.Text = "Reply to All";
            // 
            // forwardToolStripMenuItem
            // 
            this.forwardToolStripMenuItem.Name = "forwardToolStripMenuItem";
            this.forwardToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.forwardToolStripMenuItem.Text = "Forward";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.obvivoHelpToolStripMenuItem,
            this.showtheOfficeAssistantToolStripMenuItem,
            this.toolStripSeparator17,
            this.microsoftOfficeOnlineToolStripMenuItem,
            this.contactUsToolStripMenuItem,
            this.toolStripSeparator18,
            this.checkforUpdatesToolStripMenuItem,
            this.detectandRepairToolStripMenuItem,
            this.activateProductToolStripMenuItem,
            this.customerFeedbackOptionsToolStripMenuItem,
            this.toolStripSeparator19,
            this.aboutMicrosoftOfficeOutlookToolStripMenuItem,
            this.aboutToolStripMenuItem2});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Visible = false;
            // 
            // obvivoHelpToolStripMenuItem
            // 
            this.obvivoHelpToolStripMenuItem.Name = "obvivoHelpToolStripMenuItem";
            this.obvivoHelpToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.obvivoHelpToolStripMenuItem.Text = "Help";
            // 
            // showtheOfficeAssistantToolStripMenuItem
            // 
            this.showtheOfficeAssistantToolStripMenuItem.Name = "showtheOfficeAssistantToolStripMenuItem";
            this.showtheOfficeAssistantToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.showtheOfficeAssistantToolStripMenuItem.Text = "Show the Assistant";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(177, 6);
            // 
            // microsoftOfficeOnlineToolStripMenuItem
            // 
            this.microsoftOfficeOnlineToolStripMenuItem.Name = "microsoftOfficeOnlineToolStripMenuItem";
            this.microsoftOfficeOnlineToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.microsoftOfficeOnlineToolStripMenuItem.Text = "Online";
            // 
            // contactUsToolStripMenuItem
            // 
            this.contactUsToolStripMenuItem.Name = "contactUsToolStripMenuItem";
            this.contactUsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.contactUsToolStripMenuItem.Text = "Contact Us";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(177, 6);
            // 
            // checkforUpdatesToolStripMenuItem
            // 
            this.checkforUpdatesToolStripMenuItem.Name = "checkforUpdatesToolStripMenuItem";
            this.checkforUpdatesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.checkforUpdatesToolStripMenuItem.Text = "Check for Updates";
            // 
            // detectandRepairToolStripMenuItem
            // 
            this.detectandRepairToolStripMenuItem.Name = "detectandRepairToolStripMenuItem";
            this.detectandRepairToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.detectandRepairToolStripMenuItem.Text = "Detect and Repair";
            // 
            // activateProductToolStripMenuItem
            // 
            this.activateProductToolStripMenuItem.Name = "activateProductToolStripMenuItem";
            this.activateProductToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.activateProductToolStripMenuItem.Text = "Activate Product";
            // 
            // customerFeedbackOptionsToolStripMenuItem
            // 
            this.customerFeedbackOptionsToolStripMenuItem.Name = "customerFeedbackOptionsToolStripMenuItem";
            this.customerFeedbackOptionsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.customerFeedbackOptionsToolStripMenuItem.Text = "Customer Feedback Options";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(177, 6);
            // 
            // aboutMicrosoftOfficeOutlookToolStripMenuItem
            // 
            this.aboutMicrosoftOfficeOutlookToolStripMenuItem.Name = "aboutMicrosoftOfficeOutlookToolStripMenuItem";
            this.aboutMicrosoftOfficeOutlookToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutMicrosoftOfficeOutlookToolStripMenuItem.Text = "About";
            // 
            // aboutToolStripMenuItem2
            // 
            this.aboutToolStripMenuItem2.Name = "aboutToolStripMenuItem2";
            this.aboutToolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem2.Text = "About";
            // 
            // changeLanguageToolStripMenuItem
            // 
            this.changeLanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem1,
            this.czechToolStripMenuItem1,
            this.germanToolStripMenuItem,
            this.italianToolStripMenuItem,
            this.portugueseToolStripMenuItem,
            this.spanishToolStripMenuItem,
            this.turkishToolStripMenuItem,
            this.chineseToolStripMenuItem,
            this.southKoreaToolStripMenuItem});
            this.changeLanguageToolStripMenuItem.Name = "changeLanguageToolStripMenuItem";
            this.changeLanguageToolStripMenuItem.Size = new System.Drawing.Size(115, 20);
            this.changeLanguageToolStripMenuItem.Text = "Language";
            // 
            // englishToolStripMenuItem1
            // 
            this.englishToolStripMenuItem1.Name = "englishToolStripMenuItem1";
            this.englishToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.englishToolStripMenuItem1.Text = "English";
            this.englishToolStripMenuItem1.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // czechToolStripMenuItem1
            // 
            this.czechToolStripMenuItem1.Name = "czechToolStripMenuItem1";
            this.czechToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.czechToolStripMenuItem1.Text = "Czech";
            this.czechToolStripMenuItem1.Click += new System.EventHandler(this.czechToolStripMenuItem_Click);
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.germanToolStripMenuItem.Text = "German";
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
            // 
            // italianToolStripMenuItem
            // 
            this.italianToolStripMenuItem.Name = "italianToolStripMenuItem";
            this.italianToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.italianToolStripMenuItem.Text = "Italian";
            this.italianToolStripMenuItem.Click += new System.EventHandler(this.italianToolStripMenuItem_Click);
            // 
            // portugueseToolStripMenuItem
            // 
            this.portugueseToolStripMenuItem.Name = "portugueseToolStripMenuItem";
            this.portugueseToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.portugueseToolStripMenuItem.Text = "Portuguese";
            this.portugueseToolStripMenuItem.Visible = false;
            // 
            // spanishToolStripMenuItem
            // 
            this.spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
            this.spanishToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.spanishToolStripMenuItem.Text = "Spanish";
            this.spanishToolStripMenuItem.Click += new System.EventHandler(this.spanishToolStripMenuItem_Click);
            // 
            // turkishToolStripMenuItem
            // 
            this.turkishToolStripMenuItem.Name = "turkishToolStripMenuItem";
            this.turkishToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.turkishToolStripMenuItem.Text = "Turkish";
            this.turkishToolStripMenuItem.Click += new System.EventHandler(this.turkishToolStripMenuItem_Click);
            // 
            // chineseToolStripMenuItem
            // 
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            this.chineseToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.chineseToolStripMenuItem.Text = "Chinese";
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItem_Click);
            // 
            // southKoreaToolStripMenuItem
            // 
            this.southKoreaToolStripMenuItem.Name = "southKoreaToolStripMenuItem";
            this.southKoreaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.southKoreaToolStripMenuItem.Text = "Korean";
            this.southKoreaToolStripMenuItem.Click += new System.EventHandler(this.southKoreaToolStripMenuItem_Click);
            // 
            // contactsToolStripMenuItem
            // 
            this.contactsToolStripMenuItem.Name = "contactsToolStripMenuItem";
            this.contactsToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.contactsToolStripMenuItem.Text = "Contacts";
            this.contactsToolStripMenuItem.Click += new System.EventHandler(this.contactsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // switchLightFullVersionToolStripComboBox
            // 
            this.switchLightFullVersionToolStripComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.switchLightFullVersionToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.switchLightFullVersionToolStripComboBox.Items.AddRange(new object[] {
            "Full version",
            "Light version"});
            this.switchLightFullVersionToolStripComboBox.Name = "switchLightFullVersionToolStripComboBox";
            this.switchLightFullVersionToolStripComboBox.Size = new System.Drawing.Size(121, 20);
            this.switchLightFullVersionToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.switchLightFullVersionToolStripComboBox_SelectedIndexChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nameOfDeviceLabel,
            this.toolStripStatusLabel2,
            this.connectedStatusLabel,
            this.connectedImageLabel,
            this.toolStripStatusLabel4,
            this.toolStripComboBox1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1016, 24);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // nameOfDeviceLabel
            // 
            this.nameOfDeviceLabel.Name = "nameOfDeviceLabel";
            this.nameOfDeviceLabel.Size = new System.Drawing.Size(0, 19);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(900, 19);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // connectedStatusLabel
            // 
            this.connectedStatusLabel.Name = "connectedStatusLabel";
            this.connectedStatusLabel.Size = new System.Drawing.Size(0, 19);
            // 
            // connectedImageLabel
            // 
            this.connectedImageLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.connectedImageLabel.Name = "connectedImageLabel";
            this.connectedImageLabel.Size = new System.Drawing.Size(32, 22);
            this.connectedImageLabel.Visible = false;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 19);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 22);
            this.toolStripComboBox1.Visible = false;
            // 
            // TopTabStrip
            // 
            this.TopTabStrip.AutoSize = false;
            this.TopTabStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopTabStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.TopTabStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.welcomeTabStripButton,
            this.setupWizardTabStripButton,
            this.connectToDeviceTabStripButton,
            this.deviceSettingsTabStripButton,
            this.readDeviceTabStripButton,
            this.readFromFileTabStripButton,
            this.maintenanceTabStripButton});
            this.TopTabStrip.Location = new System.Drawing.Point(0, 0);
            this.TopTabStrip.Name = "TopTabStrip";
            this.TopTabStrip.SelectedTab = this.welcomeTabStripButton;
            this.TopTabStrip.Size = new System.Drawing.Size(1016, 40);
            this.TopTabStrip.TabIndex = 1;
            this.TopTabStrip.Text = "TopTabStrip";
            this.TopTabStrip.Layout += new System.Windows.Forms.LayoutEventHandler(this.ChangeTabStripButtonsWidth);
            // 
            // welcomeTabStripButton
            // 
            this.welcomeTabStripButton.Checked = true;
            this.welcomeTabStripButton.Name = "welcomeTabStripButton";
            this.welcomeTabStripButton.Size = new System.Drawing.Size(163, 37);
            this.welcomeTabStripButton.Text = "Welcome";
            this.welcomeTabStripButton.Click += new System.EventHandler(this.welcomeTabStripButton_Click);
            // 
            // setupWizardTabStripButton
            // 
            this.setupWizardTabStripButton.Name = "setupWizardTabStripButton";
            this.setupWizardTabStripButton.Size = new System.Drawing.Size(163, 37);
            this.setupWizardTabStripButton.Text = "Setup wizard";
            this.setupWizardTabStripButton.Click += new System.EventHandler(this.setupWizardTabStripButton_Click);
            // 
            // connectToDeviceTabStripButton
            // 
            this.connectToDeviceTabStripButton.Name = "connectToDeviceTabStripButton";
            this.connectToDeviceTabStripButton.Size = new System.Drawing.Size(163, 37);
            this.connectToDeviceTabStripButton.Text = "Connect to device";
            this.connectToDeviceTabStripButton.Click += new System.EventHandler(this.connectToDeviceTabStripButton_Click);
            // 
            // deviceSettingsTabStripButton
            // 
            this.deviceSettingsTabStripButton.Name = "deviceSettingsTabStripButton";
            this.deviceSettingsTabStripButton.Size = new System.Drawing.Size(163, 37);
            this.deviceSettingsTabStripButton.Text = "Device settings";
            this.deviceSettingsTabStripButton.Click += new System.EventHandler(this.deviceSettingsTabStripButton_Click);
            // 
            // readDeviceTabStripButton
            // 
            this.readDeviceTabStripButton.Name = "readDeviceTabStripButton";
            this.readDeviceTabStripButton.Size = new System.Drawing.Size(163, 37);
            this.readDeviceTabStripButton.Text = "Read device";
            this.readDeviceTabStripButton.Click += new System.EventHandler(this.readDataFromDeviceTabStripButton_Click);
            // 
            // readFromFileTabStripButton
            // 
            this.readFromFileTabStripButton.Name = "readFromFileTabStripButton";
            this.readFromFileTabStripButton.Size = new System.Drawing.Size(163, 37);
            this.readFromFileTabStripButton.Text = "Read from file";
            this.readFromFileTabStripButton.Click += new System.EventHandler(this.readFromFileTabStripButton_Click);
            // 
            // maintenanceTabStripButton
            // 
            this.maintenanceTabStripButton.Name = "maintenanceTabStripButton";
            this.maintenanceTabStripButton.Size = new System.Drawing.Size(163, 37);
            this.maintenanceTabStripButton.Text = "Maintenance";
            this.maintenanceTabStripButton.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 40);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.leftSpine1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1016, 617);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.TabStop = false;
            // 
            // leftSpine1
            // 
            this.leftSpine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftSpine1.Location = new System.Drawing.Point(0, 0);
            this.leftSpine1.Name = "leftSpine1";
            this.leftSpine1.Size = new System.Drawing.Size(260, 617);
            this.leftSpine1.TabIndex = 0;
            this.leftSpine1.CommunicationDeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_CommunicationDeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.CompressibilityDeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_CompressibilityDeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.CounterStateDeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_CounterStateDeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.DateTimeSettingsDeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DateTimeSettingsDeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.DeviceActualValuesReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceActualValuesReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceAllArchivesReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceAllArchivesReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceAllToDTFileReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceAllToDTFileReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceBillingArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceBillingArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceBinaryArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceBinaryArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceDailyArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceDailyArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceDataArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceDataArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceExtremeArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceExtremeArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceGasCompositionArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceGasCompositionArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceMonthlyArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceMonthlyArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceSetupArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceSetupArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DeviceStatusArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DeviceStatusArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.DiagnosticReadFromDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DiagnosticReadFromDeviceViewClickedPropagateAbove);
            this.leftSpine1.DiagnosticsSettingsDeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_DiagnosticsSettingsDeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.FTP_DeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_FTP_DeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.FastArchive1ReadFromDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_FastArchive1ReadFromDeviceViewClickedPropagateAbove);
            this.leftSpine1.FastArchive2ReadFromDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_FastArchive2ReadFromDeviceViewClickedPropagateAbove);
            this.leftSpine1.GasMeterConstantDeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_GasMeterConstantDeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.PasswordsSettingsDeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_PasswordsSettingsDeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.ResetOfArchivesDeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ResetOfArchivesDeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.SensorsDeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_SensorsDeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.SystemparametersDeviceSettingsViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_SystemparametersDeviceSettingsViewClickedPropagateAbove);
            this.leftSpine1.ViewActualValuesReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewActualValuesReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewAllArchivesReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewAllArchivesReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewAllToDTFileReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewAllToDTFileReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewBillingArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewBillingArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewBinaryArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewBinaryArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewDailyArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewDailyArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewDataArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewDataArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewDiagnosticReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewDiagnosticReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewExtremeArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewExtremeArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewFastArchive_1ReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewFastArchive_1ReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewFastArchive_2ReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewFastArchive_2ReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewGasCompositionArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewGasCompositionArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewMonthlyArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewMonthlyArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewSetupArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewSetupArchiveReadDeviceViewClickedPropagateAbove);
            this.leftSpine1.ViewStatusArchiveReadDeviceViewClickedPropagateAbove += new System.EventHandler(this.leftSpine1_ViewStatusArchiveReadDeviceViewClickedPropagateAbove);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.welcome1);
            this.splitContainer2.Panel1.Controls.Add(this.startSimpleSetting1);
            this.splitContainer2.Panel1.Controls.Add(this.pcConfiguration1);
            this.splitContainer2.Panel1.Controls.Add(this.parametersFromDeviceOrFile1);
            this.splitContainer2.Panel1.Controls.Add(this.deviceDateTime1);
            this.splitContainer2.Panel1.Controls.Add(this.systemParameter1);
            this.splitContainer2.Panel1.Controls.Add(this.compressibility1);
            this.splitContainer2.Panel1.Controls.Add(this.deviceCommunicationUserControl1);
            this.splitContainer2.Panel1.Controls.Add(this.gasMeterParameters1);
            this.splitContainer2.Panel1.Controls.Add(this.wizardSaveParameter1);
            this.splitContainer2.Panel1.Controls.Add(this.wizardSaveVolumes1);
            this.splitContainer2.Panel1.Controls.Add(this.finishSimpleSettings1);
            this.splitContainer2.Panel1.Controls.Add(this.diagnostic1);
            this.splitContainer2.Panel1.Controls.Add(this.resetOfArchives1);
            this.splitContainer2.Panel1.Controls.Add(this.sensorUserControl1);
            this.splitContainer2.Panel1.Controls.Add(this.setPointUserControl1);
            this.splitContainer2.Panel1.Controls.Add(this.ftp_UserControl1);
            this.splitContainer2.Panel1.Controls.Add(this.actualValues1);
            this.splitContainer2.Panel1.Controls.Add(this.allArchives1);
            this.splitContainer2.Panel1.Controls.Add(this.allToDTFile1);
            this.splitContainer2.Panel1.Controls.Add(this._dataArchive1);
            this.splitContainer2.Panel1.Controls.Add(this._dailyArchive1);
            this.splitContainer2.Panel1.Controls.Add(this._monthlyArchive1);
            this.splitContainer2.Panel1.Controls.Add(this._billingArchive1);
            this.splitContainer2.Panel1.Controls.Add(this._binaryArchive1);
            this.splitContainer2.Panel1.Controls.Add(this._extremeArchive1);
            this.splitContainer2.Panel1.Controls.Add(this._setupArchive1);
            this.splitContainer2.Panel1.Controls.Add(this._statusArchive1);
            this.splitContainer2.Panel1.Controls.Add(this._gasCompositionArchive1);
            this.splitContainer2.Panel1.Controls.Add(this.fastArchive1);
            this.splitContainer2.Panel1.Controls.Add(this._fastArchiveUserControl2);
            this.splitContainer2.Panel1.Controls.Add(this.viewActualValues1);
            this.splitContainer2.Panel1.Controls.Add(this.viewDataArchive1);
            this.splitContainer2.Panel1.Controls.Add(this.viewDailyArchive1);
            this.splitContainer2.Panel1.Controls.Add(this.viewMonthlyArchive);
            this.splitContainer2.Panel1.Controls.Add(this.viewBillingArchive1);
            this.splitContainer2.Panel1.Controls.Add(this.viewBinaryArchive1);
            this.splitContainer2.Panel1.Controls.Add(this.viewExtremeArchive1);
            this.splitContainer2.Panel1.Controls.Add(this.viewSetupArchive1);
            this.splitContainer2.Panel1.Controls.Add(this.viewStatusArchive1);
            this.splitContainer2.Panel1.Controls.Add(this.viewGasCompositionArchive1);
            this.splitContainer2.Panel1.Controls.Add(this.viewFastArchive_1);
            this.splitContainer2.Panel1.Controls.Add(this.viewFastArchive_2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.propertyGrid1);
            this.splitContainer2.Panel2.Controls.Add(this.treeView1);
            this.splitContainer2.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer2_Panel2_Paint);
            this.splitContainer2.Size = new System.Drawing.Size(752, 617);
            this.splitContainer2.SplitterDistance = 472;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // welcome1
            // 
            this.welcome1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welcome1.Location = new System.Drawing.Point(0, 0);
            this.welcome1.Name = "welcome1";
            this.welcome1.Size = new System.Drawing.Size(472, 617);
            this.welcome1.TabIndex = 0;
            // 
            // startSimpleSetting1
            // 
            this.startSimpleSetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startSimpleSetting1.Location = new System.Drawing.Point(0, 0);
            this.startSimpleSetting1.Name = "startSimpleSetting1";
            this.startSimpleSetting1.Size = new System.Drawing.Size(472, 617);
            this.startSimpleSetting1.TabIndex = 1;
            this.startSimpleSetting1.Visible = false;
            // 
            // pcConfiguration1
            // 
            this.pcConfiguration1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcConfiguration1.Location = new System.Drawing.Point(0, 0);
            this.pcConfiguration1.Name = "pcConfiguration1";
            this.pcConfiguration1.Size = new System.Drawing.Size(472, 617);
            this.pcConfiguration1.TabIndex = 2;
            this.pcConfiguration1.Visible = false;
            this.pcConfiguration1.DeviceConnectionTest += new Telemetry.PCConfiguration.DeviceConnectionTestEventHandler(this.pcConfiguration1_OnTestIn);
            // 
            // parametersFromDeviceOrFile1
            // 
            this.parametersFromDeviceOrFile1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersFromDeviceOrFile1.Location = new System.Drawing.Point(0, 0);
            this.parametersFromDeviceOrFile1.Name = "parametersFromDeviceOrFile1";
            this.parametersFromDeviceOrFile1.Size = new System.Drawing.Size(472, 617);
            this.parametersFromDeviceOrFile1.TabIndex = 3;
            this.parametersFromDeviceOrFile1.Visible = false;
            this.parametersFromDeviceOrFile1.ReadParametersFromDeviceButtonClick += new System.EventHandler(this.ReadParametersFromDevice);
            this.parametersFromDeviceOrFile1.ReadParametersFromFileButtonClick += new System.EventHandler(this.ReadParametersFromParFile);
            // 
            // deviceDateTime1
            // 
            this.deviceDateTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceDateTime1.Location = new System.Drawing.Point(0, 0);
            this.deviceDateTime1.Name = "deviceDateTime1";
            this.deviceDateTime1.Size = new System.Drawing.Size(472, 617);
            this.deviceDateTime1.TabIndex = 4;
            this.deviceDateTime1.Visible = false;
            // 
            // systemParameter1
            // 
            this.systemParameter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemParameter1.Location = new System.Drawing.Point(0, 0);
            this.systemParameter1.Name = "systemParameter1";
            this.systemParameter1.Size = new System.Drawing.Size(472, 617);
            this.systemParameter1.TabIndex = 5;
            this.systemParameter1.Visible = false;
            // 
            // compressibility1
            // 
            this.compressibility1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compressibility1.Location = new System.Drawing.Point(0, 0);
            this.compressibility1.Name = "compressibility1";
            this.compressibility1.Size = new System.Drawing.Size(472, 617);
            this.compressibility1.TabIndex = 6;
            this.compressibility1.Visible = false;
            // 
            // deviceCommunicationUserControl1
            // 
            this.deviceCommunicationUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceCommunicationUserControl1.Location = new System.Drawing.Point(0, 0);
            this.deviceCommunicationUserControl1.Name = "deviceCommunicationUserControl1";
            this.deviceCommunicationUserControl1.Size = new System.Drawing.Size(472, 617);
            this.deviceCommunicationUserControl1.TabIndex = 7;
            this.deviceCommunicationUserControl1.Visible = false;
            // 
            // gasMeterParameters1
            // 
            this.gasMeterParameters1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gasMeterParameters1.Location = new System.Drawing.Point(0, 0);
            this.gasMeterParameters1.Name = "gasMeterParameters1";
            this.gasMeterParameters1.Size = new System.Drawing.Size(472, 617);
            this.gasMeterParameters1.TabIndex = 8;
            this.gasMeterParameters1.Visible = false;
            this.gasMeterParameters1.ChangeGasMeterButtonClick += new System.EventHandler(this.gasMeterParameters1_ChangeGasMeterButtonClick);
            // 
            // wizardSaveParameter1
            // 
            this.wizardSaveParameter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardSaveParameter1.Location = new System.Drawing.Point(0, 0);
            this.wizardSaveParameter1.Name = "wizardSaveParameter1";
            this.wizardSaveParameter1.Size = new System.Drawing.Size(472, 617);
            this.wizardSaveParameter1.TabIndex = 9;
            this.wizardSaveParameter1.Visible = false;
            // 
            // wizardSaveVolumes1
            // 
            this.wizardSaveVolumes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardSaveVolumes1.Location = new System.Drawing.Point(0, 0);
            this.wizardSaveVolumes1.Name = "wizardSaveVolumes1";
            this.wizardSaveVolumes1.Size = new System.Drawing.Size(472, 617);
            this.wizardSaveVolumes1.TabIndex = 10;
            this.wizardSaveVolumes1.Visible = false;
            // 
            // finishSimpleSettings1
            // 
            this.finishSimpleSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.finishSimpleSettings1.Location = new System.Drawing.Point(0, 0);
            this.finishSimpleSettings1.Name = "finishSimpleSettings1";
            this.finishSimpleSettings1.Size = new System.Drawing.Size(472, 617);
            this.finishSimpleSettings1.TabIndex = 11;
            this.finishSimpleSettings1.Visible = false;
            // 
            // diagnostic1
            // 
            this.diagnostic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagnostic1.Location = new System.Drawing.Point(0, 0);
            this.diagnostic1.Name = "diagnostic1";
            this.diagnostic1.Size = new System.Drawing.Size(472, 617);
            this.diagnostic1.TabIndex = 12;
            this.diagnostic1.Visible = false;
            // 
            // resetOfArchives1
            // 
            this.resetOfArchives1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resetOfArchives1.Location = new System.Drawing.Point(0, 0);
            this.resetOfArchives1.Name = "resetOfArchives1";
            this.resetOfArchives1.Size = new System.Drawing.Size(472, 617);
            this.resetOfArchives1.TabIndex = 13;
            this.resetOfArchives1.Visible = false;
            // 
            // sensorUserControl1
            // 
            this.sensorUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorUserControl1.Location = new System.Drawing.Point(0, 0);
            this.sensorUserControl1.Name = "sensorUserControl1";
            this.sensorUserControl1.Size = new System.Drawing.Size(472, 617);
            this.sensorUserControl1.TabIndex = 14;
            this.sensorUserControl1.Visible = false;
            this.sensorUserControl1.AdjustButton1Click += new Telemetry.SensorUserControl.SensorEventHandler(this.sensorUserControl1_AdjustButton1Click);
            this.sensorUserControl1.GetSensorsDataButton1Click += new System.Action<System.Collections.Generic.List<byte>>(this.sensorUserControl1_GetSensorsDataButton1Click);
            // 
            // setPointUserControl1
            // 
            this.setPointUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setPointUserControl1.Location = new System.Drawing.Point(0, 0);
            this.setPointUserControl1.Name = "setPointUserControl1";
            this.setPointUserControl1.Size = new System.Drawing.Size(472, 617);
            this.setPointUserControl1.TabIndex = 15;
            this.setPointUserControl1.Visible = false;
            // 
            // ftp_UserControl1
            // 
            this.ftp_UserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ftp_UserControl1.Location = new System.Drawing.Point(0, 0);
            this.ftp_UserControl1.Name = "ftp_UserControl1";
            this.ftp_UserControl1.Size = new System.Drawing.Size(472, 617);
            this.ftp_UserControl1.TabIndex = 16;
            this.ftp_UserControl1.Visible = false;
            // 
            // actualValues1
            // 
            this.actualValues1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actualValues1.Location = new System.Drawing.Point(0, 0);
            this.actualValues1.Name = "actualValues1";
            this.actualValues1.Size = new System.Drawing.Size(472, 617);
            this.actualValues1.TabIndex = 17;
            this.actualValues1.Visible = false;
            // 
            // allArchives1
            // 
            this.allArchives1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allArchives1.Location = new System.Drawing.Point(0, 0);
            this.allArchives1.Name = "allArchives1";
            this.allArchives1.Size = new System.Drawing.Size(472, 617);
            this.allArchives1.TabIndex = 18;
            this.allArchives1.Visible = false;
            // 
            // allToDTFile1
            // 
            this.allToDTFile1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allToDTFile1.Location = new System.Drawing.Point(0, 0);
            this.allToDTFile1.Name = "allToDTFile1";
            this.allToDTFile1.Size = new System.Drawing.Size(472, 617);
            this.allToDTFile1.TabIndex = 19;
            this.allToDTFile1.Visible = false;
            // 
            // _dataArchive1
            // 
            this._dataArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataArchive1.Location = new System.Drawing.Point(0, 0);
            this._dataArchive1.Name = "_dataArchive1";
            this._dataArchive1.Size = new System.Drawing.Size(472, 617);
            this._dataArchive1.TabIndex = 20;
            this._dataArchive1.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVDATOVY;
            this._dataArchive1.Visible = false;
            // 
            // _dailyArchive1
            // 
            this._dailyArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dailyArchive1.Location = new System.Drawing.Point(0, 0);
            this._dailyArchive1.Name = "_dailyArchive1";
            this._dailyArchive1.Size = new System.Drawing.Size(472, 617);
            this._dailyArchive1.TabIndex = 21;
            this._dailyArchive1.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVDENNI;
            this._dailyArchive1.Visible = false;
            // 
            // _monthlyArchive1
            // 
            this._monthlyArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._monthlyArchive1.Location = new System.Drawing.Point(0, 0);
            this._monthlyArchive1.Name = "_monthlyArchive1";
            this._monthlyArchive1.Size = new System.Drawing.Size(472, 617);
            this._monthlyArchive1.TabIndex = 22;
            this._monthlyArchive1.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVMESICNI;
            this._monthlyArchive1.Visible = false;
            // 
            // _billingArchive1
            // 
            this._billingArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._billingArchive1.Location = new System.Drawing.Point(0, 0);
            this._billingArchive1.Name = "_billingArchive1";
            this._billingArchive1.Size = new System.Drawing.Size(472, 617);
            this._billingArchive1.TabIndex = 23;
            this._billingArchive1.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVFAKTURACNI;
            this._billingArchive1.Visible = false;
            // 
            // _binaryArchive1
            // 
            this._binaryArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._binaryArchive1.Location = new System.Drawing.Point(0, 0);
            this._binaryArchive1.Name = "_binaryArchive1";
            this._binaryArchive1.Size = new System.Drawing.Size(472, 617);
            this._binaryArchive1.TabIndex = 24;
            this._binaryArchive1.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVBINARNI;
            this._binaryArchive1.Visible = false;
            // 
            // _extremeArchive1
            // 
            this._extremeArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._extremeArchive1.Location = new System.Drawing.Point(0, 0);
            this._extremeArchive1.Name = "_extremeArchive1";
            this._extremeArchive1.Size = new System.Drawing.Size(472, 617);
            this._extremeArchive1.TabIndex = 25;
            this._extremeArchive1.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVEXTREMU;
            this._extremeArchive1.Visible = false;
            // 
            // _setupArchive1
            // 
            this._setupArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._setupArchive1.Location = new System.Drawing.Point(0, 0);
            this._setupArchive1.Name = "_setupArchive1";
            this._setupArchive1.Size = new System.Drawing.Size(472, 617);
            this._setupArchive1.TabIndex = 26;
            this._setupArchive1.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVNASTAVENI;
            this._setupArchive1.Visible = false;
            // 
            // _statusArchive1
            // 
            this._statusArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._statusArchive1.Location = new System.Drawing.Point(0, 0);
            this._statusArchive1.Name = "_statusArchive1";
            this._statusArchive1.Size = new System.Drawing.Size(472, 617);
            this._statusArchive1.TabIndex = 27;
            this._statusArchive1.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVSTATUSU;
            this._statusArchive1.Visible = false;
            // 
            // _gasCompositionArchive1
            // 
            this._gasCompositionArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gasCompositionArchive1.Location = new System.Drawing.Point(0, 0);
            this._gasCompositionArchive1.Name = "_gasCompositionArchive1";
            this._gasCompositionArchive1.Size = new System.Drawing.Size(472, 617);
            this._gasCompositionArchive1.TabIndex = 28;
            this._gasCompositionArchive1.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVSLOZENIPLYNU;
            this._gasCompositionArchive1.Visible = false;
            // 
            // fastArchive1
            // 
            this.fastArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastArchive1.Location = new System.Drawing.Point(0, 0);
            this.fastArchive1.Name = "fastArchive1";
            this.fastArchive1.Size = new System.Drawing.Size(472, 617);
            this.fastArchive1.TabIndex = 29;
            this.fastArchive1.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVRYCHLY1;
            this.fastArchive1.Visible = false;
            // 
            // _fastArchiveUserControl2
            // 
            this._fastArchiveUserControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._fastArchiveUserControl2.Location = new System.Drawing.Point(0, 0);
            this._fastArchiveUserControl2.Name = "_fastArchiveUserControl2";
            this._fastArchiveUserControl2.Size = new System.Drawing.Size(472, 617);
            this._fastArchiveUserControl2.TabIndex = 30;
            this._fastArchiveUserControl2.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.ARCHIVRYCHLY2;
            this._fastArchiveUserControl2.Visible = false;
            // 
            // viewActualValues1
            // 
            this.viewActualValues1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewActualValues1.Location = new System.Drawing.Point(0, 0);
            this.viewActualValues1.Name = "viewActualValues1";
            this.viewActualValues1.Size = new System.Drawing.Size(472, 617);
            this.viewActualValues1.TabIndex = 31;
            this.viewActualValues1.Visible = false;
            // 
            // viewDataArchive1
            // 
            this.viewDataArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewDataArchive1.Location = new System.Drawing.Point(0, 0);
            this.viewDataArchive1.Name = "viewDataArchive1";
            this.viewDataArchive1.Size = new System.Drawing.Size(472, 617);
            this.viewDataArchive1.TabIndex = 32;
            this.viewDataArchive1.Visible = false;
            // 
            // viewDailyArchive1
            // 
            this.viewDailyArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewDailyArchive1.Location = new System.Drawing.Point(0, 0);
            this.viewDailyArchive1.Name = "viewDailyArchive1";
            this.viewDailyArchive1.Size = new System.Drawing.Size(472, 617);
            this.viewDailyArchive1.TabIndex = 33;
            this.viewDailyArchive1.Visible = false;
            // 
            // viewMonthlyArchive
            // 
            this.viewMonthlyArchive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewMonthlyArchive.Location = new System.Drawing.Point(0, 0);
            this.viewMonthlyArchive.Name = "viewMonthlyArchive";
            this.viewMonthlyArchive.Size = new System.Drawing.Size(472, 617);
            this.viewMonthlyArchive.TabIndex = 34;
            this.viewMonthlyArchive.Visible = false;
            // 
            // viewBillingArchive1
            // 
            this.viewBillingArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewBillingArchive1.Location = new System.Drawing.Point(0, 0);
            this.viewBillingArchive1.Name = "viewBillingArchive1";
            this.viewBillingArchive1.Size = new System.Drawing.Size(472, 617);
            this.viewBillingArchive1.TabIndex = 35;
            this.viewBillingArchive1.Visible = false;
            // 
            // viewBinaryArchive1
            // 
            this.viewBinaryArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewBinaryArchive1.Location = new System.Drawing.Point(0, 0);
            this.viewBinaryArchive1.Name = "viewBinaryArchive1";
            this.viewBinaryArchive1.Size = new System.Drawing.Size(472, 617);
            this.viewBinaryArchive1.TabIndex = 36;
            this.viewBinaryArchive1.Visible = false;
            // 
            // viewExtremeArchive1
            // 
            this.viewExtremeArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewExtremeArchive1.Location = new System.Drawing.Point(0, 0);
            this.viewExtremeArchive1.Name = "viewExtremeArchive1";
            this.viewExtremeArchive1.Size = new System.Drawing.Size(472, 617);
            this.viewExtremeArchive1.TabIndex = 37;
            this.viewExtremeArchive1.Visible = false;
            // 
            // viewSetupArchive1
            // 
            this.viewSetupArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewSetupArchive1.Location = new System.Drawing.Point(0, 0);
            this.viewSetupArchive1.Name = "viewSetupArchive1";
            this.viewSetupArchive1.Size = new System.Drawing.Size(472, 617);
            this.viewSetupArchive1.TabIndex = 38;
            this.viewSetupArchive1.Visible = false;
            // 
            // viewStatusArchive1
            // 
            this.viewStatusArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewStatusArchive1.Location = new System.Drawing.Point(0, 0);
            this.viewStatusArchive1.Name = "viewStatusArchive1";
            this.viewStatusArchive1.Size = new System.Drawing.Size(472, 617);
            this.viewStatusArchive1.TabIndex = 39;
            this.viewStatusArchive1.Visible = false;
            // 
            // viewGasCompositionArchive1
            // 
            this.viewGasCompositionArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewGasCompositionArchive1.Location = new System.Drawing.Point(0, 0);
            this.viewGasCompositionArchive1.Name = "viewGasCompositionArchive1";
            this.viewGasCompositionArchive1.Size = new System.Drawing.Size(472, 617);
            this.viewGasCompositionArchive1.TabIndex = 40;
            this.viewGasCompositionArchive1.Visible = false;
            // 
            // viewFastArchive_1
            // 
            this.viewFastArchive_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewFastArchive_1.Location = new System.Drawing.Point(0, 0);
            this.viewFastArchive_1.Name = "viewFastArchive_1";
            this.viewFastArchive_1.Size = new System.Drawing.Size(472, 617);
            this.viewFastArchive_1.TabIndex = 41;
            this.viewFastArchive_1.Visible = false;
            // 
            // viewFastArchive_2
            // 
            this.viewFastArchive_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewFastArchive_2.Location = new System.Drawing.Point(0, 0);
            this.viewFastArchive_2.Name = "viewFastArchive_2";
            this.viewFastArchive_2.Size = new System.Drawing.Size(472, 617);
            this.viewFastArchive_2.TabIndex = 42;
            this.viewFastArchive_2.Visible = false;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(276, 250);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.Enter += new System.EventHandler(this.treeView1_ShowTreeStruct);
            this.treeView1.VisibleChanged += new System.EventHandler(this.treeView1_ShowTreeStruct);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 250);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(276, 367);
            this.propertyGrid1.TabIndex = 1;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            this.propertyGrid1.SelectedGridItemChanged += new System.Windows.Forms.SelectedGridItemChangedEventHandler(this.propertyGrid1_SelectedGridItemChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "par files (*.par)|*.par";
            // 
            // mainFormContainerValidator1
            // 
            this.mainFormContainerValidator1.ContainerToValidate = this.splitContainer2.Panel1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 705);
            this.Controls.Add(this.toolStripContainer1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mainFormContainerValidator1)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.TopTabStrip.ResumeLayout(false);
            this.TopTabStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region --- parameter tree and property grid ---
        /// <summary>
        /// Fills treeView1 from the tree the form holds when the tree gets shown or entered and
        /// shows something else than _treeStruct1. SetTreeViewFromTreeStructure keeps the tree in
        /// treeView1.Tag, which the grid handlers below hand to JalnoNor.
        /// </summary>
        private void treeView1_ShowTreeStruct(object sender, EventArgs e)
        {
            // Comparing Tag with _treeStruct1 skips the rebuild when this tree is already loaded,
            // so entering the tree again leaves it as it is.
            if (!treeView1.Visible || _treeStruct1 == null || treeView1.Tag == _treeStruct1)
                return;
            JalnoNor.Views.SetTreeViewFromTreeStructure(_treeStruct1, treeView1);
            // The grid may still show an object from the nodes just replaced, so it is cleared.
            propertyGrid1.SelectedObject = null;
        }

        /// <summary>
        /// Each tree node carries its PARAM data object in Tag; the grid edits that object.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            propertyGrid1.SelectedObject = e.Node == null ? null : e.Node.Tag;
        }

        private void propertyGrid1_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            // JalnoNor reads the selected item's root value as a PARAM object, so nothing is
            // handed on while the grid shows no object.
            if (propertyGrid1.SelectedObject == null || e.NewSelection == null || _reselectingGridItem)
                return;
            // The cast needs treeView1.Tag to hold a TreeStructure or null; any other Tag throws
            // here.
            JalnoNor.Views.propertyGrid1_UpdateAfterChanged((GarvoTo.PARAM.TreeStructure)treeView1.Tag, sender, e);
            // Mono's PropertyGrid.Refresh (called there) loads the object anew and selects its default
            // property: the property chosen is selected again.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT && e.NewSelection.PropertyDescriptor != null && propertyGrid1.SelectedGridItem != null)
            {
                GridItem root = propertyGrid1.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                // Setting SelectedGridItem below raises this event again; the flag makes that
                // nested call return at once, so JalnoNor is not called twice and the handler does
                // not loop.
                _reselectingGridItem = true;
                // When no item has that name, the current selection is kept.
                try { propertyGrid1.SelectedGridItem = FindGridItem(root, e.NewSelection.PropertyDescriptor.Name) ?? propertyGrid1.SelectedGridItem; }
                finally { _reselectingGridItem = false; }
            }
        }

        /// <summary>
        /// True only while the handler above sets SelectedGridItem itself.
        /// </summary>
        private bool _reselectingGridItem;

        /// <summary>
        /// Depth-first search by property name: the first match in GridItems order wins, even if
        /// the name occurs under two categories; null when nothing matches.
        /// </summary>
        private static GridItem FindGridItem(GridItem parent, string propertyName)
        {
            foreach (GridItem item in parent.GridItems)
            {
                if (item.PropertyDescriptor != null && item.PropertyDescriptor.Name == propertyName)
                    return item;
                GridItem found = FindGridItem(item, propertyName);
                if (found != null)
                    return found;
            }
            return null;
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Every edited value goes through the same JalnoNor call, with no reselection step
            // afterwards.
            JalnoNor.Views.propertyGrid1_UpdateAfterChanged((GarvoTo.PARAM.TreeStructure)treeView1.Tag, s, e);
        }
        #endregion
    }
}
