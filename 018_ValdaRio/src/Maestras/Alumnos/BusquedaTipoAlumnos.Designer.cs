namespace ValdaRio.Maestras.Alumnos;

partial class BusquedaTipoAlumnos
{
    private System.ComponentModel.IContainer components = null;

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
        this.dataGridView1 = new RalriRia.Grid.GNGrid();
        this.Defecto = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
        this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Tarifa = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Numeracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Activo = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
        this.Propagado = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
        this.bS = new System.Windows.Forms.GBindingSource(this.components);
        this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
        this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
        this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
        this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
        this.gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
        this.gnToolStripButtonSubir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir();
        this.gnToolStripButtonBajar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar();
        this.gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
        this.toolStripPropagar = new RalriRia.ToolStripControls.GnToolStripButton();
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
        this.Defecto,
        this.Nombre,
        this.Tarifa,
        this.Numeracion,
        this.Activo,
        this.Propagado});
        this.dataGridView1.DataSource = this.bS;
        this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataGridView1.EnableHeadersVisualStyles = false;
        this.dataGridView1.Location = new System.Drawing.Point(0, 55);
        this.dataGridView1.MultiSelect = false;
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.Ordenable = false;
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RowHeadersWidth = 51;
        this.dataGridView1.Size = new System.Drawing.Size(1231, 450);
        this.dataGridView1.TabIndex = 23;
        this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
        this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
        this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
        // 
        // Defecto
        // 
        this.Defecto.DataPropertyName = "TipDefecto";
        this.Defecto.FillWeight = 20F;
        this.Defecto.HeaderText = "";
        this.Defecto.MinimumWidth = 8;
        this.Defecto.Name = "Defecto";
        this.Defecto.ReadOnly = true;
        this.Defecto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Defecto.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", global::ValdaRio.Properties.Resources._checked);
        // 
        // Nombre
        // 
        this.Nombre.DataPropertyName = "TipNombre";
        this.Nombre.HeaderText = "Nombre";
        this.Nombre.MinimumWidth = 8;
        this.Nombre.Name = "Nombre";
        this.Nombre.ReadOnly = true;
        this.Nombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Tarifa
        // 
        this.Tarifa.DataPropertyName = "TarNombre";
        this.Tarifa.HeaderText = "Tarifa";
        this.Tarifa.MinimumWidth = 8;
        this.Tarifa.Name = "Tarifa";
        this.Tarifa.ReadOnly = true;
        this.Tarifa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Numeracion
        // 
        this.Numeracion.DataPropertyName = "NumNombre";
        this.Numeracion.HeaderText = "Numeración";
        this.Numeracion.MinimumWidth = 8;
        this.Numeracion.Name = "Numeracion";
        this.Numeracion.ReadOnly = true;
        this.Numeracion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Activo
        // 
        this.Activo.DataPropertyName = "TipActivo";
        this.Activo.FillWeight = 30F;
        this.Activo.HeaderText = "Activo";
        this.Activo.MinimumWidth = 8;
        this.Activo.Name = "Activo";
        this.Activo.ReadOnly = true;
        this.Activo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Activo.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", global::ValdaRio.Properties.Resources._checked);
        // 
        // Propagado
        // 
        this.Propagado.DataPropertyName = "TipPropagar";
        this.Propagado.FillWeight = 30F;
        this.Propagado.HeaderText = "Propagado";
        this.Propagado.MinimumWidth = 8;
        this.Propagado.Name = "Propagado";
        this.Propagado.ReadOnly = true;
        this.Propagado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Propagado.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", global::ValdaRio.Properties.Resources._checked);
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
        this.gnToolStripButtonNuevo1,
        this.gnToolStripButtonModificar1,
        this.gnToolStripButtonBaja1,
        this.gnToolStripButtonSubir1,
        this.gnToolStripButtonBajar1,
        this.gnToolStripButton1,
        this.toolStripPropagar,
        this.gnToolStripButtonImprimir1});
        this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
        this.gnToolStrip1.MargenDerecho = 10;
        this.gnToolStrip1.Name = "gnToolStrip1";
        this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
        this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
        this.gnToolStrip1.TabIndex = 24;
        this.gnToolStrip1.Text = "gnToolStrip1";
        this.gnToolStrip1.TipoBarra = default(RalriRia.ToolStripControls.TipoBarra);
        // 
        // gnToolStripButtonAceptar1
        // 
        this.gnToolStripButtonAceptar1.AccId = 0;
        this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
        this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
        this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
        // 
        // gnToolStripButtonNuevo1
        // 
        this.gnToolStripButtonNuevo1.AccId = 0;
        this.gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
        this.gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
        this.gnToolStripButtonNuevo1.Click += new System.EventHandler(this.toolStripAlta_Click);
        // 
        // gnToolStripButtonModificar1
        // 
        this.gnToolStripButtonModificar1.AccId = 0;
        this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
        this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
        this.gnToolStripButtonModificar1.Click += new System.EventHandler(this.toolStripModificar_Click);
        // 
        // gnToolStripButtonBaja1
        // 
        this.gnToolStripButtonBaja1.AccId = 0;
        this.gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
        this.gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
        this.gnToolStripButtonBaja1.Click += new System.EventHandler(this.toolStripBaja_Click);
        // 
        // gnToolStripButtonSubir1
        // 
        this.gnToolStripButtonSubir1.AccId = 0;
        this.gnToolStripButtonSubir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButtonSubir1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButtonSubir1.Name = "gnToolStripButtonSubir1";
        this.gnToolStripButtonSubir1.Size = new System.Drawing.Size(110, 52);
        this.gnToolStripButtonSubir1.Click += new System.EventHandler(this.toolStripArriba_Click);
        // 
        // gnToolStripButtonBajar1
        // 
        this.gnToolStripButtonBajar1.AccId = 0;
        this.gnToolStripButtonBajar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButtonBajar1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButtonBajar1.Name = "gnToolStripButtonBajar1";
        this.gnToolStripButtonBajar1.Size = new System.Drawing.Size(107, 52);
        this.gnToolStripButtonBajar1.Click += new System.EventHandler(this.toolStripAbajo_Click);
        // 
        // gnToolStripButton1
        // 
        this.gnToolStripButton1.AccId = 0;
        this.gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButton1.Name = "gnToolStripButton1";
        this.gnToolStripButton1.Size = new System.Drawing.Size(164, 52);
        this.gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("PorDefecto", global::ValdaRio.Properties.Resources.PorDefecto);
        this.gnToolStripButton1.Text = "Por defecto";
        this.gnToolStripButton1.Click += new System.EventHandler(this.toolStripDefecto_Click);
        // 
        // toolStripPropagar
        // 
        this.toolStripPropagar.AccId = 0;
        this.toolStripPropagar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.toolStripPropagar.ForeColor = System.Drawing.Color.Black;
        this.toolStripPropagar.Name = "toolStripPropagar";
        this.toolStripPropagar.Size = new System.Drawing.Size(145, 52);
        this.toolStripPropagar.Svg = RalriRia.Clases.SvgFile.GetFrom("Propagar", global::ValdaRio.Properties.Resources.Propagar);
        this.toolStripPropagar.Text = "Propagar";
        this.toolStripPropagar.Click += new System.EventHandler(this.toolStripPropagar_Click);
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
        this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
        // 
        // BusquedaTipoAlumnos
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(1231, 505);
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.gnToolStrip1);
        this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.Name = "BusquedaTipoAlumnos";
        this.Text = "Búsqueda de tipos de alumnos";
        this.Load += new System.EventHandler(this.BusquedaTipoAlumnos_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
        this.gnToolStrip1.ResumeLayout(false);
        this.gnToolStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private RalriRia.Grid.GNGrid dataGridView1;
    private System.Windows.Forms.GBindingSource bS;
    private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir gnToolStripButtonSubir1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar gnToolStripButtonBajar1;
    private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
    private RalriRia.ToolStripControls.GnToolStripButton toolStripPropagar;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
    private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Defecto;
    private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
    private System.Windows.Forms.DataGridViewTextBoxColumn Tarifa;
    private System.Windows.Forms.DataGridViewTextBoxColumn Numeracion;
    private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Activo;
    private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Propagado;
}
