/*
 * Counts cash by denomination. The constructor fills an in-memory table with one row per entry in
 * Valores, each starting at quantity 0, and binds it to the grid. Every edit to a Cantidad cell
 * reruns CalculaTotal, which rewrites each row's Importe, the Total property and the label.
 * Aceptar commits the pending edit and recalculates once more before closing with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.Formularios;

namespace ValdaRio.Caja
{
    /// <summary>
    /// Calculadora de billetes y monedas: se introduce cuántas piezas hay de cada valor y se obtiene
    /// el total, que el arqueo lee en Total cuando se acepta.
    /// </summary>
    public class Monedas : GnFormBase
    {
        /// <summary>
        /// Denominations run from 500 down to 0.01, in the order the rows are shown; adding or
        /// removing a value here adds or removes a grid row.
        /// </summary>
        private static readonly decimal[] Valores = { 500m, 200m, 100m, 50m, 20m, 10m, 5m, 2m, 1m, 0.50m, 0.20m, 0.10m, 0.05m, 0.02m, 0.01m };

        private DataTable dtMonedas;

        /// <summary>
        /// Suma de todas las líneas (valor por cantidad)
        /// </summary>
        public decimal Total { get; private set; }

        public Monedas()
        {
            InitializeComponent();

            dtMonedas = new DataTable("Monedas");
            dtMonedas.Columns.Add("Valor", typeof(decimal));
            dtMonedas.Columns.Add("Cantidad", typeof(int));
            dtMonedas.Columns.Add("Importe", typeof(decimal));
            foreach (decimal valor in Valores)
                dtMonedas.Rows.Add(valor, 0, 0m);

            dataGridMonedas.DataSource = dtMonedas;
            CalculaTotal();
        }

        private void CalculaTotal()
        {
            decimal total = 0;
            foreach (DataRow dr in dtMonedas.Rows)
            {
                // A cleared cell counts as 0. For example, 3 of 20 and 2 of 0.50 give Importe
                // values of 60.00 and 1.00, for a total of 61.00.
                int cantidad = dr["Cantidad"] == DBNull.Value ? 0 : (int)dr["Cantidad"];
                decimal importe = (decimal)dr["Valor"] * cantidad;
                // Importe is written only when it differs, so unchanged rows raise no extra change
                // events. The Importe change that does fire reaches CellValueChanged, which
                // ignores it because it is not the Cantidad column.
                if (dr["Importe"] == DBNull.Value || (decimal)dr["Importe"] != importe)
                    dr["Importe"] = importe;
                total += importe;
            }
            Total = total;
            labelTotal.Text = "Total: " + total.ToString("N2");
        }

        private void dataGridMonedas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells come with row index -1, and dtMonedas is null until the constructor
            // builds it.
            if (e.RowIndex < 0 || dtMonedas == null) return;
            if (dataGridMonedas.Columns[e.ColumnIndex].Name == "Cantidad")
                CalculaTotal();
        }

        private void dataGridMonedas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Una cantidad que no es un número entero se descarta y la celda vuelve a su valor.
            dataGridMonedas.CancelEdit();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // With EditOnEnter, a quantity cell is usually still in edit mode. EndEdit commits it
            // so the last typed number is included in Total when the caller reads it.
            dataGridMonedas.EndEdit();
            CalculaTotal();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private RalriRia.Grid.GNGrid dataGridMonedas;
        private DataGridViewTextBoxColumn Valor;
        private DataGridViewTextBoxColumn Cantidad;
        private DataGridViewTextBoxColumn Importe;
        private RalriRia.Labels.GnLabelH3 labelTotal;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;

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
            this.dataGridMonedas = new RalriRia.Grid.GNGrid();
            this.Valor = new DataGridViewTextBoxColumn();
            this.Cantidad = new DataGridViewTextBoxColumn();
            this.Importe = new DataGridViewTextBoxColumn();
            this.labelTotal = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMonedas)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridMonedas
            // 
            this.dataGridMonedas.AutoGenerateColumns = false;
            this.dataGridMonedas.AllowUserToAddRows = false;
            this.dataGridMonedas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridMonedas.Columns.AddRange(new DataGridViewColumn[] { this.Valor, this.Cantidad, this.Importe });
            this.dataGridMonedas.Dock = DockStyle.Fill;
            this.dataGridMonedas.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridMonedas.Name = "dataGridMonedas";
            this.dataGridMonedas.TabIndex = 0;
            this.dataGridMonedas.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridMonedas_CellValueChanged);
            this.dataGridMonedas.DataError += new DataGridViewDataErrorEventHandler(this.dataGridMonedas_DataError);
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "Valor";
            this.Valor.DefaultCellStyle.Format = "N2";
            this.Valor.HeaderText = "Billete / Moneda";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            // 
            // Cantidad
            // 
            this.Cantidad.DataPropertyName = "Cantidad";
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
            // 
            // Importe
            // 
            this.Importe.DataPropertyName = "Importe";
            this.Importe.DefaultCellStyle.Format = "N2";
            this.Importe.HeaderText = "Importe";
            this.Importe.Name = "Importe";
            this.Importe.ReadOnly = true;
            // 
            // labelTotal
            // 
            this.labelTotal.Dock = DockStyle.Bottom;
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(400, 36);
            this.labelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonCancelar1 });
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
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Click += new EventHandler(this.toolStripCancelar_Click);
            // 
            // Monedas
            // 
            this.ClientSize = new System.Drawing.Size(400, 560);
            this.Controls.Add(this.dataGridMonedas);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "Monedas";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Calculadora de billetes y monedas";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMonedas)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
