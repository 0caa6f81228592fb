/*
 * Parses a counter reading typed as text and wraps it in a one-element ActualValueSetup array for
 * the given counter number. The first constructor argument is chosen from device feature bits: 53
 * when the device qualifies, otherwise 32.
 */
using System.Globalization;
using static GarvoTo.PARAM;
using DAL.ActualValue;

namespace BLL.ActualValue
{
    public class ActualValue_Service
    {
        private IActualValueRepository _repository;

        public ActualValue_Service(IActualValueRepository repository)
        {
            _repository = repository;
        }

        public ActualValue_Service()
        {
        }

        /// <summary>
        /// Returns null when the text does not parse. Parsing uses the current culture, so with a
        /// comma-decimal culture "12,5" gives 12.5 but "12.5" fails.
        /// </summary>
        public ActualValueSetup[] SetCounterState(string counterStateValue, SYSTEMDATAKONST constParameters, byte counterConsecutiveNo)
        {
            double vtelem;
            ActualValueSetup[] record = null;

            if (double.TryParse(counterStateValue, NumberStyles.Float, CultureInfo.CurrentCulture, out vtelem))
            {
                if (UmiCitaceDouble(constParameters))
                {
                    record = new[] { new ActualValueSetup(53, counterConsecutiveNo, vtelem) };
                }
                else
                {
                    record = new[] { new ActualValueSetup(32, counterConsecutiveNo, vtelem) };
                }
            }

            return record;
        }

        private static bool UmiCitaceDouble(SYSTEMDATAKONST constParameters)
        {
            // The device must report more than 22 feature bits and have bit 0x40 set in feature
            // byte index 2. For example, a byte of 0x41 passes and a byte of 0x01 does not.
            return constParameters.PocetBituVlastnostiPristroje > 22 && (constParameters.VlastnostiPristroje[2] & 0x40) > 0;
        }
    }
}
