using System;
using System.Xml.Serialization;

namespace WSCliente.WSGeneral
{
    /// <summary>
    /// Common base of the exchanged types; each subclass sent where a Model is expected needs its XmlInclude.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Concepto))]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Model
    {
    }

    /// <summary>
    /// Payment concept.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Concepto : Model
    {
        public int ConId { get; set; }
        public string ConNombre { get; set; }
        public bool ConActivo { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> ConOrden { get; set; }
        public bool ConDefecto { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> ConTeorica { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> ConClase { get; set; }
        public bool ConManiobra { get; set; }
        public bool ConGenerico { get; set; }
    }

    /// <summary>
    /// New position of a payment method.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class FormasPagoOrdenado
    {
        public int PagId { get; set; }
        public int Orden { get; set; }
    }

    /// <summary>
    /// Answer to the user sign-in: UsuId above 0 signs in, 0 refuses, below 0 means maintenance.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ResultadoAuthUsuario
    {
        public int UsuId { get; set; }
        public string ValidateVersion { get; set; }
        public string IdMensajeria { get; set; }
        public bool UsuAccesoGestion { get; set; }
        public bool UsuAccesoAula { get; set; }
    }

    /// <summary>
    /// State of the cached data.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class cEstadoDatos
    {
    }

    /// <summary>
    /// Whose password policy is asked for.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum TiposGestionPassPolicity
    {
        Alumnos,
        Usuarios,
        SuperUsuarios,
    }
}
