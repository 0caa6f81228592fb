/*
 * Saves the dialog's pending database edits, then rebuilds the device-specific map object held in
 * MapState from the rows of one dbContext table chosen by DeviceType. The DeviceType values tested
 * are all different, so at most one branch runs per call. Each branch casts MapState to its own
 * data class, turns each row into packed bytes and bit fields (element kinds, addresses, flags,
 * times), and stores the finished arrays and counts back on MapState. The Modbus instrument branch
 * also rebuilds the tree nodes under the current tree node and refreshes the list view. The form
 * is closed with DialogResult.OK unless a validation step in the time-window branch cleared the
 * success flag.
 */
using GarvoTo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static GarvoTo.PARAM;


namespace JalnoNor
{
    public partial class Views
    {
        public partial class FormMapa : Form
        {
            /// <summary>
            /// Event handler behind the save button. The database is written first and the map is
            /// built afterwards from the saved tables, so what MapState ends up holding matches
            /// what was just stored. The map building only changes MapState and, for DeviceType 91,
            /// the tree and list view; it writes nothing back to the database.
            /// </summary>
            private void SaveAndClose(object sender, System.EventArgs e)
            {
                // Success flag. The only place that clears it is the fixed-day case of the
                // DeviceType 48 branch, when a start day is out of range. If it is false, the
                // window rows are not copied into MapState and the form stays open. The database
                // save above has already happened by then.
                bool dobre = true;
                // Runs before any table is read below, so each table enumeration in the branches
                // works on the data as it has just been stored.
                dbContext.SaveChanges();
                // Once the save has succeeded, marks every tracked entry as unchanged so that a
                // later save on the same context does not write the same edits again.
                dbContext.AcceptAllChanges();
                // Call map: each CALL_MAP row becomes one element. The count is reset to 0 and
                // incremented once per row, so it ends equal to the number of rows enumerated.
                if (DeviceType == 89)
                {
                    ((VOLANIMAPADATA)MapState).PocetPrvkuMapy = 0;
                    // Collects the elements in table enumeration order. The list is turned into
                    // the fixed array stored on MapState after the loop.
                    List<VOLANIMAPADATA.VOLANIPRVEKMAPY> MapaHodnot = new List<VOLANIMAPADATA.VOLANIPRVEKMAPY>();
                    // Every row is used; this branch filters nothing.
                    foreach (CALL_MAP o in dbContext.CALL_MAP)
                    {
                        // A fresh element per row, so fields never carry over from the previous
                        // row.
                        VOLANIMAPADATA.VOLANIPRVEKMAPY hlavicka = new VOLANIMAPADATA.VOLANIPRVEKMAPY();
                        // The cast keeps only the low byte of IdGroup.
                        hlavicka.TypPrvku = (byte)o.IdGroup;
                        // Packs the channel into the low 6 bits and the modem number from bit 6
                        // upward. Example: Channel 2, Modem 1 gives 2 + (1 << 6) = 66 = 0x42. The
                        // byte cast keeps only the low 8 bits of the sum, so only modem numbers 0
                        // to 3 survive intact.
                        hlavicka.KomunikacniKanal = (byte)(o.Channel + (o.Modem << 6));
                        // Only the channel bits decide how the contact text is encoded. Example:
                        // 0x42 & 0x3F = 0x02, so that row's contact goes through the IP-and-port
                        // conversion. Every other channel copies the text into the byte array with
                        // the language conversion.
                        if ((hlavicka.KomunikacniKanal & 0x3F) == 0x02)
                            PARAM.TextNaIPaPORT(o.Contact, hlavicka.KomunikacniKontakt);
                        else
                            PARAM.ArrayStringJazykFromTo.getArray(hlavicka.KomunikacniKontakt, o.Contact);
                        // Added after the contact is filled, so the stored element already holds
                        // its contact bytes.
                        MapaHodnot.Add(hlavicka);
                        ((VOLANIMAPADATA)MapState).PocetPrvkuMapy++;
                    }
                    ((VOLANIMAPADATA)MapState).MapaHodnot = MapaHodnot.ToArray();
                }

                // Quick-button map. Each row's IdGroup holds a page number in its top 3 bits
                // (IdGroup >> 5) and an element kind in its low 5 bits (IdGroup & 0x1F). Three
                // passes run over the table: count pages, build elements, then fill page names.
                if (DeviceType == 95)
                {
                    // Shared by the element pass. Its Count becomes the stored element count, so
                    // matched rows can contribute zero, one or several entries.
                    List<QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY> MapaHodnot = new List<QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY>();
                    // Ends as the highest page index plus one, taken over all rows, including
                    // pages 4 and above that the later passes skip. Example: rows on pages 0 and 2
                    // give 3 pages. Page 1 then keeps an empty name buffer unless some row on it
                    // is later written.
                    byte PocetStranek = 0;
                    // spocti pocet ruznych stranek
                    foreach (QUICK_BUTTON o in dbContext.QUICK_BUTTON)
                    {
                        // Example: IdGroup 0x45 is page 0x45 >> 5 = 2, which raises PocetStranek
                        // to at least 3.
                        if (PocetStranek < ((o.IdGroup >> 5) + 1))
                            PocetStranek = (byte)((o.IdGroup >> 5) + 1);
                    }

                    // Second pass: builds the elements. Rows whose kind code is not handled by the
                    // switch below add nothing.
                    foreach (QUICK_BUTTON o in dbContext.QUICK_BUTTON)
                    {
                        // Assigned only inside the page filter. The fixed-address cases further
                        // down rely on the assignment just below having run.
                        QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY Hodnota;

                        // Keeps rows on pages 0 to 3, that is IdGroup below 0x80. Rows on page 4
                        // or higher add no element and no page name, although they still counted
                        // toward PocetStranek.
                        if ((o.IdGroup >> 5) < 4) // do kvikcklicku se mohou zapisovat pouze od skupiny cislo 4
                        {
                            // One element per row. In the tree-search cases, each matching tree
                            // node adds this same Hodnota again after OR-ing bits into it; if no
                            // node matches, the row adds nothing.
                            Hodnota = new QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY();
                            // Kinds 0x00–0x03, 0x06 and 0x07 are resolved against the object tree.
                            // Kinds 0x04, 0x05 and 0x08–0x0A take their address straight from the
                            // row.
                            switch (o.IdGroup & 0x1F)
                            {
                                case 0x00: // sloupcovy graf hodnot v obdoji
                                case 0x01: // hodnota veliciny
                                case 0x02: // tabulky hodnot v obdoji
                                case 0x03: // veliciny
                                case 0x06: // konstanty
                                case 0x07: // veliciny konstanty
                                    // Walks exactly two levels under the first root node, the
                                    // group nodes and then their data nodes, and tests each data
                                    // node's Tag against the row. Each Tag is cast to the object
                                    // data classes without a type check.
                                    foreach (TreeNodeStructure gv in ((QUICKBUTTONMAPADATA)MapState).OwnerTreeStructure.Nodes[0].Nodes)
                                        foreach (TreeNodeStructure data in gv.Nodes)
                                        {
                                            // Same kind code as the outer switch. The inner switch
                                            // picks how the row is matched against this tree node.
                                            switch (o.IdGroup & 0x1F)
                                            {
                                                case 0x00: // sloupcovy graf hodnot v obdoji
                                                case 0x06: // konstanty
                                                    // Object match: the node's type must have an archive
                                                    // or instant value, its type must reduce to the same
                                                    // base type as the row's TypeMeasurand, and its
                                                    // object number must equal NumberMeasurand.
                                                    if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiArchivniNeboOkamzitouHodnotu && PARAM.PrevedNaZakladniTypZnacky(((OBJEKTDATA)data.Tag).Typ, true, true) == PARAM.PrevedNaZakladniTypZnacky((byte)o.TypeMeasurand, true, true) && ((OBJEKTCISLODATA)data.Tag).Cislo == o.NumberMeasurand)
                                                    {
                                                        // OR-ed in, so a second matching node sets the same
                                                        // low bits again rather than changing them.
                                                        Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                        // Keeps the page bits with the low bits 0, which
                                                        // marks a single-value element. The table kinds
                                                        // below add 1 instead.
                                                        Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                                        // Type in the low byte, object number in the high
                                                        // byte. Example: Typ 30 and Cislo 2 give 30 + 2 *
                                                        // 256 = 542 = 0x021E. The ushort cast keeps only 16
                                                        // bits.
                                                        Hodnota.AdresaDat = (ushort)(((OBJEKTCISLODATA)data.Tag).Typ + ((OBJEKTCISLODATA)data.Tag).Cislo * 256);
                                                        // Gives the element and the matched tag to
                                                        // PARAM.ZjistiTYPDAT before the element is stored.
                                                        PARAM.ZjistiTYPDAT(Hodnota, data.Tag);
                                                        // Added once for each matching tree node.
                                                        MapaHodnot.Add(Hodnota);
                                                    }
                                                    break;
                                                case 0x01: // hodnota veliciny
                                                case 0x07: // veliciny konstanty
                                                    // Quantity match: compares the node's database id
                                                    // with the row's VisualAddress, which then becomes
                                                    // the data address itself.
                                                    if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiArchivniNeboOkamzitouHodnotu && ((VELICINADATA)data.Tag).IDVDatabazi == o.VisualAddress)
                                                    {
                                                        // Same bit layout as the object kinds; only the way
                                                        // the node is matched and the address differ.
                                                        Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                        Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                                        // Here the address is the database id and not the
                                                        // type/number pair.
                                                        Hodnota.AdresaDat = (ushort)o.VisualAddress;
                                                        PARAM.ZjistiTYPDAT(Hodnota, data.Tag);
                                                        MapaHodnot.Add(Hodnota);
                                                    }
                                                    break;
                                                // Table of an object: matched like kind 0x00, but
                                                // stored as a table element that also carries a
                                                // parameter id.
                                                case 0x02: // tabulky hodnot v obdoji
                                                    if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiArchivniNeboOkamzitouHodnotu && PARAM.PrevedNaZakladniTypZnacky(((OBJEKTDATA)data.Tag).Typ, true, true) == PARAM.PrevedNaZakladniTypZnacky((byte)o.TypeMeasurand, true, true) && ((OBJEKTCISLODATA)data.Tag).Cislo == o.NumberMeasurand)
                                                    {
                                                        Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                        // Page bits plus 1, which marks the table form.
                                                        // Example: IdGroup 0x22 (page 1, kind 2) gives 0x20
                                                        // + 1 = 0x21.
                                                        Hodnota.TypPrvku = (byte)(((o.IdGroup & 0xE0) + 1));
                                                        Hodnota.AdresaDat = (ushort)(((OBJEKTCISLODATA)data.Tag).Typ + ((OBJEKTCISLODATA)data.Tag).Cislo * 256);
                                                        // Only the lowest byte of IdParameter is stored.
                                                        Hodnota.IdParametruVeliciny = (byte)o.IdParameter;
                                                        PARAM.ZjistiTYPDAT(Hodnota, data.Tag);
                                                        MapaHodnot.Add(Hodnota);
                                                    }
                                                    break;
                                                // Table of a quantity: matched by database id like
                                                // kind 0x01, stored in the table form with a
                                                // parameter id.
                                                case 0x03: // veliciny
                                                    if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiArchivniNeboOkamzitouHodnotu && ((VELICINADATA)data.Tag).IDVDatabazi == o.VisualAddress)
                                                    {
                                                        Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                        // Table form again: page bits plus 1.
                                                        Hodnota.TypPrvku = (byte)(((o.IdGroup & 0xE0) + 1));
                                                        Hodnota.AdresaDat = (ushort)o.VisualAddress;
                                                        Hodnota.IdParametruVeliciny = (byte)o.IdParameter;
                                                        PARAM.ZjistiTYPDAT(Hodnota, data.Tag);
                                                        MapaHodnot.Add(Hodnota);
                                                    }
                                                    break;
                                            }
                                        }
                                    // Ends the tree walk for this row. All matches have already
                                    // been added inside it.
                                    break;
                                // Fixed elements are not looked up in the tree. The row's
                                // IdParameter is taken directly as the data address.
                                case 0x04: // tabulky hodnot v obdoji
                                case 0x05: // veliciny
                                case 0x08: // konstanty
                                           // vyjimecne nastaveni prvku maji tato adresa tyto adresy
                                    Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                    // Page bits only, low bits 0.
                                    Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                    // The ushort cast keeps the low 16 bits of IdParameter.
                                    Hodnota.AdresaDat = (ushort)(o.IdParameter);
                                    // Exactly one element per row in the fixed cases.
                                    MapaHodnot.Add(Hodnota);
                                    break;
                                // Function keys take their address from the row's Value instead of
                                // IdParameter.
                                case 0x09:  // funkcni klavesy prvku maji tato adresa tyto adresy
                                    Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                    Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                    // Value supplies the address; the page bits still go into
                                    // TypPrvku.
                                    Hodnota.AdresaDat = (ushort)(o.Value);
                                    MapaHodnot.Add(Hodnota);
                                    break;

                                // Free field: the element's low type bits come from TypeMeasurand
                                // and its text comes from the row's Name.
                                case 0x0A: // volne pole samostatne
                                    Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                    Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                    // Combines the page bits with the low 5 bits of TypeMeasurand.
                                    // Example: IdGroup 0x4A and TypeMeasurand 0x23 give 0x40 |
                                    // 0x03 = 0x43.
                                    Hodnota.TypPrvku |= (byte)(o.TypeMeasurand & 0x1F);
                                    Hodnota.AdresaDat = (ushort)(o.IdParameter);
                                    // Copies the name into the element's fixed Nazev buffer
                                    // through the language conversion.
                                    PARAM.ArrayStringJazykFromTo.getArray(Hodnota.Nazev, o.Name);
                                    // Stored like the other fixed elements. Unhandled kinds
                                    // 0x0B–0x1F fall out of the switch with nothing added.
                                    MapaHodnot.Add(Hodnota);
                                    break;

                            }
                        }
                    }

