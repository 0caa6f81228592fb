/*
 * Carries out single device operations: reading and setting the clock, reloading configuration,
 * setting fuel type and address, reading all data, writing actual values and restoring. Each
 * method puts its payload in the shared requestBuffer and calls SendCommand with a command code
 * and payload length, then reads the reply through replyBuffer and replyLength. Most methods can
 * also append the reply to a MemoryStream log as a record: a four-byte length, one marker byte,
 * then the reply bytes. Because the log takes replyLength from the last SendCommand, it must be
 * written after the send. ReadTime sets dstFlagByte, which WriteTime and SetPcTime then pass on
 * when packing a date and time.
 */
namespace GarvoTo
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Resources;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Implementuje obecné metody pro komunikaci s UMI
    /// </summary>
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Načtení času z UMI
        /// </summary>
        /// <param name="ms">Prostor pro logování paketu</param>
        /// <param name="STruktura">Stromová struktura přístroje</param>
        /// <returns>Úspěch operace</returns>
        private bool ReadTime(MemoryStream ms, PARAM.TreeStructure STruktura)
        {
            bool Vysledek;

            // The status-line text is saved here and put back at the end of the method, so the
            // caller's text returns after the read. No path returns early, so the restore always
            // runs.
            string StaryTextStavovegoRadku = progressText;

            progressText = PARAM.resourceManager.GetString("TextStavovegoRadkuNacitamYear");

            progressPercent = 0;

            Vysledek = true;

            // replyLength is cleared before the command; the log record below takes its length
            // from whatever value SendCommand leaves here.
            replyLength = 0;

            // Command 0x846C is sent with an empty payload, and the tree structure is passed
            // through. On failure the reply is neither parsed nor logged, and only the status text
            // is restored.
            Vysledek = SendCommand(0x846C, requestBuffer, 0, STruktura);

            if (Vysledek)
            {
                // The decoded date and time go into deviceDateTime, and the returned byte goes
                // into dstFlagByte. That field is passed to PackDateTimeToArray by WriteTime and
                // SetPcTime, so a time read here carries the flag into the next write.
                dstFlagByte = LoadDateTimeFromArray(ref deviceDateTime, replyBuffer, 0);

                // převod
                byte RokHex = PARAM.BcdToHex(deviceDateTime.Year);

                // kontrola rozsahu hodnot
                if (deviceDateTime.Year > 99 || deviceDateTime.Month > 12 || deviceDateTime.Month == 0 || deviceDateTime.Day > 31 || deviceDateTime.Day == 0 ||
                    deviceDateTime.Hour > 23 || deviceDateTime.Minute > 59 || deviceDateTime.Second > 59)
                {
                    // If any field is out of range, the whole date is replaced by year 0, 1
                    // January, midnight, not just the bad field. For example, Month = 13 with
                    // valid other fields still gives 00-01-01 00:00:00. RokHex was taken before
                    // this reset, so it keeps the year as read.
                    deviceDateTime.Year = 0;
                    deviceDateTime.Month = 1;
                    deviceDateTime.Day = 1;
                    deviceDateTime.Hour = 0;
                    deviceDateTime.Minute = 0;
                    deviceDateTime.Second = 0;
                }

                // sekundy z času čtečky od 0r
                uint SekundyPoctaniNacteneCasuCTECKY = ToDeviceSeconds(deviceDateTime);

                // When bit 0x80 of dstFlagByte is set, one hour (3600 s) is taken off the seconds count.
                if ((dstFlagByte & 0x80) != 0)
                {
                    SekundyPoctaniNacteneCasuCTECKY -= 3600;  // odečítání 3600 sec
                }

                // The PC time is taken after the reply has been parsed and is stored beside the
                // device seconds count, so both values describe the same moment.
                DateTime CasCteni = DateTime.Now;

                // Results go to the parent's selected node when a parent exists, to this
                // structure's own node otherwise, and to lastTimeReadPcTime, lastDeviceSeconds and ia when no structure is
                // passed.
                if (STruktura != null)
                {
                    if (STruktura.ParentTreeStructure != null)
                    {
                        STruktura.ParentTreeStructure.SelectedNode.CasCteniCasu = CasCteni;
                        STruktura.ParentTreeStructure.SelectedNode.SekundyNacteny = SekundyPoctaniNacteneCasuCTECKY;
                        STruktura.ParentTreeStructure.SelectedNode.RokHex = RokHex;
                    }
                    else
                    {
                        STruktura.SelectedNode.CasCteniCasu = CasCteni;
                        STruktura.SelectedNode.SekundyNacteny = SekundyPoctaniNacteneCasuCTECKY;
                        STruktura.SelectedNode.RokHex = RokHex;
                    }
                }
                else
                {
                    lastTimeReadPcTime = CasCteni;
                    lastDeviceSeconds = SekundyPoctaniNacteneCasuCTECKY;
                    ia = RokHex;
                }

                if (ms != null)
                {
                    // Log record layout: a four-byte length of replyLength + 5, one marker byte, then replyLength
                    // bytes of replyBuffer. The length covers the whole record; for example, replyLength = 20 gives
                    // 25, written as 4 + 1 + 20 bytes.
                    streamRecordLength = replyLength + 5u;

                    // BitConverter gives the four bytes of the uint length in the platform's byte
                    // order, little-endian on the usual .NET platforms, so 25 is written as 19 00
                    // 00 00.
                    System.Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0,
                        recordHeaderBuffer, 0, 4);
                    ms.Write(recordHeaderBuffer, 0, 4);

                    // Only byte 0 of recordHeaderBuffer is written next, and it is overwritten
                    // with 0x6C. The record marker is therefore 0x6C whatever the two bytes of the
                    // ushort put there.
                    System.Buffer.BlockCopy(BitConverter.GetBytes((ushort)1), 0,
                        recordHeaderBuffer, 0, 2);
                    recordHeaderBuffer[0] = 0x6C;
                    ms.Write(recordHeaderBuffer, 0, 1);
                    ms.Write(replyBuffer, 0, replyLength);
                }
            }

            // The saved text is put back whether the command succeeded or not.
            progressText = StaryTextStavovegoRadku;

            return Vysledek;
        }

        /// <summary>
        /// Nastavení času pro UMI
        /// </summary>
        /// <param name="ms">Prostor pro logování paketu</param>
        /// <param name="dtLocalNow">Nastavovaný čas</param>
        /// <returns>Úspěch operace</returns>
        private bool WriteTime(MemoryStream ms, DateTime dtLocalNow)
        {
            // Unlike ReadTime, this method does not save or restore the previous status text, so
            // this text stays after the write.
            progressText = PARAM.resourceManager.GetString("TextStavovegoRadkuZapisujiDatum");

            progressPercent = 0;

            // The time is packed together with the current dstFlagByte, which holds whatever the
            // last ReadTime (or another writer of that field) left in it.
            PackDateTimeToArray(requestBuffer, 0, dtLocalNow, dstFlagByte);

            // Six bytes of requestBuffer are sent, starting at offset 0.
            bool Vysledek = SendCommand(0x8469, requestBuffer, 6, null);

            // lastTimeReadPcTime is reset after every attempt, whether or not the write succeeded.
            lastTimeReadPcTime = PARAM.KONST.MinTimeValue;

            // The reply is logged with marker 0x6C whether or not SendCommand succeeded.
            if (ms != null)
            {
                streamRecordLength = replyLength + 5u;

                System.Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0,
                    recordHeaderBuffer, 0, 4);
                ms.Write(recordHeaderBuffer, 0, 4);

                System.Buffer.BlockCopy(BitConverter.GetBytes((ushort)1), 0,
                    recordHeaderBuffer, 0, 2);
                recordHeaderBuffer[0] = 0x6C;
                ms.Write(recordHeaderBuffer, 0, 1);
                ms.Write(replyBuffer, 0, replyLength);
            }

            return Vysledek;
        }

        /// <summary>
        /// Opětovné načtení konfigurace
        /// </summary>
        /// <param name="ms">Prostor pro logování paketu</param>
        /// <returns>Úspěch operace</returns>
        private bool ReloadConfiguration(MemoryStream ms)
        {
            // Command 0x846B is sent with no payload. The reply is logged with marker 0x6C
            // whatever the result.
            bool Vysledek = SendCommand(0x846B, requestBuffer, 0, null);

            if (ms != null)
            {
                streamRecordLength = replyLength + 5u;

                System.Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0,
                    recordHeaderBuffer, 0, 4);
                ms.Write(recordHeaderBuffer, 0, 4);

                System.Buffer.BlockCopy(BitConverter.GetBytes((ushort)1), 0,
                    recordHeaderBuffer, 0, 2);
                recordHeaderBuffer[0] = 0x6C;
                ms.Write(recordHeaderBuffer, 0, 1);
                ms.Write(replyBuffer, 0, replyLength);
            }

            return Vysledek;
        }

        /// <summary>
        /// Převod PC času do UMI
        /// </summary>
        /// <param name="dtPcTime">Čas PC</param>
        /// <param name="WeatherNowMode">Příznak letního času</param>
        /// <returns>Úspěch operace</returns>
        private bool SetPcTime(DateTime dtPcTime, bool WeatherNowMode)
        {
            // No status text, progress or log is touched here. Only the packed time and the
            // optional flag are sent.
            PackDateTimeToArray(requestBuffer, 0, dtPcTime, dstFlagByte);

            // nastavení příznaku letního času
            if (WeatherNowMode)
            {
                // This must follow the lq call so the flag is ORed into requestBuffer[2] last; the other bits
                // of that byte are kept.
                requestBuffer[2] = (byte)(requestBuffer[2] | 0x80);
            }

            // Command 0x8478 sends the same six-byte time layout as WriteTime, with a different
            // command code.
            bool Vysledek = SendCommand(0x8478, requestBuffer, 6, null);

            return Vysledek;
        }

        /// <summary>
        /// Nastavení typu paliva v UMI
        /// </summary>
        /// <param name="ms">Prostor pro logování paketu</param>
        /// <param name="FuelTypeValue">Typ paliva</param>
        /// <param name="AfterCallStartValue">Hodnota po startu</param>
        /// <returns>Úspěch operace</returns>
        private bool SetFuelType(MemoryStream ms, byte FuelTypeValue, byte AfterCallStartValue)
        {
            bool Vysledek = false;

            // The old-format path is taken only when DataKonst exists, the firmware version is
            // below 4 and feature 25 is absent. When DataKonst is null, the newer switch below is
            // used.
            bool StaraVerze = DataKonst != null && PARAM.GetVersionFW(DataKonst) < 4 && !PARAM.Umi_Vlastnost(DataKonst, 25);

            if (StaraVerze)
            {
                // On the old format, only fuel type 0 sends anything, and it sends no payload. Any
                // other value sends nothing, and Vysledek stays false.
                if (FuelTypeValue == 0)
                {
                    Vysledek = SendCommand(0x8472, requestBuffer, 0, null);
                }
            }
            else
            {
                switch (FuelTypeValue)
                {
                    // Type 2 sends two bytes: the type, then the after-start value.
                    case 2:
                        requestBuffer[0] = FuelTypeValue;
                        requestBuffer[1] = AfterCallStartValue;
                        Vysledek = SendCommand(0x8472, requestBuffer, 2, null);
                        break;

                    // For types 3, 4 and 5, the payload bytes of requestBuffer are sent as they stand, so
                    // they must be filled before this call. Only the length differs: 15 or 36
                    // bytes.
                    case 3:
                    case 5:
                        Vysledek = SendCommand(0x8472, requestBuffer, 15, null);
                        break;

                    case 4:
                        Vysledek = SendCommand(0x8472, requestBuffer, 36, null);
                        break;

                    // Other types, for example 0 or 1, send the type as a single byte, and
                    // AfterCallStartValue is ignored.
                    default:
                        requestBuffer[0] = FuelTypeValue;
                        Vysledek = SendCommand(0x8472, requestBuffer, 1, null);
                        break;
                }
            }

            // The log block runs on both paths and for any result, using the current replyLength.
            if (ms != null)
            {
                streamRecordLength = replyLength + 5u;

                System.Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0,
                    recordHeaderBuffer, 0, 4);
                ms.Write(recordHeaderBuffer, 0, 4);

                System.Buffer.BlockCopy(BitConverter.GetBytes((ushort)1), 0,
                    recordHeaderBuffer, 0, 2);
                recordHeaderBuffer[0] = 0x6C;
                ms.Write(recordHeaderBuffer, 0, 1);
                ms.Write(replyBuffer, 0, replyLength);
            }

            return Vysledek;
        }

        /// <summary>
        /// Nastavení adresy v UMI
        /// </summary>
        /// <param name="ms">Prostor pro logování paketu</param>
        /// <param name="Adress">Adresa zapisované proměnné UMI</param>
        /// <returns>Úspěch operace</returns>
        private bool SetAddress(MemoryStream ms, uint Adress)
        {
            // The station-info exchange must succeed first. If it fails, no address is sent and
            // nothing is logged.
            bool Vysledek = CmdStationInfo(null);

            if (Vysledek)
            {
                // převod adresy do bloku pro UMI
                System.Buffer.BlockCopy(BitConverter.GetBytes(Adress), 0,
                    requestBuffer, 0, 4);

                // requestBuffer[0..3] hold the address as four bytes in BitConverter order at this point.
                Vysledek = SendCellCommand();

                // Logging happens only inside the success branch of the station-info call, and
                // uses the reply of SendCellCommand.
                if (ms != null)
                {
                    streamRecordLength = replyLength + 5u;

                    System.Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0,
                        recordHeaderBuffer, 0, 4);
                    ms.Write(recordHeaderBuffer, 0, 4);

                    System.Buffer.BlockCopy(BitConverter.GetBytes((ushort)1), 0,
                        recordHeaderBuffer, 0, 2);
                    recordHeaderBuffer[0] = 0x6C;
                    ms.Write(recordHeaderBuffer, 0, 1);
                    ms.Write(replyBuffer, 0, replyLength);
                }
            }

            return Vysledek;
        }

        /// <summary>
        /// Načtení všech dat z UMI
        /// </summary>
        /// <param name="ms">Prostor pro logování paketu</param>
        /// <returns>Úspěch operace</returns>
        private bool ReadAllData(MemoryStream ms)
        {
            // Same operation with no tree structure, so SendCommand receives null for it.
            var Vysledek = ReadAllData(ms, null);
            return Vysledek;
        }

        /// <summary>
        /// Načtení všech dat z UMI
        /// </summary>
        /// <param name="ms">Prostor pro logování paketu</param>
        /// <param name="STruktura">Stromová struktura přístroje</param>
        /// <returns>Úspěch operace</returns>
        private bool ReadAllData(MemoryStream ms, PARAM.TreeStructure STruktura)
        {
            progressText = PARAM.resourceManager.GetString("TextStavovegoRadkuNacitamKonfiguraci");

            progressPercent = 0;

            bool Vysledek = true;

            // replyLength is cleared so that the record length below comes from this command's
            // reply.
            replyLength = 0;

            // načtení všech dat
            Vysledek = SendCommand(0x8464, requestBuffer, 0, STruktura);

            if (Vysledek)
            {
                // On success, ms is written without a null check, so callers must pass a stream.
                // For example, a 300-byte reply gives a record length of 305.
                streamRecordLength = replyLength + 5u;

                System.Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0,
                    recordHeaderBuffer, 0, 4);

                // The position is moved to the end so the record is appended after any earlier
                // records, even if the caller left the position elsewhere.
                ms.Position = ms.Length;
                ms.Write(recordHeaderBuffer, 0, 4);

                System.Buffer.BlockCopy(BitConverter.GetBytes((ushort)1), 0,
                    recordHeaderBuffer, 0, 2);
                // This record uses marker 0x64, not the 0x6C used by the other operations in this
                // class.
                recordHeaderBuffer[0] = 0x64;
                ms.Write(recordHeaderBuffer, 0, 1);
                ms.Write(replyBuffer, 0, replyLength);
            }

            return Vysledek;
        }

        /// <summary>
        /// Zápis aktuálních hodnot do UMI
        /// </summary>
        /// <param name="ms">Prostor pro logování paketu</param>
        /// <param name="STruktura">Stromová struktura přístroje</param>
        /// <param name="ListAtualValueSetup">Zapisované hodnoty</param>
        /// <returns>Úspěch operace</returns>
        private bool WriteActualValues(MemoryStream ms, PARAM.TreeStructure STruktura, PARAM.ActualValueSetup[] ListAtualValueSetup)
        {
            progressText = PARAM.resourceManager.GetString("TextStavovegoRadkuZapisujiParametry");

            progressPercent = 0;

            bool Vysledek = true;

            bool OK = true;

            ushort DataLength = 0;

            // Holds the largest value allowed for the current node once a value is rejected. In
            // the ImageIndex 2, 12 and 14 branch it is set before the check and used as the limit.
            double MaximalValue = 0;  // maximální povolená hodnota

            // Limit is only used by the ImageIndex 16, 17 and 18 branches, which each recompute
            // it.
            double Limit = 1e9;

            // ImageIndex selects how the value is encoded and is sent as request byte 1. Negative
            // values mean refusal: -1 refused, -2 no access right, -3 declined by the user.
            short ImageIndex = -1;

            PARAM.TreeNodeStructure TN = null;

            // The values to write are taken from Parameters.DataObject cast to an array.
            PARAM.ActualValueSetup[] ListValues = (PARAM.ActualValueSetup[])Parameters.DataObject;

            // For each value, every node of the structure is scanned. Each matching node gets its
            // own command, so several matches mean several writes.
            foreach (var ActualValueSetup in ListValues)
            {
                TN = null;

                // Nodes are visited by absolute index across the whole tree, and
                // GetNodeCount(true) is evaluated on every pass.
                for (int i = 0; i < STruktura.GetNodeCount(true); i++)
                {
                    TN = STruktura.GetTreeNodeAbsoluteIndex(i);

                    // A node matches when it is on level 2 and its Typ and Cislo equal those of
                    // the value being written.
                    if (TN.Level == 2 && ((PARAM.OBJEKTDATA)TN.Tag).Typ == ActualValueSetup.Typ && ((PARAM.OBJEKTCISLODATA)TN.Tag).Cislo == ActualValueSetup.Cislo)
                    {
                        // Reset for each match, so a type the switch does not set keeps -1 and is
                        // refused. This covers types 47–67 listed below, unknown types, and types
                        // 32 and 53 whose TypEncoderu is 1.
                        ImageIndex = -1;

                        switch (ActualValueSetup.Typ)
                        {
                            // Types 50 and 56 are refused for lack of access only when three
                            // things hold: BitControl bit 16 is set, access bit 4 is clear and the
                            // software variant is below 2. Otherwise they are written as a
                            // two-byte analog value (index 0).
                            case 50:
                            case 56:
                                if ((((PARAM.VELICINADATA)TN.Tag).BitControl & 16) == 16 &&
                                    (((PARAM.VELICINADATA)TN.Tag).KonstParametry.PristupNaData & 4) <= 0 &&
                                    (int)PARAM.HaspInfo.VariantaSW < 2)
                                {
                                    ImageIndex = -2;
                                }
                                else
                                {
                                    ImageIndex = 0;
                                }

                                break;

                            // Types 51 and 55 are refused for lack of access when BitControl bit
                            // 32 is set. Otherwise they are written as a one-byte switch (index
                            // 6).
                            case 51:
                            case 55:
                                if ((((PARAM.BINARDATA)TN.Tag).BitControl & 32) > 0)
                                {
                                    ImageIndex = -2;
                                }
                                else
                                {
                                    ImageIndex = 6;
                                }

                                break;

                            // A counter with TypEncoderu 1 stays at -1 and is refused.
                            case 32:
                                if (((PARAM.CITACDATA)TN.Tag).TypEncoderu != 1)
                                {
                                    ImageIndex = 3;
                                }
                                break;

                            case 53:
                                if (((PARAM.CITACDATA)TN.Tag).TypEncoderu != 1)
                                {
                                    ImageIndex = 16;
                                }
                                break;

                            case 68:
                                ImageIndex = 11;
                                break;

                            case 79:
                                ImageIndex = 18;
                                break;

                            // Types 33 and 46 get index 2 unless every listed condition holds. If
                            // they all hold, the index stays -1, so the result is a plain refusal,
                            // not a missing access right.
                            case 33:
                            case 46:
                                if (!((((PARAM.VELICINADATA)TN.Tag).BitControl & 16) == 16 &&
                                    !PARAM.DejVlastnostiTypu(((PARAM.SYSTEMDATA)STruktura.Nodes[0].Tag).Typ).MetrologickyPristroj &&
                                    ((PARAM.SYSTEMDATA)STruktura.Nodes[0].Tag).RegionPouziti != 1 && ((PARAM.SYSTEMDATA)STruktura.Nodes[0].Tag).RegionPouziti != 4 &&
                                    (((PARAM.VELICINADATA)TN.Tag).KonstParametry.PristupNaData & 4) <= 0 &&
                                    (int)PARAM.HaspInfo.VariantaSW < 2))
                                {
                                    ImageIndex = 2;
                                }

                                break;

                            case 69:
                                ImageIndex = 12;
                                break;

                            // For a User value, up to two yes/no questions are asked. A yes to the
                            // first gives 4, and a yes to the second gives 1. Two noes give -3,
                            // which stops the loop with Vysledek false and TypChybyKomunikace
                            // unchanged.
                            case 52:
                                switch (ActualValueSetup.TypeValue)
                                {
                                    case PARAM.ActualValueSetup.TYPEVALUE.User:
                                        if (BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TYPEERRORCOMMUNICATION.NONE, (MemoryStream)null, (object)PARAM.resourceManager.GetString(w.dg(-1088826055)), true)))
                                        {
                                            ImageIndex = 4;
                                        }
                                        else if (BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO, TYPEERRORCOMMUNICATION.NONE, (MemoryStream)null, (object)PARAM.resourceManager.GetString(w.dg(-1088825868)), true)))
                                        {
                                            ImageIndex = 1;
                                        }
                                        else
                                        {
                                            ImageIndex = -3;
                                        }
                                        break;

                                    case PARAM.ActualValueSetup.TYPEVALUE.Absolute:
                                        ImageIndex = 4;
                                        break;

                                    case PARAM.ActualValueSetup.TYPEVALUE.Add:
                                    default:
                                        ImageIndex = 1;
                                        break;
                                }
                                break;

                            case 57:
                                ImageIndex = 7;
                                break;

                            case 45:
                                ImageIndex = 10;
                                break;

                            case 54:
                                ImageIndex = 17;
                                break;

                            case 65:
                                ImageIndex = 8;
                                break;

                            case 49:
                                ImageIndex = 14;
                                break;

                            case 77:
                            case 78:
                                ImageIndex = 15;
                                break;

                            // These types are listed but assigned no index, so they are refused
                            // with REFUSED_EXECUTE.
                            case 47:
                            case 48:
                            case 58:
                            case 59:
                            case 60:
                            case 61:
                            case 62:
                            case 63:
                            case 64:
                            case 66:
                            case 67:
                                break;
                        }

                        // zápis odmítnut
                        if (ImageIndex < 0)
                        {
                            // For -3, no error type is set; only Vysledek becomes false.
                            if (ImageIndex == -1)
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.REFUSED_EXECUTE;
                            }

                            if (ImageIndex == -2)
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.HAVE_NOT_ACCSESS_AUTHORITY;
                            }

                            Vysledek = false;
                            // This break leaves the node loop. Because Vysledek is now false, the
                            // outer loop also stops, and no later values are written.
                            break;
                        }

                        // Ticks modulo 255 keeps this first byte in the range 0 to 254.
                        requestBuffer[0] = (byte)(DateTime.Now.Ticks % 255);

                        // Request layout: byte 0 as above, byte 1 the index, byte 2 the number,
                        // bytes 3 and 4 the address, and the value from offset 5 on. DataLength is
                        // always 5 plus the size of the value.
                        requestBuffer[1] = (byte)ImageIndex;
                        requestBuffer[2] = ActualValueSetup.Cislo;

                        // The value part starts at offset 5, so the address copied here fills
                        // offsets 3 and 4.
                        System.Buffer.BlockCopy(BitConverter.GetBytes(((PARAM.VELICINADATA)TN.Tag).AdrOkam), 0,
                            requestBuffer, 3, Marshal.SizeOf(((PARAM.VELICINADATA)TN.Tag).AdrOkam));

                        // Length of the five header bytes alone. Each index branch below replaces
                        // it with 5 plus the size of its value.
                        DataLength = 5;

                        if (ImageIndex == 0)
                        {
                            // The value is converted by truncation, not rounding. For example,
                            // Value 25.0, Offset 5 and Digit 0.1 give 200, which is sent as two
                            // bytes with DataLength 7.
                            DataLength = 7;
                            // kontrola max hodnoty pro analogovou hodnotu limitovanou na unsigned short
                            double ValueWithoutOffset = (ActualValueSetup.Value - ((PARAM.ANALOGDATA)TN.Tag).Offset) / ((PARAM.ANALOGDATA)TN.Tag).Digit;
                            ushort ThisValue = (ushort)ValueWithoutOffset;

                            if (ValueWithoutOffset >= 0 && ValueWithoutOffset < 65536)
                            {
                                System.Buffer.BlockCopy(BitConverter.GetBytes(ThisValue), 0,
                                    requestBuffer, 5, Marshal.SizeOf(ThisValue));
                            }
                            else
                            {
                                // This is the largest real value that still fits: 65535 × Digit +
                                // Offset.
                                MaximalValue = UInt16.MaxValue * ((PARAM.ANALOGDATA)TN.Tag).Digit + ((PARAM.ANALOGDATA)TN.Tag).Offset;

                                OK = false;
                            }
                        }

                        // slider
                        if (ImageIndex == 1 || ImageIndex == 4 || ImageIndex == 9)
                        {
                            // Adding 0.5 before the uint cast rounds to the nearest step. For
                            // example, Value 12.34 with Digit 0.01 gives 1234.5, which becomes
                            // 1234 and is sent as four bytes.
                            DataLength = 9;
                            double ValueNotRound = (0.5 + ActualValueSetup.Value / ((PARAM.IMPVYSTUPDATA)TN.Tag).Digit);

                            if (ImageIndex == 9 && ValueNotRound > 65535)
                            {
                                ValueNotRound = 65535;
                            }

                            uint ThisValue = (uint)(ValueNotRound);

                            // Accepted range is 0 to 9.999999999e8 steps. Outside it, the limit is
                            // reported as that count times Digit.
                            if (ValueNotRound >= 0 && ValueNotRound <= 9.999999999e8)
                            {
                                System.Buffer.BlockCopy(BitConverter.GetBytes(ThisValue), 0,
                                    requestBuffer, 5, Marshal.SizeOf(ThisValue));
                            }
                            else
                            {
                                MaximalValue = 9.99999999e8 * ((PARAM.IMPVYSTUPDATA)TN.Tag).Digit;

                                OK = false;
                            }
                        }

                        // slider
                        if (ImageIndex == 2 || ImageIndex == 12 || ImageIndex == 14)
                        {
                            // These indices send Value / Digit unrounded as an eight-byte double,
                            // so DataLength is 5 + 8 = 13.
                            DataLength = 13;

                            double ValueNotRound = ActualValueSetup.Value / ((PARAM.VELICINADIGITDOUBLEDATA)TN.Tag).Digit;

                            if (ImageIndex == 14)
                            {
                                MaximalValue = 9.99999999e8;
                            }
                            else
                            {
                                // When the device has more than 13 feature bits and bit 32 of byte
                                // 1 is set, the limit depends on the integer digit count. For
                                // example, 8 digits give 10^8 − 1 = 99999999, and 0 digits give
                                // 9.9999999999e10.
                                if (((PARAM.VELICINADATA)TN.Tag).KonstParametry.PocetBituVlastnostiPristroje > 13 &&
                                    ((((PARAM.VELICINADATA)TN.Tag).KonstParametry.VlastnostiPristroje[1] & 32) > 0))
                                {
                                    if (((PARAM.SYSTEMDATA)STruktura.Nodes[0].Tag).PocetCelychMistObjemPrep == 0)
                                    {
                                        MaximalValue = 9.9999999999e10;
                                    }
                                    else
                                    {
                                        MaximalValue = (Math.Pow(10, ((PARAM.SYSTEMDATA)STruktura.Nodes[0].Tag).PocetCelychMistObjemPrep) - 1);
                                    }
                                }
                                else
                                {
                                    // Otherwise the limit follows the system type: 117 allows ten
                                    // nines, 103 and 112 allow eleven nines, and all other types
                                    // allow 9.99999999e8.
                                    switch (((PARAM.SYSTEMDATA)STruktura.Nodes[0].Tag).Typ)
                                    {
                                        case 117:
                                            MaximalValue = 9999999999.0;
                                            break;

                                        case 103:
                                        case 112:
                                            MaximalValue = 99999999999.0;
                                            break;

                                        default:
                                            MaximalValue = 9.99999999e8;
                                            break;
                                    }
                                }
                            }

                            // The check is made on the value after division by Digit, so the limit
                            // is in device steps.
                            if (ValueNotRound >= 0 && ValueNotRound <= MaximalValue)
                            {
                                System.Buffer.BlockCopy(BitConverter.GetBytes(ValueNotRound), 0,
                                    requestBuffer, 5, Marshal.SizeOf(ValueNotRound));
                            }
                            else
                            {
                                OK = false;
                            }
                        }

                        if (ImageIndex == 15)
                        {
                            DataLength = 13;

                            double ValueNotRound = ActualValueSetup.Value / ((PARAM.ENERGIEDATA)TN.Tag).Digit;

                            // The value divided by Digit is sent as a double with no range check.
                            System.Buffer.BlockCopy(BitConverter.GetBytes(ValueNotRound), 0,
                                requestBuffer, 5, Marshal.SizeOf(ValueNotRound));
                        }

                        // slider - energie
                        if (ImageIndex == 3)
                        {
                            // The value is rounded by adding 0.5 and must stay below Pretoceni +
                            // 0.1. With Pretoceni 1000000 and Digit 1, the value 999999.4 gives
                            // 999999 and is accepted, while 1000000 is rejected.
                            DataLength = 9;

                            double ValueNotRound = 0.5 + ActualValueSetup.Value / ((PARAM.CITACDATA)TN.Tag).Digit;
                            uint ThisValue = (uint)(ValueNotRound);

                            if (ValueNotRound >= 0 && ValueNotRound < (((PARAM.CITACDATA)TN.Tag).Pretoceni + 0.1))
                            {
                                System.Buffer.BlockCopy(BitConverter.GetBytes(ThisValue), 0,
                                    requestBuffer, 5, Marshal.SizeOf(ThisValue));
                            }
                            else
                            {
                                // The reported maximum is one step below the rollover: (Pretoceni
                                // − 1) × Digit.
                                MaximalValue = ((((PARAM.CITACDATA)TN.Tag).Pretoceni - 1u) * ((PARAM.CITACDATA)TN.Tag).Digit);

                                OK = false;
                            }
                        }

                        // slider - tarif
                        if (ImageIndex == 11)
                        {
                            // Same rounding and rollover rule as index 3, using the tariff
                            // counter's Digit and Pretoceni.
                            DataLength = 9;

                            double ValueNotRound = 0.5 + ActualValueSetup.Value / ((PARAM.CITACTARIFDATA)TN.Tag).Digit;
                            uint ThisValue = (uint)(ValueNotRound);

                            if (ValueNotRound >= 0 && ValueNotRound < (((PARAM.CITACTARIFDATA)TN.Tag).Pretoceni + 0.1))
                            {
                                System.Buffer.BlockCopy(BitConverter.GetBytes(ThisValue), 0,
                                    requestBuffer, 5, Marshal.SizeOf(ThisValue));
                            }
                            else
                            {
                                MaximalValue = ((((PARAM.CITACTARIFDATA)TN.Tag).Pretoceni - 1u) * ((PARAM.CITACTARIFDATA)TN.Tag).Digit);

                                OK = false;
                            }
                        }

                        // switch
                        if (ImageIndex == 6)
                        {
                            // Any nonzero value, for example 2.5 or −1, is sent as 1; only exactly
                            // 0 is sent as 0.
                            DataLength = 6;

                            if (ActualValueSetup.Value == 0)
                            {
                                requestBuffer[5] = 0;
                            }
                            else
                            {
                                requestBuffer[5] = 1;
                            }
                        }

                        if (ImageIndex == 7)
                        {
                            // BitControl bit 64 selects the range. When it is clear, at most
                            // 9.999999999e8 steps are allowed. When it is set, the full uint range
                            // up to 4294967295 is allowed.
                            DataLength = 9;

                            double ValueNotRound = (0.5 + ActualValueSetup.Value / ((PARAM.CITACDATA)TN.Tag).Digit);
                            uint ThisValue = (uint)(ValueNotRound);

                            if ((((PARAM.CITACDATA)TN.Tag).BitControl & 64) != 64 &&
                                !(ValueNotRound >= 0 && ValueNotRound <= 9.999999999e8))
                            {
                                MaximalValue = 9.99999999e8 * ((PARAM.CITACDATA)TN.Tag).Digit;

                                OK = false;
                            }
                            else if ((((PARAM.CITACDATA)TN.Tag).BitControl & 64) == 64 &&
                                !(ValueNotRound >= 0 && ValueNotRound <= 4.2949672959e9))
                            {
                                MaximalValue = System.UInt32.MaxValue * ((PARAM.CITACDATA)TN.Tag).Digit;

                                OK = false;
                            }
                            else
                            {
                                System.Buffer.BlockCopy(BitConverter.GetBytes(ThisValue), 0,
                                    requestBuffer, 5, Marshal.SizeOf(ThisValue));
                            }
                        }

                        // spin
                        if (ImageIndex == 8)
                        {
                            // The value is not divided by a Digit. It is rounded directly, so 41.6
                            // is sent as 42.
                            DataLength = 9;

                            double ValueNotRound = (0.5 + ActualValueSetup.Value);
                            uint ThisValue = (uint)ValueNotRound;

                            if (ValueNotRound >= 0 && ValueNotRound <= 9.999999999e8)
                            {
                                System.Buffer.BlockCopy(BitConverter.GetBytes(ThisValue), 0,
                                    requestBuffer, 5, Marshal.SizeOf(ThisValue));
                            }
                            else
                            {
                                MaximalValue = 9.99999999e8;

                                OK = false;
                            }
                        }

                        if (ImageIndex == 10)
                        {
                            // Same rounding and 9.999999999e8-step limit as index 1, using this
                            // counter's Digit.
                            DataLength = 9;

                            double ValueNotRound = (0.5 + ActualValueSetup.Value / ((PARAM.CITACNAHRDATA)TN.Tag).Digit);
                            uint ThisValue = (uint)(ValueNotRound);

                            if (ValueNotRound >= 0 && ValueNotRound <= 9.999999999e8)
                            {
                                System.Buffer.BlockCopy(BitConverter.GetBytes(ThisValue), 0,
                                    requestBuffer, 5, Marshal.SizeOf(ThisValue));
                            }
                            else
                            {
                                MaximalValue = 9.99999999e8 * ((PARAM.CITACNAHRDATA)TN.Tag).Digit;

                                OK = false;
                            }
                        }

                        if (ImageIndex == 16 || ImageIndex == 17)
                        {
                            // The limit is 10^Pretoceni when Umi_ELCOR3 is true for the node's
                            // type, and Pretoceni itself otherwise. For example, Pretoceni 8 on
                            // such a type gives 1e8. The check uses the raw Value, and Value /
                            // Digit is sent as a double.
                            DataLength = 13;

                            if (PARAM.Umi_ELCOR3(((PARAM.CITACPRETOCENIDATA)TN.Tag).KonstParametry.Typ))
                            {
                                Limit = Math.Pow(10, ((PARAM.CITACDATA)TN.Tag).Pretoceni);
                            }
                            else
                            {
                                Limit = ((PARAM.CITACDATA)TN.Tag).Pretoceni;
                            }

                            double ValueNotRound = ActualValueSetup.Value / ((PARAM.VELICINADIGITDOUBLEDATA)TN.Tag).Digit;

                            if (ActualValueSetup.Value >= 0 && ActualValueSetup.Value < (Limit + 0.1))
                            {
                                System.Buffer.BlockCopy(BitConverter.GetBytes(ValueNotRound), 0,
                                    requestBuffer, 5, Marshal.SizeOf(ValueNotRound));
                            }
                            else
                            {
                                MaximalValue = ((Limit - 1) * ((PARAM.VELICINADIGITDOUBLEDATA)TN.Tag).Digit);

                                OK = false;
                            }
                        }

                        // Same limit rule and encoding as indices 16 and 17.
                        if (ImageIndex == 18)
                        {
                            DataLength = 13;

                            if (PARAM.Umi_ELCOR3(((PARAM.CITACPRETOCENIDATA)TN.Tag).KonstParametry.Typ))
                            {
                                Limit = Math.Pow(10, ((PARAM.CITACDATA)TN.Tag).Pretoceni);
                            }
                            else
                            {
                                Limit = ((PARAM.CITACDATA)TN.Tag).Pretoceni;
                            }

                            double ValueNotRound = ActualValueSetup.Value / ((PARAM.VELICINADIGITDOUBLEDATA)TN.Tag).Digit;

                            if (ActualValueSetup.Value >= 0 && ActualValueSetup.Value < (Limit + 0.1))
                            {
                                System.Buffer.BlockCopy(BitConverter.GetBytes(ValueNotRound), 0,
                                    requestBuffer, 5, Marshal.SizeOf(ValueNotRound));
                            }
                            else
                            {
                                MaximalValue = ((Limit - 1) * ((PARAM.VELICINADIGITDOUBLEDATA)TN.Tag).Digit);

                                OK = false;
                            }
                        }

                        // hodnota mimo povolený rozsah
                        if (!OK)
                        {
                            // A value out of range stops the whole write with VALUE_OVER_RANGE,
                            // and nothing is sent for this value.
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.VALUE_OVER_RANGE;

                            Vysledek = false;
                            break;
                        }

                        // A write counts as done only when SendCommand succeeds and, after the
                        // call, TypChybyKomunikace is not ERROR_SETUP_DATA.
                        Vysledek = SendCommand(0x8465, requestBuffer, DataLength, null) &&
                                   TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_SETUP_DATA;

                        if (!Vysledek)
                        {
                            break;
                        }
                    }
                }

                // Stops the outer loop too, so no values after a failed or refused one are sent.
                if (!Vysledek)
                {
                    break;
                }
            }

            // Stays true when no node matched any value, for example when the list is empty.
            return Vysledek;
        }

        /// <summary>
        /// Obnovení UMI
        /// </summary>
        /// <param name="ms">Prostor pro logování paketu</param>
        /// <param name="Adress">Adresa zapisované proměnné UMI</param>
        /// <returns>Úspěch operace</returns>
        private bool RestoreUmi(MemoryStream ms, uint Adress)
        {
            // Command 0x8474 is sent with no payload, and the reply is logged with marker 0x6C
            // whatever the result.
            bool Vysledek = SendCommand(0x8474, requestBuffer, 0, null);

            if (ms != null)
            {
                streamRecordLength = replyLength + 5u;

                System.Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0,
                    recordHeaderBuffer, 0, 4);
                ms.Write(recordHeaderBuffer, 0, 4);

                System.Buffer.BlockCopy(BitConverter.GetBytes((ushort)1), 0,
                    recordHeaderBuffer, 0, 2);
                recordHeaderBuffer[0] = 0x6C;
                ms.Write(recordHeaderBuffer, 0, 1);
                ms.Write(replyBuffer, 0, replyLength);
            }

            return Vysledek;
        }
    }
}
