/*
 * Turns the first call argument into an outgoing WCF message whose body is written by a
 * CustomXmlObjectSerializer built for MyRequest, with an empty action. Replies are never read:
 * DeserializeReply always throws, so this formatter only works for operations that expect no
 * answer.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;

namespace ObdeTro.Clases.AUES
{
    public class MessageFormatter : IClientMessageFormatter
    {
        private CustomXmlObjectSerializer m_xmlObjectSerializer;

        public MessageFormatter()
        {
            m_xmlObjectSerializer = new CustomXmlObjectSerializer(typeof(MyRequest));
        }

        #region IClientMessageFormatter Members
        public object DeserializeReply(Message message, object[] parameters)
        {
            throw new NotSupportedException("This formatter is meant to be used on OneWay operations...");
        }

        public Message SerializeRequest(MessageVersion messageVersion, object[] parameters)
        {
            // Only parameters[0] becomes the body and any further arguments are ignored; an empty
            // array throws IndexOutOfRangeException here.
            return Message.CreateMessage(messageVersion,
                string.Empty,
                parameters[0],
                m_xmlObjectSerializer);
        }
        #endregion
    }
}
