namespace ValdaRio.Alumnos
{
    partial class FichaEconomica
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
            System.Windows.Forms.DataGridViewCellStyle estiloCargoTotal = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloPagoTotal = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloSaldoTotal = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCargo = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloPago = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloSaldo = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloPagoAcuenta = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloPorSaldar = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxHistorial = new RalriRia.Paneles.GnGroupBox();
            this.historial1 = new Historial();
            this.registro1 = new Registro();
            this.groupBoxSumaConceptos = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridTotal = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridResumen = new RalriRia.Grid.GNGrid();
            this.Seleccion = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.Unidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textTotal = new RalriRia.TextBoxes.GnTextBox();
            this.groupBoxACuenta = new RalriRia.Paneles.GnGroupBox();
            this.dataGridACuenta = new RalriRia.Grid.GNGrid();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.FechaAcuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PagoAcuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxDeuda = new RalriRia.Paneles.GnGroupBox();
            this.dataGridNoSalda = new RalriRia.Grid.GNGrid();
            this.SelSalda = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.RelNoSaldado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaNoSaldado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorSaldar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.timerScroll = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gnFlowLayoutPanel1 = new RalriRia.Paneles.GnFlowLayoutPanel();
            this.gnFlowLayoutPanel2 = new RalriRia.Paneles.GnFlowLayoutPanel();
            this.gnPanelTotal = new RalriRia.Paneles.GnPanel();
            this.groupBoxHistorial.SuspendLayout();
            this.groupBoxSumaConceptos.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumen)).BeginInit();
            this.groupBoxACuenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridACuenta)).BeginInit();
            this.groupBoxDeuda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridNoSalda)).BeginInit();
            this.gnFlowLayoutPanel1.SuspendLayout();
            this.gnFlowLayoutPanel2.SuspendLayout();
            this.gnPanelTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxHistorial
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.groupBoxHistorial, 1);
            this.groupBoxHistorial.Controls.Add(this.historial1);
            this.groupBoxHistorial.Location = new System.Drawing.Point(0, 3);
            this.groupBoxHistorial.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupBoxHistorial.Name = "groupBoxHistorial";
            this.groupBoxHistorial.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBoxHistorial.Size = new System.Drawing.Size(838, 474);
            this.groupBoxHistorial.TabIndex = 2;
            this.groupBoxHistorial.TabStop = false;
            this.groupBoxHistorial.Text = "Historial";
            // 
            // historial1
            // 
            this.historial1.Alumno = null;
            this.historial1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historial1.esGasto = false;
            this.historial1.Location = new System.Drawing.Point(3, 25);
            this.historial1.Margin = new System.Windows.Forms.Padding(4);
            this.historial1.Name = "historial1";
            this.historial1.Size = new System.Drawing.Size(832, 439);
            this.historial1.TabIndex = 0;
            this.historial1.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.historial1.TipoHistorial = Historial.TipoHistorialEnum.Alumno;
            this.historial1.UseGradient = false;
            this.historial1.Cambio += new System.EventHandler(this.historial1_Cambio);
            this.historial1.Load += new System.EventHandler(this.historial1_Load);
            // 
            // registro1
            // 
            this.registro1.Alumno = null;
            this.registro1.Dock = System.Windows.Forms.DockStyle.Top;
            this.registro1.Location = new System.Drawing.Point(0, 0);
            this.registro1.Margin = new System.Windows.Forms.Padding(4);
            this.registro1.Name = "registro1";
            this.registro1.Size = new System.Drawing.Size(1157, 82);
            this.registro1.TabIndex = 25;
            this.registro1.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.registro1.UseGradient = false;
            this.registro1.Cambio += new System.EventHandler(this.registro1_Cambio);
            this.registro1.CancelaSuma += new System.EventHandler(this.registro1_CancelaSuma);
            this.registro1.Load += new System.EventHandler(this.registro1_Load);
            // 
            // groupBoxSumaConceptos
            // 
            this.groupBoxSumaConceptos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnFlowLayoutPanel2.SetColumns(this.groupBoxSumaConceptos, 1);
            this.groupBoxSumaConceptos.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxSumaConceptos.Location = new System.Drawing.Point(3, 337);
            this.groupBoxSumaConceptos.Name = "groupBoxSumaConceptos";
            this.groupBoxSumaConceptos.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.groupBoxSumaConceptos.Size = new System.Drawing.Size(289, 128);
            this.groupBoxSumaConceptos.TabIndex = 24;
            this.groupBoxSumaConceptos.TabStop = false;
            this.groupBoxSumaConceptos.Text = "Suma de Conceptos";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dataGridTotal, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dataGridResumen, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 23);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(289, 105);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // dataGridTotal
            // 
            this.dataGridTotal.AutoGenerateColumns = false;
            this.dataGridTotal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTotal.ColumnHeadersVisible = false;
            this.dataGridTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dataGridTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridTotal.EnableHeadersVisualStyles = false;
            this.dataGridTotal.Location = new System.Drawing.Point(0, 86);
            this.dataGridTotal.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridTotal.MultiSelect = false;
            this.dataGridTotal.Name = "dataGridTotal";
            this.dataGridTotal.Ordenable = true;
            this.dataGridTotal.ReadOnly = true;
            this.dataGridTotal.RowHeadersWidth = 51;
            this.dataGridTotal.Size = new System.Drawing.Size(289, 19);
            this.dataGridTotal.TabIndex = 24;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn1.FillWeight = 80F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Cargo";
            estiloCargoTotal.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloCargoTotal.Format = "N2";
            estiloCargoTotal.NullValue = null;
            estiloCargoTotal.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = estiloCargoTotal;
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Cargo";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Pago";
            estiloPagoTotal.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloPagoTotal.Format = "N2";
            estiloPagoTotal.NullValue = null;
            estiloPagoTotal.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = estiloPagoTotal;
            this.dataGridViewTextBoxColumn3.FillWeight = 50F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Pago";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Saldo";
            estiloSaldoTotal.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloSaldoTotal.Format = "N2";
            estiloSaldoTotal.NullValue = null;
            estiloSaldoTotal.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = estiloSaldoTotal;
            this.dataGridViewTextBoxColumn4.FillWeight = 50F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Saldo";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridResumen
            // 
            this.dataGridResumen.AutoGenerateColumns = false;
            this.dataGridResumen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridResumen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Seleccion,
            this.Unidades,
            this.Concepto,
            this.Cargo,
            this.Pago,
            this.Saldo});
            this.dataGridResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridResumen.EnableHeadersVisualStyles = false;
            this.dataGridResumen.Location = new System.Drawing.Point(0, 0);
            this.dataGridResumen.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridResumen.MultiSelect = false;
            this.dataGridResumen.Name = "dataGridResumen";
            this.dataGridResumen.Ordenable = true;
            this.dataGridResumen.ReadOnly = true;
            this.dataGridResumen.RowHeadersWidth = 51;
            this.dataGridResumen.Size = new System.Drawing.Size(289, 86);
            this.dataGridResumen.TabIndex = 23;
            this.dataGridResumen.DataSourceChanged += new System.EventHandler(this.dataGridResumen_DataSourceChanged);
            this.dataGridResumen.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridResumen_RowPrePaint);
            this.dataGridResumen.SelectionChanged += new System.EventHandler(this.dataGridResumen_SelectionChanged);
            this.dataGridResumen.DoubleClick += new System.EventHandler(this.dataGridResumen_DoubleClick);
            this.dataGridResumen.Leave += new System.EventHandler(this.dataGridResumen_Leave);
            // 
            // Seleccion
            // 
            this.Seleccion.DataPropertyName = "Seleccionado";
            this.Seleccion.FillWeight = 1F;
            this.Seleccion.HeaderText = "";
            this.Seleccion.MinimumWidth = 25;
            this.Seleccion.Name = "Seleccion";
            this.Seleccion.ReadOnly = true;
            this.Seleccion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Seleccion.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", ValdaRio.Properties.Resources._checked);
            this.Seleccion.Visible = false;
            // 
            // Unidades
            // 
            this.Unidades.DataPropertyName = "Unidades";
            this.Unidades.FillWeight = 25F;
            this.Unidades.HeaderText = "Nº";
            this.Unidades.MinimumWidth = 6;
            this.Unidades.Name = "Unidades";
            this.Unidades.ReadOnly = true;
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "Concepto";
            this.Concepto.FillWeight = 78.30102F;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.MinimumWidth = 6;
            this.Concepto.Name = "Concepto";
            this.Concepto.ReadOnly = true;
            this.Concepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Cargo
            // 
            this.Cargo.DataPropertyName = "Cargo";
            estiloCargo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloCargo.Format = "N2";
            estiloCargo.NullValue = null;
            estiloCargo.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Cargo.DefaultCellStyle = estiloCargo;
            this.Cargo.FillWeight = 48.93814F;
            this.Cargo.HeaderText = "Cargo";
            this.Cargo.MinimumWidth = 6;
            this.Cargo.Name = "Cargo";
            this.Cargo.ReadOnly = true;
            this.Cargo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pago
            // 
            this.Pago.DataPropertyName = "Pago";
            estiloPago.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloPago.Format = "N2";
            estiloPago.NullValue = null;
            estiloPago.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Pago.DefaultCellStyle = estiloPago;
            this.Pago.FillWeight = 48.93814F;
            this.Pago.HeaderText = "Pago";
            this.Pago.MinimumWidth = 6;
            this.Pago.Name = "Pago";
            this.Pago.ReadOnly = true;
            this.Pago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Saldo
            // 
            this.Saldo.DataPropertyName = "Saldo";
            estiloSaldo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloSaldo.Format = "N2";
            estiloSaldo.NullValue = null;
            estiloSaldo.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Saldo.DefaultCellStyle = estiloSaldo;
            this.Saldo.FillWeight = 48.93814F;
            this.Saldo.HeaderText = "Saldo";
            this.Saldo.MinimumWidth = 6;
            this.Saldo.Name = "Saldo";
            this.Saldo.ReadOnly = true;
            this.Saldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // textTotal
            // 
            this.textTotal.AcceptsReturn = false;
            this.textTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textTotal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textTotal.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Correcto;
            this.textTotal.HideSelection = true;
            this.textTotal.Label = "Total";
            this.textTotal.Lines = new string[] {
        "0 €"};
            this.textTotal.Location = new System.Drawing.Point(3, 3);
            this.textTotal.MaxLength = 32767;
            this.textTotal.Multiline = false;
            this.textTotal.Name = "textTotal";
            this.textTotal.PasswordChar = '\0';
            this.textTotal.PlaceHolderText = null;
            this.textTotal.ReadOnly = true;
            this.textTotal.Requerido = false;
            this.textTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textTotal.SelectionLength = 0;
            this.textTotal.SelectionStart = 0;
            this.textTotal.Size = new System.Drawing.Size(288, 57);
            this.textTotal.SoloNumeros = false;
            this.textTotal.TabIndex = 27;
            this.textTotal.TabStop = false;
            this.textTotal.TamanoLetra = RalriRia.Temas.TamanoLetra.MuyGrande;
            this.textTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textTotal.DoubleClick += new System.EventHandler(this.textTotal_DoubleClick);
            this.textTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textTotal_KeyDown);
            // 
            // groupBoxACuenta
            // 
            this.groupBoxACuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnFlowLayoutPanel2.SetColumns(this.groupBoxACuenta, 1);
            this.groupBoxACuenta.Controls.Add(this.dataGridACuenta);
            this.groupBoxACuenta.Location = new System.Drawing.Point(3, 201);
            this.groupBoxACuenta.Name = "groupBoxACuenta";
            this.groupBoxACuenta.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.groupBoxACuenta.Size = new System.Drawing.Size(289, 130);
            this.groupBoxACuenta.TabIndex = 29;
            this.groupBoxACuenta.TabStop = false;
            this.groupBoxACuenta.Text = "Movimientos a cuenta";
            // 
            // dataGridACuenta
            // 
            this.dataGridACuenta.AutoGenerateColumns = false;
            this.dataGridACuenta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridACuenta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn1,
            this.FechaAcuenta,
            this.dataGridViewTextBoxColumn6,
            this.PagoAcuenta});
            this.dataGridACuenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridACuenta.EnableHeadersVisualStyles = false;
            this.dataGridACuenta.Location = new System.Drawing.Point(0, 23);
            this.dataGridACuenta.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridACuenta.MultiSelect = false;
            this.dataGridACuenta.Name = "dataGridACuenta";
            this.dataGridACuenta.Ordenable = true;
            this.dataGridACuenta.ReadOnly = true;
            this.dataGridACuenta.RowHeadersWidth = 51;
            this.dataGridACuenta.Size = new System.Drawing.Size(289, 107);
            this.dataGridACuenta.TabIndex = 23;
            this.dataGridACuenta.SelectionChanged += new System.EventHandler(this.dataGridACuenta_SelectionChanged);
            this.dataGridACuenta.Leave += new System.EventHandler(this.dataGridACuenta_Leave);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "Seleccion";
            this.dataGridViewImageColumn1.FillWeight = 1F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.MinimumWidth = 6;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Visible = false;
            // 
            // FechaAcuenta
            // 
            this.FechaAcuenta.DataPropertyName = "CajFAlta";
            this.FechaAcuenta.FillWeight = 70F;
            this.FechaAcuenta.HeaderText = "Fecha";
            this.FechaAcuenta.MinimumWidth = 6;
            this.FechaAcuenta.Name = "FechaAcuenta";
            this.FechaAcuenta.ReadOnly = true;
            this.FechaAcuenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "CajNombre";
            this.dataGridViewTextBoxColumn6.FillWeight = 70.15141F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PagoAcuenta
            // 
            this.PagoAcuenta.DataPropertyName = "CajPago";
            estiloPagoAcuenta.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloPagoAcuenta.Format = "N2";
            estiloPagoAcuenta.NullValue = null;
            estiloPagoAcuenta.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PagoAcuenta.DefaultCellStyle = estiloPagoAcuenta;
            this.PagoAcuenta.FillWeight = 43.84463F;
            this.PagoAcuenta.HeaderText = "A cuenta";
            this.PagoAcuenta.MinimumWidth = 6;
            this.PagoAcuenta.Name = "PagoAcuenta";
            this.PagoAcuenta.ReadOnly = true;
            this.PagoAcuenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBoxDeuda
            // 
            this.groupBoxDeuda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnFlowLayoutPanel2.SetColumns(this.groupBoxDeuda, 1);
            this.groupBoxDeuda.Controls.Add(this.dataGridNoSalda);
            this.groupBoxDeuda.Location = new System.Drawing.Point(3, 67);
            this.groupBoxDeuda.Name = "groupBoxDeuda";
            this.groupBoxDeuda.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.groupBoxDeuda.Size = new System.Drawing.Size(289, 128);
            this.groupBoxDeuda.TabIndex = 28;
            this.groupBoxDeuda.TabStop = false;
            this.groupBoxDeuda.Text = "Movimientos no saldados";
            // 
            // dataGridNoSalda
            // 
            this.dataGridNoSalda.AutoGenerateColumns = false;
            this.dataGridNoSalda.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridNoSalda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelSalda,
            this.RelNoSaldado,
            this.FechaNoSaldado,
            this.dataGridViewTextBoxColumn9,
            this.PorSaldar});
            this.dataGridNoSalda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridNoSalda.EnableHeadersVisualStyles = false;
            this.dataGridNoSalda.Location = new System.Drawing.Point(0, 23);
            this.dataGridNoSalda.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridNoSalda.MultiSelect = false;
            this.dataGridNoSalda.Name = "dataGridNoSalda";
            this.dataGridNoSalda.Ordenable = true;
            this.dataGridNoSalda.ReadOnly = true;
            this.dataGridNoSalda.RowHeadersWidth = 51;
            this.dataGridNoSalda.Size = new System.Drawing.Size(289, 105);
            this.dataGridNoSalda.TabIndex = 23;
            this.dataGridNoSalda.SelectionChanged += new System.EventHandler(this.dataGridNoSalda_SelectionChanged);
            this.dataGridNoSalda.DoubleClick += new System.EventHandler(this.dataGridNoSalda_DoubleClick);
            this.dataGridNoSalda.Leave += new System.EventHandler(this.dataGridNoSalda_Leave);
            // 
            // SelSalda
            // 
            this.SelSalda.DataPropertyName = "Seleccionado";
            this.SelSalda.FillWeight = 1F;
            this.SelSalda.HeaderText = "";
            this.SelSalda.MinimumWidth = 25;
            this.SelSalda.Name = "SelSalda";
            this.SelSalda.ReadOnly = true;
            this.SelSalda.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelSalda.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", ValdaRio.Properties.Resources._checked);
            this.SelSalda.Visible = false;
            // 
            // RelNoSaldado
            // 
            this.RelNoSaldado.DataPropertyName = "Rel";
            this.RelNoSaldado.FillWeight = 1F;
            this.RelNoSaldado.HeaderText = "Rel";
            this.RelNoSaldado.MinimumWidth = 40;
            this.RelNoSaldado.Name = "RelNoSaldado";
            this.RelNoSaldado.ReadOnly = true;
            // 
            // FechaNoSaldado
            // 
            this.FechaNoSaldado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FechaNoSaldado.DataPropertyName = "CajFAlta";
            this.FechaNoSaldado.FillWeight = 38.42973F;
            this.FechaNoSaldado.HeaderText = "Fecha";
            this.FechaNoSaldado.MinimumWidth = 6;
            this.FechaNoSaldado.Name = "FechaNoSaldado";
            this.FechaNoSaldado.ReadOnly = true;
            this.FechaNoSaldado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FechaNoSaldado.Width = 43;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "CajNombre";
            this.dataGridViewTextBoxColumn9.FillWeight = 38.51285F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PorSaldar
            // 
            this.PorSaldar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PorSaldar.DataPropertyName = "Cargo";
            estiloPorSaldar.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloPorSaldar.Format = "N2";
            estiloPorSaldar.NullValue = null;
            estiloPorSaldar.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PorSaldar.DefaultCellStyle = estiloPorSaldar;
            this.PorSaldar.FillWeight = 25.7647F;
            this.PorSaldar.HeaderText = "Por saldar";
            this.PorSaldar.MinimumWidth = 6;
            this.PorSaldar.Name = "PorSaldar";
            this.PorSaldar.ReadOnly = true;
            this.PorSaldar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PorSaldar.Width = 64;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // timerScroll
            // 
            this.timerScroll.Interval = 200;
            this.timerScroll.Tick += new System.EventHandler(this.timerScroll_Tick);
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "Seleccion";
            this.dataGridViewImageColumn2.FillWeight = 1F;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.MinimumWidth = 6;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.Visible = false;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.DataPropertyName = "Seleccion";
            this.dataGridViewImageColumn3.FillWeight = 1F;
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.MinimumWidth = 25;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Visible = false;
            // 
            // gnFlowLayoutPanel1
            // 
            this.gnFlowLayoutPanel1.AlternarExpandido = false;
            this.gnFlowLayoutPanel1.AnchoColumna = 0;
            this.gnFlowLayoutPanel1.AplicarEscalado = false;
            this.gnFlowLayoutPanel1.AutoScroll = true;
            this.gnFlowLayoutPanel1.Controls.Add(this.groupBoxHistorial);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnFlowLayoutPanel2);
            this.gnFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnFlowLayoutPanel1.Location = new System.Drawing.Point(0, 82);
            this.gnFlowLayoutPanel1.Name = "gnFlowLayoutPanel1";
            this.gnFlowLayoutPanel1.Size = new System.Drawing.Size(1157, 474);
            this.gnFlowLayoutPanel1.TabIndex = 1;
            // 
            // gnFlowLayoutPanel2
            // 
            this.gnFlowLayoutPanel2.AlternarExpandido = false;
            this.gnFlowLayoutPanel2.AnchoColumna = 0;
            this.gnFlowLayoutPanel2.AplicarEscalado = true;
            this.gnFlowLayoutPanel1.SetColumns(this.gnFlowLayoutPanel2, 1);
            this.gnFlowLayoutPanel2.Controls.Add(this.gnPanelTotal);
            this.gnFlowLayoutPanel2.Controls.Add(this.groupBoxDeuda);
            this.gnFlowLayoutPanel2.Controls.Add(this.groupBoxACuenta);
            this.gnFlowLayoutPanel2.Controls.Add(this.groupBoxSumaConceptos);
            this.gnFlowLayoutPanel2.Location = new System.Drawing.Point(838, 0);
            this.gnFlowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.gnFlowLayoutPanel2.Name = "gnFlowLayoutPanel2";
            this.gnFlowLayoutPanel2.Size = new System.Drawing.Size(299, 471);
            this.gnFlowLayoutPanel2.TabIndex = 3;
            this.gnFlowLayoutPanel2.Resize += new System.EventHandler(this.gnFlowLayoutPanel2_Resize);
            // 
            // gnPanelTotal
            // 
            this.gnFlowLayoutPanel2.SetColumns(this.gnPanelTotal, 1);
            this.gnPanelTotal.Controls.Add(this.textTotal);
            this.gnPanelTotal.Location = new System.Drawing.Point(3, 3);
            this.gnPanelTotal.Name = "gnPanelTotal";
            this.gnPanelTotal.Size = new System.Drawing.Size(289, 58);
            this.gnPanelTotal.TabIndex = 30;
            // 
            // FichaEconomica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnFlowLayoutPanel1);
            this.Controls.Add(this.registro1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "FichaEconomica";
            this.Size = new System.Drawing.Size(1157, 556);
            this.Resize += new System.EventHandler(this.FichaEconomica_Resize);
            this.groupBoxHistorial.ResumeLayout(false);
            this.groupBoxSumaConceptos.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumen)).EndInit();
            this.groupBoxACuenta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridACuenta)).EndInit();
            this.groupBoxDeuda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridNoSalda)).EndInit();
            this.gnFlowLayoutPanel1.ResumeLayout(false);
            this.gnFlowLayoutPanel2.ResumeLayout(false);
            this.gnPanelTotal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Historial historial1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Grid.GNGrid dataGridResumen;
        private RalriRia.Paneles.GnGroupBox groupBoxHistorial;
        private RalriRia.Paneles.GnGroupBox groupBoxSumaConceptos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.TextBoxes.GnTextBox textTotal;
        private System.Windows.Forms.Timer timerScroll;
        private RalriRia.Grid.GNGrid dataGridTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        public Registro registro1;
        private RalriRia.Paneles.GnGroupBox groupBoxDeuda;
        private RalriRia.Paneles.GnGroupBox groupBoxACuenta;
        private RalriRia.Grid.GNGrid dataGridACuenta;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaAcuenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn PagoAcuenta;
        public RalriRia.Grid.GNGrid dataGridNoSalda;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Seleccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn Concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn Saldo;
        private RalriRia.Paneles.GnFlowLayoutPanel gnFlowLayoutPanel1;
        private RalriRia.Paneles.GnFlowLayoutPanel gnFlowLayoutPanel2;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn SelSalda;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelNoSaldado;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaNoSaldado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn PorSaldar;
        private RalriRia.Paneles.GnPanel gnPanelTotal;
    }
}
