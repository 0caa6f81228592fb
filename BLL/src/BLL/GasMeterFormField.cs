/*
 * Holds gas-meter form values. Every value except the meter type is static, so it is shared across
 * all instances.
 */
using Core.Common;

namespace BLL
{
    public class GasMeterFormField
    {
        public int GasMeterTypeValue { get; set; }
        public static string GasMeterConstantHFValue { get; set; }
        public static string GasMeterConstantLFValue { get; set; }

        public static string StationIdentificationValue { get; set; }
        private static string parametersDeviceSerialNoValue;

        public static string ParametersDeviceSerialNoValue
        {
            // The getter returns the stored raw value passed through AddLeadingZero. The setter
            // stores the value unchanged.
            get { return parametersDeviceSerialNoValue.AddLeadingZero(); }
            set { parametersDeviceSerialNoValue = value; }
        }
    }
}
