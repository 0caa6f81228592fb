namespace Telemetry
{
    partial class SensorUserControl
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.sensorTabControl = new VBCustomTabControl.CustomTabControl();
            this.sensorTabPage = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sensorsGroupBox = new CustomGroupBox();
            this.sensorsDataGrid = new WebCrawler.Grid.DataGrid();
            this.Mark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Input = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.analogName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gain_correction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Offset_correction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.adjustDataGridViewButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.readDataFromSensorsButton = new Glass.GlassButton();
            this.sensorsNotConnectedLabel = new System.Windows.Forms.Label();
            this.sensorTabControl.SuspendLayout();
            this.sensorTabPage.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.sensorsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorsDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // sensorTabControl
            // 
            this.sensorTabControl.Controls.Add(this.sensorTabPage);
            this.sensorTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.sensorTabControl.ItemSize = new System.Drawing.Size(0, 18);
            this.sensorTabControl.Location = new System.Drawing.Point(0, 47);
            this.sensorTabControl.Name = "sensorTabControl";
            this.sensorTabControl.Padding = new System.Drawing.Point(9, 0);
            this.sensorTabControl.SelectedIndex = 0;
            this.sensorTabControl.Size = new System.Drawing.Size(974, 662);
            this.sensorTabControl.TabIndex = 10;
            this.sensorTabControl.Tag = "12";
            // 
            // sensorTabPage
            // 
            this.sensorTabPage.AutoScroll = true;
            this.sensorTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.sensorTabPage.Controls.Add(this.flowLayoutPanel1);
            this.sensorTabPage.Location = new System.Drawing.Point(4, 22);
            this.sensorTabPage.Name = "sensorTabPage";
            this.sensorTabPage.Size = new System.Drawing.Size(966, 636);
            this.sensorTabPage.TabIndex = 5;
            this.sensorTabPage.Tag = "9";
            this.sensorTabPage.Text = "Sensor";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sensorsGroupBox);
            this.flowLayoutPanel1.Controls.Add(this.sensorsNotConnectedLabel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(19, 20);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(802, 258);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // sensorsGroupBox
            // 
            this.sensorsGroupBox.AutoSize = true;
            this.sensorsGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sensorsGroupBox.BorderColor = System.Drawing.Color.Black;
            this.sensorsGroupBox.Controls.Add(this.sensorsDataGrid);
            this.sensorsGroupBox.Controls.Add(this.readDataFromSensorsButton);
            this.sensorsGroupBox.Location = new System.Drawing.Point(2, 2);
            this.sensorsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.sensorsGroupBox.Name = "sensorsGroupBox";
            this.sensorsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.sensorsGroupBox.Size = new System.Drawing.Size(788, 247);
            this.sensorsGroupBox.TabIndex = 8;
            this.sensorsGroupBox.TabStop = false;
            this.sensorsGroupBox.Text = "Druck and temperature sensors";
            // 
            // sensorsDataGrid
            // 
            this.sensorsDataGrid.AllowUserToAddRows = false;
            this.sensorsDataGrid.AllowUserToDeleteRows = false;
            this.sensorsDataGrid.ArchiveToReadName = default(GarvoTo.Communication.SUB_COMMAND);
            this.sensorsDataGrid.BackgroundColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.sensorsDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorsDataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.sensorsDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.sensorsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sensorsDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Mark,
            this.Input,
            this.analogName,
            this.Gain_correction,
            this.Offset_correction,
            this.Address,
            this.Column2,
            this.adjustDataGridViewButton});
            this.sensorsDataGrid.EmptyDataText = "";
            this.sensorsDataGrid.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Center;
            this.sensorsDataGrid.EmptyDataTextLocationX = 0F;
            this.sensorsDataGrid.EmptyDataTextLocationY = 0F;
            this.sensorsDataGrid.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.sensorsDataGrid.EnableHeadersVisualStyles = false;
            this.sensorsDataGrid.Location = new System.Drawing.Point(8, 77);
            this.sensorsDataGrid.Margin = new System.Windows.Forms.Padding(2);
            this.sensorsDataGrid.Name = "sensorsDataGrid";
            this.sensorsDataGrid.NoOfRowAllow = 0;
            this.sensorsDataGrid.RowHeadersVisible = false;
            this.sensorsDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sensorsDataGrid.ShowCellToolTips = false;
            this.sensorsDataGrid.Size = new System.Drawing.Size(776, 150);
            this.sensorsDataGrid.TabIndex = 10;
            this.sensorsDataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Mark
            // 
            this.Mark.DataPropertyName = "Mark";
            this.Mark.HeaderText = "Mark";
            this.Mark.Name = "Mark";
            this.Mark.ReadOnly = true;
            // 
            // Input
            // 
            this.Input.DataPropertyName = "Input";
            this.Input.HeaderText = "Input";
            this.Input.Name = "Input";
            this.Input.ReadOnly = true;
            this.Input.Width = 50;
            // 
            // analogName
            // 
            this.analogName.DataPropertyName = "Name";
            this.analogName.HeaderText = "Name";
            this.analogName.Name = "analogName";
            this.analogName.ReadOnly = true;
            // 
            // Gain_correction
            // 
            this.Gain_correction.DataPropertyName = "Gain_correction";
            this.Gain_correction.HeaderText = "Gain correction";
            this.Gain_correction.Name = "Gain_correction";
            this.Gain_correction.ReadOnly = true;
            // 
            // Offset_correction
            // 
            this.Offset_correction.DataPropertyName = "Offset_correction";
            this.Offset_correction.HeaderText = "Offset correction";
            this.Offset_correction.Name = "Offset_correction";
            this.Offset_correction.ReadOnly = true;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.MinimumWidth = 120;
            this.Column2.Name = "Column2";
            this.Column2.Width = 120;
            // 
            // adjustDataGridViewButton
            // 
            this.adjustDataGridViewButton.HeaderText = "";
            this.adjustDataGridViewButton.Name = "adjustDataGridViewButton";
            this.adjustDataGridViewButton.Text = "Adjust";
            this.adjustDataGridViewButton.UseColumnTextForButtonValue = true;
            // 
            // readDataFromSensorsButton
            // 
            this.readDataFromSensorsButton.AutoSize = true;
            this.readDataFromSensorsButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.readDataFromSensorsButton.ForeColor = System.Drawing.Color.Black;
            this.readDataFromSensorsButton.Location = new System.Drawing.Point(8, 24);
            this.readDataFromSensorsButton.Margin = new System.Windows.Forms.Padding(2);
            this.readDataFromSensorsButton.Name = "readDataFromSensorsButton";
            this.readDataFromSensorsButton.Size = new System.Drawing.Size(306, 43);
            this.readDataFromSensorsButton.TabIndex = 4;
            this.readDataFromSensorsButton.Text = "Read data from sensors";
            this.readDataFromSensorsButton.Click += new System.EventHandler(this.readDataFromSensorsButton_Click);
            // 
            // sensorsNotConnectedLabel
            // 
            this.sensorsNotConnectedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sensorsNotConnectedLabel.AutoSize = true;
            this.sensorsNotConnectedLabel.Location = new System.Drawing.Point(3, 251);
            this.sensorsNotConnectedLabel.Name = "sensorsNotConnectedLabel";
            this.sensorsNotConnectedLabel.Size = new System.Drawing.Size(154, 17);
            this.sensorsNotConnectedLabel.TabIndex = 11;
            this.sensorsNotConnectedLabel.Text = "Sensors not connected";
            // 
            // SensorUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(142, 167, 48);
            this.Controls.Add(this.sensorTabControl);
            this.HeaderStripText = "Advanced  device settings";
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SensorUserControl";
            this.Size = new System.Drawing.Size(1185, 761);
            this.Load += new System.EventHandler(this.SensorUserControl_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SensorUserControl_Paint);
            this.Controls.SetChildIndex(this.sensorTabControl, 0);
            this.sensorTabControl.ResumeLayout(false);
            this.sensorTabPage.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.sensorsGroupBox.ResumeLayout(false);
            this.sensorsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorsDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private VBCustomTabControl.CustomTabControl sensorTabControl;
        private System.Windows.Forms.TabPage sensorTabPage;
        private Glass.GlassButton readDataFromSensorsButton;
        private CustomGroupBox sensorsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private WebCrawler.Grid.DataGrid sensorsDataGrid;
        private System.Windows.Forms.Label sensorsNotConnectedLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Input;
        private System.Windows.Forms.DataGridViewTextBoxColumn analogName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gain_correction;
        private System.Windows.Forms.DataGridViewTextBoxColumn Offset_correction;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column2;
        private System.Windows.Forms.DataGridViewButtonColumn adjustDataGridViewButton;
    }
}
