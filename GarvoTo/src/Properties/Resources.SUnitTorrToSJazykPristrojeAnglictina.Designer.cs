namespace GarvoTo.Properties {
    public partial class Resources {
        
        public static string S_Unit_Torr {
            get {
                string key = w.dg(-1088818336);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string S_Unit_V {
            get {
                string key = w.dg(-1088818629);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAdresyVeVizualizaciNejsouJednoznacna {
            get {
                string key = w.dg(-1088834319);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAdresyZarizeniJsouDuplicitni {
            get {
                string key = w.dg(-1088834515);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAktivni {
            get {
                string key = w.dg(-1088819764);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAlways {
            get {
                string key = w.dg(-1088884423);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAMR2NemaSpinace {
            get {
                string key = w.dg(-1088834834);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAnalog {
            get {
                string key = w.dg(-1088912406);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAnalogoveBarCidloNeodpovida {
            get {
                string key = w.dg(-1088882403);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAnalogoveCidloNeodpovida {
            get {
                string key = w.dg(-1088882307);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAnalogoveTlakCidloNeodpovida {
            get {
                string key = w.dg(-1088881616);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAnalogoveTlakTeplCidloNeodpovida {
            get {
                string key = w.dg(-1088881452);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAno {
            get {
                string key = w.dg(-1088843850);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SArMimoMeze {
            get {
                string key = w.dg(-1088836030);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SAtribut {
            get {
                string key = w.dg(-1088912492);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string saturdayText {
            get {
                string key = w.dg(-1088912505);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string saveCounterStateText {
            get {
                string key = w.dg(-1088912454);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string saveDateTimeConfirmationText {
            get {
                string key = w.dg(-1088912815);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string saveDateTimeText {
            get {
                string key = w.dg(-1088912780);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string saveParametersToDeviceText {
            get {
                string key = w.dg(-1088912785);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string saveParametersToFileText {
            get {
                string key = w.dg(-1088912884);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string saveTimeToDeviceText {
            get {
                string key = w.dg(-1088912849);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string saveToDeviceText {
            get {
                string key = w.dg(-1088912694);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string saveToFileText {
            get {
                string key = w.dg(-1088912643);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string saveVolumesToDeviceText {
            get {
                string key = w.dg(-1088912746);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SBadFile {
            get {
                string key = w.dg(-1088912720);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SBadParameters {
            get {
                string key = w.dg(-1088912733);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SBarometrickyTlakMimoMeze {
            get {
                string key = w.dg(-1088836141);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SC10H22MimoMeze {
            get {
                string key = w.dg(-1088836274);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SC1H4MimoMeze {
            get {
                string key = w.dg(-1088835994);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SC2H6MimoMeze {
            get {
                string key = w.dg(-1088836070);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SC3H8MimoMeze {
            get {
                string key = w.dg(-1088836082);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SC6H14MimoMeze {
            get {
                string key = w.dg(-1088835942);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SC7H16MimoMeze {
            get {
                string key = w.dg(-1088835953);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SC8H18MimoMeze {
            get {
                string key = w.dg(-1088835936);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SC9H20MimoMeze {
            get {
                string key = w.dg(-1088836267);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCas {
            get {
                string key = w.dg(-1088892069);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCasAktivace {
            get {
                string key = w.dg(-1088913068);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCasAktivaceFW {
            get {
                string key = w.dg(-1088883344);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCasDisplay {
            get {
                string key = w.dg(-1088891520);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCasNadproudu {
            get {
                string key = w.dg(-1088841439);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCasovani {
            get {
                string key = w.dg(-1088913077);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCasPoslednihoVyskytu {
            get {
                string key = w.dg(-1088913029);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCasVeliciny {
            get {
                string key = w.dg(-1088913129);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCasZaznamu {
            get {
                string key = w.dg(-1088913142);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCekejte {
            get {
                string key = w.dg(-1088913096);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCelkovyPocetOperaci {
            get {
                string key = w.dg(-1088913109);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChceteNastavitAbsolutniHodnotuDluhuVystupnihoEitaee {
            get {
                string key = w.dg(-1088826055);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChceteZadanouHodnotuPieistKSoueasneHodnotiDluhuVystupnihoEitaee {
            get {
                string key = w.dg(-1088825868);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChyba {
            get {
                string key = w.dg(-1088891036);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChyba_UpravStrukturuDatRovnice {
            get {
                string key = w.dg(-1088836688);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChyba1 {
            get {
                string key = w.dg(-1088912954);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChyba2 {
            get {
                string key = w.dg(-1088912912);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybaDatumuVZaznamu {
            get {
                string key = w.dg(-1088882710);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybaInicializaceGarvoTo {
            get {
                string key = w.dg(-1088881412);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybaKodPopis {
            get {
                string key = w.dg(-1088912926);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybaKompresibility {
            get {
                string key = w.dg(-1088891250);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybaKomunikace {
            get {
                string key = w.dg(-1088891059);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybaPriOtevreniPortu {
            get {
                string key = w.dg(-1088882815);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybaRovnice {
            get {
                string key = w.dg(-1088836189);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybaVelkeFlash {
            get {
                string key = w.dg(-1088896770);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybaVFaMalyDigit {
            get {
                string key = w.dg(-1088913001);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybaZapisu {
            get {
                string key = w.dg(-1088882782);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SChybneIdPaketu {
            get {
                string key = w.dg(-1088913012);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCidloAnalogTeplotaByloVymeneno {
            get {
                string key = w.dg(-1088882653);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCidloAnalogTlakByloVymeneno {
            get {
                string key = w.dg(-1088882660);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCidloByloVymeneno {
            get {
                string key = w.dg(-1088882616);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCidloNenalezeno {
            get {
                string key = w.dg(-1088883640);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCitacStatNepodporujeMinimum {
            get {
                string key = w.dg(-1088825061);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCO2MimoMeze {
            get {
                string key = w.dg(-1088835811);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCOMimoMeze {
            get {
                string key = w.dg(-1088835984);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SConnectedTo {
            get {
                string key = w.dg(-1088912986);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SConnectingTo {
            get {
                string key = w.dg(-1088913323);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SConnectionFailed {
            get {
                string key = w.dg(-1088913335);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCounter {
            get {
                string key = w.dg(-1088819813);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCRCObjemy {
            get {
                string key = w.dg(-1088891398);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCRCTabulek {
            get {
                string key = w.dg(-1088841291);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniArchivuDiagnostiky {
            get {
                string key = w.dg(-1088826167);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniArchivuKomunikace {
            get {
                string key = w.dg(-1088826233);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniArchivuSlozeniPlynu {
            get {
                string key = w.dg(-1088826327);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniArchivuVyjimek {
            get {
                string key = w.dg(-1088826136);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniBinArchivu {
            get {
                string key = w.dg(-1088826282);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniCasu {
            get {
                string key = w.dg(-1088826039);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniDatArchivu {
            get {
                string key = w.dg(-1088825921);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniDenArchivu {
            get {
                string key = w.dg(-1088826295);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniExtrArchivu {
            get {
                string key = w.dg(-1088826535);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniFaktArchivu {
            get {
                string key = w.dg(-1088826341);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniKonstParametru {
            get {
                string key = w.dg(-1088824237);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniMesArchivu {
            get {
                string key = w.dg(-1088826272);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniModemInfo {
            get {
                string key = w.dg(-1088826609);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniNastArchivu {
            get {
                string key = w.dg(-1088826207);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniOkamHodnot {
            get {
                string key = w.dg(-1088826001);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniPromParametru {
            get {
                string key = w.dg(-1088825625);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniPromSCADAParametru {
            get {
                string key = w.dg(-1088825682);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniRychlehoArchivu1 {
            get {
                string key = w.dg(-1088826511);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniRychlehoArchivu2 {
            get {
                string key = w.dg(-1088826606);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCteniStatusArchivu {
            get {
                string key = w.dg(-1088826317);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SCtvrtek {
            get {
                string key = w.dg(-1088913311);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDalsi {
            get {
                string key = w.dg(-1088842707);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDataDTNemajiKontrolu {
            get {
                string key = w.dg(-1088883125);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDataDTPorusena {
            get {
                string key = w.dg(-1088883119);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDataForCL1 {
            get {
                string key = w.dg(-1088913392);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDatcomMaMalouPerioduMereni {
            get {
                string key = w.dg(-1088835508);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDay {
            get {
                string key = w.dg(-1088913402);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDenZacatku {
            get {
                string key = w.dg(-1088913395);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDevice {
            get {
                string key = w.dg(-1088894305);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDiagChybaCRCCitacuNormovanych {
            get {
                string key = w.dg(-1088840988);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDiagChybaKomunikaceInterSbernice {
            get {
                string key = w.dg(-1088841092);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDiagChybaRAMNulovaniArchivu {
            get {
                string key = w.dg(-1088841079);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDiagDownloadFW {
            get {
                string key = w.dg(-1088840974);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDiagNeuspesnaPripojeniGPRS {
            get {
                string key = w.dg(-1088841394);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDiagPokusPripojeniGPRS {
            get {
                string key = w.dg(-1088841044);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDiagResetCPU {
            get {
                string key = w.dg(-1088841212);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDiagResetZKlavesnice {
            get {
                string key = w.dg(-1088841002);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDiagZapnutiBaterie {
            get {
                string key = w.dg(-1088841160);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDifTlakNepodporovan {
            get {
                string key = w.dg(-1088882591);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDifTlakoveCidloELGAS {
            get {
                string key = w.dg(-1088913373);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDlouheParametry {
            get {
                string key = w.dg(-1088825155);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDlouhyNazevVeliciny {
            get {
                string key = w.dg(-1088836444);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDobaBahuNaBaterii {
            get {
                string key = w.dg(-1088841226);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDobaBahuNaZalozniBaterii {
            get {
                string key = w.dg(-1088841635);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDobaExterniKomunikace {
            get {
                string key = w.dg(-1088841259);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDobaExterniKomunikaceP2 {
            get {
                string key = w.dg(-1088896970);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDobaExterniKomunikaceP3 {
            get {
                string key = w.dg(-1088897001);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDobaZapnutiModemu {
            get {
                string key = w.dg(-1088891413);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDolu {
            get {
                string key = w.dg(-1088819806);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDownloadFW_Applic {
            get {
                string key = w.dg(-1088840781);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDownloadFW_Loader {
            get {
                string key = w.dg(-1088841145);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDownloadFW_Metrolog {
            get {
                string key = w.dg(-1088840792);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDruhaHodnotaJeStejna {
            get {
                string key = w.dg(-1088883463);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDST {
            get {
                string key = w.dg(-1088913185);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDSTEurope {
            get {
                string key = w.dg(-1088842150);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDSTUnaccept {
            get {
                string key = w.dg(-1088841817);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SDSTUSA {
            get {
                string key = w.dg(-1088842165);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string secondText {
            get {
                string key = w.dg(-1088913206);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SEdgeAP {
            get {
                string key = w.dg(-1088819735);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SEdgePA {
            get {
                string key = w.dg(-1088819713);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string selectAtLeastOneColumn {
            get {
                string key = w.dg(-1088913157);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SEnable {
            get {
                string key = w.dg(-1088913260);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SEncoder {
            get {
                string key = w.dg(-1088845405);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SENCODERERR {
            get {
                string key = w.dg(-1088890956);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SEncoderError {
            get {
                string key = w.dg(-1088882557);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SEncoderErrorPokracovat {
            get {
                string key = w.dg(-1088882365);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string sendSMSText {
            get {
                string key = w.dg(-1088913274);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SEnkoderNamurNeumiVF {
            get {
                string key = w.dg(-1088825256);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string sensorText {
            get {
                string key = w.dg(-1088913228);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string serialNoOfVolumeCounterText {
            get {
                string key = w.dg(-1088913243);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string serviceText {
            get {
                string key = w.dg(-1088897205);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string serviceWindowDoesNotExistText {
            get {
                string key = w.dg(-1088897159);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string serviceWindowExistText {
            get {
                string key = w.dg(-1088897251);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string serviceWindowText {
            get {
                string key = w.dg(-1088897218);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string setDefaultAddressText {
            get {
                string key = w.dg(-1088897066);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static System.Drawing.Icon Setpoint {
            get {
                object obj = ResourceManager.GetObject(w.dg(-1088897038), ajy);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string setupWizardTabStripButtonText {
            get {
                string key = w.dg(-1088897027);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFailure {
            get {
                string key = w.dg(-1088891090);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFrekvence {
            get {
                string key = w.dg(-1088897151);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFrekvence0 {
            get {
                string key = w.dg(-1088843940);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFrekvence1_31 {
            get {
                string key = w.dg(-1088843918);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFrekvence40 {
            get {
                string key = w.dg(-1088843929);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFrekvence41_55 {
            get {
                string key = w.dg(-1088844006);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFrekvence81 {
            get {
                string key = w.dg(-1088844020);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFrekvence82_89 {
            get {
                string key = w.dg(-1088843997);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFrekvence90 {
            get {
                string key = w.dg(-1088843819);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFrekvence91_105 {
            get {
                string key = w.dg(-1088843832);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFWMSPNeumiKratkyPulsPromRozepnuti {
            get {
                string key = w.dg(-1088882723);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFWMSPNeumiSmerCitani {
            get {
                string key = w.dg(-1088824182);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SFWNeumiSmerCitani {
            get {
                string key = w.dg(-1088834657);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SGERG {
            get {
                string key = w.dg(-1088897098);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SGPRS {
            get {
                string key = w.dg(-1088842436);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SGPRSModem {
            get {
                string key = w.dg(-1088842496);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SGPRSSMSModem {
            get {
                string key = w.dg(-1088842423);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SGSM {
            get {
                string key = w.dg(-1088842456);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SGSMModem {
            get {
                string key = w.dg(-1088842371);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SGSMSMSModem {
            get {
                string key = w.dg(-1088842387);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SH2MimoMeze {
            get {
                string key = w.dg(-1088835802);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SH2OMimoMeze {
            get {
                string key = w.dg(-1088835655);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SH2SMimoMeze {
            get {
                string key = w.dg(-1088835692);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHardwareELCORDATCOMAdrMaChybneNastModVfPulsu {
            get {
                string key = w.dg(-1088834613);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHardwareMaVelkouPerioduMereni {
            get {
                string key = w.dg(-1088834905);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHeMimoMeze {
            get {
                string key = w.dg(-1088835701);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHodin {
            get {
                string key = w.dg(-1088892173);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHodinaStartu {
            get {
                string key = w.dg(-1088892236);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHodnota {
            get {
                string key = w.dg(-1088897118);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHodnotaBat {
            get {
                string key = w.dg(-1088896815);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHodnotaBatModem {
            get {
                string key = w.dg(-1088896825);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHodnotaKonstanty {
            get {
                string key = w.dg(-1088897107);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHour {
            get {
                string key = w.dg(-1088897467);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SHutnotaMimoMeze {
            get {
                string key = w.dg(-1088835734);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SIb0 {
            get {
                string key = w.dg(-1088897423);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SiC4H10MimoMeze {
            get {
                string key = w.dg(-1088836062);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SiC5H12MimoMeze {
            get {
                string key = w.dg(-1088835890);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SID {
            get {
                string key = w.dg(-1088897412);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SIdMenuPristroje {
            get {
                string key = w.dg(-1088897430);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string simpleSettingsDescMsg1Text {
            get {
                string key = w.dg(-1088897507);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string simpleSettingsDescMsg2Text {
            get {
                string key = w.dg(-1088897502);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string simpleSettingsDescMsg3Text {
            get {
                string key = w.dg(-1088897341);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SIndexer {
            get {
                string key = w.dg(-1088845742);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SInformace {
            get {
                string key = w.dg(-1088897312);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SInformaceKorekcniTabulkaPlynomeru1 {
            get {
                string key = w.dg(-1088897391);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SInformaceKorekcniTabulkaPlynomeru2 {
            get {
                string key = w.dg(-1088897345);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SInformaceKorekcniTabulkaPlynomeru3 {
            get {
                string key = w.dg(-1088897723);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SInformaceKorekcniTabulkaPlynomeru4 {
            get {
                string key = w.dg(-1088897773);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SInterrupt {
            get {
                string key = w.dg(-1088897735);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static System.Drawing.Icon Sipka {
            get {
                object obj = ResourceManager.GetObject(w.dg(-1088897746), ajy);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SipkaVlevo {
            get {
                object obj = ResourceManager.GetObject(w.dg(-1088897574), ajy);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string SIRHlavice {
            get {
                string key = w.dg(-1088897589);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string six_min {
            get {
                string key = w.dg(-1088897544);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
        
        public static string SJazykPristrojeAnglictina {
            get {
                string key = w.dg(-1088843070);
                string s = ResourceManager.GetString(key, ajy);
                return s;
            }
        }
    }
}
