/*
 * Runs the application's main window: it shows a splash screen while the controls are built, then
 * swaps a single content area between device-settings pages, archives read from the device,
 * archives read from a file, and a setup wizard. Navigation arrives from the top tab strip, from
 * the left spine bar's click events and from the public Show methods, and most paths clear the
 * area with HideContent before making one user control visible. Many of them also record the open
 * page in Settings.Default.stackStripIndex, which the device-settings handlers pass to
 * ValidateTabControl before leaving a page. The left splitContainer1 panel is collapsed or
 * expanded to suit each mode, and Settings.Default.isTreeStruct plus the _treeStruct1 field decide
 * which device-settings layout is used.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GarvoTo;
using Core.Common;
using Messir.Windows.Forms;
using BSE.Windows.Forms;
using DAL;
using Telemetry.Properties;
using System.Reflection;
using System.Windows.Forms.Integration;
using Utility = Telemetry.Classes.Utility;

namespace Telemetry
{
    public partial class MainForm : Form
    {
        #region --- инициализация.Id136 ---
        /// <summary>
        /// Product name read from the AssemblyProductAttribute of the executing assembly, not from
        /// the form's caption. GetCustomAttribute returns null when that attribute is absent, so
        /// the assembly must carry it, or reading Product throws a NullReferenceException.
        /// </summary>
        public static string AssemblyName
        {
            get
            {
                AssemblyProductAttribute myAssemblyAttribute = (AssemblyProductAttribute)AssemblyProductAttribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute));
                return myAssemblyAttribute.Product;
            }
        }
        private string _errorMessage = "";
        private PasswordStatus _pomNew = PasswordStatus.Null;
        private PasswordStatus _pomBadPass = PasswordStatus.Null;

        /// <summary>
        /// Startup order matters here: the splash thread starts before InitializeComponent so the
        /// splash is already up while the controls are being built. The form then stays hidden
        /// until Form1_Load closes the splash and shows the window.
        /// </summary>
        public MainForm()
        {
            CheckForIllegalCrossThreadCalls = false;
            // Display SplashScreen
            Thread splashThread = new Thread(new ThreadStart(SplashScreen.ShowSplashScreen))
            {
                IsBackground = true
            };
            // The splash runs on a background thread, so that thread cannot keep the process alive
            // if the main window closes before the splash does.
            splashThread.Start();
            // Both registrations happen before InitializeComponent, so PARAM already holds this
            // form and its UserReq handler before any child control is created.
            PARAM.RegisterUserReq(this, this.UserReq);
            PARAM.RegisterUserReqForm(this, JalnoNor.Views.UserReqForm);
            InitializeComponent();
            // Double buffering, together with painting only in WM_PAINT, makes the form draw into
            // an off-screen buffer first, which cuts flicker when the large content controls are
            // swapped.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Setting Visible to false and calling Hide keeps the form off screen during
            // construction; Form1_Load is the only place here that sets Visible back to true.
            Visible = false;
            Hide();
        }
        #endregion
        #region --- properties ---
        /// <summary>
        /// Reading this returns the tab button's Checked state. Assigning it selects that tab and
        /// passes false to SetLayoutProperties whatever value is assigned, so the left panel stays
        /// expanded.
        /// </summary>
        public Boolean ConnectToDeviceTabStripButtonChecked
        {
            get { return connectToDeviceTabStripButton.Checked; }
            set { SetLayoutProperties(connectToDeviceTabStripButton, false); }
        }
        /// <summary>
        /// Unlike the other tab properties, this setter passes the assigned value on, so true
        /// collapses the left panel and false expands it. The two branches of
        /// ShowDeviceSettingsUserControl depend on that difference.
        /// </summary>
        public bool DeviceSettingsTabStripButtonChecked
        {
            get { return deviceSettingsTabStripButton.Checked; }
            set { SetLayoutProperties(deviceSettingsTabStripButton, value); }
        }
        /// <summary>
        /// Assigning any value selects the read-from-device tab and keeps the left panel expanded,
        /// because false is always passed on.
        /// </summary>
        public bool ReadDeviceTabStripButtonChecked
        {
            get { return readDeviceTabStripButton.Checked; }
            set { SetLayoutProperties(readDeviceTabStripButton, false); }
        }

        /// <summary>
        /// Assigning selects the read-from-file tab with the left panel expanded.
        /// ShowReadDataFromFileUserControl may collapse the panel again afterwards when no file has
        /// been chosen.
        /// </summary>
        public bool ReadFromFileTabStripButtonChecked
        {
            get { return readFromFileTabStripButton.Checked; }
            set { SetLayoutProperties(readFromFileTabStripButton, false); }
        }
        /// <summary>
        /// Assigning any value selects the wizard tab and collapses the left panel, because true is
        /// always passed on.
        /// </summary>
        public bool SetupWizardTabStripButtonChecked
        {
            get { return setupWizardTabStripButton.Checked; }
            set { SetLayoutProperties(setupWizardTabStripButton, true); }
        }
        /// <summary>
        /// Shared body of the tab properties: it makes the given button the strip's selected tab,
        /// then sets the collapsed state of splitContainer1's first panel. For example,
        /// isSimpleMode true hides the left spine area, so the content uses the full width.
        /// </summary>
        private void SetLayoutProperties(Messir.Windows.Forms.TabStripButton checkedTabStripButton, bool isSimpleMode)
        {
            TopTabStrip.SelectedTab = checkedTabStripButton;
            CollapseSplitContainer1Panel1(isSimpleMode);
        }
        /// <summary>
        /// True while a tree structure object is held. Both tab-strip click handlers at the end of
        /// this class reset _treeStruct1 to null.
        /// </summary>
        public Boolean ExistTreeStruct
        {
            get { return _treeStruct1 != null; }
        }
        public string NameOfDeviceValue
        {
            get { return nameOfDeviceLabel.Text; }
            set { nameOfDeviceLabel.Text = value; }
        }
        #endregion
        #region --- events ---

        #region --- метод.ActivateApplication ---
        /// <summary>
        /// Brings the running window to the front. Making the form topmost for a moment lifts it
        /// above the other windows; clearing TopMost straight away lets other windows cover it
        /// again, and Activate then gives it focus.
        /// </summary>
        private void ActivateApplication()
        {
            Process myProcess = Process.GetCurrentProcess();

            TopMost = true;
            // The native ShowWindow call on the process's main window handle is made only on
            // Windows NT platforms; on any other platform the call is skipped and only the TopMost
            // toggle and Activate run.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) // Mono has no User32.dll
                ShowWindow(myProcess.MainWindowHandle, 9);
            TopMost = false;
            Activate();
        }
        #endregion

        #region --- Form1_Load.Id3 ---
        /// <summary>
        /// Finishes startup once the controls exist: it applies the culture, sets the caption from
        /// the global product name, closes the splash, restores the saved language menu choice, and
        /// only then makes the form visible and brings it to the front.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            #region --- language globalization/localization ---
            // The first call always applies en-US. The language saved in Settings.Default is
            // applied afterwards by CheckLanguageMenu, once the splash has closed.
            SetLocalization(null, new System.Globalization.CultureInfo("en-US"));

            Text = GlobalVariables.ProductNameValue;
            #endregion
            SplashScreen.UdpateStatusText("Loading Items!!!");
            // Clears the saved-parameters flag at startup. ShowSimpleSettingsUserControl clears it
            // again each time the wizard is opened.
            GlobalVariables.WasSaveParametersButtonClickedValue = false;

            #region --- Закрытие SplashScreen.9447 ---
            // The splash must close before Visible is set, so that it is gone before the main
            // window appears.
            SplashScreen.CloseSplashScreen();
            CheckLanguageMenu(Settings.Default.LanguageToolStripMenuItem);
            #endregion
            // The combo box is preset to its second item. It is shown only when the global product
            // name equals one particular string, so for every other product the preset index stays
            // in effect but hidden.
            switchLightFullVersionToolStripComboBox.SelectedIndex = 1;
            switchLightFullVersionToolStripComboBox.Visible = GlobalVariables.ProductNameValue == "EasyDrive";
            #region --- Show form ---
            // Reverses the Visible = false and Hide() done in the constructor; ActivateApplication
            // then raises the window above others that opened while the splash was showing.
            Visible = true;
            Activate();
            ActivateApplication();
            #endregion
        }
        #endregion
        /// <summary>
        /// Restores the saved window placement once the form has been shown. Location and Size are
        /// applied only when the saved state is not Maximized, so a maximized window does not
        /// overwrite its bounds. WindowState is assigned last, so that, for example, a saved
        /// Maximized state still maximizes the window.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (Settings.Default.MainFormWindowState != FormWindowState.Maximized)
            {
                Location = Settings.Default.MainFormLocation;
                Size = Settings.Default.MainFormSize;
            }
            WindowState = Settings.Default.MainFormWindowState;
        }
        #region --- обработчики события UserControl LeftSpineBar.Id113 ---
        #region --- обработчики события UserControl LeftSpineBar read from device.Id94 ---
        /// <summary>
        /// Read-from-file handlers share one pattern: HideContent clears the content area, then a
        /// single view is shown. These handlers neither consult ValidateTabControl nor change
        /// stackStripIndex.
        /// </summary>
        public void leftSpine1_ViewActualValuesReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewActualValues1.Viewable = true;
        }
        /// <summary>
        /// Has an empty body, so clicking the all-archives item for file data leaves the current
        /// content in place.
        /// </summary>
        public void leftSpine1_ViewAllArchivesReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
        }
        public void leftSpine1_ViewAllToDTFileReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            allToDTFile1.Viewable = true;
        }
        public void leftSpine1_ViewBillingArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewBillingArchive1.Viewable = true;
        }
        public void leftSpine1_ViewBinaryArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewBinaryArchive1.Viewable = true;
        }
        public void leftSpine1_ViewDailyArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewDailyArchive1.Viewable = true;
        }
        public void leftSpine1_ViewDataArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewDataArchive1.Viewable = true;
        }
        public void leftSpine1_ViewExtremeArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewExtremeArchive1.Viewable = true;
        }
        public void leftSpine1_ViewGasCompositionArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewGasCompositionArchive1.Viewable = true;
        }
        public void leftSpine1_ViewMonthlyArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewMonthlyArchive.Viewable = true;
        }
        public void leftSpine1_ViewSetupArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewSetupArchive1.Viewable = true;
        }
        public void leftSpine1_ViewStatusArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewStatusArchive1.Viewable = true;
        }
        /// <summary>
        /// The two fast-archive views are shown through Visible instead of the Viewable property
        /// used by the other file views.
        /// </summary>
        public void leftSpine1_ViewFastArchive_1ReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewFastArchive_1.Visible = true;
        }
        public void leftSpine1_ViewFastArchive_2ReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            viewFastArchive_2.Visible = true;
        }
        /// <summary>
        /// Only file-view handler that checks ValidateTabControl with the page recorded in
        /// stackStripIndex; a false result returns before anything is hidden, so the current page
        /// stays open. The recorded name is overwritten only after that check passes.
        /// </summary>
        public void leftSpine1_ViewDiagnosticReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            HideContent();
            Settings.Default.stackStripIndex = "viewDiagnosticToolStripButton";
            // Setting Visible true, false, true raises VisibleChanged on each change, so the
            // control runs its hide and show handling again and ends up visible, even when it was
            // already visible before HideContent.
            diagnostic1.Visible = true;
            diagnostic1.Visible = false;
            diagnostic1.Visible = true;
        }
        #endregion
        /// <summary>
        /// Device-settings handlers follow one order: validate leaving the page named in
        /// stackStripIndex, record the new page's name, clear the content, then show the new
        /// control. If validation fails, neither the recorded name nor the visible control changes.
        /// </summary>
        private void leftSpine1_CommunicationDeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            Settings.Default.stackStripIndex = "communicationToolStripButton";
            HideContent();
            deviceCommunicationUserControl1.Visible = true;
            deviceCommunicationUserControl1.Visible = false;
            deviceCommunicationUserControl1.Visible = true;
        }
        private void leftSpine1_CompressibilityDeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            Settings.Default.stackStripIndex = "compressibilityToolStripButton";
            HideContent();
            compressibility1.Visible = true;
            compressibility1.Visible = false;
            compressibility1.Visible = true;
        }
        private void leftSpine1_CounterStateDeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            Settings.Default.stackStripIndex = "counterStateToolStripButton";
            HideContent();
            wizardSaveVolumes1.Visible = true;
            wizardSaveVolumes1.Visible = false;
            wizardSaveVolumes1.Visible = true;
        }
        /// <summary>
        /// The date/time page is shown with a single Visible assignment and no true/false/true
        /// cycle.
        /// </summary>
        private void leftSpine1_DateTimeSettingsDeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            Settings.Default.stackStripIndex = "dateTimeSettingsToolStripButton";
            HideContent();
            deviceDateTime1.Visible = true;
        }
        #region --- обработчики события UserControl LeftSpineBar read from device.Id121 ---
        /// <summary>
        /// Read-from-device handlers skip ValidateTabControl. Only the actual-values and
        /// all-archives handlers update stackStripIndex; the archive handlers that follow leave the
        /// previously recorded name in place.
        /// </summary>
        private void leftSpine1_DeviceActualValuesReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            Settings.Default.stackStripIndex = "deviceActualValuesToolStripButton";
            HideContent();
            actualValues1.Viewable = true;
        }
        private void leftSpine1_DeviceAllArchivesReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            Settings.Default.stackStripIndex = "deviceAllArchivesToolStripButton";
            HideContent();
            allArchives1.Viewable = true;
        }
        private void leftSpine1_DeviceAllToDTFileReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            allToDTFile1.Viewable = true;
        }
        private void leftSpine1_DeviceBillingArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            _billingArchive1.Viewable = true;
        }
        private void leftSpine1_DeviceBinaryArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            _binaryArchive1.Viewable = true;
        }
        private void leftSpine1_DeviceDailyArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            _dailyArchive1.Viewable = true;
        }
        private void leftSpine1_DeviceDataArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            _dataArchive1.Viewable = true;
        }
        private void leftSpine1_DeviceExtremeArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            _extremeArchive1.Viewable = true;
        }
        private void leftSpine1_DeviceGasCompositionArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            _gasCompositionArchive1.Viewable = true;
        }
        private void leftSpine1_DeviceMonthlyArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            _monthlyArchive1.Viewable = true;
        }
        private void leftSpine1_DeviceSetupArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            _setupArchive1.Viewable = true;
        }
        private void leftSpine1_DeviceStatusArchiveReadDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            _statusArchive1.Viewable = true;
        }
        #endregion
        /// <summary>
        /// Shows the same diagnostic1 control as the file-view diagnostic handler, but records a
        /// different page name in stackStripIndex.
        /// </summary>
        private void leftSpine1_DiagnosticsSettingsDeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            Settings.Default.stackStripIndex = "diagnosticToolStripButton";
            HideContent();
            diagnostic1.Visible = true;
        }
        private void leftSpine1_GasMeterConstantDeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            Settings.Default.stackStripIndex = "gasMeterConstantToolStripButton";
            HideContent();
            gasMeterParameters1.Visible = true;
            gasMeterParameters1.Visible = false;
            gasMeterParameters1.Visible = true;
        }
        /// <summary>
        /// Despite the handler's name, it records "setPointToolStripButton" and shows
        /// setPointUserControl1 through the shared true/false/true helper.
        /// </summary>
        private void leftSpine1_PasswordsSettingsDeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            Settings.Default.stackStripIndex = "setPointToolStripButton";
            HideContent();
            this.SetUserControlVisible(setPointUserControl1);
        }
        /// <summary>
        /// Shows any BaseParametersUserControl by toggling Visible true, false, true. Each change
        /// raises VisibleChanged, so the control's show handling runs again even when it was
        /// already visible.
        /// </summary>
        private void SetUserControlVisible<T>(T userControl) where T : BaseParametersUserControl
        {
            userControl.Visible = true;
            userControl.Visible = false;
            userControl.Visible = true;
        }
        /// <summary>
        /// HideContent runs before stackStripIndex is written here, the opposite of the order used
        /// by the communication and compressibility handlers; the outcome is the same because only
        /// the check uses the old value.
        /// </summary>
        private void leftSpine1_SystemparametersDeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            HideContent();
            Settings.Default.stackStripIndex = "systemParametersToolStripButton";
            this.SetUserControlVisible(systemParameter1);
        }
        #region --- выбор закладки/состава прибора на левой панели "NetworkConfiguration" ---
        /// <summary>
        /// Opens exactly the same page as the system-parameters handler above and records the same
        /// name, so the network-configuration item and the system-parameters item are
        /// interchangeable for validation.
        /// </summary>
        public void leftSpine1_NetworkConfigPC_ConfigurationViewClicked(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            HideContent();
            Settings.Default.stackStripIndex = "systemParametersToolStripButton";
            this.SetUserControlVisible(systemParameter1);
        }
        #endregion
        private void leftSpine1_ResetOfArchivesDeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            HideContent();
            Settings.Default.stackStripIndex = "resetOfArchivesToolStripButton";
            this.SetUserControlVisible(resetOfArchives1);
        }
        #region event handlers for FastArchive1UserControl
        public void leftSpine1_FastArchive1ReadFromDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            fastArchive1.Viewable = true;
        }
        #endregion
        #region event handlers for FastArchive2UserControl
        public void leftSpine1_FastArchive2ReadFromDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            _fastArchiveUserControl2.Viewable = true;
        }
        #endregion
        #region --- обработчики события UserControl LeftSpineBar read from device.Id69 ---
        #region --- метод.leftSpine1_DiagnosticReadFromDeviceViewClickedPropagateAbove ---
        /// <summary>
        /// No ValidateTabControl check or stackStripIndex update is made here, unlike the
        /// settings-side diagnostic handler that shows the same diagnostic1 control.
        /// </summary>
        private void leftSpine1_DiagnosticReadFromDeviceViewClickedPropagateAbove(object sender, EventArgs e)
        {
            HideContent();
            diagnostic1.Viewable = true;
        }
        #endregion
        #endregion
        #region --- метод.leftSpine1_SensorsDeviceSettingsViewClickedPropagateAbove ---
        /// <summary>
        /// The sensors and FTP pages are shown through Viewable after the usual validate, record
        /// and hide steps.
        /// </summary>
        private void leftSpine1_SensorsDeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            HideContent();
            Settings.Default.stackStripIndex = "sensorsToolStripButton";
            sensorUserControl1.Viewable = true;
        }
        #endregion
        #region --- метод.leftSpine1_FTP_DeviceSettingsViewClickedPropagateAbove ---
        private void leftSpine1_FTP_DeviceSettingsViewClickedPropagateAbove(object sender, EventArgs e)
        {
            if (!ValidateTabControl(Settings.Default.stackStripIndex))
                return;
            HideContent();
            Settings.Default.stackStripIndex = "ftpToolStripButton";
            ftp_UserControl1.Viewable = true;
        }
        #endregion
        #endregion
        #endregion
        #region --- метод.CollapseSplitContainer1Panel1 ---
        /// <summary>
        /// True hides the left panel of splitContainer1, so the content panel takes the full width;
        /// false shows it again.
        /// </summary>
        public void CollapseSplitContainer1Panel1(bool collapsed)
        {
            splitContainer1.Panel1Collapsed = collapsed;
        }
        #endregion
        #region --- методы.View/Hide content ---
        #region --- метод.ShowDeviceSettingsUserControl ---
        /// <summary>
        /// Opens the device-settings area in one of two layouts chosen by
        /// Settings.Default.isTreeStruct. In the tree layout it restores whichever page the
        /// device-setting view has checked and records that page's name; otherwise it shows the PC
        /// configuration view with the parameters control and collapses the left panel.
        /// </summary>
        public void ShowDeviceSettingsUserControl()
        {
            if (Settings.Default.isTreeStruct)
            {
                // Assigning false leaves the left panel expanded, which the tree layout needs for
                // its side view.
                leftSpine1.DeviceSettingsToolStripButtonChecked();
                DeviceSettingsTabStripButtonChecked = false;
                DeviceSettingView deviceSettingView1 = null;
                // Controls.Find searches every nested control. When several controls match, the
                // loop keeps the last one, and a match that is not a DeviceSettingView makes the
                // cast throw InvalidCastException.
                Control[] dataTemp = Controls.Find("deviceSettingView1", true);
                foreach (Control t in dataTemp)
                {
                    var view1 = (DeviceSettingView)t;
                    deviceSettingView1 = view1;
                }
                // With no view found, the date/time page is shown, but stackStripIndex is not
                // updated, unlike the final else branch.
                if (deviceSettingView1 == null)
                {
                    HideContent();
                    deviceDateTime1.Visible = true;
                    deviceDateTime1.Visible = false;
                    deviceDateTime1.Visible = true;
                }
                else if (deviceSettingView1.GasMeterConstantToolStripButtonChecked)
                {
                    HideContent();
                    gasMeterParameters1.Visible = true;
                    gasMeterParameters1.Visible = false;
                    gasMeterParameters1.Visible = true;
                    Settings.Default.stackStripIndex = "gasMeterConstantToolStripButton";
                }
                else if (deviceSettingView1.SystemParametersToolStripButtonChecked)
                {
                    HideContent();
                    systemParameter1.Visible = true;
                    systemParameter1.Visible = false;
                    systemParameter1.Visible = true;
                    Settings.Default.stackStripIndex = "systemParametersToolStripButton";
                }
                else if (deviceSettingView1.DateTimeSettingsToolStripButtonChecked)
                {
                    HideContent();
                    deviceDateTime1.Visible = true;
                    deviceDateTime1.Visible = false;
                    deviceDateTime1.Visible = true;
                    Settings.Default.stackStripIndex = "dateTimeSettingsToolStripButton";
                }
                else if (deviceSettingView1.DiagnosticsToolStripButtonChecked)
                {
                    HideContent();
                    diagnostic1.Visible = true;
                    diagnostic1.Visible = false;
                    diagnostic1.Visible = true;
                    // The recorded name here is "diagnosticsToolStripButton", a spelling that
                    // differs from the one written by the diagnostics click handler.
                    Settings.Default.stackStripIndex = "diagnosticsToolStripButton";
                }
                else if (deviceSettingView1.SetPointToolStripButtonChecked)
                {
                    HideContent();
                    setPointUserControl1.Visible = true;
                    setPointUserControl1.Visible = false;
                    setPointUserControl1.Visible = true;
                    Settings.Default.stackStripIndex = "setPointToolStripButton";
                }
                else if (deviceSettingView1.FTP_ToolStripButtonChecked)
                {
                    HideContent();
                    ftp_UserControl1.Visible = true;
                    ftp_UserControl1.Visible = false;
                    ftp_UserControl1.Visible = true;
                    Settings.Default.stackStripIndex = "ftpToolStripButton";
                }
                else if (deviceSettingView1.CompressibilityToolStripButtonChecked)
                {
                    HideContent();
                    compressibility1.Visible = true;
                    compressibility1.Visible = false;
                    compressibility1.Visible = true;
                    Settings.Default.stackStripIndex = "compressibilityToolStripButton";
                }
                else if (deviceSettingView1.CommunicationToolStripButtonChecked)
                {
                    HideContent();
                    deviceCommunicationUserControl1.Visible = true;
                    deviceCommunicationUserControl1.Visible = false;
                    deviceCommunicationUserControl1.Visible = true;
                    Settings.Default.stackStripIndex = "communicationToolStripButton";
                }
                else if (deviceSettingView1.CounterStateToolStripButtonChecked)
                {
                    HideContent();
                    wizardSaveVolumes1.Visible = true;
                    wizardSaveVolumes1.Visible = false;
                    wizardSaveVolumes1.Visible = true;
                    Settings.Default.stackStripIndex = "counterStateToolStripButton";
                }
                else if (deviceSettingView1.ResetOfArchivesToolStripButtonChecked)
                {
                    HideContent();
                    resetOfArchives1.Visible = true;
                    resetOfArchives1.Visible = false;
                    resetOfArchives1.Visible = true;
                    Settings.Default.stackStripIndex = "resetOfArchivesToolStripButton";
                }
                else if (deviceSettingView1.SensorsToolStripButtonChecked)
                {
                    HideContent();
                    sensorUserControl1.Visible = true;
                    sensorUserControl1.Visible = false;
                    sensorUserControl1.Visible = true;
                    Settings.Default.stackStripIndex = "sensorsToolStripButton";
                }
                else
                {
                    HideContent();
                    deviceDateTime1.Visible = true;
                    deviceDateTime1.Visible = false;
                    deviceDateTime1.Visible = true;
                    Settings.Default.stackStripIndex = "dateTimeSettingsToolStripButton";
                }
                // Passes the view's name together with the container name "stackStripSplitter" to
                // ShowHideUserControl, then expands the left panel to match the tree layout.
                Utility.ShowHideUserControl(this, "deviceSettingView1", "stackStripSplitter");
                CollapseSplitContainer1Panel1(false);
            }
            else
            {
                leftSpine1.DeviceSettingsToolStripButtonChecked();
                // True passes through the property setter and collapses the left panel before the
                // controls are shown.
                DeviceSettingsTabStripButtonChecked = true;
                HideContent();
                Utility.ShowHideUserControl(this, "pcConfigurationView1", "stackStripSplitter");
                // In this layout a second control, parametersFromDeviceOrFile1, is placed in
                // "splitContainer2" alongside the PC configuration view.
                Utility.ShowHideUserControl(this, "parametersFromDeviceOrFile1", "splitContainer2");
                CollapseSplitContainer1Panel1(true);
            }
        }
        #endregion
        #region --- метод.ShowPCConfigurationUserControl ---
        /// <summary>
        /// Shows the connection page: the spine bar is marked, the connect tab selected with the
        /// left panel expanded, and two controls are named for "stackStripSplitter" and
        /// "splitContainer2". It neither hides the current content nor changes stackStripIndex.
        /// </summary>
        public void ShowPCConfigurationUserControl()
        {
            leftSpine1.ConnectToDeviceToolStripButtonChecked();
            ConnectToDeviceTabStripButtonChecked = true;
            Utility.ShowHideUserControl(this, "pcConfigurationView1", "stackStripSplitter");
            Utility.ShowHideUserControl(this, "pcConfiguration1", "splitContainer2");
        }
        #endregion
        #region --- метод.ShowReadDataFromDeviceUserControl ---
        /// <summary>
        /// Shows the read-from-device area and restores the archive page whose button is checked in
        /// readFromDeviceView1, trying them in a fixed order where the first match wins. If no view
        /// is found or nothing is checked, actual values are shown. Only some branches update
        /// stackStripIndex; the others keep the previous name.
        /// </summary>
        public void ShowReadDataFromDeviceUserControl()
        {
            leftSpine1.ReadDeviceToolStripButtonChecked();
            ReadDeviceTabStripButtonChecked = false;
            ReadFromDeviceView readFromDeviceView1 = null;
            // Searches all nested controls; if several match, the last one is used, and a match of
            // any other type makes the cast throw.
            Control[] dataTemp = Controls.Find("readFromDeviceView1", true);
            foreach (Control t in dataTemp)
            {
                var view1 = (ReadFromDeviceView)t;
                readFromDeviceView1 = view1;
            }
            if (readFromDeviceView1 == null)
            {
                HideContent();
                actualValues1.Visible = true;
                Settings.Default.stackStripIndex = "deviceActualValuesToolStripButton";
            }
            else if (readFromDeviceView1.DataArchiveToolStripButtonChecked)
            {
                HideContent();
                _dataArchive1.Visible = true;
            }
            else if (readFromDeviceView1.DailyArchiveToolStripButtonChecked)
            {
                HideContent();
                _dailyArchive1.Visible = true;
            }
            else if (readFromDeviceView1.MonthlyArchiveToolStripButtonChecked)
            {
                HideContent();
                _monthlyArchive1.Visible = true;
            }
            else if (readFromDeviceView1.SetupArchiveToolStripButtonChecked)
            {
                HideContent();
                _setupArchive1.Visible = true;
            }
            else if (readFromDeviceView1.ExtremeArchiveToolStripButtonChecked)
            {
                HideContent();
                _extremeArchive1.Visible = true;
            }
            else if (readFromDeviceView1.StatusArchiveToolStripButtonChecked)
            {
                HideContent();
                _statusArchive1.Visible = true;
            }
            else if (readFromDeviceView1.BillingArchiveToolStripButtonChecked)
            {
                HideContent();
                _billingArchive1.Visible = true;
            }
            else if (readFromDeviceView1.BinaryArchiveToolStripButtonChecked)
            {
                // The binary and gas composition archives are shown through Viewable, while the
                // neighbouring branches set Visible.
                HideContent();
                _binaryArchive1.Viewable = true;
            }
            else if (readFromDeviceView1.GasCompositionArchiveToolStripButtonChecked)
            {
                HideContent();
                _gasCompositionArchive1.Viewable = true;
            }
            else if (readFromDeviceView1.AllArchiveToolStripButtonChecked)
            {
                HideContent();
                allArchives1.Visible = true;
                Settings.Default.stackStripIndex = "deviceAllArchivesToolStripButton";
            }
            else if (readFromDeviceView1.AllToDTToolStripButtonChecked)
            {
                HideContent();
                allToDTFile1.Visible = true;
                Settings.Default.stackStripIndex = "allToDTFileToolStripButton";
            }
            else if (readFromDeviceView1.FastArchive01ToolStripButtonChecked)
            {
                HideContent();
                fastArchive1.Visible = true;
                Settings.Default.stackStripIndex = "fastArchive_1_ToolStripButton";
            }
            else if (readFromDeviceView1.FastArchive02ToolStripButtonChecked)
            {
                HideContent();
                _fastArchiveUserControl2.Visible = true;
                Settings.Default.stackStripIndex = "fastArchive_2_ToolStripButton";
            }
            else
            {
                HideContent();
                actualValues1.Visible = true;
                Settings.Default.stackStripIndex = "deviceActualValuesToolStripButton";
            }

            // The view is shown and the panel expanded after the content has been chosen,
            // whichever branch ran.
            Utility.ShowHideUserControl(this, "readFromDeviceView1", "stackStripSplitter");
            CollapseSplitContainer1Panel1(false);
        }
        #endregion
        #region --- метод.ShowReadDataFromFileUserControl ---
        /// <summary>
        /// Shows the file-reading area. The panel and header visibility depend on whether a file
        /// has already been chosen. A null button name restores the page from the view's checked
        /// button; any other name instead sets that button checked on each matching view.
        /// </summary>
        public void ShowReadDataFromFileUserControl(string toolStripButtonCheckedName)
        {
            leftSpine1.ReadFromFileToolStripButtonChecked();
            ReadFromFileTabStripButtonChecked = false;
            // With a file already chosen, the archive tabs and file header are shown and the left
            // panel expanded. With none, only the choose-file panel is shown and the left panel
            // collapsed, so the user is sent to pick a file first.
            if (GlobalVariables.ChoosedFileToViewValue != null)
            {
                GlobalVariables.ViewArchiveTabControlVisibility = true;
                GlobalVariables.ViewArchiveChooseFilePanelVisibility = false;
                GlobalVariables.ViewArchiveFileIdentificationHeaderStripVisibility = true;
                CollapseSplitContainer1Panel1(false);
            }
            else
            {
                GlobalVariables.ViewArchiveChooseFilePanelVisibility = true;
                GlobalVariables.ViewArchiveTabControlVisibility = false;
                GlobalVariables.ViewArchiveFileIdentificationHeaderStripVisibility = false;
                CollapseSplitContainer1Panel1(true);
            }
            // Null means the call came from a tab switch, so the page is restored from whatever
            // button is already checked, with the data archive as fallback, for example when no
            // view is found or nothing is checked.
            if (toolStripButtonCheckedName == null)
            {
                ReadFromFileView readFromFileView1 = null;
                Control[] dataTemp = Controls.Find("readFromFileView1", true);
                foreach (Control t in dataTemp)
                {
                    var view1 = (ReadFromFileView)t;
                    readFromFileView1 = view1;
                }
                if (readFromFileView1 == null)
                {
                    HideContent();
                    viewDataArchive1.Visible = true;
                }
                else if (readFromFileView1.ViewDataArchiveToolStripButtonChecked)
                {
                    HideContent();
                    viewDataArchive1.Visible = true;
                }
                else if (readFromFileView1.ViewDailyArchiveToolStripButtonChecked)
                {
                    HideContent();
                    viewDailyArchive1.Visible = true;
                }
                else if (readFromFileView1.ViewExtremeArchiveToolStripButtonChecked)
                {
                    HideContent();
                    viewExtremeArchive1.Visible = true;
                }
                else if (readFromFileView1.ViewStatusArchiveToolStripButtonChecked)
                {
                    HideContent();
                    viewStatusArchive1.Visible = true;
                }
                else if (readFromFileView1.ViewBillingArchiveToolStripButtonChecked)
                {
                    HideContent();
                    viewBillingArchive1.Viewable = true;
                }
                else if (readFromFileView1.ViewBinaryArchiveToolStripButtonChecked)
                {
                    HideContent();
                    viewBinaryArchive1.Visible = true;
                }
                else if (readFromFileView1.ViewMonthlyArchiveToolStripButtonChecked)
                {
                    HideContent();
                    viewMonthlyArchive.Visible = true;
                }
                else if (readFromFileView1.ViewSetupArchiveToolStripButtonChecked)
                {
                    HideContent();
                    viewSetupArchive1.Visible = true;
                }
                else if (readFromFileView1.ViewGasCompositionArchiveToolStripButtonChecked)
                {
                    HideContent();
                    viewGasCompositionArchive1.Visible = true;
                }
                else if (readFromFileView1.ViewActualValuesToolStripButtonChecked)
                {
                    HideContent();
                    viewActualValues1.Visible = true;
                }
                else if (readFromFileView1.ViewFastArchive_1_ToolStripButtonChecked)
                {
                    HideContent();
                    viewFastArchive_1.Visible = true;
                }
                else if (readFromFileView1.ViewFastArchive_2_ToolStripButtonChecked)
                {
                    HideContent();
                    viewFastArchive_2.Visible = true;
                }
                else
                {
                    HideContent();
                    viewDataArchive1.Visible = true;
                }
            }
            else
            { //для флажков в меню "Прибор/ЧтениеФайла"
                // Named-button mode, used by the menu check boxes: this branch calls HideContent
                // nowhere itself. It only sets the matching button's Checked property on every
                // control named readFromFileView1, and any name not listed in the switch changes
                // nothing.
                Control[] dataTemp = Controls.Find("readFromFileView1", true);
                foreach (Control t in dataTemp)
                {
                    var view1 = (ReadFromFileView)t;
                    switch (toolStripButtonCheckedName)
                    {
                        case "viewDailyArchiveToolStripButton":
                            view1.ViewDailyArchiveToolStripButtonChecked = true;
                            break;
                        case "viewDataArchiveToolStripButton":
                            view1.ViewDataArchiveToolStripButtonChecked = true;
                            break;
                        case "viewStatusArchiveToolStripButton":
                            view1.ViewStatusArchiveToolStripButtonChecked = true;
                            break;
                        case "viewExtremeArchiveToolStripButton":
                            view1.ViewExtremeArchiveToolStripButtonChecked = true;
                            break;
                        case "viewBinaryArchiveToolStripButton":
                            view1.ViewBinaryArchiveToolStripButtonChecked = true;
                            break;
                        case "viewBillingArchiveToolStripButton":
                            view1.ViewBillingArchiveToolStripButtonChecked = true;
                            break;
                        case "viewGasCompositionArchiveToolStripButton":
                            view1.ViewGasCompositionArchiveToolStripButtonChecked = true;
                            break;
                        case "viewMonthlyArchiveToolStripButton":
                            view1.ViewMonthlyArchiveToolStripButtonChecked = true;
                            break;
                        case "viewSetupArchiveToolStripButton":
                            view1.ViewSetupArchiveToolStripButtonChecked = true;
                            break;
                        case "viewFastArchive_1_ToolStripButton":
                            view1.ViewFastArchive_1_ToolStripButtonChecked = true;
                            break;
                        case "viewFastArchive_2_ToolStripButton":
                            view1.ViewFastArchive_2_ToolStripButtonChecked = true;
                            break;
                        // The diagnostic case is reachable only through this named path; the
                        // restore chain above has no branch for a checked diagnostic button.
                        case "viewDiagnosticToolStripButton":
                            view1.ViewDiagnosticToolStripButtonChecked = true;
                            break;
                        case "viewActualValuesToolStripButton":
                            view1.ViewActualValuesToolStripButtonChecked = true;
                            break;
                    }
                }
            }
            Utility.ShowHideUserControl(this, "readFromFileView1", "stackStripSplitter");
        }
        #endregion
        #region --- метод.ShowSimpleSettingsUserControl ---
        /// <summary>
        /// Starts the setup wizard from a clean state: the saved-parameters flag and
        /// Settings.Default.isConnectionOK are both cleared, so a connection made earlier is not
        /// treated as valid. The wizard controls are then shown and the left panel collapsed.
        /// </summary>
        public void ShowSimpleSettingsUserControl()
        {
            leftSpine1.SetupWizardToolStripButtonChecked();
            SetupWizardTabStripButtonChecked = true;
            GlobalVariables.WasSaveParametersButtonClickedValue = false;
            Settings.Default.isConnectionOK = false;
            Utility.ShowHideUserControl(this, "simpleSettingView1", "stackStripSplitter");
            Utility.ShowHideUserControl(this, "startSimpleSetting1", "splitContainer2");
            CollapseSplitContainer1Panel1(true);
        }
        #endregion
        #endregion
        #region --- методы.View selected tabs content
        #region --- метод.connectToDeviceTabStripButton_Click ---
        /// <summary>
        /// Returning to the connection tab resets the device session's state: the tree-structure
        /// flag and the _treeStruct1 field are cleared, and the actual-values grid and both
        /// reading-result labels are reset. The tab is then recorded as the last one pressed.
        /// </summary>
        private void connectToDeviceTabStripButton_Click(object sender, EventArgs e)
        {
            ShowPCConfigurationUserControl();
            Settings.Default.isTreeStruct = false;
            actualValues1.DataGridViewVisibility();
            // An empty string clears the result text left from earlier readings on the
            // all-archives page and in the DT-file export.
            allArchives1.ResultOfReadingLabelValue = "";
            allToDTFile1.ShowResultOfReading("");
            GlobalVariables.TabStripDeselectedButton = GlobalVariables.TabStripNames.PressConnectToDeviceButton;
            _treeStruct1 = null;
        }
        #endregion
        #region --- метод.deviceSettingsTabStripButton_Click ---
        /// <summary>
        /// The tree layout is reset only when the previous press was a different tab. For example,
        /// connect then settings clears isTreeStruct and shows the PC-configuration layout, while
        /// pressing settings a second time keeps the tree state, so ShowDeviceSettingsUserControl
        /// reopens the page that was checked before.
        /// </summary>
        private void deviceSettingsTabStripButton_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.TabStripDeselectedButton != GlobalVariables.TabStripNames
                .PressDeviceSettingsButton)
            {
                Settings.Default.isTreeStruct = false;
                _treeStruct1 = null;
            }
            // The press is recorded before ShowDeviceSettingsUserControl runs, so the next click
            // on this tab sees that it was already active.
            GlobalVariables.TabStripDeselectedButton = GlobalVariables.TabStripNames.PressDeviceSettingsButton;
            ShowDeviceSettingsUserControl();
        }
        #endregion
        #endregion
    }
}
