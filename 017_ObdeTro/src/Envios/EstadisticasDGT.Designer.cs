namespace ObdeTro.Envios
{
    partial class EstadisticasDGT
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
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.tableLayoutPanelEstadistica = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridEtd = new RalriRia.Grid.GNGrid();
            this.Estadistica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSEtd = new System.Windows.Forms.GBindingSource(this.components);
            this.labelLeyenda = new RalriRia.Labels.GnLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new RalriRia.Labels.GnLabel();
            this.label9 = new RalriRia.Labels.GnLabel();
            this.label7 = new RalriRia.Labels.GnLabel();
            this.label11 = new RalriRia.Labels.GnLabel();
            this.comboTipo = new ObdeTro.Controles.Combos.CboTipoAlumno();
            this.comboPermiso = new ObdeTro.Controles.Combos.CboPermisos();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.comboTarifa = new ObdeTro.Controles.Combos.CboTarifas();
            this.comboOrden = new RalriRia.Combos.GnComboBox(this.components);
            this.label1 = new RalriRia.Labels.GnLabel();
            this.comboActivo = new RalriRia.Combos.GnComboBox(this.components);
            this.label12 = new RalriRia.Labels.GnLabel();
            this.labelGrupo = new RalriRia.Labels.GnLabel();
            this.comboGrupo = new ObdeTro.Controles.Combos.CboComoNosConocio();
            this.combo3 = new RalriRia.Combos.GnComboBox(this.components);
            this.combo2 = new RalriRia.Combos.GnComboBox(this.components);
            this.combo1 = new RalriRia.Combos.GnComboBox(this.components);
            this.dateTimePicker2 = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimePicker1 = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.lstvAutoescuelas = new System.Windows.Forms.ListView();
            this.Codigo = new System.Windows.Forms.ColumnHeader();
            this.Nombre = new System.Windows.Forms.ColumnHeader();
            this.Provincia = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.chkComparar = new RalriRia.Botones.GnToggleButtonLabel();
            this.comboTipoPorcen = new RalriRia.Combos.GnComboBox(this.components);
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.checkNum = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.check3D = new RalriRia.Botones.GnToggleButtonLabel();
            this.comboStilo = new RalriRia.Combos.GnComboBox(this.components);
            this.tableLayoutChart = new System.Windows.Forms.TableLayoutPanel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.txtCodNomAe = new RalriRia.TextBoxes.GnTextBox();
            this.lblSuperior = new RalriRia.Labels.GnLabelH4();
            this.btnRefrescar = new RalriRia.Botones.GnButton();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.GraficatoolStripButton = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.tableLayoutPanelEstadistica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEtd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSEtd)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.tableLayoutChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            this.bS.PositionChanged += new System.EventHandler(this.bS_PositionChanged);
            // 
            // tableLayoutPanelEstadistica
            // 
            this.tableLayoutPanelEstadistica.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelEstadistica.ColumnCount = 7;
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelEstadistica.Controls.Add(this.dataGridEtd, 0, 2);
            this.tableLayoutPanelEstadistica.Controls.Add(this.labelLeyenda, 0, 5);
            this.tableLayoutPanelEstadistica.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tableLayoutPanelEstadistica.Controls.Add(this.combo3, 4, 1);
            this.tableLayoutPanelEstadistica.Controls.Add(this.combo2, 3, 1);
            this.tableLayoutPanelEstadistica.Controls.Add(this.combo1, 2, 1);
            this.tableLayoutPanelEstadistica.Controls.Add(this.dateTimePicker2, 1, 1);
            this.tableLayoutPanelEstadistica.Controls.Add(this.dateTimePicker1, 0, 1);
            this.tableLayoutPanelEstadistica.Controls.Add(this.lstvAutoescuelas, 4, 2);
            this.tableLayoutPanelEstadistica.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutPanelEstadistica.Controls.Add(this.txtCodNomAe, 5, 1);
            this.tableLayoutPanelEstadistica.Controls.Add(this.lblSuperior, 0, 0);
            this.tableLayoutPanelEstadistica.Controls.Add(this.btnRefrescar, 6, 1);
            this.tableLayoutPanelEstadistica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEstadistica.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanelEstadistica.Name = "tableLayoutPanelEstadistica";
            this.tableLayoutPanelEstadistica.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanelEstadistica.RowCount = 6;
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanelEstadistica.Size = new System.Drawing.Size(1366, 596);
            this.tableLayoutPanelEstadistica.TabIndex = 24;
            // 
            // dataGridEtd
            // 
            this.dataGridEtd.AutoGenerateColumns = false;
            this.dataGridEtd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridEtd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Estadistica});
            this.tableLayoutPanelEstadistica.SetColumnSpan(this.dataGridEtd, 4);
            this.dataGridEtd.DataSource = this.bSEtd;
            this.dataGridEtd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridEtd.EnableHeadersVisualStyles = false;
            this.dataGridEtd.Location = new System.Drawing.Point(3, 79);
            this.dataGridEtd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.dataGridEtd.MultiSelect = false;
            this.dataGridEtd.Name = "dataGridEtd";
            this.dataGridEtd.Ordenable = true;
            this.dataGridEtd.ReadOnly = true;
            this.dataGridEtd.RowHeadersWidth = 51;
            this.dataGridEtd.Size = new System.Drawing.Size(776, 139);
            this.dataGridEtd.TabIndex = 27;
            this.dataGridEtd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridEtd_CellContentClick);
            // 
            // Estadistica
            // 
            this.Estadistica.DataPropertyName = "EtdNombre";
            this.Estadistica.HeaderText = "Estadística";
            this.Estadistica.Name = "Estadistica";
            this.Estadistica.ReadOnly = true;
            // 
            // bSEtd
            // 
            this.bSEtd.PositionSource = -1;
            // 
            // labelLeyenda
            // 
            this.labelLeyenda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelEstadistica.SetColumnSpan(this.labelLeyenda, 7);
            this.labelLeyenda.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelLeyenda.Location = new System.Drawing.Point(5, 572);
            this.labelLeyenda.Name = "labelLeyenda";
            this.labelLeyenda.Size = new System.Drawing.Size(1356, 16);
            this.labelLeyenda.TabIndex = 24;
            this.labelLeyenda.Text = "Fuente: Gobierno de España http://transparencia.gob.es/\r\n";
            this.labelLeyenda.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28816F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label9, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label11, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboTipo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboPermiso, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboSeccion, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboTarifa, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboOrden, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboActivo, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label12, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelGrupo, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboGrupo, 4, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 223);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(125, 1);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Visible = false;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label10.Location = new System.Drawing.Point(5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 16);
            this.label10.TabIndex = 14;
            this.label10.Text = "Tipo";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label9.Location = new System.Drawing.Point(21, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(12, 16);
            this.label9.TabIndex = 13;
            this.label9.Text = "Permiso";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label7.Location = new System.Drawing.Point(37, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 16);
            this.label7.TabIndex = 11;
            this.label7.Text = "Sección";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label11.Location = new System.Drawing.Point(53, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(12, 16);
            this.label11.TabIndex = 19;
            this.label11.Text = "Tarifa";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTipo.DisplayMember = "Nombre";
            this.comboTipo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipo.DropDownHeight = 200;
            this.comboTipo.DropDownWidth = 18;
            this.comboTipo.DroppedDown = false;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Label = "Tipo de alumno";
            this.comboTipo.Location = new System.Drawing.Point(7, 9);
            this.comboTipo.MaxDropDownItems = 8;
            this.comboTipo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTipo.MostrarTodos = false;
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboTipo.Requerido = false;
            this.comboTipo.SelectedIndex = -1;
            this.comboTipo.SelectedItem = null;
            this.comboTipo.Size = new System.Drawing.Size(18, 37);
            this.comboTipo.SoloActivos = false;
            this.comboTipo.Sorted = false;
            this.comboTipo.TabIndex = 0;
            this.comboTipo.Value = 0;
            this.comboTipo.ValueMember = "Id";
            // 
            // comboPermiso
            // 
            this.comboPermiso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPermiso.DisplayMember = "Nombre";
            this.comboPermiso.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPermiso.DropDownHeight = 200;
            this.comboPermiso.DropDownWidth = 18;
            this.comboPermiso.DroppedDown = false;
            this.comboPermiso.FormattingEnabled = true;
            this.comboPermiso.IdPermiso = "";
            this.comboPermiso.Label = null;
            this.comboPermiso.Location = new System.Drawing.Point(23, 9);
            this.comboPermiso.MaxDropDownItems = 8;
            this.comboPermiso.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboPermiso.MostrarNinguno = false;
            this.comboPermiso.MostrarTodos = false;
            this.comboPermiso.Name = "comboPermiso";
            this.comboPermiso.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboPermiso.Requerido = false;
            this.comboPermiso.SelectedIndex = -1;
            this.comboPermiso.SelectedItem = null;
            this.comboPermiso.Size = new System.Drawing.Size(18, 20);
            this.comboPermiso.SoloActivos = true;
            this.comboPermiso.Sorted = false;
            this.comboPermiso.TabIndex = 1;
            this.comboPermiso.ValueMember = "Id";
            // 
            // comboSeccion
            // 
            this.comboSeccion.ActivarSeccionActual = true;
            this.comboSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSeccion.DisplayMember = "SeccionNombre";
            this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSeccion.DropDownHeight = 200;
            this.comboSeccion.DropDownWidth = 18;
            this.comboSeccion.DroppedDown = false;
            this.comboSeccion.FormattingEnabled = true;
            this.comboSeccion.IdSeccion = 0;
            this.comboSeccion.Label = null;
            this.comboSeccion.Location = new System.Drawing.Point(39, 9);
            this.comboSeccion.MaxDropDownItems = 8;
            this.comboSeccion.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboSeccion.MostrarTodos = false;
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboSeccion.Requerido = false;
            this.comboSeccion.SelectedIndex = -1;
            this.comboSeccion.SelectedItem = null;
            this.comboSeccion.Size = new System.Drawing.Size(18, 20);
            this.comboSeccion.SoloActivas = true;
            this.comboSeccion.SoloDisponibles = true;
            this.comboSeccion.SoloSeccionActual = false;
            this.comboSeccion.Sorted = false;
            this.comboSeccion.TabIndex = 2;
            this.comboSeccion.ValueMember = "Id";
            // 
            // comboTarifa
            // 
            this.comboTarifa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTarifa.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTarifa.DropDownHeight = 200;
            this.comboTarifa.DropDownWidth = 18;
            this.comboTarifa.DroppedDown = false;
            this.comboTarifa.FormattingEnabled = true;
            this.comboTarifa.IdTarifa = -1;
            this.comboTarifa.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "De baja"});
            this.comboTarifa.Label = null;
            this.comboTarifa.Location = new System.Drawing.Point(55, 9);
            this.comboTarifa.MaxDropDownItems = 8;
            this.comboTarifa.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTarifa.MostrarTodos = false;
            this.comboTarifa.Name = "comboTarifa";
            this.comboTarifa.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboTarifa.Requerido = false;
            this.comboTarifa.SelectedIndex = -1;
            this.comboTarifa.SelectedItem = null;
            this.comboTarifa.Size = new System.Drawing.Size(18, 20);
            this.comboTarifa.SoloActivos = true;
            this.comboTarifa.SoloPermitidas = true;
            this.comboTarifa.Sorted = false;
            this.comboTarifa.TabIndex = 3;
            this.comboTarifa.Tarifa = null;
            this.comboTarifa.ValueMember = "Id";
            // 
            // comboOrden
            // 
            this.comboOrden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboOrden.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboOrden.DropDownHeight = 200;
            this.comboOrden.DropDownWidth = 18;
            this.comboOrden.DroppedDown = false;
            this.comboOrden.FormattingEnabled = true;
            this.comboOrden.Items.AddRange(new object[] {
            "Nombre, Apellidos",
            "Apellidos, Nombre",
            "NºCliente",
            "DNI",
            "Fecha Alta",
            "Código postal"});
            this.comboOrden.Label = null;
            this.comboOrden.Location = new System.Drawing.Point(104, 9);
            this.comboOrden.MaxDropDownItems = 8;
            this.comboOrden.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboOrden.Name = "comboOrden";
            this.comboOrden.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboOrden.Requerido = false;
            this.comboOrden.SelectedIndex = -1;
            this.comboOrden.SelectedItem = null;
            this.comboOrden.Size = new System.Drawing.Size(18, 20);
            this.comboOrden.Sorted = false;
            this.comboOrden.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(102, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 16);
            this.label1.TabIndex = 22;
            this.label1.Text = "Ordenado por";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboActivo
            // 
            this.comboActivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboActivo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboActivo.DropDownHeight = 200;
            this.comboActivo.DropDownWidth = 18;
            this.comboActivo.DroppedDown = false;
            this.comboActivo.FormattingEnabled = true;
            this.comboActivo.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "De baja"});
            this.comboActivo.Label = null;
            this.comboActivo.Location = new System.Drawing.Point(87, 9);
            this.comboActivo.MaxDropDownItems = 8;
            this.comboActivo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboActivo.Name = "comboActivo";
            this.comboActivo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboActivo.Requerido = false;
            this.comboActivo.SelectedIndex = -1;
            this.comboActivo.SelectedItem = null;
            this.comboActivo.Size = new System.Drawing.Size(18, 20);
            this.comboActivo.Sorted = false;
            this.comboActivo.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label12.Location = new System.Drawing.Point(85, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 16);
            this.label12.TabIndex = 22;
            this.label12.Text = "Activo";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelGrupo
            // 
            this.labelGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGrupo.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelGrupo.Location = new System.Drawing.Point(69, 0);
            this.labelGrupo.Name = "labelGrupo";
            this.labelGrupo.Size = new System.Drawing.Size(12, 16);
            this.labelGrupo.TabIndex = 22;
            this.labelGrupo.Text = "Grupo";
            this.labelGrupo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboGrupo
            // 
            this.comboGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboGrupo.DisplayMember = "Nombre";
            this.comboGrupo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboGrupo.DropDownHeight = 200;
            this.comboGrupo.DropDownWidth = 18;
            this.comboGrupo.DroppedDown = false;
            this.comboGrupo.FormattingEnabled = true;
            this.comboGrupo.Grupo = null;
            this.comboGrupo.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "De baja"});
            this.comboGrupo.Label = null;
            this.comboGrupo.Location = new System.Drawing.Point(71, 9);
            this.comboGrupo.MaxDropDownItems = 8;
            this.comboGrupo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboGrupo.MostrarTodos = false;
            this.comboGrupo.Name = "comboGrupo";
            this.comboGrupo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboGrupo.Requerido = false;
            this.comboGrupo.SelectedIndex = -1;
            this.comboGrupo.SelectedItem = null;
            this.comboGrupo.Size = new System.Drawing.Size(18, 20);
            this.comboGrupo.Sorted = false;
            this.comboGrupo.TabIndex = 5;
            this.comboGrupo.Value = 0;
            this.comboGrupo.ValueMember = "Id";
            // 
            // combo3
            // 
            this.combo3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.combo3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.combo3.DropDownHeight = 200;
            this.combo3.DropDownWidth = 186;
            this.combo3.DroppedDown = false;
            this.combo3.FormattingEnabled = true;
            this.combo3.Label = "Tipo prueba";
            this.combo3.Location = new System.Drawing.Point(783, 37);
            this.combo3.MaxDropDownItems = 8;
            this.combo3.MinimumSize = new System.Drawing.Size(18, 18);
            this.combo3.Name = "combo3";
            this.combo3.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.combo3.Requerido = false;
            this.combo3.SelectedIndex = -1;
            this.combo3.SelectedItem = null;
            this.combo3.Size = new System.Drawing.Size(186, 37);
            this.combo3.Sorted = false;
            this.combo3.TabIndex = 17;
            this.combo3.Visible = false;
            // 
            // combo2
            // 
            this.combo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.combo2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.combo2.DropDownHeight = 200;
            this.combo2.DropDownWidth = 186;
            this.combo2.DroppedDown = false;
            this.combo2.FormattingEnabled = true;
            this.combo2.Label = "Tipos";
            this.combo2.Location = new System.Drawing.Point(589, 37);
            this.combo2.MaxDropDownItems = 8;
            this.combo2.MinimumSize = new System.Drawing.Size(18, 18);
            this.combo2.Name = "combo2";
            this.combo2.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.combo2.Requerido = false;
            this.combo2.SelectedIndex = -1;
            this.combo2.SelectedItem = null;
            this.combo2.Size = new System.Drawing.Size(186, 37);
            this.combo2.Sorted = false;
            this.combo2.TabIndex = 17;
            this.combo2.Visible = false;
            // 
            // combo1
            // 
            this.combo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.combo1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.combo1.DropDownHeight = 200;
            this.combo1.DropDownWidth = 186;
            this.combo1.DroppedDown = false;
            this.combo1.FormattingEnabled = true;
            this.combo1.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "De baja"});
            this.combo1.Label = "Profesores";
            this.combo1.Location = new System.Drawing.Point(395, 37);
            this.combo1.MaxDropDownItems = 8;
            this.combo1.MinimumSize = new System.Drawing.Size(18, 18);
            this.combo1.Name = "combo1";
            this.combo1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.combo1.Requerido = false;
            this.combo1.SelectedIndex = -1;
            this.combo1.SelectedItem = null;
            this.combo1.Size = new System.Drawing.Size(186, 37);
            this.combo1.Sorted = false;
            this.combo1.TabIndex = 20;
            this.combo1.Visible = false;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker2.Label = "Hasta";
            this.dateTimePicker2.Location = new System.Drawing.Point(201, 36);
            this.dateTimePicker2.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimePicker2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Requerido = false;
            this.dateTimePicker2.Size = new System.Drawing.Size(186, 40);
            this.dateTimePicker2.TabIndex = 22;
            this.dateTimePicker2.Value = new System.DateTime(2024, 12, 12, 0, 0, 0, 0);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.Label = "Desde";
            this.dateTimePicker1.Location = new System.Drawing.Point(7, 36);
            this.dateTimePicker1.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimePicker1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Requerido = false;
            this.dateTimePicker1.Size = new System.Drawing.Size(186, 40);
            this.dateTimePicker1.TabIndex = 22;
            this.dateTimePicker1.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // lstvAutoescuelas
            // 
            this.lstvAutoescuelas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Codigo,
            this.Nombre,
            this.Provincia});
            this.tableLayoutPanelEstadistica.SetColumnSpan(this.lstvAutoescuelas, 3);
            this.lstvAutoescuelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstvAutoescuelas.FullRowSelect = true;
            this.lstvAutoescuelas.HideSelection = false;
            this.lstvAutoescuelas.Location = new System.Drawing.Point(782, 82);
            this.lstvAutoescuelas.MultiSelect = false;
            this.lstvAutoescuelas.Name = "lstvAutoescuelas";
            this.lstvAutoescuelas.Size = new System.Drawing.Size(578, 135);
            this.lstvAutoescuelas.TabIndex = 2;
            this.lstvAutoescuelas.UseCompatibleStateImageBehavior = false;
            this.lstvAutoescuelas.View = System.Windows.Forms.View.Details;
            this.lstvAutoescuelas.SelectedIndexChanged += new System.EventHandler(this.lstvAutoescuelas_SelectedIndexChanged);
            // 
            // Codigo
            // 
            this.Codigo.Text = "Codigo";
            this.Codigo.Width = 100;
            // 
            // Nombre
            // 
            this.Nombre.Text = "Autoescuela";
            this.Nombre.Width = 210;
            // 
            // Provincia
            // 
            this.Provincia.Text = "Provincia";
            this.Provincia.Width = 144;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanelEstadistica.SetColumnSpan(this.tableLayoutPanel2, 7);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 362F));
            this.tableLayoutPanel2.Controls.Add(this.dataGridView1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutChart, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 228);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1354, 341);
            this.tableLayoutPanel2.TabIndex = 26;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tableLayoutPanel2.SetColumnSpan(this.dataGridView1, 7);
            this.dataGridView1.DataSource = this.bS;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(3, 243);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Ordenable = true;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.Size = new System.Drawing.Size(1348, 95);
            this.dataGridView1.TabIndex = 30;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel3, 6);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 161F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.chkComparar, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.comboTipoPorcen, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gnPanel2, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.gnPanel1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.comboStilo, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1342, 59);
            this.tableLayoutPanel3.TabIndex = 27;
            // 
            // chkComparar
            // 
            this.chkComparar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkComparar.Checked = false;
            this.chkComparar.Label = "Comparar con mi Autoescuela";
            this.chkComparar.Location = new System.Drawing.Point(1046, 5);
            this.chkComparar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.chkComparar.Name = "chkComparar";
            this.chkComparar.Size = new System.Drawing.Size(229, 50);
            this.chkComparar.TabIndex = 26;
            this.chkComparar.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.chkComparar.UseGradient = false;
            this.chkComparar.CheckedChanged += new System.EventHandler(this.lstvAutoescuelas_SelectedIndexChanged);
            // 
            // comboTipoPorcen
            // 
            this.comboTipoPorcen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTipoPorcen.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipoPorcen.DropDownHeight = 200;
            this.comboTipoPorcen.DropDownWidth = 285;
            this.comboTipoPorcen.DroppedDown = false;
            this.comboTipoPorcen.FormattingEnabled = true;
            this.comboTipoPorcen.Items.AddRange(new object[] {
            "Sin porcentajes",
            "Porcentajes calculados sumando las lineas",
            "Procentajes calculados sumando toda la columna"});
            this.comboTipoPorcen.Label = "Tipo";
            this.comboTipoPorcen.Location = new System.Drawing.Point(7, 12);
            this.comboTipoPorcen.MaxDropDownItems = 8;
            this.comboTipoPorcen.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTipoPorcen.Name = "comboTipoPorcen";
            this.comboTipoPorcen.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboTipoPorcen.Requerido = false;
            this.comboTipoPorcen.SelectedIndex = -1;
            this.comboTipoPorcen.SelectedItem = null;
            this.comboTipoPorcen.Size = new System.Drawing.Size(285, 37);
            this.comboTipoPorcen.Sorted = false;
            this.comboTipoPorcen.TabIndex = 21;
            this.comboTipoPorcen.SelectedIndexChanged += new System.EventHandler(this.comboTipoPorcen_SelectedIndexChanged);
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.checkNum);
            this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel2.Location = new System.Drawing.Point(753, 6);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(287, 49);
            this.gnPanel2.TabIndex = 27;
            // 
            // checkNum
            // 
            this.checkNum.Checked = false;
            this.checkNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkNum.Label = "Números en la gráfica";
            this.checkNum.Location = new System.Drawing.Point(0, 0);
            this.checkNum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.checkNum.Name = "checkNum";
            this.checkNum.Size = new System.Drawing.Size(179, 49);
            this.checkNum.TabIndex = 25;
            this.checkNum.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkNum.UseGradient = false;
            this.checkNum.CheckedChanged += new System.EventHandler(this.checkNum_CheckedChanged);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.check3D);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(299, 6);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(155, 49);
            this.gnPanel1.TabIndex = 26;
            // 
            // check3D
            // 
            this.check3D.Checked = false;
            this.check3D.Label = "3D";
            this.check3D.Location = new System.Drawing.Point(0, 0);
            this.check3D.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.check3D.Name = "check3D";
            this.check3D.Size = new System.Drawing.Size(88, 49);
            this.check3D.TabIndex = 25;
            this.check3D.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.check3D.UseGradient = false;
            this.check3D.CheckedChanged += new System.EventHandler(this.check3D_CheckedChanged);
            // 
            // comboStilo
            // 
            this.comboStilo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboStilo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboStilo.DropDownHeight = 200;
            this.comboStilo.DropDownWidth = 285;
            this.comboStilo.DroppedDown = false;
            this.comboStilo.FormattingEnabled = true;
            this.comboStilo.Items.AddRange(new object[] {
            "Lineas curvas",
            "Lineas rectas",
            "Barras por separado",
            "Barras todo junto"});
            this.comboStilo.Label = "Estilo";
            this.comboStilo.Location = new System.Drawing.Point(461, 12);
            this.comboStilo.MaxDropDownItems = 8;
            this.comboStilo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboStilo.Name = "comboStilo";
            this.comboStilo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboStilo.Requerido = false;
            this.comboStilo.SelectedIndex = -1;
            this.comboStilo.SelectedItem = null;
            this.comboStilo.Size = new System.Drawing.Size(285, 37);
            this.comboStilo.Sorted = false;
            this.comboStilo.TabIndex = 21;
            this.comboStilo.SelectedIndexChanged += new System.EventHandler(this.comboStilo_SelectedIndexChanged);
            // 
            // tableLayoutChart
            // 
            this.tableLayoutChart.ColumnCount = 1;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutChart, 7);
            this.tableLayoutChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutChart.Controls.Add(this.chart1, 0, 0);
            this.tableLayoutChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutChart.Location = new System.Drawing.Point(6, 71);
            this.tableLayoutChart.Name = "tableLayoutChart";
            this.tableLayoutChart.RowCount = 1;
            this.tableLayoutChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 169F));
            this.tableLayoutChart.Size = new System.Drawing.Size(1342, 169);
            this.tableLayoutChart.TabIndex = 29;
            // 
            // chart1
            // 
            this.tableLayoutChart.SetColumnSpan(this.chart1, 5);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(3, 3);
            this.chart1.Name = "chart1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(1336, 163);
            this.chart1.TabIndex = 4;
            this.chart1.Text = "chart1";
            // 
            // txtCodNomAe
            // 
            this.txtCodNomAe.AcceptsReturn = false;
            this.txtCodNomAe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodNomAe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCodNomAe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCodNomAe.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtCodNomAe.HideSelection = true;
            this.txtCodNomAe.Label = "Agrupar por";
            this.txtCodNomAe.Lines = new string[0];
            this.txtCodNomAe.Location = new System.Drawing.Point(976, 36);
            this.txtCodNomAe.MaxLength = 32767;
            this.txtCodNomAe.Multiline = false;
            this.txtCodNomAe.Name = "txtCodNomAe";
            this.txtCodNomAe.PasswordChar = '\0';
            this.txtCodNomAe.PlaceHolderText = null;
            this.txtCodNomAe.ReadOnly = false;
            this.txtCodNomAe.Requerido = false;
            this.txtCodNomAe.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCodNomAe.SelectionLength = 0;
            this.txtCodNomAe.SelectionStart = 0;
            this.txtCodNomAe.Size = new System.Drawing.Size(188, 39);
            this.txtCodNomAe.SoloNumeros = false;
            this.txtCodNomAe.TabIndex = 28;
            this.txtCodNomAe.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtCodNomAe.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblSuperior
            // 
            this.lblSuperior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSuperior.AutoSize = true;
            this.tableLayoutPanelEstadistica.SetColumnSpan(this.lblSuperior, 7);
            this.lblSuperior.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblSuperior.Location = new System.Drawing.Point(6, 10);
            this.lblSuperior.Name = "lblSuperior";
            this.lblSuperior.Size = new System.Drawing.Size(1354, 15);
            this.lblSuperior.TabIndex = 29;
            this.lblSuperior.Text = "label2";
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.Location = new System.Drawing.Point(1217, 36);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(50, 3, 25, 3);
            this.btnRefrescar.MinimumSize = new System.Drawing.Size(26, 26);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(121, 40);
            this.btnRefrescar.Svg = null;
            this.btnRefrescar.TabIndex = 25;
            this.btnRefrescar.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnRefrescar.Text = "Actualizar";
            this.btnRefrescar.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.GraficatoolStripButton,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 25;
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
            // GraficatoolStripButton
            // 
            this.GraficatoolStripButton.AccId = 0;
            this.GraficatoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.GraficatoolStripButton.ForeColor = System.Drawing.Color.Black;
            this.GraficatoolStripButton.Name = "GraficatoolStripButton";
            this.GraficatoolStripButton.Size = new System.Drawing.Size(199, 52);
            this.GraficatoolStripButton.Svg = RalriRia.Clases.SvgFile.GetFrom("Estadistica", ObdeTro.Properties.Resources.Estadistica);
            this.GraficatoolStripButton.Text = "Generar Gráfica";
            this.GraficatoolStripButton.Click += new System.EventHandler(this.GraficatoolStripButton_Click);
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
            // EstadisticasDGT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1366, 651);
            this.Controls.Add(this.tableLayoutPanelEstadistica);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EstadisticasDGT";
            this.Text = "Estadística DGT Portal de transparencia";
            this.Load += new System.EventHandler(this.Listado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.tableLayoutPanelEstadistica.ResumeLayout(false);
            this.tableLayoutPanelEstadistica.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEtd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSEtd)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.tableLayoutChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEstadistica;
        private RalriRia.Combos.GnComboBox combo1;
        private RalriRia.Combos.GnComboBox combo2;
        private RalriRia.Combos.GnComboBox combo3;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimePicker1;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimePicker2;
        private RalriRia.Labels.GnLabel labelLeyenda;
        private System.Windows.Forms.ListView lstvAutoescuelas;
        private System.Windows.Forms.ColumnHeader Codigo;
        private System.Windows.Forms.ColumnHeader Nombre;
        private System.Windows.Forms.ColumnHeader Provincia;
        private RalriRia.Botones.GnButton btnRefrescar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Grid.GNGrid dataGridEtd;
        private System.Windows.Forms.DataGridViewTextBoxColumn EtdNombre;
        private ObdeTro.Controles.Combos.CboComoNosConocio comboGrupo;
        private RalriRia.Labels.GnLabel labelGrupo;
        private RalriRia.Labels.GnLabel label12;
        private RalriRia.Combos.GnComboBox comboActivo;
        private RalriRia.Labels.GnLabel label1;
        private ObdeTro.Controles.Combos.CboTarifas comboTarifa;
        private ObdeTro.Controles.Combos.CboPermisos comboPermiso;
        private ObdeTro.Controles.Combos.CboTipoAlumno comboTipo;
        private RalriRia.Labels.GnLabel label11;
        private RalriRia.Labels.GnLabel label7;
        private RalriRia.Labels.GnLabel label9;
        private RalriRia.Labels.GnLabel label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Labels.GnLabelH4 lblSuperior;
        public RalriRia.TextBoxes.GnTextBox txtCodNomAe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.Botones.GnToggleButtonLabel chkComparar;
        private RalriRia.Botones.GnToggleButtonLabel checkNum;
        private RalriRia.Combos.GnComboBox comboStilo;
        private RalriRia.Combos.GnComboBox comboTipoPorcen;
        private RalriRia.Botones.GnToggleButtonLabel check3D;
        public System.Windows.Forms.GBindingSource bSEtd;
        public RalriRia.Combos.GnComboBox comboOrden;
        private System.Windows.Forms.TableLayoutPanel tableLayoutChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private RalriRia.Grid.GNGrid dataGridView1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.GnToolStripButton GraficatoolStripButton;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estadistica;
        public ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private RalriRia.Paneles.GnPanel gnPanel2;
        private RalriRia.Paneles.GnPanel gnPanel1;
    }
}
