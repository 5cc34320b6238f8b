namespace ValdaRio.Alumnos.Vales
{
    partial class PanelVales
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Adquiridas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recibidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaltaVale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoAsistencias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Justificadas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SinRevisar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pendientes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new RalriRia.Paneles.GnPanel();
            this.dataGridClases = new RalriRia.Grid.GNGrid();
            this.ColEstado = new ObdeTro.Controles.DataGridColumns.GnDataGridViewEstadoClaseColumn();
            this.ColFechaRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColClaObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NVale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Firma = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ClaId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClaEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSClases = new System.Windows.Forms.GBindingSource(this.components);
            this.toolStrip2 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripEstadoClase = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            this.toolStripEstadoClaseRecibida = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseFaltaVale = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseNoAsistida = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseJustificada = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseSinRevisar = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripClasesWeb = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNVale = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripDiario = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripFirma = new RalriRia.ToolStripControls.GnToolStripButton();
            this.panel1 = new RalriRia.Paneles.GnPanel();
            this.dataGridValesAdquiridos = new RalriRia.Grid.GNGrid();
            this.Estado = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.ColFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUsu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Localidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColImpartidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripImpVale = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripHisVale = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripHisValTodo = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelImpreso = new RalriRia.ToolStripControls.GnToolStripLabel();
            this.toolStripLabelReImpreso = new RalriRia.ToolStripControls.GnToolStripLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridAdquirir = new RalriRia.Grid.GNGrid();
            this.TaLNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TalImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaLUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mTarId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mTaLId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripBase1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.buttonImp = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            this.CargoyPagotoolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.imprimirYAdquirirToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.adquirirToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.comboTarifas = new ObdeTro.Controles.ToolStrips.GnToolStripComboTarifas();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripConfigImp = new RalriRia.ToolStripControls.GnToolStripButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.textImporte = new RalriRia.TextBoxes.GnTextBox();
            this.labelTotal = new RalriRia.Labels.GnLabelH2();
            this.cantidadVales1 = new CantidadVales();
            this.timerScroll = new System.Windows.Forms.Timer(this.components);
            this.menuEstadoClase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.recibidaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.faltaValeToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.noAsistidaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.justificadaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.sinRevisarToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.gnAccordionBox1 = new RalriRia.Paneles.GnAccordionBox();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.gnAccordionBox2 = new RalriRia.Paneles.GnAccordionBox();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.gnAccordionBox4 = new RalriRia.Paneles.GnAccordionBox();
            this.gnAccordionBox3 = new RalriRia.Paneles.GnAccordionBox();
            this.gnFlowLayoutPanel1 = new RalriRia.Paneles.GnFlowLayoutPanel();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumen)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridClases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSClases)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridValesAdquiridos)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAdquirir)).BeginInit();
            this.toolStripBase1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.menuEstadoClase.SuspendLayout();
            this.gnAccordionBox1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.gnAccordionBox2.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.gnAccordionBox4.SuspendLayout();
            this.gnAccordionBox3.SuspendLayout();
            this.gnFlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.dataGridResumenTotal, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.dataGridResumen, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(666, 285);
            this.tableLayoutPanel3.TabIndex = 0;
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
            this.dataGridResumenTotal.EnableHeadersVisualStyles = false;
            this.dataGridResumenTotal.Location = new System.Drawing.Point(3, 258);
            this.dataGridResumenTotal.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dataGridResumenTotal.MultiSelect = false;
            this.dataGridResumenTotal.Name = "dataGridResumenTotal";
            this.dataGridResumenTotal.Ordenable = true;
            this.dataGridResumenTotal.ReadOnly = true;
            this.dataGridResumenTotal.RowHeadersWidth = 51;
            this.dataGridResumenTotal.Size = new System.Drawing.Size(660, 24);
            this.dataGridResumenTotal.TabIndex = 27;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "ConNombre";
            this.dataGridViewTextBoxColumn12.FillWeight = 250F;
            this.dataGridViewTextBoxColumn12.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // AdquiridasTotal
            // 
            this.AdquiridasTotal.DataPropertyName = "Adquiridas";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AdquiridasTotal.DefaultCellStyle = dataGridViewCellStyle1;
            this.AdquiridasTotal.HeaderText = "Adqui ridas";
            this.AdquiridasTotal.MinimumWidth = 6;
            this.AdquiridasTotal.Name = "AdquiridasTotal";
            this.AdquiridasTotal.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "Recibidas";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn14.HeaderText = "Reci bidas";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // FaltaValeRes
            // 
            this.FaltaValeRes.DataPropertyName = "FaltaVale";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FaltaValeRes.DefaultCellStyle = dataGridViewCellStyle3;
            this.FaltaValeRes.HeaderText = "FaltaVale";
            this.FaltaValeRes.MinimumWidth = 6;
            this.FaltaValeRes.Name = "FaltaValeRes";
            this.FaltaValeRes.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "NoAsistencias";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn17.HeaderText = "Noasis tencias";
            this.dataGridViewTextBoxColumn17.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Justificadas";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn18.HeaderText = "Justifi cadas";
            this.dataGridViewTextBoxColumn18.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // SinRevisarTotal
            // 
            this.SinRevisarTotal.DataPropertyName = "SinRevisar";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SinRevisarTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.SinRevisarTotal.HeaderText = "SinRevisar";
            this.SinRevisarTotal.MinimumWidth = 6;
            this.SinRevisarTotal.Name = "SinRevisarTotal";
            this.SinRevisarTotal.ReadOnly = true;
            // 
            // PendientesTotal
            // 
            this.PendientesTotal.DataPropertyName = "Pendientes";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PendientesTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.PendientesTotal.HeaderText = "Pendi entes";
            this.PendientesTotal.MinimumWidth = 6;
            this.PendientesTotal.Name = "PendientesTotal";
            this.PendientesTotal.ReadOnly = true;
            // 
            // dataGridResumen
            // 
            this.dataGridResumen.AutoGenerateColumns = false;
            this.dataGridResumen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridResumen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Concepto,
            this.Adquiridas,
            this.Recibidas,
            this.FaltaVale,
            this.NoAsistencias,
            this.Justificadas,
            this.SinRevisar,
            this.Pendientes});
            this.dataGridResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridResumen.EnableHeadersVisualStyles = false;
            this.dataGridResumen.Location = new System.Drawing.Point(3, 3);
            this.dataGridResumen.MultiSelect = false;
            this.dataGridResumen.Name = "dataGridResumen";
            this.dataGridResumen.Ordenable = true;
            this.dataGridResumen.ReadOnly = true;
            this.dataGridResumen.RowHeadersWidth = 51;
            this.dataGridResumen.Size = new System.Drawing.Size(660, 252);
            this.dataGridResumen.TabIndex = 26;
            this.dataGridResumen.SelectionChanged += new System.EventHandler(this.dataGridResumen_SelectionChanged);
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "ConNombre";
            this.Concepto.FillWeight = 250F;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.MinimumWidth = 6;
            this.Concepto.Name = "Concepto";
            this.Concepto.ReadOnly = true;
            // 
            // Adquiridas
            // 
            this.Adquiridas.DataPropertyName = "Adquiridas";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Adquiridas.DefaultCellStyle = dataGridViewCellStyle8;
            this.Adquiridas.HeaderText = "Adqui ridas";
            this.Adquiridas.MinimumWidth = 6;
            this.Adquiridas.Name = "Adquiridas";
            this.Adquiridas.ReadOnly = true;
            // 
            // Recibidas
            // 
            this.Recibidas.DataPropertyName = "Recibidas";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Recibidas.DefaultCellStyle = dataGridViewCellStyle9;
            this.Recibidas.HeaderText = "Recibi das";
            this.Recibidas.MinimumWidth = 6;
            this.Recibidas.Name = "Recibidas";
            this.Recibidas.ReadOnly = true;
            // 
            // FaltaVale
            // 
            this.FaltaVale.DataPropertyName = "FaltaVale";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FaltaVale.DefaultCellStyle = dataGridViewCellStyle10;
            this.FaltaVale.HeaderText = "Falta Vale";
            this.FaltaVale.MinimumWidth = 6;
            this.FaltaVale.Name = "FaltaVale";
            this.FaltaVale.ReadOnly = true;
            // 
            // NoAsistencias
            // 
            this.NoAsistencias.DataPropertyName = "NoAsistencias";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NoAsistencias.DefaultCellStyle = dataGridViewCellStyle11;
            this.NoAsistencias.HeaderText = "NoAsis tencias";
            this.NoAsistencias.MinimumWidth = 6;
            this.NoAsistencias.Name = "NoAsistencias";
            this.NoAsistencias.ReadOnly = true;
            // 
            // Justificadas
            // 
            this.Justificadas.DataPropertyName = "Justificadas";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Justificadas.DefaultCellStyle = dataGridViewCellStyle12;
            this.Justificadas.HeaderText = "Justifi cadas";
            this.Justificadas.MinimumWidth = 6;
            this.Justificadas.Name = "Justificadas";
            this.Justificadas.ReadOnly = true;
            // 
            // SinRevisar
            // 
            this.SinRevisar.DataPropertyName = "SinRevisar";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SinRevisar.DefaultCellStyle = dataGridViewCellStyle13;
            this.SinRevisar.HeaderText = "SinRe visar";
            this.SinRevisar.MinimumWidth = 6;
            this.SinRevisar.Name = "SinRevisar";
            this.SinRevisar.ReadOnly = true;
            // 
            // Pendientes
            // 
            this.Pendientes.DataPropertyName = "Pendientes";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Pendientes.DefaultCellStyle = dataGridViewCellStyle14;
            this.Pendientes.HeaderText = "Pendi entes";
            this.Pendientes.MinimumWidth = 6;
            this.Pendientes.Name = "Pendientes";
            this.Pendientes.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridClases);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 74);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(666, 184);
            this.panel2.TabIndex = 40;
            // 
            // dataGridClases
            // 
            this.dataGridClases.AutoGenerateColumns = false;
            this.dataGridClases.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridClases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColEstado,
            this.ColFechaRec,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn2,
            this.ColClaObs,
            this.Column1,
            this.NVale,
            this.Firma,
            this.ClaId,
            this.ClaEstado});
            this.dataGridClases.DataSource = this.bSClases;
            this.dataGridClases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridClases.EnableHeadersVisualStyles = false;
            this.dataGridClases.Location = new System.Drawing.Point(0, 0);
            this.dataGridClases.MultiSelect = false;
            this.dataGridClases.Name = "dataGridClases";
            this.dataGridClases.Ordenable = true;
            this.dataGridClases.ReadOnly = true;
            this.dataGridClases.RowHeadersWidth = 51;
            this.dataGridClases.Size = new System.Drawing.Size(666, 184);
            this.dataGridClases.TabIndex = 27;
            this.dataGridClases.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridClases_CellMouseClick);
            this.dataGridClases.SelectionChanged += new System.EventHandler(this.dataGridClases_SelectionChanged);
            this.dataGridClases.Leave += new System.EventHandler(this.dataGridClases_Leave);
            // 
            // ColEstado
            // 
            this.ColEstado.CursorClickable = true;
            this.ColEstado.DataPropertyName = "ClaEstado";
            this.ColEstado.FillWeight = 37.76875F;
            this.ColEstado.HeaderText = "Estado";
            this.ColEstado.MinimumWidth = 20;
            this.ColEstado.Name = "ColEstado";
            this.ColEstado.ReadOnly = true;
            this.ColEstado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColFechaRec
            // 
            this.ColFechaRec.DataPropertyName = "ClaFecha";
            this.ColFechaRec.FillWeight = 74.99301F;
            this.ColFechaRec.HeaderText = "Fecha y hora";
            this.ColFechaRec.MinimumWidth = 6;
            this.ColFechaRec.Name = "ColFechaRec";
            this.ColFechaRec.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ConNombre";
            this.dataGridViewTextBoxColumn3.FillWeight = 74.99301F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "PrfNombre";
            this.dataGridViewTextBoxColumn2.FillWeight = 74.99301F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Profesor";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // ColClaObs
            // 
            this.ColClaObs.DataPropertyName = "ClaObs";
            this.ColClaObs.FillWeight = 74.99301F;
            this.ColClaObs.HeaderText = "Obs";
            this.ColClaObs.MinimumWidth = 6;
            this.ColClaObs.Name = "ColClaObs";
            this.ColClaObs.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "EstNombre";
            this.Column1.HeaderText = "Estado";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // NVale
            // 
            this.NVale.DataPropertyName = "NVale";
            this.NVale.FillWeight = 29.77894F;
            this.NVale.HeaderText = "NºVale";
            this.NVale.MinimumWidth = 50;
            this.NVale.Name = "NVale";
            this.NVale.ReadOnly = true;
            // 
            // Firma
            // 
            this.Firma.DataPropertyName = "Firma";
            this.Firma.FillWeight = 4.502465F;
            this.Firma.HeaderText = "Firma";
            this.Firma.MinimumWidth = 30;
            this.Firma.Name = "Firma";
            this.Firma.ReadOnly = true;
            this.Firma.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Firma.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ClaId
            // 
            this.ClaId.DataPropertyName = "ClaId";
            this.ClaId.HeaderText = "ClaId";
            this.ClaId.MinimumWidth = 6;
            this.ClaId.Name = "ClaId";
            this.ClaId.ReadOnly = true;
            this.ClaId.Visible = false;
            // 
            // ClaEstado
            // 
            this.ClaEstado.DataPropertyName = "ClaEstado";
            this.ClaEstado.HeaderText = "ClaEstado";
            this.ClaEstado.MinimumWidth = 6;
            this.ClaEstado.Name = "ClaEstado";
            this.ClaEstado.ReadOnly = true;
            this.ClaEstado.Visible = false;
            // 
            // bSClases
            // 
            this.bSClases.PositionSource = -1;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.DropDownButtonWidth = 18;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEstadoClase,
            this.toolStripClasesWeb,
            this.toolStripSeparator3,
            this.toolStripButtonNVale,
            this.toolStripDiario,
            this.toolStripFirma});
            this.toolStrip2.Location = new System.Drawing.Point(3, 35);
            this.toolStrip2.MargenDerecho = 1;
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(667, 32);
            this.toolStrip2.TabIndex = 39;
            this.toolStrip2.Text = "Fuente";
            // 
            // toolStripEstadoClase
            // 
            this.toolStripEstadoClase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEstadoClaseRecibida,
            this.toolStripEstadoClaseFaltaVale,
            this.toolStripEstadoClaseNoAsistida,
            this.toolStripEstadoClaseJustificada,
            this.toolStripEstadoClaseSinRevisar});
            this.toolStripEstadoClase.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripEstadoClase.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.toolStripEstadoClase.Name = "toolStripEstadoClase";
            this.toolStripEstadoClase.Size = new System.Drawing.Size(154, 39);
            this.toolStripEstadoClase.Svg = RalriRia.Clases.SvgFile.GetFrom("Estado", global::ValdaRio.Properties.Resources.Estado);
            this.toolStripEstadoClase.Tag = "1";
            this.toolStripEstadoClase.Text = "Estado de la clase";
            this.toolStripEstadoClase.ButtonClick += new System.EventHandler(this.toolStripEstadoClase_Click);
            // 
            // toolStripEstadoClaseRecibida
            // 
            this.toolStripEstadoClaseRecibida.Alto = 24;
            this.toolStripEstadoClaseRecibida.AutoSize = false;
            this.toolStripEstadoClaseRecibida.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseRecibida.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseRecibida.Name = "toolStripEstadoClaseRecibida";
            this.toolStripEstadoClaseRecibida.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseRecibida.Svg = RalriRia.Clases.SvgFile.GetFrom("checked_green", global::ValdaRio.Properties.Resources.checked_green);
            this.toolStripEstadoClaseRecibida.Tag = "1";
            this.toolStripEstadoClaseRecibida.Text = "Recibida";
            this.toolStripEstadoClaseRecibida.Click += new System.EventHandler(this.toolStripEstadoClase_Click);
            // 
            // toolStripEstadoClaseFaltaVale
            // 
            this.toolStripEstadoClaseFaltaVale.Alto = 24;
            this.toolStripEstadoClaseFaltaVale.AutoSize = false;
            this.toolStripEstadoClaseFaltaVale.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseFaltaVale.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseFaltaVale.Name = "toolStripEstadoClaseFaltaVale";
            this.toolStripEstadoClaseFaltaVale.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseFaltaVale.Svg = RalriRia.Clases.SvgFile.GetFrom("warning_yellow", global::ValdaRio.Properties.Resources.warning_yellow);
            this.toolStripEstadoClaseFaltaVale.Tag = "0";
            this.toolStripEstadoClaseFaltaVale.Text = "Falta vale";
            this.toolStripEstadoClaseFaltaVale.Click += new System.EventHandler(this.toolStripEstadoClase_Click);
            // 
            // toolStripEstadoClaseNoAsistida
            // 
            this.toolStripEstadoClaseNoAsistida.Alto = 24;
            this.toolStripEstadoClaseNoAsistida.AutoSize = false;
            this.toolStripEstadoClaseNoAsistida.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseNoAsistida.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseNoAsistida.Name = "toolStripEstadoClaseNoAsistida";
            this.toolStripEstadoClaseNoAsistida.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseNoAsistida.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_red", global::ValdaRio.Properties.Resources.cross_red);
            this.toolStripEstadoClaseNoAsistida.Tag = "2";
            this.toolStripEstadoClaseNoAsistida.Text = "No asistida";
            this.toolStripEstadoClaseNoAsistida.Click += new System.EventHandler(this.toolStripEstadoClase_Click);
            // 
            // toolStripEstadoClaseJustificada
            // 
            this.toolStripEstadoClaseJustificada.Alto = 24;
            this.toolStripEstadoClaseJustificada.AutoSize = false;
            this.toolStripEstadoClaseJustificada.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseJustificada.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseJustificada.Name = "toolStripEstadoClaseJustificada";
            this.toolStripEstadoClaseJustificada.Size = new System.Drawing.Size(196, 24);
            this.toolStripEstadoClaseJustificada.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_green", global::ValdaRio.Properties.Resources.cross_green);
            this.toolStripEstadoClaseJustificada.Tag = "3";
            this.toolStripEstadoClaseJustificada.Text = "Justificada";
            this.toolStripEstadoClaseJustificada.Click += new System.EventHandler(this.toolStripEstadoClase_Click);
            // 
            // toolStripEstadoClaseSinRevisar
            // 
            this.toolStripEstadoClaseSinRevisar.Alto = 24;
            this.toolStripEstadoClaseSinRevisar.AutoSize = false;
            this.toolStripEstadoClaseSinRevisar.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseSinRevisar.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseSinRevisar.Name = "toolStripEstadoClaseSinRevisar";
            this.toolStripEstadoClaseSinRevisar.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseSinRevisar.Svg = RalriRia.Clases.SvgFile.GetFrom("noimage", global::ValdaRio.Properties.Resources.noimage);
            this.toolStripEstadoClaseSinRevisar.Tag = "4";
            this.toolStripEstadoClaseSinRevisar.Text = "Sin revisar";
            this.toolStripEstadoClaseSinRevisar.Click += new System.EventHandler(this.toolStripEstadoClase_Click);
            // 
            // toolStripClasesWeb
            // 
            this.toolStripClasesWeb.AccId = 0;
            this.toolStripClasesWeb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripClasesWeb.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripClasesWeb.ForeColor = System.Drawing.Color.Black;
            this.toolStripClasesWeb.Name = "toolStripClasesWeb";
            this.toolStripClasesWeb.Size = new System.Drawing.Size(81, 36);
            this.toolStripClasesWeb.Svg = RalriRia.Clases.SvgFile.GetFrom("Listado", global::ValdaRio.Properties.Resources.Listado);
            this.toolStripClasesWeb.Text = "Listado";
            this.toolStripClasesWeb.Click += new System.EventHandler(this.toolStripClasesWeb_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripButtonNVale
            // 
            this.toolStripButtonNVale.AccId = 0;
            this.toolStripButtonNVale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonNVale.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripButtonNVale.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonNVale.Name = "toolStripButtonNVale";
            this.toolStripButtonNVale.Size = new System.Drawing.Size(78, 36);
            this.toolStripButtonNVale.Svg = RalriRia.Clases.SvgFile.GetFrom("Numerovale", global::ValdaRio.Properties.Resources.Numerovale);
            this.toolStripButtonNVale.Text = "NºVale";
            this.toolStripButtonNVale.Click += new System.EventHandler(this.toolStripButtonNVale_Click);
            // 
            // toolStripDiario
            // 
            this.toolStripDiario.AccId = 0;
            this.toolStripDiario.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripDiario.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripDiario.ForeColor = System.Drawing.Color.Black;
            this.toolStripDiario.Name = "toolStripDiario";
            this.toolStripDiario.Size = new System.Drawing.Size(95, 36);
            this.toolStripDiario.Svg = RalriRia.Clases.SvgFile.GetFrom("Horario", global::ValdaRio.Properties.Resources.Horario);
            this.toolStripDiario.Text = "Ir al diario";
            this.toolStripDiario.Click += new System.EventHandler(this.toolStripDiario_Click);
            // 
            // toolStripFirma
            // 
            this.toolStripFirma.AccId = 0;
            this.toolStripFirma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripFirma.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripFirma.ForeColor = System.Drawing.Color.Black;
            this.toolStripFirma.Name = "toolStripFirma";
            this.toolStripFirma.Size = new System.Drawing.Size(90, 36);
            this.toolStripFirma.Svg = RalriRia.Clases.SvgFile.GetFrom("FirmaBoton", global::ValdaRio.Properties.Resources.FirmaBoton);
            this.toolStripFirma.Text = "Ver firma";
            this.toolStripFirma.Click += new System.EventHandler(this.toolStripFirma_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridValesAdquiridos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 74);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(666, 184);
            this.panel1.TabIndex = 39;
            // 
            // dataGridValesAdquiridos
            // 
            this.dataGridValesAdquiridos.AutoGenerateColumns = false;
            this.dataGridValesAdquiridos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridValesAdquiridos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Estado,
            this.ColFecha,
            this.ColSec,
            this.ColUsu,
            this.Column4,
            this.Localidad,
            this.ColNum,
            this.ColImpartidas});
            this.dataGridValesAdquiridos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridValesAdquiridos.EnableHeadersVisualStyles = false;
            this.dataGridValesAdquiridos.Location = new System.Drawing.Point(0, 0);
            this.dataGridValesAdquiridos.MultiSelect = false;
            this.dataGridValesAdquiridos.Name = "dataGridValesAdquiridos";
            this.dataGridValesAdquiridos.Ordenable = true;
            this.dataGridValesAdquiridos.ReadOnly = true;
            this.dataGridValesAdquiridos.RowHeadersWidth = 51;
            this.dataGridValesAdquiridos.Size = new System.Drawing.Size(666, 184);
            this.dataGridValesAdquiridos.TabIndex = 26;
            this.dataGridValesAdquiridos.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridValesAdquiridos_RowPrePaint);
            this.dataGridValesAdquiridos.SelectionChanged += new System.EventHandler(this.dataGridValesAdquiridos_SelectionChanged);
            this.dataGridValesAdquiridos.Leave += new System.EventHandler(this.dataGridValesAdquiridos_Leave);
            // 
            // Estado
            // 
            this.Estado.DataPropertyName = "ValReImp";
            this.Estado.FillWeight = 63.43446F;
            this.Estado.HeaderText = "Estado";
            this.Estado.MinimumWidth = 20;
            this.Estado.Name = "Estado";
            this.Estado.ReadOnly = true;
            this.Estado.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Estado.SvgFalse = RalriRia.Clases.SvgFile.GetFrom("_checked", global::ValdaRio.Properties.Resources._checked);
            this.Estado.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("Actualizar", global::ValdaRio.Properties.Resources.Actualizar);
            // 
            // ColFecha
            // 
            this.ColFecha.DataPropertyName = "CajFAlta";
            this.ColFecha.FillWeight = 78.58882F;
            this.ColFecha.HeaderText = "Fecha y hora";
            this.ColFecha.MinimumWidth = 6;
            this.ColFecha.Name = "ColFecha";
            this.ColFecha.ReadOnly = true;
            // 
            // ColSec
            // 
            this.ColSec.DataPropertyName = "Seccion";
            this.ColSec.FillWeight = 78.58882F;
            this.ColSec.HeaderText = "Sec";
            this.ColSec.MinimumWidth = 6;
            this.ColSec.Name = "ColSec";
            this.ColSec.ReadOnly = true;
            // 
            // ColUsu
            // 
            this.ColUsu.DataPropertyName = "UsuNombre";
            this.ColUsu.FillWeight = 78.58882F;
            this.ColUsu.HeaderText = "Usuario";
            this.ColUsu.MinimumWidth = 6;
            this.ColUsu.Name = "ColUsu";
            this.ColUsu.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "TarNombre";
            this.Column4.FillWeight = 78.58882F;
            this.Column4.HeaderText = "Tarifa";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Localidad
            // 
            this.Localidad.DataPropertyName = "ConNombre";
            this.Localidad.FillWeight = 78.58882F;
            this.Localidad.HeaderText = "Concepto";
            this.Localidad.MinimumWidth = 6;
            this.Localidad.Name = "Localidad";
            this.Localidad.ReadOnly = true;
            // 
            // ColNum
            // 
            this.ColNum.DataPropertyName = "Numero";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColNum.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColNum.FillWeight = 78.58882F;
            this.ColNum.HeaderText = "Unidades";
            this.ColNum.MinimumWidth = 6;
            this.ColNum.Name = "ColNum";
            this.ColNum.ReadOnly = true;
            // 
            // ColImpartidas
            // 
            this.ColImpartidas.DataPropertyName = "Impartidas";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColImpartidas.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColImpartidas.FillWeight = 89.86211F;
            this.ColImpartidas.HeaderText = "Impartidas";
            this.ColImpartidas.MinimumWidth = 6;
            this.ColImpartidas.Name = "ColImpartidas";
            this.ColImpartidas.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.DropDownButtonWidth = 18;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripImpVale,
            this.toolStripHisVale,
            this.toolStripHisValTodo,
            this.toolStripSeparator2,
            this.toolStripLabelImpreso,
            this.toolStripLabelReImpreso});
            this.toolStrip1.Location = new System.Drawing.Point(3, 35);
            this.toolStrip1.MargenDerecho = 1;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(816, 32);
            this.toolStrip1.TabIndex = 38;
            this.toolStrip1.Text = "Fuente";
            // 
            // toolStripImpVale
            // 
            this.toolStripImpVale.AccId = 0;
            this.toolStripImpVale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripImpVale.ForeColor = System.Drawing.Color.Black;
            this.toolStripImpVale.Name = "toolStripImpVale";
            this.toolStripImpVale.Size = new System.Drawing.Size(118, 36);
            this.toolStripImpVale.Svg = RalriRia.Clases.SvgFile.GetFrom("Impresion", global::ValdaRio.Properties.Resources.Impresion);
            this.toolStripImpVale.Text = "Imprimir Vales";
            this.toolStripImpVale.Click += new System.EventHandler(this.toolStripImpVale_Click);
            // 
            // toolStripHisVale
            // 
            this.toolStripHisVale.AccId = 0;
            this.toolStripHisVale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripHisVale.ForeColor = System.Drawing.Color.Black;
            this.toolStripHisVale.Name = "toolStripHisVale";
            this.toolStripHisVale.Size = new System.Drawing.Size(116, 36);
            this.toolStripHisVale.Svg = RalriRia.Clases.SvgFile.GetFrom("Vale", global::ValdaRio.Properties.Resources.Vale);
            this.toolStripHisVale.Text = "Historial Vales";
            this.toolStripHisVale.Click += new System.EventHandler(this.toolStripHisVale_Click);
            // 
            // toolStripHisValTodo
            // 
            this.toolStripHisValTodo.AccId = 0;
            this.toolStripHisValTodo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripHisValTodo.ForeColor = System.Drawing.Color.Black;
            this.toolStripHisValTodo.Name = "toolStripHisValTodo";
            this.toolStripHisValTodo.Size = new System.Drawing.Size(147, 36);
            this.toolStripHisValTodo.Svg = RalriRia.Clases.SvgFile.GetFrom("Vales", global::ValdaRio.Properties.Resources.Vales);
            this.toolStripHisValTodo.Text = "Hist. todos los vales";
            this.toolStripHisValTodo.Click += new System.EventHandler(this.toolStripHisValTodo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabelImpreso
            // 
            this.toolStripLabelImpreso.AccId = 0;
            this.toolStripLabelImpreso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripLabelImpreso.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripLabelImpreso.ForeColor = System.Drawing.Color.Black;
            this.toolStripLabelImpreso.Name = "toolStripLabelImpreso";
            this.toolStripLabelImpreso.Size = new System.Drawing.Size(75, 15);
            this.toolStripLabelImpreso.Svg = RalriRia.Clases.SvgFile.GetFrom("_checked", global::ValdaRio.Properties.Resources._checked);
            this.toolStripLabelImpreso.Text = "Impreso";
            this.toolStripLabelImpreso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripLabelImpreso.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripLabelImpreso.ToolTipText = "Impreso";
            // 
            // toolStripLabelReImpreso
            // 
            this.toolStripLabelReImpreso.AccId = 0;
            this.toolStripLabelReImpreso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripLabelReImpreso.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripLabelReImpreso.ForeColor = System.Drawing.Color.Black;
            this.toolStripLabelReImpreso.Name = "toolStripLabelReImpreso";
            this.toolStripLabelReImpreso.Size = new System.Drawing.Size(88, 15);
            this.toolStripLabelReImpreso.Svg = RalriRia.Clases.SvgFile.GetFrom("Actualizar", global::ValdaRio.Properties.Resources.Actualizar);
            this.toolStripLabelReImpreso.Text = "ReImpreso";
            this.toolStripLabelReImpreso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripLabelReImpreso.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripLabelReImpreso.ToolTipText = "ReImpreso";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dataGridAdquirir, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.toolStripBase1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(666, 285);
            this.tableLayoutPanel2.TabIndex = 14;
            this.tableLayoutPanel2.Tag = "SinColor";
            // 
            // dataGridAdquirir
            // 
            this.dataGridAdquirir.AutoGenerateColumns = false;
            this.dataGridAdquirir.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridAdquirir.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaLNombre,
            this.dataGridViewTextBoxColumn16,
            this.ConId,
            this.TalImporte,
            this.TaLUnidades,
            this.mTarId,
            this.mTaLId});
            this.dataGridAdquirir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridAdquirir.EnableHeadersVisualStyles = false;
            this.dataGridAdquirir.Location = new System.Drawing.Point(170, 43);
            this.dataGridAdquirir.MultiSelect = false;
            this.dataGridAdquirir.Name = "dataGridAdquirir";
            this.dataGridAdquirir.Ordenable = true;
            this.dataGridAdquirir.ReadOnly = true;
            this.dataGridAdquirir.RowHeadersWidth = 51;
            this.dataGridAdquirir.Size = new System.Drawing.Size(493, 239);
            this.dataGridAdquirir.TabIndex = 30;
            this.dataGridAdquirir.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridAdquirir_CellDoubleClick);
            this.dataGridAdquirir.SelectionChanged += new System.EventHandler(this.dataGridAdquirir_SelectionChanged);
            // 
            // TaLNombre
            // 
            this.TaLNombre.DataPropertyName = "TaLNombre";
            this.TaLNombre.FillWeight = 120F;
            this.TaLNombre.HeaderText = "Clases a adquirir";
            this.TaLNombre.MinimumWidth = 6;
            this.TaLNombre.Name = "TaLNombre";
            this.TaLNombre.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "DesImporte";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn16.HeaderText = "Importe";
            this.dataGridViewTextBoxColumn16.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // ConId
            // 
            this.ConId.DataPropertyName = "ConId";
            this.ConId.HeaderText = "ConId";
            this.ConId.MinimumWidth = 6;
            this.ConId.Name = "ConId";
            this.ConId.ReadOnly = true;
            this.ConId.Visible = false;
            // 
            // TalImporte
            // 
            this.TalImporte.DataPropertyName = "TalImporte";
            this.TalImporte.HeaderText = "TalImporte";
            this.TalImporte.MinimumWidth = 6;
            this.TalImporte.Name = "TalImporte";
            this.TalImporte.ReadOnly = true;
            this.TalImporte.Visible = false;
            // 
            // TaLUnidades
            // 
            this.TaLUnidades.DataPropertyName = "TaLUnidades";
            this.TaLUnidades.HeaderText = "TaLUnidades";
            this.TaLUnidades.MinimumWidth = 6;
            this.TaLUnidades.Name = "TaLUnidades";
            this.TaLUnidades.ReadOnly = true;
            this.TaLUnidades.Visible = false;
            // 
            // mTarId
            // 
            this.mTarId.DataPropertyName = "TarId";
            this.mTarId.HeaderText = "mTarId";
            this.mTarId.MinimumWidth = 6;
            this.mTarId.Name = "mTarId";
            this.mTarId.ReadOnly = true;
            this.mTarId.Visible = false;
            // 
            // mTaLId
            // 
            this.mTaLId.DataPropertyName = "TaLId";
            this.mTaLId.HeaderText = "mTaLId";
            this.mTaLId.MinimumWidth = 6;
            this.mTaLId.Name = "mTaLId";
            this.mTaLId.ReadOnly = true;
            this.mTaLId.Visible = false;
            // 
            // toolStripBase1
            // 
            this.toolStripBase1.AutoSize = false;
            this.toolStripBase1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripBase1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel2.SetColumnSpan(this.toolStripBase1, 3);
            this.toolStripBase1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripBase1.DropDownButtonWidth = 18;
            this.toolStripBase1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonImp,
            this.toolStripSeparator1,
            this.comboTarifas,
            this.toolStripSeparator4,
            this.toolStripConfigImp});
            this.toolStripBase1.Location = new System.Drawing.Point(0, 0);
            this.toolStripBase1.MargenDerecho = 1;
            this.toolStripBase1.Name = "toolStripBase1";
            this.toolStripBase1.Size = new System.Drawing.Size(816, 32);
            this.toolStripBase1.TabIndex = 37;
            this.toolStripBase1.Text = "Fuente";
            // 
            // buttonImp
            // 
            this.buttonImp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CargoyPagotoolStripMenuItem,
            this.imprimirYAdquirirToolStripMenuItem,
            this.adquirirToolStripMenuItem});
            this.buttonImp.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.buttonImp.Name = "buttonImp";
            this.buttonImp.Size = new System.Drawing.Size(153, 39);
            this.buttonImp.Svg = RalriRia.Clases.SvgFile.GetFrom("Impresion", global::ValdaRio.Properties.Resources.Impresion);
            this.buttonImp.Text = "Imprimir y cargar";
            this.buttonImp.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            // 
            // CargoyPagotoolStripMenuItem
            // 
            this.CargoyPagotoolStripMenuItem.Alto = 48;
            this.CargoyPagotoolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.CargoyPagotoolStripMenuItem.MostrarCuadroIcono = false;
            this.CargoyPagotoolStripMenuItem.Name = "CargoyPagotoolStripMenuItem";
            this.CargoyPagotoolStripMenuItem.Size = new System.Drawing.Size(237, 54);
            this.CargoyPagotoolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Pago", global::ValdaRio.Properties.Resources.Pago);
            this.CargoyPagotoolStripMenuItem.Text = "Imprimir, cargar y cobrar";
            this.CargoyPagotoolStripMenuItem.Click += new System.EventHandler(this.CargoyPagotoolStripMenuItem_Click);
            // 
            // imprimirYAdquirirToolStripMenuItem
            // 
            this.imprimirYAdquirirToolStripMenuItem.Alto = 48;
            this.imprimirYAdquirirToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.imprimirYAdquirirToolStripMenuItem.MostrarCuadroIcono = false;
            this.imprimirYAdquirirToolStripMenuItem.Name = "imprimirYAdquirirToolStripMenuItem";
            this.imprimirYAdquirirToolStripMenuItem.Size = new System.Drawing.Size(237, 54);
            this.imprimirYAdquirirToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Impresion", global::ValdaRio.Properties.Resources.Impresion);
            this.imprimirYAdquirirToolStripMenuItem.Text = "Imprimir y cargar            ";
            this.imprimirYAdquirirToolStripMenuItem.Click += new System.EventHandler(this.imprimirYAdquirirToolStripMenuItem_Click);
            // 
            // adquirirToolStripMenuItem
            // 
            this.adquirirToolStripMenuItem.Alto = 48;
            this.adquirirToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.adquirirToolStripMenuItem.MostrarCuadroIcono = false;
            this.adquirirToolStripMenuItem.Name = "adquirirToolStripMenuItem";
            this.adquirirToolStripMenuItem.Size = new System.Drawing.Size(237, 54);
            this.adquirirToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Cargo", global::ValdaRio.Properties.Resources.Cargo);
            this.adquirirToolStripMenuItem.Text = "Solo realizar cargo        ";
            this.adquirirToolStripMenuItem.Click += new System.EventHandler(this.adquirirToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // comboTarifas
            // 
            this.comboTarifas.AnchoCombo = 150;
            this.comboTarifas.AutoSize = false;
            this.comboTarifas.IdTarifa = -1;
            this.comboTarifas.Label = "Tarifa";
            this.comboTarifas.MostrarTodos = false;
            this.comboTarifas.Name = "comboTarifas";
            this.comboTarifas.Padding = new System.Windows.Forms.Padding(0);
            this.comboTarifas.SelectedIndex = -1;
            this.comboTarifas.SelectedItem = null;
            this.comboTarifas.Size = new System.Drawing.Size(202, 36);
            this.comboTarifas.SoloActivos = true;
            this.comboTarifas.SoloPermitidas = true;
            this.comboTarifas.Svg = null;
            this.comboTarifas.Tarifa = null;
            this.comboTarifas.OnCambio += new System.EventHandler(this.comboTarifas_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripConfigImp
            // 
            this.toolStripConfigImp.AccId = 0;
            this.toolStripConfigImp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripConfigImp.ForeColor = System.Drawing.Color.Black;
            this.toolStripConfigImp.Name = "toolStripConfigImp";
            this.toolStripConfigImp.Size = new System.Drawing.Size(129, 36);
            this.toolStripConfigImp.Svg = RalriRia.Clases.SvgFile.GetFrom("Configuracion", global::ValdaRio.Properties.Resources.Configuracion);
            this.toolStripConfigImp.Text = "Configurar vales";
            this.toolStripConfigImp.ToolTipText = "Configuración impresión vales";
            this.toolStripConfigImp.Click += new System.EventHandler(this.toolStripConfigImp_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.textImporte, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelTotal, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.cantidadVales1, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 43);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(161, 239);
            this.tableLayoutPanel5.TabIndex = 38;
            // 
            // textImporte
            // 
            this.textImporte.AcceptsReturn = false;
            this.textImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textImporte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textImporte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textImporte.ColorTexto = default(RalriRia.TextBoxes.GnTextBox.ColorTextoEnum);
            this.textImporte.HideSelection = true;
            this.textImporte.Label = "Precio";
            this.textImporte.Lines = new string[0];
            this.textImporte.Location = new System.Drawing.Point(3, 20);
            this.textImporte.MaxLength = 32767;
            this.textImporte.Multiline = false;
            this.textImporte.Name = "textImporte";
            this.textImporte.PasswordChar = '\0';
            this.textImporte.PlaceHolderText = null;
            this.textImporte.ReadOnly = false;
            this.textImporte.Requerido = false;
            this.textImporte.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textImporte.SelectionLength = 0;
            this.textImporte.SelectionStart = 0;
            this.textImporte.Size = new System.Drawing.Size(155, 39);
            this.textImporte.SoloNumeros = false;
            this.textImporte.TabIndex = 34;
            this.textImporte.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelTotal
            // 
            this.labelTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotal.Estado = default(RalriRia.Labels.EstadoLabel);
            this.labelTotal.Location = new System.Drawing.Point(3, 158);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(155, 81);
            this.labelTotal.TabIndex = 12;
            this.labelTotal.Text = "TOTAL";
            this.labelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTotal.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            // 
            // cantidadVales1
            // 
            this.cantidadVales1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cantidadVales1.Location = new System.Drawing.Point(4, 83);
            this.cantidadVales1.Margin = new System.Windows.Forms.Padding(4);
            this.cantidadVales1.MinimumSize = new System.Drawing.Size(94, 36);
            this.cantidadVales1.Name = "cantidadVales1";
            this.cantidadVales1.Size = new System.Drawing.Size(153, 71);
            this.cantidadVales1.TabIndex = 35;
            this.cantidadVales1.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.cantidadVales1.UseGradient = false;
            this.cantidadVales1.Valor = 1;
            this.cantidadVales1.Cambio += new System.EventHandler<int>(this.cantidadVales1_Cambio);
            // 
            // timerScroll
            // 
            this.timerScroll.Interval = 200;
            this.timerScroll.Tick += new System.EventHandler(this.timerScroll_Tick);
            // 
            // menuEstadoClase
            // 
            this.menuEstadoClase.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuEstadoClase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recibidaToolStripMenuItem,
            this.faltaValeToolStripMenuItem,
            this.noAsistidaToolStripMenuItem,
            this.justificadaToolStripMenuItem,
            this.sinRevisarToolStripMenuItem});
            this.menuEstadoClase.Name = "menuEstadoClase";
            this.menuEstadoClase.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuEstadoClase.Size = new System.Drawing.Size(141, 114);
            // 
            // recibidaToolStripMenuItem
            // 
            this.recibidaToolStripMenuItem.Alto = 24;
            this.recibidaToolStripMenuItem.AutoSize = false;
            this.recibidaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.recibidaToolStripMenuItem.MostrarCuadroIcono = false;
            this.recibidaToolStripMenuItem.Name = "recibidaToolStripMenuItem";
            this.recibidaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.recibidaToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("checked_green", global::ValdaRio.Properties.Resources.checked_green);
            this.recibidaToolStripMenuItem.Tag = "1";
            this.recibidaToolStripMenuItem.Text = "Recibida";
            this.recibidaToolStripMenuItem.Click += new System.EventHandler(this.estadoClaseToolStripMenuItem_Click);
            // 
            // faltaValeToolStripMenuItem
            // 
            this.faltaValeToolStripMenuItem.Alto = 24;
            this.faltaValeToolStripMenuItem.AutoSize = false;
            this.faltaValeToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.faltaValeToolStripMenuItem.MostrarCuadroIcono = false;
            this.faltaValeToolStripMenuItem.Name = "faltaValeToolStripMenuItem";
            this.faltaValeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.faltaValeToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("warning_yellow", global::ValdaRio.Properties.Resources.warning_yellow);
            this.faltaValeToolStripMenuItem.Tag = "0";
            this.faltaValeToolStripMenuItem.Text = "Falta Vale";
            this.faltaValeToolStripMenuItem.Click += new System.EventHandler(this.estadoClaseToolStripMenuItem_Click);
            // 
            // noAsistidaToolStripMenuItem
            // 
            this.noAsistidaToolStripMenuItem.Alto = 24;
            this.noAsistidaToolStripMenuItem.AutoSize = false;
            this.noAsistidaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.noAsistidaToolStripMenuItem.MostrarCuadroIcono = false;
            this.noAsistidaToolStripMenuItem.Name = "noAsistidaToolStripMenuItem";
            this.noAsistidaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.noAsistidaToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_red", global::ValdaRio.Properties.Resources.cross_red);
            this.noAsistidaToolStripMenuItem.Tag = "2";
            this.noAsistidaToolStripMenuItem.Text = "No asistida";
            this.noAsistidaToolStripMenuItem.Click += new System.EventHandler(this.estadoClaseToolStripMenuItem_Click);
            // 
            // justificadaToolStripMenuItem
            // 
            this.justificadaToolStripMenuItem.Alto = 24;
            this.justificadaToolStripMenuItem.AutoSize = false;
            this.justificadaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.justificadaToolStripMenuItem.MostrarCuadroIcono = false;
            this.justificadaToolStripMenuItem.Name = "justificadaToolStripMenuItem";
            this.justificadaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.justificadaToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_green", global::ValdaRio.Properties.Resources.cross_green);
            this.justificadaToolStripMenuItem.Tag = "3";
            this.justificadaToolStripMenuItem.Text = "Justificada";
            this.justificadaToolStripMenuItem.Click += new System.EventHandler(this.estadoClaseToolStripMenuItem_Click);
            // 
            // sinRevisarToolStripMenuItem
            // 
            this.sinRevisarToolStripMenuItem.Alto = 24;
            this.sinRevisarToolStripMenuItem.AutoSize = false;
            this.sinRevisarToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.sinRevisarToolStripMenuItem.MostrarCuadroIcono = false;
            this.sinRevisarToolStripMenuItem.Name = "sinRevisarToolStripMenuItem";
            this.sinRevisarToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sinRevisarToolStripMenuItem.Svg = null;
            this.sinRevisarToolStripMenuItem.Tag = "4";
            this.sinRevisarToolStripMenuItem.Text = "Sin revisar";
            this.sinRevisarToolStripMenuItem.Click += new System.EventHandler(this.estadoClaseToolStripMenuItem_Click);
            // 
            // gnAccordionBox1
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox1, 1);
            this.gnAccordionBox1.Controls.Add(this.gnPanel1);
            this.gnAccordionBox1.Expanded = true;
            this.gnAccordionBox1.Location = new System.Drawing.Point(3, 3);
            this.gnAccordionBox1.Name = "gnAccordionBox1";
            this.gnAccordionBox1.Size = new System.Drawing.Size(672, 323);
            this.gnAccordionBox1.TabIndex = 0;
            this.gnAccordionBox1.TabStop = false;
            this.gnAccordionBox1.Text = "Adquirir";
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.tableLayoutPanel2);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 35);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(666, 285);
            this.gnPanel1.TabIndex = 15;
            // 
            // gnAccordionBox2
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox2, 1);
            this.gnAccordionBox2.Controls.Add(this.gnPanel2);
            this.gnAccordionBox2.Expanded = true;
            this.gnAccordionBox2.Location = new System.Drawing.Point(681, 3);
            this.gnAccordionBox2.Name = "gnAccordionBox2";
            this.gnAccordionBox2.Size = new System.Drawing.Size(672, 323);
            this.gnAccordionBox2.TabIndex = 1;
            this.gnAccordionBox2.TabStop = false;
            this.gnAccordionBox2.Text = "Resumen";
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.tableLayoutPanel3);
            this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel2.Location = new System.Drawing.Point(3, 35);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(666, 285);
            this.gnPanel2.TabIndex = 1;
            // 
            // gnAccordionBox4
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox4, 1);
            this.gnAccordionBox4.Controls.Add(this.panel1);
            this.gnAccordionBox4.Controls.Add(this.toolStrip1);
            this.gnAccordionBox4.Expanded = true;
            this.gnAccordionBox4.Location = new System.Drawing.Point(3, 332);
            this.gnAccordionBox4.Name = "gnAccordionBox4";
            this.gnAccordionBox4.Size = new System.Drawing.Size(672, 261);
            this.gnAccordionBox4.TabIndex = 3;
            this.gnAccordionBox4.TabStop = false;
            this.gnAccordionBox4.Text = "Clases adquiridas";
            // 
            // gnAccordionBox3
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox3, 1);
            this.gnAccordionBox3.Controls.Add(this.panel2);
            this.gnAccordionBox3.Controls.Add(this.toolStrip2);
            this.gnAccordionBox3.Expanded = true;
            this.gnAccordionBox3.Location = new System.Drawing.Point(681, 332);
            this.gnAccordionBox3.Name = "gnAccordionBox3";
            this.gnAccordionBox3.Size = new System.Drawing.Size(672, 261);
            this.gnAccordionBox3.TabIndex = 2;
            this.gnAccordionBox3.TabStop = false;
            this.gnAccordionBox3.Text = "Clases recibidas";
            // 
            // gnFlowLayoutPanel1
            // 
            this.gnFlowLayoutPanel1.AlternarExpandido = false;
            this.gnFlowLayoutPanel1.AnchoColumna = 640;
            this.gnFlowLayoutPanel1.AplicarEscalado = true;
            this.gnFlowLayoutPanel1.AutoScroll = true;
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox1);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox2);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox4);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox3);
            this.gnFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.gnFlowLayoutPanel1.Name = "gnFlowLayoutPanel1";
            this.gnFlowLayoutPanel1.Size = new System.Drawing.Size(1361, 627);
            this.gnFlowLayoutPanel1.TabIndex = 22;
            this.gnFlowLayoutPanel1.Resize += new System.EventHandler(this.gnFlowLayoutPanel1_Resize);
            // 
            // PanelVales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.gnFlowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PanelVales";
            this.Size = new System.Drawing.Size(1361, 627);
            this.Load += new System.EventHandler(this.Vales_Load);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResumen)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridClases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSClases)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridValesAdquiridos)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAdquirir)).EndInit();
            this.toolStripBase1.ResumeLayout(false);
            this.toolStripBase1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.menuEstadoClase.ResumeLayout(false);
            this.gnAccordionBox1.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.gnAccordionBox2.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.gnAccordionBox4.ResumeLayout(false);
            this.gnAccordionBox3.ResumeLayout(false);
            this.gnFlowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.Grid.GNGrid dataGridResumen;
        private RalriRia.Grid.GNGrid dataGridValesAdquiridos;
        private RalriRia.Grid.GNGrid dataGridAdquirir;
        private RalriRia.Grid.GNGrid dataGridResumenTotal;
        private RalriRia.Labels.GnLabelH2 labelTotal;
        private RalriRia.Grid.GNGrid dataGridClases;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        protected RalriRia.ToolStripControls.GnToolStripPequeno toolStripBase1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ObdeTro.Controles.ToolStrips.GnToolStripComboTarifas comboTarifas;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaLNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TalImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaLUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn mTarId;
        private System.Windows.Forms.DataGridViewTextBoxColumn mTaLId;
        private RalriRia.ToolStripControls.GnToolStripSplitButton buttonImp;
        private RalriRia.ToolStripControls.GnToolStripMenuItem imprimirYAdquirirToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem adquirirToolStripMenuItem;
        protected RalriRia.ToolStripControls.GnToolStripPequeno toolStrip1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripHisVale;
        private RalriRia.Paneles.GnPanel panel1;
        protected RalriRia.ToolStripControls.GnToolStripPequeno toolStrip2;
        private RalriRia.Paneles.GnPanel panel2;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripImpVale;
        private System.Windows.Forms.Timer timerScroll;
        private System.Windows.Forms.GBindingSource bSClases;
        private RalriRia.ToolStripControls.GnToolStripLabel toolStripLabelImpreso;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripConfigImp;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripHisValTodo;
        private RalriRia.ToolStripControls.GnToolStripMenuItem CargoyPagotoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripButtonNVale;
        protected RalriRia.ToolStripControls.GnToolStripButton toolStripDiario;
        private RalriRia.ToolStripControls.GnToolStripLabel toolStripLabelReImpreso;
        protected RalriRia.ToolStripControls.GnToolStripButton toolStripFirma;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripClasesWeb;
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripEstadoClase;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseRecibida;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseFaltaVale;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseNoAsistida;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseJustificada;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseSinRevisar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdquiridasTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaltaValeRes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn SinRevisarTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn PendientesTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Adquiridas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recibidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaltaVale;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoAsistencias;
        private System.Windows.Forms.DataGridViewTextBoxColumn Justificadas;
        private System.Windows.Forms.DataGridViewTextBoxColumn SinRevisar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pendientes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private RalriRia.TextBoxes.GnTextBox textImporte;
        private System.Windows.Forms.ContextMenuStrip menuEstadoClase;
        private RalriRia.ToolStripControls.GnToolStripMenuItem recibidaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem faltaValeToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem noAsistidaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem justificadaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem sinRevisarToolStripMenuItem;
        private ObdeTro.Controles.DataGridColumns.GnDataGridViewEstadoClaseColumn ColEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFechaRec;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColClaObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NVale;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Firma;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClaId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClaEstado;
        private CantidadVales cantidadVales1;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUsu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Localidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColImpartidas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox1;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox2;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox4;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox3;
        private RalriRia.Paneles.GnPanel gnPanel1;
        private RalriRia.Paneles.GnPanel gnPanel2;
        private RalriRia.Paneles.GnFlowLayoutPanel gnFlowLayoutPanel1;
    }
}
