/*
 * Holds one line of fields that OpcionTarifa carries in its Lineas array; XmlSerializer writes
 * each instance as a child element inside that array's element.
 */
using System;
using System.Xml.Serialization;

namespace WSCliente.WSAlumnos
{
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class LineaTarifa : Model
    {
        public int TaLId { get; set; }
        public int TaLTarId { get; set; }
        public string TaLPerId { get; set; }
        public int TaLConId { get; set; }
        public string TaLCarId { get; set; }
        public string TaLNombre { get; set; }
        public int TaLUnidades { get; set; }
        /// <summary>
        /// Stored as decimal so the amount keeps its exact digits when written to and read from XML
        /// text.
        /// </summary>
        public decimal TaLImporte { get; set; }
        /// <summary>
        /// These nullable fields use IsNullable, so null goes out as an xsi:nil element; the plain
        /// ints above are always written and default to 0.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public Nullable<int> TaLPeriocidad { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> TaLInicioPeri { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> TaLTaOId { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> TaLCabecera { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> TaLIdOrigen { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> TaLIncluido { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> TaLMostrarWeb { get; set; }
    }

}
