/*
 * Sends single commands to the connected device, turns archive data from the device or from
 * .dt_all files into archive structures, and switches the user interface language. Every device
 * operation here follows one pattern: record the operation in _actionType, then hand a
 * DeviceCommandParameter to CommunicationWithDevice with the command, subcommand, payload,
 * progress text and time range. Archive streams go through CreateTreeStructureFromDT and then
 * GetArchiveStructureWithProgress, which runs form_DoWork on a ProgressForm. The result is either
 * saved to the database through allArchives1 or shown on the control for that archive type.
 * Language menu clicks all go through SetLocalization, which reapplies the flag, culture, texts
 * and menu check mark in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using GarvoTo;
using static GarvoTo.PARAM;
using static GarvoTo.Communication;
using BSE.Windows.Forms;
using Core.Common;
using DAL;
using DAL.ArchiveRepository;
using ExceptionHandling;
using ProgressTest;
using BLL;
using Telemetry.Classes;
using Utility = Telemetry.Classes.Utility;
using BLL.ActualValue;
using GarvoTo.Properties;
using static GarvoTo.PARAM.CompleteProject;
// ReSharper disable UnusedMember.Local

namespace Telemetry
{
    public partial class MainForm : Form
    {
        
        #region SaveCounterStateToDevice

        /// <summary>
        /// Save counter state
        /// </summary>
        /// <param name="counterStateValue"></param>
        /// <param name="counterConsecutiveNo"></param>
        public void SaveCounterState(string counterStateValue, byte counterConsecutiveNo)
        {
            // SetCounterState builds the payload from the text value, the constant parameters of
            // the current _treeStruct1 and the counter's consecutive number. A null result is
            // treated as invalid input.
            var actualValueService = new ActualValue_Service();
            var singleActValues = actualValueService.SetCounterState(counterStateValue, _treeStruct1.KonstParametry, counterConsecutiveNo);
            if (singleActValues != null)
            {
                // _actionType is set before the request is sent, so that the operation is already
                // recorded when communication starts.
                _actionType = DeviceAction.SaveCounterState;
                // KONST.MinTimeValue to DateTime.MaxValue is the open time range used by every
                // single-command request in this file; it does not narrow the data.
                CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_SEND_COUNTER_STATE, SUB_COMMAND.BASIC_COMMAND, singleActValues, "Writing counter state value to device...", KONST.MinTimeValue, DateTime.MaxValue, Utility.CommunicationUserControlType.PC));
            }
            else
            {
                // Invalid counter text only produces an error dialog. No request is sent and
                // _actionType keeps its previous value.
                MessageForm.Show(Resources.counterStateIsNotValidText, enumMessageIcon.Error, enumMessageButton.OK, this);
                return;
            }
        }

        #endregion

        #region TestConnectionToDeviceAction

        #region event void pcConfiguration1_OnTestIn(object sender, DeviceConnectionTestEventArgs e)

        /// <summary>
        /// Raised by the PC configuration control. It sends CMD_TEST with a basic subcommand and no
        /// payload, only to confirm that the device answers.
        /// </summary>
        private void pcConfiguration1_OnTestIn(object sender, DeviceConnectionTestEventArgs e)
        {
            var commandType = COMMAND.CMD_TEST;
            _actionType = DeviceAction.TestConnectionToDevice;
            CommunicationWithDevice(new DeviceCommandParameter(commandType, SUB_COMMAND.BASIC_COMMAND, null, "Testing connection to device...", KONST.MinTimeValue, DateTime.MaxValue, Utility.CommunicationUserControlType.PC));
        }
        #endregion

        #endregion

        #region WriteReadDateTimeToDevice

        /// <summary>
        /// Write date and time to device
        /// </summary>
        /// <param name="dt"></param>
        public void WriteDateTimeToDevice(DateTime dt)
        {
            _actionType = DeviceAction.WriteReadDateTime;
            // The DateTime is passed as the payload of CMD_TIME_SYNCHRONIZATION, so the device
            // receives the caller's value and not the current clock.
            CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_TIME_SYNCHRONIZATION, SUB_COMMAND.BASIC_COMMAND, dt, "Reading date and time from device...", KONST.MinTimeValue, DateTime.MaxValue, Utility.CommunicationUserControlType.PC));
        }

        #endregion

        #region OnDiagnostic

        /// <summary>
        /// On diagnostic
        /// </summary>
        public void OnDiagnostic()
        {
            _actionType = DeviceAction.TestDiagnostic;
            // Unlike the other single commands, this one uses the DIAGNOSTIKA_B15 subcommand
            // instead of BASIC_COMMAND.
            CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_DIAGNOSTIKA, SUB_COMMAND.DIAGNOSTIKA_B15, null, "Testing device...", KONST.MinTimeValue, DateTime.MaxValue, Utility.CommunicationUserControlType.PC));
        }

        #endregion

        #region TestCallToDispatching

        /// <summary>
        /// For testing call to dispatching
        /// </summary>
        public void OnTestCallToDipatching()
        {
            // asciCommand stays empty and is passed as is. ip always ends up with exactly one
            // entry, chosen from the modem type.
            var asciCommand = new List<ushort>();
            var ip = new List<string>();
            asciCommand.Clear();
            // This is a case-sensitive substring test on the modem type text. Any type whose text
            // does not contain "GPRS" takes the second value.
            if (deviceCommunicationUserControl1.DeviceCommunicationModemType.Contains("GPRS"))
                ip.Add("01020001");
            else
                ip.Add("01030001");

            // The CTR input carries the TEST_FIELD subcommand as an integer and the current local
            // time. The remaining arguments are fixed at zero, -1 and an empty string.
            var ctrIn = new CTR_INPUT_PARAMETERS(Convert.ToInt32(SUB_COMMAND_CTR.TEST_FIELD), DateTime.Now, 0, 0, 0, -1, 0, "");
            // VytvorObalkuCTR combines the CTR input, the empty command list and the chosen ip
            // entry into the payload that is sent below.
            var test = GarvoTo.PARAM.VytvorObalkuCTR(ctrIn, asciCommand, ip);


            _actionType = DeviceAction.TestCallToDispatching;
            // This overload also takes the CTR subcommand and a trailing false flag, which the
            // other requests in this file do not pass.
            CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_CALL_TO_DISPECING, SUB_COMMAND.BASIC_COMMAND, SUB_COMMAND_CTR.TEST_FIELD, test, "Call to dispatching is testing...", KONST.MinTimeValue, DateTime.MaxValue, Utility.CommunicationUserControlType.PC, false));
        }

        #endregion

        #region OnResetArchives()
        /// <summary>
        /// Reset archives
        /// </summary>
        public void OnResetArchives()
        {
            // CMD_CLEAR_ARCHIVES is sent without a payload or confirmation step. Any confirmation
            // must happen before this method is called.
            _actionType = DeviceAction.ResetArchives;
            CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_CLEAR_ARCHIVES, SUB_COMMAND.BASIC_COMMAND, null, "All archives is resetting...", KONST.MinTimeValue, DateTime.MaxValue, Utility.CommunicationUserControlType.PC));
        }
        #endregion

        #region ReadDiagnosticFromDT(MemoryStream pomStream)

        /// <summary>
        /// Read diagnostic from dt file 
        /// </summary>
        /// <param name="pomStream"></param>
        public void ReadDiagnosticFromDT(MemoryStream pomStream)
        {
            // Only KonstParametry of the new TreeStructure is filled, from the stream. Diagnostic
            // display therefore relies on constant parameters alone.
            var treeStructure = new TreeStructure();
            treeStructure.KonstParametry = CreateConstParametersFromDT(pomStream);

            // The second argument is null here; the diagnostic control gets everything it needs
            // from the tree structure.
            diagnostic1.GetDiagnostic(treeStructure, null);
            ShowDeviceSettingsUserControl();
        }
 
        #endregion

        #region ProcessArchives(MemoryStream archiveDataStream, ARCHIVETYPE typArchivu, Communication com)

        /// <summary>
        /// Save data from archives to data base or shows archives
        /// </summary>
        /// <param name="archiveDataStream"></param>
        /// <param name="typArchivu"></param>
        /// <param name="com"></param>
        public void ProcessArchives(MemoryStream archiveDataStream, ARCHIVETYPE typArchivu, Communication com)
        {
            // The stream is read twice: once here to build the tree structure and again, with that
            // tree, to build the archive structure.
            var treeStructure = CreateTreeStructureFromDT(archiveDataStream);

            // The time range comes from the parameters of the communication that delivered the
            // data, so the view covers the same interval that was requested.
            ArchiveStructureParams archiveStructureParams = new ArchiveStructureParams(archiveDataStream, typArchivu, treeStructure, com.Parameters.OdCasu, com.Parameters.DoCasu, false);
            var archiveStructure = GetArchiveStructureWithProgress(archiveStructureParams);

            // A null result means the progress form produced no archive structure. Nothing is then
            // saved or shown.
            if (archiveStructure == null)
                return;

            // When _readAllFromNewRecord is true the archive is stored in the database with an
            // empty name and no view is shown. Otherwise the matching read-archive control
            // displays it.
            if (_readAllFromNewRecord)
                allArchives1.SaveAllArchivesToDB(treeStructure, archiveStructure.Item1, typArchivu, string.Empty);
            else
                switch (typArchivu)
                {
                    case ARCHIVETYPE.DATAREAD: _dataArchive1.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    case ARCHIVETYPE.STATUSREAD: _statusArchive1.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    case ARCHIVETYPE.DAYREAD: _dailyArchive1.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    case ARCHIVETYPE.EXTREMVALUEREAD: _extremeArchive1.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    case ARCHIVETYPE.PARAMETERREAD: _setupArchive1.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    case ARCHIVETYPE.BINARYREAD: _binaryArchive1.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    case ARCHIVETYPE.GAS_COMPOSITION_ARCHIVE: _gasCompositionArchive1.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    case ARCHIVETYPE.MONTHREAD: _monthlyArchive1.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    case ARCHIVETYPE.BILLINGREAD: _billingArchive1.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    case ARCHIVETYPE.FASTREAD_1: fastArchive1.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    case ARCHIVETYPE.FASTREAD_2: _fastArchiveUserControl2.ShowArchiv(archiveStructureParams, archiveStructure.Item1); break;
                    // Archive types without a read-archive control, such as ACTUALVALUE, fall
                    // through silently.
                    default:
                        break;
                }
        }

        #endregion

        #region ViewArchiv

        #region ViewArchiveFromDTOrDB(string fileName, ARCHIVETYPE typArchivu, DateTime? fromDateTime)

        /// <summary>
        /// Read archive from dt or db
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="typArchivu"></param>
        /// <param name="fromDateTime"></param>
        public void ViewArchiveFromDTOrDB(string fileName, ARCHIVETYPE typArchivu, DateTime? fromDateTime)
        {
            // The choice depends only on ".dt_all" appearing anywhere in the name,
            // case-sensitively. For example, "station.dt_all" is opened as a file, while "station"
            // is looked up as a database record name.
            if (fileName.Contains(".dt_all"))
            {
                ViewArchiveFromDT(fileName, typArchivu, fromDateTime);
            }
            else
            {
                ViewArchiveFromDB(fileName, typArchivu, fromDateTime);
            }
        }

        #endregion

        #region ViewArchiveFromDB

        /// <summary>
        /// Show archives from DB
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="typArchivu"></param>
        /// <param name="dt"></param>
        private void ViewArchiveFromDB(string fileName, ARCHIVETYPE typArchivu, DateTime? dt)
        {
            // Each case loads the rows from the SQL CE repository using the table name for that
            // type, the record name and the optional date filter. It then brings the matching view
            // forward by its tool strip button name.
            switch (typArchivu)
            {
                case ARCHIVETYPE.DATAREAD:
                    viewDataArchive1.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("DATA_ARCHIVE", fileName, dt), null, typArchivu);
                    ShowReadDataFromFileUserControl("viewDataArchiveToolStripButton");
                    break;
                case ARCHIVETYPE.DAYREAD:
                    viewDailyArchive1.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("DAILY_ARCHIVE", fileName, dt), null, typArchivu);
                    ShowReadDataFromFileUserControl("viewDailyArchiveToolStripButton");
                    break;
                case ARCHIVETYPE.STATUSREAD:
                    viewStatusArchive1.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("STATUS_ARCHIVE", fileName, dt), null, typArchivu);
                    ShowReadDataFromFileUserControl("viewStatusArchiveToolStripButton");
                    break;
                case ARCHIVETYPE.BINARYREAD:
                    viewBinaryArchive1.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("BINARY_ARCHIVE", fileName, dt), null, typArchivu);
                    ShowReadDataFromFileUserControl("viewBinaryArchiveToolStripButton");
                    break;
                case ARCHIVETYPE.BILLINGREAD:
                    viewBillingArchive1.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("BILLING_ARCHIVE", fileName, dt), null, typArchivu);
                    ShowReadDataFromFileUserControl("viewBillingArchiveToolStripButton");
                    break;
                case ARCHIVETYPE.MONTHREAD:
                    viewMonthlyArchive.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("MONTHLY_ARCHIVE", fileName, dt), null, typArchivu);
                    ShowReadDataFromFileUserControl("viewMonthlyArchiveToolStripButton");
                    break;
                case ARCHIVETYPE.EXTREMVALUEREAD:
                    viewExtremeArchive1.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("EXTREME_ARCHIVE", fileName, dt), null, typArchivu);
                    ShowReadDataFromFileUserControl("viewExtremeArchiveToolStripButton");
                    break;
                case ARCHIVETYPE.PARAMETERREAD:
                    // The setup archive is the only case that passes a second data set, with its
                    // detail rows. Every other case passes null.
                    viewSetupArchive1.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("SETUP_ARCHIVE", fileName, dt), 
                                                        ArchiveRepository_SQL_CE.GetArchiveByArchiveType("SETUP_ARCHIVE_DETAIL", fileName, dt), typArchivu);
                    ShowReadDataFromFileUserControl("viewSetupArchiveToolStripButton");
                    break;
                case ARCHIVETYPE.GAS_COMPOSITION_ARCHIVE:
                    viewGasCompositionArchive1.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("GAS_COMPOSITION_ARCHIVE", fileName, dt), null, typArchivu);
                    ShowReadDataFromFileUserControl("viewGasCompositionArchiveToolStripButton");
                    break;
                case ARCHIVETYPE.FASTREAD_1:
                    viewFastArchive_1.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("FAST_ARCHIVE_1", fileName, dt), null, typArchivu);
                    ShowReadDataFromFileUserControl("ViewFastArchive_1_ToolStripButton");
                    break;
                case ARCHIVETYPE.FASTREAD_2:
                    viewFastArchive_2.ShowArchiveFromDB(ArchiveRepository_SQL_CE.GetArchiveByArchiveType("FAST_ARCHIVE_2", fileName, dt), null, typArchivu);
                    ShowReadDataFromFileUserControl("ViewFastArchive_2_ToolStripButton");
                    break;
                // Types without a database view, such as ACTUALVALUE, show nothing.
                default:
                    break;
            }
        }

        #endregion

        #region ViewArchiveFromDT

        /// <summary>
        /// Show archive from DT file
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="typArchivu"></param>
        /// <param name="dateTimeFrom"></param>
        private void ViewArchiveFromDT(string fileName, ARCHIVETYPE typArchivu, DateTime? dateTimeFrom)
        {
            // The whole file is loaded into memory. The same stream feeds the tree structure, the
            // archive structure and, for actual values, the actual value structure.
            var pomStream = FileProcessor.LoadFile(fileName);
            var treeStructure = CreateTreeStructureFromDT(pomStream);
            // Without a tree structure no archive can be decoded, so only an error dialog is
            // shown.
            if (treeStructure == null)
            {
                HandledExceptionManager.ShowDialog("", "", "", "ViewArchiveFromDTOrDB r. 1619 treeStructure is null");
            }
            else
            {

                // Only the lower bound comes from the caller and it may be null. The upper bound
                // is always DateTime.MaxValue, so everything from dateTimeFrom onward is included.
                ArchiveStructureParams archiveStructureParams = new ArchiveStructureParams(pomStream, typArchivu, treeStructure, dateTimeFrom, DateTime.MaxValue, false);
                // The archive structure is built before the switch for every type, including
                // ACTUALVALUE and the default case, which do not use it.
                var archiveStructure = GetArchiveStructureWithProgress(archiveStructureParams);

                switch (typArchivu)
                {
                    case ARCHIVETYPE.ACTUALVALUE:
                        {
                            // Actual values come from a separate structure built from the same
                            // stream and tree, not from the archive structure.
                            var actualStructure = CreateActualStructureFromDT(pomStream, treeStructure);
                            viewActualValues1.GetActualValues(actualStructure, treeStructure);
                            ShowReadDataFromFileUserControl("viewActualValuesToolStripButton");
                        }
                        break;
                    case ARCHIVETYPE.EXTREMVALUEREAD:
                        viewExtremeArchive1.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewExtremeArchiveToolStripButton");
                        break;

                    case ARCHIVETYPE.DATAREAD:
                        // Only this case checks the archive structure for null before use. The
                        // data archive tab is brought forward even when there is nothing to show.
                        if (archiveStructure != null) viewDataArchive1.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewDataArchiveToolStripButton");
                        break;
                    case ARCHIVETYPE.BINARYREAD:
                        viewBinaryArchive1.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewBinaryArchiveToolStripButton");
                        break;
                    case ARCHIVETYPE.STATUSREAD:
                        viewStatusArchive1.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewStatusArchiveToolStripButton");
                        break;
                    case ARCHIVETYPE.DAYREAD:
                        viewDailyArchive1.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewDailyArchiveToolStripButton");
                        break;
                    case ARCHIVETYPE.MONTHREAD:
                        viewMonthlyArchive.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewMonthlyArchiveToolStripButton");
                        break;
                    case ARCHIVETYPE.PARAMETERREAD:
                        viewSetupArchive1.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewSetupArchiveToolStripButton");
                        break;
                    case ARCHIVETYPE.GAS_COMPOSITION_ARCHIVE:
                        viewGasCompositionArchive1.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewGasCompositionArchiveToolStripButton");
                        break;
                    case ARCHIVETYPE.BILLINGREAD:
                        viewBillingArchive1.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewBillingArchiveToolStripButton");
                        break;
                    case ARCHIVETYPE.FASTREAD_1:
                        viewFastArchive_1.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewFastArchive_1_ToolStripButton");
                        break;
                    case ARCHIVETYPE.FASTREAD_2:
                        viewFastArchive_2.ShowArchivFromDT(archiveStructureParams, archiveStructure.Item1);
                        ShowReadDataFromFileUserControl("viewFastArchive_2_ToolStripButton");
                        break;
                    default:
                        // Unlisted types reload the tree structure from the file. The true flag is
                        // passed to SetTreeStructureFromDTFile as given.
                        SetTreeStructureFromDTFile(pomStream, true);

                        break;
                }
            }
        }

        #endregion
        #endregion

        #region CreateAllArchivesDB
        /// <summary>
        /// Creates database from all archives 
        /// </summary>
        /// <param name="pomStream"></param>
        /// <param name="commandType"></param>
        private void CreateAllArchivesDB(MemoryStream pomStream, Communication.COMMAND commandType)
        {
            // The method has three paths. A .dt_all export name saves the raw stream as a file;
            // any other export name shows the archives; no name at all decodes every archive into
            // the database.
            if (_exportedFfileName != null)
            {
               
                if (_exportedFfileName.Contains(".dt_all"))
                {
                    // This replaces the shared _treeStruct1, so later code using _treeStruct1 (for
                    // example SaveCounterState) sees the tree from this stream.
                    _treeStruct1 = CreateTreeStructureFromDT(pomStream);

                    // The first tree node's Tag must be SYSTEMDATA; otherwise the cast throws
                    // InvalidCastException.
                    var konstParametry = (SYSTEMDATA)_treeStruct1.Nodes[0].Tag;
                    // The caller's export name is replaced by one built from NazevStanice. For
                    // example, if it converts to "ABC", the field becomes "ABC.dt_all".
                    _exportedFfileName = konstParametry.NazevStanice.ByteArrayToString(konstParametry) + ".dt_all";
                    var fileName = FileProcessor.GetApplicationPath("Database");
                    // The folder path and file name are joined by plain concatenation, so the path
                    // returned for "Database" must already end with a separator. The raw stream
                    // bytes are written unchanged.
                    FileProcessor.SaveFile(fileName + _exportedFfileName, pomStream.ToArray());
                    allToDTFile1.ShowResultOfReading(fileName + _exportedFfileName);
                }
                else
                {
                    TreeStructure treeStructure = CreateTreeStructureFromDT(pomStream);
                    if (treeStructure == null)
                    {
                        HandledExceptionManager.ShowDialog("", "", "", "CreateAllArchivesDB r. 1191, treeStructure null");
                    }
                    else
                        allArchives1.ShowArchiv(treeStructure, pomStream, commandType, _exportedFfileName);
                }
            }
            else
            {
                var treeStructure = CreateTreeStructureFromDT(pomStream);
                if (treeStructure != null)
                {
                    var archiveSubCommandMap = new ArchiveSubCommandMap();
                    // Enum.GetValues yields the ARCHIVES members in ascending order of value.
                    // Reaching FastArchive_2_read ends the loop, so that member and any with
                    // larger values are never saved.
                    foreach (ARCHIVES commun in Enum.GetValues(typeof(ARCHIVES)))
                    {
                        if (commun == ARCHIVES.FastArchive_2_read)
                            break;
                        // Each communication archive is mapped to its ARCHIVETYPE before decoding,
                        // because the archive structure and database save use ARCHIVETYPE.
                        var archiveType = archiveSubCommandMap.GetArchiveTypeByCommunicatioArchive(commun);
                        // The fixed start date of 10 Oct 1910 and DateTime.MaxValue together cover
                        // every record the stream can hold.
                        var archiveStructure = GetArchiveStructureWithProgress(new ArchiveStructureParams(pomStream, archiveType, treeStructure, new DateTime(1910, 10, 10), DateTime.MaxValue, false));
                        allArchives1.SaveAllArchivesToDB(treeStructure, archiveStructure.Item1, archiveType, String.Empty);
                    }

                    // The result is shown once, after all archive types have been saved.
                    allArchives1.ShowResultOfReading();
                }
                else
                {
                    HandledExceptionManager.ShowDialog("", "", "", "CreateAllArchivesDB TreeStructure is null, r.n. 1103");
                }
            }
        }

        #endregion

        #region DisableViewArchiveControl()
        /// <summary>
        /// Resets the control properties on every archive view, including actual values and both
        /// fast archives, through each control's SetArchiveControlsProperties.
        /// </summary>
        public void DisableViewArchiveControl()
        {
            viewActualValues1.SetArchiveControlsProperties();
            viewBillingArchive1.SetArchiveControlsProperties();
            viewBinaryArchive1.SetArchiveControlsProperties();
            viewDailyArchive1.SetArchiveControlsProperties();
            viewDataArchive1.SetArchiveControlsProperties();
            viewExtremeArchive1.SetArchiveControlsProperties();
            viewGasCompositionArchive1.SetArchiveControlsProperties();
            viewMonthlyArchive.SetArchiveControlsProperties();
            viewSetupArchive1.SetArchiveControlsProperties();
            viewStatusArchive1.SetArchiveControlsProperties();
            viewFastArchive_1.SetArchiveControlsProperties();
            viewFastArchive_2.SetArchiveControlsProperties();
        }

        #endregion

        #region GetRecordsFromArchive(RecordsFromArchiveParams recordsFromArchiveParams)
        public void GetRecordsFromArchive(RecordsFromArchiveParams recordsFromArchiveParams)
        {
            // The file name is kept in _exportedFfileName, which CreateAllArchivesDB reads later
            // to choose its path.
            _exportedFfileName = recordsFromArchiveParams.FileName;
            // The first else below belongs to the FromNewRecord test and the second to this
            // SubCommandType test. That gives four cases: basic or specific subcommand, each with
            // or without reading from a new record.
            if (recordsFromArchiveParams.SubCommandType == SUB_COMMAND.BASIC_COMMAND)
                if (recordsFromArchiveParams.FromNewRecord)
                {
                    // Reading from a new record first requests the data address parameters. The
                    // archive itself is not requested here.
                    _actionType = DeviceAction.ReadParametersForArchive;
                    CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_DEFINE_DATA_ADRESS, SUB_COMMAND.BASIC_COMMAND, null, "Reading parameters from device...", recordsFromArchiveParams.DateTimeFrom, recordsFromArchiveParams.DateTimeTo, Utility.CommunicationUserControlType.PC));
                }
                else
                {
                    // _readAllFromNewRecord is cleared only on the direct-read paths, so
                    // ProcessArchives shows the result instead of saving it. The new-record paths
                    // leave the flag unchanged.
                    _readAllFromNewRecord = false;
                    _actionType = DeviceAction.ReadRecordsFromArchive;
                    // The basic subcommand reads the archive directly with CMD_CALL_BASIC, limited
                    // to the caller's time range.
                    CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_CALL_BASIC, recordsFromArchiveParams.SubCommandType, null, "Reading archive from device...", recordsFromArchiveParams.DateTimeFrom, recordsFromArchiveParams.DateTimeTo, Utility.CommunicationUserControlType.PC));
                }
            else
            {
                if (recordsFromArchiveParams.FromNewRecord)
                {
                    // The specific subcommand is remembered in _subCommand because the request
                    // sent now is the basic address request, which does not carry it.
                    _subCommand = recordsFromArchiveParams.SubCommandType;
                    _actionType = DeviceAction.ReadParametersForSpecificArchive;
                    CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_DEFINE_DATA_ADRESS, SUB_COMMAND.BASIC_COMMAND, null, "Reading parameters from device...", recordsFromArchiveParams.DateTimeFrom, recordsFromArchiveParams.DateTimeTo, Utility.CommunicationUserControlType.PC));
                }
                else
                {
                    _readAllFromNewRecord = false;
                    _actionType = DeviceAction.ReadRecordsFromArchive;
                    // A specific archive is read with CMD_SEND_DATA_ACK and the caller's
                    // subcommand.
                    CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_SEND_DATA_ACK, recordsFromArchiveParams.SubCommandType, null, "Reading archive from device...", recordsFromArchiveParams.DateTimeFrom, recordsFromArchiveParams.DateTimeTo, Utility.CommunicationUserControlType.PC));
                }
            }
        }
        #endregion

        #region GetArchiveLastMonth(RecordsFromArchiveParams commands)

        /// <summary>
        /// The full parameter object is kept in _archiveParameter before the address request goes
        /// out. The subcommand sent is the caller's own, not BASIC_COMMAND.
        /// </summary>
        public void GetArchiveLastMonth(RecordsFromArchiveParams commands)
        {
            _archiveParameter = commands;
            _actionType = DeviceAction.GetArchiveLastMonth;
            CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_DEFINE_DATA_ADRESS, commands.SubCommandType, null, "Reading parameters from device...", commands.DateTimeFrom, commands.DateTimeTo, Utility.CommunicationUserControlType.PC));
        }

        /// <summary>
        /// Same as GetArchiveLastMonth, but it also records the file name in _exportedFfileName and
        /// marks the action as the all-archives variant.
        /// </summary>
        public void GetAllArchivesLastMonth(RecordsFromArchiveParams commands)
        {
            _archiveParameter = commands;
            _exportedFfileName = commands.FileName;
            _actionType = DeviceAction.GetAllArchivesLastMonth;
            CommunicationWithDevice(new DeviceCommandParameter(COMMAND.CMD_DEFINE_DATA_ADRESS, commands.SubCommandType, null, "Reading parameters from device...", commands.DateTimeFrom, commands.DateTimeTo, Utility.CommunicationUserControlType.PC));
        }

        #endregion

        #region GetArchiveStructureWithProgress(ArchiveStructureParams param)
        /// <summary>
        /// Decoding runs in form_DoWork on a ProgressForm owned by this form.
        /// </summary>
        public Tuple<ArchiveStructure> GetArchiveStructureWithProgress(ArchiveStructureParams param)
        {
            var form = new ProgressForm();
            form.Text = "Creating archive structure...";
            // The six values are packed in this order: tree, stream, type, from, to and the
            // float-to-string flag. The worker reading form.Argument must unpack them in the same
            // order.
            form.Argument = new object[] { param.TreeStructure, param.ArchiveDataStream, param.TypArchivu, param.DateTimeFrom, param.DateTimeTo, param.ConvertFloatToString };
            form.DoWork += new ProgressForm.DoWorkEventHandler(form_DoWork);
            form.Owner = this;
            StartProgressForm(form);
            // Result is read right after StartProgressForm returns. The as cast yields null when
            // no Tuple<ArchiveStructure> was produced, so callers must be ready for null.
            var result = form.Result as Tuple<ArchiveStructure>;
            return result;
        }
        #endregion

        #region SetArchiveTabPageText()

        /// <summary>
        /// Copies the tab captions for the current culture onto the view controls
        /// (ViewArchiveTabPage) and the read controls (ArchiveTabPageText). It must run after the
        /// culture is set to show the new language.
        /// </summary>
        private void SetArchiveTabPageText()
        {
            viewMonthlyArchive.ViewArchiveTabPage = Resources.ARCHIVMESICNI;
            viewDataArchive1.ViewArchiveTabPage = Resources.ARCHIVDATOVY;
            viewBinaryArchive1.ViewArchiveTabPage = Resources.ARCHIVBINARNI; 
            viewSetupArchive1.ViewArchiveTabPage = Resources.ARCHIVNASTAVENI;
            viewStatusArchive1.ViewArchiveTabPage = Resources.ARCHIVSTATUSU;
            viewExtremeArchive1.ViewArchiveTabPage = Resources.ARCHIVEXTREMU;
            viewDailyArchive1.ViewArchiveTabPage = Resources.ARCHIVDENNI;
            viewActualValues1.ViewArchiveTabPage = Resources.SOkamzitaHodnota;
            viewBillingArchive1.ViewArchiveTabPage = Resources.ARCHIVFAKTURACNI;
            viewGasCompositionArchive1.ViewArchiveTabPage = Resources.ARCHIVSLOZENIPLYNU;
            viewMonthlyArchive.ViewArchiveTabPage = Resources.ARCHIVMESICNI;

            _dataArchive1.ArchiveTabPageText = Resources.ARCHIVDATOVY;
            _setupArchive1.ArchiveTabPageText = Resources.ARCHIVNASTAVENI;
            _extremeArchive1.ArchiveTabPageText = Resources.ARCHIVEXTREMU;
            _dailyArchive1.ArchiveTabPageText = Resources.ARCHIVDENNI;
            _binaryArchive1.ArchiveTabPageText = Resources.ARCHIVBINARNI;
            _gasCompositionArchive1.ArchiveTabPageText = Resources.ARCHIVSLOZENIPLYNU;
            _monthlyArchive1.ArchiveTabPageText = Resources.ARCHIVMESICNI;
            _billingArchive1.ArchiveTabPageText = Resources.ARCHIVFAKTURACNI;
            _gasCompositionArchive1.ArchiveTabPageText = Resources.ARCHIVSLOZENIPLYNU;
            _statusArchive1.ArchiveTabPageText = Resources.ARCHIVSTATUSU;
            _fastArchiveUserControl2.ArchiveTabPageText = Resources.ARCHIVRYCHLY2;
            fastArchive1.ArchiveTabPageText = Resources.ARCHIVRYCHLY1;
        }

        #endregion

        #region CheckLanguageMenu(object sender)

        private void CheckLanguageMenu(object sender)
        {
            // A null sender leaves every check mark unchanged.
            if (sender == null) return;
            // Each drop-down entry must be a ToolStripMenuItem, because foreach casts every item
            // to that type.
            foreach (ToolStripMenuItem item in changeLanguageToolStripMenuItem.DropDownItems)
            {
                item.Checked = false;
            }

            // The sender must be a ToolStripMenuItem for this cast. Once all entries are
            // unchecked, exactly one item, the sender, stays checked.
            var toolStripMenuItem = ((ToolStripMenuItem)sender);
            toolStripMenuItem.Checked = true;
        }

        #endregion

        #region CheckLanguageMenu(string toolStripName)

        /// <summary>
        /// Selects a language by menu item name, for example one restored from settings. A name
        /// that matches no item changes nothing.
        /// </summary>
        private void CheckLanguageMenu(string toolStripName)
        {
            foreach (ToolStripMenuItem item in changeLanguageToolStripMenuItem.DropDownItems)
            {
                if (item.Name == toolStripName)
                {
                    var flagLanguageName = new FlagLanguageName();
                    // FlagLanguageName maps the item name to a culture name. Passing the item as
                    // sender lets SetLocalization check that item through the other
                    // CheckLanguageMenu overload.
                    SetLocalization(item, 
                        new CultureInfo(flagLanguageName.GetCultureNameByToolStripName(flagLanguageName.GetFlagLanguageName(), toolStripName)));
                }
            }
        }

        #endregion

        #region ChangeAllResources()

        /// <summary>
        /// Asks each user control to reload its texts from the resources for the current culture.
        /// </summary>
        private void ChangeAllResources()
        {
            welcome1.ChangeResourcesWelcome();
            viewDataArchive1.ChangeResourcesViewDataArchive();
            viewDailyArchive1.ChangeResourcesViewDataArchive();
            viewExtremeArchive1.ChangeResourcesViewDataArchive();
            viewMonthlyArchive.ChangeResourcesViewDataArchive();
            viewBinaryArchive1.ChangeResourcesViewDataArchive();
            viewSetupArchive1.ChangeResourcesViewDataArchive();
            viewStatusArchive1.ChangeResourcesViewDataArchive();
            viewActualValues1.ChangeResourcesViewDataArchive();
            viewBillingArchive1.ChangeResourcesViewDataArchive();
            viewGasCompositionArchive1.ChangeResourcesViewDataArchive();
            viewMonthlyArchive.ChangeResourcesViewDataArchive();
            actualValues1.ChangeResourcesActualValues();
            allArchives1.ChangeResourcesAllArchives();
            allToDTFile1.ChangeResourcesAllToDT();
            _dataArchive1.ChangeResourcesReadArchive();
            _setupArchive1.ChangeResourcesReadArchive();
            _extremeArchive1.ChangeResourcesReadArchive();
            _dailyArchive1.ChangeResourcesReadArchive();
            _binaryArchive1.ChangeResourcesReadArchive();
            _billingArchive1.ChangeResourcesReadArchive();
            _dailyArchive1.ChangeResourcesReadArchive();
            _gasCompositionArchive1.ChangeResourcesReadArchive();
            _monthlyArchive1.ChangeResourcesReadArchive();
            _statusArchive1.ChangeResourcesReadArchive();
            fastArchive1.ChangeResourcesReadArchive();
            _fastArchiveUserControl2.ChangeResourcesReadArchive();
            leftSpine1.ChangeResourcesLeftSpine();

            // Only direct children of splitContainer2.Panel1 that are BaseParametersUserControl
            // are refreshed; controls nested deeper are not reached.
            foreach (BaseParametersUserControl item in splitContainer2.Panel1.Controls.OfType<BaseParametersUserControl>())
            {
                item.SetResources();
            }

            // These last calls go beyond text changes. Period, the parameter resources and the gas
            // meter validation are run again after the language switch.
            systemParameter1.Period();
            pcConfiguration1.ChangeResourcesPCConfiguration();
            parametersFromDeviceOrFile1.ChangeResoursesParameters();
            gasMeterParameters1.ValidateGasMeterParametersUserControl();
        }

        #endregion

        #region SetMenuStripItemText()

        /// <summary>
        /// Only these four menu entries are translated here. The language items keep their own
        /// texts.
        /// </summary>
        private void SetMenuStripItemText()
        {
            exitToolStripMenuItem.Text = Resources.Exit;
            changeLanguageToolStripMenuItem.Text = Resources.changeLanguageText;
            contactsToolStripMenuItem.Text = Resources.contactText;
            aboutToolStripMenuItem.Text = Resources.aboutText;
        }

        #endregion

        #region event void czechToolStripMenuItem_Click(object sender, EventArgs e)

        /// <summary>
        /// Each language handler passes the clicked item as sender together with one fixed culture
        /// name; everything else happens in SetLocalization.
        /// </summary>
        private void czechToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocalization(sender, new CultureInfo("cs-CZ"));
        }

        #endregion

        #region event void englishToolStripMenuItem_Click(object sender, EventArgs e)

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocalization(sender, new CultureInfo("en-US"));
        }

        #endregion

        #region event void germanToolStripMenuItem_Click(object sender, EventArgs e)

        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocalization(sender, new CultureInfo("de-DE"));
        }

        #endregion

        #region event void italianToolStripMenuItem_Click(object sender, EventArgs e)

        private void italianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocalization(sender, new CultureInfo("it-IT"));
        }

        #endregion

        #region event void spanishToolStripMenuItem_Click(object sender, EventArgs e)

        private void spanishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocalization(sender, new CultureInfo("es-ES"));
        }

        #endregion

        #region event void turkishToolStripMenuItem_Click(object sender, EventArgs e)
        private void turkishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocalization(sender, new CultureInfo("tr-TR"));
        }

        #endregion

        #region event void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocalization(sender, new CultureInfo("zh-CN"));
        }

        #endregion

        #region event void southKoreaToolStripMenuItem_Click(object sender, EventArgs e)
        private void southKoreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocalization(sender, new CultureInfo("ko-KR"));
        }


        #endregion

        #region SetLocalization(object sender, CultureInfo currentCultureInfo)

        /// <summary>
        /// The order matters. The culture is set before any text is reloaded, so the menu,
        /// controls, tab pages and tab strip buttons all read the resources of the new culture.
        /// </summary>
        private void SetLocalization(object sender, CultureInfo currentCultureInfo)
        {
            SetCountryFlag(currentCultureInfo);
            Utility.SetDefaultCulture(currentCultureInfo);
            SetMenuStripItemText();
            ChangeAllResources();
            // Runs after the texts are changed and moves the check mark to the sender. A null
            // sender skips this step without error.
            CheckLanguageMenu(sender);
            SetArchiveTabPageText();
            SetTabStripButtonsText();
        }

        #endregion

    }
}