                    ((QUICKBUTTONMAPADATA)MapState).PocetPrvkuMapy = (ushort)MapaHodnot.Count;
                    ((QUICKBUTTONMAPADATA)MapState).MapaHodnot = MapaHodnot.ToArray();

                    // One name buffer per counted page, indexed by page number.
                    List<byte[]> NazevStranky = new List<byte[]>();

                    // Buffers are created for every page up to PocetStranek, so pages that no kept
                    // row names stay zero-filled.
                    for (int i = 0; i < PocetStranek; i++)
                    {
                        // Fixed 22-byte buffer for each page name.
                        byte[] pole = new byte[22];
                        // Index in this list equals the page number used below.
                        NazevStranky.Add(pole);
                    }

                    // Third pass: page names. Each row overwrites its page's buffer, so the last
                    // kept row on a page decides that page's name.
                    foreach (QUICK_BUTTON o in dbContext.QUICK_BUTTON)
                    {

                        // The same page filter as the element pass, so only pages 0 to 3 get
                        // names.
                        if ((o.IdGroup >> 5) < 4) // do kvikcklicku se mohou zapisovat pouze od skupiny cislo 4
                        {
                            // An empty NamePage is replaced by the page number written as text.
                            // Example: page 2 becomes "2".
                            if (o.NamePage.Length > 0)
                                PARAM.ArrayStringJazykFromTo.getArray(NazevStranky[(int)(o.IdGroup >> 5)], o.NamePage);
                            else
                                PARAM.ArrayStringJazykFromTo.getArray(NazevStranky[(int)(o.IdGroup >> 5)], (o.IdGroup >> 5).ToString());
                        }
                    }

