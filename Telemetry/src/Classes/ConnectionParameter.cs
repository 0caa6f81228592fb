/*
 * Bundles the settings needed to open a device link: protocol, line speed and port, two device
 * addresses, password data, and the encryption switch with a key ID and a key set. It is a plain
 * holder with no checks, filled in one go by its constructor and then read or changed through
 * auto-properties.
 */
using System;

namespace Telemetry.Classes
{
    public class ConnectionParameter
    {
        /// <summary>
        /// Takes every setting at once, since there is no parameterless constructor. The keys array
        /// is kept by reference, not copied, so later changes to it by the caller show up here.
        /// </summary>
        public ConnectionParameter(byte comProtocol, int speed, string serialPort, UInt16 address1, byte address2, UInt16 idPassword, string passwordDevice, bool encrypt, byte keyID, byte[][] keys)
        {
            ComProtocol = comProtocol;
            Speed = speed;
            SerialPort = serialPort;
            Address1 = address1;
            Address2 = address2;
            IDPassword = idPassword;
            PasswordDevice = passwordDevice;
            Encrypt = encrypt;
            KeyID = keyID;
            Keys = keys;
        }

        public Byte ComProtocol
        {
            get;
            set;
        }

        public int Speed
        {
            get;
            set;
        }

        public string SerialPort
        {
            get;
            set;
        }

        public UInt16 Address1
        {
            get;
            set;
        }

        public byte Address2
        {
            get;
            set;
        }

        public UInt16 IDPassword
        {
            get;
            set;
        }

        public string PasswordDevice
        {
            get;
            set;
        }

        public bool Encrypt
        {
            get;
            set;
        }

        public byte KeyID
        {
            get;
            set;
        }
        public byte[][] Keys
        {
            get;
            set;
        }


    }
}
