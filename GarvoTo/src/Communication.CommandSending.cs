/*
 * Builds command packets, wraps them for each device on the way, optionally encrypts them, sends
 * them to devices reached through a chain of tree nodes, and resends until a reply arrives.
 * SendCommand takes the payload already placed in the shared requestBuffer and wraps it once per
 * ParentTreeStructure level with that level's password prefix and protocol framing. It then adds
 * the target's own prefix, AES encryption and framing, all taken from Parameters. FillPassword
 * builds the 10-byte password prefix; for encoded modes it calls EncodeWithDeviceTime, which may
 * call ReadTime to refresh a device-time snapshot while keeping the packet and the last reply.
 * ToDeviceSeconds turns a PARAM.DATETIME into a count of minutes or seconds. The methods share
 * requestBuffer, replyBuffer, replyLength and the error field TypChybyKomunikace.
 */
using System;
using System.Threading;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;
namespace GarvoTo
{
public partial class Communication : IDisposable
{
    /// <summary>
    /// Scrambles the first 10 bytes of buffer using the device time snapshot and a row of
    /// PARAM.XORProKlice. Returns false only when a needed time refresh through ReadTime fails.
    /// </summary>
    private bool EncodeWithDeviceTime(Byte[] buffer, bool useKeyVariant, PARAM.TreeStructure tree)
    {
        // Scratch copies used to keep buffer and replyBuffer across ReadTime, so both must be at
        // least 16384 bytes long.
        Byte[] savedBuffer = new Byte[16384];
        Byte[] savedReceived = new Byte[16384];
        bool condition;
        Byte yearHex;
        Int32 i;
        DateTime readTime;
        UInt32 seconds;
        // The snapshot comes from the parent level's SelectedNode when there is one, otherwise
        // from the tree's own SelectedNode. With no tree it comes from the fields of this object.
        condition = tree != null;
        if (condition)
        {
            condition = tree.ParentTreeStructure != null;
            if (condition)
            {
                readTime = tree.ParentTreeStructure.SelectedNode.CasCteniCasu;
                seconds = tree.ParentTreeStructure.SelectedNode.SekundyNacteny;
                yearHex = tree.ParentTreeStructure.SelectedNode.RokHex;
            }
            else
            {
                readTime = tree.SelectedNode.CasCteniCasu;
                seconds = tree.SelectedNode.SekundyNacteny;
                yearHex = tree.SelectedNode.RokHex;
            }
        }
        else
        {
            readTime = lastTimeReadPcTime;
            seconds = lastDeviceSeconds;
            yearHex = ia;
        }
        // The snapshot counts as fresh for 130 seconds. Read at 10:00:00, it is still used at
        // 10:02:10 but triggers a new ReadTime at 10:02:11.
        condition = DateTime.Now.CompareTo(readTime + new TimeSpan(0, 0, 130)) <= 0;
        if (!condition)
        {
            // Saves both buffers before ReadTime and restores them after it, so the packet the
            // caller prepared and the last reply survive the time read.
            Buffer.BlockCopy(buffer, 0, savedBuffer, 0, 16384);
            Buffer.BlockCopy(replyBuffer, 0, savedReceived, 0, 16384);
            condition = ReadTime(null, tree);
            if (!condition)
            {
                // On failure the saved copies are not written back.
                return false;
            }
            Buffer.BlockCopy(savedBuffer, 0, buffer, 0, 16384);
            Buffer.BlockCopy(savedReceived, 0, replyBuffer, 0, 16384);
            // Reloads the snapshot by the same rules, so the encoding uses the time just read.
            condition = tree != null;
            if (condition)
            {
                condition = tree.ParentTreeStructure != null;
                if (condition)
                {
                    readTime = tree.ParentTreeStructure.SelectedNode.CasCteniCasu;
                    seconds = tree.ParentTreeStructure.SelectedNode.SekundyNacteny;
                    yearHex = tree.ParentTreeStructure.SelectedNode.RokHex;
                }
                else
                {
                    readTime = tree.SelectedNode.CasCteniCasu;
                    seconds = tree.SelectedNode.SekundyNacteny;
                    yearHex = tree.SelectedNode.RokHex;
                }
            }
            else
            {
                readTime = lastTimeReadPcTime;
                seconds = lastDeviceSeconds;
                yearHex = ia;
            }
        }

        buffer[0] = 0;
        buffer[1] = 0;
        // Word 0 holds the device seconds in whole minutes, cut to the low 16 bits, in host byte
        // order. For example, 5,000,000 s gives 83333 minutes, stored as 17797.
        Array.Copy(BitConverter.GetBytes((UInt16)(seconds / 60)), 0, buffer, 0, 2);
        // Words 2, 4, 6 and 8 are each XORed with the minutes word. Then word 0 is XORed with the
        // new word 8, so word 0 ends up equal to the original word 8: m ^ (w8 ^ m) = w8.
        Array.Copy(BitConverter.GetBytes((UInt16)(BitConverter.ToUInt16(buffer, 2)^BitConverter.ToUInt16(buffer, 0))), 0, buffer, 2, 2);
        Array.Copy(BitConverter.GetBytes((UInt16)(BitConverter.ToUInt16(buffer, 4)^BitConverter.ToUInt16(buffer, 0))), 0, buffer, 4, 2);
        Array.Copy(BitConverter.GetBytes((UInt16)(BitConverter.ToUInt16(buffer, 6)^BitConverter.ToUInt16(buffer, 0))), 0, buffer, 6, 2);
        Array.Copy(BitConverter.GetBytes((UInt16)(BitConverter.ToUInt16(buffer, 8)^BitConverter.ToUInt16(buffer, 0))), 0, buffer, 8, 2);
        Array.Copy(BitConverter.GetBytes((UInt16)(BitConverter.ToUInt16(buffer, 0)^BitConverter.ToUInt16(buffer, 8))), 0, buffer, 0, 2);
        // Bytes 2 to 9 are XORed with a key row byte and with yearHex + 132, cut to a byte. The
        // row follows VariantaSWProPuzitiHesla when useKeyVariant is set, otherwise row 0.
        for (i = 0; i < 8; i++)
        {
            condition = useKeyVariant;
            if (condition)
            {
                buffer[2 + i] ^= (byte)(PARAM.XORProKlice[(Int32)PARAM.HaspInfo.VariantaSWProPuzitiHesla][i]^(byte)(yearHex+132));
            }
            else
            {
                buffer[2 + i] ^= (byte)(PARAM.XORProKlice[0][i]^(byte)(yearHex+132));
            }
        }

        return true;
    }

