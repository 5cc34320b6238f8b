/*
 * Defines a record of scalar fields plus nested Tarifa and Permiso objects that XmlSerializer maps
 * to and from XML, with one child element per public read-write property, all in the namespace
 * shared by the Model types. The implicit parameterless constructor lets the serializer create an
 * instance before it fills the properties. Because it derives from Model, an instance can travel
 * wherever a Model is declared, marked with xsi:type.
 */
using System;
using System.Xml.Serialization;

namespace WSCliente.WSAlumnos
{
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Alumno : Model
    {
        /// <summary>
        /// int, bool, decimal, DateTime and Guid properties are value types without IsNullable, so
        /// they are always written. One that was never set goes out as its default, such as 0,
        /// false or DateTime.MinValue, instead of being left out.
        /// </summary>
        public int AluId { get; set; }
        public int AluTipId { get; set; }
        public int AluTarId { get; set; }
        public int AluSecId { get; set; }
        /// <summary>
        /// A string left null gets no element in the output, since strings here carry no IsNullable
        /// setting; reading a message without that element leaves the property null.
        /// </summary>
        public string AluPermiso { get; set; }
        public string AluNombre { get; set; }
        public string AluApellido1 { get; set; }
        public string AluApellido2 { get; set; }
        public int AluNAlumno { get; set; }
        public string AluSexo { get; set; }
        public string AluDomicilio { get; set; }
        public string AluNdomicilio { get; set; }
        public string AluPiso { get; set; }
        public string AluLetra { get; set; }
        public string AluLocalidad { get; set; }
        public string AluPueblo { get; set; }
        /// <summary>
        /// IsNullable on a nullable int writes null as an empty element marked xsi:nil rather than
        /// dropping it, so the receiver can tell an explicit null from a missing field; the other
        /// properties marked the same way behave alike.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public Nullable<int> AluProId { get; set; }
        public string AluCodPos { get; set; }
        public string AluDni { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> AluFDni { get; set; }
        public string AluLugarNaci { get; set; }
        public DateTime AluFNaci { get; set; }
        public string AluTelefono1 { get; set; }
        public string AluTelefono2 { get; set; }
        public DateTime AluFAlta { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> AluFBaja { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> AluFOpt { get; set; }
        public string AluObs { get; set; }
        public string AluEstudios { get; set; }
        public string AluMotBaja { get; set; }
        public string AluEmail { get; set; }
        public string AluNacionalidad { get; set; }
        public string AluCodNacional { get; set; }
        public string AluCodPais { get; set; }
        public bool AluActivo { get; set; }
        public int AluRedondeo { get; set; }
        /// <summary>
        /// decimal keeps its exact base-10 digits through the XML text, so a value such as 0.1
        /// comes back exactly, with no floating-point rounding.
        /// </summary>
        public decimal AluDto { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> AluTaOId { get; set; }
        public string AluIdiId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> AluDatosFactura { get; set; }
        public string AluTViId { get; set; }
        public string AluKM { get; set; }
        public string AluHM { get; set; }
        public string AluBloque { get; set; }
        public string AluPortal { get; set; }
        public string AluEscalera { get; set; }
        public string AluNovaNombre { get; set; }
        public bool AluNovaLANRIZO { get; set; }
        public bool AluNovaTest { get; set; }
        public bool AluNovaWeb { get; set; }
        public Guid AluNovaId { get; set; }
        public string AluNovaClave { get; set; }
        public bool AluWeb { get; set; }
        public bool AluCambioAuto { get; set; }
        public string AluNRecMedi { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> AluCaduRMedi { get; set; }
        public string AluRestriciones { get; set; }
        public string AluExcepciones { get; set; }
        public string AluPoseePermiso { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> AluPoseeFecha { get; set; }
        public string AluPoseeExpedido { get; set; }
        public string AluNovaLicencia { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> AluComercial { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> AluLOPD { get; set; }
        public int AluUsuIdAlta { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> AluGruId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> AluFContrato { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> AluFObtencion { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> AluIdOrigen { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> AluSecOrigen { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> AluConvPendiente { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> AluLibElect { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> AluRepresentante { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> AluFComercial { get; set; }
        public int GrupoAlumnos { get; set; }
        /// <summary>
        /// Tarifa is written as a nested element carrying its own Opciones and their Lineas, and
        /// Permiso likewise nests its properties; a null reference is omitted and reads back as
        /// null.
        /// </summary>
        public Tarifa Tarifa { get; set; }
        public Permiso Permiso { get; set; }
    }
}
