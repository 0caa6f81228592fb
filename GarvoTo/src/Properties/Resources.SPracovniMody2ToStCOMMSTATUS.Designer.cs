namespace GarvoTo.Properties {
    public partial class Resources {
        
        public static string SPracovniMody2 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088820223), ajy);
                return ret;
            }
        }
        
        public static string SPrazdneOznaceniVeliciny {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088836743), ajy);
                return ret;
            }
        }
        
        public static string SPrazdnyNazevVeliciny {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088836472), ajy);
                return ret;
            }
        }
        
        public static string SPrekrocenaMaxKorekce {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088882853), ajy);
                return ret;
            }
        }
        
        public static string SPrekrocenPocetPocatecnichBytu {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899190), ajy);
                return ret;
            }
        }
        
        public static string SPrekrocenPocetRadkuTabulky {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088883259), ajy);
                return ret;
            }
        }
        
        public static string SPrepinacNeniPrepnutCidloNeakceptovano {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088883097), ajy);
                return ret;
            }
        }
        
        public static string SPrikazNebylProveden {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088883532), ajy);
                return ret;
            }
        }
        
        public static string SPristrojMaJineVC {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088882255), ajy);
                return ret;
            }
        }
        
        public static string SPristrojNeniPodporovan {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088882491), ajy);
                return ret;
            }
        }
        
        public static string SPristrojNepodporujeSNAM {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088835155), ajy);
                return ret;
            }
        }
        
        public static string SPristrojNeumiModulHF {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088882457), ajy);
                return ret;
            }
        }
        
        public static string SPristupAdmin {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899153), ajy);
                return ret;
            }
        }
        
        public static string SPristupProCteni {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899517), ajy);
                return ret;
            }
        }
        
        public static string SPristupProZapis {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899462), ajy);
                return ret;
            }
        }
        
        public static string SPristupService {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899475), ajy);
                return ret;
            }
        }
        
        public static string SPristupUzivatele1 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899577), ajy);
                return ret;
            }
        }
        
        public static string SPristupUzivatele2 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899524), ajy);
                return ret;
            }
        }
        
        public static string SPristupUzivatele3 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899371), ajy);
                return ret;
            }
        }
        
        public static string SProfil {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899342), ajy);
                return ret;
            }
        }
        
        public static string SProgramCounter {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088891800), ajy);
                return ret;
            }
        }
        
        public static string SProgramData {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088891902), ajy);
                return ret;
            }
        }
        
        public static string SProtokolCTR {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819893), ajy);
                return ret;
            }
        }
        
        public static string SProtokolCTR_EN {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819925), ajy);
                return ret;
            }
        }
        
        public static string SProtokolDetekovat {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819490), ajy);
                return ret;
            }
        }
        
        public static string SProtokolDLMS {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819580), ajy);
                return ret;
            }
        }
        
        public static string SProtokolDLMS_IR {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819528), ajy);
                return ret;
            }
        }
        
        public static string SProtokolDMB {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819669), ajy);
                return ret;
            }
        }
        
        public static string SProtokolDMBRadio {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819661), ajy);
                return ret;
            }
        }
        
        public static string SProtokolPELMELIO {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819646), ajy);
                return ret;
            }
        }
        
        public static string SProtokolGAZ_MODEM {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819918), ajy);
                return ret;
            }
        }
        
        public static string SProtokolMODBUS {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819687), ajy);
                return ret;
            }
        }
        
        public static string SProtokolMODBUS_IGD {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819842), ajy);
                return ret;
            }
        }
        
        public static string SProtokolMODBUS_TCP {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819948), ajy);
                return ret;
            }
        }
        
        public static string SProtokolQMD {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819593), ajy);
                return ret;
            }
        }
        
        public static string SProtokolRDS {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819606), ajy);
                return ret;
            }
        }
        
        public static string SProtokolRMG_M900 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819885), ajy);
                return ret;
            }
        }
        
        public static string SProtokolSNAM {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819568), ajy);
                return ret;
            }
        }
        
        public static string SProtokolTransparentni {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088819465), ajy);
                return ret;
            }
        }
        
        public static string SPrvkyMapyModbus {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899332), ajy);
                return ret;
            }
        }
        
        public static string SPrvkyPristrojeModbus {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899433), ajy);
                return ret;
            }
        }
        
        public static string SPuls {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899405), ajy);
                return ret;
            }
        }
        
        public static string SQuickButtonTypPrvku0 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899393), ajy);
                return ret;
            }
        }
        
        public static string SRazeni {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899749), ajy);
                return ret;
            }
        }
        
        public static string SRegistrDiagnDen {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088843636), ajy);
                return ret;
            }
        }
        
        public static string SRegistrDiagnHodina {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088843626), ajy);
                return ret;
            }
        }
        
        public static string SRegistrDiagnMesic {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088843609), ajy);
                return ret;
            }
        }
        
        public static string SRegistrDiagnPriPrihlaseni {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088843535), ajy);
                return ret;
            }
        }
        
        public static string SResetArchivNast {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088841342), ajy);
                return ret;
            }
        }
        
        public static string SResetArchivuNastaveni {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088821734), ajy);
                return ret;
            }
        }
        
        public static string SRok {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899771), ajy);
                return ret;
            }
        }
        
        public static string SRotacni {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088845319), ajy);
                return ret;
            }
        }
        
        public static string SRovniceObsahujeMazanouVelicinu {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088884437), ajy);
                return ret;
            }
        }
        
        public static string SRovniceOperace {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899728), ajy);
                return ret;
            }
        }
        
        public static string SRozsahDlouhehoPulsu {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088836388), ajy);
                return ret;
            }
        }
        
        public static string SRozsahKratkehoPulsu {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088836575), ajy);
                return ret;
            }
        }
        
        public static string SSealsAktivDeaktiv {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088891906), ajy);
                return ret;
            }
        }
        
        public static string SSek {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899734), ajy);
                return ret;
            }
        }
        
        public static string SSend {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899823), ajy);
                return ret;
            }
        }
        
        public static string SSeriovyPort {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899811), ajy);
                return ret;
            }
        }
        
        public static string SSetpointSKriteriemJenJeden {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088824935), ajy);
                return ret;
            }
        }
        
        public static string SSF {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088845387), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem0 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846612), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem1 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846711), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem10 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846926), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem11 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846932), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem12 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847282), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem13 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847256), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem14 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847350), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem15 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847324), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem16 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847162), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem17 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847136), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem18 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847230), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem19 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847172), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem2 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846678), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem20 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847522), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem21 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847496), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem22 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847590), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem23 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847564), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem24 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847402), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem25 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847376), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem26 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847470), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem27 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847476), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem28 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847442), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem29 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847800), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem3 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847033), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem30 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847766), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem31 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847868), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem32 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847834), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem33 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847680), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem34 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847646), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem35 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847716), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem36 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847682), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem37 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831656), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem38 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831622), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem39 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831724), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem4 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847008), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem40 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831690), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem41 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831536), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem42 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831502), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem43 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831508), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem44 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831602), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem45 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831576), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem46 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831926), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem47 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831900), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem48 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831994), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem49 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831968), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem5 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847075), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem50 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831806), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem51 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831748), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem52 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831842), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem53 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088831816), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem54 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832166), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem55 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832140), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem56 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832234), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem57 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832208), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem58 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832046), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem59 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832052), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem6 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088847042), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem60 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832018), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem61 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832120), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem62 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832086), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem63 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832444), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem64 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832410), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem65 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832512), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem66 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088832478), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem7 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846885), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem8 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846860), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamSystem9 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846959), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamVeliciny0 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846374), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamVeliciny1 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846347), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamVeliciny2 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846444), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamVeliciny3 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846409), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamVeliciny4 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846762), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamVeliciny5 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846735), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamVeliciny6 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846832), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamVeliciny7 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846797), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamVeliciny8 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846638), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdParamVeliciny9 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846643), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny0 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088845892), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny1 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846247), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny10 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846526), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny11 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846468), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny12 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846562), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny13 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846536), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny2 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846214), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny3 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846313), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny4 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846288), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny5 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846291), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny6 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846130), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny7 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846101), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny8 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846204), ajy);
                return ret;
            }
        }
        
        public static string SSModbusIdSysVeliciny9 {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088846175), ajy);
                return ret;
            }
        }
        
        public static string SSMS {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088842447), ajy);
                return ret;
            }
        }
        
        public static string SSobota {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899792), ajy);
                return ret;
            }
        }
        
        public static string SSpalneTeploMimoMeze {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088835628), ajy);
                return ret;
            }
        }
        
        public static string SSpatnaKorekcniTabulkaPlynomeru {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899806), ajy);
                return ret;
            }
        }
        
        public static string SSpatnaPeriodaArchivu_CTR {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088824865), ajy);
                return ret;
            }
        }
        
        public static string SSpatneJednotkyVeliciny {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088825213), ajy);
                return ret;
            }
        }
        
        public static string SSpatneVazbyCitacuTarif {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088824967), ajy);
                return ret;
            }
        }
        
        public static string SSpatnySouborKorekcePlynomeru {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088882505), ajy);
                return ret;
            }
        }
        
        public static string SSpatnyVycetVztaznychHodnot {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088835424), ajy);
                return ret;
            }
        }
        
        public static string SSplnena {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899644), ajy);
                return ret;
            }
        }
        
        public static string SStaryFWNepodporujeEnkoder {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088824154), ajy);
                return ret;
            }
        }
        
        public static string SStaryFWProBarometrickyTlakMSP {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088824588), ajy);
                return ret;
            }
        }
        
        public static string SStaryFWProBlokovaniRovnice {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088824505), ajy);
                return ret;
            }
        }
        
        public static string SStaryFWProBlokovaniVystupu {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088824475), ajy);
                return ret;
            }
        }
        
        public static string SStaryFWProNoveVelicinyItalie {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088824536), ajy);
                return ret;
            }
        }
        
        public static string SStaryFWProNovouMapuModbus {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088824565), ajy);
                return ret;
            }
        }
        
        public static string SStaryFWProOpakovaniVolani {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088825026), ajy);
                return ret;
            }
        }
        
        public static string SStation {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899593), ajy);
                return ret;
            }
        }
        
        public static string SStav {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899610), ajy);
                return ret;
            }
        }
        
        public static string SStedin {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088842717), ajy);
                return ret;
            }
        }
        
        public static string SStejneNazvyVelicin {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088836797), ajy);
                return ret;
            }
        }
        
        public static string SStejneOznaceniVelicin {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088836840), ajy);
                return ret;
            }
        }
        
        public static string SStop {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088820136), ajy);
                return ret;
            }
        }
        
        public static string SStranka {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899694), ajy);
                return ret;
            }
        }
        
        public static string SStreda {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899683), ajy);
                return ret;
            }
        }
        
        public static string SSvatek {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899697), ajy);
                return ret;
            }
        }
        
        public static string SSystem {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088891735), ajy);
                return ret;
            }
        }
        
        public static string SSystemMaMalouPerioduMereni {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088835584), ajy);
                return ret;
            }
        }
        
        public static string SSystemMuzeMitCitacRozdil {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088824338), ajy);
                return ret;
            }
        }
        
        public static string SSystemMuzeMitVelicinTypu {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088834232), ajy);
                return ret;
            }
        }
        
        public static string SSystemMuzeMitZarizeni {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088833873), ajy);
                return ret;
            }
        }
        
        public static string SSystemNemaSpravneVazbyNaVstupniVeliciny {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088834403), ajy);
                return ret;
            }
        }
        
        public static string SSystemNeumiZarizeni {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088834829), ajy);
                return ret;
            }
        }
        
        public static string St_BATCOMMUNICATION {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088859406), ajy);
                return ret;
            }
        }
        
        public static string St_BATCOUNT {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088859428), ajy);
                return ret;
            }
        }
        
        public static string St_BATEEPROM {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088859874), ajy);
                return ret;
            }
        }
        
        public static string St_BaterieOdpojena {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088860693), ajy);
                return ret;
            }
        }
        
        public static string St_BATLOW {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088859634), ajy);
                return ret;
            }
        }
        
        public static string St_BATMODEMCOMMUN {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088860511), ajy);
                return ret;
            }
        }
        
        public static string St_BATMODEMKAPAC {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088860530), ajy);
                return ret;
            }
        }
        
        public static string St_BATMODEMLOW {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088860839), ajy);
                return ret;
            }
        }
        
        public static string St_ChybaBarSnimace {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088861077), ajy);
                return ret;
            }
        }
        
        public static string St_ChybaExtNapModemu {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088860748), ajy);
                return ret;
            }
        }
        
        public static string St_ChybaRozdiluObjemu {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088899655), ajy);
                return ret;
            }
        }
        
        public static string St_CIDLO {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088859529), ajy);
                return ret;
            }
        }
        
        public static string St_CIDLOERR {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088859624), ajy);
                return ret;
            }
        }
        
        public static string St_CIDLOKOMUNIK {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088859546), ajy);
                return ret;
            }
        }
        
        public static string St_CIDLOWARN {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088859607), ajy);
                return ret;
            }
        }
        
        public static string St_CLOC_SYNC {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088860517), ajy);
                return ret;
            }
        }
        
        public static string St_COMMSTATUS {
            get {
                string ret = ResourceManager.GetString(w.dg(-1088860826), ajy);
                return ret;
            }
        }
    }
}
