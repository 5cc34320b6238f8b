/*
 * Lists the expiry dates of every student between two dates and lets the user print them or open a
 * student's record. A web-service query fills the binding source `bS` when the form loads and each
 * time Search is pressed; the grid is bound to `bS`. The print handler reads back whatever DataSet
 * `bS` currently holds. Rows are painted red as they are drawn, and double-clicking a row loads
 * that student by id and opens the student's Caducidades page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using ObdeTro;

namespace ValdaRio.Examenes
{
    /// <summary>
    /// Comprobar caducidad: las caducidades de todos los alumnos entre dos fechas (la misma
    /// consulta que la página Caducidades de la ficha, sin alumno), con impresión; doble click
    /// abre la ficha del alumno.
    /// </summary>
    public class Caducidad : GnFormBase
    {
        public Caducidad()
        {
            InitializeComponent();
            // The default range runs from today to one month ahead, so the first search shows what
            // expires during the coming month.
            dateTimeDesde.Value = Ahora.Today;
            dateTimeHasta.Value = Ahora.Today.AddMonths(1);
            // Printing is hooked through the button's own registration method rather than a Click
            // event in the designer code.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        }

        private void Caducidad_Load(object sender, EventArgs e)
        {
            // The search runs on load, so `bS` usually holds a DataSet before Print can be
            // pressed; the handler does not use its sender or event arguments.
            toolStripBuscar_Click(null, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            bool haySolmeVia = AddonManager.Manager.HayAddon("SolmeVia");
            // `.Date` drops any time of day the pickers hold, so the service receives both bounds
            // at midnight.
            DataSet ds = WSCliente.WS.Servicios.MyWSExamenes.GetDataSetCaducidades(0,
                dateTimeDesde.Value.Date, dateTimeHasta.Value.Date, 0, 0, true, haySolmeVia, "");
            bS.DataSource = ds;
            // Only the first table is shown. The grid's columns are fixed, so it picks `Fecha`,
            // `AluNombre` and `CnfNombre` from that table by column name.
            bS.DataMember = ds.Tables[0].TableName;
            labelTotales.Text = "Caducidades: " + ds.Tables[0].Rows.Count;
        }

        private void dataGridCaducidades_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // As on the student's page: what expires within a month, or has expired, is red.
            object valor = dataGridCaducidades.Rows[e.RowIndex].Cells["Fecha"].Value;
            // A null or DBNull date is left uncoloured. Past dates also pass the test, so a date
            // 20 days ahead turns red and one 40 days ahead does not.
            if (valor != null && valor != DBNull.Value && Convert.ToDateTime(valor) <= Ahora.Now.AddMonths(1))
                dataGridCaducidades.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
        }

        private void dataGridCaducidades_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was double-clicked.
            if (e.RowIndex < 0) return;
            DataRowView fila = (DataRowView)dataGridCaducidades.Rows[e.RowIndex].DataBoundItem;
            // Rows that have no `AluId` column, or no id value, open nothing.
            if (!fila.Row.Table.Columns.Contains("AluId") || fila["AluId"] == DBNull.Value) return;
            // The student is fetched again by id, and the first row of the first table builds the
            // `Alumno`.
            Alumno alumno = new Alumno(WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(Convert.ToInt32(fila["AluId"])).Tables[0].Rows[0]);
            Aplicacion.MostrarAlumno(alumno, PaginaAlumnos.Caducidades);
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            // There is nothing to print when no search has filled `bS`.
            if (ds == null) return;
            new ClsReportes(sender).Caducidades(ds);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GBindingSource bS;
        private RalriRia.Grid.GNGrid dataGridCaducidades;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn AlumnoNombre;
        private DataGridViewTextBoxColumn CaducidadNombre;
        private TableLayoutPanel tableLayoutFiltro;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.Labels.GnLabelH3 labelTotales;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bS = new GBindingSource(this.components);
            this.dataGridCaducidades = new RalriRia.Grid.GNGrid();
            this.Fecha = new DataGridViewTextBoxColumn();
            this.AlumnoNombre = new DataGridViewTextBoxColumn();
            this.CaducidadNombre = new DataGridViewTextBoxColumn();
            this.tableLayoutFiltro = new TableLayoutPanel();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.labelTotales = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCaducidades)).BeginInit();
            this.tableLayoutFiltro.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridCaducidades
            // 
            this.dataGridCaducidades.AutoGenerateColumns = false;
            this.dataGridCaducidades.AllowUserToAddRows = false;
            this.dataGridCaducidades.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridCaducidades.Columns.AddRange(new DataGridViewColumn[] { this.Fecha, this.AlumnoNombre, this.CaducidadNombre });
            this.dataGridCaducidades.DataSource = this.bS;
            this.dataGridCaducidades.Dock = DockStyle.Fill;
            this.dataGridCaducidades.Name = "dataGridCaducidades";
            this.dataGridCaducidades.ReadOnly = true;
            this.dataGridCaducidades.TabIndex = 0;
            this.dataGridCaducidades.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridCaducidades_CellDoubleClick);
            this.dataGridCaducidades.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dataGridCaducidades_RowPrePaint);
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "Fecha";
            this.Fecha.DefaultCellStyle.Format = "d";
            this.Fecha.HeaderText = "Fecha caduca";
            this.Fecha.Name = "Fecha";
            // 
            // Alumno
            // 
            this.AlumnoNombre.DataPropertyName = "AluNombre";
            this.AlumnoNombre.FillWeight = 200F;
            this.AlumnoNombre.HeaderText = "Alumno";
            this.AlumnoNombre.Name = "AlumnoNombre";
            // 
            // CaducidadNombre
            // 
            this.CaducidadNombre.DataPropertyName = "CnfNombre";
            this.CaducidadNombre.FillWeight = 150F;
            this.CaducidadNombre.HeaderText = "Caducidad";
            this.CaducidadNombre.Name = "CaducidadNombre";
            // 
            // tableLayoutFiltro
            // 
            this.tableLayoutFiltro.ColumnCount = 3;
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutFiltro.Controls.Add(this.dateTimeDesde, 0, 0);
            this.tableLayoutFiltro.Controls.Add(this.dateTimeHasta, 1, 0);
            this.tableLayoutFiltro.Dock = DockStyle.Top;
            this.tableLayoutFiltro.Name = "tableLayoutFiltro";
            this.tableLayoutFiltro.RowCount = 1;
            this.tableLayoutFiltro.Size = new System.Drawing.Size(800, 46);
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
            // labelTotales
            // 
            this.labelTotales.Dock = DockStyle.Bottom;
            this.labelTotales.Name = "labelTotales";
            this.labelTotales.Size = new System.Drawing.Size(800, 30);
            this.labelTotales.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonBuscar1, this.gnToolStripButtonImprimir1 });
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
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            // 
            // Caducidad
            // 
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.dataGridCaducidades);
            this.Controls.Add(this.labelTotales);
            this.Controls.Add(this.tableLayoutFiltro);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "Caducidad";
            this.Text = "Comprobar caducidad";
            this.Load += new EventHandler(this.Caducidad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCaducidades)).EndInit();
            this.tableLayoutFiltro.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
