namespace Telemetry
{
    partial class WizardSaveParameter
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
            this.saveParametersTabControl = new VBCustomTabControl.CustomTabControl();
            this.saveParametersTabPage = new System.Windows.Forms.TabPage();
            this.saveParametersButton = new Glass.GlassButton();
            this.saveResultLabel = new System.Windows.Forms.Label();
            this.saveParametersTabControl.SuspendLayout();
            this.saveParametersTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveParametersTabControl
            // 
            this.saveParametersTabControl.Controls.Add(this.saveParametersTabPage);
            this.saveParametersTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveParametersTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.saveParametersTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.saveParametersTabControl.Location = new System.Drawing.Point(0, 47);
            this.saveParametersTabControl.Name = "saveParametersTabControl";
            this.saveParametersTabControl.Padding = new System.Drawing.Point(9, 0);
            this.saveParametersTabControl.SelectedIndex = 0;
            this.saveParametersTabControl.Size = new System.Drawing.Size(1134, 687);
            this.saveParametersTabControl.TabIndex = 18;
            // 
            // saveParametersTabPage
            // 
            this.saveParametersTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.saveParametersTabPage.Controls.Add(this.saveParametersButton);
            this.saveParametersTabPage.Controls.Add(this.saveResultLabel);
            this.saveParametersTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.saveParametersTabPage.Location = new System.Drawing.Point(4, 21);
            this.saveParametersTabPage.Name = "saveParametersTabPage";
            this.saveParametersTabPage.Size = new System.Drawing.Size(1126, 662);
            this.saveParametersTabPage.TabIndex = 0;
            this.saveParametersTabPage.Text = "Save parameters";
            // 
            // saveParametersButton
            // 
            this.saveParametersButton.AutoSize = true;
            this.saveParametersButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.saveParametersButton.ForeColor = System.Drawing.Color.Black;
            this.saveParametersButton.Location = new System.Drawing.Point(20, 20);
            this.saveParametersButton.MinimumSize = new System.Drawing.Size(0, 40);
            this.saveParametersButton.Name = "saveParametersButton";
            this.saveParametersButton.Size = new System.Drawing.Size(200, 40);
            this.saveParametersButton.TabIndex = 0;
            this.saveParametersButton.Text = "Save parameters";
            this.saveParametersButton.Click += new System.EventHandler(this.saveParametersButton_Click);
            // 
            // saveResultLabel
            // 
            this.saveResultLabel.AutoSize = true;
            this.saveResultLabel.Location = new System.Drawing.Point(20, 75);
            this.saveResultLabel.MaximumSize = new System.Drawing.Size(700, 0);
            this.saveResultLabel.Name = "saveResultLabel";
            this.saveResultLabel.TabIndex = 1;
            this.saveResultLabel.Visible = false;
            // 
            // WizardSaveParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(118, 160, 210);
            this.Controls.Add(this.saveParametersTabControl);
            this.HeaderStripText = "Setup wizard";
            this.Name = "WizardSaveParameter";
            this.Size = new System.Drawing.Size(1345, 786);
            this.Load += new System.EventHandler(this.WizardSaveParameter_Load);
            this.VisibleChanged += new System.EventHandler(this.WizardSaveParameter_VisibleChanged);
            this.Controls.SetChildIndex(this.saveParametersTabControl, 0);
            this.saveParametersTabControl.ResumeLayout(false);
            this.saveParametersTabPage.ResumeLayout(false);
            this.saveParametersTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VBCustomTabControl.CustomTabControl saveParametersTabControl;
        private System.Windows.Forms.TabPage saveParametersTabPage;
        private Glass.GlassButton saveParametersButton;
        private System.Windows.Forms.Label saveResultLabel;
    }
}
