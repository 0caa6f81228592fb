using System;
using System.Threading;
using System.Windows.Forms;
using Core.Common;

namespace Telemetry
{
    /// <summary>
    /// Start-up window shown while MainForm loads. ShowSplashScreen runs on its own thread with
    /// its own message loop; UdpateStatusText and CloseSplashScreen may be called from the main
    /// thread at any time, also before the splash thread has made its window.
    /// </summary>
    public partial class SplashScreen : Form
    {
        private static readonly object SyncRoot = new object();
        private static SplashScreen _splashScreen;
        private static bool _closeRequested;

        public SplashScreen()
        {
            InitializeComponent();
            productNameLabel.Text = GlobalVariables.ProductNameValue;
        }

        /// <summary>
        /// Thread start of the splash thread: shows the window until CloseSplashScreen.
        /// </summary>
        public static void ShowSplashScreen()
        {
            SplashScreen splashScreen;
            lock (SyncRoot)
            {
                if (_closeRequested || _splashScreen != null) return;
                splashScreen = new SplashScreen();
                _splashScreen = splashScreen;
            }
            Application.Run(splashScreen);
            lock (SyncRoot)
            {
                _splashScreen = null;
            }
        }

        public static void UdpateStatusText(string text)
        {
            lock (SyncRoot)
            {
                SplashScreen splashScreen = _splashScreen;
                if (splashScreen == null || !splashScreen.IsHandleCreated || splashScreen.IsDisposed) return;
                splashScreen.BeginInvoke((MethodInvoker)delegate { splashScreen.statusLabel.Text = text; });
            }
        }

        public static void CloseSplashScreen()
        {
            lock (SyncRoot)
            {
                _closeRequested = true;
                SplashScreen splashScreen = _splashScreen;
                if (splashScreen == null || splashScreen.IsDisposed) return;
                if (splashScreen.IsHandleCreated)
                    splashScreen.BeginInvoke((MethodInvoker)splashScreen.Close);
            }
        }

        /// <summary>
        /// A close asked for before the window existed is carried out as soon as it is shown.
        /// </summary>
        private void SplashScreen_Shown(object sender, EventArgs e)
        {
            lock (SyncRoot)
            {
                if (_closeRequested)
                    BeginInvoke((MethodInvoker)Close);
            }
        }
    }
}
