namespace WSCliente.WSExamenes {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConvocatoriaListaEspera))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolicitudesPendientes))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConvocatoriaAuesAlumnos))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConvocatoriaAues))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Examen))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExamenAlumno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Permiso))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineaTarifa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpcionTarifa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tarifa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alumno))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolicitudesAues))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tasa))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Model {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolicitudesPendientes))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConvocatoriaListaEspera : Model {
        
        private int cLEIdField;
        
        private System.DateTime cLEFechaAltaField;
        
        private int cLEAluIdField;
        
        private int cLEUsuIdField;
        
        private System.Nullable<System.DateTime> cLEFechaSoliField;
        
        private System.Nullable<int> cLEUSuIdSoliField;
        
        private int cLETMCIdField;
        
        private int cLETMCTipoField;
        
        private int cLESecIdField;
        
        /// <remarks/>
        public int CLEId {
            get {
                return this.cLEIdField;
            }
            set {
                this.cLEIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CLEFechaAlta {
            get {
                return this.cLEFechaAltaField;
            }
            set {
                this.cLEFechaAltaField = value;
            }
        }
        
        /// <remarks/>
        public int CLEAluId {
            get {
                return this.cLEAluIdField;
            }
            set {
                this.cLEAluIdField = value;
            }
        }
        
        /// <remarks/>
        public int CLEUsuId {
            get {
                return this.cLEUsuIdField;
            }
            set {
                this.cLEUsuIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CLEFechaSoli {
            get {
                return this.cLEFechaSoliField;
            }
            set {
                this.cLEFechaSoliField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CLEUSuIdSoli {
            get {
                return this.cLEUSuIdSoliField;
            }
            set {
                this.cLEUSuIdSoliField = value;
            }
        }
        
        /// <remarks/>
        public int CLETMCId {
            get {
                return this.cLETMCIdField;
            }
            set {
                this.cLETMCIdField = value;
            }
        }
        
        /// <remarks/>
        public int CLETMCTipo {
            get {
                return this.cLETMCTipoField;
            }
            set {
                this.cLETMCTipoField = value;
            }
        }
        
        /// <remarks/>
        public int CLESecId {
            get {
                return this.cLESecIdField;
            }
            set {
                this.cLESecIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SolicitudesPendientes : ConvocatoriaListaEspera {
        
        private int exANExpField;
        
        private int exACExpField;
        
        private string aluIdentificadorField;
        
        private string aluPermisoField;
        
        /// <remarks/>
        public int ExANExp {
            get {
                return this.exANExpField;
            }
            set {
                this.exANExpField = value;
            }
        }
        
        /// <remarks/>
        public int ExACExp {
            get {
                return this.exACExpField;
            }
            set {
                this.exACExpField = value;
            }
        }
        
        /// <remarks/>
        public string AluIdentificador {
            get {
                return this.aluIdentificadorField;
            }
            set {
                this.aluIdentificadorField = value;
            }
        }
        
        /// <remarks/>
        public string AluPermiso {
            get {
                return this.aluPermisoField;
            }
            set {
                this.aluPermisoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConvocatoriaAuesAlumnos : Model {
        
        private int colIdField;
        
        private int colCoaIdField;
        
        private int colAluIdField;
        
        private int colEstadoField;
        
        private System.Nullable<int> colExaIdField;
        
        private System.Nullable<System.DateTime> colFechaExamenField;
        
        private string colHoraExamenField;
        
        private string colAulaExamenField;
        
        private string colResultadoField;
        
        private string colCircuitoField;
        
        private string colExaminadorField;
        
        private System.DateTime colAluFNacField;
        
        private string colMatriculaField;
        
        private string colNombreCompletoField;
        
        private string colPermisoField;
        
        private string colTipoPruebaField;
        
        /// <remarks/>
        public int ColId {
            get {
                return this.colIdField;
            }
            set {
                this.colIdField = value;
            }
        }
        
        /// <remarks/>
        public int ColCoaId {
            get {
                return this.colCoaIdField;
            }
            set {
                this.colCoaIdField = value;
            }
        }
        
        /// <remarks/>
        public int ColAluId {
            get {
                return this.colAluIdField;
            }
            set {
                this.colAluIdField = value;
            }
        }
        
        /// <remarks/>
        public int ColEstado {
            get {
                return this.colEstadoField;
            }
            set {
                this.colEstadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ColExaId {
            get {
                return this.colExaIdField;
            }
            set {
                this.colExaIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ColFechaExamen {
            get {
                return this.colFechaExamenField;
            }
            set {
                this.colFechaExamenField = value;
            }
        }
        
        /// <remarks/>
        public string ColHoraExamen {
            get {
                return this.colHoraExamenField;
            }
            set {
                this.colHoraExamenField = value;
            }
        }
        
        /// <remarks/>
        public string ColAulaExamen {
            get {
                return this.colAulaExamenField;
            }
            set {
                this.colAulaExamenField = value;
            }
        }
        
        /// <remarks/>
        public string ColResultado {
            get {
                return this.colResultadoField;
            }
            set {
                this.colResultadoField = value;
            }
        }
        
        /// <remarks/>
        public string ColCircuito {
            get {
                return this.colCircuitoField;
            }
            set {
                this.colCircuitoField = value;
            }
        }
        
        /// <remarks/>
        public string ColExaminador {
            get {
                return this.colExaminadorField;
            }
            set {
                this.colExaminadorField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ColAluFNac {
            get {
                return this.colAluFNacField;
            }
            set {
                this.colAluFNacField = value;
            }
        }
        
        /// <remarks/>
        public string ColMatricula {
            get {
                return this.colMatriculaField;
            }
            set {
                this.colMatriculaField = value;
            }
        }
        
        /// <remarks/>
        public string ColNombreCompleto {
            get {
                return this.colNombreCompletoField;
            }
            set {
                this.colNombreCompletoField = value;
            }
        }
        
        /// <remarks/>
        public string ColPermiso {
            get {
                return this.colPermisoField;
            }
            set {
                this.colPermisoField = value;
            }
        }
        
        /// <remarks/>
        public string ColTipoPrueba {
            get {
                return this.colTipoPruebaField;
            }
            set {
                this.colTipoPruebaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LineaTarifa : Model {
        
        private int taLIdField;
        
        private int taLTarIdField;
        
        private string taLPerIdField;
        
        private int taLConIdField;
        
        private string taLCarIdField;
        
        private string taLNombreField;
        
        private int taLUnidadesField;
        
        private decimal taLImporteField;
        
        private System.Nullable<int> taLPeriocidadField;
        
        private System.Nullable<int> taLInicioPeriField;
        
        private System.Nullable<int> taLTaOIdField;
        
        private System.Nullable<bool> taLCabeceraField;
        
        private System.Nullable<int> taLIdOrigenField;
        
        private System.Nullable<int> taLIncluidoField;
        
        private System.Nullable<bool> taLMostrarWebField;
        
        /// <remarks/>
        public int TaLId {
            get {
                return this.taLIdField;
            }
            set {
                this.taLIdField = value;
            }
        }
        
        /// <remarks/>
        public int TaLTarId {
            get {
                return this.taLTarIdField;
            }
            set {
                this.taLTarIdField = value;
            }
        }
        
        /// <remarks/>
        public string TaLPerId {
            get {
                return this.taLPerIdField;
            }
            set {
                this.taLPerIdField = value;
            }
        }
        
        /// <remarks/>
        public int TaLConId {
            get {
                return this.taLConIdField;
            }
            set {
                this.taLConIdField = value;
            }
        }
        
        /// <remarks/>
        public string TaLCarId {
            get {
                return this.taLCarIdField;
            }
            set {
                this.taLCarIdField = value;
            }
        }
        
        /// <remarks/>
        public string TaLNombre {
            get {
                return this.taLNombreField;
            }
            set {
                this.taLNombreField = value;
            }
        }
        
        /// <remarks/>
        public int TaLUnidades {
            get {
                return this.taLUnidadesField;
            }
            set {
                this.taLUnidadesField = value;
            }
        }
        
        /// <remarks/>
        public decimal TaLImporte {
            get {
                return this.taLImporteField;
            }
            set {
                this.taLImporteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TaLPeriocidad {
            get {
                return this.taLPeriocidadField;
            }
            set {
                this.taLPeriocidadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TaLInicioPeri {
            get {
                return this.taLInicioPeriField;
            }
            set {
                this.taLInicioPeriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TaLTaOId {
            get {
                return this.taLTaOIdField;
            }
            set {
                this.taLTaOIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> TaLCabecera {
            get {
                return this.taLCabeceraField;
            }
            set {
                this.taLCabeceraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TaLIdOrigen {
            get {
                return this.taLIdOrigenField;
            }
            set {
                this.taLIdOrigenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TaLIncluido {
            get {
                return this.taLIncluidoField;
            }
            set {
                this.taLIncluidoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> TaLMostrarWeb {
            get {
                return this.taLMostrarWebField;
            }
            set {
                this.taLMostrarWebField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OpcionTarifa : Model {
        
        private int taOIdField;
        
        private string taONombreField;
        
        private string taOPerIdField;
        
        private string taOActivoField;
        
        private System.Nullable<int> taOOrdenField;
        
        private System.Nullable<int> taOIdOrigenField;
        
        private System.Nullable<int> taODescuentoField;
        
        private LineaTarifa[] lineasField;
        
        /// <remarks/>
        public int TaOId {
            get {
                return this.taOIdField;
            }
            set {
                this.taOIdField = value;
            }
        }
        
        /// <remarks/>
        public string TaONombre {
            get {
                return this.taONombreField;
            }
            set {
                this.taONombreField = value;
            }
        }
        
        /// <remarks/>
        public string TaOPerId {
            get {
                return this.taOPerIdField;
            }
            set {
                this.taOPerIdField = value;
            }
        }
        
        /// <remarks/>
        public string TaOActivo {
            get {
                return this.taOActivoField;
            }
            set {
                this.taOActivoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TaOOrden {
            get {
                return this.taOOrdenField;
            }
            set {
                this.taOOrdenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TaOIdOrigen {
            get {
                return this.taOIdOrigenField;
            }
            set {
                this.taOIdOrigenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TaODescuento {
            get {
                return this.taODescuentoField;
            }
            set {
                this.taODescuentoField = value;
            }
        }
        
        /// <remarks/>
        public LineaTarifa[] Lineas {
            get {
                return this.lineasField;
            }
            set {
                this.lineasField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Tarifa : Model {
        
        private int tarIdField;
        
        private string tarNombreField;
        
        private bool tarActivoField;
        
        private int tarOrdenField;
        
        private System.Nullable<bool> tarDefectoField;
        
        private System.Nullable<int> tarIdOrigenField;
        
        private System.Nullable<System.DateTime> tarFechUsIdField;
        
        private System.Nullable<int> tarUsIdField;
        
        private bool tarConRestrinField;
        
        private OpcionTarifa[] opcionesField;
        
        /// <remarks/>
        public int TarId {
            get {
                return this.tarIdField;
            }
            set {
                this.tarIdField = value;
            }
        }
        
        /// <remarks/>
        public string TarNombre {
            get {
                return this.tarNombreField;
            }
            set {
                this.tarNombreField = value;
            }
        }
        
        /// <remarks/>
        public bool TarActivo {
            get {
                return this.tarActivoField;
            }
            set {
                this.tarActivoField = value;
            }
        }
        
        /// <remarks/>
        public int TarOrden {
            get {
                return this.tarOrdenField;
            }
            set {
                this.tarOrdenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> TarDefecto {
            get {
                return this.tarDefectoField;
            }
            set {
                this.tarDefectoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TarIdOrigen {
            get {
                return this.tarIdOrigenField;
            }
            set {
                this.tarIdOrigenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> TarFechUsId {
            get {
                return this.tarFechUsIdField;
            }
            set {
                this.tarFechUsIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TarUsId {
            get {
                return this.tarUsIdField;
            }
            set {
                this.tarUsIdField = value;
            }
        }
        
        /// <remarks/>
        public bool TarConRestrin {
            get {
                return this.tarConRestrinField;
            }
            set {
                this.tarConRestrinField = value;
            }
        }
        
        /// <remarks/>
        public OpcionTarifa[] Opciones {
            get {
                return this.opcionesField;
            }
            set {
                this.opcionesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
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
        
        private System.Nullable<System.DateTime> aluFDniField;
        
        private string aluLugarNaciField;
        
        private System.DateTime aluFNaciField;
        
        private string aluTelefono1Field;
        
        private string aluTelefono2Field;
        
        private System.DateTime aluFAltaField;
        
        private System.Nullable<System.DateTime> aluFBajaField;
        
        private System.Nullable<System.DateTime> aluFOptField;
        
        private string aluObsField;
        
        private string aluEstudiosField;
        
        private string aluMotBajaField;
        
        private string aluEmailField;
        
        private string aluNacionalidadField;
        
        private string aluCodNacionalField;
        
        private string aluCodPaisField;
        
        private bool aluActivoField;
        
        private int aluRedondeoField;
        
        private decimal aluDtoField;
        
        private System.Nullable<int> aluTaOIdField;
        
        private string aluIdiIdField;
        
        private System.Nullable<int> aluDatosFacturaField;
        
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
        
        private System.Nullable<System.DateTime> aluCaduRMediField;
        
        private string aluRestricionesField;
        
        private string aluExcepcionesField;
        
        private string aluPoseePermisoField;
        
        private System.Nullable<System.DateTime> aluPoseeFechaField;
        
        private string aluPoseeExpedidoField;
        
        private string aluNovaLicenciaField;
        
        private System.Nullable<bool> aluComercialField;
        
        private System.Nullable<bool> aluLOPDField;
        
        private int aluUsuIdAltaField;
        
        private System.Nullable<int> aluGruIdField;
        
        private System.Nullable<System.DateTime> aluFContratoField;
        
        private System.Nullable<System.DateTime> aluFObtencionField;
        
        private System.Nullable<int> aluIdOrigenField;
        
        private System.Nullable<int> aluSecOrigenField;
        
        private System.Nullable<bool> aluConvPendienteField;
        
        private System.Nullable<bool> aluLibElectField;
        
        private System.Nullable<int> aluRepresentanteField;
        
        private System.Nullable<System.DateTime> aluFComercialField;
        
        private int grupoAlumnosField;
        
        private Tarifa tarifaField;
        
        private Permiso permisoField;
        
        /// <remarks/>
        public int AluId {
            get {
                return this.aluIdField;
            }
            set {
                this.aluIdField = value;
            }
        }
        
        /// <remarks/>
        public int AluTipId {
            get {
                return this.aluTipIdField;
            }
            set {
                this.aluTipIdField = value;
            }
        }
        
        /// <remarks/>
        public int AluTarId {
            get {
                return this.aluTarIdField;
            }
            set {
                this.aluTarIdField = value;
            }
        }
        
        /// <remarks/>
        public int AluSecId {
            get {
                return this.aluSecIdField;
            }
            set {
                this.aluSecIdField = value;
            }
        }
        
        /// <remarks/>
        public string AluPermiso {
            get {
                return this.aluPermisoField;
            }
            set {
                this.aluPermisoField = value;
            }
        }
        
        /// <remarks/>
        public string AluNombre {
            get {
                return this.aluNombreField;
            }
            set {
                this.aluNombreField = value;
            }
        }
        
        /// <remarks/>
        public string AluApellido1 {
            get {
                return this.aluApellido1Field;
            }
            set {
                this.aluApellido1Field = value;
            }
        }
        
        /// <remarks/>
        public string AluApellido2 {
            get {
                return this.aluApellido2Field;
            }
            set {
                this.aluApellido2Field = value;
            }
        }
        
        /// <remarks/>
        public int AluNAlumno {
            get {
                return this.aluNAlumnoField;
            }
            set {
                this.aluNAlumnoField = value;
            }
        }
        
        /// <remarks/>
        public string AluSexo {
            get {
                return this.aluSexoField;
            }
            set {
                this.aluSexoField = value;
            }
        }
        
        /// <remarks/>
        public string AluDomicilio {
            get {
                return this.aluDomicilioField;
            }
            set {
                this.aluDomicilioField = value;
            }
        }
        
        /// <remarks/>
        public string AluNdomicilio {
            get {
                return this.aluNdomicilioField;
            }
            set {
                this.aluNdomicilioField = value;
            }
        }
        
        /// <remarks/>
        public string AluPiso {
            get {
                return this.aluPisoField;
            }
            set {
                this.aluPisoField = value;
            }
        }
        
        /// <remarks/>
        public string AluLetra {
            get {
                return this.aluLetraField;
            }
            set {
                this.aluLetraField = value;
            }
        }
        
        /// <remarks/>
        public string AluLocalidad {
            get {
                return this.aluLocalidadField;
            }
            set {
                this.aluLocalidadField = value;
            }
        }
        
        /// <remarks/>
        public string AluPueblo {
            get {
                return this.aluPuebloField;
            }
            set {
                this.aluPuebloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AluProId {
            get {
                return this.aluProIdField;
            }
            set {
                this.aluProIdField = value;
            }
        }
        
        /// <remarks/>
        public string AluCodPos {
            get {
                return this.aluCodPosField;
            }
            set {
                this.aluCodPosField = value;
            }
        }
        
        /// <remarks/>
        public string AluDni {
            get {
                return this.aluDniField;
            }
            set {
                this.aluDniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluFDni {
            get {
                return this.aluFDniField;
            }
            set {
                this.aluFDniField = value;
            }
        }
        
        /// <remarks/>
        public string AluLugarNaci {
            get {
                return this.aluLugarNaciField;
            }
            set {
                this.aluLugarNaciField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AluFNaci {
            get {
                return this.aluFNaciField;
            }
            set {
                this.aluFNaciField = value;
            }
        }
        
        /// <remarks/>
        public string AluTelefono1 {
            get {
                return this.aluTelefono1Field;
            }
            set {
                this.aluTelefono1Field = value;
            }
        }
        
        /// <remarks/>
        public string AluTelefono2 {
            get {
                return this.aluTelefono2Field;
            }
            set {
                this.aluTelefono2Field = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AluFAlta {
            get {
                return this.aluFAltaField;
            }
            set {
                this.aluFAltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluFBaja {
            get {
                return this.aluFBajaField;
            }
            set {
                this.aluFBajaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluFOpt {
            get {
                return this.aluFOptField;
            }
            set {
                this.aluFOptField = value;
            }
        }
        
        /// <remarks/>
        public string AluObs {
            get {
                return this.aluObsField;
            }
            set {
                this.aluObsField = value;
            }
        }
        
        /// <remarks/>
        public string AluEstudios {
            get {
                return this.aluEstudiosField;
            }
            set {
                this.aluEstudiosField = value;
            }
        }
        
        /// <remarks/>
        public string AluMotBaja {
            get {
                return this.aluMotBajaField;
            }
            set {
                this.aluMotBajaField = value;
            }
        }
        
        /// <remarks/>
        public string AluEmail {
            get {
                return this.aluEmailField;
            }
            set {
                this.aluEmailField = value;
            }
        }
        
        /// <remarks/>
        public string AluNacionalidad {
            get {
                return this.aluNacionalidadField;
            }
            set {
                this.aluNacionalidadField = value;
            }
        }
        
        /// <remarks/>
        public string AluCodNacional {
            get {
                return this.aluCodNacionalField;
            }
            set {
                this.aluCodNacionalField = value;
            }
        }
        
        /// <remarks/>
        public string AluCodPais {
            get {
                return this.aluCodPaisField;
            }
            set {
                this.aluCodPaisField = value;
            }
        }
        
        /// <remarks/>
        public bool AluActivo {
            get {
                return this.aluActivoField;
            }
            set {
                this.aluActivoField = value;
            }
        }
        
        /// <remarks/>
        public int AluRedondeo {
            get {
                return this.aluRedondeoField;
            }
            set {
                this.aluRedondeoField = value;
            }
        }
        
        /// <remarks/>
        public decimal AluDto {
            get {
                return this.aluDtoField;
            }
            set {
                this.aluDtoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AluTaOId {
            get {
                return this.aluTaOIdField;
            }
            set {
                this.aluTaOIdField = value;
            }
        }
        
        /// <remarks/>
        public string AluIdiId {
            get {
                return this.aluIdiIdField;
            }
            set {
                this.aluIdiIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AluDatosFactura {
            get {
                return this.aluDatosFacturaField;
            }
            set {
                this.aluDatosFacturaField = value;
            }
        }
        
        /// <remarks/>
        public string AluTViId {
            get {
                return this.aluTViIdField;
            }
            set {
                this.aluTViIdField = value;
            }
        }
        
        /// <remarks/>
        public string AluKM {
            get {
                return this.aluKMField;
            }
            set {
                this.aluKMField = value;
            }
        }
        
        /// <remarks/>
        public string AluHM {
            get {
                return this.aluHMField;
            }
            set {
                this.aluHMField = value;
            }
        }
        
        /// <remarks/>
        public string AluBloque {
            get {
                return this.aluBloqueField;
            }
            set {
                this.aluBloqueField = value;
            }
        }
        
        /// <remarks/>
        public string AluPortal {
            get {
                return this.aluPortalField;
            }
            set {
                this.aluPortalField = value;
            }
        }
        
        /// <remarks/>
        public string AluEscalera {
            get {
                return this.aluEscaleraField;
            }
            set {
                this.aluEscaleraField = value;
            }
        }
        
        /// <remarks/>
        public string AluNovaNombre {
            get {
                return this.aluNovaNombreField;
            }
            set {
                this.aluNovaNombreField = value;
            }
        }
        
        /// <remarks/>
        public bool AluNovaLANRIZO {
            get {
                return this.aluNovaLANRIZOField;
            }
            set {
                this.aluNovaLANRIZOField = value;
            }
        }
        
        /// <remarks/>
        public bool AluNovaTest {
            get {
                return this.aluNovaTestField;
            }
            set {
                this.aluNovaTestField = value;
            }
        }
        
        /// <remarks/>
        public bool AluNovaWeb {
            get {
                return this.aluNovaWebField;
            }
            set {
                this.aluNovaWebField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid AluNovaId {
            get {
                return this.aluNovaIdField;
            }
            set {
                this.aluNovaIdField = value;
            }
        }
        
        /// <remarks/>
        public string AluNovaClave {
            get {
                return this.aluNovaClaveField;
            }
            set {
                this.aluNovaClaveField = value;
            }
        }
        
        /// <remarks/>
        public bool AluWeb {
            get {
                return this.aluWebField;
            }
            set {
                this.aluWebField = value;
            }
        }
        
        /// <remarks/>
        public bool AluCambioAuto {
            get {
                return this.aluCambioAutoField;
            }
            set {
                this.aluCambioAutoField = value;
            }
        }
        
        /// <remarks/>
        public string AluNRecMedi {
            get {
                return this.aluNRecMediField;
            }
            set {
                this.aluNRecMediField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluCaduRMedi {
            get {
                return this.aluCaduRMediField;
            }
            set {
                this.aluCaduRMediField = value;
            }
        }
        
        /// <remarks/>
        public string AluRestriciones {
            get {
                return this.aluRestricionesField;
            }
            set {
                this.aluRestricionesField = value;
            }
        }
        
        /// <remarks/>
        public string AluExcepciones {
            get {
                return this.aluExcepcionesField;
            }
            set {
                this.aluExcepcionesField = value;
            }
        }
        
        /// <remarks/>
        public string AluPoseePermiso {
            get {
                return this.aluPoseePermisoField;
            }
            set {
                this.aluPoseePermisoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluPoseeFecha {
            get {
                return this.aluPoseeFechaField;
            }
            set {
                this.aluPoseeFechaField = value;
            }
        }
        
        /// <remarks/>
        public string AluPoseeExpedido {
            get {
                return this.aluPoseeExpedidoField;
            }
            set {
                this.aluPoseeExpedidoField = value;
            }
        }
        
        /// <remarks/>
        public string AluNovaLicencia {
            get {
                return this.aluNovaLicenciaField;
            }
            set {
                this.aluNovaLicenciaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AluComercial {
            get {
                return this.aluComercialField;
            }
            set {
                this.aluComercialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AluLOPD {
            get {
                return this.aluLOPDField;
            }
            set {
                this.aluLOPDField = value;
            }
        }
        
        /// <remarks/>
        public int AluUsuIdAlta {
            get {
                return this.aluUsuIdAltaField;
            }
            set {
                this.aluUsuIdAltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AluGruId {
            get {
                return this.aluGruIdField;
            }
            set {
                this.aluGruIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluFContrato {
            get {
                return this.aluFContratoField;
            }
            set {
                this.aluFContratoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluFObtencion {
            get {
                return this.aluFObtencionField;
            }
            set {
                this.aluFObtencionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AluIdOrigen {
            get {
                return this.aluIdOrigenField;
            }
            set {
                this.aluIdOrigenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AluSecOrigen {
            get {
                return this.aluSecOrigenField;
            }
            set {
                this.aluSecOrigenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AluConvPendiente {
            get {
                return this.aluConvPendienteField;
            }
            set {
                this.aluConvPendienteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AluLibElect {
            get {
                return this.aluLibElectField;
            }
            set {
                this.aluLibElectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AluRepresentante {
            get {
                return this.aluRepresentanteField;
            }
            set {
                this.aluRepresentanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AluFComercial {
            get {
                return this.aluFComercialField;
            }
            set {
                this.aluFComercialField = value;
            }
        }
        
        /// <remarks/>
        public int GrupoAlumnos {
            get {
                return this.grupoAlumnosField;
            }
            set {
                this.grupoAlumnosField = value;
            }
        }
        
        /// <remarks/>
        public Tarifa Tarifa {
            get {
                return this.tarifaField;
            }
            set {
                this.tarifaField = value;
            }
        }
        
        /// <remarks/>
        public Permiso Permiso {
            get {
                return this.permisoField;
            }
            set {
                this.permisoField = value;
            }
        }
    }
}
