/*
 * Groups one modem connection's settings as plain settable properties with no validation: the
 * modem type and whether it is internal, the dispatching call, number, address and port, the SIM
 * PIN, SMS sending and number, extra initialization text, and PAP or CHAP credentials.
 */
namespace Entity
{
    public class Modem
    {
        public string ModemText { get; set; }

        public ModemType TypeOfModem { get; set; }

        public bool IsInternalModem { get; set; }

        public bool EnableCallToDispatching { get; set; }

        public string DialNo { get; set; }

        public string PIN_Of_SIM_Card { get; set; }

        public bool SendSMS { get; set; }

        public AuthenticationType Authentication { get; set; }

        public string SMSNo { get; set; }

        public string SpecialInitialization { get; set; }

        public string RemoteDispatchingIPAddress { get; set; }

        public string RemoteDispatchingPort { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }

    public enum AuthenticationType
    {
        None = 0,
        PAP = 1,
        CHAP = 2
    }
}
