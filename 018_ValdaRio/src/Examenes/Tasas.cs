/*
 * Shows the free exam fees for the section and fee type picked in the two filter combos. The
 * search fetches them from the exam web service into _tasas, which feeds both the grid and the
 * printed report. Import, assign and self-assessment each open a modal dialog. After import and
 * assign the list is reloaded so it shows what the dialog changed; after self-assessment it is
 * not. Loading the form runs the same search, and printing uses whatever that search last
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Formularios;
using ObdeTro;
using WSCliente.WSExamenes;

namespace ValdaRio.Examenes
{
    /// <summary>
    /// Tasas de examen libres de una sección y tipo. Desde aquí se importan las tasas compradas
    /// (fichero de la DGT, TasasImp), se asigna una tasa a un alumno (AsignarAlumno), se hace la
    /// autoliquidación (Liquidacion) y se imprime el listado.
    /// </summary>
    public class Tasas : GnFormBase
    {
        /// <summary>
        /// Last list the search loaded. It is never null, because a null reply becomes an empty
        /// list, so Count and printing still work when there are no fees.
        /// </summary>
        private List<Tasa> _tasas = new List<Tasa>();

        public Tasas()
        {
            InitializeComponent();
            comboSeccion.IdSeccion = Convert.ToInt32(WSCliente.AuthHeader.Seccion);
            // The print button calls toolStripImprimir_Click through this registration; the
            // designer gives it no Click handler.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        }

        /// <summary>
        /// Falls back to "2.1" when no row is selected or the row's Value is empty, e.g. a selected
        /// row with Value "" gives "2.1".
        /// </summary>
        private string TipoTasa
        {
            get
            {
                // Fees of type 2.1 (the usual exam fee) unless another type is chosen.
                DataRow fila = comboTipo.SelectedIndex < 0 ? null : comboTipo.SelectedItem;
                if (fila == null) return "2.1";
                string tipo = fila["Value"].ToString();
                return string.IsNullOrEmpty(tipo) ? "2.1" : tipo;
            }
        }

        private void Tasas_Load(object sender, EventArgs e)
        {
            toolStripBuscar_Click(null, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            // Neither filter combo has a change handler, so a new section or type only takes
            // effect when the search runs again.
            Tasa[] lista = WSCliente.WS.Servicios.MyWSExamenes.getListaTasasLibres(comboSeccion.IdSeccion, TipoTasa);
            _tasas = lista == null ? new List<Tasa>() : lista.ToList();
            // The grid does not generate its own columns; its fixed columns pick Tasa fields by
            // DataPropertyName.
            dataGridTasas.DataSource = _tasas;
            // Gives e.g. "Tasas 2.1 libres: 3".
            labelTotales.Text = "Tasas " + TipoTasa + " libres: " + _tasas.Count;
        }

        private void toolStripImportar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Fichero de tasas (*.xml)|*.xml|Todos los ficheros (*.*)|*.*";
                // Cancelling the file picker returns before the reload.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                using (TasasImp f = new TasasImp())
                {
                    f.Fichero = dlg.FileName;
                    f.ShowDialog(this);
                    f.Close();
                }
            }
            // Reloads after the import dialog closes, whatever its result.
            toolStripBuscar_Click(null, null);
        }

        private void toolStripAsignar_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so there is at most one selected row.
            if (dataGridTasas.SelectedRows.Count == 0)
                return;
            // With a List<Tasa> as data source, the bound item is the Tasa object itself.
            Tasa tasa = (Tasa)dataGridTasas.SelectedRows[0].DataBoundItem;
            using (AsignarAlumno f = new AsignarAlumno(tasa))
            {
                f.ShowDialog(this);
                f.Close();
            }
            toolStripBuscar_Click(null, null);
        }

        private void toolStripLiquidacion_Click(object sender, EventArgs e)
        {
            // No reload follows this dialog.
            using (Liquidacion f = new Liquidacion())
            {
                f.ShowDialog(this);
                f.Close();
            }
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Builds a one-table DataSet from _tasas, so the report shows the last search even if
            // the filters have changed since; an empty list prints an empty table.
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Tasas");
            dt.Columns.Add("TasId", typeof(long));
            dt.Columns.Add("TasVersion", typeof(string));
            dt.Columns.Add("TasFecha", typeof(DateTime));
            dt.Columns.Add("TasImporte", typeof(decimal));
            dt.Columns.Add("TasObs", typeof(string));
            foreach (Tasa t in _tasas)
                dt.Rows.Add(t.TasId, t.TasVersion, t.TasFecha, t.TasImporte, t.TasObs);
            new ClsReportes(sender).Tasas(ds);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private RalriRia.Grid.GNGrid dataGridTasas;
        private DataGridViewTextBoxColumn Numero;
        private DataGridViewTextBoxColumn Tipo;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn Importe;
        private DataGridViewTextBoxColumn Observaciones;
        private TableLayoutPanel tableLayoutFiltro;
        private ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private ObdeTro.Controles.Combos.CboTasas comboTipo;
        private RalriRia.Labels.GnLabelH3 labelTotales;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripImportar;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAsignar;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripLiquidacion;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns are bound to Tasa fields and Importe is formatted N2. Only Aceptar, Buscar,
        /// Importar, Asignar and Autoliquidación get Click handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridTasas = new RalriRia.Grid.GNGrid();
            this.Numero = new DataGridViewTextBoxColumn();
            this.Tipo = new DataGridViewTextBoxColumn();
            this.Fecha = new DataGridViewTextBoxColumn();
            this.Importe = new DataGridViewTextBoxColumn();
            this.Observaciones = new DataGridViewTextBoxColumn();
            this.tableLayoutFiltro = new TableLayoutPanel();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.comboTipo = new ObdeTro.Controles.Combos.CboTasas();
            this.labelTotales = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.toolStripImportar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripAsignar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripLiquidacion = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTasas)).BeginInit();
            this.tableLayoutFiltro.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridTasas
            // 
            this.dataGridTasas.AutoGenerateColumns = false;
            this.dataGridTasas.AllowUserToAddRows = false;
            this.dataGridTasas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTasas.Columns.AddRange(new DataGridViewColumn[] { this.Numero, this.Tipo, this.Fecha, this.Importe, this.Observaciones });
            this.dataGridTasas.Dock = DockStyle.Fill;
            this.dataGridTasas.MultiSelect = false;
            this.dataGridTasas.Name = "dataGridTasas";
            this.dataGridTasas.ReadOnly = true;
            this.dataGridTasas.TabIndex = 0;
            // 
            // Numero
            // 
            this.Numero.DataPropertyName = "TasId";
            this.Numero.HeaderText = "Nº de tasa";
            this.Numero.Name = "Numero";
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "TasVersion";
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "TasFecha";
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            // 
            // Importe
            // 
            this.Importe.DataPropertyName = "TasImporte";
            this.Importe.DefaultCellStyle.Format = "N2";
            this.Importe.HeaderText = "Importe";
            this.Importe.Name = "Importe";
            // 
            // Observaciones
            // 
            this.Observaciones.DataPropertyName = "TasObs";
            this.Observaciones.FillWeight = 200F;
            this.Observaciones.HeaderText = "Observaciones";
            this.Observaciones.Name = "Observaciones";
            // 
            // tableLayoutFiltro
            // 
            this.tableLayoutFiltro.ColumnCount = 2;
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutFiltro.Controls.Add(this.comboSeccion, 0, 0);
            this.tableLayoutFiltro.Controls.Add(this.comboTipo, 1, 0);
            this.tableLayoutFiltro.Dock = DockStyle.Top;
            this.tableLayoutFiltro.Name = "tableLayoutFiltro";
            this.tableLayoutFiltro.RowCount = 1;
            this.tableLayoutFiltro.Size = new System.Drawing.Size(800, 46);
            // 
            // comboSeccion
            // 
            this.comboSeccion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Name = "comboSeccion";
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboTipo.Label = "Tipo de tasa";
            this.comboTipo.Name = "comboTipo";
            // 
            // labelTotales
            // 
            this.labelTotales.Dock = DockStyle.Bottom;
            this.labelTotales.Name = "labelTotales";
            this.labelTotales.Size = new System.Drawing.Size(800, 30);
            this.labelTotales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonBuscar1, this.toolStripImportar, this.toolStripAsignar, this.toolStripLiquidacion, this.gnToolStripButtonImprimir1 });
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.TabIndex = 1;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Click += new EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Click += new EventHandler(this.toolStripBuscar_Click);
            // 
            // toolStripImportar
            // 
            this.toolStripImportar.AccId = 0;
            this.toolStripImportar.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripImportar.Name = "toolStripImportar";
            this.toolStripImportar.Svg = RalriRia.Clases.SvgFile.GetFrom("Importar", ValdaRio.Properties.Resources.Importar);
            this.toolStripImportar.Text = "Importar tasas";
            this.toolStripImportar.Click += new EventHandler(this.toolStripImportar_Click);
            // 
            // toolStripAsignar
            // 
            this.toolStripAsignar.AccId = 0;
            this.toolStripAsignar.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAsignar.Name = "toolStripAsignar";
            this.toolStripAsignar.Svg = RalriRia.Clases.SvgFile.GetFrom("Asignar", ValdaRio.Properties.Resources.Asignar);
            this.toolStripAsignar.Text = "Asignar alumno";
            this.toolStripAsignar.Click += new EventHandler(this.toolStripAsignar_Click);
            // 
            // toolStripLiquidacion
            // 
            this.toolStripLiquidacion.AccId = 0;
            this.toolStripLiquidacion.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripLiquidacion.Name = "toolStripLiquidacion";
            this.toolStripLiquidacion.Svg = RalriRia.Clases.SvgFile.GetFrom("Autoliquidacion_Tasas", ValdaRio.Properties.Resources.Autoliquidacion_Tasas);
            this.toolStripLiquidacion.Text = "Autoliquidación";
            this.toolStripLiquidacion.Click += new EventHandler(this.toolStripLiquidacion_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            // 
            // Tasas
            // 
            this.ClientSize = new System.Drawing.Size(1150, 500);
            this.Controls.Add(this.dataGridTasas);
            this.Controls.Add(this.labelTotales);
            this.Controls.Add(this.tableLayoutFiltro);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "Tasas";
            this.Text = "Tasas";
            this.Load += new EventHandler(this.Tasas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTasas)).EndInit();
            this.tableLayoutFiltro.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
