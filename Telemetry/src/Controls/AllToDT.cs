using System;
using GarvoTo.Properties;
using static GarvoTo.Communication;

namespace Telemetry
{
    /// <summary>
    /// Reads all archives of the device (the last month) into a .dt_all file and shows where
    /// MainForm stored it.
    /// </summary>
    public partial class AllToDT : BaseUserControl
    {
        public AllToDT()
        {
            InitializeComponent();
        }

        private void readAllToDTButton_Click(object sender, EventArgs e)
        {
            MainForm mainForm = ParentForm as MainForm;
            if (mainForm == null) return;
            ShowResultOfReading(string.Empty);
            mainForm.GetAllArchivesLastMonth(new RecordsFromArchiveParams(SUB_COMMAND.BASIC_COMMAND, null, null, ".dt_all", false));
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
            readAllToDTButton.Text = Resources.readDeviceTabStripButtonText.Replace("\r\n", " ");
        }
    }
}
