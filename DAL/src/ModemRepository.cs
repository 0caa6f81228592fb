/*
 * Translates between the modem settings held in the connected device's in-memory parameter tree
 * and the Modem entity used by the rest of the program, and builds DataTables of choices for
 * lists. GetModemData reads the device system data from node 0 of GlobalVariables.TreeStructure
 * and the chosen modem node into fields, then decodes bit flags, byte arrays and the IP address
 * into a Modem. SetModemData encodes a Modem back into that same cached modem data. SetModemData,
 * GetModemTypesBySystemType, HasDeviceInternalModem and Is_Internal_Modem_Combo_Box_Visible all
 * read those fields, so GetModemData must have run first on the same instance. Text is converted
 * by BytesManipulator using values from the device system data.
 */
using System;
using System.Text;
using System.Windows.Forms;
using GarvoTo;
using Core.Common;
using Entity;
using System.Data;
using System.ComponentModel;
using GarvoTo.Properties;

namespace DAL
{
    public class ModemRepository
    {
        private PARAM.SYSTEMDATA _deviceSystemData;                         // System data object of connected UPS
        private PARAM.MODEMDATA _modemData;                                 // Modem data object of connected UPS
        private PARAM.TreeStructure _treeStructure;
        /// <summary>
        /// _modemNode's Tag supplies _modemData and its Text becomes ModemText; all four fields are
        /// replaced on each GetModemData call.
        /// </summary>
        private PARAM.TreeNodeStructure _modemNode;

        /// <summary>
        /// Returns an empty Maybe when no modem node matches consecutiveNo, and otherwise a filled
        /// Modem. It also refreshes the cached fields, so a later SetModemData writes into the
        /// modem chosen here.
        /// </summary>
        public Maybe<Modem> GetModemData(int consecutiveNo)
        {
            _treeStructure = GlobalVariables.TreeStructure;
            // Node 0 of the tree is cast to the device system data, which every BytesManipulator
            // call below uses for conversion.
            _deviceSystemData = (PARAM.SYSTEMDATA)_treeStructure.Nodes[0].Tag;

            
            // get mod structure
            _modemNode = PARAM.GetNodeStructure(_treeStructure.Nodes, 141, Convert.ToByte(consecutiveNo));
            // On no match _modemNode becomes null, but _modemData keeps whatever an earlier call
            // loaded.
            if (_modemNode == null) return new Maybe<Modem>();
            _modemData = (PARAM.MODEMDATA) _modemNode.Tag;

            // Mask 8 of BitControl0 carries SendSMS and mask 4 carries EnableCallToDispatching;
            // SetModemData sets and clears the same masks.
            Modem  retr = new Modem
                {
                    SendSMS = ((_modemData.BitControl0 & 8) == 8),
                    Authentication = (AuthenticationType)_modemData.ModAutentizace,
                    TypeOfModem = (Entity.ModemType)_modemData.TypModemu,
                    ModemText = _modemNode.Text,
                    EnableCallToDispatching = ((_modemData.BitControl0 & 4) == 4),
                };
            
            
            // The dial number is filled only for the two GSM types with dispatching calls enabled,
            // and is empty otherwise. The stored dial string carries the ATD prefix that
            // SetModemData writes, and Replace removes every ATD occurrence, so stored ATD123456
            // gives 123456.
            if (retr.TypeOfModem == Entity.ModemType.GSMModem || retr.TypeOfModem == Entity.ModemType.NewGSMModem)
            {
                if (retr.EnableCallToDispatching){

                    retr.DialNo = BytesManipulator.ByteArrayToString(_modemData.ModemVytoceni, _deviceSystemData).Replace("ATD", String.Empty);
                }
                else
                {
                    retr.DialNo = "";
                }
            }
            else
            {
                retr.DialNo = "";
            }
            
            // Reads mask 16 of the device system data, not of the modem data.
            retr.IsInternalModem = HasDeviceInternalModem();
            // The stored PIN and password are not returned: a non-empty value yields a fixed
            // marker string. SetModemData skips writing the field while it still holds that
            // marker, so an unedited form keeps the stored bytes.
            retr.PIN_Of_SIM_Card = BytesManipulator.ByteArrayToString(_modemData.PIN, _deviceSystemData) != "" ? "pnch" : "";// obfuscated data
            retr.Password = BytesManipulator.ByteArrayToString(_modemData.Heslo, _deviceSystemData) != "" ? "passwordnotchanged" : ""; // obfuscated data
            retr.UserName = BytesManipulator.ByteArrayToString(_modemData.UzivatelskeJmeno, _deviceSystemData);
            retr.SMSNo = BytesManipulator.ByteArrayToString(_modemData.CislaSMS, _deviceSystemData);
            retr.RemoteDispatchingPort = _modemData.SWPortAlarm.ToString();
            retr.RemoteDispatchingIPAddress = string.Format("{0}.{1}.{2}.{3}", _modemData.IPAdresaAlarm.GetValue(0), _modemData.IPAdresaAlarm.GetValue(1), _modemData.IPAdresaAlarm.GetValue(2), _modemData.IPAdresaAlarm.GetValue(3));

            string stringWithGPRS_APN = BytesManipulator.ByteArrayToString(_modemData.SpecialInicializace, _deviceSystemData);

            // For the two GPRS types the stored text is the AT+CGDCONT command built by
            // SetModemData, so only the quoted APN is extracted. Other types get the raw string,
            // and an empty string stays empty.
            if (stringWithGPRS_APN != "")
            {
                if (retr.TypeOfModem == Entity.ModemType.GPRSSMSModem || retr.TypeOfModem == Entity.ModemType.NewGPRSModem)
                {
                    retr.SpecialInitialization = GetAPNFromString(stringWithGPRS_APN);
                }
                else
                {
                    retr.SpecialInitialization = stringWithGPRS_APN;
                }
            }
            else
            {
                retr.SpecialInitialization = stringWithGPRS_APN;
            }
                
            return new Maybe<Modem>(retr);
        }

