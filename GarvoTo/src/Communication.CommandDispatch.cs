/*
 * Runs one requested device operation: the command e picks a case in a large switch, and the
 * sub-command k acts as a set of flags that chooses optional reads, archives or variants. Most
 * steps append records to the shared MemoryStream StreamDat and are chained through the local
 * success flag and the shared _Stop flag, so the first failure or cancel skips the rest of that
 * case. After the switch a non-empty stream gets an MD5 checksum record and may be saved to a .dto
 * file. A second switch then reports data or errors to the user interface through
 * BackgroundUserRequest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Servisni funkce, ktera provadi vsechny komunikacni operace
        /// </summary>
        /// <param name="e"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        // serviceny == servisni
        private Boolean SelectServiceny(COMMAND e, SUB_COMMAND k) 
        {  
            // Progress text and percentage are shared with the progress reporting, so they are
            // cleared before any step of the new command can report.
            progressText = "";
            progressPercent = 0;

            Boolean success;
            // Outcome of the firmware branch. -1 means the download never ran. 2 marks the
            // shortcut where the device already has the required firmware, and any value above 0
            // counts as success further down. 1 also triggers saving the download record.
            Int32 zahajeni = -1;
            // Reused flag. Here it only tests the command for the two rewrites of k below. In the
            // parameter-write path it is set again, to tell whether the device already holds a
            // configuration, and that decides how the archive-reset mask is built.
            Boolean flagUloz;
            PARAM.TreeStructure nsoftparam = null;
            // Bit mask handed to nZapisVynulovaniArchivuRun. The reset cases OR in one bit per
            // selected archive or action, using the same bit values as the archive restriction
            // mask in the write path (for example 0x4 data, 0x10 binary, 0x100 daily, 0x200
            // monthly).
            UInt32 chyba;
            
            // Zadna chyba
            success = true;
            chyba = 0x00000000;

            // Stream pro ukladani dat
            StreamDat = new MemoryStream();
            // Each command starts from an empty stream. Every step below appends its records to
            // it, and the checksum record is added after the switch, so the order of the steps is
            // also the order of the records the caller receives.
            StreamDat.SetLength(0);

            // Modifikace podpovelu
            flagUloz = (e == COMMAND.READ_ALL);
            // READ_ALL ignores which optional reads the caller asked for: ORing with 0xFFFFFFFD
            // sets every bit except the one with value 2. For example k = 0 becomes 0xFFFFFFFD,
            // which also turns on the raw 0x00040000 and 0x00080000 tests in the read case.
            if (flagUloz)
                k = k | (SUB_COMMAND)0xFFFFFFFDu;

            flagUloz = (e == COMMAND.RESET_ARCHIVES_ALL);
            // RESET_ARCHIVES_ALL replaces k entirely with the fixed mask 0x13F8. Which resets that
            // requests is decided only by the bit tests in the reset case, which turn each set
            // flag into a bit of chyba.
            if (flagUloz)
                k = (SUB_COMMAND)0x000013F8u;
            
            // Each case leaves through break. Code inside a case uses break to abandon the rest of
            // that case, so whatever success and TypChybyKomunikace hold at that moment go on to
            // the checksum and reporting code after the switch.
            switch (e)
            {
                #region Download novejch parametru
                // All five firmware commands share one block. The parameter-rewrite variant first
                // runs its own preparation, and the two CONTINUE variants resume from download
                // information the caller passed in.
                case COMMAND.DOWNLOAD_FW:
                case COMMAND.REDOWNLOAD_FW:

                case COMMAND.REDOWNLOAD_FW_CONTINUE:
                case COMMAND.DOWNLOAD_FW_CONTINUE:

                case COMMAND.REWRITE_PARAMETERS_DWNL_PARAMETERS:
                    {
                        // Only the parameter-rewrite variant reads station info and decides
                        // between the shortcut for matching firmware and rewriting the device's
                        // parameters before the download.
                        if (e == COMMAND.REWRITE_PARAMETERS_DWNL_PARAMETERS)
                        {
                            #region Kontrola parametrize pro Master server
                            if (success && !_Stop)
                                success = CmdStationInfo(StreamDat);

                            if (success && !_Stop)
                            {
                                // The shortcut applies only when this program acts as master or
                                // server and the required firmware equals the device's. The
                                // version is four characters of DataKonst.VerzeSW at offset 19,
                                // normalised by EnglishNumberStringToString and parsed to a
                                // double. The CRC must match exactly. Both tests use exact
                                // equality, so a required version of 2.1 only matches text that
                                // parses to exactly 2.1.
                                if ((ParamServerMaster.ServerMasterParent == SERVER_MASTER_PARENT.MASTER || ParamServerMaster.ServerMasterParent == SERVER_MASTER_PARENT.SERVER) &&
                                    ParamServerMaster.RequiredVersionFW == Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(DataKonst.VerzeSW, 19, 4))) &&
                                    ParamServerMaster.RequiredFWCRC == DataKonst.CRCSW)
                                {
                                    // The value 2 skips the download below and routes to
                                    // DownLoadMasterData further down.
                                    zahajeni = 2;
                                }
                                else
                                {
                                    // Without the shortcut, the device's current parameters are
                                    // downloaded into StreamDat so they can be written back before
                                    // the firmware download.
                                    success = CmdParamDownload(StreamDat);

                                    if (success && !_Stop)
                                    {
                                        nsoftparam = PARAM.CreateTreeStructureFromDT(StreamDat);
                                        #region Uprava nekompatibilni verze

                                        // A tree decoded from the stream may lack
                                        // VlastnostiParametru. Creating it from the tree itself
                                        // lets later code that reads the property work. The same
                                        // repair is repeated after every decode in this method.
                                        if (nsoftparam.VlastnostiParametru == null)
                                            nsoftparam.VlastnostiParametru = new PARAM.PARAMETERSPROPERTY(nsoftparam);

                                        #endregion
                                        // The shared Parameters.DataObject now holds the device's
                                        // own configuration. The WRITE_PARAMETERS run started
                                        // below takes an existing TreeStructure there as the
                                        // configuration to write.
                                        Parameters.DataObject = PARAM.CreateTreeStructureFromDT(StreamDat);
                                
                                        #region Uprava nekompatibilni verze
                                        if (((PARAM.TreeStructure)Parameters.DataObject).VlastnostiParametru == null)
                                            ((PARAM.TreeStructure)Parameters.DataObject).VlastnostiParametru = new PARAM.PARAMETERSPROPERTY((PARAM.TreeStructure)Parameters.DataObject);

                                        #endregion
                                        #region Informace o firmware
                                        UpravAlarmyPodlbParametruProtokolu((PARAM.TreeStructure)Parameters.DataObject, ParamServerMaster, false);
                                        #endregion

                                        // The device parameters are written back through a
                                        // separate WRITE_PARAMETERS command, and Command is then
                                        // switched to REDOWNLOAD_FW.
                                        success = SendCommand(COMMAND.WRITE_PARAMETERS);
                                        Command = COMMAND.REDOWNLOAD_FW;

                                        // This break leaves the whole firmware case, so the
                                        // download is skipped and zahajeni keeps -1. The final
                                        // report for this group then shows the error.
                                        if (!success)
                                            break;
                                    }
                                }
                            }
                            #endregion
                        }

                        // The download runs only when neither the shortcut, a failure nor a stop
                        // intervened. zahajeni is set by cmdDownloadSW, which decides between 1
                        // and other values.
                        if (zahajeni != 2 && success && !_Stop)
                        {
                            // Chooses where the download bookkeeping starts. Fresh downloads reset
                            // it. The CONTINUE variants take the INFORMACEDOWNLOADU the caller
                            // stored in Parameters.DataObject, or reset it when nothing was
                            // passed.
                            switch (e)
                            {
                                case COMMAND.DOWNLOAD_FW:
                                case COMMAND.REDOWNLOAD_FW:
                                // The parameter-rewrite variant must stay in this group: by now
                                // Parameters.DataObject holds a parameter tree, so the cast in the
                                // default branch would fail for it.
                                case COMMAND.REWRITE_PARAMETERS_DWNL_PARAMETERS:
                                    InformaceDownloadu.Init();
                                    break;
                                default:
                                    if (Parameters.DataObject == null)
                                        InformaceDownloadu.Init();
                                    else
                                        InformaceDownloadu = (INFORMACEDOWNLOADU)Parameters.DataObject;
                                    break;
                            }

                            // Cte aktualni info z integru, pokud se nedara nastavi na anulovane hodnoty
                            zahajeni = cmdDownloadSW(StreamDat);
                        }

                        // success follows zahajeni. For example, a stop before the download leaves
                        // -1 and gives false, even if every earlier step succeeded. A shortcut
                        // value of 2 gives true here, and DownLoadMasterData then replaces it.
                        success = zahajeni > 0;

                        // A finished download (1) is passed to the user interface as a request to
                        // save the download record, with StreamDat attached.
                        if (zahajeni == 1)
                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.DOWNLOAD_INFO_ENDED, StreamDat, string.Empty, false));

                        // serverovy stav
                        if (zahajeni == 2)
                            success = DownLoadMasterData();
                    }
                    break;

                #region Kontrola novejch parametru
                // Reads station info and the device parameters, and requires the device
                // configuration to match the open tree before the MSP download routine runs.
                case COMMAND.DOWNLOAD_FW_MSP:
                    if (success && !_Stop)
                    {
                        // Informace o zarizeni
                        success = CmdStationInfo(StreamDat);
                    }

                    if (success && !_Stop)
                    {
                        // Cte info
                        success = CmdParamDownload(StreamDat);
                    }

                    if (success && !_Stop)
                    {
                        // The tree decoded from the device is compared with the tree the user has
                        // open, so the download only starts for the same configuration.
                        var _zarizeniStatus = PARAM.CreateTreeStructureFromDT(StreamDat);
                        #region Uprava nekompatibilni verze
                        if (_zarizeniStatus.VlastnostiParametru == null)
                            _zarizeniStatus.VlastnostiParametru = new PARAM.PARAMETERSPROPERTY(_zarizeniStatus);
                        #endregion

                        // The assignment inside the test stores the comparison result in success.
                        // On a mismatch the user is told the parameters differ, the answer is not
                        // used, and the case ends with success false.
                        if (!(success = PARAM.ZkomparujZarizeni(_zarizeniStatus, (PARAM.TreeStructure)Parameters.DataObject)))
                        {
                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.PARAMETERS_ARE_DIFFERENT, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.PARAMETERS_ARE_DIFFERENT), false));
                            break;
                        }

                        success = DWNLDataDanielMspRun(StreamDat);
                    }
                    break; 
                #endregion
                #endregion

                #region Stahneni parametru
                // Both read commands run one fixed sequence. Each step needs success, no stop, and
                // in most cases its sub-command bit. The first failure skips everything after it,
                // and records land in StreamDat in exactly this order.
                case COMMAND.READ_ALL:
                case COMMAND.READ_SOME:

                    // The device parameter read runs unconditionally for both read commands and is
                    // the first record in the stream. Later steps can still be skipped by k.
                    if (success && !_Stop)
                        // Cteni parametru // V pripade chybi hlavni konfigurace se pokousim cist i s konf. modul
                        success = nCteniParametruZarizeniRun(StreamDat, Parameters.ParentTreeStructure);

                    // The old-format parameter download is added only when PARAMETERS is set in k,
                    // and it reads into the same parent tree.
                    if (success && !_Stop && (k & SUB_COMMAND.PARAMETERS) != 0)
                        // Cteni parametru
                        success = CmdParamDownloadOld(StreamDat, Parameters.ParentTreeStructure);

                    if (success && !_Stop && (k & SUB_COMMAND.SCADA_PARAMETERS) != 0)
                        success = CmdNameDownload(StreamDat);

                    if (success && !_Stop && (k & SUB_COMMAND.ACTUAL_VALUES) != 0)
                        success = ReadAllData(StreamDat);

                    if (success && !_Stop && (k & SUB_COMMAND.TIME) != 0)
                        // Cteni casu
                        success = CmdAlarmInfoDownload(StreamDat);

                    // ReadArchive takes an archive index, and the mapping used here is: data 1,
                    // daily 3, monthly 4, binary 2, extremes 0, fast1 6, fast2 7, settings 5,
                    // status 8, billing 9, gas composition 10, diagnostic 11, exceptions 13,
                    // communication 12.
                    if (success && !_Stop && (k & SUB_COMMAND.ARCHIVDATOVY) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 1);

                    if (success && !_Stop && (k & SUB_COMMAND.ARCHIVDENNI) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 3);

                    if (success && !_Stop && (k & SUB_COMMAND.ARCHIVMESICNI) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 4);

                    if (success && !_Stop && (k & SUB_COMMAND.ARCHIVBINARNI) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 2);

                    if (success && !_Stop && (k & SUB_COMMAND.ARCHIVEXTREMU) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 0);

                    if (success && !_Stop && (k & SUB_COMMAND.ARCHIVRYCHLY1) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 6);

                    if (success && !_Stop && (k & SUB_COMMAND.ARCHIVRYCHLY2) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 7);

                    if (success && !_Stop && (k & SUB_COMMAND.ARCHIVNASTAVENI) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 5);

                    // The status archive also needs firmware 1.2 or newer, or feature 25. For
                    // example firmwareVersion 1.1 without feature 25 skips it even when its bit is
                    // set.
                    if (success && !_Stop && (firmwareVersion >= 1.2 || PARAM.Umi_Vlastnost(DataKonst, 25)) && (k & SUB_COMMAND.ARCHIVSTATUSU) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 8);

                    // The billing archive needs firmware 3.00 or newer, or feature 25.
                    if (success && !_Stop && (firmwareVersion >= 3.00 || PARAM.Umi_Vlastnost(DataKonst, 25)) && (k & SUB_COMMAND.ARCHIVFAKTURACNI) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 9);

                    // The gas composition archive needs firmware 4.01 or newer, or feature 25.
                    // With 4.0 and no feature 25 it is skipped silently, and success stays true.
                    if (success && !_Stop && (firmwareVersion >= 4.01 || PARAM.Umi_Vlastnost(DataKonst, 25)) && (k & SUB_COMMAND.ARCHIVSLOZENIPLYNU) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 10);

                    // The registration record has no sub-command bit. It is read whenever the
                    // device reports feature 25.
                    if (success && !_Stop && PARAM.Umi_Vlastnost(DataKonst, 25))
                        success = ReadRegistrationRecord(StreamDat);

                    // A raw k bit, 0x00040000, with no named flag, selects this log read, which
                    // also needs feature 26.
                    if (success && !_Stop && ((UInt32)k & 0x00040000u) != 0 && PARAM.Umi_Vlastnost(DataKonst, 26))
                        success = nCteniArchivuLogElgasu(StreamDat);

                    // The diagnostic, exception and communication archives exist only for types
                    // where Umi_ELCOR3 holds. Communication also needs feature 41.
                    if (success && !_Stop && PARAM.Umi_ELCOR3(DataKonst.Typ) && (k & SUB_COMMAND.ARCHIVDIAGNOSTICKY) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 11);

                    if (success && !_Stop && PARAM.Umi_ELCOR3(DataKonst.Typ) && (k & SUB_COMMAND.ARCHIVVYJIMEK) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 13);

                    if (success && !_Stop && PARAM.Umi_ELCOR3(DataKonst.Typ) && PARAM.Umi_Vlastnost(DataKonst, 41) && (k & SUB_COMMAND.ARCHIVKOMUNIKACE) != 0)
                        // Cteni archivu
                        success = ReadArchive(StreamDat, 12);

                    // Raw bit 0x00080000 plus a VariantaSW of 4 or more allows a buffer download.
                    // Its start address and length come from ParamServerMaster, not from the
                    // stream.
                    if (success && !_Stop && ((UInt32)k & 0x00080000u) != 0 && (Int32)PARAM.HaspInfo.VariantaSW >= 4)
                        success = CmdBufferDownload(ParamServerMaster.ReadMemryFrom, ParamServerMaster.ReadMemoryLength);
                    break;

                // Reads one module's parameters into the open tree. It first checks that the
                // device holds the same configuration, then merges the module through PqmToTree
                // and OpravParametry.
                case COMMAND.READ_PARAMETERS_MODULE:
                    // Informace o zarizeni
                    if (success && !_Stop)
                        success = CmdStationInfo(StreamDat);

                    // Cte info
                    if (success && !_Stop)
                    {
                        // Cte info
                        success = CmdParamDownload(StreamDat);
                    }

                    // Kontroluje se informaci
                    if (success && !_Stop)
                    {
                        // Decoded device configuration used both for the comparison and as the
                        // source that PqmToTree fills the open tree from.
                        PARAM.TreeStructure _zarizeniStatus = PARAM.CreateTreeStructureFromDT(StreamDat);
                        #region Uprava nekompatibilni verze
                        if (_zarizeniStatus.VlastnostiParametru == null)
                            _zarizeniStatus.VlastnostiParametru = new PARAM.PARAMETERSPROPERTY(_zarizeniStatus);
                        #endregion

                        // Porovanni parametrize zarizeni
                        if (!(success = PARAM.ZkomparujZarizeni(_zarizeniStatus, (PARAM.TreeStructure)Parameters.DataObject)))
                        {
                            // The reply to this question is not used; leaving the case with
                            // success false makes the final report for this command show an error.
                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.PARAMETERS_ARE_DIFFERENT, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.PARAMETERS_ARE_DIFFERENT), false));
                            break;
                        }
  
                        #region Uprava nekompatibilni verze
                        if (((PARAM.TreeStructure)Parameters.DataObject).VlastnostiParametru == null)
                            ((PARAM.TreeStructure)Parameters.DataObject).VlastnostiParametru = new PARAM.PARAMETERSPROPERTY((PARAM.TreeStructure)Parameters.DataObject);
                        #endregion

                        // Kontroluje se parametry informace modulu
                        if ((success = PqmToTree((PARAM.TreeStructure)Parameters.DataObject, _zarizeniStatus, false)))
                        {
                            // Vyber primarni inforamci do hlavni obrazovky
                            PARAM.OpravParametry((PARAM.TreeStructure)Parameters.DataObject, ((PARAM.TreeStructure)Parameters.DataObject).SelectedNode, ((PARAM.ZARIZENIDATA)((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag).RamModulu, false, ref ((PARAM.TreeStructure)Parameters.DataObject).SelectedNode, false, false, false, _zarizeniStatus);
                        }
                        else
                        {
                            // Subsystems are named by two addresses in the message and plain
                            // modules by one. For example Adresa1 3 and Adresa 7 give the text " s
                            // adresou 3.7" inserted into the message.
                            if (PARAM.JePodsystem(((PARAM.OBJEKTDATA)((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag).Typ))
                                BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.MODULE_WITH_ADDR_DOESNT_RESPONSE, null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.MODULE_WITH_ADDR_DOESNT_RESPONSE), string.Format(" s adresou {0}.{1}", ((PARAM.ELCOR2DATA)((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag).Adresa1, ((PARAM.DISPLAYDATA)((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag).Adresa)), false));
                            else
                                BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.MODULE_WITH_ADDR_DOESNT_RESPONSE, null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.MODULE_WITH_ADDR_DOESNT_RESPONSE), ((PARAM.DISPLAYDATA)((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag).Adresa), false));

                            // BREAK is set after the message so that the final report carries a
                            // break and not the module error shown just above.
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                        }
                    }
                    break;
                #endregion

                #region Zapis parametru
                // Both write commands first collect the device state (station info, current
                // values, current parameters). They then check the tree to be written against the
                // device and stop at the first rule it breaks. Finally they write module registers
                // and upload the parameter block with an archive restriction mask.
                case COMMAND.WRITE_PARAMETERS:
                case COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION:
                    // Cte aktualni info
                    if (success && !_Stop)
                        success = CmdStationInfo(StreamDat);

                    // Device constants parsed from the station-info record, needed only by the
                    // special-operation variants to compare firmware version and CRC. It is built
                    // whenever those variants can run: the block that reads it requires success,
                    // which is also required here.
                    PARAM.SYSTEMDATAKONST nkonstanty = null;
                    if ((e == COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION) && success)
                        nkonstanty = new PARAM.SYSTEMDATAKONST(PARAM.CreateArrayKonstParametersFromStreamDT(StreamDat));

                    // Current values and the device's parameter set are appended after station
                    // info, so the tree decoded next reflects what is in the device now.
                    if (success && !_Stop)
                        success = ReadAllData(StreamDat);

                    // Nahraje parametry ze zarizeni
                    if (success && !_Stop)
                        success = CmdParamDownload(StreamDat);

                    // Firmware version of the transmitter modules, read over Modbus further down.
                    // It stays 0 when no module of those types is present, so the later "below
                    // 1.1" and "below 1.12" tests treat that case as old firmware.
                    Single verzediferparametru = 0.0f;
                    // A break inside a loop or the inner switch only leaves that loop. Code sets
                    // konec instead, and each loop is followed by a test that turns it into
                    // leaving the whole case.
                    Boolean konec = false;

                    // Everything below needs the device parameters, so a failed or stopped
                    // collection skips straight to the checksum and report.
                    if (success && !_Stop)
                    {
                        // nstrom is the configuration currently in the device. Its KonstParametry
                        // supply the feature bits and firmware version that all later checks test
                        // against.
                        PARAM.TreeStructure nstrom = PARAM.CreateTreeStructureFromDT(StreamDat);

                        #region Uprava nekompatibilni verze
                        if (nstrom.VlastnostiParametru == null)
                            nstrom.VlastnostiParametru = new PARAM.PARAMETERSPROPERTY(nstrom);
                        #endregion

                        // When the caller passed no tree, the device's own configuration is the
                        // one to write. The special-operation variants are handled only in this
                        // branch, so they always rewrite the device's existing parameters.
                        if (Parameters.DataObject == null || Parameters.DataObject.GetType().Name != "TreeStructure")
                        {
                            Parameters.DataObject = PARAM.CreateTreeStructureFromDT(StreamDat);

                            #region Uprava nekompatibilni verze
                            if (((PARAM.TreeStructure)Parameters.DataObject).VlastnostiParametru == null)
                                ((PARAM.TreeStructure)Parameters.DataObject).VlastnostiParametru = new PARAM.PARAMETERSPROPERTY((PARAM.TreeStructure)Parameters.DataObject);
                            #endregion

                            if (e == COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION)
                            {
                                // Each variant logs a start record for the database. It then
                                // either continues into the write or sets konec to end the case,
                                // with or without an error.
                                switch (k)
                                {
                                    // The result of ParametersBackRun chooses which start record
                                    // is saved. The write continues in both cases.
                                    case SUB_COMMAND.PARAMETERS_BACK:
                                        if (!ParametersBackRun(StreamDat))
                                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.PARAMETERS_INFO_START_OK, StreamDat, string.Empty, false));
                                        else
                                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.PARAMETERS_INFO_START_BAD, StreamDat, string.Empty, false));

                                        // Informace o vyuziti firmware 1
                                        UpravAlarmyPodlbParametruProtokolu((PARAM.TreeStructure)Parameters.DataObject, ParamServerMaster, true);
                                        break;
                                    // This variant runs only for server or master. A device whose
                                    // firmware version or CRC differs from the required pair fails
                                    // with DOWNLOADING_OLDER_FW; otherwise the end of the download
                                    // is recorded and the write goes on. Any other role ends the
                                    // case with success still true.
                                    case SUB_COMMAND.METRIX_DOWNLOAD:
                                        if (ParamServerMaster.ServerMasterParent == SERVER_MASTER_PARENT.SERVER || ParamServerMaster.ServerMasterParent == SERVER_MASTER_PARENT.MASTER)
                                        {
                                            // Comparison against the constants from the station
                                            // info read above. Both the version and the CRC must
                                            // be equal for the write to continue.
                                            if (!(PARAM.GetVersionFW(nkonstanty) == ParamServerMaster.RequiredVersionFW && nkonstanty.CRCSW == ParamServerMaster.RequiredFWCRC))
                                            {
                                                success = false;
                                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.DOWNLOADING_OLDER_FW;
                                                konec = true;
                                            }
                                            else
                                            {
                                                BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.DOWNLOAD_INFO_ENDED, StreamDat, string.Empty, false));

                                                // Informace o vyuziti firmware 2
                                                UpravAlarmyPodlbParametruProtokolu((PARAM.TreeStructure)Parameters.DataObject, ParamServerMaster, true);
                                            }
                                        }
                                        else
                                            konec = true;
                                        break;
                                    // As master with mismatching firmware, this variant logs a bad
                                    // start and still writes. In every other situation it logs a
                                    // good start, marks NONE_NOCHANGED and ends without writing.
                                    // The final report treats NONE_NOCHANGED as success.
                                    case SUB_COMMAND.SPAIN_DWNL_PARAMETER_CALL:
                                        if (ParamServerMaster.ServerMasterParent == SERVER_MASTER_PARENT.MASTER && !(PARAM.GetVersionFW(nkonstanty) == ParamServerMaster.RequiredVersionFW && nkonstanty.CRCSW == ParamServerMaster.RequiredFWCRC))
                                        {
                                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.PARAMETERS_INFO_START_BAD, StreamDat, string.Empty, false));

                                            // Informace o vyuziti firmware 3
                                            UpravAlarmyPodlbParametruProtokolu((PARAM.TreeStructure)Parameters.DataObject, ParamServerMaster, false);
                                        }
                                        else
                                        {
                                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.PARAMETERS_INFO_START_OK, StreamDat, string.Empty, false));
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.NONE_NOCHANGED;
                                            konec = true;
                                        }
                                        break;
                                    // Same rule as the server or master variant above: a firmware
                                    // mismatch fails, a match logs and writes, and any other role
                                    // ends quietly.
                                    case SUB_COMMAND.SPAIN_DWNL_PARAMETER_BACK:
                                        if (ParamServerMaster.ServerMasterParent == SERVER_MASTER_PARENT.SERVER || ParamServerMaster.ServerMasterParent == SERVER_MASTER_PARENT.MASTER)
                                        {
                                            if (!(PARAM.GetVersionFW(nkonstanty) == ParamServerMaster.RequiredVersionFW && nkonstanty.CRCSW == ParamServerMaster.RequiredFWCRC))
                                            {
                                                success = false;
                                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.DOWNLOADING_OLDER_FW;
                                                konec = true;
                                            }
                                            else
                                            {
                                                BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.DOWNLOAD_INFO_ENDED, StreamDat, string.Empty, false));

                                                // Informace o vyuziti firmware 4
                                                UpravAlarmyPodlbParametruProtokolu((PARAM.TreeStructure)Parameters.DataObject, ParamServerMaster, true);
                                            }
                                        }
                                        else
                                            konec = true;
                                        break;
                                    // Only master continues to the write; for any other role the
                                    // case ends without an error.
                                    case SUB_COMMAND.SPAIN_PARAMETER_NEW:
                                        if (ParamServerMaster.ServerMasterParent == SERVER_MASTER_PARENT.MASTER)
                                        {
                                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.DOWNLOAD_INFO_ENDED, StreamDat, string.Empty, false));

                                            // Informace o vyuziti firmware 5
                                            UpravAlarmyPodlbParametruProtokolu((PARAM.TreeStructure)Parameters.DataObject, ParamServerMaster, false);
                                        }
                                        else
                                            konec = true;
                                        break;
                                }

                                // This break is outside the inner switch, so it leaves the whole
                                // write case.
                                if (konec)
                                    break;
                            }
                        }

                        // From here strom is the configuration that will be written, either the
                        // caller's tree or the device's own from above.
                        PARAM.TreeStructure strom = (PARAM.TreeStructure)Parameters.DataObject;

                        #region Uprava nekompatibilni verze
                        // Uprava na starsi verzi
                        if (strom.VlastnostiParametru == null)
                            strom.VlastnostiParametru = new PARAM.PARAMETERSPROPERTY(strom);
                        #endregion
                        // Whether the device already has configuration nodes. Without them every
                        // archive is restricted and the user is not asked about archive clearing.
                        flagUloz = (nstrom.Nodes.Count > 0);

                        // Zkontroluje se kompatibilita parametru
                        if (!(success = PARAM.IsParametersForThisDevice(strom, nstrom.KonstParametry, ref TypChybyKomunikace)))
                            break;

                        // Rebuilding the parameter property fills ListStringChyb. Any entry stops
                        // the write with ERROR_CHECK_PARAMETERS. The compatibility check just
                        // before it sets TypChybyKomunikace itself through ref.
                        strom.CreateParametersProperty(nstrom.KonstParametry.ArrayKonstParametry);
                        if (strom.VlastnostiParametru.ListStringChyb.Count > 0)
                        {
                            success = false;
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                            break;
                        }
                        else
                            strom.VlastnostiParametru.ListStringChyb.Clear();

                        // The first root node is the system node, and its data object is changed
                        // directly by the password, modem and bit settings below.
                        PARAM.SYSTEMDATA nsystem = (PARAM.SYSTEMDATA)strom.Nodes[0].Tag;

                        // Nastaveni hesel a specialni inicializace
                        {
                            // Feature bits follow one rule throughout: bit n is tested as
                            // VlastnostiPristroje[n / 8] & (1 << n % 8), and only when
                            // PocetBituVlastnostiPristroje is greater than n. Here bit 14 is byte
                            // 1, mask 64. Type 100, or bit 14 together with feature 25, keeps
                            // every password field.
                            Boolean isSystemWithPassword1 = (nsystem.Typ == 100 || nstrom.KonstParametry.PocetBituVlastnostiPristroje > 14 && (nstrom.KonstParametry.VlastnostiPristroje[1] & 64) > 0 && PARAM.Umi_Vlastnost(nstrom.KonstParametry, 25));
                            if (!isSystemWithPassword1)
                            {
                                Boolean isSystemWithPassword2 = (nstrom.KonstParametry.PocetBituVlastnostiPristroje > 14 && (nstrom.KonstParametry.VlastnostiPristroje[1] & 64) > 0);
                                if (!isSystemWithPassword2)
                                {
                                    // Without bit 14 the user name is cut at byte 16 and its
                                    // extension zeroed.
                                    nsystem.UzivatelskeJmeno[16] = 0;
                                    PARAM.memset(nsystem.UzivatelskeJmeno1, 0, 0, 31);
                                }
                                // Without feature 25 the fourth byte of Heslo1 and all of Heslo2
                                // are zeroed.
                                if (!PARAM.Umi_Vlastnost(nstrom.KonstParametry, 25))
                                {
                                    nsystem.Heslo1[3] = 0;
                                    PARAM.memset(nsystem.Heslo2, 0, 0, 16);
                                }
                                // Without bit 14 the main password is cut at byte 12, and both
                                // extension fields are zeroed.
                                if (!isSystemWithPassword2)
                                {
                                    nsystem.Heslo[12] = 0;
                                    PARAM.memset(nsystem.Heslo1, 0, 0, 4);
                                    PARAM.memset(nsystem.Heslo2, 0, 0, 16);
                                }
                            }

                            // Bit 24 (byte 3, mask 1) keeps the extended special initialisation.
                            // Without it the text is cut at byte 47 and its extension zeroed.
                            Boolean isSystemNotSpecialyResponse = (nstrom.KonstParametry.PocetBituVlastnostiPristroje > 24 && (nstrom.KonstParametry.VlastnostiPristroje[3] & 1) > 0);
                            if (!isSystemNotSpecialyResponse)
                            {
                                nsystem.SpecialInicializace[47] = 0;
                                PARAM.memset(nsystem.SpecialInicializace1, 0, 0, 31);
                            }
                        }

                        // Zjisteni verze FW modulu
                        for (Int32 i = 0; i < strom.Nodes[0].Nodes.Count; i++)
                        {
                            // Only direct modules of types 4, 6, 104, 113 and 118 are asked for
                            // their firmware version. If several answer, the last one read sets
                            // verzediferparametru.
                            switch (((PARAM.OBJEKTDATA)strom.Nodes[0].Nodes[i].Tag).Typ)
                            {
                                case 4:
                                case 6:
                                case 104:
                                case 113:
                                case 118:
                                    // Ten holding registers from address 0 are read. The version
                                    // is byte 5 plus a hundredth of byte 6 of the reply, for
                                    // example 1 and 12 give 1.12.
                                    if (ModbusReadHoldingRegisters(((PARAM.HWELCOR2DATA)strom.Nodes[0].Nodes[i].Tag).Adresa, 0, 10))
                                    {
                                        verzediferparametru = (Single)(replyBuffer[5] + 0.01 * replyBuffer[6]);
                                    }
                                    else
                                    {
                                        // After a password or archive-setup error the case ends at
                                        // once without asking. success is still true here, but the
                                        // error type set by the failed read goes to the final
                                        // report.
                                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH || TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                        {
                                            konec = true;
                                            // This break only leaves the switch on the module
                                            // type; konec carries the stop out of the loop and
                                            // then out of the case.
                                            break;
                                        }

                                        // For other read failures the user decides whether to go
                                        // on without the version. Declining ends the case with
                                        // BREAK.
                                        if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.MODULE_WITH_ADDR_DOESNT_RESPONSE, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.MODULE_WITH_ADDR_DOESNT_RESPONSE), true)))
                                        {
                                            success = false;
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                            konec = true;
                                            break;
                                        }
                                    }
                                    break;
                            }
                            if (konec)
                                break;
                        }
                        if (konec)
                            break;

                        // Counters of type 32 or 53 under modules of type 4 or 6 that use an
                        // encoder need module firmware 1.1 or newer. An encoder here means
                        // BitControl bit 6 set with bit 5 clear, or any TypEncoderu.
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            Byte typ = ((PARAM.OBJEKTDATA)uzel.Tag).Typ;
                            // With verzediferparametru still 0 (no module answered), any such
                            // counter fails this check.
                            if ((typ == 32 || typ == 53) &&
                                ((((PARAM.CITACDATA)uzel.Tag).BitControl & 32) != 32 && (((PARAM.CITACDATA)uzel.Tag).BitControl & 64) == 64 || ((PARAM.CITACDATA)uzel.Tag).TypEncoderu > 0) &&
                                verzediferparametru < 1.1 &&
                                (((PARAM.OBJEKTDATA)uzel.Parent.Tag).Typ == 4 || ((PARAM.OBJEKTDATA)uzel.Parent.Tag).Typ == 6))
                            {
                                success = false;
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                strom.VlastnostiParametru.ListStringChyb.Add(PARAM.resourceManager.GetString("STR_1088824182"));
                                konec = true;
                                break;
                            }
                        }
                        if (konec)
                            break;

                        // Without feature 25, level-2 nodes of type 52 with BitControl0 bit 0 set
                        // need module firmware 1.12 or newer, and a parent type outside the listed
                        // set.
                        if (!PARAM.Umi_Vlastnost(nstrom.KonstParametry, 25))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (uzel.Level == 2 && ((PARAM.OBJEKTDATA)uzel.Tag).Typ == 52 && (((PARAM.IMPVYSTUPDATA)uzel.Tag).BitControl0 & 1) != 0 &&
                                    (verzediferparametru < 1.12 || Array.IndexOf(new Byte[] { 4, 6, 16, 109, 40, 13, 2, 123, 107, 101 }, ((PARAM.OBJEKTDATA)uzel.Parent.Tag).Typ) >= 0))
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SHORT_VARIABLE_OUTPUT_PULS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_SHORT_VARIABLE_OUTPUT_PULS));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Nodes of type 60 with BitControl bit 5 need device firmware 1.14 or
                        // newer, or feature 25.
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 60 && (((PARAM.ROVNICEDATA)uzel.Tag).BitControl & 32) == 32 &&
                                PARAM.GetVersionFW(nstrom.KonstParametry) < 1.14 && !PARAM.Umi_Vlastnost(nstrom.KonstParametry, 25))
                            {
                                success = false;
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                strom.VlastnostiParametru.ListStringChyb.Add(PARAM.resourceManager.GetString("STR_1088824505"));
                                konec = true;
                                break;
                            }
                        }
                        if (konec)
                            break;

                        // Same firmware 1.14 rule for types 51 and 52 with BitControl bit 5, and
                        // for type 50 with TypKanalu bit 5.
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            Byte typ = ((PARAM.OBJEKTDATA)uzel.Tag).Typ;
                            if (((typ == 51 || typ == 52) && (((PARAM.VELICINADATA)uzel.Tag).BitControl & 32) > 0 || typ == 50 && (((PARAM.ANALOGDATA)uzel.Tag).TypKanalu & 32) > 0) &&
                                PARAM.GetVersionFW(nstrom.KonstParametry) < 1.14 && !PARAM.Umi_Vlastnost(nstrom.KonstParametry, 25))
                            {
                                success = false;
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                strom.VlastnostiParametru.ListStringChyb.Add(PARAM.resourceManager.GetString("STR_1088824475"));
                                konec = true;
                                break;
                            }
                        }
                        if (konec)
                            break;

                        // Kontroluje existenci ProfiBus registru
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            // Type 90 nodes with any of BitControlModbus bits 4 to 7 set and
                            // records in any of their first four archive entries need firmware
                            // 1.15 or newer, or feature 25.
                            if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 90 &&
                                ((PARAM.MODBUSMAPADATA)uzel.Tag).BitControlModbus >> 4 != 0 &&
                                (((PARAM.MODBUSMAPADATA)uzel.Tag).InformaceArchiv[0].PocetZaznamu > 0 ||
                                 ((PARAM.MODBUSMAPADATA)uzel.Tag).InformaceArchiv[1].PocetZaznamu > 0 ||
                                 ((PARAM.MODBUSMAPADATA)uzel.Tag).InformaceArchiv[2].PocetZaznamu > 0 ||
                                 ((PARAM.MODBUSMAPADATA)uzel.Tag).InformaceArchiv[3].PocetZaznamu > 0) &&
                                PARAM.GetVersionFW(nstrom.KonstParametry) < 1.15 && !PARAM.Umi_Vlastnost(nstrom.KonstParametry, 25))
                            {
                                success = false;
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                strom.VlastnostiParametru.ListStringChyb.Add(PARAM.resourceManager.GetString("ErrorPROFI"));
                                konec = true;
                                break;
                            }
                        }
                        if (konec)
                            break;

                        // Jen u SW verze starsi nez 2.00
                        if (PARAM.GetVersionFW(nstrom.KonstParametry) < 2d && !PARAM.Umi_Vlastnost(nstrom.KonstParametry, 25))
                        {
                            // Below firmware 2.0 and without feature 25, any node of type 59 stops
                            // the write. Its label from DejCelouZnackuPromennych is put into the
                            // message.
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 59)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Kontrola existence tarifnich prom. a vyhrevnosti
                        if (!PARAM.Umi_TarifDiferCitacVyhrevnostZbZ(nstrom.KonstParametry))
                        {
                            // The checks from here on share one shape. All nodes are scanned by
                            // absolute index, and the first node of a type the device cannot hold
                            // adds one formatted message, sets ERROR_CHECK_PARAMETERS and ends the
                            // case. Here the types are 72, 73, 68, 69, 67, 74, 75 and 76, allowed
                            // only when Umi_TarifDiferCitacVyhrevnostZbZ holds.
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (Array.IndexOf(new Byte[] { 72, 73, 68, 69, 67, 74, 75, 76 }, ((PARAM.OBJEKTDATA)uzel.Tag).Typ) >= 0)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Kontrola pro energie
                        if (!PARAM.Umi_Energie(nstrom.KonstParametry))
                        {
                            // Types 77 and 78 are allowed only when Umi_Energie holds for the
                            // device constants.
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                Byte typ = ((PARAM.OBJEKTDATA)uzel.Tag).Typ;
                                if (typ == 77 || typ == 78)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Kontrola pro korekcni citace
                        if (!PARAM.Umi_KorekcniCitac(nstrom.KonstParametry))
                        {
                            // Type 49 is allowed only when Umi_KorekcniCitac holds.
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 49)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Bit 29 (byte 3, mask 32) is needed for any node of type 87.
                        if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 29 && (nstrom.KonstParametry.VlastnostiPristroje[3] & 32) > 0))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 87)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Kontrola pro vystupni prom.
                        if (!PARAM.Umi_Vlastnost(nstrom.KonstParametry, 5))
                        {
                            // Type 95 needs feature 5.
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 95)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Type 67 nodes whose BitControl bits 4 and 5 read exactly 16 need bit 9
                        // (byte 1, mask 2).
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 67 && (((PARAM.VELICINADATA)uzel.Tag).BitControl & 48) == 16 &&
                                !(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 9 && (nstrom.KonstParametry.VlastnostiPristroje[1] & 2) > 0))
                            {
                                success = false;
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088824372"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                konec = true;
                                break;
                            }
                        }
                        if (konec)
                            break;

                        // Without bit 10 (byte 1, mask 4) at most four nodes of each of types 72
                        // and 73 are allowed. The count comes from PocetTypuVelicin, so a fifth
                        // node of type 72 fails, and the message is formatted with the limit 4.
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            Byte typ = ((PARAM.OBJEKTDATA)uzel.Tag).Typ;
                            if ((typ == 72 || typ == 73) &&
                                !(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 10 && (nstrom.KonstParametry.VlastnostiPristroje[1] & 4) != 0) &&
                                strom.VlastnostiParametru.PocetTypuVelicin[(Int32)typ] > 4)
                            {
                                success = false;
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088824338"), 4));
                                konec = true;
                                break;
                            }
                        }
                        if (konec)
                            break;

                        // Kontrola pro vystupni obvody
                        if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 14 && (nstrom.KonstParametry.VlastnostiPristroje[1] & 64) > 0))
                        {
                            // Type 48 nodes are classified by BitControl & 60, i.e. bits 2 to 5,
                            // and each value needs its own feature. 48 needs bit 14, 56 needs bit
                            // 15, 4 needs bit 30, 12 needs bit 31, 20 needs feature 40 and 28
                            // needs bit 43.
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 48 && (((PARAM.OKNODATA)uzel.Tag).BitControl & 60) == 48)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Concat(new String[] {
                                        string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)),
                                        "STR_1088824434",
                                        PARAM.resourceManager.GetString("STR_1088824395"),
                                        "STR_1088824404",
                                        PARAM.resourceManager.GetString("STR_1088824748") }));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Without bit 15 (byte 1, mask 128), both the type 48 mode 56 and any type
                        // 88 node are rejected.
                        if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 15 && (nstrom.KonstParametry.VlastnostiPristroje[1] & 128) > 0))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 48 && (((PARAM.OKNODATA)uzel.Tag).BitControl & 60) == 56)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Concat(new String[] {
                                        string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)),
                                        "STR_1088824434",
                                        PARAM.resourceManager.GetString("STR_1088824395"),
                                        "STR_1088824404",
                                        PARAM.resourceManager.GetString("STR_1088824759") }));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;

                            // Type 88 shares the bit-15 requirement with the mode just checked.
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 88)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Bit 30 (byte 3, mask 64) is needed for type 48 mode 4 and for type 124.
                        if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 30 && (nstrom.KonstParametry.VlastnostiPristroje[3] & 64) > 0))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 48 && (((PARAM.OKNODATA)uzel.Tag).BitControl & 60) == 4)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Concat(new String[] {
                                        string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)),
                                        "STR_1088824434",
                                        PARAM.resourceManager.GetString("STR_1088824395"),
                                        "STR_1088824404",
                                        PARAM.resourceManager.GetString("STR_1088824729") }));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;

                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 124)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Bit 31 (byte 3, mask 128) is needed for type 48 mode 12 and for types
                        // 125 to 127.
                        if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 31 && (nstrom.KonstParametry.VlastnostiPristroje[3] & 128) > 0))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 48 && (((PARAM.OKNODATA)uzel.Tag).BitControl & 60) == 12)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Concat(new String[] {
                                        string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)),
                                        "STR_1088824434",
                                        PARAM.resourceManager.GetString("STR_1088824395"),
                                        "STR_1088824404",
                                        PARAM.resourceManager.GetString("STR_1088824830") }));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;

                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                Byte typ = ((PARAM.OBJEKTDATA)uzel.Tag).Typ;
                                if (typ == 125 || typ == 126 || typ == 127)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Type 48 mode 20 needs feature 40.
                        if (!PARAM.Umi_Vlastnost(nstrom.KonstParametry, 40))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 48 && (((PARAM.OKNODATA)uzel.Tag).BitControl & 60) == 20)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Concat(new String[] {
                                        string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)),
                                        "STR_1088824434",
                                        PARAM.resourceManager.GetString("STR_1088824395"),
                                        "STR_1088824404",
                                        PARAM.resourceManager.GetString("STR_1088824769") }));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Bit 43 (byte 5, mask 8) is needed for type 48 mode 28 and for type 146.
                        if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 43 && (nstrom.KonstParametry.VlastnostiPristroje[5] & 8) > 0))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 48 && (((PARAM.OKNODATA)uzel.Tag).BitControl & 60) == 28)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Concat(new String[] {
                                        string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)),
                                        "STR_1088824434",
                                        PARAM.resourceManager.GetString("STR_1088824395"),
                                        "STR_1088824404",
                                        PARAM.resourceManager.GetString("STR_1088824614") }));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;

                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 146)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Type 141 is allowed only for types where Umi_ELCOR3 holds.
                        if (!PARAM.Umi_ELCOR3(nstrom.KonstParametry.Typ))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 141)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Bit 17 (byte 2, mask 2) is needed for type 89.
                        if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 17 && (nstrom.KonstParametry.VlastnostiPristroje[2] & 2) > 0))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 89)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorTarivFeature2_00"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Without bit 18 (byte 2, mask 4), type 30 inputs set to Vstup 5 are
                        // rejected when their parent module is of type 104, 113, 118, 121 or 143.
                        if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 18 && (nstrom.KonstParametry.VlastnostiPristroje[2] & 4) > 0))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 30 && ((PARAM.ANALOGDATA)uzel.Tag).Vstup == 5 &&
                                    Array.IndexOf(new Byte[] { 104, 113, 118, 121, 143 }, ((PARAM.OBJEKTDATA)uzel.Parent.Tag).Typ) >= 0)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088824588")));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // A type-3 system with RegionPouziti 5 needs device firmware 2.22 or
                        // newer. Unlike the loops this needs no konec, because the break is
                        // directly in the case.
                        if (((PARAM.OBJEKTDATA)strom.Nodes[0].Tag).Typ == 3 && PARAM.GetVersionFW(nstrom.KonstParametry) < 2.22 && nsystem.RegionPouziti == 5)
                        {
                            success = false;
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                            strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorHWELCOR2RegionPouziti")));
                            break;
                        }

                        // Nastaveni navaznosti objemu na objemovy citac - plynomer ve tvaru textu
                        if (PARAM.Umi_VcPlynomeruText(nstrom.KonstParametry))
                        {
                            // Devices that take the gas meter serial number as text get an empty
                            // text filled from the numeric value. Older devices get the text
                            // converted back into the number and cleared, so only one form is
                            // filled.
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                // The number is written as ASCII digits from the start of the text
                                // field, for example 123456 becomes the six bytes "123456". A
                                // first byte of 0 marks the text as empty.
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 32 && ((PARAM.CITACDATA)uzel.Tag).VyrobniCisloPlynomeruText[0] == 0x00)
                                    Buffer.BlockCopy(Encoding.ASCII.GetBytes(((PARAM.CITACDATA)uzel.Tag).VyrobniCisloLong.ToString()), 0, ((PARAM.CITACDATA)uzel.Tag).VyrobniCisloPlynomeruText, 0, ((PARAM.CITACDATA)uzel.Tag).VyrobniCisloLong.ToString().Length);
                            }
                        }
                        else
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                // A filled text is parsed back into VyrobniCisloLong, and the
                                // whole text field is then zeroed.
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 32 && ((PARAM.CITACDATA)uzel.Tag).VyrobniCisloPlynomeruText[0] != 0x00)
                                {
                                    ((PARAM.CITACDATA)uzel.Tag).VyrobniCisloLong = Convert.ToUInt32(Encoding.ASCII.GetString(((PARAM.CITACDATA)uzel.Tag).VyrobniCisloPlynomeruText));
                                    PARAM.memset(((PARAM.CITACDATA)uzel.Tag).VyrobniCisloPlynomeruText, 0, 0, ((PARAM.CITACDATA)uzel.Tag).VyrobniCisloPlynomeruText.Length);
                                }
                            }
                        }

                        // Kontrola povolenych typu
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            // Bit 22 (byte 2, mask 64) switches which counter types are forbidden:
                            // with it types 32, 45, 68 and 81 fail, without it types 53, 54, 79
                            // and 86 fail. The feature test does not depend on the node.
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            if (nstrom.KonstParametry.PocetBituVlastnostiPristroje > 22 && (nstrom.KonstParametry.VlastnostiPristroje[2] & 64) > 0)
                            {
                                Byte typ = ((PARAM.OBJEKTDATA)uzel.Tag).Typ;
                                if (typ == 32 || typ == 45 || typ == 68 || typ == 81)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorABMap")));
                                    konec = true;
                                    break;
                                }
                            }
                            else
                            {
                                Byte typ = ((PARAM.OBJEKTDATA)uzel.Tag).Typ;
                                if (typ == 53 || typ == 54 || typ == 79 || typ == 86)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorABMap")));
                                    konec = true;
                                    break;
                                }
                            }
                        }
                        if (konec)
                            break;

                        // Direct modules of type 96 also need bit 22.
                        for (Int32 i = 0; i < strom.Nodes[0].Nodes.Count; i++)
                        {
                            if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 22 && (nstrom.KonstParametry.VlastnostiPristroje[2] & 64) > 0) &&
                                ((PARAM.OBJEKTDATA)strom.Nodes[0].Nodes[i].Tag).Typ == 96)
                            {
                                success = false;
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088824994")));
                                konec = true;
                                break;
                            }
                        }
                        if (konec)
                            break;

                        // Nastaveni encoderu u podrizenych citacu
                        for (Int32 j = 0; j < strom.Nodes[0].Nodes.Count; j++)
                        {
                            // Child counters (32 and 53) and flows (34) under modules of type 97
                            // are forced to encoder type 3 with BitControl bit 6 set and bit 5
                            // cleared (223 masks out 32). For example BitControl 0x20 becomes
                            // 0x40.
                            if (((PARAM.OBJEKTDATA)strom.Nodes[0].Nodes[j].Tag).Typ == 97)
                            {
                                for (Int32 i = 0; i < strom.Nodes[0].Nodes[j].Nodes.Count; i++)
                                {
                                    Object podrizeny = strom.Nodes[0].Nodes[j].Nodes[i].Tag;
                                    if (((PARAM.OBJEKTDATA)podrizeny).Typ == 32 || ((PARAM.OBJEKTDATA)podrizeny).Typ == 53)
                                    {
                                        ((PARAM.CITACDATA)podrizeny).TypEncoderu = 3;
                                        ((PARAM.CITACDATA)podrizeny).BitControl |= 64;
                                        ((PARAM.CITACDATA)podrizeny).BitControl &= 223;
                                    }
                                    if (((PARAM.OBJEKTDATA)podrizeny).Typ == 34)
                                    {
                                        ((PARAM.PRUTOKDATA)podrizeny).TypEncoderu = 3;
                                        ((PARAM.PRUTOKDATA)podrizeny).BitControl |= 64;
                                        ((PARAM.PRUTOKDATA)podrizeny).BitControl &= 223;
                                    }
                                }
                            }
                        }

                        // Every node of type 68 or 79 must refer to the same counter address. The
                        // first value seen becomes the reference, and 0 counts as not yet set. For
                        // example 0x0135 followed by 0x0135 passes, and 0x0135 followed by 0x0235
                        // fails.
                        UInt64 adresadatcitace = 0;
                        // Archiv mesicni, restrikce na vztah na citac
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            Byte typ = ((PARAM.OBJEKTDATA)uzel.Tag).Typ;
                            if (typ == 68 || typ == 79)
                            {
                                if (adresadatcitace == 0)
                                    adresadatcitace = ((PARAM.CITACTARIFDATA)uzel.Tag).AdresaDatCitace;
                                else if (adresadatcitace != ((PARAM.CITACTARIFDATA)uzel.Tag).AdresaDatCitace)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorMesicValidRelationBetwenMesicCounter")));
                                    konec = true;
                                    break;
                                }
                            }
                        }
                        if (konec)
                            break;

                        // Archiv fakturacni, restrikce na vztah na citac
                        adresadatcitace = 0;
                        // The same single-counter rule is applied separately to nodes of type 69,
                        // starting from a cleared reference.
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 69)
                            {
                                if (adresadatcitace == 0)
                                    adresadatcitace = ((PARAM.CITACTARIFDATA)uzel.Tag).AdresaDatCitace;
                                else if (adresadatcitace != ((PARAM.CITACTARIFDATA)uzel.Tag).AdresaDatCitace)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorMesicValidRelationBetwenMesicCounter")));
                                    konec = true;
                                    break;
                                }
                            }
                        }
                        if (konec)
                            break;

                        // Bit 33 (byte 4, mask 2) is needed for statistics of types 81, 86 and 82
                        // that use TypStatistiky bits 3 or 4 (mask 24).
                        if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 33 && (nstrom.KonstParametry.VlastnostiPristroje[4] & 2) > 0))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                Byte typ = ((PARAM.OBJEKTDATA)uzel.Tag).Typ;
                                if ((typ == 81 || typ == 86 || typ == 82) && (((PARAM.CITACSTATDATA)uzel.Tag).TypStatistiky & 24) > 0)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("ErrorSumStatusDataArchive")));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Without bit 35 a non-zero alarm repeat timeout is only reported. success
                        // stays true and the write continues, and the error type stays set for the
                        // final report unless a later step changes it.
                        if (!(nstrom.KonstParametry.PocetBituVlastnostiPristroje > 35 && (nstrom.KonstParametry.VlastnostiPristroje[4] & 8) > 0) && nsystem.TimeoutOpakovaniAlarmu > 0)
                        {
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                            strom.VlastnostiParametru.ListStringChyb.Add(PARAM.resourceManager.GetString("STR_1088825026"));
                        }

                        // Nastaveni bitu modemu
                        if (nsystem.Typ != 100 && nsystem.TypModemu == 0)
                            nsystem.BitControl0 &= 239;

                        // With the clear just above, BitControl0 bit 4 ends up off for non-100
                        // systems without a modem type and is forced on for system types 120 and
                        // 142. This runs before the diagnostics masks below, which read that bit.
                        if (nsystem.Typ == 120 || nsystem.Typ == 142)
                            nsystem.BitControl0 |= 16;

                        // Nastaveni masek diagnostiky
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            // Diagnostic nodes of type 59 get their status masks raised.
                            // Metrological systems OR in a family-specific mask 0 plus the shared
                            // mask 1, and the battery-modem mask depends on the modem bit set
                            // above.
                            if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 59)
                            {
                                // The mask family is chosen by the system node type: types where
                                // Umi_ELCOR3 holds, types 120 and 142, and all others.
                                Byte typSystemu = ((PARAM.OBJEKTDATA)strom.Nodes[0].Tag).Typ;
                                if (PARAM.DejVlastnostiTypu(typSystemu).MetrologickyPristroj)
                                {
                                    if (PARAM.Umi_ELCOR3(typSystemu))
                                        ((PARAM.DIAGNOSTIKADATA)uzel.Tag).MaskaStatusu0 |= PARAM.KONST.t_MASKA_METROLOG_ELCOR3;
                                    else if (typSystemu == 120 || typSystemu == 142)
                                        ((PARAM.DIAGNOSTIKADATA)uzel.Tag).MaskaStatusu0 |= PARAM.KONST.t_MASKA_METROLOG_PICO;
                                    else
                                        ((PARAM.DIAGNOSTIKADATA)uzel.Tag).MaskaStatusu0 |= PARAM.KONST.t_MASKA_METROLOG;

                                    ((PARAM.DIAGNOSTIKADATA)uzel.Tag).MaskaStatusu1 |= PARAM.KONST.t_MASKA1_METROLOG;
                                }

                                // The battery-modem status bit is added only when modem bit 4 is
                                // on and the system is not a type where Umi_ELCOR3 holds.
                                if ((nsystem.BitControl0 & 16) > 0 && !PARAM.Umi_ELCOR3(((PARAM.OBJEKTDATA)strom.Nodes[0].Tag).Typ))
                                    ((PARAM.DIAGNOSTIKADATA)uzel.Tag).MaskaStatusu0 |= PARAM.KONST.t_BATMODEMCOMMUN;
                            }
                        }

                        // With VariantaSW below 4, protocol 12 requires an archive period of
                        // exactly 3600.
                        if ((Int32)PARAM.HaspInfo.VariantaSW < 4 && nsystem.Protokol == 12 && nsystem.PeriodaArchivu != 3600)
                        {
                            success = false;
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                            strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088824865")));
                            break;
                        }

                        // Without feature 45 no setpoint of type 70 may have a criterion. With it
                        // (next block) at most one may, so a second setpoint with Kriterium above
                        // 0 raises pocetKriterii to 2 and stops the write.
                        if (!PARAM.Umi_Vlastnost(DataKonst, 45))
                        {
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 70 && ((PARAM.SETPOINTDATA)uzel.Tag).Kriterium > 0)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088824833")));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // The count is tested after each node, so the write stops at the second
                        // criterion found, without scanning the rest.
                        if (PARAM.Umi_Vlastnost(DataKonst, 45))
                        {
                            Int32 pocetKriterii = 0;
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 70 && ((PARAM.SETPOINTDATA)uzel.Tag).Kriterium > 0)
                                    pocetKriterii++;

                                if (pocetKriterii > 1)
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088824935")));
                                    konec = true;
                                    break;
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Protocol 15 needs feature 44 of the station-info constants. Types where
                        // Umi_ELCOR3 holds have four protocol fields and any of them may select
                        // it; other types have one.
                        if (!PARAM.Umi_Vlastnost(DataKonst, 44) &&
                            (!PARAM.Umi_ELCOR3(DataKonst.Typ) && nsystem.Protokol == 15 ||
                             PARAM.Umi_ELCOR3(DataKonst.Typ) && (nsystem.Protokol_IRHlavice == 15 || nsystem.Protokol_0 == 15 || nsystem.Protokol_1 == 15 || nsystem.Protokol_2 == 15)))
                        {
                            success = false;
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                            strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088824897")));
                            break;
                        }

                        // Barometricky tlak
                        if (!(nstrom.VlastnostiParametru.JeBarometrickyTlak && nstrom.KonstParametry.PocetBituVlastnostiPristroje > 36 && (nstrom.KonstParametry.VlastnostiPristroje[4] & 16) > 0))
                        {
                            // Unless the device reports barometric pressure and bit 36 (byte 4,
                            // mask 16), every type 36 node has bit 4 of ZpusobVypoctu cleared (239
                            // masks out 16). This change is silent and raises no error.
                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 36)
                                    ((PARAM.KOEFPREPDATA)uzel.Tag).ZpusobVypoctu &= 239;
                            }
                        }

                        // Kontroluje se informace komunikujicich modulu
                        foreach (PARAM.TreeNodeStructure modul in strom.Nodes[0].Nodes)
                        {
                            // Only modules marked as communicating devices are merged from the
                            // device data. Each one becomes strom.SelectedNode, because PqmToTree
                            // and OpravParametry work on the selected node.
                            if (!PARAM.DejVlastnostiTypu(((PARAM.OBJEKTDATA)modul.Tag).Typ).KomunikujiciZarizeni)
                                continue;

                            // success is ANDed so a failure of one module skips the merge. After a
                            // failure, a positive answer from the user resets success to true for
                            // the next module.
                            if (success)
                            {
                                strom.SelectedNode = modul;
                                success &= PqmToTree(strom, nstrom, true);
                            }

                            if (success)
                            {
                                // The module with the same type and address in the device tree
                                // becomes nstrom.SelectedNode. If several match, the last one
                                // wins.
                                for (Int32 j = 0; j < nstrom.Nodes[0].Nodes.Count; j++)
                                {
                                    if (((PARAM.OBJEKTDATA)nstrom.Nodes[0].Nodes[j].Tag).Typ == ((PARAM.OBJEKTDATA)strom.SelectedNode.Tag).Typ &&
                                        ((PARAM.ZARIZENIDATA)nstrom.Nodes[0].Nodes[j].Tag).Adresa == ((PARAM.ZARIZENIDATA)strom.SelectedNode.Tag).Adresa)
                                        nstrom.SelectedNode = nstrom.Nodes[0].Nodes[j];
                                }

                                // OpravParametry merges the module's frame data into the tree to
                                // be written, using the device tree as a reference.
                                PARAM.OpravParametry(strom, strom.SelectedNode, ((PARAM.ZARIZENIDATA)strom.SelectedNode.Tag).RamModulu, false, ref nstrom.SelectedNode, false, false, false, nstrom);
                            }
                            else
                            {
                                // Subsystems are reported with both addresses, plain modules with
                                // one. The last argument lets the user continue, since this path
                                // only runs for the two write commands.
                                PARAM.MyProgressChangedEventArgs progres;
                                if (PARAM.JePodsystem(((PARAM.OBJEKTDATA)strom.SelectedNode.Tag).Typ))
                                    progres = new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.DEVICE_WITH_ADDR_DOESNT_RESPONSE_CONTINUE, null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.DEVICE_WITH_ADDR_DOESNT_RESPONSE_CONTINUE), string.Empty, ((PARAM.ELCOR2DATA)strom.SelectedNode.Tag).Adresa1, ((PARAM.DISPLAYDATA)strom.SelectedNode.Tag).Adresa), e == COMMAND.WRITE_PARAMETERS || e == COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION);
                                else
                                    progres = new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.MODULE_WITH_ADDR_DOESNT_RESPONSE_CONTINUE, null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.MODULE_WITH_ADDR_DOESNT_RESPONSE_CONTINUE), ((PARAM.DISPLAYDATA)strom.SelectedNode.Tag).Adresa), e == COMMAND.WRITE_PARAMETERS || e == COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION);

                                if (e == COMMAND.WRITE_PARAMETERS || e == COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION)
                                {
                                    // A BREAK already set by the module read ends the case without
                                    // asking. Otherwise declining ends it, and agreeing skips this
                                    // module.
                                    if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.BREAK || !BackgroundUserRequest(backgroundWorker1, -1, progres))
                                    {
                                        success = false;
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                        konec = true;
                                        break;
                                    }
                                    else
                                        success = true;
                                }
                                else
                                {
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER;
                                    BackgroundUserRequest(backgroundWorker1, -1, progres);
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                    success = false;
                                    break;
                                }
                            }
                        }
                        if (konec)
                            break;

                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            // Modules of type 98 whose RamModulu[1] is 64 must not have a child 53
                            // or 34 with BitControl bit 5 set. The message goes straight to the
                            // user instead of to ListStringChyb, and the case ends without a
                            // choice.
                            if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 98)
                            {
                                for (Int32 j = 0; j < uzel.Nodes.Count; j++)
                                {
                                    Byte typPodrizeneho = ((PARAM.OBJEKTDATA)uzel.Nodes[j].Tag).Typ;
                                    if ((typPodrizeneho == 53 || typPodrizeneho == 34) &&
                                        (((PARAM.VELICINABINDATA)uzel.Nodes[j].Tag).BitControl & 32) > 0 &&
                                        ((PARAM.ZARIZENIDATA)uzel.Tag).RamModulu[1] == 64)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                        BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TypChybyKomunikace, null, PARAM.resourceManager.GetString("STR_1088825256"), false));
                                        success = false;
                                        konec = true;
                                        break;
                                    }
                                }
                                if (konec)
                                    break;
                            }
                        }
                        if (konec)
                            break;

                        // Kontrola nahradnich hodnot tlaku a teploty
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            // Only type 36 nodes directly under a type 29 parent are checked for
                            // plausible substitute pressure and temperature.
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            if (uzel.Tag == null || uzel.Parent == null || ((PARAM.OBJEKTDATA)uzel.Parent.Tag).Typ != 29 || ((PARAM.OBJEKTDATA)uzel.Tag).Typ != 36)
                                continue;

                            PARAM.KOEFPREPDATA koeficient = (PARAM.KOEFPREPDATA)uzel.Tag;

                            // The pressure source address keeps the input type in its low byte and
                            // the input number in the next byte. A high byte of 0xFF or a low byte
                            // of 0 means no linked input, and the pressure check is skipped. For
                            // example 0x021E links input type 30, number 2.
                            if ((koeficient.AdresaDatTlaku & 0xFF00u) != 0xFF00u && (koeficient.AdresaDatTlaku & 0xFFu) != 0u)
                            {
                                for (Int32 t = 0; t < strom.GetNodeCount(true); t++)
                                {
                                    PARAM.TreeNodeStructure vstup = strom.GetTreeNodeAbsoluteIndex(t);
                                    Byte typVstupu = ((PARAM.OBJEKTDATA)vstup.Tag).Typ;
                                    // The linked input is found by matching analog types 30, 56,
                                    // 58 or 50 with the type and number from the address.
                                    if ((typVstupu == 30 || typVstupu == 56 || typVstupu == 58 || typVstupu == 50) &&
                                        (koeficient.AdresaDatTlaku & 0xFFu) == ((PARAM.ANALOGDATA)vstup.Tag).Typ &&
                                        ((koeficient.AdresaDatTlaku >> 8) & 0xFFu) == ((PARAM.ANALOGDATA)vstup.Tag).Cislo)
                                    {
                                        PARAM.ANALOGDATA analog = (PARAM.ANALOGDATA)vstup.Tag;
                                        // The substitute pressure, minus the relative-pressure
                                        // correction, must lie within the input's measuring range
                                        // converted by unit offset and digit. The factors 1.000001
                                        // and 0.999999 widen the range slightly. For example with
                                        // offset 0, digit 1 and minimum 80, the lower bound is
                                        // about 79.99992, so a substitute of exactly 80 passes.
                                        if ((analog.MinMericiRozsah - PARAM.KONST.OffsetJednotek[(Int32)analog.TypJednotky]) / (PARAM.KONST.DigitJednotek[(Int32)analog.TypJednotky] * 1.000001) > koeficient.NahradniTlak - PARAM.KorekceProRelativniTlak(strom.Nodes[0].Tag, vstup.Tag) ||
                                            (analog.MaxMericiRozsah - PARAM.KONST.OffsetJednotek[(Int32)analog.TypJednotky]) / (PARAM.KONST.DigitJednotek[(Int32)analog.TypJednotky] * 0.999999) < koeficient.NahradniTlak - PARAM.KorekceProRelativniTlak(strom.Nodes[0].Tag, vstup.Tag))
                                        {
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                            strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088825225"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                            // Out-of-range values are only warnings. The user may
                                            // continue, and declining ends the write with BREAK.
                                            if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TypChybyKomunikace, null, string.Format(PARAM.resourceManager.GetString("STR_1088825225"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false), null), true)))
                                            {
                                                success = false;
                                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                konec = true;
                                            }
                                        }
                                        // The scan stops at the first matching input, whether or
                                        // not its range check failed.
                                        break;
                                    }

                                    // This test is reached at the last index only when no input
                                    // matched, since a match breaks out earlier. Without a linked
                                    // input the substitute pressure must lie between 80 and 7000.
                                    if (t == strom.GetNodeCount(true) - 1 && (koeficient.NahradniTlak < 80d || koeficient.NahradniTlak > 7000d))
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                        strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088825225"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                        if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TypChybyKomunikace, null, string.Format(PARAM.resourceManager.GetString("STR_1088825225"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false), null), true)))
                                        {
                                            success = false;
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                            konec = true;
                                            break;
                                        }
                                    }
                                }
                                if (konec)
                                    break;
                            }

                            // The temperature uses the same address layout and range test, without
                            // the widening factors and without a fallback range when no input
                            // matches.
                            if ((koeficient.AdresaDatTeploty & 0xFF00u) != 0xFF00u && (koeficient.AdresaDatTeploty & 0xFFu) != 0u)
                            {
                                for (Int32 t = 0; t < strom.GetNodeCount(true); t++)
                                {
                                    PARAM.TreeNodeStructure vstup = strom.GetTreeNodeAbsoluteIndex(t);
                                    Byte typVstupu = ((PARAM.OBJEKTDATA)vstup.Tag).Typ;
                                    if ((typVstupu == 30 || typVstupu == 56 || typVstupu == 58 || typVstupu == 50) &&
                                        (koeficient.AdresaDatTeploty & 0xFFu) == ((PARAM.ANALOGDATA)vstup.Tag).Typ &&
                                        ((koeficient.AdresaDatTeploty >> 8) & 0xFFu) == ((PARAM.ANALOGDATA)vstup.Tag).Cislo)
                                    {
                                        PARAM.ANALOGDATA analog = (PARAM.ANALOGDATA)vstup.Tag;
                                        if ((analog.MinMericiRozsah - PARAM.KONST.OffsetJednotek[(Int32)analog.TypJednotky]) / PARAM.KONST.DigitJednotek[(Int32)analog.TypJednotky] > koeficient.NahradniTeplota ||
                                            (analog.MaxMericiRozsah - PARAM.KONST.OffsetJednotek[(Int32)analog.TypJednotky]) / PARAM.KONST.DigitJednotek[(Int32)analog.TypJednotky] < koeficient.NahradniTeplota)
                                        {
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                            strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088825317"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                            if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TypChybyKomunikace, null, string.Format(PARAM.resourceManager.GetString("STR_1088825317"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false), null), true)))
                                            {
                                                success = false;
                                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                konec = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (konec)
                                    break;
                            }
                        }
                        if (konec)
                            break;

                        // Kontrola pretoceni citacu a maximalniho prutoku
                        if (PARAM.Umi_ELCOR3(nstrom.KonstParametry.Typ) && nsystem.RegionPouziti != 4)
                        {
                            // Extra checks on counter overflow and maximum flow. They run only for
                            // types where Umi_ELCOR3 holds and RegionPouziti other than 4. nasobek
                            // is the factor 100 applied to the converted-volume limit below.
                            Double nasobek = 100d;
                            PARAM.CITACDATA citacPrutoku = null;

                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                                // Counters of type 53 with BitControl bit 4 store their overflow
                                // as a power of ten, so Pretoceni 8 means 10^8.
                                if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 53 && (((PARAM.CITACDATA)uzel.Tag).BitControl & 16) > 0)
                                {
                                    Double pretoceni;
                                    if (PARAM.Umi_ELCOR3(nstrom.KonstParametry.Typ))
                                        pretoceni = Math.Pow(10d, (Double)((PARAM.CITACDATA)uzel.Tag).Pretoceni);
                                    else
                                        pretoceni = ((PARAM.CITACDATA)uzel.Tag).Pretoceni;

                                    // A maximum flow of 0 or below is only a warning. The user may
                                    // continue or break.
                                    if (((PARAM.CITACDATA)uzel.Tag).MaxPrutok <= 0f)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                        strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088825283"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                        if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TypChybyKomunikace, null, string.Format(PARAM.resourceManager.GetString("STR_1088825283"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false), null), true)))
                                        {
                                            success = false;
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                            konec = true;
                                            break;
                                        }
                                    }

                                    // The overflow must reach at least MaxPrutok times 8000. For
                                    // example Pretoceni 8 (10^8) with MaxPrutok 16000 gives
                                    // 1.28·10^8, which is larger, so the user is warned.
                                    if (pretoceni < ((PARAM.CITACDATA)uzel.Tag).MaxPrutok * 8000d)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                        strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088825150"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                        if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TypChybyKomunikace, null, string.Format(PARAM.resourceManager.GetString("STR_1088825150"), PARAM.DejCelouZnackuPromennych(uzel.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false), null), true)))
                                        {
                                            success = false;
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                            konec = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (konec)
                                break;

                            for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                            {
                                PARAM.TreeNodeStructure prepocet = strom.GetTreeNodeAbsoluteIndex(i);
                                // Conversion nodes of type 33 with BitControl bit 4 are checked
                                // against the counter they are linked to.
                                if (((PARAM.OBJEKTDATA)prepocet.Tag).Typ != 33 || (((PARAM.CITACPREPDATA)prepocet.Tag).BitControl & 16) <= 0)
                                    continue;

                                for (Int32 j = 0; j < strom.GetNodeCount(true); j++)
                                {
                                    PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(j);
                                    // The linked counter is the type 53 node whose number times
                                    // 256 plus its type equals AdresaDatCitace. For example number
                                    // 2 gives 2·256 + 53 = 565.
                                    if (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 53 &&
                                        (Int64)((PARAM.CITACPREPDATA)prepocet.Tag).AdresaDatCitace == ((PARAM.OBJEKTCISLODATA)uzel.Tag).Cislo * 256 + ((PARAM.OBJEKTDATA)uzel.Tag).Typ)
                                        citacPrutoku = (PARAM.CITACDATA)uzel.Tag;
                                }

                                Double maxObjem;
                                if (PARAM.Umi_ELCOR3(nstrom.KonstParametry.Typ))
                                {
                                    // The largest converted volume is 10 to the power of the
                                    // configured integer digits, or 10^11 when that setting is 0.
                                    if (nsystem.PocetCelychMistObjemPrep == 0)
                                        maxObjem = Math.Pow(10d, 11d);
                                    else
                                        maxObjem = Math.Pow(10d, (Double)nsystem.PocetCelychMistObjemPrep);
                                }
                                else
                                {
                                    if (nsystem.PocetCelychMistObjemPrep == 0)
                                        maxObjem = 11d;
                                    else
                                        maxObjem = nsystem.PocetCelychMistObjemPrep;
                                }

                                // The check fails when the volume limit is below MaxPrutok · 8000
                                // · 100. For example 9 digits give 10^9, and MaxPrutok 2000 gives
                                // 1.6·10^9, so the user is warned. With MaxPrutok 100 the product
                                // is 8·10^7, which passes.
                                if (citacPrutoku != null && citacPrutoku.MaxPrutok > 0f && maxObjem < citacPrutoku.MaxPrutok * 8000d * nasobek)
                                {
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                    strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("STR_1088825117"), PARAM.DejCelouZnackuPromennych(citacPrutoku, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false), PARAM.DejCelouZnackuPromennych(prepocet.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false)));
                                    if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TypChybyKomunikace, null, string.Format(PARAM.resourceManager.GetString("STR_1088825117"), PARAM.DejCelouZnackuPromennych(prepocet.Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false), null), true)))
                                    {
                                        success = false;
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                        konec = true;
                                        break;
                                    }
                                }
                            }
                            if (konec)
                                break;
                        }

                        // Kontrola jednotek vstupu
                        for (Int32 i = 0; i < strom.GetNodeCount(true); i++)
                        {
                            PARAM.TreeNodeStructure uzel = strom.GetTreeNodeAbsoluteIndex(i);
                            // Nodes with exactly one child are checked for unit families. A type
                            // 37 child must have TypJednotky below 32, and a type 38 child must
                            // have 32 to 47. A mismatch asks the user, and declining ends the
                            // write.
                            if (uzel.Tag != null && uzel.Nodes.Count == 1 &&
                                (((PARAM.OBJEKTDATA)uzel.Tag).Typ == 37 && ((PARAM.ANALOGDATA)uzel.Nodes[0].Tag).TypJednotky >= 32 ||
                                 ((PARAM.OBJEKTDATA)uzel.Tag).Typ == 38 && (((PARAM.ANALOGDATA)uzel.Nodes[0].Tag).TypJednotky < 32 || ((PARAM.ANALOGDATA)uzel.Nodes[0].Tag).TypJednotky >= 48)))
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                                if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TypChybyKomunikace, null, string.Format(PARAM.resourceManager.GetString("STR_1088825213"), PARAM.DejCelouZnackuPromennych(uzel.Nodes[0].Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI, strom.Nodes[0], false), null), true)))
                                {
                                    success = false;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                    konec = true;
                                    break;
                                }
                            }
                        }
                        if (konec)
                            break;

                        // The program's product version is stored in the system node before the
                        // parameter data is built from the tree below.
                        if (strom.Nodes.Count > 0 && strom.Nodes[0].Tag != null)
                            PARAM.TextNaVerziSW(Application.ProductVersion, ((PARAM.SYSTEMDATA)strom.Nodes[0].Tag).VerzeTelvesu);

                        // The data to save is rebuilt after all the changes above. A null result
                        // or any error entry stops the write.
                        PARAM.PARAMETERSPROPERTY nparam = strom.CreateParametersProperty(nstrom.KonstParametry.ArrayKonstParametry);
                        if (nparam == null || nparam.ListStringChyb.Count > 0)
                        {
                            success = false;
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                            break;
                        }

                        // The first UInt16 of the saved data is its length in bytes. The limit is
                        // 8 KiB for types where Umi_ELCOR3 does not hold and 12 KiB for the rest,
                        // so 9000 bytes fail on the first group and pass on the second.
                        if ((BitConverter.ToUInt16(nparam.ParametersToSaveData, 0) > 8 * 1024 && !PARAM.Umi_ELCOR3(nstrom.KonstParametry.Typ)) || BitConverter.ToUInt16(nparam.ParametersToSaveData, 0) > 12 * 1024)
                        {
                            success = false;
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                            strom.VlastnostiParametru.ListStringChyb.Add(string.Format(PARAM.resourceManager.GetString("Parameters_size_doesntfit")));
                            break;
                        }

                        // Result of the last archive test: 0, 1 or 2. 2 also pulls in the lower
                        // archives, 1 only the archive tested.
                        Int32 resultvynul = 0;
                        // Archive restriction mask sent with the parameter upload. It uses the
                        // same bit per archive as the reset commands: 0x4 data, 0x10 binary, 0x100
                        // daily, 0x200 monthly, 0x400 extremes, 0x1 fast1, 0x8000 fast2, 0x10000
                        // billing, 0x2 status, 0x20000 gas composition.
                        UInt32 restrikcevynul = 0x00000000;
                        // The part of the restriction shown to the user. Archives the device lacks
                        // are removed from it, but they stay in the mask that is sent.
                        UInt32 restrikcevynulout = 0x00000000;

                        // Zmena poctu metrologickych velicin vyzaduje opravneni
                        if (!((Int32)PARAM.HaspInfo.VariantaSWProPuzitiHesla >= 2 || (nstrom.KonstParametry.PristupNaData & 4) != 0 ||
                              !PARAM.DejVlastnostiTypu(((PARAM.OBJEKTDATA)strom.Nodes[0].Tag).Typ).MetrologickyPristroj ||
                              ((PARAM.SYSTEMDATA)nstrom.Nodes[0].Tag).PocetZakladnichVelicin == 0 ||
                              nsystem.PocetZakladnichVelicin == ((PARAM.SYSTEMDATA)nstrom.Nodes[0].Tag).PocetZakladnichVelicin))
                        {
                            // Changing the number of basic measurands of a metrological system is
                            // refused, unless VariantaSWProPuzitiHesla is 2 or more, the device
                            // grants access bit 4, the system is not metrological, the device
                            // count is 0, or the count is unchanged.
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.HAVE_NOT_ACCSESS_AUTHORITY_CHANGE_NUMBER_METROLOGICAL_MEASURANDS;
                            success = false;
                            break;
                        }

                        // Without an existing configuration every archive bit is set (0x38717
                        // covers all ten). restrikcevynulout stays 0, so the user is not asked.
                        if (!flagUloz)
                            // Restrikce vsech archivu
                            restrikcevynul |= 0x00038717;
                        else
                        {
                            // The archives are tested from the top of the cascade down: monthly,
                            // billing, daily, binary, fast1, fast2, data. A result of 2 sets that
                            // archive and every archive below it, and stops the cascade. For
                            // example monthly 2 gives 0x18315: billing, fast2, monthly, daily,
                            // binary, data and fast1.
                            resultvynul = PARAM.TestNulovaniArchivu(ARCHIVETYPE.ARCHIVMESICNI, nstrom, strom);

                            if (resultvynul == 2)
                                restrikcevynul |= 0x00018315;
                            else
                            {
                                if (resultvynul == 1)
                                    restrikcevynul |= 0x00000200;

                                // Billing 2 gives 0x18115, which is the monthly set without the
                                // monthly bit.
                                resultvynul = PARAM.TestNulovaniArchivu(ARCHIVETYPE.ARCHIVFAKTURACNI, nstrom, strom);

                                if (resultvynul == 2)
                                    restrikcevynul |= 0x00018115;
                                else
                                {
                                    if (resultvynul == 1)
                                        restrikcevynul |= 0x00010000;

                                    resultvynul = PARAM.TestNulovaniArchivu(ARCHIVETYPE.ARCHIVDENNI, nstrom, strom);

                                    if (resultvynul == 2)
                                        restrikcevynul |= 0x00008115;
                                    else
                                    {
                                        if (resultvynul == 1)
                                            restrikcevynul |= 0x00000100;

                                        resultvynul = PARAM.TestNulovaniArchivu(ARCHIVETYPE.ARCHIVBINARNI, nstrom, strom);

                                        if (resultvynul == 2)
                                            restrikcevynul |= 0x00008015;
                                        else
                                        {
                                            if (resultvynul == 1)
                                                restrikcevynul |= 0x00000010;

                                            resultvynul = PARAM.TestNulovaniArchivu(ARCHIVETYPE.ARCHIVRYCHLY1, nstrom, strom);

                                            if (resultvynul == 2)
                                                restrikcevynul |= 0x00008005;
                                            else
                                            {
                                                if (resultvynul == 1)
                                                    restrikcevynul |= 0x00000001;

                                                resultvynul = PARAM.TestNulovaniArchivu(ARCHIVETYPE.ARCHIVRYCHLY2, nstrom, strom);

                                                if (resultvynul == 2)
                                                    restrikcevynul |= 0x00008004;
                                                else
                                                {
                                                    if (resultvynul == 1)
                                                        restrikcevynul |= 0x00008000;

                                                    // The data archive ends the cascade, and any
                                                    // non-zero result only adds its own bit.
                                                    if (PARAM.TestNulovaniArchivu(ARCHIVETYPE.ARCHIVDATOVY, nstrom, strom) >= 1)
                                                        restrikcevynul |= 0x00000004;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Extremes and status are tested outside the cascade. Status sets both
                            // 0x2 and 0x20000, and only with firmware 2.0 or feature 25 and device
                            // type 21, 106, 115, 119 or 122.
                            if (PARAM.TestNulovaniArchivu(ARCHIVETYPE.ARCHIVEXTREMU, nstrom, strom) >= 1)
                                restrikcevynul |= 0x00000400;

                            if (PARAM.TestNulovaniArchivu(ARCHIVETYPE.ARCHIVSTATUSU, nstrom, strom) >= 1 &&
                                (PARAM.GetVersionFW(nstrom.KonstParametry) >= 2d || PARAM.Umi_Vlastnost(nstrom.KonstParametry, 25)) &&
                                Array.IndexOf(new Byte[] { 21, 106, 115, 119, 122 }, nstrom.KonstParametry.Typ) >= 0)
                                restrikcevynul |= 0x00020002;

                            // The copy for display starts equal to the sent mask. The next tests
                            // only remove archives the device does not have, and the fast archives
                            // for system types other than 5, 103 and 112.
                            restrikcevynulout = restrikcevynul;

                            if (PARAM.TestNeexistenceArchivu(ARCHIVETYPE.ARCHIVDATOVY, nstrom, strom))
                                restrikcevynulout &= ~0x00000004u;

                            if (PARAM.TestNeexistenceArchivu(ARCHIVETYPE.ARCHIVBINARNI, nstrom, strom))
                                restrikcevynulout &= ~0x00000010u;

                            if (PARAM.TestNeexistenceArchivu(ARCHIVETYPE.ARCHIVDENNI, nstrom, strom))
                                restrikcevynulout &= ~0x00000100u;

                            if (PARAM.TestNeexistenceArchivu(ARCHIVETYPE.ARCHIVMESICNI, nstrom, strom))
                                restrikcevynulout &= ~0x00000200u;

                            if (PARAM.TestNeexistenceArchivu(ARCHIVETYPE.ARCHIVFAKTURACNI, nstrom, strom))
                                restrikcevynulout &= ~0x00010000u;

                            if (PARAM.TestNeexistenceArchivu(ARCHIVETYPE.ARCHIVEXTREMU, nstrom, strom))
                                restrikcevynulout &= ~0x00000400u;

                            if (PARAM.TestNeexistenceArchivu(ARCHIVETYPE.ARCHIVRYCHLY1, nstrom, strom) ||
                                !(((PARAM.OBJEKTDATA)strom.Nodes[0].Tag).Typ == 5 || ((PARAM.OBJEKTDATA)strom.Nodes[0].Tag).Typ == 103 || ((PARAM.OBJEKTDATA)strom.Nodes[0].Tag).Typ == 112))
                                restrikcevynulout &= ~0x00000001u;

                            if (PARAM.TestNeexistenceArchivu(ARCHIVETYPE.ARCHIVRYCHLY2, nstrom, strom) ||
                                !(((PARAM.OBJEKTDATA)strom.Nodes[0].Tag).Typ == 5 || ((PARAM.OBJEKTDATA)strom.Nodes[0].Tag).Typ == 103 || ((PARAM.OBJEKTDATA)strom.Nodes[0].Tag).Typ == 112))
                                restrikcevynulout &= ~0x00008000u;
                        }

                        // Dotaz na vynulovani archivu
                        if (restrikcevynulout != 0)
                        {
                            // Each set display bit adds the archive's name in parentheses, and the
                            // list is placed into the question.
                            StringBuilder narchivy = new StringBuilder();

                            if ((restrikcevynulout & 0x00000004) != 0)
                                narchivy.Append($" ({PARAM.resourceManager.GetString("STRUCT_ArchiveName1")})");

                            if ((restrikcevynulout & 0x00000010) != 0)
                                narchivy.Append($" ({PARAM.resourceManager.GetString("STRUCT_ArchiveName2")})");

                            if ((restrikcevynulout & 0x00000100) != 0)
                                narchivy.Append($" ({PARAM.resourceManager.GetString("STRUCT_ArchiveName3")})");

                            if ((restrikcevynulout & 0x00000200) != 0)
                                narchivy.Append($" ({PARAM.resourceManager.GetString("STRUCT_ArchiveName4")})");

                            if ((restrikcevynulout & 0x00010000) != 0)
                                narchivy.Append($" ({PARAM.resourceManager.GetString("STRUCT_ArchiveName9")})");

                            if ((restrikcevynulout & 0x00000001) != 0)
                                narchivy.Append($" ({PARAM.resourceManager.GetString("STRUCT_ArchiveName6")})");

                            if ((restrikcevynulout & 0x00008000) != 0)
                                narchivy.Append($" ({PARAM.resourceManager.GetString("STRUCT_ArchiveName7")})");

                            if ((restrikcevynulout & 0x00000400) != 0)
                                narchivy.Append($" ({PARAM.resourceManager.GetString("STRUCT_ArchiveName0")})");

                            if ((restrikcevynulout & 0x00000002) != 0)
                                narchivy.Append($" ({PARAM.resourceManager.GetString("STRUCT_ArchiveName8")})");

                            if ((restrikcevynulout & 0x00020000) != 0)
                                narchivy.Append($" ({PARAM.resourceManager.GetString("STRUCT_ArchiveName10")})");

                            // Declining the archive clearing ends the write with BREAK before
                            // anything is sent to the device.
                            if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TYPEERRORCOMMUNICATION.RESET_ARCHIVES_TOO, null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.RESET_ARCHIVES_TOO), narchivy.ToString()), true)))
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                success = false;
                                break;
                            }
                        }

                        // Rozsah registru konstant
                        UInt16 i1 = 10;
                        // Register window per module type: i1 is the first register, and (i2 - i1)
                        // · 2 is the byte count passed to the write. For example 10 to 31 gives
                        // 42. Types not listed keep the values of the previous module.
                        UInt16 i2 = 31;

                        for (Int32 i = 0; i < strom.Nodes[0].Nodes.Count; i++)
                        {
                            // A module with no register image is skipped. The index i matches the
                            // system node's children, and a failure of an earlier module stops
                            // further writes until the user agrees to continue.
                            if (nparam.DanielData[i] != null && success)
                            {
                                strom.SelectedNode = strom.Nodes[0].Nodes[i];
                                Byte typModulu = ((PARAM.OBJEKTDATA)strom.Nodes[0].Nodes[i].Tag).Typ;

                                switch (typModulu)
                                {
                                    case 4:
                                    case 6:
                                    case 16:
                                    case 40:
                                    case 109:
                                        i1 = 10;
                                        i2 = 31;
                                        break;
                                    case 104:
                                    case 107:
                                    case 113:
                                    case 118:
                                    case 123:
                                    case 145:
                                        i1 = 23;
                                        i2 = 49;
                                        break;
                                    case 93:
                                        i1 = 7;
                                        i2 = 8;
                                        break;
                                    case 98:
                                    case 99:
                                        i1 = 93;
                                        i2 = 96;
                                        break;
                                    case 96:
                                        i1 = 10;
                                        i2 = 20;
                                        break;
                                    case 97:
                                        i1 = 19;
                                        i2 = 27;
                                        break;
                                }

                                // The source offset in the register image differs by family: 20
                                // for transmitters, i1 · 2 for types 93, 96 and 97, and 14 for 98
                                // and 99. Only listed types are written.
                                switch (typModulu)
                                {
                                    case 4:
                                    case 6:
                                    case 16:
                                    case 40:
                                    case 104:
                                    case 107:
                                    case 109:
                                    case 113:
                                    case 118:
                                    case 123:
                                    case 145:
                                        Buffer.BlockCopy(nparam.DanielData[i], 20, requestBuffer, 0, (i2 - i1) * 2);
                                        success &= ModbusWriteRegistersWithPassword(typModulu, ((PARAM.ZARIZENIDATA)strom.Nodes[0].Nodes[i].Tag).Adresa, i1, (UInt16)((i2 - i1) * 2));
                                        // Coil 1 is switched on only after a clean register write.
                                        // A transmitter, password or archive-setup error leaves it
                                        // off.
                                        if (success && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                        {
                                            success &= ModbusWriteCoilOn(((PARAM.ZARIZENIDATA)strom.Nodes[0].Nodes[i].Tag).Adresa, 1);
                                        }
                                        break;
                                    case 93:
                                    case 96:
                                    case 97:
                                        // For type 93 the window 7 to 8 copies 2 bytes from offset
                                        // 14 of the image.
                                        Buffer.BlockCopy(nparam.DanielData[i], i1 * 2, requestBuffer, 0, (i2 - i1) * 2);
                                        success &= ModbusWriteRegistersWithPassword(typModulu, ((PARAM.ZARIZENIDATA)strom.Nodes[0].Nodes[i].Tag).Adresa, i1, (UInt16)((i2 - i1) * 2));
                                        if (success && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                        {
                                            success &= ModbusWriteCoilOn(((PARAM.ZARIZENIDATA)strom.Nodes[0].Nodes[i].Tag).Adresa, 1);
                                        }
                                        break;
                                    case 98:
                                    case 99:
                                        Buffer.BlockCopy(nparam.DanielData[i], 14, requestBuffer, 0, (i2 - i1) * 2);
                                        success &= ModbusWriteRegistersWithPassword(typModulu, ((PARAM.ZARIZENIDATA)strom.Nodes[0].Nodes[i].Tag).Adresa, i1, (UInt16)((i2 - i1) * 2));
                                        if (success && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                        {
                                            success &= ModbusWriteCoilOn(((PARAM.ZARIZENIDATA)strom.Nodes[0].Nodes[i].Tag).Adresa, 1);
                                        }
                                        break;
                                    case 27:
                                    case 39:
                                        // Types 27 and 39 are written in seven 16-byte passes from
                                        // the start of the image. Coil 1 is set only after all of
                                        // them.
                                        for (Int32 j = 0; j < 7; j++) // Davkami po 16 registrech
                                        {
                                            Buffer.BlockCopy(nparam.DanielData[i], j * 16, requestBuffer, 0, 16);
                                            // Each pass writes the next 16 bytes (8 registers), so
                                            // the target register steps by 8: 32, 40, 48, 56, 64, 72, 80.
                                            success &= ModbusWriteRegistersWithPassword(typModulu, ((PARAM.ZARIZENIDATA)strom.Nodes[0].Nodes[i].Tag).Adresa, (UInt16)(32 + j * 16 / 2), 16);
                                        }
                                        if (success && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                        {
                                            success &= ModbusWriteCoilOn(((PARAM.ZARIZENIDATA)strom.Nodes[0].Nodes[i].Tag).Adresa, 1);
                                        }
                                        break;
                                }
                            }

                            // A failed module is reported with one or two addresses, in the same
                            // way as in the merge loop above. Continuing resets both success and
                            // the error type, so the next modules and the upload still run.
                            if (!success)
                            {
                                PARAM.MyProgressChangedEventArgs progres;
                                if (PARAM.JePodsystem(((PARAM.OBJEKTDATA)strom.Nodes[0].Nodes[i].Tag).Typ))
                                    progres = new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.DEVICE_WITH_ADDR_DOESNT_RESPONSE_CONTINUE, null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.DEVICE_WITH_ADDR_DOESNT_RESPONSE_CONTINUE), string.Empty, ((PARAM.ELCOR2DATA)strom.Nodes[0].Nodes[i].Tag).Adresa1, ((PARAM.DISPLAYDATA)strom.Nodes[0].Nodes[i].Tag).Adresa), e == COMMAND.WRITE_PARAMETERS || e == COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION);
                                else
                                    progres = new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.MODULE_WITH_ADDR_DOESNT_RESPONSE_CONTINUE, null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.MODULE_WITH_ADDR_DOESNT_RESPONSE_CONTINUE), ((PARAM.DISPLAYDATA)strom.Nodes[0].Nodes[i].Tag).Adresa), e == COMMAND.WRITE_PARAMETERS || e == COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION);

                                if (e == COMMAND.WRITE_PARAMETERS || e == COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION)
                                {
                                    if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.BREAK || !BackgroundUserRequest(backgroundWorker1, -1, progres))
                                    {
                                        success = false;
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                        konec = true;
                                        break;
                                    }
                                    else
                                    {
                                        success = true;
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.NONE;
                                    }
                                }
                                else
                                {
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER;
                                    BackgroundUserRequest(backgroundWorker1, -1, progres);
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                    success = false;
                                    break;
                                }
                            }
                        }
                        if (konec)
                            break;

                        // The parameter block is uploaded only when no transmitter, password or
                        // archive-setup error is pending. Other error types, such as a warning the
                        // user accepted, do not block it.
                        if (success && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                        {
                            // The block is copied into ParametersBuffer using the length in its
                            // own first two bytes.
                            Buffer.BlockCopy(nparam.ParametersToSaveData, 0, ParametersBuffer, 0, BitConverter.ToUInt16(nparam.ParametersToSaveData, 0));

                            if (StreamDat != null)
                            {
                                // The block is also appended to StreamDat as a record. The 4-byte
                                // length counts itself and the type byte, so 1000 bytes of
                                // parameters give a length of 1005, followed by type 97 and the
                                // data.
                                StreamDat.Position = StreamDat.Length;

                                ParametersSize = BitConverter.ToUInt16(ParametersBuffer, 0);

                                Buffer.BlockCopy(BitConverter.GetBytes(ParametersSize + 5u), 0, recordHeaderBuffer, 0, 4);
                                StreamDat.Write(recordHeaderBuffer, 0, 4);
                                recordHeaderBuffer[0] = 97;
                                StreamDat.Write(recordHeaderBuffer, 0, 1);
                                StreamDat.Write(ParametersBuffer, 0, (Int32)ParametersSize);
                            }

                            // The upload carries the full restriction mask, including archives
                            // hidden from the user's list.
                            success = CmdParamUpdate(ParametersBuffer, BitConverter.ToUInt16(ParametersBuffer, 0), nstrom, restrikcevynul);
                        }

                        // After the write path the caller gets the raw saved bytes in
                        // Parameters.DataObject instead of a tree, whether or not the upload
                        // succeeded.
                        Parameters.DataObject = nparam.ParametersToSaveData;
                    }
                    break;
                #endregion

                #region Stahneni parametru vsech modulu - pro datalogger
                // Reads all device parameters and then the old-format system constants into the
                // parent tree.
                case COMMAND.READ_PARAMETERS_ALL:
                    if (success && !_Stop)
                        // Cteni parametru vseho
                        success = nCteniParametruZarizeniRun(StreamDat, Parameters.ParentTreeStructure);

                    if (success && !_Stop)
                        // Cteni parametru konstant systemu
                        success = CmdParamDownloadOld(StreamDat, Parameters.ParentTreeStructure);
                    break;

                case COMMAND.READ_PARAMETERS_KONST:
                    if (success && !_Stop)
                        // Cteni parametru vseho
                        success = nCteniParametruZarizeniRun(StreamDat, Parameters.ParentTreeStructure);
                    break;

                // Station info plus, with feature 25, the registration record.
                case COMMAND.READ_FACTORY_DIAGNOSTICS:
                    if (success && !_Stop)
                        // Cte aktualni info
                        success = CmdStationInfo(StreamDat);

                    if (success && !_Stop && PARAM.Umi_Vlastnost(DataKonst, 25))
                        success = ReadRegistrationRecord(StreamDat);
                    break;

                case COMMAND.READ_PARAMETERS_ACTUAL_VALUES:
                    if (success && !_Stop)
                        // Cteni parametru // V pripade chybi hlavni konfigurace se pokousim cist i s konf. modul
                        success = nCteniParametruZarizeniRun(StreamDat, Parameters.ParentTreeStructure);

                    if (success && !_Stop)
                        // Cteni parametru
                        success = CmdParamDownloadOld(StreamDat, Parameters.ParentTreeStructure);

                    if (success && !_Stop)
                        // Cteni momentalnich hodnot
                        success = ReadAllData(StreamDat, Parameters.ParentTreeStructure);
                    break;

                // Writes two 16-bit values, iKonst0 (0) and 1, ahead of the current values. Both
                // go through recordHeaderBuffer, so only its first two bytes are used each time.
                case COMMAND.READ_ACTUAL_VALUES:
                    if (success && !_Stop)
                    {
                        iKonst0 = 0;
                        Buffer.BlockCopy(BitConverter.GetBytes(iKonst0), 0, recordHeaderBuffer, 0, 2); StreamDat.Write(recordHeaderBuffer, 0, 2);
                        Buffer.BlockCopy(BitConverter.GetBytes((UInt16)1), 0, recordHeaderBuffer, 0, 2); StreamDat.Write(recordHeaderBuffer, 0, 2);

                        // Cteni momentalnich hodnot
                        success = ReadAllData(StreamDat, Parameters.ParentTreeStructure);
                    }
                    break;

                // The time is read with the same call the read case uses for the time sub-command.
                case COMMAND.READ_TIME:
                    if (success && !_Stop)
                        // Cteni casu
                        success = CmdAlarmInfoDownload(StreamDat);
                    break;

                // Writing the time is limited for some variants. OEM values 3, 5, 8 or 10 (tested
                // as oem + 1), no access bit 4, VariantaSW below 4, and a configured device
                // require the new time to be close to the device's time.
                case COMMAND.WRITE_TIME:
                    if (success && !_Stop)
                        // Cte aktualni info
                        success = CmdStationInfo(StreamDat);

                    // Podpovel na variantu
                    if (success && !_Stop && (DataKonst.oem + 1 == 4 ||
                                             DataKonst.oem + 1 == 6 ||
                                             DataKonst.oem + 1 == 9 ||
                                             DataKonst.oem + 1 == 11) &&
                         ((DataKonst.PristupNaData & 4) == 0 && (Int32)PARAM.HaspInfo.VariantaSW < 4) &&
                         (BitConverter.ToUInt32(DataKonst.OkamzityStatus, 0) & PARAM.KONST.t_NOT_CONFIGURED) == 0)
                        success = CmdAlarmInfoDownload(StreamDat);

                    // The condition here must match the one that ran CmdAlarmInfoDownload just
                    // above, because the comparison uses deviceDateTime.
                    Boolean isSetTime;
                    if (success && !_Stop && (DataKonst.oem + 1 == 4 ||
                                             DataKonst.oem + 1 == 6 ||
                                             DataKonst.oem + 1 == 9 ||
                                             DataKonst.oem + 1 == 11) &&
                         ((DataKonst.PristupNaData & 4) == 0 && (Int32)PARAM.HaspInfo.VariantaSW < 4) &&
                         (BitConverter.ToUInt32(DataKonst.OkamzityStatus, 0) & PARAM.KONST.t_NOT_CONFIGURED) == 0)
                    {
                        // Both sides are compared in seconds. The requested time is taken from
                        // ticks since 1970 divided by 10^7. For example a device time of 12:00:00
                        // allows up to 13:59:30, 7170 seconds later, and rejects 14:00:00.
                        isSetTime = Math.Abs((Int32)(ToDeviceSeconds(deviceDateTime, true) - (((DateTime)Parameters.DataObject) - new DateTime(1970, 01, 01)).Ticks / 1e7)) <= 7170;
                    }
                    else
                        isSetTime = true;

                    // A refused time is shown to the user and nothing is written.
                    if (!isSetTime)
                    {
                        BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TYPEERRORCOMMUNICATION.ERROR_SETUP_TIME, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_SETUP_TIME)));
                        success = false;
                    }

                    if (success && !_Stop)
                        success = WriteTime(StreamDat, (DateTime)Parameters.DataObject);
                    break;

                case COMMAND.WRITE_VALUES:
                    if (success && !_Stop)
                        // Cte aktualni info
                        success = CmdStationInfo(StreamDat);

                    if (success && !_Stop)
                        // Cteni parametru
                        success = CmdParamDownload(StreamDat);

                    if (success && !_Stop)
                    {
                        // The device tree is decoded so WriteActualValues can find the targets of
                        // the value settings the caller passed.
                        PARAM.TreeStructure nstrom = PARAM.CreateTreeStructureFromDT(StreamDat);

                        // Zapis nastavene hodnoty
                        success = WriteActualValues(StreamDat, nstrom, (PARAM.ActualValueSetup[])Parameters.DataObject);
                    }
                    break;
                #endregion

                #region Specialni prikazy
                case COMMAND.RESET_ARCHIVES_ALL:
                case COMMAND.RESET_ARCHIVES_SOME:
                    // Each archive flag in k becomes its bit in chyba. For example data and daily
                    // give 0x104, and the sum-status and factory-diagnostics flags add 0x4000 and
                    // 0x1000.
                    if ((k & SUB_COMMAND.ARCHIVDATOVY) != 0)
                        chyba |= 0x00000004;

                    if ((k & SUB_COMMAND.ARCHIVBINARNI) != 0)
                        chyba |= 0x00000010;

                    if ((k & SUB_COMMAND.ARCHIVDENNI) != 0)
                        chyba |= 0x00000100;

                    if ((k & SUB_COMMAND.ARCHIVMESICNI) != 0)
                        chyba |= 0x00000200;

                    if ((k & SUB_COMMAND.ARCHIVEXTREMU) != 0)
                        chyba |= 0x00000400;

                    if ((k & SUB_COMMAND.ARCHIVRYCHLY1) != 0)
                        chyba |= 0x00000001;

                    if ((k & SUB_COMMAND.ARCHIVRYCHLY2) != 0)
                        chyba |= 0x00008000;

                    if ((k & SUB_COMMAND.ARCHIVFAKTURACNI) != 0)
                        chyba |= 0x00010000;

                    if ((k & SUB_COMMAND.ARCHIVSTATUSU) != 0)
                        chyba |= 0x00000002;

                    if ((k & SUB_COMMAND.ARCHIVSLOZENIPLYNU) != 0)
                        chyba |= 0x00020000;

                    if ((k & SUB_COMMAND.RESET_SUM_STATUS) != 0)
                        chyba |= 0x00004000;

                    if ((k & SUB_COMMAND.RESET_FACTORY_DIAGNOSTICS) != 0)
                        chyba |= 0x00001000;

                    success = nZapisVynulovaniArchivuRun(StreamDat, chyba);

                    // After clearing the sum status or the factory diagnostics, the stream is
                    // emptied and station info is read again. The caller then receives the device
                    // state after the reset, not the reset record.
                    if (success && ((chyba & (0x00004000 | 0x00001000)) != 0))
                    {
                        StreamDat.SetLength(0);

                        // Cte aktualni info
                        success = CmdStationInfo(StreamDat);

                        if (success && !_Stop && (chyba & 0x00001000) > 0 && PARAM.Umi_Vlastnost(DataKonst, 25))
                            success = ReadRegistrationRecord(StreamDat);
                    }
                    break;

                case COMMAND.WRITE_PASSWORDS:
                    // The result of the password write is not assigned, so success stays true for
                    // this command.
                    nZapisHesel(StreamDat, 0);
                    break;

                case COMMAND.RESET:
                    if (success && !_Stop)
                        success = ReloadConfiguration(StreamDat);
                    break;

                // The optional sum-status reset runs first. Action 0x2000 is then sent through the
                // same routine, and a fresh station-info record replaces the stream on success.
                case COMMAND.TEST:
                    success = true;
                    if ((k & SUB_COMMAND.RESET_SUM_STATUS) != 0)
                    {
                        chyba |= 0x00004000;
                        success = nZapisVynulovaniArchivuRun(StreamDat, chyba);
                    }

                    if (success)
                    {
                        success = nZapisVynulovaniArchivuRun(StreamDat, 0x00002000);
                        if (success)
                        {
                            StreamDat.SetLength(0);

                            // Cte aktualni info
                            success = CmdStationInfo(StreamDat);
                        }
                    }
                    break;

                // Sum status alone, with the stream replaced by fresh station info.
                case COMMAND.RESET_SUM_STATUS:
                    chyba |= 0x00004000;
                    success = nZapisVynulovaniArchivuRun(StreamDat, chyba);
                    if (success)
                    {
                        StreamDat.SetLength(0);

                        // Cte aktualni info
                        success = CmdStationInfo(StreamDat);
                    }
                    break;

                // Factory diagnostics reset, followed by station info and, with feature 25, the
                // registration record.
                case COMMAND.RESET_FACTORY_DIAGNOSTICS:
                    chyba |= 0x00001000;
                    success = nZapisVynulovaniArchivuRun(StreamDat, chyba);
                    if (success)
                    {
                        StreamDat.SetLength(0);

                        // Cte aktualni info
                        success = CmdStationInfo(StreamDat);

                        if (success && !_Stop && PARAM.Umi_Vlastnost(DataKonst, 25))
                            success = ReadRegistrationRecord(StreamDat);
                    }
                    break;

                // Notification code 0 with parameter 0 is sent to the device.
                case COMMAND.NEW_BATTERY:
                    success = nZapisNotifikaceZarizeni(StreamDat, 0, 0);
                    break;

                // Sends the PC time passed in Parameters.DataObject together with the
                // daylight-saving flag.
                case COMMAND.INIT_FTP:
                    if (success && !_Stop)
                        success = SetPcTime(((DateTime)Parameters.DataObject), Parameters.FlagDST);
                    break;

                case COMMAND.EXCHANGE_ENCODER:
                    // Declining the question sets _Stop, and the final report for this command is
                    // then skipped.
                    if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TYPEERRORCOMMUNICATION.REALLY_EXCHANGE_ENCODER, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.REALLY_EXCHANGE_ENCODER), true)))
                    {
                        _Stop = true; break;
                    }

                    // The device is first notified with code 1, and a failure ends the command
                    // there.
                    if (!(success = nZapisNotifikaceZarizeni(StreamDat, 1, 0)))
                        break;

                    BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TYPEERRORCOMMUNICATION.EXCHANGE_ENCODER, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.EXCHANGE_ENCODER)));
                    UInt16 iStav = 0;
                    Boolean smsTest = false;

                    // The module to act on is the selected node of the caller's tree.
                    Object estrdat = ((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag;
                    // Coil 46 of the module is switched on, and its status is then polled.
                    success = ModbusWriteCoilOn(((PARAM.ZARIZENIDATA)estrdat).Adresa, 46);
                    // An error type can be set even when the call returns true. A transmitter,
                    // Modbus, password or archive-setup error is shown to the user, and polling is
                    // skipped.
                    if (!success || TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER || TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD || TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP || TypChybyKomunikace == TYPEERRORCOMMUNICATION.MODBUS_PROBLEM)
                    {
                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER || TypChybyKomunikace == TYPEERRORCOMMUNICATION.MODBUS_PROBLEM)
                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER)));
                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD)
                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.PASSWORD, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.PASSWORD)));
                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                            BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)));
                    }
                    else
                    {
                        Int32 i;
                        // Up to ten polls, one second apart. A transmitter error retries the read,
                        // any other read error ends polling with success false, and a status of 0
                        // ends it with success.
                        for (i = 0; i < 10; i++)
                        {
                            Thread.Sleep(1000);

                            // The status register depends on the module type: 18 for type 93, 198
                            // for type 99, 61 for the rest.
                            if (((PARAM.OBJEKTDATA)estrdat).Typ == 93)
                                success = ModbusReadHoldingRegisters(((PARAM.ZARIZENIDATA)estrdat).Adresa, 18, 1);
                            else if (((PARAM.OBJEKTDATA)estrdat).Typ == 99)
                                success = ModbusReadHoldingRegisters(((PARAM.ZARIZENIDATA)estrdat).Adresa, 198, 1);
                            else
                                success = ModbusReadHoldingRegisters(((PARAM.ZARIZENIDATA)estrdat).Adresa, 61, 1);

                            if (!success)
                            {
                                // Pri chybe vysilace se pokus opakuje
                                if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER)
                                    continue;
                                break;
                            }

                            // The masked status and its test bit also depend on the type. Type 93
                            // uses 59 and tests 48, type 99 uses 504 and tests 256, the rest use
                            // 15 and test 8. For example 0x0009 on the default type gives 9 with
                            // the test bit set, so polling goes on.
                            if (((PARAM.OBJEKTDATA)estrdat).Typ == 93)
                            {
                                iStav = (UInt16)(PARAM.ProhodShort(replyBuffer, 3) & 59);
                                smsTest = (iStav & 48) != 0;
                            }
                            else if (((PARAM.OBJEKTDATA)estrdat).Typ == 99)
                            {
                                iStav = (UInt16)(PARAM.ProhodShort(replyBuffer, 3) & 504);
                                smsTest = (iStav & 256) != 0;
                            }
                            else
                            {
                                iStav = (UInt16)(PARAM.ProhodShort(replyBuffer, 3) & 15);
                                smsTest = (iStav & 8) != 0;
                            }

                            if (iStav == 0)
                                break;

                            // A status that is still non-zero but lacks the test bit, or the last
                            // poll, asks the user. Declining stops with BREAK, and agreeing keeps
                            // polling while polls remain.
                            if (i >= 10 - 1 || !smsTest)
                            {
                                if (!BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_ENCODER_CONTINUE, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_ENCODER_CONTINUE), true)))
                                {
                                    success = false;
                                    _Stop = true;
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                    break;
                                }
                            }
                        }
                        // The configuration is sent to the device once the encoder status cleared,
                        // or once the user accepted ending the polls. If the last poll failed,
                        // success stays false and nothing is sent.
                        if (success)
                            // Musi se poslat konfigurace na stroj
                            SendCommand(COMMAND.WRITE_PARAMETERS);
                    }
                    break;
                #endregion

                case COMMAND.WRITE_EEPROM_TRANSMITTER:
                    if (success && !_Stop)
                        // Cte aktualni info
                        success = CmdStationInfo(StreamDat);

                    // The sub-command selects which data block is downloaded from FlashForWrite.
                    // Data blocks 1, 3, 6 and 7 are used. For the temperature and second gas-meter
                    // variants the station-info result is overwritten by the download result.
                    switch (k)
                    {
                        case SUB_COMMAND.TEMPERATURE1:
                            success = CmdDataDownload(1, 0UL, ((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite, (UInt16)((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite.Length);
                            break;
                        case SUB_COMMAND.TEMPERATURE2:
                            success = CmdDataDownload(3, 0UL, ((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite, (UInt16)((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite.Length);
                            break;
                        // Writing a gas-meter correction first checks that the device holds the
                        // same configuration as the open tree.
                        case SUB_COMMAND.CORRECTION_GASMETER1:
                            if (success && !_Stop)
                                success = CmdParamDownload(StreamDat);
                            if (success && !_Stop)
                            {
                                PARAM.TreeStructure nstrom = PARAM.CreateTreeStructureFromDT(StreamDat);

                                #region Uprava nekompatibilni verze
                                if (nstrom.VlastnostiParametru == null)
                                    nstrom.VlastnostiParametru = new PARAM.PARAMETERSPROPERTY(nstrom);
                                #endregion

                                // Porovanni parametrize zarizeni
                                if (!(success = PARAM.ZkomparujZarizeni(nstrom, (PARAM.TreeStructure)Parameters.DataObject)))
                                {
                                    BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.PARAMETERS_ARE_DIFFERENT, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.PARAMETERS_ARE_DIFFERENT), false));
                                    // This break leaves only the switch on k. success is false, so
                                    // the follow-up writes below are skipped too.
                                    break;
                                }
                                // Modules of type 96 receive the correction over Modbus from
                                // register 20. Other modules receive it through the data download
                                // with block 6.
                                if (((PARAM.OBJEKTDATA)((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag).Typ == 96)
                                {
                                    Buffer.BlockCopy(((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite, 0, requestBuffer, 0, (UInt16)((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite.Length);
                                    // The byte count is the length in the first two bytes of
                                    // FlashForWrite rounded up to even, so 7 gives 8 and 8 stays
                                    // 8.
                                    success &= ModbusWriteRegistersWithPassword(((PARAM.OBJEKTDATA)((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag).Typ, ((PARAM.ZARIZENIDATA)((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag).Adresa, 20, (UInt16)((BitConverter.ToUInt16(((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite, 0) + 1) / 2 * 2));

                                    if (success && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                        success &= ModbusWriteCoilOn(((PARAM.ZARIZENIDATA)((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag).Adresa, 1);

                                    if (success && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                    {
                                        // Builds a request of a 0x04 0x00 header followed by two
                                        // 17-byte pieces of FlashForWrite, from offsets 3 and 20.
                                        // It is sent with notification code 4.
                                        requestBuffer[0] = 0x04;
                                        requestBuffer[1] = 0x00;

                                        Buffer.BlockCopy(((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite, 3, requestBuffer, 2, 0x11);
                                        Buffer.BlockCopy(((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite, 20, requestBuffer, 19, 0x11);

                                        success &= nZapisNotifikaceZarizeni(StreamDat, 0x04, 0x0000);
                                    }
                                }
                                else
                                    success = CmdDataDownload(6, 0UL, ((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite, (UInt16)((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite.Length);
                            }
                            break;
                        case SUB_COMMAND.CORRECTION_GASMETER2:
                            success = CmdDataDownload(7, 0UL, ((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite, (UInt16)((PARAM.TreeStructure)Parameters.DataObject).FlashForWrite.Length);
                            break;
                        default:
                            break;
                    }

                    // After a successful download the configuration is written. Temperature blocks
                    // always trigger it, while gas-meter corrections trigger it only with bit 23
                    // (byte 2, mask 128) or on a type 96 module.
                    if (success)
                        switch (k)
                        {
                            case SUB_COMMAND.TEMPERATURE1:
                            case SUB_COMMAND.TEMPERATURE2:
                                SendCommand(COMMAND.WRITE_PARAMETERS);
                                break;
                            case SUB_COMMAND.CORRECTION_GASMETER1:
                            case SUB_COMMAND.CORRECTION_GASMETER2:

                                if ((((PARAM.TreeStructure)Parameters.DataObject).KonstParametry.PocetBituVlastnostiPristroje > 23 &&
                                    (((PARAM.TreeStructure)Parameters.DataObject).KonstParametry.VlastnostiPristroje[2] & 128) > 0) ||
                                    ((PARAM.OBJEKTDATA)((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag).Typ == 96)
                                {
                                    success = SendCommand(COMMAND.WRITE_PARAMETERS);
                                }
                                break;
                            default:
                                break;
                        }
                    break;

                case COMMAND.ADJUSTMENT_ANALOG:
                    // The caller passes the channel as a byte in Parameters.DataObject.
                    success = AdjustAD((Byte)Parameters.DataObject);
                    break;

                case COMMAND.READ_TRANSMITTER_DIGIT_OFFSET:
                    List<PARAM.AdjustStructure> odecteno = new List<PARAM.AdjustStructure>();
                    // Each address in the caller's list is read at registers 54 to 57. Two float
                    // values are decoded from reply offsets 7 and 3. Addresses that do not answer
                    // are skipped, and any answer counts as success.
                    foreach (Byte adr in (List<Byte>)Parameters.DataObject)
                        if (ModbusReadHoldingRegisters(adr, 54, 4))
                            odecteno.Add(new PARAM.AdjustStructure(adr, PARAM.HonzaFloatToFloat(replyBuffer, 7), PARAM.HonzaFloatToFloat(replyBuffer, 3)));

                    success = odecteno.Count > 0;
                    // The caller's address list is replaced by the results, which the final report
                    // passes back.
                    Parameters.DataObject = odecteno;
                    break;

                case COMMAND.MODEM_SMS:
                    PARAM.NactiKlicELGAS(byarrKey[0]);
                    // The configuration step runs only when requested, and reading needs the
                    // earlier step to have succeeded.
                    if ((k & SUB_COMMAND.MODEM_SMS_CONFIG) != 0)
                        success = SetSMSCentrum();
                    if (success && (k & SUB_COMMAND.MODEM_SMS_READ) != 0)
                        success = ReceiveSMSs();

                    break;

                case COMMAND.MODEM_SMS_DELETE:
                    // This command runs synchronously, and it starts from the beginning of the
                    // receive buffer.
                    Parameters.Asynchronous = false;
                    dt_Go_To_Buffer_Beginning();

                    // The delete text is sent only when the buffer is empty, with k cast to an
                    // integer as the number. Otherwise nothing is sent and success stays true.
                    if (dt_Buffer_Empty())
                    {
                        SmsIndex = 0;
                        String textline = v0_Txt_SMS + string.Format(v5_Number_SMS, (Int32)k);
                        LogOutData(textline, textline.Length);
                        success = dt_Txt_SMS_Read_to_the_End();
                    }
                    break;

                case COMMAND.CTR_EN:
                    if (success && !_Stop)
                        success = ExecuteCtrEnCommand(StreamDat);
                    break;
            }

            // Vysledek se ulozi do streamu s kontrolnim souctem
            if (StreamDat.Length > 0 && e != COMMAND.CTR_EN)
            {
                // The checksum and file write are done under m_syncObject, so no other holder of
                // that lock sees the stream between appending the hash and saving the file.
                lock (m_syncObject)
                {
                    // Every record collected so far is copied out to be hashed, so the hash covers
                    // the whole stream in order.
                    Byte[] data = new Byte[StreamDat.Length];

                    StreamDat.Position = 0;
                    StreamDat.Read(data, 0, data.Length);

                    MD5 md5Hasher = new MD5CryptoServiceProvider();
                    Byte[] hashb = md5Hasher.ComputeHash(data);

                    // The checksum uses the same record layout: a length counting the 5 header
                    // bytes (16 + 5 = 21 for MD5), type byte 0xFF, then the hash.
                    Buffer.BlockCopy(BitConverter.GetBytes((UInt32)(hashb.Length + 5)), 0, requestBuffer, 0, 4);
                    StreamDat.Position = StreamDat.Length;
                    StreamDat.Write(requestBuffer, 0, 4);
                    recordHeaderBuffer[0] = 0xFF;
                    StreamDat.Write(recordHeaderBuffer, 0, 1);
                    StreamDat.Write(hashb, 0, hashb.Length);

                    // With CreateFileDT the whole stream, checksum included, replaces any earlier
                    // file of the station. It goes to PathFileData, or to the DataOut folder when
                    // that is empty.
                    if (Parameters.CreateFileDT)
                    {
                        String path;

                        if (PathFileData.Length > 0)
                            path = PathFileData + NameStation + ".dto";
                        else
                            path = Functions.GetApplicationPath("DataOut") + NameStation + ".dto";

                        if (File.Exists(path))
                            File.Delete(path);

                        FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                        fileStream.Write(StreamDat.ToArray(), 0, (Int32)StreamDat.Length);
                        fileStream.Close();
                    }
                }
            }

            // A successful special operation also logs its end record, with the checksummed stream
            // attached.
            if (success && (e == COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION))
            {
                BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.PARAMETERS_INFO_END_OK, StreamDat, null, false));
            }

            // Predani vysledku
            switch (e)
            {
                // These commands report only when not stopped. Success with error type 0 or
                // NONE_NOCHANGED sends the stream as received data. A failure with an error type
                // shows that error, and a failure whose error type is still 0 shows nothing.
                case COMMAND.READ_ALL:
                case COMMAND.READ_SOME:
                case COMMAND.READ_PARAMETERS_ALL:
                case COMMAND.READ_PARAMETERS_KONST:
                case COMMAND.READ_PARAMETERS_ACTUAL_VALUES:
                case COMMAND.READ_ACTUAL_VALUES:
                case COMMAND.WRITE_PARAMETERS:
                case COMMAND.READ_TIME:
                case COMMAND.WRITE_TIME:
                case COMMAND.WRITE_VALUES:
                case COMMAND.WRITE_PASSWORDS:
                case COMMAND.TEST:
                case COMMAND.RESET_SUM_STATUS:
                case COMMAND.EXCHANGE_ENCODER:
                case COMMAND.WRITE_EEPROM_TRANSMITTER:
                case COMMAND.CTR_EN:

                case COMMAND.READ_FACTORY_DIAGNOSTICS:
                case COMMAND.RESET_FACTORY_DIAGNOSTICS:

                case COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION:
                    if (!_Stop)
                    {
                        if (success && ((Int32)TypChybyKomunikace == 0 || TypChybyKomunikace == TYPEERRORCOMMUNICATION.NONE_NOCHANGED))
                        {
                            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.DATA_RECEIVED, TypChybyKomunikace, StreamDat, StreamDat));
                        }
                        else
                        {
                            if (!((Int32)TypChybyKomunikace == 0 || TypChybyKomunikace == TYPEERRORCOMMUNICATION.NONE_NOCHANGED))
                            {
                                BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TypChybyKomunikace, null, PARAM.GetStringCommError(TypChybyKomunikace)));
                            }
                        }
                    }
                    break;

                // The single-module read always reports, and on success it also passes the updated
                // tree from Parameters.DataObject. A failure shows the error even when its type is
                // 0.
                case COMMAND.READ_PARAMETERS_MODULE:
                    if (success && !_Stop)
                    {
                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.DATA_RECEIVED, TypChybyKomunikace, StreamDat, Parameters.DataObject));
                    }
                    else
                    {
                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TypChybyKomunikace, null, PARAM.GetStringCommError(TypChybyKomunikace)));
                    }
                    break;

                // Adjustment and offset reads pass Parameters.DataObject, which holds the results
                // list for the offset read.
                case COMMAND.ADJUSTMENT_ANALOG:
                case COMMAND.READ_TRANSMITTER_DIGIT_OFFSET:
                    if (success && !_Stop)
                    {
                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.DATA_RECEIVED, TypChybyKomunikace, StreamDat, Parameters.DataObject));
                    }
                    else
                    {
                        if (!((Int32)TypChybyKomunikace == 0 || TypChybyKomunikace == TYPEERRORCOMMUNICATION.NONE_NOCHANGED))
                        {
                            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TypChybyKomunikace, null, PARAM.GetStringCommError(TypChybyKomunikace)));
                        }
                    }
                    break;

                // SMS results are reported only when messages were read; configuration alone
                // reports nothing here.
                case COMMAND.MODEM_SMS:
                    if (success && (k & SUB_COMMAND.MODEM_SMS_READ) != 0)
                    {
                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.DATA_RECEIVED, TypChybyKomunikace, StreamDat, Parameters.DataObject));
                    }
                    break;

                // Firmware commands report only failure or stop. Redownloads save the download
                // information. An interrupted download is raised directly through OnUserRequest
                // and not through the background worker. Everything else shows the error.
                case COMMAND.DOWNLOAD_FW:
                case COMMAND.REDOWNLOAD_FW:

                case COMMAND.REDOWNLOAD_FW_CONTINUE:
                case COMMAND.DOWNLOAD_FW_CONTINUE:

                case COMMAND.REWRITE_PARAMETERS_DWNL_PARAMETERS:
                    if (!success || _Stop)
                    {
                        if (e == COMMAND.REDOWNLOAD_FW || e == COMMAND.REDOWNLOAD_FW_CONTINUE)
                            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TypChybyKomunikace, null, InformaceDownloadu));
                        else if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.DOWNLOAD_INTERRUPTED)
                            OnUserRequest(this, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.DOWNLOAD_INTERRUPTED, null, InformaceDownloadu));
                        else
                            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TypChybyKomunikace, null, PARAM.GetStringCommError(TypChybyKomunikace)));
                    }
                    break;
            }

            // Commands with no case in the report switch, such as the archive resets, RESET or
            // NEW_BATTERY, show no result here, so the caller has only this value to go on.
            return success;
        }
    }
}
