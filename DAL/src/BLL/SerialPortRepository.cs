/*
 * Maps the per-port settings of the device's SYSTEMDATA, held in the first node of the global
 * tree, to and from a SerialPort object by reading properties whose names end in the port number.
 * It also answers which speed controls apply to the device type. GetSerialPortDataByPortNo is the
 * only method that loads the tree and the system data into the fields, so it must run before any
 * other method here.
 */
using System;
using static GarvoTo.PARAM;
using Core.Common;
using Entity;

namespace BLL
{
    public class SerialPortRepository
    {
        private ReflectionHelper _reflection = new ReflectionHelper();
        private TreeStructure _treeStructure;
        private SYSTEMDATA _deviceSystemData;

        #region Getting data

        public SerialPort GetSerialPortDataByPortNo(int portNo)
        {
            var serialPort = new SerialPort();

            _treeStructure = GlobalVariables.TreeStructure;
            _deviceSystemData = (SYSTEMDATA)_treeStructure.Nodes[0].Tag;
            // The stored speed is one above SerialPort.Speed: a stored 3 gives Speed 2, and
            // SetSerialPortData adds the 1 back.
            serialPort.Speed = Convert.ToInt32(_reflection.GetPropertyValue(_deviceSystemData, "Rychlost_" + portNo)) - 1;
            serialPort.Protocol = Convert.ToInt32(_reflection.GetPropertyValue(_deviceSystemData, "Protokol_" + portNo));
            // MODEM_ID is bits 1–2 of BitControl: 0x0D & 0x06 = 0x04, shifted right once gives 2.
            serialPort.MODEM_ID = (Convert.ToByte(_reflection.GetPropertyValue(_deviceSystemData, "BitControl_" + portNo)) & 0x06) >> 1;

            return serialPort;
        }

        public void SetSerialPortData(SerialPort serialPort, int portNo)
        {
            _reflection.SetPropertyValue(_deviceSystemData, "Rychlost_" + portNo, Convert.ToByte(serialPort.Speed + 1));
            _reflection.SetPropertyValue(_deviceSystemData, "Protokol_" + portNo, Convert.ToByte(serialPort.Protocol));
            Byte BitControl = Convert.ToByte(_reflection.GetPropertyValue(_deviceSystemData, "BitControl_" + portNo));
            // 0xF9 clears bits 1 and 2 before the new MODEM_ID is ORed in; with BitControl 0x0F
            // and MODEM_ID 1 the result is 0x09 | 0x02 = 0x0B.
            BitControl &= 0xF9;
            _reflection.SetPropertyValue(_deviceSystemData, "BitControl_" + portNo, Convert.ToByte(BitControl | Convert.ToByte(Convert.ToByte(serialPort.MODEM_ID) << 1)));
        }

        #endregion

        public bool HasDeviceInternalModem()
        {
            // Bit 4 (0x10) of BitControl0 flags an internal modem.
            bool hasIInternalModems = Convert.ToBoolean((((SYSTEMDATA)_treeStructure.Nodes[0].Tag).BitControl0 & 0x10) == 0x10);
            return hasIInternalModems;
        }

        public bool IsDeviceConnectionSpeedEnabled(bool hasDeviceInternalModem)
        {
            bool isEnabled;

            switch (((OBJEKTDATA)_treeStructure.Nodes[0].Tag).Typ)
            {
                case (byte)OBJEKT.EC:
                case (byte)OBJEKT.ECOGAS:
                    isEnabled = false;
                    break;
                case (byte)OBJEKT.ECTOP3:
                case (byte)OBJEKT.ECOMOD01:
                case (byte)OBJEKT.ECOMOD02:
                case (byte)OBJEKT.ECOMOD03:
                    isEnabled = !hasDeviceInternalModem;
                    break;
                default:
                    isEnabled = true;
                    break;
            }
            return isEnabled;
        }

        public bool IsDeviceConnectionSpeedVisible()
        {
            return !(((OBJEKTDATA)_treeStructure.Nodes[0].Tag).Typ == (byte)OBJEKT.EL260 || ((OBJEKTDATA)_treeStructure.Nodes[0].Tag).Typ == (byte)OBJEKT.EL280);
        }
    }
}
