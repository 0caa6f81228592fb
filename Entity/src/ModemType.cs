namespace Entity
{
    /// <summary>
    /// No member has value 1. SGPRSModem takes 5 implicitly, following 4, so inserting a member
    /// above it would shift that value.
    /// </summary>
    public enum ModemType
    {
        SModemZadny = 0,
        /// <summary>
        /// GPRS s IP adresou
        /// </summary>
        SGPRSSMSModem = 2,
        /// <summary>
        /// GSM s IP adresou
        /// </summary>
        SGSMModem = 3,
        /// <summary>
        /// S povel samozretecu = nema vlastni x
        /// </summary>
        SGSMSMSModem = 4,
        /// <summary>
        /// GPRS bez povelu
        /// </summary>
        SGPRSModem,
        NotInstalled = SModemZadny,
        GPRSSMSModem = SGPRSSMSModem,
        RadioVPDN = SGPRSSMSModem,
        GSMModem = SGSMModem,
        FastDataConnection = SGSMModem,
        NewGSMModem = SGSMSMSModem,
        FastDataConnectionForSMSModeSupport = SGSMSMSModem,
        NewGPRSModem = SGPRSModem,
        RadioAPN = SGPRSModem
    }
}
