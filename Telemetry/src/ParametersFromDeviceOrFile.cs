/*
 * A wizard step that lets the user load parameters either from the device or from a *.par file.
 * The designer Paint handler re-reads GlobalVariables on every repaint and switches between a
 * simple layout (blue frame, device button centred, wizard and navigation bars shown) and an
 * advanced layout (green frame, both buttons side by side, bars hidden). Button clicks are
 * re-raised as public events for the hosting form, which later calls one of the
 * SetNextButtonVisibility methods. Those methods read isChecked, which only the Paint handler
 * sets, so they rely on at least one paint having happened. OnPaint then draws a one-pixel frame
 * in borderColor over the finished control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Common;
using Glass;
using GarvoTo.Properties;
using Utility = Telemetry.Classes.Utility;


namespace Telemetry
{
    /// <summary>
    /// Another form contains this class. Heder strip, labels,etc will be controlled on other form.
    /// </summary>
    public partial class ParametersFromDeviceOrFile : UserControl
    {
        #region Dll Import functions

        // API entry.
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "GetDCEx")]
        internal static extern IntPtr GetDCEx(IntPtr hWnd, IntPtr hRgn, int flags);

        /// <summary>
        /// Every device context taken with GetDCEx in OnPaint is handed back through this call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "ReleaseDC")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        #endregion

        #region Constructor area

        public ParametersFromDeviceOrFile()
        {
            InitializeComponent();

            // Enables border drawing and triggers EraseBackGround and Paint on any resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        #endregion

        #region Form events, drawing .... etc.

        /// <summary>
        /// Texts are filled from resources before docking, and the wizard bar is told which step is
        /// current.
        /// </summary>
        private void ReadFromDeviceOrFile_Load(object sender, EventArgs e)
        {
            ChangeResoursesParameters();
            Dock = DockStyle.Fill;
            wizardBar1.SetWizardBarProperties(WizardStepName.ReadFromDeviceOrFile);
        }


        private void ReadFromDeviceOrFile_Paint(object sender, PaintEventArgs e)
        {
            readParametersFromFileButton.Visible = GlobalVariables.IsFullVersion;
            isChecked = GlobalVariables.IsSimpleMode;
            // In simple mode the device button spans all three table columns and is anchored only
            // to the top, which centres it. Otherwise it sits in column 0, anchored top-right, and
            // the file button shows in column 2, so the two flank the fixed 41-pixel middle
            // column.
            if (isChecked)
            {
                BorderColorValue = Color.FromArgb(118, 160, 210);
                headerStrip1.StartHeaderColor = Color.FromArgb(118, 160, 210);
                headerStrip1.EndHeaderColor = Color.FromArgb(167, 186, 209);
                readFromDeviceOrFileToolStripLabel.Visible = false;
                readParametersFromFileButton.Visible = false;
                simpleDeviceSettingToolStripLabel.Visible = true;
                tableLayoutPanel2.SetColumnSpan(readParametersFromDeviceButton, 3);
                readParametersFromDeviceButton.Anchor = AnchorStyles.Top;
            }
            else
            {
                BorderColorValue = Color.FromArgb(142, 167, 48);
                headerStrip1.StartHeaderColor = Color.FromArgb(142, 167, 48);
                headerStrip1.EndHeaderColor = Color.FromArgb(186, 200, 127);
                readFromDeviceOrFileToolStripLabel.Visible = true;
                readParametersFromFileButton.Visible = true;
                simpleDeviceSettingToolStripLabel.Visible = false;
                tableLayoutPanel2.SetColumnSpan(readParametersFromDeviceButton, 1);
                readParametersFromDeviceButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }

            // The cast requires the control to be hosted in a MainForm. ExistTreeStruct is copied
            // into the application settings so the Next-button rule below and the
            // SetNextButtonVisibility methods read the same flag.
            Properties.Settings.Default.isTreeStruct = ((MainForm)ParentForm).ExistTreeStruct;
            // The wizard, navigation, Back and Next controls appear only in simple mode. The two
            // save buttons are hidden in both modes.
            wizardBar1.Visible = isChecked;
            navigationBar1.Visible = isChecked;
            navigationBar1.SaveButtonVisibility = false;
            navigationBar1.SaveToFileButtonVisibility = false;
            // Next shows only in simple mode with a tree structure.
            // In every other case it is hidden.
            if (Properties.Settings.Default.isTreeStruct)
                navigationBar1.NextButtonVisibility = isChecked;
            else
                navigationBar1.NextButtonVisibility = false;
            navigationBar1.BackButtonVisibility = isChecked;
        }

        /// <summary>
        /// base.OnPaint raises Paint first, so the mode-dependent colour chosen in the Paint
        /// handler is already in borderColor when the frame is drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Retrieve the control's window handle.
            IntPtr hdc = Handle;


            IntPtr hrgnClip = IntPtr.Zero;

            // Mono has no User32.dll: there the frame drawn through GetDCEx is left out.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            // The Graphics object is disposed at the end of the using block before ReleaseDC runs,
            // so the device context is not released while it is still drawing.
            IntPtr hdcWnd = GetDCEx(hdc, hrgnClip, 0x0403);
            // Create a Graphics object from it and draw the border.
            using (Graphics g = Graphics.FromHdc(hdcWnd))
            {
                // Width and Height minus one keep the right and bottom edges inside the control.
                // For 789 x 558 the frame runs from (0,0) to (788,557), which are the last visible
                // pixels.
                Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
                Pen p = new Pen(borderColor, 1);
                g.DrawRectangle(p, r);
            }
            ReleaseDC(hdc, hdcWnd);
        }
        #endregion

        private bool _viewable = true;
        /// <summary>
        /// The starting colour matches the simple-mode blue. The Paint handler overwrites it on
        /// each repaint.
        /// </summary>
        private Color borderColor = Color.FromArgb(118, 160, 210);

        public virtual bool Viewable
        {
            get { return _viewable; }
            // Hiding shrinks the control to 100 x 100 at the origin. Showing it again restores
            // Fill docking so it takes the whole parent area.
            set
            {
                _viewable = value;
                if (_viewable)
                {
                    this.Dock = DockStyle.Fill;
                    this.Visible = true;
                }
                else
                {
                    this.Visible = false;
                    this.Location = new Point(0, 0);
                    this.Size = new Size(100, 100);
                }
            }
        }

        public Color BorderColorValue
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        #region Read Parameters from device or file

        public event EventHandler ReadParametersFromDeviceButtonClick;
        public event EventHandler ReadParametersFromFileButtonClick;

        /// <summary>
        /// The handler is copied to a local first, so a subscriber removed between the null check
        /// and the call cannot cause a null invocation. The sender passed on is the clicked button,
        /// not this control.
        /// </summary>
        private void readFromDeviceButton_Click(Object sender, EventArgs e)
        {
            EventHandler evt = ReadParametersFromDeviceButtonClick;
            if (evt != null) evt(sender, e);
        }

        private void readFromFileButton_Click(Object sender, EventArgs e)
        {
            EventHandler evt = ReadParametersFromFileButtonClick;
            if (evt != null) evt(sender, e);
        }

        /// <summary>
        /// Metod to setting visibility task nevigation bar next button after reading pparameters from device;
        /// </summary>
       public void SetNextButtonVisibility()
        {
            // This is called after a device read. With a tree structure and simple mode, Next is
            // shown, and for each control named deviceDateTime1 found anywhere under the form,
            // this step hides and that control is shown. The cast throws if a control with that
            // name is not a DeviceDateTime. In advanced mode MainForm switches to device settings
            // and this step hides. Without a tree structure, Next stays hidden.
            Form form = FindForm();
            Properties.Settings.Default.isTreeStruct = ((MainForm)ParentForm).ExistTreeStruct;
            if (Properties.Settings.Default.isTreeStruct)
            {
                if (isChecked)
                {
                    navigationBar1.NextButtonVisibility = true;
                    Control[] control = form.Controls.Find("deviceDateTime1", true);
                    for (int i = 0; i < control.Length; ++i)
                    {
                        DeviceDateTime deviceDateTime = (DeviceDateTime) control[i];
                        Viewable = false;
                        deviceDateTime.Visible = true;
                    }
                }
                else
                {
                    MainForm mainForm = (MainForm) form;
                    mainForm.ShowDeviceSettingsUserControl();
                    Viewable = false;
                }
            }
            else
                navigationBar1.NextButtonVisibility = false;
        }
        /// <summary>
        /// This is the file-read counterpart. In simple mode it only shows Next and does not switch
        /// to the date/time control.
        /// </summary>
        public void SetNextButtonVisibilityForGetValuesFromFile()
        {
            Form form = FindForm();
            Properties.Settings.Default.isTreeStruct = ((MainForm)ParentForm).ExistTreeStruct;
            if (Properties.Settings.Default.isTreeStruct)
            {
                if (isChecked) navigationBar1.NextButtonVisibility = true;
                else
                {
                    MainForm mainForm = (MainForm) form;
                    mainForm.ShowDeviceSettingsUserControl();
                    Viewable = false;
                }
            }
            else
                navigationBar1.NextButtonVisibility = false;
        }
        #endregion

        /// <summary>
        /// Both navigation handlers hand the click back to the navigation bar's own Next or Back
        /// logic.
        /// </summary>
        private void navigationBar1_OnClickNextButton(object sender, System.EventArgs e)
        {
            navigationBar1.OnClickNextButton();
        }

        private void navigationBar1_OnClickBackButton(object sender, System.EventArgs e)
        {
            navigationBar1.OnClickBackButton();
        }
        /// <summary>
        /// Initialize all control`s properties.
        /// </summary>
        public void ChangeResoursesParameters()
        {
            // The header label and the tab page share one resource text; the tab adds a suffix
            // from Utility.
            readFromDeviceOrFileToolStripLabel.Text = Resources.readParametersTabPageText;
            readParametersFromDeviceButton.Text = Resources.readParametersFromDeviceText;
            readParametersFromFileButton.Text = Resources.readParametersFromFileText;
            readParametersFromDeviceOrFileTabPage.Text = Resources.readParametersTabPageText + Utility.GetStringForTabsText();
            readParametersInfoLabel.Text = String.Format(Resources.readParametersInfoLabelText, GlobalVariables.ProductNameValue);
            navigationBar1.ChangeResourcesNavigationBar();
            wizardBar1.ChangeResourcesWizardBar();
            // Line breaks in the wizard title become spaces so the title fits on the single-line
            // header label. The step number 3/12 is fixed here.
            simpleDeviceSettingToolStripLabel.Text = Resources.setupWizardTabStripButtonText.Replace("\r\n", " ") + " - " + Resources.stepText + " 3/12";
        }
    }
}
