namespace DaldaZa.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.8.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ContactListBuilderUserFileLic.dat")]
        public string LicenseBackUpFileName {
            get {
                return ((string)(this["LicenseBackUpFileName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("wsCLBF.dat")]
        public string LicenseFileName {
            get {
                return ((string)(this["LicenseFileName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\..\\ContactListBuilderSettings.xml")]
        public string AppLocalSettingsXMLFileName {
            get {
                return ((string)(this["AppLocalSettingsXMLFileName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ContactListBuilderMostRecentFiles.ini")]
        public string RecentFilesName {
            get {
                return ((string)(this["RecentFilesName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\..\\ContactListBuilderAddInsList.xml")]
        public string AddInListFileName {
            get {
                return ((string)(this["AddInListFileName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("QUARITIXAppCurrentVersion.xml")]
        public string AppCurrentVersionXMLFileName {
            get {
                return ((string)(this["AppCurrentVersionXMLFileName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Eula.rtf")]
        public string AppEULAFileName {
            get {
                return ((string)(this["AppEULAFileName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<categories-file-password>")]
        public string AppEnscryptedCategoriesFilePassword {
            get {
                return ((string)(this["AppEnscryptedCategoriesFilePassword"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\..\\ContactListBuilderLastLayout.xml")]
        public string AppLastContactListLayout {
            get {
                return ((string)(this["AppLastContactListLayout"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<rsa-private-key-xml>")]
        public string SecretPrivateDescryptionKey {
            get {
                return ((string)(this["SecretPrivateDescryptionKey"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<settings-password>")]
        public string SettingsPasswordPass {
            get {
                return ((string)(this["SettingsPasswordPass"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public string AppEditionBronze {
            get {
                return ((string)(this["AppEditionBronze"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public string AppEditionTrial {
            get {
                return ((string)(this["AppEditionTrial"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000")]
        public string AppEditionSilver {
            get {
                return ((string)(this["AppEditionSilver"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
        public string AppEditionGold {
            get {
                return ((string)(this["AppEditionGold"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\..\\DaldaZaScriptList.enc")]
        public string AppScriptFileName {
            get {
                return ((string)(this["AppScriptFileName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<script-password>")]
        public string AppScriptPassword {
            get {
                return ((string)(this["AppScriptPassword"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\DaldaZaScriptList.enc")]
        public string AppScriptFileNameLocal {
            get {
                return ((string)(this["AppScriptFileNameLocal"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\..\\DaldaZaWhitePagesScriptList.enc")]
        public string AppWhitePagesScriptFileName {
            get {
                return ((string)(this["AppWhitePagesScriptFileName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\DaldaZaWhitePagesScriptList.enc")]
        public string AppWhitePagesScriptFileNameLocal {
            get {
                return ((string)(this["AppWhitePagesScriptFileNameLocal"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\ContactListDB.sdf")]
        public string ConnectionStringContactListDB {
            get {
                return ((string)(this["ConnectionStringContactListDB"]));
            }
            set {
                this["ConnectionStringContactListDB"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("message.wav")]
        public string messageSound {
            get {
                return ((string)(this["messageSound"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://proxyserverservice.example/proxyserverservice/QuariTixProxyServerService" +
            ".asmx")]
        public string DaldaZa_QUARITIXProxyServerService_QuariTixProxyServerService {
            get {
                return ((string)(this["DaldaZa_QUARITIXProxyServerService_QuariTixProxyServerService"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<proxy-password>")]
        public string PassProxy {
            get {
                return ((string)(this["PassProxy"]));
            }
            set {
                this["PassProxy"] = value;
            }
        }
    }
}
