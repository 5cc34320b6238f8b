using System;
using System.Xml.Serialization;

namespace WSCliente.WSExamenes
{
    /// <summary>
    /// Exam fee.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Tasa : Model
    {
        /// <summary>
        /// Typed long, unlike the int ids elsewhere here, so values beyond int range still
        /// deserialize.
        /// </summary>
        public long TasId { get; set; }
        public DateTime TasFecha { get; set; }
        /// <summary>
        /// Decimal keeps the amount exact, with no binary floating-point rounding.
        /// </summary>
        public decimal TasImporte { get; set; }
        public string TasObs { get; set; }
        public string TasVersion { get; set; }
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
    /// Exam.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Examen : Model
    {
        public int ExaId { get; set; }
        public int ExaTMCId { get; set; }
    }

    /// <summary>
    /// A student in an exam.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ExamenAlumno : Model
    {
        public int ExAExaId { get; set; }
        public int ExAAluId { get; set; }
        public string ExAResultado { get; set; }
    }

    /// <summary>
    /// Exam call booked through AUES.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ConvocatoriaAues : Model
    {
    }

    /// <summary>
    /// Exam request sent through AUES.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SolicitudesAues : Model
    {
    }

    /// <summary>
    /// An appointment read from AUES.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CitaAues
    {
        public string Dni { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public string Permiso { get; set; }
        public string TipoPrueba { get; set; }
        public string Prueba { get; set; }
        /// <summary>
        /// Non-nullable, so if the element is absent on deserialization the value stays
        /// DateTime.MinValue instead of null.
        /// </summary>
        public DateTime FechaPeticionCita { get; set; }
        public DateTime FechaExamen { get; set; }
        public string DetalleCita { get; set; }
        public string Estado { get; set; }
    }

    /// <summary>
    /// What processing one AUES appointment did.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ResultadoProcesoConvocatorias
    {
        /// <summary>
        /// Reference members are left null when their element is missing, so callers must check
        /// each one.
        /// </summary>
        public Alumno Alumno { get; set; }
        public Examen Examen { get; set; }
        public ExamenAlumno ExamenAlumno { get; set; }
        /// <summary>
        /// Both flags default to false when the XML does not carry them.
        /// </summary>
        public bool Finalizado { get; set; }
        public bool AlumnoEnBaja { get; set; }
    }
}
