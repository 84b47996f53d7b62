namespace Virement_100.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IncludeNoMandatoryDate {
            get {
                return ((bool)(this["IncludeNoMandatoryDate"]));
            }
            set {
                this["IncludeNoMandatoryDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>InvoiceNumber</string>\r\n  <string>Reference</string>\r\n  <string>Title</string>\r\n  <string>PieceNumber</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection CommunicationPriority {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["CommunicationPriority"]));
            }
            set {
                this["CommunicationPriority"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SaveType {
            get {
                return ((int)(this["SaveType"]));
            }
            set {
                this["SaveType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseSameBank {
            get {
                return ((bool)(this["UseSameBank"]));
            }
            set {
                this["UseSameBank"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CollectiveTransfer {
            get {
                return ((bool)(this["CollectiveTransfer"]));
            }
            set {
                this["CollectiveTransfer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int BankChargeType {
            get {
                return ((int)(this["BankChargeType"]));
            }
            set {
                this["BankChargeType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SageIntegrationType {
            get {
                return ((int)(this["SageIntegrationType"]));
            }
            set {
                this["SageIntegrationType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseBankAccountJournal {
            get {
                return ((bool)(this["UseBankAccountJournal"]));
            }
            set {
                this["UseBankAccountJournal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OtherJournalCode {
            get {
                return ((string)(this["OtherJournalCode"]));
            }
            set {
                this["OtherJournalCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SepaXmlPath {
            get {
                return ((string)(this["SepaXmlPath"]));
            }
            set {
                this["SepaXmlPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SavesPath {
            get {
                return ((string)(this["SavesPath"]));
            }
            set {
                this["SavesPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtPath {
            get {
                return ((string)(this["TxtPath"]));
            }
            set {
                this["TxtPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LupPath {
            get {
                return ((string)(this["LupPath"]));
            }
            set {
                this["LupPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReportsPath {
            get {
                return ((string)(this["ReportsPath"]));
            }
            set {
                this["ReportsPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastSavePath {
            get {
                return ((string)(this["LastSavePath"]));
            }
            set {
                this["LastSavePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastReportsPath {
            get {
                return ((string)(this["LastReportsPath"]));
            }
            set {
                this["LastReportsPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseFreeFieldDiscount {
            get {
                return ((bool)(this["UseFreeFieldDiscount"]));
            }
            set {
                this["UseFreeFieldDiscount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FreeFieldDiscount {
            get {
                return ((string)(this["FreeFieldDiscount"]));
            }
            set {
                this["FreeFieldDiscount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseFreeFieldsEntries {
            get {
                return ((bool)(this["UseFreeFieldsEntries"]));
            }
            set {
                this["UseFreeFieldsEntries"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection FreeFieldsEntries {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["FreeFieldsEntries"]));
            }
            set {
                this["FreeFieldsEntries"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noAuto")]
        public string AutomaticParityStrategy {
            get {
                return ((string)(this["AutomaticParityStrategy"]));
            }
            set {
                this["AutomaticParityStrategy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MoyPond")]
        public string JoinedEntriesParityStrategy {
            get {
                return ((string)(this["JoinedEntriesParityStrategy"]));
            }
            set {
                this["JoinedEntriesParityStrategy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Virement100")]
        public string Virement100DSNString {
            get {
                return ((string)(this["Virement100DSNString"]));
            }
            set {
                this["Virement100DSNString"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::Pro.UserSettings.FormUserSettingsCollection FormsSettings {
            get {
                return ((global::Pro.UserSettings.FormUserSettingsCollection)(this["FormsSettings"]));
            }
            set {
                this["FormsSettings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::Pro.UserSettings.ListUserSettingsCollection ListsSettings {
            get {
                return ((global::Pro.UserSettings.ListUserSettingsCollection)(this["ListsSettings"]));
            }
            set {
                this["ListsSettings"] = value;
            }
        }
    }
}
