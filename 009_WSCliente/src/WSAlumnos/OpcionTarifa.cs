/*
 * Groups LineaTarifa records under one option; Tarifa holds these in its Opciones array, forming a
 * three-level tree that is serialized as nested elements.
 */
using System;
using System.Xml.Serialization;

namespace WSCliente.WSAlumnos
{
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class OpcionTarifa : Model
    {
        public int TaOId { get; set; }
        public string TaONombre { get; set; }
        public string TaOPerId { get; set; }
        public string TaOActivo { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> TaOOrden { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> TaOIdOrigen { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> TaODescuento { get; set; }
        /// <summary>
        /// A null array is omitted, while an empty array writes an empty Lineas element.
        /// </summary>
        public LineaTarifa[] Lineas { get; set; }
    }
}
