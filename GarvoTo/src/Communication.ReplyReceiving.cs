using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Data;



namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Reads from the configured channel until a reply is accepted or ho is set. Any path that
        /// leaves RetVal false without returning makes the do loop read again. With Send the chunks
        /// are passed to kl or kk and logged as text. Otherwise the reply is unpacked according to
        /// Parameters.Protokol, its nested envelopes are unwrapped, and it is checked against the
        /// request. Its status flags end up in TypChybyKomunikace.
        /// </summary>
        private bool DataTransfer(bool Send, bool Modem, bool isDLajPostupKomtraceDlagtm)
        {
            bool RetVal = false;
            int receiveTimeOut;

            jc = 0;
            ja = 0;

            // The modem timeout applies to serial reads and to the asynchronous wait. The
            // synchronous TCP read below always uses Parameters.TimeOut.
            if (Modem)
            {
                receiveTimeOut = Parameters.TimeOutModem;
            }
            else
            {
                receiveTimeOut = Parameters.TimeOut;
            }

            do
            {
                try
                {
                    switch (Parameters.TypKomunikacnihoKanalu)
                    {
                        case 0:
                        case 1:
                            if (!Parameters.Asynchronous)
                            {
                                this.SeriovyPort.ReadTimeout = receiveTimeOut;
                                // Mono has no ReceivedBytesThreshold (NotImplementedException): there one byte is read.
                                ib = (ushort)this.SeriovyPort.Read(ik, 0, Environment.OSVersion.Platform != PlatformID.Win32NT ? 1 : this.SeriovyPort.ReceivedBytesThreshold);
                            }
                            break;

                        case 2:
                        case 3:
                            if (Parameters.Asynchronous)
                            {
                                this.SocketTCP.BeginReceive(ik, 0, this.SocketTCP.ReceiveBufferSize, SocketFlags.None, new AsyncCallback(ReceiveCallBack), ig);
                            }
                            else
                            {
                                this.tcpClient.ReceiveTimeout = Parameters.TimeOut;
                                ib = (ushort)netStreamTcpClient.Read(ik, 0, tcpClient.ReceiveBufferSize);
                            }
                            break;
                    }

                    // A timeout on the asynchronous wait leaves the do loop with RetVal false.
                    if (Parameters.Asynchronous && WaitHandle.WaitAny(waitHandles, receiveTimeOut, false) == WaitHandle.WaitTimeout)
                    {
                        ja = 0;
                        ib = 0;
                        break;
                    }
                }
                catch (Exception)
                {
                    ib = 0;
                    ja = 0;
                    // After an exception in asynchronous mode, ih is set to -1 as well.
                    if (Parameters.Asynchronous)
                    {
                        ih = -1;
                    }
                    break;
                }

                if (ib > 0)
                {
                    lock (this)
                    {
                        MemoryStream workStream = new MemoryStream(ik, 0, ib);
                        // The raw chunk is published before any parsing, so incomplete or rejected
                        // frames still reach the listener.
                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.RECEIVE_ANY, TYPEERRORCOMMUNICATION.NONE, workStream, null));

                        if (Send)
                        {
                            // Encoding.Default uses the system's ANSI code page.
                            LogRecData(System.Text.Encoding.Default.GetString(ik, 0, ib));
                        }
                        else
                        {
                            // A new timestamped log line starts only while ja is still 0.
                            if (ja == 0) LogRecData(String.Format("\r\n{0}: ", DateTime.Now.ToLongTimeString()));
                            for (int i = 0; i < ib; i++)
                            {
                                // Each nibble is formatted separately so every byte prints as two
                                // digits, e.g. 0x0A prints as " 0x0A" rather than " 0xA".
                                LogRecData(String.Format(" 0x{0}{1}", (ik[i] >> 4).ToString("X"), (ik[i] & 0x0F).ToString("X")));
                            }
                        }

                        if (Send)
                        {
                            if (isDLajPostupKomtraceDlagtm) RetVal = PREVOD_COM_TO_TCP(ij, ref ja, ik, ib);
                            else RetVal = PREVOD_TCP_TO_COM(ij, ref ja, ik, ib);
                        }
                        else
                        {
                            switch (Parameters.Protokol)
                            {
                                case 0:
                                    RetVal = DEJ_POZOR_NA_CR(ij, ref ja, ik, ib);
                                    if (RetVal)
                                    {
                                        // Example: ij[2] of 0x86 and ij[3] of 0x80 give
                                        // (134-2)*256+128 = 33920.
                                        jc = (ushort)((ij[2] - 2) * 256 + ij[3]);
                                        // The length is little-endian. Bytes 0x20 0x00 give 32-15
                                        // = 17. A value below 15 wraps the ushort to a large
                                        // number, which the bounds check rejects only if it
                                        // exceeds ij.Length.
                                        ja = (ushort)(BitConverter.ToUInt16(ij, 4) - 15);
                                        iu = BitConverter.ToUInt16(ij, 9);
                                        iv = ij[11];
                                        iw = ij[14];
                                        if (!DelkaVRamci(12, ja)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(ij, 12, ij, 0, ja);
                                    }
                                    break;
                                case 3:
                                case 14:
                                    int addMezera = 0;
                                    // On TCP channels every protocol except 3 is parsed by kr in
                                    // mode 2. Its header carries six extra bytes, which shift all
                                    // the offsets below.
                                    if ((Parameters.TypKomunikacnihoKanalu == 2 || Parameters.TypKomunikacnihoKanalu == 3) && Parameters.Protokol != 3)
                                    {
                                        RetVal = DEJ_POZOR_NA_CR_MODBUS(ij, ref ja, ik, ib, 2);
                                        addMezera = 6;
                                    }
                                    else
                                    {
                                        RetVal = DEJ_POZOR_NA_CR_MODBUS(ij, ref ja, ik, ib, 0);
                                    }
                                    if (RetVal)
                                    {
                                        jc = (ushort)((ij[4 + addMezera] - 2) * 256 + ij[5 + addMezera]);
                                        ja = (ushort)(BitConverter.ToUInt16(ij, 2 + addMezera) - 3);
                                        if (!DelkaVRamci(7 + addMezera, ja)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(ij, 7 + addMezera, ij, 0, ja);
                                        iu = BitConverter.ToUInt16(ij, 55 + addMezera);
                                        iv = ij[57 + addMezera];
                                    }
                                    break;
                                case 13:
                                    RetVal = DEJ_POZOR_NA_CR_MODBUS(ij, ref ja, ik, ib, 1);
                                    if (RetVal)
                                    {
                                        jc = (ushort)((ij[6] - 2) * 256 + ij[7]);
                                        ja = (ushort)(BitConverter.ToUInt16(ij, 4) - 3);
                                        if (!DelkaVRamci(9, ja)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(ij, 9, ij, 0, ja);
                                    }
                                    break;
                                case 15:
                                    RetVal = la(ij, ref ja, ik, ib);
                                    if (RetVal)
                                    {
                                        jc = (ushort)((ij[8] - 2) * 256 + ij[9]);
                                        ja = (ushort)(BitConverter.ToUInt16(ij, 1) - 8);
                                        if (!DelkaVRamci(11, ja)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(ij, 11, ij, 0, ja);
                                    }
                                    break;
                                case 12:
                                    RetVal = le(ij, ref ja, ik, ib);
                                    if (RetVal)
                                    {
                                        // The old frame layout puts the code and length two bytes
                                        // further in.
                                        if (Parameters.CTR_OldFrame)
                                        {
                                            jc = (ushort)((ij[11] - 2) * 256 + ij[12]);
                                            ja = (ushort)(BitConverter.ToUInt16(ij, 9) - 3);
                                            if (!DelkaVRamci(14, ja)) return NeplatnaDelkaRamce();
                                            Buffer.BlockCopy(ij, 14, ij, 0, ja);
                                        }
                                        else
                                        {
                                            jc = (ushort)((ij[9] - 2) * 256 + ij[10]);
                                            ja = (ushort)(BitConverter.ToUInt16(ij, 7) - 3);
                                            if (!DelkaVRamci(12, ja)) return NeplatnaDelkaRamce();
                                            Buffer.BlockCopy(ij, 12, ij, 0, ja);
                                        }
                                    }
                                    break;
                                case 16:
                                    RetVal = NajdiProtokolCTR_EN(ij, ref ja, ik, ib);
                                    if (RetVal)
                                    {
                                        // A decrypt failure reported by NajdiProtokolCTR_EN sets
                                        // ih to -1 and stops without publishing the frame.
                                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_DECRYPT)
                                        {
                                            ih = -1;
                                            return false;
                                        }
                                        jc = 0;
                                        // Protocol 16 frames always yield 140 bytes starting at
                                        // offset 1, with jc left at 0.
                                        ja = 140;
                                        Buffer.BlockCopy(ij, 1, ij, 0, ja);
                                    }
                                    break;
                                case 11:
                                    RetVal = DEJ_POZOR_NA_CR_BISYNC(ij, ref ja, ik, ib);
                                    if (RetVal)
                                    {
                                        jc = (ushort)((ij[4] - 2) * 256 + ij[5]);
                                        ja = (ushort)(BitConverter.ToUInt16(ij, 2) - 3);
                                        if (!DelkaVRamci(7, ja)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(ij, 7, ij, 0, ja);
                                    }
                                    break;
                            }
                            if (RetVal)
                            {
                                workStream = new MemoryStream(ij, 0, ja);
                                BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.RECEIVE, TYPEERRORCOMMUNICATION.NONE, workStream,
                                    new PARAM.ProgressInfo((this.hs > 100) ? 100 : hs, hr)));
                                // Protocol 16 returns here. Its frame skips the secured
                                // unwrapping, the envelopes and the request matching.
                                if (Parameters.Protokol != 16)
                                {
                                    hq = false;
                                    // A high byte of 133 marks a secured frame. On success jc
                                    // drops by 256, e.g. 0x8580 (34176) becomes 0x8480 (33920),
                                    // and the inner length is read from bytes 0 and 1.
                                    if ((jc >> 8) == 133)
                                    {
                                        hq = true;
                                        if (ja < 3) return NeplatnaDelkaRamce();
                                        // Only bytes from offset 3 onward are decrypted, in place,
                                        // and only when byte 2 is 0 to 7. Bytes 0 to 2 stay in
                                        // clear because the length read below comes from bytes 0
                                        // and 1.
                                        if ((ij[2] >= 0) && (ij[2] <= 7))
                                        {
                                            ICryptoTransform PrivatEncryptor = jk.CreateDecryptor();
                                            Buffer.BlockCopy(PrivatEncryptor.TransformFinalBlock(ij, 3, ja - 3), 0, ij, 3, ja - 3);
                                        }
                                        // The CRC is taken over the decrypted frame. A mismatch
                                        // returns true, which ends the receive loop, and the
                                        // failure is left in TypChybyKomunikace as ERROR_DECRYPT.
                                        if (RetVal = PARAM.GetCRC((ushort)(ja - 2), ij, -1, ref iy, false))
                                        {
                                            jc -= 256;
                                            ja = BitConverter.ToUInt16(ij, 0);
                                            if (!DelkaVRamci(3, ja)) return NeplatnaDelkaRamce();
                                            Buffer.BlockCopy(ij, 3, ij, 0, ja);
                                        }
                                        else
                                        {
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_DECRYPT;
                                            return true;
                                        }
                                    }
                                    // A one-byte reply, other than for 33924, is a status byte.
                                    // CheckError decodes its flags and the loop ends.
                                    if (ja == 1 && jc != 33924)
                                    {
                                        CheckError(ij, ja, jc);
                                        return true;
                                    }
                                }
                                else
                                {
                                    return RetVal;
                                }
                            }
                            if (RetVal)
                            {
                                // Zeroes everything past ja. The request checks below read fixed
                                // widths, such as four bytes at offset 0, and on a short reply
                                // they must see zeros rather than bytes left from an earlier
                                // frame.
                                Array.Clear(ij, ja, ij.Length - ja);
                                // Envelope codes are peeled off one layer per pass until an inner
                                // code remains. 33934 is tested first because it remaps jc to
                                // 33920 or 33922, and the tests below then handle that code in the
                                // same pass.
                                while (jc == 33920 || jc == 33922 || jc == 33928 || jc == 33934)
                                {
                                    if (jc == 33934)
                                    {
                                        if (ja == 1 || ja == 0)
                                        {
                                            CheckError(ij, ja, jc);
                                            return false;
                                        }
                                        else if ((ij[0] != io[0]) || (ij[1] != io[1]))
                                        {
                                            Array.Clear(ij, 0, ij.Length);
                                            ja = 0;
                                            return false;
                                        }
                                        switch (ij[0])
                                        {
                                            case 1:
                                                jc = 33921;
                                                break;
                                            case 2:
                                                jc = 33922;
                                                break;
                                            case 3:
                                                jc = 33923;
                                                break;
                                            case 4:
                                                jc = 33931;
                                                break;
                                            case 5:
                                                jc = 33932;
                                                break;
                                            default:
                                                jc = 33920;
                                                break;
                                        }
                                        // Drops two bytes from both ij and io so that the
                                        // request-matching checks below compare the same offsets.
                                        // ip follows io's shrinking length.
                                        Buffer.BlockCopy(ij, 2, ij, 0, ja);
                                        ja -= 2;
                                        Array.Clear(ij, ja, ij.Length - ja);
                                        Buffer.BlockCopy(io, 2, io, 0, ip - 2);
                                        ip -= 2;
                                        Array.Clear(io, ip, io.Length - ip);
                                    }

                                    if (jc == 33920)
                                    {
                                        if (ja == 1 || ja == 0 || (ja >= 3 && (ij[1] & 128) == 128))
                                        {
                                            CheckError(ij, ja, jc);
                                            if (ja >= 3 && (ij[1] & 128) == 128)
                                            {
                                                // Exception code 6 waits 200 ms, reports
                                                // TIMEOUTERROR and calls jy. Any other code is
                                                // reported as MODBUS_PROBLEM.
                                                if (ij[2] == 6)
                                                {
                                                    Thread.Sleep(200);
                                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.TIMEOUTERROR;
                                                    WriteDataPort(ii, jb);
                                                }
                                                else
                                                {
                                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.MODBUS_PROBLEM;
                                                }
                                            }
                                            break;
                                        }
                                        // Function 83 carries an inner frame. Other functions
                                        // leave jc at 33920 and end the unwrapping.
                                        if (ij[1] == 83)
                                        {
                                            jc = (ushort)((ij[4] - 2) * 256 + ij[5]);
                                            ja = (ushort)(BitConverter.ToUInt16(ij, 2) - 3);
                                            if (!DelkaVRamci(7, ja)) return NeplatnaDelkaRamce();
                                            Buffer.BlockCopy(ij, 7, ij, 0, ja);
                                            if (jc == 33934)
                                            {
                                                // When the inner frame is 33934, io is realigned as
                                                // well. Its length comes from io bytes 2 and 3 minus
                                                // 13, and its content starts at offset 17.
                                                ip = (ushort)(BitConverter.ToUInt16(io, 2) - 13);
                                                Buffer.BlockCopy(io, 17, io, 0, ip);
                                            }
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    if (jc == 33922)
                                    {
                                        if (ja == 1 || ja == 0)
                                        {
                                            CheckError(ij, ja, jc);
                                            break;
                                        }
                                        jc = (ushort)((ij[2] - 2) * 256 + ij[3]);
                                        ja = (ushort)(BitConverter.ToUInt16(ij, 4) - 15);
                                        if (!DelkaVRamci(12, ja)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(ij, 12, ij, 0, ja);
                                    }
                                    if (jc == 33928)
                                    {
                                        if (ja == 1 || ja == 0)
                                        {
                                            CheckError(ij, ja, jc);
                                            break;
                                        }
                                        jc = (ushort)((ij[8] - 2) * 256 + ij[9]);
                                        ja = (ushort)(BitConverter.ToUInt16(ij, 6) - 3);
                                        if (!DelkaVRamci(11, ja)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(ij, 11, ij, 0, ja);
                                    }
                                }

                                // odpoved musi odpovidat odeslanemu pozadavku
                                bool platnaOdpoved =
                                    (jc != 33888 || BitConverter.ToUInt32(im, 0) == BitConverter.ToUInt32(ij, 0)) &&
                                    (jc != 33889 || BitConverter.ToUInt32(im, 0) == BitConverter.ToUInt32(ij, 0)) &&
                                    (jc != 33894 || it < 6 || BitConverter.ToUInt32(im, 0) == BitConverter.ToUInt32(ij, 0)) &&
                                    (jc != 33904 || BitConverter.ToUInt16(im, 0) == BitConverter.ToUInt16(ij, 0)) &&
                                    (jc != 33911 || (im[0] == ij[0] && (ij[0] != 3 || im[1] == ij[2])) || ja <= 1) &&
                                    (jc != 33913 || (im[0] == ij[0] && (ij[0] != 3 || im[1] == ij[1])) || ja <= 1) &&
                                    ((jc != 33895 && jc != 33915) || im[0] == ij[0]) &&
                                    (jc != 33896 || (im[0] == ij[0] && BitConverter.ToUInt16(im, 1) == BitConverter.ToUInt16(ij, 1))) &&
                                    (jc != 33916 || (im[0] == ij[0] && BitConverter.ToUInt32(im, 1) == BitConverter.ToUInt32(ij, 1))) &&
                                    (jc != 33937 || ja <= 9 || (im[0] == ij[0] && !CompareTimeFromMaster(ij, 7, im, 3))) &&
                                    (jc != 33917 || ja <= 11 || (im[0] == ij[0] && !CompareTimeFromMaster(ij, 9, im, 3))) &&
                                    (jc != 33909 || (im[0] == ij[1] && (im[0] != 1 || BitConverter.ToUInt32(im, 1) == BitConverter.ToUInt32(ij, 2)))) &&
                                    (jc != 101 || im[0] == ij[0]) &&
                                    ((jc != 33929 && jc != 33930) || ja <= 7 || PARAM.PorovnejPole(im, 0, ij, 0, 7) || (ij[0] == 11 && ja == 263 && ij[9] * 100 + ij[10] < 307)) &&
                                    (jc != 33810 || ja != 259 || BitConverter.ToUInt16(ij, 0) == BitConverter.ToUInt16(im, 1));

                                if (!platnaOdpoved)
                                {
                                    // A mismatch clears the whole buffer and returns false. The
                                    // error code is set only when hp is false.
                                    Array.Clear(ij, 0, 16384);
                                    ja = 0;
                                    if (!hp)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.UNKNOWN_PROTOCOL;
                                    }
                                    return false;
                                }
                                // ih is reset only after a reply passes the request checks.
                                ih = 0;
                            }

                            switch (jc)
                            {
                                case 33415:
                                case 33792:
                                case 33793:
                                case 33794:
                                case 33795:
                                case 33796:
                                    CheckError(ij, ja, jc);
                                    break;
                                case 33891:
                                    if (ja == 1)
                                    {
                                        CheckError(ij, ja, jc);
                                        return false;
                                    }
                                    // Word bits other than 0x40 must all be zero for this test.
                                    // With ij[0] of 1, a three- or five-byte reply whose only set
                                    // flag is 0x40 in ij[1] is recorded as
                                    // ERROR_COUNT_TABLE_COMPRESIBILTY.
                                    if (ja == 3 && ij[0] == 1 && (BitConverter.ToUInt16(ij, 1) & 0xFFBF) == 0 ||
                                        ja == 5 && ij[0] == 1 && (BitConverter.ToUInt32(ij, 1) & 0xFFFFFFBF) == 0)
                                    {
                                        if ((ij[1] & 64) > 0)
                                        {
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_COUNT_TABLE_COMPRESIBILTY;
                                        }
                                        return RetVal;
                                    }
                                    if ((ja == 3 || ja == 5) && ij[0] == 0)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.REFUSED_EXECUTE;
                                        return false;
                                    }
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.RECEIVED_YET_NO_EXECUTED;
                                    // Bit 7 of ij[1] means the device is still busy. Bit 0x2000 of
                                    // the word at offset 1, i.e. bit 0x20 of ij[2], selects the
                                    // longer wait. Either way RetVal stays true.
                                    if ((ij[1] & 128) > 0)
                                    {
                                        if ((BitConverter.ToUInt16(ij, 1) & 8192) > 0)
                                        {
                                            Thread.Sleep(1000);
                                        }
                                        else
                                        {
                                            Thread.Sleep(800);
                                        }
                                        return RetVal;
                                    }
                                    if ((ij[1] & 32) > 0)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH;
                                    }
                                    if ((ij[1] & 8) > 0)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.RECEIVED_REFUSED_FLASH;
                                    }
                                    return false;
                                case 33890:
                                    if (ja == 1)
                                    {
                                        CheckError(ij, ja, jc);
                                        return false;
                                    }
                                    // Success here means a 2-, 4- or 7-byte reply whose flags,
                                    // apart from 0x40, are all clear. For 7 bytes only the first
                                    // four are tested.
                                    if (ja == 2 && (BitConverter.ToUInt16(ij, 0) & 0xFFBF) == 0 ||
                                        ja == 4 && (BitConverter.ToUInt32(ij, 0) & 0xFFFFFFBF) == 0 ||
                                        ja == 7 && (BitConverter.ToUInt32(ij, 0) & 0xFFFFFFBF) == 0)
                                    {
                                        if ((ij[0] & 64) > 0)
                                        {
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_COUNT_TABLE_COMPRESIBILTY;
                                        }
                                    }
                                    else
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.RECEIVED_YET_NO_EXECUTED;
                                        // When the busy bit is set, RetVal is left true after the
                                        // wait. Only the other branch sets it false.
                                        if ((ij[0] & 128) > 0)
                                        {
                                            if ((BitConverter.ToUInt16(ij, 0) & 8192) > 0)
                                            {
                                                Thread.Sleep(1000);
                                            }
                                            else
                                            {
                                                Thread.Sleep(500);
                                            }
                                        }
                                        else
                                        {
                                            if ((ij[0] & 32) > 0)
                                            {
                                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH;
                                                // With at least seven bytes, ij[6] of 1 narrows
                                                // PASSWORD_CPU_SWITCH to ERROR_SWITCH, and any other
                                                // value narrows it to PASSWORD.
                                                if (ja >= 7)
                                                {
                                                    if (ij[6] == 0x01)
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SWITCH;
                                                    }
                                                    else
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.PASSWORD;
                                                    }
                                                }
                                            }
                                            if ((ij[0] & 8) > 0)
                                            {
                                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.RECEIVED_REFUSED_FLASH;
                                            }
                                            // This assigns false instead of returning, so the do
                                            // loop reads again unless ho is set.
                                            RetVal = false;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            } while ((RetVal == false) && (_Stop == false));
            return RetVal;
        }

        /// <summary>
        /// Compares two six-byte timestamps laid out as seconds, minutes, hour, day, month, year,
        /// each passed through PARAM.HexToBcd. Returns true when the timestamp in confirm is not
        /// later than the one in MFromMaster. The callers treat a reply stamped later than the
        /// request as matching.
        /// </summary>
        private bool CompareTimeFromMaster(byte[] confirm, ushort startConfirm2, byte[] MFromMaster, ushort startMFromMaster)
        {
            bool RetVal = false;
            bool Sub = false;
            double prevTime, actTime;

            // This exact pattern in the master's time is never compared. The method returns false,
            // so the 33937 and 33917 checks pass.
            if (MFromMaster[startMFromMaster + 0x00] == 0 && MFromMaster[startMFromMaster + 0x01] == 0 &&
                MFromMaster[startMFromMaster + 0x02] == 0 && MFromMaster[startMFromMaster + 0x03] == 1 &&
                MFromMaster[startMFromMaster + 0x04] == 1 && MFromMaster[startMFromMaster + 0x05] == 0)
            {
                RetVal = false;
            }
            else
            {
                // Bit 7 of the hour byte subtracts one hour, and only its low six bits hold the
                // hour.
                if ((confirm[2 + startConfirm2] & 128) == 128)
                    Sub = true;
                else Sub = false;
                // Example: day 10, hour 12, minute 0, second 0 gives ((10*24+12)*60+0)*60+0 =
                // 907200 seconds, which the next line turns into 10.5 days.
                prevTime = ((((PARAM.HexToBcd(confirm[3 + startConfirm2]) * 24) + (PARAM.HexToBcd((byte)(confirm[2 + startConfirm2] & 63)) - (Sub ? 1 : 0))) * 60) + PARAM.HexToBcd(confirm[1 + startConfirm2])) * 60 + PARAM.HexToBcd(confirm[0 + startConfirm2]);
                prevTime /= 86400;
                byte rokPrev;
                // Converted years up to 35 get 100 added so they sort after years 36 to 99.
                if (PARAM.HexToBcd(confirm[5 + startConfirm2]) <= 35) rokPrev = (byte)(PARAM.HexToBcd(confirm[5 + startConfirm2]) + 100);
                else rokPrev = PARAM.HexToBcd(confirm[5 + startConfirm2]);
                if ((MFromMaster[2 + startMFromMaster] & 128) == 128)
                    Sub = true;
                else Sub = false;
                actTime = ((((PARAM.HexToBcd(MFromMaster[3 + startMFromMaster]) * 24) + (PARAM.HexToBcd((byte)(MFromMaster[2 + startMFromMaster] & 63)) - (Sub ? 1 : 0))) * 60) + PARAM.HexToBcd(MFromMaster[1 + startMFromMaster])) * 60 + PARAM.HexToBcd(MFromMaster[0 + startMFromMaster]);
                actTime /= 86400;
                byte rok;
                if (PARAM.HexToBcd(MFromMaster[5 + startMFromMaster]) <= 35) rok = (byte)(PARAM.HexToBcd(MFromMaster[5 + startMFromMaster]) + 100);
                else rok = PARAM.HexToBcd(MFromMaster[5 + startMFromMaster]);
                // Each stamp becomes (year*256 + month)*256 plus its day value. For year 124,
                // month 5 and 10.5 days that is (124*256+5)*256+10.5. A day value below 256 cannot
                // spill into the month.
                if ((rokPrev * 256 + PARAM.HexToBcd(confirm[4 + startConfirm2])) * 256 + prevTime - (rok * 256 + PARAM.HexToBcd(MFromMaster[4 + startMFromMaster])) * 256 - actTime <= 0)
                {
                    RetVal = true;
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Guards every in-place copy of delka bytes starting at zacatek, so the copy stays inside
        /// ij.
        /// </summary>
        private bool DelkaVRamci(int zacatek, int delka)
        {
            return delka >= 0 && zacatek + delka <= ij.Length;
        }

        /// <summary>
        /// Clears the buffer and returns false so callers can write "return NeplatnaDelkaRamce();".
        /// UNKNOWN_PROTOCOL is not set when hp is true.
        /// </summary>
        private bool NeplatnaDelkaRamce()
        {
            Array.Clear(ij, 0, ij.Length);
            ja = 0;
            if (!hp)
            {
                TypChybyKomunikace = TYPEERRORCOMMUNICATION.UNKNOWN_PROTOCOL;
            }
            return false;
        }

        /// <summary>
        /// Each flag test overwrites the previous result, so the last set bit tested wins. Bit 7
        /// has the final say, and bit 0 is tested after bit 1, so bit 0 outranks bit 1.
        /// </summary>
        private void CheckError(byte[] dataPrijmu, ushort length, ushort IDRESIV)
        {
            if (length == 1 && IDRESIV != 33924)
            {
                if ((dataPrijmu[0] & 2) > 0)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP;
                }
                if ((dataPrijmu[0] & 1) > 0)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH;
                }
                if ((dataPrijmu[0] & 4) > 0)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SWITCH;
                }
                if ((dataPrijmu[0] & 8) > 0)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.BUFFER_BLOCKED;
                }
                if ((dataPrijmu[0] & 16) > 0)
                {
                    if (IDRESIV == 33897)
                    {
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SETUP_TIME;
                    }
                    else if (IDRESIV == 33805)
                    {
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_ENCRYPT_DOWNLOAD;
                    }
                    else
                    {
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SETUP_DATA;
                    }
                }
                if ((dataPrijmu[0] & 32) > 0)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_AES_KEY;
                }
                if ((dataPrijmu[0] & 64) > 0)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_AES_KEY_ERR;
                }
                if ((dataPrijmu[0] & 128) > 0)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.WRITING_ERROR;
                }
            }

            // An empty reply is only an error for the listed codes. For 33924 it is an error only
            // when the request's first byte was 2.
            if (length == 0)
            {
                switch (IDRESIV)
                {
                    case 33920:
                    case 33921:
                    case 33922:
                    case 33923:
                    case 33928:
                    case 33929:
                    case 33934:
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER;
                        break;
                    case 33924:
                        if (im[0] == 2)
                        {
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER;
                        }
                        break;
                    case 33888:
                    case 33904:
                    case 33927:
                    case 33930:
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.REFUSED_EXECUTE;
                        break;
                }
            }
            if (IDRESIV == 33909 &&
                ((length == 2 && (dataPrijmu[1] == 2 || dataPrijmu[1] == 4 || dataPrijmu[1] == 3)) || (length == 6 && dataPrijmu[1] == 1)))
            {
                // jd is set only for the states 3, 6 and 8, which also clear the error code.
                switch (dataPrijmu[0])
                {
                    case 3:
                    case 6:
                    case 8:
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.NONE;
                        jd = true;
                        break;
                    case 0:
                    case 9:
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.REFUSED_EXECUTE;
                        break;
                    case 4:
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_VERIFY;
                        break;
                    case 7:
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_ACTIVATE;
                        break;
                    case 1:
                    case 2:
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.RECEIVED_YET_NO_EXECUTED;
                        break;
                    case 5:
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ACTIVATE_STARTED;
                        break;
                }
            }
            // For devices where PARAM.Umi_ELCOR3 is true, a 101 reply is refused unless it is one
            // byte, or two bytes echoing im[0] followed by 1.
            if (IDRESIV == 101 && DataKonst != null && PARAM.Umi_ELCOR3(DataKonst.Typ) && length != 1 &&
                !(length == 2 && dataPrijmu[1] == 1 && dataPrijmu[0] == im[0]))
            {
                TypChybyKomunikace = TYPEERRORCOMMUNICATION.REFUSED_EXECUTE;
            }
        }
    }
}
