/*
 * Handles each progress and result notification from a device communication. It drives the
 * progress dialog, shows error and login dialogs, and chains the follow-up device commands.
 * UserReq branches on the message type. Progress messages set the bar. Error and stop messages
 * collect text into _errorMessage and may ask the user a yes/no question. END_COMMUNICATION picks
 * the next command from _actionType and _communicationResult. DATA parses the received stream into
 * structures for the form's user controls or into the local archive database. The fields
 * _actionType, _communicationResult, _errorMessage, _treeStruct1 and _constantParameters persist
 * between calls, so the outcome of one exchange steers the next. For example, an archive read
 * walks through the daily, monthly, billing, binary, setup, extreme, gas composition and status
 * archives, one END_COMMUNICATION at a time.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Media;

using System.Threading;
using System.Windows.Forms;
using GarvoTo;
using static GarvoTo.PARAM;
using BLL;
using Core.Common;
using DAL.ArchiveRepository;
using Entity;
using Telemetry.Classes;
using Telemetry.UserControls.Parameters;
using Telemetry.Properties;

using BLL;
using Core.Common;
using DAL.ArchiveRepository;
using Entity;
using Telemetry.Classes;
using Telemetry.UserControls;
using Telemetry.UserControls.Parameters;
using Index = BSE.Windows.Forms.Index;
using Point = System.Drawing.Point;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using NumericUpDown = System.Windows.Forms.NumericUpDown;
using ProgressBar = System.Windows.Forms.ProgressBar;
using ScrollBar = System.Windows.Forms.ScrollBar;
using TextBox = System.Windows.Forms.TextBox;
using System.Security.Principal;
using SystemIcons = System.Drawing.SystemIcons;
#endregion

namespace Telemetry
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Called with each notification from a Communication. The sender is cast to Communication
        /// in the zero-adjust write-back and in the DATA command dispatch, so it must be one on
        /// those paths. Returns false at once for null arguments and from the failed SaveParameters
        /// path. Otherwise it returns argumenty.YesNo converted to bool, after the dialogs below
        /// may have replaced it with the user's answer.
        /// </summary>
        private bool UserReq(object sender, MyProgressChangedEventArgs argumenty)
        {
            if (argumenty == null)
            {
                return false;
            }
            // One variable serves both dialog blocks below. Each using block disposes its
            // MessageForm after ShowDialog returns, so the variable never refers to a live form
            // outside them.
            MessageForm error;

            switch (argumenty.typeMessage)
            {
                case TYPEMESSAGE.COMM_EXC_MESSAGE:
                    // An exchange exception message resets the result to Ok and empties the bar. A
                    // later END_COMMUNICATION therefore follows the same branches as after a clean
                    // exchange.
                    _communicationResult = CommunicationResult.Ok;

                    _progressFormOld.SetProgressBar(0);
                    break;

                // Error and stop messages are handled together. The bar is cleared and the result
                // is first set back to Ok. It only becomes Error further down, when no question is
                // asked and a real error type with non-empty text is present.
                case TYPEMESSAGE.ERR_COMM_MESSAGE:
                case TYPEMESSAGE.STOP_MESSAGE:
                    // вимикаем ProgressBar
                    _progressFormOld.SetProgressBar(0, "");
                    _communicationResult = CommunicationResult.Ok;
                    // Contains is a substring test, so the text is appended only if it does not
                    // already occur anywhere in _errorMessage. For example, receiving "Timeout"
                    // twice leaves "Timeout\r\n" once, and a later "Time" is not added either,
                    // because it is part of the existing text.
                    if (!_errorMessage.Contains(
                            argumenty.stringCommError))
                        _errorMessage = _errorMessage +
                                        argumenty.stringCommError +
                                        "\r\n";

                    // YesNo set on arrival means the sender wants a question answered. The dialog
                    // shows the whole accumulated _errorMessage, not only this message's text,
                    // under the caption taken from the SInformace resource.
                    if (Convert.ToBoolean(argumenty.YesNo))
                    {
                        using (error = new MessageForm())
                        {
                            string strLongMessageCaption =
                                GarvoTo.Properties.Resources.SInformace;

                            if (_errorMessage == null)
                                _errorMessage = "stopTypeMessage message is null";
                            error.Owner = this;
                            // With a Manual start position the form's Location decides where it
                            // appears, rather than the screen or owner centre. Setting Owner keeps
                            // the dialog tied to this form.
                            error.StartPosition = FormStartPosition.Manual;
                            error.setMessage(_errorMessage);
                            error.Text = strLongMessageCaption;
                            error.addIconImage(enumMessageIcon.Question);
                            error.addButton(enumMessageButton.YesNo);
                            // The adjust value field is hidden for a date/time overwrite question
                            // and shown for both zero adjustment outcomes. For every other error
                            // type AdjustValueVisible keeps whatever value MessageForm gives it.
                            if (argumenty.typeCommError ==
                                TYPEERRORCOMMUNICATION.OVERWRITE_DATETIME)
                                error.AdjustValueVisible = false;
                            if (argumenty.typeCommError == TYPEERRORCOMMUNICATION.ZERO_ADJUST_OK || argumenty.typeCommError == TYPEERRORCOMMUNICATION.ZERO_ADJUST_LOW)
                                error.AdjustValueVisible = true;
                            // ShowDialog blocks until the user answers. The single result drives
                            // both the adjust value write-back and the YesNo answer below.
                            DialogResult RESULT = error.ShowDialog(this);
                            // Only a confirmed zero adjustment passes a value back. A comma in the
                            // text is read as a dot and the text is parsed with the invariant
                            // culture, so either is the decimal separator whatever the Windows
                            // locale. Text that is not a number throws
                            // FormatException out of this handler. The cast assumes the sender is
                            // a Communication.
                            if ((argumenty.typeCommError == TYPEERRORCOMMUNICATION.ZERO_ADJUST_OK || argumenty.typeCommError == TYPEERRORCOMMUNICATION.ZERO_ADJUST_LOW) && RESULT == DialogResult.Yes)
                                ((Communication)sender).Parameters.DataObject = Convert.ToSingle(Convert.ToString(error.AdjustValue).Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                            // The answer is written back into the arguments: Yes gives true and
                            // any other result gives false. This is the value the method returns
                            // at its end, so the caller sees the user's choice rather than the
                            // flag it sent.
                            argumenty.YesNo = RESULT == DialogResult.Yes ? true : false;
                        }

                        // Clearing after the question means the next question starts a fresh list
                        // of texts. In the else branch nothing is cleared unless the
                        // CONSECUTIVE_NO_IR dialog appears, so texts from repeated stop messages
                        // keep building up until then.
                        _errorMessage = "";
                    }
                    else
                    {
                        // A NULL error type or empty text does not count as an error. A plain stop
                        // message therefore leaves the result at Ok, and the chained steps in
                        // END_COMMUNICATION that require Ok can still run.
                        if (argumenty.typeCommError !=
                            TYPEERRORCOMMUNICATION.NULL &&
                            argumenty.stringCommError != "")
                        {
                            _communicationResult =
                                CommunicationResult.Error;
                        }

                        // CONSECUTIVE_NO_IR with text gets its own information dialog with a
                        // single OK button. It shows only this message's text, not the accumulated
                        // list, though the list is still cleared afterwards.
                        if (argumenty.typeCommError ==
                            TYPEERRORCOMMUNICATION.CONSECUTIVE_NO_IR &&
                            argumenty.stringCommError != "")
                        {
                            using (error = new MessageForm())
                            {
                                string strLongMessageCaption =
                                    GarvoTo.Properties.Resources.SInformace;

                                if (_errorMessage == null)
                                    _errorMessage = "stopTypeMessage message is null";
                                error.Owner = this;
                                error.StartPosition = FormStartPosition.Manual;
                                error.setMessage(
                                    argumenty.stringCommError);
                                error.Text = strLongMessageCaption;
                                error.addIconImage(enumMessageIcon.Information);
                                error.addButton(enumMessageButton.OK);
                                DialogResult RESULT = error.ShowDialog(this);
                                // OK yields true, so closing the dialog any other way yields false
                                // as the return value.
                                argumenty.YesNo = RESULT == DialogResult.OK ? true : false;
                            }

                            _errorMessage = "";
                        }
                    }
                    break;

                // оновлення ProgressBar
                case TYPEMESSAGE.UPDATE_MESSAGE:

                    // Percent is taken modulo 101 before conversion. Values 0 to 100 pass
                    // unchanged, 101 becomes 0 and 150 becomes 49. dataObject is cast to
                    // ProgressInfo twice here, so it must be one for this message type.
                    _progressFormOld.SetProgressBar(Convert.ToInt32(((ProgressInfo)argumenty.dataObject).Percent % 101), ((ProgressInfo)argumenty.dataObject).Action);
                    break;

                // старт ProgressBar
                case TYPEMESSAGE.START_MESSAGE:
                    // A fixed 5 percent with generic text shows that the exchange has begun,
                    // before any real progress value arrives.
                    _progressFormOld.SetProgressBar(5, "Starting...");
                    break;

                case TYPEMESSAGE.PROCESS_MESSAGE:
                    // Unlike UPDATE_MESSAGE, this case clamps rather than wraps. Any Percent above
                    // 100 is shown as 100 (for example 130 shows 100), and values at or below 100
                    // are converted unchanged.
                    if (((ProgressInfo)argumenty.dataObject).Percent > 100)
                    {
                        _progressFormOld.SetProgressBar(100, ((ProgressInfo)argumenty.dataObject).Action);
                    }
                    else
                    {
                        _progressFormOld.SetProgressBar(Convert.ToInt32(((ProgressInfo)argumenty.dataObject).Percent), ((ProgressInfo)argumenty.dataObject).Action);
                    }
                    break;
                // при отмене
                case TYPEMESSAGE.CANCEL:
                    // вимикаем ProgressBar
                    _progressFormOld.SetProgressBar(0);

                    // Canceled blocks every chained step in END_COMMUNICATION, whether that step
                    // requires != Canceled or == Ok. The next end of communication then falls
                    // through to PerformAction.
                    _communicationResult = CommunicationResult.Canceled;
                    break;

                // все для БСЕ (не интересно поэтому не обрабатываем)
                case TYPEMESSAGE.OK_BSE:
                    break;

                // Neither BSE message changes any state, and the method still returns YesNo for
                // them.
                case TYPEMESSAGE.ERROR_BSE:
                    break;

                // окончание обмена
                case TYPEMESSAGE.END_COMMUNICATION:

                    // The bar is held at 98 while the next step is chosen. The branches are tested
                    // in order, so the date/time, failed adjustment and protocol error cases are
                    // settled before any password or chaining logic runs.
                    _progressFormOld.SetProgressBar(98);

                    // Writing date and time takes two steps. After a write that ended with Ok, a
                    // read of the device clock is started under ReadDateTime. A failed or
                    // cancelled write ends the action through PerformAction with WriteReadDateTime
                    // still set.
                    if (_actionType == DeviceAction.WriteReadDateTime)
                    {
                        if (_communicationResult == CommunicationResult.Ok)
                        {
                            // испоняем пересылку дату/время только если предыдущая прошла без ошибок
                            _actionType = DeviceAction.ReadDateTime;

                            // Commands without an archive window in this handler all pass the
                            // range KONST.MinTimeValue to DateTime.MaxValue, together with the PC
                            // connection type.
                            CommunicationWithDevice(new DeviceCommandParameter(Communication.COMMAND.DATE_TIME_DEVICE,
                                Communication.SUB_COMMAND.
                                    NULL_SUBCOMMAND,
                                null,
                                "Reading date and time from device...",
                                KONST.MinTimeValue,
                                DateTime.MaxValue,
                                Utility.CommunicationUserControlType.
                                    PC));
                        }
                        else
                            PerformAction(_actionType);
                    }
                    else if (_actionType == DeviceAction.AdjustSensor && _communicationResult != CommunicationResult.Ok)
                    {
                        // A failed or cancelled adjustment is first ended through PerformAction,
                        // and only then is all sensor data requested again for the addresses in
                        // _adresyCidel.
                        PerformAction(_actionType);
                        // необходимо для того что бы после наведения нуля в ручную - обновлялись все параметры
                        GetSensorsDataFromDevice(_adresyCidel);
                    }
                    else if (argumenty.typeCommError ==
                             TYPEERRORCOMMUNICATION.PROTOCOL_ERROR)
                    {
                        // A protocol error ends the current action at once and skips the password
                        // and chaining steps entirely.
                        PerformAction(_actionType);
                    }
                    else
                    {
                        // Both password states start as Null at every end of communication, so a
                        // login result from an earlier exchange never carries over into the tests
                        // below.
                        _pomNew = PasswordStatus.Null;
                        _pomBadPass = PasswordStatus.Null;
                        // No stored password (value null and ID zero) together with a password
                        // demand leads to a first login. The login form is reused if it still
                        // exists and is created otherwise. OK maps to Ok, and any other result
                        // maps to Bad.
                        if (GlobalVariables.passwordValue == null &&
                            GlobalVariables.passwordID == 0 &&
                            argumenty.typeCommError ==
                            TYPEERRORCOMMUNICATION.
                                PASSWORD_NECESSARY)
                        {
                            if (_loginForm == null || _loginForm.IsDisposed)
                            {
                                // отображение формы логин не по центру а по элементу который вызывает
                                _loginForm = new LoginForm
                                {
                                    StartPosition = FormStartPosition.Manual,
                                    Owner = this
                                };
                            }

                            _pomNew = _loginForm.ShowDialog() == DialogResult.OK
                                        ? PasswordStatus.Ok : PasswordStatus.Bad;
                        }
                        else if ((GlobalVariables.passwordValue != null ||
                                  GlobalVariables.passwordID != 0) &&
                                 argumenty.typeCommError ==
                                 TYPEERRORCOMMUNICATION.
                                     PASSWORD_NECESSARY)
                        {
                            // A stored password exists but the device still demands one. A newly
                            // created form is shown plainly, while an existing form is first told
                            // to show its error message. The dialog result goes into _pomBadPass,
                            // not _pomNew.
                            if (_loginForm == null || _loginForm.IsDisposed)
                            {
                                // отображение формы логин не по центру а по элементу который вызывает
                                _loginForm = new LoginForm
                                {
                                    StartPosition = FormStartPosition.Manual,
                                    Owner = this
                                };
                            }
                            else
                            {
                                _loginForm.ShowErrorMessage();
                                // Clearing _errorMessage here keeps the collected texts from
                                // reappearing in a later question dialog.
                                _errorMessage = "";
                            }

                            _pomBadPass = _loginForm.ShowDialog() == DialogResult.OK
                                        ? PasswordStatus.Ok : PasswordStatus.Bad;
                        }

                        // plati jak kdyz zadam spravne heslo nebo kdyz nevyzaduje heslo
                        if (_pomNew == PasswordStatus.Ok || _pomBadPass == PasswordStatus.Ok)
                        {
                            // If either login succeeds, the command held in _commandParameters is
                            // sent. _actionType is left as it is, so when that exchange ends this
                            // same branch logic sees the same action.
                            _errorMessage = "";
                            CommunicationWithDevice(_commandParameters);
                        }
                        // pridane po to kdy pri obnoveni diagnostiky se meni heslo - potom to vypada lepe - diagnostika obnovena, dalsi pakety
                        else if (_actionType == DeviceAction.TestDiagnostic && _communicationResult != CommunicationResult.Canceled && _pomBadPass != PasswordStatus.Bad)
                        {
                            // A diagnostic test that was neither cancelled nor answered with a
                            // failed login continues by reading the test results under
                            // ReadDiagnostic. The branch for ReadDiagnostic further down then ends
                            // it with PerformAction.
                            _actionType = DeviceAction.ReadDiagnostic;
                            CommunicationWithDevice(new DeviceCommandParameter(Communication.COMMAND.DIAGNOSTICS,
                                Communication.SUB_COMMAND.
                                    NULL_SUBCOMMAND,
                                null,
                                "Reading result of testing from device...",
                                KONST.MinTimeValue,
                                DateTime.MaxValue,
                                Utility.CommunicationUserControlType.
                                    PC));
                        }
                        else if (_actionType ==
                                 DeviceAction.ReadDataArchive &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            // The three-second Sleep blocks the thread running this handler before
                            // the daily archive request that follows a data archive read.
                            Thread.Sleep(3000);
                            _actionType = DeviceAction.ReadDailyArchive;
                            var sqlCePath3 = DbStringPath();
                            // Each archive step sets the next _actionType first. It then asks the
                            // local SQL CE database, located through DbStringPath, for the last
                            // stored record of that archive. The request runs from that record's
                            // FromDateTime up to DateTime.MaxValue with its FlagDST. An Error
                            // result does not stop the chain; only Canceled does.
                            var lastDailyRecord = ArchiveRepository_SQL_CE.
                                GetLastArchiveRecord(
                                    "DAILY_ARCHIVE",
                                    sqlCePath3);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    Communication.SUB_COMMAND.
                                        DAILY_ARCHIVE,
                                    null,
                                    "Reading daily archive from device...",
                                    lastDailyRecord.FromDateTime,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC,
                                    lastDailyRecord.FlagDST));
                        }
                        else if (_actionType ==
                                 DeviceAction.ReadDataArchiveAfterParameters &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            // On the READ ARCHIVE path the daily step uses the DER_REZ sub-command
                            // instead of DAILY_ARCHIVE. It sets the same ReadDailyArchive state,
                            // so the rest of the chain is identical.
                            _actionType = DeviceAction.ReadDailyArchive;
                            var sqlCePath3 = DbStringPath();
                            var lastDailyRecord = ArchiveRepository_SQL_CE.
                                GetLastArchiveRecord(
                                    "DAILY_ARCHIVE",
                                    sqlCePath3);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    Communication.SUB_COMMAND.
                                        DER_REZ,
                                    null,
                                    "Reading daily archive from device...",
                                    lastDailyRecord.FromDateTime,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC,
                                    lastDailyRecord.FlagDST));
                        }
                        else if (_actionType ==
                                 DeviceAction.ReadDailyArchive &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            // The chain continues in this order: monthly (MER), billing (BRE),
                            // binary (BIN), setup (SER), extreme (EXT), gas composition (ZMR),
                            // status (SR), and finally PerformAction.
                            _actionType = DeviceAction.ReadMonthlyArchive;
                            var sqlCePath3 = DbStringPath();
                            var lastDailyRecord = ArchiveRepository_SQL_CE.
                                GetLastArchiveRecord(
                                    "MONTHLY_ARCHIVE",
                                    sqlCePath3);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    Communication.SUB_COMMAND.
                                        MER,
                                    null,
                                    "Reading monthly archive from device...",
                                    lastDailyRecord.FromDateTime,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC,
                                    lastDailyRecord.FlagDST));
                        }
                        else if (_actionType ==
                                 DeviceAction.ReadMonthlyArchive &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            // The billing archive follows the monthly one, starting from the last
                            // stored BILLING_ARCHIVE record.
                            _actionType = DeviceAction.ReadBillingArchive;
                            var sqlCePath3 = DbStringPath();
                            var lastDailyRecord = ArchiveRepository_SQL_CE.
                                GetLastArchiveRecord(
                                    "BILLING_ARCHIVE",
                                    sqlCePath3);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    Communication.SUB_COMMAND.
                                        BRE,
                                    null,
                                    "Reading billing archive from device...",
                                    lastDailyRecord.FromDateTime,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC,
                                    lastDailyRecord.FlagDST));
                        }
                        else if (_actionType ==
                                 DeviceAction.ReadBillingArchive &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            // The binary archive follows billing, starting from the last stored
                            // BINARY_ARCHIVE record.
                            _actionType = DeviceAction.ReadBinaryArchive;
                            var sqlCePath3 = DbStringPath();
                            var lastDailyRecord = ArchiveRepository_SQL_CE.
                                GetLastArchiveRecord(
                                    "BINARY_ARCHIVE",
                                    sqlCePath3);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    Communication.SUB_COMMAND.
                                        BIN,
                                    null,
                                    "Reading binary archive from device...",
                                    lastDailyRecord.FromDateTime,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC,
                                    lastDailyRecord.FlagDST));
                        }
                        else if (_actionType ==
                                 DeviceAction.ReadBinaryArchive &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            // The setup archive follows binary, starting from the last stored
                            // SETUP_ARCHIVE record.
                            _actionType = DeviceAction.ReadSetupArchive;
                            var sqlCePath3 = DbStringPath();
                            var lastDailyRecord = ArchiveRepository_SQL_CE.
                                GetLastArchiveRecord(
                                    "SETUP_ARCHIVE",
                                    sqlCePath3);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    Communication.SUB_COMMAND.
                                        SER,
                                    null,
                                    "Reading setup archive from device...",
                                    lastDailyRecord.FromDateTime,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC,
                                    lastDailyRecord.FlagDST));
                        }
                        else if (_actionType ==
                                 DeviceAction.ReadSetupArchive &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            _actionType = DeviceAction.ReadExtremeArchive;

                            // The extreme archive is requested with the short constructor. It
                            // passes no start time and no DST flag, and makes no lookup in the
                            // local database.
                            CommunicationWithDevice(new DeviceCommandParameter(Communication.COMMAND.ARCHIVE,
                                Communication.SUB_COMMAND.
                                    EXT,
                                null,
                                "Reading extreme archive from device..."));
                        }
                        else if (_actionType ==
                                 DeviceAction.ReadExtremeArchive &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            // Gas composition follows extreme, again starting from the last stored
                            // record of its own table.
                            _actionType = DeviceAction.ReadGasCompositionArchive;
                            var sqlCePath3 = DbStringPath();
                            var lastDailyRecord = ArchiveRepository_SQL_CE.
                                GetLastArchiveRecord(
                                    "GAS_COMPOSITION_ARCHIVE",
                                    sqlCePath3);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    Communication.SUB_COMMAND.
                                        ZMR,
                                    null,
                                    "Reading gas composition archive from device...",
                                    lastDailyRecord.FromDateTime,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC,
                                    lastDailyRecord.FlagDST));
                        }
                        else if (_actionType ==
                                 DeviceAction.
                                     ReadGasCompositionArchive &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            // Status is the last archive requested. When it ends, the
                            // ReadStatusArchive branch below calls PerformAction.
                            _actionType = DeviceAction.ReadStatusArchive;
                            var sqlCePath3 = DbStringPath();
                            var lastDailyRecord = ArchiveRepository_SQL_CE.
                                GetLastArchiveRecord(
                                    "STATUS_ARCHIVE",
                                    sqlCePath3);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    Communication.SUB_COMMAND.
                                        SR,
                                    null,
                                    "Reading status archive from device...",
                                    lastDailyRecord.FromDateTime,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC,
                                    lastDailyRecord.FlagDST));
                        }
                        #region when clicked READ ARCHIVE button

                        else if (_actionType ==
                                 DeviceAction.ReadParametersForArchive &&
                                 _communicationResult ==
                                 CommunicationResult.Ok)
                        {
                            // READ ARCHIVE first reads the parameters. Only if that read ended Ok,
                            // not merely uncancelled, is the data archive requested with DAT_REZ
                            // from the last stored DATA_ARCHIVE record, and _readAllFromNewRecord
                            // is set to true. The chain then continues through
                            // ReadDataArchiveAfterParameters.
                            _readAllFromNewRecord = true;

                            _actionType = DeviceAction.ReadDataArchiveAfterParameters;
                            var sqlCePath3 = DbStringPath();
                            var lastDailyRecord = ArchiveRepository_SQL_CE.
                                GetLastArchiveRecord(
                                    "DATA_ARCHIVE",
                                    sqlCePath3);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    Communication.SUB_COMMAND.
                                        DAT_REZ,
                                    null,
                                    "Reading archive from device...",
                                    lastDailyRecord.FromDateTime,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC,
                                    lastDailyRecord.FlagDST));
                        }
                        #endregion
                        else if (_actionType ==
                                 DeviceAction.GetAllArchivesLastMonth &&
                                 _communicationResult ==
                                 CommunicationResult.Ok)
                        {
                            _actionType = DeviceAction.
                                ReadRecordsFromArchive;

                            // The time window comes from ArchiveDateTime.GetDateTimeFromTo, using
                            // the tree stored by the DATA branch for this action and the chosen
                            // sub-command. All archives are read with COMMAND.MAIN, whose data the
                            // DATA branch hands to CreateAllArchivesDB.
                            var tt = ArchiveDateTime.
                                GetDateTimeFromTo(_treeStruct1,
                                                  _archiveParameter.SubCommandType);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.MAIN,
                                    _archiveParameter.SubCommandType,
                                    null,
                                    "Reading all archives from device...",
                                    tt.DateTimeFrom,
                                    tt.DateTimeTo,
                                    Utility.CommunicationUserControlType.
                                        PC));
                        }
                        else if (_actionType ==
                                 DeviceAction.GetArchiveLastMonth &&
                                 _communicationResult ==
                                 CommunicationResult.Ok)
                        {
                            _actionType = DeviceAction.
                                ReadSpecificArchive;

                            // The window logic is the same for a single archive, but the request
                            // is sent as COMMAND.ARCHIVE with the chosen sub-command.
                            var tt = ArchiveDateTime.
                                GetDateTimeFromTo(_treeStruct1,
                                                  _archiveParameter.SubCommandType);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    _archiveParameter.
                                        SubCommandType,
                                    null,
                                    "Reading archive from device...",
                                    tt.DateTimeFrom,
                                    tt.DateTimeTo,
                                    Utility.CommunicationUserControlType.
                                        PC));
                        }

                        else if ((_actionType ==
                                  DeviceAction.
                                      GetKonstParametersBeforeREAD_TRANSMITTER_DIGIT_OFFSET
                                  ||
                                  _actionType ==
                                  DeviceAction.
                                      GetKonstParametersBeforeADJUSTMENT_ANALOG) &&
                                 _communicationResult ==
                                 CommunicationResult.Ok)
                        {

                            // musime zjistit, zda nenahodou nevyjmuli prevodnik a napojeni na dany U/I prevodnik neni nenachylne
                            if (_treeStruct1.KonstParametry.VyrobniCisloPristroje != _constantParameters.VyrobniCisloPristroje)
                            {
                                // If VyrobniCisloPristroje in _treeStruct1 differs from the value
                                // in _constantParameters, the action ends through PerformAction.
                                // _constantParameters is filled when GET_CONST_PARAMETERS data
                                // arrives. The break leaves the whole switch, so the method still
                                // returns YesNo.
                                PerformAction(_actionType);
                                break;
                            }
                            // The first block reassigns _actionType to GetSensorsData, so the
                            // second if cannot also match in the same pass. Exactly one of the two
                            // commands is sent.
                            if (_actionType == DeviceAction.GetKonstParametersBeforeREAD_TRANSMITTER_DIGIT_OFFSET)
                            {
                                _actionType = DeviceAction.GetSensorsData;
                                CommunicationWithDevice(
                                    new DeviceCommandParameter(
                                        Communication.COMMAND.GET_SENSOR_DIGIT_OFFSET,
                                        Communication.SUB_COMMAND.
                                            NULL_SUBCOMMAND,
                                        _adresyCidel,
                                        "Reading transmitter digit and offset...",
                                        KONST.MinTimeValue,
                                        DateTime.MaxValue,
                                        Utility.CommunicationUserControlType.
                                            PC));
                            }
                            if (_actionType ==
                                DeviceAction.
                                        GetKonstParametersBeforeADJUSTMENT_ANALOG)
                            {

                                _actionType = DeviceAction.
                                    AdjustSensor;
                                // The adjustment is sent with _subCommand and _consecutiveNo as
                                // they stand when this exchange ends. The AdjustSensor state then
                                // routes a failed result to the branch near the top.
                                CommunicationWithDevice(
                                    new DeviceCommandParameter(
                                        Communication.COMMAND.ADJUSTMENT,
                                        _subCommand,
                                        _consecutiveNo,
                                        "Adjusting sensor...",
                                        KONST.MinTimeValue,
                                        DateTime.MaxValue,
                                        Utility.CommunicationUserControlType.
                                            PC));
                            }

                        }

                        else if (_actionType ==
                                 DeviceAction.
                                     ReadParametersForSpecificArchive &&
                                 _communicationResult ==
                                 CommunicationResult.Ok)
                        {
                            _actionType = DeviceAction.
                                ReadSpecificArchive;
                            var sqlPath = new ArchiveSubCommandMap();
                            // The stored sub-command is mapped to its archive. The last stored
                            // record of that archive supplies the start time and DST flag for the
                            // request.
                            var archive = sqlPath.
                                GetCommunicationArchivesBySubCommand(
                                    _subCommand);
                            var sqlCePath = DbStringPath();
                            var firstArchiveRecord = ArchiveRepository_SQL_CE.
                                GetArchiveRecord(archive,
                                                 sqlCePath);
                            var lastArchiveRecord = ArchiveRepository_SQL_CE.
                                GetLastArchiveRecord(archive,
                                                     sqlCePath);
                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.ARCHIVE,
                                    _subCommand,
                                    null,
                                    "Reading archive from device...",
                                    lastArchiveRecord.FromDateTime,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC,
                                    lastArchiveRecord.FlagDST));
                        }
                        else if (_actionType ==
                                 DeviceAction.SaveParametersInWizard &&
                                 _communicationResult ==
                                 CommunicationResult.Ok)
                        {
                            // A successful save in the wizard is followed by a measured-values
                            // read under ReadActualValuesAfterSaveParametersInWizard.
                            _actionType = DeviceAction.
                                ReadActualValuesAfterSaveParametersInWizard;

                            CommunicationWithDevice(
                                new DeviceCommandParameter(
                                    Communication.COMMAND.MEASURED_VALUES,
                                    Communication.SUB_COMMAND.
                                        NULL_SUBCOMMAND,
                                    null,
                                    "Reading actual counter primary volume state from device...",
                                    KONST.MinTimeValue,
                                    DateTime.MaxValue,
                                    Utility.CommunicationUserControlType.
                                        PC));
                        }
                        else if (_actionType ==
                                 DeviceAction.SaveParameters &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            // An Error ends the save through PerformAction and returns false
                            // directly, so YesNo is not consulted on this path.
                            if (_communicationResult == CommunicationResult.Error)
                            {
                                PerformAction(_actionType);
                                return false;
                            }
                            else
                            {
                            // _actionType is changed before validation. If pcConfiguration1 fails
                            // to validate, no read is started and the state stays at
                            // ReadActualValuesAfterSaveParameters.
                            _actionType = DeviceAction.
                                ReadActualValuesAfterSaveParameters;

                            if (pcConfiguration1.ValidatePCConfigurationUserControl())
                            {
                                var cp = Utility.GetConnectionParameters(this, Utility.CommunicationUserControlType.PC);
                                // Controls.Find with true searches all nested child controls by
                                // name. An empty result leaves bytePom and intPom at the PC
                                // connection values.
                                Control[] controlsDevice = Controls.Find("deviceCommunicationUserControl1", true);
                                Control[] controlsELCOR3 = Controls.Find("elcor3CommunicationUserControl1", true);



                                // bytePom and intPom start from the PC connection and are replaced
                                // by each found control's protocol and IR head speed, so with
                                // several matches the last one wins. An empty speed keeps
                                // cp.Speed, while non-numeric text throws from Convert.
                                byte bytePom = cp.ComProtocol;
                                int intPom = cp.Speed;
                                var cttype = Utility.CommunicationUserControlType.PC;

                                // zde je potreba rozhodnout, zda se bude zapisovat konfigurace PC 
                                // nebo konfigurace pro korektor - z tohoto je nutno vytvorite seznam tzv. required config
                                if (_treeStruct1.KonstParametry.Typ.Umi_ELCOR3())
                                {
                                    //ELCOR-3
                                    foreach (var cc in controlsELCOR3)
                                    {
                                        Elcor3CommunicationUserControl devcomm = (Elcor3CommunicationUserControl)cc;

                                        bytePom = Convert.ToByte(devcomm.ProtocolValue);
                                        intPom = string.IsNullOrEmpty(devcomm.IR_HeadSpeedValue) ? cp.Speed : Convert.ToInt32(devcomm.IR_HeadSpeedValue);
                                    }

                                }
                                else
                                {
                                    foreach (var cc in controlsDevice)
                                    {
                                        DeviceCommunicationUserControl devcomm = (DeviceCommunicationUserControl)cc;

                                        bytePom = Convert.ToByte(devcomm.ProtocolValue);
                                        intPom = string.IsNullOrEmpty(devcomm.IR_HeadSpeedValue) ? cp.Speed : Convert.ToInt32(devcomm.IR_HeadSpeedValue);
                                        ushort addr1= Convert.ToUInt16(devcomm.Address_1_Value);
                                        byte addr2 = Convert.ToByte(devcomm.Address_2_Value);
                                    }

                                }



                                // The read uses the device connection type only when the device's
                                // protocol or speed differs from the PC's. For example, PC
                                // protocol 1 at 9600 and a ProtocolValue of "2" give bytePom 2, so
                                // cttype becomes Device, or Elcor3Device for an Umi_ELCOR3 type.
                                // Equal values keep PC.
                                if (cp.ComProtocol != bytePom || cp.Speed != intPom)
                                {
                                    if (_treeStruct1.KonstParametry.Typ.Umi_ELCOR3())
                                        cttype = Utility.CommunicationUserControlType.Elcor3Device;
                                    else
                                    {
                                        cttype = Utility.CommunicationUserControlType.Device;
                                    }
                                }
                                CommunicationWithDevice(
                                    new DeviceCommandParameter(
                                        Communication.COMMAND.MEASURED_VALUES,
                                        Communication.SUB_COMMAND.
                                            NULL_SUBCOMMAND,
                                        null,
                                        "Reading actual counter primary volume state from device...",
                                        KONST.MinTimeValue,
                                        DateTime.MaxValue,
                                        cttype));
                            }
                            }
                        }

                        else if (_actionType ==
                                 DeviceAction.ReadStatusArchive &&
                                 _communicationResult !=
                                 CommunicationResult.Canceled)
                        {
                            // The status archive branch ends the archive chain when the result was
                            // not cancelled.
                            PerformAction(_actionType);
                        }
                        else if (_actionType ==
                                 DeviceAction.ReadDiagnostic ||
                                 _actionType == DeviceAction.None ||
                                 _actionType ==
                                 DeviceAction.
                                     ReadRecordsFromArchive ||
                                 _actionType ==
                                 DeviceAction.
                                     TestCallToDispatching)
                        {
                            // These actions end with PerformAction, as does every case not matched
                            // above, including a cancelled archive step, which lands in the final
                            // else.
                            PerformAction(_actionType);
                        }
                        else
                        {
                            PerformAction(_actionType);
                        }
                    }

                    break;

                // данные
                case TYPEMESSAGE.DATA:

                    // The bar is emptied as data arrives. A null or unreadable stream skips all
                    // parsing, and the method just returns YesNo.
                    _progressFormOld.SetProgressBar(0);
                    if (argumenty.streamDat != null &&
                        argumenty.streamDat.CanRead)
                    {
                        // получили данные
                        argumenty.streamDat.Position = 0;
                        MemoryStream dataFromDevice =
                            new MemoryStream();
                        // The received bytes are copied into a new stream. GetBuffer can hold more
                        // bytes than Length, so only Length bytes are copied. The copy's Position
                        // is left at its end after Write.
                        dataFromDevice.Write(
                            argumenty.streamDat.GetBuffer(), 0,
                            (int)argumenty.streamDat.Length);

                                                // Each if tests the sender's Command separately.
                                                // Because Command holds a single value, at most one
                                                // of these blocks runs for a given message.
                                                if (((Communication)sender).Command ==
                            Communication.COMMAND.GET_CONST_PARAMETERS)
                        {
                            // Ziskani konstantnich parametru
                            _constantParameters =
                                CreateConstParametersFromDT(
                                    dataFromDevice);
                        }
                        if (((Communication)sender).Command ==
                            Communication.COMMAND.MEASURED_VALUES)
                        {
                            // Ziskani aktualnich hodnot
                            switch (_actionType)
                            {
                                // A live value read builds both the tree and the actual values
                                // from the same stream and passes them to actualValues1.
                                // _treeStruct1 is not changed.
                                case DeviceAction.GetActualValues:
                                    // Ziskani aktualnich hodnot
                                    TreeStructure
                                        treeDeviceParameters;
                                    treeDeviceParameters =
                                        CreateTreeStructureFromDT(
                                            dataFromDevice);

                                    ActualStructure
                                        actualDeviceParameters =
                                            CreateActualStructureFromDT(
                                                dataFromDevice,
                                                treeDeviceParameters);

                                    actualValues1.GetActualValues(
                                        actualDeviceParameters,
                                        treeDeviceParameters);
                                    break;
                                // Parameter reads that precede archive requests only store the
                                // tree in _treeStruct1. END_COMMUNICATION later passes that tree
                                // to GetDateTimeFromTo.
                                case DeviceAction.
                                    ReadParametersForArchive:
                                case DeviceAction.ReadParametersForSpecificArchive:
                                case DeviceAction.GetArchiveLastMonth:
                                case DeviceAction.GetAllArchivesLastMonth:
                                    _treeStruct1 = CreateTreeStructureFromDT(
                                                dataFromDevice);
                                    break;
                                default:
                                    // Every other action, including the reads after saving
                                    // parameters, refreshes the whole form. ParametersFromFile is
                                    // reset to 0 and the tree is rebuilt and handed to the wizard.
                                    // The date/time, parameter, counter state and set point
                                    // controls are then updated from the same data.
                                    GlobalVariables.ParametersFromFile = 0;
                                    // Ziskani parametru zarizeni ze stromove struktury
                                    _treeStruct1 = CreateTreeStructureFromDT(
                                                dataFromDevice);

                                    ActualStructure
                                        actualParameters =
                                            CreateActualStructureFromDT(dataFromDevice, _treeStruct1);

                                    wizardSaveParameter1.treeStruct =
                                                _treeStruct1;
                                    deviceDateTime1.GetDateTime(
                                        actualParameters);

                                        GetParametersFromTreeStructure(_treeStruct1);

                                    wizardSaveVolumes1.GetCounterState(actualParameters, _treeStruct1);
                                    setPointUserControl1.GetSetPoints();
                                    
                                    break;
                            }
                        }
                        if (((Communication)sender).Command ==
                            Communication.COMMAND.DIAGNOSTICS)
                        {
                            // For diagnostics, the bytes in dataObject are appended after the
                            // copied stream data, and the tree is built from both. dataObject must
                            // be a MemoryStream here. A null tree leaves diagnostic1 unchanged.
                            dataFromDevice.Write(((MemoryStream)argumenty.dataObject).GetBuffer(), 0, (int)((MemoryStream)argumenty.dataObject).Length);
                            TreeStructure treeStruct = CreateTreeStructureFromDT(dataFromDevice);
                            if (treeStruct != null)
                            {
                                diagnostic1.GetDiagnostic(treeStruct);
                            }
                        }
                        if (((Communication)sender).Command ==
                            Communication.COMMAND.
                                DATE_TIME_DEVICE)
                        {
                            // The device clock value is parsed from the stream and shown in
                            // deviceDateTime1. This also serves the read-back after a date/time
                            // write.
                            deviceDateTime1.GetDateTime(CreateTimeFromReceivedStream(dataFromDevice));

                        }
                        if (((Communication)sender).Command ==
                            Communication.COMMAND.MAIN)
                        {
                            // All archives read with COMMAND.MAIN are stored in one call.
                            CreateAllArchivesDB(dataFromDevice,
                                                Communication.
                                                    COMMAND.
                                                    MAIN);
                        }
                        if (((Communication)sender).Command ==
                            Communication.COMMAND.
                                GET_SENSOR_DIGIT_OFFSET)
                        {
                            // Sensor digit and offset values arrive in dataObject as a
                            // List<AdjustStructure> and are shown against the stored tree.
                            sensorUserControl1.GetSensorValues(_treeStruct1, (List<AdjustStructure>)argumenty.dataObject);
                        }
                        // The type name check matches any generic List with one type argument, so
                        // the cast expects it to hold AdjustStructure. dataObject must not be
                        // null, because GetType is called on it.
                        if (((Communication)sender).Command == Communication.COMMAND.ADJUSTMENT && argumenty.dataObject.GetType().Name == "List`1")
                            sensorUserControl1.UpdateSensors((List<AdjustStructure>)argumenty.dataObject);
                        if (((Communication)sender).Command ==
                            Communication.COMMAND.ARCHIVE)
                        {
                            // Each archive has two sub-command names that are processed the same
                            // way, and sub-commands not listed are ignored. EXT and EVENT_LOG are
                            // both stored as ARCHIVETYPE.EVENT.
                            switch (((Communication)sender).SubCommand)
                            {
                                case Communication.SUB_COMMAND.DATA_ARCHIVE:
                                case Communication.SUB_COMMAND.DAT_REZ:
                                     
                                        // Data archive results, from either DATA_ARCHIVE or
                                        // DAT_REZ, go to ProcessArchives together with the sender.
                                        ProcessArchives(dataFromDevice, ARCHIVETYPE.DATA,
                                                        (Communication)sender);

                                    break;
                                case Communication.SUB_COMMAND.EVENT_LOG:
                                case Communication.SUB_COMMAND.EXT:
                                    ProcessArchives(dataFromDevice, ARCHIVETYPE.EVENT,
                                                    (Communication)sender);
                                    break;
                                case Communication.SUB_COMMAND.STATUS_ARCHIVE:
                                case Communication.SUB_COMMAND.SR:
                                    ProcessArchives(dataFromDevice, ARCHIVETYPE.STATUS,
                                                    (Communication)sender);
                                    break;
                                case Communication.SUB_COMMAND.MINUTE_ARCHIVE:
                                case Communication.SUB_COMMAND.MIN:
                                    ProcessArchives(dataFromDevice, ARCHIVETYPE.MINUTE,
                                                    (Communication)sender);
                                    break;
                                case Communication.SUB_COMMAND.HOURLY_ARCHIVE:
                                case Communication.SUB_COMMAND.HOU_REZ:
                                    ProcessArchives(dataFromDevice, ARCHIVETYPE.HOURLY,
                                                    (Communication)sender);
                                    break;
                                case Communication.SUB_COMMAND.DAILY_ARCHIVE:
                                case Communication.SUB_COMMAND.DER_REZ:
                                     
                                        // Daily results, including the DER_REZ step of the READ
                                        // ARCHIVE chain, are processed as ARCHIVETYPE.DAILY.
                                        ProcessArchives(dataFromDevice, ARCHIVETYPE.DAILY,
                                                        (Communication)sender);

                                    break;
                                case Communication.SUB_COMMAND.MONTHLY_ARCHIVE:
                                case Communication.SUB_COMMAND.MER:
                                     
                                        ProcessArchives(dataFromDevice, ARCHIVETYPE.MONTHLY,
                                                        (Communication)sender);

                                    break;
                                case Communication.SUB_COMMAND.BILLING_ARCHIVE:
                                case Communication.SUB_COMMAND.BRE:

                                        ProcessArchives(dataFromDevice, ARCHIVETYPE.BILLING,
                                                        (Communication)sender);
                                    break;
                                case Communication.SUB_COMMAND.BINARY_ARCHIVE:
                                case Communication.SUB_COMMAND.BIN:

                                        ProcessArchives(dataFromDevice, ARCHIVETYPE.BINARY,
                                                        (Communication)sender);
                                    break;
                                case Communication.SUB_COMMAND.SETUP_RECORD:
                                case Communication.SUB_COMMAND.SER:
                                    ProcessArchives(dataFromDevice, ARCHIVETYPE.SETUP,
                                                    (Communication)sender);
                                    break;
                                case Communication.SUB_COMMAND.GAS_COMPOSITION_ARCHIVE:
                                case Communication.SUB_COMMAND.ZMR:
                                        // Gas composition records are processed as
                                        // ARCHIVETYPE.GASCPOSITION, whichever of its two
                                        // sub-commands was used.
                                        ProcessArchives(dataFromDevice, ARCHIVETYPE.GASCPOSITION,
                                                        (Communication)sender);
                                    break;
                            }
                        }
                    }
                    break;
            }
            // Where no dialog ran, YesNo is returned as the sender set it.
            bool stopComm = Convert.ToBoolean(argumenty.YesNo);
            return stopComm;
        }
    }
}
