/*
 * Lists the rules stored for the chosen invoice series and section in a read-only grid. The user
 * can add, edit or delete them; each change goes through a dialog or a web-service call and then a
 * reload of the grid. The filter row at the top supplies every input. The series and section feed
 * both the rule query and the rule dialog, and together with the date range and mode they form the
 * request handed to the invoicing dialog. The binding source bS is the only shared state, and
 * every reload replaces it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using DatosCompartidos.Modelos.Facturacion;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;

namespace ValdaRio.Facturas
{
    /// <summary>
    /// Facturación masiva: se elige la serie, el periodo y la sección, se revisan las reglas de la
    /// serie (Experto) y Facturar lanza el proceso en el servidor (ProcessFacMasiva).
    /// </summary>
    public class FacMasiva : GnFormBase
    {
        public FacMasiva()
        {
            InitializeComponent();
            comboSerie.ModoFactura = Factura.ModoFacturaEnum.Venta;
            // Start of the previous month: subtracting Day - 1 days lands on day 1 of the current
            // month, and AddMonths(-1) moves back one month; on day 15, for example, it goes back
            // 14 days to day 1, then one month.
            dateTimeDesde.Value = Ahora.Today.AddDays(1 - Ahora.Today.Day).AddMonths(-1);
            // End of the previous month: going back as many days as today's day number lands on
            // the day before day 1, so on day 15 it goes back 15 days to the last day of the prior
            // month.
            dateTimeHasta.Value = Ahora.Today.AddDays(-Ahora.Today.Day);
            // Index 0 is the first mode item; the index itself is later sent as TenerenCuentaSec.
            comboModo.SelectedIndex = 0;
        }

        private void FacMasiva_Load(object sender, EventArgs e)
        {
            CargaReglas();
        }

        /// <summary>
        /// Single reload point, called on load, on series change and after every rule dialog or
        /// deletion; it queries by the current series and section and binds the first table of the
        /// result.
        /// </summary>
        private void CargaReglas()
        {
            DataSet ds = WSCliente.WS.Servicios.MyWSConta.getDataSetBusquedaFraExperto(comboSerie.Value, comboSeccion.IdSeccion);
            bS.DataSource = ds;
            bS.DataMember = ds.Tables[0].TableName;
        }

        private void comboSerie_ValueChanged(object sender, EventArgs e)
        {
            CargaReglas();
        }

        private int FExIdSeleccionado()
        {
            // Reads FExId from the first selected row; callers check SelectedRows.Count first, and
            // with MultiSelect off there is at most one selected row.
            return Convert.ToInt32(((DataRowView)dataGridReglas.SelectedRows[0].DataBoundItem)["FExId"]);
        }

        /// <summary>
        /// fexId 0 opens the dialog for a new rule. Id, SecId and DoSId are set before CargarDatos
        /// so it loads with them, and the grid is reloaded whatever the dialog returned.
        /// </summary>
        private void AbreRegla(int fexId)
        {
            using (Experto f = new Experto())
            {
                f.Id = fexId;
                f.SecId = comboSeccion.IdSeccion;
                f.DoSId = comboSerie.Value;
                f.CargarDatos();
                f.ShowDialog(this);
                f.Close();
            }
            CargaReglas();
        }

        private void toolStripNuevo_Click(object sender, EventArgs e)
        {
            // A Value of 0 or less means no series is chosen, and the series is passed to the
            // dialog as DoSId.
            if (comboSerie.Value <= 0)
            {
                ShowWarning.Show("Seleccione primero la serie de facturación");
                return;
            }
            AbreRegla(0);
        }

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            if (dataGridReglas.SelectedRows.Count == 0) return;
            AbreRegla(FExIdSeleccionado());
        }

        private void dataGridReglas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which is ignored; the handler is reused
            // with null arguments because it reads neither.
            if (e.RowIndex >= 0)
                toolStripModificar_Click(null, null);
        }

        private void toolStripBorrar_Click(object sender, EventArgs e)
        {
            if (dataGridReglas.SelectedRows.Count == 0) return;
            // Only an OK on the confirmation deletes; the selected id is read before the reload
            // that follows.
            if (ShowWarning.Show("¿Está seguro de borrar la regla?", true) != DialogResult.OK) return;
            WSCliente.WS.Servicios.MyWSConta.DeleteFraExperto(FExIdSeleccionado());
            CargaReglas();
        }

        private void toolStripFacturar_Click(object sender, EventArgs e)
        {
            if (comboSerie.Value <= 0)
            {
                ShowWarning.Show("Seleccione primero la serie de facturación");
                return;
            }

            using (ProcessFacMasiva f = new ProcessFacMasiva())
            {
                // Dates are cut to .Date so the time of day from the pickers is dropped;
                // TenerenCuentaSec carries the mode index, 0 for movements per section and 1 for
                // customers registered per section.
                f.Request = new FacturacionMasivaRequest
                {
                    DoSId = comboSerie.Value,
                    Desde = dateTimeDesde.Value.Date,
                    Hasta = dateTimeHasta.Value.Date,
                    TenerenCuentaSec = comboModo.SelectedIndex,
                    SecId = comboSeccion.IdSeccion
                };
                f.ShowDialog(this);
                f.Close();
            }
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            // Cancel is set before Close so a caller using ShowDialog sees it.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for bS and comboModo, which are created with it and freed by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GBindingSource bS;
        private RalriRia.Grid.GNGrid dataGridReglas;
        private DataGridViewTextBoxColumn Tarifas;
        private DataGridViewTextBoxColumn Conceptos;
        private DataGridViewTextBoxColumn Tipos;
        private DataGridViewTextBoxColumn Permisos;
        private DataGridViewTextBoxColumn Grupos;
        private DataGridViewTextBoxColumn Metodo;
        private DataGridViewTextBoxColumn Modificador;
        private DataGridViewTextBoxColumn ImporteMin;
        private TableLayoutPanel tableLayoutFiltro;
        private ObdeTro.Controles.Combos.CboSeriesFactura comboSerie;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.Combos.GnComboBox comboModo;
        private ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripFacturar;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripBorrar;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's Name equals its data field, and with AutoGenerateColumns off only these
        /// eight fields appear in the grid.
        /// </summary>
        private static DataGridViewTextBoxColumn Columna(string dato, string titulo)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = dato;
            c.HeaderText = titulo;
            c.Name = dato;
            return c;
        }

        /// <summary>
        /// The grid, the filter row and the tool strip are added in that order; WinForms docks the
        /// last-added control first, so the strip takes the top edge, the filter row sits under it
        /// and the grid fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bS = new GBindingSource(this.components);
            this.dataGridReglas = new RalriRia.Grid.GNGrid();
            this.Tarifas = Columna("FExTarNombre", "Tarifas");
            this.Conceptos = Columna("FExConNombre", "Conceptos");
            this.Tipos = Columna("FExTipNombre", "Tipos de cliente");
            this.Permisos = Columna("FExPerNombre", "Permisos");
            this.Grupos = Columna("FExGruNombre", "Grupos");
            this.Metodo = Columna("FExMetodo", "Método");
            this.Modificador = Columna("FExModificador", "Modificador");
            this.ImporteMin = Columna("FExImporteMin", "Importe mínimo");
            this.tableLayoutFiltro = new TableLayoutPanel();
            this.comboSerie = new ObdeTro.Controles.Combos.CboSeriesFactura();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.comboModo = new RalriRia.Combos.GnComboBox(this.components);
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.toolStripFacturar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.toolStripBorrar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridReglas)).BeginInit();
            this.tableLayoutFiltro.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridReglas
            // 
            this.dataGridReglas.AutoGenerateColumns = false;
            this.dataGridReglas.AllowUserToAddRows = false;
            this.dataGridReglas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridReglas.Columns.AddRange(new DataGridViewColumn[] { this.Tarifas, this.Conceptos, this.Tipos, this.Permisos, this.Grupos, this.Metodo, this.Modificador, this.ImporteMin });
            this.dataGridReglas.DataSource = this.bS;
            this.dataGridReglas.Dock = DockStyle.Fill;
            this.dataGridReglas.MultiSelect = false;
            this.dataGridReglas.Name = "dataGridReglas";
            this.dataGridReglas.ReadOnly = true;
            this.dataGridReglas.TabIndex = 0;
            this.dataGridReglas.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridReglas_CellDoubleClick);
            // 
            // tableLayoutFiltro
            // 
            this.tableLayoutFiltro.ColumnCount = 5;
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutFiltro.Controls.Add(this.comboSerie, 0, 0);
            this.tableLayoutFiltro.Controls.Add(this.dateTimeDesde, 1, 0);
            this.tableLayoutFiltro.Controls.Add(this.dateTimeHasta, 2, 0);
            this.tableLayoutFiltro.Controls.Add(this.comboModo, 3, 0);
            this.tableLayoutFiltro.Controls.Add(this.comboSeccion, 4, 0);
            this.tableLayoutFiltro.Dock = DockStyle.Top;
            this.tableLayoutFiltro.Name = "tableLayoutFiltro";
            this.tableLayoutFiltro.RowCount = 1;
            this.tableLayoutFiltro.Size = new System.Drawing.Size(900, 46);
            // 
            // comboSerie
            // 
            this.comboSerie.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboSerie.Name = "comboSerie";
            this.comboSerie.ValueChanged += new EventHandler(this.comboSerie_ValueChanged);
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dateTimeDesde.Label = "Desde";
            this.dateTimeDesde.Name = "dateTimeDesde";
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dateTimeHasta.Label = "Hasta";
            this.dateTimeHasta.Name = "dateTimeHasta";
            // 
            // comboModo
            // 
            this.comboModo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboModo.Items.AddRange(new object[] {
            "Movimientos realizados en cada sección",
            "Clientes dados de alta en cada sección"});
            this.comboModo.Label = "Tener en cuenta ...";
            this.comboModo.Name = "comboModo";
            // 
            // comboSeccion
            // 
            this.comboSeccion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.MostrarTodos = true;
            this.comboSeccion.Name = "comboSeccion";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripFacturar, this.gnToolStripButtonNuevo1, this.gnToolStripButtonModificar1, this.toolStripBorrar, this.gnToolStripButtonCancelar1 });
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.TabIndex = 1;
            // 
            // toolStripFacturar
            // 
            this.toolStripFacturar.AccId = 0;
            this.toolStripFacturar.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripFacturar.Name = "toolStripFacturar";
            this.toolStripFacturar.Svg = RalriRia.Clases.SvgFile.GetFrom("Facturacion_masiva", ValdaRio.Properties.Resources.Facturacion_masiva);
            this.toolStripFacturar.Text = "Facturar";
            this.toolStripFacturar.Click += new EventHandler(this.toolStripFacturar_Click);
            // 
            // gnToolStripButtonNuevo1
            // 
            this.gnToolStripButtonNuevo1.AccId = 0;
            this.gnToolStripButtonNuevo1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            this.gnToolStripButtonNuevo1.Text = "Nueva regla";
            this.gnToolStripButtonNuevo1.Click += new EventHandler(this.toolStripNuevo_Click);
            // 
            // gnToolStripButtonModificar1
            // 
            this.gnToolStripButtonModificar1.AccId = 0;
            this.gnToolStripButtonModificar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            this.gnToolStripButtonModificar1.Click += new EventHandler(this.toolStripModificar_Click);
            // 
            // toolStripBorrar
            // 
            this.toolStripBorrar.AccId = 0;
            this.toolStripBorrar.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBorrar.Name = "toolStripBorrar";
            this.toolStripBorrar.Svg = RalriRia.Clases.SvgFile.GetFrom("Borrar_01", ValdaRio.Properties.Resources.Borrar_01);
            this.toolStripBorrar.Text = "Borrar regla";
            this.toolStripBorrar.Click += new EventHandler(this.toolStripBorrar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Click += new EventHandler(this.toolStripCancelar_Click);
            // 
            // FacMasiva
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dataGridReglas);
            this.Controls.Add(this.tableLayoutFiltro);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "FacMasiva";
            this.Text = "Facturación masiva";
            this.Load += new EventHandler(this.FacMasiva_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridReglas)).EndInit();
            this.tableLayoutFiltro.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
