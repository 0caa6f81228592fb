using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Common;
using GarvoTo;
using Telemetry;
using Xunit;
using static Tests.TelemetryTests;

namespace Tests
{
    /// <summary>
    /// The program's jobs 6-8 (sensors, reset of archives, diagnostics) from the main window over
    /// the serial line to the device stand-in.
    /// </summary>
    public class ProgramJobsBTests : ProgramJobs
    {
        [Fact]
        public void Job6_Sensors_DigitAndOffsetRead_Adjusted()
        {
            Okno(f =>
            {
                Konfigurace(f);
                PrectiParametry(f);
                Strana(f, "SensorsDeviceSettingsViewClickedPropagateAbove");
                var cidla = Page(f, "sensorUserControl1");
                Klik(cidla, "readDataFromSensorsButton");
                Hotovo(f);
                var mrizka = Field<DataGridView>(cidla, "sensorsDataGrid");
                Shot("job6_sensors");
                Assert.True(mrizka.Visible, "the sensors read: " + string.Join(" / ", dialogy));
                Assert.Equal(1, mrizka.Rows.Count);
                Assert.Equal("3", mrizka.Rows[0].Cells["Address"].FormattedValue);
                Assert.Equal("1", mrizka.Rows[0].Cells["Gain_correction"].FormattedValue);

                // the adjustment: its type chosen in the row, then the row's button
                int n = zarizeni.Prikazy.Count;
                Action seridit = () =>
                {
                    mrizka.CurrentCell = mrizka.Rows[0].Cells["Column2"];
                    Assert.True(mrizka.BeginEdit(true));
                    var typ = (ComboBox)mrizka.EditingControl;
                    typ.SelectedIndex = typ.FindStringExact("Offset");          // the list shows the types' names
                    Pump();
                    mrizka.EndEdit();
                    var tlacitko = mrizka.GetCellDisplayRectangle(mrizka.Columns["adjustDataGridViewButton"].Index, 0, false);
                    // the row's button pressed and released (Mono's grid raises the content click with the mouse click)
                    var mys = new MouseEventArgs(MouseButtons.Left, 1, tlacitko.X + tlacitko.Width / 2, tlacitko.Y + tlacitko.Height / 2, 0);
                    foreach (var udalost in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        typeof(Control).GetMethod(udalost, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null).Invoke(mrizka, new object[] { mys });
                    Pump();
                    Hotovo(f);
                };
                seridit();
                Shot("job6_adjusted");
                // the device asked to confirm, zeroed the input (raw 4.2) and the correction was read again
                Assert.Contains(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ZERO_ADJUST_OK), string.Join(" ", dialogy));
                Assert.Equal("-4200", mrizka.Rows[0].Cells["Offset_correction"].FormattedValue);

                // the value entered with a decimal comma: 0,5 is half a unit, not five
                Odpoved = d =>
                {
                    var zprava = d as MessageForm;
                    if (zprava != null && zprava.AdjustValueVisible) zprava.AdjustValue = "0,5";
                    return false;
                };
                seridit();
                Assert.Equal("-3700", mrizka.Rows[0].Cells["Offset_correction"].FormattedValue);
            });
        }

        [Fact]
        public void Job7_ResetOfArchives_StaysBehindTheFullVersionGate()
        {
            Okno(f =>
            {
                Klik(f, "deviceSettingsTabStripButton");
                Strana(f, "ResetOfArchivesDeviceSettingsViewClickedPropagateAbove");
                var reset = (Control)Get(Get(f, "resetOfArchives1"), "resetArchivesButton");
                Assert.False(GlobalVariables.IsFullVersion);
                Assert.False(reset.Enabled, "reset of archives offered in the light version");
                Shot("job7_reset_gate");

                // switching to the full version asks for its password; the user has none and cancels
                Odpoved = d => { if (!(d is LoginFullVersionForm)) return false; d.DialogResult = DialogResult.Cancel; return true; };
                var verze = Field<ToolStripComboBox>(f, "switchLightFullVersionToolStripComboBox");
                verze.SelectedIndex = 0;
                Pump();
                Assert.Contains(dialogy, d => d.StartsWith("LoginFullVersionForm"));
                Assert.False(GlobalVariables.IsFullVersion);
                Assert.Equal(1, verze.SelectedIndex);
                Assert.False(reset.Enabled);
                Assert.Empty(zarizeni.Prikazy);
            });
        }

        [Fact]
        public void Job8_Diagnostics_TheTestStaysBehindTheSoftwareVariantGate_TheReadFollows()
        {
            Okno(f =>
            {
                Konfigurace(f);
                PrectiParametry(f);
                Strana(f, "DiagnosticsSettingsDeviceSettingsViewClickedPropagateAbove");
                var diagnostika = Page(f, "diagnostic1");
                int n = zarizeni.Prikazy.Count;
                Klik(diagnostika, "testDiagnosticButton");
                Hotovo(f);
                Shot("job8_diagnostics");
                // the device test (RESET_FACTORY_DIAGNOSTICS) needs a software variant of 2 or more
                // (HASP stand-in: no key) or the device's data access: refused, nothing written;
                // then the diagnostics are read (station info) and the result is shown
                string zprava = string.Join(" ", dialogy);
                Assert.Contains(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.HAVE_NOT_ACCSESS_AUTHORITY), zprava);
                Assert.Contains(GarvoTo.Properties.Resources.deviceDiagnosticTestText, zprava);
                Assert.Equal(new ushort[] { 0x8466, 0x8466 }, zarizeni.Prikazy.Skip(n));
            });
        }
    }
}
