/*
 * Shows one reading of current values from a device: the read button asks the host form to fetch
 * them, and GetActualValues renders a reading structure into the header strip, the time labels,
 * the values grid and the status grid, or resets the panel through DataGridViewVisibility when the
 * structure is null. Alongside the grid, the reading is turned into a DataTable kept in a field.
 * The export handler trims that table, passes it to an exporter dialog, and turns a confirmed
 * export into a clickable link to the written file. ChangeResourcesActualValues reapplies the
 * localized texts on load and whenever it is called from outside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GarvoTo;
using static GarvoTo.PARAM;
using GarvoTo.Properties;
using Core.Common;
using Telemetry.UserControls;
using Utility = Telemetry.Classes.Utility;

namespace Telemetry
{
    public partial class ActualValueUserControl : BaseUserControl
    {
        public ActualValueUserControl()
        {
            // Creates every child control and wires the event handlers, so each other member
            // relies on this having run first.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event wired in InitializeComponent; docking to fill makes the control
        /// take its parent's whole client area.
        /// </summary>
        private void ActualValues_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;

            // Replaces designer captions such as "Read actual values from device" with resource
            // texts, so the first view already uses the current language.
            ChangeResourcesActualValues();

            // Header and export stay hidden until a reading has been shown.
            headerStrip1.Visible = false;
            exportActualValuesButton.Visible = false;
        }

        /// <summary>
        /// The structure is converted twice through the same ActualValue instance: once into the
        /// DataTable kept for export and once into the grid's data source. treeStruct is used only
        /// to decode the status lines.
        /// </summary>
        public void GetActualValues(ActualStructure actualStructer, TreeStructure treeStruct)
        {
            if (actualStructer != null)
            {
                Entity.ActualValue.ActualValue actualValue = new Entity.ActualValue.ActualValue();
                // Kept in a field so the export handler can use it later without another reading.
                _actualValuesDataTable = actualValue.GetDataTableFromActualStructure(actualStructer);

                // With zero nodes the station and serial labels keep whatever text and visibility
                // an earlier reading left them.
                if (actualStructer.Nodes.Count > 0)
                {
                    // Only the first node feeds the header. Its tag must be a SYSTEMDATA, and for
                    // the serial number also an OBJEKTDATA, or the cast throws.
                    SYSTEMDATA sd = (SYSTEMDATA) actualStructer.Nodes[0].SystemTag;
                    headerStrip1.Visible = true;
                    stationIdentificationHeaderLabel.Visible = true;
                    stationIdentificationValueHeaderLabel.Text = BytesManipulator.ByteArrayToString(sd.NazevStanice, sd);
                    stationIdentificationValueHeaderLabel.Visible = true;

                    deviceSerialNoToolStripLabel.Visible = true;
                    deviceSerialNoValueToolStripLabel.Text =
                        StringManipulator.AddLeadingZero(((OBJEKTDATA) sd).KonstParametry.VyrobniCisloPristroje.ToString());
                    deviceSerialNoValueToolStripLabel.Visible = true;
                }

                // Holds the time-of-reading caption and value side by side.
                flowLayoutPanel1.Visible = true;
                // Formatted with the UI culture, so the time follows the language the user chose.
                timeOfReadingValueLabel.Text = actualStructer.ActualInformation.Cas.ToString(Thread.CurrentThread.CurrentUICulture);
                // A non-empty caption also tells ChangeResourcesActualValues that a reading is on
                // screen.
                timeOfReadingLabel.Text = Resources.timeOfReadingLabelText;

                // Opened here, but CreateActualStatusDataGridView collapses it again when the
                // decoded status is null.
                splitContainer1.Panel2Collapsed = false;
                actualValuesDataGridView.EmptyDataText = ""; 
                // Binding creates the grid columns, so the column hiding below must come after
                // this line.
                actualValuesDataGridView.DataSource = actualValue.GetActualValues(actualStructer);
                actualValuesDataGridView.ResizeDataGridView();

                // Hidden rather than removed, so the bound data keeps these columns while the user
                // does not see them.
                actualValuesDataGridView.SetColumnVisible("AddrVis", false);
                actualValuesDataGridView.SetColumnVisible("Tag", false);
                actualValuesDataGridView.SetColumnVisible("DeviceTag", false);
                actualValuesDataGridView.SetColumnVisible("SystemTag", false);

                actualValuesDataGridView.Visible = true;
                exportActualValuesButton.Visible = true;

                Classes.DeviceStatus deviceStatus = new Classes.DeviceStatus();
                // A null result collapses the status panel rather than showing an empty list.
                IEnumerable<string> decodedActualStatus = deviceStatus.GetDecodedActualStatus(treeStruct, actualStructer);
                CreateActualStatusDataGridView(decodedActualStatus);
            }
            else
            {
                // No data read: put the panel back into its empty state.
                DataGridViewVisibility();
            }
        }

        /// <summary>
        /// Each string becomes one row in the status grid's single designer column. A non-null but
        /// empty sequence still opens the panel, with no rows.
        /// </summary>
        private void CreateActualStatusDataGridView(IEnumerable<string> actualStatusStructure)
        {
            // Cleared first so status lines from an earlier reading do not pile up.
            actualStatusDataGridView.Rows.Clear();

            if (actualStatusStructure != null)
            {
                splitContainer1.Panel2Collapsed = false;
                actualStatusDataGridView.Visible = true;

                foreach (string row in actualStatusStructure)
                {
                    // The one-element array fills stateOfLatestTestColumn, the grid's only column.
                    actualStatusDataGridView.Rows.Add(new object[] { row });
                }
            }
            else
            {
                actualStatusDataGridView.Visible = false;
                splitContainer1.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Public reset to the empty state. Station and serial label texts, the status rows and
        /// _actualValuesDataTable are left as they are; they are only hidden or made unreachable
        /// through the hidden export button.
        /// </summary>
        public void DataGridViewVisibility()
        {
            headerStrip1.Visible = false;

            actualValuesDataGridView.Visible = false;
            splitContainer1.Panel2Collapsed = true;
            // Emptying this caption makes ChangeResourcesActualValues leave it empty on a later
            // language change.
            timeOfReadingLabel.Text = @"";
            timeOfReadingValueLabel.Text = @"";

            exportActualValuesButton.Visible = false;

            exportResultLabel.Visible = false;

            // Dropping the link removes the stored path, so a click can no longer open the
            // previous export.
            exportResultValueLinkLabel.Links.Clear();
            exportResultValueLinkLabel.ResetText();
        }

        /// <summary>
        /// Earlier results are hidden before the request so stale values are never shown next to a
        /// new reading. The host form must be a MainForm, or the cast throws.
        /// </summary>
        private void readActualValuesButton_Click(object sender, EventArgs e)
        {
            actualValuesDataGridView.Visible = false;
            splitContainer1.Panel2Collapsed = true;
            timeOfReadingLabel.Text = @"";
            timeOfReadingValueLabel.Text = @"";

            exportActualValuesButton.Visible = false;

            exportResultLabel.Visible = false;
            exportResultValueLinkLabel.Links.Clear();
            exportResultValueLinkLabel.ResetText();

            ((MainForm)ParentForm).GetParametersFromDevice(DeviceAction.GetActualValues);
            // This runs after GetParametersFromDevice returns, so it overrides any hiding of the
            // header done while that call ran.
            headerStrip1.Visible = true;
        }

        private void exportActualValuesButton_Click(object sender, EventArgs e)
        {
            // Drops the same four columns the grid hides, so the spreadsheet matches the visible
            // columns. This changes the stored table itself, so a later export starts from the
            // already trimmed table.
            _actualValuesDataTable.RemoveColumnFromDataTable("AddrVis");
            _actualValuesDataTable.RemoveColumnFromDataTable("Tag");
            _actualValuesDataTable.RemoveColumnFromDataTable("DeviceTag");
            _actualValuesDataTable.RemoveColumnFromDataTable("SystemTag");
            
            // Underscores instead of slashes, colons or spaces keep the timestamp usable inside a
            // file name. It is appended straight after the "_ActualValues" suffix.
            string formattedDate = DateTime.Now.ToString("_dd_MM_yyyy_HH_mm_ss");

            // The dialog is filled with data, sort state and file name before it is shown; it
            // reports the written path back through ExportedFilePath.
            ExporterForm exporterForm = new ExporterForm();
            exporterForm.DataForExport = _actualValuesDataTable;
            // Hands over the grid's current sort column and order together with the data.
            exporterForm.SortColumn = actualValuesDataGridView.SortedColumn;
            exporterForm.SortOrder = actualValuesDataGridView.SortOrder;

            // The station label is only filled when the structure had nodes, so otherwise the name
            // starts with whatever text the label last held.
            exporterForm.ExportedFileName = stationIdentificationValueHeaderLabel.Text + "_ActualValues" + formattedDate;

            // Modal with this control as owner, so the handler waits here until the dialog closes.
            DialogResult result = exporterForm.ShowDialog(this);

            // Only a confirmed export replaces the link; a cancelled dialog leaves the previous
            // link as it was.
            if (result == DialogResult.OK)
                CreateLinkToFile(exporterForm.ExportedFilePath);
        }

        private void CreateLinkToFile(string exportFilePath)
        {
            // The caption is read from resources on every export, so it follows the language in
            // use at that moment.
            exportResultLabel.Text = Resources.exportResultLabelText;
            exportResultValueLinkLabel.Text = exportFilePath;
            exportResultValueLinkLabel.Visible = true;

            // The path travels in LinkData; the click handler reads it back from there.
            LinkLabel.Link exportedFilePath = new LinkLabel.Link { LinkData = exportFilePath };

            //remove previous link, and set new one with new path to file
            exportResultValueLinkLabel.Links.Clear();
            exportResultValueLinkLabel.Links.Add(exportedFilePath);
            exportResultLabel.Visible = true;
        }

        /// <summary>
        /// Handles the LinkClicked event of the export result label; the path comes from the
        /// LinkData set in CreateLinkToFile.
        /// </summary>
        private void exportResultValueLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the file with the program Windows associates with its extension.
            Process.Start(e.Link.LinkData as string);
        }

        /// <summary>
        /// Public so the host can call it after a language change; it is also called on load.
        /// </summary>
        public void ChangeResourcesActualValues()
        {
            exportResultLabel.Text = Resources.exportResultLabelText;
            // An empty label means no reading has been shown yet, so it stays empty after a
            // language change.
            if (timeOfReadingLabel.Text != "")
                timeOfReadingLabel.Text = Resources.timeOfReadingLabelText;
            stationIdentificationHeaderLabel.Text = Resources.stationIdentificationHeaderLabelText;
            deviceSerialNoToolStripLabel.Text = Resources.deviceSerialNoLabelText;

            readActualValuesButton.Text = Resources.readActualValuesText;
            // The tab caption joins a resource text with the string from
            // Utility.GetStringForTabsText.
            readActualValuesTabPage.Text = Resources.SOkamzitaHodnota + Utility.GetStringForTabsText();
            // Line breaks are stripped so the resource text fits the one-line strip label.
            readDataFromDeviceToolStripLabel.Text = Resources.readDeviceTabStripButtonText.Replace("\r\n", "");
            exportActualValuesButton.Text = Resources.exportArchiveButtonText;
        }

        private void dataGridView1_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // Runs for the columns created by data binding as well, so no column can be sorted by
            // clicking its header.
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }

    #region INIT_COMPONENT
    partial class ActualValueUserControl
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Glass.GlassButton readActualValuesButton;
        private VBCustomTabControl.CustomTabControl customTabControl1;
        private TabPage readActualValuesTabPage;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Its columns come from data binding in GetActualValues, and each one passes through
        /// dataGridView1_ColumnAdded.
        /// </summary>
        private WebCrawler.Grid.DataGrid actualValuesDataGridView;
        private Label timeOfReadingLabel;
        private WebCrawler.Grid.DataGrid actualStatusDataGridView;
        /// <summary>
        /// The top title band, holding only the read-data caption.
        /// </summary>
        private HeaderStrip headerStrip2;
        private ToolStripLabel readDataFromDeviceToolStripLabel;
        private Glass.GlassButton exportActualValuesButton;
        private Label exportResultLabel;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label timeOfReadingValueLabel;
        private FlowLayoutPanel flowLayoutPanel2;
        private HeaderStrip headerStrip1;
        private ToolStripLabel deviceSerialNoValueToolStripLabel;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// The status grid's only column; it is defined in the designer because status rows are
        /// added one by one rather than bound.
        /// </summary>
        private DataGridViewTextBoxColumn stateOfLatestTestColumn;
        private ToolStripLabel deviceSerialNoToolStripLabel;
        /// <summary>
        /// Fixed at 100 wide with no text set anywhere, so it only adds space between the
        /// right-aligned serial labels and the station labels.
        /// </summary>
        private ToolStripLabel toolStripLabel3;
        /// <summary>
        /// Its text also starts the export file name.
        /// </summary>
        private ToolStripLabel stationIdentificationValueHeaderLabel;
        private ToolStripLabel stationIdentificationHeaderLabel;
        /// <summary>
        /// Shows the path of the last confirmed export and carries it in its single link.
        /// </summary>
        private LinkLabel exportResultValueLinkLabel;
        /// <summary>
        /// Null until GetActualValues receives a non-null structure. The export button is only
        /// shown after that, which keeps export from running without data.
        /// </summary>
        private System.Data.DataTable _actualValuesDataTable;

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
            // The InitializeComponent shown here never assigns components, so this branch does
            // nothing and child controls are disposed by the base class through its Controls
            // collection.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.actualValuesDataGridView = new WebCrawler.Grid.DataGrid();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.actualStatusDataGridView = new WebCrawler.Grid.DataGrid();
            this.stateOfLatestTestColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customTabControl1 = new VBCustomTabControl.CustomTabControl();
            this.readActualValuesTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.exportActualValuesButton = new Glass.GlassButton();
            this.readActualValuesButton = new Glass.GlassButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.timeOfReadingLabel = new System.Windows.Forms.Label();
            this.timeOfReadingValueLabel = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.exportResultLabel = new System.Windows.Forms.Label();
            this.exportResultValueLinkLabel = new System.Windows.Forms.LinkLabel();
            this.headerStrip1 = new HeaderStrip();
            this.deviceSerialNoValueToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.deviceSerialNoToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.stationIdentificationHeaderLabel = new System.Windows.Forms.ToolStripLabel();
            this.stationIdentificationValueHeaderLabel = new System.Windows.Forms.ToolStripLabel();
            this.headerStrip2 = new HeaderStrip();
            this.readDataFromDeviceToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actualValuesDataGridView)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actualStatusDataGridView)).BeginInit();
            this.customTabControl1.SuspendLayout();
            this.readActualValuesTabPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.headerStrip1.SuspendLayout();
            this.headerStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 94);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.actualValuesDataGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(748, 348);
            this.splitContainer1.SplitterDistance = 280;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 4;
            // 
            // actualValuesDataGridView
            // 
            this.actualValuesDataGridView.AllowUserToAddRows = false;
            this.actualValuesDataGridView.AllowUserToDeleteRows = false;
            this.actualValuesDataGridView.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.TELEGRAM_01_REQ;
            this.actualValuesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.actualValuesDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.actualValuesDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.actualValuesDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.actualValuesDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;            
            this.actualValuesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.actualValuesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actualValuesDataGridView.EmptyDataText = "";
            this.actualValuesDataGridView.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Left;
            this.actualValuesDataGridView.EmptyDataTextLocationX = 0F;
            this.actualValuesDataGridView.EmptyDataTextLocationY = 0F;
            this.actualValuesDataGridView.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Top;
            this.actualValuesDataGridView.EnableHeadersVisualStyles = false;
            this.actualValuesDataGridView.Location = new System.Drawing.Point(0, 0);
            this.actualValuesDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.actualValuesDataGridView.Name = "actualValuesDataGridView";
            this.actualValuesDataGridView.NoOfRowAllow = 0;
            this.actualValuesDataGridView.ReadOnly = true;
            this.actualValuesDataGridView.RowHeadersVisible = false;
            this.actualValuesDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.actualValuesDataGridView.RowTemplate.Height = 24;
            this.actualValuesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.actualValuesDataGridView.ShowCellToolTips = false;
            this.actualValuesDataGridView.Size = new System.Drawing.Size(748, 348);
            this.actualValuesDataGridView.TabIndex = 7;
            this.actualValuesDataGridView.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnAdded);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.actualStatusDataGridView, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(518, 102);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // actualStatusDataGridView
            // 
            this.actualStatusDataGridView.AllowUserToAddRows = false;
            this.actualStatusDataGridView.AllowUserToDeleteRows = false;
            this.actualStatusDataGridView.ArchiveToReadName = GarvoTo.Communication.SUB_COMMAND.TELEGRAM_01_REQ;
            this.actualStatusDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.actualStatusDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.actualStatusDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.actualStatusDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.actualStatusDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.actualStatusDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.actualStatusDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stateOfLatestTestColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.actualStatusDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.actualStatusDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actualStatusDataGridView.EmptyDataText = "";
            this.actualStatusDataGridView.EmptyDataTextHorizontalAlign = WebCrawler.Grid.DataGrid.HorizontalAlign.Center;
            this.actualStatusDataGridView.EmptyDataTextLocationX = 20F;
            this.actualStatusDataGridView.EmptyDataTextLocationY = 50F;
            this.actualStatusDataGridView.EmptyDataTextVerticalAlign = WebCrawler.Grid.DataGrid.VerticalAlign.Middle;
            this.actualStatusDataGridView.Location = new System.Drawing.Point(2, 2);
            this.actualStatusDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.actualStatusDataGridView.Name = "actualStatusDataGridView";
            this.actualStatusDataGridView.NoOfRowAllow = 0;
            this.actualStatusDataGridView.ReadOnly = true;
            this.actualStatusDataGridView.RowHeadersVisible = false;
            this.actualStatusDataGridView.RowTemplate.Height = 24;
            this.actualStatusDataGridView.Size = new System.Drawing.Size(255, 98);
            this.actualStatusDataGridView.TabIndex = 7;
            // 
            // stateOfLatestTestColumn
            // 
            this.stateOfLatestTestColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
            this.stateOfLatestTestColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.stateOfLatestTestColumn.HeaderText = "Device status";
            this.stateOfLatestTestColumn.Name = "stateOfLatestTestColumn";
            this.stateOfLatestTestColumn.ReadOnly = true;
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.readActualValuesTabPage);
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.customTabControl1.ItemSize = new System.Drawing.Size(0, 17);
            this.customTabControl1.Location = new System.Drawing.Point(0, 50);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.Padding = new System.Drawing.Point(9, 0);
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(762, 470);
            this.customTabControl1.TabIndex = 2;
            // 
            // readActualValuesTabPage
            // 
            this.readActualValuesTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.readActualValuesTabPage.Controls.Add(this.splitContainer1);
            this.readActualValuesTabPage.Controls.Add(this.tableLayoutPanel1);
            this.readActualValuesTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.readActualValuesTabPage.ImageKey = "(none)";
            this.readActualValuesTabPage.Location = new System.Drawing.Point(4, 21);
            this.readActualValuesTabPage.Name = "readActualValuesTabPage";
            this.readActualValuesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.readActualValuesTabPage.Size = new System.Drawing.Size(754, 445);
            this.readActualValuesTabPage.TabIndex = 0;
            this.readActualValuesTabPage.Text = "Actual values";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.exportActualValuesButton, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.readActualValuesButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(748, 91);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // exportActualValuesButton
            // 
            this.exportActualValuesButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exportActualValuesButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.exportActualValuesButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.exportActualValuesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.exportActualValuesButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.exportActualValuesButton.ImageKey = "(none)";
            this.exportActualValuesButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.exportActualValuesButton.Location = new System.Drawing.Point(3, 48);
            this.exportActualValuesButton.Name = "exportActualValuesButton";
            this.exportActualValuesButton.Size = new System.Drawing.Size(207, 39);
            this.exportActualValuesButton.TabIndex = 2;
            this.exportActualValuesButton.Text = "Export to excel";
            this.exportActualValuesButton.Click += new System.EventHandler(this.exportActualValuesButton_Click);
            // 
            // readActualValuesButton
            // 
            this.readActualValuesButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.readActualValuesButton.AutoSize = true;
            this.readActualValuesButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.readActualValuesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.readActualValuesButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.readActualValuesButton.ImageKey = "(none)";
            this.readActualValuesButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.readActualValuesButton.Location = new System.Drawing.Point(3, 3);
            this.readActualValuesButton.Name = "readActualValuesButton";
            this.readActualValuesButton.Size = new System.Drawing.Size(207, 39);
            this.readActualValuesButton.TabIndex = 1;
            this.readActualValuesButton.Text = "Read actual values from device";
            this.readActualValuesButton.Click += new System.EventHandler(this.readActualValuesButton_Click);
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.timeOfReadingLabel);
            this.flowLayoutPanel1.Controls.Add(this.timeOfReadingValueLabel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(215, 2);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(551, 41);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // timeOfReadingLabel
            // 
            this.timeOfReadingLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.timeOfReadingLabel.AutoSize = true;
            this.timeOfReadingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.timeOfReadingLabel.ImageKey = "(none)";
            this.timeOfReadingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timeOfReadingLabel.Location = new System.Drawing.Point(3, 0);
            this.timeOfReadingLabel.Name = "timeOfReadingLabel";
            this.timeOfReadingLabel.Size = new System.Drawing.Size(0, 17);
            this.timeOfReadingLabel.TabIndex = 1;
            // 
            // timeOfReadingValueLabel
            // 
            this.timeOfReadingValueLabel.AutoSize = true;
            this.timeOfReadingValueLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.timeOfReadingValueLabel.Location = new System.Drawing.Point(8, 0);
            this.timeOfReadingValueLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.timeOfReadingValueLabel.Name = "timeOfReadingValueLabel";
            this.timeOfReadingValueLabel.Size = new System.Drawing.Size(0, 17);
            this.timeOfReadingValueLabel.TabIndex = 2;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel2, 2);
            this.flowLayoutPanel2.Controls.Add(this.exportResultLabel);
            this.flowLayoutPanel2.Controls.Add(this.exportResultValueLinkLabel);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(215, 47);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(8, 17);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // exportResultLabel
            // 
            this.exportResultLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.exportResultLabel.AutoSize = true;
            this.exportResultLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.exportResultLabel.ImageKey = "(none)";
            this.exportResultLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.exportResultLabel.Location = new System.Drawing.Point(2, 1);
            this.exportResultLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.exportResultLabel.Name = "exportResultLabel";
            this.exportResultLabel.Size = new System.Drawing.Size(0, 15);
            this.exportResultLabel.TabIndex = 2;
            this.exportResultLabel.Visible = false;
            // 
            // exportResultValueLinkLabel
            // 
            this.exportResultValueLinkLabel.AutoSize = true;
            this.exportResultValueLinkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.exportResultValueLinkLabel.Location = new System.Drawing.Point(6, 0);
            this.exportResultValueLinkLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.exportResultValueLinkLabel.Name = "exportResultValueLinkLabel";
            this.exportResultValueLinkLabel.Size = new System.Drawing.Size(0, 17);
            this.exportResultValueLinkLabel.TabIndex = 9;
            this.exportResultValueLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.exportResultValueLinkLabel_LinkClicked);
            // 
            // headerStrip1
            // 
            this.headerStrip1.AutoSize = false;
            this.headerStrip1.EndHeaderColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.headerStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.headerStrip1.ForeColor = System.Drawing.Color.Black;
            this.headerStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip1.HeaderStyle = AreaHeaderStyle.Small;
            this.headerStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceSerialNoValueToolStripLabel,
            this.deviceSerialNoToolStripLabel,
            this.toolStripLabel3,
            this.stationIdentificationHeaderLabel,
            this.stationIdentificationValueHeaderLabel});
            this.headerStrip1.Location = new System.Drawing.Point(0, 26);
            this.headerStrip1.Name = "headerStrip1";
            this.headerStrip1.Size = new System.Drawing.Size(762, 24);
            this.headerStrip1.StartHeaderColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.headerStrip1.TabIndex = 10;
            this.headerStrip1.Text = "headerStrip1";
            // 
            // deviceSerialNoValueToolStripLabel
            // 
            this.deviceSerialNoValueToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.deviceSerialNoValueToolStripLabel.Name = "deviceSerialNoValueToolStripLabel";
            this.deviceSerialNoValueToolStripLabel.Size = new System.Drawing.Size(0, 21);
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
            this.stationIdentificationHeaderLabel.Size = new System.Drawing.Size(0, 21);
            // 
            // stationIdentificationValueHeaderLabel
            // 
            this.stationIdentificationValueHeaderLabel.Name = "stationIdentificationValueHeaderLabel";
            this.stationIdentificationValueHeaderLabel.Size = new System.Drawing.Size(0, 21);
            // 
            // headerStrip2
            // 
            this.headerStrip2.AutoSize = false;
            this.headerStrip2.EndHeaderColor = System.Drawing.Color.FromArgb(199, 181, 167);
            this.headerStrip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.75F, System.Drawing.FontStyle.Bold);
            this.headerStrip2.ForeColor = System.Drawing.Color.White;
            this.headerStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readDataFromDeviceToolStripLabel});
            this.headerStrip2.Location = new System.Drawing.Point(0, 0);
            this.headerStrip2.Name = "headerStrip2";
            this.headerStrip2.Size = new System.Drawing.Size(762, 26);
            this.headerStrip2.StartHeaderColor = System.Drawing.Color.FromArgb(189, 148, 115);
            this.headerStrip2.TabIndex = 3;
            this.headerStrip2.Text = "headerStrip2";
            // 
            // readDataFromDeviceToolStripLabel
            // 
            this.readDataFromDeviceToolStripLabel.ForeColor = System.Drawing.Color.White;
            this.readDataFromDeviceToolStripLabel.Name = "readDataFromDeviceToolStripLabel";
            this.readDataFromDeviceToolStripLabel.Size = new System.Drawing.Size(190, 23);
            this.readDataFromDeviceToolStripLabel.Text = "Read data from device";
            // 
            // ActualValueUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.headerStrip1);
            this.Controls.Add(this.headerStrip2);
            this.Name = "ActualValueUserControl";
            this.Size = new System.Drawing.Size(762, 520);
            this.Load += new System.EventHandler(this.ActualValues_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actualValuesDataGridView)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actualStatusDataGridView)).EndInit();
            this.customTabControl1.ResumeLayout(false);
            this.readActualValuesTabPage.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.headerStrip1.ResumeLayout(false);
            this.headerStrip1.PerformLayout();
            this.headerStrip2.ResumeLayout(false);
            this.headerStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
