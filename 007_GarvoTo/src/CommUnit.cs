namespace GarvoTo
{
    /// <summary>
    /// Values are fixed codes and not contiguous, so members must not be renumbered.
    /// </summary>
    public enum ARCHIVETYPE
    {
        ARCHIVEXTREMU = 0,
        ARCHIVDATOVY = 1,
        ARCHIVBINARNI = 2,
        ARCHIVDENNI = 3,
        ARCHIVMESICNI = 4,
        ARCHIVNASTAVENI = 5,
        ARCHIVRYCHLY1 = 6,
        ARCHIVRYCHLY2 = 7,
        ARCHIVSTATUSU = 8,
        ARCHIVFAKTURACNI = 9,
        ARCHIVSLOZENIPLYNU = 10,
        ARCHIVDIAGNOSTIKA = 11,
        ARCHIVKOMUNIKACE = 12,
        ARCHIVVYJIMKA = 13,
        ARCHIVDIAGNOSTIKYTOVARNI = 252,
        ARCHIVCTR = 253,
        ARCHIVCTRSMS = 224,
        OKAMZITEHODNOTY = 255
    }

    public enum CTR_TYPE_ATTW
    {
        CTR_TYPE_QLF = 1,
        CTR_TYPE_VAL = 2,
        CTR_TYPE_ACCESS = 4,
        CTR_TYPE_DEF = 8
    }

    public enum CTR_TYPE_QLF
    {
        VALID_OK = 0,
        VALID_MAINTENANCE = 8,
        VALID_INVALID = 16,
        VALID_DST = 32,
        /// <summary>
        /// VALID_MASKA covers bits 8 and 16, and VALID_UNUSED has both set; VALID_DST lies outside
        /// the mask.
        /// </summary>
        VALID_UNUSED = 24,
        VALID_MASKA = 24
    }
}
