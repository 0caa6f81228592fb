/*
 * Connects the main form to device communication and to parameter files. It starts device
 * commands, turns their outcome into messages and UI state, and moves parameters between a
 * TreeStructure and the editing controls. Reads come from the device (READ_PARAMETERS), from a
 * .par file or from a DT stream; each puts the tree in _treeStruct1 and spreads it to the controls
 * through GetParametersFromTreeStructure. Saves run the other way: SetParametersToTreeStructure
 * copies control values back into _treeStruct1, ValidateParameters checks the tree, and only a
 * valid tree is written to the device or to a .par file. After a device action, PerformAction
 * takes the action type, reads the shared fields _communicationResult and _errorMessage, updates
 * Settings.Default.isConnectionOK and shows the outcome. It then closes the progress form, which
 * also clears _errorMessage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GarvoTo;
using static GarvoTo.PARAM;
using Core.Common;
using ExceptionHandling;
using Genghis.Windows.Forms;
using Telemetry.Properties;
using Telemetry.UserControls;
using Telemetry.UserControls.Parameters;
using Utility = Telemetry.Classes.Utility;
using Resources = GarvoTo.Properties.Resources;

namespace Telemetry
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Jméno souboru s parametry tohoto konkrétního přístroje v patřičné cestě
        /// </summary>
        private string DbStringPath()
        {
            // Builds the path of the station's .sdf file from three parts: the Database
            // application folder, the NazevStanice bytes of the SYSTEMDATA node taken from
            // _treeStruct1 converted to text, and the extension.
            return  FileProcessor.GetApplicationPath("Database") +
                   BytesManipulator.ByteArrayToString(Utility.GetNodeFromTreeview<SYSTEMDATA>(_treeStruct1).NazevStanice,
                                                      Utility.GetNodeFromTreeview<SYSTEMDATA>(_treeStruct1)) + ".sdf";
                
        }

        /// <summary>
        /// Reports the outcome of a finished device action and always ends by closing the progress
        /// form. The outcome comes from the fields _communicationResult and _errorMessage, not from
        /// parameters. In most branches Ok sets isConnectionOK to true and Error or Canceled sets
        /// it to false. Apart from the two GetKonstParametersBefore cases, Canceled shows no
        /// message.
        /// </summary>
        private void PerformAction(DeviceAction actionType)
        {
            // A bad status on either password flag skips everything else: no message and no change
            // to isConnectionOK. Only the progress form is closed, and _errorMessage is cleared
            // with it.
            if (_pomNew == PasswordStatus.Bad || _pomBadPass == PasswordStatus.Bad)
            {
                CloseProgressForm();
                return;
            }

            switch (actionType)
            {
                case DeviceAction.TestConnectionToDevice:
                    // ShowResultMessage handles Ok, Error and Canceled; the next-button visibility
                    // of the PC configuration is refreshed afterwards for every result.
                    ShowResultMessage(Resources.testConnectionToDeviceText, _errorMessage);
                    pcConfiguration1.SetPCConfNextButtonVisibility();
                    break;

                // Both save actions report through the same helper and text; no control state is
                // changed here.
                case DeviceAction.ReadActualValuesAfterSaveParameters:
                case DeviceAction.SaveParameters:
                    ShowResultMessage(Resources.saveParametersToDeviceText, _errorMessage);
                    break;

                case DeviceAction.GetParameters:
                    // On Ok the container validator runs before the message, and _errorMessage is
                    // placed in front of the success text so any text left there by the
                    // communication is shown with it.
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            Settings.Default.isConnectionOK = true;
                            mainFormContainerValidator1.Validate();
                            MessageForm.Show(_errorMessage + "\r\n" + Resources.getParametersText,
                                             enumMessageIcon.Information, enumMessageButton.OK, this);
                            break;
                        // A failed read hides the form content, collapses the first panel and
                        // shows the device-or-file chooser again.
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            MessageForm.Show(_errorMessage, enumMessageIcon.Error, enumMessageButton.OK, this);
                            HideContent();
                            splitContainer1.Panel1Collapsed = true;
                            parametersFromDeviceOrFile1.Visible = true;
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    // Runs for every result, including Canceled, so the chooser's next button is
                    // refreshed whatever the outcome.
                    parametersFromDeviceOrFile1.SetNextButtonVisibility();
                    break;
                case DeviceAction.GetActualValues:
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            Settings.Default.isConnectionOK = true;
                            break;
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            // On error, actualValues1.GetActualValues is called with two null
                            // arguments before the error is shown; Ok and Canceled show nothing.
                            actualValues1.GetActualValues(null, null);
                            MessageForm.Show(_errorMessage, enumMessageIcon.Error, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    break;
                case DeviceAction.ReadActualValuesAfterSaveParametersInWizard:
                case DeviceAction.SaveParametersInWizard:
                    // isSaved becomes true only for Ok, so the wizard is told false after a failed
                    // or canceled save.
                    bool isSaved = false;
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            // The global flag is set only on a successful save, before the
                            // confirmation appears.
                            GlobalVariables.WasSaveParametersButtonClickedValue = true;
                            isSaved = true;
                            Settings.Default.isConnectionOK = true;
                            MessageForm.Show(_errorMessage + "\r\n" + Resources.saveParametersToDeviceText, enumMessageIcon.Information, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            MessageForm.Show(_errorMessage, enumMessageIcon.Error, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    wizardSaveParameter1.SetSaveParametersWizardVisibility(isSaved);
                    break;
                case DeviceAction.SaveCounterState:
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            Settings.Default.isConnectionOK = true;
                            MessageForm.Show(Resources.saveCounterStateText, enumMessageIcon.Information, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            MessageForm.Show(_errorMessage, enumMessageIcon.Error, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    break;
                case DeviceAction.ResetArchives:
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            Settings.Default.isConnectionOK = true;
                            MessageForm.Show(Resources.resetArchivesText, enumMessageIcon.Information, enumMessageButton.OK, this);
                            // The diagnostic control is shown only after a successful reset.
                            resetOfArchives1.ShowDiagnosticControl();
                            break;
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            MessageForm.Show(_errorMessage, enumMessageIcon.Error, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    break;
                // Reading and writing the date and time both report with the same confirmation
                // text.
                case DeviceAction.ReadDateTime:
                case DeviceAction.WriteReadDateTime:
                    ShowResultMessage(Resources.saveDateTimeConfirmationText, _errorMessage);
                    break;
                case DeviceAction.ReadDiagnostic:
                    ShowResultMessage(Resources.deviceDiagnosticTestText, _errorMessage);
                    break;
                // These archive reads and the sensor adjustment only report errors; a successful
                // run shows no message here.
                case DeviceAction.ReadSpecificArchive:
                case DeviceAction.ReadRecordsFromArchive:
                case DeviceAction.ReadSpecificArchiveOnlyOne:
                case DeviceAction.AdjustSensor:
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            Settings.Default.isConnectionOK = true;
                            break;
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            MessageForm.Show(_errorMessage, enumMessageIcon.Error, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    break;
                case DeviceAction.ExchangeEncoder:
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            Settings.Default.isConnectionOK = true;
                            MessageForm.Show(Resources.saveCounterStateText, enumMessageIcon.Information, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            MessageForm.Show(_errorMessage, enumMessageIcon.Error, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    break;

                // All three archive-parameter actions show the same records text on success.
                case DeviceAction.ReadParametersForArchive:
                case DeviceAction.ReadParametersForSpecificArchive:
                case DeviceAction.GetArchiveLastMonth:
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            Settings.Default.isConnectionOK = true;
                            MessageForm.Show(Resources.getRecordsFromArchiveText, enumMessageIcon.Information, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            MessageForm.Show(_errorMessage, enumMessageIcon.Error, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    break;
                case DeviceAction.TestCallToDispatching:
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            Settings.Default.isConnectionOK = true;
                            MessageForm.Show(Resources.testCallToDispatchingSuccessfulText, enumMessageIcon.Information, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            MessageForm.Show(_errorMessage, enumMessageIcon.Error, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    break;
                case DeviceAction.Initialize_FTP:
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            Settings.Default.isConnectionOK = true;
                            MessageForm.Show(Resources.ftp_InitializedText, enumMessageIcon.Information, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            MessageForm.Show(_errorMessage, enumMessageIcon.Error, enumMessageButton.OK, this);
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    break;
                // These two action types show the SParametryVPCNejsouStejne error resource
                // whatever _communicationResult holds, and they leave isConnectionOK unchanged.
                case DeviceAction.GetKonstParametersBeforeREAD_TRANSMITTER_DIGIT_OFFSET:
                case DeviceAction.GetKonstParametersBeforeADJUSTMENT_ANALOG:
                    MessageForm.Show(Resources.SParametryVPCNejsouStejne, enumMessageIcon.Error, enumMessageButton.OK, this);
                    break;
                // Any other action only updates isConnectionOK and shows nothing.
                default:
                    switch (_communicationResult)
                    {
                        case CommunicationResult.Ok:
                            Settings.Default.isConnectionOK = true;
                            break;
                        case CommunicationResult.Error:
                            Settings.Default.isConnectionOK = false;
                            break;
                        case CommunicationResult.Canceled:
                            Settings.Default.isConnectionOK = false;
                            break;
                    }
                    break;
            }

            // Every branch reaches this line, so the progress form closes and _errorMessage is
            // reset once per action.
            CloseProgressForm();
        }

        /// <summary>
        /// Lets the progress form stop the communication held in _newCommunication through the same
        /// locked path as UkonciGarvoTo.
        /// </summary>
        public void UkonciGarvoToFromProgressForm()
        {
            UkonciGarvoTo(_newCommunication);
        }

        /// <summary>
        /// ClosedFromMainForm is set before Close so the flag is already true while the progress
        /// form handles its closing.
        /// </summary>
        private void CloseProgressForm()
        {
            _progressFormOld.ClosedFromMainForm = true;
            _progressFormOld.Close();

            // Clearing the text here keeps one action's message from being placed in front of the
            // next action's result.
            _errorMessage = "";
        }

        /// <summary>
        /// Shared handler for Ok, Error and Canceled. On Ok the error text, which may be empty, is
        /// placed before messageOK with a line break. On Error only messageError is shown, with an
        /// error icon. On Canceled nothing is shown. Every case updates isConnectionOK.
        /// </summary>
        private void ShowResultMessage(string messageOK, string messageError)
        {
            switch (_communicationResult)
            {
                case CommunicationResult.Ok:
                    Settings.Default.isConnectionOK = true;
                    // Example: with an empty messageError the box shows " \r\n " and then
                    // messageOK, so the first line is blank.
                    MessageForm.Show(messageError + " \r\n " + messageOK, enumMessageIcon.Information, enumMessageButton.OK, this);
                    break;

                case CommunicationResult.Error:
                    Settings.Default.isConnectionOK = false;
                    MessageForm.Show(messageError, enumMessageIcon.Error, enumMessageButton.OK, this);
                    break;

                case CommunicationResult.Canceled:
                    Settings.Default.isConnectionOK = false;
                    break;
            }
        }

        /// <summary>
        /// Stops a running communication while holding a lock on this form, so calls from the
        /// progress form and from the main form cannot overlap. A null communication is skipped.
        /// </summary>
        public void UkonciGarvoTo(Communication communication)
        {
            // Monitor.Enter with a ref flag sets lockTaken only once the lock is held, so the
            // finally block releases it only if it was acquired. This is the same pattern the lock
            // statement uses.
            bool lockTaken = false;

            // ulozim si referenci na lockovaci objekt
            MainForm locker = null;

            try
            {
                // zamykam objekt
                Monitor.Enter(locker = this, ref lockTaken);

                // kód v sekci lock

                if (communication != null)
                {
                    // PrerusitKomunikaci is not called on a communication whose Disposing flag is
                    // set.
                    if (!communication.Disposing)
                    {
                        communication.PrerusitKomunikaci();
                    }
                }

            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(locker);
            }
        }

        #region " Sensors "

        /// <summary>
        /// Starts a READ_KONST_PARAMETERS command and keeps the sensor addresses in _adresyCidel so
        /// they outlive this call. _actionType records which sensor request the read belongs to.
        /// </summary>
        public void GetSensorsDataFromDevice(List<byte> address)
        {
            _adresyCidel = address;
            _actionType = DeviceAction.GetKonstParametersBeforeREAD_TRANSMITTER_DIGIT_OFFSET;

            CommunicationWithDevice(
                new DeviceCommandParameter(Communication.COMMAND.READ_KONST_PARAMETERS, Communication.SUB_COMMAND.NONE, null,
                                           "Reading constant parameters from device...", KONST.MinTimeValue,
                                           DateTime.MaxValue, Utility.CommunicationUserControlType.PC));
        }

        /// <summary>
        /// Runs the same constant-parameter read as GetSensorsDataFromDevice, but stores the
        /// sub-command and the sensor's consecutive number in fields and tags the read with the
        /// ADJUSTMENT_ANALOG action type.
        /// </summary>
        public void AdjustSensor(Communication.SUB_COMMAND subCommand, byte consecutiveNo)
        {
            _actionType = DeviceAction.GetKonstParametersBeforeADJUSTMENT_ANALOG;
            _subCommand = subCommand;
            _consecutiveNo = consecutiveNo;

            CommunicationWithDevice(
                new DeviceCommandParameter(Communication.COMMAND.READ_KONST_PARAMETERS, Communication.SUB_COMMAND.NONE, null,
                                           "Reading constant parameters from device...", KONST.MinTimeValue,
                                           DateTime.MaxValue, Utility.CommunicationUserControlType.PC));
        }

        /// <summary>
        /// Forwards the event's sub-command and consecutive number unchanged.
        /// </summary>
        private void sensorUserControl1_AdjustButton1Click(object sender, SensorUserControl.SensorEventArgs sensorEventArgs)
        {
            AdjustSensor(sensorEventArgs.SubCommandType, sensorEventArgs.ConsecutiveNo);
        }

        private void sensorUserControl1_GetSensorsDataButton1Click(List<byte> address)
        {
            GetSensorsDataFromDevice(address);
        }

        #endregion

        #region " Read parameters "

        /// <summary>
        /// Records the caller's action type and starts a full parameter read. No tree is sent, and
        /// the time window runs from KONST.MinTimeValue to DateTime.MaxValue.
        /// </summary>
        public void GetParametersFromDevice(DeviceAction actionTypeParam)
        {
            DateTime? defaultMinAction = KONST.MinTimeValue;

            _actionType = actionTypeParam;
            CommunicationWithDevice(new DeviceCommandParameter(Communication.COMMAND.READ_PARAMETERS,
                                                               Communication.SUB_COMMAND.NONE, null,
                                                               "Reading parameters and values from device...", defaultMinAction,
                                                               DateTime.MaxValue, Utility.CommunicationUserControlType.PC));
        }

        /// <summary>
        /// Loads a tree from a .par file chosen by the user. The file holds two blocks back to
        /// back. Each block starts with a 16-bit length that counts the whole block, including the
        /// length itself.
        /// </summary>
        public void GetParametersFromPar()
        {
            openFileDialog1.InitialDirectory = Settings.Default.ReadParamFromFileLastOpenFolder;

            // Cancelling returns before any state changes, so the next-button refresh at the end
            // is skipped as well.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                Stream stream = openFileDialog1.OpenFile();
                if (stream != null)
                {
                    // The folder is remembered only when a stream was opened; the save dialog also
                    // starts in it.
                    Settings.Default.ReadParamFromFileLastOpenFolder = Path.GetDirectoryName(openFileDialog1.FileName);
                    using (stream)
                    {
                        // Set to 1 before parsing; the catch block sets it to -1 if anything
                        // fails.
                        GlobalVariables.ParametersFromFile = 1;
                        stream.Position = 0;
                        // The buffer is 0x1000 (4096) bytes longer than the file, so zero bytes
                        // follow the data.
                        var buf = new byte[stream.Length + 0x1000];
                        stream.Read(buf, 0, (int)stream.Length);

                        // Example: if bytes 0–1 hold 500, bytes 0–499 become the parameter block
                        // and the key length is read from bytes 500–501. If that value is 120,
                        // bytes 500–619 become the key block. BitConverter reads in the machine's
                        // byte order.
                        var paramLength = BitConverter.ToInt16(buf.ToArray(), 0);
                        var keyLength = BitConverter.ToInt16(buf.ToArray(), paramLength);

                        // Both copies also get 0x1000 spare zero bytes after the block.
                        var parameterStream = new byte[paramLength + 0x1000];
                        var keyParametersStreamPristroje = new byte[keyLength + 0x1000];

                        Buffer.BlockCopy(buf, 0, parameterStream, 0, paramLength);
                        Buffer.BlockCopy(buf, paramLength, keyParametersStreamPristroje, 0, keyLength);

                        // The key block is passed first and the parameter block second.
                        _treeStruct1 = PARAM.
                             CreateTreeStructureFromArray(keyParametersStreamPristroje, parameterStream);

                        deviceDateTime1.GetDateTime(_treeStruct1);

                        // Fills the controls from the new tree; the counter state and set points
                        // are loaded after it.
                        GetParametersFromTreeStructure(_treeStruct1);
                        wizardSaveVolumes1.GetCounterState(null, _treeStruct1);
                        setPointUserControl1.GetSetPoints();
                    }
                    // Set from ExistTreeStruct in both the success path and the error path, so the
                    // setting follows whether a tree is actually present.
                    Settings.Default.isTreeStruct = ExistTreeStruct;
                    MessageForm.Show(Resources.getParametersText, enumMessageIcon.Information, enumMessageButton.OK, this);
                    mainFormContainerValidator1.Validate();
                }
            }
            catch (Exception ex)
            {
                Settings.Default.isTreeStruct = ExistTreeStruct;
                GlobalVariables.ParametersFromFile = -1;
                // Any read or parse exception is shown in a dialog, not rethrown; _treeStruct1
                // keeps whatever value it had at that point.
                HandledExceptionManager.ShowDialog(PARAM.resourceManager.GetString("SChyba"), "", "", ex);
            }
            // Runs after success or failure, but not after a cancelled dialog.
            parametersFromDeviceOrFile1.SetNextButtonVisibilityForGetValuesFromFile();
        }

        /// <summary>
        /// Fills the globals and the parameter controls from a tree whose first node's Tag is the
        /// SYSTEMDATA record. GetKOEFPREPUnit reads _treeStruct1 rather than parametersTree, so
        /// callers set _treeStruct1 to this tree first, as both callers here do.
        /// </summary>
        private void GetParametersFromTreeStructure(TreeStructure parametersTree)
        {
            GlobalVariables.StationIdentificationValue =
                BytesManipulator.ByteArrayToString(
                    ((SYSTEMDATA)parametersTree.Nodes[0].Tag).NazevStanice,
                    (SYSTEMDATA)parametersTree.Nodes[0].Tag);
            GlobalVariables.ParametersDeviceSerialNoValue =
                ((SYSTEMDATA)parametersTree.Nodes[0].Tag).KonstParametry.
                    VyrobniCisloPristroje.ToString();
            GlobalVariables.TreeStructure = parametersTree;
            GetKOEFPREPUnit();

            systemParameter1.GetSystemParameter((SYSTEMDATA)parametersTree.Nodes[0].Tag, parametersTree);
            deviceCommunicationUserControl1.GetDeviceValuesFromTreeView(parametersTree);
            deviceCommunicationUserControl1.CreateServiceWindowRowsFromClass(parametersTree);
            // The DISPATCH_BLOCK and FLOWMETER_CONVERSION nodes are looked up by their block
            // number in the top-level nodes.
            deviceCommunicationUserControl1.GetCallMap(PARAM.
                GetNodeStructure(parametersTree.Nodes, (byte)Communication.BLOK.DISPATCH_BLOCK, 0));
            compressibility1.GetGasMeterConversionFactor(PARAM.
                GetNodeStructure(parametersTree.Nodes, (byte)Communication.BLOK.FLOWMETER_CONVERSION, 0));
            compressibility1.GetCompressibilityData((SYSTEMDATA)parametersTree.Nodes[0].Tag,
                                                    parametersTree.Nodes[0].Text);
            gasMeterParameters1.GetGasMeterPrimaryVolume(parametersTree);

            diagnostic1.GetDiagnostic(parametersTree, null);
            sensorUserControl1.GetAddress(parametersTree);
            ftp_UserControl1.GetFTP();
        }

        /// <summary>
        /// Event-handler wrappers: this one reads from the device with the plain GetParameters
        /// action, and the next one reads from a .par file.
        /// </summary>
        public void ReadParametersFromDevice(object sender, EventArgs e)
        {
            GetParametersFromDevice(DeviceAction.GetParameters);
        }

        public void ReadParametersFromParFile(object sender, EventArgs e)
        {
            GetParametersFromPar();
        }

        /// <summary>
        /// Builds a tree from a DT stream and loads it into the controls. When showAdvSett is
        /// false, the controls and globals keep the loaded values, but _treeStruct1 is cleared and
        /// isTreeStruct is reset afterwards.
        /// </summary>
        public void SetTreeStructureFromDTFile(MemoryStream streamFromDTFile, bool showAdvSett)
        {
            _treeStruct1 = PARAM.CreateTreeStructureFromDT(streamFromDTFile);
            // A null tree is reported in a dialog, and the method stops with _treeStruct1 left
            // null.
            if (_treeStruct1 == null)
            {
                HandledExceptionManager.ShowDialog("", "", "", "SetTreeStructureFromDTFile r. 1759 treeStructure is null");
                return;
            }

            GetParametersFromTreeStructure(_treeStruct1);
            Settings.Default.isTreeStruct = true;
            mainFormContainerValidator1.Validate();

            if (showAdvSett)
            {
                MessageForm.Show(Resources.getParametersText, enumMessageIcon.Information, enumMessageButton.OK, this);
                ShowDeviceSettingsUserControl();
            }
            else
            {
                Settings.Default.isTreeStruct = false;
                _treeStruct1 = null;
            }
        }

        #endregion

        #region " Save parameters "

        /// <summary>
        /// Copies control values into _treeStruct1 and validates them. If the tree is valid, it
        /// starts WRITE_ALL_DATA with the tree and then writes a .par copy into the Log folder.
        /// With no loaded tree, or when validation fails, only a message is shown and nothing is
        /// sent.
        /// </summary>
        public void SaveParametersToDevice(DeviceAction actionType)
        {
            if (_treeStruct1 != null)
            {
                // This must run before ValidateParameters; otherwise edits made in the controls
                // would be neither checked nor written.
                SetParametersToTreeStructure();

                string messagesForSaveParameters;
                if (ValidateParameters(out messagesForSaveParameters))
                {
                    _actionType = actionType;
                    CommunicationWithDevice(new DeviceCommandParameter(Communication.COMMAND.WRITE_ALL_DATA,
                                                                       Communication.SUB_COMMAND.NONE,
                                                                       _treeStruct1, "Writing parameters to device...",
                                                                       KONST.MinTimeValue, DateTime.MaxValue, Utility.CommunicationUserControlType.PC));

                    // The byte arrays are built after the write command is issued. If they cannot
                    // be produced, only the log copy is skipped.
                    byte[] arrayParametersStream;
                    byte[] arrayKonstParametersStreamPristroje;
                    if (!GetParamatersStream(out arrayParametersStream, out arrayKonstParametersStreamPristroje))
                    {
                        return;
                    }
                    try
                    {
                        // The file name is the device serial number followed by an underscore, a
                        // 14-digit timestamp and .par. For serial 12345 this gives 12345_, then
                        // the timestamp digits, then .par.
                        var currentDateTime = DateTime.Now.ToString("_yyyyMMddHHmmss");
                        var pathParFile = FileProcessor.GetApplicationPath("Log") +
                                          (_treeStruct1.Nodes[0].Tag as SYSTEMDATA).KonstParametry.VyrobniCisloPristroje +
                                          currentDateTime + ".par";
                        var param = new[]
                                        {
                                            arrayParametersStream, arrayKonstParametersStreamPristroje
                                        };
                        FileProcessor.SaveFile(pathParFile, param);
                    }
                    catch (Exception ex)
                    {
                        // File errors are wrapped and rethrown to the caller instead of being
                        // shown.
                        throw new Exception("Can not save parameters to file", ex);
                    }
                }
                else
                {
                    MessageForm.Show(messagesForSaveParameters, enumMessageIcon.Error, enumMessageButton.OK, this);
                }
            }
            else
            {
                MessageForm.Show(Resources.getDataBeforeSavingText, enumMessageIcon.Error, enumMessageButton.OK, this);
            }
        }

        /// <summary>
        /// Pushes the edits of the system, compressibility, communication and gas meter controls
        /// back into the tree. There is no null check on _treeStruct1, so both callers test it
        /// first.
        /// </summary>
        private void SetParametersToTreeStructure()
        {
            systemParameter1.SetSystemParameter((SYSTEMDATA)_treeStruct1.Nodes[0].Tag);
            compressibility1.SetCompressibilityData((SYSTEMDATA)_treeStruct1.Nodes[0].Tag);
            compressibility1.SetGasMeterConversionFactor(PARAM.GetNodeStructure(
                _treeStruct1.Nodes, (byte)Communication.BLOK.FLOWMETER_CONVERSION, 0));
            deviceCommunicationUserControl1.SetDeviceValuesToTreeStructure((SYSTEMDATA)_treeStruct1.Nodes[0].Tag);
            deviceCommunicationUserControl1.SetCallMap(PARAM.GetNodeStructure(
                _treeStruct1.Nodes, (byte)Communication.BLOK.DISPATCH_BLOCK, 0));
            gasMeterParameters1.SetGasMeterPrimaryVolume(_treeStruct1);
        }

        /// <summary>
        /// Uses the same copy-then-validate order as SaveParametersToDevice, but a valid tree goes
        /// to a user-chosen .par file instead of the device.
        /// </summary>
        public void SaveParametersToParFile()
        {
            if (_treeStruct1 != null)
            {
                SetParametersToTreeStructure();
                string messages;
                if (ValidateParameters(out messages))
                {
                    SaveParametersFromTreeStructureToParFile();
                }
                else
                {
                    MessageForm.Show(messages, enumMessageIcon.Error, enumMessageButton.OK, this);
                }
            }
            else
            {
                MessageForm.Show(Resources.getDataBeforeSavingText, enumMessageIcon.Error, enumMessageButton.OK, this);
            }
        }

        /// <summary>
        /// Runs ZkontrolujParametry on the tree and its KonstParametry, then joins ListStringChyb
        /// into one text with each message followed by \r\n. For messages "A" and "B" the result is
        /// "A\r\nB\r\n". An invalid tree with an empty list gets a fixed text, and a valid tree
        /// leaves the text empty.
        /// </summary>
        private bool ValidateParameters(out string listOfErrors)
        {
            listOfErrors = "";
            var parametersProperty = new PARAMETERSPROPERTY();
            bool isValid = parametersProperty.ZkontrolujParametry(_treeStruct1, _treeStruct1.KonstParametry, false, null);

            if (!isValid)
            {
                if (parametersProperty.ListStringChyb.Count > 0)
                {
                    var messages = "";
                    foreach (var message in parametersProperty.ListStringChyb)
                    {
                        messages = messages + message + "\r\n";
                    }
                    listOfErrors = messages;
                }
                else listOfErrors = "!!! NEZNAMA CHYBA PARAMETRU !!!";
            }
            return isValid;
        }

        /// <summary>
        /// The byte arrays are produced before the dialog opens, so a tree that cannot be
        /// serialized returns silently and no dialog is shown.
        /// </summary>
        private void SaveParametersFromTreeStructureToParFile()
        {
            byte[] arrayParametersStream;
            byte[] arrayKonstParametersStreamPristroje;
            if (!GetParamatersStream(out arrayParametersStream, out arrayKonstParametersStreamPristroje))
            {
                return;
            }

            saveFileDialog1.InitialDirectory = Settings.Default.ReadParamFromFileLastOpenFolder;
            saveFileDialog1.Filter = @"par files (*.par)|*.par";
            // The station name is suggested as the file name; the start folder is shared with the
            // read dialog.
            saveFileDialog1.FileName =
                BytesManipulator.ByteArrayToString(((SYSTEMDATA)_treeStruct1.Nodes[0].Tag).NazevStanice,
                                                   (SYSTEMDATA)_treeStruct1.Nodes[0].Tag) +
                ".par";

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                var param = new[] { arrayParametersStream, arrayKonstParametersStreamPristroje };
                // The parameter bytes are written first and the constant-parameter bytes second.
                FileProcessor.SaveJaggedArrayToStream(saveFileDialog1.OpenFile(), param);
                MessageForm.Show(Resources.saveParametersToFileText, enumMessageIcon.Information, enumMessageButton.OK, this);
            }
            catch (Exception ex)
            {
                // Errors are wrapped and rethrown, not shown.
                throw new Exception("Can not save parameters to file", ex);
            }
        }

        /// <summary>
        /// Serializes _treeStruct1 into the parameter bytes (ParametersToSaveData) and the
        /// constant-parameter bytes (KonstParametry.ArrayKonstParametry). Returns false when
        /// CreateParametersProperty gives null or the parameter bytes are null. On false the out
        /// values may be partly set, and both callers then return without using them.
        /// </summary>
        private bool GetParamatersStream(out byte[] arrayParametersStream, out byte[] arrayKonstParametersStreamPristroje)
        {
            arrayParametersStream = null;
            arrayKonstParametersStreamPristroje = null;

            // The second out value is still null when it is passed here.
            PARAMETERSPROPERTY sendParameters = _treeStruct1.CreateParametersProperty(arrayKonstParametersStreamPristroje);
            if (sendParameters == null)
            {
                return false;
            }

            arrayParametersStream = sendParameters.ParametersToSaveData;
            arrayKonstParametersStreamPristroje = _treeStruct1.KonstParametry.ArrayKonstParametry;

            if (arrayParametersStream == null)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region " Set/Get temperature/pressure "

        /// <summary>
        /// Finds which analog objects supply pressure and temperature for the flowmeter conversion
        /// block and passes them to compressibility1. Each address keeps the object type in its low
        /// byte and the object number in bits 8–15. A low byte of 0, or bits 8–15 all set, selects
        /// the spare constant unit from SYSTEMDATA instead.
        /// </summary>
        private void GetKOEFPREPUnit()
        {
            var nodeCO = PARAM.GetNodeStructure(_treeStruct1.Nodes, (byte)Communication.BLOK.FLOWMETER_CONVERSION, 0);

            if (nodeCO != null)
            {
                var CO = (KOEFPREPDATA) nodeCO.Tag;

                // Example: 0x021E matches the node with Typ 30 and Cislo 2, while 0xFF1E or 0x0200
                // takes the spare constant branch.
                if (((CO.AdresaDatTlaku & 0xFF00) != 0xFF00) && ((CO.AdresaDatTlaku & 0xFF) != 0))
                {
                    // Walks every node by absolute index. The casts expect OBJEKTDATA, ANALOGDATA
                    // and OBJEKTCISLODATA tags, and a Tag of another type throws
                    // InvalidCastException.
                    for (int i = 0; i < _treeStruct1.GetNodeCount(true); i++)
                    {
                        byte typ = ((OBJEKTDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).Typ;
                        // Only object types 30, 56, 58 and 50 are considered as sources.
                        if ((typ == 30) || (typ == 56) || (typ == 58) || (typ == 50))
                        {
                            if (((CO.AdresaDatTlaku & 0xFF) == ((ANALOGDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).Typ) &&
                                 ((CO.AdresaDatTlaku >> 8 & 0xFF) == ((OBJEKTCISLODATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).Cislo))
                            {
                                    // Only unit types 1 to 15 inclusive are accepted for pressure.
                                    // If no node passes every check, GetPressureData is not called
                                    // at all.
                                    if ((((ANALOGDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).TypJednotky >= 1) &&
                                         (((ANALOGDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).TypJednotky <= 15))
                                    {
                                        compressibility1.GetPressureData((ANALOGDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag);
                                    }
                            }
                        }
                    }
                }
                else
                {
                    compressibility1.GetSpareConstantPressureUnit((SYSTEMDATA)_treeStruct1.Nodes[0].Tag);
                }

                // The same address decoding as for pressure, applied to AdresaDatTeploty.
                if (((CO.AdresaDatTeploty & 0xFF00) != 0xFF00) && ((CO.AdresaDatTeploty & 0xFF) != 0))
                {
                    for (int i = 0; i < _treeStruct1.GetNodeCount(true); i++)
                    {
                        // The following if is the body of this one, so the address check runs only
                        // for the four accepted types.
                        if ((((OBJEKTDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).Typ ==  30) ||
                           (((OBJEKTDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).Typ == 56) ||
                           (((OBJEKTDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).Typ == 58) ||
                           (((OBJEKTDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).Typ == 50))
                        if (((CO.AdresaDatTeploty & 0xFF) == ((ANALOGDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).Typ) &&
                              ((CO.AdresaDatTeploty >> 8 & 0xFF) == ((OBJEKTCISLODATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).Cislo))
                        {
                            // Temperature units run from 48 to 63; 64 is excluded.
                            if ((((ANALOGDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).TypJednotky >= 48) &&
                                 (((ANALOGDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag).TypJednotky < 64))
                            {
                                compressibility1.GetTemperatureData((ANALOGDATA)_treeStruct1.GetTreeNodeAbsoluteIndex(i).Tag);
                            }
                        }
                    }
                }
                else
                {
                    compressibility1.GetSpareConstantTemperatureUnit((SYSTEMDATA)_treeStruct1.Nodes[0].Tag);
                }
            }
            else
            {
                // Without a conversion block, both loaders receive null.
                compressibility1.GetPressureData(null);
                compressibility1.GetTemperatureData(null);
            }
        }

        #endregion
    }
}
