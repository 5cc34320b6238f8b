namespace ValdaRio.Caja {
    partial class Arqueo {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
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
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.dataGridArqueo = new RalriRia.Grid.GNGrid();
            this.Estado = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.Pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Real = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FondoAnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncrementoFondo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalidaAdelantada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnElCajon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BCal = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.Descuadre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox4 = new RalriRia.TextBoxes.GnTextBox();
            this.bSCab = new System.Windows.Forms.GBindingSource(this.components);
            this.textBoxFecha = new RalriRia.TextBoxes.GnTextBox();
            this.textBox3 = new RalriRia.TextBoxes.GnTextBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxTipoDes = new RalriRia.TextBoxes.GnTextBox();
            this.textBoxTipo = new RalriRia.TextBoxes.GnTextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.TextObs = new RalriRia.TextBoxes.GnTextBox();
            this.groupBoxArqueo = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridArqueoTotal = new RalriRia.Grid.GNGrid();
            this.EstadoTotal = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BCalTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxFondo = new RalriRia.Paneles.GnGroupBox();
            this.dataGridFondo = new RalriRia.Grid.GNGrid();
            this.SPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Salida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fondo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BCal3 = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.timerFecha = new System.Windows.Forms.Timer(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridArqueo)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSCab)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxArqueo.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridArqueoTotal)).BeginInit();
            this.groupBoxFondo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFondo)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // dataGridArqueo
            // 
            this.dataGridArqueo.AutoGenerateColumns = false;
            this.dataGridArqueo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridArqueo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Estado,
            this.Pago,
            this.Real,
            this.FondoAnt,
            this.IncrementoFondo,
            this.SalidaAdelantada,
            this.EnElCajon,
            this.BCal,
            this.Descuadre});
            this.dataGridArqueo.DataSource = this.bS;
            this.dataGridArqueo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridArqueo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridArqueo.EnableHeadersVisualStyles = false;
            this.dataGridArqueo.Location = new System.Drawing.Point(3, 3);
            this.dataGridArqueo.MultiSelect = false;
            this.dataGridArqueo.Name = "dataGridArqueo";
            this.dataGridArqueo.Ordenable = true;
            this.dataGridArqueo.Size = new System.Drawing.Size(967, 103);
            this.dataGridArqueo.TabIndex = 23;
            this.dataGridArqueo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridArqueo_CellClick);
            this.dataGridArqueo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridArqueo_CellFormatting_1);
            this.dataGridArqueo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridArqueo_CellPainting);
            this.dataGridArqueo.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridArqueo_CellValueChanged);
            this.dataGridArqueo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridArqueo_DataError);
            // 
            // Estado
            // 
            this.Estado.FillWeight = 1F;
            this.Estado.HeaderText = "";
            this.Estado.MinimumWidth = 35;
            this.Estado.Name = "Estado";
            this.Estado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Pago
            // 
            this.Pago.DataPropertyName = "PagNombre";
            this.Pago.HeaderText = "Forma Pago";
            this.Pago.Name = "Pago";
            this.Pago.ReadOnly = true;
            this.Pago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Real
            // 
            this.Real.DataPropertyName = "ArLReal";
            dataGridViewCellStyle1.Format = "C2";
            this.Real.DefaultCellStyle = dataGridViewCellStyle1;
            this.Real.HeaderText = "Real";
            this.Real.Name = "Real";
            this.Real.ReadOnly = true;
            this.Real.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FondoAnt
            // 
            this.FondoAnt.DataPropertyName = "ArLFondoAnterior";
            dataGridViewCellStyle2.Format = "C2";
            this.FondoAnt.DefaultCellStyle = dataGridViewCellStyle2;
            this.FondoAnt.HeaderText = "Fondo Anterior";
            this.FondoAnt.Name = "FondoAnt";
            this.FondoAnt.ReadOnly = true;
            this.FondoAnt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IncrementoFondo
            // 
            this.IncrementoFondo.DataPropertyName = "ArLIncrementoFondo";
            dataGridViewCellStyle3.Format = "C2";
            this.IncrementoFondo.DefaultCellStyle = dataGridViewCellStyle3;
            this.IncrementoFondo.HeaderText = "Incremento fondo";
            this.IncrementoFondo.Name = "IncrementoFondo";
            this.IncrementoFondo.ReadOnly = true;
            // 
            // SalidaAdelantada
            // 
            this.SalidaAdelantada.DataPropertyName = "ArLSalidaAdelantada";
            dataGridViewCellStyle4.Format = "C2";
            this.SalidaAdelantada.DefaultCellStyle = dataGridViewCellStyle4;
            this.SalidaAdelantada.HeaderText = "Salida adelantada";
            this.SalidaAdelantada.Name = "SalidaAdelantada";
            this.SalidaAdelantada.ReadOnly = true;
            // 
            // EnElCajon
            // 
            this.EnElCajon.DataPropertyName = "ArLDeclarado";
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.EnElCajon.DefaultCellStyle = dataGridViewCellStyle5;
            this.EnElCajon.HeaderText = "En el cajón";
            this.EnElCajon.Name = "EnElCajon";
            this.EnElCajon.ReadOnly = true;
            this.EnElCajon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BCal
            // 
            this.BCal.FillWeight = 1F;
            this.BCal.HeaderText = "";
            this.BCal.MinimumWidth = 35;
            this.BCal.Name = "BCal";
            this.BCal.ReadOnly = true;
            this.BCal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Descuadre
            // 
            this.Descuadre.DataPropertyName = "Descuadre";
            dataGridViewCellStyle6.Format = "C2";
            this.Descuadre.DefaultCellStyle = dataGridViewCellStyle6;
            this.Descuadre.HeaderText = "Descuadre";
            this.Descuadre.Name = "Descuadre";
            this.Descuadre.ReadOnly = true;
            this.Descuadre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(985, 46);
            this.panel1.TabIndex = 27;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.textBox4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxFecha, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(985, 46);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // textBox4
            // 
            this.textBox4.AcceptsReturn = false;
            this.textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox4.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCab, "UsuNombre", true));
            this.textBox4.HideSelection = true;
            this.textBox4.Label = "Usuario creador";
            this.textBox4.Lines = new string[0];
            this.textBox4.Location = new System.Drawing.Point(741, 3);
            this.textBox4.MaxLength = 32767;
            this.textBox4.Multiline = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.PasswordChar = '\0';
            this.textBox4.PlaceHolderText = null;
            this.textBox4.ReadOnly = true;
            this.textBox4.Requerido = false;
            this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox4.SelectionLength = 0;
            this.textBox4.SelectionStart = 0;
            this.textBox4.Size = new System.Drawing.Size(241, 39);
            this.textBox4.SoloNumeros = false;
            this.textBox4.TabIndex = 27;
            this.textBox4.TabStop = false;
            this.textBox4.TamanoLetra = RalriRia.Temas.TamanoLetra.PorDefecto;
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // bSCab
            // 
            this.bSCab.PositionSource = -1;
            // 
            // textBoxFecha
            // 
            this.textBoxFecha.AcceptsReturn = false;
            this.textBoxFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFecha.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxFecha.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxFecha.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBoxFecha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCab, "ArqFecha", true));
            this.textBoxFecha.HideSelection = true;
            this.textBoxFecha.Label = "Fecha";
            this.textBoxFecha.Lines = new string[0];
            this.textBoxFecha.Location = new System.Drawing.Point(3, 3);
            this.textBoxFecha.MaxLength = 32767;
            this.textBoxFecha.Multiline = false;
            this.textBoxFecha.Name = "textBoxFecha";
            this.textBoxFecha.PasswordChar = '\0';
            this.textBoxFecha.PlaceHolderText = null;
            this.textBoxFecha.ReadOnly = true;
            this.textBoxFecha.Requerido = false;
            this.textBoxFecha.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxFecha.SelectionLength = 0;
            this.textBoxFecha.SelectionStart = 0;
            this.textBoxFecha.Size = new System.Drawing.Size(240, 39);
            this.textBoxFecha.SoloNumeros = false;
            this.textBoxFecha.TabIndex = 27;
            this.textBoxFecha.TabStop = false;
            this.textBoxFecha.TamanoLetra = RalriRia.Temas.TamanoLetra.PorDefecto;
            this.textBoxFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = false;
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox3.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCab, "_ArqueoDe", true));
            this.textBox3.HideSelection = true;
            this.textBox3.Label = "Arqueo de";
            this.textBox3.Lines = new string[0];
            this.textBox3.Location = new System.Drawing.Point(495, 3);
            this.textBox3.MaxLength = 32767;
            this.textBox3.Multiline = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.PasswordChar = '\0';
            this.textBox3.PlaceHolderText = null;
            this.textBox3.ReadOnly = true;
            this.textBox3.Requerido = false;
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox3.SelectionLength = 0;
            this.textBox3.SelectionStart = 0;
            this.textBox3.Size = new System.Drawing.Size(240, 39);
            this.textBox3.SoloNumeros = false;
            this.textBox3.TabIndex = 27;
            this.textBox3.TabStop = false;
            this.textBox3.TamanoLetra = RalriRia.Temas.TamanoLetra.PorDefecto;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel4.Controls.Add(this.textBoxTipoDes, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBoxTipo, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(246, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(246, 46);
            this.tableLayoutPanel4.TabIndex = 28;
            // 
            // textBoxTipoDes
            // 
            this.textBoxTipoDes.AcceptsReturn = false;
            this.textBoxTipoDes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTipoDes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxTipoDes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxTipoDes.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBoxTipoDes.HideSelection = true;
            this.textBoxTipoDes.Label = "Descripción tipo";
            this.textBoxTipoDes.Lines = new string[0];
            this.textBoxTipoDes.Location = new System.Drawing.Point(52, 3);
            this.textBoxTipoDes.MaxLength = 32767;
            this.textBoxTipoDes.Multiline = false;
            this.textBoxTipoDes.Name = "textBoxTipoDes";
            this.textBoxTipoDes.PasswordChar = '\0';
            this.textBoxTipoDes.PlaceHolderText = null;
            this.textBoxTipoDes.ReadOnly = true;
            this.textBoxTipoDes.Requerido = false;
            this.textBoxTipoDes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxTipoDes.SelectionLength = 0;
            this.textBoxTipoDes.SelectionStart = 0;
            this.textBoxTipoDes.Size = new System.Drawing.Size(191, 39);
            this.textBoxTipoDes.SoloNumeros = false;
            this.textBoxTipoDes.TabIndex = 29;
            this.textBoxTipoDes.TabStop = false;
            this.textBoxTipoDes.TamanoLetra = RalriRia.Temas.TamanoLetra.PorDefecto;
            this.textBoxTipoDes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBoxTipo
            // 
            this.textBoxTipo.AcceptsReturn = false;
            this.textBoxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTipo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxTipo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxTipo.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBoxTipo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCab, "ArqTipo", true));
            this.textBoxTipo.HideSelection = true;
            this.textBoxTipo.Label = "Tipo";
            this.textBoxTipo.Lines = new string[0];
            this.textBoxTipo.Location = new System.Drawing.Point(3, 3);
            this.textBoxTipo.MaxLength = 32767;
            this.textBoxTipo.Multiline = false;
            this.textBoxTipo.Name = "textBoxTipo";
            this.textBoxTipo.PasswordChar = '\0';
            this.textBoxTipo.PlaceHolderText = null;
            this.textBoxTipo.ReadOnly = true;
            this.textBoxTipo.Requerido = false;
            this.textBoxTipo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxTipo.SelectionLength = 0;
            this.textBoxTipo.SelectionStart = 0;
            this.textBoxTipo.Size = new System.Drawing.Size(43, 39);
            this.textBoxTipo.SoloNumeros = false;
            this.textBoxTipo.TabIndex = 28;
            this.textBoxTipo.TabStop = false;
            this.textBoxTipo.TamanoLetra = RalriRia.Temas.TamanoLetra.PorDefecto;
            this.textBoxTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.TextObs, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxArqueo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxFondo, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 101);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(985, 381);
            this.tableLayoutPanel2.TabIndex = 28;
            // 
            // TextObs
            // 
            this.TextObs.AcceptsReturn = false;
            this.TextObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextObs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.TextObs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.TextObs.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel2.SetColumnSpan(this.TextObs, 2);
            this.TextObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCab, "ArqObs", true));
            this.TextObs.HideSelection = true;
            this.TextObs.Label = "Observaciones";
            this.TextObs.Lines = new string[0];
            this.TextObs.Location = new System.Drawing.Point(3, 283);
            this.TextObs.MaxLength = 490;
            this.TextObs.Multiline = true;
            this.TextObs.Name = "TextObs";
            this.TextObs.PasswordChar = '\0';
            this.TextObs.PlaceHolderText = null;
            this.TextObs.ReadOnly = false;
            this.TextObs.Requerido = false;
            this.TextObs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TextObs.SelectionLength = 0;
            this.TextObs.SelectionStart = 0;
            this.TextObs.Size = new System.Drawing.Size(979, 95);
            this.TextObs.SoloNumeros = false;
            this.TextObs.TabIndex = 25;
            this.TextObs.TamanoLetra = RalriRia.Temas.TamanoLetra.PorDefecto;
            this.TextObs.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // groupBoxArqueo
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.groupBoxArqueo, 2);
            this.groupBoxArqueo.Controls.Add(this.tableLayoutPanel3);
            this.groupBoxArqueo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxArqueo.Location = new System.Drawing.Point(3, 3);
            this.groupBoxArqueo.Name = "groupBoxArqueo";
            this.groupBoxArqueo.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBoxArqueo.Size = new System.Drawing.Size(979, 162);
            this.groupBoxArqueo.TabIndex = 24;
            this.groupBoxArqueo.TabStop = false;
            this.groupBoxArqueo.Text = "Arqueo por tipos de pago";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.dataGridArqueo, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.dataGridArqueoTotal, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(973, 127);
            this.tableLayoutPanel3.TabIndex = 24;
            // 
            // dataGridArqueoTotal
            // 
            this.dataGridArqueoTotal.AutoGenerateColumns = false;
            this.dataGridArqueoTotal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridArqueoTotal.ColumnHeadersVisible = false;
            this.dataGridArqueoTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EstadoTotal,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.BCalTotal,
            this.dataGridViewTextBoxColumn5});
            this.dataGridArqueoTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridArqueoTotal.EnableHeadersVisualStyles = false;
            this.dataGridArqueoTotal.Location = new System.Drawing.Point(3, 109);
            this.dataGridArqueoTotal.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dataGridArqueoTotal.MultiSelect = false;
            this.dataGridArqueoTotal.Name = "dataGridArqueoTotal";
            this.dataGridArqueoTotal.Ordenable = true;
            this.dataGridArqueoTotal.ReadOnly = true;
            this.dataGridArqueoTotal.Size = new System.Drawing.Size(967, 15);
            this.dataGridArqueoTotal.TabIndex = 23;
            this.dataGridArqueoTotal.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridArqueoTotal_CellFormatting);
            // 
            // EstadoTotal
            // 
            this.EstadoTotal.FillWeight = 1F;
            this.EstadoTotal.HeaderText = "";
            this.EstadoTotal.MinimumWidth = 35;
            this.EstadoTotal.Name = "EstadoTotal";
            this.EstadoTotal.ReadOnly = true;
            this.EstadoTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PagNombre";
            this.dataGridViewTextBoxColumn1.HeaderText = "Forma Pago";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ArLReal";
            dataGridViewCellStyle7.Format = "C2";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn2.HeaderText = "Real";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ArLFondoAnterior";
            dataGridViewCellStyle8.Format = "C2";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn3.HeaderText = "Fondo Anterior";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ArLDeclarado";
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn4.HeaderText = "En el cajón";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // BCalTotal
            // 
            this.BCalTotal.FillWeight = 1F;
            this.BCalTotal.HeaderText = "";
            this.BCalTotal.MinimumWidth = 35;
            this.BCalTotal.Name = "BCalTotal";
            this.BCalTotal.ReadOnly = true;
            this.BCalTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BCalTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Descuadre";
            dataGridViewCellStyle10.Format = "C2";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn5.HeaderText = "Descuadre";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // groupBoxFondo
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.groupBoxFondo, 2);
            this.groupBoxFondo.Controls.Add(this.dataGridFondo);
            this.groupBoxFondo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFondo.Location = new System.Drawing.Point(3, 171);
            this.groupBoxFondo.Name = "groupBoxFondo";
            this.groupBoxFondo.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBoxFondo.Size = new System.Drawing.Size(979, 106);
            this.groupBoxFondo.TabIndex = 24;
            this.groupBoxFondo.TabStop = false;
            this.groupBoxFondo.Text = "Salida de caja y fondo de caja";
            // 
            // dataGridFondo
            // 
            this.dataGridFondo.AutoGenerateColumns = false;
            this.dataGridFondo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridFondo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SPago,
            this.Salida,
            this.Fondo,
            this.BCal3});
            this.dataGridFondo.DataSource = this.bS;
            this.dataGridFondo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridFondo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridFondo.EnableHeadersVisualStyles = false;
            this.dataGridFondo.Location = new System.Drawing.Point(3, 25);
            this.dataGridFondo.MultiSelect = false;
            this.dataGridFondo.Name = "dataGridFondo";
            this.dataGridFondo.Ordenable = true;
            this.dataGridFondo.Size = new System.Drawing.Size(973, 71);
            this.dataGridFondo.TabIndex = 23;
            this.dataGridFondo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridFondo_CellClick);
            this.dataGridFondo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridFondo_CellFormatting);
            this.dataGridFondo.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridFondo_CellValueChanged);
            this.dataGridFondo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridArqueo_DataError);
            this.dataGridFondo.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridFondo_RowPostPaint);
            // 
            // SPago
            // 
            this.SPago.DataPropertyName = "PagNombre";
            this.SPago.HeaderText = "Forma Pago";
            this.SPago.Name = "SPago";
            this.SPago.ReadOnly = true;
            this.SPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Salida
            // 
            this.Salida.DataPropertyName = "Salida";
            dataGridViewCellStyle11.Format = "C2";
            this.Salida.DefaultCellStyle = dataGridViewCellStyle11;
            this.Salida.HeaderText = "Salida de caja";
            this.Salida.Name = "Salida";
            this.Salida.ReadOnly = true;
            this.Salida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Fondo
            // 
            this.Fondo.DataPropertyName = "ArLFondo";
            dataGridViewCellStyle12.Format = "C2";
            this.Fondo.DefaultCellStyle = dataGridViewCellStyle12;
            this.Fondo.HeaderText = "Fondo de caja";
            this.Fondo.Name = "Fondo";
            this.Fondo.ReadOnly = true;
            this.Fondo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BCal3
            // 
            this.BCal3.FillWeight = 1F;
            this.BCal3.HeaderText = "";
            this.BCal3.MinimumWidth = 30;
            this.BCal3.Name = "BCal3";
            this.BCal3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // timerFecha
            // 
            this.timerFecha.Enabled = true;
            this.timerFecha.Interval = 10000;
            this.timerFecha.Tick += new System.EventHandler(this.timerFecha_Tick);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonModificar1,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 29;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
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
            // gnToolStripButtonModificar1
            // 
            this.gnToolStripButtonModificar1.AccId = 0;
            this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(179, 52);
            this.gnToolStripButtonModificar1.Svg = RalriRia.Clases.SvgFile.GetFrom("Visualizar", ValdaRio.Properties.Resources.Visualizar);
            this.gnToolStripButtonModificar1.Text = "Movimientos";
            this.gnToolStripButtonModificar1.Click += new System.EventHandler(this.toolStripModificar_Click);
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
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "ColEstado";
            this.dataGridViewImageColumn1.FillWeight = 1F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.MinimumWidth = 35;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 35;
            // 
            // Arqueo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 482);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(561, 300);
            this.Name = "Arqueo";
            this.Text = "Arqueo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Arqueo_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Arqueo_FormClosed);
            this.Load += new System.EventHandler(this.Arqueo_Load);
            this.VisibleChanged += new System.EventHandler(this.Arqueo_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridArqueo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bSCab)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBoxArqueo.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridArqueoTotal)).EndInit();
            this.groupBoxFondo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFondo)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.TextBoxes.GnTextBox textBox4;
        private RalriRia.TextBoxes.GnTextBox textBoxFecha;
        private RalriRia.TextBoxes.GnTextBox textBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Paneles.GnGroupBox groupBoxArqueo;
        private RalriRia.Paneles.GnGroupBox groupBoxFondo;
        public RalriRia.Grid.GNGrid dataGridFondo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.Grid.GNGrid dataGridArqueo;
        private RalriRia.Grid.GNGrid dataGridArqueoTotal;
        public System.Windows.Forms.GBindingSource bSCab;
        public System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.Timer timerFecha;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.TextBoxes.GnTextBox TextObs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private RalriRia.TextBoxes.GnTextBox textBoxTipoDes;
        private RalriRia.TextBoxes.GnTextBox textBoxTipo;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn Estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn Real;
        private System.Windows.Forms.DataGridViewTextBoxColumn FondoAnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn IncrementoFondo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalidaAdelantada;
        private System.Windows.Forms.DataGridViewTextBoxColumn EnElCajon;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn BCal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descuadre;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn EstadoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn BCalTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn Salida;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fondo;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn BCal3;
    }
}
