using System;
using System.IO;

namespace GarvoTo
{
    /// <summary>
    /// Kroky prikazu, ktere vola SelectServiceny (Communication.CommandDispatch.cs) a ktere nejsou jen jinym
    /// jmenem metody z ostatnich casti tridy. Kazdy krok pise do predaneho streamu zaznamy ve
    /// tvaru .dt: UInt32 delka (vcetne 5 bajtu hlavicky), bajt znacky, data.
    /// </summary>
    public partial class Communication : IDisposable
    {
        #region Kody prikazu
        // Kody, ktere zadna jina metoda tridy nepouziva. Dotaz je 0x84xx, odpoved 0x86xx (dotaz +
        // 0x0200). SendCommand je vsechny zna: 0x846A a 0x8486 doplni heslem (zapis kodovany /
        // cteni), 0x8477 posila bez hesla a DataTransfer u nej kontroluje ozvenu typu v replyBuffer[0].

        /// <summary>Zapis hesel (nZapisHesel).</summary>
        const UInt16 PRIKAZ_ZAPIS_HESEL = 0x846A;
        /// <summary>Notifikace zarizeni: nova baterie, vymena enkoderu, zapis dat modulu (nZapisNotifikaceZarizeni).</summary>
        const UInt16 PRIKAZ_NOTIFIKACE = 0x8477;
        /// <summary>Cteni archivu logu po blocich (nCteniArchivuLogElgasu).</summary>
        const UInt16 PRIKAZ_CTENI_LOGU = 0x8486;
        /// <summary>Znacka zaznamu archivu logu v .dt (ctecky PARAM ji preskakuji).</summary>
        const byte ZNACKA_ARCHIV_LOGU = 0x86;
        #endregion

        #region Promenne SMS a konstant
        /// <summary>Pocet bajtu prectenych z odpovedi telefonu pri mazani SMS.</summary>
        int SmsIndex;
        /// <summary>AT prikaz smazani SMS (GSM 07.05); za nim nasleduje cislo zpravy.</summary>
        string v0_Txt_SMS = "AT+CMGD=";
        /// <summary>Format cisla mazane zpravy.</summary>
        string v5_Number_SMS = "{0}";
        /// <summary>Nulova konstanta zapisovana jako UInt16 (kod souboru pred okamzitymi hodnotami).</summary>
        UInt16 iKonst0;
        #endregion

        /// <summary>
        /// Cteni parametru zarizeni: identifikace (zaznam 102, jen do prazdneho streamu) a obraz
        /// parametru (zaznam 96). Stejne kroky jako u podrizene stanice v ReadParFromMemory.
        /// </summary>
        /// <param name="ms">Stream pro data</param>
        /// <param name="STruktura">Strom nadrizene stanice, pres kterou se komunikuje (muze byt null)</param>
        /// <returns>Uspech operace</returns>
        private bool nCteniParametruZarizeniRun(MemoryStream ms, PARAM.TreeStructure STruktura)
        {
            bool Vysledek = CmdStationInfo(ms, STruktura);

            if (Vysledek && !_Stop)
                Vysledek = CmdParamDownload(ms, STruktura);

            return Vysledek;
        }

        /// <summary>
        /// Nulovani archivu a stavu. Bity v priznaky jsou ty, ktere sklada SelectServiceny (0x4
        /// datovy, 0x10 binarni, 0x100 denni, ... 0x1000 tovarni diagnostika, 0x2000 test, 0x4000
        /// souctovy status). Posilaji se povelem nastaveni (MeritkoVersionFW: kontrola verze a
        /// pristupu, pak SendCellCommand). Odpoved se loguje jako paket 0x6C.
        /// </summary>
        /// <param name="ms">Prostor pro logovani paketu</param>
        /// <param name="priznaky">Bity nulovani</param>
        /// <returns>Uspech operace</returns>
        private bool nZapisVynulovaniArchivuRun(MemoryStream ms, UInt32 priznaky)
        {
            progressPercent = 0;

            bool Vysledek = MeritkoVersionFW(priznaky);

            // MeritkoVersionFW nastavi replyLength = 0 pred povelem; bez odeslaneho povelu se nic neloguje.
            if (Vysledek && ms != null && replyLength > 0)
                ZapisPaketDoStreamu(ms);

            return Vysledek;
        }

