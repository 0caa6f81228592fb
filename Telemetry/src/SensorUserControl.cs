using System;
using System.Windows.Forms;
using static GarvoTo.Communication;
using System.Linq;
using static GarvoTo.PARAM;
using Entity;
using Utility = Telemetry.Classes.Utility;

namespace Telemetry
{
    /// <summary>
    /// SensorUserControl class
    /// </summary>
    public partial class SensorUserControl : BaseParametersUserControl
    {
        private System.Collections.Generic.List<byte> _adresy;
        private System.Collections.Generic.List<Sensor> _sensors;

        /// <summary>
        /// Constructor
        /// </summary>
        public SensorUserControl()
        {
            InitializeComponent();
        }

        #region Event Handlers

        /// <summary>
        /// Initializes sensors tab control.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void SensorUserControl_Load(object sender, EventArgs e)
        {
            ChangeResources();
            OverWizardBar.SetWizardBarProperties(WizardStepName.Diagnostic);
            sensorsDataGrid.Visible = false;
            sensorsDataGrid.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Updates navigation and sensor visibility on paint.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">PaintEventArgs</param>
        private void SensorUserControl_Paint(object sender, PaintEventArgs e)
        {
            OverNavigationBar.NextButtonVisibility = false;
            OverNavigationBar.EndButtonVisibility = isChecked;
            // _adresy is created only in GetAddress, so GetAddress must run before the control
            // first paints. With no addresses, the "not connected" label replaces the group box.
            sensorsGroupBox.Visible = _adresy.Any();
            sensorsNotConnectedLabel.Visible = !_adresy.Any();
        }
        #endregion

        /// <summary>
        /// Gets sensors addresses from tree structure.
        /// </summary>
        /// <param name="treeStructure">TreeStructure</param>
        public void GetAddress(TreeStructure treeStructure)
        {
            // Old readings are dropped and the grid stays hidden until the user reads the sensors
            // again.
            sensorsDataGrid.DataSource = null;
            sensorsDataGrid.Visible = false;
            _adresy = new System.Collections.Generic.List<byte>();
            var adressButtonD = TreeStructureService.GetSensors(treeStructure.Nodes, 37);
            var adressButtonT = TreeStructureService.GetSensors(treeStructure.Nodes, 38);
            // Addresses from the first GetSensors call come before those from the second.
            _adresy.AddRange(Sensor.GetSensorsAddress(adressButtonD));
            _adresy.AddRange(Sensor.GetSensorsAddress(adressButtonT));
        }

        /// <summary>
        /// Gets sensor values from data object.
        /// </summary>
        /// <param name="treeStructure">TreeStructure</param>
        /// <param name="dataObject">List of AdjustStructure</param>
        public void GetSensorValues(TreeStructure treeStructure, System.Collections.Generic.List<AdjustStructure> dataObject)
        {
            Sensor sensor = new Sensor();
            _sensors = sensor.GetSensors(treeStructure, dataObject);
            FillDataGridView();
        }

        /// <summary>
        /// Updates sensors with the AdjustStructure params.
        /// </summary>
        /// <param name="adjustStructureRow">Collection of AdjustStructure</param>
        public void UpdateSensors(System.Collections.Generic.IList<AdjustStructure> adjustStructureRow)
        {
            foreach (var sensor in _sensors)
            {
                // Only the first entry of adjustStructureRow is used, and an empty collection
                // makes First() throw. Every sensor with that address is updated.
                if (sensor.Address == adjustStructureRow.First().Address)
                {
                    sensor.Gain_Correction = adjustStructureRow.First().Digit;
                    sensor.Offset_Correction = adjustStructureRow.First().Offset;
                }
            }

            // The grid is unbound first because _sensors is a plain List with no change
            // notification. Rebinding the same instance directly would not redraw the new
            // corrections.
            sensorsDataGrid.DataSource = null;
            sensorsDataGrid.DataSource = _sensors;
            
        }

        /// <summary>
        /// Fills sensor datagirdview and adds combobox to it.
        /// </summary>
        private void FillDataGridView()
        {
            // The button text is set only after the combo column has been refilled.
            AddComboboxToDataGridView(() => ChangeDataGridViewButtonText(GarvoTo.Properties.Resources.adjustText));
            sensorsDataGrid.DataSource = _sensors;
        }

        /// <summary>
        /// /// Adds combobox to datagridview
        /// </summary>
        /// <param name="addButton">Action for adding button with text</param>
        private void AddComboboxToDataGridView(Action addButton)
        {
            var combo = (DataGridViewComboBoxColumn)sensorsDataGrid.Columns["Column2"]; 
            // Items are cleared because this runs again on every language change through
            // ChangeResources. Without it, entries would be duplicated.
            combo.Items.Clear();
            combo.Items.Add(GarvoTo.Properties.Resources.comboBoxDefaultSelect);

            // Each AdjustTypeValue member needs a DescriptionAttribute. Without one, reading
            // Description throws a NullReferenceException.
            var adjustTypeStrings = System.Enum.GetValues(typeof(Sensor.AdjustTypeValue))
                .Cast<Enum>()
                .Select(value => new
                {
                    (System.Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(System.ComponentModel.DescriptionAttribute)) as System.ComponentModel.DescriptionAttribute).Description,
                    value
                })
                .OrderBy(item => item.value)
                .ToList();
            foreach (var item in adjustTypeStrings)
            {
                // Mono's combo cell ignores DisplayMember for its Items (it shows the item's text): there
                // the enum is the item, its name being its description.
                combo.Items.Add(Environment.OSVersion.Platform != PlatformID.Win32NT ? (object)item.value : item);
            }
            // These strings must match the anonymous type's property names, "Description" and
            // "value". The cell value is then the enum itself, which the click handler casts back.
            combo.DisplayMember = "Description";
            combo.ValueMember = "value";

            // An unset cell shows the same prompt text as the first item while its value stays
            // null.
            combo.DefaultCellStyle.NullValue = GarvoTo.Properties.Resources.comboBoxDefaultSelect;
            addButton();
        }

