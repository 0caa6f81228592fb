using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using GarvoTo;
using Core.Common;
using Telemetry.UserControls.Parameters;

namespace Telemetry.Classes
{
    /// <summary>
    /// Helpers of the forms: connection settings, showing pages, culture, conversions.
    /// </summary>
    public partial class Utility
    {
        /// <summary>
        /// Whose communication settings a command uses: the PC configuration page, or the port
        /// settings of the device as set on the device communication page (after they were
        /// written, the device answers only on those).
        /// </summary>
        public enum CommunicationUserControlType
        {
            PC = 0,
            Device,
            Elcor3Device
        }

        /// <summary>Padding after a tab caption; the tab draws its buttons in it.</summary>
        private const int TabsTextPadding = 12;

        /// <summary>OEM variant of this program (ID of its Export_VersionOEM row in T_DB2).</summary>
        private const OEM_Version Manufacturer = OEM_Version.PELMELIO;

        #region Connection

        /// <summary>
        /// The connection of the next command. Port, password and keys always come from the PC
        /// configuration page (pcConfiguration1) and the password given at login; protocol, speed
        /// and addresses come from the page that controlType names.
        /// </summary>
        public static ConnectionParameter GetConnectionParameters(Form mainForm, CommunicationUserControlType controlType)
        {
            PCConfiguration pc = FindControl<PCConfiguration>(mainForm, "pcConfiguration1");

            string protocol = pc.ProtocolValue;
            string speed = pc.IR_HeadSpeedValue;
            string address1 = pc.Address_1_Value;
            string address2 = pc.Address_2_Value;

            switch (controlType)
            {
                case CommunicationUserControlType.Device:
                    DeviceCommunicationUserControl device = FindControl<DeviceCommunicationUserControl>(mainForm, "deviceCommunicationUserControl1");
                    if (device != null)
                    {
                        protocol = device.ProtocolValue;
                        if (!string.IsNullOrEmpty(device.IR_HeadSpeedValue)) speed = device.IR_HeadSpeedValue;
                        address1 = device.Address_1_Value;
                        address2 = device.Address_2_Value;
                    }
                    break;
                case CommunicationUserControlType.Elcor3Device:
                    Elcor3CommunicationUserControl elcor3 = FindControl<Elcor3CommunicationUserControl>(mainForm, "elcor3CommunicationUserControl1");
                    if (elcor3 != null)
                    {
                        protocol = elcor3.ProtocolValue;
                        if (!string.IsNullOrEmpty(elcor3.IR_HeadSpeedValue)) speed = elcor3.IR_HeadSpeedValue;
                    }
                    break;
            }

            return new ConnectionParameter(
                ToType<byte>(protocol),
                ToType<int>(speed),
                pc.ComPortValue,
                ToType<UInt16>(address1),
                ToType<byte>(address2),
                GlobalVariables.passwordID,
                // No password stored yet (null until LoginForm or Test connection sets it): the PC configuration's field.
                GlobalVariables.passwordValue ?? pc.DevicePasswordValue,
                pc.EncryptCommunicationValue,
                pc.KeyIDValue,
                pc.EncryptionKeys);
        }

        private static T FindControl<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().FirstOrDefault();
        }

        /// <summary>OEM variant of the program, as GarvoTo.OEM_Version (int for Communication.Parameters.oem_Version).</summary>
        public static int GetManufacturer()
        {
            return (int)Manufacturer;
        }

        #endregion

        #region Pages

        /// <summary>
        /// Shows the control named controlName inside the container named containerName (searched
        /// on the whole form) and hides the other pages beside it. A control named
        /// keepVisibleControlName stays as it is. Unknown names change nothing.
        /// </summary>
        public static void ShowHideUserControl(Form form, string controlName, string containerName, string keepVisibleControlName = null)
        {
            if (form == null) return;

            Control container = form.Controls.Find(containerName, true).FirstOrDefault();
            if (container == null) return;

            Control shown = container.Controls.Find(controlName, true).FirstOrDefault();
            if (shown == null || shown.Parent == null) return;

            foreach (Control sibling in shown.Parent.Controls)
            {
                if (sibling == shown) continue;
                if (!(sibling is UserControl)) continue;
                if (!string.IsNullOrEmpty(keepVisibleControlName) && sibling.Name == keepVisibleControlName) continue;
                sibling.Visible = false;
            }

            shown.Visible = true;
            shown.BringToFront();
        }

