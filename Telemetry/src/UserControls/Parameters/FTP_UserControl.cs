/*
 * Wizard step for FTP client settings, hosting a WPF view inside an ElementHost. On Load it
 * subscribes to the shared navigation bar inherited from the base control, sets the tab text and
 * marks the FTP wizard step. Each Next or save action first passes through Validate and then
 * delegates to the navigation bar or to MainForm. GetFTP swaps in a fresh view bound to a new view
 * model whose initialize event is forwarded to MainForm.
 */
using System;
using System.Windows.Forms;
using GarvoTo.Properties;
using WPF_Controls.ViewModel;
using WPF_Controls.View;
using Utility = Telemetry.Classes.Utility;

namespace Telemetry.UserControls.Parameters
{
    public partial class FTP_UserControl : BaseParametersUserControl
    {
        public FTP_UserControl()
        {
            InitializeComponent();
        }

        private void FTP_UserControl_Load(object sender, EventArgs e)
        {
            // These subscriptions are on the inherited OverNavigationBar, so Next and save clicks
            // reach this step through it.
            OverNavigationBar.ClickNextButton += navigationBar1_OnClickNextButton;
            OverNavigationBar.SaveToDevice += navigationBar1_OnSaveIn;
            OverNavigationBar.SaveToFile += navigationBar1_OnSaveToFile;
            ChangeResources();

            OverWizardBar.SetWizardBarProperties(WizardStepName.FTP);
        }

        #region Resources

        private void ChangeResources()
        {
            ftp_TabPage.Text = Resources.DSFTPklient + Utility.GetStringForTabsText();
        }
        #endregion

        #region Event handlers

        private void navigationBar1_OnSaveToFile(object sender, EventArgs e)
        {
            // MainForm writes the .par file, so ParentForm must be a MainForm.
            if (Validate())
                ((MainForm) ParentForm).SaveParametersToParFile();
        }


        private void navigationBar1_OnSaveIn(object sender, EventArgs e)
        {
            if (Validate())
                ((MainForm) ParentForm).SaveParametersToDevice(DeviceAction.SaveParameters);
        }

        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            if (Validate())
                OverNavigationBar.OnClickNextButton();
        }
        #endregion

        public bool Validate()
        {
            bool isValidate = true;
            return isValidate;
        }
    
        /// <summary>
        /// Until this runs, the hosted view is the designer instance, which has no view model
        /// attached here. Each call builds a new view and view model and replaces the ElementHost
        /// child.
        /// </summary>
        public void GetFTP()
        {
            FTP_initialization ftp = new FTP_initialization();
            FTP_initializationViewModel _viewModelFTP_initialization = new FTP_initializationViewModel();
                _viewModelFTP_initialization.Initialize_FTP_Clicked += _viewModelFTP_initialization_Initialize_FTP_Clicked;
                ftp.DataContext = _viewModelFTP_initialization;
                elementHost1.Child = ftp;
                elementHost1.AutoSize = true;
        }

        /// <summary>
        /// The date and time chosen in the WPF view are passed on to MainForm, which performs the
        /// FTP initialization.
        /// </summary>
        void _viewModelFTP_initialization_Initialize_FTP_Clicked(object sender, FTP_initializationViewModel.Initialize_FTP_ClickedEventArgs e)
        {
            ((MainForm)this.ParentForm).Initialize_FTP(e.InitializationDateTime);

        }


    }
}
