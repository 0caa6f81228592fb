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
        /// Returns true when a frame is accepted, or in Send mode when the conversion routine
        /// reports success. It returns false after a timeout, an exception, a failed check or
        /// _Stop. Send routes each chunk to PREVOD_COM_TO_TCP when isDLajPostupKomtraceDlagtm is
        /// true and to PREVOD_TCP_TO_COM otherwise, bypassing all reply parsing. Modem only picks
        /// the receive timeout.
        /// </summary>
        private bool DataTransfer(bool Send, bool Modem, bool isDLajPostupKomtraceDlagtm)
        {
            bool RetVal = false;
            int receiveTimeOut;

            // The frame finders take replyLength by ref, so it starts at zero here. The protocol
            // log below also uses zero to mark the start of a new reply line.
            replyCode = 0;
            replyLength = 0;

            // The chosen timeout governs synchronous serial reads and the asynchronous wait, but
            // not synchronous TCP reads, which use Parameters.TimeOut directly.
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
                    // Channel types 0 and 1 read from SeriovyPort, and 2 and 3 from the TCP
                    // connection. Any other value issues no read, and the pass goes on with
                    // whatever receivedChunkLength already holds.
                    switch (Parameters.TypKomunikacnihoKanalu)
                    {
                        case 0:
                        case 1:
                            // In asynchronous serial mode nothing is read here; the pass relies on
                            // the WaitAny below to wait for a signal on waitHandles.
                            if (!Parameters.Asynchronous)
                            {
                                // A synchronous serial Read that gets no byte within ReadTimeout
                                // throws TimeoutException, which the catch below turns into an end
                                // of the loop with RetVal false.
                                this.SeriovyPort.ReadTimeout = receiveTimeOut;
                                // Mono has no ReceivedBytesThreshold (NotImplementedException): there one byte is read.
                                receivedChunkLength = (ushort)this.SeriovyPort.Read(receiveChunk, 0, Environment.OSVersion.Platform != PlatformID.Win32NT ? 1 : this.SeriovyPort.ReceivedBytesThreshold);
                            }
                            break;

                        case 2:
                        case 3:
                            if (Parameters.Asynchronous)
                            {
                                // BeginReceive only starts the receive into receiveChunk, handing
                                // ReceiveCallBack and receiveState to its completion; the WaitAny
                                // below then bounds how long this pass waits.
                                this.SocketTCP.BeginReceive(receiveChunk, 0, this.SocketTCP.ReceiveBufferSize, SocketFlags.None, new AsyncCallback(ReceiveCallBack), receiveState);
                            }
                            else
                            {
                                // Synchronous TCP reads use Parameters.TimeOut even when Modem is
                                // true, and ask for up to tcpClient.ReceiveBufferSize bytes into
                                // receiveChunk.
                                this.tcpClient.ReceiveTimeout = Parameters.TimeOut;
                                receivedChunkLength = (ushort)netStreamTcpClient.Read(receiveChunk, 0, tcpClient.ReceiveBufferSize);
                            }
                            break;
                    }

                    // The short-circuit restricts the wait to asynchronous mode. WaitTimeout means
                    // no handle was signalled within receiveTimeOut milliseconds, so the counts
                    // are cleared and the break leaves the do loop, making the call return false.
                    if (Parameters.Asynchronous && WaitHandle.WaitAny(waitHandles, receiveTimeOut, false) == WaitHandle.WaitTimeout)
                    {
                        replyLength = 0;
                        receivedChunkLength = 0;
                        break;
                    }
                }
                catch (Exception)
                {
                    // Any exception, including TimeoutException from a synchronous serial read,
                    // clears the counts and leaves the do loop with RetVal false.
                    receivedChunkLength = 0;
                    replyLength = 0;
                    // After an exception in asynchronous mode, retriesLeft is set to -1 as well.
                    if (Parameters.Asynchronous)
                    {
                        retriesLeft = -1;
                    }
                    break;
                }

                // A pass that produced no bytes skips all parsing; the loop condition then starts
                // another read unless _Stop is set.
                if (receivedChunkLength > 0)
                {
                    // The lock on this instance spans publishing, logging, parsing and every
                    // return inside it, so these steps do not interleave with other code that
                    // locks the same object.
                    lock (this)
                    {
                        // workStream wraps receiveChunk without copying it, and the raw chunk is
                        // published as RECEIVE_ANY before any framing; the same variable is later
                        // reused for the decoded payload.
                        MemoryStream workStream = new MemoryStream(receiveChunk, 0, receivedChunkLength);
                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.RECEIVE_ANY, TYPEERRORCOMMUNICATION.NONE, workStream, null));

                        if (Send)
                        {
                            LogRecData(System.Text.Encoding.Default.GetString(receiveChunk, 0, receivedChunkLength));
                        }
                        else
                        {
                            // A new timestamped log line starts only while replyLength is still 0.
                            if (replyLength == 0) LogRecData(String.Format("\r\n{0}: ", DateTime.Now.ToLongTimeString()));
                            // Each byte is written as its two hex nibbles, so 0x3A gives " 0x3A"
                            // and 0x05 gives " 0x05", keeping every byte the same width.
                            for (int i = 0; i < receivedChunkLength; i++)
                            {
                                LogRecData(String.Format(" 0x{0}{1}", (receiveChunk[i] >> 4).ToString("X"), (receiveChunk[i] & 0x0F).ToString("X")));
                            }
                        }

                        // Send mode stops here: the conversion result alone decides the loop, with
                        // no header strip, decryption, request check or status handling.
                        if (Send)
                        {
                            if (isDLajPostupKomtraceDlagtm) RetVal = PREVOD_COM_TO_TCP(replyBuffer, ref replyLength, receiveChunk, receivedChunkLength);
                            else RetVal = PREVOD_TCP_TO_COM(replyBuffer, ref replyLength, receiveChunk, receivedChunkLength);
                        }
                        else
                        {
                            // Each case passes the chunk to a frame finder that collects bytes in
                            // replyBuffer and updates replyLength. When the finder reports a
                            // complete frame, the header fields are read and the payload is moved
                            // to offset 0. Protocol values without a case leave RetVal false, so
                            // the loop keeps reading.
                            switch (Parameters.Protokol)
                            {
                                case 0:
                                    RetVal = DEJ_POZOR_NA_CR(replyBuffer, ref replyLength, receiveChunk, receivedChunkLength);
                                    if (RetVal)
                                    {
                                        // Example: replyBuffer[2] of 0x86 and replyBuffer[3] of 0x80 give
                                        // (134-2)*256+128 = 33920.
                                        replyCode = (ushort)((replyBuffer[2] - 2) * 256 + replyBuffer[3]);
                                        // The length is little-endian. Bytes 0x20 0x00 give 32-15
                                        // = 17. A value below 15 wraps the ushort to a large
                                        // number, which the bounds check rejects only if it
                                        // exceeds replyBuffer.Length.
                                        replyLength = (ushort)(BitConverter.ToUInt16(replyBuffer, 4) - 15);
                                        // peerAddress, iv and iw are taken from the header before
                                        // the BlockCopy below overwrites the front of replyBuffer.
                                        peerAddress = BitConverter.ToUInt16(replyBuffer, 9);
                                        iv = replyBuffer[11];
                                        iw = replyBuffer[14];
                                        // The bounds check runs before the copy, so an oversized
                                        // length discards the frame through NeplatnaDelkaRamce
                                        // instead of letting BlockCopy throw.
                                        if (!DelkaVRamci(12, replyLength)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(replyBuffer, 12, replyBuffer, 0, replyLength);
                                    }
                                    break;
                                case 3:
                                case 14:
                                    // addMezera shifts every header offset by six bytes for
                                    // protocol 14 on a TCP channel, where the finder runs with
                                    // last argument 2. The code then comes from bytes 10 and 11,
                                    // the length from offset 8 and the payload from offset 13,
                                    // instead of 4, 5, 2 and 7.
                                    int addMezera = 0;
                                    if ((Parameters.TypKomunikacnihoKanalu == 2 || Parameters.TypKomunikacnihoKanalu == 3) && Parameters.Protokol != 3)
                                    {
                                        RetVal = DEJ_POZOR_NA_CR_MODBUS(replyBuffer, ref replyLength, receiveChunk, receivedChunkLength, 2);
                                        addMezera = 6;
                                    }
                                    else
                                    {
                                        // Serial channels, and protocol 3 on TCP, use finder
                                        // argument 0 with no offset shift.
                                        RetVal = DEJ_POZOR_NA_CR_MODBUS(replyBuffer, ref replyLength, receiveChunk, receivedChunkLength, 0);
                                    }
                                    if (RetVal)
                                    {
                                        replyCode = (ushort)((replyBuffer[4 + addMezera] - 2) * 256 + replyBuffer[5 + addMezera]);
                                        replyLength = (ushort)(BitConverter.ToUInt16(replyBuffer, 2 + addMezera) - 3);
                                        if (!DelkaVRamci(7 + addMezera, replyLength)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(replyBuffer, 7 + addMezera, replyBuffer, 0, replyLength);
                                        // These reads run after the move, so offsets 55 and 57
                                        // (plus addMezera) index replyBuffer as it stands with the
                                        // payload at the front.
                                        peerAddress = BitConverter.ToUInt16(replyBuffer, 55 + addMezera);
                                        iv = replyBuffer[57 + addMezera];
                                    }
                                    break;
                                case 13:
                                    RetVal = DEJ_POZOR_NA_CR_MODBUS(replyBuffer, ref replyLength, receiveChunk, receivedChunkLength, 1);
                                    if (RetVal)
                                    {
                                        // Protocol 13 uses finder argument 1 and a header two
                                        // bytes longer than the unshifted protocol 3 layout: code
                                        // at 6 and 7, length at 4, payload at 9.
                                        replyCode = (ushort)((replyBuffer[6] - 2) * 256 + replyBuffer[7]);
                                        replyLength = (ushort)(BitConverter.ToUInt16(replyBuffer, 4) - 3);
                                        if (!DelkaVRamci(9, replyLength)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(replyBuffer, 9, replyBuffer, 0, replyLength);
                                    }
                                    break;
                                case 15:
                                    // Protocol 15 frames carry the length at offset 1 with 8
                                    // subtracted. For example, bytes 0x10 0x00 there give 8
                                    // payload bytes copied from offset 11.
                                    RetVal = FindGazModemFrame(replyBuffer, ref replyLength, receiveChunk, receivedChunkLength);
                                    if (RetVal)
                                    {
                                        replyCode = (ushort)((replyBuffer[8] - 2) * 256 + replyBuffer[9]);
                                        replyLength = (ushort)(BitConverter.ToUInt16(replyBuffer, 1) - 8);
                                        if (!DelkaVRamci(11, replyLength)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(replyBuffer, 11, replyBuffer, 0, replyLength);
                                    }
                                    break;
                                case 12:
                                    RetVal = FindCtrFrame(replyBuffer, ref replyLength, receiveChunk, receivedChunkLength);
                                    if (RetVal)
                                    {
                                        // The old CTR frame has two more header bytes, so every
                                        // offset here is two higher than in the newer layout
                                        // below.
                                        if (Parameters.CTR_OldFrame)
                                        {
                                            replyCode = (ushort)((replyBuffer[11] - 2) * 256 + replyBuffer[12]);
                                            replyLength = (ushort)(BitConverter.ToUInt16(replyBuffer, 9) - 3);
                                            if (!DelkaVRamci(14, replyLength)) return NeplatnaDelkaRamce();
                                            Buffer.BlockCopy(replyBuffer, 14, replyBuffer, 0, replyLength);
                                        }
                                        else
                                        {
                                            replyCode = (ushort)((replyBuffer[9] - 2) * 256 + replyBuffer[10]);
                                            replyLength = (ushort)(BitConverter.ToUInt16(replyBuffer, 7) - 3);
                                            if (!DelkaVRamci(12, replyLength)) return NeplatnaDelkaRamce();
                                            Buffer.BlockCopy(replyBuffer, 12, replyBuffer, 0, replyLength);
                                        }
                                    }
                                    break;
                                case 16:
                                    RetVal = NajdiProtokolCTR_EN(replyBuffer, ref replyLength, receiveChunk, receivedChunkLength);
                                    if (RetVal)
                                    {
                                        // A decrypt failure reported by NajdiProtokolCTR_EN sets
                                        // retriesLeft to -1 and stops without publishing the frame.
                                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_DECRYPT)
                                        {
                                            retriesLeft = -1;
                                            return false;
                                        }
                                        replyCode = 0;
                                        // Protocol 16 frames always yield 140 bytes starting at
                                        // offset 1, with replyCode left at 0.
                                        replyLength = 140;
                                        Buffer.BlockCopy(replyBuffer, 1, replyBuffer, 0, replyLength);
                                    }
                                    break;
                                case 11:
                                    // Protocol 11 uses DEJ_POZOR_NA_CR_BISYNC with the same header
                                    // layout as unshifted protocols 3 and 14: code at 4 and 5,
                                    // length at 2 minus 3, payload at 7.
                                    RetVal = DEJ_POZOR_NA_CR_BISYNC(replyBuffer, ref replyLength, receiveChunk, receivedChunkLength);
                                    if (RetVal)
                                    {
                                        replyCode = (ushort)((replyBuffer[4] - 2) * 256 + replyBuffer[5]);
                                        replyLength = (ushort)(BitConverter.ToUInt16(replyBuffer, 2) - 3);
                                        if (!DelkaVRamci(7, replyLength)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(replyBuffer, 7, replyBuffer, 0, replyLength);
                                    }
                                    break;
                            }
                            if (RetVal)
                            {
                                // Only a complete, stripped payload is published as RECEIVE, and
                                // progressPercent above 100 is capped, so 130 is reported as 100.
                                workStream = new MemoryStream(replyBuffer, 0, replyLength);
                                BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.RECEIVE, TYPEERRORCOMMUNICATION.NONE, workStream,
                                    new PARAM.ProgressInfo((this.progressPercent > 100) ? 100 : progressPercent, progressText)));
                                // Protocol 16 returns right after publishing, so its frames skip
                                // decryption, envelope unwrapping, the request checks and the
                                // status switch below.
                                if (Parameters.Protokol != 16)
                                {
                                    // lastReplyEncrypted is reset for every frame of another
                                    // protocol and set again only for a secured frame.
                                    lastReplyEncrypted = false;
                                    // A high byte of 133 marks a secured frame. On success replyCode
                                    // drops by 256, e.g. 0x8580 (34176) becomes 0x8480 (33920),
                                    // and the inner length is read from bytes 0 and 1.
                                    if ((replyCode >> 8) == 133)
                                    {
                                        lastReplyEncrypted = true;
                                        // A secured payload needs at least three bytes: two for
                                        // the inner length and byte 2, which decides whether
                                        // decryption runs.
                                        if (replyLength < 3) return NeplatnaDelkaRamce();
                                        // Only when byte 2 is 0 to 7 are bytes 3 to replyLength-1
                                        // decrypted with aesProvider and written back in place.
                                        // Other values go straight to the CRC test on the payload
                                        // as received.
                                        if ((replyBuffer[2] >= 0) && (replyBuffer[2] <= 7))
                                        {
                                            ICryptoTransform PrivatEncryptor = aesProvider.CreateDecryptor();
                                            Buffer.BlockCopy(PrivatEncryptor.TransformFinalBlock(replyBuffer, 3, replyLength - 3), 0, replyBuffer, 3, replyLength - 3);
                                        }
                                        // The assignment makes RetVal the CRC result, so a failed
                                        // check reaches the else branch with RetVal false.
                                        if (RetVal = PARAM.GetCRC((ushort)(replyLength - 2), replyBuffer, -1, ref iy, false))
                                        {
                                            replyCode -= 256;
                                            replyLength = BitConverter.ToUInt16(replyBuffer, 0);
                                            // The inner payload starts at offset 3, so bytes 0x05
                                            // 0x00 at offset 0 keep five bytes copied from offset
                                            // 3.
                                            if (!DelkaVRamci(3, replyLength)) return NeplatnaDelkaRamce();
                                            Buffer.BlockCopy(replyBuffer, 3, replyBuffer, 0, replyLength);
                                        }
                                        else
                                        {
                                            // The call returns true here even though RetVal is
                                            // false, so a caller can tell a decrypt failure apart
                                            // only through TypChybyKomunikace.
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_DECRYPT;
                                            return true;
                                        }
                                    }
                                    // A one-byte payload is treated as a status byte, except under
                                    // code 33924. CheckError maps it and the call returns true,
                                    // skipping the request checks.
                                    if (replyLength == 1 && replyCode != 33924)
                                    {
                                        CheckError(replyBuffer, replyLength, replyCode);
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
                                // Zeroes everything past replyLength. The request checks below read fixed
                                // widths, such as four bytes at offset 0, and on a short reply
                                // they must see zeros rather than bytes left from an earlier
                                // frame.
                                Array.Clear(replyBuffer, replyLength, replyBuffer.Length - replyLength);
                                // Envelope codes are peeled off one layer per pass until an inner
                                // code remains. 33934 is tested first because it remaps replyCode to
                                // 33920 or 33922, and the tests below then handle that code in the
                                // same pass.
                                while (replyCode == 33920 || replyCode == 33922 || replyCode == 33928 || replyCode == 33934)
                                {
                                    if (replyCode == 33934)
                                    {
                                        // An empty or one-byte 33934 reply is a status reply:
                                        // CheckError maps it and the call returns false.
                                        if (replyLength == 1 || replyLength == 0)
                                        {
                                            CheckError(replyBuffer, replyLength, replyCode);
                                            return false;
                                        }
                                        else if ((replyBuffer[0] != envelopeRequestCopy[0]) || (replyBuffer[1] != envelopeRequestCopy[1]))
                                        {
                                            Array.Clear(replyBuffer, 0, replyBuffer.Length);
                                            replyLength = 0;
                                            return false;
                                        }
                                        // Byte 0 selects the inner code. Values 1, 3, 4 and 5 give
                                        // 33921, 33923, 33931 and 33932, which are not envelope
                                        // codes, so the while loop ends after this pass.
                                        switch (replyBuffer[0])
                                        {
                                            case 1:
                                                replyCode = 33921;
                                                break;
                                            case 2:
                                                replyCode = 33922;
                                                break;
                                            case 3:
                                                replyCode = 33923;
                                                break;
                                            case 4:
                                                replyCode = 33931;
                                                break;
                                            case 5:
                                                replyCode = 33932;
                                                break;
                                            default:
                                                replyCode = 33920;
                                                break;
                                        }
                                        // Drops two bytes from both replyBuffer and envelopeRequestCopy so that the
                                        // request-matching checks below compare the same offsets.
                                        // envelopeRequestLength follows envelopeRequestCopy's shrinking length.
                                        Buffer.BlockCopy(replyBuffer, 2, replyBuffer, 0, replyLength);
                                        // The checks above ensure at least two bytes here, so the
                                        // subtraction cannot wrap; for example, 10 bytes become 8.
                                        replyLength -= 2;
                                        Array.Clear(replyBuffer, replyLength, replyBuffer.Length - replyLength);
                                        Buffer.BlockCopy(envelopeRequestCopy, 2, envelopeRequestCopy, 0, envelopeRequestLength - 2);
                                        envelopeRequestLength -= 2;
                                        Array.Clear(envelopeRequestCopy, envelopeRequestLength, envelopeRequestCopy.Length - envelopeRequestLength);
                                    }

                                    if (replyCode == 33920)
                                    {
                                        // 33920 is treated as a status reply when it is empty, one
                                        // byte long, or at least three bytes with bit 7 set in
                                        // byte 1. Each of these cases ends the unwrapping through
                                        // the break below.
                                        if (replyLength == 1 || replyLength == 0 || (replyLength >= 3 && (replyBuffer[1] & 128) == 128))
                                        {
                                            CheckError(replyBuffer, replyLength, replyCode);
                                            if (replyLength >= 3 && (replyBuffer[1] & 128) == 128)
                                            {
                                                // Exception byte 6 waits 200 ms, records
                                                // TIMEOUTERROR and writes requestBuffer again with
                                                // sendFrameLength bytes through WriteDataPort. Any
                                                // other byte records MODBUS_PROBLEM. Either way, the
                                                // break leaves the while loop and the payload still
                                                // faces the request checks.
                                                if (replyBuffer[2] == 6)
                                                {
                                                    Thread.Sleep(200);
                                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.TIMEOUTERROR;
                                                    WriteDataPort(requestBuffer, sendFrameLength);
                                                }
                                                else
                                                {
                                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.MODBUS_PROBLEM;
                                                }
                                            }
                                            break;
                                        }
                                        // Function 83 carries an inner frame. Other functions
                                        // leave replyCode at 33920 and end the unwrapping.
                                        if (replyBuffer[1] == 83)
                                        {
                                            // Bytes 2 and 3 of 0x0A 0x00 give 10-3 = 7 payload
                                            // bytes copied from offset 7. The new code from bytes
                                            // 4 and 5 may itself be an envelope code, which starts
                                            // another pass of the while loop.
                                            replyCode = (ushort)((replyBuffer[4] - 2) * 256 + replyBuffer[5]);
                                            replyLength = (ushort)(BitConverter.ToUInt16(replyBuffer, 2) - 3);
                                            if (!DelkaVRamci(7, replyLength)) return NeplatnaDelkaRamce();
                                            Buffer.BlockCopy(replyBuffer, 7, replyBuffer, 0, replyLength);
                                            if (replyCode == 33934)
                                            {
                                                // When the inner frame is 33934, envelopeRequestCopy is realigned as
                                                // well. Its length comes from envelopeRequestCopy bytes 2 and 3 minus
                                                // 13, and its content starts at offset 17.
                                                envelopeRequestLength = (ushort)(BitConverter.ToUInt16(envelopeRequestCopy, 2) - 13);
                                                Buffer.BlockCopy(envelopeRequestCopy, 17, envelopeRequestCopy, 0, envelopeRequestLength);
                                            }
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    if (replyCode == 33922)
                                    {
                                        // An empty or one-byte 33922 reply goes to CheckError and
                                        // ends the unwrapping with RetVal still true.
                                        if (replyLength == 1 || replyLength == 0)
                                        {
                                            CheckError(replyBuffer, replyLength, replyCode);
                                            break;
                                        }
                                        // The inner frame under 33922 uses the protocol 0 header:
                                        // code at bytes 2 and 3, length at 4 minus 15, payload at
                                        // 12.
                                        replyCode = (ushort)((replyBuffer[2] - 2) * 256 + replyBuffer[3]);
                                        replyLength = (ushort)(BitConverter.ToUInt16(replyBuffer, 4) - 15);
                                        if (!DelkaVRamci(12, replyLength)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(replyBuffer, 12, replyBuffer, 0, replyLength);
                                    }
                                    if (replyCode == 33928)
                                    {
                                        if (replyLength == 1 || replyLength == 0)
                                        {
                                            CheckError(replyBuffer, replyLength, replyCode);
                                            break;
                                        }
                                        // The 33928 inner frame takes the code from bytes 8 and 9,
                                        // the length from bytes 6 and 7 minus 3, and the payload
                                        // from offset 11.
                                        replyCode = (ushort)((replyBuffer[8] - 2) * 256 + replyBuffer[9]);
                                        replyLength = (ushort)(BitConverter.ToUInt16(replyBuffer, 6) - 3);
                                        if (!DelkaVRamci(11, replyLength)) return NeplatnaDelkaRamce();
                                        Buffer.BlockCopy(replyBuffer, 11, replyBuffer, 0, replyLength);
                                    }
                                }

                                // odpoved musi odpovidat odeslanemu pozadavku
                                bool platnaOdpoved =
                                    (replyCode != 33888 || BitConverter.ToUInt32(lastRequestData, 0) == BitConverter.ToUInt32(replyBuffer, 0)) &&
                                    (replyCode != 33889 || BitConverter.ToUInt32(lastRequestData, 0) == BitConverter.ToUInt32(replyBuffer, 0)) &&
                                    (replyCode != 33894 || lastRequestLength < 6 || BitConverter.ToUInt32(lastRequestData, 0) == BitConverter.ToUInt32(replyBuffer, 0)) &&
                                    (replyCode != 33904 || BitConverter.ToUInt16(lastRequestData, 0) == BitConverter.ToUInt16(replyBuffer, 0)) &&
                                    (replyCode != 33911 || (lastRequestData[0] == replyBuffer[0] && (replyBuffer[0] != 3 || lastRequestData[1] == replyBuffer[2])) || replyLength <= 1) &&
                                    (replyCode != 33913 || (lastRequestData[0] == replyBuffer[0] && (replyBuffer[0] != 3 || lastRequestData[1] == replyBuffer[1])) || replyLength <= 1) &&
                                    ((replyCode != 33895 && replyCode != 33915) || lastRequestData[0] == replyBuffer[0]) &&
                                    (replyCode != 33896 || (lastRequestData[0] == replyBuffer[0] && BitConverter.ToUInt16(lastRequestData, 1) == BitConverter.ToUInt16(replyBuffer, 1))) &&
                                    (replyCode != 33916 || (lastRequestData[0] == replyBuffer[0] && BitConverter.ToUInt32(lastRequestData, 1) == BitConverter.ToUInt32(replyBuffer, 1))) &&
                                    (replyCode != 33937 || replyLength <= 9 || (lastRequestData[0] == replyBuffer[0] && !CompareTimeFromMaster(replyBuffer, 7, lastRequestData, 3))) &&
                                    (replyCode != 33917 || replyLength <= 11 || (lastRequestData[0] == replyBuffer[0] && !CompareTimeFromMaster(replyBuffer, 9, lastRequestData, 3))) &&
                                    (replyCode != 33909 || (lastRequestData[0] == replyBuffer[1] && (lastRequestData[0] != 1 || BitConverter.ToUInt32(lastRequestData, 1) == BitConverter.ToUInt32(replyBuffer, 2)))) &&
                                    (replyCode != 101 || lastRequestData[0] == replyBuffer[0]) &&
                                    ((replyCode != 33929 && replyCode != 33930) || replyLength <= 7 || PARAM.PorovnejPole(lastRequestData, 0, replyBuffer, 0, 7) || (replyBuffer[0] == 11 && replyLength == 263 && replyBuffer[9] * 100 + replyBuffer[10] < 307)) &&
                                    (replyCode != 33810 || replyLength != 259 || BitConverter.ToUInt16(replyBuffer, 0) == BitConverter.ToUInt16(lastRequestData, 1));

                                // Each clause applies to one reply code and passes for all others.
                                // Most require leading payload bytes to echo lastRequestData:
                                // 33888 the first four bytes, 33904 the first two. 33937 and 33917
                                // longer than 9 or 11 bytes also need CompareTimeFromMaster to
                                // return false for the reply stamp at offset 7 or 9 against the
                                // request stamp at offset 3. 33929 and 33930 pass either on a
                                // seven-byte prefix match or when byte 0 is 11, the length is 263
                                // and bytes 9 and 10 give less than 307; for example, 3 and 6 give
                                // 306.
                                if (!platnaOdpoved)
                                {
                                    // A mismatch clears the whole buffer and returns false. The
                                    // error code is set only when eventServerMode is false.
                                    Array.Clear(replyBuffer, 0, 16384);
                                    replyLength = 0;
                                    if (!eventServerMode)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.UNKNOWN_PROTOCOL;
                                    }
                                    return false;
                                }
                                // retriesLeft is reset only after a reply passes the request checks.
                                retriesLeft = 0;
                            }

                            // The status switch runs after every parsed pass, whether or not
                            // RetVal is true; codes without a case leave RetVal as it is.
                            switch (replyCode)
                            {
                                case 33415:
                                case 33792:
                                case 33793:
                                case 33794:
                                case 33795:
                                case 33796:
                                    // These codes only record an error through CheckError. RetVal
                                    // is left unchanged, so a complete frame still ends the loop
                                    // with true.
                                    CheckError(replyBuffer, replyLength, replyCode);
                                    break;
                                case 33891:
                                    // A one-byte 33891 reply is a status byte; returning false
                                    // leaves DataTransfer at once instead of reading another
                                    // chunk.
                                    if (replyLength == 1)
                                    {
                                        CheckError(replyBuffer, replyLength, replyCode);
                                        return false;
                                    }
                                    // Word bits other than 0x40 must all be zero for this test.
                                    // With replyBuffer[0] of 1, a three- or five-byte reply whose only set
                                    // flag is 0x40 in replyBuffer[1] is recorded as
                                    // ERROR_COUNT_TABLE_COMPRESIBILTY.
                                    if (replyLength == 3 && replyBuffer[0] == 1 && (BitConverter.ToUInt16(replyBuffer, 1) & 0xFFBF) == 0 ||
                                        replyLength == 5 && replyBuffer[0] == 1 && (BitConverter.ToUInt32(replyBuffer, 1) & 0xFFFFFFBF) == 0)
                                    {
                                        if ((replyBuffer[1] & 64) > 0)
                                        {
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_COUNT_TABLE_COMPRESIBILTY;
                                        }
                                        return RetVal;
                                    }
                                    // A three- or five-byte reply whose first byte is 0 is
                                    // recorded as REFUSED_EXECUTE and ends the call with false.
                                    if ((replyLength == 3 || replyLength == 5) && replyBuffer[0] == 0)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.REFUSED_EXECUTE;
                                        return false;
                                    }
                                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.RECEIVED_YET_NO_EXECUTED;
                                    // Bit 7 of replyBuffer[1] means the device is still busy. Bit 0x2000 of
                                    // the word at offset 1, i.e. bit 0x20 of replyBuffer[2], selects the
                                    // longer wait. Either way RetVal stays true.
                                    if ((replyBuffer[1] & 128) > 0)
                                    {
                                        if ((BitConverter.ToUInt16(replyBuffer, 1) & 8192) > 0)
                                        {
                                            Thread.Sleep(1000);
                                        }
                                        else
                                        {
                                            Thread.Sleep(800);
                                        }
                                        return RetVal;
                                    }
                                    // Flag 0x08 is tested after 0x20, so a reply with both records
                                    // RECEIVED_REFUSED_FLASH. With neither flag,
                                    // RECEIVED_YET_NO_EXECUTED from above remains, and every path
                                    // here returns false.
                                    if ((replyBuffer[1] & 32) > 0)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH;
                                    }
                                    if ((replyBuffer[1] & 8) > 0)
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.RECEIVED_REFUSED_FLASH;
                                    }
                                    return false;
                                // 33890 tests the same flag bits as 33891 but from byte 0, and
                                // accepts the shapes of 2, 4 and 7 bytes.
                                case 33890:
                                    if (replyLength == 1)
                                    {
                                        CheckError(replyBuffer, replyLength, replyCode);
                                        return false;
                                    }
                                    // The seven-byte shape tests only the first four bytes against
                                    // the mask. Bytes 0x40 0x00 pass and record
                                    // ERROR_COUNT_TABLE_COMPRESIBILTY; 0x00 0x00 pass with no
                                    // error code; 0x01 0x00 fall to the else branch.
                                    if (replyLength == 2 && (BitConverter.ToUInt16(replyBuffer, 0) & 0xFFBF) == 0 ||
                                        replyLength == 4 && (BitConverter.ToUInt32(replyBuffer, 0) & 0xFFFFFFBF) == 0 ||
                                        replyLength == 7 && (BitConverter.ToUInt32(replyBuffer, 0) & 0xFFFFFFBF) == 0)
                                    {
                                        if ((replyBuffer[0] & 64) > 0)
                                        {
                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_COUNT_TABLE_COMPRESIBILTY;
                                        }
                                    }
                                    else
                                    {
                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.RECEIVED_YET_NO_EXECUTED;
                                        // A reply with bit 7 set waits 1000 ms when bit 0x20 of
                                        // byte 1 is set and 500 ms otherwise, and keeps RetVal
                                        // true, so the loop ends.
                                        if ((replyBuffer[0] & 128) > 0)
                                        {
                                            if ((BitConverter.ToUInt16(replyBuffer, 0) & 8192) > 0)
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
                                            if ((replyBuffer[0] & 32) > 0)
                                            {
                                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH;
                                                // With at least seven bytes, replyBuffer[6] of 1 narrows
                                                // PASSWORD_CPU_SWITCH to ERROR_SWITCH, and any other
                                                // value narrows it to PASSWORD.
                                                if (replyLength >= 7)
                                                {
                                                    if (replyBuffer[6] == 0x01)
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SWITCH;
                                                    }
                                                    else
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.PASSWORD;
                                                    }
                                                }
                                            }
                                            if ((replyBuffer[0] & 8) > 0)
                                            {
                                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.RECEIVED_REFUSED_FLASH;
                                            }
                                            // Clearing RetVal instead of returning lets the break
                                            // fall through to the loop condition, so the do loop
                                            // reads another chunk unless _Stop is set.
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
        /// Returns true when the stamp in confirm at startConfirm2 is not later than the one in
        /// MFromMaster at startMFromMaster. It returns false when the confirm stamp is later, or
        /// when the master bytes are 00 00 00 01 01 00. In each six-byte stamp, bytes 0 to 3 are
        /// combined as seconds, minutes, hours and days, bytes 5 and 4 rank above them, and every
        /// field goes through PARAM.HexToBcd.
        /// </summary>
        private bool CompareTimeFromMaster(byte[] confirm, ushort startConfirm2, byte[] MFromMaster, ushort startMFromMaster)
        {
            bool RetVal = false;
            bool Sub = false;
            double prevTime, actTime;

            // This fixed master pattern short-circuits to false, which makes the
            // !CompareTimeFromMaster clauses in the request checks pass.
            if (MFromMaster[startMFromMaster + 0x00] == 0 && MFromMaster[startMFromMaster + 0x01] == 0 &&
                MFromMaster[startMFromMaster + 0x02] == 0 && MFromMaster[startMFromMaster + 0x03] == 1 &&
                MFromMaster[startMFromMaster + 0x04] == 1 && MFromMaster[startMFromMaster + 0x05] == 0)
            {
                RetVal = false;
            }
            else
            {
                // Bit 7 of the hour byte subtracts one hour, and only bits 0 to 5 of that byte are
                // converted.
                if ((confirm[2 + startConfirm2] & 128) == 128)
                    Sub = true;
                else Sub = false;
                // Worked example with converted values day 5, hour 8 with bit 7 set, minute 15 and
                // second 30: ((5*24+7)*60+15)*60+30 = 458130 seconds, and dividing by 86400 gives
                // about 5.302 days.
                prevTime = ((((PARAM.HexToBcd(confirm[3 + startConfirm2]) * 24) + (PARAM.HexToBcd((byte)(confirm[2 + startConfirm2] & 63)) - (Sub ? 1 : 0))) * 60) + PARAM.HexToBcd(confirm[1 + startConfirm2])) * 60 + PARAM.HexToBcd(confirm[0 + startConfirm2]);
                prevTime /= 86400;
                byte rokPrev;
                // Converted byte 5 values up to 35 gain 100, so 24 becomes 124 and ranks above 99,
                // while 40 stays 40.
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
                // Each side forms (byte 5 value*256 + byte 4 value)*256 + day value, and a
                // difference of zero or less gives true. For example, 124 and 3 with 5.302 days
                // against 124 and 3 with 5.5 days gives a negative difference, so the result is
                // true.
                if ((rokPrev * 256 + PARAM.HexToBcd(confirm[4 + startConfirm2])) * 256 + prevTime - (rok * 256 + PARAM.HexToBcd(MFromMaster[4 + startMFromMaster])) * 256 - actTime <= 0)
                {
                    RetVal = true;
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Guards every in-place copy of delka bytes starting at zacatek, so the copy stays inside
        /// replyBuffer.
        /// </summary>
        private bool DelkaVRamci(int zacatek, int delka)
        {
            // zacatek 12 and delka 17 need replyBuffer to hold at least 29 bytes. The sum is
            // computed in int, so any ushort length cannot overflow it.
            return delka >= 0 && zacatek + delka <= replyBuffer.Length;
        }

        /// <summary>
        /// Clears the buffer and returns false so callers can write "return NeplatnaDelkaRamce();".
        /// UNKNOWN_PROTOCOL is not set when eventServerMode is true.
        /// </summary>
        private bool NeplatnaDelkaRamce()
        {
            // replyBuffer and replyLength are both reset, so code reading them after the false
            // return sees an empty reply.
            Array.Clear(replyBuffer, 0, replyBuffer.Length);
            replyLength = 0;
            if (!eventServerMode)
            {
                TypChybyKomunikace = TYPEERRORCOMMUNICATION.UNKNOWN_PROTOCOL;
            }
            return false;
        }

        /// <summary>
        /// Maps a status reply to TypChybyKomunikace from dataPrijmu, its length and the reply code
        /// IDRESIV. The tests run in sequence and each match overwrites the previous code, so the
        /// last matching test wins; when none matches, the code is left unchanged.
        /// </summary>
        private void CheckError(byte[] dataPrijmu, ushort length, ushort IDRESIV)
        {
            if (length == 1 && IDRESIV != 33924)
            {
                // A one-byte status is tested in the bit order 2, 1, 4, 8, 16, 32, 64, 128, and
                // the last set bit in that order decides. For example, 0x03 gives
                // PASSWORD_CPU_SWITCH and 0x21 gives ERROR_AES_KEY.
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
                    // The code recorded for bit 16 depends on IDRESIV: 33897 and 33805 have their
                    // own codes, and every other reply code gets ERROR_SETUP_DATA.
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

            // An empty reply records ERROR_TRANSMITTER for the envelope codes listed and
            // REFUSED_EXECUTE for 33888, 33904, 33927 and 33930. 33924 records ERROR_TRANSMITTER
            // only when lastRequestData[0] is 2, and other codes leave the error unchanged.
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
                        if (lastRequestData[0] == 2)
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
            // A 33909 status needs either two bytes with byte 1 of 2, 3 or 4, or six bytes with
            // byte 1 of 1; byte 0 then picks the code.
            if (IDRESIV == 33909 &&
                ((length == 2 && (dataPrijmu[1] == 2 || dataPrijmu[1] == 4 || dataPrijmu[1] == 3)) || (length == 6 && dataPrijmu[1] == 1)))
            {
                // imageStatusOk is set only for the states 3, 6 and 8, which also clear the error code.
                switch (dataPrijmu[0])
                {
                    case 3:
                    case 6:
                    case 8:
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.NONE;
                        imageStatusOk = true;
                        break;
                    // States 0 and 9 record refusal, and 1 and 2 record RECEIVED_YET_NO_EXECUTED;
                    // byte 0 values outside the listed cases leave the error code unchanged.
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
            // byte, or two bytes echoing lastRequestData[0] followed by 1.
            if (IDRESIV == 101 && DataKonst != null && PARAM.Umi_ELCOR3(DataKonst.Typ) && length != 1 &&
                !(length == 2 && dataPrijmu[1] == 1 && dataPrijmu[0] == lastRequestData[0]))
            {
                TypChybyKomunikace = TYPEERRORCOMMUNICATION.REFUSED_EXECUTE;
            }
        }
    }
}
