/*
 * Shows and edits the gas-meter settings (serial number, output type and meter constant) of one
 * pulse counter, chosen by _counterNo. PopulatePulseCounterFormFields loads the counter and its
 * tree node from the repository, fills the combos and picks which fields to show. After that,
 * gasMeterType_SelectedValueChanged reshapes the fields whenever the output type changes. The
 * Leave and SelectedValueChanged handlers keep each constant field and its reciprocal partner in
 * step and copy values into GlobalVariables, as GetValue also does on every paint. PopulateClass
 * writes the fields back to the counter and, unless the counter sits under an HF module, to a Flow
 * record; it does nothing before a counter has been loaded.
 */
#region

using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using GarvoTo;
using TreeNodeStructure = GarvoTo.PARAM.TreeNodeStructure;
using Core.Common;
using DAL;
using Genghis.Windows.Forms;

#endregion

namespace Telemetry.UserControls.Parameters
{
    public partial class InputPulseCounterUserControl : UserControl
    {
        #region Private Fields

        /// <summary>
        /// Supplies the two lists bound to the LF constant combo boxes in FillGasMeterLFCombobox.
        /// </summary>
        private readonly BLL.Conversion_Constant _conversion_Constants = new BLL.Conversion_Constant();
        /// <summary>
        /// Reads and writes counter data by counter number, and answers most visibility and enable
        /// questions for the counter's tree node.
        /// </summary>
        private readonly PulseCounterRepository_Device _pulseCounterRepositoryDevice = new PulseCounterRepository_Device();
        /// <summary>
        /// Used only by PopulateClass, to save the Flow record built from the selected output type.
        /// </summary>
        private readonly Flow_Repository _flowRepository = new Flow_Repository();
        private readonly BLL.PulseCounterManager _pulseCounterManager = new BLL.PulseCounterManager();

        /// <summary>
        /// Unit text of the loaded counter, assigned only when both the counter and its node exist;
        /// SetLabel shows ??? while it is null or empty.
        /// </summary>
        private string _unit;
        /// <summary>
        /// Set from the repository in PopulatePulseCounterFormFields; it steers GetEncoderType and
        /// PopulateClass, and when true PopulateClass saves no Flow record.
        /// </summary>
        private bool _isCounterUnderModule_HF;

        /// <summary>
        /// Je počítadlo pod indexerem?
        /// </summary>
        private bool _isCounterUnderIndexer;

        /// <summary>
        /// Reassigned from the repository by PopulatePulseCounterFormFields, by the output-type
        /// handler and by the period handler; PopulateClass edits it and saves it.
        /// </summary>
        private Entity.PulseCounter _pulseCounter;
        /// <summary>
        /// Tree node of the counter, looked up by its consecutive number; it is passed to every
        /// repository visibility and enable query.
        /// </summary>
        private TreeNodeStructure _primaryVolumeNodeStructure;
        /// <summary>
        /// Key for every repository read in this control; it stays 0 until
        /// PopulatePulseCounterFormFields assigns it.
        /// </summary>
        private byte _counterNo; //číslo počítadla 0-3

        /// <summary>
        /// Kept apart from _pulseCounter and read only in VisibleChanged, so showing the control
        /// never replaces the entity that PopulateClass edits.
        /// </summary>
        private Entity.PulseCounter _pulseCounterForPaint;
        private IContainer components;


        #endregion
        #region Public Constructors

        /// <summary>
        /// Only builds the designer layout; no counter data is shown until
        /// PopulatePulseCounterFormFields runs.
        /// </summary>
        public InputPulseCounterUserControl()
        {
            InitializeComponent();
        }

        #endregion
        #region Events

        /// <summary>
        /// Raised through OnChangeGasMeterButtonClicked, with the parent of the counter's node
        /// carried in ChangeGasmeterEventArgs.
        /// </summary>
        public event EventHandler ChangeGasMeterButtonClicked;

        #endregion

        #region Private Methods

        /// <summary>
        /// The two LF mirror handlers are attached here, not in the designer, so LF selections made
        /// before Load do not trigger mirroring or label updates.
        /// </summary>
        private void InputPulseCounterUserControl_Load(object sender, EventArgs e)
        {
            gasMeterConstantLF_UnitImpulsComboBox.SelectedValueChanged += GasMeterConstantLfUnitImpulsComboBoxSelectedValueChanged;
            gasMeterConstantLFComboBox.SelectedValueChanged += GasMeterConstantLfComboBoxSelectedValueChanged;
            // Binds the period list and keeps any selection already made.
            GetPeriods(counterMeasurementPeriodComboBox);
        }

        /// <summary>
        /// Runs on every repaint: publishes the current field values through GetValue and
        /// recomputes whether the input table can be edited.
        /// </summary>
        private void InputPulseCounterUserControl_Paint(object sender, PaintEventArgs e)
        {
            GetValue();
            // Editing needs the full version and a deselected tab other than RS485; otherwise the
            // table stays visible but disabled.
            primaryVolumeTableLayoutPanel.Enabled = GlobalVariables.IsFullVersion && GlobalVariables.TabStripDeselectedButton != GlobalVariables.TabStripNames.RS485;

            // Repeats on each paint the validator shutdown that PopulatePulseCounterFormFields
            // does when no counter exists.
            if (primaryVolumeNotExistGroupBox1.Visible)
            {
                gasMeterConstantHFRangeValidator.Enabled = false;
                gasMeterConstantLFRequiredFieldValidator.Enabled = false;
            }
        }

