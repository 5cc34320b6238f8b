namespace ObdeTro.Secciones
{
    partial class BusquedaSecciones
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Municipio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Provincia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Activo = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.gnToolStripButtonSubir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir();
            this.gnToolStripButtonBajar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar();
            this.SeguimientoStripButton = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Seccion,
            this.DC,
            this.Nombre,
            this.Direccion,
            this.Municipio,
            this.Provincia,
            this.Telefono,
            this.Activo});
            this.dataGridView1.DataSource = this.bS;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 69);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Ordenable = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.Size = new System.Drawing.Size(1540, 453);
            this.dataGridView1.TabIndex = 23;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Seccion
            // 
            this.Seccion.DataPropertyName = "Seccion";
            this.Seccion.FillWeight = 50.93063F;
            this.Seccion.HeaderText = "Sección";
            this.Seccion.MinimumWidth = 8;
            this.Seccion.Name = "Seccion";
            this.Seccion.ReadOnly = true;
            this.Seccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DC
            // 
            this.DC.DataPropertyName = "SecDC";
            this.DC.FillWeight = 30F;
            this.DC.HeaderText = "DC";
            this.DC.MinimumWidth = 8;
            this.DC.Name = "DC";
            this.DC.ReadOnly = true;
            this.DC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "SecNombre";
            this.Nombre.FillWeight = 101.8613F;
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.MinimumWidth = 8;
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Direccion
            // 
            this.Direccion.DataPropertyName = "SecDomicilio";
            this.Direccion.FillWeight = 101.8613F;
            this.Direccion.HeaderText = "Dirección";
            this.Direccion.MinimumWidth = 8;
            this.Direccion.Name = "Direccion";
            this.Direccion.ReadOnly = true;
            this.Direccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Municipio
            // 
            this.Municipio.DataPropertyName = "SecLocalidad";
            this.Municipio.FillWeight = 101.8613F;
            this.Municipio.HeaderText = "Municipio";
            this.Municipio.MinimumWidth = 8;
            this.Municipio.Name = "Municipio";
            this.Municipio.ReadOnly = true;
            this.Municipio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Provincia
            // 
            this.Provincia.DataPropertyName = "ProNombre";
            this.Provincia.FillWeight = 101.8613F;
            this.Provincia.HeaderText = "Provincia";
            this.Provincia.MinimumWidth = 8;
            this.Provincia.Name = "Provincia";
            this.Provincia.ReadOnly = true;
            this.Provincia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Telefono
            // 
            this.Telefono.DataPropertyName = "SecTelefono";
            this.Telefono.FillWeight = 101.8613F;
            this.Telefono.HeaderText = "Teléfono";
            this.Telefono.MinimumWidth = 8;
            this.Telefono.Name = "Telefono";
            this.Telefono.ReadOnly = true;
            this.Telefono.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Activo
            // 
            this.Activo.DataPropertyName = "SecActivo";
            this.Activo.FillWeight = 50F;
            this.Activo.HeaderText = "Activo";
            this.Activo.MinimumWidth = 8;
            this.Activo.Name = "Activo";
            this.Activo.ReadOnly = true;
            this.Activo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Activo.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("Aceptar", ObdeTro.Properties.Resources.Aceptar);
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonModificar1,
            this.gnToolStripButtonSubir1,
            this.gnToolStripButtonBajar1,
            this.SeguimientoStripButton,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 24;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.SinEditar;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(226, 64);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonModificar1
            // 
            this.gnToolStripButtonModificar1.AccId = 0;
            this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(262, 64);
            this.gnToolStripButtonModificar1.Click += new System.EventHandler(this.toolStripModificar_Click);
            // 
            // gnToolStripButtonSubir1
            // 
            this.gnToolStripButtonSubir1.AccId = 0;
            this.gnToolStripButtonSubir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonSubir1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonSubir1.Name = "gnToolStripButtonSubir1";
            this.gnToolStripButtonSubir1.Size = new System.Drawing.Size(177, 64);
            this.gnToolStripButtonSubir1.Click += new System.EventHandler(this.toolStripArriba_Click);
            // 
            // gnToolStripButtonBajar1
            // 
            this.gnToolStripButtonBajar1.AccId = 0;
            this.gnToolStripButtonBajar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBajar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBajar1.Name = "gnToolStripButtonBajar1";
            this.gnToolStripButtonBajar1.Size = new System.Drawing.Size(172, 64);
            this.gnToolStripButtonBajar1.Click += new System.EventHandler(this.toolStripAbajo_Click);
            // 
            // SeguimientoStripButton
            // 
            this.SeguimientoStripButton.AccId = 0;
            this.SeguimientoStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.SeguimientoStripButton.ForeColor = System.Drawing.Color.Black;
            this.SeguimientoStripButton.Name = "SeguimientoStripButton";
            this.SeguimientoStripButton.Size = new System.Drawing.Size(323, 64);
            this.SeguimientoStripButton.Svg = RalriRia.Clases.SvgFile.GetFrom("Seguimiento", ObdeTro.Properties.Resources.Seguimiento);
            this.SeguimientoStripButton.Text = "Seguimiento";
            this.SeguimientoStripButton.Click += new System.EventHandler(this.SeguimientostoolStripButton_Click);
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
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(262, 69);
            // 
            // BusquedaSecciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.ClientSize = new System.Drawing.Size(1540, 522);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "BusquedaSecciones";
            this.Text = "Búsqueda de secciones";
            this.Load += new System.EventHandler(this.BusquedaSecciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir gnToolStripButtonSubir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar gnToolStripButtonBajar1;
        private RalriRia.ToolStripControls.GnToolStripButton SeguimientoStripButton;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn DC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Municipio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Provincia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telefono;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Activo;
    }
}
