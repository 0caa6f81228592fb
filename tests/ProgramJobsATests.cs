using System;
using System.IO;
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
    /// The program's jobs 1-5 (PC configuration and connection test, encryption keys and encrypted
    /// communication, reading the device settings, saving them to the device and to a .par file,
    /// date and time) from the main window over the serial line to the device stand-in.
    /// </summary>
    public class ProgramJobsATests : ProgramJobs
    {
        [Fact]
        public void Job1_PcConfiguration_TestConnection_SucceedsAgainstTheStandIn_FailsWhenItIsStopped()
        {
            Okno(f =>
            {
                var pc = Konfigurace(f);
                Assert.Equal("0", pc.ProtocolValue);
                Assert.Equal("38400", pc.IR_HeadSpeedValue);
                Assert.False(string.IsNullOrEmpty(pc.Address_1_Value));
                Shot("job1_pcconfig");

                Klik(pc, "testConnectionButton");
                Hotovo(f);
                Shot("job1_success");
                Assert.Contains(GarvoTo.Properties.Resources.testConnectionToDeviceText, Posledni());
                Assert.True((bool)Settings["isConnectionOK"]);
                Assert.Contains(0x2000u, zarizeni.Zarizeni.Provedeno);

                // a device that does not answer: the program's error message
                zarizeni.Mlcet = true;
                // Counting the dialogs beforehand separates this attempt's message from older
                // ones.
                int n = dialogy.Count;
                Klik(pc, "testConnectionButton");
                Hotovo(f);
                Assert.True(dialogy.Count > n, "a message");
                Assert.DoesNotContain(GarvoTo.Properties.Resources.testConnectionToDeviceText, Posledni());
                Assert.False((bool)Settings["isConnectionOK"]);

                // the stand-in stopped: the line is gone, and the Port box loses it at its next refresh
                ZastavZarizeni();
                var port = Field<ComboBox>(pc, "comPort");
                // Cekej pumps messages for up to 15 s, giving the page time to drop the vanished
                // device file from its list.
                Assert.True(Cekej(() => !port.Items.Contains(Linka), 15), "the line left the Port box");
                n = dialogy.Count;
                Klik(pc, "testConnectionButton");
                Hotovo(f);
                Shot("job1_stopped");
                Assert.Equal(n, dialogy.Count);                                   // nothing sent: the Port box shows its error
                // The validator is read from a private field, since the page has no public member
                // for it.
                Assert.False(((Genghis.Windows.Forms.RequiredFieldValidator)Get(pc, "serialPortRequiredFieldValidator")).IsValid);
            });
        }

        [Fact]
        public void Job3_ReadParametersFromTheDevice_PagesShowTheStandInsValues()
        {
            Okno(f =>
            {
                Konfigurace(f);
                PrectiParametry(f);
                // PrectiParametry has already waited for the read and checked the tree, so the
                // last dialog must be the program's confirmation.
                Assert.Contains(GarvoTo.Properties.Resources.getParametersText, Posledni());
                foreach (var strana in new[] { "Systemparameters", "DateTimeSettings", "Compressibility", "Communication", "GasMeterConstant", "Sensors" })
                {
                    // Each name is completed to a left-spine handler and invoked by reflection, so
                    // every settings page is shown once and captured.
                    Strana(f, strana + "DeviceSettingsViewClickedPropagateAbove");
                    Shot("job3_" + strana);
                }
                var system = Page(f, "systemParameter1");
                // The expected texts are Strom's station name and serial number; the page shows
                // 12345678 zero-padded to ten digits.
                Assert.NotNull(Najdi(system, "Stanice 1"));
                Assert.NotNull(Najdi(system, "0012345678"));
                var cas = Page(f, "deviceDateTime1");
                Assert.NotNull(Get(cas, "_pcDeviceTimeDiff"));   // the device's clock is known
                Assert.InRange((DateTime.Now - Field<DateTimePicker>(cas, "dateTimePickerTime").Value).TotalMinutes, -1, 1);
            });
        }

        [Fact]
        public void Job2_EncryptionKeysFromAnEncryptFile_WithAndWithoutPassword_EncryptedCommunication()
        {
            // Key 1 holds bytes 1 to 16 and key 3 all zeros; the same key stream is written once
            // without and once with the password, and a third file holds a different key 1 made of
            // 0x55 bytes.
            var klice = new[] { new PARAM.KLICSOUBORU(1, Enumerable.Range(1, 16).Select(i => (byte)i).ToArray(), "prvni"), new PARAM.KLICSOUBORU(3, new byte[16], "treti") };
            // A unique temporary folder keeps runs from meeting each other's files.
            string adresar = Path.Combine(Path.GetTempPath(), "ja_keys_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(adresar);
            string bezHesla = Path.Combine(adresar, "bez.encrypt"), sHeslem = Path.Combine(adresar, "heslo.encrypt");
            File.WriteAllBytes(bezHesla, PARAM.KryptujStream(PARAM.VytvorStreamKlicu(klice), null).ToArray());
            File.WriteAllBytes(sHeslem, PARAM.KryptujStream(PARAM.VytvorStreamKlicu(klice), "tajne").ToArray());
            string jiny = Path.Combine(adresar, "jiny.encrypt");
            File.WriteAllBytes(jiny, PARAM.KryptujStream(PARAM.VytvorStreamKlicu(new[] { new PARAM.KLICSOUBORU(1, Enumerable.Repeat((byte)0x55, 16).ToArray(), "jiny") }), null).ToArray());
            Okno(f =>
            {
                var pc = Konfigurace(f);
                Field<ComboBox>(pc, "encryptCommunicationComboBox").SelectedIndex = 1;     // encrypt: the key row shows
                Pump();
                var volba = Field<ComboBox>(pc, "selectEncryptionKeyComboBox");
                Action<string> nacti = soubor =>
                {
                    // Clearing DataSource first lets each load be judged on its own: after a
                    // cancelled load it stays null instead of showing the previous keys.
                    volba.DataSource = null;
                    // Soubor is what the simulated user types into the file dialog that
                    // addKeysButton opens.
                    Soubor = soubor;
                    Klik(pc, "addKeysButton");
                };
                nacti(bezHesla);
                // Each row's KeyText joins the key number and name, as in 1 - prvni.
                Assert.Equal(new[] { "1 - prvni", "3 - treti" }, ((System.Data.DataTable)volba.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["KeyText"]));

                // the password dialog cancelled
                Odpoved = d => { if (!(d is GetPasswordForm)) return false; d.DialogResult = DialogResult.Cancel; return true; };
                GlobalVariables.KeysFilePasswordValue = null;
                nacti(sHeslem);
                // With the password dialog cancelled no keys load, so the list keeps the null set
                // just before.
                Assert.Null(volba.DataSource);
                // the password dialog answered with the password
                Odpoved = d =>
                {
                    if (!(d is GetPasswordForm)) return false;
                    Field<TextBox>(d, "passwordTextBox").Text = "tajne";
                    Field<Button>(d, "okButton").PerformClick();
                    return true;
                };
                nacti(sHeslem);
                Assert.Equal(2, ((System.Data.DataTable)volba.DataSource).Rows.Count);
                // The first key's opening bytes 1, 2, 3 show that the protected file gave back the
                // real key material.
                Assert.Equal(new byte[] { 1, 2, 3 }, pc.EncryptionKeys[0].Take(3));
                Shot("job2_keys");

                // encrypted with key 1, which the device holds from the same key file: test and parameter read
                zarizeni.NactiKlice(bezHesla, null);
                Klik(pc, "testConnectionButton");
                Hotovo(f);
                Assert.Contains(GarvoTo.Properties.Resources.testConnectionToDeviceText, Posledni());
                PrectiParametry(f);
                Assert.Contains((ushort)0x8560, zarizeni.Prikazy);              // the parameters read secured

                // the device's key 1 differs (another key file): the program's own error
                zarizeni.NactiKlice(jiny, null);
                // Back to the connection tab first, since PrectiParametry left the device settings
                // tab open.
                Klik(f, "connectToDeviceTabStripButton");
                Klik(pc, "testConnectionButton");
                Hotovo(f);
                Shot("job2_other_key");
                // The expected text comes from GetStringCommError, so the check follows the
                // program's own wording for a key mismatch.
                Assert.Contains(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_AES_KEY_ERR), Posledni());
            });
        }

        [Fact]
        public void Job4_ParametersSavedToTheDevice_ReadBack_AndToAParFileAndOpenedFromIt()
        {
            string adresar = Path.Combine(Path.GetTempPath(), "ja_par_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(adresar);
            Okno(f =>
            {
                Konfigurace(f);
                PrectiParametry(f);
                Strana(f, "SystemparametersDeviceSettingsViewClickedPropagateAbove");
                var system = Page(f, "systemParameter1");
                ((TextBox)Najdi(system, "Stanice 1")).Text = "Stanice 7";

                // Save to device (confirmed): the page's values into the tree, written, the values read after
                Klik(Get(system, "navigationBar1"), "navigationBarSaveButton");
                // Hotovo also covers the read the program chains after the save, since it waits
                // for a quiet second after the worker stops.
                Hotovo(f);
                Assert.Contains(GarvoTo.Properties.Resources.saveParametersToDeviceText, Posledni());
                Assert.Equal("Stanice 7", PARAM.DejStringDoNuly(System.Text.Encoding.ASCII.GetString(((PARAM.SYSTEMDATA)zarizeni.Zarizeni.StromParametru.Nodes[0].Tag).NazevStanice)));

                // A fresh read proves the page shows the device's stored value, not just what was
                // typed.
                PrectiParametry(f);
                Strana(f, "SystemparametersDeviceSettingsViewClickedPropagateAbove");
                Assert.NotNull(Najdi(system, "Stanice 7"));
                Shot("job4_readback");

                // to a .par file (the save dialog in the folder last used, the name from the station) ...
                Settings["ReadParamFromFileLastOpenFolder"] = adresar;
                string soubor = Path.Combine(adresar, "Stanice 7.par");
                Soubor = soubor;
                Klik(Get(system, "navigationBar1"), "navigationBarSaveToFileButton");
                // Checked right after the click with no Hotovo wait, so the file must be written
                // within the click and the messages it pumps.
                Assert.True(File.Exists(soubor), soubor + ": " + string.Join(" / ", dialogy));
            });
            // ... and opened from it into a fresh window
            Okno(f =>
            {
                // A second Okno builds a new MainForm with isTreeStruct reset, so the parameters
                // can only come from the file.
                Klik(f, "deviceSettingsTabStripButton");
                Soubor = Path.Combine(adresar, "Stanice 7.par");
                Klik(Page(f, "parametersFromDeviceOrFile1"), "readParametersFromFileButton");
                Assert.True(f.ExistTreeStruct, "parameters from the file");
                Strana(f, "SystemparametersDeviceSettingsViewClickedPropagateAbove");
                Assert.NotNull(Najdi(Page(f, "systemParameter1"), "Stanice 7"));
                Shot("job4_fromfile");
            });
        }

        [Fact]
        public void Job5_DateAndTime_WrittenAndSynchronised()
        {
            Okno(f =>
            {
                Konfigurace(f);
                PrectiParametry(f);
                Strana(f, "DateTimeSettingsDeviceSettingsViewClickedPropagateAbove");
                var stranka = Page(f, "deviceDateTime1");

                // a time entered on the page, written and read back
                var cas = DateTime.Now.AddHours(-3);
                // Date and time are set in separate pickers, both three hours back.
                Field<DateTimePicker>(stranka, "dateTimePickerDate").Value = cas;
                Field<DateTimePicker>(stranka, "dateTimePickerTime").Value = cas;
                Klik(stranka, "saveDateTimeToDeviceButton");
                Hotovo(f);
                Assert.Contains(GarvoTo.Properties.Resources.saveDateTimeConfirmationText, string.Join(" ", dialogy));
                Assert.InRange(zarizeni.Zarizeni.Posun.TotalMinutes, -181, -179);
                // The page then shows the device's time, three hours behind the PC's.
                Assert.InRange((DateTime.Now - Field<DateTimePicker>(stranka, "dateTimePickerTime").Value).TotalMinutes, 179, 181);
                Shot("job5_written");

                // synchronised with the PC
                Klik(stranka, "synchronizeDateTimeWithPCButton");
                Hotovo(f);
                // Synchronising brings the offset back to within five seconds, and the page's time
                // follows.
                Assert.InRange(zarizeni.Zarizeni.Posun.TotalSeconds, -5, 5);
                Assert.InRange((DateTime.Now - Field<DateTimePicker>(stranka, "dateTimePickerTime").Value).TotalSeconds, -5, 5);
                Shot("job5_synchronised");
            });
        }
    }
}
