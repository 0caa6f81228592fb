// Stand-in for the ZalraNexZarizeni device library (not served by any registry): only the protocol
// name the Telemetry program names. Its number is not known; the program sends no
// WRITE_SPECIFIC_RECORD request, so nothing selects it.
namespace ZalraNexZarizeni
{
    public enum CommunicationProtocols : byte
    {
        RS232_wMBUS_546_SUBBLOCK_RADIO_MODULE = 255,
    }
}