        /// <summary>
        /// Zapis hesel stanice. Hesla se berou ze systemoveho uzlu stromu v Parameters.DataObject
        /// (Heslo 13 B, Heslo1 4 B, Heslo2 16 B). Data: [index hesla][Heslo][Heslo1][Heslo2].
        /// </summary>
        /// <param name="ms">Prostor pro logovani paketu</param>
        /// <param name="index">Index (poradi) hesla</param>
        /// <returns>Uspech operace</returns>
        private bool nZapisHesel(MemoryStream ms, int index)
        {
            progressPercent = 0;

            PARAM.TreeStructure strom = Parameters.DataObject as PARAM.TreeStructure;
            if (strom == null || strom.Nodes.Count == 0 || !(strom.Nodes[0].Tag is PARAM.SYSTEMDATA))
                return false;

            PARAM.SYSTEMDATA nsystem = (PARAM.SYSTEMDATA)strom.Nodes[0].Tag;
            byte[] heslo = nsystem.Heslo;
            byte[] heslo1 = nsystem.Heslo1;
            byte[] heslo2 = nsystem.Heslo2;

            Array.Clear(requestBuffer, 0, requestBuffer.Length);
            int pozice = 0;
            requestBuffer[pozice++] = (byte)index;
            Buffer.BlockCopy(heslo, 0, requestBuffer, pozice, heslo.Length);
            pozice += heslo.Length;
            Buffer.BlockCopy(heslo1, 0, requestBuffer, pozice, heslo1.Length);
            pozice += heslo1.Length;
            Buffer.BlockCopy(heslo2, 0, requestBuffer, pozice, heslo2.Length);
            pozice += heslo2.Length;

            replyLength = 0;
            bool Vysledek = SendCommand(PRIKAZ_ZAPIS_HESEL, requestBuffer, (UInt16)pozice, null);

            if (ms != null)
                ZapisPaketDoStreamu(ms);

            return Vysledek;
        }

        /// <summary>
        /// Notifikace zarizeni. Typ 0 nova baterie, 1 vymena enkoderu, 4 zapis dat modulu: u typu
        /// 4 volajici pripravi requestBuffer[0] = 4, requestBuffer[1] = 0 a 34 bajtu dat od requestBuffer[2], proto se tu nic
        /// nemaze. Data: [typ][hodnota] (u typu 4 jen dolni bajt hodnoty a za nim data volajiciho).
        /// </summary>
        /// <param name="ms">Prostor pro logovani paketu</param>
        /// <param name="typ">Typ notifikace</param>
        /// <param name="hodnota">Hodnota notifikace</param>
        /// <returns>Uspech operace</returns>
        private bool nZapisNotifikaceZarizeni(MemoryStream ms, byte typ, UInt16 hodnota)
        {
            progressPercent = 0;

            UInt16 delka;
            requestBuffer[0] = typ;
            if (typ == 4)
            {
                requestBuffer[1] = (byte)(hodnota & 255);
                delka = 36;
            }
            else
            {
                Buffer.BlockCopy(BitConverter.GetBytes(hodnota), 0, requestBuffer, 1, 2);
                delka = 3;
            }

            replyLength = 0;
            bool Vysledek = SendCommand(PRIKAZ_NOTIFIKACE, requestBuffer, delka, null);

            if (ms != null)
                ZapisPaketDoStreamu(ms);

            return Vysledek;
        }

        /// <summary>
        /// Cteni archivu logu (READ_ALL s bitem 0x00040000 = SUB_COMMAND.MODEM_INFO a vlastnosti 26)
        /// po blocich: dotaz [UInt32 pozice][UInt16 max. delka], odpoved jsou data od pozice.
        /// Prazdna nebo kratsi odpoved je konec. Vse prectene jde do jednoho zaznamu se znackou
        /// 0x86: UInt32 delka, znacka, UInt32 pocatecni pozice 0, data.
        /// </summary>
        /// <param name="ms">Stream pro data</param>
        /// <returns>Uspech operace</returns>
        private bool nCteniArchivuLogElgasu(MemoryStream ms)
        {
            progressPercent = 0;

            bool Vysledek = true;
            MemoryStream data = new MemoryStream();
            UInt32 pozice = 0;
            UInt16 maxDelka = (UInt16)(Parameters.MaxPaket - 32);

            while (Vysledek && !_Stop)
            {
                Array.Clear(requestBuffer, 0, requestBuffer.Length);
                Buffer.BlockCopy(BitConverter.GetBytes(pozice), 0, requestBuffer, 0, 4);
                Buffer.BlockCopy(BitConverter.GetBytes(maxDelka), 0, requestBuffer, 4, 2);

                replyLength = 0;
                Vysledek = SendCommand(PRIKAZ_CTENI_LOGU, requestBuffer, 6, null);
                if (!Vysledek || replyLength == 0)
                    break;

                data.Write(replyBuffer, 0, replyLength);
                pozice += replyLength;
                // Delka logu neni predem znama, prubeh jen ukazuje, ze se cte.
                progressPercent = (int)(5 + (pozice / 1024) % 95);

                if (replyLength < maxDelka)
                    break;
            }

            if (Vysledek && ms != null)
            {
                ms.Position = ms.Length;
                streamRecordLength = (UInt32)(data.Length + 5 + 4);
                Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0, recordHeaderBuffer, 0, 4);
                ms.Write(recordHeaderBuffer, 0, 4);
                recordHeaderBuffer[0] = ZNACKA_ARCHIV_LOGU;
                ms.Write(recordHeaderBuffer, 0, 1);
                ms.Write(BitConverter.GetBytes((UInt32)0), 0, 4);
                ms.Write(data.ToArray(), 0, (int)data.Length);
            }

            return Vysledek;
        }

