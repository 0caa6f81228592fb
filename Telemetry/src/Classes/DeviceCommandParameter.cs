using System;
using GarvoTo;

namespace Telemetry
{
    /// <summary>
    /// One command for CommunicationWithDevice: the command and sub command, the payload that goes
    /// to Communication.Parameters.DataObject, the time window and the connection to use.
    /// </summary>
    public class DeviceCommandParameter
    {
        /// <summary>
        /// A command with no time window (OdCasu and DoCasu keep the Communication defaults) over
        /// the PC connection.
        /// </summary>
        public DeviceCommandParameter(Communication.COMMAND commandType, Communication.SUB_COMMAND subCommandType,
            object dataObject, string description)
            : this(commandType, subCommandType, dataObject, description, null, null,
                   Classes.Utility.CommunicationUserControlType.PC)
        {
        }

        public DeviceCommandParameter(Communication.COMMAND commandType, Communication.SUB_COMMAND subCommandType,
            object dataObject, string description, DateTime? fromDateTime, DateTime? toDateTime,
            Classes.Utility.CommunicationUserControlType usePCConfig)
            : this(commandType, subCommandType, dataObject, description, fromDateTime, toDateTime, usePCConfig, false)
        {
        }

        /// <summary>
        /// flagDST goes with the start time (the DST flag of the last record already stored).
        /// </summary>
        public DeviceCommandParameter(Communication.COMMAND commandType, Communication.SUB_COMMAND subCommandType,
            object dataObject, string description, DateTime? fromDateTime, DateTime? toDateTime,
            Classes.Utility.CommunicationUserControlType usePCConfig, bool flagDST)
        {
            CommandType = commandType;
            SubCommandType = subCommandType;
            DataObject = dataObject;
            Description = description;
            FromDateTime = fromDateTime;
            ToDateTime = toDateTime;
            UsePCConfig = usePCConfig;
            FlagDST = flagDST;
        }

        /// <summary>
        /// A CTR command: subCommandTypeCTR is sent with it (ProvedOperaci with the CTR sub command).
        /// </summary>
        public DeviceCommandParameter(Communication.COMMAND commandType, Communication.SUB_COMMAND subCommandType,
            Communication.SUB_COMMAND_CTR subCommandTypeCTR, object dataObject, string description,
            DateTime? fromDateTime, DateTime? toDateTime,
            Classes.Utility.CommunicationUserControlType usePCConfig, bool flagDST)
            : this(commandType, subCommandType, dataObject, description, fromDateTime, toDateTime, usePCConfig, flagDST)
        {
            SubCommandTypeCTR = subCommandTypeCTR;
        }

        public Communication.COMMAND CommandType { get; private set; }

        public Communication.SUB_COMMAND SubCommandType { get; private set; }

        public Communication.SUB_COMMAND_CTR SubCommandTypeCTR { get; private set; }

        public object DataObject { get; private set; }

        /// <summary>Text of the operation (what the progress shows).</summary>
        public string Description { get; private set; }

        public DateTime? FromDateTime { get; private set; }

        public DateTime? ToDateTime { get; private set; }

        public bool FlagDST { get; private set; }

        /// <summary>Which control's connection settings are used (Utility.GetConnectionParameters).</summary>
        public Classes.Utility.CommunicationUserControlType UsePCConfig { get; private set; }
    }
}
