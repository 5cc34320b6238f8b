/*
 * Runs a bulk invoicing job on the accounting web service and then, for the GENERAL application,
 * sends the generated invoices to the tax authority. The Request setter copies the job's filters
 * into the form, and the Aceptar button confirms and starts backgroundWorker1. DoWork starts the
 * server process and polls it once a second, reporting progress until it finishes, then sends the
 * invoices. The progreso field is shared by DoWork, which fills it, and RunWorkerCompleted, which
 * reads it to choose the final message before closing the form.
 */
using System;
using System.Collections.Generic;
using ObdeTro.Facturacion;
using DatosCompartidos.Modelos.Facturacion;
using RalriRia.Clases;
using RalriRia.ShowControl;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace ValdaRio.Facturas
{
    public partial class ProcessFacMasiva : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Used only to decide whether to refresh ObdeTro.Ahora.Now from the server clock before a
        /// run, which happens when more than one filter is present.
        /// </summary>
        public WSCliente.WSUtilidades.sFiltro[] FiltroAlumnos = null;

        private DatosCompartidos.Modelos.Facturacion.FacturacionMasivaRequest _request;
        /// <summary>
        /// Setting this loads the request into the form's controls, so it must come after
        /// construction; a null value throws when DoSId is read.
        /// </summary>
        public DatosCompartidos.Modelos.Facturacion.FacturacionMasivaRequest Request
        {
            get => _request;
            set
            {
                _request = value;
                // The series data is reloaded only when the series changes, and lines are appended
                // to the list box without clearing it.
                if (comboDoS.Value != _request.DoSId)
                {
                    comboDoS.Value = _request.DoSId;
                    object[] datosSerie = WSCliente.WS.Servicios.MyWSConta.getObjectsMaxDocCab(_request.DoSId);
                    // The first element can be null, in which case no last-date line is shown; the
                    // last and next numbers are always listed.
                    if (datosSerie[0] != null)
                    {
                        listBoxFraAnterior.Items.Add("Ultima Fecha : " + ((DateTime)datosSerie[0]).ToShortDateString());
                    }
                    listBoxFraAnterior.Items.Add("Ultimo NºFra : " + datosSerie[1]);
                    listBoxFraAnterior.Items.Add("Próximo NºFra : " + Convert.ToInt32(datosSerie[2]));
                }
                dateTimeDesde.Value = _request.Desde;
                dateTimeHasta.Value = _request.Hasta;
                // The invoice date defaults to the end of the period and is replaced by FechaFra
                // only when the request carries one.
                dateTimeFra.Value = _request.Hasta;
                if (Request.FechaFra != null)
                {
                    dateTimeFra.Value = (DateTime)_request.FechaFra;
                }
                // Used as an index into comboModo's two items: 0 means movements per section and 1
                // means clients registered per section.
                comboModo.SelectedIndex = _request.TenerenCuentaSec;
                comboSeccion.IdSeccion = _request.SecId;
            }
        }

        public ProcessFacMasiva()
        {
            InitializeComponent();

            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.GENERAL))
            {
                //Comprobamos si tenemos que envíar las facturas
                EnvioHacienda envioHacienda = EnvioHacienda.GetInstance();
                // Disables the button up front when the tax-authority send check fails; the click
                // handler repeats the check.
                if(!envioHacienda.CheckEnvio())
                {
                    gnToolStripButtonAceptar.Enabled = false;
                }

                // Changes the button's icon and text according to the type of the configured send
                // destination.
                if (EnvioHacienda.GetInstance().Destino is Tbai)
                {
                    gnToolStripButtonAceptar.Svg = SvgFile.GetFrom("TBAI", ValdaRio.Properties.Resources.TBAI);
                    gnToolStripButtonAceptar.Text = "Facturar con TicketBAI";
                }
                else if (EnvioHacienda.GetInstance().Destino is Verifactu)
                {
                    gnToolStripButtonAceptar.Svg = SvgFile.GetFrom("Verifactu", ValdaRio.Properties.Resources.Verifactu);
                    gnToolStripButtonAceptar.Text = "Facturar con Verifactu";
                }
            }
        }

        private async void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Both checks return silently, so nothing is confirmed or started when sending is not
            // possible or the invoice date is rejected.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.GENERAL))
            {
                //Comprobamos si tenemos que envíar las facturas
                EnvioHacienda envioHacienda = EnvioHacienda.GetInstance();
                if (!envioHacienda.CheckEnvio())
                {
                    return;
                }
                else if (!envioHacienda.CompruebaFecha(dateTimeFra.Value))
                {
                    return;
                }
            }
            if (ShowWarning.Show("¿Está seguro de facturar todo el periodo?", true) == DialogResult.OK)
            {
                int timeout = WSCliente.WS.Servicios.MyWSConta.Timeout;
                // The previous timeout is saved so the finally block restores it on every path out
                // of the try.
                WSCliente.WS.Servicios.MyWSConta.Timeout = 1195000;//20minutos y unos segundos más

                try
                {
                    if (FiltroAlumnos != null && FiltroAlumnos.Length > 1)
                    {
                        ObdeTro.Ahora.Now = WSCliente.WS.Servicios.MyWSGeneral.getTime();
                    }

                    // Prevents a second run from starting while one is still in progress.
                    if (backgroundWorker1.IsBusy)
                    {
                        return;
                    }

                    // A new instance is used so DoWork and RunWorkerCompleted never read state
                    // left over from an earlier run.
                    progreso = new WSCliente.WSConta.ProgresoFacturacion();

                    gnToolStripButtonAceptar.Enabled = false;
                    backgroundWorker1.RunWorkerAsync();
                }
                finally
                {
                    WSCliente.WS.Servicios.MyWSConta.Timeout = timeout;
                }
            }

        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            // While a run is in progress this only requests cancellation; DoWork passes
            // CancellationPending to the server on its next poll and keeps waiting until the
            // server reports the process as finished.
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void listBoxFraAnterior_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection keeps the list purely informational.
            listBoxFraAnterior.SelectedIndex = -1;
        }

        private WSCliente.WSConta.ProgresoFacturacion progreso = new WSCliente.WSConta.ProgresoFacturacion();
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Only the date part is stored, and this happens before serializing so the request
            // carries it.
            _request.FechaFra = dateTimeFra.Value.Date;
            string nombreProcess = WSCliente.WS.Servicios.MyWSConta.FraMasivaV3Facturar(dateTimeFra.Value, JsonConvert.SerializeObject(_request));

            while (!progreso.Finalizado)
            {
                System.Threading.Thread.Sleep(1000);
                // The returned object replaces progreso on each poll, so the loop ends once the
                // server reports Finalizado.
                progreso = WSCliente.WS.Servicios.MyWSConta.GetEstadoFraMasivaV3Facturar(nombreProcess, backgroundWorker1.CancellationPending);
                if(!progreso.Finalizado)
                {
                    // Only unfinished states are reported, for example a message followed by ".
                    // Facturas generadas: 12".
                    backgroundWorker1.ReportProgress(progreso.Porcentaje,
                        progreso.Mensaje + ". Facturas generadas: " + progreso.FacturasGeneradas);
                }
            }

            // On error or cancellation e.Result stays unset; RunWorkerCompleted checks progreso
            // first, so it never casts that missing result.
            if (progreso.Finalizado)
            {
                if(progreso.Error)
                {
                    return;
                }
                else if(progreso.Cancelar)
                {
                    return;
                }
            }
            bool HemosTenidoErroresEnviar = false;
            // Invoke is needed because this runs on the worker thread; cancelling is turned off
            // once the invoices have been generated.
            Invoke(new Action(() => gnToolStripButtonCancelar1.Enabled = false ));

            //Mandar facturas a Hacienda
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.GENERAL))
            {
                List<DatosCompartidos.Modelos.Factura> facturas = JsonConvert.DeserializeObject<List<DatosCompartidos.Modelos.Factura>>(progreso.JsonFacturas);
                //Pasarle las facturas a la clase que se encarga de mandar a Hacienda
                EnvioHacienda envioHacienda = EnvioHacienda.GetInstance();
                // The handler is removed after sending so repeated runs do not attach it twice to
                // the shared instance.
                envioHacienda.Progreso += EnvioHacienda_Progreso;
                DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura respuesta = envioHacienda.EnviaFacturas(facturas, preguntarEnvioDemora: true);
                if (respuesta == DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura.Error
                    || respuesta == DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura.ErrorParcial)
                {
                    HemosTenidoErroresEnviar = true;
                }
                envioHacienda.Progreso -= EnvioHacienda_Progreso;
            }


            // This flag tells RunWorkerCompleted whether to show the partial-success warning.
            e.Result = HemosTenidoErroresEnviar;
        }

        private void EnvioHacienda_Progreso(object sender, ProgresoEnvioFactura e)
        {
            // The event comes from the worker thread, so the controls are updated through Invoke.
            Invoke(new Action(() =>
            {
                gnProgressBar1.Visible = true;
                gnProgressBar1.Value = e.Porcentaje;
                gnLabelProgreso.Text = e.Texto;
            }));
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            gnProgressBar1.Visible = true;
            gnProgressBar1.Value = e.ProgressPercentage;
            gnLabelProgreso.Text = (string)e.UserState;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            gnToolStripButtonCancelar1.Enabled = true;
            // Server-side error or cancellation is handled first, then exceptions thrown in
            // DoWork; both leave the form open with Aceptar enabled again.
            if (progreso.Error || progreso.Cancelar)
            {
                ShowWarning.Show(progreso.Mensaje);
                gnToolStripButtonAceptar.Enabled = true;
                gnProgressBar1.Visible = false;
                gnLabelProgreso.Text = "";
                return;
            }
            else if (e.Error != null)
            {
                ShowWarning.Show(e.Error.Message);
                gnToolStripButtonAceptar.Enabled = true;
                gnProgressBar1.Visible = false;
                gnLabelProgreso.Text = "";
                return;
            }

            // Reached only on success, when DoWork has set the result flag; the form closes after
            // the message.
            bool HemosTenidoErroresEnviar = (bool)e.Result;
            if (HemosTenidoErroresEnviar)
                ShowWarning.Show("Se ha completado toda la facturación correctamente, pero ha habido problemas al enviar las facturas telemáticamente. Por favor, revisa las facturas en el listado de facturas de venta", false);
            else
                ShowWarning.Show("Facturación finalizada con éxito", false);
            gnToolStripButtonAceptar.Enabled = true;
            Close();
        }
    }
}