    /// <summary>
    /// Drops the seconds, so the result is always a multiple of 60.
    /// </summary>
    private UInt32 ToDeviceSeconds(PARAM.DATETIME dateTime)
    {
        UInt32 total = ToDeviceSeconds(dateTime, false);
        return total;
    }

    /// <summary>
    /// Counts from a base 30 years before Year 0 of PARAM.DATETIME. The result is in minutes times
    /// 60, plus the seconds only when withSeconds is set.
    /// </summary>
    private UInt32 ToDeviceSeconds(PARAM.DATETIME dateTime, bool withSeconds)
    {
        UInt32 total = 0;
        bool condition;
        byte years, leapCorrection;
        byte year = 0;
        year = dateTime.Year;
        // years wraps as a byte, so Year must stay at or below 225. One extra day is added when
        // years % 4 is 3.
        years = (byte)(dateTime.Year + 30);
        condition = years%4 <= 2;
        if (!condition)
        {
            leapCorrection = 1;
        }
        else
        {
            leapCorrection = 0;
        }

        // Example: Year 20 gives years 50 and 50 % 4 = 2, so there is no correction and the day
        // count is 50*365 + 12 = 18262.
        total = (UInt32)(years*365 + years/4 + leapCorrection);
        // Month must be at least 1, because hh is indexed by Month - 1.
        total += (uint)(dateTime.Day - 1 + hh[dateTime.Month - 1]);
        // Adds one day when Year is divisible by 4 and Month is past 2.
        condition = year%4 > 0 || !(dateTime.Month > 2);
        if (!condition)
        {
            total++;
        }

        // Days become hours, then minutes. Continuing the example at 10:30, this adds 10 hours and
        // 30 minutes before the final factor of 60.
        total = total*24 + dateTime.Hour;
        total = total*60 + dateTime.Minute;
        condition = withSeconds;
        UInt32 result;
        if (condition)
        {
            result = total*60 + dateTime.Second;
        }
        else
        {
            result = total*60;
        }

        return result;
    }

