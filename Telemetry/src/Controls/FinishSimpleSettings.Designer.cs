namespace Telemetry
{
    partial class FinishSimpleSettings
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
            this.finishTabControl = new VBCustomTabControl.CustomTabControl();
            this.finishTabPage = new System.Windows.Forms.TabPage();
            this.finishLabel = new System.Windows.Forms.Label();
            this.finishTabControl.SuspendLayout();
            this.finishTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // finishTabControl
            // 
            this.finishTabControl.Controls.Add(this.finishTabPage);
            this.finishTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.finishTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.finishTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.finishTabControl.Location = new System.Drawing.Point(0, 47);
            this.finishTabControl.Name = "finishTabControl";
            this.finishTabControl.Padding = new System.Drawing.Point(9, 0);
            this.finishTabControl.SelectedIndex = 0;
            this.finishTabControl.Size = new System.Drawing.Size(1134, 687);
            this.finishTabControl.TabIndex = 18;
            // 
            // finishTabPage
            // 
            this.finishTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.finishTabPage.Controls.Add(this.finishLabel);
            this.finishTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.finishTabPage.Location = new System.Drawing.Point(4, 21);
            this.finishTabPage.Name = "finishTabPage";
            this.finishTabPage.Size = new System.Drawing.Size(1126, 662);
            this.finishTabPage.TabIndex = 0;
            this.finishTabPage.Text = "Setup wizard";
            // 
            // finishLabel
            // 
            this.finishLabel.AutoSize = true;
            this.finishLabel.Location = new System.Drawing.Point(20, 20);
            this.finishLabel.MaximumSize = new System.Drawing.Size(700, 0);
            this.finishLabel.Name = "finishLabel";
            this.finishLabel.TabIndex = 0;
            // 
            // FinishSimpleSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(118, 160, 210);
            this.Controls.Add(this.finishTabControl);
            this.HeaderStripText = "Setup wizard";
            this.Name = "FinishSimpleSettings";
            this.Size = new System.Drawing.Size(1345, 786);
            this.Load += new System.EventHandler(this.FinishSimpleSettings_Load);
            this.Controls.SetChildIndex(this.finishTabControl, 0);
            this.finishTabControl.ResumeLayout(false);
            this.finishTabPage.ResumeLayout(false);
            this.finishTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VBCustomTabControl.CustomTabControl finishTabControl;
        private System.Windows.Forms.TabPage finishTabPage;
        private System.Windows.Forms.Label finishLabel;
    }
}