                    ((QUICKBUTTONMAPADATA)MapState).PocetStranek = (byte)NazevStranky.Count;
                    ((QUICKBUTTONMAPADATA)MapState).NazevStranky = NazevStranky.ToArray();
                }

                // SMS text map. Page 0 rows (IdGroup >> 5 == 0) become elements, built exactly as
                // in the quick-button branch but matched against the SMS map's own tree. Page 1
                // rows supply telephone numbers.
                if (DeviceType == 126)
                {
                    // Element list. Its Count becomes PocetPrvkuMapy.
                    List<QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY> MapaHodnot = new List<QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY>();
                    // One 17-byte buffer per non-empty telephone number, in table order.
                    List<byte[]> telefonniCislo = new List<byte[]>();

                    // First pass over the SMS rows: elements.
                    foreach (SMS_TXT o in dbContext.SMS_TXT)
                    {
                        // Assigned only for page 0 rows.
                        QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY Hodnota;

                        // Rows on any other page add no element here. Page 1 rows are read again
                        // in the second loop.
                        if ((o.IdGroup >> 5) == 0x00)
                        {

                            // One element per row. In the tree-search kinds it is re-added for
                            // each matching node.
                            Hodnota = new QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY();

                            // Same kind codes and handling as in the quick-button branch.
                            switch (o.IdGroup & 0x1F)
                            {
                                case 0x00: // sloupcovy graf hodnot v obdoji
                                case 0x01: // hodnota veliciny
                                case 0x02: // tabulky hodnot v obdoji
                                case 0x03: // veliciny
                                case 0x06: // konstanty
                                case 0x07: // veliciny konstanty
                                    // Searches the group and data levels under the SMS map tree's
                                    // first root.
                                    foreach (TreeNodeStructure gv in ((SMSTXTMAPADATA)MapState).OwnerTreeStructure.Nodes[0].Nodes)
                                        foreach (TreeNodeStructure data in gv.Nodes)
                                        {
                                            // Selects the match rule for the current tree node.
                                            switch (o.IdGroup & 0x1F)
                                            {
                                                // Object match on base type and object number.
                                                case 0x00: // sloupcovy graf hodnot v obdoji
                                                case 0x06: // konstanty
                                                    // Requires an archive or instant value, the same
                                                    // base type as TypeMeasurand, and object number
                                                    // equal to NumberMeasurand.
                                                    if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiArchivniNeboOkamzitouHodnotu && PARAM.PrevedNaZakladniTypZnacky(((OBJEKTDATA)data.Tag).Typ, true, true) == PARAM.PrevedNaZakladniTypZnacky((byte)o.TypeMeasurand, true, true) && ((OBJEKTCISLODATA)data.Tag).Cislo == o.NumberMeasurand)
                                                    {
                                                        Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                        Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                                        // Type low byte and number high byte, as in the
                                                        // quick-button branch.
                                                        Hodnota.AdresaDat = (ushort)(((OBJEKTCISLODATA)data.Tag).Typ + ((OBJEKTCISLODATA)data.Tag).Cislo * 256);
                                                        PARAM.ZjistiTYPDAT(Hodnota, data.Tag);
                                                        MapaHodnot.Add(Hodnota);
                                                    }
                                                    break;
                                                // Quantity match on database id.
                                                case 0x01: // hodnota veliciny
                                                case 0x07: // veliciny konstanty
                                                    // The node's database id must equal the row's
                                                    // VisualAddress.
                                                    if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiArchivniNeboOkamzitouHodnotu && ((VELICINADATA)data.Tag).IDVDatabazi == o.VisualAddress)
                                                    {
                                                        Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                        Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                                        Hodnota.AdresaDat = (ushort)o.VisualAddress;
                                                        PARAM.ZjistiTYPDAT(Hodnota, data.Tag);
                                                        MapaHodnot.Add(Hodnota);
                                                    }
                                                    break;
                                                // Table of an object, marked by page bits plus 1.
                                                case 0x02: // tabulky hodnot v obdoji
                                                    if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiArchivniNeboOkamzitouHodnotu && PARAM.PrevedNaZakladniTypZnacky(((OBJEKTDATA)data.Tag).Typ, true, true) == PARAM.PrevedNaZakladniTypZnacky((byte)o.TypeMeasurand, true, true) && ((OBJEKTCISLODATA)data.Tag).Cislo == o.NumberMeasurand)
                                                    {
                                                        // Same kind bits as the single-value variant.
                                                        Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                        Hodnota.TypPrvku = (byte)(((o.IdGroup & 0xE0) + 1));
                                                        Hodnota.AdresaDat = (ushort)(((OBJEKTCISLODATA)data.Tag).Typ + ((OBJEKTCISLODATA)data.Tag).Cislo * 256);
                                                        Hodnota.IdParametruVeliciny = (byte)o.IdParameter;
                                                        PARAM.ZjistiTYPDAT(Hodnota, data.Tag);
                                                        MapaHodnot.Add(Hodnota);
                                                    }
                                                    break;
                                                // Table of a quantity, marked by page bits plus 1.
                                                case 0x03: // veliciny
                                                    if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiArchivniNeboOkamzitouHodnotu && ((VELICINADATA)data.Tag).IDVDatabazi == o.VisualAddress)
                                                    {
                                                        // Kind bits, then table form plus parameter id
                                                        // below.
                                                        Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                        Hodnota.TypPrvku = (byte)(((o.IdGroup & 0xE0) + 1));
                                                        Hodnota.AdresaDat = (ushort)o.VisualAddress;
                                                        Hodnota.IdParametruVeliciny = (byte)o.IdParameter;
                                                        PARAM.ZjistiTYPDAT(Hodnota, data.Tag);
                                                        MapaHodnot.Add(Hodnota);
                                                    }
                                                    break;
                                            }
                                        }
                                    // Ends the tree walk for this row.
                                    break;
                                // Fixed elements: address from IdParameter, no tree lookup.
                                case 0x04: // tabulky hodnot v obdoji
                                case 0x05: // veliciny
                                case 0x08: // konstanty
                                    // vyjimecne nastaveni prvku maji tato adresa tyto adresy
                                    Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                    Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                    Hodnota.AdresaDat = (ushort)(o.IdParameter);
                                    MapaHodnot.Add(Hodnota);
                                    break;
                                // Function keys: address from Value.
                                case 0x09:  // funkcni klavesy prvku maji tato adresa tyto adresy
                                    Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                    Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                    Hodnota.AdresaDat = (ushort)(o.Value);
                                    MapaHodnot.Add(Hodnota);
                                    break;
                                // Free field: low bits of TypeMeasurand plus the row's name.
                                case 0x0A: // volne pole samostatne
                                    Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                    Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                    Hodnota.TypPrvku |= (byte)(o.TypeMeasurand & 0x1F);
                                    Hodnota.AdresaDat = (ushort)(o.IdParameter);
                                    PARAM.ArrayStringJazykFromTo.getArray(Hodnota.Nazev, o.Name);
                                    MapaHodnot.Add(Hodnota);
                                    break;
                            }
                        }
                    }
                    ((SMSTXTMAPADATA)MapState).PocetPrvkuMapy = (ushort)MapaHodnot.Count;
                    ((SMSTXTMAPADATA)MapState).MapaHodnot = MapaHodnot.ToArray();

                    // Telephone-number pass.
                    foreach (SMS_TXT o in dbContext.SMS_TXT)
                    {
                        // Only page 1 rows hold numbers here. IdGroup 0x20–0x3F qualifies.
                        if ((o.IdGroup >> 5) == 0x01)
                        {
                            // Empty numbers are skipped, so the stored count covers non-empty
                            // numbers only.
                            if (o.TelephoneNumber.Length > 0)
                            {
                                // A new zeroed buffer per number, so shorter numbers leave
                                // trailing zero bytes.
                                byte[] tlfCislo = new byte[17];
                                PARAM.ArrayStringJazykFromTo.getArray(tlfCislo, o.TelephoneNumber);
                                // The stored count is this list's Count, cast to byte.
                                telefonniCislo.Add(tlfCislo);
                            }
                        }
                    }

                    ((SMSTXTMAPADATA)MapState).PocetTlfCisel = (byte)telefonniCislo.Count;
                    ((SMSTXTMAPADATA)MapState).TelefonniCislo = telefonniCislo.ToArray();
                }

                // SMS control map. Rows with Profile 0–4 fill up to six SMS slots per profile.
                // Rows with Profile 5 form an object table. Both counts are reset, then recounted
                // from all rows.
                if (DeviceType == 125)
                {
                    ((SMSCTRMAPADATA)MapState).PocetProfilu = 0;
                    ((SMSCTRMAPADATA)MapState).PocetObjektu = 0;

                    // Counting pass: the highest profile below 5 decides the profile count, and
                    // each Profile 5 row adds one object.
                    foreach (SMS_CTR o in dbContext.SMS_CTR)
                    {
                        // Profile numbers 5 and above do not widen the profile array.
                        if (o.Profile < 5)
                        {
                            // Example: rows for profiles 0 and 3 give PocetProfilu = 4. Profiles 1
                            // and 2 then get slots with no SMS filled.
                            if (((SMSCTRMAPADATA)MapState).PocetProfilu < (o.Profile + 1))
                            {
                                ((SMSCTRMAPADATA)MapState).PocetProfilu = (byte)(o.Profile + 1);
                            }
                        }
                        // Profile 5 rows count as objects no matter their Type. Rows with profile
                        // numbers above 5 are counted nowhere.
                        if (o.Profile == 5)
                            ((SMSCTRMAPADATA)MapState).PocetObjektu++;
                    }

                    ((SMSCTRMAPADATA)MapState).Profil = new SMSCTRMAPADATA.PROFIL_SMSCTR[((SMSCTRMAPADATA)MapState).PocetProfilu];
                    ((SMSCTRMAPADATA)MapState).TableFrameObject = new TABLE_FRAME_ELEMENT[((SMSCTRMAPADATA)MapState).PocetObjektu];

                    // Each profile gets six SMS slots. Slots that no row fills keep Frekvence 255.
                    for (int i = 0; i < ((SMSCTRMAPADATA)MapState).Profil.Length; i++)
                    {
                        ((SMSCTRMAPADATA)MapState).Profil[i].Sms = new SMSCTRMAPADATA.SMSCTR[6];
                        // Marks all six slots before filling, so a profile with fewer than six
                        // rows still has a defined value in its unused slots.
                        for (int j = 0; j < ((SMSCTRMAPADATA)MapState).Profil[i].Sms.Length; j++)
                        {
                            ((SMSCTRMAPADATA)MapState).Profil[i].Sms[j].Frekvence = 255;
                        }

                        // Next free slot in this profile.
                        int histogram = 0;
                        // Rescans the whole table once per profile and keeps table order within
                        // each profile.
                        foreach (SMS_CTR o in dbContext.SMS_CTR)
                        {
                            // Rows after the sixth for the same profile are dropped.
                            if ((o.Profile == i) && (histogram < 6))
                            {
                                ((SMSCTRMAPADATA)MapState).Profil[i].Sms[histogram].TypSMS = (byte)o.Type;
                                ((SMSCTRMAPADATA)MapState).Profil[i].Sms[histogram].ObjektID = (ushort)o.Object;
                                ((SMSCTRMAPADATA)MapState).Profil[i].Sms[histogram].Frekvence = (byte)o.Frequency;
                                // Moves to the next slot only after a row was placed.
                                histogram++;
                            }
                        }
                    }

                    // Next free index in the object table.
                    int histogram1 = 0;
                    // Fills the object table sorted by Type from 1 to 79, and by table order
                    // within one Type. A Profile 5 row whose Type lies outside 1–79 is counted in
                    // the array size but never placed, so a default entry stays at the end.
                    for (int i = 1; i <= 79; i++)
                    {
                        // The table is rescanned once for each type value.
                        foreach (SMS_CTR o in dbContext.SMS_CTR)
                        {
                            // Example: Profile 5 rows with Types 12, 3 and 12 are placed as 3, 12,
                            // 12.
                            if ((o.Profile == 5) && (o.Type == i))
                            {
                                ((SMSCTRMAPADATA)MapState).TableFrameObject[histogram1].struct_code = (byte)o.Type;
                                ((SMSCTRMAPADATA)MapState).TableFrameObject[histogram1]._id = (ushort)o.Object;
                                ((SMSCTRMAPADATA)MapState).TableFrameObject[histogram1]._qlf = (byte)o.Attribute;
                                // Advances only when a row was placed.
                                histogram1++;
                            }
                        }
                    }
                }

                // Modbus map. The header bits are set from the first row's DeviceType. The four
                // archive records are reset, then each row on pages 0–5 with RW 1–3 becomes zero
                // or more elements. Finally the archive records are adjusted.
                if (DeviceType == 90)
                {
                    // A second reference to the same object as MapState. It is the object passed
                    // by ref to NastavHlavickuMapyModbus and read again after the loop.
                    MODBUSMAPADATA mojeData1 = (MODBUSMAPADATA)MapState;
                    List<PRVEKMAPY> MapaHodnot = new List<PRVEKMAPY>();
                    ((MODBUSMAPADATA)MapState).BitControlModbus &= 0x0F;
                    // Only the first row's DeviceType decides the header. An empty table falls
                    // through to 0x80.
                    if (dbContext.MODBUS_MAPA.Count() > 0 && dbContext.MODBUS_MAPA.First().DeviceType == 1)
                        ((MODBUSMAPADATA)MapState).BitControlModbus |= 0xC0;
                    else
                        if (dbContext.MODBUS_MAPA.Count() > 0 && dbContext.MODBUS_MAPA.First().DeviceType == 2)
                            ((MODBUSMAPADATA)MapState).BitControlModbus |= 0x90;
                        else
                            ((MODBUSMAPADATA)MapState).BitControlModbus |= 0x80;


                    // Resets all four archive records (count 0, start 65535, step 0) before any
                    // row is processed. The loop after the element pass reads these records again.
                    for (int i = 0; i < 4; i++)
                    {
                        ((MODBUSMAPADATA)MapState).InformaceArchiv[i].PocetZaznamu = 0;
                        ((MODBUSMAPADATA)MapState).InformaceArchiv[i].AdresaPocatku = 65535;
                        ((MODBUSMAPADATA)MapState).InformaceArchiv[i].PrirustekAdresy = 0;
                    }
                    // Each row is tested independently, and its elements are appended in table
                    // order.
                    foreach (MODBUS_MAPA o in dbContext.MODBUS_MAPA)
                    {
                        // Only pages 0–5 and RW values 1, 2 or 3 are used. Other rows add nothing.
                        if ((o.IdGroup >> 5) < 6)
                            if (o.RW == 1 || o.RW == 2 || o.RW == 3)
                            {
                                // One element per row, re-added for each matching tree node in the
                                // tree-search kinds.
                                PRVEKMAPY Hodnota = new PRVEKMAPY();
                                // Same kind codes as the other maps. Here the fixed kinds also
                                // include 0x09 and carry Modbus addressing.
                                switch (o.IdGroup & 0x1F)
                                {
                                    case 0x00: // sloupcovy graf hodnot v obdoji
                                    case 0x01: // hodnota veliciny
                                    case 0x02: // tabulky hodnot v obdoji
                                    case 0x03: // veliciny
                                    case 0x06: // konstanty
                                    case 0x07: // veliciny konstanty
                                        // Walks the group and data levels under the Modbus tree's
                                        // first root.
                                        foreach (TreeNodeStructure gv in ((MODBUSMAPADATA)MapState).OwnerTreeStructure.Nodes[0].Nodes)
                                            foreach (TreeNodeStructure data in gv.Nodes)
                                            {
                                                // Selects the match rule for this node.
                                                switch (o.IdGroup & 0x1F)
                                                {
                                                    case 0x00: // sloupcovy graf hodnot v obdoji
                                                    case 0x06: // konstanty
                                                        // Object match as in the other maps, on base type
                                                        // and object number.
                                                        if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiArchivniNeboOkamzitouHodnotu && PARAM.PrevedNaZakladniTypZnacky(((OBJEKTDATA)data.Tag).Typ, true, true) == PARAM.PrevedNaZakladniTypZnacky((byte)o.TypeMeasurand, true, true) && ((OBJEKTCISLODATA)data.Tag).Cislo == o.NumberMeasurand)
                                                        {
                                                            Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                            Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                                            Hodnota.AdresaDat = (ushort)(((OBJEKTCISLODATA)data.Tag).Typ + ((OBJEKTCISLODATA)data.Tag).Cislo * 256);
                                                            // An element is added only when
                                                            // PARAM.ZjistiRWaTYPDAT returns true for it. The
                                                            // header update runs just before each add.
                                                            if (PARAM.ZjistiRWaTYPDAT(ref Hodnota, data.Tag, o))
                                                            {
                                                                PARAM.NastavHlavickuMapyModbus(ref Hodnota, ref mojeData1, o);
                                                                MapaHodnot.Add(Hodnota);
                                                            }
                                                        }
                                                        break;
                                                    // Quantity match with page-specific rules on the
                                                    // node's type properties.
                                                    case 0x01: // hodnota veliciny
                                                    case 0x07: // veliciny konstanty
                                                        // The tag's class must derive from VELICINADATA
                                                        // (checked by name) before the cast, and its
                                                        // database id must equal VisualAddress. Page 0 then
                                                        // needs an instant value. Page 1 needs an instant
                                                        // value or type 80, 83, 84 or 85. Page 2 needs a
                                                        // binary instant value or type 64. Page 3 needs the
                                                        // daily archive property, page 4 the monthly one,
                                                        // and page 5 a binary instant value.
                                                        if ((PARAM.JeTridaZdedena(data.Tag.GetType(), "GarvoTo.PARAM+VELICINADATA")) && ((VELICINADATA)data.Tag).IDVDatabazi == o.VisualAddress && (((o.IdGroup >> 5) == 0 && PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiOkamzitouHodnotu) || ((o.IdGroup >> 5) == 1 && (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiOkamzitouHodnotu || ((OBJEKTDATA)data.Tag).Typ == 80 || ((OBJEKTDATA)data.Tag).Typ == 84 || ((OBJEKTDATA)data.Tag).Typ == 83 || ((OBJEKTDATA)data.Tag).Typ == 85)) || ((o.IdGroup >> 5) == 2 && (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiBinarniOkamzitouHodnotu || ((OBJEKTDATA)data.Tag).Typ == 64)) || ((o.IdGroup >> 5) == 3 && PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).VelicinaProDenniArchiv) || ((o.IdGroup >> 5) == 4 && PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).VelicinaProMesicniArchiv) || ((o.IdGroup >> 5) == 5 && PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiBinarniOkamzitouHodnotu) || ((o.IdGroup >> 5) == 6 && PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).VelicinaProFakturacniArchiv)))
                                                        {
                                                            Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                            Hodnota.TypPrvku = (byte)(o.IdGroup & 0xE0);
                                                            // The data address is the database id.
                                                            Hodnota.AdresaDat = (ushort)o.VisualAddress;
                                                            if (PARAM.ZjistiRWaTYPDAT(ref Hodnota, data.Tag, o))
                                                            {
                                                                PARAM.NastavHlavickuMapyModbus(ref Hodnota, ref mojeData1, o);
                                                                MapaHodnot.Add(Hodnota);
                                                            }
                                                        }
                                                        break;
                                                    // Table of an object. This case requires an instant
                                                    // value, not the archive-or-instant property used
                                                    // for kind 0x00.
                                                    case 0x02: // tabulky hodnot v obdoji
                                                        if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiOkamzitouHodnotu && PARAM.PrevedNaZakladniTypZnacky(((OBJEKTDATA)data.Tag).Typ, true, true) == PARAM.PrevedNaZakladniTypZnacky((byte)o.TypeMeasurand, true, true) && ((OBJEKTCISLODATA)data.Tag).Cislo == o.NumberMeasurand)
                                                        {
                                                            Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                            // Table form: page bits plus 1.
                                                            Hodnota.TypPrvku = (byte)(((o.IdGroup & 0xE0) + 1));
                                                            Hodnota.AdresaDat = (ushort)(((OBJEKTCISLODATA)data.Tag).Typ + ((OBJEKTCISLODATA)data.Tag).Cislo * 256);
                                                            Hodnota.IdParametruVeliciny = (byte)o.IdParameter;
                                                            if (PARAM.ZjistiRWaTYPDAT(ref Hodnota, data.Tag, o))
                                                            {
                                                                PARAM.NastavHlavickuMapyModbus(ref Hodnota, ref mojeData1, o);
                                                                MapaHodnot.Add(Hodnota);
                                                            }
                                                        }
                                                        break;
                                                    // Table of a quantity. It also requires an instant
                                                    // value.
                                                    case 0x03: // veliciny
                                                        if (PARAM.DejVlastnostiTypu(((OBJEKTDATA)data.Tag).Typ).MajiOkamzitouHodnotu && ((VELICINADATA)data.Tag).IDVDatabazi == o.VisualAddress)
                                                        {
                                                            Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                                            Hodnota.TypPrvku = (byte)(((o.IdGroup & 0xE0) + 1));
                                                            Hodnota.AdresaDat = (ushort)o.VisualAddress;
                                                            Hodnota.IdParametruVeliciny = (byte)o.IdParameter;
                                                            // As above, the element is kept only if the RW and
                                                            // type check returns true.
                                                            if (PARAM.ZjistiRWaTYPDAT(ref Hodnota, data.Tag, o))
                                                            {
                                                                PARAM.NastavHlavickuMapyModbus(ref Hodnota, ref mojeData1, o);
                                                                MapaHodnot.Add(Hodnota);
                                                            }
                                                        }
                                                        break;
                                                }
                                            }
                                        break;
                                    // Fixed elements with a direct Modbus address, scaling,
                                    // read/write bits and an optional bit position.
                                    case 0x04: // tabulky hodnot v obdoji
                                    case 0x05: // veliciny
                                    case 0x08: // konstanty
                                    case 0x09:  // funkcni klavesy prvku maji tato adresa tyto adresy
                                        // vyjimecne nastaveni prvku maji tato adresa tyto adresy
                                        Hodnota.TypDat |= (byte)(o.IdGroup & 0x1F);
                                        // A null IdParameter becomes address 0.
                                        Hodnota.AdresaDat = (ushort)(o.IdParameter == null ? 0 : o.IdParameter);
                                        // Low element bits: 0x02 when scaling is present (an
                                        // Offset other than 0, or a Digit other than 1), 0x00
                                        // otherwise. Function keys (0x09) get 0x05 instead.
                                        // Example: Offset null and Digit 10 gives 0x02; Offset 0
                                        // and Digit 1 gives plain 0x00.
                                        if ((o.IdGroup & 0x1F) != 0x09)
                                            Hodnota.TypPrvku = ((o.Offset != 0 && o.Offset != null) || (o.Digit != 1 && o.Digit != null)) ? (byte)((o.IdGroup & 0xE0) + 0x02) : (byte)(o.IdGroup & 0xE0);
                                        else
                                            Hodnota.TypPrvku = (byte)((o.IdGroup & 0xE0) + 0x05);
                                        // Only scaled elements carry Digit and Ofset. Nulls
                                        // default to 1 and 0.
                                        if ((Hodnota.TypPrvku & 0x1F) == 0x02)
                                        {
                                            Hodnota.Digit = o.Digit != null ? (float)o.Digit : 1;
                                            Hodnota.Ofset = o.Offset != null ? (float)o.Offset : 0;
                                        }
                                        // Only function-key elements carry a constant taken from
                                        // Value.
                                        if ((Hodnota.TypPrvku & 0x1F) == 0x05) Hodnota.HodnotaKonstanty = (uint)o.Value;
                                        // Pages other than 5 need an address above 40000 and store
                                        // Address − 40001, for example 40010 becomes 9. Page 5
                                        // needs 101–9999 and stores Address − 1, for example 205
                                        // becomes 204. Anything else gives 65535.
                                        Hodnota.ModbusAdresa = ((o.IdGroup >> 5) != 5 && (o.Address != null && o.Address > 40000)) ? (ushort)(o.Address - 40001) : (((o.IdGroup >> 5) == 5) && (o.Address != null && o.Address > 100 && o.Address <= 9999) ? (ushort)(o.Address - 1) : (ushort)65535);
                                        // 0xFF when no Modbus type is given.
                                        Hodnota.ModbusDatovyTyp = 0xFF;
                                        if (o.Type != null) Hodnota.ModbusDatovyTyp = (byte)o.Type;
                                        // Bit 0x40 is set on every fixed element before the access
                                        // bits 0x10/0x20 are chosen.
                                        Hodnota.TypDat |= 0x40;
                                        // Kind 0x04: addresses 1, 2, 4, 5 and 8–13 get 0x10,
                                        // address 3 gets 0x20, and all others get both bits
                                        // (0x30).
                                        if ((o.IdGroup & 0x1F) == 0x04)
                                        {
                                            if (Hodnota.AdresaDat == 0x01 || Hodnota.AdresaDat == 0x02 || Hodnota.AdresaDat == 0x04 || Hodnota.AdresaDat == 0x05 || (Hodnota.AdresaDat >= 0x08 && Hodnota.AdresaDat <= 0x0D))
                                                Hodnota.TypDat |= 0x10;// CPU bit
                                            else
                                                if (Hodnota.AdresaDat == 0x03)
                                                Hodnota.TypDat |= 0x20;// SIP bit
                                            else
                                                Hodnota.TypDat |= 0x30; //SIP+CPU
                                        }
                                        // Kind 0x05: addresses 1, 2, 3, 4, 6 and 0x24 get 0x10.
                                        // Addresses 8 and 9 get 0x10 only if the root node's type
                                        // is a metrological instrument, its region is neither 1
                                        // nor 4, and the SW type is not 0x10. Everything else gets
                                        // 0x30.
                                        if ((o.IdGroup & 0x1F) == 0x05)
                                        {
                                            if (Hodnota.AdresaDat == 0x01 || Hodnota.AdresaDat == 0x02 || Hodnota.AdresaDat == 0x03 || Hodnota.AdresaDat == 0x04 || Hodnota.AdresaDat == 0x06 || Hodnota.AdresaDat == 0x24)
                                                Hodnota.TypDat |= 0x10;
                                            else
                                                if ((Hodnota.AdresaDat == 0x08 || Hodnota.AdresaDat == 0x09) && ((PARAM.DejVlastnostiTypu(((OBJEKTDATA)((MODBUSMAPADATA)MapState).OwnerTreeStructure.Nodes[0].Tag).Typ).MetrologickyPristroj) && (((SYSTEMDATA)((OBJEKTDATA)MapState).OwnerTreeStructure.Nodes[0].Tag).RegionPouziti != 1) && (((SYSTEMDATA)((OBJEKTDATA)MapState).OwnerTreeStructure.Nodes[0].Tag).RegionPouziti != 4)) && (PARAM.DejTypSW(((OBJEKTDATA)MapState).OwnerTreeStructure.KonstParametry) != 0x10))
                                                    Hodnota.TypDat |= 0x10;// CPU bit
                                                else
                                                    Hodnota.TypDat |= 0x30;
                                        }
                                        // Kinds 0x08 and 0x09 get only 0x10.
                                        if (((o.IdGroup & 0x1F) == 0x08))
                                            Hodnota.TypDat |= 0x10;// CPU bit
                                        // Function keys carry 0x10 like constants.
                                        if (((o.IdGroup & 0x1F) == 0x09))
                                            Hodnota.TypDat |= 0x10;// CPU bit
                                        // RW then clears access bits: 1 clears 0x20, 2 clears
                                        // 0x10, and 3 clears both. Example: kind 0x04 at address 7
                                        // has TypDat 0x04 | 0x40 | 0x30 = 0x74, and RW 2 makes it
                                        // 0x64.
                                        if (o.RW == 1)
                                            Hodnota.TypDat &= (0xFF - 0x20);
                                        else
                                            if (o.RW == 2)
                                            Hodnota.TypDat &= (0xFF - 0x10);
                                        else
                                                if (o.RW == 3)
                                            Hodnota.TypDat &= (0xFF - (0x10 + 0x20));
                                        if ((Hodnota.TypPrvku & 0xE0) > 0 && ((Hodnota.TypPrvku & 0xE0) < 0x05 || (Hodnota.TypPrvku & 0xE0) == 0x06))
                                            Hodnota.TypDat &= (0xFF - 0x20);
                                        // Modbus type 5 with a bit number in range (0–15, or 0–31
                                        // on page 5) turns the element into a bit element: low
                                        // bits 4, with the page bits kept.
                                        if ((Hodnota.ModbusDatovyTyp == 5) && (o.BitNumber != null) && ((((o.IdGroup >> 5) != 0x05) && (o.BitNumber >= 0) && (o.BitNumber <= 15)) || (((o.IdGroup >> 5) == 0x05) && (o.BitNumber >= 0) && (o.BitNumber <= 31))))
                                        {
                                            Hodnota.TypPrvku = (byte)(4 + (Hodnota.TypPrvku & 0xE0));
                                            Hodnota.PoradiBitu = (byte)o.BitNumber;
                                        }
                                        // Drops the element only when it is type 5 and its bit
                                        // number is given but out of range. A null bit number
                                        // still lets the element through.
                                        if (!((Hodnota.ModbusDatovyTyp == 5) && (o.BitNumber != null) && ((((o.IdGroup >> 5) != 0x05) && ((o.BitNumber < 0) || (o.BitNumber > 15))) || (((o.IdGroup >> 5) == 0x05) && ((o.BitNumber < 0) || (o.BitNumber > 31))))))
                                        {
                                            // Header update, then add, for each element kept.
                                            PARAM.NastavHlavickuMapyModbus(ref Hodnota, ref mojeData1, o);
                                            MapaHodnot.Add(Hodnota);
                                        }
                                        // Kinds not listed in this switch add nothing.
                                        break;
                                }
                            }
                    }

                    ((MODBUSMAPADATA)MapState).PocetPrvkuMapy = (ushort)MapaHodnot.Count;
                    ((MODBUSMAPADATA)MapState).MapaHodnot = MapaHodnot.ToArray();

                    // After all rows: for each of the four archive records whose step value is
                    // greater than its start address, subtracts the start. Example: start 100 and
                    // step 130 give step 30. A step not above the start stays as it is.
                    for (int i = 0; i < 4; i++)
                    {
                        // Reads the records through mojeData1, the same object that the header
                        // updates received.
                        if (mojeData1.InformaceArchiv[i].PrirustekAdresy > mojeData1.InformaceArchiv[i].AdresaPocatku)
                            mojeData1.InformaceArchiv[i].PrirustekAdresy -= mojeData1.InformaceArchiv[i].AdresaPocatku;
                    }
                }
                // Modbus instrument map. IdGroup 1 rows with a positive AddressQuery define the
                // queries. IdGroup 0 rows define the read values, and each of these also rebuilds
                // a tree node under the current tree node.
                if (DeviceType == 91)
                {
                    // Same object as MapState, used for the query fields.
                    PRISTROJMODBUSDATA mojeData1 = (PRISTROJMODBUSDATA)MapState;
                    List<PRVEKMAPY> MapaHodnot = new List<PRVEKMAPY>();

                    // Counted in a first pass so the query array can be sized exactly.
                    mojeData1.PocetDotazu = 0;

                    // The counting condition must stay identical to the filling condition below,
                    // or the array index overruns or slots stay empty.
                    foreach (PRISTROJ_MODBUS o in dbContext.PRISTROJ_MODBUS)
                    {
                        if (o.IdGroup == 1 && (o.AddressQuery != null && o.AddressQuery > 0))
                        {
                            mojeData1.PocetDotazu++;
                        }
                    }

                    // Sized to the counted queries. The next pass fills them in table order.
                    mojeData1.MapaDotazu = new PRISTROJMODBUSDATA.DOTAZ[mojeData1.PocetDotazu];

                    // Next query slot.
                    int dotaz = 0;
                    foreach (PRISTROJ_MODBUS o in dbContext.PRISTROJ_MODBUS)
                    {
                        // Same filter as the counting pass.
                        if (o.IdGroup == 1 && (o.AddressQuery != null && o.AddressQuery > 0))
                        {
                            // DeviceType 0 rows encode the function in the ten-thousands digit of
                            // AddressQuery. Other rows give the function code and address
                            // directly.
                            if (o.DeviceType == 0)
                            {
                                if (o.AddressQuery != null)
                                {
                                    // Digit 0 gives function 1, 1 gives 2, 2 gives 3, 3 gives 4,
                                    // and any higher digit gives 3. Example: 40010 / 10000 = 4
                                    // gives function 3, and 30005 gives function 4.
                                    switch (o.AddressQuery / 10000)
                                    {
                                        case 0: mojeData1.MapaDotazu[dotaz].KodFunkce = 1; break;
                                        case 1: mojeData1.MapaDotazu[dotaz].KodFunkce = 2; break;
                                        case 2: mojeData1.MapaDotazu[dotaz].KodFunkce = 3; break;
                                        case 3: mojeData1.MapaDotazu[dotaz].KodFunkce = 4; break;
                                        default: mojeData1.MapaDotazu[dotaz].KodFunkce = 3; break;
                                    }
                                    // Keeps the last four digits minus 1. Example: 40010 gives 10
                                    // − 1 = 9.
                                    mojeData1.MapaDotazu[dotaz].Adresa = (ushort)((o.AddressQuery % 10000) - 1);
                                }
                            }
                            else
                            {
                                // The stored function code is the row's FunctionCode, truncated to
                                // a byte.
                                mojeData1.MapaDotazu[dotaz].KodFunkce = (byte)o.FunctionCode;
                                // Direct addresses are stored as AddressQuery − 1.
                                mojeData1.MapaDotazu[dotaz].Adresa = (ushort)(o.AddressQuery - 1);
                            }
                            // The number of registers or bits to request, taken from LengthQuery.
                            mojeData1.MapaDotazu[dotaz].Pocet = (ushort)o.LengthQuery;

                            // Only incremented for rows that passed the filter.
                            dotaz++;
                        }
                    }

                    // Snapshot of the current child nodes, taken before they are detached. Each
                    // new node later looks up its old counterpart here to keep its database id,
                    // number and control bits.
                    List<TreeNode> radky = new List<TreeNode>();
                    foreach (TreeNode radek in ((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).Nodes)
                        radky.Add(radek);

                    // Always detaches the first child until none remain. Removing children while
                    // running a foreach over the same collection would fail, so the loop does not
                    // iterate over it.
                    while (((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).Nodes.Count > 0)
                        DetachNodeFromStructure(((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).Nodes[0]);
                    // Each IdGroup 0 row becomes one element and one new tree node, in table
                    // order.
                    foreach (PRISTROJ_MODBUS o in dbContext.PRISTROJ_MODBUS)
                    {
                        if (o.IdGroup == 0)
                        {
                            // A fresh element per row.
                            PRVEKMAPY Hodnota = new PRVEKMAPY();
                            if (o.DeviceType != 0)
                                Hodnota.TypPrvku = 0x01; // cteni

                            // Element type: 0x01 (plain read) when neither Digit nor Offset is
                            // given. Otherwise, for the listed measurand types, 0x03 when only
                            // Digit is given and 0x02 in every other case; all other types get
                            // 0x02.
                            if (o.Digit == null && o.Offset == null)
                                Hodnota.TypPrvku = 0x01; // cteni
                            else
                                switch (o.TypeMeasurand)
                                {
                                    case 0x20:
                                    case 0x21:
                                    case 0x2D:
                                    case 0x2E:
                                    case 0x31:
                                    case 0x34:
                                    case 0x35:
                                    case 0x36:
                                    case 0x39:
                                    case 0x4D:
                                    case 0x4E:
                                    case 0x51:
                                    case 0x52:
                                        if (o.Digit != null && o.Offset == null)
                                            Hodnota.TypPrvku = 0x03;
                                        else
                                            Hodnota.TypPrvku = 0x02;
                                        break;
                                    default:
                                        Hodnota.TypPrvku = 0x02;
                                        break;
                                }
                            // For these types a bit number from 1 to 15 turns the element into a
                            // bit element (0x04). Bit 0 does not qualify here.
                            switch (o.TypeMeasurand)
                            {
                                case 0x1F:
                                case 0x33:
                                case 0x37:
                                case 0x3D:
                                case 0x3E:
                                case 0x42:
                                case 0x46:
                                    if ((o.BitNumber != null) && (o.BitNumber > 0) && (o.BitNumber <= 15))
                                        Hodnota.TypPrvku = 0x04;
                                    break;
                            }
                            // Sets the high bits of TypDat by measurand type. For types 0x20,
                            // 0x2D, 0x44 and 0x51 the value depends on the device property bit
                            // tested below.
                            switch (o.TypeMeasurand)
                            {
                                case 0x1E:
                                case 0x22:
                                case 0x23:
                                case 0x24:
                                case 0x2F:
                                case 0x32:
                                case 0x38:
                                case 0x3A:
                                case 0x4A:
                                case 0x4B:
                                case 0x4C:
                                case 0x50:
                                case 0x53:
                                case 0x54:
                                case 0x55:
                                case 0x57:
                                    Hodnota.TypDat |= 0x40;
                                    break;
                                case 0x20:
                                case 0x2D:
                                case 0x44:
                                case 0x51:
                                    // The device property bit counts only when more than 22
                                    // property bits exist. Then it is bit 0x40 of the third
                                    // property byte.
                                    if (((OBJEKTDATA)MapState).KonstParametry.PocetBituVlastnostiPristroje > 22 && (((OBJEKTDATA)MapState).KonstParametry.VlastnostiPristroje[2] & 0x40) > 0)
                                        Hodnota.TypDat |= 0xC0;
                                    else
                                        Hodnota.TypDat |= 0x80;
                                    break;
                                case 0x21:
                                case 0x2E:
                                case 0x31:
                                case 0x35:
                                case 0x36:
                                case 0x45:
                                case 0x48:
                                case 0x49:
                                case 0x4D:
                                case 0x4E:
                                case 0x4F:
                                case 0x52:
                                case 0x56:
                                    Hodnota.TypDat |= 0xC0;
                                    break;
                                case 0x34:
                                case 0x39:
                                case 0x3B:
                                case 0x41:
                                    Hodnota.TypDat |= 0x80;
                                    break;
                            }
                            // Same property test as above. When it holds, the type is converted
                            // with PARAM.PrevedTypNaDouble before being put into the address.
                            // Either way the type is the low byte and InputMeasurand − 1 is the
                            // high byte. Example: type 0x21 and input 3 give 0x21 + 2 * 256 =
                            // 0x0221.
                            if (((OBJEKTDATA)MapState).KonstParametry.PocetBituVlastnostiPristroje > 22 && (((OBJEKTDATA)MapState).KonstParametry.VlastnostiPristroje[2] & 0x40) > 0)
                                Hodnota.AdresaDat = (ushort)(PARAM.PrevedTypNaDouble((byte)o.TypeMeasurand) + (o.InputMeasurand - 1) * 256);
                            else
                                Hodnota.AdresaDat = (ushort)(o.TypeMeasurand + (o.InputMeasurand - 1) * 256);
                            // Input 0 makes the high part −256, which becomes 0xFF in the ushort.
                            // This strips it back to the bare type. Example: 0x21 − 256 = −223
                            // becomes 0xFF21 and then 0x0021.
                            if ((Hodnota.AdresaDat & 0xFF00) == 0xFF00)
                                Hodnota.AdresaDat &= 0xFF;

                            // DeviceType 0 accepts 1–9999, 10001–19999, 30001–39999 and
                            // 40001–49999, and stores the last four digits minus 1. Example: 30005
                            // gives 4. Anything else, including 20005 or exactly 10000, gives
                            // 65535.
                            if (o.DeviceType == 0)
                            {
                                if ((o.Address > 0 && o.Address < 10000) || (o.Address > 10000 && o.Address < 20000) || (o.Address > 30000 && o.Address < 40000) || (o.Address > 40000 && o.Address < 50000))
                                    Hodnota.ModbusAdresa = (ushort)((o.Address % 10000) - 1);
                                else
                                    Hodnota.ModbusAdresa = 65535;
                            }
                            else
                                Hodnota.ModbusAdresa = (ushort)(o.Address - 1);

                            // Query index: 0-based when Query is positive, or 255 when the value
                            // belongs to no query.
                            if ((Hodnota.TypPrvku & 0x1F) >= 1)
                            {
                                if (o.Query > 0)
                                    Hodnota.IdParametruVeliciny = (byte)(o.Query - 1);
                                else
                                    Hodnota.IdParametruVeliciny = 255;
                            }
                            // Scaled values carry Digit and Ofset, defaulting to 1 and 0.
                            if ((Hodnota.TypPrvku & 0x1F) == 0x02)
                            {
                                Hodnota.Digit = o.Digit != null ? (float)o.Digit : 1;
                                Hodnota.Ofset = o.Offset != null ? (float)o.Offset : 0;
                            }
                            // The digit-only form keeps its factor in DigitDouble.
                            if ((Hodnota.TypPrvku & 0x1F) == 0x03)
                                Hodnota.DigitDouble = o.Digit != null ? (float)o.Digit : 1;
                            // The bit position is stored only for bit elements.
                            if ((Hodnota.TypPrvku & 0x1F) == 0x04)
                            {
                                if (o.BitNumber != null)
                                    Hodnota.PoradiBitu = (byte)o.BitNumber;
                            }

                            // 0xFF unless Type indexes an entry of the Modbus type name table.
                            Hodnota.ModbusDatovyTyp = 0xFF;
                            if (o.Type != null && o.Type < PARAM.KONST.TxtPoleModbusTyp.Length)
                                Hodnota.ModbusDatovyTyp = (byte)o.Type;

                            // Type 5 with bit 0–15 always ends as a bit element, replacing
                            // whatever was chosen above.
                            if (Hodnota.ModbusDatovyTyp == 5 && ((o.BitNumber != null) && (o.BitNumber >= 0) && (o.BitNumber <= 15)))
                            {
                                Hodnota.TypPrvku = 4;
                                Hodnota.PoradiBitu = (byte)o.BitNumber;
                            }
                            // Non-zero DeviceType marks the element with 0x20 in TypPrvku.
                            if (o.DeviceType != 0)
                                Hodnota.TypPrvku |= 0x20;
                            // The element is stored before the tree node is built, so a failure in
                            // the node code leaves the element in the list.
                            MapaHodnot.Add(Hodnota);
                            // The list view refreshed at the end of the branch.
                            MapListView = (ListView)((OBJEKTDATA)MapState).OwnerTreeStructure.listView;
                            // The node that was selected before the new one is created. The code
                            // below reads the new node through SelectedNode, restores this node at
                            // the end of the row, and takes the smallest measurement period from
                            // its tag as device data.
                            TreeNode temp = ((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode;

                            // Creates the node from the low byte of the data address (the type),
                            // the 0-based input, and the row's name.
                            CreateTreeListNode(((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView, MapListView, (byte)(Hodnota.AdresaDat & 0xFF), (byte)((byte)(o.InputMeasurand - 1)), o.Name, 0, true);
                            ((OBJEKTDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).OwnerTreeNodeStructure.Level = 2;

                            // A non-empty Mark becomes the node's label: it is copied into the
                            // data, the full mark is recomputed, and the node text is set to the
                            // mark followed by a space and the name.
                            if (o.Mark != null && o.Mark != String.Empty)
                            {
                                PARAM.ArrayStringJazykFromTo.getArray(((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Oznaceni, o.Mark);
                                ((OBJEKTDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).OwnerTreeNodeStructure.Mark = PARAM.DejCelouZnackuPromennych(((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag, MODDEJCELOUZNACKUPROMENNYCH.bez, ((OBJEKTDATA)MapState).OwnerTreeStructure.Nodes[0], false);
                                ((OBJEKTDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).OwnerTreeNodeStructure.Text = ((OBJEKTDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).OwnerTreeNodeStructure.Mark + " " + ((OBJEKTDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).OwnerTreeNodeStructure.Name;
                                ((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Text = ((OBJEKTDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).OwnerTreeNodeStructure.Text;
                            }
                            // Set for types without a case below. Such nodes skip the carry-over
                            // from the old nodes.
                            bool sipTeplomera = false;
                            // Fills type-specific settings on the new node's data, then gives it
                            // BitControl 0x80. A matching old node found below can overwrite that
                            // value.
                            switch (((OBJEKTDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Typ)
                            {
                                // Analog value: Digit and Offset default to 1 and 0, and the range
                                // runs from Offset to 65535 * Digit + Offset. Example: Digit 0.1
                                // and Offset −10 give −10 to 6543.5.
                                case 30:
                                    if (o.DigitMeasurand != null)
                                        ((VELICINADIGITFLOATDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Digit = (float)(o.DigitMeasurand);
                                    else
                                        ((VELICINADIGITFLOATDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Digit = 1;
                                    if (o.OffsetMeasurand != null)
                                        ((ANALOGDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Offset = (float)(o.OffsetMeasurand);
                                    else
                                        ((ANALOGDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Offset = 0;
                                    ((ANALOGDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).MinMericiRozsah = ((ANALOGDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Offset;
                                    ((ANALOGDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).MaxMericiRozsah = (float)((65535d * ((VELICINADIGITFLOATDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Digit) + ((ANALOGDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Offset);
                                    ((ANALOGDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).TypJednotky = 0x00;
                                    // The unit text is stored as given. The unit code below starts
                                    // at 0 and is replaced by the index of the first localized
                                    // unit name that equals it.
                                    PARAM.ArrayStringJazykFromTo.getArray(((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Jednotky, o.UnitMeasurand);
                                    // Stops at the first matching name. An unknown unit keeps code
                                    // 0.
                                    for (int ia = 0; ia < PARAM.KONST.SJednotky.Length; ia++)
                                    {
                                        // Compares the row's unit with each localized unit name.
                                        if (o.UnitMeasurand == PARAM.resourceManager.GetString(PARAM.KONST.SJednotky[ia]))
                                        {
                                            ((ANALOGDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).TypJednotky = (byte)ia;
                                            break;
                                        }
                                    }
                                    ((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Desetiny = (byte)o.DecimalPlaceMeasurand;
                                    ((ANALOGDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).PeriodaMereni = ((ZARIZENIDATA)temp.Tag).NejmensiPerioda;
                                    ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = 0x80;
                                    break;
                                // These types only get the control bits.
                                case 31:
                                case 70:
                                    ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = 0x80;
                                    break;
                                // Counter with base digit: the base and display digits are set
                                // before PARAM.VypoctiCitacDigit is called on the node's tag.
                                // Decimal places default to 0 when null, which this case alone
                                // checks.
                                case 32:
                                case 53:
                                    if (o.DigitMeasurand != null)
                                        ((CITACDIGITYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZakladni = (double)(o.DigitMeasurand);
                                    else
                                        ((CITACDIGITYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZakladni = 1;
                                    ((CITACDIGITYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZobrazeni = 1;
                                    // Runs after both digits are set, so it sees the values from
                                    // this row.
                                    PARAM.VypoctiCitacDigit(((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag);
                                    PARAM.ArrayStringJazykFromTo.getArray(((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Jednotky, o.UnitMeasurand);
                                    ((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Desetiny = (byte)(o.DecimalPlaceMeasurand != null ? o.DecimalPlaceMeasurand : 0);
                                    ((CITACPERIODAMERENIDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).PeriodaMereni = ((ZARIZENIDATA)temp.Tag).NejmensiPerioda;
                                    ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = 0x80;
                                    break;
                                // Counter without a measurement period. It is otherwise filled
                                // like the case above.
                                case 33:
                                case 45:
                                case 46:
                                case 49:
                                case 54:
                                    if (o.DigitMeasurand != null)
                                        ((CITACDIGITYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZakladni = (double)(o.DigitMeasurand);
                                    else
                                        ((CITACDIGITYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZakladni = 1;
                                    ((CITACDIGITYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZobrazeni = 1;
                                    // Runs after the base and display digits are set.
                                    PARAM.VypoctiCitacDigit(((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag);
                                    PARAM.ArrayStringJazykFromTo.getArray(((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Jednotky, o.UnitMeasurand);
                                    ((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Desetiny = (byte)o.DecimalPlaceMeasurand;
                                    ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = 0x80;
                                    break;
                                // Float digit factors, then PARAM.VypoctiCitacDigit, then units,
                                // decimals and the device's smallest period.
                                case 34:
                                    if (o.DigitMeasurand != null)
                                        ((VELICINADIGITYFLOATDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZakladni = (float)(o.DigitMeasurand);
                                    else
                                        ((VELICINADIGITYFLOATDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZakladni = 1;
                                    ((VELICINADIGITYFLOATDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZobrazeni = 1;
                                    PARAM.VypoctiCitacDigit(((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag);
                                    PARAM.ArrayStringJazykFromTo.getArray(((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Jednotky, o.UnitMeasurand);
                                    ((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Desetiny = (byte)o.DecimalPlaceMeasurand;
                                    ((PRUTOKDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).PeriodaMereni = ((ZARIZENIDATA)temp.Tag).NejmensiPerioda;
                                    ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = 0x80;
                                    break;
                                // Only decimal places and control bits.
                                case 36:
                                case 47:
                                case 74:
                                case 75:
                                case 76:
                                    ((VELICINADESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Desetiny = (byte)o.DecimalPlaceMeasurand;
                                    ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = 0x80;
                                    break;
                                // Only control bits.
                                case 59:
                                case 65:
                                    ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = 0x80;
                                    break;
                                // Double digit fixed at 1, with units and decimals from the row.
                                case 68:
                                case 69:
                                case 72:
                                case 73:
                                case 79:
                                    ((VELICINADIGITDOUBLEDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Digit = 1;
                                    PARAM.ArrayStringJazykFromTo.getArray(((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Jednotky, o.UnitMeasurand);
                                    ((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Desetiny = (byte)o.DecimalPlaceMeasurand;
                                    ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = 0x80;
                                    break;
                                // Double digit from the row, defaulting to 1.
                                case 77:
                                case 78:
                                    if (o.DigitMeasurand != null)
                                        ((VELICINADIGITDOUBLEDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Digit = (double)o.DigitMeasurand;
                                    else
                                        ((VELICINADIGITDOUBLEDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Digit = 1;
                                    PARAM.ArrayStringJazykFromTo.getArray(((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Jednotky, o.UnitMeasurand);
                                    ((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Desetiny = (byte)o.DecimalPlaceMeasurand;
                                    ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = 0x80;
                                    break;
                                // Float digit factors and PARAM.VypoctiCitacDigit, without a
                                // period.
                                case 35:
                                case 87:
                                    if (o.DigitMeasurand != null)
                                        ((VELICINADIGITYFLOATDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZakladni = (float)(o.DigitMeasurand);
                                    else
                                        ((VELICINADIGITYFLOATDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZakladni = 1;
                                    ((VELICINADIGITYFLOATDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).DigitZobrazeni = 1;
                                    PARAM.VypoctiCitacDigit(((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag);
                                    PARAM.ArrayStringJazykFromTo.getArray(((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Jednotky, o.UnitMeasurand);
                                    ((VELICINAJEDNDESETINYDATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Desetiny = (byte)o.DecimalPlaceMeasurand;
                                    ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = 0x80;
                                    break;
                                // Any other type skips the old-node lookup below.
                                default:
                                    sipTeplomera = true;
                                    break;
                            }
                            // For the handled types, finds the first old node with the same base
                            // type and input. It copies that node's database id, number and
                            // control bits, so a rebuilt node keeps its identity.
                            if (!sipTeplomera)
                                foreach (TreeNode senzory in radky)
                                {
                                    // Base types are compared after reduction with
                                    // PARAM.PrevedNaZakladniTypZnacky, so related type codes on
                                    // the same input count as a match.
                                    if ((PARAM.PrevedNaZakladniTypZnacky(((OBJEKTDATA)senzory.Tag).Typ, true, true) == PARAM.PrevedNaZakladniTypZnacky(((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Typ, true, true)) && ((((VELICINADATA)senzory.Tag).Vstup == ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Vstup)))
                                    {
                                        ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).IDVDatabazi = ((VELICINADATA)senzory.Tag).IDVDatabazi;
                                        ((OBJEKTCISLODATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).Cislo = (((OBJEKTCISLODATA)((VELICINADATA)senzory.Tag)).Cislo);
                                        ((VELICINADATA)((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode.Tag).BitControl = (((VELICINADATA)senzory.Tag).BitControl);
                                        // Only the first matching old node is used.
                                        break;
                                    }
                                }

                            ((TreeNode)((OBJEKTDATA)MapState).OwnerTreeNodeStructure.TreeViewNode).TreeView.SelectedNode = temp;
                        }
                    }

                    ((PRISTROJMODBUSDATA)MapState).PocetPrvkuMapy = (ushort)MapaHodnot.Count;
                    ((PRISTROJMODBUSDATA)MapState).MapaHodnot = MapaHodnot.ToArray();

                    // Refreshes the list view once after all nodes have been rebuilt.
                    SetListViewFromTreeStructure(((OBJEKTDATA)MapState).OwnerTreeStructure, (ListView)((OBJEKTDATA)MapState).OwnerTreeStructure.listView);
                }
                // Time windows. Each OKNO row becomes one packed record: flag bits, start time in
                // seconds within its period, a day field for weekly or monthly windows, and a
                // length in seconds.
                if (DeviceType == 48)
                {
                    // Both this and doba stay 0 in this method, so the lastHodnota * doba term in
                    // each time formula adds nothing.
                    UInt32 lastHodnota = 0;
                    UInt32 doba = 0;
                    // Whole days carried out of the start time. Since every formula limits hours
                    // to under 24, it stays 0.
                    UInt32 den = 0;
                    // A byte, so more than 255 rows wrap the count.
                    byte PocetOken = 0;
                    List<RADKYOKEN> RadkyOken = new List<RADKYOKEN>();

                    foreach (OKNO o in dbContext.OKNO)
                    {
                        RADKYOKEN Hodnota = new RADKYOKEN();
                        // Flags: 0x20 when disabled, 0x10 when DST is off, the type in bits 6–7,
                        // and the period in bits 0–2. Example: Type 1, Period 2, enabled, DST off
                        // gives 0x40 | 0x10 | 0x02 = 0x52.
                        if (!o.Enable)
                            Hodnota.flags |= 0x20;
                        if (!o.DST)
                            Hodnota.flags |= 0x10;

                        Hodnota.flags |= (byte)((byte)ValueOrZero(o.Type) << 6);
                        Hodnota.flags |= (byte)((byte)ValueOrZero(o.Period) & 0x07);

                        // Nulls in Period count as 0, the minute window.
                        switch (ValueOrZero(o.Period & 0x07))
                        {
                            // Start within the hour. Example: minute 5, second 30 gives 330.
                            case 0x00:  // Minutove
                                Hodnota.time = (UInt32)(((UInt32)(lastHodnota * doba) + (ValueOrZero(o.Start_Minute) % 60) * 60 + (ValueOrZero(o.Start_Second) % 60)));
                                Hodnota.time = Hodnota.time % 3600;
                                Hodnota.length = (UInt32)((ValueOrZero(o.Duration_Minute) % 60) * 60 + (ValueOrZero(o.Duration_Second) % 60));
                                break;
                            // Start within the day, used for hourly and yearly windows. Example:
                            // 13:05:00 gives 47100.
                            case 0x01: // Hodinove
                            case 0x04: // Rocni
                                Hodnota.time = (UInt32)(((UInt32)(lastHodnota * doba) + (ValueOrZero(o.Start_Hour) % 24)) * 3600 + (ValueOrZero(o.Start_Minute) % 60) * 60 + (ValueOrZero(o.Start_Second) % 60));
                                Hodnota.time = Hodnota.time % (24 * 3600);
                                Hodnota.length = (UInt32)((ValueOrZero(o.Duration_Hour) % 24) * 3600 + (ValueOrZero(o.Duration_Minute) % 60) * 60 + (ValueOrZero(o.Duration_Second) % 60));
                                break;
                            // Weekly: start within the day, plus a bitmask of days. With den = 0,
                            // Monday is bit 0 and Sunday is bit 6. Example: Monday and Friday give
                            // 0x11.
                            case 0x02: // Tydenni
                                Hodnota.time = (UInt32)((UInt32)(lastHodnota * doba) + (ValueOrZero(o.Start_Hour) % 24) * 3600 + (ValueOrZero(o.Start_Minute) % 60) * 60 + (ValueOrZero(o.Start_Second) % 60));
                                den = Hodnota.time / (24 * 3600);
                                Hodnota.time = Hodnota.time % (24 * 3600);
                                if (o.Monday) // Den 1 = pondeli
                                    Hodnota.field |= (byte)(0x01 << (int)(den % 7));
                                if (o.Tuesday) // Den 2 = utery
                                    Hodnota.field |= (byte)(0x01 << (int)((1 + den) % 7));
                                if (o.Wednesday) // Den 3 = streda
                                    Hodnota.field |= (byte)(0x01 << (int)((2 + den) % 7));
                                if (o.Thursday) // Den 4 = ctvrtek
                                    Hodnota.field |= (byte)(0x01 << (int)((3 + den) % 7));
                                if (o.Friday) // Den 5 = patek
                                    Hodnota.field |= (byte)(0x01 << (int)((4 + den) % 7));
                                if (o.Saturday) // Den 6 = sobota
                                    Hodnota.field |= (byte)(0x01 << (int)((5 + den) % 7));
                                if (o.Sunday) // Den 7 = Nedele
                                    Hodnota.field |= (byte)(0x01 << (int)((6 + den) % 7));

                                // Length counts whole days plus hours, minutes and seconds. The
                                // day count is not reduced.
                                Hodnota.length = (UInt32)((ValueOrZero(o.Duration_Day) * 24 + ValueOrZero(o.Duration_Hour) % 24) * 3600 + (ValueOrZero(o.Duration_Minute) % 60) * 60 + (ValueOrZero(o.Duration_Second) % 60));
                                break;
                            // Monthly: start days 0–30 are stored as the day value. Values of 31
                            // or more are stored as (286 − day) mod 256. Example: 31 gives 255 and
                            // 32 gives 254.
                            case 0x03: // Mesicni
                                Hodnota.time = (UInt32)((UInt32)(lastHodnota * doba) + (ValueOrZero(o.Start_Hour) % 24) * 3600 + (ValueOrZero(o.Start_Minute) % 60) * 60 + (ValueOrZero(o.Start_Second) % 60));
                                den = Hodnota.time / (24 * 3600);
                                Hodnota.time = Hodnota.time % (24 * 3600);
                                if (ValueOrZero(o.Start_Day) < 31)
                                    Hodnota.field = (byte)((ValueOrZero(o.Start_Day) + den) % 31); //+ 1 den v mesici
                                else
                                    Hodnota.field = (byte)((286 - ValueOrZero(o.Start_Day) + den) % 256); //+ 1 den v mesici
                                Hodnota.length = (UInt32)((ValueOrZero(o.Duration_Day) * 24 + ValueOrZero(o.Duration_Hour) % 24) * 3600 + (ValueOrZero(o.Duration_Minute) % 60) * 60 + (ValueOrZero(o.Duration_Second) % 60));
                                break;
                            // Fixed day in the year: the start includes (day + 1) whole days.
                            // Example: day 4 at 06:00 gives 5 * 86400 + 21600 = 453600.
                            case 0x05: // Pevny den v roce dd.mm.
                                if (ValueOrZero(o.Start_Day) < 31)
                                {
                                    Hodnota.time = (UInt32)((UInt32)(lastHodnota * doba) + (ValueOrZero(o.Start_Day) % 31 + 1) * 24 * 3600 + (ValueOrZero(o.Start_Hour) % 24) * 3600 + (ValueOrZero(o.Start_Minute) % 60) * 60 + (ValueOrZero(o.Start_Second) % 60));
                                }
                                else
                                {
                                    // A day of 31 or more is reported to the user and clears the
                                    // success flag. The record is still built without the day
                                    // part, but none are stored and the form stays open.
                                    MessageBox.Show(PARAM.resourceManager.GetString(PARAM.KONST.SDen) + " " + PARAM.resourceManager.GetString(PARAM.KONST.SMimo));
                                    Hodnota.time = (UInt32)((UInt32)(lastHodnota * doba) + (ValueOrZero(o.Start_Hour) % 24) * 3600 + (ValueOrZero(o.Start_Minute) % 60) * 60 + (ValueOrZero(o.Start_Second) % 60));
                                    dobre = false;
                                }
                                Hodnota.length = (UInt32)((ValueOrZero(o.Duration_Day) * 24 + ValueOrZero(o.Duration_Hour) % 24) * 3600 + (ValueOrZero(o.Duration_Minute) % 60) * 60 + (ValueOrZero(o.Duration_Second) % 60));
                                break;
                        }
                        // Added in table order, whatever the period.
                        RadkyOken.Add(Hodnota);
                        PocetOken++;
                    }
                    // Only a fully valid set replaces the stored windows.
                    if (dobre == true)
                    {
                        ((OKNODATA)MapState).PocetRadkuOken = PocetOken;
                        ((OKNODATA)MapState).RadkyOken = RadkyOken.ToArray();
                    }
                }
                // Tariff windows. IdGroup 0–3 selects tariff IdGroup / 2; even groups are the
                // first set of rows and odd groups the second set.
                if (DeviceType == 67)
                {
                    UInt32 den = 0;
                    // Same object as MapState. All tariff fields are written through it.
                    OKNOTARIFNOVYDATA mojeData1 = (OKNOTARIFNOVYDATA)MapState;


                    List<RADKYOKENTARIF> RadkyOkenTarif = new List<RADKYOKENTARIF>();

                    // Resets the row counts of both tariffs before recounting.
                    for (int a = 0; a < 2; a++)// jednotlive moznosti tarifu
                    {
                        mojeData1.Tarif[a].PocetRadkuOken = 0;
                        mojeData1.Tarif[a].PocetRadkuOken1 = 0;
                    }

                    // Counting pass. Only groups 0–3 are counted.
                    foreach (OKNO_TARIF o in dbContext.OKNO_TARIF)
                    {
                        if (o.IdGroup == 0)
                            mojeData1.Tarif[0].PocetRadkuOken++;
                        if (o.IdGroup == 1)
                            mojeData1.Tarif[0].PocetRadkuOken1++;
                        if (o.IdGroup == 2)
                            mojeData1.Tarif[1].PocetRadkuOken++;
                        if (o.IdGroup == 3)
                            mojeData1.Tarif[1].PocetRadkuOken1++;
                    }
                    mojeData1.RadkyOkenTarif = new RADKYOKENTARIF[mojeData1.Tarif[0].PocetRadkuOken + mojeData1.Tarif[0].PocetRadkuOken1 + mojeData1.Tarif[1].PocetRadkuOken + mojeData1.Tarif[1].PocetRadkuOken1];
                    foreach (OKNO_TARIF o in dbContext.OKNO_TARIF)
                    {
                        RADKYOKENTARIF Hodnota = new RADKYOKENTARIF();

                        // The header fields are overwritten by each row of the same tariff, so the
                        // last row of each tariff decides them.
                        mojeData1.Tarif[(int)o.IdGroup / 2].Aktivni = (byte)(o.Active ? 0x1 : 0x0);
                        // Seconds elapsed since the fixed reference date in the code, truncated to
                        // 32 bits.
                        mojeData1.Tarif[(int)o.IdGroup / 2].DatumAktivace = (UInt32)((DateTime)(o.DateActivation) - new DateTime(2000, 1, 1)).TotalSeconds;
                        // Tariff id in the low byte, year in the high byte. Example: id 3 and year
                        // 24 give 3 + 24 * 256 = 6147.
                        mojeData1.Tarif[(int)o.IdGroup / 2].ID = (ushort)(o.TariffID + 256 * o.TariffYear);
                        // Stored 0-based.
                        mojeData1.Tarif[(int)o.IdGroup / 2].DefaultTarif = (byte)(o.DefaultTarif - 1);
                        mojeData1.Tarif[(int)o.IdGroup / 2].PublicHoliday = (ushort)o.PublicHoliday;
                        // Even groups set the first switch-over date and odd groups the second.
                        // Day and month are each incremented by 1 before conversion with
                        // PARAM.BcdToHex.
                        if ((o.IdGroup & 1) == 0)
                        {
                            mojeData1.Tarif[(int)o.IdGroup / 2].DatumPrepnutiDen = PARAM.BcdToHex((byte)(o.StartDay + 1)); // prepinani jednou rocne
                            mojeData1.Tarif[(int)o.IdGroup / 2].DatumPrepnutiMesic = PARAM.BcdToHex((byte)(o.StartMonth + 1));
                        }
                        else
                        {
                            mojeData1.Tarif[(int)o.IdGroup / 2].DatumPrepnuti1Den = PARAM.BcdToHex((byte)(o.StartDay + 1)); // prepinani jednou rocne
                            mojeData1.Tarif[(int)o.IdGroup / 2].DatumPrepnuti1Mesic = PARAM.BcdToHex((byte)(o.StartMonth + 1));
                        }
                        // Flags: 0x20 when disabled, and the low 2 bits of Period.
                        if (!o.Enable)
                            Hodnota.flags |= 0x20;
                        Hodnota.flags |= (byte)((byte)o.Period & 0x03);

                        // Tariffs 1–4 are stored 0-based. Any other value becomes 0.
                        if (o.Tariff > 0 && o.Tariff <= 4)
                            Hodnota.hodnota = (byte)(o.Tariff - 1);
                        else
                            Hodnota.hodnota = 0;

                        // Uses only the low two bits of Period, so the values run from 0 to 3.
                        switch ((byte)o.Period & 0x03)
                        {
                            // Start within the hour, as in the plain window branch.
                            case 0: // Minutove
                                Hodnota.time = (UInt32)((ValueOrZero(o.Minute) % 60) * 60 + (ValueOrZero(o.Second) % 60));
                                Hodnota.time = Hodnota.time % 3600;
                                break;
                            // Start within the day.
                            case 1: // Hodinove
                            case 4: // Rocni
                                Hodnota.time = (UInt32)((ValueOrZero(o.Hour) % 24) * 3600 + (ValueOrZero(o.Minute) % 60) * 60 + (ValueOrZero(o.Second) % 60));
                                Hodnota.time = Hodnota.time % (24 * 3600);
                                break;
                            // Weekly day mask. The rotation den stays 0 here too, so Monday is bit
                            // 0.
                            case 2: // Tydenni
                                Hodnota.time = (UInt32)((ValueOrZero(o.Hour) % 24) * 3600 + (ValueOrZero(o.Minute) % 60) * 60 + (ValueOrZero(o.Second) % 60));
                                den = Hodnota.time / (24 * 3600);
                                Hodnota.time = Hodnota.time % (24 * 3600);
                                if (o.Monday) // Den 1 = pondeli
                                    Hodnota.field |= (byte)(0x01 << (int)(den % 7));
                                if (o.Tuesday) // Den 2 = utery
                                    Hodnota.field |= (byte)(0x01 << (int)((1 + den) % 7));
                                if (o.Wednesday) // Den 3 = streda
                                    Hodnota.field |= (byte)(0x01 << (int)((2 + den) % 7));
                                if (o.Thursday) // Den 4 = ctvrtek
                                    Hodnota.field |= (byte)(0x01 << (int)((3 + den) % 7));
                                if (o.Friday) // Den 5 = patek
                                    Hodnota.field |= (byte)(0x01 << (int)((4 + den) % 7));
                                if (o.Saturday) // Den 6 = sobota
                                    Hodnota.field |= (byte)(0x01 << (int)((5 + den) % 7));
                                if (o.Sunday) // Den 7 = Nedele
                                    Hodnota.field |= (byte)(0x01 << (int)((6 + den) % 7));
                                break;
                            // Monthly day field with the same encoding as in the plain window
                            // branch. Example: Day 31 gives 255.
                            case 3: // Mesicni
                                Hodnota.time = (UInt32)((ValueOrZero(o.Hour) % 24) * 3600 + (ValueOrZero(o.Minute) % 60) * 60 + (ValueOrZero(o.Second) % 60));
                                den = Hodnota.time / (24 * 3600);
                                Hodnota.time = Hodnota.time % (24 * 3600);
                                if (ValueOrZero(o.Day) < 31)
                                    Hodnota.field = (byte)((ValueOrZero(o.Day) + den) % 31); //+ 1 den v mesici
                                else
                                    Hodnota.field = (byte)((286 - ValueOrZero(o.Day) + den) % 256); //+ 1 den v mesici
                                break;
                        }
                        // Every row is added, including rows outside groups 0–3.
                        RadkyOkenTarif.Add(Hodnota);
                    }
                    // The array stored on MapState is built from the list, in table order.
                    mojeData1.RadkyOkenTarif = RadkyOkenTarif.ToArray();
                }
                // Closes only when no branch reported invalid input. Otherwise the dialog stays
                // open with the database already saved.
                if (dobre == true)
                {
                    // Set before Close so the code that opened the form sees OK.
                    this.DialogResult = DialogResult.OK;

                    this.Close();

                }
            }
        }
    }
}
