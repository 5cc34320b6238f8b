namespace addonCursosRenvoTec
{
    partial class CursosRenvoTec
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
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.bSAlumnos = new System.Windows.Forms.GBindingSource(this.components);
            this.bSProfesores = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            this.toolStripAsistencia = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripHorarioClases = new RalriRia.ToolStripControls.GnToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new RalriRia.Labels.GnLabelH3();
            this.dgvAlumnos = new RalriRia.Grid.GNGrid();
            this.Apto = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.AptoV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAlumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApellidosAlu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstadoAlumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoMatricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvProfesores = new RalriRia.Grid.GNGrid();
            this.Modulo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreProf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApellidosProf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new RalriRia.Labels.GnLabelH3();
            this.dgvCursos = new RalriRia.Grid.GNGrid();
            this.ColorCurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurActivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Curso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurSeccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Aula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurFechaInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modalidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Plazas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlazasLibres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboTipoCurso1 = new addonCursosRenvoTec.Controles.cboTipoCurso(this.components);
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.cmbActivo = new RalriRia.Combos.GnComboBox(this.components);
            this.cboSecciones1 = new ObdeTro.Controles.Combos.CboSecciones();
            this.cboAulas1 = new ObdeTro.Controles.Combos.cboAulas();
            this.cboEstadoCurso1 = new addonCursosRenvoTec.Controles.cboEstadoCurso(this.components);
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMesAnterior = new RalriRia.Botones.GnButton();
            this.btnMesSiguiente = new RalriRia.Botones.GnButton();
            this.monthCalendar3 = new RalriRia.Calendario.GnMonthCalendar();
            this.monthCalendar2 = new RalriRia.Calendario.GnMonthCalendar();
            this.monthCalendar1 = new RalriRia.Calendario.GnMonthCalendar();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSProfesores)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfesores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCursos)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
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
            this.toolStripHorarioClases});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 28;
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
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click_1);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnToolStripButtonCancelar1_Click_1);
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
            this.gnToolStripButtonNuevo1.Click += new System.EventHandler(this.gnToolStripButtonNuevo1_Click_1);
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
            this.toolStripAsistencia.Svg = RalriRia.Clases.SvgFile.GetFrom("Asistencia", addonCursosRenvoTec.Properties.Resources.Asistencia);
            this.toolStripAsistencia.Text = "Asistencia";
            this.toolStripAsistencia.Visible = false;
            this.toolStripAsistencia.Click += new System.EventHandler(this.toolStripAsistencia_Click);
            // 
            // toolStripHorarioClases
            // 
            this.toolStripHorarioClases.AccId = 0;
            this.toolStripHorarioClases.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripHorarioClases.ForeColor = System.Drawing.Color.Black;
            this.toolStripHorarioClases.Name = "toolStripHorarioClases";
            this.toolStripHorarioClases.Size = new System.Drawing.Size(189, 52);
            this.toolStripHorarioClases.Svg = RalriRia.Clases.SvgFile.GetFrom("Horario", addonCursosRenvoTec.Properties.Resources.Horario);
            this.toolStripHorarioClases.Text = "Horario Clases";
            this.toolStripHorarioClases.Visible = false;
            this.toolStripHorarioClases.Click += new System.EventHandler(this.toolStripHorarioClases_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1223, 794);
            this.panel1.TabIndex = 29;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1223, 794);
            this.tableLayoutPanel3.TabIndex = 40;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.dgvCursos, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboTipoCurso1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeDesde, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeHasta, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbActivo, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboSecciones1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboAulas1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboEstadoCurso1, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.521739F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.521739F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.47826F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.47826F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1033, 788);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.Controls.Add(this.label7, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dgvAlumnos, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dgvProfesores, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(13, 441);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1002, 332);
            this.tableLayoutPanel2.TabIndex = 26;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Estado = default(RalriRia.Labels.EstadoLabel);
            this.label7.Location = new System.Drawing.Point(604, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(395, 20);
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
            this.Nombre,
            this.ApellidosAlu,
            this.Observaciones,
            this.EstadoAlumno,
            this.TipoMatricula});
            this.dgvAlumnos.DataSource = this.bSAlumnos;
            this.dgvAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAlumnos.EnableHeadersVisualStyles = false;
            this.dgvAlumnos.Location = new System.Drawing.Point(3, 23);
            this.dgvAlumnos.MultiSelect = false;
            this.dgvAlumnos.Name = "dgvAlumnos";
            this.dgvAlumnos.Ordenable = true;
            this.dgvAlumnos.ReadOnly = true;
            this.dgvAlumnos.RowHeadersWidth = 51;
            this.dgvAlumnos.Size = new System.Drawing.Size(595, 306);
            this.dgvAlumnos.TabIndex = 27;
            this.dgvAlumnos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvAlumnos_CellFormatting);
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
            this.Apto.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("checked", addonCursosRenvoTec.Properties.Resources._checked);
            this.Apto.Visible = false;
            // 
            // AptoV
            // 
            this.AptoV.DataPropertyName = "Apto";
            this.AptoV.HeaderText = "AptoV";
            this.AptoV.Name = "AptoV";
            this.AptoV.ReadOnly = true;
            this.AptoV.Visible = false;
            // 
            // NAlumno
            // 
            this.NAlumno.DataPropertyName = "AluNalumno";
            this.NAlumno.HeaderText = "NºAlumno";
            this.NAlumno.Name = "NAlumno";
            this.NAlumno.ReadOnly = true;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "AluNombre";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // ApellidosAlu
            // 
            this.ApellidosAlu.HeaderText = "Apellidos";
            this.ApellidosAlu.Name = "ApellidosAlu";
            this.ApellidosAlu.ReadOnly = true;
            // 
            // Observaciones
            // 
            this.Observaciones.DataPropertyName = "Observaciones";
            this.Observaciones.HeaderText = "Observaciones";
            this.Observaciones.Name = "Observaciones";
            this.Observaciones.ReadOnly = true;
            // 
            // EstadoAlumno
            // 
            this.EstadoAlumno.HeaderText = "Estado";
            this.EstadoAlumno.Name = "EstadoAlumno";
            this.EstadoAlumno.ReadOnly = true;
            // 
            // TipoMatricula
            // 
            this.TipoMatricula.HeaderText = "Tipo";
            this.TipoMatricula.Name = "TipoMatricula";
            this.TipoMatricula.ReadOnly = true;
            // 
            // dgvProfesores
            // 
            this.dgvProfesores.AutoGenerateColumns = false;
            this.dgvProfesores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProfesores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Modulo2,
            this.NombreProf,
            this.ApellidosProf});
            this.dgvProfesores.DataSource = this.bSProfesores;
            this.dgvProfesores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProfesores.EnableHeadersVisualStyles = false;
            this.dgvProfesores.Location = new System.Drawing.Point(604, 23);
            this.dgvProfesores.MultiSelect = false;
            this.dgvProfesores.Name = "dgvProfesores";
            this.dgvProfesores.Ordenable = true;
            this.dgvProfesores.ReadOnly = true;
            this.dgvProfesores.RowHeadersWidth = 51;
            this.dgvProfesores.Size = new System.Drawing.Size(395, 306);
            this.dgvProfesores.TabIndex = 26;
            // 
            // Modulo2
            // 
            this.Modulo2.DataPropertyName = "ModCodigo";
            this.Modulo2.HeaderText = "Modulo";
            this.Modulo2.Name = "Modulo2";
            this.Modulo2.ReadOnly = true;
            // 
            // NombreProf
            // 
            this.NombreProf.DataPropertyName = "PrfNombre";
            this.NombreProf.HeaderText = "Nombre";
            this.NombreProf.Name = "NombreProf";
            this.NombreProf.ReadOnly = true;
            // 
            // ApellidosProf
            // 
            this.ApellidosProf.DataPropertyName = "PrfApellido1";
            this.ApellidosProf.HeaderText = "Apellidos";
            this.ApellidosProf.Name = "ApellidosProf";
            this.ApellidosProf.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Estado = default(RalriRia.Labels.EstadoLabel);
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(595, 20);
            this.label6.TabIndex = 27;
            this.label6.Text = "Alumnos";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvCursos
            // 
            this.dgvCursos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCursos.AutoGenerateColumns = false;
            this.dgvCursos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColorCurso,
            this.CurActivo,
            this.Curso,
            this.Tipos,
            this.CurSeccion,
            this.Aula,
            this.CurFechaInicio,
            this.FFin,
            this.Modalidades,
            this.CurEstado,
            this.CurId2,
            this.Plazas,
            this.PlazasLibres});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvCursos, 4);
            this.dgvCursos.EnableHeadersVisualStyles = false;
            this.dgvCursos.Location = new System.Drawing.Point(13, 113);
            this.dgvCursos.MultiSelect = false;
            this.dgvCursos.Name = "dgvCursos";
            this.dgvCursos.Ordenable = true;
            this.dgvCursos.ReadOnly = true;
            this.dgvCursos.RowHeadersWidth = 51;
            this.dgvCursos.Size = new System.Drawing.Size(1002, 312);
            this.dgvCursos.TabIndex = 25;
            this.dgvCursos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCursos_CellClick);
            this.dgvCursos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCursos_CellDoubleClick);
            this.dgvCursos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCursos_CellFormatting);
            this.dgvCursos.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvCursos_CellPainting);
            this.dgvCursos.SelectionChanged += new System.EventHandler(this.dgvCursos_SelectionChanged);
            // 
            // ColorCurso
            // 
            this.ColorCurso.FillWeight = 40F;
            this.ColorCurso.HeaderText = "Color";
            this.ColorCurso.Name = "ColorCurso";
            this.ColorCurso.ReadOnly = true;
            // 
            // CurActivo
            // 
            this.CurActivo.DataPropertyName = "Activo";
            this.CurActivo.HeaderText = "CurActivo";
            this.CurActivo.Name = "CurActivo";
            this.CurActivo.ReadOnly = true;
            this.CurActivo.Visible = false;
            // 
            // Curso
            // 
            this.Curso.DataPropertyName = "Nombre";
            this.Curso.FillWeight = 87.66498F;
            this.Curso.HeaderText = "Curso";
            this.Curso.Name = "Curso";
            this.Curso.ReadOnly = true;
            // 
            // Tipos
            // 
            this.Tipos.DataPropertyName = "TipoCurso";
            this.Tipos.FillWeight = 87.66498F;
            this.Tipos.HeaderText = "Tipo";
            this.Tipos.Name = "Tipos";
            this.Tipos.ReadOnly = true;
            // 
            // CurSeccion
            // 
            this.CurSeccion.DataPropertyName = "SecId";
            this.CurSeccion.FillWeight = 87.66498F;
            this.CurSeccion.HeaderText = "Sección";
            this.CurSeccion.Name = "CurSeccion";
            this.CurSeccion.ReadOnly = true;
            // 
            // Aula
            // 
            this.Aula.DataPropertyName = "CAuId";
            this.Aula.FillWeight = 87.66498F;
            this.Aula.HeaderText = "Aula";
            this.Aula.Name = "Aula";
            this.Aula.ReadOnly = true;
            // 
            // CurFechaInicio
            // 
            this.CurFechaInicio.DataPropertyName = "FechaInicio";
            this.CurFechaInicio.FillWeight = 87.66498F;
            this.CurFechaInicio.HeaderText = "F.Inicio";
            this.CurFechaInicio.Name = "CurFechaInicio";
            this.CurFechaInicio.ReadOnly = true;
            // 
            // FFin
            // 
            this.FFin.DataPropertyName = "FechaFin";
            this.FFin.FillWeight = 87.66498F;
            this.FFin.HeaderText = "F.Fin";
            this.FFin.Name = "FFin";
            this.FFin.ReadOnly = true;
            // 
            // Modalidades
            // 
            this.Modalidades.DataPropertyName = "Modalidad";
            this.Modalidades.FillWeight = 87.66498F;
            this.Modalidades.HeaderText = "Modalidad";
            this.Modalidades.Name = "Modalidades";
            this.Modalidades.ReadOnly = true;
            // 
            // CurEstado
            // 
            this.CurEstado.DataPropertyName = "Estado";
            this.CurEstado.FillWeight = 87.66498F;
            this.CurEstado.HeaderText = "Estado";
            this.CurEstado.Name = "CurEstado";
            this.CurEstado.ReadOnly = true;
            // 
            // CurId2
            // 
            this.CurId2.DataPropertyName = "Id";
            this.CurId2.HeaderText = "CurId";
            this.CurId2.Name = "CurId2";
            this.CurId2.ReadOnly = true;
            this.CurId2.Visible = false;
            // 
            // Plazas
            // 
            this.Plazas.DataPropertyName = "NumPlazas";
            this.Plazas.FillWeight = 87.66498F;
            this.Plazas.HeaderText = "Plazas";
            this.Plazas.Name = "Plazas";
            this.Plazas.ReadOnly = true;
            // 
            // PlazasLibres
            // 
            this.PlazasLibres.DataPropertyName = "PlazasLibres";
            this.PlazasLibres.FillWeight = 87.66498F;
            this.PlazasLibres.HeaderText = "Plazas Libres";
            this.PlazasLibres.Name = "PlazasLibres";
            this.PlazasLibres.ReadOnly = true;
            // 
            // cboTipoCurso1
            // 
            this.cboTipoCurso1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTipoCurso1.DisplayMember = "Texto";
            this.cboTipoCurso1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTipoCurso1.DropDownHeight = 200;
            this.cboTipoCurso1.DropDownWidth = 244;
            this.cboTipoCurso1.DroppedDown = false;
            this.cboTipoCurso1.FormattingEnabled = true;
            this.cboTipoCurso1.Label = "Tipo curso";
            this.cboTipoCurso1.Location = new System.Drawing.Point(14, 5);
            this.cboTipoCurso1.MaxDropDownItems = 8;
            this.cboTipoCurso1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboTipoCurso1.Name = "cboTipoCurso1";
            this.cboTipoCurso1.OpcionTodos = true;
            this.cboTipoCurso1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboTipoCurso1.Requerido = false;
            this.cboTipoCurso1.SelectedIndex = -1;
            this.cboTipoCurso1.SelectedItem = null;
            this.cboTipoCurso1.Size = new System.Drawing.Size(244, 39);
            this.cboTipoCurso1.Sorted = false;
            this.cboTipoCurso1.TabIndex = 32;
            this.cboTipoCurso1.TipoCurso = null;
            this.cboTipoCurso1.ValueMember = "Valor";
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeDesde.Label = "Desde";
            this.dateTimeDesde.Location = new System.Drawing.Point(266, 5);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(244, 40);
            this.dateTimeDesde.TabIndex = 33;
            this.dateTimeDesde.Value = new System.DateTime(2025, 2, 17, 0, 0, 0, 0);
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeHasta.Label = "Hasta";
            this.dateTimeHasta.Location = new System.Drawing.Point(518, 5);
            this.dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeHasta.Name = "dateTimeHasta";
            this.dateTimeHasta.Requerido = false;
            this.dateTimeHasta.Size = new System.Drawing.Size(244, 40);
            this.dateTimeHasta.TabIndex = 34;
            this.dateTimeHasta.Value = new System.DateTime(2025, 2, 17, 0, 0, 0, 0);
            // 
            // cmbActivo
            // 
            this.cmbActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbActivo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbActivo.DropDownHeight = 200;
            this.cmbActivo.DropDownWidth = 244;
            this.cmbActivo.DroppedDown = false;
            this.cmbActivo.FormattingEnabled = true;
            this.cmbActivo.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "Bajas"});
            this.cmbActivo.Label = "Activos";
            this.cmbActivo.Location = new System.Drawing.Point(770, 5);
            this.cmbActivo.MaxDropDownItems = 8;
            this.cmbActivo.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbActivo.Name = "cmbActivo";
            this.cmbActivo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cmbActivo.Requerido = false;
            this.cmbActivo.SelectedIndex = -1;
            this.cmbActivo.SelectedItem = null;
            this.cmbActivo.Size = new System.Drawing.Size(244, 39);
            this.cmbActivo.Sorted = false;
            this.cmbActivo.TabIndex = 35;
            // 
            // cboSecciones1
            // 
            this.cboSecciones1.ActivarSeccionActual = true;
            this.cboSecciones1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSecciones1.DisplayMember = "SeccionNombre";
            this.cboSecciones1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboSecciones1.DropDownHeight = 200;
            this.cboSecciones1.DropDownWidth = 244;
            this.cboSecciones1.DroppedDown = false;
            this.cboSecciones1.FormattingEnabled = true;
            this.cboSecciones1.IdSeccion = 0;
            this.cboSecciones1.Label = "Sección";
            this.cboSecciones1.Location = new System.Drawing.Point(14, 55);
            this.cboSecciones1.MaxDropDownItems = 8;
            this.cboSecciones1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboSecciones1.MostrarTodos = true;
            this.cboSecciones1.Name = "cboSecciones1";
            this.cboSecciones1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboSecciones1.Requerido = false;
            this.cboSecciones1.SelectedIndex = -1;
            this.cboSecciones1.SelectedItem = null;
            this.cboSecciones1.Size = new System.Drawing.Size(244, 39);
            this.cboSecciones1.SoloActivas = true;
            this.cboSecciones1.SoloDisponibles = true;
            this.cboSecciones1.SoloSeccionActual = false;
            this.cboSecciones1.Sorted = false;
            this.cboSecciones1.TabIndex = 37;
            this.cboSecciones1.ValueMember = "Id";
            this.cboSecciones1.SelectedIndexChanged += new System.EventHandler(this.cboSecciones1_SelectedIndexChanged);
            // 
            // cboAulas1
            // 
            this.cboAulas1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAulas1.DisplayMember = "Nombre";
            this.cboAulas1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboAulas1.DropDownHeight = 200;
            this.cboAulas1.DropDownWidth = 244;
            this.cboAulas1.DroppedDown = false;
            this.cboAulas1.FormattingEnabled = true;
            this.cboAulas1.IdAula = 0;
            this.cboAulas1.Label = "Aula";
            this.cboAulas1.Location = new System.Drawing.Point(266, 55);
            this.cboAulas1.MaxDropDownItems = 8;
            this.cboAulas1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboAulas1.MostrarInactivos = true;
            this.cboAulas1.MostrarTodos = true;
            this.cboAulas1.Name = "cboAulas1";
            this.cboAulas1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboAulas1.Requerido = false;
            this.cboAulas1.SecId = 0;
            this.cboAulas1.SelectedIndex = -1;
            this.cboAulas1.SelectedItem = null;
            this.cboAulas1.Size = new System.Drawing.Size(244, 39);
            this.cboAulas1.Sorted = false;
            this.cboAulas1.TabIndex = 38;
            this.cboAulas1.ValueMember = "Id";
            // 
            // cboEstadoCurso1
            // 
            this.cboEstadoCurso1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEstadoCurso1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboEstadoCurso1.DropDownHeight = 200;
            this.cboEstadoCurso1.DropDownWidth = 244;
            this.cboEstadoCurso1.DroppedDown = false;
            this.cboEstadoCurso1.EstadoCurso = addonCursosRenvoTec.Controles.EstadoCurso.Preparando;
            this.cboEstadoCurso1.FormattingEnabled = true;
            this.cboEstadoCurso1.Label = "Estado";
            this.cboEstadoCurso1.Location = new System.Drawing.Point(518, 55);
            this.cboEstadoCurso1.MaxDropDownItems = 8;
            this.cboEstadoCurso1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboEstadoCurso1.Name = "cboEstadoCurso1";
            this.cboEstadoCurso1.OpcionTodos = true;
            this.cboEstadoCurso1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboEstadoCurso1.Requerido = false;
            this.cboEstadoCurso1.SelectedIndex = -1;
            this.cboEstadoCurso1.SelectedItem = null;
            this.cboEstadoCurso1.Size = new System.Drawing.Size(244, 39);
            this.cboEstadoCurso1.Sorted = false;
            this.cboEstadoCurso1.TabIndex = 36;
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
            this.tableLayoutPanel6.Location = new System.Drawing.Point(1042, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.77546F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.63599F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.58857F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(178, 788);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // btnMesAnterior
            // 
            this.btnMesAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMesAnterior.Location = new System.Drawing.Point(3, 3);
            this.btnMesAnterior.MinimumSize = new System.Drawing.Size(22, 21);
            this.btnMesAnterior.Name = "btnMesAnterior";
            this.btnMesAnterior.Size = new System.Drawing.Size(172, 35);
            this.btnMesAnterior.Svg = RalriRia.Clases.SvgFile.GetFrom("up", addonCursosRenvoTec.Properties.Resources.up);
            this.btnMesAnterior.TabIndex = 15;
            this.btnMesAnterior.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnMesAnterior.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.btnMesAnterior.Click += new System.EventHandler(this.btnMesAnterior_Click);
            // 
            // btnMesSiguiente
            // 
            this.btnMesSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMesSiguiente.Location = new System.Drawing.Point(3, 749);
            this.btnMesSiguiente.MinimumSize = new System.Drawing.Size(22, 21);
            this.btnMesSiguiente.Name = "btnMesSiguiente";
            this.btnMesSiguiente.Size = new System.Drawing.Size(172, 36);
            this.btnMesSiguiente.Svg = RalriRia.Clases.SvgFile.GetFrom("down", addonCursosRenvoTec.Properties.Resources.down);
            this.btnMesSiguiente.TabIndex = 16;
            this.btnMesSiguiente.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnMesSiguiente.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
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
            this.monthCalendar3.Location = new System.Drawing.Point(0, 502);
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
            this.monthCalendar3.Size = new System.Drawing.Size(178, 244);
            this.monthCalendar3.TabIndex = 47;
            this.monthCalendar3.YearSelectors = false;
            this.monthCalendar3.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayClick);
            this.monthCalendar3.DayDoubleClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayDoubleClick);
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
            this.monthCalendar2.Location = new System.Drawing.Point(0, 272);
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
            this.monthCalendar2.Size = new System.Drawing.Size(178, 230);
            this.monthCalendar2.TabIndex = 44;
            this.monthCalendar2.YearSelectors = false;
            this.monthCalendar2.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayClick);
            this.monthCalendar2.DayDoubleClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayDoubleClick);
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
            this.monthCalendar1.Size = new System.Drawing.Size(178, 231);
            this.monthCalendar1.TabIndex = 46;
            this.monthCalendar1.YearSelectors = false;
            this.monthCalendar1.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayClick);
            this.monthCalendar1.DayDoubleClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayDoubleClick);
            // 
            // CursosRenvoTec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1223, 849);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(670, 337);
            this.Name = "CursosRenvoTec";
            this.Text = "Cursos RenvoTec";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MecanicaCursos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSProfesores)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfesores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCursos)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Labels.GnLabelH3 label7;
        private RalriRia.Grid.GNGrid dgvAlumnos;
        private RalriRia.Grid.GNGrid dgvProfesores;
        private RalriRia.Labels.GnLabelH3 label6;
        private RalriRia.Grid.GNGrid dgvCursos;
        private addonCursosRenvoTec.Controles.cboTipoCurso cboTipoCurso1;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.Combos.GnComboBox cmbActivo;
        private ObdeTro.Controles.Combos.CboSecciones cboSecciones1;
        private ObdeTro.Controles.Combos.cboAulas cboAulas1;
        private addonCursosRenvoTec.Controles.cboEstadoCurso cboEstadoCurso1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private RalriRia.Botones.GnButton btnMesAnterior;
        private RalriRia.Botones.GnButton btnMesSiguiente;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar3;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar2;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar1;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Apto;
        private System.Windows.Forms.DataGridViewTextBoxColumn AptoV;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAlumno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApellidosAlu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoAlumno;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoMatricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modulo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreProf;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApellidosProf;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColorCurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurActivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Curso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurSeccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Aula;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurFechaInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn FFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modalidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurId2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Plazas;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlazasLibres;
    }
}
