/*
 * Records one counter reading: its time, daylight-saving flag, unit and text value.
 */
using System;

namespace Entity
{
    public class PulseCounterState
    {
        public DateTime Time { get; set; }

        public bool DST { get; set; }

        public string Unit { get; set; }

        public string Value { get; set; }
    }
}