        /// <summary>
        /// Download firmware modulu MSP. Parametry uz SelectServiceny porovnal se zarizenim; zde se
        /// spusti cely download od zacatku (cmdDownloadSW, soubor FileNameDownloadSW).
        /// </summary>
        /// <param name="ms">Stream pro data</param>
        /// <returns>Uspech operace</returns>
        private bool DWNLDataDanielMspRun(MemoryStream ms)
        {
            InformaceDownloadu.Init();

            // 1 je hotovy download, 2 zarizeni uz ma pozadovany firmware.
            return cmdDownloadSW(ms) > 0;
        }

        /// <summary>
        /// Master nebo server uz ma pozadovany firmware: nic se nestahuje, jen se prectou jeho data
        /// (identifikace, pokud ve streamu jeste neni, a parametry, pokud ve streamu jeste nejsou)
        /// a predaji se k ulozeni jako konec downloadu.
        /// </summary>
        /// <returns>Uspech operace</returns>
        private bool DownLoadMasterData()
        {
            bool Vysledek = true;

            if (StreamDat.Length == 0 || PARAM.CreateArrayKonstParametersFromStreamDT(StreamDat) == null)
                Vysledek = CmdStationInfo(StreamDat);

            if (Vysledek && !_Stop && PARAM.CreateArrayParametersFromStreamDT(StreamDat) == null)
                Vysledek = CmdParamDownload(StreamDat);

            if (Vysledek && !_Stop)
                BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE, TYPEERRORCOMMUNICATION.DOWNLOAD_INFO_ENDED, StreamDat, string.Empty, false));

            return Vysledek && !_Stop;
        }

        /// <summary>
        /// Vraceni parametru po downloadu. Pred downloadem (REDOWNLOAD_FW) se obraz parametru
        /// ulozil do InformaceDownloadu.PromenneParametry. Kdyz je platny (CRC) a lisi se od
        /// obrazu prave precteneho (zaznam 96 ve streamu), stane se strom z nej sadou k zapisu
        /// (Parameters.DataObject) a vrati se true. Jinak zustava sada zarizeni a vrati se false.
        /// </summary>
        /// <param name="ms">Stream s identifikaci a prectenymi parametry</param>
        /// <returns>true, kdyz se budou zapisovat ulozene parametry</returns>
        private bool ParametersBackRun(MemoryStream ms)
        {
            byte[] ulozene = InformaceDownloadu.PromenneParametry;
            if (ulozene == null || !PARAM.IsOkParametersCRCFromArray(ulozene))
                return false;

            byte[] konstanty = PARAM.CreateArrayKonstParametersFromStreamDT(ms);
            if (konstanty == null)
                return false;

            int delka = BitConverter.ToUInt16(ulozene, 0);
            byte[] aktualni = PARAM.CreateArrayParametersFromStreamDT(ms);
            if (aktualni != null && aktualni.Length >= delka && BitConverter.ToUInt16(aktualni, 0) == delka &&
                PARAM.PorovnejPole(ulozene, 0, aktualni, 0, delka))
                return false;

            byte[] obraz = new byte[delka];
            Buffer.BlockCopy(ulozene, 0, obraz, 0, delka);
            PARAM.TreeStructure strom = PARAM.CreateTreeStructureFromArray(konstanty, obraz);
            if (strom == null)
                return false;

            #region Uprava nekompatibilni verze
            if (strom.VlastnostiParametru == null)
                strom.VlastnostiParametru = new PARAM.PARAMETERSPROPERTY(strom);
            #endregion

            Parameters.DataObject = strom;
            return true;
        }

        #region SMS
        /// <summary>
        /// Zacatek prijimaciho bufferu: zahodi prijata, dosud nezpracovana data.
        /// </summary>
        void dt_Go_To_Buffer_Beginning()
        {
            lock (this)
            {
                if (SeriovyPort != null && SeriovyPort.IsOpen)
                    SeriovyPort.DiscardInBuffer();
                receivedChunkLength = 0;
            }
            replyLength = 0;
            SmsIndex = 0;
        }

        /// <summary>
        /// true, kdyz od zacatku bufferu neprislo nic dalsiho (telefon nic nehlasi).
        /// </summary>
        bool dt_Buffer_Empty()
        {
            return receivedChunkLength == 0 && replyLength == 0;
        }

        /// <summary>
        /// Cte odpoved telefonu az po OK (nebo chybu). SmsIndex je pocet prectenych bajtu.
        /// </summary>
        bool dt_Txt_SMS_Read_to_the_End()
        {
            replyLength = 0;
            bool ret = DataTransfer(true, false, true) && replyLength > 0;
            SmsIndex = replyLength;
            return ret;
        }
        #endregion

        /// <summary>
        /// Zapise odpoved replyBuffer (replyLength bajtu) do streamu jako paket 0x6C, stejne jako ReloadConfiguration.
        /// </summary>
        void ZapisPaketDoStreamu(MemoryStream ms)
        {
            streamRecordLength = replyLength + 5u;

            Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0, recordHeaderBuffer, 0, 4);
            ms.Position = ms.Length;
            ms.Write(recordHeaderBuffer, 0, 4);
            recordHeaderBuffer[0] = 0x6C;
            ms.Write(recordHeaderBuffer, 0, 1);
            ms.Write(replyBuffer, 0, replyLength);
        }
    }
}
