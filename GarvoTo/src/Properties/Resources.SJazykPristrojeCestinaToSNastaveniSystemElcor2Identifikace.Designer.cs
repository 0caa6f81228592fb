namespace GarvoTo.Properties {
    public partial class Resources {
        public static string SJazykPristrojeCestina {
            get {
                return ResourceManager.GetString(w.dg(-1088843231), ajy);
            }
        }
        public static string SJazykPristrojeCinstina {
            get {
                return ResourceManager.GetString(w.dg(-1088843774), ajy);
            }
        }
        public static string SJazykPristrojeFrancouzstina {
            get {
                return ResourceManager.GetString(w.dg(-1088843331), ajy);
            }
        }
        public static string SJazykPristrojeHolandstina {
            get {
                return ResourceManager.GetString(w.dg(-1088843268), ajy);
            }
        }
        public static string SJazykPristrojeItalstina {
            get {
                return ResourceManager.GetString(w.dg(-1088843428), ajy);
            }
        }
        public static string SJazykPristrojeMadarstina {
            get {
                return ResourceManager.GetString(w.dg(-1088843300), ajy);
            }
        }
        public static string SJazykPristrojeNemcina {
            get {
                return ResourceManager.GetString(w.dg(-1088843393), ajy);
            }
        }
        public static string SJazykPristrojeNeobsazene {
            get {
                return ResourceManager.GetString(w.dg(-1088843678), ajy);
            }
        }
        public static string SJazykPristrojePolstina {
            get {
                return ResourceManager.GetString(w.dg(-1088843712), ajy);
            }
        }
        public static string SJazykPristrojePortugalstina {
            get {
                return ResourceManager.GetString(w.dg(-1088843463), ajy);
            }
        }
        public static string SJazykPristrojeRumunstina {
            get {
                return ResourceManager.GetString(w.dg(-1088843363), ajy);
            }
        }
        public static string SJazykPristrojeRustina {
            get {
                return ResourceManager.GetString(w.dg(-1088843038), ajy);
            }
        }
        public static string SJazykPristrojeSpanelstina {
            get {
                return ResourceManager.GetString(w.dg(-1088843496), ajy);
            }
        }
        public static string SJazykPristrojeTurectina {
            get {
                return ResourceManager.GetString(w.dg(-1088843105), ajy);
            }
        }
        public static string SJazykPristrojeUkrajinstina {
            get {
                return ResourceManager.GetString(w.dg(-1088843074), ajy);
            }
        }
        public static string SJednaHodnotaKratkychPulsu {
            get {
                return ResourceManager.GetString(w.dg(-1088836373), ajy);
            }
        }
        public static string SJinyBlok {
            get {
                return ResourceManager.GetString(w.dg(-1088897558), ajy);
            }
        }
        public static string SKliceNenalezeny {
            get {
                return ResourceManager.GetString(w.dg(-1088897638), ajy);
            }
        }
        public static string SKodyVstupuMajiStejnaCisla {
            get {
                return ResourceManager.GetString(w.dg(-1088835388), ajy);
            }
        }
        public static string SKompresibilitaNeniPocitana {
            get {
                return ResourceManager.GetString(w.dg(-1088835546), ajy);
            }
        }
        public static string SKompresibilitaNeniSchvalena {
            get {
                return ResourceManager.GetString(w.dg(-1088836116), ajy);
            }
        }
        public static string SKonstantniVelicina {
            get {
                return ResourceManager.GetString(w.dg(-1088844186), ajy);
            }
        }
        public static string SLast {
            get {
                return ResourceManager.GetString(w.dg(-1088897651), ajy);
            }
        }
        public static string SLog {
            get {
                return ResourceManager.GetString(w.dg(-1088859144), ajy);
            }
        }
        public static string SLog1 {
            get {
                return ResourceManager.GetString(w.dg(-1088859161), ajy);
            }
        }
        public static string SMajiSeTakeNulovatVEchnyArchivy {
            get {
                return ResourceManager.GetString(w.dg(-1088824209), ajy);
            }
        }
        public static string SMalyQMinKorekcniCitac {
            get {
                return ResourceManager.GetString(w.dg(-1088882284), ajy);
            }
        }
        public static string SMatematickyVyraz {
            get {
                return ResourceManager.GetString(w.dg(-1088897607), ajy);
            }
        }
        public static string SMaxLimit {
            get {
                return ResourceManager.GetString(w.dg(-1088890935), ajy);
            }
        }
        public static string SMaxThreshold {
            get {
                return ResourceManager.GetString(w.dg(-1088890899), ajy);
            }
        }
        public static string SMeasurand {
            get {
                return ResourceManager.GetString(w.dg(-1088836483), ajy);
            }
        }
        public static string SMembranovy {
            get {
                return ResourceManager.GetString(w.dg(-1088845350), ajy);
            }
        }
        public static string SMerenaVelicina {
            get {
                return ResourceManager.GetString(w.dg(-1088844260), ajy);
            }
        }
        public static string SMesic {
            get {
                return ResourceManager.GetString(w.dg(-1088842734), ajy);
            }
        }
        public static string SMesicZacatku {
            get {
                return ResourceManager.GetString(w.dg(-1088897967), ajy);
            }
        }
        public static string SMetrologCover {
            get {
                return ResourceManager.GetString(w.dg(-1088897979), ajy);
            }
        }
        public static string SMimoMezeKombinaceSlozeniPlynu {
            get {
                return ResourceManager.GetString(w.dg(-1088835597), ajy);
            }
        }
        public static string SMin {
            get {
                return ResourceManager.GetString(w.dg(-1088897922), ajy);
            }
        }
        public static string SMinLimit {
            get {
                return ResourceManager.GetString(w.dg(-1088890919), ajy);
            }
        }
        public static string SMinThreshold {
            get {
                return ResourceManager.GetString(w.dg(-1088890887), ajy);
            }
        }
        public static string SMnohoZdrojuHodnoty {
            get {
                return ResourceManager.GetString(w.dg(-1088836579), ajy);
            }
        }
        public static string SModbusAdresa {
            get {
                return ResourceManager.GetString(w.dg(-1088897947), ajy);
            }
        }
        public static string SModbusDecimalPlaceMeasurand {
            get {
                return ResourceManager.GetString(w.dg(-1088898023), ajy);
            }
        }
        public static string SModbusGroup0 {
            get {
                return ResourceManager.GetString(w.dg(-1088846013), ajy);
            }
        }
        public static string SModbusGroup1 {
            get {
                return ResourceManager.GetString(w.dg(-1088845961), ajy);
            }
        }
        public static string SModbusGroup10 {
            get {
                return ResourceManager.GetString(w.dg(-1088845941), ajy);
            }
        }
        public static string SModbusGroup2 {
            get {
                return ResourceManager.GetString(w.dg(-1088845973), ajy);
            }
        }
        public static string SModbusGroup3 {
            get {
                return ResourceManager.GetString(w.dg(-1088846049), ajy);
            }
        }
        public static string SModbusGroup4 {
            get {
                return ResourceManager.GetString(w.dg(-1088846029), ajy);
            }
        }
        public static string SModbusGroup5 {
            get {
                return ResourceManager.GetString(w.dg(-1088846041), ajy);
            }
        }
        public static string SModbusGroup6 {
            get {
                return ResourceManager.GetString(w.dg(-1088845861), ajy);
            }
        }
        public static string SModbusGroup7 {
            get {
                return ResourceManager.GetString(w.dg(-1088845873), ajy);
            }
        }
        public static string SModbusGroup8 {
            get {
                return ResourceManager.GetString(w.dg(-1088845853), ajy);
            }
        }
        public static string SModbusGroup9 {
            get {
                return ResourceManager.GetString(w.dg(-1088845929), ajy);
            }
        }
        public static string SModbusNazev {
            get {
                return ResourceManager.GetString(w.dg(-1088897988), ajy);
            }
        }
        public static string SModbusPoradiBitu {
            get {
                return ResourceManager.GetString(w.dg(-1088897837), ajy);
            }
        }
        public static string SModbusQuery {
            get {
                return ResourceManager.GetString(w.dg(-1088897845), ajy);
            }
        }
        public static string SModbusQueryFunction {
            get {
                return ResourceManager.GetString(w.dg(-1088897794), ajy);
            }
        }
        public static string SModbusQueryLength {
            get {
                return ResourceManager.GetString(w.dg(-1088897899), ajy);
            }
        }
        public static string SModbusRW0 {
            get {
                return ResourceManager.GetString(w.dg(-1088833074), ajy);
            }
        }
        public static string SModbusRW1 {
            get {
                return ResourceManager.GetString(w.dg(-1088833025), ajy);
            }
        }
        public static string SModbusRW2 {
            get {
                return ResourceManager.GetString(w.dg(-1088833044), ajy);
            }
        }
        public static string SModbusRW3 {
            get {
                return ResourceManager.GetString(w.dg(-1088833123), ajy);
            }
        }
        public static string SModbusSkupina {
            get {
                return ResourceManager.GetString(w.dg(-1088897870), ajy);
            }
        }
        public static string SModbusTelCislo {
            get {
                return ResourceManager.GetString(w.dg(-1088897881), ajy);
            }
        }
        public static string SModbusTyp {
            get {
                return ResourceManager.GetString(w.dg(-1088898215), ajy);
            }
        }
        public static string SModbusTypPrvku0 {
            get {
                return ResourceManager.GetString(w.dg(-1088898226), ajy);
            }
        }
        public static string SModbusTypPrvku1 {
            get {
                return ResourceManager.GetString(w.dg(-1088898207), ajy);
            }
        }
        public static string SModbusTypPrvku2 {
            get {
                return ResourceManager.GetString(w.dg(-1088898280), ajy);
            }
        }
        public static string SModbusTypPrvku3 {
            get {
                return ResourceManager.GetString(w.dg(-1088898253), ajy);
            }
        }
        public static string SModbusVeliciny0 {
            get {
                return ResourceManager.GetString(w.dg(-1088832292), ajy);
            }
        }
        public static string SModbusVeliciny1 {
            get {
                return ResourceManager.GetString(w.dg(-1088832265), ajy);
            }
        }
        public static string SModbusVeliciny10 {
            get {
                return ResourceManager.GetString(w.dg(-1088819830), ajy);
            }
        }
        public static string SModbusVeliciny11 {
            get {
                return ResourceManager.GetString(w.dg(-1088832826), ajy);
            }
        }
        public static string SModbusVeliciny12 {
            get {
                return ResourceManager.GetString(w.dg(-1088832874), ajy);
            }
        }
        public static string SModbusVeliciny13 {
            get {
                return ResourceManager.GetString(w.dg(-1088832882), ajy);
            }
        }
        public static string SModbusVeliciny14 {
            get {
                return ResourceManager.GetString(w.dg(-1088832858), ajy);
            }
        }
        public static string SModbusVeliciny15 {
            get {
                return ResourceManager.GetString(w.dg(-1088833186), ajy);
            }
        }
        public static string SModbusVeliciny16 {
            get {
                return ResourceManager.GetString(w.dg(-1088832635), ajy);
            }
        }
        public static string SModbusVeliciny17_ {
            get {
                return ResourceManager.GetString(w.dg(-1088898262), ajy);
            }
        }
        public static string SModbusVeliciny18_ {
            get {
                return ResourceManager.GetString(w.dg(-1088898109), ajy);
            }
        }
        public static string SModbusVeliciny19 {
            get {
                return ResourceManager.GetString(w.dg(-1088898056), ajy);
            }
        }
        public static string SModbusVeliciny2 {
            get {
                return ResourceManager.GetString(w.dg(-1088832274), ajy);
            }
        }
        public static string SModbusVeliciny20 {
            get {
                return ResourceManager.GetString(w.dg(-1088832670), ajy);
            }
        }
        public static string SModbusVeliciny21 {
            get {
                return ResourceManager.GetString(w.dg(-1088832742), ajy);
            }
        }
        public static string SModbusVeliciny22 {
            get {
                return ResourceManager.GetString(w.dg(-1088832718), ajy);
            }
        }
        public static string SModbusVeliciny23 {
            get {
                return ResourceManager.GetString(w.dg(-1088832726), ajy);
            }
        }
        public static string SModbusVeliciny24 {
            get {
                return ResourceManager.GetString(w.dg(-1088832922), ajy);
            }
        }
        public static string SModbusVeliciny25 {
            get {
                return ResourceManager.GetString(w.dg(-1088832994), ajy);
            }
        }
        public static string SModbusVeliciny26 {
            get {
                return ResourceManager.GetString(w.dg(-1088832970), ajy);
            }
        }
        public static string SModbusVeliciny27 {
            get {
                return ResourceManager.GetString(w.dg(-1088832770), ajy);
            }
        }
        public static string SModbusVeliciny28 {
            get {
                return ResourceManager.GetString(w.dg(-1088832978), ajy);
            }
        }
        public static string SModbusVeliciny29 {
            get {
                return ResourceManager.GetString(w.dg(-1088832383), ajy);
            }
        }
        public static string SModbusVeliciny3 {
            get {
                return ResourceManager.GetString(w.dg(-1088832327), ajy);
            }
        }
        public static string SModbusVeliciny30 {
            get {
                return ResourceManager.GetString(w.dg(-1088832574), ajy);
            }
        }
        public static string SModbusVeliciny31 {
            get {
                return ResourceManager.GetString(w.dg(-1088832518), ajy);
            }
        }
        public static string SModbusVeliciny4 {
            get {
                return ResourceManager.GetString(w.dg(-1088832688), ajy);
            }
        }
        public static string SModbusVeliciny5 {
            get {
                return ResourceManager.GetString(w.dg(-1088832693), ajy);
            }
        }
        public static string SModbusVeliciny6 {
            get {
                return ResourceManager.GetString(w.dg(-1088832622), ajy);
            }
        }
        public static string SModbusVeliciny7 {
            get {
                return ResourceManager.GetString(w.dg(-1088832579), ajy);
            }
        }
        public static string SModbusVeliciny8 {
            get {
                return ResourceManager.GetString(w.dg(-1088832940), ajy);
            }
        }
        public static string SModbusVeliciny9 {
            get {
                return ResourceManager.GetString(w.dg(-1088832945), ajy);
            }
        }
        public static string SModbusVizAdresa {
            get {
                return ResourceManager.GetString(w.dg(-1088898160), ajy);
            }
        }
        public static string SModem {
            get {
                return ResourceManager.GetString(w.dg(-1088838785), ajy);
            }
        }
        public static string SModemZadny {
            get {
                return ResourceManager.GetString(w.dg(-1088842069), ajy);
            }
        }
        public static string SModul {
            get {
                return ResourceManager.GetString(w.dg(-1088898165), ajy);
            }
        }
        public static string SModulDIOAdrDMaChybniNastavenModVfPulsu {
            get {
                return ResourceManager.GetString(w.dg(-1088834759), ajy);
            }
        }
        public static string SModulMaVelkouPerioduMereni {
            get {
                return ResourceManager.GetString(w.dg(-1088834943), ajy);
            }
        }
        public static string SModulSAdresouDNeodpovida {
            get {
                return ResourceManager.GetString(w.dg(-1088882146), ajy);
            }
        }
        public static string SModulSAdresouDNeodpovidaPokraeovatDaleVZapisuParametru {
            get {
                return ResourceManager.GetString(w.dg(-1088882114), ajy);
            }
        }
        public static string SMoodyCitaceGWF {
            get {
                return ResourceManager.GetString(w.dg(-1088898124), ajy);
            }
        }
        public static string SMoodyCitaceNF {
            get {
                return ResourceManager.GetString(w.dg(-1088892666), ajy);
            }
        }
        public static string SMoodyCitaceSF {
            get {
                return ResourceManager.GetString(w.dg(-1088892563), ajy);
            }
        }
        public static string SMoodyCitaceVF {
            get {
                return ResourceManager.GetString(w.dg(-1088892602), ajy);
            }
        }
        public static global::System.Drawing.Icon SMSCTR {
            get {
                object obj = ResourceManager.GetObject(w.dg(-1088898130), ajy);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        public static string smsNoText {
            get {
                return ResourceManager.GetString(w.dg(-1088898469), ajy);
            }
        }
        public static string smsText {
            get {
                return ResourceManager.GetString(w.dg(-1088898485), ajy);
            }
        }
        public static string SMusitePrehratFW_HWNovejsi {
            get {
                return ResourceManager.GetString(w.dg(-1088881770), ajy);
            }
        }
        public static string SMusitePrehratFW_HWStarsi {
            get {
                return ResourceManager.GetString(w.dg(-1088881737), ajy);
            }
        }
        public static string SMusitePrehratFWSystemNovejsi {
            get {
                return ResourceManager.GetString(w.dg(-1088882089), ajy);
            }
        }
        public static string SMusitePrehratFWSystemStarsi {
            get {
                return ResourceManager.GetString(w.dg(-1088882053), ajy);
            }
        }
        public static string SN2MimoMeze {
            get {
                return ResourceManager.GetString(w.dg(-1088835792), ajy);
            }
        }
        public static string SNacist {
            get {
                return ResourceManager.GetString(w.dg(-1088898443), ajy);
            }
        }
        public static string SNahoru {
            get {
                return ResourceManager.GetString(w.dg(-1088819794), ajy);
            }
        }
        public static string SNahradniHodnotaTeplotyMimoMeze {
            get {
                return ResourceManager.GetString(w.dg(-1088825317), ajy);
            }
        }
        public static string SNahradniHodnotaTlakuMimoMeze {
            get {
                return ResourceManager.GetString(w.dg(-1088825225), ajy);
            }
        }
        public static string SNahravamProgramDoPistroje {
            get {
                return ResourceManager.GetString(w.dg(-1088898457), ajy);
            }
        }
        public static string SNahravaniSWNeniPovoleno {
            get {
                return ResourceManager.GetString(w.dg(-1088881673), ajy);
            }
        }
        public static string SNahravaniSWNeniPovolenoPresTCP {
            get {
                return ResourceManager.GetString(w.dg(-1088882950), ajy);
            }
        }
        public static string SNahravanySWNeniUreenProTentoPistroj {
            get {
                return ResourceManager.GetString(w.dg(-1088881817), ajy);
            }
        }
        public static string SNahravanySWPistrojeJeNovijINeVaEVerzeSWProPCAktualizujteSiJej {
            get {
                return ResourceManager.GetString(w.dg(-1088881870), ajy);
            }
        }
        public static string SNahravateStarsiFW {
            get {
                return ResourceManager.GetString(w.dg(-1088883365), ajy);
            }
        }
        public static string SNapodporovanyProtokol {
            get {
                return ResourceManager.GetString(w.dg(-1088898556), ajy);
            }
        }
        public static string SNastaveniAnalogAbsolutniTlak {
            get {
                return ResourceManager.GetString(w.dg(-1088844381), ajy);
            }
        }
        public static string SNastaveniAnalogRozsahDo {
            get {
                return ResourceManager.GetString(w.dg(-1088844416), ajy);
            }
        }
        public static string SNastaveniAnalogRozsahOd {
            get {
                return ResourceManager.GetString(w.dg(-1088844319), ajy);
            }
        }
        public static string SNastaveniCitacDigit {
            get {
                return ResourceManager.GetString(w.dg(-1088844785), ajy);
            }
        }
        public static string SNastaveniCitacDigitZakladni {
            get {
                return ResourceManager.GetString(w.dg(-1088844758), ajy);
            }
        }
        public static string SNastaveniCitacJinyCOUNTED_IN_NORMAL {
            get {
                return ResourceManager.GetString(w.dg(-1088844942), ajy);
            }
        }
        public static string SNastaveniCitacMaxPrutok {
            get {
                return ResourceManager.GetString(w.dg(-1088844973), ajy);
            }
        }
        public static string SNastaveniCitacPocetCelychMist {
            get {
                return ResourceManager.GetString(w.dg(-1088844658), ajy);
            }
        }
        public static string SNastaveniCitacTypVstupu {
            get {
                return ResourceManager.GetString(w.dg(-1088844561), ajy);
            }
        }
        public static string SNastaveniCitacVyrobniCislo {
            get {
                return ResourceManager.GetString(w.dg(-1088844599), ajy);
            }
        }
        public static string SNastaveniDiagnostikaUdalost0 {
            get {
                return ResourceManager.GetString(w.dg(-1088892613), ajy);
            }
        }
        public static string SNastaveniDigit {
            get {
                return ResourceManager.GetString(w.dg(-1088844486), ajy);
            }
        }
        public static string SNastaveniDownloadHF {
            get {
                return ResourceManager.GetString(w.dg(-1088821597), ajy);
            }
        }
        public static string SNastaveniDownloadIndexer {
            get {
                return ResourceManager.GetString(w.dg(-1088822013), ajy);
            }
        }
        public static string SNastaveniDownloadKlavesnice {
            get {
                return ResourceManager.GetString(w.dg(-1088821767), ajy);
            }
        }
        public static string SNastaveniDownloadNAMUR {
            get {
                return ResourceManager.GetString(w.dg(-1088821793), ajy);
            }
        }
        public static string SNastaveniDownloadSCR {
            get {
                return ResourceManager.GetString(w.dg(-1088821981), ajy);
            }
        }
        public static string SNastaveniHesla {
            get {
                return ResourceManager.GetString(w.dg(-1088892327), ajy);
            }
        }
        public static string SNastaveniJednotka {
            get {
                return ResourceManager.GetString(w.dg(-1088844679), ajy);
            }
        }
        public static string SNastaveniJmeno {
            get {
                return ResourceManager.GetString(w.dg(-1088844729), ajy);
            }
        }
        public static string SNastaveniKoefPrepJeZaklVelicina {
            get {
                return ResourceManager.GetString(w.dg(-1088898527), ajy);
            }
        }
        public static string SNastaveniKoefPrepKompresNahr {
            get {
                return ResourceManager.GetString(w.dg(-1088844823), ajy);
            }
        }
        public static string SNastaveniKoefPrepKompresPrevzata {
            get {
                return ResourceManager.GetString(w.dg(-1088844915), ajy);
            }
        }
        public static string SNastaveniKoefPrepNahrKompresibilita {
            get {
                return ResourceManager.GetString(w.dg(-1088844862), ajy);
            }
        }
        public static string SNastaveniKoefPrepNahrTeplota {
            get {
                return ResourceManager.GetString(w.dg(-1088844994), ajy);
            }
        }
        public static string SNastaveniKoefPrepNahrTlak {
            get {
                return ResourceManager.GetString(w.dg(-1088845031), ajy);
            }
        }
        public static string SNastaveniKoefPrepTeplotaNahr {
            get {
                return ResourceManager.GetString(w.dg(-1088845190), ajy);
            }
        }
        public static string SNastaveniKoefPrepTlakNahr {
            get {
                return ResourceManager.GetString(w.dg(-1088845227), ajy);
            }
        }
        public static string SNastaveniKorekcePlynomeru {
            get {
                return ResourceManager.GetString(w.dg(-1088892159), ajy);
            }
        }
        public static string SNastaveniKorekceTlakuTeploty {
            get {
                return ResourceManager.GetString(w.dg(-1088891942), ajy);
            }
        }
        public static string SNastaveniKryptovaciKlice {
            get {
                return ResourceManager.GetString(w.dg(-1088892027), ajy);
            }
        }
        public static string SNastaveniModulHFKorekce {
            get {
                return ResourceManager.GetString(w.dg(-1088844100), ajy);
            }
        }
        public static string SNastaveniObnovaDatovychArchivu {
            get {
                return ResourceManager.GetString(w.dg(-1088821512), ajy);
            }
        }
        public static string SNastaveniOfset {
            get {
                return ResourceManager.GetString(w.dg(-1088844500), ajy);
            }
        }
        public static string SNastaveniOknoCasTarif0 {
            get {
                return ResourceManager.GetString(w.dg(-1088845104), ajy);
            }
        }
        public static string SNastaveniOknoCasTarif1 {
            get {
                return ResourceManager.GetString(w.dg(-1088845070), ajy);
            }
        }
        public static string SNastaveniOknoTarif0 {
            get {
                return ResourceManager.GetString(w.dg(-1088845282), ajy);
            }
        }
        public static string SNastaveniOknoTarif1 {
            get {
                return ResourceManager.GetString(w.dg(-1088845259), ajy);
            }
        }
        public static string SNastaveniOznaceni {
            get {
                return ResourceManager.GetString(w.dg(-1088844778), ajy);
            }
        }
        public static string SNastaveniPripojeniBaterie {
            get {
                return ResourceManager.GetString(w.dg(-1088821630), ajy);
            }
        }
        public static string SNastaveniRokID {
            get {
                return ResourceManager.GetString(w.dg(-1088891721), ajy);
            }
        }
        public static string SNastaveniSystemAktivaceDefault {
            get {
                return ResourceManager.GetString(w.dg(-1088821271), ajy);
            }
        }
        public static string SNastaveniSystemArchivKomunikace {
            get {
                return ResourceManager.GetString(w.dg(-1088840257), ajy);
            }
        }
        public static string SNastaveniSystemBitControlCOM1_E3 {
            get {
                return ResourceManager.GetString(w.dg(-1088840937), ajy);
            }
        }
        public static string SNastaveniSystemBitControlCOM2_E3 {
            get {
                return ResourceManager.GetString(w.dg(-1088840725), ajy);
            }
        }
        public static string SNastaveniSystemBitControlIR_E3 {
            get {
                return ResourceManager.GetString(w.dg(-1088840690), ajy);
            }
        }
        public static string SNastaveniSystemBitControlModem_E3 {
            get {
                return ResourceManager.GetString(w.dg(-1088840574), ajy);
            }
        }
        public static string SNastaveniSystemElcor2Adresa1 {
            get {
                return ResourceManager.GetString(w.dg(-1088823216), ajy);
            }
        }
        public static string SNastaveniSystemElcor2Adresa2 {
            get {
                return ResourceManager.GetString(w.dg(-1088823180), ajy);
            }
        }
        public static string SNastaveniSystemElcor2Ar {
            get {
                return ResourceManager.GetString(w.dg(-1088822303), ajy);
            }
        }
        public static string SNastaveniSystemElcor2C10H22 {
            get {
                return ResourceManager.GetString(w.dg(-1088822982), ajy);
            }
        }
        public static string SNastaveniSystemElcor2C1H4 {
            get {
                return ResourceManager.GetString(w.dg(-1088822365), ajy);
            }
        }
        public static string SNastaveniSystemElcor2C2H6 {
            get {
                return ResourceManager.GetString(w.dg(-1088822720), ajy);
            }
        }
        public static string SNastaveniSystemElcor2C3H8 {
            get {
                return ResourceManager.GetString(w.dg(-1088891227), ajy);
            }
        }
        public static string SNastaveniSystemElcor2C6H14 {
            get {
                return ResourceManager.GetString(w.dg(-1088822606), ajy);
            }
        }
        public static string SNastaveniSystemElcor2C7H16 {
            get {
                return ResourceManager.GetString(w.dg(-1088822960), ajy);
            }
        }
        public static string SNastaveniSystemElcor2C8H18 {
            get {
                return ResourceManager.GetString(w.dg(-1088822922), ajy);
            }
        }
        public static string SNastaveniSystemElcor2C9H20 {
            get {
                return ResourceManager.GetString(w.dg(-1088823020), ajy);
            }
        }
        public static string SNastaveniSystemElcor2CO {
            get {
                return ResourceManager.GetString(w.dg(-1088822400), ajy);
            }
        }
        public static string SNastaveniSystemElcor2CO2 {
            get {
                return ResourceManager.GetString(w.dg(-1088822252), ajy);
            }
        }
        public static string SNastaveniSystemElcor2H2 {
            get {
                return ResourceManager.GetString(w.dg(-1088822460), ajy);
            }
        }
        public static string SNastaveniSystemElcor2H2O {
            get {
                return ResourceManager.GetString(w.dg(-1088822490), ajy);
            }
        }
        public static string SNastaveniSystemElcor2H2S {
            get {
                return ResourceManager.GetString(w.dg(-1088822425), ajy);
            }
        }
        public static string SNastaveniSystemElcor2He {
            get {
                return ResourceManager.GetString(w.dg(-1088822521), ajy);
            }
        }
        public static string SNastaveniSystemElcor2Hutnota {
            get {
                return ResourceManager.GetString(w.dg(-1088822019), ajy);
            }
        }
        public static string SNastaveniSystemElcor2iC4H10 {
            get {
                return ResourceManager.GetString(w.dg(-1088822778), ajy);
            }
        }
        public static string SNastaveniSystemElcor2iC5H12 {
            get {
                return ResourceManager.GetString(w.dg(-1088822584), ajy);
            }
        }
        public static string SNastaveniSystemElcor2Identifikace {
            get {
                return ResourceManager.GetString(w.dg(-1088823272), ajy);
            }
        }
    }
}
