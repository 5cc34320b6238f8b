/*
 * Adapter that exposes an XmlSerializer through the XmlObjectSerializer contract. Reading, writing
 * and the start-element check are delegated whole, while the three piecewise write methods throw,
 * so it works only where callers use WriteObject and ReadObject.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace ObdeTro.Clases.AUES
{
    /// <summary>
    /// Serializa el cuerpo de los mensajes con XmlSerializer en lugar del DataContractSerializer.
    /// </summary>
    public class CustomXmlObjectSerializer : XmlObjectSerializer
    {
        private readonly XmlSerializer serializer;

        public CustomXmlObjectSerializer(Type type)
        {
            serializer = new XmlSerializer(type);
        }

        public override void WriteObject(XmlDictionaryWriter writer, object graph)
        {
            serializer.Serialize(writer, graph);
        }

        public override object ReadObject(XmlDictionaryReader reader, bool verifyObjectName)
        {
            // verifyObjectName is ignored; the serializer itself rejects an element that does not
            // match its root.
            return serializer.Deserialize(reader);
        }

        public override bool IsStartObject(XmlDictionaryReader reader)
        {
            // True only when the reader sits on the root element this XmlSerializer expects for
            // its type.
            return serializer.CanDeserialize(reader);
        }

        public override void WriteStartObject(XmlDictionaryWriter writer, object graph)
        {
            throw new NotSupportedException();
        }

        public override void WriteObjectContent(XmlDictionaryWriter writer, object graph)
        {
            throw new NotSupportedException();
        }

        public override void WriteEndObject(XmlDictionaryWriter writer)
        {
            throw new NotSupportedException();
        }
    }
}
