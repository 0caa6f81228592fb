/*
 * Adjusts and rebuilds device parameter configurations held as PARAM trees, and stores the raw
 * parameter stream in a local database. UpravAlarmyPodlbParametruProtokolu walks a configuration
 * tree and uses VytvorUpraveneParamatryAlarmu to overwrite alarm window rows from a
 * PARAMSERVERMASTER protocol object. It then patches call-map contacts and the station name.
 * vytvorParametryStrKt splits a memory stream into parameter and constant arrays, and
 * vytvorParametryStrKtParam decodes them into a three-level tree, reporting whether one
 * analog-record condition holds. ConfigurationStore keys the raw bytes of StreamDat by serial
 * number and device type, updating an existing row through Entity Framework or inserting a new one
 * through SQL Server Compact.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

using System.Net;
using System.Net.Sockets;

using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Data.Metadata;

using System.Data;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Common;



using System.Data.OleDb;


using ExceptionHandling;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Overwrites the per-row fields of one alarm window from the matching protocol array. Only
        /// fields whose nullable protocol value is set are touched; the others keep their current
        /// contents. The chosen array must hold at least PocetRadkuOken entries, because row i
        /// reads entry i.
        /// </summary>
        void VytvorUpraveneParamatryAlarmu(PARAM.OKNODATA akanal, PARAMSERVERMASTER akomunprotokol, bool bzapinani, bool okno2)
        {
            // bzapinani picks the Service_Window pair over the Call_Clock pair, and okno2 picks
            // the second array of that pair. The caller passes the window type as bzapinani and
            // its own flag as okno2.
            PARAMSERVERMASTER.CALL_SERVICE_WINDOW[] maparametruokna = null;
            {
                if (bzapinani)
                {
                    if (!okno2)
                        maparametruokna = akomunprotokol.Service_Window_1;
                    else
                        maparametruokna = akomunprotokol.Service_Window_2;
                }
                else
                {
                    if (!okno2)
                        maparametruokna = akomunprotokol.Call_Clock_1;
                    else
                        maparametruokna = akomunprotokol.Call_Clock_2;
                }
            }

            for (int i = 0; i < akanal.PocetRadkuOken; i++)
            {
                if (maparametruokna[i].Item_Enable != null)
                {
                    // Enable, Type and DST each drive one flag bit. Enabled clears 0x20, type 0
                    // clears 0x40 and any other type sets it, and DST true clears 0x10. The
                    // remaining bits are left as they were.
                    if (maparametruokna[i].Item_Enable.Value) akanal.RadkyOken[i].flags &= 0xDF;
                    else akanal.RadkyOken[i].flags |= 0x20;
                }
                if (maparametruokna[i].Item_Type != null)
                {
                    if (maparametruokna[i].Item_Type == 0x00) akanal.RadkyOken[i].flags &= 0xBF;
                    else akanal.RadkyOken[i].flags |= 0x40;
                }
                if (maparametruokna[i].Item_DST != null)
                {
                    if (maparametruokna[i].Item_DST.Value) akanal.RadkyOken[i].flags &= 0xEF;
                    else akanal.RadkyOken[i].flags |= 0x10;
                }

                if (maparametruokna[i].Item_Period != null)
                {
                    // The period replaces the low three bits. For flags 0x35 and period 2, 0x35 &
                    // 0xF8 gives 0x30, and OR 2 gives 0x32.
                    akanal.RadkyOken[i].flags &= 0xF8;
                    akanal.RadkyOken[i].flags |= (byte)maparametruokna[i].Item_Period.Value;
                }

                if (maparametruokna[i].Item_WeekMonth != null) akanal.RadkyOken[i].field = maparametruokna[i].Item_WeekMonth.Value;

                // A fixed Item_Time is written first. When both Min and Max are present, a random
                // value overwrites it, drawn by Random.Next from Min up to but excluding Max; Next
                // throws if Min exceeds Max.
                if (maparametruokna[i].Item_Time != null) akanal.RadkyOken[i].time = (uint)maparametruokna[i].Item_Time.Value;
                if (maparametruokna[i].Item_Time_Min != null && maparametruokna[i].Item_Time_Max != null)
                    akanal.RadkyOken[i].time = (uint)(new Random()).Next(maparametruokna[i].Item_Time_Min.Value, maparametruokna[i].Item_Time_Max.Value);

                if (maparametruokna[i].Item_Duration != null) akanal.RadkyOken[i].length = (uint)maparametruokna[i].Item_Duration.Value;
            }
        }
        /// <summary>
        /// Applies a protocol object to a whole configuration tree. Alarm windows are always
        /// updated. Alarm retry settings and call-map contacts are updated only when bzapinani is
        /// set. The station-name rewrite runs whenever a from or to substring is given.
        /// </summary>
        void UpravAlarmyPodlbParametruProtokolu(PARAM.TreeStructure akonfigstrom, PARAMSERVERMASTER akomunprotokol, bool bzapinani)
        {
            // Every node is visited through its absolute index, and the runtime type name of its
            // Tag decides how it is handled. Window type 2 is sent with the Call_Clock pair and
            // type 1 with the Service_Window pair.
            for (int i = 0; i < akonfigstrom.GetNodeCount(true); i++)
            {
                if (akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag.GetType().Name == PARAM.strOKNODATA && ((PARAM.OKNODATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag).TypOkna == 2)
                    VytvorUpraveneParamatryAlarmu((PARAM.OKNODATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag, akomunprotokol, false, bzapinani);
                if (akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag.GetType().Name == PARAM.strOKNODATA && ((PARAM.OKNODATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag).TypOkna == 1)
                    VytvorUpraveneParamatryAlarmu((PARAM.OKNODATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag, akomunprotokol, true, bzapinani);
            }
            if (bzapinani)
            {
                // Retry count and timeout are stored in the root SYSTEMDATA node, Nodes[0].
                if (akomunprotokol.PocetOpakovaniAlarmu != null) ((PARAM.SYSTEMDATA)akonfigstrom.Nodes[0].Tag).PocetOpakovaniAlarmu = akomunprotokol.PocetOpakovaniAlarmu.Value;
                if (akomunprotokol.TimeoutOpakovaniAlarmu != null) ((PARAM.SYSTEMDATA)akonfigstrom.Nodes[0].Tag).TimeoutOpakovaniAlarmu = akomunprotokol.TimeoutOpakovaniAlarmu.Value;

                for (int i = 0; i < akonfigstrom.GetNodeCount(true); i++)
                {
                    if (akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag.GetType().Name == PARAM.strVOLANIMAPADATA && ((PARAM.VOLANIMAPADATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag).PocetPrvkuMapy > 0)
                        for (int j = 0; j < ((PARAM.VOLANIMAPADATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag).PocetPrvkuMapy; j++)
                        {
                            // Only the low six bits of KomunikacniKanal identify the channel.
                            // Value 2 receives the remote IP and port, and value 1 receives the
                            // SMS number.
                            if ((((PARAM.VOLANIMAPADATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag).MapaHodnot[j].KomunikacniKanal & 0x3f)
                    == 2)
                            {
                                Buffer.BlockCopy(BitConverter.GetBytes(
                                    IPAddress.Parse(akomunprotokol.RemoteIP_Port.Split(':')[0]).Address
                                    ), 0,
                                    ((PARAM.VOLANIMAPADATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag).MapaHodnot[j].KomunikacniKontakt, 0, 4);
                                Buffer.BlockCopy(BitConverter.GetBytes(UInt16.Parse(akomunprotokol.RemoteIP_Port.Split(':')[1])), 0,
                                    ((PARAM.VOLANIMAPADATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag).MapaHodnot[j].KomunikacniKontakt, 4, 2);
                            }
                            // SMS contacts are rewritten only when NumberSMS is non-empty;
                            // otherwise the existing numbers stay.
                            if ((((PARAM.VOLANIMAPADATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag).MapaHodnot[j].KomunikacniKanal & 0x3f)
                    == 1 && akomunprotokol.NumberSMS.Length > 0)
                            {
                                PARAM.ArrayStringJazykFromTo.getArray(((PARAM.VOLANIMAPADATA)akonfigstrom.GetTreeNodeAbsoluteIndex(i).Tag).MapaHodnot[j].KomunikacniKontakt, akomunprotokol.NumberSMS);
                            }
                        }
                }
            }
            // Rewrites the station name in the device language stored in the root node. With a
            // from substring, every occurrence is replaced by the to string. With an empty from,
            // the to string is prefixed, so name ST01 and to X- give X-ST01.
            if (akomunprotokol.ReplaceSubStringIdentifStationFrom != string.Empty || akomunprotokol.ReplaceSubStringIdentifStationTo != string.Empty)
            {
                string strident = PARAM.ArrayStringJazykFromTo.getString(((PARAM.SYSTEMDATA)akonfigstrom.Nodes[0].Tag).NazevStanice, (int)((PARAM.SYSTEMDATA)akonfigstrom.Nodes[0].Tag).JazykPristroje);
                string strfrom = akomunprotokol.ReplaceSubStringIdentifStationFrom;
                string strto = akomunprotokol.ReplaceSubStringIdentifStationTo;
                string strnewident = string.Empty;
                if (strfrom != string.Empty) strnewident = strident.Replace(strfrom, strto);
                else strnewident = strto + strident;
                PARAM.ArrayStringJazykFromTo.getArray(((PARAM.SYSTEMDATA)akonfigstrom.Nodes[0].Tag).NazevStanice, strnewident, (int)((PARAM.SYSTEMDATA)akonfigstrom.Nodes[0].Tag).JazykPristroje);
            }
        }
        /// <summary>
        /// Extracts the variable and constant parameter arrays from the same stream and decodes
        /// them. The result is the flag returned by vytvorParametryStrKtParam, not a success
        /// indicator.
        /// </summary>
        bool vytvorParametryStrKt(MemoryStream stream)
        {
            byte[] amem;
            byte[] constparam;

            amem = PARAM.CreateArrayParametersFromStreamDT(stream);
            constparam = PARAM.CreateArrayKonstParametersFromStreamDT(stream);

            if (!vytvorParametryStrKtParam(constparam, amem)) return false;
            return true;
        }
        /// <summary>
        /// Decodes the parameter image into a tree: a SYSTEMDATA root, one level-1 node per device
        /// counted by Uroven0.PocetZarizeni and, under each device, Uroven1[i].PocetVelicin level-2
        /// nodes. Returns true only when the device reports the property tested at the end and some
        /// analog time-statistics record has AdrOkam 0 or 0xFFFF.
        /// </summary>
        bool vytvorParametryStrKtParam(byte[] constparam, byte[] amem)
        {
            int iadrofs = 0;
            PARAM.TreeStructure nconfigsctructure;
            PARAM.TreeNodeStructure nnode1 = null;
            PARAM.TreeNodeStructure nnode2 = null;
            PARAM.TreeNodeStructure nnode3 = null;
            // A running index into Uroven2 shared by all devices: the quantity records of device 0
            // come first, then those of device 1, and so on.
            int iparindex3 = 0;
            byte[] tbuffer2;
            byte[] tbuffer3;
            PARAM.STRKTPARAMETRU tstrktparametru;
            PARAM.SYSTEMDATAKONST sysconstdata;

            nconfigsctructure = new PARAM.TreeStructure();
            tstrktparametru = new PARAM.STRKTPARAMETRU(amem, ref iadrofs, false);
            sysconstdata = new PARAM.SYSTEMDATAKONST(constparam);
            nconfigsctructure.StrktParametru = tstrktparametru;
            nconfigsctructure.KonstParametry = sysconstdata;

            nnode1 = new PARAM.TreeNodeStructure();
            PARAM.SYSTEMDATA t1 = new PARAM.SYSTEMDATA(amem, sysconstdata, tstrktparametru);
            // Each data object gets back-references to its owning tree and to its own node.
            nnode1.Tag = t1;
            ((PARAM.OBJEKTDATA)nnode1.Tag).OwnerTreeStructure = nconfigsctructure;
            ((PARAM.OBJEKTDATA)nnode1.Tag).OwnerTreeNodeStructure = nnode1;
            nnode1.Level = 0;

            for (int i = 0; i < tstrktparametru.Uroven0.PocetZarizeni; i++)
            {
                nnode2 = new PARAM.TreeNodeStructure(nnode1);
                try
                {
                    // The first Int16 at AdresaDat is the record length. The buffer holds that
                    // many copied bytes plus 4096 spare zero bytes, so a length of 64 gives a
                    // 4160-byte buffer with 64 bytes copied.
                    tbuffer2 = new byte[BitConverter.ToInt16(amem, (int)tstrktparametru.Uroven1[i].AdresaDat) + 4096];
                    Buffer.BlockCopy(amem, (int)tstrktparametru.Uroven1[i].AdresaDat, tbuffer2,
                        0, (int)(BitConverter.ToInt16(amem, (int)tstrktparametru.Uroven1[i].AdresaDat)));

                    // CreateClassData chooses the data class from the record. A null result means
                    // the device is not attached and its quantities are not read.
                    nnode2.Tag = PARAM.CreateClassData(tbuffer2, 0, nnode1.Tag, amem, ((PARAM.SYSTEMDATA)nnode1.Tag)
                        .KonstParametry, tstrktparametru);
                    if (nnode2.Tag != null)
                    {
                        ((PARAM.OBJEKTDATA)nnode2.Tag).OwnerTreeStructure = nconfigsctructure;
                        ((PARAM.OBJEKTDATA)nnode2.Tag).OwnerTreeNodeStructure = nnode2;
                        nnode2.Level = 1;
                        for (int i0 = 0; i0 < tstrktparametru.Uroven1[i].PocetVelicin; i0++)
                        {
                            //pridej uzly
                            nnode3 = new PARAM.TreeNodeStructure(nnode2);
                            try
                            {
                                // Quantity records use the same length-prefixed layout as device
                                // records.
                                tbuffer3 = new byte[BitConverter.ToInt16(amem, (int)tstrktparametru.Uroven2[iparindex3].AdresaDat) + 4096];
                                Buffer.BlockCopy(amem, (int)tstrktparametru.Uroven2[iparindex3].AdresaDat, tbuffer3,
                                    0, (int)(BitConverter.ToInt16(amem,
                                    (int)tstrktparametru.Uroven2[iparindex3].AdresaDat)));
                                nnode3.Tag = PARAM.CreateClassData(tbuffer3, 0,
                                    nnode2.Tag, amem, ((PARAM.SYSTEMDATA)nnode1.Tag)
                                    .KonstParametry, tstrktparametru);
                                if (nnode3.Tag != null)
                                {
                                    ((PARAM.OBJEKTDATA)nnode3.Tag).OwnerTreeStructure = nconfigsctructure;
                                    ((PARAM.OBJEKTDATA)nnode3.Tag).OwnerTreeNodeStructure = nnode3;
                                    nnode3.Level = 2;
                                }
                            }
                            catch (Exception Ex)
                            {
                                // An error in one quantity is shown to the user, and the loop
                                // carries on with the next quantity.
                                HandledExceptionManager.ShowDialog(string.Empty, string.Empty, string.Empty, Ex, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, HandledExceptionManager.UserErrorDefaultButton.Default);
                            }
                            finally
                            {
                                // The index advances even when a record fails, so the following
                                // quantity reads the next record. Only nodes that hold data are
                                // attached.
                                iparindex3++;
                                if (nnode3.Tag != null) nnode2.Nodes.Add(nnode3);
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // An error in one device is reported, and the remaining devices are still
                    // decoded.
                    HandledExceptionManager.ShowDialog(string.Empty, string.Empty, string.Empty, Ex, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, HandledExceptionManager.UserErrorDefaultButton.Default);
                }
                finally
                {
                    if (nnode2.Tag != null) nnode1.Nodes.Add(nnode2);
                }
            }

            // Labels are set only after the root is attached, because quantity marks are computed
            // with the root node passed as an argument.
            nconfigsctructure.Nodes.Add(nnode1);
            nconfigsctructure.Nodes[0].Text = PARAM.DejNazevZarizeni(nconfigsctructure.Nodes[0].Tag, 0);
            for (int i = 0; i < nconfigsctructure.Nodes[0].Nodes.Count; i++)
            {
                if (nconfigsctructure.Nodes[0].Nodes[i].Tag == null)
                    nconfigsctructure.Nodes[0].Nodes[i].Text = strzarizenichyba;
                else
                {
                    nconfigsctructure.Nodes[0].Nodes[i].Text = PARAM.DejNazevZarizeni(nconfigsctructure.Nodes[0].Nodes[i].Tag, 0);
                    for (int j = 0; j < nconfigsctructure.Nodes[0].Nodes[i].Nodes.Count; j++)
                    {
                        if (nconfigsctructure.Nodes[0].Nodes[i].Nodes[j].Tag != null)
                        {
                            nconfigsctructure.Nodes[0].Nodes[i].Nodes[j].Mark = PARAM.DejCelouZnackuPromennych(nconfigsctructure.Nodes[0].Nodes[i].Nodes[j].Tag, MODDEJCELOUZNACKUPROMENNYCH.ZNACKU_PORADI_KONCOVKA_VSTUP, nconfigsctructure.Nodes[0], false);
                            nconfigsctructure.Nodes[0].Nodes[i].Nodes[j].Name = PARAM.DejNazev(nconfigsctructure.Nodes[0].Nodes[i].Nodes[j].Tag);
                            // Quantity text is the mark, followed by the separator cpmslka and
                            // then the name.
                            nconfigsctructure.Nodes[0].Nodes[i].Nodes[j].Text = nconfigsctructure.Nodes[0].Nodes[i].Nodes[j].Mark + cpmslka + nconfigsctructure.Nodes[0].Nodes[i].Nodes[j].Name;
                        }
                        else
                            nconfigsctructure.Nodes[0].Nodes[i].Nodes[j].Text = strzarizenichyba;
                    }
                }
            }

            // Display-order strings are refreshed from the finished, labelled tree.
            tstrktparametru.PoradiZobrazeni.UpdateString(nconfigsctructure);

            // The bit count is checked before byte 4 of VlastnostiPristroje is read. Bit 0 of that
            // byte decides whether the scan below runs.
            if (nconfigsctructure.KonstParametry.PocetBituVlastnostiPristroje > 32 &&
                Convert.ToBoolean(nconfigsctructure.KonstParametry.VlastnostiPristroje[4] & 0x01))
            {
                // Scans every node, including the root, and stops at the first ANALOGTIMESTATDATA
                // whose AdrOkam is 0 or 0xFFFF.
                for (int i = 0; i < nconfigsctructure.GetNodeCount(true); i++)
                {
                    if (nconfigsctructure.GetTreeNodeAbsoluteIndex(i).Tag.GetType().Name == PARAM.strANALOGTIMESTATDATA &&
                        (((PARAM.ANALOGTIMESTATDATA)nconfigsctructure.GetTreeNodeAbsoluteIndex(i).Tag).AdrOkam == 0 ||
                        ((PARAM.ANALOGTIMESTATDATA)nconfigsctructure.GetTreeNodeAbsoluteIndex(i).Tag).AdrOkam == 0xffff))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads parameters starting from the currently selected node of the first tree.
        /// </summary>
        bool PqmToTree(PARAM.TreeStructure aConfigTreeStructure, PARAM.TreeStructure bConfigTreeStructure, bool bzapinani)
        {
            return ReadParFromMemory(aConfigTreeStructure, bConfigTreeStructure, aConfigTreeStructure.SelectedNode, bzapinani);
        }
        /// <summary>
        /// Saves the current StreamDat under its serial number and device type. An existing row is
        /// updated in place; otherwise a new row is inserted.
        /// </summary>
        private void ConfigurationStore()
        {
            var tparameters = PARAM.CreateConstParametersFromDT(StreamDat);
            PARAM.SYSTEMDATA tsystemdata = (PARAM.SYSTEMDATA)PARAM.CreateTreeStructureFromDT(StreamDat).Nodes[0].Tag;
            if (StreamDat != null)
            {
                T_DB_PARAMETERSEntities e = new T_DB_PARAMETERSEntities();
                string tserialnumber = tparameters.VyrobniCisloPristroje.ToString();
                // The lookup matches the serial number as a string and the device type as an int.
                var f = e.STATIONS_PARAMETERS.Where(r => r.SerialNumber == tserialnumber
                    && r.DeviceType == (int)tparameters.Typ);
                if (f.Count() > 0)
                {
                    STATIONS_PARAMETERS st = f.First();
                    st.SerialNumber = tparameters.VyrobniCisloPristroje.ToString();
                    st.IdentifStation = PARAM.ArrayStringJazykFromTo.getString(tsystemdata.NazevStanice);
                    st.CRC = (int)tparameters.CRCPARAMETRU;
                    st.DeviceType = (int)tparameters.Typ;
                    st.Time = DateTime.Now;
                    // GetBuffer returns the stream's whole backing array, which can be longer than
                    // the data, so only Length bytes are copied.
                    byte[] b = new byte[StreamDat.Length];
                    Buffer.BlockCopy(StreamDat.GetBuffer(), 0, b, 0, b.Length);
                    st.Parameters = b;
                    e.SaveChanges();
                }
                else
                {
                    SqlCeDataAdapter m_dataadapter = null;
                    SqlCeConnection adataconnection = null;
                    DataSet m_dataset = null;
                    // If the database cannot be opened, nothing is stored.
                    if ((adataconnection = Functions.OpenDatabase(strnamedatabase)) == null) { return; }
                    m_dataset = new System.Data.DataSet(PARAM.strStatParam);

                    // The full table is loaded so that the command builder can derive the insert
                    // command from this select.
                    SqlCeCommand aqlcmd = new SqlCeCommand(
                        string.Concat("SELECT SerialNumberOfStation, DeviceType, IdentifStation, CRC, Time, Parameters FROM ", PARAM.strStatParam)
                        , adataconnection);

                    m_dataadapter = new SqlCeDataAdapter(aqlcmd);
                    // Maps the adapter's source table PARAM.strTable onto the dataset table
                    // PARAM.strStatParam, which is the name the row code below uses.
                    m_dataadapter.TableMappings.Add(PARAM.strTable, PARAM.strStatParam);
                    SqlCeCommandBuilder cb = new SqlCeCommandBuilder(m_dataadapter);
                    cb.DataAdapter = m_dataadapter;
                    m_dataadapter.Fill(m_dataset);
                    DataRow arow = m_dataset.Tables[PARAM.strStatParam].NewRow();
                    arow[PARAM.strColSerialNumberOfStation] = tparameters.VyrobniCisloPristroje.ToString();
                    arow[PARAM.strColIdentifStation] = PARAM.ArrayStringJazykFromTo.getString(tsystemdata.NazevStanice);
                    arow[PARAM.strColCRC] = tparameters.CRCPARAMETRU;
                    arow[PARAM.strColDeviceType] = tparameters.Typ;
                    arow[PARAM.strColTime] = System.DateTime.Now;
                    byte[] ab = new byte[StreamDat.Length];
                    Buffer.BlockCopy(StreamDat.GetBuffer(), 0, ab, 0, ab.Length);
                    arow[PARAM.strColParameters] = ab;
                    m_dataset.Tables[PARAM.strStatParam].Rows.Add(arow);

                    // Update sends the single added row as an insert built by SqlCeCommandBuilder.
                    m_dataadapter.Update(m_dataset.Tables[PARAM.strStatParam]);
                    adataconnection.Close();
                }
            }
        }
    }
}
