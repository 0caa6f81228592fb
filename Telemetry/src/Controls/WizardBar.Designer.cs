namespace Telemetry
{
    partial class WizardBar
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

        /// <summary>
        /// The steps stand one under another in a top-down flow panel: the bar is docked at the
        /// right side of a wizard page and sizes itself to the labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.stepsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._stepLabels = new System.Windows.Forms.Label[12];
            this.stepsFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // stepsFlowLayoutPanel
            // 
            this.stepsFlowLayoutPanel.AutoSize = true;
            this.stepsFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.stepsFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.stepsFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.stepsFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.stepsFlowLayoutPanel.Name = "stepsFlowLayoutPanel";
            this.stepsFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(2);
            this.stepsFlowLayoutPanel.TabIndex = 0;
            this.stepsFlowLayoutPanel.WrapContents = false;
            for (int i = 0; i < this._stepLabels.Length; i++)
            {
                // 
                // stepLabel1 .. stepLabel12
                // 
                System.Windows.Forms.Label stepLabel = new System.Windows.Forms.Label();
                stepLabel.AutoSize = false;
                stepLabel.Margin = new System.Windows.Forms.Padding(2);
                stepLabel.Name = "stepLabel" + (i + 1);
                stepLabel.Padding = new System.Windows.Forms.Padding(6, 0, 2, 0);
                stepLabel.Size = new System.Drawing.Size(203, 44);
                stepLabel.TabIndex = i;
                stepLabel.Text = (i + 1).ToString();
                stepLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this._stepLabels[i] = stepLabel;
                this.stepsFlowLayoutPanel.Controls.Add(stepLabel);
            }
            // 
            // WizardBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.stepsFlowLayoutPanel);
            this.Name = "WizardBar";
            this.Size = new System.Drawing.Size(211, 611);
            this.Load += new System.EventHandler(this.WizardBar_Load);
            this.stepsFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel stepsFlowLayoutPanel;
        private System.Windows.Forms.Label[] _stepLabels;
    }
}
