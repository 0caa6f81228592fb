/*
 * Builds a side menu for data read from a file: an "Open new file" button on top and, below it, a
 * scrollable vertical strip of toggle buttons for archives and parameter pages. The archive
 * buttons raise public events, so the host decides what to show. The parameter buttons instead
 * search the parent MainForm for a named control, hide the current content and make that control
 * viewable. The "Open new file" button forwards its click to every control named
 * "viewDataArchive1" on the parent form. Public bool properties let the host show, hide, check or
 * uncheck single buttons, and ChangeResourcesReadFromFileView relabels them from resource strings.
 */
using System;
using System.Windows.Forms;

namespace Telemetry
{
    public class ReadFromFileView : UserControl
    {
        #region Designer

        /// <summary>
        /// Designer container that Dispose releases; InitializeComponent never assigns it, so it
        /// stays null here and only base disposal runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Vertical strip holding every menu button; its item count and item height drive the
        /// panel's scroll size in ReadFromFileView_Paint.
        /// </summary>
        private StackStripView stackStrip;
        private System.Windows.Forms.ToolStripButton viewDataArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton viewDailyArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton viewFastArchive_1_ToolStripButton;
        private System.Windows.Forms.ToolStripButton viewExtremeArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton viewBinaryArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton viewStatusArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton viewDiagnosticToolStripButton;
        private System.Windows.Forms.ToolStripButton viewMonthlyArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton viewSetupArchiveToolStripButton;
        /// <summary>
        /// Starts invisible, has no Click handler and no relabelling in
        /// ChangeResourcesReadFromFileView; only its Checked state is exposed through
        /// HiddenToolStripButtonChecked.
        /// </summary>
        private System.Windows.Forms.ToolStripButton hiddenToolStripButton;
        private System.Windows.Forms.ToolStripButton viewActualValuesToolStripButton;
        private System.Windows.Forms.ToolStripButton viewParametersGasMeterParamToolStripButton;
        /// <summary>
        /// Docked to the top, 43 pixels high; panel1 fills the remaining 736 of the control's 779
        /// pixels.
        /// </summary>
        private Glass.GlassButton openNewFileButton;
        private System.Windows.Forms.ToolStripButton viewGasCompositionArchiveToolStripButton;
        /// <summary>
        /// Unlike its neighbours it has no CheckOnClick and no Click handler and uses a transparent
        /// image, so clicking it does nothing; it only labels the four parameter buttons below it.
        /// </summary>
        private System.Windows.Forms.ToolStripButton viewParametersToolStripButton;
        private System.Windows.Forms.ToolStripButton viewParametersSystemParamToolStripButton;
        private System.Windows.Forms.ToolStripButton viewParametersCompressibilityToolStripButton;
        private System.Windows.Forms.ToolStripButton viewParametersCommunicationToolStripButton;
        /// <summary>
        /// Hosts the stack strip so the strip can scroll; AutoScrollMinSize is set on every Paint.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton viewBillingArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton viewFastArchive_2_ToolStripButton;

