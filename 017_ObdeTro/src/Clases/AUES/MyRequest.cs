/*
 * Request root serialized as a MyDemoRequest element holding a Name and a MyDemoDescription child.
 */
using System.Xml.Serialization;

namespace ObdeTro.Clases.AUES
{
    [XmlRoot("MyDemoRequest")]
    public class MyRequest
    {
        public string Name { get; set; }

        [XmlElement("MyDemoDescription")]
        public MyDescription Description { get; set; }
    }
}
