using System;
using System.Drawing;
using System.Windows.Forms;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Column of the setup wizard's steps at the side of a wizard page. The page tells the bar which
    /// step it is (SetWizardBarProperties); that step is drawn highlighted, the steps before it
    /// as done and the steps after it greyed. A step outside the twelve (CallToDispatching, FTP)
    /// highlights none.
    /// </summary>
    public partial class WizardBar : UserControl
    {
        /// <summary>
        /// Wizard steps in the order of the labels, step n/12 at index n-1.
        /// </summary>
        private static readonly WizardStepName[] Steps = new WizardStepName[]
            {
                WizardStepName.StartSimpleSetting,
                WizardStepName.PCConfiguration,
                WizardStepName.ReadFromDeviceOrFile,
                WizardStepName.DeviceDateTime,
                WizardStepName.SystemParameter,
                WizardStepName.Compressibility,
                WizardStepName.DeviceCommunication,
                WizardStepName.GasMeterParameters,
                WizardStepName.WizardSaveParameter,
                WizardStepName.WizardSaveVolumes,
                WizardStepName.ResetOfArchives,
                WizardStepName.Diagnostic
            };

        private readonly Color _currentStepColor = Color.FromArgb(118, 160, 210);
        private readonly Color _doneStepColor = Color.FromArgb(167, 186, 209);
        private readonly Color _nextStepColor = Color.FromArgb(242, 242, 242);

        private WizardStepName _wizardStep = WizardStepName.StartSimpleSetting;

        public WizardBar()
        {
            InitializeComponent();
        }

        public WizardStepName WizardStep
        {
            get { return _wizardStep; }
        }

        /// <summary>
        /// Marks the page's own step in the bar and tells the page's navigation bar (the bar's
        /// sibling) which step it is on, from which its Back and Next buttons go on.
        /// </summary>
        public void SetWizardBarProperties(WizardStepName wizardStepName)
        {
            _wizardStep = wizardStepName;
            if (Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    NavigationBar navigationBar = sibling as NavigationBar;
                    if (navigationBar != null)
                        navigationBar.WizardStep = wizardStepName;
                }
            }
            ShowStep();
        }

        /// <summary>
        /// Colours the labels after the current step.
        /// </summary>
        private void ShowStep()
        {
            int current = Array.IndexOf(Steps, _wizardStep);
            for (int i = 0; i < _stepLabels.Length; i++)
            {
                Label label = _stepLabels[i];
                if (i == current)
                {
                    label.BackColor = _currentStepColor;
                    label.ForeColor = Color.White;
                    label.Font = new Font(Font, FontStyle.Bold);
                }
                else
                {
                    label.BackColor = current >= 0 && i < current ? _doneStepColor : _nextStepColor;
                    label.ForeColor = current >= 0 && i < current ? Color.Black : Color.Gray;
                    label.Font = Font;
                }
            }
        }

        /// <summary>
        /// Reloads the step texts in the current language.
        /// </summary>
        public void ChangeResourcesWizardBar()
        {
            string[] texts = new string[]
                {
                    Resources.startUpText,
                    Resources.connectToDeviceTabStripButtonText,
                    Resources.readParametersTabPageText,
                    Resources.DateTime,
                    Resources.SystemParameters,
                    Resources.Compressibility,
                    Resources.Communication,
                    Resources.GasMeterParameters,
                    Resources.wizardBarSaveParamText,
                    Resources.wizardBarSaveVolumesText,
                    Resources.resetOfArchives,
                    Resources.diagnosticsText
                };
            for (int i = 0; i < _stepLabels.Length; i++)
            {
                string text = texts[i] ?? string.Empty;
                _stepLabels[i].Text = (i + 1) + ". " + text.Replace("\r\n", " ");
            }
        }

        private void WizardBar_Load(object sender, EventArgs e)
        {
            ChangeResourcesWizardBar();
            ShowStep();
        }
    }
}
