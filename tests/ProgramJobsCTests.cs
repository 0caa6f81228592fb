using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Common;
using GarvoTo;
using Telemetry;
using Xunit;
using static Tests.TelemetryTests;

namespace Tests
{
    /// <summary>
    /// The program's jobs 13-17 (setup wizard, device password, light/full switch with About,
    /// Contacts and Exit, parameter tree and property grid, counter state, set points and FTP
    /// initialisation) from the main window over the serial line to the device stand-in.
    /// </summary>
    public class ProgramJobsCTests : ProgramJobs
    {
        /// <summary>The wizard page shown now (the one of splitContainer2's pages with a navigation bar).</summary>
        static Control Krok(MainForm f)
        {
            return Vsechny(Page(f, "splitContainer2")).First(c => c is UserControl && c.Visible && c.Controls.Find("navigationBar1", true).Any());
        }

        /// <summary>A button of the page's navigation bar (Next, Back, Save ...).</summary>
        static void Dal(Control krok, string tlacitko = "navigationBarNextButton")
        {
            Klik(krok.Controls.Find("navigationBar1", true)[0], tlacitko);
        }

        /// <summary>
        /// The view model of a page's WPF view (stubs/WpfStandIn: the view shows nothing), whose
        /// commands are the view's buttons.
        /// </summary>
        static T Model<T>(Control stranka)
        {
            return (T)((System.Windows.FrameworkElement)((System.Windows.Forms.Integration.ElementHost)Get(stranka, "elementHost1")).Child).DataContext;
        }

        /// <summary>All items of the property grid (from the root of the one selected).</summary>
        static IEnumerable<GridItem> Polozky(PropertyGrid mrizka)
        {
            var koren = mrizka.SelectedGridItem;
            while (koren != null && koren.Parent != null) koren = koren.Parent;
            var vse = new List<GridItem>();
            Action<GridItem> projdi = null;
            projdi = g => { vse.Add(g); foreach (GridItem d in g.GridItems) projdi(d); };
            if (koren != null) projdi(koren);
            return vse;
        }

        /// <summary>Adds an object of the type to the stand-in's parameters, under the node chosen.</summary>
        void Pridej(byte typ, Func<PARAM.TreeStructure, PARAM.TreeNodeStructure> rodic, Action<PARAM.OBJEKTDATA> nastav)
        {
            var obraz = zarizeni.Zarizeni.StromParametru;
            var o = (PARAM.OBJEKTDATA)PARAM.CreateClassData(typ, obraz);
            var r = rodic(obraz);
            var uzel = new PARAM.TreeNodeStructure(r) { Tag = o };
            o.OwnerTreeStructure = obraz; o.OwnerTreeNodeStructure = uzel; o.Parent = r.Tag;
            r.Nodes.Add(uzel);
            nastav(o);
            zarizeni.Zarizeni.Parametry = obraz.CreateParametersProperty((byte[])null).ParametersToSaveData;
            zarizeni.Zarizeni.Konst.CRCPARAMETRU = BitConverter.ToUInt16(zarizeni.Zarizeni.Parametry, zarizeni.Zarizeni.Parametry.Length - 2);
        }

