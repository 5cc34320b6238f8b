// Stand-in for WSE 3.0 (Microsoft.Web.Services3): the WS-Security SecurityTokenReference key-info clause
// that points a signature at a BinarySecurityToken by its wsu:Id.
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Microsoft.Web.Services3.Security
{
    public class SecurityTokenReference : KeyInfoClause
    {
        public const string NamespaceURI = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        const string Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        public string Id { get; set; }
        /// <summary>The wsu:Id of the token referred to, without '#'.</summary>
        public string Reference { get; set; }
        public string ValueType { get; set; }

        public override XmlElement GetXml()
        {
            var doc = new XmlDocument();
            XmlElement str = doc.CreateElement("wsse", "SecurityTokenReference", NamespaceURI);
            if (!string.IsNullOrEmpty(Id))
            {
                XmlAttribute id = doc.CreateAttribute("wsu", "Id", Wsu);
                id.Value = Id;
                str.Attributes.Append(id);
            }
            XmlElement r = doc.CreateElement("wsse", "Reference", NamespaceURI);
            r.SetAttribute("URI", "#" + Reference);
            if (!string.IsNullOrEmpty(ValueType)) r.SetAttribute("ValueType", ValueType);
            str.AppendChild(r);
            return str;
        }

        public override void LoadXml(XmlElement element)
        {
            Id = element.GetAttribute("Id", Wsu);
            var ns = new XmlNamespaceManager(element.OwnerDocument.NameTable);
            ns.AddNamespace("wsse", NamespaceURI);
            var r = (XmlElement)element.SelectSingleNode("wsse:Reference", ns);
            Reference = r?.GetAttribute("URI").TrimStart('#');
            ValueType = r?.GetAttribute("ValueType");
        }
    }
}
