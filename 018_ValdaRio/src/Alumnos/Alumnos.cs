/*
 * Hosts the student record window: a search panel on the right, a side column of options and a
 * toolbar whose buttons change with the current page. Choosing a student in the search panel sets
 * `_alumnoSeleccionado`, and from then on every page works on that student. `MostrarPanel` is the
 * single route for switching pages: it saves pending changes on the active panel, creates the
 * target panel the first time it is needed, hands it the student, brings it to the front and then
 * resets the toolbar. Each page panel is kept in its own field and reused, and all of them stay
 * docked inside `panel1`, so z-order decides which one is visible. The static `MostrarAlumno`
 * keeps one shared instance in `Main.frmAlumnos` and reuses it on later calls.
 */
using CapturaWebCam;
using FastReport.Gauge.Simple;
using ValdaRio.Agenda;
using ValdaRio.Alumnos.CartasImpresos;
using ValdaRio.Alumnos.Vales;
using ValdaRio.Examenes.AUESfolder;
using ValdaRio.Utilidades;
using RalriRia;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using ObdeTro;
using ObdeTro.Clases.AUES;
using ObdeTro.Componentes;
using ObdeTro.Config;
using ObdeTro.Estadistica;
using log4net;
using LectorHuellas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using WSCliente;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Alumnos
{
    public partial class Alumnos : GnFormBase
    {
        /// <summary>
        /// One logger shared by every instance; the constructor uses it to record timing.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Alumnos));

        /// <summary>
        /// True inside the form designer, checked through either the license usage mode or the host
        /// process name, so runtime setup and web calls are skipped while designing.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || Process.GetCurrentProcess().ProcessName == "devenv";

        private readonly ConfigAlumnos _configAlumnos = new ConfigAlumnos();
        /// <summary>
        /// Field initializers run before the constructor body, so the logged times also include
        /// `InitializeComponent`; for example, a first log of 120 ms and a second of 135 ms means
        /// 15 ms went to `InitializeForm`.
        /// </summary>
        private readonly Stopwatch sw = Stopwatch.StartNew();
        /// <summary>
        /// The page currently in front; `MostrarPanel` reads its `Cambios` flag before it switches
        /// pages, so it must never be null once the constructor has run.
        /// </summary>
        private IPanelAlumno _panelActivo;
        /// <summary>
        /// The current student; null until the search panel raises `AlumnoSeleccionado` or
        /// `CargarDatos` runs, and `MostrarPanel` only shows the search page while it is null.
        /// </summary>
        private Alumno _alumnoSeleccionado;
        /// <summary>
        /// Each of the following page panels is created lazily by `CargaPanel` on its first visit
        /// and reused afterwards, getting the new student through its `Alumno` property.
        /// </summary>
        private PanelVales _panelVales;
        private Disponibilidad _panelDisponibilidad;
        private FichaEconomica _panelFichaEconomica;
        private PanelDatosAlumno _panelDatosAlumno;
        private PanelControlAgenda _panelDatosRepresentante;
        private PanelControlAgenda _panelDatosFacturacion;
        private PanelProfesoresAlumno _panelProfesores;
        private PanelOtrosDatos _panelOtrosDatos;
        private PanelProgramacionCursos _panelProgramacionCursos;
        private PanelDocumentos _panelDocumentos;
        private FraCli _panelFacturas;
        private CartasImpresos.Cartas _panelCartas;
        private Caducidad _panelCaducidades;
        private Examenes _panelExamenes;
        private FichaNova _panelFichaNova;
        /// <summary>
        /// Last student id whose access was reported; it starts at 0, so choosing student 42 and
        /// opening any non-search page sends one access record, and moving between pages of student
        /// 42 sends no more.
        /// </summary>
        private int _idAlumnoAnterior;

        public Alumnos()
        {
            // Runs before the design-mode check so the designer can still build and draw the
            // controls.
            InitializeComponent();
            log.Debug($"Componentes inicializados en {sw.ElapsedMilliseconds}");
           

            if (IsDesignMode) return;

            // The search panel is the starting active page, so the first `MostrarPanel` call has a
            // panel whose `Cambios` it can read.
            _panelActivo = panelBusqueda1;
            InitializeForm();

            log.Debug($"Inicializado formulario en {sw.ElapsedMilliseconds}");
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // This runs here rather than in the constructor, after the base class has created the
            // window handle.
            base.OnHandleCreated(e);
            if (IsDesignMode) return;

            CheckMostrarFoto();

            // In this application mode the classes option is taken out of the side column
            // entirely, not just hidden, so it cannot be reached by clicking.
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.SoloConducir))
            {
                gnColumnaOpciones1.Controls.Remove(gnColumnaOpcionClases);
            }

            //mostrar los documentos si esta configurado
            if (GoogleDrive.Configurado())
            {
                // The documents option starts hidden in the designer and appears only when the
                // drive configuration check passes.
                gnColumnaOpcionDocumentos.Visible = true;
            }
        }

        private void InitializeForm()
        {
            // Registers `OnImprimir` as the action run by the print button's outputs.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(OnImprimir);
        }

        /// <summary>
        /// Creates a fresh economic panel each time, replacing the cached field, then selects the
        /// voucher passed in the event before `MostrarPanel` brings the page forward.
        /// </summary>
        private void PanelVales1_NuevosVales(object sender, ValesNuevoCargo e)
        {
            _panelFichaEconomica = CargaPanel<FichaEconomica>();
            _panelFichaEconomica.Alumno = _alumnoSeleccionado;
            _panelFichaEconomica.SeleccionaVale(e.Pago);
            // `MostrarPanel` assigns the student again and checks the economic page privilege; the
            // voucher selection was already applied to the new panel.
            MostrarPanel(PaginaAlumnos.FichaEconomica);
        }

        private void Examenes1_HayCargosEconomicos(object sender, EventArgs e)
        {
            // Raised by the exams panel; it simply switches to the economic page through the usual
            // path, so pending exam changes are saved first.
            MostrarPanel(PaginaAlumnos.FichaEconomica);
        }

        /// <summary>
        /// Shows the selected student's description in the header label, or hides the label when
        /// nothing is selected.
        /// </summary>
        private void TextoAlumno()
        {
            if (_alumnoSeleccionado != null)
            {
                txtAluSelected.Text = _alumnoSeleccionado.Descripcion;
                txtAluSelected.Visible = true;
                // Refresh repaints at once, so the new text shows even if a slow call follows
                // before the message loop runs.
                txtAluSelected.Refresh();
            }
            else
            {
                txtAluSelected.Visible = false;
            }
        }

        private void CheckMostrarFoto()
        {
            if (!_configAlumnos.ShowImageFicha)
            {
                gFoto1.Visible = false;
                // Column 2 holds the photo; setting its width to 0 lets the filter and content
                // columns take the freed space.
                tableLayoutPanel1.ColumnStyles[2].Width = 0;
            }
        }

        /// <summary>
        /// se muestran los botones de la barra segun la pagina mostrada
        /// </summary>
        /// <param name="PaginaAlumnos"></param>
        private void AjustaBotonesToolStrip(PaginaAlumnos PaginaAlumnos)
        {
            // The print button stays visible on every page; it is only enabled on pages that
            // `OnImprimir` can serve.
            gnToolStripButtonImprimir1.Enabled = PaginaAlumnos == PaginaAlumnos.Disponibilidad || PaginaAlumnos == PaginaAlumnos.Busqueda || PaginaAlumnos == PaginaAlumnos.FichaEconomica || PaginaAlumnos == PaginaAlumnos.DatosPersonales || PaginaAlumnos == PaginaAlumnos.Clases || PaginaAlumnos == PaginaAlumnos.Caducidades || PaginaAlumnos == PaginaAlumnos.Cartas || PaginaAlumnos == PaginaAlumnos.Fichas || PaginaAlumnos == PaginaAlumnos.Facturas || PaginaAlumnos == PaginaAlumnos.Exámenes;
            toolStripTarifa.Visible = PaginaAlumnos == PaginaAlumnos.FichaEconomica || PaginaAlumnos == PaginaAlumnos.DatosPersonales || PaginaAlumnos == PaginaAlumnos.Representante || PaginaAlumnos == PaginaAlumnos.DatosFacturacion || PaginaAlumnos == PaginaAlumnos.Profesores || PaginaAlumnos == PaginaAlumnos.Otros || PaginaAlumnos == PaginaAlumnos.Cursos;

            // Reached only from the end of `MostrarPanel`, after its null-student branch has
            // returned, so `_alumnoSeleccionado` is not null here. A negative id shows a warning
            // and leaves the buttons below in their previous state.
            if (_alumnoSeleccionado.Id < 0)
            {
                ShowWarning.Show("No se ha podido cargar el alumno");
                return;
            }
            // The `&&` chain short-circuits, so the exam web service is only asked when the page
            // is Exámenes and the AUE configuration value is positive.
            toolStripTramitabilidad.Visible = PaginaAlumnos == PaginaAlumnos.Exámenes && (ParametrosConfig.getIntConfig("AUE") > 0) && MyWSExamenes.necesitaSolicitud(_alumnoSeleccionado.Id);
            toolStripConsultarDGT.Visible = PaginaAlumnos == PaginaAlumnos.Cartas;

            // New and delete-student buttons belong to the search page only.
            gnToolStripButtonNuevo1.Visible = PaginaAlumnos == PaginaAlumnos.Busqueda;
            gnToolStripButtonBaja1.Visible = PaginaAlumnos == PaginaAlumnos.Busqueda;

            gnToolStripSplitButtonControlBiometrico.Visible = PaginaAlumnos == PaginaAlumnos.DatosPersonales || PaginaAlumnos == PaginaAlumnos.Representante || PaginaAlumnos == PaginaAlumnos.DatosFacturacion || PaginaAlumnos == PaginaAlumnos.Profesores || PaginaAlumnos == PaginaAlumnos.Otros || PaginaAlumnos == PaginaAlumnos.Cursos;
            toolStripHistorialAcceso.Visible = PaginaAlumnos != PaginaAlumnos.Busqueda;
            toolStripButtonCambiarPermiso.Visible = PaginaAlumnos == PaginaAlumnos.DatosPersonales || PaginaAlumnos == PaginaAlumnos.Representante || PaginaAlumnos == PaginaAlumnos.DatosFacturacion || PaginaAlumnos == PaginaAlumnos.Profesores || PaginaAlumnos == PaginaAlumnos.Otros || PaginaAlumnos == PaginaAlumnos.Cursos;
            // Letters page hides the report design option; every other page shows it.
            gnToolStripButtonImprimir1.MostrarDiseno = !(PaginaAlumnos == PaginaAlumnos.Cartas);
        }

        /// <summary>
        /// Shared guard for toolbar actions: warns and returns false when no student is chosen.
        /// </summary>
        private bool CheckAlumnoSeleccionado()
        {
            if (_alumnoSeleccionado == null)
            {
                ShowWarning.Show("Selecciona un alumno primero");
                return false;
            }

            return true;
        }

        private void AgregaAccesoAlumno()
        {
            // The access record is sent on a thread-pool thread so page switching does not wait on
            // the web call; the lambda reads `_alumnoSeleccionado` when it runs, not when it is
            // queued.
            Task.Run(() =>
            {
                MyWSAlumnos.setAlumnosAcceso(_alumnoSeleccionado.Id);
            });
        }

        /// <summary>
        /// Creates a panel of type T, names it after the type, adds it to `panel1` docked to fill
        /// and returns it. Since the name comes from the type, the representative and billing
        /// panels, both `PanelControlAgenda`, get the same name.
        /// </summary>
        private T CargaPanel<T>() where T : Control, new()
        {
            T myUserControl = new T();
            Control uc = myUserControl;

            uc.Name = typeof(T).Name;

            // Adding it to `panel1` puts it in the same stack as the search panel; callers then
            // call `BringToFront` to show it.
            panel1.Controls.Add(uc);
            uc.Visible = true;
            uc.Dock = DockStyle.Fill;
            return myUserControl;
        }

        /// <summary>
        /// Selects the search option, switches to the search page and reruns the search with the
        /// current filter.
        /// </summary>
        public void Buscar()
        {
            gnColumnaOpcionBusqueda.Selected = true;
            MostrarPanel(PaginaAlumnos.Busqueda);
            panelBusqueda1.Buscar(filtro1.FiltroAlumnos, true);
        }

        /// <summary>
        /// Switches to the requested page for the current student. The order is: save the outgoing
        /// panel, handle a missing student, report access, show the page, then adjust the toolbar.
        /// </summary>
        public void MostrarPanel(PaginaAlumnos PaginaAlumnos)
        {
            // Captured before saving; the Facturas case reads it later to decide whether to reload
            // invoice data after another panel has saved.
            var Cambios = _panelActivo.Cambios;
            if (Cambios)
            {
                _panelActivo.GuardaDatos();
            }

            //si no hay ningun alumno seleccionado mostrar panel de primeras
            if (_alumnoSeleccionado == null)
            {
                // Without a student every request ends on the search page, and the toolbar is left
                // unchanged because this returns before `AjustaBotonesToolStrip`.
                panelBusqueda1.Visible = true;
                gnColumnaOpcionBusqueda.Selected = true;
                _panelActivo = panelBusqueda1;
                return;
            }

            //envia el acceso al alumno
            if (PaginaAlumnos != PaginaAlumnos.Busqueda)
            {
                //comprueba si se ha cambiado de alumno
                if (_alumnoSeleccionado.Id != _idAlumnoAnterior)
                {
                    _idAlumnoAnterior = _alumnoSeleccionado.Id;
                    AgregaAccesoAlumno();
                }
            }

            // Every case follows the same pattern: create the panel if missing, assign the
            // student, bring it to front, make it the active panel and highlight its side option.
            switch (PaginaAlumnos)
            {
                case PaginaAlumnos.Busqueda:
                    gnColumnaOpcionBusqueda.Selected = true;
                    panelBusqueda1.BringToFront();
                    _panelActivo = panelBusqueda1;
                    break;

                case PaginaAlumnos.Clases:
                    if (_panelVales == null)
                    {
                        _panelVales = CargaPanel<PanelVales>();
                        // Hooked only once, when the panel is created, so reusing the panel never
                        // adds the handler twice.
                        _panelVales.NuevoCargo += PanelVales1_NuevosVales;
                    }

                    _panelVales.Alumno = _alumnoSeleccionado;
                    _panelActivo = _panelVales;
                    _panelVales.BringToFront();
                    gnColumnaOpcionClases.Selected = true;
                    break;

                case PaginaAlumnos.Disponibilidad:
                    // For privilege-gated pages a denied check leaves `_panelActivo` and the
                    // visible panel as they were, but the toolbar below is still adjusted for the
                    // requested page.
                    if (Privilegios.ShowPrivilegios(15, "Disponibilidad del alumno"))
                    {
                        if (_panelDisponibilidad == null)
                        {
                            _panelDisponibilidad = CargaPanel<Disponibilidad>();
                        }

                        _panelDisponibilidad.Alumno = _alumnoSeleccionado;
                        _panelActivo = _panelDisponibilidad;
                        _panelDisponibilidad.BringToFront();
                        gnColumnaOpcionDisponibilidad.Selected = true;
                    }
                    break;

                case PaginaAlumnos.FichaEconomica:
                    if (Privilegios.ShowPrivilegios(16, "Ficha económica"))
                    {
                        if (_panelFichaEconomica == null)
                        {
                            _panelFichaEconomica = CargaPanel<FichaEconomica>();
                        }

                        _panelFichaEconomica.Alumno = _alumnoSeleccionado;
                        _panelActivo = _panelFichaEconomica;
                        _panelFichaEconomica.BringToFront();
                        gnColumnaOpcionFichaEconomica.Selected = true;
                    }
                    break;

                case PaginaAlumnos.DatosPersonales:
                    if (_panelDatosAlumno == null)
                    {
                        _panelDatosAlumno = CargaPanel<PanelDatosAlumno>();
                        // Marks the reused data panel as editing an existing student, not creating
                        // one.
                        _panelDatosAlumno.NuevoAlumno = false;
                    }

                    _panelDatosAlumno.Alumno = _alumnoSeleccionado;
                    _panelActivo = _panelDatosAlumno;
                    _panelDatosAlumno.BringToFront();
                    gnColumnaOpcionDatosPersonales.Selected = true;
                    break;

                case PaginaAlumnos.Representante:
                    if (_panelDatosRepresentante == null)
                    {
                        _panelDatosRepresentante = CargaPanel<PanelControlAgenda>();
                        // The representative and billing pages reuse one panel class in two
                        // instances, told apart by `TipoAgenda`.
                        _panelDatosRepresentante.TipoAgenda = PanelControlAgenda.eTipoAgenda.Representante;
                    }

                    _panelDatosRepresentante.Alumno = _alumnoSeleccionado;
                    _panelDatosRepresentante.BringToFront();
                    _panelActivo = _panelDatosRepresentante;
                    gnColumnaOpcionReprLegal.Selected = true;
                    break;

                case PaginaAlumnos.DatosFacturacion:
                    if (_panelDatosFacturacion == null)
                    {
                        _panelDatosFacturacion = CargaPanel<PanelControlAgenda>();
                        _panelDatosFacturacion.TipoAgenda = PanelControlAgenda.eTipoAgenda.DatosFacturacionVenta;
                    }

                    _panelDatosFacturacion.Alumno = _alumnoSeleccionado;
                    _panelDatosFacturacion.BringToFront();
                    _panelActivo = _panelDatosFacturacion;
                    gnColumnaOpcionDatosFactura.Selected = true;
                    break;

                case PaginaAlumnos.Profesores:
                    if (_panelProfesores == null)
                    {
                        _panelProfesores = CargaPanel<PanelProfesoresAlumno>();
                    }

                    _panelProfesores.Alumno = _alumnoSeleccionado;
                    _panelProfesores.BringToFront();
                    _panelActivo = _panelProfesores;
                    gnColumnaOpcionProfesores.Selected = true;
                    break;

                case PaginaAlumnos.Otros:
                    if (_panelOtrosDatos == null)
                    {
                        _panelOtrosDatos = CargaPanel<PanelOtrosDatos>();
                    }

                    _panelOtrosDatos.Alumno = _alumnoSeleccionado;
                    _panelOtrosDatos.BringToFront();
                    _panelActivo = _panelOtrosDatos;
                    gnColumnaOpcionOtrosDatos.Selected = true;
                    break;

                case PaginaAlumnos.Cursos:
                    if (_panelProgramacionCursos == null)
                    {
                        _panelProgramacionCursos = CargaPanel<PanelProgramacionCursos>();
                    }

                    _panelProgramacionCursos.Alumno = _alumnoSeleccionado;
                    _panelProgramacionCursos.BringToFront();
                    _panelActivo = _panelProgramacionCursos;
                    gnColumnaOpcionCursos.Selected = true;
                    break;

                case PaginaAlumnos.Documentos:
                    if (_panelDocumentos == null)
                    {
                        _panelDocumentos = CargaPanel<PanelDocumentos>();
                    }

                    _panelDocumentos.Alumno = _alumnoSeleccionado;
                    _panelDocumentos.BringToFront();
                    _panelActivo = _panelDocumentos;
                    gnColumnaOpcionDocumentos.Selected = true;
                    break;
                case PaginaAlumnos.Facturas:
                    if (Privilegios.ShowPrivilegios(18, "Facturas"))
                    {
                        if (_panelFacturas == null)
                        {
                            _panelFacturas = CargaPanel<FraCli>();
                        }

                        // Set on every visit, before the student is assigned.
                        _panelFacturas.MovimientoManual = true;
                        _panelFacturas.Alumno = _alumnoSeleccionado;
                        // When the outgoing panel had just saved changes, the invoice panel
                        // reloads the student's data so it reflects them.
                        if (Cambios)
                        {
                            _panelFacturas.CargaDatosAlumno();
                        }

                        _panelFacturas.BringToFront();
                        _panelActivo = _panelFacturas;
                        gnColumnaOpcionFacturas.Selected = true;
                    }
                    break;

                case PaginaAlumnos.Cartas:
                    if (Privilegios.ShowPrivilegios(19, "Cartas / Informes"))
                    {
                        if (_panelCartas == null)
                        {
                            _panelCartas = CargaPanel<CartasImpresos.Cartas>();
                        }

                        _panelCartas.Alumno = _alumnoSeleccionado;
                        // The letters panel reloads its letter on every visit, not only on first
                        // creation.
                        _panelCartas.RecargarCarta();
                        _panelCartas.BringToFront();
                        _panelActivo = _panelCartas;
                        gnColumnaOpcionCartas.Selected = true;
                    }
                    break;

                case PaginaAlumnos.Exámenes:
                    if (Privilegios.ShowPrivilegios(20, "Exámenes alumno"))
                    {
                        if (_panelExamenes == null)
                        {
                            _panelExamenes = CargaPanel<Examenes>();
                            // Lets the exams panel send the user to the economic page when it
                            // reports charges.
                            _panelExamenes.HayCargosEconomicos += Examenes1_HayCargosEconomicos;
                        }

                        _panelExamenes.Alumno = _alumnoSeleccionado;
                        _panelExamenes.BringToFront();
                        _panelActivo = _panelExamenes;
                        gnColumnaOpcionExamen.Selected = true;
                    }

                    break;

                case PaginaAlumnos.Caducidades:
                    if (_panelCaducidades == null)
                    {
                        _panelCaducidades = CargaPanel<Caducidad>();
                    }

                    _panelCaducidades.Alumno = _alumnoSeleccionado;
                    _panelCaducidades.BringToFront();
                    _panelActivo = _panelCaducidades;
                    gnColumnaOpcionCaducidades.Selected = true;
                    break;

                case PaginaAlumnos.Fichas:
                    if (_panelFichaNova == null)
                    {
                        _panelFichaNova = CargaPanel<FichaNova>();
                    }

                    _panelFichaNova.Alumno = _alumnoSeleccionado;
                    _panelFichaNova.BringToFront();
                    _panelActivo = _panelFichaNova;
                    gnColumnaOpcionPortal.Selected = true;
                    break;
            }

            AjustaBotonesToolStrip(PaginaAlumnos);
        }

        //////////////////////////////////////////////////////////////////////////////// STATIC
        //comprueba si es una instancia señalada o tiene que crearla
        public static void MostrarAlumno(Alumno alumno, PaginaAlumnos pagina)
        {
            // An open shared instance is reused and just reloaded; otherwise a new form is
            // created, loaded, shown and stored as the shared one.
            if (Main.frmAlumnos != null)
            {
                Main.frmAlumnos.CargarDatos(alumno, pagina);
                return;
            }

            //muestra el alumnos desde el que se ha llamado
            Alumnos alu = new Alumnos();
            // Data is loaded before `Show`, so the form opens already on the requested page.
            alu.CargarDatos(alumno, pagina);
            alu.Show();

            Main.frmAlumnos = alu;
        }

        /// <summary>
        /// Builds a filter from the student's number, section and type so the search list lists
        /// that student, then selects it and opens the page.
        /// </summary>
        public void CargarDatos(Alumno alumno, PaginaAlumnos TabActivo)
        {
            // The student number goes into the `TextApellido1` filter field as text, for example
            // number 315 becomes "315".
            FiltrosAlumnos filtroAlu = new FiltrosAlumnos()
            {
                TextApellido1 = alumno.Numero.ToString(),
                Seccion = alumno.Seccion,
                Tipo = alumno.TipoAlumno.Id,
            };

            filtro1.FiltroAlumnos = filtroAlu;
            panelBusqueda1.Buscar(filtro1.FiltroAlumnos, true);
            // Set before `MostrarPanel`, otherwise that call would fall into its no-student branch
            // and stay on search.
            _alumnoSeleccionado = alumno;
            TextoAlumno();
            MostrarPanel(TabActivo);
        }

        /// <summary>
        /// Refreshes the active panel when the changed student is the one on screen.
        /// </summary>
        public void ActualizaDatos(Alumno alumno)
        {
            //si se han modificado los datos del alumno que estaba cargando se vuelve a cargar obligatoriamente
            if ((_alumnoSeleccionado?.Id ?? 0) == (alumno?.Id ?? 0))
            {
                _panelActivo.Actualizar();
            }
        }

        #region BOTONES

        private void AlumnosNuevo_Load(object sender, EventArgs e)
        {
            // When the add-on manager reports the named add-on, the exams option label is widened
            // to include courses.
            if (AddonManager.Manager.HayAddon("SolmeVia"))
            {
                gnColumnaOpcionExamen.Texto = "Exámenes/Cursos";
            }
            // Puts keyboard focus in the filter so typing can start at once.
            filtro1.Select();
        }

        private void gnToolStripButtonBuscar1_Click(object sender, EventArgs e)
        {
            // `Buscar` also calls `MostrarPanel` for the search page, so this runs the page switch
            // twice before searching.
            MostrarPanel(PaginaAlumnos.Busqueda);
            Buscar();
        }

        private void gnToolStripButtonNuevo1_Click(object sender, EventArgs e)
        {
            // Opens the new-student dialog modally; in both outcomes the dialog is closed and
            // disposed here.
            var nuevoAlumno = new AltaAlumno();
            var dr = nuevoAlumno.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                var alumno = nuevoAlumno.Alumno;
                nuevoAlumno.Close(); nuevoAlumno.Dispose();
            }
            else
            {
                nuevoAlumno.Close(); nuevoAlumno.Dispose();
            }
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            // Publishes the chosen student to `CargaAlumnos` static fields so code that opened
            // this form can read it after it closes.
            if (_alumnoSeleccionado != null)
            {
                CargaAlumnos.AlumnoSeleccionadoId = _alumnoSeleccionado.Id;
                CargaAlumnos.AlumnoSeleccionado = _alumnoSeleccionado;
            }

            //guarda los datos si tubiera alguno cargado
            if (_panelActivo.Cambios)
            {
                _panelActivo.GuardaDatos();
            }

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            // Cancel also publishes the current student, but it does not save pending edits.
            if (_alumnoSeleccionado != null)
            {
                CargaAlumnos.AlumnoSeleccionadoId = _alumnoSeleccionado.Id;
                CargaAlumnos.AlumnoSeleccionado = _alumnoSeleccionado;
            }

            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void toolStripMenuItemFacialEntrada_Click(object sender, EventArgs e)
        {
            if (!CheckAlumnoSeleccionado())
                return;

            // Opens the capture window for the chosen id with the same "Alu" prefix the photo
            // control uses.
            var captura = new Captura3Img(_alumnoSeleccionado.Id, "Alu");
            captura.ShowDialog();
        }

        private void toolStripFingerPrint_Click(object sender, EventArgs e)
        {
            if (!CheckAlumnoSeleccionado())
                return;


            using (var capturaHuella = new CapturaHuella(0, true))
            {
                // The dialog result is checked right after construction, before the window is
                // shown, so an Abort set during construction ends the action without showing it.
                if (capturaHuella.DialogResult == DialogResult.Abort)
                {
                    return;
                }

                // The student id must be assigned before `ShowDialog`, which blocks until capture
                // ends.
                capturaHuella.AluId = _alumnoSeleccionado.Id;
                capturaHuella.ShowDialog();
            }
        }

        private void toolStripHistorialAcceso_Click(object sender, EventArgs e)
        {
            if (!CheckAlumnoSeleccionado())
                return;
            // Needs a selected student and the access-history privilege; each failed check just
            // returns.
            if (!Privilegios.GetPrivilegios(67))
                return;

            var historico = new VerAlumnosAcceso();
            // Limits the history window to the current student before showing it.
            historico.DatosSoloUnAlumno(_alumnoSeleccionado.Id);
            historico.ShowDialog(this);
            historico.Close(); historico.Dispose();
        }

        private void gnToolStripButtonBaja1_Click(object sender, EventArgs e)
        {
            if (!CheckAlumnoSeleccionado())
                return;

            // Two steps: a yes/no confirmation, then a dialog asking for the reason.
            if (System.Windows.Forms.DialogResult.OK == ShowWarning.Show("¿Está seguro de dar de baja?", true))
            {
                MotivoBaja motivoBaja = new MotivoBaja();
                motivoBaja.ShowDialog();
                string motivo = motivoBaja.motivo;

                //En caso de que no haya escrito un motivo para la baja
                if (motivo == string.Empty) { return; }

                // The stored reason has the user name appended, so reason "cambio" by user "ana"
                // is saved as "cambio por ana".
                MyWSAlumnos.delDataSetAlumnos(_alumnoSeleccionado.Id, motivo + " por " + AuthHeader.Username);
                // Returns to search and reruns the current filter so the removed student drops out
                // of the list.
                MostrarPanel(PaginaAlumnos.Busqueda);

                //Volvemos a actualizar la lista de alumnos filtrados
                panelBusqueda1.Buscar(filtro1.FiltroAlumnos, true);
            }
        }

        //si en la ficha del alumno se permite la modificacion
        private void toolStripButtonCambiarPermiso_Click(object sender, EventArgs e)
        {
            // Requires the privilege first; only a confirmed warning unlocks the permit combo.
            if (!Privilegios.ShowPrivilegios(119))
                return;

            if (System.Windows.Forms.DialogResult.OK == ShowWarning.Show("Tenga en cuenta que la tarifa y los cargos que se hubieran realizado estarán incorrectos al cambiar de permiso, deberá adecuar la ficha económica a mano bajo su responsabilidad.\n ¿Está seguro de continuar?", true))
            {
                // If the data panel has not been created yet, showing that page creates it,
                // provided a student is selected.
                if (_panelDatosAlumno == null)
                {
                    MostrarPanel(PaginaAlumnos.DatosPersonales);
                }
                // Null-conditional because the panel can still be missing when no student is
                // selected and `MostrarPanel` stayed on search.
                _panelDatosAlumno?.EstadoComboPermiso(true);
            }
            else
            {
                // Declining the warning locks the combo again if the panel exists.
                _panelDatosAlumno?.EstadoComboPermiso(false);
            }
        }

        private void toolStripTarifa_Click(object sender, EventArgs e)
        {
            // The tariff button is only visible on record pages, which need a selected student, so
            // the id is read without a guard here.
            var miVerTarifa = new VerTarifa(_alumnoSeleccionado.Id);
            miVerTarifa.ShowDialog(this);
            miVerTarifa.Close(); miVerTarifa.Dispose();
        }

        private void toolStripEstadisticasTeorica_Click(object sender, EventArgs e)
        {
            if (!CheckAlumnoSeleccionado())
                return;

            // Both statistics views stop silently unless the operating system reports version
            // 10.0.0 or later.
            if (!OS.CheckVersion(new Version(10, 0, 0)))
                return;

            // The same helper serves both statistics entries; only the title and page name differ.
            TeoricaEstadistica.MostrarPortalWebAlumno("Estadísticas teórica", "Estadisticas", _alumnoSeleccionado.Id);
        }

        private void toolStripEstadisticasPractica_Click(object sender, EventArgs e)
        {
            if (!CheckAlumnoSeleccionado())
                return;

            if (!OS.CheckVersion(new Version(10, 0, 0)))
                return;

            TeoricaEstadistica.MostrarPortalWebAlumno("Estadísticas práctica", "EstadisticasZenvomex", _alumnoSeleccionado.Id);
        }

        /// <summary>
        /// Print handler: everything needs search results, then the selected side option picks the
        /// report.
        /// </summary>
        private void OnImprimir(Object sender, EventArgs e)
        {
            if (panelBusqueda1.Alumnos == null)
            {
                ShowWarning.Show("Realice una búsqueda previamente");
                return;
            }

            if (panelBusqueda1.Alumnos.Rows.Count == 0)
            {
                ShowWarning.Show("No se han encontrado alumnos");
                return;
            }

            // Works on a copy of the result set, so report building does not touch the grid's
            // data.
            var ds = panelBusqueda1.Alumnos.DataSet.Copy();

            // Section data, exams and voucher totals are fetched on every print, before the branch
            // on the selected option.
            dynamic secciones = MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];

            // Joins the `AluId` column of every result row; results with ids 5 and 9 give "5,9"
            // for the exams query.
            string idsAlumnos = string.Join(",", ds.Tables[0].AsEnumerable().Select(r => r["AluId"].ToString()));
            dynamic examenes = MyWSExamenes.GetExamenesAlumnos(idsAlumnos).Tables[0];

            var DsAluTotales = MyWSAlumnos.getDataSetValesResumenTotal(_alumnoSeleccionado.Id);

            if (gnColumnaOpcionBusqueda.Selected)
            {
                if (panelBusqueda1.Alumnos.Rows.Count > 0)
                {
                    // The search-list report gets the student table, exams, section, class totals
                    // and the section logo, with photos removed.
                    new ClsReportes(sender)
                        .SetReporte("FAs")
                        .AgregaTabla("Alumnos", ds.Tables[0]).AgregaTabla("Examenes", examenes)
                        .AgregaTabla("Seccion", secciones)
                        .AgregaTabla("Total Clases", DsAluTotales.Tables[0])
                        .BorraFotos().AgregaImagen("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI")).Accion();
                }
                else
                {
                    ShowWarning.Show("Realice una búsqueda previamente");
                }
            }
            else if (gnColumnaOpcionCartas.Selected)
            {
                // The letters page prints through its own panel.
                _panelCartas.Imprimir(sender);
            }
            else if ((gnColumnaOpcionPortal.Selected && !_panelFichaNova.GrabaDatos()))
            {
                return;
            }
            else
            {
                var rep = new ClsReportes(sender);
                // Any other page prints the student record, passing the selected option's `Tag`
                // (for example "FA3" for the data subpages) to choose the record layout.
                rep.FichaAlumno(_alumnoSeleccionado.Id, gnColumnaOpciones1.ItemSeleccionado.Tag.ToString());
            }
        }

        private void toolStripTramitabilidad_Click(object sender, EventArgs e)
        {
            if (!CheckAlumnoSeleccionado())
                return;
            try
            {
                // Reloads the student from the web service, as the check uses fields such as
                // `AluSecId`.
                var alumno = MyWSAlumnos.getAlumnosById(_alumnoSeleccionado.Id);
                var auesService = new AUESWrapper(alumno.AluSecId);
                var tram = new ConsultaAUESService.tramitabilidad();
                var id = new ConsultaAUESService.identificacion();
                // The check also returns the eligibility and identification through out
                // parameters; a null response means no request form is opened.
                var dataresponse = auesService.ComprobarTramitabilidad(alumno, out tram, out id);
                if (dataresponse != null)
                {
                    var req = new GenerarSolicitudAUES(_alumnoSeleccionado.Id, dataresponse, false);
                    // The request dialog gets the eligibility result from the check before it is
                    // shown.
                    req.tramitabilidad = tram;
                    req.ShowDialog();
                    // After the request the exams panel is brought up to date: reassigning a
                    // different student reloads it, otherwise it is refreshed in place.
                    if (_panelExamenes.Alumno.Id != (_alumnoSeleccionado?.Id ?? 0))
                    {
                        _panelExamenes.Alumno = _alumnoSeleccionado;
                    }
                    else
                    {
                        _panelExamenes.Actualizar();
                    }
                    MostrarPanel(PaginaAlumnos.Exámenes);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the check or request is reported with message and stack trace
                // instead of being thrown.
                ShowWarning.Show(ex.Message + " en " + ex.StackTrace);
            }
        }

        private void toolStripConsultarDGT_Click(object sender, EventArgs e)
        {
            // Opens the fixed address through the shell's default handler; no student is needed.
            System.Diagnostics.Process.Start("https://rec.redsara.es/registro/action/are/acceso.do");
        }

        #endregion BOTONES ToolStrip

        private void gFoto1_DoubleClick(object sender, EventArgs e)
        {
            // The photo control double-click starts capture for the selected student's id.
            if (_alumnoSeleccionado == null)
            {
                ShowWarning.Show("Seleccione un alumno primero para cambiar la foto");
                return;
            }
            gFoto1.CapturaImagen(_alumnoSeleccionado.Id);
        }

        private void panelBusqueda1_DobleClick(object sender, EventArgs e)
        {
            // In either of the two application modes a double-click opens the portal page;
            // otherwise the economic page.
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Trafico) || AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.SoloConducir))
            {
                MostrarPanel(PaginaAlumnos.Fichas);
            }
            else
            {
                MostrarPanel(PaginaAlumnos.FichaEconomica);
            }
        }

        #region Menu lateral ToolStrip

        private void gnToolStripButtonEnvio1_OnEnvio(object sender, TipoEnvio e)
        {
            // Builds the sender on this form and passes it the whole result table, the selected
            // row and a column-to-field map.
            var envios = new ObdeTro.Clases.Envios(this);

            if (panelBusqueda1.Alumnos != null)
            {
                // Maps database column names to the field names the send routine expects, for
                // example `AluNAlumno` to "Numero".
                var diccionario = new Dictionary<string, string>
                {
                    {"AluNombre", "Nombre"},
                    {"AluApellido1", "Apellido1"},
                    {"AluApellido2", "Apellido2"},
                    {"AluNAlumno", "Numero"}
                };

                envios.EjecutaEnvio(e, panelBusqueda1.Alumnos, panelBusqueda1.Alumno.Row, diccionario);
            }
            else
            {
                // Shown when no search has loaded a result table.
                ShowWarning.Show("La lista de la alumnos no puede estar vacia", false);
            }
        }

        private void gnColumnaOpcionBusqueda_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Busqueda);
        }

        private void gnColumnaOpcionClases_Click(object sender, EventArgs e)
        {
            // A denied privilege sends the user back to the search page and re-highlights its
            // option, so the clicked option does not stay selected.
            if (!Privilegios.ShowPrivilegios(14, "Acceso a clases del alumno"))
            {
                //si no tiene permisos se pone el boton de la vista principal
                MostrarPanel(PaginaAlumnos.Busqueda);
                gnColumnaOpcionBusqueda.Selected = true;
                return;
            }
            //si tiene los permisos se muestra el panel
            MostrarPanel(PaginaAlumnos.Clases);
        }

        private void gnColumnaOpcionDisponibilidad_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Disponibilidad);
        }

        private void gnColumnaOpcionFichaEconomica_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.FichaEconomica);
        }

        private void gnColumnaOpcionDatosPersonales_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.DatosPersonales);
        }

        private void gnColumnaOpcionReprLegal_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Representante);
        }

        private void gnColumnaOpcionDatosFactura_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.DatosFacturacion);
        }

        private void gnColumnaOpcionProfesores_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Profesores);
        }

        private void gnColumnaOpcionOtrosDatos_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Otros);
        }

        private void gnColumnaOpcionCursos_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Cursos);
        }

        private void gnColumnaOpcionDocumentos_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Documentos);
        }

        private void gnColumnaOpcionFacturas_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Facturas);
        }

        private void gnColumnaOpcionCartas_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Cartas);
        }

        private void gnColumnaOpcionExamen_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Exámenes);
        }

        private void gnColumnaOpcionCaducidades_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Caducidades);
        }

        private void gnColumnaOpcionPortal_Click(object sender, EventArgs e)
        {
            MostrarPanel(PaginaAlumnos.Fichas);
        }

        #endregion Menu lateral ToolStrip

        /// <summary>
        /// Raised by the search panel; copies its current student into the form, refreshes the
        /// header label and loads that student's photo.
        /// </summary>
        private void PanelBusqueda1_AlumnoSeleccionado(object sender, EventArgs e)
        {
            _alumnoSeleccionado = panelBusqueda1.Alumno;
            TextoAlumno();
            gFoto1.CargaFoto(_alumnoSeleccionado.Id);
        }

        private void AlumnosNuevo_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The main window is told on a thread-pool thread that this form is closing, and then
            // the form disposes itself.
            Task.Run(() =>
            {
                Main.mainInstance.cierraFormulario(this);
            });
            this.Dispose();
        }

        /// <summary>
        /// Also wired to the label's Copiar context menu item, so both copy the label text to the
        /// clipboard.
        /// </summary>
        private void txtAluSelected_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(txtAluSelected.Text);
            }
            catch (Exception)
            {
                ShowWarning.Show("Se ha producido un error en el portapapeles de Windows." + Environment.NewLine +
                                 "El origen del error es externo a Gestión.Net", false);
            }
        }

        private void gnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Does nothing without a selected student; otherwise opens the enlarged photo dialog
            // for that id.
            if (_alumnoSeleccionado == null)
                return;
            var fotos = new FotoAlumno(_alumnoSeleccionado.Id);
            fotos.ShowDialog();
        }
    }
}
