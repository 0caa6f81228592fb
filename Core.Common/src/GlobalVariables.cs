using System;
using System.Data;
using PARAM = GarvoTo.PARAM;
using System.ComponentModel;

namespace Core.Common
{
    public static class GlobalVariables
    {
        private static string parametersDeviceSerialNoValue;
        public const string ExportFolder = "Export";

        [DefaultValue("empty")]
        public static string ChoosedFileToViewValue { get; set; }
        public static string ViewArchiveStationIdentificationValue { get; set; }
        public static string ViewArchiveDeviceSerialNoValue { get; set; }
        public static bool WasSaveParametersButtonClickedValue { get; set; }
        public static int GasMeterTypeValue { get; set; }
        public static int GasMeterTypeValue_2 { get; set; }
        public static string GasMeterConstantHFValue { get; set; }
        public static string GasMeterConstantHFValue_2 { get; set; }
        public static string GasMeterConstantLFValue { get; set; }
        public static string GasMeterConstantLFValue_2 { get; set; }
        public static string StationIdentificationValue { get; set; }
        public static string ParametersDeviceSerialNoValue
        {
            get
            {
                return parametersDeviceSerialNoValue.AddLeadingZero();
            }
            set
            {
                parametersDeviceSerialNoValue = value;
            }
        }
        public static string StandardOfCompresibilityValue { get; set; }
        public static int ParametersFromFile { get; set; }
        public static string GasMeterSNValue { get; set; }
        public static string GasMeterSNValue_2 { get; set; }
        public static string SpareConstantCompressibilityValue { get; set; }
        public static string SpareConstantPressureValue { get; set; }
        public static string SpareConstantTemperatureValue { get; set; }
        public static int LastSETUP_ARCHIVE_ID { get; set; }
        public static DataTable FilteredSubTableSource { get; set; }
        public enum TabStripNames {Advanced, Connect, Read, View, Simple, Welcome,
            PressDeviceSettingsButton = Advanced, DeviceSettings = Advanced, PressConnectToDeviceButton = Connect, ConnectToDevice = Connect,
            Communication = Connect, ParameterSetup = Connect, RS485 = Connect, ReadFromDeviceTabStripButton = Read,
            TabStripFromFile = View, ViewDataFromFile = View, TabStripSetupWizard = Simple, TabStripWelcome = Welcome}
        public static TabStripNames TabStripDeselectedButton { get; set; }
        public static bool ViewArchiveTabControlVisibility { get; set; }
        public static bool ViewArchiveChooseFilePanelVisibility { get; set; }
        public static bool ViewArchiveFileIdentificationHeaderStripVisibility { get; set; }
        public static string ProductNameValue { get; set; }
        public static string DeviceType { get; set; }

        private static UInt16 passID = 0;

        [DefaultValue(0)]
        public static UInt16 passwordID
        {
            get { return passID; }
            set { passID = value; }
        }

        private static string password = null;

        [DefaultValue(null)]
        public static string passwordValue
        {
            get { return password; }
            set { password = value; }
        }

        private static string keysFilePassword = null;

        public static string KeysFilePasswordValue
        {
            get { return keysFilePassword; }
            set { keysFilePassword = value; }
        }

        public static bool IsDebug
        {
            get
            {
#if DEBUG
                return true;
#else
                return false;
#endif
            }
        }
        public static bool IsFullVersion { get; set; }
        public static bool IsSimpleMode { get; set; }
        public static PARAM.TreeStructure TreeStructure { get; set; }
    }
}
