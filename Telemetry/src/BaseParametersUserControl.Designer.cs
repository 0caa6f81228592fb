namespace Telemetry
{
    partial class BaseParametersUserControl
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
            this.navigationBar1 = new Telemetry.NavigationBar();
            this.wizardBar1 = new Telemetry.WizardBar();
            this.headerStrip2 = new HeaderStrip();
            this.deviceSerialNoValueToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.deviceSerialNoToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.stationIdentificationHeaderLabel = new System.Windows.Forms.ToolStripLabel();
            this.stationIdentificationValueHeaderLabel = new System.Windows.Forms.ToolStripLabel();
            this.headerStrip1 = new HeaderStrip();
            this.simpleDeviceSettingToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.headerStrip2.SuspendLayout();
            this.headerStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // navigationBar1
            // 
            this.navigationBar1.AutoSize = true;
            this.navigationBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.navigationBar1.BackButtonVisibility = true;
            this.navigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navigationBar1.EndButtonVisibility = false;
            this.navigationBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.navigationBar1.Location = new System.Drawing.Point(0, 500);
            this.navigationBar1.Margin = new System.Windows.Forms.Padding(0);
            this.navigationBar1.Name = "navigationBar1";
            this.navigationBar1.NextButtonVisibility = true;
            this.navigationBar1.SaveButtonVisibility = true;
            this.navigationBar1.SaveToFileButtonVisibility = true;
            this.navigationBar1.Size = new System.Drawing.Size(748, 52);
            this.navigationBar1.TabIndex = 14;
            this.navigationBar1.ClickBackButton += new System.EventHandler(this.navigationBar1_ClickBackButton);
            this.navigationBar1.ClickNextButton += new System.EventHandler(this.navigationBar1_ClickNextButton);
            // 
            // wizardBar1
            // 
            this.wizardBar1.AutoSize = true;
            this.wizardBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wizardBar1.BackColor = System.Drawing.Color.Transparent;
            this.wizardBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.wizardBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.wizardBar1.Location = new System.Drawing.Point(748, 47);
            this.wizardBar1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.wizardBar1.Name = "wizardBar1";
            this.wizardBar1.Size = new System.Drawing.Size(211, 505);
            this.wizardBar1.TabIndex = 15;
            // 
            // headerStrip2
            // 
            this.headerStrip2.AutoSize = false;
            this.headerStrip2.EndHeaderColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.headerStrip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.headerStrip2.ForeColor = System.Drawing.Color.Black;
            this.headerStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip2.HeaderStyle = AreaHeaderStyle.Small;
            this.headerStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceSerialNoValueToolStripLabel,
            this.deviceSerialNoToolStripLabel,
            this.toolStripLabel3,
            this.stationIdentificationHeaderLabel,
            this.stationIdentificationValueHeaderLabel});
            this.headerStrip2.Location = new System.Drawing.Point(0, 24);
            this.headerStrip2.Name = "headerStrip2";
            this.headerStrip2.Size = new System.Drawing.Size(959, 23);
            this.headerStrip2.StartHeaderColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.headerStrip2.TabIndex = 12;
            this.headerStrip2.Text = "headerStrip2";
            // 
            // deviceSerialNoValueToolStripLabel
            // 
            this.deviceSerialNoValueToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.deviceSerialNoValueToolStripLabel.Name = "deviceSerialNoValueToolStripLabel";
            this.deviceSerialNoValueToolStripLabel.Size = new System.Drawing.Size(0, 20);
            // 
            // deviceSerialNoToolStripLabel
            // 
            this.deviceSerialNoToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.deviceSerialNoToolStripLabel.Name = "deviceSerialNoToolStripLabel";
            this.deviceSerialNoToolStripLabel.Size = new System.Drawing.Size(195, 20);
            this.deviceSerialNoToolStripLabel.Text = "deviceSerialNoToolStripLabel";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel3.AutoSize = false;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(100, 21);
            // 
            // stationIdentificationHeaderLabel
            // 
            this.stationIdentificationHeaderLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stationIdentificationHeaderLabel.Name = "stationIdentificationHeaderLabel";
            this.stationIdentificationHeaderLabel.Size = new System.Drawing.Size(211, 20);
            this.stationIdentificationHeaderLabel.Text = "stationIdentificationHeaderLabel";
            // 
            // stationIdentificationValueHeaderLabel
            // 
            this.stationIdentificationValueHeaderLabel.Name = "stationIdentificationValueHeaderLabel";
            this.stationIdentificationValueHeaderLabel.Size = new System.Drawing.Size(0, 20);
            // 
            // headerStrip1
            // 
            this.headerStrip1.AutoSize = false;
            this.headerStrip1.EndHeaderColor = System.Drawing.Color.Empty;
            this.headerStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.headerStrip1.ForeColor = System.Drawing.Color.White;
            this.headerStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.simpleDeviceSettingToolStripLabel});
            this.headerStrip1.Location = new System.Drawing.Point(0, 0);
            this.headerStrip1.Name = "headerStrip1";
            this.headerStrip1.Size = new System.Drawing.Size(959, 24);
            this.headerStrip1.StartHeaderColor = System.Drawing.Color.Empty;
            this.headerStrip1.TabIndex = 2;
            this.headerStrip1.Text = "headerStrip1";
            // 
            // simpleDeviceSettingToolStripLabel
            // 
            this.simpleDeviceSettingToolStripLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleDeviceSettingToolStripLabel.ForeColor = System.Drawing.Color.White;
            this.simpleDeviceSettingToolStripLabel.Name = "simpleDeviceSettingToolStripLabel";
            this.simpleDeviceSettingToolStripLabel.Size = new System.Drawing.Size(270, 21);
            this.simpleDeviceSettingToolStripLabel.Text = "Simple device setting - step 6/12";
            // 
            // BaseParametersUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.navigationBar1);
            this.Controls.Add(this.wizardBar1);
            this.Controls.Add(this.headerStrip2);
            this.Controls.Add(this.headerStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "BaseParametersUserControl";
            this.Size = new System.Drawing.Size(959, 552);
            this.Load += new System.EventHandler(this.BaseParametersControl_Load);
            this.headerStrip2.ResumeLayout(false);
            this.headerStrip2.PerformLayout();
            this.headerStrip1.ResumeLayout(false);
            this.headerStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private HeaderStrip headerStrip1;
        private System.Windows.Forms.ToolStripLabel simpleDeviceSettingToolStripLabel;
        private HeaderStrip headerStrip2;
        private System.Windows.Forms.ToolStripLabel deviceSerialNoValueToolStripLabel;
        private System.Windows.Forms.ToolStripLabel deviceSerialNoToolStripLabel;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel stationIdentificationHeaderLabel;
        private System.Windows.Forms.ToolStripLabel stationIdentificationValueHeaderLabel;
        private NavigationBar navigationBar1;
        private WizardBar wizardBar1;
    }
}
