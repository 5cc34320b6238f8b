/*
 * Shows the voucher print history returned by a web service, filtered by section, user, concept,
 * tariff, description, print state, date range and voucher number. The constructor fills the
 * filter combos, sets a default date range and then either searches at once (when a voucher or
 * line id is given) or shows the filter panel and search button for a manual search. A search puts
 * the returned DataSet into bS, and the grid reads its rows through bS. The cell painter and the
 * print routine both get each row's state icon from getImagenEstado, which keeps one cached bitmap
 * per icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DatosCompartidos;
using ValdaRio.Properties;
using RalriRia.Clases;
using RalriRia.DateTimePickers;
using RalriRia.Temas;
using ObdeTro;

using WSCliente;

namespace ValdaRio.Alumnos
{
    public class HistReImpVales : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// ValId, VLiId and AluId are passed unchanged to every search as fixed filters; ValId or
        /// VLiId above zero also makes the constructor search at once.
        /// </summary>
        int ValId;

        int VLiId;

        int AluId;

        /// <summary>
        /// The printed and reprinted SVGs are loaded in the constructor and turned into bitmaps
        /// only when getImagenEstado asks for them.
        /// </summary>
        private SvgFile _svgImpreso;
        private SvgFile _svgNoImpreso;
        private SvgFile _svgReimpreso;

        /// <summary>
        /// Cached bitmaps are rebuilt whenever a different size is asked for, so switching between
        /// 24x24 (report) and cell size renders the icon again.
        /// </summary>
        private Image _bmpImpreso;
        private Image _bmpNoImpreso;
        private Image _bmpReimpreso;

        private IContainer components;
        private RalriRia.Grid.GNGrid dataGridView1;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private GnDateTimePicker dateTimeDesde;
        private GnDateTimePicker dateTimeHasta;
        private RalriRia.Combos.GnComboBox comboUsuario;
        private GBindingSource bS;
        private RalriRia.TextBoxes.GnTextBox textVale;
        protected RalriRia.ToolStripControls.GnToolStrip toolStrip1;
        private RalriRia.ToolStripControls.GnToolStripLabel toolStripLabelImpreso;
        private RalriRia.ToolStripControls.GnToolStripLabel toolStripLabelReImpreso;
        private RalriRia.Combos.GnComboBox comboImp;
        private RalriRia.Combos.GnComboBox comboSeccion;
        private RalriRia.Combos.GnComboBox comboFiltro;
        private RalriRia.Combos.GnComboBox comboConcepto;
        private RalriRia.Combos.GnComboBox comboTarifa;
        private RalriRia.TextBoxes.GnTextBox textDescripcion;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Reimpreso;
        private DataGridViewTextBoxColumn Seccion;
        private DataGridViewTextBoxColumn NVale;
        private DataGridViewTextBoxColumn Alumno;
        private DataGridViewTextBoxColumn Concepto;
        private DataGridViewTextBoxColumn Descripcion;
        private DataGridViewTextBoxColumn Tarifa;
        private DataGridViewTextBoxColumn FechaCrea;
        private DataGridViewTextBoxColumn Usucre;
        private DataGridViewTextBoxColumn FechaImp;
        private DataGridViewTextBoxColumn Usuario;
        private DataGridViewTextBoxColumn Impartida;

        public HistReImpVales(int ValId, int VLiId, int AluId)
        {
            this.InitializeComponent();
            this.ValId = ValId;
            this.VLiId = VLiId;
            this.AluId = AluId;

            _svgImpreso = SvgFile.GetFrom("_checked", Resources._checked);
            _svgReimpreso = SvgFile.GetFrom("Actualizar", Resources.Actualizar);

            // The default range covers the last seven days, e.g. if today is the 14th, from the
            // 7th to the 14th.
            this.dateTimeDesde.Value = Ahora.Today.AddDays(-7);
            this.dateTimeHasta.Value = Ahora.Today;

            Comun.CargaCombo(this.comboUsuario, WSCombo.getDataTabla(WSComboTipo.ConsultasUsuario, false, false), true, 0);
            Comun.CargaCombo(this.comboSeccion, WSCombo.getDataTabla(WSComboTipo.Secciones, false, false), "Todos", WSCliente.AuthHeader.Seccion);
            Comun.CargaCombo(this.comboConcepto, WSCombo.getDataTablaConceptos(true, false, false, false), true, 0);
            Comun.CargaCombo(this.comboTarifa, WSCombo.getDataTabla(WSComboTipo.Tarifas, false, false), true, 0);

            this.gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
            this.comboImp.SelectedIndex = 0;
            this.comboFiltro.SelectedIndex = 0;
            // The search must run after the combos are filled and their indices set, because it
            // casts each SelectedValue to int and reads SelectedIndex.
            if (ValId > 0 || VLiId > 0)
            {
                // Busca automáticamente
                this.toolStripBuscar_Click(null, null);
            }
            else
            {
                this.gnToolStripButtonBuscar1.Visible = true;
                this.panel1.Visible = true;
            }

            Comun.CambioTamFuente(TamanoColumnas.Seccion, this.dataGridView1.Columns["Seccion"]);
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // With an empty grid the user gets a warning and no report is built.
            if (!this.ComprobarCantidadVales())
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay ningún vale listado para imprimir", false);
                return;
            }

            try
            {
                // The grid's DataSet is read back from bS. Table 0 is copied, so adding ColEstado
                // does not change the table the grid shows.
                DataSet ds = (DataSet)this.bS.DataSource;
                DataTable dataTableSecciones = WSCliente.WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                DataTable dtVales = ds.Tables[0].Copy();
                dtVales.Columns.Add("ColEstado", typeof(System.Drawing.Image));
                foreach (DataRow dr in dtVales.Rows)
                {
                    // Each row gets a 24x24 state icon; rows with a DBNull VImReImp get null.
                    dr["ColEstado"] = getImagenEstado(dr, new Size(24, 24));
                }

                new ClsReportes(sender).SetReporte("HVa")
                    .AgregaTabla("Vales", dtVales)
                    .AgregaTabla("Seccion", dataTableSecciones)
                    .BorraFotos()
                    .AgregaImagen("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"))
                    .Accion();
            }
            catch (Exception ex)
            {
                // A NullReferenceException while building the report becomes a warning; any other
                // exception is thrown again.
                if (ex.GetType() == System.Type.GetType("System.NullReferenceException"))
                {
                    RalriRia.ShowControl.ShowWarning.Show("No es posible generar el reporte", false);
                    return;
                }
                else
                {
                    throw ex;
                }
            }
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            // The typed voucher text is parsed, and its normalized form is written back to the
            // box; the parsed Numero and Seccion go to the service.
            SerieValesClase serieVales = new ObdeTro.SerieValesClase(textVale.Text);
            textVale.Text = serieVales.ToString();

            // comboImp's index (0 all, 1 not printed, 2 printed, 3 reprinted) and comboFiltro's
            // index (0 creation date, 1 print date) are sent as plain integers, so the item order
            // in the designer must match what the service expects.
            DataSet ds = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetValesImpresionV2(
                ValId,
                VLiId,
                AluId,
                serieVales.Numero,
                serieVales.Seccion,
                this.dateTimeDesde.Value,
                this.dateTimeHasta.Value,
                (int)comboUsuario.SelectedValue,
                comboSeccion.SelectedValue.ToString(),
                this.comboImp.SelectedIndex,
                this.comboFiltro.SelectedIndex,
                (int)comboTarifa.SelectedValue,
                (int)comboConcepto.SelectedValue,
                textDescripcion.Text);
            // "Table" is the DataSet's default name for its first table, so the grid binds to the
            // first result set.
            this.bS.DataSource = ds;
            this.bS.DataMember = "Table";
        }

        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataRowView drv = dataGridView1.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // Rows whose CajActivo is false are drawn struck through; the bool cast requires that
            // column to be non-null.
            if (drv != null && !(bool)drv.Row["CajActivo"])
            {
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(
                    this.dataGridView1.DefaultCellStyle.Font, FontStyle.Strikeout);
            }
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            // vDesplZ is 0, so width and height are unchanged. A label at Top 10 and Height 20
            // gets a filled area from 14 to 52, reaching 18 px below the label.
            int vDesplZ = 0;
            TableLayoutPanel tabla = (TableLayoutPanel)sender;
            for (int i = 0; i < tabla.Controls.Count; i++)
            {
                // Only child controls whose Name starts with "label" get the rounded, top-only
                // background.
                if (tabla.Controls[i].Name.StartsWith("label"))
                {
                    Rectangle rec1
                        = new Rectangle(
                        tabla.Controls[i].Left
                        , tabla.Controls[i].Top + 4
                        , tabla.Controls[i].Width - vDesplZ
                        , tabla.Controls[i].Height - vDesplZ + 18);
                    GraphicsPath path1 = GnGraphics.GetRoundPathTop(rec1);
                    Brush b = new SolidBrush(Color.FromArgb(196, 213, 233));
                    e.Graphics.FillPath(b, path1);
                }
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have RowIndex -1 and keep their default painting.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == dataGridView1.Columns["Reimpreso"].Index)
            {
                DataRowView drv = (DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem;
                DataRow dataRow = drv.Row;
                // The icon is a square whose side is the cell's shorter side. A 100x22 cell gets a
                // 22x22 icon placed at X+50-11, Y+11-11, centred.
                Size size = new Size(Math.Min(e.CellBounds.Width, e.CellBounds.Height), Math.Min(e.CellBounds.Width, e.CellBounds.Height));
                Image imagen = this.getImagenEstado(dataRow , size);
                Rectangle rectangle2 = new Rectangle(
                    e.CellBounds.X + e.CellBounds.Width / 2 - size.Width / 2
                    , e.CellBounds.Y + e.CellBounds.Height / 2 - size.Height / 2
                    , size.Width, size.Height);
                // When there is no image, Handled stays false and the grid paints the cell itself.
                if(imagen != null)
                {
                    e.Graphics.DrawImage(imagen, rectangle2);
                    e.Handled = true;
                }

            }
        }

        private Image getImagenEstado(DataRow row, Size size)
        {
            // VImReImp true gives the reprinted icon, false gives the printed icon, and DBNull
            // gives null.
            if (row["VImReImp"] != DBNull.Value && Convert.ToBoolean(row["VImReImp"]))
            {
                if (_bmpReimpreso == null || _bmpReimpreso.Size != size)
                {
                    _bmpReimpreso = SvgTools.GetImagen(_svgReimpreso, size);
                }
                return _bmpReimpreso;
            }
            else if (row["VImReImp"] != DBNull.Value && !Convert.ToBoolean(row["VImReImp"]))
            {
                if (_bmpImpreso == null || _bmpImpreso.Size != size)
                {
                    _bmpImpreso = SvgTools.GetImagen(_svgImpreso, size);
                }
                return _bmpImpreso;
            }

            return null;
        }

        private bool ComprobarCantidadVales()
        {
            // The count is taken from the grid rows, so it reflects what the grid currently shows.
            if (this.dataGridView1.Rows.Count == 0)
            {
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns bS and the combos created with it, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// AutoGenerateColumns is false, so only the listed columns appear, each bound by
        /// DataPropertyName to a result column. The filter panel and search button start hidden
        /// until the constructor shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.bS = new GBindingSource(this.components);
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.comboSeccion = new RalriRia.Combos.GnComboBox(this.components);
            this.comboImp = new RalriRia.Combos.GnComboBox(this.components);
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.comboFiltro = new RalriRia.Combos.GnComboBox(this.components);
            this.textVale = new RalriRia.TextBoxes.GnTextBox();
            this.comboUsuario = new RalriRia.Combos.GnComboBox(this.components);
            this.comboConcepto = new RalriRia.Combos.GnComboBox(this.components);
            this.comboTarifa = new RalriRia.Combos.GnComboBox(this.components);
            this.textDescripcion = new RalriRia.TextBoxes.GnTextBox();
            this.toolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.toolStripLabelImpreso = new RalriRia.ToolStripControls.GnToolStripLabel();
            this.toolStripLabelReImpreso = new RalriRia.ToolStripControls.GnToolStripLabel();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Reimpreso = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NVale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tarifa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaCrea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usucre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Impartida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Reimpreso,
            this.Seccion,
            this.NVale,
            this.Alumno,
            this.Concepto,
            this.Descripcion,
            this.Tarifa,
            this.FechaCrea,
            this.Usucre,
            this.FechaImp,
            this.Usuario,
            this.Impartida});
            this.dataGridView1.DataSource = this.bS;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 230);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Ordenable = true;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.Size = new System.Drawing.Size(1070, 289);
            this.dataGridView1.TabIndex = 27;
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dataGridView1_RowPrePaint);
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1070, 131);
            this.panel1.TabIndex = 26;
            this.panel1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.99999F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.Controls.Add(this.comboSeccion, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboImp, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeHasta, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeDesde, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboFiltro, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.textVale, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboUsuario, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboConcepto, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboTarifa, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.textDescripcion, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1070, 131);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // comboSeccion
            // 
            this.comboSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSeccion.DropDownHeight = 200;
            this.comboSeccion.DropDownWidth = 190;
            this.comboSeccion.DroppedDown = false;
            this.comboSeccion.FormattingEnabled = true;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Location = new System.Drawing.Point(28, 10);
            this.comboSeccion.MaxDropDownItems = 8;
            this.comboSeccion.MinimumSize = new System.Drawing.Size(21, 24);
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboSeccion.Requerido = false;
            this.comboSeccion.SelectedIndex = -1;
            this.comboSeccion.SelectedItem = null;
            this.comboSeccion.Size = new System.Drawing.Size(190, 45);
            this.comboSeccion.Sorted = false;
            this.comboSeccion.TabIndex = 0;
            // 
            // comboImp
            // 
            this.comboImp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboImp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboImp.DropDownHeight = 200;
            this.comboImp.DropDownWidth = 190;
            this.comboImp.DroppedDown = false;
            this.comboImp.FormattingEnabled = true;
            this.comboImp.Items.AddRange(new object[] {
            "Todo",
            "Solo No impreso",
            "Solo lo impreso",
            "Solo lo Reimpreso"});
            this.comboImp.Label = "Imp/Reimp";
            this.comboImp.Location = new System.Drawing.Point(28, 75);
            this.comboImp.MaxDropDownItems = 8;
            this.comboImp.MinimumSize = new System.Drawing.Size(21, 24);
            this.comboImp.Name = "comboImp";
            this.comboImp.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboImp.Requerido = false;
            this.comboImp.SelectedIndex = -1;
            this.comboImp.SelectedItem = null;
            this.comboImp.Size = new System.Drawing.Size(190, 45);
            this.comboImp.Sorted = false;
            this.comboImp.TabIndex = 5;
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeHasta.Label = "Hasta";
            this.dateTimeHasta.Location = new System.Drawing.Point(628, 75);
            this.dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeHasta.Name = "dateTimeHasta";
            this.dateTimeHasta.Requerido = false;
            this.dateTimeHasta.Size = new System.Drawing.Size(190, 46);
            this.dateTimeHasta.TabIndex = 8;
            this.dateTimeHasta.Value = new System.DateTime(2024, 11, 14, 0, 0, 0, 0);
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeDesde.Label = "Desde";
            this.dateTimeDesde.Location = new System.Drawing.Point(428, 75);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(190, 46);
            this.dateTimeDesde.TabIndex = 7;
            this.dateTimeDesde.Value = new System.DateTime(2024, 11, 14, 0, 0, 0, 0);
            // 
            // comboFiltro
            // 
            this.comboFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboFiltro.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboFiltro.DropDownHeight = 200;
            this.comboFiltro.DropDownWidth = 190;
            this.comboFiltro.DroppedDown = false;
            this.comboFiltro.FormattingEnabled = true;
            this.comboFiltro.Items.AddRange(new object[] {
            "Creación",
            "Impresión"});
            this.comboFiltro.Label = "Filtrar fecha por";
            this.comboFiltro.Location = new System.Drawing.Point(228, 75);
            this.comboFiltro.MaxDropDownItems = 8;
            this.comboFiltro.MinimumSize = new System.Drawing.Size(21, 24);
            this.comboFiltro.Name = "comboFiltro";
            this.comboFiltro.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboFiltro.Requerido = false;
            this.comboFiltro.SelectedIndex = -1;
            this.comboFiltro.SelectedItem = null;
            this.comboFiltro.Size = new System.Drawing.Size(190, 45);
            this.comboFiltro.Sorted = false;
            this.comboFiltro.TabIndex = 6;
            // 
            // textVale
            // 
            this.textVale.AcceptsReturn = false;
            this.textVale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textVale.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textVale.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textVale.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.NEGRO;
            this.textVale.HideSelection = true;
            this.textVale.Label = "NºVale";
            this.textVale.Lines = new string[0];
            this.textVale.Location = new System.Drawing.Point(827, 75);
            this.textVale.MaxLength = 32767;
            this.textVale.Multiline = false;
            this.textVale.Name = "textVale";
            this.textVale.PasswordChar = '\0';
            this.textVale.PlaceHolderText = null;
            this.textVale.ReadOnly = false;
            this.textVale.Requerido = false;
            this.textVale.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textVale.SelectionLength = 0;
            this.textVale.SelectionStart = 0;
            this.textVale.Size = new System.Drawing.Size(192, 45);
            this.textVale.SoloNumeros = false;
            this.textVale.TabIndex = 9;
            this.textVale.TamanoLetra = RalriRia.Temas.TamanoLetra.ESTANDAR;
            this.textVale.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboUsuario
            // 
            this.comboUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboUsuario.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboUsuario.DropDownHeight = 200;
            this.comboUsuario.DropDownWidth = 190;
            this.comboUsuario.DroppedDown = false;
            this.comboUsuario.FormattingEnabled = true;
            this.comboUsuario.Label = "Usuario";
            this.comboUsuario.Location = new System.Drawing.Point(228, 10);
            this.comboUsuario.MaxDropDownItems = 8;
            this.comboUsuario.MinimumSize = new System.Drawing.Size(21, 24);
            this.comboUsuario.Name = "comboUsuario";
            this.comboUsuario.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboUsuario.Requerido = false;
            this.comboUsuario.SelectedIndex = -1;
            this.comboUsuario.SelectedItem = null;
            this.comboUsuario.Size = new System.Drawing.Size(190, 45);
            this.comboUsuario.Sorted = false;
            this.comboUsuario.TabIndex = 1;
            // 
            // comboConcepto
            // 
            this.comboConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboConcepto.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboConcepto.DropDownHeight = 200;
            this.comboConcepto.DropDownWidth = 190;
            this.comboConcepto.DroppedDown = false;
            this.comboConcepto.FormattingEnabled = true;
            this.comboConcepto.Label = "Concepto";
            this.comboConcepto.Location = new System.Drawing.Point(428, 10);
            this.comboConcepto.MaxDropDownItems = 8;
            this.comboConcepto.MinimumSize = new System.Drawing.Size(21, 24);
            this.comboConcepto.Name = "comboConcepto";
            this.comboConcepto.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboConcepto.Requerido = false;
            this.comboConcepto.SelectedIndex = -1;
            this.comboConcepto.SelectedItem = null;
            this.comboConcepto.Size = new System.Drawing.Size(190, 45);
            this.comboConcepto.Sorted = false;
            this.comboConcepto.TabIndex = 2;
            // 
            // comboTarifa
            // 
            this.comboTarifa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTarifa.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTarifa.DropDownHeight = 200;
            this.comboTarifa.DropDownWidth = 190;
            this.comboTarifa.DroppedDown = false;
            this.comboTarifa.FormattingEnabled = true;
            this.comboTarifa.Label = "Tarifa";
            this.comboTarifa.Location = new System.Drawing.Point(828, 10);
            this.comboTarifa.MaxDropDownItems = 8;
            this.comboTarifa.MinimumSize = new System.Drawing.Size(21, 24);
            this.comboTarifa.Name = "comboTarifa";
            this.comboTarifa.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboTarifa.Requerido = false;
            this.comboTarifa.SelectedIndex = -1;
            this.comboTarifa.SelectedItem = null;
            this.comboTarifa.Size = new System.Drawing.Size(190, 45);
            this.comboTarifa.Sorted = false;
            this.comboTarifa.TabIndex = 4;
            // 
            // textDescripcion
            // 
            this.textDescripcion.AcceptsReturn = false;
            this.textDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textDescripcion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textDescripcion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textDescripcion.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.NEGRO;
            this.textDescripcion.HideSelection = true;
            this.textDescripcion.Label = "Descripción";
            this.textDescripcion.Lines = new string[0];
            this.textDescripcion.Location = new System.Drawing.Point(627, 10);
            this.textDescripcion.MaxLength = 32767;
            this.textDescripcion.Multiline = false;
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.PasswordChar = '\0';
            this.textDescripcion.PlaceHolderText = null;
            this.textDescripcion.ReadOnly = false;
            this.textDescripcion.Requerido = false;
            this.textDescripcion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textDescripcion.SelectionLength = 0;
            this.textDescripcion.SelectionStart = 0;
            this.textDescripcion.Size = new System.Drawing.Size(192, 45);
            this.textDescripcion.SoloNumeros = false;
            this.textDescripcion.TabIndex = 3;
            this.textDescripcion.TamanoLetra = RalriRia.Temas.TamanoLetra.ESTANDAR;
            this.textDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // toolStrip1
            // 
            this.toolStrip1.DropDownButtonWidth = 18;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelImpreso,
            this.toolStripLabelReImpreso});
            this.toolStrip1.Location = new System.Drawing.Point(0, 186);
            this.toolStrip1.MargenDerecho = 10;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(981, 48);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "Fuente";
            this.toolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Implicita;
            // 
            // toolStripLabelImpreso
            // 
            this.toolStripLabelImpreso.AccId = 0;
            this.toolStripLabelImpreso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripLabelImpreso.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripLabelImpreso.ForeColor = Color.Black;
            this.toolStripLabelImpreso.Name = "toolStripLabelImpreso";
            this.toolStripLabelImpreso.Size = new System.Drawing.Size(178, 41);
            this.toolStripLabelImpreso.Svg = RalriRia.Clases.SvgFile.GetFrom("_checked", Resources._checked);
            this.toolStripLabelImpreso.Text = "Impreso";
            this.toolStripLabelImpreso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripLabelImpreso.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripLabelImpreso.ToolTipText = "Impreso";
            // 
            // toolStripLabelReImpreso
            // 
            this.toolStripLabelReImpreso.AccId = 0;
            this.toolStripLabelReImpreso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripLabelReImpreso.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripLabelReImpreso.ForeColor = Color.Black;
            this.toolStripLabelReImpreso.Name = "toolStripLabelReImpreso";
            this.toolStripLabelReImpreso.Size = new System.Drawing.Size(211, 41);
            this.toolStripLabelReImpreso.Svg = RalriRia.Clases.SvgFile.GetFrom("Actualizar", Resources.Actualizar);
            this.toolStripLabelReImpreso.Text = "ReImpreso";
            this.toolStripLabelReImpreso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripLabelReImpreso.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripLabelReImpreso.ToolTipText = "ReImpreso";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonBuscar1,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 40;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Implicita;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(172, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(156, 52);
            this.gnToolStripButtonBuscar1.Visible = false;
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.toolStripBuscar_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarDiseno = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostrarRTF = true;
            this.gnToolStripButtonImprimir1.MostrarXls = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(201, 55);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 40F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.MinimumWidth = 6;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 31;
            // 
            // Reimpreso
            // 
            this.Reimpreso.DataPropertyName = "VimReImp";
            this.Reimpreso.FillWeight = 40F;
            this.Reimpreso.HeaderText = "";
            this.Reimpreso.MinimumWidth = 6;
            this.Reimpreso.Name = "Reimpreso";
            this.Reimpreso.ReadOnly = true;
            this.Reimpreso.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Reimpreso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Reimpreso.SvgFalse = RalriRia.Clases.SvgFile.GetFrom("_checked", Resources._checked);
            this.Reimpreso.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("Actualizar", Resources.Actualizar);
            // 
            // Seccion
            // 
            this.Seccion.DataPropertyName = "Seccion";
            this.Seccion.FillWeight = 90.45686F;
            this.Seccion.HeaderText = "Sec";
            this.Seccion.MinimumWidth = 6;
            this.Seccion.Name = "Seccion";
            this.Seccion.ReadOnly = true;
            // 
            // NVale
            // 
            this.NVale.DataPropertyName = "VLiNSerie";
            this.NVale.FillWeight = 45.22843F;
            this.NVale.HeaderText = "NºVale";
            this.NVale.MinimumWidth = 6;
            this.NVale.Name = "NVale";
            this.NVale.ReadOnly = true;
            // 
            // Alumno
            // 
            this.Alumno.DataPropertyName = "AluNombre";
            this.Alumno.FillWeight = 180.9137F;
            this.Alumno.HeaderText = "Cliente";
            this.Alumno.MinimumWidth = 6;
            this.Alumno.Name = "Alumno";
            this.Alumno.ReadOnly = true;
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "ConNombre";
            this.Concepto.FillWeight = 90.45686F;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.MinimumWidth = 6;
            this.Concepto.Name = "Concepto";
            this.Concepto.ReadOnly = true;
            // 
            // Descripcion
            // 
            this.Descripcion.DataPropertyName = "CajNombre";
            this.Descripcion.FillWeight = 90.45686F;
            this.Descripcion.HeaderText = "Descripción";
            this.Descripcion.MinimumWidth = 6;
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            // 
            // Tarifa
            // 
            this.Tarifa.DataPropertyName = "TarNombre";
            this.Tarifa.FillWeight = 90.45686F;
            this.Tarifa.HeaderText = "Tarifa";
            this.Tarifa.MinimumWidth = 6;
            this.Tarifa.Name = "Tarifa";
            this.Tarifa.ReadOnly = true;
            // 
            // FechaCrea
            // 
            this.FechaCrea.DataPropertyName = "CajFAlta";
            this.FechaCrea.FillWeight = 90.45686F;
            this.FechaCrea.HeaderText = "Fecha creación";
            this.FechaCrea.MinimumWidth = 6;
            this.FechaCrea.Name = "FechaCrea";
            this.FechaCrea.ReadOnly = true;
            // 
            // Usucre
            // 
            this.Usucre.DataPropertyName = "UsuNombre";
            this.Usucre.FillWeight = 90.45686F;
            this.Usucre.HeaderText = "Creado por";
            this.Usucre.MinimumWidth = 6;
            this.Usucre.Name = "Usucre";
            this.Usucre.ReadOnly = true;
            // 
            // FechaImp
            // 
            this.FechaImp.DataPropertyName = "VImFecha";
            this.FechaImp.FillWeight = 90.45686F;
            this.FechaImp.HeaderText = "Fecha impresión";
            this.FechaImp.MinimumWidth = 6;
            this.FechaImp.Name = "FechaImp";
            this.FechaImp.ReadOnly = true;
            // 
            // Usuario
            // 
            this.Usuario.DataPropertyName = "VImUsuNombre";
            this.Usuario.FillWeight = 90.45686F;
            this.Usuario.HeaderText = "Impreso por";
            this.Usuario.MinimumWidth = 6;
            this.Usuario.Name = "Usuario";
            this.Usuario.ReadOnly = true;
            // 
            // Impartida
            // 
            this.Impartida.DataPropertyName = "Impartida";
            this.Impartida.FillWeight = 180.9137F;
            this.Impartida.HeaderText = "Impartida";
            this.Impartida.MinimumWidth = 6;
            this.Impartida.Name = "Impartida";
            this.Impartida.ReadOnly = true;
            // 
            // HistReImpVales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.ClientSize = new System.Drawing.Size(1070, 519);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "HistReImpVales";
            this.Text = "Historial de vales";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
