/*
 * Shows one tab per pulse counter found in the parameter tree and sends every navigation action
 * through a validation of all tabs. GetGasMeterPrimaryVolume rebuilds the tabs from the tree, and
 * SetGasMeterPrimaryVolume makes each tab write itself back. Both rely on _counterControls, which
 * holds the live tab controls. Each counter's change-meter click is re-raised from this control
 * with the counter control as sender. Resource texts are refreshed first for this page, then for
 * each counter tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAL;
using GarvoTo.Properties;
using Telemetry.UserControls.Parameters;
using TreeStructure = GarvoTo.PARAM.TreeStructure;

namespace Telemetry
{
    /// <summary>
    /// Gas meter parameters of the station: one tab per pulse counter (primary volume) of the
    /// device, each an InputPulseCounterUserControl. A counter's "change gas meter" click is passed
    /// on as ChangeGasMeterButtonClick with the counter's ChangeGasmeterEventArgs.
    /// </summary>
    public partial class GasMeterParameters : BaseParametersUserControl
    {
        /// <summary>Counters are numbered 0 to 3.</summary>
        private const byte MaxCounterCount = 4;

        /// <summary>
        /// Kept in the same order as the tabs. Rebuilt only by GetGasMeterPrimaryVolume, and read
        /// by the save, validate and resource methods.
        /// </summary>
        private readonly List<InputPulseCounterUserControl> _counterControls = new List<InputPulseCounterUserControl>();

        public GasMeterParameters()
        {
            InitializeComponent();
        }

        public event EventHandler ChangeGasMeterButtonClick;

        private void GasMeterParameters_Load(object sender, EventArgs e)
        {
            OverWizardBar.SetWizardBarProperties(WizardStepName.GasMeterParameters);
            // Next, save to device and save to file each go ahead only if every counter tab
            // validates.
            OverNavigationBar.ClickNextButton += navigationBar1_OnClickNextButton;
            OverNavigationBar.SaveToDevice += navigationBar1_OnSaveToDevice;
            OverNavigationBar.SaveToFile += navigationBar1_OnSaveToFile;
            ChangeResourcesGasMeterParameters();
        }

        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            if (ValidateGasMeterParametersUserControl())
                OverNavigationBar.OnClickNextButton();
        }

        private void navigationBar1_OnSaveToDevice(object sender, EventArgs e)
        {
            if (ValidateGasMeterParametersUserControl())
                ((MainForm)ParentForm).SaveParametersToDevice(DeviceAction.SaveParameters);
        }

        private void navigationBar1_OnSaveToFile(object sender, EventArgs e)
        {
            if (ValidateGasMeterParametersUserControl())
                ((MainForm)ParentForm).SaveParametersToParFile();
        }

        /// <summary>
        /// Builds one tab per pulse counter of the tree (GlobalVariables.TreeStructure, which the
        /// caller has set to the same tree) and fills it.
        /// </summary>
        public void GetGasMeterPrimaryVolume(TreeStructure parametersTree)
        {
            // Unhooks the controls about to be discarded, so they no longer forward clicks to this
            // page.
            foreach (InputPulseCounterUserControl counterControl in _counterControls)
                counterControl.ChangeGasMeterButtonClicked -= counterControl_ChangeGasMeterButtonClicked;
            _counterControls.Clear();
            countersTabControl.TabPages.Clear();

            // A null tree builds no tabs, so the no-counter label is shown instead.
            if (parametersTree != null)
            {
                var pulseCounterRepository = new PulseCounterRepository_Device { TreeStructure = parametersTree };
                // Counter numbers with no node in the tree are skipped, so there can be fewer than
                // four tabs. For example, nodes for counters 0 and 2 give two tabs.
                for (byte counterNo = 0; counterNo < MaxCounterCount; counterNo++)
                {
                    if (pulseCounterRepository.GetPulseCounterNodeByCounterConsecutive_NO(counterNo) == null)
                        continue;

                    var counterControl = new InputPulseCounterUserControl
                        {
                            Dock = DockStyle.Fill,
                            Name = "inputPulseCounterUserControl" + (counterNo + 1)
                        };
                    counterControl.ChangeGasMeterButtonClicked += counterControl_ChangeGasMeterButtonClicked;

                    var tabPage = new TabPage(Resources.GasMeterParameters + " " + (counterNo + 1))
                        {
                            BackColor = System.Drawing.Color.FromArgb(242, 242, 242)
                        };
                    tabPage.Controls.Add(counterControl);
                    countersTabControl.TabPages.Add(tabPage);
                    _counterControls.Add(counterControl);

                    // The control gets its counter number so it reads that counter's own node from
                    // the tree.
                    counterControl.PopulatePulseCounterFormFields(counterNo);
                }
            }

            // Exactly one of the two is visible: the tabs when at least one counter exists,
            // otherwise the label.
            countersTabControl.Visible = _counterControls.Count > 0;
            noCounterLabel.Visible = _counterControls.Count == 0;
        }

        /// <summary>
        /// Writes the values of every counter tab back into the tree.
        /// </summary>
        public void SetGasMeterPrimaryVolume(TreeStructure treeStructure)
        {
            foreach (InputPulseCounterUserControl counterControl in _counterControls)
                counterControl.PopulateClass();
        }

        /// <summary>
        /// True when every counter tab is valid; all tabs are checked, so each shows its errors.
        /// </summary>
        public bool ValidateGasMeterParametersUserControl()
        {
            bool isValid = true;
            foreach (InputPulseCounterUserControl counterControl in _counterControls)
                isValid &= counterControl.Validate();
            return isValid;
        }

        private void counterControl_ChangeGasMeterButtonClicked(object sender, EventArgs e)
        {
            // Copied to a local so a subscriber removed between the check and the call cannot
            // cause a null call. Subscribers get the counter control as sender.
            var handler = ChangeGasMeterButtonClick;
            if (handler != null) handler(sender, e);
        }

        public override void SetResources()
        {
            base.SetResources();
            ChangeResourcesGasMeterParameters();
            foreach (InputPulseCounterUserControl counterControl in _counterControls)
                counterControl.SetResources();
        }

        public void ChangeResourcesGasMeterParameters()
        {
            gasMeterParametersTabPage.Text = Resources.GasMeterParameters + Classes.Utility.GetStringForTabsText();
            noCounterLabel.Text = Resources.primaryVolumeCounterDoesNotExistText;
            for (int i = 0; i < countersTabControl.TabPages.Count; i++)
                countersTabControl.TabPages[i].Text = Resources.GasMeterParameters + " " + (i + 1);
            // The header names this page as step 8 of the wizard's 12.
            HeaderStripText = Resources.setupWizardTabStripButtonText.Replace("\r\n", "") + " - " + Resources.stepText + " 8/12";
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
        }
    }
}
