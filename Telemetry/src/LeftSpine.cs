/*
 * Hosts the left-hand panel that shows one of five overlapping section views under a coloured
 * header, and relays the clicks it subscribes to from those views through its own public events.
 * The five public section methods call SetLeftSpineProperties. That method writes the header
 * title, the header start and end colours and the frame colour, and clears
 * GlobalVariables.IsSimpleMode; only the setup wizard method turns simple mode back on afterwards.
 * Each private handler wired in InitializeComponent raises one matching PropagateAbove event with
 * this control as sender, so the form above sees LeftSpine rather than the inner view. OnPaint
 * draws a one-pixel frame through a window device context on Windows NT platforms only.
 * ChangeResourcesLeftSpine reloads view text, then reads the checked tab from the parent MainForm
 * to reset the title.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GarvoTo.Properties;
using Core.Common;

#endregion

namespace Telemetry
{
    /// <summary>
    /// Design-time container for the section views, whose header title and colours follow the
    /// active section. The designer attribute lets controls be dropped onto this panel in the forms
    /// designer like a panel.
    /// </summary>
    [Designer(typeof(ParentControlDesigner))]
    public class LeftSpine : UserControl
    {
        // Fields
        private Color _borderColor = Color.FromArgb(0xbd, 0x94, 0x73);
        /// <summary>
        /// Owned container for non-visual components; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;

        #region Handler
        /// <summary>
        /// Hosts the five views and the header in Panel1; Panel2 is collapsed at construction, so
        /// only Panel1 shows.
        /// </summary>
        private SplitContainer stackStripSplitter;
        /// <summary>
        /// No events of this view are wired here; it is only laid out and refreshed by
        /// ChangeResourcesLeftSpine.
        /// </summary>
        private PCConfigurationView pcConfigurationView1;
        /// <summary>
        /// No events of this view are wired here; it is only laid out.
        /// </summary>
        private SimpleSettingView simpleSettingView1;
        /// <summary>
        /// Source of the settings relays, such as
        /// CompressibilityDeviceSettingsViewClickedPropagateAbove.
        /// </summary>
        private DeviceSettingView deviceSettingView1;
        /// <summary>
        /// Source of the Device* relays plus the FastArchive1, FastArchive2 and Diagnostic relays.
        /// </summary>
        private ReadFromDeviceView readFromDeviceView1;
        /// <summary>
        /// Receives the section's start and end colours from SetLeftSpineProperties; its own Text
        /// is what HeaderStripLabelText exposes.
        /// </summary>
        private HeaderStrip headerStrip2;
        /// <summary>
        /// Shows the section title; the designer text "toolStripLabel1" stays until a section
        /// method or ChangeResourcesLeftSpine overwrites it.
        /// </summary>
        private ToolStripLabel leftSpineToolStripLabel;
        /// <summary>
        /// Source of the View* relays, even though its event names contain ReadFromDevice.
        /// </summary>
        private ReadFromFileView readFromFileView1;
        #endregion



        // Methods
        public LeftSpine()
        {
            // Set before InitializeComponent so the designer's 322x629 size is only a starting
            // value; the parent's layout overrides it once the panel is docked.
            Dock = DockStyle.Fill;
            // The panel itself is skipped when tabbing, while its child views can still take
            // focus.
            TabStop = false;
            // Builds the splitter, views and header and subscribes every relay handler; the public
            // events have no subscribers yet at this point.
            this.InitializeComponent();
        }

        /// <summary>
        /// Standard designer dispose pattern, called with true from Dispose() and false from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, where other managed
            // objects must not be touched, so components is released only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls as well, including the splitter and every
            // view, so they need no separate disposal here.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Gets a device context for a window handle. OnPaint uses it to draw the one-pixel frame
        /// around the panel.
        /// </summary>
        [DllImport("User32.dll")]
        internal static extern IntPtr GetDCEx(IntPtr hWnd, IntPtr hRgn, int flags);

        /// <summary>
        /// Returns a device context obtained from GetDCEx; OnPaint calls it only after the Graphics
        /// built on that context is disposed, and ignores its result.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);


        /// <summary>
        /// Panel2 is collapsed and fixed, so only Panel1 shows. All five views fill Panel1 below
        /// the 26-pixel header and overlap each other, so which one is visible is decided outside
        /// this method. The header strip is added to Panel1 last, which puts it at the back of the
        /// z-order. WinForms docks controls from the back forward, so the header is laid out before
        /// the Fill views take the space that is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.stackStripSplitter = new System.Windows.Forms.SplitContainer();

            this.deviceSettingView1 = new Telemetry.DeviceSettingView();
            this.readFromFileView1 = new Telemetry.ReadFromFileView();
            this.readFromDeviceView1 = new Telemetry.ReadFromDeviceView();
            this.simpleSettingView1 = new Telemetry.SimpleSettingView();
            this.pcConfigurationView1 = new Telemetry.PCConfigurationView();
            this.headerStrip2 = new Telemetry.HeaderStrip();
            this.leftSpineToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.stackStripSplitter)).BeginInit();
            this.stackStripSplitter.Panel1.SuspendLayout();
            this.stackStripSplitter.SuspendLayout();
            this.headerStrip2.SuspendLayout();
            this.SuspendLayout();

            // stackStripSplitter
            // 
            this.stackStripSplitter.BackColor = System.Drawing.Color.Transparent;
            this.stackStripSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackStripSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.stackStripSplitter.Location = new System.Drawing.Point(0, 0);
            this.stackStripSplitter.Name = "stackStripSplitter";
            this.stackStripSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // stackStripSplitter.Panel1
            // 
            this.stackStripSplitter.Panel1.BackColor = System.Drawing.Color.White;

            this.stackStripSplitter.Panel1.Controls.Add(this.deviceSettingView1);
            this.stackStripSplitter.Panel1.Controls.Add(this.readFromFileView1);

            this.stackStripSplitter.Panel1.Controls.Add(this.readFromDeviceView1);
            this.stackStripSplitter.Panel1.Controls.Add(this.simpleSettingView1);
            this.stackStripSplitter.Panel1.Controls.Add(this.pcConfigurationView1);
            this.stackStripSplitter.Panel1.Controls.Add(this.headerStrip2);
            this.stackStripSplitter.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.stackStripSplitter.Panel2.BackColor = System.Drawing.Color.Cyan;
            this.stackStripSplitter.Panel2Collapsed = true;
            this.stackStripSplitter.Size = new System.Drawing.Size(322, 629);
            this.stackStripSplitter.SplitterDistance = 600;
            this.stackStripSplitter.TabIndex = 0;
            this.stackStripSplitter.TabStop = false;
            this.stackStripSplitter.Text = "splitContainer1";
            // 
            // deviceSettingView1
            // 
            this.deviceSettingView1.BackColor = System.Drawing.Color.White;
            this.deviceSettingView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceSettingView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.deviceSettingView1.Location = new System.Drawing.Point(0, 26);
            this.deviceSettingView1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.deviceSettingView1.Name = "deviceSettingView1";
            this.deviceSettingView1.Size = new System.Drawing.Size(322, 603);
            this.deviceSettingView1.TabIndex = 4;

            this.deviceSettingView1.CompressibilityDeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_CompressibilityDeviceSettingsViewClicked);
            this.deviceSettingView1.SystemparametersDeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_SystemparametersDeviceSettingsViewClicked);
            this.deviceSettingView1.CommunicationDeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_CommunicationDeviceSettingsViewClicked);
            this.deviceSettingView1.DateTimeSettingsDeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_DateTimeSettingsDeviceSettingsViewClicked);
            this.deviceSettingView1.PasswordsSettingsDeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_PasswordsSettingsDeviceSettingsViewClicked);
            this.deviceSettingView1.GasMeterConstantDeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_GasMeterConstantDeviceSettingsViewClicked);
            this.deviceSettingView1.DiagnosticsSettingsDeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_DiagnosticsSettingsDeviceSettingsViewClicked);
            this.deviceSettingView1.CounterStateDeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_CounterStateDeviceSettingsViewClicked);
            this.deviceSettingView1.ResetOfArchivesDeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_ResetOfArchivesDeviceSettingsViewClicked);
            this.deviceSettingView1.SensorDeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_SensorDeviceSettingsViewClicked);
            this.deviceSettingView1.FTP_DeviceSettingsViewClicked += new System.EventHandler(this.deviceSettingView1_FTP_DeviceSettingsViewClicked);
            // 
            // readFromFileView1
            // 
            this.readFromFileView1.BackColor = System.Drawing.Color.White;
            this.readFromFileView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.readFromFileView1.HiddenToolStripButtonChecked = false;
            this.readFromFileView1.Location = new System.Drawing.Point(0, 26);
            this.readFromFileView1.Margin = new System.Windows.Forms.Padding(2);
            this.readFromFileView1.Name = "readFromFileView1";
            this.readFromFileView1.Size = new System.Drawing.Size(322, 603);
            this.readFromFileView1.StackStripEnabled = true;
            this.readFromFileView1.TabIndex = 7;
            this.readFromFileView1.ViewActualValuesToolStripButtonChecked = false;
            this.readFromFileView1.ViewActualValuesToolStripButtonEnabled = false;
            this.readFromFileView1.ViewBillingArchiveToolStripButtonChecked = false;
            this.readFromFileView1.ViewBillingArchiveToolStripButtonEnabled = false;
            this.readFromFileView1.ViewBinaryArchiveToolStripButtonChecked = false;
            this.readFromFileView1.ViewBinaryArchiveToolStripButtonEnabled = false;
            this.readFromFileView1.ViewDailyArchiveToolStripButtonChecked = false;
            this.readFromFileView1.ViewDailyArchiveToolStripButtonVisible = false;
            this.readFromFileView1.ViewDataArchiveToolStripButtonChecked = false;
            this.readFromFileView1.ViewDataArchiveToolStripButtonVisible = false;
            this.readFromFileView1.ViewDiagnosticToolStripButtonChecked = false;
            this.readFromFileView1.ViewDiagnosticToolStripButtonEnabled = false;
            this.readFromFileView1.ViewExtremeArchiveToolStripButtonChecked = false;
            this.readFromFileView1.ViewExtremeArchiveToolStripButtonEnabled = false;
            this.readFromFileView1.ViewFastArchive_1_ToolStripButtonChecked = false;
            this.readFromFileView1.ViewFastArchive_1_ToolStripButtonEnabled = true;
            this.readFromFileView1.ViewFastArchive_2_ToolStripButtonChecked = false;
            this.readFromFileView1.ViewFastArchive_2_ToolStripButtonEnabled = true;
            this.readFromFileView1.ViewGasCompositionArchiveToolStripButtonChecked = false;
            this.readFromFileView1.ViewGasCompositionArchiveToolStripButtonEnabled = false;
            this.readFromFileView1.ViewMonthlyArchiveToolStripButtonChecked = false;
            this.readFromFileView1.ViewMonthlyArchiveToolStripButtonEnabled = false;
            this.readFromFileView1.ViewParametersToolStripButtonChecked = false;
            this.readFromFileView1.ViewParametersToolStripButtonEnabled = false;
            this.readFromFileView1.ViewSetupArchiveToolStripButtonChecked = false;
            this.readFromFileView1.ViewSetupArchiveToolStripButtonEnabled = false;
            this.readFromFileView1.ViewStatusArchiveToolStripButtonChecked = false;
            this.readFromFileView1.ViewStatusArchiveToolStripButtonEnabled = false;

            this.readFromFileView1.ViewDataArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewDataArchiveReadFromDeviceViewClicked);
            this.readFromFileView1.ViewDeviceActualValuesReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewDeviceActualValuesReadFromDeviceViewClicked);
            this.readFromFileView1.ViewDailyArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewDailyArchiveReadFromDeviceViewClicked);
            this.readFromFileView1.ViewBillingArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewBillingArchiveReadFromDeviceViewClicked);
            this.readFromFileView1.ViewExtremeArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewExtremeArchiveReadFromDeviceViewClicked);
            this.readFromFileView1.ViewBinaryArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewBinaryArchiveReadFromDeviceViewClicked);
            this.readFromFileView1.ViewStatusArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewStatusArchiveReadFromDeviceViewClicked);
            this.readFromFileView1.ViewSetupArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewSetupArchiveReadFromDeviceViewClicked);

            this.readFromFileView1.ViewFastArchive_1_ReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewFastArchive_1_ReadFromDeviceViewClicked);
            this.readFromFileView1.ViewFastArchive_2_ReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewFastArchive_2_ReadFromDeviceViewClicked);

            this.readFromFileView1.ViewMonthlyArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewMonthlyArchiveReadFromDeviceViewClicked);
            this.readFromFileView1.ViewGasCompositionArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewGasCompositionArchiveReadFromDeviceViewClicked);
            this.readFromFileView1.ViewDiagnosticReadFromDeviceViewClicked += new System.EventHandler(this.readFromFileView1_ViewDiagnosticReadFromDeviceViewClicked);
            // 
            // readFromDeviceView1
            // 
            this.readFromDeviceView1.BackColor = System.Drawing.Color.White;
            this.readFromDeviceView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.readFromDeviceView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.readFromDeviceView1.Location = new System.Drawing.Point(0, 26);
            this.readFromDeviceView1.Margin = new System.Windows.Forms.Padding(0);
            this.readFromDeviceView1.Name = "readFromDeviceView1";
            this.readFromDeviceView1.Size = new System.Drawing.Size(322, 603);
            this.readFromDeviceView1.TabIndex = 5;
 
            this.readFromDeviceView1.AllArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_DeviceAllArchivesReadDeviceViewClicked);
            this.readFromDeviceView1.DataArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_DataArchiveReadFromDeviceViewClicked);
            this.readFromDeviceView1.DeviceActualValuesReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_DeviceActualValuesReadFromDeviceViewClicked);

            this.readFromDeviceView1.DailyArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_DailyArchiveReadFromDeviceViewClicked);
            this.readFromDeviceView1.BillingArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_BillingArchiveReadFromDeviceViewClicked);
            this.readFromDeviceView1.ExtremeArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_ExtremeArchiveReadFromDeviceViewClicked);
            this.readFromDeviceView1.BinaryArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_BinaryArchiveReadFromDeviceViewClicked);
            this.readFromDeviceView1.StatusArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_StatusArchiveReadFromDeviceViewClicked);
            this.readFromDeviceView1.SetupArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_SetupArchiveReadFromDeviceViewClicked);
            this.readFromDeviceView1.MonthlyArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_MonthlyArchiveReadFromDeviceViewClicked);
            this.readFromDeviceView1.GasCompositionArchiveReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_GasCompositionArchiveReadFromDeviceViewClicked);

            this.readFromDeviceView1.FastArchive1ReadFromDeviceViewClicked += new System.EventHandler(readFromDeviceView1_FastArchive1ReadFromDeviceViewClicked);
            this.readFromDeviceView1.FastArchive2ReadFromDeviceViewClicked += new System.EventHandler(readFromDeviceView1_FastArchive2ReadFromDeviceViewClicked);

            this.readFromDeviceView1.DiagnosticReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_DiagnosticReadFromDeviceViewClicked);
            this.readFromDeviceView1.AllToDTFileReadFromDeviceViewClicked += new System.EventHandler(this.readFromDeviceView1_AllToDTFileReadFromDeviceViewClicked);
            // 
            // simpleSettingView1
            // 
            this.simpleSettingView1.BackColor = System.Drawing.SystemColors.Window;
            this.simpleSettingView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleSettingView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleSettingView1.Location = new System.Drawing.Point(0, 26);
            this.simpleSettingView1.Margin = new System.Windows.Forms.Padding(4);
            this.simpleSettingView1.Name = "simpleSettingView1";
            this.simpleSettingView1.Size = new System.Drawing.Size(322, 603);
            this.simpleSettingView1.TabIndex = 3;

            // pcConfigurationView1
            // 
            this.pcConfigurationView1.BackColor = System.Drawing.SystemColors.Window;
            this.pcConfigurationView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcConfigurationView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pcConfigurationView1.Location = new System.Drawing.Point(0, 26);
            this.pcConfigurationView1.Margin = new System.Windows.Forms.Padding(4);
            this.pcConfigurationView1.Name = "pcConfigurationView1";
            this.pcConfigurationView1.Size = new System.Drawing.Size(322, 603);
            this.pcConfigurationView1.TabIndex = 0;

            // headerStrip2
            // 
            this.headerStrip2.AutoSize = false;
            this.headerStrip2.EndHeaderColor = System.Drawing.Color.Empty;
            this.headerStrip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.75F, System.Drawing.FontStyle.Bold);
            this.headerStrip2.ForeColor = System.Drawing.Color.White;
            this.headerStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.headerStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftSpineToolStripLabel});
            this.headerStrip2.Location = new System.Drawing.Point(0, 0);
            this.headerStrip2.Name = "headerStrip2";
            this.headerStrip2.Size = new System.Drawing.Size(322, 26);
            this.headerStrip2.StartHeaderColor = System.Drawing.Color.Empty;
            this.headerStrip2.TabIndex = 6;
            this.headerStrip2.Text = "headerStrip2";
            // 
            // leftSpineToolStripLabel
            // 
            this.leftSpineToolStripLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leftSpineToolStripLabel.ForeColor = System.Drawing.Color.White;
            this.leftSpineToolStripLabel.Name = "leftSpineToolStripLabel";
            this.leftSpineToolStripLabel.Size = new System.Drawing.Size(131, 23);
            this.leftSpineToolStripLabel.Text = "toolStripLabel1";
            // 
            // LeftSpine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.stackStripSplitter);
            this.Name = "LeftSpine";
            this.Size = new System.Drawing.Size(322, 629);
            this.stackStripSplitter.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackStripSplitter)).EndInit();
            this.stackStripSplitter.ResumeLayout(false);
            this.headerStrip2.ResumeLayout(false);
            this.headerStrip2.PerformLayout();
            this.ResumeLayout(false); 
        }

        /// <summary>
        /// Draws the frame after the base paint so that child painting does not cover it. The frame
        /// colour is whatever BorderColorValue holds at paint time.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Reading Handle creates the window handle if it does not exist yet; despite its name,
            // this local holds a window handle, not a device context.
            IntPtr windowHdc = Handle;
            // A zero region handle passes no clip region to GetDCEx.
            IntPtr hRgn = IntPtr.Zero;
            // Mono has no User32.dll: there the frame drawn through GetDCEx is left out.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            // Obtains a context for this control's window; it must be paired with the ReleaseDC
            // call below, or every paint would hold one more context.
            IntPtr hdc = GetDCEx(windowHdc, hRgn, 0x403);
            // The using block disposes the Graphics before ReleaseDC runs, so the context is not
            // released while a Graphics still draws on it.
            using (Graphics g = Graphics.FromHdc(hdc))
            {
                // DrawRectangle with a 1-pixel pen covers Width+1 by Height+1 pixels. Subtracting
                // 1 keeps the right and bottom edges inside the control: at Width 322 the frame
                // spans x 0..321.
                Rectangle rc = new Rectangle(0, 0, Width - 1, Height - 1);
                // The colour is read at paint time from _borderColor, which BorderColorValue,
                // StartHeaderColor and EndHeaderColor all write.
                Pen p = new Pen(_borderColor, 1f);
                g.DrawRectangle(p, rc);
            }
            // Returns the context to the system after drawing; this runs only on the Win32NT path,
            // because the method returns earlier on other platforms.
            ReleaseDC(windowHdc, hdc);
        }

        /// <summary>
        /// Switches the header to the setup wizard section. This is the only section that turns
        /// simple mode on.
        /// </summary>
        public void SetupWizardToolStripButtonChecked()
        {
            // The start and end colours are the same here. The other sections pass two different
            // colours.
            SetLeftSpineProperties(Resources.setupWizardTabStripButtonText,
                Color.FromArgb(0xa7, 0xba, 0xd1), Color.FromArgb(0xa7, 0xba, 0xd1));
            // Must come after SetLeftSpineProperties, because that call always sets IsSimpleMode
            // to false. Swapping the two lines would leave simple mode off.
            GlobalVariables.IsSimpleMode = true;
        }
        
        /// <summary>
        /// Selects the connect-to-device section with two different header colours; simple mode
        /// stays off because SetLeftSpineProperties clears it.
        /// </summary>
        public void ConnectToDeviceToolStripButtonChecked()
        {
            // The first colour also becomes the frame colour through SetLeftSpineProperties.
            SetLeftSpineProperties(Resources.connectToDeviceTabStripButtonText,Color.FromArgb(0xe4, 0xaa, 0x3f), Color.FromArgb(0xd8, 0xbf, 0x90));
        }

        /// <summary>
        /// Selects the device settings section; like every section method except the setup wizard,
        /// it leaves simple mode off.
        /// </summary>
        public void DeviceSettingsToolStripButtonChecked()
        {
            SetLeftSpineProperties(Resources.deviceSettingsTabStripButtonText,Color.FromArgb(0x8e, 0xa7, 0x30), Color.FromArgb(0xba, 0xc8, 0x7f));
        }

        /// <summary>
        /// The start colour here equals the initial _borderColor value, so the frame looks the same
        /// before any section is chosen as it does after this call.
        /// </summary>
        public void ReadDeviceToolStripButtonChecked()
        {
            SetLeftSpineProperties(Resources.readDeviceTabStripButtonText,Color.FromArgb(0xbd, 0x94, 0x73), Color.FromArgb(0xc7, 0xb5, 0xa7));
        }

        /// <summary>
        /// The title comes from viewDataFromFileToolStripLabelText, while ChangeResourcesLeftSpine
        /// sets this tab's title from readFromFileTabStripButtonText instead.
        /// </summary>
        public void ReadFromFileToolStripButtonChecked()
        {
            SetLeftSpineProperties(Resources.viewDataFromFileToolStripLabelText, Color.FromArgb(173, 89, 128), Color.FromArgb(193, 154, 172));
        }

        /// <summary>
        /// Applies a section's title and header colours, and clears simple mode. Callers that need
        /// simple mode must set it again afterwards.
        /// </summary>
        private void SetLeftSpineProperties(string sectionName,Color startColor, Color endColor)
        {
            // Cleared first and unconditionally, so switching from the setup wizard to any other
            // section turns simple mode off.
            GlobalVariables.IsSimpleMode = false;
            // Only CRLF pairs are removed, so a two-line resource text becomes one line in the
            // header. A lone "\n" would stay in the text.
            leftSpineToolStripLabel.Text = sectionName.Replace("\r\n", "");
            // Both colours are only stored on the header strip here; how HeaderStrip draws them is
            // decided by that class.
            headerStrip2.StartHeaderColor = startColor;
            headerStrip2.EndHeaderColor = endColor;
            // The frame takes the header's start colour, so the border matches the active section.
            // This does not invalidate the control, so the new frame colour shows on the next
            // paint.
            BorderColorValue = startColor;
        }

        // Properties
        public Color BorderColorValue
        {
            // The setter does not repaint. Call Invalidate if the frame must change at once.
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        /// <summary>
        /// This reads and writes _borderColor, the frame colour, and not
        /// headerStrip2.StartHeaderColor, so setting it leaves the header unchanged.
        /// </summary>
        public Color StartHeaderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        /// <summary>
        /// Shares its backing field with BorderColorValue and StartHeaderColor, so whichever of the
        /// three is set last decides the frame colour on the next paint.
        /// </summary>
        public Color EndHeaderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        /// <summary>
        /// Reads and writes headerStrip2.Text. The title actually shown is
        /// leftSpineToolStripLabel.Text, which SetLeftSpineProperties and ChangeResourcesLeftSpine
        /// set.
        /// </summary>
        public string HeaderStripLabelText
        {
            get
            {
                return headerStrip2.Text;
            }
            set
            {
                // Only headerStrip2.Text changes; the title shown in leftSpineToolStripLabel stays
                // as it was.
                headerStrip2.Text = value;
            }
        }
        // Events
        public event EventHandler CompressibilityDeviceSettingsViewClickedPropagateAbove;

        /// <summary>
        /// Every event below is raised with this panel as sender and EventArgs.Empty. Subscribers
        /// never see which inner view fired it or that view's event arguments.
        /// </summary>
        public event EventHandler SystemparametersDeviceSettingsViewClickedPropagateAbove;

        public event EventHandler GasMeterConstantDeviceSettingsViewClickedPropagateAbove;

        public event EventHandler PasswordsSettingsDeviceSettingsViewClickedPropagateAbove;

        public event EventHandler DiagnosticsSettingsDeviceSettingsViewClickedPropagateAbove;

        public event EventHandler DateTimeSettingsDeviceSettingsViewClickedPropagateAbove;

        public event EventHandler CommunicationDeviceSettingsViewClickedPropagateAbove;
        
        public event EventHandler CounterStateDeviceSettingsViewClickedPropagateAbove;

        public event EventHandler ResetOfArchivesDeviceSettingsViewClickedPropagateAbove;
        
        /// <summary>
        /// Raised by deviceSettingView1_SensorDeviceSettingsViewClicked; the name is plural here
        /// but singular on the inner event.
        /// </summary>
        public event EventHandler SensorsDeviceSettingsViewClickedPropagateAbove;

        public event EventHandler FTP_DeviceSettingsViewClickedPropagateAbove;
        
        /// <summary>
        /// Raised for readFromDeviceView1's AllArchiveReadFromDeviceViewClicked.
        /// </summary>
        public event EventHandler DeviceAllArchivesReadDeviceViewClickedPropagateAbove;

        /// <summary>
        /// Raised for readFromDeviceView1's AllToDTFileReadFromDeviceViewClicked.
        /// </summary>
        public event EventHandler DeviceAllToDTFileReadDeviceViewClickedPropagateAbove;

        public event EventHandler DeviceActualValuesReadDeviceViewClickedPropagateAbove;

        public event EventHandler DeviceDataArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler DeviceDailyArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler DeviceBillingArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler DeviceExtremeArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler DeviceBinaryArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler DeviceStatusArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler DeviceSetupArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler DeviceMonthlyArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler DeviceGasCompositionArchiveReadDeviceViewClickedPropagateAbove;

        /// <summary>
        /// Raised for readFromDeviceView1's FastArchive1 click; unlike most relays from that view,
        /// its name has no Device prefix.
        /// </summary>
        public event EventHandler FastArchive1ReadFromDeviceViewClickedPropagateAbove;

        public event EventHandler FastArchive2ReadFromDeviceViewClickedPropagateAbove;

        /// <summary>
        /// Raised for readFromDeviceView1's Diagnostic click, and only when a subscriber exists.
        /// </summary>
        public event EventHandler DiagnosticReadFromDeviceViewClickedPropagateAbove;

        public event EventHandler ViewAllArchivesReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewAllToDTFileReadDeviceViewClickedPropagateAbove;

        /// <summary>
        /// Raised for the file view's ViewDeviceActualValues event; the Device part of that name is
        /// dropped here.
        /// </summary>
        public event EventHandler ViewActualValuesReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewDataArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewDailyArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewBillingArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewExtremeArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewBinaryArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewStatusArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewSetupArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewMonthlyArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewGasCompositionArchiveReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewDiagnosticReadDeviceViewClickedPropagateAbove;

        /// <summary>
        /// Raised for the file view's fast archive 1 button, and only when a subscriber exists.
        /// </summary>
        public event EventHandler ViewFastArchive_1ReadDeviceViewClickedPropagateAbove;

        public event EventHandler ViewFastArchive_2ReadDeviceViewClickedPropagateAbove;

        // Handler methods

        private void deviceSettingView1_CompressibilityDeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            // Forwards the device settings click to the main window. The inner view's sender and
            // arguments are dropped.
            this.CompressibilityDeviceSettingsViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Raised without a null test, so a subscriber must be attached before the settings view
        /// fires this. With none, invoking the null delegate throws NullReferenceException inside
        /// the click handling.
        /// </summary>
        private void deviceSettingView1_SystemparametersDeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            this.SystemparametersDeviceSettingsViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void deviceSettingView1_GasMeterConstantDeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            this.GasMeterConstantDeviceSettingsViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void deviceSettingView1_PasswordsSettingsDeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            this.PasswordsSettingsDeviceSettingsViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void deviceSettingView1_DiagnosticsSettingsDeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            this.DiagnosticsSettingsDeviceSettingsViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void deviceSettingView1_DateTimeSettingsDeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            this.DateTimeSettingsDeviceSettingsViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void deviceSettingView1_CommunicationDeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            this.CommunicationDeviceSettingsViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void deviceSettingView1_CounterStateDeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            this.CounterStateDeviceSettingsViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void deviceSettingView1_SensorDeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            // The inner Sensor event maps to the plural
            // SensorsDeviceSettingsViewClickedPropagateAbove; keep both names when renaming either
            // side.
            this.SensorsDeviceSettingsViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void deviceSettingView1_FTP_DeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            // The delegate is copied into a local before the null test. If a subscriber is removed
            // between the test and the call, the local still holds a delegate that can be invoked.
            var handler = this.FTP_DeviceSettingsViewClickedPropagateAbove;
            if (handler != null) handler((object)this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Forwards the read-all-archives request to the main window.
        /// </summary>
        private void readFromDeviceView1_DeviceAllArchivesReadDeviceViewClicked(object sender, System.EventArgs e)
        {
            // Like most relays here there is no null test, so the parent must subscribe before
            // this click can occur.
            this.DeviceAllArchivesReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_DataArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            // The inner DataArchive event maps to the Device-prefixed outer event; the
            // View-prefixed twin belongs to the file view.
            this.DeviceDataArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_DeviceActualValuesReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            // Device-side actual values relay; ViewActualValuesReadDeviceViewClickedPropagateAbove
            // carries the file-side click instead.
            this.DeviceActualValuesReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_DailyArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.DeviceDailyArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_BillingArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.DeviceBillingArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_ExtremeArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.DeviceExtremeArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_BinaryArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.DeviceBinaryArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_StatusArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.DeviceStatusArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_SetupArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.DeviceSetupArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_MonthlyArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.DeviceMonthlyArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Forwards the read-all-to-DT-file request. This is a separate event from the
        /// read-all-archives request.
        /// </summary>
        private void readFromDeviceView1_AllToDTFileReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.DeviceAllToDTFileReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_GasCompositionArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.DeviceGasCompositionArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        /// <summary>
        /// The file view's events reuse the ReadFromDevice naming but are forwarded as the View*
        /// events. Keep them apart from the Device* events raised for readFromDeviceView1.
        /// </summary>
        private void readFromFileView1_ViewBillingArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            // No null test here, unlike the fast archive relays from the same view, so this
            // requires a subscriber.
            this.ViewBillingArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromFileView1_ViewBinaryArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.ViewBinaryArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromFileView1_ViewDailyArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.ViewDailyArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromFileView1_ViewDataArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.ViewDataArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromFileView1_ViewDeviceActualValuesReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            // The inner ViewDeviceActualValues event maps to
            // ViewActualValuesReadDeviceViewClickedPropagateAbove.
            this.ViewActualValuesReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromFileView1_ViewExtremeArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.ViewExtremeArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromFileView1_ViewGasCompositionArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.ViewGasCompositionArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromFileView1_ViewMonthlyArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.ViewMonthlyArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromFileView1_ViewSetupArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.ViewSetupArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromFileView1_ViewStatusArchiveReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            this.ViewStatusArchiveReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void deviceSettingView1_ResetOfArchivesDeviceSettingsViewClicked(object sender, System.EventArgs e)
        {
            // A settings relay placed among the file view handlers; its source is
            // deviceSettingView1.
            this.ResetOfArchivesDeviceSettingsViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }


        private void readFromFileView1_ViewDiagnosticReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            // File-side diagnostic relay; DiagnosticReadFromDeviceViewClickedPropagateAbove
            // carries the device-side click.
            this.ViewDiagnosticReadDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        private void readFromDeviceView1_FastArchive1ReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            // No null test, unlike the Diagnostic relay from the same view, so a subscriber must
            // be attached first.
            this.FastArchive1ReadFromDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }
        private void readFromDeviceView1_FastArchive2ReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            // Same precondition as the fast archive 1 relay above: with no subscriber, the call
            // throws.
            this.FastArchive2ReadFromDeviceViewClickedPropagateAbove((object)this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Reloads localized text in four of the views, then refreshes the header title from the
        /// resources. simpleSettingView1 is not refreshed here, and header colours stay as they
        /// are.
        /// </summary>
        public void ChangeResourcesLeftSpine()
        {
            // The views are refreshed before the title, so an exception from the MainForm cast
            // below leaves them already updated.
            readFromFileView1.ChangeResourcesReadFromFileView();
            readFromDeviceView1.ChangeResourcesReadFromDeviceView();
            deviceSettingView1.ChangeResourcesDeviceSettingsView();
            pcConfigurationView1.ChangeResourcesPCConfigurationView();
            // Requires the parent form to be a MainForm. Any other form throws
            // InvalidCastException, and having no parent form throws NullReferenceException. The
            // first checked tab wins. If no tab is checked, the title is left unchanged.
            if (((MainForm)ParentForm).ConnectToDeviceTabStripButtonChecked)
                leftSpineToolStripLabel.Text = Resources.connectToDeviceTabStripButtonText.Replace("\r\n", "");
            else if (((MainForm)ParentForm).ReadDeviceTabStripButtonChecked)
                leftSpineToolStripLabel.Text = Resources.readDeviceTabStripButtonText.Replace("\r\n", "");
            else if (((MainForm)ParentForm).SetupWizardTabStripButtonChecked)
                leftSpineToolStripLabel.Text = Resources.setupWizardTabStripButtonText.Replace("\r\n", "");
            else if (((MainForm)ParentForm).DeviceSettingsTabStripButtonChecked)
                leftSpineToolStripLabel.Text = Resources.deviceSettingsTabStripButtonText.Replace("\r\n", "");
            else if (((MainForm)ParentForm).ReadFromFileTabStripButtonChecked)
                leftSpineToolStripLabel.Text = Resources.readFromFileTabStripButtonText.Replace("\r\n", "");
        }

        private void readFromFileView1_ViewFastArchive_1_ReadFromDeviceViewClicked(object sender, EventArgs e)
        {
            // The null test lets this click pass through when nothing has subscribed.
            if (ViewFastArchive_1ReadDeviceViewClickedPropagateAbove != null) ViewFastArchive_1ReadDeviceViewClickedPropagateAbove(this, EventArgs.Empty);
        }

        private void readFromDeviceView1_DiagnosticReadFromDeviceViewClicked(object sender, System.EventArgs e)
        {
            // Same local-copy pattern as the FTP handler. Raising is skipped when there are no
            // subscribers.
            var handler = this.DiagnosticReadFromDeviceViewClickedPropagateAbove;
            if (handler != null) handler((object)this, System.EventArgs.Empty);
        }

        private void readFromFileView1_ViewFastArchive_2_ReadFromDeviceViewClicked(object sender, EventArgs e)
        {
            // Same null test as the fast archive 1 file relay; with no subscriber the click is
            // dropped without an exception.
            if (ViewFastArchive_2ReadDeviceViewClickedPropagateAbove != null) ViewFastArchive_2ReadDeviceViewClickedPropagateAbove(this, EventArgs.Empty);
        }
    }
}
