/*
 * On load and on each SetResources call, this page shows the navigation bar's End button and
 * refills its texts from the current resources.
 */
using System;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Closing page of the setup wizard: tells that all steps are done. End returns to the first
    /// page.
    /// </summary>
    public partial class FinishSimpleSettings : BaseParametersUserControl
    {
        public FinishSimpleSettings()
        {
            InitializeComponent();
        }

        private void FinishSimpleSettings_Load(object sender, EventArgs e)
        {
            OverNavigationBar.EndButtonVisibility = true;
            ChangeResourcesFinishSimpleSettings();
        }

        public override void SetResources()
        {
            // The base texts are set first, then this page's own, so the page-specific texts are
            // the ones left in place.
            base.SetResources();
            ChangeResourcesFinishSimpleSettings();
        }

        public void ChangeResourcesFinishSimpleSettings()
        {
            finishTabPage.Text = Resources.setupWizardTabStripButtonText.Replace("\r\n", " ") + Classes.Utility.GetStringForTabsText();
            finishLabel.Text = Resources.YouHaveSuccessfullyCompletedSteps;
            HeaderStripText = Resources.setupWizardTabStripButtonText.Replace("\r\n", "");
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
        }
    }
}
