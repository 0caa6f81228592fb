namespace Telemetry
{
    partial class AllArchives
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
            this.allArchivesTabControl = new VBCustomTabControl.CustomTabControl();
            this.allArchivesTabPage = new System.Windows.Forms.TabPage();
            this.readAllArchivesButton = new Glass.GlassButton();
            this.resultOfReadingLabel = new System.Windows.Forms.Label();
            this.allArchivesTabControl.SuspendLayout();
            this.allArchivesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // allArchivesTabControl
            // 
            this.allArchivesTabControl.Controls.Add(this.allArchivesTabPage);
            this.allArchivesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allArchivesTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.allArchivesTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.allArchivesTabControl.Location = new System.Drawing.Point(0, 0);
            this.allArchivesTabControl.Name = "allArchivesTabControl";
            this.allArchivesTabControl.Padding = new System.Drawing.Point(9, 0);
            this.allArchivesTabControl.SelectedIndex = 0;
            this.allArchivesTabControl.Size = new System.Drawing.Size(1134, 734);
            this.allArchivesTabControl.TabIndex = 0;
            // 
            // allArchivesTabPage
            // 
            this.allArchivesTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.allArchivesTabPage.Controls.Add(this.readAllArchivesButton);
            this.allArchivesTabPage.Controls.Add(this.resultOfReadingLabel);
            this.allArchivesTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.allArchivesTabPage.Location = new System.Drawing.Point(4, 21);
            this.allArchivesTabPage.Name = "allArchivesTabPage";
            this.allArchivesTabPage.Size = new System.Drawing.Size(1126, 709);
            this.allArchivesTabPage.TabIndex = 0;
            this.allArchivesTabPage.Text = "All archives";
            // 
            // readAllArchivesButton
            // 
            this.readAllArchivesButton.AutoSize = true;
            this.readAllArchivesButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.readAllArchivesButton.ForeColor = System.Drawing.Color.Black;
            this.readAllArchivesButton.Location = new System.Drawing.Point(20, 20);
            this.readAllArchivesButton.MinimumSize = new System.Drawing.Size(0, 40);
            this.readAllArchivesButton.Name = "readAllArchivesButton";
            this.readAllArchivesButton.Size = new System.Drawing.Size(220, 40);
            this.readAllArchivesButton.TabIndex = 0;
            this.readAllArchivesButton.Text = "Read";
            this.readAllArchivesButton.Click += new System.EventHandler(this.readAllArchivesButton_Click);
            // 
            // resultOfReadingLabel
            // 
            this.resultOfReadingLabel.AutoSize = true;
            this.resultOfReadingLabel.Location = new System.Drawing.Point(20, 75);
            this.resultOfReadingLabel.MaximumSize = new System.Drawing.Size(900, 0);
            this.resultOfReadingLabel.Name = "resultOfReadingLabel";
            this.resultOfReadingLabel.TabIndex = 1;
            // 
            // AllArchives
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.allArchivesTabControl);
            this.Name = "AllArchives";
            this.Size = new System.Drawing.Size(1134, 734);
            this.Load += new System.EventHandler(this.AllArchives_Load);
            this.allArchivesTabControl.ResumeLayout(false);
            this.allArchivesTabPage.ResumeLayout(false);
            this.allArchivesTabPage.PerformLayout();
            this.ResumeLayout(false);
        }

        private VBCustomTabControl.CustomTabControl allArchivesTabControl;
        private System.Windows.Forms.TabPage allArchivesTabPage;
        private Glass.GlassButton readAllArchivesButton;
        private System.Windows.Forms.Label resultOfReadingLabel;
    }
}