        /// <summary>
        /// Returns the text between the last two double quotes. For AT+CGDCONT=1,"IP","internet"
        /// the text is first cut before its last quote, and then everything after the remaining
        /// last quote gives internet. Input with no quote comes back unchanged, and input with a
        /// single quote returns the text before that quote.
        /// </summary>
        public String GetAPNFromString(String stringWithAPN)
        {
            int lastIndex = stringWithAPN.LastIndexOf('\"');
            String trimmedString = stringWithAPN;

            if (lastIndex != -1)
            {
                trimmedString = stringWithAPN.Substring(0, lastIndex);
            }

            lastIndex = trimmedString.LastIndexOf('\"');

            String apn = trimmedString;

            if (lastIndex != -1)
            {

                apn = trimmedString.Substring(lastIndex + 1);
            }

            return apn;
        }

        /// <summary>
        /// Encodes the Modem into the _modemData cached by the last GetModemData call, using that
        /// call's device system data for text conversion.
        /// </summary>
        public void SetModemData(Modem setModem)
        {
            // distribute modem type
            _modemData.TypModemu = Convert.ToByte(setModem.TypeOfModem);

            // distribute authentication type
            _modemData.ModAutentizace = Convert.ToByte(setModem.Authentication);

            // Clears or sets mask 8 without changing the other bits of BitControl0.
            if (Convert.ToInt32(setModem.SendSMS) == 0)
            {
                _modemData.BitControl0 = (byte)(_modemData.BitControl0 & ~8);
            }
            else
            {
                _modemData.BitControl0 = (byte) (_modemData.BitControl0 | 8);
            }

            // A PIN equal to the marker returned by GetModemData leaves the stored PIN untouched.
            // Any other value, including an empty one, is written.
            if (setModem.PIN_Of_SIM_Card != "pnch")
            {
                BytesManipulator.StringToByteArray(setModem.PIN_Of_SIM_Card, _modemData.PIN, _deviceSystemData.JazykPristroje);
            }

            
            bool enableCallToDisptaching = setModem.EnableCallToDispatching;

            // Mask 4 is updated before the GSM block below, so that block tests the new setting
            // rather than the previous one.
            if (enableCallToDisptaching)
            {
                _modemData.BitControl0 = (byte) (_modemData.BitControl0 | 4);  
            }
            else
            {
                _modemData.BitControl0 = (byte)(_modemData.BitControl0 & ~4);
            }

            // saving GSM data (dial string and initialstring)
            if ((_modemData.BitControl0 & 4) > 0)
            {
                // For GSM types with dispatching enabled, the dial number is stored with an ATD
                // prefix (DialNo 123456 becomes ATD123456), and the special initialization is
                // stored as given.
                if (setModem.TypeOfModem == Entity.ModemType.GSMModem || setModem.TypeOfModem == Entity.ModemType.NewGSMModem)
                {
                    BytesManipulator.StringToByteArray("ATD" + setModem.DialNo, this._modemData.ModemVytoceni, this._deviceSystemData.JazykPristroje);
                    BytesManipulator.StringToByteArray(setModem.SpecialInitialization, this._modemData.SpecialInicializace, this._deviceSystemData.JazykPristroje);
                }
            }     
            
            // saving GPRS data
            if (setModem.TypeOfModem == Entity.ModemType.GPRSSMSModem || setModem.TypeOfModem == Entity.ModemType.NewGPRSModem)
            {
                // GPRS types always get a fixed dial string, and the APN is wrapped into an
                // AT+CGDCONT command: APN internet gives AT+CGDCONT=1,"IP","internet".
                // GetAPNFromString reverses this when reading.
                BytesManipulator.StringToByteArray("ATD*99***1#", _modemData.ModemVytoceni, _deviceSystemData.JazykPristroje);

                string initializationsGPRS = "AT+CGDCONT=1,\"IP\",\"" + setModem.SpecialInitialization + "\"";

                BytesManipulator.StringToByteArray(initializationsGPRS, _modemData.SpecialInicializace, _deviceSystemData.JazykPristroje);
            }

            // As with the PIN, the password marker keeps the stored value; a new password is
            // trimmed before it is written.
            if (setModem.Password != "passwordnotchanged")
            {
                BytesManipulator.StringToByteArray(setModem.Password.Trim(), _modemData.Heslo, _deviceSystemData.JazykPristroje);
            }

            // UserName is trimmed, but SMSNo is written exactly as given.
            BytesManipulator.StringToByteArray(setModem.UserName.Trim(), _modemData.UzivatelskeJmeno, _deviceSystemData.JazykPristroje);
            BytesManipulator.StringToByteArray(setModem.SMSNo, _modemData.CislaSMS, _deviceSystemData.JazykPristroje);

            // Convert.ToUInt16 throws for non-numeric text or for values above 65535.
            _modemData.SWPortAlarm = Convert.ToUInt16(setModem.RemoteDispatchingPort);

            // A blank address leaves the stored bytes unchanged. Otherwise the text needs at least
            // four dot-separated parts, each from 0 to 255. Fewer parts throw from GetValue, and
            // larger or non-numeric parts throw from Convert.ToByte; parts after the fourth are
            // ignored.
            if (setModem.RemoteDispatchingIPAddress.Trim() != "")
            {
                _modemData.IPAdresaAlarm.SetValue(Convert.ToByte(setModem.RemoteDispatchingIPAddress.Split('.').GetValue(0)), 0);
                _modemData.IPAdresaAlarm.SetValue(Convert.ToByte(setModem.RemoteDispatchingIPAddress.Split('.').GetValue(1)), 1);
                _modemData.IPAdresaAlarm.SetValue(Convert.ToByte(setModem.RemoteDispatchingIPAddress.Split('.').GetValue(2)), 2);
                _modemData.IPAdresaAlarm.SetValue(Convert.ToByte(setModem.RemoteDispatchingIPAddress.Split('.').GetValue(3)), 3);
            }


        }

