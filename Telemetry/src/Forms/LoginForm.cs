using System;
using System.Windows.Forms;
using Core.Common;
using GarvoTo;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Asks for the device password when the device refuses a command without one. The chosen
    /// password ID and the password go to GlobalVariables, from where the next communication takes
    /// them; OK closes the form with DialogResult.OK, Cancel with Cancel.
    /// </summary>
    public partial class LoginForm : BaseForm
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // Same choice of password groups as the PC configuration page.
            passwordIDComboBox.DataSource = Functions.GetPasswordGroups();
            passwordIDComboBox.DisplayMember = "PasswordIDName";
            passwordIDComboBox.ValueMember = "PasswordIDValue";
            passwordIDComboBox.SelectedValue = Convert.ToInt32(GlobalVariables.passwordID);
            passwordTextBox.Text = GlobalVariables.passwordValue;
        }

        /// <summary>
        /// Shows the wrong-password line when the form is shown again after a refused password.
        /// </summary>
        public void ShowErrorMessage()
        {
            errorLabel.Visible = true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (passwordIDComboBox.SelectedValue != null)
                GlobalVariables.passwordID = Convert.ToUInt16(passwordIDComboBox.SelectedValue.ToString());
            GlobalVariables.passwordValue = passwordTextBox.Text;
            DialogResult = DialogResult.OK;
        }

        public override void ChangeResources()
        {
            Text = Resources.logInDeviceText;
            passwordIDLabel.Text = Resources.passwordIDText;
            passwordLabel.Text = Resources.passwordText;
            errorLabel.Text = Resources.passwordIncorrectText;
            okButton.Text = Resources.OK;
            cancelButton.Text = Resources.Cancel;
        }
    }
}
