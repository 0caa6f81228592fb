namespace Telemetry
{
    partial class ExporterForm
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
            this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.upButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.exportToolStrip = new System.Windows.Forms.ToolStrip();
            this.exportToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToTXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelButton = new System.Windows.Forms.Button();
            this.exportSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.exportToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnsCheckedListBox
            // 
            this.columnsCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.columnsCheckedListBox.CheckOnClick = true;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Location = new System.Drawing.Point(12, 12);
            this.columnsCheckedListBox.Name = "columnsCheckedListBox";
            this.columnsCheckedListBox.Size = new System.Drawing.Size(260, 274);
            this.columnsCheckedListBox.TabIndex = 0;
            // 
            // upButton
            // 
            this.upButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.upButton.Location = new System.Drawing.Point(282, 12);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(90, 26);
            this.upButton.TabIndex = 1;
            this.upButton.Text = "Up";
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // downButton
            // 
            this.downButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.downButton.Location = new System.Drawing.Point(282, 44);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(90, 26);
            this.downButton.TabIndex = 2;
            this.downButton.Text = "Down";
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // exportToolStrip
            // 
            this.exportToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.exportToolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exportToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.exportToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripDropDownButton});
            this.exportToolStrip.Location = new System.Drawing.Point(282, 224);
            this.exportToolStrip.Name = "exportToolStrip";
            this.exportToolStrip.Size = new System.Drawing.Size(90, 25);
            this.exportToolStrip.TabIndex = 3;
            // 
            // exportToolStripDropDownButton
            // 
            this.exportToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.exportToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToExcelToolStripMenuItem,
            this.exportToTXTToolStripMenuItem});
            this.exportToolStripDropDownButton.Name = "exportToolStripDropDownButton";
            this.exportToolStripDropDownButton.Size = new System.Drawing.Size(60, 22);
            this.exportToolStripDropDownButton.Text = "Export";
            // 
            // exportToExcelToolStripMenuItem
            // 
            this.exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
            this.exportToExcelToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.exportToExcelToolStripMenuItem.Text = "Excel";
            this.exportToExcelToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // exportToTXTToolStripMenuItem
            // 
            this.exportToTXTToolStripMenuItem.Name = "exportToTXTToolStripMenuItem";
            this.exportToTXTToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.exportToTXTToolStripMenuItem.Text = "TXT";
            this.exportToTXTToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(282, 260);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 26);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            // 
            // exportSaveFileDialog
            // 
            this.exportSaveFileDialog.OverwritePrompt = true;
            // 
            // ExporterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 298);
            this.Controls.Add(this.columnsCheckedListBox);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.exportToolStrip);
            this.Controls.Add(this.cancelButton);
            this.MinimizeBox = false;
            this.Name = "ExporterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export";
            this.Load += new System.EventHandler(this.ExporterForm_Load);
            this.exportToolStrip.ResumeLayout(false);
            this.exportToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckedListBox columnsCheckedListBox;
        private System.Windows.Forms.Button upButton;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.ToolStrip exportToolStrip;
        private System.Windows.Forms.ToolStripDropDownButton exportToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToTXTToolStripMenuItem;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.SaveFileDialog exportSaveFileDialog;
    }
}
