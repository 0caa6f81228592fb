using System;
using System.Windows.Forms;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Sets the full-version password the first time: the user gives the default password that
    /// came with the installation and a new password twice. The DAL password repository checks
    /// the default password and stores the new one. A refused entry closes the form with Retry and
    /// the caller shows it again with ShowErrorMessage set; Cancel gives up.
    /// </summary>
    public partial class ChangePasswordForm : BaseForm
    {
        private readonly DAL.FullVersionPasswordRepository_SQL_CE.PasswordRepository_SQL_CE _passwordRepository;
        private string _errorText = string.Empty;

        public ChangePasswordForm()
        {
            InitializeComponent();
            _passwordRepository = new DAL.FullVersionPasswordRepository_SQL_CE.PasswordRepository_SQL_CE();
        }

        /// <summary>
        /// Shows the reason the last entry was refused.
        /// </summary>
        public bool ShowErrorMessage
        {
            get { return errorLabel.Visible; }
            set
            {
                errorLabel.Text = _errorText;
                errorLabel.Visible = value;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(newPasswordTextBox.Text))
            {
                Refuse(Resources.noPasswordText);
                return;
            }
            if (newPasswordTextBox.Text != confirmPasswordTextBox.Text)
            {
                Refuse(Resources.passwordConfirmText);
                return;
            }
            if (_passwordRepository.PasswordRight(defaultPasswordTextBox.Text) == null)
            {
                Refuse(Resources.defaultPasswordIncorrectText);
                return;
            }
            _passwordRepository.ChangePassword(defaultPasswordTextBox.Text, newPasswordTextBox.Text);
            DialogResult = DialogResult.OK;
        }

        private void Refuse(string reason)
        {
            _errorText = reason;
            defaultPasswordTextBox.Text = string.Empty;
            newPasswordTextBox.Text = string.Empty;
            confirmPasswordTextBox.Text = string.Empty;
            DialogResult = DialogResult.Retry;
        }

        public override void ChangeResources()
        {
            Text = Resources.logInText;
            newPasswordLabel.Text = Resources.passwordText;
            confirmPasswordLabel.Text = Resources.confirmNewPasswordText;
            okButton.Text = Resources.OK;
            cancelButton.Text = Resources.Cancel;
        }
    }
}
