using System;
using GarvoTo.Properties;
using Core.Common;
using TreeStructure = GarvoTo.PARAM.TreeStructure;

namespace Telemetry
{
    /// <summary>
    /// Wizard step that writes all the parameters set in the steps before to the device.
    /// MainForm hands it the tree read from the device (treeStruct) and reports the result of the
    /// write through SetSaveParametersWizardVisibility.
    /// </summary>
    public partial class WizardSaveParameter : BaseParametersUserControl
    {
        /// <summary>
        /// Parameter tree of the connected device; the save button works only when it is set.
        /// </summary>
        public TreeStructure treeStruct;

        public WizardSaveParameter()
        {
            InitializeComponent();
        }

        private void WizardSaveParameter_Load(object sender, EventArgs e)
        {
            OverWizardBar.SetWizardBarProperties(WizardStepName.WizardSaveParameter);
            OverNavigationBar.ClickNextButton += navigationBar1_OnClickNextButton;
            ChangeResourcesWizardSaveParameter();
        }

        private void WizardSaveParameter_VisibleChanged(object sender, EventArgs e)
        {
            saveParametersButton.Enabled = treeStruct != null;
            if (!GlobalVariables.WasSaveParametersButtonClickedValue)
                saveResultLabel.Visible = false;
        }

        private void saveParametersButton_Click(object sender, EventArgs e)
        {
            MainForm mainForm = ParentForm as MainForm;
            if (mainForm != null)
                mainForm.SaveParametersToDevice(DeviceAction.SaveParametersInWizard);
        }

        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            OverNavigationBar.OnClickNextButton();
        }

        /// <summary>
        /// Shows whether the write to the device succeeded.
        /// </summary>
        public void SetSaveParametersWizardVisibility(bool isSaved)
        {
            saveResultLabel.Text = Resources.saveParametersToDeviceText;
            saveResultLabel.Visible = isSaved;
        }

        public override void SetResources()
        {
            base.SetResources();
            ChangeResourcesWizardSaveParameter();
        }

        public void ChangeResourcesWizardSaveParameter()
        {
            saveParametersTabPage.Text = Resources.wizardBarSaveParamText + Classes.Utility.GetStringForTabsText();
            saveParametersButton.Text = Resources.saveToDeviceText;
            saveResultLabel.Text = Resources.saveParametersToDeviceText;
            HeaderStripText = Resources.setupWizardTabStripButtonText.Replace("\r\n", "") + " - " + Resources.stepText + " 9/12";
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
        }
    }
}
