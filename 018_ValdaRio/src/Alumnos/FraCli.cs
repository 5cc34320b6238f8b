using DatosCompartidos;
using DatosCompartidos.Modelos;
using ValdaRio.Facturas;
using RalriRia.Clases;
using RalriRia.Grid.Columnas;
using RalriRia.ShowControl;
using ObdeTro;
using log4net;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WSCliente;
using static WSCliente.WS.Servicios;
using TabControl = System.Windows.Forms.TabControl;

namespace ValdaRio.Alumnos
{
    public partial class FraCli : RalriRia.Formularios.GnControlBase, IPanelAlumno
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// True in the designer; LicenseManager also covers the constructor, where DesignMode is
        /// still false.
        /// </summary>
        private bool IsDesignMode
        {
            get { return (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode); }
        }

        private DatosCompartidos.Modelos.Alumno _alumno;
        /// <summary>
        /// Agenda entry id, used for the query only while _alumno is null.
        /// </summary>
        private int _ageId;
        private bool _esGasto;
        private bool _movimientoManual;
        /// <summary>
        /// Becomes true after the first load has been bound; EsGasto reloads only after that, so
        /// setting it during setup starts no extra load.
        /// </summary>
        private bool _cargaCompletada = false;
        /// <summary>
        /// False means invoicing by charges, true by payments; sent to the service, to NuevoDoc,
        /// and decides which mode menu item is shown and checked.
        /// </summary>
        private bool _facturacionPorPagos = false;
        private readonly ToolTip toolTip = new ToolTip();
        /// <summary>
        /// The three icons the Enviado column draws, one per submission result in DocEstadoTBAI.
        /// </summary>
        private readonly SvgFile _svgEnviadoCorrecto = SvgFile.GetFrom("checked_green", ValdaRio.Properties.Resources.checked_green);
        private readonly SvgFile _svgEnviadoConErrores = SvgFile.GetFrom("warning_yellow", ValdaRio.Properties.Resources.warning_yellow);
        private readonly SvgFile _svgEnviadoRechazado = SvgFile.GetFrom("cross_red", ValdaRio.Properties.Resources.cross_red);
        /// <summary>
        /// Times the constructor for the two debug log lines.
        /// </summary>
        private Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Always false: the control edits nothing that GuardaDatos would have to save.
        /// </summary>
        public bool Cambios => false;

        public DatosCompartidos.Modelos.Alumno Alumno
        {
            get { return _alumno; }
            set
            {
                // Reloads only when another instance is assigned; reassigning the same object
                // after changing its contents does not reload.
                if (!ReferenceEquals(_alumno, value))
                {
                    _alumno = value;
                    CargarDatos();
                }
            }
        }

        public bool MovimientoManual
        {
            get { return _movimientoManual; }
            set
            {
                if (_movimientoManual != value)
                {
                    _movimientoManual = value;
                    // May reveal and rearrange the mode drop-down; turning the flag off leaves the
                    // menu as it is.
                    EstableceModoFactura();
                }
            }
        }

        public bool EsGasto
        {
            get { return _esGasto; }
            set
            {
                if (_esGasto != value)
                {
                    _esGasto = value;
                    if (_cargaCompletada)
                        CargaDatosAlumno();
                }
            }
        }

        public int AgeId
        {
            get { return _ageId; }
            set
            {
                if (_ageId != value)
                {
                    _ageId = value;
                    CargarDatos();
                }
            }
        }