        /// <summary>
        /// Copies serial, output type and both constants into GlobalVariables. Each constant is
        /// parsed and re-formatted as a double, or stored as empty text when it does not parse. For
        /// example, HF text "2.50" in a culture with a dot decimal separator is stored as "2.5",
        /// and "abc" is stored as "".
        /// </summary>
        private void GetValue()
        {
            // Convert.ToByte turns a null SelectedValue into 0 and throws OverflowException for a
            // value outside 0 to 255, such as -1.
            BLL.PulseCounterManager.AddToGasMeterFormFields(_counterNo, Convert.ToByte(gasMeterOutputTypeCombo.SelectedValue));
            GlobalVariables.GasMeterSNValue = gasMeterSNTextBox.Text;
            GlobalVariables.GasMeterTypeValue = Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue);
            double value;
            if (double.TryParse(gasMeterConstantHFTextBox.Text, out value))
            {
                GlobalVariables.GasMeterConstantHFValue = value.ToString();
            }
            else GlobalVariables.GasMeterConstantHFValue = "";
            // The LF constant is read from the combo's display Text, not from its SelectedValue.
            if (double.TryParse(gasMeterConstantLFComboBox.Text, out value))
            {
                GlobalVariables.GasMeterConstantLFValue = value.ToString();
            }
            else GlobalVariables.GasMeterConstantLFValue = "";
        }

        /// <summary>
        /// Copies a new LF selection into the unit-per-impulse combo, stores it globally and
        /// rebuilds both labels. When no item is selected, the global value becomes empty and the
        /// impulse label keeps its old text.
        /// </summary>
        private void GasMeterConstantLfComboBoxSelectedValueChanged(object sender, EventArgs e)
        {
            if (gasMeterConstantLFComboBox.SelectedValue != null)
            {
                // Both combos use GasMeterConstantValue as ValueMember, so the same value selects
                // the matching entry in the other list if that list has one.
                gasMeterConstantLF_UnitImpulsComboBox.SelectedValue = gasMeterConstantLFComboBox.SelectedValue;
                GlobalVariables.GasMeterConstantLFValue = gasMeterConstantLFComboBox.SelectedValue.ToString();
            }
            else GlobalVariables.GasMeterConstantLFValue = string.Empty;

            // The first label is rebuilt only when both combos hold a selection; otherwise
            // SetLabel gets an empty constant and leaves that label unchanged.
            if (gasMeterConstantLFComboBox.SelectedValue != null && gasMeterConstantLF_UnitImpulsComboBox.SelectedValue != null)
            {
                SetLabel(_unit, gasMeterConstantLFComboBox.SelectedValue.ToString());
            }
            else SetLabel(_unit, string.Empty);
        }

        /// <summary>
        /// Reverse mirror. It stores no global value itself, but when it changes the LF combo's
        /// selection, the LF handler runs and stores it.
        /// </summary>
        private void GasMeterConstantLfUnitImpulsComboBoxSelectedValueChanged(object sender, EventArgs e)
        {
            if (gasMeterConstantLF_UnitImpulsComboBox.SelectedValue != null)
            {
                gasMeterConstantLFComboBox.SelectedValue = gasMeterConstantLF_UnitImpulsComboBox.SelectedValue;
            }
            if (gasMeterConstantLFComboBox.SelectedValue != null && gasMeterConstantLF_UnitImpulsComboBox.SelectedValue != null)
            {
                SetLabel(_unit, gasMeterConstantLFComboBox.SelectedValue.ToString());
            }
            else SetLabel(_unit, string.Empty);
        }

        /// <summary>
        /// Converts the unit-per-impulse figure back into impulses per unit. For example, 0.01
        /// becomes 100, and 0 gives infinity because this is double division. Text that does not
        /// parse clears the HF box. GlobalVariables is not updated here.
        /// </summary>
        private void gasMeterConstantHF_UnitImpuls_Leave(object sender, EventArgs e)
        {
            double value;
            if (double.TryParse(gasMeterConstantHF_UnitImpulsTextBox.Text, out value))
            {
                double d = 1 / value;
                gasMeterConstantHFTextBox.Text = d.ToString();
            }
            else gasMeterConstantHFTextBox.Text = "";
            SetLabel(_unit, gasMeterConstantHFTextBox.Text);
        }

        /// <summary>
        /// Fills the partner box with the reciprocal, so 100 impulses per unit shows 0.01 units per
        /// impulse. The raw HF text is stored globally only when it parses; otherwise the global
        /// value keeps its old content until the next GetValue.
        /// </summary>
        private void gasMeterConstantHF_Leave(object sender, EventArgs e)
        {
            double value;
            if (double.TryParse(gasMeterConstantHFTextBox.Text, out value))
            {
                double d = 1 / value;
                gasMeterConstantHF_UnitImpulsTextBox.Text = d.ToString();
                GlobalVariables.GasMeterConstantHFValue = gasMeterConstantHFTextBox.Text;
            }
            else gasMeterConstantHF_UnitImpulsTextBox.Text = "";

            SetLabel(_unit, gasMeterConstantHFTextBox.Text);
        }

        /// <summary>
        /// Publishes the serial number as soon as focus leaves the box.
        /// </summary>
        private void gasMeterSN_Leave(object sender, EventArgs e)
        {
            GlobalVariables.GasMeterSNValue = gasMeterSNTextBox.Text;
        }

        /// <summary>
        /// Naplním combo box
        /// </summary>
        /// <param name="cb"></param>
        private void GetPeriods(CustomComboBox cb)
        {
            // Keeps the current selection across rebinding. It is 0 when nothing is selected, and
            // it is reapplied after the new DataSource is set.
            object value = 0;
            if (cb.SelectedIndex != -1)
            {
                value = cb.SelectedValue;
            }
            var periodRepository = new PeriodRepository();

            // Items come from the "measurementPeriod" list; PeriodValue is the value that the
            // period handler converts to a byte.
            cb.DataSource = periodRepository.GetPeriods("measurementPeriod");
            cb.DisplayMember = "PeriodName";
            cb.ValueMember = "PeriodValue";

            cb.SelectedValue = value;
        }

