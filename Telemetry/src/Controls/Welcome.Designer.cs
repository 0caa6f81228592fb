namespace Telemetry
{
    partial class Welcome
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
            this.welcomeTabControl = new VBCustomTabControl.CustomTabControl();
            this.welcomeTabPage = new System.Windows.Forms.TabPage();
            this.welcomeLabel = new System.Windows.Forms.Label();
            this.welcomeTabControl.SuspendLayout();
            this.welcomeTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // welcomeTabControl
            // 
            this.welcomeTabControl.Controls.Add(this.welcomeTabPage);
            this.welcomeTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welcomeTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.welcomeTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.welcomeTabControl.Location = new System.Drawing.Point(0, 0);
            this.welcomeTabControl.Name = "welcomeTabControl";
            this.welcomeTabControl.Padding = new System.Drawing.Point(9, 0);
            this.welcomeTabControl.SelectedIndex = 0;
            this.welcomeTabControl.Size = new System.Drawing.Size(1134, 734);
            this.welcomeTabControl.TabIndex = 0;
            // 
            // welcomeTabPage
            // 
            this.welcomeTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.welcomeTabPage.Controls.Add(this.welcomeLabel);
            this.welcomeTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.welcomeTabPage.Location = new System.Drawing.Point(4, 21);
            this.welcomeTabPage.Name = "welcomeTabPage";
            this.welcomeTabPage.Size = new System.Drawing.Size(1126, 709);
            this.welcomeTabPage.TabIndex = 0;
            this.welcomeTabPage.Text = "Welcome";
            // 
            // welcomeLabel
            // 
            this.welcomeLabel.AutoSize = true;
            this.welcomeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.welcomeLabel.Location = new System.Drawing.Point(20, 20);
            this.welcomeLabel.MaximumSize = new System.Drawing.Size(900, 0);
            this.welcomeLabel.Name = "welcomeLabel";
            this.welcomeLabel.TabIndex = 1;
            // 
            // Welcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.welcomeTabControl);
            this.Name = "Welcome";
            this.Size = new System.Drawing.Size(1134, 734);
            this.Load += new System.EventHandler(this.Welcome_Load);
            this.welcomeTabControl.ResumeLayout(false);
            this.welcomeTabPage.ResumeLayout(false);
            this.welcomeTabPage.PerformLayout();
            this.ResumeLayout(false);
        }

        private VBCustomTabControl.CustomTabControl welcomeTabControl;
        private System.Windows.Forms.TabPage welcomeTabPage;
        private System.Windows.Forms.Label welcomeLabel;
    }
}
