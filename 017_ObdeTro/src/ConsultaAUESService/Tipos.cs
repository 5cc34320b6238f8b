/*
 * XML contract types for the service's requests and answers. Each class is bound to the service's
 * impl namespace, while its child elements are unqualified and so go on the wire without a
 * namespace. Request wrappers such as ComprobarTramitabilidad and the two BusquedaAspirantes types
 * combine an identificacion with their criteria. Answers pair an error count and list with their
 * payload.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ConsultaAUESService
{
    // Data types of the AUES service (namespace impl) that the requests and answers carry.

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class citacion
    {
        /// <summary>
        /// With XmlSerializer, fechaInicio is written only when fechaInicioSpecified is true, and
        /// on reading the flag is set when the element is present; a caller that forgets the flag
        /// sends no date.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DateTime fechaInicio { get; set; }
        [XmlIgnore] public bool fechaInicioSpecified { get; set; }
        /// <summary>
        /// Same rule through fechaFinSpecified; both dates keep their time part because no date
        /// data type is given.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DateTime fechaFin { get; set; }
        [XmlIgnore] public bool fechaFinSpecified { get; set; }
    }

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class tramitabilidad
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string documento { get; set; }
        /// <summary>
        /// The date data type writes only the day, as yyyy-MM-dd, so any time part of
        /// fechaNacimiento is lost on the wire.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")] public DateTime fechaNacimiento { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string tipoPermiso { get; set; }
    }

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class respuestaTramitabilidad
    {
        /// <summary>
        /// Sent as its own value; nothing here ties it to the length of errores.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public int numErrores { get; set; }
        /// <summary>
        /// Written as repeated errores elements directly inside the response, without a wrapping
        /// list element.
        /// </summary>
        [XmlElement("errores", Form = XmlSchemaForm.Unqualified)] public error[] errores { get; set; }
        /// <summary>
        /// Typed as solicitudCompleta, so the answer can carry the extra cap, exenciones and
        /// reconocimientoMedico parts that solicitud lacks.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public solicitudCompleta solicitud { get; set; }
    }

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class datosDomicilio
    {
        /// <summary>
        /// All address parts are strings, so values such as numero or codigoPostal travel exactly
        /// as given, leading zeros included; a null part is left out of the XML.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string tipoViaINE { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string nombreVia { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string numero { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string km { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string hm { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string bloque { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string portal { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string escalera { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string planta { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string puerta { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string codigoPostal { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string provincia { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string municipio { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string poblacion { get; set; }
    }

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class datosPersonales
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string nombre { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string primerApellido { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string segundoApellido { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string sexo { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string pais { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string nacionalidad { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string numeroTelefono { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string correoElectronico { get; set; }
    }

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class datosSolicitud
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string tasa { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string idioma { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string profesor { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string vehiculo { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string cambioMarchas { get; set; }
    }

    /// <summary>
    /// Has no members: a cap element is accepted but anything inside it is skipped when reading,
    /// and a non-null instance is written as an empty element.
    /// </summary>
    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class cap
    {
    }

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class solicitud
    {
        /// <summary>
        /// The three-part form of the request; solicitudCompleta repeats these parts and adds three
        /// more.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public datosPersonales datosPersonales { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public datosDomicilio datosDomicilio { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public datosSolicitud datosSolicitud { get; set; }
    }

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class solicitudCompleta
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public datosPersonales datosPersonales { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public cap cap { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public datosDomicilio datosDomicilio { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public datosSolicitud datosSolicitud { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public exenciones exenciones { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public reconocimientoMedico reconocimientoMedico { get; set; }
    }

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class respuestaBusquedaTeorico
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public int numErrores { get; set; }
        [XmlElement("errores", Form = XmlSchemaForm.Unqualified)] public error[] errores { get; set; }
        /// <summary>
        /// Each identifier comes as its own doiAspirantes element and becomes one string of the
        /// array.
        /// </summary>
        [XmlElement("doiAspirantes", Form = XmlSchemaForm.Unqualified)] public string[] doiAspirantes { get; set; }
    }

    /// <summary>
    /// Same shape as BusquedaAspirantesDestreza; only the type name tells the two searches apart.
    /// </summary>
    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class BusquedaAspirantesTeorico
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public identificacion identificacion { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public citacion citacion { get; set; }
    }

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class BusquedaAspirantesDestreza
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public identificacion identificacion { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public citacion citacion { get; set; }
    }

    [XmlType(Namespace = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/")]
    public class ComprobarTramitabilidad
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public identificacion identificacion { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public tramitabilidad tramitabilidad { get; set; }
        /// <summary>
        /// A bool without a Specified partner is always written, as false unless set.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public bool trasladoExpediente { get; set; }
    }
}