        /// <summary>
        /// Naplním comboboxy
        /// </summary>
        private void FillGasMeterOutputTypeComboBox()
        {
            // Same keep-selection rule. The type values used by the rest of the control are -1 for
            // none, 0 for the LF combos, 1 for the HF text box and 2 for no constant with the
            // period combo.
            object value = 0;
            if (gasMeterOutputTypeCombo.SelectedIndex != -1)
            {
                value = gasMeterOutputTypeCombo.SelectedValue;
            }

            gasMeterOutputTypeCombo.DisplayMember = "Description";
            gasMeterOutputTypeCombo.ValueMember = "Valuer";
            gasMeterOutputTypeCombo.DataSource = _pulseCounterRepositoryDevice.GetGasMeterOutputTypes();

            //ppokud je předtím vybrán v kombu některý prvek, ponechám jej výbraný
            gasMeterOutputTypeCombo.SelectedValue = value;
        }

        private void FillGasMeterLFCombobox()
        {
            // Both LF selections are saved before rebinding, because
            // ChangeResourcesGasMeterParameters refills these lists on every resource change.
            object valueFlow = 0;
            if (gasMeterConstantLFComboBox.SelectedIndex != -1)
            {
                valueFlow = gasMeterConstantLFComboBox.SelectedValue;
            }

            object valueImpluse = 0;
            if (gasMeterConstantLF_UnitImpulsComboBox.SelectedIndex != -1)
            {
                valueImpluse = gasMeterConstantLF_UnitImpulsComboBox.SelectedValue;
            }

            gasMeterConstantLFComboBox.DisplayMember = "GasMeterConstantName";
            gasMeterConstantLFComboBox.ValueMember = "GasMeterConstantValue";
            gasMeterConstantLFComboBox.DataSource = _conversion_Constants.GetConversion_ConstantsImpulsUnit();

            //ponechám vybrané combo data
            gasMeterConstantLFComboBox.SelectedValue = valueFlow;


            gasMeterConstantLF_UnitImpulsComboBox.DisplayMember = "GasMeterConstantName";
            gasMeterConstantLF_UnitImpulsComboBox.ValueMember = "GasMeterConstantValue";
            gasMeterConstantLF_UnitImpulsComboBox.DataSource = _conversion_Constants.GetConversion_ConstantsUnitImplus();

            //ponechám vybrané combo data
            gasMeterConstantLF_UnitImpulsComboBox.SelectedValue = valueImpluse;
        }