        /// <summary>
        /// Standard designer disposal: components is released only when disposing is true, then the
        /// base control frees the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panel1 is added to Controls before openNewFileButton, so the button has
        /// the lower z-order and WinForms docks it first; it takes the top 43 pixels and the Fill
        /// panel gets the rest. Adding them in the other order would let the panel cover the
        /// button. Items are added to the strip in display order. Billing, gas composition, both
        /// fast archives and the five parameter buttons start visible; the rest start hidden until
        /// the host turns them on. The fast archive buttons use a margin of 2 and a width of 370,
        /// so 2 + 370 + 2 keeps them at the 374-pixel width of the other buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.stackStrip = new StackStripView();
            this.viewActualValuesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewDataArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewDailyArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewMonthlyArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewBillingArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewExtremeArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewBinaryArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewStatusArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewGasCompositionArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewSetupArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewFastArchive_1_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewFastArchive_2_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewDiagnosticToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewParametersToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewParametersSystemParamToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewParametersCompressibilityToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewParametersCommunicationToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewParametersGasMeterParamToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.hiddenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openNewFileButton = new Glass.GlassButton();
            this.panel1.SuspendLayout();
            this.stackStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.stackStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(375, 736);
            this.panel1.TabIndex = 6;
            // 
            // stackStrip
            // 
            this.stackStrip.AutoSize = false;
            this.stackStrip.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.stackStrip.CanOverflow = false;
            this.stackStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.stackStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.stackStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.viewActualValuesToolStripButton,
                this.viewDataArchiveToolStripButton,
                this.viewDailyArchiveToolStripButton,
                this.viewMonthlyArchiveToolStripButton,
                this.viewBillingArchiveToolStripButton,
                this.viewExtremeArchiveToolStripButton,
                this.viewBinaryArchiveToolStripButton,
                this.viewStatusArchiveToolStripButton,
                this.viewGasCompositionArchiveToolStripButton,
                this.viewSetupArchiveToolStripButton,
                this.viewFastArchive_1_ToolStripButton,
                this.viewFastArchive_2_ToolStripButton,
                this.viewDiagnosticToolStripButton,
                this.viewParametersToolStripButton,
                this.viewParametersSystemParamToolStripButton,
                this.viewParametersCompressibilityToolStripButton,
                this.viewParametersCommunicationToolStripButton,
                this.viewParametersGasMeterParamToolStripButton,
                this.hiddenToolStripButton});
            this.stackStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.stackStrip.Location = new System.Drawing.Point(0, 0);
            this.stackStrip.Name = "stackStrip";
            this.stackStrip.Padding = new System.Windows.Forms.Padding(0);
            this.stackStrip.Size = new System.Drawing.Size(375, 736);
            this.stackStrip.TabIndex = 4;
            this.stackStrip.Tag = "Read";
            this.stackStrip.Text = "stackStrip1";
            // 
            // viewActualValuesToolStripButton
            // 
            this.viewActualValuesToolStripButton.AutoToolTip = false;
            this.viewActualValuesToolStripButton.CheckOnClick = true;
            this.viewActualValuesToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewActualValuesToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewActualValuesToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewActualValuesToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewActualValuesToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewActualValuesToolStripButton.Name = "viewActualValuesToolStripButton";
            this.viewActualValuesToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewActualValuesToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewActualValuesToolStripButton.Tag = "";
            this.viewActualValuesToolStripButton.Text = "Actual values";
            this.viewActualValuesToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewActualValuesToolStripButton.Visible = false;
            this.viewActualValuesToolStripButton.Click += new System.EventHandler(this.viewActualValuesToolStripButton_Click);
            // 
            // viewDataArchiveToolStripButton
            // 
            this.viewDataArchiveToolStripButton.AutoToolTip = false;
            this.viewDataArchiveToolStripButton.CheckOnClick = true;
            this.viewDataArchiveToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewDataArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewDataArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewDataArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewDataArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewDataArchiveToolStripButton.Name = "viewDataArchiveToolStripButton";
            this.viewDataArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewDataArchiveToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewDataArchiveToolStripButton.Tag = "";
            this.viewDataArchiveToolStripButton.Text = "Data archive";
            this.viewDataArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewDataArchiveToolStripButton.Visible = false;
            this.viewDataArchiveToolStripButton.Click += new System.EventHandler(this.viewDataArchiveToolStripButton_Click);
            // 
            // viewDailyArchiveToolStripButton
            // 
            this.viewDailyArchiveToolStripButton.AutoToolTip = false;
            this.viewDailyArchiveToolStripButton.CheckOnClick = true;
            this.viewDailyArchiveToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewDailyArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewDailyArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewDailyArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewDailyArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewDailyArchiveToolStripButton.Name = "viewDailyArchiveToolStripButton";
            this.viewDailyArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewDailyArchiveToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewDailyArchiveToolStripButton.Tag = "";
            this.viewDailyArchiveToolStripButton.Text = "Daily archive";
            this.viewDailyArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewDailyArchiveToolStripButton.Visible = false;
            this.viewDailyArchiveToolStripButton.Click += new System.EventHandler(this.viewDailyArchiveToolStripButton_Click);
            // 
            // viewMonthlyArchiveToolStripButton
            // 
            this.viewMonthlyArchiveToolStripButton.AutoToolTip = false;
            this.viewMonthlyArchiveToolStripButton.CheckOnClick = true;
            this.viewMonthlyArchiveToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewMonthlyArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewMonthlyArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewMonthlyArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewMonthlyArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewMonthlyArchiveToolStripButton.Name = "viewMonthlyArchiveToolStripButton";
            this.viewMonthlyArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewMonthlyArchiveToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewMonthlyArchiveToolStripButton.Tag = "";
            this.viewMonthlyArchiveToolStripButton.Text = "Monthly archive";
            this.viewMonthlyArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewMonthlyArchiveToolStripButton.Visible = false;
            this.viewMonthlyArchiveToolStripButton.Click += new System.EventHandler(this.viewMonthlyArchiveToolStripButton_Click);
            // 
            // viewBillingArchiveToolStripButton
            // 
            this.viewBillingArchiveToolStripButton.AutoToolTip = false;
            this.viewBillingArchiveToolStripButton.CheckOnClick = true;
            this.viewBillingArchiveToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewBillingArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewBillingArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewBillingArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewBillingArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewBillingArchiveToolStripButton.Name = "viewBillingArchiveToolStripButton";
            this.viewBillingArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewBillingArchiveToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewBillingArchiveToolStripButton.Tag = "";
            this.viewBillingArchiveToolStripButton.Text = "Billing archive";
            this.viewBillingArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewBillingArchiveToolStripButton.Click += new System.EventHandler(this.viewBillingArchiveToolStripButton_Click);
            // 
            // viewExtremeArchiveToolStripButton
            // 
            this.viewExtremeArchiveToolStripButton.AutoToolTip = false;
            this.viewExtremeArchiveToolStripButton.CheckOnClick = true;
            this.viewExtremeArchiveToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewExtremeArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewExtremeArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewExtremeArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewExtremeArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewExtremeArchiveToolStripButton.Name = "viewExtremeArchiveToolStripButton";
            this.viewExtremeArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewExtremeArchiveToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewExtremeArchiveToolStripButton.Tag = "";
            this.viewExtremeArchiveToolStripButton.Text = "Extreme archive";
            this.viewExtremeArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewExtremeArchiveToolStripButton.Visible = false;
            this.viewExtremeArchiveToolStripButton.Click += new System.EventHandler(this.viewExtremeArchiveToolStripButton_Click);
            // 
            // viewBinaryArchiveToolStripButton
            // 
            this.viewBinaryArchiveToolStripButton.AutoToolTip = false;
            this.viewBinaryArchiveToolStripButton.CheckOnClick = true;
            this.viewBinaryArchiveToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewBinaryArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewBinaryArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewBinaryArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewBinaryArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewBinaryArchiveToolStripButton.Name = "viewBinaryArchiveToolStripButton";
            this.viewBinaryArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewBinaryArchiveToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewBinaryArchiveToolStripButton.Tag = "";
            this.viewBinaryArchiveToolStripButton.Text = "Binary archive";
            this.viewBinaryArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewBinaryArchiveToolStripButton.Visible = false;
            this.viewBinaryArchiveToolStripButton.Click += new System.EventHandler(this.viewBinaryArchiveToolStripButton_Click);
            // 
            // viewStatusArchiveToolStripButton
            // 
            this.viewStatusArchiveToolStripButton.AutoToolTip = false;
            this.viewStatusArchiveToolStripButton.CheckOnClick = true;
            this.viewStatusArchiveToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewStatusArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewStatusArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewStatusArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewStatusArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewStatusArchiveToolStripButton.Name = "viewStatusArchiveToolStripButton";
            this.viewStatusArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewStatusArchiveToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewStatusArchiveToolStripButton.Text = "Status archive";
            this.viewStatusArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewStatusArchiveToolStripButton.Visible = false;
            this.viewStatusArchiveToolStripButton.Click += new System.EventHandler(this.viewStatusArchiveToolStripButton_Click);
            // 
            // viewGasCompositionArchiveToolStripButton
            // 
            this.viewGasCompositionArchiveToolStripButton.AutoToolTip = false;
            this.viewGasCompositionArchiveToolStripButton.CheckOnClick = true;
            this.viewGasCompositionArchiveToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewGasCompositionArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewGasCompositionArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewGasCompositionArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewGasCompositionArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewGasCompositionArchiveToolStripButton.Name = "viewGasCompositionArchiveToolStripButton";
            this.viewGasCompositionArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewGasCompositionArchiveToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewGasCompositionArchiveToolStripButton.Text = "Gas composition archive";
            this.viewGasCompositionArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewGasCompositionArchiveToolStripButton.Click += new System.EventHandler(this.viewGasCompositionArchiveToolStripButton_Click);
            // 
            // viewSetupArchiveToolStripButton
            // 
            this.viewSetupArchiveToolStripButton.AutoToolTip = false;
            this.viewSetupArchiveToolStripButton.CheckOnClick = true;
            this.viewSetupArchiveToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewSetupArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewSetupArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewSetupArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewSetupArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewSetupArchiveToolStripButton.Name = "viewSetupArchiveToolStripButton";
            this.viewSetupArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewSetupArchiveToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewSetupArchiveToolStripButton.Tag = "";
            this.viewSetupArchiveToolStripButton.Text = "Setup archive";
            this.viewSetupArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewSetupArchiveToolStripButton.Visible = false;
            this.viewSetupArchiveToolStripButton.Click += new System.EventHandler(this.viewSetupArchiveToolStripButton_Click);
            // 
            // viewFastArchive_1_ToolStripButton
            // 
            this.viewFastArchive_1_ToolStripButton.AutoToolTip = false;
            this.viewFastArchive_1_ToolStripButton.CheckOnClick = true;
            this.viewFastArchive_1_ToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewFastArchive_1_ToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewFastArchive_1_ToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewFastArchive_1_ToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewFastArchive_1_ToolStripButton.Margin = new System.Windows.Forms.Padding(2);
            this.viewFastArchive_1_ToolStripButton.Name = "viewFastArchive_1_ToolStripButton";
            this.viewFastArchive_1_ToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewFastArchive_1_ToolStripButton.Size = new System.Drawing.Size(370, 40);
            this.viewFastArchive_1_ToolStripButton.Tag = "";
            this.viewFastArchive_1_ToolStripButton.Text = "Fast archive 1";
            this.viewFastArchive_1_ToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewFastArchive_1_ToolStripButton.Click += new System.EventHandler(this.viewFastArchive_1_ToolStripButton_Click);
            // 
            // viewFastArchive_2_ToolStripButton
            // 
            this.viewFastArchive_2_ToolStripButton.AutoToolTip = false;
            this.viewFastArchive_2_ToolStripButton.CheckOnClick = true;
            this.viewFastArchive_2_ToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewFastArchive_2_ToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewFastArchive_2_ToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewFastArchive_2_ToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewFastArchive_2_ToolStripButton.Margin = new System.Windows.Forms.Padding(2);
            this.viewFastArchive_2_ToolStripButton.Name = "viewFastArchive_2_ToolStripButton";
            this.viewFastArchive_2_ToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewFastArchive_2_ToolStripButton.Size = new System.Drawing.Size(370, 40);
            this.viewFastArchive_2_ToolStripButton.Text = "Fast archive 2";
            this.viewFastArchive_2_ToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewFastArchive_2_ToolStripButton.Click += new System.EventHandler(this.viewFastArchive_2_ToolStripButton_Click);
            // 
            // viewDiagnosticToolStripButton
            // 
            this.viewDiagnosticToolStripButton.AutoToolTip = false;
            this.viewDiagnosticToolStripButton.CheckOnClick = true;
            this.viewDiagnosticToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.viewDiagnosticToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewDiagnosticToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewDiagnosticToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewDiagnosticToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewDiagnosticToolStripButton.Name = "viewDiagnosticToolStripButton";
            this.viewDiagnosticToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewDiagnosticToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewDiagnosticToolStripButton.Text = "Diagnostic";
            this.viewDiagnosticToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewDiagnosticToolStripButton.Visible = false;
            this.viewDiagnosticToolStripButton.Click += new System.EventHandler(this.viewDiagnosticToolStripButton_Click);
            // 
            // viewParametersToolStripButton
            // 
            this.viewParametersToolStripButton.AutoToolTip = false;
            this.viewParametersToolStripButton.Image = Telemetry.Properties.Resources.transparent_square;
            this.viewParametersToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewParametersToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewParametersToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewParametersToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewParametersToolStripButton.Name = "viewParametersToolStripButton";
            this.viewParametersToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewParametersToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewParametersToolStripButton.Text = "Parameters";
            this.viewParametersToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // viewParametersSystemParamToolStripButton
            // 
            this.viewParametersSystemParamToolStripButton.AutoToolTip = false;
            this.viewParametersSystemParamToolStripButton.CheckOnClick = true;
            this.viewParametersSystemParamToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow_rectangle;
            this.viewParametersSystemParamToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewParametersSystemParamToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewParametersSystemParamToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewParametersSystemParamToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewParametersSystemParamToolStripButton.Name = "viewParametersSystemParamToolStripButton";
            this.viewParametersSystemParamToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewParametersSystemParamToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewParametersSystemParamToolStripButton.Text = "System param";
            this.viewParametersSystemParamToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewParametersSystemParamToolStripButton.Click += new System.EventHandler(this.viewParametersSystemParamToolStripButton_Click);
            // 
            // viewParametersCompressibilityToolStripButton
            // 
            this.viewParametersCompressibilityToolStripButton.AutoToolTip = false;
            this.viewParametersCompressibilityToolStripButton.CheckOnClick = true;
            this.viewParametersCompressibilityToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow_rectangle;
            this.viewParametersCompressibilityToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewParametersCompressibilityToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewParametersCompressibilityToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewParametersCompressibilityToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewParametersCompressibilityToolStripButton.Name = "viewParametersCompressibilityToolStripButton";
            this.viewParametersCompressibilityToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewParametersCompressibilityToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewParametersCompressibilityToolStripButton.Text = "Compressibility";
            this.viewParametersCompressibilityToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewParametersCompressibilityToolStripButton.Click += new System.EventHandler(this.viewParametersCompressibilityToolStripButton_Click);
            // 
            // viewParametersCommunicationToolStripButton
            // 
            this.viewParametersCommunicationToolStripButton.AutoToolTip = false;
            this.viewParametersCommunicationToolStripButton.CheckOnClick = true;
            this.viewParametersCommunicationToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow_rectangle;
            this.viewParametersCommunicationToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewParametersCommunicationToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewParametersCommunicationToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewParametersCommunicationToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewParametersCommunicationToolStripButton.Name = "viewParametersCommunicationToolStripButton";
            this.viewParametersCommunicationToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewParametersCommunicationToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewParametersCommunicationToolStripButton.Text = "Communication";
            this.viewParametersCommunicationToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewParametersCommunicationToolStripButton.Click += new System.EventHandler(this.viewParametersCommunicationToolStripButton_Click);
            // 
            // viewParametersGasMeterParamToolStripButton
            // 
            this.viewParametersGasMeterParamToolStripButton.AutoToolTip = false;
            this.viewParametersGasMeterParamToolStripButton.CheckOnClick = true;
            this.viewParametersGasMeterParamToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow_rectangle;
            this.viewParametersGasMeterParamToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewParametersGasMeterParamToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewParametersGasMeterParamToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.viewParametersGasMeterParamToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.viewParametersGasMeterParamToolStripButton.Name = "viewParametersGasMeterParamToolStripButton";
            this.viewParametersGasMeterParamToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.viewParametersGasMeterParamToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.viewParametersGasMeterParamToolStripButton.Text = "Gas meter param";
            this.viewParametersGasMeterParamToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewParametersGasMeterParamToolStripButton.Click += new System.EventHandler(this.viewParametersGasMeterParamToolStripButton_Click);
            // 
            // hiddenToolStripButton
            // 
            this.hiddenToolStripButton.AutoToolTip = false;
            this.hiddenToolStripButton.CheckOnClick = true;
            this.hiddenToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.hiddenToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.hiddenToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.hiddenToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.hiddenToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.hiddenToolStripButton.Name = "hiddenToolStripButton";
            this.hiddenToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.hiddenToolStripButton.Size = new System.Drawing.Size(374, 40);
            this.hiddenToolStripButton.Text = "Hidden";
            this.hiddenToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.hiddenToolStripButton.Visible = false;
            // 
            // openNewFileButton
            // 
            this.openNewFileButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.openNewFileButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.openNewFileButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openNewFileButton.ForeColor = System.Drawing.Color.Black;
            this.openNewFileButton.Image = Telemetry.Properties.Resources.folder_database;
            this.openNewFileButton.Location = new System.Drawing.Point(0, 0);
            this.openNewFileButton.Name = "openNewFileButton";
            this.openNewFileButton.Size = new System.Drawing.Size(375, 43);
            this.openNewFileButton.TabIndex = 5;
            this.openNewFileButton.Text = "Open new file";
            this.openNewFileButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.openNewFileButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.openNewFileButton.Click += new System.EventHandler(this.openNewFileButton_Click);
            // 
            // ReadFromFileView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.openNewFileButton);
            this.Name = "ReadFromFileView";
            this.Size = new System.Drawing.Size(375, 779);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReadFromFileView_Paint);
            this.panel1.ResumeLayout(false);
            this.stackStrip.ResumeLayout(false);
            this.stackStrip.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Despite the name, this shows or hides the whole strip rather than enabling or disabling
        /// it; a hidden strip still keeps its buttons' checked states.
        /// </summary>
        public bool StackStripEnabled
        {
            get { return this.stackStrip.Visible; }
            set { this.stackStrip.Visible = value; }
        }
        /// <summary>
        /// Shows or hides only this button; no other button's state changes with it.
        /// </summary>
        public bool ViewDataArchiveToolStripButtonVisible
        {
            get { return viewDataArchiveToolStripButton.Visible; }
            set { viewDataArchiveToolStripButton.Visible = value; } 
        }

        /// <summary>
        /// Setting Checked here does not raise Click, so no event fires and the other buttons are
        /// not unchecked.
        /// </summary>
        public bool ViewDataArchiveToolStripButtonChecked
        {
            get { return viewDataArchiveToolStripButton.Checked; }
            set { viewDataArchiveToolStripButton.Checked = value; }
        }
        public bool ViewDailyArchiveToolStripButtonVisible
        {
            get { return viewDailyArchiveToolStripButton.Visible; }
            set { viewDailyArchiveToolStripButton.Visible = value;  }
        }

        public bool ViewDailyArchiveToolStripButtonChecked
        {
            get { return viewDailyArchiveToolStripButton.Checked; }
            set { viewDailyArchiveToolStripButton.Checked = value; }
        }
        /// <summary>
        /// Like every "...Enabled" property below, this maps to Visible, not Enabled, so false
        /// removes the button from the strip instead of greying it out.
        /// </summary>
        public bool ViewStatusArchiveToolStripButtonEnabled
        {
            get { return viewStatusArchiveToolStripButton.Visible; }
            set { viewStatusArchiveToolStripButton.Visible = value; }
        }

        public bool ViewStatusArchiveToolStripButtonChecked
        {
            get { return viewStatusArchiveToolStripButton.Checked; }
            set { viewStatusArchiveToolStripButton.Checked = value; }
        }
        public bool ViewBillingArchiveToolStripButtonEnabled
        {
            get { return viewBillingArchiveToolStripButton.Visible; }
            set { viewBillingArchiveToolStripButton.Visible = value; }
        }

        public bool ViewBillingArchiveToolStripButtonChecked
        {
            get { return viewBillingArchiveToolStripButton.Checked; }
            set { viewBillingArchiveToolStripButton.Checked = value; }
        }
        public bool ViewFastArchive_1_ToolStripButtonEnabled
        {
            get { return viewFastArchive_1_ToolStripButton.Visible;}
            set { viewFastArchive_1_ToolStripButton.Visible = value; }
        }

        public bool ViewFastArchive_1_ToolStripButtonChecked
        {
            get { return viewFastArchive_1_ToolStripButton.Checked; }
            set { viewFastArchive_1_ToolStripButton.Checked = value; }
        }
        public bool ViewFastArchive_2_ToolStripButtonEnabled
        {
            get { return viewFastArchive_2_ToolStripButton.Visible; }
            set { viewFastArchive_2_ToolStripButton.Visible = value; }
        }

        public bool ViewFastArchive_2_ToolStripButtonChecked
        {
            get { return viewFastArchive_2_ToolStripButton.Checked; }
            set { viewFastArchive_2_ToolStripButton.Checked = value; }
        }
        public bool ViewBinaryArchiveToolStripButtonEnabled
        {
            get { return viewBinaryArchiveToolStripButton.Visible; }
            set { viewBinaryArchiveToolStripButton.Visible = value; }
        }

        public bool ViewBinaryArchiveToolStripButtonChecked
        {
            get { return viewBinaryArchiveToolStripButton.Checked; }
            set { viewBinaryArchiveToolStripButton.Checked = value; }
        }
        public bool ViewExtremeArchiveToolStripButtonEnabled
        {
            get {return viewExtremeArchiveToolStripButton.Visible;}
            set {viewExtremeArchiveToolStripButton.Visible = value; }
        }

        public bool ViewExtremeArchiveToolStripButtonChecked
        {
            get { return viewExtremeArchiveToolStripButton.Checked; }
            set { viewExtremeArchiveToolStripButton.Checked = value; }
        }
        public bool ViewSetupArchiveToolStripButtonEnabled
        {
            get { return viewSetupArchiveToolStripButton.Visible; }
            set { viewSetupArchiveToolStripButton.Visible = value; }
        }

        public bool ViewSetupArchiveToolStripButtonChecked
        {
            get { return viewSetupArchiveToolStripButton.Checked; }
            set { viewSetupArchiveToolStripButton.Checked = value; }
        }
        public bool ViewActualValuesToolStripButtonEnabled
        {
            get { return viewActualValuesToolStripButton.Visible; }
            set { viewActualValuesToolStripButton.Visible = value; }
        }

        public bool ViewActualValuesToolStripButtonChecked
        {
            get { return viewActualValuesToolStripButton.Checked; }
            set { viewActualValuesToolStripButton.Checked = value; }
        }

        public bool ViewGasCompositionArchiveToolStripButtonEnabled
        {
            get { return viewGasCompositionArchiveToolStripButton.Visible; }
            set { viewGasCompositionArchiveToolStripButton.Visible = value; }
        }

        public bool ViewGasCompositionArchiveToolStripButtonChecked
        {
            get { return viewGasCompositionArchiveToolStripButton.Checked; }
            set { viewGasCompositionArchiveToolStripButton.Checked = value; }
        }
        public bool ViewDiagnosticToolStripButtonEnabled
        {
            get { return viewDiagnosticToolStripButton.Visible; }
            set { viewDiagnosticToolStripButton.Visible = value; }
        }

        public bool ViewDiagnosticToolStripButtonChecked
        {
            get { return viewDiagnosticToolStripButton.Checked; }
            set { viewDiagnosticToolStripButton.Checked = value; }
        }
        public bool ViewMonthlyArchiveToolStripButtonEnabled
        {
            get { return viewMonthlyArchiveToolStripButton.Visible; }
            set { viewMonthlyArchiveToolStripButton.Visible = value; }
        }

        public bool ViewMonthlyArchiveToolStripButtonChecked
        {
            get { return viewMonthlyArchiveToolStripButton.Checked; }
            set { viewMonthlyArchiveToolStripButton.Checked = value; }
        }
        /// <summary>
        /// The setter shows or hides all five parameter buttons together, the header included. The
        /// getter reads only the gas meter button, so it reports true after setting true, unless
        /// that one button was later hidden on its own.
        /// </summary>
        public bool ViewParametersToolStripButtonEnabled
        {
            get { return viewParametersGasMeterParamToolStripButton.Visible; }
            set
            {
                viewParametersToolStripButton.Visible = value;
                viewParametersGasMeterParamToolStripButton.Visible = value;
                viewParametersSystemParamToolStripButton.Visible = value;
                viewParametersCommunicationToolStripButton.Visible = value;
                viewParametersCompressibilityToolStripButton.Visible = value;
            }
        }

        /// <summary>
        /// Reads and writes only the gas meter parameter button; the other three parameter buttons
        /// keep their own checked state.
        /// </summary>
        public bool ViewParametersToolStripButtonChecked
        {
            get { return viewParametersGasMeterParamToolStripButton.Checked; }
            set { viewParametersGasMeterParamToolStripButton.Checked = value; }
        }

        /// <summary>
        /// Only checked state is exposed; the button itself stays invisible because no shown member
        /// makes it visible.
        /// </summary>
        public bool HiddenToolStripButtonChecked
        {
            get { return hiddenToolStripButton.Checked; }
            set { hiddenToolStripButton.Checked = value; }
        }

        #region Construktor

        /// <summary>
        /// All setup is in InitializeComponent, which must run before any property is used, because
        /// every property dereferences a designer field.
        /// </summary>
        public ReadFromFileView()
        {
            InitializeComponent();
        }

        #endregion

        #region Metody

        /// <summary>
        /// Recomputed on each repaint so the scroll area follows buttons being shown or hidden.
        /// Width 0 means no horizontal scrolling. For example, with 6 counted items and an item
        /// height of 40, the panel scrolls once it is shorter than 240 pixels.
        /// </summary>
        private void ReadFromFileView_Paint(object sender, PaintEventArgs e)
        {
            panel1.AutoScrollMinSize = new System.Drawing.Size(0, this.stackStrip.EnabledItemCount * this.stackStrip.ItemHeight);
        }

        private void OpenDTViewer(string result)
        {
        }
        #endregion

        #region Eventy

        /// <summary>
        /// Each event starts with an empty delegate, so raising it without subscribers does not
        /// throw NullReferenceException. Every handler below passes this control as sender and
        /// EventArgs.Empty, so subscribers cannot tell from the arguments whether the button ended
        /// up checked or unchecked.
        /// </summary>
        public event EventHandler ViewDataArchiveReadFromDeviceViewClicked = delegate { };
        private void viewDataArchiveToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewDataArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewDeviceActualValuesReadFromDeviceViewClicked = delegate { };
        private void viewActualValuesToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewDeviceActualValuesReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewDailyArchiveReadFromDeviceViewClicked = delegate { };
        private void viewDailyArchiveToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewDailyArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewBillingArchiveReadFromDeviceViewClicked = delegate { };
        private void viewBillingArchiveToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewBillingArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewExtremeArchiveReadFromDeviceViewClicked = delegate { };
        private void viewExtremeArchiveToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewExtremeArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewBinaryArchiveReadFromDeviceViewClicked = delegate { };
        private void viewBinaryArchiveToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewBinaryArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewStatusArchiveReadFromDeviceViewClicked = delegate { };
        private void viewStatusArchiveToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewStatusArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewSetupArchiveReadFromDeviceViewClicked = delegate { };
        private void viewSetupArchiveToolStripButton_Click(object sender, EventArgs e)
        {
            ViewSetupArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewFastArchive_1_ReadFromDeviceViewClicked = delegate { };
        private void viewFastArchive_1_ToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewFastArchive_1_ReadFromDeviceViewClicked(this, EventArgs.Empty);
        }
        public event EventHandler ViewFastArchive_2_ReadFromDeviceViewClicked = delegate { };
        private void viewFastArchive_2_ToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewFastArchive_2_ReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewMonthlyArchiveReadFromDeviceViewClicked = delegate { };
        private void viewMonthlyArchiveToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewMonthlyArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewGasCompositionArchiveReadFromDeviceViewClicked = delegate { };
        private void viewGasCompositionArchiveToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewGasCompositionArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        public event EventHandler ViewDiagnosticReadFromDeviceViewClicked = delegate { };
        private void viewDiagnosticToolStripButton_Click(object sender, EventArgs e)
        {
            this.ViewDiagnosticReadFromDeviceViewClicked(this, EventArgs.Empty);
        }

        /// <summary>
        /// The hard cast throws InvalidCastException if the control sits on a form of another type;
        /// a control with no parent form gets null and does nothing.
        /// </summary>
        private void openNewFileButton_Click(object sender, System.EventArgs e)
        {
            MainForm mainForm = (MainForm)this.ParentForm;
            if (mainForm != null)
            {
                // The search covers all nested children, so every match found anywhere on the form
                // receives the call, in the order Find returns them.
                Control[] buttons = mainForm.Controls.Find("viewDataArchive1", true);
                // The typed foreach casts each match, so a control with this name that is not a
                // ViewArchive throws InvalidCastException.
                foreach (ViewArchive viewArchiv in buttons)
                {
                    viewArchiv.viewArchiveOpenNewFileButton_Click(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Shared by the four parameter buttons. For "compressibility1", every control with that
        /// name anywhere on MainForm is cast to BaseParametersUserControl and made viewable. No
        /// match means nothing is hidden or shown. A match of another type throws during the
        /// foreach cast.
        /// </summary>
        private void ShowParameterControl(string parameterControlName)
        {
            MainForm mainForm = (MainForm)this.ParentForm;
            if (mainForm != null)
            {
                Control[] buttons = mainForm.Controls.Find(parameterControlName, true);
                foreach (BaseParametersUserControl bc in buttons)
                {
                    // Content is hidden before Viewable is set, so the chosen control is not
                    // hidden right after being shown. With several matches, each later HideContent
                    // call runs after the earlier control was already made viewable.
                    mainForm.HideContent();
                    bc.Viewable = true;
                }
            }
        }

        private void viewParametersSystemParamToolStripButton_Click(object sender, EventArgs e)
        {
            this.ShowParameterControl("systemParameter1");
        }

        private void viewParametersCompressibilityToolStripButton_Click(object sender, EventArgs e)
        {
            this.ShowParameterControl("compressibility1");
        }

        private void viewParametersCommunicationToolStripButton_Click(object sender, EventArgs e)
        {
            this.ShowParameterControl("deviceCommunicationUserControl1");
        }

        private void viewParametersGasMeterParamToolStripButton_Click(object sender, EventArgs e)
        {
            this.ShowParameterControl("gasMeterParameters1");
        }

        #endregion

        /// <summary>
        /// Replaces the English designer texts with localized strings from a separate resources
        /// class. It has to be called again after each language change, because nothing here reacts
        /// to the culture. hiddenToolStripButton is not relabelled and keeps its designer text.
        /// </summary>
        public void ChangeResourcesReadFromFileView()
        {
            viewActualValuesToolStripButton.Text = GarvoTo.Properties.Resources.SOkamzitaHodnota;
            viewDataArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVDATOVY;
            viewDailyArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVDENNI;
            viewMonthlyArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVMESICNI;
            viewSetupArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVNASTAVENI;
            viewStatusArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVSTATUSU;
            viewExtremeArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVEXTREMU;
            viewBillingArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVFAKTURACNI;
            viewDiagnosticToolStripButton.Text = GarvoTo.Properties.Resources.diagnosticsText;
            viewFastArchive_1_ToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVRYCHLY1;
            viewFastArchive_2_ToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVRYCHLY2;
            viewBinaryArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVBINARNI;
            viewGasCompositionArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVSLOZENIPLYNU;

            viewParametersToolStripButton.Text = GarvoTo.Properties.Resources.viewParametersText;
            viewParametersSystemParamToolStripButton.Text = GarvoTo.Properties.Resources.SystemParameters;
            viewParametersGasMeterParamToolStripButton.Text = GarvoTo.Properties.Resources.GasMeterParameters;
            viewParametersCompressibilityToolStripButton.Text = GarvoTo.Properties.Resources.Compressibility;
            viewParametersCommunicationToolStripButton.Text = GarvoTo.Properties.Resources.Communication;
            openNewFileButton.Text = GarvoTo.Properties.Resources.openFileViewDataArchiveButtonText;
        }
    }
}
