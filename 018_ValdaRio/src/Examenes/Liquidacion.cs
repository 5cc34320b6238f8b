/*
 * A Windows Forms dialog that shows the fee rows returned by a web service in an editable grid,
 * with group and grand totals in a second, read-only grid. On load it binds the fee table, first
 * moving the date picker to the first exam date after Ahora.Today and setting units and amount for
 * the row keyed "2.1". Each finished cell edit recomputes that row's amount and rebuilds the
 * totals through Totales, which reads whatever DataSet is bound to the fee grid. Printing sends a
 * filtered copy of that DataSet, the totals, the section and the date to ClsReportes.
 */
using System;
using System.Windows.Forms;
using ObdeTro;
using static WSCliente.WS.Servicios;
using System.Data;
using System.Drawing;

namespace ValdaRio.Examenes
{
    public class Liquidacion : RalriRia.Formularios.GnFormBase
    {
        private System.ComponentModel.IContainer components;
        private RalriRia.Grid.GNGrid dataGridTasas;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Grid.GNGrid dataGridTotal;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimePicker1;
        private RalriRia.Combos.GnComboBox comboSeccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tasa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Precio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn TasaTot;
        private System.Windows.Forms.DataGridViewTextBoxColumn TasNombreTot;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioTot;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnidadesTot;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImporteTot;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;

        public Liquidacion()
        {
            InitializeComponent();
            // The print handler is attached here; InitializeComponent wires only the accept
            // button's Click.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(new EventHandler(toolStripImprimir_Click));
            DataTable combo = WSCombo.getDataTabla(WSComboTipo.OrganizadoreSeccionWO, true, false);
            // The section list is filled before the form loads, because printing casts
            // SelectedValue to int.
            Comun.CargaCombo(comboSeccion, combo, false);
        }

        private void Liquidacion_Load(object sender, EventArgs e)
        {
            // This is the fallback date, kept when no later exam date is found.
            dateTimePicker1.Value = DateTime.Now;
            dataGridTasas.AutoGenerateColumns = false;
            DataSet dsTasas = MyWSExamenes.getDataSetTasas();
            try
            {
                DataSet dsFechas = MyWSExamenes.getDataSetExamenFechas(0, 0);

                // Rows are checked in the order returned, and the loop stops at the first date
                // after today.
                for (int i = 0; i < dsFechas.Tables[0].Rows.Count; i++)
                {
                    if ((DateTime)dsFechas.Tables[0].Rows[i]["ExaFPresentacion"] > Ahora.Today)
                    {
                        dateTimePicker1.Value = (DateTime)dsFechas.Tables[0].Rows[i]["ExaFPresentacion"];
                        int unidades = MyWSExamenes.getNTasasExamen(dateTimePicker1.Value);
                        // A primary key on TasId is what lets Rows.Find look up the "2.1" row.
                        dsTasas.Tables[0].PrimaryKey = new DataColumn[] { dsTasas.Tables[0].Columns["TasId"] };
                        dsTasas.Tables[0].Rows.Find("2.1")["TasUnidades"] = unidades;
                        // The amount is units times price, for example 3 × 10.00 = 30.00.
                        dsTasas.Tables[0].Rows.Find("2.1")["TasImporte"] = unidades * (decimal)dsTasas.Tables[0].Rows.Find("2.1")["TasPrecio"];
                        break;
                    }
                }
            }
            catch { }

            dataGridTasas.DataSource = dsTasas;
            dataGridTasas.DataMember = "Table";

            // Totales reads dataGridTasas.DataSource, so it must run after the binding above.
            Totales();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Committing the open edit first makes the copy include the value being typed.
            dataGridTasas.EndEdit();
            DataSet copiaDataSet = ((DataSet)dataGridTasas.DataSource).Copy();
            // The loop runs backwards so that deleting a row does not shift the indexes still to
            // be visited.
            for (int i = copiaDataSet.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                if (copiaDataSet.Tables[0].Rows[i]["TasImporte"] == DBNull.Value)
                    copiaDataSet.Tables[0].Rows[i].Delete();
            }
            // AcceptChanges removes the rows marked deleted, so the report gets only rows with an
            // amount. The bound DataSet is untouched.
            copiaDataSet.AcceptChanges();

            ClsReportes report = new ClsReportes(sender);
            report.AutoLiquidacion(copiaDataSet, (DataSet)dataGridTotal.DataSource, (int)comboSeccion.SelectedValue, dateTimePicker1.Value);
        }

