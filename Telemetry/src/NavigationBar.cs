/*
 * Wizard navigation bar, docked to the bottom, that moves its host form between named step
 * controls inside "splitContainer2". The current step is held in WizardStep. OnClickBackButton and
 * OnClickNextButton each switch on it and ask Utility.ShowHideUserControl to show the neighbouring
 * step's control by name. Back navigates directly, but Next only raises ClickNextButton, so a
 * hosting page must subscribe and call OnClickNextButton for the step to change. The two save
 * buttons ask for confirmation first, then raise SaveToDevice or SaveToFile for the host to
 * handle. Button captions are replaced with Resources texts when the control loads.
 */
namespace Telemetry
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    using GarvoTo;
    using GarvoTo.Properties;

    using BSE.Windows.Forms;

    using Core.Common;

    using Point = System.Drawing.Point;
    using Size = System.Drawing.Size;
    using Utility = Telemetry.Classes.Utility;

    public class NavigationBar : UserControl
    {
        #region Fields

        /// <summary>
        /// Five columns at 15, 27.5, 27.5, 15 and 15 percent, 100 in total. Row 1 holds Back, Save
        /// to device and Save to file, and both Next and End are placed in column 3.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Glass.GlassButton navigationBarBackButton;
        private Glass.GlassButton navigationBarSaveButton;
        private Glass.GlassButton navigationBarSaveToFileButton;
        private Glass.GlassButton navigationBarNextButton;
        /// <summary>
        /// Starts hidden (Visible = false in InitializeComponent). EndButtonVisibility is the only
        /// member shown here that can reveal it. When clicked, it returns the wizard to its first
        /// step.
        /// </summary>
        private Glass.GlassButton navigationBarEndButton;
        private string _tabPageName;
        #endregion

        #region Designer file
        /// <summary>
        /// Current wizard step. Both navigation switches read it to choose which named control to
        /// show.
        /// </summary>
        private WizardStepName wizardStepName;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only when Dispose is called explicitly (disposing
            // true), not on the finalizer path.
            if (disposing && (components != null))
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.navigationBarNextButton = new Glass.GlassButton();
            this.navigationBarBackButton = new Glass.GlassButton();
            this.navigationBarSaveToFileButton = new Glass.GlassButton();
            this.navigationBarEndButton = new Glass.GlassButton();
            this.navigationBarSaveButton = new Glass.GlassButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.Controls.Add(this.navigationBarNextButton, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.navigationBarBackButton, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.navigationBarEndButton, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.navigationBarSaveButton, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.navigationBarSaveToFileButton, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(673, 52);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // navigationBarNextButton
            // 
            this.navigationBarNextButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.navigationBarNextButton.AutoSize = true;
            this.navigationBarNextButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.navigationBarNextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationBarNextButton.ForeColor = System.Drawing.Color.Black;
            this.navigationBarNextButton.Location = new System.Drawing.Point(475, 3);
            this.navigationBarNextButton.MinimumSize = new System.Drawing.Size(0, 35);
            this.navigationBarNextButton.Name = "navigationBarNextButton";
            this.navigationBarNextButton.Size = new System.Drawing.Size(92, 46);
            this.navigationBarNextButton.TabIndex = 9;
            this.navigationBarNextButton.Text = "Next >>";
            this.navigationBarNextButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.navigationBarNextButton.Click += new System.EventHandler(this.navigationBarNextButton_Click);
            // 
            // navigationBarBackButton
            // 
            this.navigationBarBackButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationBarBackButton.AutoSize = true;
            this.navigationBarBackButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.navigationBarBackButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationBarBackButton.ForeColor = System.Drawing.Color.Black;
            this.navigationBarBackButton.Location = new System.Drawing.Point(4, 3);
            this.navigationBarBackButton.MinimumSize = new System.Drawing.Size(0, 35);
            this.navigationBarBackButton.Name = "navigationBarBackButton";
            this.navigationBarBackButton.Size = new System.Drawing.Size(92, 46);
            this.navigationBarBackButton.TabIndex = 11;
            this.navigationBarBackButton.Text = "<< Back";
            this.navigationBarBackButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.navigationBarBackButton.Click += new System.EventHandler(this.navigationBarBackButton_Click);
            // 
            // navigationBarSaveToFileButton
            // 
            this.navigationBarSaveToFileButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.navigationBarSaveToFileButton.AutoSize = true;
            this.navigationBarSaveToFileButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.navigationBarSaveToFileButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationBarSaveToFileButton.ForeColor = System.Drawing.Color.Black;
            this.navigationBarSaveToFileButton.Location = new System.Drawing.Point(329, 3);
            this.navigationBarSaveToFileButton.MinimumSize = new System.Drawing.Size(0, 35);
            this.navigationBarSaveToFileButton.Name = "navigationBarSaveToFileButton";
            this.navigationBarSaveToFileButton.Size = new System.Drawing.Size(97, 46);
            this.navigationBarSaveToFileButton.TabIndex = 8;
            this.navigationBarSaveToFileButton.Text = "Save to file";
            this.navigationBarSaveToFileButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.navigationBarSaveToFileButton.Click += new System.EventHandler(this.navigationBarSaveToFileButton_Click);
            // 
            // navigationBarEndButton
            // 
            this.navigationBarEndButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationBarEndButton.AutoSize = true;
            this.navigationBarEndButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.navigationBarEndButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationBarEndButton.ForeColor = System.Drawing.Color.Black;
            this.navigationBarEndButton.Location = new System.Drawing.Point(574, 3);
            this.navigationBarEndButton.MinimumSize = new System.Drawing.Size(0, 35);
            this.navigationBarEndButton.Name = "navigationBarEndButton";
            this.navigationBarEndButton.Size = new System.Drawing.Size(95, 46);
            this.navigationBarEndButton.TabIndex = 12;
            this.navigationBarEndButton.Text = "End";
            this.navigationBarEndButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.navigationBarEndButton.Visible = false;
            this.navigationBarEndButton.Click += new System.EventHandler(this.navigationBarEndButton_Click);
            // 
            // navigationBarSaveButton
            // 
            this.navigationBarSaveButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.navigationBarSaveButton.AutoSize = true;
            this.navigationBarSaveButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.navigationBarSaveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationBarSaveButton.ForeColor = System.Drawing.Color.Black;
            this.navigationBarSaveButton.Location = new System.Drawing.Point(131, 3);
            this.navigationBarSaveButton.MinimumSize = new System.Drawing.Size(0, 35);
            this.navigationBarSaveButton.Name = "navigationBarSaveButton";
            this.navigationBarSaveButton.Size = new System.Drawing.Size(122, 46);
            this.navigationBarSaveButton.TabIndex = 10;
            this.navigationBarSaveButton.Text = "Save to device";
            this.navigationBarSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.navigationBarSaveButton.Click += new System.EventHandler(this.navigationBarSaveButton_Click);
            // 
            // NavigationBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NavigationBar";
            this.Size = new System.Drawing.Size(673, 52);
            this.Load += new System.EventHandler(this.NavigationBar_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Конструктор.
        /// </summary>
        public NavigationBar()
        {
            this.InitializeComponent();
            // Double buffering, with all painting done in WM_PAINT, lets the glass buttons redraw
            // without the flicker of a separate background erase.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Hidden from designer serialization, so the step is never written into a host's
        /// InitializeComponent. It must be assigned in code before Back or Next is used.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WizardStepName WizardStep
        {
            get
            {
                return this.wizardStepName;
            }

            set
            {
                this.wizardStepName = value;
            }
        }
   
        /// <summary>
        /// Видимость кнопки Назад
        /// </summary>
        public bool BackButtonVisibility
        {
            // WinForms Visible reflects the actual display state. It reads false while the bar or
            // any parent is hidden, even after it was set to true.
            get
            {
                return this.navigationBarBackButton.Visible;
            }

            set
            {
                this.navigationBarBackButton.Visible = value;
            }
        }

        /// <summary>
        /// Видимость кнопки Далее
        /// </summary>
        public bool NextButtonVisibility
        {
            get
            {
                return this.navigationBarNextButton.Visible;
            }

            set
            {
                this.navigationBarNextButton.Visible = value;
            }
        }

        /// <summary>
        /// Видимость кнопки Сохранить записать прибор
        /// </summary>
        public bool SaveButtonVisibility
        {
            get
            {
                return this.navigationBarSaveButton.Visible;
            }

            set
            {
                this.navigationBarSaveButton.Visible = value;
            }
        }

        public bool SaveToFileButtonVisibility
        {
            get
            {
                return this.navigationBarSaveToFileButton.Visible;
            }

            set
            {
                this.navigationBarSaveToFileButton.Visible = value;
            }
        }

        /// <summary>
        /// Setting this to true is the only way shown to reveal End, which is hidden by the
        /// designer code.
        /// </summary>
        public bool EndButtonVisibility
        {
            get
            {
                return this.navigationBarEndButton.Visible;
            }

            set
            {
                this.navigationBarEndButton.Visible = value;
            }
        }

        #region Events

        /// <summary>
        /// Событие для кнопки "Сохранить в прибор"
        /// </summary>
        public event EventHandler SaveToDevice;

        /// <summary>
        /// Событие для кнопки "Сохранить в файл".
        /// </summary>
        public event EventHandler SaveToFile;

        public event EventHandler ClickBackButton;

        /// <summary>
        /// Raised by the Next button instead of navigating. A subscriber must call
        /// OnClickNextButton, as SetPointUserControl does, or the step does not change. The sender
        /// is this bar and the EventArgs is null.
        /// </summary>
        public event EventHandler ClickNextButton;

        #endregion

        private void NavigationBar_Load(object sender, EventArgs e)
        {
            // Docking and border are forced at load time, overriding whatever the host designer
            // set. The designer's English captions are then replaced with Resources texts.
            this.Dock = DockStyle.Bottom;
            BorderStyle = BorderStyle.None;
            ChangeResourcesNavigationBar();
        }

        public void TabPageStepHandler(string tabPage)
        {
            this._tabPageName = tabPage;
        }

        /// <summary>
        /// Обработчик события наножатия кнопки Назад
        /// </summary>
        /// <param name="sender">объект отправитель</param>
        /// <param name="e">аргументы события</param>
        private void navigationBarBackButton_Click(object sender, EventArgs e)
        {
            this.OnClickBackButton();
        }


       
        /// <summary>
        /// Maps the current step to the previous step's control and shows it inside
        /// splitContainer2. StartSimpleSetting and any step not listed leave the form unchanged.
        /// Example: with WizardStep = Compressibility, systemParameter1 is shown.
        /// </summary>
        public void OnClickBackButton()
        {
            Form f = FindForm();
            switch (WizardStep)
            {
                case WizardStepName.StartSimpleSetting:
                    break;
                case WizardStepName.PCConfiguration:
                    Utility.ShowHideUserControl(f, "startSimpleSetting1", "splitContainer2", "");
                    break;
                case WizardStepName.ReadFromDeviceOrFile:
                    Utility.ShowHideUserControl(f, "pcConfiguration1", "splitContainer2", "");
                    break;
                case WizardStepName.DeviceDateTime:
                    Utility.ShowHideUserControl(f, "parametersFromDeviceOrFile1", "splitContainer2", "");
                    break;
                case WizardStepName.SystemParameter:
                    Utility.ShowHideUserControl(f, "deviceDateTime1", "splitContainer2", "");
                    break;
                case WizardStepName.Compressibility:
                    Utility.ShowHideUserControl(f, "systemParameter1", "splitContainer2", "");
                    break;
                case WizardStepName.DeviceCommunication:
                    Utility.ShowHideUserControl(f, "compressibility1", "splitContainer2", "");
                    break;
                case WizardStepName.GasMeterParameters:
                    Utility.ShowHideUserControl(f, "deviceCommunicationUserControl1", "splitContainer2", "");
                    break;
                case WizardStepName.WizardSaveParameter:
                    Utility.ShowHideUserControl(f, "gasMeterParameters1", "splitContainer2", "");
                    // Going back from the save-parameters step clears the global flag that records
                    // a click on the save-parameters button.
                    GlobalVariables.WasSaveParametersButtonClickedValue = false;
                    break;
                case WizardStepName.WizardSaveVolumes:
                    Utility.ShowHideUserControl(f, "wizardSaveParameter1", "splitContainer2", "");
                    break;
                case WizardStepName.ResetOfArchives:
                    Utility.ShowHideUserControl(f, "wizardSaveVolumes1", "splitContainer2", "");
                    break;
                case WizardStepName.Diagnostic:
                    Utility.ShowHideUserControl(f, "resetOfArchives1", "splitContainer2", "");
                    break;
                // CallToDispatching has a Back case but no case in OnClickNextButton. From here,
                // Back returns to diagnostic1.
                case WizardStepName.CallToDispatching:
                    Utility.ShowHideUserControl(f, "diagnostic1", "splitContainer2", "");
                    break;
            }
        }

        /// <summary>
        /// Обработчик события наножатия кнопки Далее
        /// </summary>
        /// <param name="sender">объект отправитель</param>
        /// <param name="e">аргументы события</param>
        private void navigationBarNextButton_Click(object sender, EventArgs e)
        {
            // Unlike Back, Next does not navigate here. With no subscriber, the click does
            // nothing.
            if (this.ClickNextButton != null)
                this.ClickNextButton(this, null);
        }

        /// <summary>
        /// Forward counterpart of OnClickBackButton: shows the next step's control in
        /// splitContainer2. Diagnostic and any step not listed, including CallToDispatching, change
        /// nothing. Example: WizardStep = DeviceCommunication shows gasMeterParameters1.
        /// </summary>
        public void OnClickNextButton()
        {
            Form f = FindForm();

            switch (WizardStep)
            {
                case WizardStepName.StartSimpleSetting:
                    Utility.ShowHideUserControl(f, "pcConfiguration1", "splitContainer2", "");
                    break;
                case WizardStepName.PCConfiguration:
                    Utility.ShowHideUserControl(f, "parametersFromDeviceOrFile1", "splitContainer2", "");
                    break;
                case WizardStepName.ReadFromDeviceOrFile:
                    Utility.ShowHideUserControl(f, "deviceDateTime1", "splitContainer2", "");
                    break;
                case WizardStepName.DeviceDateTime:
                    Utility.ShowHideUserControl(f, "systemParameter1", "splitContainer2", "");
                    break;
                case WizardStepName.SystemParameter:
                    Utility.ShowHideUserControl(f, "compressibility1", "splitContainer2", "");
                    break;
                case WizardStepName.Compressibility:
                    Utility.ShowHideUserControl(f, "deviceCommunicationUserControl1", "splitContainer2", "");
                    break;
                case WizardStepName.DeviceCommunication:
                    Utility.ShowHideUserControl(f, "gasMeterParameters1", "splitContainer2", "");
                    break;
                case WizardStepName.GasMeterParameters:
                    Utility.ShowHideUserControl(f, "wizardSaveParameter1", "splitContainer2", "");
                    break;
                case WizardStepName.WizardSaveParameter:
                    Utility.ShowHideUserControl(f, "wizardSaveVolumes1", "splitContainer2", "");
                    break;
                case WizardStepName.WizardSaveVolumes:
                    Utility.ShowHideUserControl(f, "resetOfArchives1", "splitContainer2", "");
                    break;
                case WizardStepName.ResetOfArchives:
                    Utility.ShowHideUserControl(f, "diagnostic1", "splitContainer2", "");
                    // Only the move into diagnostics also notifies the main form through
                    // OnDiagnostic. The explicit cast requires the host form to be a MainForm. The
                    // null check covers a bar that is not placed on any form.
                    MainForm mf = (MainForm)FindForm();

                    if (mf != null)
                        mf.OnDiagnostic();
                    break;

                case WizardStepName.Diagnostic:
                    break;
            }
        }


        /// <summary>
        /// Обработчик события наножатия кнопки Сохранить все параметры в прибор
        /// </summary>
        /// <param name="sender">объект отправитель</param>
        /// <param name="e">аргументы события</param>
        private void navigationBarSaveButton_Click(object sender, EventArgs e)
        {
            // Confirmation dialog owned by the parent form. Only a Yes answer raises SaveToDevice;
            // any other result skips the save.
            DialogResult result = MessageForm.Show(Resources.DoYouReallyWantToSaveParametersToDevice, enumMessageIcon.Question, enumMessageButton.YesNo, this.ParentForm);

            if (result == DialogResult.Yes)
            {
                this.OnSaveToDevice();
            }
        }

        /// <summary>
        /// Сохранить параметры в прибор
        /// </summary>
        protected virtual void OnSaveToDevice()
        {
            // Handlers receive this bar as sender and null EventArgs. With no subscriber, nothing
            // is saved.
            if (this.SaveToDevice != null)
                this.SaveToDevice(this, null);
        }

        /// <summary>
        /// Обработчик события наножатия кнопки Сохранить все параметры в файл
        /// </summary>
        /// <param name="sender">объект отправитель</param>
        /// <param name="e">аргументы события</param>
        private void navigationBarSaveToFileButton_Click(object sender, EventArgs e)
        {
            // Same Yes/No confirmation as the device save, using the file-save prompt instead.
            DialogResult result = MessageForm.Show(Resources.DoYouReallyWantToSaveParametersToFile, enumMessageIcon.Question, enumMessageButton.YesNo, this.ParentForm);

            if (result == DialogResult.Yes)
            {
                this.OnSaveToFile();
            }
        }

        /// <summary>
        /// Сохранить параметры в файл
        /// </summary>
        protected virtual void OnSaveToFile()
        {
            if (this.SaveToFile != null)
                this.SaveToFile(this, null);
        }

        private void navigationBarEndButton_Click(object sender, EventArgs e)
        {
            // The completion message is shown first. Then the wizard shows startSimpleSetting1
            // inside splitContainer2, and the main form is asked to show its simple-settings
            // control.
            MessageForm.Show(Resources.YouHaveSuccessfullyCompletedSteps,
          enumMessageIcon.Information, enumMessageButton.OK, this.ParentForm);
            MainForm mf = (MainForm)FindForm();

            Utility.ShowHideUserControl(mf, "startSimpleSetting1", "splitContainer2", "");

            if (mf != null)
                mf.ShowSimpleSettingsUserControl();
        }

        #region Resources

        /// <summary>
        /// Изменить локализацию навигатора
        /// </summary>
        public void ChangeResourcesNavigationBar()
        {
            // Called on load here and by host pages such as SetPointUserControl. All five
            // captions, including the initially hidden End, are reassigned from Resources.
            navigationBarBackButton.Text = Resources.backText;
            navigationBarNextButton.Text = Resources.nextText;
            navigationBarSaveButton.Text = Resources.saveToDeviceText;
            navigationBarSaveToFileButton.Text = Resources.saveToFileText;
            navigationBarEndButton.Text = Resources.endText;
        }

        #endregion
    }
}
