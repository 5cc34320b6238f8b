namespace addonCursosB
{
    partial class MecanicaCursos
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
            this.bS = new System.Windows.Forms.GBindingSource();
            this.bSAlumnos = new System.Windows.Forms.GBindingSource();
            this.bSProfesores = new System.Windows.Forms.GBindingSource();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            this.toolStripAsistencia = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripHorarioClases = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripEstadisticasAsistencia = new RalriRia.ToolStripControls.GnToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMesAnterior = new RalriRia.Botones.GnButton();
            this.btnMesSiguiente = new RalriRia.Botones.GnButton();
            this.monthCalendar3 = new RalriRia.Calendario.GnMonthCalendar();
            this.monthCalendar2 = new RalriRia.Calendario.GnMonthCalendar();
            this.monthCalendar1 = new RalriRia.Calendario.GnMonthCalendar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbActivo = new RalriRia.Combos.GnComboBox();
            this.dgvCursos = new RalriRia.Grid.GNGrid();
            this.CurActivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Curso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurFechaInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modalidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurSeccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TicId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.cmbEstado = new RalriRia.Combos.GnComboBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new RalriRia.Labels.GnLabelH3();
            this.dgvAlumnos = new RalriRia.Grid.GNGrid();
            this.Apto = new System.Windows.Forms.DataGridViewImageColumn();
            this.AptoV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAlumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FBaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvProfesores = new RalriRia.Grid.GNGrid();
            this.Modulo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new RalriRia.Labels.GnLabelH3();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSProfesores)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCursos)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfesores)).BeginInit();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // bSAlumnos
            // 
            this.bSAlumnos.PositionSource = -1;
            // 
            // bSProfesores
            // 
            this.bSProfesores.PositionSource = -1;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonBuscar1,
            this.gnToolStripButtonNuevo1,
            this.gnToolStripButtonModificar1,
            this.gnToolStripButtonBaja1,
            this.toolStripAsistencia,
            this.toolStripHorarioClases,
            this.toolStripEstadisticasAsistencia});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 28;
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
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.toolStripBuscar_Click);
            // 
            // gnToolStripButtonNuevo1
            // 
            this.gnToolStripButtonNuevo1.AccId = 0;
            this.gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            this.gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonNuevo1.Click += new System.EventHandler(this.toolStripAlta_Click);
            // 
            // gnToolStripButtonModificar1
            // 
            this.gnToolStripButtonModificar1.AccId = 0;
            this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
            this.gnToolStripButtonModificar1.Click += new System.EventHandler(this.toolStripModificar_Click);
            // 
            // gnToolStripButtonBaja1
            // 
            this.gnToolStripButtonBaja1.AccId = 0;
            this.gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            this.gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
            this.gnToolStripButtonBaja1.Click += new System.EventHandler(this.toolStripBaja_Click);
            // 
            // toolStripAsistencia
            // 
            this.toolStripAsistencia.AccId = 0;
            this.toolStripAsistencia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAsistencia.ForeColor = System.Drawing.Color.Black;
            this.toolStripAsistencia.Name = "toolStripAsistencia";
            this.toolStripAsistencia.Size = new System.Drawing.Size(150, 52);
            this.toolStripAsistencia.Svg = RalriRia.Clases.SvgFile.GetFrom("Asistencia", addonCursosB.Properties.Resources.Asistencia);
            this.toolStripAsistencia.Text = "Asistencia";
            this.toolStripAsistencia.Click += new System.EventHandler(this.toolStripAsistencia_Click);
            // 
            // toolStripHorarioClases
            // 
            this.toolStripHorarioClases.AccId = 0;
            this.toolStripHorarioClases.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripHorarioClases.ForeColor = System.Drawing.Color.Black;
            this.toolStripHorarioClases.Name = "toolStripHorarioClases";
            this.toolStripHorarioClases.Size = new System.Drawing.Size(189, 52);
            this.toolStripHorarioClases.Svg = RalriRia.Clases.SvgFile.GetFrom("Horario", addonCursosB.Properties.Resources.Horario);
            this.toolStripHorarioClases.Text = "Horario Clases";
            this.toolStripHorarioClases.Click += new System.EventHandler(this.toolStripHorarioClases_Click);
            // 
            // toolStripEstadisticasAsistencia
            // 
            this.toolStripEstadisticasAsistencia.AccId = 0;
            this.toolStripEstadisticasAsistencia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripEstadisticasAsistencia.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadisticasAsistencia.Name = "toolStripEstadisticasAsistencia";
            this.toolStripEstadisticasAsistencia.Size = new System.Drawing.Size(163, 52);
            this.toolStripEstadisticasAsistencia.Svg = RalriRia.Clases.SvgFile.GetFrom("Estadistica", addonCursosB.Properties.Resources.Estadistica);
            this.toolStripEstadisticasAsistencia.Text = "Estadísticas";
            this.toolStripEstadisticasAsistencia.Click += new System.EventHandler(this.toolStripEstadisticasAsistencia_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel6);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1113, 794);
            this.panel1.TabIndex = 29;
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
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(900, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.77546F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.63599F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.58857F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(213, 794);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // btnMesAnterior
            // 
            this.btnMesAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMesAnterior.Location = new System.Drawing.Point(3, 3);
            this.btnMesAnterior.MinimumSize = new System.Drawing.Size(22, 21);
            this.btnMesAnterior.Name = "btnMesAnterior";
            this.btnMesAnterior.Size = new System.Drawing.Size(207, 35);
            this.btnMesAnterior.Svg = RalriRia.Clases.SvgFile.GetFrom("up", addonCursosB.Properties.Resources.up);
            this.btnMesAnterior.TabIndex = 15;
            this.btnMesAnterior.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnMesAnterior.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.btnMesAnterior.Click += new System.EventHandler(this.btnMesAnterior_Click);
            // 
            // btnMesSiguiente
            // 
            this.btnMesSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMesSiguiente.Location = new System.Drawing.Point(3, 755);
            this.btnMesSiguiente.MinimumSize = new System.Drawing.Size(22, 21);
            this.btnMesSiguiente.Name = "btnMesSiguiente";
            this.btnMesSiguiente.Size = new System.Drawing.Size(207, 36);
            this.btnMesSiguiente.Svg = RalriRia.Clases.SvgFile.GetFrom("down", addonCursosB.Properties.Resources.down);
            this.btnMesSiguiente.TabIndex = 16;
            this.btnMesSiguiente.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnMesSiguiente.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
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
            this.monthCalendar3.Location = new System.Drawing.Point(0, 506);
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
            this.monthCalendar3.ShowWeeknumbers = true;
            this.monthCalendar3.Size = new System.Drawing.Size(213, 246);
            this.monthCalendar3.TabIndex = 47;
            this.monthCalendar3.YearSelectors = false;
            this.monthCalendar3.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayClick);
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
            this.monthCalendar2.Location = new System.Drawing.Point(0, 274);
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
            this.monthCalendar2.ShowWeeknumbers = true;
            this.monthCalendar2.Size = new System.Drawing.Size(213, 232);
            this.monthCalendar2.TabIndex = 44;
            this.monthCalendar2.YearSelectors = false;
            this.monthCalendar2.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayClick);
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
            this.monthCalendar1.Location = new System.Drawing.Point(0, 41);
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
            this.monthCalendar1.ShowWeeknumbers = true;
            this.monthCalendar1.Size = new System.Drawing.Size(213, 233);
            this.monthCalendar1.TabIndex = 46;
            this.monthCalendar1.YearSelectors = false;
            this.monthCalendar1.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Controls.Add(this.cmbActivo, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvCursos, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeHasta, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeDesde, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbEstado, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.060606F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.44444F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.49495F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(895, 760);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cmbActivo
            // 
            this.cmbActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbActivo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbActivo.DropDownHeight = 200;
            this.cmbActivo.DropDownWidth = 165;
            this.cmbActivo.DroppedDown = false;
            this.cmbActivo.FormattingEnabled = true;
            this.cmbActivo.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "Bajas"});
            this.cmbActivo.Label = "Activos";
            this.cmbActivo.Location = new System.Drawing.Point(533, 2);
            this.cmbActivo.MaxDropDownItems = 8;
            this.cmbActivo.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbActivo.Name = "cmbActivo";
            this.cmbActivo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cmbActivo.Requerido = false;
            this.cmbActivo.SelectedIndex = -1;
            this.cmbActivo.SelectedItem = null;
            this.cmbActivo.Size = new System.Drawing.Size(165, 39);
            this.cmbActivo.Sorted = false;
            this.cmbActivo.TabIndex = 27;
            // 
            // dgvCursos
            // 
            this.dgvCursos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCursos.AutoGenerateColumns = false;
            this.dgvCursos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CurActivo,
            this.Curso,
            this.CurFechaInicio,
            this.FFin,
            this.Tipos,
            this.Modalidades,
            this.CurSeccion,
            this.CurEstado,
            this.TicId2,
            this.CurId2});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvCursos, 5);
            this.dgvCursos.DataSource = this.bS;
            this.dgvCursos.EnableHeadersVisualStyles = false;
            this.dgvCursos.Location = new System.Drawing.Point(13, 51);
            this.dgvCursos.MultiSelect = false;
            this.dgvCursos.Name = "dgvCursos";
            this.dgvCursos.Ordenable = true;
            this.dgvCursos.ReadOnly = true;
            this.dgvCursos.RowHeadersWidth = 51;
            this.dgvCursos.Size = new System.Drawing.Size(859, 312);
            this.dgvCursos.TabIndex = 25;
            this.dgvCursos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCursos_CellClick);
            this.dgvCursos.SelectionChanged += new System.EventHandler(this.dgvCursos_SelectionChanged);
            this.dgvCursos.Sorted += new System.EventHandler(this.dgvCursos_Sorted);
            // 
            // CurActivo
            // 
            this.CurActivo.DataPropertyName = "CurActivo";
            this.CurActivo.HeaderText = "CurActivo";
            this.CurActivo.MinimumWidth = 6;
            this.CurActivo.Name = "CurActivo";
            this.CurActivo.ReadOnly = true;
            this.CurActivo.Visible = false;
            // 
            // Curso
            // 
            this.Curso.DataPropertyName = "CurNombre";
            this.Curso.HeaderText = "Curso";
            this.Curso.MinimumWidth = 6;
            this.Curso.Name = "Curso";
            this.Curso.ReadOnly = true;
            // 
            // CurFechaInicio
            // 
            this.CurFechaInicio.DataPropertyName = "CurFechaInicio";
            this.CurFechaInicio.HeaderText = "F.Inicio";
            this.CurFechaInicio.MinimumWidth = 6;
            this.CurFechaInicio.Name = "CurFechaInicio";
            this.CurFechaInicio.ReadOnly = true;
            // 
            // FFin
            // 
            this.FFin.DataPropertyName = "CurFechaFin";
            this.FFin.HeaderText = "F.Fin";
            this.FFin.MinimumWidth = 6;
            this.FFin.Name = "FFin";
            this.FFin.ReadOnly = true;
            // 
            // Tipos
            // 
            this.Tipos.DataPropertyName = "TiCClaseCurso";
            this.Tipos.HeaderText = "Tipo";
            this.Tipos.MinimumWidth = 6;
            this.Tipos.Name = "Tipos";
            this.Tipos.ReadOnly = true;
            this.Tipos.Visible = false;
            // 
            // Modalidades
            // 
            this.Modalidades.DataPropertyName = "TiCCualificacion";
            this.Modalidades.HeaderText = "Modalidad";
            this.Modalidades.MinimumWidth = 6;
            this.Modalidades.Name = "Modalidades";
            this.Modalidades.ReadOnly = true;
            this.Modalidades.Visible = false;
            // 
            // CurSeccion
            // 
            this.CurSeccion.DataPropertyName = "TiCSeccion";
            this.CurSeccion.HeaderText = "Sección";
            this.CurSeccion.MinimumWidth = 6;
            this.CurSeccion.Name = "CurSeccion";
            this.CurSeccion.ReadOnly = true;
            this.CurSeccion.Visible = false;
            // 
            // CurEstado
            // 
            this.CurEstado.DataPropertyName = "CurEstado";
            this.CurEstado.HeaderText = "Estado";
            this.CurEstado.MinimumWidth = 6;
            this.CurEstado.Name = "CurEstado";
            this.CurEstado.ReadOnly = true;
            // 
            // TicId2
            // 
            this.TicId2.DataPropertyName = "TicId";
            this.TicId2.HeaderText = "TicId";
            this.TicId2.MinimumWidth = 6;
            this.TicId2.Name = "TicId2";
            this.TicId2.ReadOnly = true;
            this.TicId2.Visible = false;
            // 
            // CurId2
            // 
            this.CurId2.DataPropertyName = "CurId";
            this.CurId2.HeaderText = "CurId";
            this.CurId2.MinimumWidth = 6;
            this.CurId2.Name = "CurId2";
            this.CurId2.ReadOnly = true;
            this.CurId2.Visible = false;
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeHasta.Label = "Hasta";
            this.dateTimeHasta.Location = new System.Drawing.Point(360, 2);
            this.dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeHasta.Name = "dateTimeHasta";
            this.dateTimeHasta.Requerido = false;
            this.dateTimeHasta.Size = new System.Drawing.Size(165, 40);
            this.dateTimeHasta.TabIndex = 1;
            this.dateTimeHasta.Value = new System.DateTime(2024, 12, 16, 0, 0, 0, 0);
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeDesde.Label = "Desde";
            this.dateTimeDesde.Location = new System.Drawing.Point(187, 2);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(165, 40);
            this.dateTimeDesde.TabIndex = 0;
            this.dateTimeDesde.Value = new System.DateTime(2024, 12, 16, 0, 0, 0, 0);
            // 
            // cmbEstado
            // 
            this.cmbEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEstado.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbEstado.DropDownHeight = 200;
            this.cmbEstado.DropDownWidth = 165;
            this.cmbEstado.DroppedDown = false;
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.Label = "Estado";
            this.cmbEstado.Location = new System.Drawing.Point(14, 2);
            this.cmbEstado.MaxDropDownItems = 8;
            this.cmbEstado.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cmbEstado.Requerido = false;
            this.cmbEstado.SelectedIndex = -1;
            this.cmbEstado.SelectedItem = null;
            this.cmbEstado.Size = new System.Drawing.Size(165, 39);
            this.cmbEstado.Sorted = false;
            this.cmbEstado.TabIndex = 8;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.Controls.Add(this.label7, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dgvAlumnos, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dgvProfesores, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(13, 393);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(859, 357);
            this.tableLayoutPanel2.TabIndex = 26;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label7.Location = new System.Drawing.Point(518, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(338, 20);
            this.label7.TabIndex = 30;
            this.label7.Text = "Profesores";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvAlumnos
            // 
            this.dgvAlumnos.AutoGenerateColumns = false;
            this.dgvAlumnos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAlumnos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Apto,
            this.AptoV,
            this.NAlumno,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.Observaciones,
            this.dataGridViewTextBoxColumn11,
            this.FBaja});
            this.dgvAlumnos.DataSource = this.bSAlumnos;
            this.dgvAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAlumnos.EnableHeadersVisualStyles = false;
            this.dgvAlumnos.Location = new System.Drawing.Point(3, 23);
            this.dgvAlumnos.MultiSelect = false;
            this.dgvAlumnos.Name = "dgvAlumnos";
            this.dgvAlumnos.Ordenable = true;
            this.dgvAlumnos.ReadOnly = true;
            this.dgvAlumnos.RowHeadersWidth = 51;
            this.dgvAlumnos.Size = new System.Drawing.Size(509, 331);
            this.dgvAlumnos.TabIndex = 27;
            // 
            // Apto
            // 
            this.Apto.FillWeight = 38.39469F;
            this.Apto.HeaderText = "Apto";
            this.Apto.MinimumWidth = 6;
            this.Apto.Name = "Apto";
            this.Apto.ReadOnly = true;
            this.Apto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Apto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Apto.Visible = false;
            // 
            // AptoV
            // 
            this.AptoV.DataPropertyName = "Apto";
            this.AptoV.HeaderText = "AptoV";
            this.AptoV.MinimumWidth = 6;
            this.AptoV.Name = "AptoV";
            this.AptoV.ReadOnly = true;
            this.AptoV.Visible = false;
            // 
            // NAlumno
            // 
            this.NAlumno.DataPropertyName = "AluNalumno";
            this.NAlumno.FillWeight = 54.4477F;
            this.NAlumno.HeaderText = "NºAlumno";
            this.NAlumno.MinimumWidth = 6;
            this.NAlumno.Name = "NAlumno";
            this.NAlumno.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "AluNombre";
            this.dataGridViewTextBoxColumn9.FillWeight = 106.599F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "AluApellidos";
            this.dataGridViewTextBoxColumn10.FillWeight = 142.1934F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Apellidos";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // Observaciones
            // 
            this.Observaciones.DataPropertyName = "CuaObservaciones";
            this.Observaciones.FillWeight = 209.2833F;
            this.Observaciones.HeaderText = "Observaciones";
            this.Observaciones.MinimumWidth = 6;
            this.Observaciones.Name = "Observaciones";
            this.Observaciones.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "AluFNaci";
            this.dataGridViewTextBoxColumn11.FillWeight = 73.4972F;
            this.dataGridViewTextBoxColumn11.HeaderText = "F.Nacimiento";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // FBaja
            // 
            this.FBaja.DataPropertyName = "AluFBaja";
            this.FBaja.FillWeight = 75.58477F;
            this.FBaja.HeaderText = "F.Baja";
            this.FBaja.MinimumWidth = 6;
            this.FBaja.Name = "FBaja";
            this.FBaja.ReadOnly = true;
            // 
            // dgvProfesores
            // 
            this.dgvProfesores.AutoGenerateColumns = false;
            this.dgvProfesores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProfesores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Modulo2,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvProfesores.DataSource = this.bSProfesores;
            this.dgvProfesores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProfesores.EnableHeadersVisualStyles = false;
            this.dgvProfesores.Location = new System.Drawing.Point(518, 23);
            this.dgvProfesores.MultiSelect = false;
            this.dgvProfesores.Name = "dgvProfesores";
            this.dgvProfesores.Ordenable = true;
            this.dgvProfesores.ReadOnly = true;
            this.dgvProfesores.RowHeadersWidth = 51;
            this.dgvProfesores.Size = new System.Drawing.Size(338, 331);
            this.dgvProfesores.TabIndex = 26;
            // 
            // Modulo2
            // 
            this.Modulo2.DataPropertyName = "ModCodigo";
            this.Modulo2.HeaderText = "Módulo";
            this.Modulo2.MinimumWidth = 6;
            this.Modulo2.Name = "Modulo2";
            this.Modulo2.ReadOnly = true;
            this.Modulo2.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "PrfNombre";
            this.dataGridViewTextBoxColumn2.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "PrfApellido1";
            this.dataGridViewTextBoxColumn3.FillWeight = 180F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Apellidos";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(509, 20);
            this.label6.TabIndex = 27;
            this.label6.Text = "Alumnos";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MecanicaCursos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1113, 849);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(670, 337);
            this.Name = "MecanicaCursos";
            this.Text = "Cursos B";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MecanicaCursos_Load);
            this.VisibleChanged += new System.EventHandler(this.MecanicaCursos_VisibleChanged);
            this.Resize += new System.EventHandler(this.MecanicaCursos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSProfesores)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCursos)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfesores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modalidad;
        public System.Windows.Forms.GBindingSource bSAlumnos;
        public System.Windows.Forms.GBindingSource bSProfesores;
        private System.Windows.Forms.DataGridViewTextBoxColumn NCurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAsistencia;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripHorarioClases;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripEstadisticasAsistencia;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private RalriRia.Botones.GnButton btnMesAnterior;
        private RalriRia.Botones.GnButton btnMesSiguiente;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar3;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar2;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Combos.GnComboBox cmbActivo;
        private RalriRia.Grid.GNGrid dgvCursos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurActivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Curso;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurFechaInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn FFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modalidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurSeccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn TicId2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurId2;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.Combos.GnComboBox cmbEstado;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Labels.GnLabelH3 label7;
        private RalriRia.Grid.GNGrid dgvAlumnos;
        private System.Windows.Forms.DataGridViewImageColumn Apto;
        private System.Windows.Forms.DataGridViewTextBoxColumn AptoV;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAlumno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn FBaja;
        private RalriRia.Grid.GNGrid dgvProfesores;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modulo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private RalriRia.Labels.GnLabelH3 label6;
    }
}
