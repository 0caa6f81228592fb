namespace Telemetry
{
    partial class StartSimpleSetting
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
            this.startTabControl = new VBCustomTabControl.CustomTabControl();
            this.startTabPage = new System.Windows.Forms.TabPage();
            this.descriptionFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.descriptionMessage1Label = new System.Windows.Forms.Label();
            this.descriptionMessage2Label = new System.Windows.Forms.Label();
            this.descriptionMessage3Label = new System.Windows.Forms.Label();
            this.startTabControl.SuspendLayout();
            this.startTabPage.SuspendLayout();
            this.descriptionFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // startTabControl
            // 
            this.startTabControl.Controls.Add(this.startTabPage);
            this.startTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.startTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.startTabControl.Location = new System.Drawing.Point(0, 47);
            this.startTabControl.Name = "startTabControl";
            this.startTabControl.Padding = new System.Drawing.Point(9, 0);
            this.startTabControl.SelectedIndex = 0;
            this.startTabControl.Size = new System.Drawing.Size(1134, 687);
            this.startTabControl.TabIndex = 18;
            // 
            // startTabPage
            // 
            this.startTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.startTabPage.Controls.Add(this.descriptionFlowLayoutPanel);
            this.startTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.startTabPage.Location = new System.Drawing.Point(4, 21);
            this.startTabPage.Name = "startTabPage";
            this.startTabPage.Size = new System.Drawing.Size(1126, 662);
            this.startTabPage.TabIndex = 0;
            this.startTabPage.Text = "Setup wizard";
            // 
            // descriptionFlowLayoutPanel
            // 
            this.descriptionFlowLayoutPanel.Controls.Add(this.descriptionMessage1Label);
            this.descriptionFlowLayoutPanel.Controls.Add(this.descriptionMessage2Label);
            this.descriptionFlowLayoutPanel.Controls.Add(this.descriptionMessage3Label);
            this.descriptionFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.descriptionFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.descriptionFlowLayoutPanel.Name = "descriptionFlowLayoutPanel";
            this.descriptionFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(16);
            this.descriptionFlowLayoutPanel.TabIndex = 0;
            this.descriptionFlowLayoutPanel.WrapContents = false;
            // 
            // descriptionMessage1Label
            // 
            this.descriptionMessage1Label.AutoSize = true;
            this.descriptionMessage1Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.descriptionMessage1Label.MaximumSize = new System.Drawing.Size(700, 0);
            this.descriptionMessage1Label.Name = "descriptionMessage1Label";
            this.descriptionMessage1Label.TabIndex = 0;
            // 
            // descriptionMessage2Label
            // 
            this.descriptionMessage2Label.AutoSize = true;
            this.descriptionMessage2Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.descriptionMessage2Label.MaximumSize = new System.Drawing.Size(700, 0);
            this.descriptionMessage2Label.Name = "descriptionMessage2Label";
            this.descriptionMessage2Label.TabIndex = 1;
            // 
            // descriptionMessage3Label
            // 
            this.descriptionMessage3Label.AutoSize = true;
            this.descriptionMessage3Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.descriptionMessage3Label.MaximumSize = new System.Drawing.Size(700, 0);
            this.descriptionMessage3Label.Name = "descriptionMessage3Label";
            this.descriptionMessage3Label.TabIndex = 2;
            // 
            // StartSimpleSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(118, 160, 210);
            this.Controls.Add(this.startTabControl);
            this.HeaderStripText = "Setup wizard";
            this.Name = "StartSimpleSetting";
            this.Size = new System.Drawing.Size(1345, 786);
            this.Load += new System.EventHandler(this.StartSimpleSetting_Load);
            this.Controls.SetChildIndex(this.startTabControl, 0);
            this.startTabControl.ResumeLayout(false);
            this.startTabPage.ResumeLayout(false);
            this.descriptionFlowLayoutPanel.ResumeLayout(false);
            this.descriptionFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VBCustomTabControl.CustomTabControl startTabControl;
        private System.Windows.Forms.TabPage startTabPage;
        private System.Windows.Forms.FlowLayoutPanel descriptionFlowLayoutPanel;
        private System.Windows.Forms.Label descriptionMessage1Label;
        private System.Windows.Forms.Label descriptionMessage2Label;
        private System.Windows.Forms.Label descriptionMessage3Label;
    }
}
