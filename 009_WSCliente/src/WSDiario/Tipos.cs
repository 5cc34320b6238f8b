using System;
using System.Xml.Serialization;

namespace WSCliente.WSDiario
{
    /// <summary>
    /// Lesson of the diary.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Clase
    {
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
