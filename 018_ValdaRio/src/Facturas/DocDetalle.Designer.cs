namespace ValdaRio.Facturas
{
    partial class DocDetalle
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private RalriRia.TextBoxes.GnTextBox gnTextBoxCabecera;
        private RalriRia.TextBoxes.GnTextBox gnAvisos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        protected RalriRia.ToolStripControls.GnToolStripPequeno toolStripFra;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        protected RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo toolStripNuevo2;
        protected RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar toolStripBaja2;
        private RalriRia.Grid.GNGrid dataGridLineas;
        private RalriRia.DateTimePickers.GnDateTimePicker Fecha;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.Grid.GNGrid dataGridTotal;
        private System.Windows.Forms.GBindingSource bSTotal;
        private RalriRia.TextBoxes.GnTextBox textSuNum;
        private RalriRia.Grid.GNGrid dataGridIva;
        private System.Windows.Forms.GBindingSource bSIva;
        private RalriRia.Listas.GnListBox listBoxFraAnterior;
        private RalriRia.TextBoxes.GnTextBox textNum;
        private RalriRia.Labels.GnLabelH1 lblAnulada;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripZuzendu;
        private ObdeTro.Controles.Combos.CboSeriesFactura ComboSerie;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonAceptar;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripSplitButtonAnular;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripSplitBorrar;
        private RalriRia.ToolStripControls.GnToolStripSplitButton gnToolStripRectificar;
        private RalriRia.ToolStripControls.GnToolStripMenuItem gnToolStripMenuItemDiferencias;
        private RalriRia.ToolStripControls.GnToolStripMenuItem gnToolStripMenuItemSustitucion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn ImgEdita;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn Iva;
        private System.Windows.Forms.DataGridViewTextBoxColumn Base;
        private System.Windows.Forms.DataGridViewTextBoxColumn CuotaIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;

        #region Código generado por el Diseñador de Windows Forms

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

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridLineas = new RalriRia.Grid.GNGrid();
            this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImgEdita = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Iva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Base = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CuotaIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.toolStripFra = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripNuevo2 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo();
            this.toolStripBaja2 = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar();
            this.dataGridTotal = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSTotal = new System.Windows.Forms.GBindingSource(this.components);
            this.dataGridIva = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSIva = new System.Windows.Forms.GBindingSource(this.components);
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnTextBoxCabecera = new RalriRia.TextBoxes.GnTextBox();
            this.gnAvisos = new RalriRia.TextBoxes.GnTextBox();
            this.listBoxFraAnterior = new RalriRia.Listas.GnListBox();
            this.lblAnulada = new RalriRia.Labels.GnLabelH1();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Fecha = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.textSuNum = new RalriRia.TextBoxes.GnTextBox();
            this.ComboSerie = new ObdeTro.Controles.Combos.CboSeriesFactura();
            this.textNum = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripSplitButtonAnular = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripSplitBorrar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripRectificar = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            this.gnToolStripMenuItemDiferencias = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.gnToolStripMenuItemSustitucion = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripZuzendu = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.toolStripFra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSIva)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tableLayoutPanel4);
            this.groupBox1.Location = new System.Drawing.Point(12, 293);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(1260, 373);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lineas";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.dataGridLineas, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.toolStripFra, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.dataGridTotal, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.dataGridIva, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1254, 338);
            this.tableLayoutPanel4.TabIndex = 28;
            // 
            // dataGridLineas
            // 
            this.dataGridLineas.AutoGenerateColumns = false;
            this.dataGridLineas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridLineas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Concepto,
            this.Nombre,
            this.ImgEdita,
            this.Importe,
            this.Unidades,
            this.Iva,
            this.Base,
            this.CuotaIva,
            this.Total});
            this.dataGridLineas.DataSource = this.bS;
            this.dataGridLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridLineas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridLineas.EnableHeadersVisualStyles = false;
            this.dataGridLineas.Location = new System.Drawing.Point(3, 53);
            this.dataGridLineas.MultiSelect = false;
            this.dataGridLineas.Name = "dataGridLineas";
            this.dataGridLineas.Ordenable = true;
            this.dataGridLineas.RowHeadersWidth = 51;
            this.dataGridLineas.Size = new System.Drawing.Size(1248, 174);
            this.dataGridLineas.TabIndex = 25;
            this.dataGridLineas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridLineas_CellClick);
            this.dataGridLineas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridLineas_CellFormatting);
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "NombreConcepto";
            this.Concepto.FillWeight = 144.0649F;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.MinimumWidth = 6;
            this.Concepto.Name = "Concepto";
            this.Concepto.ReadOnly = true;
            this.Concepto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Concepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "Descripcion";
            this.Nombre.FillWeight = 144.0649F;
            this.Nombre.HeaderText = "Descripción";
            this.Nombre.MaxInputLength = 50;
            this.Nombre.MinimumWidth = 6;
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // ImgEdita
            // 
            this.ImgEdita.FillWeight = 1F;
            this.ImgEdita.HeaderText = "";
            this.ImgEdita.MinimumWidth = 30;
            this.ImgEdita.Name = "ImgEdita";
            this.ImgEdita.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Importe
            // 
            this.Importe.DataPropertyName = "Importe";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.Importe.DefaultCellStyle = dataGridViewCellStyle1;
            this.Importe.FillWeight = 72.03245F;
            this.Importe.HeaderText = "Precio";
            this.Importe.MaxInputLength = 8;
            this.Importe.MinimumWidth = 6;
            this.Importe.Name = "Importe";
            // 
            // Unidades
            // 
            this.Unidades.DataPropertyName = "Unidades";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Unidades.DefaultCellStyle = dataGridViewCellStyle2;
            this.Unidades.FillWeight = 36.01622F;
            this.Unidades.HeaderText = "Unidades";
            this.Unidades.MaxInputLength = 5;
            this.Unidades.MinimumWidth = 6;
            this.Unidades.Name = "Unidades";
            // 
            // Iva
            // 
            this.Iva.DataPropertyName = "NombreIva";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Iva.DefaultCellStyle = dataGridViewCellStyle3;
            this.Iva.FillWeight = 36.01622F;
            this.Iva.HeaderText = "Iva";
            this.Iva.MinimumWidth = 6;
            this.Iva.Name = "Iva";
            this.Iva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Iva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Base
            // 
            this.Base.DataPropertyName = "Base";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.Base.DefaultCellStyle = dataGridViewCellStyle4;
            this.Base.FillWeight = 72.03245F;
            this.Base.HeaderText = "Base";
            this.Base.MinimumWidth = 6;
            this.Base.Name = "Base";
            this.Base.ReadOnly = true;
            // 
            // CuotaIva
            // 
            this.CuotaIva.DataPropertyName = "Cuota";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.CuotaIva.DefaultCellStyle = dataGridViewCellStyle5;
            this.CuotaIva.FillWeight = 72.03245F;
            this.CuotaIva.HeaderText = "Cuota Iva";
            this.CuotaIva.MinimumWidth = 6;
            this.CuotaIva.Name = "CuotaIva";
            this.CuotaIva.ReadOnly = true;
            this.CuotaIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CuotaIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.Total.DefaultCellStyle = dataGridViewCellStyle6;
            this.Total.FillWeight = 86.43894F;
            this.Total.HeaderText = "Importe";
            this.Total.MinimumWidth = 6;
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // toolStripFra
            // 
            this.toolStripFra.AutoSize = false;
            this.toolStripFra.BackColor = System.Drawing.Color.Transparent;
            this.toolStripFra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripFra.DropDownButtonWidth = 18;
            this.toolStripFra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripNuevo2,
            this.toolStripBaja2});
            this.toolStripFra.Location = new System.Drawing.Point(0, 0);
            this.toolStripFra.MargenDerecho = 1;
            this.toolStripFra.Name = "toolStripFra";
            this.toolStripFra.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripFra.Size = new System.Drawing.Size(1510, 32);
            this.toolStripFra.TabIndex = 27;
            this.toolStripFra.Text = "Fuente";
            // 
            // toolStripNuevo2
            // 
            this.toolStripNuevo2.AccId = 0;
            this.toolStripNuevo2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripNuevo2.ForeColor = System.Drawing.Color.Black;
            this.toolStripNuevo2.Name = "toolStripNuevo2";
            this.toolStripNuevo2.Size = new System.Drawing.Size(78, 36);
            // 
            // toolStripBaja2
            // 
            this.toolStripBaja2.AccId = 0;
            this.toolStripBaja2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBaja2.ForeColor = System.Drawing.Color.Black;
            this.toolStripBaja2.Name = "toolStripBaja2";
            this.toolStripBaja2.Size = new System.Drawing.Size(75, 36);
            // 
            // dataGridTotal
            // 
            this.dataGridTotal.AutoGenerateColumns = false;
            this.dataGridTotal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTotal.ColumnHeadersVisible = false;
            this.dataGridTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dataGridTotal.DataSource = this.bSTotal;
            this.dataGridTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridTotal.EnableHeadersVisualStyles = false;
            this.dataGridTotal.Location = new System.Drawing.Point(3, 310);
            this.dataGridTotal.MultiSelect = false;
            this.dataGridTotal.Name = "dataGridTotal";
            this.dataGridTotal.Ordenable = true;
            this.dataGridTotal.ReadOnly = true;
            this.dataGridTotal.RowHeadersWidth = 51;
            this.dataGridTotal.Size = new System.Drawing.Size(1248, 25);
            this.dataGridTotal.TabIndex = 25;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 200F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.FillWeight = 200F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn5.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn5.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "TotalBaseImponible";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn9.HeaderText = "Base";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "TotalCuota";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn10.HeaderText = "Cuota Iva";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Total";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn11.FillWeight = 120F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Total";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "TotalSuplidos";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn7.HeaderText = "Suplidos";
            this.dataGridViewTextBoxColumn7.MaxInputLength = 8;
            this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "TotalPagar";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn8.HeaderText = "Total a pagar";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bSTotal
            // 
            this.bSTotal.PositionSource = -1;
            // 
            // dataGridIva
            // 
            this.dataGridIva.AutoGenerateColumns = false;
            this.dataGridIva.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridIva.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19});
            this.dataGridIva.DataSource = this.bSIva;
            this.dataGridIva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridIva.EnableHeadersVisualStyles = false;
            this.dataGridIva.Location = new System.Drawing.Point(3, 233);
            this.dataGridIva.MultiSelect = false;
            this.dataGridIva.Name = "dataGridIva";
            this.dataGridIva.Ordenable = true;
            this.dataGridIva.ReadOnly = true;
            this.dataGridIva.RowHeadersWidth = 51;
            this.dataGridIva.Size = new System.Drawing.Size(1248, 71);
            this.dataGridIva.TabIndex = 25;
            this.dataGridIva.SelectionChanged += new System.EventHandler(this.dataGridIva_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn15.FillWeight = 200F;
            this.dataGridViewTextBoxColumn15.HeaderText = "Tipo de IVA";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.FillWeight = 200F;
            this.dataGridViewTextBoxColumn16.HeaderText = "";
            this.dataGridViewTextBoxColumn16.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn16.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "Base";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn20.HeaderText = "Base";
            this.dataGridViewTextBoxColumn20.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "Cuota";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn21.HeaderText = "Cuota Iva";
            this.dataGridViewTextBoxColumn21.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "Total";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn22.FillWeight = 120F;
            this.dataGridViewTextBoxColumn22.HeaderText = "Total Base";
            this.dataGridViewTextBoxColumn22.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Suplidos";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn18.HeaderText = "Suplido";
            this.dataGridViewTextBoxColumn18.MaxInputLength = 8;
            this.dataGridViewTextBoxColumn18.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "TotalPagar";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn19.HeaderText = "Total Factura";
            this.dataGridViewTextBoxColumn19.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bSIva
            // 
            this.bSIva.PositionSource = -1;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Location = new System.Drawing.Point(12, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox2.Size = new System.Drawing.Size(1260, 230);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cabecera";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.gnTextBoxCabecera, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gnAvisos, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.listBoxFraAnterior, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAnulada, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1254, 195);
            this.tableLayoutPanel1.TabIndex = 36;
            // 
            // gnTextBoxCabecera
            // 
            this.gnTextBoxCabecera.AcceptsReturn = false;
            this.gnTextBoxCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gnTextBoxCabecera.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.gnTextBoxCabecera.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.gnTextBoxCabecera.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.gnTextBoxCabecera.Enabled = false;
            this.gnTextBoxCabecera.HideSelection = true;
            this.gnTextBoxCabecera.Label = "Datos de cabecera";
            this.gnTextBoxCabecera.Lines = new string[] {
        "gnTextBox1"};
            this.gnTextBoxCabecera.Location = new System.Drawing.Point(253, 3);
            this.gnTextBoxCabecera.MaxLength = 32767;
            this.gnTextBoxCabecera.Multiline = true;
            this.gnTextBoxCabecera.Name = "gnTextBoxCabecera";
            this.gnTextBoxCabecera.PasswordChar = '\0';
            this.gnTextBoxCabecera.PlaceHolderText = null;
            this.gnTextBoxCabecera.ReadOnly = false;
            this.gnTextBoxCabecera.Requerido = false;
            this.gnTextBoxCabecera.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gnTextBoxCabecera.SelectionLength = 0;
            this.gnTextBoxCabecera.SelectionStart = 0;
            this.gnTextBoxCabecera.Size = new System.Drawing.Size(746, 130);
            this.gnTextBoxCabecera.SoloNumeros = false;
            this.gnTextBoxCabecera.TabIndex = 34;
            this.gnTextBoxCabecera.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnTextBoxCabecera.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnAvisos
            // 
            this.gnAvisos.AcceptsReturn = false;
            this.gnAvisos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gnAvisos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.gnAvisos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.gnAvisos.AutoScroll = true;
            this.gnAvisos.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.gnAvisos.HideSelection = true;
            this.gnAvisos.Label = "Avisos";
            this.gnAvisos.Lines = new string[] {
        "gnTextBox1"};
            this.gnAvisos.Location = new System.Drawing.Point(253, 139);
            this.gnAvisos.MaxLength = 32767;
            this.gnAvisos.Multiline = true;
            this.gnAvisos.Name = "gnAvisos";
            this.gnAvisos.PasswordChar = '\0';
            this.gnAvisos.PlaceHolderText = null;
            this.gnAvisos.ReadOnly = true;
            this.gnAvisos.Requerido = false;
            this.gnAvisos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gnAvisos.SelectionLength = 0;
            this.gnAvisos.SelectionStart = 0;
            this.gnAvisos.Size = new System.Drawing.Size(746, 53);
            this.gnAvisos.SoloNumeros = false;
            this.gnAvisos.TabIndex = 35;
            this.gnAvisos.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnAvisos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.gnAvisos.Visible = false;
            // 
            // listBoxFraAnterior
            // 
            this.listBoxFraAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxFraAnterior.FormattingEnabled = true;
            this.listBoxFraAnterior.Location = new System.Drawing.Point(1005, 3);
            this.listBoxFraAnterior.Name = "listBoxFraAnterior";
            this.listBoxFraAnterior.Size = new System.Drawing.Size(246, 121);
            this.listBoxFraAnterior.TabIndex = 4;
            this.listBoxFraAnterior.Visible = false;
            this.listBoxFraAnterior.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // lblAnulada
            // 
            this.lblAnulada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAnulada.Estado = RalriRia.Labels.EstadoLabel.Warning;
            this.lblAnulada.Location = new System.Drawing.Point(1005, 147);
            this.lblAnulada.Name = "lblAnulada";
            this.lblAnulada.Size = new System.Drawing.Size(246, 37);
            this.lblAnulada.TabIndex = 31;
            this.lblAnulada.Text = "ANULADA";
            this.lblAnulada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAnulada.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.Fecha, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.textSuNum, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.ComboSerie, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textNum, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(244, 189);
            this.tableLayoutPanel2.TabIndex = 36;
            // 
            // Fecha
            // 
            this.Fecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Fecha.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSTotal, "Fecha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Fecha.Label = "Fecha";
            this.Fecha.Location = new System.Drawing.Point(4, 3);
            this.Fecha.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.Fecha.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.Fecha.Name = "Fecha";
            this.Fecha.Requerido = false;
            this.Fecha.Size = new System.Drawing.Size(236, 40);
            this.Fecha.TabIndex = 6;
            this.Fecha.Value = new System.DateTime(2023, 11, 21, 0, 0, 0, 0);
            // 
            // textSuNum
            // 
            this.textSuNum.AcceptsReturn = false;
            this.textSuNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textSuNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textSuNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textSuNum.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textSuNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSTotal, "SuNum", true));
            this.textSuNum.HideSelection = true;
            this.textSuNum.Label = "Su núm.";
            this.textSuNum.Lines = new string[0];
            this.textSuNum.Location = new System.Drawing.Point(3, 145);
            this.textSuNum.MaxLength = 20;
            this.textSuNum.Multiline = false;
            this.textSuNum.Name = "textSuNum";
            this.textSuNum.PasswordChar = '\0';
            this.textSuNum.PlaceHolderText = null;
            this.textSuNum.ReadOnly = false;
            this.textSuNum.Requerido = false;
            this.textSuNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textSuNum.SelectionLength = 0;
            this.textSuNum.SelectionStart = 0;
            this.textSuNum.Size = new System.Drawing.Size(238, 39);
            this.textSuNum.SoloNumeros = false;
            this.textSuNum.TabIndex = 2;
            this.textSuNum.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.textSuNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // ComboSerie
            // 
            this.ComboSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboSerie.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSTotal, "IdSerie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboSerie.DisplayMember = "Nombre";
            this.ComboSerie.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ComboSerie.DropDownHeight = 200;
            this.ComboSerie.DropDownWidth = 236;
            this.ComboSerie.DroppedDown = false;
            this.ComboSerie.FormattingEnabled = true;
            this.ComboSerie.Label = "Serie";
            this.ComboSerie.Location = new System.Drawing.Point(4, 52);
            this.ComboSerie.MaxDropDownItems = 8;
            this.ComboSerie.MinimumSize = new System.Drawing.Size(18, 19);
            this.ComboSerie.ModoFactura = DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ventas;
            this.ComboSerie.Name = "ComboSerie";
            this.ComboSerie.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ComboSerie.Requerido = false;
            this.ComboSerie.SelectedIndex = -1;
            this.ComboSerie.SelectedItem = null;
            this.ComboSerie.Size = new System.Drawing.Size(236, 37);
            this.ComboSerie.Sorted = false;
            this.ComboSerie.TabIndex = 5;
            this.ComboSerie.TipoFactura = null;
            this.ComboSerie.Value = 0;
            this.ComboSerie.ValueMember = "Id";
            this.ComboSerie.onCambio += new System.EventHandler(this.ComboSerie_onCambio);
            // 
            // textNum
            // 
            this.textNum.AcceptsReturn = false;
            this.textNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNum.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSTotal, "Numero", true));
            this.textNum.HideSelection = true;
            this.textNum.Label = "Número";
            this.textNum.Lines = new string[0];
            this.textNum.Location = new System.Drawing.Point(3, 98);
            this.textNum.MaxLength = 32767;
            this.textNum.Multiline = false;
            this.textNum.Name = "textNum";
            this.textNum.PasswordChar = '\0';
            this.textNum.PlaceHolderText = null;
            this.textNum.ReadOnly = false;
            this.textNum.Requerido = false;
            this.textNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNum.SelectionLength = 0;
            this.textNum.SelectionStart = 0;
            this.textNum.Size = new System.Drawing.Size(238, 39);
            this.textNum.SoloNumeros = false;
            this.textNum.TabIndex = 2;
            this.textNum.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.textNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripSplitBorrar,
            this.gnToolStripSplitButtonAnular,
            this.toolStripZuzendu,
            this.gnToolStripButtonModificar1,
            this.gnToolStripRectificar,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 32;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Oscuro;
            // 
            // gnToolStripButtonAceptar
            // 
            this.gnToolStripButtonAceptar.AccId = 0;
            this.gnToolStripButtonAceptar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar.Name = "gnToolStripButtonAceptar";
            this.gnToolStripButtonAceptar.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar.Svg = RalriRia.Clases.SvgFile.GetFrom("Aceptar", ValdaRio.Properties.Resources.Aceptar);
            this.gnToolStripButtonAceptar.Text = "Aceptar";
            this.gnToolStripButtonAceptar.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonModificar1
            // 
            this.gnToolStripButtonModificar1.AccId = 0;
            this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
            this.gnToolStripButtonModificar1.Click += new System.EventHandler(this.gnToolStripButtonModificar1_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // gnToolStripSplitButtonAnular
            // 
            this.gnToolStripSplitButtonAnular.AccId = 0;
            this.gnToolStripSplitButtonAnular.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripSplitButtonAnular.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripSplitButtonAnular.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripSplitButtonAnular.Name = "gnToolStripSplitButtonAnular";
            this.gnToolStripSplitButtonAnular.Size = new System.Drawing.Size(186, 55);
            this.gnToolStripSplitButtonAnular.Svg = RalriRia.Clases.SvgFile.GetFrom("AnularFactura", ValdaRio.Properties.Resources.AnularFactura);
            this.gnToolStripSplitButtonAnular.Text = "Anular factura";
            this.gnToolStripSplitButtonAnular.Visible = false;
            this.gnToolStripSplitButtonAnular.Click += new System.EventHandler(this.gnToolStripSplitButtonAnular_ButtonClick);
            // 
            // gnToolStripSplitBorrar
            // 
            this.gnToolStripSplitBorrar.AccId = 0;
            this.gnToolStripSplitBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripSplitBorrar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripSplitBorrar.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripSplitBorrar.Name = "gnToolStripSplitBorrar";
            this.gnToolStripSplitBorrar.Size = new System.Drawing.Size(183, 55);
            this.gnToolStripSplitBorrar.Svg = RalriRia.Clases.SvgFile.GetFrom("Borrar_01", ValdaRio.Properties.Resources.Borrar_01);
            this.gnToolStripSplitBorrar.Text = "Borrar factura";
            this.gnToolStripSplitBorrar.Visible = false;
            this.gnToolStripSplitBorrar.Click += new System.EventHandler(this.gnToolStripSplitBorrar_Click);
            // 
            // gnToolStripRectificar
            // 
            this.gnToolStripRectificar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripMenuItemDiferencias,
            this.gnToolStripMenuItemSustitucion});
            this.gnToolStripRectificar.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripRectificar.Name = "gnToolStripRectificar";
            this.gnToolStripRectificar.Size = new System.Drawing.Size(162, 55);
            this.gnToolStripRectificar.Svg = RalriRia.Clases.SvgFile.GetFrom("Modificar", ValdaRio.Properties.Resources.Modificar);
            this.gnToolStripRectificar.Text = "Rectificar";
            this.gnToolStripRectificar.Visible = false;
            // 
            // gnToolStripMenuItemDiferencias
            // 
            this.gnToolStripMenuItemDiferencias.Alto = 48;
            this.gnToolStripMenuItemDiferencias.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripMenuItemDiferencias.MostrarCuadroIcono = true;
            this.gnToolStripMenuItemDiferencias.Name = "gnToolStripMenuItemDiferencias";
            this.gnToolStripMenuItemDiferencias.Size = new System.Drawing.Size(244, 54);
            this.gnToolStripMenuItemDiferencias.Svg = RalriRia.Clases.SvgFile.GetFrom("GruposContables", ValdaRio.Properties.Resources.GruposContables);
            this.gnToolStripMenuItemDiferencias.Tag = "diferencia";
            this.gnToolStripMenuItemDiferencias.Text = "Por diferencias";
            this.gnToolStripMenuItemDiferencias.Click += new System.EventHandler(this.rectificarFactura);
            // 
            // gnToolStripMenuItemSustitucion
            // 
            this.gnToolStripMenuItemSustitucion.Alto = 48;
            this.gnToolStripMenuItemSustitucion.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripMenuItemSustitucion.MostrarCuadroIcono = true;
            this.gnToolStripMenuItemSustitucion.Name = "gnToolStripMenuItemSustitucion";
            this.gnToolStripMenuItemSustitucion.Size = new System.Drawing.Size(244, 54);
            this.gnToolStripMenuItemSustitucion.Svg = RalriRia.Clases.SvgFile.GetFrom("Traslado", ValdaRio.Properties.Resources.Traslado);
            this.gnToolStripMenuItemSustitucion.Tag = "sustitución";
            this.gnToolStripMenuItemSustitucion.Text = "Por sustitución";
            this.gnToolStripMenuItemSustitucion.Click += new System.EventHandler(this.rectificarFactura);
            // 
            // toolStripZuzendu
            // 
            this.toolStripZuzendu.AccId = 0;
            this.toolStripZuzendu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripZuzendu.ForeColor = System.Drawing.Color.Black;
            this.toolStripZuzendu.Name = "toolStripZuzendu";
            this.toolStripZuzendu.Size = new System.Drawing.Size(197, 52);
            this.toolStripZuzendu.Svg = RalriRia.Clases.SvgFile.GetFrom("Configurar_examenes", ValdaRio.Properties.Resources.Configurar_examenes);
            this.toolStripZuzendu.Text = "Subsanar envio";
            this.toolStripZuzendu.Click += new System.EventHandler(this.subsanarFactura);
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
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 52);
            // 
            // DocDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1284, 670);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(8, 11, 8, 11);
            this.Name = "DocDetalle";
            this.Text = "Factura";
            this.Shown += new System.EventHandler(this.DocDetalle_Shown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.toolStripFra.ResumeLayout(false);
            this.toolStripFra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSIva)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
