/*
 * Shows and edits a connected device's gas compressibility settings. Loaders such as
 * GetCompressibilityData, GetPressureData, GetTemperatureData and GetGasMeterConversionFactor fill
 * the boxes and cache unit digits and offsets in fields. SetCompressibilityData and
 * SetGasMeterConversionFactor later divide by those same cached values, so the saves depend on an
 * earlier load. Choosing a standard in compressibilityType decides which composition boxes are
 * visible and, through GetGasCompositionRanges, the limits of every range validator. Save to
 * device, Save to file and Next run the container validator first and continue only when it
 * passes.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GarvoTo;
using GarvoTo.Properties;
using Core.Common;
using Genghis.Windows.Forms;
using Telemetry.Classes;
using Control = System.Windows.Forms.Control;
using ANALOGDATA = GarvoTo.PARAM.ANALOGDATA;
using KOEFPREPDATA = GarvoTo.PARAM.KOEFPREPDATA;
using KONST = GarvoTo.PARAM.KONST;
using OBJEKTDATA = GarvoTo.PARAM.OBJEKTDATA;
using SYSTEMDATA = GarvoTo.PARAM.SYSTEMDATA;
using TreeNodeStructure = GarvoTo.PARAM.TreeNodeStructure;
using VELICINAJEDNDESETINYDATA = GarvoTo.PARAM.VELICINAJEDNDESETINYDATA;

#endregion

namespace Telemetry
{
  /// <summary>
  /// Settings screen for the compressibility standard, calculation method, gas composition and
  /// spare constants. It converts device raw values to display units with KONST digit/offset tables
  /// and back again on save.
  /// </summary>
  public class Compressibility : BaseParametersUserControl
  {
    /// <summary>
    /// Hosts the page's single tab. ChangeResourcesCompressibility sets the tab text from resources
    /// and appends the suffix from Utility.GetStringForTabsText.
    /// </summary>
    private VBCustomTabControl.CustomTabControl compressibilityTabControl;
    private System.Windows.Forms.TabPage normsTabPage;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
    /// <summary>
    /// Group for the read-only base pressure and temperature. It sits in the middle column of the
    /// first row of tableLayoutPanel10.
    /// </summary>
    private CustomGroupBox baseValuesGroupBox;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
    /// <summary>
    /// The base pressure and temperature boxes are disabled in the designer. GetCompressibilityData
    /// fills them from VztaznyTlak and VztaznaTeplota after unit conversion, and
    /// SetCompressibilityData never writes them back, so they are display-only.
    /// </summary>
    private CustomTextBox baseValuesPressure;
    private CustomTextBox baseValuesTemperature;
    private CustomGroupBox standardOfCompressibilityGroupBox;
    /// <summary>
    /// Spans all three columns of the second row of tableLayoutPanel10. Its Visible flag is changed
    /// by the standard change handler and by GetGasMeterConversionFactor, and the last of these to
    /// run wins.
    /// </summary>
    private CustomGroupBox gasCompositionGroupBox;
    /// <summary>
    /// A six-column grid of label and box pairs over nine rows. The standard change handler walks
    /// its direct children and sets each one's Visible flag by its Name.
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel gasCompositionTableLayoutPanel;
    private TransparentLabel H2SLabel;
    /// <summary>
    /// Holds the calorific value in the display unit. GetCompressibilityData converts the raw
    /// device value into this unit, and SetCompressibilityData reverses the conversion using the
    /// cached calorific digit and offset.
    /// </summary>
    private CustomTextBox calorificValue;
    private TransparentLabel relativeDensityLabel;
    private TransparentLabel N2Label;
    /// <summary>
    /// Visibility is set at the end of calculationMethod_SelectedValueChanged and overrides the
    /// per-standard name lists. The box always loads from the shared N2_H2 device field.
    /// </summary>
    private CustomTextBox N2;
    private TransparentLabel H2Label;
    /// <summary>
    /// Depending on the firmware test in GetCompressibilityData, this box loads from the dedicated
    /// H2 field or from the shared N2_H2 field. SetCompressibilityData writes it back to the
    /// matching field.
    /// </summary>
    private CustomTextBox H2;
    private CustomTextBox CO;
    private CustomTextBox n_C6H14;
    private CustomTextBox n_C7H16;
    private TransparentLabel n_C6H14Label;
    private TransparentLabel n_C7H16Label;
    private TransparentLabel COLabel;
    private CustomTextBox O2;
    private CustomTextBox n_C8H18;
    private CustomTextBox i_C4H10;
    private CustomTextBox C2H6;
    private CustomTextBox n_C9H20;
    private CustomTextBox n_C10H22;
    private CustomTextBox n_C4H10;
    private CustomTextBox C3H8;
    private CustomTextBox i_C5H12;
    private CustomTextBox He;
    private CustomTextBox H2S;
    private CustomTextBox Ar;
    private TransparentLabel C2H6Label;
    private TransparentLabel C3H8Label;
    private TransparentLabel H2OLabel;
    private TransparentLabel O2Label;
    private TransparentLabel i_C4H10Label;
    private TransparentLabel n_C4H10Label;
    private TransparentLabel i_C5H12Label;
    private TransparentLabel n_C5H12Label;
    private TransparentLabel n_C8H18Label;
    private TransparentLabel n_C9H20Label;
    private TransparentLabel n_C10H22Label;
    private TransparentLabel HeLabel;
    private TransparentLabel ArLabel;
    private CustomTextBox H2O;
    private TransparentLabel C1H4Label;
    private CustomTextBox C1H4;
    private CustomTextBox CO2;
    private TransparentLabel CO2Label;
    private CustomTextBox n_C5H12;
    private TransparentLabel calorificValueLabel;
    /// <summary>
    /// Not included in the composition sum and not wired to CO2_KeyUp. It is loaded and saved
    /// without unit conversion, and its limits are taken as stored in KONST.
    /// </summary>
    private CustomTextBox relativeDensity;
    /// <summary>
    /// Holds the spare compressibility, pressure and temperature. Those fields are usable only when
    /// a conversion factor is present.
    /// </summary>
    private CustomGroupBox spareConstantValuesGroupBox;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
    private TransparentLabel spareConstantTemperatureLabel;
    private TransparentLabel spareConstantPressureLabel;
    private TransparentLabel spareConstantCompressibilityLabel;
    /// <summary>
    /// The spare constant boxes are filled and enabled only by GetGasMeterConversionFactor when it
    /// gets a non-null factor. Their raw texts are also copied into GlobalVariables on Leave and on
    /// every Paint.
    /// </summary>
    private CustomTextBox spareConstantPressure;
    private CustomTextBox spareConstantTemperature;
    private CustomTextBox spareConstantCompressibility;
    /// <summary>
    /// Disabled in the designer. GetTemperatureData sets its bounds from the analog measuring
    /// range, and GetGasMeterConversionFactor switches it on or off together with the temperature
    /// box.
    /// </summary>
    private Genghis.Windows.Forms.RangeValidator spareConstantTemperatureRangeValidator;
    /// <summary>
    /// Each composition range validator from here down gets its limits, message and enable state in
    /// GetGasCompositionRanges. The values come from the KONST tables, indexed by the selected
    /// standard.
    /// </summary>
    private Genghis.Windows.Forms.RangeValidator ARRangeValidator;
    private Genghis.Windows.Forms.RangeValidator C1H4RangeValidator;
    private Genghis.Windows.Forms.RangeValidator C2H6RangeValidator;
    private Genghis.Windows.Forms.RangeValidator CORangeValidator;
    private Genghis.Windows.Forms.RangeValidator nC7H16RangeValidator;
    /// <summary>
    /// Unlike the component validators, its limits are converted to the display unit with the
    /// calorific digit and offset before they are stored, so they match what the box shows.
    /// </summary>
    private Genghis.Windows.Forms.RangeValidator calorificValueRangeValidator;
    private Genghis.Windows.Forms.RangeValidator nC8H18RangeValidator;
    private Genghis.Windows.Forms.RangeValidator nC9H20RangeValidator;
    /// <summary>
    /// GetGasCompositionRanges forces it off for the USA standard. For the other standards it uses
    /// the shared N2_H2 limit tables.
    /// </summary>
    private Genghis.Windows.Forms.RangeValidator N2RangeValidator;
    private Genghis.Windows.Forms.RangeValidator nC6H14RangeValidator;
    private Genghis.Windows.Forms.RangeValidator nC4H10RangeValidator;
    private Genghis.Windows.Forms.RangeValidator nC10H22RangeValidator;
    private Genghis.Windows.Forms.RangeValidator iC5H12RangeValidator;
    private Genghis.Windows.Forms.RangeValidator iC4H10RangeValidator;
    private Genghis.Windows.Forms.RangeValidator nC5H12RangeValidator;
    private Genghis.Windows.Forms.RangeValidator HERangeValidator;
    private Genghis.Windows.Forms.RangeValidator H2SRangeValidator;
    private Genghis.Windows.Forms.RangeValidator H2ORangeValidator;
    /// <summary>
    /// Gets the H2 limit tables for every standard. Whether the H2 box itself is visible is decided
    /// separately, in the standard change handler.
    /// </summary>
    private Genghis.Windows.Forms.RangeValidator H2RangeValidator;
    private Genghis.Windows.Forms.RangeValidator CO2RangeValidator;
    private Genghis.Windows.Forms.RangeValidator C3H8RangeValidator;
    /// <summary>
    /// Disabled in the designer. GetPressureData supplies its bounds, and
    /// GetGasMeterConversionFactor enables or disables it together with the pressure box.
    /// </summary>
    private Genghis.Windows.Forms.RangeValidator spareConstantPressureRangeValidator;
    private Genghis.Windows.Forms.RangeValidator O2RangeValidator;
    /// <summary>
    /// The designer points ContainerToValidate at tableLayoutPanel10. Both
    /// ValidateCompressibilityUserControl and the end of GetGasCompositionRanges call Validate on
    /// it.
    /// </summary>
    private Genghis.Windows.Forms.ContainerValidator compressibilityContainerValidator;
    /// <summary>
    /// Read-only box showing the composition sum. gasSUMRangeValidator checks it and
    /// ValidateGasCompositionSUM colours it.
    /// </summary>
    private System.Windows.Forms.TextBox gasCompositionSUMTetxbox;
    /// <summary>
    /// Its colour follows the sum, red when out of range and black when in range. Paint moves focus
    /// here when the read-only sum box has it.
    /// </summary>
    private TransparentLabel gasCompositionSumLabel;
    /// <summary>
    /// Validates the read-only sum box. ValidateGasCompositionSUM calls it directly after each
    /// recomputation, and its error icon sits to the left of the box.
    /// </summary>
    private Genghis.Windows.Forms.RangeValidator gasSUMRangeValidator;
    /// <summary>
    /// These flow panels pair a name label with its unit label, so the unit text can grow when a
    /// loader replaces the designer placeholder.
    /// </summary>
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    /// <summary>
    /// Unit labels keep the designer text until a loader writes the device's unit name in square
    /// brackets.
    /// </summary>
    private TransparentLabel spareConstantTemperatureUnitLabel;
    private TransparentLabel calorificValueUnits;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    private TransparentLabel baseValuesTemperatureLabel;
    private TransparentLabel baseValuesTemperatureUnitLabel;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
    private TransparentLabel baseValuesPressureLabel;
    private TransparentLabel baseValuesPressureUnitLabel;
    /// <summary>
    /// Bounds 0.7 to 1.1, set both in the designer and in GetGasMeterConversionFactor.
    /// </summary>
    private Genghis.Windows.Forms.RangeValidator spareConstantCompressibilityRangeValidator;
    private Genghis.Windows.Forms.RangeValidator relativeDensityRangeValidator;
    /// <summary>
    /// Shows the conversion factor's Name and Mark joined by a dash. It is cleared when
    /// GetGasMeterConversionFactor gets null.
    /// </summary>
    private TransparentLabel conversionFactorLabel;
    /// <summary>
    /// The pattern accepts an optional minus with comma-grouped thousands and an optional decimal
    /// part, or plain unsigned digits. For example, "12.5", "1,234.5" and "-999" pass, but "-1234"
    /// and "12,5" do not.
    /// </summary>
    private Genghis.Windows.Forms.RegularExpressionValidator spareConstantPressureRegularExpressionValidator;
    /// <summary>
    /// Uses the same pattern as the pressure validator, so the same accepted and rejected examples
    /// apply to the temperature text.
    /// </summary>
    private Genghis.Windows.Forms.RegularExpressionValidator spareConstantTemperatureRegularExpressionValidator;
    /// <summary>
    /// Bound to the two-row table from GetCompressType. Its selected value, 1 or 0, maps onto bit 0
    /// of the conversion factor's ZpusobVypoctu in both directions.
    /// </summary>
    private CustomComboBox calculationMethod;
    /// <summary>
    /// Bound to the standards list from CompressStandard. The designer wires its
    /// SelectedValueChanged to calculationMethod_SelectedValueChanged, which reshapes the
    /// composition group for each standard.
    /// </summary>
    private CustomComboBox compressibilityType;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    /// <summary>
    /// Contains both the method combo and the no-factor label. GetGasMeterConversionFactor shows
    /// one of the two and hides the other.
    /// </summary>
    private CustomGroupBox compresibilityGroupBox;
    /// <summary>
    /// Shown instead of the calculationMethod combo when GetGasMeterConversionFactor receives no
    /// conversion factor. Its text comes from resources.
    /// </summary>
    private TransparentLabel conversionFactorDoesNotExistLabel;
    private TransparentLabel spareConstantPressureUnitLabel;

    /// <summary>
    /// Hodnota N2 nactena z pristroje pro porovnani
    /// </summary>
    private float _N2ForCompare;

    /// <summary>
    /// Hodnota H2 nactena z pristroje pro porovnani
    /// </summary>
    private float _H2ForCompare;

    /// <summary>
    /// Digit konverze jednotky tlaku nahradni konstanty
    /// </summary>
    private double _digitJednotky;

    /// <summary>
    /// Digit konverze jednotky teploty nahradni konstanty
    /// </summary>
    private double _digitTemperatureUnit;

    /// <summary>
    /// Offset konverze jednotky tlaku nahradni konstanty
    /// </summary>
    private double _offsetJednotky;

    /// <summary>
    /// Offset konverze jednotky teploty nahradni konstanty
    /// </summary>
    private double _offsetTemperatureUnit;

    /// <summary>
    /// Digit veliciny zakladni tlakove jednotky
    /// </summary>
    private double _baseValuesPressureUnitDigit;

    /// <summary>
    /// Zakladni velicina jednotky tlaku
    /// </summary>
    private double _baseValuesPressureUnitOffset;

    /// <summary>
    /// Digit veliciny zakladni jednotky teploty
    /// </summary>
    private double _baseValuesTemperatureUnitDigit;

    /// <summary>
    /// Zakladni velicina jednotky teploty
    /// </summary>
    private double _baseValuesTemperatureUnitOffset;

    /// <summary>
    /// Typ jednotky tlaku 
    /// </summary>
    private byte _unitTypePressure;

    /// <summary>
    /// Typ jednotky teploty
    /// </summary>
    private byte _unitTypeTemperature;

    /// <summary>
    /// Offset kalorificke hodnoty
    /// </summary>
    private double _calorificValueUnitOffset;

    /// <summary>
    /// Digit kalorificke hodnoty plynu
    /// </summary>
    private double _calorificValueUnitDigit;

    #region Component Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Releases the designer container only for an explicit dispose. The base class then releases
      // the rest of the control.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Compressibility));
      this.compressibilityTabControl = new VBCustomTabControl.CustomTabControl();
      this.normsTabPage = new System.Windows.Forms.TabPage();
      this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.compresibilityGroupBox = new CustomGroupBox();
      this.conversionFactorDoesNotExistLabel = new Telemetry.TransparentLabel();
      this.calculationMethod = new CustomComboBox();
      this.standardOfCompressibilityGroupBox = new CustomGroupBox();
      this.compressibilityType = new CustomComboBox();
      this.baseValuesGroupBox = new CustomGroupBox();
      this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
      this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
      this.baseValuesTemperatureLabel = new Telemetry.TransparentLabel();
      this.baseValuesTemperatureUnitLabel = new Telemetry.TransparentLabel();
      this.baseValuesPressure = new CustomTextBox();
      this.baseValuesTemperature = new CustomTextBox();
      this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
      this.baseValuesPressureLabel = new Telemetry.TransparentLabel();
      this.baseValuesPressureUnitLabel = new Telemetry.TransparentLabel();
      this.gasCompositionGroupBox = new CustomGroupBox();
      this.gasCompositionTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.H2SLabel = new Telemetry.TransparentLabel();
      this.relativeDensityLabel = new Telemetry.TransparentLabel();
      this.N2Label = new Telemetry.TransparentLabel();
      this.N2 = new CustomTextBox();
      this.H2Label = new Telemetry.TransparentLabel();
      this.H2 = new CustomTextBox();
      this.CO = new CustomTextBox();
      this.n_C6H14 = new CustomTextBox();
      this.n_C7H16 = new CustomTextBox();
      this.n_C6H14Label = new Telemetry.TransparentLabel();
      this.n_C7H16Label = new Telemetry.TransparentLabel();
      this.COLabel = new Telemetry.TransparentLabel();
      this.O2 = new CustomTextBox();
      this.n_C8H18 = new CustomTextBox();
      this.i_C4H10 = new CustomTextBox();
      this.C2H6 = new CustomTextBox();
      this.n_C9H20 = new CustomTextBox();
      this.n_C10H22 = new CustomTextBox();
      this.n_C4H10 = new CustomTextBox();
      this.C3H8 = new CustomTextBox();
      this.i_C5H12 = new CustomTextBox();
      this.He = new CustomTextBox();
      this.H2S = new CustomTextBox();
      this.Ar = new CustomTextBox();
      this.C2H6Label = new Telemetry.TransparentLabel();
      this.C3H8Label = new Telemetry.TransparentLabel();
      this.H2OLabel = new Telemetry.TransparentLabel();
      this.O2Label = new Telemetry.TransparentLabel();
      this.i_C4H10Label = new Telemetry.TransparentLabel();
      this.n_C4H10Label = new Telemetry.TransparentLabel();
      this.i_C5H12Label = new Telemetry.TransparentLabel();
      this.n_C5H12Label = new Telemetry.TransparentLabel();
      this.n_C8H18Label = new Telemetry.TransparentLabel();
      this.n_C9H20Label = new Telemetry.TransparentLabel();
      this.n_C10H22Label = new Telemetry.TransparentLabel();
      this.HeLabel = new Telemetry.TransparentLabel();
      this.ArLabel = new Telemetry.TransparentLabel();
      this.H2O = new CustomTextBox();
      this.C1H4Label = new Telemetry.TransparentLabel();
      this.C1H4 = new CustomTextBox();
      this.CO2 = new CustomTextBox();
      this.CO2Label = new Telemetry.TransparentLabel();
      this.n_C5H12 = new CustomTextBox();
      this.calorificValueLabel = new Telemetry.TransparentLabel();
      this.relativeDensity = new CustomTextBox();
      this.calorificValue = new CustomTextBox();
      this.calorificValueUnits = new Telemetry.TransparentLabel();
      this.gasCompositionSumLabel = new Telemetry.TransparentLabel();
      this.gasCompositionSUMTetxbox = new System.Windows.Forms.TextBox();
      this.spareConstantValuesGroupBox = new CustomGroupBox();
      this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.spareConstantTemperatureLabel = new Telemetry.TransparentLabel();
      this.spareConstantTemperatureUnitLabel = new Telemetry.TransparentLabel();
      this.spareConstantCompressibilityLabel = new Telemetry.TransparentLabel();
      this.spareConstantPressure = new CustomTextBox();
      this.spareConstantTemperature = new CustomTextBox();
      this.spareConstantCompressibility = new CustomTextBox();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.spareConstantPressureLabel = new Telemetry.TransparentLabel();
      this.spareConstantPressureUnitLabel = new Telemetry.TransparentLabel();
      this.conversionFactorLabel = new Telemetry.TransparentLabel();
      this.spareConstantTemperatureRangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.ARRangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.C1H4RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.C2H6RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.CORangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.nC7H16RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.calorificValueRangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.nC8H18RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.nC9H20RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.N2RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.nC6H14RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.nC4H10RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.nC10H22RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.iC5H12RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.iC4H10RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.nC5H12RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.HERangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.H2SRangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.H2ORangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.H2RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.CO2RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.C3H8RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.spareConstantPressureRangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.O2RangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.compressibilityContainerValidator = new Genghis.Windows.Forms.ContainerValidator();
      this.gasSUMRangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.spareConstantCompressibilityRangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.relativeDensityRangeValidator = new Genghis.Windows.Forms.RangeValidator();
      this.spareConstantPressureRegularExpressionValidator = new Genghis.Windows.Forms.RegularExpressionValidator();
      this.spareConstantTemperatureRegularExpressionValidator = new Genghis.Windows.Forms.RegularExpressionValidator();
      this.compressibilityTabControl.SuspendLayout();
      this.normsTabPage.SuspendLayout();
      this.tableLayoutPanel10.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.compresibilityGroupBox.SuspendLayout();
      this.standardOfCompressibilityGroupBox.SuspendLayout();
      this.baseValuesGroupBox.SuspendLayout();
      this.tableLayoutPanel11.SuspendLayout();
      this.flowLayoutPanel3.SuspendLayout();
      this.flowLayoutPanel4.SuspendLayout();
      this.gasCompositionGroupBox.SuspendLayout();
      this.gasCompositionTableLayoutPanel.SuspendLayout();
      this.spareConstantValuesGroupBox.SuspendLayout();
      this.tableLayoutPanel21.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spareConstantTemperatureRangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ARRangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.C1H4RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.C2H6RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CORangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC7H16RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calorificValueRangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC8H18RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC9H20RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.N2RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC6H14RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC4H10RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC10H22RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.iC5H12RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.iC4H10RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC5H12RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.HERangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.H2SRangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.H2ORangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.H2RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CO2RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.C3H8RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spareConstantPressureRangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.O2RangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.compressibilityContainerValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gasSUMRangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spareConstantCompressibilityRangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.relativeDensityRangeValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spareConstantPressureRegularExpressionValidator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spareConstantTemperatureRegularExpressionValidator)).BeginInit();
      this.SuspendLayout();
      // 
      // compressibilityTabControl
      // 
      this.compressibilityTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.compressibilityTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.compressibilityTabControl.ItemSize = new System.Drawing.Size(0, 17);
      this.compressibilityTabControl.Location = new System.Drawing.Point(0, 47);
      this.compressibilityTabControl.Name = "compressibilityTabControl";
      this.compressibilityTabControl.Padding = new System.Drawing.Point(9, 0);
      this.compressibilityTabControl.SelectedIndex = 0;
      this.compressibilityTabControl.Size = new System.Drawing.Size(0, 0);
      this.compressibilityTabControl.TabIndex = 0;
      this.compressibilityTabControl.Controls.Add(this.normsTabPage);
      // 
      // normsTabPage
      // 
      this.normsTabPage.AutoScroll = true;
      this.normsTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.normsTabPage.Controls.Add(this.tableLayoutPanel10);
      this.normsTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.normsTabPage.Location = new System.Drawing.Point(4, 21);
      this.normsTabPage.Name = "normsTabPage";
      this.normsTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.normsTabPage.Size = new System.Drawing.Size(0, 0);
      this.normsTabPage.TabIndex = 0;
      this.normsTabPage.Text = "Compressibility";
      // 
      // tableLayoutPanel10
      // 
      this.tableLayoutPanel10.AutoSize = true;
      this.tableLayoutPanel10.ColumnCount = 3;
      this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.25F));
      this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.25F));
      this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
      this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel1, 0, 0);
      this.tableLayoutPanel10.Controls.Add(this.baseValuesGroupBox, 1, 0);
      this.tableLayoutPanel10.Controls.Add(this.gasCompositionGroupBox, 0, 1);
      this.tableLayoutPanel10.Controls.Add(this.spareConstantValuesGroupBox, 2, 0);
      this.tableLayoutPanel10.Location = new System.Drawing.Point(11, 12);
      this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel10.Name = "tableLayoutPanel10";
      this.tableLayoutPanel10.Padding = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel10.RowCount = 3;
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel10.Size = new System.Drawing.Size(746, 439);
      this.tableLayoutPanel10.TabIndex = 1;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.compresibilityGroupBox, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.standardOfCompressibilityGroupBox, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
      this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(227, 160);
      this.tableLayoutPanel1.TabIndex = 2;
      // 
      // compresibilityGroupBox
      // 
      this.compresibilityGroupBox.BorderColor = System.Drawing.Color.Black;
      this.compresibilityGroupBox.Controls.Add(this.conversionFactorDoesNotExistLabel);
      this.compresibilityGroupBox.Controls.Add(this.calculationMethod);
      this.compresibilityGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.compresibilityGroupBox.Location = new System.Drawing.Point(4, 82);
      this.compresibilityGroupBox.Margin = new System.Windows.Forms.Padding(2);
      this.compresibilityGroupBox.Name = "compresibilityGroupBox";
      this.compresibilityGroupBox.Padding = new System.Windows.Forms.Padding(2);
      this.compresibilityGroupBox.Size = new System.Drawing.Size(219, 74);
      this.compresibilityGroupBox.TabIndex = 2;
      this.compresibilityGroupBox.TabStop = false;
      this.compresibilityGroupBox.Text = "Compresibility";
      // 
      // conversionFactorDoesNotExistLabel
      // 
      this.conversionFactorDoesNotExistLabel.AutoSize = true;
      this.conversionFactorDoesNotExistLabel.BackColor = System.Drawing.Color.Transparent;
      this.conversionFactorDoesNotExistLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.conversionFactorDoesNotExistLabel.ForeColor = System.Drawing.Color.Black;
      this.conversionFactorDoesNotExistLabel.Location = new System.Drawing.Point(13, 22);
      this.conversionFactorDoesNotExistLabel.MaximumSize = new System.Drawing.Size(180, 0);
      this.conversionFactorDoesNotExistLabel.Name = "conversionFactorDoesNotExistLabel";
      this.conversionFactorDoesNotExistLabel.Size = new System.Drawing.Size(0, 18);
      this.conversionFactorDoesNotExistLabel.TabIndex = 3;
      // 
      // calculationMethod
      // 
      this.calculationMethod.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.calculationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.calculationMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
      this.calculationMethod.ForeColor = System.Drawing.Color.Black;
      this.calculationMethod.FormattingEnabled = true;
      this.calculationMethod.Location = new System.Drawing.Point(27, 32);
      this.calculationMethod.Margin = new System.Windows.Forms.Padding(2);
      this.calculationMethod.MinimumSize = new System.Drawing.Size(161, 0);
      this.calculationMethod.Name = "calculationMethod";
      this.calculationMethod.Size = new System.Drawing.Size(161, 24);
      this.calculationMethod.TabIndex = 2;
      // 
      // standardOfCompressibilityGroupBox
      // 
      this.standardOfCompressibilityGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
      this.standardOfCompressibilityGroupBox.Controls.Add(this.compressibilityType);
      this.standardOfCompressibilityGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.standardOfCompressibilityGroupBox.Location = new System.Drawing.Point(4, 4);
      this.standardOfCompressibilityGroupBox.Margin = new System.Windows.Forms.Padding(2);
      this.standardOfCompressibilityGroupBox.Name = "standardOfCompressibilityGroupBox";
      this.standardOfCompressibilityGroupBox.Padding = new System.Windows.Forms.Padding(2);
      this.standardOfCompressibilityGroupBox.Size = new System.Drawing.Size(219, 74);
      this.standardOfCompressibilityGroupBox.TabIndex = 0;
      this.standardOfCompressibilityGroupBox.TabStop = false;
      this.standardOfCompressibilityGroupBox.Text = "Standard of compressibility";
      // 
      // compressibilityType
      // 
      this.compressibilityType.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.compressibilityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.compressibilityType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.compressibilityType.ForeColor = System.Drawing.Color.Black;
      this.compressibilityType.FormattingEnabled = true;
      this.compressibilityType.Location = new System.Drawing.Point(27, 30);
      this.compressibilityType.Margin = new System.Windows.Forms.Padding(2);
      this.compressibilityType.Name = "compressibilityType";
      this.compressibilityType.Size = new System.Drawing.Size(161, 24);
      this.compressibilityType.TabIndex = 1;
      this.compressibilityType.SelectedValueChanged += new System.EventHandler(this.calculationMethod_SelectedValueChanged);
      // 
      // baseValuesGroupBox
      // 
      this.baseValuesGroupBox.AutoSize = true;
      this.baseValuesGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.baseValuesGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
      this.baseValuesGroupBox.Controls.Add(this.tableLayoutPanel11);
      this.baseValuesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.baseValuesGroupBox.Location = new System.Drawing.Point(235, 4);
      this.baseValuesGroupBox.Margin = new System.Windows.Forms.Padding(2);
      this.baseValuesGroupBox.Name = "baseValuesGroupBox";
      this.baseValuesGroupBox.Padding = new System.Windows.Forms.Padding(2);
      this.baseValuesGroupBox.Size = new System.Drawing.Size(227, 160);
      this.baseValuesGroupBox.TabIndex = 1;
      this.baseValuesGroupBox.TabStop = false;
      this.baseValuesGroupBox.Text = "Base values";
      // 
      // tableLayoutPanel11
      // 
      this.tableLayoutPanel11.AutoSize = true;
      this.tableLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel11.ColumnCount = 2;
      this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
      this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
      this.tableLayoutPanel11.Controls.Add(this.flowLayoutPanel3, 0, 1);
      this.tableLayoutPanel11.Controls.Add(this.baseValuesPressure, 1, 0);
      this.tableLayoutPanel11.Controls.Add(this.baseValuesTemperature, 1, 1);
      this.tableLayoutPanel11.Controls.Add(this.flowLayoutPanel4, 0, 0);
      this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel11.Location = new System.Drawing.Point(2, 17);
      this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel11.Name = "tableLayoutPanel11";
      this.tableLayoutPanel11.Padding = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel11.RowCount = 2;
      this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel11.Size = new System.Drawing.Size(223, 141);
      this.tableLayoutPanel11.TabIndex = 0;
      // 
      // flowLayoutPanel3
      // 
      this.flowLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.flowLayoutPanel3.AutoSize = true;
      this.flowLayoutPanel3.Controls.Add(this.baseValuesTemperatureLabel);
      this.flowLayoutPanel3.Controls.Add(this.baseValuesTemperatureUnitLabel);
      this.flowLayoutPanel3.Location = new System.Drawing.Point(4, 95);
      this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
      this.flowLayoutPanel3.MinimumSize = new System.Drawing.Size(120, 0);
      this.flowLayoutPanel3.Name = "flowLayoutPanel3";
      this.flowLayoutPanel3.Size = new System.Drawing.Size(134, 18);
      this.flowLayoutPanel3.TabIndex = 61;
      // 
      // baseValuesTemperatureLabel
      // 
      this.baseValuesTemperatureLabel.AutoSize = true;
      this.baseValuesTemperatureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.baseValuesTemperatureLabel.ForeColor = System.Drawing.Color.Black;
      this.baseValuesTemperatureLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.baseValuesTemperatureLabel.Location = new System.Drawing.Point(2, 0);
      this.baseValuesTemperatureLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.baseValuesTemperatureLabel.Name = "baseValuesTemperatureLabel";
      this.baseValuesTemperatureLabel.Size = new System.Drawing.Size(92, 18);
      this.baseValuesTemperatureLabel.TabIndex = 3;
      this.baseValuesTemperatureLabel.Text = "Temperature";
      // 
      // baseValuesTemperatureUnitLabel
      // 
      this.baseValuesTemperatureUnitLabel.AutoSize = true;
      this.baseValuesTemperatureUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.baseValuesTemperatureUnitLabel.ForeColor = System.Drawing.Color.Black;
      this.baseValuesTemperatureUnitLabel.Location = new System.Drawing.Point(98, 0);
      this.baseValuesTemperatureUnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.baseValuesTemperatureUnitLabel.Name = "baseValuesTemperatureUnitLabel";
      this.baseValuesTemperatureUnitLabel.Size = new System.Drawing.Size(34, 18);
      this.baseValuesTemperatureUnitLabel.TabIndex = 3;
      this.baseValuesTemperatureUnitLabel.Text = "Unit";
      // 
      // baseValuesPressure
      // 
      this.baseValuesPressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.baseValuesPressure.BackColor = System.Drawing.Color.White;
      this.baseValuesPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.baseValuesPressure.Enabled = false;
      this.baseValuesPressure.ForeColor = System.Drawing.Color.Black;
      this.baseValuesPressure.Location = new System.Drawing.Point(144, 25);
      this.baseValuesPressure.Margin = new System.Windows.Forms.Padding(2);
      this.baseValuesPressure.Name = "baseValuesPressure";
      this.baseValuesPressure.Size = new System.Drawing.Size(63, 22);
      this.baseValuesPressure.TabIndex = 3;
      // 
      // baseValuesTemperature
      // 
      this.baseValuesTemperature.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.baseValuesTemperature.BackColor = System.Drawing.Color.White;
      this.baseValuesTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.baseValuesTemperature.Enabled = false;
      this.baseValuesTemperature.ForeColor = System.Drawing.Color.Black;
      this.baseValuesTemperature.Location = new System.Drawing.Point(144, 93);
      this.baseValuesTemperature.Margin = new System.Windows.Forms.Padding(2);
      this.baseValuesTemperature.Name = "baseValuesTemperature";
      this.baseValuesTemperature.Size = new System.Drawing.Size(63, 22);
      this.baseValuesTemperature.TabIndex = 4;
      // 
      // flowLayoutPanel4
      // 
      this.flowLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.flowLayoutPanel4.AutoSize = true;
      this.flowLayoutPanel4.Controls.Add(this.baseValuesPressureLabel);
      this.flowLayoutPanel4.Controls.Add(this.baseValuesPressureUnitLabel);
      this.flowLayoutPanel4.Location = new System.Drawing.Point(4, 27);
      this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
      this.flowLayoutPanel4.Name = "flowLayoutPanel4";
      this.flowLayoutPanel4.Size = new System.Drawing.Size(114, 18);
      this.flowLayoutPanel4.TabIndex = 60;
      // 
      // baseValuesPressureLabel
      // 
      this.baseValuesPressureLabel.AutoSize = true;
      this.baseValuesPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.baseValuesPressureLabel.ForeColor = System.Drawing.Color.Black;
      this.baseValuesPressureLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.baseValuesPressureLabel.Location = new System.Drawing.Point(2, 0);
      this.baseValuesPressureLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.baseValuesPressureLabel.Name = "baseValuesPressureLabel";
      this.baseValuesPressureLabel.Size = new System.Drawing.Size(72, 18);
      this.baseValuesPressureLabel.TabIndex = 2;
      this.baseValuesPressureLabel.Text = "Pressure ";
      // 
      // baseValuesPressureUnitLabel
      // 
      this.baseValuesPressureUnitLabel.AutoSize = true;
      this.baseValuesPressureUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.baseValuesPressureUnitLabel.ForeColor = System.Drawing.Color.Black;
      this.baseValuesPressureUnitLabel.Location = new System.Drawing.Point(78, 0);
      this.baseValuesPressureUnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.baseValuesPressureUnitLabel.Name = "baseValuesPressureUnitLabel";
      this.baseValuesPressureUnitLabel.Size = new System.Drawing.Size(34, 18);
      this.baseValuesPressureUnitLabel.TabIndex = 3;
      this.baseValuesPressureUnitLabel.Text = "Unit";
      // 
      // gasCompositionGroupBox
      // 
      this.gasCompositionGroupBox.AutoSize = true;
      this.gasCompositionGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
      this.tableLayoutPanel10.SetColumnSpan(this.gasCompositionGroupBox, 3);
      this.gasCompositionGroupBox.Controls.Add(this.gasCompositionTableLayoutPanel);
      this.gasCompositionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gasCompositionGroupBox.Location = new System.Drawing.Point(4, 168);
      this.gasCompositionGroupBox.Margin = new System.Windows.Forms.Padding(2);
      this.gasCompositionGroupBox.Name = "gasCompositionGroupBox";
      this.gasCompositionGroupBox.Padding = new System.Windows.Forms.Padding(2);
      this.gasCompositionGroupBox.Size = new System.Drawing.Size(738, 267);
      this.gasCompositionGroupBox.TabIndex = 2;
      this.gasCompositionGroupBox.TabStop = false;
      this.gasCompositionGroupBox.Text = "Gas composition [%]";
      // 
      // gasCompositionTableLayoutPanel
      // 
      this.gasCompositionTableLayoutPanel.AutoSize = true;
      this.gasCompositionTableLayoutPanel.ColumnCount = 6;
      this.gasCompositionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.gasCompositionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.gasCompositionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.gasCompositionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.gasCompositionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.gasCompositionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.gasCompositionTableLayoutPanel.Controls.Add(this.H2SLabel, 0, 6);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.relativeDensityLabel, 0, 7);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.N2Label, 0, 1);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.N2, 1, 1);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.H2Label, 2, 0);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.H2, 3, 0);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.CO, 3, 1);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C6H14, 5, 0);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C7H16, 5, 1);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C6H14Label, 4, 0);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C7H16Label, 4, 1);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.COLabel, 2, 1);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.O2, 3, 2);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C8H18, 5, 2);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.i_C4H10, 3, 3);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.C2H6, 1, 3);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C9H20, 5, 3);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C10H22, 5, 4);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C4H10, 3, 4);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.C3H8, 1, 4);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.i_C5H12, 3, 5);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.He, 5, 5);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.H2S, 1, 6);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.Ar, 5, 6);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.C2H6Label, 0, 3);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.C3H8Label, 0, 4);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.H2OLabel, 0, 5);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.O2Label, 2, 2);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.i_C4H10Label, 2, 3);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C4H10Label, 2, 4);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.i_C5H12Label, 2, 5);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C5H12Label, 2, 6);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C8H18Label, 4, 2);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C9H20Label, 4, 3);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C10H22Label, 4, 4);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.HeLabel, 4, 5);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.ArLabel, 4, 6);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.H2O, 1, 5);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.C1H4Label, 0, 2);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.C1H4, 1, 2);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.CO2, 1, 0);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.CO2Label, 0, 0);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.n_C5H12, 3, 6);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.calorificValueLabel, 0, 8);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.relativeDensity, 1, 7);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.calorificValue, 4, 8);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.calorificValueUnits, 5, 8);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.gasCompositionSumLabel, 3, 7);
      this.gasCompositionTableLayoutPanel.Controls.Add(this.gasCompositionSUMTetxbox, 4, 7);
      this.gasCompositionTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gasCompositionTableLayoutPanel.Location = new System.Drawing.Point(2, 17);
      this.gasCompositionTableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
      this.gasCompositionTableLayoutPanel.MaximumSize = new System.Drawing.Size(600, 0);
      this.gasCompositionTableLayoutPanel.Name = "gasCompositionTableLayoutPanel";
      this.gasCompositionTableLayoutPanel.Padding = new System.Windows.Forms.Padding(2);
      this.gasCompositionTableLayoutPanel.RowCount = 9;
      this.gasCompositionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.gasCompositionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.gasCompositionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.gasCompositionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.gasCompositionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.gasCompositionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.gasCompositionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.gasCompositionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.gasCompositionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.gasCompositionTableLayoutPanel.Size = new System.Drawing.Size(600, 248);
      this.gasCompositionTableLayoutPanel.TabIndex = 4;
      // 
      // H2SLabel
      // 
      this.H2SLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.H2SLabel.AutoSize = true;
      this.H2SLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.H2SLabel.ForeColor = System.Drawing.Color.Black;
      this.H2SLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.H2SLabel.Location = new System.Drawing.Point(4, 162);
      this.H2SLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.H2SLabel.Name = "H2SLabel";
      this.H2SLabel.Size = new System.Drawing.Size(37, 18);
      this.H2SLabel.TabIndex = 37;
      this.H2SLabel.Text = "H2S";
      // 
      // relativeDensityLabel
      // 
      this.relativeDensityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.relativeDensityLabel.AutoSize = true;
      this.relativeDensityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.relativeDensityLabel.ForeColor = System.Drawing.Color.Black;
      this.relativeDensityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.relativeDensityLabel.Location = new System.Drawing.Point(4, 188);
      this.relativeDensityLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.relativeDensityLabel.Name = "relativeDensityLabel";
      this.relativeDensityLabel.Size = new System.Drawing.Size(110, 18);
      this.relativeDensityLabel.TabIndex = 44;
      this.relativeDensityLabel.Text = "Relative density";
      this.relativeDensityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // N2Label
      // 
      this.N2Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.N2Label.AutoSize = true;
      this.N2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.N2Label.ForeColor = System.Drawing.Color.Black;
      this.N2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.N2Label.Location = new System.Drawing.Point(4, 32);
      this.N2Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.N2Label.Name = "N2Label";
      this.N2Label.Size = new System.Drawing.Size(27, 18);
      this.N2Label.TabIndex = 10;
      this.N2Label.Text = "N2";
      // 
      // N2
      // 
      this.N2.BackColor = System.Drawing.Color.White;
      this.N2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.N2.ForeColor = System.Drawing.Color.Black;
      this.N2.Location = new System.Drawing.Point(118, 30);
      this.N2.Margin = new System.Windows.Forms.Padding(2);
      this.N2.Name = "N2";
      this.N2.Size = new System.Drawing.Size(59, 22);
      this.N2.TabIndex = 11;
      this.N2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // H2Label
      // 
      this.H2Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.H2Label.AutoSize = true;
      this.H2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.H2Label.ForeColor = System.Drawing.Color.Black;
      this.H2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.H2Label.Location = new System.Drawing.Point(223, 6);
      this.H2Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.H2Label.Name = "H2Label";
      this.H2Label.Size = new System.Drawing.Size(27, 18);
      this.H2Label.TabIndex = 1;
      this.H2Label.Text = "H2";
      // 
      // H2
      // 
      this.H2.BackColor = System.Drawing.Color.White;
      this.H2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.H2.ForeColor = System.Drawing.Color.Black;
      this.H2.Location = new System.Drawing.Point(302, 4);
      this.H2.Margin = new System.Windows.Forms.Padding(2);
      this.H2.Name = "H2";
      this.H2.Size = new System.Drawing.Size(59, 22);
      this.H2.TabIndex = 9;
      this.H2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // CO
      // 
      this.CO.BackColor = System.Drawing.Color.White;
      this.CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CO.ForeColor = System.Drawing.Color.Black;
      this.CO.Location = new System.Drawing.Point(302, 30);
      this.CO.Margin = new System.Windows.Forms.Padding(2);
      this.CO.Name = "CO";
      this.CO.Size = new System.Drawing.Size(59, 22);
      this.CO.TabIndex = 12;
      this.CO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // n_C6H14
      // 
      this.n_C6H14.BackColor = System.Drawing.Color.White;
      this.n_C6H14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.n_C6H14.ForeColor = System.Drawing.Color.Black;
      this.n_C6H14.Location = new System.Drawing.Point(494, 4);
      this.n_C6H14.Margin = new System.Windows.Forms.Padding(2);
      this.n_C6H14.Name = "n_C6H14";
      this.n_C6H14.Size = new System.Drawing.Size(59, 22);
      this.n_C6H14.TabIndex = 10;
      this.n_C6H14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // n_C7H16
      // 
      this.n_C7H16.BackColor = System.Drawing.Color.White;
      this.n_C7H16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.n_C7H16.ForeColor = System.Drawing.Color.Black;
      this.n_C7H16.Location = new System.Drawing.Point(494, 30);
      this.n_C7H16.Margin = new System.Windows.Forms.Padding(2);
      this.n_C7H16.Name = "n_C7H16";
      this.n_C7H16.Size = new System.Drawing.Size(59, 22);
      this.n_C7H16.TabIndex = 13;
      this.n_C7H16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // n_C6H14Label
      // 
      this.n_C6H14Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.n_C6H14Label.AutoSize = true;
      this.n_C6H14Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.n_C6H14Label.ForeColor = System.Drawing.Color.Black;
      this.n_C6H14Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.n_C6H14Label.Location = new System.Drawing.Point(407, 6);
      this.n_C6H14Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.n_C6H14Label.Name = "n_C6H14Label";
      this.n_C6H14Label.Size = new System.Drawing.Size(75, 18);
      this.n_C6H14Label.TabIndex = 8;
      this.n_C6H14Label.Text = "n - C6H14";
      // 
      // n_C7H16Label
      // 
      this.n_C7H16Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.n_C7H16Label.AutoSize = true;
      this.n_C7H16Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.n_C7H16Label.ForeColor = System.Drawing.Color.Black;
      this.n_C7H16Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.n_C7H16Label.Location = new System.Drawing.Point(407, 32);
      this.n_C7H16Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.n_C7H16Label.Name = "n_C7H16Label";
      this.n_C7H16Label.Size = new System.Drawing.Size(75, 18);
      this.n_C7H16Label.TabIndex = 9;
      this.n_C7H16Label.Text = "n - C7H16";
      // 
      // COLabel
      // 
      this.COLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.COLabel.AutoSize = true;
      this.COLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.COLabel.ForeColor = System.Drawing.Color.Black;
      this.COLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.COLabel.Location = new System.Drawing.Point(223, 32);
      this.COLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.COLabel.Name = "COLabel";
      this.COLabel.Size = new System.Drawing.Size(31, 18);
      this.COLabel.TabIndex = 11;
      this.COLabel.Text = "CO";
      // 
      // O2
      // 
      this.O2.BackColor = System.Drawing.Color.White;
      this.O2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.O2.ForeColor = System.Drawing.Color.Black;
      this.O2.Location = new System.Drawing.Point(302, 56);
      this.O2.Margin = new System.Windows.Forms.Padding(2);
      this.O2.Name = "O2";
      this.O2.Size = new System.Drawing.Size(59, 22);
      this.O2.TabIndex = 15;
      this.O2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // n_C8H18
      // 
      this.n_C8H18.BackColor = System.Drawing.Color.White;
      this.n_C8H18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.n_C8H18.ForeColor = System.Drawing.Color.Black;
      this.n_C8H18.Location = new System.Drawing.Point(494, 56);
      this.n_C8H18.Margin = new System.Windows.Forms.Padding(2);
      this.n_C8H18.Name = "n_C8H18";
      this.n_C8H18.Size = new System.Drawing.Size(59, 22);
      this.n_C8H18.TabIndex = 16;
      this.n_C8H18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // i_C4H10
      // 
      this.i_C4H10.BackColor = System.Drawing.Color.White;
      this.i_C4H10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.i_C4H10.ForeColor = System.Drawing.Color.Black;
      this.i_C4H10.Location = new System.Drawing.Point(302, 82);
      this.i_C4H10.Margin = new System.Windows.Forms.Padding(2);
      this.i_C4H10.Name = "i_C4H10";
      this.i_C4H10.Size = new System.Drawing.Size(59, 22);
      this.i_C4H10.TabIndex = 18;
      this.i_C4H10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // C2H6
      // 
      this.C2H6.BackColor = System.Drawing.Color.White;
      this.C2H6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.C2H6.ForeColor = System.Drawing.Color.Black;
      this.C2H6.Location = new System.Drawing.Point(118, 82);
      this.C2H6.Margin = new System.Windows.Forms.Padding(2);
      this.C2H6.Name = "C2H6";
      this.C2H6.Size = new System.Drawing.Size(59, 22);
      this.C2H6.TabIndex = 17;
      this.C2H6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // n_C9H20
      // 
      this.n_C9H20.BackColor = System.Drawing.Color.White;
      this.n_C9H20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.n_C9H20.ForeColor = System.Drawing.Color.Black;
      this.n_C9H20.Location = new System.Drawing.Point(494, 82);
      this.n_C9H20.Margin = new System.Windows.Forms.Padding(2);
      this.n_C9H20.Name = "n_C9H20";
      this.n_C9H20.Size = new System.Drawing.Size(59, 22);
      this.n_C9H20.TabIndex = 19;
      this.n_C9H20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // n_C10H22
      // 
      this.n_C10H22.BackColor = System.Drawing.Color.White;
      this.n_C10H22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.n_C10H22.ForeColor = System.Drawing.Color.Black;
      this.n_C10H22.Location = new System.Drawing.Point(494, 108);
      this.n_C10H22.Margin = new System.Windows.Forms.Padding(2);
      this.n_C10H22.Name = "n_C10H22";
      this.n_C10H22.Size = new System.Drawing.Size(59, 22);
      this.n_C10H22.TabIndex = 22;
      this.n_C10H22.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // n_C4H10
      // 
      this.n_C4H10.BackColor = System.Drawing.Color.White;
      this.n_C4H10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.n_C4H10.ForeColor = System.Drawing.Color.Black;
      this.n_C4H10.Location = new System.Drawing.Point(302, 108);
      this.n_C4H10.Margin = new System.Windows.Forms.Padding(2);
      this.n_C4H10.Name = "n_C4H10";
      this.n_C4H10.Size = new System.Drawing.Size(59, 22);
      this.n_C4H10.TabIndex = 21;
      this.n_C4H10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // C3H8
      // 
      this.C3H8.BackColor = System.Drawing.Color.White;
      this.C3H8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.C3H8.ForeColor = System.Drawing.Color.Black;
      this.C3H8.Location = new System.Drawing.Point(118, 108);
      this.C3H8.Margin = new System.Windows.Forms.Padding(2);
      this.C3H8.Name = "C3H8";
      this.C3H8.Size = new System.Drawing.Size(59, 22);
      this.C3H8.TabIndex = 20;
      this.C3H8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // i_C5H12
      // 
      this.i_C5H12.BackColor = System.Drawing.Color.White;
      this.i_C5H12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.i_C5H12.ForeColor = System.Drawing.Color.Black;
      this.i_C5H12.Location = new System.Drawing.Point(302, 134);
      this.i_C5H12.Margin = new System.Windows.Forms.Padding(2);
      this.i_C5H12.Name = "i_C5H12";
      this.i_C5H12.Size = new System.Drawing.Size(59, 22);
      this.i_C5H12.TabIndex = 24;
      this.i_C5H12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // He
      // 
      this.He.BackColor = System.Drawing.Color.White;
      this.He.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.He.ForeColor = System.Drawing.Color.Black;
      this.He.Location = new System.Drawing.Point(494, 134);
      this.He.Margin = new System.Windows.Forms.Padding(2);
      this.He.Name = "He";
      this.He.Size = new System.Drawing.Size(59, 22);
      this.He.TabIndex = 25;
      this.He.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // H2S
      // 
      this.H2S.BackColor = System.Drawing.Color.White;
      this.H2S.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.H2S.ForeColor = System.Drawing.Color.Black;
      this.H2S.Location = new System.Drawing.Point(118, 160);
      this.H2S.Margin = new System.Windows.Forms.Padding(2);
      this.H2S.Name = "H2S";
      this.H2S.Size = new System.Drawing.Size(59, 22);
      this.H2S.TabIndex = 26;
      this.H2S.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // Ar
      // 
      this.Ar.BackColor = System.Drawing.Color.White;
      this.Ar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Ar.ForeColor = System.Drawing.Color.Black;
      this.Ar.Location = new System.Drawing.Point(494, 160);
      this.Ar.Margin = new System.Windows.Forms.Padding(2);
      this.Ar.Name = "Ar";
      this.Ar.Size = new System.Drawing.Size(59, 22);
      this.Ar.TabIndex = 28;
      this.Ar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // C2H6Label
      // 
      this.C2H6Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.C2H6Label.AutoSize = true;
      this.C2H6Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.C2H6Label.ForeColor = System.Drawing.Color.Black;
      this.C2H6Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.C2H6Label.Location = new System.Drawing.Point(4, 84);
      this.C2H6Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.C2H6Label.Name = "C2H6Label";
      this.C2H6Label.Size = new System.Drawing.Size(46, 18);
      this.C2H6Label.TabIndex = 27;
      this.C2H6Label.Text = "C2H6";
      // 
      // C3H8Label
      // 
      this.C3H8Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.C3H8Label.AutoSize = true;
      this.C3H8Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.C3H8Label.ForeColor = System.Drawing.Color.Black;
      this.C3H8Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.C3H8Label.Location = new System.Drawing.Point(4, 110);
      this.C3H8Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.C3H8Label.Name = "C3H8Label";
      this.C3H8Label.Size = new System.Drawing.Size(46, 18);
      this.C3H8Label.TabIndex = 30;
      this.C3H8Label.Text = "C3H8";
      // 
      // H2OLabel
      // 
      this.H2OLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.H2OLabel.AutoSize = true;
      this.H2OLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.H2OLabel.ForeColor = System.Drawing.Color.Black;
      this.H2OLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.H2OLabel.Location = new System.Drawing.Point(4, 136);
      this.H2OLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.H2OLabel.Name = "H2OLabel";
      this.H2OLabel.Size = new System.Drawing.Size(39, 18);
      this.H2OLabel.TabIndex = 29;
      this.H2OLabel.Text = "H2O";
      // 
      // O2Label
      // 
      this.O2Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.O2Label.AutoSize = true;
      this.O2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.O2Label.ForeColor = System.Drawing.Color.Black;
      this.O2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.O2Label.Location = new System.Drawing.Point(223, 58);
      this.O2Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.O2Label.Name = "O2Label";
      this.O2Label.Size = new System.Drawing.Size(28, 18);
      this.O2Label.TabIndex = 32;
      this.O2Label.Text = "O2";
      // 
      // i_C4H10Label
      // 
      this.i_C4H10Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.i_C4H10Label.AutoSize = true;
      this.i_C4H10Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.i_C4H10Label.ForeColor = System.Drawing.Color.Black;
      this.i_C4H10Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.i_C4H10Label.Location = new System.Drawing.Point(223, 84);
      this.i_C4H10Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.i_C4H10Label.Name = "i_C4H10Label";
      this.i_C4H10Label.Size = new System.Drawing.Size(70, 18);
      this.i_C4H10Label.TabIndex = 33;
      this.i_C4H10Label.Text = "i - C4H10";
      // 
      // n_C4H10Label
      // 
      this.n_C4H10Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.n_C4H10Label.AutoSize = true;
      this.n_C4H10Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.n_C4H10Label.ForeColor = System.Drawing.Color.Black;
      this.n_C4H10Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.n_C4H10Label.Location = new System.Drawing.Point(223, 110);
      this.n_C4H10Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.n_C4H10Label.Name = "n_C4H10Label";
      this.n_C4H10Label.Size = new System.Drawing.Size(75, 18);
      this.n_C4H10Label.TabIndex = 34;
      this.n_C4H10Label.Text = "n - C4H10";
      // 
      // i_C5H12Label
      // 
      this.i_C5H12Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.i_C5H12Label.AutoSize = true;
      this.i_C5H12Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.i_C5H12Label.ForeColor = System.Drawing.Color.Black;
      this.i_C5H12Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.i_C5H12Label.Location = new System.Drawing.Point(223, 136);
      this.i_C5H12Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.i_C5H12Label.Name = "i_C5H12Label";
      this.i_C5H12Label.Size = new System.Drawing.Size(70, 18);
      this.i_C5H12Label.TabIndex = 31;
      this.i_C5H12Label.Text = "i - C5H12";
      // 
      // n_C5H12Label
      // 
      this.n_C5H12Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.n_C5H12Label.AutoSize = true;
      this.n_C5H12Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.n_C5H12Label.ForeColor = System.Drawing.Color.Black;
      this.n_C5H12Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.n_C5H12Label.Location = new System.Drawing.Point(223, 162);
      this.n_C5H12Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.n_C5H12Label.Name = "n_C5H12Label";
      this.n_C5H12Label.Size = new System.Drawing.Size(75, 18);
      this.n_C5H12Label.TabIndex = 36;
      this.n_C5H12Label.Text = "n - C5H12";
      // 
      // n_C8H18Label
      // 
      this.n_C8H18Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.n_C8H18Label.AutoSize = true;
      this.n_C8H18Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.n_C8H18Label.ForeColor = System.Drawing.Color.Black;
      this.n_C8H18Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.n_C8H18Label.Location = new System.Drawing.Point(407, 58);
      this.n_C8H18Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.n_C8H18Label.Name = "n_C8H18Label";
      this.n_C8H18Label.Size = new System.Drawing.Size(75, 18);
      this.n_C8H18Label.TabIndex = 35;
      this.n_C8H18Label.Text = "n - C8H18";
      // 
      // n_C9H20Label
      // 
      this.n_C9H20Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.n_C9H20Label.AutoSize = true;
      this.n_C9H20Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.n_C9H20Label.ForeColor = System.Drawing.Color.Black;
      this.n_C9H20Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.n_C9H20Label.Location = new System.Drawing.Point(407, 84);
      this.n_C9H20Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.n_C9H20Label.Name = "n_C9H20Label";
      this.n_C9H20Label.Size = new System.Drawing.Size(75, 18);
      this.n_C9H20Label.TabIndex = 38;
      this.n_C9H20Label.Text = "n - C9H20";
      // 
      // n_C10H22Label
      // 
      this.n_C10H22Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.n_C10H22Label.AutoSize = true;
      this.n_C10H22Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.n_C10H22Label.ForeColor = System.Drawing.Color.Black;
      this.n_C10H22Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.n_C10H22Label.Location = new System.Drawing.Point(407, 110);
      this.n_C10H22Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.n_C10H22Label.Name = "n_C10H22Label";
      this.n_C10H22Label.Size = new System.Drawing.Size(83, 18);
      this.n_C10H22Label.TabIndex = 39;
      this.n_C10H22Label.Text = "n - C10H22";
      // 
      // HeLabel
      // 
      this.HeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.HeLabel.AutoSize = true;
      this.HeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.HeLabel.ForeColor = System.Drawing.Color.Black;
      this.HeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.HeLabel.Location = new System.Drawing.Point(407, 136);
      this.HeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.HeLabel.Name = "HeLabel";
      this.HeLabel.Size = new System.Drawing.Size(27, 18);
      this.HeLabel.TabIndex = 41;
      this.HeLabel.Text = "He";
      // 
      // ArLabel
      // 
      this.ArLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.ArLabel.AutoSize = true;
      this.ArLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.ArLabel.ForeColor = System.Drawing.Color.Black;
      this.ArLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.ArLabel.Location = new System.Drawing.Point(407, 162);
      this.ArLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.ArLabel.Name = "ArLabel";
      this.ArLabel.Size = new System.Drawing.Size(22, 18);
      this.ArLabel.TabIndex = 40;
      this.ArLabel.Text = "Ar";
      // 
      // H2O
      // 
      this.H2O.BackColor = System.Drawing.Color.White;
      this.H2O.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.H2O.ForeColor = System.Drawing.Color.Black;
      this.H2O.Location = new System.Drawing.Point(118, 134);
      this.H2O.Margin = new System.Windows.Forms.Padding(2);
      this.H2O.Name = "H2O";
      this.H2O.Size = new System.Drawing.Size(59, 22);
      this.H2O.TabIndex = 23;
      this.H2O.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // C1H4Label
      // 
      this.C1H4Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.C1H4Label.AutoSize = true;
      this.C1H4Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.C1H4Label.ForeColor = System.Drawing.Color.Black;
      this.C1H4Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.C1H4Label.Location = new System.Drawing.Point(4, 58);
      this.C1H4Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.C1H4Label.Name = "C1H4Label";
      this.C1H4Label.Size = new System.Drawing.Size(46, 18);
      this.C1H4Label.TabIndex = 0;
      this.C1H4Label.Text = "C1H4";
      // 
      // C1H4
      // 
      this.C1H4.BackColor = System.Drawing.Color.White;
      this.C1H4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.C1H4.ForeColor = System.Drawing.Color.Black;
      this.C1H4.Location = new System.Drawing.Point(118, 56);
      this.C1H4.Margin = new System.Windows.Forms.Padding(2);
      this.C1H4.Name = "C1H4";
      this.C1H4.Size = new System.Drawing.Size(59, 22);
      this.C1H4.TabIndex = 14;
      this.C1H4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // CO2
      // 
      this.CO2.BackColor = System.Drawing.Color.White;
      this.CO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CO2.ForeColor = System.Drawing.Color.Black;
      this.CO2.Location = new System.Drawing.Point(118, 4);
      this.CO2.Margin = new System.Windows.Forms.Padding(2);
      this.CO2.Name = "CO2";
      this.CO2.Size = new System.Drawing.Size(59, 22);
      this.CO2.TabIndex = 8;
      this.CO2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // CO2Label
      // 
      this.CO2Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.CO2Label.AutoSize = true;
      this.CO2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.CO2Label.ForeColor = System.Drawing.Color.Black;
      this.CO2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.CO2Label.Location = new System.Drawing.Point(4, 6);
      this.CO2Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.CO2Label.Name = "CO2Label";
      this.CO2Label.Size = new System.Drawing.Size(39, 18);
      this.CO2Label.TabIndex = 28;
      this.CO2Label.Text = "CO2";
      // 
      // n_C5H12
      // 
      this.n_C5H12.BackColor = System.Drawing.Color.White;
      this.n_C5H12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.n_C5H12.ForeColor = System.Drawing.Color.Black;
      this.n_C5H12.Location = new System.Drawing.Point(302, 160);
      this.n_C5H12.Margin = new System.Windows.Forms.Padding(2);
      this.n_C5H12.Name = "n_C5H12";
      this.n_C5H12.Size = new System.Drawing.Size(59, 22);
      this.n_C5H12.TabIndex = 27;
      this.n_C5H12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CO2_KeyUp);
      // 
      // calorificValueLabel
      // 
      this.calorificValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.calorificValueLabel.AutoSize = true;
      this.gasCompositionTableLayoutPanel.SetColumnSpan(this.calorificValueLabel, 4);
      this.calorificValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.calorificValueLabel.ForeColor = System.Drawing.Color.Black;
      this.calorificValueLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.calorificValueLabel.Location = new System.Drawing.Point(4, 219);
      this.calorificValueLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.calorificValueLabel.Name = "calorificValueLabel";
      this.calorificValueLabel.Size = new System.Drawing.Size(381, 18);
      this.calorificValueLabel.TabIndex = 46;
      this.calorificValueLabel.Text = "Calorific value by combustion gas temperature 25 / 0 [°C]";
      // 
      // relativeDensity
      // 
      this.relativeDensity.BackColor = System.Drawing.Color.White;
      this.relativeDensity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.relativeDensity.ForeColor = System.Drawing.Color.Black;
      this.relativeDensity.Location = new System.Drawing.Point(118, 186);
      this.relativeDensity.Margin = new System.Windows.Forms.Padding(2);
      this.relativeDensity.Name = "relativeDensity";
      this.relativeDensity.Size = new System.Drawing.Size(59, 22);
      this.relativeDensity.TabIndex = 29;
      // 
      // calorificValue
      // 
      this.calorificValue.BackColor = System.Drawing.Color.White;
      this.calorificValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.calorificValue.ForeColor = System.Drawing.Color.Black;
      this.calorificValue.Location = new System.Drawing.Point(407, 212);
      this.calorificValue.Margin = new System.Windows.Forms.Padding(2);
      this.calorificValue.Name = "calorificValue";
      this.calorificValue.Size = new System.Drawing.Size(79, 22);
      this.calorificValue.TabIndex = 30;
      // 
      // calorificValueUnits
      // 
      this.calorificValueUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.calorificValueUnits.AutoSize = true;
      this.calorificValueUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.calorificValueUnits.ForeColor = System.Drawing.Color.Black;
      this.calorificValueUnits.Location = new System.Drawing.Point(494, 210);
      this.calorificValueUnits.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.calorificValueUnits.Name = "calorificValueUnits";
      this.calorificValueUnits.Size = new System.Drawing.Size(95, 36);
      this.calorificValueUnits.TabIndex = 51;
      this.calorificValueUnits.Text = "calorificValueUnits";
      this.calorificValueUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gasCompositionSumLabel
      // 
      this.gasCompositionSumLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.gasCompositionSumLabel.AutoSize = true;
      this.gasCompositionSumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gasCompositionSumLabel.ForeColor = System.Drawing.Color.Black;
      this.gasCompositionSumLabel.Location = new System.Drawing.Point(310, 188);
      this.gasCompositionSumLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.gasCompositionSumLabel.Name = "gasCompositionSumLabel";
      this.gasCompositionSumLabel.Size = new System.Drawing.Size(84, 18);
      this.gasCompositionSumLabel.TabIndex = 50;
      this.gasCompositionSumLabel.Text = "Gas sum is";
      // 
      // gasCompositionSUMTetxbox
      // 
      this.gasCompositionSUMTetxbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.gasCompositionSUMTetxbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.gasCompositionTableLayoutPanel.SetColumnSpan(this.gasCompositionSUMTetxbox, 2);
      this.gasCompositionSUMTetxbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gasCompositionSUMTetxbox.ForeColor = System.Drawing.Color.Red;
      this.gasCompositionSUMTetxbox.Location = new System.Drawing.Point(407, 186);
      this.gasCompositionSUMTetxbox.Margin = new System.Windows.Forms.Padding(2);
      this.gasCompositionSUMTetxbox.Name = "gasCompositionSUMTetxbox";
      this.gasCompositionSUMTetxbox.ReadOnly = true;
      this.gasCompositionSUMTetxbox.Size = new System.Drawing.Size(120, 17);
      this.gasCompositionSUMTetxbox.TabIndex = 49;
      // 
      // spareConstantValuesGroupBox
      // 
      this.spareConstantValuesGroupBox.AutoSize = true;
      this.spareConstantValuesGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.spareConstantValuesGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
      this.spareConstantValuesGroupBox.Controls.Add(this.tableLayoutPanel21);
      this.spareConstantValuesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.spareConstantValuesGroupBox.Location = new System.Drawing.Point(466, 4);
      this.spareConstantValuesGroupBox.Margin = new System.Windows.Forms.Padding(2);
      this.spareConstantValuesGroupBox.Name = "spareConstantValuesGroupBox";
      this.spareConstantValuesGroupBox.Padding = new System.Windows.Forms.Padding(2);
      this.spareConstantValuesGroupBox.Size = new System.Drawing.Size(276, 160);
      this.spareConstantValuesGroupBox.TabIndex = 4;
      this.spareConstantValuesGroupBox.TabStop = false;
      this.spareConstantValuesGroupBox.Text = "Spare constant values";
      // 
      // tableLayoutPanel21
      // 
      this.tableLayoutPanel21.AutoSize = true;
      this.tableLayoutPanel21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel21.ColumnCount = 2;
      this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.64968F));
      this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.35032F));
      this.tableLayoutPanel21.Controls.Add(this.flowLayoutPanel2, 0, 3);
      this.tableLayoutPanel21.Controls.Add(this.spareConstantCompressibilityLabel, 0, 1);
      this.tableLayoutPanel21.Controls.Add(this.spareConstantPressure, 1, 2);
      this.tableLayoutPanel21.Controls.Add(this.spareConstantTemperature, 1, 3);
      this.tableLayoutPanel21.Controls.Add(this.spareConstantCompressibility, 1, 1);
      this.tableLayoutPanel21.Controls.Add(this.flowLayoutPanel1, 0, 2);
      this.tableLayoutPanel21.Controls.Add(this.conversionFactorLabel, 0, 0);
      this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel21.Location = new System.Drawing.Point(2, 17);
      this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel21.Name = "tableLayoutPanel21";
      this.tableLayoutPanel21.Padding = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel21.RowCount = 4;
      this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
      this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel21.Size = new System.Drawing.Size(272, 141);
      this.tableLayoutPanel21.TabIndex = 0;
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.flowLayoutPanel2.AutoSize = true;
      this.flowLayoutPanel2.Controls.Add(this.spareConstantTemperatureLabel);
      this.flowLayoutPanel2.Controls.Add(this.spareConstantTemperatureUnitLabel);
      this.flowLayoutPanel2.Location = new System.Drawing.Point(4, 109);
      this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
      this.flowLayoutPanel2.MinimumSize = new System.Drawing.Size(120, 0);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(134, 18);
      this.flowLayoutPanel2.TabIndex = 8;
      // 
      // spareConstantTemperatureLabel
      // 
      this.spareConstantTemperatureLabel.AutoSize = true;
      this.spareConstantTemperatureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.spareConstantTemperatureLabel.ForeColor = System.Drawing.Color.Black;
      this.spareConstantTemperatureLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.spareConstantTemperatureLabel.Location = new System.Drawing.Point(2, 0);
      this.spareConstantTemperatureLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.spareConstantTemperatureLabel.Name = "spareConstantTemperatureLabel";
      this.spareConstantTemperatureLabel.Size = new System.Drawing.Size(92, 18);
      this.spareConstantTemperatureLabel.TabIndex = 3;
      this.spareConstantTemperatureLabel.Text = "Temperature";
      // 
      // spareConstantTemperatureUnitLabel
      // 
      this.spareConstantTemperatureUnitLabel.AutoSize = true;
      this.spareConstantTemperatureUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.spareConstantTemperatureUnitLabel.ForeColor = System.Drawing.Color.Black;
      this.spareConstantTemperatureUnitLabel.Location = new System.Drawing.Point(98, 0);
      this.spareConstantTemperatureUnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.spareConstantTemperatureUnitLabel.Name = "spareConstantTemperatureUnitLabel";
      this.spareConstantTemperatureUnitLabel.Size = new System.Drawing.Size(34, 18);
      this.spareConstantTemperatureUnitLabel.TabIndex = 3;
      this.spareConstantTemperatureUnitLabel.Text = "Unit";
      // 
      // spareConstantCompressibilityLabel
      // 
      this.spareConstantCompressibilityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.spareConstantCompressibilityLabel.AutoSize = true;
      this.spareConstantCompressibilityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.spareConstantCompressibilityLabel.ForeColor = System.Drawing.Color.Black;
      this.spareConstantCompressibilityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.spareConstantCompressibilityLabel.Location = new System.Drawing.Point(4, 29);
      this.spareConstantCompressibilityLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.spareConstantCompressibilityLabel.MaximumSize = new System.Drawing.Size(155, 0);
      this.spareConstantCompressibilityLabel.Name = "spareConstantCompressibilityLabel";
      this.spareConstantCompressibilityLabel.Size = new System.Drawing.Size(155, 18);
      this.spareConstantCompressibilityLabel.TabIndex = 1;
      this.spareConstantCompressibilityLabel.Text = "Compressibility";
      // 
      // spareConstantPressure
      // 
      this.spareConstantPressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.spareConstantPressure.BackColor = System.Drawing.Color.White;
      this.spareConstantPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.spareConstantPressure.ForeColor = System.Drawing.Color.Black;
      this.spareConstantPressure.Location = new System.Drawing.Point(177, 67);
      this.spareConstantPressure.Margin = new System.Windows.Forms.Padding(2);
      this.spareConstantPressure.Name = "spareConstantPressure";
      this.spareConstantPressure.Size = new System.Drawing.Size(59, 22);
      this.spareConstantPressure.TabIndex = 6;
      this.spareConstantPressure.Leave += new System.EventHandler(this.spareConstantPressure_Leave);
      // 
      // spareConstantTemperature
      // 
      this.spareConstantTemperature.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.spareConstantTemperature.BackColor = System.Drawing.Color.White;
      this.spareConstantTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.spareConstantTemperature.ForeColor = System.Drawing.Color.Black;
      this.spareConstantTemperature.Location = new System.Drawing.Point(177, 107);
      this.spareConstantTemperature.Margin = new System.Windows.Forms.Padding(2);
      this.spareConstantTemperature.Name = "spareConstantTemperature";
      this.spareConstantTemperature.Size = new System.Drawing.Size(59, 22);
      this.spareConstantTemperature.TabIndex = 7;
      this.spareConstantTemperature.Leave += new System.EventHandler(this.spareConstantTemperature_Leave);
      // 
      // spareConstantCompressibility
      // 
      this.spareConstantCompressibility.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.spareConstantCompressibility.BackColor = System.Drawing.Color.White;
      this.spareConstantCompressibility.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.spareConstantCompressibility.ForeColor = System.Drawing.Color.Black;
      this.spareConstantCompressibility.Location = new System.Drawing.Point(177, 27);
      this.spareConstantCompressibility.Margin = new System.Windows.Forms.Padding(2);
      this.spareConstantCompressibility.Name = "spareConstantCompressibility";
      this.spareConstantCompressibility.Size = new System.Drawing.Size(59, 22);
      this.spareConstantCompressibility.TabIndex = 5;
      this.spareConstantCompressibility.Leave += new System.EventHandler(this.spareConstantCompressibility_Leave);
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.Controls.Add(this.spareConstantPressureLabel);
      this.flowLayoutPanel1.Controls.Add(this.spareConstantPressureUnitLabel);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 69);
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
      this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(112, 0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(114, 18);
      this.flowLayoutPanel1.TabIndex = 7;
      // 
      // spareConstantPressureLabel
      // 
      this.spareConstantPressureLabel.AutoSize = true;
      this.spareConstantPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.spareConstantPressureLabel.ForeColor = System.Drawing.Color.Black;
      this.spareConstantPressureLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.spareConstantPressureLabel.Location = new System.Drawing.Point(2, 0);
      this.spareConstantPressureLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.spareConstantPressureLabel.Name = "spareConstantPressureLabel";
      this.spareConstantPressureLabel.Size = new System.Drawing.Size(72, 18);
      this.spareConstantPressureLabel.TabIndex = 2;
      this.spareConstantPressureLabel.Text = "Pressure ";
      // 
      // spareConstantPressureUnitLabel
      // 
      this.spareConstantPressureUnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.spareConstantPressureUnitLabel.AutoSize = true;
      this.spareConstantPressureUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.spareConstantPressureUnitLabel.ForeColor = System.Drawing.Color.Black;
      this.spareConstantPressureUnitLabel.Location = new System.Drawing.Point(78, 0);
      this.spareConstantPressureUnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.spareConstantPressureUnitLabel.Name = "spareConstantPressureUnitLabel";
      this.spareConstantPressureUnitLabel.Size = new System.Drawing.Size(34, 18);
      this.spareConstantPressureUnitLabel.TabIndex = 3;
      this.spareConstantPressureUnitLabel.Text = "Unit";
      // 
      // conversionFactorLabel
      // 
      this.conversionFactorLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.conversionFactorLabel.AutoSize = true;
      this.conversionFactorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
      this.conversionFactorLabel.ForeColor = System.Drawing.Color.Black;
      this.conversionFactorLabel.Location = new System.Drawing.Point(88, 2);
      this.conversionFactorLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.conversionFactorLabel.Name = "conversionFactorLabel";
      this.conversionFactorLabel.Size = new System.Drawing.Size(0, 16);
      this.conversionFactorLabel.TabIndex = 9;
      // 
      // spareConstantTemperatureRangeValidator
      // 
      this.spareConstantTemperatureRangeValidator.ControlToValidate = this.spareConstantTemperature;
      this.spareConstantTemperatureRangeValidator.Enabled = false;
      this.spareConstantTemperatureRangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("spareConstantTemperatureRangeValidator.Icon")));
      this.spareConstantTemperatureRangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // ARRangeValidator
      // 
      this.ARRangeValidator.ControlToValidate = this.Ar;
      this.ARRangeValidator.Enabled = true;
      this.ARRangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("ARRangeValidator.Icon")));
      this.ARRangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // C1H4RangeValidator
      // 
      this.C1H4RangeValidator.ControlToValidate = this.C1H4;
      this.C1H4RangeValidator.Enabled = true;
      this.C1H4RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("C1H4RangeValidator.Icon")));
      this.C1H4RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // C2H6RangeValidator
      // 
      this.C2H6RangeValidator.ControlToValidate = this.C2H6;
      this.C2H6RangeValidator.Enabled = true;
      this.C2H6RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("C2H6RangeValidator.Icon")));
      this.C2H6RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // CORangeValidator
      // 
      this.CORangeValidator.ControlToValidate = this.CO;
      this.CORangeValidator.Enabled = true;
      this.CORangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("CORangeValidator.Icon")));
      this.CORangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // nC7H16RangeValidator
      // 
      this.nC7H16RangeValidator.ControlToValidate = this.n_C7H16;
      this.nC7H16RangeValidator.Enabled = true;
      this.nC7H16RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("nC7H16RangeValidator.Icon")));
      this.nC7H16RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // calorificValueRangeValidator
      // 
      this.calorificValueRangeValidator.ControlToValidate = this.calorificValue;
      this.calorificValueRangeValidator.Enabled = true;
      this.calorificValueRangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("calorificValueRangeValidator.Icon")));
      this.calorificValueRangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // nC8H18RangeValidator
      // 
      this.nC8H18RangeValidator.ControlToValidate = this.n_C8H18;
      this.nC8H18RangeValidator.Enabled = true;
      this.nC8H18RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("nC8H18RangeValidator.Icon")));
      this.nC8H18RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // nC9H20RangeValidator
      // 
      this.nC9H20RangeValidator.ControlToValidate = this.n_C9H20;
      this.nC9H20RangeValidator.Enabled = true;
      this.nC9H20RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("nC9H20RangeValidator.Icon")));
      this.nC9H20RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // N2RangeValidator
      // 
      this.N2RangeValidator.ControlToValidate = this.N2;
      this.N2RangeValidator.Enabled = true;
      this.N2RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("N2RangeValidator.Icon")));
      this.N2RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // nC6H14RangeValidator
      // 
      this.nC6H14RangeValidator.ControlToValidate = this.n_C6H14;
      this.nC6H14RangeValidator.Enabled = true;
      this.nC6H14RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("nC6H14RangeValidator.Icon")));
      this.nC6H14RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // nC4H10RangeValidator
      // 
      this.nC4H10RangeValidator.ControlToValidate = this.n_C4H10;
      this.nC4H10RangeValidator.Enabled = true;
      this.nC4H10RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("nC4H10RangeValidator.Icon")));
      this.nC4H10RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // nC10H22RangeValidator
      // 
      this.nC10H22RangeValidator.ControlToValidate = this.n_C10H22;
      this.nC10H22RangeValidator.Enabled = true;
      this.nC10H22RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("nC10H22RangeValidator.Icon")));
      this.nC10H22RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // iC5H12RangeValidator
      // 
      this.iC5H12RangeValidator.ControlToValidate = this.i_C5H12;
      this.iC5H12RangeValidator.Enabled = true;
      this.iC5H12RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("iC5H12RangeValidator.Icon")));
      this.iC5H12RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // iC4H10RangeValidator
      // 
      this.iC4H10RangeValidator.ControlToValidate = this.i_C4H10;
      this.iC4H10RangeValidator.Enabled = true;
      this.iC4H10RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("iC4H10RangeValidator.Icon")));
      this.iC4H10RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // nC5H12RangeValidator
      // 
      this.nC5H12RangeValidator.ControlToValidate = this.n_C5H12;
      this.nC5H12RangeValidator.Enabled = true;
      this.nC5H12RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("nC5H12RangeValidator.Icon")));
      this.nC5H12RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // HERangeValidator
      // 
      this.HERangeValidator.ControlToValidate = this.He;
      this.HERangeValidator.Enabled = true;
      this.HERangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("HERangeValidator.Icon")));
      this.HERangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // H2SRangeValidator
      // 
      this.H2SRangeValidator.ControlToValidate = this.H2S;
      this.H2SRangeValidator.Enabled = true;
      this.H2SRangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("H2SRangeValidator.Icon")));
      this.H2SRangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // H2ORangeValidator
      // 
      this.H2ORangeValidator.ControlToValidate = this.H2O;
      this.H2ORangeValidator.Enabled = true;
      this.H2ORangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("H2ORangeValidator.Icon")));
      this.H2ORangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // H2RangeValidator
      // 
      this.H2RangeValidator.ControlToValidate = this.H2;
      this.H2RangeValidator.Enabled = true;
      this.H2RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("H2RangeValidator.Icon")));
      this.H2RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // CO2RangeValidator
      // 
      this.CO2RangeValidator.ControlToValidate = this.CO2;
      this.CO2RangeValidator.Enabled = true;
      this.CO2RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("CO2RangeValidator.Icon")));
      this.CO2RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // C3H8RangeValidator
      // 
      this.C3H8RangeValidator.ControlToValidate = this.C3H8;
      this.C3H8RangeValidator.Enabled = true;
      this.C3H8RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("C3H8RangeValidator.Icon")));
      this.C3H8RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // spareConstantPressureRangeValidator
      // 
      this.spareConstantPressureRangeValidator.ControlToValidate = this.spareConstantPressure;
      this.spareConstantPressureRangeValidator.Enabled = false;
      this.spareConstantPressureRangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("spareConstantPressureRangeValidator.Icon")));
      this.spareConstantPressureRangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // O2RangeValidator
      // 
      this.O2RangeValidator.ControlToValidate = this.O2;
      this.O2RangeValidator.Enabled = true;
      this.O2RangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("O2RangeValidator.Icon")));
      this.O2RangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // compressibilityContainerValidator
      // 
      this.compressibilityContainerValidator.ContainerToValidate = this.tableLayoutPanel10;
      // 
      // gasSUMRangeValidator
      // 
      this.gasSUMRangeValidator.ControlToValidate = this.gasCompositionSUMTetxbox;
      this.gasSUMRangeValidator.Enabled = true;
      this.gasSUMRangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("gasSUMRangeValidator.Icon")));
      this.gasSUMRangeValidator.IconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;
      this.gasSUMRangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // spareConstantCompressibilityRangeValidator
      // 
      this.spareConstantCompressibilityRangeValidator.ControlToValidate = this.spareConstantCompressibility;
      this.spareConstantCompressibilityRangeValidator.Enabled = true;
      this.spareConstantCompressibilityRangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("spareConstantCompressibilityRangeValidator.Icon")));
      this.spareConstantCompressibilityRangeValidator.MaximumValue = "1.1";
      this.spareConstantCompressibilityRangeValidator.MinimumValue = "0.7";
      this.spareConstantCompressibilityRangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // relativeDensityRangeValidator
      // 
      this.relativeDensityRangeValidator.ControlToValidate = this.relativeDensity;
      this.relativeDensityRangeValidator.Enabled = true;
      this.relativeDensityRangeValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("relativeDensityRangeValidator.Icon")));
      this.relativeDensityRangeValidator.Type = Genghis.Windows.Forms.ValidationDataType.Double;
      // 
      // spareConstantPressureRegularExpressionValidator
      // 
      this.spareConstantPressureRegularExpressionValidator.ControlToValidate = this.spareConstantPressure;
      this.spareConstantPressureRegularExpressionValidator.Enabled = true;
      this.spareConstantPressureRegularExpressionValidator.ErrorMessage = "Pressure error";
      this.spareConstantPressureRegularExpressionValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("spareConstantPressureRegularExpressionValidator.Icon")));
      this.spareConstantPressureRegularExpressionValidator.ValidationExpression = "^\\-?[0-9]{1,3}(\\,[0-9]{3})*(\\.[0-9]+)?$|^[0-9]+(\\.[0-9]+)?$";
      // 
      // spareConstantTemperatureRegularExpressionValidator
      // 
      this.spareConstantTemperatureRegularExpressionValidator.ControlToValidate = this.spareConstantTemperature;
      this.spareConstantTemperatureRegularExpressionValidator.Enabled = true;
      this.spareConstantTemperatureRegularExpressionValidator.ErrorMessage = "dfdf";
      this.spareConstantTemperatureRegularExpressionValidator.Icon = ((System.Drawing.Icon)(resources.GetObject("spareConstantTemperatureRegularExpressionValidator.Icon")));
      this.spareConstantTemperatureRegularExpressionValidator.ValidationExpression = "^\\-?[0-9]{1,3}(\\,[0-9]{3})*(\\.[0-9]+)?$|^[0-9]+(\\.[0-9]+)?$";
      // 
      // Compressibility
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.BorderColorValue = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(167)))), ((int)(((byte)(48)))));
      this.Controls.Add(this.compressibilityTabControl);
      this.HeaderStripText = "Advanced  device settings";
      this.Name = "Compressibility";
      this.Size = new System.Drawing.Size(0, 0);
      this.Load += new System.EventHandler(this.Compressibility_Load);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.Compressibility_Paint);
      this.Controls.SetChildIndex(this.compressibilityTabControl, 0);
      this.compressibilityTabControl.ResumeLayout(false);
      this.normsTabPage.ResumeLayout(false);
      this.normsTabPage.PerformLayout();
      this.tableLayoutPanel10.ResumeLayout(false);
      this.tableLayoutPanel10.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.compresibilityGroupBox.ResumeLayout(false);
      this.compresibilityGroupBox.PerformLayout();
      this.standardOfCompressibilityGroupBox.ResumeLayout(false);
      this.baseValuesGroupBox.ResumeLayout(false);
      this.baseValuesGroupBox.PerformLayout();
      this.tableLayoutPanel11.ResumeLayout(false);
      this.tableLayoutPanel11.PerformLayout();
      this.flowLayoutPanel3.ResumeLayout(false);
      this.flowLayoutPanel3.PerformLayout();
      this.flowLayoutPanel4.ResumeLayout(false);
      this.flowLayoutPanel4.PerformLayout();
      this.gasCompositionGroupBox.ResumeLayout(false);
      this.gasCompositionGroupBox.PerformLayout();
      this.gasCompositionTableLayoutPanel.ResumeLayout(false);
      this.gasCompositionTableLayoutPanel.PerformLayout();
      this.spareConstantValuesGroupBox.ResumeLayout(false);
      this.spareConstantValuesGroupBox.PerformLayout();
      this.tableLayoutPanel21.ResumeLayout(false);
      this.tableLayoutPanel21.PerformLayout();
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel2.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spareConstantTemperatureRangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ARRangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.C1H4RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.C2H6RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CORangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC7H16RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calorificValueRangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC8H18RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC9H20RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.N2RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC6H14RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC4H10RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC10H22RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.iC5H12RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.iC4H10RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nC5H12RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.HERangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.H2SRangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.H2ORangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.H2RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CO2RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.C3H8RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spareConstantPressureRangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.O2RangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.compressibilityContainerValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gasSUMRangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spareConstantCompressibilityRangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.relativeDensityRangeValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spareConstantPressureRegularExpressionValidator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spareConstantTemperatureRegularExpressionValidator)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Konstruktor uzivatelskeho prvku
    /// </summary>
    public Compressibility()
    {
      // Builds all controls and attaches the designer events, including the standard combo's
      // change handler, before the method combo is bound below.
      InitializeComponent();
      // Fills the method combo before any device data assigns its SelectedValue.
      GetCalculationMethod();
    }

    /// <summary>
    /// Naplneni uzivatelskeho prvku daty
    /// </summary>
    private void Compressibility_Load(object sender, EventArgs e)
    {
      // Navigation handlers are attached on Load. Save and Next then go through
      // ValidateCompressibilityUserControl first.
      OverNavigationBar.ClickNextButton += navigationBar1_OnClickNextButton;
      OverNavigationBar.SaveToDevice += navigationBar1_OnSaveIn;
      OverNavigationBar.SaveToFile += navigationBar1_OnSaveToFile;
      // Marks this page as the current wizard step, so the wizard bar reflects the compressibility
      // screen.
      OverWizardBar.SetWizardBarProperties(WizardStepName.Compressibility);
      // Applies the current language texts. This also rebinds the method combo, keeping its
      // selected value.
      ChangeResourcesCompressibility();
    }

    /// <summary>
    /// Provedeni akci pri pri prekresleni prvku
    /// </summary>
    private void Compressibility_Paint(object sender, PaintEventArgs e)
    {
      // Runs on every repaint, so the global copies of the standard and spare values are refreshed
      // even without a Leave event.
      SetStandardOfCompressibility();
      GlobalVariables.SpareConstantCompressibilityValue = spareConstantCompressibility.Text;
      GlobalVariables.SpareConstantPressureValue = spareConstantPressure.Text;
      GlobalVariables.SpareConstantTemperatureValue = spareConstantTemperature.Text;

      // Moves focus off the read-only sum box.
      if (gasCompositionSUMTetxbox.Focused)
      {
        gasCompositionSumLabel.Focus();
      }
      // The panel is locked when the deselected tab is Communication; otherwise it is editable
      // only in the full version.
      if (GlobalVariables.TabStripDeselectedButton == GlobalVariables.TabStripNames.Communication)
      {
        tableLayoutPanel10.Enabled = false;
      }
      else
        tableLayoutPanel10.Enabled = GlobalVariables.IsFullVersion;
    }
    /// <summary>
    /// Zmena aktivity komponenty "Druh kompresibility"
    /// </summary>
    private void calculationMethod_SelectedValueChanged(object sender, EventArgs e)
    {
      // Stores the standard's display text globally before any branching, so the global copy is
      // updated even when the value matches none of the cases below.
      GlobalVariables.StandardOfCompresibilityValue = compressibilityType.Text;
      var modbusId = 0;
      // While a DataSource is bound before ValueMember is set, SelectedValue is a DataRowView,
      // which Convert.ToInt32 cannot convert. In that case modbusId stays 0.
      if (!(compressibilityType.SelectedValue is DataRowView))
      {
        // Once ValueMember is set, SelectedValue holds the CompressStandardValue column, which is
        // the same number used as the PREPOCETPODLENORMY case label and as the KONST table index.
        modbusId = Convert.ToInt32(compressibilityType.SelectedValue);
      }

      // Each case hides the group, sets every child's Visible by name, shows the group again and
      // recomputes ranges. A value that matches no case leaves visibility as it was, apart from
      // the H2 and N2 lines after the switch.
      switch (modbusId)
      {
        // The constant method hides the whole composition group. Ranges are still recomputed so
        // that validator limits and enable state follow the new standard.
        case (int)PREPOCETPODLENORMY.DRUH_PREP_KONST:
          // The group is hidden while its children are toggled and shown again at the end of each
          // case.
          gasCompositionGroupBox.Visible = false;
          // The group stays hidden, and its children keep whatever visibility the previous
          // standard gave them until another standard is chosen.
          GetGasCompositionRanges();
          break;
        // NX19 shows only CO2, N2 and relative density with their labels. The calorific row, the
        // sum and every other component are hidden.
        case (int)PREPOCETPODLENORMY.DRUH_PREP_NX19:
          gasCompositionGroupBox.Visible = false;
          // The sum label and sum box are not in this name list or in the lists of the other
          // non-ISO standards, so they are hidden for every non-ISO standard with a case below.
          foreach (Control control in gasCompositionTableLayoutPanel.Controls)
          {
            // Visibility is chosen by comparing each control's designer Name string, so renaming a
            // control in the designer silently changes which fields appear.
            if (control.Name.Trim() == "CO2" || control.Name.Trim() == "CO2Label" || control.Name.Trim() == "N2" ||
                control.Name.Trim() == "N2Label" || control.Name.Trim() == "relativeDensityLabel" ||
                control.Name.Trim() == "relativeDensity")
            {
              control.Visible = true;
            }
            else
              control.Visible = false;
          }

          gasCompositionGroupBox.Visible = true;
          GetGasCompositionRanges();
          break;
        // USA shows CO2, H2, relative density and the calorific row. N2 stays hidden, and
        // GetGasCompositionRanges also turns its validator off for this standard.
        case (int)PREPOCETPODLENORMY.DRUH_PREP_USA:
          gasCompositionGroupBox.Visible = false;
          foreach (Control control in gasCompositionTableLayoutPanel.Controls)
          {
            if (control.Name.Trim() == "CO2" || control.Name.Trim() == "CO2Label" || control.Name.Trim() == "H2" ||
                control.Name.Trim() == "H2Label" || control.Name.Trim() == "relativeDensityLabel" ||
                control.Name.Trim() == "relativeDensity" || control.Name.Trim() == "calorificValueLabel" ||
                control.Name.Trim() == "calorificValue" || control.Name.Trim() == "calorificValueUnits")
            {
              control.Visible = true;
            }
            else
              control.Visible = false;
          }

          gasCompositionGroupBox.Visible = true;
          GetGasCompositionRanges();
          break;
        // AGA3 1992 shows the same set as NX19: CO2, N2 and relative density.
        case (int)PREPOCETPODLENORMY.DRUH_PREP_AGA3_1992:
          gasCompositionGroupBox.Visible = false;
          foreach (Control control in gasCompositionTableLayoutPanel.Controls)
          {
            if (control.Name.Trim() == "CO2" || control.Name.Trim() == "CO2Label" || control.Name.Trim() == "N2" ||
                control.Name.Trim() == "N2Label" || control.Name.Trim() == "relativeDensityLabel" ||
                control.Name.Trim() == "relativeDensity")
            {
              control.Visible = true;
            }
            else
              control.Visible = false;
          }

          gasCompositionGroupBox.Visible = true;
          GetGasCompositionRanges();
          break;
        // AGA5 1992 shows CO2, relative density and the calorific row. Neither N2 nor H2 appears,
        // and the lines after the switch hide both.
        case (int)PREPOCETPODLENORMY.DRUH_PREP_AGA5_1992:
          gasCompositionGroupBox.Visible = false;
          foreach (Control control in gasCompositionTableLayoutPanel.Controls)
          {
            if (control.Name.Trim() == "CO2" || control.Name.Trim() == "CO2Label" ||
                control.Name.Trim() == "relativeDensityLabel" || control.Name.Trim() == "relativeDensity" ||
                control.Name.Trim() == "calorificValueLabel" || control.Name.Trim() == "calorificValue" ||
                control.Name.Trim() == "calorificValueUnits")
            {
              control.Visible = true;
            }
            else
              control.Visible = false;
          }
          gasCompositionGroupBox.Visible = true;
          GetGasCompositionRanges();
          break;
        // GERG 2008 uses the NX19 set as well.
        case (int)PREPOCETPODLENORMY.DRUH_NORMA_GERG_2008:
          gasCompositionGroupBox.Visible = false;
          foreach (Control control in gasCompositionTableLayoutPanel.Controls)
          {
            if (control.Name.Trim() == "CO2" || control.Name.Trim() == "CO2Label" || control.Name.Trim() == "N2" ||
                control.Name.Trim() == "N2Label" || control.Name.Trim() == "relativeDensityLabel" ||
                control.Name.Trim() == "relativeDensity")
            {
              control.Visible = true;
            }
            else
              control.Visible = false;
          }

          gasCompositionGroupBox.Visible = true;
          GetGasCompositionRanges();
          break;
        // ISO 12213-2 inverts the pattern: every child is shown except relative density and the
        // calorific row. This includes all 21 component boxes and the sum.
        case (int)PREPOCETPODLENORMY.DRUH_NORMA_ISO_12213_2:
          gasCompositionGroupBox.Visible = false;
          foreach (Control control in gasCompositionTableLayoutPanel.Controls)
          {
            if (control.Name.Trim() == "C1H4RangeValidator")
            {
              C1H4RangeValidator.Enabled = true;
            }
            if (control.Name.Trim() == "relativeDensityLabel" ||
                control.Name.Trim() == "calculatorOfRelativeDensityButton" || control.Name.Trim() == "relativeDensity" ||
                control.Name.Trim() == "calculatorOfCaloricValueButton" ||
                control.Name.Trim() == "calorificValueLabel" || control.Name.Trim() == "calorificValue" ||
                control.Name.Trim() == "calorificValueUnits")
            {
              control.Visible = false;
            }
            else
              control.Visible = true;
          }

          // ISO 12213-2 shows every component box, so the sum is refreshed right away from all of
          // them.
          ValidateGasCompositionSUM();
          gasCompositionGroupBox.Visible = true;
          GetGasCompositionRanges();
          break;
        // AGA10 2001 also uses the NX19 set of CO2, N2 and relative density.
        case (int)PREPOCETPODLENORMY.DRUH_PREP_AGA10_2001:
          gasCompositionGroupBox.Visible = false;
          foreach (Control control in gasCompositionTableLayoutPanel.Controls)
          {
            if (control.Name.Trim() == "CO2" || control.Name.Trim() == "CO2Label" || control.Name.Trim() == "N2" ||
                control.Name.Trim() == "N2Label" || control.Name.Trim() == "relativeDensityLabel" ||
                control.Name.Trim() == "relativeDensity")
            {
              control.Visible = true;
            }
            else
              control.Visible = false;
          }
          gasCompositionGroupBox.Visible = true;
          GetGasCompositionRanges();
          break;
      }
      // These two lines override whatever the switch set for the H2 and N2 text boxes. H2 shows
      // only for USA and ISO 12213-2, and N2 only for the five listed standards. Keep these lists
      // in step with the name lists in the switch.
      if (modbusId == (int)PREPOCETPODLENORMY.DRUH_PREP_USA || modbusId == (int)PREPOCETPODLENORMY.DRUH_NORMA_ISO_12213_2)
      {
        H2.Visible = true;
      }
      else
        H2.Visible = false;

      if (modbusId == (int)PREPOCETPODLENORMY.DRUH_PREP_NX19 ||
          modbusId == (int)PREPOCETPODLENORMY.DRUH_PREP_AGA3_1992 ||
          modbusId == (int)PREPOCETPODLENORMY.DRUH_NORMA_GERG_2008 ||
          modbusId == (int)PREPOCETPODLENORMY.DRUH_NORMA_ISO_12213_2 ||
          modbusId == (int)PREPOCETPODLENORMY.DRUH_PREP_AGA10_2001)
      {
        N2.Visible = true;
      }
      else
        N2.Visible = false;
    }
    /// <summary>
    /// Kontrola uzivatelskeho prvku pri ulozeni a aktualizace navigacniho panelu
    /// </summary>
    private void navigationBar1_OnSaveIn(object sender, EventArgs e)
    {
      // Saving to the device proceeds only when every enabled validator in the panel passes.
      if (ValidateCompressibilityUserControl())
      {
        ((MainForm)ParentForm).SaveParametersToDevice(DeviceAction.SaveParameters);
      }
    }

    /// <summary>
    /// Next advances the wizard only when the whole panel validates. Otherwise nothing further
    /// happens, and the user stays on this page.
    /// </summary>
    private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
    {
      if (ValidateCompressibilityUserControl())
        OverNavigationBar.OnClickNextButton();
    }

    /// <summary>
    /// Saving to a parameter file goes through the same validation gate as saving to the device, so
    /// an invalid page can be saved neither way.
    /// </summary>
    private void navigationBar1_OnSaveToFile(object sender, EventArgs e)
    {
      if (ValidateCompressibilityUserControl())
      {
        ((MainForm)ParentForm).SaveParametersToParFile();
      }
    }

    /// <summary>
    /// Validace zadane hodnoty slozeni plynu (slozeni musi byt vice nez 99.99% a mene nez 100,01%) 
    /// </summary>
    private void CO2_KeyUp(object sender, KeyEventArgs e)
    {
      // Wired to KeyUp of every composition box, so the sum updates after each keystroke. The
      // density and calorific boxes are not wired.
      ValidateGasCompositionSUM();
    }

    /// <summary>
    /// Zmena zvolene normy
    /// </summary>
    private void compressibilityType_SelectedValueChanged(object sender, EventArgs e)
    {
      // Only refreshes the global copy of the standard's display text. It does not run any of the
      // visibility or range logic.
      SetStandardOfCompressibility();
    }

    /// <summary>
    /// Nastaveni normy
    /// </summary>
    private void SetStandardOfCompressibility()
    {
      // Paint and the change handler store the same display text through this path, not the
      // numeric standard value.
      GlobalVariables.StandardOfCompresibilityValue = compressibilityType.Text;
    }

    private void customValidator1_Validating(object sender, Genghis.Windows.Forms.CustomValidator.ValidationCancelEventArgs e)
    {

    }

    /// <summary>
    /// Nastaveni nahradni kompresibility pri opusteni pole a ulozeni jeji hodnoty do pristroje
    /// </summary>
    private void spareConstantCompressibility_Leave(object sender, EventArgs e)
    {
      // Copies the text to the global value on leaving the field; Paint also refreshes it.
      GlobalVariables.SpareConstantCompressibilityValue = spareConstantCompressibility.Text;
    }
    /// <summary>
    /// Nastaveni nahradniho tlaku pri opusteni pole a ulozeni jeho hodnoty do pristroje
    /// </summary>
    private void spareConstantPressure_Leave(object sender, EventArgs e)
    {
      // Like the compressibility field, the raw text is copied without parsing. Invalid text
      // therefore reaches the global value unchanged.
      GlobalVariables.SpareConstantPressureValue = spareConstantPressure.Text;
    }

    /// <summary>
    /// Nastaveni nahradni teploty pri opusteni pole a ulozeni jeji hodnoty do pristroje
    /// </summary>
    private void spareConstantTemperature_Leave(object sender, EventArgs e)
    {
      GlobalVariables.SpareConstantTemperatureValue = spareConstantTemperature.Text;
    }

    /// <summary>
    /// Validace vsech hodnot zadanych uzivatelem
    /// </summary>
    public bool ValidateCompressibilityUserControl()
    {
      // Validates everything inside tableLayoutPanel10, which holds all the validated fields, and
      // reports the combined result.
      compressibilityContainerValidator.Validate();
      // The navigation handlers stop on false, so this result gates saving to the device, saving
      // to a file and the Next step.
      return compressibilityContainerValidator.IsValid() ? true : false;
    }
    /// <summary>
    /// Validace zadaneho slozeni plynu(slozeni musi byt vice nez 99.99% az mene nez 100.01%)
    /// </summary>
    private float ValidateGasCompositionSUM()
    {
      // If any field fails to parse, sum stays 0 and is returned, and the sum box and colours keep
      // their previous state.
      var sum = 0.0f;
      var isValid = true;

      try
      {
        // Sums all 21 component boxes with invariant culture, including boxes hidden for the
        // current standard. An empty or non-numeric text throws FormatException, which the empty
        // catch below swallows.
        sum = Convert.ToSingle(CO.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(CO2.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(Ar.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(C1H4.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(C2H6.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(C3H8.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(H2.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(H2O.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(H2S.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(He.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(i_C4H10.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(i_C5H12.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(n_C10H22.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(n_C4H10.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(n_C5H12.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(n_C6H14.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(n_C7H16.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(n_C8H18.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(n_C9H20.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(N2.Text, CultureInfo.InvariantCulture) +
              Convert.ToSingle(O2.Text, CultureInfo.InvariantCulture);

        // Written with invariant culture, so the sum box always shows a dot separator, the same
        // way the fixed 99.99 and 100.01 bounds are formatted.
        gasCompositionSUMTetxbox.Text = sum.ToString(CultureInfo.InvariantCulture);
        // Both bounds are inclusive in float. For example, 85 + 10 + 5 = 100 passes, 99.98 fails
        // and 100.02 fails.
        if (sum < 99.99f || sum > 100.01f)
        {
          gasCompositionSUMTetxbox.ForeColor = Color.Red;
          gasCompositionSumLabel.ForeColor = Color.Red;
          // Called in both branches so the error icon is set or cleared to match the new sum text.
          gasSUMRangeValidator.Validate();
          isValid = false;
        }
        else
        {
          gasCompositionSUMTetxbox.ForeColor = Color.Black;
          gasCompositionSumLabel.ForeColor = Color.Black;
          gasSUMRangeValidator.Validate();
          isValid = true;
        }
      }
      catch
      {
      }
      finally
      {
      }
      return sum;
    }

    /// <summary>
    /// Keeps the current selection across a rebind. With nothing selected it falls back to value 0.
    /// DisplayMember and ValueMember are set before DataSource, so no DataRowView value appears
    /// here.
    /// </summary>
    public void GetCalculationMethod()
    {
      // 0 is the constant-method row's value in GetCompressType, so on the first binding, when
      // nothing is selected yet, the combo lands on the constant row.
      object oldValue = 0;
      if (calculationMethod.SelectedIndex != -1)
      {
        oldValue = calculationMethod.SelectedValue;
      }
      // These names must match the two column names built in GetCompressType. Renaming a column
      // there without changing it here breaks the display and value binding.
      calculationMethod.DisplayMember = "CompressibilityTypeName";
      calculationMethod.ValueMember = "CompressibilityTypeValue";
      // Assigning a new DataSource resets the selection, which is why oldValue was saved first and
      // is restored on the next line.
      calculationMethod.DataSource = GetCompressType();
      calculationMethod.SelectedValue = oldValue;
    }
    /// <summary>
    /// Nastaveni zpusobu vypoctu dle pripojeneho pristroje
    /// </summary>
    /// <param name="deviceSystemData"></param>
    private void GetCompressibilityType(SYSTEMDATA deviceSystemData)
    {
      // Uses the same save-and-restore pattern as GetCalculationMethod, applied to the standards
      // combo.
      object oldValue = 0;
      if (compressibilityType.SelectedIndex != -1)
      {
        oldValue = compressibilityType.SelectedValue;
      }
      // Standards offered depend on the connected device's SYSTEMDATA. DataSource is set before
      // ValueMember, so change events during this call see a DataRowView.
      var compressStandard = new CompressStandard { SystemData = deviceSystemData };
      compressibilityType.DataSource = compressStandard.GetCompressStandards();
      compressibilityType.DisplayMember = "CompressStandardName";
      compressibilityType.ValueMember = "CompressStandardValue";
      // GetCompressibilityData assigns the device's own standard right after this call, so the
      // restored value matters only until then.
      compressibilityType.SelectedValue = oldValue;
    }

    /// <summary>
    /// Naplneni metody vypoctu daty
    /// </summary>
    /// <returns>DataTable</returns>
    private static DataTable GetCompressType()
    {
      // Two rows: value 1 for the calculated method and 0 for the constant method. Row order is
      // the display order.
      var compress = new DataTable();
      compress.Columns.Add(new DataColumn("CompressibilityTypeName", typeof(String)));
      compress.Columns.Add(new DataColumn("CompressibilityTypeValue", typeof(Int32)));
      compress.Rows.Add(compress.NewRow());
      compress.Rows.Add(compress.NewRow());
      // The row names come from resources when the table is built, so each rebind in
      // GetCalculationMethod picks up the current language.
      compress.Rows[0][0] = Resources.STypyPrepPocitana;
      compress.Rows[0][1] = Convert.ToInt32(1);
      compress.Rows[1][0] = Resources.STypyNoremKonst;
      // 0 must stay the constant row: SetGasMeterConversionFactor clears bit 0 for value 0 and
      // sets it for any other value.
      compress.Rows[1][1] = Convert.ToInt32(0);

      return compress;
    }

    /// <summary>
    /// Nastaveni parametru validatoru dle norem apod.
    /// </summary>
    private void GetGasCompositionRanges()
    {
      // Returns early while the standard combo is still binding (SelectedValue is a DataRowView),
      // leaving every validator as it was.
      if (compressibilityType.SelectedValue is DataRowView)
        return;
      // selectedValue indexes every KONST limit table below through GetValue, one entry per
      // standard. The early return above keeps DataRowView values away from this conversion.
      var selectedValue = Convert.ToInt32(compressibilityType.SelectedValue);
      // Calorific limits are converted into the display unit the same way as the value: limit *
      // digit + offset. For example, raw limit 50 with digit 0.5 and offset 0 gives "25". These
      // fields hold whatever GetCompressibilityData last loaded.
      calorificValueRangeValidator.MaximumValue =
        Convert.ToSingle(Convert.ToSingle(KONST.MezHorniSpalneTeplo.GetValue(selectedValue)) * _calorificValueUnitDigit +
                         _calorificValueUnitOffset).ToString(CultureInfo.InvariantCulture);
      calorificValueRangeValidator.MinimumValue =
        Convert.ToSingle(Convert.ToSingle(KONST.MezDolniSpalneTeplo.GetValue(selectedValue)) * _calorificValueUnitDigit +
                         _calorificValueUnitOffset).ToString(CultureInfo.InvariantCulture);
      // Enable state is decided from the raw limits, before any unit conversion.
      calorificValueRangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniSpalneTeplo.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniSpalneTeplo.GetValue(selectedValue)));
      // The message reuses the converted limit strings, so it shows the same numbers the validator
      // checks in the display unit.
      calorificValueRangeValidator.ErrorMessage =
        string.Format(Resources.gasCompositionErrorText,
                      calorificValueRangeValidator.ControlToValidate.Name,
                      calorificValueRangeValidator.MinimumValue,
                      calorificValueRangeValidator.MaximumValue, ".");

      // Relative density limits are used as stored, with no unit conversion.
      relativeDensityRangeValidator.MaximumValue =
        Convert.ToString(KONST.MezHorniHutnota.GetValue(Convert.ToInt32(selectedValue)), CultureInfo.InvariantCulture);
      relativeDensityRangeValidator.MinimumValue =
        Convert.ToString(KONST.MezDolniHutnota.GetValue(Convert.ToInt32(selectedValue)), CultureInfo.InvariantCulture);
      // When both density limits for the standard are zero, density validation is switched off for
      // that standard.
      relativeDensityRangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniHutnota.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniHutnota.GetValue(selectedValue)));
      relativeDensityRangeValidator.ErrorMessage =
        string.Format(Resources.gasCompositionErrorText,
                      relativeDensityRangeValidator.ControlToValidate.Name,
                      KONST.MezDolniHutnota.GetValue(selectedValue),
                      KONST.MezHorniHutnota.GetValue(selectedValue), ".");

      // Every gas below follows one pattern. Its limits become invariant strings, its message is
      // built from gasCompositionErrorText with the box name, the lower limit, the upper limit and
      // ".", and it is disabled only when both limits are zero.
      CO2RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniCO2.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      CO2RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniCO2.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      CO2RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                     CO2RangeValidator.ControlToValidate.Name,
                                                     KONST.MezDolniCO2.GetValue(selectedValue),
                                                     KONST.MezHorniCO2.GetValue(selectedValue), ".");
      CO2RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniCO2.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniCO2.GetValue(selectedValue)));

      // H2 limits are assigned for every standard. Whether the H2 box is shown is decided
      // separately, in calculationMethod_SelectedValueChanged.
      H2RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniH2.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      H2RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniH2.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      H2RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                    H2RangeValidator.ControlToValidate.Name,
                                                    KONST.MezDolniH2.GetValue(selectedValue),
                                                    KONST.MezHorniH2.GetValue(selectedValue), ".");
      H2RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniH2.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniH2.GetValue(selectedValue)));
      // For the USA standard the N2 box is hidden and its validator is switched off. H2 is checked
      // by H2RangeValidator instead.
      if (selectedValue != (int)PREPOCETPODLENORMY.DRUH_PREP_USA)
      {
        // N2 uses the shared N2_H2 limit tables, the same shared field the N2 box is loaded from.
        N2RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniN2_H2.GetValue(selectedValue),
          CultureInfo.InvariantCulture);
        N2RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniN2_H2.GetValue(selectedValue),
          CultureInfo.InvariantCulture);

        N2RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                      N2RangeValidator.ControlToValidate.Name,
                                                      KONST.MezDolniN2_H2.GetValue(selectedValue),
                                                      KONST.MezHorniN2_H2.GetValue(selectedValue), ".");
        // When both N2_H2 limits are zero for a non-USA standard, N2 validation is switched off
        // there as well.
        N2RangeValidator.Enabled =
          IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniN2_H2.GetValue(selectedValue)),
                             Convert.ToSingle(KONST.MezHorniN2_H2.GetValue(selectedValue)));
      }
      else
        N2RangeValidator.Enabled = false;

      nC5H12RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorninC5H12.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      nC5H12RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolninC5H12.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      nC5H12RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                        nC5H12RangeValidator.ControlToValidate.Name,
                                                        KONST.MezDolninC5H12.GetValue(selectedValue),
                                                        KONST.MezHorninC5H12.GetValue(selectedValue), ".");
      nC5H12RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolninC5H12.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorninC5H12.GetValue(selectedValue)));

      // The C10H22 through C6H14 validators follow with the same pattern, each reading its own
      // pair of lower and upper tables.
      nC10H22RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniC10H22.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      nC10H22RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniC10H22.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      nC10H22RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                         nC10H22RangeValidator.ControlToValidate.Name,
                                                         KONST.MezDolniC10H22.GetValue(selectedValue),
                                                         KONST.MezHorniC10H22.GetValue(selectedValue), ".");
      nC10H22RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniC10H22.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniC10H22.GetValue(selectedValue)));

      nC9H20RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniC9H20.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      nC9H20RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniC9H20.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      nC9H20RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                        nC9H20RangeValidator.ControlToValidate.Name,
                                                        KONST.MezDolniC9H20.GetValue(selectedValue),
                                                        KONST.MezHorniC9H20.GetValue(selectedValue), ".");
      nC9H20RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniC9H20.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniC9H20.GetValue(selectedValue)));

      nC8H18RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniC8H18.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      nC8H18RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniC8H18.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      nC8H18RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                        nC8H18RangeValidator.ControlToValidate.Name,
                                                        KONST.MezDolniC8H18.GetValue(selectedValue),
                                                        KONST.MezHorniC8H18.GetValue(selectedValue), ".");
      nC8H18RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniC8H18.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniC8H18.GetValue(selectedValue)));

      nC7H16RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniC7H16.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      nC7H16RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniC7H16.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      nC7H16RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                        nC7H16RangeValidator.ControlToValidate.Name,
                                                        KONST.MezDolniC7H16.GetValue(selectedValue),
                                                        KONST.MezHorniC7H16.GetValue(selectedValue), ".");
      nC7H16RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniC7H16.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniC7H16.GetValue(selectedValue)));

      nC6H14RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniC6H14.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      nC6H14RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniC6H14.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      nC6H14RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                        nC6H14RangeValidator.ControlToValidate.Name,
                                                        KONST.MezDolniC6H14.GetValue(selectedValue),
                                                        KONST.MezHorniC6H14.GetValue(selectedValue), ".");
      nC6H14RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniC6H14.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniC6H14.GetValue(selectedValue)));

      iC5H12RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniiC5H12.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      iC5H12RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniiC5H12.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      iC5H12RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                        iC5H12RangeValidator.ControlToValidate.Name,
                                                        KONST.MezDolniiC5H12.GetValue(selectedValue),
                                                        KONST.MezHorniiC5H12.GetValue(selectedValue), ".");
      iC5H12RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniiC5H12.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniiC5H12.GetValue(selectedValue)));

      nC5H12RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorninC5H12.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      nC5H12RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolninC5H12.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      nC5H12RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                        nC5H12RangeValidator.ControlToValidate.Name,
                                                        KONST.MezDolninC5H12.GetValue(selectedValue),
                                                        KONST.MezHorninC5H12.GetValue(selectedValue), ".");
      nC5H12RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolninC5H12.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorninC5H12.GetValue(selectedValue)));

      iC4H10RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniiC4H10.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      iC4H10RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniiC4H10.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      iC4H10RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                        iC4H10RangeValidator.ControlToValidate.Name,
                                                        KONST.MezDolniiC4H10.GetValue(selectedValue),
                                                        KONST.MezHorniiC4H10.GetValue(selectedValue), ".");

      iC4H10RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniiC4H10.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniiC4H10.GetValue(selectedValue)));

      nC4H10RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorninC4H10.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      nC4H10RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolninC4H10.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      nC4H10RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                        nC4H10RangeValidator.ControlToValidate.Name,
                                                        KONST.MezDolninC4H10.GetValue(selectedValue),
                                                        KONST.MezHorninC4H10.GetValue(selectedValue), ".");
      nC4H10RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolninC4H10.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorninC4H10.GetValue(selectedValue)));

      C3H8RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniC3H8.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      C3H8RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniC3H8.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      C3H8RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                      C3H8RangeValidator.ControlToValidate.Name,
                                                      KONST.MezDolniC3H8.GetValue(selectedValue),
                                                      KONST.MezHorniC3H8.GetValue(selectedValue), ".");
      C3H8RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniC3H8.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniC3H8.GetValue(selectedValue)));

      C2H6RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniC2H6.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      C2H6RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniC2H6.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      C2H6RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                      C2H6RangeValidator.ControlToValidate.Name,
                                                      KONST.MezDolniC2H6.GetValue(selectedValue),
                                                      KONST.MezHorniC2H6.GetValue(selectedValue), ".");
      C2H6RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniC2H6.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniC2H6.GetValue(selectedValue)));

      // C1H4 gets its table limits here for every standard, ISO 12213-2 included.
      C1H4RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniC1H4.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      C1H4RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniC1H4.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      C1H4RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                      C1H4RangeValidator.ControlToValidate.Name,
                                                      KONST.MezDolniC1H4.GetValue(selectedValue),
                                                      KONST.MezHorniC1H4.GetValue(selectedValue), ".");
      C1H4RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniC1H4.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniC1H4.GetValue(selectedValue)));

      CORangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniCO.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      CORangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniCO.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      CORangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                    CORangeValidator.ControlToValidate.Name,
                                                    KONST.MezDolniCO.GetValue(selectedValue),
                                                    KONST.MezHorniCO.GetValue(selectedValue), ".");
      CORangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniCO.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniCO.GetValue(selectedValue)));

      ARRangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniAr.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      ARRangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniAr.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      ARRangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                    ARRangeValidator.ControlToValidate.Name,
                                                    KONST.MezDolniAr.GetValue(selectedValue),
                                                    KONST.MezHorniAr.GetValue(selectedValue), ".");
      ARRangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniAr.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniAr.GetValue(selectedValue)));

      O2RangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniO2.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      O2RangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniO2.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      O2RangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                    O2RangeValidator.ControlToValidate.Name,
                                                    KONST.MezDolniO2.GetValue(selectedValue),
                                                    KONST.MezHorniO2.GetValue(selectedValue), ".");
      O2RangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniO2.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniO2.GetValue(selectedValue)));

      H2ORangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniH2O.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      H2ORangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniH2O.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      H2ORangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                     H2ORangeValidator.ControlToValidate.Name,
                                                     KONST.MezDolniH2O.GetValue(selectedValue),
                                                     KONST.MezHorniH2O.GetValue(selectedValue), ".");
      H2ORangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniH2O.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniH2O.GetValue(selectedValue)));

      HERangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniHe.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      HERangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniHe.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      HERangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                    HERangeValidator.ControlToValidate.Name,
                                                    KONST.MezDolniHe.GetValue(selectedValue),
                                                    KONST.MezHorniHe.GetValue(selectedValue), ".");
      HERangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniHe.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniHe.GetValue(selectedValue)));

      H2SRangeValidator.MaximumValue = Convert.ToString(KONST.MezHorniH2S.GetValue(selectedValue),
        CultureInfo.InvariantCulture);
      H2SRangeValidator.MinimumValue = Convert.ToString(KONST.MezDolniH2S.GetValue(selectedValue),
        CultureInfo.InvariantCulture);

      H2SRangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                     H2SRangeValidator.ControlToValidate.Name,
                                                     KONST.MezDolniH2S.GetValue(selectedValue),
                                                     KONST.MezHorniH2S.GetValue(selectedValue), ".");
      H2SRangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniH2S.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniH2S.GetValue(selectedValue)));

      // The sum validator always checks against 99.99 to 100.01, the same bounds
      // ValidateGasCompositionSUM colours by. Only the message and the enable state come from the
      // per-standard KONST sum limits.
      gasSUMRangeValidator.MaximumValue = 100.01f.ToString(CultureInfo.InvariantCulture);
      gasSUMRangeValidator.MinimumValue = 99.99f.ToString(CultureInfo.InvariantCulture);

      gasSUMRangeValidator.ErrorMessage = string.Format(Resources.gasCompositionErrorText,
                                                        gasSUMRangeValidator.ControlToValidate.Name,
                                                        KONST.MezDolniSlozeniPlynuSUM.GetValue(selectedValue),
                                                        KONST.MezHorniSlozeniPlynuSUM.GetValue(selectedValue), ".");
      // Unlike its bounds, the sum check can still be switched off per standard when both KONST
      // sum limits are zero.
      gasSUMRangeValidator.Enabled =
        IsValidatorEnabled(Convert.ToSingle(KONST.MezDolniSlozeniPlynuSUM.GetValue(selectedValue)),
                           Convert.ToSingle(KONST.MezHorniSlozeniPlynuSUM.GetValue(selectedValue)));

      // Revalidates the whole panel so icons reflect the limits that were just replaced.
      compressibilityContainerValidator.Validate();
    }
    /// <summary>
    /// Nastaveni dostupnosti komponenty
    /// </summary>
    /// <param name="mezDolni">Minimalni hodnota rozmezi</param>
    /// <param name="mezHorni">Maximalni hodnota rozmezi</param>
    public bool IsValidatorEnabled(float mezHorni, float mezDolni)
    {
      // Returns false only when both limits are exactly zero, which marks a component as having no
      // limits for that standard. Because only that pairing is tested, the order of the two
      // arguments has no effect.
      if (mezDolni == 0 && mezHorni == 0)
        return false;
      // For example, limits 0 and 0.5 return true and keep the validator on, while 0 and 0 return
      // false.
      return true;
    }

    /// <summary>
    /// Nastaveni hodnot pro parametry tlaku
    /// </summary>
    /// <param name="aNALOGDATA"></param>
    public void GetPressureData(ANALOGDATA aNALOGDATA)
    {
      // Called with the device's pressure analog value, or with null when there is none. Either
      // branch sets _unitTypePressure, which GetGasMeterConversionFactor later uses as a table
      // index.
      if (aNALOGDATA != null)
      {
        _unitTypePressure = aNALOGDATA.TypJednotky;
        // Expects aNALOGDATA.Parent to be an OBJEKTDATA whose Parent is the SYSTEMDATA. The cast
        // below also expects the object to be a VELICINAJEDNDESETINYDATA, or it throws
        // InvalidCastException.
        var deviceSystemdata = (((OBJEKTDATA)aNALOGDATA.Parent).Parent as SYSTEMDATA);
        // The message shows the measuring range limits as floats.
        var error = Convert.ToSingle(aNALOGDATA.MaxMericiRozsah);
        var error1 = Convert.ToSingle(aNALOGDATA.MinMericiRozsah);
        // The unit name bytes are decoded by BytesManipulator using the owning SYSTEMDATA and then
        // wrapped in square brackets.
        spareConstantPressureUnitLabel.Text =
          String.Format("[" +
                        BytesManipulator.ByteArrayToString(
                          ((VELICINAJEDNDESETINYDATA)aNALOGDATA).Jednotky, deviceSystemdata) + "]");
        // The bounds are the measuring range values formatted with invariant culture. No digit or
        // offset is applied to them.
        spareConstantPressureRangeValidator.MaximumValue =
          Convert.ToString(aNALOGDATA.MaxMericiRozsah, CultureInfo.InvariantCulture);
        spareConstantPressureRangeValidator.MinimumValue =
          Convert.ToString(aNALOGDATA.MinMericiRozsah, CultureInfo.InvariantCulture);

        spareConstantPressureRangeValidator.ErrorMessage =
          String.Format(Resources.gasCompositionErrorText,
                        spareConstantPressureRangeValidator.ControlToValidate.Name,
                        error1.ToString(CultureInfo.InvariantCulture),
                        error.ToString(CultureInfo.InvariantCulture), ".");
        // The regular-expression message names the box and passes "." as the expected decimal
        // separator.
        spareConstantPressureRegularExpressionValidator.ErrorMessage =
          String.Format(Resources.decimalSeparatorErrorText, spareConstantPressureRegularExpressionValidator.ControlToValidate.Name, ".");
      }
      else
      {
        // With no analog data the unit index falls back to 0, and the range is widened to the full
        // float range, so any number passes the range check.
        _unitTypePressure = 0;
        spareConstantPressureUnitLabel.Text = String.Format("[ ]");
        spareConstantPressureRangeValidator.MaximumValue = Convert.ToString(float.MaxValue,
          CultureInfo.InvariantCulture);
        spareConstantPressureRangeValidator.MinimumValue = Convert.ToString(float.MinValue,
          CultureInfo.InvariantCulture);
        // The messages are cleared so that limits from an earlier device do not remain in them.
        spareConstantPressureRangeValidator.ErrorMessage = "";
        spareConstantPressureRegularExpressionValidator.ErrorMessage = "";
      }
    }
    /// <summary>
    /// Nastaveni vychozi jednotky tlaku prijatych z jiz pripojeneho pristroje
    /// </summary>
    /// <param name="deviceSystemData"></param>
    public void GetSpareConstantPressureUnit(SYSTEMDATA deviceSystemData)
    {
      // A null argument leaves the previous unit type and label in place.
      if (deviceSystemData != null)
      {
        // Takes the device's default pressure unit index. GetGasMeterConversionFactor then uses it
        // in place of an analog value's unit type.
        _unitTypePressure = deviceSystemData.TypTlakDefaultJednotka;
        spareConstantPressureUnitLabel.Text = String.Format("[" +
                                                   BytesManipulator.ByteArrayToString(
                                                     deviceSystemData.TlakDefaultJednotka, deviceSystemData) + "]");
      }
    }
    /// <summary>
    /// Nastaveni vychoziho typu jednotky pro teplotu prijatou z pristroje
    /// </summary>
    /// <param name="deviceSystemData"></param>
    public void GetSpareConstantTemperatureUnit(SYSTEMDATA deviceSystemData)
    {
      // A null argument leaves the previous unit type and label in place.
      if (deviceSystemData == null) return;
      // Same as the pressure version, for the device's default temperature unit and its label.
      _unitTypeTemperature = deviceSystemData.TypTeplotaDefaultJednotka;
      spareConstantTemperatureUnitLabel.Text = String.Format("[" +
                                                    BytesManipulator.ByteArrayToString(
                                                      deviceSystemData.TeplotaDefaultJednotka, deviceSystemData) +
                                                    "]");
    }
    /// <summary>
    /// Nastaveni hodnot pro teplotni parametry
    /// </summary>
    /// <param name="aNALOGDATA"></param>
    public void GetTemperatureData(ANALOGDATA aNALOGDATA)
    {
      // Mirrors GetPressureData for temperature, with the same casts on Parent and to
      // VELICINAJEDNDESETINYDATA.
      if (aNALOGDATA != null)
      {
        var deviceSystemData = (((OBJEKTDATA)aNALOGDATA.Parent).Parent as SYSTEMDATA);
        _unitTypeTemperature = aNALOGDATA.TypJednotky;
        spareConstantTemperatureUnitLabel.Text =
          String.Format("[" +
                        BytesManipulator.ByteArrayToString(
                          ((VELICINAJEDNDESETINYDATA)aNALOGDATA).Jednotky, deviceSystemData) + "]");
        // Here the bounds use the value's own ToString with invariant culture, and the message
        // below repeats those same strings.
        spareConstantTemperatureRangeValidator.MaximumValue =
          aNALOGDATA.MaxMericiRozsah.ToString(CultureInfo.InvariantCulture);
        spareConstantTemperatureRangeValidator.MinimumValue =
          aNALOGDATA.MinMericiRozsah.ToString(CultureInfo.InvariantCulture);
        spareConstantTemperatureRangeValidator.ErrorMessage =
          (String.Format(Resources.gasCompositionErrorText,
                         spareConstantTemperatureRangeValidator.ControlToValidate.Name,
                         spareConstantTemperatureRangeValidator.MinimumValue,
                         spareConstantTemperatureRangeValidator.MaximumValue, "."));
        spareConstantTemperatureRegularExpressionValidator.ErrorMessage =
          (String.Format(Resources.decimalSeparatorErrorText, spareConstantTemperatureRegularExpressionValidator.ControlToValidate.Name, "."));
      }
      else
      {
        // Falls back to unit index 0 and an all-float range, as the pressure version does.
        _unitTypeTemperature = 0;
        spareConstantTemperatureUnitLabel.Text = String.Format("[ ]");
        spareConstantTemperatureRangeValidator.MaximumValue = Convert.ToString(float.MaxValue,
          CultureInfo.InvariantCulture);
        spareConstantTemperatureRangeValidator.MinimumValue = Convert.ToString(float.MinValue,
          CultureInfo.InvariantCulture);
        spareConstantTemperatureRangeValidator.ErrorMessage = "";
        spareConstantTemperatureRegularExpressionValidator.ErrorMessage = "";
      }
    }
    /// <summary>
    /// Nastaveni parametru nahradnich konstant a typu jejich metody vypoctu
    /// </summary>
    /// <param name="conversionFactor"></param>
    public void GetGasMeterConversionFactor(TreeNodeStructure conversionFactor)
    {
      // conversionFactor.Tag must be a KOEFPREPDATA. Every read below casts it directly.
      if (conversionFactor != null)
      {
        // Reads _unitTypePressure and _unitTypeTemperature as table indexes.
        // GetPressureData/GetTemperatureData or GetSpareConstant*Unit must therefore run before
        // this call. After a null ANALOGDATA those fields are 0, so table entry 0 is used.
        _digitJednotky = KONST.DigitJednotek[_unitTypePressure];
        _offsetJednotky = KONST.OffsetJednotek[_unitTypePressure];
        // Pressure and temperature share the DigitJednotek and OffsetJednotek tables, each indexed
        // by its own unit type.
        _digitTemperatureUnit = KONST.DigitJednotek[_unitTypeTemperature];
        _offsetTemperatureUnit = KONST.OffsetJednotek[_unitTypeTemperature];

        conversionFactorLabel.Text = conversionFactor.Name + " - " + conversionFactor.Mark;
        // The stored temperature is first brought out of the scale of unit table entry 32, then
        // into the display unit: (stored - OffsetJednotek[32]) / DigitJednotek[32] * digit +
        // offset. For example, stored 20 with entry 32 at offset 0 and digit 1, and a display
        // digit of 2 and offset of 5, shows 45.
        spareConstantTemperature.Text = (Convert.ToDouble((((KOEFPREPDATA)conversionFactor.Tag).NahradniTeplota) - KONST.OffsetJednotek[32]) / KONST.DigitJednotek[32] * _digitTemperatureUnit + _offsetTemperatureUnit).ToString(CultureInfo.InvariantCulture);
        // Pressure has no intermediate unit step: stored * digit + offset.
        spareConstantPressure.Text = (Convert.ToDouble(((KOEFPREPDATA)conversionFactor.Tag).NahradniTlak) * _digitJednotky + _offsetJednotky).ToString(CultureInfo.InvariantCulture);
        // Compressibility is shown as stored, with no unit conversion.
        spareConstantCompressibility.Text = ((KOEFPREPDATA)conversionFactor.Tag).NahradniKompresibilita.ToString(CultureInfo.InvariantCulture);
        // The same 0.7 to 1.1 bounds as in the designer, restated so the message text can use
        // them.
        spareConstantCompressibilityRangeValidator.MaximumValue = (1.1f).ToString(CultureInfo.InvariantCulture);
        spareConstantCompressibilityRangeValidator.MinimumValue = (0.7f).ToString(CultureInfo.InvariantCulture);
        spareConstantCompressibilityRangeValidator.ErrorMessage = (String.Format(Resources.gasCompositionErrorText,
                                      spareConstantCompressibilityRangeValidator.ControlToValidate.Name,
                                      spareConstantCompressibilityRangeValidator.MinimumValue,
                                      spareConstantCompressibilityRangeValidator.MaximumValue, "."));
        // Bit 0 of ZpusobVypoctu picks the method. The bool becomes 1 or 0, which matches the
        // Int32 ValueMember rows built in GetCompressType.
        calculationMethod.SelectedValue = Convert.ToInt32((((KOEFPREPDATA)conversionFactor.Tag).ZpusobVypoctu & 1) == 1);
        // The composition group is hidden when the selected standard's value is 0.
        if (Convert.ToInt32(compressibilityType.SelectedValue) == 0)
          gasCompositionGroupBox.Visible = false;
        else
          gasCompositionGroupBox.Visible = true;
        // The spare fields and their range and regular-expression validators are switched on here.
        spareConstantTemperature.Enabled = true;
        spareConstantTemperatureRangeValidator.Enabled = true;
        spareConstantTemperatureRegularExpressionValidator.Enabled = true;
        spareConstantPressure.Enabled = true;
        spareConstantPressureRangeValidator.Enabled = true;
        spareConstantPressureRegularExpressionValidator.Enabled = true;
        spareConstantCompressibility.Enabled = true;
        spareConstantCompressibilityRangeValidator.Enabled = true;
        // The method combo and the no-factor label swap places in both branches, so exactly one of
        // them is visible afterwards.
        conversionFactorDoesNotExistLabel.Visible = false;
        calculationMethod.Visible = true;
      }
      else
      {
        // With no conversion factor the spare fields are cleared and disabled together with all
        // their validators, so the empty texts are not checked.
        conversionFactorLabel.Text = "";
        spareConstantTemperature.Text = "";
        spareConstantPressure.Text = "";
        spareConstantCompressibility.Text = "";
        spareConstantTemperature.Enabled = false;
        spareConstantTemperatureRangeValidator.Enabled = false;
        spareConstantTemperatureRegularExpressionValidator.Enabled = false;
        spareConstantPressure.Enabled = false;
        spareConstantPressureRangeValidator.Enabled = false;
        spareConstantPressureRegularExpressionValidator.Enabled = false;
        spareConstantCompressibility.Enabled = false;
        spareConstantCompressibilityRangeValidator.Enabled = false;
        conversionFactorDoesNotExistLabel.Visible = true;
        calculationMethod.Visible = false;
      }
    }
    /// <summary>
    /// Nastaveni kompresibilites pripojeneho pristroje
    /// </summary>
    /// <param name="deviceSystemData"></param>
    /// <param name="deviceName"></param>
    public void GetCompressibilityData(SYSTEMDATA deviceSystemData, string deviceName)
    {
      // A null device leaves every field, label and cached digit or offset as it was.
      if (deviceSystemData != null)
      {
        (ParentForm as MainForm).NameOfDeviceValue = BytesManipulator.ByteArrayToString(deviceSystemData.NazevStanice, deviceSystemData);
        // Rebinds the standards offered for this device before selecting one, so the device's
        // standard can be found in the new list.
        GetCompressibilityType(deviceSystemData);
        // Triggers calculationMethod_SelectedValueChanged, which sets field visibility and
        // validator ranges for this standard.
        compressibilityType.SelectedValue = Convert.ToInt32(deviceSystemData.PrepocetPodleNormy);
        // Component texts use invariant culture, so they keep the dot separator that
        // ValidateGasCompositionSUM parses with.
        C1H4.Text = deviceSystemData.C1H4.ToString(CultureInfo.InvariantCulture);
        CO2.Text = deviceSystemData.CO2.ToString(CultureInfo.InvariantCulture);
        C2H6.Text = deviceSystemData.C2H6.ToString(CultureInfo.InvariantCulture);
        C3H8.Text = deviceSystemData.C3H8.ToString(CultureInfo.InvariantCulture);
        H2O.Text = deviceSystemData.H2O.ToString(CultureInfo.InvariantCulture);
        H2S.Text = deviceSystemData.H2S.ToString(CultureInfo.InvariantCulture);
        CO.Text = deviceSystemData.CO.ToString(CultureInfo.InvariantCulture);
        O2.Text = deviceSystemData.O2.ToString(CultureInfo.InvariantCulture);
        i_C4H10.Text = deviceSystemData.iC4H10.ToString(CultureInfo.InvariantCulture);
        i_C5H12.Text = deviceSystemData.iC5H12.ToString(CultureInfo.InvariantCulture);
        // Some boxes map to differently named SYSTEMDATA fields: n_C10H22 to C10H22, and n_C6H14
        // through n_C9H20 to C6H14 through C9H20.
        n_C10H22.Text = deviceSystemData.C10H22.ToString(CultureInfo.InvariantCulture);
        n_C4H10.Text = deviceSystemData.nC4H10.ToString(CultureInfo.InvariantCulture);
        n_C5H12.Text = deviceSystemData.nC5H12.ToString(CultureInfo.InvariantCulture);
        n_C6H14.Text = deviceSystemData.C6H14.ToString(CultureInfo.InvariantCulture);
        n_C7H16.Text = deviceSystemData.C7H16.ToString(CultureInfo.InvariantCulture);
        n_C8H18.Text = deviceSystemData.C8H18.ToString(CultureInfo.InvariantCulture);
        n_C9H20.Text = deviceSystemData.C9H20.ToString(CultureInfo.InvariantCulture);
        Ar.Text = deviceSystemData.Ar.ToString(CultureInfo.InvariantCulture);
        He.Text = deviceSystemData.He.ToString(CultureInfo.InvariantCulture);
        // Relative density is shown unconverted, the same way its limits are used.
        relativeDensity.Text = deviceSystemData.Hutnota.ToString(CultureInfo.InvariantCulture);
        // Cached for GetGasCompositionRanges and SetCompressibilityData.
        // TypSpalneTeploDefaultJednotka is the index into both KONST unit tables.
        _calorificValueUnitDigit = KONST.DigitJednotek[deviceSystemData.TypSpalneTeploDefaultJednotka];
        // For example, raw 40 with digit 0.25 and offset 0 is shown as 10, and
        // SetCompressibilityData turns 10 back into (10 - 0) / 0.25 = 40.
        _calorificValueUnitOffset = KONST.OffsetJednotek[deviceSystemData.TypSpalneTeploDefaultJednotka];
        // The display value is raw * digit + offset, rounded to 6 decimals. SetCompressibilityData
        // applies the exact reverse.
        calorificValue.Text =
          Math.Round(
            (Convert.ToDouble(deviceSystemData.SpalneTeplo) * _calorificValueUnitDigit +
             _calorificValueUnitOffset), 6).ToString(CultureInfo.InvariantCulture);

        // Unlike the pressure and temperature unit labels, the calorific unit text is shown
        // without square brackets.
        calorificValueUnits.Text = BytesManipulator.ByteArrayToString(deviceSystemData.SpalneTeploDefaultJednotka, deviceSystemData);

        // Decides where the H2 box reads from. The dedicated H2 field is used for ISO 12213-2,
        // when (GetVersionFW + 19) is at least 1.12 or exactly 0, or when more than 25 feature
        // bits exist and bit value 2 of VlastnostiPristroje[3] is set. Otherwise H2 shows the
        // shared N2_H2 value, the same value the N2 box shows. SetCompressibilityData uses the
        // negated test, so both sides must change together.
        if (deviceSystemData.PrepocetPodleNormy == Convert.ToByte(PREPOCETPODLENORMY.DRUH_NORMA_ISO_12213_2) ||
            (PARAM.GetVersionFW(deviceSystemData.KonstParametry) + 19) >= 1.12 ||
            (PARAM.GetVersionFW(deviceSystemData.KonstParametry) + 19) == 0 ||
            (deviceSystemData.KonstParametry.PocetBituVlastnostiPristroje > 25 &&
             Convert.ToBoolean(deviceSystemData.KonstParametry.VlastnostiPristroje[3] & 2)))
        {
          H2.Text = deviceSystemData.H2.ToString(CultureInfo.InvariantCulture);
          _H2ForCompare = deviceSystemData.H2;
        }
        else
        {
          // In this branch H2 and N2 show the same number, because both read N2_H2.
          H2.Text = deviceSystemData.N2_H2.ToString(CultureInfo.InvariantCulture);
          _H2ForCompare = deviceSystemData.N2_H2;
        }

        // N2 always reads the shared N2_H2 field, whatever the firmware.
        N2.Text = deviceSystemData.N2_H2.ToString(CultureInfo.InvariantCulture);
        _N2ForCompare = deviceSystemData.N2_H2;

        // These four fields serve only the base value display here. The spare constants use their
        // own digit and offset fields.
        _baseValuesPressureUnitDigit = KONST.DigitJednotek[deviceSystemData.TypTlakDefaultJednotka];
        _baseValuesPressureUnitOffset = KONST.OffsetJednotek[deviceSystemData.TypTlakDefaultJednotka];
        _baseValuesTemperatureUnitDigit = KONST.DigitJednotek[deviceSystemData.TypTeplotaDefaultJednotka];
        _baseValuesTemperatureUnitOffset = KONST.OffsetJednotek[deviceSystemData.TypTeplotaDefaultJednotka];

        var baseValuesPressureDD = Convert.ToDouble(deviceSystemData.VztaznyTlak);
        // Base pressure is raw * digit + offset, cast to float for display. For example, raw 2
        // with digit 0.5 and offset 1 shows 2.
        baseValuesPressure.Text = (Convert.ToSingle(baseValuesPressureDD * _baseValuesPressureUnitDigit + _baseValuesPressureUnitOffset).ToString(CultureInfo.InvariantCulture));
        // The base pressure label and the label set by GetSpareConstantPressureUnit both show the
        // device's TlakDefaultJednotka.
        baseValuesPressureUnitLabel.Text = String.Format("[" + BytesManipulator.ByteArrayToString(
          deviceSystemData.TlakDefaultJednotka, deviceSystemData) + "]");
        
        // Temperature uses the same form as pressure, raw * digit + offset. Unlike the spare
        // temperature in GetGasMeterConversionFactor, there is no intermediate unit step.
        baseValuesTemperature.Text = (Convert.ToSingle(Convert.ToDouble(deviceSystemData.VztaznaTeplota) * _baseValuesTemperatureUnitDigit + _baseValuesTemperatureUnitOffset)).ToString(CultureInfo.InvariantCulture); 
        baseValuesTemperatureUnitLabel.Text = String.Format("[" +
                                                            BytesManipulator.ByteArrayToString(
                                                              deviceSystemData.TeplotaDefaultJednotka,
                                                              deviceSystemData) + "]");
        // Runs after all component texts are filled, so the sum reflects this device.
        ValidateGasCompositionSUM();
        // Runs a second time on purpose. Setting SelectedValue above already ran
        // GetGasCompositionRanges through the change handler, but the calorific unit digit and
        // offset were not yet loaded for this device.
        GetGasCompositionRanges();
      }
    }

     /// <summary>
    /// Zaokrouhli cislo na zadany pocet platnych cislic.
    /// </summary>
    /// <param name="num">Zaokrouhlovane cislo.</param>
    /// <param name="n">Pocet platnych cislic.</param>
    /// <returns>Zaokrouhlene cislo.</returns>
    public static double RoundToSignificantFigures(double num, int n)
    {
      // Handles zero separately because Math.Log10(0) is negative infinity.
      if (num == 0)
      {
        return 0;
      }
      else
      {
        // The ceiling of log10 of the magnitude gives the number of digits before the point. For
        // exact powers of ten it is one lower, which gives the same result.
        var d = Math.Ceiling(Math.Log10(num < 0 ? -num : num));
        // For example, 0.0456 with n = 2 has a log10 of about -1.34, so d = -1 and power = 3. 45.6
        // then rounds to 46, and the result is 0.046.
        var power = n - (int)d;

        var magnitude = Math.Pow(10, power);
        // Math.Round uses round-half-to-even. For example, 1234.5 with n = 3 gives power -1, so
        // 123.45 rounds to 123 and the result is 1230. 0.125 with n = 2 gives 12.5, which rounds
        // to 12, so the result is 0.12. If num * magnitude falls outside the long range, the
        // unchecked cast yields an unspecified value.
        var shifted = (long)Math.Round(num * magnitude);
        // Negative numbers round the same way, because only the log used the magnitude. For
        // example, -1234.5 with n = 3 gives -123.45, rounded to -123, and returns -1230.
        return shifted / magnitude;
      }
    }

    /// <summary>
    /// Nastaveni hodnot do pristroje
    /// </summary>
    /// <param name="deviceSystemData"></param>
    public void SetCompressibilityData(SYSTEMDATA deviceSystemData)
    {
      // Writes the form back into the caller's SYSTEMDATA object in place, and returns nothing.
      if (deviceSystemData == null) return;
      // Stores the selected standard's value as a byte.
      deviceSystemData.PrepocetPodleNormy = Convert.ToByte(compressibilityType.SelectedValue);
      deviceSystemData.C1H4 = StringManipulator.StringToFloat(C1H4.Text);
      deviceSystemData.CO2 = StringManipulator.StringToFloat(CO2.Text);
      deviceSystemData.C2H6 = StringManipulator.StringToFloat(C2H6.Text);
      deviceSystemData.C3H8 = StringManipulator.StringToFloat(C3H8.Text);
      deviceSystemData.H2O = StringManipulator.StringToFloat(H2O.Text);
      deviceSystemData.H2S = StringManipulator.StringToFloat(H2S.Text);
      deviceSystemData.CO = StringManipulator.StringToFloat(CO.Text);
      deviceSystemData.O2 = StringManipulator.StringToFloat(O2.Text);
      deviceSystemData.iC4H10 = StringManipulator.StringToFloat(i_C4H10.Text);
      deviceSystemData.iC5H12 = StringManipulator.StringToFloat(i_C5H12.Text);
      deviceSystemData.C10H22 = StringManipulator.StringToFloat(n_C10H22.Text);
      deviceSystemData.nC4H10 = StringManipulator.StringToFloat(n_C4H10.Text);
      deviceSystemData.nC5H12 = StringManipulator.StringToFloat(n_C5H12.Text);
      deviceSystemData.C6H14 = StringManipulator.StringToFloat(n_C6H14.Text);
      deviceSystemData.C7H16 = StringManipulator.StringToFloat(n_C7H16.Text);
      deviceSystemData.C8H18 = StringManipulator.StringToFloat(n_C8H18.Text);
      deviceSystemData.C9H20 = StringManipulator.StringToFloat(n_C9H20.Text);
      deviceSystemData.Ar = StringManipulator.StringToFloat(Ar.Text);
      // He is the last component written in every case. N2_H2 and H2 depend on the standard, as
      // handled below.
      deviceSystemData.He = StringManipulator.StringToFloat(He.Text);

      // N2_H2 is written from the N2 box only for these standards. For the others, the value
      // loaded from the device stays.
      if (deviceSystemData.PrepocetPodleNormy == Convert.ToByte(PREPOCETPODLENORMY.DRUH_PREP_NX19) ||
        deviceSystemData.PrepocetPodleNormy == Convert.ToByte(PREPOCETPODLENORMY.DRUH_PREP_AGA3_1992) ||
        deviceSystemData.PrepocetPodleNormy == Convert.ToByte(PREPOCETPODLENORMY.DRUH_NORMA_GERG_2008) ||
        deviceSystemData.PrepocetPodleNormy == Convert.ToByte(PREPOCETPODLENORMY.DRUH_NORMA_ISO_12213_2) ||
        deviceSystemData.PrepocetPodleNormy == Convert.ToByte(PREPOCETPODLENORMY.DRUH_PREP_AGA10_2001))
      {
        deviceSystemData.N2_H2 = StringManipulator.StringToFloat(N2.Text);
      }

      // Only USA and ISO 12213-2 write H2, the two standards for which the H2 box is visible.
      if (deviceSystemData.PrepocetPodleNormy == Convert.ToByte(PREPOCETPODLENORMY.DRUH_PREP_USA) || deviceSystemData.PrepocetPodleNormy == Convert.ToByte(PREPOCETPODLENORMY.DRUH_NORMA_ISO_12213_2))
      {
        // Writes H2 into the shared N2_H2 field only for the USA standard when the firmware test
        // fails. The test is the exact negation of the read-side test in GetCompressibilityData:
        // (GetVersionFW + 19) < 1.12, no feature flag, and not zero. In that case the shared
        // N2_H2 field holds the H2 value.
        if (deviceSystemData.PrepocetPodleNormy == Convert.ToByte(PREPOCETPODLENORMY.DRUH_PREP_USA) &&
            (PARAM.GetVersionFW(deviceSystemData.KonstParametry) + 19) < 1.12 &&
            (deviceSystemData.KonstParametry.PocetBituVlastnostiPristroje <= 25 ||
             !Convert.ToBoolean(deviceSystemData.KonstParametry.VlastnostiPristroje[3] & 2)) &&
            (PARAM.GetVersionFW(deviceSystemData.KonstParametry) + 19) != 0)
          deviceSystemData.N2_H2 = StringManipulator.StringToFloat(H2.Text);
        else
          deviceSystemData.H2 = StringManipulator.StringToFloat(H2.Text);
      }

      deviceSystemData.SpalneTeplo = Convert.ToSingle((Convert.ToDouble(calorificValue.Text, CultureInfo.InvariantCulture) - 
        _calorificValueUnitOffset) / _calorificValueUnitDigit);
      // Relative density is written unconverted, the same way it was loaded.
      deviceSystemData.Hutnota = StringManipulator.StringToFloat(relativeDensity.Text);
    }
    /// <summary>
    /// Nastaveni hodnot parametru v pristroji
    /// </summary>
    /// <param name="conversionFactor"></param>
    public void SetGasMeterConversionFactor(TreeNodeStructure conversionFactor)
    {
      // A null factor writes nothing. Otherwise this reverses GetGasMeterConversionFactor with the
      // unit fields cached there. For example, a shown temperature of 45 with display digit 2 and
      // offset 5, and table entry 32 at digit 1 and offset 0, stores (45 - 5) / 2 * 1 + 0 = 20.
      // Pressure is stored as (text - offset) / digit, and compressibility as parsed. Non-numeric
      // text throws FormatException.
      if (conversionFactor == null) return;
      // Only bit 0 changes; the other bits of ZpusobVypoctu are kept. A value of 0 clears the bit
      // and anything else sets it, which mirrors the read in GetGasMeterConversionFactor.
      if (Convert.ToInt32(calculationMethod.SelectedValue) == 0)
        ((KOEFPREPDATA)conversionFactor.Tag).ZpusobVypoctu &= 0xFE;
      else
        ((KOEFPREPDATA)conversionFactor.Tag).ZpusobVypoctu |= 0x01;
      ((KOEFPREPDATA)conversionFactor.Tag).NahradniTeplota = Convert.ToSingle((Convert.ToDouble(spareConstantTemperature.Text, CultureInfo.InvariantCulture) - _offsetTemperatureUnit) / _digitTemperatureUnit * KONST.DigitJednotek[32] + KONST.OffsetJednotek[32]);
      ((KOEFPREPDATA)conversionFactor.Tag).NahradniTlak = Convert.ToSingle((Convert.ToDouble(spareConstantPressure.Text, CultureInfo.InvariantCulture) - _offsetJednotky) / _digitJednotky);
      ((KOEFPREPDATA)conversionFactor.Tag).NahradniKompresibilita = Convert.ToSingle(spareConstantCompressibility.Text, CultureInfo.InvariantCulture);

    }
    /// <summary>
    /// Nastaveni jazyka komponent
    /// </summary>
    public override void SetResources()
    {
      // Base resources are applied first, then this screen's texts.
      base.SetResources();
      ChangeResourcesCompressibility();
    }
    /// <summary>
    /// Zmena jazyka
    /// </summary>
    public void ChangeResourcesCompressibility()
    {
      // Rebinds the method combo so its item names pick up the new language while keeping the
      // selection.
      GetCalculationMethod();
      // Builds the tab title from the localized resource followed by the suffix from
      // Utility.GetStringForTabsText.
      normsTabPage.Text = Resources.Compressibility + Utility.GetStringForTabsText();
      baseValuesGroupBox.Text = Resources.baseValuesText;
      baseValuesPressureLabel.Text = Resources.DSTlak;
      baseValuesTemperatureLabel.Text = Resources.DSTeplota;
      // The spare compressibility label reuses the same resource as the tab title.
      spareConstantCompressibilityLabel.Text = Resources.Compressibility;
      // The spare and base labels share the DSTlak and DSTeplota resources. The unit labels beside
      // them are not changed here.
      spareConstantPressureLabel.Text = Resources.DSTlak;
      spareConstantTemperatureLabel.Text = Resources.DSTeplota;
      conversionFactorDoesNotExistLabel.Text = Resources.conversionFactorDoesNotExistText;
      standardOfCompressibilityGroupBox.Text = Resources.SSModbusIdParamSystem10;
      spareConstantValuesGroupBox.Text = Resources.spareConstantValuesText;
      gasCompositionGroupBox.Text = Resources.gasCompositionGroupBoxText;
      relativeDensityLabel.Text = Resources.SNastaveniSystemElcor2Hutnota;
      gasCompositionSumLabel.Text = Resources.gasCompositionSumLabelText;
      calorificValueLabel.Text = Resources.calorificValueLabelText;
      // The navigation bar is relocalized last, as part of this page's language change.
      OverNavigationBar.ChangeResourcesNavigationBar();
    }
  }
}
