/*
 * Holds a SOAP client with one operation and the XML-serialized types of its request and answer. A
 * request is a header naming the issuer plus a list of records, and each record links to the one
 * before it through Encadenamiento and its hash. XmlSerializer turns these classes into the
 * message: members with several XmlElement attributes choose their element name from the runtime
 * type of Item, the *Specified flags decide whether an optional enum is written, and enums are
 * written by member name unless XmlEnum gives other text.
 */
using System;
using System.Xml.Serialization;

namespace WSCliente.Verifactu
{
    /// <summary>
    /// Client of the tax agency's invoice register service: sends a batch of invoice records and
    /// answers with the state of the batch and of each record. Its address is a setting.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "sfVerifactuSoap", Namespace = "http://tempuri.org/")]
    public partial class sfVerifactu : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public sfVerifactu()
        {
            // The address is read from the application settings each time a client is built; Url
            // can be reassigned afterwards, before calling.
            this.Url = global::WSCliente.Properties.Settings.Default.WSCliente_Verifactu_sfVerifactu;
        }

        /// <summary>
        /// Bare literal style: the argument itself becomes the body element, and the answer is read
        /// from the body element named in the return attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("RespuestaRegFactuSistemaFacturacion", Namespace = "http://tempuri.org/")]
        public RespuestaRegFactuSistemaFacturacionType RegFactuSistemaFacturacion([XmlElement("RegFactuSistemaFacturacion", Namespace = "http://tempuri.org/")] RegFactuSistemaFacturacion RegFactuSistemaFacturacion1)
        {
            // Invoke serializes the batch, posts it and deserializes the answer; a SOAP fault
            // arrives as a SoapException instead of a result.
            object[] results = this.Invoke("RegFactuSistemaFacturacion", new object[] {
                        RegFactuSistemaFacturacion1});
            return ((RespuestaRegFactuSistemaFacturacionType)(results[0]));
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RegFactuSistemaFacturacion
    {
        public CabeceraType Cabecera { get; set; }
        /// <summary>
        /// Each record is written as a repeated RegistroFactura element directly under the root,
        /// with no wrapper element.
        /// </summary>
        [XmlElement("RegistroFactura")]
        public RegistroFacturaType[] RegistroFactura { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CabeceraType
    {
        public PersonaFisicaJuridicaESType ObligadoEmision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class PersonaFisicaJuridicaESType
    {
        public string NombreRazon { get; set; }
        public string NIF { get; set; }
    }

    /// <summary>
    /// One record of the batch: an issue (RegistroFacturacionAltaType) or a cancellation.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RegistroFacturaType
    {
        /// <summary>
        /// The runtime type of Item picks the element name; an object of any other type makes
        /// serialization throw InvalidOperationException.
        /// </summary>
        [XmlElement("RegistroAlta", typeof(RegistroFacturacionAltaType))]
        [XmlElement("RegistroAnulacion", typeof(RegistroFacturacionAnulacionType))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RegistroFacturacionAltaType
    {
        public VersionType IDVersion { get; set; }
        public IDFacturaExpedidaType IDFactura { get; set; }
        public string NombreRazonEmisor { get; set; }
        public SubsanacionType Subsanacion { get; set; }
        /// <summary>
        /// Subsanacion is an enum and so always has a value; it is written only while this flag is
        /// true.
        /// </summary>
        [XmlIgnore]
        public bool SubsanacionSpecified { get; set; }
        public RechazoPrevioType RechazoPrevio { get; set; }
        /// <summary>
        /// Same rule for RechazoPrevio.
        /// </summary>
        [XmlIgnore]
        public bool RechazoPrevioSpecified { get; set; }
        /// <summary>
        /// Has no flag, so it is always written; left unset it is F1, the first member.
        /// </summary>
        public ClaveTipoFacturaType TipoFactura { get; set; }
        public ClaveTipoRectificativaType TipoRectificativa { get; set; }
        /// <summary>
        /// Same rule for TipoRectificativa.
        /// </summary>
        [XmlIgnore]
        public bool TipoRectificativaSpecified { get; set; }
        /// <summary>
        /// Written inside a FacturasRectificadas element with one IDFacturaRectificada child per
        /// item; a null array writes nothing.
        /// </summary>
        [XmlArrayItem("IDFacturaRectificada")]
        public IDFacturaARType[] FacturasRectificadas { get; set; }
        public DesgloseRectificacionType ImporteRectificacion { get; set; }
        public string DescripcionOperacion { get; set; }
        /// <summary>
        /// Same wrapping, with one IDDestinatario child per recipient.
        /// </summary>
        [XmlArrayItem("IDDestinatario")]
        public PersonaFisicaJuridicaType[] Destinatarios { get; set; }
        /// <summary>
        /// Same wrapping, with one DetalleDesglose child per tax base.
        /// </summary>
        [XmlArrayItem("DetalleDesglose")]
        public DetalleType[] Desglose { get; set; }
        /// <summary>
        /// Amounts are text, so their decimal format is whatever the caller puts in them.
        /// </summary>
        public string CuotaTotal { get; set; }
        public string ImporteTotal { get; set; }
        public RegistroFacturacionAltaTypeEncadenamiento Encadenamiento { get; set; }
        public SistemaInformaticoType SistemaInformatico { get; set; }
        public string FechaHoraHusoGenRegistro { get; set; }
        /// <summary>
        /// Hash text supplied by the caller; nothing here computes it.
        /// </summary>
        public string Huella { get; set; }
    }

    /// <summary>
    /// Also used in each answer line to name the record it answers.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class IDFacturaExpedidaType
    {
        public string IDEmisorFactura { get; set; }
        public string NumSerieFactura { get; set; }
        /// <summary>
        /// Date kept as text in whatever format the caller gives.
        /// </summary>
        public string FechaExpedicionFactura { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class IDFacturaARType
    {
        public string IDEmisorFactura { get; set; }
        public string NumSerieFactura { get; set; }
        public string FechaExpedicionFactura { get; set; }
    }

    /// <summary>
    /// Link to the previous record: PrimerRegistroCadenaType for the first one, else the previous
    /// record with its hash.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RegistroFacturacionAltaTypeEncadenamiento
    {
        /// <summary>
        /// Set Item to the boxed value PrimerRegistroCadenaType.S for a first record, written as
        /// PrimerRegistro, or to an EncadenamientoFacturaAnteriorType, written as RegistroAnterior.
        /// </summary>
        [XmlElement("PrimerRegistro", typeof(PrimerRegistroCadenaType))]
        [XmlElement("RegistroAnterior", typeof(EncadenamientoFacturaAnteriorType))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class EncadenamientoFacturaAnteriorType
    {
        public string IDEmisorFactura { get; set; }
        public string NumSerieFactura { get; set; }
        public string FechaExpedicionFactura { get; set; }
        public string Huella { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DesgloseRectificacionType
    {
        public string BaseRectificada { get; set; }
        public string CuotaRectificada { get; set; }
        public string CuotaRecargoRectificado { get; set; }
    }

    /// <summary>
    /// Recipient: its name and, in Item, its tax id.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class PersonaFisicaJuridicaType
    {
        public string NombreRazon { get; set; }
        /// <summary>
        /// Only a string is accepted, and it is written as NIF; another type makes serialization
        /// throw.
        /// </summary>
        [XmlElement("NIF", typeof(string))]
        public object Item { get; set; }
    }

    /// <summary>
    /// One tax base of the invoice; Item is OperacionExentaType for an exempt base, else
    /// CalificacionOperacionType.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DetalleType
    {
        public IdOperacionesTrascendenciaTributariaType ClaveRegimen { get; set; }
        /// <summary>
        /// ClaveRegimen is written only while this flag is true; its single member Item01 is
        /// written as 01.
        /// </summary>
        [XmlIgnore]
        public bool ClaveRegimenSpecified { get; set; }
        /// <summary>
        /// Set to a boxed CalificacionOperacionType.S1 or OperacionExentaType.E6; the element name
        /// follows the type.
        /// </summary>
        [XmlElement("CalificacionOperacion", typeof(CalificacionOperacionType))]
        [XmlElement("OperacionExenta", typeof(OperacionExentaType))]
        public object Item { get; set; }
        public string TipoImpositivo { get; set; }
        public string BaseImponibleOimporteNoSujeto { get; set; }
        public string CuotaRepercutida { get; set; }
    }

    /// <summary>
    /// The invoicing software: maker name and, in Item, its tax id.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SistemaInformaticoType
    {
        public string NombreRazon { get; set; }
        /// <summary>
        /// Same rule as the recipient: a string written as NIF.
        /// </summary>
        [XmlElement("NIF", typeof(string))]
        public object Item { get; set; }
        public string NombreSistemaInformatico { get; set; }
        public string IdSistemaInformatico { get; set; }
        public string Version { get; set; }
        public string NumeroInstalacion { get; set; }
        /// <summary>
        /// These two have no flag and are always written, as S when left unset.
        /// </summary>
        public SiNoType TipoUsoPosibleSoloVerifactu { get; set; }
        public SiNoType TipoUsoPosibleMultiOT { get; set; }
    }

    /// <summary>
    /// Has no optional enums, so it needs no Specified flags; null members are left out of the
    /// message.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RegistroFacturacionAnulacionType
    {
        public IDFacturaAnuladaType IDFactura { get; set; }
        public RegistroFacturacionAnulacionTypeEncadenamiento Encadenamiento { get; set; }
        public string FechaHoraHusoGenRegistro { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class IDFacturaAnuladaType
    {
        public string IDEmisorFacturaAnulada { get; set; }
        public string NumSerieFacturaAnulada { get; set; }
        public string FechaExpedicionFacturaAnulada { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RegistroFacturacionAnulacionTypeEncadenamiento
    {
        /// <summary>
        /// Same choice of PrimerRegistro or RegistroAnterior as the issue record's chain.
        /// </summary>
        [XmlElement("PrimerRegistro", typeof(PrimerRegistroCadenaType))]
        [XmlElement("RegistroAnterior", typeof(EncadenamientoFacturaAnteriorType))]
        public object Item { get; set; }
    }

    /// <summary>
    /// Answer to a batch: its state, the seconds to wait before the next one, its receipt code
    /// (CSV) and one line per record.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RespuestaRegFactuSistemaFacturacionType
    {
        /// <summary>
        /// All answer values arrive as text, so TiempoEsperaEnvio has to be parsed by the caller
        /// before waiting.
        /// </summary>
        public string CSV { get; set; }
        public string TiempoEsperaEnvio { get; set; }
        public EstadoEnvioType EstadoEnvio { get; set; }
        /// <summary>
        /// One RespuestaLinea element per record, read without a wrapper.
        /// </summary>
        [XmlElement("RespuestaLinea")]
        public RespuestaExpedidaType[] RespuestaLinea { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RespuestaExpedidaType
    {
        public IDFacturaExpedidaType IDFactura { get; set; }
        public EstadoRegistroType EstadoRegistro { get; set; }
        public string CodigoErrorRegistro { get; set; }
        public string DescripcionErrorRegistro { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum VersionType
    {
        /// <summary>
        /// Written and read as the text 1.0, not as the member name.
        /// </summary>
        [XmlEnum("1.0")]
        Item10,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum ClaveTipoFacturaType
    {
        F1,
        R4,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum ClaveTipoRectificativaType
    {
        S,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum SubsanacionType
    {
        S,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum RechazoPrevioType
    {
        N,
        X,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum PrimerRegistroCadenaType
    {
        S,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum SiNoType
    {
        S,
        N,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum IdOperacionesTrascendenciaTributariaType
    {
        [XmlEnum("01")]
        Item01,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum OperacionExentaType
    {
        E6,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum CalificacionOperacionType
    {
        S1,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum EstadoEnvioType
    {
        /// <summary>
        /// Answer text that matches no member name makes deserialization throw
        /// InvalidOperationException.
        /// </summary>
        Correcto,
        ParcialmenteCorrecto,
        Incorrecto,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum EstadoRegistroType
    {
        /// <summary>
        /// Same rule for the state of each record.
        /// </summary>
        Correcto,
        AceptadoConErrores,
        Incorrecto,
    }
}
