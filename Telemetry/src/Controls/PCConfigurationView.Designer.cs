namespace Telemetry
{
    partial class PCConfigurationView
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
            this.stackStripView = new Telemetry.StackStripView();
            this.pcConfigurationToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stackStripView.SuspendLayout();
            this.SuspendLayout();
            // 
            // stackStripView
            // 
            this.stackStripView.AutoSize = false;
            this.stackStripView.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.stackStripView.CanOverflow = false;
            this.stackStripView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackStripView.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.stackStripView.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.stackStripView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pcConfigurationToolStripButton});
            this.stackStripView.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.stackStripView.Location = new System.Drawing.Point(0, 0);
            this.stackStripView.Name = "stackStripView";
            this.stackStripView.Padding = new System.Windows.Forms.Padding(0);
            this.stackStripView.Size = new System.Drawing.Size(281, 556);
            this.stackStripView.TabIndex = 0;
            // 
            // pcConfigurationToolStripButton
            // 
            this.pcConfigurationToolStripButton.AutoToolTip = false;
            this.pcConfigurationToolStripButton.Checked = true;
            this.pcConfigurationToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pcConfigurationToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pcConfigurationToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.pcConfigurationToolStripButton.Name = "pcConfigurationToolStripButton";
            this.pcConfigurationToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.pcConfigurationToolStripButton.Size = new System.Drawing.Size(280, 40);
            this.pcConfigurationToolStripButton.Text = "PC configuration";
            this.pcConfigurationToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PCConfigurationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stackStripView);
            this.Name = "PCConfigurationView";
            this.Size = new System.Drawing.Size(281, 556);
            this.Load += new System.EventHandler(this.PCConfigurationView_Load);
            this.stackStripView.ResumeLayout(false);
            this.stackStripView.PerformLayout();
            this.ResumeLayout(false);
        }

        private Telemetry.StackStripView stackStripView;
        private System.Windows.Forms.ToolStripButton pcConfigurationToolStripButton;
    }
}