        /// <summary>
        /// Logs the elapsed milliseconds before and after building the controls.
        /// </summary>
        public FraCli()
        {
            sw.Start();
            log.Debug($"FraCli: Comenzando en {sw.ElapsedMilliseconds}");
            InitializeComponent();
            log.Debug($"FraCli: Componentes inicializados en {sw.ElapsedMilliseconds}");
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Skipping here keeps the designer from calling the web services.
            if (IsDesignMode)
                return;
            // Establecemos el modo de facturación
            Task.Run(() =>
            {
                // Reads the default invoicing mode off the UI thread and applies it on the UI
                // thread, refreshing the menu and the data when the mode changes.
                bool porPagos = AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.FraCliConPagosEnFacturas);
                BeginInvoke(new Action(() =>
                {
                    // The field starts false, so when the option is off nothing is refreshed and
                    // the load already started by the setters stands.
                    if (_facturacionPorPagos == porPagos)
                        return;
                    _facturacionPorPagos = porPagos;
                    // The menu is relaid out only if EstableceModoFactura has already made it
                    // visible.
                    if (toolStripDropModoFra.Visible)
                        CambioModoFra();
                    CargarDatos();
                }));
            });
        }

        /// <summary>
        /// Shared by both menu items: the Cargo item's Tag is "false" and the Pago item's is
        /// "true", so Convert.ToBoolean turns the clicked item into the new mode before the menu
        /// and the data are refreshed.
        /// </summary>
        private void toolStripMenuFraCargo_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripItem = (ToolStripMenuItem)sender;
            _facturacionPorPagos = Convert.ToBoolean(toolStripItem.Tag);
            CambioModoFra();
            CargarDatos();
        }

        /// <summary>
        /// Opens the selected invoice in DocDetalle; the data are reloaded afterwards even when no
        /// row was selected or no dialog opened.
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e)
        {

            if (dataGridFacturado.SelectedRows.Count == 1)
            {
                DataSet ds = (DataSet)bSFacturado.DataSource;
                DataRow dr = ds.Tables[0].Rows[bSFacturado.PositionSource];
                // Only rows that carry a document id open a dialog.
                if (dr["DocId"] != DBNull.Value)
                {
                    DocDetalle df = new DocDetalle();
                    df.FacturacionPorCargos = !_facturacionPorPagos; // Si en el apuntes estamos en modo pagos hay que abrir la factura en modo cargos y viceversa
                    df.Id = (int)dr["DocId"];
                    df.DocTipo = _esGasto ? Factura.ModoFacturaEnum.Gasto : Factura.ModoFacturaEnum.Ingreso;
                    df.CargarDatos();
                    df.ShowDialog(this);
                    df.Close();
                    df.Dispose();
                }
            }
            CargarDatos();
        }

        /// <summary>
        /// After confirmation, marks every row without DocFecha and then runs the same path as
        /// "Nueva factura".
        /// </summary>
        private void toolStripFraTodo_Click(object sender, EventArgs e)
        {
            if (ShowWarning.Show("Se facturarán todos los movimientos\n¿Está seguro de continuar?", true) != DialogResult.OK)
                return;
            DataSet ds = (DataSet)bS.DataSource;
            if (ds == null)
                return;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["DocFecha"] == DBNull.Value)
                {
                    // A movement from a section other than the session's (for example CajSecId 2
                    // while AuthHeader.Seccion is 1) needs the income or expense privilege. The
                    // check runs once per such row, and a refusal stops the whole loop, leaving
                    // the rows marked so far still marked.
                    if ((int)dr["CajSecId"] != Convert.ToInt32(AuthHeader.Seccion))
                    {
                        if (!_esGasto)
                        {
                            if (!Privilegios.ShowPrivilegios((int)PrivilegiosEnum.RmIngMovFraAot))
                                return;
                        }
                        else
                        {
                            if (!Privilegios.ShowPrivilegios((int)PrivilegiosEnum.RmGasMovFraAot))
                                return;
                        }
                    }
                    dr["Seleccionado"] = true;
                }
            }

            // Null sender and args are fine: toolStripAlta_Click uses neither.
            toolStripAlta_Click(null, null);
        }

        /// <summary>
        /// Requires at least one marked row, then passes the whole pending DataSet (marked and
        /// unmarked rows) to NuevoDoc with the student id or 0, AgeId and the current mode.
        /// </summary>
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            if (ds == null)
                return;
            bool haySeleccion = false;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The cast relies on CargaDatosAlumno having set Seleccionado to false on every
                // row.
                if ((bool)dr["Seleccionado"])
                {
                    haySeleccion = true;
                    break;
                }
            }
            if (!haySeleccion)
            {
                ShowWarning.Show("Primero tienes que marcar los movimientos que deseas facturar, \nmarcalos haciendo doble click sobre los movimientos");
                return;
            }
            DocDetalle df = new DocDetalle();
            df.Nueva = true;
            df.Editable = true;
            df.Id = 0;
            df.DocTipo = _esGasto ? Factura.ModoFacturaEnum.Gasto : Factura.ModoFacturaEnum.Ingreso;
            df.NuevoDoc(ds, _alumno?.Id ?? 0, AgeId, _facturacionPorPagos ?
                Factura.CargoPagoEnum.Pago : Factura.CargoPagoEnum.Cargo);
            df.ShowDialog(this);
            df.Close();
            df.Dispose();
            CargarDatos();
        }

        /// <summary>
        /// Jumps to the fourth tab of the TabControl two parents up; the cast throws if the control
        /// is hosted anywhere else.
        /// </summary>
        private void toolStripRenombrar_Click(object sender, EventArgs e)
        {
            TabControl tbc = (TabControl)Parent.Parent;
            tbc.SelectedIndex = 3;
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        { }

        /// <summary>
        /// Toggles the mark on a pending row. Header clicks (RowIndex -1) and rows already dated
        /// are ignored. The privilege check applies only when marking, never when unmarking.
        /// </summary>
        private void dataGridDetalles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((dataGridDetalles.SelectedRows.Count == 0) ||
                (e.RowIndex == -1))
                return;
            DataRowView dr = (DataRowView)dataGridDetalles.Rows[e.RowIndex].DataBoundItem;
            if (dr["DocFecha"] != DBNull.Value)
                return;
            if (!(bool)dr["Seleccionado"])
            {
                if ((int)dr["CajSecId"] != Convert.ToInt32(AuthHeader.Seccion))
                {
                    if (!_esGasto)
                    {
                        if (!Privilegios.ShowPrivilegios((int)PrivilegiosEnum.RmIngMovFraAot))
                            return;
                    }
                    else
                    {
                        if (!Privilegios.ShowPrivilegios((int)PrivilegiosEnum.RmGasMovFraAot))
                            return;
                    }
                }
                dr["Seleccionado"] = true;
            }
            else
            {
                dr["Seleccionado"] = false;
            }
            // Commits the edit on the row view so the bound selection column shows the new value.
            dr.EndEdit();
        }
        private void dataGridDetalles_SelectionChanged(object sender, EventArgs e)
        { }

        /// <summary>
        /// "Ver factura" is enabled only when the current invoiced row has a document date, and is
        /// disabled when the table is empty.
        /// </summary>
        private void dataGridFacturado_SelectionChanged(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bSFacturado.DataSource;
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[bSFacturado.PositionSource];
                toolStripModificar.Enabled = !(dr["DocFecha"] == DBNull.Value);
            }
            else
            {
                toolStripModificar.Enabled = false;
            }
        }

        private void dataGridFacturado_DataError(object sender, DataGridViewDataErrorEventArgs e)
        { }

        private void dataGridDetalles_DataError(object sender, DataGridViewDataErrorEventArgs e)
        { }

        /// <summary>
        /// A double-click anywhere on the invoiced grid behaves like the "Ver factura" button.
        /// </summary>
        private void dataGridFacturado_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            toolStripModificar_Click(sender, e);
        }

        /// <summary>
        /// Cancelled invoices (DocAnulada true) are drawn red and struck through. The Enviado cell
        /// shows DocErrores as its tooltip. Any exception is swallowed so formatting never fails
        /// the grid paint.
        /// </summary>
        private void dataGridFacturado_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try
            {
                DataGridViewRow dgr = dataGridFacturado.Rows[e.RowIndex];
                DataRowView drv = dgr.DataBoundItem as DataRowView;
                if (drv == null) return;

                // Aplicar tachado y rojo si está anulada
                if (drv["DocAnulada"] != DBNull.Value && Convert.ToBoolean(drv["DocAnulada"]))
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Strikeout);
                }

                // Configurar tooltip para columna Enviado con errores
                if (e.ColumnIndex == dataGridFacturado.Columns["Enviado"].Index && drv["DocErrores"] != DBNull.Value)
                {
                    dataGridFacturado.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = drv["DocErrores"].ToString();
                }
            }
            catch
            {
                // Silenciar errores
            }
        }

        /// <summary>
        /// Draws the submission icon itself when DocEstadoTBAI has a value; otherwise the cell
        /// paints normally.
        /// </summary>
        private void dataGridFacturado_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow dgr = dataGridFacturado.Rows[e.RowIndex];
            DataRowView drv = dgr.DataBoundItem as DataRowView;
            if (e.ColumnIndex == dataGridFacturado.Columns["Enviado"].Index)
            {
                // Example: a 22-pixel row with a 50-pixel column gives a 19×19 icon placed 25−9 =
                // 16 pixels from the cell's left edge and 3 pixels from its top.
                Size sv = new Size(e.CellBounds.Height - 3, e.CellBounds.Height - 3);
                Rectangle r = new Rectangle(3, 3, e.CellBounds.Width - 6, e.CellBounds.Height - 6);
                if (drv["DocEstadoTBAI"] != DBNull.Value)
                {
                    DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura envFra = (Factura.RespuestaEnvioFactura)Convert.ToInt32(drv["DocEstadoTBAI"]);
                    // Primero pintamos celda y bordes
                    e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), e.CellBounds);
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                    // Calcula la posición centrada
                    Point imgPosition = new Point(e.CellBounds.X + (e.CellBounds.Width / 2) - (sv.Width / 2), e.CellBounds.Y + 3);
                    // A status other than these three leaves the cell with background and border
                    // only, because Handled is still set.
                    switch (envFra)
                    {
                        case Factura.RespuestaEnvioFactura.Correcto:
                            e.Graphics.DrawImage(SvgTools.GetImagen(_svgEnviadoCorrecto, sv), imgPosition);
                            break;
                        case Factura.RespuestaEnvioFactura.Rechazada:
                            e.Graphics.DrawImage(SvgTools.GetImagen(_svgEnviadoRechazado, sv), imgPosition);
                            break;
                        case Factura.RespuestaEnvioFactura.ConErrores:
                            e.Graphics.DrawImage(SvgTools.GetImagen(_svgEnviadoConErrores, sv), imgPosition);
                            break;
                    }
                    e.Handled = true; // Indicamos que hemos dibujado la celda
                }
            }
        }

        /// <summary>
        /// Public entry for a full reload of both grids and totals.
        /// </summary>
        public void Actualizar()
        {
            CargarDatos();
        }

        /// <summary>
        /// With the option on, each call swaps the current order of the two items, so two calls
        /// restore it; with it off, the order is rebuilt unchanged. Either way the drop-down is
        /// then made visible.
        /// </summary>
        private void CambioModoFra()
        {
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.FraCliConPagosEnFacturas))
            {
                // Trocamos los items de lugar
                var tool1 = toolStripDropModoFra.DropDownItems[0];
                var tool2 = toolStripDropModoFra.DropDownItems[1];
                toolStripDropModoFra.DropDownItems.RemoveAt(1);
                toolStripDropModoFra.DropDownItems.RemoveAt(0);
                toolStripDropModoFra.DropDownItems.Add(tool2);
                toolStripDropModoFra.DropDownItems.Add(tool1);
            }
            else
            {
                var tool1 = toolStripDropModoFra.DropDownItems[0];
                var tool2 = toolStripDropModoFra.DropDownItems[1];
                toolStripDropModoFra.DropDownItems.RemoveAt(1);
                toolStripDropModoFra.DropDownItems.RemoveAt(0);
                toolStripDropModoFra.DropDownItems.Add(tool1);
                toolStripDropModoFra.DropDownItems.Add(tool2);
            }
            if (!toolStripDropModoFra.Visible)
                toolStripDropModoFra.Visible = true;

            // The button's text and icon copy the active item, and only that item is checked.
            if (!_facturacionPorPagos)
            {
                toolStripDropModoFra.Text = toolStripMenuFraCargo.Text;
                toolStripDropModoFra.Svg = toolStripMenuFraCargo.Svg;
                toolStripMenuFraCargo.Checked = true;
                toolStripMenuFraPago.Checked = false;
            }
            else
            {
                toolStripDropModoFra.Text = toolStripMenuFraPago.Text;
                toolStripDropModoFra.Svg = toolStripMenuFraPago.Svg;
                toolStripMenuFraCargo.Checked = false;
                toolStripMenuFraPago.Checked = true;
            }
        }

        private void CargarDatos()
        {
            CargaDatosAlumno();
        }

        private void EstableceModoFactura()
        {
            // Acts only when the movement is manual and the option is enabled; it waits for the
            // handle because BeginInvoke cannot run without one.
            Task.Run(() =>
            {
                if (_movimientoManual && AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.CajCreacionFraMan))
                {
                    while (!IsHandleCreated)
                        Thread.Sleep(50);
                    BeginInvoke(new Action(() => {
                        CambioModoFra();
                    }));
                }
            });
        }

        public void CargaDatosAlumno()
        {
            Task.Run(() =>
            {
                // BeginInvoke needs a window handle; this worker thread polls every 50 ms until
                // the control has been created, and only then reads the movements, so a load
                // started while the page is hidden binds what they are when it is shown.
                while (!IsHandleCreated)
                    Thread.Sleep(50);

                DataSet ds = new DataSet();
                DataTable dtDatosFacturacion = new DataTable();

                // With no student and no positive AgeId, DatosVacios builds an empty table with
                // DocId and DocNum columns. The split below then works and both grids come out
                // empty.
                if ((_alumno != null) || (AgeId > 0))
                {
                    Task tDatosFacturacion = new Task(() =>
                    {
                        // The student id falls back to 0 when only AgeId is set.
                        ds = WS.Servicios.MyWSConta.getDataSetDocsAlumnos(_alumno?.Id ?? 0, AgeId, _esGasto, _facturacionPorPagos);
                    });
                    Task tAgendaFacturacion = new Task(() =>
                    {
                        if (_alumno != null)
                            dtDatosFacturacion = WS.Servicios.MyWSUtilidades.getDataSetDatosFacturacion(_alumno.Id).Tables[0].Copy();
                        else
                            dtDatosFacturacion = WS.Servicios.MyWSUtilidades.getDataSetAgenda(AgeId).Tables[0].Copy();
                    });
                    tDatosFacturacion.Start();
                    // The split below needs this result, so the worker blocks here until the query
                    // ends.
                    Task.WaitAll(tDatosFacturacion);
                }
                else
                {
                    DatosVacios(ds, dtDatosFacturacion);
                }

                // Pending rows have no DocId, and invoiced rows have a DocNum. A row with a DocId
                // but no DocNum lands in neither grid.
                DataTable dtBase = ds.Tables[0];
                EnumerableRowCollection<DataRow> dsPendientes = dtBase.AsEnumerable().Where(dr => dr["DocId"] == DBNull.Value);
                EnumerableRowCollection<DataRow> dsFacturado = dtBase.AsEnumerable().Where(dr => dr.Field<int?>("DocNum") != null);

                // Mono has no AsDataView over a row query: a view with the same filter.
                DataView dv = new DataView(dtBase, "DocId IS NULL", "", DataViewRowState.CurrentRows);
                DataTable dtPendientes = new DataTable();
                // With no rows at all, the column-less new table is kept. It gets only the
                // Seleccionado column, and the totals loop over zero rows.
                if (dv.Table.Rows.Count > 0)
                    dtPendientes = dv.ToTable();

                DataView dvFacturado = new DataView(dtBase, "DocNum IS NOT NULL", "", DataViewRowState.CurrentRows);
                DataTable dtFacturado = new DataTable();
                if (dvFacturado.Table.Rows.Count > 0)
                    dtFacturado = dvFacturado.ToTable();

                DataSet dsPendientesFact = new DataSet();
                dsPendientesFact.Tables.Add(dtPendientes.Copy());
                // Filled with false on every row, so the bool casts in the marking and invoicing
                // handlers never meet DBNull.
                dsPendientesFact.Tables[0].Columns.Add("Seleccionado", typeof(bool));
                // Named to match the DataMember set on the binding sources.
                dsPendientesFact.Tables[0].TableName = "Caj";
                foreach (DataRow dr in dsPendientesFact.Tables[0].Rows)
                    dr["Seleccionado"] = false;

                DataSet dsFacturadoFact = new DataSet();
                dsFacturadoFact.Tables.Add(dtFacturado.Copy());
                dsFacturadoFact.Tables[0].Columns.Add("Seleccionado", typeof(bool));
                foreach (DataRow dr in dsFacturadoFact.Tables[0].Rows)
                    dr["Seleccionado"] = false;
                dsFacturadoFact.Tables[0].TableName = "Caj";

                // Binding must happen on the UI thread; the totals are refilled and
                // _cargaCompletada set in the same call.
                BeginInvoke(new Action(() =>
                {
                    bS.DataSource = dsPendientesFact;
                    bS.DataMember = "Caj";
                    bS.ResetBindings(false);

                    bSFacturado.DataSource = dsFacturadoFact;
                    bSFacturado.DataMember = "Caj";

                    CargarTotales(dsPendientesFact, dsFacturadoFact);
                    _cargaCompletada = true;
                }));
            });
        }

        /// <summary>
        /// Sums Cargo over each table; every row must hold a non-null decimal. Example: pending
        /// charges of 12.50 and 30 show 42.50 through the N2 format. Each unbound totals grid is
        /// cleared first, so it always holds a single row.
        /// </summary>
        private void CargarTotales(DataSet ds, DataSet dsFact)
        {
            decimal totalPendiente = 0;
            decimal totalFacturado = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                totalPendiente += (decimal)dr["Cargo"];
            }
            foreach (DataRow dr in dsFact.Tables[0].Rows)
            {
                totalFacturado += (decimal)dr["Cargo"];
            }
            if (dataGridTotalPendiente.Rows.Count > 0)
                dataGridTotalPendiente.Rows.Clear();
            if (dataGridTotalFacturado.Rows.Count > 0)
                dataGridTotalFacturado.Rows.Clear();
            dataGridTotalPendiente.Rows.Add("Total Pendiente", totalPendiente);
            dataGridTotalFacturado.Rows.Add("Total Facturado", totalFacturado);
        }

        /// <summary>
        /// Nothing is kept between loads, so there is nothing to save.
        /// </summary>
        public void GuardaDatos()
        { }

        /// <summary>
        /// Gives an empty query the same first-table shape the split in CargaDatosAlumno reads.
        /// </summary>
        private void DatosVacios(DataSet dsDatos, DataTable dtDatosFacturacion)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DocId", typeof(int));
            dt.Columns.Add("DocNum", typeof(int));
            dsDatos.Tables.Add(dt);
            dtDatosFacturacion = new DataTable();
        }
    }
}
