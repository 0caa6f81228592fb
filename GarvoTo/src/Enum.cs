/*
 * Declares the shared enumerations of the GarvoTo namespace as enum declarations only, with no
 * methods or state. Many of the enums add alias members that reuse an existing number. Several
 * names can therefore compare equal, and Enum.ToString returns just one of them. A member without
 * an explicit value takes the previous member's value plus one. Inserting or reordering a member
 * renumbers everything after it, up to the next explicit value.
 */
namespace GarvoTo
{
    /// <summary>
    /// The values run from 0 to 19, but three pairs share a number. FIRMWARE and CAS_DISPLEJ are
    /// both 4, POCET_SERTXD and HODNOTA_BAT are both 9, and POCET_SERRXD and HODNOTA_BATMODEM are
    /// both 10. A switch cannot hold separate case labels for both names of a pair.
    /// </summary>
    public enum DIAGNOSTIK_NODE
    {
        INTERNICOM = 0x00,
        RESETPRISTROJE,
        ZAPBATERIE,
        RESETKLAVESNICE,
        FIRMWARE, //4
        CAS_DISPLEJ = 4,
        CRCPOCITADEL = 0x05,
        RESETARCHIV,
        GPRSPRIPOJENI,
        GPRSCHYBAPRIP,
        POCET_SERTXD = 0x09,
        HODNOTA_BAT = 0x09,
        /// <summary>
        /// POCET_SERRXD takes 10 by counting on from HODNOTA_BAT, so the explicit 10 on the next
        /// line names the same number rather than 11.
        /// </summary>
        POCET_SERRXD,
        HODNOTA_BATMODEM = 10,
        /// <summary>
        /// Counting resumes from 10, so CAS_NADPROUD_MODEM is 11 and POCET_TCP_DAT is 14. The
        /// explicit 0x0F on RESETARCHIVNAST then follows without a gap, and ARCHIV_MEMORY ends at
        /// 19.
        /// </summary>
        CAS_NADPROUD_MODEM,
        CAS_KOMUNIKACE,
        CAS_BATERIE,
        POCET_TCP_DAT,
        RESETARCHIVNAST = 0x0F,
        CRCTABULEK,
        POSLCHYBA_MODEM,
        CAS_BACKUP,
        ARCHIV_MEMORY,
    };

