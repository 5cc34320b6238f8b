using System;
using System.Xml.Serialization;

namespace WSCliente.WSAlumnos
{
    /// <summary>
    /// Cash entry of a student or agenda contact: a charge (CajCargo) or a payment (CajPago).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ApunteCaja : Model
    {
        public int CajId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> CajAluId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> CajAgeId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> CajConId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> CajFAlta { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<decimal> CajCargo { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<decimal> CajPago { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> CajNumero { get; set; }
        public string CajNombre { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> CajDocId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> CajCajIdAbono { get; set; }
        public int CajUsuId { get; set; }
        public int CajSecId { get; set; }
        public bool CajActivo { get; set; }
    }

    /// <summary>
    /// One availability slot of a student.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DisponibilidadAlumno
    {
        public int Id { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFinal { get; set; }
        public string HoraInicio { get; set; }
        public string HoraFinal { get; set; }
        public string Observaciones { get; set; }
        public string ConNombre { get; set; }
        public bool Lunes { get; set; }
        public bool Martes { get; set; }
        public bool Miercoles { get; set; }
        public bool Jueves { get; set; }
        public bool Viernes { get; set; }
        public bool Sabado { get; set; }
        public bool Domingo { get; set; }
    }

    /// <summary>
    /// Driving licence class.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Permiso : Model
    {
        public string PerId { get; set; }
        public string PerNombre { get; set; }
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
