namespace GarvoTo.Properties {
    public partial class Resources {
        
        public static string SNastaveniSystemElcor2N2H2 {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2N2H2", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2nC4H10 {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2nC4H10", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2nC5H12 {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2nC5H12", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2O2 {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2O2", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2PocetZaklVelicin {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2PocetZaklVelicin", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2Prepocet {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2Prepocet", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2Protokol {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2Protokol", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2Rychlost {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2Rychlost", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2RychlostIR {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2RychlostIR", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2SpalneTeplo {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2SpalneTeplo", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2VztaznaTeplota {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2VztaznaTeplota", ajy);
            }
        }
        
        public static string SNastaveniSystemElcor2VztaznyTlak {
            get {
                return ResourceManager.GetString("SNastaveniSystemElcor2VztaznyTlak", ajy);
            }
        }
        
        public static string SNastaveniSystemHesel {
            get {
                return ResourceManager.GetString("SNastaveniSystemHesel", ajy);
            }
        }
        
        public static string SNastaveniSystemJazykPristroje {
            get {
                return ResourceManager.GetString("SNastaveniSystemJazykPristroje", ajy);
            }
        }
        
        public static string SNastaveniSystemKonecVymenyPlynomeru {
            get {
                return ResourceManager.GetString("SNastaveniSystemKonecVymenyPlynomeru", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2ArchivFakturaceCasPrepnuti {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2ArchivFakturaceCasPrepnuti", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2ArchivFakturaceDenMesicOerioda {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2ArchivFakturaceDenMesicOerioda", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2ArchivFakturaceDuvodPrepnuti {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2ArchivFakturaceDuvodPrepnuti", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2BitControl0 {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2BitControl0", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2JednotkySpalneTeplo {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2JednotkySpalneTeplo", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2JednotkyTeploty {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2JednotkyTeploty", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2JednotkyTlaku {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2JednotkyTlaku", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2KryptovacichKlicu {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2KryptovacichKlicu", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2KryptovacichKlicu2 {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2KryptovacichKlicu2", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2PodminkyProSpalneTeplo {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2PodminkyProSpalneTeplo", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2RegionDST_GMTo {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2RegionDST_GMTo", ajy);
            }
        }
        
        public static string SNastaveniSystemMElcor2TypModemu {
            get {
                return ResourceManager.GetString("SNastaveniSystemMElcor2TypModemu", ajy);
            }
        }
        
        public static string SNastaveniSystemNejmensiPerioda {
            get {
                return ResourceManager.GetString("SNastaveniSystemNejmensiPerioda", ajy);
            }
        }
        
        public static string SNastaveniSystemPeriodaArchivu {
            get {
                return ResourceManager.GetString("SNastaveniSystemPeriodaArchivu", ajy);
            }
        }
        
        public static string SNastaveniSystemPlombaAktivDeaktiv {
            get {
                return ResourceManager.GetString("SNastaveniSystemPlombaAktivDeaktiv", ajy);
            }
        }
        
        public static string SNastaveniSystemPlynarenskaHodina {
            get {
                return ResourceManager.GetString("SNastaveniSystemPlynarenskaHodina", ajy);
            }
        }
        
        public static string SNastaveniSystemPlynHodBezDST {
            get {
                return ResourceManager.GetString("SNastaveniSystemPlynHodBezDST", ajy);
            }
        }
        
        public static string SNastaveniSystemPocetCelichMistVb {
            get {
                return ResourceManager.GetString("SNastaveniSystemPocetCelichMistVb", ajy);
            }
        }
        
        public static string SNastaveniSystemProtokolCOM1_E3 {
            get {
                return ResourceManager.GetString("SNastaveniSystemProtokolCOM1_E3", ajy);
            }
        }
        
        public static string SNastaveniSystemProtokolCOM2_E3 {
            get {
                return ResourceManager.GetString("SNastaveniSystemProtokolCOM2_E3", ajy);
            }
        }
        
        public static string SNastaveniSystemProtokolIR_E3 {
            get {
                return ResourceManager.GetString("SNastaveniSystemProtokolIR_E3", ajy);
            }
        }
        
        public static string SNastaveniSystemProtokolModem_E3 {
            get {
                return ResourceManager.GetString("SNastaveniSystemProtokolModem_E3", ajy);
            }
        }
        
        public static string SNastaveniSystemRegion {
            get {
                return ResourceManager.GetString("SNastaveniSystemRegion", ajy);
            }
        }
        
        public static string SNastaveniSystemRychlostCOM1_E3 {
            get {
                return ResourceManager.GetString("SNastaveniSystemRychlostCOM1_E3", ajy);
            }
        }
        
        public static string SNastaveniSystemRychlostCOM2_E3 {
            get {
                return ResourceManager.GetString("SNastaveniSystemRychlostCOM2_E3", ajy);
            }
        }
        
        public static string SNastaveniSystemRychlostIR_E3 {
            get {
                return ResourceManager.GetString("SNastaveniSystemRychlostIR_E3", ajy);
            }
        }
        
        public static string SNastaveniSystemRychlostModem_E3 {
            get {
                return ResourceManager.GetString("SNastaveniSystemRychlostModem_E3", ajy);
            }
        }
        
        public static string SNastaveniSystemSpalneTeploDefaultJednotky {
            get {
                return ResourceManager.GetString("SNastaveniSystemSpalneTeploDefaultJednotky", ajy);
            }
        }
        
        public static string SNastaveniSystemTeplotaDefaultJednotky {
            get {
                return ResourceManager.GetString("SNastaveniSystemTeplotaDefaultJednotky", ajy);
            }
        }
        
        public static string SNastaveniSystemTlakDefaultJednotky {
            get {
                return ResourceManager.GetString("SNastaveniSystemTlakDefaultJednotky", ajy);
            }
        }
        
        public static string SNastaveniSystemVyznamPrepinace {
            get {
                return ResourceManager.GetString("SNastaveniSystemVyznamPrepinace", ajy);
            }
        }
        
        public static string SNastaveniSystemZacatekVymenyPlynomeru {
            get {
                return ResourceManager.GetString("SNastaveniSystemZacatekVymenyPlynomeru", ajy);
            }
        }
        
        public static string SNastaveniSystemZapisKoeficientuTeplSnimace {
            get {
                return ResourceManager.GetString("SNastaveniSystemZapisKoeficientuTeplSnimace", ajy);
            }
        }
        
        public static string SNastaveniSystemZapisKoeficientuTlakSnimace {
            get {
                return ResourceManager.GetString("SNastaveniSystemZapisKoeficientuTlakSnimace", ajy);
            }
        }
        
        public static string SNastaveniSystemZapisKorekcePlynomeru {
            get {
                return ResourceManager.GetString("SNastaveniSystemZapisKorekcePlynomeru", ajy);
            }
        }
        
        public static string SNastaveniSystemZmenaRezimu {
            get {
                return ResourceManager.GetString("SNastaveniSystemZmenaRezimu", ajy);
            }
        }
        
        public static string SNastaveniTeplotaVyrobniCislo {
            get {
                return ResourceManager.GetString("SNastaveniTeplotaVyrobniCislo", ajy);
            }
        }
        
        public static string SNastaveniTlakPelmelioJeZaklVelicina {
            get {
                return ResourceManager.GetString("SNastaveniTlakPelmelioJeZaklVelicina", ajy);
            }
        }
        
        public static string SNastaveniTlakPelmelioMerit {
            get {
                return ResourceManager.GetString("SNastaveniTlakPelmelioMerit", ajy);
            }
        }
        
        public static string SNastaveniTlakPelmelioSUM {
            get {
                return ResourceManager.GetString("SNastaveniTlakPelmelioSUM", ajy);
            }
        }
        
        public static string SNastaveniTlakPelmelioVyrobniCislo {
            get {
                return ResourceManager.GetString("SNastaveniTlakPelmelioVyrobniCislo", ajy);
            }
        }
        
        public static string SNastaveniTlakVyrobniCislo {
            get {
                return ResourceManager.GetString("SNastaveniTlakVyrobniCislo", ajy);
            }
        }
        
        public static string SNastaveniVerzeFW_TypCas {
            get {
                return ResourceManager.GetString("SNastaveniVerzeFW_TypCas", ajy);
            }
        }
        
        public static string SNastaveniVstup {
            get {
                return ResourceManager.GetString("SNastaveniVstup", ajy);
            }
        }
        
        public static string SNastaveniVymenaBaterie {
            get {
                return ResourceManager.GetString("SNastaveniVymenaBaterie", ajy);
            }
        }
        
        public static string SNastaveniVystupPovolen {
            get {
                return ResourceManager.GetString("SNastaveniVystupPovolen", ajy);
            }
        }
        
        public static string SNastaveniZapisKorekceHF {
            get {
                return ResourceManager.GetString("SNastaveniZapisKorekceHF", ajy);
            }
        }
        
        public static string SNastaveniZmenaMapy {
            get {
                return ResourceManager.GetString("SNastaveniZmenaMapy", ajy);
            }
        }
        
        public static string SNastaveniZmenaOkna {
            get {
                return ResourceManager.GetString("SNastaveniZmenaOkna", ajy);
            }
        }
        
        public static string SNazevDifTlakPELMELIO {
            get {
                return ResourceManager.GetString("SNazevDifTlakPELMELIO", ajy);
            }
        }
        
        public static string SNazevDISPLAY {
            get {
                return ResourceManager.GetString("SNazevDISPLAY", ajy);
            }
        }
        
        public static string SNazevEncoder1ELCOR3 {
            get {
                return ResourceManager.GetString("SNazevEncoder1ELCOR3", ajy);
            }
        }
        
        public static string SNazevEncoder1ELCOR3_ {
            get {
                return ResourceManager.GetString("SNazevEncoder1ELCOR3_", ajy);
            }
        }
        
        public static string SNazevEncoder2ELCOR3 {
            get {
                return ResourceManager.GetString("SNazevEncoder2ELCOR3", ajy);
            }
        }
        
        public static string SNazevEncoder2ELCOR3_ {
            get {
                return ResourceManager.GetString("SNazevEncoder2ELCOR3_", ajy);
            }
        }
        
        public static string SNazevEncoderHF {
            get {
                return ResourceManager.GetString("SNazevEncoderHF", ajy);
            }
        }
        
        public static string SNazevEncoderNAMUR {
            get {
                return ResourceManager.GetString("SNazevEncoderNAMUR", ajy);
            }
        }
        
        public static string SNazevEncoderSCR {
            get {
                return ResourceManager.GetString("SNazevEncoderSCR", ajy);
            }
        }
        
        public static string SNazevHardware {
            get {
                return ResourceManager.GetString("SNazevHardware", ajy);
            }
        }
        
        public static string SNazevHardware_ {
            get {
                return ResourceManager.GetString("SNazevHardware_", ajy);
            }
        }
        
        public static string SNazevHWOPTION2 {
            get {
                return ResourceManager.GetString("SNazevHWOPTION2", ajy);
            }
        }
        
        public static string SNazevHWOPTIONMELCOR2 {
            get {
                return ResourceManager.GetString("SNazevHWOPTIONMELCOR2", ajy);
            }
        }
        
        public static string SNazevIndexer {
            get {
                return ResourceManager.GetString("SNazevIndexer", ajy);
            }
        }
        
        public static string SNazevOPTIONELCOR3 {
            get {
                return ResourceManager.GetString("SNazevOPTIONELCOR3", ajy);
            }
        }
        
        public static string SNazevOPTIONELCOR3_ {
            get {
                return ResourceManager.GetString("SNazevOPTIONELCOR3_", ajy);
            }
        }
        
        public static string SNazevPocitaneVeliciny {
            get {
                return ResourceManager.GetString("SNazevPocitaneVeliciny", ajy);
            }
        }
        
        public static string SNazevPristroje {
            get {
                return ResourceManager.GetString("SNazevPristroje", ajy);
            }
        }
        
        public static string SNazevPristrojMODBUS {
            get {
                return ResourceManager.GetString("SNazevPristrojMODBUS", ajy);
            }
        }
        
        public static string SNazevPristrojObecny {
            get {
                return ResourceManager.GetString("SNazevPristrojObecny", ajy);
            }
        }
        
        public static string SNazevStanice {
            get {
                return ResourceManager.GetString("SNazevStanice", ajy);
            }
        }
        
        public static string SNazevStatistika {
            get {
                return ResourceManager.GetString("SNazevStatistika", ajy);
            }
        }
        
        public static string SNazevStranky {
            get {
                return ResourceManager.GetString("SNazevStranky", ajy);
            }
        }
        
        public static string SNazevSystem {
            get {
                return ResourceManager.GetString("SNazevSystem", ajy);
            }
        }
        
        public static string SNazevTeplotaPELMELIO {
            get {
                return ResourceManager.GetString("SNazevTeplotaPELMELIO", ajy);
            }
        }
        
        public static string SNazevTlakPELMELIO {
            get {
                return ResourceManager.GetString("SNazevTlakPELMELIO", ajy);
            }
        }
        
        public static string SNaznamyLoaderVPistroji {
            get {
                return ResourceManager.GetString("SNaznamyLoaderVPistroji", ajy);
            }
        }
        
        public static string SnC4H10MimoMeze {
            get {
                return ResourceManager.GetString("SnC4H10MimoMeze", ajy);
            }
        }
        
        public static string SnC5H12MimoMeze {
            get {
                return ResourceManager.GetString("SnC5H12MimoMeze", ajy);
            }
        }
        
        public static string SNe {
            get {
                return ResourceManager.GetString("SNe", ajy);
            }
        }
        
        public static string SNeaktivni {
            get {
                return ResourceManager.GetString("SNeaktivni", ajy);
            }
        }
        
        public static string SNedele {
            get {
                return ResourceManager.GetString("SNedele", ajy);
            }
        }
        
        public static string SNedovolenyPocetCelychMistProv {
            get {
                return ResourceManager.GetString("SNedovolenyPocetCelychMistProv", ajy);
            }
        }
        
        public static string SNekompatibilniAplikacniMetrolog {
            get {
                return ResourceManager.GetString("SNekompatibilniAplikacniMetrolog", ajy);
            }
        }
        
        public static string SNekomunikujeCteniFlashAnalogVstup {
            get {
                return ResourceManager.GetString("SNekomunikujeCteniFlashAnalogVstup", ajy);
            }
        }
        
        public static string SNekomunikujeCteniFlashKorekcniCitac {
            get {
                return ResourceManager.GetString("SNekomunikujeCteniFlashKorekcniCitac", ajy);
            }
        }
        
        public static string SNelzeProvestMoNostiHWToNeumoOuji {
            get {
                return ResourceManager.GetString("SNelzeProvestMoNostiHWToNeumoOuji", ajy);
            }
        }
        
        public static string SNelzeProvestMoNostiHWVyeerpany {
            get {
                return ResourceManager.GetString("SNelzeProvestMoNostiHWVyeerpany", ajy);
            }
        }
        
        public static string SNelzeProvestNeniKDispoziciHlavniEitae {
            get {
                return ResourceManager.GetString("SNelzeProvestNeniKDispoziciHlavniEitae", ajy);
            }
        }
        
        public static string SNelzeSpocitatAproximaci {
            get {
                return ResourceManager.GetString("SNelzeSpocitatAproximaci", ajy);
            }
        }
        
        public static string SNemateOpravneni {
            get {
                return ResourceManager.GetString("SNemateOpravneni", ajy);
            }
        }
        
        public static string SNemereno {
            get {
                return ResourceManager.GetString("SNemereno", ajy);
            }
        }
        
        public static string SNenalezenaVelicina {
            get {
                return ResourceManager.GetString("SNenalezenaVelicina", ajy);
            }
        }
        
        public static string SNeni100Procent {
            get {
                return ResourceManager.GetString("SNeni100Procent", ajy);
            }
        }
        
        public static string SNeplatnaHodnota {
            get {
                return ResourceManager.GetString("SNeplatnaHodnota", ajy);
            }
        }
        
        public static string SNepodporovanyKomunikacniKanal {
            get {
                return ResourceManager.GetString("SNepodporovanyKomunikacniKanal", ajy);
            }
        }
        
        public static string SNesouhlaciVcPlynomeru {
            get {
                return ResourceManager.GetString("SNesouhlaciVcPlynomeru", ajy);
            }
        }
        
        public static string SNesouhlasiDigitPlynomeru {
            get {
                return ResourceManager.GetString("SNesouhlasiDigitPlynomeru", ajy);
            }
        }
        
        public static string SNesouhlasiOknoTarif_FW {
            get {
                return ResourceManager.GetString("SNesouhlasiOknoTarif_FW", ajy);
            }
        }
        
        public static string SNesplnena {
            get {
                return ResourceManager.GetString("SNesplnena", ajy);
            }
        }
        
        public static string SNeumiFakturacniArchiv {
            get {
                return ResourceManager.GetString("SNeumiFakturacniArchiv", ajy);
            }
        }
        
        public static string SNeumiFTP {
            get {
                return ResourceManager.GetString("SNeumiFTP", ajy);
            }
        }
        
        public static string SNeumiOznaceniVelicin {
            get {
                return ResourceManager.GetString("SNeumiOznaceniVelicin", ajy);
            }
        }
        
        public static string SNeumiProtokolGazModem {
            get {
                return ResourceManager.GetString("SNeumiProtokolGazModem", ajy);
            }
        }
        
        public static string SNeumiSchvaleniSMU {
            get {
                return ResourceManager.GetString("SNeumiSchvaleniSMU", ajy);
            }
        }
        
        public static string SNeumiSetpointKriterium {
            get {
                return ResourceManager.GetString("SNeumiSetpointKriterium", ajy);
            }
        }
        
        public static string SNeurceno {
            get {
                return ResourceManager.GetString("SNeurceno", ajy);
            }
        }
        
        public static string SNeuspesneNastaveniCasu {
            get {
                return ResourceManager.GetString("SNeuspesneNastaveniCasu", ajy);
            }
        }
        
        public static string SNever {
            get {
                return ResourceManager.GetString("SNever", ajy);
            }
        }
        
        public static string SNeznamyObjektStarySWnaPC {
            get {
                return ResourceManager.GetString("SNeznamyObjektStarySWnaPC", ajy);
            }
        }
        
        public static string SNF {
            get {
                return ResourceManager.GetString("SNF", ajy);
            }
        }
        
        public static string SNormaNeniVRegionu {
            get {
                return ResourceManager.GetString("SNormaNeniVRegionu", ajy);
            }
        }
        
        public static string SNovyLoaderStaryFW {
            get {
                return ResourceManager.GetString("SNovyLoaderStaryFW", ajy);
            }
        }
        
        public static string SNulovaniArchivuDat {
            get {
                return ResourceManager.GetString("SNulovaniArchivuDat", ajy);
            }
        }
        
        public static string SO2MimoMeze {
            get {
                return ResourceManager.GetString("SO2MimoMeze", ajy);
            }
        }
        
        public static string SObaSmeryCitani {
            get {
                return ResourceManager.GetString("SObaSmeryCitani", ajy);
            }
        }
        
        public static string SObjekt {
            get {
                return ResourceManager.GetString("SObjekt", ajy);
            }
        }
        
        public static string SocketDisconnected_ {
            get {
                return ResourceManager.GetString("SocketDisconnected_", ajy);
            }
        }
        
        public static string SocketDisconnecting_ {
            get {
                return ResourceManager.GetString("SocketDisconnecting_", ajy);
            }
        }
        
        public static string SOK {
            get {
                return ResourceManager.GetString("SOK", ajy);
            }
        }
        
        public static string SOkamzitaHodnota {
            get {
                return ResourceManager.GetString("SOkamzitaHodnota", ajy);
            }
        }
        
        public static string SOkno {
            get {
                return ResourceManager.GetString("SOkno", ajy);
            }
        }
        
        public static string SOknoPerioda {
            get {
                return ResourceManager.GetString("SOknoPerioda", ajy);
            }
        }
        
        public static string SOknoStart {
            get {
                return ResourceManager.GetString("SOknoStart", ajy);
            }
        }
        
        public static string SOpakovaniDotazu {
            get {
                return ResourceManager.GetString("SOpakovaniDotazu", ajy);
            }
        }
        
        public static string SOperacePrerusena {
            get {
                return ResourceManager.GetString("SOperacePrerusena", ajy);
            }
        }
        
        public static string SOpetSpustit {
            get {
                return ResourceManager.GetString("SOpetSpustit", ajy);
            }
        }
        
        public static string SOpravduChceteDostavitAnalog {
            get {
                return ResourceManager.GetString("SOpravduChceteDostavitAnalog", ajy);
            }
        }
        
        public static string SOpravduVymenaDekoderu {
            get {
                return ResourceManager.GetString("SOpravduVymenaDekoderu", ajy);
            }
        }
        
        public static string SOstatniNeznackovy {
            get {
                return ResourceManager.GetString("SOstatniNeznackovy", ajy);
            }
        }
        
        public static string SParametryObsahujiUniPrutok {
            get {
                return ResourceManager.GetString("SParametryObsahujiUniPrutok", ajy);
            }
        }
        
        public static string SParametryVPCNejsouStejne {
            get {
                return ResourceManager.GetString("SParametryVPCNejsouStejne", ajy);
            }
        }
        
        public static string spareConstantValuesText {
            get {
                return ResourceManager.GetString("spareConstantValuesText", ajy);
            }
        }
        
        public static string SPasivni {
            get {
                return ResourceManager.GetString("SPasivni", ajy);
            }
        }
        
        public static string SPatek {
            get {
                return ResourceManager.GetString("SPatek", ajy);
            }
        }
        
        public static string SPatnyFormatSouboru {
            get {
                return ResourceManager.GetString("SPatnyFormatSouboru", ajy);
            }
        }
        
        public static string SPerioda {
            get {
                return ResourceManager.GetString("SPerioda", ajy);
            }
        }
        
        public static string SPeriodaFakturacnihoArchivu0 {
            get {
                return ResourceManager.GetString("SPeriodaFakturacnihoArchivu0", ajy);
            }
        }
        
        public static string SPeriodaFakturacnihoArchivu1 {
            get {
                return ResourceManager.GetString("SPeriodaFakturacnihoArchivu1", ajy);
            }
        }
        
        public static string SPeriodaFakturacnihoArchivu2 {
            get {
                return ResourceManager.GetString("SPeriodaFakturacnihoArchivu2", ajy);
            }
        }
        
        public static string SPeriodaFakturacnihoArchivu3 {
            get {
                return ResourceManager.GetString("SPeriodaFakturacnihoArchivu3", ajy);
            }
        }
        
        public static string SPeriodaFakturacnihoArchivu4 {
            get {
                return ResourceManager.GetString("SPeriodaFakturacnihoArchivu4", ajy);
            }
        }
        
        public static string SPeriodaFakturacnihoArchivu5 {
            get {
                return ResourceManager.GetString("SPeriodaFakturacnihoArchivu5", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu10min {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu10min", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu10s {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu10s", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu15min {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu15min", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu15s {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu15s", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu1hod {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu1hod", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu1min {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu1min", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu1s {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu1s", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu2min {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu2min", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu2s {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu2s", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu30min {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu30min", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu30s {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu30s", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu5min {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu5min", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu5s {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu5s", ajy);
            }
        }
        
        public static string SPeriodaMereniArchivu6min {
            get {
                return ResourceManager.GetString("SPeriodaMereniArchivu6min", ajy);
            }
        }
        
        public static System.Drawing.Icon SPI {
            get {
                object obj = ResourceManager.GetObject("SPI", ajy);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Spinac {
            get {
                object obj = ResourceManager.GetObject("Spinac", ajy);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string SPistrojSAdresouDNeodpovidaPokraeovatDaleVZapisuParametru {
            get {
                return ResourceManager.GetString("SPistrojSAdresouDNeodpovidaPokraeovatDaleVZapisuParametru", ajy);
            }
        }
        
        public static string SPocetChybArchFlash {
            get {
                return ResourceManager.GetString("SPocetChybArchFlash", ajy);
            }
        }
        
        public static string SPocetOdeslanychBytu {
            get {
                return ResourceManager.GetString("SPocetOdeslanychBytu", ajy);
            }
        }
        
        public static string SPocetPrijatychBytu {
            get {
                return ResourceManager.GetString("SPocetPrijatychBytu", ajy);
            }
        }
        
        public static string SPocetTCPDat {
            get {
                return ResourceManager.GetString("SPocetTCPDat", ajy);
            }
        }
        
        public static string SPocetZapisuParam {
            get {
                return ResourceManager.GetString("SPocetZapisuParam", ajy);
            }
        }
        
        public static string SPocetZaznamu {
            get {
                return ResourceManager.GetString("SPocetZaznamu", ajy);
            }
        }
        
        public static string SPodminka {
            get {
                return ResourceManager.GetString("SPodminka", ajy);
            }
        }
        
        public static string SPodsystemNeniPodporovan {
            get {
                return ResourceManager.GetString("SPodsystemNeniPodporovan", ajy);
            }
        }
        
        public static string SPokracovat {
            get {
                return ResourceManager.GetString("SPokracovat", ajy);
            }
        }
        
        public static string SPoleDelkyVystupuUzivatelskeDen {
            get {
                return ResourceManager.GetString("SPoleDelkyVystupuUzivatelskeDen", ajy);
            }
        }
        
        public static string SPoleDelkyVystupuUzivatelskeMesic {
            get {
                return ResourceManager.GetString("SPoleDelkyVystupuUzivatelskeMesic", ajy);
            }
        }
        
        public static string SPondeli {
            get {
                return ResourceManager.GetString("SPondeli", ajy);
            }
        }
        
        public static string SPoradovaCislaNejsouVzestupna {
            get {
                return ResourceManager.GetString("SPoradovaCislaNejsouVzestupna", ajy);
            }
        }
        
        public static string SPoradovaCislaNejsouVzestupnaPrecislovat {
            get {
                return ResourceManager.GetString("SPoradovaCislaNejsouVzestupnaPrecislovat", ajy);
            }
        }
        
        public static string SPoslChybaModem {
            get {
                return ResourceManager.GetString("SPoslChybaModem", ajy);
            }
        }
        
        public static string SPoStrukture {
            get {
                return ResourceManager.GetString("SPoStrukture", ajy);
            }
        }
        
        public static string SPoVelicine {
            get {
                return ResourceManager.GetString("SPoVelicine", ajy);
            }
        }
        
        public static string SPozorZmenenaModbusMapa {
            get {
                return ResourceManager.GetString("SPozorZmenenaModbusMapa", ajy);
            }
        }
        
        public static string SPozorZmenenaQuickButtonMapa {
            get {
                return ResourceManager.GetString("SPozorZmenenaQuickButtonMapa", ajy);
            }
        }
        
        public static string SPracovniMody0 {
            get {
                return ResourceManager.GetString("SPracovniMody0", ajy);
            }
        }
        
        public static string SPracovniMody1 {
            get {
                return ResourceManager.GetString("SPracovniMody1", ajy);
            }
        }
    }
}