    /// <summary>
    /// Every member has an explicit value, 0 through 25 with no gaps or repeats, so reordering the
    /// lines does not change any number.
    /// </summary>
    public enum TYPSW
    {
        // SW pro B2,4,5, jen prenos dat - nepouziva se
        TypSW_DATCOM = 0,
        // SW pro HKR3000 - prijde k nam podivat,potrebuje  vymenit baterii na 18V
        TypSW_K = 1,
        // SW pro new multical - Elcor2 rele bistabilni, logicky vstup 
        TypSW_ELCOR2 = 2,
        // SW pro RTU - nemame, neni treba - rele nema bistabilni, logicky vstup
        TypSW_RTU = 3,
        // SW pro SIO - nemame, neni treba
        TypSW_SIO = 4,
        // SW pro HKR2000 - prijde k nam podivat
        TypSW_K4 = 5,
        // SW pro B2,4,5 - prenos dat - podporuje konverzi objemu
        TypSW_DATCOM2 = 6,
        // SW pro AZV 1 - poucit na AMR
        TypSW_AMR = 7,
        // SW pro mELCOR2 - rele bistabilni, logicky vstup
        TypSW_mELCOR2 = 8,
        // SW pro mELCOR rele monostabilni, logicky vstup
        TypSW_mELCORm = 9,
        // SW pro miniEVC
        TypSW_miniEVC = 10,
        // SW pro nanoELCOR
        TypSW_nanoELCOR = 11,
        // SW pro picoELCOR - BRAVATEC
        TypSW_picoELCOR = 12,
        // SW pro mELCOR DBL
        TypSW_mELCORdbl = 13,
        // SW pro picoELCOR Lite
        TypSW_picoELCORLite = 14,
        // SW pro nanoELCOR HF
        TypSW_HF = 15,
        // SW pro DATCOM4-Mini
        TypSW_miniDATCOM = 16, //16
        // SW pro Indexer s modbus od indexu 0 do indexu 255
        TypSW_Indexer0 = 17, //17
        // SW pro Indexer s modbus od adresy 256
        TypSW_Indexer1 = 18, //18  
        // SW pro miniELCOR
        TypSW_nanoELCOR3 = 19, //19  
        // SW pro picoELCOR3
        TypSW_picoELCOR3 = 20 , //20  
        // SW pro miniELCOR3
        TypSW_miniELCOR3 = 21, //21  
        //SW pro maxiELCOR3
        TypSW_maxiELCOR3 = 22, //22 
        //SW pro picoDATCOM
        TypSW_picoDATCOM = 23,
        //SW pro EncoderSCR3
        TypSW_EncoderSCR3 = 24,
        //SW pro EncoderNAMUR3
        TypSW_EncoderNAMUR3 = 25 

    }
    /// <summary>
    /// The values 0 to 5 are all explicit, and a field that is never assigned holds ZADNYMODEM.
    /// </summary>
    public enum TYPMODEMU
    {
        ZADNYMODEM = 0,
        TELNORM = 1,
        GPRSSMS = 2,
        GSMNORM = 3,
        GSMSMS = 4,
        GSMPPPGPRS = 5,
    };
    public enum KOMUNIKACNIKANAL
    {
        // test na COM
        KanalNone = 0,
        KanalSMS = 1,
        KanalGPRS = 2,
        KanalGSM = 3,
    };
    /// <summary>
    /// The two channel values, 64 and 128, are single bits above the 0 to 63 range, so each can be
    /// tested with a bitwise AND. The enum has no Flags attribute, so a combined value such as 192
    /// has no name and ToString prints it as a number.
    /// </summary>
    public enum KANALMODEM
    {
        None = 0,
        KanalModem1 = 64,
        KanalModem2 = 128,
    }

    public enum STATES
    {
        NONE = 0,   // Blok je nevyuzit
        EXECUTE = 1,// Jiz byl spusten
        END = 2     // Provedl svoji cinnost
    };

    /// <summary>
    /// The values count up from 0 without gaps, so a numeric range test such as value &gt;= OK also
    /// takes in FINISHED and OK_NOCHANGED.
    /// </summary>
    public enum RESULTS
    {
        NONE = 0,   // Priklad: Vycet z archivu nema uz nic vyncitavat, koncim cist pocitadla
        UNFINISHED = 1, // Chybny navrat metody
        ERROR = 2,  // Blok skoncil chybou
        OK = 3,     // Blok probehol bez chyb
        FINISHED = 4, // Vsechny bloky za nim jsou neaktivni, ale provedly svoji cinnost
        OK_NOCHANGED = 5
    };

    public enum PROTOCOLS
    {
        PELMELIO = 0,
        QMD = 1,
        RDS = 2,
        MODBUS = 3,
        DMBRADIO = 4,
        DMB = 5,
        DETEKOVAT = 6,
        TRANSPARENTNI = 7,
        SNAM = 8,
        DLMS = 9,
        DLMS_IR = 10,
        MIRINO_M900 = 11,
        CTR = 12,
        MODBUS_IGD = 13,
        MODBUS_TCP = 14,
        GAZ_MODEM = 15,
        CTR_EN = 16,
        /// <summary>
        /// TCP is a second name for 14, so it compares equal to MODBUS_TCP and does not add a
        /// separate protocol value.
        /// </summary>
        TCP = MODBUS_TCP,
    };
    #region Sestavovani paketu

