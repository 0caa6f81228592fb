/*
 * Builds outgoing request frames and recognises reply frames for three byte-level framings. The
 * first starts with 0x68, ends with 0x16 and carries a table-driven 16-bit CRC. The second starts
 * with 0x0A and ends with 13, in an old or new layout chosen by Parameters.CTR_OldFrame. The third
 * is a fixed 142-byte 0x0A frame whose body can be AES-encrypted in counter fashion and checked by
 * a CPA value. Each builder writes the finished frame back over the caller's data array and copies
 * it to lastSentFrame, so a request must be built before its reply is searched for; the stream
 * finders append received bytes to an accumulation buffer, slide the first plausible start to
 * index 0 by comparing it with lastSentFrame, and return true only once a complete frame with a
 * matching checksum is held. The encrypted path also shares eventServerMode, lastReplyEncrypted
 * and TypChybyKomunikace with the rest of the class, and single-block AES and CMAC subkey and
 * padding helpers close the file.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Turns a 16-bit value into four uppercase ASCII hex digits, packed one per byte into the
        /// low 32 bits of a UInt64. The lowest nibble is added first and then shifted up, so it
        /// ends in the highest of those bytes. For 0x1A2B the result is 0x42324131, whose bytes
        /// from BitConverter.GetBytes on a little-endian machine read "1A2B" in text order.
        /// </summary>
        private UInt64 HexDigitsToAscii(UInt16 value)
        {
            UInt64 result = 0;
            for (Int32 i = 0; i < 4; i++)
            {
                result <<= 8;
                // Nibbles 0–9 map to '0'–'9' and 10–15 to 'A'–'F'; for example 0xB gives 11 − 10 +
                // 'A' = 'B'.
                result += (value & 0x000Fu) < 10 ? (value & 0x000Fu) + '0' : (value & 0x000Fu) - 10u + 'A';
                value >>= 4;
            }
            return result;
        }
        /// <summary>
        /// Same pattern as CheckGazModemCrc with a four-byte text checksum. It writes kw's result as hex text
        /// after the data and reports whether that text was already there.
        /// </summary>
        private Boolean CheckBisyncCrc(Byte[] data, Int32 offset, Int32 length)
        {
            UInt16 checksum;
            // The four bytes already after the data are read before they are overwritten, so the
            // call both checks them and leaves the fresh checksum text in place.
            UInt32 received = BitConverter.ToUInt32(data, length + offset);
            // The computation starts from 0 over length bytes at offset, and only the low 16 bits
            // of its result are kept.
            checksum = (UInt16)Hi_ComputeBufferCRC(0, data, offset, (UInt16)length);
            // Only the first four of the eight UInt64 bytes are copied; these are the four digit
            // characters.
            Buffer.BlockCopy(BitConverter.GetBytes(HexDigitsToAscii(checksum)), 0, data, length + offset, 4);
            return (received == BitConverter.ToUInt32(data, length + offset));
        }
        /// <summary>
        /// Lays out the 0x68 request. Bytes 1–2 hold length + 8 little-endian, 3–4 the destination
        /// address, 5–6 the source address (both little-endian), 7 is 0xFF, 8–9 hold the
        /// instruction high byte then low byte, 10 the low byte of PortCile, and the data follows.
        /// A 2-byte CRC comes after the data and 0x16 closes the frame, for length + 14 bytes in
        /// all. With 4 data bytes the length field is 12, the CRC covers indexes 1–14 and sits at
        /// 15–16, and 0x16 is at 17 in an 18-byte frame.
        /// </summary>
        private Int32 BuildGazModemFrame(UInt16 instruction, Byte[] data, UInt16 length)
        {
            // data is both input and output: the built frame is copied back over it, so it must
            // hold length + 14 bytes.
            Byte[] frame = new Byte[0x4000];
            Array.Clear(frame, 0, frame.Length);
            frame[0] = 0x68;
            frame[1] = (Byte)((length + 8) & 0xFF);
            frame[2] = (Byte)(((length + 8) >> 8) & 0xFF);
            frame[3] = (Byte)(Parameters.AdresaCile & 0xFF);
            frame[4] = (Byte)((Parameters.AdresaCile >> 8) & 0xFF);
            frame[5] = (Byte)(Parameters.AdresaZdroje & 0xFF);
            frame[6] = (Byte)((Parameters.AdresaZdroje >> 8) & 0xFF);
            frame[7] = 0xFF;
            frame[8] = (Byte)((instruction >> 8) & 0xFF);
            frame[9] = (Byte)(instruction & 0xFF);
            frame[10] = (Byte)(Parameters.PortCile & 0xFF);
            for (Int32 i = 0; i < length; i++)
            {
                frame[11 + i] = data[i];
            }
            // Called for its side effect of writing the CRC of indexes 1 to length + 10 into the
            // two bytes after them; the returned comparison is ignored here.
            CheckGazModemCrc(frame, 1, length + 10);
            frame[13 + length] = 0x16;
            Buffer.BlockCopy(frame, 0, data, 0, length + 14);
            // lastSentFrame keeps the sent frame; FindGazModemFrame matches replies against its instruction, port and
            // addresses.
            Buffer.BlockCopy(frame, 0, lastSentFrame, 0, length + 14);
            return (Int16)(length + 14);
        }
        /// <summary>
        /// Accumulates bytes for a 0x68 reply. A start is accepted only with 0xFF at +7, reply code
        /// 0x86 or 0x87 at +8, and the last request's instruction low byte (lastSentFrame) at +9. Returns
        /// false until a full frame is held.
        /// </summary>
        private Boolean FindGazModemFrame(Byte[] buffer, ref UInt16 count, Byte[] received, UInt16 receivedCount)
        {
            UInt16 i;
            if (receivedCount > 0)
            {
                // New bytes go in at count. When count reaches the end of buffer, the write
                // position wraps to 0 and overwrites the oldest bytes.
                for (i = 0; i < receivedCount; i++, count++)
                {
                    if (count >= buffer.Length)
                        count = 0;
                    buffer[count] = received[i];
                }
                // i + 10 < count keeps every tested index inside the held bytes. The port byte
                // must equal PortCile, or PortCile must be 0.
                for (i = 0; i + 10 < count; i++)
                {
                    if ((buffer[i] == 0x68) && (buffer[i + 7] == 0xFF) && (((buffer[i + 8] == 0x86) || (buffer[i + 8] == 0x87)) && (buffer[i + 9] == lastSentFrame[9])) && ((Parameters.PortCile == buffer[i + 10]) || (Parameters.PortCile == 0)))
                    {
                        // receivedCount is reused to hold the start offset, and the bytes before
                        // it are dropped by shifting the rest down. When no start is found nothing
                        // moves, and the check below still tests index 0.
                        receivedCount = (UInt16)(i);
                        count -= receivedCount;
                        Buffer.BlockCopy(buffer, receivedCount, buffer, 0, count);
                        break;
                    }
                }
                // The reply's source (5–6) must equal the request's destination (3–4), and the
                // reply's destination must equal the request's source; 0xFFFF in the request
                // accepts any address. The length field L at 1–2 gives a total of L + 6 bytes,
                // with 0x16 at L + 5. count is tested first, so that index is read only once
                // enough bytes are held.
                if ((buffer[0] == 0x68) && (buffer[7] == 0xFF) &&
                    (((buffer[8] == 0x86) || (buffer[8] == 0x87)) && (buffer[9] == lastSentFrame[9])) && ((lastSentFrame[10] == buffer[10]) || (lastSentFrame[10] == 0)) &&
                    ((BitConverter.ToUInt16(lastSentFrame, 3) == BitConverter.ToUInt16(buffer, 5)) || (BitConverter.ToUInt16(lastSentFrame, 3) == 0xFFFF)) &&
                    ((BitConverter.ToUInt16(lastSentFrame, 5) == BitConverter.ToUInt16(buffer, 3)) || (BitConverter.ToUInt16(lastSentFrame, 5) == 0xFFFF)) &&
                    (count >= 14) && (count >= (BitConverter.ToUInt16(buffer, 1) + 6)) && (buffer[(BitConverter.ToUInt16(buffer, 1) + 5)] == 0x16))
                {
                    // The CRC covers L + 2 bytes from index 1, which matches the builder's length
                    // + 10 because L = length + 8. On a mismatch the whole buffer is discarded,
                    // including any bytes after the frame.
                    if (CheckGazModemCrc(buffer, 1, BitConverter.ToUInt16(buffer, 1) + 2))
                    {
                        // count is cut to the frame length so the caller sees exactly one frame;
                        // any later bytes stay in the array beyond count.
                        count = (UInt16)(BitConverter.ToUInt16(buffer, 1) + 6);
                        return true;
                    }
                    Array.Clear(buffer, 0, buffer.Length);
                    count = 0;
                    return false;
                }
            }
            // False with the bytes retained means more input is needed; the next call appends to
            // what is already held.
            return false;
        }
        /// <summary>
        /// Byte-wise table step, most significant bit first: each byte indexes crc16CcittTable with the high
        /// byte of the running value.
        /// </summary>
        private UInt16 ComputeCrc16Ccitt(UInt16 crc, Byte[] data, Int32 offset, Int32 count)
        {
            while (count-- > 0)
            {
                // The high byte of the running value, XORed with the data byte, selects a table
                // entry. That entry is XORed with the value shifted left one byte, and the UInt16
                // cast drops the bits shifted out.
                crc = (UInt16)((crc << 8) ^ (UInt16)crc16CcittTable[((crc >> 8) ^ data[offset++]) & 0xFF]);
            }
            return crc;
        }
        /// <summary>
        /// Computes the CRC from 0 over length bytes at offset, passes it through
        /// PARAM.ProhodShort, and writes the two resulting bytes right after the checked range. The
        /// return value tells whether those bytes already held that value, so builders use the call
        /// to append a checksum and finders use it to verify one.
        /// </summary>
        private Boolean CheckGazModemCrc(Byte[] data, Int32 offset, Int32 length)
        {
            UInt16 crc;
            // Read before the same two bytes are overwritten two lines below.
            UInt32 received = BitConverter.ToUInt16(data, length + offset);
            crc = PARAM.ProhodShort(ComputeCrc16Ccitt(0, data, offset, length));
            Buffer.BlockCopy(BitConverter.GetBytes(crc), 0, data, length + offset, 2);
            return (received == BitConverter.ToUInt16(data, length + offset));
        }
        /// <summary>
        /// Builds the 0x0A request in one of two layouts, both ending in terminator 13. The old
        /// layout has a 24-bit recipient code in bytes 1–3, fixed bytes 0, 0x78, 0, 0xF0, 0 in 4–8,
        /// length + 3 little-endian in 9–10, the instruction big-endian in 11–12, the port in 13
        /// and data from 14, for length + 17 bytes. The new layout has the address big-endian in
        /// 1–2, fixed bytes 0, 0x18, 0xF0, 0 in 3–6, length + 3 in 7–8, the instruction in 9–10,
        /// the port in 11 and data from 12, for length + 19 bytes.
        /// </summary>
        private Int32 BuildCtrFrame(UInt16 instruction, Byte[] data, UInt16 length)
        {
            Byte[] frame = new Byte[0x4000];
            Array.Clear(frame, 0, frame.Length);
            frame[0] = 0x0A;
            if (Parameters.CTR_OldFrame)
            {
                UInt32 KodPrijemce;
                // The recipient code is AdresaCile × 100 plus the port's low byte mod 100. For
                // address 1234 and port 5 it is 123405 = 0x01E20D, sent as 0x01, 0xE2, 0x0D; only
                // the low 24 bits fit in bytes 1–3.
                KodPrijemce = Parameters.AdresaCile * 100u + (UInt32)((Byte)(Parameters.PortCile & 0xFF) % 100);
                frame[1] = (Byte)((KodPrijemce & 0x00FF0000) >> 16);
                frame[2] = (Byte)((KodPrijemce & 0x0000FF00) >> 8);
                frame[3] = (Byte)(KodPrijemce & 0x000000FF);
                frame[4] = (Byte)0;
                frame[5] = 0x78;
                frame[6] = (Byte)0;
                frame[7] = 0xF0;
                frame[8] = (Byte)0;

                frame[9] = (Byte)((length + 3) & 0xFF);
                frame[10] = (Byte)(((length + 3) >> 8) & 0xFF);
                frame[11] = (Byte)((instruction >> 8) & 0xFF);
                frame[12] = (Byte)(instruction & 0xFF);
                frame[13] = (Byte)(Parameters.PortCile & 0xFF);
                for (Int32 i = 0; i < length; i++)
                {
                    frame[14 + i] = data[i];
                }
                // The check covers indexes 1 to length + 13, leaving indexes length + 14 and
                // length + 15 before the terminator. FindCtrFrame checks the same span as L + 10,
                // where L = length + 3.
                CheckBlockCRC16(frame, 1, length + 13);
                frame[16 + length] = 13;
                Buffer.BlockCopy(frame, 0, data, 0, length + 16 + 1);
                Buffer.BlockCopy(frame, 0, lastSentFrame, 0, length + 16 + 1);
                return (Int16)(length + 14 + 3);
            }
            else
            {
                frame[1] = (Byte)(Parameters.AdresaCile >> 8);
                frame[2] = (Byte)(Parameters.AdresaCile);
                frame[3] = (Byte)0;
                frame[4] = 0x18;
                frame[5] = 0xF0;
                frame[6] = (Byte)0;

                frame[7] = (Byte)((length + 3) & 0xFF);
                frame[8] = (Byte)(((length + 3) >> 8) & 0xFF);
                frame[9] = (Byte)((instruction >> 8) & 0xFF);
                frame[10] = (Byte)(instruction & 0xFF);
                frame[11] = (Byte)(Parameters.PortCile & 0xFF);
                for (Int32 i = 0; i < length; i++)
                {
                    frame[12 + i] = data[i];
                }
                // Here the covered span runs from index 1 to length + 15, which includes four zero
                // bytes after the data. Two bytes then sit between it and the terminator at length
                // + 18.
                CheckBlockCRC16(frame, 1, length + 11 + 4);
                frame[18 + length] = 13;
                Buffer.BlockCopy(frame, 0, data, 0, length + 14 + 5);
                Buffer.BlockCopy(frame, 0, lastSentFrame, 0, length + 14 + 5);
                return (Int16)(length + 14 + 5);
            }
        }
        /// <summary>
        /// Replies must carry the fixed marker bytes, reply code 0x86 or 0x87, and the request's
        /// instruction low byte from lastSentFrame (index 12 in the old layout, 10 in the new). The old layout
        /// also requires the request port at index 13.
        /// </summary>
        private Boolean FindCtrFrame(Byte[] buffer, ref UInt16 count, Byte[] received, UInt16 receivedCount)
        {
            UInt16 i;
            if (receivedCount > 0)
            {
                // Same wrap-around append as in FindGazModemFrame.
                for (i = 0; i < receivedCount; i++, count++)
                {
                    if (count >= buffer.Length)
                        count = 0;
                    buffer[count] = received[i];
                }
                if (Parameters.CTR_OldFrame)
                {
                    // In the old layout i + 13 < count keeps the port index inside the held bytes,
                    // and PortCile 0 is not treated as a wildcard.
                    for (i = 0; i + 13 < count; i++)
                    {
                        if ((buffer[i] == 0x0A) && (buffer[i + 5] == (Byte)0x78) && (buffer[i + 6] == (Byte)0) &&
                        (buffer[i + 7] == (Byte)0xF0) && (buffer[i + 8] == (Byte)0) &&
                        ((buffer[i + 11] == 0x86) || (buffer[i + 11] == 0x87)) && (buffer[i + 12] == lastSentFrame[12]) && (buffer[i + 13] == Parameters.PortCile))
                        {
                            receivedCount = (UInt16)(i);
                            count -= receivedCount;
                            Buffer.BlockCopy(buffer, receivedCount, buffer, 0, count);
                            break;
                        }
                    }
                    // The accepted frame is L + 14 bytes, where L is the little-endian field at
                    // 9–10, and no terminator byte is tested. For L = 7 (4 data bytes) the frame
                    // is 21 bytes, and the check covers indexes 1–17.
                    if ((buffer[0] == 0x0A) && (buffer[5] == (Byte)0x78) && (buffer[6] == (Byte)0) &&
                    (buffer[7] == (Byte)0xF0) && (buffer[8] == (Byte)0) &&
                    ((buffer[11] == 0x86) || (buffer[11] == 0x87)) && (buffer[12] == lastSentFrame[12]) && (count >= 17) && (count >= (BitConverter.ToUInt16(buffer, 9) + 14)))
                    {
                        if (CheckBlockCRC16(buffer, 1, BitConverter.ToUInt16(buffer, 9) + 10))
                        {
                            count = (UInt16)(BitConverter.ToUInt16(buffer, 9) + 14);
                            return true;
                        }
                        else
                        {
                            // A failed check drops everything held, including any bytes after the
                            // frame.
                            Array.Clear(buffer, 0, buffer.Length);
                            count = 0;
                            return false;
                        }
                    }
                }
                else
                {
                    // No port is compared in the new layout, and i + 10 < count covers the
                    // instruction byte at i + 10.
                    for (i = 0; i + 10 < count; i++)
                    {
                        if ((buffer[i] == 0x0A) && (buffer[i + 4] == 0x18) && (buffer[i + 5] == 0xF0) && (buffer[i + 6] == (Byte)0) &&
                        ((buffer[i + 9] == 0x86) || (buffer[i + 9] == 0x87)) && (buffer[i + 10] == lastSentFrame[10]))
                        {
                            receivedCount = (UInt16)(i);
                            count -= receivedCount;
                            Buffer.BlockCopy(buffer, receivedCount, buffer, 0, count);
                            break;
                        }
                    }
                    // Same size rule as the old layout, but L is read from bytes 7–8. At least 17
                    // bytes must be held.
                    if ((buffer[0] == 0x0A) && (buffer[4] == 0x18) && (buffer[5] == 0xF0) && (buffer[6] == (Byte)0) &&
                    ((buffer[9] == 0x86) || (buffer[9] == 0x87)) && (buffer[10] == lastSentFrame[10]) && (count >= 17) && (count >= (BitConverter.ToUInt16(buffer, 7) + 14)))
                    {
                        if (CheckBlockCRC16(buffer, 1, BitConverter.ToUInt16(buffer, 7) + 10))
                        {
                            count = (UInt16)(BitConverter.ToUInt16(buffer, 7) + 14);
                            return true;
                        }
                        else
                        {
                            Array.Clear(buffer, 0, buffer.Length);
                            count = 0;
                            return false;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Builds the fixed 142-byte request. In order it holds: 0x0A; the big-endian address; a
        /// byte with password-ID and key bits; a function code and a sub code chosen from the
        /// instruction; a zero; either 16 random bytes plus three zeros or a 6-byte password field;
        /// instruction-specific data; zero padding up to index 135; four bytes at 135–138; a block
        /// check over indexes 1–138; and 13 at index 141. When encryption is on, indexes 5–134 are
        /// encrypted before the check is computed.
        /// </summary>
        private Int32 BuildCtrEnFrame(UInt16 instruction, Byte[] data, UInt16 length)
        {
            Byte[] frame = new Byte[0x4000];
            // The data is staged in payload because data is later overwritten with the frame; a
            // length above 256 makes this copy throw.
            Byte[] payload = new Byte[0x100];
            Buffer.BlockCopy(data, 0, payload, 0, length);
            frame[0] = 0x0A;
            frame[1] = (Byte)(Parameters.AdresaCile >> 8);
            frame[2] = (Byte)(Parameters.AdresaCile);
            // Password IDs 801–850 put (IdPassword − 1) mod 10 into bits 3–6; for example 815
            // gives 814 mod 10 = 4, which is 0x20. The low three bits stay free for the key bits
            // set later.
            if ((Parameters.IdPassword >= 801) && (Parameters.IdPassword <= 850))
                frame[3] = (Byte)(((Parameters.IdPassword - 1) % 10) << 3);
            else
                frame[3] = (Byte)0;
            // Instructions listed here with only a break, and any not listed, leave byte 4 at zero
            // from the fresh array. The encryption flags are ORed into its top two bits later.
            switch (instruction)
            {
                case 0:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 34:
                    frame[4] = 0x3F;
                    break;
                case 31:
                    frame[4] = 0x28;
                    break;
                case 33:
                    frame[4] = 0x25;
                    break;
                case 16:
                case 17:
                case 18:
                case 19:
                    frame[4] = 0x2F;
                    break;
                case 23:
                case 24:
                    frame[4] = 0x26;
                    break;
                case 20:
                    frame[4] = 0x23;
                    break;
                case 1:
                case 2:
                case 14:
                case 15:
                case 21:
                case 22:
                case 25:
                case 32:
                    break;
            }
            switch (instruction)
            {
                case 0:
                case 16:
                case 34:
                    frame[5] = 0x50;
                    break;
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                    frame[5] = 0x55;
                    break;
                case 10:
                    frame[5] = 0x30;
                    break;
                case 11:
                    frame[5] = 0x31;
                    break;
                case 3:
                case 17:
                    frame[5] = 0x32;
                    break;
                case 4:
                case 18:
                    frame[5] = 0x33;
                    break;
                case 5:
                case 19:
                    frame[5] = 0x34;
                    break;
                case 6:
                    frame[5] = 0x52;
                    break;
                case 7:
                    frame[5] = 0x53;
                    break;
                case 8:
                    frame[5] = 0x54;
                    break;
                case 9:
                    frame[5] = 0x51;
                    break;
                case 31:
                    frame[5] = 0x30;
                    break;
                case 12:
                    frame[5] = 0x56;
                    break;
                case 13:
                    frame[5] = 0xF1;
                    break;
                case 20:
                case 23:
                case 24:
                case 33:
                    frame[5] = 0;
                    break;
                case 1:
                case 2:
                case 14:
                case 15:
                case 21:
                case 22:
                case 25:
                case 32:
                    break;
                default:
                    break;
            }
            frame[6] = (Byte)0;
            // tajn is the write position; after each section it points to the next free index.
            Int32 tajn = 7;
            switch (instruction)
            {
                case 10:
                case 11:
                case 31:
                    {
                        // For instructions 10, 11 and 31, the area from index 7 holds 16 random
                        // bytes and three zeros, so tajn reaches 26. Every other instruction gets
                        // a 6-byte password area, and tajn reaches 13.
                        Byte[] nonce = new Byte[16];
                        using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                            rng.GetBytes(nonce);
                        for (Int32 i = 0; i < 16; i++)
                            frame[tajn++] = nonce[i];
                        frame[tajn++] = (byte)0;
                        frame[tajn++] = (byte)0;
                        frame[tajn++] = (byte)0;
                        break;
                    }
                default:
                    if (Parameters.PasswordDevice == string.Empty)
                    {
                        frame[tajn++] = (byte)0;
                        frame[tajn++] = (byte)0;
                        frame[tajn++] = (byte)0;
                        frame[tajn++] = (byte)0;
                        frame[tajn++] = (byte)0;
                        frame[tajn++] = (byte)0;
                    }
                    else
                    {
                        // Copies at most six bytes, counted by the string's character count.
                        // Shorter passwords leave the rest zero, and tajn still moves by six.
                        Buffer.BlockCopy(PARAM.GetAnsiStringFromUnicode(Parameters.PasswordDevice), 0, frame, tajn, Parameters.PasswordDevice.Length > 6 ? 6 : Parameters.PasswordDevice.Length);
                        tajn += 6;
                    }
                    break;
            }
            // Remembers where the data section starts; only instruction 34 writes back into that
            // position.
            Int32 PoziceDelkyDatTSW = tajn;
            switch (instruction)
            {
                case 34:
                    {
                        // For instruction 34 the six bytes are 0, 3, then 12 and 8 as
                        // little-endian UInt16s, after which the first byte becomes (6 − 2) / 2 =
                        // 2. Starting at index 13 this gives 02 03 0C 00 08 00.
                        frame[tajn++] = 0x0;
                        frame[tajn++] = 0x3;
                        Buffer.BlockCopy(BitConverter.GetBytes((UInt16)12), 0, frame, tajn, 2);
                        tajn += 2;
                        Buffer.BlockCopy(BitConverter.GetBytes((UInt16)8), 0, frame, tajn, 2);
                        tajn += 2;
                        frame[PoziceDelkyDatTSW] = (Byte)((tajn - PoziceDelkyDatTSW - 2) / 2);
                        break;
                    }
                case 0:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                    {
                        Buffer.BlockCopy(payload, 0, frame, tajn, length);
                        tajn += length;
                        break;
                    }
                case 29:
                    {
                        frame[tajn++] = 0x30;
                        break;
                    }
                case 30:
                    {
                        frame[tajn++] = 0x31;
                        break;
                    }
                case 26:
                    {
                        frame[tajn++] = 0x32;
                        break;
                    }
                case 27:
                    {
                        frame[tajn++] = 0x33;
                        break;
                    }
                case 28:
                    {
                        frame[tajn++] = 0x34;
                        break;
                    }
                case 6:
                case 7:
                case 8:
                case 9:
                case 12:
                case 13:
                case 23:
                case 24:
                case 31:
                    {
                        Buffer.BlockCopy(payload, 0, frame, tajn, length);
                        tajn += length;
                        break;
                    }
            }
            // The array is already zero, so this mainly moves tajn to 135, where the fixed tail
            // begins.
            while (tajn < 135)
                frame[tajn++] = (byte)0;
            // Skips indexes 135–138, which EncryptCtrFrame fills with the four CPA bytes;
            // unencrypted frames leave them zero.
            tajn += 4;
            // Sets the low three bits of byte 3 from IDKryptovacihoKlice: 0 gives 7, and 4–7 give
            // 1–4. In EncryptCtrFrame's Profi table these values select key 0 and keys 4–7. An ID
            // of 3 leaves the bits at 0, which selects key 3, and IDs 1 and 2 are chosen through
            // byte 4 instead.
            if (Parameters.IDKryptovacihoKlice == 0)
                frame[3] |= 7;
            else if (Parameters.IDKryptovacihoKlice == 4)
                frame[3] |= 1;
            else if (Parameters.IDKryptovacihoKlice == 5)
                frame[3] |= 2;
            else if (Parameters.IDKryptovacihoKlice == 6)
                frame[3] |= 3;
            else if (Parameters.IDKryptovacihoKlice == 7)
                frame[3] |= 4;
            // && binds tighter than ||. While eventServerMode is set, a request is encrypted only if the last
            // accepted reply was (lastReplyEncrypted); otherwise Kryptovat decides.
            if (Parameters.Kryptovat && !(eventServerMode) || (lastReplyEncrypted && eventServerMode))
            {
                // In the top two bits of byte 4, 0xC0 (value 3) selects key 1, 0x80 (value 2)
                // selects key 2, and 0x40 (value 1) falls through to the Profi bits set above.
                if (Parameters.IDKryptovacihoKlice == 1)
                    frame[4] |= 0xC0;
                else if (Parameters.IDKryptovacihoKlice == 2)
                    frame[4] |= 0x80;
                else
                    frame[4] |= 0x40;
                // Encryption runs before the block check is computed, so the check is taken over
                // the bytes actually sent.
                EncryptCtrFrame(frame, 1);
            }
            // After this tajn is 139; the next step accounts for two bytes, which puts the
            // terminator at 141.
            CheckBlockCRC16(frame, 1, 138);
            tajn += 2;
            frame[tajn++] = 13;
            // The caller's data array must hold 142 bytes; lastSentFrame keeps the request so replies can be
            // matched against it.
            Buffer.BlockCopy(frame, 0, data, 0, 142);
            Buffer.BlockCopy(frame, 0, lastSentFrame, 0, 142);
            return 142;
        }
        /// <summary>
        /// Feeds received bytes of the encrypted protocol into PrijataData at DelkaDat, wrapping to
        /// 0 at the array end. It returns true once a 142-byte frame that starts with 0x0A and has
        /// 13 at index 141 passes the block check. On success the encryption bits of byte 4 are
        /// cleared, and flagged frames other than 0x29 have had decryption attempted in place.
        /// </summary>
        public Boolean NajdiProtokolCTR_EN(Byte[] PrijataData, ref UInt16 DelkaDat, Byte[] DalsiData, UInt16 PocetDalsich)
        {
            if (PocetDalsich > 0)
            {
                for (UInt16 i = 0; i < PocetDalsich; i++, DelkaDat++)
                {
                    if (DelkaDat >= PrijataData.Length)
                        DelkaDat = 0;
                    PrijataData[DelkaDat] = DalsiData[i];
                }
                // Moves the first plausible frame start to index 0. The function code is compared
                // with its encryption bits masked off. 0x29 is accepted only if eventServerMode is set or the
                // last request was 0x28, and 0x2B only after a 0x2F or 0x26 request.
                for (UInt16 i = 0; i + 4 < DelkaDat; i++)
                {
                    if ((PrijataData[i] == 0x0A) &&
                    (((PrijataData[i + 4] & ~0xC0) == 0x21) ||
                    ((PrijataData[i + 4] & ~0xC0) == 0x3F) ||
                    (((PrijataData[i + 4] & ~0xC0) == 0x29) && eventServerMode) ||
                    (((PrijataData[i + 4] & ~0xC0) == 0x29) && ((lastSentFrame[4] & ~0xC0) == 0x28)) ||
                    (((PrijataData[i + 4] & ~0xC0) == 0x2B) && (((lastSentFrame[4] & ~0xC0) == 0x2F) || ((lastSentFrame[4] & ~0xC0) == 0x26))) ||
                    ((PrijataData[i + 4] & ~0xC0) == 0x3B) ||
                    ((PrijataData[i + 4] & ~0xC0) == 0x2D))
                    )
                    {
                        DelkaDat -= i;
                        Buffer.BlockCopy(PrijataData, i, PrijataData, 0, DelkaDat);
                        break;
                    }
                }
                // With fewer than 142 bytes, or a wrong end byte, the method returns false and
                // keeps the bytes for the next call.
                if ((DelkaDat >= 142) && (PrijataData[0] == 0x0A) && (PrijataData[141] == 13))
                {
                    // The check runs on the still-encrypted bytes, matching the order used in BuildCtrEnFrame.
                    if (CheckBlockCRC16(PrijataData, 1, 138) == true)
                    {
                        lastReplyEncrypted = false;
                        // 0x29 replies are never decrypted here, even with the flag bits set. lastReplyEncrypted
                        // records whether this reply was encrypted, and that steers the next
                        // request in BuildCtrEnFrame.
                        if (((PrijataData[4] & 0xC0) != 0) && ((PrijataData[4] & ~0xC0) != 0x29))
                        {
                            lastReplyEncrypted = true;
                            // A failed decryption still returns true. The failure shows only in
                            // TypChybyKomunikace, and DecryptCtrFrame has zeroed the frame.
                            if (!DecryptCtrFrame(PrijataData, 1))
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_DECRYPT;
                                LogRecData(w.dg(-1088823914));
                            }
                            else
                            {
                                LogRecData(w.dg(-1088823885));
                                // Logs every held byte after decryption as its high and low nibble
                                // values (byte / 16 and byte % 16).
                                for (Int32 i = 0; i < DelkaDat; i++)
                                {
                                    LogRecData(String.Format(w.dg(-1088824043), PrijataData[i] / 16, PrijataData[i] % 16));
                                }
                            }
                        }
                        // Callers see the plain function code in byte 4 whether or not the frame
                        // was encrypted.
                        PrijataData[4] = (Byte)(PrijataData[4] & (~0xC0));
                        if (PrijataData[4] == 0x2D)
                        {
                            // A refusal still returns true and is reported only through
                            // TypChybyKomunikace.
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.REFUSED_EXECUTE;
                        }
                        return true;
                    }
                    // A failed check wipes the array contents.
                    Array.Clear(PrijataData, 0, PrijataData.Length);
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Text-message replies are exactly 140 bytes, with the function code at index 3 and the
        /// check taken from index 0. Unlike the network path, 0x29 is always accepted and is
        /// decrypted when flagged, and lastReplyEncrypted is left unchanged.
        /// </summary>
        public Boolean NajdiProtokolCTR_EN_SMS(Byte[] PrijataData, Int32 DelkaDat)
        {
            // Indexes here are one lower than in NajdiProtokolCTR_EN: the function code is at 3,
            // the check runs over indexes 0–137, and decryption starts at offset 0.
            if ((DelkaDat == 140) &&
                    (((PrijataData[3] & ~0xC0) == 0x21) ||
                    ((PrijataData[3] & ~0xC0) == 0x29) ||
                    ((PrijataData[3] & ~0xC0) == 0x3B) ||
                    ((PrijataData[3] & ~0xC0) == 0x2B) ||
                    ((PrijataData[3] & ~0xC0) == 0x2D)))
            {
                if (CheckBlockCRC16(PrijataData, 0, 138) == true)
                {
                    if ((PrijataData[3] & 0xC0) != 0)
                    {
                        // As on the network path, a failed decryption still returns true, with the
                        // frame zeroed and ERROR_DECRYPT recorded.
                        if (!DecryptCtrFrame(PrijataData, 0))
                        {
                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_DECRYPT;
                            LogRecData(w.dg(-1088823914));
                        }
                        else
                        {
                            LogRecData(w.dg(-1088823885));
                            for (Int32 i = 0; i < DelkaDat; i++)
                            {
                                LogRecData(String.Format(w.dg(-1088824043), PrijataData[i] / 16, PrijataData[i] % 16));
                            }
                        }
                    }
                    // Clears the encryption bits so byte 3 holds the plain code.
                    PrijataData[3] = (Byte)(PrijataData[3] & (~0xC0));
                    if (PrijataData[3] == 0x2D)
                    {
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.REFUSED_EXECUTE;
                    }
                    return true;
                }
                Array.Clear(PrijataData, 0, PrijataData.Length);
            }
            return false;
        }
        private Boolean EncryptCtrFrame(Byte[] frame, Int32 offset)
        {
            PARAM.CTR_PROTOCOL_FRAME header = new PARAM.CTR_PROTOCOL_FRAME(frame, offset);
            // counter starts zeroed, and MyAESCryptoRAW writes its result into it.
            Byte[] counter = new Byte[0x10];
            Byte keyIndex;
            // Key choice: if the top two FunctionCode bits are 3 the key is 1, and if they are 2
            // the key is 2. Otherwise the low three Profi bits decide: 7 selects key 0, and 0–4
            // select keys 3–7. Profi values 5 and 6 zero the whole frame and return false. DecryptCtrFrame uses
            // the same table, so the two must change together.
            switch ((Byte)(header.FunctionCode >> 6))
            {
                case 0x2:
                    keyIndex = (Byte)0x2;
                    break;
                case 0x3:
                    keyIndex = (Byte)0x1;
                    break;
                case 0x1:
                default:
                    if ((header.Profi & 0x7) == 7)
                        keyIndex = (Byte)0;
                    else if ((header.Profi & 0x7) <= 4)
                        keyIndex = (Byte)((header.Profi & 0x7) + 3);
                    else
                    {
                        Array.Clear(frame, 0, frame.Length);
                        return false;
                    }
                    break;
            }
            // ln runs over the 134 plaintext bytes from index 1 before anything is encrypted. Its
            // first four output bytes become CPA, which seeds the counter. DecryptCtrFrame recomputes the same
            // value after decrypting, so CPA also serves as the check of the contents.
            MyAESCryptoRAW(frame, 1, 134, byarrKey[keyIndex], counter);
            header.CPA = BitConverter.ToUInt32(counter, 0);
            // Bytes 4–15 get three more copies of CPA, so the first counter block is CPA repeated
            // four times; bytes 0–3 already hold it.
            Buffer.BlockCopy(BitConverter.GetBytes(header.CPA), 0, counter, 4, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(header.CPA), 0, counter, 8, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(header.CPA), 0, counter, 12, 4);
            // ECB without padding encrypts each 16-byte counter block on its own. The result is a
            // keystream that is XORed over the data, so the same steps undo the encryption. The IV
            // setting has no effect in ECB.
            aesProvider = new AesCryptoServiceProvider();
            aesProvider.Mode = CipherMode.ECB;
            aesProvider.Padding = PaddingMode.None;
            aesProvider.IV = counter;
            MemoryStream keystream = new MemoryStream();
            ICryptoTransform encryptor = aesProvider.CreateEncryptor(byarrKey[keyIndex], counter);
            CryptoStream cryptoStream = new CryptoStream(keystream, encryptor, CryptoStreamMode.Write);
            // Eight counter blocks give 128 keystream bytes. Only byte 15 is incremented, starting
            // from its CPA value, with no carry into byte 14.
            for (Int32 i = 0; i < 8; i++)
            {
                cryptoStream.Write(counter, 0, 16);
                counter[15]++;
            }
            for (Int32 i = 0; i < keystream.Length; i++)
            {
                // The XOR starts at offset + 4, so bytes offset to offset + 3 stay readable. With
                // offset 1 these are the address, the key bits and the function code, which the
                // receiver needs to pick the key.
                frame[offset + 4 + i] ^= keystream.ToArray()[i];
            }
            // A ninth block supplies two more keystream bytes, so 130 bytes, from offset + 4 to
            // offset + 133, are encrypted; the rest of that block goes unused.
            cryptoStream.Write(counter, 0, 16);
            frame[offset + 4 + 128] ^= keystream.ToArray()[128];
            frame[offset + 4 + 129] ^= keystream.ToArray()[129];
            // Counter bytes 0–3 have not changed since CPA was taken from them. This call
            // therefore writes the CPA into offset + 134 to offset + 137, the four bytes
            // BuildCtrEnFrame leaves free.
            Buffer.BlockCopy(counter, 0, frame, offset + 4 + 129 + 1, 4);
            return true;
        }
        private Boolean DecryptCtrFrame(Byte[] frame, Int32 offset)
        {
            PARAM.CTR_PROTOCOL_FRAME header = new PARAM.CTR_PROTOCOL_FRAME(frame, offset);
            Byte[] counter = new Byte[0x10];
            Byte keyIndex;
            switch ((Byte)(header.FunctionCode >> 6))
            {
                case 0x2:
                    keyIndex = (Byte)0x2;
                    break;
                case 0x3:
                    keyIndex = (Byte)0x1;
                    break;
                case 0x1:
                default:
                    if ((header.Profi & 0x7) == 7)
                        keyIndex = (Byte)0;
                    else if ((header.Profi & 0x7) <= 4)
                        keyIndex = (Byte)((header.Profi & 0x7) + 3);
                    else
                    {
                        Array.Clear(frame, 0, frame.Length);
                        return false;
                    }
                    break;
            }
            // The counter is rebuilt from the received CPA alone, so the keystream matches EncryptCtrFrame's
            // only when both sides pick the same key.
            Buffer.BlockCopy(BitConverter.GetBytes(header.CPA), 0, counter, 0, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(header.CPA), 0, counter, 4, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(header.CPA), 0, counter, 8, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(header.CPA), 0, counter, 12, 4);
            aesProvider = new AesCryptoServiceProvider();
            aesProvider.Mode = CipherMode.ECB;
            aesProvider.Padding = PaddingMode.None;
            aesProvider.IV = counter;
            MemoryStream keystream = new MemoryStream();
            // An encryptor is also right for decryption, because the frame is recovered by XORing
            // the same keystream over it.
            ICryptoTransform encryptor = aesProvider.CreateEncryptor(byarrKey[keyIndex], counter);
            CryptoStream cryptoStream = new CryptoStream(keystream, encryptor, CryptoStreamMode.Write);
            for (Int32 i = 0; i < 8; i++)
            {
                cryptoStream.Write(counter, 0, 16);
                counter[15]++;
            }
            for (Int32 i = 0; i < keystream.Length; i++)
            {
                frame[offset + 4 + i] ^= keystream.ToArray()[i];
            }
            cryptoStream.Write(counter, 0, 16);
            frame[offset + 4 + 128] ^= keystream.ToArray()[128];
            frame[offset + 4 + 129] ^= keystream.ToArray()[129];
            // The recomputation starts from a zeroed counter, as on the encrypt side, so that its
            // first four bytes can be compared with CPA.
            Array.Clear(counter, 0, counter.Length);
            MyAESCryptoRAW(frame, offset, 134, byarrKey[keyIndex], counter);
            // A match means the key and the 134 decrypted bytes both agree with what the sender
            // used to derive CPA.
            if (header.CPA == BitConverter.ToUInt32(counter, 0))
                return true;
            // A mismatch wipes the entire array, not just the frame region.
            Array.Clear(frame, 0, frame.Length);
            return false;
        }
        /// <summary>
        /// Encrypts one 16-byte block with AES in ECB mode without padding and puts the result in
        /// output, which first receives a copy of input. The result is read from the first 16 bytes
        /// of the memory stream's underlying buffer after one block has been written.
        /// </summary>
        private void AesEncryptBlock(Byte[] key, Byte[] input, ref Byte[] output)
        {
            Buffer.BlockCopy(input, 0, output, 0, 16);
            AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.None;
            aes.IV = input;
            MemoryStream stream = new MemoryStream();
            ICryptoTransform encryptor = aes.CreateEncryptor(key, aes.IV);
            CryptoStream cryptoStream = new CryptoStream(stream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(input, 0, 16);
            Buffer.BlockCopy(stream.GetBuffer(), 0, output, 0, 16);
        }
        /// <summary>
        /// XORs two 16-byte blocks byte by byte into result; both inputs need at least 16 bytes.
        /// </summary>
        private void XorBlocks(Byte[] left, Byte[] right, ref Byte[] result)
        {
            for (Int32 i = 0; i < 16; i++)
            {
                result[i] = (byte)(left[i] ^ right[i]);
            }
        }
        /// <summary>
        /// Shifts a 16-byte block left by one bit as a single big-endian 128-bit number. The loop
        /// runs from byte 15 down, so each byte's top bit becomes the low bit of the next
        /// lower-indexed byte, and byte 0's top bit is dropped; for example 0x01, 0x80 becomes
        /// 0x03, 0x00. input is read again after output[i] is written, so the two must be separate
        /// arrays.
        /// </summary>
        private void ShiftLeftOneBit(Byte[] input, ref Byte[] output)
        {
            byte carry = 0;
            for (Int32 i = 15; i >= 0; i--)
            {
                output[i] = (byte)(input[i] << 1);
                output[i] |= carry;
                carry = (byte)((input[i] & 0x80) > 0 ? 1 : 0);
            }
        }
        /// <summary>
        /// The encrypted zero block is doubled to give subkey1: shifted left one bit, then XORed
        /// with cmacRbConstant when the dropped top bit was 1. subkey1 is doubled the same way to give subkey2.
        /// </summary>
        private void GenerateCmacSubkeys(Byte[] key, ref Byte[] subkey1, ref Byte[] subkey2)
        {
            Byte[] zero = new Byte[16];
            Byte[] encrypted = new Byte[16];
            Byte[] shifted = new Byte[16];
            for (var n = 0; n < 16; n++)
            {
                zero[n] = 0;
            }
            AesEncryptBlock(key, zero, ref encrypted);
            if ((encrypted[0] & 0x80) == 0)
            {
                ShiftLeftOneBit(encrypted, ref subkey1);
            }
            else
            {
                // shifted is a separate scratch array because ShiftLeftOneBit cannot write over
                // its own input.
                ShiftLeftOneBit(encrypted, ref shifted);
                XorBlocks(shifted, cmacRbConstant, ref subkey1);
            }
            if ((subkey1[0] & 0x80) == 0)
            {
                ShiftLeftOneBit(subkey1, ref subkey2);
            }
            else
            {
                ShiftLeftOneBit(subkey1, ref shifted);
                XorBlocks(shifted, cmacRbConstant, ref subkey2);
            }
        }
        /// <summary>
        /// Fills a 16-byte block with the first length bytes of input, then 0x80, then zeros. For
        /// length 5 that is input bytes 0–4, 0x80 at index 5 and zeros at 6–15. With length 16 or
        /// more all 16 bytes are copied and no marker is added; with length 0 the block is 0x80
        /// followed by zeros.
        /// </summary>
        private void PadCmacBlock(Byte[] input, ref Byte[] block, UInt16 length)
        {
            UInt16 i = 0;
            for (i = 0; i < 16; i++)
            {
                if (i < length)
                {
                    block[i] = input[i];
                }
                else
                {
                    block[i] = (byte)(i == length ? 0x80 : 0x00);
                }
            }
        }
    }
}
