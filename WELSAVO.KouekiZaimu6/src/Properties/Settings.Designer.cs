namespace WELSAVO.KouekiZaimu6.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0" +
        ".0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,14330;Initial Catalog=kz11_welsavo;Persist Security Info=True;User ID=s" +
            "a;Password=Kz11Welsavo")]
        public string FZ_ConnectionString {
            get {
                return ((string)(this["FZ_ConnectionString"]));
            }
            set {
                this["FZ_ConnectionString"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\")]
        public string Shiwake_Export_Path {
            get {
                return ((string)(this["Shiwake_Export_Path"]));
            }
            set {
                this["Shiwake_Export_Path"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\")]
        public string Shiwake_Import_Path {
            get {
                return ((string)(this["Shiwake_Import_Path"]));
            }
            set {
                this["Shiwake_Import_Path"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LoginID_SaveCheck {
            get {
                return ((bool)(this["LoginID_SaveCheck"]));
            }
            set {
                this["LoginID_SaveCheck"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LoginPassword_SaveCheck {
            get {
                return ((bool)(this["LoginPassword_SaveCheck"]));
            }
            set {
                this["LoginPassword_SaveCheck"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoginID_Save {
            get {
                return ((string)(this["LoginID_Save"]));
            }
            set {
                this["LoginID_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoginPassword_Save {
            get {
                return ((string)(this["LoginPassword_Save"]));
            }
            set {
                this["LoginPassword_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int DefSubSegID {
            get {
                return ((int)(this["DefSubSegID"]));
            }
            set {
                this["DefSubSegID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BackupPath {
            get {
                return ((string)(this["BackupPath"]));
            }
            set {
                this["BackupPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MakeFiscalYearDir {
            get {
                return ((bool)(this["MakeFiscalYearDir"]));
            }
            set {
                this["MakeFiscalYearDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SlipInpMode {
            get {
                return ((string)(this["SlipInpMode"]));
            }
            set {
                this["SlipInpMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PublicFolder {
            get {
                return ((string)(this["PublicFolder"]));
            }
            set {
                this["PublicFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int DaylyReport_PrintKamoku {
            get {
                return ((int)(this["DaylyReport_PrintKamoku"]));
            }
            set {
                this["DaylyReport_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DaylyReport_PrintKessai {
            get {
                return ((bool)(this["DaylyReport_PrintKessai"]));
            }
            set {
                this["DaylyReport_PrintKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DaylyReport_PrintSeg {
            get {
                return ((bool)(this["DaylyReport_PrintSeg"]));
            }
            set {
                this["DaylyReport_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DaylyReport_DspKamokuHierarcy {
            get {
                return ((bool)(this["DaylyReport_DspKamokuHierarcy"]));
            }
            set {
                this["DaylyReport_DspKamokuHierarcy"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1,14330")]
        public string ServerName {
            get {
                return ((string)(this["ServerName"]));
            }
            set {
                this["ServerName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WindowsAuthentication {
            get {
                return ((bool)(this["WindowsAuthentication"]));
            }
            set {
                this["WindowsAuthentication"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sa")]
        public string UserID {
            get {
                return ((string)(this["UserID"]));
            }
            set {
                this["UserID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Kz11Welsavo")]
        public string Password {
            get {
                return ((string)(this["Password"]));
            }
            set {
                this["Password"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2025")]
        public short Year {
            get {
                return ((short)(this["Year"]));
            }
            set {
                this["Year"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsFirstInThisVer {
            get {
                return ((bool)(this["IsFirstInThisVer"]));
            }
            set {
                this["IsFirstInThisVer"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SeisanReport_TitleA {
            get {
                return ((string)(this["SeisanReport_TitleA"]));
            }
            set {
                this["SeisanReport_TitleA"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SeisanReport_NoZero {
            get {
                return ((bool)(this["SeisanReport_NoZero"]));
            }
            set {
                this["SeisanReport_NoZero"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SeisanReport_PrintKessai {
            get {
                return ((bool)(this["SeisanReport_PrintKessai"]));
            }
            set {
                this["SeisanReport_PrintKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SeisanReport_InKessan {
            get {
                return ((bool)(this["SeisanReport_InKessan"]));
            }
            set {
                this["SeisanReport_InKessan"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SeisanReport_DspBSPL {
            get {
                return ((bool)(this["SeisanReport_DspBSPL"]));
            }
            set {
                this["SeisanReport_DspBSPL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SlipBottomWhiteOut {
            get {
                return ((bool)(this["SlipBottomWhiteOut"]));
            }
            set {
                this["SlipBottomWhiteOut"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SeisanReport_TitleB {
            get {
                return ((string)(this["SeisanReport_TitleB"]));
            }
            set {
                this["SeisanReport_TitleB"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SlipReport_PrintKessai {
            get {
                return ((bool)(this["SlipReport_PrintKessai"]));
            }
            set {
                this["SlipReport_PrintKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SlipReport_PrintSeg {
            get {
                return ((bool)(this["SlipReport_PrintSeg"]));
            }
            set {
                this["SlipReport_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SlipReport_Order {
            get {
                return ((int)(this["SlipReport_Order"]));
            }
            set {
                this["SlipReport_Order"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyTotalSheetK_PrintKamoku {
            get {
                return ((int)(this["MonthlyTotalSheetK_PrintKamoku"]));
            }
            set {
                this["MonthlyTotalSheetK_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyTotalSheetK_IsKessai {
            get {
                return ((bool)(this["MonthlyTotalSheetK_IsKessai"]));
            }
            set {
                this["MonthlyTotalSheetK_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyTotalSheetK_IsPrintDate {
            get {
                return ((bool)(this["MonthlyTotalSheetK_IsPrintDate"]));
            }
            set {
                this["MonthlyTotalSheetK_IsPrintDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyTotalSheetK_PaperType {
            get {
                return ((int)(this["MonthlyTotalSheetK_PaperType"]));
            }
            set {
                this["MonthlyTotalSheetK_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyTotalSheetK_PrintSeg {
            get {
                return ((bool)(this["MonthlyTotalSheetK_PrintSeg"]));
            }
            set {
                this["MonthlyTotalSheetK_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MonthlyTotalSheetK_NaibuTorihiki {
            get {
                return ((bool)(this["MonthlyTotalSheetK_NaibuTorihiki"]));
            }
            set {
                this["MonthlyTotalSheetK_NaibuTorihiki"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyTotalSheetK_PrintHojyo {
            get {
                return ((bool)(this["MonthlyTotalSheetK_PrintHojyo"]));
            }
            set {
                this["MonthlyTotalSheetK_PrintHojyo"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBS_PrintKamoku {
            get {
                return ((int)(this["MonthlyBS_PrintKamoku"]));
            }
            set {
                this["MonthlyBS_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MonthlyBS_KamokuLevel {
            get {
                return ((int)(this["MonthlyBS_KamokuLevel"]));
            }
            set {
                this["MonthlyBS_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBS_NewLine {
            get {
                return ((bool)(this["MonthlyBS_NewLine"]));
            }
            set {
                this["MonthlyBS_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBS_PaperType {
            get {
                return ((int)(this["MonthlyBS_PaperType"]));
            }
            set {
                this["MonthlyBS_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBS_IsKessai {
            get {
                return ((bool)(this["MonthlyBS_IsKessai"]));
            }
            set {
                this["MonthlyBS_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBS_IsPrintDate {
            get {
                return ((bool)(this["MonthlyBS_IsPrintDate"]));
            }
            set {
                this["MonthlyBS_IsPrintDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBS_PrintSeg {
            get {
                return ((bool)(this["MonthlyBS_PrintSeg"]));
            }
            set {
                this["MonthlyBS_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MonthlyBS_NaibuTorihiki {
            get {
                return ((bool)(this["MonthlyBS_NaibuTorihiki"]));
            }
            set {
                this["MonthlyBS_NaibuTorihiki"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyPL_PrintKamoku {
            get {
                return ((int)(this["MonthlyPL_PrintKamoku"]));
            }
            set {
                this["MonthlyPL_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MonthlyPL_KamokuLevel {
            get {
                return ((int)(this["MonthlyPL_KamokuLevel"]));
            }
            set {
                this["MonthlyPL_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyPL_NewLine {
            get {
                return ((bool)(this["MonthlyPL_NewLine"]));
            }
            set {
                this["MonthlyPL_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyPL_PaperType {
            get {
                return ((int)(this["MonthlyPL_PaperType"]));
            }
            set {
                this["MonthlyPL_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyPL_IsKessai {
            get {
                return ((bool)(this["MonthlyPL_IsKessai"]));
            }
            set {
                this["MonthlyPL_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyPL_IsPrintDate {
            get {
                return ((bool)(this["MonthlyPL_IsPrintDate"]));
            }
            set {
                this["MonthlyPL_IsPrintDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyPL_PrintSeg {
            get {
                return ((bool)(this["MonthlyPL_PrintSeg"]));
            }
            set {
                this["MonthlyPL_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MonthlyPL_NaibuTorihiki {
            get {
                return ((bool)(this["MonthlyPL_NaibuTorihiki"]));
            }
            set {
                this["MonthlyPL_NaibuTorihiki"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyPL_PrintLKamokuMoney {
            get {
                return ((bool)(this["MonthlyPL_PrintLKamokuMoney"]));
            }
            set {
                this["MonthlyPL_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyCF_PrintKamoku {
            get {
                return ((int)(this["MonthlyCF_PrintKamoku"]));
            }
            set {
                this["MonthlyCF_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MonthlyCF_KamokuLevel {
            get {
                return ((int)(this["MonthlyCF_KamokuLevel"]));
            }
            set {
                this["MonthlyCF_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyCF_NewLine {
            get {
                return ((bool)(this["MonthlyCF_NewLine"]));
            }
            set {
                this["MonthlyCF_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyCF_PaperType {
            get {
                return ((int)(this["MonthlyCF_PaperType"]));
            }
            set {
                this["MonthlyCF_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyCF_IsKessai {
            get {
                return ((bool)(this["MonthlyCF_IsKessai"]));
            }
            set {
                this["MonthlyCF_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyCF_IsPrintDate {
            get {
                return ((bool)(this["MonthlyCF_IsPrintDate"]));
            }
            set {
                this["MonthlyCF_IsPrintDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyCF_PrintSeg {
            get {
                return ((bool)(this["MonthlyCF_PrintSeg"]));
            }
            set {
                this["MonthlyCF_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MonthlyCF_NaibuTorihiki {
            get {
                return ((bool)(this["MonthlyCF_NaibuTorihiki"]));
            }
            set {
                this["MonthlyCF_NaibuTorihiki"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyCF_PrintLKamokuMoney {
            get {
                return ((bool)(this["MonthlyCF_PrintLKamokuMoney"]));
            }
            set {
                this["MonthlyCF_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyCF_BudgetID {
            get {
                return ((int)(this["MonthlyCF_BudgetID"]));
            }
            set {
                this["MonthlyCF_BudgetID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyCF_KakoL {
            get {
                return ((int)(this["MonthlyCF_KakoL"]));
            }
            set {
                this["MonthlyCF_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyCF_KakoM {
            get {
                return ((int)(this["MonthlyCF_KakoM"]));
            }
            set {
                this["MonthlyCF_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyCF_Diff {
            get {
                return ((int)(this["MonthlyCF_Diff"]));
            }
            set {
                this["MonthlyCF_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyTotalSheetS_PrintKamoku {
            get {
                return ((int)(this["MonthlyTotalSheetS_PrintKamoku"]));
            }
            set {
                this["MonthlyTotalSheetS_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyTotalSheetS_IsKessai {
            get {
                return ((bool)(this["MonthlyTotalSheetS_IsKessai"]));
            }
            set {
                this["MonthlyTotalSheetS_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyTotalSheetS_IsPrintDate {
            get {
                return ((bool)(this["MonthlyTotalSheetS_IsPrintDate"]));
            }
            set {
                this["MonthlyTotalSheetS_IsPrintDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyTotalSheetS_PaperType {
            get {
                return ((int)(this["MonthlyTotalSheetS_PaperType"]));
            }
            set {
                this["MonthlyTotalSheetS_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyTotalSheetS_PrintSeg {
            get {
                return ((bool)(this["MonthlyTotalSheetS_PrintSeg"]));
            }
            set {
                this["MonthlyTotalSheetS_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MonthlyTotalSheetS_NaibuTorihiki {
            get {
                return ((bool)(this["MonthlyTotalSheetS_NaibuTorihiki"]));
            }
            set {
                this["MonthlyTotalSheetS_NaibuTorihiki"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyTotalSheetS_PrintHojyo {
            get {
                return ((bool)(this["MonthlyTotalSheetS_PrintHojyo"]));
            }
            set {
                this["MonthlyTotalSheetS_PrintHojyo"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyPLComp_PrintKamoku {
            get {
                return ((int)(this["MonthlyPLComp_PrintKamoku"]));
            }
            set {
                this["MonthlyPLComp_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MonthlyPLComp_KamokuLevel {
            get {
                return ((int)(this["MonthlyPLComp_KamokuLevel"]));
            }
            set {
                this["MonthlyPLComp_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyPLComp_NewLine {
            get {
                return ((bool)(this["MonthlyPLComp_NewLine"]));
            }
            set {
                this["MonthlyPLComp_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyPLComp_PaperType {
            get {
                return ((int)(this["MonthlyPLComp_PaperType"]));
            }
            set {
                this["MonthlyPLComp_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyPLComp_IsKessai {
            get {
                return ((bool)(this["MonthlyPLComp_IsKessai"]));
            }
            set {
                this["MonthlyPLComp_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyPLComp_IsPrintDate {
            get {
                return ((bool)(this["MonthlyPLComp_IsPrintDate"]));
            }
            set {
                this["MonthlyPLComp_IsPrintDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyPLComp_PrintSeg {
            get {
                return ((bool)(this["MonthlyPLComp_PrintSeg"]));
            }
            set {
                this["MonthlyPLComp_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MonthlyPLComp_NaibuTorihiki {
            get {
                return ((bool)(this["MonthlyPLComp_NaibuTorihiki"]));
            }
            set {
                this["MonthlyPLComp_NaibuTorihiki"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyPLComp_PrintLKamokuMoney {
            get {
                return ((bool)(this["MonthlyPLComp_PrintLKamokuMoney"]));
            }
            set {
                this["MonthlyPLComp_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyPLComp_BudgetID {
            get {
                return ((int)(this["MonthlyPLComp_BudgetID"]));
            }
            set {
                this["MonthlyPLComp_BudgetID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyPLComp_KakoL {
            get {
                return ((int)(this["MonthlyPLComp_KakoL"]));
            }
            set {
                this["MonthlyPLComp_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyPLComp_KakoM {
            get {
                return ((int)(this["MonthlyPLComp_KakoM"]));
            }
            set {
                this["MonthlyPLComp_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyPLComp_Diff {
            get {
                return ((int)(this["MonthlyPLComp_Diff"]));
            }
            set {
                this["MonthlyPLComp_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBS_PrintKamoku {
            get {
                return ((int)(this["SettlementBS_PrintKamoku"]));
            }
            set {
                this["SettlementBS_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int SettlementBS_KamokuLevel {
            get {
                return ((int)(this["SettlementBS_KamokuLevel"]));
            }
            set {
                this["SettlementBS_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBS_NewLine {
            get {
                return ((bool)(this["SettlementBS_NewLine"]));
            }
            set {
                this["SettlementBS_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBS_IsKessai {
            get {
                return ((bool)(this["SettlementBS_IsKessai"]));
            }
            set {
                this["SettlementBS_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBS_PrintSeg {
            get {
                return ((bool)(this["SettlementBS_PrintSeg"]));
            }
            set {
                this["SettlementBS_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementBS_KakoM {
            get {
                return ((int)(this["SettlementBS_KakoM"]));
            }
            set {
                this["SettlementBS_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBS_Diff {
            get {
                return ((int)(this["SettlementBS_Diff"]));
            }
            set {
                this["SettlementBS_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementPL_PrintKamoku {
            get {
                return ((int)(this["SettlementPL_PrintKamoku"]));
            }
            set {
                this["SettlementPL_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int SettlementPL_KamokuLevel {
            get {
                return ((int)(this["SettlementPL_KamokuLevel"]));
            }
            set {
                this["SettlementPL_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementPL_NewLine {
            get {
                return ((bool)(this["SettlementPL_NewLine"]));
            }
            set {
                this["SettlementPL_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementPL_IsKessai {
            get {
                return ((bool)(this["SettlementPL_IsKessai"]));
            }
            set {
                this["SettlementPL_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementPL_PrintSeg {
            get {
                return ((bool)(this["SettlementPL_PrintSeg"]));
            }
            set {
                this["SettlementPL_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementPL_KakoL {
            get {
                return ((int)(this["SettlementPL_KakoL"]));
            }
            set {
                this["SettlementPL_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementPL_KakoM {
            get {
                return ((int)(this["SettlementPL_KakoM"]));
            }
            set {
                this["SettlementPL_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementPL_Diff {
            get {
                return ((int)(this["SettlementPL_Diff"]));
            }
            set {
                this["SettlementPL_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementPL_PrintLKamokuMoney {
            get {
                return ((bool)(this["SettlementPL_PrintLKamokuMoney"]));
            }
            set {
                this["SettlementPL_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementCF_PrintKamoku {
            get {
                return ((int)(this["SettlementCF_PrintKamoku"]));
            }
            set {
                this["SettlementCF_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int SettlementCF_KamokuLevel {
            get {
                return ((int)(this["SettlementCF_KamokuLevel"]));
            }
            set {
                this["SettlementCF_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementCF_NewLine {
            get {
                return ((bool)(this["SettlementCF_NewLine"]));
            }
            set {
                this["SettlementCF_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementCF_PaperType {
            get {
                return ((int)(this["SettlementCF_PaperType"]));
            }
            set {
                this["SettlementCF_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementCF_IsKessai {
            get {
                return ((bool)(this["SettlementCF_IsKessai"]));
            }
            set {
                this["SettlementCF_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementCF_PrintSeg {
            get {
                return ((bool)(this["SettlementCF_PrintSeg"]));
            }
            set {
                this["SettlementCF_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementCF_PrintLKamokuMoney {
            get {
                return ((bool)(this["SettlementCF_PrintLKamokuMoney"]));
            }
            set {
                this["SettlementCF_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementCF_BudgetID {
            get {
                return ((int)(this["SettlementCF_BudgetID"]));
            }
            set {
                this["SettlementCF_BudgetID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementCF_KakoL {
            get {
                return ((int)(this["SettlementCF_KakoL"]));
            }
            set {
                this["SettlementCF_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementCF_KakoM {
            get {
                return ((int)(this["SettlementCF_KakoM"]));
            }
            set {
                this["SettlementCF_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementCF_Diff {
            get {
                return ((int)(this["SettlementCF_Diff"]));
            }
            set {
                this["SettlementCF_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementCF_PrintRemark {
            get {
                return ((bool)(this["SettlementCF_PrintRemark"]));
            }
            set {
                this["SettlementCF_PrintRemark"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementCF_PrintNote {
            get {
                return ((bool)(this["SettlementCF_PrintNote"]));
            }
            set {
                this["SettlementCF_PrintNote"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementPLComp_PrintKamoku {
            get {
                return ((int)(this["SettlementPLComp_PrintKamoku"]));
            }
            set {
                this["SettlementPLComp_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int SettlementPLComp_KamokuLevel {
            get {
                return ((int)(this["SettlementPLComp_KamokuLevel"]));
            }
            set {
                this["SettlementPLComp_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementPLComp_NewLine {
            get {
                return ((bool)(this["SettlementPLComp_NewLine"]));
            }
            set {
                this["SettlementPLComp_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementPLComp_PaperType {
            get {
                return ((int)(this["SettlementPLComp_PaperType"]));
            }
            set {
                this["SettlementPLComp_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementPLComp_IsKessai {
            get {
                return ((bool)(this["SettlementPLComp_IsKessai"]));
            }
            set {
                this["SettlementPLComp_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementPLComp_PrintSeg {
            get {
                return ((bool)(this["SettlementPLComp_PrintSeg"]));
            }
            set {
                this["SettlementPLComp_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementPLComp_PrintLKamokuMoney {
            get {
                return ((bool)(this["SettlementPLComp_PrintLKamokuMoney"]));
            }
            set {
                this["SettlementPLComp_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementPLComp_BudgetID {
            get {
                return ((int)(this["SettlementPLComp_BudgetID"]));
            }
            set {
                this["SettlementPLComp_BudgetID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementPLComp_KakoL {
            get {
                return ((int)(this["SettlementPLComp_KakoL"]));
            }
            set {
                this["SettlementPLComp_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementPLComp_KakoM {
            get {
                return ((int)(this["SettlementPLComp_KakoM"]));
            }
            set {
                this["SettlementPLComp_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementPLComp_Diff {
            get {
                return ((int)(this["SettlementPLComp_Diff"]));
            }
            set {
                this["SettlementPLComp_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettlementPLComp_PrintRemark {
            get {
                return ((bool)(this["SettlementPLComp_PrintRemark"]));
            }
            set {
                this["SettlementPLComp_PrintRemark"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettlementPLComp_PrintNote {
            get {
                return ((bool)(this["SettlementPLComp_PrintNote"]));
            }
            set {
                this["SettlementPLComp_PrintNote"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownBS_PrintKamoku {
            get {
                return ((int)(this["SettlementBreakdownBS_PrintKamoku"]));
            }
            set {
                this["SettlementBreakdownBS_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int SettlementBreakdownBS_KamokuLevel {
            get {
                return ((int)(this["SettlementBreakdownBS_KamokuLevel"]));
            }
            set {
                this["SettlementBreakdownBS_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownBS_NewLine {
            get {
                return ((bool)(this["SettlementBreakdownBS_NewLine"]));
            }
            set {
                this["SettlementBreakdownBS_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownBS_IsKessai {
            get {
                return ((bool)(this["SettlementBreakdownBS_IsKessai"]));
            }
            set {
                this["SettlementBreakdownBS_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementBreakdownBS_KakoM {
            get {
                return ((int)(this["SettlementBreakdownBS_KakoM"]));
            }
            set {
                this["SettlementBreakdownBS_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownBS_Diff {
            get {
                return ((int)(this["SettlementBreakdownBS_Diff"]));
            }
            set {
                this["SettlementBreakdownBS_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownPL_PrintKamoku {
            get {
                return ((int)(this["SettlementBreakdownPL_PrintKamoku"]));
            }
            set {
                this["SettlementBreakdownPL_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int SettlementBreakdownPL_KamokuLevel {
            get {
                return ((int)(this["SettlementBreakdownPL_KamokuLevel"]));
            }
            set {
                this["SettlementBreakdownPL_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownPL_NewLine {
            get {
                return ((bool)(this["SettlementBreakdownPL_NewLine"]));
            }
            set {
                this["SettlementBreakdownPL_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownPL_IsKessai {
            get {
                return ((bool)(this["SettlementBreakdownPL_IsKessai"]));
            }
            set {
                this["SettlementBreakdownPL_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownPL_PrintSeg {
            get {
                return ((bool)(this["SettlementBreakdownPL_PrintSeg"]));
            }
            set {
                this["SettlementBreakdownPL_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementBreakdownPL_KakoL {
            get {
                return ((int)(this["SettlementBreakdownPL_KakoL"]));
            }
            set {
                this["SettlementBreakdownPL_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementBreakdownPL_KakoM {
            get {
                return ((int)(this["SettlementBreakdownPL_KakoM"]));
            }
            set {
                this["SettlementBreakdownPL_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownPL_PrintLKamokuMoney {
            get {
                return ((bool)(this["SettlementBreakdownPL_PrintLKamokuMoney"]));
            }
            set {
                this["SettlementBreakdownPL_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownPL_PaperSize {
            get {
                return ((int)(this["SettlementBreakdownPL_PaperSize"]));
            }
            set {
                this["SettlementBreakdownPL_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownCF_PrintKamoku {
            get {
                return ((int)(this["SettlementBreakdownCF_PrintKamoku"]));
            }
            set {
                this["SettlementBreakdownCF_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int SettlementBreakdownCF_KamokuLevel {
            get {
                return ((int)(this["SettlementBreakdownCF_KamokuLevel"]));
            }
            set {
                this["SettlementBreakdownCF_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownCF_NewLine {
            get {
                return ((bool)(this["SettlementBreakdownCF_NewLine"]));
            }
            set {
                this["SettlementBreakdownCF_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownCF_IsKessai {
            get {
                return ((bool)(this["SettlementBreakdownCF_IsKessai"]));
            }
            set {
                this["SettlementBreakdownCF_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownCF_PrintSeg {
            get {
                return ((bool)(this["SettlementBreakdownCF_PrintSeg"]));
            }
            set {
                this["SettlementBreakdownCF_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementBreakdownCF_KakoL {
            get {
                return ((int)(this["SettlementBreakdownCF_KakoL"]));
            }
            set {
                this["SettlementBreakdownCF_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementBreakdownCF_KakoM {
            get {
                return ((int)(this["SettlementBreakdownCF_KakoM"]));
            }
            set {
                this["SettlementBreakdownCF_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownCF_PrintLKamokuMoney {
            get {
                return ((bool)(this["SettlementBreakdownCF_PrintLKamokuMoney"]));
            }
            set {
                this["SettlementBreakdownCF_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownCF_PaperSize {
            get {
                return ((int)(this["SettlementBreakdownCF_PaperSize"]));
            }
            set {
                this["SettlementBreakdownCF_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MotoCho_PrintSeg {
            get {
                return ((bool)(this["MotoCho_PrintSeg"]));
            }
            set {
                this["MotoCho_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MotoCho_PrintDateOutPut {
            get {
                return ((int)(this["MotoCho_PrintDateOutPut"]));
            }
            set {
                this["MotoCho_PrintDateOutPut"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MotoCho_PrintDateHorizontal {
            get {
                return ((int)(this["MotoCho_PrintDateHorizontal"]));
            }
            set {
                this["MotoCho_PrintDateHorizontal"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MotoCho_PrintKamoku {
            get {
                return ((int)(this["MotoCho_PrintKamoku"]));
            }
            set {
                this["MotoCho_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int TransitionReportCF_PrintKamoku {
            get {
                return ((int)(this["TransitionReportCF_PrintKamoku"]));
            }
            set {
                this["TransitionReportCF_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int TransitionReportCF_KamokuLevel {
            get {
                return ((int)(this["TransitionReportCF_KamokuLevel"]));
            }
            set {
                this["TransitionReportCF_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransitionReportCF_NewLine {
            get {
                return ((bool)(this["TransitionReportCF_NewLine"]));
            }
            set {
                this["TransitionReportCF_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int TransitionReportCF_PaperType {
            get {
                return ((int)(this["TransitionReportCF_PaperType"]));
            }
            set {
                this["TransitionReportCF_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransitionReportCF_PrintSeg {
            get {
                return ((bool)(this["TransitionReportCF_PrintSeg"]));
            }
            set {
                this["TransitionReportCF_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransitionReportCF_PrintLKamokuMoney {
            get {
                return ((bool)(this["TransitionReportCF_PrintLKamokuMoney"]));
            }
            set {
                this["TransitionReportCF_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TransitionReportCF_BudgetID {
            get {
                return ((int)(this["TransitionReportCF_BudgetID"]));
            }
            set {
                this["TransitionReportCF_BudgetID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int TransitionReportCF_Unit {
            get {
                return ((int)(this["TransitionReportCF_Unit"]));
            }
            set {
                this["TransitionReportCF_Unit"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("日計表")]
        public string DaylyReport_PrintTitle_Normal {
            get {
                return ((string)(this["DaylyReport_PrintTitle_Normal"]));
            }
            set {
                this["DaylyReport_PrintTitle_Normal"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("現預金日計表")]
        public string DaylyReport_PrintTitle_Cash {
            get {
                return ((string)(this["DaylyReport_PrintTitle_Cash"]));
            }
            set {
                this["DaylyReport_PrintTitle_Cash"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("資金収支日計表")]
        public string DaylyReport_PrintTitle_CF {
            get {
                return ((string)(this["DaylyReport_PrintTitle_CF"]));
            }
            set {
                this["DaylyReport_PrintTitle_CF"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("仕訳日記帳")]
        public string SlipReport_PrintTitle_Normal {
            get {
                return ((string)(this["SlipReport_PrintTitle_Normal"]));
            }
            set {
                this["SlipReport_PrintTitle_Normal"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("仕訳日記帳")]
        public string SlipReport_PrintTitle_CF {
            get {
                return ((string)(this["SlipReport_PrintTitle_CF"]));
            }
            set {
                this["SlipReport_PrintTitle_CF"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("合計残高試算表")]
        public string MonthlyTotalSheetK_PrintTitle {
            get {
                return ((string)(this["MonthlyTotalSheetK_PrintTitle"]));
            }
            set {
                this["MonthlyTotalSheetK_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("貸借対照表")]
        public string MonthlyBS_PrintTitle {
            get {
                return ((string)(this["MonthlyBS_PrintTitle"]));
            }
            set {
                this["MonthlyBS_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("正味財産増減計算書")]
        public string MonthlyPL_PrintTitle {
            get {
                return ((string)(this["MonthlyPL_PrintTitle"]));
            }
            set {
                this["MonthlyPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支計算書")]
        public string MonthlyCF_PrintTitle {
            get {
                return ((string)(this["MonthlyCF_PrintTitle"]));
            }
            set {
                this["MonthlyCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("資金残高試算表")]
        public string MonthlyTotalSheetS_PrintTitle {
            get {
                return ((string)(this["MonthlyTotalSheetS_PrintTitle"]));
            }
            set {
                this["MonthlyTotalSheetS_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("損益計算書")]
        public string MonthlyPLComp_PrintTitle {
            get {
                return ((string)(this["MonthlyPLComp_PrintTitle"]));
            }
            set {
                this["MonthlyPLComp_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("貸借対照表")]
        public string SettlementBS_PrintTitle {
            get {
                return ((string)(this["SettlementBS_PrintTitle"]));
            }
            set {
                this["SettlementBS_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("正味財産増減計算書")]
        public string SettlementPL_PrintTitle {
            get {
                return ((string)(this["SettlementPL_PrintTitle"]));
            }
            set {
                this["SettlementPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支計算書")]
        public string SettlementCF_PrintTitle {
            get {
                return ((string)(this["SettlementCF_PrintTitle"]));
            }
            set {
                this["SettlementCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("予算対比正味財産増減計算書")]
        public string SettlementPLComp_PrintTitle {
            get {
                return ((string)(this["SettlementPLComp_PrintTitle"]));
            }
            set {
                this["SettlementPLComp_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("貸借対照表内訳表")]
        public string SettlementBreakdownBS_PrintTitle {
            get {
                return ((string)(this["SettlementBreakdownBS_PrintTitle"]));
            }
            set {
                this["SettlementBreakdownBS_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("正味財産増減計算書内訳表")]
        public string SettlementBreakdownPL_PrintTitle {
            get {
                return ((string)(this["SettlementBreakdownPL_PrintTitle"]));
            }
            set {
                this["SettlementBreakdownPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支計算書内訳表")]
        public string SettlementBreakdownCF_PrintTitle {
            get {
                return ((string)(this["SettlementBreakdownCF_PrintTitle"]));
            }
            set {
                this["SettlementBreakdownCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("総勘定元帳")]
        public string MotoChoK_PrintTitle {
            get {
                return ((string)(this["MotoChoK_PrintTitle"]));
            }
            set {
                this["MotoChoK_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("資金収支元帳")]
        public string MotoChoS_PrintTitle {
            get {
                return ((string)(this["MotoChoS_PrintTitle"]));
            }
            set {
                this["MotoChoS_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("科目別消費税元帳")]
        public string MotoChoItemTax_PrintTitle {
            get {
                return ((string)(this["MotoChoItemTax_PrintTitle"]));
            }
            set {
                this["MotoChoItemTax_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支予算差引簿")]
        public string MotoChoBudgetCF_PrintTitle {
            get {
                return ((string)(this["MotoChoBudgetCF_PrintTitle"]));
            }
            set {
                this["MotoChoBudgetCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("損益予算差引簿")]
        public string MotoChoBudgetPL_PrintTitle {
            get {
                return ((string)(this["MotoChoBudgetPL_PrintTitle"]));
            }
            set {
                this["MotoChoBudgetPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支推移表")]
        public string TransitionReportCF_PrintTitle {
            get {
                return ((string)(this["TransitionReportCF_PrintTitle"]));
            }
            set {
                this["TransitionReportCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DaylyReport_NaibuTorihiki {
            get {
                return ((bool)(this["DaylyReport_NaibuTorihiki"]));
            }
            set {
                this["DaylyReport_NaibuTorihiki"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int BudgetCF_PrintKamoku {
            get {
                return ((int)(this["BudgetCF_PrintKamoku"]));
            }
            set {
                this["BudgetCF_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int BudgetCF_KamokuLevel {
            get {
                return ((int)(this["BudgetCF_KamokuLevel"]));
            }
            set {
                this["BudgetCF_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BudgetCF_KakoL {
            get {
                return ((int)(this["BudgetCF_KakoL"]));
            }
            set {
                this["BudgetCF_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BudgetCF_KakoM {
            get {
                return ((int)(this["BudgetCF_KakoM"]));
            }
            set {
                this["BudgetCF_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支予算書")]
        public string BudgetCF_PrintTitle {
            get {
                return ((string)(this["BudgetCF_PrintTitle"]));
            }
            set {
                this["BudgetCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetCF_NewLine {
            get {
                return ((bool)(this["BudgetCF_NewLine"]));
            }
            set {
                this["BudgetCF_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetCF_IsKessai {
            get {
                return ((bool)(this["BudgetCF_IsKessai"]));
            }
            set {
                this["BudgetCF_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetCF_PrintSeg {
            get {
                return ((bool)(this["BudgetCF_PrintSeg"]));
            }
            set {
                this["BudgetCF_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetCF_PrintLKamokuMoney {
            get {
                return ((bool)(this["BudgetCF_PrintLKamokuMoney"]));
            }
            set {
                this["BudgetCF_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetCF_PrintRemark {
            get {
                return ((bool)(this["BudgetCF_PrintRemark"]));
            }
            set {
                this["BudgetCF_PrintRemark"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetCF_PrintNote {
            get {
                return ((bool)(this["BudgetCF_PrintNote"]));
            }
            set {
                this["BudgetCF_PrintNote"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int BudgetPL_PrintKamoku {
            get {
                return ((int)(this["BudgetPL_PrintKamoku"]));
            }
            set {
                this["BudgetPL_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int BudgetPL_KamokuLevel {
            get {
                return ((int)(this["BudgetPL_KamokuLevel"]));
            }
            set {
                this["BudgetPL_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BudgetPL_KakoL {
            get {
                return ((int)(this["BudgetPL_KakoL"]));
            }
            set {
                this["BudgetPL_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BudgetPL_KakoM {
            get {
                return ((int)(this["BudgetPL_KakoM"]));
            }
            set {
                this["BudgetPL_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("損益予算書")]
        public string BudgetPL_PrintTitle {
            get {
                return ((string)(this["BudgetPL_PrintTitle"]));
            }
            set {
                this["BudgetPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetPL_NewLine {
            get {
                return ((bool)(this["BudgetPL_NewLine"]));
            }
            set {
                this["BudgetPL_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetPL_IsKessai {
            get {
                return ((bool)(this["BudgetPL_IsKessai"]));
            }
            set {
                this["BudgetPL_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetPL_PrintSeg {
            get {
                return ((bool)(this["BudgetPL_PrintSeg"]));
            }
            set {
                this["BudgetPL_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetPL_PrintLKamokuMoney {
            get {
                return ((bool)(this["BudgetPL_PrintLKamokuMoney"]));
            }
            set {
                this["BudgetPL_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetPL_PrintRemark {
            get {
                return ((bool)(this["BudgetPL_PrintRemark"]));
            }
            set {
                this["BudgetPL_PrintRemark"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetPL_PrintNote {
            get {
                return ((bool)(this["BudgetPL_PrintNote"]));
            }
            set {
                this["BudgetPL_PrintNote"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int BudgetBreakdownCF_PrintKamoku {
            get {
                return ((int)(this["BudgetBreakdownCF_PrintKamoku"]));
            }
            set {
                this["BudgetBreakdownCF_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int BudgetBreakdownCF_KamokuLevel {
            get {
                return ((int)(this["BudgetBreakdownCF_KamokuLevel"]));
            }
            set {
                this["BudgetBreakdownCF_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BudgetBreakdownCF_KakoL {
            get {
                return ((int)(this["BudgetBreakdownCF_KakoL"]));
            }
            set {
                this["BudgetBreakdownCF_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BudgetBreakdownCF_KakoM {
            get {
                return ((int)(this["BudgetBreakdownCF_KakoM"]));
            }
            set {
                this["BudgetBreakdownCF_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支予算書内訳表")]
        public string BudgetBreakdownCF_PrintTitle {
            get {
                return ((string)(this["BudgetBreakdownCF_PrintTitle"]));
            }
            set {
                this["BudgetBreakdownCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetBreakdownCF_NewLine {
            get {
                return ((bool)(this["BudgetBreakdownCF_NewLine"]));
            }
            set {
                this["BudgetBreakdownCF_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetBreakdownCF_IsKessai {
            get {
                return ((bool)(this["BudgetBreakdownCF_IsKessai"]));
            }
            set {
                this["BudgetBreakdownCF_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetBreakdownCF_PrintSeg {
            get {
                return ((bool)(this["BudgetBreakdownCF_PrintSeg"]));
            }
            set {
                this["BudgetBreakdownCF_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetBreakdownCF_PrintLKamokuMoney {
            get {
                return ((bool)(this["BudgetBreakdownCF_PrintLKamokuMoney"]));
            }
            set {
                this["BudgetBreakdownCF_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int BudgetBreakdownCF_PaperSize {
            get {
                return ((int)(this["BudgetBreakdownCF_PaperSize"]));
            }
            set {
                this["BudgetBreakdownCF_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int BudgetBreakdownPL_PrintKamoku {
            get {
                return ((int)(this["BudgetBreakdownPL_PrintKamoku"]));
            }
            set {
                this["BudgetBreakdownPL_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int BudgetBreakdownPL_KamokuLevel {
            get {
                return ((int)(this["BudgetBreakdownPL_KamokuLevel"]));
            }
            set {
                this["BudgetBreakdownPL_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BudgetBreakdownPL_KakoL {
            get {
                return ((int)(this["BudgetBreakdownPL_KakoL"]));
            }
            set {
                this["BudgetBreakdownPL_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BudgetBreakdownPL_KakoM {
            get {
                return ((int)(this["BudgetBreakdownPL_KakoM"]));
            }
            set {
                this["BudgetBreakdownPL_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("損益予算書内訳表")]
        public string BudgetBreakdownPL_PrintTitle {
            get {
                return ((string)(this["BudgetBreakdownPL_PrintTitle"]));
            }
            set {
                this["BudgetBreakdownPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetBreakdownPL_NewLine {
            get {
                return ((bool)(this["BudgetBreakdownPL_NewLine"]));
            }
            set {
                this["BudgetBreakdownPL_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetBreakdownPL_IsKessai {
            get {
                return ((bool)(this["BudgetBreakdownPL_IsKessai"]));
            }
            set {
                this["BudgetBreakdownPL_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetBreakdownPL_PrintSeg {
            get {
                return ((bool)(this["BudgetBreakdownPL_PrintSeg"]));
            }
            set {
                this["BudgetBreakdownPL_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetBreakdownPL_PrintLKamokuMoney {
            get {
                return ((bool)(this["BudgetBreakdownPL_PrintLKamokuMoney"]));
            }
            set {
                this["BudgetBreakdownPL_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int BudgetBreakdownPL_PaperSize {
            get {
                return ((int)(this["BudgetBreakdownPL_PaperSize"]));
            }
            set {
                this["BudgetBreakdownPL_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("○○年度【9月決算】収支計算書")]
        public string SettlementBreakdownCF_HMA_PrintTitle {
            get {
                return ((string)(this["SettlementBreakdownCF_HMA_PrintTitle"]));
            }
            set {
                this["SettlementBreakdownCF_HMA_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownCF_HMA_PrintKamoku {
            get {
                return ((int)(this["SettlementBreakdownCF_HMA_PrintKamoku"]));
            }
            set {
                this["SettlementBreakdownCF_HMA_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int SettlementBreakdownCF_HMA_KamokuLevel {
            get {
                return ((int)(this["SettlementBreakdownCF_HMA_KamokuLevel"]));
            }
            set {
                this["SettlementBreakdownCF_HMA_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownCF_HMA_PaperSize {
            get {
                return ((int)(this["SettlementBreakdownCF_HMA_PaperSize"]));
            }
            set {
                this["SettlementBreakdownCF_HMA_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("○○年度【9月決算】収支明細表科目別説明書")]
        public string SettlementBreakdownCF_HMA5_PrintTitle {
            get {
                return ((string)(this["SettlementBreakdownCF_HMA5_PrintTitle"]));
            }
            set {
                this["SettlementBreakdownCF_HMA5_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownCF_HMA5_PrintKamoku {
            get {
                return ((int)(this["SettlementBreakdownCF_HMA5_PrintKamoku"]));
            }
            set {
                this["SettlementBreakdownCF_HMA5_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int SettlementBreakdownCF_HMA5_KamokuLevel {
            get {
                return ((int)(this["SettlementBreakdownCF_HMA5_KamokuLevel"]));
            }
            set {
                this["SettlementBreakdownCF_HMA5_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownCF_HMA5_PaperSize {
            get {
                return ((int)(this["SettlementBreakdownCF_HMA5_PaperSize"]));
            }
            set {
                this["SettlementBreakdownCF_HMA5_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int SlipInpDetail_Zoom {
            get {
                return ((int)(this["SlipInpDetail_Zoom"]));
            }
            set {
                this["SlipInpDetail_Zoom"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BudgetPL_ThousandYen {
            get {
                return ((bool)(this["BudgetPL_ThousandYen"]));
            }
            set {
                this["BudgetPL_ThousandYen"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BudgetCF_ThousandYen {
            get {
                return ((bool)(this["BudgetCF_ThousandYen"]));
            }
            set {
                this["BudgetCF_ThousandYen"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BudgetBreakdownPL_ThousandYen {
            get {
                return ((bool)(this["BudgetBreakdownPL_ThousandYen"]));
            }
            set {
                this["BudgetBreakdownPL_ThousandYen"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BudgetBreakdownCF_ThousandYen {
            get {
                return ((bool)(this["BudgetBreakdownCF_ThousandYen"]));
            }
            set {
                this["BudgetBreakdownCF_ThousandYen"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int BudGetInp_Zoom {
            get {
                return ((int)(this["BudGetInp_Zoom"]));
            }
            set {
                this["BudGetInp_Zoom"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementBreakdownBS_PaperSize {
            get {
                return ((int)(this["SettlementBreakdownBS_PaperSize"]));
            }
            set {
                this["SettlementBreakdownBS_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementCF_HMA_PrintKamoku {
            get {
                return ((int)(this["SettlementCF_HMA_PrintKamoku"]));
            }
            set {
                this["SettlementCF_HMA_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int SettlementCF_HMA_KamokuLevel {
            get {
                return ((int)(this["SettlementCF_HMA_KamokuLevel"]));
            }
            set {
                this["SettlementCF_HMA_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementCF_HMA_PrintSeg {
            get {
                return ((bool)(this["SettlementCF_HMA_PrintSeg"]));
            }
            set {
                this["SettlementCF_HMA_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("○○年度決算見込")]
        public string SettlementCF_HMA_PrintTitle {
            get {
                return ((string)(this["SettlementCF_HMA_PrintTitle"]));
            }
            set {
                this["SettlementCF_HMA_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementCF_HMA_PrintLKamokuMoney {
            get {
                return ((bool)(this["SettlementCF_HMA_PrintLKamokuMoney"]));
            }
            set {
                this["SettlementCF_HMA_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementCF_HMA_KakoL {
            get {
                return ((int)(this["SettlementCF_HMA_KakoL"]));
            }
            set {
                this["SettlementCF_HMA_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementCF_HMA_KakoM {
            get {
                return ((int)(this["SettlementCF_HMA_KakoM"]));
            }
            set {
                this["SettlementCF_HMA_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SettlementCF_HMA_Diff {
            get {
                return ((int)(this["SettlementCF_HMA_Diff"]));
            }
            set {
                this["SettlementCF_HMA_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementCF_HMA_PrintRemark {
            get {
                return ((bool)(this["SettlementCF_HMA_PrintRemark"]));
            }
            set {
                this["SettlementCF_HMA_PrintRemark"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SettlementCF_HMA_BudgetID {
            get {
                return ((int)(this["SettlementCF_HMA_BudgetID"]));
            }
            set {
                this["SettlementCF_HMA_BudgetID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBreakdownBS_PrintKamoku {
            get {
                return ((int)(this["MonthlyBreakdownBS_PrintKamoku"]));
            }
            set {
                this["MonthlyBreakdownBS_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MonthlyBreakdownBS_KamokuLevel {
            get {
                return ((int)(this["MonthlyBreakdownBS_KamokuLevel"]));
            }
            set {
                this["MonthlyBreakdownBS_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBreakdownBS_NewLine {
            get {
                return ((bool)(this["MonthlyBreakdownBS_NewLine"]));
            }
            set {
                this["MonthlyBreakdownBS_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBreakdownBS_IsKessai {
            get {
                return ((bool)(this["MonthlyBreakdownBS_IsKessai"]));
            }
            set {
                this["MonthlyBreakdownBS_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyBreakdownBS_KakoM {
            get {
                return ((int)(this["MonthlyBreakdownBS_KakoM"]));
            }
            set {
                this["MonthlyBreakdownBS_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBreakdownBS_Diff {
            get {
                return ((int)(this["MonthlyBreakdownBS_Diff"]));
            }
            set {
                this["MonthlyBreakdownBS_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBreakdownBS_PaperSize {
            get {
                return ((int)(this["MonthlyBreakdownBS_PaperSize"]));
            }
            set {
                this["MonthlyBreakdownBS_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBreakdownPL_PrintKamoku {
            get {
                return ((int)(this["MonthlyBreakdownPL_PrintKamoku"]));
            }
            set {
                this["MonthlyBreakdownPL_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MonthlyBreakdownPL_KamokuLevel {
            get {
                return ((int)(this["MonthlyBreakdownPL_KamokuLevel"]));
            }
            set {
                this["MonthlyBreakdownPL_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBreakdownPL_NewLine {
            get {
                return ((bool)(this["MonthlyBreakdownPL_NewLine"]));
            }
            set {
                this["MonthlyBreakdownPL_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBreakdownPL_IsKessai {
            get {
                return ((bool)(this["MonthlyBreakdownPL_IsKessai"]));
            }
            set {
                this["MonthlyBreakdownPL_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBreakdownPL_PrintSeg {
            get {
                return ((bool)(this["MonthlyBreakdownPL_PrintSeg"]));
            }
            set {
                this["MonthlyBreakdownPL_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyBreakdownPL_KakoL {
            get {
                return ((int)(this["MonthlyBreakdownPL_KakoL"]));
            }
            set {
                this["MonthlyBreakdownPL_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyBreakdownPL_KakoM {
            get {
                return ((int)(this["MonthlyBreakdownPL_KakoM"]));
            }
            set {
                this["MonthlyBreakdownPL_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBreakdownPL_PrintLKamokuMoney {
            get {
                return ((bool)(this["MonthlyBreakdownPL_PrintLKamokuMoney"]));
            }
            set {
                this["MonthlyBreakdownPL_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBreakdownPL_PaperSize {
            get {
                return ((int)(this["MonthlyBreakdownPL_PaperSize"]));
            }
            set {
                this["MonthlyBreakdownPL_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBreakdownCF_PrintKamoku {
            get {
                return ((int)(this["MonthlyBreakdownCF_PrintKamoku"]));
            }
            set {
                this["MonthlyBreakdownCF_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MonthlyBreakdownCF_KamokuLevel {
            get {
                return ((int)(this["MonthlyBreakdownCF_KamokuLevel"]));
            }
            set {
                this["MonthlyBreakdownCF_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBreakdownCF_NewLine {
            get {
                return ((bool)(this["MonthlyBreakdownCF_NewLine"]));
            }
            set {
                this["MonthlyBreakdownCF_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBreakdownCF_IsKessai {
            get {
                return ((bool)(this["MonthlyBreakdownCF_IsKessai"]));
            }
            set {
                this["MonthlyBreakdownCF_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBreakdownCF_PrintSeg {
            get {
                return ((bool)(this["MonthlyBreakdownCF_PrintSeg"]));
            }
            set {
                this["MonthlyBreakdownCF_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyBreakdownCF_KakoL {
            get {
                return ((int)(this["MonthlyBreakdownCF_KakoL"]));
            }
            set {
                this["MonthlyBreakdownCF_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyBreakdownCF_KakoM {
            get {
                return ((int)(this["MonthlyBreakdownCF_KakoM"]));
            }
            set {
                this["MonthlyBreakdownCF_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBreakdownCF_PrintLKamokuMoney {
            get {
                return ((bool)(this["MonthlyBreakdownCF_PrintLKamokuMoney"]));
            }
            set {
                this["MonthlyBreakdownCF_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBreakdownCF_PaperSize {
            get {
                return ((int)(this["MonthlyBreakdownCF_PaperSize"]));
            }
            set {
                this["MonthlyBreakdownCF_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("貸借対照表内訳表")]
        public string MonthlyBreakdownBS_PrintTitle {
            get {
                return ((string)(this["MonthlyBreakdownBS_PrintTitle"]));
            }
            set {
                this["MonthlyBreakdownBS_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("正味財産増減計算書内訳表")]
        public string MonthlyBreakdownPL_PrintTitle {
            get {
                return ((string)(this["MonthlyBreakdownPL_PrintTitle"]));
            }
            set {
                this["MonthlyBreakdownPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支計算書内訳表")]
        public string MonthlyBreakdownCF_PrintTitle {
            get {
                return ((string)(this["MonthlyBreakdownCF_PrintTitle"]));
            }
            set {
                this["MonthlyBreakdownCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("kz11_welsavo")]
        public string DataBaseName {
            get {
                return ((string)(this["DataBaseName"]));
            }
            set {
                this["DataBaseName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransitionReportCF_DiffShowType {
            get {
                return ((bool)(this["TransitionReportCF_DiffShowType"]));
            }
            set {
                this["TransitionReportCF_DiffShowType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("損益推移表")]
        public string TransitionReportPL_PrintTitle {
            get {
                return ((string)(this["TransitionReportPL_PrintTitle"]));
            }
            set {
                this["TransitionReportPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransitionReportPL_DiffShowType {
            get {
                return ((bool)(this["TransitionReportPL_DiffShowType"]));
            }
            set {
                this["TransitionReportPL_DiffShowType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int TransitionReportPL_PrintKamoku {
            get {
                return ((int)(this["TransitionReportPL_PrintKamoku"]));
            }
            set {
                this["TransitionReportPL_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int TransitionReportPL_KamokuLevel {
            get {
                return ((int)(this["TransitionReportPL_KamokuLevel"]));
            }
            set {
                this["TransitionReportPL_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransitionReportPL_NewLine {
            get {
                return ((bool)(this["TransitionReportPL_NewLine"]));
            }
            set {
                this["TransitionReportPL_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int TransitionReportPL_PaperType {
            get {
                return ((int)(this["TransitionReportPL_PaperType"]));
            }
            set {
                this["TransitionReportPL_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransitionReportPL_PrintSeg {
            get {
                return ((bool)(this["TransitionReportPL_PrintSeg"]));
            }
            set {
                this["TransitionReportPL_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransitionReportPL_PrintLKamokuMoney {
            get {
                return ((bool)(this["TransitionReportPL_PrintLKamokuMoney"]));
            }
            set {
                this["TransitionReportPL_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TransitionReportPL_BudgetID {
            get {
                return ((int)(this["TransitionReportPL_BudgetID"]));
            }
            set {
                this["TransitionReportPL_BudgetID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int TransitionReportPL_Unit {
            get {
                return ((int)(this["TransitionReportPL_Unit"]));
            }
            set {
                this["TransitionReportPL_Unit"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownBS_InnerStyle {
            get {
                return ((bool)(this["SettlementBreakdownBS_InnerStyle"]));
            }
            set {
                this["SettlementBreakdownBS_InnerStyle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownPL_InnerStyle {
            get {
                return ((bool)(this["SettlementBreakdownPL_InnerStyle"]));
            }
            set {
                this["SettlementBreakdownPL_InnerStyle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettlementBreakdownCF_InnerStyle {
            get {
                return ((bool)(this["SettlementBreakdownCF_InnerStyle"]));
            }
            set {
                this["SettlementBreakdownCF_InnerStyle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetBreakdownPL_InnerStyle {
            get {
                return ((bool)(this["BudgetBreakdownPL_InnerStyle"]));
            }
            set {
                this["BudgetBreakdownPL_InnerStyle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BudgetBreakdownCF_InnerStyle {
            get {
                return ((bool)(this["BudgetBreakdownCF_InnerStyle"]));
            }
            set {
                this["BudgetBreakdownCF_InnerStyle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBudgetBreakdownCF_PrintKamoku {
            get {
                return ((int)(this["MonthlyBudgetBreakdownCF_PrintKamoku"]));
            }
            set {
                this["MonthlyBudgetBreakdownCF_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MonthlyBudgetBreakdownCF_KamokuLevel {
            get {
                return ((int)(this["MonthlyBudgetBreakdownCF_KamokuLevel"]));
            }
            set {
                this["MonthlyBudgetBreakdownCF_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyBudgetBreakdownCF_KakoL {
            get {
                return ((int)(this["MonthlyBudgetBreakdownCF_KakoL"]));
            }
            set {
                this["MonthlyBudgetBreakdownCF_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyBudgetBreakdownCF_KakoM {
            get {
                return ((int)(this["MonthlyBudgetBreakdownCF_KakoM"]));
            }
            set {
                this["MonthlyBudgetBreakdownCF_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支予算書内訳表")]
        public string MonthlyBudgetBreakdownCF_PrintTitle {
            get {
                return ((string)(this["MonthlyBudgetBreakdownCF_PrintTitle"]));
            }
            set {
                this["MonthlyBudgetBreakdownCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBudgetBreakdownCF_NewLine {
            get {
                return ((bool)(this["MonthlyBudgetBreakdownCF_NewLine"]));
            }
            set {
                this["MonthlyBudgetBreakdownCF_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBudgetBreakdownCF_IsKessai {
            get {
                return ((bool)(this["MonthlyBudgetBreakdownCF_IsKessai"]));
            }
            set {
                this["MonthlyBudgetBreakdownCF_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBudgetBreakdownCF_PrintSeg {
            get {
                return ((bool)(this["MonthlyBudgetBreakdownCF_PrintSeg"]));
            }
            set {
                this["MonthlyBudgetBreakdownCF_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBudgetBreakdownCF_PrintLKamokuMoney {
            get {
                return ((bool)(this["MonthlyBudgetBreakdownCF_PrintLKamokuMoney"]));
            }
            set {
                this["MonthlyBudgetBreakdownCF_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBudgetBreakdownCF_PaperSize {
            get {
                return ((int)(this["MonthlyBudgetBreakdownCF_PaperSize"]));
            }
            set {
                this["MonthlyBudgetBreakdownCF_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBudgetBreakdownPL_PrintKamoku {
            get {
                return ((int)(this["MonthlyBudgetBreakdownPL_PrintKamoku"]));
            }
            set {
                this["MonthlyBudgetBreakdownPL_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MonthlyBudgetBreakdownPL_KamokuLevel {
            get {
                return ((int)(this["MonthlyBudgetBreakdownPL_KamokuLevel"]));
            }
            set {
                this["MonthlyBudgetBreakdownPL_KamokuLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyBudgetBreakdownPL_KakoL {
            get {
                return ((int)(this["MonthlyBudgetBreakdownPL_KakoL"]));
            }
            set {
                this["MonthlyBudgetBreakdownPL_KakoL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyBudgetBreakdownPL_KakoM {
            get {
                return ((int)(this["MonthlyBudgetBreakdownPL_KakoM"]));
            }
            set {
                this["MonthlyBudgetBreakdownPL_KakoM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("損益予算書内訳表")]
        public string MonthlyBudgetBreakdownPL_PrintTitle {
            get {
                return ((string)(this["MonthlyBudgetBreakdownPL_PrintTitle"]));
            }
            set {
                this["MonthlyBudgetBreakdownPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBudgetBreakdownPL_NewLine {
            get {
                return ((bool)(this["MonthlyBudgetBreakdownPL_NewLine"]));
            }
            set {
                this["MonthlyBudgetBreakdownPL_NewLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBudgetBreakdownPL_IsKessai {
            get {
                return ((bool)(this["MonthlyBudgetBreakdownPL_IsKessai"]));
            }
            set {
                this["MonthlyBudgetBreakdownPL_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBudgetBreakdownPL_PrintSeg {
            get {
                return ((bool)(this["MonthlyBudgetBreakdownPL_PrintSeg"]));
            }
            set {
                this["MonthlyBudgetBreakdownPL_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyBudgetBreakdownPL_PrintLKamokuMoney {
            get {
                return ((bool)(this["MonthlyBudgetBreakdownPL_PrintLKamokuMoney"]));
            }
            set {
                this["MonthlyBudgetBreakdownPL_PrintLKamokuMoney"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyBudgetBreakdownPL_PaperSize {
            get {
                return ((int)(this["MonthlyBudgetBreakdownPL_PaperSize"]));
            }
            set {
                this["MonthlyBudgetBreakdownPL_PaperSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("補助科目日報")]
        public string DaylyReport_PrintTitle_Hojyo {
            get {
                return ((string)(this["DaylyReport_PrintTitle_Hojyo"]));
            }
            set {
                this["DaylyReport_PrintTitle_Hojyo"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("資金補助科目日報")]
        public string DaylyReport_PrintTitle_HojyoCF {
            get {
                return ((string)(this["DaylyReport_PrintTitle_HojyoCF"]));
            }
            set {
                this["DaylyReport_PrintTitle_HojyoCF"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyHojyoPL_PrintKamoku {
            get {
                return ((int)(this["MonthlyHojyoPL_PrintKamoku"]));
            }
            set {
                this["MonthlyHojyoPL_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyHojyoPL_BudgetID {
            get {
                return ((int)(this["MonthlyHojyoPL_BudgetID"]));
            }
            set {
                this["MonthlyHojyoPL_BudgetID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyHojyoPL_Diff {
            get {
                return ((int)(this["MonthlyHojyoPL_Diff"]));
            }
            set {
                this["MonthlyHojyoPL_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyHojyoPL_IsKessai {
            get {
                return ((bool)(this["MonthlyHojyoPL_IsKessai"]));
            }
            set {
                this["MonthlyHojyoPL_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyHojyoPL_IsPrintDate {
            get {
                return ((bool)(this["MonthlyHojyoPL_IsPrintDate"]));
            }
            set {
                this["MonthlyHojyoPL_IsPrintDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyHojyoPL_PaperType {
            get {
                return ((int)(this["MonthlyHojyoPL_PaperType"]));
            }
            set {
                this["MonthlyHojyoPL_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyHojyoPL_PrintSeg {
            get {
                return ((bool)(this["MonthlyHojyoPL_PrintSeg"]));
            }
            set {
                this["MonthlyHojyoPL_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("損益補助科目予算表")]
        public string MonthlyHojyoPL_PrintTitle {
            get {
                return ((string)(this["MonthlyHojyoPL_PrintTitle"]));
            }
            set {
                this["MonthlyHojyoPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyHojyoCF_PrintKamoku {
            get {
                return ((int)(this["MonthlyHojyoCF_PrintKamoku"]));
            }
            set {
                this["MonthlyHojyoCF_PrintKamoku"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MonthlyHojyoCF_BudgetID {
            get {
                return ((int)(this["MonthlyHojyoCF_BudgetID"]));
            }
            set {
                this["MonthlyHojyoCF_BudgetID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyHojyoCF_Diff {
            get {
                return ((int)(this["MonthlyHojyoCF_Diff"]));
            }
            set {
                this["MonthlyHojyoCF_Diff"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyHojyoCF_IsKessai {
            get {
                return ((bool)(this["MonthlyHojyoCF_IsKessai"]));
            }
            set {
                this["MonthlyHojyoCF_IsKessai"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyHojyoCF_IsPrintDate {
            get {
                return ((bool)(this["MonthlyHojyoCF_IsPrintDate"]));
            }
            set {
                this["MonthlyHojyoCF_IsPrintDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MonthlyHojyoCF_PaperType {
            get {
                return ((int)(this["MonthlyHojyoCF_PaperType"]));
            }
            set {
                this["MonthlyHojyoCF_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonthlyHojyoCF_PrintSeg {
            get {
                return ((bool)(this["MonthlyHojyoCF_PrintSeg"]));
            }
            set {
                this["MonthlyHojyoCF_PrintSeg"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支補助科目予算表")]
        public string MonthlyHojyoCF_PrintTitle {
            get {
                return ((string)(this["MonthlyHojyoCF_PrintTitle"]));
            }
            set {
                this["MonthlyHojyoCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("補助元帳")]
        public string MotoChoHojyoK_PrintTitle {
            get {
                return ((string)(this["MotoChoHojyoK_PrintTitle"]));
            }
            set {
                this["MotoChoHojyoK_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("資金収支補助元帳")]
        public string MotoChoHojyoS_PrintTitle {
            get {
                return ((string)(this["MotoChoHojyoS_PrintTitle"]));
            }
            set {
                this["MotoChoHojyoS_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("収支補助予算差引簿")]
        public string MotoChoHojyoBudgetCF_PrintTitle {
            get {
                return ((string)(this["MotoChoHojyoBudgetCF_PrintTitle"]));
            }
            set {
                this["MotoChoHojyoBudgetCF_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("損益補助予算差引簿")]
        public string MotoChoHojyoBudgetPL_PrintTitle {
            get {
                return ((string)(this["MotoChoHojyoBudgetPL_PrintTitle"]));
            }
            set {
                this["MotoChoHojyoBudgetPL_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("消費税元帳")]
        public string MotoChoTax_PrintTitle {
            get {
                return ((string)(this["MotoChoTax_PrintTitle"]));
            }
            set {
                this["MotoChoTax_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SlipReport_PaperType {
            get {
                return ((int)(this["SlipReport_PaperType"]));
            }
            set {
                this["SlipReport_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MotoCho_PaperType {
            get {
                return ((int)(this["MotoCho_PaperType"]));
            }
            set {
                this["MotoCho_PaperType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MotoCho_ExcludeNoDataMonth {
            get {
                return ((bool)(this["MotoCho_ExcludeNoDataMonth"]));
            }
            set {
                this["MotoCho_ExcludeNoDataMonth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BackUpAzureDataBasePath {
            get {
                return ((string)(this["BackUpAzureDataBasePath"]));
            }
            set {
                this["BackUpAzureDataBasePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Program Files\\Microsoft SQL Server\\160\\DAC\\bin\\SqlPackage.exe")]
        public string SqlPackageInstallPath {
            get {
                return ((string)(this["SqlPackageInstallPath"]));
            }
            set {
                this["SqlPackageInstallPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/tmp/WELSAVO")]
        public string BackUpAzureDataBaseWorkPath {
            get {
                return ((string)(this["BackUpAzureDataBaseWorkPath"]));
            }
            set {
                this["BackUpAzureDataBaseWorkPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Zaisan_FilePath {
            get {
                return ((string)(this["Zaisan_FilePath"]));
            }
            set {
                this["Zaisan_FilePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Meisai_FilePath {
            get {
                return ((string)(this["Meisai_FilePath"]));
            }
            set {
                this["Meisai_FilePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Cyuuki_FilePath {
            get {
                return ((string)(this["Cyuuki_FilePath"]));
            }
            set {
                this["Cyuuki_FilePath"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int MasTeikeiSlipDetail_Zoom {
            get {
                return ((int)(this["MasTeikeiSlipDetail_Zoom"]));
            }
            set {
                this["MasTeikeiSlipDetail_Zoom"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int SlipHistory_Zoom {
            get {
                return ((int)(this["SlipHistory_Zoom"]));
            }
            set {
                this["SlipHistory_Zoom"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SlipInp_TaxInp {
            get {
                return ((bool)(this["SlipInp_TaxInp"]));
            }
            set {
                this["SlipInp_TaxInp"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SlipInp_PayeeInp {
            get {
                return ((bool)(this["SlipInp_PayeeInp"]));
            }
            set {
                this["SlipInp_PayeeInp"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DownLoadDirectoryName {
            get {
                return ((string)(this["DownLoadDirectoryName"]));
            }
            set {
                this["DownLoadDirectoryName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int JournalFileSearch_Zoom {
            get {
                return ((int)(this["JournalFileSearch_Zoom"]));
            }
            set {
                this["JournalFileSearch_Zoom"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\")]
        public string BulkUploadInitialDirectory {
            get {
                return ((string)(this["BulkUploadInitialDirectory"]));
            }
            set {
                this["BulkUploadInitialDirectory"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int JournalFileAllList_Zoom {
            get {
                return ((int)(this["JournalFileAllList_Zoom"]));
            }
            set {
                this["JournalFileAllList_Zoom"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int JournalFileAllList_DefaultSubSegID {
            get {
                return ((int)(this["JournalFileAllList_DefaultSubSegID"]));
            }
            set {
                this["JournalFileAllList_DefaultSubSegID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FrmNotice_NonReadOnly {
            get {
                return ((bool)(this["FrmNotice_NonReadOnly"]));
            }
            set {
                this["FrmNotice_NonReadOnly"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BudgetCF_PrintHeaderBudgetName {
            get {
                return ((int)(this["BudgetCF_PrintHeaderBudgetName"]));
            }
            set {
                this["BudgetCF_PrintHeaderBudgetName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BudgetPL_PrintHeaderBudgetName {
            get {
                return ((int)(this["BudgetPL_PrintHeaderBudgetName"]));
            }
            set {
                this["BudgetPL_PrintHeaderBudgetName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("振替伝票")]
        public string SlipReport_PrintTitle {
            get {
                return ((string)(this["SlipReport_PrintTitle"]));
            }
            set {
                this["SlipReport_PrintTitle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FrmSearchFixSlip_EveryShow {
            get {
                return ((bool)(this["FrmSearchFixSlip_EveryShow"]));
            }
            set {
                this["FrmSearchFixSlip_EveryShow"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal SettlementBS_MarginL {
            get {
                return ((decimal)(this["SettlementBS_MarginL"]));
            }
            set {
                this["SettlementBS_MarginL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal SettlementPL_MarginL {
            get {
                return ((decimal)(this["SettlementPL_MarginL"]));
            }
            set {
                this["SettlementPL_MarginL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal SettlementCF_MarginL {
            get {
                return ((decimal)(this["SettlementCF_MarginL"]));
            }
            set {
                this["SettlementCF_MarginL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal SettlementPLComp_MarginL {
            get {
                return ((decimal)(this["SettlementPLComp_MarginL"]));
            }
            set {
                this["SettlementPLComp_MarginL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal BudgetPL_MarginL {
            get {
                return ((decimal)(this["BudgetPL_MarginL"]));
            }
            set {
                this["BudgetPL_MarginL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal BudgetCF_MarginL {
            get {
                return ((decimal)(this["BudgetCF_MarginL"]));
            }
            set {
                this["BudgetCF_MarginL"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DaylyReport_PrintHojyo {
            get {
                return ((bool)(this["DaylyReport_PrintHojyo"]));
            }
            set {
                this["DaylyReport_PrintHojyo"] = value;
            }
        }
    }
}
