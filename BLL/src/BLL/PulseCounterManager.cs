/*
 * Reads pulse-counter tree nodes from the device repository and sorts them. It also keeps a
 * process-wide map from counter number to gas-meter output type that any caller can set and read.
 */
using System.Collections.Generic;
using System.Linq;
using static GarvoTo.PARAM;
using DAL;

namespace BLL
{
    public partial class PulseCounterManager
    {
        private PulseCounterRepository_Device _pulseCounterRepositoryDevice = new PulseCounterRepository_Device();

        public IList<TreeNodeStructure> GetPulseCounterNodesSorted()
        {
            var pcNodes = _pulseCounterRepositoryDevice.GetPulseCounterNodes();
            // Sorts ascending by IndexBc. OrderBy is stable, so nodes that share an index keep the
            // repository's order.
            var sortetPcNodes = pcNodes.OrderBy(x => x.IndexBc).ToList();

            return sortetPcNodes;
        }

        /// <summary>
        /// Static, so one map is shared by every PulseCounterManager and every caller of the two
        /// static methods.
        /// </summary>
        private static Dictionary<byte, byte> dict = new Dictionary<byte, byte>();

        /// <summary>
        /// Adds the counter or overwrites its entry, so the last call for a counter wins.
        /// </summary>
        public static void AddToGasMeterFormFields(byte counterNo, byte gasMeterOutputType)
        {
            if (!dict.ContainsKey(counterNo))
            {
                dict.Add(counterNo, gasMeterOutputType);
            }
            else
            {
                dict[counterNo] = gasMeterOutputType;
            }
        }

        public static byte GetGasMeterFormFields(byte counterNo)
        {
            byte outputType;
            // When the counter was never added, TryGetValue leaves outputType at 0, and 0 is
            // returned.
            dict.TryGetValue(counterNo, out outputType);

            return outputType;
        }
    }
}
