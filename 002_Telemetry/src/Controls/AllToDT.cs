using System;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Result page of reading all archives into a .dt_all file: shows where MainForm stored the
    /// file.
    /// </summary>
    public partial class AllToDT : BaseUserControl
    {
        public AllToDT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the path of the file written; an empty path clears the page.
        /// </summary>
        public void ShowResultOfReading(string filePath)
        {
            resultOfReadingLabel.Text = string.IsNullOrEmpty(filePath)
                ? string.Empty
                : Resources.exportResultLabelText + " " + filePath;
        }

        private void AllToDT_Load(object sender, EventArgs e)
        {
            ChangeResourcesAllToDT();
        }

        public void ChangeResourcesAllToDT()
        {
            allToDTTabPage.Text = Resources.readDeviceTabStripButtonText.Replace("\r\n", " ") + Classes.Utility.GetStringForTabsText();
        }
    }
}
