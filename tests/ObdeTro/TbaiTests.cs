using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using global::DatosCompartidos;
using global::ObdeTro;
using global::ObdeTro.Clases.TBAI;
using WsStandIn;
using Xunit;

namespace Tests.ObdeTro
{
    /// <summary>TicketBAI: the signed file.</summary>
    [Collection("WsStandIn")]
    public class TbaiTests
    {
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
            var argumentos = new object[] { xml, null, null };
            typeof(TbaiXml).GetMethod("SignXml", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, argumentos);

            var firmado = new XmlDocument();
            firmado.Load((string)argumentos[1]);
            XmlElement politica = (XmlElement)firmado.GetElementsByTagName("SignaturePolicyId", "http://uri.etsi.org/01903/v1.3.2#")[0];
            Assert.Equal("https://www.batuz.eus/fitxategiak/batuz/ticketbai/sinadura_elektronikoaren_zehaztapenak_especificaciones_de_la_firma_electronica_v1_0.pdf",
                politica.GetElementsByTagName("Identifier", "http://uri.etsi.org/01903/v1.3.2#")[0].InnerText);
            Assert.Equal("Quzn98x3PMbSHwbUzaj5f5KOpiH0u8bvmwbbbNkO9Es=", politica.GetElementsByTagName("DigestValue", System.Security.Cryptography.Xml.SignedXml.XmlDsigNamespaceUrl)[0].InnerText);
        }
    }
}
