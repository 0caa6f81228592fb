/*
 * These tests drive the WinForms program on one long-lived STA thread, which takes queued actions
 * from a blocking collection and runs them one by one. Each test sends its whole body there
 * through OnUiThread, which waits for it to end and rethrows any exception on the test's own
 * thread. The module initializer queues a first control before any test so that this thread
 * becomes the UI thread. Reflection reaches the window's non-public fields, its private save
 * method and the program's internal settings. The main-window test saves settings from one window,
 * reloads them, starts a second window that reads them, and restores the language and protocol at
 * the end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core.Common;
using Telemetry;
using Xunit;
using Utility = Telemetry.Classes.Utility;

namespace Tests
{
    /// <summary>
    /// The start path of the program: the main window opens, its tabs switch the pages, and the
    /// window bounds, the language and the protocol are kept from one start to the next (Settings).
    /// </summary>
    public class TelemetryTests
    {
        /// <summary>
        /// Runs the action on the tests' one STA thread, the program's UI thread for the whole run
        /// (Mono's WinForms hands a BackgroundWorker's reports to the first UI thread of a process);
        /// a hang fails.
        /// </summary>
        internal static void OnUiThread(Action action)
        {
            // Exceptions are caught inside the queued action: one that escaped would end the
            // consumer loop and leave no UI thread for the later tests.
            Exception error = null;
            // The event is set in finally, so the wait below ends whether the action returned or
            // threw.
            var done = new ManualResetEventSlim();
            UiActions.Add(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            // Wait returns false only if the action has not finished within five minutes.
            Assert.True(done.Wait(TimeSpan.FromMinutes(5)), "the window did not answer (a modal dialog?)");
            // The UI-thread exception is kept as the inner exception, so its type and stack trace
            // reach the test report.
            if (error != null) throw new Exception("on the UI thread", error);
        }

        /// <summary>
        /// The initializer runs once for the type, before the module initializer's first OnUiThread
        /// call reads this field.
        /// </summary>
        static readonly System.Collections.Concurrent.BlockingCollection<Action> UiActions = StartUiThread();

        /// <summary>
        /// Starts the UI thread before any test runs: its first control makes Mono's
        /// WindowsFormsSynchronizationContext post to this thread, whichever test class comes first.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void FirstControlOnTheUiThread()
        {
            // CreateControl makes the control create its window handle, and so the first handle of
            // the process, on the UI thread.
            OnUiThread(() => new Control().CreateControl());
        }

        static System.Collections.Concurrent.BlockingCollection<Action> StartUiThread()
        {
            var actions = new System.Collections.Concurrent.BlockingCollection<Action>();
            // GetConsumingEnumerable blocks while the queue is empty and hands out actions in the
            // order they were added. The collection is never completed, so the loop runs for the
            // life of the process.
            var thread = new Thread(() => { foreach (var a in actions.GetConsumingEnumerable()) a(); });
            // The apartment state has to be set before Start, and WinForms expects an STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            // As a background thread, the blocked loop does not keep the test process alive at
            // exit.
            thread.IsBackground = true;
            thread.Start();
            return actions;
        }

        internal static void Pump()
        {
            // Twenty DoEvents passes handle the messages already queued (clicks, layout, loading).
            // This is a fixed count, not a wait for idle.
            for (int i = 0; i < 20; i++) Application.DoEvents();
        }

        internal static T Field<T>(object owner, string name) where T : class
        {
            // NonPublic reaches the designer's private fields. An unknown name makes GetField
            // return null, so the test fails at the GetValue call.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        internal static Control Page(Form form, string name)
        {
            // Single fails the test if no control, or more than one, has that name anywhere in the
            // form's tree.
            return form.Controls.Find(name, true).Single();
        }

        /// <summary>Telemetry.Properties.Settings.Default (internal to the program).</summary>
        internal static System.Configuration.ApplicationSettingsBase Settings
        {
            get
            {
                // The settings type is internal to the program, so it is found by name in
                // MainForm's assembly and its static Default instance is read.
                return (System.Configuration.ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("Telemetry.Properties.Settings")
                    .GetProperty("Default", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            }
        }

        [Fact]
        public void ShowHideUserControl_ShowsTheNamedPage_HidesTheOtherPages_KeepsTheOneToKeep()
        {
            OnUiThread(() =>
            {
            using (var form = new Form())
            {
                var container = new Panel { Name = "splitContainer2" };
                var a = new UserControl { Name = "a" };
                var b = new UserControl { Name = "b" };
                var kept = new UserControl { Name = "kept" };
                var label = new Label { Name = "label" };
                container.Controls.AddRange(new Control[] { a, b, kept, label });
                form.Controls.Add(container);
                // A child reports Visible as true only while its parent form is shown, so the form
                // is shown before any assertion.
                form.Show();

                Utility.ShowHideUserControl(form, "b", "splitContainer2", "kept");
                Assert.False(a.Visible);
                Assert.True(b.Visible);
                Assert.True(kept.Visible);
                Assert.True(label.Visible);            // only user controls are pages

                // Without a page to keep, "kept" is hidden like any other page that was not named.
                Utility.ShowHideUserControl(form, "a", "splitContainer2");
                Assert.True(a.Visible);
                Assert.False(b.Visible);
                Assert.False(kept.Visible);

                // an unknown page or container changes nothing
                Utility.ShowHideUserControl(form, "none", "splitContainer2");
                // The visibility checks below match the state left by the call with "a", so
                // neither unknown call changed it.
                Utility.ShowHideUserControl(form, "b", "none");
                Assert.True(a.Visible);
                Assert.False(b.Visible);
            }
            });
        }

        [Fact]
        public void MainWindow_Opens_TabsSwitchPages_BoundsLanguageAndProtocolKept()
        {
            OnUiThread(() =>
            {
                GlobalVariables.ProductNameValue = MainForm.AssemblyName;
                var first = new MainForm();
                try
                {
                    first.Show();
                    // Pumping after Show lets the load and layout messages run before the first
                    // page is checked.
                    Pump();
                    Assert.Equal("Telemetry", first.Text);
                    Assert.True(first.Visible, "main window shown");
                    Assert.True(Page(first, "welcome1").Visible, "welcome page");

                    // each tab shows its pages and is remembered as the tab last pressed
                    Field<ToolStripItem>(first, "setupWizardTabStripButton").PerformClick();
                    Pump();
                    Assert.True(Page(first, "startSimpleSetting1").Visible, "startSimpleSetting1");
                    Assert.Equal(GlobalVariables.TabStripNames.TabStripSetupWizard, GlobalVariables.TabStripDeselectedButton);

                    Field<ToolStripItem>(first, "deviceSettingsTabStripButton").PerformClick();
                    Pump();
                    Assert.True(Page(first, "parametersFromDeviceOrFile1").Visible, "parametersFromDeviceOrFile1");   // no parameters yet: the flat page
                    Assert.False(Page(first, "startSimpleSetting1").Visible, "startSimpleSetting1");
                    Assert.Equal(GlobalVariables.TabStripNames.PressDeviceSettingsButton, GlobalVariables.TabStripDeselectedButton);

                    Field<ToolStripItem>(first, "readDeviceTabStripButton").PerformClick();
                    Pump();
                    Assert.True(Page(first, "readFromDeviceView1").Visible, "readFromDeviceView1");
                    Assert.False(Page(first, "parametersFromDeviceOrFile1").Visible, "parametersFromDeviceOrFile1");

                    Field<ToolStripItem>(first, "readFromFileTabStripButton").PerformClick();
                    Pump();
                    Assert.False(Page(first, "readFromDeviceView1").Visible, "readFromDeviceView1");
                    Assert.Equal(GlobalVariables.TabStripNames.TabStripFromFile, GlobalVariables.TabStripDeselectedButton);

                    // the language chosen and the window's bounds are saved on closing ...
                    var german = (ToolStripMenuItem)Field<ToolStripMenuItem>(first, "changeLanguageToolStripMenuItem")
                        .DropDownItems.Find("germanToolStripMenuItem", false).Single();
                    german.PerformClick();
                    Pump();
                    Assert.True(german.Checked);
                    first.Location = new Point(33, 44);
                    first.Size = new Size(1000, 700);
                    // This pump lets the move and resize messages be handled before the bounds are
                    // saved.
                    Pump();
                    // The private save method is invoked directly in place of closing the window.
                    typeof(MainForm).GetMethod("SaveAppSettings", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(first, null);
                }
                finally
                {
                    first.Dispose();   // Close would ask whether to close
                }

                // Reload reads the stored values again, so the assertions check what was saved,
                // not what the first window still held in memory.
                Settings.Reload();
                Assert.Equal("germanToolStripMenuItem", Settings["LanguageToolStripMenuItem"]);
                Assert.Equal(new Point(33, 44), Settings["MainFormLocation"]);
                Settings["ComProtocol"] = "14";     // as the PC configuration saved it (text)
                // The protocol is saved before the second window is created, so that window starts
                // with it.
                Settings.Save();

                // ... and are back at the next start
                var second = new MainForm();
                try
                {
                    second.Show();
                    Pump();
                    // Bounds of (33, 44) and 1000 by 700 come back from the saved settings.
                    Assert.Equal(new Point(33, 44), second.Location);
                    Assert.Equal(new Size(1000, 700), second.Size);
                    var menu = Field<ToolStripMenuItem>(second, "changeLanguageToolStripMenuItem");
                    // Only the saved German item may be checked, so the language choice was
                    // restored and not added to another checked item.
                    Assert.Equal(new[] { "germanToolStripMenuItem" },
                        menu.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name));
                    Field<ToolStripItem>(second, "connectToDeviceTabStripButton").PerformClick();
                    Pump();
                    // The connection tab shows the PC configuration page, whose ProtocolValue is
                    // the text "14" saved above.
                    Assert.Equal("14", ((PCConfiguration)Page(second, "pcConfiguration1")).ProtocolValue);
                }
                finally
                {
                    second.Dispose();
                    // Resetting in finally puts the language back to English and the protocol back
                    // to empty, even when an assertion failed.
                    Settings["LanguageToolStripMenuItem"] = "englishToolStripMenuItem1";
                    Settings["ComProtocol"] = "";
                    Settings.Save();
                }
            });
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's module initializer mark, which .NET Framework 4.8 lacks.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
