/*
 * Runs the application's main window: a top toolbar of split buttons whose drop-downs open feature
 * forms, a dashboard panel that fills the rest of the window, and a status strip. The constructor
 * and OnHandleCreated start background work: removing stale report files, loading caches and, when
 * the user has a messaging id, the websocket client. Main_Load then merges add-on menu entries,
 * shapes the toolbar from privileges and licensed modules, and checks for a pending cash count.
 * Most menu handlers follow one pattern: check a privilege, build a form, show it modally with
 * this window as owner, then close and dispose it. The ValdaRio.Alumnos.Alumnos and
 * ValdaRio.Diario.Diario forms are instead held in static fields and shown modelessly, so only one
 * copy of each exists. A pool-thread loop polls the server every minute and keeps FechaServer,
 * ObdeTro.Ahora.Now and broadcast messages current.
 */
using DatosCompartidos;
using FastReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using WSCliente;

namespace ValdaRio
{
    /// <summary>
    /// Main window form; all of its state is either per-instance UI state or static references
    /// shared with other forms through mainInstance, frmAlumnos and frmDiario.
    /// </summary>
    public class Main : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Logger keyed by the declaring type; together with _sw it records how many milliseconds
        /// each startup stage took.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Points at the most recently constructed Main and stays null until the constructor has
        /// run, giving other code a static path back to this window.
        /// </summary>
        public static Main mainInstance;

        public static WSCliente.WSGeneral.cEstadoDatos mEstadoDatos = null;
        /// <summary>
        /// Last broadcast message shown by ControlUsuarioActivo; a server message equal to it is
        /// skipped, so each distinct message is shown once rather than on every poll.
        /// </summary>
        private string MensajeGeneral = "";

        // Almacena la última vez que se han mirado los datos
        private DateTime UltimoEstadoDatos = DateTime.MinValue;

        // Fecha del server
        public DateTime FechaServer = new DateTime(1900, 1, 1);
        /// <summary>
        /// Started during field initialization of this form, so every ElapsedMilliseconds value in
        /// the startup log lines is measured from that moment.
        /// </summary>
        private System.Diagnostics.Stopwatch _sw = System.Diagnostics.Stopwatch.StartNew();

        private bool TitulosCargados;

        // Formularios no modales
        public static ValdaRio.Alumnos.Alumnos frmAlumnos;
        /// <summary>
        /// Together with frmAlumnos, holds the single modeless instance of each window; handlers
        /// reuse the instance while it exists and cierraFormulario disposes it and sets the field
        /// back to null.
        /// </summary>
        public static ValdaRio.Diario.Diario frmDiario;

        /// <summary>
        /// Designer container; Dispose releases it only when it has been assigned, so it may stay
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top-level toolbar; every direct item added by the designer is a split button, which
        /// RemoveToolStripItems depends on when it casts each item.
        /// </summary>
        private RalriRia.ToolStripControls.GnToolStripFullSize toolStripMenu;
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripAlumnos;
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripExamenes;
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripSplitClases;
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripConta;
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripUtil;
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripIntegraciones;
        private RalriRia.ToolStripControls.GnToolStripMenuItem buscarClienteToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem cartasListadosYPegatinasToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem examenesToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem altaExamenesToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem comprobarCaducidadToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem porcentajeDeAToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem diarioDeClasesToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem profesoresToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem vEhiculosToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem4;
        private RalriRia.ToolStripControls.GnToolStripMenuItem configuraciónGeneralToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem cajaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem facturasToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private RalriRia.ToolStripControls.GnStatusStrip statusStrip1;
        private ToolStripSeparator toolStripMenuItem8;
        private RalriRia.ToolStripControls.GnToolStripMenuItem personalizadoToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem tablasMaestrasToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem ConcederPrivilegiotoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem PresupuestotoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem historialToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem HistorialConcesionestoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem historialChatToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem verConexionesToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem HisSmsToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem SeguimientostoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem HisImpValestoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem AgendatoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem CalctoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem ArqueotoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem AlumnosAccesotoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem facturasToolStripMenuItem1;
        private RalriRia.ToolStripControls.GnToolStripMenuItem FraManualVentaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem FraCompraToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem FraCompraToolStripMenuItem1;
        private RalriRia.ToolStripControls.GnToolStripMenuItem FraManualCompraToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private RalriRia.ToolStripControls.GnToolStripMenuItem facturaciónMasivaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem BorradoMasivoVentatoolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem10;
        private RalriRia.ToolStripControls.GnToolStripMenuItem BorradoMasivoCompratoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem EstadisticaDiariotoolStripMenu;
        private RalriRia.ToolStripControls.GnToolStripMenuItem EstadisticaContatoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuEstadisClientes;
        private RalriRia.ToolStripControls.GnToolStripMenuItem VerPresupuestostoolStripMenu;
        /// <summary>
        /// FastReport environment component; InitializeComponent sets its designer font, preview
        /// icon, empty mail settings and UI style.
        /// </summary>
        private FastReport.EnvironmentSettings environmentSettings1;
        private RalriRia.ToolStripControls.GnToolStripMenuItem ContaPlustoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripValesPendientes;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuAula;
        private RalriRia.ToolStripControls.GnToolStripMenuItem MenuElPortalItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem LanrizoNotastoolStrip;
        private RalriRia.ToolStripControls.GnToolStripMenuItem ResOnlinetoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem EntrarElPortalStrip;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuTasas;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripFacturación;
        /// <summary>
        /// Hidden by the designer; checkGoogleDriveAsync fills it and makes it visible only after a
        /// successful Drive connection.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Modules button that the designer leaves empty; LoadAddons adds course entries to it, or
        /// removes it from the toolbar when no add-on supplies one.
        /// </summary>
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripSplitModulos;
        private RalriRia.ToolStripControls.GnToolStripMenuItem citacionAUESToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem examenesAUESToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem areaDelClienteToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem configuracionDashboardToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem alternarVistaDashboardMenuItem11;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuItem12;
        /// <summary>
        /// Dashboard docked to fill the space left by the toolbar and status strip; Main_KeyDown
        /// searches it for chat widgets.
        /// </summary>
        private ValdaRio.Dashboard.DashboardPanel dashboard;
        private RalriRia.ToolStripControls.GnToolStripMenuItem gnToolStripMenuItem1;
        private RalriRia.ToolStripControls.GnToolStripMenuItem gnToolStripMenuItem5;
        private RalriRia.ToolStripControls.GnToolStripMenuItem gnToolStripMenuItem6;
        private RalriRia.ToolStripControls.GnToolStripMenuItem gnToolStripMenuItemTransparencia;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuItemRanking;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuItemDGT;
        private RalriRia.ToolStripControls.GnToolStripMenuItem gnToolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator2;
        private RalriRia.ToolStripControls.GnToolStripMenuItem gnToolStripMenuItem8;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuItemNova;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuItemTuPermiso;
        private ToolStripSeparator toolStripSeparator1;
        private RalriRia.ToolStripControls.GnToolStripMenuItem PasswordtoolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem cambiarSecciónToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem historialToolStripMenuItem1;
        private RalriRia.ToolStripControls.GnToolStripMenuItem horarioToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem valesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator6;

        /// <summary>
        /// The constructor builds the controls and publishes this instance as mainInstance. In
        /// design mode it registers a hotkey that opens the theme designer and reveals the
        /// dashboard configuration menu. The websocket start is not awaited, so the constructor
        /// returns without waiting for the connection.
        /// </summary>
        public Main()
        {
            log.Debug($"Registrado FastReport en {_sw.ElapsedMilliseconds}");

            InitializeComponent();

            log.Debug($"Iniciados componentes en {_sw.ElapsedMilliseconds}");

            // Shows the widget grid from the start; SetBotones sets it again at the end of Load.
            dashboard.gridWidgets.Visible = true;

            // The SMS history entry stays hidden whatever the privileges; no code in this class
            // makes it visible again.
            HisSmsToolStripMenuItem.Visible = false;

            mainInstance = this;

            if (ObdeTro.Clases.CmdArgumentos.getModoDiseno())
            {
                // Registra el shorcut para el tema
                ObdeTro.GlobalHotKey.RegisterHotKey("Alt + Shift + S",
                    () =>
                    {
                        new ThemeDesigner().Show();
                    });

                configuracionDashboardToolStripMenuItem.Visible = true;
            }

            // Si hay un id de mensajería, se inicia el websocket
            if (!string.IsNullOrEmpty(ObdeTro.Memoria.ResultadoAuthUsuario.IdMensajeria))
            {
                DatosCompartidos.WebSocketClient.Instance.StartAsync(ObdeTro.Memoria.ResultadoAuthUsuario.IdMensajeria);
            }

            log.Debug($"Finalizado el constructor en {_sw.ElapsedMilliseconds}");
        }

        /// <summary>
        /// Runs once the window handle exists, before Load; both calls only queue background tasks,
        /// so the UI thread is not held up by the server calls they make.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            log.Debug($"Iniciando OnHandleCreated en {_sw.ElapsedMilliseconds}");
            base.OnHandleCreated(e);

            // Elimina las cartas obsoletas
            EliminarCartasObsoletas();

            CargaCaches();

