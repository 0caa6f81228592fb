// Stand-in for ProgressTest.ProgressForm (a progress-dialog library, not served by any registry):
// a small dialog that runs its DoWork handlers on a BackgroundWorker while it is shown, shows the
// progress they report, offers Cancel, and closes itself when the work ends. Only the members the
// program uses are here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ProgressTest
{
    public class ProgressForm : Form
    {
        /// <summary>Handlers run on the worker thread; e.Argument is the form's Argument.</summary>
        public delegate void DoWorkEventHandler(ProgressForm sender, DoWorkEventArgs e);

        private readonly BackgroundWorker _worker;
        private readonly ProgressBar _progressBar;
        private readonly Label _statusLabel;
        private readonly Button _cancelButton;
        private bool _started;

        public ProgressForm()
        {
            Text = "Working...";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 110);

            _statusLabel = new Label
            {
                AutoSize = false,
                Location = new Point(12, 12),
                Size = new Size(356, 20),
                Text = string.Empty
            };
            _progressBar = new ProgressBar
            {
                Location = new Point(12, 38),
                Size = new Size(356, 22),
                Minimum = 0,
                Maximum = 100
            };
            _cancelButton = new Button
            {
                Text = "Cancel",
                Location = new Point(293, 72),
                Size = new Size(75, 26)
            };
            _cancelButton.Click += (s, e) => RequestCancel();
            Controls.Add(_statusLabel);
            Controls.Add(_progressBar);
            Controls.Add(_cancelButton);
            CancelButton = _cancelButton;

            _worker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            _worker.DoWork += Worker_DoWork;
            _worker.ProgressChanged += Worker_ProgressChanged;
            _worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
        }

        /// <summary>The work to run; it starts when the dialog is shown.</summary>
        public event DoWorkEventHandler DoWork;

        /// <summary>Handed to DoWork as e.Argument.</summary>
        public object Argument { get; set; }

        /// <summary>What DoWork left in e.Result (null if cancelled or failed).</summary>
        public object Result { get; private set; }

        /// <summary>True once the user has asked to cancel; DoWork should check it and stop.</summary>
        public bool CancellationPending
        {
            get { return _worker.CancellationPending; }
        }

        /// <summary>Reports progress (0..100) and a status text; may be called from DoWork's thread.</summary>
        public void SetProgress(int percent, string status)
        {
            percent = Math.Max(0, Math.Min(100, percent));
            if (_worker.IsBusy)
                _worker.ReportProgress(percent, status);
            else
                ShowProgress(percent, status);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!_started)
            {
                _started = true;
                _worker.RunWorkerAsync(Argument);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing while the work runs only asks it to stop; the dialog closes when it has.
            if (_worker.IsBusy)
            {
                e.Cancel = true;
                RequestCancel();
            }
            base.OnFormClosing(e);
        }

        private void RequestCancel()
        {
            if (_worker.IsBusy && !_worker.CancellationPending)
            {
                _worker.CancelAsync();
                _cancelButton.Enabled = false;
                _statusLabel.Text = "Cancelling...";
            }
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DoWorkEventHandler handler = DoWork;
            if (handler != null) handler(this, e);
        }

        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ShowProgress(e.ProgressPercentage, e.UserState as string);
        }

        private void ShowProgress(int percent, string status)
        {
            _progressBar.Value = percent;
            if (status != null && !_worker.CancellationPending) _statusLabel.Text = status;
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Result = null;
                DialogResult = DialogResult.Abort;
                MessageBox.Show(this, e.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (e.Cancelled)
            {
                Result = null;
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                Result = e.Result;
                DialogResult = DialogResult.OK;
            }
            Close();
        }
    }
}
