using System;
using System.Drawing;
using System.Windows.Forms;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// The program's message box: a text, an icon and a set of buttons, centred on its owner.
    /// Used either through the static Show, or built step by step (setMessage, addIconImage,
    /// addButton) and shown with ShowDialog. The adjust-value field is for the zero-adjust
    /// question, where the answer carries a number back to the caller.
    /// </summary>
    public partial class MessageForm : BaseForm
    {
        public MessageForm()
        {
            InitializeComponent();
        }

        #region Static

        /// <summary>
        /// Shows a modal message owned by owner and returns the button chosen. The caption is the
        /// product name.
        /// </summary>
        public static DialogResult Show(string text, enumMessageIcon icon, enumMessageButton buttons, IWin32Window owner)
        {
            using (MessageForm messageForm = new MessageForm())
            {
                return messageForm.Show(text, Core.Common.GlobalVariables.ProductNameValue, icon, buttons, owner);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Fills this form and shows it modally with the given caption.
        /// </summary>
        public DialogResult Show(string text, string caption, enumMessageIcon icon, enumMessageButton buttons, IWin32Window owner)
        {
            setMessage(text);
            Text = caption ?? string.Empty;
            addIconImage(icon);
            addButton(buttons);
            StartPosition = owner is Form ? FormStartPosition.Manual : FormStartPosition.CenterScreen;
            return owner != null ? ShowDialog(owner) : ShowDialog();
        }

        public void setMessage(string message)
        {
            messageLabel.Text = message ?? string.Empty;
        }

        public void addIconImage(enumMessageIcon icon)
        {
            Icon systemIcon = null;
            switch (icon)
            {
                case enumMessageIcon.Information:
                    systemIcon = SystemIcons.Information;
                    break;
                case enumMessageIcon.Question:
                    systemIcon = SystemIcons.Question;
                    break;
                case enumMessageIcon.Warning:
                    systemIcon = SystemIcons.Warning;
                    break;
                case enumMessageIcon.Error:
                    systemIcon = SystemIcons.Error;
                    break;
            }
            iconPictureBox.Image = systemIcon != null ? systemIcon.ToBitmap() : null;
            iconPictureBox.Visible = systemIcon != null;
        }

        /// <summary>
        /// Shows the buttons of the set; the first is the accept button, the last the cancel
        /// button.
        /// </summary>
        public void addButton(enumMessageButton buttons)
        {
            // Decided from the set, not read back from Visible: that reads false until the form
            // is shown.
            bool ok = buttons == enumMessageButton.OK || buttons == enumMessageButton.OKCancel;
            bool yesNo = buttons == enumMessageButton.YesNo || buttons == enumMessageButton.YesNoCancel;
            bool cancel = buttons == enumMessageButton.OKCancel || buttons == enumMessageButton.YesNoCancel;
            okButton.Visible = ok;
            yesButton.Visible = yesNo;
            noButton.Visible = yesNo;
            cancelButton.Visible = cancel;

            AcceptButton = ok ? okButton : yesButton;
            if (cancel)
                CancelButton = cancelButton;
            else if (yesNo)
                CancelButton = noButton;
            else
                CancelButton = okButton;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Shows or hides the adjust-value field; hidden by default.
        /// </summary>
        public bool AdjustValueVisible
        {
            get { return adjustValuePanel.Visible; }
            set { adjustValuePanel.Visible = value; }
        }

        /// <summary>
        /// Text typed in the adjust-value field.
        /// </summary>
        public string AdjustValue
        {
            get { return adjustValueTextBox.Text; }
            set { adjustValueTextBox.Text = value; }
        }

        #endregion

        public override void ChangeResources()
        {
            okButton.Text = Resources.OK;
            yesButton.Text = Resources.Yes;
            noButton.Text = Resources.No;
            cancelButton.Text = Resources.Cancel;
        }
    }
}