        /// <summary>
        /// Reacts to a new output type. It reloads the counter, asks the repository whether the
        /// constant field is visible and enabled for this node and encoder type, shows the matching
        /// constant inputs, applies the indexer override, publishes the values and finally decides
        /// whether the period combo is shown.
        /// </summary>
        private void gasMeterType_SelectedValueChanged(object sender, EventArgs e)
        {
            // The reloaded counter supplies the stored ZakladniDigit that the indexer block below
            // writes into the label.
            if (_pulseCounterRepositoryDevice != null) _pulseCounter = _pulseCounterRepositoryDevice.GetPulseCounterData(_counterNo);

            bool isCounterDigitBasicVisible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
            // GetEncoderType reads the newly selected type, so the enabled state follows the new
            // choice.
            bool isCounterDigitBasicEnabled = _pulseCounterRepositoryDevice.IsCounterDigitBasicEnabled(_primaryVolumeNodeStructure, GetEncoderType());

            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection takes the
            // case 0 branch; only an explicit -1 reaches the first case. Other values change
            // nothing in this switch.
            switch (Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue))
            {
                case -1: // nevybrano
                    gasMeterConstantHFRangeValidator.Enabled = false;
                    gasMeterConstantLFRequiredFieldValidator.Enabled = false;
                    break;
                case 1: //srazky
                    // Type 1 shows the HF box when the repository allows it and hides every LF
                    // control. The HF unit-per-impulse box keeps whatever visibility it had.
                    gasMeterConstantHFTextBox.Visible = isCounterDigitBasicVisible;
                    gasMeterConstantHFTextBox.Enabled = isCounterDigitBasicEnabled;
                    gasMeterConstantHFRangeValidator.Enabled = isCounterDigitBasicEnabled;
                    impulsUnitLabel.Visible = isCounterDigitBasicVisible;
                    gasMeterConstant1Label.Visible = isCounterDigitBasicVisible;
                    gasMeterConstantLFRequiredFieldValidator.Enabled = false;
                    gasMeterConstantLFComboBox.Visible = false;
                    gasMeterConstantLF_UnitImpulsComboBox.Visible = false;
                    unitImpulsLabel.Visible = false;
                    SetLabel(_unit, gasMeterConstantHFTextBox.Text);
                    GlobalVariables.GasMeterTypeValue = Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue);
                    GlobalVariables.GasMeterConstantHFValue = gasMeterConstantHFTextBox.Text;
                    break;
                // Type 2 hides all constant inputs and turns both validators off, so neither
                // constant is checked for this type.
                case 2: //kodér
                    gasMeterConstantHFTextBox.Visible = false;
                    gasMeterConstantHFRangeValidator.Enabled = false;
                    gasMeterConstantLFRequiredFieldValidator.Enabled = false;
                    gasMeterConstantLFComboBox.Visible = false;
                    gasMeterConstantLF_UnitImpulsComboBox.Visible = false;
                    unitImpulsLabel.Visible = false;
                    gasMeterConstant1Label.Visible = false;
                    impulsUnitLabel.Visible = false;
                    GlobalVariables.GasMeterTypeValue = Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue);
                    break;
                // Type 0 hides both HF boxes and, depending on the repository flags, shows and
                // enables both LF combos, with the required-field check following the enabled
                // flag.
                case 0: //obecny  
                    gasMeterConstantHF_UnitImpulsTextBox.Visible = false;
                    gasMeterConstantHFTextBox.Visible = false;
                    gasMeterConstantHFRangeValidator.Enabled = false;
                    gasMeterConstantLFRequiredFieldValidator.Enabled = isCounterDigitBasicEnabled;
                    gasMeterConstantLFComboBox.Visible = isCounterDigitBasicVisible;
                    gasMeterConstantLF_UnitImpulsComboBox.Visible = isCounterDigitBasicVisible;
                    gasMeterConstantLFComboBox.Enabled = isCounterDigitBasicEnabled;
                    gasMeterConstantLF_UnitImpulsComboBox.Enabled = isCounterDigitBasicEnabled;
                    unitImpulsLabel.Visible = isCounterDigitBasicVisible;
                    impulsUnitLabel.Visible = isCounterDigitBasicVisible;
                    gasMeterConstant1Label.Visible = isCounterDigitBasicVisible;
                    GlobalVariables.GasMeterTypeValue = Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue);
                    // Stores the display text, which can differ from the SelectedValue stored by
                    // the LF handler.
                    GlobalVariables.GasMeterConstantLFValue = gasMeterConstantLFComboBox.Text;
                    SetLabel(_unit, gasMeterConstantLFComboBox.Text);
                    break;
            }

            // Runs after the switch and overrides it for indexer counters: the HF box wins, the LF
            // combos are cleared and hidden, and the label uses the stored constant rather than
            // the typed one.
            if (_isCounterUnderIndexer)
            {
                gasMeterConstantHFTextBox.Visible = isCounterDigitBasicVisible;
                gasMeterConstantLFComboBox.Text = "";
                gasMeterConstantLF_UnitImpulsComboBox.Text = "";
                gasMeterConstantLFComboBox.Visible = false;
                gasMeterConstantLF_UnitImpulsComboBox.Visible = false;
                SetLabel(_unit, _pulseCounter.ZakladniDigit.ToString());
                gasMeterConstant1Label.Visible = isCounterDigitBasicVisible;
                impulsUnitLabel.Visible = isCounterDigitBasicVisible;
                unitImpulsLabel.Visible = false;
            }
            // Runs after the reshaping, so GlobalVariables holds the values for the new type.
            GetValue();

            //Pokud je zobrazen control pro nastavení doby měření impuslů
            bool isPossibleChangeCounterMeasurementPeriod = _pulseCounterRepositoryDevice.IsPossibleChangeCounterMeasurementPeriod(_primaryVolumeNodeStructure);
            // The ternaries amount to an AND: the period controls show only when the node allows a
            // period change and the type is 2.
            bool gasMeterOutputTypeComboIsVisibleForMeasurementPeriod = Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue) == 2;
            counterMeasurementPeriodComboBox.Visible = isPossibleChangeCounterMeasurementPeriod ? gasMeterOutputTypeComboIsVisibleForMeasurementPeriod : false;
            counterMeasurementPeriodLabel.Visible = isPossibleChangeCounterMeasurementPeriod ? gasMeterOutputTypeComboIsVisibleForMeasurementPeriod : false;
        }

        /// <summary>
        /// Builds two explanatory labels from the unit and a constant. With unit "m3" and constant
        /// "100", the first label reads {impulse}/m3 (1m3 = 100{impulse}). Here {impulse} is the
        /// localized impulse text.
        /// </summary>
        private void SetLabel(string unit, string constantLF)
        {
            if (String.IsNullOrEmpty(unit) || String.IsNullOrEmpty(unit))
            {
                unit = "???";
            }
            // The constant is read in the current culture, as the fields format it. A blank, a
            // single space or text that is not a number leaves the first label as it was.
            double constantValue;
            // Math.Round keeps three decimals, so 2.34567 is shown as 2.346.
            if (!String.IsNullOrEmpty(constantLF) && constantLF != " " && double.TryParse(constantLF, NumberStyles.Float, CultureInfo.CurrentCulture, out constantValue))
            {
                impulsUnitLabel.Text = GarvoTo.Properties.Resources.impulse + "/" + unit + " (1" + unit + " = " + Math.Round(constantValue, 3) + GarvoTo.Properties.Resources.impulse + ")";
            }
            // The second label uses the unit-per-impulse combo's Text as it is, without parsing.
            // With unit "m3" and combo text "0.01", it reads m3/{impulse} (1 {impulse} = 0.01m3).
            if (gasMeterConstantLF_UnitImpulsComboBox != null)
            {
                unitImpulsLabel.Text = unit + "/" + GarvoTo.Properties.Resources.impulse + " (1 " + GarvoTo.Properties.Resources.impulse + " = " + gasMeterConstantLF_UnitImpulsComboBox.Text + unit + ")";
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads counter counterNo into the form. Order matters: the combos are filled before any
        /// SelectedValue is assigned, and the node is looked up before the button binding and the
        /// branch logic that query it. A missing counter shows only the "does not exist" box.
        /// </summary>
        public void PopulatePulseCounterFormFields(byte counterNo)
        {
            _counterNo = counterNo;

            // GetValue still reads the fields left from the previous call, but it already passes
            // the new counter number.
            GetValue();

            _pulseCounter = _pulseCounterRepositoryDevice.GetPulseCounterData(counterNo);
            // Only the missing-counter case clears the indexer flag here; both module flags are
            // recomputed below when the node exists.
            if (_pulseCounter == null) _isCounterUnderIndexer = false;

            FillGasMeterOutputTypeComboBox();
            FillGasMeterLFCombobox();

            _primaryVolumeNodeStructure = _pulseCounterRepositoryDevice.GetPulseCounterNodeByCounterConsecutive_NO(counterNo);

            // Rebinds the change-gasmeter button so that it is visible only while the output type
            // is 2.
            SetDataBindingForOutputTypeCombo();

            // With no counter, the fields are emptied, -1 is requested for the combos and both
            // validators are switched off, so the hidden inputs cannot fail validation.
            if (_pulseCounter == null)
            {
                gasMeterSNTextBox.Text = "";
                gasMeterOutputTypeCombo.SelectedValue = -1;
                gasMeterConstantHFTextBox.Text = "";
                gasMeterConstantLFComboBox.Text = "";
                gasMeterConstantLFComboBox.SelectedValue = -1;
                gasMeterConstantLF_UnitImpulsComboBox.Text = "";
                gasMeterConstantLF_UnitImpulsComboBox.SelectedValue = -1;
                SetLabel(_unit, "");
                primaryVolumeGroupBox.Visible = false;
                primaryVolumeNotExistGroupBox1.Visible = true;
                gasMeterConstantHFRangeValidator.Enabled = false;
                gasMeterConstantLFRequiredFieldValidator.Enabled = false;
            }
            else
            {
                // UmiBytPlynomer hides the serial and type rows and disables the constant inputs;
                // the later UmiBytPlynomer block also hides the whole table.
                if (_pulseCounter.UmiBytPlynomer)
                {
                    gasMeterSNLabel.Visible = false;
                    gasMeterSNTextBox.Visible = false;
                    gasMeterConstantHFTextBox.Enabled = false;
                    gasMeterConstantHF_UnitImpulsTextBox.Enabled = false;
                    gasMeterConstantLFComboBox.Enabled = false;
                    gasMeterConstantLF_UnitImpulsComboBox.Enabled = false;
                    gasMeterOutputTypeLabel.Visible = false;
                    gasMeterOutputTypeCombo.Visible = false;
                }
                else
                {
                    gasMeterSNLabel.Visible = true;
                    gasMeterSNTextBox.Visible = true;
                    gasMeterConstantHFTextBox.Enabled = true;
                    gasMeterConstantHF_UnitImpulsTextBox.Enabled = true;
                    gasMeterConstantLFComboBox.Enabled = true;
                    gasMeterConstantLF_UnitImpulsComboBox.Enabled = true;
                }

                // Without a node the group boxes keep their previous visibility, and _unit and
                // both flags keep their earlier values.
                if (_primaryVolumeNodeStructure != null)
                {
                    _isCounterUnderModule_HF = _pulseCounterRepositoryDevice.IsCounterUnderModuleHF(_primaryVolumeNodeStructure);
                    _isCounterUnderIndexer = _pulseCounterRepositoryDevice.IsCounterUnderIndexer(_primaryVolumeNodeStructure);
                    _unit = _pulseCounter.Unit;
                    primaryVolumeGroupBox.Text = _pulseCounter.Name + " " + _pulseCounter.Mark;
                    bool isVfVstup = _pulseCounter.IsVFVstup;
                    bool isEncoder = _pulseCounter.IsEncoder;

                    gasMeterSNTextBox.Text = _pulseCounter.GasMeter_SN;

                    // Branch priority is encoder, then VF input, then HF module, then indexer,
                    // then the general case. The HF-module and indexer branches do not set the
                    // type combo, so it keeps the selection restored by
                    // FillGasMeterOutputTypeComboBox.
                    if (isEncoder)
                    {
                        counterMeasurementPeriodComboBox.SelectedValue = Convert.ToInt32(_pulseCounter.MeasurementPeriod);
                        // If this changes the selection, gasMeterType_SelectedValueChanged runs at
                        // once; the explicit visibility settings below then take precedence.
                        gasMeterOutputTypeCombo.SelectedValue = 2;

                        // Pokud může být měněna perioda počítadel
                        bool isPossibleChangeCounterMeasurementPeriod = _pulseCounterRepositoryDevice.IsPossibleChangeCounterMeasurementPeriod(_primaryVolumeNodeStructure);
                        bool gasMeterOutputTypeComboIsVisibleForMeasurementPeriod = Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue) == 2;
                        counterMeasurementPeriodComboBox.Visible = isPossibleChangeCounterMeasurementPeriod ? gasMeterOutputTypeComboIsVisibleForMeasurementPeriod : false;

                        gasMeterConstantHFTextBox.Visible = false;
                        gasMeterConstantHF_UnitImpulsTextBox.Visible = false;
                        gasMeterConstantLFComboBox.Visible = false;
                        gasMeterConstantLF_UnitImpulsComboBox.Visible = false;
                        gasMeterConstant1Label.Visible = false;
                        impulsUnitLabel.Visible = false;
                        unitImpulsLabel.Visible = false;
                    }
                    else if (isVfVstup)
                    {
                        gasMeterOutputTypeCombo.SelectedValue = 1;
                        // ZakladniDigit is formatted with the current culture, the same culture
                        // that GetValue and SetLabel use to parse it back.
                        gasMeterConstantHFTextBox.Text = _pulseCounter.ZakladniDigit.ToString();
                        gasMeterConstantHF_UnitImpulsTextBox.Text = _pulseCounter.ZakladniDigitUnitImpuls;
                        gasMeterConstantHFTextBox.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        gasMeterConstantLFComboBox.Text = "";
                        gasMeterConstantLF_UnitImpulsComboBox.Text = "";
                        gasMeterConstantLFComboBox.Visible = false;
                        gasMeterConstantLF_UnitImpulsComboBox.Visible = false;
                        SetLabel(_unit, _pulseCounter.ZakladniDigit.ToString());
                        gasMeterConstant1Label.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        impulsUnitLabel.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        unitImpulsLabel.Visible = false;
                    }
                    else if (_isCounterUnderModule_HF)
                    {
                        gasMeterConstantHFTextBox.Text = _pulseCounter.ZakladniDigit.ToString();
                        gasMeterConstantHF_UnitImpulsTextBox.Text = _pulseCounter.ZakladniDigitUnitImpuls;
                        gasMeterConstantHFTextBox.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        gasMeterConstantLFComboBox.Text = "";
                        gasMeterConstantLF_UnitImpulsComboBox.Text = "";
                        gasMeterConstantLFComboBox.Visible = false;
                        gasMeterConstantLF_UnitImpulsComboBox.Visible = false;
                        SetLabel(_unit, _pulseCounter.ZakladniDigit.ToString());
                        gasMeterConstant1Label.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        impulsUnitLabel.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        unitImpulsLabel.Visible = false;
                    }
                    else if (_isCounterUnderIndexer)
                    {
                        gasMeterConstantHFTextBox.Text = _pulseCounter.ZakladniDigit.ToString();
                        gasMeterConstantHF_UnitImpulsTextBox.Text = _pulseCounter.ZakladniDigitUnitImpuls;
                        gasMeterConstantHFTextBox.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        gasMeterConstantLFComboBox.Text = "";
                        gasMeterConstantLF_UnitImpulsComboBox.Text = "";
                        gasMeterConstantLFComboBox.Visible = false;
                        gasMeterConstantLF_UnitImpulsComboBox.Visible = false;
                        SetLabel(_unit, _pulseCounter.ZakladniDigit.ToString());
                        gasMeterConstant1Label.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        impulsUnitLabel.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        unitImpulsLabel.Visible = false;
                    }
                    else
                    {
                        // The general case selects type 0 and hands the constant to the LF combo.
                        gasMeterOutputTypeCombo.SelectedValue = 0;
                        gasMeterConstantHFTextBox.Text = "";
                        gasMeterConstantHF_UnitImpulsTextBox.Text = "";
                        gasMeterConstantHFTextBox.Visible = false;
                        gasMeterConstantHF_UnitImpulsTextBox.Visible = false;
                        // The selection succeeds only if an item's GasMeterConstantValue equals
                        // this string; otherwise the combo keeps no matching item.
                        gasMeterConstantLFComboBox.SelectedValue = _pulseCounter.ZakladniDigit.ToString();
                        gasMeterConstantLFComboBox.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        gasMeterConstantLF_UnitImpulsComboBox.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        SetLabel(_unit, _pulseCounter.ZakladniDigit.ToString());
                        gasMeterConstant1Label.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        impulsUnitLabel.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                        unitImpulsLabel.Visible = _pulseCounterRepositoryDevice.IsCounterDigitBasicVisible(_primaryVolumeNodeStructure);
                    }

                    // Handled after the branches so that its table visibility overrides anything
                    // set above.
                    if (_pulseCounter.UmiBytPlynomer)
                    {
                        gasMeterOutputTypeS_NCanNotBeChangedLabel.Visible = true;
                        primaryVolumeTableLayoutPanel.Visible = false; //při použítní modbus nemohu nic jiného než číst
                    }
                    else
                    {
                        // For other counters, the repository decides per node whether the type
                        // combo and its label can be seen and changed.
                        gasMeterOutputTypeCombo.Enabled = _pulseCounterRepositoryDevice.IsGasMeterOutputTypeComboBoxEnable(_primaryVolumeNodeStructure);
                        gasMeterOutputTypeCombo.Visible = _pulseCounterRepositoryDevice.IsGasMeterOutputTypeComboBoxVisible(_primaryVolumeNodeStructure);
                        gasMeterOutputTypeLabel.Visible = _pulseCounterRepositoryDevice.IsGasMeterOutputTypeComboBoxVisible(_primaryVolumeNodeStructure);
                        gasMeterOutputTypeS_NCanNotBeChangedLabel.Visible = false;
                        primaryVolumeTableLayoutPanel.Visible = true;
                    }

                    primaryVolumeGroupBox.Visible = true;
                    primaryVolumeNotExistGroupBox1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Nastavuji viditelnost tlačítka pro výměnu plynoměru podle typu vybraného v gasMeterOutputTypeCombo
        /// </summary>
        private void SetDataBindingForOutputTypeCombo()
        {
            // Binds the button's Visible property to the type combo's SelectedValue. Format maps
            // null to false and a boxed int to value == 2, so 1 hides the button and 2 shows it.
            // The cast requires the combo's values to be boxed int.
            var dataBinding = new Binding("Visible", gasMeterOutputTypeCombo, "SelectedValue");
            dataBinding.Format += (sender, args) =>
            {
                if (args.DesiredType != typeof(bool)) return;
                if (args.Value == null)
                {
                    args.Value = false;
                }
                else
                {
                    int value = (int)args.Value;
                    args.Value = value == 2;
                }
            };
            // A control property can hold only one binding, and this method runs on every populate
            // and click, so the old Visible binding is removed before the new one is added.
            changeGasMeterButton.DataBindings.Clear();
            changeGasMeterButton.DataBindings.Add(dataBinding);

        }

        /// <summary>
        /// Maps the form state to an encoder type. An indexer counter gives INDEXER, type 2 outside
        /// an HF module gives PULSEMETER, and every other case gives RAINMETER, including type 2
        /// under an HF module. The combo is made visible before its value is read, as the existing
        /// comment says.
        /// </summary>
        private TYPENKODERU GetEncoderType()
        {
            var oldVisibilityState = gasMeterOutputTypeCombo.Visible;

            if (_isCounterUnderIndexer)
            {
                return TYPENKODERU.INDEXER;
            }
            gasMeterOutputTypeCombo.Visible = true; ///zajištění aby bralo i neviditelné hodnoty
            switch (Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue))
            {
                case 2: //kodérový
                    if (!_isCounterUnderModule_HF)
                    {
                        return TYPENKODERU.PULSEMETER;
                    }
                    break;
                case 1: //srazky
                    return TYPENKODERU.RAINMETER;
                case 0: //obecny  
                    if (!_isCounterUnderModule_HF && !_isCounterUnderIndexer)
                    {
                        return TYPENKODERU.RAINMETER;
                    }
                    break;
            }

            gasMeterOutputTypeCombo.Visible = oldVisibilityState;
            return TYPENKODERU.RAINMETER;    //standartní kodér        
        }

        /// <summary>
        /// Ukládám veškerá data
        /// </summary>
        public void PopulateClass()
        {
            // Nothing is saved until PopulatePulseCounterFormFields has loaded a counter.
            if (_pulseCounter == null) return;
            _pulseCounter.GasMeter_SN = gasMeterSNTextBox.Text;

            //chci čítat pokud je zvolen ten typ z kombo boxu, pokud je combo box vypnut,nechci to číst,protože to nebude v panelu
            var oldVisibilityState = gasMeterOutputTypeCombo.Visible;

            if (_isCounterUnderIndexer)
            {
                _pulseCounter.EncoderType = TYPENKODERU.INDEXER;
                _pulseCounter.IsVFVstup = false;
                _pulseCounter.ZakladniDigit = Convert.ToDouble(gasMeterConstantHFTextBox.Text);
            }
            else if (_isCounterUnderModule_HF)
            {
                _pulseCounter.ZakladniDigit = Convert.ToDouble(gasMeterConstantHFTextBox.Text);
            }
            else
            {
                gasMeterOutputTypeCombo.Visible = true;   // zajištění viditelnosti pro zpracování hodnot z comba
                switch (Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue))
                {
                    case 2: //kodér
                        if (!_isCounterUnderModule_HF)
                        {
                            _pulseCounter.EncoderType = TYPENKODERU.PULSEMETER;
                            _pulseCounter.IsVFVstup = false;
                        }
                        break;
                    case 1: //srazky
                        if (!_isCounterUnderModule_HF)
                        {
                            _pulseCounter.EncoderType = TYPENKODERU.RAINMETER;
                            _pulseCounter.IsVFVstup = true;
                        }
                        _pulseCounter.ZakladniDigit = Convert.ToDouble(gasMeterConstantHFTextBox.Text);
                        break;
                    case 0: //obecny  
                        if (!_isCounterUnderModule_HF && !_isCounterUnderIndexer)
                        {
                            _pulseCounter.EncoderType = TYPENKODERU.RAINMETER;
                            _pulseCounter.IsVFVstup = false;
                        }
                        _pulseCounter.ZakladniDigit = Convert.ToDouble(gasMeterConstantLFComboBox.SelectedValue);
                        break;
                }
                gasMeterOutputTypeCombo.Visible = oldVisibilityState; //nastavení visibility combo bboxu na původní hodnotu
            }
            // The counter is saved before the Flow record; HF-module counters stop after this
            // save.
            _pulseCounterRepositoryDevice.SetPulseCounterData(_pulseCounter);

            // ještě aktualizuji i typ kodéru
            if (_isCounterUnderModule_HF) return;

            // A new Flow object is filled only with the encoder type, VF flag and constant that
            // fit the selected type, and then it is saved against the counter's node.
            Entity.Flow flow = new Entity.Flow();

            //chci čítat pokud je zvolen ten typ z kombo boxu, pokud je combo box vypnut,nechci to číst,protože to nebude v panelu
            oldVisibilityState = gasMeterOutputTypeCombo.Visible;
            if (_isCounterUnderIndexer)
            {
                flow.EncoderType = TYPENKODERU.INDEXER;
                flow.IsVFVstup = false;
                // Flow stores the constant as a float, so values such as 0.1 are kept only to
                // single precision.
                flow.ZakladniDigit = Convert.ToSingle(gasMeterConstantHFTextBox.Text);
            }
            else
            {
                gasMeterOutputTypeCombo.Visible = true;   // zajištění viditelnosti pro zpracování hodnot z comba
                switch (Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue))
                {
                    case 2: //kodér
                        flow.EncoderType = TYPENKODERU.PULSEMETER;
                        flow.IsVFVstup = false;
                        break;
                    case 1: //srazky
                        // PS4 ne vždy je to dešťovej kontakt, někdy je to vysokofrekvenční signál
                        if (_isCounterUnderModule_HF)
                        {
                            flow.EncoderType = TYPENKODERU.PRIMARY_VSTUP_HF;
                            flow.ZakladniDigit = 1;
                        }
                        else
                        {
                            flow.EncoderType = TYPENKODERU.RAINMETER;
                            flow.ZakladniDigit = Convert.ToSingle(gasMeterConstantHFTextBox.Text);
                        }
                        flow.IsVFVstup = true;
                        break;
                    case 0: //obecny
                        flow.EncoderType = TYPENKODERU.RAINMETER;
                        flow.ZakladniDigit = Convert.ToSingle(gasMeterConstantLFComboBox.SelectedValue);
                        flow.IsVFVstup = false;
                        break;
                }
                gasMeterOutputTypeCombo.Visible = oldVisibilityState; //nastavení visibility combo bboxu na původní hodnotu        
            }
            // Saves the Flow record with the same node that the repository queries used.
            _flowRepository.SaveFlowData(flow, _primaryVolumeNodeStructure);
        }
        #region SetResources

        /// <summary>
        /// Called to apply localized texts; it delegates to ChangeResourcesGasMeterParameters.
        /// </summary>
        public void SetResources()
        {

            ChangeResourcesGasMeterParameters();

        }
        #endregion
        /// <summary>
        /// Refills both LF lists and the type list from sources that may be localized, each fill
        /// keeping its current selection, and then updates the static label texts from resources.
        /// </summary>
        public void ChangeResourcesGasMeterParameters()
        {
            FillGasMeterLFCombobox();
            FillGasMeterOutputTypeComboBox();

            gasMeterConstant1Label.Text = GarvoTo.Properties.Resources.gasMeterConstantText;
            gasMeterSNLabel.Text = GarvoTo.Properties.Resources.gasMeterSNText;
            gasMeterOutputTypeLabel.Text = GarvoTo.Properties.Resources.gasMeterTypeText;
            gasMeterOutputTypeS_NCanNotBeChangedLabel.Text = GarvoTo.Properties.Resources.gasMeterOutputTypeS_NCanNotBeChanged;

            primaryVolumeDoesNotExist1Label.Text = GarvoTo.Properties.Resources.primaryVolumeDoesNotExistText1;
            primaryVolumeNotExistGroupBox1.Text = GarvoTo.Properties.Resources.DSCitacVstupni;
        }

        /// <summary>
        /// Removes the button binding, asks the main form to exchange the encoder of the node's
        /// parent, and then rebuilds the binding so the button follows the type combo again. It
        /// requires ParentForm to be a MainForm and the node to be set.
        /// </summary>
        private void changeGasMeter_Click(object sender, EventArgs e)
        {
            changeGasMeterButton.DataBindings.Clear();
            ((MainForm)ParentForm).ExchangeEncoder(_primaryVolumeNodeStructure.Parent);
            SetDataBindingForOutputTypeCombo();
        }

        /// <summary>
        /// Raises ChangeGasMeterButtonClicked with the parent of the counter's node; the node must
        /// be set, because .Parent is read before any handler runs.
        /// </summary>
        protected virtual void OnChangeGasMeterButtonClicked()
        {
            EventHandler handler = ChangeGasMeterButtonClicked;
            if (handler != null)
                handler(this, new ChangeGasmeterEventArgs(_primaryVolumeNodeStructure.Parent));
        }

        #region Validation
        /// <summary>
        /// Validuji, zda se rozsahove validatory shoduji s intervaly v tabulce komunikacnich parametru
        /// </summary>
        public bool Validate()
        {
            //! validator.ErrorMessage se v designeru snadno jen tak nenastavi
            //kvuli lokalizaci
            //volaji se zde, aby je bylo mozne dat prepsat ve vlozene lokalizacni knihovne
            gasMeterConstantHFRangeValidator.ErrorMessage = String.Format(GarvoTo.Properties.Resources.intRangeValidatorErrorText,
                gasMeterConstantHFRangeValidator.ControlToValidate.Name,
                gasMeterConstantHFRangeValidator.MinimumValue,
                gasMeterConstantHFRangeValidator.MaximumValue);

            // The message is rebuilt from resources on every call, using the validated control's
            // Name.
            gasMeterConstantLFRequiredFieldValidator.ErrorMessage = String.Format(GarvoTo.Properties.Resources.requiredFieldErrorText,
                gasMeterConstantLFRequiredFieldValidator.ControlToValidate.Name);

            // Both validators run every time, so both can show their errors at once; the result is
            // true only when both report valid.
            gasMeterConstantHFRangeValidator.Validate();
            gasMeterConstantLFRequiredFieldValidator.Validate();

            if (gasMeterConstantHFRangeValidator.IsValid && gasMeterConstantLFRequiredFieldValidator.IsValid) return true;
            else return false;
        }
        #endregion

        /// <summary>
        /// Stores a new measurement period. It reloads the counter, ignores the change when there
        /// is no counter or the value is unchanged, and writes only when the type is 2 and the node
        /// allows period changes.
        /// </summary>
        private void counterMeasurementPeriodComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_pulseCounterRepositoryDevice != null) _pulseCounter = _pulseCounterRepositoryDevice.GetPulseCounterData(_counterNo);

            if (_pulseCounter == null) return;
            // Both sides are compared as bytes, so setting the combo to the stored period, for
            // example from VisibleChanged, triggers no write. Convert.ToByte turns a null
            // selection into 0.
            if (_pulseCounter.MeasurementPeriod == Convert.ToByte(counterMeasurementPeriodComboBox.SelectedValue)) return;

            // Pokud vybírá hodnotu z tohoto pole
            if (Convert.ToInt32(gasMeterOutputTypeCombo.SelectedValue) == 2)
            {
                if (_pulseCounterRepositoryDevice.IsPossibleChangeCounterMeasurementPeriod(_primaryVolumeNodeStructure))
                {
                    _pulseCounter.MeasurementPeriod = Convert.ToByte(counterMeasurementPeriodComboBox.SelectedValue);
                    _pulseCounterRepositoryDevice.SetMeasurementPeriod(_pulseCounter);
                }
            }
        }
        #endregion
        /// <summary>
        /// Each time visibility changes, the period combo is set to the index that
        /// PARAM.DejItemIndexPeriodyMereniData returns for the stored period; a missing counter
        /// leaves the combo unchanged.
        /// </summary>
        private void InputPulseCounterUserControl_VisibleChanged(object sender, EventArgs e)
        {
            if (_pulseCounterRepositoryDevice != null)
            {
                _pulseCounterForPaint = _pulseCounterRepositoryDevice.GetPulseCounterData(_counterNo);
                if (_pulseCounterForPaint != null)
                {
                    counterMeasurementPeriodComboBox.SelectedIndex = PARAM.DejItemIndexPeriodyMereniData(_pulseCounterForPaint.MeasurementPeriod);
                }
            }
        }
        #region Nested Types

        /// <summary>
        /// Carries the tree node passed in by OnChangeGasMeterButtonClicked, which is the parent of
        /// the counter's node.
        /// </summary>
        public class ChangeGasmeterEventArgs : EventArgs
        {
            private readonly TreeNodeStructure _zarizeniNode;
            public ChangeGasmeterEventArgs(TreeNodeStructure zarizeniNodeStructure)
            {
                _zarizeniNode = zarizeniNodeStructure;
            }

            public TreeNodeStructure ZarizeniNode
            {
                get { return _zarizeniNode; }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the component container when there is one, then lets the base class release the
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
    }
}
