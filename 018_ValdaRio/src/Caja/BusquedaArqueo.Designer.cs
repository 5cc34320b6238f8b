namespace ValdaRio.Caja
{
    partial class BusquedaArqueo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridTotal = new RalriRia.Grid.GNGrid();
            this.FPagoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new RalriRia.Labels.GnLabel();
            this.dataGridDetalles = new RalriRia.Grid.GNGrid();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.comboRevisado = new RalriRia.Combos.GnComboBox(this.components);
            this.comboUsuario = new RalriRia.Combos.GnComboBox(this.components);
            this.comboPago = new RalriRia.Combos.GnComboBox(this.components);
            this.comboCuadre = new RalriRia.Combos.GnComboBox(this.components);
            this.comboTipo = new RalriRia.Combos.GnComboBox(this.components);
            this.comboSeccion = new RalriRia.Combos.GnComboBox(this.components);
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.gnToolStripButtonRevisado = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonSinRevisar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estado = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.ArqueoDe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Totalreal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FondoAnterior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Totaldeclarado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descuadre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalidaCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fondo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rev = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Gastos = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalles)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.dataGridTotal, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dataGridDetalles, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1266, 674);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // dataGridTotal
            // 
            this.dataGridTotal.AutoGenerateColumns = false;
            this.dataGridTotal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FPagoTotal,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13});
            this.dataGridTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridTotal.EnableHeadersVisualStyles = false;
            this.dataGridTotal.Location = new System.Drawing.Point(509, 577);
            this.dataGridTotal.MultiSelect = false;
            this.dataGridTotal.Name = "dataGridTotal";
            this.dataGridTotal.Ordenable = true;
            this.dataGridTotal.ReadOnly = true;
            this.dataGridTotal.Size = new System.Drawing.Size(754, 94);
            this.dataGridTotal.TabIndex = 23;
            this.dataGridTotal.SelectionChanged += new System.EventHandler(this.dataGridTotal_SelectionChanged);
            // 
            // FPagoTotal
            // 
            this.FPagoTotal.DataPropertyName = "PagNombre";
            this.FPagoTotal.HeaderText = "F.Pago";
            this.FPagoTotal.Name = "FPagoTotal";
            this.FPagoTotal.ReadOnly = true;
            this.FPagoTotal.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "ArLReal";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn8.FillWeight = 84.9203F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Real";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Descuadre";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn11.HeaderText = "Descuadre";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Salida";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn12.HeaderText = "Salida de caja";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "ArLFondo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn13.HeaderText = "Fondo de caja";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label8.Location = new System.Drawing.Point(2, 616);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(502, 16);
            this.label8.TabIndex = 26;
            this.label8.Tag = " ";
            this.label8.Text = "Suma de arqueos, los arqueos X son ignorados";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridDetalles
            // 
            this.dataGridDetalles.AutoGenerateColumns = false;
            this.dataGridDetalles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridDetalles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Fecha,
            this.Tipo,
            this.Estado,
            this.ArqueoDe,
            this.Usuario,
            this.Observacion,
            this.FPago,
            this.Totalreal,
            this.FondoAnterior,
            this.Totaldeclarado,
            this.Descuadre,
            this.SalidaCaja,
            this.Fondo,
            this.Rev,
            this.Gastos});
            this.tableLayoutPanel1.SetColumnSpan(this.dataGridDetalles, 2);
            this.dataGridDetalles.DataSource = this.bS;
            this.dataGridDetalles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridDetalles.EnableHeadersVisualStyles = false;
            this.dataGridDetalles.Location = new System.Drawing.Point(3, 163);
            this.dataGridDetalles.Name = "dataGridDetalles";
            this.dataGridDetalles.Ordenable = true;
            this.dataGridDetalles.Size = new System.Drawing.Size(1260, 408);
            this.dataGridDetalles.TabIndex = 27;
            this.dataGridDetalles.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridDetalles_CellFormatting_1);
            this.dataGridDetalles.DoubleClick += new System.EventHandler(this.gnToolStripButtonModificar1_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.dateTimeHasta, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboRevisado, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboUsuario, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboPago, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboCuadre, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboTipo, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboSeccion, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateTimeDesde, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 57);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1260, 100);
            this.tableLayoutPanel2.TabIndex = 25;
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeHasta.Label = "Hasta";
            this.dateTimeHasta.Location = new System.Drawing.Point(7, 53);
            this.dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeHasta.Name = "dateTimeHasta";
            this.dateTimeHasta.Requerido = false;
            this.dateTimeHasta.Size = new System.Drawing.Size(142, 40);
            this.dateTimeHasta.TabIndex = 24;
            this.dateTimeHasta.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // comboRevisado
            // 
            this.comboRevisado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboRevisado.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboRevisado.DropDownHeight = 200;
            this.comboRevisado.DropDownWidth = 142;
            this.comboRevisado.DroppedDown = false;
            this.comboRevisado.FormattingEnabled = true;
            this.comboRevisado.Items.AddRange(new object[] {
            "Todos",
            "No revisados",
            "Revisados"});
            this.comboRevisado.Label = "Revisado";
            this.comboRevisado.Location = new System.Drawing.Point(1111, 7);
            this.comboRevisado.MaxDropDownItems = 8;
            this.comboRevisado.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboRevisado.Name = "comboRevisado";
            this.comboRevisado.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboRevisado.Requerido = false;
            this.comboRevisado.SelectedIndex = -1;
            this.comboRevisado.SelectedItem = null;
            this.comboRevisado.Size = new System.Drawing.Size(142, 39);
            this.comboRevisado.Sorted = false;
            this.comboRevisado.TabIndex = 20;
            // 
            // comboUsuario
            // 
            this.comboUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboUsuario.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboUsuario.DropDownHeight = 200;
            this.comboUsuario.DropDownWidth = 469;
            this.comboUsuario.DroppedDown = false;
            this.comboUsuario.FormattingEnabled = true;
            this.comboUsuario.Label = "Usuario";
            this.comboUsuario.Location = new System.Drawing.Point(157, 54);
            this.comboUsuario.MaxDropDownItems = 8;
            this.comboUsuario.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboUsuario.Name = "comboUsuario";
            this.comboUsuario.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboUsuario.Requerido = false;
            this.comboUsuario.SelectedIndex = -1;
            this.comboUsuario.SelectedItem = null;
            this.comboUsuario.Size = new System.Drawing.Size(469, 39);
            this.comboUsuario.Sorted = false;
            this.comboUsuario.TabIndex = 20;
            // 
            // comboPago
            // 
            this.comboPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPago.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPago.DropDownHeight = 200;
            this.comboPago.DropDownWidth = 469;
            this.comboPago.DroppedDown = false;
            this.comboPago.FormattingEnabled = true;
            this.comboPago.Label = "Forma de pago";
            this.comboPago.Location = new System.Drawing.Point(634, 54);
            this.comboPago.MaxDropDownItems = 8;
            this.comboPago.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboPago.Name = "comboPago";
            this.comboPago.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboPago.Requerido = false;
            this.comboPago.SelectedIndex = -1;
            this.comboPago.SelectedItem = null;
            this.comboPago.Size = new System.Drawing.Size(469, 39);
            this.comboPago.Sorted = false;
            this.comboPago.TabIndex = 20;
            // 
            // comboCuadre
            // 
            this.comboCuadre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboCuadre.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboCuadre.DropDownHeight = 200;
            this.comboCuadre.DropDownWidth = 142;
            this.comboCuadre.DroppedDown = false;
            this.comboCuadre.FormattingEnabled = true;
            this.comboCuadre.Items.AddRange(new object[] {
            "Todos",
            "Cuadrados",
            "Descuadrados"});
            this.comboCuadre.Label = "Cuadre";
            this.comboCuadre.Location = new System.Drawing.Point(1111, 54);
            this.comboCuadre.MaxDropDownItems = 8;
            this.comboCuadre.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboCuadre.Name = "comboCuadre";
            this.comboCuadre.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboCuadre.Requerido = false;
            this.comboCuadre.SelectedIndex = -1;
            this.comboCuadre.SelectedItem = null;
            this.comboCuadre.Size = new System.Drawing.Size(142, 39);
            this.comboCuadre.Sorted = false;
            this.comboCuadre.TabIndex = 20;
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTipo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipo.DropDownHeight = 200;
            this.comboTipo.DropDownWidth = 469;
            this.comboTipo.DroppedDown = false;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Items.AddRange(new object[] {
            "Todos",
            "Z (Arqueo)",
            "X (Recuento)"});
            this.comboTipo.Label = "Tipo";
            this.comboTipo.Location = new System.Drawing.Point(634, 7);
            this.comboTipo.MaxDropDownItems = 8;
            this.comboTipo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboTipo.Requerido = false;
            this.comboTipo.SelectedIndex = -1;
            this.comboTipo.SelectedItem = null;
            this.comboTipo.Size = new System.Drawing.Size(469, 39);
            this.comboTipo.Sorted = false;
            this.comboTipo.TabIndex = 20;
            // 
            // comboSeccion
            // 
            this.comboSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSeccion.DropDownHeight = 200;
            this.comboSeccion.DropDownWidth = 469;
            this.comboSeccion.DroppedDown = false;
            this.comboSeccion.FormattingEnabled = true;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Location = new System.Drawing.Point(157, 7);
            this.comboSeccion.MaxDropDownItems = 8;
            this.comboSeccion.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboSeccion.Requerido = false;
            this.comboSeccion.SelectedIndex = -1;
            this.comboSeccion.SelectedItem = null;
            this.comboSeccion.Size = new System.Drawing.Size(469, 39);
            this.comboSeccion.Sorted = false;
            this.comboSeccion.TabIndex = 15;
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeDesde.Label = "Desde";
            this.dateTimeDesde.Location = new System.Drawing.Point(7, 6);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(142, 40);
            this.dateTimeDesde.TabIndex = 23;
            this.dateTimeDesde.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 1F;
            this.dataGridViewImageColumn1.HeaderText = "Estado";
            this.dataGridViewImageColumn1.MinimumWidth = 35;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "ColGasto";
            this.dataGridViewImageColumn2.HeaderText = "Gastos";
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.gnToolStripButtonBuscar1_Click);
            // 
            // gnToolStripButtonNuevo1
            // 
            this.gnToolStripButtonNuevo1.AccId = 0;
            this.gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            this.gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonNuevo1.Click += new System.EventHandler(this.gnToolStripButtonNuevo1_Click);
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
            // gnToolStripButtonRevisado
            // 
            this.gnToolStripButtonRevisado.AccId = 0;
            this.gnToolStripButtonRevisado.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonRevisado.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonRevisado.Name = "gnToolStripButtonRevisado";
            this.gnToolStripButtonRevisado.Size = new System.Drawing.Size(208, 52);
            this.gnToolStripButtonRevisado.Svg = RalriRia.Clases.SvgFile.GetFrom("Revisado", global::ValdaRio.Properties.Resources.Revisado);
            this.gnToolStripButtonRevisado.Text = "Marcar Revisado";
            this.gnToolStripButtonRevisado.Click += new System.EventHandler(this.gnToolStripButtonRevisado_Click);
            // 
            // gnToolStripButtonSinRevisar
            // 
            this.gnToolStripButtonSinRevisar.AccId = 0;
            this.gnToolStripButtonSinRevisar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonSinRevisar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonSinRevisar.Name = "gnToolStripButtonSinRevisar";
            this.gnToolStripButtonSinRevisar.Size = new System.Drawing.Size(216, 52);
            this.gnToolStripButtonSinRevisar.Svg = RalriRia.Clases.SvgFile.GetFrom("SinRevisar", global::ValdaRio.Properties.Resources.SinRevisar);
            this.gnToolStripButtonSinRevisar.Text = "Marcar sin revisar";
            this.gnToolStripButtonSinRevisar.Click += new System.EventHandler(this.gnToolStripButtonSinRevisar_Click);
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
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonBuscar1,
            this.gnToolStripButtonNuevo1,
            this.gnToolStripButtonModificar1,
            this.gnToolStripButtonRevisado,
            this.gnToolStripButtonSinRevisar,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 27;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "ArqId";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "ArqFecha";
            this.Fecha.FillWeight = 101.9044F;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "ArqTipo";
            this.Tipo.FillWeight = 127.3804F;
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            // 
            // Estado
            // 
            this.Estado.FillWeight = 5F;
            this.Estado.HeaderText = "Estado";
            this.Estado.MinimumWidth = 35;
            this.Estado.Name = "Estado";
            this.Estado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ArqueoDe
            // 
            this.ArqueoDe.DataPropertyName = "SecNombre";
            this.ArqueoDe.FillWeight = 50F;
            this.ArqueoDe.HeaderText = "Arqueo de";
            this.ArqueoDe.Name = "ArqueoDe";
            // 
            // Usuario
            // 
            this.Usuario.DataPropertyName = "UsuNombre";
            this.Usuario.FillWeight = 84.9203F;
            this.Usuario.HeaderText = "Usuario";
            this.Usuario.Name = "Usuario";
            // 
            // Observacion
            // 
            this.Observacion.DataPropertyName = "ArqObs";
            this.Observacion.HeaderText = "Observaciones";
            this.Observacion.Name = "Observacion";
            // 
            // FPago
            // 
            this.FPago.DataPropertyName = "PagNombre";
            this.FPago.HeaderText = "FPago";
            this.FPago.Name = "FPago";
            this.FPago.Visible = false;
            // 
            // Totalreal
            // 
            this.Totalreal.DataPropertyName = "ArLReal";
            this.Totalreal.FillWeight = 84.9203F;
            this.Totalreal.HeaderText = "Real";
            this.Totalreal.Name = "Totalreal";
            // 
            // FondoAnterior
            // 
            this.FondoAnterior.DataPropertyName = "ArLFondoAnterior";
            this.FondoAnterior.HeaderText = "Fondo Anterior";
            this.FondoAnterior.Name = "FondoAnterior";
            // 
            // Totaldeclarado
            // 
            this.Totaldeclarado.DataPropertyName = "ArLDeclarado";
            this.Totaldeclarado.HeaderText = "En el cajón";
            this.Totaldeclarado.Name = "Totaldeclarado";
            // 
            // Descuadre
            // 
            this.Descuadre.DataPropertyName = "Descuadre";
            this.Descuadre.HeaderText = "Descuadre";
            this.Descuadre.Name = "Descuadre";
            // 
            // SalidaCaja
            // 
            this.SalidaCaja.DataPropertyName = "Salida";
            this.SalidaCaja.HeaderText = "Salida de caja";
            this.SalidaCaja.Name = "SalidaCaja";
            // 
            // Fondo
            // 
            this.Fondo.DataPropertyName = "ArLFondo";
            this.Fondo.HeaderText = "Fondo de caja";
            this.Fondo.Name = "Fondo";
            // 
            // Rev
            // 
            this.Rev.DataPropertyName = "ArqRevisado";
            this.Rev.HeaderText = "Rev";
            this.Rev.Name = "Rev";
            // 
            // Gastos
            // 
            this.Gastos.DataPropertyName = "ColGasto";
            this.Gastos.HeaderText = "Gastos";
            this.Gastos.Name = "Gastos";
            this.Gastos.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Gastos.SvgFalse = RalriRia.Clases.SvgFile.GetFrom("Aceptar", global::ValdaRio.Properties.Resources.Aceptar);
            this.Gastos.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("warning", global::ValdaRio.Properties.Resources.warning);
            // 
            // BusquedaArqueo
            // 
            this.AllowEscKey = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1266, 674);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "BusquedaArqueo";
            this.Text = "Búsqueda de arqueos";
            this.Load += new System.EventHandler(this.BusquedaArqueo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalles)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Combos.GnComboBox comboSeccion;
        private RalriRia.Combos.GnComboBox comboTipo;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.Combos.GnComboBox comboRevisado;
        private RalriRia.Combos.GnComboBox comboUsuario;
        private RalriRia.Combos.GnComboBox comboPago;
        private RalriRia.Combos.GnComboBox comboCuadre;
        private RalriRia.Grid.GNGrid dataGridTotal;
        private RalriRia.Labels.GnLabel label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArqFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArqTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecNombre;
        private System.Windows.Forms.DataGridViewImageColumn ConWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn RespaldoArqTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPagoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private RalriRia.Grid.GNGrid dataGridDetalles;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonRevisado;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonSinRevisar;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn Estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArqueoDe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn Totalreal;
        private System.Windows.Forms.DataGridViewTextBoxColumn FondoAnterior;
        private System.Windows.Forms.DataGridViewTextBoxColumn Totaldeclarado;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descuadre;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalidaCaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fondo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Rev;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Gastos;
    }
}
