namespace ValdaRio.Diario
{
    partial class DisponibilidadHora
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.comboTipo = new ObdeTro.Controles.Combos.CboTipoAlumno();
            this.comboPermiso = new ObdeTro.Controles.Combos.CboPermisos();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.comboTarifa = new ObdeTro.Controles.Combos.CboTarifas();
            this.textFecha = new RalriRia.TextBoxes.GnTextBox();
            this.textHora = new RalriRia.TextBoxes.GnTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridAlumnos = new RalriRia.Grid.GNGrid();
            this.NAlumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColClasesDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColClasesSemana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClasesReservadas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.D2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.D3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.D4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.D5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.D6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.D7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAlumnos)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 382);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.comboTipo, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.comboPermiso, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.comboSeccion, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.comboTarifa, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.textFecha, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.textHora, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(786, 94);
            this.tableLayoutPanel3.TabIndex = 39;
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTipo.DisplayMember = "Nombre";
            this.comboTipo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipo.DropDownHeight = 200;
            this.comboTipo.DropDownWidth = 187;
            this.comboTipo.DroppedDown = false;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Location = new System.Drawing.Point(7, 50);
            this.comboTipo.MaxDropDownItems = 8;
            this.comboTipo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTipo.MostrarTodos = true;
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboTipo.Requerido = false;
            this.comboTipo.SelectedIndex = -1;
            this.comboTipo.SelectedItem = null;
            this.comboTipo.Size = new System.Drawing.Size(187, 39);
            this.comboTipo.Sorted = false;
            this.comboTipo.TabIndex = 16;
            this.comboTipo.Value = 0;
            this.comboTipo.ValueMember = "Id";
            // 
            // comboPermiso
            // 
            this.comboPermiso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPermiso.DisplayMember = "Nombre";
            this.comboPermiso.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPermiso.DropDownHeight = 200;
            this.comboPermiso.DropDownWidth = 187;
            this.comboPermiso.DroppedDown = false;
            this.comboPermiso.FormattingEnabled = true;
            this.comboPermiso.IdPermiso = "";
            this.comboPermiso.Label = "Permiso";
            this.comboPermiso.Location = new System.Drawing.Point(202, 50);
            this.comboPermiso.MaxDropDownItems = 8;
            this.comboPermiso.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboPermiso.MostrarNinguno = false;
            this.comboPermiso.MostrarTodos = true;
            this.comboPermiso.Name = "comboPermiso";
            this.comboPermiso.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboPermiso.Requerido = false;
            this.comboPermiso.SelectedIndex = -1;
            this.comboPermiso.SelectedItem = null;
            this.comboPermiso.Size = new System.Drawing.Size(187, 39);
            this.comboPermiso.SoloActivos = true;
            this.comboPermiso.Sorted = false;
            this.comboPermiso.TabIndex = 17;
            this.comboPermiso.ValueMember = "Id";
            // 
            // comboSeccion
            // 
            this.comboSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSeccion.DisplayMember = "SeccionNombre";
            this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSeccion.DropDownHeight = 200;
            this.comboSeccion.DropDownWidth = 187;
            this.comboSeccion.DroppedDown = false;
            this.comboSeccion.FormattingEnabled = true;
            this.comboSeccion.IdSeccion = 0;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Location = new System.Drawing.Point(397, 50);
            this.comboSeccion.MaxDropDownItems = 8;
            this.comboSeccion.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboSeccion.MostrarTodos = true;
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboSeccion.Requerido = false;
            this.comboSeccion.SelectedIndex = -1;
            this.comboSeccion.SelectedItem = null;
            this.comboSeccion.Size = new System.Drawing.Size(187, 39);
            this.comboSeccion.SoloActivas = true;
            this.comboSeccion.SoloDisponibles = true;
            this.comboSeccion.SoloSeccionActual = false;
            this.comboSeccion.Sorted = false;
            this.comboSeccion.TabIndex = 15;
            this.comboSeccion.ValueMember = "Id";
            // 
            // comboTarifa
            // 
            this.comboTarifa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTarifa.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTarifa.DropDownHeight = 200;
            this.comboTarifa.DropDownWidth = 187;
            this.comboTarifa.DroppedDown = false;
            this.comboTarifa.FormattingEnabled = true;
            this.comboTarifa.IdTarifa = -1;
            this.comboTarifa.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "De baja"});
            this.comboTarifa.Label = "Tarifa";
            this.comboTarifa.Location = new System.Drawing.Point(592, 50);
            this.comboTarifa.MaxDropDownItems = 8;
            this.comboTarifa.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTarifa.MostrarTodos = true;
            this.comboTarifa.Name = "comboTarifa";
            this.comboTarifa.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboTarifa.Requerido = false;
            this.comboTarifa.SelectedIndex = -1;
            this.comboTarifa.SelectedItem = null;
            this.comboTarifa.Size = new System.Drawing.Size(187, 39);
            this.comboTarifa.SoloActivos = true;
            this.comboTarifa.SoloPermitidas = true;
            this.comboTarifa.Sorted = false;
            this.comboTarifa.TabIndex = 20;
            this.comboTarifa.Tarifa = null;
            this.comboTarifa.ValueMember = "Id";
            // 
            // textFecha
            // 
            this.textFecha.AcceptsReturn = false;
            this.textFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.textFecha, 2);
            this.textFecha.HideSelection = true;
            this.textFecha.Label = "Fecha clase";
            this.textFecha.Lines = new string[0];
            this.textFecha.Location = new System.Drawing.Point(6, 3);
            this.textFecha.MaxLength = 32767;
            this.textFecha.Multiline = false;
            this.textFecha.Name = "textFecha";
            this.textFecha.PasswordChar = '\0';
            this.textFecha.PlaceHolderText = null;
            this.textFecha.ReadOnly = true;
            this.textFecha.Requerido = false;
            this.textFecha.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textFecha.SelectionLength = 0;
            this.textFecha.SelectionStart = 0;
            this.textFecha.Size = new System.Drawing.Size(384, 39);
            this.textFecha.SoloNumeros = false;
            this.textFecha.TabIndex = 8;
            this.textFecha.TamanoLetra = RalriRia.Temas.TamanoLetra.Todas;
            this.textFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textHora
            // 
            this.textHora.AcceptsReturn = false;
            this.textHora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.textHora, 2);
            this.textHora.HideSelection = true;
            this.textHora.Label = "Hora clase";
            this.textHora.Lines = new string[0];
            this.textHora.Location = new System.Drawing.Point(396, 3);
            this.textHora.MaxLength = 32767;
            this.textHora.Multiline = false;
            this.textHora.Name = "textHora";
            this.textHora.PasswordChar = '\0';
            this.textHora.PlaceHolderText = null;
            this.textHora.ReadOnly = true;
            this.textHora.Requerido = false;
            this.textHora.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textHora.SelectionLength = 0;
            this.textHora.SelectionStart = 0;
            this.textHora.Size = new System.Drawing.Size(384, 39);
            this.textHora.SoloNumeros = false;
            this.textHora.TabIndex = 6;
            this.textHora.TamanoLetra = RalriRia.Temas.TamanoLetra.Todas;
            this.textHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridAlumnos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 100);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 282);
            this.panel1.TabIndex = 37;
            // 
            // dataGridAlumnos
            // 
            this.dataGridAlumnos.AutoGenerateColumns = false;
            this.dataGridAlumnos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridAlumnos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NAlumno,
            this.Alumno,
            this.Telefono,
            this.ColClasesDia,
            this.ColClasesSemana,
            this.ClasesReservadas,
            this.FInicio,
            this.FFinal,
            this.HInicio,
            this.HFinal,
            this.ConId,
            this.D1,
            this.D2,
            this.D3,
            this.D4,
            this.D5,
            this.D6,
            this.D7});
            this.dataGridAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridAlumnos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridAlumnos.Location = new System.Drawing.Point(0, 0);
            this.dataGridAlumnos.MultiSelect = false;
            this.dataGridAlumnos.Name = "dataGridAlumnos";
            this.dataGridAlumnos.Ordenable = true;
            this.dataGridAlumnos.ReadOnly = true;
            this.dataGridAlumnos.Size = new System.Drawing.Size(792, 282);
            this.dataGridAlumnos.TabIndex = 35;
            this.dataGridAlumnos.DoubleClick += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // NAlumno
            // 
            this.NAlumno.DataPropertyName = "AluNalumno";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NAlumno.DefaultCellStyle = dataGridViewCellStyle26;
            this.NAlumno.HeaderText = "Cliente Nº";
            this.NAlumno.Name = "NAlumno";
            this.NAlumno.ReadOnly = true;
            // 
            // Alumno
            // 
            this.Alumno.DataPropertyName = "AluNombre";
            this.Alumno.FillWeight = 500F;
            this.Alumno.HeaderText = "Cliente Nombre";
            this.Alumno.Name = "Alumno";
            this.Alumno.ReadOnly = true;
            // 
            // Telefono
            // 
            this.Telefono.DataPropertyName = "AluTelefono";
            this.Telefono.FillWeight = 200F;
            this.Telefono.HeaderText = "Cliente Teléfono";
            this.Telefono.Name = "Telefono";
            this.Telefono.ReadOnly = true;
            // 
            // ColClasesDia
            // 
            this.ColClasesDia.DataPropertyName = "AluClasesDia";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColClasesDia.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColClasesDia.HeaderText = "Preferencia Cl.día";
            this.ColClasesDia.Name = "ColClasesDia";
            this.ColClasesDia.ReadOnly = true;
            // 
            // ColClasesSemana
            // 
            this.ColClasesSemana.DataPropertyName = "AluClasesSemana";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColClasesSemana.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColClasesSemana.HeaderText = "Preferencia Cl.semana";
            this.ColClasesSemana.Name = "ColClasesSemana";
            this.ColClasesSemana.ReadOnly = true;
            // 
            // ClasesReservadas
            // 
            this.ClasesReservadas.DataPropertyName = "ClasesReservadas";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClasesReservadas.DefaultCellStyle = dataGridViewCellStyle29;
            this.ClasesReservadas.HeaderText = "Reservadas Cl.semana";
            this.ClasesReservadas.Name = "ClasesReservadas";
            this.ClasesReservadas.ReadOnly = true;
            // 
            // FInicio
            // 
            this.FInicio.DataPropertyName = "DisFInicio";
            dataGridViewCellStyle30.NullValue = null;
            this.FInicio.DefaultCellStyle = dataGridViewCellStyle30;
            this.FInicio.FillWeight = 1F;
            this.FInicio.HeaderText = "Disponibilidad F.Inicio";
            this.FInicio.MinimumWidth = 90;
            this.FInicio.Name = "FInicio";
            this.FInicio.ReadOnly = true;
            // 
            // FFinal
            // 
            this.FFinal.DataPropertyName = "DisFFinal";
            dataGridViewCellStyle31.NullValue = null;
            this.FFinal.DefaultCellStyle = dataGridViewCellStyle31;
            this.FFinal.FillWeight = 1F;
            this.FFinal.HeaderText = "Disponibilidad F.Final";
            this.FFinal.MinimumWidth = 90;
            this.FFinal.Name = "FFinal";
            this.FFinal.ReadOnly = true;
            // 
            // HInicio
            // 
            this.HInicio.DataPropertyName = "DisHInicio";
            dataGridViewCellStyle32.NullValue = null;
            this.HInicio.DefaultCellStyle = dataGridViewCellStyle32;
            this.HInicio.FillWeight = 1F;
            this.HInicio.HeaderText = "Disponibilidad H.Inicio";
            this.HInicio.MinimumWidth = 50;
            this.HInicio.Name = "HInicio";
            this.HInicio.ReadOnly = true;
            // 
            // HFinal
            // 
            this.HFinal.DataPropertyName = "DisHFinal";
            dataGridViewCellStyle33.NullValue = null;
            this.HFinal.DefaultCellStyle = dataGridViewCellStyle33;
            this.HFinal.FillWeight = 1F;
            this.HFinal.HeaderText = "Disponibilidad H.Final";
            this.HFinal.MinimumWidth = 50;
            this.HFinal.Name = "HFinal";
            this.HFinal.ReadOnly = true;
            // 
            // ConId
            // 
            this.ConId.DataPropertyName = "ConNombre";
            this.ConId.FillWeight = 150F;
            this.ConId.HeaderText = "Disponibilidad Concepto";
            this.ConId.Name = "ConId";
            this.ConId.ReadOnly = true;
            this.ConId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ConId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConId.Visible = false;
            // 
            // D1
            // 
            this.D1.DataPropertyName = "DisD1";
            this.D1.FillWeight = 1F;
            this.D1.HeaderText = "L";
            this.D1.MinimumWidth = 25;
            this.D1.Name = "D1";
            this.D1.ReadOnly = true;
            this.D1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // D2
            // 
            this.D2.DataPropertyName = "DisD2";
            this.D2.FillWeight = 1F;
            this.D2.HeaderText = "M";
            this.D2.MinimumWidth = 25;
            this.D2.Name = "D2";
            this.D2.ReadOnly = true;
            this.D2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // D3
            // 
            this.D3.DataPropertyName = "DisD3";
            this.D3.FillWeight = 1F;
            this.D3.HeaderText = "X";
            this.D3.MinimumWidth = 25;
            this.D3.Name = "D3";
            this.D3.ReadOnly = true;
            this.D3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // D4
            // 
            this.D4.DataPropertyName = "DisD4";
            this.D4.FillWeight = 1F;
            this.D4.HeaderText = "J";
            this.D4.MinimumWidth = 25;
            this.D4.Name = "D4";
            this.D4.ReadOnly = true;
            this.D4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // D5
            // 
            this.D5.DataPropertyName = "DisD5";
            this.D5.FillWeight = 1F;
            this.D5.HeaderText = "V";
            this.D5.MinimumWidth = 25;
            this.D5.Name = "D5";
            this.D5.ReadOnly = true;
            this.D5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // D6
            // 
            this.D6.DataPropertyName = "DisD6";
            this.D6.FillWeight = 1F;
            this.D6.HeaderText = "S";
            this.D6.MinimumWidth = 25;
            this.D6.Name = "D6";
            this.D6.ReadOnly = true;
            this.D6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // D7
            // 
            this.D7.DataPropertyName = "DisD7";
            this.D7.FillWeight = 1F;
            this.D7.HeaderText = "D";
            this.D7.MinimumWidth = 25;
            this.D7.Name = "D7";
            this.D7.ReadOnly = true;
            this.D7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonBuscar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Noticias;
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
            // DisponibilidadHora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 437);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(600, 371);
            this.Name = "DisponibilidadHora";
            this.Text = "Búsqueda de clientes por disponibilidad";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAlumnos)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Grid.GNGrid dataGridAlumnos;
        private ObdeTro.Controles.Combos.CboTipoAlumno comboTipo;
        private ObdeTro.Controles.Combos.CboPermisos comboPermiso;
        private ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private ObdeTro.Controles.Combos.CboTarifas comboTarifa;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.TextBoxes.GnTextBox textFecha;
        private RalriRia.TextBoxes.GnTextBox textHora;
        private System.Windows.Forms.Panel panel1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAlumno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alumno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telefono;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColClasesDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColClasesSemana;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClasesReservadas;
        private System.Windows.Forms.DataGridViewTextBoxColumn FInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn FFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn HInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn HFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn D1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn D2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn D3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn D4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn D5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn D6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn D7;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
    }
}
