namespace NetSetting.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool dhcpEnable {
            get {
                return ((bool)(this["dhcpEnable"]));
            }
            set {
                this["dhcpEnable"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.0.101")]
        public string StaticIP {
            get {
                return ((string)(this["StaticIP"]));
            }
            set {
                this["StaticIP"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255.255.255.0")]
        public string SubnetMask {
            get {
                return ((string)(this["SubnetMask"]));
            }
            set {
                this["SubnetMask"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.0.1")]
        public string GatewayIP {
            get {
                return ((string)(this["GatewayIP"]));
            }
            set {
                this["GatewayIP"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9100")]
        public int PortNo {
            get {
                return ((int)(this["PortNo"]));
            }
            set {
                this["PortNo"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool smtpEnable {
            get {
                return ((bool)(this["smtpEnable"]));
            }
            set {
                this["smtpEnable"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool snmpEnable {
            get {
                return ((bool)(this["snmpEnable"]));
            }
            set {
                this["snmpEnable"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("000.000.000.000")]
        public string setTrapIP {
            get {
                return ((string)(this["setTrapIP"]));
            }
            set {
                this["setTrapIP"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("public")]
        public string setCommunity {
            get {
                return ((string)(this["setCommunity"]));
            }
            set {
                this["setCommunity"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setSMTPAccount {
            get {
                return ((string)(this["setSMTPAccount"]));
            }
            set {
                this["setSMTPAccount"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setSMTPPassword {
            get {
                return ((string)(this["setSMTPPassword"]));
            }
            set {
                this["setSMTPPassword"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("000.000.000.000")]
        public string setSMTPIP {
            get {
                return ((string)(this["setSMTPIP"]));
            }
            set {
                this["setSMTPIP"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setMailSubject {
            get {
                return ((string)(this["setMailSubject"]));
            }
            set {
                this["setMailSubject"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setMailFromAddress {
            get {
                return ((string)(this["setMailFromAddress"]));
            }
            set {
                this["setMailFromAddress"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setMailToAddress {
            get {
                return ((string)(this["setMailToAddress"]));
            }
            set {
                this["setMailToAddress"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError00 {
            get {
                return ((bool)(this["setError00"]));
            }
            set {
                this["setError00"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError01 {
            get {
                return ((bool)(this["setError01"]));
            }
            set {
                this["setError01"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError20 {
            get {
                return ((bool)(this["setError20"]));
            }
            set {
                this["setError20"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError21 {
            get {
                return ((bool)(this["setError21"]));
            }
            set {
                this["setError21"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError30 {
            get {
                return ((bool)(this["setError30"]));
            }
            set {
                this["setError30"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError31 {
            get {
                return ((bool)(this["setError31"]));
            }
            set {
                this["setError31"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError40 {
            get {
                return ((bool)(this["setError40"]));
            }
            set {
                this["setError40"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError41 {
            get {
                return ((bool)(this["setError41"]));
            }
            set {
                this["setError41"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError50 {
            get {
                return ((bool)(this["setError50"]));
            }
            set {
                this["setError50"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError51 {
            get {
                return ((bool)(this["setError51"]));
            }
            set {
                this["setError51"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError60 {
            get {
                return ((bool)(this["setError60"]));
            }
            set {
                this["setError60"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError61 {
            get {
                return ((bool)(this["setError61"]));
            }
            set {
                this["setError61"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError70 {
            get {
                return ((bool)(this["setError70"]));
            }
            set {
                this["setError70"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError71 {
            get {
                return ((bool)(this["setError71"]));
            }
            set {
                this["setError71"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError80 {
            get {
                return ((bool)(this["setError80"]));
            }
            set {
                this["setError80"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError81 {
            get {
                return ((bool)(this["setError81"]));
            }
            set {
                this["setError81"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError90 {
            get {
                return ((bool)(this["setError90"]));
            }
            set {
                this["setError90"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError91 {
            get {
                return ((bool)(this["setError91"]));
            }
            set {
                this["setError91"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool langsetCOMPort {
            get {
                return ((bool)(this["langsetCOMPort"]));
            }
            set {
                this["langsetCOMPort"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool langsetLPTPort {
            get {
                return ((bool)(this["langsetLPTPort"]));
            }
            set {
                this["langsetLPTPort"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool langsetUSBPort {
            get {
                return ((bool)(this["langsetUSBPort"]));
            }
            set {
                this["langsetUSBPort"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool langsetDriver {
            get {
                return ((bool)(this["langsetDriver"]));
            }
            set {
                this["langsetDriver"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LPT1")]
        public string lptComboText {
            get {
                return ((string)(this["lptComboText"]));
            }
            set {
                this["lptComboText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string comComboText {
            get {
                return ((string)(this["comComboText"]));
            }
            set {
                this["comComboText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public string baudrateComboText {
            get {
                return ((string)(this["baudrateComboText"]));
            }
            set {
                this["baudrateComboText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string parityComboText {
            get {
                return ((string)(this["parityComboText"]));
            }
            set {
                this["parityComboText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public string databitsComboText {
            get {
                return ((string)(this["databitsComboText"]));
            }
            set {
                this["databitsComboText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string stopbitsComboText {
            get {
                return ((string)(this["stopbitsComboText"]));
            }
            set {
                this["stopbitsComboText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("000000")]
        public string usbComboText {
            get {
                return ((string)(this["usbComboText"]));
            }
            set {
                this["usbComboText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.0.101")]
        public string lanIPText {
            get {
                return ((string)(this["lanIPText"]));
            }
            set {
                this["lanIPText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9100")]
        public int lanPortValue {
            get {
                return ((int)(this["lanPortValue"]));
            }
            set {
                this["lanPortValue"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gallarex EZ-2300 Plus GEPL")]
        public string driverComboText {
            get {
                return ((string)(this["driverComboText"]));
            }
            set {
                this["driverComboText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string startJobCommandText {
            get {
                return ((string)(this["startJobCommandText"]));
            }
            set {
                this["startJobCommandText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string endJobCommandText {
            get {
                return ((string)(this["endJobCommandText"]));
            }
            set {
                this["endJobCommandText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool langsetLANPort {
            get {
                return ((bool)(this["langsetLANPort"]));
            }
            set {
                this["langsetLANPort"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError10 {
            get {
                return ((bool)(this["setError10"]));
            }
            set {
                this["setError10"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError11 {
            get {
                return ((bool)(this["setError11"]));
            }
            set {
                this["setError11"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gallarex")]
        public string printerName {
            get {
                return ((string)(this["printerName"]));
            }
            set {
                this["printerName"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("public")]
        public string setPass {
            get {
                return ((string)(this["setPass"]));
            }
            set {
                this["setPass"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("G500")]
        public string printerModelComboText {
            get {
                return ((string)(this["printerModelComboText"]));
            }
            set {
                this["printerModelComboText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0 (None)")]
        public string stripperComboText {
            get {
                return ((string)(this["stripperComboText"]));
            }
            set {
                this["stripperComboText"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int labelCutNoValue {
            get {
                return ((int)(this["labelCutNoValue"]));
            }
            set {
                this["labelCutNoValue"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int printingModeCombo {
            get {
                return ((int)(this["printingModeCombo"]));
            }
            set {
                this["printingModeCombo"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool langsetBlackMarkPaper {
            get {
                return ((bool)(this["langsetBlackMarkPaper"]));
            }
            set {
                this["langsetBlackMarkPaper"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool langsetPlainPaper {
            get {
                return ((bool)(this["langsetPlainPaper"]));
            }
            set {
                this["langsetPlainPaper"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool langsetLabelWidthGap {
            get {
                return ((bool)(this["langsetLabelWidthGap"]));
            }
            set {
                this["langsetLabelWidthGap"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int setBlackMarkWidth {
            get {
                return ((int)(this["setBlackMarkWidth"]));
            }
            set {
                this["setBlackMarkWidth"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int setBlackMarkPosition {
            get {
                return ((int)(this["setBlackMarkPosition"]));
            }
            set {
                this["setBlackMarkPosition"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setBlackMarkZsign {
            get {
                return ((int)(this["setBlackMarkZsign"]));
            }
            set {
                this["setBlackMarkZsign"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setFeedLength {
            get {
                return ((int)(this["setFeedLength"]));
            }
            set {
                this["setFeedLength"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int setGapLength {
            get {
                return ((int)(this["setGapLength"]));
            }
            set {
                this["setGapLength"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int setWidth {
            get {
                return ((int)(this["setWidth"]));
            }
            set {
                this["setWidth"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int setHeight {
            get {
                return ((int)(this["setHeight"]));
            }
            set {
                this["setHeight"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int setLeftMargin {
            get {
                return ((int)(this["setLeftMargin"]));
            }
            set {
                this["setLeftMargin"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int langTopMargin {
            get {
                return ((int)(this["langTopMargin"]));
            }
            set {
                this["langTopMargin"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setStop {
            get {
                return ((int)(this["setStop"]));
            }
            set {
                this["setStop"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool langsetrotate180 {
            get {
                return ((bool)(this["langsetrotate180"]));
            }
            set {
                this["langsetrotate180"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int setbaudrateCombo {
            get {
                return ((int)(this["setbaudrateCombo"]));
            }
            set {
                this["setbaudrateCombo"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setparityCombo {
            get {
                return ((int)(this["setparityCombo"]));
            }
            set {
                this["setparityCombo"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setdatabitsCombo {
            get {
                return ((int)(this["setdatabitsCombo"]));
            }
            set {
                this["setdatabitsCombo"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setstopbitsCombo {
            get {
                return ((int)(this["setstopbitsCombo"]));
            }
            set {
                this["setstopbitsCombo"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setLCDLanguage {
            get {
                return ((int)(this["setLCDLanguage"]));
            }
            set {
                this["setLCDLanguage"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setKBLanguage {
            get {
                return ((int)(this["setKBLanguage"]));
            }
            set {
                this["setKBLanguage"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setCodePage {
            get {
                return ((int)(this["setCodePage"]));
            }
            set {
                this["setCodePage"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setBuzzer {
            get {
                return ((int)(this["setBuzzer"]));
            }
            set {
                this["setBuzzer"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setSensingMode {
            get {
                return ((int)(this["setSensingMode"]));
            }
            set {
                this["setSensingMode"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setBackfeed {
            get {
                return ((int)(this["setBackfeed"]));
            }
            set {
                this["setBackfeed"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setTopOfForm {
            get {
                return ((int)(this["setTopOfForm"]));
            }
            set {
                this["setTopOfForm"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int speedCombo {
            get {
                return ((int)(this["speedCombo"]));
            }
            set {
                this["speedCombo"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int darknessCombo {
            get {
                return ((int)(this["darknessCombo"]));
            }
            set {
                this["darknessCombo"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int stripperCombo {
            get {
                return ((int)(this["stripperCombo"]));
            }
            set {
                this["stripperCombo"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1234")]
        public string setConnectPass {
            get {
                return ((string)(this["setConnectPass"]));
            }
            set {
                this["setConnectPass"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int nDefaultLanguage {
            get {
                return ((int)(this["nDefaultLanguage"]));
            }
            set {
                this["nDefaultLanguage"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError100 {
            get {
                return ((bool)(this["setError100"]));
            }
            set {
                this["setError100"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setError101 {
            get {
                return ((bool)(this["setError101"]));
            }
            set {
                this["setError101"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int LanguageIndex {
            get {
                return ((int)(this["LanguageIndex"]));
            }
            set {
                this["LanguageIndex"] = value;
            }
        }
    }
}
