/*
 * Calibrates the analog channel of a pressure or LGAS transmitter. AdjustAD finds the channel in
 * the parameter tree built from stream data and resets its correction over Modbus. It then reads
 * raw AD values for one or two reference values the user enters, computes a new offset (and gain),
 * writes them, saves the parameters and puts the read-back correction into Parameters.DataObject.
 * Other methods build and send the time-synchronisation packet, drive a phone or modem over the
 * serial port by sending strings and checking replies, collect SMS messages, and dial or hang up a
 * RAS connection. The methods share requestBuffer, replyBuffer, replyLength and
 * Parameters.DataObject, and all user dialogs pass through BackgroundUserRequest. Two nested
 * classes read and write the time packet and the download information as byte layouts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Data;

namespace GarvoTo
{
    /// <summary>
    /// Summary description for Communication.
    /// </summary>
    /// 
    public partial class Communication :IDisposable
    {
        #region FUNKCE
#pragma warning disable 0219, 0168
        /// <summary>
        /// Runs a one-point or two-point adjustment, chosen by SubCommand, for the channel whose
        /// number equals dtDevice. It returns false after any refusal, cancelled confirmation or
        /// failed Modbus step. Otherwise it returns the result of saving the parameters, and
        /// Parameters.DataObject then holds a one-item list of AdjustStructure read back from the
        /// device.
        /// </summary>
        bool AdjustAD(byte dtDevice)
        {
            float[] A = new float[2];                           // zadane hodnoty uzivatelem pro upravu prevodove funkce
            ushort[] Din = new ushort[2];                       // ctene registry adc
            PARAM.TreeStructure tsd;
            PARAM.TreeNodeStructure tnod;
            PARAM.TreeNodeStructure tlageData;
            PARAM.AdjustStructure adjust;
            bool res;
            bool zruseno = false;                               // uzivatel nezadal hodnotu pro korekci
            float ADoffset=0f;                                 // offset
            float ADdigit=1f;                                   // zesileni
            float K0=0f;                                        // vysledna hodnota korekce vztazeno na mereny rozsah
            float K1=1f;                                        // vysledna hodnota korekce vztazeno na mereny rozsah
            float ADadd=0f;                                     // aditivni posun
            float ADmultiplicity=1f;                                   // multiplikativni posun
            TYPEERRORCOMMUNICATION typ_err_pom;
            // Index of the reference value being entered. It is still in scope after the loop, so
            // the two-point check below can tell that the second value was taken.
            int hh;
            byte Address;
            ushort Command;
            byte Count;

            // Both stream checks must succeed. If _Stop is set after a successful read, the whole
            // body is skipped and true is returned with nothing done.
            res = HaveStreamData(StreamDat);
            if (res)                                             // Oteviram parametry prectene ze zarizeni
            {
                res = GetStreamData(StreamDat);
                if (res && !_Stop)                           // Otevri data ve streamu
                {
                    tsd = PARAM.CreateTreeStructureFromDT(StreamDat);                           // Vytvori stromovou strukturu
                    tlageData = null;
                    // Every child of the first tree node is examined without breaking, so if
                    // several TLAK or LGAS nodes have a first child whose Cislo equals dtDevice,
                    // the last one wins.
                    foreach (PARAM.TreeNodeStructure tn in tsd.Nodes[0].Nodes)
                    {
                        tnod = tn;
                        if ((((PARAM.OBJEKTDATA)tnod.Tag).Typ == (byte)TYPEOBJEKT.TLAK ||
                            ((PARAM.OBJEKTDATA)tnod.Tag).Typ == (byte)TYPEOBJEKT.LGAS) &&
                            tnod.Nodes.Count > 0 &&
                            ((PARAM.OBJEKTCISLODATA)tnod.Nodes[0].Tag).Cislo == dtDevice
                            )
                        {
                            tlageData = tnod;
                        }
                    }
                    // No matching transmitter: the user is told and nothing is sent to the device.
                    if (tlageData == null)
                    {
                        #region ERROR_YES_NO: NEPODAIOSE SE NAJIT VYSILACKA
                        BackgroundUserRequest(backgroundWorker1, -1,
                            new PARAM.MyProgressChangedEventArgs(
                            TYPEMESSAGE.ERROR_YES_NO,
                            TYPEERRORCOMMUNICATION.NOT_FOUND_TRANSMITTER,
                            null,
                            PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.NOT_FOUND_TRANSMITTER)
                            ));
                        #endregion
                        return false;
                    }
                    // Adjustment is refused when all of these hold: the device type is
                    // metrological, the access byte lacks the NASTAVENI_JEN_ID_A_NEKALIBR bit, and
                    // the channel's AkcePriZmene has the KALIBRACE_KANALU bit set.
                    if (((tsd.KonstParametry.PristupNaData & (byte)PRISTUPDATA.NASTAVENI_JEN_ID_A_NEKALIBR) == 0) &&
                    PARAM.DejVlastnostiTypu(((PARAM.SYSTEMDATA)tsd.Nodes[0].Tag).Typ).MetrologickyPristroj &&
                    ((((PARAM.TLAKELGASDATA)tlageData.Tag).Typ == (byte)TYPEOBJEKT.TLAK ||
                    ((PARAM.TLAKELGASDATA)tlageData.Tag).Typ == (byte)TYPEOBJEKT.LGAS
                    ) &&
                    (((PARAM.TLAKELGASDATA)tlageData.Tag).AkcePriZmene & (byte)PRISTUPNAZMENANEUSTRASITELNOU.KALIBRACE_KANALU) > 0
                    ))                                                                        // Metrologicky pristroj bez uzivatelske registrace
                    {
                        #region ERROR_YES_NO: OINZAM DA JDI NA TEN SOFTWARE
                        BackgroundUserRequest(backgroundWorker1, -1,
                            new PARAM.MyProgressChangedEventArgs(
                            TYPEMESSAGE.ERROR_YES_NO,
                            TYPEERRORCOMMUNICATION.REALY_ADJUST_ANALOG,
                            null,
                            PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_SWITCH)
                            ));
                        #endregion
                        return false;
                    }
                    // Offset
                    ADoffset = ((PARAM.ANALOGDATA)tlageData.Nodes[0].Tag).Offset;
                    // Digit
                    ADdigit = ((PARAM.ANALOGDATA)tlageData.Nodes[0].Tag).Digit;
                    var MinMericiRozsah = ((PARAM.ANALOGDATA)tlageData.Nodes[0].Tag).MinMericiRozsah;
                    var MaxMericiRozsah = ((PARAM.ANALOGDATA)tlageData.Nodes[0].Tag).MaxMericiRozsah;
                    var TypKanalu = ((PARAM.ANALOGDATA)tlageData.Nodes[0].Tag).TypKanalu;
                    var TypJednotky = ((PARAM.ANALOGDATA)tlageData.Nodes[0].Tag).TypJednotky;

                    // The user must confirm before anything is written. Declining returns false
                    // with the device untouched.
                    if (!BackgroundUserRequest(backgroundWorker1, -1,
                        new PARAM.MyProgressChangedEventArgs(
                        TYPEMESSAGE.INFORMATION_YES_NO,
                        TYPEERRORCOMMUNICATION.REALY_ADJUST_ANALOG,
                        null,
                        PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.REALY_ADJUST_ANALOG),
                        true
                        )))
                        return false;
                    // Command is both the register address written with the correction floats and
                    // the address read back after saving, so the two must stay equal.
                    Address = ((PARAM.TLAKELGASDATA)tlageData.Tag).Adresa;
                    Command = 54;
                    PARAM.FloatToHonzaFloat(0, requestBuffer, 0);
                    PARAM.FloatToHonzaFloat(1, requestBuffer, 4);
                    // requestBuffer carries offset 0 at byte 0 and gain 1 at byte 4. Count 8 sends both
                    // floats, Count 4 only the offset, so one-point adjustment never writes the
                    // gain.
                    if (SubCommand == SUB_COMMAND.TWO_POINT_ADJUST)
                    {
                        Count = 8;
                    }
                    else Count = 4;
                    if (!ModbusWriteRegistersWithPassword(((PARAM.OBJEKTDATA)tlageData.Tag).Typ, Address, Command, Count))              // Zapiseme AD zesileni a offset na 1 a 0
                        return CommandNotExecuted();
                    if (!ModbusWriteCoilOn(Address, 1))              // Zapiseme Graph Flash
                        return CommandNotExecuted();
                    // Waits 200 ms after the Graph Flash coil before switching the Update Graph
                    // Data coil.
                    System.Threading.Thread.Sleep(200);
                    if (!ModbusWriteCoilOn(Address, 0x0004))              // Zapiseme Update Graph Data
                        return CommandNotExecuted();
                    typ_err_pom = TYPEERRORCOMMUNICATION.ENTER_ADJUSTED_VALUE1;
                    // ---------------------------- ZAADANI HODNOT PRO KOREKCI -----------------------
                    for (hh = 0; hh < 2; hh++)
                    {
                        if (hh == 1)
                            typ_err_pom = TYPEERRORCOMMUNICATION.ENTER_ADJUSTED_VALUE2;
                        // A declined prompt cancels the whole entry loop. An accepted prompt is
                        // expected to have left the entered value in Parameters.DataObject.
                        if (BackgroundUserRequest(backgroundWorker1, -1,
                            new PARAM.MyProgressChangedEventArgs(
                            TYPEMESSAGE.INFORMATION_YES_NO,
                            typ_err_pom,
                            null,
                            PARAM.GetStringCommError(typ_err_pom),
                            true
                            )))
                        {
                            // The unboxing cast throws if DataObject is null or not a boxed float.
                            // The catch reports an invalid value and hh-- with continue repeats
                            // the prompt for the same index.
                            try
                            {
                                A[hh] = (float)Parameters.DataObject;
                            }
                            catch (Exception)
                            {
                                BackgroundUserRequest(backgroundWorker1, -1,
                                    new PARAM.MyProgressChangedEventArgs(
                                    TYPEMESSAGE.ERROR_YES_NO,
                                    TYPEERRORCOMMUNICATION.INVALID_VALUE,
                                    null,
                                    PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.INVALID_VALUE)
                                    ));
                                hh--;
                                continue;
                            }
                        }
                        else
                        {
                            zruseno = true;
                            break;
                        }
                        if (!ModbusWriteCoilOn(Address, 0x0004))              // Zapiseme Update Graph Data
                            return CommandNotExecuted();
                        System.Threading.Thread.Sleep(200);
                        // The raw reading is taken only after the user has confirmed the reference
                        // value and Update Graph Data has been followed by a 200 ms pause. It is
                        // read from the reply buffer replyBuffer at offset 3.
                        if (!ModbusReadHoldingRegisters(Address, 81, 0x0002))              // Ctem 1 registr
                            return CommandNotExecuted();
                        // Raw AD reading for reference value hh, taken from replyBuffer at offset
                        // 3 through PARAM.ProhodShort.
                        Din[hh] = PARAM.ProhodShort(replyBuffer, 3);
                        if (hh == 1 && SubCommand == SUB_COMMAND.TWO_POINT_ADJUST)
                        {
                            // Two equal readings would give a zero denominator in K0 and K1. The
                            // error is shown and hh-- makes the loop ask for the second value
                            // again.
                            if (Din[0] - Din[1] == 0)
                            {
                                #region ERROR_YES_NO: JSOU PRIBLIZNE STEJNE
                                BackgroundUserRequest(backgroundWorker1, -1,
                                    new PARAM.MyProgressChangedEventArgs(
                                    TYPEMESSAGE.ERROR_YES_NO,                             
                                    TYPEERRORCOMMUNICATION.SECOND_VALUE_IS_NEAR,
                                    null,
                                    PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.SECOND_VALUE_IS_NEAR)
                                    ));
                                #endregion
                                hh--;
                            }
                        }
                        // One-point mode leaves after the first value. Two-point mode leaves after
                        // the second value once it differs from the first; otherwise hh was
                        // decremented above and the loop repeats index 1.
                        if ((hh==0 && SubCommand == SUB_COMMAND.ONE_POINT_ADJUST )||
                            (hh==1 && (SubCommand == SUB_COMMAND.TWO_POINT_ADJUST))
                            )
                        {
                            break;
                        }
                    } // for
                    // After a cancel no correction is computed or written, so the device keeps the
                    // offset 0 and gain 1 written before the prompts. The parameters are still
                    // saved and read back.
                    if (!zruseno)
                    {
                        // Any SubCommand other than ONE_POINT_ADJUST takes the two-point
                        // calculation.
                        if (SubCommand != SUB_COMMAND.ONE_POINT_ADJUST)
                        {
                            // The two raw readings must be at least 10000 counts apart. Otherwise
                            // the approximation error is shown and the method fails before
                            // anything is written.
                            if (hh == 1 && SubCommand == SUB_COMMAND.TWO_POINT_ADJUST &&
                                Math.Abs(Din[0] - Din[1]) < 10000)
                            {
                                #region ERROR_YES_NO: NEPODARILO SE PROVEST LINEARIZACI MERICIHO OBVODU
                                BackgroundUserRequest(backgroundWorker1, -1,
                                    new PARAM.MyProgressChangedEventArgs(
                                    TYPEMESSAGE.ERROR_YES_NO,                             
                                    TYPEERRORCOMMUNICATION.APPROXIMATION_ERROR,
                                    null,
                                    PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.APPROXIMATION_ERROR)
                                    ));
                                #endregion
                                return CommandNotExecuted();
                            }
                            // With ADadd 0 and ADmultiplicity 1, as initialised and never changed
                            // in this method, these two lines leave Din unchanged.
                            Din[0] = (ushort)(((double)Din[0] - ADadd) / ADmultiplicity);
                            Din[1] = (ushort)(((double)Din[1] - ADadd) / ADmultiplicity);
                            // Fits a line through the two points. Example with ADoffset 0 and
                            // ADdigit 1: A = (0, 100), Din = (1000, 21000) gives K0 = (100·1000 −
                            // 0·21000)/(1000 − 21000) = −5 and K1 = (0 − 100)/(−20000) = 0.005.
                            // Check: −5 + 0.005·1000 = 0 and −5 + 0.005·21000 = 100.
                            K0 = ((A[1] - ADoffset) * Din[0] - (A[0] - ADoffset) * Din[1]) / ADdigit / (Din[0] - Din[1]);
                            K1 = (A[0] - A[1]) / ADdigit / (Din[0] - Din[1]);
                            PARAM.FloatToHonzaFloat(K0, requestBuffer, 0);
                            PARAM.FloatToHonzaFloat(K1, requestBuffer, 4);
                        }
                        else
                        {
                            // Vypocitame offset
                            Din[0] = (ushort)(((double)Din[0] - ADadd) / ADmultiplicity);
                            // Offset only. Example with ADoffset 0 and ADdigit 1: reference 50 and
                            // raw 1000 give K0 = 50 − 1000 = −950, so 1000 + (−950) = 50.
                            K0 = (A[0] - ADoffset) / ADdigit - ((float)Din[0]);
                            PARAM.FloatToHonzaFloat(K0, requestBuffer, 0);
                        }
                        // Count is the same as for the reset, so one-point mode again writes only
                        // the offset float and two-point mode writes both.
                        if (!ModbusWriteRegistersWithPassword(((PARAM.OBJEKTDATA)tlageData.Tag).Typ, Address, Command, Count))              // Zapiseme AD zesileni a offset
                            return CommandNotExecuted();
                        if (!ModbusWriteCoilOn(Address, 1))              // Zapiseme Graph Flash
                            return CommandNotExecuted();
                        System.Threading.Thread.Sleep(200);
                    }
                    Parameters.DataObject = tsd;
                    Parameters.DataObject=null;
                    // This result becomes the method's return value. The read-back below runs
                    // whether or not the save succeeded.
                    res = SendCommand(COMMAND.WRITE_PARAMETERS);                         // Ulozi parametry
                    Parameters.DataObject=null;
                    //
                    if (!ModbusReadHoldingRegisters(Address, 54, 0x0008))              // Ctem 2 Registr
                        return CommandNotExecuted();
                    List<PARAM.AdjustStructure> lss=new List<PARAM.AdjustStructure>  ();                   // Struktura pro ulozeni adresu a komparaci
                    // The floats at replyBuffer offsets 7 and 3 are the second and first
                    // correction values read from register 54. They are passed to the constructor
                    // in that order, after Address.
                    adjust = new PARAM.AdjustStructure(Address, PARAM.HonzaFloatToFloat(replyBuffer, 7), PARAM.HonzaFloatToFloat(replyBuffer, 3));
                    lss.Add (adjust);
                    // nastavime hodnotu do doc
                    Parameters.DataObject = lss;
                }
            }                                                                           // Precteni parametru ze stream dat

            return res;
        }

        /// <summary>
        /// Oznami, ze prikaz nebyl proveden
        /// </summary>
        /// <returns>vzdy false</returns>
        bool CommandNotExecuted()
        {
            // Shows the "command not executed" error and returns false, so callers can fail with a
            // single return CommandNotExecuted() statement.
            BackgroundUserRequest(backgroundWorker1, -1,
                new PARAM.MyProgressChangedEventArgs(
                TYPEMESSAGE.ERROR_YES_NO,
                TYPEERRORCOMMUNICATION.COMMAND_NOT_EXECUTED,
                null,
                PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.COMMAND_NOT_EXECUTED)
                ));
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        bool SyncronizeTime()
        {
            bool ret = true;
            ushort Length = 0;
            // Builds a fresh packet, not a repeat, into requestBuffer and sends command 0x8471
            // with exactly the packet's computed length.
            Length = SestavPaketSyncronizaceCasu(false, requestBuffer);
            ret = SendCommand(0x8471, requestBuffer, Length, null);         // Sync time
            return ret;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="OpakovaniSynchronizace"></param>
        /// <param name="Data"></param>
        /// <returns></returns>
        public ushort SestavPaketSyncronizaceCasu(bool OpakovaniSynchronizace, byte[] Data)
        {
            // Fills requestBuffer-style Data with a time packet and returns its length.
            SENDTIME stime = new SENDTIME();
            // When repeating, the earlier packet fields are read from lastRequestData starting at
            // byte 22.
            int k = 22;
            // A repeat restores ss, confirm and the rows from the last request. A fresh packet
            // instead sets bits 1 and 2 of ss, and bit 4 as well when ParamServerMaster.SetTime is
            // true.
            if (OpakovaniSynchronizace)
                stime.SetBytes(lastRequestData, ref k);              // nastavi data z prijmu
            else
            {
                stime.ss |= 3;              // Priznak, ze se synchronizuje do komunikace a telefonu
                if (ParamServerMaster.SetTime)                                    // Synchronizovat cas nastavit na vysilacce
                    stime.ss |= 4;
            }
            // The date fields are overwritten with the PC clock in both cases, each passed through
            // PARAM.BcdToHex.
            DateTime pc = DateTime.Now;                            // PC
            stime.dateTime.Second = PARAM.BcdToHex((byte)(pc.Second));
            stime.dateTime.Minute = PARAM.BcdToHex((byte)(pc.Minute));
            stime.dateTime.Hour = PARAM.BcdToHex((byte)(pc.Hour));
            stime.dateTime.Day = PARAM.BcdToHex((byte)(pc.Day));
            stime.dateTime.Month = PARAM.BcdToHex((byte)(pc.Month));
            // Only the last two decimal digits of the year are kept.
            stime.dateTime.Year = PARAM.BcdToHex((byte)(pc.Year % 100));
            // k is reset so the packet always starts at Data[0], wherever the read from lastRequestData
            // stopped.
            k = 0;
            stime.GetBytes(Data, ref k);
            // For a fresh packet ss holds only bits 1, 2 and perhaps 4, none of the bits Length
            // checks, so the returned length is the base 7.
            ushort ret = (ushort)stime.Length();
            return ret;
        }

        /// <summary>
        /// Zjisti času na vysilacce
        /// </summary>
        /// <returns></returns>
        bool GetTimeTransmitter()
        {
            // Switches to synchronous mode and reopens the port, clearing replyLength so that
            // ReadOKPhone sees only the reply to this string.
            Parameters.Asynchronous = false;
            ClosePort();
            if (ConneceCom())
            {
                replyLength = 0;
                string data =w.dg(-1088826591);
                LogOutData(data, data.Length);
                // True only when a non-empty reply arrives. A failed connect or an empty reply
                // both give false.
                if (ReadOKPhone())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Nastavi komunikaci s telefonem
        /// </summary>
        /// <returns></returns>
        bool SetInitPhoneCommunication()
        {
            // Two-step exchange: a first fixed string must get a reply, then a second fixed string
            // with Parameters.TelCislo appended must get one of the reply texts ReadInitOKPhone
            // accepts.
            Parameters.Asynchronous = false;
            ClosePort();
            if (ConneceCom())
            {
                replyLength = 0;
                string RetAT = w.dg(-1088826412);
                LogOutData(RetAT, RetAT.Length);
                if (ReadOKPhone())
                {
                    RetAT = w.dg(-1088826425) + Parameters.TelCislo;
                    LogOutData(RetAT, RetAT.Length);
                    if (ReadInitOKPhone())
                    {
                        return true;
                    }
                }
                // The port is closed only when it was opened and a step failed. A failed
                // ConneceCom returns false without calling ClosePort again.
                ClosePort();                      // Odpojit
            }
            return false;
        }

        /// <summary>
        /// Precte odpoved z telefonu
        /// </summary>
        /// <returns></returns>
        bool ReadOKPhone()
        {
            // DataTransfer must succeed and leave at least one byte in replyBuffer.
            bool ret = DataTransfer(true, false, true) && replyLength > 0;
            return ret;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        bool ReadInitOKPhone()
        {
            // Reads replies until one is accepted or a read gives nothing usable.
            string S=string.Empty;
            while (true)
            {
                S=string.Empty;
                // replyLength is cleared before each read, so S holds only the latest reply.
                replyLength = 0;
                bool ret = DataTransfer(true, true, false);
                if (ret && (replyLength > 0))
                {
                    for (int i = 0; i < replyLength; i++)
                    {
                        // Each reply byte becomes one char, with no text decoding.
                        S +=(char) replyBuffer[i];
                    }

                    // Either of these two marker strings counts as connected. Progress 10 with a
                    // CONNECTED message is reported and true returned.
                    if (S.Contains(w.dg(-1088826419)) || S.Contains(w.dg(-1088826369)))
                    {
                        BackgroundUserRequest(backgroundWorker1, 10,
                            new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.CONNECTED, TYPEERRORCOMMUNICATION.NONE, null, null));// Je jiz pripojen hned OK
                        return true;
                    }

                    // mezivysledky - cekame na dalsi odpoved
                    if (S.Contains(w.dg(-1088826391))||
                        S.Contains(w.dg(-1088826476))||
                        S.Contains(w.dg(-1088826493))||
                        S.Contains(w.dg(-1088826481))||
                        S.Contains(w.dg(-1088826437))||
                        S.Contains(w.dg(-1088826453))||
                        S.Contains(w.dg(-1088826789))||
                        S.Contains(w.dg(-1088826808))||
                        S.Contains(w.dg(-1088826759))||
                        S.Contains(w.dg(-1088826769))
                        )
                    {
                        // Any of these ten intermediate texts means another reply is still
                        // expected, so the loop reads again.
                        continue;
                    }
                }
                // A failed read, an empty reply or any other text ends the loop with false.
                break;
            }
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        bool SetSMSCentrum()
        {
            // replyLength is cleared before the port is reopened, so no earlier reply is still
            // counted.
            Parameters.Asynchronous = false;
            replyLength = 0;                       // Zrzni data v retezci
            ClosePort();
            if (ConneceCom())
            {
                // Each ';'-separated part of InitStringModemSMS is sent on its own and must get a
                // reply before the next one goes. An empty setting yields one empty part, which is
                // still sent.
                string[] schranka = Parameters.InitStringModemSMS.Split(new char[] { ';' });
                for (int i = 0; i < schranka.Length; i++)
                {
                    LogOutData(schranka[i], schranka[i].Length);
                    if (!ReadOKPhone())                     // OK nebo Error
                        return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        bool ReceiveSMSs()
        {
            PARAM.SMSMessage msg=null;
            bool ret;
            // Sends a fixed request and expects the whole listing in one reply.
            string data = w.dg(-1088826851);
            LogOutData(data, data.Length);                      // na telefon 
            ret=ReadOKPhone();
            if (!ret)
            {
                return false;
            }
            msg = new PARAM.SMSMessage();
            // The reply bytes are decoded with Encoding.Default and passed through
            // PARAM.DejStringDoNuly before parsing.
            string dataWithSepparator = PARAM.DejStringDoNuly(System.Text.Encoding.Default.GetString(replyBuffer, 0, replyLength));
            // PareseSMS_PDU takes the text and the message by ref and is called until it returns
            // false. Messages whose status is neither srPrepareReceived nor srRead are skipped.
            List<PARAM.SMSMessage> L = new List<PARAM.SMSMessage>();
            // Rozseparovat receive
            while (PARAM.PareseSMS_PDU (ref dataWithSepparator, ref msg))
            {
                if (msg.Status != PARAM.SMSMessage.SMSStatus.srPrepareReceived &&
                    msg.Status != PARAM.SMSMessage.SMSStatus.srRead)
                {
                    continue;
                }
                // TypChybyKomunikace is cleared per message, so ErrorDecrypt reflects only this
                // message's CTR check.
                TypChybyKomunikace= TYPEERRORCOMMUNICATION.NONE;
                // Because of &&, the CTR check runs only for 140-byte message data. Any other
                // length gives IsCTR false and leaves ErrorDecrypt false.
                msg.IsCTR = (msg.MessageDataLength == 140 && NajdiProtokolCTR_EN_SMS(msg.MessageData, msg.MessageDataLength));     // -> A bude CTR zprava
                msg.ErrorDecrypt =( TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_DECRYPT);
                L.Add(msg);
            }
            // The list may be empty, and true is returned whenever the phone answered the request.
            Parameters.DataObject = L;
            return true;
        }

        #region TAPI_NEWS
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public int PripojTAPI(out IntPtr RasConn)
        {
            RasConn = IntPtr.Zero;
            return 0;
        }

        /// <summary>
        /// Odpoji priojeni z tabulky RAS
        /// </summary>
        public void OdpojTAPI()
        {
        }

        /// <summary>
        /// Posle data
        /// </summary>
        public void PosliDataTAPI()
        {
        }

        /// <summary>
        /// Odpoji se
        /// </summary>
        /// <param name="RasConn"></param>
        /// <returns></returns>
        public uint PripojeniHangup(IntPtr RasConn)
        {
            // Returns the RasHangUp result code unchanged.
            uint ret = RasHangUp(RasConn);
            return ret;
        }

        /// <summary>
        /// Vybere a pripoji se
        /// </summary>
        /// <param name="RasConn"></param>
        /// <returns></returns>
        public int PripojeniDial(out IntPtr RasConn)
        {
            // Dials the RAS phonebook entry named by Parameters.NazevPrenosovehoMedia and returns
            // the RasDial result code, with RasConn receiving the connection handle.
            RasConn = IntPtr.Zero;
            RASDIALPARAMS RasDialParams = new RASDIALPARAMS();
            // The Win32 API requires dwSize to equal the marshalled structure size.
            RasDialParams.dwSize = Marshal.SizeOf(typeof(RASDIALPARAMS));
            RasDialParams.szEntryName = this.Parameters.NazevPrenosovehoMedia;
            RasDialParams.szPhoneNumber = String.Empty;
            RasDialParams.szCallbackNumber = String.Empty;
            RasDialParams.szUserName = String.Empty;
            RasDialParams.szPassword = String.Empty;
            RasDialParams.szDomain = String.Empty;
            IntPtr hdWnd = IntPtr.Zero;
            // A null notifier makes RasDial block until the dial completes or fails.
            int ret = RasDial(IntPtr.Zero, null, ref RasDialParams, -1, hdWnd, ref RasConn);
            return ret;
        }
        #endregion
        #endregion

        //-------------------------
        // Struktury pouzite v programu
        /// <summary>
        /// Struktura pro cas
        /// </summary>
        private sealed class SENDTIME
        {
            /// <summary>
            /// Bit field. Bits 1 and 2 are set for a fresh synchronisation and bit 4 when the time
            /// is to be set on the transmitter. Bits 8, 16 and 32 enlarge the packet in Length, and
            /// SetBytes reads the rows when bit 4 is set.
            /// </summary>
            public byte ss;                                 // kam se to ma ulozit a dle jakych dat
            public byte confirm;                               // Celkovy pocet radek
            /// <summary>
            /// Read by SetBytes when ss bit 32 is set. GetBytes does not write it.
            /// </summary>
            public ulong RestartDelay;
            public ushort Desofrst;
            public PARAM.DATETIME dateTime = new PARAM.DATETIME();           // cas pc pouzivam jako predavaci strukturu
            /// <summary>
            /// Eight slots, matching MaxRadky, so confirm must not exceed 8 when rows are read or
            /// written.
            /// </summary>
            public PARAM.RADKYOKEN[] Radky = new PARAM.RADKYOKEN[8];
            /// <summary>
            /// Fixed 32-byte block, read by SetBytes when ss bit 16 is set. GetBytes does not write
            /// it.
            /// </summary>
            public byte[] Blok = new byte[32];

            /// <summary>
            /// Maximalni pocet radek
            /// </summary>
            public uint MaxRadky()
            {
                return 8u;
            }

            /// <summary>
            /// Delka dat v bytech
            /// </summary>
            public uint Length()
            {
                // Base length 7. Bit 8 adds confirm rows of Radky[0].Length() bytes, bit 16 adds
                // 32 for Blok and bit 32 adds 6. Example: ss with bits 16 and 32 set gives 7 + 32
                // + 6 = 45.
                uint len = 7u;
                if ((ss & 8) > 0)
                    len += (uint)(confirm * Radky[0].Length());
                if ((ss & 16) > 0)
                    len += (byte)Blok.Length;
                if ((ss & 32) > 0)
                    len += 6u;
                return len;
            }

            /// <summary>
            /// Nastavi data z bufferu
            /// </summary>
            public void SetBytes(byte[] Buff, ref int offset)
            {
                // Reads in this order: date, ss, then confirm and the rows if bit 4 is set, Blok
                // if bit 16 is set, and the restart fields if bit 32 is set. offset ends just past
                // the last field read.
                dateTime.SetBytes(Buff, ref offset);
                ss = Buff[offset++];
                if ((ss & 4) > 0)
                {
                    confirm = Buff[offset++];
                    for (int i = 0; i < confirm; i++)
                        Radky[i].SetBytes(Buff, ref offset);
                }
                if ((ss & 16) > 0)
                {
                    System.Buffer.BlockCopy(Buff, offset, Blok, 0, Blok.Length);
                    offset += Blok.Length;
                }
                if ((ss & 32) > 0)
                {
                    // This field takes eight bytes in the buffer: four are converted by ToUInt32
                    // and offset then advances by sizeof(ulong). Desofrst follows as two bytes.
                    RestartDelay = BitConverter.ToUInt32(Buff, offset);
                    offset += sizeof(ulong);
                    Desofrst = BitConverter.ToUInt16(Buff, offset);
                    offset += sizeof(ushort);
                }
            }

            /// <summary>
            /// Zapise data do bufferu
            /// </summary>
            public void GetBytes(byte[] Buff, ref int offset)
            {
                // Writes the date, ss, confirm and confirm rows, leaving offset after the last
                // row.
                dateTime.GetBytes(Buff, ref offset);
                Buff[offset++] = ss;
                Buff[offset++] = confirm;
                for (int i = 0; i < confirm; i++)
                    Radky[i].GetBytes(Buff, ref offset);
            }
        }

        public partial class INFORMACEDOWNLOADU
        {
            /// <summary>
            /// Byte layout shared by SetBytes and the field order below; any change to the order or
            /// widths moves every later offset.
            /// </summary>
            public int AdresaDownloadu;                     // Adresa, kam kopirujeme SW
            public int MaxPocetPrenasenychBloku;            // Maximalni pocet prenesenych bloku podle velikosti Rom dle daneho typu stahovaciho zarizeni
            public bool RemoteLoader;       //KFG_FLAGS0_ADR      Je remote loader nebo umi stahovat SW
            public bool PrehratParametry;   //KFG_FLAGS0_ADR      V predavacim retezci v bitove poli nastaveno na true jsou data z tohoto zarizeni dana do telemetrickeho serveru. Nepouzivam.       
            public bool NulovatArchivy;     //KFG_FLAGS0_ADR
            public bool NulovatStatusovyArchiv;//KFG_FLAGS0_ADR
            public int TypLoaderu;          //EEPROM_EEZARIZENI_GR_DEF
            public int MaximalniAdresaBloku; // pocet bloku po 4 kB
            public int MinimalniAdresaBloku; // pocet bloku po 4 kB
            public int MaximalniAdresaMetrolog; // 
            public int MinimalniAdresaMetrolog; // 
            public int MaximalniAdresaAplikacni; // 
            public int MinimalniAdresaAplikacni; // 
            public DateTime KdyAktivovat;         // pouziti pro PicoELCOR
            public bool FWproPicoELCOR;      // FW pro PicoELCOR
            public bool NahravamMetrologicky;   // Jinak nahravam aplikaci
            public bool JeMetrologSW;           // soft je metrologicky
            public int TypSWAplikacniNovy;               //!< BIPORT typ SW
            public double VerzeFWAplikacniNovy;              //!< BIPORT platna SW
            public ushort CRCAplikacniNovy;                  //!< BIPORT platna SW - CRC
            public int TypSWAplikacniStary;              //!< BIPORT stary typ SW
            public bool JeAplikacniSW;
            public int TypSWMetrologNovy;              //!< BIPORT typ SW
            public double VerzeFWMetrologNovy;              //!< BIPORT platna SW
            public ushort CRCMetrologNovy;               //!< BIPORT platna SW - CRC
            public int TypSWMetrologStary;            //!< BIPORT stary typ SW
            public double VerzeFWMetrologStary;             //!< BIPORT stara SW
            public double VerzeFWLoaderStary;               //!< FW v zarizeni - loader
            public double DolniMezSWLoader;
            public double HorniMezSWLoader;
            public double DolniMezSWMetrolog;
            public double HorniMezSWMetrolog;
            public ulong BuildSWNovy;
            public ulong BuildMetrologNovy;
            public byte[] KonstantniParametry;
            public byte[] PromenneParametry;
            public byte[] ProgramBuffer;

            //
            /// <summary>
            /// Konstruktor
            /// </summary>
            public INFORMACEDOWNLOADU()
            {
                // Buffer sizes are fixed here: ProgramBuffer is MAXDELKAPROGRAMU bytes and the two
                // parameter blocks are 1024 and 16384 bytes. SetBytes copies exactly these
                // lengths.
                ProgramBuffer = new byte[MAXDELKAPROGRAMU];
                KonstantniParametry = new byte[1024];
                PromenneParametry = new byte[16384];
            }

            /// <summary>
            /// 
            /// </summary>
            public void Init()
            {
                // Resets every scalar field and zeroes both parameter blocks. ProgramBuffer keeps
                // its contents.
                AdresaDownloadu = 0;
                MaxPocetPrenasenychBloku = 0;
                RemoteLoader = false;
                PrehratParametry = false;
                NulovatArchivy = false;
                NulovatStatusovyArchiv = false;
                TypLoaderu=-1;
                MaximalniAdresaBloku = 0;
                // Each minimum address starts at MAXDELKAPROGRAMU and each maximum at 0, the
                // opposite ends of the program range.
                MinimalniAdresaBloku = MAXDELKAPROGRAMU; 
                MaximalniAdresaMetrolog = 0;
                MinimalniAdresaMetrolog = MAXDELKAPROGRAMU; 
                MaximalniAdresaAplikacni = 0;
                MinimalniAdresaAplikacni = MAXDELKAPROGRAMU;
                KdyAktivovat = DateTime.MinValue;                         // pouziti pro PicoELCOR
                FWproPicoELCOR = false;      // FW pro PicoELCOR
                NahravamMetrologicky = false;   // Jinak nahravam aplikaci
                JeMetrologSW = false;                                   // soft je metrologicky
                TypSWAplikacniNovy = -1;              //!< BIPORT typ SW
                VerzeFWAplikacniNovy = 0;              //!< BIPORT platna SW
                CRCAplikacniNovy = 0;                  //!< BIPORT platna SW - CRC
                TypSWAplikacniStary = -1;              //!< BIPORT stary typ SW
                JeAplikacniSW=false;          // soft je aplikacni
                TypSWMetrologNovy = -1;              //!< BIPORT typ SW
                VerzeFWMetrologNovy = 0;              //!< BIPORT platna SW
                CRCMetrologNovy = 0;                  //!< BIPORT platna SW - CRC
                TypSWMetrologStary = -1;            //!< BIPORT stary typ SW
                VerzeFWMetrologStary = 0;             //!< BIPORT stara SW
                VerzeFWLoaderStary = 0;               //!< FW v zarizeni - loader
                DolniMezSWLoader = 0;
                HorniMezSWLoader = 0;
                DolniMezSWMetrolog = 0;
                HorniMezSWMetrolog = 0;
                BuildSWNovy = 0;                   // Build cislo nove SW
                BuildMetrologNovy= 0;             // Build cislo nove SW
                PARAM.memset(KonstantniParametry, 0, 0, KonstantniParametry.Length);
                PARAM.memset(PromenneParametry, 0, 0, PromenneParametry.Length);
            }
            
            /// <summary>
            /// Reads the whole structure from the start of Buff.
            /// </summary>
            public void SetBytes(byte[] Buff)
            {
                int offset = 0;
                SetBytes(Buff, ref offset);
            }

            /// <summary>
            /// Fields are read in declaration order in BitConverter's host byte order. Bools take
            /// one byte each, nonzero meaning true. The fixed header is 144 bytes, so
            /// KonstantniParametry starts at offset 144, PromenneParametry at 1168 and
            /// ProgramBuffer at 17552. Buff must therefore hold at least 17552 + MAXDELKAPROGRAMU
            /// bytes from the starting offset, or BlockCopy throws.
            /// </summary>
            public void SetBytes(byte[] Buff, ref int offset)
            {
                AdresaDownloadu = BitConverter.ToInt32(Buff, offset);
                offset += 4;// sizeof(int);	// 4   
                MaxPocetPrenasenychBloku = BitConverter.ToInt32(Buff, offset);
                offset += 4;// sizeof(int);	// 4	
                RemoteLoader = (Buff[offset++]>0);
                PrehratParametry = (Buff[offset++] > 0);
                NulovatArchivy = (Buff[offset++] > 0);
                NulovatStatusovyArchiv = (Buff[offset++] > 0);
                TypLoaderu=BitConverter.ToInt32(Buff, offset);
                offset += 4;// sizeof(int);	// 4   
                MaximalniAdresaBloku = BitConverter.ToInt32(Buff, offset);
                offset += 4;// sizeof(int);	// 4   
                MinimalniAdresaBloku = BitConverter.ToInt32(Buff, offset);
                offset += 4;// sizeof(int);	// 4	
                MaximalniAdresaMetrolog = BitConverter.ToInt32(Buff, offset);
                offset += 4;//sizeof(int);	// 4	
                MinimalniAdresaMetrolog = BitConverter.ToInt32(Buff, offset);
                offset += 4;//sizeof(int);	// 4	
                MaximalniAdresaAplikacni = BitConverter.ToInt32(Buff, offset);
                offset += 4;//sizeof(int);	// 4 	
                MinimalniAdresaAplikacni = BitConverter.ToInt32(Buff, offset);
                offset += 4;//sizeof(int);	// 4 	
                // Eight bytes in the DateTime.ToBinary format, which also encodes the DateTime
                // kind.
                KdyAktivovat = DateTime.FromBinary(BitConverter.ToInt64(Buff, offset));
                offset += 8; //sizeof(DateTime);  // 8  
                FWproPicoELCOR=(Buff[offset++]>0);  // bool
                NahravamMetrologicky = (Buff[offset++] > 0);// bool
                JeMetrologSW = (Buff[offset++] > 0);// bool
                TypSWAplikacniNovy = BitConverter.ToInt32(Buff, offset);
                offset += 4;// sizeof(int); 	// 4 
                VerzeFWAplikacniNovy = BitConverter.ToDouble(Buff, offset);
                offset += 8; //sizeof(double);  // 8 
                CRCAplikacniNovy = BitConverter.ToUInt16(Buff, offset);
                offset += 2; //sizeof(ushort);  // 2 
                TypSWAplikacniStary = BitConverter.ToInt32(Buff, offset);
                offset += 4;//sizeof(int); 	// 4 
                JeAplikacniSW = (Buff[offset++] > 0);// 
                TypSWMetrologNovy = BitConverter.ToInt32(Buff, offset);
                offset += 4;//sizeof(int);  // 4 
                VerzeFWMetrologNovy = BitConverter.ToDouble(Buff, offset);
                offset += 8; //sizeof(double);  // 8 
                CRCMetrologNovy = BitConverter.ToUInt16(Buff, offset);
                offset += 2; //sizeof(ushort);  // 2 
                TypSWMetrologStary = BitConverter.ToInt32(Buff, offset);
                offset += 4;//sizeof(int);  // 4 
                VerzeFWMetrologStary = BitConverter.ToDouble(Buff, offset);
                offset += 8; //sizeof(double);  // 8 
                VerzeFWLoaderStary = BitConverter.ToDouble(Buff, offset);
                offset += 8; //sizeof(double);  // 8 
                DolniMezSWLoader = BitConverter.ToDouble(Buff, offset);
                offset += 8;//sizeof(double);  // 8 
                HorniMezSWLoader = BitConverter.ToDouble(Buff, offset);
                offset += 8;//sizeof(double);  // 8 
                DolniMezSWMetrolog = BitConverter.ToDouble(Buff, offset);
                offset += 8;//sizeof(double);  // 8 
                HorniMezSWMetrolog = BitConverter.ToDouble(Buff, offset);
                offset += 8;//sizeof(double);  // 8 
                // Both build numbers take four bytes each in the buffer, read as UInt32 and
                // widened to ulong.
                BuildSWNovy = BitConverter.ToUInt32(Buff, offset);
                offset += 4;//sizeof(uint);  // 4 
                BuildMetrologNovy = BitConverter.ToUInt32(Buff, offset);
                offset += 4;//sizeof(uint);  // 4

                // The three byte blocks follow the header back to back, each copied at its full
                // array length.
                Buffer.BlockCopy(Buff, offset, KonstantniParametry, 0, KonstantniParametry.Length);   // byte[] KonstantniParametry;
                offset += KonstantniParametry.Length;
                Buffer.BlockCopy(Buff, offset, PromenneParametry, 0, PromenneParametry.Length);  //byte[] PromenneParametry; 
                offset += PromenneParametry.Length;
                Buffer.BlockCopy(Buff, offset, ProgramBuffer, 0, ProgramBuffer.Length); // byte[] ProgramBuffer;  
                offset += ProgramBuffer.Length;
            }
        }
    }
} // namespace
