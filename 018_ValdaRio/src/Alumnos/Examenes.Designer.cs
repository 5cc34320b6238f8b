namespace ValdaRio.Alumnos {
    partial class Examenes {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Examenes));
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMesAnterior = new RalriRia.Botones.GnButton();
            this.btnMesSiguiente = new RalriRia.Botones.GnButton();
            this.monthCalendar3 = new RalriRia.Calendario.GnMonthCalendar();
            this.monthCalendar2 = new RalriRia.Calendario.GnMonthCalendar();
            this.monthCalendar1 = new RalriRia.Calendario.GnMonthCalendar();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridOtra = new RalriRia.Grid.GNGrid();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Número = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sección = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreAutoEscuela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OtraComun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Especifico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Maniobra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Circuito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Solicitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Convocatoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSOtra = new System.Windows.Forms.GBindingSource(this.components);
            this.dataGridOtraTitulo = new RalriRia.Grid.GNGrid();
            this.Vacio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridExamenes = new RalriRia.Grid.GNGrid();
            this.ExFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreJefatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExVehiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExProfesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExComun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExEspecifico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExManiobra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExCirculacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExSolicitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExConvocatoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.dataGridExamenesTitulo = new RalriRia.Grid.GNGrid();
            this.Vacio1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExTeorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExPractico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExSoli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripRealizados1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripModificar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.toolStripBaja = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripResultado = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripSeparatorBase2 = new System.Windows.Forms.ToolStripSeparator();
            this.gnToolStripSplitEstado = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            this.toolStripButtonApto = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripButtonNoApto = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripButtonFaltaJusti = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripButtonFaltaSinJusti = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripButtonSinConfirmar = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripButtonCaducado = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxCursos = new RalriRia.Paneles.GnGroupBox();
            this.dgvCursos = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AptoId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apto = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip2 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripListaEspera = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripConvocarExamen = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripVerExamen = new RalriRia.ToolStripControls.GnToolStripButton();
            this.dataGridConvocatorias = new RalriRia.Grid.GNGrid();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Provincia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExaFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Convocados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelClasesObligatorias = new RalriRia.Labels.GnLabelH4();
            this.textBoxClasesObligatorias = new RalriRia.Labels.GnLabelH4();
            this.textBoxDiasEspera = new RalriRia.Labels.GnLabelH4();
            this.labelDiasEspera = new RalriRia.Labels.GnLabelH4();
            this.labelClasesDiario = new RalriRia.Labels.GnLabelH4();
            this.labelClasesImpartidas = new RalriRia.Labels.GnLabelH4();
            this.textBoxClasesDiario = new RalriRia.Labels.GnLabelH4();
            this.textBoxClasesImpartidas = new RalriRia.Labels.GnLabelH4();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSOtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOtraTitulo)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridExamenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridExamenesTitulo)).BeginInit();
            this.toolStripRealizados1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBoxCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCursos)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridConvocatorias)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tableLayoutPanel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(737, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.tableLayoutPanel1.SetRowSpan(this.panel4, 2);
            this.panel4.Size = new System.Drawing.Size(180, 524);
            this.panel4.TabIndex = 3;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.btnMesAnterior, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnMesSiguiente, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.monthCalendar3, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.monthCalendar2, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.monthCalendar1, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.77546F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.63599F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.58857F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(180, 524);
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // btnMesAnterior
            // 
            this.btnMesAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMesAnterior.Location = new System.Drawing.Point(8, 8);
            this.btnMesAnterior.MinimumSize = new System.Drawing.Size(22, 21);
            this.btnMesAnterior.Name = "btnMesAnterior";
            this.btnMesAnterior.Size = new System.Drawing.Size(164, 35);
            this.btnMesAnterior.Svg = RalriRia.Clases.SvgFile.GetFrom("up", ValdaRio.Properties.Resources.up);
            this.btnMesAnterior.TabIndex = 15;
            this.btnMesAnterior.TamanoLetra = RalriRia.Temas.TamanoLetra.ForzarCalculo;
            this.btnMesAnterior.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Tema;
            this.btnMesAnterior.Click += new System.EventHandler(this.btnMesAnterior_Click_1);
            // 
            // btnMesSiguiente
            // 
            this.btnMesSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMesSiguiente.Location = new System.Drawing.Point(8, 479);
            this.btnMesSiguiente.MinimumSize = new System.Drawing.Size(22, 21);
            this.btnMesSiguiente.Name = "btnMesSiguiente";
            this.btnMesSiguiente.Size = new System.Drawing.Size(164, 37);
            this.btnMesSiguiente.Svg = RalriRia.Clases.SvgFile.GetFrom("down", ValdaRio.Properties.Resources.down);
            this.btnMesSiguiente.TabIndex = 16;
            this.btnMesSiguiente.TamanoLetra = RalriRia.Temas.TamanoLetra.ForzarCalculo;
            this.btnMesSiguiente.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Tema;
            this.btnMesSiguiente.Click += new System.EventHandler(this.btnMesSiguiente_Click);
            // 
            // monthCalendar3
            // 
            this.monthCalendar3.ActiveMonth.Month = 9;
            this.monthCalendar3.ActiveMonth.Year = 2008;
            this.monthCalendar3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.monthCalendar3.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendar3.FirstDayOfWeek = 2;
            this.monthCalendar3.ImageList = null;
            this.monthCalendar3.Location = new System.Drawing.Point(5, 327);
            this.monthCalendar3.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendar3.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendar3.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendar3.MonthSelectors = false;
            this.monthCalendar3.Name = "monthCalendar3";
            this.monthCalendar3.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monthCalendar3.SelectTrailingDates = false;
            this.monthCalendar3.ShowFooter = false;
            this.monthCalendar3.ShowToday = false;
            this.monthCalendar3.ShowTrailingDates = false;
            this.monthCalendar3.Size = new System.Drawing.Size(170, 149);
            this.monthCalendar3.TabIndex = 47;
            this.monthCalendar3.YearSelectors = false;
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.ActiveMonth.Month = 8;
            this.monthCalendar2.ActiveMonth.Year = 2008;
            this.monthCalendar2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.monthCalendar2.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendar2.FirstDayOfWeek = 2;
            this.monthCalendar2.ImageList = null;
            this.monthCalendar2.Location = new System.Drawing.Point(5, 187);
            this.monthCalendar2.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendar2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendar2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendar2.MonthSelectors = false;
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monthCalendar2.SelectTrailingDates = false;
            this.monthCalendar2.ShowFooter = false;
            this.monthCalendar2.ShowToday = false;
            this.monthCalendar2.ShowTrailingDates = false;
            this.monthCalendar2.Size = new System.Drawing.Size(170, 140);
            this.monthCalendar2.TabIndex = 44;
            this.monthCalendar2.YearSelectors = false;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.ActiveMonth.Month = 7;
            this.monthCalendar1.ActiveMonth.Year = 2008;
            this.monthCalendar1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.monthCalendar1.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendar1.FirstDayOfWeek = 2;
            this.monthCalendar1.ImageList = null;
            this.monthCalendar1.Location = new System.Drawing.Point(5, 46);
            this.monthCalendar1.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendar1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendar1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendar1.MonthSelectors = false;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monthCalendar1.SelectTrailingDates = false;
            this.monthCalendar1.ShowFooter = false;
            this.monthCalendar1.ShowToday = false;
            this.monthCalendar1.ShowTrailingDates = false;
            this.monthCalendar1.Size = new System.Drawing.Size(170, 141);
            this.monthCalendar1.TabIndex = 46;
            this.monthCalendar1.YearSelectors = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dataGridOtra);
            this.groupBox1.Controls.Add(this.dataGridOtraTitulo);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(732, 82);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos otra Auto-Escuela";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // dataGridOtra
            // 
            this.dataGridOtra.AutoGenerateColumns = false;
            this.dataGridOtra.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridOtra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Fecha,
            this.Número,
            this.Sección,
            this.DC,
            this.NombreAutoEscuela,
            this.OtraComun,
            this.Especifico,
            this.Maniobra,
            this.Circuito,
            this.Solicitud,
            this.Convocatoria});
            this.dataGridOtra.DataSource = this.bSOtra;
            this.dataGridOtra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridOtra.EnableHeadersVisualStyles = false;
            this.dataGridOtra.Location = new System.Drawing.Point(2, 45);
            this.dataGridOtra.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridOtra.Name = "dataGridOtra";
            this.dataGridOtra.Ordenable = false;
            this.dataGridOtra.RowHeadersWidth = 62;
            this.dataGridOtra.Size = new System.Drawing.Size(728, 35);
            this.dataGridOtra.TabIndex = 3;
            this.dataGridOtra.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridOtra_DataError);
            this.dataGridOtra.Enter += new System.EventHandler(this.dataGridOtra_Enter);
            this.dataGridOtra.Leave += new System.EventHandler(this.dataGridOtra_Leave);
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "ExOFecha";
            this.Fecha.FillWeight = 17.55691F;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.MinimumWidth = 90;
            this.Fecha.Name = "Fecha";
            this.Fecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Número
            // 
            this.Número.DataPropertyName = "ExONAuto";
            this.Número.FillWeight = 35F;
            this.Número.HeaderText = "Número";
            this.Número.MinimumWidth = 8;
            this.Número.Name = "Número";
            this.Número.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Sección
            // 
            this.Sección.DataPropertyName = "ExOSeccion";
            this.Sección.FillWeight = 15F;
            this.Sección.HeaderText = "Sección";
            this.Sección.MinimumWidth = 8;
            this.Sección.Name = "Sección";
            this.Sección.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DC
            // 
            this.DC.DataPropertyName = "ExODC";
            this.DC.FillWeight = 15F;
            this.DC.HeaderText = "DC";
            this.DC.MinimumWidth = 8;
            this.DC.Name = "DC";
            this.DC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NombreAutoEscuela
            // 
            this.NombreAutoEscuela.DataPropertyName = "ExONombre";
            this.NombreAutoEscuela.FillWeight = 85F;
            this.NombreAutoEscuela.HeaderText = "Nombre Auto-Escuela";
            this.NombreAutoEscuela.MinimumWidth = 8;
            this.NombreAutoEscuela.Name = "NombreAutoEscuela";
            this.NombreAutoEscuela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OtraComun
            // 
            this.OtraComun.DataPropertyName = "ExOCNExaComun";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OtraComun.DefaultCellStyle = dataGridViewCellStyle17;
            this.OtraComun.FillWeight = 29.28208F;
            this.OtraComun.HeaderText = "Comun";
            this.OtraComun.MinimumWidth = 8;
            this.OtraComun.Name = "OtraComun";
            this.OtraComun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Especifico
            // 
            this.Especifico.DataPropertyName = "ExOCNExaEspecifico";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Especifico.DefaultCellStyle = dataGridViewCellStyle18;
            this.Especifico.FillWeight = 29.28208F;
            this.Especifico.HeaderText = "Especifico";
            this.Especifico.MinimumWidth = 8;
            this.Especifico.Name = "Especifico";
            this.Especifico.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Maniobra
            // 
            this.Maniobra.DataPropertyName = "ExOCNExaManiobra";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Maniobra.DefaultCellStyle = dataGridViewCellStyle19;
            this.Maniobra.FillWeight = 29.28208F;
            this.Maniobra.HeaderText = "Maniobra";
            this.Maniobra.MinimumWidth = 8;
            this.Maniobra.Name = "Maniobra";
            this.Maniobra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Circuito
            // 
            this.Circuito.DataPropertyName = "ExOCNExaCirculacion";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Circuito.DefaultCellStyle = dataGridViewCellStyle20;
            this.Circuito.FillWeight = 29.28208F;
            this.Circuito.HeaderText = "Circulación";
            this.Circuito.MinimumWidth = 8;
            this.Circuito.Name = "Circuito";
            this.Circuito.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Solicitud
            // 
            this.Solicitud.DataPropertyName = "ExONExp";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Solicitud.DefaultCellStyle = dataGridViewCellStyle21;
            this.Solicitud.FillWeight = 29.28208F;
            this.Solicitud.HeaderText = "Nºsolicidud";
            this.Solicitud.MinimumWidth = 8;
            this.Solicitud.Name = "Solicitud";
            this.Solicitud.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Convocatoria
            // 
            this.Convocatoria.DataPropertyName = "ExOCExp";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Convocatoria.DefaultCellStyle = dataGridViewCellStyle24;
            this.Convocatoria.FillWeight = 29.28208F;
            this.Convocatoria.HeaderText = "Convocatoria";
            this.Convocatoria.MinimumWidth = 8;
            this.Convocatoria.Name = "Convocatoria";
            this.Convocatoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bSOtra
            // 
            this.bSOtra.PositionSource = -1;
            // 
            // dataGridOtraTitulo
            // 
            this.dataGridOtraTitulo.AutoGenerateColumns = false;
            this.dataGridOtraTitulo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridOtraTitulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridOtraTitulo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Vacio,
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridOtraTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridOtraTitulo.EnableHeadersVisualStyles = false;
            this.dataGridOtraTitulo.Location = new System.Drawing.Point(2, 25);
            this.dataGridOtraTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridOtraTitulo.Name = "dataGridOtraTitulo";
            this.dataGridOtraTitulo.Ordenable = false;
            this.dataGridOtraTitulo.ReadOnly = true;
            this.dataGridOtraTitulo.RowHeadersWidth = 355;
            this.dataGridOtraTitulo.Size = new System.Drawing.Size(728, 20);
            this.dataGridOtraTitulo.TabIndex = 2;
            // 
            // Vacio
            // 
            this.Vacio.FillWeight = 167.5569F;
            this.Vacio.HeaderText = "";
            this.Vacio.MinimumWidth = 8;
            this.Vacio.Name = "Vacio";
            this.Vacio.ReadOnly = true;
            this.Vacio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 58.56416F;
            this.Column1.HeaderText = "Teórico";
            this.Column1.MinimumWidth = 8;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 58.56416F;
            this.Column2.HeaderText = "Práctico";
            this.Column2.MinimumWidth = 8;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 58.56416F;
            this.Column3.HeaderText = "Solicitud";
            this.Column3.MinimumWidth = 8;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridExamenes);
            this.groupBox3.Controls.Add(this.dataGridExamenesTitulo);
            this.groupBox3.Controls.Add(this.toolStripRealizados1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 85);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.groupBox3.Size = new System.Drawing.Size(732, 138);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Examenes Realizados";
            // 
            // dataGridExamenes
            // 
            this.dataGridExamenes.AutoGenerateColumns = false;
            this.dataGridExamenes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridExamenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ExFecha,
            this.NombreJefatura,
            this.ExVehiculo,
            this.ExProfesor,
            this.Usuario,
            this.ExComun,
            this.ExEspecifico,
            this.ExManiobra,
            this.ExCirculacion,
            this.ExSolicitud,
            this.ExConvocatoria});
            this.dataGridExamenes.DataSource = this.bS;
            this.dataGridExamenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridExamenes.EnableHeadersVisualStyles = false;
            this.dataGridExamenes.Location = new System.Drawing.Point(2, 84);
            this.dataGridExamenes.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridExamenes.Name = "dataGridExamenes";
            this.dataGridExamenes.Ordenable = true;
            this.dataGridExamenes.ReadOnly = true;
            this.dataGridExamenes.RowHeadersWidth = 62;
            this.dataGridExamenes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridExamenes.Size = new System.Drawing.Size(728, 52);
            this.dataGridExamenes.TabIndex = 3;
            this.dataGridExamenes.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridExamenes_RowPrePaint);
            this.dataGridExamenes.SelectionChanged += new System.EventHandler(this.dataGridExamenes_SelectionChanged);
            this.dataGridExamenes.Leave += new System.EventHandler(this.dataGridExamenes_SelectionChanged);
            // 
            // ExFecha
            // 
            this.ExFecha.DataPropertyName = "ExAFecha";
            this.ExFecha.FillWeight = 1F;
            this.ExFecha.HeaderText = "Fecha";
            this.ExFecha.MinimumWidth = 90;
            this.ExFecha.Name = "ExFecha";
            this.ExFecha.ReadOnly = true;
            // 
            // NombreJefatura
            // 
            this.NombreJefatura.DataPropertyName = "NombreJefatura";
            this.NombreJefatura.HeaderText = "Jefatura";
            this.NombreJefatura.MinimumWidth = 6;
            this.NombreJefatura.Name = "NombreJefatura";
            this.NombreJefatura.ReadOnly = true;
            // 
            // ExVehiculo
            // 
            this.ExVehiculo.DataPropertyName = "VehMatricula";
            this.ExVehiculo.FillWeight = 50F;
            this.ExVehiculo.HeaderText = "Vehículo";
            this.ExVehiculo.MinimumWidth = 8;
            this.ExVehiculo.Name = "ExVehiculo";
            this.ExVehiculo.ReadOnly = true;
            // 
            // ExProfesor
            // 
            this.ExProfesor.DataPropertyName = "PrfNombre";
            this.ExProfesor.HeaderText = "Profesor";
            this.ExProfesor.MinimumWidth = 8;
            this.ExProfesor.Name = "ExProfesor";
            this.ExProfesor.ReadOnly = true;
            // 
            // Usuario
            // 
            this.Usuario.DataPropertyName = "UsuNombre";
            this.Usuario.FillWeight = 50F;
            this.Usuario.HeaderText = "Usuario";
            this.Usuario.MinimumWidth = 8;
            this.Usuario.Name = "Usuario";
            this.Usuario.ReadOnly = true;
            // 
            // ExComun
            // 
            this.ExComun.DataPropertyName = "Comun";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ExComun.DefaultCellStyle = dataGridViewCellStyle26;
            this.ExComun.FillWeight = 29.28208F;
            this.ExComun.HeaderText = "Común";
            this.ExComun.MinimumWidth = 8;
            this.ExComun.Name = "ExComun";
            this.ExComun.ReadOnly = true;
            // 
            // ExEspecifico
            // 
            this.ExEspecifico.DataPropertyName = "Especifico";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ExEspecifico.DefaultCellStyle = dataGridViewCellStyle28;
            this.ExEspecifico.FillWeight = 29.28208F;
            this.ExEspecifico.HeaderText = "Específico";
            this.ExEspecifico.MinimumWidth = 8;
            this.ExEspecifico.Name = "ExEspecifico";
            this.ExEspecifico.ReadOnly = true;
            // 
            // ExManiobra
            // 
            this.ExManiobra.DataPropertyName = "Maniobra";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ExManiobra.DefaultCellStyle = dataGridViewCellStyle30;
            this.ExManiobra.FillWeight = 29.28208F;
            this.ExManiobra.HeaderText = "Maniobra";
            this.ExManiobra.MinimumWidth = 8;
            this.ExManiobra.Name = "ExManiobra";
            this.ExManiobra.ReadOnly = true;
            // 
            // ExCirculacion
            // 
            this.ExCirculacion.DataPropertyName = "Circulacion";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ExCirculacion.DefaultCellStyle = dataGridViewCellStyle32;
            this.ExCirculacion.FillWeight = 29.28208F;
            this.ExCirculacion.HeaderText = "Circulación";
            this.ExCirculacion.MinimumWidth = 8;
            this.ExCirculacion.Name = "ExCirculacion";
            this.ExCirculacion.ReadOnly = true;
            // 
            // ExSolicitud
            // 
            this.ExSolicitud.DataPropertyName = "ExANExp";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ExSolicitud.DefaultCellStyle = dataGridViewCellStyle34;
            this.ExSolicitud.FillWeight = 29.28208F;
            this.ExSolicitud.HeaderText = "Nºsolicitud";
            this.ExSolicitud.MinimumWidth = 8;
            this.ExSolicitud.Name = "ExSolicitud";
            this.ExSolicitud.ReadOnly = true;
            // 
            // ExConvocatoria
            // 
            this.ExConvocatoria.DataPropertyName = "ExACExp";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ExConvocatoria.DefaultCellStyle = dataGridViewCellStyle36;
            this.ExConvocatoria.FillWeight = 29.28208F;
            this.ExConvocatoria.HeaderText = "Convocatoria";
            this.ExConvocatoria.MinimumWidth = 8;
            this.ExConvocatoria.Name = "ExConvocatoria";
            this.ExConvocatoria.ReadOnly = true;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // dataGridExamenesTitulo
            // 
            this.dataGridExamenesTitulo.AutoGenerateColumns = false;
            this.dataGridExamenesTitulo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridExamenesTitulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridExamenesTitulo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Vacio1,
            this.ExTeorico,
            this.ExPractico,
            this.ExSoli});
            this.dataGridExamenesTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridExamenesTitulo.EnableHeadersVisualStyles = false;
            this.dataGridExamenesTitulo.Location = new System.Drawing.Point(2, 64);
            this.dataGridExamenesTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridExamenesTitulo.Name = "dataGridExamenesTitulo";
            this.dataGridExamenesTitulo.Ordenable = false;
            this.dataGridExamenesTitulo.ReadOnly = true;
            this.dataGridExamenesTitulo.RowHeadersWidth = 355;
            this.dataGridExamenesTitulo.Size = new System.Drawing.Size(728, 20);
            this.dataGridExamenesTitulo.TabIndex = 2;
            // 
            // Vacio1
            // 
            this.Vacio1.FillWeight = 201F;
            this.Vacio1.HeaderText = "";
            this.Vacio1.MinimumWidth = 8;
            this.Vacio1.Name = "Vacio1";
            this.Vacio1.ReadOnly = true;
            this.Vacio1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ExTeorico
            // 
            this.ExTeorico.FillWeight = 58.56416F;
            this.ExTeorico.HeaderText = "Teórico";
            this.ExTeorico.MinimumWidth = 8;
            this.ExTeorico.Name = "ExTeorico";
            this.ExTeorico.ReadOnly = true;
            this.ExTeorico.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ExPractico
            // 
            this.ExPractico.FillWeight = 58.56416F;
            this.ExPractico.HeaderText = "Práctico";
            this.ExPractico.MinimumWidth = 8;
            this.ExPractico.Name = "ExPractico";
            this.ExPractico.ReadOnly = true;
            this.ExPractico.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ExSoli
            // 
            this.ExSoli.FillWeight = 58.56416F;
            this.ExSoli.HeaderText = "Solicitud";
            this.ExSoli.MinimumWidth = 8;
            this.ExSoli.Name = "ExSoli";
            this.ExSoli.ReadOnly = true;
            this.ExSoli.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // toolStripRealizados1
            // 
            this.toolStripRealizados1.AutoSize = false;
            this.toolStripRealizados1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripRealizados1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripRealizados1.DropDownButtonWidth = 18;
            this.toolStripRealizados1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripModificar,
            this.toolStripBaja,
            this.toolStripResultado,
            this.toolStripSeparatorBase2,
            this.gnToolStripSplitEstado});
            this.toolStripRealizados1.Location = new System.Drawing.Point(2, 25);
            this.toolStripRealizados1.MargenDerecho = 1;
            this.toolStripRealizados1.Name = "toolStripRealizados1";
            this.toolStripRealizados1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripRealizados1.Size = new System.Drawing.Size(819, 32);
            this.toolStripRealizados1.TabIndex = 21;
            this.toolStripRealizados1.Text = "Fuente";
            // 
            // toolStripModificar
            // 
            this.toolStripModificar.AccId = 0;
            this.toolStripModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripModificar.ForeColor = System.Drawing.Color.Black;
            this.toolStripModificar.Name = "toolStripModificar";
            this.toolStripModificar.Size = new System.Drawing.Size(94, 36);
            this.toolStripModificar.Click += new System.EventHandler(this.toolStripModificar_Click);
            // 
            // toolStripBaja
            // 
            this.toolStripBaja.AccId = 0;
            this.toolStripBaja.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBaja.ForeColor = System.Drawing.Color.Black;
            this.toolStripBaja.Name = "toolStripBaja";
            this.toolStripBaja.Size = new System.Drawing.Size(75, 36);
            this.toolStripBaja.Svg = RalriRia.Clases.SvgFile.GetFrom("Borrar_01", ValdaRio.Properties.Resources.Borrar_01);
            this.toolStripBaja.Text = "Borrar";
            this.toolStripBaja.Click += new System.EventHandler(this.toolStripBaja_Click);
            // 
            // toolStripResultado
            // 
            this.toolStripResultado.AccId = 0;
            this.toolStripResultado.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripResultado.ForeColor = System.Drawing.Color.Black;
            this.toolStripResultado.Name = "toolStripResultado";
            this.toolStripResultado.Size = new System.Drawing.Size(95, 36);
            this.toolStripResultado.Svg = RalriRia.Clases.SvgFile.GetFrom("Resultado", ValdaRio.Properties.Resources.Resultado);
            this.toolStripResultado.Text = "Resultado";
            this.toolStripResultado.Click += new System.EventHandler(this.toolStripResultado_Click);
            // 
            // toolStripSeparatorBase2
            // 
            this.toolStripSeparatorBase2.Name = "toolStripSeparatorBase2";
            this.toolStripSeparatorBase2.Size = new System.Drawing.Size(6, 39);
            // 
            // gnToolStripSplitEstado
            // 
            this.gnToolStripSplitEstado.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonApto,
            this.toolStripButtonNoApto,
            this.toolStripButtonFaltaJusti,
            this.toolStripButtonFaltaSinJusti,
            this.toolStripButtonSinConfirmar,
            this.toolStripButtonCaducado});
            this.gnToolStripSplitEstado.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gnToolStripSplitEstado.Name = "gnToolStripSplitEstado";
            this.gnToolStripSplitEstado.Size = new System.Drawing.Size(97, 39);
            this.gnToolStripSplitEstado.Svg = RalriRia.Clases.SvgFile.GetFrom("Estado", ValdaRio.Properties.Resources.Estado);
            this.gnToolStripSplitEstado.Text = "Estado";
            // 
            // toolStripButtonApto
            // 
            this.toolStripButtonApto.Alto = 32;
            this.toolStripButtonApto.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonApto.MostrarCuadroIcono = true;
            this.toolStripButtonApto.Name = "toolStripButtonApto";
            this.toolStripButtonApto.Size = new System.Drawing.Size(181, 38);
            this.toolStripButtonApto.Svg = RalriRia.Clases.SvgFile.GetFrom("checked_green", ValdaRio.Properties.Resources.checked_green);
            this.toolStripButtonApto.Tag = "1";
            this.toolStripButtonApto.Text = "Apto";
            this.toolStripButtonApto.Click += new System.EventHandler(this.aptoToolStripMenuItem_Click);
            // 
            // toolStripButtonNoApto
            // 
            this.toolStripButtonNoApto.Alto = 32;
            this.toolStripButtonNoApto.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonNoApto.MostrarCuadroIcono = true;
            this.toolStripButtonNoApto.Name = "toolStripButtonNoApto";
            this.toolStripButtonNoApto.Size = new System.Drawing.Size(181, 38);
            this.toolStripButtonNoApto.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_red", ValdaRio.Properties.Resources.cross_red);
            this.toolStripButtonNoApto.Tag = "2";
            this.toolStripButtonNoApto.Text = "No apto";
            this.toolStripButtonNoApto.Click += new System.EventHandler(this.aptoToolStripMenuItem_Click);
            // 
            // toolStripButtonFaltaJusti
            // 
            this.toolStripButtonFaltaJusti.Alto = 32;
            this.toolStripButtonFaltaJusti.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonFaltaJusti.MostrarCuadroIcono = true;
            this.toolStripButtonFaltaJusti.Name = "toolStripButtonFaltaJusti";
            this.toolStripButtonFaltaJusti.Size = new System.Drawing.Size(181, 38);
            this.toolStripButtonFaltaJusti.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_green", ValdaRio.Properties.Resources.cross_green);
            this.toolStripButtonFaltaJusti.Tag = "3";
            this.toolStripButtonFaltaJusti.Text = "Falta justificada";
            this.toolStripButtonFaltaJusti.Click += new System.EventHandler(this.aptoToolStripMenuItem_Click);
            // 
            // toolStripButtonFaltaSinJusti
            // 
            this.toolStripButtonFaltaSinJusti.Alto = 32;
            this.toolStripButtonFaltaSinJusti.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonFaltaSinJusti.MostrarCuadroIcono = true;
            this.toolStripButtonFaltaSinJusti.Name = "toolStripButtonFaltaSinJusti";
            this.toolStripButtonFaltaSinJusti.Size = new System.Drawing.Size(181, 38);
            this.toolStripButtonFaltaSinJusti.Svg = RalriRia.Clases.SvgFile.GetFrom("warning_yellow", ValdaRio.Properties.Resources.warning_yellow);
            this.toolStripButtonFaltaSinJusti.Tag = "4";
            this.toolStripButtonFaltaSinJusti.Text = "Falta sin justificar";
            this.toolStripButtonFaltaSinJusti.Click += new System.EventHandler(this.aptoToolStripMenuItem_Click);
            // 
            // toolStripButtonSinConfirmar
            // 
            this.toolStripButtonSinConfirmar.Alto = 32;
            this.toolStripButtonSinConfirmar.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonSinConfirmar.MostrarCuadroIcono = true;
            this.toolStripButtonSinConfirmar.Name = "toolStripButtonSinConfirmar";
            this.toolStripButtonSinConfirmar.Size = new System.Drawing.Size(181, 38);
            this.toolStripButtonSinConfirmar.Svg = null;
            this.toolStripButtonSinConfirmar.Text = "Sin confirmar";
            this.toolStripButtonSinConfirmar.Click += new System.EventHandler(this.aptoToolStripMenuItem_Click);
            // 
            // toolStripButtonCaducado
            // 
            this.toolStripButtonCaducado.Alto = 32;
            this.toolStripButtonCaducado.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonCaducado.MostrarCuadroIcono = true;
            this.toolStripButtonCaducado.Name = "toolStripButtonCaducado";
            this.toolStripButtonCaducado.Size = new System.Drawing.Size(181, 38);
            this.toolStripButtonCaducado.Svg = RalriRia.Clases.SvgFile.GetFrom("Caducidad", ValdaRio.Properties.Resources.Caducidad);
            this.toolStripButtonCaducado.Tag = "5";
            this.toolStripButtonCaducado.Text = "Caducado";
            this.toolStripButtonCaducado.Click += new System.EventHandler(this.aptoToolStripMenuItem_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.groupBoxCursos, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(732, 340);
            this.tableLayoutPanel5.TabIndex = 9;
            // 
            // groupBoxCursos
            // 
            this.groupBoxCursos.Controls.Add(this.dgvCursos);
            this.groupBoxCursos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCursos.Location = new System.Drawing.Point(0, 226);
            this.groupBoxCursos.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupBoxCursos.Name = "groupBoxCursos";
            this.groupBoxCursos.Padding = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.tableLayoutPanel5.SetRowSpan(this.groupBoxCursos, 3);
            this.groupBoxCursos.Size = new System.Drawing.Size(732, 114);
            this.groupBoxCursos.TabIndex = 9;
            this.groupBoxCursos.TabStop = false;
            this.groupBoxCursos.Text = "Cursos Realizados";
            // 
            // dgvCursos
            // 
            this.dgvCursos.AutoGenerateColumns = false;
            this.dgvCursos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.FechaFin,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.AptoId,
            this.Apto});
            this.dgvCursos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCursos.EnableHeadersVisualStyles = false;
            this.dgvCursos.Location = new System.Drawing.Point(2, 25);
            this.dgvCursos.Margin = new System.Windows.Forms.Padding(0);
            this.dgvCursos.Name = "dgvCursos";
            this.dgvCursos.Ordenable = true;
            this.dgvCursos.ReadOnly = true;
            this.dgvCursos.RowHeadersWidth = 62;
            this.dgvCursos.Size = new System.Drawing.Size(728, 87);
            this.dgvCursos.TabIndex = 10;
            this.dgvCursos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCursos_CellFormatting);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "CurFechaIni";
            this.dataGridViewTextBoxColumn1.FillWeight = 1F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Fecha Inicio";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // FechaFin
            // 
            this.FechaFin.DataPropertyName = "CurFechaFin";
            this.FechaFin.FillWeight = 1F;
            this.FechaFin.HeaderText = "Fecha Fin";
            this.FechaFin.MinimumWidth = 90;
            this.FechaFin.Name = "FechaFin";
            this.FechaFin.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "CurNombre";
            this.dataGridViewTextBoxColumn2.FillWeight = 75F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Curso";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Tipo";
            this.dataGridViewTextBoxColumn3.FillWeight = 80F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Tipo";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CurEstado";
            this.dataGridViewTextBoxColumn4.FillWeight = 50F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Estado";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // AptoId
            // 
            this.AptoId.DataPropertyName = "Apto";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AptoId.DefaultCellStyle = dataGridViewCellStyle1;
            this.AptoId.FillWeight = 29.28208F;
            this.AptoId.HeaderText = "AptoId";
            this.AptoId.MinimumWidth = 8;
            this.AptoId.Name = "AptoId";
            this.AptoId.ReadOnly = true;
            this.AptoId.Visible = false;
            // 
            // Apto
            // 
            this.Apto.FillWeight = 25F;
            this.Apto.HeaderText = "Apto";
            this.Apto.MinimumWidth = 8;
            this.Apto.Name = "Apto";
            this.Apto.ReadOnly = true;
            this.Apto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Apto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(917, 524);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tableLayoutPanel7);
            this.groupBox2.Location = new System.Drawing.Point(0, 343);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0, 3, 5, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.groupBox2.Size = new System.Drawing.Size(732, 181);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Convocatorias examen";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel7.Controls.Add(this.toolStrip2, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.dataGridConvocatorias, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(2, 25);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(728, 154);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.DropDownButtonWidth = 18;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripListaEspera,
            this.toolStripConvocarExamen,
            this.toolStripComboBox1,
            this.toolStripSeparator1,
            this.toolStripVerExamen});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.MargenDerecho = 1;
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip2.Size = new System.Drawing.Size(679, 32);
            this.toolStrip2.TabIndex = 48;
            this.toolStrip2.Text = "Fuente";
            // 
            // toolStripListaEspera
            // 
            this.toolStripListaEspera.AccId = 0;
            this.toolStripListaEspera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripListaEspera.ForeColor = System.Drawing.Color.Black;
            this.toolStripListaEspera.Name = "toolStripListaEspera";
            this.toolStripListaEspera.Size = new System.Drawing.Size(130, 36);
            this.toolStripListaEspera.Svg = RalriRia.Clases.SvgFile.GetFrom("Listado", ValdaRio.Properties.Resources.Listado);
            this.toolStripListaEspera.Tag = "1";
            this.toolStripListaEspera.Text = "Lista convocatoria";
            this.toolStripListaEspera.Click += new System.EventHandler(this.toolStripListaEspera_Click);
            // 
            // toolStripConvocarExamen
            // 
            this.toolStripConvocarExamen.AccId = 0;
            this.toolStripConvocarExamen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripConvocarExamen.Enabled = false;
            this.toolStripConvocarExamen.ForeColor = System.Drawing.Color.Black;
            this.toolStripConvocarExamen.Name = "toolStripConvocarExamen";
            this.toolStripConvocarExamen.Size = new System.Drawing.Size(139, 36);
            this.toolStripConvocarExamen.Svg = RalriRia.Clases.SvgFile.GetFrom("Convocar", ValdaRio.Properties.Resources.Convocar);
            this.toolStripConvocarExamen.Tag = "1";
            this.toolStripConvocarExamen.Text = "Convocar a examen";
            this.toolStripConvocarExamen.Click += new System.EventHandler(this.toolStripConvocarExamen_Click);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "Teórico",
            "Maniobra",
            "Circulación"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(114, 39);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripVerExamen
            // 
            this.toolStripVerExamen.AccId = 0;
            this.toolStripVerExamen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripVerExamen.Enabled = false;
            this.toolStripVerExamen.ForeColor = System.Drawing.Color.Black;
            this.toolStripVerExamen.Name = "toolStripVerExamen";
            this.toolStripVerExamen.Size = new System.Drawing.Size(100, 36);
            this.toolStripVerExamen.Svg = RalriRia.Clases.SvgFile.GetFrom("Visualizar", ValdaRio.Properties.Resources.Visualizar);
            this.toolStripVerExamen.Tag = "1";
            this.toolStripVerExamen.Text = "Ver examen";
            this.toolStripVerExamen.Click += new System.EventHandler(this.toolStripVerExamen_Click);
            // 
            // dataGridConvocatorias
            // 
            this.dataGridConvocatorias.AutoGenerateColumns = false;
            this.dataGridConvocatorias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridConvocatorias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nombre,
            this.Direccion,
            this.Provincia,
            this.ExaFecha,
            this.Profesor,
            this.Convocados});
            this.dataGridConvocatorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridConvocatorias.EnableHeadersVisualStyles = false;
            this.dataGridConvocatorias.Location = new System.Drawing.Point(0, 39);
            this.dataGridConvocatorias.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridConvocatorias.MultiSelect = false;
            this.dataGridConvocatorias.Name = "dataGridConvocatorias";
            this.dataGridConvocatorias.Ordenable = false;
            this.dataGridConvocatorias.ReadOnly = true;
            this.dataGridConvocatorias.RowHeadersWidth = 62;
            this.dataGridConvocatorias.Size = new System.Drawing.Size(588, 115);
            this.dataGridConvocatorias.TabIndex = 27;
            this.dataGridConvocatorias.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridConvocatorias_RowPrePaint);
            this.dataGridConvocatorias.SelectionChanged += new System.EventHandler(this.dataGridConvocatorias_SelectionChanged);
            this.dataGridConvocatorias.Leave += new System.EventHandler(this.dataGridConvocatorias_Leave);
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "ETiNombre";
            this.Nombre.HeaderText = "Tipo";
            this.Nombre.MinimumWidth = 8;
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Direccion
            // 
            this.Direccion.DataPropertyName = "EGrNombre";
            this.Direccion.HeaderText = "Grupo";
            this.Direccion.MinimumWidth = 8;
            this.Direccion.Name = "Direccion";
            this.Direccion.ReadOnly = true;
            this.Direccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Provincia
            // 
            this.Provincia.DataPropertyName = "ExaFPresentacion";
            this.Provincia.HeaderText = "F.Presentación";
            this.Provincia.MinimumWidth = 8;
            this.Provincia.Name = "Provincia";
            this.Provincia.ReadOnly = true;
            this.Provincia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ExaFecha
            // 
            this.ExaFecha.DataPropertyName = "ExaFecha";
            this.ExaFecha.HeaderText = "Fecha examen";
            this.ExaFecha.MinimumWidth = 8;
            this.ExaFecha.Name = "ExaFecha";
            this.ExaFecha.ReadOnly = true;
            this.ExaFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Profesor
            // 
            this.Profesor.DataPropertyName = "PrfNombre";
            this.Profesor.FillWeight = 200F;
            this.Profesor.HeaderText = "Profesor";
            this.Profesor.MinimumWidth = 8;
            this.Profesor.Name = "Profesor";
            this.Profesor.ReadOnly = true;
            this.Profesor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Convocados
            // 
            this.Convocados.DataPropertyName = "Convocados";
            this.Convocados.FillWeight = 50F;
            this.Convocados.HeaderText = "NºConvo";
            this.Convocados.MinimumWidth = 8;
            this.Convocados.Name = "Convocados";
            this.Convocados.ReadOnly = true;
            this.Convocados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.57143F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.42857F));
            this.tableLayoutPanel2.Controls.Add(this.labelClasesObligatorias, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBoxClasesObligatorias, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBoxDiasEspera, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelDiasEspera, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelClasesDiario, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelClasesImpartidas, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.textBoxClasesDiario, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.textBoxClasesImpartidas, 1, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(588, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel7.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.55556F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.44444F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(140, 154);
            this.tableLayoutPanel2.TabIndex = 47;
            // 
            // labelClasesObligatorias
            // 
            this.labelClasesObligatorias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelClasesObligatorias.Estado = RalriRia.Labels.EstadoLabel.Activo;
            this.labelClasesObligatorias.Location = new System.Drawing.Point(3, 30);
            this.labelClasesObligatorias.Name = "labelClasesObligatorias";
            this.labelClasesObligatorias.Size = new System.Drawing.Size(97, 30);
            this.labelClasesObligatorias.TabIndex = 6;
            this.labelClasesObligatorias.Text = "Cl. obligatorias";
            this.labelClasesObligatorias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxClasesObligatorias
            // 
            this.textBoxClasesObligatorias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxClasesObligatorias.Enabled = false;
            this.textBoxClasesObligatorias.Estado = RalriRia.Labels.EstadoLabel.Activo;
            this.textBoxClasesObligatorias.Location = new System.Drawing.Point(106, 30);
            this.textBoxClasesObligatorias.Name = "textBoxClasesObligatorias";
            this.textBoxClasesObligatorias.Size = new System.Drawing.Size(31, 30);
            this.textBoxClasesObligatorias.TabIndex = 8;
            this.textBoxClasesObligatorias.Text = "0";
            this.textBoxClasesObligatorias.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDiasEspera
            // 
            this.textBoxDiasEspera.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDiasEspera.Enabled = false;
            this.textBoxDiasEspera.Estado = RalriRia.Labels.EstadoLabel.Activo;
            this.textBoxDiasEspera.Location = new System.Drawing.Point(106, 0);
            this.textBoxDiasEspera.Name = "textBoxDiasEspera";
            this.textBoxDiasEspera.Size = new System.Drawing.Size(31, 30);
            this.textBoxDiasEspera.TabIndex = 7;
            this.textBoxDiasEspera.Text = "0";
            this.textBoxDiasEspera.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDiasEspera
            // 
            this.labelDiasEspera.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDiasEspera.Estado = RalriRia.Labels.EstadoLabel.Activo;
            this.labelDiasEspera.Location = new System.Drawing.Point(3, 0);
            this.labelDiasEspera.Name = "labelDiasEspera";
            this.labelDiasEspera.Size = new System.Drawing.Size(97, 30);
            this.labelDiasEspera.TabIndex = 5;
            this.labelDiasEspera.Text = "Dias de espera";
            this.labelDiasEspera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelClasesDiario
            // 
            this.labelClasesDiario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelClasesDiario.Estado = RalriRia.Labels.EstadoLabel.Activo;
            this.labelClasesDiario.Location = new System.Drawing.Point(3, 60);
            this.labelClasesDiario.Name = "labelClasesDiario";
            this.labelClasesDiario.Size = new System.Drawing.Size(97, 30);
            this.labelClasesDiario.TabIndex = 9;
            this.labelClasesDiario.Text = "Cl. en diario";
            this.labelClasesDiario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelClasesDiario.Visible = false;
            // 
            // labelClasesImpartidas
            // 
            this.labelClasesImpartidas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelClasesImpartidas.Estado = RalriRia.Labels.EstadoLabel.Activo;
            this.labelClasesImpartidas.Location = new System.Drawing.Point(3, 90);
            this.labelClasesImpartidas.Name = "labelClasesImpartidas";
            this.labelClasesImpartidas.Size = new System.Drawing.Size(97, 30);
            this.labelClasesImpartidas.TabIndex = 10;
            this.labelClasesImpartidas.Text = "Cl. impartidas";
            this.labelClasesImpartidas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelClasesImpartidas.Visible = false;
            // 
            // textBoxClasesDiario
            // 
            this.textBoxClasesDiario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxClasesDiario.Enabled = false;
            this.textBoxClasesDiario.Estado = RalriRia.Labels.EstadoLabel.Activo;
            this.textBoxClasesDiario.Location = new System.Drawing.Point(106, 60);
            this.textBoxClasesDiario.Name = "textBoxClasesDiario";
            this.textBoxClasesDiario.Size = new System.Drawing.Size(31, 30);
            this.textBoxClasesDiario.TabIndex = 11;
            this.textBoxClasesDiario.Text = "0";
            this.textBoxClasesDiario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.textBoxClasesDiario.Visible = false;
            // 
            // textBoxClasesImpartidas
            // 
            this.textBoxClasesImpartidas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxClasesImpartidas.Enabled = false;
            this.textBoxClasesImpartidas.Estado = RalriRia.Labels.EstadoLabel.Activo;
            this.textBoxClasesImpartidas.Location = new System.Drawing.Point(106, 90);
            this.textBoxClasesImpartidas.Name = "textBoxClasesImpartidas";
            this.textBoxClasesImpartidas.Size = new System.Drawing.Size(31, 30);
            this.textBoxClasesImpartidas.TabIndex = 12;
            this.textBoxClasesImpartidas.Text = "0";
            this.textBoxClasesImpartidas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.textBoxClasesImpartidas.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "listaespera-48x48.png");
            // 
            // Examenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "Examenes";
            this.Size = new System.Drawing.Size(917, 524);
            this.VisibleChanged += new System.EventHandler(this.Examenes_VisibleChanged);
            this.Resize += new System.EventHandler(this.Convocatorias_Resize);
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSOtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOtraTitulo)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridExamenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridExamenesTitulo)).EndInit();
            this.toolStripRealizados1.ResumeLayout(false);
            this.toolStripRealizados1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.groupBoxCursos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCursos)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridConvocatorias)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private RalriRia.Paneles.GnGroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private RalriRia.Grid.GNGrid dataGridOtraTitulo;
        private RalriRia.Grid.GNGrid dataGridExamenesTitulo;
        private RalriRia.Grid.GNGrid dataGridOtra;
        private RalriRia.Grid.GNGrid dataGridExamenes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private RalriRia.Grid.GNGrid dataGridConvocatorias;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Labels.GnLabelH4 labelClasesObligatorias;
        private RalriRia.Labels.GnLabelH4 textBoxClasesObligatorias;
        private RalriRia.Labels.GnLabelH4 textBoxDiasEspera;
        private RalriRia.Labels.GnLabelH4 labelDiasEspera;
        private RalriRia.ToolStripControls.GnToolStripPequeno toolStrip2;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripConvocarExamen;
        private RalriRia.Labels.GnLabelH4 labelClasesDiario;
        private RalriRia.Labels.GnLabelH4 labelClasesImpartidas;
        private RalriRia.Labels.GnLabelH4 textBoxClasesDiario;
        private RalriRia.Labels.GnLabelH4 textBoxClasesImpartidas;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Número;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sección;
        private System.Windows.Forms.DataGridViewTextBoxColumn DC;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreAutoEscuela;
        private System.Windows.Forms.DataGridViewTextBoxColumn OtraComun;
        private System.Windows.Forms.DataGridViewTextBoxColumn Especifico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Maniobra;
        private System.Windows.Forms.DataGridViewTextBoxColumn Circuito;
        private System.Windows.Forms.DataGridViewTextBoxColumn Solicitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn Convocatoria;
        private System.Windows.Forms.GBindingSource bSOtra;
        private RalriRia.ToolStripControls.GnToolStripPequeno toolStripRealizados1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar toolStripModificar;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripBaja;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorBase2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Provincia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExaFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Convocados;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripVerExamen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jefatura;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripResultado;
        private RalriRia.Paneles.GnGroupBox groupBoxCursos;
        private RalriRia.Grid.GNGrid dgvCursos;
        private System.Windows.Forms.ImageList imageList1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripListaEspera;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vacio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vacio1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExTeorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExPractico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExSoli;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private RalriRia.Botones.GnButton btnMesAnterior;
        private RalriRia.Botones.GnButton btnMesSiguiente;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar3;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar2;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreJefatura;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExVehiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExProfesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExComun;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExEspecifico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExManiobra;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExCirculacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExSolicitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExConvocatoria;
        private RalriRia.ToolStripControls.GnToolStripSplitButton gnToolStripSplitEstado;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonApto;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonNoApto;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonFaltaJusti;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonFaltaSinJusti;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonSinConfirmar;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonCaducado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn AptoId;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn Apto;
    }
}
