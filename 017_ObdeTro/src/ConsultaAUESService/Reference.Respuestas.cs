namespace ConsultaAUESService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class datosSolicitudComplementarios {
        private string idSolicitudField;

        private System.DateTime fechaSolicitudField;

        private bool fechaSolicitudFieldSpecified;

        private string codigoReconocimientoMedicoField;

        private bool lentesField;

        private bool lentesFieldSpecified;

        private bool condicionesRestrictivasField;

        private bool condicionesRestrictivasFieldSpecified;

        private bool validezLimitadaField;

        private bool validezLimitadaFieldSpecified;

        private string siguientePruebaField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idSolicitud {
            get {
                return this.idSolicitudField;
            }
            set {
                this.idSolicitudField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaSolicitud {
            get {
                return this.fechaSolicitudField;
            }
            set {
                this.fechaSolicitudField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaSolicitudSpecified {
            get {
                return this.fechaSolicitudFieldSpecified;
            }
            set {
                this.fechaSolicitudFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codigoReconocimientoMedico {
            get {
                return this.codigoReconocimientoMedicoField;
            }
            set {
                this.codigoReconocimientoMedicoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lentes {
            get {
                return this.lentesField;
            }
            set {
                this.lentesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lentesSpecified {
            get {
                return this.lentesFieldSpecified;
            }
            set {
                this.lentesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool condicionesRestrictivas {
            get {
                return this.condicionesRestrictivasField;
            }
            set {
                this.condicionesRestrictivasField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool condicionesRestrictivasSpecified {
            get {
                return this.condicionesRestrictivasFieldSpecified;
            }
            set {
                this.condicionesRestrictivasFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool validezLimitada {
            get {
                return this.validezLimitadaField;
            }
            set {
                this.validezLimitadaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validezLimitadaSpecified {
            get {
                return this.validezLimitadaFieldSpecified;
            }
            set {
                this.validezLimitadaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string siguientePrueba {
            get {
                return this.siguientePruebaField;
            }
            set {
                this.siguientePruebaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class datosSolicitudTraslado {
        private string tasaField;

        private string idiomaField;

        private string cambioMarchasField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tasa {
            get {
                return this.tasaField;
            }
            set {
                this.tasaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idioma {
            get {
                return this.idiomaField;
            }
            set {
                this.idiomaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cambioMarchas {
            get {
                return this.cambioMarchasField;
            }
            set {
                this.cambioMarchasField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class respuestaPruebaAptitud {
        private int numErroresField;

        private error[] erroresField;

        private string justificantePDFField;

        private datosSolicitudComplementarios datosSolicitudComplementariosField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numErrores {
            get {
                return this.numErroresField;
            }
            set {
                this.numErroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("errores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public error[] errores {
            get {
                return this.erroresField;
            }
            set {
                this.erroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string justificantePDF {
            get {
                return this.justificantePDFField;
            }
            set {
                this.justificantePDFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datosSolicitudComplementarios datosSolicitudComplementarios {
            get {
                return this.datosSolicitudComplementariosField;
            }
            set {
                this.datosSolicitudComplementariosField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class documento {
        private string tipoDocumentoField;

        private string nombreArchivoField;

        private string tipoArchivoField;

        private byte[] contenidoField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nombreArchivo {
            get {
                return this.nombreArchivoField;
            }
            set {
                this.nombreArchivoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoArchivo {
            get {
                return this.tipoArchivoField;
            }
            set {
                this.tipoArchivoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] contenido {
            get {
                return this.contenidoField;
            }
            set {
                this.contenidoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class respuestaCitaDestreza {
        private int numErroresField;

        private error[] erroresField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numErrores {
            get {
                return this.numErroresField;
            }
            set {
                this.numErroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("errores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public error[] errores {
            get {
                return this.erroresField;
            }
            set {
                this.erroresField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class respuestaGestionAutorizados {
        private int numErroresField;

        private error[] erroresField;

        private string resultadoField;

        private datosAutorizado[] autorizadoField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numErrores {
            get {
                return this.numErroresField;
            }
            set {
                this.numErroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("errores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public error[] errores {
            get {
                return this.erroresField;
            }
            set {
                this.erroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string resultado {
            get {
                return this.resultadoField;
            }
            set {
                this.resultadoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("autorizado", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datosAutorizado[] autorizado {
            get {
                return this.autorizadoField;
            }
            set {
                this.autorizadoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class datosAutorizado {
        private string doiAutorizadoField;

        private string nombreField;

        private string apellido1Field;

        private string apellido2Field;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doiAutorizado {
            get {
                return this.doiAutorizadoField;
            }
            set {
                this.doiAutorizadoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string apellido1 {
            get {
                return this.apellido1Field;
            }
            set {
                this.apellido1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string apellido2 {
            get {
                return this.apellido2Field;
            }
            set {
                this.apellido2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class respuestaConsultaNotas {
        private int numErroresField;

        private error[] erroresField;

        private citaciones[] listaNotasField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numErrores {
            get {
                return this.numErroresField;
            }
            set {
                this.numErroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("errores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public error[] errores {
            get {
                return this.erroresField;
            }
            set {
                this.erroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("listaNotas", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public citaciones[] listaNotas {
            get {
                return this.listaNotasField;
            }
            set {
                this.listaNotasField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class citaciones {
        private string doiAlumnoField;

        private string nombreCompletoField;

        private System.DateTime fechaNacimientoField;

        private bool fechaNacimientoFieldSpecified;

        private string tipoPermisoField;

        private System.DateTime fechaExamenField;

        private bool fechaExamenFieldSpecified;

        private string horaExamenField;

        private string aulaField;

        private string circuitoField;

        private string examinadorField;

        private string doiProfesorField;

        private string matriculaField;

        private string estadoField;

        private string pruebaField;

        private string numeroErroresField;

        private string clavesLevesField;

        private string clavesDeficientesField;

        private string clavesEliminatoriasField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doiAlumno {
            get {
                return this.doiAlumnoField;
            }
            set {
                this.doiAlumnoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nombreCompleto {
            get {
                return this.nombreCompletoField;
            }
            set {
                this.nombreCompletoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaNacimiento {
            get {
                return this.fechaNacimientoField;
            }
            set {
                this.fechaNacimientoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaNacimientoSpecified {
            get {
                return this.fechaNacimientoFieldSpecified;
            }
            set {
                this.fechaNacimientoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoPermiso {
            get {
                return this.tipoPermisoField;
            }
            set {
                this.tipoPermisoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaExamen {
            get {
                return this.fechaExamenField;
            }
            set {
                this.fechaExamenField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaExamenSpecified {
            get {
                return this.fechaExamenFieldSpecified;
            }
            set {
                this.fechaExamenFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string horaExamen {
            get {
                return this.horaExamenField;
            }
            set {
                this.horaExamenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aula {
            get {
                return this.aulaField;
            }
            set {
                this.aulaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string circuito {
            get {
                return this.circuitoField;
            }
            set {
                this.circuitoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string examinador {
            get {
                return this.examinadorField;
            }
            set {
                this.examinadorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doiProfesor {
            get {
                return this.doiProfesorField;
            }
            set {
                this.doiProfesorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prueba {
            get {
                return this.pruebaField;
            }
            set {
                this.pruebaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroErrores {
            get {
                return this.numeroErroresField;
            }
            set {
                this.numeroErroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clavesLeves {
            get {
                return this.clavesLevesField;
            }
            set {
                this.clavesLevesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clavesDeficientes {
            get {
                return this.clavesDeficientesField;
            }
            set {
                this.clavesDeficientesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clavesEliminatorias {
            get {
                return this.clavesEliminatoriasField;
            }
            set {
                this.clavesEliminatoriasField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class citaNuevaConsultaWS {
        private string dniField;

        private string nombreField;

        private string apellidosField;

        private string permisoField;

        private string tipoPruebaField;

        private System.DateTime fechaPeticionCitaField;

        private bool fechaPeticionCitaFieldSpecified;

        private System.DateTime fechaExamenField;

        private bool fechaExamenFieldSpecified;

        private string detalleCitaField;

        private string estadoField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dni {
            get {
                return this.dniField;
            }
            set {
                this.dniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string apellidos {
            get {
                return this.apellidosField;
            }
            set {
                this.apellidosField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string permiso {
            get {
                return this.permisoField;
            }
            set {
                this.permisoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoPrueba {
            get {
                return this.tipoPruebaField;
            }
            set {
                this.tipoPruebaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaPeticionCita {
            get {
                return this.fechaPeticionCitaField;
            }
            set {
                this.fechaPeticionCitaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaPeticionCitaSpecified {
            get {
                return this.fechaPeticionCitaFieldSpecified;
            }
            set {
                this.fechaPeticionCitaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaExamen {
            get {
                return this.fechaExamenField;
            }
            set {
                this.fechaExamenField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaExamenSpecified {
            get {
                return this.fechaExamenFieldSpecified;
            }
            set {
                this.fechaExamenFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string detalleCita {
            get {
                return this.detalleCitaField;
            }
            set {
                this.detalleCitaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class respuestaNuevaConsultaCitas {
        private int numErroresField;

        private error[] erroresField;

        private citaNuevaConsultaWS[] citaNuevaConsultaWSField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numErrores {
            get {
                return this.numErroresField;
            }
            set {
                this.numErroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("errores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public error[] errores {
            get {
                return this.erroresField;
            }
            set {
                this.erroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("citaNuevaConsultaWS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public citaNuevaConsultaWS[] citaNuevaConsultaWS {
            get {
                return this.citaNuevaConsultaWSField;
            }
            set {
                this.citaNuevaConsultaWSField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class fechaCita {
        private System.DateTime fechaPeticionCitaField;

        private int numeroAlumnosField;

        private int numeroAlumnosPendientesField;

        private int numeroAlumnosCitadosField;

        private citaciones[] listadoCitacionesField;

        private string justificantePDFField;

        private string centroExamenField;

        private string autoescuelaField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaPeticionCita {
            get {
                return this.fechaPeticionCitaField;
            }
            set {
                this.fechaPeticionCitaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numeroAlumnos {
            get {
                return this.numeroAlumnosField;
            }
            set {
                this.numeroAlumnosField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numeroAlumnosPendientes {
            get {
                return this.numeroAlumnosPendientesField;
            }
            set {
                this.numeroAlumnosPendientesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numeroAlumnosCitados {
            get {
                return this.numeroAlumnosCitadosField;
            }
            set {
                this.numeroAlumnosCitadosField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("listadoCitaciones", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public citaciones[] listadoCitaciones {
            get {
                return this.listadoCitacionesField;
            }
            set {
                this.listadoCitacionesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string justificantePDF {
            get {
                return this.justificantePDFField;
            }
            set {
                this.justificantePDFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string centroExamen {
            get {
                return this.centroExamenField;
            }
            set {
                this.centroExamenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string autoescuela {
            get {
                return this.autoescuelaField;
            }
            set {
                this.autoescuelaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class respuestaConsultaCitas {
        private int numErroresField;

        private error[] erroresField;

        private fechaCita[] fechaCitaField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numErrores {
            get {
                return this.numErroresField;
            }
            set {
                this.numErroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("errores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public error[] errores {
            get {
                return this.erroresField;
            }
            set {
                this.erroresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fechaCita", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fechaCita[] fechaCita {
            get {
                return this.fechaCitaField;
            }
            set {
                this.fechaCitaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class reconocimientoMedico {
        private string codigoCentroField;

        private string nombreCRMField;

        private bool lentesField;

        private bool condicionesRestrictivasField;

        private bool validezLimitadaField;

        private long codigoReconocimientoMedicoField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codigoCentro {
            get {
                return this.codigoCentroField;
            }
            set {
                this.codigoCentroField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nombreCRM {
            get {
                return this.nombreCRMField;
            }
            set {
                this.nombreCRMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lentes {
            get {
                return this.lentesField;
            }
            set {
                this.lentesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool condicionesRestrictivas {
            get {
                return this.condicionesRestrictivasField;
            }
            set {
                this.condicionesRestrictivasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool validezLimitada {
            get {
                return this.validezLimitadaField;
            }
            set {
                this.validezLimitadaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long codigoReconocimientoMedico {
            get {
                return this.codigoReconocimientoMedicoField;
            }
            set {
                this.codigoReconocimientoMedicoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class exenciones {
        private bool teoricoComunField;

        private bool especificoField;

        private bool destrezaField;

        private bool circulacionField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool teoricoComun {
            get {
                return this.teoricoComunField;
            }
            set {
                this.teoricoComunField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool especifico {
            get {
                return this.especificoField;
            }
            set {
                this.especificoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool destreza {
            get {
                return this.destrezaField;
            }
            set {
                this.destrezaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool circulacion {
            get {
                return this.circulacionField;
            }
            set {
                this.circulacionField = value;
            }
        }
    }
}
