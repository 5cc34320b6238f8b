namespace ConsultaAUESService {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class ConsultaCitas {
        
        private identificacion identificacionField;
        
        private System.DateTime fechaInicialField;
        
        private bool fechaInicialFieldSpecified;
        
        private System.DateTime fechaFinalField;
        
        private bool fechaFinalFieldSpecified;
        
        private string tipoCitaField;
        
        private string doiAspiranteField;
        
        private System.DateTime fechaInicialExamenField;
        
        private bool fechaInicialExamenFieldSpecified;
        
        private System.DateTime fechaFinalExamenField;
        
        private bool fechaFinalExamenFieldSpecified;
        
        private bool solicitaJustificanteField;
        
        private bool solicitaJustificanteFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public identificacion identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaInicial {
            get {
                return this.fechaInicialField;
            }
            set {
                this.fechaInicialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaInicialSpecified {
            get {
                return this.fechaInicialFieldSpecified;
            }
            set {
                this.fechaInicialFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaFinal {
            get {
                return this.fechaFinalField;
            }
            set {
                this.fechaFinalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaFinalSpecified {
            get {
                return this.fechaFinalFieldSpecified;
            }
            set {
                this.fechaFinalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoCita {
            get {
                return this.tipoCitaField;
            }
            set {
                this.tipoCitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doiAspirante {
            get {
                return this.doiAspiranteField;
            }
            set {
                this.doiAspiranteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaInicialExamen {
            get {
                return this.fechaInicialExamenField;
            }
            set {
                this.fechaInicialExamenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaInicialExamenSpecified {
            get {
                return this.fechaInicialExamenFieldSpecified;
            }
            set {
                this.fechaInicialExamenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaFinalExamen {
            get {
                return this.fechaFinalExamenField;
            }
            set {
                this.fechaFinalExamenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaFinalExamenSpecified {
            get {
                return this.fechaFinalExamenFieldSpecified;
            }
            set {
                this.fechaFinalExamenFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool solicitaJustificante {
            get {
                return this.solicitaJustificanteField;
            }
            set {
                this.solicitaJustificanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool solicitaJustificanteSpecified {
            get {
                return this.solicitaJustificanteFieldSpecified;
            }
            set {
                this.solicitaJustificanteFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class NuevaConsultaCitas {
        
        private identificacion identificacionField;
        
        private System.DateTime fechaInicialField;
        
        private bool fechaInicialFieldSpecified;
        
        private System.DateTime fechaFinalField;
        
        private bool fechaFinalFieldSpecified;
        
        private string tipoCitaField;
        
        private System.DateTime fechaInicialExamenField;
        
        private bool fechaInicialExamenFieldSpecified;
        
        private System.DateTime fechaFinalExamenField;
        
        private bool fechaFinalExamenFieldSpecified;
        
        private string estadoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public identificacion identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaInicial {
            get {
                return this.fechaInicialField;
            }
            set {
                this.fechaInicialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaInicialSpecified {
            get {
                return this.fechaInicialFieldSpecified;
            }
            set {
                this.fechaInicialFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaFinal {
            get {
                return this.fechaFinalField;
            }
            set {
                this.fechaFinalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaFinalSpecified {
            get {
                return this.fechaFinalFieldSpecified;
            }
            set {
                this.fechaFinalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoCita {
            get {
                return this.tipoCitaField;
            }
            set {
                this.tipoCitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaInicialExamen {
            get {
                return this.fechaInicialExamenField;
            }
            set {
                this.fechaInicialExamenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaInicialExamenSpecified {
            get {
                return this.fechaInicialExamenFieldSpecified;
            }
            set {
                this.fechaInicialExamenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fechaFinalExamen {
            get {
                return this.fechaFinalExamenField;
            }
            set {
                this.fechaFinalExamenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaFinalExamenSpecified {
            get {
                return this.fechaFinalExamenFieldSpecified;
            }
            set {
                this.fechaFinalExamenFieldSpecified = value;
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

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class ConsultaCitasResponse {
        
        private respuestaConsultaCitas respuestaConsultaCitasField;
        
        public respuestaConsultaCitas respuestaConsultaCitas {
            get {
                return this.respuestaConsultaCitasField;
            }
            set {
                this.respuestaConsultaCitasField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class NuevaConsultaCitasResponse {
        
        private respuestaNuevaConsultaCitas respuestaNuevaConsultaCitasField;
        
        public respuestaNuevaConsultaCitas respuestaNuevaConsultaCitas {
            get {
                return this.respuestaNuevaConsultaCitasField;
            }
            set {
                this.respuestaNuevaConsultaCitasField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class ConsultarNotasAspirantes {
        
        private identificacion identificacionField;
        
        private System.DateTime fechaExamenField;
        
        private string doiAspiranteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public identificacion identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doiAspirante {
            get {
                return this.doiAspiranteField;
            }
            set {
                this.doiAspiranteField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class ConsultarNotasAspirantesResponse {
        
        private respuestaConsultaNotas respuestaConsultarNotasField;
        
        public respuestaConsultaNotas respuestaConsultarNotas {
            get {
                return this.respuestaConsultarNotasField;
            }
            set {
                this.respuestaConsultarNotasField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class GestionAutorizados {
        
        private identificacion identificacionField;
        
        private string operacionField;
        
        private datosAutorizado datosAutorizadoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public identificacion identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string operacion {
            get {
                return this.operacionField;
            }
            set {
                this.operacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datosAutorizado datosAutorizado {
            get {
                return this.datosAutorizadoField;
            }
            set {
                this.datosAutorizadoField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class GestionAutorizadosResponse {
        
        private respuestaGestionAutorizados respuestaGestionAutorizadosField;
        
        public respuestaGestionAutorizados respuestaGestionAutorizados {
            get {
                return this.respuestaGestionAutorizadosField;
            }
            set {
                this.respuestaGestionAutorizadosField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class SolicitudCitaCirculacion {
        
        private identificacion identificacionField;
        
        private citacion citacionField;
        
        private string[] aspirantesField;
        
        private string profesorField;
        
        private string vehiculoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public identificacion identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public citacion citacion {
            get {
                return this.citacionField;
            }
            set {
                this.citacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("aspirantes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] aspirantes {
            get {
                return this.aspirantesField;
            }
            set {
                this.aspirantesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string profesor {
            get {
                return this.profesorField;
            }
            set {
                this.profesorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vehiculo {
            get {
                return this.vehiculoField;
            }
            set {
                this.vehiculoField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class SolicitudCitaCirculacionResponse {
        
        private respuestaCitaDestreza respuestaCitaCirculacionField;
        
        public respuestaCitaDestreza respuestaCitaCirculacion {
            get {
                return this.respuestaCitaCirculacionField;
            }
            set {
                this.respuestaCitaCirculacionField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class SolicitudCitaDestreza {
        
        private identificacion identificacionField;
        
        private citacion citacionField;
        
        private string[] aspirantesField;
        
        private string profesorField;
        
        private string vehiculoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public identificacion identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public citacion citacion {
            get {
                return this.citacionField;
            }
            set {
                this.citacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("aspirantes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] aspirantes {
            get {
                return this.aspirantesField;
            }
            set {
                this.aspirantesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string profesor {
            get {
                return this.profesorField;
            }
            set {
                this.profesorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vehiculo {
            get {
                return this.vehiculoField;
            }
            set {
                this.vehiculoField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class SolicitudCitaDestrezaResponse {
        
        private respuestaCitaDestreza respuestaCitaDestrezaField;
        
        public respuestaCitaDestreza respuestaCitaDestreza {
            get {
                return this.respuestaCitaDestrezaField;
            }
            set {
                this.respuestaCitaDestrezaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class SolicitudCitaTeorico {
        
        private identificacion identificacionField;
        
        private citacion citacionField;
        
        private string[] aspirantesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public identificacion identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public citacion citacion {
            get {
                return this.citacionField;
            }
            set {
                this.citacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("aspirantes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] aspirantes {
            get {
                return this.aspirantesField;
            }
            set {
                this.aspirantesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class SolicitudCitaTeoricoResponse {
        
        private respuestaCitaDestreza respuestaCitaTeoricoField;
        
        public respuestaCitaDestreza respuestaCitaTeorico {
            get {
                return this.respuestaCitaTeoricoField;
            }
            set {
                this.respuestaCitaTeoricoField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class SolicitudPruebaAptitud {
        
        private identificacion identificacionField;
        
        private tramitabilidad tramitabilidadField;
        
        private bool generaJustificanteField;
        
        private bool generaJustificanteFieldSpecified;
        
        private solicitud solicitudField;
        
        private documento[] documentosField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public identificacion identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tramitabilidad tramitabilidad {
            get {
                return this.tramitabilidadField;
            }
            set {
                this.tramitabilidadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool generaJustificante {
            get {
                return this.generaJustificanteField;
            }
            set {
                this.generaJustificanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool generaJustificanteSpecified {
            get {
                return this.generaJustificanteFieldSpecified;
            }
            set {
                this.generaJustificanteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public solicitud solicitud {
            get {
                return this.solicitudField;
            }
            set {
                this.solicitudField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("listaDocumentos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public documento[] documentos {
            get {
                return this.documentosField;
            }
            set {
                this.documentosField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class SolicitudPruebaAptitudResponse {
        
        private respuestaPruebaAptitud respuestaPruebaAptitudField;
        
        public respuestaPruebaAptitud respuestaPruebaAptitud {
            get {
                return this.respuestaPruebaAptitudField;
            }
            set {
                this.respuestaPruebaAptitudField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class SolicitudTrasladoExpediente {
        
        private identificacion identificacionField;
        
        private tramitabilidad tramitabilidadField;
        
        private datosDomicilio datosDomicilioField;
        
        private datosSolicitudTraslado datosSolicitudField;
        
        private bool generaJustificanteField;
        
        private bool generaJustificanteFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public identificacion identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tramitabilidad tramitabilidad {
            get {
                return this.tramitabilidadField;
            }
            set {
                this.tramitabilidadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datosDomicilio datosDomicilio {
            get {
                return this.datosDomicilioField;
            }
            set {
                this.datosDomicilioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datosSolicitudTraslado datosSolicitud {
            get {
                return this.datosSolicitudField;
            }
            set {
                this.datosSolicitudField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool generaJustificante {
            get {
                return this.generaJustificanteField;
            }
            set {
                this.generaJustificanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool generaJustificanteSpecified {
            get {
                return this.generaJustificanteFieldSpecified;
            }
            set {
                this.generaJustificanteFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://impl.webservices.comunicaciones.intra.aues.trafico.es/", IsNullable=false)]
    public class SolicitudTrasladoExpedienteResponse {
        
        private respuestaTrasladoExpediente respuestaTrasladoExpedienteField;
        
        public respuestaTrasladoExpediente respuestaTrasladoExpediente {
            get {
                return this.respuestaTrasladoExpedienteField;
            }
            set {
                this.respuestaTrasladoExpedienteField = value;
            }
        }
    }
}
