/*
 * Links three integer ids in one XML-serializable record; all three are value types, so each is
 * always written and defaults to 0.
 */
using System;
using System.Xml.Serialization;

namespace WSCliente.WSAlumnos
{ 
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RelApunteCaja : Model
    {
        public int CaRCajId { get; set; }
        public int CaRId { get; set; }
        public int CaRAluId { get; set; }
    }
}
