/*
 * Shows a student's financial record: it fetches a four-table DataSet from the web service and
 * binds it to the summary, total, unsettled and on-account grids, then hands the same data to the
 * embedded Registro and Historial controls. Double-clicking rows in the summary or the unsettled
 * grid toggles a per-row Seleccionado flag and keeps a running amount, which is passed to
 * registro1. The two running amounts exclude each other: while one is above zero, double-clicks in
 * the other grid are ignored, and CargarDatos resets both. FichaEconomica_Resize picks a wide or a
 * narrow layout and stores the choice in _modoPequeno, which gnFlowLayoutPanel2_Resize then reads.
 */
using DatosCompartidos.Modelos;
using log4net;
using static WSCliente.WS.Servicios;
using RalriRia.Formularios;
using RalriRia.Grid;
using RalriRia.Paneles;
using RalriRia.TextBoxes;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using DatosCompartidos;
using ObdeTro;
using ObdeTro.Clases;
using ValdaRio.Properties;

namespace ValdaRio.Alumnos
{
    public partial class FichaEconomica : GnControlBase, IPanelAlumno
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Running total of the absolute Saldo of summary rows selected by double-click. While it
        /// is above zero, dataGridNoSalda_DoubleClick returns without acting.
        /// </summary>
        private decimal SumaResumen;
        /// <summary>
        /// Running total of the Cargo of selected unsettled rows. While it is above zero,
        /// dataGridResumen_DoubleClick returns without acting. CargarDatos and cancelaSuma reset it
        /// to 0.
        /// </summary>
        private decimal _sumaNoSaldado = 0;
        /// <summary>
        /// Set by FichaEconomica_Resize before it resizes gnFlowLayoutPanel2, so the panel's own
        /// Resize handler already sees the new mode.
        /// </summary>
        private bool _modoPequeno;
        /// <summary>
        /// Becomes true when registro1 or historial1 raises Cambio, and is exposed through Cambios.
        /// </summary>
        private bool _cambios = false;
        /// <summary>
        /// Started in the constructor so the debug log can report how long InitializeComponent
        /// took.
        /// </summary>
        Stopwatch sw = new Stopwatch();


        private Alumno _alumno;
        /// <summary>
        /// The setter reloads only when a different reference is assigned, so assigning the same
        /// student again does nothing; Actualizar forces a reload.
        /// </summary>
        public Alumno Alumno
        {
            get { return _alumno; }
            set {
                if (_alumno != value)
                {
                    _alumno = value;
                    CargarDatos(false);
                }
            }
        }

        /// <summary>
        /// DesignMode is still false while the constructor runs, so the LicenseManager check is
        /// what detects the designer during construction.
        /// </summary>
        protected bool IsInDesignMode
        {

            get
            {
                return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            }
        }


        public bool Cambios => _cambios;

        /// <summary>
        /// Everything after the design-mode check is runtime-only setup of column sizes and shared
        /// state, which the designer must not execute.
        /// </summary>
        public FichaEconomica()
        {
            sw.Start();
            log.Debug("FichaEconomica: ****************************************************");
            InitializeComponent();

            log.Debug($"FichaEconomica: Iniciados componentes en {sw.ElapsedMilliseconds}");
            if (IsInDesignMode) return;
            textTotal.HideSelection = true;
            Comun.CambioTamFuente(TamanoColumnas.Relacion, dataGridNoSalda.Columns["RelNoSaldado"]);
            Comun.CambioTamFuente(100, dataGridNoSalda.Columns["FechaNoSaldado"]);
            Comun.CambioTamFuente(60, dataGridNoSalda.Columns["PorSaldar"]);

            Comun.CambioTamFuente(100, dataGridACuenta.Columns["FechaAcuenta"]);
            Comun.CambioTamFuente(60, dataGridACuenta.Columns["PagoAcuenta"]);
            Comun.anulados = false;
        }

