using System;
using System.Windows.Forms;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Asks for the full-version password and checks it through the DAL password repository.
    /// A right password closes the form with OK; a wrong one with Retry, on which the caller shows
    /// the form again with the error line (ShowErrorMessage). Cancel gives up.
    /// </summary>
    public partial class LoginFullVersionForm : BaseForm
    {
        private readonly DAL.IFullVersionPassword _fullVersionPassword;

        public LoginFullVersionForm()
        {
            InitializeComponent();
            _fullVersionPassword = new DAL.FullVersionPasswordRepository_SQL_CE.PasswordRepository_SQL_CE();
        }

        public void ShowErrorMessage()
        {
            errorLabel.Visible = true;
            passwordTextBox.Text = string.Empty;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            DialogResult = _fullVersionPassword.LoginToFullVersion(passwordTextBox.Text)
                ? DialogResult.OK
                : DialogResult.Retry;
        }

        public override void ChangeResources()
        {
            Text = Resources.logInText;
            passwordLabel.Text = Resources.passwordText;
            errorLabel.Text = Resources.passwordIncorrectText;
            okButton.Text = Resources.OK;
            cancelButton.Text = Resources.Cancel;
        }
    }
}
