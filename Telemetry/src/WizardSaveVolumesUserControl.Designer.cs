namespace Telemetry
{
    partial class WizardSaveVolumesUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveToDeviceTabControl = new VBCustomTabControl.CustomTabControl();
            this.saveTabPage = new System.Windows.Forms.TabPage();
            this.elementHost2 = new System.Windows.Forms.Integration.ElementHost();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.saveToDeviceTabControl.SuspendLayout();
            this.saveTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveToDeviceTabControl
            // 
            this.saveToDeviceTabControl.Controls.Add(this.saveTabPage);
            this.saveToDeviceTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveToDeviceTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.saveToDeviceTabControl.ItemSize = new System.Drawing.Size(0, 18);
            this.saveToDeviceTabControl.Location = new System.Drawing.Point(0, 47);
            this.saveToDeviceTabControl.Name = "saveToDeviceTabControl";
            this.saveToDeviceTabControl.Padding = new System.Drawing.Point(9, 0);
            this.saveToDeviceTabControl.SelectedIndex = 0;
            this.saveToDeviceTabControl.Size = new System.Drawing.Size(974, 662);
            this.saveToDeviceTabControl.TabIndex = 13;
            this.saveToDeviceTabControl.Tag = "10";
            // 
            // saveTabPage
            // 
            this.saveTabPage.AutoScroll = true;
            this.saveTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.saveTabPage.Controls.Add(this.elementHost2);
            this.saveTabPage.Controls.Add(this.elementHost1);
            this.saveTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.saveTabPage.Location = new System.Drawing.Point(4, 22);
            this.saveTabPage.Name = "saveTabPage";
            this.saveTabPage.Size = new System.Drawing.Size(966, 636);
            this.saveTabPage.TabIndex = 7;
            this.saveTabPage.Tag = "9";
            this.saveTabPage.Text = "Save volumes to device";
            // 
            // elementHost2
            // 
            this.elementHost2.AutoSize = true;
            this.elementHost2.Location = new System.Drawing.Point(26, 166);
            this.elementHost2.Name = "elementHost2";
            this.elementHost2.Size = new System.Drawing.Size(1, 1);
            this.elementHost2.TabIndex = 20;
            this.elementHost2.Text = "elementHost2";
            this.elementHost2.Child = null;
            // 
            // elementHost1
            // 
            this.elementHost1.AutoSize = true;
            this.elementHost1.Location = new System.Drawing.Point(26, 26);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(1, 1);
            this.elementHost1.TabIndex = 19;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            // 
            // WizardSaveVolumesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(142, 167, 48);
            this.Controls.Add(this.saveToDeviceTabControl);
            this.HeaderStripText = "Advanced  device settings";
            this.Name = "WizardSaveVolumesUserControl";
            this.Size = new System.Drawing.Size(1185, 761);
            this.Load += new System.EventHandler(this.WizardSaveVolumes_Load);
            this.Controls.SetChildIndex(this.saveToDeviceTabControl, 0);
            this.saveToDeviceTabControl.ResumeLayout(false);
            this.saveTabPage.ResumeLayout(false);
            this.saveTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VBCustomTabControl.CustomTabControl saveToDeviceTabControl;
        private System.Windows.Forms.TabPage saveTabPage;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private System.Windows.Forms.Integration.ElementHost elementHost2;
    }
}
