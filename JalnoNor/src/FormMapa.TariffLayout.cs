/*
 * Builds the form's editing layout at run time from an integer layout code, much like
 * designer-generated setup code. The code chooses the client size, decides how many tab pages,
 * grids and editor controls to allocate, creates them, then sets each control up and wires its
 * events to handler methods of the form. Code 67 produces two levels: two outer pages, each
 * holding an inner tab control with two map pages. Every other code produces one flat row of
 * pages, each with a grid and, for codes 90 and 95, a row of value controls above it. Layout is
 * suspended and grids enter initialization before configuration, and all of it is resumed at the
 * end, so arrays must be allocated and filled before any configuration step runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GarvoTo;

namespace JalnoNor
{
    public partial class Views
    {
        public partial class FormMapa : Form
        {
            /// <summary>
            /// The code e drives every branch: client size, array lengths, which per-page controls
            /// exist, tab captions and grid placement. Only codes 48, 67, 89, 90, 91, 95, 125 and
            /// 126 have cases in the two switches; with any other code both switches fall to
            /// default and change nothing.
            /// </summary>
            void BuildTariffLayout(int e)
            {
                // ClientSize is set first because the outer tab control and the bottom buttons are
                // sized and placed from it. For example, code 91 gives 1330 x 550, so tabControl1
                // becomes 1322 x 470 and the save button lands at x 1130, y 519.
                switch (e)
                {
                    case 48:
                    case 90: ClientSize = new Size(930, 550); break;
                    case 67: ClientSize = new Size(700, 600); break;
                    case 91: ClientSize = new Size(1330, 550); break;
                    case 95: ClientSize = new Size(550, 410); break;
                    case 89: ClientSize = new Size(470, 350); break;
                    case 125: ClientSize = new Size(470, 410); break;
                    case 126: ClientSize = new Size(500, 410); break;
                    default:
                        break;
                }

                #region Specialni pocty
                // Array lengths set here decide how many pages and controls the loops build.
                // TariffTabPages.Length is the outer page count in every branch. For code 67 the
                // inner loops run j up to MapTabPages.Length / 2 and index i * 2 + j, which covers
                // indices 0 to 3 exactly when there are two outer pages and four map pages.
                switch (e)
                {
                    case 48: TariffTabPages = new TabPage[1]; break;
                    // Code 67 sizes the per-page editor arrays to the outer page count (2) and the
                    // per-map arrays to the map page count (4). FirstComboBoxes, PeriodEndCombos,
                    // FirstLabels and SecondLabels belong to map pages; the rest belong to outer
                    // pages.
                    case 67:
                        tabControlTarif = new TabControl[2]; TariffTabPages = new TabPage[2]; MapTabPages = new TabPage[4];
                        FirstComboBoxes = new ComboBox[4]; PeriodEndCombos = new ComboBox[4];
                        CheckBoxes = new CheckBox[2]; StartDatePickers = new DateTimePicker[2]; DatePickers = new DateTimePicker[2];
                        CounterBoxes = new TextBox[2]; RangeMinBoxes = new TextBox[2]; RangeMaxBoxes = new TextBox[2]; FourthTextBoxes = new TextBox[2];
                        ThirdLabels = new Label[2]; FourthLabels = new Label[2]; FourthLabels = new Label[2]; FifthLabels = new Label[2]; SixthLabels = new Label[2]; SeventhLabels = new Label[2];
                        FirstLabels = new Label[4]; SecondLabels = new Label[4];
                        break;
                    case 89: TariffTabPages = new TabPage[5]; break;
                    // Code 90 allocates six slots per value-control array, but the creation loop
                    // fills only slots 1 to 4. Slots 0 and 5 stay null, so those pages get a grid
                    // only.
                    case 90:
                        TitleLabel = new Label();
                        SelectionComboBox = new ComboBox();
                        TariffTabPages = new TabPage[6];
                        ValueLabels = new Label[6]; ValueBoxes = new TextBox[6]; UnitLabels = new Label[6];
                        FirstRadioButtons = new RadioButton[6]; SecondRadioButtons = new RadioButton[6];
                        break;
                    // Code 91 gets the title label and selection combo box but allocates no
                    // value-control arrays here, so its two pages hold only grids.
                    case 91:
                        TitleLabel = new Label();
                        TariffTabPages = new TabPage[2];
                        SelectionComboBox = new ComboBox();
                        break;
                    // Code 95 allocates only labels and text boxes for its four pages. UnitLabels
                    // and the radio-button arrays are not allocated here, which is why the code
                    // that adds them checks the arrays themselves for null as well as their slots.
                    case 95: TariffTabPages = new TabPage[4]; ValueLabels = new Label[4]; ValueBoxes = new TextBox[4]; break;
                    case 126: TariffTabPages = new TabPage[2]; break;
                    case 125: TariffTabPages = new TabPage[6]; break;
                    default:
                        break;
                }
                #endregion

                // The four buttons and the outer tab control are created for every code because
                // the shared sections near the end configure them without any condition.
                ActionButton = new Button();
                ActionButtonTwo = new Button();
                ActionButtonFour = new Button();
                ActionButtonThree = new Button();
                tabControl1 = new TabControl();

                // Creation must finish before the suspend section and the configuration loops,
                // which use every slot they index.
                if (e == 67)
                {
                    // For code 67 there is one grid per map page, not per outer page, so the grid
                    // array takes MapTabPages.Length (4) slots. The EndInit loop at the end runs
                    // over dataGridViews.Length and so matches the BeginInit calls made per map
                    // page.
                    dataGridViews = new DataGridView[MapTabPages.Length];
                    // The first loop creates the controls owned by each outer page; the second
                    // loop creates those owned by each inner map page.
                    for (int i = 0; i < TariffTabPages.Length; i++)
                    {
                        TariffTabPages[i] = new TabPage();
                        tabControlTarif[i] = new TabControl();
                        CheckBoxes[i] = new CheckBox();
                        StartDatePickers[i] = new DateTimePicker();
                        DatePickers[i] = new DateTimePicker();
                        CounterBoxes[i] = new TextBox();
                        RangeMinBoxes[i] = new TextBox();
                        RangeMaxBoxes[i] = new TextBox();
                        FourthTextBoxes[i] = new TextBox();
                        ThirdLabels[i] = new Label();
                        FourthLabels[i] = new Label();
                        FifthLabels[i] = new Label();
                        SixthLabels[i] = new Label();
                        SeventhLabels[i] = new Label();
                    }
                    for (int i = 0; i < MapTabPages.Length; i++)
                    {
                        MapTabPages[i] = new TabPage();
                        dataGridViews[i] = new DataGridView();
                        FirstComboBoxes[i] = new ComboBox();
                        PeriodEndCombos[i] = new ComboBox();
                        FirstLabels[i] = new Label();
                        SecondLabels[i] = new Label();
                    }
                }
                else
                {
                    // In the flat layout each outer page owns exactly one grid, so the grid array
                    // length equals the page count.
                    dataGridViews = new DataGridView[TariffTabPages.Length];
                    for (int i = 0; i < TariffTabPages.Length; i++)
                    {
                        dataGridViews[i] = new DataGridView();
                        TariffTabPages[i] = new TabPage();
                        #region Specialni typy
                        // Worked case for code 90: of six pages, i = 0 and i = 5 are skipped, so
                        // value labels, boxes, unit labels and radio buttons exist on the second
                        // to fifth pages only.
                        if (e == 90 && i != 0 && i != 5)
                        {
                            ValueLabels[i] = new Label();
                            ValueBoxes[i] = new TextBox();
                            UnitLabels[i] = new Label();
                            FirstRadioButtons[i] = new RadioButton();
                            SecondRadioButtons[i] = new RadioButton();
                        }
                        // Code 95 creates a label and a text box on every one of its four pages.
                        if (e == 95)
                        {
                            ValueLabels[i] = new Label();
                            ValueBoxes[i] = new TextBox();
                        }
                        #endregion
                    }
                }

                #region SuspendLayout
                // Each container that will receive children has its layout suspended, and each
                // grid enters ISupportInitialize begin mode before any property is set, so adding
                // children and changing properties do not trigger repeated layout passes. Every
                // call here is paired with a ResumeLayout or EndInit at the end of the method.
                tabControl1.SuspendLayout();
                // For code 67 the inner tab controls and map pages are suspended too, and
                // BeginInit is indexed by map page because the grids live there.
                if (e == 67)
                {
                    for (int i = 0; i < tabControlTarif.Length; i++) tabControlTarif[i].SuspendLayout();
                    for (int i = 0; i < TariffTabPages.Length; i++) TariffTabPages[i].SuspendLayout();
                    for (int i = 0; i < MapTabPages.Length; i++)
                    {
                        MapTabPages[i].SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.dataGridViews[i])).BeginInit();
                    }
                }
                else
                {
                    for (int i = 0; i < TariffTabPages.Length; i++)
                    {
                        TariffTabPages[i].SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.dataGridViews[i])).BeginInit();
                    }
                }
                #endregion

                // The form itself is suspended after its children and resumed after them at the
                // end.
                this.SuspendLayout();

                // 
                // tabControl1 
                // 
                tabControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
                // Starting at y 41 leaves a strip above for the title label and selection box.
                // Being 80 shorter than the client area leaves room below for the button row at
                // ClientSize.Height - 31.
                tabControl1.Location = new Point(4, 41);
                tabControl1.Multiline = true;
                tabControl1.Name = "tabControl1";
                tabControl1.SelectedIndex = 0;
                // Worked size: code 89 gives 470 x 350, so the outer tab control is 462 x 270.
                // Anchoring on all four sides then keeps those margins when the form is resized.
                tabControl1.Size = new Size(ClientSize.Width - 8, ClientSize.Height - 80);
                // RefreshTabValues runs on any page change of the outer tab control. The inner tab
                // controls of code 67 use the same handler, so it is called for changes at both
                // levels.
                tabControl1.SelectedIndexChanged += new System.EventHandler(this.RefreshTabValues);

                #region  if (e == 67)
                // In the code 67 layout, each outer page holds a row of editor controls at y 14 to
                // 30 and, below it from y 61, an inner tab control with its two map pages.
                if (e == 67)
                {
                    for (int i = 0; i < TariffTabPages.Length; i++)
                    {
                        #region buttony Datagridview
                        tabControl1.Controls.Add(this.TariffTabPages[i]);

                        // 
                        // TariffTabPages[i]
                        // 
                        this.TariffTabPages[i].BackColor = System.Drawing.SystemColors.Control;
                        this.TariffTabPages[i].Controls.Add(this.tabControlTarif[i]);
                        this.TariffTabPages[i].Location = new Point(2, 22);
                        this.TariffTabPages[i].Name = "page" + (i + 1);
                        this.TariffTabPages[i].Padding = new Padding(3);
                        // Outer pages take the outer tab control's client size, which is why
                        // tabControl1.Size must be set before this loop.
                        this.TariffTabPages[i].Size = new Size(tabControl1.ClientSize.Width, tabControl1.ClientSize.Height);
                        this.TariffTabPages[i].TabIndex = 0;
                        this.TariffTabPages[i].Text = PARAM.resourceManager.GetString("Tarifs") + " " + (i + 1);
                        this.TariffTabPages[i].Controls.Add(this.tabControlTarif[i]);
                        this.TariffTabPages[i].Controls.Add(this.CheckBoxes[i]);
                        this.TariffTabPages[i].Controls.Add(this.StartDatePickers[i]);
                        this.TariffTabPages[i].Controls.Add(this.DatePickers[i]);
                        this.TariffTabPages[i].Controls.Add(this.RangeMinBoxes[i]);
                        this.TariffTabPages[i].Controls.Add(this.CounterBoxes[i]);
                        this.TariffTabPages[i].Controls.Add(this.RangeMaxBoxes[i]);
                        this.TariffTabPages[i].Controls.Add(this.FourthTextBoxes[i]);
                        this.TariffTabPages[i].Controls.Add(this.SeventhLabels[i]);
                        this.TariffTabPages[i].Controls.Add(this.SixthLabels[i]);
                        this.TariffTabPages[i].Controls.Add(this.FourthLabels[i]);
                        this.TariffTabPages[i].Controls.Add(this.FifthLabels[i]);
                        this.TariffTabPages[i].Controls.Add(this.ThirdLabels[i]);

                        // 
                        // tabControlTarif
                        //  
                        tabControlTarif[i].Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
                        // Map pages i * 2 and i * 2 + 1 go to inner tab control i: outer page 0
                        // holds map pages 0 and 1, and outer page 1 holds map pages 2 and 3.
                        for (int j = 0; j < MapTabPages.Length / 2; j++) tabControlTarif[i].Controls.Add(MapTabPages[i * 2 + j]);
                        this.tabControlTarif[i].Location = new Point(4, 61);
                        this.tabControlTarif[i].Multiline = true;
                        this.tabControlTarif[i].Name = @"tabControl1" + (i + 1);
                        this.tabControlTarif[i].SelectedIndex = 0;
                        // The inner tab control is sized from the outer page sized just above,
                        // less 8 in width and 62 in height, so that placed at y 61 it stays within
                        // the page.
                        this.tabControlTarif[i].Size = new Size(TariffTabPages[i].ClientSize.Width - 8, TariffTabPages[i].ClientSize.Height - 62);
                        this.tabControlTarif[i].SelectedIndexChanged += new EventHandler(this.RefreshTabValues);
                        #endregion

                        // 
                        // CheckBoxes[i]
                        // 
                        this.CheckBoxes[i].Location = new Point(20, 20);
                        this.CheckBoxes[i].Text = "Additional Charging";
                        this.CheckBoxes[i].AutoSize = true;
                        // Both outer pages' copies of each check box, picker and text box share
                        // one handler, so the sender is the only thing that tells which outer page
                        // raised the event.
                        this.CheckBoxes[i].CheckedChanged += new EventHandler(this.EnabledCheckChanged);

                        // 
                        // StartDatePickers[i]
                        // 
                        this.StartDatePickers[i].Location = new Point(140, 30);
                        // The start picker shows only a time, edited with an up-down spinner,
                        // while the picker below shows a short date. Both report changes to
                        // TimeValueChanged.
                        this.StartDatePickers[i].Format = DateTimePickerFormat.Time;
                        this.StartDatePickers[i].ShowUpDown = true;
                        this.StartDatePickers[i].Width = 70;
                        this.StartDatePickers[i].ValueChanged += new EventHandler(this.TimeValueChanged);
                        // 
                        // DatePickers[i]
                        // 
                        this.DatePickers[i].Location = new Point(220, 30);
                        this.DatePickers[i].Format = DateTimePickerFormat.Short;
                        this.DatePickers[i].Width = 80;
                        this.DatePickers[i].ValueChanged += new EventHandler(this.TimeValueChanged);

                        // 
                        // CounterBoxes[i]
                        // 
                        this.CounterBoxes[i].Location = new Point(320, 30);
                        this.CounterBoxes[i].Width = 30;
                        this.CounterBoxes[i].TextChanged += new EventHandler(this.CountTextChanged);
                        // 
                        // RangeMinBoxes[i]
                        // 
                        this.RangeMinBoxes[i].Location = new Point(360, 30);
                        this.RangeMinBoxes[i].Width = 30;
                        this.RangeMinBoxes[i].TextChanged += new EventHandler(this.LimitTextChanged);
                        // 
                        // RangeMaxBoxes[i]
                        // 
                        this.RangeMaxBoxes[i].Location = new Point(440, 30);
                        this.RangeMaxBoxes[i].Width = 30;
                        this.RangeMaxBoxes[i].TextChanged += new EventHandler(this.OffsetTextChanged);
                        // 
                        // FourthTextBoxes[i]
                        // 
                        this.FourthTextBoxes[i].Location = new Point(530, 30);
                        this.FourthTextBoxes[i].Width = 50;
                        this.FourthTextBoxes[i].TextChanged += new EventHandler(this.RateTextChanged);

                        // 
                        // ThirdLabels[i]
                        // 
                        this.ThirdLabels[i].Location = new Point(170, 14);
                        this.ThirdLabels[i].AutoSize = true;
                        this.ThirdLabels[i].Text = PARAM.resourceManager.GetString("TD");
                        // 
                        // FourthLabels[i]
                        // 
                        this.FourthLabels[i].Location = new Point(320, 14);
                        this.FourthLabels[i].AutoSize = true;
                        this.FourthLabels[i].Text = PARAM.resourceManager.GetString("Bdat");
                        // 
                        // FifthLabels[i]
                        // 
                        this.FifthLabels[i].Location = new Point(360, 14);
                        this.FifthLabels[i].AutoSize = true;
                        this.FifthLabels[i].Text = PARAM.resourceManager.GetString("PND");
                        // 
                        // SixthLabels[i]
                        // 
                        this.SixthLabels[i].Location = new Point(420, 14);
                        this.SixthLabels[i].AutoSize = true;
                        this.SixthLabels[i].Text = PARAM.resourceManager.GetString("PND Month");
                        // 
                        // SeventhLabels[i]
                        // 
                        this.SeventhLabels[i].Location = new Point(530, 14);
                        this.SeventhLabels[i].AutoSize = true;
                        this.SeventhLabels[i].Text = PARAM.resourceManager.GetString("M.Pr");

                        #region //--- prochazim jednotluvymi tarify -------------------------------------------------

                        // This loop configures the two map pages of outer page i. The flat index i
                        // * 2 + j is used for every per-map array, so i = 1, j = 0 addresses map
                        // page 2 together with its grid, combos and labels.
                        for (int j = 0; j < MapTabPages.Length / 2; j++)
                        {
                            // 
                            // MapTabPages[i * 2 + j]
                            // 
                            this.MapTabPages[i * 2 + j].BackColor = System.Drawing.SystemColors.Control;
                            this.MapTabPages[i * 2 + j].Controls.Add(this.dataGridViews[i * 2 + j]);
                            this.MapTabPages[i * 2 + j].Controls.Add(this.FirstComboBoxes[i * 2 + j]);
                            this.MapTabPages[i * 2 + j].Controls.Add(this.PeriodEndCombos[i * 2 + j]);
                            this.MapTabPages[i * 2 + j].Controls.Add(this.FirstLabels[i * 2 + j]);
                            this.MapTabPages[i * 2 + j].Controls.Add(this.SecondLabels[i * 2 + j]);
                            this.MapTabPages[i * 2 + j].Location = new System.Drawing.Point(2, 22);
                            this.MapTabPages[i * 2 + j].Name = @"page" + (i * 2 + j + 1);
                            this.MapTabPages[i * 2 + j].Padding = new Padding(3);
                            // Map pages are sized from the inner tab control's client area, which
                            // was set above.
                            this.MapTabPages[i * 2 + j].Size = new System.Drawing.Size(tabControlTarif[i].ClientSize.Width, tabControlTarif[i].ClientSize.Height);
                            this.MapTabPages[i * 2 + j].TabIndex = 0;
                            // Captions number j + 1, so the inner tabs of both outer pages are
                            // captioned with 1 and 2.
                            this.MapTabPages[i * 2 + j].Text = PARAM.resourceManager.GetString("tDen") + " " + (j + 1);
                            // 
                            // dataGridViews[i*2+j]
                            // 
                            this.dataGridViews[i * 2 + j].ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                            this.dataGridViews[i * 2 + j].Location = new Point(2, 40);
                            this.dataGridViews[i * 2 + j].Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
                            this.dataGridViews[i * 2 + j].Name = @"dataGridViews" + (i * 2 + j + 1);
                            // The grid starts at y 40, below the day and month combo row at y 9 to
                            // 13. It is 6 narrower and 42 shorter than the page client area, and
                            // anchoring on all sides keeps those margins.
                            this.dataGridViews[i * 2 + j].Size = new Size(MapTabPages[j].ClientSize.Width - 6, MapTabPages[j].ClientSize.Height - 42);
                            this.dataGridViews[i * 2 + j].TabIndex = 0;
                            // With AllowUserToAddRows off there is no blank new-row line, so rows
                            // can only be added from code.
                            this.dataGridViews[i * 2 + j].AllowUserToAddRows = false;
                            this.dataGridViews[i * 2 + j].AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                            this.dataGridViews[i * 2 + j].ScrollBars = ScrollBars.Both;
                            this.dataGridViews[i * 2 + j].CellValueChanged += new DataGridViewCellEventHandler(this.OnCellValueChanged);
                            this.dataGridViews[i * 2 + j].CellBeginEdit += new DataGridViewCellCancelEventHandler(this.OnCellBeginEdit);
                            // CellEndEdit is routed to OnCellContentClick, and RowEnter below to
                            // GridCellClick, in both layouts.
                            this.dataGridViews[i * 2 + j].CellEndEdit += new DataGridViewCellEventHandler(this.OnCellContentClick);
                            this.dataGridViews[i * 2 + j].KeyDown += new KeyEventHandler(this.GridKeyDown);
                            this.dataGridViews[i * 2 + j].DataError += new DataGridViewDataErrorEventHandler(this.GridDataError);
                            this.dataGridViews[i * 2 + j].RowEnter += new DataGridViewCellEventHandler(this.GridCellClick);

                            // 
                            // FirstComboBoxes
                            // 
                            this.FirstComboBoxes[i * 2 + j].Location = new System.Drawing.Point(200, 9);
                            this.FirstComboBoxes[i * 2 + j].Name = @"comboBoxDen";
                            this.FirstComboBoxes[i * 2 + j].Size = new Size(40, 13);
                            // DropDownList allows only listed items, and the items are the numbers
                            // 1 to 31, so selected index 0 means day 1 and index 30 means day 31.
                            this.FirstComboBoxes[i * 2 + j].DropDownStyle = ComboBoxStyle.DropDownList;
                            this.FirstComboBoxes[i * 2 + j].SelectedIndexChanged += new System.EventHandler(this.StartDayChanged);
                            for (int z = 0; z < 31; z++) this.FirstComboBoxes[i * 2 + j].Items.Add(z + 1);
                            // 
                            // PeriodEndCombos
                            // 
                            this.PeriodEndCombos[i * 2 + j].Location = new Point(380, 9);
                            this.PeriodEndCombos[i * 2 + j].Name = @"comboBoxMes";
                            this.PeriodEndCombos[i * 2 + j].Size = new Size(40, 13);
                            this.PeriodEndCombos[i * 2 + j].DropDownStyle = ComboBoxStyle.DropDownList;
                            this.PeriodEndCombos[i * 2 + j].SelectedIndexChanged += new System.EventHandler(this.StartMonthChanged);
                            // Months are listed the same way, 1 to 12, so the selected index is
                            // always the month minus one.
                            for (int z = 0; z < 12; z++) this.PeriodEndCombos[i * 2 + j].Items.Add(z + 1);
                            // 
                            // FirstLabels[i * 2 + j]
                            // 
                            this.FirstLabels[i * 2 + j].Location = new Point(120, 13);
                            this.FirstLabels[i * 2 + j].AutoSize = true;
                            this.FirstLabels[i * 2 + j].Text = PARAM.resourceManager.GetString("tDen");
                            // 
                            // SecondLabels[i * 2 + j]
                            // 
                            this.SecondLabels[i * 2 + j].Location = new Point(290, 13);
                            this.SecondLabels[i * 2 + j].AutoSize = true;
                            this.SecondLabels[i * 2 + j].Text = PARAM.resourceManager.GetString("tMesic");
                        }
                        #endregion
                    }
                }
                #endregion

                else
                {
                    // The flat branch first adds all pages to the outer tab control, then
                    // configures them in a second loop, sizing each from tabControl1's client
                    // area.
                    for (int i = 0; i < TariffTabPages.Length; i++) tabControl1.Controls.Add(this.TariffTabPages[i]);

                    for (int i = 0; i < TariffTabPages.Length; i++)
                    {
                        // 
                        // TariffTabPages[i]
                        // 
                        this.TariffTabPages[i].BackColor = System.Drawing.SystemColors.Control;
                        this.TariffTabPages[i].Controls.Add(this.dataGridViews[i]);
                        // Only codes 90 and 95 have value controls. Null slots (pages 0 and 5 for
                        // code 90) and unallocated arrays (unit labels and radio buttons for code
                        // 95) are skipped rather than added.
                        if (e == 90 || e == 95)
                        {
                            if (ValueLabels[i] != null) this.TariffTabPages[i].Controls.Add(this.ValueLabels[i]);
                            if (ValueBoxes[i] != null) this.TariffTabPages[i].Controls.Add(this.ValueBoxes[i]);
                            if (UnitLabels != null && UnitLabels[i] != null) this.TariffTabPages[i].Controls.Add(this.UnitLabels[i]);
                            if (FirstRadioButtons != null && FirstRadioButtons[i] != null) this.TariffTabPages[i].Controls.Add(this.FirstRadioButtons[i]);
                            if (SecondRadioButtons != null && SecondRadioButtons[i] != null) this.TariffTabPages[i].Controls.Add(this.SecondRadioButtons[i]);
                        }
                        this.TariffTabPages[i].Location = new Point(2, 22);
                        this.TariffTabPages[i].Name = "page" + (i + 1);
                        this.TariffTabPages[i].Padding = new Padding(3);
                        this.TariffTabPages[i].Size = new Size(tabControl1.ClientSize.Width, tabControl1.ClientSize.Height);
                        this.TariffTabPages[i].TabIndex = 0;
                        // Codes 89 and 95 caption their pages with a resource string plus a page
                        // number from 1. Codes 90, 91 and 126 take captions from PARAM.KONST name
                        // arrays indexed by page, so those arrays need at least 6, 2 and 2
                        // entries.
                        if (e == 89) TariffTabPages[i].Text = PARAM.resourceManager.GetString(StringLookup.bh(-2026107850)) + " " + (i + 1);
                        if (e == 95) TariffTabPages[i].Text = PARAM.resourceManager.GetString(StringLookup.bh(-2026107872)) + " " + (i + 1);
                        if (e == 90) TariffTabPages[i].Text = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleMapyModbus[i]);
                        if (e == 91) TariffTabPages[i].Text = PARAM.resourceManager.GetString(PARAM.KONST.TxtPolePristrojModbus[i]);
                        if (e == 126) TariffTabPages[i].Text = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleMapySMSTXT[i]);
                        if (e == 125)
                        {
                            // Code 125 numbers its first five pages 1 to 5. The sixth page gets a
                            // different caption built from a resource string and a fixed suffix.
                            if (i < 5) TariffTabPages[i].Text = PARAM.resourceManager.GetString(StringLookup.bh(-2026107850)) + " " + (i + 1);
                            else TariffTabPages[i].Text = PARAM.resourceManager.GetString(StringLookup.bh(-2026107885)) + StringLookup.bh(-2026107902);
                        }
                        // Code 48 has a single page, and it is the only flat-layout code that
                        // hooks RowEnter to GridCellClick, as code 67 does for each map grid.
                        if (e == 48)
                        {
                            TariffTabPages[i].Text = PARAM.resourceManager.GetString(StringLookup.bh(-2026107891));
                            dataGridViews[i].RowEnter += new DataGridViewCellEventHandler(this.GridCellClick);
                        }

                        // 
                        // dataGridViews[i]
                        // 
                        this.dataGridViews[i].ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                        // For codes 90, 91 and 95 the grid keeps the y 40 position with anchoring,
                        // leaving the space above free for the value row at y 14 to 17. Other
                        // codes dock the grid to fill the page, and docking overrides the location
                        // and size set here.
                        if (e == 90 || e == 91 || e == 95 || e == 67)
                        {
                            this.dataGridViews[i].Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
                            this.dataGridViews[i].Location = new Point(2, 40);
                        }
                        else
                        {
                            this.dataGridViews[i].Dock = DockStyle.Fill;
                            this.dataGridViews[i].Location = new Point(2, 3);
                        }
                        this.dataGridViews[i].Name = @"dataGridViews" + i;
                        // Height is page height less 41, matching a grid placed at y 40 with a
                        // small margin below.
                        this.dataGridViews[i].Size = new Size(TariffTabPages[i].ClientSize.Width - 6, TariffTabPages[i].ClientSize.Height - 41);
                        this.dataGridViews[i].TabIndex = 0;
                        this.dataGridViews[i].AllowUserToAddRows = false;
                        this.dataGridViews[i].AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                        this.dataGridViews[i].ScrollBars = ScrollBars.Both;
                        this.dataGridViews[i].CellValueChanged += new DataGridViewCellEventHandler(this.OnCellValueChanged);
                        this.dataGridViews[i].CellBeginEdit += new DataGridViewCellCancelEventHandler(this.OnCellBeginEdit);
                        this.dataGridViews[i].CellEndEdit += new DataGridViewCellEventHandler(this.OnCellContentClick);
                        this.dataGridViews[i].KeyDown += new KeyEventHandler(this.GridKeyDown);
                        this.dataGridViews[i].DataError += new DataGridViewDataErrorEventHandler(this.GridDataError);

                        if (e == 90 || e == 95)
                        {
                            // 
                            // ValueLabels[i]
                            // 
                            if (ValueLabels[i] != null)
                            {
                                // The label sits at x 16, left of the box. For code 90 the box is
                                // at x 130 and 35 wide, followed by the unit label at x 200; for
                                // code 95 it is at x 93 and 140 wide.
                                this.ValueLabels[i].AutoSize = true;
                                this.ValueLabels[i].Location = new Point(16, 17);
                                this.ValueLabels[i].Name = StringLookup.bh(-2026107779);
                                if (e == 90) this.ValueLabels[i].Text = PARAM.resourceManager.GetString(StringLookup.bh(-2026107794));
                                if (e == 95) this.ValueLabels[i].Text = PARAM.resourceManager.GetString(StringLookup.bh(-2026107838));
                            }
                            // 
                            // ValueBoxes[i]
                            // 
                            if (ValueBoxes[i] != null)
                            {
                                if (e == 90)
                                {
                                    this.ValueBoxes[i].Location = new Point(130, 14);
                                    this.ValueBoxes[i].Size = new Size(35, 20);
                                    // The default text is set before TextChanged is subscribed
                                    // below, so it does not run SaveTextBoxValue; only later edits
                                    // do.
                                    this.ValueBoxes[i].Text = StringLookup.bh(-2026107466);
                                }
                                else
                                {
                                    this.ValueBoxes[i].Location = new Point(93, 14);
                                    this.ValueBoxes[i].Size = new Size(140, 20);
                                    this.ValueBoxes[i].Text = StringLookup.bh(-2026107458);
                                }
                                this.ValueBoxes[i].Name = StringLookup.bh(-2026107481);
                                this.ValueBoxes[i].TabIndex = 4;
                                this.ValueBoxes[i].TextChanged += new EventHandler(this.SaveTextBoxValue);
                            }
                            // 
                            // UnitLabels[i]
                            // 
                            if (UnitLabels != null && UnitLabels[i] != null)
                            {
                                this.UnitLabels[i].AutoSize = true;
                                this.UnitLabels[i].Location = new Point(200, 16);
                                this.UnitLabels[i].Name = StringLookup.bh(-2026107779);
                                this.UnitLabels[i].Text = PARAM.resourceManager.GetString(StringLookup.bh(-2026107498));
                            }
                            // 
                            // FirstRadioButtons[i]
                            // 
                            if (FirstRadioButtons != null && FirstRadioButtons[i] != null)
                            {
                                this.FirstRadioButtons[i].AutoSize = true;
                                this.FirstRadioButtons[i].Location = new Point(340, 14);
                                this.FirstRadioButtons[i].Text = PARAM.resourceManager.GetString("tAH0");
                                this.FirstRadioButtons[i].TabIndex = 5;
                                // The first radio button starts checked and gets its handler only
                                // afterwards, so the initial check does not call SaveRadioValue.
                                // The second button has no handler; both sit in the same page
                                // container and so exclude each other, and choosing the second
                                // unchecks the first, which raises the first one's CheckedChanged.
                                this.FirstRadioButtons[i].Checked = true;
                                this.FirstRadioButtons[i].CheckedChanged += new EventHandler(this.SaveRadioValue);
                            }
                            // 
                            // SecondRadioButtons[i]
                            // 
                            if (SecondRadioButtons != null && SecondRadioButtons[i] != null)
                            {
                                this.SecondRadioButtons[i].AutoSize = true;
                                this.SecondRadioButtons[i].Location = new Point(440, 14);
                                this.SecondRadioButtons[i].Text = PARAM.resourceManager.GetString("tAH1");
                                this.SecondRadioButtons[i].TabIndex = 6;
                            }
                        }
                    }
                }

                // 
                // TitleLabel
                // 
                if (TitleLabel != null)
                {
                    TitleLabel.AutoSize = true;
                    TitleLabel.Location = new Point(22, 14);
                    TitleLabel.Name = StringLookup.bh(-2026107419);
                    TitleLabel.Text = PARAM.resourceManager.GetString(StringLookup.bh(-2026107434));
                }

                // 
                // SelectionComboBox
                // 
                if (SelectionComboBox != null)
                {
                    SelectionComboBox.AutoSize = true;
                    SelectionComboBox.Location = new Point(86, 10);
                    SelectionComboBox.Name = StringLookup.bh(-2026107450);
                    SelectionComboBox.Size = new Size(100, 13);
                    SelectionComboBox.TabIndex = 1;
                    SelectionComboBox.Text = StringLookup.bh(-2026107600);
                    SelectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    SelectionComboBox.SelectedIndexChanged += new EventHandler(this.DeviceTypeChanged);
                    // Code 91 lists two fixed entries. Other codes list one entry per
                    // PARAM.KONST.TxtPoleModbusVarianta item, translated through the resource
                    // manager. Adding items does not change the selection, so DeviceTypeChanged is
                    // not raised here.
                    if (e == 91)
                    {
                        SelectionComboBox.Items.Add(StringLookup.bh(-2026107585));
                        SelectionComboBox.Items.Add(PARAM.resourceManager.GetString(StringLookup.bh(-2026107607)));
                    }
                    else
                    {
                        for (int i = 0; i < PARAM.KONST.TxtPoleModbusVarianta.Length; i++)
                            SelectionComboBox.Items.Add(PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusVarianta[i]));
                    }
                }

                // 
                // Button j1
                // 
                ActionButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
                // The buttons share one row at ClientSize.Height - 31, each 75 wide, with left
                // edges at Width - 430, - 350, - 200 and - 120. For code 95 (550 wide) that is x
                // 120, 200, 350 and 430, and bottom-right anchoring keeps these offsets as the
                // form is resized.
                ActionButton.Location = new System.Drawing.Point(ClientSize.Width - 200, ClientSize.Height - 31);
                ActionButton.Name = "j1";
                ActionButton.Size = new Size(75, 23);
                ActionButton.TabIndex = 3;
                ActionButton.Text = PARAM.resourceManager.GetString("tUlozit");
                ActionButton.UseVisualStyleBackColor = true;
                // The save button has no DialogResult of its own; its effect comes entirely from
                // SaveAndClose.
                ActionButton.Click += new EventHandler(this.SaveAndClose);
                this.Controls.Add(this.ActionButton);

                // 
                // Button j2
                // 
                ActionButtonTwo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
                // This button has DialogResult Cancel and no Click handler; when the form is shown
                // modally, clicking it closes the form with that result.
                ActionButtonTwo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                ActionButtonTwo.Location = new Point(ClientSize.Width - 120, ClientSize.Height - 31);
                ActionButtonTwo.Name = "j2";
                ActionButtonTwo.Size = new Size(75, 23);
                ActionButtonTwo.TabIndex = 4;
                ActionButtonTwo.Text = PARAM.resourceManager.GetString("tZrusit");
                ActionButtonTwo.UseVisualStyleBackColor = true;
                this.Controls.Add(this.ActionButtonTwo);

                // 
                // Button jx
                // 
                ActionButtonFour.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
                // DialogResult None keeps the form open when this button or the next is clicked;
                // they only run ImportMapXml and ExportMapData.
                ActionButtonFour.DialogResult = System.Windows.Forms.DialogResult.None;
                ActionButtonFour.Location = new Point(ClientSize.Width - 350, ClientSize.Height - 31);
                ActionButtonFour.Name = "jx";
                ActionButtonFour.Size = new Size(75, 23);
                ActionButtonFour.TabIndex = 5;
                ActionButtonFour.Text = PARAM.resourceManager.GetString("tSoucty");
                ActionButtonFour.UseVisualStyleBackColor = true;
                ActionButtonFour.Click += new EventHandler(this.ImportMapXml);
                this.Controls.Add(this.ActionButtonFour);

                // 
                // Button jx
                // 
                ActionButtonThree.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
                ActionButtonThree.DialogResult = System.Windows.Forms.DialogResult.None;
                ActionButtonThree.Location = new Point(ClientSize.Width - 430, ClientSize.Height - 31);
                ActionButtonThree.Name = "jx";
                ActionButtonThree.Size = new Size(75, 23);
                ActionButtonThree.TabIndex = 6;
                ActionButtonThree.Text = PARAM.resourceManager.GetString("Text 0123");
                ActionButtonThree.UseVisualStyleBackColor = true;
                ActionButtonThree.Click += new EventHandler(this.ExportMapData);
                this.Controls.Add(this.ActionButtonThree);

                // 
                // Form1
                // 
                MinimumSize = new Size(450, 350);
                // The fixed coordinates above assume a 6 x 13 font unit; with Font scaling they
                // are scaled in proportion when the form's font differs.
                AutoScaleDimensions = new SizeF(6F, 13F);
                AutoScaleMode = AutoScaleMode.Font;
                // The title label and selection box go directly on the form, in the strip above
                // the outer tab control's y 41.
                this.Controls.Add(TitleLabel);
                this.Controls.Add(SelectionComboBox);
                this.Controls.Add(tabControl1);
                Name = "Form1";
                Text = "Form1";

                #region ResumeLayout
                // Layout is resumed from the outer tab control through the inner tab controls and
                // map pages (code 67 only) to the outer pages, then EndInit runs on every grid.
                // ResumeLayout(false) defers the actual layout to the single PerformLayout on the
                // form at the end.
                tabControl1.ResumeLayout(false);
                if (e == 67) for (int i = 0; i < tabControlTarif.Length; i++) tabControlTarif[i].ResumeLayout(false);

                if (e == 67) for (int i = 0; i < MapTabPages.Length; i++) MapTabPages[i].ResumeLayout(false);
                for (int i = 0; i < TariffTabPages.Length; i++) TariffTabPages[i].ResumeLayout(false);
                for (int i = 0; i < dataGridViews.Length; i++) ((System.ComponentModel.ISupportInitialize)(this.dataGridViews[i])).EndInit();
                #endregion
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
    }
}