    /// <summary>
    /// Fills the 10-byte password prefix at the start of buffer for the given mode. Returns false
    /// only if EncodeWithDeviceTime fails.
    /// </summary>
    private bool FillPassword(byte[] buffer, MOD_PASSWORD mode, PARAM.TreeStructure tree)
    {
        bool result = true;
        Int32 i;
        bool condition;
        // When the variant is 1 or more, the prefix always ignores the stored password. It is 2
        // bytes left zero for now, 6 bytes from the SloheProKlice row and the 16-bit
        // PoradoveCisloKlice, all then encoded.
        condition = (int)PARAM.HaspInfo.VariantaSWProPuzitiHesla >= 1;
        if (condition)
        {
            Array.Clear(buffer, 0, 10);
            for (i = 0; i < 6; i++)
            {
                buffer[i + 2] = PARAM.SloheProKlice[(Int32)PARAM.HaspInfo.VariantaSWProPuzitiHesla][i];
            }

            Buffer.BlockCopy(BitConverter.GetBytes((UInt16)PARAM.HaspInfo.PoradoveCisloKlice), 0, buffer, 8, 2);
            result = EncodeWithDeviceTime(buffer, true, tree);
        }
        else
        {
            // With a tree, the caller has already copied that level's password and id into buffer,
            // so only the encoding step below runs.
            condition = tree == null;
            if (condition)
            {
                Array.Clear(buffer, 0, 10);
                // The device password is sent when DataKonst is null, or when bit 0 of
                // PristupNaData is set and the mode value is above 1, or when bits 0 and 1 are
                // both set. Otherwise the first 8 bytes stay zero.
                condition = DataKonst != null && ((DataKonst.PristupNaData&1) != 1 || (Int32)mode <= 1) && !((DataKonst.PristupNaData&3) == 3);
                if (!condition)
                {
                    // At most 6 ANSI bytes of the password are copied; a shorter password leaves
                    // the rest zero.
                    Buffer.BlockCopy(PARAM.GetAnsiStringFromUnicode(Parameters.PasswordDevice), 0, buffer, 0,
                        Parameters.PasswordDevice.Length > 6 ? 6 : Parameters.PasswordDevice.Length);
                    // IdPassword always takes bytes 6 and 7, in both branches.
                    Buffer.BlockCopy(BitConverter.GetBytes(Parameters.IdPassword), 0, buffer, 6, 2);
                }
                else
                {
                    Array.Clear(buffer, 0, 8);
                    Buffer.BlockCopy(BitConverter.GetBytes(Parameters.IdPassword), 0, buffer, 6, 2);
                }
            }

            // Shifts the 8 password bytes up by 2, so EncodeWithDeviceTime can put its minutes
            // word in bytes 0 and 1.
            condition = mode == MOD_PASSWORD.MOD_HESLO_ZAPIS_KODOVAT;
            if (condition)
            {
                Buffer.BlockCopy(buffer, 0, buffer, 2, 8);
                result = EncodeWithDeviceTime(buffer, true, tree);
            }
        }

        // Stays true in modes with no encoding step.
        return result;
    }

    /// <summary>
    /// Sends with no explicit tree, so the chain starts from Parameters.ParentTreeStructure.
    /// </summary>
    private bool SendCommand(UInt16 command, Byte[] data, UInt16 length)
    {
        bool result = SendCommand(command, data, length, null);
        return result;
    }

    /// <summary>
    /// Always waits for an answer.
    /// </summary>
    private bool SendCommand(UInt16 command, Byte[] data, UInt16 length, PARAM.TreeStructure tree)
    {
        bool result = SendCommand(command, data, length, true, tree);
        return result;
    }

