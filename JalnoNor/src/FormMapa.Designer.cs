namespace JalnoNor
{
    using GarvoTo;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Views
    {
        private sealed class AnalogDataDialog : Form
        {
            private Panel ParamPanel;
            private Label HeaderLeftLabel;
            private Label HeaderRightLabel;
            private Label RowMinLabel;
            private Label RowMaxLabel;
            private Label UnitLabel;
            private TextBox UnitMinBox;
            private TextBox UnitMaxBox;
            private TextBox DeviceMinBox;
            private TextBox DeviceMaxBox;
            private ComboBox UnitComboBox;
            private Button OkButton;
            private new Button CancelButton;
            private PARAM.ANALOGDATA EditedData;
            private PARAM.ANALOGDATA DefaultData;
            public PARAM.ANALOGDATA.TypJednotkyRozsah RangeType;
            private int currentUnitIndex = -1;
            private int defaultUnitIndex = -1;
            private bool defaultFound = false;

            public AnalogDataDialog(object context)
            {
                this.Width = 335;
                this.Height = 210;
                FormBorderStyle = FormBorderStyle.FixedDialog;

                ParamPanel = new Panel();
                ParamPanel.Location = new Point(8, 8);
                ParamPanel.Size = new Size(300, 120);
                ParamPanel.BorderStyle = BorderStyle.FixedSingle;
                this.Controls.Add(ParamPanel);

                HeaderLeftLabel = new Label();
                HeaderLeftLabel.AutoSize = true;
                HeaderLeftLabel.Location = new Point(100, 10);
                HeaderLeftLabel.Text = StringLookup.bh(-2026105105);

                HeaderRightLabel = new Label();
                HeaderRightLabel.AutoSize = true;
                HeaderRightLabel.Location = new Point(200, 10);
                HeaderRightLabel.Text = StringLookup.bh(-2026105145);

                RowMinLabel = new Label();
                RowMinLabel.AutoSize = true;
                RowMinLabel.Location = new Point(10, 30);
                RowMinLabel.Text = StringLookup.bh(-2026105281);

                RowMaxLabel = new Label();
                RowMaxLabel.AutoSize = true;
                RowMaxLabel.Location = new Point(10, 50);
                RowMaxLabel.Text = StringLookup.bh(-2026105297);

                UnitLabel = new Label();
                UnitLabel.AutoSize = true;
                UnitLabel.Location = new Point(100, 85);
                UnitLabel.Text = StringLookup.bh(-2026107600);

                UnitMinBox = new TextBox();
                UnitMinBox.Location = new Point(100, 30);
                UnitMinBox.Width = 80;

                UnitMaxBox = new TextBox();
                UnitMaxBox.Location = new Point(100, 55);
                UnitMaxBox.Width = 80;

                DeviceMinBox = new TextBox();
                DeviceMinBox.Location = new Point(200, 30);
                DeviceMinBox.Width = 80;

                DeviceMaxBox = new TextBox();
                DeviceMaxBox.Location = new Point(200, 55);
                DeviceMaxBox.Width = 80;

                UnitComboBox = new ComboBox();
                UnitComboBox.Location = new Point(200, 85);
                UnitComboBox.Width = 80;
                UnitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

                ParamPanel.Controls.Add(HeaderLeftLabel);
                ParamPanel.Controls.Add(HeaderRightLabel);
                ParamPanel.Controls.Add(RowMinLabel);
                ParamPanel.Controls.Add(RowMaxLabel);
                ParamPanel.Controls.Add(UnitLabel);
                ParamPanel.Controls.Add(UnitMinBox);
                ParamPanel.Controls.Add(UnitMaxBox);
                ParamPanel.Controls.Add(DeviceMinBox);
                ParamPanel.Controls.Add(DeviceMaxBox);
                ParamPanel.Controls.Add(UnitComboBox);

                OkButton = new Button();
                OkButton.Text = StringLookup.bh(-2026106659);
                OkButton.Location = new Point(this.Width - 210, 140);
                OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                OkButton.DialogResult = DialogResult.OK;
                OkButton.Click += new EventHandler(ApplyChanges);
                this.Controls.Add(OkButton);

                CancelButton = new Button();
                CancelButton.Text = StringLookup.bh(-2026106678);
                CancelButton.Location = new Point(this.Width - 110, 140);
                CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                CancelButton.DialogResult = DialogResult.Cancel;
                this.Controls.Add(CancelButton);

                ITypeDescriptorContext descriptorContext = (ITypeDescriptorContext)context;
                if (descriptorContext.Instance.GetType().Name == StringLookup.bh(-2026105313))
                {
                    EditedData = (PARAM.ANALOGDATA)descriptorContext.Instance;
                    currentUnitIndex = EditedData.TypJednotky;
                    DefaultData = (PARAM.ANALOGDATA)PARAM.DejDataDefault(EditedData);

                    for (int i = 0; i < PARAM.KONST.SJednotky.Length; i++)
                    {
                        string unitName = PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[i]);
                        if (unitName != string.Empty && unitName == PARAM.ArrayStringJazykFromTo.getString(DefaultData.Jednotky))
                        {
                            defaultUnitIndex = i;
                        }
                    }

                    FillUnitItems(descriptorContext, UnitComboBox);
                    UnitMinBox.Text = DefaultData.MinMericiRozsah.ToString();
                    UnitMaxBox.Text = DefaultData.MaxMericiRozsah.ToString();
                    UnitLabel.Text = PARAM.ArrayStringJazykFromTo.getString(DefaultData.Jednotky);
                    DeviceMinBox.Text = EditedData.MinMericiRozsah.ToString();
                    DeviceMaxBox.Text = EditedData.MaxMericiRozsah.ToString();
                    UnitComboBox.Text = PARAM.ArrayStringJazykFromTo.getString(EditedData.Jednotky);
                    UnitComboBox.SelectedIndexChanged += new EventHandler(UnitChanged);
                }
            }

            private void ApplyChanges(object sender, EventArgs e)
            {
                int unitIndex = -1;
                double unitMin, unitMax, devMin, devMax;
                if (!double.TryParse(UnitMinBox.Text, out unitMin) || !double.TryParse(UnitMaxBox.Text, out unitMax)
                    || !double.TryParse(DeviceMinBox.Text, out devMin) || !double.TryParse(DeviceMaxBox.Text, out devMax))
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }
                double rawMin = (unitMin - DefaultData.Offset) / DefaultData.Digit;
                double rawMax = (unitMax - DefaultData.Offset) / DefaultData.Digit;
                EditedData.Digit = (float)((devMax - devMin) / (rawMax - rawMin));
                EditedData.Offset = (float)(devMin - EditedData.Digit * rawMin);
                EditedData.MinMericiRozsah = (float)devMin;
                EditedData.MaxMericiRozsah = (float)devMax;

                if (Math.Abs(EditedData.Offset) < 1e-10)
                {
                    EditedData.Offset = 0f;
                }
                if (Math.Abs(EditedData.Offset) < EditedData.Digit / 3d)
                {
                    EditedData.Offset = 0f;
                }

                for (int i = 0; i < PARAM.KONST.SJednotky.Length; i++)
                {
                    string unitName = PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[i]);
                    if (unitName != string.Empty && unitName == UnitComboBox.Text)
                    {
                        unitIndex = i;
                    }
                }

                EditedData.TypJednotky = (byte)unitIndex;
                PARAM.ArrayStringJazykFromTo.getArray(EditedData.Jednotky, UnitComboBox.Text);
                EditedData.Desetiny = PARAM.GetFormatFloat(EditedData.Digit, 65535d, EditedData.Offset, 0);
            }

            private void FillUnitItems(ITypeDescriptorContext context, ComboBox comboBox)
            {
                int selectedIndex = -1;
                comboBox.Items.Clear();

                if (context.Instance.GetType().Name != StringLookup.bh(-2026105313))
                {
                    return;
                }

                PARAM.ANALOGDATA defaults = (PARAM.ANALOGDATA)PARAM.DejDataDefault(context.Instance, null, ref defaultFound);
                if (defaultFound && defaults != null)
                {
                    UnitMinBox.Enabled = false;
                    UnitMaxBox.Enabled = false;
                    DeviceMinBox.Enabled = false;
                    DeviceMaxBox.Enabled = false;

                    for (int i = defaults.TypJednotky; i < PARAM.KONST.SJednotky.Length; i++)
                    {
                        if (PARAM.KONST.SJednotky[i].Length > 0)
                        {
                            comboBox.Items.Add(PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[i]));
                            if (PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[i]) == PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[currentUnitIndex]))
                            {
                                selectedIndex = comboBox.Items.Count - 1;
                            }
                            if (i == 160)
                            {
                                break;
                            }
                        }
                        else if (comboBox.Items.Count > 0)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    UnitMinBox.Enabled = ((PARAM.OBJEKTDATA)((PARAM.OBJEKTDATA)context.Instance).Parent).Typ != 41;
                    UnitMaxBox.Enabled = ((PARAM.OBJEKTDATA)((PARAM.OBJEKTDATA)context.Instance).Parent).Typ != 41;
                    DeviceMinBox.Enabled = true;
                    DeviceMaxBox.Enabled = true;

                    for (int i = 0; i < PARAM.KONST.SJednotky.Length; i++)
                    {
                        if (PARAM.KONST.SJednotky[i] != string.Empty && PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[i]) != null)
                        {
                            UnitComboBox.Items.Add(PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[i]));
                            if (currentUnitIndex < PARAM.KONST.SJednotky.Length
                                && PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[i]) == PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[currentUnitIndex]))
                            {
                                selectedIndex = UnitComboBox.Items.Count - 1;
                            }
                        }
                    }
                    UnitComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                }

                if (selectedIndex == -1)
                {
                    UnitComboBox.Items.Add(PARAM.ArrayStringJazykFromTo.getString(DefaultData.Jednotky));
                    selectedIndex = UnitComboBox.Items.Count - 1;
                }
                UnitComboBox.SelectedIndex = selectedIndex;
            }

            private void UnitChanged(object sender, EventArgs e)
            {
                int unitIndex = -1;
                if (!defaultFound)
                {
                    return;
                }

                for (int i = 0; i < PARAM.KONST.SJednotky.Length; i++)
                {
                    string unitName = PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[i]);
                    if (unitName != string.Empty && unitName == UnitComboBox.Text)
                    {
                        unitIndex = i;
                    }
                }

                if (defaultUnitIndex != unitIndex)
                {
                    DeviceMinBox.Text = ((double.Parse(UnitMinBox.Text) - PARAM.KONST.OffsetJednotek[defaultUnitIndex]) * PARAM.KONST.DigitJednotek[unitIndex] / PARAM.KONST.DigitJednotek[defaultUnitIndex] + PARAM.KONST.OffsetJednotek[unitIndex]).ToString();
                    DeviceMaxBox.Text = ((double.Parse(UnitMaxBox.Text) - PARAM.KONST.OffsetJednotek[defaultUnitIndex]) * PARAM.KONST.DigitJednotek[unitIndex] / PARAM.KONST.DigitJednotek[defaultUnitIndex] + PARAM.KONST.OffsetJednotek[unitIndex]).ToString();
                }
                else
                {
                    DeviceMinBox.Text = double.Parse(UnitMinBox.Text).ToString();
                    DeviceMaxBox.Text = double.Parse(UnitMaxBox.Text).ToString();
                }
            }
        }

        public partial class FormMapa : Form
        {
            private Label TitleLabel;
            private ComboBox SelectionComboBox;
            private Button ActionButton;
            private Button ActionButtonTwo;
            private Button ActionButtonThree;
            private Button ActionButtonFour;
            public TabControl tabControl1;
            public TabControl[] tabControlTarif;
            private TabPage[] TariffTabPages;
            private TabPage[] MapTabPages;
            public DataGridView[] dataGridViews;
            private Label[] ValueLabels;
            private TextBox[] ValueBoxes;
            private Label[] UnitLabels;
            private RadioButton[] FirstRadioButtons;
            private RadioButton[] SecondRadioButtons;
            private ComboBox[] FirstComboBoxes;
            private ComboBox[] PeriodEndCombos;
            private CheckBox[] CheckBoxes;
            private DateTimePicker[] StartDatePickers;
            private DateTimePicker[] DatePickers;
            private TextBox[] CounterBoxes;
            private TextBox[] RangeMinBoxes;
            private TextBox[] RangeMaxBoxes;
            private TextBox[] FourthTextBoxes;
            private Label[] FirstLabels;
            private Label[] SecondLabels;
            private Label[] ThirdLabels;
            private Label[] FourthLabels;
            private Label[] FifthLabels;
            private Label[] SixthLabels;
            private Label[] SeventhLabels;
            private object MapState;
            public object mapaHodnotVlastnost;
        }
    }
}