    //Rezimy citanych parametru.
    public enum MOD_PASSWORD
    {
        MOD_ZADNY = 0,
        MOD_HESLO_CTENI = 0x1,
        MOD_HESLO_ZAPIS = 0x2,
        /// <summary>
        /// 0x3 equals 0x1 | 0x2, so a test such as (mode &amp; MOD_HESLO_ZAPIS) != 0 is true for
        /// both MOD_HESLO_ZAPIS and MOD_HESLO_ZAPIS_KODOVAT.
        /// </summary>
        MOD_HESLO_ZAPIS_KODOVAT = 0x3
    }
    #endregion
    /// <summary>
    /// The primary members are 0 to 17, the block after them adds aliases of those numbers, and
    /// OK_BSE and ERROR_BSE continue at 18 and 19. Because OK is 0, a TYPEMESSAGE that was never
    /// assigned reads as OK and also as COMM_EXC_MESSAGE.
    /// </summary>
    public enum TYPEMESSAGE
    {
        OK = 0,
        ERROR_YES_NO = 1,
        SEND = 2,
        START = 3,
        RECEIVE = 4,
        RECEIVE_ANY = 5,
        BREAK = 6,
        OPEN = 7,
        CONNECTED = 8,
        END = 9,
        DATA_RECEIVED = 10,
        TAPI_DIALED = 11,
        TAPI_NO_TO_DISCONNECT = 12,
        INFORMATION_YES_NO =13,
        ALARM_RECEIVED=14,
        END_NO_CLOSE = 15,
        SAVE_INFO_TO_DATABASE =16,
        INFORMATION_GET_VALUE =17,
        // Names the Telemetry program uses.
        START_MESSAGE = START,
        UPDATE_MESSAGE = RECEIVE,
        /// <summary>
        /// Each alias compares equal to its target. Code that tests for PROCESS_MESSAGE therefore
        /// also matches SEND, and STOP_MESSAGE matches INFORMATION_YES_NO at 13.
        /// </summary>
        PROCESS_MESSAGE = SEND,
        CANCEL = BREAK,
        END_COMMUNICATION = END,
        DATA = DATA_RECEIVED,
        ERR_COMM_MESSAGE = ERROR_YES_NO,
        STOP_MESSAGE = INFORMATION_YES_NO,
        COMM_EXC_MESSAGE = OK,
        /// <summary>
        /// The explicit 18 and 19 are needed here, because an implicit value would follow
        /// COMM_EXC_MESSAGE at 0 and become 1, colliding with ERROR_YES_NO.
        /// </summary>
        OK_BSE = 18,    // not sent here
        ERROR_BSE = 19, // not sent here
    }

