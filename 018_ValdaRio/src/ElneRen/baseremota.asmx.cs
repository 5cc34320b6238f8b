using System;

namespace ValdaRio.ElneRen
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Authentication : System.ComponentModel.INotifyPropertyChanged
    {
        private string tokenField;

        private long timeStampField;

        private Usuario usuarioField;

        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Token
        {
            get
            {
                return this.tokenField;
            }
            set
            {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public long TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
                this.RaisePropertyChanged("TimeStamp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Usuario usuario
        {
            get
            {
                return this.usuarioField;
            }
            set
            {
                this.usuarioField = value;
                this.RaisePropertyChanged("usuario");
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
                this.RaisePropertyChanged("AnyAttr");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Usuario : Model {

        private int usuIdField;

        private string usuNombreField;

        private string usuPasswordField;

        private bool usuActivoField;

        private string usuEmailField;

        private bool usuCambioPassField;

        private int[] usuAccesosField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int UsuId {
            get {
                return this.usuIdField;
            }
            set {
                this.usuIdField = value;
                this.RaisePropertyChanged("UsuId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UsuNombre {
            get {
                return this.usuNombreField;
            }
            set {
                this.usuNombreField = value;
                this.RaisePropertyChanged("UsuNombre");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string UsuPassword {
            get {
                return this.usuPasswordField;
            }
            set {
                this.usuPasswordField = value;
                this.RaisePropertyChanged("UsuPassword");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool UsuActivo {
            get {
                return this.usuActivoField;
            }
            set {
                this.usuActivoField = value;
                this.RaisePropertyChanged("UsuActivo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UsuEmail {
            get {
                return this.usuEmailField;
            }
            set {
                this.usuEmailField = value;
                this.RaisePropertyChanged("UsuEmail");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool UsuCambioPass {
            get {
                return this.usuCambioPassField;
            }
            set {
                this.usuCambioPassField = value;
                this.RaisePropertyChanged("UsuCambioPass");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public int[] UsuAccesos {
            get {
                return this.usuAccesosField;
            }
            set {
                this.usuAccesosField = value;
                this.RaisePropertyChanged("UsuAccesos");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Config))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Plantilla))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alumno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Cupon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoescuelaPermiso))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Reporte))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acceso))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poblacion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Provincia))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Autoescuela))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pedido))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPV))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TarifaPrecio))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Texto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpcionTarifa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Iva))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Cargo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Concepto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConceptoTarifa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tarifa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Idioma))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Usuario))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Permiso))]
    public class Model : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Filtro : System.ComponentModel.INotifyPropertyChanged {

        private string campoField;

        private object valorField;

        private object valor2Field;

        private Operador operadorField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Campo {
            get {
                return this.campoField;
            }
            set {
                this.campoField = value;
                this.RaisePropertyChanged("Campo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
                this.RaisePropertyChanged("Valor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public object Valor2 {
            get {
                return this.valor2Field;
            }
            set {
                this.valor2Field = value;
                this.RaisePropertyChanged("Valor2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Operador Operador {
            get {
                return this.operadorField;
            }
            set {
                this.operadorField = value;
                this.RaisePropertyChanged("Operador");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Config : Model {
        
        private string cfgNombreField;
        
        private string cfgValorTextoField;
        
        private string cfgTipoValorField;
        
        private string cfgClaveField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CfgNombre {
            get {
                return this.cfgNombreField;
            }
            set {
                this.cfgNombreField = value;
                this.RaisePropertyChanged("CfgNombre");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CfgValorTexto {
            get {
                return this.cfgValorTextoField;
            }
            set {
                this.cfgValorTextoField = value;
                this.RaisePropertyChanged("CfgValorTexto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CfgTipoValor {
            get {
                return this.cfgTipoValorField;
            }
            set {
                this.cfgTipoValorField = value;
                this.RaisePropertyChanged("CfgTipoValor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CfgClave {
            get {
                return this.cfgClaveField;
            }
            set {
                this.cfgClaveField = value;
                this.RaisePropertyChanged("CfgClave");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Plantilla : Model {

        private int plaIdField;

        private string plaTipoField;

        private string plaMensajeField;

        private string plaAsuntoField;

        private string plaIdiIdField;

        private string plaSmartFocusIdField;

        private string plaSmartFocusRandomField;

        private string plaSmartFocusKeyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int PlaId {
            get {
                return this.plaIdField;
            }
            set {
                this.plaIdField = value;
                this.RaisePropertyChanged("PlaId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PlaTipo {
            get {
                return this.plaTipoField;
            }
            set {
                this.plaTipoField = value;
                this.RaisePropertyChanged("PlaTipo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PlaMensaje {
            get {
                return this.plaMensajeField;
            }
            set {
                this.plaMensajeField = value;
                this.RaisePropertyChanged("PlaMensaje");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PlaAsunto {
            get {
                return this.plaAsuntoField;
            }
            set {
                this.plaAsuntoField = value;
                this.RaisePropertyChanged("PlaAsunto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string PlaIdiId {
            get {
                return this.plaIdiIdField;
            }
            set {
                this.plaIdiIdField = value;
                this.RaisePropertyChanged("PlaIdiId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PlaSmartFocusId {
            get {
                return this.plaSmartFocusIdField;
            }
            set {
                this.plaSmartFocusIdField = value;
                this.RaisePropertyChanged("PlaSmartFocusId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PlaSmartFocusRandom {
            get {
                return this.plaSmartFocusRandomField;
            }
            set {
                this.plaSmartFocusRandomField = value;
                this.RaisePropertyChanged("PlaSmartFocusRandom");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PlaSmartFocusKey {
            get {
                return this.plaSmartFocusKeyField;
            }
            set {
                this.plaSmartFocusKeyField = value;
                this.RaisePropertyChanged("PlaSmartFocusKey");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Alumno : Model {
        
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
        
        private int aluPedidoField;

        private int aluRedondeoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int AluId {
            get {
                return this.aluIdField;
            }
            set {
                this.aluIdField = value;
                this.RaisePropertyChanged("AluId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int AluTipId {
            get {
                return this.aluTipIdField;
            }
            set {
                this.aluTipIdField = value;
                this.RaisePropertyChanged("AluTipId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int AluTarId {
            get {
                return this.aluTarIdField;
            }
            set {
                this.aluTarIdField = value;
                this.RaisePropertyChanged("AluTarId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int AluSecId {
            get {
                return this.aluSecIdField;
            }
            set {
                this.aluSecIdField = value;
                this.RaisePropertyChanged("AluSecId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AluPermiso {
            get {
                return this.aluPermisoField;
            }
            set {
                this.aluPermisoField = value;
                this.RaisePropertyChanged("AluPermiso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string AluNombre {
            get {
                return this.aluNombreField;
            }
            set {
                this.aluNombreField = value;
                this.RaisePropertyChanged("AluNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string AluApellido1 {
            get {
                return this.aluApellido1Field;
            }
            set {
                this.aluApellido1Field = value;
                this.RaisePropertyChanged("AluApellido1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string AluApellido2 {
            get {
                return this.aluApellido2Field;
            }
            set {
                this.aluApellido2Field = value;
                this.RaisePropertyChanged("AluApellido2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int AluNAlumno {
            get {
                return this.aluNAlumnoField;
            }
            set {
                this.aluNAlumnoField = value;
                this.RaisePropertyChanged("AluNAlumno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string AluSexo {
            get {
                return this.aluSexoField;
            }
            set {
                this.aluSexoField = value;
                this.RaisePropertyChanged("AluSexo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string AluDomicilio {
            get {
                return this.aluDomicilioField;
            }
            set {
                this.aluDomicilioField = value;
                this.RaisePropertyChanged("AluDomicilio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string AluNdomicilio {
            get {
                return this.aluNdomicilioField;
            }
            set {
                this.aluNdomicilioField = value;
                this.RaisePropertyChanged("AluNdomicilio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string AluPiso {
            get {
                return this.aluPisoField;
            }
            set {
                this.aluPisoField = value;
                this.RaisePropertyChanged("AluPiso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string AluLetra {
            get {
                return this.aluLetraField;
            }
            set {
                this.aluLetraField = value;
                this.RaisePropertyChanged("AluLetra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string AluLocalidad {
            get {
                return this.aluLocalidadField;
            }
            set {
                this.aluLocalidadField = value;
                this.RaisePropertyChanged("AluLocalidad");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string AluPueblo {
            get {
                return this.aluPuebloField;
            }
            set {
                this.aluPuebloField = value;
                this.RaisePropertyChanged("AluPueblo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> AluProId {
            get {
                return this.aluProIdField;
            }
            set {
                this.aluProIdField = value;
                this.RaisePropertyChanged("AluProId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string AluCodPos {
            get {
                return this.aluCodPosField;
            }
            set {
                this.aluCodPosField = value;
                this.RaisePropertyChanged("AluCodPos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string AluDni {
            get {
                return this.aluDniField;
            }
            set {
                this.aluDniField = value;
                this.RaisePropertyChanged("AluDni");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string AluLugarNaci {
            get {
                return this.aluLugarNaciField;
            }
            set {
                this.aluLugarNaciField = value;
                this.RaisePropertyChanged("AluLugarNaci");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public System.DateTime AluFNaci {
            get {
                return this.aluFNaciField;
            }
            set {
                this.aluFNaciField = value;
                this.RaisePropertyChanged("AluFNaci");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string AluTelefono1 {
            get {
                return this.aluTelefono1Field;
            }
            set {
                this.aluTelefono1Field = value;
                this.RaisePropertyChanged("AluTelefono1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string AluTelefono2 {
            get {
                return this.aluTelefono2Field;
            }
            set {
                this.aluTelefono2Field = value;
                this.RaisePropertyChanged("AluTelefono2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public System.DateTime AluFAlta {
            get {
                return this.aluFAltaField;
            }
            set {
                this.aluFAltaField = value;
                this.RaisePropertyChanged("AluFAlta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<System.DateTime> AluFBaja {
            get {
                return this.aluFBajaField;
            }
            set {
                this.aluFBajaField = value;
                this.RaisePropertyChanged("AluFBaja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<System.DateTime> AluFOpt {
            get {
                return this.aluFOptField;
            }
            set {
                this.aluFOptField = value;
                this.RaisePropertyChanged("AluFOpt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string AluObs {
            get {
                return this.aluObsField;
            }
            set {
                this.aluObsField = value;
                this.RaisePropertyChanged("AluObs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string AluEstudios {
            get {
                return this.aluEstudiosField;
            }
            set {
                this.aluEstudiosField = value;
                this.RaisePropertyChanged("AluEstudios");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string AluEmail {
            get {
                return this.aluEmailField;
            }
            set {
                this.aluEmailField = value;
                this.RaisePropertyChanged("AluEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string AluNacionalidad {
            get {
                return this.aluNacionalidadField;
            }
            set {
                this.aluNacionalidadField = value;
                this.RaisePropertyChanged("AluNacionalidad");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public bool AluActivo {
            get {
                return this.aluActivoField;
            }
            set {
                this.aluActivoField = value;
                this.RaisePropertyChanged("AluActivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public int AluDto {
            get {
                return this.aluDtoField;
            }
            set {
                this.aluDtoField = value;
                this.RaisePropertyChanged("AluDto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int AluTaOId {
            get {
                return this.aluTaOIdField;
            }
            set {
                this.aluTaOIdField = value;
                this.RaisePropertyChanged("AluTaOId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string AluIdiId {
            get {
                return this.aluIdiIdField;
            }
            set {
                this.aluIdiIdField = value;
                this.RaisePropertyChanged("AluIdiId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string AluTViId {
            get {
                return this.aluTViIdField;
            }
            set {
                this.aluTViIdField = value;
                this.RaisePropertyChanged("AluTViId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string AluKM {
            get {
                return this.aluKMField;
            }
            set {
                this.aluKMField = value;
                this.RaisePropertyChanged("AluKM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string AluHM {
            get {
                return this.aluHMField;
            }
            set {
                this.aluHMField = value;
                this.RaisePropertyChanged("AluHM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string AluBloque {
            get {
                return this.aluBloqueField;
            }
            set {
                this.aluBloqueField = value;
                this.RaisePropertyChanged("AluBloque");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string AluPortal {
            get {
                return this.aluPortalField;
            }
            set {
                this.aluPortalField = value;
                this.RaisePropertyChanged("AluPortal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string AluEscalera {
            get {
                return this.aluEscaleraField;
            }
            set {
                this.aluEscaleraField = value;
                this.RaisePropertyChanged("AluEscalera");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string AluNovaNombre {
            get {
                return this.aluNovaNombreField;
            }
            set {
                this.aluNovaNombreField = value;
                this.RaisePropertyChanged("AluNovaNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public bool AluNovaLANRIZO {
            get {
                return this.aluNovaLANRIZOField;
            }
            set {
                this.aluNovaLANRIZOField = value;
                this.RaisePropertyChanged("AluNovaLANRIZO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public bool AluNovaTest {
            get {
                return this.aluNovaTestField;
            }
            set {
                this.aluNovaTestField = value;
                this.RaisePropertyChanged("AluNovaTest");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public bool AluNovaWeb {
            get {
                return this.aluNovaWebField;
            }
            set {
                this.aluNovaWebField = value;
                this.RaisePropertyChanged("AluNovaWeb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public System.Guid AluNovaId {
            get {
                return this.aluNovaIdField;
            }
            set {
                this.aluNovaIdField = value;
                this.RaisePropertyChanged("AluNovaId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string AluNovaClave {
            get {
                return this.aluNovaClaveField;
            }
            set {
                this.aluNovaClaveField = value;
                this.RaisePropertyChanged("AluNovaClave");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public bool AluWeb {
            get {
                return this.aluWebField;
            }
            set {
                this.aluWebField = value;
                this.RaisePropertyChanged("AluWeb");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public int AluPedido {
            get {
                return this.aluPedidoField;
            }
            set {
                this.aluPedidoField = value;
                this.RaisePropertyChanged("AluPedido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public int AluRedondeo {
            get {
                return this.aluRedondeoField;
            }
            set {
                this.aluRedondeoField = value;
                this.RaisePropertyChanged("AluRedondeo");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Cupon : Model {
        
        private int cupIdField;
        
        private string cupCodigoField;

        private System.Nullable<System.DateTime> cupFechaFinField;
        
        private bool cupActivoField;
        
        private decimal cupDescuentoField;
        
        private bool cupDescAbsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int CupId {
            get {
                return this.cupIdField;
            }
            set {
                this.cupIdField = value;
                this.RaisePropertyChanged("CupId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CupCodigo {
            get {
                return this.cupCodigoField;
            }
            set {
                this.cupCodigoField = value;
                this.RaisePropertyChanged("CupCodigo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> CupFechaFin {
            get {
                return this.cupFechaFinField;
            }
            set {
                this.cupFechaFinField = value;
                this.RaisePropertyChanged("CupFechaFin");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CupActivo {
            get {
                return this.cupActivoField;
            }
            set {
                this.cupActivoField = value;
                this.RaisePropertyChanged("CupActivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal CupDescuento {
            get {
                return this.cupDescuentoField;
            }
            set {
                this.cupDescuentoField = value;
                this.RaisePropertyChanged("CupDescuento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool CupDescAbs {
            get {
                return this.cupDescAbsField;
            }
            set {
                this.cupDescAbsField = value;
                this.RaisePropertyChanged("CupDescAbs");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class AutoescuelaPermiso : Model
    {
        
        private string perIdField;
        
        private string perNombreField;
        
        private bool pPublicadoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PerId {
            get {
                return this.perIdField;
            }
            set {
                this.perIdField = value;
                this.RaisePropertyChanged("PerId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PerNombre {
            get {
                return this.perNombreField;
            }
            set {
                this.perNombreField = value;
                this.RaisePropertyChanged("PerNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool PPublicado {
            get {
                return this.pPublicadoField;
            }
            set {
                this.pPublicadoField = value;
                this.RaisePropertyChanged("PPublicado");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Reporte : Model {
        
        private int rPeIdField;
        
        private string rPeRepIdField;
        
        private string rPeNombreField;
        
        private byte[] rPeFicheroField;
        
        private long rPeCrcField;
        
        private string rPeFiltrosField;
        
        private string rPePantallaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int RPeId {
            get {
                return this.rPeIdField;
            }
            set {
                this.rPeIdField = value;
                this.RaisePropertyChanged("RPeId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RPeRepId {
            get {
                return this.rPeRepIdField;
            }
            set {
                this.rPeRepIdField = value;
                this.RaisePropertyChanged("RPeRepId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RPeNombre {
            get {
                return this.rPeNombreField;
            }
            set {
                this.rPeNombreField = value;
                this.RaisePropertyChanged("RPeNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=3)]
        public byte[] RPeFichero {
            get {
                return this.rPeFicheroField;
            }
            set {
                this.rPeFicheroField = value;
                this.RaisePropertyChanged("RPeFichero");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long RPeCrc {
            get {
                return this.rPeCrcField;
            }
            set {
                this.rPeCrcField = value;
                this.RaisePropertyChanged("RPeCrc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string RPeFiltros {
            get {
                return this.rPeFiltrosField;
            }
            set {
                this.rPeFiltrosField = value;
                this.RaisePropertyChanged("RPeFiltros");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string RPePantalla {
            get {
                return this.rPePantallaField;
            }
            set {
                this.rPePantallaField = value;
                this.RaisePropertyChanged("RPePantalla");
            }
        }
    }
}
