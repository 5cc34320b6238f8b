#pragma warning disable 1591

namespace WSCliente.WSCursosRenvoTec {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeccionAutoescuela))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Aula))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alumno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CursoAlumno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CursoRenvoTecReserva))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Profesor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CursoProfesor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClaseCurso))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClaseCursoRenvoTec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Curso))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CursoRenvoTec))]
    public partial class Model {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SeccionAutoescuela : Model {
        
        private int secIdField;
        
        private string secNombreField;
        
        private string secTelefono1Field;
        
        private string secTelefono2Field;
        
        private string secCodPosField;
        
        private bool secActivoField;
        
        private string secDomicilioField;
        
        private System.Nullable<int> secNDomicilioField;
        
        private string secCifField;
        
        private string secNAutoField;
        
        private System.Nullable<int> secProIdField;
        
        private string secDCField;
        
        private string secLocalidadField;
        
        private string secTitularField;
        
        private string secDenominacionField;
        
        private System.Nullable<int> seccionField;
        
        private string secTitularTituloField;
        
        private string secTitularDNIField;
        
        private string secEmailField;
        
        private int secDoSIdField;
        
        private string secNombreFiscalField;
        
        private string secCifFiscalField;
        
        private string secDomicilioFiscalField;
        
        private string secCodPosFiscalField;
        
        private string secProvinciaFiscalField;
        
        private string secLocalidadFiscalField;
        
        private string secContactoFiscalField;
        
        private int secDoSIdCompraField;
        
        private bool secObliNValesField;
        
        private int secDirectorPrfIdField;
        
        private int secTeoricaPrfIdField;
        
        private string secSecuencialField;
        
        private System.Nullable<int> secOrdenField;
        
        private string secEncabezadoField;
        
        private string secSMSField;
        
        private string secSMSDefectoField;
        
        private string secSMTPField;
        
        private string secSmtpUserField;
        
        private string secSmtpPassField;
        
        private System.Nullable<int> secSmtpPortField;
        
        private System.Nullable<bool> secSmtpSSLField;
        
        private System.Nullable<bool> secSmtpCopiaField;
        
        private string secSmtpDefectoField;
        
        private int secJptIdField;
        
        private int secZonIdField;
        
        private bool secMailCDOField;
        
        private System.Nullable<bool> secArqueoPorUsuarioField;
        
        private string secGrupoTeoricaField;
        
        private string secGrupoPracticaField;
        
        private System.Nullable<System.DateTime> secFechaModiField;
        
        private string secTagField;
        
        public int SecId {
            get {
                return this.secIdField;
            }
            set {
                this.secIdField = value;
            }
        }
        
        public string SecNombre {
            get {
                return this.secNombreField;
            }
            set {
                this.secNombreField = value;
            }
        }
        
        public string SecTelefono1 {
            get {
                return this.secTelefono1Field;
            }
            set {
                this.secTelefono1Field = value;
            }
        }
        
        public string SecTelefono2 {
            get {
                return this.secTelefono2Field;
            }
            set {
                this.secTelefono2Field = value;
            }
        }
        
        public string SecCodPos {
            get {
                return this.secCodPosField;
            }
            set {
                this.secCodPosField = value;
            }
        }
        
        public bool SecActivo {
            get {
                return this.secActivoField;
            }
            set {
                this.secActivoField = value;
            }
        }
        
        public string SecDomicilio {
            get {
                return this.secDomicilioField;
            }
            set {
                this.secDomicilioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SecNDomicilio {
            get {
                return this.secNDomicilioField;
            }
            set {
                this.secNDomicilioField = value;
            }
        }
        
        public string SecCif {
            get {
                return this.secCifField;
            }
            set {
                this.secCifField = value;
            }
        }
        
        public string SecNAuto {
            get {
                return this.secNAutoField;
            }
            set {
                this.secNAutoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SecProId {
            get {
                return this.secProIdField;
            }
            set {
                this.secProIdField = value;
            }
        }
        
        public string SecDC {
            get {
                return this.secDCField;
            }
            set {
                this.secDCField = value;
            }
        }
        
        public string SecLocalidad {
            get {
                return this.secLocalidadField;
            }
            set {
                this.secLocalidadField = value;
            }
        }
        
        public string SecTitular {
            get {
                return this.secTitularField;
            }
            set {
                this.secTitularField = value;
            }
        }
        
        public string SecDenominacion {
            get {
                return this.secDenominacionField;
            }
            set {
                this.secDenominacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Seccion {
            get {
                return this.seccionField;
            }
            set {
                this.seccionField = value;
            }
        }
        
        public string SecTitularTitulo {
            get {
                return this.secTitularTituloField;
            }
            set {
                this.secTitularTituloField = value;
            }
        }
        
        public string SecTitularDNI {
            get {
                return this.secTitularDNIField;
            }
            set {
                this.secTitularDNIField = value;
            }
        }
        
        public string SecEmail {
            get {
                return this.secEmailField;
            }
            set {
                this.secEmailField = value;
            }
        }
        
        public int SecDoSId {
            get {
                return this.secDoSIdField;
            }
            set {
                this.secDoSIdField = value;
            }
        }
        
        public string SecNombreFiscal {
            get {
                return this.secNombreFiscalField;
            }
            set {
                this.secNombreFiscalField = value;
            }
        }
        
        public string SecCifFiscal {
            get {
                return this.secCifFiscalField;
            }
            set {
                this.secCifFiscalField = value;
            }
        }
        
        public string SecDomicilioFiscal {
            get {
                return this.secDomicilioFiscalField;
            }
            set {
                this.secDomicilioFiscalField = value;
            }
        }
        
        public string SecCodPosFiscal {
            get {
                return this.secCodPosFiscalField;
            }
            set {
                this.secCodPosFiscalField = value;
            }
        }
        
        public string SecProvinciaFiscal {
            get {
                return this.secProvinciaFiscalField;
            }
            set {
                this.secProvinciaFiscalField = value;
            }
        }
        
        public string SecLocalidadFiscal {
            get {
                return this.secLocalidadFiscalField;
            }
            set {
                this.secLocalidadFiscalField = value;
            }
        }
        
        public string SecContactoFiscal {
            get {
                return this.secContactoFiscalField;
            }
            set {
                this.secContactoFiscalField = value;
            }
        }
        
        public int SecDoSIdCompra {
            get {
                return this.secDoSIdCompraField;
            }
            set {
                this.secDoSIdCompraField = value;
            }
        }
        
        public bool SecObliNVales {
            get {
                return this.secObliNValesField;
            }
            set {
                this.secObliNValesField = value;
            }
        }
        
        public int SecDirectorPrfId {
            get {
                return this.secDirectorPrfIdField;
            }
            set {
                this.secDirectorPrfIdField = value;
            }
        }
        
        public int SecTeoricaPrfId {
            get {
                return this.secTeoricaPrfIdField;
            }
            set {
                this.secTeoricaPrfIdField = value;
            }
        }
        
        public string SecSecuencial {
            get {
                return this.secSecuencialField;
            }
            set {
                this.secSecuencialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SecOrden {
            get {
                return this.secOrdenField;
            }
            set {
                this.secOrdenField = value;
            }
        }
        
        public string SecEncabezado {
            get {
                return this.secEncabezadoField;
            }
            set {
                this.secEncabezadoField = value;
            }
        }
        
        public string SecSMS {
            get {
                return this.secSMSField;
            }
            set {
                this.secSMSField = value;
            }
        }
        
        public string SecSMSDefecto {
            get {
                return this.secSMSDefectoField;
            }
            set {
                this.secSMSDefectoField = value;
            }
        }
        
        public string SecSMTP {
            get {
                return this.secSMTPField;
            }
            set {
                this.secSMTPField = value;
            }
        }
        
        public string SecSmtpUser {
            get {
                return this.secSmtpUserField;
            }
            set {
                this.secSmtpUserField = value;
            }
        }
        
        public string SecSmtpPass {
            get {
                return this.secSmtpPassField;
            }
            set {
                this.secSmtpPassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SecSmtpPort {
            get {
                return this.secSmtpPortField;
            }
            set {
                this.secSmtpPortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SecSmtpSSL {
            get {
                return this.secSmtpSSLField;
            }
            set {
                this.secSmtpSSLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SecSmtpCopia {
            get {
                return this.secSmtpCopiaField;
            }
            set {
                this.secSmtpCopiaField = value;
            }
        }
        
        public string SecSmtpDefecto {
            get {
                return this.secSmtpDefectoField;
            }
            set {
                this.secSmtpDefectoField = value;
            }
        }
        
        public int SecJptId {
            get {
                return this.secJptIdField;
            }
            set {
                this.secJptIdField = value;
            }
        }
        
        public int SecZonId {
            get {
                return this.secZonIdField;
            }
            set {
                this.secZonIdField = value;
            }
        }
        
        public bool SecMailCDO {
            get {
                return this.secMailCDOField;
            }
            set {
                this.secMailCDOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SecArqueoPorUsuario {
            get {
                return this.secArqueoPorUsuarioField;
            }
            set {
                this.secArqueoPorUsuarioField = value;
            }
        }
        
        public string SecGrupoTeorica {
            get {
                return this.secGrupoTeoricaField;
            }
            set {
                this.secGrupoTeoricaField = value;
            }
        }
        
        public string SecGrupoPractica {
            get {
                return this.secGrupoPracticaField;
            }
            set {
                this.secGrupoPracticaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> SecFechaModi {
            get {
                return this.secFechaModiField;
            }
            set {
                this.secFechaModiField = value;
            }
        }
        
        public string SecTag {
            get {
                return this.secTagField;
            }
            set {
                this.secTagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Aula : Model {
        
        private int idField;
        
        private string nombreField;
        
        private int plazasField;
        
        private bool activoField;
        
        private int secIdField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        public int Plazas {
            get {
                return this.plazasField;
            }
            set {
                this.plazasField = value;
            }
        }
        
        public bool Activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }
        
        public int SecId {
            get {
                return this.secIdField;
            }
            set {
                this.secIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CursoAlumno))]
    public partial class Alumno : Model {
        
        private int aluIdField;
        
        private int aluTipIdField;
        
        private int aluTarIdField;
        
        private int aluSecIdField;
        
        private string aluPermisoField;
        
        private string aluNombreField;
        
        private string aluApellido1Field;
        
        private string aluApellido2Field;
        
        private int aluNAlumnoField;
        
        private string aluSexoField;
        
        private string aluDomicilioField;
        
        private string aluNdomicilioField;
        
        private string aluPisoField;
        
        private string aluLetraField;
        
        private string aluLocalidadField;
        
        private string aluPuebloField;
        
        private System.Nullable<int> aluProIdField;
        
        private string aluCodPosField;
        
        private string aluDniField;
        
        private string aluLugarNaciField;
        
        private System.DateTime aluFNaciField;
        
        private string aluTelefono1Field;
        
        private string aluTelefono2Field;
        
        private System.DateTime aluFAltaField;
        
        private System.Nullable<System.DateTime> aluFBajaField;
        
        private System.Nullable<System.DateTime> aluFOptField;
        
        private string aluObsField;
        
        private string aluEstudiosField;
        
        private string aluEmailField;
        
        private string aluNacionalidadField;
        
        private bool aluActivoField;
        
        private int aluDtoField;
        
        private int aluTaOIdField;
        
        private string aluIdiIdField;
        
        private string aluTViIdField;
        
        private string aluKMField;
        
        private string aluHMField;
        
        private string aluBloqueField;
        
        private string aluPortalField;
        
        private string aluEscaleraField;
        
        private string aluNovaNombreField;
        
        private bool aluNovaLANRIZOField;
        
        private bool aluNovaTestField;
        
        private bool aluNovaWebField;
        
        private System.Guid aluNovaIdField;
        
        private string aluNovaClaveField;
        
        private bool aluWebField;
        
        private bool aluCambioAutoField;
        
        private string aluNRecMediField;
        
        private string aluRestricionesField;
        
        private string aluExcepcionesField;
        
        private string aluPoseePermisoField;
        
        private string aluNovaLicenciaField;
        
        private System.Nullable<bool> aluComercialField;
        
        private System.Nullable<bool> aluLOPDField;
        
        private System.Nullable<System.DateTime> aluFComercialField;
        
        public int AluId {
            get {
                return this.aluIdField;
            }
            set {
                this.aluIdField = value;
            }
        }
        
        public int AluTipId {
            get {
                return this.aluTipIdField;
            }
            set {
                this.aluTipIdField = value;
            }
        }
        
        public int AluTarId {
            get {
                return this.aluTarIdField;
            }
            set {
                this.aluTarIdField = value;
            }
        }
        
        public int AluSecId {
            get {
                return this.aluSecIdField;
            }
            set {
                this.aluSecIdField = value;
            }
        }
        
        public string AluPermiso {
            get {
                return this.aluPermisoField;
            }
            set {
                this.aluPermisoField = value;
            }
        }
        
        public string AluNombre {
            get {
                return this.aluNombreField;
            }
            set {
                this.aluNombreField = value;
            }
        }
        
        public string AluApellido1 {
            get {
                return this.aluApellido1Field;
            }
            set {
                this.aluApellido1Field = value;
            }
        }
        
        public string AluApellido2 {
            get {
                return this.aluApellido2Field;
            }
            set {
                this.aluApellido2Field = value;
            }
        }
        
        public int AluNAlumno {
            get {
                return this.aluNAlumnoField;
            }
            set {
                this.aluNAlumnoField = value;
            }
        }
        
        public string AluSexo {
            get {
                return this.aluSexoField;
            }
            set {
                this.aluSexoField = value;
            }
        }
        
        public string AluDomicilio {
            get {
                return this.aluDomicilioField;
            }
            set {
                this.aluDomicilioField = value;
            }
        }
        
        public string AluNdomicilio {
            get {
                return this.aluNdomicilioField;
            }
            set {
                this.aluNdomicilioField = value;
            }
        }
        
        public string AluPiso {
            get {
                return this.aluPisoField;
            }
            set {
                this.aluPisoField = value;
            }
        }
        
        public string AluLetra {
            get {
                return this.aluLetraField;
            }
            set {
                this.aluLetraField = value;
            }
        }
        
        public string AluLocalidad {
            get {
                return this.aluLocalidadField;
            }
            set {
                this.aluLocalidadField = value;
            }
        }
        
        public string AluPueblo {
            get {
                return this.aluPuebloField;
            }
            set {
                this.aluPuebloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AluProId {
            get {
                return this.aluProIdField;
            }
            set {
                this.aluProIdField = value;
            }
        }
        
        public string AluCodPos {
            get {
                return this.aluCodPosField;
            }
            set {
                this.aluCodPosField = value;
            }
        }
        
        public string AluDni {
            get {
                return this.aluDniField;
            }
            set {
                this.aluDniField = value;
            }
        }
        
        public string AluLugarNaci {
            get {
                return this.aluLugarNaciField;
            }
            set {
                this.aluLugarNaciField = value;
            }
        }
        
        public System.DateTime AluFNaci {
            get {
                return this.aluFNaciField;
            }
            set {
                this.aluFNaciField = value;
            }
        }
        
        public string AluTelefono1 {
            get {
                return this.aluTelefono1Field;
            }
            set {
                this.aluTelefono1Field = value;
            }
        }
        
        public string AluTelefono2 {
            get {
                return this.aluTelefono2Field;
            }
            set {
                this.aluTelefono2Field = value;
            }
        }
        
        public System.DateTime AluFAlta {
            get {
                return this.aluFAltaField;
            }
            set {
                this.aluFAltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluFBaja {
            get {
                return this.aluFBajaField;
            }
            set {
                this.aluFBajaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluFOpt {
            get {
                return this.aluFOptField;
            }
            set {
                this.aluFOptField = value;
            }
        }
        
        public string AluObs {
            get {
                return this.aluObsField;
            }
            set {
                this.aluObsField = value;
            }
        }
        
        public string AluEstudios {
            get {
                return this.aluEstudiosField;
            }
            set {
                this.aluEstudiosField = value;
            }
        }
        
        public string AluEmail {
            get {
                return this.aluEmailField;
            }
            set {
                this.aluEmailField = value;
            }
        }
        
        public string AluNacionalidad {
            get {
                return this.aluNacionalidadField;
            }
            set {
                this.aluNacionalidadField = value;
            }
        }
        
        public bool AluActivo {
            get {
                return this.aluActivoField;
            }
            set {
                this.aluActivoField = value;
            }
        }
        
        public int AluDto {
            get {
                return this.aluDtoField;
            }
            set {
                this.aluDtoField = value;
            }
        }
        
        public int AluTaOId {
            get {
                return this.aluTaOIdField;
            }
            set {
                this.aluTaOIdField = value;
            }
        }
        
        public string AluIdiId {
            get {
                return this.aluIdiIdField;
            }
            set {
                this.aluIdiIdField = value;
            }
        }
        
        public string AluTViId {
            get {
                return this.aluTViIdField;
            }
            set {
                this.aluTViIdField = value;
            }
        }
        
        public string AluKM {
            get {
                return this.aluKMField;
            }
            set {
                this.aluKMField = value;
            }
        }
        
        public string AluHM {
            get {
                return this.aluHMField;
            }
            set {
                this.aluHMField = value;
            }
        }
        
        public string AluBloque {
            get {
                return this.aluBloqueField;
            }
            set {
                this.aluBloqueField = value;
            }
        }
        
        public string AluPortal {
            get {
                return this.aluPortalField;
            }
            set {
                this.aluPortalField = value;
            }
        }
        
        public string AluEscalera {
            get {
                return this.aluEscaleraField;
            }
            set {
                this.aluEscaleraField = value;
            }
        }
        
        public string AluNovaNombre {
            get {
                return this.aluNovaNombreField;
            }
            set {
                this.aluNovaNombreField = value;
            }
        }
        
        public bool AluNovaLANRIZO {
            get {
                return this.aluNovaLANRIZOField;
            }
            set {
                this.aluNovaLANRIZOField = value;
            }
        }
        
        public bool AluNovaTest {
            get {
                return this.aluNovaTestField;
            }
            set {
                this.aluNovaTestField = value;
            }
        }
        
        public bool AluNovaWeb {
            get {
                return this.aluNovaWebField;
            }
            set {
                this.aluNovaWebField = value;
            }
        }
        
        public System.Guid AluNovaId {
            get {
                return this.aluNovaIdField;
            }
            set {
                this.aluNovaIdField = value;
            }
        }
        
        public string AluNovaClave {
            get {
                return this.aluNovaClaveField;
            }
            set {
                this.aluNovaClaveField = value;
            }
        }
        
        public bool AluWeb {
            get {
                return this.aluWebField;
            }
            set {
                this.aluWebField = value;
            }
        }
        
        public bool AluCambioAuto {
            get {
                return this.aluCambioAutoField;
            }
            set {
                this.aluCambioAutoField = value;
            }
        }
        
        public string AluNRecMedi {
            get {
                return this.aluNRecMediField;
            }
            set {
                this.aluNRecMediField = value;
            }
        }
        
        public string AluRestriciones {
            get {
                return this.aluRestricionesField;
            }
            set {
                this.aluRestricionesField = value;
            }
        }
        
        public string AluExcepciones {
            get {
                return this.aluExcepcionesField;
            }
            set {
                this.aluExcepcionesField = value;
            }
        }
        
        public string AluPoseePermiso {
            get {
                return this.aluPoseePermisoField;
            }
            set {
                this.aluPoseePermisoField = value;
            }
        }
        
        public string AluNovaLicencia {
            get {
                return this.aluNovaLicenciaField;
            }
            set {
                this.aluNovaLicenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AluComercial {
            get {
                return this.aluComercialField;
            }
            set {
                this.aluComercialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AluLOPD {
            get {
                return this.aluLOPDField;
            }
            set {
                this.aluLOPDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluFComercial {
            get {
                return this.aluFComercialField;
            }
            set {
                this.aluFComercialField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CursoAlumno : Alumno {
        
        private int idField;
        
        private int curIdField;
        
        private string matriculaField;
        
        private string matriculaAcompField;
        
        private System.Nullable<int> p1Field;
        
        private System.Nullable<int> p2Field;
        
        private System.Nullable<int> p3Field;
        
        private System.Nullable<int> p4Field;
        
        private System.Nullable<int> p5Field;
        
        private string observacionesField;
        
        private System.Nullable<int> periodosField;
        
        private string personGroupPersonField;
        
        private bool controlBiometricoField;
        
        private int estadoField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int CurId {
            get {
                return this.curIdField;
            }
            set {
                this.curIdField = value;
            }
        }
        
        public string Matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }
        
        public string MatriculaAcomp {
            get {
                return this.matriculaAcompField;
            }
            set {
                this.matriculaAcompField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> P1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> P2 {
            get {
                return this.p2Field;
            }
            set {
                this.p2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> P3 {
            get {
                return this.p3Field;
            }
            set {
                this.p3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> P4 {
            get {
                return this.p4Field;
            }
            set {
                this.p4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> P5 {
            get {
                return this.p5Field;
            }
            set {
                this.p5Field = value;
            }
        }
        
        public string Observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Periodos {
            get {
                return this.periodosField;
            }
            set {
                this.periodosField = value;
            }
        }
        
        public string PersonGroupPerson {
            get {
                return this.personGroupPersonField;
            }
            set {
                this.personGroupPersonField = value;
            }
        }
        
        public bool ControlBiometrico {
            get {
                return this.controlBiometricoField;
            }
            set {
                this.controlBiometricoField = value;
            }
        }
        
        public int Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CursoRenvoTecReserva : Model {
        
        private int idField;
        
        private int curIdField;
        
        private string sessionField;
        
        private System.DateTime caducidadField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int CurId {
            get {
                return this.curIdField;
            }
            set {
                this.curIdField = value;
            }
        }
        
        public string Session {
            get {
                return this.sessionField;
            }
            set {
                this.sessionField = value;
            }
        }
        
        public System.DateTime Caducidad {
            get {
                return this.caducidadField;
            }
            set {
                this.caducidadField = value;
            }
        }
    }
}

#pragma warning restore 1591
