using System;
using System.Collections.Generic;
using Entity;
using static GarvoTo.PARAM;

namespace DAL
{
    /// <summary>
    /// Reads and writes the pulse counters of the device tree.
    /// </summary>
    public interface IPulseCounterRepository
    {
        PulseCounter GetPulseCounterData(Byte consecutiveNo);

        void SetPulseCounterData(PulseCounter pulseCounterData);

        void SetMeasurementPeriod(PulseCounter pulseCounterData);

        IList<TreeNodeStructure> GetPulseCounterNodes();
    }
}
