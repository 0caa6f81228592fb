/*
 * A Windows Forms user control that shows a vertical list of checkable buttons for choosing what
 * to read from a device: current values, all archives, an export of everything to a file, or one
 * archive type. Each button click is passed on as a public event whose sender is the control
 * itself, and the host reads the buttons' checked states through the read-only properties. On Load
 * the designer's English captions are replaced with strings from the resources. Each repaint
 * recalculates the panel's scrollable height from the strip. The constructor has to call SetFont
 * before InitializeComponent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telemetry {
    public partial class ReadFromDeviceView : UserControl {

        /// <summary>
        /// SetFont runs first so the control already has its bold system font when
        /// InitializeComponent creates the children and adds them. Children without their own font
        /// inherit it; the strip sets its own font in the designer code.
        /// </summary>
        public ReadFromDeviceView() {
            SetFont();
            InitializeComponent();
            // Setting Dock after InitializeComponent means that, once a host adds this control, it
            // fills the host's client area, whatever the designer set.
            this.Dock = DockStyle.Fill;
        }

        #region public
        /// <summary>
        /// Each property reads a button's Checked state directly. Because the buttons use
        /// CheckOnClick, a click toggles Checked before the Click handler raises the matching
        /// event, so subscribers see the state after the click.
        /// </summary>
        public bool AllArchiveToolStripButtonChecked {
            get { return this.deviceAllArchivesToolStripButton.Checked; }
        }

        public bool AllToDTToolStripButtonChecked {
            get { return this.allToDTFileToolStripButton.Checked; }
        }

        public bool DataArchiveToolStripButtonChecked {
            get { return this.dataArchiveToolStripButton.Checked; }
        }

        public bool DailyArchiveToolStripButtonChecked {
            get { return this.dailyArchiveToolStripButton.Checked; }
        }

        public bool MonthlyArchiveToolStripButtonChecked {
            get { return this.monthlyArchiveToolStripButton.Checked; }
        }   

        public bool StatusArchiveToolStripButtonChecked {
            get { return this.statusArchiveToolStripButton.Checked; }
        }
       
        public bool BillingArchiveToolStripButtonChecked {
            get { return this.billingArchiveToolStripButton.Checked; }
        }

        public bool BinaryArchiveToolStripButtonChecked {
            get { return this.binaryArchiveToolStripButton.Checked; }
        }

        public bool SetupArchiveToolStripButtonChecked {
            get { return this.setupArchiveToolStripButton.Checked; }
        }

        public bool ExtremeArchiveToolStripButtonChecked {
            get { return this.extremeArchiveToolStripButton.Checked; }
        }

        public bool GasCompositionArchiveToolStripButtonChecked {
            get { return this.gasCompositionArchiveToolStripButton.Checked; }
        }

        /// <summary>
        /// The 01 and 02 in these property names map to fastArchive_1_ToolStripButton and
        /// fastArchive_2_ToolStripButton.
        /// </summary>
        public bool FastArchive01ToolStripButtonChecked {
            get { return this.fastArchive_1_ToolStripButton.Checked; }
        }

        public bool FastArchive02ToolStripButtonChecked {
            get { return this.fastArchive_2_ToolStripButton.Checked; }
        }

        /// <summary>
        /// The diagnostic button is created with Visible false, so the user can only toggle it
        /// after some code makes it visible.
        /// </summary>
        public bool DiagnosticToolStripButtonChecked {
            get { return this.diagnosticToolStripButton.Checked; }
        }
        #endregion
        #region PUBLIC_EVENTS
        /// <summary>
        /// Every event is raised with this control as sender and EventArgs.Empty, so a handler
        /// cannot tell which button was clicked from its arguments. It must rely on which event
        /// fired, or on the Checked properties. The actual-values button starts checked in the
        /// designer.
        /// </summary>
        public event EventHandler AllArchiveReadFromDeviceViewClicked;
        public event EventHandler DataArchiveReadFromDeviceViewClicked;
        public event EventHandler DeviceActualValuesReadFromDeviceViewClicked;
        public event EventHandler DailyArchiveReadFromDeviceViewClicked;
        public event EventHandler BillingArchiveReadFromDeviceViewClicked;
        public event EventHandler ExtremeArchiveReadFromDeviceViewClicked;
        public event EventHandler BinaryArchiveReadFromDeviceViewClicked;
        public event EventHandler StatusArchiveReadFromDeviceViewClicked;
        public event EventHandler SetupArchiveReadFromDeviceViewClicked;
        public event EventHandler MonthlyArchiveReadFromDeviceViewClicked;
        public event EventHandler GasCompositionArchiveReadFromDeviceViewClicked;
        public event EventHandler FastArchive1ReadFromDeviceViewClicked;
        public event EventHandler FastArchive2ReadFromDeviceViewClicked;
        public event EventHandler DiagnosticReadFromDeviceViewClicked;
        public event EventHandler AllToDTFileReadFromDeviceViewClicked;
        #endregion 
        /// <summary>
        /// Each handler checks for null because invoking an event that has no subscribers would
        /// throw a NullReferenceException; with no subscribers a click only toggles the button's
        /// checked state.
        /// </summary>
        private void deviceActualValuesToolStripButton_Click(object sender, EventArgs e) {
            if (null != DeviceActualValuesReadFromDeviceViewClicked) {
                this.DeviceActualValuesReadFromDeviceViewClicked(this, EventArgs.Empty);
                
            }
        }

      
        private void dataArchiveToolStripButton_Click(object sender, EventArgs e) {
            if (null != DataArchiveReadFromDeviceViewClicked) {
                this.DataArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
               
            }
        }

        private void dailyArchiveToolStripButton_Click(object sender, EventArgs e) {
            if (null != DailyArchiveReadFromDeviceViewClicked) {
                this.DailyArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);

            }
        }

        private void billingArchiveToolStripButton_Click(object sender, EventArgs e) {
            if (null != BillingArchiveReadFromDeviceViewClicked) {
                this.BillingArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
               
            }
        }

        private void extremeArchiveToolStripButton_Click(object sender, EventArgs e) {
            if (null != ExtremeArchiveReadFromDeviceViewClicked) {
                this.ExtremeArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
           
            }
        }

        private void binaryArchiveToolStripButton_Click(object sender, EventArgs e) {
            if (null != BinaryArchiveReadFromDeviceViewClicked) {
                this.BinaryArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
          
            }
        }

        private void statusArchiveToolStripButton_Click(object sender, EventArgs e) {
            if (null != StatusArchiveReadFromDeviceViewClicked) {
                this.StatusArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
           
            }
        }
                
        /// <summary>
        /// Clicking "All device archives" raises only its own event. The code here does not change
        /// the checked state of the individual archive buttons.
        /// </summary>
        private void deviceAllArchivesToolStripButton_Click(object sender, EventArgs e) {
            if (null != AllArchiveReadFromDeviceViewClicked) {
                this.AllArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
             
            }
        }

        private void setupArchiveToolStripButton_Click(object sender, EventArgs e) {
            if (null != SetupArchiveReadFromDeviceViewClicked) {
                this.SetupArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);
        
            }
        }

        private void monthlyArchiveToolStripButton_Click(object sender, EventArgs e) {
            if (null != MonthlyArchiveReadFromDeviceViewClicked) {
                this.MonthlyArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);

            }
        }  
             
        private void gasCompositionArchiveToolStripButton_Click(object sender, EventArgs e) {
            if (null != GasCompositionArchiveReadFromDeviceViewClicked) {
                this.GasCompositionArchiveReadFromDeviceViewClicked(this, EventArgs.Empty);

            }
        }

        /// <summary>
        /// The Pascal-case handler name matches the designer's wiring of
        /// allToDTFileToolStripButton.Click. If either name is renamed alone, the build breaks.
        /// </summary>
        private void AllToDTFileToolStripButton_Click(object sender, EventArgs e) {
            if (null != AllToDTFileReadFromDeviceViewClicked) {
                this.AllToDTFileReadFromDeviceViewClicked(this, EventArgs.Empty);

            }
        }

        private void fastArchive_1_ToolStripButton_Click(object sender, EventArgs e) {
            if (null != FastArchive1ReadFromDeviceViewClicked) {
                this.FastArchive1ReadFromDeviceViewClicked(this, EventArgs.Empty);
            }
        }

        private void fastArchive_2_ToolStripButton_Click(object sender, EventArgs e) {
            if (null != FastArchive2ReadFromDeviceViewClicked) {
                this.FastArchive2ReadFromDeviceViewClicked(this, EventArgs.Empty);
            }
        }

        private void diagnosticToolStripButton_Click(object sender, EventArgs e) {
            if (null != DiagnosticReadFromDeviceViewClicked) {
                this.DiagnosticReadFromDeviceViewClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Overwrites every button caption, including the hidden diagnostic button, with strings
        /// from GarvoTo.Properties.Resources. Resource lookups follow the current UI culture, so
        /// calling this method again after the culture changes refreshes the captions. Load calls
        /// it once, so the designer texts are only defaults.
        /// </summary>
        public void ChangeResourcesReadFromDeviceView() {
            this.deviceActualValuesToolStripButton.Text = GarvoTo.Properties.Resources.SOkamzitaHodnota;
            this.deviceAllArchivesToolStripButton.Text = GarvoTo.Properties.Resources.readAllArchivesTabPageText;           
            this.allToDTFileToolStripButton.Text =  GarvoTo.Properties.Resources.allToDTText;
            this.dataArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVDATOVY;
            this.dailyArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVDENNI;
            this.monthlyArchiveToolStripButton.Text =  GarvoTo.Properties.Resources.ARCHIVMESICNI;
            this.setupArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVNASTAVENI;
            this.statusArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVSTATUSU;
            this.billingArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVFAKTURACNI;
            this.binaryArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVBINARNI;
            this.extremeArchiveToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVEXTREMU;
            this.gasCompositionArchiveToolStripButton.Text =GarvoTo.Properties.Resources.ARCHIVSLOZENIPLYNU ;
            this.fastArchive_1_ToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVRYCHLY1;
            this.fastArchive_2_ToolStripButton.Text = GarvoTo.Properties.Resources.ARCHIVRYCHLY2;
            this.diagnosticToolStripButton.Text = GarvoTo.Properties.Resources.diagnosticsText;           
        }

        #region private_EVENTS
        /// <summary>
        /// Load fires before the control is first shown, so the user never sees the designer
        /// captions.
        /// </summary>
        private void ReadFromDeviceView_Load(object sender, EventArgs e) {
            ChangeResourcesReadFromDeviceView();
        }

        /// <summary>
        /// This handler is wired to this control's own Paint event. It sets the panel's minimum
        /// scroll size to the height of the enabled items, with width 0 so there is no horizontal
        /// scrolling. For example, 14 enabled items with an ItemHeight of 40 would give 560, which
        /// fits in the 617-pixel panel without a scrollbar. Because it runs on every paint,
        /// disabling items changes the scroll range at the next repaint.
        /// </summary>
        private void ReadFromFileView_Paint(object sender, PaintEventArgs e) {
            this.panel1.AutoScrollMinSize = new Size(0, stackStrip.EnabledItemCount * stackStrip.ItemHeight);
        }   
        #endregion
        #region private_METHODS

        /// <summary>
        /// Keeps the regular system icon-title font in _font and a bold copy in _boldFont, and
        /// gives the control the bold one. The bold Font is created here and owned by this control.
        /// </summary>
        private void SetFont() {

            this._font = SystemFonts.IconTitleFont;
            this._boldFont = new Font(_font, FontStyle.Bold);
            this.Font = _boldFont;
        }
        #endregion

    }
}
