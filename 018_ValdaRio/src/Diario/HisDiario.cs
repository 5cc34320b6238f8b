/*
 * Builds a teacher's lesson history by asking the diary service for each day from Desde to Hasta
 * and merging the booked hours into one Diario table. State and concept names are looked up from
 * two code tables. The same search counts lessons per concept and state pair into dtResumen, binds
 * the lessons to the main grid through bS and the summary to the lower grid, and writes the total
 * in labelTotales. Printing reruns the search first, then passes the lessons, the summary and a
 * header built from the filters to the grouped or plain report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;

namespace ValdaRio.Diario
{
    /// <summary>
    /// Historial del horario: las clases de un profesor entre dos fechas, día a día del diario,
    /// con su estado y concepto, un resumen por concepto y estado, y su impresión.
    /// </summary>
    public class HisDiario : GnFormBase
    {
        /// <summary>
        /// Rebuilt on every search and kept as a field because printing passes it to the report.
        /// </summary>
        private DataTable dtResumen;

        public HisDiario()
        {
            InitializeComponent();
            // Starts the range on the first of the current month: on the 17th, AddDays(1 - 17)
            // goes back 16 days to the 1st.
            dateTimeDesde.Value = Ahora.Today.AddDays(1 - Ahora.Today.Day);
            dateTimeHasta.Value = Ahora.Today;
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            // An IdProfesor of 0 or less means no teacher is chosen, so nothing is searched.
            if (comboProfesor.IdProfesor <= 0)
            {
                ShowWarning.Show("Seleccione un profesor");
                return;
            }

            // Both lookup tables are fetched once per search, not once per day.
            DataTable dtEstados = WSCliente.WS.Servicios.MyWSDiario.getDataSetEstados().Tables[0];
            DataTable dtConceptos = WSCombo.getDataTablaConceptos(true, true, false);

            DataSet ds = new DataSet();
            DataTable dtClases = null;
            // Compares dates only, so the time parts of the pickers cannot drop the last day.
            // There is one service call per day, so a 31-day range makes 31 calls. If Desde is
            // after Hasta, the loop does not run.
            for (DateTime dia = dateTimeDesde.Value.Date; dia <= dateTimeHasta.Value.Date; dia = dia.AddDays(1))
            {
                DataTable dt = WSCliente.WS.Servicios.MyWSDiario.getDataSetDiario(comboProfesor.IdProfesor, dia).Tables[0];
                if (dtClases == null)
                {
                    // The first day's table supplies the schema. The three display columns go
                    // after the service columns, so a later ItemArray fills only the leading
                    // columns and leaves these unset until filled below.
                    dtClases = dt.Clone();
                    dtClases.TableName = "Diario";
                    dtClases.Columns.Add("Fecha", typeof(DateTime));
                    dtClases.Columns.Add("Estado", typeof(string));
                    dtClases.Columns.Add("Concepto", typeof(string));
                }
                foreach (DataRow dr in dt.Rows)
                {
                    // Only the hours with a lesson booked for a student are history.
                    if (!dt.Columns.Contains("ClaAluId") || dr["ClaAluId"] == DBNull.Value)
                        continue;
                    // Rows.Add with a shorter value array sets the remaining Fecha, Estado and
                    // Concepto columns to their defaults before they are assigned.
                    DataRow nueva = dtClases.Rows.Add(dr.ItemArray);
                    nueva["Fecha"] = dia;
                    if (dt.Columns.Contains("ClaEstado") && dr["ClaEstado"] != DBNull.Value)
                    {
                        // Finds the Display text for the numeric Value; an unknown code leaves
                        // Estado empty.
                        DataRow[] r = dtEstados.Select("Value = " + Convert.ToInt32(dr["ClaEstado"]));
                        if (r.Length > 0) nueva["Estado"] = r[0]["Display"];
                    }
                    if (dt.Columns.Contains("ClaConId") && dr["ClaConId"] != DBNull.Value)
                    {
                        DataRow[] r = dtConceptos.Select("Value = " + Convert.ToInt32(dr["ClaConId"]));
                        if (r.Length > 0) nueva["Concepto"] = r[0]["Display"];
                    }
                }
            }
            // With no days in range, the table gets only the three added columns, so binding and
            // the summary still work on an empty table.
            if (dtClases == null)
            {
                dtClases = new DataTable("Diario");
                dtClases.Columns.Add("Fecha", typeof(DateTime));
                dtClases.Columns.Add("Estado", typeof(string));
                dtClases.Columns.Add("Concepto", typeof(string));
            }
            ds.Tables.Add(dtClases);

            dtResumen = new DataTable("Resumen");
            dtResumen.Columns.Add("Concepto", typeof(string));
            dtResumen.Columns.Add("Estado", typeof(string));
            dtResumen.Columns.Add("Clases", typeof(int));
            // Groups by concept and state text; DBNull converts to an empty string, so missing
            // values form their own group. For example, rows (A, X), (A, X) and (B, Y) give two
            // summary rows with counts 2 and 1.
            foreach (DataRow dr in dtClases.Rows)
            {
                string concepto = dr["Concepto"].ToString();
                string estado = dr["Estado"].ToString();
                DataRow existente = null;
                // Linear scan of the summary. Each pair is only ever added once, so at most one
                // row matches.
                foreach (DataRow r in dtResumen.Rows)
                    if (r["Concepto"].ToString() == concepto && r["Estado"].ToString() == estado)
                        existente = r;
                if (existente == null)
                    dtResumen.Rows.Add(concepto, estado, 1);
                else
                    existente["Clases"] = (int)existente["Clases"] + 1;
            }

            bS.DataSource = ds;
            bS.DataMember = "Diario";
            dataGridResumen.DataSource = dtResumen;
            // This label text is also passed to the report as its totals line.
            labelTotales.Text = "Clases: " + dtClases.Rows.Count;
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Searches again so the report matches the current filters. Without a teacher the
            // search returns early and leaves bS as it was.
            toolStripBuscar_Click(null, null);
            DataSet ds = (DataSet)bS.DataSource;
            // DataSource is null only if no search has ever bound data, for example when printing
            // before choosing a teacher.
            if (ds == null)
                return;

            // The header combines the teacher shown in the combo with both dates in short date
            // format.
            string cabecera = comboProfesor.Text + " del " + dateTimeDesde.Value.ToShortDateString() + " al " + dateTimeHasta.Value.ToShortDateString();
            if (checkAgrupado.Checked)
                new ClsReportes(sender).HisDiarioAgrupado(ds, dtResumen, cabecera, labelTotales.Text);
            else
                new ClsReportes(sender).HisDiario(ds, dtResumen, cabecera, labelTotales.Text);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GBindingSource bS;
        private RalriRia.Grid.GNGrid dataGridClases;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn Hora;
        private DataGridViewTextBoxColumn Alumno;
        private DataGridViewTextBoxColumn Concepto;
        private DataGridViewTextBoxColumn Estado;
        private RalriRia.Grid.GNGrid dataGridResumen;
        private DataGridViewTextBoxColumn ResConcepto;
        private DataGridViewTextBoxColumn ResEstado;
        private DataGridViewTextBoxColumn ResClases;
        private TableLayoutPanel tableLayoutFiltro;
        private ObdeTro.Controles.Combos.CboProfesores comboProfesor;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.CheckBoxes.GnCheckBox checkAgrupado;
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
            this.dataGridClases = new RalriRia.Grid.GNGrid();
            this.Fecha = new DataGridViewTextBoxColumn();
            this.Hora = new DataGridViewTextBoxColumn();
            this.Alumno = new DataGridViewTextBoxColumn();
            this.Concepto = new DataGridViewTextBoxColumn();
            this.Estado = new DataGridViewTextBoxColumn();
            this.dataGridResumen = new RalriRia.Grid.GNGrid();
            this.ResConcepto = new DataGridViewTextBoxColumn();
            this.ResEstado = new DataGridViewTextBoxColumn();
            this.ResClases = new DataGridViewTextBoxColumn();
            this.tableLayoutFiltro = new TableLayoutPanel();
            this.comboProfesor = new ObdeTro.Controles.Combos.CboProfesores();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.checkAgrupado = new RalriRia.CheckBoxes.GnCheckBox();
            this.labelTotales = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridClases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumen)).BeginInit();
            this.tableLayoutFiltro.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridClases
            // 
            this.dataGridClases.AutoGenerateColumns = false;
            this.dataGridClases.AllowUserToAddRows = false;
            this.dataGridClases.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridClases.Columns.AddRange(new DataGridViewColumn[] { this.Fecha, this.Hora, this.Alumno, this.Concepto, this.Estado });
            this.dataGridClases.DataSource = this.bS;
            this.dataGridClases.Dock = DockStyle.Fill;
            this.dataGridClases.Name = "dataGridClases";
            this.dataGridClases.ReadOnly = true;
            this.dataGridClases.TabIndex = 0;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "Fecha";
            this.Fecha.DefaultCellStyle.Format = "d";
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            // 
            // Hora
            // 
            this.Hora.DataPropertyName = "ClaHora";
            this.Hora.HeaderText = "Hora";
            this.Hora.Name = "Hora";
            // 
            // Alumno
            // 
            this.Alumno.DataPropertyName = "AluNombreTlf";
            this.Alumno.FillWeight = 200F;
            this.Alumno.HeaderText = "Alumno";
            this.Alumno.Name = "Alumno";
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "Concepto";
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.Name = "Concepto";
            // 
            // Estado
            // 
            this.Estado.DataPropertyName = "Estado";
            this.Estado.HeaderText = "Estado";
            this.Estado.Name = "Estado";
            // 
            // dataGridResumen
            // 
            this.dataGridResumen.AutoGenerateColumns = false;
            this.dataGridResumen.AllowUserToAddRows = false;
            this.dataGridResumen.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridResumen.Columns.AddRange(new DataGridViewColumn[] { this.ResConcepto, this.ResEstado, this.ResClases });
            this.dataGridResumen.Dock = DockStyle.Bottom;
            this.dataGridResumen.Name = "dataGridResumen";
            this.dataGridResumen.ReadOnly = true;
            this.dataGridResumen.Size = new System.Drawing.Size(800, 130);
            this.dataGridResumen.TabIndex = 1;
            // 
            // ResConcepto
            // 
            this.ResConcepto.DataPropertyName = "Concepto";
            this.ResConcepto.HeaderText = "Concepto";
            this.ResConcepto.Name = "ResConcepto";
            // 
            // ResEstado
            // 
            this.ResEstado.DataPropertyName = "Estado";
            this.ResEstado.HeaderText = "Estado";
            this.ResEstado.Name = "ResEstado";
            // 
            // ResClases
            // 
            this.ResClases.DataPropertyName = "Clases";
            this.ResClases.HeaderText = "Clases";
            this.ResClases.Name = "ResClases";
            // 
            // tableLayoutFiltro
            // 
            this.tableLayoutFiltro.ColumnCount = 4;
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutFiltro.Controls.Add(this.comboProfesor, 0, 0);
            this.tableLayoutFiltro.Controls.Add(this.dateTimeDesde, 1, 0);
            this.tableLayoutFiltro.Controls.Add(this.dateTimeHasta, 2, 0);
            this.tableLayoutFiltro.Controls.Add(this.checkAgrupado, 3, 0);
            this.tableLayoutFiltro.Dock = DockStyle.Top;
            this.tableLayoutFiltro.Name = "tableLayoutFiltro";
            this.tableLayoutFiltro.RowCount = 1;
            this.tableLayoutFiltro.Size = new System.Drawing.Size(800, 46);
            // 
            // comboProfesor
            // 
            this.comboProfesor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboProfesor.Label = "Profesor";
            this.comboProfesor.Name = "comboProfesor";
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
            // checkAgrupado
            // 
            this.checkAgrupado.Anchor = AnchorStyles.Left;
            this.checkAgrupado.Name = "checkAgrupado";
            this.checkAgrupado.Text = "Agrupado";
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
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonBuscar1, this.gnToolStripButtonImprimir1 });
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.TabIndex = 2;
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
            // HisDiario
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.dataGridClases);
            this.Controls.Add(this.dataGridResumen);
            this.Controls.Add(this.labelTotales);
            this.Controls.Add(this.tableLayoutFiltro);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "HisDiario";
            this.Text = "Historial del horario";
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridClases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumen)).EndInit();
            this.tableLayoutFiltro.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
