/*
 * First page of the setup wizard. On load it marks its step in the wizard bar, passes the
 * navigation bar's Next click back to that bar, and fills its texts from the resources.
 * SetResources refills the same texts after the base refresh, so a language change also relabels
 * the page and both shared bars.
 */
using System;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// First page of the setup wizard: says what the wizard will go through. Next goes on to the
    /// PC configuration.
    /// </summary>
    public partial class StartSimpleSetting : BaseParametersUserControl
    {
        public StartSimpleSetting()
        {
            InitializeComponent();
        }

        private void StartSimpleSetting_Load(object sender, EventArgs e)
        {
            OverWizardBar.SetWizardBarProperties(WizardStepName.StartSimpleSetting);
            OverNavigationBar.ClickNextButton += navigationBar1_OnClickNextButton;
            ChangeResourcesStartSimpleSetting();
        }

        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            OverNavigationBar.OnClickNextButton();
        }

        public override void SetResources()
        {
            base.SetResources();
            ChangeResourcesStartSimpleSetting();
        }

        public void ChangeResourcesStartSimpleSetting()
        {
            // The wizard title can hold a line break. On the tab it becomes a space and the shared
            // tab suffix is added; in the header below it is removed and the fixed step text "
            // 1/12" follows.
            startTabPage.Text = Resources.setupWizardTabStripButtonText.Replace("\r\n", " ") + Classes.Utility.GetStringForTabsText();
            descriptionMessage1Label.Text = Resources.simpleSettingsDescMsg1Text;
            descriptionMessage2Label.Text = Resources.simpleSettingsDescMsg2Text;
            descriptionMessage3Label.Text = Resources.simpleSettingsDescMsg3Text;
            HeaderStripText = Resources.setupWizardTabStripButtonText.Replace("\r\n", "") + " - " + Resources.stepText + " 1/12";
            // The shared bars are relabelled here too, so both Load and SetResources update them.
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
        }
    }
}
