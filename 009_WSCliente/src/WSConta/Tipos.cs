using System;
using System.Xml.Serialization;

namespace WSCliente.WSConta
{
    /// <summary>
    /// Common base of the exchanged types; each subclass sent where a Model is expected needs its XmlInclude.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(SerieFactura))]
    [XmlInclude(typeof(Factura))]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Model
    {
    }

    /// <summary>
    /// Invoice series.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SerieFactura : Model
    {
        public int DoSId { get; set; }
        public string DoSNombre { get; set; }
        public int DoSNumeracion { get; set; }
        public bool DoSActivo { get; set; }
        public int DoSTipo { get; set; }
        public string DoSNombreFiscal { get; set; }
        public string DoSCifFiscal { get; set; }
        public string DoSTipoFactura { get; set; }
        public int DoSSeccion { get; set; }
    }

    /// <summary>
    /// Invoice header.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Factura : Model
    {
        public int DocId { get; set; }
        public int DocDoSId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> DocFecha { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> DocNum { get; set; }
    }

    /// <summary>
    /// Payment method.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class FormaPago
    {
        public int PagId { get; set; }
        public string PagNombre { get; set; }
        public bool PagActivo { get; set; }
    }

    /// <summary>
    /// Progress of a bulk invoicing run, polled while it works.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ProgresoFacturacion
    {
        public int Porcentaje { get; set; }
        public string Mensaje { get; set; }
        public int FacturasGeneradas { get; set; }
        public bool Finalizado { get; set; }
        public bool Error { get; set; }
        public bool Cancelar { get; set; }
        public string JsonFacturas { get; set; }
    }

    /// <summary>
    /// What an invoice has already had rectified.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DatosRectificacion
    {
        public string tipo { get; set; }
        public decimal totalRectificado { get; set; }
        public FacturaRectificativa[] facturasRectificativas { get; set; }
    }

    /// <summary>
    /// One earlier rectifying invoice.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class FacturaRectificativa
    {
        public LineaRectificativa[] lineas { get; set; }
    }

    /// <summary>
    /// A line of a rectifying invoice.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class LineaRectificativa
    {
        public int DoLConId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> DoLUnidades { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<decimal> DoLImporte { get; set; }
    }

    /// <summary>
    /// A charge that an invoice collects.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CargoFactura
    {
    }

    /// <summary>
    /// How an invoice is rectified: replacing it or by the difference.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum TipoRectificacion
    {
        Sustitucion,
        Diferencia,
    }

    /// <summary>
    /// Test tables synchronised one by one with their own token.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum NovaSincronizadoTestsTablas
    {
        AlumnosResAreas,
        AlumnosResPrueba,
        AlumnosResTest,
        AlumnosResPreg,
    }

    /// <summary>
    /// A DataSet answer that the service may send zipped: with Compress set, Data holds the bytes
    /// that Gzip.ZipObject made; otherwise ds holds the DataSet itself.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DataSetCompress
    {
        public bool Compress = false;
        public object Data;
        public System.Data.DataSet ds;
    }
}