            log.Debug($"Finalizado OnHandleCreated en {_sw.ElapsedMilliseconds}");
        }

        /// <summary>
        /// async void with no await, so the whole handler runs synchronously on the UI thread.
        /// Add-on items reach the menus through BeginInvoke, whose callbacks can run only after
        /// this handler returns, so SetBotones below never sees them and cannot hide them.
        /// </summary>
        private async void Main_Load(object sender, EventArgs e)
        {
            log.Debug($"Main_Load: Ejecutando Load en {_sw.ElapsedMilliseconds}");
            LoadAddons();

            log.Debug($"Main_Load: Cargados addons en {_sw.ElapsedMilliseconds}");
            // Resets UltimoEstadoDatos so the data state counts as never checked.
            ActivaConexion(true);

            log.Debug($"Main_Load: Activada conexión en {_sw.ElapsedMilliseconds}");
            CompruebaGrupoSollelin();

            log.Debug($"Main_Load: Comprobado grupo en {_sw.ElapsedMilliseconds}");
            // Not awaited: it runs up to its first await and Load continues; when the connection
            // finishes, the rest resumes on the UI thread and can touch the status label.
            checkGoogleDriveAsync();

            // ControlUsuarioActivo never returns on its own, so it gets its own pool thread
            // instead of the UI thread.
            Task.Run(() => ControlUsuarioActivo());

            log.Debug($"Main_Load: Configurando botones en {_sw.ElapsedMilliseconds}");
            SetBotones();
            // Runs last because it may disable the whole toolbar or open a modal cash count dialog
            // before the user can do anything else.
            compruebaCierreCaja();

            log.Debug($"Main_Load: Fin Load en {_sw.ElapsedMilliseconds}");
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only when a visible window is closed by the user; closes
            // caused by Application.Exit, shutdown or code skip the question.
            if (Visible && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = !new ObdeTro.Config.ConfigGeneral().ConfirmaCerrar();
            }

            // A cancelled close returns before the sync component is shut down, so it keeps
            // running while the window stays open.
            if (e.Cancel)
                return;

            DatosCompartidos.NucleoNovaSincronizador.Cerrar();
        }

        /// <summary>
        /// Enter makes every chat widget on the dashboard send at once; other keys are ignored.
        /// </summary>
        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (var chat in dashboard.ObtenerWidgets<Dashboard.Widgets.Chat>())
                {
                    chat.Send();
                }
            }
        }

        #region Eventos Botones

        /// <summary>
        /// Reuses the single Alumnos window when it still exists. IsDisposed catches a window the
        /// user has closed while the static reference is still held; in that case a fresh maximized
        /// instance is shown modelessly with this form as owner.
        /// </summary>
        private void toolStripClientes_ButtonClick(object sender, EventArgs e)
        {
            if (frmAlumnos == null || frmAlumnos.IsDisposed)
            {
                frmAlumnos = new ValdaRio.Alumnos.Alumnos();
                frmAlumnos.WindowState = FormWindowState.Maximized;
                frmAlumnos.Show(this);
            }
            else
                frmAlumnos.BringToFront();
        }

        /// <summary>
        /// ShowDialog blocks until the form closes; a form shown modally is only hidden on close,
        /// so Close and Dispose release it explicitly.
        /// </summary>
        private void PresupuestotoolStripMenuItem_Click(object sender, EventArgs e)
        {
            ValdaRio.Alumnos.Presupuestos f = new ValdaRio.Alumnos.Presupuestos();

            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void toolStripMenuEstadisClientes_Click(object sender, EventArgs e)
        {
            // Holders of FULL skip the specific check because && stops at the first false;
            // everyone else must pass ShowPrivilegios for EstadisticaAlumnos.
            if (!ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.FULL) &&
                !ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.EstadisticaAlumnos))
                return;

            ObdeTro.Estadistica.Estadisticas f = new ObdeTro.Estadistica.Estadisticas();
            f.Text = "Estadística de alumnos";
            f.FiltroEstadistica = ObdeTro.Estadistica.Estadisticas.EnumFiltroEstadistica.Alumnos;
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void cartasListadosYPegatinasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.ListadosClientes))
                return;

            CartasYListados f = new CartasYListados();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// Split button body: when MenuSiempreDespliege is on it opens the drop-down, otherwise it
        /// acts as the first menu entry directly; the other split buttons below follow the same
        /// rule.
        /// </summary>
        private void toolStripClientes_ButtonClick_1(object sender, EventArgs e)
        {
            if (MenuSiempreDespliege)
                toolStripAlumnos.ShowDropDown();
            else
                toolStripClientes_ButtonClick(null, null);
        }

        private void altaExamenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.BuscarCalendarioExamenes))
                return;

            ValdaRio.Examenes.BusquedaExamenes f = new ValdaRio.Examenes.BusquedaExamenes(false);

            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// With the option off, opens the exam form, which still checks the Examenes privilege.
        /// </summary>
        private void toolStripSplitButton2_ButtonClick(object sender, EventArgs e)
        {
            if (MenuSiempreDespliege)
                toolStripExamenes.ShowDropDown();
            else
                examenesToolStripMenuItem_Click(sender, e);
        }

        private void examenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.Examenes))
                return;

            ValdaRio.Examenes.Examen f = new ValdaRio.Examenes.Examen();
            f.WindowState = FormWindowState.Maximized;
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void comprobarCaducidadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ValdaRio.Examenes.Caducidad f = new ValdaRio.Examenes.Caducidad();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void toolStripMenuTasas_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.Tasas))
                return;

            // The using block disposes the form even if ShowDialog throws, replacing the explicit
            // Dispose used elsewhere.
            using (ValdaRio.Examenes.Tasas f = new ValdaRio.Examenes.Tasas())
            {
                f.ShowDialog(this);
                f.Close();
            }
        }

        private void porcentajeDeAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.FULL) &&
                !ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.EstadisticaExamenes))
                return;

            ObdeTro.Estadistica.Estadisticas f = new ObdeTro.Estadistica.Estadisticas();
            f.Text = "Estadística de examen";
            f.FiltroEstadistica = ObdeTro.Estadistica.Estadisticas.EnumFiltroEstadistica.Examen;
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void toolStripSplitDiario_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike the Alumnos handler, only a null reference creates a new window, so frmDiario
        /// must be set back to null when the window goes away; cierraFormulario does this.
        /// </summary>
        private void toolStripSplitDiario_ButtonClick(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.Diario))
                return;

            if (frmDiario == null)
            {
                frmDiario = new ValdaRio.Diario.Diario();
                frmDiario.WindowState = FormWindowState.Maximized;
                frmDiario.Show(this);
            }
            else
                frmDiario.BringToFront();
        }

        private void EstadisticaDiariotoolStripMenu_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.FULL) &&
                !ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.EstadisticaDiario))
                return;

            ObdeTro.Estadistica.Estadisticas f = new ObdeTro.Estadistica.Estadisticas();
            f.Text = "Estadística del diario de clases";
            f.FiltroEstadistica = ObdeTro.Estadistica.Estadisticas.EnumFiltroEstadistica.Diario;
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void toolStripHisDiario_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.Diario))
                return;

            ValdaRio.Diario.HisDiario f = new ValdaRio.Diario.HisDiario();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void profesoresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.BuscarProfesores))
                return;

            ObdeTro.Diario.BusquedaProfesores f = new ObdeTro.Diario.BusquedaProfesores(false);
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void vEhiculosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.BuscarVehiculos))
                return;

            ValdaRio.Diario.BusquedaVehiculos f = new ValdaRio.Diario.BusquedaVehiculos();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void toolStripValesPendientes_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.CobroValesPendiente))
                return;

            using (ValdaRio.Diario.ValesPendientes f = new ValdaRio.Diario.ValesPendientes())
            {
                f.ShowDialog(this);
                f.Close();
            }
        }

        private void HisImpValestoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.CobroValesPendiente))
                return;

            ValdaRio.Alumnos.HistReImpVales f = new ValdaRio.Alumnos.HistReImpVales(0, 0, 0);
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// With the option off, runs the diary handler, which checks the Diario privilege itself.
        /// </summary>
        private void toolStripSplitDiario_ButtonClick_1(object sender, EventArgs e)
        {
            if (MenuSiempreDespliege)
                toolStripSplitClases.ShowDropDown();
            else
                toolStripSplitDiario_ButtonClick(null, null);
        }

        /// <summary>
        /// Sets the form to the cash movement view and loads its rows before display, so the dialog
        /// opens already filled.
        /// </summary>
        private void cajaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.MovimientosCaja))
                return;

            ValdaRio.Caja.ArqueoLineas f = new ValdaRio.Caja.ArqueoLineas();
            f.WindowState = FormWindowState.Maximized;
            f.Text = "Movimientos de caja";
            f.VistaCajas = true;
            f.CargarDatos();

            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void ArqueotoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.ArqueosCaja))
                return;

            ValdaRio.Caja.BusquedaArqueo f = new ValdaRio.Caja.BusquedaArqueo();
            f.WindowState = FormWindowState.Maximized;
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// With the option off, opens the cash count search, which checks the ArqueosCaja privilege
        /// itself.
        /// </summary>
        private void toolStripSplitButton5_ButtonClick(object sender, EventArgs e)
        {
            if (MenuSiempreDespliege)
                toolStripConta.ShowDropDown();
            else
                ArqueotoolStripMenuItem_Click(sender, e);
        }

        private void facturaciónMasivaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.FacturacionMasiva))
                return;

            ValdaRio.Facturas.FacMasiva f = new ValdaRio.Facturas.FacMasiva();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// Same listing form as the purchase invoice handler; DocTipo alone chooses sales or
        /// purchases.
        /// </summary>
        private void facturasToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.FacturasVenta))
                return;

            ValdaRio.Facturas.DocListado f = new ValdaRio.Facturas.DocListado();
            f.DocTipo = ValdaRio.Facturas.DocListado.TipoListado.Venta;
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// The search form gets the search mode and the sales data kind; the purchase handler below
        /// differs only in the kind and the privilege it requires.
        /// </summary>
        private void FraManualVentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.MovimientosFacturacionManual))
                return;

            ValdaRio.Facturas.DatosFacturacion.BusquedaDatosFacturacion f = new ValdaRio.Facturas.DatosFacturacion.BusquedaDatosFacturacion(ValdaRio.Facturas.DatosFacturacion.BusquedaDatosFacturacion.BusquedaDatosFacturaTipo.Busqueda, ValdaRio.Facturas.DatosFacturacion.TipoDatosFacturacion.DatosFacturacionVenta);
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void FraManualCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.MovimientosFacturacionManualCompras))
                return;

            ValdaRio.Facturas.DatosFacturacion.BusquedaDatosFacturacion f = new ValdaRio.Facturas.DatosFacturacion.BusquedaDatosFacturacion(ValdaRio.Facturas.DatosFacturacion.BusquedaDatosFacturacion.BusquedaDatosFacturaTipo.Busqueda, ValdaRio.Facturas.DatosFacturacion.TipoDatosFacturacion.DatosFacturacionCompra);
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void FraCompraToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.FacturasCompra))
                return;

            ValdaRio.Facturas.DocListado f = new ValdaRio.Facturas.DocListado();
            f.DocTipo = ValdaRio.Facturas.DocListado.TipoListado.Compra;
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// DocListado is put into bulk-delete mode before display; the selection and deletion
        /// happen inside that form.
        /// </summary>
        private void BorradoMasivoVentatoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.EliminarVentasMasivo))
                return;

            ValdaRio.Facturas.DocListado f = new ValdaRio.Facturas.DocListado();
            f.DocTipo = ValdaRio.Facturas.DocListado.TipoListado.Venta;
            f.BorradoMasivo();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void BorradoMasivoCompratoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.EliminarComprasMasivo))
                return;

            ValdaRio.Facturas.DocListado f = new ValdaRio.Facturas.DocListado();
            f.DocTipo = ValdaRio.Facturas.DocListado.TipoListado.Compra;
            f.BorradoMasivo();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// Both the sales and the purchase invoice privileges are required; failing the first
        /// returns before the second is checked.
        /// </summary>
        private void ContaPlustoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.FacturasVenta))
                return;

            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.FacturasCompra))
                return;

            ValdaRio.Facturas.ContaPlus f = new ValdaRio.Facturas.ContaPlus();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// DocTipo is assigned before CargarDatos(true) runs, and the data is loaded before the
        /// dialog appears.
        /// </summary>
        private void toolStripFacturación_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.LibroIVA))
                return;

            ValdaRio.Facturas.DocListadoIVA f = new ValdaRio.Facturas.DocListadoIVA();
            f.DocTipo = 3;
            f.CargarDatos(true);
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void EstadisticaContatoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.FULL) &&
                !ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.EstadisticaArqueo))
                return;

            ObdeTro.Estadistica.Estadisticas f = new ObdeTro.Estadistica.Estadisticas();
            f.Text = "Estadística de caja";
            f.FiltroEstadistica = ObdeTro.Estadistica.Estadisticas.EnumFiltroEstadistica.Arqueo;
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void CalctoolStripMenuItem_Click(object sender, EventArgs e)
        {
            ValdaRio.Caja.Monedas f = new ValdaRio.Caja.Monedas();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void copiaDeSeguridadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.CopiaSeguridad))
                return;

            ObdeTro.Utilidades.Backup f = new ObdeTro.Utilidades.Backup();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// Uses GetPrivilegios with its own warning text instead of ShowPrivilegios, so a missing
        /// privilege produces this message about granting to others.
        /// </summary>
        private void ConcederPrivilegiotoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.ConcederPrivilegios))
            {
                RalriRia.ShowControl.ShowWarning.Show("No tiene privilegios para conceder privilegios a otros usuarios");
                return;
            }

            ValdaRio.Utilidades.ConcederPrivilegio f = new ValdaRio.Utilidades.ConcederPrivilegio();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// With the option off, opens the backup form, which checks the CopiaSeguridad privilege.
        /// </summary>
        private void toolStripSplitButton8_ButtonClick(object sender, EventArgs e)
        {
            if (MenuSiempreDespliege)
                toolStripUtil.ShowDropDown();
            else
                copiaDeSeguridadToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// FULL holders skip the PortalTransparenciaA check; the DGT handler below does the same
        /// with PortalTransparenciaB.
        /// </summary>
        private void toolStripMenuItemRanking_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.FULL) &&
                !ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.PortalTransparenciaA))
                return;

            ObdeTro.Estadistica.DGTRanking f = new ObdeTro.Estadistica.DGTRanking();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void toolStripMenuItemDGT_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.FULL) &&
                !ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.PortalTransparenciaB))
                return;

            ObdeTro.Envios.EstadisticasDGT f = new ObdeTro.Envios.EstadisticasDGT();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void historialToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shown with ShowDialog and no owner window.
        /// </summary>
        private void tablasMaestrasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ValdaRio.Utilidades.TablasMaestras f = new ValdaRio.Utilidades.TablasMaestras();
            f.ShowDialog();
        }
        private void AgendatoolStripMenuItem_Click(object sender, EventArgs e)
        {
            ValdaRio.Agenda.BusquedaAgenda f = new ValdaRio.Agenda.BusquedaAgenda(ValdaRio.Agenda.BusquedaAgenda.BusquedaAgendaTipo.Normal);
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void sMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ObdeTro.Envios.Sms f = new ObdeTro.Envios.Sms(true);
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void eMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ObdeTro.Envios.EMail f = new ObdeTro.Envios.EMail(true, "");
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void SeguimientostoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.BuscarSeguimientos))
                return;

            ObdeTro.Secciones.BusquedaSeguimiento f = new ObdeTro.Secciones.BusquedaSeguimiento(1, 0);
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void historialChatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.ChatHistorial))
                return;

            ValdaRio.Utilidades.VerChats f = new ValdaRio.Utilidades.VerChats();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void HistorialConcesionestoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.ConcesionPrivilegioHistorial))
                return;

            ValdaRio.Utilidades.VerCesiones f = new ValdaRio.Utilidades.VerCesiones();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void HisSmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ObdeTro.Envios.VerSMS f = new ObdeTro.Envios.VerSMS();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void verConexionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.VerConexiones))
                return;

            ObdeTro.Utilidades.VerLogins f = new ObdeTro.Utilidades.VerLogins();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void AlumnosAccesotoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.VerAlumnosAcceso))
                return;

            ValdaRio.Utilidades.VerAlumnosAcceso f = new ValdaRio.Utilidades.VerAlumnosAcceso();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void VerPresupuestostoolStripMenu_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.VerPresupuestos))
                return;

            ValdaRio.Utilidades.VerPresupuestos f = new ValdaRio.Utilidades.VerPresupuestos();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void HistorialMensajeriatoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.ChatHistorial))
                return;

            ValdaRio.Utilidades.VerMensajeria f = new ValdaRio.Utilidades.VerMensajeria();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// Integrations button: with the drop-down option off, users without Gestion access go
        /// straight to the Aula form, and the rest get the user/section change flow.
        /// </summary>
        private void toolStripAutoescuela_ButtonClick(object sender, EventArgs e)
        {
            if (MenuSiempreDespliege)
                toolStripIntegraciones.ShowDropDown();
            else
            {
                if (!ObdeTro.Memoria.ResultadoAuthUsuario.UsuAccesoGestion)
                    toolStripMenuAula_Click(null, null);
                else
                    toolStripSecciones_ButtonClick(null, null);
            }
        }

        private void PasswordtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            ValdaRio.Usuarios.Password f = new ValdaRio.Usuarios.Password();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void ResOnlinetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.ResOnline))
                return;

            using (ValdaRio.Diario.ResOnline f = new ValdaRio.Diario.ResOnline())
            {
                f.ShowDialog(this);
                f.Close();
            }
        }

        private void LanrizoNotastoolStrip_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.LANRIZONotas))
                return;

            using (ValdaRio.Utilidades.BusquedaLanrizoNotas f = new ValdaRio.Utilidades.BusquedaLanrizoNotas())
            {
                f.ShowDialog(this);
                f.Close();
            }
        }

        private void EntrarElPortalStrip_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.ELPortal))
                return;

            using (ObdeTro.Utilidades.LanzaElPortal f = new ObdeTro.Utilidades.LanzaElPortal())
            {
                f.ShowDialog(this);
                f.Close();
            }
        }

        /// <summary>
        /// Must be called from a thread other than the UI thread: it blocks the caller, polling
        /// IsDisposed every 100 ms until the form is disposed, then uses Invoke to run the cleanup
        /// on the UI thread. The static field is cleared only when the form's runtime type is
        /// exactly Alumnos or Diario, so instances of derived types leave both fields untouched.
        /// </summary>
        public void cierraFormulario(Form formulario)
        {
            while (!formulario.IsDisposed)
                System.Threading.Thread.Sleep(100);
            this.Invoke((Action)(() =>
            {
                formulario.Dispose();
                if (formulario.GetType() == typeof(ValdaRio.Alumnos.Alumnos))
                {
                    frmAlumnos.Dispose();
                    frmAlumnos = null;
                }
                else if (formulario.GetType() == typeof(ValdaRio.Diario.Diario))
                {
                    frmDiario.Dispose();
                    frmDiario = null;
                }
            }));
        }

        /// <summary>
        /// Switch of user or section. The old session is logged out and its header cleared, and
        /// Acceso is shown modally. If the user is not authenticated afterwards the application
        /// exits; otherwise headers are reapplied, connection state is reset and user data is
        /// reloaded.
        /// </summary>
        private void toolStripSecciones_ButtonClick(object sender, EventArgs e)
        {
            ActivaConexion(false);

            if (AuthHeader.Autentificado)
            {
                // LogoutUsuario runs while the old header is still set; Inicializa and
                // SetAuthHeaders then clear it for the service clients.
                WS.Servicios.MyWSGeneral.LogoutUsuario();
                AuthHeader.Inicializa();
                WSCliente.WS.Servicios.SetAuthHeaders();
            }

            Acceso f = new Acceso(false);

            f.ShowDialog(this);
            f.Close();
            f.Dispose();

            // Resets FechaServer to its initial value, so the next ActualizacionesV2 call from
            // ControlUsuarioActivo sends that initial date again until a poll sets the server
            // time.
            FechaServer = new DateTime(1900, 1, 1);
            if (!AuthHeader.Autentificado)
                Application.Exit();
            else
            {
                WSCliente.WS.Servicios.SetAuthHeaders();
                ActivaConexion(true);
                CargaDatos();
            }
        }

        private void acercaDeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ValdaRio.Utilidades.Acerca f = new ValdaRio.Utilidades.Acerca();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// Launches remoto.exe from the application folder; if the file is missing, a warning shows
        /// the full path that was looked up.
        /// </summary>
        private void MantenimientotoolStripMenuItem_Click(object sender, EventArgs e)
        {
            var remoteFile = DatosCompartidos.Aplicacion.AppPath + "\\remoto.exe";
            if (File.Exists(remoteFile))
            {
                System.Diagnostics.Process.Start(remoteFile);
                return;
            }
            else
                RalriRia.ShowControl.ShowWarning.Show("No se ha podido encontrar {0}", remoteFile);
        }

        private void configuraciónGeneralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ValdaRio.Configuraciones.Configuracion f = new ValdaRio.Configuraciones.Configuracion();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// Loads the TuPermiso add-on by reflection, only when its DLL exists in the current
        /// working directory; without the file the click does nothing.
        /// </summary>
        private void toolStripMenuItemTuPermiso_Click(object sender, EventArgs e)
        {
            var fileExists = File.Exists("addonTuPermiso.com.dll");


            if (fileExists)
            {
                // Cargar el ensamblado
                Assembly assembly = Assembly.Load("addonTuPermiso.com");

                // Assembly.GetType returns null when the type name is not found, and the next line
                // would then throw a NullReferenceException.
                Type formType = assembly.GetType("addonTuPermiso.com.Farhschule");

                // Método ShowDialog con parámetro padre
                MethodInfo showDialogMethod = formType.GetMethod("ShowDialog", new Type[] { typeof(IWin32Window) });

                // Crear la instancia del formulario y ejecutar el método ShowDialog con el parámetro this
                object formInstance = Activator.CreateInstance(formType);
                // this is passed as the owner, so the add-on form is modal to the main window like
                // the built-in dialogs.
                showDialogMethod.Invoke(formInstance, new object[] { this });
            }
        }

        private void toolStripMenuItemNova_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuAula_Click(object sender, EventArgs e)
        {
            using (ValdaRio.Aula.AulaMain f = new ValdaRio.Aula.AulaMain())
            {
                f.ShowDialog(this);
                f.Close();
            }
        }

        /// <summary>
        /// With the option off, clicks the first entry that LoadAddons added; an empty drop-down
        /// makes the click do nothing.
        /// </summary>
        private void toolStripSplitModulos_ButtonClick(object sender, EventArgs e)
        {
            if (MenuSiempreDespliege)
                toolStripSplitModulos.ShowDropDown();
            else if (toolStripSplitModulos.DropDownItems.Count > 0)
                toolStripSplitModulos.DropDownItems[0].PerformClick();
        }
        #endregion
        #region funciones

        /// <summary>
        /// Only true has an effect: it sets UltimoEstadoDatos back to DateTime.MinValue, while
        /// false leaves every field unchanged.
        /// </summary>
        public void ActivaConexion(bool activa)
        {
            if (activa)
                UltimoEstadoDatos = DateTime.MinValue;
        }

        /// <summary>
        /// A new ConfigGeneral is read on every access, so a change to the option applies at the
        /// next click without a restart.
        /// </summary>
        private bool MenuSiempreDespliege
        {
            get
            {
                return new ObdeTro.Config.ConfigGeneral().MenuSiempreDespliege;
            }
        }

        /// <summary>
        /// True only when the last Z cash count is older than today, at least one cash line with
        /// CajPago set exists, and the newest such line was not created today. Example: last count
        /// two days ago and newest paid line created yesterday gives true; a newest line created
        /// today, or no paid lines at all, gives false.
        /// </summary>
        bool hayArqueoPendiente()
        {
            // Asks the accounting service for the current section's cash lines; the section id
            // comes from AuthHeader.Seccion converted to int.
            var arqueosDelDia = WS.Servicios.MyWSConta.getDataSetArqueoLineas(0, Convert.ToInt32(AuthHeader.Seccion), true, false, 0, 0);

            // Keeps only the lines whose CajPago column is not null.
            DataRow[] rows = arqueosDelDia.Tables[0].Select("CajPago is not null");


            DateTime fechaAlta = DateTime.MinValue;


            // fechaAlta ends as the latest CajFAlta among those lines, or stays DateTime.MinValue
            // when there are none.
            foreach (DataRow row in rows)
            {
                if (fechaAlta < row.Field<DateTime>("CajFAlta"))
                    fechaAlta = row.Field<DateTime>("CajFAlta");
            }

            // Date of the last cash count of kind Z for the section, as the service reports it up
            // to now.
            DateTime fechaRegistro = Convert.ToDateTime(WS.Servicios.MyWSConta.getArqueoUltFecha(Convert.ToInt32(AuthHeader.Seccion), "Z", DateTime.Now, 0));


            if (fechaRegistro.Date < DateTime.Now.Date)
            {
                if (fechaAlta.Date != DateTime.Now.Date)
                {
                    // MinValue means no paid lines were found, which counts as nothing pending.
                    return fechaAlta != DateTime.MinValue;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs only when the cash application module is licensed, the user is not admin and the
        /// AIn setting is on. A pending count blocks users without the ArqueosCaja privilege, and
        /// opens the count search for users who have it.
        /// </summary>
        private void compruebaCierreCaja()
        {
            if (!AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.AplicacionCaja))
                return;

            if (ObdeTro.Comun.esAdmin)
                return;

            if (!ParametrosConfig.getBoolConfig("AIn"))
                return;

            if (hayArqueoPendiente())
            {
                if (!ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.ArqueosCaja))
                {
                    RalriRia.ShowControl.ShowWarning.Show("No se ha realizado el arqueo de caja de ayer. No se puede acceder hasta que se haya arqueado la caja");
                    // The toolbar stays disabled until the background loop below stops finding a
                    // pending count.
                    toolStripMenu.Enabled = false;

                    // esperamos a que se haya realizado el arqueo para habilitar la toolstrip
                    Task.Run(() =>
                    {
                        // Asks the server once per second; the loop ends only when
                        // hayArqueoPendiente returns false.
                        while (hayArqueoPendiente())
                        {
                            System.Threading.Thread.Sleep(1000);
                        }
                        // BeginInvoke moves the re-enable onto the UI thread, since this lambda
                        // runs on a pool thread.
                        this.BeginInvoke(new Action(() => toolStripMenu.Enabled = true));
                    });
                }
                else
                {
                    // The true argument is passed to this BusquedaArqueo constructor, unlike the
                    // plain menu entry, which uses the parameterless one.
                    ValdaRio.Caja.BusquedaArqueo f = new ValdaRio.Caja.BusquedaArqueo(true);
                    f.ShowDialog(this);
                    f.Close();
                    f.Dispose();
                }
            }
        }

        /// <summary>
        /// Shapes the toolbar from privileges and licensed modules. Assignments are applied in
        /// order and later ones win: a button made visible by the module rules can still be hidden
        /// by the UsuAccesoGestion lines or the No* privileges further down.
        /// </summary>
        private void SetBotones()
        {

            // Miro si el usuario tiene privilegiado acceso a un botón, en caso de ser así, le saco la toolstripbottom
            // del menú principal
            if (ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.SoloPublico))
            {
                // SoloPublico users lose every main button except modules and integrations, plus
                // the account and portal entries; nothing in the else branch runs for them.
                toolStripAlumnos.Visible = false;
                toolStripExamenes.Visible = false;
                toolStripSplitClases.Visible = false;
                toolStripConta.Visible = false;
                toolStripUtil.Visible = false;
                cambiarSecciónToolStripMenuItem.Visible = false;
                PasswordtoolStripMenuItem.Visible = false;
                ResOnlinetoolStripMenuItem.Visible = false;
                MenuElPortalItem.Visible = false;
                EntrarElPortalStrip.Visible = false;
                areaDelClienteToolStripMenuItem.Visible = false;
            }
            else
            {
                log.Debug("Hay acceso a todos los botones");

                // When the SinBorradoMasivo module is set, both bulk-delete entries are hidden.
                if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.SinBorradoMasivo))
                {
                    BorradoMasivoCompratoolStripMenuItem.Visible = false;
                    BorradoMasivoVentatoolStripMenuItem.Visible = false;
                }

                // Without the AUE setting the two DGT entries are removed from the exams menu, not
                // just hidden, so nothing later can make them visible again.
                if (!ParametrosConfig.getBoolConfig("AUE"))
                {
                    toolStripExamenes.DropDownItems.Remove(citacionAUESToolStripMenuItem);
                    toolStripExamenes.DropDownItems.Remove(examenesAUESToolStripMenuItem);
                }

                log.Debug("Comprobado AUES");

                // The transparency submenu is removed for SoloNova installs or when the
                // CentroExamenes module is missing; its two children are removed first and the
                // submenu itself last.
                if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.SoloNova) || (!DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.CentroExamenes)))
                {
                    gnToolStripMenuItemTransparencia.DropDownItems.Remove(toolStripMenuItemRanking);
                    gnToolStripMenuItemTransparencia.DropDownItems.Remove(toolStripMenuItemDGT);
                    toolStripUtil.DropDownItems.Remove(gnToolStripMenuItemTransparencia);
                }
              

                // Deshabilitamos los iconos que sean necesarios en función del apartado
                MenuElPortalItem.Enabled = DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Portal);

                // True only when neither AplicacionNova nor SoloNova is licensed. Enabled keeps
                // this value, but the Visible values set here for the three buttons are
                // overwritten a few lines below.
                bool habilitaClases = (!DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AplicacionNova)) && (!DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.SoloNova));

                toolStripConta.Enabled = habilitaClases;
                toolStripConta.Visible = habilitaClases;

                toolStripSplitClases.Enabled = habilitaClases;
                toolStripSplitClases.Visible = habilitaClases;

                toolStripExamenes.Enabled = habilitaClases;
                toolStripExamenes.Visible = habilitaClases;

                // These entries stay visible but are greyed out when habilitaClases is false.
                ConcederPrivilegiotoolStripMenuItem.Enabled = habilitaClases;
                cartasListadosYPegatinasToolStripMenuItem.Enabled = habilitaClases;
                toolStripMenuEstadisClientes.Enabled = habilitaClases;
                PresupuestotoolStripMenuItem.Enabled = habilitaClases;
                SeguimientostoolStripMenuItem.Enabled = habilitaClases;

                tablasMaestrasToolStripMenuItem.Visible = ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.Preferencias);
                log.Debug("Comprobado privilegio de tablas maestras");

                // Users without Gestion access see the integrations button relabelled as Aula with
                // its icon, matching toolStripAutoescuela_ButtonClick, which sends them straight
                // to the Aula form.
                toolStripMenuAula.Visible = ObdeTro.Memoria.ResultadoAuthUsuario.UsuAccesoAula;
                if (!ObdeTro.Memoria.ResultadoAuthUsuario.UsuAccesoGestion)
                {
                    toolStripIntegraciones.Text = "Aula";
                    toolStripIntegraciones.Svg = RalriRia.Clases.SvgFile.GetFrom("Aulas", Properties.Resources.Aulas);

                }

                // Si no tiene acceso a gestion.net no tiene acceso a las pestañas de gestion.net
                toolStripAlumnos.Visible = ObdeTro.Memoria.ResultadoAuthUsuario.UsuAccesoGestion;
                toolStripAlumnos.Visible = ObdeTro.Memoria.ResultadoAuthUsuario.UsuAccesoGestion;
                // Exams and accounting also require AplicacionNova to be absent, on top of Gestion
                // access.
                toolStripExamenes.Visible = ObdeTro.Memoria.ResultadoAuthUsuario.UsuAccesoGestion && !DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.AplicacionNova);
                toolStripSplitClases.Visible = ObdeTro.Memoria.ResultadoAuthUsuario.UsuAccesoGestion;
                toolStripConta.Visible = ObdeTro.Memoria.ResultadoAuthUsuario.UsuAccesoGestion && !DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.AplicacionNova);
                toolStripUtil.Visible = ObdeTro.Memoria.ResultadoAuthUsuario.UsuAccesoGestion;


                if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.SoloNova))
                {
                    // Items are matched by their Name key; names that do not exist in the menus
                    // are ignored by RemoveByKey.
                    var botonesAOcultar = new List<string>
                    {
                        "toolStripMenuItemGPS",
                        "toolStripMenuItemZenvomex",
                        "AgendatoolStripMenuItem",
                        "cartasListadosYPegatinasToolStripMenuItem",
                        "toolStripMenuEstadisClientes",
                        "PresupuestotoolStripMenuItem",
                        "SeguimientostoolStripMenuItem",
                        "ConcederPrivilegiotoolStripMenuItem",
                        "CargosPendientestoolStripMenuItem",
                        "toolStripMenuItemRanking",
                        "toolStripMenuItemDGT",
                        "MenuElPortalItem",
                        "toolStripSplitDiario",
                        "toolStripRelaciones",
                        "toolStripConta",
                        
                    };
                    // Removal searches only the toolbar and the first level of each split button's
                    // drop-down.
                    RemoveToolStripItems(botonesAOcultar);
                }
                // Each No* privilege hides its button after all the rules above, so it always wins
                // over them.
                if (ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.NoAlumnos))
                    toolStripAlumnos.Visible = false;
                if (ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.NoExamenes))
                    toolStripExamenes.Visible = false;
                if (ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.NoClases))
                    toolStripSplitClases.Visible = false;
                if (ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.NoConta))
                    toolStripConta.Visible = false;
                if (ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.NoUtilidades))
                    toolStripUtil.Visible = false;
                if (ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.NoSecciones))
                {
                    cambiarSecciónToolStripMenuItem.Visible = false;
                    PasswordtoolStripMenuItem.Visible = false;
                    ResOnlinetoolStripMenuItem.Visible = false;
                    MenuElPortalItem.Visible = false;
                    EntrarElPortalStrip.Visible = false;

                    areaDelClienteToolStripMenuItem.Visible = false;
                }

                if (ObdeTro.Privilegios.GetPrivilegios((int)ObdeTro.Privilegios.Permisos.NoIntegraciones))
                {
                    toolStripSplitModulos.Visible = false;
                }
            }

            // Shows the widget grid whichever branch ran.
            dashboard.gridWidgets.Visible = true;
        }

        /// <summary>
        /// Loads the logged-in user's row on a pool thread and stores DNI, names and id in
        /// ObdeTro.Comun.usuario. The ds argument is replaced inside the task, and the final log
        /// line runs before the task has finished. Row 0 of the first table is read directly, so a
        /// result with no rows throws inside the task.
        /// </summary>
        private void CargaDatos(DataSet ds = null)
        {
            log.Debug($"Cargando datos en {_sw.ElapsedMilliseconds}");

            // Para cargar los datos del login
            Task.Run(() =>
            {
                log.Debug($"Cargando datos del usuario");
                ds = WS.Servicios.MyWSSecciones.getDataSetUsuarios(AuthHeader.UserId);

                // cargamos dni y nombre del log
                ObdeTro.Comun.usuario = new ObdeTro.Clases.Usuarios
                {
                    DNI = ds.Tables[0].Rows[0]["UsuDni"].ToString(),
                    Nombre = ds.Tables[0].Rows[0]["UsuNombre"].ToString(),
                    NombreCompleto = ds.Tables[0].Rows[0]["UsuNombreCompleto"].ToString(),
                    Id = AuthHeader.UserId
                };
            });

            log.Debug($"Fin carga datos en {_sw.ElapsedMilliseconds}");
        }

        /// <summary>
        /// Starts three independent cache loads with no ordering between them; this method returns
        /// without waiting for any of them.
        /// </summary>
        private void CargaCaches()
        {
            Task.Run(() =>
            {
                // Cargamos la tabla de idiomas
                DatosCompartidos.Caches.GetIdiomas();
            });

            Task.Run(() =>
            {
                // Cargamos la tabla de tarifas
                DatosCompartidos.Caches.getTarifas();
            });

            Task.Run(() =>
            {
                // Cargamos la tabla de tarifas de usuario
                DatosCompartidos.Caches.getTarifasUsuario();
            });
        }


        /// <summary>
        /// Clears the status text, then connects to Google Drive only when the ChecksCloudSave
        /// module is licensed and CheckArchivo passes. The label is shown only on a successful
        /// connection, so failure leaves it empty and hidden.
        /// </summary>
        private async Task checkGoogleDriveAsync()
        {
            toolStripStatusLabel1.Text = "";

            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.ChecksCloudSave) && DatosCompartidos.GoogleDrive.CheckArchivo())
            {
                var conectado = await DatosCompartidos.GoogleDrive.conectaDriveService();
                if (conectado)
                {
                    toolStripStatusLabel1.Text = "Conexión establecida con Google Drive";
                    toolStripStatusLabel1.Visible = true;
                }
            }
        }

        private void gnToolStripMenuItem4_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Runs on a pool thread and reads the authorized add-ons' menu entries. Each entry is
        /// added on the UI thread through BeginInvoke. It then shows the TuPermiso entry when
        /// allowed, removes the modules button when no course entry was found, and sets
        /// ObdeTro.Comun.cap.
        /// </summary>
        private void LoadAddons()
        {
            Task.Run(() =>
            {
                log.Debug($"LoadAddons: Iniciando carga de addons en {_sw.ElapsedMilliseconds}");
                bool hayCursos = false;
                // Hay que controlar los menús posibles de este IAddon
                foreach (DatosCompartidos.IAddon itemA in DatosCompartidos.AddonManager.Manager.Addons)
                {
                    log.Debug($"LoadAddons: Procesando {itemA.ToString()}");
                    // En caso de estar autorizados, se cargan sus menús
                    if (itemA.IsAuthorized())
                    {
                        Dictionary<MainMenuItem, object> listaItems = itemA.GetMainMenuItems();

                        if (listaItems != null)
                        {
                            foreach (KeyValuePair<MainMenuItem, object> itemMenu in listaItems)
                            {
                                if (itemMenu.Key == MainMenuItem.ModuleMenu)
                                {
                                    log.Debug($"LoadAddons: Encontrado menu de curso.");
                                }
                                // Course entries come either from a ModuleMenu key or from an
                                // add-on marked IsCurso; either one keeps the modules button.
                                hayCursos |= itemMenu.Key == MainMenuItem.ModuleMenu || itemA.IsCurso;

                                this.BeginInvoke(new Action(() =>
                                {
                                    // Every entry of an IsCurso add-on goes to the modules menu,
                                    // whatever its key; other add-ons go to the menu that matches
                                    // their key.
                                    switch (itemA.IsCurso ? MainMenuItem.ModuleMenu : itemMenu.Key)
                                    {
                                        case MainMenuItem.AlumnosMenu: toolStripAlumnos.DropDownItems.Add((ToolStripItem)itemMenu.Value); break;
                                        case MainMenuItem.ExamenesMenu: toolStripExamenes.DropDownItems.Add((ToolStripItem)itemMenu.Value); break;
                                        case MainMenuItem.ClasesMenu: toolStripSplitClases.DropDownItems.Add((ToolStripItem)itemMenu.Value); break;
                                        case MainMenuItem.ContaMenu: toolStripConta.DropDownItems.Add((ToolStripItem)itemMenu.Value); break;
                                        case MainMenuItem.UtilidadesMenu: toolStripUtil.DropDownItems.Add((ToolStripItem)itemMenu.Value); break;
                                        // Integration entries are inserted at index 3 of the
                                        // integrations menu instead of appended, so they appear
                                        // among the designer's entries, ahead of the later ones.
                                        case MainMenuItem.IntegracionesMenu: toolStripIntegraciones.DropDownItems.Insert(3, (ToolStripItem)itemMenu.Value); break;
                                        case MainMenuItem.ModuleMenu: toolStripSplitModulos.DropDownItems.Add((ToolStripItem)itemMenu.Value); break;
                                        default: break;
                                    }

                                }));

                            }
                        }

                        // AddonManager.Cursos only accumulates with |=, so one course add-on keeps
                        // it true for the rest of the loop.
                        DatosCompartidos.AddonManager.Cursos |= itemA.IsCurso;
                    }
                }

                // The entry needs both the DLL in the working directory and the AutoescuelaNova
                // module; the same file check gates the click handler.
                bool addonTuPermiso = File.Exists("addonTuPermiso.com.dll") && AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.AutoescuelaNova);//Solo para AE con Nova
                this.BeginInvoke(new Action(() =>
                {
                    if (addonTuPermiso)
                    {
                        toolStripMenuItemTuPermiso.Visible = true;
                        toolStripMenuItemTuPermiso.Text = "TuPermiso.com";
                    }
                }));

                // hayCursos is read only after the loop, so the button is removed only when no
                // authorized add-on produced a course entry.
                if (!hayCursos)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        log.Debug($"LoadAddons: No hay addons. Quitamos el botón de cursos.");
                        toolStripMenu.Items.Remove(toolStripSplitModulos);
                    }));
                }

                // cap is reset first and then set when any one of the listed add-ons is installed;
                // the else-if chain stops at the first one found.
                ObdeTro.Comun.cap = false;
                if (DatosCompartidos.AddonManager.Manager.HayAddon("AddonCursoA"))
                {
                    ObdeTro.Comun.cap = true;
                }
                else if (DatosCompartidos.AddonManager.Manager.HayAddon("AddonADR"))
                {
                    ObdeTro.Comun.cap = true;
                }
                else if (DatosCompartidos.AddonManager.Manager.HayAddon("AddonCursoB"))
                {
                    ObdeTro.Comun.cap = true;
                }
                else if (DatosCompartidos.AddonManager.Manager.HayAddon("AddonCursosRenvoTec"))
                {
                    ObdeTro.Comun.cap = true;
                }
                else if (DatosCompartidos.AddonManager.Manager.HayAddon("SolmeVia"))
                {
                    ObdeTro.Comun.cap = true;
                }
                log.Debug($"LoadAddons: Finalizada carga de addons en {_sw.ElapsedMilliseconds}");
            });
        }

        /// <summary>
        /// Removes items by Name key from each split button's drop-down and then from the toolbar
        /// itself. The foreach casts every toolbar item to ToolStripSplitButton, so any other item
        /// type on toolStripMenu throws InvalidCastException. RemoveByKey looks only at the direct
        /// items of each collection.
        /// </summary>
        private void RemoveToolStripItems(List<string> modulos)
        {
            foreach (ToolStripSplitButton button in toolStripMenu.Items)
            {
                foreach (string module in modulos)
                {
                    button.DropDownItems.RemoveByKey(module);
                }
            }

            foreach (string module in modulos)
            {
                toolStripMenu.Items.RemoveByKey(module);
            }
        }

        /// <summary>
        /// Turns a text key into 16 ASCII bytes: a key of 3 characters is padded with 13 'G'
        /// characters and a longer key is cut to its first 16. A null key throws ArgumentException,
        /// and characters outside ASCII become '?' bytes.
        /// </summary>
        public static string EncryptData(string skey, string data)
        {
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (skey == null)
            {
                throw new ArgumentException("sKey is empty");
            }

            skey = skey.PadRight(16, 'G');
            skey = skey.Substring(0, 16);
            byte[] key = ascii.GetBytes(skey);
            // The IV is the UTF-16 encoding of a fixed literal, so the same key and data always
            // produce the same ciphertext.
            byte[] desIV = System.Text.Encoding.Unicode.GetBytes("secret");

            return EncryptData(key, desIV, data);
        }

        /// <summary>
        /// Encrypts the UTF-16 bytes of data with TripleDES in its default CBC mode with PKCS7
        /// padding and returns Base64. Example: "ab" is 4 bytes, padded to one 8-byte block, giving
        /// 8 bytes and a 12-character Base64 string.
        /// </summary>
        public static string EncryptData(byte[] desKey, byte[] desIV, string data)
        {
            MemoryStream memoryStream
            = new MemoryStream();

            byte[] inputByteArray = new System.Text.UnicodeEncoding().GetBytes(data);
            System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDESCryptoService = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

            System.Security.Cryptography.CryptoStream cryptoStream
            = new System.Security.Cryptography.CryptoStream(memoryStream, tripleDESCryptoService.CreateEncryptor(desKey, desIV), System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
            // Closing the CryptoStream writes the final padded block; reading the memory stream
            // before this would miss it. MemoryStream.ToArray still works after the stream is
            // closed.
            cryptoStream.Close();
            memoryStream.Close();
            return Convert.ToBase64String(memoryStream.ToArray());
        }

        /// <summary>
        /// Kills the first running process named NovaSincronizadorUpdate, if any, and then starts
        /// the NovaSincronizador Windows service. ServiceController.Start throws
        /// InvalidOperationException when the service cannot be started, for example when it is not
        /// installed or is already running.
        /// </summary>
        public void ResetNovaSincronizador()
        {
            System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName("NovaSincronizadorUpdate");
            if (procs.Length > 0)
            {
                System.Diagnostics.Process proc = procs.First();
                proc.Kill();
            }

            System.ServiceProcess.ServiceController controller = new System.ServiceProcess.ServiceController("NovaSincronizador");
            controller.Start();
        }

        #endregion

        /// <summary>
        /// Opened modally with no owner window and not disposed here.
        /// </summary>
        private void citacionAUESToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.CitacionesAUES))
                return;

            ValdaRio.Examenes.AUESfolder.CitacionesAues f = new ValdaRio.Examenes.AUESfolder.CitacionesAues();
            f.ShowDialog();


        }

        /// <summary>
        /// UseShellExecute makes the shell open the address in the default browser instead of
        /// starting it as an executable.
        /// </summary>
        private void areaDelClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo
            {
                FileName = "https://clientes.proveedor.example",
                UseShellExecute = true
            };

            System.Diagnostics.Process.Start(psi); // Start the process with the ProcessStartInfo
        }

        private void examenesAUESToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios((int)ObdeTro.Privilegios.Permisos.ConsultasAUES))
                return;

            ValdaRio.Examenes.AUESfolder.ExamenesAUES f = new ValdaRio.Examenes.AUESfolder.ExamenesAUES();
            f.ShowDialog();
        }

        /// <summary>
        /// Switches the dashboard between design and normal view, then renames the entry after what
        /// the next click will do: "Guardar cambios" while in design mode, "Ir a vista de diseño"
        /// otherwise.
        /// </summary>
        private void alternarVistaDashboard(object sender, EventArgs e)
        {
            dashboard.AlternarVista();

            alternarVistaDashboardMenuItem11.Text = dashboard.IsDesignMode() ? "Guardar cambios" : "Ir a vista de diseño";
        }

        private void restablecerDashboardDefecto(object sender, EventArgs e)
        {
            dashboard.RestaurarPorDefecto();
        }

        /// <summary>
        /// Runs on a pool thread: compares the server's report list with the CRC32 of the local
        /// files in the frx folder and deletes local files whose CRC differs. Files whose server
        /// name starts with "Per" are dropped from the server list first, so they are never
        /// compared and never deleted here.
        /// </summary>
        private void EliminarCartasObsoletas()
        {
            Task.Run(() =>
            {
                log.Debug($"Comenzando eliminado de cartas obsoletas en {_sw.ElapsedMilliseconds}");
                DataSet serv = WS.Servicios.MyWSUtilidades.CompruebaReportes();
                var carpeta = Path.Combine(Aplicacion.FilesPath, "frx\\");
                var fileLoc = ObdeTro.Comun.getFicherosCrC32(carpeta);

                DataTable servTable = serv.Tables[0];
                DataTable fileLocTable = fileLoc.Tables[0];

                // i-- after RemoveAt keeps the index on the row that moved into the gap. Without
                // it, of two consecutive "Per" rows at 2 and 3, the second would shift to 2 and be
                // skipped.
                for (int i = 0; i < servTable.Rows.Count; i++)
                {
                    if (servTable.Rows[i][0].ToString().StartsWith("Per")) //cartas de permisos
                    {
                        servTable.Rows.RemoveAt(i);
                        i--;
                    }
                }

                // Deferred query over every pairing of server and local rows, evaluated by the
                // foreach below; a local file is selected when the names match and the Crc32
                // values differ.
                var ficherosCambiados = from row in servTable.AsEnumerable()
                                        from localrow in fileLocTable.AsEnumerable()
                                        where row.Field<string>("Fichero") == localrow.Field<string>("Fichero") &&
                                              row.Field<string>("Crc32") != localrow.Field<string>("Crc32")
                                        select localrow.Field<string>("Fichero");

                string[] servs = (from DataRow j in servTable.Rows
                                  select j[0].ToString()).ToArray();

                string[] locs = (from DataRow k in fileLocTable.Rows
                                 select k[0].ToString()).ToArray();

                var resultado = locs.Except(servs);

                foreach (var v in resultado)
                    ficherosCambiados.ToList().Add(v);

                // Builds each path by joining the folder, which already ends in a backslash, with
                // the file name.
                foreach (var fichero in ficherosCambiados)
                {
                    File.Delete(carpeta + fichero);
                }

                log.Debug($"Fin de eliminar cartas obsoletas en {_sw.ElapsedMilliseconds}");
            });
        }

        /// <summary>
        /// Endless loop on a pool thread. Every 60 seconds it sends FechaServer and the application
        /// version to ActualizacionesV2. A new, non-empty general message is stored and shown, and
        /// the message "CERRAR" exits the application and ends the loop. Each reply sets
        /// FechaServer 35 seconds behind the server time: a reply at 10:00:00 makes the next call
        /// send 09:59:25.
        /// </summary>
        private void ControlUsuarioActivo()
        {
            while (true)
            {
                System.Threading.Thread.Sleep(60000);
                log.Debug("ControlUsuarioActivo: Actualizando actividad del usuario");

                WSCliente.WSUtilidades.ResultActualizaciones res = WS.Servicios.MyWSUtilidades.ActualizacionesV2(FechaServer, Aplicacion.Version);

                // The message must be non-empty and differ from the last one shown, so a repeated
                // message is not shown again.
                if ((res.MensajeGeneral != String.Empty) & (MensajeGeneral != res.MensajeGeneral))
                {
                    MensajeGeneral = res.MensajeGeneral;
                    if (MensajeGeneral == "CERRAR")
                    {
                        Application.Exit();
                        this.Close();
                        return;
                    }
                    RalriRia.ShowControl.ShowWarning.Show(MensajeGeneral);
                }
                FechaServer = res.FechaServidor.AddSeconds(-35);
                // The shared clock used by ObdeTro takes the exact server time, without the
                // 35-second offset.
                ObdeTro.Ahora.Now = res.FechaServidor;
            }
        }

        /// <summary>
        /// Only when the GrupoSollelin module is licensed, loads the group on a pool thread into
        /// ObdeTro.Comun.Grupo; callers do not wait for it.
        /// </summary>
        private void CompruebaGrupoSollelin()
        {
            Task.Run(() =>
            {
                if (AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.GrupoSollelin)) // SOLLELIN
                {
                    ObdeTro.Comun.Grupo = WS.Servicios.MyWSUtilidades.GetGrupoAE();
                }
            });
        }

        /// <summary>
        /// Releases the designer container only on explicit disposal, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code: creates the toolbar with its split buttons, their drop-down entries and
        /// click handlers, plus the status strip and the dashboard. Controls.Add puts dashboard
        /// first and toolStripMenu last; WinForms docks the last-added control first, so the
        /// toolbar and status strip take their edges and the Fill-docked dashboard gets the
        /// remaining space. The TuPermiso, Nova and dashboard-configuration entries start hidden
        /// and are shown only by code elsewhere in this class.
        /// </summary>
        private void InitializeComponent()
        {
            FastReport.Design.DesignerSettings designerSettings1 = new FastReport.Design.DesignerSettings();
            FastReport.Design.DesignerRestrictions designerRestrictions1 = new FastReport.Design.DesignerRestrictions();
            FastReport.Export.Email.EmailSettings emailSettings1 = new FastReport.Export.Email.EmailSettings();
            FastReport.PreviewSettings previewSettings1 = new FastReport.PreviewSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            FastReport.ReportSettings reportSettings1 = new FastReport.ReportSettings();
            environmentSettings1 = new FastReport.EnvironmentSettings();
            statusStrip1 = new RalriRia.ToolStripControls.GnStatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripMenu = new RalriRia.ToolStripControls.GnToolStripFullSize();
            toolStripAlumnos = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            buscarClienteToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            PresupuestotoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            cartasListadosYPegatinasToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            toolStripMenuEstadisClientes = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripExamenes = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            examenesToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            citacionAUESToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            examenesAUESToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            altaExamenesToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            comprobarCaducidadToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuTasas = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            porcentajeDeAToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripSplitClases = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            diarioDeClasesToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            historialToolStripMenuItem1 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            horarioToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            valesToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripValesPendientes = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            profesoresToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            vEhiculosToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            EstadisticaDiariotoolStripMenu = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripConta = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            ArqueotoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            cajaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            CalctoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            facturasToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            facturasToolStripMenuItem1 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            FraManualVentaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuItem9 = new ToolStripSeparator();
            facturaciónMasivaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            BorradoMasivoVentatoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            FraCompraToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            FraCompraToolStripMenuItem1 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            FraManualCompraToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuItem10 = new ToolStripSeparator();
            BorradoMasivoCompratoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripFacturación = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            ContaPlustoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripSeparator();
            toolStripSeparator6 = new ToolStripSeparator();
            EstadisticaContatoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripSplitModulos = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            toolStripUtil = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            AgendatoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            PasswordtoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            cambiarSecciónToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            ConcederPrivilegiotoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            gnToolStripMenuItem1 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            gnToolStripMenuItem5 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            gnToolStripMenuItem6 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            historialToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            HistorialConcesionestoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            historialChatToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            AlumnosAccesotoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            verConexionesToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            HisImpValestoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            VerPresupuestostoolStripMenu = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            HisSmsToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            gnToolStripMenuItemTransparencia = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuItemRanking = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuItemDGT = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            SeguimientostoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            configuraciónGeneralToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            tablasMaestrasToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            configuracionDashboardToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            alternarVistaDashboardMenuItem11 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuItem12 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            gnToolStripMenuItem7 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            gnToolStripMenuItem8 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripIntegraciones = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            MenuElPortalItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            ResOnlinetoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            LanrizoNotastoolStrip = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            EntrarElPortalStrip = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            areaDelClienteToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuItemNova = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuItemTuPermiso = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuAula = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            dashboard = new ValdaRio.Dashboard.DashboardPanel();
            statusStrip1.SuspendLayout();
            toolStripMenu.SuspendLayout();
            SuspendLayout();
            // 
            // environmentSettings1
            // 
            designerSettings1.ApplicationConnection = null;
            designerSettings1.DefaultFont = new Font("Arial", 10F);
            designerSettings1.Icon = null;
            designerSettings1.Restrictions = designerRestrictions1;
            designerSettings1.Text = "";
            environmentSettings1.DesignerSettings = designerSettings1;
            emailSettings1.Address = "";
            emailSettings1.Host = "";
            emailSettings1.MessageTemplate = "";
            emailSettings1.Name = "";
            emailSettings1.Password = "";
            emailSettings1.UserName = "";
            environmentSettings1.EmailSettings = emailSettings1;
            previewSettings1.Icon = (Icon)resources.GetObject("previewSettings1.Icon");
            previewSettings1.Text = "";
            environmentSettings1.PreviewSettings = previewSettings1;
            environmentSettings1.ReportSettings = reportSettings1;
            environmentSettings1.UIStyle = FastReport.Utils.UIStyle.Office2003;
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImageLayout = ImageLayout.None;
            statusStrip1.ImageScalingSize = new Size(20, 20);
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new Point(0, 539);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1140, 22);
            statusStrip1.TabIndex = 20;
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(151, 17);
            toolStripStatusLabel1.Text = "Descargando nueva versión";
            toolStripStatusLabel1.Visible = false;
            // 
            // toolStripMenu
            // 
            toolStripMenu.DropDownButtonWidth = 18;
            toolStripMenu.ImeMode = ImeMode.NoControl;
            toolStripMenu.Items.AddRange(new ToolStripItem[] { toolStripAlumnos, toolStripExamenes, toolStripSplitClases, toolStripConta, toolStripSplitModulos, toolStripUtil, toolStripIntegraciones });
            toolStripMenu.Location = new Point(0, 0);
            toolStripMenu.MargenDerecho = 10;
            toolStripMenu.MaxHeight = 180;
            toolStripMenu.Name = "toolStripMenu";
            toolStripMenu.Padding = new Padding(0, 0, 1, 15);
            toolStripMenu.Size = new Size(1020, 80);
            toolStripMenu.TabIndex = 15;
            toolStripMenu.Text = "toolStrip1";
            toolStripMenu.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Principal;
            // 
            // toolStripAlumnos
            // 
            toolStripAlumnos.DropDownItems.AddRange(new ToolStripItem[] { buscarClienteToolStripMenuItem, PresupuestotoolStripMenuItem, cartasListadosYPegatinasToolStripMenuItem, toolStripSeparator5, toolStripMenuEstadisClientes });
            toolStripAlumnos.Margin = new Padding(1, 0, 10, 0);
            toolStripAlumnos.Name = "toolStripAlumnos";
            toolStripAlumnos.Size = new Size(113, 88);
            toolStripAlumnos.Svg = RalriRia.Clases.SvgFile.GetFrom("Clientes_01", Properties.Resources.Clientes_01);
            toolStripAlumnos.Text = "Alumnos";
            toolStripAlumnos.TextDirection = ToolStripTextDirection.Vertical270;
            toolStripAlumnos.ButtonClick += new EventHandler(toolStripClientes_ButtonClick_1);
            // 
            // buscarClienteToolStripMenuItem
            // 
            buscarClienteToolStripMenuItem.Alto = 48;
            buscarClienteToolStripMenuItem.ForeColor = Color.Black;
            buscarClienteToolStripMenuItem.MostrarCuadroIcono = true;
            buscarClienteToolStripMenuItem.Name = "buscarClienteToolStripMenuItem";
            buscarClienteToolStripMenuItem.Size = new Size(193, 54);
            buscarClienteToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Clientes_01", Properties.Resources.Clientes_01);
            buscarClienteToolStripMenuItem.Text = "Alumnos";
            buscarClienteToolStripMenuItem.Click += new EventHandler(toolStripClientes_ButtonClick);
            // 
            // PresupuestotoolStripMenuItem
            // 
            PresupuestotoolStripMenuItem.Alto = 48;
            PresupuestotoolStripMenuItem.ForeColor = Color.Black;
            PresupuestotoolStripMenuItem.MostrarCuadroIcono = true;
            PresupuestotoolStripMenuItem.Name = "PresupuestotoolStripMenuItem";
            PresupuestotoolStripMenuItem.Size = new Size(193, 54);
            PresupuestotoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Presupuestos", Properties.Resources.Presupuestos);
            PresupuestotoolStripMenuItem.Text = "Presupuesto";
            PresupuestotoolStripMenuItem.Click += new EventHandler(PresupuestotoolStripMenuItem_Click);
            // 
            // cartasListadosYPegatinasToolStripMenuItem
            // 
            cartasListadosYPegatinasToolStripMenuItem.Alto = 48;
            cartasListadosYPegatinasToolStripMenuItem.ForeColor = Color.Black;
            cartasListadosYPegatinasToolStripMenuItem.MostrarCuadroIcono = true;
            cartasListadosYPegatinasToolStripMenuItem.Name = "cartasListadosYPegatinasToolStripMenuItem";
            cartasListadosYPegatinasToolStripMenuItem.Size = new Size(193, 54);
            cartasListadosYPegatinasToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Cartas_y_listados", Properties.Resources.Cartas_y_listados);
            cartasListadosYPegatinasToolStripMenuItem.Text = "Cartas y listados";
            cartasListadosYPegatinasToolStripMenuItem.Click += new EventHandler(cartasListadosYPegatinasToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(190, 6);
            // 
            // toolStripMenuEstadisClientes
            // 
            toolStripMenuEstadisClientes.Alto = 48;
            toolStripMenuEstadisClientes.ForeColor = Color.Black;
            toolStripMenuEstadisClientes.MostrarCuadroIcono = true;
            toolStripMenuEstadisClientes.Name = "toolStripMenuEstadisClientes";
            toolStripMenuEstadisClientes.Size = new Size(193, 54);
            toolStripMenuEstadisClientes.Svg = RalriRia.Clases.SvgFile.GetFrom("Estadistica_de_clientes", Properties.Resources.Estadistica_de_clientes);
            toolStripMenuEstadisClientes.Text = "Estadísticas";
            toolStripMenuEstadisClientes.Click += new EventHandler(toolStripMenuEstadisClientes_Click);
            // 
            // toolStripExamenes
            // 
            toolStripExamenes.DropDownItems.AddRange(new ToolStripItem[] { examenesToolStripMenuItem, citacionAUESToolStripMenuItem, examenesAUESToolStripMenuItem, altaExamenesToolStripMenuItem, comprobarCaducidadToolStripMenuItem, toolStripMenuTasas, toolStripSeparator4, porcentajeDeAToolStripMenuItem });
            toolStripExamenes.Margin = new Padding(1, 0, 10, 0);
            toolStripExamenes.Name = "toolStripExamenes";
            toolStripExamenes.Size = new Size(113, 88);
            toolStripExamenes.Svg = RalriRia.Clases.SvgFile.GetFrom("DGT", Properties.Resources.DGT);
            toolStripExamenes.Text = "Exámenes";
            toolStripExamenes.TextDirection = ToolStripTextDirection.Vertical270;
            toolStripExamenes.ButtonClick += new EventHandler(toolStripSplitButton2_ButtonClick);
            // 
            // examenesToolStripMenuItem
            // 
            examenesToolStripMenuItem.Alto = 48;
            examenesToolStripMenuItem.ForeColor = Color.Black;
            examenesToolStripMenuItem.MostrarCuadroIcono = true;
            examenesToolStripMenuItem.Name = "examenesToolStripMenuItem";
            examenesToolStripMenuItem.Size = new Size(226, 54);
            examenesToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("DGT", Properties.Resources.DGT);
            examenesToolStripMenuItem.Text = "Exámenes";
            examenesToolStripMenuItem.Click += new EventHandler(examenesToolStripMenuItem_Click);
            // 
            // citacionAUESToolStripMenuItem
            // 
            citacionAUESToolStripMenuItem.Alto = 48;
            citacionAUESToolStripMenuItem.ForeColor = Color.Black;
            citacionAUESToolStripMenuItem.MostrarCuadroIcono = true;
            citacionAUESToolStripMenuItem.Name = "citacionAUESToolStripMenuItem";
            citacionAUESToolStripMenuItem.Size = new Size(226, 54);
            citacionAUESToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Citaciones", Properties.Resources.Citaciones);
            citacionAUESToolStripMenuItem.Text = "DGT citaciones";
            citacionAUESToolStripMenuItem.Click += new EventHandler(citacionAUESToolStripMenuItem_Click);
            // 
            // examenesAUESToolStripMenuItem
            // 
            examenesAUESToolStripMenuItem.Alto = 48;
            examenesAUESToolStripMenuItem.ForeColor = Color.Black;
            examenesAUESToolStripMenuItem.MostrarCuadroIcono = true;
            examenesAUESToolStripMenuItem.Name = "examenesAUESToolStripMenuItem";
            examenesAUESToolStripMenuItem.Size = new Size(226, 54);
            examenesAUESToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("ConsultasDGT", Properties.Resources.ConsultasDGT);
            examenesAUESToolStripMenuItem.Text = "DGT consultas";
            examenesAUESToolStripMenuItem.Click += new EventHandler(examenesAUESToolStripMenuItem_Click);
            // 
            // altaExamenesToolStripMenuItem
            // 
            altaExamenesToolStripMenuItem.Alto = 48;
            altaExamenesToolStripMenuItem.ForeColor = Color.Black;
            altaExamenesToolStripMenuItem.MostrarCuadroIcono = true;
            altaExamenesToolStripMenuItem.Name = "altaExamenesToolStripMenuItem";
            altaExamenesToolStripMenuItem.Size = new Size(226, 54);
            altaExamenesToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Fechas_examenes", Properties.Resources.Fechas_examenes);
            altaExamenesToolStripMenuItem.Text = "Fechas exámenes";
            altaExamenesToolStripMenuItem.Click += new EventHandler(altaExamenesToolStripMenuItem_Click);
            // 
            // comprobarCaducidadToolStripMenuItem
            // 
            comprobarCaducidadToolStripMenuItem.Alto = 48;
            comprobarCaducidadToolStripMenuItem.ForeColor = Color.Black;
            comprobarCaducidadToolStripMenuItem.MostrarCuadroIcono = true;
            comprobarCaducidadToolStripMenuItem.Name = "comprobarCaducidadToolStripMenuItem";
            comprobarCaducidadToolStripMenuItem.Size = new Size(226, 54);
            comprobarCaducidadToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Comprobar__caducidad_2", Properties.Resources.Comprobar__caducidad_2);
            comprobarCaducidadToolStripMenuItem.Text = "Comprobar caducidad";
            comprobarCaducidadToolStripMenuItem.Click += new EventHandler(comprobarCaducidadToolStripMenuItem_Click);
            // 
            // toolStripMenuTasas
            // 
            toolStripMenuTasas.Alto = 48;
            toolStripMenuTasas.ForeColor = Color.Black;
            toolStripMenuTasas.MostrarCuadroIcono = true;
            toolStripMenuTasas.Name = "toolStripMenuTasas";
            toolStripMenuTasas.Size = new Size(226, 54);
            toolStripMenuTasas.Svg = RalriRia.Clases.SvgFile.GetFrom("Tasas", Properties.Resources.Tasas);
            toolStripMenuTasas.Text = "Tasas";
            toolStripMenuTasas.Click += new EventHandler(toolStripMenuTasas_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(223, 6);
            // 
            // porcentajeDeAToolStripMenuItem
            // 
            porcentajeDeAToolStripMenuItem.Alto = 48;
            porcentajeDeAToolStripMenuItem.ForeColor = Color.Black;
            porcentajeDeAToolStripMenuItem.MostrarCuadroIcono = true;
            porcentajeDeAToolStripMenuItem.Name = "porcentajeDeAToolStripMenuItem";
            porcentajeDeAToolStripMenuItem.Size = new Size(226, 54);
            porcentajeDeAToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Estadistica_de_clientes", Properties.Resources.Estadistica_de_clientes);
            porcentajeDeAToolStripMenuItem.Text = "Estadísticas";
            porcentajeDeAToolStripMenuItem.Click += new EventHandler(porcentajeDeAToolStripMenuItem_Click);
            // 
            // toolStripSplitClases
            // 
            toolStripSplitClases.DropDownItems.AddRange(new ToolStripItem[] { diarioDeClasesToolStripMenuItem, historialToolStripMenuItem1, toolStripValesPendientes, toolStripMenuItem3, profesoresToolStripMenuItem, vEhiculosToolStripMenuItem, toolStripSeparator3, EstadisticaDiariotoolStripMenu });
            toolStripSplitClases.Margin = new Padding(1, 0, 10, 0);
            toolStripSplitClases.Name = "toolStripSplitClases";
            toolStripSplitClases.Size = new Size(113, 88);
            toolStripSplitClases.Svg = RalriRia.Clases.SvgFile.GetFrom("Horario", Properties.Resources.Horario);
            toolStripSplitClases.Text = "Horario clases";
            toolStripSplitClases.TextDirection = ToolStripTextDirection.Vertical270;
            toolStripSplitClases.ButtonClick += new EventHandler(toolStripSplitDiario_ButtonClick_1);
            // 
            // diarioDeClasesToolStripMenuItem
            // 
            diarioDeClasesToolStripMenuItem.Alto = 48;
            diarioDeClasesToolStripMenuItem.ForeColor = Color.Black;
            diarioDeClasesToolStripMenuItem.MostrarCuadroIcono = true;
            diarioDeClasesToolStripMenuItem.Name = "diarioDeClasesToolStripMenuItem";
            diarioDeClasesToolStripMenuItem.Size = new Size(199, 54);
            diarioDeClasesToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Horario", Properties.Resources.Horario);
            diarioDeClasesToolStripMenuItem.Text = "Horario clases";
            diarioDeClasesToolStripMenuItem.Click += new EventHandler(toolStripSplitDiario_ButtonClick);
            // 
            // historialToolStripMenuItem1
            // 
            historialToolStripMenuItem1.Alto = 48;
            historialToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { horarioToolStripMenuItem, valesToolStripMenuItem });
            historialToolStripMenuItem1.ForeColor = Color.Black;
            historialToolStripMenuItem1.MostrarCuadroIcono = true;
            historialToolStripMenuItem1.Name = "historialToolStripMenuItem1";
            historialToolStripMenuItem1.Size = new Size(199, 54);
            historialToolStripMenuItem1.Svg = RalriRia.Clases.SvgFile.GetFrom("Historial1", Properties.Resources.Historial1);
            historialToolStripMenuItem1.Text = "Historial";
            // 
            // horarioToolStripMenuItem
            // 
            horarioToolStripMenuItem.Alto = 48;
            horarioToolStripMenuItem.ForeColor = Color.Black;
            horarioToolStripMenuItem.MostrarCuadroIcono = true;
            horarioToolStripMenuItem.Name = "horarioToolStripMenuItem";
            horarioToolStripMenuItem.Size = new Size(148, 54);
            horarioToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Horario", Properties.Resources.Horario);
            horarioToolStripMenuItem.Text = "Horario";
            horarioToolStripMenuItem.Click += new EventHandler(toolStripHisDiario_Click);
            // 
            // valesToolStripMenuItem
            // 
            valesToolStripMenuItem.Alto = 48;
            valesToolStripMenuItem.ForeColor = Color.Black;
            valesToolStripMenuItem.MostrarCuadroIcono = true;
            valesToolStripMenuItem.Name = "valesToolStripMenuItem";
            valesToolStripMenuItem.Size = new Size(148, 54);
            valesToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Vales", Properties.Resources.Vales);
            valesToolStripMenuItem.Text = "Vales";
            valesToolStripMenuItem.Click += new EventHandler(HisImpValestoolStripMenuItem_Click);
            // 
            // toolStripValesPendientes
            // 
            toolStripValesPendientes.Alto = 48;
            toolStripValesPendientes.ForeColor = Color.Black;
            toolStripValesPendientes.MostrarCuadroIcono = true;
            toolStripValesPendientes.Name = "toolStripValesPendientes";
            toolStripValesPendientes.Size = new Size(199, 54);
            toolStripValesPendientes.Svg = RalriRia.Clases.SvgFile.GetFrom("Vales", Properties.Resources.Vales);
            toolStripValesPendientes.Text = "Vales pendientes";
            toolStripValesPendientes.Click += new EventHandler(toolStripValesPendientes_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(196, 6);
            // 
            // profesoresToolStripMenuItem
            // 
            profesoresToolStripMenuItem.Alto = 48;
            profesoresToolStripMenuItem.ForeColor = Color.Black;
            profesoresToolStripMenuItem.MostrarCuadroIcono = true;
            profesoresToolStripMenuItem.Name = "profesoresToolStripMenuItem";
            profesoresToolStripMenuItem.Size = new Size(199, 54);
            profesoresToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Profesores", Properties.Resources.Profesores);
            profesoresToolStripMenuItem.Text = "Profesores";
            profesoresToolStripMenuItem.Click += new EventHandler(profesoresToolStripMenuItem_Click);
            // 
            // vEhiculosToolStripMenuItem
            // 
            vEhiculosToolStripMenuItem.Alto = 48;
            vEhiculosToolStripMenuItem.ForeColor = Color.Black;
            vEhiculosToolStripMenuItem.MostrarCuadroIcono = true;
            vEhiculosToolStripMenuItem.Name = "vEhiculosToolStripMenuItem";
            vEhiculosToolStripMenuItem.Size = new Size(199, 54);
            vEhiculosToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Vehiculos", Properties.Resources.Vehiculos);
            vEhiculosToolStripMenuItem.Text = "Vehiculos";
            vEhiculosToolStripMenuItem.Click += new EventHandler(vEhiculosToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(196, 6);
            // 
            // EstadisticaDiariotoolStripMenu
            // 
            EstadisticaDiariotoolStripMenu.Alto = 48;
            EstadisticaDiariotoolStripMenu.ForeColor = Color.Black;
            EstadisticaDiariotoolStripMenu.MostrarCuadroIcono = true;
            EstadisticaDiariotoolStripMenu.Name = "EstadisticaDiariotoolStripMenu";
            EstadisticaDiariotoolStripMenu.Size = new Size(199, 54);
            EstadisticaDiariotoolStripMenu.Svg = RalriRia.Clases.SvgFile.GetFrom("Estadistica_de_clientes", Properties.Resources.Estadistica_de_clientes);
            EstadisticaDiariotoolStripMenu.Text = "Estadísticas";
            EstadisticaDiariotoolStripMenu.Click += new EventHandler(EstadisticaDiariotoolStripMenu_Click);
            // 
            // toolStripConta
            // 
            toolStripConta.DropDownItems.AddRange(new ToolStripItem[] { ArqueotoolStripMenuItem, cajaToolStripMenuItem, CalctoolStripMenuItem, facturasToolStripMenuItem, FraCompraToolStripMenuItem, toolStripFacturación, ContaPlustoolStripMenuItem, toolStripMenuItem7, toolStripSeparator6, EstadisticaContatoolStripMenuItem });
            toolStripConta.Margin = new Padding(1, 0, 10, 0);
            toolStripConta.Name = "toolStripConta";
            toolStripConta.Size = new Size(113, 88);
            toolStripConta.Svg = RalriRia.Clases.SvgFile.GetFrom("Contabilidad", Properties.Resources.Contabilidad);
            toolStripConta.Text = "Contabilidad";
            toolStripConta.TextDirection = ToolStripTextDirection.Vertical270;
            toolStripConta.ButtonClick += new EventHandler(toolStripSplitButton5_ButtonClick);
            // 
            // ArqueotoolStripMenuItem
            // 
            ArqueotoolStripMenuItem.Alto = 48;
            ArqueotoolStripMenuItem.ForeColor = Color.Black;
            ArqueotoolStripMenuItem.MostrarCuadroIcono = true;
            ArqueotoolStripMenuItem.Name = "ArqueotoolStripMenuItem";
            ArqueotoolStripMenuItem.Size = new Size(227, 54);
            ArqueotoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Arqueo_de_caja", Properties.Resources.Arqueo_de_caja);
            ArqueotoolStripMenuItem.Text = "Arqueo de caja";
            ArqueotoolStripMenuItem.Click += new EventHandler(ArqueotoolStripMenuItem_Click);
            // 
            // cajaToolStripMenuItem
            // 
            cajaToolStripMenuItem.Alto = 48;
            cajaToolStripMenuItem.ForeColor = Color.Black;
            cajaToolStripMenuItem.MostrarCuadroIcono = true;
            cajaToolStripMenuItem.Name = "cajaToolStripMenuItem";
            cajaToolStripMenuItem.Size = new Size(227, 54);
            cajaToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Movimientos_de_caja", Properties.Resources.Movimientos_de_caja);
            cajaToolStripMenuItem.Text = "Movimientos de caja";
            cajaToolStripMenuItem.Click += new EventHandler(cajaToolStripMenuItem_Click);
            // 
            // CalctoolStripMenuItem
            // 
            CalctoolStripMenuItem.Alto = 48;
            CalctoolStripMenuItem.ForeColor = Color.Black;
            CalctoolStripMenuItem.MostrarCuadroIcono = true;
            CalctoolStripMenuItem.Name = "CalctoolStripMenuItem";
            CalctoolStripMenuItem.Size = new Size(227, 54);
            CalctoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Calculadora", Properties.Resources.Calculadora);
            CalctoolStripMenuItem.Text = "Calc Billetes/Monedas";
            CalctoolStripMenuItem.Click += new EventHandler(CalctoolStripMenuItem_Click);
            // 
            // facturasToolStripMenuItem
            // 
            facturasToolStripMenuItem.Alto = 48;
            facturasToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { facturasToolStripMenuItem1, FraManualVentaToolStripMenuItem, toolStripMenuItem9, facturaciónMasivaToolStripMenuItem, BorradoMasivoVentatoolStripMenuItem });
            facturasToolStripMenuItem.ForeColor = Color.Black;
            facturasToolStripMenuItem.MostrarCuadroIcono = true;
            facturasToolStripMenuItem.Name = "facturasToolStripMenuItem";
            facturasToolStripMenuItem.Size = new Size(227, 54);
            facturasToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Ventas", Properties.Resources.Ventas);
            facturasToolStripMenuItem.Text = "Ventas";
            // 
            // facturasToolStripMenuItem1
            // 
            facturasToolStripMenuItem1.Alto = 48;
            facturasToolStripMenuItem1.ForeColor = Color.Black;
            facturasToolStripMenuItem1.MostrarCuadroIcono = true;
            facturasToolStripMenuItem1.Name = "facturasToolStripMenuItem1";
            facturasToolStripMenuItem1.Size = new Size(234, 54);
            facturasToolStripMenuItem1.Svg = RalriRia.Clases.SvgFile.GetFrom("Consultar_facturas", Properties.Resources.Consultar_facturas);
            facturasToolStripMenuItem1.Text = "Consultar facturas";
            facturasToolStripMenuItem1.Click += new EventHandler(facturasToolStripMenuItem1_Click);
            // 
            // FraManualVentaToolStripMenuItem
            // 
            FraManualVentaToolStripMenuItem.Alto = 48;
            FraManualVentaToolStripMenuItem.ForeColor = Color.Black;
            FraManualVentaToolStripMenuItem.MostrarCuadroIcono = true;
            FraManualVentaToolStripMenuItem.Name = "FraManualVentaToolStripMenuItem";
            FraManualVentaToolStripMenuItem.Size = new Size(234, 54);
            FraManualVentaToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Movimientos_manuales", Properties.Resources.Movimientos_manuales);
            FraManualVentaToolStripMenuItem.Text = "Movimientos manuales";
            FraManualVentaToolStripMenuItem.Click += new EventHandler(FraManualVentaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new Size(231, 6);
            // 
            // facturaciónMasivaToolStripMenuItem
            // 
            facturaciónMasivaToolStripMenuItem.Alto = 48;
            facturaciónMasivaToolStripMenuItem.ForeColor = Color.Black;
            facturaciónMasivaToolStripMenuItem.MostrarCuadroIcono = true;
            facturaciónMasivaToolStripMenuItem.Name = "facturaciónMasivaToolStripMenuItem";
            facturaciónMasivaToolStripMenuItem.Size = new Size(234, 54);
            facturaciónMasivaToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Facturacion_masiva", Properties.Resources.Facturacion_masiva);
            facturaciónMasivaToolStripMenuItem.Text = "Facturación masiva";
            facturaciónMasivaToolStripMenuItem.Click += new EventHandler(facturaciónMasivaToolStripMenuItem_Click);
            // 
            // BorradoMasivoVentatoolStripMenuItem
            // 
            BorradoMasivoVentatoolStripMenuItem.Alto = 48;
            BorradoMasivoVentatoolStripMenuItem.ForeColor = Color.Black;
            BorradoMasivoVentatoolStripMenuItem.MostrarCuadroIcono = true;
            BorradoMasivoVentatoolStripMenuItem.Name = "BorradoMasivoVentatoolStripMenuItem";
            BorradoMasivoVentatoolStripMenuItem.Size = new Size(234, 54);
            BorradoMasivoVentatoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Borrado_masivo", Properties.Resources.Borrado_masivo);
            BorradoMasivoVentatoolStripMenuItem.Text = "Borrado masivo";
            BorradoMasivoVentatoolStripMenuItem.Click += new EventHandler(BorradoMasivoVentatoolStripMenuItem_Click);
            // 
            // FraCompraToolStripMenuItem
            // 
            FraCompraToolStripMenuItem.Alto = 48;
            FraCompraToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { FraCompraToolStripMenuItem1, FraManualCompraToolStripMenuItem, toolStripMenuItem10, BorradoMasivoCompratoolStripMenuItem });
            FraCompraToolStripMenuItem.ForeColor = Color.Black;
            FraCompraToolStripMenuItem.MostrarCuadroIcono = true;
            FraCompraToolStripMenuItem.Name = "FraCompraToolStripMenuItem";
            FraCompraToolStripMenuItem.Size = new Size(227, 54);
            FraCompraToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Compras", Properties.Resources.Compras);
            FraCompraToolStripMenuItem.Text = "Compras";
            // 
            // FraCompraToolStripMenuItem1
            // 
            FraCompraToolStripMenuItem1.Alto = 48;
            FraCompraToolStripMenuItem1.ForeColor = Color.Black;
            FraCompraToolStripMenuItem1.MostrarCuadroIcono = true;
            FraCompraToolStripMenuItem1.Name = "FraCompraToolStripMenuItem1";
            FraCompraToolStripMenuItem1.Size = new Size(234, 54);
            FraCompraToolStripMenuItem1.Svg = RalriRia.Clases.SvgFile.GetFrom("Consultar_facturas", Properties.Resources.Consultar_facturas);
            FraCompraToolStripMenuItem1.Text = "Consultar facturas";
            FraCompraToolStripMenuItem1.Click += new EventHandler(FraCompraToolStripMenuItem1_Click);
            // 
            // FraManualCompraToolStripMenuItem
            // 
            FraManualCompraToolStripMenuItem.Alto = 48;
            FraManualCompraToolStripMenuItem.ForeColor = Color.Black;
            FraManualCompraToolStripMenuItem.MostrarCuadroIcono = true;
            FraManualCompraToolStripMenuItem.Name = "FraManualCompraToolStripMenuItem";
            FraManualCompraToolStripMenuItem.Size = new Size(234, 54);
            FraManualCompraToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Movimientos_manuales", Properties.Resources.Movimientos_manuales);
            FraManualCompraToolStripMenuItem.Text = "Movimientos manuales";
            FraManualCompraToolStripMenuItem.Click += new EventHandler(FraManualCompraToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new Size(231, 6);
            // 
            // BorradoMasivoCompratoolStripMenuItem
            // 
            BorradoMasivoCompratoolStripMenuItem.Alto = 48;
            BorradoMasivoCompratoolStripMenuItem.ForeColor = Color.Black;
            BorradoMasivoCompratoolStripMenuItem.MostrarCuadroIcono = true;
            BorradoMasivoCompratoolStripMenuItem.Name = "BorradoMasivoCompratoolStripMenuItem";
            BorradoMasivoCompratoolStripMenuItem.Size = new Size(234, 54);
            BorradoMasivoCompratoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Borrado_masivo_compras", Properties.Resources.Borrado_masivo_compras);
            BorradoMasivoCompratoolStripMenuItem.Text = "Borrado masivo";
            BorradoMasivoCompratoolStripMenuItem.Click += new EventHandler(BorradoMasivoCompratoolStripMenuItem_Click);
            // 
            // toolStripFacturación
            // 
            toolStripFacturación.Alto = 48;
            toolStripFacturación.ForeColor = Color.Black;
            toolStripFacturación.MostrarCuadroIcono = true;
            toolStripFacturación.Name = "toolStripFacturación";
            toolStripFacturación.Size = new Size(227, 54);
            toolStripFacturación.Svg = RalriRia.Clases.SvgFile.GetFrom("Listado_de_IVA", Properties.Resources.Listado_de_IVA);
            toolStripFacturación.Text = "Listado de IVA";
            toolStripFacturación.Click += new EventHandler(toolStripFacturación_Click);
            // 
            // ContaPlustoolStripMenuItem
            // 
            ContaPlustoolStripMenuItem.Alto = 48;
            ContaPlustoolStripMenuItem.ForeColor = Color.Black;
            ContaPlustoolStripMenuItem.MostrarCuadroIcono = true;
            ContaPlustoolStripMenuItem.Name = "ContaPlustoolStripMenuItem";
            ContaPlustoolStripMenuItem.Size = new Size(227, 54);
            ContaPlustoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Contaplus", Properties.Resources.Contaplus);
            ContaPlustoolStripMenuItem.Text = "Exportar ContaPlus";
            ContaPlustoolStripMenuItem.Click += new EventHandler(ContaPlustoolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new Size(224, 6);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(224, 6);
            // 
            // EstadisticaContatoolStripMenuItem
            // 
            EstadisticaContatoolStripMenuItem.Alto = 48;
            EstadisticaContatoolStripMenuItem.ForeColor = Color.Black;
            EstadisticaContatoolStripMenuItem.MostrarCuadroIcono = true;
            EstadisticaContatoolStripMenuItem.Name = "EstadisticaContatoolStripMenuItem";
            EstadisticaContatoolStripMenuItem.Size = new Size(227, 54);
            EstadisticaContatoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Estadistica_de_clientes", Properties.Resources.Estadistica_de_clientes);
            EstadisticaContatoolStripMenuItem.Text = "Estadísticas";
            EstadisticaContatoolStripMenuItem.Click += new EventHandler(EstadisticaContatoolStripMenuItem_Click);
            // 
            // toolStripSplitModulos
            // 
            toolStripSplitModulos.Margin = new Padding(1, 0, 10, 0);
            toolStripSplitModulos.Name = "toolStripSplitModulos";
            toolStripSplitModulos.Size = new Size(113, 88);
            toolStripSplitModulos.Svg = RalriRia.Clases.SvgFile.GetFrom("Cursos", Properties.Resources.Cursos);
            toolStripSplitModulos.Text = "Cursos";
            toolStripSplitModulos.TextDirection = ToolStripTextDirection.Vertical270;
            toolStripSplitModulos.ButtonClick += new EventHandler(toolStripSplitModulos_ButtonClick);
            // 
            // toolStripUtil
            // 
            toolStripUtil.DropDownItems.AddRange(new ToolStripItem[] { AgendatoolStripMenuItem, PasswordtoolStripMenuItem, cambiarSecciónToolStripMenuItem, ConcederPrivilegiotoolStripMenuItem, gnToolStripMenuItem1, historialToolStripMenuItem, gnToolStripMenuItemTransparencia, SeguimientostoolStripMenuItem, toolStripSeparator1, configuraciónGeneralToolStripMenuItem, tablasMaestrasToolStripMenuItem, configuracionDashboardToolStripMenuItem, toolStripSeparator2, gnToolStripMenuItem7, gnToolStripMenuItem8 });
            toolStripUtil.Margin = new Padding(1, 0, 10, 0);
            toolStripUtil.Name = "toolStripUtil";
            toolStripUtil.Size = new Size(113, 88);
            toolStripUtil.Svg = RalriRia.Clases.SvgFile.GetFrom("Utilidades", Properties.Resources.Utilidades);
            toolStripUtil.Text = "Utilidades";
            toolStripUtil.TextDirection = ToolStripTextDirection.Vertical270;
            toolStripUtil.ButtonClick += new EventHandler(toolStripSplitButton8_ButtonClick);
            // 
            // AgendatoolStripMenuItem
            // 
            AgendatoolStripMenuItem.Alto = 48;
            AgendatoolStripMenuItem.ForeColor = Color.Black;
            AgendatoolStripMenuItem.MostrarCuadroIcono = true;
            AgendatoolStripMenuItem.Name = "AgendatoolStripMenuItem";
            AgendatoolStripMenuItem.Size = new Size(262, 54);
            AgendatoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Agenda", Properties.Resources.Agenda);
            AgendatoolStripMenuItem.Text = "Agenda";
            AgendatoolStripMenuItem.Click += new EventHandler(AgendatoolStripMenuItem_Click);
            // 
            // PasswordtoolStripMenuItem
            // 
            PasswordtoolStripMenuItem.Alto = 48;
            PasswordtoolStripMenuItem.ForeColor = Color.Black;
            PasswordtoolStripMenuItem.MostrarCuadroIcono = true;
            PasswordtoolStripMenuItem.Name = "PasswordtoolStripMenuItem";
            PasswordtoolStripMenuItem.Size = new Size(262, 54);
            PasswordtoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Liberar", Properties.Resources.Liberar);
            PasswordtoolStripMenuItem.Text = "Cambiar contraseña";
            PasswordtoolStripMenuItem.Click += new EventHandler(PasswordtoolStripMenuItem_Click);
            // 
            // cambiarSecciónToolStripMenuItem
            // 
            cambiarSecciónToolStripMenuItem.Alto = 48;
            cambiarSecciónToolStripMenuItem.ForeColor = Color.Black;
            cambiarSecciónToolStripMenuItem.MostrarCuadroIcono = true;
            cambiarSecciónToolStripMenuItem.Name = "cambiarSecciónToolStripMenuItem";
            cambiarSecciónToolStripMenuItem.Size = new Size(262, 54);
            cambiarSecciónToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Cambiar_usuario", Properties.Resources.Cambiar_usuario);
            cambiarSecciónToolStripMenuItem.Text = "Cambiar Usuario/Sección";
            cambiarSecciónToolStripMenuItem.Click += new EventHandler(toolStripSecciones_ButtonClick);
            // 
            // ConcederPrivilegiotoolStripMenuItem
            // 
            ConcederPrivilegiotoolStripMenuItem.Alto = 48;
            ConcederPrivilegiotoolStripMenuItem.ForeColor = Color.Black;
            ConcederPrivilegiotoolStripMenuItem.MostrarCuadroIcono = true;
            ConcederPrivilegiotoolStripMenuItem.Name = "ConcederPrivilegiotoolStripMenuItem";
            ConcederPrivilegiotoolStripMenuItem.Size = new Size(262, 54);
            ConcederPrivilegiotoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Conceder_privilegio", Properties.Resources.Conceder_privilegio);
            ConcederPrivilegiotoolStripMenuItem.Text = "Conceder privilegio";
            ConcederPrivilegiotoolStripMenuItem.Click += new EventHandler(ConcederPrivilegiotoolStripMenuItem_Click);
            // 
            // gnToolStripMenuItem1
            // 
            gnToolStripMenuItem1.Alto = 48;
            gnToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { gnToolStripMenuItem5, gnToolStripMenuItem6 });
            gnToolStripMenuItem1.ForeColor = Color.Black;
            gnToolStripMenuItem1.MostrarCuadroIcono = true;
            gnToolStripMenuItem1.Name = "gnToolStripMenuItem1";
            gnToolStripMenuItem1.Size = new Size(262, 54);
            gnToolStripMenuItem1.Svg = RalriRia.Clases.SvgFile.GetFrom("Envio", Properties.Resources.Envio);
            gnToolStripMenuItem1.Text = "Envios";
            // 
            // gnToolStripMenuItem5
            // 
            gnToolStripMenuItem5.Alto = 48;
            gnToolStripMenuItem5.ForeColor = Color.Black;
            gnToolStripMenuItem5.MostrarCuadroIcono = true;
            gnToolStripMenuItem5.Name = "gnToolStripMenuItem5";
            gnToolStripMenuItem5.Size = new Size(140, 54);
            gnToolStripMenuItem5.Svg = RalriRia.Clases.SvgFile.GetFrom("SMS", Properties.Resources.SMS);
            gnToolStripMenuItem5.Text = "SMS";
            gnToolStripMenuItem5.Click += new EventHandler(sMSToolStripMenuItem_Click);
            // 
            // gnToolStripMenuItem6
            // 
            gnToolStripMenuItem6.Alto = 48;
            gnToolStripMenuItem6.ForeColor = Color.Black;
            gnToolStripMenuItem6.MostrarCuadroIcono = true;
            gnToolStripMenuItem6.Name = "gnToolStripMenuItem6";
            gnToolStripMenuItem6.Size = new Size(140, 54);
            gnToolStripMenuItem6.Svg = RalriRia.Clases.SvgFile.GetFrom("_", Properties.Resources._);
            gnToolStripMenuItem6.Text = "E-Mail";
            gnToolStripMenuItem6.Click += new EventHandler(eMailToolStripMenuItem_Click);
            // 
            // historialToolStripMenuItem
            // 
            historialToolStripMenuItem.Alto = 48;
            historialToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { HistorialConcesionestoolStripMenuItem, historialChatToolStripMenuItem, AlumnosAccesotoolStripMenuItem, verConexionesToolStripMenuItem, HisImpValestoolStripMenuItem, VerPresupuestostoolStripMenu, HisSmsToolStripMenuItem });
            historialToolStripMenuItem.ForeColor = Color.Black;
            historialToolStripMenuItem.MostrarCuadroIcono = true;
            historialToolStripMenuItem.Name = "historialToolStripMenuItem";
            historialToolStripMenuItem.Size = new Size(262, 54);
            historialToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Historial1", Properties.Resources.Historial1);
            historialToolStripMenuItem.Text = "Historiales";
            historialToolStripMenuItem.Click += new EventHandler(historialToolStripMenuItem_Click);
            // 
            // HistorialConcesionestoolStripMenuItem
            // 
            HistorialConcesionestoolStripMenuItem.Alto = 48;
            HistorialConcesionestoolStripMenuItem.ForeColor = Color.Black;
            HistorialConcesionestoolStripMenuItem.MostrarCuadroIcono = true;
            HistorialConcesionestoolStripMenuItem.Name = "HistorialConcesionestoolStripMenuItem";
            HistorialConcesionestoolStripMenuItem.Size = new Size(200, 54);
            HistorialConcesionestoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Liberar", Properties.Resources.Liberar);
            HistorialConcesionestoolStripMenuItem.Text = "Concesiones";
            HistorialConcesionestoolStripMenuItem.Click += new EventHandler(HistorialConcesionestoolStripMenuItem_Click);
            // 
            // historialChatToolStripMenuItem
            // 
            historialChatToolStripMenuItem.Alto = 48;
            historialChatToolStripMenuItem.ForeColor = Color.Black;
            historialChatToolStripMenuItem.MostrarCuadroIcono = true;
            historialChatToolStripMenuItem.Name = "historialChatToolStripMenuItem";
            historialChatToolStripMenuItem.Size = new Size(200, 54);
            historialChatToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Chat", Properties.Resources.Chat);
            historialChatToolStripMenuItem.Text = "Chat";
            historialChatToolStripMenuItem.Click += new EventHandler(historialChatToolStripMenuItem_Click);
            // 
            // AlumnosAccesotoolStripMenuItem
            // 
            AlumnosAccesotoolStripMenuItem.Alto = 48;
            AlumnosAccesotoolStripMenuItem.ForeColor = Color.Black;
            AlumnosAccesotoolStripMenuItem.MostrarCuadroIcono = true;
            AlumnosAccesotoolStripMenuItem.Name = "AlumnosAccesotoolStripMenuItem";
            AlumnosAccesotoolStripMenuItem.Size = new Size(200, 54);
            AlumnosAccesotoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Clientes_01", Properties.Resources.Clientes_01);
            AlumnosAccesotoolStripMenuItem.Text = "Acceso a clientes";
            AlumnosAccesotoolStripMenuItem.Click += new EventHandler(AlumnosAccesotoolStripMenuItem_Click);
            // 
            // verConexionesToolStripMenuItem
            // 
            verConexionesToolStripMenuItem.Alto = 48;
            verConexionesToolStripMenuItem.ForeColor = Color.Black;
            verConexionesToolStripMenuItem.MostrarCuadroIcono = true;
            verConexionesToolStripMenuItem.Name = "verConexionesToolStripMenuItem";
            verConexionesToolStripMenuItem.Size = new Size(200, 54);
            verConexionesToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Conexion", Properties.Resources.Conexion);
            verConexionesToolStripMenuItem.Text = "Conexiones";
            verConexionesToolStripMenuItem.Click += new EventHandler(verConexionesToolStripMenuItem_Click);
            // 
            // HisImpValestoolStripMenuItem
            // 
            HisImpValestoolStripMenuItem.Alto = 48;
            HisImpValestoolStripMenuItem.ForeColor = Color.Black;
            HisImpValestoolStripMenuItem.MostrarCuadroIcono = true;
            HisImpValestoolStripMenuItem.Name = "HisImpValestoolStripMenuItem";
            HisImpValestoolStripMenuItem.Size = new Size(200, 54);
            HisImpValestoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Vales", Properties.Resources.Vales);
            HisImpValestoolStripMenuItem.Text = "Vales";
            HisImpValestoolStripMenuItem.Click += new EventHandler(HisImpValestoolStripMenuItem_Click);
            // 
            // VerPresupuestostoolStripMenu
            // 
            VerPresupuestostoolStripMenu.Alto = 48;
            VerPresupuestostoolStripMenu.ForeColor = Color.Black;
            VerPresupuestostoolStripMenu.MostrarCuadroIcono = true;
            VerPresupuestostoolStripMenu.Name = "VerPresupuestostoolStripMenu";
            VerPresupuestostoolStripMenu.Size = new Size(200, 54);
            VerPresupuestostoolStripMenu.Svg = RalriRia.Clases.SvgFile.GetFrom("Presupuestos", Properties.Resources.Presupuestos);
            VerPresupuestostoolStripMenu.Text = "Presupuestos";
            VerPresupuestostoolStripMenu.Click += new EventHandler(VerPresupuestostoolStripMenu_Click);
            // 
            // HisSmsToolStripMenuItem
            // 
            HisSmsToolStripMenuItem.Alto = 48;
            HisSmsToolStripMenuItem.ForeColor = Color.Black;
            HisSmsToolStripMenuItem.MostrarCuadroIcono = true;
            HisSmsToolStripMenuItem.Name = "HisSmsToolStripMenuItem";
            HisSmsToolStripMenuItem.Size = new Size(200, 54);
            HisSmsToolStripMenuItem.Svg = null;
            HisSmsToolStripMenuItem.Text = "Historial SMS";
            HisSmsToolStripMenuItem.Click += new EventHandler(HisSmsToolStripMenuItem_Click);
            // 
            // gnToolStripMenuItemTransparencia
            // 
            gnToolStripMenuItemTransparencia.Alto = 48;
            gnToolStripMenuItemTransparencia.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItemRanking, toolStripMenuItemDGT });
            gnToolStripMenuItemTransparencia.ForeColor = Color.Black;
            gnToolStripMenuItemTransparencia.MostrarCuadroIcono = true;
            gnToolStripMenuItemTransparencia.Name = "gnToolStripMenuItemTransparencia";
            gnToolStripMenuItemTransparencia.Size = new Size(262, 54);
            gnToolStripMenuItemTransparencia.Svg = RalriRia.Clases.SvgFile.GetFrom("DGT", Properties.Resources.DGT);
            gnToolStripMenuItemTransparencia.Text = "Portal de transparencia DGT";
            // 
            // toolStripMenuItemRanking
            // 
            toolStripMenuItemRanking.Alto = 48;
            toolStripMenuItemRanking.ForeColor = Color.Black;
            toolStripMenuItemRanking.MostrarCuadroIcono = true;
            toolStripMenuItemRanking.Name = "toolStripMenuItemRanking";
            toolStripMenuItemRanking.Size = new Size(168, 54);
            toolStripMenuItemRanking.Svg = RalriRia.Clases.SvgFile.GetFrom("Ranking_DGT_transparencia", Properties.Resources.Ranking_DGT_transparencia);
            toolStripMenuItemRanking.Text = "Ranking";
            toolStripMenuItemRanking.Click += new EventHandler(toolStripMenuItemRanking_Click);
            // 
            // toolStripMenuItemDGT
            // 
            toolStripMenuItemDGT.Alto = 48;
            toolStripMenuItemDGT.ForeColor = Color.Black;
            toolStripMenuItemDGT.MostrarCuadroIcono = true;
            toolStripMenuItemDGT.Name = "toolStripMenuItemDGT";
            toolStripMenuItemDGT.Size = new Size(168, 54);
            toolStripMenuItemDGT.Svg = RalriRia.Clases.SvgFile.GetFrom("Estadistica_de_clientes", Properties.Resources.Estadistica_de_clientes);
            toolStripMenuItemDGT.Text = "Estadísticas";
            toolStripMenuItemDGT.Click += new EventHandler(toolStripMenuItemDGT_Click);
            // 
            // SeguimientostoolStripMenuItem
            // 
            SeguimientostoolStripMenuItem.Alto = 48;
            SeguimientostoolStripMenuItem.ForeColor = Color.Black;
            SeguimientostoolStripMenuItem.MostrarCuadroIcono = true;
            SeguimientostoolStripMenuItem.Name = "SeguimientostoolStripMenuItem";
            SeguimientostoolStripMenuItem.Size = new Size(262, 54);
            SeguimientostoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Seguimiento", Properties.Resources.Seguimiento);
            SeguimientostoolStripMenuItem.Text = "Seguimientos";
            SeguimientostoolStripMenuItem.Click += new EventHandler(SeguimientostoolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(259, 6);
            // 
            // configuraciónGeneralToolStripMenuItem
            // 
            configuraciónGeneralToolStripMenuItem.Alto = 48;
            configuraciónGeneralToolStripMenuItem.ForeColor = Color.Black;
            configuraciónGeneralToolStripMenuItem.MostrarCuadroIcono = true;
            configuraciónGeneralToolStripMenuItem.Name = "configuraciónGeneralToolStripMenuItem";
            configuraciónGeneralToolStripMenuItem.Size = new Size(262, 54);
            configuraciónGeneralToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Configuracion_Usuario", Properties.Resources.Configuracion_Usuario);
            configuraciónGeneralToolStripMenuItem.Text = "Opciones de usuario";
            configuraciónGeneralToolStripMenuItem.Click += new EventHandler(configuraciónGeneralToolStripMenuItem_Click);
            // 
            // tablasMaestrasToolStripMenuItem
            // 
            tablasMaestrasToolStripMenuItem.Alto = 48;
            tablasMaestrasToolStripMenuItem.ForeColor = Color.Black;
            tablasMaestrasToolStripMenuItem.MostrarCuadroIcono = true;
            tablasMaestrasToolStripMenuItem.Name = "tablasMaestrasToolStripMenuItem";
            tablasMaestrasToolStripMenuItem.Size = new Size(262, 54);
            tablasMaestrasToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Configuracion", Properties.Resources.Configuracion);
            tablasMaestrasToolStripMenuItem.Text = "Configuración autoescuela";
            tablasMaestrasToolStripMenuItem.Click += new EventHandler(tablasMaestrasToolStripMenuItem_Click);
            // 
            // configuracionDashboardToolStripMenuItem
            // 
            configuracionDashboardToolStripMenuItem.Alto = 48;
            configuracionDashboardToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { alternarVistaDashboardMenuItem11, toolStripMenuItem12 });
            configuracionDashboardToolStripMenuItem.ForeColor = Color.Black;
            configuracionDashboardToolStripMenuItem.MostrarCuadroIcono = true;
            configuracionDashboardToolStripMenuItem.Name = "configuracionDashboardToolStripMenuItem";
            configuracionDashboardToolStripMenuItem.Size = new Size(262, 54);
            configuracionDashboardToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Config_dashboard", Properties.Resources.Config_dashboard);
            configuracionDashboardToolStripMenuItem.Text = "Configuración dashboard";
            configuracionDashboardToolStripMenuItem.Visible = false;
            // 
            // alternarVistaDashboardMenuItem11
            // 
            alternarVistaDashboardMenuItem11.Alto = 48;
            alternarVistaDashboardMenuItem11.ForeColor = Color.Black;
            alternarVistaDashboardMenuItem11.MostrarCuadroIcono = true;
            alternarVistaDashboardMenuItem11.Name = "alternarVistaDashboardMenuItem11";
            alternarVistaDashboardMenuItem11.Size = new Size(320, 54);
            alternarVistaDashboardMenuItem11.Svg = RalriRia.Clases.SvgFile.GetFrom("Configuracion", Properties.Resources.Configuracion);
            alternarVistaDashboardMenuItem11.Text = "Ir a vista de diseño";
            alternarVistaDashboardMenuItem11.Click += new EventHandler(alternarVistaDashboard);
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Alto = 48;
            toolStripMenuItem12.ForeColor = Color.Black;
            toolStripMenuItem12.MostrarCuadroIcono = true;
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new Size(320, 54);
            toolStripMenuItem12.Svg = RalriRia.Clases.SvgFile.GetFrom("Actualizar", Properties.Resources.Actualizar);
            toolStripMenuItem12.Text = "Restablecer configuración por defecto";
            toolStripMenuItem12.Click += new EventHandler(restablecerDashboardDefecto);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(259, 6);
            // 
            // gnToolStripMenuItem7
            // 
            gnToolStripMenuItem7.Alto = 48;
            gnToolStripMenuItem7.ForeColor = Color.Black;
            gnToolStripMenuItem7.MostrarCuadroIcono = true;
            gnToolStripMenuItem7.Name = "gnToolStripMenuItem7";
            gnToolStripMenuItem7.Size = new Size(262, 54);
            gnToolStripMenuItem7.Svg = RalriRia.Clases.SvgFile.GetFrom("AccesoRemoto", Properties.Resources.AccesoRemoto);
            gnToolStripMenuItem7.Text = "Soporte";
            gnToolStripMenuItem7.Click += new EventHandler(MantenimientotoolStripMenuItem_Click);
            // 
            // gnToolStripMenuItem8
            // 
            gnToolStripMenuItem8.Alto = 48;
            gnToolStripMenuItem8.ForeColor = Color.Black;
            gnToolStripMenuItem8.MostrarCuadroIcono = true;
            gnToolStripMenuItem8.Name = "gnToolStripMenuItem8";
            gnToolStripMenuItem8.Size = new Size(262, 54);
            gnToolStripMenuItem8.Svg = RalriRia.Clases.SvgFile.GetFrom("Acerca_de", Properties.Resources.Acerca_de);
            gnToolStripMenuItem8.Text = "Acerca de Gestion.Net";
            gnToolStripMenuItem8.Click += new EventHandler(acercaDeToolStripMenuItem_Click);
            // 
            // toolStripIntegraciones
            // 
            toolStripIntegraciones.DropDownItems.AddRange(new ToolStripItem[] { MenuElPortalItem, areaDelClienteToolStripMenuItem, toolStripMenuItemNova, toolStripMenuItemTuPermiso, toolStripMenuAula });
            toolStripIntegraciones.Margin = new Padding(1, 0, 10, 0);
            toolStripIntegraciones.Name = "toolStripIntegraciones";
            toolStripIntegraciones.Size = new Size(113, 88);
            toolStripIntegraciones.Svg = RalriRia.Clases.SvgFile.GetFrom("Aplicaciones_02", Properties.Resources.Aplicaciones_02);
            toolStripIntegraciones.Text = "Integraciones";
            toolStripIntegraciones.TextDirection = ToolStripTextDirection.Vertical270;
            toolStripIntegraciones.ButtonClick += new EventHandler(toolStripAutoescuela_ButtonClick);
            // 
            // MenuElPortalItem
            // 
            MenuElPortalItem.Alto = 48;
            MenuElPortalItem.DropDownItems.AddRange(new ToolStripItem[] { ResOnlinetoolStripMenuItem, LanrizoNotastoolStrip, EntrarElPortalStrip });
            MenuElPortalItem.ForeColor = Color.Black;
            MenuElPortalItem.MostrarCuadroIcono = true;
            MenuElPortalItem.Name = "MenuElPortalItem";
            MenuElPortalItem.Size = new Size(217, 54);
            MenuElPortalItem.Svg = RalriRia.Clases.SvgFile.GetFrom("LANRIZO", Properties.Resources.LANRIZO);
            MenuElPortalItem.Text = "El Portal del Alumno";
            // 
            // ResOnlinetoolStripMenuItem
            // 
            ResOnlinetoolStripMenuItem.Alto = 48;
            ResOnlinetoolStripMenuItem.ForeColor = Color.Black;
            ResOnlinetoolStripMenuItem.MostrarCuadroIcono = true;
            ResOnlinetoolStripMenuItem.Name = "ResOnlinetoolStripMenuItem";
            ResOnlinetoolStripMenuItem.Size = new Size(309, 54);
            ResOnlinetoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Fechas_examenes", Properties.Resources.Fechas_examenes);
            ResOnlinetoolStripMenuItem.Text = "Reservas Online";
            ResOnlinetoolStripMenuItem.Click += new EventHandler(ResOnlinetoolStripMenuItem_Click);
            // 
            // LanrizoNotastoolStrip
            // 
            LanrizoNotastoolStrip.Alto = 48;
            LanrizoNotastoolStrip.ForeColor = Color.Black;
            LanrizoNotastoolStrip.MostrarCuadroIcono = true;
            LanrizoNotastoolStrip.Name = "LanrizoNotastoolStrip";
            LanrizoNotastoolStrip.Size = new Size(309, 54);
            LanrizoNotastoolStrip.Svg = RalriRia.Clases.SvgFile.GetFrom("Chat", Properties.Resources.Chat);
            LanrizoNotastoolStrip.Text = "Notificaciones";
            LanrizoNotastoolStrip.Click += new EventHandler(LanrizoNotastoolStrip_Click);
            // 
            // EntrarElPortalStrip
            // 
            EntrarElPortalStrip.Alto = 48;
            EntrarElPortalStrip.ForeColor = Color.Black;
            EntrarElPortalStrip.MostrarCuadroIcono = true;
            EntrarElPortalStrip.Name = "EntrarElPortalStrip";
            EntrarElPortalStrip.Size = new Size(309, 54);
            EntrarElPortalStrip.Svg = RalriRia.Clases.SvgFile.GetFrom("Visualizar", Properties.Resources.Visualizar);
            EntrarElPortalStrip.Text = "Entrar en El portal del alumno / Nova";
            EntrarElPortalStrip.Click += new EventHandler(EntrarElPortalStrip_Click);
            // 
            // areaDelClienteToolStripMenuItem
            // 
            areaDelClienteToolStripMenuItem.Alto = 48;
            areaDelClienteToolStripMenuItem.ForeColor = Color.Black;
            areaDelClienteToolStripMenuItem.MostrarCuadroIcono = true;
            areaDelClienteToolStripMenuItem.Name = "areaDelClienteToolStripMenuItem";
            areaDelClienteToolStripMenuItem.Size = new Size(217, 54);
            areaDelClienteToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Area_cliente", Properties.Resources.Area_cliente);
            areaDelClienteToolStripMenuItem.Text = "Área de cliente";
            areaDelClienteToolStripMenuItem.Click += new EventHandler(areaDelClienteToolStripMenuItem_Click);
            // 
            // toolStripMenuItemNova
            // 
            toolStripMenuItemNova.Alto = 48;
            toolStripMenuItemNova.ForeColor = Color.Black;
            toolStripMenuItemNova.MostrarCuadroIcono = true;
            toolStripMenuItemNova.Name = "toolStripMenuItemNova";
            toolStripMenuItemNova.Size = new Size(217, 54);
            toolStripMenuItemNova.Svg = RalriRia.Clases.SvgFile.GetFrom("novasmartphone", Properties.Resources.novasmartphone);
            toolStripMenuItemNova.Text = "Nova Test";
            toolStripMenuItemNova.Visible = false;
            toolStripMenuItemNova.Click += new EventHandler(toolStripMenuItemNova_Click);
            // 
            // toolStripMenuItemTuPermiso
            // 
            toolStripMenuItemTuPermiso.Alto = 48;
            toolStripMenuItemTuPermiso.ForeColor = Color.Black;
            toolStripMenuItemTuPermiso.MostrarCuadroIcono = true;
            toolStripMenuItemTuPermiso.Name = "toolStripMenuItemTuPermiso";
            toolStripMenuItemTuPermiso.Size = new Size(217, 54);
            toolStripMenuItemTuPermiso.Svg = RalriRia.Clases.SvgFile.GetFrom("tupermiso", Properties.Resources.tupermiso);
            toolStripMenuItemTuPermiso.Text = "Tu Permiso";
            toolStripMenuItemTuPermiso.Visible = false;
            toolStripMenuItemTuPermiso.Click += new EventHandler(toolStripMenuItemTuPermiso_Click);
            // 
            // toolStripMenuAula
            // 
            toolStripMenuAula.Alto = 48;
            toolStripMenuAula.ForeColor = Color.Black;
            toolStripMenuAula.MostrarCuadroIcono = true;
            toolStripMenuAula.Name = "toolStripMenuAula";
            toolStripMenuAula.Size = new Size(217, 54);
            toolStripMenuAula.Svg = RalriRia.Clases.SvgFile.GetFrom("Aulas", Properties.Resources.Aulas);
            toolStripMenuAula.Text = "Aula";
            toolStripMenuAula.Click += new EventHandler(toolStripMenuAula_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(57, 6);
            // 
            // dashboard
            // 
            dashboard.Dock = DockStyle.Fill;
            dashboard.Location = new Point(0, 103);
            dashboard.Margin = new Padding(20);
            dashboard.Name = "dashboard";
            dashboard.Size = new Size(1140, 436);
            dashboard.TabIndex = 21;
            // 
            // Main
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1140, 561);
            Controls.Add(dashboard);
            Controls.Add(statusStrip1);
            Controls.Add(toolStripMenu);
            MinimumSize = new Size(800, 600);
            Name = "Main";
            Text = "GestionNet";
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(Main_FormClosing);
            Load += new EventHandler(Main_Load);
            KeyDown += new KeyEventHandler(Main_KeyDown);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStripMenu.ResumeLayout(false);
            toolStripMenu.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
