/*
 * Builds outgoing request frames and recognises the matching replies for a target device in three
 * wire layouts: an escaped frame framed by STX and CR with a three-byte XOR/sum/rotate checksum, a
 * Modbus-style frame with three header variants and a PARAM.GetCRC check, and a Bisync frame
 * checked by CheckBisyncCrc. A builder writes the request into the caller's buffer and, in most
 * paths, into lastSentFrame. The paired DEJ_POZOR_NA_CR* parser is then fed received chunks in a
 * caller-owned accumulation buffer and length. It moves a recognised frame start to offset 0 and
 * returns true only for a complete reply that matches lastSentFrame and the Parameters addresses.
 * So a request must be built before its reply is parsed.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Data;
using System.IO.Ports;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Calls DataTransfer repeatedly and, once it reports success with a nonzero replyLength,
        /// records the peer as the target and sends a follow-up command. nPauseMS counts extra
        /// attempts, not milliseconds. For example, 3 gives up to four DataTransfer calls, 0 gives
        /// exactly one, and a negative value never reaches 0, so only success or _Stop ends the
        /// loop.
        /// </summary>
        private bool TCP_PROVADI_POKUS(int nPauseMS)
        {
            bool result;
            bool bPripojeno;
            while (true)
            {
                bPripojeno = this.DataTransfer(false, false, false);
                // _Stop is checked after each attempt, so setting it from elsewhere ends the loop
                // after the current DataTransfer call returns.
                if (bPripojeno || this._Stop || nPauseMS == 0)
                    break;
                if (nPauseMS > 0)
                    nPauseMS--;
            }
            // A connection counts only when replyLength is nonzero. The target from peerAddress and iv is stored
            // before command 34439 goes out.
            if (bPripojeno && this.replyLength > (ushort)0)
            {
                this.Parameters.AdresaCile = this.peerAddress;
                this.Parameters.PortCile = this.iv;
                this.SendCommand(34439, this.requestBuffer, 0, false, null);
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Appends lenCit bytes of input at offset lenBuff and reports whether the accumulated
        /// buffer now contains a CR (13) anywhere. The scan restarts at offset 0 on every call, so
        /// a CR from an earlier chunk still yields true. Buf must have room for lenBuff + lenCit
        /// bytes, or BlockCopy throws.
        /// </summary>
        private bool PREVOD_TCP_TO_COM(byte[] Buf, ref ushort lenBuff, byte[] input, ushort lenCit)
        {
            if (lenCit > (ushort)0)
            {
                Buffer.BlockCopy(input, 0, Buf, (int)lenBuff, (int)lenCit);
                lenBuff += lenCit;
            }
            int num = 0;
            while (num < (int)lenBuff)
            {
                if (Buf[num] == Convert.ToByte(13))
                {
                    return true;
                }
                num++;
            }
            return false;
        }

        /// <summary>
        /// Appends the chunk like PREVOD_TCP_TO_COM, then returns true once the accumulated bytes
        /// contain the letters o and k next to each other, in any mix of upper and lower case.
        /// </summary>
        private bool PREVOD_COM_TO_TCP(byte[] Buf, ref ushort lenBuff, byte[] input, ushort lenCit)
        {
            if (lenCit > (ushort)0)
            {
                Buffer.BlockCopy(input, 0, Buf, (int)lenBuff, (int)lenCit);
                lenBuff += lenCit;
            }
            int num = 0;
            // lenBuff is promoted to int before subtracting, so an empty buffer gives -1 and the
            // loop is skipped rather than wrapping to 65535.
            while (num < (int)(lenBuff - 1))
            {
                if ((Buf[num] == Convert.ToByte('o') || Buf[num] == Convert.ToByte('O')) && (Buf[num + 1] == Convert.ToByte('k') || Buf[num + 1] == Convert.ToByte('K')))
                {
                    return true;
                }
                num++;
            }
            return false;
        }

        /// <summary>
        /// Opens a TCP connection, sends one Modbus request (command 33900, macro byte 83, no data,
        /// nType 0) and reads until DEJ_POZOR_NA_CR_MODBUS accepts a reply. The outcome is reported
        /// in a message box. The request goes out again only while no reply was accepted, the retry
        /// budget is above zero and the accumulation buffer is empty.
        /// </summary>
        public void TestTcpClient()
        {
            bool flag = false;
            bool flag3 = false;
            NetworkStream networkStream = null;
            TcpClient tcpClient = new TcpClient(AddressFamily.InterNetwork);
            tcpClient.ReceiveTimeout = 5000;
            tcpClient.ReceiveBufferSize = 4096;
            tcpClient.NoDelay = true;
            try
            {
                tcpClient.Connect(IPAddress.Parse("134.1.1.137"), 8090);
                networkStream = tcpClient.GetStream();
                if (networkStream.CanWrite && networkStream.CanRead)
                {
                    int num = 3;
                    byte[] array = new byte[4096];
                    int num2 = 0;
                    byte[] array2 = new byte[16384];
                    byte[] array3 = new byte[4096];
                    ushort num3 = 0;
                    // Both target address and port are passed explicitly and nType is not 2, so
                    // the returned length includes the two trailing CRC bytes. With no data the
                    // frame is 7 header bytes plus 2, so 9 bytes are written.
                    num2 = this.INPUT_TEXT_MODBUS(33900, 83, array, 0, 0, new ushort?(this.Parameters.AdresaCile), new byte?(this.Parameters.PortCile));
                    do
                    {
                        // Each send spends one unit of the budget of 3, and a read failure spends
                        // a second one.
                        num--;
                        networkStream.Write(array, 0, num2);
                        try
                        {
                            bool flag2;
                            do
                            {
                                // With ReceiveTimeout 5000, a silent peer makes Read throw after
                                // five seconds, which lands in the catch below. A Read of 0 bytes
                                // means the peer closed, and that ends the inner loop.
                                ushort num4 = (ushort)networkStream.Read(array3, 0, tcpClient.ReceiveBufferSize);
                                // array2 (16384 bytes) accumulates across reads, and num3 carries
                                // its fill level between calls, so a reply split over several
                                // reads is reassembled.
                                flag = this.DEJ_POZOR_NA_CR_MODBUS(array2, ref num3, array3, num4, 0);
                                flag2 = !flag && num4 > (ushort)0;
                            }
                            while (flag2);
                        }
                        catch (Exception)
                        {
                            num3 = 0;
                            num--;
                        }
                        // A resend happens only when the accumulation buffer is empty. If partial
                        // bytes are still buffered after the inner loop ended, no further attempt
                        // is made.
                        flag3 = (!flag && num > 0 && num3 == (ushort)0);
                    }
                    while (flag3);
                    tcpClient.Close();
                    networkStream.Close();
                }
                else
                {
                    Console.WriteLine("TCP_PROBIHA_POKUS = false; DevCOM != null && DevCOM.nType == TYPEDEV.TESTER");
                    tcpClient.Close();
                    networkStream.Close();
                    return;
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.ToString());
            }
            if (flag)
            {
                MessageBox.Show("TestTcpClient: okToConnect == true");
                return;
            }
            MessageBox.Show("TestTcpClient: okToConnect == false");
        }

        /// <summary>
        /// Convenience overload that always builds with nuleni false.
        /// </summary>
        private int INPUT_TEXT(ushort iCommand, byte[] bData, ushort DataSize, ushort? adresaCile, byte? portCile)
        {
            return this.INPUT_TEXT(iCommand, bData, DataSize, adresaCile, portCile, false);
        }

        /// <summary>
        /// Builds the 11-byte header in a scratch array: 254, command big-endian, length field
        /// little-endian, target address little-endian, target port, source address little-endian,
        /// source port, then the data. The result is written back over bData in one of three
        /// layouts chosen below, so bData is both the input data and the output frame and must be
        /// large enough for the escaped form.
        /// </summary>
        private int INPUT_TEXT(ushort iCommand, byte[] bData, ushort DataSize, ushort? adresaCile, byte? portCile, bool nuleni)
        {
            byte[] array = new byte[16384];
            Array.Clear(array, 0, array.Length);
            array[0] = 254;
            array[1] = (byte)(iCommand >> 8);
            array[2] = (byte)(iCommand & 255);
            // DataSize + 15 is the index of the closing CR in the unescaped frame that starts with
            // STX. For DataSize 4: STX is at 0, the header at 1..11, the data at 12..15, the
            // checksum at 16..18, and the CR at 19.
            array[3] = (byte)((DataSize + 15 & 255));
            array[4] = (byte)(DataSize + 15 >> 8);
            if (adresaCile.HasValue)
            {
                array[5] = (byte)(adresaCile.Value & 255);
                array[6] = (byte)(adresaCile.Value >> 8);
            }
            else
            {
                array[5] = (byte)(this.Parameters.AdresaCile & 255);
                array[6] = (byte)(this.Parameters.AdresaCile >> 8);
            }
            if (portCile.HasValue)
            {
                array[7] = portCile.Value;
            }
            else
            {
                array[7] = this.Parameters.PortCile;
            }
            array[8] = (byte)(this.Parameters.AdresaZdroje & 255);
            array[9] = (byte)(this.Parameters.AdresaZdroje >> 8);
            array[10] = (byte)this.Parameters.PortZdroje;
            // The data is copied out before bData is overwritten, which is why the frame is
            // assembled in a separate array.
            for (ushort num = 0; num < DataSize; num++)
            {
                array[11 + num] = bData[(int)num];
            }
            int result;
            // Only with no explicit target and nuleni false is the frame escaped and wrapped in
            // STX and CR. lastSentFrame then keeps the unescaped copy with STX, and replies are matched
            // against it.
            if (!adresaCile.HasValue && !portCile.HasValue && !nuleni)
            {
                // The checksum covers the header and data (DataSize + 11 bytes) and is written
                // into the three bytes right after them.
                this.ZMENA_CRC_NA_MODBUS(array, (ushort)(DataSize + 11));
                bData[0] = 2;
                this.lastSentFrame[0] = bData[0];
                Buffer.BlockCopy(array, 0, bData, 1, DataSize + 11 + 3);
                Buffer.BlockCopy(array, 0, this.lastSentFrame, 1, DataSize + 11 + 3);
                ushort num2 = 0;
                ushort num3 = 1;
                // Byte stuffing keeps 13 out of the frame body so the trailing CR is unambiguous.
                // 13 becomes 27,14, 141 becomes 27,15, and 27 becomes 27,27. For example 13,65
                // goes out as 27,14,65. num3 starts at 1 because bData[0] already holds STX.
                while (num2 < (ushort)(DataSize + 11 + 3))
                {
                    switch (array[(int)num2])
                    {
                        case 13:
                            bData[(int)num3] = Convert.ToByte('\u001b');
                            num3 += 1;
                            bData[(int)num3] = Convert.ToByte('\u000e');
                            break;
                        case 141:
                            bData[(int)num3] = Convert.ToByte('\u001b');
                            num3 += 1;
                            bData[(int)num3] = Convert.ToByte('\u000f');
                            break;
                        case 27:
                            bData[(int)num3] = Convert.ToByte('\u001b');
                            num3 += 1;
                            bData[(int)num3] = Convert.ToByte('\u001b');
                            break;
                        default:
                            bData[(int)num3] = array[(int)num2];
                            break;
                    }
                    num2 += 1;
                    num3 += 1;
                }
                bData[(int)num3] = 13;
                // Total bytes written, including the CR. With DataSize 0 and nothing to escape, 14
                // body bytes occupy indices 1..14, the CR sits at 15, and 16 is returned.
                result = (int)(num3 + 1);
            }
            else
            {
                // With an explicit target the frame is raw header, data and checksum, with no STX,
                // CR or escaping. With nuleni it is STX plus header and data, with no checksum and
                // no CR. Neither of these branches updates lastSentFrame.
                if (!nuleni)
                {
                    this.ZMENA_CRC_NA_MODBUS(array, (ushort)(DataSize + 11));
                    Buffer.BlockCopy(array, 0, bData, 0, DataSize + 11 + 3);
                    result = DataSize + 11 + 3;
                }
                else
                {
                    bData[0] = 2;
                    Buffer.BlockCopy(array, 0, bData, 1, DataSize + 11);
                    result = DataSize + 12;
                }
            }
            return result;
        }

        /// <summary>
        /// Receives one chunk of the escaped STX/CR protocol. The chunk is unescaped in place in
        /// input and appended to Buf, and the buffer is realigned to a frame start. The frame is
        /// accepted once its length field, CR, checksum and addresses agree. On success lenBuff is
        /// set to the frame length without the CR. A complete frame that fails a check is wiped.
        /// </summary>
        private bool DEJ_POZOR_NA_CR(byte[] Buf, ref ushort lenBuff, byte[] input, ushort lenCit)
        {
            // An empty accumulation buffer means a fresh frame, so an escape byte left over from
            // an earlier frame is dropped.
            if (lenBuff == (ushort)0)
            {
                this.pendingEscapeByte = 0;
            }
            if (lenCit > (ushort)0)
            {
                // The previous chunk ended with a lone ESC, which left one undecoded slot at the
                // end of Buf. That slot is dropped from lenBuff and ESC is re-inserted at the
                // front of this chunk so the pair decodes whole. input must have room for lenCit +
                // 1 bytes.
                if (lenBuff > (ushort)0 && this.pendingEscapeByte == Convert.ToByte('\u001b'))
                {
                    Buffer.BlockCopy(input, 0, input, 1, (int)lenCit);
                    input[0] = Convert.ToByte('\u001b');
                    lenCit += 1;
                    lenBuff -= 1;
                }
                this.pendingEscapeByte = 0;
                ushort num = 0;
                int i = 0;
                while (i < (int)lenCit)
                {
                    // Decoding mirrors INPUT_TEXT: 27,14 becomes 13, 27,15 becomes 141, and 27
                    // followed by any other byte becomes 27, with that second byte consumed.
                    // Output index num never passes i, so in-place decoding never overwrites
                    // unread input.
                    if (input[i] == Convert.ToByte('\u001b'))
                    {
                        if (i < (int)(lenCit - 1))
                        {
                            i++;
                            if (input[i] != Convert.ToByte('\u000e'))
                            {
                                if (input[i] != Convert.ToByte('\u000f'))
                                {
                                    input[(int)num] = Convert.ToByte('\u001b');
                                }
                                else
                                {
                                    input[(int)num] = Convert.ToByte('\u008d');
                                }
                            }
                            else
                            {
                                input[(int)num] = Convert.ToByte('\r');
                            }
                        }
                        else
                        {
                            // A trailing ESC is remembered rather than decoded. Its slot is still
                            // counted in num and is removed again when the next chunk arrives.
                            this.pendingEscapeByte = input[i];
                        }
                    }
                    else
                    {
                        input[(int)num] = input[i];
                    }
                    num += 1;
                    i++;
                }
                lenCit = num;
                // When lenBuff reaches Buf.Length, writing wraps to offset 0 and overwrites the
                // oldest bytes.
                for (num = 0; num < lenCit; num += 1)
                {
                    if ((int)lenBuff >= Buf.Length)
                    {
                        lenBuff = 0;
                    }
                    Buf[(int)lenBuff] = input[(int)num];
                    lenBuff += 1;
                }
                num = 0;
                // The scan needs at least four buffered bytes. If no frame start is found, the
                // buffer is left as it is and keeps growing.
                while (num + 3 < lenBuff)
                {
                    // A frame starts with STX 2 and then 254. The command is either one of the two
                    // fixed ones, accepted only while ho is false and eventServerMode true, or one whose high
                    // byte is 134 or 135 and whose low byte equals the last request's in lastSentFrame. Bytes
                    // before the start are discarded.
                    if (Buf[(int)num] == 2 && Buf[(int)num + 1] == 254 && (((Buf[(int)num + 2] * 256 + Buf[(int)num + 3] == 33927 || Buf[(int)num + 2] * 256 + Buf[(int)num + 3] == 34183) && !this._Stop && this.eventServerMode) || ((Buf[(int)num + 2] == 134 || Buf[(int)num + 2] == 135) && Buf[(int)num + 3] == this.lastSentFrame[3])))
                    {
                        lenCit = (ushort)(lenBuff - num);
                        Buffer.BlockCopy(Buf, (int)num, Buf, 0, (int)lenCit);
                        lenBuff = lenCit;
                        break;
                    }
                    num += 1;
                }
                // Let L be the little-endian length at Buf[4..5]. The frame is judged only when at
                // least 15 bytes are buffered, more than L bytes are present, L is at most 16384,
                // and Buf[L] is the CR. Otherwise the method returns false and keeps the bytes,
                // waiting for more.
                if (Buf[0] == 2 && Buf[1] == 254 && lenBuff >= (ushort)15 && (ushort)lenBuff > (ushort)((int)Buf[4] + (int)Buf[5] * 256) && (ushort)Buf[4] + (ushort)Buf[5] * 256 <= 16384 && Buf[(int)((ushort)Buf[4] + (ushort)Buf[5] * 256)] == 13 && (((Buf[2] * 256 + Buf[3] == 33927 || Buf[2] * 256 + Buf[3] == 34183) && !this._Stop && this.eventServerMode) || ((Buf[2] == 134 || Buf[2] == 135) && Buf[3] == this.lastSentFrame[3])))
                {
                    byte b = 0;
                    byte b3;
                    byte b2;
                    byte b4 = b3 = (b2 = (byte)b);
                    num = 0;
                    // The checksum is recomputed over Buf[1..L-4], which is DataSize + 11 bytes,
                    // the same range INPUT_TEXT covers. It is then compared with the three stored
                    // bytes at L-3..L-1.
                    while ((int)num < (int)((ushort)Buf[4] + (ushort)Buf[5] * 256 - 4))
                    {
                        b4 ^= Buf[(int)(num + 1)];
                        b3 += Buf[(int)(num + 1)];
                        ushort num3 = (ushort)((int)b2 << 1);
                        if (num3 >= 256)
                        {
                            num3 += 1;
                        }
                        b2 = (byte)((uint)((byte)num3 ^ Buf[(int)(num + 1)]) & 255u);
                        num += 1;
                    }
                    bool flag = Buf[(int)(num + 1)] == b4 && Buf[(int)num + 2] == b3 && (int)Buf[(int)num + 3] == (int)b2;
                    if (flag)
                    {
                        // The reply's destination (Buf[6..7] and Buf[8]) must equal our source
                        // address and port. Its source (Buf[9..10] and Buf[11]) must match the
                        // configured target. A target address of 0 and a target port of 0 or 170
                        // act as wildcards, the two fixed commands skip the address test, and
                        // command 34341 may instead match the bytes at offsets 8..9 and 10 of
                        // lastSentFrame.
                        flag = ((Buf[2] * 256 + Buf[3] == 33927 || Buf[2] * 256 + Buf[3] == 34183 || this.Parameters.AdresaCile == BitConverter.ToUInt16(Buf, 9) || this.Parameters.AdresaCile == 0 || (Buf[2] * 256 + Buf[3] == 34341 && BitConverter.ToUInt16(this.lastSentFrame, 8) == BitConverter.ToUInt16(Buf, 9))) && (this.Parameters.PortCile == Buf[11] || this.Parameters.PortCile == 0 || (Buf[2] * 256 + Buf[3] == 34341 && this.lastSentFrame[10] == Buf[11]) || this.Parameters.PortCile == 170) && this.Parameters.AdresaZdroje == BitConverter.ToUInt16(Buf, 6) && this.Parameters.PortZdroje == Buf[8]);
                        if (flag)
                        {
                            // lenBuff becomes L, so the caller sees STX through the checksum and
                            // not the CR.
                            lenBuff = (ushort)((int)Buf[4] + (int)Buf[5] * 256);
                            return true;
                        }
                    }
                    // Reached only for a frame that was complete but failed the checksum or
                    // address test. The whole buffer is cleared so the next chunk starts clean.
                    Array.Clear(Buf, 0, Buf.Length);
                    lenBuff = 0;
                }
            }
            return false;
        }

        /// <summary>
        /// Computes three check bytes over the first lenIn bytes and stores them at lenIn..lenIn+2:
        /// the XOR of all bytes, their sum modulo 256, and a running value rotated left one bit
        /// before each byte is XORed in. For bytes 1,2 the results are 3, 3 and 0, with the rotate
        /// value going 0, then 1, then 2 XOR 2. pBuffer needs three spare bytes after lenIn.
        /// </summary>
        private void ZMENA_CRC_NA_MODBUS(byte[] pBuffer, ushort lenIn)
        {
            byte b6;
            byte b2;
            byte b3 = b2 = (byte)(b6 = 0);
            for (ushort num = 0; num < lenIn; num += 1)
            {
                b3 ^= pBuffer[(int)num];
                b2 += pBuffer[(int)num];
                // Shifting into a ushort and adding 1 when bit 8 is set, then truncating to a
                // byte, is a one-bit left rotate.
                ushort num3 = (ushort)((int)b6 << 1);
                if (num3 >= 256)
                {
                    num3 += 1;
                }
                b6 = (byte)((uint)((byte)num3 ^ pBuffer[(int)num]) & 255u);
            }
            pBuffer[(int)lenIn] = b3;
            pBuffer[(int)lenIn + 1] = b2;
            pBuffer[(int)lenIn + 2] = b6;
        }

        /// <summary>
        /// Builds a Modbus-style request in bData and keeps it in lastSentFrame for matching the reply. nType
        /// 1 prefixes 0xFF and a two-byte address. nType 2 prefixes the counter modbusTransactionId, two zero bytes,
        /// the length DataSize + 7 and a unit byte. Other values use a single address byte.
        /// </summary>
        private int INPUT_TEXT_MODBUS(ushort iCommand, byte cMacro, byte[] bData, ushort DataSize, int nType, ushort? adresaCile, byte? portCile)
        {
            byte[] array = new byte[16384];
            int result = 0;
            ushort nCRC = 0;
            Array.Clear(array, 0, array.Length);
            // The counter advances on every build, whatever nType is. Only nType 2 writes it into
            // the frame.
            this.modbusTransactionId++;
            switch (nType)
            {
                case 1:
                    array[result++] = byte.MaxValue;
                    if (adresaCile.HasValue)
                    {
                        Buffer.BlockCopy(BitConverter.GetBytes(PARAM.ProhodShort(adresaCile.Value)), 0, array, result, 2);
                        result += 2;
                    }
                    else
                    {
                        Buffer.BlockCopy(BitConverter.GetBytes(PARAM.ProhodShort(this.Parameters.AdresaCile)), 0, array, result, 2);
                        result += 2;
                    }
                    break;
                case 2:
                    Buffer.BlockCopy(BitConverter.GetBytes(PARAM.ProhodShort(this.modbusTransactionId)), 0, array, result, 2);
                    result += 2;
                    array[result++] = 0;
                    array[result++] = 0;
                    // The length field counts everything after itself: unit byte, macro byte, two
                    // length bytes, two command bytes, port byte and data, which is DataSize + 7.
                    Buffer.BlockCopy(BitConverter.GetBytes(PARAM.ProhodShort((ushort)(DataSize + 7))), 0, array, result, 2);
                    result += 2;
                    if (adresaCile.HasValue)
                    {
                        array[result++] = (byte)(adresaCile.Value & 255);
                    }
                    else
                    {
                        array[result++] = (byte)(this.Parameters.AdresaCile & 255);
                    }
                    break;
                default:
                    if (adresaCile.HasValue)
                    {
                        array[result++] = (byte)(adresaCile.Value & 255);
                    }
                    else
                    {
                        array[result++] = (byte)(this.Parameters.AdresaCile & 255);
                    }
                    break;
            }
            // Every variant shares this body: macro byte, DataSize + 3 little-endian (command,
            // port and data), command big-endian, port, data.
            array[result++] = cMacro;
            array[result++] = (byte)((DataSize + 3 & 255));
            array[result++] = (byte)(DataSize + 3 >> 8);
            array[result++] = (byte)(iCommand >> 8);
            array[result++] = (byte)(iCommand & 255);
            if (portCile.HasValue)
            {
                array[result++] = portCile.Value;
            }
            else
            {
                array[result++] = this.Parameters.PortCile;
            }
            for (short num = 0; num < DataSize; num += 1)
            {
                array[result++] = bData[(int)num];
            }
            // The copies below take result + 2 bytes, which includes the two bytes that follow the
            // body.
            PARAM.GetCRC((ushort)result, array, -1, ref nCRC, false);
            Buffer.BlockCopy(array, 0, bData, 0, result + 2);
            Buffer.BlockCopy(array, 0, this.lastSentFrame, 0, result + 2);
            // The returned length covers those two trailing bytes only when both target address
            // and port were given explicitly and nType is not 2. Otherwise it is the body length
            // alone. For nType 2 with no data, that is 7 header bytes plus 6 body bytes, 13.
            if (adresaCile.HasValue && portCile.HasValue && nType != 2)
            {
                result += 2;
            }
            return result;
        }

        /// <summary>
        /// Appends a chunk with wrap-around, then handles the layout chosen by nType. It realigns
        /// to a header whose macro byte is 83 and whose command matches the last request or is one
        /// of the fixed event commands. It returns false to wait while the header or length is
        /// incomplete. On success lenBuff is set to the frame length. A complete frame that fails
        /// the check clears the buffer.
        /// </summary>
        private bool DEJ_POZOR_NA_CR_MODBUS(byte[] Buf, ref ushort lenBuff, byte[] input, ushort lenCit, int nType)
        {
            ushort nCRC = 0;
            // An empty chunk returns at once and leaves the buffer untouched.
            if (lenCit == (ushort)0)
            {
                return false;
            }
            for (ushort num = 0; num < lenCit; num += 1)
            {
                if ((int)lenBuff >= Buf.Length)
                {
                    lenBuff = 0;
                }
                Buf[(int)lenBuff] = input[(int)num];
                lenBuff += 1;
            }
            ushort num2 = 0;
            switch (nType)
            {
                case 1:
                    // nType 1 layout: 0xFF, address big-endian, macro, length at 4..5, command at
                    // 6..7, port at 8. Only replies to the last request are recognised here, with
                    // no event commands.
                    while (num2 + 3 < lenBuff && num2 + 8 < Buf.Length)
                    {
                        if (Buf[num2 + 3] == 83 && (Buf[num2 + 6] == 134 || Buf[num2 + 6] == 135) && Buf[num2 + 7] == this.lastSentFrame[7] && this.Parameters.AdresaCile == (Buf[num2 + 1] << 8 | Buf[num2 + 2]) && this.Parameters.PortCile == Buf[num2 + 8])
                        {
                            lenCit = (ushort)(lenBuff - num2);
                            Buffer.BlockCopy(Buf, (int)num2, Buf, 0, (int)lenCit);
                            lenBuff = lenCit;
                            break;
                        }
                        num2 += 1;
                    }
                    if (!(Buf[3] == 83 && (Buf[6] == 134 || Buf[6] == 135) && Buf[7] == this.lastSentFrame[7] && this.Parameters.AdresaCile == (Buf[1] << 8 | Buf[2]) && this.Parameters.PortCile == Buf[8] && lenBuff >= 11 && lenBuff >= BitConverter.ToUInt16(Buf, 4) + 8))
                    {
                        return false;
                    }
                    // The full frame is length + 8 bytes: 3 header, 1 macro, 2 length, length
                    // bytes, and 2 CRC. The CRC check runs over the first length + 6 bytes.
                    if (PARAM.GetCRC((ushort)(BitConverter.ToUInt16(Buf, 4) + 6), Buf, -1, ref nCRC, false))
                    {
                        lenBuff = (ushort)(BitConverter.ToUInt16(Buf, 4) + 8);
                        return true;
                    }
                    break;
                case 2:
                    // nType 2 layout: transaction id at 0..1, two zeros, outer length at 4..5,
                    // unit at 6, macro at 7, inner length at 8..9, command at 10..11, port at 12.
                    while (num2 + 3 < lenBuff && num2 + 12 < Buf.Length)
                    {
                        if (Buf[num2 + 7] == 83 && (((Buf[num2 + 10] * 256 + Buf[num2 + 11] == 33927 || Buf[num2 + 10] * 256 + Buf[num2 + 11] == 34183) && !this._Stop && this.eventServerMode) || ((Buf[num2 + 10] == 134 || Buf[num2 + 10] == 135) && Buf[num2 + 11] == this.lastSentFrame[11] && this.Parameters.AdresaCile == Buf[num2 + 6] && this.Parameters.PortCile == Buf[num2 + 12])))
                        {
                            lenCit = (ushort)(lenBuff - num2);
                            Buffer.BlockCopy(Buf, (int)num2, Buf, 0, (int)lenCit);
                            lenBuff = lenCit;
                            break;
                        }
                        num2 += 1;
                    }
                    if (!(Buf[7] == 83 && lenBuff >= 13 && lenBuff >= BitConverter.ToUInt16(Buf, 8) + 10 && (((Buf[10] * 256 + Buf[11] == 33927 || Buf[10] * 256 + Buf[11] == 34183) && !this._Stop && this.eventServerMode) || ((Buf[10] == 134 || Buf[10] == 135) && Buf[11] == this.lastSentFrame[11] && this.Parameters.AdresaCile == Buf[6] && this.Parameters.PortCile == Buf[12]))))
                    {
                        return false;
                    }
                    // No CRC is used here. The outer length must equal the inner length + 4, as
                    // built by INPUT_TEXT_MODBUS (DataSize + 7 against DataSize + 3), and the
                    // transaction id must echo lastSentFrame. The frame is inner length + 10
                    // bytes.
                    if (BitConverter.ToUInt16(Buf, 8) + 4 == PARAM.ProhodShort(Buf, 4) && BitConverter.ToUInt16(Buf, 0) == BitConverter.ToUInt16(this.lastSentFrame, 0))
                    {
                        lenBuff = (ushort)(BitConverter.ToUInt16(Buf, 8) + 10);
                        return true;
                    }
                    break;
                default:
                    // Default layout: address at 0, macro at 1, length at 2..3, command at 4..5,
                    // port at 6. The frame is length + 6 bytes, with the CRC checked over the
                    // first length + 4.
                    while (num2 + 3 < lenBuff && num2 + 6 < Buf.Length)
                    {
                        if (Buf[num2 + 1] == 83 && (((Buf[num2 + 4] * 256 + Buf[num2 + 5] == 33927 || Buf[num2 + 4] * 256 + Buf[num2 + 5] == 34183) && !this._Stop && this.eventServerMode) || ((Buf[num2 + 4] == 134 || Buf[num2 + 4] == 135) && Buf[num2 + 5] == this.lastSentFrame[5] && this.Parameters.AdresaCile == Buf[(int)num2] && this.Parameters.PortCile == Buf[num2 + 6])))
                        {
                            lenCit = (ushort)(lenBuff - num2);
                            Buffer.BlockCopy(Buf, (int)num2, Buf, 0, (int)lenCit);
                            lenBuff = lenCit;
                            break;
                        }
                        num2 += 1;
                    }
                    if (!(Buf[1] == 83 && lenBuff >= 9 && lenBuff >= BitConverter.ToUInt16(Buf, 2) + 6 && (((Buf[4] * 256 + Buf[5] == 33927 || Buf[4] * 256 + Buf[5] == 34183) && !this._Stop && this.eventServerMode) || ((Buf[4] == 134 || Buf[4] == 135) && Buf[5] == this.lastSentFrame[5] && this.Parameters.AdresaCile == Buf[0] && this.Parameters.PortCile == Buf[6]))))
                    {
                        return false;
                    }
                    if (PARAM.GetCRC((ushort)(BitConverter.ToUInt16(Buf, 2) + 4), Buf, -1, ref nCRC, false))
                    {
                        lenBuff = (ushort)(BitConverter.ToUInt16(Buf, 2) + 6);
                        return true;
                    }
                    break;
            }
            // Only a complete header that fails the CRC or id check reaches here.
            Array.Clear(Buf, 0, Buf.Length);
            lenBuff = 0;
            return false;
        }

        /// <summary>
        /// Table-driven CRC-16 in the right-shifting form over nPocet bytes from buffer[0],
        /// starting from the caller's nCRC. Each step indexes crc16BisyncTable with the low byte
        /// XORed with the next input byte.
        /// </summary>
        private ushort BC8Tabulka(ushort nCRC, byte[] buffer, ushort nPocet)
        {
            int i = 0;
            for (; nPocet > (ushort)0; nPocet -= 1)
            {
                nCRC = (ushort)((nCRC >> 8) ^ crc16BisyncTable[(nCRC ^ buffer[i++]) & 255]);
            }
            return nCRC;
        }

        /// <summary>
        /// Returns lenCit + 11, for example 16 for 5.
        /// </summary>
        private int INIT_COUNT_IN_DATA(byte[] input, short lenCit)
        {
            int result = (int)(lenCit + 11 + 0);
            return result;
        }

        /// <summary>
        /// Bisync frame: 2, 101, DataSize + 3 little-endian, command big-endian, port, data, ETX 3.
        /// CheckBisyncCrc runs from offset 1 over DataSize + 7 bytes, ending at the ETX. The returned DataSize
        /// + 12 includes four bytes after the ETX.
        /// </summary>
        private int INPUT_TEXT_BISYNC(ushort iCommand, byte[] bData, ushort DataSize, byte? port, ushort? adr)
        {
            byte[] array = new byte[16384];
            Array.Clear(array, 0, array.Length);
            array[0] = 2;
            array[1] = 101;
            array[2] = (byte)(DataSize + 3 & 255);
            array[3] = (byte)(DataSize + 3 >> 8);
            array[4] = (byte)(iCommand >> 8);
            array[5] = (byte)(iCommand & 255);
            if (port.HasValue)
            {
                array[6] = port.Value;
            }
            else
            {
                array[6] = this.Parameters.PortCile;
            }
            for (int num = 0; num < DataSize; num++)
            {
                array[7 + num] = bData[num];
            }
            // ETX (3) closes the data, and the four bytes after it are filled by CheckBisyncCrc.
            array[7 + DataSize] = 3;
            this.CheckBisyncCrc(array, 1, DataSize + 7);
            Buffer.BlockCopy(array, 0, bData, 0, DataSize + 8 + 4);
            Buffer.BlockCopy(array, 0, this.lastSentFrame, 0, DataSize + 8 + 4);
            return DataSize + 8 + 4;
        }

        /// <summary>
        /// Appends a chunk and returns true once a frame starting with 2, 101 passes CheckBisyncCrc. A
        /// configured port 0 accepts any port. lenBuff is never trimmed and the buffer is never
        /// cleared here.
        /// </summary>
        private bool DEJ_POZOR_NA_CR_BISYNC(byte[] Buf, ref ushort lenBuff, byte[] input, ushort lenCit)
        {
            if (lenCit > (ushort)0)
            {
                for (ushort num = 0; num < lenCit; num += 1)
                {
                    if ((int)lenBuff >= Buf.Length)
                    {
                        lenBuff = 0;
                    }
                    Buf[(int)lenBuff] = input[(int)num];
                    lenBuff += 1;
                }
                ushort num2 = 0;
                // The scan realigns to 2,101 followed by a matching reply command and port. Bytes
                // before it are dropped. If nothing matches, the buffer is left unchanged.
                while (num2 + 3 < lenBuff && num2 + 6 < Buf.Length)
                {
                    if (Buf[(int)num2] == 2 && Buf[(int)num2 + 1] == 101 && (Buf[(int)num2 + 4] == 134 || Buf[(int)num2 + 4] == 135) && Buf[(int)num2 + 5] == this.lastSentFrame[5] && (this.Parameters.PortCile == Buf[(int)num2 + 6] || this.Parameters.PortCile == 0))
                    {
                        lenCit = (ushort)(lenBuff - num2);
                        Buffer.BlockCopy(Buf, (int)num2, Buf, 0, (int)lenCit);
                        lenBuff = lenCit;
                        break;
                    }
                    num2 += 1;
                }
                if (lenBuff >= 12)
                {
                    // With length field len = DataSize + 3, a full frame is len + 9 bytes (7
                    // header, data, ETX and 4 check bytes). The check covers len + 4 bytes from
                    // offset 1, the same span the builder used.
                    if (Buf[0] == 2 && Buf[1] == 101 && (Buf[4] == 134 || Buf[4] == 135) && Buf[5] == this.lastSentFrame[5] && (this.Parameters.PortCile == Buf[6] || this.Parameters.PortCile == 0) && lenBuff >= BitConverter.ToUInt16(Buf, 2) + 9 && this.CheckBisyncCrc(Buf, 1, BitConverter.ToUInt16(Buf, 2) + 4))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same CRC-16 step as BC8Tabulka but starting at offset ptr instead of 0.
        /// </summary>
        private ushort Hi_ComputeBufferCRC(ushort nCRC, byte[] buffer, int ptr, ushort cnt)
        {
            for (; cnt > (ushort)0; cnt -= 1)
            {
                nCRC = (ushort)((nCRC >> 8) ^ crc16BisyncTable[(nCRC ^ buffer[ptr++]) & 255]);
            }
            return nCRC;
        }
    }
}
