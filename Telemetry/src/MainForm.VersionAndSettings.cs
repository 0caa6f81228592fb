/*
 * Main-window handlers for language display, closing, settings persistence, tab-button sizing and
 * the light/full version switch, plus the entry points that start device communication for a gas
 * meter exchange or an initialization. Choosing full version in the version combo runs
 * SetFullVersionPassword, which either asks for a first password or hands over to LogToFullVersion
 * for a login. Both then set Core.Common.GlobalVariables.IsFullVersion and move the combo back to
 * the resulting index. Closing the form saves window, culture, port and language choices to
 * Settings.Default.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarvoTo;
using Telemetry.Classes;
using Telemetry.Properties;
using Utility = Telemetry.Classes.Utility;
using System.Diagnostics;
using TabStrip = Messir.Windows.Forms.TabStrip;

using System.Windows.Forms.Integration;


using System.Threading;
using System.Globalization;

namespace Telemetry
{
	public partial class MainForm : Form
	{
		#region NewCulture
		private void SetCountryFlag(CultureInfo currentCultureInfo)
		{
			FlagLanguageName flagLanguageName = new FlagLanguageName();
            // The flag image is looked up by the culture's name, for example "de-DE", within the
            // flag list returned by GetFlagLanguageName.
            this.changeLanguageToolStripMenuItem.Image = (Image)flagLanguageName.GetFlagByCultureName(flagLanguageName.GetFlagLanguageName(), currentCultureInfo.Name);
		}
		
		private void SetTabStripButtonsText()
		{
			// The texts are read again from the resource properties, so calling this after the UI
			// culture changes shows the buttons in the new language.
			welcomeTabStripButton.Text = GarvoTo.Properties.Resources.welcomeWizardTabStripButtonText;
			setupWizardTabStripButton.Text = GarvoTo.Properties.Resources.setupWizardTabStripButtonText;
			connectToDeviceTabStripButton.Text = GarvoTo.Properties.Resources.connectToDeviceTabStripButtonText;
			deviceSettingsTabStripButton.Text = GarvoTo.Properties.Resources.deviceSettingsTabStripButtonText;
			readDeviceTabStripButton.Text = GarvoTo.Properties.Resources.readDeviceTabStripButtonText;
			readFromFileTabStripButton.Text = GarvoTo.Properties.Resources.readFromFileTabStripButtonText;
		}
		#endregion NewCulture
		
		public void HideContent()
		{
			// Every child of the left content panel is hidden, so the caller can then show just
			// the one view it needs.
			foreach (Control control in splitContainer2.Panel1.Controls)
			{
				control.Visible = false;
			}
		}
		
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			var aboutForm = new About();
			aboutForm.ShowDialog();
		}
		
		private void contactsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The contact address is read from the Website column of the first row of the OEM
			// table for the current manufacturer, so that table needs at least one row.
			var dtOEM = PARAM.GetVersionOEM(Utility.GetManufacturer());
			
			var psi = new ProcessStartInfo(dtOEM.Rows[0]["Website"].ToString());
			// Mono cannot shell-execute an address: there the desktop's opener (xdg-open) is given it.
			if (Environment.OSVersion.Platform != PlatformID.Win32NT) psi = new ProcessStartInfo("xdg-open", psi.FileName) { UseShellExecute = false };
			Process.Start(psi);
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Answering No cancels the close; any other answer lets the form close.
			DialogResult answer = MessageForm.Show(GarvoTo.Properties.Resources.closeAppQuestionText + " " + Core.Common.GlobalVariables.ProductNameValue + " ?", enumMessageIcon.Question, enumMessageButton.YesNo, this);
			if (answer == DialogResult.No)
			{
				e.Cancel = true;
			}
			// Settings are saved on every close attempt, including one that was just cancelled.
			SaveAppSettings();
		}
		
		private void SaveAppSettings()
		{
			// Location and size are stored only in the Normal state, so the bounds of a maximized
			// or minimized window never replace the last normal bounds.
			if (this.WindowState == FormWindowState.Normal)
			{
				Settings.Default.MainFormLocation = this.Location;
				Settings.Default.MainFormSize = this.Size;
			}
			Settings.Default.MainFormWindowState = this.WindowState;
			Settings.Default.Culture = Thread.CurrentThread.CurrentUICulture.Name;

			// Port, speed, protocol and addresses are kept only when the configuration control
			// validates; otherwise the previously saved values stay.
			if (pcConfiguration1.ValidatePCConfigurationUserControl())
			{
				Settings.Default.ComPort = pcConfiguration1.ComPortValue;
				Settings.Default.ComSpeed = pcConfiguration1.IR_HeadSpeedValue;
				Settings.Default.ComProtocol = Convert.ToString((pcConfiguration1).ProtocolValue);  //saved as string to allow settings between wizard and program
				Settings.Default.ComAddress1 = pcConfiguration1.Address_1_Value;
				Settings.Default.ComAddress2 = pcConfiguration1.Address_2_Value;
			}
			
			// If more than one language item is checked, the last checked item's name is the one
			// stored.
			foreach (ToolStripMenuItem toolStripMenuItem in changeLanguageToolStripMenuItem.DropDownItems)
			{
				if (toolStripMenuItem.Checked)
				{
					Settings.Default.LanguageToolStripMenuItem = toolStripMenuItem.Name;
				}
			}

			// Nothing above reaches disk until Save is called.
			Settings.Default.Save();
		}
		
		private void ChangeTabStripButtonsWidth(object sender, LayoutEventArgs e)
		{
			int nOfButtons = 6;
			int buttonMargin = 4;
			// The width comes from the strip raising the layout event, but the new widths go to
			// TopTabStrip's buttons, so this handler suits that strip.
			int totalWidth = ((TabStrip)sender).DisplayRectangle.Width;
			int availableWidth = totalWidth - (buttonMargin * nOfButtons);
			// The divisor is fixed at 6 whatever the real button count. Example: a width of 624
			// leaves 624 - 24 = 600, which gives 100 per button, and integer division drops any
			// remainder.
			int widthForButton = availableWidth / nOfButtons;
			
			foreach (ToolStripButton toolStripButton in TopTabStrip.Items.OfType<ToolStripButton>())
			{
				toolStripButton.Width = widthForButton;
			}
		}
		
		private void splitContainer2_Panel2_Paint(object sender, PaintEventArgs e)
		{
			// Each repaint of the lower panel collapses it again unless the debug flag is set.
			this.splitContainer2.Panel2Collapsed = !Core.Common.GlobalVariables.IsDebug;
		}
				
		// Create databese for storing full and light version password ( just start first time app) 
		private void SetFullVersionPassword()
		{
			// Stays false when a new password has to be set, so LogToFullVersion then shows no
			// login dialog.
			bool loginFullVersion = false;
            //Create empty databese for storing full and light version password ( just start first time app)
            DAL.IFullVersionPassword fullVersionPassword = new DAL.FullVersionPasswordRepository_SQL_CE.PasswordRepository_SQL_CE();
            //if databse is not created yet, teste Created database can be still empty
			if (fullVersionPassword.IsNotFullVersionPasswordSet()){
                using (ChangePasswordForm changepasswdForm = new ChangePasswordForm())
                {
                    changepasswdForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    changepasswdForm.Owner = this;
                    changepasswdForm.ShowErrorMessage = false;
                    do //if retry option ,enable to change password again and again 
                    {
                        // OK switches to full version. IsFullVersion is set before the combo moves
                        // to index 0, so if the index changes, the change handler sees full
                        // version already on and returns without asking again.
                        if (changepasswdForm.ShowDialog() == DialogResult.OK)
                        {
                            Core.Common.GlobalVariables.IsFullVersion = true;
                            this.Refresh();
                            SetProgramVersionCombo(0);
                        }
                        else
                        {
                            if (changepasswdForm == null || changepasswdForm.IsDisposed)
                            {
                                changepasswdForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                                changepasswdForm.Owner = this;
                            }
                            else 
                                changepasswdForm.ShowErrorMessage = true;
                            Core.Common.GlobalVariables.IsFullVersion = false;
                            // Moving the combo to index 1 runs the light branch of the change
                            // handler if the index changes, and that branch sets IsFullVersion
                            // again from the manufacturer.
                            SetProgramVersionCombo(1);
                        }
                    } while (changepasswdForm.DialogResult == DialogResult.Retry);
                }
			}
			else 
                loginFullVersion = true;
            
			LogToFullVersion(loginFullVersion);
		}
		
		private void SetProgramVersionCombo(int version)
		{
			this.switchLightFullVersionToolStripComboBox.SelectedIndex = version;
		}
		
		private void LogToFullVersion(bool defaultPasswordChanged)
		{
			// The login runs only when a password already exists in the repository.
			if (defaultPasswordChanged){
				LoginFullVersionForm loginFullVersionForm = new LoginFullVersionForm();
				loginFullVersionForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
				loginFullVersionForm.Owner = this;
				
				do
				{
					// OK logs in to full version in the same order as the password dialog: the
					// flag is set first, then the combo is moved to 0.
					if (loginFullVersionForm.ShowDialog() == DialogResult.OK)
					{
                        loginFullVersionForm.Close(); // it not close automatically here
						Core.Common.GlobalVariables.IsFullVersion = true;
						this.Refresh();
						SetProgramVersionCombo(0);
					}
					else
					{
						if (loginFullVersionForm == null || loginFullVersionForm.IsDisposed)
						{
							// A disposed form cannot be shown again, so a new one is made with the
							// same position and owner before the loop tests Retry.
							loginFullVersionForm = new LoginFullVersionForm();
							loginFullVersionForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
							loginFullVersionForm.Owner = this;
						}
						else 
							loginFullVersionForm.ShowErrorMessage();
						
						Core.Common.GlobalVariables.IsFullVersion = false;
						SetProgramVersionCombo(1);
					}
				} while (loginFullVersionForm.DialogResult == DialogResult.Retry);
			}
		}
		
		
		private void switchLightFullVersionToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (switchLightFullVersionToolStripComboBox.SelectedIndex == 0) // Full version selected
			{
				// Choosing full version while it is already on does nothing, which also stops the
				// re-entry caused by SetProgramVersionCombo(0).
				if (Core.Common.GlobalVariables.IsFullVersion) return;
				SetFullVersionPassword();
			}
			else //Light version selected
			{
				// Light mode clears the full flag only when the manufacturer is DalviLin. For any
				// other manufacturer the full features stay on even with Light selected.
				Core.Common.GlobalVariables.IsFullVersion = ! (Utility.GetManufacturer() == Convert.ToInt32(OEM_Version.DalviLin));
				this.Refresh();
			}
		}
		
		/// <summary>
		/// Maps a parameter tab button's name to its user control's validation; any other name
		/// counts as valid.
		/// </summary>
		public bool ValidateTabControl(string buttonName)
		{
			switch (buttonName)
			{
				case "compressibilityToolStripButton" :
					return compressibility1.ValidateCompressibilityUserControl();
				case "communicationToolStripButton" :
					return deviceCommunicationUserControl1.ValidateDeviceCommunicationUserControl();
				case "gasMeterConstantToolStripButton" :
					return gasMeterParameters1.ValidateGasMeterParametersUserControl();
				case "systemParametersToolStripButton" :
					return systemParameter1.ValidateSystemParameterUserControl();
				default:
					return true;
			}
		}
		
		/// <summary>
		/// Gasmeter Exchange
		/// </summary>
		/// <param name="zarizeniTreeNodeStructure"></param>
		public void ExchangeEncoder(GarvoTo.PARAM.TreeNodeStructure zarizeniTreeNodeStructure)
		{
			// The action type is set before communication starts.
			_actionType = DeviceAction.ExchangeEncoder;
			// The node to exchange becomes the tree's selected node, and the tree itself goes with
			// the command.
			_treeStruct1.SelectedNode = zarizeniTreeNodeStructure;
			
			//Start communication
			CommunicationWithDevice(new DeviceCommandParameter(GarvoTo.Communication.COMMAND.GAS_METER_EXCHANGE, 0,
			                                                   _treeStruct1, "Change gasmeter...", GarvoTo.PARAM.KONST.MinTimeValue, DateTime.MaxValue, Utility.CommunicationUserControlType.PC));
		}

		private void gasMeterParameters1_ChangeGasMeterButtonClick(object sender, EventArgs e)
		{
			// The event args are cast to ChangeGasmeterEventArgs, so this handler expects only
			// events raised with that type.
			ExchangeEncoder(((UserControls.Parameters.InputPulseCounterUserControl.ChangeGasmeterEventArgs)e) .ZarizeniNode);
		}

		/// <summary>
		/// InitializeFTP
		/// </summary>
		public void Initialize_FTP(DateTime initializationDateTime)
		{
			// The initialization time is passed as the command's data, and the time range runs
			// from KONST.MinTimeValue to DateTime.MaxValue.
			_actionType = DeviceAction.Initialize_FTP;

			//Start communication
			CommunicationWithDevice(new DeviceCommandParameter(GarvoTo.Communication.COMMAND.FTP_DEVICE_INIT, 0,
			                                                   initializationDateTime, "FTP initialization...", GarvoTo.PARAM.KONST.MinTimeValue, DateTime.MaxValue, Utility.CommunicationUserControlType.PC));

		}
	}
}
