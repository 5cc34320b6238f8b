/*
 * Lets the user look up exam appointments for a chosen section and date window, process the
 * results and list them in a grid. Buscar starts the background worker: DoWork fetches the
 * appointments into the shared fechas field. RunWorkerCompleted then runs on the UI thread. It
 * converts and pre-processes the rows through the exams web service, may ask the user to classify
 * rows, processes them, asks about finished or deregistered students, sends emails and finally
 * rebinds the grid through MuestraDatos. A right-click menu on a selected row calls the AUESTest
 * service to generate a convocation or assign a result, and refreshes the grid when the call
 * reports no errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos;
using RalriRia;
using RalriRia.Formularios;
using ObdeTro;
using ObdeTro.AuesTest;
using ObdeTro.Clases.AUES;
using WSCliente;
using AuthHeader = WSCliente.AuthHeader;
using WSCliente.WSExamenes;
using ConsultaAUESService;
using RalriRia.ShowControl;

namespace ValdaRio.Examenes.AUESfolder
{
    public partial class ConsultaCitasCtrl : GnControlBase
    {
        /// <summary>
        /// Passed as its ToString text to ConsultaCitas, PreProcesaDatosConvocatoria and
        /// ProcesarDatosConvocatoria.
        /// </summary>
        private TiposPrueba _tipoPrueba;
        private fechaCita _fecha;
        private AUESWrapper _wrapper;
        /// <summary>
        /// Holds the last result written by DoWork, which the completion handler and MuestraDatos
        /// read on the UI thread. It stays null until a search has finished, and MuestraDatos shows
        /// nothing while it is null.
        /// </summary>
        private citaNuevaConsultaWS[] fechas;
        /// <summary>
        /// Combines LicenseManager with DesignMode because DesignMode is not yet reliable while the
        /// constructor runs. Load uses it to skip web-service calls inside the designer.
        /// </summary>
        private readonly bool _designMode;
        /// <summary>
        /// Raised only after a search has been fully processed, just before the grid is rebound. It
        /// is not raised when the search fails or when the user cancels the type-selection dialog.
        /// </summary>
        public event EventHandler FinBusqueda;

        public TiposPrueba TipoPrueba
        {
            get => _tipoPrueba;
            set => _tipoPrueba = value;
        }
        /// <summary>
        /// The grid has MultiSelect off, so this is the dni of the single selected row, or an empty
        /// string when nothing is selected.
        /// </summary>
        public string AluDoi => dgvAlumnosConv.SelectedRows.Count > 0 ? ((citaNuevaConsultaWS)dgvAlumnosConv.SelectedRows[0].DataBoundItem).dni : "";

        public ConsultaCitasCtrl()
        {
            InitializeComponent();
            dgvAlumnosConv.AutoGenerateColumns = false;

            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
        }

        private void ConsultaCitasCtrl_Load(object sender, EventArgs e)
        {
            if (!_designMode)
            {
                // Defaults to a 15-day window, for example from the 5th to the 20th when today is
                // the 20th.
                dateTimeDesde.Value = Ahora.Today.AddDays(-15);
                dateTimeHasta.Value = Ahora.Today;

                // Selecting the first item matters because DoWork casts SelectedValue to int.
                Comun.CargaCombo(cmbSecciones, WS.Servicios.MyWSGeneral.getComboSecciones(true).Tables[0], "", -1);
                cmbSecciones.SelectedIndex = 0;
            }
        }

        private void generarConvocatoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AUESTest _AuesTest = new AUESTest();
            _AuesTest.Url = Memoria.UrlAuesTest + "/AUESTest.asmx";

            var _identificacionAues = new ConsultaAUESService.identificacion
            {
                codigoAplicacion = "gestion.net",
                doiUsuario = Comun.certificado.Dni,
                codigoSecAutoescuela = Memoria.NumSecAutoescuela,
            };

            // With no selected row it returns before any call, even though the identification has
            // already been built.
            if (dgvAlumnosConv.SelectedRows.Count == 0)
                return;
            DataGridViewRow rowSeleccionado = dgvAlumnosConv.SelectedRows[0];
            citaNuevaConsultaWS fila = (citaNuevaConsultaWS)rowSeleccionado.DataBoundItem;
            var citacion = new ConsultaAUESService.citaciones
            {
                doiAlumno = fila.dni,
                tipoPermiso = fila.permiso
            };
            // The request date comes from the row itself. On success only the current fechas array
            // is rebound; no new query is made.
            respuestaGeneraCitacion res = _AuesTest.GeneraCitacion(_identificacionAues, fila.fechaPeticionCita, citacion);
            if (res.numErrores == 0)
                MuestraDatos();
        }

        private void dgvAlumnosConv_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu appears only when the "AUD" setting is on, the right button was used and a
            // row is selected. It acts on the current selection, not on the row under the cursor.
            if (ParametrosConfig.getBoolConfig("AUD") && e.Button == MouseButtons.Right && dgvAlumnosConv.SelectedRows.Count > 0)
            {
                DataGridViewRow rowSeleccionado = dgvAlumnosConv.SelectedRows[0];
                citaNuevaConsultaWS fila = (citaNuevaConsultaWS)rowSeleccionado.DataBoundItem;
                // The items are enabled by substring tests on estado, so a row that matches
                // neither text shows both items disabled.
                generarConvocatoriaToolStripMenuItem.Enabled = fila.estado.Contains("Pendiente Cita Jefatura");
                asignarResultadoToolStripMenuItem.Enabled = fila.estado.Contains("CITA CREADA");
                contextMenuCitacion.Show(dgvAlumnosConv.PointToScreen(e.Location));
            }
        }

        private void aptoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of the four result handlers passes its EstadoAues value, which AsignaResultado
            // sends to the service as an int.
            AsignaResultado(EstadoAues.Apto);
        }

        private void noAptoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AsignaResultado(EstadoAues.NoApto);
        }

        private void faltaJustificadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AsignaResultado(EstadoAues.Justificada);
        }
        private void faltaNoJustificadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AsignaResultado(EstadoAues.NoJustificada);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            // DoWork runs on a worker thread, so the combo is read through Invoke on the UI
            // thread.
            int secAutoescuela = (int)Invoke(new Func<int>(() => (int)cmbSecciones.SelectedValue));
            // A new wrapper is created on each search, bound to the section selected for it.
            _wrapper = new AUESWrapper(secAutoescuela);
            fechas = _wrapper.ConsultaCitas(dateTimeDesde.Value, dateTimeHasta.Value, _tipoPrueba.ToString(), null);
           
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stops if the control was disposed while the worker was still running.
            if (this == null || IsDisposed)
            {
                return;
            }

            // A failure in DoWork is passed to ErrorControl and the rest of the processing is
            // skipped.
            if (e.Error != null)
            {
                Invoke(new MethodInvoker(delegate
                {
                    ErrorControl.Excepcion(null, new System.Threading.ThreadExceptionEventArgs(e.Error));
                }));
                return;
            }

            CitaAues[] convocatorias = ConvierteListaFechas(fechas);
            convocatorias = WS.Servicios.MyWSExamenes.PreProcesaDatosConvocatoria(convocatorias, _tipoPrueba.ToString());

            //Mostramos el control para que seleccione de que tipo es.

            List<CitaAues>  citacionError = new ();

            foreach (var item in convocatorias)
            {
                // Rows whose Prueba came back as "?" are gathered so the user can pick their type
                // before processing.
                if (item.Prueba.Equals("?"))
                    citacionError.Add(item);
            }

            if(citacionError.Count  > 0)
            {
                //Mostramos el control que bloquea el proceso.
                SeleccionTipoConvocatoria seleccion = new ();
                seleccion.Citaciones = citacionError;
                seleccion.ShowDialog();
                // Cancelling the dialog only rebinds the grid; nothing is processed and
                // FinBusqueda is not raised.
                if(seleccion != null && seleccion.IsDisposed == false && seleccion.DialogResult == DialogResult.Cancel)
                {
                    MuestraDatos();
                    return;
                }
            }

            // Processing uses Memoria.NumSecAutoescuela, not the section chosen in the combo.
            ResultadoProcesoConvocatorias[] resultados = WS.Servicios.MyWSExamenes.ProcesarDatosConvocatoria(convocatorias, _tipoPrueba.ToString(), Memoria.NumSecAutoescuela);

            if (resultados.Any(r => r.Finalizado))
            {
                // Damos de baja al alumno cuando ha aprobado
                ExamenAlumno[] exAlu = resultados.Where(r => r.Finalizado).Select(r => r.ExamenAlumno).ToArray();
                // ExamenesFinalizados runs for the finished exams whatever the answer. Only the
                // reason text differs: "Obtención permiso" or empty.
                var daBaja = ShowWarning.Show("Hay alumnos que han superado todas las pruebas.\n¿Quieres darlos de baja?\n(El alumno y todos sus datos seguirán siendo accesible)", true) == DialogResult.OK;
                WS.Servicios.MyWSExamenes.ExamenesFinalizados(exAlu, daBaja ? "Obtención permiso" : "", false);

                // The emails are sent only when both of these applications are enabled for the
                // driving school.
                if (
                    AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GnPostCorreos)
                    && AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GnPostProgramables))
                {
                    var rf = resultados.Where(r => r.Finalizado);
                    foreach (var r in rf)
                    {
                        // Si es un alumno comercial mandamos el correo de notificación.
                        if (r.Alumno.AluComercial is not null)
                        {
                            // A null or false AluComercial skips the email. The name is trimmed
                            // piece by piece and then as a whole, so a name "X", first surname "Y"
                            // and empty second surname give "X Y".
                            if (r.Alumno.AluComercial.Value)
                            {
                                // The template is read from the "DWP" setting, and its
                                // placeholders are replaced with the student name and the school.
                                string correo = ParametrosConfig.getStringConfig("DWP");
                                correo = correo.Replace("[@NOMBREALUMNO@]", (r.Alumno.AluNombre.Trim() + " " + r.Alumno.AluApellido1.Trim() + " " + r.Alumno.AluApellido2.Trim()).Trim());
                                correo = correo.Replace("[@NOMBREAUTOESCUELA@]", AuthHeader.Autoescuela);

                                string resCorreo = WS.Servicios.MyWSUtilidades.MandarCorreosAlumno(r.Alumno.AluId, "¡Felicidades por su aprobado!", correo);
                                // Any reply other than "OK" is shown as a warning, and the loop
                                // goes on with the next student.
                                if (resCorreo != "OK")
                                {
                                    ShowWarning.Show(resCorreo);
                                }
                            }
                        }

                        
                    }
                }
            }

            // This covers students who got APTO but have not finished every test. The whole block,
            // including the deactivation below, needs both applications enabled.
            if (resultados.Any(r => r.ExamenAlumno.ExAResultado != null && r.ExamenAlumno.ExAResultado.Equals("APTO") && !r.Finalizado) && AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GnPostCorreos) && AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GnPostProgramables))
            {
                ResultadoProcesoConvocatorias[] ra = resultados.Where(r => r.ExamenAlumno.ExAResultado != null && r.ExamenAlumno.ExAResultado.Equals("APTO") && !r.Finalizado).ToArray();
                foreach (var r in ra)
                {
                    // Si es un alumno comercial mandamos el correo de notificación.
                    if (r.Alumno.AluComercial is not null)
                    {
                        if (r.Alumno.AluComercial.Value)
                        {
                            // Uses the "DWT" template, in which only the student-name placeholder
                            // is replaced.
                            string correo = ParametrosConfig.getStringConfig("DWT");
                            correo = correo.Replace("[@NOMBREALUMNO@]", (r.Alumno.AluNombre.Trim() + " " + r.Alumno.AluApellido1.Trim() + " " + r.Alumno.AluApellido2.Trim()).Trim());
                            string resCorreo = WS.Servicios.MyWSUtilidades.MandarCorreosAlumno(r.Alumno.AluId, "¡Felicidades por su aprobado!", correo);
                            if (resCorreo != "OK")
                            {
                                ShowWarning.Show(resCorreo);
                            }
                        }                                
                    }

                    // Si es la fase de orden anulamos el alumno de la aplicación del Núcleo.
                    if (r.Examen.ExaTMCId == (int)ValdaRio.Examenes.Paneles.ExaTMCId.Teorico)
                    {
                        NucleoNovaSincronizador.DesactivaAlumnos(r.Alumno.AluId);
                    }
                }
            }

            // Students found deregistered are reactivated only if the user agrees. The call passes
            // true as the last argument and an empty reason.
            if (resultados.Any(r => r.AlumnoEnBaja) && ShowWarning.Show("Algunos de los alumnos recibidos en la consulta están dados de baja, por lógica lo correcto es que no sea así\n¿Quiere que vuelvan a estar de alta?", true) == DialogResult.OK)
            {
                ExamenAlumno[] exAlu = resultados.Where(r => r.AlumnoEnBaja).Select(r => r.ExamenAlumno).ToArray();
                WS.Servicios.MyWSExamenes.ExamenesFinalizados(exAlu, "", true);
            }     

            FinBusqueda?.Invoke(this, EventArgs.Empty);


            MuestraDatos();
        }

        /// <summary>
        /// Inicia la busqueda.
        /// </summary>
        public void Buscar()
        {
            // A call made while a search is running is ignored, not queued.
            if (backgroundWorker1.IsBusy)
                return;

            backgroundWorker1.RunWorkerAsync();
        }

        private void MuestraDatos()
        {
            if (fechas is null)
                return;
            // The clone is a shallow copy of the array, so the loop changes the same row objects
            // that fechas holds. The grid bound to fechas therefore shows the adjusted dates.
            citaNuevaConsultaWS[] fechasMuestra = fechas.Clone() as citaNuevaConsultaWS[];
            foreach (citaNuevaConsultaWS fechaMuestra in fechasMuestra)
            {
                fechaMuestra.fechaPeticionCita = AjustaFecha(fechaMuestra.fechaPeticionCita);
                fechaMuestra.fechaExamen =  AjustaFecha(fechaMuestra.fechaExamen);
            }

            // Clearing the data source first forces the grid to rebuild from the same array.
            dgvAlumnosConv.DataSource = null;
            dgvAlumnosConv.DataSource = fechas;
        }

        private void AsignaResultado(EstadoAues resultado)
        {
            AUESTest _AuesTest = new();
            _AuesTest.Url = Memoria.UrlAuesTest + "/AUESTest.asmx";

            var _identificacionAues = new ConsultaAUESService.identificacion
            {
                codigoAplicacion = "gestion.net",
                doiUsuario = Comun.certificado.Dni,
                codigoSecAutoescuela = Memoria.NumSecAutoescuela,
            };

            if (dgvAlumnosConv.SelectedRows.Count == 0)
                return;
            DataGridViewRow rowSeleccionado = dgvAlumnosConv.SelectedRows[0];
            citaNuevaConsultaWS fila = (citaNuevaConsultaWS)rowSeleccionado.DataBoundItem;
            var citacion = new ConsultaAUESService.citaciones
            {
                doiAlumno = fila.dni,
                tipoPermiso = fila.permiso,
                horaExamen = fila.fechaExamen.ToString("HH:mm"),
            };

            respuestaAsignaResultado res = _AuesTest.AsignaResultado(_identificacionAues, fila.fechaPeticionCita, citacion, (int)resultado);
            if (res.numErrores == 0)
                MuestraDatos();
        }

        /// <summary>
        /// Maps each service row field by field into a CitaAues, keeping the order. A null input
        /// gives an empty array.
        /// </summary>
        public CitaAues[] ConvierteListaFechas(citaNuevaConsultaWS[] fechas)
        {
            if (fechas is null)
                return new CitaAues[] { };
            List<CitaAues> lFechas = new List<CitaAues>();
            foreach (citaNuevaConsultaWS d in fechas)
            {
                lFechas.Add(new CitaAues
                {
                    Dni = d.dni,
                    Nombre = d.nombre,
                    Apellidos = d.apellidos,
                    Permiso = d.permiso,
                    TipoPrueba = d.tipoPrueba,
                    FechaPeticionCita = d.fechaPeticionCita,
                    FechaExamen = d.fechaExamen,
                    DetalleCita = d.detalleCita,
                    Estado = d.estado
                });
            }

            return lFechas.ToArray();
        }

        /// <summary>
        /// Moves an exact 22:00 or 23:00 to midnight of the next day, for example the 10th at 22:00
        /// becomes the 11th at 00:00, while 22:30 is left as is. Applying it again changes nothing,
        /// since the result has hour 0.
        /// </summary>
        private DateTime AjustaFecha(DateTime fecha)
        {
            if (fecha.Hour == 23 || fecha.Hour == 22)
            {
                if (fecha.Minute == 0)
                    fecha = fecha.Date.AddDays(1);
            }
            return fecha;
        }
    }
}
