/*
 * Shows a panel that lists letter templates, previews the selected one filled in for the current
 * student, and exports transfer and cancellation requests as spreadsheets. CargaReportes fills the
 * general list from Car*.frx files under FilesPath\Frx and the personalized list from a web
 * service on a worker task, then hands the results to the UI thread. Selecting an item stores its
 * Reporte in _reporteSeleccionado, which muestraReporte and the template actions read. Copy,
 * rename, delete, design and propagate change personalized reports through the web services and
 * CacheReportes, then reload the lists. Traslado and Anulacion open a template or an earlier file
 * of the same name, find the first free student block with CheckCellOTS and fill it with
 * WriteCellOTS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using FastReport;
using FastReport.Preview;
using FastReport.Export;
using FastReport.Utils;
using DatosCompartidos;
using DatosCompartidos.Modelos;

using WSCliente;
using ValdaRio.Alumnos;
using ObdeTro;
using ObdeTro.Clases.AUES;
using ObdeTro.Dialogos;
using System.Text.RegularExpressions;
using System.Xml;
using RalriRia.ShowControl;

namespace ValdaRio.Alumnos.CartasImpresos
{
    using RalriRia.Clases;
    using RalriRia.Temas;
    using System.ComponentModel.Design;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Each ListViewItem carries its Reporte in Tag, so selection, preview and the toolbar all work
    /// from that object and never from list indexes.
    /// </summary>
    public class Cartas : RalriRia.Formularios.GnControlBase, IPanelAlumno
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Cartas));

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private FastReport.Preview.PreviewControl previewControl1;

        internal FastReport.EnvironmentSettings environmentSettings1;

        private Alumno _alumno;
        /// <summary>
        /// Read from the Server/ForzarDesing setting on a worker task. When true, general templates
        /// may also be opened in the designer; otherwise only personalized ones can be.
        /// </summary>
        private bool _forzarDiseno = false;
        /// <summary>
        /// The template currently previewed, or null when neither list has a selection. Each action
        /// that needs a template checks for null before using it.
        /// </summary>
        private Reporte _reporteSeleccionado = null;
        private ImageList imageList1;
        private ListView listViewPersonalizado;
        private ColumnHeader columnHeader1;

        private ListView listViewGeneral;
        /// <summary>
        /// Holds the table of personalized report rows from the most recent CargaReportes call;
        /// each load replaces it.
        /// </summary>
        private DataTable dtPersonalizado;
        private ColumnHeader columnHeader2;
        private RalriRia.ToolStripControls.GnToolStripPequeno toolStrip;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripCopiar;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar toolStripBaja;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripRenombrar;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripTraslado;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripPropagar;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoModificar toolStripModificar;
        private RalriRia.Botones.GnToggleButtonLabel checkFirma;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.Paneles.GnGroupBox gnGroupBox2;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAnulacion;
        private RalriRia.Paneles.GnPanel gnPanel1;

        enum TipoReporte { General, Personalizado }

        /// <summary>
        /// General entries are located by Nombre alone and personalized ones by
        /// IdReportePersonalizado. Propagar is only read from the service when the franchise add-on
        /// is present.
        /// </summary>
        private class Reporte
        {
            public string Nombre { get; set; }
            public int Index { get; set; }
            public TipoReporte Tipo { get; set; }
            public int IdReportePersonalizado { get; set; }
            public bool Propagar { get; set; }
            public DataRow rowPersonalizado { get; set; }

            /// <summary>
            /// Gives a path relative to Aplicacion.FilesPath. For a general entry named "Ejemplo"
            /// it yields "Frx\CarEjemplo.frx". For a personalized one it takes the cached file's
            /// full path from CacheReportes and strips the leading FilesPath and separator, so both
            /// kinds are assigned to ClsReportes.Fichero in the same form.
            /// </summary>
            public string NombreFichero
            {
                get
                {
                    if (Tipo == TipoReporte.General)
                    {
                        return "Frx\\Car" + Nombre + ".frx";
                    }
                    return CacheReportes.GetFichero(IdReportePersonalizado, "Car", true, "").Replace(Aplicacion.FilesPath + "\\", "");
                }
            }
        }

        /// <summary>
        /// Both lists are rebuilt as new instances inside the CargaReportes worker task and read
        /// back on the UI thread in its BeginInvoke callback.
        /// </summary>
        private List<Reporte> _reportesGenerales = new List<Reporte>();
        private List<Reporte> _reportesPersonalizados = new List<Reporte>();
        /// <summary>
        /// Serves as the file-name prefix of the general .frx templates and as the key passed to
        /// the report services and CacheReportes for this panel's personalized reports.
        /// </summary>
        string RepId = "Car";

        /// <summary>
        /// Times the constructor for the debug log lines; it is started once and never reset.
        /// </summary>
        Stopwatch sw = new Stopwatch();

        public bool Cambios  => false;
        /// <summary>
        /// Setting a different student re-renders the selected template for that student; assigning
        /// the instance already held does nothing.
        /// </summary>
        public Alumno Alumno
        {
            get { return _alumno; }
            set
            {
                if (_alumno != value)
                {
                    _alumno = value;
                    RecargarCarta();
                }
            }
        }
        #region constructor

        /// <summary>
        /// DesignMode is not yet set while a constructor runs, so the LicenseManager usage mode is
        /// checked as well; in the designer the control skips service calls and event wiring.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
        /// <summary>
        /// The handler is attached to the static Theme.ThemeChanged event only at run time. Dispose
        /// detaches it so the static event does not keep a disposed control reachable.
        /// </summary>
        public Cartas()
        {
            sw.Start();
            log.Debug("Cartas: ****************************************************");
            InitializeComponent();
            log.Debug($"Cartas: Iniciados componentes en {sw.ElapsedMilliseconds}");

            if (IsDesignMode) return;
            Theme.ThemeChanged += Theme_ThemeChanged;
            log.Debug($"Cartas: Fin constructor en {sw.ElapsedMilliseconds}");
        }

        /// <summary>
        /// Creating ClsReportes, reading configuration and checking the franchise licence all run
        /// on a worker task. Only the results are applied on the UI thread through BeginInvoke,
        /// which needs the handle this override has just created. muestraReporte dereferences
        /// MyReporteView, so previews depend on this callback having run.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode) return;

            Task.Run(() =>
            {
                var MyReporteView = new ClsReportes(null);

                _forzarDiseno = Aplicacion.MyConfig.GetValue("Server", "ForzarDesing").Equals("S");

                bool franquicias = AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Franquicias);

                BeginInvoke(new Action(() =>
                {
                    this.MyReporteView = MyReporteView;
                    // Attaching previewControl1 as the report's Preview makes Prepare and
                    // ShowPrepared in muestraReporte render inside this panel.
                    this.MyReporteView.MyFrxMaster.report.Preview = previewControl1;
                    // InitializeComponent creates the propagate button hidden; it becomes visible
                    // only for franchise installations.
                    this.toolStripPropagar.Visible = franquicias;
                }));
            });
        }

        #endregion

        /// <summary>
        /// Maps the theme's FastReport style onto UIStyle by enum name. A name that UIStyle does
        /// not define makes Enum.Parse throw.
        /// </summary>
        private void Theme_ThemeChanged(object sender, Tema e)
        {
            previewControl1.UIStyle = (UIStyle)Enum.Parse(typeof(UIStyle), Theme.Tema.FastReportStyle.ToString());
        }

        /// <summary>
        /// Fills both lists once the control loads. Later reloads come from the actions that change
        /// personalized reports.
        /// </summary>
        private void Cartas_Load(object sender, EventArgs e)
        {
            if (IsDesignMode) return;
            CargaReportes(true);
        }

        /// <summary>
        /// Uses a new ClsReportes bound to sender rather than MyReporteView, so printing leaves the
        /// shared preview instance's settings untouched.
        /// </summary>
        public void Imprimir(object sender)
        {
            if (_reporteSeleccionado == null)
            {
                RalriRia.ShowControl.ShowWarning.Show("Debes seleccionar un reporte antes de imprimir");
                return;
            }


            ClsReportes MyReporteCarta = new ClsReportes(sender)
            {
                Fichero = _reporteSeleccionado.NombreFichero
            };
            InvocaCarta(MyReporteCarta);
        }

        /// <summary>
        /// The student data is fetched and shaped before the dialog opens, so the service call
        /// happens even when the dialog is cancelled. Only the two handled TipoAccion values lead
        /// to an export.
        /// </summary>
        private void toolStripTraslado_Click(object sender, EventArgs e)
        {
            DataSet fuente = MyWSAlumnos.getDataSetAlumnosCompleto(_alumno.Id);

            ClsReportes MyReporteTraslado = new ClsReportes(sender);

            // The returned DataSet must contain tables named Alumno, Seccion and MovEco, because
            // Traslado and TrasladoAUES index them by name and a missing table throws.
            DataSet ds = MyReporteTraslado.Carta(fuente.Tables[0], false, fuente.Tables[1], false);

            var formT = new ValdaRio.Alumnos.Traslado();
            if (formT.ShowDialog() != DialogResult.OK)
                return;

            switch (formT.tipo)
            {
                case ValdaRio.Alumnos.Traslado.TipoAccion.Traslado:
                    Traslado(ds);
                    break;
                case ValdaRio.Alumnos.Traslado.TipoAccion.TrasladoAUES:
                    TrasladoAUES(ds);
                    break;
            }
        }

        /// <summary>
        /// Flips the server-side Propagar flag of the selected personalized report; a general
        /// selection does nothing. The lists reload only when the service returns true, and the
        /// reload refreshes the propagation icon.
        /// </summary>
        private void toolStripPropagar_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(ApAutoescuelaPriv.PropagarCartas)) return;

            if (_reporteSeleccionado == null) return;

            string id = string.Empty;
            if (_reporteSeleccionado.Tipo == TipoReporte.Personalizado)
            {
                if (MyWSUtilidades.UpdateReportesPersonalizadosPropagacion(_reporteSeleccionado.IdReportePersonalizado, !_reporteSeleccionado.Propagar))
                    CargaReportes(true);
            }
        }

        /// <summary>
        /// An empty selection only clears _reporteSeleccionado; the preview keeps showing the last
        /// template.
        /// </summary>
        private void listViewGeneral_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewGeneral.SelectedItems.Count <= 0)
            {
                _reporteSeleccionado = null;
                return;
            }
            // Clearing the other list can raise its SelectedIndexChanged, which nulls
            // _reporteSeleccionado and enables every button. Button states and the selection are
            // therefore set after this line, so the general-list values win.
            listViewPersonalizado.SelectedItems.Clear();
            toolStripPropagar.Enabled = false;
            // General templates can be opened in the designer only when ForzarDesing is on;
            // propagation and deletion never apply to them.
            toolStripModificar.Enabled = _forzarDiseno;
            toolStripBaja.Enabled = false;
            _reporteSeleccionado = listViewGeneral.SelectedItems[0].Tag as Reporte;
            muestraReporte();
        }

        private void listViewPersonalizado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The buttons are enabled before the count check, so they stay enabled when the
            // selection empties; the click handlers then stop on a null _reporteSeleccionado.
            toolStripModificar.Enabled = true;
            toolStripBaja.Enabled = true;
            toolStripPropagar.Enabled = true;

            if (listViewPersonalizado.SelectedItems.Count <= 0)
            {
                _reporteSeleccionado = null;
                return;
            }
            listViewGeneral.SelectedItems.Clear();

            _reporteSeleccionado = listViewPersonalizado.SelectedItems[0].Tag as Reporte;
            muestraReporte();
        }


        /// <summary>
        /// Requires the ModificarFormatosLetras privilege and a personalized selection. PideTexto's
        /// result is treated as a cancel when it is string.Empty; otherwise the new name is sent to
        /// the server and both lists reload.
        /// </summary>
        private void toolStripRenombrar_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(ApAutoescuelaPriv.ModificarFormatosLetras)) return;

            if (_reporteSeleccionado == null)
            {
                RalriRia.ShowControl.ShowWarning.Show("Debe seleccionar el reporte personalizado primero");
                return;
            }

            if (_reporteSeleccionado.Tipo == TipoReporte.General)
            {
                RalriRia.ShowControl.ShowWarning.Show("Los reportes generales no se pueden ni modificar ni borrar");
                return;
            }

            string nombreReporte = _reporteSeleccionado.Nombre;

            string txt = PideTexto.GetTexto("Escriba el nombre para el reporte personalizado : {0}", nombreReporte, "Nombre", nombreReporte);

            if (txt != string.Empty)
            {
                MyWSUtilidades.renameReportesPersonal(_reporteSeleccionado.IdReportePersonalizado, txt);
                CargaReportes(true);
            }
        }

        /// <summary>
        /// Turns either kind of template into a new personalized report. The server assigns the id,
        /// the source file is copied to the cache path for that id, replacing any file already
        /// there, and CacheReportes.SetFichero is called for that id before the lists reload.
        /// </summary>
        private void toolStripCopiar_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(ApAutoescuelaPriv.ModificarFormatosLetras)) return;

            if (_reporteSeleccionado == null)
            {
                RalriRia.ShowControl.ShowWarning.Show("Debe seleccionar el reporte personalizado o general primero");
                return;
            }

            string descripcion = "";
            string ficheroOrigen = "";

            if (_reporteSeleccionado.Tipo == TipoReporte.General)
            {
                // General templates are read directly from FilesPath\Frx; for "Ejemplo" the source
                // is <FilesPath>\Frx\CarEjemplo.frx.
                ficheroOrigen = Aplicacion.FilesPath + "\\Frx\\" + RepId + _reporteSeleccionado.Nombre + ".frx";
                descripcion = "general : " + _reporteSeleccionado.Nombre;
            }
            else
            {
                ficheroOrigen = CacheReportes.GetNombreFichero(_reporteSeleccionado.IdReportePersonalizado, RepId);
                descripcion = "personalizado : " + _reporteSeleccionado.Nombre;
            }

            var txt = PideTexto.GetTexto("Se va a crear un nuevo reporte copiando el reporte {0}.", "", "Nombre del nuevo reporte", descripcion);

            if (txt != string.Empty)
            {
                // The record is inserted first because its new id names the destination file used
                // in the copy.
                int idNuevo = MyWSUtilidades.insertReportesPersonal(RepId, txt);
                File.Copy(ficheroOrigen, CacheReportes.GetNombreFichero(idNuevo, RepId), true);
                CacheReportes.SetFichero(idNuevo, RepId);

                CargaReportes(true);
            }
        }

        /// <summary>
        /// Opens the selected template in the FastReport designer (AccionesReporte.Desing) with the
        /// current student's data. General templates are only allowed when ForzarDesing is on;
        /// otherwise the user is told to copy them first.
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(ApAutoescuelaPriv.ModificarFormatosLetras)) return;

            if (_reporteSeleccionado == null)
            {
                RalriRia.ShowControl.ShowWarning.Show("Debe seleccionar el reporte personalizado o general primero");
                return;
            }

            if (_reporteSeleccionado.Tipo == TipoReporte.General && !_forzarDiseno)
            {
                RalriRia.ShowControl.ShowWarning.Show("Los reportes generales no se pueden modificar. Tienes que hacer una copia antes de modificarlo");
                return;
            }

            ClsReportes MyReporteCarta = new ClsReportes(sender);
            if (_reporteSeleccionado.Tipo == TipoReporte.General)
            {

                MyReporteCarta.Fichero = _reporteSeleccionado.NombreFichero;
                MyReporteCarta.AccionReporte = ClsReportes.AccionesReporte.Desing;
                InvocaCarta(MyReporteCarta);
                // Calling the selection handler again redraws the preview from the edited file and
                // resets the toolbar for a general selection.
                listViewGeneral_SelectedIndexChanged(null, null);

            }
            else
            {
                MyReporteCarta.Fichero = CacheReportes.GetFichero(_reporteSeleccionado.IdReportePersonalizado, "Car")
                .Replace(Aplicacion.FilesPath + "\\", "");
                MyReporteCarta.AccionReporte = ClsReportes.AccionesReporte.Desing;
                InvocaCarta(MyReporteCarta);
                // Calls CacheReportes.SetFichero for the report's id once InvocaCarta returns, as
                // Copiar does after writing a new file.
                CacheReportes.SetFichero(_reporteSeleccionado.IdReportePersonalizado, "Car");
            }
        }
        /// <summary>
        /// Asks for confirmation, then deletes the server record and its cached file, in that
        /// order, and reloads the lists. General templates are refused.
        /// </summary>
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(ApAutoescuelaPriv.ModificarFormatosLetras)) return;
            if (_reporteSeleccionado == null)
            {
                RalriRia.ShowControl.ShowWarning.Show("Debe seleccionar el reporte personalizado");
                return;
            }
            if (_reporteSeleccionado.Tipo == TipoReporte.General)
            {
                RalriRia.ShowControl.ShowWarning.Show("Debe seleccionar el reporte personalizado primero\nLos reportes generales no se pueden ni modificar ni borrar");
                return;
            }


            if (RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de querer borrar el reporte personalizado {0}?", true, _reporteSeleccionado.Nombre) == DialogResult.OK)
            {
                MyWSAlumnos.DeleteReportePersonal(_reporteSeleccionado.IdReportePersonalizado);
                CacheReportes.DelFichero(_reporteSeleccionado.IdReportePersonalizado, RepId);
                CargaReportes(true);
            }

        }

        public void Actualizar()
        {
        }

        /// <summary>
        /// Both lists are cleared on the UI thread before the worker task starts. BeginUpdate on
        /// the personalized list is matched by EndUpdate in both the success and the error
        /// callbacks, so the list repaints either way.
        /// </summary>
        public void CargaReportes(bool Forzado)
        {
            listViewGeneral.Items.Clear();
            listViewPersonalizado.BeginUpdate();
            listViewPersonalizado.Items.Clear();
            Task.Run(() =>
            {
                try
                {

                _reportesGenerales = new List<Reporte>();

                // Only files whose names start with RepId and end in .frx are listed. If the
                // folder is missing, GetFiles throws and the whole load ends in the catch below.
                foreach (string fil in Directory.GetFiles(Aplicacion.FilesPath + "\\Frx", RepId + "*.frx"))
                {
                    // Turns "<files>\\Frx\\CarEjemplo.frx" into "Ejemplo": prefix and extension
                    // are removed case-insensitively, then the first letter is kept and the rest
                    // lowercased.
                    // Mono gives the file after a '/': the path is put back in the form the name is cut from.
                    string nombre = (Aplicacion.FilesPath + "\\Frx\\" + Path.GetFileName(fil)).ToUpper().Replace(Aplicacion.FilesPath.ToUpper() + "\\FRX\\" + RepId.ToUpper(), "").Replace(".FRX", "");
                    // A file named exactly "Car.frx" leaves an empty name, and nombre[0] then
                    // throws, which also sends the load to the catch.
                    _reportesGenerales.Add(new Reporte
                    {
                        Nombre = nombre[0] + nombre.Substring(1).ToLower(),
                        Tipo = TipoReporte.General
                    });
                }

                // With the franchise add-on, the franchise variant of the service is used and
                // RPePropagar is read. Without it, every Propagar stays false and every item gets
                // image 0.
                if (AddonManager.Manager.HayAddon("AddonFranquicias"))
                {
                    dtPersonalizado = MyWSUtilidades.getDataSetReportesPersonalFr(0, RepId).Tables[0];
                }
                else
                {
                    dtPersonalizado = MyWSUtilidades.getDataSetReportesPersonal(0, RepId).Tables[0];
                }

                _reportesPersonalizados = new List<Reporte>();

                foreach (DataRow row in dtPersonalizado.Rows)
                {
                    // Rows without a name are skipped rather than shown as blank entries.
                    if (row["RPeNombre"] != DBNull.Value)
                    {
                        var repP = new Reporte
                        {
                            Nombre = (string)row["RPeNombre"],

                            Tipo = TipoReporte.Personalizado,
                            IdReportePersonalizado = Convert.ToInt32(row["RPeId"]),
                        };

                        if (AddonManager.Manager.HayAddon("AddonFranquicias"))
                        {
                            repP.Propagar = Convert.ToBoolean(row["RPePropagar"]);
                        }

                        _reportesPersonalizados.Add(repP);
                    }
                }

                // Items are added on the UI thread, and this callback also releases the
                // BeginUpdate taken before the task started.
                BeginInvoke(new Action(() =>
                {


                    foreach (Reporte rp in _reportesGenerales)
                    {
                        listViewGeneral.Items.Add(new ListViewItem { ImageIndex = 0, Text = rp.Nombre, Tag = rp });
                    }

                    foreach (Reporte rp in _reportesPersonalizados)
                    {
                        // Image 1 marks reports flagged for propagation; all other reports get
                        // image 0.
                        listViewPersonalizado.Items.Add(new ListViewItem { ImageIndex = rp.Propagar == true ? 1 : 0, Text = rp.Nombre, Tag = rp });
                    }

                    listViewPersonalizado.EndUpdate();

                }));
                }
                catch (Exception ex)
                {
                    // On any failure, neither list receives items. The personalized list is still
                    // released with EndUpdate and the user sees one warning.
                    log.Error("Cartas: error cargando reportes", ex);
                    BeginInvoke(new Action(() =>
                    {
                        listViewPersonalizado.EndUpdate();
                        RalriRia.ShowControl.ShowWarning.Show("No se han podido cargar los reportes");
                    }));
                }
            });
        }
        /// <summary>
        /// Public entry point to re-render the current template. It does nothing without a
        /// selection.
        /// </summary>
        public void RecargarCarta()
        {
            if (_reporteSeleccionado == null)
                return;
            muestraReporte();
        }

        /// <summary>
        /// Reuses the shared MyReporteView for every selection. The report and the preview are
        /// cleared first, so a template that fails to prepare leaves an empty preview rather than
        /// the previous template's pages.
        /// </summary>
        private void muestraReporte()
        {
            if (_reporteSeleccionado == null)
                return;

            MyReporteView.MyFrxMaster.report.Clear();

            MyReporteView.MyFrxMaster.report.Preview.Clear();
            // AccionReporte is reset because the same instance is reused each time; rendering is
            // done here through Prepare and ShowPrepared.
            MyReporteView.AccionReporte = ClsReportes.AccionesReporte.None;
            MyReporteView.Fichero = _reporteSeleccionado.NombreFichero;
            InvocaCarta(MyReporteView);
            // Exceptions from preparing or showing the report are discarded, and the cleared
            // preview remains.
            try
            {
                MyReporteView.MyFrxMaster.report.Prepare();


                MyReporteView.MyFrxMaster.report.ShowPrepared();

            }
            catch { }
        }

        /// <summary>
        /// Every template action passes through here, so the student and the signature toggle are
        /// read from the panel's state at the moment of the call.
        /// </summary>
        private void InvocaCarta(ClsReportes MyReporteCarta)
        {
            MyReporteCarta.Carta(_alumno, checkFirma.Checked);
        }

        /// <summary>
        /// Shared preview report. OnHandleCreated's UI-thread callback assigns it, and
        /// muestraReporte reuses it for every selection.
        /// </summary>
        ClsReportes MyReporteView;

        /// <summary>
        /// Asks for the province form and the target folder, then adds the student to a transfer
        /// spreadsheet named from the date, the normalized authorization number and the section.
        /// Returning from the province dialog with an empty prov, or a missing template, ends the
        /// export without writing anything.
        /// </summary>
        private void Traslado(DataSet ds)
        {
            string path = string.Empty;

            if (Directory.Exists("\\Frx\\temp"))
            {
                Directory.Delete(DatosCompartidos.Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            try
            {
                string plantilla = string.Empty;
                var prTras = new ValdaRio.Alumnos.ProvinciasTraslado();
                prTras.ShowDialog();

                if (prTras.prov == string.Empty)
                {
                    return;
                }

                var fold = new System.Windows.Forms.FolderBrowserDialog();
                fold.Description = "Seleccione la carpeta donde desea guardar el reporte";
                fold.ShowDialog();
                if (fold.SelectedPath == "")
                {
                    RalriRia.ShowControl.ShowWarning.Show("Se ha cancelado la operación");
                }
                else
                {
                    // Splits the authorization number into letters and digits. For "AB123":
                    // removing letters gives "123", which has no other characters left, so the
                    // digits are "123", padded to "0123"; removing "123" from the original leaves
                    // "AB", and nauto becomes "AB 0123". For "AB-12", "-" is removed from "-12" to
                    // give "0012", and the prefix is again "AB".
                    string NAuto = ds.Tables["Seccion"].Rows[0]["SecNAuto"].ToString();
                    string s1 = "[A-z]";
                    string s2 = "[0-9]";
                    string NAutoC = Regex.Replace(NAuto, s1, string.Empty);
                    string NAutoCC = Regex.Replace(NAutoC, s2, string.Empty);
                    string t = "";
                    if (NAutoC.Length > 0)
                    {
                        t = NAuto.Replace(NAutoC, string.Empty);
                    }
                    string NAutoNum = string.Empty;

                    if (NAutoCC != string.Empty)
                    { NAutoNum = NAutoC.Replace(NAutoCC, string.Empty); }
                    else
                    { NAutoNum = NAutoC; }

                    // Digit groups shorter than four characters are left-padded with zeros; longer
                    // ones are kept whole.
                    while (NAutoNum.Length < 4)
                    {
                        NAutoNum = '0' + NAutoNum;
                    }

                    string nauto = t + ' ' + NAutoNum;


                    path = fold.SelectedPath;


                    // The province of the current section decides the date order in the file name:
                    // yyMMdd when it equals ApProvincias._08, ddMMyy otherwise.
                    DataTable dt = MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];

                    string secFechaStr = string.Empty;
                    if ((int)dt.Rows[0]["SecProId"] == Convert.ToInt32(ApProvincias._08))
                    {
                        secFechaStr = DateTime.Now.ToString("yyMMdd");
                    }
                    else
                    {
                        secFechaStr = DateTime.Now.ToString("ddMMyy");
                    }


                    // Builds the name from "TRA", the date, the normalized number and the section
                    // code, e.g. "TRA" + date + "_AB 0123_" + Seccion + ".ods".
                    string filename = "TRA" + secFechaStr + '_' + nauto + '_' + ds.Tables["Seccion"].Rows[0]["Seccion"].ToString() + ".ods";

                    // This value is replaced in both branches below before manager is used.
                    var manager = new OTSManager("", "");

                    var doc = new XmlDocument();
                    string xml = string.Empty;
                    bool primerAlum = false;
                    // An existing file with this name in the chosen folder is reopened. A later
                    // transfer for the same section, date and number is then added to the same
                    // document, and primerAlum starts the free-slot search.
                    if (File.Exists(path + "\\" + filename))
                    {
                        manager = new OTSManager(path + "\\", path + "\\" + filename);

                        xml = manager.XmlContent;

                        primerAlum = true;
                    }
                    else
                    {
                        // The province picks the template. With any other value plantilla stays
                        // empty, File.Exists on the folder path is false, and the user is told the
                        // template is missing.
                        if (prTras.prov == "Todas")
                        {
                            plantilla = "SOLICITUD TRASLADO O ANULACION.ots";
                        }
                        else if (prTras.prov == "Barcelona")
                        {
                            plantilla = "4B. SOLICITUD TRASLADO V8.2.ots";
                        }

                        string TemplatePath = DatosCompartidos.Aplicacion.ConfigPath + "\\Frx\\";

                        if (!File.Exists(TemplatePath + plantilla))
                        {
                            RalriRia.ShowControl.ShowWarning.Show("No se ha encontrado la plantilla");
                            return;
                        }

                        manager = new OTSManager(TemplatePath, TemplatePath + plantilla);

                        xml = manager.XmlContent;
                    }
                    // The content XML named by XmlContent is loaded here and saved back to the
                    // same location before manager.Save writes the .ods.
                    doc.Load(xml);

                    int contAlum = 12; //Fila inicial para escribir los datos del alumno
                    bool encontrado = primerAlum;

                    // Student blocks in the first table start at row 12 and are 6 rows apart. A
                    // new file skips this loop and writes at row 12. A reopened file tries rows
                    // 12, 18, 24 and 30 and uses the first whose first cell is empty; once row 30
                    // is also filled, the count reaches 36, passes 34, and the export stops with a
                    // warning.
                    while (primerAlum)
                    {
                        primerAlum = CheckCellOTS(doc, 1, contAlum, 1);
                        if (primerAlum)
                        {
                            contAlum += 6;
                        }
                        if (contAlum > 34)
                        {
                            RalriRia.ShowControl.ShowWarning.Show("Ha alcanzado el máximo de alumnos que admite el documento");
                            return;
                        }
                    }

                    // This template holds ID, birth date, licence and fee in the found row, and
                    // the surnames and first name two rows below.
                    if (prTras.prov == "Todas")
                    {
                        WriteCellOTS(doc, contAlum, 1, ds.Tables["Alumno"].Rows[0]["AluDni"].ToString());

                        WriteCellOTS(doc, contAlum, 2, ds.Tables["Alumno"].Rows[0]["AluFnaci"].ToString());

                        WriteCellOTS(doc, contAlum, 3, ds.Tables["Alumno"].Rows[0]["AluPermiso"].ToString());

                        // Only a fee of version "4.1" is written; if several rows match, each one is
                        // appended to the same cell as another paragraph.
                        foreach (DataRow r in ds.Tables["MovEco"].Rows)
                        {
                            if (r["TasId"] != DBNull.Value)
                            {
                                if (r["TasVersion"].ToString() == "4.1")
                                {
                                    WriteCellOTS(doc, contAlum, 4, r["TasId"].ToString());
                                }
                            }
                        }


                        WriteCellOTS(doc, contAlum + 2, 1, ds.Tables["Alumno"].Rows[0]["AluApellido1"].ToString());

                        WriteCellOTS(doc, contAlum + 2, 2, ds.Tables["Alumno"].Rows[0]["AluApellido2"].ToString());

                        WriteCellOTS(doc, contAlum + 2, 3, ds.Tables["Alumno"].Rows[0]["AluNombre"].ToString());
                        // Section header cells in row 6 and the jefatura in row 40 are written
                        // only into a fresh template. A reopened file already has them, and
                        // WriteCellOTS would append a second paragraph to each.
                        if (!encontrado)
                        {
                            WriteCellOTS(doc, 40, 2, ds.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                            WriteCellOTS(doc, 6, 1, ds.Tables["Seccion"].Rows[0]["SecNombre"].ToString());
                            WriteCellOTS(doc, 6, 2, NAuto);
                            WriteCellOTS(doc, 6, 3, ds.Tables["Seccion"].Rows[0]["Seccion"].ToString());
                            WriteCellOTS(doc, 6, 4, ds.Tables["Seccion"].Rows[0]["SecDC"].ToString());
                        }
                    }
                    else if (prTras.prov == "Barcelona")
                    {
                        // The Barcelona template lays the block out above the found row: medical
                        // record at contAlum-3, identity data at contAlum-2, and names at contAlum
                        // itself. The free-slot check on column 1 of contAlum therefore tests the
                        // first-surname cell.
                        WriteCellOTS(doc, contAlum - 3, 1, ds.Tables["Alumno"].Rows[0]["AluNRecMedi"].ToString());

                        WriteCellOTS(doc, contAlum - 2, 1, ds.Tables["Alumno"].Rows[0]["AluDni"].ToString());

                        WriteCellOTS(doc, contAlum - 2, 2, ds.Tables["Alumno"].Rows[0]["AluFnaci"].ToString());

                        WriteCellOTS(doc, contAlum - 2, 3, ds.Tables["Alumno"].Rows[0]["AluPermiso"].ToString());

                        foreach (DataRow r in ds.Tables["MovEco"].Rows)
                        {
                            if (r["TasId"] != DBNull.Value)
                            {
                                if (r["TasVersion"].ToString() == "4.1")
                                {
                                    WriteCellOTS(doc, contAlum - 2, 4, r["TasId"].ToString());
                                }
                            }
                        }



                        WriteCellOTS(doc, contAlum, 1, ds.Tables["Alumno"].Rows[0]["AluApellido1"].ToString());

                        WriteCellOTS(doc, contAlum, 2, ds.Tables["Alumno"].Rows[0]["AluApellido2"].ToString());

                        WriteCellOTS(doc, contAlum, 3, ds.Tables["Alumno"].Rows[0]["AluNombre"].ToString());
                        if (!encontrado)
                        {
                            // The Barcelona template keeps the jefatura in row 48 instead of row
                            // 40.
                            WriteCellOTS(doc, 48, 2, ds.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                            WriteCellOTS(doc, 6, 1, ds.Tables["Seccion"].Rows[0]["SecNombre"].ToString());
                            WriteCellOTS(doc, 6, 2, NAuto);
                            WriteCellOTS(doc, 6, 3, ds.Tables["Seccion"].Rows[0]["Seccion"].ToString());
                            WriteCellOTS(doc, 6, 4, ds.Tables["Seccion"].Rows[0]["SecDC"].ToString());
                        }

                    }

                    // The content is saved before manager.Save, so the cells written above are in
                    // the .ods stored in the chosen folder.
                    doc.Save(xml);
                    manager.Save(path + "\\" + filename);

                    RalriRia.ShowControl.ShowWarning.Show("Documentos exportados correctamente");
                }

                // Leftover temp working folders under the configuration path and under the chosen
                // folder are removed once the export has run.
                if (File.Exists("\\Frx\\temp\\content.xml"))
                {
                    Directory.Delete(DatosCompartidos.Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                if (File.Exists(path + "\\temp\\content.xml"))
                {
                    Directory.Delete(path + "\\temp\\", true);
                }
            }
            catch (Exception ex)
            {
                // Only failures whose message mentions the working folder or content.xml trigger
                // cleanup; every other exception is logged and reported to the user.
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    if (Directory.Exists(DatosCompartidos.Aplicacion.ConfigPath + "\\Frx\\temp\\"))
                    {
                        Directory.Delete(DatosCompartidos.Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                    }
                    if (Directory.Exists(path + "\\temp\\"))
                    {
                        Directory.Delete(path + "\\temp\\", true);
                    }
                }
                else
                {
                    log.Error("Cartas: error exportando traslado", ex);
                    RalriRia.ShowControl.ShowWarning.Show("No se ha podido exportar el documento");
                }
            }
        }

        /// <summary>
        /// Checks through the AUES service, for the section's SecId, whether the student's transfer
        /// can be processed. A null result ends here; otherwise the request form opens for
        /// this.Alumno with the tramitabilidad returned by the check.
        /// </summary>
        private void TrasladoAUES(DataSet ds)
        {
            var helper = new AUESWrapper(Convert.ToInt32(ds.Tables["Seccion"].Rows[0]["SecId"]));

            var alumno = MyWSAlumnos.getAlumnosById(Convert.ToInt32(ds.Tables["Alumno"].Rows[0]["AluId"]));

            var tramitabilidad = new ConsultaAUESService.tramitabilidad();
            var identificacion = new ConsultaAUESService.identificacion();

            var resTram = helper.ComprobarTramitabilidad(alumno, out tramitabilidad, out identificacion, true);

            if (resTram != null)
            {

                var frmAUES = new ValdaRio.Examenes.AUESfolder.GenerarSolicitudAUES(this.Alumno.Id, resTram, true);
                frmAUES.tramitabilidad = tramitabilidad;

                frmAUES.ShowDialog();
            }
        }

        /// <summary>
        /// Collects the cancellation details, the province and the folder, then adds the student to
        /// a cancellation spreadsheet with the same reopen-or-template flow as Traslado. Here the
        /// file name ends in SecId rather than the section code.
        /// </summary>
        private void Anulacion(DataSet ds)
        {
            if (Directory.Exists("\\Frx\\temp"))
            {
                Directory.Delete(DatosCompartidos.Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }

            // The fecha, prueba, causas and adjuntos fields of this dialog fill the lower rows of
            // the student block.
            var form = new ValdaRio.Alumnos.DatosAnulacion();
            form.ShowDialog();

            string path = string.Empty;
            try
            {
                var prTras = new ValdaRio.Alumnos.ProvinciasTraslado();
                prTras.ShowDialog();

                if (prTras.prov == string.Empty)
                {
                    return;
                }


                var fold = new System.Windows.Forms.FolderBrowserDialog();
                fold.Description = "Seleccione la carpeta donde desea guardar el reporte";
                fold.ShowDialog();
                if (fold.SelectedPath == "")
                {
                    RalriRia.ShowControl.ShowWarning.Show("Se ha cancelado la operación");
                }
                else
                {
                    string plantilla = string.Empty;
                    // "Todas" uses the same template as Traslado; Barcelona has a separate
                    // cancellation template.
                    if (prTras.prov == "Todas")
                    {
                        plantilla = "SOLICITUD TRASLADO O ANULACION.ots";
                    }
                    else if (prTras.prov == "Barcelona")
                    {
                        plantilla = "4A. SOLICITUD ANULACION V8.1.ots";
                    }

                    // Same normalization as in Traslado: "AB123" becomes "AB 0123".
                    string NAuto = ds.Tables["Seccion"].Rows[0]["SecNAuto"].ToString();
                    string s1 = "[A-z]";
                    string s2 = "[0-9]";
                    string NAutoC = Regex.Replace(NAuto, s1, string.Empty);
                    string NAutoCC = Regex.Replace(NAutoC, s2, string.Empty);

                    string t = "";

                    if (NAutoC.Length > 0)
                    {
                        t = NAuto.Replace(NAutoC, string.Empty);
                    }
                    string NAutoNum = string.Empty;

                    if (NAutoCC != string.Empty)
                    { NAutoNum = NAutoC.Replace(NAutoCC, string.Empty); }
                    else
                    { NAutoNum = NAutoC; }

                    while (NAutoNum.Length < 4)
                    {
                        NAutoNum = '0' + NAutoNum;
                    }

                    string nauto = t + ' ' + NAutoNum;

                    path = fold.SelectedPath;

                    DataTable dt = MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                    // Same date rule as in Traslado: yyMMdd for ApProvincias._08, ddMMyy
                    // otherwise.
                    string date = (int)dt.Rows[0]["SecProId"] == Convert.ToInt32(ApProvincias._08) ? DateTime.Now.ToString("yyMMdd") : DateTime.Now.ToString("ddMMyy");
                    // This first name is used to detect an existing file; it matches the name
                    // saved below, so a file from earlier the same day is reopened and extended.
                    string filename = "ANU" + date + '_' + nauto + '_' + ds.Tables["Seccion"].Rows[0]["SecId"].ToString() + ".ods";

                    var manager = new OTSManager("", "");

                    var doc = new XmlDocument();
                    string xml = string.Empty;
                    bool primerAlum = false;
                    if (File.Exists(path + "\\" + filename))
                    {
                        manager = new OTSManager(path + "\\", path + "\\" + filename);

                        xml = manager.XmlContent;

                        primerAlum = true;
                    }
                    else
                    {
                        string TemplatePath = DatosCompartidos.Aplicacion.ConfigPath + "\\Frx\\";

                        if (!File.Exists(TemplatePath + plantilla))
                        {
                            RalriRia.ShowControl.ShowWarning.Show("No se ha encontrado la plantilla");
                            return;
                        }

                        manager = new OTSManager(TemplatePath, TemplatePath + plantilla);

                        xml = manager.XmlContent;
                    }
                    doc.Load(xml);

                    int contAlum = 7; //Fila inicial para escribir los datos del alumno
                    bool encontrado = primerAlum;

                    // Cancellation blocks are 20 rows tall in the second table, starting at row 7,
                    // so rows 7, 27 and 47 can take a student; once row 47 is taken the next step
                    // reaches 67, which ends the export.
                    while (primerAlum)
                    {
                        primerAlum = CheckCellOTS(doc, 2, contAlum, 1);
                        if (primerAlum)
                        {
                            contAlum += 20;
                        }
                        if (contAlum > 47)
                        {
                            RalriRia.ShowControl.ShowWarning.Show("Ha alcanzado el máximo de alumnos que admite el documento");
                            return;
                        }
                    }



                    // Writes into the second table through the table-aware overload. The block
                    // holds identity at +0, names at +2, date and test at +4, causes at +7 and
                    // attachments at +13; the jefatura goes to row 65 only in a fresh template.
                    if (prTras.prov == "Todas")
                    {
                        WriteCellOTS(doc, 2, contAlum, 1, ds.Tables["Alumno"].Rows[0]["AluDni"].ToString());

                        // Removing "0:00:00" strips a midnight time from the birth date text, so
                        // the cell shows only the date, possibly with a trailing space.
                        WriteCellOTS(doc, 2, contAlum, 2, ds.Tables["Alumno"].Rows[0]["AluFnaci"].ToString().Replace("0:00:00", ""));

                        WriteCellOTS(doc, 2, contAlum, 3, ds.Tables["Alumno"].Rows[0]["AluPermiso"].ToString());


                        WriteCellOTS(doc, 2, contAlum + 2, 1, ds.Tables["Alumno"].Rows[0]["AluApellido1"].ToString());

                        WriteCellOTS(doc, 2, contAlum + 2, 2, ds.Tables["Alumno"].Rows[0]["AluApellido2"].ToString());

                        WriteCellOTS(doc, 2, contAlum + 2, 3, ds.Tables["Alumno"].Rows[0]["AluNombre"].ToString());

                        WriteCellOTS(doc, 2, contAlum + 4, 2, form.fecha);

                        WriteCellOTS(doc, 2, contAlum + 4, 4, form.prueba);

                        WriteCellOTS(doc, 2, contAlum + 7, 1, form.causas);

                        WriteCellOTS(doc, 2, contAlum + 13, 1, form.adjuntos);
                        if (!encontrado)
                        {
                            WriteCellOTS(doc, 2, 65, 2, ds.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                        }
                    }
                    else if (prTras.prov == "Barcelona")
                    {
                        // Writes into the first table through the four-argument overload, while
                        // the free-slot search above checks the second table. Columns 4 and 5 of
                        // the first row also receive the raw SecNAuto and the jefatura.
                        WriteCellOTS(doc, contAlum, 1, ds.Tables["Alumno"].Rows[0]["AluDni"].ToString());

                        WriteCellOTS(doc, contAlum, 2, ds.Tables["Alumno"].Rows[0]["AluFnaci"].ToString().Replace("0:00:00", ""));

                        WriteCellOTS(doc, contAlum, 3, ds.Tables["Alumno"].Rows[0]["AluPermiso"].ToString());

                        WriteCellOTS(doc, contAlum, 4, ds.Tables["Seccion"].Rows[0]["SecNAuto"].ToString());

                        WriteCellOTS(doc, contAlum, 5, ds.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());

                        WriteCellOTS(doc, contAlum + 2, 1, ds.Tables["Alumno"].Rows[0]["AluApellido1"].ToString());

                        WriteCellOTS(doc, contAlum + 2, 2, ds.Tables["Alumno"].Rows[0]["AluApellido2"].ToString());

                        WriteCellOTS(doc, contAlum + 2, 3, ds.Tables["Alumno"].Rows[0]["AluNombre"].ToString());

                        WriteCellOTS(doc, contAlum + 4, 2, form.fecha);

                        WriteCellOTS(doc, contAlum + 4, 4, form.prueba);

                        WriteCellOTS(doc, contAlum + 6, 1, form.causas);

                        WriteCellOTS(doc, contAlum + 11, 1, form.adjuntos);
                        if (!encontrado)
                        {
                            WriteCellOTS(doc, 71, 2, ds.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                        }
                    }

                    doc.Save(xml);



                    path = fold.SelectedPath;

                    // The section is queried again, and the date and name are rebuilt from the
                    // same parts; they match the earlier values unless the day changes between the
                    // two calls.
                    dt = MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];

                    if ((int)dt.Rows[0]["SecProId"] == Convert.ToInt32(ApProvincias._08))
                    {
                        date = DateTime.Now.ToString("yyMMdd");
                    }
                    else
                    {
                        date = DateTime.Now.ToString("ddMMyy");
                    }
                    filename = "ANU" + date + '_' + nauto + '_' + ds.Tables["Seccion"].Rows[0]["SecId"].ToString();

                    manager.Save(path + "\\" + filename + ".ods");

                    RalriRia.ShowControl.ShowWarning.Show("Documentos exportados correctamente");
                }

                if (File.Exists("\\Frx\\temp\\content.xml"))
                {
                    Directory.Delete(DatosCompartidos.Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                if (File.Exists(path + "\\temp\\content.xml"))
                {
                    Directory.Delete(path + "\\temp\\", true);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    if (Directory.Exists(DatosCompartidos.Aplicacion.ConfigPath + "\\Frx\\temp\\"))
                    {
                        Directory.Delete(DatosCompartidos.Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                    }
                    if (Directory.Exists(path + "\\temp\\"))
                    {
                        Directory.Delete(path + "\\temp\\", true);
                    }
                }
                else
                {
                    log.Error("Cartas: error exportando anulación", ex);
                    RalriRia.ShowControl.ShowWarning.Show("No se ha podido exportar el documento");
                }
            }
        }

        /// <summary>
        /// Walks document-content, body and spreadsheet, and writes into the first table only,
        /// returning after it. Row and cell are 1-based counts of table:table-row and
        /// table:table-cell elements, not of displayed rows. For row 12, cell 3 it takes the 12th
        /// row element and that row's 3rd cell. A number beyond the elements present throws.
        /// </summary>
        private void WriteCellOTS(XmlDocument doc, int row, int cell, string value)
        {
            XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
            mgr.AddNamespace("office", "urn:oasis:names:tc:opendocument:sxlns:office:1.0");
            XmlNodeList body = doc.GetElementsByTagName("office:document-content");
            foreach (XmlElement bodyElement in body)
            {
                XmlNodeList childNodes = bodyElement.GetElementsByTagName("office:body");

                foreach (XmlElement childNode in childNodes)
                {
                    XmlNodeList children = childNode.GetElementsByTagName("office:spreadsheet");

                    foreach (XmlElement child in children)
                    {
                        XmlNodeList tab = child.GetElementsByTagName("table:table");
                        foreach (XmlElement t in tab)
                        {
                            XmlNodeList tab1 = t.GetElementsByTagName("table:table-row");
                            XmlNodeList tab2 = ((XmlElement)tab1[row - 1]).GetElementsByTagName("table:table-cell");



                            // Cell text in an OpenDocument spreadsheet is stored as text:p
                            // paragraphs. The new paragraph is appended, so any text already in
                            // the cell is kept.
                            XmlNode p = doc.CreateNode(XmlNodeType.Element, "text:p", "urn:oasis:names:tc:opendocument:xmlns:text:1.0");
                            p.InnerText = value;

                            tab2[cell - 1].AppendChild(p);

                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as the four-argument overload, with table also counted from 1 among the
        /// table:table elements. For example, table 2, row 65, cell 2 selects the second sheet's
        /// 65th row element.
        /// </summary>
        private void WriteCellOTS(XmlDocument doc, int table, int row, int cell, string value)
        {
            XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
            mgr.AddNamespace("office", "urn:oasis:names:tc:opendocument:sxlns:office:1.0");
            XmlNodeList body = doc.GetElementsByTagName("office:document-content");
            foreach (XmlElement bodyElement in body)
            {
                XmlNodeList childNodes = bodyElement.GetElementsByTagName("office:body");

                foreach (XmlElement childNode in childNodes)
                {
                    XmlNodeList children = childNode.GetElementsByTagName("office:spreadsheet");

                    foreach (XmlElement child in children)
                    {
                        XmlNodeList tab = child.GetElementsByTagName("table:table");
                        XmlNodeList tab1 = ((XmlElement)tab[table - 1]).GetElementsByTagName("table:table-row");
                        XmlNodeList tab2 = ((XmlElement)tab1[row - 1]).GetElementsByTagName("table:table-cell");

                        XmlNode p = doc.CreateNode(XmlNodeType.Element, "text:p", "urn:oasis:names:tc:opendocument:xmlns:text:1.0");
                        p.InnerText = value;

                        tab2[cell - 1].AppendChild(p);

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reports a cell as occupied when its element has any child node, so an empty template
        /// cell counts as free. It returns false only when the document has no spreadsheet body,
        /// and out-of-range numbers throw as in WriteCellOTS.
        /// </summary>
        private bool CheckCellOTS(XmlDocument doc, int table, int row, int cell)
        {
            XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
            mgr.AddNamespace("office", "urn:oasis:names:tc:opendocument:sxlns:office:1.0");
            XmlNodeList body = doc.GetElementsByTagName("office:document-content");
            foreach (XmlElement bodyElement in body)
            {
                XmlNodeList childNodes = bodyElement.GetElementsByTagName("office:body");

                foreach (XmlElement childNode in childNodes)
                {
                    XmlNodeList children = childNode.GetElementsByTagName("office:spreadsheet");

                    foreach (XmlElement child in children)
                    {
                        XmlNodeList tab = child.GetElementsByTagName("table:table");
                        XmlNodeList tab1 = ((XmlElement)tab[table - 1]).GetElementsByTagName("table:table-row");
                        XmlNodeList tab2 = ((XmlElement)tab1[row - 1]).GetElementsByTagName("table:table-cell");

                        return tab2[cell - 1].HasChildNodes;
                    }
                }
            }
            return false;
        }

        public void GuardaDatos() { }


        /// <summary>
        /// Fetches and shapes the student data the same way as the transfer button, then hands it
        /// to Anulacion, which reads the Alumno and Seccion tables by name.
        /// </summary>
        private void toolStripAnulacion_Click(object sender, EventArgs e)
        {
            DataSet fuente = MyWSAlumnos.getDataSetAlumnosCompleto(_alumno.Id);

            ClsReportes MyReporteAnulacion = new ClsReportes(sender);

            DataSet ds = MyReporteAnulacion.Carta(fuente.Tables[0], false, fuente.Tables[1], false);

            Anulacion(ds);
        }



        /// <summary>
        /// The static theme event is detached on every Dispose call, because that subscription is
        /// not tracked by components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador

        /// <summary>
        /// Lays out the general list on top, the personalized list below it, the signature toggle
        /// underneath, and the preview spanning three rows to the right. imageList1 supplies images
        /// 0 and 1, which CargaReportes uses for the propagation mark.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cartas));
            FastReport.Design.DesignerSettings designerSettings2 = new FastReport.Design.DesignerSettings();
            FastReport.Design.DesignerRestrictions designerRestrictions2 = new FastReport.Design.DesignerRestrictions();
            FastReport.Export.Email.EmailSettings emailSettings2 = new FastReport.Export.Email.EmailSettings();
            FastReport.PreviewSettings previewSettings2 = new FastReport.PreviewSettings();
            FastReport.ReportSettings reportSettings2 = new FastReport.ReportSettings();
            this.listViewGeneral = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.checkFirma = new RalriRia.Botones.GnToggleButtonLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.previewControl1 = new FastReport.Preview.PreviewControl();
            this.gnGroupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.listViewPersonalizado = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.environmentSettings1 = new FastReport.EnvironmentSettings();
            this.toolStrip = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripCopiar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripModificar = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoModificar();
            this.toolStripBaja = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar();
            this.toolStripRenombrar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripTraslado = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripAnulacion = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripPropagar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gnGroupBox2.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewGeneral
            // 
            this.listViewGeneral.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.listViewGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewGeneral.FullRowSelect = true;
            this.listViewGeneral.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewGeneral.HideSelection = false;
            this.listViewGeneral.LargeImageList = this.imageList1;
            this.listViewGeneral.Location = new System.Drawing.Point(3, 25);
            this.listViewGeneral.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.listViewGeneral.MultiSelect = false;
            this.listViewGeneral.Name = "listViewGeneral";
            this.listViewGeneral.Size = new System.Drawing.Size(222, 217);
            this.listViewGeneral.SmallImageList = this.imageList1;
            this.listViewGeneral.TabIndex = 4;
            this.listViewGeneral.UseCompatibleStateImageBehavior = false;
            this.listViewGeneral.View = System.Windows.Forms.View.Details;
            this.listViewGeneral.SelectedIndexChanged += new System.EventHandler(this.listViewGeneral_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nombre";
            this.columnHeader2.Width = 277;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "blank.png");
            this.imageList1.Images.SetKeyName(1, "spread.jpg");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox2, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 39);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1181, 568);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.listViewGeneral);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(8, 5);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox1.Size = new System.Drawing.Size(228, 252);
            this.gnGroupBox1.TabIndex = 26;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Cartas generales";
            // 
            // checkFirma
            // 
            this.checkFirma.Checked = false;
            this.checkFirma.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkFirma.Label = "Incluir firma";
            this.checkFirma.Location = new System.Drawing.Point(0, 0);
            this.checkFirma.Margin = new System.Windows.Forms.Padding(4);
            this.checkFirma.Name = "checkFirma";
            this.checkFirma.Size = new System.Drawing.Size(183, 42);
            this.checkFirma.TabIndex = 25;
            this.checkFirma.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkFirma.UseGradient = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.previewControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(242, 5);
            this.panel1.Name = "panel1";
            this.tableLayoutPanel1.SetRowSpan(this.panel1, 3);
            this.panel1.Size = new System.Drawing.Size(930, 558);
            this.panel1.TabIndex = 24;
            // 
            // previewControl1
            // 
            this.previewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl1.Buttons = ((FastReport.PreviewButtons)((((((((FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Find) 
            | FastReport.PreviewButtons.Zoom) 
            | FastReport.PreviewButtons.Outline) 
            | FastReport.PreviewButtons.PageSetup) 
            | FastReport.PreviewButtons.Watermark) 
            | FastReport.PreviewButtons.Navigator) 
            | FastReport.PreviewButtons.Close)));
            this.previewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl1.Location = new System.Drawing.Point(0, 0);
            this.previewControl1.Margin = new System.Windows.Forms.Padding(4);
            this.previewControl1.Name = "previewControl1";
            this.previewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl1.Size = new System.Drawing.Size(930, 558);
            this.previewControl1.TabIndex = 0;
            this.previewControl1.UIStyle = FastReport.Utils.UIStyle.Office2007Blue;
            // 
            // gnGroupBox2
            // 
            this.gnGroupBox2.Controls.Add(this.listViewPersonalizado);
            this.gnGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox2.Location = new System.Drawing.Point(8, 263);
            this.gnGroupBox2.Name = "gnGroupBox2";
            this.gnGroupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox2.Size = new System.Drawing.Size(228, 252);
            this.gnGroupBox2.TabIndex = 27;
            this.gnGroupBox2.TabStop = false;
            this.gnGroupBox2.Text = "Cartas personalizadas";
            // 
            // listViewPersonalizado
            // 
            this.listViewPersonalizado.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewPersonalizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPersonalizado.FullRowSelect = true;
            this.listViewPersonalizado.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewPersonalizado.HideSelection = false;
            this.listViewPersonalizado.LargeImageList = this.imageList1;
            this.listViewPersonalizado.Location = new System.Drawing.Point(3, 25);
            this.listViewPersonalizado.MultiSelect = false;
            this.listViewPersonalizado.Name = "listViewPersonalizado";
            this.listViewPersonalizado.Size = new System.Drawing.Size(222, 217);
            this.listViewPersonalizado.SmallImageList = this.imageList1;
            this.listViewPersonalizado.TabIndex = 3;
            this.listViewPersonalizado.UseCompatibleStateImageBehavior = false;
            this.listViewPersonalizado.View = System.Windows.Forms.View.Details;
            this.listViewPersonalizado.SelectedIndexChanged += new System.EventHandler(this.listViewPersonalizado_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nombre";
            this.columnHeader1.Width = 277;
            // 
            // environmentSettings1
            // 
            designerSettings2.ApplicationConnection = null;
            designerSettings2.DefaultFont = new System.Drawing.Font("Arial", 10F);
            designerSettings2.Icon = null;
            designerSettings2.Restrictions = designerRestrictions2;
            designerSettings2.Text = "";
            this.environmentSettings1.DesignerSettings = designerSettings2;
            emailSettings2.Address = "";
            emailSettings2.Host = "";
            emailSettings2.MessageTemplate = "";
            emailSettings2.Name = "";
            emailSettings2.Password = "";
            emailSettings2.UserName = "";
            this.environmentSettings1.EmailSettings = emailSettings2;
            previewSettings2.Buttons = ((FastReport.PreviewButtons)((((((((FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Find) 
            | FastReport.PreviewButtons.Zoom) 
            | FastReport.PreviewButtons.Outline) 
            | FastReport.PreviewButtons.PageSetup) 
            | FastReport.PreviewButtons.Watermark) 
            | FastReport.PreviewButtons.Navigator) 
            | FastReport.PreviewButtons.Close)));
            previewSettings2.Icon = ((System.Drawing.Icon)(resources.GetObject("previewSettings2.Icon")));
            previewSettings2.Text = "";
            this.environmentSettings1.PreviewSettings = previewSettings2;
            this.environmentSettings1.ReportSettings = reportSettings2;
            this.environmentSettings1.UIStyle = FastReport.Utils.UIStyle.Office2013White;
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip.DropDownButtonWidth = 18;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCopiar,
            this.toolStripModificar,
            this.toolStripBaja,
            this.toolStripRenombrar,
            this.toolStripTraslado,
            this.toolStripAnulacion,
            this.toolStripPropagar});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.MargenDerecho = 1;
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(32, 32);
            this.toolStrip.TabIndex = 25;
            this.toolStrip.Text = "gnToolStripPequeno1";
            // 
            // toolStripCopiar
            // 
            this.toolStripCopiar.AccId = 0;
            this.toolStripCopiar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripCopiar.ForeColor = System.Drawing.Color.Black;
            this.toolStripCopiar.Name = "toolStripCopiar";
            this.toolStripCopiar.Size = new System.Drawing.Size(78, 36);
            this.toolStripCopiar.Svg = RalriRia.Clases.SvgFile.GetFrom("Copiar", ValdaRio.Properties.Resources.Copiar);
            this.toolStripCopiar.Text = "Copiar";
            this.toolStripCopiar.Click += new System.EventHandler(this.toolStripCopiar_Click);
            // 
            // toolStripModificar
            // 
            this.toolStripModificar.AccId = 0;
            this.toolStripModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripModificar.ForeColor = System.Drawing.Color.Black;
            this.toolStripModificar.Name = "toolStripModificar";
            this.toolStripModificar.Size = new System.Drawing.Size(94, 36);
            this.toolStripModificar.Click += new System.EventHandler(this.toolStripModificar_Click);
            // 
            // toolStripBaja
            // 
            this.toolStripBaja.AccId = 0;
            this.toolStripBaja.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBaja.ForeColor = System.Drawing.Color.Black;
            this.toolStripBaja.Name = "toolStripBaja";
            this.toolStripBaja.Size = new System.Drawing.Size(75, 36);
            this.toolStripBaja.Click += new System.EventHandler(this.toolStripBaja_Click);
            // 
            // toolStripRenombrar
            // 
            this.toolStripRenombrar.AccId = 0;
            this.toolStripRenombrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripRenombrar.ForeColor = System.Drawing.Color.Black;
            this.toolStripRenombrar.Name = "toolStripRenombrar";
            this.toolStripRenombrar.Size = new System.Drawing.Size(102, 36);
            this.toolStripRenombrar.Svg = RalriRia.Clases.SvgFile.GetFrom("Renombrar", ValdaRio.Properties.Resources.Renombrar);
            this.toolStripRenombrar.Text = "Renombrar";
            this.toolStripRenombrar.Click += new System.EventHandler(this.toolStripRenombrar_Click);
            // 
            // toolStripTraslado
            // 
            this.toolStripTraslado.AccId = 0;
            this.toolStripTraslado.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripTraslado.ForeColor = System.Drawing.Color.Black;
            this.toolStripTraslado.Name = "toolStripTraslado";
            this.toolStripTraslado.Size = new System.Drawing.Size(87, 36);
            this.toolStripTraslado.Svg = RalriRia.Clases.SvgFile.GetFrom("Traslado", ValdaRio.Properties.Resources.Traslado);
            this.toolStripTraslado.Text = "Traslado";
            this.toolStripTraslado.Click += new System.EventHandler(this.toolStripTraslado_Click);
            // 
            // toolStripAnulacion
            // 
            this.toolStripAnulacion.AccId = 0;
            this.toolStripAnulacion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAnulacion.ForeColor = System.Drawing.Color.Black;
            this.toolStripAnulacion.Name = "toolStripAnulacion";
            this.toolStripAnulacion.Size = new System.Drawing.Size(97, 36);
            this.toolStripAnulacion.Svg = RalriRia.Clases.SvgFile.GetFrom("Cancelar", ValdaRio.Properties.Resources.Cancelar);
            this.toolStripAnulacion.Text = "Anulación";
            this.toolStripAnulacion.Click += new System.EventHandler(this.toolStripAnulacion_Click);
            // 
            // toolStripPropagar
            // 
            this.toolStripPropagar.AccId = 0;
            this.toolStripPropagar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripPropagar.ForeColor = System.Drawing.Color.Black;
            this.toolStripPropagar.Name = "toolStripPropagar";
            this.toolStripPropagar.Size = new System.Drawing.Size(91, 36);
            this.toolStripPropagar.Svg = RalriRia.Clases.SvgFile.GetFrom("Propagar", ValdaRio.Properties.Resources.Propagar);
            this.toolStripPropagar.Text = "Propagar";
            this.toolStripPropagar.Visible = false;
            this.toolStripPropagar.Click += new System.EventHandler(this.toolStripPropagar_Click);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkFirma);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(8, 521);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(228, 42);
            this.gnPanel1.TabIndex = 5;
            // 
            // Cartas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "Cartas";
            this.Size = new System.Drawing.Size(1181, 607);
            this.Load += new System.EventHandler(this.Cartas_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gnGroupBox2.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
