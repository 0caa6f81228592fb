using System;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Prikazy zavadece (loader) pro nahrani FW. Hodnoty jsou kody prikazu, ktere dostava
        /// SendCommand. Kody a jejich odezvy podle toho, jak je zpracovavaji SendCommand a
        /// DataTransfer:
        /// 33792-33796 jsou skupina zavadece (jednobytova odezva je stavove slovo, CheckError),
        /// 33793 a 33794 se nikdy nesifruji, 33805 nese chybu ERROR_ENCRYPT_DOWNLOAD a heslo podle
        /// RemoteLoader, 33810 se kontroluje 259bytovou odezvou s ozvenou adresy stranky a 33909
        /// vraci stav obrazu (IMAGE_CMD_* v prvnim bytu dotazu, IMAGE_* v odezve).
        /// </summary>
        public class WriteReadApplicClass
        {
            public enum ReadType : ushort
            {
                /// <summary>Dotaz na zavadec: jmeno, verze, meze (bez dat, nesifruje se)</summary>
                REQUEST = 33793,
                /// <summary>Start nahravani bez hlavicky (zavadec NONE)</summary>
                DOWNLOAD = 33792,
                /// <summary>Adresa (4 B) a bloky po 256 B, primy zavadec (nesifruje se)</summary>
                DOWNLOAD_DATA = 33794,
                /// <summary>Hlavicka obrazu, adresa a cas aktivace (36 B); odezva 0x5AA5 = remote loader</summary>
                DOWNLOAD_INFO = 33805,
                /// <summary>Remote loader: IMAGE_CMD_* v requestBuffer[0], odezva se stavem IMAGE_*</summary>
                DOWNLOAD_STATUS = 33909,
                /// <summary>Hlavicka obrazu (26 B) pro zavadec bez ochrany pameti</summary>
                DOWNLOAD_VERIFY = 33796,
                /// <summary>Stranka hlavicky: adresa (4 B) a 256 B, odezva s ozvenou adresy</summary>
                DOWNLOAD_VERIFY_ADDR = 33810,
            }
        }

        /// <summary>
        /// Typy aplikacniho SW, ktere maji metrologicky modul na Modbus adrese 240. Hodnoty jsou
        /// kody TYPSW (index do PARAM.KONST.TypySW), se kterymi se porovnava
        /// InformaceDownloadu.TypSWAplikacniNovy.
        /// </summary>
        public enum TYPSWAPLIKACNI
        {
            pPV = (int)TYPSW.TypSW_picoELCOR,
            pTV = (int)TYPSW.TypSW_picoELCORLite,
            pEC = (int)TYPSW.TypSW_picoELCOR3,
            pEC2 = (int)TYPSW.TypSW_miniELCOR3,
            pEC3 = (int)TYPSW.TypSW_maxiELCOR3,
            pHV = (int)TYPSW.TypSW_nanoELCOR3,
        }

        /// <summary>
        /// Komunikacni kanaly, pres ktere se FW nenahrava (hodnoty Parameters.TypKomunikacnihoKanalu,
        /// cislovani jako MOD: 2 = RAS_TCP, 3 = TCP).
        /// </summary>
        public enum KOMUNIKACNI_KANAL
        {
            RTU = 2,
            TCP = 3,
        }

        /// <summary>
        /// Protokol, na ktery se nahravani prepne po neuspesnem DOWNLOAD_INFO (Parameters.Protokol):
        /// 3 = Modbus RTU ramec (INPUT_TEXT_MODBUS, rezim 0).
        /// </summary>
        public enum PROTOCOL : byte
        {
            RTU = 3,
        }

        /// <summary>
        /// Bity nulovani archivu (stejne bity jako pri RESET_ARCHIVES_ALL/SOME).
        /// </summary>
        public enum CMD_DEFAULT : uint
        {
            /// <summary>Vsechny archivy: rychly 1, status, datovy, binarni, denni, mesicni, extremu, rychly 2, fakturacni, slozeni plynu</summary>
            ResetAllArchive = 0x00000001 | 0x00000002 | 0x00000004 | 0x00000010 | 0x00000100 | 0x00000200 | 0x00000400 | 0x00008000 | 0x00010000 | 0x00020000,
            /// <summary>Jen statusovy archiv</summary>
            ResetStatArchive = 0x00000002,
        }

        /// <summary>
        /// Prvni byte zaznamu kompatibility FW/HW (CRC), ktery se posila zavadeci po nahrani: delka
        /// zaznamu (1 + 5 znaku verze + 2 B CRC + 7 B noveho obrazu = 15); bit 7 = bez resetu.
        /// </summary>
        public enum HWCRC : byte
        {
            CRC_FW_HW_DATA_LEN = 15,
            CRC_FW_HW_DATA_LEN_WITHOUT_RESET = 0x80 | 15,
        }

        /// <summary>
        /// Texty do chybovych hlaseni pri cteni korekcnich citacu (argument {0} hlaseni):
        /// ktery citac se cetl.
        /// </summary>
        sealed class CHYBOVAZPRAVA
        {
            public string KCPcti = "1";
            public string Nacti = "2";
        }
    }
}
