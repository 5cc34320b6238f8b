/*
 * The top of the Tarifa, OpcionTarifa and LineaTarifa tree. Alumno embeds one, and XmlSerializer
 * writes the whole tree as nested elements.
 */
using System;
using System.Xml.Serialization;

namespace WSCliente.WSAlumnos
{
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Tarifa : Model
    {
        public int TarId { get; set; }
        public string TarNombre { get; set; }
        public bool TarActivo { get; set; }
        public int TarOrden { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> TarDefecto { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> TarIdOrigen { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<DateTime> TarFechUsId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> TarUsId { get; set; }
        public bool TarConRestrin { get; set; }
        /// <summary>
        /// Each entry becomes an OpcionTarifa element inside Opciones, and each of those carries
        /// its own Lineas.
        /// </summary>
        public OpcionTarifa[] Opciones { get; set; }
    }
}
