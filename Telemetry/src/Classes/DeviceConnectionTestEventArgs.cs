using System;

namespace Telemetry
{
    /// <summary>
    /// Arguments of PCConfiguration.DeviceConnectionTest: the password ID chosen for the test.
    /// </summary>
    public class DeviceConnectionTestEventArgs : EventArgs
    {
        public DeviceConnectionTestEventArgs(string passwordID)
        {
            PasswordID = passwordID;
        }

        public string PasswordID { get; private set; }
    }
}
