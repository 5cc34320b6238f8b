namespace ValdaRio.Alumnos
{
    partial class FraCli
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FraCli));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridTotalFacturado = new RalriRia.Grid.GNGrid();
            this.dataGridTotalPendiente = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridFacturado = new RalriRia.Grid.GNGrid();
            this.Enviado = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSFacturado = new System.Windows.Forms.GBindingSource(this.components);
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridDetalles = new RalriRia.Grid.GNGrid();
            this.ColSeleccion = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPagoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStripPequeno1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripAlta = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripAltaTodo = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripModificar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripCambiarDatos = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripDropModoFra = new RalriRia.ToolStripControls.GnToolStripDropDownButton();
            this.toolStripMenuFraCargo = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripMenuFraPago = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotalFacturado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotalPendiente)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFacturado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSFacturado)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStripPequeno1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.Controls.Add(this.dataGridTotalFacturado, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dataGridTotalPendiente, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 39);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(757, 530);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // dataGridTotalFacturado
            // 
            this.dataGridTotalFacturado.AutoGenerateColumns = false;
            this.dataGridTotalFacturado.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTotalFacturado.ColumnHeadersVisible = false;
            this.dataGridTotalFacturado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn13});
            this.tableLayoutPanel1.SetColumnSpan(this.dataGridTotalFacturado, 2);
            this.dataGridTotalFacturado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridTotalFacturado.EnableHeadersVisualStyles = false;
            this.dataGridTotalFacturado.Location = new System.Drawing.Point(3, 500);
            this.dataGridTotalFacturado.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dataGridTotalFacturado.MultiSelect = false;
            this.dataGridTotalFacturado.Name = "dataGridTotalFacturado";
            this.dataGridTotalFacturado.Ordenable = true;
            this.dataGridTotalFacturado.ReadOnly = true;
            this.dataGridTotalFacturado.RowHeadersWidth = 62;
            this.dataGridTotalFacturado.Size = new System.Drawing.Size(751, 27);
            this.dataGridTotalFacturado.TabIndex = 34;
            // 
            // dataGridTotalPendiente
            // 
            this.dataGridTotalPendiente.AutoGenerateColumns = false;
            this.dataGridTotalPendiente.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTotalPendiente.ColumnHeadersVisible = false;
            this.dataGridTotalPendiente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn12});
            this.tableLayoutPanel1.SetColumnSpan(this.dataGridTotalPendiente, 2);
            this.dataGridTotalPendiente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridTotalPendiente.EnableHeadersVisualStyles = false;
            this.dataGridTotalPendiente.Location = new System.Drawing.Point(3, 235);
            this.dataGridTotalPendiente.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dataGridTotalPendiente.MultiSelect = false;
            this.dataGridTotalPendiente.Name = "dataGridTotalPendiente";
            this.dataGridTotalPendiente.Ordenable = true;
            this.dataGridTotalPendiente.ReadOnly = true;
            this.dataGridTotalPendiente.RowHeadersWidth = 62;
            this.dataGridTotalPendiente.Size = new System.Drawing.Size(751, 27);
            this.dataGridTotalPendiente.TabIndex = 33;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn10.FillWeight = 212.4873F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 1100;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Total";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn12.FillWeight = 5.837565F;
            this.dataGridViewTextBoxColumn12.HeaderText = "Total";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 2);
            this.groupBox1.Controls.Add(this.dataGridFacturado);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 268);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(751, 229);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos facturados";
            // 
            // dataGridFacturado
            // 
            this.dataGridFacturado.AutoGenerateColumns = false;
            this.dataGridFacturado.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridFacturado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Enviado,
            this.dataGridViewTextBoxColumn1,
            this.TipoFactura,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            this.dataGridFacturado.DataSource = this.bSFacturado;
            this.dataGridFacturado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridFacturado.EnableHeadersVisualStyles = false;
            this.dataGridFacturado.Location = new System.Drawing.Point(3, 25);
            this.dataGridFacturado.MultiSelect = false;
            this.dataGridFacturado.Name = "dataGridFacturado";
            this.dataGridFacturado.Ordenable = true;
            this.dataGridFacturado.ReadOnly = true;
            this.dataGridFacturado.RowHeadersWidth = 62;
            this.dataGridFacturado.Size = new System.Drawing.Size(745, 194);
            this.dataGridFacturado.TabIndex = 22;
            this.dataGridFacturado.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridFacturado_CellFormatting);
            this.dataGridFacturado.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridFacturado_CellPainting);
            this.dataGridFacturado.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridFacturado_DataError);
            this.dataGridFacturado.SelectionChanged += new System.EventHandler(this.dataGridFacturado_SelectionChanged);
            this.dataGridFacturado.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridFacturado_MouseDoubleClick);
            // 
            // Enviado
            // 
            this.Enviado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Enviado.HeaderText = "Presentada";
            this.Enviado.MinimumWidth = 6;
            this.Enviado.Name = "Enviado";
            this.Enviado.ReadOnly = true;
            this.Enviado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Enviado.Width = 50;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DocFecha";
            this.dataGridViewTextBoxColumn1.HeaderText = "Fecha Fra";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 79;
            // 
            // TipoFactura
            // 
            this.TipoFactura.HeaderText = "Tipo factura";
            this.TipoFactura.MinimumWidth = 6;
            this.TipoFactura.Name = "TipoFactura";
            this.TipoFactura.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DoSNombre";
            this.dataGridViewTextBoxColumn2.HeaderText = "Serie Fra";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "DocNum";
            this.dataGridViewTextBoxColumn3.HeaderText = "Nº Fra";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CajFAlta";
            this.dataGridViewTextBoxColumn4.HeaderText = "F.Movimiento";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 105;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Seccion";
            this.dataGridViewTextBoxColumn5.HeaderText = "Sec";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "CajNumero";
            this.dataGridViewTextBoxColumn6.HeaderText = "Unidades";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "ConNombre";
            this.dataGridViewTextBoxColumn7.FillWeight = 150F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "CajNombre";
            this.dataGridViewTextBoxColumn8.FillWeight = 150F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Cargo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn9.HeaderText = "Importe";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // bSFacturado
            // 
            this.bSFacturado.PositionSource = -1;
            // 
            // groupBox2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 2);
            this.groupBox2.Controls.Add(this.dataGridDetalles);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox2.Size = new System.Drawing.Size(751, 229);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos pendientes facturación";
            // 
            // dataGridDetalles
            // 
            this.dataGridDetalles.AutoGenerateColumns = false;
            this.dataGridDetalles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridDetalles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSeleccion,
            this.Fecha,
            this.Seccion,
            this.Unidades,
            this.Concepto,
            this.Descripcion,
            this.Cargo,
            this.FPagoColumn});
            this.dataGridDetalles.DataSource = this.bS;
            this.dataGridDetalles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridDetalles.EnableHeadersVisualStyles = false;
            this.dataGridDetalles.Location = new System.Drawing.Point(3, 25);
            this.dataGridDetalles.MultiSelect = false;
            this.dataGridDetalles.Name = "dataGridDetalles";
            this.dataGridDetalles.Ordenable = true;
            this.dataGridDetalles.ReadOnly = true;
            this.dataGridDetalles.RowHeadersWidth = 62;
            this.dataGridDetalles.Size = new System.Drawing.Size(745, 194);
            this.dataGridDetalles.TabIndex = 22;
            this.dataGridDetalles.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridDetalles_CellDoubleClick);
            this.dataGridDetalles.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridDetalles_DataError);
            this.dataGridDetalles.SelectionChanged += new System.EventHandler(this.dataGridDetalles_SelectionChanged);
            // 
            // ColSeleccion
            // 
            this.ColSeleccion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSeleccion.DataPropertyName = "Seleccionado";
            this.ColSeleccion.HeaderText = "";
            this.ColSeleccion.MinimumWidth = 24;
            this.ColSeleccion.Name = "ColSeleccion";
            this.ColSeleccion.ReadOnly = true;
            this.ColSeleccion.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", ValdaRio.Properties.Resources._checked);
            this.ColSeleccion.Width = 24;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "CajFAlta";
            this.Fecha.HeaderText = "F.Movimiento";
            this.Fecha.MinimumWidth = 105;
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            // 
            // Seccion
            // 
            this.Seccion.DataPropertyName = "Seccion";
            this.Seccion.HeaderText = "Sec";
            this.Seccion.MinimumWidth = 8;
            this.Seccion.Name = "Seccion";
            this.Seccion.ReadOnly = true;
            // 
            // Unidades
            // 
            this.Unidades.DataPropertyName = "CajNumero";
            this.Unidades.HeaderText = "Unidades";
            this.Unidades.MinimumWidth = 50;
            this.Unidades.Name = "Unidades";
            this.Unidades.ReadOnly = true;
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "ConNombre";
            this.Concepto.FillWeight = 150F;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.MinimumWidth = 8;
            this.Concepto.Name = "Concepto";
            this.Concepto.ReadOnly = true;
            // 
            // Descripcion
            // 
            this.Descripcion.DataPropertyName = "CajNombre";
            this.Descripcion.FillWeight = 150F;
            this.Descripcion.HeaderText = "Descripción";
            this.Descripcion.MinimumWidth = 8;
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            // 
            // Cargo
            // 
            this.Cargo.DataPropertyName = "Cargo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Cargo.DefaultCellStyle = dataGridViewCellStyle3;
            this.Cargo.HeaderText = "Importe";
            this.Cargo.MinimumWidth = 8;
            this.Cargo.Name = "Cargo";
            this.Cargo.ReadOnly = true;
            // 
            // FPagoColumn
            // 
            this.FPagoColumn.DataPropertyName = "PagNombre";
            this.FPagoColumn.HeaderText = "Forma de pago";
            this.FPagoColumn.MinimumWidth = 6;
            this.FPagoColumn.Name = "FPagoColumn";
            this.FPagoColumn.ReadOnly = true;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gnToolStripPequeno1.DropDownButtonWidth = 18;
            this.gnToolStripPequeno1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAlta,
            this.toolStripAltaTodo,
            this.toolStripModificar,
            this.toolStripCambiarDatos,
            this.toolStripDropModoFra});
            this.gnToolStripPequeno1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStripPequeno1.MargenDerecho = 1;
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStripPequeno1.Size = new System.Drawing.Size(815, 32);
            this.gnToolStripPequeno1.TabIndex = 23;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // toolStripAlta
            // 
            this.toolStripAlta.AccId = 0;
            this.toolStripAlta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAlta.ForeColor = System.Drawing.Color.Black;
            this.toolStripAlta.Name = "toolStripAlta";
            this.toolStripAlta.Size = new System.Drawing.Size(117, 36);
            this.toolStripAlta.Svg = RalriRia.Clases.SvgFile.GetFrom("Nuevo", ValdaRio.Properties.Resources.Nuevo);
            this.toolStripAlta.Text = "Nueva factura";
            this.toolStripAlta.Click += new System.EventHandler(this.toolStripAlta_Click);
            // 
            // toolStripAltaTodo
            // 
            this.toolStripAltaTodo.AccId = 0;
            this.toolStripAltaTodo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAltaTodo.ForeColor = System.Drawing.Color.Black;
            this.toolStripAltaTodo.Name = "toolStripAltaTodo";
            this.toolStripAltaTodo.Size = new System.Drawing.Size(114, 36);
            this.toolStripAltaTodo.Svg = RalriRia.Clases.SvgFile.GetFrom("Todos", ValdaRio.Properties.Resources.Todos);
            this.toolStripAltaTodo.Text = "Facturar todo";
            this.toolStripAltaTodo.Click += new System.EventHandler(this.toolStripFraTodo_Click);
            // 
            // toolStripModificar
            // 
            this.toolStripModificar.AccId = 0;
            this.toolStripModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripModificar.ForeColor = System.Drawing.Color.Black;
            this.toolStripModificar.Name = "toolStripModificar";
            this.toolStripModificar.Size = new System.Drawing.Size(99, 36);
            this.toolStripModificar.Svg = RalriRia.Clases.SvgFile.GetFrom("Visualizar", ValdaRio.Properties.Resources.Visualizar);
            this.toolStripModificar.Text = "Ver factura";
            this.toolStripModificar.Click += new System.EventHandler(this.toolStripModificar_Click);
            // 
            // toolStripCambiarDatos
            // 
            this.toolStripCambiarDatos.AccId = 0;
            this.toolStripCambiarDatos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripCambiarDatos.ForeColor = System.Drawing.Color.Black;
            this.toolStripCambiarDatos.Name = "toolStripCambiarDatos";
            this.toolStripCambiarDatos.Size = new System.Drawing.Size(137, 36);
            this.toolStripCambiarDatos.Svg = RalriRia.Clases.SvgFile.GetFrom("Modificar", ValdaRio.Properties.Resources.Modificar);
            this.toolStripCambiarDatos.Text = "Cambiar datos fra";
            this.toolStripCambiarDatos.Visible = false;
            this.toolStripCambiarDatos.Click += new System.EventHandler(this.toolStripRenombrar_Click);
            // 
            // toolStripDropModoFra
            // 
            this.toolStripDropModoFra.AccId = 0;
            this.toolStripDropModoFra.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripDropModoFra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuFraCargo,
            this.toolStripMenuFraPago});
            this.toolStripDropModoFra.ImagenDefecto = ((System.Drawing.Image)(resources.GetObject("toolStripDropModoFra.ImagenDefecto")));
            this.toolStripDropModoFra.Name = "toolStripDropModoFra";
            this.toolStripDropModoFra.Size = new System.Drawing.Size(173, 36);
            this.toolStripDropModoFra.Svg = RalriRia.Clases.SvgFile.GetFrom("noimage", ValdaRio.Properties.Resources.noimage);
            this.toolStripDropModoFra.Text = "Facturación por cargos";
            this.toolStripDropModoFra.Visible = false;
            // 
            // toolStripMenuFraCargo
            // 
            this.toolStripMenuFraCargo.Alto = 48;
            this.toolStripMenuFraCargo.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuFraCargo.MostrarCuadroIcono = true;
            this.toolStripMenuFraCargo.Name = "toolStripMenuFraCargo";
            this.toolStripMenuFraCargo.Size = new System.Drawing.Size(138, 54);
            this.toolStripMenuFraCargo.Svg = RalriRia.Clases.SvgFile.GetFrom("Cargo", ValdaRio.Properties.Resources.Cargo);
            this.toolStripMenuFraCargo.Tag = "false";
            this.toolStripMenuFraCargo.Text = "Cargo";
            this.toolStripMenuFraCargo.Click += new System.EventHandler(this.toolStripMenuFraCargo_Click);
            // 
            // toolStripMenuFraPago
            // 
            this.toolStripMenuFraPago.Alto = 48;
            this.toolStripMenuFraPago.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuFraPago.MostrarCuadroIcono = true;
            this.toolStripMenuFraPago.Name = "toolStripMenuFraPago";
            this.toolStripMenuFraPago.Size = new System.Drawing.Size(138, 54);
            this.toolStripMenuFraPago.Svg = RalriRia.Clases.SvgFile.GetFrom("Pago", ValdaRio.Properties.Resources.Pago);
            this.toolStripMenuFraPago.Tag = "true";
            this.toolStripMenuFraPago.Text = "Pago";
            this.toolStripMenuFraPago.Click += new System.EventHandler(this.toolStripMenuFraCargo_Click);
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn11.FillWeight = 212.4873F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 1100;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Total";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn13.FillWeight = 25F;
            this.dataGridViewTextBoxColumn13.HeaderText = "Total";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FraCli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStripPequeno1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "FraCli";
            this.Size = new System.Drawing.Size(757, 569);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotalFacturado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotalPendiente)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFacturado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSFacturado)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Grid.GNGrid dataGridDetalles;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private RalriRia.Grid.GNGrid dataGridFacturado;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private RalriRia.Grid.GNGrid dataGridTotalFacturado;
        private RalriRia.Grid.GNGrid dataGridTotalPendiente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.GBindingSource bSFacturado;
        private RalriRia.ToolStripControls.GnToolStripPequeno gnToolStripPequeno1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAlta;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripModificar;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAltaTodo;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripCambiarDatos;
        private RalriRia.ToolStripControls.GnToolStripDropDownButton toolStripDropModoFra;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuFraCargo;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuFraPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn formapago;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn ColSeleccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn Concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPagoColumn;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn Enviado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
    }
}
