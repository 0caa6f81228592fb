using System;
using System.Reflection;
using System.Windows.Forms;
using Core.Common;

// MainForm.AssemblyName reads the product from this attribute (the build writes no assembly info).
[assembly: AssemblyProduct("Telemetry")]

namespace Telemetry
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Form1_Load shows it as the window title and MainForm_FormClosing names it in the
            // closing question, so it is set before the main window is made.
            GlobalVariables.ProductNameValue = MainForm.AssemblyName;
            Application.Run(new MainForm());
        }
    }
}
