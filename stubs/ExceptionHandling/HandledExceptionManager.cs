// Stand-in for ExceptionHandling.HandledExceptionManager, the "user-friendly exception" dialog
// library the program was built against (not served by any package registry). Only the
// ShowDialog overloads the callers use are here. The dialog is a plain WinForms MessageBox that
// shows the texts (and the exception's message) and returns the button the user pressed. When
// nobody can answer a dialog it writes the text to Console.Error and returns DialogResult.OK at
// once instead of blocking: environment variable TELEMETRY_NO_DIALOGS=1; on Unix no DISPLAY
// (Mono answers Environment.UserInteractive false on every Unix session, so it is not asked
// there); on Windows Environment.UserInteractive false.
using System;
using System.Text;
using System.Windows.Forms;

namespace ExceptionHandling
{
    public static class HandledExceptionManager
    {
        /// <summary>Which button of the dialog is the default one.</summary>
        public enum UserErrorDefaultButton
        {
            Default = 0,
            Button1 = 1,
            Button2 = 2,
            Button3 = 3
        }

        public static DialogResult ShowDialog(string whatHappened, string howUserAffected, string whatUserCanDo)
        {
            return Show(whatHappened, howUserAffected, whatUserCanDo, null, null,
                MessageBoxButtons.OK, MessageBoxIcon.Warning, UserErrorDefaultButton.Default);
        }

        public static DialogResult ShowDialog(string whatHappened, string howUserAffected, string whatUserCanDo, Exception moreDetails)
        {
            return Show(whatHappened, howUserAffected, whatUserCanDo, moreDetails, null,
                MessageBoxButtons.OK, MessageBoxIcon.Error, UserErrorDefaultButton.Default);
        }

        public static DialogResult ShowDialog(string whatHappened, string howUserAffected, string whatUserCanDo, string moreDetails)
        {
            return Show(whatHappened, howUserAffected, whatUserCanDo, null, moreDetails,
                MessageBoxButtons.OK, MessageBoxIcon.Warning, UserErrorDefaultButton.Default);
        }

        public static DialogResult ShowDialog(string whatHappened, string howUserAffected, string whatUserCanDo,
            Exception moreDetails, MessageBoxButtons buttons, MessageBoxIcon icon, UserErrorDefaultButton defaultButton)
        {
            return Show(whatHappened, howUserAffected, whatUserCanDo, moreDetails, null, buttons, icon, defaultButton);
        }

        /// <summary>True when a dialog can be shown and answered.</summary>
        public static bool IsInteractive
        {
            get
            {
                if (Environment.GetEnvironmentVariable("TELEMETRY_NO_DIALOGS") == "1")
                    return false;
                PlatformID p = Environment.OSVersion.Platform;
                bool unix = p == PlatformID.Unix || p == PlatformID.MacOSX || (int)p == 128;
                // Mono answers Environment.UserInteractive false on every Unix session, so there
                // the X display decides; on Windows it tells a service from a desktop session.
                if (unix)
                    return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"));
                return Environment.UserInteractive;
            }
        }

        private static DialogResult Show(string whatHappened, string howUserAffected, string whatUserCanDo,
            Exception exception, string details, MessageBoxButtons buttons, MessageBoxIcon icon, UserErrorDefaultButton defaultButton)
        {
            string text = BuildText(whatHappened, howUserAffected, whatUserCanDo, exception, details);
            string caption = string.IsNullOrEmpty(whatHappened) ? (exception != null ? "Error" : "Message") : whatHappened;

            if (!IsInteractive)
            {
                try
                {
                    string line = text.Replace(Environment.NewLine + Environment.NewLine, " | ").Replace(Environment.NewLine, " ");
                    Console.Error.WriteLine("[HandledExceptionManager] " + (line.Length > 0 ? line : caption));
                }
                catch
                {
                }
                return DialogResult.OK;
            }

            MessageBoxDefaultButton mbDefault;
            switch (defaultButton)
            {
                case UserErrorDefaultButton.Button2: mbDefault = MessageBoxDefaultButton.Button2; break;
                case UserErrorDefaultButton.Button3: mbDefault = MessageBoxDefaultButton.Button3; break;
                default: mbDefault = MessageBoxDefaultButton.Button1; break;
            }
            return MessageBox.Show(text, caption, buttons, icon, mbDefault);
        }

        private static string BuildText(string whatHappened, string howUserAffected, string whatUserCanDo, Exception exception, string details)
        {
            var sb = new StringBuilder();
            Append(sb, whatHappened);
            Append(sb, howUserAffected);
            Append(sb, whatUserCanDo);
            if (exception != null)
                Append(sb, exception.GetType().Name + ": " + exception.Message);
            Append(sb, details);
            return sb.ToString();
        }

        private static void Append(StringBuilder sb, string part)
        {
            if (string.IsNullOrEmpty(part))
                return;
            if (sb.Length > 0)
                sb.Append(Environment.NewLine).Append(Environment.NewLine);
            sb.Append(part);
        }
    }
}
