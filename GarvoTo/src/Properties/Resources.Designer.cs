namespace GarvoTo.Properties {
    public partial class Resources {
        public static string DSEnergieE {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSEnergieE", ajy);
                return other;
            }
        }
        public static string DSEnergieNahr {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSEnergieNahr", ajy);
                return other;
            }
        }
        public static string DSEnergieNahrEs {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSEnergieNahrEs", ajy);
                return other;
            }
        }
        public static string DSExterniNapajeni {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSExterniNapajeni", ajy);
                return other;
            }
        }
        public static string DSExterniNapajeniModemu {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSExterniNapajeniModemu", ajy);
                return other;
            }
        }
        public static string DSFTPklient {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSFTPklient", ajy);
                return other;
            }
        }
        public static string DSGSMSilaSignalu {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSGSMSilaSignalu", ajy);
                return other;
            }
        }
        public static string DSGSMSilaSignaluE3 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSGSMSilaSignaluE3", ajy);
                return other;
            }
        }
        public static string DSHTTPklient {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSHTTPklient", ajy);
                return other;
            }
        }
        public static string DSInterniTeplota {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSInterniTeplota", ajy);
                return other;
            }
        }
        public static string DSKapacitaBaterie {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKapacitaBaterie", ajy);
                return other;
            }
        }
        public static string DSKapacitaBaterieModemu {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKapacitaBaterieModemu", ajy);
                return other;
            }
        }
        public static string DSKodyVstupu {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKodyVstupu", ajy);
                return other;
            }
        }
        public static string DSKoefPrepStat {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKoefPrepStat", ajy);
                return other;
            }
        }
        public static string DSKompressibilitaZ {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKompressibilitaZ", ajy);
                return other;
            }
        }
        public static string DSKompressibilitaZ1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKompressibilitaZ1", ajy);
                return other;
            }
        }
        public static string DSKompressibilitaZ2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKompressibilitaZ2", ajy);
                return other;
            }
        }
        public static string DSKompressibilitaZb {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKompressibilitaZb", ajy);
                return other;
            }
        }
        public static string DSKompressibilitaZb1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKompressibilitaZb1", ajy);
                return other;
            }
        }
        public static string DSKompressibilitaZb2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKompressibilitaZb2", ajy);
                return other;
            }
        }
        public static string DSKompresStat {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKompresStat", ajy);
                return other;
            }
        }
        public static string DSKontrolaVstupu {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKontrolaVstupu", ajy);
                return other;
            }
        }
        public static string DSKorObjem {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKorObjem", ajy);
                return other;
            }
        }
        public static string DSKorObjem1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKorObjem1", ajy);
                return other;
            }
        }
        public static string DSKorObjem2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSKorObjem2", ajy);
                return other;
            }
        }
        public static string DSModbusMapa {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSModbusMapa", ajy);
                return other;
            }
        }
        public static string DSMODEM {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSMODEM", ajy);
                return other;
            }
        }
        public static string DSModemVypnut {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSModemVypnut", ajy);
                return other;
            }
        }
        public static string DSModemZapnut {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSModemZapnut", ajy);
                return other;
            }
        }
        public static string DSNabijeni {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNabijeni", ajy);
                return other;
            }
        }
        public static string DSNapajeniNepritomno {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNapajeniNepritomno", ajy);
                return other;
            }
        }
        public static string DSNapajeniPritomno {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNapajeniPritomno", ajy);
                return other;
            }
        }
        public static string DSNapetiBaterie {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNapetiBaterie", ajy);
                return other;
            }
        }
        public static string DSNapetiBaterieModemu {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNapetiBaterieModemu", ajy);
                return other;
            }
        }
        public static string DSNapetiNapajeci {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNapetiNapajeci", ajy);
                return other;
            }
        }
        public static string DSNormovanyNahrObjem {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNormovanyNahrObjem", ajy);
                return other;
            }
        }
        public static string DSNormovanyNahrObjem1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNormovanyNahrObjem1", ajy);
                return other;
            }
        }
        public static string DSNormovanyNahrObjem2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNormovanyNahrObjem2", ajy);
                return other;
            }
        }
        public static string DSNormovanyObjem {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNormovanyObjem", ajy);
                return other;
            }
        }
        public static string DSNormovanyObjem1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNormovanyObjem1", ajy);
                return other;
            }
        }
        public static string DSNormovanyObjem2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNormovanyObjem2", ajy);
                return other;
            }
        }
        public static string DSNpajeniModemu {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSNpajeniModemu", ajy);
                return other;
            }
        }
        public static string DSObjemPrepRozdil {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSObjemPrepRozdil", ajy);
                return other;
            }
        }
        public static string DSObjemPrepRozdilVbd {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSObjemPrepRozdilVbd", ajy);
                return other;
            }
        }
        public static string DSObjemPrepTarif {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSObjemPrepTarif", ajy);
                return other;
            }
        }
        public static string DSObjemPrepTarifVbf {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSObjemPrepTarifVbf", ajy);
                return other;
            }
        }
        public static string DSObjemRozdil {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSObjemRozdil", ajy);
                return other;
            }
        }
        public static string DSObjemRozdilVd {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSObjemRozdilVd", ajy);
                return other;
            }
        }
        public static string DSObjemTarif {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSObjemTarif", ajy);
                return other;
            }
        }
        public static string DSObjemTarifVf {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSObjemTarifVf", ajy);
                return other;
            }
        }
        public static string DSOkno {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSOkno", ajy);
                return other;
            }
        }
        public static string DSOknoTarif {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSOknoTarif", ajy);
                return other;
            }
        }
        public static string DSOtevreneViko {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSOtevreneViko", ajy);
                return other;
            }
        }
        public static string DSOtevreno {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSOtevreno", ajy);
                return other;
            }
        }
        public static string DSPrepocitaciCislo {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSPrepocitaciCislo", ajy);
                return other;
            }
        }
        public static string DSPrepocitaciCislo1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSPrepocitaciCislo1", ajy);
                return other;
            }
        }
        public static string DSPrepocitaciCislo2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSPrepocitaciCislo2", ajy);
                return other;
            }
        }
        public static string DSPrepocitavaciCislo {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSPrepocitavaciCislo", ajy);
                return other;
            }
        }
        public static string DSProvozniNahrObjem {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSProvozniNahrObjem", ajy);
                return other;
            }
        }
        public static string DSProvozniNahrObjem1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSProvozniNahrObjem1", ajy);
                return other;
            }
        }
        public static string DSProvozniNahrObjem2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSProvozniNahrObjem2", ajy);
                return other;
            }
        }
        public static string DSProvozniObjem {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSProvozniObjem", ajy);
                return other;
            }
        }
        public static string DSProvozniObjem1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSProvozniObjem1", ajy);
                return other;
            }
        }
        public static string DSProvozniObjem2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSProvozniObjem2", ajy);
                return other;
            }
        }
        public static string DSPrutok {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSPrutok", ajy);
                return other;
            }
        }
        public static string DSPrutokKor {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSPrutokKor", ajy);
                return other;
            }
        }
        public static string DSPrutokNormovany {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSPrutokNormovany", ajy);
                return other;
            }
        }
        public static string DSPrutokStat {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSPrutokStat", ajy);
                return other;
            }
        }
        public static string DSQuickButtonMapa {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSQuickButtonMapa", ajy);
                return other;
            }
        }
        public static string DSRealInterni {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSRealInterni", ajy);
                return other;
            }
        }
        public static string DSRovnice {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSRovnice", ajy);
                return other;
            }
        }
        public static string DSRychlyArchiv {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSRychlyArchiv", ajy);
                return other;
            }
        }
        public static string DSSetpoint {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSSetpoint", ajy);
                return other;
            }
        }
        public static string DSSMSCTR {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSSMSCTR", ajy);
                return other;
            }
        }
        public static string DSSMSTXT {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSSMSTXT", ajy);
                return other;
            }
        }
        public static string DSSpinac {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSSpinac", ajy);
                return other;
            }
        }
        public static string DSStatus {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSStatus", ajy);
                return other;
            }
        }
        public static string DSStupenKompresibility {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSStupenKompresibility", ajy);
                return other;
            }
        }
        public static string DSStupenKompresibility1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSStupenKompresibility1", ajy);
                return other;
            }
        }
        public static string DSStupenKompresibility2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSStupenKompresibility2", ajy);
                return other;
            }
        }
        public static string DSSumaAlarmu {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSSumaAlarmu", ajy);
                return other;
            }
        }
        public static string DSSumaVolani {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSSumaVolani", ajy);
                return other;
            }
        }
        public static string DSSYNCHRCASU {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSSYNCHRCASU", ajy);
                return other;
            }
        }
        public static string DSTeplota {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSTeplota", ajy);
                return other;
            }
        }
        public static string DSTeplotaT1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSTeplotaT1", ajy);
                return other;
            }
        }
        public static string DSTeplotaT2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSTeplotaT2", ajy);
                return other;
            }
        }
        public static string DSTimer {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSTimer", ajy);
                return other;
            }
        }
        public static string DSTlak {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSTlak", ajy);
                return other;
            }
        }
        public static string DSTlakP1 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSTlakP1", ajy);
                return other;
            }
        }
        public static string DSTlakP2 {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSTlakP2", ajy);
                return other;
            }
        }
        public static string DSVolani {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSVolani", ajy);
                return other;
            }
        }
        public static string DSVolaniMapa {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSVolaniMapa", ajy);
                return other;
            }
        }
        public static string DSVybityAkumulator {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSVybityAkumulator", ajy);
                return other;
            }
        }
        public static string DSVyhrevnost {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSVyhrevnost", ajy);
                return other;
            }
        }
        public static string DSZatez {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSZatez", ajy);
                return other;
            }
        }
        public static string DSZavreno {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("DSZavreno", ajy);
                return other;
            }
        }
        public static string durationText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("durationText", ajy);
                return other;
            }
        }
        public static System.Drawing.Icon EC600 {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("EC600", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon EC605 {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("EC605", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon Elcor {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("Elcor", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon Elcor2 {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("Elcor2", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static string enabledText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("enabledText", ajy);
                return other;
            }
        }
        public static string encryptCommunicationText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("encryptCommunicationText", ajy);
                return other;
            }
        }
        public static string encryptionText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("encryptionText", ajy);
                return other;
            }
        }
        public static string endText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("endText", ajy);
                return other;
            }
        }
        public static string enterText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("enterText", ajy);
                return other;
            }
        }
        public static string errAndNaKonci {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errAndNaKonci", ajy);
                return other;
            }
        }
        public static string errChybiIndex {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errChybiIndex", ajy);
                return other;
            }
        }
        public static string errChybiLevaZavorka {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errChybiLevaZavorka", ajy);
                return other;
            }
        }
        public static string errChybiOperand {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errChybiOperand", ajy);
                return other;
            }
        }
        public static string errChybiPravaZavorka {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errChybiPravaZavorka", ajy);
                return other;
            }
        }
        public static string errChybiUkonceniZavor {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errChybiUkonceniZavor", ajy);
                return other;
            }
        }
        public static string errChybnyOperator {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errChybnyOperator", ajy);
                return other;
            }
        }
        public static string errChybnyZnak {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errChybnyZnak", ajy);
                return other;
            }
        }
        public static string errDesetinyIndex {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errDesetinyIndex", ajy);
                return other;
            }
        }
        public static string errDlouhaRovnice {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errDlouhaRovnice", ajy);
                return other;
            }
        }
        public static string errLongOperace {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errLongOperace", ajy);
                return other;
            }
        }
        public static string errMensiNaKonci {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errMensiNaKonci", ajy);
                return other;
            }
        }
        public static string errNegaceNaKonci {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errNegaceNaKonci", ajy);
                return other;
            }
        }
        public static string errNekompatibilniTypy {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errNekompatibilniTypy", ajy);
                return other;
            }
        }
        public static string errNePrirazovat {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errNePrirazovat", ajy);
                return other;
            }
        }
        public static string errObsahuje2Desetiny {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errObsahuje2Desetiny", ajy);
                return other;
            }
        }
        public static string errOrNaKonci {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errOrNaKonci", ajy);
                return other;
            }
        }
        public static string errSlozitaRovnice {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errSlozitaRovnice", ajy);
                return other;
            }
        }
        public static string errSpatneHex {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errSpatneHex", ajy);
                return other;
            }
        }
        public static string errVetsiNaKonci {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("errVetsiNaKonci", ajy);
                return other;
            }
        }
        public static string excelFile {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("excelFile", ajy);
                return other;
            }
        }
        public static string Exit {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("Exit", ajy);
                return other;
            }
        }
        public static string exportArchiveButtonText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("exportArchiveButtonText", ajy);
                return other;
            }
        }
        public static string exportRecordsText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("exportRecordsText", ajy);
                return other;
            }
        }
        public static string exportResultLabelText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("exportResultLabelText", ajy);
                return other;
            }
        }
        public static string factoryText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("factoryText", ajy);
                return other;
            }
        }
        public static string fifthteen_min {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("fifthteen_min", ajy);
                return other;
            }
        }
        public static string fifthteen_s {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("fifthteen_s", ajy);
                return other;
            }
        }
        public static string five_min {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("five_min", ajy);
                return other;
            }
        }
        public static string five_s {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("five_s", ajy);
                return other;
            }
        }
        public static string fridayText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("fridayText", ajy);
                return other;
            }
        }
        public static string fromReadingTimeLabel {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("fromReadingTimeLabel", ajy);
                return other;
            }
        }
        public static string ftp_InitializedText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("ftp_InitializedText", ajy);
                return other;
            }
        }
        public static System.Drawing.Icon FTPklient {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("FTPklient", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static string gain_correctionText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gain_correctionText", ajy);
                return other;
            }
        }
        public static System.Drawing.Icon GAS_CADA {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("GAS_CADA", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static string gasCompositionErrorText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gasCompositionErrorText", ajy);
                return other;
            }
        }
        public static string gasCompositionGroupBoxText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gasCompositionGroupBoxText", ajy);
                return other;
            }
        }
        public static string gasCompositionSumLabelText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gasCompositionSumLabelText", ajy);
                return other;
            }
        }
        public static string gasDayHourDescriptionLabelText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gasDayHourDescriptionLabelText", ajy);
                return other;
            }
        }
        public static string gasDayHourText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gasDayHourText", ajy);
                return other;
            }
        }
        public static string gasMeterConstantText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gasMeterConstantText", ajy);
                return other;
            }
        }
        public static string gasMeterOutputTypeS_NCanNotBeChanged {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gasMeterOutputTypeS_NCanNotBeChanged", ajy);
                return other;
            }
        }
        public static string GasMeterParameters {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("GasMeterParameters", ajy);
                return other;
            }
        }
        public static string gasMeterSNText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gasMeterSNText", ajy);
                return other;
            }
        }
        public static string gasMeterTypeText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gasMeterTypeText", ajy);
                return other;
            }
        }
        public static string getActualValuesText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("getActualValuesText", ajy);
                return other;
            }
        }
        public static string getDataBeforeSavingText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("getDataBeforeSavingText", ajy);
                return other;
            }
        }
        public static string getParametersText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("getParametersText", ajy);
                return other;
            }
        }
        public static string getRecordsFromArchiveText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("getRecordsFromArchiveText", ajy);
                return other;
            }
        }
        public static string getValuesText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("getValuesText", ajy);
                return other;
            }
        }
        public static string GOSTNX19MOD {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("GOSTNX19MOD", ajy);
                return other;
            }
        }
        public static string gprsText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gprsText", ajy);
                return other;
            }
        }
        public static System.Drawing.Icon GrafStatusu {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("GrafStatusu", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon Grafy {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("Grafy", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon GrafyExport {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("GrafyExport", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon GrafyPridat {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("GrafyPridat", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon GrafyUbrat {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("GrafyUbrat", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon GSMSignal {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("GSMSignal", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static string gsmText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("gsmText", ajy);
                return other;
            }
        }
        public static string haveBeenReadToFile {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("haveBeenReadToFile", ajy);
                return other;
            }
        }
        public static System.Drawing.Icon HesloCteni {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("HesloCteni", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon HesloPC {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("HesloPC", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon HesloPristup {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("HesloPristup", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon HesloUplne {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("HesloUplne", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static string HF {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("HF", ajy);
                return other;
            }
        }
        public static string hourlyText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("hourlyText", ajy);
                return other;
            }
        }
        public static string hourText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("hourText", ajy);
                return other;
            }
        }
        public static System.Drawing.Icon HTTPklient {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("HTTPklient", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon IconDefaultText {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("IconDefaultText", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon IconUserText {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("IconUserText", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static string Ignore {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("Ignore", ajy);
                return other;
            }
        }
        public static System.Drawing.Icon ImpNF {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("ImpNF", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon ImpNFPr {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("ImpNFPr", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static string impulse {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("impulse", ajy);
                return other;
            }
        }
        public static System.Drawing.Icon ImpVF {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("ImpVF", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon ImpVFPr {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("ImpVFPr", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static string internalModemDoesNotExistLabelText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("internalModemDoesNotExistLabelText", ajy);
                return other;
            }
        }
        public static string internalModemText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("internalModemText", ajy);
                return other;
            }
        }
        public static string intPermittedErrorText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("intPermittedErrorText", ajy);
                return other;
            }
        }
        public static string intRangeValidatorErrorText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("intRangeValidatorErrorText", ajy);
                return other;
            }
        }
        public static System.Drawing.Icon KodVstupu {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("KodVstupu", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon KoefPr {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("KoefPr", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static string KONST {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("KONST", ajy);
                return other;
            }
        }
        public static System.Drawing.Icon Kontrola {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("Kontrola", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon KontrolaCidel {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("KontrolaCidel", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static System.Drawing.Icon KontrolaVstupu {
            get {
                object other = global::GarvoTo.Properties.Resources.ResourceManager.GetObject("KontrolaVstupu", ajy);
                return ((System.Drawing.Icon)(other));
            }
        }
        public static string LF {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("LF", ajy);
                return other;
            }
        }
        public static string logInDeviceText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("logInDeviceText", ajy);
                return other;
            }
        }
        public static string logInText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("logInText", ajy);
                return other;
            }
        }
        public static string manualDateTimeSettingGroupBoxText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("manualDateTimeSettingGroupBoxText", ajy);
                return other;
            }
        }
        public static string markText {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("markText", ajy);
                return other;
            }
        }
        public static string Maximum {
            get {
                string other = global::GarvoTo.Properties.Resources.ResourceManager.GetString("Maximum", ajy);
                return other;
            }
        }
    }
}
