/*
 * Turns one device configuration map into rows of a SQL Server Compact table and then passes the
 * map to ZobrazMapu for display. The constructor takes the map object from an
 * ITypeDescriptorContext and reads its Typ. It then runs one switch branch for that type, and each
 * branch decodes the map's packed fields in its own way: communication contacts, quick buttons,
 * SMS texts, SMS profiles, Modbus maps, device Modbus maps, windows and tariff windows. Column
 * names are read from StringLookup.bh into readonly fields during field initialisation, and the
 * branches write through those fields. After each row is added, the branch pushes it through
 * DataAdapter, so the table, adapter and connection must be ready before the switch runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Collections.Generic;
using System.ComponentModel;
using GarvoTo;

namespace JalnoNor
{
	public partial class Views
	{
		public partial class FormMapa : System.Windows.Forms.Form
		{
            ListView MapListView = null;
            /// <summary>
            /// Every case calls Update on this adapter right after each Rows.Add. It must be bound
            /// to the table named by TableName before the switch runs. While it is still null, the
            /// first Update throws NullReferenceException.
            /// </summary>
            SqlCeDataAdapter DataAdapter = null;
            /// <summary>
            /// Starts as null. The constructor calls Close on it after the switch, so it must be
            /// assigned by then, or that call throws NullReferenceException.
            /// </summary>
            SqlCeConnection Connection = null;
            List<PARAM.MyClassComboItem> ComboItems = null;
            /// <summary>
            /// Holds the map's Typ. It is passed to BuildTariffLayout and LoadTableDataSet and then
            /// drives the switch, which has cases only for 48, 67, 89, 90, 91, 95, 125 and 126.
            /// </summary>
            int DeviceType = 0;
            /// <summary>
            /// Every case indexes dataSet.Tables by this name. DataTableCollection returns null for
            /// a name it does not hold, so an empty or unknown name makes the first NewRow throw
            /// NullReferenceException.
            /// </summary>
            string TableName = string.Empty;
            /// <summary>
            /// Created together with each form instance as part of field initialisation, before the
            /// constructor body runs.
            /// </summary>
            T_DB_OBVIVOEntities dbContext = new T_DB_OBVIVOEntities();
            /// <summary>
            /// Resolved through StringLookup.bh in the same way as the column name fields below.
            /// </summary>
            string LookupKey = StringLookup.bh(-2026108234);

            /// <summary>
            /// These names are resolved from StringLookup.bh when the field is initialised, before
            /// the constructor body runs. A changed key addresses a different column.
            /// </summary>
            readonly string ColItemKey = StringLookup.bh(-2026108244);
            /// <summary>
            /// Receives the low six bits of KomunikacniKanal in the contact map case, so its values
            /// run from 0 to 63.
            /// </summary>
            readonly string ColChannel = StringLookup.bh(-2026108258);
            /// <summary>
            /// Receives the top two bits of KomunikacniKanal in the contact map case, so its values
            /// run from 0 to 3.
            /// </summary>
            readonly string ColChannelMode = StringLookup.bh(-2026108280);
            /// <summary>
            /// Holds either the dotted address with its port or the contact text. Which one depends
            /// on whether the channel bits equal 2.
            /// </summary>
            readonly string ColContact = StringLookup.bh(-2026108172);
            /// <summary>
            /// Placed between the first four contact bytes when the channel is 2.
            /// </summary>
            readonly string AddressSeparator = StringLookup.bh(-2026108186);
            /// <summary>
            /// Placed between the fourth address byte and the port number when the channel is 2.
            /// </summary>
            readonly string PortSeparator = StringLookup.bh(-2026108178);
            /// <summary>
            /// Filled from TxtPoleModbusGroup through the resource manager. The index is five bits
            /// of TypDat in the quick button and SMS text maps, but only four bits in the Modbus
            /// map.
            /// </summary>
            readonly string ColGroup = StringLookup.bh(-2026108202);
            /// <summary>
            /// Only the quick button map fills this column, with a page name chosen by the top
            /// three bits of TypPrvku.
            /// </summary>
            readonly string ColPage = StringLookup.bh(-2026108222);
            /// <summary>
            /// Written by most cases. In the tree searches, a missing match overwrites the text set
            /// earlier in the same case with SNenalezenaVelicina.
            /// </summary>
            readonly string ColDescription = StringLookup.bh(-2026108211);
            /// <summary>
            /// Receives either the converted type sign from the low byte of AdresaDat, or a plain
            /// number from TypPrvku &amp; 31 in the quick button and SMS text case 10.
            /// </summary>
            readonly string ColSign = StringLookup.bh(-2026108360);
            /// <summary>
            /// Receives the high byte of AdresaDat wherever the entry addresses a quantity by type
            /// and number.
            /// </summary>
            readonly string ColNumber = StringLookup.bh(-2026108372);
            /// <summary>
            /// These class names are passed to JeTridaZdedena to pick which tree nodes can match a
            /// map entry.
            /// </summary>
            readonly string QuantityClassName = StringLookup.bh(-2026108410);
            /// <summary>
            /// Used by the searches that compare IDVDatabazi or Vstup, not Typ + Cislo * 256.
            /// </summary>
            readonly string InputQuantityClassName = StringLookup.bh(-2026108325);
            /// <summary>
            /// Depending on the case, holds the full mark from DejCelouZnackuPromennych, text
            /// decoded from Oznaceni, or a string built from QuickButtonFormat or SmsTextFormat.
            /// </summary>
            readonly string ColMark = StringLookup.bh(-2026108296);
            /// <summary>
            /// Receives AdresaDat whole, for entries that point at an input quantity by its
            /// database ID.
            /// </summary>
            readonly string ColInputId = StringLookup.bh(-2026108313);
            /// <summary>
            /// Receives IdParametruVeliciny in the parameter cases (2 and 3), and AdresaDat in the
            /// system, record time and case 10 entries.
            /// </summary>
            readonly string ColObjectId = StringLookup.bh(-2026108338);
            /// <summary>
            /// Receives AdresaDat for the device menu ID case, and HodnotaKonstanty for Modbus
            /// constants.
            /// </summary>
            readonly string ColValue = StringLookup.bh(-2026107972);
            /// <summary>
            /// The format receives three arguments (0, 1, 2). A placeholder index above 2 makes
            /// string.Format throw FormatException. The same holds for SmsTextFormat.
            /// </summary>
            readonly string QuickButtonFormat = StringLookup.bh(-2026107992);
            readonly string SmsTextFormat = StringLookup.bh(-2026108032);
            /// <summary>
            /// Only the phone number rows of the SMS text map fill this column.
            /// </summary>
            readonly string ColPhoneNumber = StringLookup.bh(-2026107905);
            /// <summary>
            /// Profile rows receive their profile index, counted from 0, and object rows receive 5.
            /// </summary>
            readonly string ColProfile = StringLookup.bh(-2026107951);
            /// <summary>
            /// Reused by several maps: the SMS type or struct code, the Modbus data type, and the
            /// data function bits of the window flags.
            /// </summary>
            readonly string ColDataType = StringLookup.bh(-2026107965);
            /// <summary>
            /// Receives ObjektID for profile rows and _id for object rows of the SMS profile map.
            /// </summary>
            readonly string ColSmsObjectId = StringLookup.bh(-2026107954);
            /// <summary>
            /// Filled only for SMS profile rows, from Frekvence.
            /// </summary>
            readonly string ColFrequency = StringLookup.bh(-2026108101);
            readonly string ColQualifier = StringLookup.bh(-2026108117);
            /// <summary>
            /// In the Modbus map it is 0, 1 or 2, derived from BitControlModbus. In the device
            /// Modbus map it is the top three bits of TypPrvku.
            /// </summary>
            readonly string ColFunction = StringLookup.bh(-2026108133);
            /// <summary>
            /// Shown 1-based. The offset depends on the map, on the register kind and, in the
            /// device Modbus map, on the linked query's function code.
            /// </summary>
            readonly string ColModbusAddress = StringLookup.bh(-2026108152);
            /// <summary>
            /// Receives Digit or DigitDouble, depending on the low five bits of TypPrvku.
            /// </summary>
            readonly string ColDigit = StringLookup.bh(-2026108038);
            /// <summary>
            /// Receives Ofset only when the low five bits of TypPrvku equal 2.
            /// </summary>
            readonly string ColOffset = StringLookup.bh(-2026108058);
            /// <summary>
            /// Receives PoradiBitu only when the low five bits of TypPrvku equal 4.
            /// </summary>
            readonly string ColBitOrder = StringLookup.bh(-2026108077);
            /// <summary>
            /// Receives the archive record count when the top three bits of the key are 1 to 4. Any
            /// other key gives 0.
            /// </summary>
            readonly string ColRecordCount = StringLookup.bh(-2026108093);
            /// <summary>
            /// Receives a single masked bit of BitControlModbus, selected by the top three bits of
            /// the key.
            /// </summary>
            readonly string ColArchiveBit = StringLookup.bh(-2026108745);
            /// <summary>
            /// Receives bits 4 and 5 of TypDat shifted down, so its values run from 0 to 3.
            /// </summary>
            readonly string ColRegisterType = StringLookup.bh(-2026108754);
            /// <summary>
            /// Receives the query's own function code on query rows, and the linked query's code on
            /// value rows.
            /// </summary>
            readonly string ColFunctionCode = StringLookup.bh(-2026108777);
            /// <summary>
            /// Shown 1-based on both query rows and value rows.
            /// </summary>
            readonly string ColQueryNumber = StringLookup.bh(-2026108790);
            /// <summary>
            /// Shown 1-based, offset into a reference range that depends on the function code or on
            /// the register kind.
            /// </summary>
            readonly string ColQueryAddress = StringLookup.bh(-2026108682);
            /// <summary>
            /// Receives Pocet from the query itself or from the linked query.
            /// </summary>
            readonly string ColQueryCount = StringLookup.bh(-2026108699);
            /// <summary>
            /// Receives the high byte of AdresaDat plus one.
            /// </summary>
            readonly string ColChannelNumber = StringLookup.bh(-2026108709);
            /// <summary>
            /// Written only when the node's digit differs from 1, so neutral scaling leaves this
            /// column empty.
            /// </summary>
            readonly string ColQuantityDigit = StringLookup.bh(-2026108724);
            /// <summary>
            /// Written only when an analog node's Offset differs from 0.
            /// </summary>
            readonly string ColQuantityOffset = StringLookup.bh(-2026108895);
            /// <summary>
            /// Units text decoded with ArrayStringJazykFromTo.getString from the matched node's
            /// Jednotky.
            /// </summary>
            readonly string ColUnits = StringLookup.bh(-2026108901);
            /// <summary>
            /// Receives Desetiny from the matched node, for every sign group that has a case.
            /// </summary>
            readonly string ColDecimals = StringLookup.bh(-2026108913);
            /// <summary>
            /// Receives the inverse of flags bit 5 in both window maps.
            /// </summary>
            readonly string ColActive = StringLookup.bh(-2026108821);
            /// <summary>
            /// Receives the inverse of flags bit 4, in the plain window map only.
            /// </summary>
            readonly string ColOutputActive = StringLookup.bh(-2026108844);
            /// <summary>
            /// Three flag bits give the window type in the plain window map, and only two bits in
            /// the tariff map.
            /// </summary>
            readonly string ColWindowType = StringLookup.bh(-2026108862);
            readonly string ColFirstWeekday = StringLookup.bh(-2026108849);
            /// <summary>
            /// Receives whole days of length in window types 3 and 5. The other types set it to
            /// DBNull or leave it untouched.
            /// </summary>
            readonly string ColLengthDays = StringLookup.bh(-2026108488);
            readonly string ColLengthHours = StringLookup.bh(-2026108497);
            readonly string ColLengthMinutes = StringLookup.bh(-2026108541);
            readonly string ColLengthSeconds = StringLookup.bh(-2026108427);
            /// <summary>
            /// Receives a day derived from field (type 3) or from time (type 5). The other types
            /// set it to DBNull.
            /// </summary>
            readonly string ColDay = StringLookup.bh(-2026108433);
            readonly string ColHour = StringLookup.bh(-2026108449);
            readonly string ColMinute = StringLookup.bh(-2026108468);
            readonly string ColSecond = StringLookup.bh(-2026108637);
            /// <summary>
            /// Filled from hodnota plus one, so tariff numbers are shown from 1.
            /// </summary>
            readonly string ColTariff = StringLookup.bh(-2026108650);
            /// <summary>
            /// The tariff map counterpart of the day column, with the same rule of 286 minus the
            /// field.
            /// </summary>
            readonly string ColTariffDay = StringLookup.bh(-2026108669);
            readonly string ColTariffHour = StringLookup.bh(-2026108663);
            readonly string ColTariffMinute = StringLookup.bh(-2026108556);
            readonly string ColTariffSecond = StringLookup.bh(-2026108575);
            readonly string ColTariffActive = StringLookup.bh(-2026108590);
            /// <summary>
            /// Receives the low byte of the tariff ID.
            /// </summary>
            readonly string ColTariffIdLow = StringLookup.bh(-2026108577);
            /// <summary>
            /// Receives the tariff ID shifted right by 8 with no mask, so any bits above 15 also
            /// end up here.
            /// </summary>
            readonly string ColTariffIdHigh = StringLookup.bh(-2026108594);
            readonly string ColDefaultTariff = StringLookup.bh(-2026107201);
            /// <summary>
            /// Copied unchanged from the tariff's PublicHoliday.
            /// </summary>
            readonly string ColPublicHoliday = StringLookup.bh(-2026107246);
            /// <summary>
            /// Receives a DateTime built from DatumAktivace seconds.
            /// </summary>
            readonly string ColActivationDate = StringLookup.bh(-2026107258);
            /// <summary>
            /// Receives the switch day from HexToBcd minus one, taken from either DatumPrepnuti or
            /// DatumPrepnuti1 depending on the key.
            /// </summary>
            readonly string ColSwitchDay = StringLookup.bh(-2026107141);
            /// <summary>
            /// Receives the switch month in the same way as the day column.
            /// </summary>
            readonly string ColSwitchMonth = StringLookup.bh(-2026107158);

			/// <summary>
			/// Fills the map table from the configuration object and then displays it. Each device
			/// type has its own row layout.
			/// </summary>
			public FormMapa(object sender)
			{
                // The sender must be an ITypeDescriptorContext whose Instance is the map object.
                // Every cast below assumes that object matches DeviceType, and a mismatch throws
                // InvalidCastException.
                MapState = ((ITypeDescriptorContext)sender).Instance;
                // Read through the OBJEKTDATA cast. Every map type used below must therefore also
                // be an OBJEKTDATA, or this line throws InvalidCastException.
                DeviceType = ((PARAM.OBJEKTDATA)MapState).Typ;

                // Called with the device type for every map type, not only for tariff windows, and
                // before the data set is loaded.
                BuildTariffLayout(DeviceType);
                // Set before any row is built and not changed anywhere else in this constructor.
                ActionButton.Enabled = true;


                // These locals are shared by all the cases. index walks map entries, nodeIndex
                // walks tree nodes, and subIndex walks fixed inner counts: six SMS items per
                // profile and seven weekdays.
                DataRow row;
                int index;
                int nodeIndex;
                int subIndex;
                // keyRegisterInput is used only by the device Modbus case, and hasLength only by
                // the plain window case.
                bool keyRegisterInput, hasLength;
                // Used only in the tariff case, to build each row's activation date.
                DateTime activationDate;

                // TableName must name a table in this data set, and DataAdapter and Connection
                // must be set before the switch runs. This constructor does not assign them
                // itself.
                DataSet dataSet = LoadTableDataSet(DeviceType);
                // Read once and reused by every tree search in the quick button, SMS text and
                // Modbus map cases. The device Modbus case walks OwnerTreeNodeStructure instead.
                PARAM.TreeStructure tree = ((PARAM.OBJEKTDATA)MapState).OwnerTreeStructure;

                // Device types without a case write no rows, and the form still shows the map
                // below.
                switch (DeviceType)
                {
                    // Contact map: PocetPrvkuMapy rows, one per entry. MapaHodnot must hold at
                    // least that many entries, or indexing throws IndexOutOfRangeException.
                    case 89:
                        // The count is read again on each pass, so changing PocetPrvkuMapy in the
                        // middle of the loop would change how many rows are written.
                        for (index = 0; index < ((PARAM.VOLANIMAPADATA)MapState).PocetPrvkuMapy; index++)
                        {
                            // NewRow gives a detached row with the table's columns. It joins the
                            // table only at Rows.Add, so columns not set below keep their default
                            // values.
                            row = dataSet.Tables[TableName].NewRow();
                            // In this map the key is the whole TypPrvku. The other maps merge
                            // TypDat bits into their key instead.
                            row[ColItemKey] = ((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].TypPrvku;
                            // The low six bits are the channel and the top two bits the mode. 130
                            // (0x82) gives channel 2 and mode 2.
                            row[ColChannel] = ((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].KomunikacniKanal & 63;
                            // Masking with 192 and shifting by 6 gives a value from 0 to 3.
                            // KomunikacniKanal 0xC5 gives mode 3 and channel 5.
                            row[ColChannelMode] = (((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].KomunikacniKanal & 192) >> 6;
                            // Channel 2 stores four address bytes and a two-byte port, low byte
                            // first. Port bytes 0x50 and 0x1F give 80 + 256 * 31 = 8016. Other
                            // channels store the contact as text.
                            if ((((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].KomunikacniKanal & 63) == 2)
                            {
                                // The parentheses around the port sum keep it numeric. Without
                                // them, + after a string would concatenate the two byte values as
                                // text instead of adding them. This path needs KomunikacniKontakt
                                // to hold at least six bytes.
                                row[ColContact] =
                                    ((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].KomunikacniKontakt[0].ToString() + AddressSeparator +
                                    ((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].KomunikacniKontakt[1].ToString() + AddressSeparator +
                                    ((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].KomunikacniKontakt[2].ToString() + AddressSeparator +
                                    ((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].KomunikacniKontakt[3].ToString() + PortSeparator +
                                    (((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].KomunikacniKontakt[4] +
                                     256 * ((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].KomunikacniKontakt[5]).ToString();
                            }
                            else
                            {
                                // For every channel other than 2, the whole contact array is
                                // decoded as text.
                                row[ColContact] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.VOLANIMAPADATA)MapState).MapaHodnot[index].KomunikacniKontakt);
                            }
                            // Rows.Add attaches the row as Added, so the Update that follows sends
                            // it as an insert.
                            dataSet.Tables[TableName].Rows.Add(row);
                            // Each row is saved as soon as it is added, so if a later row throws,
                            // the rows before it are already in the table. The same pattern
                            // repeats in every case.
                            DataAdapter.Update(dataSet.Tables[TableName]);
                        }
                        // Without this break the code would not compile. Each case must end before
                        // the next one starts.
                        break;
                    // Quick button map: one row per entry. The key merges bits from TypDat and
                    // TypPrvku, the page comes from NazevStranky, and the rest is filled according
                    // to the low four bits of TypDat.
                    case 95:
                        // MapaHodnot must hold at least PocetPrvkuMapy entries.
                        for (index = 0; index < ((PARAM.QUICKBUTTONMAPADATA)MapState).PocetPrvkuMapy; index++)
                        {
                            // Each entry gets a fresh row, so values never carry over from the
                            // previous entry.
                            row = dataSet.Tables[TableName].NewRow();
                            // & binds tighter than |, so the key is (TypDat & 31) | (TypPrvku &
                            // 224). The low five bits come from TypDat and the top three from
                            // TypPrvku. TypDat 0x03 with TypPrvku 0x45 gives 0x43.
                            row[ColItemKey] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].TypDat & 31 | ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].TypPrvku & 224;
                            // TypDat & 31 indexes TxtPoleModbusGroup, so that array must cover
                            // every value from 0 to 31 that occurs. The string found there is then
                            // used as a key for the resource manager.
                            row[ColGroup] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusGroup[((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].TypDat & 31]);
                            // TypPrvku >> 5 is the page index into NazevStranky, so NazevStranky
                            // must have an entry for every page value that occurs.
                            row[ColPage] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.QUICKBUTTONMAPADATA)MapState).NazevStranky[((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].TypPrvku >> 5]);
                            // The switch uses only the low four bits, while the group text above
                            // uses five. Bit 4 changes the group text but not how the row is
                            // filled. Values 11 to 15 match no case and leave the description
                            // empty.
                            switch (((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].TypDat & 15)
                            {
                                // Cases 0 and 6 differ only in the description text. Both take
                                // sign and number from AdresaDat and search the tree by type and
                                // number.
                                case 0:
                                case 6:
                                    // The low nibble is tested again because the two case labels
                                    // share one body.
                                    if ((((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].TypDat & 15) == 0)
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SHodnota;
                                    }
                                    else
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SCasVeliciny;
                                    }
                                    // The low byte of AdresaDat, cast to byte, is passed to
                                    // PrevedNaZakladniTypZnacky. AdresaDat 0x0305 passes 5.
                                    row[ColSign] = PARAM.PrevedNaZakladniTypZnacky((byte)(((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat & 255), true, true);
                                    // The high byte is the number. AdresaDat 0x0305 gives 3, and
                                    // the mask drops any bits above 15.
                                    row[ColNumber] = (((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat >> 8) & 255;
                                    // Cases 0, 2 and 6 look for a level-2 node whose class derives
                                    // from QuantityClassName and whose Typ + Cislo * 256 equals
                                    // AdresaDat, so AdresaDat holds the type in its low byte and
                                    // the number in its high byte. The first match ends the
                                    // search. With no match, ColMark stays empty.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        // The Level test runs first, so the class test and the
                                        // casts are reached only for level-2 nodes. A level-2 node
                                        // derived from QuantityClassName must also be an
                                        // OBJEKTCISLODATA for the Cislo cast to succeed.
                                        // GetNodeCount(true) and GetTreeNodeAbsoluteIndex are
                                        // called again on every pass.
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), QuantityClassName) &&
                                            ((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Typ + ((PARAM.OBJEKTCISLODATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Cislo * 256 == ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            // tree.Nodes[0] is passed as the root node, so the
                                            // tree must have at least one top-level node when a
                                            // match is found.
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            // The break skips the not-found test below, so a match
                                            // on the last node does not also set the not-found
                                            // text.
                                            break;
                                        }
                                        // This is true only on the last node when that node did
                                        // not match. With no nodes at all the loop body never
                                        // runs, and the description keeps the text set above.
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            // Replaces the SHodnota or SCasVeliciny text set at
                                            // the start of this case.
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                // These match input quantities instead: AdresaDat is compared with
                                // IDVDatabazi, not with type and number.
                                case 1:
                                case 7:
                                    // The low nibble is tested again because cases 1 and 7 share
                                    // one body. A 1 gives SHodnota and a 7 gives SCasVeliciny.
                                    if ((((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].TypDat & 15) == 1)
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SHodnota;
                                    }
                                    else
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SCasVeliciny;
                                    }
                                    row[ColInputId] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    // Cases 1, 3 and 7 match on IDVDatabazi of nodes derived from
                                    // InputQuantityClassName instead of on type and number. That
                                    // is why ColInputId is filled here rather than ColSign and
                                    // ColNumber.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        // Every level-2 node derived from InputQuantityClassName
                                        // must also be a VELICINADATA, or the cast that reads
                                        // IDVDatabazi throws.
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), InputQuantityClassName) &&
                                            ((PARAM.VELICINADATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).IDVDatabazi == ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            // This records the matched input node's full mark,
                                            // with the first top-level node as root.
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        // Same last-node test as the type-and-number search. An
                                        // empty tree never sets the not-found text.
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                // Parameter of a quantity addressed by type and number.
                                case 2:
                                    // For this case the description is indexed by
                                    // IdParametruVeliciny, while sign and number still come from
                                    // AdresaDat. Both must be valid for the row to be built.
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusIdParamVeliciny[(int)((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny]);
                                    // Same low-byte sign conversion as in cases 0 and 6.
                                    row[ColSign] = PARAM.PrevedNaZakladniTypZnacky((byte)(((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat & 255), true, true);
                                    row[ColNumber] = (((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat >> 8) & 255;
                                    // In this case the object column holds the parameter ID. Cases
                                    // 4, 5, 8 and 10 put AdresaDat there instead.
                                    row[ColObjectId] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny;
                                    // The same type-and-number search as in cases 0 and 6. A miss
                                    // replaces the parameter description with the not-found text.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), QuantityClassName) &&
                                            ((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Typ + ((PARAM.OBJEKTCISLODATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Cislo * 256 == ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                // Parameter of an input quantity: case 2's parameter description
                                // combined with the IDVDatabazi search of cases 1 and 7.
                                case 3:
                                    // IdParametruVeliciny indexes TxtPoleModbusIdParamVeliciny, so
                                    // it must fall within that array.
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusIdParamVeliciny[(int)((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny]);
                                    // Unlike case 2, no sign or number is shown. The input ID goes
                                    // to ColInputId.
                                    row[ColInputId] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    row[ColObjectId] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny;
                                    // A miss overwrites the parameter description with the
                                    // not-found text.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), InputQuantityClassName) &&
                                            ((PARAM.VELICINADATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).IDVDatabazi == ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                case 4:
                                    // AdresaDat is used directly as an index into
                                    // TxtPoleModbusSysVeliciny, so it must fall within that array.
                                    // The same holds for TxtPoleModbusIdParamSystem at 248.
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusSysVeliciny[(int)((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat]);
                                    // System quantity entries keep their index in ColObjectId as
                                    // well as in the text lookup.
                                    row[ColObjectId] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    break;
                                // System parameter: AdresaDat selects both the resource text and
                                // the object ID.
                                case 5:
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusIdParamSystem[(int)((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat]);
                                    row[ColObjectId] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    break;
                                // Record time: the description is fixed and no lookup uses
                                // AdresaDat, which is copied to ColObjectId.
                                case 8:
                                    row[ColDescription] = GarvoTo.Properties.Resources.SCasZaznamu;
                                    row[ColObjectId] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    break;
                                // Device menu ID: AdresaDat goes to ColValue, not to ColObjectId.
                                case 9:
                                    row[ColDescription] = GarvoTo.Properties.Resources.SIdMenuPristroje;
                                    // No tree search runs here, so ColMark stays empty.
                                    row[ColValue] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    break;
                                // Case 10 fills mark, description, object ID and sign. Its sign is
                                // a raw number, not a converted sign.
                                case 10:
                                    // The format receives the low byte, bits 12 and up, and bits
                                    // 8-11 of AdresaDat, in that order. 0x3A07 gives 7, 3 and 10.
                                    row[ColMark] = string.Format(QuickButtonFormat, ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat & 255, ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat >> 12, (((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat >> 8) & 15);
                                    // A TypPrvku of exactly 2 takes the entry's own name. Any
                                    // other value takes the name of the CTR_List entry found for
                                    // AdresaDat.
                                    if (((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].TypPrvku == 2)
                                    {
                                        // The entry's own Nazev is decoded with
                                        // ArrayStringJazykFromTo.getString.
                                        row[ColDescription] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].Nazev);
                                    }
                                    else
                                    {
                                        // Whatever ctrFindInd returns for AdresaDat is cast to int
                                        // and used as an index into CTR_List. It must be a valid
                                        // index, or the lookup throws.
                                        row[ColDescription] = PARAM.CTR_List[(int)PARAM.ctrFindInd(((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat)]._Name;
                                    }
                                    // The full AdresaDat is stored, not only the low byte that the
                                    // mark string uses.
                                    row[ColObjectId] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    // TypPrvku & 31 keeps the low five bits. TypPrvku 0x45 gives
                                    // 5.
                                    row[ColSign] = ((PARAM.QUICKBUTTONMAPADATA)MapState).MapaHodnot[index].TypPrvku & 31;
                                    break;
                            }
                            // A row whose low nibble matches no case is still added, with only
                            // key, group and page filled.
                            dataSet.Tables[TableName].Rows.Add(row);
                            // Same save-after-each-row pattern as in the contact map.
                            DataAdapter.Update(dataSet.Tables[TableName]);
                        }
                        break;
                    // SMS text map: entries are decoded as in the quick button map but without a
                    // page column, and one row per phone number follows.
                    case 126:
                        // MapaHodnot must hold at least PocetPrvkuMapy entries.
                        for (index = 0; index < ((PARAM.SMSTXTMAPADATA)MapState).PocetPrvkuMapy; index++)
                        {
                            row = dataSet.Tables[TableName].NewRow();
                            // Same bit merge as the quick button key. TypDat 0x03 with TypPrvku
                            // 0x45 gives 0x43.
                            row[ColItemKey] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].TypDat & 31 | ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].TypPrvku & 224;
                            // TypDat & 31 must be a valid index into TxtPoleModbusGroup.
                            row[ColGroup] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusGroup[((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].TypDat & 31]);
                            // Only the low four bits choose the case, while the group text above
                            // uses five. Values 11 to 15 leave the description empty.
                            switch (((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].TypDat & 15)
                            {
                                // Same handling as quick button cases 0 and 6: sign and number
                                // from AdresaDat, then a type-and-number tree search.
                                case 0:
                                case 6:
                                    if ((((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].TypDat & 15) == 0)
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SHodnota;
                                    }
                                    else
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SCasVeliciny;
                                    }
                                    // The low byte is converted to a sign. 0x0305 gives the sign
                                    // for 5.
                                    row[ColSign] = PARAM.PrevedNaZakladniTypZnacky((byte)(((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat & 255), true, true);
                                    // The high byte is the number. 0x0305 gives 3.
                                    row[ColNumber] = (((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat >> 8) & 255;
                                    // Stops at the first matching level-2 node. Only a miss on the
                                    // last node sets the not-found text.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), QuantityClassName) &&
                                            ((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Typ + ((PARAM.OBJEKTCISLODATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Cislo * 256 == ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            // The full mark of the matched quantity, with the
                                            // first top-level node as root.
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        // Reached on the last node only when it did not match. An
                                        // empty tree leaves the description as set above.
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                // Input quantity by database ID, as in the quick button map.
                                case 1:
                                case 7:
                                    if ((((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].TypDat & 15) == 1)
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SHodnota;
                                    }
                                    else
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SCasVeliciny;
                                    }
                                    // AdresaDat is kept whole as the input ID.
                                    row[ColInputId] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    // Matches IDVDatabazi of level-2 nodes derived from
                                    // InputQuantityClassName.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), InputQuantityClassName) &&
                                            ((PARAM.VELICINADATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).IDVDatabazi == ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                // Parameter of a quantity by type and number. The description
                                // index comes from IdParametruVeliciny.
                                case 2:
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusIdParamVeliciny[(int)((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny]);
                                    row[ColSign] = PARAM.PrevedNaZakladniTypZnacky((byte)(((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat & 255), true, true);
                                    row[ColNumber] = (((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat >> 8) & 255;
                                    // The parameter ID goes to the object column here, not
                                    // AdresaDat.
                                    row[ColObjectId] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny;
                                    // A miss replaces the parameter text with the not-found text.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), QuantityClassName) &&
                                            ((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Typ + ((PARAM.OBJEKTCISLODATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Cislo * 256 == ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                // Parameter of an input quantity, searched by IDVDatabazi.
                                case 3:
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusIdParamVeliciny[(int)((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny]);
                                    // AdresaDat is the input ID, while the parameter ID goes to
                                    // ColObjectId below.
                                    row[ColInputId] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    row[ColObjectId] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny;
                                    // A miss overwrites the parameter description with the
                                    // not-found text.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), InputQuantityClassName) &&
                                            ((PARAM.VELICINADATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).IDVDatabazi == ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                // AdresaDat must be a valid index into TxtPoleModbusSysVeliciny.
                                case 4:
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusSysVeliciny[(int)((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat]);
                                    row[ColObjectId] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    break;
                                // AdresaDat must be a valid index into TxtPoleModbusIdParamSystem.
                                case 5:
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusIdParamSystem[(int)((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat]);
                                    row[ColObjectId] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    break;
                                // Record time: a fixed text, with AdresaDat copied to ColObjectId.
                                case 8:
                                    row[ColDescription] = GarvoTo.Properties.Resources.SCasZaznamu;
                                    row[ColObjectId] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    break;
                                // Device menu ID: AdresaDat goes to ColValue.
                                case 9:
                                    row[ColDescription] = GarvoTo.Properties.Resources.SIdMenuPristroje;
                                    row[ColValue] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    break;
                                // Mark, description, object ID and raw sign number, as in the
                                // quick button case 10.
                                case 10:
                                    // Same bit split as in the quick button case. 0x1204 gives 4,
                                    // 1 and 2 as the three format arguments.
                                    row[ColMark] = string.Format(SmsTextFormat, ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat & 255, ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat >> 12, (((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat >> 8) & 15);
                                    if (((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].TypPrvku == 2)
                                    {
                                        // Unlike the quick button map at 263, the SMS entry's
                                        // Nazev is stored as it is, without going through
                                        // ArrayStringJazykFromTo.getString.
                                        row[ColDescription] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].Nazev;
                                    }
                                    else
                                    {
                                        // Whatever ctrFindInd returns for AdresaDat must be a
                                        // valid CTR_List index.
                                        row[ColDescription] = PARAM.CTR_List[(int)PARAM.ctrFindInd(((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat)]._Name;
                                    }
                                    // The full AdresaDat is stored as the object ID.
                                    row[ColObjectId] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    // Low five bits of TypPrvku. 0x45 gives 5.
                                    row[ColSign] = ((PARAM.SMSTXTMAPADATA)MapState).MapaHodnot[index].TypPrvku & 31;
                                    break;
                            }
                            // A row whose low nibble matches no case is still added, with key and
                            // group only.
                            dataSet.Tables[TableName].Rows.Add(row);
                            DataAdapter.Update(dataSet.Tables[TableName]);
                        }
                        // Runs PocetTlfCisel times, after all text rows. TelefonniCislo must hold
                        // at least that many entries.
                        for (index = 0; index < ((PARAM.SMSTXTMAPADATA)MapState).PocetTlfCisel; index++)
                        {
                            row = dataSet.Tables[TableName].NewRow();
                            // Phone number rows all carry key 32 and fill only ColPhoneNumber.
                            // They follow the text rows in the table.
                            row[ColItemKey] = 32;
                            // Each phone number is decoded as text with
                            // ArrayStringJazykFromTo.getString.
                            row[ColPhoneNumber] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.SMSTXTMAPADATA)MapState).TelefonniCislo[index]);
                            dataSet.Tables[TableName].Rows.Add(row);
                            // Phone rows are saved one by one, like the text rows.
                            DataAdapter.Update(dataSet.Tables[TableName]);
                        }
                        break;
                    // SMS profile map: six rows per profile first, then one row per object, all in
                    // the same table.
                    case 125:
                        // PocetProfilu profiles are read, so Profil must hold at least that many
                        // entries.
                        for (index = 0; index < ((PARAM.SMSCTRMAPADATA)MapState).PocetProfilu; index++)
                        {
                            // Every profile always yields exactly six rows, so each Profil entry's
                            // Sms array must hold at least six items.
                            for (subIndex = 0; subIndex < 6; subIndex++)
                            {
                                row = dataSet.Tables[TableName].NewRow();
                                // The profile index is counted from 0. With four profiles the rows
                                // show 0 to 3, and object rows use 5.
                                row[ColProfile] = index;
                                // Each of the six rows copies TypSMS, ObjektID and Frekvence from
                                // its own Sms item.
                                row[ColDataType] = ((PARAM.SMSCTRMAPADATA)MapState).Profil[index].Sms[subIndex].TypSMS;
                                row[ColSmsObjectId] = ((PARAM.SMSCTRMAPADATA)MapState).Profil[index].Sms[subIndex].ObjektID;
                                row[ColFrequency] = ((PARAM.SMSCTRMAPADATA)MapState).Profil[index].Sms[subIndex].Frekvence;
                                dataSet.Tables[TableName].Rows.Add(row);
                                // Each SMS item is saved as soon as it is added.
                                DataAdapter.Update(dataSet.Tables[TableName]);
                            }
                        }
                        // Runs PocetObjektu times. TableFrameObject must hold at least that many
                        // entries.
                        for (index = 0; index < ((PARAM.SMSCTRMAPADATA)MapState).PocetObjektu; index++)
                        {
                            row = dataSet.Tables[TableName].NewRow();
                            // Object rows are all written with profile value 5. Only these rows
                            // fill ColQualifier, which sets them apart from the profile rows
                            // above.
                            row[ColProfile] = 5;
                            // struct_code goes into the same data type column that profile rows
                            // fill with TypSMS.
                            row[ColDataType] = ((PARAM.SMSCTRMAPADATA)MapState).TableFrameObject[index].struct_code;
                            // _id goes into the same object ID column that profile rows fill with
                            // ObjektID.
                            row[ColSmsObjectId] = ((PARAM.SMSCTRMAPADATA)MapState).TableFrameObject[index]._id;
                            row[ColQualifier] = ((PARAM.SMSCTRMAPADATA)MapState).TableFrameObject[index]._qlf;
                            dataSet.Tables[TableName].Rows.Add(row);
                            // Object rows are saved one by one after all profile rows.
                            DataAdapter.Update(dataSet.Tables[TableName]);
                        }
                        break;
                    // Modbus map: one row per entry, with map-wide function and archive
                    // information combined with per-entry address, scaling and quantity details.
                    case 90:
                        // MapaHodnot must hold at least PocetPrvkuMapy entries.
                        for (index = 0; index < ((PARAM.MODBUSMAPADATA)MapState).PocetPrvkuMapy; index++)
                        {
                            row = dataSet.Tables[TableName].NewRow();
                            // This map keeps only four bits of TypDat in the key. Bits 4 and 5 are
                            // reported separately as the register type at 615.
                            row[ColItemKey] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypDat & 15 | ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypPrvku & 224;
                            // TypDat & 15 must be a valid index into TxtPoleModbusGroup.
                            row[ColGroup] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusGroup[((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypDat & 15]);
                            // The function column depends on the map-wide BitControlModbus, so
                            // every row of one map shows the same value.
                            if (((PARAM.MODBUSMAPADATA)MapState).BitControlModbus >> 4 == 12)
                            {
                                // The upper nibble of BitControlModbus decides this value. 0xC3
                                // shifts to 12 and gives 1, 0x93 shifts to 9 and gives 2, and any
                                // other value gives 0.
                                row[ColFunction] = (byte)1; //Funkce zapisu a cteni (FC16)
                            }
                            else if (((PARAM.MODBUSMAPADATA)MapState).BitControlModbus >> 4 == 9)
                            {
                                row[ColFunction] = (byte)2; //Funkce pouze cteni (FC4)
                            }
                            else
                            {
                                row[ColFunction] = 0; //Standardni funkce
                            }
                            // 65535 marks an entry without an address. The column is then left
                            // empty.
                            if (((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].ModbusAdresa != 65535)
                            {
                                // Only the top three bits of TypPrvku decide the offset. 0xA0
                                // shifts to 5 and takes the plain 1-based address.
                                if (((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypPrvku >> 5 != 5)
                                {
                                    // Addresses are shown 1-based. Raw 0 becomes 40001, or 1 when
                                    // the top three bits of TypPrvku equal 5.
                                    row[ColModbusAddress] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].ModbusAdresa + 40001;
                                }
                                else
                                {
                                    // Raw 0 shows as 1 here.
                                    row[ColModbusAddress] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].ModbusAdresa + 1;
                                }
                            }
                            // The low five bits of TypPrvku decide which scaling fields are shown.
                            // 2 shows Digit and Ofset, 3 shows DigitDouble and 4 shows PoradiBitu.
                            // Other values leave these columns empty.
                            if ((((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypPrvku & 31) == 2)
                            {
                                // Digit and Ofset are shown together only for TypPrvku & 31 equal
                                // to 2.
                                row[ColDigit] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].Digit;
                                row[ColOffset] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].Ofset;
                            }
                            if ((((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypPrvku & 31) == 3)
                            {
                                // DigitDouble shares the ColDigit column with Digit. Only one of
                                // them is written, chosen by the low five bits.
                                row[ColDigit] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].DigitDouble;
                            }
                            if ((((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypPrvku & 31) == 4)
                            {
                                // Only bit order entries, TypPrvku & 31 equal to 4, fill this
                                // column.
                                row[ColBitOrder] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].PoradiBitu;
                            }
                            // Key >> 5 is the top three bits of TypPrvku. Values 1 to 4 select
                            // InformaceArchiv[0..3]. Every other value shows a record count of 0.
                            if ((int)row[ColItemKey] >> 5 >= 1 && (int)row[ColItemKey] >> 5 <= 4)
                            {
                                // The unboxing cast reads back the key just stored, so the key
                                // column must be typed Int32. Key 0x43 shifts to 2 and reads
                                // InformaceArchiv[1], so InformaceArchiv needs four entries.
                                row[ColRecordCount] = ((PARAM.MODBUSMAPADATA)MapState).InformaceArchiv[((int)row[ColItemKey] >> 5) - 1].PocetZaznamu;
                            }
                            else
                            {
                                // Keys whose top bits are 0, 5, 6 or 7 show a record count of 0.
                                row[ColRecordCount] = 0;
                            }
                            // The result is the masked bit value, not 0 or 1. For key >> 5 equal
                            // to 3 it is 4 when bit 2 of BitControlModbus is set and 0 otherwise.
                            row[ColArchiveBit] = ((PARAM.MODBUSMAPADATA)MapState).BitControlModbus & (1 << ((int)row[ColItemKey] >> 5) - 1);
                            // This copy is not checked for 0xFF here, so every entry's raw data
                            // type is shown.
                            row[ColDataType] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].ModbusDatovyTyp; //Datovy typ polozky
                            // Only the low four bits choose the case. Values 10 to 15 match none
                            // and leave the description empty.
                            switch (((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypDat & 15)
                            {
                                // Same type-and-number handling as in the quick button map.
                                case 0:
                                case 6:
                                    if ((((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypDat & 15) == 0)
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SHodnota;
                                    }
                                    else
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SCasVeliciny;
                                    }
                                    // The low byte of AdresaDat becomes the sign.
                                    row[ColSign] = PARAM.PrevedNaZakladniTypZnacky((byte)(((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat & 255), true, true);
                                    // The high byte of AdresaDat becomes the number.
                                    row[ColNumber] = (((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat >> 8) & 255;
                                    // Stops at the first match. Only a miss on the last node
                                    // writes the not-found text.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), QuantityClassName) &&
                                            ((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Typ + ((PARAM.OBJEKTCISLODATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Cislo * 256 == ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                // Input quantity by database ID, matched against IDVDatabazi.
                                case 1:
                                case 7:
                                    if ((((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypDat & 15) == 1)
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SHodnota;
                                    }
                                    else
                                    {
                                        row[ColDescription] = GarvoTo.Properties.Resources.SCasVeliciny;
                                    }
                                    // AdresaDat is stored whole as the input ID.
                                    row[ColInputId] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    // A miss on the last node replaces the description with the
                                    // not-found text.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), InputQuantityClassName) &&
                                            ((PARAM.VELICINADATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).IDVDatabazi == ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                // Parameter of a quantity by type and number.
                                case 2:
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusIdParamVeliciny[(int)((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny]);
                                    row[ColSign] = PARAM.PrevedNaZakladniTypZnacky((byte)(((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat & 255), true, true);
                                    row[ColNumber] = (((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat >> 8) & 255;
                                    // The parameter ID goes to the object column.
                                    row[ColObjectId] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny;
                                    // A miss replaces the parameter description with the not-found
                                    // text.
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), QuantityClassName) &&
                                            ((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Typ + ((PARAM.OBJEKTCISLODATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).Cislo * 256 == ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                // Parameter of an input quantity, searched by IDVDatabazi.
                                case 3:
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusIdParamVeliciny[(int)((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny]);
                                    // AdresaDat is the input ID in this case.
                                    row[ColInputId] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    row[ColObjectId] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].IdParametruVeliciny;
                                    for (nodeIndex = 0; nodeIndex < tree.GetNodeCount(true); nodeIndex++)
                                    {
                                        if (tree.GetTreeNodeAbsoluteIndex(nodeIndex).Level == 2 &&
                                            PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).GetType(), InputQuantityClassName) &&
                                            ((PARAM.VELICINADATA)tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag).IDVDatabazi == ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat)
                                        {
                                            row[ColMark] = PARAM.DejCelouZnackuPromennych(tree.GetTreeNodeAbsoluteIndex(nodeIndex).Tag, MODDEJCELOUZNACKUPROMENNYCH.V, tree.Nodes[0], false);
                                            break;
                                        }
                                        if (nodeIndex == tree.GetNodeCount(true) - 1)
                                        {
                                            row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                        }
                                    }
                                    break;
                                case 4:
                                    // AdresaDat must be a valid index into
                                    // TxtPoleModbusSysVeliciny.
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusSysVeliciny[(int)((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat]);
                                    row[ColObjectId] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    break;
                                case 5:
                                    // AdresaDat must be a valid index into
                                    // TxtPoleModbusIdParamSystem.
                                    row[ColDescription] = PARAM.resourceManager.GetString(PARAM.KONST.TxtPoleModbusIdParamSystem[(int)((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat]);
                                    row[ColObjectId] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].AdresaDat;
                                    break;
                                case 8:
                                    // Unlike the quick button and SMS maps, this case stores no
                                    // ColObjectId.
                                    row[ColDescription] = GarvoTo.Properties.Resources.SCasZaznamu;
                                    break;
                                case 9:
                                    // The description repeats the group text, so this case relies
                                    // on ColGroup being set at 449 first.
                                    row[ColDescription] = row[ColGroup];

                                    // For TypPrvku & 31 equal to 2, these are the same Digit and
                                    // Ofset values already written before the switch.
                                    if ((((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypPrvku & 31) == 2)
                                    {
                                        row[ColDigit] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].Digit;
                                        row[ColOffset] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].Ofset;
                                    }
                                    // Only entries with TypPrvku & 31 equal to 5 get their
                                    // HodnotaKonstanty in ColValue.
                                    if ((((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypPrvku & 31) == 5)
                                    {
                                        row[ColValue] = ((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].HodnotaKonstanty;
                                    }
                                    break;
                            }
                            // TypDat & 48 keeps bits 4 and 5, and the shift makes a value 0 to 3.
                            // TypDat 0x23 gives register type 2.
                            row[ColRegisterType] = (((PARAM.MODBUSMAPADATA)MapState).MapaHodnot[index].TypDat & 48) >> 4;
                            // Every entry is added, including those whose low nibble matches no
                            // case.
                            dataSet.Tables[TableName].Rows.Add(row);
                            DataAdapter.Update(dataSet.Tables[TableName]);
                        }
                        break;
                    // Device Modbus map: query rows with key 1 come first, then value rows with
                    // key 0. The address offsets depend on the register kind found below.
                    case 91:
                        keyRegisterInput = false;
                        // The register kind is taken from the first map entry only, and only when
                        // there is at least one entry. An empty map leaves it false. It then
                        // decides address offsets for every value row below.
                        if (((PARAM.PRISTROJMODBUSDATA)MapState).PocetPrvkuMapy > 0)
                        {
                            // True when the top three bits of the first entry's TypPrvku are 0.
                            // 0x20 shifts to 1 and gives false.
                            keyRegisterInput = (((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[0].TypPrvku & 224) >> 5 == 0;
                        }

                        // Runs PocetDotazu times. MapaDotazu must hold at least that many entries.
                        for (index = 0; index < ((PARAM.PRISTROJMODBUSDATA)MapState).PocetDotazu; index++)
                        {
                            row = dataSet.Tables[TableName].NewRow();
                            // Query rows carry key 1 so they can be told apart from the value
                            // rows, which carry key 0.
                            row[ColItemKey] = 1;
                            row[ColFunctionCode] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[index].KodFunkce;
                            // Query numbers are shown from 1. Value rows refer back to them as
                            // IdParametruVeliciny + 1.
                            row[ColQueryNumber] = index + 1;
                            // Each query row takes its function from the top three bits of the
                            // first map entry's TypPrvku, not from the query itself.
                            row[ColFunction] = (((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[0].TypPrvku & 224) >> 5;
                            // Query addresses are shown 1-based in Modbus reference ranges by
                            // function code. Raw 0 with code 4 shows 30001. Codes not listed are
                            // shown in the 40001 range.
                            switch (((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[index].KodFunkce)
                            {
                                case 1: //Read Coil Status (0x01) Discrete output coils
                                    // Coils are shown from 1. Raw 0 shows 1.
                                    row[ColQueryAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[index].Adresa + 1;
                                    break;
                                case 2: //Read Input Status (0x02) Discrete inputs
                                    // Discrete inputs are shown from 10001. Raw 5 shows 10006.
                                    row[ColQueryAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[index].Adresa + 10001;
                                    break;
                                case 4: //Read Input Registers (0x04) Analog Input Registers
                                    // Input registers are shown from 30001. Raw 9 shows 30010.
                                    row[ColQueryAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[index].Adresa + 30001;
                                    break;
                                default: //Vyhodnotit jako Read Holding Registers
                                    // Codes 3 and every other code not listed are shown from
                                    // 40001.
                                    row[ColQueryAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[index].Adresa + 40001;
                                    break;
                            }
                            // Pocet is copied unchanged.
                            row[ColQueryCount] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[index].Pocet;
                            dataSet.Tables[TableName].Rows.Add(row);
                            DataAdapter.Update(dataSet.Tables[TableName]);
                        }

                        // Runs PocetPrvkuMapy times, after all query rows.
                        for (index = 0; index < ((PARAM.PRISTROJMODBUSDATA)MapState).PocetPrvkuMapy; index++)
                        {
                            row = dataSet.Tables[TableName].NewRow();
                            // Value rows carry key 0.
                            row[ColItemKey] = 0;
                            // The low byte of AdresaDat becomes the sign. The high byte gives the
                            // channel on the next line.
                            row[ColSign] = PARAM.PrevedNaZakladniTypZnacky((byte)(((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].AdresaDat & 255), true, true);
                            // The channel is the high byte of AdresaDat plus one. 0x0205 gives
                            // sign input 5 and channel 3.
                            row[ColChannelNumber] = ((((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].AdresaDat >> 8) & 255) + 1;
                            // 255 means the entry is tied to no query. Only then are the query
                            // columns left empty. Otherwise IdParametruVeliciny must be a valid
                            // index into MapaDotazu.
                            if (((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].IdParametruVeliciny != 255)
                            {
                                if (keyRegisterInput)
                                {
                                    // Here the linked query's address is offset by 40001 for the
                                    // holding register kind and by 1 otherwise, whatever its
                                    // function code. The query rows above offset by function code
                                    // instead.
                                    if (((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].IdParametruVeliciny].Adresa != 65535)
                                    {
                                        // Raw 0 shows 40001. An address of 65535 leaves the column
                                        // empty.
                                        row[ColQueryAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].IdParametruVeliciny].Adresa + 40001;
                                    }
                                }
                                else
                                {
                                    if (((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].IdParametruVeliciny].Adresa != 65535)
                                    {
                                        // Raw 0 shows 1. An address of 65535 leaves the column
                                        // empty.
                                        row[ColQueryAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].IdParametruVeliciny].Adresa + 1;
                                    }
                                }
                                // The function code, count and number are copied from the linked
                                // query, so each value row shows its query's settings.
                                row[ColFunctionCode] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].IdParametruVeliciny].KodFunkce;
                                row[ColQueryCount] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].IdParametruVeliciny].Pocet;
                                // Stored one higher than IdParametruVeliciny, to match the query
                                // numbers shown on the query rows.
                                row[ColQueryNumber] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].IdParametruVeliciny + 1;
                            }
                            // Only entries whose TypDat low nibble is 0 get quantity details from
                            // the tree. All others are described as the quantity time.
                            if ((((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].TypDat & 15) == 0)
                            {
                                // This search has no break, so if several nodes match, the last
                                // one's values are the ones kept.
                                foreach (var node in ((PARAM.OBJEKTDATA)MapState).OwnerTreeNodeStructure.Nodes)
                                {
                                    // Compares Typ + 256 * Vstup with AdresaDat. 0x0205 matches a
                                    // node with Typ 5 and Vstup 2. There is no class test here, so
                                    // every level-2 node's Tag must be a VELICINADATA for the
                                    // Vstup cast to succeed.
                                    if (node.Level == 2 && ((PARAM.OBJEKTDATA)node.Tag).Typ + 256 * ((PARAM.VELICINADATA)node.Tag).Vstup == ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].AdresaDat)
                                    {
                                        // The node's Nazev is decoded and replaces nothing, since
                                        // no description has been set for this row yet.
                                        row[ColDescription] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.OBJEKTCISLODATA)node.Tag).Nazev);
                                        // K modbusu si ukládáme i další informace o velicine kvuli ulehceni prace u konfigurace readeru
                                        switch ((int)row[ColSign])
                                        {
                                            // Sign 30 reads the node as ANALOGDATA. The cast
                                            // throws if the node is of another type.
                                            case 30:
                                                // Digit is written only when it differs from 1, and
                                                // offset only when it differs from 0, so neutral
                                                // scaling leaves the columns empty.
                                                if (((PARAM.ANALOGDATA)node.Tag).Digit != 1f)
                                                {
                                                    // Stored only for a non-neutral digit. Digit 1
                                                    // leaves the column empty.
                                                    row[ColQuantityDigit] = ((PARAM.ANALOGDATA)node.Tag).Digit;
                                                }
                                                if (((PARAM.ANALOGDATA)node.Tag).Offset != 0f)
                                                {
                                                    row[ColQuantityOffset] = ((PARAM.ANALOGDATA)node.Tag).Offset;
                                                }
                                                // Units and decimals are written for sign 30
                                                // whatever its scaling is.
                                                row[ColUnits] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.ANALOGDATA)node.Tag).Jednotky);
                                                row[ColDecimals] = ((PARAM.ANALOGDATA)node.Tag).Desetiny;
                                                break;
                                            // These signs read the node as CITACDIGITYDATA. Only
                                            // DigitZakladni is shown, with no offset column.
                                            case 32:
                                            case 33:
                                            case 45:
                                            case 46:
                                            case 49:
                                            case 53:
                                            case 54:
                                                if (((PARAM.CITACDIGITYDATA)node.Tag).DigitZakladni != 1d)
                                                {
                                                    // Written only when DigitZakladni differs from 1.
                                                    row[ColQuantityDigit] = ((PARAM.CITACDIGITYDATA)node.Tag).DigitZakladni;
                                                }
                                                row[ColUnits] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.CITACDIGITYDATA)node.Tag).Jednotky);
                                                row[ColDecimals] = ((PARAM.CITACDIGITYDATA)node.Tag).Desetiny;
                                                break;
                                            // These signs read the node as VELICINADIGITYFLOATDATA
                                            // for digit, units and decimals.
                                            case 34:
                                            case 35:
                                            case 87:
                                                if (((PARAM.VELICINADIGITYFLOATDATA)node.Tag).Digit != 1f)
                                                {
                                                    row[ColQuantityDigit] = ((PARAM.VELICINADIGITYFLOATDATA)node.Tag).DigitZakladni;
                                                }
                                                row[ColUnits] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.VELICINADIGITYFLOATDATA)node.Tag).Jednotky);
                                                row[ColDecimals] = ((PARAM.VELICINADIGITYFLOATDATA)node.Tag).Desetiny;
                                                break;
                                            // These signs read the node as
                                            // VELICINADIGITDOUBLEDATA. The digit is written only
                                            // when it differs from 1.
                                            case 68:
                                            case 69:
                                            case 72:
                                            case 73:
                                            case 79:
                                                if (((PARAM.VELICINADIGITDOUBLEDATA)node.Tag).Digit != 1d)
                                                {
                                                    row[ColQuantityDigit] = ((PARAM.VELICINADIGITDOUBLEDATA)node.Tag).Digit;
                                                }
                                                row[ColUnits] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.VELICINADIGITDOUBLEDATA)node.Tag).Jednotky);
                                                row[ColDecimals] = ((PARAM.VELICINADIGITDOUBLEDATA)node.Tag).Desetiny;
                                                break;
                                            // Energy signs give units and decimals but no digit.
                                            case 77:
                                            case 78:
                                                row[ColUnits] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.ENERGIEDATA)node.Tag).Jednotky);
                                                row[ColDecimals] = ((PARAM.ENERGIEDATA)node.Tag).Desetiny;
                                                break;
                                            // These signs give only the number of decimals.
                                            case 36:
                                            case 47:
                                            case 74:
                                            case 75:
                                            case 76:
                                                row[ColDecimals] = ((PARAM.VELICINADESETINYDATA)node.Tag).Desetiny;
                                                break;
                                            // Any other sign adds nothing beyond the description.
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Entries with a nonzero low nibble get the quantity time text and
                                // no details from the tree.
                                row[ColDescription] = GarvoTo.Properties.Resources.SCasVeliciny;
                            }
                            // This overwrites nothing set earlier for value rows. Values run from
                            // 0 to 7.
                            row[ColFunction] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].TypPrvku >> 5; //Typ adresovaneho registru (FC4, nebo FC16)
                            // For the holding register kind the value address is offset by the
                            // linked query's function code, as with the query rows. For the other
                            // kind it is a plain 1-based address.
                            if (keyRegisterInput)
                            {
                                // Both the address and the link must be set. With either 65535 or
                                // 255, the address column stays empty for this register kind.
                                if (((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].ModbusAdresa != 65535 && ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].IdParametruVeliciny != 255)
                                {
                                    switch (((PARAM.PRISTROJMODBUSDATA)MapState).MapaDotazu[((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].IdParametruVeliciny].KodFunkce)
                                    {
                                        case 1: //Read Coil Status (0x01) Discrete output coils
                                            // Coils: raw 0 shows 1.
                                            row[ColModbusAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].ModbusAdresa + 1;
                                            break;
                                        case 2: //Read Input Status (0x02) Discrete inputs
                                            // Discrete inputs: raw 5 shows 10006.
                                            row[ColModbusAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].ModbusAdresa + 10001;
                                            break;
                                        case 4: //Read Input Registers (0x04) Analog Input Registers
                                            // Input registers: raw 9 shows 30010.
                                            row[ColModbusAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].ModbusAdresa + 30001;
                                            break;
                                        default: //Vyhodnotit jako Read Holding Registers
                                            // Holding registers and any other code: raw 0 shows
                                            // 40001.
                                            row[ColModbusAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].ModbusAdresa + 40001;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // For the other register kind the address is shown 1-based, with
                                // no function code offset. Raw 0 shows 1.
                                row[ColModbusAddress] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].ModbusAdresa + 1;
                            }
                            // 0xFF means no data type, and the column is then left empty.
                            if (((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].ModbusDatovyTyp != 0xFF)
                            {
                                // Any other value is stored as it is.
                                row[ColDataType] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].ModbusDatovyTyp;
                            }
                            if ((((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].TypPrvku & 31) == 2)
                            {
                                // Digit and Ofset are shown together only for TypPrvku & 31 equal
                                // to 2.
                                row[ColDigit] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].Digit;
                                row[ColOffset] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].Ofset;
                            }
                            if ((((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].TypPrvku & 31) == 3)
                            {
                                // DigitDouble goes to the same column as Digit.
                                row[ColDigit] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].DigitDouble;
                            }
                            if ((((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].TypPrvku & 31) == 4)
                            {
                                // Only TypPrvku & 31 equal to 4 shows the bit order.
                                row[ColBitOrder] = ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].PoradiBitu;
                            }
                            // This search stops at the first node derived from
                            // InputQuantityClassName whose Typ + Vstup * 256 equals AdresaDat.
                            nodeIndex = 0;
                            // nodeIndex counts the nodes by hand because foreach gives no index.
                            // On the last node it equals Count - 1.
                            foreach (var node in ((PARAM.OBJEKTDATA)MapState).OwnerTreeNodeStructure.Nodes)
                            {
                                // The Level test runs first, so the class test and the casts are
                                // reached only for level-2 nodes.
                                if (node.Level == 2 &&
                                    PARAM.JeTridaZdedena(((PARAM.OBJEKTDATA)node.Tag).GetType(), InputQuantityClassName) &&
                                    ((PARAM.OBJEKTDATA)node.Tag).Typ + ((PARAM.VELICINADATA)node.Tag).Vstup * 256 == ((PARAM.PRISTROJMODBUSDATA)MapState).MapaHodnot[index].AdresaDat)
                                {
                                    // An Oznaceni whose first byte is 0 counts as empty and leaves
                                    // ColMark unset.
                                    if (((PARAM.OBJEKTCISLODATA)node.Tag).Oznaceni[0] != 0)
                                    {
                                        // Oznaceni is decoded to text only when its first byte is
                                        // nonzero.
                                        row[ColMark] = PARAM.ArrayStringJazykFromTo.getString(((PARAM.OBJEKTCISLODATA)node.Tag).Oznaceni);
                                    }
                                    break;
                                }
                                // The post-increment compares the old value, so the test is true
                                // on the last node when that node did not match. An empty
                                // collection never sets the not-found text.
                                if (nodeIndex++ == ((PARAM.OBJEKTDATA)MapState).OwnerTreeNodeStructure.Nodes.Count - 1)
                                {
                                    // This can replace the description set earlier from the tree,
                                    // because the two searches use different conditions.
                                    row[ColDescription] = GarvoTo.Properties.Resources.SNenalezenaVelicina;
                                }
                            }
                            // Value rows are added and saved one at a time, after all query rows.
                            dataSet.Tables[TableName].Rows.Add(row);
                            DataAdapter.Update(dataSet.Tables[TableName]);
                        }
                        break;
                    // Window map: one row per window line. Flags are decoded into active states, a
                    // data function and a window type, and time and length are split by window
                    // type.
                    case 48:
                        // Runs PocetRadkuOken times. RadkyOken must hold at least that many
                        // entries.
                        for (index = 0; index < ((PARAM.OKNODATA)MapState).PocetRadkuOken; index++)
                        {
                            row = dataSet.Tables[TableName].NewRow();
                            // The flags are inverted on reading. A clear bit 5 shows the row as
                            // active, and a clear bit 4 shows the output as active.
                            row[ColActive] = !Convert.ToBoolean(((PARAM.OKNODATA)MapState).RadkyOken[index].flags & 1 << 5);
                            // Bit 4 is inverted in the same way as bit 5 above. Flags 0x10 give an
                            // inactive output.
                            row[ColOutputActive] = !Convert.ToBoolean(((PARAM.OKNODATA)MapState).RadkyOken[index].flags & 1 << 4);
                            // The top two bits of flags give the data function. 0xC2 gives 3.
                            row[ColDataType] = ((PARAM.OKNODATA)MapState).RadkyOken[index].flags >> 6; //ulozim si datovou funkci vybranou pod danym radkem okna do jeho fieldu DATOVYTYPPOLOZKY
                            // Runs before the window type is read at 836, so rows caught by this
                            // test always show window type 2. The mask 60 covers bits 2 to 5 of
                            // BitControl, and the test passes only when bits 4 and 5 are set and
                            // bits 2 and 3 are clear (48). The change is written into MapState's
                            // RadkyOken entry itself, not only into the table row.
                            if ((((PARAM.VELICINADATA)MapState).BitControl & 60) == (1 << 4) + (1 << 5)) //pokud je nastaveno cteni pouze bitu tak vsechny data nastavit na hodnotu
                            {
                                ((PARAM.OKNODATA)MapState).RadkyOken[index].flags &= 0xF8; //nulovani flags bitu 0-2
                                ((PARAM.OKNODATA)MapState).RadkyOken[index].flags |= 2; //nastaveni radku okna na valid value
                            }
                            // The window type is the low three bits of flags, 0 to 7. Types 6 and
                            // 7 match no case below and keep only the cleared weekday and length
                            // columns.
                            row[ColWindowType] = ((PARAM.OKNODATA)MapState).RadkyOken[index].flags & 7;
                            // The seven weekday columns are found by ordinal from ColFirstWeekday,
                            // so the table must keep them adjacent and in day order.
                            for (subIndex = 0; subIndex < 7; subIndex++)
                            {
                                //Vynuluji checkboxy pro dny v tydnu
                                row[row.Table.Columns[ColFirstWeekday].Ordinal + subIndex] = false;
                            }
                            // Length is kept when a data function is set or the window type is 4
                            // or 5. Otherwise all four length columns are cleared to DBNull.
                            hasLength = (int)row[ColDataType] != 0 || (int)row[ColWindowType] == 4 || (int)row[ColWindowType] == 5;
                            // The length columns are cleared first, so types that don't write a
                            // length keep DBNull instead of the column default.
                            if (!hasLength)
                            {
                                row[ColLengthDays] = DBNull.Value;
                                row[ColLengthHours] = DBNull.Value;
                                row[ColLengthMinutes] = DBNull.Value;
                                row[ColLengthSeconds] = DBNull.Value;
                            }
                            // The unboxing cast needs the window type column to be typed Int32.
                            switch ((int)row[ColWindowType])
                            {
                                // Type 3: a day plus the time of day, with the length split into
                                // days through seconds.
                                case 3:
                                    // Fields below 31 are used as the day. Larger ones are stored
                                    // as 286 minus the field, so 255 gives 31 and 256 gives 30.
                                    if (((PARAM.OKNODATA)MapState).RadkyOken[index].field < 31)
                                    {
                                        // Field values from 0 to 30 are stored as they are.
                                        row[ColDay] = ((PARAM.OKNODATA)MapState).RadkyOken[index].field;
                                    }
                                    else
                                    {
                                        row[ColDay] = 286 - ((PARAM.OKNODATA)MapState).RadkyOken[index].field;
                                    }
                                    // Time is seconds, and only the part within one day is shown.
                                    // 93784 gives 2 h 3 min 4 s, and the whole day is dropped.
                                    row[ColHour] = (((PARAM.OKNODATA)MapState).RadkyOken[index].time % 86400) / 3600;
                                    // Minutes within the hour. A time of 93784 gives 3.
                                    row[ColMinute] = (((PARAM.OKNODATA)MapState).RadkyOken[index].time % 3600) / 60;
                                    // Seconds within the minute. A time of 93784 gives 4.
                                    row[ColSecond] = ((PARAM.OKNODATA)MapState).RadkyOken[index].time % 60;
                                    // Inside this case the window type is 3, so the length is
                                    // split only when a data function is set.
                                    if ((int)row[ColDataType] != 0 || (int)row[ColWindowType] == 5)
                                    {
                                        // Length is split the same way into days, hours, minutes
                                        // and seconds. 90061 gives 1 d 1 h 1 min 1 s.
                                        row[ColLengthDays] = ((PARAM.OKNODATA)MapState).RadkyOken[index].length / 86400;
                                        row[ColLengthHours] = (((PARAM.OKNODATA)MapState).RadkyOken[index].length % 86400) / 3600;
                                        row[ColLengthMinutes] = (((PARAM.OKNODATA)MapState).RadkyOken[index].length % 3600) / 60;
                                        row[ColLengthSeconds] = ((PARAM.OKNODATA)MapState).RadkyOken[index].length % 60;
                                    }
                                    break;
                                // Type 5: because the window type here is 5, the length test below
                                // always passes and the length is always split.
                                case 5:
                                    // Here the day comes from the time itself, counted from 1.
                                    // 172800 gives day 1, and anything below 86400 gives -1.
                                    row[ColDay] = ((PARAM.OKNODATA)MapState).RadkyOken[index].time / 86400 - 1;
                                    // The hour within the day. 90000 gives 1.
                                    row[ColHour] = (((PARAM.OKNODATA)MapState).RadkyOken[index].time % 86400) / 3600;
                                    row[ColMinute] = (((PARAM.OKNODATA)MapState).RadkyOken[index].time % 3600) / 60;
                                    row[ColSecond] = ((PARAM.OKNODATA)MapState).RadkyOken[index].time % 60;
                                    if ((int)row[ColDataType] != 0 || (int)row[ColWindowType] == 5)
                                    {
                                        row[ColLengthDays] = ((PARAM.OKNODATA)MapState).RadkyOken[index].length / 86400;
                                        row[ColLengthHours] = (((PARAM.OKNODATA)MapState).RadkyOken[index].length % 86400) / 3600;
                                        row[ColLengthMinutes] = (((PARAM.OKNODATA)MapState).RadkyOken[index].length % 3600) / 60;
                                        row[ColLengthSeconds] = ((PARAM.OKNODATA)MapState).RadkyOken[index].length % 60;
                                    }
                                    break;
                                // Type 2: a weekday mask from field, the time of day, and a length
                                // only when a data function is set.
                                case 2: //Dny v tydnu
                                    for (subIndex = 0; subIndex < 7; subIndex++)
                                    {
                                        // Bit n of field sets the n-th weekday column. Field 0x41
                                        // sets the first and seventh.
                                        row[row.Table.Columns[ColFirstWeekday].Ordinal + subIndex] = ((PARAM.OKNODATA)MapState).RadkyOken[index].field & 1 << subIndex;
                                    }
                                    // No single day is kept for a weekday window.
                                    row[ColDay] = DBNull.Value;
                                    // Whole days of time are dropped, so only the time of day is
                                    // shown.
                                    row[ColHour] = (((PARAM.OKNODATA)MapState).RadkyOken[index].time % 86400) / 3600;
                                    row[ColMinute] = (((PARAM.OKNODATA)MapState).RadkyOken[index].time % 3600) / 60;
                                    row[ColSecond] = ((PARAM.OKNODATA)MapState).RadkyOken[index].time % 60;
                                    // Here only a data function adds the length. The window type
                                    // alone does not.
                                    if ((int)row[ColDataType] != 0)
                                    {
                                        // 90061 gives 1 day, 1 hour, 1 minute and 1 second.
                                        row[ColLengthDays] = ((PARAM.OKNODATA)MapState).RadkyOken[index].length / 86400;
                                        row[ColLengthHours] = (((PARAM.OKNODATA)MapState).RadkyOken[index].length % 86400) / 3600;
                                        row[ColLengthMinutes] = (((PARAM.OKNODATA)MapState).RadkyOken[index].length % 3600) / 60;
                                        row[ColLengthSeconds] = ((PARAM.OKNODATA)MapState).RadkyOken[index].length % 60;
                                    }
                                    break;
                                case 1:
                                case 4:
                                    // Types 1 and 4 keep no day. Their length is shown only from
                                    // hours down, so whole days of length are dropped.
                                    row[ColDay] = DBNull.Value;
                                    row[ColHour] = (((PARAM.OKNODATA)MapState).RadkyOken[index].time % 86400) / 3600;
                                    row[ColMinute] = (((PARAM.OKNODATA)MapState).RadkyOken[index].time % 3600) / 60;
                                    row[ColSecond] = ((PARAM.OKNODATA)MapState).RadkyOken[index].time % 60;
                                    // With type 4 the length is always shown. With type 1 it is
                                    // shown only when a data function is set.
                                    if ((int)row[ColDataType] != 0 || (int)row[ColWindowType] == 4)
                                    {
                                        // Whole days of length are set to DBNull even though the
                                        // other columns are filled.
                                        row[ColLengthDays] = DBNull.Value;
                                        row[ColLengthHours] = (((PARAM.OKNODATA)MapState).RadkyOken[index].length % 86400) / 3600;
                                        row[ColLengthMinutes] = (((PARAM.OKNODATA)MapState).RadkyOken[index].length % 3600) / 60;
                                        row[ColLengthSeconds] = ((PARAM.OKNODATA)MapState).RadkyOken[index].length % 60;
                                    }
                                    break;
                                // A date window keeps only minutes and seconds of time and length.
                                // Hour and day stay empty.
                                case 0: //Datum
                                    row[ColDay] = DBNull.Value;
                                    row[ColHour] = DBNull.Value;
                                    row[ColMinute] = (((PARAM.OKNODATA)MapState).RadkyOken[index].time % 3600) / 60;
                                    row[ColSecond] = ((PARAM.OKNODATA)MapState).RadkyOken[index].time % 60;
                                    // Only a data function adds the length for a date window.
                                    if ((int)row[ColDataType] != 0)
                                    {
                                        row[ColLengthDays] = DBNull.Value;
                                        row[ColLengthHours] = DBNull.Value;
                                        // Minutes within the hour of the length. 3725 gives 2.
                                        row[ColLengthMinutes] = (((PARAM.OKNODATA)MapState).RadkyOken[index].length % 3600) / 60;
                                        row[ColLengthSeconds] = ((PARAM.OKNODATA)MapState).RadkyOken[index].length % 60;
                                    }
                                    break;
                            }
                            // Rows of types 6 and 7 are still added, with only flags, type and
                            // cleared columns.
                            dataSet.Tables[TableName].Rows.Add(row);
                            DataAdapter.Update(dataSet.Tables[TableName]);
                        }
                        break;
                    case 67:
                        // The loop walks four blocks of rows in a row: Tarif[0].PocetRadkuOken,
                        // Tarif[0].PocetRadkuOken1, Tarif[1].PocetRadkuOken and
                        // Tarif[1].PocetRadkuOken1. RadkyOkenTarif must hold at least their sum.
                        for (index = 0; index < ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[0].PocetRadkuOken + ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[0].PocetRadkuOken1 + ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[1].PocetRadkuOken + ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[1].PocetRadkuOken1; index++)
                        {
                            row = dataSet.Tables[TableName].NewRow();
                            //Bit2 a Bit1 blok aktivace
                            row[ColItemKey] = (index < ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[0].PocetRadkuOken ? 0 : 1) + (index < ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[0].PocetRadkuOken + ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[0].PocetRadkuOken1 ? 0 : 1) + (index < ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[0].PocetRadkuOken + ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[0].PocetRadkuOken1 + ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[1].PocetRadkuOken ? 0 : 1);
                            // Bit 5 is inverted as in the plain window map. Flags 0x20 show the
                            // row as inactive.
                            row[ColActive] = !Convert.ToBoolean(((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].flags & 1 << 5);
                            // Only two bits make the window type here, so tariff rows have types 0
                            // to 3. Type 4, 5 and the length columns of the other window map never
                            // occur.
                            row[ColWindowType] = ((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].flags & 0x3;
                            // The tariff number is shown one higher than stored, so a stored 0
                            // shows as 1. DefaultTarif at 989 is shifted the same way.
                            row[ColTariff] = ((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].hodnota + 1;
                            // The seven weekday columns are cleared first, so only weekday windows
                            // set any of them.
                            for (subIndex = 0; subIndex < 7; subIndex++)
                            {
                                //Vynuluji checkboxy pro dny v tydnu
                                row[row.Table.Columns[ColFirstWeekday].Ordinal + subIndex] = false;
                            }
                            // The window type here runs only from 0 to 3, so every row matches one
                            // of the four cases.
                            switch ((int)row[ColWindowType])
                            {
                                case 3: //Den v tydnu
                                    // Same day rule as at 853: fields from 31 up are stored as 286
                                    // minus the field.
                                    if (((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].field < 31)
                                    {
                                        // Field values from 0 to 30 are used directly as the day.
                                        row[ColTariffDay] = ((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].field;
                                    }
                                    else
                                    {
                                        row[ColTariffDay] = 286 - ((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].field;
                                    }
                                    // The hour within the day. 7200 gives 2.
                                    row[ColTariffHour] = (((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 86400) / 3600;
                                    row[ColTariffMinute] = (((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 3600) / 60;
                                    row[ColTariffSecond] = ((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 60;
                                    break;
                                // Weekday mask: bit n of field sets the n-th weekday column, as in
                                // the plain window map.
                                case 2: //Dny v tydnu
                                    for (subIndex = 0; subIndex < 7; subIndex++)
                                    {
                                        row[row.Table.Columns[ColFirstWeekday].Ordinal + subIndex] = ((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].field & 1 << subIndex;
                                    }
                                    // No single day is kept when weekdays are used.
                                    row[ColTariffDay] = DBNull.Value;
                                    row[ColTariffHour] = (((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 86400) / 3600;
                                    row[ColTariffMinute] = (((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 3600) / 60;
                                    row[ColTariffSecond] = ((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 60;
                                    break;
                                // Holiday: no day, and only the time of day is shown.
                                case 1: //Svatek
                                    row[ColTariffDay] = DBNull.Value;
                                    row[ColTariffHour] = (((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 86400) / 3600;
                                    row[ColTariffMinute] = (((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 3600) / 60;
                                    row[ColTariffSecond] = ((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 60;
                                    break;
                                // Date: only minutes and seconds of time are shown. Day and hour
                                // are set to DBNull.
                                case 0: //Datum
                                    row[ColTariffDay] = DBNull.Value;
                                    row[ColTariffHour] = DBNull.Value;
                                    row[ColTariffMinute] = (((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 3600) / 60;
                                    row[ColTariffSecond] = ((PARAM.OKNOTARIFNOVYDATA)MapState).RadkyOkenTarif[index].time % 60;
                                    break;
                            }
                            // Key / 2 picks the tariff: keys 0 and 1 read Tarif[0], keys 2 and 3
                            // read Tarif[1]. Every row of a tariff repeats the same tariff-level
                            // values.
                            row[ColTariffActive] = ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[(int)row[ColItemKey] / 2].Aktivni;
                            // The ID is split into bytes. 0x1234 gives 0x34 in the low column and
                            // 0x12 in the high column.
                            row[ColTariffIdLow] = ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[(int)row[ColItemKey] / 2].ID & 0xFF;
                            // There is no mask here, so ID bits above 15 also end up in the high
                            // column.
                            row[ColTariffIdHigh] = ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[(int)row[ColItemKey] / 2].ID >> 8;
                            row[ColDefaultTariff] = ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[(int)row[ColItemKey] / 2].DefaultTarif + 1;
                            // Like the other tariff-level columns, this value is repeated on every
                            // row of the tariff.
                            row[ColPublicHoliday] = ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[(int)row[ColItemKey] / 2].PublicHoliday;
                            // DatumAktivace counts seconds from the base date. A TimeSpan tick is
                            // 100 ns, so each second is 10,000,000 ticks. A value of 86400 gives
                            // one day after the base date.
                            activationDate = new DateTime(2000, 1, 1) + new TimeSpan(10000000L * ((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[(int)row[ColItemKey] / 2].DatumAktivace);
                            // The L suffix on the tick factor above makes the product 64-bit. With
                            // Int32 arithmetic, any second count above about 214 would overflow.
                            row[ColActivationDate] = activationDate;
                            // The low bit of the key picks the switch date set. Even keys (first
                            // block of a tariff) use DatumPrepnuti, odd keys use DatumPrepnuti1.
                            if (((int)row[ColItemKey] & 1) == 0)
                            {
                                // The stored day and month are one lower than the value HexToBcd
                                // returns, so a returned 1 is stored as 0.
                                row[ColSwitchDay] = PARAM.HexToBcd(((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[(int)row[ColItemKey] / 2].DatumPrepnutiDen) - 1;
                                // The month follows the same minus-one rule as the day.
                                row[ColSwitchMonth] = PARAM.HexToBcd(((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[(int)row[ColItemKey] / 2].DatumPrepnutiMesic) - 1;
                            }
                            else
                            {
                                // Odd keys, the second block of a tariff, read the DatumPrepnuti1
                                // pair.
                                row[ColSwitchDay] = PARAM.HexToBcd(((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[(int)row[ColItemKey] / 2].DatumPrepnuti1Den) - 1;
                                // Same minus-one rule for the second month.
                                row[ColSwitchMonth] = PARAM.HexToBcd(((PARAM.OKNOTARIFNOVYDATA)MapState).Tarif[(int)row[ColItemKey] / 2].DatumPrepnuti1Mesic) - 1;
                            }
                            // Tariff rows are added in block order: tariff 0's two blocks, then
                            // tariff 1's two blocks.
                            dataSet.Tables[TableName].Rows.Add(row);
                            // Saved right away, like the rows in the other cases.
                            DataAdapter.Update(dataSet.Tables[TableName]);
                        }
                        // After this break the constructor closes the connection and shows the
                        // map.
                        break;
                }
                // Closed only after the last row is written, because every Update above goes
                // through this connection.
                Connection.Close();
                // Runs after all rows are saved, so the view shows what was just written.
                ZobrazMapu((int)((PARAM.OBJEKTDATA)MapState).Typ, ((PARAM.OBJEKTDATA)MapState).KonstParametry);
			}
		}
	}
}