        /// <summary>
        /// Lists the modem types offered for the connected device. Value is an index into
        /// SysTypeName, and Name is the resource text stored under that key, so index 3 gives a row
        /// named by resource SGSMModem with Value 3. Device Typ 15 or 108 gets indices 0, 3, 5; any
        /// other device gets 0, 3, 5, 4, 2, in that order, and index 1 is never offered. The method
        /// reads _deviceSystemData, so GetModemData must have run first.
        /// </summary>
        public DataTable GetModemTypesBySystemType()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarvoTo.Properties.Resources));
            
            // skládání mo¾ných konfiguraci podle zpùsobu upsky
            int[] ParpUPSTypes      = new int[] { 0, 3, 5, 4, 2 };
            int[] UBUS2ASN1Types = new int[] { 0, 3, 5 };
            string[] SysTypeName = new string[] { "SModemZadny", "STelModem", "SGPRSSMSModem", "SGSMModem", "SGSMSMSModem", "SGPRSModem" };

            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(String));
            table.Columns.Add("Value", typeof(int));

            byte DeviceType = ((PARAM.OBJEKTDATA)_deviceSystemData).Typ;
            DataRow row;

            if (DeviceType == 15 || DeviceType == 108)
            {
                for (int i = 0; i < UBUS2ASN1Types.Length; i++)
                {
                    row = table.NewRow();
                    row["Name"] = resources.GetString(SysTypeName[UBUS2ASN1Types[i]]);
                    row["Value"] = UBUS2ASN1Types[i];
                    table.Rows.Add(row);
                }
            }
            else
            {
                for (int i = 0; i < ParpUPSTypes.Length; i++)
                {
                    row = table.NewRow();
                    row["Name"] = resources.GetString(SysTypeName[ParpUPSTypes[i]]);
                    row["Value"] = ParpUPSTypes[i];
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        /// <summary>
        /// Lists modem choices. Row 0 is none with Value 0, followed by one row for each existing
        /// modem node with Value equal to its consecutive number plus one (node 0 gives 1, node 1
        /// gives 2). A lone second modem therefore still has Value 2. Only consecutive numbers 0
        /// and 1 are looked up, and _treeStructure is refreshed as a side effect.
        /// </summary>
        public DataTable GetModems()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarvoTo.Properties.Resources));
        
            _treeStructure  = GlobalVariables.TreeStructure;

            // init
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("Name", typeof(String)));
            table.Columns.Add(new DataColumn("Value", typeof(int)));

            // first mod is "none"
            table.Rows.Add(table.NewRow());
            table.Rows[0][0] = resources.GetString("none");
            table.Rows[0][1] = 0;

            // no existing structure -> return empty table
            if (_treeStructure == null) return table;

            // get existing mod structures
            PARAM.TreeNodeStructure node0 = PARAM.GetNodeStructure(_treeStructure.Nodes, 141, Convert.ToByte(0));
            PARAM.TreeNodeStructure node1 = PARAM.GetNodeStructure(_treeStructure.Nodes, 141, Convert.ToByte(1));

            // both mods are present
            if (node0 != null && node1 != null)
            {
                table.Rows.Add(table.NewRow());
                table.Rows.Add(table.NewRow());

                table.Rows[1][0] = node0.Text;
                table.Rows[1][1] = 1;

                table.Rows[2][0] = node1.Text;
                table.Rows[2][1] = 2;
            }
            else if (node0 != null)
            {
                // only first mod is present
                table.Rows.Add(table.NewRow());

                table.Rows[1][0] = node0.Text;
                table.Rows[1][1] = 1;
            }
            else if (node1 != null)
            {
                // only second mod is present
                table.Rows.Add(table.NewRow());

                table.Rows[1][0] = node1.Text;
                table.Rows[1][1] = 2;
            }

            return table;
        }


        /// <summary>
        /// Tests mask 16 of the device BitControl0 from the cached system data.
        /// </summary>
        public bool HasDeviceInternalModem()
        {
            return Convert.ToBoolean((_deviceSystemData.BitControl0 & 16) == 16);
        }

        /// <summary>
        /// True only when the cached device Typ is 112 or 117.
        /// </summary>
        public bool Is_Internal_Modem_Combo_Box_Visible()
        {
            return Convert.ToBoolean(((PARAM.OBJEKTDATA)_deviceSystemData).Typ == 112 || ((PARAM.OBJEKTDATA)_deviceSystemData).Typ == 117);
        }

        /// <summary>
        /// Builds a fixed three-row list whose Value column holds the numbers that GetModemData
        /// casts from ModAutentizace to AuthenticationType.
        /// </summary>
        public DataTable GetModemAuthenticationTypes()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarvoTo.Properties.Resources));

            // init
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("ModemAuthenticationTypeName", typeof(String)));
            table.Columns.Add(new DataColumn("ModemAuthenticationTypeValue", typeof(int)));

            // insert three rows
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());

            // let the first be "NONE"
            table.Rows[0][0] = resources.GetString("SNeurceno");
            table.Rows[0][1] = 0;

            // second "PAP"
            table.Rows[1][0] = resources.GetString("S_PAP");
            table.Rows[1][1] = 1;

            // third "CHAP"
            table.Rows[2][0] = resources.GetString("S_CHAP");
            table.Rows[2][1] = 2;

            return table;
        }

        /// <summary>
        /// Writes into the IPAdresaAlarm of the given system data rather than of the cached modem
        /// data. Parsing follows the same rules as in SetModemData, and a blank address returns
        /// without any change.
        /// </summary>
        public void SetRemoteDispatchingIPAddress(PARAM.SYSTEMDATA systemData, String remoteDispatchingIPAddress)
        {
            if (remoteDispatchingIPAddress.Trim() == "")
            {
                return;
            }

            systemData.IPAdresaAlarm.SetValue(Convert.ToByte(remoteDispatchingIPAddress.Split('.').GetValue(0)), 0);
            systemData.IPAdresaAlarm.SetValue(Convert.ToByte(remoteDispatchingIPAddress.Split('.').GetValue(1)), 1);
            systemData.IPAdresaAlarm.SetValue(Convert.ToByte(remoteDispatchingIPAddress.Split('.').GetValue(2)), 2);
            systemData.IPAdresaAlarm.SetValue(Convert.ToByte(remoteDispatchingIPAddress.Split('.').GetValue(3)), 3);
        }
    }
}
