using System;
using System.Windows.Forms;
using Core.Common;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Asks for the password of an encryption-key file. OK stores it in
    /// GlobalVariables.KeysFilePasswordValue, with which the caller retries the decryption.
    /// </summary>
    public partial class GetPasswordForm : BaseForm
    {
        public GetPasswordForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            GlobalVariables.KeysFilePasswordValue = passwordTextBox.Text;
            DialogResult = DialogResult.OK;
        }

        public override void ChangeResources()
        {
            Text = Resources.passwordProtectedText;
            passwordLabel.Text = Resources.passwordText;
            okButton.Text = Resources.OK;
            cancelButton.Text = Resources.Cancel;
        }
    }
}
