namespace Telemetry
{
    partial class ResetOfArchives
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
            this.resetOfArchivesTabControl = new VBCustomTabControl.CustomTabControl();
            this.resetOfArchivesTabPage = new System.Windows.Forms.TabPage();
            this.resetOfArchivesGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.resetArchivesButton = new Glass.GlassButton();
            this.resetOfArchivesTabControl.SuspendLayout();
            this.resetOfArchivesTabPage.SuspendLayout();
            this.resetOfArchivesGroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // resetOfArchivesTabControl
            // 
            this.resetOfArchivesTabControl.Controls.Add(this.resetOfArchivesTabPage);
            this.resetOfArchivesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resetOfArchivesTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.resetOfArchivesTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.resetOfArchivesTabControl.Location = new System.Drawing.Point(0, 47);
            this.resetOfArchivesTabControl.Name = "resetOfArchivesTabControl";
            this.resetOfArchivesTabControl.Padding = new System.Drawing.Point(9, 0);
            this.resetOfArchivesTabControl.SelectedIndex = 0;
            this.resetOfArchivesTabControl.Size = new System.Drawing.Size(1134, 687);
            this.resetOfArchivesTabControl.TabIndex = 18;
            this.resetOfArchivesTabControl.Tag = "8";
            // 
            // resetOfArchivesTabPage
            // 
            this.resetOfArchivesTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.resetOfArchivesTabPage.Controls.Add(this.resetOfArchivesGroupBox);
            this.resetOfArchivesTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.resetOfArchivesTabPage.Location = new System.Drawing.Point(4, 21);
            this.resetOfArchivesTabPage.Name = "resetOfArchivesTabPage";
            this.resetOfArchivesTabPage.Size = new System.Drawing.Size(1126, 662);
            this.resetOfArchivesTabPage.TabIndex = 4;
            this.resetOfArchivesTabPage.Tag = "7";
            this.resetOfArchivesTabPage.Text = "Reset of archives";
            // 
            // resetOfArchivesGroupBox
            // 
            this.resetOfArchivesGroupBox.Controls.Add(this.tableLayoutPanel3);
            this.resetOfArchivesGroupBox.Location = new System.Drawing.Point(16, 15);
            this.resetOfArchivesGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.resetOfArchivesGroupBox.Name = "resetOfArchivesGroupBox";
            this.resetOfArchivesGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.resetOfArchivesGroupBox.Size = new System.Drawing.Size(238, 86);
            this.resetOfArchivesGroupBox.TabIndex = 8;
            this.resetOfArchivesGroupBox.TabStop = false;
            this.resetOfArchivesGroupBox.Text = "Reset archives ";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.resetArchivesButton, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 19);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(234, 65);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // resetArchivesButton
            // 
            this.resetArchivesButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.resetArchivesButton.AutoSize = true;
            this.resetArchivesButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.resetArchivesButton.ForeColor = System.Drawing.Color.Black;
            this.resetArchivesButton.Location = new System.Drawing.Point(54, 12);
            this.resetArchivesButton.Margin = new System.Windows.Forms.Padding(2);
            this.resetArchivesButton.Name = "resetArchivesButton";
            this.resetArchivesButton.Size = new System.Drawing.Size(126, 40);
            this.resetArchivesButton.TabIndex = 1;
            this.resetArchivesButton.Text = "Reset archives";
            this.resetArchivesButton.Click += new System.EventHandler(this.resetArchivesButton_Click);
            // 
            // ResetOfArchives
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(142, 167, 48);
            this.Controls.Add(this.resetOfArchivesTabControl);
            this.HeaderStripText = "Advanced  device settings";
            this.Name = "ResetOfArchives";
            this.Size = new System.Drawing.Size(1345, 786);
            this.Tag = "";
            this.Load += new System.EventHandler(this.ResetOfArchives_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ResetOfArchives_Paint);
            this.Controls.SetChildIndex(this.resetOfArchivesTabControl, 0);
            this.resetOfArchivesTabControl.ResumeLayout(false);
            this.resetOfArchivesTabPage.ResumeLayout(false);
            this.resetOfArchivesGroupBox.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VBCustomTabControl.CustomTabControl resetOfArchivesTabControl;
        private System.Windows.Forms.TabPage resetOfArchivesTabPage;
        private System.Windows.Forms.GroupBox resetOfArchivesGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Glass.GlassButton resetArchivesButton;
    }
}
