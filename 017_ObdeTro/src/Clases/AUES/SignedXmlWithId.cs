/*
 * Extends XML signature reference lookup so that an Id the base SignedXml cannot resolve is also
 * searched for as a wsu:Id attribute from the WS-Security utility namespace, anywhere in the
 * document.
 */
using System;
using System.Xml;

using System.Security.Cryptography.Xml;

namespace ObdeTro.Clases.AUES {
    public class SignedXmlWithId : SignedXml {

        public SignedXmlWithId(XmlDocument xml) : base(xml) { }

        public SignedXmlWithId(XmlElement xmlElement) : base(xmlElement) { }

        public override XmlElement GetIdElement(XmlDocument doc, string id) {
            var elem = base.GetIdElement(doc, id);
            // The fallback runs only when the base lookup failed, and it skips ids that contain a
            // double quote, because such a quote would end the quoted XPath literal built below.
            if (elem == null && id != null && id.IndexOf('"') < 0) {

                XmlNamespaceManager nsManager = new XmlNamespaceManager(doc.NameTable);
                nsManager.AddNamespace("wsu", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");

                elem = doc.SelectSingleNode("//*[@wsu:Id=\"" + id + "\"]", nsManager) as XmlElement;
            }

            return elem;
        }
    }
}