    /// <summary>
    /// The payload is read from requestBuffer, so callers must place length bytes there first;
    /// requestBuffer is rewritten in place with every prefix, frame and encryption step. Returns
    /// true only when the frame was written and, if waiting, a reply arrived without any of the
    /// error types listed at the end.
    /// </summary>
    private bool SendCommand(UInt16 command, Byte[] data, UInt16 length, bool waitForAnswer, PARAM.TreeStructure tree)
    {
        bool condition;
        UInt16 packetLength, packetCommand;
        PARAM.TreeStructure node;
        bool ok = true;
        sendFrameLength = 0;
        packetCommand = command;
        Int32 i;
        UInt16 address;
        byte port;
        byte[] password;
        UInt16 passwordId;
        Int32 byteIndex;
        byte protocol;
        bool result;
        byte bitControl;
        bool supportsElcor3;
        Random random;
        ICryptoTransform encryptor;
        MemoryStream sentStream;
        UInt16 crc = 0;
        address = 0;
        port = 0;
        protocol = 0;
        packetLength = length;
        password = new byte[10];
        bitControl = 0;
        supportsElcor3 = false;
        random = new Random();
        // A given tree starts the wrapping chain; otherwise it starts at the parent structure held
        // in Parameters.
        condition = tree != null;
        if (condition)
        {
            node = tree;
        }
        else
        {
            node = Parameters.ParentTreeStructure;
        }

        condition = waitForAnswer;
        if (condition)
        {
            // The reply state is cleared only when an answer is expected, so a send without
            // waiting keeps the previous reply.
            Buffer.SetByte(replyBuffer, 0, 0);
            replyLength = 0;
        }

        // Keeps the unwrapped payload and its length in lastRequestData and lastRequestLength
        // before any prefix or framing changes requestBuffer.
        Buffer.BlockCopy(requestBuffer, 0, lastRequestData, 0, length);
        lastRequestLength = length;
        // Each pass wraps the current packet for one level and then moves to its parent. The
        // innermost level is wrapped first, and the loop exits only when node becomes null.
        while (node != null)
        {
            port = ((PARAM.ELCOR2DATA)node.SelectedNode.Tag).Adresa;
            address = ((PARAM.ELCOR2DATA)node.SelectedNode.Tag).Adresa1;
            protocol = ((PARAM.ELCOR2DATA)node.SelectedNode.Tag).Protokol;
            // Takes bits 3 and 4 of BitControl as a value from 0 to 3; for example, 0x18 gives 3.
            bitControl = (byte)((((PARAM.ELCOR2DATA)node.SelectedNode.Tag).BitControl & 24) >> 3);
            supportsElcor3 = PARAM.Umi_ELCOR3(((PARAM.ELCOR2DATA)node.SelectedNode.Tag).KonstParametry.Typ);
            for (i = 0; i < 6; i++)
            {
                password[i] = ((PARAM.ELCOR2DATA)node.SelectedNode.Tag).Heslo[i];
            }

            passwordId = ((PARAM.ELCOR2DATA)node.SelectedNode.Tag).IdHesla;
            // The six codes get the 2-byte prefix below only when Parameters.DataObject is a
            // TreeStructure whose type passes Umi_ELCOR3. Any other command skips it.
            bool skipWrap = true;
            switch (packetCommand)
            {
                case 33920:
                case 33922:
                case 33921:
                case 33923:
                case 33932:
                case 33931:
                    if (Parameters.DataObject != null && Parameters.DataObject.GetType().Name == "TreeStructure")
                    {
                        skipWrap = !PARAM.Umi_ELCOR3(((PARAM.TreeStructure)Parameters.DataObject).KonstParametry.Typ);
                    }

                    break;
            }

            condition = skipWrap;
            if (!condition)
            {
                // Moves the packet up by 2 and writes a sub-code: 33920→0, 33921→1, 33922→2,
                // 33923→3, 33931→4, 33932→5. The packet is then resent as command 33934, 2 bytes
                // longer.
                Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 2, packetLength);
                condition = packetCommand == 33920;
                if (condition)
                {
                    requestBuffer[0] = 0;
                }

                condition = packetCommand == 33922;
                if (condition)
                {
                    requestBuffer[0] = 2;
                }

                condition = packetCommand == 33921;
                if (condition)
                {
                    requestBuffer[0] = 1;
                }

                condition = packetCommand == 33923;
                if (condition)
                {
                    requestBuffer[0] = 3;
                }

                condition = packetCommand == 33932;
                if (condition)
                {
                    requestBuffer[0] = 5;
                }

                condition = packetCommand == 33931;
                if (condition)
                {
                    requestBuffer[0] = 4;
                }

                requestBuffer[1] = (byte)((((((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag as PARAM.ZARIZENIDATA)?.BitControl ?? 0) & 24) >> 3);
                packetLength += 2;
                packetCommand = 33934;
            }

            // Adds a password prefix chosen by command group. Most groups shift the packet by 10
            // and copy this level's 6 password bytes, then write IdHesla + 800 in bytes 6 and 7
            // before FillPassword runs.
            switch (packetCommand)
            {
                case 33792:
                case 33798:
                case 33893:
                case 33897:
                case 33899:
                case 33905:
                case 33906:
                case 33907:
                case 33908:
                case 33909:
                case 33910:
                case 33911:
                case 33912:
                case 33925:
                    Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 10, packetLength);
                    packetLength += 10;
                    Buffer.BlockCopy(password, 0, requestBuffer, 0, 10);
                    Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(passwordId + 800)), 0, requestBuffer, 6, 2);
                    ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS, node);
                    break;
                case 33888:
                case 33890:
                case 33892:
                case 33895:
                case 33896:
                case 33904:
                case 33915:
                case 33916:
                case 33917:
                case 33921:
                case 33922:
                case 33926:
                case 33928:
                case 33929:
                case 33932:
                case 33934:
                case 33937:
                    Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 10, packetLength);
                    packetLength += 10;
                    Buffer.BlockCopy(password, 0, requestBuffer, 0, 10);
                    Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(passwordId + 800)), 0, requestBuffer, 6, 2);
                    ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_CTENI, node);
                    break;
                case 33806:
                    // This command gets an 8-byte shift instead of 10.
                    Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 8, packetLength);
                    packetLength += 8;
                    Buffer.BlockCopy(password, 0, requestBuffer, 0, 10);
                    ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS, node);
                    break;
                case 33898:
                case 33901:
                case 33924:
                    Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 10, packetLength);
                    packetLength += 10;
                    Buffer.BlockCopy(password, 0, requestBuffer, 0, 10);
                    Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(passwordId + 800)), 0, requestBuffer, 6, 2);
                    ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS_KODOVAT, node);
                    break;
                case 33889:
                case 33891:
                case 33902:
                case 33903:
                case 33930:
                    Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 10, packetLength);
                    packetLength += 10;
                    Buffer.BlockCopy(password, 0, requestBuffer, 0, 10);
                    Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(passwordId + 800)), 0, requestBuffer, 6, 2);
                    // The plain write mode is chosen only when DataKonst exists, its firmware
                    // version is exactly 3.02 and property 25 is absent. Every other case uses the
                    // encoded mode.
                    condition = DataKonst == null || PARAM.GetVersionFW(DataKonst) != 3.02 || PARAM.Umi_Vlastnost(DataKonst, 25);
                    if (!condition)
                    {
                        ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS, node);
                    }
                    else
                    {
                        ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS_KODOVAT, node);
                    }

                    break;
                case 33805:
                    // Tests the caller's original length, so an empty 33805 request gets no prefix
                    // at all.
                    condition = length > 0;
                    if (condition)
                    {
                        Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 10, packetLength);
                        packetLength += 10;
                        Buffer.BlockCopy(password, 0, requestBuffer, 0, 10);
                        Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(passwordId + 800)), 0, requestBuffer, 6, 2);
                        condition = InformaceDownloadu.RemoteLoader;
                        if (condition)
                        {
                            ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS, node);
                        }
                        else
                        {
                            ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS_KODOVAT, node);
                        }
                    }

                    break;
                default:
                    break;
            }

            // Frames the packet for this level's protocol so the parent level can forward it.
            // Protocols not listed here add no frame at this level.
            switch (protocol)
            {
                case 0:
                    // Protocol 0 adds 12 bytes of frame, and the result travels onward as command
                    // 33922.
                    INPUT_TEXT(packetCommand, requestBuffer, packetLength, address, port);
                    packetLength += 12;
                    packetCommand = 33922;
                    break;
                case 3:
                    // The Modbus frame length is cut by 2, and the result travels onward as
                    // command 33920.
                    packetLength = (ushort)(INPUT_TEXT_MODBUS(packetCommand, 83, requestBuffer, packetLength, 0, address, port) - 2);
                    packetCommand = 33920;
                    condition = supportsElcor3;
                    if (condition)
                    {
                        // packetCommand was just set to 33920, so of the checks below only the
                        // first matches and the sub-code is always 0. The second byte takes this
                        // level's own bitControl.
                        Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 2, packetLength);
                        condition = packetCommand == 33920;
                        if (condition)
                        {
                            requestBuffer[0] = 0;
                        }

                        condition = packetCommand == 33922;
                        if (condition)
                        {
                            requestBuffer[0] = 2;
                        }

                        condition = packetCommand == 33921;
                        if (condition)
                        {
                            requestBuffer[0] = 1;
                        }

                        condition = packetCommand == 33923;
                        if (condition)
                        {
                            requestBuffer[0] = 3;
                        }

                        condition = packetCommand == 33932;
                        if (condition)
                        {
                            requestBuffer[0] = 5;
                        }

                        condition = packetCommand == 33931;
                        if (condition)
                        {
                            requestBuffer[0] = 4;
                        }

                        requestBuffer[1] = bitControl;
                        packetLength += 2;
                        packetCommand = 33934;
                    }

                    break;
                case 13:
                    packetLength = (ushort)(INPUT_TEXT_MODBUS(packetCommand, 83, requestBuffer, packetLength, 1, address, port) - 2);
                    packetCommand = 33920;
                    break;
                case 14:
                    packetLength = (ushort)(INPUT_TEXT_MODBUS(packetCommand, 83, requestBuffer, packetLength, 2, address, port) - 2);
                    packetCommand = 33920;
                    break;
            }

            node = node.ParentTreeStructure;
        }

        // From here the packet is prepared for the target set in Parameters.
        address = Parameters.AdresaCile;
        port = Parameters.PortCile;
        protocol = Parameters.Protokol;
        PARAM.XorujUZIVATELSKE(devicePassword, password, 6);
        for (i = 0; i < 6; i++)
        {
            // Rebuilds the first 6 password bytes from devicePassword, after XorujUZIVATELSKE,
            // XORed with PARAM.SLOHEUZIVATELSKE.
            password[i] = (byte)(devicePassword[i]^PARAM.SLOHEUZIVATELSKE[i]);
        }

        // Same ELCOR3 prefix rule as inside the loop, applied once more to the packet as it now
        // stands.
        bool skipTargetWrap = true;
        switch (packetCommand)
        {
            case 33920:
            case 33922:
            case 33921:
            case 33923:
            case 33932:
            case 33931:
                if (Parameters.DataObject != null && Parameters.DataObject.GetType().Name == "TreeStructure")
                {
                    skipTargetWrap = !PARAM.Umi_ELCOR3(((PARAM.TreeStructure)Parameters.DataObject).KonstParametry.Typ);
                }

                break;
        }

        condition = skipTargetWrap;
        if (!condition)
        {
            Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 2, packetLength);
            condition = packetCommand == 33920;
            if (condition)
            {
                requestBuffer[0] = 0;
            }

            condition = packetCommand == 33922;
            if (condition)
            {
                requestBuffer[0] = 2;
            }

            condition = packetCommand == 33921;
            if (condition)
            {
                requestBuffer[0] = 1;
            }

            condition = packetCommand == 33923;
            if (condition)
            {
                requestBuffer[0] = 3;
            }

            condition = packetCommand == 33932;
            if (condition)
            {
                requestBuffer[0] = 5;
            }

            condition = packetCommand == 33931;
            if (condition)
            {
                requestBuffer[0] = 4;
            }

            requestBuffer[1] = (byte)((((((PARAM.TreeStructure)Parameters.DataObject).SelectedNode.Tag as PARAM.ZARIZENIDATA)?.BitControl ?? 0) & 24) >> 3);
            packetLength += 2;
            packetCommand = 33934;
        }

        // Keeps a copy of any 33934 packet before its password prefix is added.
        condition = packetCommand == 33934;
        if (condition)
        {
            Buffer.BlockCopy(requestBuffer, 0, envelopeRequestCopy, 0, packetLength);
            envelopeRequestLength = packetLength;
        }

        // node is null at this point, so FillPassword takes its tree == null branch and builds the
        // prefix from Parameters or from the key variant. For this reason no password bytes are
        // copied here.
        switch (packetCommand)
        {
            case 33792:
            case 33798:
            case 33893:
            case 33897:
            case 33899:
            case 33905:
            case 33906:
            case 33907:
            case 33908:
            case 33909:
            case 33910:
            case 33911:
            case 33912:
            case 33925:
                Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 10, packetLength);
                packetLength += 10;
                ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS, node);
                break;
            case 33888:
            case 33890:
            case 33892:
            case 33895:
            case 33896:
            case 33904:
            case 33915:
            case 33916:
            case 33917:
            case 33921:
            case 33922:
            case 33926:
            case 33928:
            case 33929:
            case 33932:
            case 33934:
            case 33937:
                Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 10, packetLength);
                packetLength += 10;
                ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_CTENI, node);
                break;
            case 33806:
                Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 8, packetLength);
                packetLength += 8;
                ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS, node);
                break;
            case 33898:
            case 33901:
            case 33924:
                Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 10, packetLength);
                packetLength += 10;
                ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS_KODOVAT, node);
                break;
            case 33889:
            case 33891:
            case 33902:
            case 33903:
            case 33930:
                Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 10, packetLength);
                packetLength += 10;
                condition = DataKonst == null || PARAM.GetVersionFW(DataKonst) != 3.02 || PARAM.Umi_Vlastnost(DataKonst, 25);
                if (!condition)
                {
                    ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS, node);
                }
                else
                {
                    ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS_KODOVAT, node);
                }

                break;
            case 33805:
                condition = length > 0;
                if (condition)
                {
                    Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 10, packetLength);
                    packetLength += 10;
                    condition = InformaceDownloadu.RemoteLoader;
                    if (condition)
                    {
                        ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS, node);
                    }
                    else
                    {
                        ok = FillPassword(requestBuffer, MOD_PASSWORD.MOD_HESLO_ZAPIS_KODOVAT, node);
                    }
                }

                break;
            default:
                break;
        }

        // A failed password encoding stops the send before anything is written.
        condition = ok;
        if (!condition)
        {
            result = ok;
            return result;
        }

        // Encryption applies when Kryptovat is set and the command is not 34439, or when the
        // command is 34439 and lastReplyEncrypted is set. It never applies with protocol 16 or to
        // commands 33793 and 33794.
        condition = (!Parameters.Kryptovat || packetCommand == 34439) &&
            (!lastReplyEncrypted || packetCommand != 34439) ||
            Parameters.Protokol == 16 ||
            packetCommand == 33793 ||
            packetCommand == 33794;
        if (!condition)
        {
            // Adds a 3-byte header: the original length, then the key id.
            Buffer.BlockCopy(requestBuffer, 0, requestBuffer, 3, packetLength);
            Buffer.BlockCopy(BitConverter.GetBytes(packetLength), 0, requestBuffer, 0, 2);
            requestBuffer[2] = Parameters.IDKryptovacihoKlice;
            packetLength += 3;
            // Pads with random bytes from 0 to 254. Example: 20 payload bytes plus the header make
            // 23, padded to 33, so that (33 - 1) is divisible by 16.
            while ((packetLength - 1) %16 != 0)
            {
                requestBuffer[packetLength++] = (byte)(random.Next(255));
            }

            // GetCRC runs over the padded packet, and 2 more bytes are counted for the CRC. The
            // region from byte 3 onward is then a multiple of 16 long; in the example that is
            // bytes 3 to 34, which is 32 bytes.
            PARAM.GetCRC(packetLength, requestBuffer, -1, ref crc, false);
            packetLength += 2;
            // The command code is raised by 256 whether or not the key id passes the check below.
            packetCommand += 256;
            // Only key ids 0 to 7 lead to AES encryption. The header bytes 0 to 2 always stay in
            // clear.
            condition = requestBuffer[2] >= 0 && requestBuffer[2] <= 7;
            if (condition)
            {
                encryptor = aesProvider.CreateEncryptor();
                Buffer.BlockCopy(encryptor.TransformFinalBlock(requestBuffer, 3, packetLength - 3), 0, requestBuffer, 3, packetLength - 3);
            }
        }

        // Resets the error type, the escape state and the retry counter for this exchange.
        TypChybyKomunikace = TYPEERRORCOMMUNICATION.NONE;
        pendingEscapeByte = 0;
        retriesLeft = Parameters.Opakovani;
        // Final framing uses the target protocol. sendFrameLength is the number of bytes written
        // to the port.
        switch (protocol)
        {
            case 3:
                sendFrameLength = INPUT_TEXT_MODBUS(packetCommand, 83, requestBuffer, packetLength, 0, address, port);
                break;
            case 13:
                sendFrameLength = INPUT_TEXT_MODBUS(packetCommand, 83, requestBuffer, packetLength, 1, address, port);
                break;
            case 14:
                // Protocol 14 uses Modbus mode 2 only on channel types 2 and 3, and mode 0 on the
                // rest.
                condition = Parameters.TypKomunikacnihoKanalu == 2 || Parameters.TypKomunikacnihoKanalu == 3;
                if (!condition)
                {
                    sendFrameLength = INPUT_TEXT_MODBUS(packetCommand, 83, requestBuffer, packetLength, 0, address, port);
                }
                else
                {
                    sendFrameLength = INPUT_TEXT_MODBUS(packetCommand, 83, requestBuffer, packetLength, 2, address, port);
                }

                break;
            case 12:
                sendFrameLength = BuildCtrFrame(packetCommand, requestBuffer, packetLength);
                break;
            case 16:
                sendFrameLength = BuildCtrEnFrame(packetCommand, requestBuffer, packetLength);
                break;
            case 11:
                sendFrameLength = INPUT_TEXT_BISYNC(packetCommand, requestBuffer, packetLength, new byte?(), new ushort?());
                break;
            case 9:
            case 10:
                sendFrameLength = INPUT_TEXT(packetCommand, requestBuffer, packetLength, new ushort?(), new byte?(), true);
                // Protocols 9 and 10 build the frame with the extra flag, then pass it through
                // INIT_COUNT_IN_DATA, which sets the final length.
                sendFrameLength = INIT_COUNT_IN_DATA(requestBuffer, (short)sendFrameLength);
                break;
            case 15:
                sendFrameLength = BuildGazModemFrame(packetCommand, requestBuffer, packetLength);
                break;
            default:
                sendFrameLength = INPUT_TEXT(packetCommand, requestBuffer, packetLength, new ushort?(), new byte?());
                break;
        }

        // Waits 50 ms before sending unless DataKonst has property 25.
        condition = DataKonst != null && PARAM.Umi_Vlastnost(DataKonst, 25);
        if (!condition)
        {
            Thread.Sleep(50);
        }

        // Allows Opakovani + 1 attempts; for example, Opakovani = 2 gives three sends and leaves
        // retriesLeft at -1 if all of them fail.
        while (retriesLeft >= 0 && !_Stop)
        {
            sentStream = new MemoryStream(requestBuffer, 0, sendFrameLength);
            // Reports each attempt, with a stream over the exact frame, and caps the progress at
            // 100.
            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SEND, TYPEERRORCOMMUNICATION.NONE, sentStream,
                new PARAM.ProgressInfo(progressPercent > 100 ? 100 : progressPercent, progressText)));
            LogRecData(string.Format("\r\n[{0}]\r\n", DateTime.Now.ToLongTimeString()));
            for (byteIndex = 0; byteIndex < sendFrameLength; byteIndex++)
            {
                // Logs each byte as two hex digits and a space; for example, 0x3A becomes "3A ".
                LogRecData(string.Format("{0:X1}{1:X1} ", requestBuffer[byteIndex] >> 4, requestBuffer[byteIndex] & 0x000F));
            }

            // A failed port write returns false at once, with no retry.
            condition = WriteDataPort(requestBuffer, sendFrameLength);
            if (!condition)
            {
                return false;
            }

            // Without waiting, the first successful write ends the call with true.
            condition = waitForAnswer;
            if (condition)
            {
                ok = DataTransfer(false, false, false);
            }
            else
            {
                return true;
            }

            if (ok)
            {
                break;
            }

            if (_Stop)
            {
                break;
            }

            Buffer.SetByte(replyBuffer, 0, 0);
            replyLength = 0;
            // A 33905 packet is rebuilt with SestavPaketSyncronizaceCasu and framed again before
            // it is resent.
            condition = packetCommand == 33905;
            if (condition)
            {
                SestavPaketSyncronizaceCasu(true, requestBuffer);
                sendFrameLength = INPUT_TEXT(packetCommand, requestBuffer, length, Parameters.AdresaCile, Parameters.PortCile);
            }

            // A transmitter error ends the retries early.
            condition = TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER;
            if (condition)
            {
                break;
            }

            retriesLeft--;
        }

        // Every attempt used up with no error type recorded counts as a timeout.
        condition = retriesLeft >= 0 || TypChybyKomunikace != TYPEERRORCOMMUNICATION.NONE;
        if (!condition)
        {
            TypChybyKomunikace = TYPEERRORCOMMUNICATION.TIMEOUTERROR;
            ok = false;
        }

        // Any of these error types makes the call fail even if DataTransfer returned true.
        switch (TypChybyKomunikace)
        {
            case TYPEERRORCOMMUNICATION.REFUSED_EXECUTE:
            case TYPEERRORCOMMUNICATION.RECEIVED_REFUSED_FLASH:
            case TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER:
            case TYPEERRORCOMMUNICATION.PASSWORD:
            case TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH:
            case TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP:
            case TYPEERRORCOMMUNICATION.ERROR_SWITCH:
            case TYPEERRORCOMMUNICATION.ERROR_CRC_UELCOR:
            case TYPEERRORCOMMUNICATION.MODBUS_PROBLEM:
            case TYPEERRORCOMMUNICATION.BUFFER_BLOCKED:
            case TYPEERRORCOMMUNICATION.ERROR_VERIFY:
            case TYPEERRORCOMMUNICATION.ERROR_ACTIVATE:
            case TYPEERRORCOMMUNICATION.ERROR_SETUP_DATA:
            case TYPEERRORCOMMUNICATION.ERROR_SETUP_TIME:
            case TYPEERRORCOMMUNICATION.ERROR_DECRYPT:
            case TYPEERRORCOMMUNICATION.ERROR_AES_KEY:
            case TYPEERRORCOMMUNICATION.ERROR_ENCRYPT_DOWNLOAD:
            case TYPEERRORCOMMUNICATION.ERROR_AES_KEY_ERR:
            case TYPEERRORCOMMUNICATION.WRITING_ERROR:
                ok = false;
                break;
        }

        // A decryption error always makes the result false.
        result = ok && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_DECRYPT;
        return result;
    }
}
}
