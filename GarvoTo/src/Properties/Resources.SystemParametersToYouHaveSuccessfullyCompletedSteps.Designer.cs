#pragma warning disable 1591

namespace GarvoTo.Properties {
    
    public partial class Resources {
        
        public static string SystemParameters {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900604), ajy);
                return g;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon SystemRTU {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088900545), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        public static string SZadavatePrazdnouRovnici {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088837276), ajy);
                return g;
            }
        }
        
        public static string SZadejteHodnotuDostaveni1 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088883706), ajy);
                return g;
            }
        }
        
        public static string SZadejteHodnotuDostaveni2 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088883674), ajy);
                return g;
            }
        }
        
        public static string SZadnaPametProDatovyArchiv {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088836717), ajy);
                return g;
            }
        }
        
        public static string SZakazan {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088891119), ajy);
                return g;
            }
        }
        
        public static string SZakladniDigitNeniCeleCislo {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088834970), ajy);
                return g;
            }
        }
        
        public static string SZakladniDigitNeniCeleCisloNano {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088835068), ajy);
                return g;
            }
        }
        
        public static string SZapisCasu {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088825986), ajy);
                return g;
            }
        }
        
        public static string SZapisOkamHodnot {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900561), ajy);
                return g;
            }
        }
        
        public static string SZapisPromParametru {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088825699), ajy);
                return g;
            }
        }
        
        public static string SZapVyp {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900410), ajy);
                return g;
            }
        }
        
        public static string SZarizeni {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900368), ajy);
                return g;
            }
        }
        
        public static string SZmenaParametru {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088824203), ajy);
                return g;
            }
        }
        
        public static string SZmenaPoctuMetrologickychVelicin {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088881992), ajy);
                return g;
            }
        }
        
        public static string SZrusit {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900384), ajy);
                return g;
            }
        }
        
        public static string temporaryText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900462), ajy);
                return g;
            }
        }
        
        public static string ten_min {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900474), ajy);
                return g;
            }
        }
        
        public static string ten_s {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900432), ajy);
                return g;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon Tepl {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088900420), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        public static string testCallToDispatchingSuccessfulText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900437), ajy);
                return g;
            }
        }
        
        public static string testConnectionToDeviceButtonText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900751), ajy);
                return g;
            }
        }
        
        public static string testConnectionToDeviceText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900840), ajy);
                return g;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon TestStatusu {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088900807), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        public static string textFile {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900817), ajy);
                return g;
            }
        }
        
        public static string thirty_min {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900642), ajy);
                return g;
            }
        }
        
        public static string thirty_s {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900657), ajy);
                return g;
            }
        }
        
        public static string thursdayText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900610), ajy);
                return g;
            }
        }
        
        public static string TimeOfMaximum {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900627), ajy);
                return g;
            }
        }
        
        public static string TimeOfMinimum {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900735), ajy);
                return g;
            }
        }
        
        public static string timeOfReadingLabelText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900683), ajy);
                return g;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon Timer {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088901034), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon Tlak {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088901054), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        public static string toReadingTimeLabel {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901047), ajy);
                return g;
            }
        }
        
        public static string tuesdayText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901018), ajy);
                return g;
            }
        }
        
        public static string two_min {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901100), ajy);
                return g;
            }
        }
        
        public static string two_s {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901114), ajy);
                return g;
            }
        }
        
        public static string TxtPoleCTR_TypeDateTimeL0 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901070), ajy);
                return g;
            }
        }
        
        public static string TxtPoleCTR_TypeDateTimeL1 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900910), ajy);
                return g;
            }
        }
        
        public static string TxtPoleCTR_TypeDateTimeL2 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900878), ajy);
                return g;
            }
        }
        
        public static string TxtPoleCTR_TypeDateTimeL3 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900974), ajy);
                return g;
            }
        }
        
        public static string TxtPoleCTR_TypeDateTimeL4 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088900942), ajy);
                return g;
            }
        }
        
        public static string TxtPoleCTR_TypeDateTimeL5 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901294), ajy);
                return g;
            }
        }
        
        public static string TxtPoleCTR_TypeDateTimeL6 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901262), ajy);
                return g;
            }
        }
        
        public static string TxtPoleMapyModbus0 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088845731), ajy);
                return g;
            }
        }
        
        public static string TxtPoleMapyModbus1 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088845702), ajy);
                return g;
            }
        }
        
        public static string TxtPoleMapyModbus2 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088845805), ajy);
                return g;
            }
        }
        
        public static string TxtPoleMapyModbus3 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088845816), ajy);
                return g;
            }
        }
        
        public static string TxtPoleMapyModbus4 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088845791), ajy);
                return g;
            }
        }
        
        public static string TxtPoleMapyModbus5 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088845602), ajy);
                return g;
            }
        }
        
        public static string TxtPoleMapySMSTXT0 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088845683), ajy);
                return g;
            }
        }
        
        public static string TxtPoleMapySMSTXT1 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088845654), ajy);
                return g;
            }
        }
        
        public static string TxtPolePristrojModbus0 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088845577), ajy);
                return g;
            }
        }
        
        public static string TxtPolePristrojModbus1 {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088845680), ajy);
                return g;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon uELCOR {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088901358), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        public static string uPExporterButtonText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901345), ajy);
                return g;
            }
        }
        
        public static string user1Text {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901318), ajy);
                return g;
            }
        }
        
        public static string user2Text {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901334), ajy);
                return g;
            }
        }
        
        public static string user3Text {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901158), ajy);
                return g;
            }
        }
        
        public static string userDefinatedDayText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901174), ajy);
                return g;
            }
        }
        
        public static string userDefinatedMonthText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901151), ajy);
                return g;
            }
        }
        
        public static string userDefinedPeriodText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901246), ajy);
                return g;
            }
        }
        
        public static string userNameText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901186), ajy);
                return g;
            }
        }
        
        public static string viewArchivesFromDTSDFText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901203), ajy);
                return g;
            }
        }
        
        public static string viewDataArchiveButtonText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901555), ajy);
                return g;
            }
        }
        
        public static string viewDataFromFileToolStripLabelText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901523), ajy);
                return g;
            }
        }
        
        public static string viewParametersFromFileText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901574), ajy);
                return g;
            }
        }
        
        public static string viewParametersText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901413), ajy);
                return g;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon Volani {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088901392), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon Voluntary {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088901379), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon Vykr {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088901395), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon Vypocet {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088901480), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon Vypocty {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088901494), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        public static string warningLabelText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901452), ajy);
                return g;
            }
        }
        
        public static string wednesdayText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901457), ajy);
                return g;
            }
        }
        
        public static string weeklyText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901821), ajy);
                return g;
            }
        }
        
        public static string welcomeWizardTabStripButtonText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901776), ajy);
                return g;
            }
        }
        
        public static string windowsReservedCharactersErrorText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901862), ajy);
                return g;
            }
        }
        
        public static string wizardBarSaveParamText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901853), ajy);
                return g;
            }
        }
        
        public static string wizardBarSaveVolumesText {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901668), ajy);
                return g;
            }
        }
        
        public static string Yes {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901633), ajy);
                return g;
            }
        }
        
        public static string YouHaveSuccessfullyCompletedSteps {
            get {
                string g = ResourceManager.GetString(global::GarvoTo.w.dg(-1088901659), ajy);
                return g;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap ZarovkaCervena {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088901747), ajy);
            	global::System.Drawing.Bitmap res = (global::System.Drawing.Bitmap)(g);
                return res;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap ZarovkaZelena {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088901722), ajy);
            	global::System.Drawing.Bitmap res = (global::System.Drawing.Bitmap)(g);
                return res;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon ZPristrFast1 {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088902054), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon ZPristrFast2 {
            get {
                object g = ResourceManager.GetObject(global::GarvoTo.w.dg(-1088902071), ajy);
            	global::System.Drawing.Icon res = (global::System.Drawing.Icon)(g);
                return res;
            }
        }
    }
}
#pragma warning restore 1591
