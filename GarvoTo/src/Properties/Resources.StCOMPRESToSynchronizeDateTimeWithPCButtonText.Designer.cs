namespace GarvoTo.Properties {
    
    
    public partial class Resources {
        
        public static string St_COMPRES {
            get {
                string resourceName = w.dg(-1088859485);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Conversion1Max {
            get {
                string resourceName = w.dg(-1088860304);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Conversion1Min {
            get {
                string resourceName = w.dg(-1088860328);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Conversion2Max {
            get {
                string resourceName = w.dg(-1088860445);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Conversion2Min {
            get {
                string resourceName = w.dg(-1088860469);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_CRCBAT {
            get {
                string resourceName = w.dg(-1088859824);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_CRCLOAD {
            get {
                string resourceName = w.dg(-1088859264);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_CRCMETROLOG {
            get {
                string resourceName = w.dg(-1088860889);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_CRCPARAM {
            get {
                string resourceName = w.dg(-1088859215);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_CRCPROG {
            get {
                string resourceName = w.dg(-1088859245);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_CRCTABLE {
            get {
                string resourceName = w.dg(-1088860712);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_ENCODERERR {
            get {
                string resourceName = w.dg(-1088860814);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_FLASH {
            get {
                string resourceName = w.dg(-1088860680);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_FLASH2 {
            get {
                string resourceName = w.dg(-1088859568);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Flow1Max {
            get {
                string resourceName = w.dg(-1088860010);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Flow1Min {
            get {
                string resourceName = w.dg(-1088859936);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Flow2Max {
            get {
                string resourceName = w.dg(-1088860671);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Flow2Min {
            get {
                string resourceName = w.dg(-1088860653);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_FRAM {
            get {
                string resourceName = w.dg(-1088860722);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_MAINTENANCE {
            get {
                string resourceName = w.dg(-1088860878);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_MEMORYERROR {
            get {
                string resourceName = w.dg(-1088859803);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_MetrologickyPrepinac {
            get {
                string resourceName = w.dg(-1088861101);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_NOT_CONFIGURED {
            get {
                string resourceName = w.dg(-1088860902);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_OVERCUR {
            get {
                string resourceName = w.dg(-1088859416);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_OVERCURANY {
            get {
                string resourceName = w.dg(-1088859891);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_OVERCURCON {
            get {
                string resourceName = w.dg(-1088859495);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_OVERCURDEV {
            get {
                string resourceName = w.dg(-1088859791);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_POWERERR {
            get {
                string resourceName = w.dg(-1088859507);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Pressure1Failure {
            get {
                string resourceName = w.dg(-1088860065);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Pressure1Max {
            get {
                string resourceName = w.dg(-1088859739);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Pressure1MaxLimit {
            get {
                string resourceName = w.dg(-1088859756);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Pressure1Min {
            get {
                string resourceName = w.dg(-1088859725);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Pressure1MinLimit {
            get {
                string resourceName = w.dg(-1088859655);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Pressure2Failure {
            get {
                string resourceName = w.dg(-1088860210);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Pressure2Max {
            get {
                string resourceName = w.dg(-1088860204);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Pressure2MaxLimit {
            get {
                string resourceName = w.dg(-1088860409);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Pressure2Min {
            get {
                string resourceName = w.dg(-1088860382);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Pressure2MinLimit {
            get {
                string resourceName = w.dg(-1088860312);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_RAM {
            get {
                string resourceName = w.dg(-1088859225);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_ServisniPrepinac {
            get {
                string resourceName = w.dg(-1088861107);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_SETUPCROWDED {
            get {
                string resourceName = w.dg(-1088859871);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_SETUPFULL {
            get {
                string resourceName = w.dg(-1088859584);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_StandardFlow1Max {
            get {
                string resourceName = w.dg(-1088859998);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_StandardFlow1Min {
            get {
                string resourceName = w.dg(-1088860028);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_StandardFlow2Max {
            get {
                string resourceName = w.dg(-1088860627);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_StandardFlow2Min {
            get {
                string resourceName = w.dg(-1088860617);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_STOPMOD {
            get {
                string resourceName = w.dg(-1088859840);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_TABLE {
            get {
                string resourceName = w.dg(-1088859586);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_TAMPER1 {
            get {
                string resourceName = w.dg(-1088859685);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_TAMPER2 {
            get {
                string resourceName = w.dg(-1088859704);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Temperature1Failure {
            get {
                string resourceName = w.dg(-1088859961);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Temperature1Max {
            get {
                string resourceName = w.dg(-1088860114);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Temperature1MaxLimit {
            get {
                string resourceName = w.dg(-1088860137);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Temperature1Min {
            get {
                string resourceName = w.dg(-1088860111);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Temperature1MinLimit {
            get {
                string resourceName = w.dg(-1088860043);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Temperature2Failure {
            get {
                string resourceName = w.dg(-1088860554);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Temperature2Max {
            get {
                string resourceName = w.dg(-1088860583);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Temperature2MaxLimit {
            get {
                string resourceName = w.dg(-1088860282);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Temperature2Min {
            get {
                string resourceName = w.dg(-1088860256);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_Temperature2MinLimit {
            get {
                string resourceName = w.dg(-1088860188);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string St_USER_COVER {
            get {
                string resourceName = w.dg(-1088860800);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STabulka {
            get {
                string resourceName = w.dg(-1088900011);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STamperFault {
            get {
                string resourceName = w.dg(-1088891007);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_BATLOW {
            get {
                string resourceName = w.dg(-1088861378);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_CLOC_SYNC {
            get {
                string resourceName = w.dg(-1088861213);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_CONVERSIONERR {
            get {
                string resourceName = w.dg(-1088860930);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_CONVERSIONERR_CH2 {
            get {
                string resourceName = w.dg(-1088861261);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_FlowOverLimit {
            get {
                string resourceName = w.dg(-1088861437);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_FlowOverLimit_CH2 {
            get {
                string resourceName = w.dg(-1088861669);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_GENERALERR {
            get {
                string resourceName = w.dg(-1088861184);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_GENERALWRN {
            get {
                string resourceName = w.dg(-1088861128);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_MAINTENANCE {
            get {
                string resourceName = w.dg(-1088861286);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_POWERERR {
            get {
                string resourceName = w.dg(-1088860976);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_PressureOverLimit {
            get {
                string resourceName = w.dg(-1088861344);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_PressureOverLimit_CH2 {
            get {
                string resourceName = w.dg(-1088861580);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_SENSORERR {
            get {
                string resourceName = w.dg(-1088861035);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_SENSORLIMIT {
            get {
                string resourceName = w.dg(-1088861044);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_SENSORTHRES {
            get {
                string resourceName = w.dg(-1088861019);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_SETUPCROWDED {
            get {
                string resourceName = w.dg(-1088861230);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_SETUPFULL {
            get {
                string resourceName = w.dg(-1088861240);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_TAMPER {
            get {
                string resourceName = w.dg(-1088860982);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_TemperatureOverLimit {
            get {
                string resourceName = w.dg(-1088861374);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string StArch_TemperatureOverLimit_CH2 {
            get {
                string resourceName = w.dg(-1088861614);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STarif {
            get {
                string resourceName = w.dg(-1088900028);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STarifniHodiny {
            get {
                string resourceName = w.dg(-1088899983);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STarifPasmo {
            get {
                string resourceName = w.dg(-1088899990);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STarifSchema {
            get {
                string resourceName = w.dg(-1088900072);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string startUpText {
            get {
                string resourceName = w.dg(-1088900081);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STaskTime {
            get {
                string resourceName = w.dg(-1088891784);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string stationIdentificationHeaderLabelText {
            get {
                string resourceName = w.dg(-1088900035);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static System.Drawing.Icon Statistika {
            get {
                string resourceName = w.dg(-1088899896);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                object obj = ResourceManager.GetObject(resourceName, resourceCulture);
                System.Drawing.Icon t = ((System.Drawing.Icon)(obj));
                return t;
            }
        }
        
        public static string STelModem {
            get {
                string resourceName = w.dg(-1088842407);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STentoVstupVystupJeJiObsazen {
            get {
                string resourceName = w.dg(-1088839115);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STeplotniCidloPELMELIO {
            get {
                string resourceName = w.dg(-1088899847);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string stepText {
            get {
                string resourceName = w.dg(-1088899945);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STestPristroje {
            get {
                string resourceName = w.dg(-1088899962);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STimeoutRequest {
            get {
                string resourceName = w.dg(-1088899909);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STimeoutResponse {
            get {
                string resourceName = w.dg(-1088899923);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STlakoveCidloPELMELIO {
            get {
                string resourceName = w.dg(-1088900284);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STotoEisloJiExistuje {
            get {
                string resourceName = w.dg(-1088833848);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STurbinovy {
            get {
                string resourceName = w.dg(-1088845368);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniAktivaceFirmwareChyba {
            get {
                string resourceName = w.dg(-1088820826);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniAktivaceFirmwareOK {
            get {
                string resourceName = w.dg(-1088820838);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniCasuServerem {
            get {
                string resourceName = w.dg(-1088821895);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniDuvodFaktZaznam {
            get {
                string resourceName = w.dg(-1088821207);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniFakturacniAktivace {
            get {
                string resourceName = w.dg(-1088821135);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniInitVzdaleneNahraniFirmware {
            get {
                string resourceName = w.dg(-1088820890);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniMetrologickaZmena {
            get {
                string resourceName = w.dg(-1088820000);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNahraniFirmware {
            get {
                string resourceName = w.dg(-1088824105);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNahraniFirmwareMSP {
            get {
                string resourceName = w.dg(-1088820720);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNastaveniCasu {
            get {
                string resourceName = w.dg(-1088820381);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNastaveniCasuChyba {
            get {
                string resourceName = w.dg(-1088821219);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNastaveniCasuExtProt {
            get {
                string resourceName = w.dg(-1088820676);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNastaveniHeslaCteni {
            get {
                string resourceName = w.dg(-1088820470);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNastaveniHeslaKlavesnice {
            get {
                string resourceName = w.dg(-1088820606);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNastaveniHeslaZapis {
            get {
                string resourceName = w.dg(-1088820265);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNastaveniNormovanychCitacu {
            get {
                string resourceName = w.dg(-1088820297);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNastaveniProvoznichCitacu {
            get {
                string resourceName = w.dg(-1088820256);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNemetrologickaZmena {
            get {
                string resourceName = w.dg(-1088820009);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNemetrologickaZmenaExtProt {
            get {
                string resourceName = w.dg(-1088820530);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNemetrologickaZmenaVycet {
            get {
                string resourceName = w.dg(-1088820912);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNic {
            get {
                string resourceName = w.dg(-1088820166);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniNulovaniArchivu {
            get {
                string resourceName = w.dg(-1088820661);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniPokusNeopravneny {
            get {
                string resourceName = w.dg(-1088820395);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniTovarniNastaveni {
            get {
                string resourceName = w.dg(-1088820081);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniVerifikaceFirmwareChyba {
            get {
                string resourceName = w.dg(-1088820795);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STxtArchivNastaveniVerifikaceFirmwareOK {
            get {
                string resourceName = w.dg(-1088820933);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STyden {
            get {
                string resourceName = w.dg(-1088842655);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypCasovaniOkna {
            get {
                string resourceName = w.dg(-1088824395);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOkna {
            get {
                string resourceName = w.dg(-1088900227);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaNeurcen {
            get {
                string resourceName = w.dg(-1088842281);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaPosilaniCyvaza {
            get {
                string resourceName = w.dg(-1088824614);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaPosilaniFTP {
            get {
                string resourceName = w.dg(-1088824759);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaPosilaniHTTP {
            get {
                string resourceName = w.dg(-1088824729);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaPosilaniIDOM {
            get {
                string resourceName = w.dg(-1088842327);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaPosilaniLoRa {
            get {
                string resourceName = w.dg(-1088824769);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaPosilaniSMS {
            get {
                string resourceName = w.dg(-1088842317);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaPosilaniSMSTXT {
            get {
                string resourceName = w.dg(-1088824830);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaServisni {
            get {
                string resourceName = w.dg(-1088842295);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaVolani {
            get {
                string resourceName = w.dg(-1088842272);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaVybiraniSMS {
            get {
                string resourceName = w.dg(-1088842347);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypOknaWakeUp {
            get {
                string resourceName = w.dg(-1088824748);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyNoremAGA8_92DC {
            get {
                string resourceName = w.dg(-1088841926);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyNoremAGA8G1 {
            get {
                string resourceName = w.dg(-1088841880);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyNoremAGA8G2 {
            get {
                string resourceName = w.dg(-1088841981);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyNoremAGAmod {
            get {
                string resourceName = w.dg(-1088841871);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyNoremAGANX19 {
            get {
                string resourceName = w.dg(-1088841562);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyNoremGERG88 {
            get {
                string resourceName = w.dg(-1088841890);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyNoremGOSTNX19MOD {
            get {
                string resourceName = w.dg(-1088841776);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyNoremKonst {
            get {
                string resourceName = w.dg(-1088841588);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyPrepKonst {
            get {
                string resourceName = w.dg(-1088843843);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyPrepPocitana {
            get {
                string resourceName = w.dg(-1088844202);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string STypyPrepPrevzata {
            get {
                string resourceName = w.dg(-1088844210);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SUlozitJako {
            get {
                string resourceName = w.dg(-1088900244);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SUltrasonicky {
            get {
                string resourceName = w.dg(-1088845530);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string sundayText {
            get {
                string resourceName = w.dg(-1088900350);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SUpravenaPeriodaMereni {
            get {
                string resourceName = w.dg(-1088883355);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SUpravenaPeriodaMereniBack {
            get {
                string resourceName = w.dg(-1088883450);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SUpravenaPeriodaMereniBack2 {
            get {
                string resourceName = w.dg(-1088883417);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SUpravitPeriodaMereniVsechZarizeni {
            get {
                string resourceName = w.dg(-1088838808);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SUsbCountBytes {
            get {
                string resourceName = w.dg(-1088900301);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SUtery {
            get {
                string resourceName = w.dg(-1088900316);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SUzivDefDen {
            get {
                string resourceName = w.dg(-1088842721);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SUzivDefMes {
            get {
                string resourceName = w.dg(-1088842739);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVarianta {
            get {
                string resourceName = w.dg(-1088900143);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVariantaModbus0 {
            get {
                string resourceName = w.dg(-1088833275);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVariantaModbus1 {
            get {
                string resourceName = w.dg(-1088833220);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVariantaModbus2 {
            get {
                string resourceName = w.dg(-1088833065);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelicinaMaNepovoleneJednotky {
            get {
                string resourceName = w.dg(-1088835770);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelicinaMaNepovolenyRozsah {
            get {
                string resourceName = w.dg(-1088835454);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelicinaMaVazbuNaVstupniVelicinuSNespravnouJednotkou {
            get {
                string resourceName = w.dg(-1088834691);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelicinaNeexistuje {
            get {
                string resourceName = w.dg(-1088836521);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelicinaNemaSpravneVazbyNaVstupniVeliciny {
            get {
                string resourceName = w.dg(-1088834388);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelicinyStatSeNearchivuji {
            get {
                string resourceName = w.dg(-1088836622);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelkaSpotrebaAktivniUrovenLog1 {
            get {
                string resourceName = w.dg(-1088835105);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelkaSpotrebaBinarniVystup {
            get {
                string resourceName = w.dg(-1088835271);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelkaSpotrebaDlouhyCasSepnuti {
            get {
                string resourceName = w.dg(-1088835103);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelkaSpotrebaKratkyCasRozepnuti {
            get {
                string resourceName = w.dg(-1088835190);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelkaSpotrebaRychlaPeriodaArchivu {
            get {
                string resourceName = w.dg(-1088835256);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelkaSpotrebaRychlaPeriodaMereni {
            get {
                string resourceName = w.dg(-1088835311);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelkyDigitVFPulsu {
            get {
                string resourceName = w.dg(-1088834636);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelkyPrutokMalePretoceni {
            get {
                string resourceName = w.dg(-1088825117);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelkyPrutokMalePretoceni1 {
            get {
                string resourceName = w.dg(-1088825283);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVelkyPrutokMalePretoceni2 {
            get {
                string resourceName = w.dg(-1088825150);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVF {
            get {
                string resourceName = w.dg(-1088845425);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVolaniMapa0 {
            get {
                string resourceName = w.dg(-1088900159);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVolaniMapa1 {
            get {
                string resourceName = w.dg(-1088900108);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVychoziTarif {
            get {
                string resourceName = w.dg(-1088900117);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVycitaniZruseno {
            get {
                string resourceName = w.dg(-1088900193);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVymenaBaterie {
            get {
                string resourceName = w.dg(-1088821705);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVymenteDekoder {
            get {
                string resourceName = w.dg(-1088883892);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVyskaNadMoremMimoMeze {
            get {
                string resourceName = w.dg(-1088836109);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVyznamPrepinaceCastecny {
            get {
                string resourceName = w.dg(-1088841752);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVyznamPrepinaceUplny {
            get {
                string resourceName = w.dg(-1088841845);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVyznamPrepinaceZadny {
            get {
                string resourceName = w.dg(-1088841780);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVztaznaTeplotaMimoMeze {
            get {
                string resourceName = w.dg(-1088836326);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SVztaznyTlakMimoMeze {
            get {
                string resourceName = w.dg(-1088836300);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SWarning {
            get {
                string resourceName = w.dg(-1088891073);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string SWriteUsbError {
            get {
                string resourceName = w.dg(-1088900170);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static System.Drawing.Icon SynchrCasu {
            get {
                string resourceName = w.dg(-1088900181);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                object obj = ResourceManager.GetObject(resourceName, resourceCulture);
                System.Drawing.Icon t = ((System.Drawing.Icon)(obj));
                return t;
            }
        }
        
        public static string synchronizeDateTimeGroupBox {
            get {
                string resourceName = w.dg(-1088900520);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
        
        public static string synchronizeDateTimeWithPCButtonText {
            get {
                string resourceName = w.dg(-1088900482);
                global::System.Globalization.CultureInfo resourceCulture = Resources.ajy;
                string t = ResourceManager.GetString(resourceName, resourceCulture);
                return t;
            }
        }
    }
}
