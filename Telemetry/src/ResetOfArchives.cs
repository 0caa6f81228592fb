/*
 * Wizard page user control that resets archives after a Yes/No confirmation by calling
 * OnResetArchives on the owning MainForm. On load it applies localized texts, marks its wizard
 * step and hooks the navigation bar's Next click. Each paint sets the button's enabled state from
 * GlobalVariables.IsFullVersion and copies the inherited isChecked flag, which
 * ShowDiagnosticControl later reads.
 */
using System;
using System.Windows.Forms;
using Telemetry;
using Core.Common;
using Utility = Telemetry.Classes.Utility;


namespace Telemetry
{
    public partial class ResetOfArchives : BaseParametersUserControl
    {
        /// <summary>
        /// Copy of the inherited isChecked, refreshed on each paint.
        /// </summary>
        private bool _isChecked;

        public ResetOfArchives()
        {
            InitializeComponent();
        }

        private void ResetOfArchives_Load(object sender, EventArgs e)
        {
            ChangeResourcesResetOfArchives();
            OverWizardBar.SetWizardBarProperties(WizardStepName.ResetOfArchives);
            OverNavigationBar.ClickNextButton += navigationBar1_OnClickNextButton;
        }

        public void ShowDiagnosticControl()
        {
            if (!_isChecked) return;
            MainForm ownerForm = (MainForm)ParentForm;
            if (ownerForm != null)
            {
                // Searches the form's whole control tree; the foreach casts each match to
                // Diagnostic, so a match of another type throws InvalidCastException.
                Control[] searchCtrls = ownerForm.Controls.Find("diagnostic1", true);
                foreach (Diagnostic item in searchCtrls)
                {
                    var control = item;
                    Viewable = false;
                    control.Visible = true;
                }
            }
            // Set whenever _isChecked is true, even if no owner form or no match was found.
            GlobalVariables.WasSaveParametersButtonClickedValue = true;
        }

        public override void SetResources()
        {
            base.SetResources();
            ChangeResourcesResetOfArchives();
        }

        public void ChangeResourcesResetOfArchives()
        {
            resetOfArchivesTabPage.Text = GarvoTo.Properties.Resources.resetOfArchives + Utility.GetStringForTabsText();
            resetOfArchivesGroupBox.Text = GarvoTo.Properties.Resources.resetOfArchives;            
            resetArchivesButton.Text = GarvoTo.Properties.Resources.resetOfArchives;           
            // Removes line breaks from the wizard text and appends the step label with a fixed
            // 11/12.
            HeaderStripText = GarvoTo.Properties.Resources.setupWizardTabStripButtonText.Replace("\r\n", "") + " - " + GarvoTo.Properties.Resources.stepText + " 11/12";
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
        }

        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            OverNavigationBar.OnClickNextButton();
        }

        private void ResetOfArchives_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint, so the button follows IsFullVersion without reloading the
            // control.
            resetArchivesButton.Enabled = GlobalVariables.IsFullVersion;
            _isChecked = isChecked;
        }

        private void resetArchivesButton_Click(object sender, EventArgs e)
        {
            var deleteArchives = new MessageForm();
            DialogResult deleteArchivesresult = deleteArchives.Show(GarvoTo.Properties.Resources.resetAllArchivesQuestionText, GarvoTo.Properties.Resources.confirmResetOfArchivesText, enumMessageIcon.Question, enumMessageButton.YesNo, ParentForm);
            // Only Yes triggers the reset; any other result leaves the archives untouched.
            if (deleteArchivesresult== DialogResult.Yes)
            {
                ((MainForm)ParentForm).OnResetArchives();        
            }
        }
    }
}
