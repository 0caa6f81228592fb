namespace Telemetry
{
    partial class SimpleSettingView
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
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.descriptionLabel.Location = new System.Drawing.Point(0, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Padding = new System.Windows.Forms.Padding(10);
            this.descriptionLabel.Size = new System.Drawing.Size(281, 556);
            this.descriptionLabel.TabIndex = 0;
            // 
            // SimpleSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.descriptionLabel);
            this.Name = "SimpleSettingView";
            this.Size = new System.Drawing.Size(281, 556);
            this.Load += new System.EventHandler(this.SimpleSettingView_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label descriptionLabel;
    }
}
