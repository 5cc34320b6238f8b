/*
 * Read-only grid of exam groups or exam types. Its Nombre and Activo columns are public so the
 * owning form can point them at its own data columns, and it raises DataGridView1CellDoubleClick
 * when a data row is double-clicked.
 */
using System;
using System.Windows.Forms;

namespace ValdaRio.Maestras.Examenes.Paneles
{
    /// <summary>
    /// List of BusquedaGruposExamen: exam groups or exam types of one test kind. The form binds the grid and
    /// sets the prefix of Nombre and Activo (EGr or ETi) and of the default column ColDefecto.
    /// </summary>
    public class PanelBusquedaGruposExamen : RalriRia.Formularios.GnControlBase
    {
        public event EventHandler DataGridView1CellDoubleClick;

        public RalriRia.Grid.GNGrid dataGridView1;
        public DataGridViewTextBoxColumn Nombre;
        public DataGridViewCheckBoxColumn Activo;
        private DataGridViewCheckBoxColumn ColDefecto;

        public PanelBusquedaGruposExamen()
        {
            InitializeComponent();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row, so double-clicking a header is ignored.
            if (e.RowIndex >= 0)
                DataGridView1CellDoubleClick?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.Nombre = new DataGridViewTextBoxColumn();
            this.Activo = new DataGridViewCheckBoxColumn();
            this.ColDefecto = new DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // Activo
            // 
            this.Activo.DataPropertyName = "Activo";
            this.Activo.HeaderText = "Activo";
            this.Activo.Name = "Activo";
            this.Activo.ReadOnly = true;
            this.Activo.Width = 70;
            // 
            // ColDefecto
            // 
            this.ColDefecto.DataPropertyName = "Defecto";
            this.ColDefecto.HeaderText = "Defecto";
            this.ColDefecto.Name = "ColDefecto";
            this.ColDefecto.ReadOnly = true;
            this.ColDefecto.Width = 70;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Nombre,
            this.Activo,
            this.ColDefecto});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // PanelBusquedaGruposExamen
            // 
            this.Controls.Add(this.dataGridView1);
            this.Name = "PanelBusquedaGruposExamen";
            this.Size = new System.Drawing.Size(742, 298);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
