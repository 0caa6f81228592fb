using System;
using System.Drawing;
using GarvoTo;
using GarvoTo.Properties;
using Core.Common;
using Glass;
using System.Windows.Forms;

namespace Telemetry
{
    public class DeviceSettingView : UserControl
    {
        private StackStripView stackStripView;
        private System.Windows.Forms.ToolStripButton dateTimeSettingsToolStripButton;
        private System.Windows.Forms.ToolStripButton systemParametersToolStripButton;
        private System.Windows.Forms.ToolStripButton compressibilityToolStripButton;
        private System.Windows.Forms.ToolStripButton communicationToolStripButton;
        private ToolStripButton gasMeterConstantToolStripButton;
        private System.Windows.Forms.ToolStripButton diagnosticToolStripButton;
        private System.Windows.Forms.ToolStripButton setPointToolStripButton;
        private ToolStripButton counterStateToolStripButton;
        private ToolStripButton resetOfArchivesToolStripButton;
        private GlassButton readParametersFromDeviceButton;
        private GlassButton viewParametersFromFileButton;
        private System.Windows.Forms.ToolStripButton sensorsToolStripButton;
        private System.Windows.Forms.ToolStripButton ftpToolStripButton;
        private System.Drawing.Font _boldFont;
        private System.Drawing.Font _font;
        private System.ComponentModel.IContainer components = null;
       

