/*
 * Holds a protocol's ID, numeric value and display name; the only constructor takes all three, and
 * each stays writable afterwards.
 */
namespace Entity.Protocol
{
    public class Protocol
    {
        #region Public Constructor

        public Protocol(int protocol_ID, int protocolValue, string protocolName)
        {
            ProtocolID = protocol_ID;
            ProtocolValue = protocolValue;
            ProtocolName = protocolName;
        }

        #endregion Public Constructor

        #region Public Properties

        public int ProtocolID { get; set; }

        public int ProtocolValue { get; set; }

        public string ProtocolName { get; set; }

        #endregion Public Properties
    }
}
