/*
 * Read-only grid of invoice series with a hidden Id column bound to DoSId; it raises
 * DataGridView1CellDoubleClick for the owning form when a data row is double-clicked.
 */
using System;
using System.Windows.Forms;

namespace ValdaRio.Maestras.Autoescuelas.Paneles
{
    /// <summary>
    /// List of BusquedaSeriesFra: the invoice series of one side (sales or purchases) that the form binds
    /// (getDataSetDocSeries). The edit reads the cell "Id".
    /// </summary>
    public class PanelBusquedaSeriesFra : RalriRia.Formularios.GnControlBase
    {
        public event EventHandler DataGridView1CellDoubleClick;

        public RalriRia.Grid.GNGrid dataGridView1;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn Numeracion;
        private DataGridViewCheckBoxColumn Activo;

        public PanelBusquedaSeriesFra()
        {
            InitializeComponent();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so double-clicking a header does not raise the
            // event.
            if (e.RowIndex >= 0)
                DataGridView1CellDoubleClick?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.Id = new DataGridViewTextBoxColumn();
            this.Nombre = new DataGridViewTextBoxColumn();
            this.Numeracion = new DataGridViewTextBoxColumn();
            this.Activo = new DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Id
            // 
            this.Id.DataPropertyName = "DoSId";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.DataPropertyName = "DoSNombre";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // Numeracion
            // 
            this.Numeracion.DataPropertyName = "DoSNumeracion";
            this.Numeracion.HeaderText = "Numeración";
            this.Numeracion.Name = "Numeracion";
            this.Numeracion.ReadOnly = true;
            this.Numeracion.Width = 120;
            // 
            // Activo
            // 
            this.Activo.DataPropertyName = "DoSActivo";
            this.Activo.HeaderText = "Activo";
            this.Activo.Name = "Activo";
            this.Activo.ReadOnly = true;
            this.Activo.Width = 70;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.Nombre,
            this.Numeracion,
            this.Activo});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // PanelBusquedaSeriesFra
            // 
            this.Controls.Add(this.dataGridView1);
            this.Name = "PanelBusquedaSeriesFra";
            this.Size = new System.Drawing.Size(508, 321);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
