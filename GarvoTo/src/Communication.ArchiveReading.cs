using System;
using System.Text;
using System.IO;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Fills stream with a 10-byte header followed by the raw record bytes of one archive,
        /// appending over as many packets as needed. Time-range archives are asked for from a start
        /// time, and archives 0, 5 and 13 by record index. Returns false on a failed command or a
        /// short or malformed packet.
        /// </summary>
        private bool nn(MemoryStream stream, byte archive)
        {
            hs = 0;
            bool cond;
            PARAM.HLAVICKAARCHIVUDT header;
            ushort processed, records;
            bool ok = true;
            int remaining;
            PARAM.DATETIME recDateTime = new PARAM.DATETIME();
            DateTime time;
            int dataOffset;
            long headerPos = -1;
            header = new PARAM.HLAVICKAARCHIVUDT();
            // Set large enough that time-range archives are ended by the time checks, an empty
            // reply or ho, not by this count.
            remaining = 268435455;
            ulong recordIndex = 0;
            // Devices with more than 37 property bits and bit 0x20 set in byte 4 use the 32-bit
            // commands and a 5-byte reply prefix. All others use the 16-bit commands and a 3-byte
            // prefix. The same test recurs below and must stay identical everywhere.
            cond = DataKonst == null ||
                (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                 !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));

            if (cond)
            {
                dataOffset = 3;
            }
            else
            {
                dataOffset = 5;
            }
            // A zero record length means nothing to read. It returns true and leaves stream
            // untouched.
            cond = archive < ji.Length && ji[archive] == 0;

            if (cond)
            {
                return true;
            }

            cond = (Parameters.OdCasuPole[archive] > PARAM.KONST.MinTimeValue);
            if (cond)
            {
                time = Parameters.OdCasuPole[archive] - TimeSpan.FromSeconds(1);
            }
            else
            {
                time = Parameters.OdCasu - TimeSpan.FromSeconds(1);
            }

            cond = (Parameters.FlagDSTPole[archive]);
            // The per-archive DST flag can only turn 0x80 on. When it is false, the shared FlagDST
            // decides.
            if (cond)
            {
                hz = Parameters.FlagDSTPole[archive] ? (byte)0x80 : (byte)0x0;
            }
            else
            {
                hz = Parameters.FlagDST ? (byte)0x80 : (byte)0x0;
            }

            switch (archive)
            {
                case 1:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 2:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 3:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 4:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 9:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 8:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 10:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 11:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 13:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        Array.Clear(ii, 0, ii.Length);
                        ii[0] = archive;
                        // For archives 13 and 5 the start time only locates the first record. The
                        // reply gives recordIndex and the count still to read, and the loop then
                        // asks by index.
                        PackDateTimeToArray(ii, 1, time, hz);

                        cond = DataKonst == null ||
                            (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                             !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));
                        if (cond)
                        {
                            ok = SendCommand(0x8467, ii, 13, null);
                            if (ok)
                            {

                                BitConverter.ToUInt16(ij, 1);
                                BitConverter.ToUInt16(ij, 3);
                                recordIndex = BitConverter.ToUInt16(ij, 5);
                                remaining = BitConverter.ToUInt16(ij, 7);
                            }

                        }
                        else
                        {
                            ok = SendCommand(0x847B, ii, 13, null);
                            if (ok)
                            {

                                BitConverter.ToUInt32(ij, 1);
                                BitConverter.ToUInt32(ij, 5);
                                recordIndex = BitConverter.ToUInt32(ij, 9);
                                remaining = BitConverter.ToInt32(ij, 13);
                            }

                        }
                        break;
                    }

                case 12:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 5:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        Array.Clear(ii, 0, ii.Length);
                        ii[0] = archive;
                        PackDateTimeToArray(ii, 1, time, hz);

                        cond = DataKonst == null ||
                            (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                             !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));
                        if (cond)
                        {
                            ok = SendCommand(0x8467, ii, 13, null);
                            if (ok)
                            {

                                BitConverter.ToUInt16(ij, 1);
                                BitConverter.ToUInt16(ij, 3);
                                recordIndex = BitConverter.ToUInt16(ij, 5);
                                remaining = BitConverter.ToUInt16(ij, 7);
                            }

                        }
                        else
                        {
                            ok = SendCommand(0x847B, ii, 13, null);
                            if (ok)
                            {

                                BitConverter.ToUInt32(ij, 1);
                                BitConverter.ToUInt32(ij, 5);
                                recordIndex = BitConverter.ToUInt32(ij, 9);
                                remaining = BitConverter.ToInt32(ij, 13);
                            }

                        }
                        break;
                    }

                case 0:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        // Archive 0 holds a single record, so one pass reads it.
                        remaining = 1;
                        break;
                    }

                case 6:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 7:
                    {
                        hr = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }
            }

            DateTime od, @do1;
            od = time;

            @do1 = DateTime.MaxValue;
            // When DoCasu is DateTime.MaxValue, the progress scale ends at the current time. The
            // loop itself still tests DoCasu.
            cond = (Parameters.DoCasu == DateTime.MaxValue);
            if (cond)
            {
                @do1 = DateTime.Now;
            }
            else
            {
                @do1 = Parameters.DoCasu;
            }

            int add = -1;
            // Stops when remaining runs out, a command fails or ho is set.
            while ((remaining > 0) && (ok != false) && !_Stop)
            {
                cond = (time >= Parameters.DoCasu);
                if (cond)
                {
                    break;
                }

                ja = 0;
                records = 0;
                processed = 0;
                Array.Clear(ii, 0, ii.Length);
                ii[0] = archive;

                if ((archive != 5) && (archive != 0) && (archive != 13))
                {
                    // Asks for as many whole records as fit in MaxPaket less 19 bytes. With
                    // MaxPaket 256 and 20-byte records that is (256 - 19) / 20 = 11.
                    Buffer.BlockCopy(
                        BitConverter.GetBytes((ushort)((Parameters.MaxPaket - 19) /
                                                       ji[archive])), 0, ii, 1, 2);
                    PackDateTimeToArray(ii, 3, time, hz);

                    // When the start was MinTimeValue, od keeps that value through the first pass,
                    // because time still equals it. On the second pass the scale restarts from the
                    // last record already read instead of spanning from the minimum date.
                    if (od == PARAM.KONST.MinTimeValue - TimeSpan.FromSeconds(1))
                    {
                        od = time;
                    }

                    // hs goes from 5 to 100 as time moves from od to @do1. With od 00:00, @do1
                    // 10:00 and time 05:00 it is 5 + 95 * 0.5 = 52.
                    hs = (int)(5 + 95.0 * (((double)(time - od).Ticks) / (double)(@do1 - od).Ticks));
                    cond = DataKonst == null ||
                        (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                         !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));
                    if (cond)
                    {
                        ok = SendCommand(0x8491, ii, 9, null);
                    }
                    else
                    {
                        ok = SendCommand(0x847D, ii, 9, null);
                    }

                }
                else
                {
                    cond = (add == -1);
                    if (cond)
                    {
                        // add keeps the count from the first pass so the scale stays fixed. With
                        // add 200 and remaining 50 the value is 5 + 150 * 95 / 200 = 76.
                        add = remaining;
                    }

                    hs = (int)(5 +
                               ((double)(add - remaining) * 95) / (double)add);
                    cond = DataKonst == null ||
                        (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                         !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));
                    if (!cond)
                    {
                        // Only the low 4 bytes of the 8-byte recordIndex are sent. The 16-bit
                        // variant below sends the low 2.
                        Buffer.BlockCopy(BitConverter.GetBytes(recordIndex), 0, ii, 1, 4);
                        if (archive == 5)
                        {
                            // Archive 5 passes MaxPaket as the count. Its records vary in length
                            // and are counted by walking them below.
                            Buffer.BlockCopy(BitConverter.GetBytes(Parameters.MaxPaket), 0, ii, 5, 2);
                        }
                        else if (archive == 0)
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes(1), 0, ii, 5, 2);
                        }
                        else
                        {
                            // Archive 13 is sized with a fixed 40 bytes per record, not ji.
                            Buffer.BlockCopy(BitConverter.GetBytes((ushort)((Parameters.MaxPaket - 19) / 40)), 0, ii, 5, 2);
                        }

                        ok = SendCommand(0x847C, ii, 7, null);
                    }
                    else
                    {
                        Buffer.BlockCopy(BitConverter.GetBytes((ushort)recordIndex), 0, ii, 1, 2);
                        if (archive == 5)
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes(Parameters.MaxPaket), 0, ii, 3, 2);
                        }
                        else if (archive == 0)
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes(1), 0, ii, 3, 2);
                        }
                        else
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes((ushort)((Parameters.MaxPaket - 19) / 40)), 0, ii, 3, 2);
                        }

                        ok = SendCommand(0x8468, ii, 5, null);
                    }

                }
                cond = ok;

                if (cond)
                {
                    switch (archive)
                    {
                        case 5:
                            {
                                // The archive 5 count is only known after the walk below.
                                records = 0;
                                break;
                            }

                        case 0:
                            {
                                // Archive 0 has its record when the reply carries anything beyond
                                // the prefix.
                                cond = (ja > dataOffset);
                                if (cond)
                                {
                                    records = 1;
                                }
                                else
                                {
                                    records = 0;
                                }

                                break;
                            }

                        default:
                            {
                                // Counts whole records after the prefix. With ja 228, prefix 3 and
                                // 20-byte records that is 225 / 20 = 11.
                                records = (ushort)((ja - dataOffset) / ji[archive]);
                                break;
                            }
                    }

                    // An empty reply ends the read. Archive 5 is exempt here but must bring at
                    // least 15 data bytes.
                    cond = records == 0 && archive != 5;
                    if (cond)
                    {
                        break;
                    }

                    cond = (archive == 5 && ((ja - dataOffset) < 15));
                    if (cond)
                    {
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SHORT_BUFFER_FOR_PACKET;
                        ok = false;
                        break;
                    }

                    // The header is reserved at the current end of stream, which may already hold
                    // earlier data. DelkaArchivuDT starts at 10 so it counts the header itself.
                    cond = (headerPos < 0);
                    if (cond)
                    {
                        headerPos = stream.Length;
                        header.DelkaArchivuDT = 10;
                        cond = (archive != 0xFF);
                        if (cond)
                        {
                            cond = DataKonst == null ||
                                (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                                 !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));

                            if (cond)
                            {
                                cond = (archive == 0);
                                if (cond)
                                {
                                    header.GroupDT = 104;
                                }
                                else
                                {
                                    header.GroupDT = 145;
                                }

                            }
                            else
                            {
                                cond = (archive == 0);

                                if (cond)
                                {
                                    header.GroupDT = 124;
                                }
                                else
                                {

                                    header.GroupDT = 125;
                                }

                            }

                        }
                        else
                        {
                            header.GroupDT = 100;
                        }

                        header.CisloArchivuDT = archive;
                        header.PocetZaznamuDT = 0;
                    }
                    else
                    {
                        // Later packets re-read the header, since the running totals live only in
                        // the stream.
                        stream.Position = headerPos;
                        stream.Read(ix, 0, 10);
                        header.FromBuff(ix, 0);
                    }

                    header.DelkaArchivuDT += (uint)(ja - dataOffset);
                    header.PocetZaznamuDT += records;

                    // The header is rewritten in place. Position must go back to Length before the
                    // data is appended, or the new data would overwrite earlier records.
                    stream.Position = headerPos;
                    header.ToBuff(ix, 0);
                    stream.Write(ix, 0, 10);
                    stream.Position = stream.Length;
                    stream.Write(ij, dataOffset, ja - dataOffset);

                    int curData = dataOffset;
                    processed = 0;
                    ushort svycMeasureOffset = 0;
                    // Archives 6 and 7 are walked in 2-byte steps, 320 steps (640 bytes) per
                    // record, with the date read only at the first step of each. Archive 5 walks
                    // variable-length records up to ja less the prefix. The others take one step
                    // per record.
                    while (!_Stop &&
                           (((archive != 5) && (archive != 6) && (archive != 7) && (processed < records)) ||
                            ((archive == 5) && (curData < ja - dataOffset)) ||
                            (((archive == 6) || (archive == 7)) &&
                             ((long)(svycMeasureOffset + PARAM.HLAVICKAARCHHODNOT.Length()) + processed * 10 + 640L <= ja))))
                    {
                        if ((archive != 5) && (archive != 0))
                        {
                            cond = ((archive == 6) || (archive == 7));
                            if (cond)
                            {
                                cond = (svycMeasureOffset == 0);

                                if (cond)
                                {
                                    hz = LoadDateTimeFromArray(ref recDateTime, ij, (ushort)(dataOffset + 4 + (processed * (10 + ji[archive]))));
                                }

                            }
                            else
                            {
                                hz = LoadDateTimeFromArray(ref recDateTime, ij, (ushort)(dataOffset + 4 + (processed * ji[archive])));
                            }

                            try
                            {
                                // Years are stored as an offset from 2000.
                                time = new DateTime(recDateTime.Year + 2000, (int)recDateTime.Month, (int)recDateTime.Day, (int)recDateTime.Hour, (int)recDateTime.Minute, (int)recDateTime.Second, 0);
                            }
                            catch (Exception)
                            {
                                // An invalid date becomes 1 January 1900 and the user is asked
                                // whether to go on.
                                time = new DateTime(1900, 1, 1);
                                cond = BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_DATE_TIME_IN_RECORD, (MemoryStream)null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_DATE_TIME_IN_RECORD), true));
                                if (!cond)
                                {

                                    // On No, this record and all after it are cut from the header
                                    // totals and from the stream, and reading ends. For 11 records
                                    // of 20 bytes with 4 processed, 7 records and 140 bytes are
                                    // removed.
                                    remaining = 0;
                                    stream.Position = headerPos;
                                    stream.Read(ix, 0, 10);
                                    header.FromBuff(ix, 0);
                                    header.DelkaArchivuDT -= (uint)(records - processed) * ji[archive];
                                    header.PocetZaznamuDT -= (uint)records - (uint)processed;
                                    stream.Position = headerPos;
                                    header.ToBuff(ix, 0);
                                    stream.Write(ix, 0, 10);
                                    stream.SetLength(stream.Length - ((records - processed) * ji[archive]));
                                    stream.Position = stream.Length;
                                    break;
                                }
                            }

                            // If the measured value is in the future
                            // from the Parameters.DoCasu, then exit.
                            // This is signification to the user that 
                            // the archive is finished.
                            cond = (time > Parameters.DoCasu);
                            if (cond)
                            {
                                // Trimmed the same way as for a bad date, so the record past
                                // DoCasu goes along with all later ones.
                                remaining = 0;
                                stream.Position = headerPos;
                                stream.Read(ix, 0, 10);
                                header.FromBuff(ix, 0);
                                header.DelkaArchivuDT -= (uint)(records - processed) * ji[archive];
                                header.PocetZaznamuDT -= (uint)records - (uint)processed;
                                stream.Position = headerPos;
                                header.ToBuff(ix, 0);
                                stream.Write(ix, 0, 10);
                                stream.SetLength(stream.Length - ((records - processed) * ji[archive]));
                                stream.Position = stream.Length;
                                break;
                            }
                        }

                        cond = (archive == 5);
                        if (cond)
                        {
                            // The 12 bytes cover the date at +4 and the 2-byte length at +10 read
                            // below.
                            cond = (curData + 12 > ja || curData + 12 > ij.Length);
                            if (cond)
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SHORT_BUFFER_FOR_PACKET;
                                ok = false;
                                break;
                            }

                            hz = LoadDateTimeFromArray(ref recDateTime, ij, (ushort)(curData + 4));
                            try
                            {
                                time = new DateTime(recDateTime.Year + 2000, (int)recDateTime.Month, (int)recDateTime.Day, (int)recDateTime.Hour, (int)recDateTime.Minute, (int)recDateTime.Second, 0);
                            }
                            catch (Exception)
                            {
                                time = new DateTime(1900, 1, 1);
                                cond = BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_DATE_TIME_IN_RECORD, (MemoryStream)null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_DATE_TIME_IN_RECORD), true));
                                if (!cond)
                                {
                                    remaining = 0;
                                    stream.Position = headerPos;
                                    stream.Read(ix, 0, 10);
                                    header.FromBuff(ix, 0);
                                    header.DelkaArchivuDT -= (uint)(ja - curData);
                                    stream.Position = headerPos;
                                    header.ToBuff(ix, 0);
                                    stream.Write(ix, 0, 10);
                                    stream.SetLength(stream.Length - ((ja - curData)));
                                    stream.Position = stream.Length;
                                    break;
                                }
                            }

                            // If the measured value is in the future
                            // from the Parameters.DoCasu, then exit.
                            // This is signification to the user that 
                            // the archive is finished.
                            cond = (time > Parameters.DoCasu);
                            if (cond)
                            {
                                remaining = 0;
                                stream.Position = headerPos;
                                stream.Read(ix, 0, 10);
                                header.FromBuff(ix, 0);
                                // Archive 5 is cut by bytes, from curData to ja. Its header record
                                // count is never raised, so only the length changes.
                                header.DelkaArchivuDT -= (uint)(ja - curData);
                                stream.Position = headerPos;
                                header.ToBuff(ix, 0);
                                stream.Write(ix, 0, 10);
                                stream.SetLength(stream.Length - ((ja - curData)));
                                stream.Position = stream.Length;
                                break;

                            }

                            ushort recordLength = (ushort)BitConverter.ToInt16(ij,
                                                                               curData +
                                                                               10);
                            // A zero length would leave curData in place and never end the walk,
                            // so it is treated as a short packet.
                            cond = (recordLength == 0);
                            if (cond)
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SHORT_BUFFER_FOR_PACKET;
                                ok = false;
                                break;
                            }

                            curData = curData + recordLength;

                            processed++;
                        }
                        else
                        {
                            cond =
                                ((archive == 6) ||
                                 (archive == 7));
                            if (cond)
                            {
                                svycMeasureOffset += 2;
                                cond = (svycMeasureOffset >= 640);
                                if (cond)
                                {
                                    processed++;
                                    svycMeasureOffset = 0;

                                }

                            }
                            else
                            {
                                processed++;
                            }

                        }

                    }

                    cond = (archive == 5);
                    if (cond)
                    {
                        // Archive 5 only now knows how many records the packet held.
                        records = (ushort)(records + processed);
                    }

                    // For time-range archives remaining starts very large, so this subtraction
                    // does not end the loop.
                    remaining = remaining - records;
                    // recordIndex advances past the records just read, so the next index request
                    // continues after them.
                    recordIndex = recordIndex + (ushort)records;
                }

            }

            stream.Position = stream.Length;

            return ok;
        }

        /// <summary>
        /// Builds a Modbus function 3 frame (read holding registers): slave, function, then
        /// register and count as big-endian 16-bit values. Register 119 goes out as 0x00 0x77.
        /// </summary>
        private bool no(ushort slave, ushort register, ushort count)
        {
            Array.Clear(ii, 0, ii.Length);
            ii[0] = (byte)slave;
            ii[1] = 3;
            ii[2] = Convert.ToByte(register / 256);
            ii[3] = Convert.ToByte(register & 255);
            ii[4] = Convert.ToByte(count / 256);
            ii[5] = Convert.ToByte(count & 255);
            bool result = SendCommand(0x8480, ii, 6, Parameters.ParentTreeStructure);
            return result;
        }

        /// <summary>
        /// Sends length bytes taken from the start of ii as a Modbus function 16 frame. The payload
        /// is first moved to offset 7 to make room for the 7-byte header, so it must be at ii[0]
        /// before the call.
        /// </summary>
        private bool np(ushort slave, ushort register, ushort length)
        {
            Buffer.BlockCopy(ii, 0, ii, 7, length);
            ii[0] = (byte)slave;
            ii[1] = 16;
            ii[2] = Convert.ToByte(register / 256);
            ii[3] = Convert.ToByte(register & 255);
            // The register count rounds odd byte counts up: 4 bytes give 2 registers, 5 bytes give
            // 3.
            ii[4] = Convert.ToByte((length + 1) / 2 / 256);
            ii[5] = Convert.ToByte((length + 1) / 2 & 255);
            // The byte-count field is one byte, so the cast keeps only the low 8 bits of length.
            ii[6] = (byte)length;
            bool result = SendCommand(0x8480, ii, (ushort)(length + 7), null);
            return result;
        }

        /// <summary>
        /// Modbus function 5 with value 0xFF00, which switches the coil on.
        /// </summary>
        private bool nq(byte slave, ushort coil)
        {
            ii[0] = slave;
            ii[1] = 5;
            ii[2] = (byte)(coil >> 8);
            ii[3] = (byte)(coil & 255);
            ii[4] = 255;
            ii[5] = 0;
            bool result = SendCommand(0x8480, ii, 6, null);
            return result;
        }

        private bool nr(byte archive, ushort slave, ushort register, ushort length)
        {
            bool ok;
            byte code;
            // 119 is kept for any archive code not listed below.
            ushort passwordRegister = 119;
            byte[] buffer = new byte[1024];

            // The body runs at most once: every path either breaks out after a failed step or
            // returns true at the end, so the loop only gives the failed steps one shared exit.
            for (; ; )
            {
                ushort coil = 17;
                uint password;
                byte[] saved = buffer;

                // The payload must already sit in ii[0..length) and length must not exceed 1024.
                // It is copied aside because no() clears ii and the password write reuses its
                // first bytes.
                Buffer.BlockCopy(ii, 0, saved, 0, length);

                code = archive;
                if (code <= 16)
                {
                    switch (code)
                    {
                        case 4:
                        case 6:
                            passwordRegister = 74;
                            break;

                        case 16:
                            passwordRegister = 83;
                            break;
                    }
                }
                else if (code <= 99)
                {
                    switch (code)
                    {
                        case 37:
                        case 38:
                            passwordRegister = 66;
                            break;

                        case 26:
                            passwordRegister = 108;
                            break;

                        case 40:
                            passwordRegister = 74;
                            break;

                        case 27:
                        case 39:
                            passwordRegister = 114;
                            break;

                        case 93:
                            passwordRegister = 33;
                            break;

                        case 96:
                            passwordRegister = 90;
                            break;

                        case 97:
                        case 98:
                        case 99:
                            passwordRegister = 190;
                            break;
                    }
                }
                else if (code <= 113)
                {
                    switch (code)
                    {
                        case 104:
                        case 107:
                        case 113:
                            passwordRegister = 119;
                            break;

                        case 109:
                            passwordRegister = 83;
                            break;
                    }
                }
                else
                {
                    switch (code)
                    {
                        case 0x76:
                        case 0x79:
                        case 123:
                        case 143:
                        case 145:
                            passwordRegister = 119;
                            break;
                    }
                }

                ok = (coil == 17);
                if (ok)
                {
                    // A step that succeeds still counts as failed when TypChybyKomunikace reports
                    // a transmitter, password or archive-setup error. The same three are tested
                    // after every step.
                    ok = (no(slave, passwordRegister, 2) &&
                         (TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER &&
                          TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD &&
                          TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP));
                    if (!ok)
                    {
                        break;
                    }

                    // The generated password depends on the four bytes at ij offset 3 left by the
                    // read just made, and is written back to the same register.
                    password = PARAM.GenerHeslo(PARAM.ProhodLong(ij, 3), PARAM.SLOHEMODBUS);
                    coil = 17;

                }
                else
                {
                    password = 0;
                }

                // The password goes into ii[0..4) because np takes its payload from the start of
                // ii.
                Buffer.BlockCopy(BitConverter.GetBytes(PARAM.ProhodLong(password)), 0, ii, 0, 4);
                ok = (np(slave, passwordRegister, 4) &&
                     (TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP));
                if (!ok)
                {
                    break;
                }

                // Coil 17 is switched on only after the password write succeeded. The target
                // registers are written last, after the coil.
                ok = (nq((byte)slave, coil) &&
                     (TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP));
                if (!ok)
                {
                    break;
                }

                // Puts the caller's payload back, since the password steps overwrote ii.
                Buffer.BlockCopy(saved, 0, ii, 0, length);

                ok = (np(slave, register, length) &&
                     (TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP));
                if (!ok)
                {
                    break;
                }

                return true;
            }

            // Every branch below ends in false, so any failed step makes the method return false
            // whatever TypChybyKomunikace holds.
            ok = (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER);
            if (ok)
            {
                ok = false;
            }
            else
            {
                ok = (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD);
                if (ok)
                {
                    ok = false;
                }
                else
                {
                    ok = (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP);
                    if (ok)
                    {
                        ok = false;
                    }
                    else
                    {
                        ok = (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER ||
                             TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD ||
                             TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP);
                    }
                }
            }

            return ok;
        }

        /// <summary>
        /// Handles the command in Parameters.DataObject and appends ij to stream after each
        /// successful kg call. Commands not listed return true without a call.
        /// </summary>
        private bool ns(MemoryStream stream)
        {
            hr = PARAM.resourceManager.GetString("$this.Text");

            hs = 0;
            bool ok = true;
            ja = 0;
            PARAM.ObalkaCTR_EN en = (PARAM.ObalkaCTR_EN)Parameters.DataObject;

            int ia;
            int iData = 2;
            ia = 0;
            int length = 0;

            byte mask = en.CTR_Data[1];

            // Bits 0x50 of Command are ignored when choosing the case, but the pass-through cases
            // still send the unmasked Command.
            switch (en.Command & 0xaf)
            {
                case 0:
                    {
                        // Parameter indexes start at CTR_Data[2], two bytes each.
                        while (iData < en.CTR_Delka)
                        {
                            // Create a temporary buffer, and add indexes to this array.
                            // There is an index of the parameter, and mask with 
                            // the information of which archive is being targeted.
                            // After having enough indexes, then read binary.
                            length = 0;
                            ia = 0;
                            // ii[0] is overwritten with the parameter count below.
                            ii[ia++] = en.CTR_Data[iData];
                            ii[ia++] = mask;
                            while (iData < en.CTR_Delka)
                            {
                                // Each index costs its value length plus 2 bytes, and a batch is
                                // cut before the total passes 126. Lengths 60 and 62 give 62 + 64
                                // = 126 and fit, and a third index does not.
                                if (ia > 2 && length + PARAM.GetObjectIndLength(PARAM.ctrFindInd(BitConverter.ToUInt16(en.CTR_Data, iData)), mask, false) + 2 > 126)
                                {
                                    break;
                                }

                                length += PARAM.GetObjectIndLength(PARAM.ctrFindInd(BitConverter.ToUInt16(en.CTR_Data, iData)), mask, false) + 2;

                                Buffer.BlockCopy(en.CTR_Data, iData, ii, ia, 2);
                                ia += 2;
                                iData += 2;
                            }

                            // Set number of parametrs this command is requesting.
                            ii[0] = (byte)((ia - 2) / 2);
                            ok = SendCommand(0, ii, (ushort)ia);
                            if (ok)
                            {
                                if (stream != null)
                                {
                                    // The first reply is stored whole with its 8-byte prefix.
                                    // Later replies add only their data, and their count byte
                                    // ij[6] is added to byte 6 of the stream so it holds the
                                    // total. That byte wraps past 255, and stream must allow
                                    // GetBuffer.
                                    if (stream.Length == 0)
                                    {
                                        stream.Write(ij, 0, length + 8);
                                    }
                                    else
                                    {
                                        stream.Write(ij, 8, length);
                                        stream.GetBuffer()[6] += ij[6];
                                    }

                                }

                            }
                            else
                            {
                                break;
                            }

                        }
                        break;
                    }

                case 3:
                    {
                        // With READ_BINARY, the reply of commands 26 to 30 (for 3, 4, 5, 10, 11)
                        // is appended before the plain one.
                        if (SubCommand == SUB_COMMAND.READ_BINARY)
                        {
                            ok = SendCommand(26, ii, 0);
                            if (ok)
                            {
                                stream.Write(ij, 0, (int)ja);
                            }

                        }

                        if (ok)
                        {
                            ok = SendCommand(3, ii, 0);
                            stream.Write(ij, 0, (int)ja);
                        }
                        break;
                    }

                case 4:
                    {
                        if (SubCommand == SUB_COMMAND.READ_BINARY)
                        {
                            ok = SendCommand(27, ii, 0);
                            if (ok)
                            {
                                stream.Write(ij, 0, (int)ja);
                            }

                        }

                        if (ok)
                        {
                            ok = SendCommand(4, ii, 0);
                            stream.Write(ij, 0, (int)ja);
                        }
                        break;
                    }

                case 5:
                    {
                        if (SubCommand == SUB_COMMAND.READ_BINARY)
                        {
                            ok = SendCommand(28, ii, 0);
                            if (ok)
                            {
                                stream.Write(ij, 0, (int)ja);
                            }

                        }

                        if (ok)
                        {
                            ok = SendCommand(5, ii, 0);
                            stream.Write(ij, 0, (int)ja);
                        }
                        break;
                    }

                case 10:
                    {
                        if (SubCommand == SUB_COMMAND.READ_BINARY)
                        {
                            ok = SendCommand(29, ii, 0);
                            if (ok)
                            {
                                stream.Write(ij, 0, (int)ja);
                            }

                        }

                        if (ok)
                        {
                            ok = SendCommand(10, ii, 0);
                            stream.Write(ij, 0, (int)ja);
                        }
                        break;
                    }

                case 11:
                    {
                        if (SubCommand == SUB_COMMAND.READ_BINARY)
                        {
                            ok = SendCommand(30, ii, 0);
                            if (ok)
                            {
                                stream.Write(ij, 0, (int)ja);
                            }

                        }

                        if (ok)
                        {
                            ok = SendCommand(11, ii, 0);
                            stream.Write(ij, 0, (int)ja);
                        }

                        break;
                    }

                case 6:
                case 7:
                case 8:
                case 9:
                case 12:
                case 13:
                case 23:
                    Buffer.BlockCopy(en.CTR_Data, 0, ii, 0, en.CTR_Delka);
                    // Command 6 sends one byte fewer than CTR_Delka.
                    ok = SendCommand((ushort)en.Command, ii, (ushort)(en.CTR_Delka - ((en.Command == 6) ? 1 : 0)));
                    if (ok)
                    {
                        // With a null stream the reply is dropped.
                        if (stream != null)
                        {
                            stream.Write(ij, 0, (int)ja);
                        }

                    }

                    break;

                default:
                    break;
            }

            bool result = ok;

            return result;
        }

        /// <summary>
        /// After 0x8487 succeeds with ja above zero, ij is appended as a 4-byte length, a 0x87 tag
        /// byte and the data. The length counts itself and the tag, so 100 data bytes give 105. An
        /// empty reply returns false.
        /// </summary>
        private bool nt(MemoryStream stream)
        {
            // hr is restored before returning, so the caller's text is kept.
            string savedText = hr;
            hr = PARAM.resourceManager.GetString("$this.Text");

            hs = 0;
            bool ok = true;
            ja = 0;
            ok = (SendCommand(0x8487, ii, 0, null) && (ja > 0));
            bool result;
            if (ok)
            {
                if (stream != null)
                {
                    iz = (uint)(ja + 5);
                    Buffer.BlockCopy(BitConverter.GetBytes(iz), 0, ix, 0, 4);
                    stream.Write(ix, 0, 4);
                    Buffer.BlockCopy(BitConverter.GetBytes((ushort)1), 0, ix, 0, 2);
                    // Only ix[0] is written, so the tag is one byte.
                    ix[0] = 0x87;
                    stream.Write(ix, 0, 1);
                    stream.Write(ij, 0, (int)ja);
                }

            }

            hr = savedText;
            result = ok;
            return result;
        }

    }
}