    /// <summary>
    /// Internal, so only this assembly can name it. The values run without gaps from 0 to 62. The
    /// NAST_NOVE_ members mirror the first block at an offset of 16: NAST_CASU is 5 and
    /// NAST_NOVE_CASU is 21, while NAST_NEMETROLOG_VYCET is 16 and NAST_NOVE_NEMETROLOG_VYCET is
    /// 32.
    /// </summary>
    internal enum SETUPARCHIVE
    {
        NONNE = 0,
        NAST_NEMETROLOGICKE = 1,
        NAST_METROLOGICKE_VYCET,
        NAST_TOVARNI,
        NAST_NEOPRAVNENA_ZMENA,
        NAST_CASU, //5
        NAST_HESLO_CTENI,
        NAST_HESLO_ZAPIS,
        NAST_CITAC,
        NAST_CITACPREP,
        NAST_NUL_ARCHIVU,
        NAST_DOWNLOADCPU,
        NAST_DOWNLOADMSP,
        NAST_CASU_EXT_PROT,
        NAST_SETPOINTU_EXT_PROT, //14
        NAST_HESLO_KLAVESNICE,
        NAST_NEMETROLOG_VYCET,
        /// <summary>
        /// The explicit 17 here and 25 below match the implicit count. A member added before either
        /// point would push its neighbour onto the pinned number and create a duplicate value
        /// instead of shifting later members.
        /// </summary>
        NAST_NOVE_NEMETROLOGICKE = 17,
        NAST_NOVE_METROLOGICKE_VYCET,
        NAST_NOVE_TOVARNI,
        NAST_NOVE_NEOPRAVNENA_ZMENA,
        NAST_NOVE_CASU,
        NAST_NOVE_HESLO_CTENI, //22
        NAST_NOVE_HESLO_ZAPIS,
        NAST_NOVE_CITAC,
        NAST_NOVE_CITACPREP = 25,
        NAST_NOVE_NUL_ARCHIVU,
        NAST_NOVE_DOWNLOADCPU,
        NAST_NOVE_DOWNLOADMSP,
        NAST_NOVE_CASU_EXT_PROT,
        NAST_NOVE_SETPOINTU_EXT_PROT, //30
        NAST_NOVE_HESLO_KLAVESNICE,
        NAST_NOVE_NEMETROLOG_VYCET,             // 32
        NAST_INIT_REMOTE_DOWNLOADCPU,           // 33
        NAST_VERIFI_FW_OK,                      // 34
        NAST_VERIFI_FW_ERROR,                   // 35
        NAST_ACTIVACE_FW_OK,                    // 36
        NAST_ACTIVACE_FW_ERROR,                 // 37
        NAST_ACTIVACE_TARIF_ARCH,               // 38
        NAST_NEUSPESNE_NASTAVENI_CASU,           // 39
        NAST_DUVOD_ZAZNAMU_FAKT_ARCH,           // 40
        NAST_KRYPTOVACI_KLICE,                  // 41
        NAST_VYMENA_ENKODERU_ZACATEK,           // 42
        NAST_VYMENA_ENKODERU_KONEC,             // 43
        NAST_ZAPIS_KOREKCE_PLYNOMERU,           // 44
        NAST_ZAPIS_KOREKCE_TLAKU,               // 45
        NAST_ZAPIS_KOREKCE_TEPLOTY,             // 46
        NAST_AKTIVACE_DEFAULT,                  // 47
        NAST_PLOMBA_AKTIV_DEAKTIV,              // 48
        NAST_ZMENA_REZIMU,                      // 49
        NAST_ZMENA_HESEL,                       // 50
        NAST_RESET_ARCHIVU_NASTAVENI,           // 51
        NAST_VYMENA_BATERIE,                    // 52
        NAST_KRYPTOVACI_KLICE_OBJEMY,           // 53
        NAST_OBNOVA_ARCHIVU,                    // 54
        NAST_PRIPOJENI_BATERIE,                 // 55
        NAST_DOWNLOAD_HF,                       // 56
        NAST_ZAPIS_KOREKCE_HF,                  // 57
        NAST_NOVE_CASU_TIME_SERVER,             // 58
        /// <summary>
        /// From here on each value is explicit, so 59 to 62 stay fixed whatever happens to the
        /// implicit members above.
        /// </summary>
        NAST_DOWNLOAD_INDEXER = 59,             // 59
        NAST_DOWNLOAD_SCR3 = 60,                // 60
        NAST_DOWNLOAD_NAMUR3 = 61,              // 61
        NAST_DOWNLOAD_KLAVESNICE = 62,          //62
    }

    #region IDAT

