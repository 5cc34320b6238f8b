/*
 * Sends invoices to the TicketBAI service and builds their QR codes. CheckEnvio checks the output
 * folder, the signing certificate and the section CIF. EnviaFactura then asks MyWSUtilidades for a
 * TicketBai built from the JSON of the invoice, writes its XML through TbaiXml and hands the file
 * to EnviarFacturaTbai, which posts it with the client certificate and stores the outcome through
 * MyWSConta. EnviaFacturas repeats this per invoice and reports progress. GetQR and GetIdent
 * rebuild the identifier from the stored signature. Sending reads _urlHaciendas, so it needs an
 * instance built with a URLHaciendas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DatosCompartidos;
using WSCliente.WSUtilidades;
using static WSCliente.WS.Servicios;
using System.Net;
using System.Net.Http;
using DatosCompartidos.Modelos.Facturacion;
using System.IO;
using System.Data;
using System.Drawing;
using System.Globalization;
using static WSCliente.WS;
using System.Security.Cryptography.X509Certificates;
using ObdeTro.Controles.Certificados;
using System.Security.Cryptography;
using System.Runtime.ConstrainedExecution;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.Xml;
using ObdeTro.Clases.TBAI;
using RestSharp;
using System.Xml.Serialization;
using RalriRia.ShowControl;
using System.Management;
using log4net;
using Factura = DatosCompartidos.Modelos.Factura;
using RespuestaEnvioFactura = DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura;

namespace ObdeTro.Facturacion
{
    public class Tbai : IEnvioFacturas
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Tbai));

        private string path = "";
        /// <summary>
        /// Replaced by the service result at each EnviaFactura call, before any XML is generated,
        /// so it reflects the latest invoice handled by this instance.
        /// </summary>
        private TicketBai tbai = new TicketBai();
        /// <summary>
        /// Supplies the base URL of the POST and the Provincia sent when building the ticket; the
        /// parameterless constructor leaves it null.
        /// </summary>
        private readonly URLHaciendas? _urlHaciendas;

        public string Nombre { get { return "TBAI"; } }

        public static string UrlQR;
        /// <summary>
        /// Raised only by EnviaFacturas, and only when the whole-number percentage changes.
        /// </summary>
        public event EventHandler<ProgresoEnvioFactura> Progreso;

        public Tbai() { }
        public Tbai(URLHaciendas urlHaciendas)
        {
            _urlHaciendas = urlHaciendas;
        }

        /// <summary>
        /// Local classification that EnviaFactura derives from Factura.TipoFacturaEnum; it decides
        /// which XML generator runs.
        /// </summary>
        public enum TbaiTipoFacturaEnum
        {
            Normal = 0,
            RectSustitutiva = 1,
            RectDiferencia = 2,
            Masiva = 3,
            AnulacionSustitucion = 4
        }

        /// <summary>
        /// Runs in a fixed order: folder, certificate, expiry, CIF. A missing folder, a missing
        /// certificate after the selection dialog, or an empty CIF returns false. Expiry only
        /// warns.
        /// </summary>
        public bool CheckEnvio()
        {
            if (ParametrosConfig.getStringConfig("TBL") == string.Empty)
            {
                ShowWarning.Show("No se ha establecido una ruta para guardar los archivos TBAI" + Environment.NewLine + "Establezca una ruta desde TablasMaestas\\Parámetros de configuración");
                return false;
            }

            if (Comun.certificado == null || Comun.certificado.Certificado == null)
            {
                ShowWarning.Show("Seleccione un certificado para generar una factura TBAI");
                using (Certificados certificado = new Certificados())
                {
                    certificado.ShowDialog();
                    certificado.Close();
                }
                // Checked again because the dialog can be closed without choosing a certificate.
                if (Comun.certificado.Certificado == null)
                {
                    ShowWarning.Show("No dispone de un certificado válido para generar una factura TBAI");
                    return false;
                }
            }

            // Expiry does not stop the check: an expired certificate still reaches the CIF test
            // and can return true. A certificate expiring in 20 days gets the renewal warning, one
            // expiring in 40 days gets none.
            if (Convert.ToDateTime(Comun.certificado.NotAfter) <= DateTime.Now)
            {
                ShowWarning.Show("El certificado seleccionado esta caducado");
            }
            else if (Convert.ToDateTime(Comun.certificado.NotAfter) < DateTime.Now.AddMonths(1))
            {
                ShowWarning.Show("El certificado seleccionado caducará en " + Comun.certificado.NotAfter + Environment.NewLine + " recuerde renovarlo para poder seguir utilizando el sistema TBAI");
            }

            if (string.IsNullOrEmpty(Aplicacion.SeccionActiva.CifFiscal))
            {
                ShowWarning.Show("Debes especificar un CIF en los datos fiscales de la sección");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Swaps the argument order for SendXmlTBAI, which takes the URL first, and always passes
        /// zuzendu as false.
        /// </summary>
        private (RespuestaEnvioFactura, string) SendXML(string Xml, string url, bool anulacion = false, string accionZuzendu = "", bool silencio = false)
        {
            return SendXmlTBAI(url, Xml, anulacion, false, silencio);
        }

        /// <summary>
        /// The xml argument is a file path, not XML text: the file is read as UTF-8 and posted to
        /// ServiceUrl relative to _urlHaciendas.Url. The client certificate is attached to the
        /// request. Estado 1 gives Rechazada. Estado 0 gives ConAvisoValidacion when validation
        /// results are present, and Con when there are none. Any other Estado, or a missing Salida,
        /// gives ConAvisoConexion. Parse errors give ErrorInterno.
        /// </summary>
        private (RespuestaEnvioFactura, string) SendXmlTBAI(string ServiceUrl, string xml, bool anulacion = false, bool zuzendu = false, bool silencio = false)
        {
            X509CertificateCollection clientCertificates = new X509CertificateCollection();
            clientCertificates.Add(Comun.certificado.Certificado);
            RestClientOptions restClientOptions = new RestClientOptions
            {
                BaseUrl = new Uri(_urlHaciendas.Url),
                ClientCertificates = clientCertificates,
            };

            RestClient client = new RestClient(restClientOptions);
            RestRequest request = new RestRequest(ServiceUrl, Method.Post);
            string archivo = File.ReadAllText(xml, Encoding.UTF8);
            request.RequestFormat = DataFormat.Xml;
            request.AddBody(archivo);
            // Sets the process-wide ServicePointManager protocol to TLS 1.2 before the request
            // runs.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Blocks the calling thread until the asynchronous request completes.
            RestResponse response = client.ExecuteAsync(request).GetAwaiter().GetResult();
            // A null response counts as a connection error. A non-success status returns
            // ErrorInterno with the same message.
            if (response == null)
            {
                ShowWarning.Show("No se ha obtenido respuesta del servicio de TicketBAI");
                return (RespuestaEnvioFactura.ErrorConexion, "No se ha obtenido respuesta del servicio de TicketBAI");
            }
            else if (!response.IsSuccessStatusCode)
            {
                ShowWarning.Show("No se ha obtenido respuesta del servicio de TicketBAI");
                return (RespuestaEnvioFactura.ErrorInterno, "No se ha obtenido respuesta del servicio de TicketBAI");
            }

            XmlSerializer serializer = new XmlSerializer(typeof(ObdeTro.Clases.TBAI.TicketBaiResponse));
            ObdeTro.Clases.TBAI.TicketBaiResponse result = new ObdeTro.Clases.TBAI.TicketBaiResponse();
            try
            {
                using (StringReader reader = new StringReader(response.Content))
                {
                    result = (ObdeTro.Clases.TBAI.TicketBaiResponse)serializer.Deserialize(reader);
                }

                // With the console logging option on, the raw answer is saved beside the request,
                // e.g. C:\tbai\F1.xml gives C:\tbai\F1_Response.xml. Replace removes every ".xml"
                // in the path.
                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.log4netConsola))
                {
                    File.WriteAllText(xml.Replace(".xml", "") + "_Response.xml", response.Content);
                }
                if (result.Salida != null)
                {
                    // The warning joins every validation description, but the returned message
                    // carries only the first. An empty array makes the indexing throw, and the
                    // catch below returns ErrorInterno.
                    if (result.Salida.Estado == 1)
                    {
                        string errores = result.Salida.Descripcion + ": ";
                        foreach (SalidaResultadosValidacion res in result.Salida.ResultadosValidacion)
                        {
                            errores += res.Descripcion + " ";
                        }
                        ShowWarning.Show(errores);
                        return (RespuestaEnvioFactura.Rechazada, result.Salida.Descripcion + ": " + result.Salida.ResultadosValidacion[0].Descripcion);
                    }
                    else if (result.Salida.Estado == 0 && result.Salida.ResultadosValidacion?.Length > 0)
                    {
                        SalidaResultadosValidacion[] objResultados = result.Salida.ResultadosValidacion;
                        string sErrores = "";
                        foreach (SalidaResultadosValidacion detalle in objResultados)
                        {
                            sErrores += detalle.Codigo + " - " + detalle.Descripcion + Environment.NewLine;
                        }
                        if (!silencio)
                        {
                            if (zuzendu)
                            {
                                ShowWarning.Show("Factura Zuzendu enviada y recibida con avisos de validación");
                            }
                            else
                            {
                                ShowWarning.Show("Factura TBAI enviada y recibida con avisos de validación");
                            }
                        }

                        return (RespuestaEnvioFactura.ConAvisoValidacion, sErrores);
                    }
                    else if (result.Salida.Estado == 0 && (result.Salida.ResultadosValidacion?.Length ?? 0) == 0)
                    {
                        return (RespuestaEnvioFactura.Con, null);
                    }
                    else
                    {
                        // Shown even when silencio is set. It reads the first validation result,
                        // so an empty array also ends in the catch.
                        ShowWarning.Show(result.Salida.Estado + ": " + result.Salida.Descripcion + " - " + result.Salida.ResultadosValidacion[0].Descripcion);
                        return (RespuestaEnvioFactura.ConAvisoConexion, result.Salida.Estado + ": " + result.Salida.Descripcion + " - " + result.Salida.ResultadosValidacion[0].Descripcion);
                    }
                }
                else
                {
                    return (RespuestaEnvioFactura.ConAvisoConexion, "No se puede obtener el objeto Respuesta");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message + " en " + ex.StackTrace);
                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.log4netFichero))
                {
                    File.WriteAllText(xml.Replace(".xml", "") + "_ResponseError.xml", response.Content + Environment.NewLine + ex.Message);
                }

                ObdeTro.Clases.Componentes.HTMLWarning wn = new ObdeTro.Clases.Componentes.HTMLWarning(response.Content, false);
                wn.ShowDialog();
                return (RespuestaEnvioFactura.ErrorInterno, ex.Message);
            }

        }

        /// <summary>
        /// Forwards with silencio false, so warnings from the service are shown.
        /// </summary>
        public RespuestaEnvioFactura EnviaFactura(Factura factura)
        {
            return EnviaFactura(factura, false);
        }

        /// <summary>
        /// The detailed outcome is stored in the database by EnviarFacturaTbai. This method returns
        /// Con once that call finishes, ErrorInterno when no XML path was produced, and throws on
        /// any failure.
        /// </summary>
        public RespuestaEnvioFactura EnviaFactura(Factura factura, bool silencio = false)
        {
            string appVersion = Aplicacion.Version; // DatosCompartidos.Aplicacion.Version
            string route = ParametrosConfig.getStringConfig("TBL"); // DatosCompartidos.ParametrosConfig.getStringConfig("TBL")
            string filePath = string.Empty;
            // Queried outside the try, so a WMI failure reaches the caller without the logging
            // below.
            string dispositivo = getDispositivo();

            try
            {
                // AR is both an annulment and RectSustitutiva, so it takes the annulment
                // generator. RP becomes RectDiferencia and AN becomes AnulacionSustitucion; both
                // use GenerarXML with the invoice's Accion, or its default.
                bool anulacion = factura.TipoFactura == Factura.TipoFacturaEnum.AR;
                string accionZuzendu = factura.Accion.HasValue ? factura.Accion.ToString() : "";

                // Convertir el TipoFactura a TipoTbai
                TbaiTipoFacturaEnum localTipoFactura = TbaiTipoFacturaEnum.Normal;
                switch (factura.TipoFactura)
                {
                    case Factura.TipoFacturaEnum.AR:
                        localTipoFactura = TbaiTipoFacturaEnum.RectSustitutiva;
                        break;
                    case Factura.TipoFacturaEnum.RP:
                        localTipoFactura = TbaiTipoFacturaEnum.RectDiferencia;
                        break;
                    case Factura.TipoFacturaEnum.AN:
                        localTipoFactura = TbaiTipoFacturaEnum.AnulacionSustitucion;
                        break;
                }
                // The whole invoice is sent as JSON, together with the application version and the
                // motherboard value from getDispositivo. The returned ticket gets the configured
                // TBL folder as its path.
                tbai = MyWSUtilidades.GetTicketTBAI1(_urlHaciendas.Provincia, Newtonsoft.Json.JsonConvert.SerializeObject(factura), appVersion, dispositivo);
                tbai.path = route;
                if (!anulacion) // es factura NO anulada 
                {
                    if (localTipoFactura != TbaiTipoFacturaEnum.RectSustitutiva)
                    {
                        filePath = ObdeTro.Clases.TBAI.TbaiXml.GenerarXML(tbai, factura.Accion.GetValueOrDefault());
                    }
                }
                else
                {
                    //  es factura anulada
                    filePath = ObdeTro.Clases.TBAI.TbaiXml.GenerarXMLAnulacion(tbai);
                }
                // Nothing is sent when no XML file path came back.
                if (filePath == string.Empty)
                {
                    return RespuestaEnvioFactura.ErrorInterno;
                }

                EnviarFacturaTbai(filePath, factura, anulacion, tbai, silencio);

            }
            catch (Exception ex)
            {
                // The error is logged. With file logging on, a _GenerateTbaiError file holding the
                // message and inner exception is written beside the XML. The rethrown exception
                // keeps only the message.
                log.Error(ex.Message + " en " + ex.StackTrace);
                if (!string.IsNullOrEmpty(filePath) && AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.log4netFichero))
                {
                    File.WriteAllText(filePath.Replace(".xml", "_GenerateTbaiError.xml"), ex.Message + Environment.NewLine + ex.InnerException);
                }
                throw new Exception(ex.Message);
            }

            return RespuestaEnvioFactura.Con;
        }

        /// <summary>
        /// Progress is reported before each send, so 100 is never reached. With 3 invoices, i is a
        /// float so 0/3, 1/3 and 2/3 give 0, 33 and 66. The combined result keeps the strongest
        /// warning: ConAvisoConexion outranks ConAvisoValidacion, which outranks Con. An exception
        /// from one invoice stops the loop.
        /// </summary>
        public RespuestaEnvioFactura EnviaFacturas(List<Factura> facturas)
        {
            RespuestaEnvioFactura respuesta = RespuestaEnvioFactura.Con;

            var total = facturas.Count;
            float i = 0;
            // Starting below zero makes the first invoice always raise Progreso.
            int? procPrev = -1;
            foreach (var factura in facturas)
            {
                int procent = (int)(((i / total) * 100));
                if (procPrev < 0 || procPrev != procent)
                {
                    Progreso?.Invoke(this, new ProgresoEnvioFactura
                    {
                        Porcentaje = procent,
                        Texto = "Enviando factura a TicketBAI",
                    });
                    procPrev = procent;
                }

                var respuestaFactura = EnviaFactura(factura, true);
                if (respuestaFactura == RespuestaEnvioFactura.ConAvisoConexion
                    && respuesta != RespuestaEnvioFactura.ConAvisoConexion)
                {
                    respuesta = RespuestaEnvioFactura.ConAvisoConexion;
                }
                else if (respuestaFactura == RespuestaEnvioFactura.ConAvisoValidacion
                            && respuesta != RespuestaEnvioFactura.ConAvisoValidacion
                            && respuesta != RespuestaEnvioFactura.ConAvisoConexion)
                {
                    respuesta = RespuestaEnvioFactura.ConAvisoValidacion;
                }
                ++i;
            }

            return respuesta;
        }

        /// <summary>
        /// Always returns true. The invoice is marked as printed only when printing did not throw.
        /// </summary>
        public bool ImprimirFactura(object sender, Factura factura)
        {
            try
            {
                Facturacion.ImprimeFactura(sender, factura);
                MyWSConta.SetDocCabImprimido(factura.Id, true);
            }
            catch (Exception) { return true; }
            return true;
        }

        /// <summary>
        /// Uses the tax office that matches the invoice IdHacienda in the cache, falling back to
        /// the one held by EnvioHacienda. The URL is UrlQr followed by id, s (series name with
        /// spaces as +), nf (number) and i (total). The cr checksum is then computed over that URL
        /// and appended last.
        /// </summary>
        public Bitmap GetQR(Factura factura)
        {

            var haciendaUrl = Caches.GetUrlHaciendas().FirstOrDefault(u => u.Id== factura.IdHacienda);
            if (haciendaUrl == null)
            {
                haciendaUrl = EnvioHacienda.GetInstance().Hacienda;
            }
            DataSet fctOperacion = MyWSConta.GetXMLDocCabTBAI(factura.Id);

            string Base = string.Empty;
            string urlQR = string.Empty;
            TBAI.QR QR = new TBAI.QR();
            // Needs at least one row for the invoice; the stored signature bytes are decoded as
            // UTF-8, and their first 13 characters go into the identifier together with the CIF
            // and the date as ddMMyy.
            string strB64 = Encoding.UTF8.GetString((byte[])fctOperacion.Tables[0].Rows[0]["dctFirma"]);

            string IdQR = QR.IdentificativoTBAI(Aplicacion.SeccionActiva.CifFiscal, factura.Fecha.ToString("ddMMyy"), strB64.Substring(0, 13));
            string paramId = "?id=" + IdQR;
            string paramS = "&s=" + factura.Serie.Nombre.Replace(" ", "+");
            string paramNF = "&nf=" + factura.Numero.ToString();
            decimal totalOperacion = factura.Total;
            // Rounds the total to two decimals and writes it with a dot as the decimal separator
            // in the i parameter.
            totalOperacion = Math.Round(totalOperacion, 2, MidpointRounding.AwayFromZero);
            // A total of 12.345 becomes "12.35", and 10 becomes "10.00", whatever the machine
            // culture.
            string paramI = "&i=" + totalOperacion.ToString("0.00", CultureInfo.InvariantCulture);
            Base = paramId.Substring(4, paramId.Length - 4);

            urlQR = haciendaUrl.UrlQr + paramId + paramS + paramNF + paramI;
            int longitudII = Base.Length;
            // The checksum covers every parameter before it, so any parameter added later must go
            // before this line to be included.
            string paramCR = "&cr=" + QR.CodigoCrc(urlQR);
            urlQR = urlQR + paramCR;

            return QR.GenerarQr(urlQR);
        }

        /// <summary>
        /// Builds the same identifier used in the QR id parameter. Substring(4) strips the "?id="
        /// prefix again, so the identifier itself is returned.
        /// </summary>
        public string GetIdent(Factura factura)
        {
            DataSet fctOperacion = MyWSConta.GetXMLDocCabTBAI(factura.Id);
            TBAI.QR QR = new TBAI.QR();
            string strB64 = Encoding.UTF8.GetString((byte[])fctOperacion.Tables[0].Rows[0]["dctFirma"]);

            string IdQR = QR.IdentificativoTBAI(Aplicacion.SeccionActiva.CifFiscal, factura.Fecha.ToString("ddMMyy"), strB64.Substring(0, 13));
            string paramId = "?id=" + IdQR;
            return paramId.Substring(4, paramId.Length - 4);
        }

        /// <summary>
        /// Every property of every baseboard row overwrites serial, so the result is the last value
        /// enumerated, or empty when WMI returns no rows.
        /// </summary>
        private string getDispositivo()
        {
            string serial = "";
            using (var data = new ManagementObjectSearcher("SELECT Product, SerialNumber FROM Win32_BaseBoard"))
            {
                foreach (ManagementObject wmi_HD in data.Get())
                {
                    foreach (var prop in wmi_HD.Properties)
                    {
                        serial = prop.Value.ToString();
                    }
                }
            }

            return serial;
        }
        /// <summary>
        /// Posts the generated file to the ticket's url. The numeric outcome and the service
        /// message are then saved for the invoice through SetDocCabEnviadoTBAI1.
        /// </summary>
        private RespuestaEnvioFactura EnviarFacturaTbai(string filePath, Factura factura, bool anulacion, TicketBai tbai, bool silencio)
        {
            if (filePath == string.Empty)
            {
                throw new Exception("Ocurrio un error al generar la factura.");
            }

            (RespuestaEnvioFactura respuesta, string mensaje) = SendXML(filePath, tbai.url, anulacion, tbai.accionZuzendu, silencio);
            // The invoice is marked as processed if it was already sent, or if the service
            // answered with any Con outcome, warnings included. Rechazada, ErrorConexion and
            // ErrorInterno record false unless the invoice was already marked as sent.
            bool proceso = factura.EnviadoHacienda || respuesta == RespuestaEnvioFactura.Con || respuesta == RespuestaEnvioFactura.ConAvisoConexion || respuesta == RespuestaEnvioFactura.ConAvisoValidacion;
            MyWSConta.SetDocCabEnviadoTBAI1(factura.Id, proceso, (int)respuesta, mensaje);
            return respuesta;
        }
    }
}
