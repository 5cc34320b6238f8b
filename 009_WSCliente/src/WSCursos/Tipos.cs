using System;
using System.Xml.Serialization;

namespace WSCliente.WSCursos
{
    /// <summary>
    /// Common base of the exchanged types; each subclass sent where a Model is expected needs its XmlInclude.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Aula))]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Model
    {
    }

    /// <summary>
    /// Classroom.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Aula : Model
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int Plazas { get; set; }
        public bool Activo { get; set; }
        public int SecId { get; set; }
    }
}