        /// <summary>Spaces that follow every tab caption.</summary>
        public static string GetStringForTabsText()
        {
            return new string(' ', TabsTextPadding);
        }

        /// <summary>
        /// The first node of the tree (depth first) whose Tag is a T; default(T) when none is.
        /// </summary>
        public static T GetNodeFromTreeview<T>(PARAM.TreeStructure treeStructure) where T : class
        {
            if (treeStructure == null) return null;
            return FindTag<T>(treeStructure.Nodes);
        }

        private static T FindTag<T>(IEnumerable<PARAM.TreeNodeStructure> nodes) where T : class
        {
            if (nodes == null) return null;
            foreach (PARAM.TreeNodeStructure node in nodes)
            {
                T tag = node.Tag as T;
                if (tag != null) return tag;
                tag = FindTag<T>(node.Nodes);
                if (tag != null) return tag;
            }
            return null;
        }

        #endregion

        #region Culture

        /// <summary>
        /// Makes culture the culture of this thread, of new threads and of both resource classes,
        /// so that texts read afterwards come in its language.
        /// </summary>
        public static void SetDefaultCulture(CultureInfo culture)
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            GarvoTo.Properties.Resources.Culture = culture;
            Telemetry.Properties.Resources.Culture = culture;
        }

        #endregion

        #region Conversions and checks

        /// <summary>
        /// value converted to T with the invariant culture; null, DBNull and values that do not
        /// convert give default(T).
        /// </summary>
        public static T ToType<T>(object value)
        {
            if (value == null || value is DBNull) return default(T);
            if (value is T) return (T)value;
            try
            {
                Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                if (target.IsEnum)
                    return (T)Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
                return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            catch (FormatException) { return default(T); }
            catch (InvalidCastException) { return default(T); }
            catch (OverflowException) { return default(T); }
        }

        /// <summary>A TCP port: a whole number 1..65535.</summary>
        public static bool IsValidPort(string port)
        {
            int value;
            if (!int.TryParse(port, NumberStyles.None, CultureInfo.InvariantCulture, out value)) return false;
            return value >= 1 && value <= IPEndPoint.MaxPort;
        }

        /// <summary>An IPv4 address written as four dotted numbers 0..255.</summary>
        public static bool isValid_IP(string ip)
        {
            if (string.IsNullOrEmpty(ip)) return false;
            string[] parts = ip.Split('.');
            if (parts.Length != 4) return false;
            foreach (string part in parts)
            {
                byte b;
                if (part.Length == 0 || part.Length > 3) return false;
                if (!byte.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out b)) return false;
            }
            IPAddress address;
            return IPAddress.TryParse(ip, out address);
        }

        /// <summary>
        /// The keys of a decrypted key file as a table for the key combo: KeyID (the slot 1..7)
        /// and KeyText ("id - name"). Empty when the stream is no key list.
        /// </summary>
        public static DataTable GetDataTableOfKeys(MemoryStream decryptedKeys)
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("KeyID", typeof(byte)));
            table.Columns.Add(new DataColumn("KeyText", typeof(string)));

            List<PARAM.KLICSOUBORU> keys = PARAM.PrectiKlice(decryptedKeys);
            if (keys == null) return table;

            foreach (PARAM.KLICSOUBORU key in keys)
            {
                table.Rows.Add(key.ID, string.IsNullOrEmpty(key.Nazev) ? key.ID.ToString(CultureInfo.InvariantCulture)
                                                                       : key.ID.ToString(CultureInfo.InvariantCulture) + " - " + key.Nazev);
            }
            return table;
        }

        #endregion
    }
}
