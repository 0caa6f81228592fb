using System;
using System.Windows.Forms;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Left panel of the setup wizard section: what the wizard is for.
    /// </summary>
    public partial class SimpleSettingView : UserControl
    {
        public SimpleSettingView()
        {
            InitializeComponent();
        }

        private void SimpleSettingView_Load(object sender, EventArgs e)
        {
            ChangeResourcesSimpleSettingView();
        }

        public void ChangeResourcesSimpleSettingView()
        {
            descriptionLabel.Text = Resources.simpleSettingsDescMsg1Text;
        }
    }
}
