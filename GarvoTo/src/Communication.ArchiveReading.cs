/*
 * Downloads device archives and other records into a caller's MemoryStream through SendCommand,
 * and wraps Modbus reads, register writes and a coil write in the same command channel. Every
 * method builds its outgoing frame in the shared requestBuffer. It reads the answer from
 * replyBuffer and replyLength right after each SendCommand, so a frame must be built just before
 * its send and a reply used before the next send. ReadArchive reserves one 10-byte header slot,
 * appends record data after it and rewrites that header after every batch.
 * ModbusWriteRegistersWithPassword chains the Modbus helpers to unlock the device before writing.
 * Progress and errors go out through progressText, progressPercent and TypChybyKomunikace.
 */
using System;
using System.Text;
using System.IO;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Pulls one archive in batches and returns the last send status. The loop stops when the
        /// device returns no records, a record time passes Parameters.DoCasu, remaining drops to
        /// zero, a send fails or _Stop is set. All batches go after a single header at headerPos,
        /// whose length and record count keep the running totals. It returns true without writing
        /// anything when the archive's record length is zero, or when the first batch is empty.
        /// </summary>
        private bool ReadArchive(MemoryStream stream, byte archive)
        {
            // Progress restarts at zero here. The loop then recomputes it, either from elapsed
            // time or from the number of records left.
            progressPercent = 0;
            bool cond;
            PARAM.HLAVICKAARCHIVUDT header;
            ushort processed, records;
            bool ok = true;
            int remaining;
            PARAM.DATETIME recDateTime = new PARAM.DATETIME();
            DateTime time;
            int dataOffset;
            // headerPos -1 means no header has been written yet for this archive. The first batch
            // that has data sets it.
            long headerPos = -1;
            header = new PARAM.HLAVICKAARCHIVUDT();
            // Starting count of records left. Only archives 0, 5 and 13 set it from the device or
            // to a fixed value; for the other archives it is only lowered by each batch's record
            // count.
            remaining = 268435455;
            // Next record the device should send in index mode. It comes from the position query
            // and moves on by each batch's record count.
            ulong recordIndex = 0;
            // This test recurs throughout. It is true when there is no DataKonst, when there are
            // 37 or fewer property bits, or when bit 0x20 of VlastnostiPristroje[4] is clear. True
            // selects the short protocol, with 16-bit indexes and commands 0x8467, 0x8491 and
            // 0x8468. False selects the long one, with 32-bit fields and commands 0x847B, 0x847D
            // and 0x847C.
            cond = DataKonst == null ||
                (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                 !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));

            // Replies carry a 3-byte prefix before the record data in the short protocol and a
            // 5-byte prefix in the long one. Every offset into replyBuffer below is counted from
            // dataOffset.
            if (cond)
            {
                dataOffset = 3;
            }
            else
            {
                dataOffset = 5;
            }
            // An archive whose record length is zero has nothing to read, so the method succeeds
            // without touching the stream.
            cond = archive < archiveRecordLengths.Length && archiveRecordLengths[archive] == 0;

            if (cond)
            {
                return true;
            }

            // Reading starts one second before the requested time. The per-archive start wins only
            // when it is later than PARAM.KONST.MinTimeValue; otherwise the common
            // Parameters.OdCasu is used.
            cond = (Parameters.OdCasuPole[archive] > PARAM.KONST.MinTimeValue);
            if (cond)
            {
                time = Parameters.OdCasuPole[archive] - TimeSpan.FromSeconds(1);
            }
            else
            {
                time = Parameters.OdCasu - TimeSpan.FromSeconds(1);
            }

            // dstFlagByte becomes 0x80 when the chosen DST flag is set and 0 otherwise, and it is
            // packed into each date request. When the per-archive flag is false, the common
            // Parameters.FlagDST decides.
            cond = (Parameters.FlagDSTPole[archive]);
            if (cond)
            {
                dstFlagByte = Parameters.FlagDSTPole[archive] ? (byte)0x80 : (byte)0x0;
            }
            else
            {
                dstFlagByte = Parameters.FlagDST ? (byte)0x80 : (byte)0x0;
            }

            // Sets the progress caption for each archive. Archives 13 and 5 also ask the device
            // where to start, and archive 0 is limited to a single record.
            switch (archive)
            {
                case 1:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 2:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 3:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 4:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 9:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 8:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 10:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 11:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 13:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        Array.Clear(requestBuffer, 0, requestBuffer.Length);
                        requestBuffer[0] = archive;
                        // The position query sends the archive number at byte 0 followed by the
                        // packed start time, 13 bytes in all.
                        PackDateTimeToArray(requestBuffer, 1, time, dstFlagByte);

                        cond = DataKonst == null ||
                            (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                             !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));
                        if (cond)
                        {
                            ok = SendCommand(0x8467, requestBuffer, 13, null);
                            if (ok)
                            {

                                BitConverter.ToUInt16(replyBuffer, 1);
                                BitConverter.ToUInt16(replyBuffer, 3);
                                // In the short reply, the starting record index and the number of
                                // records left are 16-bit values at offsets 5 and 7.
                                recordIndex = BitConverter.ToUInt16(replyBuffer, 5);
                                remaining = BitConverter.ToUInt16(replyBuffer, 7);
                            }

                        }
                        else
                        {
                            ok = SendCommand(0x847B, requestBuffer, 13, null);
                            if (ok)
                            {

                                BitConverter.ToUInt32(replyBuffer, 1);
                                BitConverter.ToUInt32(replyBuffer, 5);
                                // In the long reply the same two values are 32-bit, at offsets 9
                                // and 13, and remaining is read as signed.
                                recordIndex = BitConverter.ToUInt32(replyBuffer, 9);
                                remaining = BitConverter.ToInt32(replyBuffer, 13);
                            }

                        }
                        break;
                    }

                case 12:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 5:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        Array.Clear(requestBuffer, 0, requestBuffer.Length);
                        requestBuffer[0] = archive;
                        // This is the same position query as for archive 13. It fills recordIndex
                        // and remaining for the index-based requests made in the loop.
                        PackDateTimeToArray(requestBuffer, 1, time, dstFlagByte);

                        cond = DataKonst == null ||
                            (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                             !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));
                        if (cond)
                        {
                            ok = SendCommand(0x8467, requestBuffer, 13, null);
                            if (ok)
                            {

                                BitConverter.ToUInt16(replyBuffer, 1);
                                BitConverter.ToUInt16(replyBuffer, 3);
                                recordIndex = BitConverter.ToUInt16(replyBuffer, 5);
                                remaining = BitConverter.ToUInt16(replyBuffer, 7);
                            }

                        }
                        else
                        {
                            ok = SendCommand(0x847B, requestBuffer, 13, null);
                            if (ok)
                            {

                                BitConverter.ToUInt32(replyBuffer, 1);
                                BitConverter.ToUInt32(replyBuffer, 5);
                                recordIndex = BitConverter.ToUInt32(replyBuffer, 9);
                                remaining = BitConverter.ToInt32(replyBuffer, 13);
                            }

                        }
                        break;
                    }

                case 0:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        // Archive 0 is read as one record: the loop makes one pass and requests a
                        // count of 1.
                        remaining = 1;
                        break;
                    }

                case 6:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }

                case 7:
                    {
                        progressText = PARAM.resourceManager.GetString("$this.Text");
                        break;
                    }
            }

            // od and @do1 are the two ends of the time-based progress scale, used by archives that
            // are requested by date.
            DateTime od, @do1;
            od = time;

            @do1 = DateTime.MaxValue;
            // When no end time is set (DateTime.MaxValue), the current time is used as the end of
            // the progress scale. Otherwise the ratio would stay near zero across such a span.
            cond = (Parameters.DoCasu == DateTime.MaxValue);
            if (cond)
            {
                @do1 = DateTime.Now;
            }
            else
            {
                @do1 = Parameters.DoCasu;
            }

            // -1 marks that the record total for the count-based progress has not been captured
            // yet.
            int add = -1;
            // Makes one pass per batch request. A failed send, a set _Stop flag or remaining at
            // zero or below ends it.
            while ((remaining > 0) && (ok != false) && !_Stop)
            {
                // time holds the date of the last record read, so once it reaches the end time no
                // further batch is requested.
                cond = (time >= Parameters.DoCasu);
                if (cond)
                {
                    break;
                }

                replyLength = 0;
                // The counters restart for each batch. processed indexes records only within the
                // current reply.
                records = 0;
                processed = 0;
                Array.Clear(requestBuffer, 0, requestBuffer.Length);
                requestBuffer[0] = archive;

                // Archives other than 5, 0 and 13 are requested by date. Bytes 1 and 2 hold how
                // many records fit in a packet, and the date to continue from is packed starting
                // at byte 3.
                if ((archive != 5) && (archive != 0) && (archive != 13))
                {
                    // Example: with MaxPaket 219 and 20-byte records the count is (219 - 19) / 20
                    // = 10.
                    Buffer.BlockCopy(
                        BitConverter.GetBytes((ushort)((Parameters.MaxPaket - 19) /
                                                       archiveRecordLengths[archive])), 0, requestBuffer, 1, 2);
                    PackDateTimeToArray(requestBuffer, 3, time, dstFlagByte);

                    // When the start itself was the minimum time, od already equals time on the
                    // first pass. On the next pass time holds the last record date, so od moves
                    // there and progress counts from the first data actually read.
                    if (od == PARAM.KONST.MinTimeValue - TimeSpan.FromSeconds(1))
                    {
                        od = time;
                    }

                    // progressPercent goes from 5 to 100 as time moves from od to @do1. With od 00:00, @do1
                    // 10:00 and time 05:00 it is 5 + 95 * 0.5 = 52.
                    progressPercent = (int)(5 + 95.0 * (((double)(time - od).Ticks) / (double)(@do1 - od).Ticks));
                    cond = DataKonst == null ||
                        (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                         !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));
                    if (cond)
                    {
                        ok = SendCommand(0x8491, requestBuffer, 9, null);
                    }
                    else
                    {
                        ok = SendCommand(0x847D, requestBuffer, 9, null);
                    }

                }
                else
                {
                    // Archives 5, 0 and 13 are requested by record index. The first pass stores
                    // the device's remaining count in add, and progress is 5 + 95 * (add -
                    // remaining) / add. With add 100 and remaining 40 that is 5 + 57 = 62.
                    cond = (add == -1);
                    if (cond)
                    {
                        add = remaining;
                    }

                    progressPercent = (int)(5 +
                               ((double)(add - remaining) * 95) / (double)add);
                    cond = DataKonst == null ||
                        (DataKonst.PocetBituVlastnostiPristroje <= 37 ||
                         !((DataKonst.VlastnostiPristroje[4] & 0x20) > 0));
                    if (!cond)
                    {
                        // The long protocol puts a 4-byte record index at bytes 1 to 4 and a
                        // 2-byte count at bytes 5 and 6, 7 bytes in all. BitConverter.GetBytes on
                        // the ulong gives 8 bytes, and only the first four are copied.
                        Buffer.BlockCopy(BitConverter.GetBytes(recordIndex), 0, requestBuffer, 1, 4);
                        if (archive == 5)
                        {
                            // Archive 5 asks for Parameters.MaxPaket and archive 0 for one record.
                            // Archive 13 asks for (MaxPaket - 19) / 40, which is 5 with MaxPaket
                            // 219. Only the first two bytes of each GetBytes result are copied.
                            Buffer.BlockCopy(BitConverter.GetBytes(Parameters.MaxPaket), 0, requestBuffer, 5, 2);
                        }
                        else if (archive == 0)
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes(1), 0, requestBuffer, 5, 2);
                        }
                        else
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes((ushort)((Parameters.MaxPaket - 19) / 40)), 0, requestBuffer, 5, 2);
                        }

                        ok = SendCommand(0x847C, requestBuffer, 7, null);
                    }
                    else
                    {
                        // The short protocol truncates the index to 16 bits at bytes 1 and 2 and
                        // puts the count at bytes 3 and 4, 5 bytes in all.
                        Buffer.BlockCopy(BitConverter.GetBytes((ushort)recordIndex), 0, requestBuffer, 1, 2);
                        if (archive == 5)
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes(Parameters.MaxPaket), 0, requestBuffer, 3, 2);
                        }
                        else if (archive == 0)
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes(1), 0, requestBuffer, 3, 2);
                        }
                        else
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes((ushort)((Parameters.MaxPaket - 19) / 40)), 0, requestBuffer, 3, 2);
                        }

                        ok = SendCommand(0x8468, requestBuffer, 5, null);
                    }

                }
                cond = ok;

                if (cond)
                {
                    // records is the number of whole records in this reply. It raises the header
                    // count and drives the walk below.
                    switch (archive)
                    {
                        case 5:
                            {
                                // Archive 5 records vary in length, so they are counted while the
                                // reply is walked and added at the end of the batch.
                                records = 0;
                                break;
                            }

                        case 0:
                            {
                                // Archive 0 has at most one record: any data past the prefix
                                // counts as one.
                                cond = (replyLength > dataOffset);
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
                                // Counts whole records after the prefix. With replyLength 228, prefix 3 and
                                // 20-byte records that is 225 / 20 = 11.
                                records = (ushort)((replyLength - dataOffset) / archiveRecordLengths[archive]);
                                break;
                            }
                    }

                    // An empty batch ends the whole read with ok unchanged, so running out of data
                    // counts as success.
                    cond = records == 0 && archive != 5;
                    if (cond)
                    {
                        break;
                    }

                    // An archive 5 reply needs at least 15 data bytes. A shorter one stops the
                    // read as a failure with ERROR_SHORT_BUFFER_FOR_PACKET.
                    cond = (archive == 5 && ((replyLength - dataOffset) < 15));
                    if (cond)
                    {
                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SHORT_BUFFER_FOR_PACKET;
                        ok = false;
                        break;
                    }

                    // The first batch with data reserves the header at the current end of the
                    // stream. DelkaArchivuDT starts at 10, the header's own size, so the length
                    // field covers both the header and the data.
                    cond = (headerPos < 0);
                    if (cond)
                    {
                        headerPos = stream.Length;
                        header.DelkaArchivuDT = 10;
                        cond = (archive != 0xFF);
                        if (cond)
                        {
                            // GroupDT depends on the protocol and on whether this is archive 0.
                            // The short protocol uses 104 for archive 0 and 145 otherwise; the
                            // long one uses 124 and 125.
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
                        // Later batches reread the header from the stream, so the copy in the
                        // stream, not the local header, holds the running totals.
                        stream.Position = headerPos;
                        stream.Read(recordHeaderBuffer, 0, 10);
                        header.FromBuff(recordHeaderBuffer, 0);
                    }

                    // Example: a replyLength of 228 with a 3-byte prefix adds 225 bytes to the
                    // length, and records is added to the count.
                    header.DelkaArchivuDT += (uint)(replyLength - dataOffset);
                    header.PocetZaznamuDT += records;

                    // The header is written back before the data. On the first batch headerPos
                    // equals the stream length, so this write appends the header slot and the data
                    // follows it.
                    stream.Position = headerPos;
                    header.ToBuff(recordHeaderBuffer, 0);
                    stream.Write(recordHeaderBuffer, 0, 10);
                    stream.Position = stream.Length;
                    // Only the record data is stored; the dataOffset prefix bytes of the reply are
                    // dropped.
                    stream.Write(replyBuffer, dataOffset, replyLength - dataOffset);

                    // curData walks archive 5 records starting after the prefix. svycMeasureOffset
                    // is the 2-byte step inside an archive 6 or 7 record.
                    int curData = dataOffset;
                    processed = 0;
                    ushort svycMeasureOffset = 0;
                    // Archives 6 and 7 are walked in 2-byte steps, 320 steps (640 bytes) per
                    // record, with the date read only at the first step of each. Archive 5 walks
                    // variable-length records up to replyLength less the prefix. The others take one step
                    // per record.
                    while (!_Stop &&
                           (((archive != 5) && (archive != 6) && (archive != 7) && (processed < records)) ||
                            ((archive == 5) && (curData < replyLength - dataOffset)) ||
                            (((archive == 6) || (archive == 7)) &&
                             ((long)(svycMeasureOffset + PARAM.HLAVICKAARCHHODNOT.Length()) + processed * 10 + 640L <= replyLength))))
                    {
                        // Fixed-length archives other than 0 check each record's date against the
                        // end time. Archive 0 skips this check and just counts its record.
                        if ((archive != 5) && (archive != 0))
                        {
                            cond = ((archive == 6) || (archive == 7));
                            if (cond)
                            {
                                cond = (svycMeasureOffset == 0);

                                if (cond)
                                {
                                    // For archives 6 and 7 the stride between records is 10 plus
                                    // the record length, and the date sits 4 bytes into each
                                    // record. dstFlagByte takes the flag read along with the date.
                                    dstFlagByte = LoadDateTimeFromArray(ref recDateTime, replyBuffer, (ushort)(dataOffset + 4 + (processed * (10 + archiveRecordLengths[archive]))));
                                }

                            }
                            else
                            {
                                // The date sits 4 bytes into each record. With a 3-byte prefix,
                                // 20-byte records and processed 2, the offset is 3 + 4 + 40 = 47.
                                dstFlagByte = LoadDateTimeFromArray(ref recDateTime, replyBuffer, (ushort)(dataOffset + 4 + (processed * archiveRecordLengths[archive])));
                            }

                            try
                            {
                                // Years are stored as offsets from 2000. An impossible combination
                                // of fields makes the DateTime constructor throw, which is handled
                                // below.
                                time = new DateTime(recDateTime.Year + 2000, (int)recDateTime.Month, (int)recDateTime.Day, (int)recDateTime.Hour, (int)recDateTime.Minute, (int)recDateTime.Second, 0);
                            }
                            catch (Exception)
                            {
                                // A bad date becomes 1900-01-01 and the user is asked whether to
                                // continue. When BackgroundUserRequest returns true the walk goes
                                // on and the record is kept, because that date is not after
                                // Parameters.DoCasu.
                                time = new DateTime(1900, 1, 1);
                                cond = BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_DATE_TIME_IN_RECORD, (MemoryStream)null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_DATE_TIME_IN_RECORD), true));
                                if (!cond)
                                {

                                    // Otherwise the current record and all later records of this
                                    // batch are cut from the header and the stream. remaining 0,
                                    // less records, ends the outer loop. With records 10 and
                                    // processed 4, six records are removed, which is 120 bytes at
                                    // 20 bytes each.
                                    remaining = 0;
                                    stream.Position = headerPos;
                                    stream.Read(recordHeaderBuffer, 0, 10);
                                    header.FromBuff(recordHeaderBuffer, 0);
                                    header.DelkaArchivuDT -= (uint)(records - processed) * archiveRecordLengths[archive];
                                    header.PocetZaznamuDT -= (uint)records - (uint)processed;
                                    stream.Position = headerPos;
                                    header.ToBuff(recordHeaderBuffer, 0);
                                    stream.Write(recordHeaderBuffer, 0, 10);
                                    stream.SetLength(stream.Length - ((records - processed) * archiveRecordLengths[archive]));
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
                                // This is the same trim as above, done when a record lies past the
                                // end time, so the stream holds only records up to
                                // Parameters.DoCasu.
                                remaining = 0;
                                stream.Position = headerPos;
                                stream.Read(recordHeaderBuffer, 0, 10);
                                header.FromBuff(recordHeaderBuffer, 0);
                                header.DelkaArchivuDT -= (uint)(records - processed) * archiveRecordLengths[archive];
                                header.PocetZaznamuDT -= (uint)records - (uint)processed;
                                stream.Position = headerPos;
                                header.ToBuff(recordHeaderBuffer, 0);
                                stream.Write(recordHeaderBuffer, 0, 10);
                                stream.SetLength(stream.Length - ((records - processed) * archiveRecordLengths[archive]));
                                stream.Position = stream.Length;
                                break;
                            }
                        }

                        cond = (archive == 5);
                        if (cond)
                        {
                            // A record needs 12 bytes from curData, because the date sits at
                            // offset 4 and its 16-bit length at offset 10.
                            cond = (curData + 12 > replyLength || curData + 12 > replyBuffer.Length);
                            if (cond)
                            {
                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SHORT_BUFFER_FOR_PACKET;
                                ok = false;
                                break;
                            }

                            dstFlagByte = LoadDateTimeFromArray(ref recDateTime, replyBuffer, (ushort)(curData + 4));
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
                                    // Cuts everything from curData to the end of the reply. For
                                    // example, replyLength 300 and curData 180 remove 120 bytes.
                                    remaining = 0;
                                    stream.Position = headerPos;
                                    stream.Read(recordHeaderBuffer, 0, 10);
                                    header.FromBuff(recordHeaderBuffer, 0);
                                    header.DelkaArchivuDT -= (uint)(replyLength - curData);
                                    stream.Position = headerPos;
                                    header.ToBuff(recordHeaderBuffer, 0);
                                    stream.Write(recordHeaderBuffer, 0, 10);
                                    stream.SetLength(stream.Length - ((replyLength - curData)));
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
                                stream.Read(recordHeaderBuffer, 0, 10);
                                header.FromBuff(recordHeaderBuffer, 0);
                                // Archive 5 is cut by bytes, from curData to replyLength. Its header record
                                // count is never raised, so only the length changes.
                                header.DelkaArchivuDT -= (uint)(replyLength - curData);
                                stream.Position = headerPos;
                                header.ToBuff(recordHeaderBuffer, 0);
                                stream.Write(recordHeaderBuffer, 0, 10);
                                stream.SetLength(stream.Length - ((replyLength - curData)));
                                stream.Position = stream.Length;
                                break;

                            }

                            // Each archive 5 record carries its own length at offset 10. A zero
                            // length would leave curData in place and repeat the same record
                            // without end, so it is treated as a short-buffer error.
                            ushort recordLength = (ushort)BitConverter.ToInt16(replyBuffer,
                                                                               curData +
                                                                               10);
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
                                // 320 two-byte steps make up one 640-byte record, and processed
                                // rises once per record.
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
                        // For archive 5, records was 0, so it becomes the number of records
                        // walked. The header length was already raised by the whole data block.
                        records = (ushort)(records + processed);
                    }

                    // Example: remaining 50 and 11 records leave 39, and the next index request
                    // starts 11 records further on.
                    remaining = remaining - records;
                    recordIndex = recordIndex + (ushort)records;
                }

            }

            // Leaves the stream positioned at its end for the caller, whichever path ended the
            // loop.
            stream.Position = stream.Length;

            return ok;
        }

        /// <summary>
        /// Builds a Modbus read-holding-registers frame (function 3) with the register and count in
        /// big-endian order; register 300 gives the bytes 1 and 44. The frame goes out through
        /// command 0x8480, and the reply lands in replyBuffer.
        /// </summary>
        private bool ModbusReadHoldingRegisters(ushort slave, ushort register, ushort count)
        {
            Array.Clear(requestBuffer, 0, requestBuffer.Length);
            requestBuffer[0] = (byte)slave;
            requestBuffer[1] = 3;
            requestBuffer[2] = Convert.ToByte(register / 256);
            requestBuffer[3] = Convert.ToByte(register & 255);
            requestBuffer[4] = Convert.ToByte(count / 256);
            requestBuffer[5] = Convert.ToByte(count & 255);
            bool result = SendCommand(0x8480, requestBuffer, 6, Parameters.ParentTreeStructure);
            return result;
        }

        /// <summary>
        /// Sends length bytes taken from the start of requestBuffer as a Modbus function 16 frame. The payload
        /// is first moved to offset 7 to make room for the 7-byte header, so it must be at requestBuffer[0]
        /// before the call.
        /// </summary>
        private bool ModbusWriteMultipleRegisters(ushort slave, ushort register, ushort length)
        {
            Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 7, length);
            requestBuffer[0] = (byte)slave;
            requestBuffer[1] = 16;
            requestBuffer[2] = Convert.ToByte(register / 256);
            requestBuffer[3] = Convert.ToByte(register & 255);
            // The register count is length rounded up to whole 16-bit registers, and the byte
            // count is length itself. Length 4 gives a count of 2, a byte count of 4 and an
            // 11-byte frame. Byte 6 holds only the low 8 bits of length.
            requestBuffer[4] = Convert.ToByte((length + 1) / 2 / 256);
            requestBuffer[5] = Convert.ToByte((length + 1) / 2 & 255);
            requestBuffer[6] = (byte)length;
            bool result = SendCommand(0x8480, requestBuffer, (ushort)(length + 7), null);
            return result;
        }

        /// <summary>
        /// Modbus function 5 with the value 0xFF00 switches the coil on. The 6 bytes are sent
        /// without clearing the rest of requestBuffer.
        /// </summary>
        private bool ModbusWriteCoilOn(byte slave, ushort coil)
        {
            requestBuffer[0] = slave;
            requestBuffer[1] = 5;
            requestBuffer[2] = (byte)(coil >> 8);
            requestBuffer[3] = (byte)(coil & 255);
            requestBuffer[4] = 255;
            requestBuffer[5] = 0;
            bool result = SendCommand(0x8480, requestBuffer, 6, null);
            return result;
        }

        /// <summary>
        /// Writes length bytes to a Modbus register after unlocking the device. It reads a seed
        /// from the password register, writes the derived password back, switches coil 17 on and
        /// then writes the payload. It returns true only when every step succeeds.
        /// </summary>
        private bool ModbusWriteRegistersWithPassword(byte archive, ushort slave, ushort register, ushort length)
        {
            bool ok;
            byte code;
            // This is the password register used for archive codes that are not matched below.
            ushort passwordRegister = 119;
            byte[] buffer = new byte[1024];

            // The loop body runs once. Each failing step breaks out to the error mapping below,
            // and full success returns from inside the loop.
            for (; ; )
            {
                ushort coil = 17;
                uint password;
                byte[] saved = buffer;

                // The payload must already sit in requestBuffer[0..length) and length must not exceed 1024.
                // It is copied aside because ModbusReadHoldingRegisters clears requestBuffer and the password write reuses its
                // first bytes.
                Buffer.BlockCopy(requestBuffer, 0, saved, 0, length);

                // Picks the password register from the archive code. For example, 37 and 38 give
                // 66, 109 gives 83, and codes not listed keep 119.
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
                    // Each step fails if its send fails. It also fails if TypChybyKomunikace
                    // afterwards holds a transmitter, password or archive-setup error, even when
                    // SendCommand returned true.
                    ok = (ModbusReadHoldingRegisters(slave, passwordRegister, 2) &&
                         (TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER &&
                          TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD &&
                          TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP));
                    if (!ok)
                    {
                        break;
                    }

                    // The generated password depends on the four bytes at replyBuffer offset 3 left by the
                    // read just made, and is written back to the same register.
                    password = PARAM.GenerHeslo(PARAM.ProhodLong(replyBuffer, 3), PARAM.SLOHEMODBUS);
                    coil = 17;

                }
                else
                {
                    password = 0;
                }

                // The password goes into requestBuffer[0..4) because ModbusWriteMultipleRegisters takes its payload from the start of
                // requestBuffer.
                Buffer.BlockCopy(BitConverter.GetBytes(PARAM.ProhodLong(password)), 0, requestBuffer, 0, 4);
                // Writes the 4 password bytes as two registers, starting at the password register.
                ok = (ModbusWriteMultipleRegisters(slave, passwordRegister, 4) &&
                     (TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP));
                if (!ok)
                {
                    break;
                }

                // Coil 17 is switched on only after the password write has succeeded.
                ok = (ModbusWriteCoilOn((byte)slave, coil) &&
                     (TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP));
                if (!ok)
                {
                    break;
                }

                // Puts the caller's payload back, since the password steps overwrote requestBuffer.
                Buffer.BlockCopy(saved, 0, requestBuffer, 0, length);

                // The payload goes to the requested register only after all the unlock steps have
                // passed.
                ok = (ModbusWriteMultipleRegisters(slave, register, length) &&
                     (TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD &&
                      TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP));
                if (!ok)
                {
                    break;
                }

                return true;
            }

            // Every branch below yields false, so any step that broke out makes the method return
            // false, whatever the error type.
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
        /// Handles the command in Parameters.DataObject and appends replyBuffer to stream after each
        /// successful kg call. Commands not listed return true without a call.
        /// </summary>
        private bool ExecuteCtrEnCommand(MemoryStream stream)
        {
            progressText = PARAM.resourceManager.GetString("$this.Text");

            progressPercent = 0;
            bool ok = true;
            replyLength = 0;
            // Parameters.DataObject must hold a PARAM.ObalkaCTR_EN, because the cast throws
            // otherwise.
            PARAM.ObalkaCTR_EN en = (PARAM.ObalkaCTR_EN)Parameters.DataObject;

            int ia;
            // Parameter indexes in CTR_Data start at offset 2, two bytes each. Byte 1 is the mask
            // sent with every batch.
            int iData = 2;
            ia = 0;
            int length = 0;

            byte mask = en.CTR_Data[1];

            // The switch masks Command with 0xAF, which clears bits 0x10 and 0x40, so Command 0x16
            // lands in case 6. The pass-through case below still sends the unmasked Command.
            switch (en.Command & 0xaf)
            {
                case 0:
                    {
                        while (iData < en.CTR_Delka)
                        {
                            // Create a temporary buffer, and add indexes to this array.
                            // There is an index of the parameter, and mask with 
                            // the information of which archive is being targeted.
                            // After having enough indexes, then read binary.
                            length = 0;
                            ia = 0;
                            // requestBuffer[0] is overwritten with the parameter count below.
                            requestBuffer[ia++] = en.CTR_Data[iData];
                            requestBuffer[ia++] = mask;
                            while (iData < en.CTR_Delka)
                            {
                                // A batch closes when the next parameter would push the expected
                                // data past 126 bytes, counting the object length plus 2 per
                                // parameter. The ia > 2 test always lets the first index in. With
                                // 60-byte objects the totals are 62, then 124, and a third would
                                // reach 186, so two go in each request.
                                if (ia > 2 && length + PARAM.GetObjectIndLength(PARAM.ctrFindInd(BitConverter.ToUInt16(en.CTR_Data, iData)), mask, false) + 2 > 126)
                                {
                                    break;
                                }

                                length += PARAM.GetObjectIndLength(PARAM.ctrFindInd(BitConverter.ToUInt16(en.CTR_Data, iData)), mask, false) + 2;

                                Buffer.BlockCopy(en.CTR_Data, iData, requestBuffer, ia, 2);
                                ia += 2;
                                iData += 2;
                            }

                            // Set number of parametrs this command is requesting.
                            requestBuffer[0] = (byte)((ia - 2) / 2);
                            // ia is the request length: 2 prefix bytes plus 2 per index, so two
                            // indexes give 6.
                            ok = SendCommand(0, requestBuffer, (ushort)ia);
                            if (ok)
                            {
                                // stream may be null. The replies are then dropped, but the
                                // batches are still sent.
                                if (stream != null)
                                {
                                    // The first reply is stored whole with its 8-byte prefix.
                                    // Later replies add only their data, and their count byte
                                    // replyBuffer[6] is added to byte 6 of the stream so it holds the
                                    // total. That byte wraps past 255, and stream must allow
                                    // GetBuffer.
                                    if (stream.Length == 0)
                                    {
                                        stream.Write(replyBuffer, 0, length + 8);
                                    }
                                    else
                                    {
                                        stream.Write(replyBuffer, 8, length);
                                        stream.GetBuffer()[6] += replyBuffer[6];
                                    }

                                }

                            }
                            else
                            {
                                // A failed batch stops the loop and returns false, while the
                                // earlier batches stay in the stream.
                                break;
                            }

                        }
                        break;
                    }

                case 3:
                    {
                        // For READ_BINARY the paired command is sent first: 26 here, and 27 to 30
                        // in the cases below. Its reply is written before the main command's
                        // reply.
                        if (SubCommand == SUB_COMMAND.READ_BINARY)
                        {
                            ok = SendCommand(26, requestBuffer, 0);
                            if (ok)
                            {
                                stream.Write(replyBuffer, 0, (int)replyLength);
                            }

                        }

                        if (ok)
                        {
                            ok = SendCommand(3, requestBuffer, 0);
                            stream.Write(replyBuffer, 0, (int)replyLength);
                        }
                        break;
                    }

                case 4:
                    {
                        if (SubCommand == SUB_COMMAND.READ_BINARY)
                        {
                            ok = SendCommand(27, requestBuffer, 0);
                            if (ok)
                            {
                                stream.Write(replyBuffer, 0, (int)replyLength);
                            }

                        }

                        if (ok)
                        {
                            ok = SendCommand(4, requestBuffer, 0);
                            stream.Write(replyBuffer, 0, (int)replyLength);
                        }
                        break;
                    }

                case 5:
                    {
                        if (SubCommand == SUB_COMMAND.READ_BINARY)
                        {
                            ok = SendCommand(28, requestBuffer, 0);
                            if (ok)
                            {
                                stream.Write(replyBuffer, 0, (int)replyLength);
                            }

                        }

                        if (ok)
                        {
                            ok = SendCommand(5, requestBuffer, 0);
                            stream.Write(replyBuffer, 0, (int)replyLength);
                        }
                        break;
                    }

                case 10:
                    {
                        if (SubCommand == SUB_COMMAND.READ_BINARY)
                        {
                            ok = SendCommand(29, requestBuffer, 0);
                            if (ok)
                            {
                                stream.Write(replyBuffer, 0, (int)replyLength);
                            }

                        }

                        if (ok)
                        {
                            ok = SendCommand(10, requestBuffer, 0);
                            stream.Write(replyBuffer, 0, (int)replyLength);
                        }
                        break;
                    }

                case 11:
                    {
                        if (SubCommand == SUB_COMMAND.READ_BINARY)
                        {
                            ok = SendCommand(30, requestBuffer, 0);
                            if (ok)
                            {
                                stream.Write(replyBuffer, 0, (int)replyLength);
                            }

                        }

                        if (ok)
                        {
                            ok = SendCommand(11, requestBuffer, 0);
                            stream.Write(replyBuffer, 0, (int)replyLength);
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
                    // The whole CTR_Data block is the request, and for Command 6 its last byte is
                    // left off.
                    Buffer.BlockCopy(en.CTR_Data, 0, requestBuffer, 0, en.CTR_Delka);
                    ok = SendCommand((ushort)en.Command, requestBuffer, (ushort)(en.CTR_Delka - ((en.Command == 6) ? 1 : 0)));
                    if (ok)
                    {
                        if (stream != null)
                        {
                            stream.Write(replyBuffer, 0, (int)replyLength);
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
        /// After 0x8487 succeeds with replyLength above zero, replyBuffer is appended as a 4-byte length, a 0x87 tag
        /// byte and the data. The length counts itself and the tag, so 100 data bytes give 105. An
        /// empty reply returns false.
        /// </summary>
        private bool ReadRegistrationRecord(MemoryStream stream)
        {
            // progressText is restored before returning, so the caller's text is kept.
            string savedText = progressText;
            progressText = PARAM.resourceManager.GetString("$this.Text");

            progressPercent = 0;
            bool ok = true;
            replyLength = 0;
            // A successful send with an empty reply still counts as a failure.
            ok = (SendCommand(0x8487, requestBuffer, 0, null) && (replyLength > 0));
            bool result;
            if (ok)
            {
                if (stream != null)
                {
                    // streamRecordLength is a class field and keeps this value after the call.
                    streamRecordLength = (uint)(replyLength + 5);
                    Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0, recordHeaderBuffer, 0, 4);
                    stream.Write(recordHeaderBuffer, 0, 4);
                    Buffer.BlockCopy(BitConverter.GetBytes((ushort)1), 0, recordHeaderBuffer, 0, 2);
                    // Only recordHeaderBuffer[0] is written, so the tag is one byte.
                    recordHeaderBuffer[0] = 0x87;
                    stream.Write(recordHeaderBuffer, 0, 1);
                    stream.Write(replyBuffer, 0, (int)replyLength);
                }

            }

            progressText = savedText;
            result = ok;
            return result;
        }

    }
}
