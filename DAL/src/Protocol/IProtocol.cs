using System.Data;

namespace BLL.Protocol
{
    /// <summary>
    /// Offers the communication protocols (PROTOCOLS_NAME, PROTOCOLS_VALUE).
    /// </summary>
    public interface IProtocol
    {
        DataTable GeProtocolsBy_OEM_version(int oem_Version);

        DataTable GeProtocolsBySystemType(int oem_Version);
    }
}
