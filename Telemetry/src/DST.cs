/*
 * Pairs a display name with an integer daylight saving time value.
 */
namespace Telemetry 
{
    class DST
    {
        public int DSTValue { get; set; }
        public string DSTName { get; set; }
    }
}
