namespace Telemetry {
    partial class ReadFromDeviceView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.stackStrip = new StackStripView();
            this.deviceActualValuesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deviceAllArchivesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.allToDTFileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dataArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dailyArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.monthlyArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.billingArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.extremeArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.binaryArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.gasCompositionArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.setupArchiveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fastArchive_1_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fastArchive_2_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.diagnosticToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.stackStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.stackStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(281, 617);
            this.panel1.TabIndex = 4;
            // 
            // stackStrip
            // 
            this.stackStrip.AutoSize = false;
            this.stackStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.stackStrip.CanOverflow = false;
            this.stackStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.stackStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.stackStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceActualValuesToolStripButton,
            this.deviceAllArchivesToolStripButton,
            this.allToDTFileToolStripButton,
            this.dataArchiveToolStripButton,
            this.dailyArchiveToolStripButton,
            this.monthlyArchiveToolStripButton,
            this.billingArchiveToolStripButton,
            this.extremeArchiveToolStripButton,
            this.binaryArchiveToolStripButton,
            this.statusArchiveToolStripButton,
            this.gasCompositionArchiveToolStripButton,
            this.setupArchiveToolStripButton,
            this.fastArchive_1_ToolStripButton,
            this.fastArchive_2_ToolStripButton,
            this.diagnosticToolStripButton});
            this.stackStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.stackStrip.Location = new System.Drawing.Point(0, 0);
            this.stackStrip.Name = "stackStrip";
            this.stackStrip.Padding = new System.Windows.Forms.Padding(0);
            this.stackStrip.Size = new System.Drawing.Size(281, 617);
            this.stackStrip.TabIndex = 3;
            this.stackStrip.Tag = "Read";
            this.stackStrip.Text = "stackStrip1";
            // 
            // deviceActualValuesToolStripButton
            // 
            this.deviceActualValuesToolStripButton.AutoToolTip = false;
            this.deviceActualValuesToolStripButton.Checked = true;
            this.deviceActualValuesToolStripButton.CheckOnClick = true;
            this.deviceActualValuesToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.deviceActualValuesToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.deviceActualValuesToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deviceActualValuesToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deviceActualValuesToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.deviceActualValuesToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.deviceActualValuesToolStripButton.Name = "deviceActualValuesToolStripButton";
            this.deviceActualValuesToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.deviceActualValuesToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.deviceActualValuesToolStripButton.Tag = "";
            this.deviceActualValuesToolStripButton.Text = "Actual values";
            this.deviceActualValuesToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.deviceActualValuesToolStripButton.Click += new System.EventHandler(this.deviceActualValuesToolStripButton_Click);
            // 
            // deviceAllArchivesToolStripButton
            // 
            this.deviceAllArchivesToolStripButton.AutoToolTip = false;
            this.deviceAllArchivesToolStripButton.CheckOnClick = true;
            this.deviceAllArchivesToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.deviceAllArchivesToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deviceAllArchivesToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deviceAllArchivesToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.deviceAllArchivesToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.deviceAllArchivesToolStripButton.Name = "deviceAllArchivesToolStripButton";
            this.deviceAllArchivesToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.deviceAllArchivesToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.deviceAllArchivesToolStripButton.Tag = "";
            this.deviceAllArchivesToolStripButton.Text = "All device archives ";
            this.deviceAllArchivesToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.deviceAllArchivesToolStripButton.Click += new System.EventHandler(this.deviceAllArchivesToolStripButton_Click);
            // 
            // allToDTFileToolStripButton
            // 
            this.allToDTFileToolStripButton.AutoToolTip = false;
            this.allToDTFileToolStripButton.CheckOnClick = true;
            this.allToDTFileToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.allToDTFileToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.allToDTFileToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.allToDTFileToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.allToDTFileToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.allToDTFileToolStripButton.Name = "allToDTFileToolStripButton";
            this.allToDTFileToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.allToDTFileToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.allToDTFileToolStripButton.Tag = "";
            this.allToDTFileToolStripButton.Text = "All data to *.dt_all file";
            this.allToDTFileToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.allToDTFileToolStripButton.Click += new System.EventHandler(this.AllToDTFileToolStripButton_Click);
            // 
            // dataArchiveToolStripButton
            // 
            this.dataArchiveToolStripButton.AutoToolTip = false;
            this.dataArchiveToolStripButton.CheckOnClick = true;
            this.dataArchiveToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.dataArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dataArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dataArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dataArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.dataArchiveToolStripButton.Name = "dataArchiveToolStripButton";
            this.dataArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.dataArchiveToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.dataArchiveToolStripButton.Tag = "";
            this.dataArchiveToolStripButton.Text = "Data archive";
            this.dataArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dataArchiveToolStripButton.Click += new System.EventHandler(this.dataArchiveToolStripButton_Click);
            // 
            // dailyArchiveToolStripButton
            // 
            this.dailyArchiveToolStripButton.AutoToolTip = false;
            this.dailyArchiveToolStripButton.CheckOnClick = true;
            this.dailyArchiveToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.dailyArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dailyArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dailyArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dailyArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.dailyArchiveToolStripButton.Name = "dailyArchiveToolStripButton";
            this.dailyArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.dailyArchiveToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.dailyArchiveToolStripButton.Tag = "";
            this.dailyArchiveToolStripButton.Text = "Daily archive";
            this.dailyArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dailyArchiveToolStripButton.Click += new System.EventHandler(this.dailyArchiveToolStripButton_Click);
            // 
            // monthlyArchiveToolStripButton
            // 
            this.monthlyArchiveToolStripButton.AutoToolTip = false;
            this.monthlyArchiveToolStripButton.CheckOnClick = true;
            this.monthlyArchiveToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.monthlyArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.monthlyArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.monthlyArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.monthlyArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.monthlyArchiveToolStripButton.Name = "monthlyArchiveToolStripButton";
            this.monthlyArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.monthlyArchiveToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.monthlyArchiveToolStripButton.Tag = "";
            this.monthlyArchiveToolStripButton.Text = "Monthly archive";
            this.monthlyArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.monthlyArchiveToolStripButton.Click += new System.EventHandler(this.monthlyArchiveToolStripButton_Click);
            // 
            // billingArchiveToolStripButton
            // 
            this.billingArchiveToolStripButton.AutoToolTip = false;
            this.billingArchiveToolStripButton.CheckOnClick = true;
            this.billingArchiveToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.billingArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.billingArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.billingArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.billingArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.billingArchiveToolStripButton.Name = "billingArchiveToolStripButton";
            this.billingArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.billingArchiveToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.billingArchiveToolStripButton.Tag = "";
            this.billingArchiveToolStripButton.Text = "Billing archive";
            this.billingArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.billingArchiveToolStripButton.Click += new System.EventHandler(this.billingArchiveToolStripButton_Click);
            // 
            // extremeArchiveToolStripButton
            // 
            this.extremeArchiveToolStripButton.AutoToolTip = false;
            this.extremeArchiveToolStripButton.CheckOnClick = true;
            this.extremeArchiveToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.extremeArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.extremeArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.extremeArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.extremeArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.extremeArchiveToolStripButton.Name = "extremeArchiveToolStripButton";
            this.extremeArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.extremeArchiveToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.extremeArchiveToolStripButton.Tag = "";
            this.extremeArchiveToolStripButton.Text = "Extreme archive";
            this.extremeArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.extremeArchiveToolStripButton.Click += new System.EventHandler(this.extremeArchiveToolStripButton_Click);
            // 
            // binaryArchiveToolStripButton
            // 
            this.binaryArchiveToolStripButton.AutoToolTip = false;
            this.binaryArchiveToolStripButton.CheckOnClick = true;
            this.binaryArchiveToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.binaryArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.binaryArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.binaryArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.binaryArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.binaryArchiveToolStripButton.Name = "binaryArchiveToolStripButton";
            this.binaryArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.binaryArchiveToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.binaryArchiveToolStripButton.Tag = "";
            this.binaryArchiveToolStripButton.Text = "Binary archive";
            this.binaryArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.binaryArchiveToolStripButton.Click += new System.EventHandler(this.binaryArchiveToolStripButton_Click);
            // 
            // statusArchiveToolStripButton
            // 
            this.statusArchiveToolStripButton.AutoToolTip = false;
            this.statusArchiveToolStripButton.CheckOnClick = true;
            this.statusArchiveToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.statusArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.statusArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.statusArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.statusArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.statusArchiveToolStripButton.Name = "statusArchiveToolStripButton";
            this.statusArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.statusArchiveToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.statusArchiveToolStripButton.Text = "Status archive";
            this.statusArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.statusArchiveToolStripButton.Click += new System.EventHandler(this.statusArchiveToolStripButton_Click);
            // 
            // gasCompositionArchiveToolStripButton
            // 
            this.gasCompositionArchiveToolStripButton.AutoToolTip = false;
            this.gasCompositionArchiveToolStripButton.CheckOnClick = true;
            this.gasCompositionArchiveToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.gasCompositionArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gasCompositionArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.gasCompositionArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.gasCompositionArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.gasCompositionArchiveToolStripButton.Name = "gasCompositionArchiveToolStripButton";
            this.gasCompositionArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.gasCompositionArchiveToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.gasCompositionArchiveToolStripButton.Text = "Gas composition archive";
            this.gasCompositionArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gasCompositionArchiveToolStripButton.Click += new System.EventHandler(this.gasCompositionArchiveToolStripButton_Click);
            // 
            // setupArchiveToolStripButton
            // 
            this.setupArchiveToolStripButton.AutoToolTip = false;
            this.setupArchiveToolStripButton.CheckOnClick = true;
            this.setupArchiveToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.setupArchiveToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.setupArchiveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.setupArchiveToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.setupArchiveToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.setupArchiveToolStripButton.Name = "setupArchiveToolStripButton";
            this.setupArchiveToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.setupArchiveToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.setupArchiveToolStripButton.Tag = "";
            this.setupArchiveToolStripButton.Text = "Setup archive";
            this.setupArchiveToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.setupArchiveToolStripButton.Click += new System.EventHandler(this.setupArchiveToolStripButton_Click);
            // 
            // fastArchive_1_ToolStripButton
            // 
            this.fastArchive_1_ToolStripButton.AutoToolTip = false;
            this.fastArchive_1_ToolStripButton.CheckOnClick = true;
            this.fastArchive_1_ToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.fastArchive_1_ToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fastArchive_1_ToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fastArchive_1_ToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.fastArchive_1_ToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.fastArchive_1_ToolStripButton.Name = "fastArchive_1_ToolStripButton";
            this.fastArchive_1_ToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.fastArchive_1_ToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.fastArchive_1_ToolStripButton.Text = "Fast archive 1";
            this.fastArchive_1_ToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fastArchive_1_ToolStripButton.Click += new System.EventHandler(this.fastArchive_1_ToolStripButton_Click);
            // 
            // fastArchive_2_ToolStripButton
            // 
            this.fastArchive_2_ToolStripButton.AutoToolTip = false;
            this.fastArchive_2_ToolStripButton.CheckOnClick = true;
            this.fastArchive_2_ToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.fastArchive_2_ToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fastArchive_2_ToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fastArchive_2_ToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.fastArchive_2_ToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.fastArchive_2_ToolStripButton.Name = "fastArchive_2_ToolStripButton";
            this.fastArchive_2_ToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.fastArchive_2_ToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.fastArchive_2_ToolStripButton.Text = "Fast archive 2";
            this.fastArchive_2_ToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fastArchive_2_ToolStripButton.Click += new System.EventHandler(this.fastArchive_2_ToolStripButton_Click);
            // 
            // diagnosticToolStripButton
            // 
            this.diagnosticToolStripButton.AutoToolTip = false;
            this.diagnosticToolStripButton.CheckOnClick = true;
            this.diagnosticToolStripButton.Image = global::Telemetry.Properties.Resources.bullet_yellow;
            this.diagnosticToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.diagnosticToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.diagnosticToolStripButton.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.diagnosticToolStripButton.Name = "diagnosticToolStripButton";
            this.diagnosticToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.diagnosticToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.diagnosticToolStripButton.Text = "Diagnostic";
            this.diagnosticToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.diagnosticToolStripButton.Visible = false;
            this.diagnosticToolStripButton.Click += new System.EventHandler(this.diagnosticToolStripButton_Click);
            // 
            // ReadFromDeviceView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Controls.Add(this.panel1);
            this.Name = "ReadFromDeviceView";
            this.Size = new System.Drawing.Size(281, 617);
            this.Load += new System.EventHandler(this.ReadFromDeviceView_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReadFromFileView_Paint);
            this.panel1.ResumeLayout(false);
            this.stackStrip.ResumeLayout(false);
            this.stackStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Telemetry.StackStripView stackStrip;
        private  System.Windows.Forms.ToolStripButton deviceActualValuesToolStripButton;       
        private System.Windows.Forms.ToolStripButton deviceAllArchivesToolStripButton;
        private System.Windows.Forms.ToolStripButton dataArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton dailyArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton billingArchiveToolStripButton;               
        private System.Windows.Forms.ToolStripButton extremeArchiveToolStripButton;              
        private System.Windows.Forms.ToolStripButton setupArchiveToolStripButton;           
        private System.Windows.Forms.ToolStripButton statusArchiveToolStripButton; 
        private System.Windows.Forms.ToolStripButton gasCompositionArchiveToolStripButton;    
        private System.Windows.Forms.ToolStripButton binaryArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton monthlyArchiveToolStripButton;
        private System.Windows.Forms.ToolStripButton fastArchive_1_ToolStripButton;
        private System.Windows.Forms.ToolStripButton fastArchive_2_ToolStripButton;
        private System.Windows.Forms.ToolStripButton allToDTFileToolStripButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton diagnosticToolStripButton;
        private System.Drawing.Font _boldFont;
        private System.Drawing.Font _font;

    }
}
