/*
 * Shows and manages one student's class vouchers in four boxes: lines the student can buy under a
 * tariff (with price, quantity and total), a summary per concept with a total row, the vouchers
 * already acquired, and the classes received with their state. Setting Alumno calls CargarDatos,
 * which starts one background task per grid; each task fetches a DataSet from the web-service
 * wrappers, waits in EsperaHandle for the window handle, and binds the result on the UI thread
 * through BeginInvoke. Students with AutIdOrigen use the Franquiciado service variants, and the
 * whole panel is disabled for them. The buttonImp split button runs imprimirCargarCobrar with the
 * Imprimir and Pagar flags set by its menu items, then raises NuevoCargo. Class state changes go
 * through CambiaEstadoClase, from the toolbar split button or from the context menu on the state
 * column, and each action that changes data ends by reloading with CargarDatos.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using ValdaRio.Diario;
using ValdaRio.Properties;
using RalriRia;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using RalriRia.Temas;
using RalriRia.ToolStripControls;
using ObdeTro;
using ObdeTro.Clases;
using ObdeTro.Config;
using ObdeTro.Controles.ToolStrips;
using ObdeTro.Estadistica;
using log4net;
using log4net.Config;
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

namespace ValdaRio.Alumnos.Vales
{
    public partial class PanelVales : GnControlBase, IPanelAlumno
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PanelVales));
        /// <summary>
        /// Assigned at the end of the constructor, so it stays null in design mode. Its
        /// MenuSiempreDespliege flag decides whether the buttonImp menu items act at once or only
        /// choose the mode that the button itself will run.
        /// </summary>
        readonly ConfigGeneral _configGeneral;
        /// <summary>
        /// Imprimir and Pagar hold the mode chosen through the buttonImp menu items and are read by
        /// imprimirCargarCobrar. Imprimir prints the new vouchers, and Pagar is passed as Pago in
        /// NuevoCargo.
        /// </summary>
        private bool Imprimir;
        private bool Pagar;
        /// <summary>
        /// Siempre necesario cuando es GnControlBase
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;

        private Alumno _alumno;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Alumno Alumno
        {
            get => _alumno;
            set
            {
                // In the designer the setter does nothing, so no service calls run there.
                if (IsDesignMode) return;
                if (_alumno != value)
                {
                    _alumno = value;
                }
                // CargarDatos runs on every assignment, even when the same student is set again,
                // so assigning again forces a full reload. It reads _alumno.AutIdOrigen first, so
                // the value must not be null.
                CargarDatos();
            }
        }

        /// <summary>
        /// The panel keeps no unsaved edits, because each action calls the services directly.
        /// </summary>
        public bool Cambios => false;

        #region Carga
        /// <summary>
        /// Block size of the selected purchasable line, taken from its TaLUnidades. The quantity
        /// must be a multiple of it, see ComprobarCantidadVales. It starts at 1 so that any
        /// quantity passes before a line is selected.
        /// </summary>
        private int UnidadesFijas = 1;
        /// <summary>
        /// Started in the constructor and never reset, so the debug logs show elapsed milliseconds
        /// from construction through the end of Vales_Load.
        /// </summary>
        Stopwatch sw = new Stopwatch();
        public PanelVales()
        {
            sw.Start();
            log.Debug("PanelVales: " +
                "****************************************************");
            //Es necesario llamar a InitializeComponent cada vez que se constuye el control
            InitializeComponent();
            log.Debug($"PanelVales: Iniciados componentes en {sw.ElapsedMilliseconds}");
            // Everything after this line needs runtime services or themes, so the designer only
            // gets the controls built by InitializeComponent.
            if (IsDesignMode)
                return;

            menuEstadoClase.Renderer = new GnToolStripRenderer();
            // Column widths and font-based widths are set in code through Comun, so the Designer
            // sizes for these columns are replaced at runtime.
            Comun.CambioTam(TamanoColumnas.Imagen, dataGridClases.Columns["ColEstado"]);
            Comun.CambioTamFuente(100, dataGridClases.Columns["ColFechaRec"]);

            Comun.CambioTam(TamanoColumnas.Imagen, dataGridValesAdquiridos.Columns["Estado"]);
            Comun.CambioTam(30, dataGridValesAdquiridos.Columns["ColImpartidas"]);
            Comun.CambioTamFuente(TamanoColumnas.Seccion, dataGridValesAdquiridos.Columns["ColSec"]);
            Comun.CambioTamFuente(TamanoColumnas.Usuario, dataGridValesAdquiridos.Columns["ColUsu"]);
            Comun.CambioTamFuente(100, dataGridValesAdquiridos.Columns["ColFecha"]);
            Comun.CambioTamFuente(30, dataGridValesAdquiridos.Columns["ColNum"]);

            log.Debug($"PanelVales: Finalizado constructor en {sw.ElapsedMilliseconds}");
            _configGeneral = new ConfigGeneral();
        }

        private void Vales_Load(object sender, EventArgs e)
        {
            if (IsDesignMode) return;
            log.Debug($"PanelVales: Iniciado load en {sw.ElapsedMilliseconds}");
            ConfigAlumnos configAlumnos = new ConfigAlumnos();
            // Picks the startup mode from ConfigAlumnos.DefectoVales: 0 selects print, charge and
            // collect; 1 selects print and charge; any other value selects charge only. With
            // MenuSiempreDespliege set, these calls run imprimirCargarCobrar at once, which
            // returns straight away while no purchasable row is selected.
            if (configAlumnos.DefectoVales == 0)
            {
                CargoyPagotoolStripMenuItem_Click(null, null);
            }
            else if (configAlumnos.DefectoVales == 1)
            {
                imprimirYAdquirirToolStripMenuItem_Click(null, null);
            }
            else
            {
                adquirirToolStripMenuItem_Click(null, null);
            }

            log.Debug($"PanelVales: Finalizado en {sw.ElapsedMilliseconds}");
            // Applies the accordion box heights for the current panel size before the first
            // refresh.
            gnFlowLayoutPanel1_Resize(sender, e);
            gnFlowLayoutPanel1.Refresh();
        }
        #endregion
        #region Eventos vales

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            // Any negative amount typed in textImporte stops the action before the menu opens or
            // any voucher is created.
            if (!ObdeTro.Clases.Comprobaciones.ComprobarNegativo(textImporte.Text))
            {
                ShowWarning.Show("No se permiten importes negativos");
                return;
            }

            // A real click (sender not null) with MenuSiempreDespliege set only opens the menu,
            // and the chosen item then does the work. Otherwise the button runs the mode picked
            // earlier.
            if (sender != null && _configGeneral.MenuSiempreDespliege)
                buttonImp.ShowDropDown();
            else
                imprimirCargarCobrar();
        }

        private void imprimirCargarCobrar()
        {
            // With no selected purchasable line there is nothing to buy, so nothing happens.
            if (dataGridAdquirir.SelectedRows.Count == 0) return;
            var drv = (DataRowView)dataGridAdquirir.SelectedRows[0].DataBoundItem;


            int Cantidad;
            string Concepto;
            int IdConcepto;
            int IdTarifa;
            int IdTalLinea;
            decimal Importe;

            // The quantity comes from the counter and the price from the editable text box, not
            // from the row. Only the name and the ids (ConId, TarId, TaLId) are taken from the
            // selected line.
            Cantidad = cantidadVales1.Valor;
            Concepto = drv["TaLNombre"].ToString();
            IdConcepto = Convert.ToInt32(drv["ConId"]);
            IdTarifa = Convert.ToInt32(drv["TarId"]);
            IdTalLinea = Convert.ToInt32(drv["TaLId"]);
            // Converted with the current culture, so text that is not a number throws here, before
            // any service call.
            Importe = Convert.ToDecimal(textImporte.Text);
            // setVales returns the new voucher id. Zero or a negative value means nothing was
            // generated, and the method stops before printing or charging.
            var valId = MyWSAlumnos.setVales(_alumno.Id, Cantidad, Importe, IdConcepto, IdTarifa, IdTalLinea, Concepto);
            if (valId <= 0)
            {
                ShowWarning.Show("No se han podido generar los vales de clases");
                return;
            }

            ShowWarning.Show("Vales de clases generados");
            // The mail notification only runs when the renvelio application flag is active, and it
            // reloads the summary grid synchronously.
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.renvelio))
            {
                MandarNotificacionPorCorreo();
            }
            if (valId > 0 && Imprimir)
            {
                ImprimirVales(valId);
            }
            // NuevoCargo is raised for any amount of zero or more, so a zero-price purchase still
            // produces the event. Its Pago tells the handler whether to collect.
            if (Importe >= 0)
            {
                NuevoCargo?.Invoke(this, new ValesNuevoCargo() { Pago = Pagar });
            }
        }

        /// <summary>
        /// Each of the three mode handlers sets the Imprimir/Pagar pair: print, charge and collect
        /// is true/true; print and charge is true/false; charge only is false/false. Without
        /// MenuSiempreDespliege the handler only copies the item's text and icon onto buttonImp.
        /// They are public so that Vales_Load and other code can choose a mode.
        /// </summary>
        public void CargoyPagotoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Imprimir = true;
            Pagar = true;
            if (_configGeneral.MenuSiempreDespliege)
            {
                imprimirCargarCobrar();
                return;
            }
            buttonImp.Text = CargoyPagotoolStripMenuItem.Text;
            buttonImp.Svg = CargoyPagotoolStripMenuItem.Svg;
        }

        public void imprimirYAdquirirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Imprimir = true;
            Pagar = false;
            if (_configGeneral.MenuSiempreDespliege)
            {
                imprimirCargarCobrar();
                return;
            }
            buttonImp.Text = imprimirYAdquirirToolStripMenuItem.Text;
            buttonImp.Svg = imprimirYAdquirirToolStripMenuItem.Svg;
        }

        public void adquirirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Imprimir = false;
            Pagar = false;
            if (_configGeneral.MenuSiempreDespliege)
            {
                imprimirCargarCobrar();
                return;
            }
            buttonImp.Text = adquirirToolStripMenuItem.Text;
            buttonImp.Svg = adquirirToolStripMenuItem.Svg;
        }

        private void toolStripConfigImp_Click(object sender, EventArgs e)
        {
            // Uses an existing voucher only as a print sample. Unlike ImprimirVales it does not
            // call setValesImpresion and does not reload, so the voucher's printed or reprinted
            // state is left unchanged.
            DataSet dsValAdq = (DataSet)dataGridValesAdquiridos.DataSource;
            if (dsValAdq.Tables[0].Rows.Count == 0)
            {
                ShowWarning.Show("Es necesario algún vale para tener un ejemplo de impresión, este vale no sera alterado");
                return;
            }
            //Ascendente
            int fila = dsValAdq.Tables[0].Rows.Count - 1;
            int ValId;
            // Takes the last row of the bound table, which is the newest voucher while the table
            // stays in ascending order.
            ValId = (int)dsValAdq.Tables[0].Rows[fila]["ValId"];
            // ClsReportes.Vales is the same report that ImprimirVales uses, here with
            // AccionReporte set to Print.
            var mClsReportes = new ClsReportes(null);
            mClsReportes.AccionReporte = ClsReportes.AccionesReporte.Print;
            mClsReportes.Vales(ValId);
        }

        private void toolStripImpVale_Click(object sender, EventArgs e)
        {
            DataSet dsValAdq = (DataSet)dataGridValesAdquiridos.DataSource;
            if (dataGridValesAdquiridos.SelectedRows.Count == 0) return;
            // The selected grid row's bound item is mapped back to its DataTable row, so sorting
            // the grid does not change which voucher is used.
            int fila = dsValAdq.Tables[0].Rows.IndexOf(((DataRowView)dataGridValesAdquiridos.SelectedRows[0].DataBoundItem).Row);
            int ValId;
            ValId = (int)dsValAdq.Tables[0].Rows[fila]["ValId"];
            // A non-null ValReImp means the voucher was printed before. The user must confirm,
            // because printing it again marks it as reprinted.
            if (dsValAdq.Tables[0].Rows[fila]["ValReImp"] != DBNull.Value)
            {
                if (ShowWarning.Show("Los vales seleccionados serán marcados como reimpresos\n¿Deseas continuar?", true) != DialogResult.OK)
                    return;
            }
            ImprimirVales(ValId);
        }

        private void toolStripHisVale_Click(object sender, EventArgs e)
        {
            // Both history views need privilege 5, and ShowPrivilegios returns false when it is
            // missing.
            if (!Privilegios.ShowPrivilegios(5))
                return;

            DataSet dsValAdq = (DataSet)dataGridValesAdquiridos.DataSource;
            if (dataGridValesAdquiridos.SelectedRows.Count == 0) return;
            int fila = dsValAdq.Tables[0].Rows.IndexOf(((DataRowView)dataGridValesAdquiridos.SelectedRows[0].DataBoundItem).Row);
            int ValId;
            ValId = (int)dsValAdq.Tables[0].Rows[fila]["ValId"];

            // Reprint history for one voucher; toolStripHisValTodo_Click passes only the student
            // id, to list all of that student's vouchers.
            var bus = new HistReImpVales(ValId, 0, 0);
            bus.ShowDialog(this);
            bus.Close();
            bus.Dispose();
        }

        private void toolStripHisValTodo_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(5))
                return;

            DataSet dsValAdq = (DataSet)dataGridValesAdquiridos.DataSource;
            // HistReImpVales takes the voucher id first and the student id third. Passing only the
            // student id lists the reprint history of all that student's vouchers.
            HistReImpVales bus = new HistReImpVales(0, 0, _alumno.Id);
            bus.ShowDialog(this);
            bus.Close();
            bus.Dispose();
        }

        private void toolStripEstadoClase_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag is the state code sent to CambiaEstadoClase: "1" Recibida,
            // "0" Falta vale, "2" No asistida, "3" Justificada, "4" Sin revisar. The split
            // button's own click uses its Tag "1".
            CambiaEstadoClase((string)((ToolStripItem)sender).Tag);
        }
        private void toolStripButtonNVale_Click(object sender, EventArgs e)
        {
            // CargaClases sets this DataSource to null while a reload runs. The cast then gives
            // null and the try block below returns, as it also does when PositionSource is outside
            // the table.
            DataSet dsClases = (DataSet)bSClases.DataSource;
            int fila = -1;
            int claId = 0;
            try
            {
                fila = bSClases.PositionSource;
                claId = Convert.ToInt32(dsClases.Tables[0].Rows[bSClases.PositionSource]["ClaId"]);
            }
            catch
            {
                return;
            }

            if (fila < 0) return;
            //Compruebo si tiene vale en caja
            string NVEstado = dsClases.Tables[0].Rows[fila]["ClaEstado"].ToString();
            string NVObs = dsClases.Tables[0].Rows[fila]["ClaObs"].ToString();
            //Compruebo si tiene algún vale relacionado
            int NVValor = Comun.StrToInt(dsClases.Tables[0].Rows[fila]["ClaVLIId"]);

            IntroVales mIni = new IntroVales();
            // The voucher-number dialog always opens with state "1". It gets the class date, the
            // teacher, and a one-row copy of the class made with Clone and ItemArray, so the
            // dialog cannot change the bound table.
            mIni.NVEstado = "1";
            //Fecha de la clase
            mIni.textFecha.Tag = Convert.ToDateTime(dsClases.Tables[0].Rows[fila]["ClaFecha"]);
            mIni.textFecha.Text = ((DateTime)mIni.textFecha.Tag).ToLongDateString();
            mIni.textPrf.Tag = (int)dsClases.Tables[0].Rows[fila]["ClaPrfId"];
            mIni.textPrf.Text = (string)dsClases.Tables[0].Rows[fila]["PrfNombre"];
            mIni.dsClasesExt = dsClases.Clone();
            mIni.dsClasesExt.Tables[0].Rows.Add(dsClases.Tables[0].Rows[fila].ItemArray);
            // When the dialog returns a VLIId above 0, its state, voucher link and observations
            // replace the row's values. Otherwise only the state is taken. Cancelling leaves the
            // class unchanged.
            if (mIni.ShowDialog(this) == DialogResult.OK)
            {
                if (mIni.VLIId > 0)
                {
                    NVEstado = mIni.NVEstado;
                    NVValor = mIni.VLIId;
                    NVObs = mIni.NVObs;
                }
                else
                    NVEstado = mIni.NVEstado;
            }
            else
                return;

            // Saves the voucher link for the class, passes whether the GALSALIO application is
            // active, and then reloads every grid.
            MyWSDiario.setDataSetClaseNVale(claId, NVEstado, NVValor, NVObs, AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GALSALIO));
            CargarDatos();
        }

        private void toolStripClasesWeb_Click(object sender, EventArgs e)
        {
            // The web portal opens only for a saved student (Id not 0).
            if (_alumno.Id != 0)
                TeoricaEstadistica.MostrarPortalWebAlumno("Clases", "MisClases", _alumno.Id, true);
        }

        private void dataGridAdquirir_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Resets the quantity to the block size of the selected line. This needs a selected
            // row, since SelectedRows[0] is read directly.
            cantidadVales1.Valor = Convert.ToInt32(dataGridAdquirir.Rows[dataGridAdquirir.SelectedRows[0].Index].Cells["TaLUnidades"].Value);
        }

        private void toolStripDiario_Click(object sender, EventArgs e)
        {
            DataSet dsClases = (DataSet)bSClases.DataSource;
            int fila = -1;
            int claId = 0;
            try
            {
                fila = bSClases.PositionSource;
                claId = Convert.ToInt32(dsClases.Tables[0].Rows[bSClases.PositionSource]["ClaId"]);
            }
            catch
            {
                return;
            }

            if (fila < 0) return;

            DateTime fecha = Convert.ToDateTime(dsClases.Tables[0].Rows[fila]["ClaFecha"]);
            int prfId = (int)dsClases.Tables[0].Rows[fila]["ClaPrfId"];

            // Comprobar privilegios
            if (!Privilegios.ShowPrivilegios(38))
                return;

            // Only reached when privilege 38 is granted. The diary opens at the class's teacher
            // and date, and the reload with AlFinal then selects the last rows.
            Diario.Diario diario = new Diario.Diario();
            diario.BuscaPrfId = prfId;
            diario.BuscaFecha = fecha;
            diario.ShowDialog(this);
            diario.Close();
            diario.Dispose();
            CargarDatos(true);
        }

        private void toolStripFirma_Click(object sender, EventArgs e)
        {
            DataSet dsClases = (DataSet)bSClases.DataSource;
            int fila = -1;
            int claId = 0;
            bool Firma = false;
            try
            {
                fila = bSClases.PositionSource;
                claId = Convert.ToInt32(dsClases.Tables[0].Rows[bSClases.PositionSource]["ClaId"]);
                // A DBNull Firma fails this cast and ends in the catch, so a class without a
                // signature value never opens the viewer.
                Firma = (bool)dsClases.Tables[0].Rows[bSClases.PositionSource]["Firma"];
            }
            catch
            {
                return;
            }

            // The signature viewer opens only for a real class id (1 or more) that is marked as
            // signed.
            if (claId < 1 || Firma == false) return;

            Diario.DiarioFirma diario = new Diario.DiarioFirma();
            diario.ClaId = claId;
            diario.ShowDialog(this);
            diario.Close();
            diario.Dispose();
        }

        private void dataGridAdquirir_SelectionChanged(object sender, EventArgs e)
        {
            // "1" and "0" are the values used when no row is selected or the row has no price. For
            // example, TOTAL shows 0 and the quantity check passes.
            string Unidades = "1";
            string Importe = "0";
            try
            {
                if (dataGridAdquirir.SelectedRows.Count > 0
                    && dataGridAdquirir.Rows[dataGridAdquirir.SelectedRows[0].Index].Cells["TalImporte"].Value != null)
                {
                    // buttonImp is disabled here and only re-enabled by ComprobarCantidadVales. An
                    // exception on the way returns early, which leaves the button disabled and the
                    // price text unchanged.
                    buttonImp.Enabled = false;
                    Importe = dataGridAdquirir.Rows[dataGridAdquirir.SelectedRows[0].Index].Cells["TalImporte"].Value.ToString();
                    // Stores the line's block size so that later counter changes are checked
                    // against it. For example, TaLUnidades 2 sets the counter to 2.
                    UnidadesFijas = Convert.ToInt32(dataGridAdquirir.Rows[dataGridAdquirir.SelectedRows[0].Index].Cells["TaLUnidades"].Value);
                    cantidadVales1.SetValor(UnidadesFijas);
                    Unidades = cantidadVales1.Valor.ToString();
                }
            }
            catch
            {
                return;
            }
            textImporte.Text = Importe;
            ComprobarCantidadVales(Unidades, Importe);
        }
        private void comboTarifas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tariff changes that arrive before a student is set are ignored.
            if (_alumno == null) return;
            //Cargando de vales adquiridos
            Task.Run(() =>
            {
                // The service call runs off the UI thread, and only the binding goes back through
                // BeginInvoke.
                var dsValAdq = MyWSAlumnos.getDataSetValesAdquirir(_alumno.Id, comboTarifas.IdTarifa);

                BeginInvoke((Action)(() =>
                {
                    dataGridAdquirir.DataSource = dsValAdq;
                    dataGridAdquirir.DataMember = "Table"; // Mono empties it with each new DataSource
                }));

            });
        }
        #endregion
        #region DataGrid
        private void dataGridResumen_SelectionChanged(object sender, EventArgs e)
        {
            // The summary grid is for reading only: any cell the grid selects is deselected at
            // once, so no row stays highlighted.
            if (dataGridResumen.SelectedCells.Count > 0)
                dataGridResumen.SelectedCells[0].Selected = false;
        }

        private void timerScroll_Tick(object sender, EventArgs e)
        {
            // One-shot timer: it disables itself first, then selects and scrolls to the last row
            // of both grids, like CargarDatos with AlFinal.
            timerScroll.Enabled = false;
            if (dataGridValesAdquiridos.Rows.Count > 0)
            {
                dataGridValesAdquiridos.Rows[dataGridValesAdquiridos.Rows.Count - 1].Selected = true;
                dataGridValesAdquiridos.FirstDisplayedScrollingRowIndex = dataGridValesAdquiridos.Rows.Count - 1;
            }
            if (dataGridClases.Rows.Count > 0)
            {
                dataGridClases.Rows[dataGridClases.Rows.Count - 1].Selected = true;
                dataGridClases.FirstDisplayedScrollingRowIndex = dataGridClases.Rows.Count - 1;
                // Keeps the binding source position on the same last row, because the class
                // handlers read the row through PositionSource.
                bSClases.PositionSource = dataGridClases.Rows.Count - 1;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        #region Vales adquiridos
        private void dataGridValesAdquiridos_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataSet dsValAdq = (DataSet)dataGridValesAdquiridos.DataSource;
            if (dsValAdq == null) return;
            // Rows whose CajActivo is false are drawn struck through. The row index is used
            // directly as an index into the bound table, and a new Font is built from the grid's
            // default font for each such row.
            if ((bool)dsValAdq.Tables[0].Rows[e.RowIndex]["CajActivo"] == false)
            {
                dataGridValesAdquiridos.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(dataGridValesAdquiridos.DefaultCellStyle.Font, FontStyle.Strikeout);
            }

        }

        private void dataGridValesAdquiridos_SelectionChanged(object sender, EventArgs e)
        {
            // Both buttons start disabled and are enabled only for a focused grid with a selected
            // row.
            toolStripHisVale.Enabled = false;
            toolStripImpVale.Enabled = false;
            // When the grid loses focus, its selection is cleared, so the buttons stay disabled
            // until the user picks a row in this grid.
            if (!dataGridValesAdquiridos.Focused)
            {
                if (dataGridValesAdquiridos.SelectedCells.Count > 0)
                    dataGridValesAdquiridos.SelectedCells[0].Selected = false;
            }
            else
            {
                if (dataGridValesAdquiridos.SelectedRows.Count > 0)
                {
                    toolStripHisVale.Enabled = true;
                    DataSet dsValAdq = (DataSet)dataGridValesAdquiridos.DataSource;
                    if (dsValAdq != null && dsValAdq.Tables.Count > 0 && dsValAdq.Tables[0].Rows.Count > 0)
                    {
                        // The selected row is mapped back to its DataTable row through the bound
                        // DataRowView, so sorting the grid does not change which voucher is
                        // checked.
                        int rowIndex = dsValAdq.Tables[0].Rows.IndexOf(((DataRowView)dataGridValesAdquiridos.SelectedRows[0].DataBoundItem).Row);

                        if (rowIndex >= 0 && rowIndex < dsValAdq.Tables[0].Rows.Count)
                        {
                            object cajActivoObj = dsValAdq.Tables[0].Rows[rowIndex]["CajActivo"];

                            // Convierte a bool de forma segura
                            bool cajActivo = cajActivoObj != DBNull.Value && cajActivoObj is bool && (bool)cajActivoObj;

                            // Printing is enabled only for vouchers whose CajActivo is true.
                            // History stays available for struck-through vouchers too.
                            if (cajActivo == true)
                            {
                                toolStripImpVale.Enabled = true;
                            }
                            
                        }
                    }
                }
            }
        }

        private void dataGridValesAdquiridos_Leave(object sender, EventArgs e)
        {
            // Leaving the grid re-runs the selection logic, which clears the selection and
            // disables the buttons while the grid is not focused.
            dataGridValesAdquiridos_SelectionChanged(sender, e);
        }
        #endregion
        #region Clases
        private void dataGridClases_SelectionChanged(object sender, EventArgs e)
        {
            // The whole class toolbar is enabled only while this grid has focus and a selected
            // row. Leaving the grid disables it again through dataGridClases_Leave.
            toolStrip2.Enabled = false;
            if (!dataGridClases.Focused)
            {
                if (dataGridClases.SelectedCells.Count > 0)
                    dataGridClases.SelectedCells[0].Selected = false;
            }
            else
            {
                if (dataGridClases.SelectedRows.Count > 0)
                {
                    toolStrip2.Enabled = true;
                }
            }
        }

        private void dataGridClases_Leave(object sender, EventArgs e)
        {
            dataGridClases_SelectionChanged(sender, e);
        }

        private void dataGridClases_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column 0 is the state column. A click on one of its data rows opens the state menu
            // at the mouse position, converted to this control's coordinates.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                menuEstadoClase.Show(this, PointToClient(Control.MousePosition));
            }
        }
        private void estadoClaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CambiaEstadoClase((string)((ToolStripItem)sender).Tag);
        }
        #endregion
        #endregion

        private void cantidadVales1_Cambio(object sender, int e)
        {
            // Recomputes the total with the new counter value and the current price text.
            ComprobarCantidadVales(cantidadVales1.Valor.ToString(), textImporte.Text);
        }




        #region Metodos publicos
        /// <summary>
        /// Public entry point for a reload, doing the same as assigning Alumno again.
        /// </summary>
        public void Actualizar()
        {
            CargarDatos();
        }
        private void CambiaEstadoClase(string Estado)
        {
            DataSet dsClases = (DataSet)bSClases.DataSource;
            bool SecObliNVales = false;
            // SecObliNVales is a setting of the current section (AuthHeader.Seccion). It decides
            // whether marking a class as "1" or "2" without a voucher first asks for a voucher
            // number.
            SecObliNVales = MyWSSecciones.getObjectSecciones(Convert.ToInt32(AuthHeader.Seccion), "SecObliNVales");
            int fila = 0;
            int claId = 0;
            try
            {
                fila = bSClases.PositionSource;
                claId = Convert.ToInt32(dsClases.Tables[0].Rows[bSClases.PositionSource]["ClaId"]);
            }
            catch
            {
                return;
            }

            // Returns when there is no current row. The try above already returns when the
            // DataSource is null or the position is outside the table.
            if (fila < 0) return;
            string ClaObs = dsClases.Tables[0].Rows[fila]["ClaObs"].ToString();
            int ClaVLIId = Comun.StrToInt(dsClases.Tables[0].Rows[fila]["ClaVLIId"]);
            // Classes whose current state is "4" or "0" can be changed freely. Changing any other
            // state needs privilege 126.
            if (dsClases.Tables[0].Rows[fila]["ClaEstado"].ToString() != "4" && dsClases.Tables[0].Rows[fila]["ClaEstado"].ToString() != "0"
                && !Privilegios.ShowPrivilegios(126)) return;
            // A class with a voucher that moves to a state other than "1" or "2" loses the link:
            // the user is told its number becomes free, and 0 is sent as ClaVLIId.
            if (dsClases.Tables[0].Rows[fila]["ClaVLiId"] != DBNull.Value && (Estado != "1" && Estado != "2"))//Si la nueva clase no es recibida o falta vale y tenía un vale
            {
                string NVale_ini = dsClases.Tables[0].Rows[fila]["NVale"].ToString();
                ShowWarning.Show("Esta clase tenía asignado el Vale {0}\nAl cambiar el estado este NºVale quedara libre", new string[] { NVale_ini });
                ClaVLIId = 0;
            }

            // With && binding tighter than ||, this reads: VaC 0 always proceeds; VaC above 0
            // proceeds for any state except "1", and for "1" only when getValesAlumnos confirms
            // the student has vouchers for the class concept; a negative VaC never proceeds. For
            // example, VaC 1 with state "1" and no vouchers shows the warning at the end of the
            // method.
            if ((ParametrosConfig.getIntConfig("VaC") == 0)
                || (ParametrosConfig.getIntConfig("VaC") > 0 && Estado != "1")
                || (ParametrosConfig.getIntConfig("VaC") > 0 && Estado == "1")
                    && MyWSDiario.getValesAlumnos(Convert.ToInt32(dsClases.Tables[0].Rows[fila]["ClaAluId"]), Convert.ToInt32(dsClases.Tables[0].Rows[fila]["ClaConid"])))//ClaAluId
            {
                if (dsClases.Tables[0].Rows[fila]["ClaVLiId"] == DBNull.Value && SecObliNVales)//Si no ha sido marcado con una clase Y TIENE QUE SER OBLIGATORIO!!!
                {
                    if (Estado == "1" || Estado == "2")//Selecciono como si la dirección que quiere es poner recibida o falta vale
                    {
                        // Same dialog as toolStripButtonNVale_Click, but opened with the requested
                        // state. Closing it without confirming aborts the whole change.
                        IntroVales mIni = new IntroVales();
                        mIni.NVEstado = Estado;
                        //Fecha de la clase
                        mIni.textFecha.Tag = Convert.ToDateTime(dsClases.Tables[0].Rows[fila]["ClaFecha"]);
                        mIni.textFecha.Text = ((DateTime)mIni.textFecha.Tag).ToLongDateString();
                        mIni.textPrf.Tag = (int)dsClases.Tables[0].Rows[fila]["ClaPrfId"];
                        mIni.textPrf.Text = (string)dsClases.Tables[0].Rows[fila]["PrfNombre"];
                        mIni.dsClasesExt = dsClases.Clone();
                        mIni.dsClasesExt.Tables[0].Rows.Add(dsClases.Tables[0].Rows[fila].ItemArray);
                        if (mIni.ShowDialog(this) == DialogResult.OK)
                        {
                            if (mIni.VLIId > 0)
                            {
                                Estado = mIni.NVEstado;
                                ClaVLIId = mIni.VLIId;
                                ClaObs = mIni.NVObs;
                            }
                            else
                                Estado = mIni.NVEstado;
                        }
                        else//Si ha salido sin clickear CxS o CxA que no me cambie el estado de la clase
                            return;

                    }
                }
                // TConImp keeps the CarId ("ACl" or "Imp") of the student's tariff line whose
                // TalConId matches the class concept. If several lines match, the last one in the
                // table wins.
                string TConImp = string.Empty;
                DataSet dsTarifasConceptos = new DataSet();
                // This block reads the selected row of the class table, so TConImp,
                // ClaEstado_ini and Conciliado come from the class being changed.
                if (dsClases.Tables.Count > 0 && dsClases.Tables[0].Rows.Count > 0 && dsClases.Tables[0].Rows[fila]["ClaAluId"].ToString() != "")
                {
                    dsTarifasConceptos = MyWSDiario.getDataSetTarifasConceptosAlumno(Convert.ToInt32(dsClases.Tables[0].Rows[fila]["ClaAluId"].ToString()));
                    string ClaEstado_ini = dsClases.Tables[0].Rows[fila]["ClaEstado"].ToString();
                    foreach (DataRow row in dsTarifasConceptos.Tables[0].Rows)
                    {
                        if (dsClases.Tables[0].Rows[fila]["ClaConId"].ToString() == row["TalConId"].ToString())
                        {
                            if (row["CarId"].ToString() == "ACl" || row["CarId"].ToString() == "Imp")
                            {
                                TConImp = row["CarId"].ToString();
                            }
                        }
                    }
                }
                int PosSelecionada = fila;
                int PosFin = -1;
                int PrfId = dsClases.Tables[0].Rows[PosSelecionada]["ClaPrfId"] != DBNull.Value ? Convert.ToInt32(dsClases.Tables[0].Rows[PosSelecionada]["ClaPrfId"]) : -1;
                int AluId = dsClases.Tables[0].Rows[PosSelecionada]["ClaAluId"] != DBNull.Value ? Convert.ToInt32(dsClases.Tables[0].Rows[PosSelecionada]["ClaAluId"]) : -1;
                int ClaConId = dsClases.Tables[0].Rows[PosSelecionada]["ClaConId"] != DBNull.Value ? Convert.ToInt32(dsClases.Tables[0].Rows[PosSelecionada]["ClaConId"].ToString()) : -1;
                // The date is kept as text with "0:00:00" replaced by a space. It is used both for
                // CargoAltaClase and, converted back, to reload the teacher's diary for that day.
                string Fecha = dsClases.Tables[0].Rows[PosSelecionada]["ClaFecha"] != DBNull.Value ? dsClases.Tables[0].Rows[PosSelecionada]["ClaFecha"].ToString().Replace("0:00:00", " ") : "";
                DataTable dtLTV = MyWSDiario.getValeLinea(dsClases.Tables[0].Rows[PosSelecionada]["ClaAluId"].ToString(), dsClases.Tables[0].Rows[PosSelecionada]["ClaConId"].ToString());
                // TipoVale is true when getValeLinea returns any row for this student and concept.
                bool TipoVale = dtLTV.Rows.Count > 0;//false, mantiene la carga / true, realiza CargoAltaClase
                bool Conciliado = false;
                if (dsClases.Tables[0].Rows.Count > 0)
                {
                    // Conciliado is true when the selected row's state is neither "1" nor "2".
                    if (dsClases.Tables[0].Rows[fila]["ClaEstado"].ToString() != "1" && dsClases.Tables[0].Rows[fila]["ClaEstado"].ToString() != "2")
                    {
                        Conciliado = true;
                    }

                }
                // Under GALSALIO, a class whose concept charges by "Imp", with a voucher line but
                // no voucher number yet, gets a charge created through CargoAltaClase before the
                // state is saved.
                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GALSALIO))
                {
                    int tr = -1;
                    if (TConImp == "Imp")
                    {
                        if (TipoVale)
                        {
                            if (dsClases.Tables[0].Rows[fila]["NVale"].ToString() == "" || dsClases.Tables[0].Rows[fila]["NVale"] == DBNull.Value)
                                tr = MyWSAlumnos.CargoAltaClase(Convert.ToInt32(AluId), Fecha, "Imp", TipoVale, ClaConId);
                        }
                    }
                }
                // Saves the state, voucher link and observations with the Conciliado flag worked
                // out from the state the class had before this change.
                MyWSDiario.setDataSetClaseNVale(claId, Estado, ClaVLIId, ClaObs, AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GALSALIO), Conciliado);
                // dsClases now holds the teacher's whole day, not the student's classes, and the
                // loop reuses fila as its row index.
                dsClases = MyWSDiario.getDataSetDiario(PrfId, Convert.ToDateTime(Fecha));
                for (int i = 0; i < dsClases.Tables[0].Rows.Count; i++)
                {
                    fila = i;
                    // Under FENRATEC or GALSALIO, each class of that day with a student and an
                    // empty ClaCajId gets UpdateCargoAltaClase.
                    if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.FENRATEC) || AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GALSALIO))
                    {
                        if (dsClases.Tables[0].Rows[fila]["ClaAluId"].ToString() != "" && dsClases.Tables[0].Rows[fila]["ClaAluId"] != DBNull.Value
                            && dsClases.Tables[0].Rows[fila]["ClaCajId"].ToString() == "" && dsClases.Tables[0].Rows[fila]["ClaCajId"] == DBNull.Value)
                        {
                            MyWSAlumnos.UpdateCargoAltaClase((int)dsClases.Tables[0].Rows[fila]["ClaId"]);
                        }
                    }
                }
                // The final reload rebuilds the class grid from the student's data, which replaces
                // the teacher's day loaded above.
                CargarDatos();
                return;
            }
            ShowWarning.Show("El alumno no dispone de vales para poder confirmar la clase");
        }
        private void CargarDatos(bool AlFinal = false)
        {
            // A student with AutIdOrigen makes the whole panel read-only. CargaTarifas then leaves
            // the tariff combo unset, because it checks Enabled.
            base.Enabled = !_alumno.AutIdOrigen.HasValue;
            dataGridValesAdquiridos.AutoGenerateColumns = false;
            dataGridResumen.AutoGenerateColumns = false;
        
            // The print-configuration button is shown with privilege 49, tariff selection needs
            // privilege 4, and price editing needs privilege 3.
            toolStripConfigImp.Visible = Privilegios.GetPrivilegios(49);

            var Activo = true;
            CargaTarifas();
            comboTarifas.Enabled = Privilegios.GetPrivilegios(4);
            textImporte.Enabled = Privilegios.GetPrivilegios(3);

            // The five loads start in parallel tasks and fill their grids later, in whatever order
            // the services answer.
            CargaValesAdquiridos();
            CargaResumen();
            CargaResumenTotal();
            CargaValesAdquirir();
            CargaClases();

            // The Carga methods bind their grids later through BeginInvoke, so this selects among
            // the rows the grids hold at the moment it runs.
            if (AlFinal)
            {
                if (dataGridValesAdquiridos.Rows.Count > 0)
                {
                    dataGridValesAdquiridos.Rows[dataGridValesAdquiridos.Rows.Count - 1].Selected = true;
                    dataGridValesAdquiridos.FirstDisplayedScrollingRowIndex = dataGridValesAdquiridos.Rows.Count - 1;
                }
                if (dataGridClases.Rows.Count > 0)
                {
                    dataGridClases.Rows[dataGridClases.Rows.Count - 1].Selected = true;
                    dataGridClases.FirstDisplayedScrollingRowIndex = dataGridClases.Rows.Count - 1;
                    bSClases.PositionSource = dataGridClases.Rows.Count - 1;
                }
            }
        }
        private void CargaTarifas()
        {
            Task.Run(() =>
            {
                // A tariff is looked up only when the student has none or one with Id 0. The id
                // returned by the service must exist in Caches.getTarifas, or the exception
                // "Tarifa no encontrada" is thrown inside the task.
                if (_alumno.Tarifa == null || _alumno.Tarifa.Id == 0)
                {
                    int idTarifa = 0;
                    if (_alumno.AutIdOrigen.HasValue)
                    {
                        idTarifa = MyWSAlumnos.getDataSetAlumnosTarifaFranquiciado(_alumno.Id, _alumno.AutIdOrigen.Value);
                    }
                    else
                    {
                        idTarifa = MyWSAlumnos.getDataSetAlumnosTarifa(_alumno.Id);
                    }
                    _alumno.IdTarifa =
                        Caches.getTarifas().FirstOrDefault(t => t.Id == idTarifa)?.Id
                        ?? throw new Exception("Tarifa no encontrada");
                }

                // BeginInvoke needs a window handle, so the task polls every 50 ms until one
                // exists, like EsperaHandle.
                while (!IsHandleCreated)
                {
                    Thread.Sleep(50);
                }
                BeginInvoke((Action)(() =>
                {
                    if (Enabled)
                        comboTarifas.Tarifa = _alumno.Tarifa;
                }));
            });
        }

        private void CargaValesAdquiridos()
        {
            Task.Run(() =>
            {
                DataSet dsAdquiridos = new DataSet();
                if (_alumno.AutIdOrigen.HasValue)
                {
                    dsAdquiridos = MyWSAlumnos.getDataSetValesAdquiridosFranquiciado(_alumno.Id, _alumno.AutIdOrigen.Value);
                }
                else
                {
                    dsAdquiridos = MyWSAlumnos.getDataSetValesAdquiridos(_alumno.Id);
                }
                EsperaHandle();
                BeginInvoke((Action)(() =>
                {
                    dataGridValesAdquiridos.DataSource = dsAdquiridos;
                    dataGridValesAdquiridos.DataMember = "Table";
                }));
            });
        }
        private void CargaResumen()
        {
            Task.Run(() =>
            {
                DataSet dsResumen;
                if (_alumno.AutIdOrigen.HasValue)
                {
                    dsResumen = MyWSAlumnos.getDataSetValesResumenFranquiciado(_alumno.Id, _alumno.AutIdOrigen.Value);
                }
                else
                {
                    dsResumen = MyWSAlumnos.getDataSetValesResumen(_alumno.Id);
                }

                EsperaHandle();
                BeginInvoke((Action)(() =>
                {
                    dataGridResumen.DataSource = dsResumen;
                    dataGridResumen.DataMember = "Table";
                }));
            });
        }
        private void CargaResumenTotal()
        {
            Task.Run(() =>
            {
                DataSet dsResumen;
                if (_alumno.AutIdOrigen.HasValue)
                {
                    dsResumen = MyWSAlumnos.getDataSetValesResumenTotalFranquiciado(_alumno.Id, _alumno.AutIdOrigen.Value);
                }
                else
                {
                    dsResumen = MyWSAlumnos.getDataSetValesResumenTotal(_alumno.Id);
                }
                EsperaHandle();
                BeginInvoke((Action)(() =>
                {
                    dataGridResumenTotal.DataSource = dsResumen;
                    dataGridResumenTotal.DataMember = "Table";
                }));
            });
        }
        private void CargaValesAdquirir()
        {
            Task.Run(() =>
            {
                DataSet dsAdquirir;
                dataGridAdquirir.AutoGenerateColumns = false;
                if (_alumno.AutIdOrigen.HasValue)
                {
                    // For AutIdOrigen students the purchasable lines are loaded with tariff 0.
                    // Other students use the tariff currently held by the combo.
                    dsAdquirir = MyWSAlumnos.getDataSetValesAdquirirFranquiciado(_alumno.Id, 0, _alumno.AutIdOrigen.Value);
                }
                else
                { 
                    dsAdquirir = MyWSAlumnos.getDataSetValesAdquirir(_alumno.Id, comboTarifas.IdTarifa);
                }

                EsperaHandle();
                BeginInvoke((Action)(() =>
                {
                    dataGridAdquirir.DataSource = dsAdquirir;
                    dataGridAdquirir.DataMember = "Table";
                }));
            });
        }
        private void CargaClases()
        {
            // Unbinding first makes the class grid empty during the reload, and makes the class
            // toolbar handlers return because the DataSource is null.
            bSClases.DataSource = null;
            dataGridClases.DataSource = null;
            Task.Run(() =>
            {
                DataSet dsValesClases = new DataSet();
                if (_alumno.AutIdOrigen.HasValue)
                {
                    dsValesClases = MyWSAlumnos.getDataSetValesClasesFranquiciado(_alumno.Id, _alumno.AutIdOrigen.Value);
                }
                else
                {
                    dsValesClases = MyWSAlumnos.getDataSetValesClases(_alumno.Id);
                }
                EsperaHandle();
                BeginInvoke((Action)(() =>
                {
                    dataGridClases.AutoGenerateColumns = false;
                    // The grid is bound through bSClases and not to the DataSet, because the class
                    // handlers read the current row through bSClases.PositionSource.
                    bSClases.DataSource = dsValesClases;
                    bSClases.DataMember = "Table";
                    dataGridClases.DataSource = bSClases;
                }));
            });
        }
        private void ImprimirVales(int ValId)
        {
            ClsReportes mClsReportes = new ClsReportes(null);
            // The voucher is marked as printed before the report is produced. The reload with
            // AlFinal then moves both grids to their last row.
            MyWSAlumnos.setValesImpresion(ValId);
            mClsReportes.Vales(ValId);
            CargarDatos(true);
        }

        private void MandarNotificacionPorCorreo()
        {
            //SE HACE UNA CARGA DE DATOS PROPIOS DE LA IMPRESIÓN DE VALES
            if (_alumno.AutIdOrigen.HasValue)
            {
                dataGridResumen.DataSource = MyWSAlumnos.getDataSetValesResumenFranquiciado(_alumno.Id, _alumno.AutIdOrigen.Value);
            }
            else
            {
                dataGridResumen.DataSource = MyWSAlumnos.getDataSetValesResumen(_alumno.Id);
            }

            dataGridResumen.DataMember = "Table";
            // The summary is reloaded synchronously here, so dt already reflects the vouchers just
            // generated.
            var dt = ((DataSet)dataGridResumen.DataSource).Tables[0];

            //Obtengo la tipología del vale seleccionado
            string Concepto = (string)dataGridAdquirir.Rows[dataGridAdquirir.SelectedRows[0].Index].Cells["TaLNombre"].Value;
            // The concept name is put inside a DataTable.Select filter, with each single quote
            // doubled so the filter stays valid. For example, a'b becomes a''b.
            var rows = dt.Select("ConNombre = '" + Concepto?.Replace("'", "''") + "'");
            if (rows.Length == 0) return;
            DataRow row = rows[0];
            //Obtengo los datos del alumno
            var dtAlumno = CargaAlumnos.dsBusquedaAlumnos.Tables[0];
            // Rows.Find needs a primary key, so AluId is set as the key the first time this table
            // is searched.
            if (dtAlumno.PrimaryKey.Length == 0)
            {
                dtAlumno.PrimaryKey = new DataColumn[] { dtAlumno.Columns["AluId"] };
            }
            if (CargaAlumnos.AlumnoSeleccionadoId != -1)
            {
                var rowAlumno = dtAlumno.Rows.Find(CargaAlumnos.AlumnoSeleccionadoId);
                if (rowAlumno != null)
                {
                    dtAlumno = CreateAlumnoDataTable(rowAlumno);

                    string ConcNombre = row["ConNombre"].ToString();
                    string PermisoTipo = dtAlumno.Rows[0]["AluPermiso"].ToString();
                    int Adquiridas = Convert.ToInt32(row["Adquiridas"]);

                    // For example, concept "Practicas", permit "B" and 10 acquired vouchers give
                    // the subject "Practicas_B_10".
                    string Asunto = $"{ConcNombre}_{PermisoTipo}_{Adquiridas}";
                    string IdSeccion = MyWSSecciones.getObjectSecciones(Convert.ToInt32(rowAlumno["AluSecId"]), "SecTag").ToString();
                }
            }
        }


        private DataTable CreateAlumnoDataTable(DataRow alumnoRow)
        {
            DataTable alumnoTable = new DataTable("Alumno");

            if (alumnoRow != null)
            {
                foreach (DataColumn column in alumnoRow.Table.Columns)
                {
                    Type dataType = column.DataType;
                    // DataColumn cannot hold a Nullable<T> type, so such types are replaced by
                    // their underlying type.
                    if (Nullable.GetUnderlyingType(dataType) != null)
                    {
                        dataType = Nullable.GetUnderlyingType(dataType);
                    }
                    // Only columns with a value in the source row are created, so a column that is
                    // DBNull there is missing from the copy. A null row gives an empty table with
                    // no columns.
                    if (alumnoRow[column] != DBNull.Value)
                        alumnoTable.Columns.Add(column.ColumnName, dataType);
                }
                DataRow newRow = alumnoTable.NewRow();
                foreach (DataColumn column in alumnoRow.Table.Columns)
                {
                    object value = alumnoRow[column];
                    if (value != DBNull.Value)
                    {
                        newRow[column.ColumnName] = value;
                    }
                }
                alumnoTable.Rows.Add(newRow);
            }
            return alumnoTable;
        }
        #endregion
        /// <summary>
        /// La primera vez que se llama a hanlde antes de tiempo hay que esperar a que lo tenga creado
        /// </summary>
        private void EsperaHandle()
        {
            while (!IsHandleCreated)
            {
                Thread.Sleep(50);//Pongo una espera para esperar a que se me cree el handle
            }
        }
        /// <summary>
        /// No se usa
        /// </summary>
        public void GuardaDatos()
        {

        }
        private void ComprobarCantidadVales(string Unidades, string Importe)
        {
            // Integer division checks that the quantity is a multiple of the block size. With
            // UnidadesFijas 2, a quantity of 5 gives 5/2*2 = 4, which differs from 5, so the label
            // shows "Nº vales incorrecto". A quantity of 4 passes. A block size of 0 would throw
            // DivideByZeroException, and non-numeric text throws FormatException.
            if (Convert.ToInt32(Unidades) / UnidadesFijas * UnidadesFijas != Convert.ToInt32(Unidades))
            {
                labelTotal.Text = "Nº vales incorrecto";
                buttonImp.Enabled = false;
            }
            else
            {
                // The total is price times quantity. For example, price 25 and quantity 4 display
                // "TOTAL 100".
                labelTotal.Text = "TOTAL " + (Convert.ToDecimal(Importe) * Convert.ToDecimal(Unidades)).ToString();
                buttonImp.Enabled = true;
            }
        }
        #region Eventos

        /// <summary>
        /// Raised by imprimirCargarCobrar after the vouchers are generated with an amount of 0 or
        /// more. Its Pago carries the Pagar flag of the chosen mode.
        /// </summary>
        public event EventHandler<ValesNuevoCargo> NuevoCargo;
        #endregion
        #region Layout
        /// <summary>
        /// Redimensiona la el contenido del control
        /// </summary>
        private void gnFlowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            // Narrower than two columns (640 * 2 = 1280 pixels with the designer value), the four
            // boxes stack with a fixed height of 320 each.
            if (gnFlowLayoutPanel1.Width < gnFlowLayoutPanel1.AnchoColumna * 2)
            {
                gnAccordionBox1.Height = 320;
                gnAccordionBox2.Height = 320;
                gnAccordionBox3.Height = 320;
                gnAccordionBox4.Height = 320;
            }
            else
            {
                // In the two-by-two layout each box gets half the usable height minus its own
                // vertical margin. For example, a height of 627 with no padding gives 313, and
                // with a 6-pixel margin each box is 307 tall.
                var alto = (gnFlowLayoutPanel1.Height - gnFlowLayoutPanel1.Padding.Vertical) / 2;
                gnAccordionBox1.Height = alto - gnAccordionBox1.Margin.Vertical;
                gnAccordionBox2.Height = alto - gnAccordionBox2.Margin.Vertical;
                gnAccordionBox3.Height = alto - gnAccordionBox3.Margin.Vertical;
                gnAccordionBox4.Height = alto - gnAccordionBox4.Margin.Vertical;
            }
        }
        #endregion
        #region Propiedades

        #endregion
    }
}
