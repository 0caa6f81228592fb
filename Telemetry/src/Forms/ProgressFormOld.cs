using System;
using System.Windows.Forms;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Modal progress window of a communication with the device. The communication reports
    /// through SetProgressBar (from any thread). Closing the window by the user (Cancel or the
    /// close box) stops the communication; MainForm closes it with ClosedFromMainForm set when the
    /// communication has ended by itself, or hidden when a chained step replaces it.
    /// </summary>
    public partial class ProgressFormOld : BaseForm
    {
        public ProgressFormOld()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when MainForm closes the window at the end of a communication; the close then does
        /// not stop anything.
        /// </summary>
        public bool ClosedFromMainForm { get; set; }

        public void SetProgressBar(int position)
        {
            SetProgressBar(position, null);
        }

        /// <summary>
        /// Moves the bar (clamped to 0..100) and, when given, shows the action text.
        /// </summary>
        public void SetProgressBar(int position, string action)
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int, string>(SetProgressBar), position, action);
                return;
            }
            progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, position));
            if (action != null)
                actionLabel.Text = action;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ProgressFormOld_FormClosing(object sender, FormClosingEventArgs e)
        {
            // MainForm hides the window before it closes it to show the next step's (GetProgressBar).
            if (ClosedFromMainForm || !Visible) return;
            // Closed by the user: the communication is stopped.
            MainForm mainForm = Owner as MainForm;
            if (mainForm != null)
                mainForm.UkonciGarvoToFromProgressForm();
        }

        public override void ChangeResources()
        {
            Text = Resources.operationInProgress;
            cancelButton.Text = Resources.Cancel;
        }
    }
}