    /// <summary>
    /// Declared with int as the underlying type, which is also the C# default. NONE and
    /// NONE_NOCHANGED are explicit, and the rest count up from 2 to DOWNLOAD_INFO_ENDED at 116, as
    /// the trailing checkpoint comments agree. Inserting one member shifts every later code by one.
    /// </summary>
    public enum TYPEERRORCOMMUNICATION:int
	{
        NONE = 0,  // Message neni display
        NONE_NOCHANGED = 1,
		TEXT_INFORMATION,
		BREAK,
		TIMEOUTERROR ,
        UNKNOWN_PROTOCOL ,
		REFUSED_EXECUTE ,
        RECEIVED_YET_NO_EXECUTED ,
		RECEIVED_REFUSED_TRANSMITTER,
		RECEIVED_REFUSED_FLASH ,
		ERROR_TRANSMITTER ,
		PASSWORD ,
		PASSWORD_CPU_SWITCH ,
		ERROR_ARCHIVE_SETUP ,
		ERROR_SWITCH , //14
		ERROR_CRC_PARAMETERS,
		ERROR_CRC_UELCOR,
        MODBUS_PROBLEM,
        BUFFER_BLOCKED,
        ERROR_VERIFY,
        ERROR_ACTIVATE,
        ERROR_SETUP_DATA,
        ERROR_SETUP_TIME,
        ERROR_COUNT_TABLE_COMPRESIBILTY,
        ERROR_DECRYPT,
        ERROR_AES_KEY,              // 25
        ERROR_ENCRYPT_DOWNLOAD,
        ACTIVATE_STARTED,
        ERROR_AES_KEY_ERR,
        PARAMETERS_FOR_OTHER_DEVICE,
        DEVICE_TOO_OLD,
        DEVICE_TOO_NEW,
        VALUE_OVER_RANGE,
        ERROR_CHECK_PARAMETERS,
        ERROR_SHORT_BUFFER_FOR_PACKET,
        ERROR_PRESSURE_TRANSMITTER,
        ERROR_PRESSURE_TEMPERATURE_TRANSMITTER,
        ERROR_PARAM_INIT,
        HAVE_NOT_ACCSESS_AUTHORITY,
        BAD_FILE_FORMAT,
        NONAME_LOADER,
        FW_IS_NOT_FOR_THIS_DEVICE,
        FW_IS_NEWER_THEN_SW_PC,
        DOWNLOAD_FW_DENIED,
        LOAD_FW_HW_IS_NEWER,
        LOAD_FW_HW_IS_OLDER,
        LOAD_FW_SW_IS_NEWER,
        LOAD_FW_SW_IS_OLDER,                          //47
        MODULE_WITH_ADDR_DOESNT_RESPONSE,
        MODULE_WITH_ADDR_DOESNT_RESPONSE_CONTINUE,
        DEVICE_WITH_ADDR_DOESNT_RESPONSE_CONTINUE,
        HAVE_NOT_ACCSESS_AUTHORITY_CHANGE_NUMBER_METROLOGICAL_MEASURANDS,
        RESET_ARCHIVES_TOO,
        ERROR_ENCODER_CONTINUE,
        ERROR_ANALOG_TRANSMITER_DOESNT_RESPONSE,
        ERROR_BAR_PRESS_TRANSMITER_DOESNT_RESPONSE,
        ERROR_READING_PAR_ANALOG_INPUT,
        ERROR_READING_CORRECTED_COUTER,       //57
        ERROR_QMIN_LOW,
        DEVICE_HAS_ANOTHER_SN,
        SUBSYSTEM_DOESNT_SUPPORT,
        METROLOGICAL_TRANSMITER_CHANGED,
        DIF_PRESS_DOESNT_SUPPORT,
        ANALOG_PRESS_TRANSMITER_CHANGED,
        ANALOG_TEMP_TRANSMITER_CHANGED,
        DEVICE_DOESNT_SUPPORT,
        ERROR_ENCODER,
        ERROR_FILE__ENCODER,
        ERROR_OVER_MAX_CORRECTION,
        ISNT_MAIN_COUNTER,
        ERROR_SN_GASMETER,
        ERROR_SHORT_VARIABLE_OUTPUT_PULS,
        ERROR_DATE_TIME_IN_RECORD,
        ERROR_OPEN_PORT,
        WRITING_ERROR,
        ERROR_FILE_DT_DATA,
        ERROR_FILE_DT_MISSED_MD5,
        METROLOGICAL_TRANSMITER_CHANGED_NOT_ACCEPTED,
        ERROR_FILE_AES_KEY,
        DOWNNLOAD_THROUGH_TCP,
        INCOMPATIBLE_APPLIC_METROLOG_FW,
        NEW_LOADER_OLD_FW,
        UNIFLOW_IN_PARAMETERS,
        DOWNLOADING_OLDER_FW,
        ENTER_TIME_ACTIVATION,    
        VERIFY_STARTED,
        DOWNLOAD_INTERRUPTED,
        INPUT_IS_NOT_FREE,
        MEASURE_PERIOD_EXCHANGED,
        MEASURE_PERIOD_EXCHANGED_BACK,
        MEASURE_PERIOD_EXCHANGED_BACK2,
        ERROR_OVER_MAX_ROWS,
        DEVICE_DOESNT_SUPPORT_HF,
        NEZNAMY_OBJEKT_STARY_SW_NA_PC,
        ERROR_DIGIT_GASMETER,
        EXCEPTION,
        REWRITE_THE_SAME_PARAMETERS,
        PARAMETERS_ARE_DIFFERENT,
        ERROR_EXCEPTION,
        NOT_FOUND_TRANSMITTER,
        REALY_ADJUST_ANALOG,
        ENTER_ADJUSTED_VALUE1,
        ENTER_ADJUSTED_VALUE2,
        INVALID_VALUE,
        SECOND_VALUE_IS_NEAR,
        APPROXIMATION_ERROR,          //105
        COMMAND_NOT_EXECUTED,
        REALLY_EXCHANGE_ENCODER,
        EXCHANGE_ENCODER,
        ENTER_PASSWORD,
        PARAMETERS_INFO_STATION,
        PARAMETERS_INFO_START_OK,
        PARAMETERS_INFO_START_BAD,
        PARAMETERS_INFO_END_OK,
        PARAMETERS_INFO_END_BAD,
        DOWNLOAD_INFO_STARTED,
        DOWNLOAD_INFO_ENDED,  //116
        // Names the Telemetry program uses.
        NULL = NONE,
        PASSWORD_NECESSARY = PASSWORD,
        PROTOCOL_ERROR = UNKNOWN_PROTOCOL,
        /// <summary>
        /// The aliases resolve to numbers in the main list. ZERO_ADJUST_OK and ZERO_ADJUST_LOW are
        /// 101 and 102, counted back from APPROXIMATION_ERROR at 105, CONSECUTIVE_NO_IR is 99, and
        /// OVERWRITE_DATETIME is 22. A switch therefore cannot list an alias and its target as
        /// separate cases.
        /// </summary>
        ZERO_ADJUST_OK = ENTER_ADJUSTED_VALUE1,
        ZERO_ADJUST_LOW = ENTER_ADJUSTED_VALUE2,
        CONSECUTIVE_NO_IR = NOT_FOUND_TRANSMITTER,
        OVERWRITE_DATETIME = ERROR_SETUP_TIME,
    }
    /// <summary>
    /// The values are implicit, 0 to 3 in declaration order.
    /// </summary>
    public enum TYPDIAGNOSTIKY
    {
        CONSTPARAM = 0,
        ACTUALVALUE,
        ARCHIVESTATUS,
        ARCHIVEDATABINARY,        
    };

