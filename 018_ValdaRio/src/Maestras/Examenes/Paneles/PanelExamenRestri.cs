/*
 * Editable grid of three text columns bound to a GBindingSource that the owning form assigns to
 * bS. The form calls OnRefrescarDatos to raise RefrescarDatos and calls RecargarGrid to show the
 * source again after it changes.
 */
using System;
using System.Windows.Forms;

namespace ValdaRio.Maestras.Examenes.Paneles
{
    /// <summary>
    /// Editable list of ExamenRestri: for each call-up number of one test kind, the days to wait and the
    /// classes required before it (ExRDias, ExRClases, which Alumnos/Examenes reads back). The form hands
    /// over its binding source and raises RefrescarDatos after each load; RecargarGrid rebinds the grid.
    /// </summary>
    public class PanelExamenRestri : RalriRia.Formularios.GnControlBase
    {
        public event EventHandler RefrescarDatos;

        public System.Windows.Forms.GBindingSource bS;
        public RalriRia.Grid.GNGrid dataGridView1;
        private DataGridViewTextBoxColumn ExRConvocatoria;
        private DataGridViewTextBoxColumn ExRDias;
        private DataGridViewTextBoxColumn ExRClases;

        public PanelExamenRestri()
        {
            InitializeComponent();
        }

        public void OnRefrescarDatos()
        {
            RefrescarDatos?.Invoke(this, EventArgs.Empty);
        }

        public void RecargarGrid()
        {
            // Setting DataSource to the object it already holds does nothing in DataGridView, so
            // clearing it first forces the grid to bind to bS again.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = bS;
        }

        /// <summary>
        /// Builds a fill-width text column whose Name equals its data column, so a cell can be
        /// found by the same name as its field.
        /// </summary>
        private static DataGridViewTextBoxColumn Columna(string nombre, string cabecera)
        {
            var c = new DataGridViewTextBoxColumn();
            c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            c.DataPropertyName = nombre;
            c.HeaderText = cabecera;
            c.Name = nombre;
            return c;
        }

        /// <summary>
        /// The grid is left editable and AllowUserToAddRows is false, so the user changes days and
        /// classes on the rows bS holds but cannot add new ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.ExRConvocatoria = Columna("ExRConvocatoria", "Convocatoria");
            this.ExRDias = Columna("ExRDias", "Días de espera");
            this.ExRClases = Columna("ExRClases", "Clases obligatorias");
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ExRConvocatoria,
            this.ExRDias,
            this.ExRClases});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // PanelExamenRestri
            // 
            this.Controls.Add(this.dataGridView1);
            this.Name = "PanelExamenRestri";
            this.Size = new System.Drawing.Size(704, 273);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
