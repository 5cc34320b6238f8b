/*
 * Checks that the AUES client signs its SOAP request with the session certificate so that the
 * standard XML-DSig check accepts it. The AUU setting is pointed at a free local port, and a
 * freshly made self-signed certificate goes into Comun.certificado. Contesta then serves one
 * canned search answer with no errors and captures the request body. That body is loaded as XML,
 * and its signature is verified with the certificate's public key before and after one signed
 * value is edited. The TicketBAI tests reuse Certificado and Contesta.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using global::DatosCompartidos;
using global::ObdeTro;
using global::ObdeTro.Clases.AUES;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using WsStandIn;
using Xunit;

namespace Tests.ObdeTro
{
    /// <summary>
    /// xUnit runs tests that share a collection name one after another, so no other test changes
    /// the static session, configuration and certificate while these run.
    /// </summary>
    [Collection("WsStandIn")]
    public class AuesTests
    {
        /// <summary>Contesta la primera petición al servidor con el cuerpo dado y devuelve el de la petición.</summary>
        internal static Task<string> Contesta(HttpListener servidor, string tipo, string respuesta)
        {
            // GetContext blocks until a request arrives, so it runs on a pool thread while the
            // caller sends the request. Only the first request is answered, and the task completes
            // with that request's body read as UTF-8.
            return Task.Run(() =>
            {
                HttpListenerContext ctx = servidor.GetContext();
                string cuerpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] bytes = Encoding.UTF8.GetBytes(respuesta);
                ctx.Response.ContentType = tipo;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                return cuerpo;
            });
        }

        /// <summary>Certificado con clave RSA, hecho aquí para firmar.</summary>
        internal static X509Certificate2 Certificado()
        {
            // A 2048-bit RSA pair, with issuer and subject set to the same name, gives a
            // certificate signed by its own private key.
            var generador = new RsaKeyPairGenerator();
            generador.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair par = generador.GenerateKeyPair();
            var nombre = new X509Name("CN=Prueba AUES");
            var cg = new X509V3CertificateGenerator();
            cg.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.One);
            cg.SetIssuerDN(nombre);
            cg.SetSubjectDN(nombre);
            cg.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            cg.SetNotAfter(DateTime.UtcNow.AddYears(1));
            cg.SetPublicKey(par.Public);
            Org.BouncyCastle.X509.X509Certificate cert = cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", par.Private));
            // The key and certificate go through a PKCS#12 store because that form carries the
            // private key into X509Certificate2. The load uses the password the save used, and
            // Exportable leaves the key exportable.
            Pkcs12Store almacen = new Pkcs12StoreBuilder().Build();
            almacen.SetKeyEntry("clave", new AsymmetricKeyEntry(par.Private), new[] { new X509CertificateEntry(cert) });
            using (var ms = new MemoryStream())
            {
                almacen.Save(ms, "x".ToCharArray(), new SecureRandom());
                return new X509Certificate2(ms.ToArray(), "x", X509KeyStorageFlags.Exportable);
            }
        }

        [Fact]
        public void LaPeticionFirmadaVerificaConElCertificado()
        {
            Almacen almacen = Sesion.Inicia();
            // Port 0 lets the system choose a free port, which is read and then released so the
            // HttpListener below can bind it.
            var escucha = new TcpListener(IPAddress.Loopback, 0);
            escucha.Start();
            int puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
            escucha.Stop();
            DataRow auu = Almacen.Filas(almacen.Tabla("Configuracion"), "GCfId", "AUU").First();
            // The row is changed before RefrescaValores is called, so the refreshed settings carry
            // the local address.
            auu["CnfValorStr"] = "http://127.0.0.1:" + puerto;
            ParametrosConfig.RefrescaValores();
            X509Certificate2 cert = Certificado();
            // The Dni given here is the text a later assert looks for inside the SOAP body.
            Comun.certificado = new global::ObdeTro.Clases.Certificados { Certificado = cert, Dni = "12345678Z" };
            Comun.ConfigAues = null;

            string peticion;
            using (var servidorAues = new HttpListener())
            {
                servidorAues.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
                servidorAues.Start();
                Task<string> recibida = Contesta(servidorAues, "text/xml",
                    "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>" +
                    "<impl:BusquedaAspirantesTeoricoResponse xmlns:impl=\"http://impl.webservices.comunicaciones.intra.aues.trafico.es/\">" +
                    "<impl:respuestaBusquedaTeorico><numErrores>0</numErrores></impl:respuestaBusquedaTeorico>" +
                    "</impl:BusquedaAspirantesTeoricoResponse></soapenv:Body></soapenv:Envelope>");

                DataSet ds = new AUESWrapper(0).BusquedaAspirantesTeorico(new DateTime(2026, 3, 2), new DateTime(2026, 3, 6));
                // If the wrapper never sends its request, the test fails after 20 seconds instead
                // of waiting without end.
                Assert.True(recibida.Wait(20000));
                peticion = recibida.Result;
                Assert.Single(ds.Tables);
            }

            var doc = new XmlDocument();
            doc.LoadXml(peticion);
            // The first Signature element in the XML-DSig namespace is used. CheckSignature
            // recomputes each reference digest over the received document and then verifies the
            // signature value with the RSA public key.
            var firma = (XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
            var verificador = new SignedXml(doc);
            verificador.LoadXml(firma);
            Assert.True(verificador.CheckSignature(cert.PublicKey.Key));
            Assert.Contains("12345678Z", doc.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].InnerXml);

            // The signed body cannot be changed without the check failing.
            XmlNode fecha = doc.GetElementsByTagName("fechaInicio")[0];
            // Replace changes the text only when the request wrote the start date in this exact
            // form; otherwise the document stays as signed and the final assert fails.
            fecha.InnerText = fecha.InnerText.Replace("2026-03-02", "2026-03-01");
            // A new SignedXml loaded with the same signature element computes the digests again
            // over the edited document.
            var otra = new SignedXml(doc);
            otra.LoadXml(firma);
            Assert.False(otra.CheckSignature(cert.PublicKey.Key));
        }
    }
}
