namespace ValdaRio.Diario
{
    partial class ValesPendientes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.comboPendientes = new RalriRia.Combos.GnComboBox(this.components);
            this.comboPermiso = new ObdeTro.Controles.Combos.CboPermisos();
            this.comboCon = new ObdeTro.Controles.Combos.CboConceptos();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.comboTipo = new ObdeTro.Controles.Combos.CboTipoAlumno();
            this.comboTarifa = new ObdeTro.Controles.Combos.CboTarifas();
            this.comboActivo = new RalriRia.Combos.GnComboBox(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridResumenTotal = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdquiridasTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaltaValeRes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SinRevisarTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PendientesTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridResumen = new RalriRia.Grid.GNGrid();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Permiso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Adquiridas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recibidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaltaVale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoAsistencias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Justificadas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SinRevisar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pendientes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.toolStripDisponibles = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumen)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(806, 92);
            this.panel1.TabIndex = 24;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.99895F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00146F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00146F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.99813F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Controls.Add(this.comboPendientes, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboPermiso, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboCon, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboSeccion, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboTipo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboTarifa, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboActivo, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(806, 92);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // comboPendientes
            // 
            this.comboPendientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPendientes.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPendientes.DropDownHeight = 200;
            this.comboPendientes.DropDownWidth = 182;
            this.comboPendientes.DroppedDown = false;
            this.comboPendientes.FormattingEnabled = true;
            this.comboPendientes.Items.AddRange(new object[] {
            "En negativo (debe vales)",
            "En positivo (vales sin usar)"});
            this.comboPendientes.Label = "Vales Pendientes";
            this.comboPendientes.Location = new System.Drawing.Point(24, 3);
            this.comboPendientes.MaxDropDownItems = 8;
            this.comboPendientes.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboPendientes.Name = "comboPendientes";
            this.comboPendientes.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboPendientes.Requerido = false;
            this.comboPendientes.SelectedIndex = -1;
            this.comboPendientes.SelectedItem = null;
            this.comboPendientes.Size = new System.Drawing.Size(182, 39);
            this.comboPendientes.Sorted = false;
            this.comboPendientes.TabIndex = 2;
            // 
            // comboPermiso
            // 
            this.comboPermiso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPermiso.DisplayMember = "Nombre";
            this.comboPermiso.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPermiso.DropDownHeight = 200;
            this.comboPermiso.DropDownWidth = 183;
            this.comboPermiso.DroppedDown = false;
            this.comboPermiso.FormattingEnabled = true;
            this.comboPermiso.IdPermiso = "";
            this.comboPermiso.Label = "Permiso";
            this.comboPermiso.Location = new System.Drawing.Point(214, 3);
            this.comboPermiso.MaxDropDownItems = 8;
            this.comboPermiso.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboPermiso.MostrarNinguno = false;
            this.comboPermiso.MostrarTodos = true;
            this.comboPermiso.Name = "comboPermiso";
            this.comboPermiso.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboPermiso.Requerido = false;
            this.comboPermiso.SelectedIndex = -1;
            this.comboPermiso.SelectedItem = null;
            this.comboPermiso.Size = new System.Drawing.Size(183, 39);
            this.comboPermiso.SoloActivos = true;
            this.comboPermiso.Sorted = false;
            this.comboPermiso.TabIndex = 3;
            this.comboPermiso.ValueMember = "Id";
            // 
            // comboCon
            // 
            this.comboCon.AluId = 0;
            this.comboCon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboCon.DisplayMember = "Nombre";
            this.comboCon.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboCon.DropDownHeight = 200;
            this.comboCon.DropDownWidth = 183;
            this.comboCon.DroppedDown = false;
            this.comboCon.FormattingEnabled = true;
            this.comboCon.IdConcepto = -1;
            this.comboCon.Label = "Clase";
            this.comboCon.Location = new System.Drawing.Point(405, 3);
            this.comboCon.MaxDropDownItems = 8;
            this.comboCon.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboCon.Name = "comboCon";
            this.comboCon.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboCon.Requerido = false;
            this.comboCon.SelectedIndex = -1;
            this.comboCon.SelectedItem = null;
            this.comboCon.Size = new System.Drawing.Size(183, 39);
            this.comboCon.Sorted = false;
            this.comboCon.TabIndex = 4;
            this.comboCon.Tipo = ObdeTro.Controles.Combos.CboConceptosTipo.Normal;
            this.comboCon.ValueMember = "Id";
            // 
            // comboSeccion
            // 
            this.comboSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSeccion.DisplayMember = "SeccionNombre";
            this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSeccion.DropDownHeight = 200;
            this.comboSeccion.DropDownWidth = 182;
            this.comboSeccion.DroppedDown = false;
            this.comboSeccion.FormattingEnabled = true;
            this.comboSeccion.IdSeccion = 0;
            this.comboSeccion.Label = "Sección del cliente";
            this.comboSeccion.Location = new System.Drawing.Point(24, 49);
            this.comboSeccion.MaxDropDownItems = 8;
            this.comboSeccion.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboSeccion.MostrarTodos = true;
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboSeccion.Requerido = false;
            this.comboSeccion.SelectedIndex = -1;
            this.comboSeccion.SelectedItem = null;
            this.comboSeccion.Size = new System.Drawing.Size(182, 39);
            this.comboSeccion.SoloActivas = true;
            this.comboSeccion.SoloDisponibles = true;
            this.comboSeccion.SoloSeccionActual = false;
            this.comboSeccion.Sorted = false;
            this.comboSeccion.TabIndex = 5;
            this.comboSeccion.ValueMember = "Id";
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTipo.DisplayMember = "Nombre";
            this.comboTipo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipo.DropDownHeight = 200;
            this.comboTipo.DropDownWidth = 183;
            this.comboTipo.DroppedDown = false;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Location = new System.Drawing.Point(214, 49);
            this.comboTipo.MaxDropDownItems = 8;
            this.comboTipo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTipo.MostrarTodos = true;
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboTipo.Requerido = false;
            this.comboTipo.SelectedIndex = -1;
            this.comboTipo.SelectedItem = null;
            this.comboTipo.Size = new System.Drawing.Size(183, 39);
            this.comboTipo.Sorted = false;
            this.comboTipo.TabIndex = 6;
            this.comboTipo.Value = 0;
            this.comboTipo.ValueMember = "Id";
            // 
            // comboTarifa
            // 
            this.comboTarifa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTarifa.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTarifa.DropDownHeight = 200;
            this.comboTarifa.DropDownWidth = 183;
            this.comboTarifa.DroppedDown = false;
            this.comboTarifa.FormattingEnabled = true;
            this.comboTarifa.IdTarifa = -1;
            this.comboTarifa.Label = "Tarifa de cliente";
            this.comboTarifa.Location = new System.Drawing.Point(405, 49);
            this.comboTarifa.MaxDropDownItems = 8;
            this.comboTarifa.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTarifa.MostrarTodos = true;
            this.comboTarifa.Name = "comboTarifa";
            this.comboTarifa.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboTarifa.Requerido = false;
            this.comboTarifa.SelectedIndex = -1;
            this.comboTarifa.SelectedItem = null;
            this.comboTarifa.Size = new System.Drawing.Size(183, 39);
            this.comboTarifa.SoloActivos = true;
            this.comboTarifa.SoloPermitidas = true;
            this.comboTarifa.Sorted = false;
            this.comboTarifa.TabIndex = 6;
            this.comboTarifa.Tarifa = null;
            this.comboTarifa.ValueMember = "Id";
            // 
            // comboActivo
            // 
            this.comboActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboActivo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboActivo.DropDownHeight = 200;
            this.comboActivo.DropDownWidth = 182;
            this.comboActivo.DroppedDown = false;
            this.comboActivo.FormattingEnabled = true;
            this.comboActivo.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "De baja"});
            this.comboActivo.Label = "Clientes activos";
            this.comboActivo.Location = new System.Drawing.Point(596, 3);
            this.comboActivo.MaxDropDownItems = 8;
            this.comboActivo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboActivo.Name = "comboActivo";
            this.comboActivo.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboActivo.Requerido = false;
            this.comboActivo.SelectedIndex = -1;
            this.comboActivo.SelectedItem = null;
            this.comboActivo.Size = new System.Drawing.Size(182, 39);
            this.comboActivo.Sorted = false;
            this.comboActivo.TabIndex = 4;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.dataGridResumenTotal, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.dataGridResumen, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 147);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(806, 306);
            this.tableLayoutPanel3.TabIndex = 25;
            // 
            // dataGridResumenTotal
            // 
            this.dataGridResumenTotal.AutoGenerateColumns = false;
            this.dataGridResumenTotal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridResumenTotal.ColumnHeadersVisible = false;
            this.dataGridResumenTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.AdquiridasTotal,
            this.dataGridViewTextBoxColumn14,
            this.FaltaValeRes,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.SinRevisarTotal,
            this.PendientesTotal});
            this.dataGridResumenTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridResumenTotal.Location = new System.Drawing.Point(3, 288);
            this.dataGridResumenTotal.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dataGridResumenTotal.MultiSelect = false;
            this.dataGridResumenTotal.Name = "dataGridResumenTotal";
            this.dataGridResumenTotal.Ordenable = true;
            this.dataGridResumenTotal.ReadOnly = true;
            this.dataGridResumenTotal.Size = new System.Drawing.Size(800, 15);
            this.dataGridResumenTotal.TabIndex = 27;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "ConNombre";
            this.dataGridViewTextBoxColumn12.FillWeight = 550F;
            this.dataGridViewTextBoxColumn12.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // AdquiridasTotal
            // 
            this.AdquiridasTotal.DataPropertyName = "Adquiridas";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AdquiridasTotal.DefaultCellStyle = dataGridViewCellStyle1;
            this.AdquiridasTotal.HeaderText = "Adqui ridas";
            this.AdquiridasTotal.Name = "AdquiridasTotal";
            this.AdquiridasTotal.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "Recibidas";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn14.HeaderText = "Reci bidas";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // FaltaValeRes
            // 
            this.FaltaValeRes.DataPropertyName = "FaltaVale";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FaltaValeRes.DefaultCellStyle = dataGridViewCellStyle3;
            this.FaltaValeRes.HeaderText = "FaltaVale";
            this.FaltaValeRes.Name = "FaltaValeRes";
            this.FaltaValeRes.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "NoAsistencias";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn17.HeaderText = "Noasis tencias";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Justificadas";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn18.HeaderText = "Justifi cadas";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // SinRevisarTotal
            // 
            this.SinRevisarTotal.DataPropertyName = "SinRevisar";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SinRevisarTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.SinRevisarTotal.HeaderText = "SinRevisar";
            this.SinRevisarTotal.Name = "SinRevisarTotal";
            this.SinRevisarTotal.ReadOnly = true;
            // 
            // PendientesTotal
            // 
            this.PendientesTotal.DataPropertyName = "Pendientes";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PendientesTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.PendientesTotal.HeaderText = "Pendi entes";
            this.PendientesTotal.Name = "PendientesTotal";
            this.PendientesTotal.ReadOnly = true;
            // 
            // dataGridResumen
            // 
            this.dataGridResumen.AutoGenerateColumns = false;
            this.dataGridResumen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridResumen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cliente,
            this.Permiso,
            this.Concepto,
            this.Adquiridas,
            this.Recibidas,
            this.FaltaVale,
            this.NoAsistencias,
            this.Justificadas,
            this.SinRevisar,
            this.Pendientes});
            this.dataGridResumen.DataSource = this.bS;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridResumen.Location = new System.Drawing.Point(3, 3);
            this.dataGridResumen.MultiSelect = false;
            this.dataGridResumen.Name = "dataGridResumen";
            this.dataGridResumen.Ordenable = true;
            this.dataGridResumen.ReadOnly = true;
            this.dataGridResumen.Size = new System.Drawing.Size(800, 282);
            this.dataGridResumen.TabIndex = 26;
            this.dataGridResumen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridResumen_CellDoubleClick);
            // 
            // Cliente
            // 
            this.Cliente.DataPropertyName = "AluIdentificador";
            this.Cliente.FillWeight = 250F;
            this.Cliente.HeaderText = "Cliente";
            this.Cliente.Name = "Cliente";
            this.Cliente.ReadOnly = true;
            // 
            // Permiso
            // 
            this.Permiso.DataPropertyName = "AluPermiso";
            this.Permiso.FillWeight = 50F;
            this.Permiso.HeaderText = "Per";
            this.Permiso.Name = "Permiso";
            this.Permiso.ReadOnly = true;
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "ConNombre";
            this.Concepto.FillWeight = 250F;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.Name = "Concepto";
            this.Concepto.ReadOnly = true;
            // 
            // Adquiridas
            // 
            this.Adquiridas.DataPropertyName = "Adquiridas";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Adquiridas.DefaultCellStyle = dataGridViewCellStyle9;
            this.Adquiridas.HeaderText = "Adquiridas";
            this.Adquiridas.Name = "Adquiridas";
            this.Adquiridas.ReadOnly = true;
            // 
            // Recibidas
            // 
            this.Recibidas.DataPropertyName = "Recibidas";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Recibidas.DefaultCellStyle = dataGridViewCellStyle10;
            this.Recibidas.HeaderText = "Recibidas";
            this.Recibidas.Name = "Recibidas";
            this.Recibidas.ReadOnly = true;
            // 
            // FaltaVale
            // 
            this.FaltaVale.DataPropertyName = "FaltaVale";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FaltaVale.DefaultCellStyle = dataGridViewCellStyle11;
            this.FaltaVale.HeaderText = "Falta Vale";
            this.FaltaVale.Name = "FaltaVale";
            this.FaltaVale.ReadOnly = true;
            // 
            // NoAsistencias
            // 
            this.NoAsistencias.DataPropertyName = "NoAsistencias";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NoAsistencias.DefaultCellStyle = dataGridViewCellStyle12;
            this.NoAsistencias.HeaderText = "No Asistencias";
            this.NoAsistencias.Name = "NoAsistencias";
            this.NoAsistencias.ReadOnly = true;
            // 
            // Justificadas
            // 
            this.Justificadas.DataPropertyName = "Justificadas";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Justificadas.DefaultCellStyle = dataGridViewCellStyle13;
            this.Justificadas.HeaderText = "Justificadas";
            this.Justificadas.Name = "Justificadas";
            this.Justificadas.ReadOnly = true;
            // 
            // SinRevisar
            // 
            this.SinRevisar.DataPropertyName = "SinRevisar";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SinRevisar.DefaultCellStyle = dataGridViewCellStyle14;
            this.SinRevisar.HeaderText = "Sin Revisar";
            this.SinRevisar.Name = "SinRevisar";
            this.SinRevisar.ReadOnly = true;
            // 
            // Pendientes
            // 
            this.Pendientes.DataPropertyName = "Pendientes";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Pendientes.DefaultCellStyle = dataGridViewCellStyle15;
            this.Pendientes.HeaderText = "Pendientes";
            this.Pendientes.Name = "Pendientes";
            this.Pendientes.ReadOnly = true;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonBuscar1,
            this.toolStripDisponibles,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 26;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.TreintaDosPixeles;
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
            // toolStripDisponibles
            // 
            this.toolStripDisponibles.AccId = 0;
            this.toolStripDisponibles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripDisponibles.ForeColor = System.Drawing.Color.Black;
            this.toolStripDisponibles.Name = "toolStripDisponibles";
            this.toolStripDisponibles.Size = new System.Drawing.Size(251, 52);
            this.toolStripDisponibles.Svg = RalriRia.Clases.SvgFile.GetFrom("Clientes_01", ValdaRio.Properties.Resources.Clientes_01);
            this.toolStripDisponibles.Text = "Ir a la ficha del cliente";
            this.toolStripDisponibles.Click += new System.EventHandler(this.toolStripDisponibles_Click);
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
            // ValesPendientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(806, 453);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(806, 342);
            this.Name = "ValesPendientes";
            this.Text = "Vales pendientes";
            this.Load += new System.EventHandler(this.ValesPendientes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumen)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private RalriRia.Combos.GnComboBox comboPendientes;
        private ObdeTro.Controles.Combos.CboPermisos comboPermiso;
        private ObdeTro.Controles.Combos.CboConceptos comboCon;
        private ObdeTro.Controles.Combos.CboTipoAlumno comboTipo;
        private ObdeTro.Controles.Combos.CboTarifas comboTarifa;
        private RalriRia.Combos.GnComboBox comboActivo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.Grid.GNGrid dataGridResumenTotal;
        private RalriRia.Grid.GNGrid dataGridResumen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn Permiso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Adquiridas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recibidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaltaVale;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoAsistencias;
        private System.Windows.Forms.DataGridViewTextBoxColumn Justificadas;
        private System.Windows.Forms.DataGridViewTextBoxColumn SinRevisar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pendientes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdquiridasTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaltaValeRes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn SinRevisarTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn PendientesTotal;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripDisponibles;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
    }
}
