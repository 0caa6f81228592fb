namespace Telemetry
{
    partial class AllToDT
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
            this.allToDTTabControl = new VBCustomTabControl.CustomTabControl();
            this.allToDTTabPage = new System.Windows.Forms.TabPage();
            this.readAllToDTButton = new Glass.GlassButton();
            this.resultOfReadingLabel = new System.Windows.Forms.Label();
            this.allToDTTabControl.SuspendLayout();
            this.allToDTTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // allToDTTabControl
            // 
            this.allToDTTabControl.Controls.Add(this.allToDTTabPage);
            this.allToDTTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allToDTTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.allToDTTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.allToDTTabControl.Location = new System.Drawing.Point(0, 0);
            this.allToDTTabControl.Name = "allToDTTabControl";
            this.allToDTTabControl.Padding = new System.Drawing.Point(9, 0);
            this.allToDTTabControl.SelectedIndex = 0;
            this.allToDTTabControl.Size = new System.Drawing.Size(1134, 734);
            this.allToDTTabControl.TabIndex = 0;
            // 
            // allToDTTabPage
            // 
            this.allToDTTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.allToDTTabPage.Controls.Add(this.readAllToDTButton);
            this.allToDTTabPage.Controls.Add(this.resultOfReadingLabel);
            this.allToDTTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.allToDTTabPage.Location = new System.Drawing.Point(4, 21);
            this.allToDTTabPage.Name = "allToDTTabPage";
            this.allToDTTabPage.Size = new System.Drawing.Size(1126, 709);
            this.allToDTTabPage.TabIndex = 0;
            this.allToDTTabPage.Text = "All archives to file";
            // 
            // readAllToDTButton
            // 
            this.readAllToDTButton.AutoSize = true;
            this.readAllToDTButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.readAllToDTButton.ForeColor = System.Drawing.Color.Black;
            this.readAllToDTButton.Location = new System.Drawing.Point(20, 20);
            this.readAllToDTButton.MinimumSize = new System.Drawing.Size(0, 40);
            this.readAllToDTButton.Name = "readAllToDTButton";
            this.readAllToDTButton.Size = new System.Drawing.Size(220, 40);
            this.readAllToDTButton.TabIndex = 0;
            this.readAllToDTButton.Text = "Read";
            this.readAllToDTButton.Click += new System.EventHandler(this.readAllToDTButton_Click);
            // 
            // resultOfReadingLabel
            // 
            this.resultOfReadingLabel.AutoSize = true;
            this.resultOfReadingLabel.Location = new System.Drawing.Point(20, 75);
            this.resultOfReadingLabel.MaximumSize = new System.Drawing.Size(900, 0);
            this.resultOfReadingLabel.Name = "resultOfReadingLabel";
            this.resultOfReadingLabel.TabIndex = 1;
            // 
            // AllToDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.allToDTTabControl);
            this.Name = "AllToDT";
            this.Size = new System.Drawing.Size(1134, 734);
            this.Load += new System.EventHandler(this.AllToDT_Load);
            this.allToDTTabControl.ResumeLayout(false);
            this.allToDTTabPage.ResumeLayout(false);
            this.allToDTTabPage.PerformLayout();
            this.ResumeLayout(false);
        }

        private VBCustomTabControl.CustomTabControl allToDTTabControl;
        private System.Windows.Forms.TabPage allToDTTabPage;
        private Glass.GlassButton readAllToDTButton;
        private System.Windows.Forms.Label resultOfReadingLabel;
    }
}
