namespace addonCursosA
{
    partial class Main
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.txtAbiertoOrigen = new RalriRia.TextBoxes.GnTextBox();
            this.bSCurso = new System.Windows.Forms.GBindingSource(this.components);
            this.dtpAbiertoFechaInicio = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.txtAbiertoDestino = new RalriRia.TextBoxes.GnTextBox();
            this.dtpAbiertoFechaFin = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.txtAbiertoItinerario = new RalriRia.TextBoxes.GnTextBox();
            this.dataGridViewProfesores = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaExpedicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurTipoClase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsProfesores = new System.Windows.Forms.GBindingSource(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDelProfesor = new RalriRia.Botones.GnButton();
            this.btnAddProfesor = new RalriRia.Botones.GnButton();
            this.dataGridViewAlumnos = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AluId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaExpedicionAlu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurMatricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Matr_Acomp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsAlumnos = new System.Windows.Forms.GBindingSource(this.components);
            this.label18 = new RalriRia.Labels.GnLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddAlumnos = new RalriRia.Botones.GnButton();
            this.btnDelAlumnos = new RalriRia.Botones.GnButton();
            this.groupBox5 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.dtpCursoFechaInicio = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.txtFechClaTeo = new RalriRia.TextBoxes.GnTextBox();
            this.txtFechClaDes = new RalriRia.TextBoxes.GnTextBox();
            this.txtFechClaCir = new RalriRia.TextBoxes.GnTextBox();
            this.dtpCursoFechaFin = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.txtHorClaTeo = new RalriRia.TextBoxes.GnTextBox();
            this.txtHorClaDes = new RalriRia.TextBoxes.GnTextBox();
            this.txtHorClaCir = new RalriRia.TextBoxes.GnTextBox();
            this.label15 = new RalriRia.Labels.GnLabel();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCerradoUbicacion = new RalriRia.TextBoxes.GnTextBox();
            this.dtpCerradoFechaInicio = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dtpCerradoFechaFin = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSCurso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProfesores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfesores)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAlumnos)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.75281F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.02923F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.15709F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.26636F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.26636F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.26554F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.26262F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewProfesores, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewAlumnos, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.label18, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.34694F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.18367F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.06122F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66618F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66863F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1031, 822);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // groupBox2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 8);
            this.groupBox2.Controls.Add(this.tableLayoutPanel5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(23, 585);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel1.SetRowSpan(this.groupBox2, 3);
            this.groupBox2.Size = new System.Drawing.Size(954, 234);
            this.groupBox2.TabIndex = 92;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos del itinerario de las prácticas en circulación en vías abiertas";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.Controls.Add(this.txtAbiertoOrigen, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.dtpAbiertoFechaInicio, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtAbiertoDestino, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.dtpAbiertoFechaFin, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtAbiertoItinerario, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(948, 199);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // txtAbiertoOrigen
            // 
            this.txtAbiertoOrigen.AcceptsReturn = false;
            this.txtAbiertoOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAbiertoOrigen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAbiertoOrigen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAbiertoOrigen.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtAbiertoOrigen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurAbiertoOrigen", true));
            this.txtAbiertoOrigen.HideSelection = true;
            this.txtAbiertoOrigen.Label = "Origen";
            this.txtAbiertoOrigen.Lines = new string[0];
            this.txtAbiertoOrigen.Location = new System.Drawing.Point(3, 5);
            this.txtAbiertoOrigen.MaxLength = 32767;
            this.txtAbiertoOrigen.Multiline = false;
            this.txtAbiertoOrigen.Name = "txtAbiertoOrigen";
            this.txtAbiertoOrigen.PasswordChar = '\0';
            this.txtAbiertoOrigen.PlaceHolderText = null;
            this.txtAbiertoOrigen.ReadOnly = false;
            this.txtAbiertoOrigen.Requerido = false;
            this.txtAbiertoOrigen.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAbiertoOrigen.SelectionLength = 0;
            this.txtAbiertoOrigen.SelectionStart = 0;
            this.txtAbiertoOrigen.Size = new System.Drawing.Size(231, 39);
            this.txtAbiertoOrigen.SoloNumeros = false;
            this.txtAbiertoOrigen.TabIndex = 74;
            this.txtAbiertoOrigen.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtAbiertoOrigen.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // bSCurso
            // 
            this.bSCurso.DataMember = "Table";
            this.bSCurso.PositionSource = -1;
            // 
            // dtpAbiertoFechaInicio
            // 
            this.dtpAbiertoFechaInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAbiertoFechaInicio.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSCurso, "CurAbiertoFechaInicio", true));
            this.dtpAbiertoFechaInicio.Label = "Fecha inicio";
            this.dtpAbiertoFechaInicio.Location = new System.Drawing.Point(4, 55);
            this.dtpAbiertoFechaInicio.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpAbiertoFechaInicio.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpAbiertoFechaInicio.Name = "dtpAbiertoFechaInicio";
            this.dtpAbiertoFechaInicio.Requerido = false;
            this.dtpAbiertoFechaInicio.Size = new System.Drawing.Size(229, 40);
            this.dtpAbiertoFechaInicio.TabIndex = 59;
            this.dtpAbiertoFechaInicio.Value = new System.DateTime(2024, 12, 16, 0, 0, 0, 0);
            // 
            // txtAbiertoDestino
            // 
            this.txtAbiertoDestino.AcceptsReturn = false;
            this.txtAbiertoDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAbiertoDestino.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAbiertoDestino.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAbiertoDestino.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtAbiertoDestino.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurAbiertoDestino", true));
            this.txtAbiertoDestino.HideSelection = true;
            this.txtAbiertoDestino.Label = "Destino";
            this.txtAbiertoDestino.Lines = new string[0];
            this.txtAbiertoDestino.Location = new System.Drawing.Point(240, 5);
            this.txtAbiertoDestino.MaxLength = 32767;
            this.txtAbiertoDestino.Multiline = false;
            this.txtAbiertoDestino.Name = "txtAbiertoDestino";
            this.txtAbiertoDestino.PasswordChar = '\0';
            this.txtAbiertoDestino.PlaceHolderText = null;
            this.txtAbiertoDestino.ReadOnly = false;
            this.txtAbiertoDestino.Requerido = false;
            this.txtAbiertoDestino.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAbiertoDestino.SelectionLength = 0;
            this.txtAbiertoDestino.SelectionStart = 0;
            this.txtAbiertoDestino.Size = new System.Drawing.Size(231, 39);
            this.txtAbiertoDestino.SoloNumeros = false;
            this.txtAbiertoDestino.TabIndex = 75;
            this.txtAbiertoDestino.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtAbiertoDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // dtpAbiertoFechaFin
            // 
            this.dtpAbiertoFechaFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAbiertoFechaFin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSCurso, "CurAbiertoFechaFin", true));
            this.dtpAbiertoFechaFin.Label = "Fecha finalización";
            this.dtpAbiertoFechaFin.Location = new System.Drawing.Point(241, 55);
            this.dtpAbiertoFechaFin.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpAbiertoFechaFin.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpAbiertoFechaFin.Name = "dtpAbiertoFechaFin";
            this.dtpAbiertoFechaFin.Requerido = false;
            this.dtpAbiertoFechaFin.Size = new System.Drawing.Size(229, 40);
            this.dtpAbiertoFechaFin.TabIndex = 58;
            this.dtpAbiertoFechaFin.Value = new System.DateTime(2024, 12, 16, 0, 0, 0, 0);
            // 
            // txtAbiertoItinerario
            // 
            this.txtAbiertoItinerario.AcceptsReturn = false;
            this.txtAbiertoItinerario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAbiertoItinerario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAbiertoItinerario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAbiertoItinerario.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.txtAbiertoItinerario, 4);
            this.txtAbiertoItinerario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurAbiertoItinerario", true));
            this.txtAbiertoItinerario.HideSelection = true;
            this.txtAbiertoItinerario.Label = "Descripción del itinerario";
            this.txtAbiertoItinerario.Lines = new string[0];
            this.txtAbiertoItinerario.Location = new System.Drawing.Point(3, 103);
            this.txtAbiertoItinerario.MaxLength = 32767;
            this.txtAbiertoItinerario.Multiline = true;
            this.txtAbiertoItinerario.Name = "txtAbiertoItinerario";
            this.txtAbiertoItinerario.PasswordChar = '\0';
            this.txtAbiertoItinerario.PlaceHolderText = null;
            this.txtAbiertoItinerario.ReadOnly = false;
            this.txtAbiertoItinerario.Requerido = false;
            this.txtAbiertoItinerario.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAbiertoItinerario.SelectionLength = 0;
            this.txtAbiertoItinerario.SelectionStart = 0;
            this.txtAbiertoItinerario.Size = new System.Drawing.Size(942, 93);
            this.txtAbiertoItinerario.SoloNumeros = false;
            this.txtAbiertoItinerario.TabIndex = 70;
            this.txtAbiertoItinerario.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtAbiertoItinerario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // dataGridViewProfesores
            // 
            this.dataGridViewProfesores.AutoGenerateColumns = false;
            this.dataGridViewProfesores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewProfesores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.FechaExpedicion,
            this.CurTipoClase});
            this.tableLayoutPanel1.SetColumnSpan(this.dataGridViewProfesores, 3);
            this.dataGridViewProfesores.DataSource = this.bsProfesores;
            this.dataGridViewProfesores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewProfesores.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewProfesores.EnableHeadersVisualStyles = false;
            this.dataGridViewProfesores.Location = new System.Drawing.Point(23, 311);
            this.dataGridViewProfesores.MultiSelect = false;
            this.dataGridViewProfesores.Name = "dataGridViewProfesores";
            this.dataGridViewProfesores.Ordenable = true;
            this.dataGridViewProfesores.ReadOnly = true;
            this.tableLayoutPanel1.SetRowSpan(this.dataGridViewProfesores, 2);
            this.dataGridViewProfesores.Size = new System.Drawing.Size(474, 169);
            this.dataGridViewProfesores.TabIndex = 90;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PrfDni";
            this.dataGridViewTextBoxColumn1.HeaderText = "NIF";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "PrfId";
            this.dataGridViewTextBoxColumn2.HeaderText = "PrfId";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "PrfNombre";
            this.dataGridViewTextBoxColumn6.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "PrfApellido1";
            this.dataGridViewTextBoxColumn7.HeaderText = "Apellidos";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // FechaExpedicion
            // 
            this.FechaExpedicion.DataPropertyName = "PrfFExp";
            this.FechaExpedicion.HeaderText = "Fecha Expedición";
            this.FechaExpedicion.Name = "FechaExpedicion";
            this.FechaExpedicion.ReadOnly = true;
            // 
            // CurTipoClase
            // 
            this.CurTipoClase.DataPropertyName = "CupTipoClase";
            this.CurTipoClase.HeaderText = "TipoClase";
            this.CurTipoClase.Name = "CurTipoClase";
            this.CurTipoClase.ReadOnly = true;
            // 
            // bsProfesores
            // 
            this.bsProfesores.PositionSource = -1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel3, 3);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tableLayoutPanel3.Controls.Add(this.btnDelProfesor, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnAddProfesor, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(23, 267);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(474, 38);
            this.tableLayoutPanel3.TabIndex = 89;
            // 
            // btnDelProfesor
            // 
            this.btnDelProfesor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDelProfesor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelProfesor.Location = new System.Drawing.Point(128, 3);
            this.btnDelProfesor.MaximumSize = new System.Drawing.Size(110, 31);
            this.btnDelProfesor.MinimumSize = new System.Drawing.Size(110, 31);
            this.btnDelProfesor.Name = "btnDelProfesor";
            this.btnDelProfesor.Size = new System.Drawing.Size(110, 31);
            this.btnDelProfesor.Svg = null;
            this.btnDelProfesor.TabIndex = 80;
            this.btnDelProfesor.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnDelProfesor.Text = "Eliminar";
            this.btnDelProfesor.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.btnDelProfesor.Click += new System.EventHandler(this.btnDelProfesor_Click);
            // 
            // btnAddProfesor
            // 
            this.btnAddProfesor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddProfesor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddProfesor.Location = new System.Drawing.Point(3, 3);
            this.btnAddProfesor.MaximumSize = new System.Drawing.Size(110, 31);
            this.btnAddProfesor.MinimumSize = new System.Drawing.Size(110, 31);
            this.btnAddProfesor.Name = "btnAddProfesor";
            this.btnAddProfesor.Size = new System.Drawing.Size(110, 31);
            this.btnAddProfesor.Svg = null;
            this.btnAddProfesor.TabIndex = 81;
            this.btnAddProfesor.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnAddProfesor.Text = "Añadir";
            this.btnAddProfesor.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.btnAddProfesor.Click += new System.EventHandler(this.btnAddProfesor_Click);
            // 
            // dataGridViewAlumnos
            // 
            this.dataGridViewAlumnos.AutoGenerateColumns = false;
            this.dataGridViewAlumnos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAlumnos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.AluId,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.FechaExpedicionAlu,
            this.CurMatricula,
            this.Matr_Acomp});
            this.tableLayoutPanel1.SetColumnSpan(this.dataGridViewAlumnos, 4);
            this.dataGridViewAlumnos.DataSource = this.bsAlumnos;
            this.dataGridViewAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAlumnos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewAlumnos.EnableHeadersVisualStyles = false;
            this.dataGridViewAlumnos.Location = new System.Drawing.Point(523, 311);
            this.dataGridViewAlumnos.MultiSelect = false;
            this.dataGridViewAlumnos.Name = "dataGridViewAlumnos";
            this.dataGridViewAlumnos.Ordenable = true;
            this.dataGridViewAlumnos.ReadOnly = true;
            this.tableLayoutPanel1.SetRowSpan(this.dataGridViewAlumnos, 2);
            this.dataGridViewAlumnos.Size = new System.Drawing.Size(454, 169);
            this.dataGridViewAlumnos.TabIndex = 78;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "AluDni";
            this.dataGridViewTextBoxColumn3.FillWeight = 67.61421F;
            this.dataGridViewTextBoxColumn3.HeaderText = "NIF";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // AluId
            // 
            this.AluId.DataPropertyName = "AluId";
            this.AluId.HeaderText = "AluId";
            this.AluId.Name = "AluId";
            this.AluId.ReadOnly = true;
            this.AluId.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "AluNombre";
            this.dataGridViewTextBoxColumn4.FillWeight = 67.61421F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "AluApellido1";
            this.dataGridViewTextBoxColumn5.FillWeight = 67.61421F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Apellidos";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // FechaExpedicionAlu
            // 
            this.FechaExpedicionAlu.DataPropertyName = "PeaFExpedicion";
            this.FechaExpedicionAlu.FillWeight = 67.61421F;
            this.FechaExpedicionAlu.HeaderText = "Fecha Expedición";
            this.FechaExpedicionAlu.Name = "FechaExpedicionAlu";
            this.FechaExpedicionAlu.ReadOnly = true;
            // 
            // CurMatricula
            // 
            this.CurMatricula.DataPropertyName = "CuaMatricula";
            this.CurMatricula.FillWeight = 67.61421F;
            this.CurMatricula.HeaderText = "Matricula";
            this.CurMatricula.Name = "CurMatricula";
            this.CurMatricula.ReadOnly = true;
            // 
            // Matr_Acomp
            // 
            this.Matr_Acomp.DataPropertyName = "CuaMatriculaAcomp";
            this.Matr_Acomp.FillWeight = 67F;
            this.Matr_Acomp.HeaderText = "Matr_Acomp";
            this.Matr_Acomp.Name = "Matr_Acomp";
            this.Matr_Acomp.ReadOnly = true;
            // 
            // bsAlumnos
            // 
            this.bsAlumnos.PositionSource = -1;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.label18, 3);
            this.label18.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label18.Location = new System.Drawing.Point(522, 244);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(341, 16);
            this.label18.TabIndex = 57;
            this.label18.Text = "Alumnos inscritos al curso";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tableLayoutPanel2.Controls.Add(this.btnAddAlumnos, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnDelAlumnos, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(523, 267);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(454, 38);
            this.tableLayoutPanel2.TabIndex = 82;
            // 
            // btnAddAlumnos
            // 
            this.btnAddAlumnos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddAlumnos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddAlumnos.Location = new System.Drawing.Point(3, 3);
            this.btnAddAlumnos.MaximumSize = new System.Drawing.Size(110, 31);
            this.btnAddAlumnos.MinimumSize = new System.Drawing.Size(110, 31);
            this.btnAddAlumnos.Name = "btnAddAlumnos";
            this.btnAddAlumnos.Size = new System.Drawing.Size(110, 31);
            this.btnAddAlumnos.Svg = null;
            this.btnAddAlumnos.TabIndex = 81;
            this.btnAddAlumnos.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnAddAlumnos.Text = "Añadir";
            this.btnAddAlumnos.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.btnAddAlumnos.Click += new System.EventHandler(this.btnAddAlumnos_Click);
            // 
            // btnDelAlumnos
            // 
            this.btnDelAlumnos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDelAlumnos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelAlumnos.Location = new System.Drawing.Point(128, 3);
            this.btnDelAlumnos.MaximumSize = new System.Drawing.Size(110, 31);
            this.btnDelAlumnos.MinimumSize = new System.Drawing.Size(110, 31);
            this.btnDelAlumnos.Name = "btnDelAlumnos";
            this.btnDelAlumnos.Size = new System.Drawing.Size(110, 31);
            this.btnDelAlumnos.Svg = null;
            this.btnDelAlumnos.TabIndex = 80;
            this.btnDelAlumnos.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnDelAlumnos.Text = "Eliminar";
            this.btnDelAlumnos.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.btnDelAlumnos.Click += new System.EventHandler(this.btnDelAlumnos_Click);
            // 
            // groupBox5
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox5, 8);
            this.groupBox5.Controls.Add(this.tableLayoutPanel6);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(23, 23);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel1.SetRowSpan(this.groupBox5, 3);
            this.groupBox5.Size = new System.Drawing.Size(954, 214);
            this.groupBox5.TabIndex = 86;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Curso";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.13339F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.86661F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Controls.Add(this.dtpCursoFechaInicio, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtFechClaTeo, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.txtFechClaDes, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.txtFechClaCir, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.dtpCursoFechaFin, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtHorClaTeo, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.txtHorClaDes, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.txtHorClaCir, 1, 3);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.99813F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(948, 179);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // dtpCursoFechaInicio
            // 
            this.dtpCursoFechaInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCursoFechaInicio.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSCurso, "CurFechaInicio", true));
            this.dtpCursoFechaInicio.Label = "Fecha inicio";
            this.dtpCursoFechaInicio.Location = new System.Drawing.Point(4, 2);
            this.dtpCursoFechaInicio.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpCursoFechaInicio.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpCursoFechaInicio.Name = "dtpCursoFechaInicio";
            this.dtpCursoFechaInicio.Requerido = false;
            this.dtpCursoFechaInicio.Size = new System.Drawing.Size(552, 40);
            this.dtpCursoFechaInicio.TabIndex = 59;
            this.dtpCursoFechaInicio.Value = new System.DateTime(2024, 12, 16, 0, 0, 0, 0);
            // 
            // txtFechClaTeo
            // 
            this.txtFechClaTeo.AcceptsReturn = false;
            this.txtFechClaTeo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechClaTeo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFechClaTeo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFechClaTeo.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtFechClaTeo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurFechClaTeo", true));
            this.txtFechClaTeo.HideSelection = true;
            this.txtFechClaTeo.Label = "Fechas clases teóricas";
            this.txtFechClaTeo.Lines = new string[0];
            this.txtFechClaTeo.Location = new System.Drawing.Point(3, 47);
            this.txtFechClaTeo.MaxLength = 32767;
            this.txtFechClaTeo.Multiline = false;
            this.txtFechClaTeo.Name = "txtFechClaTeo";
            this.txtFechClaTeo.PasswordChar = '\0';
            this.txtFechClaTeo.PlaceHolderText = null;
            this.txtFechClaTeo.ReadOnly = false;
            this.txtFechClaTeo.Requerido = false;
            this.txtFechClaTeo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFechClaTeo.SelectionLength = 0;
            this.txtFechClaTeo.SelectionStart = 0;
            this.txtFechClaTeo.Size = new System.Drawing.Size(554, 39);
            this.txtFechClaTeo.SoloNumeros = false;
            this.txtFechClaTeo.TabIndex = 49;
            this.txtFechClaTeo.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtFechClaTeo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtFechClaDes
            // 
            this.txtFechClaDes.AcceptsReturn = false;
            this.txtFechClaDes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechClaDes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFechClaDes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFechClaDes.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtFechClaDes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurFechClaDes", true));
            this.txtFechClaDes.HideSelection = true;
            this.txtFechClaDes.Label = "Fechas clase destreza";
            this.txtFechClaDes.Lines = new string[0];
            this.txtFechClaDes.Location = new System.Drawing.Point(3, 91);
            this.txtFechClaDes.MaxLength = 32767;
            this.txtFechClaDes.Multiline = false;
            this.txtFechClaDes.Name = "txtFechClaDes";
            this.txtFechClaDes.PasswordChar = '\0';
            this.txtFechClaDes.PlaceHolderText = null;
            this.txtFechClaDes.ReadOnly = false;
            this.txtFechClaDes.Requerido = false;
            this.txtFechClaDes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFechClaDes.SelectionLength = 0;
            this.txtFechClaDes.SelectionStart = 0;
            this.txtFechClaDes.Size = new System.Drawing.Size(554, 39);
            this.txtFechClaDes.SoloNumeros = false;
            this.txtFechClaDes.TabIndex = 70;
            this.txtFechClaDes.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtFechClaDes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtFechClaCir
            // 
            this.txtFechClaCir.AcceptsReturn = false;
            this.txtFechClaCir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechClaCir.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFechClaCir.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFechClaCir.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtFechClaCir.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurFechClaCir", true));
            this.txtFechClaCir.HideSelection = true;
            this.txtFechClaCir.Label = "Fechas clase circulación";
            this.txtFechClaCir.Lines = new string[0];
            this.txtFechClaCir.Location = new System.Drawing.Point(3, 136);
            this.txtFechClaCir.MaxLength = 32767;
            this.txtFechClaCir.Multiline = false;
            this.txtFechClaCir.Name = "txtFechClaCir";
            this.txtFechClaCir.PasswordChar = '\0';
            this.txtFechClaCir.PlaceHolderText = null;
            this.txtFechClaCir.ReadOnly = false;
            this.txtFechClaCir.Requerido = false;
            this.txtFechClaCir.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFechClaCir.SelectionLength = 0;
            this.txtFechClaCir.SelectionStart = 0;
            this.txtFechClaCir.Size = new System.Drawing.Size(554, 39);
            this.txtFechClaCir.SoloNumeros = false;
            this.txtFechClaCir.TabIndex = 72;
            this.txtFechClaCir.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtFechClaCir.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // dtpCursoFechaFin
            // 
            this.dtpCursoFechaFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCursoFechaFin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSCurso, "CurFechaFin", true));
            this.dtpCursoFechaFin.Label = "Fecha finalización";
            this.dtpCursoFechaFin.Location = new System.Drawing.Point(564, 2);
            this.dtpCursoFechaFin.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpCursoFechaFin.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpCursoFechaFin.Name = "dtpCursoFechaFin";
            this.dtpCursoFechaFin.Requerido = false;
            this.dtpCursoFechaFin.Size = new System.Drawing.Size(380, 40);
            this.dtpCursoFechaFin.TabIndex = 58;
            this.dtpCursoFechaFin.Value = new System.DateTime(2024, 12, 16, 0, 0, 0, 0);
            // 
            // txtHorClaTeo
            // 
            this.txtHorClaTeo.AcceptsReturn = false;
            this.txtHorClaTeo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHorClaTeo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHorClaTeo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHorClaTeo.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtHorClaTeo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurHorClaTeo", true));
            this.txtHorClaTeo.HideSelection = true;
            this.txtHorClaTeo.Label = "Horarios clases teóricas";
            this.txtHorClaTeo.Lines = new string[0];
            this.txtHorClaTeo.Location = new System.Drawing.Point(563, 47);
            this.txtHorClaTeo.MaxLength = 32767;
            this.txtHorClaTeo.Multiline = false;
            this.txtHorClaTeo.Name = "txtHorClaTeo";
            this.txtHorClaTeo.PasswordChar = '\0';
            this.txtHorClaTeo.PlaceHolderText = null;
            this.txtHorClaTeo.ReadOnly = false;
            this.txtHorClaTeo.Requerido = false;
            this.txtHorClaTeo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHorClaTeo.SelectionLength = 0;
            this.txtHorClaTeo.SelectionStart = 0;
            this.txtHorClaTeo.Size = new System.Drawing.Size(382, 39);
            this.txtHorClaTeo.SoloNumeros = false;
            this.txtHorClaTeo.TabIndex = 69;
            this.txtHorClaTeo.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtHorClaTeo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtHorClaDes
            // 
            this.txtHorClaDes.AcceptsReturn = false;
            this.txtHorClaDes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHorClaDes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHorClaDes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHorClaDes.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtHorClaDes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurHorClaDes", true));
            this.txtHorClaDes.HideSelection = true;
            this.txtHorClaDes.Label = "Horarios clases destreza";
            this.txtHorClaDes.Lines = new string[0];
            this.txtHorClaDes.Location = new System.Drawing.Point(563, 91);
            this.txtHorClaDes.MaxLength = 32767;
            this.txtHorClaDes.Multiline = false;
            this.txtHorClaDes.Name = "txtHorClaDes";
            this.txtHorClaDes.PasswordChar = '\0';
            this.txtHorClaDes.PlaceHolderText = null;
            this.txtHorClaDes.ReadOnly = false;
            this.txtHorClaDes.Requerido = false;
            this.txtHorClaDes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHorClaDes.SelectionLength = 0;
            this.txtHorClaDes.SelectionStart = 0;
            this.txtHorClaDes.Size = new System.Drawing.Size(382, 39);
            this.txtHorClaDes.SoloNumeros = false;
            this.txtHorClaDes.TabIndex = 71;
            this.txtHorClaDes.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtHorClaDes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtHorClaCir
            // 
            this.txtHorClaCir.AcceptsReturn = false;
            this.txtHorClaCir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHorClaCir.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHorClaCir.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHorClaCir.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtHorClaCir.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurHorClaCir", true));
            this.txtHorClaCir.HideSelection = true;
            this.txtHorClaCir.Label = "Horarios clases circulación";
            this.txtHorClaCir.Lines = new string[0];
            this.txtHorClaCir.Location = new System.Drawing.Point(563, 136);
            this.txtHorClaCir.MaxLength = 32767;
            this.txtHorClaCir.Multiline = false;
            this.txtHorClaCir.Name = "txtHorClaCir";
            this.txtHorClaCir.PasswordChar = '\0';
            this.txtHorClaCir.PlaceHolderText = null;
            this.txtHorClaCir.ReadOnly = false;
            this.txtHorClaCir.Requerido = false;
            this.txtHorClaCir.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHorClaCir.SelectionLength = 0;
            this.txtHorClaCir.SelectionStart = 0;
            this.txtHorClaCir.Size = new System.Drawing.Size(382, 39);
            this.txtHorClaCir.SoloNumeros = false;
            this.txtHorClaCir.TabIndex = 73;
            this.txtHorClaCir.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtHorClaCir.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.label15, 3);
            this.label15.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label15.Location = new System.Drawing.Point(22, 244);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(476, 16);
            this.label15.TabIndex = 52;
            this.label15.Text = "Profesores impartiendo el curso";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 8);
            this.groupBox1.Controls.Add(this.tableLayoutPanel4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(23, 486);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(954, 93);
            this.groupBox1.TabIndex = 91;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de las prácticas en circuito cerrado";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.Controls.Add(this.txtCerradoUbicacion, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.dtpCerradoFechaInicio, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.dtpCerradoFechaFin, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(948, 58);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // txtCerradoUbicacion
            // 
            this.txtCerradoUbicacion.AcceptsReturn = false;
            this.txtCerradoUbicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCerradoUbicacion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCerradoUbicacion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCerradoUbicacion.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtCerradoUbicacion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurCerradoUbicacion", true));
            this.txtCerradoUbicacion.HideSelection = true;
            this.txtCerradoUbicacion.Label = "Ubicación de la pista";
            this.txtCerradoUbicacion.Lines = new string[0];
            this.txtCerradoUbicacion.Location = new System.Drawing.Point(3, 9);
            this.txtCerradoUbicacion.MaxLength = 32767;
            this.txtCerradoUbicacion.Multiline = false;
            this.txtCerradoUbicacion.Name = "txtCerradoUbicacion";
            this.txtCerradoUbicacion.PasswordChar = '\0';
            this.txtCerradoUbicacion.PlaceHolderText = null;
            this.txtCerradoUbicacion.ReadOnly = false;
            this.txtCerradoUbicacion.Requerido = false;
            this.txtCerradoUbicacion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCerradoUbicacion.SelectionLength = 0;
            this.txtCerradoUbicacion.SelectionStart = 0;
            this.txtCerradoUbicacion.Size = new System.Drawing.Size(152, 39);
            this.txtCerradoUbicacion.SoloNumeros = false;
            this.txtCerradoUbicacion.TabIndex = 75;
            this.txtCerradoUbicacion.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtCerradoUbicacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // dtpCerradoFechaInicio
            // 
            this.dtpCerradoFechaInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCerradoFechaInicio.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSCurso, "CurCerradoFechaInicio", true));
            this.dtpCerradoFechaInicio.Label = "Fecha inicio";
            this.dtpCerradoFechaInicio.Location = new System.Drawing.Point(162, 9);
            this.dtpCerradoFechaInicio.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpCerradoFechaInicio.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpCerradoFechaInicio.Name = "dtpCerradoFechaInicio";
            this.dtpCerradoFechaInicio.Requerido = false;
            this.dtpCerradoFechaInicio.Size = new System.Drawing.Size(150, 40);
            this.dtpCerradoFechaInicio.TabIndex = 58;
            this.dtpCerradoFechaInicio.Value = new System.DateTime(2024, 12, 16, 0, 0, 0, 0);
            // 
            // dtpCerradoFechaFin
            // 
            this.dtpCerradoFechaFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCerradoFechaFin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSCurso, "CurCerradoFechaFin", true));
            this.dtpCerradoFechaFin.Label = "Fecha finalización";
            this.dtpCerradoFechaFin.Location = new System.Drawing.Point(320, 9);
            this.dtpCerradoFechaFin.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpCerradoFechaFin.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpCerradoFechaFin.Name = "dtpCerradoFechaFin";
            this.dtpCerradoFechaFin.Requerido = false;
            this.dtpCerradoFechaFin.Size = new System.Drawing.Size(150, 40);
            this.dtpCerradoFechaFin.TabIndex = 61;
            this.dtpCerradoFechaFin.Value = new System.DateTime(2024, 12, 16, 0, 0, 0, 0);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 22;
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
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1031, 877);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "Main";
            this.Text = "Cursos A";
            this.Load += new System.EventHandler(this.Main_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bSCurso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProfesores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfesores)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAlumnos)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Grid.GNGrid dataGridViewProfesores;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.Botones.GnButton btnAddProfesor;
        private RalriRia.Botones.GnButton btnDelProfesor;
        private RalriRia.Grid.GNGrid dataGridViewAlumnos;
        private RalriRia.Labels.GnLabel label18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Botones.GnButton btnAddAlumnos;
        private RalriRia.Botones.GnButton btnDelAlumnos;
        private RalriRia.Paneles.GnGroupBox groupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private RalriRia.TextBoxes.GnTextBox txtHorClaCir;
        private RalriRia.TextBoxes.GnTextBox txtFechClaCir;
        private RalriRia.TextBoxes.GnTextBox txtHorClaDes;
        private RalriRia.TextBoxes.GnTextBox txtFechClaDes;
        private RalriRia.TextBoxes.GnTextBox txtHorClaTeo;
        private RalriRia.DateTimePickers.GnDateTimePicker dtpCursoFechaInicio;
        private RalriRia.TextBoxes.GnTextBox txtFechClaTeo;
        private RalriRia.DateTimePickers.GnDateTimePicker dtpCursoFechaFin;
        private RalriRia.Labels.GnLabel label15;
        private System.Windows.Forms.GBindingSource bSCurso;
        private System.Windows.Forms.GBindingSource bsAlumnos;
        private System.Windows.Forms.GBindingSource bsProfesores;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private RalriRia.TextBoxes.GnTextBox txtAbiertoDestino;
        private RalriRia.TextBoxes.GnTextBox txtAbiertoOrigen;
        private RalriRia.TextBoxes.GnTextBox txtAbiertoItinerario;
        private RalriRia.DateTimePickers.GnDateTimePicker dtpAbiertoFechaInicio;
        private RalriRia.DateTimePickers.GnDateTimePicker dtpAbiertoFechaFin;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private RalriRia.TextBoxes.GnTextBox txtCerradoUbicacion;
        private RalriRia.DateTimePickers.GnDateTimePicker dtpCerradoFechaFin;
        private RalriRia.DateTimePickers.GnDateTimePicker dtpCerradoFechaInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaExpedicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurTipoClase;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn AluId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaExpedicionAlu;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurMatricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn Matr_Acomp;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
    }
}
