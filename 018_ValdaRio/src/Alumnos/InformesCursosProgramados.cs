/*
 * Lists the courses programmed for the exam that is current in the caller's binding source,
 * filtered by a date range and optional course text, and prints a report with the same filters.
 * The constructor keeps the caller's binding source, TMC id and convocados DataSet. It sets the
 * range to the month before the exam date and shows the convocados count. Search runs on Load and
 * from Buscar. Search and print both read the current exam at click time, so a change in the
 * caller's selection changes what they use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;

namespace ValdaRio.Alumnos
{
    /// <summary>
    /// Informe de cursos programados de la convocatoria seleccionada: los cursos programados entre
    /// dos fechas (y de un curso, si se indica) junto a los convocados del examen, e impresión del
    /// informe de programación de cursos.
    /// </summary>
    public class InformesCursosProgramados : GnFormBase
    {
        /// <summary>
        /// Owned by the caller; only its Current row is read, each time ExamenActual is used.
        /// </summary>
        private readonly GBindingSource _bSExamenes;
        private readonly int _tmcId;
        private readonly DataSet _dsConvocados;

        public InformesCursosProgramados(GBindingSource bSExamenes, int TMCId, DataSet DsConvocados)
        {
            InitializeComponent();
            _bSExamenes = bSExamenes;
            _tmcId = TMCId;
            _dsConvocados = DsConvocados;

            // Falls back to today when no exam is current or ExaFecha is missing. For example, an
            // exam on 15 March gives 15 February to 15 March.
            DateTime fechaExamen = Ahora.Today;
            DataRowView examen = ExamenActual;
            if (examen != null && examen.Row.Table.Columns.Contains("ExaFecha") && examen["ExaFecha"] != DBNull.Value)
                fechaExamen = Convert.ToDateTime(examen["ExaFecha"]);
            dateTimeDesde.Value = fechaExamen.AddMonths(-1);
            dateTimeHasta.Value = fechaExamen;

            // Counts rows of the first table only; a null DataSet or one without tables shows 0.
            int convocados = (_dsConvocados != null && _dsConvocados.Tables.Count > 0) ? _dsConvocados.Tables[0].Rows.Count : 0;
            labelConvocados.Text = "Convocados: " + convocados;
            // Printing is hooked through the button's own print procedure, which is why the
            // designer attaches no Click handler for it.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        }

        private DataRowView ExamenActual
        {
            get { return _bSExamenes == null ? null : _bSExamenes.Current as DataRowView; }
        }

        /// <summary>
        /// 0 when no exam is current; search and print both treat 0 as nothing selected.
        /// </summary>
        private int ExaId
        {
            get { return ExamenActual == null ? 0 : Convert.ToInt32(ExamenActual["ExaId"]); }
        }

        private int PrfId
        {
            get { return ExamenActual == null ? 0 : Convert.ToInt32(ExamenActual["PrfId"]); }
        }

        /// <summary>
        /// Searching on load means that, with no exam selected, the warning appears as soon as the
        /// form opens.
        /// </summary>
        private void InformesCursosProgramados_Load(object sender, EventArgs e)
        {
            toolStripBuscar_Click(null, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            if (ExaId == 0)
            {
                ShowWarning.Show("Seleccione primero un examen");
                return;
            }
            // Only the date part of each picker is sent, and the course text goes as typed, empty
            // when unfilled.
            DataSet ds = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetProgramacionCursosFecha(dateTimeDesde.Value.Date, dateTimeHasta.Value.Date, textCurso.Text, ExaId);
            dataGridCursos.DataSource = ds;
            // The grid shows the first returned table, with its columns generated from that table.
            dataGridCursos.DataMember = ds.Tables[0].TableName;
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            if (ExaId == 0)
            {
                ShowWarning.Show("Seleccione primero un examen");
                return;
            }
            // Uses the grid's filters plus PrfId and the TMC id given to the constructor.
            new ClsReportes(sender).ProgramacionCursos(ExaId, PrfId, _tmcId, dateTimeDesde.Value.Date, dateTimeHasta.Value.Date, textCurso.Text);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller of ShowDialog read OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private RalriRia.Grid.GNGrid dataGridCursos;
        private TableLayoutPanel tableLayoutFiltro;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.TextBoxes.GnTextBox textCurso;
        private RalriRia.Labels.GnLabelH3 labelConvocados;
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
            this.dataGridCursos = new RalriRia.Grid.GNGrid();
            this.tableLayoutFiltro = new TableLayoutPanel();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.textCurso = new RalriRia.TextBoxes.GnTextBox();
            this.labelConvocados = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCursos)).BeginInit();
            this.tableLayoutFiltro.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridCursos
            // 
            this.dataGridCursos.AutoGenerateColumns = true;
            this.dataGridCursos.AllowUserToAddRows = false;
            this.dataGridCursos.Dock = DockStyle.Fill;
            this.dataGridCursos.Name = "dataGridCursos";
            this.dataGridCursos.ReadOnly = true;
            this.dataGridCursos.TabIndex = 0;
            // 
            // tableLayoutFiltro
            // 
            this.tableLayoutFiltro.ColumnCount = 4;
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutFiltro.Controls.Add(this.dateTimeDesde, 0, 0);
            this.tableLayoutFiltro.Controls.Add(this.dateTimeHasta, 1, 0);
            this.tableLayoutFiltro.Controls.Add(this.textCurso, 2, 0);
            this.tableLayoutFiltro.Controls.Add(this.labelConvocados, 3, 0);
            this.tableLayoutFiltro.Dock = DockStyle.Top;
            this.tableLayoutFiltro.Name = "tableLayoutFiltro";
            this.tableLayoutFiltro.RowCount = 1;
            this.tableLayoutFiltro.Size = new System.Drawing.Size(900, 46);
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
            // textCurso
            // 
            this.textCurso.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textCurso.Label = "Curso";
            this.textCurso.Name = "textCurso";
            // 
            // labelConvocados
            // 
            this.labelConvocados.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.labelConvocados.Name = "labelConvocados";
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
            // InformesCursosProgramados
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dataGridCursos);
            this.Controls.Add(this.tableLayoutFiltro);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "InformesCursosProgramados";
            this.Text = "Cursos programados";
            this.Load += new EventHandler(this.InformesCursosProgramados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCursos)).EndInit();
            this.tableLayoutFiltro.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
