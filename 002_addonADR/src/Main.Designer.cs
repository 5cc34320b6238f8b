using System.Drawing;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.Temas;

namespace addonADR
{
    partial class Main 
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox5 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.dtpCursoFechaInicio = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.bSCurso = new System.Windows.Forms.GBindingSource(this.components);
            this.txtNombre = new RalriRia.TextBoxes.GnTextBox();
            this.dtpCursoFechaFin = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridViewProfesores = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaExpedicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsProfesores = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStripPequeno1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.gnToolStripButtonPequenoNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo();
            this.gnToolStripButtonPequenoBorrar1 = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar();
            this.gnGroupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridViewAlumnos = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AluId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaExpedicionAlu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsAlumnos = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStripPequeno2 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.gnToolStripButtonPequenoNuevo2 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo();
            this.gnToolStripButtonPequenoBorrar2 = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.toolStripEstadisticasAsistencia = new RalriRia.ToolStripControls.GnToolStripButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSCurso)).BeginInit();
            this.gnGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProfesores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfesores)).BeginInit();
            this.gnToolStripPequeno1.SuspendLayout();
            this.gnGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAlumnos)).BeginInit();
            this.gnToolStripPequeno2.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox2, 3, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1029, 601);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // groupBox5
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox5, 3);
            this.groupBox5.Controls.Add(this.tableLayoutPanel6);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(23, 13);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox5.Size = new System.Drawing.Size(982, 154);
            this.groupBox5.TabIndex = 86;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Curso";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.Controls.Add(this.dtpCursoFechaInicio, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.txtNombre, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.dtpCursoFechaFin, 1, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(976, 119);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // dtpCursoFechaInicio
            // 
            this.dtpCursoFechaInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCursoFechaInicio.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSCurso, "CurFechaInicio", true));
            this.dtpCursoFechaInicio.Label = "Fecha de inicio";
            this.dtpCursoFechaInicio.Location = new System.Drawing.Point(4, 71);
            this.dtpCursoFechaInicio.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpCursoFechaInicio.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpCursoFechaInicio.Name = "dtpCursoFechaInicio";
            this.dtpCursoFechaInicio.Requerido = false;
            this.dtpCursoFechaInicio.Size = new System.Drawing.Size(234, 40);
            this.dtpCursoFechaInicio.TabIndex = 59;
            this.dtpCursoFechaInicio.Value = new System.DateTime(2024, 12, 15, 0, 0, 0, 0);
            // 
            // bSCurso
            // 
            this.bSCurso.DataMember = "Table";
            this.bSCurso.PositionSource = -1;
            // 
            // txtNombre
            // 
            this.txtNombre.AcceptsReturn = false;
            this.txtNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel6.SetColumnSpan(this.txtNombre, 2);
            this.txtNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCurso, "CurNombre", true));
            this.txtNombre.HideSelection = true;
            this.txtNombre.Label = "Nombre";
            this.txtNombre.Lines = new string[0];
            this.txtNombre.Location = new System.Drawing.Point(3, 17);
            this.txtNombre.MaxLength = 32767;
            this.txtNombre.Multiline = false;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.PasswordChar = '\0';
            this.txtNombre.PlaceHolderText = null;
            this.txtNombre.ReadOnly = false;
            this.txtNombre.Requerido = true;
            this.txtNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNombre.SelectionLength = 0; 
            this.txtNombre.SelectionStart = 0;
            this.txtNombre.Size = new System.Drawing.Size(478, 39);
            this.txtNombre.SoloNumeros = false;
            this.txtNombre.TabIndex = 61;
            this.txtNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Predeterminado;
            this.txtNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // dtpCursoFechaFin
            // 
            this.dtpCursoFechaFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCursoFechaFin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSCurso, "CurFechaFin", true));
            this.dtpCursoFechaFin.Label = "Fecha finalización";
            this.dtpCursoFechaFin.Location = new System.Drawing.Point(246, 71);
            this.dtpCursoFechaFin.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpCursoFechaFin.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpCursoFechaFin.Name = "dtpCursoFechaFin";
            this.dtpCursoFechaFin.Requerido = false;
            this.dtpCursoFechaFin.Size = new System.Drawing.Size(234, 40);
            this.dtpCursoFechaFin.TabIndex = 58;
            this.dtpCursoFechaFin.Value = new System.DateTime(2024, 12, 15, 0, 0, 0, 0);
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gnGroupBox1.Controls.Add(this.dataGridViewProfesores);
            this.gnGroupBox1.Controls.Add(this.gnToolStripPequeno1);
            this.gnGroupBox1.Location = new System.Drawing.Point(23, 180);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.gnGroupBox1.Size = new System.Drawing.Size(478, 408);
            this.gnGroupBox1.TabIndex = 62;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Profesores impartiendo el curso";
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
            this.FechaExpedicion});
            this.dataGridViewProfesores.DataSource = this.bsProfesores;
            this.dataGridViewProfesores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewProfesores.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewProfesores.EnableHeadersVisualStyles = false;
            this.dataGridViewProfesores.Location = new System.Drawing.Point(3, 63);
            this.dataGridViewProfesores.MultiSelect = false;
            this.dataGridViewProfesores.Name = "dataGridViewProfesores";
            this.dataGridViewProfesores.Ordenable = true;
            this.dataGridViewProfesores.ReadOnly = true;
            this.dataGridViewProfesores.RowHeadersWidth = 51;
            this.dataGridViewProfesores.Size = new System.Drawing.Size(472, 336);
            this.dataGridViewProfesores.TabIndex = 90;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PrfDni";
            this.dataGridViewTextBoxColumn1.FillWeight = 86.11916F;
            this.dataGridViewTextBoxColumn1.HeaderText = "NIF";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "PrfId";
            this.dataGridViewTextBoxColumn2.HeaderText = "PrfId";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "PrfNombre";
            this.dataGridViewTextBoxColumn6.FillWeight = 79.35395F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "PrfApellido1";
            this.dataGridViewTextBoxColumn7.FillWeight = 153.3086F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Apellidos";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // FechaExpedicion
            // 
            this.FechaExpedicion.DataPropertyName = "PrfFExp";
            this.FechaExpedicion.FillWeight = 81.21828F;
            this.FechaExpedicion.HeaderText = "Fecha Expedición";
            this.FechaExpedicion.MinimumWidth = 6;
            this.FechaExpedicion.Name = "FechaExpedicion";
            this.FechaExpedicion.ReadOnly = true;
            // 
            // bsProfesores
            // 
            this.bsProfesores.PositionSource = -1;
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gnToolStripPequeno1.DropDownButtonWidth = 18;
            this.gnToolStripPequeno1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonPequenoNuevo1,
            this.gnToolStripButtonPequenoBorrar1});
            this.gnToolStripPequeno1.Location = new System.Drawing.Point(3, 24);
            this.gnToolStripPequeno1.MargenDerecho = 1;
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Size = new System.Drawing.Size(815, 32);
            this.gnToolStripPequeno1.TabIndex = 0;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // gnToolStripButtonPequenoNuevo1
            // 
            this.gnToolStripButtonPequenoNuevo1.AccId = 0;
            this.gnToolStripButtonPequenoNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoNuevo1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonPequenoNuevo1.Name = "gnToolStripButtonPequenoNuevo1";
            this.gnToolStripButtonPequenoNuevo1.Size = new System.Drawing.Size(78, 36);
            this.gnToolStripButtonPequenoNuevo1.Click += new System.EventHandler(this.btnAddProfesor_Click);
            // 
            // gnToolStripButtonPequenoBorrar1
            // 
            this.gnToolStripButtonPequenoBorrar1.AccId = 0;
            this.gnToolStripButtonPequenoBorrar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoBorrar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonPequenoBorrar1.Name = "gnToolStripButtonPequenoBorrar1";
            this.gnToolStripButtonPequenoBorrar1.Size = new System.Drawing.Size(75, 36);
            this.gnToolStripButtonPequenoBorrar1.Click += new System.EventHandler(this.btnDelProfesor_Click);
            // 
            // gnGroupBox2
            // 
            this.gnGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gnGroupBox2.Controls.Add(this.dataGridViewAlumnos);
            this.gnGroupBox2.Controls.Add(this.gnToolStripPequeno2);
            this.gnGroupBox2.Location = new System.Drawing.Point(527, 180);
            this.gnGroupBox2.Name = "gnGroupBox2";
            this.gnGroupBox2.Padding = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.gnGroupBox2.Size = new System.Drawing.Size(478, 408);
            this.gnGroupBox2.TabIndex = 62;
            this.gnGroupBox2.TabStop = false;
            this.gnGroupBox2.Text = "Alumnos inscritos al curso";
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
            this.FechaExpedicionAlu});
            this.dataGridViewAlumnos.DataSource = this.bsAlumnos;
            this.dataGridViewAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAlumnos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewAlumnos.EnableHeadersVisualStyles = false;
            this.dataGridViewAlumnos.Location = new System.Drawing.Point(3, 63);
            this.dataGridViewAlumnos.MultiSelect = false;
            this.dataGridViewAlumnos.Name = "dataGridViewAlumnos";
            this.dataGridViewAlumnos.Ordenable = true;
            this.dataGridViewAlumnos.ReadOnly = true;
            this.dataGridViewAlumnos.RowHeadersWidth = 51;
            this.dataGridViewAlumnos.Size = new System.Drawing.Size(472, 336);
            this.dataGridViewAlumnos.TabIndex = 78;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "AluDni";
            this.dataGridViewTextBoxColumn3.FillWeight = 52.27982F;
            this.dataGridViewTextBoxColumn3.HeaderText = "NIF";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // AluId
            // 
            this.AluId.DataPropertyName = "AluId";
            this.AluId.HeaderText = "AluId";
            this.AluId.MinimumWidth = 6;
            this.AluId.Name = "AluId";
            this.AluId.ReadOnly = true;
            this.AluId.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "AluNombre";
            this.dataGridViewTextBoxColumn4.FillWeight = 58.54234F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "AluApellidos";
            this.dataGridViewTextBoxColumn5.FillWeight = 96.10142F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Apellidos";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // FechaExpedicionAlu
            // 
            this.FechaExpedicionAlu.DataPropertyName = "PeaFExpedicion";
            this.FechaExpedicionAlu.FillWeight = 63.53327F;
            this.FechaExpedicionAlu.HeaderText = "Fecha Expedición";
            this.FechaExpedicionAlu.MinimumWidth = 6;
            this.FechaExpedicionAlu.Name = "FechaExpedicionAlu";
            this.FechaExpedicionAlu.ReadOnly = true;
            // 
            // bsAlumnos
            // 
            this.bsAlumnos.PositionSource = -1;
            // 
            // gnToolStripPequeno2
            // 
            this.gnToolStripPequeno2.AutoSize = false;
            this.gnToolStripPequeno2.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gnToolStripPequeno2.DropDownButtonWidth = 18;
            this.gnToolStripPequeno2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonPequenoNuevo2,
            this.gnToolStripButtonPequenoBorrar2});
            this.gnToolStripPequeno2.Location = new System.Drawing.Point(3, 24);
            this.gnToolStripPequeno2.MargenDerecho = 1;
            this.gnToolStripPequeno2.Name = "gnToolStripPequeno2";
            this.gnToolStripPequeno2.Size = new System.Drawing.Size(815, 32);
            this.gnToolStripPequeno2.TabIndex = 92;
            this.gnToolStripPequeno2.Text = "gnToolStripPequeno2";
            // 
            // gnToolStripButtonPequenoNuevo2
            // 
            this.gnToolStripButtonPequenoNuevo2.AccId = 0;
            this.gnToolStripButtonPequenoNuevo2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoNuevo2.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonPequenoNuevo2.Name = "gnToolStripButtonPequenoNuevo2";
            this.gnToolStripButtonPequenoNuevo2.Size = new System.Drawing.Size(78, 36);
            this.gnToolStripButtonPequenoNuevo2.Click += new System.EventHandler(this.btnAddAlumnos_Click);
            // 
            // gnToolStripButtonPequenoBorrar2
            // 
            this.gnToolStripButtonPequenoBorrar2.AccId = 0;
            this.gnToolStripButtonPequenoBorrar2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoBorrar2.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonPequenoBorrar2.Name = "gnToolStripButtonPequenoBorrar2";
            this.gnToolStripButtonPequenoBorrar2.Size = new System.Drawing.Size(75, 36);
            this.gnToolStripButtonPequenoBorrar2.Click += new System.EventHandler(this.btnDelAlumnos_Click);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.toolStripEstadisticasAsistencia});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 22;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Superior;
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
            // toolStripEstadisticasAsistencia
            // 
            this.toolStripEstadisticasAsistencia.AccId = 0;
            this.toolStripEstadisticasAsistencia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripEstadisticasAsistencia.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadisticasAsistencia.Name = "toolStripEstadisticasAsistencia";
            this.toolStripEstadisticasAsistencia.Size = new System.Drawing.Size(163, 52);
            this.toolStripEstadisticasAsistencia.Svg = RalriRia.Clases.SvgFile.GetFrom("Estadistica", addonADR.Properties.Resources.Estadistica);
            this.toolStripEstadisticasAsistencia.Text = "Estadísticas";
            this.toolStripEstadisticasAsistencia.Click += new System.EventHandler(this.toolStripEstadisticasAsistencia_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 656);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Main";
            this.Text = "Cursos ADR";
            this.Load += new System.EventHandler(Main_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bSCurso)).EndInit();
            this.gnGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProfesores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfesores)).EndInit();
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.gnGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAlumnos)).EndInit();
            this.gnToolStripPequeno2.ResumeLayout(false);
            this.gnToolStripPequeno2.PerformLayout();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Grid.GNGrid dataGridViewProfesores;
        private RalriRia.Grid.GNGrid dataGridViewAlumnos;
        private RalriRia.Paneles.GnGroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel6;
        private RalriRia.DateTimePickers.GnDateTimePicker dtpCursoFechaInicio;
        private RalriRia.DateTimePickers.GnDateTimePicker dtpCursoFechaFin;
        private System.Windows.Forms.GBindingSource bSCurso;
        private System.Windows.Forms.GBindingSource bsAlumnos;
        private System.Windows.Forms.GBindingSource bsProfesores;
        private RalriRia.TextBoxes.GnTextBox txtNombre;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn FechaExpedicion;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn AluId;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn FechaExpedicionAlu;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripEstadisticasAsistencia;
        private RalriRia.ToolStripControls.GnToolStripPequeno gnToolStripPequeno1;
        private RalriRia.ToolStripControls.GnToolStripPequeno gnToolStripPequeno2;
        private RalriRia.Paneles.GnGroupBox gnGroupBox2;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo gnToolStripButtonPequenoNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar gnToolStripButtonPequenoBorrar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo gnToolStripButtonPequenoNuevo2;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar gnToolStripButtonPequenoBorrar2;
        #endregion
    }
}
