/*
 * Defines the message types carried over the notification WebSocket and a converter that picks the
 * concrete type from the Tipo property when reading JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace DatosCompartidos
{
    /// <summary>
    /// The attribute routes every deserialization of WebSocketMessage through the converter below.
    /// </summary>
    [JsonConverter(typeof(WebSocketMessageConverter))]
    public class WebSocketMessage
    {
        public string Tipo { get; set; }
    }
    public class WebSocketMessageLogin : WebSocketMessage
    {
        public string UserId { get; set; }
    }
    public class WebSocketMessageLogout : WebSocketMessage
    {
        public string UserId { get; set; }
    }
    public class WebSocketNuevoMensaje : WebSocketMessage
    {
        public int DeUserId { get; set; }
        public string Mensaje { get; set; }
        public DateTime Fecha { get; set;  }
    }
    public class WebSocketMessageConverter : Newtonsoft.Json.JsonConverter
    {
        public override bool CanConvert(Type objectType) =>
            objectType == typeof(WebSocketMessage);
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;

            JObject jo = JObject.Load(reader);
            // Matching is exact and case-sensitive against "Login", "Logout" and "NuevoMensaje". A
            // missing Tipo gives null, which falls to the default case and throws.
            string tipo = jo["Tipo"]?.ToString();
            WebSocketMessage message = null;

            switch (tipo)
            {
                case "Login":
                    message = new WebSocketMessageLogin();
                    break;
                case "Logout":
                    message = new WebSocketMessageLogout();
                    break;
                case "NuevoMensaje":
                    message = new WebSocketNuevoMensaje();
                    break;

                default:
                    throw new NotSupportedException("Tipo desconocido: " + tipo);
            }
            // Copies all JSON properties, Tipo included, onto the instance already chosen.
            serializer.Populate(jo.CreateReader(), message);
            return message;
        }
        /// <summary>
        /// With CanWrite false, Json.NET serializes messages with its default behaviour and does
        /// not call WriteJson.
        /// </summary>
        public override bool CanWrite => false;
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) =>
            serializer.Serialize(writer, value);
    }
}
