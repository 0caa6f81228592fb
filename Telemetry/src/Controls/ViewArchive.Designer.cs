namespace Telemetry
{
    partial class ViewArchive
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.headerStrip1 = new Telemetry.HeaderStrip();
            this.stationIdentificationToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.stationIdentificationValueToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.deviceSerialNoToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.deviceSerialNoValueToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.viewArchiveTabControl = new VBCustomTabControl.CustomTabControl();
            this.viewArchiveTabPage = new System.Windows.Forms.TabPage();
            this.archiveSplitContainer = new System.Windows.Forms.SplitContainer();
            this.archiveDataGridView = new System.Windows.Forms.DataGridView();
            this.emptyLabel = new System.Windows.Forms.Label();
            this.detailDataGridView = new System.Windows.Forms.DataGridView();
            this.buttonsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.openNewFileButton = new Glass.GlassButton();
            this.exportButton = new Glass.GlassButton();
            this.recordCountLabel = new System.Windows.Forms.Label();
            this.exportResultLinkLabel = new System.Windows.Forms.LinkLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.headerStrip1.SuspendLayout();
            this.viewArchiveTabControl.SuspendLayout();
            this.viewArchiveTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.archiveSplitContainer)).BeginInit();
            this.archiveSplitContainer.Panel1.SuspendLayout();
            this.archiveSplitContainer.Panel2.SuspendLayout();
            this.archiveSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.archiveDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailDataGridView)).BeginInit();
            this.buttonsFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerStrip1
            // 
            this.headerStrip1.AutoSize = false;
            this.headerStrip1.HeaderStyle = Telemetry.AreaHeaderStyle.Small;
            this.headerStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stationIdentificationToolStripLabel,
            this.stationIdentificationValueToolStripLabel,
            this.deviceSerialNoToolStripLabel,
            this.deviceSerialNoValueToolStripLabel});
            this.headerStrip1.Location = new System.Drawing.Point(0, 0);
            this.headerStrip1.Name = "headerStrip1";
            this.headerStrip1.Size = new System.Drawing.Size(1134, 22);
            this.headerStrip1.StartHeaderColor = System.Drawing.Color.FromArgb(173, 89, 128);
            this.headerStrip1.EndHeaderColor = System.Drawing.Color.FromArgb(193, 154, 172);
            this.headerStrip1.TabIndex = 0;
            this.headerStrip1.Visible = false;
            // 
            // stationIdentificationToolStripLabel
            // 
            this.stationIdentificationToolStripLabel.Name = "stationIdentificationToolStripLabel";
            this.stationIdentificationToolStripLabel.Text = "Station:";
            // 
            // stationIdentificationValueToolStripLabel
            // 
            this.stationIdentificationValueToolStripLabel.Name = "stationIdentificationValueToolStripLabel";
            // 
            // deviceSerialNoToolStripLabel
            // 
            this.deviceSerialNoToolStripLabel.Name = "deviceSerialNoToolStripLabel";
            this.deviceSerialNoToolStripLabel.Text = "Serial No.:";
            // 
            // deviceSerialNoValueToolStripLabel
            // 
            this.deviceSerialNoValueToolStripLabel.Name = "deviceSerialNoValueToolStripLabel";
            // 
            // viewArchiveTabControl
            // 
            this.viewArchiveTabControl.Controls.Add(this.viewArchiveTabPage);
            this.viewArchiveTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewArchiveTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.viewArchiveTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.viewArchiveTabControl.Location = new System.Drawing.Point(0, 22);
            this.viewArchiveTabControl.Name = "viewArchiveTabControl";
            this.viewArchiveTabControl.Padding = new System.Drawing.Point(9, 0);
            this.viewArchiveTabControl.SelectedIndex = 0;
            this.viewArchiveTabControl.Size = new System.Drawing.Size(1134, 712);
            this.viewArchiveTabControl.TabIndex = 1;
            // 
            // viewArchiveTabPage
            // 
            this.viewArchiveTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.viewArchiveTabPage.Controls.Add(this.archiveSplitContainer);
            this.viewArchiveTabPage.Controls.Add(this.buttonsFlowLayoutPanel);
            this.viewArchiveTabPage.Location = new System.Drawing.Point(4, 21);
            this.viewArchiveTabPage.Name = "viewArchiveTabPage";
            this.viewArchiveTabPage.Size = new System.Drawing.Size(1126, 687);
            this.viewArchiveTabPage.TabIndex = 0;
            this.viewArchiveTabPage.Text = "Archive";
            // 
            // archiveSplitContainer
            // 
            this.archiveSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveSplitContainer.Location = new System.Drawing.Point(0, 44);
            this.archiveSplitContainer.Name = "archiveSplitContainer";
            this.archiveSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // archiveSplitContainer.Panel1
            // 
            this.archiveSplitContainer.Panel1.Controls.Add(this.archiveDataGridView);
            this.archiveSplitContainer.Panel1.Controls.Add(this.emptyLabel);
            // 
            // archiveSplitContainer.Panel2
            // 
            this.archiveSplitContainer.Panel2.Controls.Add(this.detailDataGridView);
            this.archiveSplitContainer.Panel2Collapsed = true;
            this.archiveSplitContainer.Size = new System.Drawing.Size(1126, 643);
            this.archiveSplitContainer.SplitterDistance = 480;
            this.archiveSplitContainer.TabIndex = 1;
            // 
            // archiveDataGridView
            // 
            this.archiveDataGridView.AllowUserToAddRows = false;
            this.archiveDataGridView.AllowUserToDeleteRows = false;
            this.archiveDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.archiveDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.archiveDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveDataGridView.Location = new System.Drawing.Point(0, 0);
            this.archiveDataGridView.Name = "archiveDataGridView";
            this.archiveDataGridView.ReadOnly = true;
            this.archiveDataGridView.Size = new System.Drawing.Size(1126, 643);
            this.archiveDataGridView.TabIndex = 0;
            this.archiveDataGridView.Visible = false;
            // 
            // emptyLabel
            // 
            this.emptyLabel.AutoSize = true;
            this.emptyLabel.Location = new System.Drawing.Point(12, 12);
            this.emptyLabel.Name = "emptyLabel";
            this.emptyLabel.TabIndex = 1;
            this.emptyLabel.Visible = false;
            // 
            // detailDataGridView
            // 
            this.detailDataGridView.AllowUserToAddRows = false;
            this.detailDataGridView.AllowUserToDeleteRows = false;
            this.detailDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.detailDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.detailDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailDataGridView.Location = new System.Drawing.Point(0, 0);
            this.detailDataGridView.Name = "detailDataGridView";
            this.detailDataGridView.ReadOnly = true;
            this.detailDataGridView.TabIndex = 0;
            // 
            // buttonsFlowLayoutPanel
            // 
            this.buttonsFlowLayoutPanel.Controls.Add(this.openNewFileButton);
            this.buttonsFlowLayoutPanel.Controls.Add(this.exportButton);
            this.buttonsFlowLayoutPanel.Controls.Add(this.recordCountLabel);
            this.buttonsFlowLayoutPanel.Controls.Add(this.exportResultLinkLabel);
            this.buttonsFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonsFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonsFlowLayoutPanel.Name = "buttonsFlowLayoutPanel";
            this.buttonsFlowLayoutPanel.Size = new System.Drawing.Size(1126, 44);
            this.buttonsFlowLayoutPanel.TabIndex = 0;
            this.buttonsFlowLayoutPanel.WrapContents = false;
            // 
            // openNewFileButton
            // 
            this.openNewFileButton.AutoSize = true;
            this.openNewFileButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.openNewFileButton.ForeColor = System.Drawing.Color.Black;
            this.openNewFileButton.MinimumSize = new System.Drawing.Size(0, 35);
            this.openNewFileButton.Name = "openNewFileButton";
            this.openNewFileButton.Size = new System.Drawing.Size(150, 35);
            this.openNewFileButton.TabIndex = 0;
            this.openNewFileButton.Text = "Open new file";
            this.openNewFileButton.Click += new System.EventHandler(this.viewArchiveOpenNewFileButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.AutoSize = true;
            this.exportButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.exportButton.ForeColor = System.Drawing.Color.Black;
            this.exportButton.MinimumSize = new System.Drawing.Size(0, 35);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(150, 35);
            this.exportButton.TabIndex = 1;
            this.exportButton.Text = "Export";
            this.exportButton.Visible = false;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // recordCountLabel
            // 
            this.recordCountLabel.AutoSize = true;
            this.recordCountLabel.Margin = new System.Windows.Forms.Padding(12, 12, 3, 0);
            this.recordCountLabel.Name = "recordCountLabel";
            this.recordCountLabel.TabIndex = 2;
            // 
            // exportResultLinkLabel
            // 
            this.exportResultLinkLabel.AutoSize = true;
            this.exportResultLinkLabel.Margin = new System.Windows.Forms.Padding(12, 12, 3, 0);
            this.exportResultLinkLabel.Name = "exportResultLinkLabel";
            this.exportResultLinkLabel.TabIndex = 3;
            this.exportResultLinkLabel.Visible = false;
            this.exportResultLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.exportResultLinkLabel_LinkClicked);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Archive files (*.dt_all;*.sdf)|*.dt_all;*.sdf|All files (*.*)|*.*";
            // 
            // ViewArchive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(173, 89, 128);
            this.Controls.Add(this.viewArchiveTabControl);
            this.Controls.Add(this.headerStrip1);
            this.Name = "ViewArchive";
            this.Size = new System.Drawing.Size(1134, 734);
            this.Load += new System.EventHandler(this.ViewArchive_Load);
            this.headerStrip1.ResumeLayout(false);
            this.headerStrip1.PerformLayout();
            this.viewArchiveTabControl.ResumeLayout(false);
            this.viewArchiveTabPage.ResumeLayout(false);
            this.archiveSplitContainer.Panel1.ResumeLayout(false);
            this.archiveSplitContainer.Panel1.PerformLayout();
            this.archiveSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.archiveSplitContainer)).EndInit();
            this.archiveSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.archiveDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailDataGridView)).EndInit();
            this.buttonsFlowLayoutPanel.ResumeLayout(false);
            this.buttonsFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private Telemetry.HeaderStrip headerStrip1;
        private System.Windows.Forms.ToolStripLabel stationIdentificationToolStripLabel;
        private System.Windows.Forms.ToolStripLabel stationIdentificationValueToolStripLabel;
        private System.Windows.Forms.ToolStripLabel deviceSerialNoToolStripLabel;
        private System.Windows.Forms.ToolStripLabel deviceSerialNoValueToolStripLabel;
        private VBCustomTabControl.CustomTabControl viewArchiveTabControl;
        private System.Windows.Forms.TabPage viewArchiveTabPage;
        private System.Windows.Forms.SplitContainer archiveSplitContainer;
        private System.Windows.Forms.DataGridView archiveDataGridView;
        private System.Windows.Forms.Label emptyLabel;
        private System.Windows.Forms.DataGridView detailDataGridView;
        private System.Windows.Forms.FlowLayoutPanel buttonsFlowLayoutPanel;
        private Glass.GlassButton openNewFileButton;
        private Glass.GlassButton exportButton;
        private System.Windows.Forms.Label recordCountLabel;
        private System.Windows.Forms.LinkLabel exportResultLinkLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
