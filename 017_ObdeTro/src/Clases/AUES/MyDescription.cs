/*
 * Description element nested inside MyRequest; XmlIgnore keeps LastVersionSpecified out of the
 * serialized XML.
 */
using System;
using System.Xml.Serialization;

namespace ObdeTro.Clases.AUES
{
    public class MyDescription
    {
        public double Version { get; set; }
        [XmlIgnore]
        public bool LastVersionSpecified { get; set; }

        public string Description { get; set; }
    }
}
