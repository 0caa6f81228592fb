namespace Telemetry
{
    partial class GasMeterParameters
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
            this.gasMeterParametersTabControl = new VBCustomTabControl.CustomTabControl();
            this.gasMeterParametersTabPage = new System.Windows.Forms.TabPage();
            this.countersTabControl = new System.Windows.Forms.TabControl();
            this.noCounterLabel = new System.Windows.Forms.Label();
            this.gasMeterParametersTabControl.SuspendLayout();
            this.gasMeterParametersTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gasMeterParametersTabControl
            // 
            this.gasMeterParametersTabControl.Controls.Add(this.gasMeterParametersTabPage);
            this.gasMeterParametersTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gasMeterParametersTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gasMeterParametersTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.gasMeterParametersTabControl.Location = new System.Drawing.Point(0, 47);
            this.gasMeterParametersTabControl.Name = "gasMeterParametersTabControl";
            this.gasMeterParametersTabControl.Padding = new System.Drawing.Point(9, 0);
            this.gasMeterParametersTabControl.SelectedIndex = 0;
            this.gasMeterParametersTabControl.Size = new System.Drawing.Size(1134, 687);
            this.gasMeterParametersTabControl.TabIndex = 18;
            // 
            // gasMeterParametersTabPage
            // 
            this.gasMeterParametersTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.gasMeterParametersTabPage.Controls.Add(this.countersTabControl);
            this.gasMeterParametersTabPage.Controls.Add(this.noCounterLabel);
            this.gasMeterParametersTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.gasMeterParametersTabPage.Location = new System.Drawing.Point(4, 21);
            this.gasMeterParametersTabPage.Name = "gasMeterParametersTabPage";
            this.gasMeterParametersTabPage.Size = new System.Drawing.Size(1126, 662);
            this.gasMeterParametersTabPage.TabIndex = 0;
            this.gasMeterParametersTabPage.Text = "Gas meter parameters";
            // 
            // countersTabControl
            // 
            this.countersTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.countersTabControl.Location = new System.Drawing.Point(0, 0);
            this.countersTabControl.Name = "countersTabControl";
            this.countersTabControl.SelectedIndex = 0;
            this.countersTabControl.Size = new System.Drawing.Size(1126, 662);
            this.countersTabControl.TabIndex = 0;
            this.countersTabControl.Visible = false;
            // 
            // noCounterLabel
            // 
            this.noCounterLabel.AutoSize = true;
            this.noCounterLabel.Location = new System.Drawing.Point(20, 20);
            this.noCounterLabel.Name = "noCounterLabel";
            this.noCounterLabel.TabIndex = 1;
            // 
            // GasMeterParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(142, 167, 48);
            this.Controls.Add(this.gasMeterParametersTabControl);
            this.HeaderStripText = "Advanced  device settings";
            this.Name = "GasMeterParameters";
            this.Size = new System.Drawing.Size(1345, 786);
            this.Load += new System.EventHandler(this.GasMeterParameters_Load);
            this.Controls.SetChildIndex(this.gasMeterParametersTabControl, 0);
            this.gasMeterParametersTabControl.ResumeLayout(false);
            this.gasMeterParametersTabPage.ResumeLayout(false);
            this.gasMeterParametersTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VBCustomTabControl.CustomTabControl gasMeterParametersTabControl;
        private System.Windows.Forms.TabPage gasMeterParametersTabPage;
        private System.Windows.Forms.TabControl countersTabControl;
        private System.Windows.Forms.Label noCounterLabel;
    }
}
