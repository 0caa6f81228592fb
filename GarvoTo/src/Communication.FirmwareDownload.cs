/*
 * Loads a firmware image from an S-record file into a 0xFF-filled program buffer, checks it
 * against the loader and firmware the device reports, and sends it in 256-byte pages. Any
 * verification, activation, parameter replay and archive reset follow the transfer. The shared
 * InformaceDownloadu record keeps the state between calls. While its AdresaDownloadu is non-zero,
 * a later call skips all preparation and resumes sending from that address, rebuilding DataKonst
 * from the saved KonstantniParametry. The connection settings in Parameters may be switched during
 * the transfer and are restored from local copies at both exit labels.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using static GarvoTo.PARAM;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Returns 2 when a server or master already runs the required firmware version and CRC,
        /// and returns before anything is changed. Returns 1 on success, and also when nothing
        /// needs downloading or the user declines the reset prompt, which both leave through
        /// endWithoutDownload. Returns 0 on failure, with TypChybyKomunikace naming the cause.
        /// TreeStructureData is passed through to the station, parameter and logging calls, and it
        /// is rebuilt into a tree for the parameter replay after activation.
        /// </summary>
        private int cmdDownloadSW(MemoryStream TreeStructureData)
        {
            // Reused three ways: the address parsed from each S-record, then the current send
            // address, then the page address for the final verify.
            int adresaDownloadu = 0;
            int blok, downloadDelka;
            // vessW is set while scanning the parameter image and later makes the replay set the
            // PARAMETRY_SMERU_TOKU property bit.
            bool bOK = true, vessW = false;
            PARAM.TreeStructure doc;
            int pocetRetezcu, delkaData = 0, indexRetezce, ikonfUF;
            // save stays true unless the parameter replay is skipped after a failure or the
            // archive reset fails; it only gates the archive reset.
            bool popUp = false, save = true;
            // Copies of the connection settings taken at entry. The download may switch to RTU
            // with address and port 0 and cap retries at 2, and these copies put the originals
            // back at every exit.
            byte Protokol = Parameters.Protokol;
            ushort adresaCile = Parameters.AdresaCile;
            byte portCile = Parameters.PortCile, pomByte;
            int ParamOpakovani = Parameters.Opakovani;
            int pomInt = 0;
            ushort pomocnaVerzeLoader;
            PARAM.STRKTPARAMETRU pomoctkaParametru;
            PARAM.PARAMETERSPROPERTY parametersProperty;
            uint adresaDat, adresaZpet, pocetvalidnichDat, indexOdkazu;
            StreamReader fileStream;
            String zprava;
            // Byte accumulator for the S-record checksum; byte arithmetic wraps modulo 256.
            byte archivOpuestenVlakno;
            DateTime pocatek;

            // Holds a copy of the identification reply while CmdStationInfo and the parameter
            // reads overwrite replyBuffer.
            byte[] pomData = new byte[256];
            // Zero means no transfer is pending, so the whole preparation runs. Otherwise only
            // DataKonst is rebuilt and sending continues from the stored address.
            if (InformaceDownloadu.AdresaDownloadu == 0)
            {
                // The download record is reinitialised before a fresh preparation fills it from
                // the device reply and the file.
                InformaceDownloadu.Init();

                progressText = PARAM.resourceManager.GetString("cmsNEJEŠTĚDOVYPLNĚNO");
                progressPercent = 2;

                // The REQUEST command fills replyBuffer with the identification reply that all the
                // offset parsing below reads. Failure returns 0.
                if ((bOK &= SendCommand((ushort)WriteReadApplicClass.ReadType.REQUEST, requestBuffer, 0, null)) == false) goto endOFprogram;

                progressPercent = 3;

                // The loader type is the index of the TypyLoaderu entry equal to the 12-byte name
                // at offset 26 of a reply longer than 50 bytes, or at offset 0 of a shorter one.
                // If several entries match, the last wins; if none match, TypLoaderu keeps the
                // value Init left.
                for (ikonfUF = 0; ikonfUF < PARAM.KONST.TypyLoaderu.Length; ikonfUF++)
                {
                    if (String.Equals(Encoding.Default.GetString(replyBuffer, (replyLength > 50) ? 26 : 0, 12), PARAM.KONST.TypyLoaderu[ikonfUF])) InformaceDownloadu.TypLoaderu = ikonfUF;
                }

                if (InformaceDownloadu.TypLoaderu == (int)TYPELOADERVERSION.NONAME_LOADER)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.NONAME_LOADER;
                    bOK = false;
                    goto endOFprogram;
                }

                // The loader version is 4 characters at offset 45 (long reply) or 19. From version
                // 1.1, several 256-byte pages go in one packet. For example, MaxPaket 1056 gives
                // (1056-32)/256 = 4 pages, while MaxPaket 500 gives 468/256 = 1, which is not
                // above 1, so one page is used.
                if ((Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(replyBuffer, (replyLength > 50) ? 45 : 19, 4))) >= 1.1) && ((Parameters.MaxPaket - 32) / 256 > 1))
                    InformaceDownloadu.MaxPocetPrenasenychBloku = (Parameters.MaxPaket - 32) / 256;
                else
                    InformaceDownloadu.MaxPocetPrenasenychBloku = 1;

                // A FW_COMPATIBILITY_CHECK_PLUS loader is always given at least 2 pages per
                // packet.
                if ((InformaceDownloadu.TypLoaderu == (int)TYPELOADERVERSION.FW_COMPATIBILITY_CHECK_PLUS) && (InformaceDownloadu.MaxPocetPrenasenychBloku == 1))
                    InformaceDownloadu.MaxPocetPrenasenychBloku = 2;

                // Kept as the old loader version, which is later checked against the loader
                // bounds.
                InformaceDownloadu.VerzeFWLoaderStary = Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(replyBuffer, (replyLength > 50) ? 45 : 19, 4)));

                // Only a reply longer than 50 bytes carries the application, metrology and bound
                // fields, so a short-reply device skips all checks below and goes to the plain
                // send commands in the outer else.
                if (replyLength > 50)
                {
                    // In server or master mode, the version text at offset 19 and the UInt16 CRC
                    // at offset 24 are compared with the required values. If both match, nothing
                    // is downloaded.
                    if (((ParamServerMaster.ServerMasterParent == SERVER_MASTER_PARENT.MASTER) || (ParamServerMaster.ServerMasterParent == SERVER_MASTER_PARENT.SERVER))
                      && (ParamServerMaster.RequiredVersionFW == Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(replyBuffer, 19, 4))))
                      && (ParamServerMaster.RequiredFWCRC == BitConverter.ToUInt16(replyBuffer, 24)))
                    {
                        return 2;
                    }

                    // The reply and its length are saved so that, after the station and parameter
                    // reads overwrite replyBuffer and replyLength, both are put back and the
                    // offsets below read the identification reply again.
                    pomocnaVerzeLoader = replyLength;
                    Buffer.BlockCopy(replyBuffer, 0, pomData, 0, pomocnaVerzeLoader);
                    // The station information reply is stored in KonstantniParametry so a resumed
                    // call can rebuild DataKonst from it without asking the device.
                    if ((bOK &= CmdStationInfo(TreeStructureData)) == false) goto endOFprogram;


                    Buffer.BlockCopy(replyBuffer, 0, InformaceDownloadu.KonstantniParametry, 0, replyLength);
                    // For REDOWNLOAD_FW all data and the parameter image are read first, and the
                    // image is kept in PromenneParametry.
                    if (Command == COMMAND.REDOWNLOAD_FW)
                    {
                        if ((bOK &= ReadAllData(TreeStructureData)) == false) goto endOFprogram;
                        if ((bOK &= CmdParamDownload(TreeStructureData)) == false) goto endOFprogram;
                        // The first UInt16 of deviceParameterImage is taken as the byte length to copy.
                        Buffer.BlockCopy(deviceParameterImage, 0, InformaceDownloadu.PromenneParametry, 0, BitConverter.ToUInt16(deviceParameterImage, 0));
                    }

                    replyLength = pomocnaVerzeLoader;

                    Buffer.BlockCopy(pomData, 0, replyBuffer, 0, pomocnaVerzeLoader);
                    // A device whose access flags contain PR_DOWNLOAD_SW is refused when the
                    // channel is TCP or RTU.
                    if (((DataKonst.PristupNaData & PARAM.PR_DOWNLOAD_SW) == PARAM.PR_DOWNLOAD_SW) && (((int)Parameters.TypKomunikacnihoKanalu == (int)KOMUNIKACNI_KANAL.TCP) || ((int)Parameters.TypKomunikacnihoKanalu == (int)KOMUNIKACNI_KANAL.RTU)))
                    {
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.DOWNNLOAD_THROUGH_TCP;
                        bOK = false;
                        goto endOFprogram;
                    }

                    // The same flag together with oem 14 is refused as DOWNLOAD_FW_DENIED.
                    if (((DataKonst.PristupNaData & PARAM.PR_DOWNLOAD_SW) == PARAM.PR_DOWNLOAD_SW) && (DataKonst.oem == 14))
                    {
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.DOWNLOAD_FW_DENIED;
                        bOK = false;
                        goto endOFprogram;
                    }


                    // Both redownload commands record the start through a SAVE_INFO_TO_DATABASE
                    // request before the file is read.
                    if ((Command == COMMAND.REDOWNLOAD_FW) || (Command == COMMAND.REDOWNLOAD_FW_CONTINUE))
                        BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.DOWNLOAD_INFO_STARTED, TreeStructureData, String.Empty, false));

                    // The old application type is the TypySW index whose text equals the 12 bytes
                    // at offset 0; if none match, it keeps its initial value.
                    for (ikonfUF = 0; ikonfUF < PARAM.KONST.TypySW.Length; ikonfUF++)
                    {
                        if (String.Equals(Encoding.Default.GetString(replyBuffer, 0, 12), PARAM.KONST.TypySW[ikonfUF])) InformaceDownloadu.TypSWAplikacniStary = ikonfUF;
                    }

                    // A reply longer than 52 bytes also carries the metrology name at offset 52
                    // and its 4-character version at offset 71.
                    if (replyLength > 52)
                    {
                        for (ikonfUF = 0; ikonfUF < PARAM.KONST.TypySWMetrolog.Length; ikonfUF++)
                        {
                            if (String.Equals(Encoding.Default.GetString(replyBuffer, 52, 12), PARAM.KONST.TypySWMetrolog[ikonfUF])) InformaceDownloadu.TypSWMetrologStary = ikonfUF;
                        }
                        InformaceDownloadu.VerzeFWMetrologStary = Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(replyBuffer, 71, 4)));
                    }

                    // A reply longer than 78 bytes carries four UInt16 bounds in hundredths at
                    // offsets 78, 80, 82 and 84; for example, a raw 130 becomes 1.30.
                    if (replyLength > 78)
                    {
                        InformaceDownloadu.DolniMezSWMetrolog = (Double)BitConverter.ToUInt16(replyBuffer, 78) / 100;
                        InformaceDownloadu.HorniMezSWMetrolog = (Double)BitConverter.ToUInt16(replyBuffer, 80) / 100;
                        InformaceDownloadu.DolniMezSWLoader = (Double)BitConverter.ToUInt16(replyBuffer, 82) / 100;
                        InformaceDownloadu.HorniMezSWLoader = (Double)BitConverter.ToUInt16(replyBuffer, 84) / 100;
                    }
                }

                // When the file name after the last backslash is exactly "sms_aut.s37",
                // FWproPicoELCOR switches every image lookup below to the offsets from
                // MinimalniAdresaBloku + 0x100. A path without a backslash after index 0 never
                // sets it.
                if ((FileNameDownloadSW.LastIndexOf(@"\") > 0) && (FileNameDownloadSW.LastIndexOf(@"\") < FileNameDownloadSW.Length))
                    if (FileNameDownloadSW.Substring(FileNameDownloadSW.LastIndexOf(@"\") + 1, FileNameDownloadSW.Length - FileNameDownloadSW.LastIndexOf(@"\") - 1) == "sms_aut.s37")
                        InformaceDownloadu.FWproPicoELCOR = true;

                fileStream = new StreamReader(FileNameDownloadSW);

                // Every byte starts as 0xFF, so addresses no record writes read as empty. The send
                // loop skips any 256-byte page that is entirely 0xFF.
                for (blok = 0; blok < InformaceDownloadu.ProgramBuffer.Length; blok++)
                {
                    InformaceDownloadu.ProgramBuffer[blok] = 0xFF;
                }

                // Reading stops at the end of the file or as soon as a record fails its checks,
                // because bOK is then false.
                while (bOK && (!fileStream.EndOfStream))
                {
                    zprava = fileStream.ReadLine();
                    // Lines shorter than 2 characters, such as blank lines, are skipped.
                    if (zprava.Length < 2)continue;

                    // Data records S1, S2 and S3 and end records S7, S8 and S9 are parsed the same
                    // way; S0 and other header records are ignored here.
                    if (((zprava.Length) > 2) && (zprava[0] == 'S') && ((zprava[1] == '3') || (zprava[1] == '7') || (zprava[1] == '2') || (zprava[1] == '8') || (zprava[1] == '1') || (zprava[1] == '9')))
                    {
                        // pocetRetezcu is the number of address bytes: 4 for S3 and S7, 3 for S2
                        // and S8, and 2 for S1 and S9.
                        pocetRetezcu = 4;

                        // delkaData is the record's byte count, covering the address, the data and
                        // the one checksum byte.
                        delkaData = PARAM.HexToByte(zprava[2], zprava[3]);


                        if ((zprava[1] == '3') || (zprava[1] == '7'))
                        {
                            pocetRetezcu = 4;
                            // The address is read big-endian. For example, address characters
                            // 0000C600 give 0xC600.
                            adresaDownloadu = ((((PARAM.HexToByte(zprava[4], zprava[5]) * 256 + PARAM.HexToByte(zprava[6], zprava[7])) * 256 + PARAM.HexToByte(zprava[8], zprava[9])) * 256) + PARAM.HexToByte(zprava[10], zprava[11]));
                        }
                        if ((zprava[1] == '2') || (zprava[1] == '8'))
                        {
                            pocetRetezcu = 3;
                            adresaDownloadu = ((PARAM.HexToByte(zprava[4], zprava[5]) * 256 + PARAM.HexToByte(zprava[6], zprava[7])) * 256 + PARAM.HexToByte(zprava[8], zprava[9]));
                        }

                        if ((zprava[1] == '1') || (zprava[1] == '9'))
                        {
                            pocetRetezcu = 2;
                            adresaDownloadu = (PARAM.HexToByte(zprava[4], zprava[5]) * 256 + PARAM.HexToByte(zprava[6], zprava[7]));
                        }

                        // The count, address, data and checksum bytes are summed in one byte, and
                        // a valid record totals 0xFF. For example, S1 with count 04, address 10
                        // 00, data 20 and checksum CB sums to 0x34 + 0xCB = 0xFF.
                        archivOpuestenVlakno = 0;
                        for (indexRetezce = 0; indexRetezce < (delkaData + 1); indexRetezce++)
                            archivOpuestenVlakno += PARAM.HexToByte(zprava[2 + indexRetezce * 2], zprava[3 + indexRetezce * 2]);

                        // A record that is too short for its address or has a bad checksum sets
                        // BAD_FILE_FORMAT, which ends the reading loop.
                        if ((delkaData >= pocetRetezcu + 1) && (archivOpuestenVlakno == 255))
                        {
                            // A record whose data would end at or beyond MAXDELKAPROGRAMU is
                            // dropped without an error.
                            if (adresaDownloadu + delkaData - (pocetRetezcu + 1) >= MAXDELKAPROGRAMU)
                                continue;

                            // The data characters start at index 4 + 2 × pocetRetezcu, and there
                            // are delkaData - pocetRetezcu - 1 data bytes.
                            for (indexRetezce = 0; indexRetezce < (delkaData - (pocetRetezcu + 1)); indexRetezce++)
                                InformaceDownloadu.ProgramBuffer[adresaDownloadu + indexRetezce] = PARAM.HexToByte(zprava[(pocetRetezcu * 2) + 4 + indexRetezce * 2], zprava[(pocetRetezcu * 2) + 5 + indexRetezce * 2]);

                            // Only records with more than 5 count bytes move the section bounds,
                            // so end records, which hold no data, never do. The maximum is the
                            // exclusive end address. The minimum only drops to addresses above
                            // 0xC600, except in the Pico layout, so lower records are stored but
                            // do not open the section.
                            if ((delkaData > 5) && (InformaceDownloadu.MaximalniAdresaBloku < (adresaDownloadu + delkaData - (pocetRetezcu + 1))))
                                InformaceDownloadu.MaximalniAdresaBloku = (adresaDownloadu + delkaData - (pocetRetezcu + 1));
                            if ((delkaData > 5) && (InformaceDownloadu.MinimalniAdresaBloku > adresaDownloadu) && ((adresaDownloadu > 0xC600) || (InformaceDownloadu.FWproPicoELCOR)))
                                InformaceDownloadu.MinimalniAdresaBloku = adresaDownloadu;


                        }
                        else
                        {
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.BAD_FILE_FORMAT;
                            bOK = false;
                        }
                    }

                    // An end record closes one section of the image, which is identified by a
                    // 12-byte name. In the Pico layout the name is at MinimalniAdresaBloku + 0x100
                    // + 48. Otherwise a 32-bit pointer is read at 0xC501 for loaders up to
                    // WITH_PGFEATURE_MAIN or at 0xC001 for later ones, 33 is subtracted and the
                    // result is masked to 24 bits. For example, a pointer of 0x01012345 gives
                    // 0x012324.
                    if ((zprava[0] == 'S') && ((zprava[1] == '7') || (zprava[1] == '8') || (zprava[1] == '9')))
                    {
                        if (InformaceDownloadu.FWproPicoELCOR)
                            Buffer.BlockCopy(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 48, bufferPID, 0, 12);
                        else
                            Buffer.BlockCopy(InformaceDownloadu.ProgramBuffer, (Int32)((-33L + BitConverter.ToUInt32(InformaceDownloadu.ProgramBuffer, ((InformaceDownloadu.TypLoaderu <= (int)TYPELOADERVERSION.WITH_PGFEATURE_MAIN) ? 0xC501 : 0xC001))) & 0xFFFFFF), bufferPID, 0, 12);

                        // An application section matches a TypySW name whose column is allowed for
                        // this loader in the MoznostiDownloadu row.
                        for (ikonfUF = 0; ikonfUF < PARAM.KONST.MoznostiDownloadu.GetLength(1); ikonfUF++)
                        {
                            if ((PARAM.KONST.MoznostiDownloadu[(int)InformaceDownloadu.TypLoaderu, ikonfUF] == true) && (String.Equals(Encoding.Default.GetString(bufferPID, 0, 12), PARAM.KONST.TypySW[ikonfUF])))
                            {
                                InformaceDownloadu.TypSWAplikacniNovy = ikonfUF;
                                InformaceDownloadu.JeAplikacniSW = true;
                                // A pPV application is refused for software variants below
                                // OEM_NETECH when a long-reply device lacks the PR_DOWNLOAD_SW
                                // flag.
                                if ((InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pPV) && ((int)PARAM.HaspInfo.VariantaSW < (int)TYPVARIANTASW.OEM_NETECH) && (replyLength > 50) && ((DataKonst.PristupNaData & PARAM.PR_DOWNLOAD_SW) == 0))
                                {
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.DOWNLOAD_FW_DENIED;
                                    bOK = false;
                                    goto endOFprogram;
                                }

                                if (InformaceDownloadu.FWproPicoELCOR)
                                {
                                    // The Pico header sits at MinimalniAdresaBloku + 0x100. It
                                    // holds the version text at +67, the CRC at +72, the year,
                                    // month and day digits at +37, +42 and +45, and the two bounds
                                    // at +33 and +35.
                                    InformaceDownloadu.VerzeFWAplikacniNovy = Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 48 + 19, 4)));
                                    InformaceDownloadu.CRCAplikacniNovy = BitConverter.ToUInt16(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 72);
                                    // The build number is the number of seconds from 2000-01-01 to
                                    // the date in the header; for example, 2001-01-01 gives 366 ×
                                    // 86400 = 31,622,400.
                                    TimeSpan datumVerze = new DateTime(Convert.ToInt32(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 37, 4))), Convert.ToInt16(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 37 + 5, 2))), Convert.ToInt16(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 37 + 8, 2)))) - new DateTime(2000, 1, 1);
                                    datumVerze = new TimeSpan(datumVerze.Ticks);
                                    InformaceDownloadu.BuildSWNovy = (UInt64)datumVerze.TotalSeconds;
                                    InformaceDownloadu.DolniMezSWMetrolog = (Double)BitConverter.ToUInt16(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 33) / 100;
                                    InformaceDownloadu.HorniMezSWMetrolog = (Double)BitConverter.ToUInt16(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 35) / 100;
                                }
                                else
                                {
                                    // Outside the Pico layout, the same pointer at 0xC001 or
                                    // 0xC501 is taken minus 14 and masked to 24 bits. It points to
                                    // a 5-character version text, and the UInt16 CRC follows at
                                    // +5.
                                    InformaceDownloadu.VerzeFWAplikacniNovy = Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(InformaceDownloadu.ProgramBuffer, (Int32)((-14L + BitConverter.ToUInt32(InformaceDownloadu.ProgramBuffer, 0xC001 + ((InformaceDownloadu.TypLoaderu <= (int)TYPELOADERVERSION.WITH_PGFEATURE_MAIN) ? 0x500 : 0))) & 0xFFFFFF), 5)));
                                    InformaceDownloadu.CRCAplikacniNovy = BitConverter.ToUInt16(InformaceDownloadu.ProgramBuffer, (Int32)((-14) + (0xFFFFFF & BitConverter.ToUInt32(InformaceDownloadu.ProgramBuffer, 0xC001 + ((InformaceDownloadu.TypLoaderu <= (int)TYPELOADERVERSION.WITH_PGFEATURE_MAIN) ? 0x500 : 0)))) + 5);
                                }

                                if (InformaceDownloadu.JeAplikacniSW == true)
                                {
                                    // The section bounds become the application range used later
                                    // for the progress figure, for skipping an unchanged section
                                    // and for the start address in the download header.
                                    InformaceDownloadu.MinimalniAdresaAplikacni = InformaceDownloadu.MinimalniAdresaBloku;
                                    InformaceDownloadu.MaximalniAdresaAplikacni = InformaceDownloadu.MaximalniAdresaBloku;
                                }
                                // This continue only advances the ikonfUF loop, so the remaining
                                // entries are still compared and the bound reset after the loops
                                // still runs.
                                continue;
                            }
                        }

                        //Metrologicke FW
                        if (InformaceDownloadu.TypSWAplikacniNovy == -1)
                        {
                            // A metrology section is only looked for while no application type has
                            // been found in any earlier section. It is matched against
                            // TypySWMetrolog with the same MoznostiDownloadu row.
                            for (ikonfUF = 0; ikonfUF < PARAM.KONST.MoznostiDownloadu.GetLength(1); ikonfUF++)
                            {
                                if ((PARAM.KONST.MoznostiDownloadu[(int)InformaceDownloadu.TypLoaderu, ikonfUF] == true) && (String.Equals(Encoding.Default.GetString(bufferPID, 0, 12), PARAM.KONST.TypySWMetrolog[ikonfUF])))
                                {
                                    InformaceDownloadu.TypSWMetrologNovy = ikonfUF;
                                    InformaceDownloadu.JeMetrologSW = true;

                                    if (InformaceDownloadu.FWproPicoELCOR)
                                    {
                                        // The same Pico header offsets are used, but its two
                                        // bounds are stored as the loader bounds rather than the
                                        // metrology bounds.
                                        InformaceDownloadu.VerzeFWMetrologNovy = Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 48 + 19, 4)));
                                        InformaceDownloadu.CRCMetrologNovy = BitConverter.ToUInt16(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 72);
                                        TimeSpan datumVerze;
                                        datumVerze = new DateTime(Convert.ToInt32(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 37, 4))), Convert.ToInt16(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 37 + 5, 2))), Convert.ToInt16(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 37 + 8, 2)))) - new DateTime(2000, 1, 1);
                                        datumVerze = new TimeSpan(datumVerze.Ticks);
                                        InformaceDownloadu.BuildMetrologNovy = (UInt64)datumVerze.TotalSeconds;
                                        InformaceDownloadu.DolniMezSWLoader = (Double)BitConverter.ToUInt16(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 33) / 100;
                                        InformaceDownloadu.HorniMezSWLoader = (Double)BitConverter.ToUInt16(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaBloku + 0x100 + 35) / 100;
                                    }
                                    else
                                    {
                                        // The non-Pico version and CRC come from the same pointer
                                        // arithmetic as for the application section.
                                        InformaceDownloadu.VerzeFWMetrologNovy = Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(InformaceDownloadu.ProgramBuffer, (Int32)((-14L + BitConverter.ToUInt32(InformaceDownloadu.ProgramBuffer, 0xC001 + ((InformaceDownloadu.TypLoaderu <= (int)TYPELOADERVERSION.WITH_PGFEATURE_MAIN) ? 0x500 : 0))) & 0xFFFFFF), 5)));
                                        InformaceDownloadu.CRCMetrologNovy = BitConverter.ToUInt16(InformaceDownloadu.ProgramBuffer, (Int32)((-14) + (0xFFFFFF & BitConverter.ToUInt32(InformaceDownloadu.ProgramBuffer, 0xC001 + ((InformaceDownloadu.TypLoaderu <= (int)TYPELOADERVERSION.WITH_PGFEATURE_MAIN) ? 0x500 : 0)))) + 5);
                                    }

                                    if (InformaceDownloadu.JeMetrologSW == true)
                                    {
                                        // Becomes the metrology range, whose start is sent in the
                                        // download header when a metrology section is present.
                                        InformaceDownloadu.MinimalniAdresaMetrolog = InformaceDownloadu.MinimalniAdresaBloku;
                                        InformaceDownloadu.MaximalniAdresaMetrolog = InformaceDownloadu.MaximalniAdresaBloku;
                                    }
                                    continue;
                                }
                            }
                        }
                        // The section bounds are reset after every end record, so the next
                        // section's records set fresh extremes.
                        InformaceDownloadu.MinimalniAdresaBloku = MAXDELKAPROGRAMU;
                        InformaceDownloadu.MaximalniAdresaBloku = 0;
                    }
                }

                fileStream.Close();

                // A bad record found while reading ends the call here with 0.
                if (!bOK) goto endOFprogram;

                // The image is refused when neither section was recognised. It is also refused,
                // for variants below OEM_SMETANA, when a recognised section's type differs from
                // the type the device reported; a -1 on either side skips that comparison.
                if (((InformaceDownloadu.TypSWAplikacniNovy == -1) && (InformaceDownloadu.TypSWMetrologNovy == -1))
                    || ((InformaceDownloadu.TypSWAplikacniNovy != -1) && (InformaceDownloadu.TypSWAplikacniStary != -1)
                    && (InformaceDownloadu.TypSWAplikacniNovy != InformaceDownloadu.TypSWAplikacniStary)
                    && ((int)PARAM.HaspInfo.VariantaSW < (int)TYPVARIANTASW.OEM_SMETANA))
                    || ((InformaceDownloadu.TypSWMetrologNovy != -1) && (InformaceDownloadu.TypSWMetrologStary != -1)
                    && (InformaceDownloadu.TypSWMetrologNovy != InformaceDownloadu.TypSWMetrologStary)
                    && ((int)PARAM.HaspInfo.VariantaSW < (int)TYPVARIANTASW.OEM_SMETANA)))
                {
                    bOK = false;
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.FW_IS_NOT_FOR_THIS_DEVICE;
                    goto endOFprogram;
                }

                // MaxVerzeSW gives, per application type, the highest firmware version this
                // program accepts; a newer image is refused.
                if ((InformaceDownloadu.TypSWAplikacniNovy != -1) && (PARAM.KONST.MaxVerzeSW[InformaceDownloadu.TypSWAplikacniNovy] < InformaceDownloadu.VerzeFWAplikacniNovy))
                {
                    bOK = false;
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.FW_IS_NEWER_THEN_SW_PC;
                    goto endOFprogram;
                }

                if ((popUp == true) && (InformaceDownloadu.JeAplikacniSW == true))
                {
                    if ((InformaceDownloadu.VerzeFWAplikacniNovy == PARAM.GetVersionFW(DataKonst)) && (InformaceDownloadu.CRCAplikacniNovy == DataKonst.CRCSW) && (replyLength > 50) && (InformaceDownloadu.BuildSWNovy == DataKonst.BuildSW))
                    {
                        InformaceDownloadu.JeAplikacniSW = false;

                        if (InformaceDownloadu.MinimalniAdresaAplikacni < InformaceDownloadu.MaximalniAdresaAplikacni)
                            PARAM.memset(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaAplikacni, 0xFF, InformaceDownloadu.MaximalniAdresaAplikacni - InformaceDownloadu.MinimalniAdresaAplikacni);
                        InformaceDownloadu.MaximalniAdresaAplikacni = 0;
                        InformaceDownloadu.MinimalniAdresaAplikacni = MAXDELKAPROGRAMU;
                    }

                    if ((InformaceDownloadu.VerzeFWAplikacniNovy < PARAM.GetVersionFW(DataKonst)) || (InformaceDownloadu.CRCAplikacniNovy == 0))
                    {
                        bOK = BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.DOWNLOADING_OLDER_FW, (MemoryStream)null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.DOWNLOADING_OLDER_FW), true));
                        if (!bOK)
                        {
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                            bOK = false;
                            goto endOFprogram;
                        }
                    }

                }

                //Metrologicke SW
                if ((popUp == true) && (InformaceDownloadu.JeMetrologSW == true))
                {
                    if ((InformaceDownloadu.VerzeFWMetrologNovy == PARAM.GetVersionFW(DataKonst.VerzeMetrolog, 0)) && (InformaceDownloadu.CRCMetrologNovy == DataKonst.CRCMetrolog) && (replyLength > 50) && (InformaceDownloadu.BuildMetrologNovy == DataKonst.BuildMetrolog))
                    {
                        InformaceDownloadu.JeMetrologSW = false;
                        if (InformaceDownloadu.MinimalniAdresaMetrolog < InformaceDownloadu.MaximalniAdresaMetrolog)
                            PARAM.memset(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaMetrolog, 0xFF, InformaceDownloadu.MaximalniAdresaMetrolog - InformaceDownloadu.MinimalniAdresaMetrolog);
                        InformaceDownloadu.MaximalniAdresaMetrolog = 0;

                        InformaceDownloadu.MinimalniAdresaMetrolog = MAXDELKAPROGRAMU;
                    }

                    if ((InformaceDownloadu.VerzeFWMetrologNovy < PARAM.GetVersionFW(DataKonst.VerzeMetrolog, 0)) || (InformaceDownloadu.CRCMetrologNovy == 0))
                    {
                        bOK = BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.DOWNLOADING_OLDER_FW, (MemoryStream)null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.DOWNLOADING_OLDER_FW), true));
                        if (!bOK)
                        {
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                            bOK = false;
                            goto endOFprogram;
                        }
                    }
                }

                // When no section is left to download, the call ends through endWithoutDownload
                // and returns 1.
                if ((InformaceDownloadu.JeAplikacniSW == false) && (InformaceDownloadu.JeMetrologSW == false))
                    goto endWithoutDownload;

                // The version ranges must fit. Metrology only on a long reply: the old loader
                // within the loader bounds and the new metrology within the metrology bounds.
                // Application only on a long reply: the old metrology within the metrology bounds.
                // Metrology only on a short reply: the loader check alone. Both sections: the
                // loader and new metrology checks. For example, bounds 1.30 to 1.50 and an old
                // loader at 1.20 refuse the image.
                if (((replyLength > 78) && (InformaceDownloadu.JeAplikacniSW == false) && (InformaceDownloadu.JeMetrologSW == true)
                    && ((InformaceDownloadu.VerzeFWLoaderStary < InformaceDownloadu.DolniMezSWLoader) || (InformaceDownloadu.VerzeFWLoaderStary > InformaceDownloadu.HorniMezSWLoader)
                    || (InformaceDownloadu.VerzeFWMetrologNovy < InformaceDownloadu.DolniMezSWMetrolog) || (InformaceDownloadu.VerzeFWMetrologNovy > InformaceDownloadu.HorniMezSWMetrolog)))
                    ||
                    ((replyLength > 78) && (InformaceDownloadu.JeAplikacniSW == true) && (InformaceDownloadu.JeMetrologSW == false)
                    && ((InformaceDownloadu.VerzeFWMetrologStary < InformaceDownloadu.DolniMezSWMetrolog) || (InformaceDownloadu.VerzeFWMetrologStary > InformaceDownloadu.HorniMezSWMetrolog)))
                    ||
                    ((replyLength <= 50) && (InformaceDownloadu.JeAplikacniSW == false) && (InformaceDownloadu.JeMetrologSW == true)
                    && ((InformaceDownloadu.VerzeFWLoaderStary < InformaceDownloadu.DolniMezSWLoader) || (InformaceDownloadu.VerzeFWLoaderStary > InformaceDownloadu.HorniMezSWLoader)))
                    ||
                    ((InformaceDownloadu.JeAplikacniSW == true) && (InformaceDownloadu.JeMetrologSW == true)
                    && ((InformaceDownloadu.VerzeFWLoaderStary < InformaceDownloadu.DolniMezSWLoader) || (InformaceDownloadu.VerzeFWLoaderStary > InformaceDownloadu.HorniMezSWLoader)
                    || (InformaceDownloadu.VerzeFWMetrologNovy < InformaceDownloadu.DolniMezSWMetrolog) || (InformaceDownloadu.VerzeFWMetrologNovy > InformaceDownloadu.HorniMezSWMetrolog))))
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.INCOMPATIBLE_APPLIC_METROLOG_FW;
                    bOK = false;
                    goto endOFprogram;
                }


                // The earlier checks may have left bOK in any state, so it is set to true before
                // the long-reply checks start.
                bOK = true;
                if (replyLength > 50)
                {
                    if (InformaceDownloadu.JeAplikacniSW == true)
                    {
                        // A loader at version 1.14 or later is refused an application image below
                        // 4.02.
                        if ((Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(replyBuffer, (replyLength > 50) ? 45 : 19, 4))) >= 1.14) && (InformaceDownloadu.VerzeFWAplikacniNovy < 4.02))
                        {
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.NEW_LOADER_OLD_FW;
                            bOK = false;
                            goto endOFprogram;
                        }


                        // For these six application types, registers are read over Modbus and the
                        // device version is built as replyBuffer[5] + replyBuffer[6]/10; for
                        // example, 3 and 2 give 3.2. AktualizaceSouctu then gets 2.00 and 1.10 for
                        // pPV and pTV, or 4.01 and 1.07 for the others, and a false result aborts.
                        if ((InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pPV) || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pTV)
                            || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pEC) || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pEC2)
                            || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pEC3) || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pHV))
                        {
                            if (!ModbusReadHoldingRegisters(240, 0, 10))
                            {
                                bOK = false;
                                goto endOFprogram;
                            }
                            Double DataKonstSWVerzeCelaCast = replyBuffer[5] + (replyBuffer[6] / 10.0);

                            if ((InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pPV) || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pTV))
                            {
                                if (!AktualizaceSouctu(InformaceDownloadu.VerzeFWAplikacniNovy, DataKonstSWVerzeCelaCast, 2.00, 1.10, true))
                                {
                                    bOK = false;
                                    goto endOFprogram;
                                }
                            }

                            if ((InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pEC) || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pEC2)
                                || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pEC3) || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pHV))
                            {
                                if (!AktualizaceSouctu(InformaceDownloadu.VerzeFWAplikacniNovy, DataKonstSWVerzeCelaCast, 4.01, 1.07, true))
                                {
                                    bOK = false;
                                    goto endOFprogram;
                                }
                            }
                        }

                        // The parameter image is scanned in two cases. The first is a device
                        // without ZACHOVANI_PARAMETRU whose current version (4 characters at
                        // VerzeSW offset 19) and new version lie on opposite sides of 1.15, for
                        // example 1.10 and 1.20. The second is a device without
                        // PARAMETRY_SMERU_TOKU and not ELCOR3 when UmiNovyFWOkHodnotyStatVelicin
                        // accepts the new firmware.
                        if ((!PARAM.Umi_Vlastnost(DataKonst, (int)VLASTNOSTI.ZACHOVANI_PARAMETRU)
                            && (((InformaceDownloadu.VerzeFWAplikacniNovy >= 1.15) && (Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(DataKonst.VerzeSW, 19, 4))) < 1.15))
                            || ((InformaceDownloadu.VerzeFWAplikacniNovy < 1.15) && (Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(DataKonst.VerzeSW, 19, 4))) >= 1.15))))
                            || (!PARAM.Umi_Vlastnost(DataKonst, (int)VLASTNOSTI.PARAMETRY_SMERU_TOKU) && !PARAM.Umi_ELCOR3(DataKonst.Typ)
                            && PARAM.UmiNovyFWOkHodnotyStatVelicin(InformaceDownloadu.TypSWAplikacniNovy, InformaceDownloadu.VerzeFWAplikacniNovy, InformaceDownloadu.CRCAplikacniNovy, InformaceDownloadu.BuildSWNovy)))
                        {

                            if ((bOK &= CmdParamDownload(TreeStructureData)) == false) goto endOFprogram;
                            pomInt = 0;
                            // The header parsed from offset 0 of the freshly read image supplies
                            // the data base address and the back-reference table address used by
                            // the loop.
                            pomoctkaParametru = new PARAM.STRKTPARAMETRU(deviceParameterImage, ref pomInt, false);
                            //adresa vzoru
                            adresaDat = pomoctkaParametru.Hlavicka.AdresaDat;
                            //adresa kontaktu
                            adresaZpet = pomoctkaParametru.Hlavicka.AdresaZpetnychOdkazu;
                            //pocet validnich
                            pocetvalidnichDat = BitConverter.ToUInt16(deviceParameterImage, (Int32)adresaZpet);

                            // The back-reference table starts with a UInt16 byte count that
                            // includes its own 2 bytes, followed by 4-byte absolute addresses. For
                            // example, a count of 14 gives three entries, at offsets 2, 6 and 10.
                            // Subtracting adresaDat gives the offset in deviceParameterImage, and the byte at
                            // offset+2 is the variable type.
                            for (indexOdkazu = 0; 2 + (indexOdkazu * 4) < pocetvalidnichDat; indexOdkazu++)
                            {
                                downloadDelka = (int)(BitConverter.ToUInt32(deviceParameterImage, (Int32)adresaZpet + 2 + ((Int32)indexOdkazu * 4)) - adresaDat);
                                // Any variable of one of the PREP types marks the parameters for
                                // replay. It also sets vessW when the second condition above
                                // holds, and it sets NulovatArchivy when the 1.15 crossing holds;
                                // other types are ignored.
                                switch (deviceParameterImage[downloadDelka + 2])
                                {
                                    case ((Byte)TYPEVAR.PREP):
                                    case ((Byte)TYPEVAR.PREP2):
                                    case ((Byte)TYPEVAR.PREP3):
                                    case ((Byte)TYPEVAR.PREP4):
                                    case ((Byte)TYPEVAR.PREP5):
                                    case ((Byte)TYPEVAR.PREP6):
                                    case ((Byte)TYPEVAR.PREP7):
                                        if (!PARAM.Umi_Vlastnost(DataKonst, (int)VLASTNOSTI.PARAMETRY_SMERU_TOKU)
                                            && !PARAM.Umi_ELCOR3(DataKonst.Typ)
                                            && PARAM.UmiNovyFWOkHodnotyStatVelicin(InformaceDownloadu.TypSWAplikacniNovy, InformaceDownloadu.VerzeFWAplikacniNovy, InformaceDownloadu.CRCAplikacniNovy, InformaceDownloadu.BuildSWNovy))
                                        {
                                            vessW = true;
                                        }
                                        InformaceDownloadu.PrehratParametry = true;

                                        if (!PARAM.Umi_Vlastnost(DataKonst, (int)VLASTNOSTI.ZACHOVANI_PARAMETRU)
                                            && (((InformaceDownloadu.VerzeFWAplikacniNovy >= 1.15) && (Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(DataKonst.VerzeSW, 19, 4))) < 1.15))
                                            || ((InformaceDownloadu.VerzeFWAplikacniNovy < 1.15) && (Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(DataKonst.VerzeSW, 19, 4))) >= 1.15))))
                                        {
                                            InformaceDownloadu.NulovatArchivy = true;
                                        }
                                        break;
                                }
                            }
                        }

                        // A pPV or pTV device without ZACHOVANI_PARAMETRU moving from below 2.10
                        // to 2.10 or later gets a fresh parameter read. Any PRUTOK variable with
                        // bit 0x10 set in BitControl then aborts with UNIFLOW_IN_PARAMETERS.
                        if (!PARAM.Umi_Vlastnost(DataKonst, (int)VLASTNOSTI.ZACHOVANI_PARAMETRU)
                            && ((InformaceDownloadu.VerzeFWAplikacniNovy >= 2.10) && (Convert.ToDouble(PARAM.EnglishNumberStringToString(Encoding.Default.GetString(DataKonst.VerzeSW, 19, 4))) < 2.10))
                             && ((InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pPV) || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pTV)))
                        {
                            if ((bOK &= CmdParamDownload(TreeStructureData)) == false) goto endOFprogram;
                            pomInt = 0;
                            pomoctkaParametru = new PARAM.STRKTPARAMETRU(deviceParameterImage, ref pomInt, false);
                            //adresa vzoru
                            adresaDat = pomoctkaParametru.Hlavicka.AdresaDat;
                            //adresa kontaktu
                            adresaZpet = pomoctkaParametru.Hlavicka.AdresaZpetnychOdkazu;
                            //pocet validnich
                            pocetvalidnichDat = BitConverter.ToUInt16(deviceParameterImage, (Int32)adresaZpet);

                            for (indexOdkazu = 0; 2 + (indexOdkazu * 4) < pocetvalidnichDat; indexOdkazu++)
                            {
                                // The same table walk as above, with the address turned into an
                                // offset into deviceParameterImage.
                                downloadDelka = (int)(BitConverter.ToUInt32(deviceParameterImage, (Int32)adresaZpet + 2 + ((Int32)indexOdkazu * 4)) - adresaDat);
                                if (deviceParameterImage[downloadDelka + 2] == (byte)TYPEVAR.PRUTOK)
                                    if ((((PARAM.PRUTOKPREPDATA)PARAM.CreateClassData(deviceParameterImage, (uint)downloadDelka, null, null, null, null)).BitControl & 0x10) == 0x10)
                                    {
                                        bOK = false;
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.UNIFLOW_IN_PARAMETERS;
                                        goto endOFprogram;
                                    }
                            }
                        }

                        //uprava starych hodnot
                        if (PARAM.Umi_NovyArchNastSlozeniPlynu((float)InformaceDownloadu.VerzeFWAplikacniNovy, DataKonst) != PARAM.Umi_NovyArchNastSlozeniPlynu(DataKonst))
                        {
                            // When the new and current firmware differ in
                            // Umi_NovyArchNastSlozeniPlynu, the status archive is reset and the
                            // parameters are replayed.
                            InformaceDownloadu.NulovatStatusovyArchiv = true;
                            InformaceDownloadu.PrehratParametry = true;
                        }

                        //uprava starych hodnot - nulovat, pokud predchazi FW nedelalo adresace archivu
                        if (PARAM.KONST.KontrolovatAdresuArchivu[(int)InformaceDownloadu.TypLoaderu] && ((DataKonst.AdresaArchivu != (((InformaceDownloadu.MaximalniAdresaAplikacni + 0x1FFF) & ~0x1FFF)))))
                            InformaceDownloadu.NulovatArchivy = true;

                        // A device without ZACHOVANI_PARAMETRU moving from below 4.01 to 4.01 or
                        // later gets its parameters replayed.
                        if ((!PARAM.Umi_Vlastnost(DataKonst, (int)VLASTNOSTI.ZACHOVANI_PARAMETRU))
                            && ((InformaceDownloadu.VerzeFWAplikacniNovy >= 4.01) && (PARAM.GetVersionFW(DataKonst) < 4.01)))
                        {
                            InformaceDownloadu.PrehratParametry = true;
                        }

                        // New firmware at 4.03 or later, or pPV and pTV at 2.11 or later, forces a
                        // replay. The exception is a device whose property bits extend past
                        // TECHNICKA_HRANICE and that has bit 0x02 set in the byte at
                        // TECHNICKA_HRANICE / 8.
                        if (((InformaceDownloadu.VerzeFWAplikacniNovy >= 4.03) || ((InformaceDownloadu.VerzeFWAplikacniNovy >= 2.11) && ((InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pPV) || (InformaceDownloadu.TypSWAplikacniNovy == (int)TYPSWAPLIKACNI.pTV))))
                            && !((DataKonst.PocetBituVlastnostiPristroje > (int)VLASTNOSTI.TECHNICKA_HRANICE) && ((DataKonst.VlastnostiPristroje[(int)VLASTNOSTI.TECHNICKA_HRANICE / 8] & 0x02) > 0)))
                        {
                            InformaceDownloadu.PrehratParametry = true;
                        }

                        // The prompt names what will be lost: parameters, then the status archive
                        // when only that is reset, or all archives. Declining sets BREAK and still
                        // returns 1.
                        if (((InformaceDownloadu.NulovatArchivy) || (InformaceDownloadu.NulovatStatusovyArchiv) || (InformaceDownloadu.PrehratParametry))
                             && (!popUp))
                        {
                            if (InformaceDownloadu.PrehratParametry) zprava = PARAM.resourceManager.GetString("cmsParametry ");
                            else zprava=string.Empty;

                            if (InformaceDownloadu.NulovatStatusovyArchiv && !InformaceDownloadu.NulovatArchivy) 
                                zprava+=string.Format(PARAM.resourceManager.GetString("cmsmsgstatusprotokol"), "cmsJmenoArchivu"); 

                            if (InformaceDownloadu.NulovatArchivy) 
                                zprava += string.Format(PARAM.resourceManager.GetString("cmsmsgstatusprotokol"), "cmsONArchive"); 

                            bOK = BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TYPEERRORCOMMUNICATION.RESET_ARCHIVES_TOO, (MemoryStream)null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.RESET_ARCHIVES_TOO), zprava), true));

                            if (!bOK)
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                bOK = false;
                                goto endWithoutDownload;
                            }
                        }
                    }

                    if (bOK) //v pripade chyby nepokracovat v download-upgrade
                    {
                        // MinValue stays the activation time unless the user enters one below.
                        InformaceDownloadu.KdyAktivovat = DateTime.MinValue;

                        // Without PR_DOWNLOAD_SW, the user is asked for an activation time.
                        // Declining sets HorniOmezZpozdeniAktivace and BREAK and returns 0. A
                        // returned dataObject becomes KdyAktivovat, and the remote loader path is
                        // selected.
                        if ((DataKonst.PristupNaData & PARAM.PR_DOWNLOAD_SW) == 0)
                        {
                            PARAM.MyProgressChangedEventArgs e = new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TYPEERRORCOMMUNICATION.ENTER_TIME_ACTIVATION, (MemoryStream)null, InformaceDownloadu.KdyAktivovat, true);
                            bOK = BackgroundUserRequest(backgroundWorker1, -1, e);
                            if (!bOK)
                            {
                                bOK = false;
                                HorniOmezZpozdeniAktivace = true;
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                goto endOFprogram;
                            }
                            else if (e.dataObject != null) InformaceDownloadu.KdyAktivovat = (DateTime)e.dataObject;
                            InformaceDownloadu.RemoteLoader = true;
                        }

                        progressText = PARAM.resourceManager.GetString("cmsWAITFORUPDATE");
                        // A loader of type NONE gets a bare DOWNLOAD command with no payload.
                        if (InformaceDownloadu.TypLoaderu == (int)TYPELOADERVERSION.NONE)
                        {
                            bOK = SendCommand((ushort)WriteReadApplicClass.ReadType.DOWNLOAD, requestBuffer, 0, null);
                        }
                        else
                        {
                            // The download header holds 26 bytes copied from the image, then the
                            // 4-byte start address at offset 26. The bytes come from the Pico
                            // header at +48 of the metrology or application section, or otherwise
                            // from the pointer minus 33. Convert.ToInt32 of the comparison times
                            // 0x500 gives the same choice of 0xC501 or 0xC001 as above.
                            Array.Clear(requestBuffer, 0, requestBuffer.Length);
                            if (InformaceDownloadu.FWproPicoELCOR)
                                Buffer.BlockCopy(InformaceDownloadu.ProgramBuffer, ((InformaceDownloadu.JeMetrologSW == true) ? InformaceDownloadu.MinimalniAdresaMetrolog : InformaceDownloadu.MinimalniAdresaAplikacni) + 0x100 + 48, requestBuffer, 0, 26);
                            else
                                Buffer.BlockCopy(InformaceDownloadu.ProgramBuffer, (-33 + BitConverter.ToInt32(InformaceDownloadu.ProgramBuffer, 0xC001 + Convert.ToInt32(InformaceDownloadu.TypLoaderu <= (int)TYPELOADERVERSION.WITH_PGFEATURE_MAIN) * 0x500)) & 0xFFFFFF, requestBuffer, 0, 26);

                            Buffer.BlockCopy(BitConverter.GetBytes((InformaceDownloadu.JeMetrologSW == true) ? InformaceDownloadu.MinimalniAdresaMetrolog : InformaceDownloadu.MinimalniAdresaAplikacni), 0, requestBuffer, 26, 4);
                            // A loader without memory protection takes the 26-byte header and the
                            // address as a DOWNLOAD_VERIFY command.
                            if (InformaceDownloadu.TypLoaderu == (int)TYPELOADERVERSION.WITHOUT_MEMORY_PROTECTION)
                            {
                                bOK = SendCommand((ushort)WriteReadApplicClass.ReadType.DOWNLOAD_VERIFY, requestBuffer, 26, false, null);
                            }
                            else
                             {
                                // Retries are capped at 2 for the DOWNLOAD_INFO exchange and
                                // restored straight after it.
                                if (Parameters.Opakovani > 2) Parameters.Opakovani = 2;

                                // The activation time is written from offset 30, making the
                                // 36-byte DOWNLOAD_INFO request. The continue commands skip
                                // sending it and keep bOK from before.
                                PripravTimeActivation(requestBuffer, 30, InformaceDownloadu.KdyAktivovat, InformaceDownloadu);

                                if ((Command != COMMAND.DOWNLOAD_FW_CONTINUE) && (Command != COMMAND.REDOWNLOAD_FW_CONTINUE))
                                    bOK = SendCommand((ushort)WriteReadApplicClass.ReadType.DOWNLOAD_INFO, requestBuffer, 36, null);

                                Parameters.Opakovani = ParamOpakovani;

                                // A DOWNLOAD_INFO failure that is not an encryption or password
                                // error switches the connection to RTU with address and port 0 and
                                // carries on as success.
                                if ((!bOK)
                                && (!(TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ENCRYPT_DOWNLOAD))
                                && (!(TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD))
                                && (!(TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH)))
                                {

                                    Parameters.Protokol = (byte)PROTOCOL.RTU;
                                    Parameters.AdresaCile = 0;
                                    Parameters.PortCile = 0;
                                    bOK = true;
                                }
                                 // The remote loader path is used only when the reply is exactly 2
                                 // bytes holding the UInt16 0x5AA5. This overrides the value set
                                 // after the activation prompt.
                                 InformaceDownloadu.RemoteLoader = ((bOK) && (replyLength == 2) && (BitConverter.ToUInt16(replyBuffer, 0) == 0x5AA5));
                            }
                            Thread.Sleep(500);
                            // After a 500 ms pause, password, archive setup or encryption errors
                            // clear lastRequestData and fail the call, so the send loop never
                            // starts.
                            if ((TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH)
                                || (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD)
                                || (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                || (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ENCRYPT_DOWNLOAD))
                            {
                                Array.Clear(lastRequestData, 0, lastRequestData.Length);
                                bOK = false;
                            }
                        }
                    }
                }
                else
                {
                    // Short-reply devices skip every check and get the loader's start command with
                    // an empty payload; the continue commands send nothing here.
                    if (InformaceDownloadu.TypLoaderu == (int)TYPELOADERVERSION.NONE)
                    {
                        bOK = SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD, requestBuffer, 0);
                    }
                    else if (InformaceDownloadu.TypLoaderu == (int)TYPELOADERVERSION.WITHOUT_MEMORY_PROTECTION)
                    {
                        bOK = SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_VERIFY, requestBuffer, 0);
                    }
                    else if ((Command != COMMAND.DOWNLOAD_FW_CONTINUE) && (Command != COMMAND.REDOWNLOAD_FW_CONTINUE))
                            bOK = SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_INFO, requestBuffer, 0);

                }
            }
            else
            {
                // Resume path: DataKonst is rebuilt from the station information saved when the
                // download began.
                DataKonst = new PARAM.SYSTEMDATAKONST(InformaceDownloadu.KonstantniParametry);
            }

            if (bOK)
            {

                adresaDownloadu = InformaceDownloadu.AdresaDownloadu;
                // Sending runs from the stored address up to 0x110000, one packet per pass.
                while (adresaDownloadu < 0x110000)
                {
                    // Progress runs from 5 to 90 percent over the application range. For example,
                    // with range 0xC600 to 0x4C600 and address 0x2C600, the value is 5 + 0x20000 ×
                    // 85 / 0x40000 = 47.
                    progressPercent = (int)(5 + ((adresaDownloadu - InformaceDownloadu.MinimalniAdresaAplikacni) * 85.0) / (InformaceDownloadu.MaximalniAdresaAplikacni - InformaceDownloadu.MinimalniAdresaAplikacni));
                    // The address is stored before every packet, so an interrupted transfer
                    // resumes from the packet that failed.
                    InformaceDownloadu.AdresaDownloadu = adresaDownloadu;
                    // Up to MaxPocetPrenasenychBloku consecutive non-empty pages are grouped. A
                    // page of all 0xFF ends the group, as does, outside Pico, the page at 0xC000
                    // to 0xC0FF (later loaders) or 0xC500 to 0xC5FF (up to WITH_PGFEATURE_MAIN).
                    // If the first page ends it, the address skips 0x100. For example, with a
                    // limit of 4 and an empty third page, 2 pages (512 bytes) are sent.
                    for (blok = 0; blok < InformaceDownloadu.MaxPocetPrenasenychBloku; blok++)
                    {
                        for (pomInt = 0; pomInt < 0x100; pomInt++)
                        {
                            if (InformaceDownloadu.ProgramBuffer[adresaDownloadu + (blok * 256) + pomInt] != 0xFF) break;//zjisti velikost bloku
                        }

                        if (InformaceDownloadu.FWproPicoELCOR ? (pomInt == 0x100) : ((pomInt == 0x100) || ((InformaceDownloadu.TypLoaderu > (int)TYPELOADERVERSION.WITH_PGFEATURE_MAIN) && ((adresaDownloadu + (blok * 256) >= 0xC000) && (adresaDownloadu + (blok * 256) < 0xC100)))
                                            || ((InformaceDownloadu.TypLoaderu <= (int)TYPELOADERVERSION.WITH_PGFEATURE_MAIN) && ((adresaDownloadu + (blok * 256) >= 0xC500) && (adresaDownloadu + (blok * 256) < 0xC600)))))
                        {
                            if (blok == 0) adresaDownloadu += 0x100;
                            break;
                        }
                        if ((adresaDownloadu + (blok * 256) > 0x110000)) break;

                    }

                    // Remote loader packets are byte 1, the 4-byte address, then the pages. The
                    // reply must have 0x01 in byte 1 and echo the address in bytes 2 to 5. Other
                    // loaders get the address and pages as DOWNLOAD_DATA.
                    if (blok > 0)
                    {
                        if (InformaceDownloadu.RemoteLoader)
                        {
                            requestBuffer[0] = 1;
                            Buffer.BlockCopy(BitConverter.GetBytes((UInt32)adresaDownloadu), 0, requestBuffer, 1, 4);
                            Buffer.BlockCopy(InformaceDownloadu.ProgramBuffer, (Int32)adresaDownloadu, requestBuffer, 5, blok * 256);
                            if (!(bOK = (SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_STATUS, requestBuffer, (UInt16)((blok * 256) + 5), null)
                                && (replyBuffer[1] == 0x01)
                                && (adresaDownloadu == BitConverter.ToUInt32(replyBuffer, 2)))))
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.DOWNLOAD_INTERRUPTED;
                                // Breaking leaves AdresaDownloadu at this packet, so the next call
                                // resumes here.
                                break;
                            }
                        }
                        else
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes((UInt32)adresaDownloadu), 0, requestBuffer, 0, 4);
                            Buffer.BlockCopy(InformaceDownloadu.ProgramBuffer, (Int32)adresaDownloadu, requestBuffer, 4, blok * 256);
                            if (!(bOK = SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_DATA, requestBuffer, (UInt16)((blok * 256) + 4), null)))
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.DOWNLOAD_INTERRUPTED;
                                break;
                            }
                        }

                    }
                    // Advances past the pages just sent; after a skipped empty page blok is 0 and
                    // the 0x100 step has already been added.
                    adresaDownloadu += (blok * 256);
                }
            }

            // A complete transfer clears the resume address.
            if (bOK)
                InformaceDownloadu.AdresaDownloadu = 0;



            if (bOK)
            {
                // Remote loader verification: status requests carry code 2 and then 4 with a 10.2
                // s timeout. Polling repeats every 10.2 s, adding 3 percent each time, while the
                // reply's byte 1 is 2 or 4 and the error code is RECEIVED_YET_NO_EXECUTED.
                if (InformaceDownloadu.RemoteLoader)
                {
                    progressText = PARAM.resourceManager.GetString("cmsWAITFORUPDATEVERIFY");
                    progressPercent = 5;

                    pocatek = DateTime.Now;

                    // Although named after retries, this holds the previous TimeOut, which is
                    // restored once verification ends.
                    int originalNastaveniOpakovani = Parameters.TimeOut;
                    Parameters.TimeOut = 10200;

                    requestBuffer[0] = 2;
                    BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TYPEERRORCOMMUNICATION.VERIFY_STARTED, (MemoryStream)null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.VERIFY_STARTED)));

                    while ((bOK = (SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_STATUS, requestBuffer, 1, null) && ((replyBuffer[1] == 2) || (replyBuffer[1] == 4))))
                        && (TypChybyKomunikace == TYPEERRORCOMMUNICATION.RECEIVED_YET_NO_EXECUTED)
                        && (TypChybyKomunikace != TYPEERRORCOMMUNICATION.ACTIVATE_STARTED))
                    {
                        Thread.Sleep(10200);
                        requestBuffer[0] = 4;
                        progressPercent = progressPercent + 3;
                    }

                    // Unless verification failed or was refused, activation is announced. If the
                    // error code then reads ACTIVATE_STARTED, the call succeeds. Otherwise code 3
                    // is polled every 10.2 s for up to 120 s until byte 1 of the reply is 3 or the
                    // delay limit flag is set.
                    if ((bOK) && (TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_VERIFY) && (TypChybyKomunikace != TYPEERRORCOMMUNICATION.REFUSED_EXECUTE))
                    {

                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TYPEERRORCOMMUNICATION.ACTIVATE_STARTED, (MemoryStream)null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ACTIVATE_STARTED)));

                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ACTIVATE_STARTED) bOK = true;
                        else
                        {

                            // The execution start time is cleared and WriteUpgradeErrorToDatabase
                            // is called before polling for activation.
                            CasExecuteZacatek = PARAM.KONST.MinTimeValue;
                            WriteUpgradeErrorToDatabase(null);
                            pocatek = DateTime.Now;
                            bOK = false;
                            while (!bOK && !HorniOmezZpozdeniAktivace && (((int)((TimeSpan)(DateTime.Now - pocatek)).TotalSeconds) < 120))
                            {
                                progressPercent = progressPercent + 3;
                                requestBuffer[0] = 3;
                                bOK = (SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_STATUS, requestBuffer, 1, null) && (replyBuffer[1] == 3));
                                InformaceDownloadu.AdresaDownloadu = 0;
                                Thread.Sleep(10200);
                            }
                            // Success also needs an error code of 0 or RECEIVED_YET_NO_EXECUTED;
                            // otherwise any set error code reinitialises the record, so the next
                            // call starts a fresh download.
                            if ((bOK)
                                && (!(HorniOmezZpozdeniAktivace))
                                && ((((int)TypChybyKomunikace == 0)) || (TypChybyKomunikace == TYPEERRORCOMMUNICATION.RECEIVED_YET_NO_EXECUTED)))
                                bOK = true;
                            else
                            {
                                bOK = false;
                                if (TypChybyKomunikace != TYPEERRORCOMMUNICATION.NONE)
                                    InformaceDownloadu.Init();
                            }
                        }
                    }
                    else if ((TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_VERIFY) || (TypChybyKomunikace == TYPEERRORCOMMUNICATION.REFUSED_EXECUTE))
                    {
                        // A failed or refused verification reinitialises the record, so no resume
                        // is attempted.
                        InformaceDownloadu.Init();
                    }

                    Parameters.TimeOut = originalNastaveniOpakovani;
                }
                else
                {
                    // Without the remote loader, verification resends one page: 0xC500 for loaders
                    // up to WITH_PGFEATURE_MAIN, otherwise 0xC000. It is skipped when that page is
                    // all 0xFF, except in the Pico layout.
                    if (!InformaceDownloadu.FWproPicoELCOR)
                    {
                        if (InformaceDownloadu.TypLoaderu <= (int)TYPELOADERVERSION.WITH_PGFEATURE_MAIN) adresaDownloadu = 0xC500;
                        else adresaDownloadu = 0xC000;

                        for (pomInt = 0; pomInt < 0x100; pomInt++)
                        {
                            if (InformaceDownloadu.ProgramBuffer[adresaDownloadu + pomInt] != 0xFF) break;//zjisti velikost bloku
                        }
                    }

                    if ((pomInt != 0x100) || (InformaceDownloadu.FWproPicoELCOR))
                    {
                        // The verify request is the 4-byte page address followed by the 256-byte
                        // page.
                        Buffer.BlockCopy(BitConverter.GetBytes((UInt32)adresaDownloadu), 0, requestBuffer, 0, 4);
                        Buffer.BlockCopy(InformaceDownloadu.ProgramBuffer, (Int32)adresaDownloadu, requestBuffer, 4, 0x100);
                        // Over non-RTU channels, or for Pico, the verify request is sent three
                        // times, 2 s apart, each time reloading bufferIn1 from
                        // lastRequestData. The original connection is then restored and the
                        // request repeated every 10.2 s for up to 120 s. Loaders older than
                        // MTDT_UPGRADE get a length of 0x104, which is 4 address bytes plus one
                        // page; newer loaders get 0.
                        if ((Protokol != (Byte)PROTOCOL.RTU) || (InformaceDownloadu.FWproPicoELCOR))
                        {
                            bOK = SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_VERIFY_ADDR, requestBuffer, (UInt16)((InformaceDownloadu.TypLoaderu < (int)TYPELOADERVERSION.MTDT_UPGRADE) ? 0x0104 : 0), false, null);
                            Thread.Sleep(2000);
                            Buffer.BlockCopy(lastRequestData, 0, requestBuffer, 0, 0x104);
                            bOK = SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_VERIFY_ADDR, requestBuffer, (UInt16)((InformaceDownloadu.TypLoaderu < (int)TYPELOADERVERSION.MTDT_UPGRADE) ? 0x0104 : 0), false, null);
                            Thread.Sleep(2000);
                            Buffer.BlockCopy(lastRequestData, 0, requestBuffer, 0, 0x104);
                            bOK = SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_VERIFY_ADDR, requestBuffer, (UInt16)((InformaceDownloadu.TypLoaderu < (int)TYPELOADERVERSION.MTDT_UPGRADE) ? 0x0104 : 0), false, null);
                            Thread.Sleep(2000);

                            if (Protokol != (Byte)PROTOCOL.RTU)
                            {
                                Parameters.Protokol = (byte)Protokol;
                                Parameters.AdresaCile = (ushort)adresaCile;
                                Parameters.PortCile = (byte)portCile;
                                Parameters.Opakovani = (byte)ParamOpakovani;
                            }
                            // The retry loop runs only while the last of the three verify requests
                            // has failed.
                            pocatek = DateTime.Now;
                            while (!bOK && !HorniOmezZpozdeniAktivace && (((int)((TimeSpan)(DateTime.Now - pocatek)).TotalSeconds) < 120))
                            {
                                progressPercent = progressPercent + 3;
                                Buffer.BlockCopy(lastRequestData, 0, requestBuffer, 0, (InformaceDownloadu.TypLoaderu < (int)TYPELOADERVERSION.MTDT_UPGRADE) ? 0x0104 : 0);
                                bOK = SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_VERIFY_ADDR, requestBuffer, 0x0104, false, null);
                                InformaceDownloadu.AdresaDownloadu = 0;
                                Thread.Sleep(10200);
                            }
                            Buffer.BlockCopy(lastRequestData, 0, requestBuffer, 0, 0x0104);
                        }
                        // One last verify request is sent in every case, and its result becomes
                        // bOK.
                        bOK = SendCommand((UInt16)WriteReadApplicClass.ReadType.DOWNLOAD_VERIFY_ADDR, requestBuffer, (UInt16)((InformaceDownloadu.TypLoaderu < (int)TYPELOADERVERSION.MTDT_UPGRADE) ? 0x0104 : 0), null);

                    }
                }
            }

            if (bOK)
            {
                // Success clears the resume address again, covering the verify loops that also
                // reset it.
                InformaceDownloadu.AdresaDownloadu = 0;
            }

            // Connection settings are restored before the replay and reset commands run over the
            // original link.
            Parameters.Protokol = (byte)Protokol;
            Parameters.AdresaCile = (ushort)adresaCile;
            Parameters.PortCile = (byte)portCile;
            Parameters.Opakovani = (byte)ParamOpakovani;


            // After a successful download with no error code, or only ACTIVATE_STARTED, the
            // parameters are written back after a 4 s wait. If the download failed, save is
            // cleared so the archive reset is skipped too.
            if ((InformaceDownloadu.PrehratParametry)
            && (!(popUp == true))
            && ((((int)TypChybyKomunikace == 0)) || (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ACTIVATE_STARTED)))
            {
                if (bOK)
                {
                    Thread.Sleep(4000);

                    doc = PARAM.CreateTreeStructureFromDT(TreeStructureData);

                    //Prepis konstant a dalsich parametru podle dat
                    if ((doc != null) && (doc.KonstParametry != null) && (doc.Nodes.Count > 0) && (doc.Nodes[0].Tag != null))
                    {
                        // vessW sets the PARAMETRY_SMERU_TOKU property bit. If the bit count does
                        // not reach it, the bits in between are cleared and the count extended.
                        // For example, with a count of 10 and the property at 12, bits 10 and 11
                        // are cleared, the count becomes 13, and byte 1 gets mask 0x10.
                        if (vessW)
                        {
                            if (doc.KonstParametry.PocetBituVlastnostiPristroje <= (int)VLASTNOSTI.PARAMETRY_SMERU_TOKU)
                            {
                                for (pomInt = doc.KonstParametry.PocetBituVlastnostiPristroje; pomInt < (int)VLASTNOSTI.PARAMETRY_SMERU_TOKU; pomInt++)
                                    doc.KonstParametry.VlastnostiPristroje[pomInt / 8] &= (byte)(0xFF - (1 << (pomInt % 8)));

                                doc.KonstParametry.PocetBituVlastnostiPristroje = (int)VLASTNOSTI.PARAMETRY_SMERU_TOKU + 1;
                            }

                            doc.KonstParametry.VlastnostiPristroje[(int)VLASTNOSTI.PARAMETRY_SMERU_TOKU / 8] |= (byte)(1 << ((int)VLASTNOSTI.PARAMETRY_SMERU_TOKU % 8));
                        }

                        //Odchyzeni verze
                        PARAM.TextNaVerziSW(System.Windows.Forms.Application.ProductVersion, ((PARAM.SYSTEMDATA)doc.Nodes[0].Tag).VerzeTelvesu);

                        // Parameters are only written when building them produced no error
                        // strings; the first UInt16 of the data gives the length.
                        parametersProperty = doc.CreateParametersProperty(doc.KonstParametry);
                        if ((parametersProperty != null) && (parametersProperty.ListStringChyb.Count == 0))
                        {
                            CmdParamUpdate(parametersProperty.ParametersToSaveData, BitConverter.ToUInt16(parametersProperty.ParametersToSaveData, 0), doc, 0);
                        }
                    }
                }
                else save = false;

            }


            // Archives are reset only when the replay did not clear save. Inside this block,
            // NulovatArchivy resets all archives and a status-only request resets only the status
            // archive, after a 1 s wait.
            if (((InformaceDownloadu.NulovatArchivy) || (InformaceDownloadu.NulovatStatusovyArchiv))
                && (!(popUp == true))
                && ((((int)TypChybyKomunikace == 0)) || (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ACTIVATE_STARTED)))
            {
                if ((bOK) && (save))
                {
                    Thread.Sleep(1000);

                    //reset paremeteru
                    if ((InformaceDownloadu.NulovatArchivy) || (!InformaceDownloadu.NulovatStatusovyArchiv))
                    {
                        save = ResetElectronicIndex((UInt32)CMD_DEFAULT.ResetAllArchive);
                    }
                    else
                    {
                        save = ResetElectronicIndex((UInt32)CMD_DEFAULT.ResetStatArchive);
                    }
                }
                else save = false;

            }

            // Compatibility-check loaders receive a record holding a length code, the old
            // 5-character version from VerzeSW offset 19, the old CRC, and the new version and CRC
            // (7 bytes): from the image (where its kind keeps them), or the old ones again when no
            // application is downloaded.
            if (((InformaceDownloadu.TypLoaderu == (int)TYPELOADERVERSION.FW_COMPATIBILITY_CHECK)
                || (InformaceDownloadu.TypLoaderu == (int)TYPELOADERVERSION.FW_COMPATIBILITY_CHECK_PLUS))
                && (bOK))
            {
                // The length code differs for the PLUS loader and is sent both as byte 0 and as
                // the CommandRD argument.
                if (InformaceDownloadu.TypLoaderu == (int)TYPELOADERVERSION.FW_COMPATIBILITY_CHECK_PLUS)
                {
                    pomByte = (byte)HWCRC.CRC_FW_HW_DATA_LEN_WITHOUT_RESET;
                }
                else pomByte = (byte)HWCRC.CRC_FW_HW_DATA_LEN;

                requestBuffer[0] = pomByte;
                Buffer.BlockCopy(DataKonst.VerzeSW, 19, requestBuffer, 1, 5);
                Buffer.BlockCopy(BitConverter.GetBytes(DataKonst.CRCSW), 0, requestBuffer, 6, 2);
                // Bytes 1 to 7 hold the old version and CRC. Without an application section they
                // are copied to bytes 8 to 14. Otherwise the new 5-character version and CRC come
                // from the pointer minus 14, or from Pico offset +67, where the CRC sits at +72.
                if (!InformaceDownloadu.JeAplikacniSW)
                    Buffer.BlockCopy(requestBuffer, 1, requestBuffer, 8, 7);
                else if (!InformaceDownloadu.FWproPicoELCOR)
                    Buffer.BlockCopy(InformaceDownloadu.ProgramBuffer, (Int32)((-14) + (0xFFFFFF & BitConverter.ToUInt32(InformaceDownloadu.ProgramBuffer, 0xC001 + ((InformaceDownloadu.TypLoaderu <= (int)TYPELOADERVERSION.WITH_PGFEATURE_MAIN) ? 0x500 : 0)))), requestBuffer, 8, 7);
                else
                    Buffer.BlockCopy(InformaceDownloadu.ProgramBuffer, InformaceDownloadu.MinimalniAdresaAplikacni + 0x100 + 67, requestBuffer, 8, 7);
                // The CommandRD result is the call's final success value.
                bOK = CommandRD(TreeStructureData, pomByte, 0);
            }

        // Failure exits and normal completion share this label. The connection settings are
        // restored, and 1 or 0 is returned from bOK.
        endOFprogram:

            Parameters.Protokol = (byte)Protokol;
            Parameters.AdresaCile = (ushort)adresaCile;
            Parameters.PortCile = (byte)portCile;
            Parameters.Opakovani = (byte)ParamOpakovani;
            return bOK ? 1 : 0;

        // Reached when nothing needs downloading or the user declines the reset prompt; the
        // settings are restored and 1 is returned.
        endWithoutDownload:

            Parameters.Protokol = (byte)Protokol;
            Parameters.AdresaCile = (ushort)adresaCile;
            Parameters.PortCile = (byte)portCile;
            Parameters.Opakovani = (byte)ParamOpakovani;
            return 1;
        }


    }
}
