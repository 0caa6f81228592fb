using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Core.Common;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// About box: product name and the program's file version.
    /// </summary>
    public partial class About : BaseForm
    {
        public About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// File version of the program's assembly; the same text is written into the parameter
        /// tree as the version of the PC program.
        /// </summary>
        public static string GetFileVersion()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string version = null;
            try
            {
                if (!string.IsNullOrEmpty(assembly.Location))
                    version = FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
            }
            catch (System.IO.FileNotFoundException)
            {
            }
            return string.IsNullOrEmpty(version) ? assembly.GetName().Version.ToString() : version;
        }

        public override void ChangeResources()
        {
            Text = Resources.aboutText;
            productNameLabel.Text = GlobalVariables.ProductNameValue;
            versionLabel.Text = GetFileVersion();
            okButton.Text = Resources.OK;
        }
    }
}