        	/// <summary> 
	        /// Clean up any resources being used.
	        /// </summary>
	        protected override void Dispose(bool disposing) {
		        if (disposing && (components != null)) {
			        components.Dispose();
		        }
		        base.Dispose(disposing);
	        }

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.stackStripView = new Telemetry.StackStripView();
            this.dateTimeSettingsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.systemParametersToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.compressibilityToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.communicationToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.gasMeterConstantToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.counterStateToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.resetOfArchivesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.diagnosticToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.sensorsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.setPointToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewParametersFromFileButton = new Glass.GlassButton();
            this.readParametersFromDeviceButton = new Glass.GlassButton();
            this.ftpToolStripButton = new ToolStripButton();
            this.stackStripView.SuspendLayout();
            this.SuspendLayout();
            // 
            // stackStripView
            // 
            this.stackStripView.AutoSize = false;
            this.stackStripView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.stackStripView.CanOverflow = false;
            this.stackStripView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackStripView.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.stackStripView.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.stackStripView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateTimeSettingsToolStripButton,
            this.systemParametersToolStripButton,
            this.compressibilityToolStripButton,
            this.communicationToolStripButton,
            this.gasMeterConstantToolStripButton,
            this.counterStateToolStripButton,
            this.resetOfArchivesToolStripButton,
            this.diagnosticToolStripButton,
            this.sensorsToolStripButton,
            this.setPointToolStripButton,
            this.ftpToolStripButton});
            this.stackStripView.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.stackStripView.Location = new System.Drawing.Point(0, 84);
            this.stackStripView.Name = "stackStripView";
            this.stackStripView.Padding = new System.Windows.Forms.Padding(0);
            this.stackStripView.Size = new System.Drawing.Size(281, 494);
            this.stackStripView.TabIndex = 2;
            this.stackStripView.Tag = "Read";
            this.stackStripView.Text = "stackStrip1";
            // 
            // dateTimeSettingsToolStripButton
            // 
            this.dateTimeSettingsToolStripButton.AutoToolTip = false;
            this.dateTimeSettingsToolStripButton.Checked = true;
            this.dateTimeSettingsToolStripButton.CheckOnClick = true;
            this.dateTimeSettingsToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dateTimeSettingsToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.dateTimeSettingsToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateTimeSettingsToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dateTimeSettingsToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dateTimeSettingsToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.dateTimeSettingsToolStripButton.Name = "dateTimeSettingsToolStripButton";
            this.dateTimeSettingsToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.dateTimeSettingsToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.dateTimeSettingsToolStripButton.Tag = "";
            this.dateTimeSettingsToolStripButton.Text = "Date/Time";
            this.dateTimeSettingsToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dateTimeSettingsToolStripButton.Click += new System.EventHandler(this.dateTimeSettingsToolStripButton_Click);
            // 
            // systemParametersToolStripButton
            // 
            this.systemParametersToolStripButton.AutoToolTip = false;
            this.systemParametersToolStripButton.CheckOnClick = true;
            this.systemParametersToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.systemParametersToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.systemParametersToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.systemParametersToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.systemParametersToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.systemParametersToolStripButton.Name = "systemParametersToolStripButton";
            this.systemParametersToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.systemParametersToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.systemParametersToolStripButton.Tag = "";
            this.systemParametersToolStripButton.Text = "System parameters";
            this.systemParametersToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.systemParametersToolStripButton.Click += new System.EventHandler(this.systemParametersToolStripButton_Click);
            // 
            // compressibilityToolStripButton
            // 
            this.compressibilityToolStripButton.AutoToolTip = false;
            this.compressibilityToolStripButton.CheckOnClick = true;
            this.compressibilityToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.compressibilityToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.compressibilityToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.compressibilityToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.compressibilityToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.compressibilityToolStripButton.Name = "compressibilityToolStripButton";
            this.compressibilityToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.compressibilityToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.compressibilityToolStripButton.Tag = "";
            this.compressibilityToolStripButton.Text = "Compressibility";
            this.compressibilityToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.compressibilityToolStripButton.Click += new System.EventHandler(this.compressibilityToolStripButton_Click);
            // 
            // communicationToolStripButton
            // 
            this.communicationToolStripButton.AutoToolTip = false;
            this.communicationToolStripButton.CheckOnClick = true;
            this.communicationToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.communicationToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.communicationToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.communicationToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.communicationToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.communicationToolStripButton.Name = "communicationToolStripButton";
            this.communicationToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.communicationToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.communicationToolStripButton.Tag = "";
            this.communicationToolStripButton.Text = "Communication";
            this.communicationToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.communicationToolStripButton.Click += new System.EventHandler(this.communicationToolStripButton_Click);
            // 
            // gasMeterConstantToolStripButton
            // 
            this.gasMeterConstantToolStripButton.AutoToolTip = false;
            this.gasMeterConstantToolStripButton.CheckOnClick = true;
            this.gasMeterConstantToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.gasMeterConstantToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gasMeterConstantToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.gasMeterConstantToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.gasMeterConstantToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.gasMeterConstantToolStripButton.Name = "gasMeterConstantToolStripButton";
            this.gasMeterConstantToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.gasMeterConstantToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.gasMeterConstantToolStripButton.Tag = "";
            this.gasMeterConstantToolStripButton.Text = "Gas meter parameters";
            this.gasMeterConstantToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gasMeterConstantToolStripButton.Click += new System.EventHandler(this.gasMeterConstantToolStripButton_Click);
            // 
            // counterStateToolStripButton
            // 
            this.counterStateToolStripButton.AutoToolTip = false;
            this.counterStateToolStripButton.CheckOnClick = true;
            this.counterStateToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.counterStateToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.counterStateToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.counterStateToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.counterStateToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.counterStateToolStripButton.Name = "counterStateToolStripButton";
            this.counterStateToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.counterStateToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.counterStateToolStripButton.Tag = "";
            this.counterStateToolStripButton.Text = "Counter state";
            this.counterStateToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.counterStateToolStripButton.Click += new System.EventHandler(this.counterStateToolStripButton_Click);
            // 
            // resetOfArchivesToolStripButton
            // 
            this.resetOfArchivesToolStripButton.AutoToolTip = false;
            this.resetOfArchivesToolStripButton.CheckOnClick = true;
            this.resetOfArchivesToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.resetOfArchivesToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.resetOfArchivesToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.resetOfArchivesToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.resetOfArchivesToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.resetOfArchivesToolStripButton.Name = "resetOfArchivesToolStripButton";
            this.resetOfArchivesToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.resetOfArchivesToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.resetOfArchivesToolStripButton.Tag = "";
            this.resetOfArchivesToolStripButton.Text = "Reset of archives";
            this.resetOfArchivesToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.resetOfArchivesToolStripButton.Click += new System.EventHandler(this.resetOfArchivesToolStripButton_Click);
            // 
            // diagnosticToolStripButton
            // 
            this.diagnosticToolStripButton.AutoToolTip = false;
            this.diagnosticToolStripButton.CheckOnClick = true;
            this.diagnosticToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.diagnosticToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.diagnosticToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.diagnosticToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.diagnosticToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.diagnosticToolStripButton.Name = "diagnosticToolStripButton";
            this.diagnosticToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.diagnosticToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.diagnosticToolStripButton.Tag = "";
            this.diagnosticToolStripButton.Text = "Diagnostics";
            this.diagnosticToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.diagnosticToolStripButton.Click += new System.EventHandler(this.diagnosticsToolStripButton_Click);
            // 
            // sensorsToolStripButton
            // 
            this.sensorsToolStripButton.AutoToolTip = false;
            this.sensorsToolStripButton.CheckOnClick = true;
            this.sensorsToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.sensorsToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sensorsToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sensorsToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.sensorsToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.sensorsToolStripButton.Name = "sensorsToolStripButton";
            this.sensorsToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.sensorsToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.sensorsToolStripButton.Tag = "";
            this.sensorsToolStripButton.Text = "Sensors";
            this.sensorsToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sensorsToolStripButton.Click += new System.EventHandler(this.sensorsToolStripButton_Click);
            // 
            // setPointToolStripButton
            // 
            this.setPointToolStripButton.AutoToolTip = false;
            this.setPointToolStripButton.CheckOnClick = true;
            this.setPointToolStripButton.Image = Telemetry.Properties.Resources.bullet_yellow;
            this.setPointToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.setPointToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.setPointToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.setPointToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.setPointToolStripButton.Name = "setPointToolStripButton";
            this.setPointToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.setPointToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.setPointToolStripButton.Tag = "";
            this.setPointToolStripButton.Text = "Set point";
            this.setPointToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.setPointToolStripButton.Visible = false;
            this.setPointToolStripButton.Click += new System.EventHandler(this.passwordsToolStripButton_Click);
            // 
            // viewParametersFromFileButton
            // 
            this.viewParametersFromFileButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewParametersFromFileButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.viewParametersFromFileButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewParametersFromFileButton.ForeColor = System.Drawing.Color.Black;
            this.viewParametersFromFileButton.Image = global::Telemetry.Properties.Resources.book_picture;
            this.viewParametersFromFileButton.Location = new System.Drawing.Point(0, 42);
            this.viewParametersFromFileButton.Margin = new System.Windows.Forms.Padding(2);
            this.viewParametersFromFileButton.Name = "viewParametersFromFileButton";
            this.viewParametersFromFileButton.Size = new System.Drawing.Size(281, 42);
            this.viewParametersFromFileButton.TabIndex = 7;
            this.viewParametersFromFileButton.Text = "View parameters from *.par file";
            this.viewParametersFromFileButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewParametersFromFileButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.viewParametersFromFileButton.Click += new System.EventHandler(this.viewParametersFromFileButton_Click);
            // 
            // readParametersFromDeviceButton
            // 
            this.readParametersFromDeviceButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.readParametersFromDeviceButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.readParametersFromDeviceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readParametersFromDeviceButton.ForeColor = System.Drawing.Color.Black;
            this.readParametersFromDeviceButton.Image = global::Telemetry.Properties.Resources.control_panel;
            this.readParametersFromDeviceButton.Location = new System.Drawing.Point(0, 0);
            this.readParametersFromDeviceButton.Margin = new System.Windows.Forms.Padding(2);
            this.readParametersFromDeviceButton.Name = "readParametersFromDeviceButton";
            this.readParametersFromDeviceButton.Size = new System.Drawing.Size(281, 42);
            this.readParametersFromDeviceButton.TabIndex = 6;
            this.readParametersFromDeviceButton.Text = "Read parameters from device";
            this.readParametersFromDeviceButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.readParametersFromDeviceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.readParametersFromDeviceButton.Click += new System.EventHandler(this.readParametersFromDeviceButton_Click);
            // 
            // ftpToolStripButton
            // 
            this.ftpToolStripButton.AutoToolTip = false;
            this.ftpToolStripButton.CheckOnClick = true;
            this.ftpToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.ftpToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ftpToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ftpToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ftpToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.ftpToolStripButton.Name = "ftpToolStripButton";
            this.ftpToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.ftpToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.ftpToolStripButton.Text = "FTP client";
            this.ftpToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ftpToolStripButton.Click += new System.EventHandler(this.ftpToolStripButton_Click);
            // 
            // DeviceSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Controls.Add(this.stackStripView);
            this.Controls.Add(this.viewParametersFromFileButton);
            this.Controls.Add(this.readParametersFromDeviceButton);
            this.Name = "DeviceSettingView";
            this.Size = new System.Drawing.Size(281, 556);
            this.Load += new System.EventHandler(this.DeviceSettingView_Load);
            this.stackStripView.ResumeLayout(false);
            this.stackStripView.PerformLayout();
            this.ResumeLayout(false);
        }

        public DeviceSettingView()
        {
            SetFont();
            InitializeComponent();
            this.Dock =DockStyle.Fill;
           
        }

        private void DeviceSettingView_Load(object sender, EventArgs e)
        {
            viewParametersFromFileButton.Visible = GlobalVariables.IsFullVersion;
            ChangeResourcesDeviceSettingsView();
        }


        public bool GasMeterConstantToolStripButtonChecked
        {
            get
            {
                return gasMeterConstantToolStripButton.Checked;
            }
        }
        public bool SystemParametersToolStripButtonChecked
        {
            get
            {
                return systemParametersToolStripButton.Checked;
            }
        }
        public bool DateTimeSettingsToolStripButtonChecked
        {
            get
            {
                return dateTimeSettingsToolStripButton.Checked;
            }
        }
        public bool CompressibilityToolStripButtonChecked
        {
            get
            {
                return compressibilityToolStripButton.Checked;
            }
        }
        public bool CommunicationToolStripButtonChecked
        {
            get
            {
                return communicationToolStripButton.Checked;
            }
        }

        public bool CounterStateToolStripButtonChecked
        {
            get
            {
                return counterStateToolStripButton.Checked;
            }
        }
        public bool ResetOfArchivesToolStripButtonChecked
        {
            get
            {
                return resetOfArchivesToolStripButton.Checked;
            }
        }
        public bool DiagnosticsToolStripButtonChecked
        {
            get
            {
                return diagnosticToolStripButton.Checked;
            }
        }
        public bool SetPointToolStripButtonChecked
        {
            get
            {
                return setPointToolStripButton.Checked;
            }
        }
        public bool SensorsToolStripButtonChecked
        {
            get
            {
                return sensorsToolStripButton.Checked;
            }
        }
        public bool FTP_ToolStripButtonChecked
        {
            get
            {
                return ftpToolStripButton.Checked;
            }
        }

        private void SetFont()
        {
            _font = SystemFonts.IconTitleFont;
            _boldFont = new Font(_font, FontStyle.Bold);
            Font = _boldFont;
        }

        public event EventHandler CompressibilityDeviceSettingsViewClicked;
        public event EventHandler SystemparametersDeviceSettingsViewClicked;
        public event EventHandler CommunicationDeviceSettingsViewClicked;
        public event EventHandler DateTimeSettingsDeviceSettingsViewClicked;
        public event EventHandler PasswordsSettingsDeviceSettingsViewClicked;
        public event EventHandler GasMeterConstantDeviceSettingsViewClicked;
        public event EventHandler DiagnosticsSettingsDeviceSettingsViewClicked;
        public event EventHandler CounterStateDeviceSettingsViewClicked;
        public event EventHandler ResetOfArchivesDeviceSettingsViewClicked;
        public event EventHandler SensorDeviceSettingsViewClicked;
        public event EventHandler FTP_DeviceSettingsViewClicked;

        private void systemParametersToolStripButton_Click(object sender, EventArgs e)
        {
            if (SystemparametersDeviceSettingsViewClicked != null)
                SystemparametersDeviceSettingsViewClicked(this, System.EventArgs.Empty);
        }
        private void dateTimeSettingsToolStripButton_Click(object sender, EventArgs e)
        {
            if (DateTimeSettingsDeviceSettingsViewClicked != null)
                DateTimeSettingsDeviceSettingsViewClicked(this, EventArgs.Empty);
        }
        private void compressibilityToolStripButton_Click(object sender, EventArgs e)
        {
            if (CompressibilityDeviceSettingsViewClicked != null)
                CompressibilityDeviceSettingsViewClicked(this, EventArgs.Empty);
        }
        private void communicationToolStripButton_Click(object sender, EventArgs e)
        {
            if (CommunicationDeviceSettingsViewClicked != null)
                CommunicationDeviceSettingsViewClicked(this, EventArgs.Empty);
        }
        private void passwordsToolStripButton_Click(object sender, EventArgs e)
        {
            if (PasswordsSettingsDeviceSettingsViewClicked != null)
                PasswordsSettingsDeviceSettingsViewClicked(this, EventArgs.Empty);
        }
        private void diagnosticsToolStripButton_Click(object sender, EventArgs e)
        {
            if (DiagnosticsSettingsDeviceSettingsViewClicked != null)
                DiagnosticsSettingsDeviceSettingsViewClicked(this, EventArgs.Empty);
        }
        private void gasMeterConstantToolStripButton_Click(object sender, EventArgs e)
        {
            if (GasMeterConstantDeviceSettingsViewClicked != null)
                GasMeterConstantDeviceSettingsViewClicked(this, EventArgs.Empty);
        }

        private void counterStateToolStripButton_Click(object sender, EventArgs e)
        {
            if (CounterStateDeviceSettingsViewClicked != null)
                CounterStateDeviceSettingsViewClicked(this, EventArgs.Empty);
        }

        private void resetOfArchivesToolStripButton_Click(object sender, EventArgs e)
        {
            if (ResetOfArchivesDeviceSettingsViewClicked != null)
                ResetOfArchivesDeviceSettingsViewClicked(this, EventArgs.Empty);
        }

        private void readParametersFromDeviceButton_Click(object sender, EventArgs e)
        {
            MainForm mainForm = (MainForm)ParentForm;
            if (mainForm != null) mainForm.GetParametersFromDevice(DeviceAction.GetParameters);
        }
        
        private void viewParametersFromFileButton_Click(object sender, EventArgs e)
        {
            MainForm mainFormForm = (MainForm)ParentForm;
            if (mainFormForm != null) mainFormForm.GetParametersFromPar();
        }

        private void sensorsToolStripButton_Click(object sender, EventArgs e)
        {
            if (SensorDeviceSettingsViewClicked != null)
                SensorDeviceSettingsViewClicked(this, EventArgs.Empty);
        }

        private void ftpToolStripButton_Click(object sender, EventArgs e)
        {
            if (FTP_DeviceSettingsViewClicked != null)
                FTP_DeviceSettingsViewClicked(this, EventArgs.Empty);
        }

        

        public void ChangeResourcesDeviceSettingsView()
        {
            dateTimeSettingsToolStripButton.Text =Resources.DateTime;
            systemParametersToolStripButton.Text = Resources.SystemParameters;
            communicationToolStripButton.Text = Resources.Communication;
            compressibilityToolStripButton.Text = Resources.Compressibility;
            gasMeterConstantToolStripButton.Text = Resources.GasMeterParameters;
            counterStateToolStripButton.Text = Resources.counterStateText;
            diagnosticToolStripButton.Text = Resources.diagnosticsText;
            resetOfArchivesToolStripButton.Text = Resources.resetOfArchives;
            readParametersFromDeviceButton.Text = Resources.readParametersFromDeviceText;
            viewParametersFromFileButton.Text = Resources.readParametersFromFileText;
            sensorsToolStripButton.Text = Resources.sensorText;
        }

      
        
    }
}
