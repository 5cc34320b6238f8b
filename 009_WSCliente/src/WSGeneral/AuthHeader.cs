#pragma warning disable 1591

namespace WSCliente.WSGeneral {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class AuthHeader : System.Web.Services.Protocols.SoapHeader {
        
        private int userIdField;
        
        private string usernameField;
        
        private string passwordField;
        
        private string autoescuelaField;
        
        private string bBDDField;
        
        private string seccionField;
        
        private string langField;
        
        private string ipField;
        
        private string maquinaField;
        
        private int sessionIdField;
        
        private bool adminField;
        
        private string filtroAutField;
        
        private string versionField;
        
        private int nivelDebugField;
        
        private string autIdFranquiciaField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string Autoescuela {
            get {
                return this.autoescuelaField;
            }
            set {
                this.autoescuelaField = value;
            }
        }
        
        public string BBDD {
            get {
                return this.bBDDField;
            }
            set {
                this.bBDDField = value;
            }
        }
        
        public string Seccion {
            get {
                return this.seccionField;
            }
            set {
                this.seccionField = value;
            }
        }
        
        public string Lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }
        
        public string IP {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        
        public string Maquina {
            get {
                return this.maquinaField;
            }
            set {
                this.maquinaField = value;
            }
        }
        
        public int SessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        public bool Admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
            }
        }
        
        public string FiltroAut {
            get {
                return this.filtroAutField;
            }
            set {
                this.filtroAutField = value;
            }
        }
        
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public int NivelDebug {
            get {
                return this.nivelDebugField;
            }
            set {
                this.nivelDebugField = value;
            }
        }
        
        public string AutIdFranquicia {
            get {
                return this.autIdFranquiciaField;
            }
            set {
                this.autIdFranquiciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}

#pragma warning restore 1591