    public enum TYP_MODBUS_MAPA
    {
        MODICON = 0,
        MECY,
    };

    public enum TYP_PRISTROJ_MODBUS
    {
        DEFAULT = 0,
        RALTENIX_CDV12,
        UNIFLO_1200,
    };

    /// <summary>
    /// There are only four distinct values, 0 to 3, and the aliases stack on them. Value 1 carries
    /// three names (ENCODER_GWF_SCR, ENKODER and PULSEMETER), and RAINMETER equals NENIENCODER at
    /// 0.
    /// </summary>
    public enum TYPENKODERU
    {
        NENIENCODER = 0,
        ENCODER_GWF_SCR,
        ENCODER_HF_DESKA,
        INDEXER,
        RAINMETER = NENIENCODER,
        ENKODER = ENCODER_GWF_SCR,
        PULSEMETER = ENCODER_GWF_SCR,
        PRIMARY_VSTUP_HF = ENCODER_HF_DESKA,
    };

    /// <summary>
    /// No member has an explicit value, so CMI is 0 through SMU at 5, and a field that is never
    /// assigned reads as CMI.
    /// </summary>
    public enum REGIONPOUZITI
    {
        CMI,        //CMI 
        NMI,        //NMI
        CMI_MID,    //CMI_MID
        VNIMS,
        Generic,
        SMU,
    };
    /// <summary>
    /// There are four distinct values, 0 to 3. V, bez and ZNACKA_1_CISLO__NAZEV all equal 3, NIC
    /// equals 0 and jenNazev equals 1, so Enum.Parse of an alias yields the same number as its
    /// target.
    /// </summary>
    public enum MODDEJCELOUZNACKUPROMENNYCH
    {
        ZNACKU = 0,
        ZNACKU_PORADI = 0x1,
        ZNACKU_PORADI_KONCOVKA = 0x2,
        ZNACKU_PORADI_KONCOVKA_VSTUP = 0x3,
        NIC = ZNACKU,
        jenNazev = ZNACKU_PORADI,
        V = ZNACKU_PORADI_KONCOVKA_VSTUP,
        bez = ZNACKU_PORADI_KONCOVKA_VSTUP,
        ZNACKA_1_CISLO__NAZEV = ZNACKU_PORADI_KONCOVKA_VSTUP,
    };
    /// <summary>
    /// DST_NEAKCEPTOVAT is 0 and is therefore the value of a field that is never assigned, while
    /// DST_EVROPA and DST_US follow as 1 and 2.
    /// </summary>
    public enum REGIONDST
    {
        DST_NEAKCEPTOVAT = 0,
        DST_EVROPA,
        DST_US
    };
    /// <summary>
    /// There are eight distinct values, 0 to 7. Each DRUH_ member is a second name for the PREPOCET
    /// member with the same number, in the same order. For example, DRUH_NORMA_GERG_2008 is 5 like
    /// PREPOCETAGA8G2, so comparing either spelling gives the same result.
    /// </summary>
    public enum PREPOCETPODLENORMY
    {
        PREPOCETKONST = 0,
        PREPOCETAGANX19 = 1,
        PREPOCETSGERG = 2,
        PREPOCETAGANX19MOD = 3,
        PREPOCETAGA8G1 = 4,
        PREPOCETAGA8G2 = 5,
        PREPOCETAGA8_92DC = 6,
        PREPOCETGOSTNX19MOD = 7,
        DRUH_PREP_KONST = PREPOCETKONST,
        DRUH_PREP_NX19 = PREPOCETAGANX19,
        DRUH_PREP_USA = PREPOCETSGERG,
        DRUH_PREP_AGA3_1992 = PREPOCETAGANX19MOD,
        DRUH_PREP_AGA5_1992 = PREPOCETAGA8G1,
        DRUH_NORMA_GERG_2008 = PREPOCETAGA8G2,
        DRUH_NORMA_ISO_12213_2 = PREPOCETAGA8_92DC,
        DRUH_PREP_AGA10_2001 = PREPOCETGOSTNX19MOD,
    };
    /// <summary>
    /// Numbering starts at 1, so the value 0 of a field that is never assigned has no member, and
    /// ToString prints it as a number. The last member shares 1 with the first.
    /// </summary>
    public enum OEM_Version
    {
        PELMELIO = 1,
        CYDELIO = 2,
        EVRENO = 3,
        BRAVATEC = 4,
        MIRINO = 5,
        MIDAFEN = 6,
        PAKISTAN_READER = 7,
        PAKISTAN_SETUP = 8,
        NORMEVEX = 9,
        ZALVITIA = 10,
        BRILELIO = 11,
        RALTENIX = 12,
        PELMELIO_BEZ_CZ = 13,
        PRIRELIO = 14,
        CYVAZA = 15,
        DalviLin = PELMELIO,
    };
    /// <summary>
    /// READWRITE is READ | WRITE, so (value &amp; WRITE) != 0 holds for both WRITE and READWRITE,
    /// while None at 0 fails every such test.
    /// </summary>
    public enum MODBUS_RW
    {
        None = 0,
        READ = 0x1,
        WRITE = 0x2,
        READWRITE = 0x3,
    };

    #endregion
}
