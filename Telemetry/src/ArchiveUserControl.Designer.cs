namespace Telemetry
{
    partial class ArchiveUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.readArchiveTabControl = new VBCustomTabControl.CustomTabControl();
            this.archiveTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.archiveDataGridView = new WebCrawler.Grid.DataGrid();
            this.setupDetailDataGridView = new WebCrawler.Grid.DataGrid();
            this.archiveReadingType = new CustomComboBox();
            this.exportResultLinkFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.exportResultValueLinkLabel = new System.Windows.Forms.LinkLabel();
            this.exportResultLabel = new System.Windows.Forms.Label();
            this.exportFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.recordCount = new System.Windows.Forms.Label();
            this.exportDataArchiveToExcelButton = new Glass.GlassButton();
            this.decodeStatusButton = new Glass.GlassButton();
            this.fromDateTimeFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dateTimeFromLabel = new System.Windows.Forms.Label();
            this.dateTimePickerTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.toDateTimeFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dateTimeToLabel = new System.Windows.Forms.Label();
            this.dateTimePickerTimeTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerDateTo = new System.Windows.Forms.DateTimePicker();
            this.readDataArchiveButton = new Glass.GlassButton();
            this.headerStripSmall = new HeaderStrip();
            this.deviceSerialNoValueToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.deviceSerialNoToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.stationIdentificationHeaderLabel = new System.Windows.Forms.ToolStripLabel();
            this.stationIdentificationValueHeaderLabel = new System.Windows.Forms.ToolStripLabel();
            this.headerStripLarge = new HeaderStrip();
            this.readDataFromDeviceToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.readArchiveTabControl.SuspendLayout();
            this.archiveTabPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.archiveDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setupDetailDataGridView)).BeginInit();
            this.exportResultLinkFlowLayoutPanel.SuspendLayout();
            this.exportFlowLayoutPanel.SuspendLayout();
            this.fromDateTimeFlowLayoutPanel.SuspendLayout();
            this.toDateTimeFlowLayoutPanel.SuspendLayout();
            this.headerStripSmall.SuspendLayout();
            this.headerStripLarge.SuspendLayout();
            this.SuspendLayout();
            // 
            // readArchiveTabControl
            // 
            this.readArchiveTabControl.Controls.Add(this.archiveTabPage);
            this.readArchiveTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.readArchiveTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.readArchiveTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.readArchiveTabControl.Location = new System.Drawing.Point(0, 26);
            this.readArchiveTabControl.Name = "readArchiveTabControl";
            this.readArchiveTabControl.Padding = new System.Drawing.Point(9, 0);
            this.readArchiveTabControl.SelectedIndex = 0;
            this.readArchiveTabControl.Size = new System.Drawing.Size(1218, 531);
            this.readArchiveTabControl.TabIndex = 5;
            // 
            // archiveTabPage
            // 
            this.archiveTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.archiveTabPage.Controls.Add(this.tableLayoutPanel1);
            this.archiveTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.archiveTabPage.Location = new System.Drawing.Point(4, 21);
            this.archiveTabPage.Name = "archiveTabPage";
            this.archiveTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.archiveTabPage.Size = new System.Drawing.Size(1210, 506);
            this.archiveTabPage.TabIndex = 0;
            this.archiveTabPage.Text = "Data archive";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.archiveReadingType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.exportResultLinkFlowLayoutPanel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.exportFlowLayoutPanel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.fromDateTimeFlowLayoutPanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.toDateTimeFlowLayoutPanel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.readDataArchiveButton, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1204, 500);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.splitContainer1, 2);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 155);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.archiveDataGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.setupDetailDataGridView);
            this.splitContainer1.Size = new System.Drawing.Size(1198, 342);
            this.splitContainer1.SplitterDistance = 157;
            this.splitContainer1.TabIndex = 13;
            // 
            // archiveDataGridView
            // 
            this.archiveDataGridView.AllowUserToAddRows = false;
            this.archiveDataGridView.AllowUserToDeleteRows = false;
            this.archiveDataGridView.ArchiveToReadName = default(GarvoTo.Communication.SUB_COMMAND);
            this.archiveDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.archiveDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.archiveDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.archiveDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.archiveDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveDataGridView.EmptyDataText = "";
            this.archiveDataGridView.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Center;
            this.archiveDataGridView.EmptyDataTextLocationX = 0F;
            this.archiveDataGridView.EmptyDataTextLocationY = 0F;
            this.archiveDataGridView.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.archiveDataGridView.EnableHeadersVisualStyles = false;
            this.archiveDataGridView.Location = new System.Drawing.Point(0, 0);
            this.archiveDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.archiveDataGridView.Name = "archiveDataGridView";
            this.archiveDataGridView.NoOfRowAllow = 0;
            this.archiveDataGridView.ReadOnly = true;
            this.archiveDataGridView.RowHeadersVisible = false;
            this.archiveDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.archiveDataGridView.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.archiveDataGridView.RowTemplate.Height = 24;
            this.archiveDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.archiveDataGridView.ShowCellToolTips = false;
            this.archiveDataGridView.Size = new System.Drawing.Size(1198, 157);
            this.archiveDataGridView.TabIndex = 1;
            this.archiveDataGridView.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.archiveDataGridView_ColumnAdded);
            this.archiveDataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.archiveDataGridView_RowStateChanged);
            // 
            // setupDetailDataGridView
            // 
            this.setupDetailDataGridView.AllowUserToAddRows = false;
            this.setupDetailDataGridView.AllowUserToDeleteRows = false;
            this.setupDetailDataGridView.ArchiveToReadName = default(GarvoTo.Communication.SUB_COMMAND);
            this.setupDetailDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.setupDetailDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.setupDetailDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.setupDetailDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.setupDetailDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.setupDetailDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.setupDetailDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setupDetailDataGridView.EmptyDataText = "";
            this.setupDetailDataGridView.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Center;
            this.setupDetailDataGridView.EmptyDataTextLocationX = 0F;
            this.setupDetailDataGridView.EmptyDataTextLocationY = 0F;
            this.setupDetailDataGridView.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.setupDetailDataGridView.EnableHeadersVisualStyles = false;
            this.setupDetailDataGridView.Location = new System.Drawing.Point(0, 0);
            this.setupDetailDataGridView.Name = "setupDetailDataGridView";
            this.setupDetailDataGridView.NoOfRowAllow = 0;
            this.setupDetailDataGridView.ReadOnly = true;
            this.setupDetailDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.setupDetailDataGridView.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.setupDetailDataGridView.RowTemplate.Height = 24;
            this.setupDetailDataGridView.ShowCellToolTips = false;
            this.setupDetailDataGridView.Size = new System.Drawing.Size(1198, 181);
            this.setupDetailDataGridView.TabIndex = 2;
            this.setupDetailDataGridView.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.setupDetailDataGridView_ColumnAdded);
            // 
            // archiveReadingType
            // 
            this.archiveReadingType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.archiveReadingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.archiveReadingType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.archiveReadingType.ForeColor = System.Drawing.Color.Black;
            this.archiveReadingType.FormattingEnabled = true;
            this.archiveReadingType.Location = new System.Drawing.Point(2, 3);
            this.archiveReadingType.Margin = new System.Windows.Forms.Padding(2);
            this.archiveReadingType.Name = "archiveReadingType";
            this.archiveReadingType.Size = new System.Drawing.Size(218, 24);
            this.archiveReadingType.TabIndex = 1;
            this.archiveReadingType.SelectedValueChanged += new System.EventHandler(this.archiveReadingType_SelectedValueChanged);
            // 
            // exportResultLinkFlowLayoutPanel
            // 
            this.exportResultLinkFlowLayoutPanel.AutoSize = true;
            this.exportResultLinkFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.exportResultLinkFlowLayoutPanel, 2);
            this.exportResultLinkFlowLayoutPanel.Controls.Add(this.exportResultValueLinkLabel);
            this.exportResultLinkFlowLayoutPanel.Controls.Add(this.exportResultLabel);
            this.exportResultLinkFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportResultLinkFlowLayoutPanel.Location = new System.Drawing.Point(2, 133);
            this.exportResultLinkFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.exportResultLinkFlowLayoutPanel.Name = "exportResultLinkFlowLayoutPanel";
            this.exportResultLinkFlowLayoutPanel.Size = new System.Drawing.Size(1200, 17);
            this.exportResultLinkFlowLayoutPanel.TabIndex = 12;
            // 
            // exportResultValueLinkLabel
            // 
            this.exportResultValueLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.exportResultValueLinkLabel.AutoSize = true;
            this.exportResultValueLinkLabel.Location = new System.Drawing.Point(2, 0);
            this.exportResultValueLinkLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.exportResultValueLinkLabel.Name = "exportResultValueLinkLabel";
            this.exportResultValueLinkLabel.Size = new System.Drawing.Size(0, 17);
            this.exportResultValueLinkLabel.TabIndex = 8;
            // 
            // exportResultLabel
            // 
            this.exportResultLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.exportResultLabel.AutoSize = true;
            this.exportResultLabel.Location = new System.Drawing.Point(6, 0);
            this.exportResultLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.exportResultLabel.Name = "exportResultLabel";
            this.exportResultLabel.Size = new System.Drawing.Size(0, 17);
            this.exportResultLabel.TabIndex = 2;
            this.exportResultLabel.Visible = false;
            // 
            // exportFlowLayoutPanel
            // 
            this.exportFlowLayoutPanel.AutoSize = true;
            this.exportFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.exportFlowLayoutPanel, 2);
            this.exportFlowLayoutPanel.Controls.Add(this.recordCount);
            this.exportFlowLayoutPanel.Controls.Add(this.exportDataArchiveToExcelButton);
            this.exportFlowLayoutPanel.Controls.Add(this.decodeStatusButton);
            this.exportFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportFlowLayoutPanel.Location = new System.Drawing.Point(2, 79);
            this.exportFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.exportFlowLayoutPanel.Name = "exportFlowLayoutPanel";
            this.exportFlowLayoutPanel.Size = new System.Drawing.Size(1200, 50);
            this.exportFlowLayoutPanel.TabIndex = 2;
            // 
            // recordCount
            // 
            this.recordCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.recordCount.AutoSize = true;
            this.recordCount.Location = new System.Drawing.Point(2, 16);
            this.recordCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.recordCount.Name = "recordCount";
            this.recordCount.Size = new System.Drawing.Size(0, 17);
            this.recordCount.TabIndex = 2;
            this.recordCount.Visible = false;
            // 
            // exportDataArchiveToExcelButton
            // 
            this.exportDataArchiveToExcelButton.AutoSize = true;
            this.exportDataArchiveToExcelButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.exportDataArchiveToExcelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportDataArchiveToExcelButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.exportDataArchiveToExcelButton.Location = new System.Drawing.Point(7, 3);
            this.exportDataArchiveToExcelButton.Name = "exportDataArchiveToExcelButton";
            this.exportDataArchiveToExcelButton.Size = new System.Drawing.Size(152, 44);
            this.exportDataArchiveToExcelButton.TabIndex = 7;
            this.exportDataArchiveToExcelButton.Text = "Export to ...";
            this.exportDataArchiveToExcelButton.Click += new System.EventHandler(this.exportDataArchiveToExcelButton_Click);
            // 
            // decodeStatusButton
            // 
            this.decodeStatusButton.AutoSize = true;
            this.decodeStatusButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.decodeStatusButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.decodeStatusButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.decodeStatusButton.Location = new System.Drawing.Point(165, 3);
            this.decodeStatusButton.Name = "decodeStatusButton";
            this.decodeStatusButton.Size = new System.Drawing.Size(131, 44);
            this.decodeStatusButton.TabIndex = 8;
            this.decodeStatusButton.Text = "Decode status";
            this.decodeStatusButton.Click += new System.EventHandler(this.decodeStatusButton_Click);
            // 
            // fromDateTimeFlowLayoutPanel
            // 
            this.fromDateTimeFlowLayoutPanel.AutoSize = true;
            this.fromDateTimeFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fromDateTimeFlowLayoutPanel.Controls.Add(this.dateTimeFromLabel);
            this.fromDateTimeFlowLayoutPanel.Controls.Add(this.dateTimePickerTime);
            this.fromDateTimeFlowLayoutPanel.Controls.Add(this.dateTimePickerDate);
            this.fromDateTimeFlowLayoutPanel.Location = new System.Drawing.Point(224, 2);
            this.fromDateTimeFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.fromDateTimeFlowLayoutPanel.Name = "fromDateTimeFlowLayoutPanel";
            this.fromDateTimeFlowLayoutPanel.Size = new System.Drawing.Size(283, 27);
            this.fromDateTimeFlowLayoutPanel.TabIndex = 7;
            // 
            // dateTimeFromLabel
            // 
            this.dateTimeFromLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dateTimeFromLabel.AutoSize = true;
            this.dateTimeFromLabel.Location = new System.Drawing.Point(3, 5);
            this.dateTimeFromLabel.MinimumSize = new System.Drawing.Size(40, 0);
            this.dateTimeFromLabel.Name = "dateTimeFromLabel";
            this.dateTimeFromLabel.Size = new System.Drawing.Size(40, 17);
            this.dateTimeFromLabel.TabIndex = 7;
            this.dateTimeFromLabel.Text = "From";
            // 
            // dateTimePickerTime
            // 
            this.dateTimePickerTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerTime.Location = new System.Drawing.Point(48, 2);
            this.dateTimePickerTime.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePickerTime.Name = "dateTimePickerTime";
            this.dateTimePickerTime.ShowUpDown = true;
            this.dateTimePickerTime.Size = new System.Drawing.Size(118, 23);
            this.dateTimePickerTime.TabIndex = 2;
            this.dateTimePickerTime.ValueChanged += new System.EventHandler(this.dateTimePickerTime_ValueChanged);
            // 
            // dateTimePickerDate
            // 
            this.dateTimePickerDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDate.Location = new System.Drawing.Point(170, 2);
            this.dateTimePickerDate.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new System.Drawing.Size(111, 23);
            this.dateTimePickerDate.TabIndex = 3;
            this.dateTimePickerDate.ValueChanged += new System.EventHandler(this.dateTimePickerDate_ValueChanged);
            // 
            // toDateTimeFlowLayoutPanel
            // 
            this.toDateTimeFlowLayoutPanel.AutoSize = true;
            this.toDateTimeFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toDateTimeFlowLayoutPanel.Controls.Add(this.dateTimeToLabel);
            this.toDateTimeFlowLayoutPanel.Controls.Add(this.dateTimePickerTimeTo);
            this.toDateTimeFlowLayoutPanel.Controls.Add(this.dateTimePickerDateTo);
            this.toDateTimeFlowLayoutPanel.Location = new System.Drawing.Point(224, 33);
            this.toDateTimeFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.toDateTimeFlowLayoutPanel.Name = "toDateTimeFlowLayoutPanel";
            this.toDateTimeFlowLayoutPanel.Size = new System.Drawing.Size(283, 27);
            this.toDateTimeFlowLayoutPanel.TabIndex = 14;
            // 
            // dateTimeToLabel
            // 
            this.dateTimeToLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dateTimeToLabel.AutoSize = true;
            this.dateTimeToLabel.Location = new System.Drawing.Point(3, 5);
            this.dateTimeToLabel.MinimumSize = new System.Drawing.Size(40, 0);
            this.dateTimeToLabel.Name = "dateTimeToLabel";
            this.dateTimeToLabel.Size = new System.Drawing.Size(40, 17);
            this.dateTimeToLabel.TabIndex = 7;
            this.dateTimeToLabel.Text = "To";
            // 
            // dateTimePickerTimeTo
            // 
            this.dateTimePickerTimeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerTimeTo.Location = new System.Drawing.Point(48, 2);
            this.dateTimePickerTimeTo.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePickerTimeTo.Name = "dateTimePickerTimeTo";
            this.dateTimePickerTimeTo.ShowUpDown = true;
            this.dateTimePickerTimeTo.Size = new System.Drawing.Size(118, 23);
            this.dateTimePickerTimeTo.TabIndex = 4;
            this.dateTimePickerTimeTo.ValueChanged += new System.EventHandler(this.dateTimePickerTimeTo_ValueChanged);
            // 
            // dateTimePickerDateTo
            // 
            this.dateTimePickerDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDateTo.Location = new System.Drawing.Point(170, 2);
            this.dateTimePickerDateTo.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePickerDateTo.Name = "dateTimePickerDateTo";
            this.dateTimePickerDateTo.Size = new System.Drawing.Size(111, 23);
            this.dateTimePickerDateTo.TabIndex = 5;
            this.dateTimePickerDateTo.ValueChanged += new System.EventHandler(this.dateTimePickerDateTo_ValueChanged);
            // 
            // readDataArchiveButton
            // 
            this.readDataArchiveButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.readDataArchiveButton.AutoSize = true;
            this.readDataArchiveButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.readDataArchiveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readDataArchiveButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.readDataArchiveButton.Location = new System.Drawing.Point(3, 34);
            this.readDataArchiveButton.Name = "readDataArchiveButton";
            this.readDataArchiveButton.Size = new System.Drawing.Size(216, 40);
            this.readDataArchiveButton.TabIndex = 6;
            this.readDataArchiveButton.Text = "Read records from device ";
            this.readDataArchiveButton.Click += new System.EventHandler(this.readArchiveButton_Click);
            // 
            // headerStripSmall
            // 
            this.headerStripSmall.AutoSize = false;
            this.headerStripSmall.EndHeaderColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.headerStripSmall.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.headerStripSmall.ForeColor = System.Drawing.Color.Black;
            this.headerStripSmall.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStripSmall.HeaderStyle = AreaHeaderStyle.Small;
            this.headerStripSmall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceSerialNoValueToolStripLabel,
            this.deviceSerialNoToolStripLabel,
            this.toolStripLabel3,
            this.stationIdentificationHeaderLabel,
            this.stationIdentificationValueHeaderLabel});
            this.headerStripSmall.Location = new System.Drawing.Point(0, 26);
            this.headerStripSmall.Name = "headerStripSmall";
            this.headerStripSmall.Size = new System.Drawing.Size(1171, 24);
            this.headerStripSmall.StartHeaderColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.headerStripSmall.TabIndex = 10;
            this.headerStripSmall.Text = "headerStrip1";
            this.headerStripSmall.Visible = false;
            // 
            // deviceSerialNoValueToolStripLabel
            // 
            this.deviceSerialNoValueToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.deviceSerialNoValueToolStripLabel.Name = "deviceSerialNoValueToolStripLabel";
            this.deviceSerialNoValueToolStripLabel.Size = new System.Drawing.Size(238, 21);
            this.deviceSerialNoValueToolStripLabel.Text = "deviceSerialNoValueToolStripLabel";
            // 
            // deviceSerialNoToolStripLabel
            // 
            this.deviceSerialNoToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.deviceSerialNoToolStripLabel.Name = "deviceSerialNoToolStripLabel";
            this.deviceSerialNoToolStripLabel.Size = new System.Drawing.Size(202, 21);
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
            this.stationIdentificationHeaderLabel.Size = new System.Drawing.Size(216, 21);
            this.stationIdentificationHeaderLabel.Text = "stationIdentificationHeaderLabel";
            // 
            // stationIdentificationValueHeaderLabel
            // 
            this.stationIdentificationValueHeaderLabel.Name = "stationIdentificationValueHeaderLabel";
            this.stationIdentificationValueHeaderLabel.Size = new System.Drawing.Size(252, 21);
            this.stationIdentificationValueHeaderLabel.Text = "stationIdentificationValueHeaderLabel";
            // 
            // headerStripLarge
            // 
            this.headerStripLarge.AutoSize = false;
            this.headerStripLarge.EndHeaderColor = System.Drawing.Color.FromArgb(199, 181, 167);
            this.headerStripLarge.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.75F, System.Drawing.FontStyle.Bold);
            this.headerStripLarge.ForeColor = System.Drawing.Color.White;
            this.headerStripLarge.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStripLarge.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readDataFromDeviceToolStripLabel});
            this.headerStripLarge.Location = new System.Drawing.Point(0, 0);
            this.headerStripLarge.Name = "headerStripLarge";
            this.headerStripLarge.Size = new System.Drawing.Size(1218, 26);
            this.headerStripLarge.StartHeaderColor = System.Drawing.Color.FromArgb(189, 148, 115);
            this.headerStripLarge.TabIndex = 4;
            this.headerStripLarge.Text = "headerStrip2";
            // 
            // readDataFromDeviceToolStripLabel
            // 
            this.readDataFromDeviceToolStripLabel.ForeColor = System.Drawing.Color.White;
            this.readDataFromDeviceToolStripLabel.Name = "readDataFromDeviceToolStripLabel";
            this.readDataFromDeviceToolStripLabel.Size = new System.Drawing.Size(190, 23);
            this.readDataFromDeviceToolStripLabel.Text = "Read data from device";
            // 
            // ArchiveUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.readArchiveTabControl);
            this.Controls.Add(this.headerStripSmall);
            this.Controls.Add(this.headerStripLarge);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ArchiveUserControl";
            this.Size = new System.Drawing.Size(1218, 557);
            this.Load += new System.EventHandler(this.Archive_Load);
            this.VisibleChanged += new System.EventHandler(this.ArchiveUserControl_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Archive_Paint);
            this.readArchiveTabControl.ResumeLayout(false);
            this.archiveTabPage.ResumeLayout(false);
            this.archiveTabPage.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.archiveDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setupDetailDataGridView)).EndInit();
            this.exportResultLinkFlowLayoutPanel.ResumeLayout(false);
            this.exportResultLinkFlowLayoutPanel.PerformLayout();
            this.exportFlowLayoutPanel.ResumeLayout(false);
            this.exportFlowLayoutPanel.PerformLayout();
            this.fromDateTimeFlowLayoutPanel.ResumeLayout(false);
            this.fromDateTimeFlowLayoutPanel.PerformLayout();
            this.toDateTimeFlowLayoutPanel.ResumeLayout(false);
            this.toDateTimeFlowLayoutPanel.PerformLayout();
            this.headerStripSmall.ResumeLayout(false);
            this.headerStripSmall.PerformLayout();
            this.headerStripLarge.ResumeLayout(false);
            this.headerStripLarge.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private HeaderStrip headerStripLarge;
        private System.Windows.Forms.ToolStripLabel readDataFromDeviceToolStripLabel;
        private VBCustomTabControl.CustomTabControl readArchiveTabControl;
        private System.Windows.Forms.TabPage archiveTabPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Glass.GlassButton readDataArchiveButton;
        private CustomComboBox archiveReadingType;
        private System.Windows.Forms.FlowLayoutPanel fromDateTimeFlowLayoutPanel;
        private System.Windows.Forms.DateTimePicker dateTimePickerTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerDate;
        private System.Windows.Forms.FlowLayoutPanel exportFlowLayoutPanel;
        private System.Windows.Forms.Label recordCount;
        private System.Windows.Forms.FlowLayoutPanel exportResultLinkFlowLayoutPanel;
        private System.Windows.Forms.Label exportResultLabel;
        private System.Windows.Forms.LinkLabel exportResultValueLinkLabel;
        private HeaderStrip headerStripSmall;
        private System.Windows.Forms.ToolStripLabel deviceSerialNoValueToolStripLabel;
        private System.Windows.Forms.ToolStripLabel deviceSerialNoToolStripLabel;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel stationIdentificationValueHeaderLabel;
        private System.Windows.Forms.ToolStripLabel stationIdentificationHeaderLabel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private WebCrawler.Grid.DataGrid archiveDataGridView;
        private WebCrawler.Grid.DataGrid setupDetailDataGridView;
        private System.Windows.Forms.FlowLayoutPanel toDateTimeFlowLayoutPanel;
        private System.Windows.Forms.DateTimePicker dateTimePickerTimeTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerDateTo;
        private System.Windows.Forms.Label dateTimeFromLabel;
        private System.Windows.Forms.Label dateTimeToLabel;
        private Glass.GlassButton exportDataArchiveToExcelButton;
        private Glass.GlassButton decodeStatusButton;
    }
}
