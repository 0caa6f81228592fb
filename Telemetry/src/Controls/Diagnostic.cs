using System;
using System.Collections.Generic;
using System.Data;
using GarvoTo;
using GarvoTo.Properties;
using JalnoNor;

namespace Telemetry
{
    /// <summary>
    /// Diagnostics of the station: the diagnostic quantities of the parameter tree with their
    /// state, and the history of each. The test button asks the device for a fresh diagnostic
    /// reading (MainForm.OnDiagnostic), whose result comes back through GetDiagnostic. Last step of
    /// the setup wizard.
    /// </summary>
    public partial class Diagnostic : BaseParametersUserControl
    {
        private readonly DataTable _diagnosticsDataTable = new DataTable();
        private readonly DataTable _diagnosticsHistoryDataTable = new DataTable();

        public Diagnostic()
        {
            InitializeComponent();
        }

        private void Diagnostic_Load(object sender, EventArgs e)
        {
            OverWizardBar.SetWizardBarProperties(WizardStepName.Diagnostic);
            OverNavigationBar.ClickNextButton += navigationBar1_OnClickNextButton;
            ChangeResourcesDiagnostic();
        }

        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            OverNavigationBar.OnClickNextButton();
        }

        private void testDiagnosticButton_Click(object sender, EventArgs e)
        {
            MainForm mainForm = ParentForm as MainForm;
            if (mainForm != null)
                mainForm.OnDiagnostic();
        }

        /// <summary>
        /// Shows the diagnostics. With a decoded diagnostics structure its states and history
        /// are shown; without one, the diagnostic quantities found in the tree are listed (their
        /// state is known only after a diagnostic reading).
        /// </summary>
        public void GetDiagnostic(PARAM.TreeStructure treeStruct, PARAM.DiagnosticsStructure diagnosticsStructure = null)
        {
            if (diagnosticsStructure == null)
                diagnosticsStructure = GetDiagnosticsOfTree(treeStruct);

            Views.SetDataTableFromDiagnosticsStructure(diagnosticsStructure, _diagnosticsDataTable, _diagnosticsHistoryDataTable);

            diagnosticsDataGridView.DataSource = null;
            diagnosticsDataGridView.DataSource = _diagnosticsDataTable;
            diagnosticsHistoryDataGridView.DataSource = null;
            diagnosticsHistoryDataGridView.DataSource = _diagnosticsHistoryDataTable;
        }

        private static PARAM.DiagnosticsStructure GetDiagnosticsOfTree(PARAM.TreeStructure treeStruct)
        {
            var diagnosticsStructure = new PARAM.DiagnosticsStructure();
            if (treeStruct == null) return diagnosticsStructure;
            foreach (PARAM.TreeNodeStructure node in AllNodes(treeStruct.Nodes))
            {
                if (node.Tag is PARAM.DIAGNOSTIKADATA)
                {
                    diagnosticsStructure.Diagnostics.Add(new PARAM.DiagnosticsItemStructure
                        {
                            Name = string.IsNullOrEmpty(node.Name) ? node.Text : node.Name
                        });
                }
            }
            return diagnosticsStructure;
        }

        private static IEnumerable<PARAM.TreeNodeStructure> AllNodes(IEnumerable<PARAM.TreeNodeStructure> nodes)
        {
            if (nodes == null) yield break;
            foreach (PARAM.TreeNodeStructure node in nodes)
            {
                yield return node;
                foreach (PARAM.TreeNodeStructure child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        public override void SetResources()
        {
            base.SetResources();
            ChangeResourcesDiagnostic();
        }

        public void ChangeResourcesDiagnostic()
        {
            diagnosticTabPage.Text = Resources.deviceDiagnosticText + Classes.Utility.GetStringForTabsText();
            testDiagnosticButton.Text = Resources.deviceDiagnosticTestText;
            HeaderStripText = Resources.setupWizardTabStripButtonText.Replace("\r\n", "") + " - " + Resources.stepText + " 12/12";
            OverNavigationBar.ChangeResourcesNavigationBar();
            OverWizardBar.ChangeResourcesWizardBar();
        }
    }
}
