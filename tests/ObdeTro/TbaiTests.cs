/*
 * Exercises the TicketBAI code through its non-public methods, reached by reflection. SignXml
 * signs a minimal file for Bizkaia, and the test checks the XAdES signature policy it wrote.
 * EnviarFacturaTbai sends a file to a local HttpListener that answers with a rejection. Territorio
 * sets the TBU setting to the province and installs a new self-signed certificate before each
 * test.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using global::DatosCompartidos;
using global::DatosCompartidos.Modelos.Facturacion;
using global::ObdeTro;
using global::ObdeTro.Clases.TBAI;
using global::ObdeTro.Facturacion;
using WsStandIn;
using Xunit;
using Factura = global::DatosCompartidos.Modelos.Factura;

namespace Tests.ObdeTro
{
    /// <summary>TicketBAI: the signed file and what is recorded from the tax office's answer.</summary>
    [Collection("WsStandIn")]
    public class TbaiTests
    {
        /// <summary>
        /// Sets the TBU row to the province, refreshes the settings so the change is read, and
        /// gives Comun.certificado a freshly generated certificate, in that order.
        /// </summary>
        private static void Territorio(Almacen almacen, string provincia)
        {
            Almacen.Filas(almacen.Tabla("Configuracion"), "GCfId", "TBU").First()["CnfValorStr"] = provincia;
            ParametrosConfig.RefrescaValores();
            Comun.certificado = new global::ObdeTro.Clases.Certificados { Certificado = AuesTests.Certificado() };
        }

        [Fact]
        public void UnaFacturaDeBizkaiaSeFirmaConLaPoliticaDeBizkaia()
        {
            Territorio(Sesion.Inicia(), "Bizkaia");
            string xml = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(xml, "<T:TicketBai xmlns:T=\"urn:ticketbai:emision\"><Cabecera/></T:TicketBai>");
            // Reflection's Invoke copies out and ref results back into this array, which is how
            // its second slot holds the signed file's path after the call.
            var argumentos = new object[] { xml, null, null };
            typeof(TbaiXml).GetMethod("SignXml", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, argumentos);

            var firmado = new XmlDocument();
            firmado.Load((string)argumentos[1]);
            // The policy elements are looked up in the XAdES 1.3.2 namespace. Both the identifier
            // and the Base64 digest of the policy document must be the ones the signer uses for
            // Bizkaia.
            XmlElement politica = (XmlElement)firmado.GetElementsByTagName("SignaturePolicyId", "http://uri.etsi.org/01903/v1.3.2#")[0];
            Assert.Equal("https://www.batuz.eus/fitxategiak/batuz/ticketbai/sinadura_elektronikoaren_zehaztapenak_especificaciones_de_la_firma_electronica_v1_0.pdf",
                politica.GetElementsByTagName("Identifier", "http://uri.etsi.org/01903/v1.3.2#")[0].InnerText);
            Assert.Equal("Quzn98x3PMbSHwbUzaj5f5KOpiH0u8bvmwbbbNkO9Es=", politica.GetElementsByTagName("DigestValue", System.Security.Cryptography.Xml.SignedXml.XmlDsigNamespaceUrl)[0].InnerText);
        }

        [Fact]
        public void UnaFacturaRechazadaPorLaHaciendaSeApuntaRechazadaYNoEnviada()
        {
            Territorio(Sesion.Inicia(), "Araba/Álava");
            // A free port is taken from the system and released so the listener below can bind it.
            var escucha = new TcpListener(IPAddress.Loopback, 0);
            escucha.Start();
            int puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
            escucha.Stop();
            string xml = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(xml, "<T:TicketBai xmlns:T=\"urn:ticketbai:emision\"/>");
            var tbai = new Tbai(new URLHaciendas { Provincia = "Araba/Álava", Url = "http://127.0.0.1:" + puerto + "/" });

            object respuesta;
            // Avisos is disposed after the listener, and its Textos is compared with the one
            // expected warning while both are still open.
            using (var avisos = new global::Tests.addonAccesoManual.Avisos())
            using (var hacienda = new HttpListener())
            {
                hacienda.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
                hacienda.Start();
                // The tax office's answer for a rejected invoice: state 1 with its reasons.
                Task atendida = AuesTests.Contesta(hacienda, "application/xml",
                    "<T:TicketBaiResponse xmlns:T=\"urn:ticketbai:emision\"><Salida><FechaRecepcion>02-03-2026 10:00:00</FechaRecepcion>" +
                    "<Estado>1</Estado><Descripcion>Rechazado</Descripcion>" +
                    "<ResultadosValidacion><Codigo>5</Codigo><Descripcion>Firma no valida</Descripcion></ResultadosValidacion></Salida></T:TicketBaiResponse>");
                // EnviarFacturaTbai records this outcome for the invoice, as sent for the Con outcomes, and returns it.
                respuesta = typeof(Tbai).GetMethod("EnviarFacturaTbai", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tbai, new object[] { xml, new Factura { Id = 1 }, false, new global::WSCliente.WSUtilidades.TicketBai { url = "tbai/alta" }, true });
                // If no request arrives, the test fails after 20 seconds instead of blocking.
                Assert.True(atendida.Wait(20000));
                // The expected warning joins the answer's Descripcion and the validation reason
                // with a colon and a space, and ends with one space: Rechazado, then Firma no
                // valida.
                Assert.Equal(new[] { "Rechazado: Firma no valida " }, avisos.Textos);
            }
            // The method returns its outcome as object, and state 1 in the answer must give
            // Rechazada.
            Assert.Equal(Factura.RespuestaEnvioFactura.Rechazada, respuesta);
        }
    }
}
