using static GarvoTo.PARAM;

namespace BLL
{
    public partial class PulseCounterManager
    {
        /// <summary>
        /// Number (Cislo) of the pulse counter at position index of GetPulseCounterNodesSorted, so 0
        /// gives the first counter and 1 the second. Returns byte.MaxValue, the number of no counter,
        /// when the device has fewer counters.
        /// </summary>
        public byte GetConsecutiveNoOfSortedPulseCounters(int index)
        {
            var sortedPcNodes = GetPulseCounterNodesSorted();
            if (index < 0 || index >= sortedPcNodes.Count)
                return byte.MaxValue;

            return ((OBJEKTCISLODATA)sortedPcNodes[index].Tag).Cislo;
        }
    }
}