        [Fact]
        public void Job13_SetupWizard_BackAndNextToTheEnd_ParametersAndVolumesSaved()
        {
            Okno(f =>
            {
                Konfigurace(f);
                Klik(f, "setupWizardTabStripButton");
                var kroky = new List<string>();
                bool zpet = false;
                for (int i = 0; i < 16; i++)
                {
                    var krok = Krok(f);
                    kroky.Add(krok.Name);
                    Shot("job13_" + i + "_" + krok.Name);
                    int n = zarizeni.Prikazy.Count;
                    switch (krok.Name)
                    {
                        case "pcConfiguration1":                 // Next shows after a good connection test
                            Klik(krok, "testConnectionButton");
                            Hotovo(f);
                            break;
                        case "parametersFromDeviceOrFile1":      // read: the program goes on to the date and time itself
                            Klik(krok, "readParametersFromDeviceButton");
                            Hotovo(f);
                            Assert.True(f.ExistTreeStruct, "parameters read: " + string.Join(" / ", dialogy));
                            continue;
                        case "deviceDateTime1":                  // Back once, then on
                            if (!zpet) { zpet = true; Dal(krok, "navigationBarBackButton"); continue; }
                            break;
                        case "wizardSaveParameter1":
                            Klik(krok, "saveParametersButton");
                            Hotovo(f);
                            Assert.Contains(0x8461, zarizeni.Prikazy.Skip(n).Select(p => (int)p));
                            Assert.True(Field<Label>(krok, "saveResultLabel").Visible, string.Join(" / ", dialogy));
                            break;
                        case "wizardSaveVolumes1":               // the counter's own save button (its WPF view does not run here)
                            var citac = Model<WPF_Controls.ViewModel.CounterStateViewModel>(krok);
                            citac.NewCounterState = "4321";
                            citac.SaveCounterStateCommand.Execute(null);
                            Hotovo(f);
                            Assert.Contains(0x8465, zarizeni.Prikazy.Skip(n).Select(p => (int)p));
                            Assert.Equal(4321d, zarizeni.Zarizeni.Hodnoty[0x100], 1);
                            break;
                    }
                    if (krok.Name == "diagnostic1") break;     // its Next does nothing: the end
                    Dal(krok);
                    Hotovo(f);
                    Assert.NotSame(krok, Krok(f));
                }
                Assert.Equal(new[] { "startSimpleSetting1", "pcConfiguration1", "parametersFromDeviceOrFile1", "deviceDateTime1", "parametersFromDeviceOrFile1",
                    "deviceDateTime1", "systemParameter1", "compressibility1", "deviceCommunicationUserControl1", "gasMeterParameters1",
                    "wizardSaveParameter1", "wizardSaveVolumes1", "resetOfArchives1", "diagnostic1" }, kroky);
                // entering the last step starts the device test, which the program's licence check
                // refuses: no HASP key gives the lowest software variant (the gate stays)
                Assert.Contains("HAVE_NOT_ACCSESS_AUTHORITY", Posledni());
            });
        }

        [Fact]
        public void Job14_DevicePassword_LoginFormAsks_AWrongOneIsRefused_TheRightOneIsSent()
        {
            zarizeni.Zarizeni.HesloZarizeni = "123456";
            var zadano = new List<string>();
            Odpoved = d =>
            {
                if (!(d is LoginForm)) return false;
                Shot("job14_login_" + zadano.Count);
                zadano.Add(Field<Label>(d, "errorLabel").Visible + " " + Field<TextBox>(d, "passwordTextBox").Text);
                Field<TextBox>(d, "passwordTextBox").Text = zadano.Count == 1 ? "654321" : "123456";    // first a wrong one
                Field<Button>(d, "okButton").PerformClick();
                return true;
            };
            Okno(f =>
            {
                var pc = Konfigurace(f);
                Klik(pc, "testConnectionButton");
                Hotovo(f);
                Shot("job14_result");
                // refused without a password: asked; refused with the wrong one: asked with the error line
                Assert.Equal(new[] { "False ", "True 654321" }, zadano);
                Assert.Equal("123456", GlobalVariables.passwordValue);
                Assert.Contains(GarvoTo.Properties.Resources.testConnectionToDeviceText, Posledni());
                Assert.Contains(0x2000u, zarizeni.Zarizeni.Provedeno);
            });
        }

