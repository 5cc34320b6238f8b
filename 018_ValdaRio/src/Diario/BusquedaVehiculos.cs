/*
 * Lists the vehicles returned by the diary service for the state chosen in comboActivo, bound
 * through bS to a read-only, single-selection grid. In search mode the Nuevo, Modificar and
 * Imprimir buttons are hidden, and Aceptar or a double click stores the selected row as a Vehiculo
 * and closes with OK. Otherwise a double click opens the record form for editing. Every record
 * form opened here, new or existing, is followed by a fresh search, so the grid shows its changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using ObdeTro;

namespace ValdaRio.Diario
{
    /// <summary>
    /// Listado de vehículos de la autoescuela. Nuevo y Modificar abren la ficha (Vehiculos); en
    /// modo búsqueda Aceptar (o doble click) devuelve el vehículo elegido en vehiculo.
    /// </summary>
    public class BusquedaVehiculos : GnFormBase
    {
        /// <summary>
        /// Set once in the constructor; it decides which toolbar buttons show and what a double
        /// click does.
        /// </summary>
        private readonly bool _modoBusqueda;

        /// <summary>
        /// Vehículo elegido en modo búsqueda
        /// </summary>
        public Vehiculo vehiculo;

        public BusquedaVehiculos(bool modoBusqueda = false)
        {
            InitializeComponent();
            _modoBusqueda = modoBusqueda;

            gnToolStripButtonNuevo1.Visible = !_modoBusqueda;
            gnToolStripButtonModificar1.Visible = !_modoBusqueda;
            gnToolStripButtonImprimir1.Visible = !_modoBusqueda;
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

            // Todos / Activos / De baja: the index is what the service takes as Activo.
            comboActivo.SelectedIndex = 1;
            // Loads the grid straight away with the Activos filter set just above, so the form
            // opens already filled.
            toolStripBuscar_Click(null, null);
        }

        private int VehIdSeleccionado()
        {
            // Reads VehId from the DataRowView bound to the first selected row. SelectedRows[0]
            // throws when nothing is selected, so callers check the count first. MultiSelect is
            // off, so there is at most one row.
            return Convert.ToInt32(((DataRowView)dataGridVehiculos.SelectedRows[0].DataBoundItem)["VehId"]);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            DataSet ds = WSCliente.WS.Servicios.MyWSDiario.getDataSetBusquedaVehiculos(comboActivo.SelectedIndex);
            // DataMember names the first table so the grid binds to its rows rather than to the
            // DataSet itself.
            bS.DataSource = ds;
            bS.DataMember = ds.Tables[0].TableName;
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // With no selection, vehiculo keeps its previous value (null if never set) but the
            // form still closes with OK, so OK alone does not mean a vehicle was chosen.
            if (dataGridVehiculos.SelectedRows.Count > 0)
                vehiculo = new Vehiculo(((DataRowView)dataGridVehiculos.SelectedRows[0].DataBoundItem).Row);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripNuevo_Click(object sender, EventArgs e)
        {
            // Passes 0 as the Id, the value used here for a new vehicle.
            AbreFicha(0);
        }

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            if (dataGridVehiculos.SelectedRows.Count == 0) return;
            AbreFicha(VehIdSeleccionado());
        }

        private void AbreFicha(int vehId)
        {
            using (Vehiculos f = new Vehiculos())
            {
                // Id is assigned before CargarDatos and ShowDialog are called on the form.
                f.Id = vehId;
                f.CargarDatos();
                f.ShowDialog(this);
                f.Close();
            }
            // Re-runs the search after the modal form closes and is disposed, so additions or
            // edits appear in the list.
            toolStripBuscar_Click(null, null);
        }

        private void dataGridVehiculos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, and a double click there must not accept or open
            // anything.
            if (e.RowIndex < 0) return;
            if (_modoBusqueda)
                toolStripAceptar_Click(null, null);
            else
                toolStripModificar_Click(null, null);
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Uses the state filter currently shown in comboActivo, not the one from the last
            // search.
            new ClsReportes(sender).Vehiculos(comboActivo.SelectedIndex);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GBindingSource bS;
        private RalriRia.Grid.GNGrid dataGridVehiculos;
        private DataGridViewTextBoxColumn Matricula;
        private DataGridViewTextBoxColumn Marca;
        private DataGridViewTextBoxColumn Modelo;
        private DataGridViewTextBoxColumn ColorVeh;
        private DataGridViewCheckBoxColumn Activo;
        private Panel panelFiltro;
        private RalriRia.Combos.GnComboBox comboActivo;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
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
            this.dataGridVehiculos = new RalriRia.Grid.GNGrid();
            this.Matricula = new DataGridViewTextBoxColumn();
            this.Marca = new DataGridViewTextBoxColumn();
            this.Modelo = new DataGridViewTextBoxColumn();
            this.ColorVeh = new DataGridViewTextBoxColumn();
            this.Activo = new DataGridViewCheckBoxColumn();
            this.panelFiltro = new Panel();
            this.comboActivo = new RalriRia.Combos.GnComboBox(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVehiculos)).BeginInit();
            this.panelFiltro.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridVehiculos
            // 
            this.dataGridVehiculos.AutoGenerateColumns = false;
            this.dataGridVehiculos.AllowUserToAddRows = false;
            this.dataGridVehiculos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridVehiculos.Columns.AddRange(new DataGridViewColumn[] { this.Matricula, this.Marca, this.Modelo, this.ColorVeh, this.Activo });
            this.dataGridVehiculos.DataSource = this.bS;
            this.dataGridVehiculos.Dock = DockStyle.Fill;
            this.dataGridVehiculos.MultiSelect = false;
            this.dataGridVehiculos.Name = "dataGridVehiculos";
            this.dataGridVehiculos.ReadOnly = true;
            this.dataGridVehiculos.TabIndex = 0;
            this.dataGridVehiculos.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridVehiculos_CellDoubleClick);
            // 
            // Matricula
            // 
            this.Matricula.DataPropertyName = "VehMatricula";
            this.Matricula.HeaderText = "Matrícula";
            this.Matricula.Name = "Matricula";
            // 
            // Marca
            // 
            this.Marca.DataPropertyName = "VehMarca";
            this.Marca.HeaderText = "Marca";
            this.Marca.Name = "Marca";
            // 
            // Modelo
            // 
            this.Modelo.DataPropertyName = "VehModelo";
            this.Modelo.HeaderText = "Modelo";
            this.Modelo.Name = "Modelo";
            // 
            // Color
            // 
            this.ColorVeh.DataPropertyName = "VehColor";
            this.ColorVeh.HeaderText = "Color";
            this.ColorVeh.Name = "ColorVeh";
            // 
            // Activo
            // 
            this.Activo.DataPropertyName = "VehActivo";
            this.Activo.FillWeight = 40F;
            this.Activo.HeaderText = "Activo";
            this.Activo.Name = "Activo";
            // 
            // panelFiltro
            // 
            this.panelFiltro.Controls.Add(this.comboActivo);
            this.panelFiltro.Dock = DockStyle.Top;
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(700, 46);
            // 
            // comboActivo
            // 
            this.comboActivo.Items.AddRange(new object[] { "Todos", "Activos", "De baja" });
            this.comboActivo.Label = "Estado";
            this.comboActivo.Location = new System.Drawing.Point(20, 3);
            this.comboActivo.Name = "comboActivo";
            this.comboActivo.Size = new System.Drawing.Size(200, 39);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonBuscar1, this.gnToolStripButtonNuevo1, this.gnToolStripButtonModificar1, this.gnToolStripButtonImprimir1 });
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
            // gnToolStripButtonNuevo1
            // 
            this.gnToolStripButtonNuevo1.AccId = 0;
            this.gnToolStripButtonNuevo1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            this.gnToolStripButtonNuevo1.Click += new EventHandler(this.toolStripNuevo_Click);
            // 
            // gnToolStripButtonModificar1
            // 
            this.gnToolStripButtonModificar1.AccId = 0;
            this.gnToolStripButtonModificar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            this.gnToolStripButtonModificar1.Click += new EventHandler(this.toolStripModificar_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            // 
            // BusquedaVehiculos
            // 
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.dataGridVehiculos);
            this.Controls.Add(this.panelFiltro);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "BusquedaVehiculos";
            this.Text = "Vehículos";
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVehiculos)).EndInit();
            this.panelFiltro.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
