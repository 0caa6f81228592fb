/*
 * Reads device parameters from memory into the ZARIZENIDATA tags of the matching tree nodes. After
 * refreshing input assignments on e and k, it clears the stored blocks of each child of e.Nodes[0]
 * that matches q by type and address, then branches on the type. Station types download into
 * StreamDat and attach a child tree. Module types copy memory by chunked Modbus register reads,
 * then fetch analog, barometric, current, flow and counter blocks by bank. Types 8 and 18 keep one
 * whole reply. Bank blocks are parsed from the shared replyBuffer before the next request refills
 * it.
 */
using GarvoTo.Properties;
using static GarvoTo.PARAM;
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        #region Nacteni parametru pristroje
        /// <summary>
        /// Nacte parametry pripojenych zarizeni z jejich pameti
        /// </summary>
        /// <param name="e">Prislusny parametr na stromu (prislusny parmatr musi mit nacteny konstantni parametry zarizeni.</param>
        /// <param name="k">Hlavni uzel parametru pristroje</param>
        /// <param name="q">Uzel zarizeni, jehoz parametry se ctou</param>
        /// <param name="t">Priznak pro volbu alternativni adresy vystupu</param>
        /// <returns>true, pokud bylo cteni uspesne</returns>
        private bool ReadParFromMemory(TreeStructure e, TreeStructure k, TreeNodeStructure q, bool t)
        {
            // g indexes the children of the current device node in the input loops below. It is
            // declared once and reused by each loop. Inside a loop body it still points at the
            // matched child when the parsed block takes that child's AdrOkam.
            int g;                             // POMOCNE PROMENNE

            // bBillOcc starts true and is the return value. If no child of e.Nodes[0] matches q,
            // nothing assigns it and the call returns true. Many later reads assign it again, so
            // the value returned is whatever the last of them left.
            bool bBillOcc = true;              //BYLA SPRAVNA ODPOVED?     
            // ad is how many bytes of module memory are copied, and pocetByt is the size of one
            // chunk request. The nested type switch chooses both before the chunk loop; for
            // example, type 40 gives 270 bytes in chunks of 60.
            int  ad = 0, pocetByt=58;          //POMOCNE
            // bSwitch carries the result of the pressure reads: bank 0 or 2, and bank 11. It is
            // set back to true for each matching node. For the CPU inputs, the second child reuses
            // the value left by the first child's read.
            bool bSwitch=true;                 //POMOCNE

            // Scratch copy of module memory, filled from offset 0 by the chunk loop. It is read
            // afterwards for RamModulu, the type 96 counter, the encoder words of types 98 and 99,
            // and the encoder condition. The largest ad in the switch is 672 bytes, well within
            // its 8192.
            byte[] sRamModulKopie = new byte[1024 * 8];   //POMOCNE - UCHOVA PAMET OD DANE ADRESY - KVUOLI KORE. CT. 

            // Marks that the bank 11 block has been requested, so the CPU inputs that share that
            // block cause one request instead of two. It is set after the attempt whether or not
            // the request succeeded, so a failed read is not repeated for the second input.
            bool flag_tlak_nacten = false;
            // Derived from the bank 11 reply or from the software type of k, and passed to the
            // ANALOGEEPROMTLAKTEPLOTA constructor together with the reply.
            bool flag_mereni_cteni_tlaku = false;

            /*****Nastaveni prislusnosti jenotlivych vstupu*/
            if (e.VlastnostiParametru == null)
            {
                e.VlastnostiParametru = new PARAMETERSPROPERTY(e);
            }
            // The properties object of e is created when missing, and ZjistiObsazeniVstupu then
            // runs for q before any read. The flags tested further down are all read from
            // e.VlastnostiParametru, so this has to come first: JeEncoderGWF, JeKorekcniCitac1 and
            // 2, and JeCitacPlynomeru1 and 2.
            e.VlastnostiParametru.ZjistiObsazeniVstupu(e, q);
            /***********/
            if (k.VlastnostiParametru == null)
            {
                k.VlastnostiParametru = new PARAMETERSPROPERTY(e);
            }
            // The same preparation is done for k. Of k, only KonstParametry is read later, through
            // PARAM.DejTypSW, when the size of the CPU pressure block is chosen.
            k.VlastnostiParametru.ZjistiObsazeniVstupu(k, q);

            // Walks the device nodes directly under e.Nodes[0]. More than one node can match q;
            // each match is read in turn with the same e, k and t, sharing the scratch buffer and
            // the flags declared above.
            for (int n = 0; n < e.Nodes[0].Nodes.Count; n++)
            {
                // A node matches when its type equals q's type and its ZARIZENIDATA Adresa equals
                // q's. Type 42 is excluded on both sides, so for a q of type 42 no node matches
                // and the call returns true without any request.
                if ((((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ != 42) &&
                    (((OBJEKTDATA)q.Tag).Typ != 42) &&
                    (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == ((OBJEKTDATA)q.Tag).Typ) && (((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).Adresa == ((ZARIZENIDATA)q.Tag).Adresa))
                {
                    // The node's twelve stored blocks are set to null before reading. A block that
                    // this type does not read, or whose read fails, therefore stays null instead
                    // of keeping data from an earlier read.
                    bSwitch = true;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogEepromTlak = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashTeplota = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogEepromTlakTeplota = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud1 = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud2 = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud3 = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud4 = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac1 = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac2 = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashBaromTlak = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamEncoderGWF = null;
                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamModulu = null;
                    
                    // The matched node becomes e.SelectedNode before any request. The station
                    // branch attaches its downloaded tree through e.SelectedNode, so this order
                    // matters.
                    e.SelectedNode = e.Nodes[0].Nodes[n];

                    // There are three groups. Station types build a child parameter tree. Module
                    // types copy a memory block and then read input blocks by bank. Types 8 and 18
                    // keep one raw reply. Any other type reaches the default and keeps the twelve
                    // blocks null.
                    switch (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ)
                    {
                        // Station types. Their result is a separate tree built from downloaded
                        // data; RamModulu and the analog blocks of these nodes stay null, as
                        // cleared above.
                        case 9:
                        case 10:
                        case 11:
                        case 14:
                        case 17:
                        case 102:
                        case 105:
                        case 110:
                        case 114:
                        case 116:
                            // StreamDat is emptied so that CmdStationInfo and CmdParamDownload,
                            // which both receive it, start from an empty stream rather than from
                            // data left by an earlier request.
                            StreamDat.SetLength(0);
                            // Each step runs only while the earlier ones succeeded and _Stop is
                            // clear. When _Stop is set, the remaining steps are skipped but
                            // bBillOcc is left untouched, so the call can still return true
                            // without a tree being attached.
                            if (bBillOcc && !_Stop)
                            {
                                bBillOcc = CmdStationInfo(StreamDat, e);
                            }

                            if (bBillOcc && !_Stop)
                            {
                                bBillOcc = CmdParamDownload(StreamDat, e);
                            }

                            if (bBillOcc && !_Stop)
                            {
                                // The tree is built from what StreamDat holds after both downloads
                                // and is linked in both directions: the selected node points down
                                // to it, and it points back up to e.
                                TreeStructure c = PARAM.CreateTreeStructureFromDT(StreamDat);
                                e.SelectedNode.ChildTreeStructure = c;
                                c.ParentTreeStructure = e;
                            }
                            break;

                        // Module types. The nested switch picks how many memory bytes to copy.
                        // After the copy come the encoder read and, for some types, the analog,
                        // barometric, current, flow and counter reads. Types 121, 129, 132, 135,
                        // 138 and 143 appear here but not in the nested switch, so they take its
                        // default.
                        case 4: case 6: case 16: case 19: case 26: case 27:
                        case 37: case 38: case 39: case 40: case 41: case 44:
                        case 93: case 96: case 97: case 98: case 99: case 104:
                        case 107: case 109: case 113: case 118: case 121: case 123:
                        case 129: case 132: case 135: case 138: case 143: case 145:
                            {
                                //vystup
                                switch (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ)
                                {
                                    // t selects the alternative output address only for types 37,
                                    // 38 and 26. Types 37 and 38 copy 126 bytes when t is set and
                                    // 352 when it is not; type 26 copies 210 or 274. All other
                                    // types ignore t.
                                    case 37: case 38:
                                        ad = t ? 126 : 352;
                                        pocetByt = 58;
                                        break;

                                    case 26:
                                        ad = t ? 210 : 274;
                                        pocetByt = 58;
                                        break;
                                    // Types 27 and 39 copy 252 bytes in 58-byte chunks. If each
                                    // reply returns the 58 bytes asked, requests start at
                                    // registers 0, 29, 58 and 87, and the last one asks (20 + 1) /
                                    // 2 = 10 registers from register 116.
                                    case 27:
                                    case 39:
                                        ad = 252;
                                        pocetByt = 58;
                                        break;

                                    // Type 40, like 4 and 6 just below, copies 270 bytes in
                                    // 60-byte chunks: four requests of 30 registers, then 15
                                    // registers from register 120 for the last 30 bytes.
                                    case 40:
                                        ad = 270;
                                        pocetByt = 60;
                                        break;

                                    case 4:  case 6:
                                        ad = 270;
                                        pocetByt = 60;
                                        break;

                                    // The chunk size 85 is odd. A full request asks 85 / 2 = 42
                                    // registers, which is 84 bytes. With 84-byte replies, p1 runs
                                    // 84, 168 and 252, and the last 36 bytes come as 18 registers.
                                    case 16:
                                        ad = 288;
                                        pocetByt = 85;
                                        break;

                                    // Types 41 and 44 differ only in size: 72 and 74 bytes in
                                    // 48-byte chunks. For 74, the second request asks (26 + 1) / 2
                                    // = 13 registers from register 24.
                                    case 41:
                                        ad = 72;
                                        pocetByt = 48;
                                        break;
                                    case 44:
                                        ad = 74;
                                        pocetByt = 48;
                                        break;

                                    // Type 19 copies 32 bytes, less than one 48-byte chunk, so one
                                    // request of (32 + 1) / 2 = 16 registers from register 0
                                    // covers it.
                                    case 19:
                                        ad = 32;
                                        pocetByt = 48;
                                        break;

                                    // Type 93 copies 236 bytes: 62 registers from register 0, then
                                    // the remaining 112 bytes as 56 registers from register 62.
                                    case 93:
                                        ad = 236;
                                        pocetByt = 124;
                                        break;

                                    // Type 96 copies 224 bytes, less than one 250-byte chunk, so
                                    // one request of (224 + 1) / 2 = 112 registers covers it. Its
                                    // first counter block is later parsed from this copy at offset
                                    // 40.
                                    case 96:
                                        ad = 224;
                                        pocetByt = 250;
                                        break;

                                    // Types 97 to 99 copy 672 bytes. For 98 and 99, the encoder
                                    // words at byte offsets 512 to 571 lie inside this range and
                                    // are picked out after the copy.
                                    case 97:
                                    case 98:
                                    case 99:
                                        ad = 672;
                                        pocetByt = 250;
                                        break;

                                    // These types, and 118 and 145 below, copy 360 bytes in
                                    // 134-byte chunks: 67 registers from register 0, 67 from
                                    // register 67, then the remaining 92 bytes as 46 registers
                                    // from register 134.
                                    case 104:
                                    case 107:
                                    case 113:
                                    case 123:
                                        ad = 360;
                                        pocetByt = 134;
                                        break;

                                    // Type 109 uses the same range as type 16: 288 bytes in chunks
                                    // of 85.
                                    case 109:
                                        ad = 288;
                                        pocetByt = 85;
                                        break;

                                    // 118 and 145 share the range of 104, 107, 113 and 123.
                                    case 118:
                                    case 145:
                                        ad = 360;
                                        pocetByt = 134;
                                        break;

                                    // Reached only by 121, 129, 132, 135, 138 and 143. With ad at
                                    // 0, the chunk loop does not run and pocetByt is not used.
                                    // RamModulu becomes an empty array if bBillOcc is true at that
                                    // point.
                                    default:
                                        ad = 0;
                                        pocetByt = 1;
                                        break;
                                }

                                //pocet nactenych byt
                                int p1 = 0;
                                // Copies ad bytes of module memory into sRamModulKopie with Modbus
                                // holding-register reads at the node's Adresa. p1 counts bytes
                                // copied so far, and p1 / 2 is the start register, one register
                                // being two bytes. The loop ends when p1 reaches ad or a read
                                // fails.
                                while (p1 < ad)
                                {
                                    // The last, short chunk: (ad - p1 + 1) / 2 rounds an odd
                                    // remainder up to a whole register, so 21 bytes left become 11
                                    // registers.
                                    if (ad - p1 < pocetByt)
                                    {
                                        bBillOcc = ModbusReadHoldingRegisters(((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).Adresa, (byte)(p1 / 2), (byte)((ad - p1 + 1) / 2));
                                    }
                                    else
                                    {
                                        // A full chunk of pocetByt / 2 registers; an odd pocetByt
                                        // is rounded down here.
                                        bBillOcc = ModbusReadHoldingRegisters(((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).Adresa, (byte)(p1 / 2), (byte)(pocetByt / 2));
                                    }

                                    if (bBillOcc)
                                    {
                                        // The reply carries its data length in replyBuffer[2] and its data
                                        // from replyBuffer[3]. p1 advances by what the device returned, not
                                        // by what was asked.
                                        Buffer.BlockCopy(replyBuffer, 3, sRamModulKopie, p1, replyBuffer[2]);
                                        p1 += replyBuffer[2];
                                    }
                                    else
                                    {
                                        // A failed chunk ends the whole call, without asking the
                                        // user, only for PASSWORD_CPU_SWITCH and
                                        // ERROR_ARCHIVE_SETUP. Other failures just leave the loop
                                        // with bBillOcc false. The copy into RamModulu is then
                                        // skipped, but the reads further down for this node still
                                        // run and may set bBillOcc again.
                                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                            TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                            return false;
                                        break;
                                    }
                                }

                                // Runs only after a complete loop. RamModulu gets exactly ad bytes
                                // from the start of sRamModulKopie, regardless of how far p1 went.
                                if (bBillOcc)
                                {
                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamModulu = new byte[ad];
                                    Buffer.BlockCopy(sRamModulKopie, 0, ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamModulu, 0, ad);

                                    // Type 96 parses its first counter block from the copied
                                    // memory at offset 40, with p1 - 40 bytes; for a full 224-byte
                                    // copy that is 184 bytes.
                                    if (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 96)
                                    {
                                        ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac1 = new FLASHKOREKCEPLYNOMERU_1(sRamModulKopie, 40, p1 - 40);
                                    }

                                    // Types 98 and 99 take 30 words starting at byte offset (256 +
                                    // i) * 2, that is 512 for i = 0 and 570 for i = 29. Each word
                                    // is read with BitConverter.ToUInt16, passed through
                                    // PARAM.ProhodShort and written into RamEncoderGWF at i * 2.
                                    if (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 98 || ((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 99)
                                    {
                                        ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamEncoderGWF = new byte[60];
                                        for (int i = 0; i < 30; i++)
                                        {
                                            Buffer.BlockCopy(BitConverter.GetBytes(PARAM.ProhodShort(BitConverter.ToUInt16(sRamModulKopie, (256 + i) * 2))), 0, ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamEncoderGWF, i * 2, 2);
                                        }
                                    }
                                }

                                //nacteni enkoderu G
                                if (e.VlastnostiParametru.JeEncoderGWF && ((0.01 * sRamModulKopie[3] + sRamModulKopie[2]) > 1.06) && (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ != 98))
                                {
                                    // This extra encoder read runs when JeEncoderGWF is set, the
                                    // type is not 98, and bytes 2 and 3 of the copied memory,
                                    // taken as byte 2 + 0.01 * byte 3, exceed 1.06. For example, 1
                                    // and 7 give 1.07 and read, while 1 and 6 give 1.06 and do
                                    // not. It asks 30 registers from register 2048, and a failure
                                    // returns false at once without asking the user. Type 98 keeps
                                    // the words taken from memory; for type 99 this read replaces
                                    // them.
                                    bBillOcc = ModbusReadHoldingRegisters(((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).Adresa, 2048, 30);
                                    if (!bBillOcc)
                                    {
                                        return false;
                                    }

                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamEncoderGWF = new byte[60];
                                    // The 30 registers fill the 60 bytes of RamEncoderGWF in the
                                    // same layout as the words taken from memory for types 98 and
                                    // 99, each passed through PARAM.ProhodShort.
                                    for (int i = 0; i < 30; i++)
                                    {
                                        // The data of this reply starts at replyBuffer[3], as it does for
                                        // the chunk reads.
                                        Buffer.BlockCopy(BitConverter.GetBytes(PARAM.ProhodShort(BitConverter.ToUInt16(replyBuffer, 3 + i * 2))), 0, ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamEncoderGWF, i * 2, 2);
                                    }
                                }

                                // Only these thirteen types go on to the input reads. The other
                                // module types, such as 96 to 99, stop after the memory copy and
                                // the encoder step.
                                if ((((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 104) || (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 113) ||
                                    (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 118) || (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 121) ||
                                    (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 143) || (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 107) ||
                                    (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 123) || (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 4) ||
                                    (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 6) || (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 132) ||
                                    (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 135) || (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 129) ||
                                    (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 138))
                                {
                                    // Types 104, 107, 113 and 118 read pressure and temperature as
                                    // separate blocks. Each is found through a type 30 child, read
                                    // as ANALOGDATA, whose Vstup equals the Tlak or Teplota input
                                    // that PARAM.DejVlastnostiZarizeni gives for the device type.
                                    // A device without such a child skips that read.
                                    if ((((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 104) || (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 113) ||
                                        (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 118) || (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 107))
                                    {
                                        //cteni analogoveho vstupu pokud existuje
                                        for (g = 0; (g < e.Nodes[0].Nodes[n].Nodes.Count); g++)
                                        {
                                            // Pressure child. Type 107 reads bank 2 and the other
                                            // three types read bank 0; the block is 256 bytes
                                            // either way.
                                            if (((((OBJEKTDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Typ == 30) &&
                                                ((((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup) ==
                                                PARAM.DejVlastnostiZarizeni(((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ).Tlak)))
                                            {
                                                // Outside protocol 8 the block comes in one request.
                                                // Under protocol 8 it takes two 128-byte requests,
                                                // at bank offsets 0 and 128, which are joined in
                                                // replyBuffer afterwards.
                                                if (Parameters.Protokol != 8)
                                                {
                                                    // A reply counts only if its data length, replyLength minus
                                                    // the 7 bytes before the data, equals the request.
                                                    // For 256 bytes that means a replyLength of 263. Type 107
                                                    // reads bank 2 instead of bank 0.
                                                    bSwitch = CmdDataDownload(((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 107 ? (byte)2 : (byte)0, 0, 256, StreamDat) && (replyLength - 7) == 256;
                                                    // As after most requests in this method, these two
                                                    // error types end the call at once, before the reply
                                                    // is used or the user is asked.
                                                    if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                            TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                        return false;
                                                }
                                                else
                                                {
                                                    // Protocol 8, first half: bytes 0 to 127 of the
                                                    // bank, accepted only as exactly 128 data bytes,
                                                    // before the second half is asked for.
                                                    bSwitch = CmdDataDownload(((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 107 ? (byte)2 : (byte)0, 0, 128, StreamDat) && (replyLength - 7) == 128;
                                                    if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                            TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                        return false;
                                                    if (bSwitch)
                                                    {
                                                        // The next mr call refills replyBuffer, so the first 128
                                                        // bytes are kept in recordHeaderBuffer until the second half has
                                                        // arrived.
                                                        Buffer.BlockCopy(replyBuffer, 7, recordHeaderBuffer, 0, 128);
                                                        // Second half: bytes 128 to 255 of the same bank,
                                                        // with the same exact-length check.
                                                        bSwitch = CmdDataDownload(((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 107 ? (byte)2 : (byte)0, 128, 128, StreamDat) && (replyLength - 7) == 128;
                                                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                            TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                            return false;
                                                        if (bSwitch)
                                                        {
                                                            // The second half is moved to replyBuffer[135], right after
                                                            // the first half's 128 bytes from replyBuffer[7], before the
                                                            // first half is restored from recordHeaderBuffer. In the other order
                                                            // the restore would be overwritten. Afterwards replyBuffer
                                                            // reads like one 256-byte reply whose data starts at
                                                            // replyBuffer[7].
                                                            Buffer.BlockCopy(replyBuffer, 7, replyBuffer, 135, 128);
                                                            Buffer.BlockCopy(recordHeaderBuffer, 0, replyBuffer, 7, 128);
                                                        }
                                                    }                                                    
                                                }

                                                // The block is kept only if the read succeeded and
                                                // TypChybyKomunikace is none of four error types. A
                                                // request that returned true but left one of them
                                                // set still counts as a failure. On success, the
                                                // child's AdrOkam becomes the block's
                                                // AdresaOkamzitychHodnot.
                                                if (bSwitch && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER
                                                    && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH 
                                                     && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                {

                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogEepromTlak = new ANALOGEEPROMTLAK(replyBuffer, 5);
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogEepromTlak.AdresaOkamzitychHodnot = ((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).AdrOkam;
                                                }
                                                else
                                                {
                                                    // On failure the user is asked with a yes/no error.
                                                    // A no sets BREAK and ends the call with false; a
                                                    // yes continues with the next child.
                                                    if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                        new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_ANALOG_TRANSMITER_DOESNT_RESPONSE,
                                                            null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_ANALOG_TRANSMITER_DOESNT_RESPONSE), true))) //chyba vysilace
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                        return false;
                                                    }

                                                    // After a yes, bSwitch is cleared and
                                                    // AnalogEepromTlak stays null. bBillOcc is not
                                                    // touched, so this failure alone does not make the
                                                    // call return false.
                                                    bSwitch = false;
                                                }
                                            }

                                            // Temperature child, tested in the same pass over the
                                            // children as the pressure child.
                                            if (((((OBJEKTDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Typ == 30) &&
                                                ((((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup) ==
                                                PARAM.DejVlastnostiZarizeni(((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ).Teplota)))
                                            {
                                                // The temperature block is 56 bytes from bank 1, or
                                                // from bank 3 for type 107, the same shift of 2 as
                                                // for pressure.
                                                bBillOcc = CmdDataDownload((byte)(1 + (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 107 ? 2 : 0)), 0, 56, StreamDat) && (replyLength - 7) == 56;
                                                if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                            TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                    return false;

                                                // Accepted under the same four error types as the
                                                // pressure block; the child's AdrOkam then goes to
                                                // AnalogFlashTeplota.
                                                if (bBillOcc && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER
                                                    && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH
                                                    && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                {
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashTeplota = new FLASHTEPLOTYMELCOR2(replyBuffer, 5);
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashTeplota.AdresaOkamzitychHodnot = ((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).AdrOkam;
                                                    // When TabulkaPlatna is anything but 0xA5 (165), the
                                                    // four ranges read from the block are overwritten
                                                    // with fixed values: a working range of -50 to 100
                                                    // and a measuring range of -25 to 60.
                                                    if (((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashTeplota.TabulkaPlatna != 0xA5)
                                                    {
                                                        //u starych zarizeni zadny zaznam v tabulce neexistuje a zaroven nevyskakuje zadna chyba --> necha par a teplotu bezet indiferentni
                                                        ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashTeplota.MinPracovniRozsah = -50f;
                                                        ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashTeplota.MaxPracovniRozsah = 100f;
                                                        ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashTeplota.MinMericiRozsah = -25f;
                                                        ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashTeplota.MaxMericiRozsah = 60f;
                                                    }
                                                }
                                                else
                                                {
                                                    // Unlike the pressure failure, this one sets
                                                    // bBillOcc to false; a later read for this node can
                                                    // still set it back to true.
                                                    bBillOcc = false;
                                                    if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                        new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_READING_PAR_ANALOG_INPUT,
                                                            null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_READING_PAR_ANALOG_INPUT), true))) //chyba vysilace
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                        return false;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    //cteni analogoveho vstupu tlaku a teploty na cpu modulu
                                    if (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 121 || (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 143))
                                    {
                                        // Types 121 and 143 keep pressure and temperature in one
                                        // CPU block, bank 11, shared by their low-numbered inputs.
                                        for (g = 0; (g < e.Nodes[0].Nodes[n].Nodes.Count); g++)
                                        {
                                            // A Vstup of at most 1 selects the CPU analog inputs.
                                            // Only the first such child triggers the request; the
                                            // second reuses its result.
                                            if (((((OBJEKTDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Typ == 30) && ((((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup) <= 1)))
                                            {
                                                if (!flag_tlak_nacten)
                                                {
                                                    // When k has software type 14, the read asks 320
                                                    // bytes and accepts only exactly 320.
                                                    if (PARAM.DejTypSW(k.KonstParametry) == 14)
                                                    {
                                                        bSwitch = CmdDataDownload(11, 0, 320, StreamDat) && (replyLength - 7) == 320;
                                                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                            TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                            return false;
                                                    }
                                                    else
                                                    {
                                                        // Other software types ask 284 bytes and accept a
                                                        // reply of either 284 or 256 data bytes, so the
                                                        // shorter block also passes.
                                                        bSwitch = CmdDataDownload(11, 0, 284, StreamDat) && ((replyLength - 7) == 284 || (replyLength - 7) == 256);
                                                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                                TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                            return false;
                                                    }

                                                    // Set right after the attempt, whether it succeeded
                                                    // or not, so later CPU inputs do not request the
                                                    // block again.
                                                    flag_tlak_nacten = true;
                                                    // A failed read asks the user. A no sets BREAK and
                                                    // ends the call. A yes leaves
                                                    // AnalogEepromTlakTeplota null and bSwitch false, so
                                                    // no address is assigned for either CPU input.
                                                    if (!bSwitch)
                                                    {
                                                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                            TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                            return false;
                                                        if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                            new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_PRESSURE_TEMPERATURE_TRANSMITTER,
                                                                null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_PRESSURE_TEMPERATURE_TRANSMITTER), true))) //chyba vysilace tlaku a teploty
                                                        {
                                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                            return false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Bytes 9 and 10 of the reply combine as replyBuffer[9] * 100
                                                        // + replyBuffer[10]; for example, 3 and 7 give 307, which
                                                        // sets the flag. Software type 14 always sets it.
                                                        flag_mereni_cteni_tlaku = ((replyBuffer[9] * 100 + replyBuffer[10]) >= 307) || (PARAM.DejTypSW(k.KonstParametry) == 14);
                                                        ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogEepromTlakTeplota = new ANALOGEEPROMTLAKTEPLOTA(replyBuffer, 5, flag_mereni_cteni_tlaku); //odecteni dat od ID
                                                    }
                                                }

                                                // Runs for each CPU input once the block has been
                                                // read. The child whose Vstup equals the device's
                                                // Tlak input sets the pressure address; the other
                                                // sets the temperature address of the same shared
                                                // block.
                                                if (bSwitch && flag_tlak_nacten)
                                                {
                                                    if (((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup == PARAM.DejVlastnostiZarizeni(((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ).Tlak)
                                                    {
                                                        (((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogEepromTlakTeplota).AdresaOkamzitychHodnot = ((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).AdrOkam;
                                                    }
                                                    else
                                                    {
                                                        (((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogEepromTlakTeplota).AdresaOkamzitychHodnotTeploty = ((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).AdrOkam;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    //cteni barikovyho cidla pokud existuje
                                    if (PARAM.DejVlastnostiZarizeni(((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ).BarTlak != -1)
                                    {
                                        // Barometric sensor, read only for types where
                                        // PARAM.DejVlastnostiZarizeni gives a BarTlak input other
                                        // than -1, and only if a type 30 child has that Vstup.
                                        for (g = 0; (g < e.Nodes[0].Nodes[n].Nodes.Count); g++)
                                        {
                                            if ((((OBJEKTDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Typ == 30) && ((((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup) ==
                                                PARAM.DejVlastnostiZarizeni(((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ).BarTlak))
                                            {
                                                // Bank 8, 30 bytes, accepted only as exactly 30 data
                                                // bytes.
                                                bBillOcc = CmdDataDownload(8, 0, 30, StreamDat) && (replyLength - 7) == 30;

                                                if (!bBillOcc)
                                                {
                                                    if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                        TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                        return false;
                                                    if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                        new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_BAR_PRESS_TRANSMITER_DOESNT_RESPONSE,
                                                            null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_BAR_PRESS_TRANSMITER_DOESNT_RESPONSE), true))) //chyba vysilace
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                        return false;
                                                    }
                                                }
                                                else
                                                {
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashBaromTlak = new FLASHBAROM(replyBuffer, 5);
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashBaromTlak.AdresaOkamzitychHodnot = ((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).AdrOkam;
                                                }
                                                // Leaves the loop after the first matching child,
                                                // whether it succeeded or the user answered yes
                                                // after a failure; later children with the same
                                                // Vstup are not read.
                                                break;
                                            }
                                        }
                                    }

                                    //proudove vstupy 0 a 1
                                    if (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 123)
                                    {
                                        // Type 123 only. The current inputs on Vstup 0 and 1 come
                                        // from banks 9 and 10, 20 bytes each, into
                                        // AnalogFlashProud3 and AnalogFlashProud4.
                                        for (g = 0; (g < e.Nodes[0].Nodes[n].Nodes.Count); g++)
                                        {
                                            if ((((OBJEKTDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Typ == 30) && ((((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup) == 0))
                                            {
                                                // A failure here asks the user with
                                                // ERROR_READING_PAR_ANALOG_INPUT. A yes leaves
                                                // AnalogFlashProud3 null and goes on with the
                                                // children.
                                                bBillOcc = CmdDataDownload(9, 0, 20, StreamDat) && (replyLength - 7) == 20;

                                                if (!bBillOcc)
                                                {
                                                    if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                        TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                        return false;
                                                    if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                        new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_READING_PAR_ANALOG_INPUT,
                                                            null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_READING_PAR_ANALOG_INPUT), true))) //chyba komunikace pri cteni analog. vstupu
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                        return false;
                                                    }
                                                }
                                                else
                                                {
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud3 = new FLASHPROUDMELCOR2(replyBuffer, 5);
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud3.AdresaOkamzitychHodnot = ((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).AdrOkam;
                                                }
                                            }

                                            if ((((OBJEKTDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Typ == 30) && ((((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup) == 1))
                                            {
                                                // Same pattern for Vstup 1, from bank 10.
                                                bBillOcc = CmdDataDownload(10, 0, 20, StreamDat) && (replyLength - 7) == 20;

                                                if (!bBillOcc)
                                                {
                                                    if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                        TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                        return false;
                                                    if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                        new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_READING_PAR_ANALOG_INPUT,
                                                            null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_READING_PAR_ANALOG_INPUT), true))) //chyba komunikace pri cteni analog. vstupu
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                        return false;
                                                    }
                                                }
                                                else
                                                {
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud4 = new FLASHPROUDMELCOR2(replyBuffer, 5);
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud4.AdresaOkamzitychHodnot = ((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).AdrOkam;
                                                }
                                            }
                                        }

                                    }

                                    //cteni prutoku pokud existuje
                                    if (((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 107 || ((OBJEKTDATA)e.Nodes[0].Nodes[n].Tag).Typ == 123)
                                    {
                                        // Types 107 and 123. Vstup 2 reads bank 4 into
                                        // AnalogFlashProud1, and Vstup 3 reads bank 5 into
                                        // AnalogFlashProud2, 20 bytes each. Failures are handled
                                        // as for the current inputs.
                                        for (g = 0; (g < e.Nodes[0].Nodes[n].Nodes.Count); g++)
                                        {
                                            if ((((OBJEKTDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Typ == 30) && ((((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup) == 2))
                                            {
                                                bBillOcc = CmdDataDownload(4, 0, 20, StreamDat) && (replyLength - 7) == 20;

                                                if (!bBillOcc)
                                                {
                                                    if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                        TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                        return false;
                                                    if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                        new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_READING_PAR_ANALOG_INPUT,
                                                            null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_READING_PAR_ANALOG_INPUT), true))) //chyba komunikace pri cteni analog. vstupu
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                        return false;
                                                    }
                                                }
                                                else
                                                {
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud1 = new FLASHPROUDMELCOR2(replyBuffer, 5);
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud1.AdresaOkamzitychHodnot = ((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).AdrOkam;
                                                }
                                            }

                                            if ((((OBJEKTDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Typ == 30) && ((((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup) == 3))
                                            {
                                                bBillOcc = CmdDataDownload(5, 0, 20, StreamDat) && (replyLength - 7) == 20;

                                                if (!bBillOcc)
                                                {
                                                    if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                        TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                                        return false;
                                                    if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                        new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_READING_PAR_ANALOG_INPUT,
                                                            null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_READING_PAR_ANALOG_INPUT), true))) //chyba komunikace pri cteni analog. vstupu
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                        return false;
                                                    }
                                                }
                                                else
                                                {
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud2 = new FLASHPROUDMELCOR2(replyBuffer, 5);
                                                    ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).AnalogFlashProud2.AdresaOkamzitychHodnot = ((ANALOGDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).AdrOkam;
                                                }
                                            }
                                        }
                                    }

                                    //cteni korekcniho citace pokud existuje
                                    if ( e.VlastnostiParametru.JeKorekcniCitac1 || e.VlastnostiParametru.JeCitacPlynomeru1)
                                    {
                                        // The first counter is bank 6, 256 bytes. Under protocol 8
                                        // it is split into two 128-byte reads and rejoined in replyBuffer,
                                        // as for pressure.
                                        if (Parameters.Protokol != 8)
                                        {
                                            // Bank 6 holds the first counter, read when e's
                                            // properties report the first corrected counter or the
                                            // first gas meter counter. Either path leaves the data
                                            // in replyBuffer from offset 7 for the parser below.
                                            bBillOcc = CmdDataDownload(6, 0, 256, StreamDat) && (replyLength - 7) == 256;
                                        }
                                        else
                                        {
                                            bBillOcc = CmdDataDownload(6, 0, 128, StreamDat) && (replyLength - 7) == 128;
                                            if (bBillOcc)
                                            {                                                    
                                                Buffer.BlockCopy(replyBuffer, 7, recordHeaderBuffer, 0, 128);
                                                bBillOcc = CmdDataDownload(6, 128, 128, StreamDat) && (replyLength - 7) == 128;
                                                if (bBillOcc)
                                                {
                                                    Buffer.BlockCopy(replyBuffer, 7, replyBuffer, 135, 128);
                                                    Buffer.BlockCopy(recordHeaderBuffer, 0, replyBuffer, 7, 128);
                                                }
                                            }  
                                        }
                                        // Checked once after either path, so under protocol 8 both
                                        // halves share this exit.
                                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                            TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                            return false;

                                        // On success, the layout is chosen from e's constant
                                        // parameters. With more than 23 property bits and bit 7 of
                                        // VlastnostiPristroje[2] set, FLASHKOREKCEPLYNOMERU_2 is
                                        // used; otherwise FLASHKOREKCEPLYNOMERU_1. A byte of 0x80
                                        // or 0xC1 picks the second layout, 0x7F the first. Either
                                        // parser gets replyLength - 7 bytes, 256 when replyLength
                                        // is 263.
                                        if (bBillOcc && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER
                                            && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH
                                            && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                        {
                                            //je korekcni citac
                                            if (e.KonstParametry.PocetBituVlastnostiPristroje > 23 && ((e.KonstParametry.VlastnostiPristroje[2] & 128) > 0))
                                            {
                                                ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac1 = new FLASHKOREKCEPLYNOMERU_2(replyBuffer, 7, replyLength - 7);
                                            }
                                            else
                                            {
                                                ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac1 = new FLASHKOREKCEPLYNOMERU_1(replyBuffer, 7, replyLength - 7);
                                            }
#region test Qmin                                 
                                            // Qmin check for the first counter. It applies only to
                                            // the FLASHKOREKCEPLYNOMERU_1 layout with
                                            // JeKorekcniCitac1 set and a table of at least one
                                            // row. A type 34 child with Vstup 0 triggers a warning
                                            // when DigitZakladni * QMin is below 36000: 10 and
                                            // 3000 give 30000 and warn, while 10 and 3600 give
                                            // 36000 and do not. The layout test comes before the
                                            // casts, so && stops before a FLASHKOREKCEPLYNOMERU_2
                                            // block is cast.
                                            for (g = 0; (g < e.Nodes[0].Nodes[n].Nodes.Count); g++)
                                            {
                                                if ((((OBJEKTDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Typ == 34) &&
                                                    ((((VELICINADATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup) == 0) && e.VlastnostiParametru.JeKorekcniCitac1 &&
                                                    !(e.KonstParametry.PocetBituVlastnostiPristroje > 23 && ((e.KonstParametry.VlastnostiPristroje[2] & 128) > 0)) &&
                                                    (36000 > ((PRUTOKDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).DigitZakladni * ((FLASHKOREKCEPLYNOMERU_1)((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac1).QMin) &&
                                                    ((FLASHKOREKCEPLYNOMERU_1)((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac1).PocetRadkuTabulky > 0)
                                                    {
                                                        // The message text gets chybovZprava.KCPcti through
                                                        // string.Format. A no ends the call with BREAK; a
                                                        // yes goes on with the other children.
                                                        if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                        new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_QMIN_LOW,
                                                            null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_QMIN_LOW), chybovZprava.KCPcti), true)))
                                                        {
                                                            TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                            return false;
                                                        }
                                                    }
                                            }
#endregion
                                        }
                                        else
                                        {
                                            // A failed counter read leaves FlashKorekcniCitac1
                                            // null and asks the user, with the same inserted text;
                                            // only a no ends the call.
                                            if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                        new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_READING_CORRECTED_COUTER,
                                                            null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_READING_CORRECTED_COUTER),chybovZprava.KCPcti), true))) //chyba komunikace pri cteni korekcniho citace
                                            {
                                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                return false;
                                            }
                                        }
                                    }

                                    //cteni druheho korekcniho citace pokud existuje
                                    if (e.VlastnostiParametru.JeKorekcniCitac2 || e.VlastnostiParametru.JeCitacPlynomeru2)
                                    {
                                        // Second counter, from bank 7, read when JeKorekcniCitac2
                                        // or JeCitacPlynomeru2 is set. It is read and rejoined
                                        // exactly as the first counter is from bank 6.
                                        if (Parameters.Protokol != 8)
                                        {
                                            bBillOcc = CmdDataDownload(7, 0, 256, StreamDat) && (replyLength - 7) == 256;
                                        }
                                        else
                                        {
                                            bBillOcc = CmdDataDownload(7, 0, 128, StreamDat) && (replyLength - 7) == 128;
                                            if (bBillOcc)
                                            {
                                                Buffer.BlockCopy(replyBuffer, 7, recordHeaderBuffer, 0, 128);
                                                bBillOcc = CmdDataDownload(7, 128, 128, StreamDat) && (replyLength - 7) == 128;
                                                if (bBillOcc)
                                                {
                                                    Buffer.BlockCopy(replyBuffer, 7, replyBuffer, 135, 128);
                                                    Buffer.BlockCopy(recordHeaderBuffer, 0, replyBuffer, 7, 128);
                                                }
                                            }  
                                        }
                                        if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                            TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                            return false;

                                        // Layout choice and acceptance are the same as for the
                                        // first counter, with the result stored in
                                        // FlashKorekcniCitac2.
                                        if (bBillOcc && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER
                                            && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH
                                            && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                        {
                                            //je korekcni citac
                                            if (e.KonstParametry.PocetBituVlastnostiPristroje > 23 && ((e.KonstParametry.VlastnostiPristroje[2] & 128) > 0))
                                            {
                                                ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac2 = new FLASHKOREKCEPLYNOMERU_2(replyBuffer, 7, replyLength - 7);
                                            }
                                            else
                                            {
                                                ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac2 = new FLASHKOREKCEPLYNOMERU_1(replyBuffer, 7, replyLength - 7);
                                            }
#region test Qmin                                 
                                            // Qmin check for the second counter. It needs a type
                                            // 34 child with Vstup 1, JeKorekcniCitac2, and the
                                            // same layout test and 36000 limit; the messages here
                                            // insert chybovZprava.Nacti instead.
                                            for (g = 0; (g < e.Nodes[0].Nodes[n].Nodes.Count); g++)
                                            {
                                                if ((((OBJEKTDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Typ == 34) &&
                                                    ((((VELICINADATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).Vstup) == 1) && e.VlastnostiParametru.JeKorekcniCitac2 && 
                                                    !(e.KonstParametry.PocetBituVlastnostiPristroje > 23 && ((e.KonstParametry.VlastnostiPristroje[2] & 128) > 0)) &&
                                                    (36000 > ((PRUTOKDATA)e.Nodes[0].Nodes[n].Nodes[g].Tag).DigitZakladni * ((FLASHKOREKCEPLYNOMERU_1)((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac2).QMin) &&
                                                    ((FLASHKOREKCEPLYNOMERU_1)((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).FlashKorekcniCitac2).PocetRadkuTabulky > 0)
                                                {
                                                    if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                    new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_QMIN_LOW,
                                                        null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_QMIN_LOW), chybovZprava.Nacti), true)))
                                                    {
                                                        TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                        return false;
                                                    }
                                                }
                                            }
#endregion
                                        }
                                        else
                                        {
                                            if (!BackgroundUserRequest(backgroundWorker1, -1,
                                                        new MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_READING_CORRECTED_COUTER,
                                                            null, string.Format(PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_READING_CORRECTED_COUTER), chybovZprava.Nacti), true))) //chyba komunikace pri cteni korekcniho citace
                                            {
                                                TypChybyKomunikace = TYPEERRORCOMMUNICATION.BREAK;
                                                return false;
                                            }                                                
                                        }
                                    }
                                }
                                // End of the module branch. A failure the user chose to continue
                                // past leaves its block null, and the outer loop carries on with
                                // the next matching node.
                                break;
                            }

                        case 8:
                            // Type 8 reads its whole memory in one call. Only a reply of exactly
                            // 167 bytes is accepted, and it is stored from replyBuffer[0], so RamModulu
                            // holds the reply as received. Any failure returns false without
                            // asking the user.
                            bBillOcc = CmdSetTimeZone(((ELCOR94DATA)e.Nodes[0].Nodes[n].Tag).Adresa, StreamDat);
                            if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                    TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                return false;
                            // Besides the length check, the reply must leave TypChybyKomunikace
                            // outside the same four error types as the bank reads.
                            if (bBillOcc && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER
                                && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH
                                && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP && replyLength == 167)
                            {
                                ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamModulu = new byte[replyLength];
                                Buffer.BlockCopy(replyBuffer, 0, ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamModulu, 0, (int)replyLength);
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case 18:
                            // Type 18 needs Adresa1, Adresa and Heslo. A reply of any length is
                            // accepted and stored whole from replyBuffer[0]. Any failure returns false
                            // without asking the user.
                            bBillOcc = CmdSWSCADADataDownload(((DATCOMDATA)e.Nodes[0].Nodes[n].Tag).Adresa1, ((DATCOMDATA)e.Nodes[0].Nodes[n].Tag).Adresa, ((DATCOMDATA)e.Nodes[0].Nodes[n].Tag).Heslo, StreamDat);
                            if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH ||
                                                            TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                                return false;
                            // Accepted under the same four error types; RamModulu is then sized to
                            // replyLength.
                            if (bBillOcc && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_TRANSMITTER
                                && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD && TypChybyKomunikace != TYPEERRORCOMMUNICATION.PASSWORD_CPU_SWITCH
                                && TypChybyKomunikace != TYPEERRORCOMMUNICATION.ERROR_ARCHIVE_SETUP)
                            {
                                ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamModulu = new byte[replyLength];
                                Buffer.BlockCopy(replyBuffer, 0, ((ZARIZENIDATA)e.Nodes[0].Nodes[n].Tag).RamModulu, 0, (int)replyLength);
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // Unlisted types are matched and cleared but not read, so their blocks
                        // stay null and bBillOcc is unchanged.
                        default:
                            break;
                    }
                }
            }
            // Returns bBillOcc as last assigned. The early returns give false. A failure the user
            // chose to continue past may still end as true if a later read succeeded, or if it
            // never touched bBillOcc.
            return bBillOcc;
        }
        #endregion
    }
}
