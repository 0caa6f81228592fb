namespace JalnoNor
{
    using GarvoTo;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Views
    {
        public partial class FormPrvekMapy : Form
        {
            private Button okButton;
            private Button cancelButton;
            private Panel leftPanel;
            private ComboBox ParameterComboBox;
            private Label valueLabel;
            private GroupBox radioGroup;
            private List<RadioButton> radioButtons;
            private Panel rightPanel;
            private TextBox ObjectNameTextBox;
            private Label textBoxLabel;
            private TextBox ValueTextBox;
            private ComboBox TypeComboBox;
            private Label unitLabel;
            private Label modeLabel;
            private GroupBox modeGroup;
            private RadioButton ReverseRadioButton;
            private RadioButton defaultModeRadio;
            private bool isSpecialMode;
            public int Archiv;
            public bool IsQuickButton;
            public bool IsSMSTXTMapa;
            public Views.FormPrvekMapy.ReturnObjekt returnObjekt = new Views.FormPrvekMapy.ReturnObjekt();
            private IContainer components = null;

            public FormPrvekMapy(object sender, int archiv, int typObjektu)
            {
                this.Archiv = archiv;
                this.IsQuickButton = typObjektu == 0x5f;
                this.IsSMSTXTMapa = typObjektu == 0x7e;
                // Archiv and IsQuickButton must be set first, because they pick the resource whose
                // lines become the type radios. The first radio and the default mode radio are
                // checked before their handlers are attached, so no refresh runs during
                // construction. The first refresh happens on Shown.
                this.InitializeComponent(0);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Builds one radio per newline-separated line of the chosen resource, stacked 0x16
            /// apart starting at 0x15. For example, index 3 sits at y = 21 + 3*22 = 87.
            /// </summary>
            private void InitializeComponent(int reserved)
            {
                string[] strArray;
                if (!this.IsQuickButton)
                {
                    switch (this.Archiv)
                    {
                        case 0:
                            strArray = PARAM.resourceManager.GetString("VektorAlgebraMesicnichArchivovZL").Split(new char[] { '\n' });
                            break;
                        case 2:
                            strArray = PARAM.resourceManager.GetString("VektorAlgebraHodinovychArchivovZL").Split(new char[] { '\n' });
                            break;
                        case 5:
                            strArray = PARAM.resourceManager.GetString("VektorAlgebraMesicnichArchivov0L").Split(new char[] { '\n' });
                            break;
                        default:
                            strArray = PARAM.resourceManager.GetString("VektorAlgebraHodinovychArchivov0L").Split(new char[] { '\n' });
                            break;
                    }
                }
                else
                {
                    strArray = PARAM.resourceManager.GetString("VektorAlgebraDennichArchivov0L").Split(new char[] { '\n' });
                }
                this.radioButtons = new List<RadioButton>();
                this.okButton = new Button();
                this.cancelButton = new Button();
                this.leftPanel = new Panel();
                this.radioGroup = new GroupBox();
                for (int num2 = 0; num2 < strArray.Length; num2++)
                {
                    string text = strArray[num2];
                    RadioButton item = new RadioButton();
                    item.AutoSize = true;
                    item.Location = new Point(0x17, 0x15 + (this.radioButtons.Count * 0x16));
                    item.Name = "rb_typ_prvku" + this.radioButtons.Count;
                    item.Size = new Size(0x4e, 0x11);
                    item.TabIndex = 0;
                    item.TabStop = true;
                    item.Text = text;
                    item.UseVisualStyleBackColor = true;
                    if (this.radioButtons.Count == 0)
                    {
                        item.Checked = true;
                    }
                    item.CheckedChanged += new EventHandler(this.RadioCheckedChanged);
                    this.radioButtons.Add(item);
                }
                this.valueLabel = new Label();
                this.ParameterComboBox = new ComboBox();
                this.rightPanel = new Panel();
                this.modeGroup = new GroupBox();
                this.defaultModeRadio = new RadioButton();
                this.ReverseRadioButton = new RadioButton();
                this.modeLabel = new Label();
                this.unitLabel = new Label();
                this.TypeComboBox = new ComboBox();
                this.ValueTextBox = new TextBox();
                this.textBoxLabel = new Label();
                this.ObjectNameTextBox = new TextBox();
                this.leftPanel.SuspendLayout();
                this.radioGroup.SuspendLayout();
                this.rightPanel.SuspendLayout();
                this.modeGroup.SuspendLayout();
                base.SuspendLayout();
                this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                this.okButton.DialogResult = DialogResult.OK;
                this.okButton.Location = new Point(380, 0x113);
                this.okButton.Name = "btOk";
                this.okButton.Size = new Size(0x4b, 0x17);
                this.okButton.TabIndex = 3;
                this.okButton.Text = "Ok";
                this.okButton.UseVisualStyleBackColor = true;
                this.okButton.Click += new EventHandler(this.OnOkClick);
                this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                this.cancelButton.DialogResult = DialogResult.Cancel;
                this.cancelButton.Location = new Point(0x216, 0x113);
                this.cancelButton.Name = "btStorno";
                this.cancelButton.Size = new Size(0x4b, 0x17);
                this.cancelButton.TabIndex = 4;
                this.cancelButton.Text = "Storno";
                this.cancelButton.UseVisualStyleBackColor = true;
                this.cancelButton.Click += new EventHandler(this.OnCancelClick);
                this.leftPanel.BorderStyle = BorderStyle.FixedSingle;
                this.leftPanel.Controls.Add(this.ParameterComboBox);
                this.leftPanel.Controls.Add(this.valueLabel);
                this.leftPanel.Controls.Add(this.radioGroup);
                this.leftPanel.Location = new Point(10, 9);
                this.leftPanel.Name = "pnLeft";
                this.leftPanel.Size = new Size(0x142, 0xfb);
                this.leftPanel.TabIndex = 5;
                using (List<RadioButton>.Enumerator enumerator = this.radioButtons.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        RadioButton current = enumerator.Current;
                        this.radioGroup.Controls.Add(current);
                    }
                }
                this.radioGroup.Location = new Point(9, 0x10);
                this.radioGroup.Name = "groupTyp";
                this.radioGroup.Size = new Size(0x12b, 0xb9);
                this.radioGroup.TabIndex = 0;
                this.radioGroup.TabStop = false;
                this.radioGroup.Text = "Typ prvku";
                this.valueLabel.AutoSize = true;
                this.valueLabel.Location = new Point(0x10, 0xdd);
                this.valueLabel.Name = "label2";
                this.valueLabel.Size = new Size(0x4e, 13);
                this.valueLabel.TabIndex = 1;
                this.valueLabel.Text = "Pod typ prvku";
                this.ParameterComboBox.FormattingEnabled = true;
                this.ParameterComboBox.Location = new Point(100, 0xd8);
                this.ParameterComboBox.Name = "cbPodTyp";
                this.ParameterComboBox.Size = new Size(0xd0, 0x15);
                this.ParameterComboBox.TabIndex = 2;
                this.ParameterComboBox.DisplayMember = "Text";
                this.ParameterComboBox.ValueMember = "ID";
                this.ParameterComboBox.SelectedIndexChanged += new EventHandler(this.ValueComboSelectionChanged);
                this.rightPanel.BorderStyle = BorderStyle.FixedSingle;
                this.rightPanel.Controls.Add(this.ObjectNameTextBox);
                this.rightPanel.Controls.Add(this.textBoxLabel);
                this.rightPanel.Controls.Add(this.ValueTextBox);
                this.rightPanel.Controls.Add(this.TypeComboBox);
                this.rightPanel.Controls.Add(this.unitLabel);
                this.rightPanel.Controls.Add(this.modeLabel);
                this.rightPanel.Controls.Add(this.modeGroup);
                this.rightPanel.Location = new Point(340, 9);
                this.rightPanel.Name = "pnRight";
                this.rightPanel.Size = new Size(0x12e, 0xfb);
                this.rightPanel.TabIndex = 6;
                this.modeGroup.Controls.Add(this.ReverseRadioButton);
                this.modeGroup.Controls.Add(this.defaultModeRadio);
                this.modeGroup.Location = new Point(0x15, 0x12);
                this.modeGroup.Name = "groupCasovePreference";
                this.modeGroup.Size = new Size(0x10a, 0x4a);
                this.modeGroup.TabIndex = 0;
                this.modeGroup.TabStop = false;
                this.modeGroup.Text = "Časové preference";
                this.defaultModeRadio.AutoSize = true;
                this.defaultModeRadio.Location = new Point(0x17, 0x15);
                this.defaultModeRadio.Name = "radioZvolit";
                this.defaultModeRadio.Size = new Size(0x67, 0x11);
                this.defaultModeRadio.TabIndex = 0;
                this.defaultModeRadio.TabStop = true;
                this.defaultModeRadio.Text = "Vybrat data";
                this.defaultModeRadio.Checked = true;
                this.defaultModeRadio.UseVisualStyleBackColor = true;
                this.defaultModeRadio.CheckedChanged += new EventHandler(this.RadioCheckedChanged);
                this.ReverseRadioButton.AutoSize = true;
                this.ReverseRadioButton.Location = new Point(0x17, 0x2b);
                this.ReverseRadioButton.Name = "radioOkamzita";
                this.ReverseRadioButton.Size = new Size(0x89, 0x11);
                this.ReverseRadioButton.TabIndex = 1;
                this.ReverseRadioButton.TabStop = true;
                this.ReverseRadioButton.Text = "Okamžitá hodnota";
                this.ReverseRadioButton.UseVisualStyleBackColor = true;
                this.ReverseRadioButton.CheckedChanged += new EventHandler(this.RadioCheckedChanged);
                this.modeLabel.AutoSize = true;
                this.modeLabel.Location = new Point(0x1f, 0x7f);
                this.modeLabel.Name = "label3";
                this.modeLabel.Size = new Size(0x1f, 13);
                this.modeLabel.TabIndex = 1;
                this.modeLabel.Text = "Stanice";
                this.unitLabel.AutoSize = true;
                this.unitLabel.Location = new Point(0x1f, 0x99);
                this.unitLabel.Name = "label4";
                this.unitLabel.Size = new Size(0x2c, 13);
                this.unitLabel.TabIndex = 2;
                this.unitLabel.Text = "Veličiny";
                this.TypeComboBox.FormattingEnabled = true;
                this.TypeComboBox.Location = new Point(0x7f, 0x7c);
                this.TypeComboBox.Name = "cbVeliciny";
                this.TypeComboBox.Size = new Size(160, 0x15);
                this.TypeComboBox.TabIndex = 3;
                this.TypeComboBox.DisplayMember = "Text";
                this.TypeComboBox.ValueMember = "ID";
                this.ValueTextBox.Location = new Point(190, 0x96);
                this.ValueTextBox.Name = "txbStc";
                this.ValueTextBox.Size = new Size(0x61, 20);
                this.ValueTextBox.TabIndex = 4;
                this.textBoxLabel.AutoSize = true;
                this.textBoxLabel.Location = new Point(0x1f, 0xc4);
                this.textBoxLabel.Name = "label1";
                this.textBoxLabel.Size = new Size(60, 13);
                this.textBoxLabel.TabIndex = 5;
                this.textBoxLabel.Text = "SMS Posice";
                this.ObjectNameTextBox.Location = new Point(0x7f, 0xbd);
                this.ObjectNameTextBox.Name = "txbStanice";
                this.ObjectNameTextBox.Size = new Size(160, 20);
                this.ObjectNameTextBox.TabIndex = 6;
                base.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.AutoScaleDimensions = new SizeF(6f, 13f);
                this.AutoScaleMode = AutoScaleMode.Font;
                base.ClientSize = new Size(0x28a, 0x13b);
                base.Controls.Add(this.leftPanel);
                base.Controls.Add(this.rightPanel);
                base.Controls.Add(this.cancelButton);
                base.Controls.Add(this.okButton);
                base.Name = "FormPoleSystemoveVelicinyModbus";
                this.Text = "Parametry prvku";
                base.Shown += new EventHandler(this.FormShown);
                this.leftPanel.ResumeLayout(false);
                this.leftPanel.PerformLayout();
                this.radioGroup.ResumeLayout(false);
                this.radioGroup.PerformLayout();
                this.rightPanel.ResumeLayout(false);
                this.rightPanel.PerformLayout();
                this.modeGroup.ResumeLayout(false);
                this.modeGroup.PerformLayout();
                base.ResumeLayout(false);
                base.PerformLayout();
            }

            private void FormShown(object sender, EventArgs e)
            {
                this.UpdateControlState(sender);
            }

            /// <summary>
            /// CheckedChanged fires for both the radio losing the check and the one gaining it.
            /// Reacting only to the checked one refreshes once per change.
            /// </summary>
            private void RadioCheckedChanged(object sender, EventArgs e)
            {
                if (((RadioButton)sender).Checked)
                {
                    this.UpdateControlState(sender);
                }
            }

            private void ValueComboSelectionChanged(object sender, EventArgs e)
            {
                this.UpdateControlState(sender);
            }

            private int GetCheckedRadioIndex()
            {
                for (int i = 0; i < this.radioButtons.Count; i++)
                {
                    if (this.radioButtons[i].Checked)
                    {
                        return i;
                    }
                }
                return 0;
            }

            private void UpdateControlState(object sender)
            {
                List<PARAM.MyClassComboItem> items;
                if (!this.IsQuickButton)
                {
                    // Each archive has exactly one type index that switches on special mode.
                    // Archiv values outside 0 to 5 never do.
                    this.isSpecialMode = (this.Archiv == 0 && this.GetCheckedRadioIndex() == 5)
                        || (this.Archiv == 1 && this.GetCheckedRadioIndex() == 3)
                        || (this.Archiv == 2 && this.GetCheckedRadioIndex() == 2)
                        || (this.Archiv == 3 && this.GetCheckedRadioIndex() == 3)
                        || (this.Archiv == 4 && this.GetCheckedRadioIndex() == 3)
                        || (this.Archiv == 5 && this.GetCheckedRadioIndex() == 2);
                }
                else
                {
                    // For a quick button the special indexes are 5 and 6. Only index 6 also shows
                    // the name box.
                    this.isSpecialMode = this.GetCheckedRadioIndex() == 5 || this.GetCheckedRadioIndex() == 6;
                }

                // A quick button always follows the archive 0 rules for the lists and the mode
                // group, whatever Archiv holds.
                int archiv = this.IsQuickButton ? 0 : this.Archiv;

                // Setting DataSource below can raise SelectedIndexChanged, which re-enters this
                // method with the parameter combo as sender. Excluding that sender keeps the
                // re-entry from rebuilding its own list and resetting the user's choice. The mode
                // radios rebuild neither list.
                if (sender != this.ReverseRadioButton && sender != this.defaultModeRadio && sender != this.ParameterComboBox)
                {
                    items = new List<PARAM.MyClassComboItem>();
                    if (archiv == 0)
                    {
                        switch (this.GetCheckedRadioIndex())
                        {
                            case 2:
                                // Parameter items carry their array index as value. The quantity
                                // items below carry the id from IdPoleModbusVeliciny instead.
                                for (int i = 0; i < PARAM.KONST.TxtPoleModbusIdParamVeliciny.Count(); i++)
                                {
                                    items.Add(new PARAM.MyClassComboItem(PARAM.KONST.TxtPoleModbusIdParamVeliciny[i], (string)null, i));
                                }
                                break;
                            case 3:
                                for (int i = 0; i < PARAM.KONST.TxtPoleModbusSysVeliciny.Count(); i++)
                                {
                                    items.Add(new PARAM.MyClassComboItem(PARAM.KONST.TxtPoleModbusSysVeliciny[i], (string)null, i));
                                }
                                break;
                            case 4:
                                for (int i = 0; i < PARAM.KONST.TxtPoleModbusIdParamSystem.Count(); i++)
                                {
                                    items.Add(new PARAM.MyClassComboItem(PARAM.KONST.TxtPoleModbusIdParamSystem[i], (string)null, i));
                                }
                                break;
                        }
                    }
                    else if (archiv == 5 && this.GetCheckedRadioIndex() == 1)
                    {
                        // Only entries 1, 2, 4 and 5 are offered, but each keeps its original
                        // index as value.
                        for (int i = 0; i < PARAM.KONST.TxtPoleModbusSysVeliciny.Count(); i++)
                        {
                            if (i == 1 || i == 2 || i == 4 || i == 5)
                            {
                                items.Add(new PARAM.MyClassComboItem(PARAM.KONST.TxtPoleModbusSysVeliciny[i], (string)null, i));
                            }
                        }
                    }
                    // For any other type or archive the list is empty, leaving the parameter combo
                    // with no selected value.
                    this.ParameterComboBox.DataSource = items;
                }

                switch (archiv)
                {
                    case 0:
                        if (this.GetCheckedRadioIndex() > 2)
                        {
                            // Clearing both radios lets the check near the end re-select the
                            // default once the group is enabled again. Unchecking triggers no
                            // refresh, since RadioCheckedChanged ignores it.
                            this.modeGroup.Enabled = false;
                            this.ReverseRadioButton.Checked = false;
                            this.defaultModeRadio.Checked = false;
                        }
                        else
                        {
                            this.modeGroup.Enabled = true;
                        }
                        break;
                    case 1:
                    case 3:
                    case 4:
                        if (this.GetCheckedRadioIndex() > 1)
                        {
                            this.modeGroup.Enabled = false;
                            this.ReverseRadioButton.Checked = false;
                            this.defaultModeRadio.Checked = false;
                        }
                        else
                        {
                            this.modeGroup.Enabled = true;
                        }
                        break;
                    case 2:
                    case 5:
                        if (this.GetCheckedRadioIndex() != 0)
                        {
                            this.modeGroup.Enabled = false;
                            this.ReverseRadioButton.Checked = false;
                            this.defaultModeRadio.Checked = false;
                        }
                        else
                        {
                            this.modeGroup.Enabled = true;
                        }
                        break;
                }

                if (sender != this.ReverseRadioButton && sender != this.defaultModeRadio)
                {
                    items = new List<PARAM.MyClassComboItem>();
                    for (int i = 0; i < PARAM.KONST.TxtPoleModbusVeliciny.Length; i++)
                    {
                        // The id and text arrays are parallel, so IdPoleModbusVeliciny needs at
                        // least as many entries as TxtPoleModbusVeliciny.
                        int id = PARAM.KONST.IdPoleModbusVeliciny[i];
                        bool add = false;
                        switch (archiv)
                        {
                            case 0:
                                if (this.GetCheckedRadioIndex() == 2)
                                {
                                    if (PARAM.DejVlastnostiTypu((byte)id).MajiOkamzitouHodnotu && id != 59)
                                    {
                                        // Relies on the parameter combo holding the list built
                                        // above for radio index 2, whose values are array indexes.
                                        // Example: value 3 keeps only id 70; 0, 1 and 4 to 6 keep
                                        // 32 and 53; 2 adds 30 to those; 7 to 9 keep 36; any other
                                        // value keeps nothing.
                                        int selected = (int)this.ParameterComboBox.SelectedValue;
                                        add = (selected == 3 && id == 70)
                                            || ((selected <= 1 || (selected >= 4 && selected <= 6)) && (id == 32 || id == 53))
                                            || (selected == 2 && (id == 32 || id == 53 || id == 30))
                                            || (selected >= 7 && selected <= 9 && id == 36);
                                    }
                                }
                                else if (this.GetCheckedRadioIndex() == 1)
                                {
                                    add = id == 80 || id == 83 || id == 81 || id == 82;
                                }
                                else
                                {
                                    add = PARAM.DejVlastnostiTypu((byte)id).MajiOkamzitouHodnotu && id != 59;
                                }
                                break;
                            case 1:
                                if (this.GetCheckedRadioIndex() == 0)
                                {
                                    add = PARAM.DejVlastnostiTypu((byte)id).MajiOkamzitouHodnotu || id == 80 || id == 83;
                                }
                                else
                                {
                                    add = id == 80 || id == 83;
                                }
                                break;
                            case 2:
                            case 5:
                                add = PARAM.DejVlastnostiTypu((byte)id).MajiOkamzitouHodnotu;
                                break;
                            case 3:
                                if (this.GetCheckedRadioIndex() == 0)
                                {
                                    add = PARAM.DejVlastnostiTypu((byte)id).VelicinaProDenniArchiv;
                                }
                                else
                                {
                                    add = id == 80 || id == 83 || id == 81 || id == 82;
                                }
                                break;
                            case 4:
                                if (this.GetCheckedRadioIndex() == 0)
                                {
                                    add = PARAM.DejVlastnostiTypu((byte)id).VelicinaProMesicniArchiv;
                                }
                                else
                                {
                                    add = id == 81 || id == 82;
                                }
                                break;
                        }
                        if (add)
                        {
                            items.Add(new PARAM.MyClassComboItem(PARAM.KONST.TxtPoleModbusVeliciny[i], (string)null, id));
                        }
                    }
                    this.TypeComboBox.DataSource = items;
                }

                if (this.modeGroup.Enabled && !this.ReverseRadioButton.Checked && !this.defaultModeRadio.Checked)
                {
                    // Restores the default choice when the group is enabled again. This raises
                    // CheckedChanged, so a nested call runs first with defaultModeRadio as sender
                    // and skips both list rebuilds.
                    this.defaultModeRadio.Checked = true;
                }

                // Equivalent to special mode or a checked mode radio. While the group is disabled
                // both radios are unchecked, so only special mode shows the box then.
                this.ValueTextBox.Visible = (this.ReverseRadioButton.Enabled && (this.ReverseRadioButton.Checked || this.defaultModeRadio.Checked) && !this.isSpecialMode) || this.isSpecialMode;
                this.unitLabel.Visible = this.ValueTextBox.Visible;
                this.modeLabel.Visible = this.unitLabel.Visible && this.ReverseRadioButton.Checked && !this.isSpecialMode;
                this.TypeComboBox.Visible = this.modeLabel.Visible;
                if (this.IsQuickButton)
                {
                    this.ParameterComboBox.Visible = this.GetCheckedRadioIndex() > 1 && !this.isSpecialMode;
                }
                else
                {
                    this.ParameterComboBox.Visible = (this.GetCheckedRadioIndex() > 1 && this.Archiv == 0 && !this.isSpecialMode)
                        || (this.GetCheckedRadioIndex() > 0 && this.Archiv == 5 && !this.isSpecialMode);
                }
                this.valueLabel.Visible = this.ParameterComboBox.Visible;
                this.ObjectNameTextBox.Visible = this.isSpecialMode && this.GetCheckedRadioIndex() == 6 && this.IsQuickButton;
                this.textBoxLabel.Visible = this.ObjectNameTextBox.Visible;

                // The checks run in order and later assignments win. The last one makes "Vybrat
                // data" stand whenever the default mode is chosen outside special mode.
                if (this.unitLabel.Visible)
                {
                    if (!this.ObjectNameTextBox.Visible && this.isSpecialMode)
                    {
                        this.unitLabel.Text = StringLookup.bh(-2026107972);
                    }
                    if (this.defaultModeRadio.Checked && !this.isSpecialMode)
                    {
                        this.unitLabel.Text = "Vybrat data";
                    }
                    if (this.textBoxLabel.Visible)
                    {
                        this.unitLabel.Text = StringLookup.bh(-2026107954);
                    }
                    if (this.modeLabel.Visible)
                    {
                        this.unitLabel.Text = "Veličiny";
                    }
                    if (this.defaultModeRadio.Checked && !this.isSpecialMode)
                    {
                        this.unitLabel.Text = "Vybrat data";
                    }
                }

                // The count check guards the index when the resource has fewer than seven lines.
                // Selecting that radio sets its own preset text. Other type changes and the first
                // show set the general preset, while mode and parameter changes keep what was
                // typed.
                if (this.radioButtons.Count >= 7 && sender == this.radioButtons[6])
                {
                    this.ValueTextBox.Text = StringLookup.bh(-2026105117);
                }
                else if (this.ValueTextBox.Visible && sender != this.ReverseRadioButton && sender != this.defaultModeRadio && sender != this.ParameterComboBox)
                {
                    this.ValueTextBox.Text = StringLookup.bh(-2026107466);
                }
            }
        }
    }
}
