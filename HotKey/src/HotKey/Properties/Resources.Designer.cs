namespace HotKey.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HotKey.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap APKEY {
            get {
                object obj = ResourceManager.GetObject("APKEY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap backlight {
            get {
                object obj = ResourceManager.GetObject("backlight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BATT {
            get {
                object obj = ResourceManager.GetObject("BATT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap battery {
            get {
                object obj = ResourceManager.GetObject("battery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap batteryoff {
            get {
                object obj = ResourceManager.GetObject("batteryoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.IO.UnmanagedMemoryStream BL {
            get {
                return ResourceManager.GetStream("BL", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap br {
            get {
                object obj = ResourceManager.GetObject("br", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Brightness_1 {
            get {
                object obj = ResourceManager.GetObject("Brightness_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Brightness_2 {
            get {
                object obj = ResourceManager.GetObject("Brightness_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BTOFF {
            get {
                object obj = ResourceManager.GetObject("BTOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BTON {
            get {
                object obj = ResourceManager.GetObject("BTON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap c3Goff {
            get {
                object obj = ResourceManager.GetObject("c3Goff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap c3Gon {
            get {
                object obj = ResourceManager.GetObject("c3Gon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cAC {
            get {
                object obj = ResourceManager.GetObject("cAC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cAC_Discharge {
            get {
                object obj = ResourceManager.GetObject("cAC_Discharge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CAMOFF {
            get {
                object obj = ResourceManager.GetObject("CAMOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CAMON {
            get {
                object obj = ResourceManager.GetObject("CAMON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CapsLock_off {
            get {
                object obj = ResourceManager.GetObject("CapsLock_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CapsLock_on {
            get {
                object obj = ResourceManager.GetObject("CapsLock_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Capsoff {
            get {
                object obj = ResourceManager.GetObject("Capsoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Capson {
            get {
                object obj = ResourceManager.GetObject("Capson", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cAutomatic {
            get {
                object obj = ResourceManager.GetObject("cAutomatic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cBalance {
            get {
                object obj = ResourceManager.GetObject("cBalance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cBattery {
            get {
                object obj = ResourceManager.GetObject("cBattery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cBattery_Discharge {
            get {
                object obj = ResourceManager.GetObject("cBattery_Discharge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cBrightness {
            get {
                object obj = ResourceManager.GetObject("cBrightness", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cBrightness_on {
            get {
                object obj = ResourceManager.GetObject("cBrightness_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cBToff {
            get {
                object obj = ResourceManager.GetObject("cBToff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cBTon {
            get {
                object obj = ResourceManager.GetObject("cBTon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cCarameraoff {
            get {
                object obj = ResourceManager.GetObject("cCarameraoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cCarameraon {
            get {
                object obj = ResourceManager.GetObject("cCarameraon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cDOCKINGin {
            get {
                object obj = ResourceManager.GetObject("cDOCKINGin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cDockingout {
            get {
                object obj = ResourceManager.GetObject("cDockingout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cEnergyStar {
            get {
                object obj = ResourceManager.GetObject("cEnergyStar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cGPSoff {
            get {
                object obj = ResourceManager.GetObject("cGPSoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cGPSON {
            get {
                object obj = ResourceManager.GetObject("cGPSON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cGsensoroff {
            get {
                object obj = ResourceManager.GetObject("cGsensoroff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cGsensoron {
            get {
                object obj = ResourceManager.GetObject("cGsensoron", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cLEDoff {
            get {
                object obj = ResourceManager.GetObject("cLEDoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cLEDon {
            get {
                object obj = ResourceManager.GetObject("cLEDon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cMUTE {
            get {
                object obj = ResourceManager.GetObject("cMUTE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cOptimusoff {
            get {
                object obj = ResourceManager.GetObject("cOptimusoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cOptimusON {
            get {
                object obj = ResourceManager.GetObject("cOptimusON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cOptimusonn {
            get {
                object obj = ResourceManager.GetObject("cOptimusonn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cPerformance {
            get {
                object obj = ResourceManager.GetObject("cPerformance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cS3 {
            get {
                object obj = ResourceManager.GetObject("cS3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cS4 {
            get {
                object obj = ResourceManager.GetObject("cS4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cSilentoff {
            get {
                object obj = ResourceManager.GetObject("cSilentoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cSilentON {
            get {
                object obj = ResourceManager.GetObject("cSilentON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cSpeaker {
            get {
                object obj = ResourceManager.GetObject("cSpeaker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cSUSPEND {
            get {
                object obj = ResourceManager.GetObject("cSUSPEND", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cTPOFF {
            get {
                object obj = ResourceManager.GetObject("cTPOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cTPON {
            get {
                object obj = ResourceManager.GetObject("cTPON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cwirelessoff {
            get {
                object obj = ResourceManager.GetObject("cwirelessoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cwirelesson {
            get {
                object obj = ResourceManager.GetObject("cwirelesson", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap D0 {
            get {
                object obj = ResourceManager.GetObject("D0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap D1 {
            get {
                object obj = ResourceManager.GetObject("D1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap D2 {
            get {
                object obj = ResourceManager.GetObject("D2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap D3 {
            get {
                object obj = ResourceManager.GetObject("D3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap D4 {
            get {
                object obj = ResourceManager.GetObject("D4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap D5 {
            get {
                object obj = ResourceManager.GetObject("D5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap D6 {
            get {
                object obj = ResourceManager.GetObject("D6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap D7 {
            get {
                object obj = ResourceManager.GetObject("D7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap DCIN {
            get {
                object obj = ResourceManager.GetObject("DCIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap desktop {
            get {
                object obj = ResourceManager.GetObject("desktop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Display_switch {
            get {
                object obj = ResourceManager.GetObject("Display_switch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap DockIN {
            get {
                object obj = ResourceManager.GetObject("DockIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap DockOUT {
            get {
                object obj = ResourceManager.GetObject("DockOUT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap E0 {
            get {
                object obj = ResourceManager.GetObject("E0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap E1 {
            get {
                object obj = ResourceManager.GetObject("E1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap E2 {
            get {
                object obj = ResourceManager.GetObject("E2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap E3 {
            get {
                object obj = ResourceManager.GetObject("E3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap E4 {
            get {
                object obj = ResourceManager.GetObject("E4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap E5 {
            get {
                object obj = ResourceManager.GetObject("E5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap E6 {
            get {
                object obj = ResourceManager.GetObject("E6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap E7 {
            get {
                object obj = ResourceManager.GetObject("E7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Fan_Norm {
            get {
                object obj = ResourceManager.GetObject("Fan_Norm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Fan_Speed {
            get {
                object obj = ResourceManager.GetObject("Fan_Speed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G_Sensor {
            get {
                object obj = ResourceManager.GetObject("G_Sensor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G3GOFF {
            get {
                object obj = ResourceManager.GetObject("G3GOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G3GON {
            get {
                object obj = ResourceManager.GetObject("G3GON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap gpsoff {
            get {
                object obj = ResourceManager.GetObject("gpsoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap gpson {
            get {
                object obj = ResourceManager.GetObject("gpson", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GSensoroff {
            get {
                object obj = ResourceManager.GetObject("GSensoroff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GSensoron {
            get {
                object obj = ResourceManager.GetObject("GSensoron", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap KBLED {
            get {
                object obj = ResourceManager.GetObject("KBLED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap KBLED_off {
            get {
                object obj = ResourceManager.GetObject("KBLED_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap KBLED1 {
            get {
                object obj = ResourceManager.GetObject("KBLED1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap LEDKB {
            get {
                object obj = ResourceManager.GetObject("LEDKB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap LS {
            get {
                object obj = ResourceManager.GetObject("LS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap LSOFF {
            get {
                object obj = ResourceManager.GetObject("LSOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap LSON {
            get {
                object obj = ResourceManager.GetObject("LSON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap M_Entertainment {
            get {
                object obj = ResourceManager.GetObject("M_Entertainment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap M_Flight {
            get {
                object obj = ResourceManager.GetObject("M_Flight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap M_Performance {
            get {
                object obj = ResourceManager.GetObject("M_Performance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap M_PowerSaving {
            get {
                object obj = ResourceManager.GetObject("M_PowerSaving", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap M_Quite {
            get {
                object obj = ResourceManager.GetObject("M_Quite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap M_UserDefine {
            get {
                object obj = ResourceManager.GetObject("M_UserDefine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap MAXPER {
            get {
                object obj = ResourceManager.GetObject("MAXPER", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.IO.UnmanagedMemoryStream nosound {
            get {
                return ResourceManager.GetStream("nosound", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Num_Lock_off {
            get {
                object obj = ResourceManager.GetObject("Num_Lock_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Num_Lock_on {
            get {
                object obj = ResourceManager.GetObject("Num_Lock_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Numoff {
            get {
                object obj = ResourceManager.GetObject("Numoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Numon {
            get {
                object obj = ResourceManager.GetObject("Numon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Performance {
            get {
                object obj = ResourceManager.GetObject("Performance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap powerconservationmode {
            get {
                object obj = ResourceManager.GetObject("powerconservationmode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static byte[] pure {
            get {
                object obj = ResourceManager.GetObject("pure", resourceCulture);
                return ((byte[])(obj));
            }
        }
        internal static System.Drawing.Bitmap ScrLKoff {
            get {
                object obj = ResourceManager.GetObject("ScrLKoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ScrLKon {
            get {
                object obj = ResourceManager.GetObject("ScrLKon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Scrolloff {
            get {
                object obj = ResourceManager.GetObject("Scrolloff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Scrollon {
            get {
                object obj = ResourceManager.GetObject("Scrollon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap slient_off {
            get {
                object obj = ResourceManager.GetObject("slient_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap slient_on {
            get {
                object obj = ResourceManager.GetObject("slient_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SPMUTE {
            get {
                object obj = ResourceManager.GetObject("SPMUTE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SPON {
            get {
                object obj = ResourceManager.GetObject("SPON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SRSOFF {
            get {
                object obj = ResourceManager.GetObject("SRSOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SRSON {
            get {
                object obj = ResourceManager.GetObject("SRSON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap THXOFF {
            get {
                object obj = ResourceManager.GetObject("THXOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap THXON {
            get {
                object obj = ResourceManager.GetObject("THXON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TimeZone {
            get {
                object obj = ResourceManager.GetObject("TimeZone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TPOFF {
            get {
                object obj = ResourceManager.GetObject("TPOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TPON {
            get {
                object obj = ResourceManager.GetObject("TPON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap volume {
            get {
                object obj = ResourceManager.GetObject("volume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Volume_1 {
            get {
                object obj = ResourceManager.GetObject("Volume_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Volume_2 {
            get {
                object obj = ResourceManager.GetObject("Volume_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap volumede {
            get {
                object obj = ResourceManager.GetObject("volumede", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap volumedei {
            get {
                object obj = ResourceManager.GetObject("volumedei", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.IO.UnmanagedMemoryStream Windows_User_Account_Control {
            get {
                return ResourceManager.GetStream("Windows_User_Account_Control", resourceCulture);
            }
        }
        internal static System.Drawing.Icon WinInfo48 {
            get {
                object obj = ResourceManager.GetObject("WinInfo48", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Icon WinInfo49 {
            get {
                object obj = ResourceManager.GetObject("WinInfo49", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Bitmap WLANOFF {
            get {
                object obj = ResourceManager.GetObject("WLANOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap WLANON {
            get {
                object obj = ResourceManager.GetObject("WLANON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap x72 {
            get {
                object obj = ResourceManager.GetObject("x72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
