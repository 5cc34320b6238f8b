using System;
using System.Xml.Serialization;

namespace WSCliente.WSCursosRenvoTec
{
    /// <summary>
    /// Instructor.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Profesor : Model
    {
        public int PrfId { get; set; }
        public string PrfNombre { get; set; }
        public string PrfApellido1 { get; set; }
        public string PrfApellido2 { get; set; }
    }

    /// <summary>
    /// Instructor assigned to a course.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CursoProfesor : Profesor
    {
        public int Id { get; set; }
        public int PrfId { get; set; }
        public string PrfNombre { get; set; }
        public string PrfApellido1 { get; set; }
        public string PrfApellido2 { get; set; }
        public string PrfDNI { get; set; }
        public string PrfDomicilio { get; set; }
        public string PrfEmail { get; set; }
        public string PrfCodPos { get; set; }
        public bool PrfActivo { get; set; }
        public int PrfOrden { get; set; }
        /// <summary>
        /// With IsNullable set, a null date is written as an empty element marked xsi:nil instead
        /// of being left out, so the service can tell a cleared date from one that was never sent.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> PrfFechaModi { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> PrfFAlta { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> PrfFBaja { get; set; }
    }

    /// <summary>
    /// One session of a course.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ClaseCurso : Model
    {
        public int CucId { get; set; }
        public int CucCurId { get; set; }
        /// <summary>
        /// As a non-nullable DateTime, the day is always serialized. An unset value goes out as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CucDia { get; set; }
        /// <summary>
        /// Start and end times are plain strings, so nothing in this class checks their format or
        /// their order.
        /// </summary>
        public string CucHora { get; set; }
        public string CucHoraFinal { get; set; }
        public Profesor Profesor { get; set; }
    }

    /// <summary>
    /// Session of a course with its instructor and the psychologist and testimony flags.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ClaseCursoRenvoTec : ClaseCurso
    {
        public int CuCPrfId { get; set; }
        public bool CuCPsicologo { get; set; }
        public bool CuCTestimonio { get; set; }
    }

    /// <summary>
    /// Course.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Curso : Model
    {
        public int Id { get; set; }
        public int CurId { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public bool Activo { get; set; }
        public int NumPlazas { get; set; }
        /// <summary>
        /// A null section is sent as xsi:nil, the same way as the nullable instructor dates.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public Nullable<int> SecId { get; set; }
        public int TipoCurso { get; set; }
        public string Estado { get; set; }
        public string Programacion { get; set; }
        public Aula Aula { get; set; }
    }

    /// <summary>
    /// Course with its students, instructors and sessions.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CursoRenvoTec : Curso
    {
        /// <summary>
        /// If one of these arrays is null, its element is left out of the XML. When no such element
        /// comes back, the property is null rather than an empty array.
        /// </summary>
        public CursoAlumno[] Alumnos { get; set; }
        public CursoProfesor[] Profesores { get; set; }
        public ClaseCursoRenvoTec[] ClasesRenvoTec { get; set; }
    }
}
