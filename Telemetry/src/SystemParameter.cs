/*
 * Shows and edits a device's system settings as one step of a setup wizard: station name, serial
 * number, gas day hour, measurement period and archiving period. GetSystemParameter copies a
 * PARAM.SYSTEMDATA into the controls and keeps the tree structure. SetSystemParameter writes the
 * values back, except the measurement period, which SetPeriodMeasureChange pushes into the tree as
 * soon as its selection changes. Load fills the period lists and hooks the navigation bar's save
 * and next events, and each of those handlers continues only after
 * ValidateSystemParameterUserControl passes. Paint refreshes which controls are enabled and the
 * station name length limit, which depends on the selected protocol.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Common;
using VBCustomTabControl;
using GarvoTo;
using Genghis.Windows.Forms;
using BSE.Windows.Forms;
using Utility = Telemetry.Classes.Utility;

namespace Telemetry
{
    /// <summary>
    /// OverWizardBar, OverNavigationBar, HeaderStripText and BorderColorValue are used here but not
    /// declared in this class, so they come from BaseParametersUserControl together with the
    /// SetResources hook.
    /// </summary>
    public class SystemParameter : BaseParametersUserControl
    {
        #region Private Members

        /// <summary>
        /// Assigned by GetSystemParameter. Until then SetPeriodMeasureChange returns at once. The
        /// Tag of its first node is read as a PARAM.SYSTEMDATA.
        /// </summary>
        private PARAM.TreeStructure _treeStructure = null;
        private CustomTabControl systemParamTabControl;
        private TabPage systemInfoTabPage;
        private TableLayoutPanel tableLayoutPanel27;
        private TransparentLabel stationIdentificationLabel;
        private TransparentLabel deviceSerialNoLabel;
        private TransparentLabel gasDayHourLabel;
        private TransparentLabel measurementPeriodLabel;
        private TransparentLabel archivingPeriodLabel;
        private CustomTextBox stationIdentification;
        private CustomTextBox serialNo;
        private CustomComboBox measurementPeriod;
        private CustomComboBox gasDayHour;
        private CustomComboBox archivingPeriod;
        private RequiredFieldValidator gasDayHourRequiredFieldValidator;
        private RequiredFieldValidator stationIdentificationRequiredFieldValidator;
        private TransparentLabel gasDayHourDescriptionLabel;
        private TransparentLabel measurementPeriodDescriptionLabel;
        private TransparentLabel archivingPeriodDescriptionLabel;
        /// <summary>
        /// The pattern set in InitializeComponent accepts words free of \ / : * ? " &lt; &gt; |,
        /// separated by spaces. This rejects leading spaces, trailing spaces and an empty name.
        /// </summary>
        private RegularExpressionValidator stationIdentificationRegularExpressionValidator;
        private IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Only the controls are built here; the period lists, event hookup and resource texts wait
        /// for Load.
        /// </summary>
        public SystemParameter()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// Period runs first, so both period lists are bound before any values are selected. The
        /// three navigation handlers are added each time Load fires.
        /// </summary>
        private void SystemParameter_Load(object sender, EventArgs e)
        {
            Period();
            OverWizardBar.SetWizardBarProperties(WizardStepName.SystemParameter);

            OverNavigationBar.ClickNextButton += new EventHandler(navigationBar1_OnClickNextButton);
            OverNavigationBar.SaveToDevice += new EventHandler(navigationBar1_OnSaveIn);
            OverNavigationBar.SaveToFile += new EventHandler(navigationBar1_OnSaveToFile);

            ChangeResourcesSystemParameters();
        }

        private void SystemParameter_Paint(object sender, PaintEventArgs e)
        {
            // The three combo boxes can be changed only in the full version.
            measurementPeriod.Enabled = GlobalVariables.IsFullVersion;
            gasDayHour.Enabled = GlobalVariables.IsFullVersion;
            archivingPeriod.Enabled = GlobalVariables.IsFullVersion;
            // The table can be edited only while ParameterSetup is not the deselected tab.
            tableLayoutPanel27.Enabled = GlobalVariables.TabStripDeselectedButton != GlobalVariables.TabStripNames.ParameterSetup;

            // Stays 0 unless a pcConfiguration1 control reports a protocol other than "-1".
            Byte selectedProtocol = 0;
            // The search walks every nested control of the parent form, not just its direct
            // children, and matches by the name "pcConfiguration1".
            Control[] c = ParentForm.Controls.Find("pcConfiguration1", true);
            if (c != null)
            {
                // Each control found is cast to PCConfiguration as it is read.
                foreach (PCConfiguration protocol in c)
                {
                    if(protocol.ProtocolValue != "-1")
                        selectedProtocol = Convert.ToByte(protocol.ProtocolValue);
                }                
            }

            // Only the TCP protocol limits the station name to 14 characters; every other protocol
            // allows 16. The protocol stays 0 when no pcConfiguration control is found or all
            // report "-1", and the last one that is not "-1" wins.
            stationIdentification.MaxLength = selectedProtocol == Convert.ToByte(PROTOCOLS.TCP) ? 14 : 16;
        }


        #endregion

        #region Methods

        /// <summary>
        /// Rebinds both period lists. GetPeriods keeps any selection that already exists.
        /// </summary>
        public void Period()
        {
            GetPeriods(measurementPeriod);
            GetPeriods(archivingPeriod);
        }

        /// <summary>
        /// Rebinding the data source resets the selection, so the current value is saved first and
        /// put back afterwards. When nothing was selected, 0 is put back. The list is looked up by
        /// the combo's Name, so renaming the control changes which periods load.
        /// </summary>
        private void GetPeriods(CustomComboBox cb)
        {
            // This is the value restored when no item was selected before rebinding.
            object result = 0;
            if (cb.SelectedIndex != -1)
            {
                result = cb.SelectedValue;
            }
            DAL.PeriodRepository periodRepository = new DAL.PeriodRepository();
            // DisplayMember and ValueMember are set after DataSource, and SelectedValue is
            // assigned last, once ValueMember can resolve it.
            cb.DataSource = periodRepository.GetPeriods(cb.Name);
            cb.DisplayMember = "PeriodName";
            cb.ValueMember = "PeriodValue";
            cb.SelectedValue = result;     
        }

        /// <summary>
        /// ParentForm must be a MainForm for the cast below. sd.JazykPristroje picks the code page
        /// used for the station name. Assigning measurementPeriod.SelectedValue at the end fires
        /// SelectedValueChanged and so runs SetPeriodMeasureChange.
        /// </summary>
        public void GetSystemParameter(PARAM.SYSTEMDATA sd, PARAM.TreeStructure treeStructure)
        {
            // The tree is kept even when sd is null, so measurement period changes still reach it.
            _treeStructure = treeStructure;
            if (sd == null) return;

            // The station name bytes are decoded with the code page chosen by the device language.
            System.Text.Encoding e = System.Text.Encoding.GetEncoding(PARAM.KONST.PrevodJazykaPristrojeNaKodovouStranku[sd.JazykPristroje]);
            stationIdentification.Text = PARAM.DejStringDoNuly(e.GetString(sd.NazevStanice));
            ((MainForm)ParentForm).NameOfDeviceValue = PARAM.DejStringDoNuly(e.GetString(sd.NazevStanice));
            stationIdentificationRegularExpressionValidator.ErrorMessage = GarvoTo.Properties.Resources.windowsReservedCharactersErrorText;
            // With a DropDownList, setting Text selects the matching item: a stored value of 6
            // becomes "6" and selects that entry of the 0 to 23 list.
            gasDayHour.Text = sd.PlynarenskaHodina.ToString();
            // The serial number comes from GlobalVariables, not from sd.
            serialNo.Text = GlobalVariables.ParametersDeviceSerialNoValue;
            // Both period values are looked up against the PeriodValue member of the bound lists.
            archivingPeriod.SelectedValue = Convert.ToInt32(sd.PeriodaArchivu);
            measurementPeriod.SelectedValue = Convert.ToInt32(sd.NejmensiPerioda);
        }

        /// <summary>
        /// Writes back the values that GetSystemParameter loaded. The station text is converted to
        /// bytes in sd.NazevStanice using sd.JazykPristroje, and the cast to PARAM.OBJEKTDATA
        /// requires sd to be of that type at run time.
        /// </summary>
        public void SetSystemParameter(PARAM.SYSTEMDATA sd)
        {
            if (sd == null) return;
            Core.Common.BytesManipulator.StringToByteArray(stationIdentification.Text, sd.NazevStanice, sd.JazykPristroje);

            // The list only offers 0 to 23, so the hour fits in a byte.
            if(gasDayHour.Text != null)
                sd.PlynarenskaHodina = Convert.ToByte(gasDayHour.Text);

            ((PARAM.OBJEKTDATA)sd).KonstParametry.VyrobniCisloPristroje = Convert.ToUInt32(serialNo.Text);
            // The measurement period is not written here; SetPeriodMeasureChange applies it when
            // the selection changes.
            sd.PeriodaArchivu = Convert.ToUInt16(archivingPeriod.SelectedValue);
        }

        /// <summary>
        /// Runs from measurementPeriod's SelectedValueChanged handler. For example, if node 0 holds
        /// period 5 and the user picks value 5, nothing happens; if the user picks another entry,
        /// PARAM.PeriodMeasureChange receives that entry's position in the list.
        /// </summary>
        public void SetPeriodMeasureChange()
        {
            if (_treeStructure == null) return;
            // Nothing is applied when the selection equals the period already held by the first
            // tree node. This also stops the rebinding in GetPeriods and the load in
            // GetSystemParameter from re-applying the same period. Note that the list index, not
            // the period value, is passed on.
            if (((PARAM.SYSTEMDATA) _treeStructure.Nodes[0].Tag).NejmensiPerioda == Convert.ToInt32(measurementPeriod.SelectedValue)) return;

            if (_treeStructure != null)
            {
                PARAM.PeriodMeasureChange(_treeStructure, _treeStructure.Nodes[0], Convert.ToInt32(measurementPeriod.SelectedIndex));
            }
        }

        /// <summary>
        /// All three validators run before the result is combined, so every invalid field shows its
        /// error icon, not just the first one.
        /// </summary>
        public bool ValidateSystemParameterUserControl()
        {
            stationIdentificationRequiredFieldValidator.Validate();
            stationIdentificationRegularExpressionValidator.Validate();
            gasDayHourRequiredFieldValidator.Validate();
            if (stationIdentificationRequiredFieldValidator.IsValid && gasDayHourRequiredFieldValidator.IsValid && stationIdentificationRegularExpressionValidator.IsValid)
                return true;
            return false;
        }

        /// <summary>
        /// Saving to the device, saving to file and moving to the next step all go ahead only when
        /// validation passes.
        /// </summary>
        private void navigationBar1_OnSaveIn(object sender, EventArgs e)
        {
            if (ValidateSystemParameterUserControl())
               ((MainForm)ParentForm).SaveParametersToDevice(DeviceAction.SaveParameters);
        }

        private void navigationBar1_OnSaveToFile(object sender, EventArgs e)
        {
            if (ValidateSystemParameterUserControl())
                ((MainForm)ParentForm).SaveParametersToParFile();
        }

        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            if (ValidateSystemParameterUserControl())
                OverNavigationBar.OnClickNextButton();
        }

        /// <summary>
        /// GlobalVariables.StationIdentificationValue is updated only when focus leaves the box,
        /// not on each keystroke.
        /// </summary>
        private void stationIdentification_Leave(object sender, EventArgs e)
        {
            GlobalVariables.StationIdentificationValue = stationIdentification.Text;
        }

        /// <summary>
        /// The base texts are refreshed first, then this control's own labels.
        /// </summary>
        public override void SetResources()
        {
            base.SetResources();
            ChangeResourcesSystemParameters();
        }

        /// <summary>
        /// Runs on Load and on every SetResources call. Besides this control's labels, it also
        /// refreshes the navigation bar and wizard bar texts.
        /// </summary>
        public void ChangeResourcesSystemParameters()
        {
            gasDayHourDescriptionLabel.Text = GarvoTo.Properties.Resources.gasDayHourDescriptionLabelText;
            measurementPeriodDescriptionLabel.Text = GarvoTo.Properties.Resources.measurementPeriodDescriptionLabelText;
            archivingPeriodDescriptionLabel.Text = GarvoTo.Properties.Resources.archivingPeriodDescriptionLabelText;

            stationIdentificationLabel.Text = GarvoTo.Properties.Resources.SNastaveniSystemElcor2Identifikace;
            gasDayHourLabel.Text = GarvoTo.Properties.Resources.gasDayHourText;
            measurementPeriodLabel.Text = GarvoTo.Properties.Resources.measurementPeriodText;
            archivingPeriodLabel.Text = GarvoTo.Properties.Resources.SNastaveniSystemPeriodaArchivu;
            // The tab title is the resource text followed by whatever Utility.GetStringForTabsText
            // returns.
            systemInfoTabPage.Text = GarvoTo.Properties.Resources.SystemParameters + Utility.GetStringForTabsText();
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
            deviceSerialNoLabel.Text = GarvoTo.Properties.Resources.deviceSerialNoLabelText;
            // The step number 5/12 is fixed here, and line breaks are removed from the wizard
            // title.
            HeaderStripText = GarvoTo.Properties.Resources.setupWizardTabStripButtonText.Replace("\r\n", "") + " - " + GarvoTo.Properties.Resources.stepText + " 5/12";
        }

        /// <summary>
        /// Besides user picks, this fires when GetPeriods rebinds the list and when
        /// GetSystemParameter sets the value.
        /// </summary>
        private void measurementPeriod_SelectedValueChanged(object sender, EventArgs e)
        {
            SetPeriodMeasureChange();
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container if it exists, then lets the base class release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-column table: labels, inputs and descriptions, with five filled rows
        /// and a sixth fixed row of 16. The period and hour combos are drop-down lists, so only
        /// listed values can be picked, and serialNo starts disabled. The station name gets a
        /// MaxLength of 16 that Paint later adjusts, plus a required-field validator and a pattern
        /// validator. The gas day hour has only a required-field validator. Load and Paint are
        /// hooked here, and layout is suspended until every child is added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SystemParameter));
            this.systemParamTabControl = new CustomTabControl();
            this.systemInfoTabPage = new TabPage();
            this.tableLayoutPanel27 = new TableLayoutPanel();
            this.stationIdentificationLabel = new TransparentLabel();
            this.deviceSerialNoLabel = new TransparentLabel();
            this.gasDayHourLabel = new TransparentLabel();
            this.measurementPeriodLabel = new TransparentLabel();
            this.archivingPeriodLabel = new TransparentLabel();
            this.stationIdentification = new CustomTextBox();
            this.serialNo = new CustomTextBox();
            this.measurementPeriod = new CustomComboBox();
            this.gasDayHour = new CustomComboBox();
            this.archivingPeriod = new CustomComboBox();
            this.gasDayHourDescriptionLabel = new TransparentLabel();
            this.measurementPeriodDescriptionLabel = new TransparentLabel();
            this.archivingPeriodDescriptionLabel = new TransparentLabel();
            this.gasDayHourRequiredFieldValidator = new RequiredFieldValidator();
            this.stationIdentificationRequiredFieldValidator = new RequiredFieldValidator();
            this.stationIdentificationRegularExpressionValidator = new RegularExpressionValidator();
            this.systemParamTabControl.SuspendLayout();
            this.systemInfoTabPage.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            ((ISupportInitialize)(this.gasDayHourRequiredFieldValidator)).BeginInit();
            ((ISupportInitialize)(this.stationIdentificationRequiredFieldValidator)).BeginInit();
            ((ISupportInitialize)(this.stationIdentificationRegularExpressionValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // systemParamTabControl
            // 
            this.systemParamTabControl.Controls.Add(this.systemInfoTabPage);
            this.systemParamTabControl.Dock = DockStyle.Fill;
            this.systemParamTabControl.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.systemParamTabControl.ItemSize = new Size(0, 17);
            this.systemParamTabControl.Location = new Point(0, 47);
            this.systemParamTabControl.Name = "systemParamTabControl";
            this.systemParamTabControl.Padding = new Point(9, 0);
            this.systemParamTabControl.SelectedIndex = 0;
            this.systemParamTabControl.Size = new Size(974, 662);
            this.systemParamTabControl.TabIndex = 6;
            this.systemParamTabControl.Tag = "5";
            // 
            // systemInfoTabPage
            // 
            this.systemInfoTabPage.BackColor = Color.FromArgb(242, 242, 242);
            this.systemInfoTabPage.Controls.Add(this.tableLayoutPanel27);
            this.systemInfoTabPage.Font = new Font("Microsoft Sans Serif", 10.2F);
            this.systemInfoTabPage.Location = new Point(4, 21);
            this.systemInfoTabPage.Name = "systemInfoTabPage";
            this.systemInfoTabPage.Padding = new Padding(3);
            this.systemInfoTabPage.Size = new Size(966, 637);
            this.systemInfoTabPage.TabIndex = 1;
            this.systemInfoTabPage.Tag = "4";
            this.systemInfoTabPage.Text = "System parameters";
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.AutoScroll = true;
            this.tableLayoutPanel27.ColumnCount = 3;
            this.tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel27.Controls.Add(this.stationIdentificationLabel, 0, 0);
            this.tableLayoutPanel27.Controls.Add(this.deviceSerialNoLabel, 0, 1);
            this.tableLayoutPanel27.Controls.Add(this.gasDayHourLabel, 0, 2);
            this.tableLayoutPanel27.Controls.Add(this.measurementPeriodLabel, 0, 3);
            this.tableLayoutPanel27.Controls.Add(this.archivingPeriodLabel, 0, 4);
            this.tableLayoutPanel27.Controls.Add(this.stationIdentification, 1, 0);
            this.tableLayoutPanel27.Controls.Add(this.serialNo, 1, 1);
            this.tableLayoutPanel27.Controls.Add(this.measurementPeriod, 1, 3);
            this.tableLayoutPanel27.Controls.Add(this.gasDayHour, 1, 2);
            this.tableLayoutPanel27.Controls.Add(this.archivingPeriod, 1, 4);
            this.tableLayoutPanel27.Controls.Add(this.gasDayHourDescriptionLabel, 2, 2);
            this.tableLayoutPanel27.Controls.Add(this.measurementPeriodDescriptionLabel, 2, 3);
            this.tableLayoutPanel27.Controls.Add(this.archivingPeriodDescriptionLabel, 2, 4);
            this.tableLayoutPanel27.Dock = DockStyle.Top;
            this.tableLayoutPanel27.Location = new Point(3, 3);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.Padding = new Padding(2);
            this.tableLayoutPanel27.RowCount = 6;
            this.tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Percent, 12.59886F));
            this.tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Percent, 12.59886F));
            this.tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Percent, 17.25002F));
            this.tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Percent, 37.97667F));
            this.tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Percent, 19.5756F));
            this.tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            this.tableLayoutPanel27.Size = new Size(960, 266);
            this.tableLayoutPanel27.TabIndex = 0;
            // 
            // stationIdentificationLabel
            // 
            this.stationIdentificationLabel.Anchor = AnchorStyles.None;
            this.stationIdentificationLabel.AutoSize = true;
            this.stationIdentificationLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.stationIdentificationLabel.ForeColor = Color.Black;
            this.stationIdentificationLabel.ImeMode = ImeMode.NoControl;
            this.stationIdentificationLabel.Location = new Point(7, 8);
            this.stationIdentificationLabel.Name = "stationIdentificationLabel";
            this.stationIdentificationLabel.Size = new Size(139, 18);
            this.stationIdentificationLabel.TabIndex = 0;
            this.stationIdentificationLabel.Text = "Station identification";
            // 
            // deviceSerialNoLabel
            // 
            this.deviceSerialNoLabel.Anchor = AnchorStyles.None;
            this.deviceSerialNoLabel.AutoSize = true;
            this.deviceSerialNoLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.deviceSerialNoLabel.ForeColor = Color.Black;
            this.deviceSerialNoLabel.ImeMode = ImeMode.NoControl;
            this.deviceSerialNoLabel.Location = new Point(7, 38);
            this.deviceSerialNoLabel.Name = "deviceSerialNoLabel";
            this.deviceSerialNoLabel.Size = new Size(140, 18);
            this.deviceSerialNoLabel.TabIndex = 1;
            this.deviceSerialNoLabel.Text = "Serial No. of device ";
            // 
            // gasDayHourLabel
            // 
            this.gasDayHourLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.gasDayHourLabel.AutoSize = true;
            this.gasDayHourLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gasDayHourLabel.ForeColor = Color.Black;
            this.gasDayHourLabel.ImeMode = ImeMode.NoControl;
            this.gasDayHourLabel.Location = new Point(5, 74);
            this.gasDayHourLabel.Name = "gasDayHourLabel";
            this.gasDayHourLabel.Size = new Size(144, 18);
            this.gasDayHourLabel.TabIndex = 2;
            this.gasDayHourLabel.Text = "Gas day hour";
            this.gasDayHourLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // measurementPeriodLabel
            // 
            this.measurementPeriodLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.measurementPeriodLabel.AutoSize = true;
            this.measurementPeriodLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.measurementPeriodLabel.ForeColor = Color.Black;
            this.measurementPeriodLabel.ImeMode = ImeMode.NoControl;
            this.measurementPeriodLabel.Location = new Point(5, 141);
            this.measurementPeriodLabel.Name = "measurementPeriodLabel";
            this.measurementPeriodLabel.Size = new Size(144, 18);
            this.measurementPeriodLabel.TabIndex = 3;
            this.measurementPeriodLabel.Text = "Measurement period";
            this.measurementPeriodLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // archivingPeriodLabel
            // 
            this.archivingPeriodLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.archivingPeriodLabel.AutoSize = true;
            this.archivingPeriodLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.archivingPeriodLabel.ForeColor = Color.Black;
            this.archivingPeriodLabel.ImeMode = ImeMode.NoControl;
            this.archivingPeriodLabel.Location = new Point(5, 212);
            this.archivingPeriodLabel.Name = "archivingPeriodLabel";
            this.archivingPeriodLabel.Size = new Size(144, 18);
            this.archivingPeriodLabel.TabIndex = 4;
            this.archivingPeriodLabel.Text = "Archiving period";
            this.archivingPeriodLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // stationIdentification
            // 
            this.stationIdentification.Anchor = AnchorStyles.Left;
            this.stationIdentification.BackColor = Color.White;
            this.stationIdentification.BorderStyle = BorderStyle.FixedSingle;
            this.stationIdentification.ForeColor = Color.Black;
            this.stationIdentification.Location = new Point(155, 5);
            this.stationIdentification.MaxLength = 16;
            this.stationIdentification.Name = "stationIdentification";
            this.stationIdentification.Size = new Size(174, 23);
            this.stationIdentification.TabIndex = 5;
            this.stationIdentification.Leave += new EventHandler(this.stationIdentification_Leave);
            // 
            // serialNo
            // 
            this.serialNo.Anchor = AnchorStyles.Left;
            this.serialNo.BackColor = Color.White;
            this.serialNo.BorderStyle = BorderStyle.FixedSingle;
            this.serialNo.Enabled = false;
            this.serialNo.ForeColor = Color.Black;
            this.serialNo.Location = new Point(155, 35);
            this.serialNo.Name = "serialNo";
            this.serialNo.Size = new Size(174, 23);
            this.serialNo.TabIndex = 6;
            // 
            // measurementPeriod
            // 
            this.measurementPeriod.Anchor = AnchorStyles.Left;
            this.measurementPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.measurementPeriod.Font = new Font("Microsoft Sans Serif", 10F);
            this.measurementPeriod.ForeColor = Color.Black;
            this.measurementPeriod.FormattingEnabled = true;
            this.measurementPeriod.Location = new Point(155, 138);
            this.measurementPeriod.Name = "measurementPeriod";
            this.measurementPeriod.Size = new Size(175, 24);
            this.measurementPeriod.TabIndex = 8;
            this.measurementPeriod.SelectedValueChanged += new EventHandler(this.measurementPeriod_SelectedValueChanged);
            // 
            // gasDayHour
            // 
            this.gasDayHour.Anchor = AnchorStyles.Left;
            this.gasDayHour.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gasDayHour.Font = new Font("Microsoft Sans Serif", 10F);
            this.gasDayHour.ForeColor = Color.Black;
            this.gasDayHour.FormattingEnabled = true;
            this.gasDayHour.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.gasDayHour.Location = new Point(155, 71);
            this.gasDayHour.Name = "gasDayHour";
            this.gasDayHour.Size = new Size(175, 24);
            this.gasDayHour.TabIndex = 7;
            // 
            // archivingPeriod
            // 
            this.archivingPeriod.Anchor = AnchorStyles.Left;
            this.archivingPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.archivingPeriod.Font = new Font("Microsoft Sans Serif", 10F);
            this.archivingPeriod.ForeColor = Color.Black;
            this.archivingPeriod.FormattingEnabled = true;
            this.archivingPeriod.Location = new Point(155, 209);
            this.archivingPeriod.Name = "archivingPeriod";
            this.archivingPeriod.Size = new Size(175, 24);
            this.archivingPeriod.TabIndex = 9;
            // 
            // gasDayHourDescriptionLabel
            // 
            this.gasDayHourDescriptionLabel.Anchor = AnchorStyles.Left;
            this.gasDayHourDescriptionLabel.AutoSize = true;
            this.gasDayHourDescriptionLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gasDayHourDescriptionLabel.ForeColor = Color.Black;
            this.gasDayHourDescriptionLabel.ImeMode = ImeMode.NoControl;
            this.gasDayHourDescriptionLabel.Location = new Point(335, 74);
            this.gasDayHourDescriptionLabel.Margin = new Padding(2, 0, 2, 0);
            this.gasDayHourDescriptionLabel.Name = "gasDayHourDescriptionLabel";
            this.gasDayHourDescriptionLabel.Size = new Size(84, 18);
            this.gasDayHourDescriptionLabel.TabIndex = 10;
            this.gasDayHourDescriptionLabel.Text = "growLabel1";
            // 
            // measurementPeriodDescriptionLabel
            // 
            this.measurementPeriodDescriptionLabel.Anchor = AnchorStyles.Left;
            this.measurementPeriodDescriptionLabel.AutoSize = true;
            this.measurementPeriodDescriptionLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.measurementPeriodDescriptionLabel.ForeColor = Color.Black;
            this.measurementPeriodDescriptionLabel.ImeMode = ImeMode.NoControl;
            this.measurementPeriodDescriptionLabel.Location = new Point(335, 141);
            this.measurementPeriodDescriptionLabel.Margin = new Padding(2, 0, 2, 0);
            this.measurementPeriodDescriptionLabel.Name = "measurementPeriodDescriptionLabel";
            this.measurementPeriodDescriptionLabel.Size = new Size(84, 18);
            this.measurementPeriodDescriptionLabel.TabIndex = 11;
            this.measurementPeriodDescriptionLabel.Text = "growLabel1";
            // 
            // archivingPeriodDescriptionLabel
            // 
            this.archivingPeriodDescriptionLabel.Anchor = AnchorStyles.Left;
            this.archivingPeriodDescriptionLabel.AutoSize = true;
            this.archivingPeriodDescriptionLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.archivingPeriodDescriptionLabel.ForeColor = Color.Black;
            this.archivingPeriodDescriptionLabel.ImeMode = ImeMode.NoControl;
            this.archivingPeriodDescriptionLabel.Location = new Point(335, 212);
            this.archivingPeriodDescriptionLabel.Margin = new Padding(2, 0, 2, 0);
            this.archivingPeriodDescriptionLabel.Name = "archivingPeriodDescriptionLabel";
            this.archivingPeriodDescriptionLabel.Size = new Size(84, 18);
            this.archivingPeriodDescriptionLabel.TabIndex = 12;
            this.archivingPeriodDescriptionLabel.Text = "growLabel2";
            // 
            // gasDayHourRequiredFieldValidator
            // 
            this.gasDayHourRequiredFieldValidator.ControlToValidate = this.gasDayHour;
            this.gasDayHourRequiredFieldValidator.Enabled = true;
            this.gasDayHourRequiredFieldValidator.ErrorMessage = "err";
            this.gasDayHourRequiredFieldValidator.Icon = ((Icon)(resources.GetObject("gasDayHourRequiredFieldValidator.Icon")));
            // 
            // stationIdentificationRequiredFieldValidator
            // 
            this.stationIdentificationRequiredFieldValidator.ControlToValidate = this.stationIdentification;
            this.stationIdentificationRequiredFieldValidator.Enabled = true;
            this.stationIdentificationRequiredFieldValidator.ErrorMessage = "Field can not be empty!";
            this.stationIdentificationRequiredFieldValidator.Icon = ((Icon)(resources.GetObject("stationIdentificationRequiredFieldValidator.Icon")));
            // 
            // stationIdentificationRegularExpressionValidator
            // 
            this.stationIdentificationRegularExpressionValidator.ControlToValidate = this.stationIdentification;
            this.stationIdentificationRegularExpressionValidator.Enabled = true;
            this.stationIdentificationRegularExpressionValidator.Icon = ((Icon)(resources.GetObject("stationIdentificationRegularExpressionValidator.Icon")));
            this.stationIdentificationRegularExpressionValidator.ValidationExpression = "^[^ \\\\/:*?\"\"<>|]+([ ]+[^ \\\\/:*?\"\"<>|]+)*$";
            // 
            // SystemParameter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderColorValue = Color.FromArgb(142, 167, 48);
            this.Controls.Add(this.systemParamTabControl);
            this.HeaderStripText = "Advanced  device settings";
            this.Name = "SystemParameter";
            this.Size = new Size(1185, 761);
            this.Load += new EventHandler(this.SystemParameter_Load);
            this.Paint += new PaintEventHandler(this.SystemParameter_Paint);
            this.Controls.SetChildIndex(this.systemParamTabControl, 0);
            this.systemParamTabControl.ResumeLayout(false);
            this.systemInfoTabPage.ResumeLayout(false);
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            ((ISupportInitialize)(this.gasDayHourRequiredFieldValidator)).EndInit();
            ((ISupportInitialize)(this.stationIdentificationRequiredFieldValidator)).EndInit();
            ((ISupportInitialize)(this.stationIdentificationRegularExpressionValidator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
