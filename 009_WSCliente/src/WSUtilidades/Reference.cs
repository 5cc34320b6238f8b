namespace WSCliente.WSUtilidades {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TicketBai {
        
        private string mensajeField;
        
        private string alpha2Field;
        
        private System.Xml.XmlNode docuField;
        
        private string bBDDField;
        
        private Factura facturaField;
        
        private Factura facturaAnteriorField;
        
        private string urlField;
        
        private DestinatarioTBAI destinatarioTBAIField;
        
        private string pathField;
        
        private string iDVersionTBAIField;
        
        private string accionZuzenduField;
        
        private string emisor_NifField;
        
        private string emisor_RazonSocialField;
        
        private string destinatario_NifField;
        
        private string destinatario_CodPais_Field;
        
        private string destinatario_RazonSocialField;
        
        private string destinatario_CodPosField;
        
        private string destinatario_DireccionField;
        
        private string variosDestinatariosField;
        
        private string facturaTercerosField;
        
        private string cabecera_SerieFacturaField;
        
        private string cabecera_NumeroFacturaField;
        
        private string cabecera_FechaExpedicionField;
        
        private string cabecera_HoraExpedicionField;
        
        private string cabecera_FacturaSimplificadaField;
        
        private string cabecera_FacturaSustitutivaField;
        
        private string facturaRectificativa_CodigoField;
        
        private string facturaRectificativa_TipoField;
        
        private string importeRectificacion_ImporteBaseField;
        
        private string importeRectificacion_ImporteCuotaField;
        
        private string importeRectificacion_ImporteCuotaRecargoField;
        
        private string serieField;
        
        private string serieRectField;
        
        private string facturaRectificadaSustituida_SerieField;
        
        private string facturaRectificadaSustituida_NumFacturaField;
        
        private string facturaRectificadaSustituida_FechaExpedicionFacturaField;
        
        private string facturasRectificadas_SerieField;
        
        private string facturasRectificadas_NumeroFacturaField;
        
        private string facturasRectificadas_FechaExpedicionField;
        
        private string datosFactura_FechaOperacionField;
        
        private string datosFactura_DescripcionFacturaField;
        
        private string datosFactura_Claves_ClaveRegimenIvaOpTrascendenciaField;
        
        private string datosFactura_ImporteTotalField;
        
        private string datosFactura_RetencionField;
        
        private string datosFactura_BaseImponibleField;
        
        private string detallesFactura_TipoNoExentaField;
        
        private string detallesFactura_DescripcionField;
        
        private string detallesFactura_CantidadField;
        
        private string detallesFactura_ImporteUnitarioField;
        
        private string detallesFactura_DescuentoField;
        
        private string detallesFactura_ImporteTotalField;
        
        private string detallesFactura_DetalleIVA_BaseImponibleField;
        
        private string detallesFactura_DetalleIVA_TipoImpositivoField;
        
        private string detallesFactura_DetalleIVA_CuotaImpuestoField;
        
        private string detallesFactura_DetalleIVA_OperacionEnRecargoDeEquivalenciaORegimenSimplificadoField;
        
        private string huellas_EncadenamientoField;
        
        private string huellas_FacturaAnterior_NumeroField;
        
        private string huellas_FacturaAnterior_FechaField;
        
        private string huellas_FacturaAnterior_FirmaField;
        
        private string huellas_Factura_FirmaField;
        
        private string huellas_Software_LicenciaTBAIField;
        
        private string huellas_Software_Nif_Field;
        
        private string huellas_Software_NombreField;
        
        private string huellas_Software_VersionField;
        
        private string huellas_Dispositivo_VersionField;
        
        private string firma_Datos_FirmaTBAIField;
        
        public string mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
        
        public string alpha2 {
            get {
                return this.alpha2Field;
            }
            set {
                this.alpha2Field = value;
            }
        }
        
        public System.Xml.XmlNode docu {
            get {
                return this.docuField;
            }
            set {
                this.docuField = value;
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
        
        public Factura factura {
            get {
                return this.facturaField;
            }
            set {
                this.facturaField = value;
            }
        }
        
        public Factura facturaAnterior {
            get {
                return this.facturaAnteriorField;
            }
            set {
                this.facturaAnteriorField = value;
            }
        }
        
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public DestinatarioTBAI destinatarioTBAI {
            get {
                return this.destinatarioTBAIField;
            }
            set {
                this.destinatarioTBAIField = value;
            }
        }
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public string IDVersionTBAI {
            get {
                return this.iDVersionTBAIField;
            }
            set {
                this.iDVersionTBAIField = value;
            }
        }
        
        public string accionZuzendu {
            get {
                return this.accionZuzenduField;
            }
            set {
                this.accionZuzenduField = value;
            }
        }
        
        public string Emisor_Nif {
            get {
                return this.emisor_NifField;
            }
            set {
                this.emisor_NifField = value;
            }
        }
        
        public string Emisor_RazonSocial {
            get {
                return this.emisor_RazonSocialField;
            }
            set {
                this.emisor_RazonSocialField = value;
            }
        }
        
        public string Destinatario_Nif {
            get {
                return this.destinatario_NifField;
            }
            set {
                this.destinatario_NifField = value;
            }
        }
        
        public string Destinatario_CodPais_ {
            get {
                return this.destinatario_CodPais_Field;
            }
            set {
                this.destinatario_CodPais_Field = value;
            }
        }
        
        public string Destinatario_RazonSocial {
            get {
                return this.destinatario_RazonSocialField;
            }
            set {
                this.destinatario_RazonSocialField = value;
            }
        }
        
        public string Destinatario_CodPos {
            get {
                return this.destinatario_CodPosField;
            }
            set {
                this.destinatario_CodPosField = value;
            }
        }
        
        public string Destinatario_Direccion {
            get {
                return this.destinatario_DireccionField;
            }
            set {
                this.destinatario_DireccionField = value;
            }
        }
        
        public string VariosDestinatarios {
            get {
                return this.variosDestinatariosField;
            }
            set {
                this.variosDestinatariosField = value;
            }
        }
        
        public string FacturaTerceros {
            get {
                return this.facturaTercerosField;
            }
            set {
                this.facturaTercerosField = value;
            }
        }
        
        public string Cabecera_SerieFactura {
            get {
                return this.cabecera_SerieFacturaField;
            }
            set {
                this.cabecera_SerieFacturaField = value;
            }
        }
        
        public string Cabecera_NumeroFactura {
            get {
                return this.cabecera_NumeroFacturaField;
            }
            set {
                this.cabecera_NumeroFacturaField = value;
            }
        }
        
        public string Cabecera_FechaExpedicion {
            get {
                return this.cabecera_FechaExpedicionField;
            }
            set {
                this.cabecera_FechaExpedicionField = value;
            }
        }
        
        public string Cabecera_HoraExpedicion {
            get {
                return this.cabecera_HoraExpedicionField;
            }
            set {
                this.cabecera_HoraExpedicionField = value;
            }
        }
        
        public string Cabecera_FacturaSimplificada {
            get {
                return this.cabecera_FacturaSimplificadaField;
            }
            set {
                this.cabecera_FacturaSimplificadaField = value;
            }
        }
        
        public string Cabecera_FacturaSustitutiva {
            get {
                return this.cabecera_FacturaSustitutivaField;
            }
            set {
                this.cabecera_FacturaSustitutivaField = value;
            }
        }
        
        public string FacturaRectificativa_Codigo {
            get {
                return this.facturaRectificativa_CodigoField;
            }
            set {
                this.facturaRectificativa_CodigoField = value;
            }
        }
        
        public string FacturaRectificativa_Tipo {
            get {
                return this.facturaRectificativa_TipoField;
            }
            set {
                this.facturaRectificativa_TipoField = value;
            }
        }
        
        public string ImporteRectificacion_ImporteBase {
            get {
                return this.importeRectificacion_ImporteBaseField;
            }
            set {
                this.importeRectificacion_ImporteBaseField = value;
            }
        }
        
        public string ImporteRectificacion_ImporteCuota {
            get {
                return this.importeRectificacion_ImporteCuotaField;
            }
            set {
                this.importeRectificacion_ImporteCuotaField = value;
            }
        }
        
        public string ImporteRectificacion_ImporteCuotaRecargo {
            get {
                return this.importeRectificacion_ImporteCuotaRecargoField;
            }
            set {
                this.importeRectificacion_ImporteCuotaRecargoField = value;
            }
        }
        
        public string serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        public string serieRect {
            get {
                return this.serieRectField;
            }
            set {
                this.serieRectField = value;
            }
        }
        
        public string FacturaRectificadaSustituida_Serie {
            get {
                return this.facturaRectificadaSustituida_SerieField;
            }
            set {
                this.facturaRectificadaSustituida_SerieField = value;
            }
        }
        
        public string FacturaRectificadaSustituida_NumFactura {
            get {
                return this.facturaRectificadaSustituida_NumFacturaField;
            }
            set {
                this.facturaRectificadaSustituida_NumFacturaField = value;
            }
        }
        
        public string FacturaRectificadaSustituida_FechaExpedicionFactura {
            get {
                return this.facturaRectificadaSustituida_FechaExpedicionFacturaField;
            }
            set {
                this.facturaRectificadaSustituida_FechaExpedicionFacturaField = value;
            }
        }
        
        public string FacturasRectificadas_Serie {
            get {
                return this.facturasRectificadas_SerieField;
            }
            set {
                this.facturasRectificadas_SerieField = value;
            }
        }
        
        public string FacturasRectificadas_NumeroFactura {
            get {
                return this.facturasRectificadas_NumeroFacturaField;
            }
            set {
                this.facturasRectificadas_NumeroFacturaField = value;
            }
        }
        
        public string FacturasRectificadas_FechaExpedicion {
            get {
                return this.facturasRectificadas_FechaExpedicionField;
            }
            set {
                this.facturasRectificadas_FechaExpedicionField = value;
            }
        }
        
        public string DatosFactura_FechaOperacion {
            get {
                return this.datosFactura_FechaOperacionField;
            }
            set {
                this.datosFactura_FechaOperacionField = value;
            }
        }
        
        public string DatosFactura_DescripcionFactura {
            get {
                return this.datosFactura_DescripcionFacturaField;
            }
            set {
                this.datosFactura_DescripcionFacturaField = value;
            }
        }
        
        public string DatosFactura_Claves_ClaveRegimenIvaOpTrascendencia {
            get {
                return this.datosFactura_Claves_ClaveRegimenIvaOpTrascendenciaField;
            }
            set {
                this.datosFactura_Claves_ClaveRegimenIvaOpTrascendenciaField = value;
            }
        }
        
        public string DatosFactura_ImporteTotal {
            get {
                return this.datosFactura_ImporteTotalField;
            }
            set {
                this.datosFactura_ImporteTotalField = value;
            }
        }
        
        public string DatosFactura_Retencion {
            get {
                return this.datosFactura_RetencionField;
            }
            set {
                this.datosFactura_RetencionField = value;
            }
        }
        
        public string DatosFactura_BaseImponible {
            get {
                return this.datosFactura_BaseImponibleField;
            }
            set {
                this.datosFactura_BaseImponibleField = value;
            }
        }
        
        public string DetallesFactura_TipoNoExenta {
            get {
                return this.detallesFactura_TipoNoExentaField;
            }
            set {
                this.detallesFactura_TipoNoExentaField = value;
            }
        }
        
        public string DetallesFactura_Descripcion {
            get {
                return this.detallesFactura_DescripcionField;
            }
            set {
                this.detallesFactura_DescripcionField = value;
            }
        }
        
        public string DetallesFactura_Cantidad {
            get {
                return this.detallesFactura_CantidadField;
            }
            set {
                this.detallesFactura_CantidadField = value;
            }
        }
        
        public string DetallesFactura_ImporteUnitario {
            get {
                return this.detallesFactura_ImporteUnitarioField;
            }
            set {
                this.detallesFactura_ImporteUnitarioField = value;
            }
        }
        
        public string DetallesFactura_Descuento {
            get {
                return this.detallesFactura_DescuentoField;
            }
            set {
                this.detallesFactura_DescuentoField = value;
            }
        }
        
        public string DetallesFactura_ImporteTotal {
            get {
                return this.detallesFactura_ImporteTotalField;
            }
            set {
                this.detallesFactura_ImporteTotalField = value;
            }
        }
        
        public string DetallesFactura_DetalleIVA_BaseImponible {
            get {
                return this.detallesFactura_DetalleIVA_BaseImponibleField;
            }
            set {
                this.detallesFactura_DetalleIVA_BaseImponibleField = value;
            }
        }
        
        public string DetallesFactura_DetalleIVA_TipoImpositivo {
            get {
                return this.detallesFactura_DetalleIVA_TipoImpositivoField;
            }
            set {
                this.detallesFactura_DetalleIVA_TipoImpositivoField = value;
            }
        }
        
        public string DetallesFactura_DetalleIVA_CuotaImpuesto {
            get {
                return this.detallesFactura_DetalleIVA_CuotaImpuestoField;
            }
            set {
                this.detallesFactura_DetalleIVA_CuotaImpuestoField = value;
            }
        }
        
        public string DetallesFactura_DetalleIVA_OperacionEnRecargoDeEquivalenciaORegimenSimplificado {
            get {
                return this.detallesFactura_DetalleIVA_OperacionEnRecargoDeEquivalenciaORegimenSimplificadoField;
            }
            set {
                this.detallesFactura_DetalleIVA_OperacionEnRecargoDeEquivalenciaORegimenSimplificadoField = value;
            }
        }
        
        public string Huellas_Encadenamiento {
            get {
                return this.huellas_EncadenamientoField;
            }
            set {
                this.huellas_EncadenamientoField = value;
            }
        }
        
        public string Huellas_FacturaAnterior_Numero {
            get {
                return this.huellas_FacturaAnterior_NumeroField;
            }
            set {
                this.huellas_FacturaAnterior_NumeroField = value;
            }
        }
        
        public string Huellas_FacturaAnterior_Fecha {
            get {
                return this.huellas_FacturaAnterior_FechaField;
            }
            set {
                this.huellas_FacturaAnterior_FechaField = value;
            }
        }
        
        public string Huellas_FacturaAnterior_Firma {
            get {
                return this.huellas_FacturaAnterior_FirmaField;
            }
            set {
                this.huellas_FacturaAnterior_FirmaField = value;
            }
        }
        
        public string Huellas_Factura_Firma {
            get {
                return this.huellas_Factura_FirmaField;
            }
            set {
                this.huellas_Factura_FirmaField = value;
            }
        }
        
        public string Huellas_Software_LicenciaTBAI {
            get {
                return this.huellas_Software_LicenciaTBAIField;
            }
            set {
                this.huellas_Software_LicenciaTBAIField = value;
            }
        }
        
        public string Huellas_Software_Nif_ {
            get {
                return this.huellas_Software_Nif_Field;
            }
            set {
                this.huellas_Software_Nif_Field = value;
            }
        }
        
        public string Huellas_Software_Nombre {
            get {
                return this.huellas_Software_NombreField;
            }
            set {
                this.huellas_Software_NombreField = value;
            }
        }
        
        public string Huellas_Software_Version {
            get {
                return this.huellas_Software_VersionField;
            }
            set {
                this.huellas_Software_VersionField = value;
            }
        }
        
        public string Huellas_Dispositivo_Version {
            get {
                return this.huellas_Dispositivo_VersionField;
            }
            set {
                this.huellas_Dispositivo_VersionField = value;
            }
        }
        
        public string Firma_Datos_FirmaTBAI {
            get {
                return this.firma_Datos_FirmaTBAIField;
            }
            set {
                this.firma_Datos_FirmaTBAIField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Factura : Model {
        
        private LineaFactura[] lineasField;
        
        private SerieFactura serieField;
        
        private Factura[] facturasOriginalesField;
        
        private int docIdField;
        
        private System.Nullable<int> docAluIdField;
        
        private System.Nullable<int> docAgeIdField;
        
        private int docDoSIdField;
        
        private System.Nullable<int> docNumField;
        
        private System.Nullable<System.DateTime> docFechaField;
        
        private ModoFactura docTipoField;
        
        private string docSuNumField;
        
        private int docUsuIdField;
        
        private string docTipoFacField;
        
        private System.Nullable<int> docNumRectField;
        
        private System.Nullable<int> docDoSIdRectField;
        
        private System.Nullable<System.DateTime> docFechaRectField;
        
        private string docObservaField;
        
        private System.Nullable<int> docDocIdRectField;
        
        private bool docAnuladaField;
        
        private bool docRectificadaField;
        
        private decimal docDepositoField;
        
        private System.Nullable<int> docDocIdAnteriorField;
        
        private System.Nullable<int> docPedidoField;
        
        private string docCliNombreField;
        
        private string docCliDniField;
        
        private string docCliDomicilioField;
        
        private string docCliDomicilio2Field;
        
        private string docCliContactoField;
        
        private int docCargoPagoField;
        
        private bool docImprimidoField;
        
        private bool docEnviadoField;
        
        private bool docEnviadoTBAIField;
        
        private string docErroresField;
        
        private int docEstadoTBAIField;
        
        private System.Nullable<int> docTbuIdField;
        
        private byte[] dctFirmaField;
        
        private string accionField;
        
        public LineaFactura[] lineas {
            get {
                return this.lineasField;
            }
            set {
                this.lineasField = value;
            }
        }
        
        public SerieFactura serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        public Factura[] facturasOriginales {
            get {
                return this.facturasOriginalesField;
            }
            set {
                this.facturasOriginalesField = value;
            }
        }
        
        public int DocId {
            get {
                return this.docIdField;
            }
            set {
                this.docIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocAluId {
            get {
                return this.docAluIdField;
            }
            set {
                this.docAluIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocAgeId {
            get {
                return this.docAgeIdField;
            }
            set {
                this.docAgeIdField = value;
            }
        }
        
        public int DocDoSId {
            get {
                return this.docDoSIdField;
            }
            set {
                this.docDoSIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocNum {
            get {
                return this.docNumField;
            }
            set {
                this.docNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DocFecha {
            get {
                return this.docFechaField;
            }
            set {
                this.docFechaField = value;
            }
        }
        
        public ModoFactura DocTipo {
            get {
                return this.docTipoField;
            }
            set {
                this.docTipoField = value;
            }
        }
        
        public string DocSuNum {
            get {
                return this.docSuNumField;
            }
            set {
                this.docSuNumField = value;
            }
        }
        
        public int DocUsuId {
            get {
                return this.docUsuIdField;
            }
            set {
                this.docUsuIdField = value;
            }
        }
        
        public string DocTipoFac {
            get {
                return this.docTipoFacField;
            }
            set {
                this.docTipoFacField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocNumRect {
            get {
                return this.docNumRectField;
            }
            set {
                this.docNumRectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocDoSIdRect {
            get {
                return this.docDoSIdRectField;
            }
            set {
                this.docDoSIdRectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DocFechaRect {
            get {
                return this.docFechaRectField;
            }
            set {
                this.docFechaRectField = value;
            }
        }
        
        public string DocObserva {
            get {
                return this.docObservaField;
            }
            set {
                this.docObservaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocDocIdRect {
            get {
                return this.docDocIdRectField;
            }
            set {
                this.docDocIdRectField = value;
            }
        }
        
        public bool DocAnulada {
            get {
                return this.docAnuladaField;
            }
            set {
                this.docAnuladaField = value;
            }
        }
        
        public bool DocRectificada {
            get {
                return this.docRectificadaField;
            }
            set {
                this.docRectificadaField = value;
            }
        }
        
        public decimal DocDeposito {
            get {
                return this.docDepositoField;
            }
            set {
                this.docDepositoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocDocIdAnterior {
            get {
                return this.docDocIdAnteriorField;
            }
            set {
                this.docDocIdAnteriorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocPedido {
            get {
                return this.docPedidoField;
            }
            set {
                this.docPedidoField = value;
            }
        }
        
        public string DocCliNombre {
            get {
                return this.docCliNombreField;
            }
            set {
                this.docCliNombreField = value;
            }
        }
        
        public string DocCliDni {
            get {
                return this.docCliDniField;
            }
            set {
                this.docCliDniField = value;
            }
        }
        
        public string DocCliDomicilio {
            get {
                return this.docCliDomicilioField;
            }
            set {
                this.docCliDomicilioField = value;
            }
        }
        
        public string DocCliDomicilio2 {
            get {
                return this.docCliDomicilio2Field;
            }
            set {
                this.docCliDomicilio2Field = value;
            }
        }
        
        public string DocCliContacto {
            get {
                return this.docCliContactoField;
            }
            set {
                this.docCliContactoField = value;
            }
        }
        
        public int DocCargoPago {
            get {
                return this.docCargoPagoField;
            }
            set {
                this.docCargoPagoField = value;
            }
        }
        
        public bool DocImprimido {
            get {
                return this.docImprimidoField;
            }
            set {
                this.docImprimidoField = value;
            }
        }
        
        public bool DocEnviado {
            get {
                return this.docEnviadoField;
            }
            set {
                this.docEnviadoField = value;
            }
        }
        
        public bool DocEnviadoTBAI {
            get {
                return this.docEnviadoTBAIField;
            }
            set {
                this.docEnviadoTBAIField = value;
            }
        }
        
        public string DocErrores {
            get {
                return this.docErroresField;
            }
            set {
                this.docErroresField = value;
            }
        }
        
        public int DocEstadoTBAI {
            get {
                return this.docEstadoTBAIField;
            }
            set {
                this.docEstadoTBAIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocTbuId {
            get {
                return this.docTbuIdField;
            }
            set {
                this.docTbuIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DctFirma {
            get {
                return this.dctFirmaField;
            }
            set {
                this.dctFirmaField = value;
            }
        }
        
        public string Accion {
            get {
                return this.accionField;
            }
            set {
                this.accionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LineaFactura : Model {
        
        private int doLIdField;
        
        private System.Nullable<int> doLDocIdField;
        
        private System.Nullable<int> doLConIdField;
        
        private System.Nullable<int> doLUnidadesField;
        
        private System.Nullable<int> doLIvaField;
        
        private System.Nullable<decimal> doLImporteField;
        
        private System.Nullable<int> doLCajIdField;
        
        private string doLNombreField;
        
        private System.Nullable<decimal> doLDtoField;
        
        private System.Nullable<decimal> doLPrecioField;
        
        private int[] idsCajaField;
        
        public int DoLId {
            get {
                return this.doLIdField;
            }
            set {
                this.doLIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DoLDocId {
            get {
                return this.doLDocIdField;
            }
            set {
                this.doLDocIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DoLConId {
            get {
                return this.doLConIdField;
            }
            set {
                this.doLConIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DoLUnidades {
            get {
                return this.doLUnidadesField;
            }
            set {
                this.doLUnidadesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DoLIva {
            get {
                return this.doLIvaField;
            }
            set {
                this.doLIvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DoLImporte {
            get {
                return this.doLImporteField;
            }
            set {
                this.doLImporteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DoLCajId {
            get {
                return this.doLCajIdField;
            }
            set {
                this.doLCajIdField = value;
            }
        }
        
        public string DoLNombre {
            get {
                return this.doLNombreField;
            }
            set {
                this.doLNombreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DoLDto {
            get {
                return this.doLDtoField;
            }
            set {
                this.doLDtoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DoLPrecio {
            get {
                return this.doLPrecioField;
            }
            set {
                this.doLPrecioField = value;
            }
        }
        
        public int[] IdsCaja {
            get {
                return this.idsCajaField;
            }
            set {
                this.idsCajaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SerieFactura))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineaFactura))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Factura))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DestinatarioTBAI))]
    public partial class Model {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SerieFactura : Model {
        
        private int doSIdField;
        
        private string doSNombreField;
        
        private int doSNumeracionField;
        
        private bool doSActivoField;
        
        private int doSTipoField;
        
        private string doSNombreFiscalField;
        
        private string doSCifFiscalField;
        
        private string doSDomicilioFiscalField;
        
        private string doSCodPosFiscalField;
        
        private string doSProvinciaFiscalField;
        
        private string doSLocalidadFiscalField;
        
        private string doSContactoFiscalField;
        
        private string doSTipoFacturaField;
        
        private int doSSeccionField;
        
        public int DoSId {
            get {
                return this.doSIdField;
            }
            set {
                this.doSIdField = value;
            }
        }
        
        public string DoSNombre {
            get {
                return this.doSNombreField;
            }
            set {
                this.doSNombreField = value;
            }
        }
        
        public int DoSNumeracion {
            get {
                return this.doSNumeracionField;
            }
            set {
                this.doSNumeracionField = value;
            }
        }
        
        public bool DoSActivo {
            get {
                return this.doSActivoField;
            }
            set {
                this.doSActivoField = value;
            }
        }
        
        public int DoSTipo {
            get {
                return this.doSTipoField;
            }
            set {
                this.doSTipoField = value;
            }
        }
        
        public string DoSNombreFiscal {
            get {
                return this.doSNombreFiscalField;
            }
            set {
                this.doSNombreFiscalField = value;
            }
        }
        
        public string DoSCifFiscal {
            get {
                return this.doSCifFiscalField;
            }
            set {
                this.doSCifFiscalField = value;
            }
        }
        
        public string DoSDomicilioFiscal {
            get {
                return this.doSDomicilioFiscalField;
            }
            set {
                this.doSDomicilioFiscalField = value;
            }
        }
        
        public string DoSCodPosFiscal {
            get {
                return this.doSCodPosFiscalField;
            }
            set {
                this.doSCodPosFiscalField = value;
            }
        }
        
        public string DoSProvinciaFiscal {
            get {
                return this.doSProvinciaFiscalField;
            }
            set {
                this.doSProvinciaFiscalField = value;
            }
        }
        
        public string DoSLocalidadFiscal {
            get {
                return this.doSLocalidadFiscalField;
            }
            set {
                this.doSLocalidadFiscalField = value;
            }
        }
        
        public string DoSContactoFiscal {
            get {
                return this.doSContactoFiscalField;
            }
            set {
                this.doSContactoFiscalField = value;
            }
        }
        
        public string DoSTipoFactura {
            get {
                return this.doSTipoFacturaField;
            }
            set {
                this.doSTipoFacturaField = value;
            }
        }
        
        public int DoSSeccion {
            get {
                return this.doSSeccionField;
            }
            set {
                this.doSSeccionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DestinatarioTBAI : Model {
        
        private string tBAIRazonSocialField;
        
        private string tBAIDniField;
        
        private string tBAINacionalidadField;
        
        private string tBAICodPosField;
        
        private string tBAIDireccionField;
        
        public string TBAIRazonSocial {
            get {
                return this.tBAIRazonSocialField;
            }
            set {
                this.tBAIRazonSocialField = value;
            }
        }
        
        public string TBAIDni {
            get {
                return this.tBAIDniField;
            }
            set {
                this.tBAIDniField = value;
            }
        }
        
        public string TBAINacionalidad {
            get {
                return this.tBAINacionalidadField;
            }
            set {
                this.tBAINacionalidadField = value;
            }
        }
        
        public string TBAICodPos {
            get {
                return this.tBAICodPosField;
            }
            set {
                this.tBAICodPosField = value;
            }
        }
        
        public string TBAIDireccion {
            get {
                return this.tBAIDireccionField;
            }
            set {
                this.tBAIDireccionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TablaBackup {
        
        private string esquemaField;
        
        private string nombreTablaField;
        
        private long numeroRegistrosField;
        
        public string Esquema {
            get {
                return this.esquemaField;
            }
            set {
                this.esquemaField = value;
            }
        }
        
        public string NombreTabla {
            get {
                return this.nombreTablaField;
            }
            set {
                this.nombreTablaField = value;
            }
        }
        
        public long NumeroRegistros {
            get {
                return this.numeroRegistrosField;
            }
            set {
                this.numeroRegistrosField = value;
            }
        }
    }
}
