namespace ValdaRio.Facturas
{
    partial class DocListadoIVA
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.textBox1 = new RalriRia.TextBoxes.GnTextBox();
            this.textBox2 = new RalriRia.TextBoxes.GnTextBox();
            this.cmbGrConcept = new RalriRia.Combos.GnComboBox(this.components);
            this.cmbConcepto = new RalriRia.Combos.GnComboBox(this.components);
            this.comboTipo = new RalriRia.Combos.GnComboBox(this.components);
            this.textSuNum = new RalriRia.TextBoxes.GnTextBox();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.gCheckedListBoxSeries = new RalriRia.Listas.GnCheckedListBox();
            this.gnGroupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.gCheckedListBoxSeriesCompra = new RalriRia.Listas.GnCheckedListBox();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.dataGridDetalles = new RalriRia.Grid.GNGrid();
            this.IVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaseRep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CuotaIvaRep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaseSop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CuotaIvaSop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDeclarar = new RalriRia.TextBoxes.GnTextBox();
            this.dataGridIva = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2.SuspendLayout();
            this.gnGroupBox1.SuspendLayout();
            this.gnGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalles)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIva)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.86447F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.86447F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.56777F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.56777F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.56777F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.56777F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.dateTimeHasta, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateTimeDesde, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBox1, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBox2, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbGrConcept, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbConcepto, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboTipo, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.textSuNum, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.gnGroupBox1, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.gnGroupBox2, 6, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1325, 121);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeHasta.Label = "Hasta";
            this.dateTimeHasta.Location = new System.Drawing.Point(261, 11);
            this.dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeHasta.Name = "dateTimeHasta";
            this.dateTimeHasta.Requerido = false;
            this.dateTimeHasta.Size = new System.Drawing.Size(237, 40);
            this.dateTimeHasta.TabIndex = 1;
            this.dateTimeHasta.Value = new System.DateTime(2024, 10, 29, 0, 0, 0, 0);
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeDesde.Label = "Desde";
            this.dateTimeDesde.Location = new System.Drawing.Point(16, 11);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(237, 40);
            this.dateTimeDesde.TabIndex = 0;
            this.dateTimeDesde.Value = new System.DateTime(2024, 10, 29, 0, 0, 0, 0);
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = false;
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox1.ColorTexto = default(RalriRia.TextBoxes.GnTextBox.ColorTextoEnum);
            this.textBox1.HideSelection = true;
            this.textBox1.Label = "Desde NºFra";
            this.textBox1.Lines = new string[0];
            this.textBox1.Location = new System.Drawing.Point(505, 11);
            this.textBox1.MaxLength = 32767;
            this.textBox1.Multiline = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '\0';
            this.textBox1.PlaceHolderText = null;
            this.textBox1.ReadOnly = false;
            this.textBox1.Requerido = false;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox1.SelectionLength = 0;
            this.textBox1.SelectionStart = 0;
            this.textBox1.Size = new System.Drawing.Size(196, 39);
            this.textBox1.SoloNumeros = false;
            this.textBox1.TabIndex = 6;
            this.textBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = false;
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox2.ColorTexto = default(RalriRia.TextBoxes.GnTextBox.ColorTextoEnum);
            this.textBox2.HideSelection = true;
            this.textBox2.Label = "Hasta NºFra";
            this.textBox2.Lines = new string[0];
            this.textBox2.Location = new System.Drawing.Point(707, 11);
            this.textBox2.MaxLength = 32767;
            this.textBox2.Multiline = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '\0';
            this.textBox2.PlaceHolderText = null;
            this.textBox2.ReadOnly = false;
            this.textBox2.Requerido = false;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox2.SelectionLength = 0;
            this.textBox2.SelectionStart = 0;
            this.textBox2.Size = new System.Drawing.Size(196, 39);
            this.textBox2.SoloNumeros = false;
            this.textBox2.TabIndex = 7;
            this.textBox2.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // cmbGrConcept
            // 
            this.cmbGrConcept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGrConcept.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbGrConcept.DropDownHeight = 200;
            this.cmbGrConcept.DropDownWidth = 194;
            this.cmbGrConcept.DroppedDown = false;
            this.cmbGrConcept.FormattingEnabled = true;
            this.cmbGrConcept.Label = "Gr. Concepto";
            this.cmbGrConcept.Location = new System.Drawing.Point(708, 71);
            this.cmbGrConcept.MaxDropDownItems = 8;
            this.cmbGrConcept.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbGrConcept.Name = "cmbGrConcept";
            this.cmbGrConcept.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmbGrConcept.Requerido = false;
            this.cmbGrConcept.SelectedIndex = -1;
            this.cmbGrConcept.SelectedItem = null;
            this.cmbGrConcept.Size = new System.Drawing.Size(194, 37);
            this.cmbGrConcept.Sorted = false;
            this.cmbGrConcept.TabIndex = 14;
            // 
            // cmbConcepto
            // 
            this.cmbConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbConcepto.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbConcepto.DropDownHeight = 200;
            this.cmbConcepto.DropDownWidth = 194;
            this.cmbConcepto.DroppedDown = false;
            this.cmbConcepto.FormattingEnabled = true;
            this.cmbConcepto.Label = "Concepto";
            this.cmbConcepto.Location = new System.Drawing.Point(506, 71);
            this.cmbConcepto.MaxDropDownItems = 8;
            this.cmbConcepto.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbConcepto.Name = "cmbConcepto";
            this.cmbConcepto.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmbConcepto.Requerido = false;
            this.cmbConcepto.SelectedIndex = -1;
            this.cmbConcepto.SelectedItem = null;
            this.cmbConcepto.Size = new System.Drawing.Size(194, 37);
            this.cmbConcepto.Sorted = false;
            this.cmbConcepto.TabIndex = 13;
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTipo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipo.DropDownHeight = 200;
            this.comboTipo.DropDownWidth = 237;
            this.comboTipo.DroppedDown = false;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Label = "Tipo cliente";
            this.comboTipo.Location = new System.Drawing.Point(16, 71);
            this.comboTipo.MaxDropDownItems = 8;
            this.comboTipo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboTipo.Requerido = false;
            this.comboTipo.SelectedIndex = -1;
            this.comboTipo.SelectedItem = null;
            this.comboTipo.Size = new System.Drawing.Size(237, 37);
            this.comboTipo.Sorted = false;
            this.comboTipo.TabIndex = 8;
            // 
            // textSuNum
            // 
            this.textSuNum.AcceptsReturn = false;
            this.textSuNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textSuNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textSuNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textSuNum.ColorTexto = default(RalriRia.TextBoxes.GnTextBox.ColorTextoEnum);
            this.textSuNum.HideSelection = true;
            this.textSuNum.Label = "Su número";
            this.textSuNum.Lines = new string[0];
            this.textSuNum.Location = new System.Drawing.Point(260, 70);
            this.textSuNum.MaxLength = 32767;
            this.textSuNum.Multiline = false;
            this.textSuNum.Name = "textSuNum";
            this.textSuNum.PasswordChar = '\0';
            this.textSuNum.PlaceHolderText = null;
            this.textSuNum.ReadOnly = false;
            this.textSuNum.Requerido = false;
            this.textSuNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textSuNum.SelectionLength = 0;
            this.textSuNum.SelectionStart = 0;
            this.textSuNum.Size = new System.Drawing.Size(239, 39);
            this.textSuNum.SoloNumeros = false;
            this.textSuNum.TabIndex = 8;
            this.textSuNum.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textSuNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gnGroupBox1.Controls.Add(this.gCheckedListBoxSeries);
            this.gnGroupBox1.Location = new System.Drawing.Point(909, 5);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 2);
            this.tableLayoutPanel2.SetRowSpan(this.gnGroupBox1, 2);
            this.gnGroupBox1.Size = new System.Drawing.Size(196, 111);
            this.gnGroupBox1.TabIndex = 15;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Series Venta";
            // 
            // gCheckedListBoxSeries
            // 
            this.gCheckedListBoxSeries.AutoScroll = true;
            this.gCheckedListBoxSeries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gCheckedListBoxSeries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCheckedListBoxSeries.Location = new System.Drawing.Point(3, 25);
            this.gCheckedListBoxSeries.Margin = new System.Windows.Forms.Padding(4);
            this.gCheckedListBoxSeries.Name = "gCheckedListBoxSeries";
            this.gCheckedListBoxSeries.Size = new System.Drawing.Size(190, 84);
            this.gCheckedListBoxSeries.TabIndex = 9;
            this.gCheckedListBoxSeries.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.gCheckedListBoxSeries.UseGradient = false;
            // 
            // gnGroupBox2
            // 
            this.gnGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gnGroupBox2.Controls.Add(this.gCheckedListBoxSeriesCompra);
            this.gnGroupBox2.Location = new System.Drawing.Point(1111, 5);
            this.gnGroupBox2.Name = "gnGroupBox2";
            this.gnGroupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 2);
            this.tableLayoutPanel2.SetRowSpan(this.gnGroupBox2, 2);
            this.gnGroupBox2.Size = new System.Drawing.Size(196, 111);
            this.gnGroupBox2.TabIndex = 16;
            this.gnGroupBox2.TabStop = false;
            this.gnGroupBox2.Text = "Series Compra";
            // 
            // gCheckedListBoxSeriesCompra
            // 
            this.gCheckedListBoxSeriesCompra.AutoScroll = true;
            this.gCheckedListBoxSeriesCompra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gCheckedListBoxSeriesCompra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCheckedListBoxSeriesCompra.Location = new System.Drawing.Point(3, 25);
            this.gCheckedListBoxSeriesCompra.Margin = new System.Windows.Forms.Padding(4);
            this.gCheckedListBoxSeriesCompra.Name = "gCheckedListBoxSeriesCompra";
            this.gCheckedListBoxSeriesCompra.Size = new System.Drawing.Size(190, 84);
            this.gCheckedListBoxSeriesCompra.TabIndex = 10;
            this.gCheckedListBoxSeriesCompra.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.gCheckedListBoxSeriesCompra.UseGradient = false;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // dataGridDetalles
            // 
            this.dataGridDetalles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridDetalles.AutoGenerateColumns = false;
            this.dataGridDetalles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridDetalles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IVA,
            this.BaseRep,
            this.CuotaIvaRep,
            this.BaseSop,
            this.CuotaIvaSop});
            this.dataGridDetalles.DataSource = this.bS;
            this.dataGridDetalles.EnableHeadersVisualStyles = false;
            this.dataGridDetalles.Location = new System.Drawing.Point(3, 9);
            this.dataGridDetalles.MultiSelect = false;
            this.dataGridDetalles.Name = "dataGridDetalles";
            this.dataGridDetalles.Ordenable = true;
            this.dataGridDetalles.ReadOnly = true;
            this.dataGridDetalles.Size = new System.Drawing.Size(1325, 267);
            this.dataGridDetalles.TabIndex = 30;
            this.dataGridDetalles.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridDetalles_RowPrePaint);
            // 
            // IVA
            // 
            this.IVA.DataPropertyName = "IVA";
            this.IVA.HeaderText = "IVA";
            this.IVA.Name = "IVA";
            this.IVA.ReadOnly = true;
            // 
            // BaseRep
            // 
            this.BaseRep.DataPropertyName = "BaseRep";
            this.BaseRep.HeaderText = "Base Rep";
            this.BaseRep.Name = "BaseRep";
            this.BaseRep.ReadOnly = true;
            // 
            // CuotaIvaRep
            // 
            this.CuotaIvaRep.DataPropertyName = "CuotaRep";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CuotaIvaRep.DefaultCellStyle = dataGridViewCellStyle1;
            this.CuotaIvaRep.HeaderText = "Cuota Iva Rep";
            this.CuotaIvaRep.Name = "CuotaIvaRep";
            this.CuotaIvaRep.ReadOnly = true;
            // 
            // BaseSop
            // 
            this.BaseSop.DataPropertyName = "BaseSop";
            this.BaseSop.HeaderText = "Base Sop";
            this.BaseSop.Name = "BaseSop";
            this.BaseSop.ReadOnly = true;
            // 
            // CuotaIvaSop
            // 
            this.CuotaIvaSop.DataPropertyName = "CuotaSop";
            this.CuotaIvaSop.HeaderText = "Cuota Iva Sop";
            this.CuotaIvaSop.Name = "CuotaIvaSop";
            this.CuotaIvaSop.ReadOnly = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dataGridDetalles, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dataGridIva, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 127);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 286F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1331, 577);
            this.tableLayoutPanel1.TabIndex = 31;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.txtDeclarar, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 403);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1325, 171);
            this.tableLayoutPanel3.TabIndex = 33;
            // 
            // txtDeclarar
            // 
            this.txtDeclarar.AcceptsReturn = false;
            this.txtDeclarar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeclarar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDeclarar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDeclarar.ColorTexto = default(RalriRia.TextBoxes.GnTextBox.ColorTextoEnum);
            this.txtDeclarar.HideSelection = true;
            this.txtDeclarar.Label = "Iva a Declarar: ";
            this.txtDeclarar.Lines = new string[0];
            this.txtDeclarar.Location = new System.Drawing.Point(665, 66);
            this.txtDeclarar.MaxLength = 32767;
            this.txtDeclarar.Multiline = false;
            this.txtDeclarar.Name = "txtDeclarar";
            this.txtDeclarar.PasswordChar = '\0';
            this.txtDeclarar.PlaceHolderText = null;
            this.txtDeclarar.ReadOnly = false;
            this.txtDeclarar.Requerido = false;
            this.txtDeclarar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDeclarar.SelectionLength = 0;
            this.txtDeclarar.SelectionStart = 0;
            this.txtDeclarar.Size = new System.Drawing.Size(636, 39);
            this.txtDeclarar.SoloNumeros = false;
            this.txtDeclarar.TabIndex = 7;
            this.txtDeclarar.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtDeclarar.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // dataGridIva
            // 
            this.dataGridIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridIva.AutoGenerateColumns = false;
            this.dataGridIva.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridIva.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dataGridIva.DataSource = this.bS;
            this.dataGridIva.EnableHeadersVisualStyles = false;
            this.dataGridIva.Location = new System.Drawing.Point(3, 296);
            this.dataGridIva.MultiSelect = false;
            this.dataGridIva.Name = "dataGridIva";
            this.dataGridIva.Ordenable = true;
            this.dataGridIva.ReadOnly = true;
            this.dataGridIva.Size = new System.Drawing.Size(1325, 94);
            this.dataGridIva.TabIndex = 32;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IVA";
            this.dataGridViewTextBoxColumn1.HeaderText = "IVA";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "BaseRep";
            this.dataGridViewTextBoxColumn2.HeaderText = "Base Rep";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "CuotaRep";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn3.HeaderText = "Cuota Iva Rep";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "BaseSop";
            this.dataGridViewTextBoxColumn4.HeaderText = "Base Sop";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "CuotaSop";
            this.dataGridViewTextBoxColumn5.HeaderText = "Cuota Iva Sop";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonBuscar1,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 32;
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
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.toolStripBuscar_Click);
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
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1331, 704);
            this.tableLayoutPanel4.TabIndex = 33;
            // 
            // DocListadoIVA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1331, 759);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DocListadoIVA";
            this.Text = "Facturas";
            this.VisibleChanged += new System.EventHandler(this.DocListado_VisibleChanged);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.gnGroupBox1.ResumeLayout(false);
            this.gnGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalles)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIva)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public RalriRia.Grid.GNGrid dataGridDetalles;
        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.TextBoxes.GnTextBox txtDeclarar;
        private System.Windows.Forms.DataGridViewTextBoxColumn IVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn BaseRep;
        private System.Windows.Forms.DataGridViewTextBoxColumn CuotaIvaRep;
        private System.Windows.Forms.DataGridViewTextBoxColumn BaseSop;
        private System.Windows.Forms.DataGridViewTextBoxColumn CuotaIvaSop;
        public RalriRia.Grid.GNGrid dataGridIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.TextBoxes.GnTextBox textBox1;
        private RalriRia.TextBoxes.GnTextBox textBox2;
        private RalriRia.Combos.GnComboBox comboTipo;
        private RalriRia.Listas.GnCheckedListBox gCheckedListBoxSeriesCompra;
        private RalriRia.Listas.GnCheckedListBox gCheckedListBoxSeries;
        private RalriRia.Combos.GnComboBox cmbConcepto;
        private RalriRia.Combos.GnComboBox cmbGrConcept;
        private RalriRia.TextBoxes.GnTextBox textSuNum;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.Paneles.GnGroupBox gnGroupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    }
}