        private void dataGridResumen_DataSourceChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Colours each summary row's Saldo cell by sign: black for 0, red for negative, green for
        /// positive. The casts require Saldo to be a non-null decimal.
        /// </summary>
        private void dataGridResumen_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (IsInDesignMode) return;
            DataRow Wrow = ((DataRowView)dataGridResumen.Rows[e.RowIndex].DataBoundItem).Row;
            if ((decimal)Wrow["Saldo"] == 0)
                dataGridResumen.Rows[e.RowIndex].Cells["Saldo"].Style.ForeColor = Color.Black;
            else if ((decimal)Wrow["Saldo"] < 0)
                dataGridResumen.Rows[e.RowIndex].Cells["Saldo"].Style.ForeColor = Color.Red;
            else
                dataGridResumen.Rows[e.RowIndex].Cells["Saldo"].Style.ForeColor = Color.Green;
        }


        /// <summary>
        /// Works as a one-shot timer: it disables itself first, then selects the last history row,
        /// moves the binding source there and scrolls to it. It does nothing when the history is
        /// empty.
        /// </summary>
        private void timerScroll_Tick(object sender, EventArgs e)
        {
            timerScroll.Enabled = false;
            if (historial1.dataGridDetalles.Rows.Count > 0)
            {
                historial1.dataGridDetalles.Rows[historial1.dataGridDetalles.Rows.Count - 1].Selected = true;
                historial1.bS.Position = historial1.dataGridDetalles.Rows.Count - 1;
                historial1.dataGridDetalles.FirstDisplayedScrollingRowIndex = historial1.dataGridDetalles.Rows.Count - 1;
            }
        }

        /// <summary>
        /// When the grid does not have focus, clears the first selected cell so no highlight stays
        /// behind. The Leave handler calls this method so the highlight also goes away when focus
        /// leaves.
        /// </summary>
        private void dataGridResumen_SelectionChanged(object sender, EventArgs e)
        {
            {
                if (!dataGridResumen.Focused && dataGridResumen.SelectedCells.Count > 0)
                    dataGridResumen.SelectedCells[0].Selected = false;
            }
        }

        private void dataGridResumen_Leave(object sender, EventArgs e)
        {
            dataGridResumen_SelectionChanged(sender, e);
        }

        /// <summary>
        /// Comportamiento textTotal-box - cuando se pincha debe comportarse como dataGridResumen...y viceversa :-)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textTotal_KeyDown(object sender, KeyEventArgs e)
        {
            // The total box must not change through typing: every key press is swallowed and any
            // selection is collapsed.
            e.SuppressKeyPress = true;
            textTotal.SelectionLength = 0;
        }

        private void textTotal_DoubleClick(object sender, EventArgs e)
        {
            textTotal.SelectionLength = 0;
            // Reverses the "C2" formatting that CargarDatos applies: the currency sign is stripped
            // and the sign flipped. A debt shown as -45,00 € becomes 45 and the code continues; a
            // zero or positive balance returns here.
            decimal WSaldo = Convert.ToDecimal(textTotal.Text.Replace("€", "")) * -1;
            if (WSaldo <= 0) return;
            // Starts the sum from zero and marks every unsettled row with a positive Cargo. Table
            // rows are indexed by grid row position, so the grid must show the table's rows in the
            // same order.
            _sumaNoSaldado = 0;
            DataTable dt = (DataTable)dataGridNoSalda.DataSource;
            for (int i = 0; i < dataGridNoSalda.Rows.Count; i++)
            {
                var Wrow = dt.Rows[i];
                if ((decimal)Wrow["Cargo"] > 0)
                {
                    Wrow["Seleccionado"] = true;
                    _sumaNoSaldado += (decimal)Wrow["Cargo"];
                }
            }
            dataGridNoSalda.Columns["SelSalda"].Visible = _sumaNoSaldado > 0;
            registro1.SumaNoSaldado(_sumaNoSaldado, dt);
            return;
        }

        /// <summary>
        /// Unlike the other grids, this one clears its selection whether or not it has focus, so
        /// the on-account grid never keeps a visible selection.
        /// </summary>
        private void dataGridACuenta_SelectionChanged(object sender, EventArgs e)
        {
            {
                if (dataGridACuenta.SelectedCells.Count > 0)
                    dataGridACuenta.SelectedCells[0].Selected = false;
            }
        }

        private void dataGridNoSalda_SelectionChanged(object sender, EventArgs e)
        {
            {
                if (!dataGridNoSalda.Focused && dataGridNoSalda.SelectedCells.Count > 0)
                    dataGridNoSalda.SelectedCells[0].Selected = false;
            }
        }

        private void dataGridACuenta_Leave(object sender, EventArgs e)
        {
            // The arguments are passed as null because the handler does not read them.
            dataGridACuenta_SelectionChanged(null, null);
        }

        private void dataGridNoSalda_Leave(object sender, EventArgs e)
        {
            dataGridNoSalda_SelectionChanged(null, null);
        }




        /// <summary>
        /// Only summary rows with a negative Saldo can be toggled, and the absolute value is added
        /// or removed. Example: selecting a row with Saldo -30 gives SumaResumen 30 and shows the
        /// tick column; double-clicking it again gives 0 and hides the column.
        /// </summary>
        private void dataGridResumen_DoubleClick(object sender, EventArgs e)
        {
            if (_sumaNoSaldado > 0) return;
            if (dataGridResumen.SelectedRows.Count == 1)
            {
                var dt = (DataTable)dataGridResumen.DataSource;
                DataRow Wrow = ((DataRowView)dataGridResumen.SelectedRows[0].DataBoundItem).Row;
                if ((decimal)Wrow["Saldo"] < 0)
                {
                    if (!(bool)Wrow["Seleccionado"])
                    {
                        Wrow["Seleccionado"] = true;
                        SumaResumen += (decimal)Wrow["Saldo"] * -1;
                    }
                    else
                    {
                        Wrow["Seleccionado"] = false;
                        SumaResumen -= (decimal)Wrow["Saldo"] * -1;
                    }
                    dataGridResumen.Columns["Seleccion"].Visible = SumaResumen > 0;
                    registro1.SumaResumen(SumaResumen, dt);
                }
            }
        }

        /// <summary>
        /// Mirror of the summary double-click for rows with a positive Cargo. Example: selecting
        /// rows of 20 and 15 gives 35; deselecting the 20 leaves 15, and registro1 receives the new
        /// total each time.
        /// </summary>
        private void dataGridNoSalda_DoubleClick(object sender, EventArgs e)
        {
            if (SumaResumen > 0) return;
            if (dataGridNoSalda.SelectedRows.Count == 1)
            {
                var dt = (DataTable)dataGridNoSalda.DataSource;
                DataRow Wrow = ((DataRowView)dataGridNoSalda.SelectedRows[0].DataBoundItem).Row;


                if ((decimal)Wrow["Cargo"] > 0)
                {
                    if (!(bool)Wrow["Seleccionado"])
                    {
                        Wrow["Seleccionado"] = true;
                        _sumaNoSaldado += (decimal)Wrow["Cargo"];
                    }
                    else
                    {
                        Wrow["Seleccionado"] = false;
                        _sumaNoSaldado -= (decimal)Wrow["Cargo"];
                    }
                    dataGridNoSalda.Columns["SelSalda"].Visible = _sumaNoSaldado > 0;
                    registro1.SumaNoSaldado(_sumaNoSaldado, dt);
                }
            }
        }



        /// <summary>
        /// Runs when registro1 raises CancelaSuma. It clears only the unsettled table's flags and
        /// sum; SumaResumen and the summary rows are left as they are. It returns early when the
        /// grid is not bound.
        /// </summary>
        void cancelaSuma()
        {
            var dt = (DataTable)dataGridNoSalda.DataSource;
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
                row["Seleccionado"] = false;
            _sumaNoSaldado = 0;
            dataGridNoSalda.Columns["SelSalda"].Visible = false;
        }



        private void registro1_Load(object sender, EventArgs e)
        {

        }


        private void historial1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the data if the unsettled grid is unbound, then marks and scrolls to the last
        /// unsettled row and adds its Cargo to _sumaNoSaldado. registro1 receives just that row's
        /// Cargo. With Pagar true it then calls registro1's button handler directly. An empty table
        /// leaves everything unchanged.
        /// </summary>
        public void SeleccionaVale(bool Pagar)
        {
            if (dataGridNoSalda.DataSource == null)
            {
                CargarDatos(false);
            }
            //HE PONER LOS VALES SELECCIONADOS
            var dt = (DataTable)dataGridNoSalda.DataSource;

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    dataGridNoSalda.FirstDisplayedScrollingRowIndex = dt.Rows.Count - 1;
                    SendKeys.Flush();
                    DataRow Wrow = dt.Rows[dt.Rows.Count - 1];
                    Wrow["Seleccionado"] = true;
                    _sumaNoSaldado += (decimal)Wrow["Cargo"];
                    dataGridNoSalda.Columns["SelSalda"].Visible = true;
                    registro1.SumaNoSaldado((decimal)Wrow["Cargo"], dt);
                    if (Pagar)
                    {
                        registro1.buttonImp_Click(null, null);

                    }
                }
            }
        }

        public void Actualizar()
        {
            CargarDatos(false);
        }


        /// <summary>
        /// With autIdOrigen above 0 the control is disabled. Every call resets both running sums
        /// and hides both tick columns before new data arrives. Table indexes: 0 summary, 1 total,
        /// 2 unsettled, 3 on account. Table 1 must have at least one row, because its Saldo in row
        /// 0 is read further down.
        /// </summary>
        public void CargarDatos(bool IrAlFinal, bool franquiciados = false, int autIdOrigen = 0)
        {
            Enabled = autIdOrigen <= 0;
            SumaResumen = 0;
            _sumaNoSaldado = 0;
            dataGridResumen.Columns["Seleccion"].Visible = false;
            dataGridNoSalda.Columns["SelSalda"].Visible = false;
            dataGridResumen.AutoGenerateColumns = false;
            dataGridTotal.AutoGenerateColumns = false;

            historial1.dataGridDetalles.AutoGenerateColumns = false;

            DataSet dsDatos = new DataSet();
            if (franquiciados)
            {
                dsDatos = MyWSAlumnos.getDataSetCajaResumenFranquiciado(autIdOrigen, _alumno.Id);
            }
            else
            {
                dsDatos = MyWSAlumnos.getDataSetCajaResumen(_alumno.Id);

            }


            Memoria.BorrarMemoria();

            // The grids bind to Seleccion and Seleccionado, which the service tables lack, so both
            // columns are added to tables 0 and 2. Seleccionado is set to false on every row so
            // the (bool) casts in the double-click handlers never meet DBNull.
            DataColumn Wcol = new DataColumn("Seleccion");
            Wcol.DataType = Type.GetType("System.Byte[]");
            dsDatos.Tables[0].Columns.Add(Wcol);

            Wcol = new DataColumn("Seleccionado");
            Wcol.DataType = Type.GetType("System.Boolean");
            dsDatos.Tables[0].Columns.Add(Wcol);

            Wcol = new DataColumn("Seleccion");
            Wcol.DataType = Type.GetType("System.Byte[]");
            dsDatos.Tables[2].Columns.Add(Wcol);

            Wcol = new DataColumn("Seleccionado");
            Wcol.DataType = Type.GetType("System.Boolean");
            dsDatos.Tables[2].Columns.Add(Wcol);

            foreach (DataRow Wrow1 in dsDatos.Tables[0].Rows)
                Wrow1["Seleccionado"] = false;
            foreach (DataRow Wrow1 in dsDatos.Tables[2].Rows)
                Wrow1["Seleccionado"] = false;

            dataGridResumen.DataSource = dsDatos.Tables[0];
            dataGridTotal.DataSource = dsDatos.Tables[1];

            dataGridNoSalda.AutoGenerateColumns = false;
            int caRIdAntes = 0;
            // Clone copies only the schema. Rows with a null CarId are always kept; the others are
            // kept only when their CarId differs from the last one kept, so only consecutive
            // repeats collapse: CarId 5,5,7,5 keeps 5,7,5.
            DataTable Wdt = dsDatos.Tables[2].Clone();
            foreach (DataRow Wrow in dsDatos.Tables[2].Rows)
            {
                if (Wrow["CarId"] == DBNull.Value)
                {
                    Wdt.ImportRow(Wrow);
                }
                else if (Convert.ToInt32(Wrow["CaRId"]) != caRIdAntes)
                {
                    Wdt.ImportRow(Wrow);
                    caRIdAntes = Convert.ToInt32(Wrow["CarId"]);
                }
            }
            dataGridNoSalda.DataSource = Wdt;

            dataGridNoSalda.Columns["RelNoSaldado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Takes the digits of each Rel value, colours the cell from that number when it is
            // positive (white otherwise), and then appends "C". Example: "12" gives RN 12 and
            // displays "12C". The value is written back to Wdt, and grid row Q is assumed to match
            // table row Q.
            for (int Q = 0; Q < Wdt.Rows.Count; Q++)
            {
                int RN = 0;
                if (dataGridNoSalda.Rows[Q].Cells["RelNoSaldado"].Value != DBNull.Value)
                    RN = Comun.StrToInt(Comprobaciones.SoloNumeros((string)dataGridNoSalda.Rows[Q].Cells["RelNoSaldado"].Value), 0);
                if (RN > 0)
                {
                    dataGridNoSalda.Rows[Q].Cells["RelNoSaldado"].Style.BackColor = Comun.Colores(RN);
                    dataGridNoSalda.Rows[Q].Cells["RelNoSaldado"].Style.SelectionBackColor = Comun.Colores(RN);
                }
                else
                    dataGridNoSalda.Rows[Q].Cells["RelNoSaldado"].Style.BackColor = Color.White;
                dataGridNoSalda.Rows[Q].Cells["RelNoSaldado"].Value += "C";
            }

            dataGridACuenta.AutoGenerateColumns = false;
            dataGridACuenta.DataSource = dsDatos.Tables[3];

            // The children receive the student before historial1 loads. registro1.dtHistorial is
            // read from historial's binding source, so it has to be assigned after
            // historial1.CargarDatos.
            registro1.Alumno = _alumno;
            historial1.Alumno = _alumno;
            SendKeys.Flush();
            Application.DoEvents(); //AL SALIR NO SE REFRESCABA CORRECTAMENTE
            historial1.CargarDatos("", "", franquiciados, autIdOrigen);

            registro1.dtHistorial = (DataTable)historial1.bS.DataSource;
            if (historial1.FichaEconomica1 == null)
                historial1.FichaEconomica1 = this;
            registro1.dsDetalle = dsDatos;

            // Keeps payment methods not flagged PagTPVWeb. When the Web4ppa application is active,
            // it also drops methods whose PagIdOrigen is set and non-zero. Kept rows are copied
            // through ItemArray into a clone of the schema.
            var _dtPago = WSCombo.getDataTabla(WSComboTipo.MetodosPago, true, true);
            var tmpPago = _dtPago.Clone();
            foreach (DataRow r in _dtPago.Rows)
            {
                if (!(bool)r["PagTPVWeb"])
                {
                    if (!DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.Web4ppa) || r["PagIdOrigen"] == DBNull.Value || r["PagIdOrigen"].ToString() == "0")
                    {
                        tmpPago.Rows.Add(r.ItemArray);
                    }
                }
            }
            Comun.CargaCombo(registro1.comboPago, tmpPago, "");



            // The default index is searched in the filtered table that fills the combo, so it
            // points to the intended method. With no default, the first entry is chosen.
            int PosDefecto = -1;
            for (int Q = 0; Q < tmpPago.Rows.Count; Q++)
            {
                if (tmpPago.Rows[Q]["Defecto"] != DBNull.Value)
                {
                    if ((bool)tmpPago.Rows[Q]["Defecto"] == true)
                    {
                        PosDefecto = Q;
                        break;
                    }
                }
            }
            if (PosDefecto != -1)
                registro1.comboPago.SelectedIndex = PosDefecto;
            else
                registro1.comboPago.SelectedIndex = 0;

            registro1.CargaConceptos(string.Empty);
            registro1.textImporte.Text = "";
            // The text set here is the text that textTotal_DoubleClick parses back. Its colour
            // follows the sign of the same Saldo: Correcto for 0, Deuda for negative,
            // SaldoPositivo for positive.
            textTotal.Text = ((decimal)((DataTable)dataGridTotal.DataSource).Rows[0]["Saldo"]).ToString("C2");

            if ((decimal)((DataTable)dataGridTotal.DataSource).Rows[0]["Saldo"] == 0)
                textTotal.ColorTexto = GnTextBox.ColorTextoEnum.Correcto;
            else if ((decimal)((DataTable)dataGridTotal.DataSource).Rows[0]["Saldo"] < 0)
                textTotal.ColorTexto = GnTextBox.ColorTextoEnum.Deuda;
            else
                textTotal.ColorTexto = GnTextBox.ColorTextoEnum.SaldoPositivo;

            // Moves to the last history row only when IrAlFinal is set, and then calls historial's
            // selection handler directly.
            if (historial1.dataGridDetalles.Rows.Count > 0 & IrAlFinal)
            {
                historial1.dataGridDetalles.Rows[historial1.dataGridDetalles.Rows.Count - 1].Selected = true;
                historial1.bS.Position = historial1.dataGridDetalles.Rows.Count - 1;
                historial1.dataGridDetalles_SelectionChanged(null, null);
            }

            if (historial1.dataGridDetalles.SelectedRows.Count > 0)
                historial1.ToolStripAbono(true);





        }

        /// <summary>
        /// Unbinds the history and summary grids before reloading, so the old rows are not shown
        /// while CargarDatos runs.
        /// </summary>
        public void clearRows()
        {
            historial1.dataGridDetalles.DataSource = null;
            dataGridResumen.DataSource = null;
            CargarDatos(false);
        }

        public void GuardaDatos()
        {
        }

        private void registro1_Cambio(object sender, EventArgs e)
        {
            _cambios = true;
        }

        private void historial1_Cambio(object sender, EventArgs e)
        {
            _cambios = true;
        }


        /// <summary>
        /// Above 1280 px the side column has a fixed width of 350 and the history takes the rest.
        /// Example: Width 1600 with no padding or margins gives w 1595 and a history width of
        /// 1595-350-5 = 1240. At 1280 or less the side panel spans the full width and the history
        /// takes 65% of the available height. The calls after ResumeLayout force layout and repaint
        /// immediately.
        /// </summary>
        private void FichaEconomica_Resize(object sender, EventArgs e)
        {
            gnFlowLayoutPanel1.SuspendLayout();
            if (Width > 1280)
            {
                _modoPequeno = false;
                int w = Width - gnFlowLayoutPanel1.Padding.Horizontal - 5;
                int h = Height - registro1.Height;
                gnFlowLayoutPanel2.Size = new Size(350 - gnFlowLayoutPanel2.Margin.Horizontal, h - gnFlowLayoutPanel2.Margin.Vertical - 5);
                groupBoxHistorial.Size = new Size(w - gnFlowLayoutPanel2.Width - groupBoxHistorial.Margin.Horizontal - 5, h - groupBoxHistorial.Margin.Vertical - 5);

            }
            else
            {
                _modoPequeno = true;
                int h = gnFlowLayoutPanel1.Height - gnFlowLayoutPanel1.Padding.Vertical - 5;

                gnFlowLayoutPanel2.Width = Width - SystemInformation.VerticalScrollBarWidth - gnFlowLayoutPanel2.Margin.Horizontal - 5;
                groupBoxHistorial.Size = new Size(Width - SystemInformation.VerticalScrollBarWidth - gnFlowLayoutPanel2.Margin.Horizontal - 5, (int)(h * 0.65));



            }
            gnFlowLayoutPanel1.ResumeLayout();
            gnFlowLayoutPanel1.PerformLayout();
            gnFlowLayoutPanel1.Invalidate();
            gnFlowLayoutPanel1.Refresh();
            gnFlowLayoutPanel1.Update();

        }

        /// <summary>
        /// Narrow mode puts the total on its own line through a flow break and places the three
        /// group boxes side by side at 200 px high. Example: a 910 px panel gives w 905 and w3 301.
        /// Wide mode stacks the boxes, each taking a third of the height left after the total:
        /// 471-58-5 = 408 gives 136 each. Outer scrolling is on only in narrow mode.
        /// </summary>
        private void gnFlowLayoutPanel2_Resize(object sender, EventArgs e)
        {

            if (_modoPequeno)
            {
                gnPanelTotal.Width = gnFlowLayoutPanel2.Width - 5;
                textTotal.Width = 250;
                textTotal.Left = gnPanelTotal.Width - textTotal.Width;
                gnPanelTotal.Anchor = AnchorStyles.Top;
                gnPanelTotal.Height = textTotal.Height + textTotal.Margin.Vertical + 1;
                gnFlowLayoutPanel2.SetFlowBreak(gnPanelTotal, true);
                int w = gnFlowLayoutPanel2.Width - 5;
                int w3 = w / 3;
                groupBoxDeuda.Width = w3 - groupBoxDeuda.Margin.Horizontal;
                groupBoxDeuda.Height = 200;
                groupBoxACuenta.Width = w3 - groupBoxACuenta.Margin.Horizontal;
                groupBoxACuenta.Height = 200;
                groupBoxSumaConceptos.Width = w3 - groupBoxSumaConceptos.Margin.Horizontal;
                groupBoxSumaConceptos.Height = 200;
                gnFlowLayoutPanel2.Height = gnPanelTotal.Height + gnPanelTotal.Margin.Vertical + groupBoxSumaConceptos.Height + groupBoxSumaConceptos.Margin.Vertical;
                gnFlowLayoutPanel1.AutoScroll = true;
                return;
            }

            int w1 = gnFlowLayoutPanel2.Width - gnFlowLayoutPanel2.Padding.Horizontal;
            gnPanelTotal.Width = w1 - textTotal.Margin.Horizontal;
            gnPanelTotal.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textTotal.Width = gnPanelTotal.Width - 1;
            textTotal.Left = 0;
            gnPanelTotal.Height = textTotal.Height + textTotal.Margin.Vertical + 1;
            gnFlowLayoutPanel2.SetFlowBreak(gnPanelTotal, false);

            int h1 = gnFlowLayoutPanel2.Height - gnFlowLayoutPanel2.Padding.Vertical - gnPanelTotal.Height - 5;
            int h3 = h1 / 3;

            groupBoxDeuda.Width = w1 - groupBoxDeuda.Margin.Horizontal;
            groupBoxDeuda.Height = h3 - groupBoxDeuda.Margin.Vertical;
            groupBoxACuenta.Width = w1 - groupBoxACuenta.Margin.Horizontal;
            groupBoxACuenta.Height = h3 - groupBoxACuenta.Margin.Vertical;
            groupBoxSumaConceptos.Width = w1 - groupBoxSumaConceptos.Margin.Horizontal;
            groupBoxSumaConceptos.Height = h3 - groupBoxSumaConceptos.Margin.Vertical;
            gnFlowLayoutPanel1.AutoScroll = false;

        }

        private void registro1_CancelaSuma(object sender, EventArgs e)
        {
            cancelaSuma();
        }
    }
}
