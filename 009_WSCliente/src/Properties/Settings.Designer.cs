// Application settings of the service addresses that the proxy constructors start from. WS.RutaWS
// re-points every proxy at the forced server or at what the login answers before any call.
namespace WSCliente.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSGeneral.asmx")]
        public string WSCliente_WSGeneral_WSGeneral {
            get {
                return ((string)(this["WSCliente_WSGeneral_WSGeneral"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSUtilidades.asmx")]
        public string WSCliente_WSUtilidades_WSUtilidades {
            get {
                return ((string)(this["WSCliente_WSUtilidades_WSUtilidades"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSBuscadorAe.asmx")]
        public string WSCliente_WSBuscadorAe_WSBuscadorAe {
            get {
                return ((string)(this["WSCliente_WSBuscadorAe_WSBuscadorAe"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSAlumnos.asmx")]
        public string WSCliente_WSAlumnos_WSAlumnos {
            get {
                return ((string)(this["WSCliente_WSAlumnos_WSAlumnos"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSSecciones.asmx")]
        public string WSCliente_WSSecciones_WSSecciones {
            get {
                return ((string)(this["WSCliente_WSSecciones_WSSecciones"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSChat.asmx")]
        public string WSCliente_WSChat_WSChat {
            get {
                return ((string)(this["WSCliente_WSChat_WSChat"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSCursos.asmx")]
        public string WSCliente_WSCursos_WSCursos {
            get {
                return ((string)(this["WSCliente_WSCursos_WSCursos"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSCursosRenvoTec.asmx")]
        public string WSCliente_WSCursosRenvoTec_WSCursosRenvoTec {
            get {
                return ((string)(this["WSCliente_WSCursosRenvoTec_WSCursosRenvoTec"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSConta.asmx")]
        public string WSCliente_WSConta_WSConta {
            get {
                return ((string)(this["WSCliente_WSConta_WSConta"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSDiario.asmx")]
        public string WSCliente_WSDiario_WSDiario {
            get {
                return ((string)(this["WSCliente_WSDiario_WSDiario"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSExamenes.asmx")]
        public string WSCliente_WSExamenes_WSExamenes {
            get {
                return ((string)(this["WSCliente_WSExamenes_WSExamenes"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pro/WSAdministracion.asmx")]
        public string WSCliente_WSAdministracion_WSAdministracion {
            get {
                return ((string)(this["WSCliente_WSAdministracion_WSAdministracion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/verifactu/sfVerifactu")]
        public string WSCliente_Verifactu_sfVerifactu {
            get {
                return ((string)(this["WSCliente_Verifactu_sfVerifactu"]));
            }
        }
    }
}
