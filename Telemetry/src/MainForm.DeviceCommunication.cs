/*
 * Handles the main window's tab strip clicks, progress dialogs and the start of a device
 * communication. Each tab handler shows or resets a view, and most clear the tree-structure state
 * (the _treeStruct1 field and the isTreeStruct setting). Each one records the chosen tab in
 * GlobalVariables.TabStripDeselectedButton, and the file and wizard handlers check that value on
 * later clicks. form_DoWork builds an archive structure for a ProgressForm and keeps the sender
 * and event args in fields, so PARAM_OnMyProgressBarChange can report progress and request
 * cancellation. CommunicationWithDevice validates the PC configuration, replaces the current
 * GarvoTo.Communication with a newly configured one, starts the requested operation and, for some
 * action types, opens a modal progress form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using GarvoTo;
using JalnoNor;
using BLL;
using Core.Common;
using Telemetry.Classes;
using Timer = System.Threading.Timer;
using System.IO;
using ProgressTest;
using System.Threading;
using System.Net.NetworkInformation;
using NLog;
using System.Windows.Forms.Integration;
using System.Windows;
using WPF_Controls;
using Logger = NLog.Logger;
using ToolStripButton = System.Windows.Forms.ToolStripButton;
using ToolStripDropDownButton = System.Windows.Forms.ToolStripDropDownButton;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;

namespace Telemetry
{
    public partial class MainForm : Form
    {
        #region PreMultiThreading



        /// <summary>
        /// Switches to the read-from-device view and clears state left by other views: result
        /// labels are emptied, archive grids and export controls are hidden, and the global
        /// filtered source and last setup archive id are reset.
        /// </summary>
        private void readDataFromDeviceTabStripButton_Click(object sender, EventArgs e)
        {
            ShowReadDataFromDeviceUserControl();
            Properties.Settings.Default.isTreeStruct = false;
            actualValues1.DataGridViewVisibility();
            allArchives1.ResultOfReadingLabelValue = "";
            allToDTFile1.ShowResultOfReading("");

            // Control.Controls holds only direct children, so only BaseArchiveUserControl
            // instances placed directly in Panel1 are hidden.
            foreach (var archives in splitContainer2.Panel1.Controls.OfType<BaseArchiveUserControl>())
            {
                archives.DataGridView1Visible(false);
                archives.ExportControlsVisible(false);
            }

            GlobalVariables.FilteredSubTableSource = null;
            GlobalVariables.LastSETUP_ARCHIVE_ID = 0;
            GlobalVariables.TabStripDeselectedButton = GlobalVariables.TabStripNames.ReadFromDeviceTabStripButton;
            _treeStruct1 = null;
        }

        private void readFromFileTabStripButton_Click(object sender, EventArgs e)
        {
            // A click on the already selected file tab returns at once, so the chosen file and the
            // tree structure survive a repeated click.
            if (GlobalVariables.TabStripDeselectedButton == GlobalVariables.TabStripNames.TabStripFromFile) return;
            GlobalVariables.ChoosedFileToViewValue = null;
            ShowReadDataFromFileUserControl(null);
            GlobalVariables.TabStripDeselectedButton = GlobalVariables.TabStripNames.TabStripFromFile;
            Properties.Settings.Default.isTreeStruct = false;
            _treeStruct1 = null;
        }

        private void setupWizardTabStripButton_Click(object sender, EventArgs e)
        {
            // The wizard control is shown on every click, but the tree structure is dropped only
            // when arriving from another tab.
            ShowSimpleSettingsUserControl();
            if (GlobalVariables.TabStripDeselectedButton != GlobalVariables.TabStripNames.TabStripSetupWizard)
            {
                _treeStruct1 = null;
                Properties.Settings.Default.isTreeStruct = false;
            }
            GlobalVariables.TabStripDeselectedButton = GlobalVariables.TabStripNames.TabStripSetupWizard;
        }

        private void welcomeTabStripButton_Click(object sender, EventArgs e)
        {
            GlobalVariables.ChoosedFileToViewValue = null;
            welcome1.Viewable = true;
            GlobalVariables.TabStripDeselectedButton = GlobalVariables.TabStripNames.TabStripWelcome;
            Properties.Settings.Default.isTreeStruct = false;
            actualValues1.DataGridViewVisibility();
            allArchives1.ResultOfReadingLabelValue = "";
            allToDTFile1.ShowResultOfReading("");
            _treeStruct1 = null;
        }

        /// <summary>
        /// Opens a new ProgressFormOld owned by this form; an existing, undisposed instance is
        /// hidden and closed first, so the field refers to one dialog at a time.
        /// </summary>
        private void GetProgressBar(int progressPosition, string archiveType)
        {
            if (_progressFormOld == null || _progressFormOld.IsDisposed == true)
            {
                _progressFormOld = new ProgressFormOld();
                _progressFormOld.StartPosition = FormStartPosition.Manual;
                _progressFormOld.Owner = this;
            }
            else
            {
                _progressFormOld.Visible = false;
                _progressFormOld.Close();
                _progressFormOld = new ProgressFormOld();
                _progressFormOld.StartPosition = FormStartPosition.Manual;
                _progressFormOld.Owner = this;
            }
            _progressFormOld.ShowDialog();
            _progressFormOld.SetProgressBar(progressPosition, archiveType);

        }

        #endregion
        #region ImplementingDoWork Method



        /// <summary>
        /// e.Argument must be an object array whose first six items are, in order, a tree
        /// structure, a MemoryStream, an ARCHIVETYPE, two DateTimes and a bool; a mismatched item
        /// makes its cast throw. If the argument is not an object array, arg is null and e.Result
        /// stays unset.
        /// </summary>
        private void form_DoWork(ProgressForm sender, DoWorkEventArgs e)
        {
            _progressSender = sender;
            _doWorkEventArgs = e;
            var arg = e.Argument as object[];
            // Cleared before the build because the progress handler sets it to true once
            // cancellation is pending.
            PARAM.PrerusitValue = false;
            PARAM.OnMyProgressBarChange += PARAM_OnMyProgressBarChange;
            if (arg != null)
            {
                var archiveStruct = PARAM.CreateArchiveStructureFromDT((PARAM.TreeStructure)arg[0], (MemoryStream)arg[1], (ARCHIVETYPE)arg[2], (DateTime)arg[3], (DateTime)arg[4], (bool)arg[5]);
                // The archive structure is returned wrapped in a one-item Tuple.
                e.Result = Tuple.Create(archiveStruct);
            }
        }

        /// <summary>
        /// Raised by PARAM during the build with a position. It forwards the position to the dialog
        /// stored by form_DoWork. When the user has asked to cancel, it marks the work as cancelled
        /// and sets PARAM.PrerusitValue. It depends on form_DoWork having set both fields first.
        /// </summary>
        void PARAM_OnMyProgressBarChange(int position)
        {
            _progressSender.SetProgress(position, "Saving archive records to database...");
            if (_progressSender.CancellationPending)
            {
                _doWorkEventArgs.Cancel = true;
                PARAM.PrerusitValue = true;
            }
        }

        /// <summary>
        /// The form is shown modally, and the user is told when it closes with DialogResult.Cancel.
        /// </summary>
        private void StartProgressForm(ProgressForm form)
        {
            form.StartPosition = FormStartPosition.Manual;
            DialogResult r = form.ShowDialog();
            if (r == DialogResult.Cancel) System.Windows.Forms.MessageBox.Show("Operation has been cancelled", GarvoTo.Properties.Resources.SInformace, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        #region ComluniacationWithDevice

        /// <summary>
        /// The parameters are kept in a field, and nothing is sent unless the PC configuration
        /// control validates; otherwise an error message is shown.
        /// </summary>
        private void CommunicationWithDevice(DeviceCommandParameter commandParameters)
        {
            _commandParameters = commandParameters;
            if (pcConfiguration1.ValidatePCConfigurationUserControl())
            {

                // Port, speed, protocol, addresses and passwords come from
                // Utility.GetConnectionParameters, while IP address and port come from the
                // application settings.
                var connectionParameters =
                    Utility.GetConnectionParameters(this, commandParameters.UsePCConfig);
                // The previous communication is handed to UkonciGarvoTo before it is replaced. On
                // the first call this field is null.
                UkonciGarvoTo(_newCommunication);
                _newCommunication = new GarvoTo.Communication();
                _newCommunication.OnUserRequest += UserReq;
                _newCommunication.Parameters.IPAdresa = Properties.Settings.Default.IPAddress;
                _newCommunication.Parameters.SWPortData = Properties.Settings.Default.IPPort;
                _newCommunication.Parameters.SeriovyPort = connectionParameters.SerialPort;
                _newCommunication.Parameters.Rychlost = connectionParameters.Speed;
                _newCommunication.Parameters.Protokol = connectionParameters.ComProtocol;
                _newCommunication.Parameters.AdresaCile = connectionParameters.Address1;
                _newCommunication.Parameters.PortCile = connectionParameters.Address2;
                _newCommunication.Parameters.TypKomunikacnihoKanalu = 0;
                _newCommunication.Parameters.IdPassword = connectionParameters.IDPassword;
                _newCommunication.Parameters.Asynchronous = false;
                _newCommunication.Parameters.CreateFileCommunicationSN = true;
                _newCommunication.Parameters.CreateFileCommunicationIdThread = true;
                _newCommunication.Parameters.PasswordDevice = connectionParameters.PasswordDevice;
                _newCommunication.Parameters.UseParametersDatabase = false;
                // Opakovani and TimeOut are fixed at 5 and 2000 here rather than taken from the
                // connection parameters.
                _newCommunication.Parameters.Opakovani = 5;
                _newCommunication.Parameters.TimeOut = 2000;

                // For WRITE_SPECIFIC_RECORD, the protocol chosen from the connection parameters is
                // replaced with the RS232 wMBUS radio module protocol.
                if (commandParameters.CommandType == Communication.COMMAND.WRITE_SPECIFIC_RECORD)
                {
                    _newCommunication.Parameters.Protokol = (byte)(ZalraNexZarizeni.CommunicationProtocols.RS232_wMBUS_546_SUBBLOCK_RADIO_MODULE);
                }
                _newCommunication.Parameters.oem_Version = Utility.GetManufacturer();



                // The key ID is assigned whether or not encryption is on; Kryptovat and the keys
                // are set only when Encrypt is true.
                _newCommunication.Parameters.IDKryptovacihoKlice = connectionParameters.KeyID;

                if (connectionParameters.Encrypt)
                {
                    _newCommunication.Parameters.Kryptovat = true;
                    _newCommunication.Parameters.IDKryptovacihoKlice = connectionParameters.KeyID;
                    _newCommunication.SetKeys(connectionParameters.Keys);
                }
                // Optional values are copied only when present, so the communication's own
                // defaults apply otherwise; FlagDST is copied only together with a start time.
                if (commandParameters.DataObject != null)
                    _newCommunication.Parameters.DataObject = commandParameters.DataObject;
                if (commandParameters.FromDateTime.HasValue)
                {
                    _newCommunication.Parameters.OdCasu =
                        Convert.ToDateTime(commandParameters.FromDateTime);
                    _newCommunication.Parameters.FlagDST = commandParameters.FlagDST;
                }
                if (commandParameters.ToDateTime != null)
                {
                    _newCommunication.Parameters.DoCasu = Convert.ToDateTime(commandParameters.ToDateTime);
                }

                // Chooses the ProvedOperaci overload, passing false as the first argument each
                // time. A NULL sub-command paired with LONGSPAN_ARCHIVE_READ passes the CTR
                // sub-command. Any other NULL sub-command passes only the command type. A non-NULL
                // sub-command is passed along. For example, SubCommandType NULL_COMMAND with
                // SubCommandTypeCTR LONGSPAN_ARCHIVE_READ takes the first branch.
                if (commandParameters.SubCommandType == Communication.SUB_COMMAND.NULL_COMMAND && commandParameters.SubCommandTypeCTR == Communication.SUB_COMMAND_CTR.LONGSPAN_ARCHIVE_READ)
                    _newCommunication.ProvedOperaci(false, commandParameters.CommandType, commandParameters.SubCommandTypeCTR);
                else if (commandParameters.SubCommandType == Communication.SUB_COMMAND.NULL_COMMAND)
                    _newCommunication.ProvedOperaci(false, commandParameters.CommandType);
                else if (commandParameters.SubCommandType != Communication.SUB_COMMAND.NULL_COMMAND)
                    _newCommunication.ProvedOperaci(false, commandParameters.CommandType, commandParameters.SubCommandType);


                // _actionType is a field not set in this method. The progress dialog opens only
                // when it is not Null and is outside this list; archive reads, diagnostics and the
                // actual-value reads after saving parameters skip it.
                if (_actionType != DeviceAction.Null
                    && _actionType != DeviceAction.ReadDiagnostic
                    && _actionType != DeviceAction.ReadDailyArchive
                                   && _actionType != DeviceAction.ReadMonthlyArchive
                                   && _actionType != DeviceAction.ReadBillingArchive
                    && _actionType != DeviceAction.ReadBinaryArchive
                    && _actionType != DeviceAction.ReadSpecificArchive
                    && _actionType != DeviceAction.ReadDataArchiveAfterParameters
                    && _actionType != DeviceAction.ReadSetupArchive
                    && _actionType != DeviceAction.ReadStatusArchive
                    && _actionType != DeviceAction.ReadExtremeArchive
                    && _actionType != DeviceAction.ReadGasCompositionArchive
                    && _actionType != DeviceAction.ReadActualValuesAfterSaveParametersInWizard
                    && _actionType != DeviceAction.ReadActualValuesAfterSaveParameters
                    )
                {
                    GetProgressBar(0, GarvoTo.Properties.Resources.ProgressFormOperationReading);
                }
            }
            else
            {
                var td = MessageForm.Show(GarvoTo.Properties.Resources.pcConfigContainerErrorText, enumMessageIcon.Error, enumMessageButton.OK, this);
            }
        }
        #endregion
    }
}
