/*
 * Supplies protocol lists as DataTables, either straight from GarvoTo.PARAM by OEM version or
 * built from the device type and constant parameters of the SYSTEMDATA in the first tree node,
 * with localized names.
 */
using System.Collections.Generic;
using System.Text;
using static GarvoTo.PARAM;
using System.Data;
using System.ComponentModel;
using Core.Common;
using GarvoTo.Properties;
using BLL.Protocol;

namespace DAL.Protocol
{
    public class ProtocolRepository : IProtocol
    {
        private TreeStructure _treeStructure;
        private SYSTEMDATA _deviceSystemData;

        /// <summary>
        /// Passes the OEM version straight to GarvoTo.PARAM.GetProtocols.
        /// </summary>
        public DataTable GeProtocolsBy_OEM_version(int oem_Version)
        {
            return GarvoTo.PARAM.GetProtocols(oem_Version);
        }
        //8-3-2013
        //Metoda vrací seznam protokolů na trubku podle OEM verze
        public DataTable GeProtocolsBySystemType(int oem_Version)
        {
            _treeStructure = GlobalVariables.TreeStructure;

            _deviceSystemData = _treeStructure.Nodes[0].Tag as SYSTEMDATA;
            // Each protocol byte is also an index into KONST.TxtPoleProtokolu, whose text serves
            // as the resource key for the display name.
            IList<byte> protocolsBySystemType = GarvoTo.PARAM.GetProtocols(_deviceSystemData.Typ, _deviceSystemData.KonstParametry);
            //8-3-2013 Přidám k protokolům OEM protokol
            DataTable dtVersionOEM = GarvoTo.PARAM.GetVersionOEM(oem_Version);

            int protocolCounter = 0;
            DataTable dtProtocols = new DataTable();

            dtProtocols.Columns.Add(new DataColumn("PROTOCOLS_NAME", typeof(string)));
            dtProtocols.Columns.Add(new DataColumn("PROTOCOLS_VALUE", typeof(int)));

            foreach (byte protocol in protocolsBySystemType)
            {
                // Rows are addressed by the running counter, which always equals the index of the
                // row just added.
                dtProtocols.Rows.Add(dtProtocols.NewRow());
                dtProtocols.Rows[protocolCounter][0] = ChangeLocalization(GarvoTo.PARAM.KONST.TxtPoleProtokolu[protocol]);
                dtProtocols.Rows[protocolCounter][1] = protocol;
                protocolCounter++;
            }
            // With exactly one OEM row and at least one protocol, only the first protocol's
            // display name is replaced by the OEM's NameProtocolPELMELIO; its value stays.
            if ((dtVersionOEM.Rows.Count== 1) && (dtProtocols.Rows.Count > 0))
            {
                dtProtocols.Rows[0]["PROTOCOLS_NAME"] = dtVersionOEM.Rows[0]["NameProtocolPELMELIO"];
            }

            return dtProtocols;
        }

        private string ChangeLocalization(string stringToLocalize)
        {
            // A new resource manager is made on every call, and GetString returns null when the
            // key has no resource.
            var componentResourceManager = new ComponentResourceManager(typeof(Resources));

            string localizedProtocol = componentResourceManager.GetString(stringToLocalize);

            return localizedProtocol;
        }
    }
}
