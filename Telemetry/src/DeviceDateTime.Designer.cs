namespace Telemetry
{
    partial class DeviceDateTime
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        new private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.dateTimeTabControl = new VBCustomTabControl.CustomTabControl();
            this.dateTimeTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.customGroupBox1 = new Telemetry.CustomGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.daylightSavingTimeComboBox = new Telemetry.CustomComboBox();
            this.actualDeviceDateTimeGroupBox = new Telemetry.CustomGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.actualDeviceDateTimeLabel = new System.Windows.Forms.Label();
            this.manualDateTimeSettingGroupBox = new Telemetry.CustomGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.saveDateTimeToDeviceButton = new Glass.GlassButton();
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerTime = new System.Windows.Forms.DateTimePicker();
            this.synchronizeDateTimeGroupBox = new Telemetry.CustomGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimeFromPC = new System.Windows.Forms.Label();
            this.synchronizeDateTimeWithPCButton = new Glass.GlassButton();
            this.pcTimer = new System.Windows.Forms.Timer(this.components);
            this.dateTimeTabControl.SuspendLayout();
            this.dateTimeTabPage.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.actualDeviceDateTimeGroupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.manualDateTimeSettingGroupBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.synchronizeDateTimeGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimeTabControl
            // 
            this.dateTimeTabControl.Controls.Add(this.dateTimeTabPage);
            this.dateTimeTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimeTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dateTimeTabControl.ItemSize = new System.Drawing.Size(0, 18);
            this.dateTimeTabControl.Location = new System.Drawing.Point(0, 47);
            this.dateTimeTabControl.Name = "dateTimeTabControl";
            this.dateTimeTabControl.Padding = new System.Drawing.Point(9, 0);
            this.dateTimeTabControl.SelectedIndex = 0;
            this.dateTimeTabControl.Size = new System.Drawing.Size(939, 662);
            this.dateTimeTabControl.TabIndex = 0;
            this.dateTimeTabControl.Tag = "";
            // 
            // dateTimeTabPage
            // 
            this.dateTimeTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.dateTimeTabPage.Controls.Add(this.tableLayoutPanel8);
            this.dateTimeTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.dateTimeTabPage.Location = new System.Drawing.Point(4, 22);
            this.dateTimeTabPage.Name = "dateTimeTabPage";
            this.dateTimeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dateTimeTabPage.Size = new System.Drawing.Size(931, 636);
            this.dateTimeTabPage.TabIndex = 1;
            this.dateTimeTabPage.Tag = "3";
            this.dateTimeTabPage.Text = "Date/Time";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.customGroupBox1, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.actualDeviceDateTimeGroupBox, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.manualDateTimeSettingGroupBox, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.synchronizeDateTimeGroupBox, 0, 1);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(11, 12);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 4;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(437, 313);
            this.tableLayoutPanel8.TabIndex = 6;
            // 
            // customGroupBox1
            // 
            this.customGroupBox1.AutoSize = true;
            this.customGroupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.customGroupBox1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.customGroupBox1.Controls.Add(this.tableLayoutPanel3);
            this.customGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGroupBox1.Location = new System.Drawing.Point(3, 250);
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.Size = new System.Drawing.Size(431, 60);
            this.customGroupBox1.TabIndex = 6;
            this.customGroupBox1.TabStop = false;
            this.customGroupBox1.Text = "Date/Time - manually settings";
            this.customGroupBox1.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.daylightSavingTimeComboBox, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(425, 38);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // daylightSavingTimeComboBox
            // 
            this.daylightSavingTimeComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.daylightSavingTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.daylightSavingTimeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.daylightSavingTimeComboBox.ForeColor = System.Drawing.Color.Black;
            this.daylightSavingTimeComboBox.FormattingEnabled = true;
            this.daylightSavingTimeComboBox.Location = new System.Drawing.Point(142, 5);
            this.daylightSavingTimeComboBox.Name = "daylightSavingTimeComboBox";
            this.daylightSavingTimeComboBox.Size = new System.Drawing.Size(140, 28);
            this.daylightSavingTimeComboBox.TabIndex = 7;
            // 
            // actualDeviceDateTimeGroupBox
            // 
            this.actualDeviceDateTimeGroupBox.AutoSize = true;
            this.actualDeviceDateTimeGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.actualDeviceDateTimeGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.actualDeviceDateTimeGroupBox.Controls.Add(this.tableLayoutPanel4);
            this.actualDeviceDateTimeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actualDeviceDateTimeGroupBox.Location = new System.Drawing.Point(3, 3);
            this.actualDeviceDateTimeGroupBox.Name = "actualDeviceDateTimeGroupBox";
            this.actualDeviceDateTimeGroupBox.Size = new System.Drawing.Size(431, 43);
            this.actualDeviceDateTimeGroupBox.TabIndex = 4;
            this.actualDeviceDateTimeGroupBox.TabStop = false;
            this.actualDeviceDateTimeGroupBox.Text = "Actual device date/time";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.actualDeviceDateTimeLabel, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(425, 21);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // actualDeviceDateTimeLabel
            // 
            this.actualDeviceDateTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.actualDeviceDateTimeLabel.AutoSize = true;
            this.actualDeviceDateTimeLabel.Location = new System.Drawing.Point(176, 2);
            this.actualDeviceDateTimeLabel.Name = "actualDeviceDateTimeLabel";
            this.actualDeviceDateTimeLabel.Size = new System.Drawing.Size(73, 17);
            this.actualDeviceDateTimeLabel.TabIndex = 0;
            this.actualDeviceDateTimeLabel.Text = "Date/Time";
            // 
            // manualDateTimeSettingGroupBox
            // 
            this.manualDateTimeSettingGroupBox.AutoSize = true;
            this.manualDateTimeSettingGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.manualDateTimeSettingGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.manualDateTimeSettingGroupBox.Controls.Add(this.tableLayoutPanel2);
            this.manualDateTimeSettingGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manualDateTimeSettingGroupBox.Location = new System.Drawing.Point(3, 145);
            this.manualDateTimeSettingGroupBox.Name = "manualDateTimeSettingGroupBox";
            this.manualDateTimeSettingGroupBox.Size = new System.Drawing.Size(431, 99);
            this.manualDateTimeSettingGroupBox.TabIndex = 5;
            this.manualDateTimeSettingGroupBox.TabStop = false;
            this.manualDateTimeSettingGroupBox.Text = "Date/Time - manually settings";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.saveDateTimeToDeviceButton, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dateTimePickerDate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateTimePickerTime, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(425, 77);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // saveDateTimeToDeviceButton
            // 
            this.saveDateTimeToDeviceButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.saveDateTimeToDeviceButton.AutoSize = true;
            this.saveDateTimeToDeviceButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.tableLayoutPanel2.SetColumnSpan(this.saveDateTimeToDeviceButton, 2);
            this.saveDateTimeToDeviceButton.ForeColor = System.Drawing.Color.Black;
            this.saveDateTimeToDeviceButton.Location = new System.Drawing.Point(142, 33);
            this.saveDateTimeToDeviceButton.Margin = new System.Windows.Forms.Padding(2);
            this.saveDateTimeToDeviceButton.Name = "saveDateTimeToDeviceButton";
            this.saveDateTimeToDeviceButton.Size = new System.Drawing.Size(141, 40);
            this.saveDateTimeToDeviceButton.TabIndex = 8;
            this.saveDateTimeToDeviceButton.Text = "Save time to device";            
            this.saveDateTimeToDeviceButton.Click += new System.EventHandler(this.saveDateTimeToDeviceButton_Click);
            // 
            // dateTimePickerDate
            // 
            this.dateTimePickerDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dateTimePickerDate.CustomFormat = "MMMM dd, yyyy";
            this.dateTimePickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDate.Location = new System.Drawing.Point(34, 5);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new System.Drawing.Size(145, 23);
            this.dateTimePickerDate.TabIndex = 0;
            // 
            // dateTimePickerTime
            // 
            this.dateTimePickerTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dateTimePickerTime.CustomFormat = "HH:mm:ss tt";
            this.dateTimePickerTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTime.Location = new System.Drawing.Point(243, 5);
            this.dateTimePickerTime.Name = "dateTimePickerTime";
            this.dateTimePickerTime.ShowUpDown = true;
            this.dateTimePickerTime.Size = new System.Drawing.Size(149, 23);
            this.dateTimePickerTime.TabIndex = 1;
            // 
            // synchronizeDateTimeGroupBox
            // 
            this.synchronizeDateTimeGroupBox.AutoSize = true;
            this.synchronizeDateTimeGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.synchronizeDateTimeGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.synchronizeDateTimeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.synchronizeDateTimeGroupBox.Location = new System.Drawing.Point(3, 52);
            this.synchronizeDateTimeGroupBox.Name = "synchronizeDateTimeGroupBox";
            this.synchronizeDateTimeGroupBox.Size = new System.Drawing.Size(431, 87);
            this.synchronizeDateTimeGroupBox.TabIndex = 3;
            this.synchronizeDateTimeGroupBox.TabStop = false;
            this.synchronizeDateTimeGroupBox.Text = "Date/Time - synchronize device with PC";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.dateTimeFromPC, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.synchronizeDateTimeWithPCButton, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(425, 65);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dateTimeFromPC
            // 
            this.dateTimeFromPC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dateTimeFromPC.AutoSize = true;
            this.dateTimeFromPC.Location = new System.Drawing.Point(176, 2);
            this.dateTimeFromPC.Name = "dateTimeFromPC";
            this.dateTimeFromPC.Size = new System.Drawing.Size(73, 17);
            this.dateTimeFromPC.TabIndex = 0;
            this.dateTimeFromPC.Text = "Date/Time";
            // 
            // synchronizeDateTimeWithPCButton
            // 
            this.synchronizeDateTimeWithPCButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.synchronizeDateTimeWithPCButton.AutoSize = true;
            this.synchronizeDateTimeWithPCButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.synchronizeDateTimeWithPCButton.ForeColor = System.Drawing.Color.Black;
            this.synchronizeDateTimeWithPCButton.Location = new System.Drawing.Point(75, 21);
            this.synchronizeDateTimeWithPCButton.Margin = new System.Windows.Forms.Padding(2);
            this.synchronizeDateTimeWithPCButton.Name = "synchronizeDateTimeWithPCButton";
            this.synchronizeDateTimeWithPCButton.Size = new System.Drawing.Size(275, 40);
            this.synchronizeDateTimeWithPCButton.TabIndex = 7;
            this.synchronizeDateTimeWithPCButton.Text = "Synchronize device time according to PC";            
            this.synchronizeDateTimeWithPCButton.Click += new System.EventHandler(this.synchronizeDateTimeWithPCButton_Click);
            // 
            // pcTimer
            // 
            this.pcTimer.Interval = 1000;
            this.pcTimer.Tick += new System.EventHandler(this.pcTimer_Tick);
            // 
            // DeviceDateTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(167)))), ((int)(((byte)(48)))));
            this.Controls.Add(this.dateTimeTabControl);
            this.HeaderStripText = "Advanced  device settings";
            this.Name = "DeviceDateTime";
            this.Size = new System.Drawing.Size(1150, 761);
            this.Load += new System.EventHandler(this.DeviceDateTime_Load);
            this.Controls.SetChildIndex(this.dateTimeTabControl, 0);
            this.dateTimeTabControl.ResumeLayout(false);
            this.dateTimeTabPage.ResumeLayout(false);
            this.dateTimeTabPage.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.customGroupBox1.ResumeLayout(false);
            this.customGroupBox1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.actualDeviceDateTimeGroupBox.ResumeLayout(false);
            this.actualDeviceDateTimeGroupBox.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.manualDateTimeSettingGroupBox.ResumeLayout(false);
            this.manualDateTimeSettingGroupBox.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.synchronizeDateTimeGroupBox.ResumeLayout(false);
            this.synchronizeDateTimeGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VBCustomTabControl.CustomTabControl dateTimeTabControl;
        private System.Windows.Forms.Timer pcTimer;
        private System.Windows.Forms.TabPage dateTimeTabPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private CustomGroupBox customGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private CustomComboBox daylightSavingTimeComboBox;
        private CustomGroupBox actualDeviceDateTimeGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label actualDeviceDateTimeLabel;
        private CustomGroupBox manualDateTimeSettingGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Glass.GlassButton saveDateTimeToDeviceButton;
        private System.Windows.Forms.DateTimePicker dateTimePickerDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerTime;
        private CustomGroupBox synchronizeDateTimeGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label dateTimeFromPC;
        private Glass.GlassButton synchronizeDateTimeWithPCButton;
    }
}
