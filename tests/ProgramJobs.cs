using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core.Common;
using DeviceStandIn;
using GarvoTo;
using Telemetry;
using Xunit;
using static Tests.TelemetryTests;

// The main-window test classes must not run side by side: they share one UI thread, and Mono's
// libgdiplus crashes when two threads measure text at once (SIGSEGV in GdipMeasureString).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// What the job tests of the main window share: the device stand-in, started on a free loopback
    /// port, behind the IR head's serial line (a pseudo-terminal joined to it by socat and linked
    /// at /dev/ttyS&lt;n&gt;, so that the PC configuration's Port box lists it; the process runs with
    /// stubs/SerialLine's preload), the main window opened on the tests' UI thread, and a user
    /// answering its modal dialogs. Every command goes through the program's own buttons and
    /// MainForm.CommunicationWithDevice.
    /// </summary>
    public abstract class ProgramJobs : IDisposable
    {
        protected readonly StandIn zarizeni = new StandIn();
        Process socat;

        /// <summary>The serial line's name (/dev/ttyS&lt;n&gt;).</summary>
        protected string Linka;

        /// <summary>The texts of the dialogs shown (type: labels), in order.</summary>
        protected readonly List<string> dialogy = new List<string>();

        /// <summary>A test's own answer to a modal dialog; false leaves it to the default answer.</summary>
        protected Func<Form, bool> Odpoved = f => false;

        /// <summary>The file the next save/open dialog is given (null: it is cancelled).</summary>
        protected string Soubor;

        readonly HashSet<Form> vyrizene = new HashSet<Form>();

        protected ProgramJobs()
        {
            Environment.SetEnvironmentVariable("TELEMETRY_NO_DIALOGS", "1");
            // The program's own domain has its folder with a closing separator, to which it joins
            // its subfolders (DataOut, Database, Log ...); the test host's domain lacks it.
            var domena = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            if (!domena.ApplicationBase.EndsWith("/")) domena.ApplicationBase += "/";
            zarizeni.Start(0);
            SpojLinku();
        }

        public void Dispose()
        {
            zarizeni.Stop();
            if (socat != null && !socat.HasExited) socat.Kill();
            if (File.Exists(Linka) || Directory.GetFiles("/dev", Path.GetFileName(Linka)).Any()) File.Delete(Linka);
        }

        /// <summary>Joins a new pseudo-terminal to the stand-in (socat) at a free /dev/ttyS&lt;n&gt;.</summary>
        protected void SpojLinku()
        {
            int n = 70;
            while (File.Exists("/dev/ttyS" + n) || Directory.GetFiles("/dev", "ttyS" + n).Any()) n++;
            Linka = "/dev/ttyS" + n;
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Linka + " tcp:127.0.0.1:" + zarizeni.Port) { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Linka); i++) Thread.Sleep(50);
            Assert.True(File.Exists(Linka), "serial line " + Linka);
        }

        /// <summary>Stops the stand-in: socat loses its peer, ends and takes the line away.</summary>
        protected void ZastavZarizeni()
        {
            zarizeni.Stop();
            socat.WaitForExit(5000);
            for (int i = 0; i < 100 && File.Exists(Linka); i++) Thread.Sleep(50);
        }

        /// <summary>Screenshot of the whole Xvfb screen into TELEMETRY_SHOTS (none when unset).</summary>
        protected static void Shot(string name)
        {
            string dir = Environment.GetEnvironmentVariable("TELEMETRY_SHOTS");
            if (string.IsNullOrEmpty(dir)) return;
            Pump();
            using (var p = Process.Start(new ProcessStartInfo("import", "-window root " + Path.Combine(dir, name + ".png")) { UseShellExecute = false }))
                p.WaitForExit(20000);
        }

        protected static object Get(object owner, string name)
        {
            for (var t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        protected static object Volej(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Presses a button, tab or menu item of the owner, as the user does.</summary>
        protected static void Klik(object owner, string name)
        {
            var b = Get(owner, name);
            if (b is ToolStripItem) ((ToolStripItem)b).PerformClick();
            else if (b is Button) ((Button)b).PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>A page of the left spine (Device settings, Read device ...).</summary>
        protected static void Strana(MainForm f, string udalost)
        {
            Volej(f, "leftSpine1_" + udalost, f, EventArgs.Empty);
            Pump();
        }

        protected static IEnumerable<Control> Vsechny(Control c)
        {
            foreach (Control d in c.Controls)
            {
                yield return d;
                foreach (var e in Vsechny(d)) yield return e;
            }
        }

        protected static Control Najdi(Control kde, string text)
        {
            return Vsechny(kde).FirstOrDefault(c => (c is TextBox || c is ComboBox || c is Label) && c.Text == text);
        }

        /// <summary>Pumps until the condition holds or the time is up.</summary>
        protected static bool Cekej(Func<bool> hotovo, int sekund = 60)
        {
            var sw = Stopwatch.StartNew();
            while (!hotovo())
            {
                if (sw.Elapsed.TotalSeconds > sekund) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Waits until the program's communication has ended (its worker idle and no progress
        /// window open for a second, so that a step the program chains on has begun) and the
        /// user has answered what it showed.
        /// </summary>
        protected void Hotovo(MainForm f, int sekund = 120)
        {
            var klid = Stopwatch.StartNew();
            Assert.True(Cekej(() =>
            {
                var k = (Communication)Get(f, "_newCommunication");
                bool bezi = (k != null && k.backgroundWorker1 != null && k.backgroundWorker1.IsBusy)
                    || Application.OpenForms.Cast<Form>().Any(x => x.Visible && x.Modal);
                if (bezi) klid.Restart();
                return klid.ElapsedMilliseconds > 1000;
            }, sekund), "the communication did not end");
            Assert.DoesNotContain(dialogy, d => d.StartsWith("PROGRESS LEFT OPEN") || d.StartsWith("EXCEPTION"));
        }

        protected string Posledni()
        {
            return dialogy.LastOrDefault() ?? "";
        }

        /// <summary>
        /// Opens the main window on the UI thread, runs the test with a user who answers the modal
        /// dialogs but the progress windows (Odpoved first; a message with Yes/OK, a file dialog with
        /// Soubor or Cancel, another dialog with its accept button), then closes the window.
        /// </summary>
        protected void Okno(Action<MainForm> test)
        {
            OnUiThread(() =>
            {
                GlobalVariables.ProductNameValue = MainForm.AssemblyName;
                GlobalVariables.passwordID = 0;
                GlobalVariables.passwordValue = null;
                // as at the program's start: no tab pressed yet, no parameters
                GlobalVariables.TabStripDeselectedButton = default(GlobalVariables.TabStripNames);
                Settings["isTreeStruct"] = false;
                ThreadExceptionEventHandler chyba = (o, e) => dialogy.Add("EXCEPTION " + e.Exception);
                Application.ThreadException += chyba;
                var uzivatel = new System.Windows.Forms.Timer { Interval = 150 };
                uzivatel.Tick += (s, e) => Odpovidej();
                var f = new MainForm();
                try
                {
                    f.Show();
                    f.Location = System.Drawing.Point.Empty;
                    f.Size = new System.Drawing.Size(1280, 1000);
                    Pump();
                    uzivatel.Start();
                    test(f);
                }
                finally
                {
                    Console.WriteLine(GetType().Name + ": " + string.Join(Environment.NewLine + "  ", dialogy) + Environment.NewLine + "  device: " + string.Join(" ", zarizeni.Prikazy.Select(p => p.ToString("X4"))));
                    uzivatel.Dispose();
                    f.Dispose();
                    Application.ThreadException -= chyba;
                }
            });
        }

        readonly Stopwatch ticho = Stopwatch.StartNew();
        int prikazu;

        void Odpovidej()
        {
            lock (zarizeni.Prikazy)
                if (zarizeni.Prikazy.Count != prikazu) { prikazu = zarizeni.Prikazy.Count; ticho.Restart(); }
            foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
            {
                if (d is ProgressFormOld && d.Visible && ticho.Elapsed.TotalSeconds > 30)
                {
                    // nothing sent for 30 s: the user gives up waiting (the test fails on it)
                    dialogy.Add("PROGRESS LEFT OPEN, closed by the user");
                    d.Close();
                    continue;
                }
                if (!d.Modal || !d.Visible || d.IsDisposed || d is ProgressFormOld || d is ProgressTest.ProgressForm || vyrizene.Contains(d)) continue;
                vyrizene.Add(d);
                d.VisibleChanged += (o, a) => { if (!d.Visible) vyrizene.Remove(d); };    // shown again: answered again
                dialogy.Add(d.GetType().Name + ": " + string.Join(" | ", Vsechny(d).Where(c => (c is Label || c is TextBox) && !string.IsNullOrWhiteSpace(c.Text) && c.Visible).Select(c => c.Text)));
                if (Odpoved(d)) continue;
                if (d is MessageForm)
                {
                    var ano = (Button)Get(d, "yesButton");
                    (ano.Visible ? ano : (Button)Get(d, "okButton")).PerformClick();
                }
                else if (d.GetType().FullName.StartsWith("System.Windows.Forms"))
                {
                    // Mono's file dialog: the name typed into its box, then its Open/Save button
                    var dialog = d.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(d);
                    if (Soubor != null && dialog is FileDialog)
                    {
                        ((Control)Get(dialog, "fileNameComboBox")).Text = Soubor;
                        ((Button)Get(dialog, "openSaveButton")).PerformClick();
                    }
                    else d.DialogResult = DialogResult.Cancel;
                }
                else if (d.AcceptButton is Button) ((Button)d.AcceptButton).PerformClick();
                else d.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// The PC configuration as the user fills it in: Port = the serial line, IR speed 38400,
        /// protocol 0 with its default addresses, password ID 0 and no password.
        /// </summary>
        protected PCConfiguration Konfigurace(MainForm f)
        {
            Klik(f, "connectToDeviceTabStripButton");
            var pc = (PCConfiguration)Page(f, "pcConfiguration1");
            var port = Field<ComboBox>(pc, "comPort");
            Assert.Contains(Linka, port.Items.Cast<object>().Select(o => o.ToString()));
            port.SelectedItem = Linka;
            Field<ComboBox>(pc, "com_IR_HeadSpeed").SelectedItem = "38400";
            Field<ComboBox>(pc, "comProtocol").SelectedValue = 0;
            Klik(pc, "setDefaultAddressButton");
            Pump();
            return pc;
        }

        /// <summary>Device settings -> Read from the device: the parameters read into the pages.</summary>
        protected void PrectiParametry(MainForm f)
        {
            Klik(f, "deviceSettingsTabStripButton");
            Klik(Page(f, "parametersFromDeviceOrFile1"), "readParametersFromDeviceButton");
            Hotovo(f);
            Assert.True(f.ExistTreeStruct, "parameters read: " + string.Join(" / ", dialogy));
        }
    }
}