        private void dataGridTasas_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            //No permitir editar las celdas si no hay tasa seleccionada
            if (dataGridTasas.Rows.Count > 0 && dataGridTasas.Rows[e.RowIndex].Cells["Precio"].Value == DBNull.Value)
            {
                // The silver back colour also serves as the lock flag that
                // dataGridTasas_CellBeginEdit checks.
                dataGridTasas.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
                dataGridTasas.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.Silver;
                dataGridTasas.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
            }
        }

        private void dataGridTasas_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dataGridTasas.Rows[e.RowIndex].DefaultCellStyle.BackColor == Color.Silver)
            {
                e.Cancel = true;
            }
        }

        private void dataGridTasas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The Importe cell is set to Unidades × Precio, for example 4 × 12.50 = 50.00. If
                // either cell fails to unbox as int or decimal, for example when it holds DBNull,
                // Importe becomes 0.
                dataGridTasas.Rows[e.RowIndex].Cells["Importe"].Value = (int)dataGridTasas.Rows[e.RowIndex].Cells["Unidades"].Value * (decimal)dataGridTasas.Rows[e.RowIndex].Cells["Precio"].Value;
            }
            catch
            {
                dataGridTasas.Rows[e.RowIndex].Cells["Importe"].Value = 0;
            }
            // Ending the edit pushes Importe into the DataRow before Totales reads it.
            dataGridTasas.EndEdit();
            Totales();
        }

        private void dataGridTotal_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridTotal.SelectedRows.Count > 0)
            {
                // Clearing every selection keeps the totals grid without a highlighted row.
                dataGridTotal.SelectedRows[0].Selected = false;
            }
        }

        /// <summary>
        /// Groups consecutive rows that have the same TasGrupo. Each group's first row gives the
        /// TasId and TasNombre shown for the group, but its units and amount are not added. Only
        /// the rows after it are summed into the group and grand totals. For example, rows A(g1),
        /// B(g1, 10), C(g1, 5) give one g1 row labelled with A's values and an amount of 15. A
        /// group that appears again later in the table gets a second row.
        /// </summary>
        private void Totales()
        {
            DataSet dsOrigen = (DataSet)dataGridTasas.DataSource;
            // Clone copies only the schema. The Rows.Add arrays fill columns by position, so they
            // must match the column order of the fee table.
            DataSet dsTotales = dsOrigen.Clone();
            // A TasGrupo of -1 and an empty strTasas mean that no group has started yet.
            int intGrupo = -1;
            string strTasas = "";
            string strTasNombre = "";
            int intTasUnidades = 0;
            decimal decTasImportes = 0;
            int intTasUnidadesTot = 0;
            decimal decTasImportesTot = 0;
            foreach (DataRow rowOrg in dsOrigen.Tables[0].Rows)
            {
                if (intGrupo != (int)rowOrg["TasGrupo"])
                {
                    // When a new group starts, the group just finished is flushed as a row.
                    if (strTasas != string.Empty)
                        dsTotales.Tables[0].Rows.Add(new object[] { intGrupo, strTasas, strTasNombre, DBNull.Value, intTasUnidades, decTasImportes });
                    decTasImportes = 0;
                    intTasUnidades = 0;
                    strTasas = rowOrg["TasId"].ToString();
                    strTasNombre = rowOrg["TasNombre"].ToString();
                    intGrupo = (int)rowOrg["TasGrupo"];
                }
                else 
                {
                    decTasImportes += (decimal)rowOrg["TasImporte"];
                    intTasUnidades += (int)rowOrg["TasUnidades"];
                    decTasImportesTot += (decimal)rowOrg["TasImporte"];
                    intTasUnidadesTot += (int)rowOrg["TasUnidades"];
                }
            }
            // The last group has no later row to trigger its flush, so it is added here.
            if (strTasas != string.Empty)
                dsTotales.Tables[0].Rows.Add(new object[] { intGrupo, strTasas, strTasNombre, DBNull.Value, intTasUnidades, decTasImportes });

            // The grand-total row uses group -1 and the label TOTAL.
            dsTotales.Tables[0].Rows.Add(new object[] { -1, "TOTAL", "TOTAL", DBNull.Value, intTasUnidadesTot, decTasImportesTot });

            dataGridTotal.AutoGenerateColumns = false;
            dataGridTotal.DataSource = dsTotales;
            dataGridTotal.DataMember = "Table";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the header row with section and date, the fee grid, and the totals
        /// grid. Grid columns bind to data by DataPropertyName. In the fee grid only Precio and
        /// Unidades can be edited, and the totals grid is entirely read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle estiloPrecio = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloUnidades = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloImporte = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloPrecioTot = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloUnidadesTot = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloImporteTot = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridTasas = new RalriRia.Grid.GNGrid();
            this.Tasa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridTotal = new RalriRia.Grid.GNGrid();
            this.TasaTot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TasNombreTot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioTot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnidadesTot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImporteTot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimePicker1 = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.comboSeccion = new RalriRia.Combos.GnComboBox(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTasas)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridTasas
            // 
            this.dataGridTasas.AutoGenerateColumns = false;
            this.dataGridTasas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTasas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tasa,
            this.Descripcion,
            this.Precio,
            this.Unidades,
            this.Importe});
            this.dataGridTasas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridTasas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridTasas.Location = new System.Drawing.Point(3, 51);
            this.dataGridTasas.MultiSelect = false;
            this.dataGridTasas.Name = "dataGridTasas";
            this.dataGridTasas.Ordenable = true;
            this.dataGridTasas.Size = new System.Drawing.Size(770, 172);
            this.dataGridTasas.TabIndex = 26;
            this.dataGridTasas.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridTasas_CellBeginEdit);
            this.dataGridTasas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridTasas_CellEndEdit);
            this.dataGridTasas.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridTasas_RowPrePaint);
            // 
            // Tasa
            // 
            this.Tasa.DataPropertyName = "TasId";
            this.Tasa.FillWeight = 50F;
            this.Tasa.HeaderText = "Tasa";
            this.Tasa.Name = "Tasa";
            this.Tasa.ReadOnly = true;
            this.Tasa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Descripcion
            // 
            this.Descripcion.DataPropertyName = "TasNombre";
            this.Descripcion.FillWeight = 250F;
            this.Descripcion.HeaderText = "Descripción";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            this.Descripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Precio
            // 
            this.Precio.DataPropertyName = "TasPrecio";
            estiloPrecio.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloPrecio.Format = "N2";
            this.Precio.DefaultCellStyle = estiloPrecio;
            this.Precio.HeaderText = "Precio";
            this.Precio.Name = "Precio";
            this.Precio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unidades
            // 
            this.Unidades.DataPropertyName = "TasUnidades";
            estiloUnidades.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Unidades.DefaultCellStyle = estiloUnidades;
            this.Unidades.HeaderText = "Unidades";
            this.Unidades.Name = "Unidades";
            this.Unidades.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Importe
            // 
            this.Importe.DataPropertyName = "TasImporte";
            estiloImporte.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloImporte.Format = "N2";
            this.Importe.DefaultCellStyle = estiloImporte;
            this.Importe.HeaderText = "Importe";
            this.Importe.Name = "Importe";
            this.Importe.ReadOnly = true;
            this.Importe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dataGridTotal, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dataGridTasas, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(776, 356);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // dataGridTotal
            // 
            this.dataGridTotal.AutoGenerateColumns = false;
            this.dataGridTotal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TasaTot,
            this.TasNombreTot,
            this.PrecioTot,
            this.UnidadesTot,
            this.ImporteTot});
            this.dataGridTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridTotal.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridTotal.Location = new System.Drawing.Point(3, 229);
            this.dataGridTotal.MultiSelect = false;
            this.dataGridTotal.Name = "dataGridTotal";
            this.dataGridTotal.Ordenable = true;
            this.dataGridTotal.ReadOnly = true;
            this.dataGridTotal.Size = new System.Drawing.Size(770, 124);
            this.dataGridTotal.TabIndex = 28;
            this.dataGridTotal.SelectionChanged += new System.EventHandler(this.dataGridTotal_SelectionChanged);
            // 
            // TasaTot
            // 
            this.TasaTot.DataPropertyName = "TasId";
            this.TasaTot.FillWeight = 50F;
            this.TasaTot.HeaderText = "Tasa";
            this.TasaTot.Name = "TasaTot";
            this.TasaTot.ReadOnly = true;
            this.TasaTot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TasNombreTot
            // 
            this.TasNombreTot.DataPropertyName = "TasNombre";
            this.TasNombreTot.FillWeight = 250F;
            this.TasNombreTot.HeaderText = "Descripción";
            this.TasNombreTot.Name = "TasNombreTot";
            this.TasNombreTot.ReadOnly = true;
            this.TasNombreTot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PrecioTot
            // 
            this.PrecioTot.DataPropertyName = "TasPrecio";
            estiloPrecioTot.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloPrecioTot.Format = "N2";
            this.PrecioTot.DefaultCellStyle = estiloPrecioTot;
            this.PrecioTot.HeaderText = "Precio";
            this.PrecioTot.Name = "PrecioTot";
            this.PrecioTot.ReadOnly = true;
            this.PrecioTot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UnidadesTot
            // 
            this.UnidadesTot.DataPropertyName = "TasUnidades";
            estiloUnidadesTot.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnidadesTot.DefaultCellStyle = estiloUnidadesTot;
            this.UnidadesTot.HeaderText = "Unidades";
            this.UnidadesTot.Name = "UnidadesTot";
            this.UnidadesTot.ReadOnly = true;
            this.UnidadesTot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ImporteTot
            // 
            this.ImporteTot.DataPropertyName = "TasImporte";
            estiloImporteTot.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloImporteTot.Format = "N2";
            this.ImporteTot.DefaultCellStyle = estiloImporteTot;
            this.ImporteTot.HeaderText = "Importe";
            this.ImporteTot.Name = "ImporteTot";
            this.ImporteTot.ReadOnly = true;
            this.ImporteTot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.dateTimePicker1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboSeccion, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(770, 42);
            this.tableLayoutPanel2.TabIndex = 27;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.Label = "Fecha presentación";
            this.dateTimePicker1.Location = new System.Drawing.Point(388, 2);
            this.dateTimePicker1.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimePicker1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Requerido = false;
            this.dateTimePicker1.Size = new System.Drawing.Size(379, 38);
            this.dateTimePicker1.TabIndex = 2;
            this.dateTimePicker1.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // comboSeccion
            // 
            this.comboSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSeccion.DropDownHeight = 200;
            this.comboSeccion.DropDownWidth = 379;
            this.comboSeccion.DroppedDown = false;
            this.comboSeccion.FormattingEnabled = true;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Location = new System.Drawing.Point(3, 2);
            this.comboSeccion.MaxDropDownItems = 8;
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboSeccion.Requerido = false;
            this.comboSeccion.SelectedIndex = -1;
            this.comboSeccion.SelectedItem = null;
            this.comboSeccion.Size = new System.Drawing.Size(379, 37);
            this.comboSeccion.Sorted = false;
            this.comboSeccion.TabIndex = 3;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 28;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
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
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(149, 55);
            // 
            // Liquidacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 411);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Liquidacion";
            this.Text = "Autoliquidación de tasas";
            this.Load += new System.EventHandler(this.Liquidacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTasas)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
