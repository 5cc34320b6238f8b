using System;
using System.Xml.Serialization;

namespace WSCliente.WSUtilidades
{
    /// <summary>
    /// One condition of a student filter.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class sFiltro
    {
        public string Campo { get; set; }
        public string Operador { get; set; }
        public string Valor1 { get; set; }
        public string Valor2 { get; set; }
    }

    /// <summary>
    /// A pending request for a privilege.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ConcesionPrivilegio
    {
        public int AccId { get; set; }
        public int UserID { get; set; }
        public string[] Descripcion { get; set; }
    }

    /// <summary>
    /// Group of schools the school belongs to.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Grupo
    {
        public bool LoginGrupo { get; set; }
    }

    /// <summary>
    /// Answer to the periodic update check.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ResultActualizaciones
    {
        public string MensajeGeneral { get; set; }
        public DateTime FechaServidor { get; set; }
    }

    /// <summary>
    /// Sale or purchase invoice.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum ModoFactura
    {
        Venta,
        Compra,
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
