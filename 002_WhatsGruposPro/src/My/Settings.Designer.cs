namespace WhatsGruposPro.My {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.9.0.0")]
    internal sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase {
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
        public static MySettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection grupos {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["grupos"]));
            }
            set {
                this["grupos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("chat.whatsapp.com")]
        public string chat {
            get {
                return ((string)(this["chat"]));
            }
            set {
                this["chat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VersionChromeDriver {
            get {
                return ((string)(this["VersionChromeDriver"]));
            }
            set {
                this["VersionChromeDriver"] = value;
            }
        }
    }
}

namespace WhatsGruposPro.My {
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class MySettingsProperty {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::WhatsGruposPro.My.MySettings Settings {
            get {
                return global::WhatsGruposPro.My.MySettings.Default;
            }
        }
    }
}
