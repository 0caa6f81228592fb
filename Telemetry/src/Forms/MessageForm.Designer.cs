namespace Telemetry
{
    partial class MessageForm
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
            this.iconPictureBox = new System.Windows.Forms.PictureBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.adjustValuePanel = new System.Windows.Forms.FlowLayoutPanel();
            this.adjustValueLabel = new System.Windows.Forms.Label();
            this.adjustValueTextBox = new System.Windows.Forms.TextBox();
            this.buttonsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.noButton = new System.Windows.Forms.Button();
            this.yesButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            this.adjustValuePanel.SuspendLayout();
            this.buttonsFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.Location = new System.Drawing.Point(15, 15);
            this.iconPictureBox.Name = "iconPictureBox";
            this.iconPictureBox.Size = new System.Drawing.Size(32, 32);
            this.iconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.iconPictureBox.TabIndex = 0;
            this.iconPictureBox.TabStop = false;
            this.iconPictureBox.Visible = false;
            // 
            // messageLabel
            // 
            this.messageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.messageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.messageLabel.Location = new System.Drawing.Point(60, 15);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(330, 80);
            this.messageLabel.TabIndex = 1;
            // 
            // adjustValuePanel
            // 
            this.adjustValuePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.adjustValuePanel.Controls.Add(this.adjustValueLabel);
            this.adjustValuePanel.Controls.Add(this.adjustValueTextBox);
            this.adjustValuePanel.Location = new System.Drawing.Point(60, 98);
            this.adjustValuePanel.Name = "adjustValuePanel";
            this.adjustValuePanel.Size = new System.Drawing.Size(330, 28);
            this.adjustValuePanel.TabIndex = 2;
            this.adjustValuePanel.Visible = false;
            // 
            // adjustValueLabel
            // 
            this.adjustValueLabel.AutoSize = true;
            this.adjustValueLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.adjustValueLabel.Name = "adjustValueLabel";
            this.adjustValueLabel.TabIndex = 0;
            this.adjustValueLabel.Text = "Value:";
            // 
            // adjustValueTextBox
            // 
            this.adjustValueTextBox.Name = "adjustValueTextBox";
            this.adjustValueTextBox.Size = new System.Drawing.Size(120, 20);
            this.adjustValueTextBox.TabIndex = 1;
            this.adjustValueTextBox.Text = "0";
            // 
            // buttonsFlowLayoutPanel
            // 
            this.buttonsFlowLayoutPanel.Controls.Add(this.cancelButton);
            this.buttonsFlowLayoutPanel.Controls.Add(this.noButton);
            this.buttonsFlowLayoutPanel.Controls.Add(this.yesButton);
            this.buttonsFlowLayoutPanel.Controls.Add(this.okButton);
            this.buttonsFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonsFlowLayoutPanel.Location = new System.Drawing.Point(0, 132);
            this.buttonsFlowLayoutPanel.Name = "buttonsFlowLayoutPanel";
            this.buttonsFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(6);
            this.buttonsFlowLayoutPanel.Size = new System.Drawing.Size(404, 42);
            this.buttonsFlowLayoutPanel.TabIndex = 3;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 26);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Visible = false;
            // 
            // noButton
            // 
            this.noButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.noButton.Name = "noButton";
            this.noButton.Size = new System.Drawing.Size(80, 26);
            this.noButton.TabIndex = 2;
            this.noButton.Text = "No";
            this.noButton.Visible = false;
            // 
            // yesButton
            // 
            this.yesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.yesButton.Name = "yesButton";
            this.yesButton.Size = new System.Drawing.Size(80, 26);
            this.yesButton.TabIndex = 1;
            this.yesButton.Text = "Yes";
            this.yesButton.Visible = false;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 26);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 174);
            this.Controls.Add(this.iconPictureBox);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.adjustValuePanel);
            this.Controls.Add(this.buttonsFlowLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            this.adjustValuePanel.ResumeLayout(false);
            this.adjustValuePanel.PerformLayout();
            this.buttonsFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox iconPictureBox;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.FlowLayoutPanel adjustValuePanel;
        private System.Windows.Forms.Label adjustValueLabel;
        private System.Windows.Forms.TextBox adjustValueTextBox;
        private System.Windows.Forms.FlowLayoutPanel buttonsFlowLayoutPanel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button noButton;
        private System.Windows.Forms.Button yesButton;
        private System.Windows.Forms.Button okButton;
    }
}
