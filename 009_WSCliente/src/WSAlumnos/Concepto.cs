/*
 * Carries one record of scalar fields as XML through XmlSerializer, in the same namespace as the
 * other Model types, so it can appear anywhere a Model is expected.
 */
using System;
using System.Xml.Serialization;

namespace WSCliente.WSAlumnos
{
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Concepto : Model
    {
        public int ConId { get; set; }
        public string ConNombre { get; set; }
        public bool ConActivo { get; set; }
        public string ConConta { get; set; }
        /// <summary>
        /// With IsNullable, a null order is written as an xsi:nil element instead of being dropped,
        /// which keeps an explicit null distinct from an absent element.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public Nullable<int> ConOrden { get; set; }
        public bool ConDefecto { get; set; }
        public bool ConAdmiteDto { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> ConTeorica { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<bool> ConClase { get; set; }
        public int ConIvaId { get; set; }
        public bool ConForzarIva { get; set; }
        public string ConConta2 { get; set; }
        /// <summary>
        /// A non-nullable date is always written, even when never set, as DateTime.MinValue.
        /// </summary>
        public DateTime ConFechaModi { get; set; }
        public bool ConManiobra { get; set; }
        [XmlElement(IsNullable = true)]
        public Nullable<int> ConIdOrigen { get; set; }
        public bool ConGenerico { get; set; }
        public string ConTipoTasa { get; set; }
        public bool ConTasaAutomatica { get; set; }
    }
}
