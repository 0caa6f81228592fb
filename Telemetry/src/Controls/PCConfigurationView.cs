using System;
using System.Windows.Forms;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Left panel of the "connect to device" section: its one section, the PC configuration,
    /// shown selected.
    /// </summary>
    public partial class PCConfigurationView : UserControl
    {
        public PCConfigurationView()
        {
            InitializeComponent();
        }

        private void PCConfigurationView_Load(object sender, EventArgs e)
        {
            ChangeResourcesPCConfigurationView();
        }

        public void ChangeResourcesPCConfigurationView()
        {
            pcConfigurationToolStripButton.Text = Resources.connectToDeviceTabStripButtonText.Replace("\r\n", " ");
        }
    }
}