        /// <summary>
        /// Changes text in DataGridView button column.
        /// </summary>
        /// <param name="buttonText">Text</param>
        private void ChangeDataGridViewButtonText(string buttonText)
        {
            var bcol = (DataGridViewButtonColumn)sensorsDataGrid.Columns["adjustDataGridViewButton"]; 
            bcol.Text = buttonText;
        }

        /// <summary>
        /// Sets resource.
        /// </summary>
        public override void SetResources()
        {
            base.SetResources();
            ChangeResources();
        }

        /// <summary>
        /// Changes resources.
        /// </summary>
        public void ChangeResources()
        {
            // On Load this binds _sensors before any readings exist. If it is still null, the grid
            // shows no rows.
            FillDataGridView();
            sensorTabPage.Text = GarvoTo.Properties.Resources.sensorText + Utility.GetStringForTabsText();
            sensorsGroupBox.Text = GarvoTo.Properties.Resources.druckTemperatureSensorsText;
            readDataFromSensorsButton.Text = GarvoTo.Properties.Resources.readDataFromSensorsText;
            sensorsDataGrid.Columns["analogName"].HeaderText = GarvoTo.Properties.Resources.SModbusNazev;
            sensorsDataGrid.Columns["Input"].HeaderText = GarvoTo.Properties.Resources.SNastaveniVstup;
            sensorsDataGrid.Columns["Mark"].HeaderText = GarvoTo.Properties.Resources.markText;
            sensorsDataGrid.Columns["Gain_correction"].HeaderText = GarvoTo.Properties.Resources.gain_correctionText;
            sensorsDataGrid.Columns["Offset_correction"].HeaderText = GarvoTo.Properties.Resources.offset_CorrectionText;
            sensorsDataGrid.Columns["Column2"].HeaderText = GarvoTo.Properties.Resources.adjustTypeText;
            sensorsNotConnectedLabel.Text = GarvoTo.Properties.Resources.digitalSensorsAreNotConnectedText;
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
        }

        /// <summary>
        /// Event handler for cell click.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            // RowIndex is -1 for the header row, so header clicks are ignored.
            if (dataGridView.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                // The adjust type is read from the cell just left of the button column, so Column2
                // must stay directly before adjustDataGridViewButton. The cell stays null until
                // the user picks a type.
                var value = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex-1].Value;
                // Mono's combo cell keeps the chosen item's text, not its ValueMember: there the type is found by its name.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT && value is string)
                    value = Enum.GetValues(typeof(Sensor.AdjustTypeValue)).Cast<object>().FirstOrDefault(t => t.ToString() == (string)value);
                if (value == null)
                    MessageForm.Show(GarvoTo.Properties.Resources.chooseAdjustTypeText, enumMessageIcon.Information, enumMessageButton.OK, ParentForm);
                else if (AdjustButton1Click != null)
                {
                    // Any type other than Digits sends SET_AD_OFFSET.
                    SUB_COMMAND subCommand = (Sensor.AdjustTypeValue)value == Sensor.AdjustTypeValue.Digits ? SUB_COMMAND.SET_AD_DIGIT : SUB_COMMAND.SET_AD_OFFSET;
                    // Row index is used as an index into _sensors. This holds only while the grid
                    // is bound straight to that list, unsorted and unfiltered.
                    AdjustButton1Click(this, new SensorEventArgs(subCommand, _sensors[e.RowIndex].ConsecutiveNo));
                }
            }
        }

        /// <summary>
        /// Occures when SensorAdjust button is clicked.
        /// </summary>
        public event SensorEventHandler AdjustButton1Click;

        /// <summary>
        /// Delegate for Sensor event.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">SensorEventArgs</param>
        public delegate void SensorEventHandler(object sender, SensorEventArgs e);

        /// <summary>
        ///  SensorEventArgs class
        /// </summary>
        public class SensorEventArgs : EventArgs
        {
            /// <summary>
            /// Gets or sets sub command type.
            /// </summary>
            public SUB_COMMAND SubCommandType { get; set; }

            /// <summary>
            /// Gets or sets consecutive number.
            /// </summary>
            public byte ConsecutiveNo { get; set; }

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="subCommandType">SUB_COMMAND</param>
            /// <param name="consecutiveNo">Consecutive number</param>
            public SensorEventArgs(SUB_COMMAND subCommandType, byte consecutiveNo)
            {
                SubCommandType = subCommandType;
                ConsecutiveNo = consecutiveNo;
            }
        }

        /// <summary>
        /// Occures when button ReadDataFromSensor in Sensor usercontrol is clicked.
        /// </summary>
        public event Action<System.Collections.Generic.List<byte>> GetSensorsDataButton1Click;

        /// <summary>
        /// Invoke function for GetSensorsDataButton1Click event.
        /// </summary>
        /// <param name="obj">List of byte</param>
        protected virtual void OnGetSensorsDataButton1Click(System.Collections.Generic.List<byte> obj)
        {
            // With no subscribers, clicking the read button only shows the grid.
            if (GetSensorsDataButton1Click != null)
                GetSensorsDataButton1Click(obj);
        }

        /// <summary>
        /// Event handler for button ReadDataFromSensor.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void readDataFromSensorsButton_Click(object sender, EventArgs e)
        {
            // The address list itself is handed to the handlers, not a copy. The grid is shown
            // whether or not any handler is attached.
            OnGetSensorsDataButton1Click(_adresy);
            sensorsDataGrid.Visible = true;
        }
    }
}
