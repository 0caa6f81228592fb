/*
 * Draws the shared frame for wizard and tab pages: a title strip, an info strip, a wizard bar and
 * a navigation bar. Every paint re-reads global state: simple mode, the deselected tab, the
 * station identification and the serial number. From that state it picks the header colours, the
 * title and which bars and buttons show. It then draws a one-pixel frame in the chosen colour
 * straight onto the window on Windows NT. On other platforms, loading first undocks fill-docked
 * tables inside auto-sized group boxes. Derived pages extend this through SetResources and their
 * own Load handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarvoTo;
using static GarvoTo.PARAM;
using GarvoTo.Properties;
using Core.Common;
using BSE.Windows.Forms;
using DAL;

namespace Telemetry
{
    public partial class BaseParametersUserControl : UserControl
    {    
        #region Constructor

        /// <summary>
        /// UserPaint with double buffering lets OnPaint below do all drawing into one buffer, so
        /// the header recolouring and frame do not flicker.
        /// </summary>
        public BaseParametersUserControl()
        {
            InitializeComponent();                       
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint | // Reduces flicker
                     ControlStyles.DoubleBuffer, // Reduces flicker
                     true); 
        }

        #endregion

        #region ControlLoad

        private void BaseParametersControl_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
        }

        #endregion

        #region Public propertie

        /// <summary>
        /// Frame colour used by OnPaint. Each paint overwrites it whenever one of the mode branches
        /// matches, so a value set from outside lasts only while no branch applies.
        /// </summary>
        public Color BorderColorValue
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
            }
        }

        /// <summary>
        /// Showing re-docks the page to fill its parent; hiding moves it to the origin and shrinks
        /// it to 100x100.
        /// </summary>
        public virtual bool Viewable
        {
            get
            {
                return _viewable;
            }
            set
            {
                _viewable = value;
                if (_viewable)
                {
                    Dock = DockStyle.Fill;
                    Visible = true;
                }
                else
                {
                    Visible = false;
                    Location = new Point(0, 0);
                    Size = new Size(100, 100);
                }
            }
        }

        /// <summary>
        /// The setter only reassigns the field; the bar that InitializeComponent added to Controls
        /// stays where it is. The same holds for the other three Over properties.
        /// </summary>
        public WizardBar OverWizardBar
        {
            get
            {
                return wizardBar1;
            }
            set
            {
                wizardBar1 = value;
            }
        }

        public NavigationBar OverNavigationBar
        {
            get
            {
                return navigationBar1;
            }
            set
            {
                navigationBar1 = value;
            }
        }

        public HeaderStrip OverHeaderStrip
        {
            get
            {
                return headerStrip1;
            }
            set
            {
                headerStrip1 = value;
            }
        }

        public HeaderStrip OverHeaderStrip2
        {
            get
            {
                return headerStrip2;
            }
            set
            {
                headerStrip2 = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the bold title label in the top header strip.
        /// </summary>
        public string HeaderStripText
        {
            get
            {
                return simpleDeviceSettingToolStripLabel.Text;
            }
            set
            {
                simpleDeviceSettingToolStripLabel.Text = value;
            }
        }

        #endregion

        #region Private methods

        private bool IsSimpleMode()
        {
            return GlobalVariables.IsSimpleMode;
        }

        /// <summary>
        /// Labels are refreshed from resources and globals on every paint, so a language or value
        /// change shows on the next repaint without other updates.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {            
            stationIdentificationHeaderLabel.Text = Resources.stationIdentificationHeaderLabelText;
            deviceSerialNoToolStripLabel.Text = Resources.deviceSerialNoLabelText;
            stationIdentificationValueHeaderLabel.Text = GlobalVariables.StationIdentificationValue;
            deviceSerialNoValueToolStripLabel.Text = GlobalVariables.ParametersDeviceSerialNoValue;
            isChecked = IsSimpleMode();

            if (isChecked)
            {
                // Resource line breaks become spaces so the title fits the one-line strip. If
                // WizardStep converts to 6, the title ends in " 6/12".
                SetUserControlProperties(new SetUserControlPropertiesParams(Color.FromArgb(118, 160, 210), Color.FromArgb(118, 160, 210), Color.FromArgb(167, 186, 209),  Resources.setupWizardTabStripButtonText.Replace("\r\n", " ") + " - " + Resources.stepText + " " + Convert.ToInt32(OverNavigationBar.WizardStep) + "/12"));
                OverNavigationBar.Visible = true;
            }
            else   
            {
                // Outside simple mode the deselected tab picks colours and title. If none of the
                // three tabs matches, the colours, title and navigation bar visibility from the
                // previous paint stay.
                if (GlobalVariables.TabStripDeselectedButton == GlobalVariables.TabStripNames.ViewDataFromFile) 
                {
                    SetUserControlProperties(new SetUserControlPropertiesParams(Color.FromArgb(173, 89, 128), Color.FromArgb(173, 89, 128), Color.FromArgb(193, 154, 172), Resources.viewDataFromFileToolStripLabelText.Replace("\r\n", " ")));
                    OverNavigationBar.Visible = false;
                }
                else if (GlobalVariables.TabStripDeselectedButton == GlobalVariables.TabStripNames.ConnectToDevice)
                {
                    SetUserControlProperties(new SetUserControlPropertiesParams(Color.FromArgb(228, 170, 63), Color.FromArgb(228, 170, 63), Color.FromArgb(216, 191, 144), Resources.connectToDeviceTabStripButtonText.Replace("\r\n", " ")));
                    OverNavigationBar.Visible = false;
                }
                else if (GlobalVariables.TabStripDeselectedButton == GlobalVariables.TabStripNames.DeviceSettings)
                {
                    SetUserControlProperties(new SetUserControlPropertiesParams(Color.FromArgb(142, 167, 48), Color.FromArgb(142, 167, 48), Color.FromArgb(186, 200, 127), Resources.deviceSettingsTabStripButtonText.Replace("\r\n", " ")));

                    // On the device settings tab the navigation bar is hidden for the listed steps
                    // and shown for every other step.
                    switch (OverNavigationBar.WizardStep)
                    {
                        case WizardStepName.WizardSaveVolumes:
                        case WizardStepName.ReadFromDeviceOrFile:
                        case WizardStepName.DeviceDateTime:
                        case WizardStepName.Diagnostic:
                        case WizardStepName.FTP:
                        case WizardStepName.ResetOfArchives:
                             OverNavigationBar.Visible = false;
                             break;                            
                        default:                            
                             OverNavigationBar.Visible = true;
                             break;
                    }
                }
            }

            // These run after every branch. Simple mode shows the wizard bar and Back/Next and
            // hides both save buttons; any other mode does the reverse.
            OverWizardBar.Visible = isChecked;
            OverNavigationBar.SaveButtonVisibility = !isChecked;
            OverNavigationBar.SaveToFileButtonVisibility = !isChecked;
            OverNavigationBar.BackButtonVisibility = isChecked;
            OverNavigationBar.NextButtonVisibility = isChecked;

            // The base paint runs first so the frame is drawn over the finished content.
            base.OnPaint(e);

            // Mono has no User32.dll: there the frame drawn through GetDCEx is left out.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            // The rectangle ends at Width-1 and Height-1 so the right and bottom lines fall inside
            // the window. The DC is released only after the Graphics built on it is disposed.
            IntPtr hDC = GetDCEx(Handle, IntPtr.Zero, 1027);
            using (Graphics g = Graphics.FromHdc(hDC))
            {
                Rectangle rc = new Rectangle(0, 0, Width - 1, Height - 1);
                Pen pen = new Pen(_borderColor, 1);
                g.DrawRectangle(pen, rc);
            }
            ReleaseDC(Handle, hDC);
        }
       
        /// <summary>
        /// Mono sizes an AutoSize GroupBox from its Dock=Fill child's bounds plus its font height, so
        /// each layout pass grew the page's boxes until their contents lay out of sight: there the
        /// tables inside such boxes keep their own size.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event, so this runs before every Load handler, derived
            // ones included. Controls added in those handlers are not adjusted.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) KeepTablesInGroupBoxes(Controls);
            base.OnLoad(e);
        }

        /// <summary>
        /// Walks the whole control tree depth-first. Only a table docked Fill whose direct parent
        /// is an AutoSize GroupBox loses its docking.
        /// </summary>
        private static void KeepTablesInGroupBoxes(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is TableLayoutPanel && c.Dock == DockStyle.Fill && c.Parent is GroupBox && c.Parent.AutoSize)
                    c.Dock = DockStyle.None;
                KeepTablesInGroupBoxes(c.Controls);
            }
        }

        /// <summary>
        /// Copies one mode's border colour, header gradient ends and title onto the page.
        /// </summary>
        private void SetUserControlProperties(SetUserControlPropertiesParams setUserControlPropertiesParams)
        {
            BorderColorValue = setUserControlPropertiesParams.UserControlBorderColor;
            headerStrip1.StartHeaderColor = setUserControlPropertiesParams.BeginHeaderColor;
            headerStrip1.EndHeaderColor = setUserControlPropertiesParams.EndHeaderColor;
            HeaderStripText = setUserControlPropertiesParams.HeaderStripText; 
        }            

        #endregion

        #region Public methods

        /// <summary>
        /// Does the same as SetResources but is not virtual, so overrides in derived pages do not
        /// run through it.
        /// </summary>
        public void TestSetResources()
        {
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
        }

        public virtual void SetResources()
        {
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
        }

        #endregion

        #region Public fields

        /// <summary>
        /// Written by every paint with the current simple-mode flag; the bar and button visibility
        /// below is derived from it.
        /// </summary>
        public bool isChecked;

        #endregion

        #region Private fields

        private bool _viewable;
        /// <summary>
        /// Stays Color.Empty until set by the designer, the property or a mode branch in OnPaint.
        /// </summary>
        private Color _borderColor;

        #endregion

        /// <summary>
        /// Called only on Win32NT platforms, where User32.dll exists.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "GetDCEx")]
        internal static extern IntPtr GetDCEx(IntPtr hWnd, IntPtr hRgn, int flags);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "ReleaseDC")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        private void navigationBar1_ClickBackButton(object sender, System.EventArgs e)
        {
            
        }

        private void navigationBar1_ClickNextButton(object sender, System.EventArgs e)
        {
        
        }

        private void navigationBar1_SaveToFile(object sender, System.EventArgs e)
        {

        }     
    }
}
