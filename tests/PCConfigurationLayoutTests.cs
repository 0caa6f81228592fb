/*
 * Opens the main window on the shared UI thread with the stored IR head speed emptied and switches
 * to the connection tab. It checks that the test-connection button lies inside the serial-port
 * tab's client area, and that 9600 shows both as the page's speed value and as the selected item
 * of the speed box. The stored setting is put back afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Common;
using Telemetry;
using Xunit;
using static Tests.TelemetryTests;

namespace Tests
{
    /// <summary>The PC configuration page under Mono: its tables keep their size and the speed box shows a speed.</summary>
    public class PCConfigurationLayoutTests
    {
        [Fact]
        public void PcPage_TestButtonInsideThePage_SpeedBoxShowsTheDefaultAfterMonoSavedItEmpty()
        {
            // Set for the whole process before any form exists, so it also stays set for the tests
            // that run after this one.
            Environment.SetEnvironmentVariable("TELEMETRY_NO_DIALOGS", "1");
            var settings = Settings;
            // Read outside the UI thread so that the finally block can put the original value
            // back, whatever the test writes.
            object saved = settings["ComSpeed"];
            OnUiThread(() =>
            {
                GlobalVariables.ProductNameValue = MainForm.AssemblyName;
                settings["ComSpeed"] = "";   // what Mono writes for a setting still at its default
                var form = new MainForm();
                try
                {
                    form.Show();
                    form.Size = new Size(1400, 1000);
                    Pump();
                    Field<ToolStripItem>(form, "connectToDeviceTabStripButton").PerformClick();
                    Pump();
                    var page = Field<PCConfiguration>(form, "pcConfiguration1");
                    var tab = Field<TabPage>(page, "pcSerialPortConfigurationTabPage");
                    var button = Field<Control>(page, "testConnectionButton");
                    // Button.Bounds is in its parent's coordinates, so it goes through screen
                    // coordinates into the tab's client coordinates; for example, a button at
                    // 10,10 in a panel placed at 20,30 in the tab comes out near 30,40.
                    var bounds = tab.RectangleToClient(button.Parent.RectangleToScreen(button.Bounds));
                    Assert.True(tab.ClientRectangle.Contains(bounds), bounds + " inside " + tab.ClientRectangle);
                    Assert.Equal("9600", page.IR_HeadSpeedValue);
                    Assert.Equal("9600", Field<ComboBox>(page, "com_IR_HeadSpeed").SelectedItem);
                }
                finally
                {
                    form.Dispose();
                    // Restored only after the form is disposed, so the empty value does not reach
                    // later tests.
                    settings["ComSpeed"] = saved;
                }
            });
        }
    }
}
