/*
 * Builds Verifactu invoice registration records from Factura objects, sends them to the tax
 * service using the selected client certificate, and records the outcome through the accounting
 * web service. EnviaFactura sends one invoice, and EnviaFacturas sends a list in batches of up to
 * MaximoRegistros. Both fill the issuer header with Cabecera, build each record with
 * RegistroFacturaAlta, attach the certificate with Certificado and call EsperaEnvio before the
 * service call. RegistroFacturaAlta works out the VAT breakdown and totals, chains the record to
 * the previous invoice's hash and hashes the record with CalcularHuella. It also stores the
 * serialized XML and hash before anything is sent. The wait time returned by each response is kept
 * in _proximoEnvio, so consecutive sends on the same instance are spaced out.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using WSCliente.Verifactu;
using DatosCompartidos;
using ObdeTro.Controles.Certificados;
using RalriRia.ShowControl;
using DatosCompartidos.Modelos;
using DatosCompartidos.Modelos.Facturacion;
using Newtonsoft.Json;
using System.Drawing;
using QRCoder;
using System.Globalization;
using System.Security.Cryptography;

namespace ObdeTro.Facturacion
{
    /// <summary>
    /// The only state kept between calls is _proximoEnvio, so the pacing between sends holds only
    /// while the same instance is reused.
    /// </summary>
    public class Verifactu : IEnvioFacturas
    {
        /// <summary>
        /// Outcome for one invoice of a batch. The list of these is serialized with Newtonsoft
        /// JSON, so the property names become the keys that SetDocCabEnviadasHacienda receives.
        /// </summary>
        private class ResultadoEnvioFactura
        {
            public int Id { get; set; }

            public bool Enviado { get; set; }

            public DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura Respuesta { get; set; }

            public string Mensaje { get; set; }

            public string Csv { get; set; }
        }

        /// <summary>
        /// Accumulates one VAT rate of an invoice. Importe sums the net amounts of every line whose
        /// IdIva matches, and Iva holds the rate as a percentage.
        /// </summary>
        private class BaseImponible
        {
            public int IdIva { get; set; }

            public decimal Cantidad { get; set; }

            public decimal Importe { get; set; }

            public decimal Iva { get; set; }

            /// <summary>
            /// Computed on each read and not rounded. For example, Importe 100 at Iva 21 gives 21,
            /// and a zero rate gives 0.
            /// </summary>
            public decimal Cuota { get { return Importe * Iva / 100; } }
        }

        /// <summary>
        /// Raised while records are prepared, before each batch is sent and while EsperaEnvio
        /// waits. The waiting event carries text only.
        /// </summary>
        public event EventHandler<ProgresoEnvioFactura> Progreso;

        /// <summary>
        /// Caps the number of records per request. The batch loop in EnviaFacturas uses it, and
        /// EsperaEnvio does not wait for a batch of exactly this size.
        /// </summary>
        private const int MaximoRegistros = 1000;
        /// <summary>
        /// Earliest moment the next request may go out, taken from the TiempoEsperaEnvio of the
        /// last response. It is null until the first response arrives.
        /// </summary>
        private DateTime? _proximoEnvio;

        public string Nombre
        {
            get { return "Verifactu"; }
        }

        /// <summary>
        /// Makes sure Comun.certificado holds a certificate, because Certificado reads it when
        /// sending. If none is set, the selection dialog opens and false is returned only if still
        /// none is chosen. An expired certificate only shows a warning and the method still returns
        /// true.
        /// </summary>
        public bool CheckEnvio()
        {
            if (Comun.certificado == null || Comun.certificado.Certificado == null)
            {
                ShowWarning.Show("Seleccione un certificado para reportar la factura a Verifactu");
                using (var f = new Certificados())
                {
                    f.ShowDialog();
                    f.Close();
                }
                // The dialog may leave Comun.certificado null if nothing was selected.
                if (Comun.certificado == null || Comun.certificado.Certificado == null)
                {
                    ShowWarning.Show("No dispone de un certificado válido para reportar la factura a Verifactu");
                    return false;
                }
            }

            // NotAfter goes through Convert.ToDateTime, so it has to parse in the current culture.
            if (Convert.ToDateTime(Comun.certificado.NotAfter) <= DateTime.Now)
            {
                ShowWarning.Show("El certificado seleccionado esta caducado");
            }
            else
            {
                // A certificate that expires within one month of now only gets a renewal reminder.
                if (Convert.ToDateTime(Comun.certificado.NotAfter) < DateTime.Now.AddMonths(1))
                {
                    ShowWarning.Show("El certificado seleccionado caducará en " + Comun.certificado.NotAfter + "\r\n recuerde renovarlo para poder seguir utilizando el sistema Verifactu");
                }
            }

            return true;
        }

        /// <summary>
        /// Sends one invoice as a single-record request. Any exception, including one raised while
        /// the record is built, is shown to the user and turned into Error without storing a
        /// result.
        /// </summary>
        public Factura.RespuestaEnvioFactura EnviaFactura(Factura factura)
        {
            try
            {
                RegFactuSistemaFacturacion _regFactuSistemaFacturacion = new RegFactuSistemaFacturacion();

                Cabecera(_regFactuSistemaFacturacion);

                RegistroFacturacionAltaType _registroFacturacionAlta = new RegistroFacturacionAltaType();

                // Building the record already stores its XML and hash through SetXMLDocCabTBAI1,
                // even if the send that follows fails.
                RegistroFacturaAlta(_registroFacturacionAlta, factura);

                _regFactuSistemaFacturacion.RegistroFactura = new RegistroFacturaType[] {
                new RegistroFacturaType() {
                    Item = _registroFacturacionAlta
                }
            };

                Clases.Certificados _certificado = new Clases.Certificados();
                Certificado(_certificado);

                var sfVerifactu = new sfVerifactu
                {
                    ClientCertificates = { _certificado.Certificado }
                };

                // Blocks the calling thread if the previous response asked for a wait that has not
                // yet passed.
                EsperaEnvio(_regFactuSistemaFacturacion);

                RespuestaRegFactuSistemaFacturacionType respuesta = sfVerifactu.RegFactuSistemaFacturacion(_regFactuSistemaFacturacion);

                // TiempoEsperaEnvio is read as seconds. A value of 60 means no request goes out
                // before sixty seconds from now.
                _proximoEnvio = DateTime.Now.AddSeconds(Convert.ToInt32(respuesta.TiempoEsperaEnvio));

                Factura.RespuestaEnvioFactura resultado = Factura.RespuestaEnvioFactura.NoEnviado;
                string mensaje = null;
                // The overall EstadoEnvio decides the result. ParcialmenteCorrecto and Incorrecto
                // also collect every response line into the message, and any other state counts as
                // fully correct.
                if (respuesta.EstadoEnvio == EstadoEnvioType.ParcialmenteCorrecto)
                {
                    resultado = Factura.RespuestaEnvioFactura.EnviadoConIncidencias;
                    mensaje = getMensaje(respuesta);
                    ShowWarning.Show("Factura enviada. Se han recibido incidencias en esta factura. \r\n" + mensaje);
                }
                else if (respuesta.EstadoEnvio == EstadoEnvioType.Incorrecto)
                {
                    resultado = Factura.RespuestaEnvioFactura.EnvioIncorrecto;
                    mensaje = getMensaje(respuesta);
                    ShowWarning.Show("No se ha podido enviar la factura. " + mensaje);
                }
                else
                {
                    resultado = Factura.RespuestaEnvioFactura.EnviadoCorrectamente;
                }

                // Every branch above sets one of the three sent states, so enviada is true on this
                // path. The starting NoEnviado is never stored here.
                var enviada = factura.EnviadoHacienda || resultado == Factura.RespuestaEnvioFactura.EnviadoCorrectamente || resultado == Factura.RespuestaEnvioFactura.EnviadoConIncidencias || resultado == Factura.RespuestaEnvioFactura.EnvioIncorrecto;
                WSCliente.WS.Servicios.MyWSConta.SetDocCabEnviadoTBAI1(factura.Id, enviada, (int)resultado, mensaje, respuesta.CSV);
                return resultado;
            }
            catch (Exception ex)
            {
                ShowWarning.Show(ex.Message);
            }

            return Factura.RespuestaEnvioFactura.Error;
        }

        /// <summary>
        /// Sends the list in batches of at most MaximoRegistros and returns the worst overall state
        /// across batches. Each batch's per-invoice results are stored before the next batch is
        /// built.
        /// </summary>
        public Factura.RespuestaEnvioFactura EnviaFacturas(List<DatosCompartidos.Modelos.Factura> facturas)
        {
            try
            {
                Dictionary<int, Factura.RespuestaEnvioFactura> dictRespuestas = new Dictionary<int, Factura.RespuestaEnvioFactura>();
                var resultado = Factura.RespuestaEnvioFactura.EnviadoCorrectamente;
                // DFA is the digit count that invoice numbers are zero-padded to. For DFA 6, the
                // number 42 is formatted as 000042.
                int dfa = ParametrosConfig.getIntConfig("DFA");
                string formatoDigitosFactura = "D" + dfa.ToString();
                RegFactuSistemaFacturacion _regFactuSistemaFacturacion = new RegFactuSistemaFacturacion();
                // The header is built once, and the same request object is reused for every batch.
                Cabecera(_regFactuSistemaFacturacion);

                List<RegistroFacturaType> registros = new List<RegistroFacturaType>();

                // Working copy that is drained from the front, so the caller's list keeps all
                // invoices. The full list is still needed to match response lines back to
                // invoices.
                var facturasAEnviar = new List<DatosCompartidos.Modelos.Factura>(facturas);

                var total = facturasAEnviar.Count;
                float progreso = 0;

                var porcentajeAnterior = -1;
                var porcentaje = 0;
                while (facturasAEnviar.Count > 0)
                {
                    registros = new List<RegistroFacturaType>();
                    int contador = 0;
                    while (facturasAEnviar.Count > 0 && contador < MaximoRegistros)
                    {
                        var factura = facturasAEnviar[0];

                        RegistroFacturacionAltaType _registroFacturacionAlta = new RegistroFacturacionAltaType();

                        RegistroFacturaAlta(_registroFacturacionAlta, factura);

                        RegistroFacturaType registro = new RegistroFacturaType()
                        {
                            Item = _registroFacturacionAlta
                        };

                        registros.Add(registro);

                        contador++;

                        facturasAEnviar.Remove(factura);

                        // The percentage is computed before progreso is incremented, so the first
                        // event reports 0. With 200 invoices, each invoice adds 0.5 and an event
                        // fires about every second invoice.
                        porcentaje = (int)((progreso / total) * 100);
                        // Raises an event only when the integer percentage changes, which limits
                        // UI updates on large lists.
                        if (porcentajeAnterior != porcentaje || porcentajeAnterior < 0)
                        {
                            Progreso?.Invoke(this, new ProgresoEnvioFactura()
                            {
                                Porcentaje = porcentaje,
                                Texto = "Preparando facturas para enviar",
                            });
                            porcentajeAnterior = porcentaje;
                        }
                        progreso++;
                    }

                    // Replaces the previous batch's records on the shared request object.
                    _regFactuSistemaFacturacion.RegistroFactura = registros.ToArray();

                    Clases.Certificados _certificado = new Clases.Certificados();
                    Certificado(_certificado);

                    var sfVerifactu = new sfVerifactu
                    {
                        ClientCertificates = { _certificado.Certificado }
                    };

                    Progreso?.Invoke(this, new ProgresoEnvioFactura()
                    {
                        Porcentaje = porcentaje,
                        Texto = "Enviando lote de facturas",
                    });

                    EsperaEnvio(_regFactuSistemaFacturacion);
                    RespuestaRegFactuSistemaFacturacionType respuesta = sfVerifactu.RegFactuSistemaFacturacion(_regFactuSistemaFacturacion);
                    _proximoEnvio = DateTime.Now.AddSeconds(Convert.ToInt32(respuesta.TiempoEsperaEnvio));

                    var resultados = new List<ResultadoEnvioFactura>();
                    foreach (RespuestaExpedidaType respuestaLinea in respuesta.RespuestaLinea)
                    {
                        var id = respuestaLinea.IDFactura;

                        // Finds the invoice by rebuilding the same serie-plus-padded-number string
                        // and dd-MM-yyyy date that were sent. If no invoice matches, fac is null
                        // and reading fac.Id throws, which ends the whole method with Error.
                        var fac = facturas.FirstOrDefault((f) => (f.Serie.Nombre + f.Numero.Value.ToString(formatoDigitosFactura)).Equals(id.NumSerieFactura) && f.Fecha.ToString(@"dd-MM-yyyy").Equals(id.FechaExpedicionFactura));

                        var r = new ResultadoEnvioFactura()
                        {
                            Id = fac.Id,
                            Csv = respuesta.CSV,
                        };

                        if (respuestaLinea.EstadoRegistro == EstadoRegistroType.AceptadoConErrores)
                        {
                            r.Respuesta = Factura.RespuestaEnvioFactura.EnviadoConIncidencias;
                            r.Mensaje = respuestaLinea.DescripcionErrorRegistro;
                        }
                        else if (respuestaLinea.EstadoRegistro == EstadoRegistroType.Incorrecto)
                        {
                            r.Respuesta = Factura.RespuestaEnvioFactura.EnvioIncorrecto;
                            r.Mensaje = respuestaLinea.DescripcionErrorRegistro;
                        }
                        else
                        {
                            r.Respuesta = Factura.RespuestaEnvioFactura.EnviadoCorrectamente;
                        }

                        // Add throws if the same invoice Id is answered twice, and the whole
                        // method then returns Error.
                        dictRespuestas.Add(fac.Id, r.Respuesta);

                        resultados.Add(r);

                        var enviada = fac.EnviadoHacienda || r.Respuesta == Factura.RespuestaEnvioFactura.EnviadoCorrectamente || r.Respuesta == Factura.RespuestaEnvioFactura.EnviadoConIncidencias || r.Respuesta == Factura.RespuestaEnvioFactura.EnvioIncorrecto;
                        r.Enviado = enviada;
                    }

                    // Escalates the result only, never downgrades it. For example, a partial first
                    // batch gives EnviadoConIncidencias, an incorrect second batch gives
                    // EnvioIncorrecto, and a correct third batch leaves EnvioIncorrecto.
                    if (respuesta.EstadoEnvio == EstadoEnvioType.ParcialmenteCorrecto && resultado != Factura.RespuestaEnvioFactura.EnviadoConIncidencias && resultado != Factura.RespuestaEnvioFactura.EnvioIncorrecto)
                    {
                        resultado = Factura.RespuestaEnvioFactura.EnviadoConIncidencias;
                    }
                    else
                    {
                        if (respuesta.EstadoEnvio == EstadoEnvioType.Incorrecto && resultado != Factura.RespuestaEnvioFactura.EnvioIncorrecto)
                        {
                            resultado = Factura.RespuestaEnvioFactura.EnvioIncorrecto;
                        }
                    }
                    // Stores this batch's results right away, so batches that are already sent
                    // stay recorded even if a later batch throws.
                    WSCliente.WS.Servicios.MyWSConta.SetDocCabEnviadasHacienda(JsonConvert.SerializeObject(resultados));
                    progreso++;
                }

                return resultado;
            }
            catch (Exception ex)
            {
                ShowWarning.Show(ex.Message);
            }

            return Factura.RespuestaEnvioFactura.Error;

        }

        /// <summary>
        /// Appends one line per response line in the form code, space, dash, space, description. It
        /// does this for every line, including lines that carry no error.
        /// </summary>
        private string getMensaje(RespuestaRegFactuSistemaFacturacionType respuesta)
        {
            StringBuilder sb = new StringBuilder();

            foreach (var respuestaLinea in respuesta.RespuestaLinea)
            {
                sb.AppendLine(respuestaLinea.CodigoErrorRegistro + " - " + respuestaLinea.DescripcionErrorRegistro);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Sets the issuer name and tax ID from the active section. RegistroFacturaAlta uses the
        /// same CifFiscal as IDEmisorFactura in every identifier it builds.
        /// </summary>
        private void Cabecera(RegFactuSistemaFacturacion _regFactuSistemaFacturacion)
        {
            _regFactuSistemaFacturacion.Cabecera = new CabeceraType()
            {
                ObligadoEmision = new PersonaFisicaJuridicaESType()
                {
                    NombreRazon = Aplicacion.SeccionActiva.NombreFiscal,
                    NIF = Aplicacion.SeccionActiva.CifFiscal,
                }
            };
        }

        /// <summary>
        /// Fills an alta record from the invoice: identifier, chaining, correction flags, rectified
        /// invoice, recipient, VAT breakdown, totals and hash. It then persists the serialized XML
        /// and hash. It throws if the invoice's series, or the previous invoice's hash when
        /// chaining is used, cannot be found.
        /// </summary>
        private void RegistroFacturaAlta(RegistroFacturacionAltaType _registroFacturacionAlta, Factura factura)
        {
            _registroFacturacionAlta.IDVersion = VersionType.Item10;

            int dfa = ParametrosConfig.getIntConfig("DFA");
            string formatoDigitosFactura = "D" + dfa.ToString();
            var serie = Caches.GetSeriesFactura().FirstOrDefault((s) => s.Id == factura.IdSerie);
            if (serie == null)
            {
                throw new Exception("No se puede localizar la serie asociada a esta factura");
            }

            // Identifies the invoice by series name plus zero-padded number and a dd-MM-yyyy date.
            // Series A, number 42 and DFA 6 give A000042. EnviaFacturas relies on these exact
            // strings to match responses.
            IDFacturaExpedidaType _idFacturaExpedida = new IDFacturaExpedidaType()
            {
                IDEmisorFactura = Aplicacion.SeccionActiva.CifFiscal,
                NumSerieFactura = serie.Nombre + factura.Numero.Value.ToString(formatoDigitosFactura),
                FechaExpedicionFactura = factura.Fecha.ToString(@"dd-MM-yyyy")
            };
            _registroFacturacionAlta.IDFactura = _idFacturaExpedida;

            _registroFacturacionAlta.NombreRazonEmisor = Aplicacion.SeccionActiva.NombreFiscal;

            // Default invoice type. The rectifying branches below overwrite it with R4.
            _registroFacturacionAlta.TipoFactura = ClaveTipoFacturaType.F1;

            _registroFacturacionAlta.DescripcionOperacion = "Factura Verifactu";

            _registroFacturacionAlta.Encadenamiento = new RegistroFacturacionAltaTypeEncadenamiento();
            // When TBX is off, or there is no previous invoice, the record is sent as the first in
            // its chain. Otherwise the record chains to factura.IdAnterior.
            if (!ParametrosConfig.getBoolConfig("TBX") || !factura.IdAnterior.HasValue)
            {
                _registroFacturacionAlta.Encadenamiento.Item = PrimerRegistroCadenaType.S;
            }
            else
            {
                EncadenamientoFacturaAnteriorType _encadenamientoFacturaAnterior = new EncadenamientoFacturaAnteriorType();

                // The previous invoice's date, series and number are read from the accounting
                // service to identify the chained-to record.
                var facturaanterior = WSCliente.WS.Servicios.MyWSConta.getFacturaById(factura.IdAnterior.Value);

                _encadenamientoFacturaAnterior.IDEmisorFactura = Aplicacion.SeccionActiva.CifFiscal;
                _encadenamientoFacturaAnterior.FechaExpedicionFactura = facturaanterior.DocFecha.Value.ToString(@"dd-MM-yyyy");

                var serie2 = Caches.GetSeriesFactura().FirstOrDefault((s) => s.Id == facturaanterior.DocDoSId);
                _encadenamientoFacturaAnterior.NumSerieFactura = serie2.Nombre + facturaanterior.DocNum.Value.ToString(formatoDigitosFactura);

                // The previous invoice's hash becomes part of this record's own hash input in
                // CalcularHuella.
                var huella = WSCliente.WS.Servicios.MyWSConta.GetFirmaTBAI(factura.IdAnterior.Value);

                if (!string.IsNullOrEmpty(huella))
                {
                    _encadenamientoFacturaAnterior.Huella = huella;
                }
                else
                {
                    // Without a stored hash for the previous invoice the chain cannot be built.
                    throw new Exception("No se puede localizar la huella de la factura anterior");
                }

                _registroFacturacionAlta.Encadenamiento.Item = _encadenamientoFacturaAnterior;
            }

            // Sustituir and SUBSANAR both mark the record as a correction. They differ only in
            // RechazoPrevio, which is X for Sustituir and N for SUBSANAR. The matching Specified
            // flags must be set, or the XmlSerializer leaves these elements out.
            if (factura.Accion == DatosCompartidos.Modelos.Factura.AccionEnum.Sustituir)
            {
                _registroFacturacionAlta.Subsanacion = SubsanacionType.S;
                _registroFacturacionAlta.SubsanacionSpecified = true;
                _registroFacturacionAlta.RechazoPrevio = RechazoPrevioType.X;
                _registroFacturacionAlta.RechazoPrevioSpecified = true;
            }
            if (factura.Accion == DatosCompartidos.Modelos.Factura.AccionEnum.SUBSANAR)
            {
                _registroFacturacionAlta.Subsanacion = SubsanacionType.S;
                _registroFacturacionAlta.SubsanacionSpecified = true;
                _registroFacturacionAlta.RechazoPrevio = RechazoPrevioType.N;
                _registroFacturacionAlta.RechazoPrevioSpecified = true;
            }
            // The AN, Retorno and DevolucionPortesOtras types go through identical steps. Each
            // loads the invoice referenced by IdRectificada and sends it as R4 with substitution
            // type S, reporting that invoice's base and VAT totals and a zero surcharge.
            if (factura.TipoFactura == DatosCompartidos.Modelos.Factura.TipoFacturaEnum.AN)
            {
                var facturaAnuladaTexto = WSCliente.WS.Servicios.MyWSConta.getJsonFacturaById(factura.IdRectificada.Value);
                var facturaAnulada = JsonConvert.DeserializeObject<Factura>(facturaAnuladaTexto);
                var serie3 = Caches.GetSeriesFactura().FirstOrDefault((s) => s.Id == facturaAnulada.IdSerie);
                _registroFacturacionAlta.TipoRectificativa = ClaveTipoRectificativaType.S;
                _registroFacturacionAlta.TipoRectificativaSpecified = true;
                var FacturasRectificadas = new List<IDFacturaARType>();
                FacturasRectificadas.Add(
                    new IDFacturaARType()
                    {
                        IDEmisorFactura = Aplicacion.SeccionActiva.CifFiscal,
                        NumSerieFactura = serie3.Nombre + facturaAnulada.Numero.Value.ToString(formatoDigitosFactura),
                        FechaExpedicionFactura = facturaAnulada.Fecha.ToString(@"dd-MM-yyyy"),
                    }
                    );
                _registroFacturacionAlta.FacturasRectificadas = FacturasRectificadas.ToArray();
                _registroFacturacionAlta.TipoFactura = ClaveTipoFacturaType.R4;
                _registroFacturacionAlta.ImporteRectificacion = new DesgloseRectificacionType()
                {
                    BaseRectificada = facturaAnulada.TotalBaseImponible.ToString("F2", new CultureInfo("en-EN")),
                    CuotaRectificada = facturaAnulada.TotalCuota.ToString("F2", new CultureInfo("en-EN")),
                    CuotaRecargoRectificado = "0.00",
                };
            }
            else if (factura.TipoFactura == DatosCompartidos.Modelos.Factura.TipoFacturaEnum.Retorno)
            {
                var facturaAnuladaTexto = WSCliente.WS.Servicios.MyWSConta.getJsonFacturaById(factura.IdRectificada.Value);
                var facturaRectificada = JsonConvert.DeserializeObject<Factura>(facturaAnuladaTexto);
                var serie3 = Caches.GetSeriesFactura().FirstOrDefault((s) => s.Id == facturaRectificada.IdSerie);
                _registroFacturacionAlta.TipoRectificativa = ClaveTipoRectificativaType.S;
                _registroFacturacionAlta.TipoRectificativaSpecified = true;
                var FacturasRectificadas = new List<IDFacturaARType>();
                FacturasRectificadas.Add(
                    new IDFacturaARType()
                    {
                        IDEmisorFactura = Aplicacion.SeccionActiva.CifFiscal,
                        NumSerieFactura = serie3.Nombre + facturaRectificada.Numero.Value.ToString(formatoDigitosFactura),
                        FechaExpedicionFactura = facturaRectificada.Fecha.ToString(@"dd-MM-yyyy"),
                    }
                    );
                _registroFacturacionAlta.FacturasRectificadas = FacturasRectificadas.ToArray();
                _registroFacturacionAlta.TipoFactura = ClaveTipoFacturaType.R4;
                _registroFacturacionAlta.ImporteRectificacion = new DesgloseRectificacionType()
                {
                    BaseRectificada = facturaRectificada.TotalBaseImponible.ToString("F2", new CultureInfo("en-EN")),
                    CuotaRectificada = facturaRectificada.TotalCuota.ToString("F2", new CultureInfo("en-EN")),
                    CuotaRecargoRectificado = "0.00",
                };
            }
            else if (factura.TipoFactura == DatosCompartidos.Modelos.Factura.TipoFacturaEnum.DevolucionPortesOtras)
            {
                var facturaAnuladaTexto = WSCliente.WS.Servicios.MyWSConta.getJsonFacturaById(factura.IdRectificada.Value);
                var facturaRectificada = JsonConvert.DeserializeObject<Factura>(facturaAnuladaTexto);
                var serie3 = Caches.GetSeriesFactura().FirstOrDefault((s) => s.Id == facturaRectificada.IdSerie);
                _registroFacturacionAlta.TipoRectificativa = ClaveTipoRectificativaType.S;
                _registroFacturacionAlta.TipoRectificativaSpecified = true;
                var FacturasRectificadas = new List<IDFacturaARType>();
                FacturasRectificadas.Add(
                    new IDFacturaARType()
                    {
                        IDEmisorFactura = Aplicacion.SeccionActiva.CifFiscal,
                        NumSerieFactura = serie3.Nombre + facturaRectificada.Numero.Value.ToString(formatoDigitosFactura),
                        FechaExpedicionFactura = facturaRectificada.Fecha.ToString(@"dd-MM-yyyy"),
                    }
                    );
                _registroFacturacionAlta.FacturasRectificadas = FacturasRectificadas.ToArray();
                _registroFacturacionAlta.TipoFactura = ClaveTipoFacturaType.R4;
                _registroFacturacionAlta.ImporteRectificacion = new DesgloseRectificacionType()
                {
                    BaseRectificada = facturaRectificada.TotalBaseImponible.ToString("F2", new CultureInfo("en-EN")),
                    CuotaRectificada = facturaRectificada.TotalCuota.ToString("F2", new CultureInfo("en-EN")),
                    CuotaRecargoRectificado = "0.00",
                };
            }

            // The recipient's tax ID goes into the choice element Item, with a single recipient
            // per record.
            PersonaFisicaJuridicaType _destinatario = new PersonaFisicaJuridicaType()
            {
                NombreRazon = factura.NombreDestinatario,
                Item = factura.CifDestinatario,
            };
            _registroFacturacionAlta.Destinatarios = new PersonaFisicaJuridicaType[] { _destinatario };

            var bimponibleD = new List<BaseImponible>();
            foreach (var linea in factura.Detalle)
            {
                // Groups lines by VAT id. A VAT id missing from the cache gets rate 0, so its
                // lines are reported as exempt.
                var baseIva = bimponibleD.FirstOrDefault((b) => b.IdIva == linea.Iva);
                if (baseIva == null)
                {
                    baseIva = new BaseImponible()
                    {
                        IdIva = linea.Iva,
                        Iva = Caches.GetIvas().FirstOrDefault((i) => i.Id == linea.Iva)?.Valor ?? 0
                    };
                    bimponibleD.Add(baseIva);
                }

                // Line prices are treated as VAT-included and turned into net amounts. For
                // example, Importe 12.10 times 2 units at 21% gives 24.20 / 1.21 = 20.00.
                baseIva.Importe += linea.Importe * linea.Unidades / (1 + baseIva.Iva / 100);
            }

            var desglose = new List<DetalleType>();
            foreach (var bi in bimponibleD)
            {
                DetalleType detalleType = new DetalleType
                {
                    ClaveRegimen = IdOperacionesTrascendenciaTributariaType.Item01,
                    ClaveRegimenSpecified = true,
                    BaseImponibleOimporteNoSujeto = bi.Importe.ToString("F2", new CultureInfo("en-EN")),
                };
                // A zero rate is reported as exempt E6 with no rate or quota. Any other rate is
                // reported as subject S1 with its rate and quota.
                if (bi.Iva == 0)
                {
                    detalleType.Item = OperacionExentaType.E6;
                }
                else
                {
                    detalleType.Item = CalificacionOperacionType.S1;
                    detalleType.TipoImpositivo = bi.Iva.ToString("F2", new CultureInfo("en-EN"));
                    detalleType.CuotaRepercutida = bi.Cuota.ToString("F2", new CultureInfo("en-EN"));
                }
                desglose.Add(detalleType);
            }
            _registroFacturacionAlta.Desglose = desglose.ToArray();

            var fecha = DateTime.Now;
            // The K specifier appends the local UTC offset, such as +01:00. This timestamp is part
            // of the hash input, so it must be set before CalcularHuella runs.
            _registroFacturacionAlta.FechaHoraHusoGenRegistro = fecha.ToString(@"yyyy-MM-ddTHH:mm:ssK");

            var totalCuota = bimponibleD.Sum((b) => b.Cuota);
            // Both totals are summed from unrounded per-rate values and rounded once when
            // formatted. The total can therefore differ by a cent from the sum of the rounded
            // breakdown lines.
            var totalImporte = totalCuota + bimponibleD.Sum((b) => b.Importe);

            _registroFacturacionAlta.CuotaTotal = totalCuota.ToString("F2", new CultureInfo("en-EN"));
            _registroFacturacionAlta.ImporteTotal = totalImporte.ToString("F2", new CultureInfo("en-EN"));

            // Must run after the identifier, type, totals, chaining and timestamp are set, because
            // CalcularHuella reads all of them.
            _registroFacturacionAlta.Huella = CalcularHuella(_registroFacturacionAlta);
            _registroFacturacionAlta.SistemaInformatico = GetSistemaInformatico();

            //guardamos en la factura el xml
            byte[] xml;
            using (var writer = new StringWriter())
            {
                // The record is serialized after Huella and SistemaInformatico are filled, so the
                // stored XML includes both.
                XmlSerializer serializer = new XmlSerializer(typeof(RegistroFacturacionAltaType));
                serializer.Serialize(writer, _registroFacturacionAlta);
                xml = Encoding.UTF8.GetBytes(writer.ToString());
            }

            // The hash is stored as bytes using the system default encoding.
            var huellabd = Encoding.Default.GetBytes(_registroFacturacionAlta.Huella);

            WSCliente.WS.Servicios.MyWSConta.SetXMLDocCabTBAI1(xml, factura.Id, huellabd, 0);
        }

        /// <summary>
        /// Describes the invoicing software in each record. Version and NumeroInstalacion come from
        /// the running application.
        /// </summary>
        private SistemaInformaticoType GetSistemaInformatico()
        {
            return new SistemaInformaticoType()
            {
                NombreRazon = "Ejemplo Software S.L.",
                Item = "B00000000",
                NombreSistemaInformatico = "Gestion.Net",
                IdSistemaInformatico = "01",
                Version = Aplicacion.Version,
                NumeroInstalacion = Aplicacion.IdInstalacion.ToString(),
                TipoUsoPosibleSoloVerifactu = SiNoType.S,
                TipoUsoPosibleMultiOT = SiNoType.N
            };
        }

        /// <summary>
        /// Concatenates the record fields as name=value pairs joined by &amp; in a fixed order,
        /// then hashes that text with GetHashSHA256. Changing the order or format of any field
        /// changes the hash. Any type other than alta or anulacion throws.
        /// </summary>
        public static string CalcularHuella(object registro)
        {
            if (registro.GetType() == typeof(RegistroFacturacionAltaType))
            {
                RegistroFacturacionAltaType altaRegistro = registro as RegistroFacturacionAltaType;

                StringBuilder sb = new StringBuilder();
                sb.Append("IDEmisorFactura=" + altaRegistro.IDFactura.IDEmisorFactura);
                sb.Append("&NumSerieFactura=" + altaRegistro.IDFactura.NumSerieFactura);
                sb.Append("&FechaExpedicionFactura=" + altaRegistro.IDFactura.FechaExpedicionFactura);
                // String.Format writes the enum member name, such as F1 or R4.
                sb.Append(String.Format("&TipoFactura={0}", altaRegistro.TipoFactura));
                sb.Append("&CuotaTotal=" + altaRegistro.CuotaTotal);
                sb.Append("&ImporteTotal=" + altaRegistro.ImporteTotal);
                // A first record in a chain contributes an empty Huella value, while a chained
                // record contributes the previous invoice's hash.
                if (altaRegistro.Encadenamiento.Item.GetType() == typeof(PrimerRegistroCadenaType))
                {
                    sb.Append("&Huella=");
                }
                else
                {
                    sb.Append("&Huella=" + ((EncadenamientoFacturaAnteriorType)altaRegistro.Encadenamiento.Item).Huella);
                }
                sb.Append("&FechaHoraHusoGenRegistro=" + altaRegistro.FechaHoraHusoGenRegistro);

                return GetHashSHA256(sb.ToString());
            }
            else if (registro.GetType() == typeof(RegistroFacturacionAnulacionType))
            {
                RegistroFacturacionAnulacionType anulacionRegistro = registro as RegistroFacturacionAnulacionType;

                StringBuilder sb = new StringBuilder();
                sb.Append("IDEmisorFacturaAnulada=" + anulacionRegistro.IDFactura.IDEmisorFacturaAnulada);
                sb.Append("&NumSerieFacturaAnulada=" + anulacionRegistro.IDFactura.NumSerieFacturaAnulada);
                sb.Append("&FechaExpedicionFacturaAnulada=" + anulacionRegistro.IDFactura.FechaExpedicionFacturaAnulada);
                // Here the cast assumes the cancellation is chained to a previous record; a
                // first-in-chain Item would make the cast throw.
                sb.Append("&Huella=" + ((EncadenamientoFacturaAnteriorType)anulacionRegistro.Encadenamiento.Item).Huella);
                sb.Append(String.Format("&FechaHoraHusoGenRegistro={0}", anulacionRegistro.FechaHoraHusoGenRegistro));

                return GetHashSHA256(sb.ToString());
            }
            else
            {
                throw new Exception("Tipo de registro no válido");
            }
        }

        /// <summary>
        /// Builds the verification QR. The endpoint is the invoice's own tax office when it is set
        /// and cached, otherwise the default from EnvioHacienda.
        /// </summary>
        public Bitmap GetQR(Factura factura)
        {
            DatosCompartidos.Modelos.Facturacion.URLHaciendas hacienda = null;
            if (factura.IdHacienda != null)
            {
                hacienda = Caches.GetUrlHaciendas().FirstOrDefault((u) => u.Id == factura.IdHacienda);
            }

            if (hacienda == null)
            {
                hacienda = EnvioHacienda.GetInstance().Hacienda;
            }

            // The query holds the issuer tax ID, the invoice SerieNumero, the dd-MM-yyyy date and
            // the total with a dot decimal separator.
            string dataQR = hacienda.UrlQr + "?nif=" + Aplicacion.SeccionActiva.CifFiscal + "&numserie=" + factura.SerieNumero + "&fecha=" + factura.Fecha.ToString(@"dd-MM-yyyy") + "&importe=" + factura.Total.ToString("F2", new CultureInfo("en-EN"));

            QRCodeGenerator qrGenerator = new QRCodeGenerator();
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(dataQR, QRCodeGenerator.ECCLevel.M);
            QRCode qrCode = new QRCode(qrCodeData);
            // ECC level M with two pixels per QR module.
            return qrCode.GetGraphic(2);
        }

        /// <summary>
        /// Returns the same fixed legend for every invoice.
        /// </summary>
        public string GetIdent(Factura factura)
        {
            return "Factura verificable en la sede electrónica de la AEAT";
        }

        /// <summary>
        /// Hashes the input's bytes in the system default encoding. BitConverter gives pairs like
        /// AB-CD, and removing the dashes leaves 64 uppercase hex characters.
        /// </summary>
        public static string GetHashSHA256(string input)
        {
            using (SHA256 hashObject = SHA256.Create())
            {
                var bytes = Encoding.Default.GetBytes(input);
                return BitConverter.ToString(hashObject.ComputeHash(bytes)).Replace(@"-", string.Empty).ToUpper();
            }
        }

        /// <summary>
        /// Only the Certificado property comes from the user's selection in Comun.certificado, and
        /// that property is the one attached as the client certificate.
        /// </summary>
        private void Certificado(Clases.Certificados _certificado)
        {
            _certificado.SubjectName = "00000000T NOMBRE APELLIDO EJEMPLO (R: B00000000)";
            _certificado.SerialNumber = "00000000000000000000000000000000";
            _certificado.Certificado = Comun.certificado.Certificado;
        }

        /// <summary>
        /// Printing is not available for this sender; any call throws.
        /// </summary>
        public bool ImprimirFactura(object sender, Factura factura)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sleeps until _proximoEnvio. For example, if the last response asked for 60 seconds and
        /// 20 have passed, it sleeps about 40000 ms.
        /// </summary>
        private void EsperaEnvio(RegFactuSistemaFacturacion _regFactuSistemaFacturacion)
        {
            var ahora = DateTime.Now;
            // No wait happens when no time was set, the time has passed, or the batch holds
            // exactly MaximoRegistros records.
            if (!_proximoEnvio.HasValue || _proximoEnvio <= ahora || _regFactuSistemaFacturacion.RegistroFactura.Length == MaximoRegistros)
            {
                return;
            }

            Progreso?.Invoke(this, new ProgresoEnvioFactura()
            {
                Texto = "Esperando para enviar más facturas a Verifactu",
            });

            var dif = _proximoEnvio.Value - ahora;

            // Blocks the calling thread, which is the UI thread when called from a form.
            System.Threading.Thread.Sleep((int)dif.TotalMilliseconds);
        }
    }
}