        [Fact]
        public void Job15_FullVersionGateStaysShut_About_Contacts_Exit()
        {
            // a stand-in for the desktop's URL opener, first on PATH: it notes the address it is given
            string adresar = Path.Combine(Path.GetTempPath(), "jc_open_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(adresar);
            string otevreno = Path.Combine(adresar, "url");
            File.WriteAllText(Path.Combine(adresar, "xdg-open"), "#!/bin/sh\necho \"$1\" > '" + otevreno + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(adresar, "xdg-open")).WaitForExit();
            string cesta = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", adresar + ":" + cesta);

            var hesla = new List<string>();
            Odpoved = d =>
            {
                if (d is About) Shot("job15_about");
                if (!(d is LoginFullVersionForm)) return false;
                Shot("job15_login_" + hesla.Count);
                hesla.Add(Field<Label>(d, "errorLabel").Visible.ToString());
                if (hesla.Count <= 2)                   // two wrong passwords, then Cancel
                {
                    Field<TextBox>(d, "passwordTextBox").Text = "heslo" + hesla.Count;
                    Field<Button>(d, "okButton").PerformClick();
                }
                else d.DialogResult = DialogResult.Cancel;
                return true;
            };
            try
            {
                Okno(f =>
                {
                    GlobalVariables.IsFullVersion = false;
                    // the light/full switch of the menu bar (Form1_Load shows it for one other product name
                    // only): Full chosen, the password is asked ...
                    var prepinac = Field<ToolStripComboBox>(f, "switchLightFullVersionToolStripComboBox");
                    prepinac.SelectedIndex = 0;
                    Pump();
                    // (Mono's combo raises the change once more after the handler set Light back: a fourth
                    // prompt, cancelled too)
                    Assert.True(hesla.Count >= 3, string.Join(" / ", dialogy));
                    Assert.Equal(new[] { "False", "True", "True" }, hesla.Take(3));     // ... refused twice, then given up
                    Assert.False(GlobalVariables.IsFullVersion);
                    Assert.Equal(1, prepinac.SelectedIndex);        // back on Light

                    Klik(f, "aboutToolStripMenuItem");
                    Assert.StartsWith("About: ", Posledni());

                    Klik(f, "contactsToolStripMenuItem");           // the maker's web site of the OEM row
                    Assert.True(Cekej(() => File.Exists(otevreno), 10), "the address opened");
                    Assert.Equal("http://127.0.0.1/", File.ReadAllText(otevreno).Trim());

                    Shot("job15_before_exit");
                    Klik(f, "exitToolStripMenuItem");               // asks, Yes closes the window
                    Assert.True(f.IsDisposed || !f.Visible, "Exit closes the main window");
                    Assert.StartsWith("MessageForm", Posledni());
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", cesta);
                Directory.Delete(adresar, true);
            }
        }

        [Fact]
        public void Job16_ParameterTreeAndPropertyGrid_AnalogRangeEditorOpens_MapEditorStops()
        {
            Pridej(90, s => s.Nodes[0], o => { });         // a Modbus map among the device's parameters, for the map editor
            Odpoved = d =>
            {
                if (d.GetType().Name != "AnalogDataDialog") return false;
                Shot("job16_analog_range");
                d.DialogResult = DialogResult.Cancel;
                return true;
            };
            Okno(f =>
            {
                Konfigurace(f);
                PrectiParametry(f);
                var hodiny = Field<GroupBox>(Page(f, "deviceDateTime1"), "actualDeviceDateTimeGroupBox");
                int vyska = hodiny.Height;
                var strom = Field<TreeView>(f, "treeView1");
                var mrizka = Field<PropertyGrid>(f, "propertyGrid1");
                typeof(Control).GetMethod("OnEnter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(strom, new object[] { EventArgs.Empty });   // the user enters the tree
                Pump();
                var uzly = new List<TreeNode>();
                Action<TreeNodeCollection> projdi = null;
                projdi = c => { foreach (TreeNode n in c) { uzly.Add(n); projdi(n.Nodes); } };
                projdi(strom.Nodes);
                // station, pressure transmitter + analog, corrector + analog, counter, flow, the map
                Assert.Equal(8, uzly.Count);
                var tlacitko = (Button)Get(Get(Get(mrizka, "property_grid_view"), "grid_textbox"), "dialog_button");   // the grid's "..."
                Exception chyba = null;
                foreach (var n in uzly)
                {
                    strom.SelectedNode = n;                     // the grid edits the node's object
                    Pump();
                    Assert.Same(n.Tag, mrizka.SelectedObject);
                    if (n.Level == 0) Shot("job16_tree_grid");
                    var polozka = Polozky(mrizka).FirstOrDefault(g => g.PropertyDescriptor != null && (g.PropertyDescriptor.Name == "RozsahJednotky" || g.PropertyDescriptor.Name == "mapaHodnotVlastnost"));
                    if (polozka == null) continue;
                    mrizka.SelectedGridItem = polozka;          // the property clicked stays selected
                    Pump();
                    Assert.Equal(polozka.PropertyDescriptor.Name, mrizka.SelectedGridItem.PropertyDescriptor.Name);
                    int ukazano = dialogy.Count;
                    tlacitko.PerformClick();
                    if (polozka.PropertyDescriptor.Name == "RozsahJednotky") continue;
                    // FormMapa does not open: Mono's grid drops what its editor throws, so that call is
                    // made once more without the catch (the grid entry as context, the grid as dialog service)
                    Assert.Equal(ukazano, dialogy.Count);
                    var sluzby = new System.ComponentModel.Design.ServiceContainer();
                    sluzby.AddService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService), Get(mrizka, "property_grid_view"));
                    var editor = (System.Drawing.Design.UITypeEditor)polozka.PropertyDescriptor.GetEditor(typeof(System.Drawing.Design.UITypeEditor));
                    chyba = Assert.ThrowsAny<Exception>(() => editor.EditValue((System.ComponentModel.ITypeDescriptorContext)mrizka.SelectedGridItem, sluzby, mrizka.SelectedGridItem.Value));
                }
                Assert.Equal(2, dialogy.Count(d => d.StartsWith("AnalogDataDialog")));    // the range of both analog inputs
                Assert.Contains("T_DB_OBVIVOEntities", chyba.StackTrace);                    // no model: its set names are hidden
                Assert.Equal(vyska, hodiny.Height);             // the date and time page did not grow meanwhile
            });
        }

        [Fact]
        public void Job17_CounterState_SetPoints_FtpInitialisation_FromTheirViewModelsToTheDevice()
        {
            // a set point on the corrector's analog input, and the FTP client among the device's features
            Pridej((byte)TYPEOBJEKT.SETPOINT, s => s.Nodes[0].Nodes.Cast<PARAM.TreeNodeStructure>().First(n => n.Tag is PARAM.ELCOR2DATA), o =>
            {
                var b = (PARAM.SETPOINTDATA)o;
                b.Cislo = 1; b.AdresaDatVeliciny = (byte)TYPEOBJEKT.ANALOG | 1 << 8; b.Hodnota = 5f;
            });
            var vlastnosti = zarizeni.Zarizeni.Konst.VlastnostiPristroje;
            vlastnosti[(int)PARAM.VLASTNOSTI.FTPKLIENT / 8] |= (byte)(1 << (int)PARAM.VLASTNOSTI.FTPKLIENT % 8);
            zarizeni.Zarizeni.Konst.VlastnostiPristroje = vlastnosti;
            Okno(f =>
            {
                Konfigurace(f);
                PrectiParametry(f);

                // Counter state: the save button of counter 1's view (its host hands it to MainForm.SaveCounterState)
                Strana(f, "CounterStateDeviceSettingsViewClickedPropagateAbove");
                var citac = Model<WPF_Controls.ViewModel.CounterStateViewModel>(Page(f, "wizardSaveVolumes1"));
                Shot("job17_counter_state");
                citac.NewCounterState = "1234";
                int n = zarizeni.Prikazy.Count;
                citac.SaveCounterStateCommand.Execute(null);
                Hotovo(f);
                Assert.Contains(0x8465, zarizeni.Prikazy.Skip(n).Select(p => (int)p));
                Assert.Equal(1234d, zarizeni.Zarizeni.Hodnoty[0x100], 1);
                Assert.Contains(GarvoTo.Properties.Resources.saveCounterStateText, Posledni());

                // Set points: the limit edited in the view, then the page's Save to device (all parameters)
                Strana(f, "PasswordsSettingsDeviceSettingsViewClickedPropagateAbove");
                var stranka = Page(f, "setPointUserControl1");
                var body = Model<WPF_Controls.ViewModel.SetPointViewModel>(stranka);
                Shot("job17_set_points");
                Assert.Equal(new[] { 5f }, body.SetPoints.Select(b => b.LimitValue));
                body.SetPoints[0].LimitValue = 7.5f;
                n = zarizeni.Prikazy.Count;
                Dal(stranka, "navigationBarSaveButton");
                Hotovo(f);
                Assert.Contains(0x8461, zarizeni.Prikazy.Skip(n).Select(p => (int)p));
                Assert.Equal(7.5f, ((PARAM.SETPOINTDATA)PARAM.GetNodeStructure(zarizeni.Zarizeni.StromParametru.Nodes, (byte)TYPEOBJEKT.SETPOINT, 1).Tag).Hodnota);

                // FTP initialisation: the view's button, enabled by the FTP client, with the date and time chosen
                Strana(f, "FTP_DeviceSettingsViewClickedPropagateAbove");
                var ftp = Model<WPF_Controls.ViewModel.FTP_initializationViewModel>(Page(f, "ftp_UserControl1"));
                Shot("job17_ftp");
                Assert.True(ftp.InitializeFTPCommand.CanExecute(null));
                ftp.InitializationDateTime = DateTime.Now.AddHours(-2);
                n = zarizeni.Prikazy.Count;
                ftp.InitializeFTPCommand.Execute(null);
                Hotovo(f);
                Assert.Contains(0x8478, zarizeni.Prikazy.Skip(n).Select(p => (int)p));
                Assert.InRange(zarizeni.Zarizeni.Posun.TotalMinutes, -121, -119);
                Assert.Contains(GarvoTo.Properties.Resources.ftp_InitializedText, Posledni());
            });
        }
    }
}
