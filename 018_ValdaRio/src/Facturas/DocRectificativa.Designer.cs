using System.Windows.Forms;

namespace ValdaRio.Facturas
{
    partial class DocRectificativa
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

        #region Windows Forms Designer generated code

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
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStripFra = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripButton2 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripBaja2 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.dataGridLineas = new RalriRia.Grid.GNGrid();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.dataGridTotal = new RalriRia.Grid.GNGrid();
            this.bSTotal = new System.Windows.Forms.GBindingSource(this.components);
            this.dataGridIva = new RalriRia.Grid.GNGrid();
            this.bSIva = new System.Windows.Forms.GBindingSource(this.components);
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.Fecha = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.listBoxFraAnterior = new System.Windows.Forms.ListBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.txtImporteRect = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImgEdita = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Iva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.toolStripFra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSIva)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tableLayoutPanel4);
            this.groupBox1.Location = new System.Drawing.Point(12, 173);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(881, 304);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lineas";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.toolStripFra, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.dataGridLineas, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.dataGridTotal, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.dataGridIva, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(875, 269);
            this.tableLayoutPanel4.TabIndex = 28;
            // 
            // toolStripFra
            // 
            this.toolStripFra.AutoSize = false;
            this.toolStripFra.BackColor = System.Drawing.Color.Transparent;
            this.toolStripFra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripFra.DropDownButtonWidth = 18;
            this.toolStripFra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton1,
            this.toolStripBaja2});
            this.toolStripFra.Location = new System.Drawing.Point(0, 0);
            this.toolStripFra.MargenDerecho = 1;
            this.toolStripFra.Name = "toolStripFra";
            this.toolStripFra.Size = new System.Drawing.Size(1167, 32);
            this.toolStripFra.TabIndex = 27;
            this.toolStripFra.Text = "Fuente";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AccId = 0;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(113, 35);
            this.toolStripButton2.Svg = RalriRia.Clases.SvgFile.GetFrom("Nuevo", ValdaRio.Properties.Resources.Nuevo);
            this.toolStripButton2.Text = "Agregar línea";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AccId = 0;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(122, 35);
            this.toolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Modificar", ValdaRio.Properties.Resources.Modificar);
            this.toolStripButton1.Text = "Modificar linea";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripBaja2
            // 
            this.toolStripBaja2.AccId = 0;
            this.toolStripBaja2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBaja2.ForeColor = System.Drawing.Color.Black;
            this.toolStripBaja2.Name = "toolStripBaja2";
            this.toolStripBaja2.Size = new System.Drawing.Size(103, 35);
            this.toolStripBaja2.Svg = RalriRia.Clases.SvgFile.GetFrom("Borrar_01", ValdaRio.Properties.Resources.Borrar_01);
            this.toolStripBaja2.Text = "Borrar linea";
            this.toolStripBaja2.Click += new System.EventHandler(this.toolStripBaja2_Click);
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
            this.Total});
            this.dataGridLineas.DataSource = this.bS;
            this.dataGridLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridLineas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridLineas.EnableHeadersVisualStyles = false;
            this.dataGridLineas.Location = new System.Drawing.Point(3, 41);
            this.dataGridLineas.MultiSelect = false;
            this.dataGridLineas.Name = "dataGridLineas";
            this.dataGridLineas.Ordenable = true;
            this.dataGridLineas.Size = new System.Drawing.Size(869, 105);
            this.dataGridLineas.TabIndex = 25;
            this.dataGridLineas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridLineas_CellClick);
            this.dataGridLineas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridLineas_CellContentClick);
            this.dataGridLineas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridLineas_CellFormatting);
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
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
            this.dataGridTotal.Location = new System.Drawing.Point(3, 242);
            this.dataGridTotal.MultiSelect = false;
            this.dataGridTotal.Name = "dataGridTotal";
            this.dataGridTotal.Ordenable = true;
            this.dataGridTotal.ReadOnly = true;
            this.dataGridTotal.Size = new System.Drawing.Size(869, 24);
            this.dataGridTotal.TabIndex = 25;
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
            this.dataGridIva.Location = new System.Drawing.Point(3, 152);
            this.dataGridIva.MultiSelect = false;
            this.dataGridIva.Name = "dataGridIva";
            this.dataGridIva.Ordenable = true;
            this.dataGridIva.ReadOnly = true;
            this.dataGridIva.Size = new System.Drawing.Size(869, 84);
            this.dataGridIva.TabIndex = 25;
            this.dataGridIva.SelectionChanged += new System.EventHandler(this.dataGridIva_SelectionChanged);
            // 
            // bSIva
            // 
            this.bSIva.PositionSource = -1;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.Fecha);
            this.groupBox2.Controls.Add(this.listBoxFraAnterior);
            this.groupBox2.Controls.Add(this.listBox1);
            this.groupBox2.Location = new System.Drawing.Point(12, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox2.Size = new System.Drawing.Size(881, 109);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cabecera";
            // 
            // Fecha
            // 
            this.Fecha.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Fecha.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSTotal, "Fecha", true));
            this.Fecha.Enabled = false;
            this.Fecha.Label = "Fecha";
            this.Fecha.Location = new System.Drawing.Point(3, 43);
            this.Fecha.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.Fecha.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.Fecha.Name = "Fecha";
            this.Fecha.Requerido = false;
            this.Fecha.Size = new System.Drawing.Size(154, 40);
            this.Fecha.TabIndex = 6;
            this.Fecha.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // listBoxFraAnterior
            // 
            this.listBoxFraAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxFraAnterior.FormattingEnabled = true;
            this.listBoxFraAnterior.Location = new System.Drawing.Point(694, 27);
            this.listBoxFraAnterior.Name = "listBoxFraAnterior";
            this.listBoxFraAnterior.Size = new System.Drawing.Size(181, 82);
            this.listBoxFraAnterior.TabIndex = 4;
            this.listBoxFraAnterior.Visible = false;
            this.listBoxFraAnterior.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(164, 27);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(711, 82);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // txtImporteRect
            // 
            this.txtImporteRect.AcceptsReturn = false;
            this.txtImporteRect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImporteRect.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtImporteRect.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtImporteRect.ColorTexto = 0;
            this.txtImporteRect.Enabled = false;
            this.txtImporteRect.HideSelection = true;
            this.txtImporteRect.Label = "Importe rectificación";
            this.txtImporteRect.Lines = new string[] {
        "0"};
            this.txtImporteRect.Location = new System.Drawing.Point(706, 490);
            this.txtImporteRect.MaxLength = 32767;
            this.txtImporteRect.Multiline = false;
            this.txtImporteRect.Name = "txtImporteRect";
            this.txtImporteRect.PasswordChar = '\0';
            this.txtImporteRect.PlaceHolderText = null;
            this.txtImporteRect.ReadOnly = false;
            this.txtImporteRect.Requerido = false;
            this.txtImporteRect.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtImporteRect.SelectionLength = 0;
            this.txtImporteRect.SelectionStart = 0;
            this.txtImporteRect.Size = new System.Drawing.Size(181, 39);
            this.txtImporteRect.SoloNumeros = false;
            this.txtImporteRect.TabIndex = 32;
            this.txtImporteRect.TamanoLetra = ((RalriRia.Temas.TamanoLetra)(-1));
            this.txtImporteRect.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 33;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Pantalla;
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
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "NombreConcepto";
            this.Concepto.FillWeight = 144.0649F;
            this.Concepto.HeaderText = "Concepto";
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
            this.Importe.Name = "Importe";
            // 
            // Unidades
            // 
            this.Unidades.DataPropertyName = "Unidades";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Unidades.DefaultCellStyle = dataGridViewCellStyle2;
            this.Unidades.FillWeight = 36.01622F;
            this.Unidades.HeaderText = "Unidades";
            this.Unidades.Name = "Unidades";
            this.Unidades.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Iva
            // 
            this.Iva.DataPropertyName = "NombreIVA";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Iva.DefaultCellStyle = dataGridViewCellStyle3;
            this.Iva.FillWeight = 36.01622F;
            this.Iva.HeaderText = "Iva";
            this.Iva.Name = "Iva";
            this.Iva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Iva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.Total.DefaultCellStyle = dataGridViewCellStyle4;
            this.Total.FillWeight = 86.43894F;
            this.Total.HeaderText = "Importe";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 200F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Concepto";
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
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "TotalBase";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn9.HeaderText = "Base";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "TotalCuota";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn10.HeaderText = "Cuota Iva";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Total";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn11.FillWeight = 120F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Total";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "TotalSuplidos";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn7.HeaderText = "Suplidos";
            this.dataGridViewTextBoxColumn7.MaxInputLength = 8;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "TotalPagar";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn8.HeaderText = "Total a pagar";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn15.FillWeight = 200F;
            this.dataGridViewTextBoxColumn15.HeaderText = "Tipo de IVA";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "DoLNombre";
            this.dataGridViewTextBoxColumn16.FillWeight = 200F;
            this.dataGridViewTextBoxColumn16.HeaderText = "";
            this.dataGridViewTextBoxColumn16.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "Base";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn20.HeaderText = "Base";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "Cuota";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn21.HeaderText = "Cuota Iva";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "Total";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn22.FillWeight = 120F;
            this.dataGridViewTextBoxColumn22.HeaderText = "Total Factura";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Suplidos";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn18.HeaderText = "Suplido";
            this.dataGridViewTextBoxColumn18.MaxInputLength = 8;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "TotalPagar";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn19.HeaderText = "Total a pagar";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DocRectificativa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(905, 541);
            this.Controls.Add(this.txtImporteRect);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MinimumSize = new System.Drawing.Size(700, 480);
            this.Name = "DocRectificativa";
            this.Text = "Factura Rectificativa";
            this.Shown += new System.EventHandler(this.DocDetalle_Shown);
            this.VisibleChanged += new System.EventHandler(this.DocDetalle_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.toolStripFra.ResumeLayout(false);
            this.toolStripFra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSIva)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        protected RalriRia.ToolStripControls.GnToolStripPequeno toolStripFra;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripButton2;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripButton1;
        protected RalriRia.ToolStripControls.GnToolStripButton toolStripBaja2;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private RalriRia.Grid.GNGrid dataGridLineas;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private RalriRia.Grid.GNGrid dataGridIva;
        private ListBox listBox1;
        private TableLayoutPanel tableLayoutPanel4;
        private GBindingSource bS;
        private RalriRia.Grid.GNGrid dataGridTotal;
        private GBindingSource bSTotal;
        private ListBox listBoxFraAnterior;
        private GBindingSource bSIva;
        private RalriRia.DateTimePickers.GnDateTimePicker Fecha;
        private RalriRia.TextBoxes.GnTextBox txtImporteRect;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn ImgEdita;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn Iva;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
    }
}
