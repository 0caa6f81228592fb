namespace Telemetry
{
    /// <summary>
    /// What MainForm is doing with the device. MainForm keeps the current one in _actionType; the
    /// END_COMMUNICATION handler chooses the next command from it and PerformAction finishes it.
    /// </summary>
    public enum DeviceAction
    {
        /// <summary>No action is running (the field's default).</summary>
        Null = 0,
        None,
        TestConnectionToDevice,
        GetParameters,
        GetActualValues,
        SaveParameters,
        SaveParametersInWizard,
        ReadActualValuesAfterSaveParameters,
        ReadActualValuesAfterSaveParametersInWizard,
        SaveCounterState,
        ResetArchives,
        ReadDateTime,
        WriteReadDateTime,
        TestDiagnostic,
        ReadDiagnostic,
        TestCallToDispatching,
        ReadDataArchive,
        ReadDailyArchive,
        ReadMonthlyArchive,
        ReadBillingArchive,
        ReadBinaryArchive,
        ReadSetupArchive,
        ReadExtremeArchive,
        ReadGasCompositionArchive,
        ReadStatusArchive,
        ReadParametersForArchive,
        ReadDataArchiveAfterParameters,
        ReadParametersForSpecificArchive,
        ReadSpecificArchive,
        ReadSpecificArchiveOnlyOne,
        ReadRecordsFromArchive,
        GetArchiveLastMonth,
        GetAllArchivesLastMonth,
        GetKonstParametersBeforeREAD_TRANSMITTER_DIGIT_OFFSET,
        GetKonstParametersBeforeADJUSTMENT_ANALOG,
        GetSensorsData,
        AdjustSensor,
        ExchangeEncoder,
        Initialize_FTP
    }

    /// <summary>
    /// How the last communication run ended, as UserReq saw its messages.
    /// </summary>
    public enum CommunicationResult
    {
        Ok = 0,
        Error,
        Canceled
    }

    /// <summary>
    /// Result of a password prompt: Null before any prompt, then Ok or Bad by the dialog result.
    /// </summary>
    public enum PasswordStatus
    {
        Null = 0,
        Ok,
        Bad
    }

    /// <summary>
    /// Ways to read an archive: the ArchiveReadingValue of BaseArchiveUserControl.GetArchiveReadingList
    /// (Settings.archiveReadingTypeShared keeps the chosen one).
    /// </summary>
    public enum EReadingType
    {
        /// <summary>"Read archive from": the range of the date pickers.</summary>
        ReadingTypeSpecificRange = 0,
        ReadingTypeWhole = 1,
        /// <summary>New records: from the last record already read.</summary>
        ReadingTypeFromLastReading = 2,
        ReadingTypeLastMonth = 3
    }

    /// <summary>
    /// Protocols by the device family they are chosen for.
    /// </summary>
    public class ProtocolSelect
    {
        /// <summary>
        /// Values are PROTOCOLS_VALUE of the protocol list (the index into PARAM.KONST.TxtPoleProtokolu).
        /// </summary>
        public enum DeviceTab
        {
            /// <summary>Own protocol (0).</summary>
            Modbus_D100 = 0,
            QMD = 1,
            Modbus_D200 = 3,
            DLMS = 9,
            CTR = 12,
            Modbus_D200plus = 13,
            Modbus_D300 = 14,
            /// <summary>CTR over the ELCOR line (CTR_EN), so it takes the CTR default address.</summary>
            Elcor = 16
        }
    }
}
