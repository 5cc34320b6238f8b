// Stand-in for the program's remote server: reading of SOAP 1.1 requests (document/literal, wrapped)
// and writing of the responses and faults, as the 009_WSCliente proxies send and read them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace WsStandIn
{
    /// <summary>
    /// One call: the service (from the URL), the method (the first child of the Body), the
    /// parameters by position and the AuthHeader fields.
    /// </summary>
    public class Peticion
    {
        public string Servicio;
        public string Metodo;
        public string Host;
        public List<XElement> Parametros = new List<XElement>();
        public Dictionary<string, string> Cabecera = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static Peticion Lee(Stream entrada, Uri url, string host)
        {
            XDocument doc = XDocument.Load(entrada);
            XElement cuerpo = doc.Root.Elements().First(e => e.Name.LocalName == "Body");
            XElement llamada = cuerpo.Elements().First();
            Peticion p = new Peticion();
            p.Servicio = Path.GetFileNameWithoutExtension(url.AbsolutePath);
            if (p.Servicio.StartsWith("WS")) p.Servicio = p.Servicio.Substring(2);
            p.Metodo = llamada.Name.LocalName;
            p.Host = string.IsNullOrEmpty(host) ? url.Authority : host;
            p.Parametros.AddRange(llamada.Elements());
            XElement cabecera = doc.Root.Elements().FirstOrDefault(e => e.Name.LocalName == "Header");
            XElement auth = cabecera == null ? null : cabecera.Elements().FirstOrDefault(e => e.Name.LocalName == "AuthHeader");
            if (auth != null)
            {
                foreach (XElement campo in auth.Elements())
                {
                    p.Cabecera[campo.Name.LocalName] = campo.Value;
                }
            }
            return p;
        }

        public string Cab(string campo)
        {
            string valor;
            return Cabecera.TryGetValue(campo, out valor) ? valor : "";
        }

        public bool Hay(int n)
        {
            return n < Parametros.Count;
        }

        public string Texto(int n)
        {
            return Hay(n) ? Parametros[n].Value : "";
        }

        /// <summary>
        /// Text that is not an integer gives 0 here, whereas an ASMX service reading an int
        /// parameter through XmlSerializer rejects such a request with a SOAP fault.
        /// </summary>
        public int Entero(int n)
        {
            int valor;
            return int.TryParse(Texto(n), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor) ? valor : 0;
        }

        public bool Logico(int n)
        {
            return Texto(n) == "true" || Texto(n) == "1";
        }

        public byte[] Bytes(int n)
        {
            return Texto(n) == "" ? new byte[0] : Convert.FromBase64String(Texto(n));
        }

        /// <summary>A DataSet parameter: inline schema followed by a diffgram.</summary>
        public DataSet DataSet(int n)
        {
            DataSet ds = new DataSet();
            XElement esquema = Parametros[n].Elements().FirstOrDefault(e => e.Name.LocalName == "schema");
            XElement datos = Parametros[n].Elements().FirstOrDefault(e => e.Name.LocalName == "diffgram");
            if (esquema != null) ds.ReadXmlSchema(esquema.CreateReader());
            if (datos != null) ds.ReadXml(datos.CreateReader(), XmlReadMode.DiffGram);
            return ds;
        }

        /// <summary>The GZip twin: a zip with one entry holding the XmlSerializer form of a DataSet.</summary>
        public DataSet DataSetZip(int n)
        {
            using (ZipArchive zip = new ZipArchive(new MemoryStream(Bytes(n)), ZipArchiveMode.Read))
            using (Stream entrada = zip.Entries[0].Open())
            {
                return (DataSet)new XmlSerializer(typeof(DataSet)).Deserialize(entrada);
            }
        }
    }

    /// <summary>
    /// Writes &lt;mResponse&gt;&lt;mResult&gt;...&lt;/mResult&gt;&lt;/mResponse&gt; for a result of the
    /// kind the catalogue gives: ds, dt, dsc, array (object[] of scalars), obj (field/value pairs),
    /// bytes, str and scalars. A null result writes no mResult, so the client gets null or the
    /// type's default.
    /// </summary>
    public static class Respuesta
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Tempuri = "http://tempuri.org/";

        public static byte[] Escribe(string metodo, string tipo, object resultado)
        {
            return Sobre(w =>
            {
                w.WriteStartElement(metodo + "Response", Tempuri);
                if (resultado != null)
                {
                    w.WriteStartElement(metodo + "Result", Tempuri);
                    Valor(w, tipo, resultado);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            });
        }

        public static byte[] Fault(string mensaje)
        {
            return Sobre(w =>
            {
                w.WriteStartElement("soap", "Fault", Soap);
                w.WriteElementString("faultcode", "", "soap:Server");
                w.WriteElementString("faultstring", "", mensaje);
                w.WriteStartElement("detail", "");
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        private static byte[] Sobre(Action<XmlWriter> cuerpo)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", Soap);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", Soap);
                cuerpo(w);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return ms.ToArray();
        }

        private static void Valor(XmlWriter w, string tipo, object valor)
        {
            if (valor is DataSet)
            {
                DataSet ds = (DataSet)valor;
                if (tipo == "dt")
                {
                    ds.Tables[0].WriteXmlSchema(w);
                    ds.Tables[0].WriteXml(w, XmlWriteMode.DiffGram);
                }
                else if (tipo == "dsc")
                {
                    w.WriteElementString("Compress", Tempuri, "false");
                    w.WriteStartElement("ds", Tempuri);
                    ds.WriteXmlSchema(w);
                    ds.WriteXml(w, XmlWriteMode.DiffGram);
                    w.WriteEndElement();
                }
                else
                {
                    ds.WriteXmlSchema(w);
                    ds.WriteXml(w, XmlWriteMode.DiffGram);
                }
            }
            else if (valor is XElement)
            {
                // An object of the client's model: its fields (child elements) inside mResult.
                foreach (XNode n in ((XElement)valor).Nodes()) n.WriteTo(w);
            }
            else if (valor is byte[])
            {
                w.WriteString(Convert.ToBase64String((byte[])valor));
            }
            else if (valor is object[])
            {
                foreach (object elemento in (object[])valor)
                {
                    w.WriteElementString(NombreXml(elemento), Tempuri, Escalar(elemento));
                }
            }
            else if (valor is KeyValuePair<string, object>[])
            {
                foreach (KeyValuePair<string, object> campo in (KeyValuePair<string, object>[])valor)
                {
                    if (campo.Value != null) w.WriteElementString(campo.Key, Tempuri, Escalar(campo.Value));
                }
            }
            else
            {
                w.WriteString(Escalar(valor));
            }
        }

        private static string NombreXml(object valor)
        {
            if (valor is int) return "int";
            if (valor is bool) return "boolean";
            if (valor is Guid) return "guid";
            return "string";
        }

        public static string Escalar(object valor)
        {
            if (valor is bool) return (bool)valor ? "true" : "false";
            // DateTime results are written to the whole second with no offset, whereas an ASMX
            // service's XmlSerializer writes the fractional seconds and, for local times, the UTC
            // offset.
            if (valor is DateTime) return ((DateTime)valor).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ToString(valor, CultureInfo.InvariantCulture);
        }
    }
}
