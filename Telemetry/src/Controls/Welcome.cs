using System;
using Core.Common;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Start page of the main window: the product's name and the way into the sections above.
    /// </summary>
    public partial class Welcome : BaseUserControl
    {
        public Welcome()
        {
            InitializeComponent();
        }

        private void Welcome_Load(object sender, EventArgs e)
        {
            ChangeResourcesWelcome();
        }

        public void ChangeResourcesWelcome()
        {
            string title = (Resources.welcomeWizardTabStripButtonText ?? string.Empty).Replace("\r\n", " ");
            welcomeTabPage.Text = title + Classes.Utility.GetStringForTabsText();
            welcomeLabel.Text = title + " " + GlobalVariables.ProductNameValue;
        }
    }
}
