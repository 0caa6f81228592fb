/*
 * Internal data holder that pairs a protocol name with a period name.
 */
namespace BLL
{
    class DTO_Period_Protocol
    {
        public string ProtocolName { get; set; }
        public string PeriodName { get; set; }
    }
}
