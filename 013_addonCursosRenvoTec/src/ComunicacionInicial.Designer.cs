using addonCursosRenvoTec.Controles;
using RalriRia.Labels;
using RalriRia.TextBoxes;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using RalriRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.DateTimePickers;
using ObdeTro;
using DatosCompartidos.Modelos;
using DatosCompartidos;
using RalriRia.Grid;
using RalriRia.Paneles;
using RalriRia.Grid.Columnas;
using RalriRia.Temas;
using RalriRia.Clases;

namespace addonCursosRenvoTec
{
    partial class ComunicacionInicial
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private GnLabelH3 label15;
        private GnLabelH3 label18;
        private GnDateTimePicker dtpFechaIni;
        private OpenFileDialog openFileDialog1;
        private DataGridViewTextBoxColumn TiCId;
        private DataGridViewTextBoxColumn TiCClaseCurso;
        private DataGridViewTextBoxColumn TiCSeccion;
        private DataGridViewTextBoxColumn TiCCualificacion;
        protected GnTextBox txtProgramacion;
        private GnDateTimePicker dtpFechaFin;
        private GBindingSource bSModulos;
        private GBindingSource bSAlumnos;
        private DataGridViewTextBoxColumn CurId;
        private DataGridViewTextBoxColumn ModId;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Teoria;
        private DataGridViewTextBoxColumn Practicas;
        private DataGridViewTextBoxColumn Acompañado;
        private DataGridViewTextBoxColumn Simulador;
        private DataGridViewTextBoxColumn Peligrosas;
        private GnGroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel5;
        private DataGridViewTextBoxColumn ModId_;
        private ToolTip toolTip1;
        private Panel panel1;
        private GNGrid dataGridViewAlumnos;
        private Panel panel2;
        private GNGrid dgvProfesores;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn PrfNombre;
        private DataGridViewTextBoxColumn PrfApellido1;
        private ToolStripMenuItem visualizarToolStripMenuItem;
        private ToolStripMenuItem eMailToolStripMenuItem;
        private ToolStripMenuItem exportarPdfToolStripMenuItem;
        private ToolStripMenuItem ExportarXlstoolStripMenuItem;
        private ToolStripMenuItem ExportarRTFtoolStripMenuItem;
        public ToolStripMenuItem toolStripMenuItem1;
        private GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private GnToolStripButton gnToolStripButtonAsistencia;
        private GnToolStripButton gnToolStripButtonHorarioClases;
        private DatosCurso datosCurso1;
        private GnToolStripPequeno gnToolStripPequeno1;
        private GnToolStripPequeno gnToolStripPequeno2;
        private GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private GnToolStripButtonBaja gnToolStripButtonBaja1;
        private GnToolStripButtonNuevo gnToolStripButtonNuevo2;
        private GnToolStripButtonBaja gnToolStripButtonBaja2;
        private GnToolStripButton gnToolStripButton1;
        private GnToolStripButton gnToolStripButton2;
        private GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private GnDataGridViewSvgColumn ControlBiometrico;
        private DataGridViewTextBoxColumn AluDni;
        private DataGridViewTextBoxColumn AluId;
        private DataGridViewTextBoxColumn AluNombre;
        private DataGridViewTextBoxColumn AluApellidos;
        private DataGridViewTextBoxColumn EstadoAlumno;
        private DataGridViewTextBoxColumn Tipo;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private GnToolStripSplitButton gnToolStripSplitButtonControlBiometrico;
        private GnToolStripMenuItem toolStripMenuItemRegistrarHuella;
        private GnToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label18 = new GnLabelH3();
            this.groupBox2 = new GnGroupBox();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.txtProgramacion = new GnTextBox();
            this.dtpFechaIni = new GnDateTimePicker();
            this.dtpFechaFin = new GnDateTimePicker();
            this.label15 = new GnLabelH3();
            this.panel1 = new Panel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.dataGridViewAlumnos = new GNGrid();
            this.ControlBiometrico = new GnDataGridViewSvgColumn();
            this.AluDni = new DataGridViewTextBoxColumn();
            this.AluId = new DataGridViewTextBoxColumn();
            this.AluNombre = new DataGridViewTextBoxColumn();
            this.AluApellidos = new DataGridViewTextBoxColumn();
            this.EstadoAlumno = new DataGridViewTextBoxColumn();
            this.Tipo = new DataGridViewTextBoxColumn();
            this.bSAlumnos = new GBindingSource(this.components);
            this.gnToolStripPequeno1 = new GnToolStripPequeno();
            this.gnToolStripButtonNuevo2 = new GnToolStripButtonNuevo();
            this.gnToolStripButtonBaja2 = new GnToolStripButtonBaja();
            this.gnToolStripSplitButtonControlBiometrico = new GnToolStripSplitButton();
            this.toolStripMenuItemRegistrarHuella = new GnToolStripMenuItem();
            this.toolStripMenuItem2 = new GnToolStripMenuItem();
            this.gnToolStripButton1 = new GnToolStripButton();
            this.gnToolStripButton2 = new GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new GnToolStripButtonImprimir();
            this.panel2 = new Panel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.dgvProfesores = new GNGrid();
            this.Id = new DataGridViewTextBoxColumn();
            this.PrfNombre = new DataGridViewTextBoxColumn();
            this.PrfApellido1 = new DataGridViewTextBoxColumn();
            this.bSModulos = new GBindingSource(this.components);
            this.gnToolStripPequeno2 = new GnToolStripPequeno();
            this.gnToolStripButtonNuevo1 = new GnToolStripButtonNuevo();
            this.gnToolStripButtonBaja1 = new GnToolStripButtonBaja();
            this.datosCurso1 = new DatosCurso();
            this.visualizarToolStripMenuItem = new ToolStripMenuItem();
            this.eMailToolStripMenuItem = new ToolStripMenuItem();
            this.exportarPdfToolStripMenuItem = new ToolStripMenuItem();
            this.ExportarXlstoolStripMenuItem = new ToolStripMenuItem();
            this.ExportarRTFtoolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.openFileDialog1 = new OpenFileDialog();
            this.toolTip1 = new ToolTip(this.components);
            this.gnToolStrip1 = new GnToolStrip();
            this.gnToolStripButtonAceptar1 = new GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new GnToolStripButtonCancelar();
            this.gnToolStripButtonAsistencia = new GnToolStripButton();
            this.gnToolStripButtonHorarioClases = new GnToolStripButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            (this.dataGridViewAlumnos as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.bSAlumnos as System.ComponentModel.ISupportInitialize).BeginInit();
            this.gnToolStripPequeno1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            (this.dgvProfesores as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.bSModulos as System.ComponentModel.ISupportInitialize).BeginInit();
            this.gnToolStripPequeno2.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));

            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label15, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.datosCurso1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.Size = new Size(1101, 634);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = DockStyle.Fill;
            this.label18.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label18.Location = new Point(3, 422);
            this.label18.Name = "label18";
            this.label18.Size = new Size(654, 30);
            this.label18.TabIndex = 57;
            this.label18.Text = "Relación de alumnos inscritos al curso";
            this.label18.TextAlign = ContentAlignment.BottomLeft;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.tableLayoutPanel5);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(663, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(3, 10, 3, 10);
            this.groupBox2.Size = new Size(435, 416);
            this.groupBox2.TabIndex = 85;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Programación";
            //
            // tableLayoutPanel5
            //
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.16908F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.0219F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.80902F));
            this.tableLayoutPanel5.Controls.Add(this.txtProgramacion, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.dtpFechaIni, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.dtpFechaFin, 0, 2);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(3, 25);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new Size(429, 381);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // txtProgramacion
            // 
            this.txtProgramacion.AcceptsReturn = false;
            this.txtProgramacion.AutoCompleteMode = AutoCompleteMode.None;
            this.txtProgramacion.AutoCompleteSource = AutoCompleteSource.None;
            this.txtProgramacion.ColorTexto = GnTextBox.ColorTextoEnum.Negro;
            this.txtProgramacion.Dock = DockStyle.Fill;
            this.txtProgramacion.HideSelection = true;
            this.txtProgramacion.Label = "Horario y contenido (MAX 2000 caracteres)";
            this.txtProgramacion.Lines = new string[0];
            this.txtProgramacion.Location = new Point(3, 3);
            this.txtProgramacion.MaxLength = 32767;
            this.txtProgramacion.Multiline = true;
            this.txtProgramacion.Name = "txtProgramacion";
            this.txtProgramacion.PasswordChar = '\0';
            this.txtProgramacion.PlaceHolderText = null;
            this.txtProgramacion.ReadOnly = false;
            this.txtProgramacion.Requerido = false;
            this.txtProgramacion.ScrollBars = ScrollBars.None;
            this.txtProgramacion.SelectionLength = 0;
            this.txtProgramacion.SelectionStart = 0;
            this.txtProgramacion.Size = new Size(423, 248);
            this.txtProgramacion.SoloNumeros = false;
            this.txtProgramacion.TabIndex = 48;
            this.txtProgramacion.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            this.txtProgramacion.TextAlign = HorizontalAlignment.Left;
            this.tableLayoutPanel5.SetColumnSpan(this.txtProgramacion, 3);
            // 
            // dtpFechaIni
            // 
            this.dtpFechaIni.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dtpFechaIni.Label = "Fecha de inicio";
            this.dtpFechaIni.Location = new Point(4, 265);
            this.dtpFechaIni.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpFechaIni.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFechaIni.Name = "dtpFechaIni";
            this.dtpFechaIni.Requerido = false;
            this.dtpFechaIni.Size = new Size(421, 40);
            this.dtpFechaIni.TabIndex = 68;
            this.dtpFechaIni.Value = new DateTime(2025, 2, 17, 0, 0, 0, 0);
            this.tableLayoutPanel5.SetColumnSpan(this.dtpFechaIni, 3);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dtpFechaFin.Enabled = false;
            this.dtpFechaFin.Label = "Fecha de fin";
            this.dtpFechaFin.Location = new Point(4, 329);
            this.dtpFechaFin.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpFechaFin.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Requerido = false;
            this.dtpFechaFin.Size = new Size(421, 40);
            this.dtpFechaFin.TabIndex = 69;
            this.dtpFechaFin.Value = new DateTime(2025, 2, 17, 0, 0, 0, 0);
            this.tableLayoutPanel5.SetColumnSpan(this.dtpFechaFin, 3);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = DockStyle.Fill;
            this.label15.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label15.Location = new Point(663, 422);
            this.label15.Name = "label15";
            this.label15.Size = new Size(435, 30);
            this.label15.TabIndex = 52;
            this.label15.Text = "Introducción manual de profesores";
            this.label15.TextAlign = ContentAlignment.BottomLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(654, 176);
            this.panel1.TabIndex = 92;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

            this.tableLayoutPanel2.Controls.Add(this.dataGridViewAlumnos, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.gnToolStripPequeno1, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            this.tableLayoutPanel2.Size = new Size(654, 176);
            this.tableLayoutPanel2.TabIndex = 81;
            // 
            // dataGridViewAlumnos
            // 
            this.dataGridViewAlumnos.AutoGenerateColumns = false;
            this.dataGridViewAlumnos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAlumnos.Columns.AddRange(new DataGridViewColumn[] {
            this.ControlBiometrico,
            this.AluDni,
            this.AluId,
            this.AluNombre,
            this.AluApellidos,
            this.EstadoAlumno,
            this.Tipo});
            this.dataGridViewAlumnos.DataSource = this.bSAlumnos;
            this.dataGridViewAlumnos.Dock = DockStyle.Fill;
            this.dataGridViewAlumnos.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewAlumnos.EnableHeadersVisualStyles = false;
            this.dataGridViewAlumnos.Location = new Point(3, 55);
            this.dataGridViewAlumnos.MultiSelect = false;
            this.dataGridViewAlumnos.Name = "dataGridViewAlumnos";
            this.dataGridViewAlumnos.Ordenable = true;
            this.dataGridViewAlumnos.ReadOnly = true;
            this.dataGridViewAlumnos.RowHeadersWidth = 51;
            this.dataGridViewAlumnos.Size = new Size(648, 118);
            this.dataGridViewAlumnos.TabIndex = 79;
            this.dataGridViewAlumnos.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewAlumnos_CellFormatting);
            this.dataGridViewAlumnos.RowEnter += new DataGridViewCellEventHandler(dataGridViewAlumnos_RowEnter);
            //
            // ControlBiometrico
            //
            this.ControlBiometrico.FillWeight = 55F;
            this.ControlBiometrico.HeaderText = "C. Biométrico";
            this.ControlBiometrico.MinimumWidth = 6;
            this.ControlBiometrico.Name = "ControlBiometrico";
            this.ControlBiometrico.ReadOnly = true;
            this.ControlBiometrico.Resizable = DataGridViewTriState.True;
            // 
            // AluDni
            // 
            this.AluDni.DataPropertyName = "AluDni";
            this.AluDni.FillWeight = 80F;
            this.AluDni.HeaderText = "NIF";
            this.AluDni.MinimumWidth = 6;
            this.AluDni.Name = "AluDni";
            this.AluDni.ReadOnly = true;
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
            // AluNombre
            // 
            this.AluNombre.DataPropertyName = "AluNombre";
            this.AluNombre.FillWeight = 85F;
            this.AluNombre.HeaderText = "Nombre";
            this.AluNombre.MinimumWidth = 6;
            this.AluNombre.Name = "AluNombre";
            this.AluNombre.ReadOnly = true;
            // 
            // AluApellidos
            // 
            this.AluApellidos.DataPropertyName = "AluApellido1";
            this.AluApellidos.HeaderText = "Apellidos";
            this.AluApellidos.MinimumWidth = 6;
            this.AluApellidos.Name = "AluApellidos";
            this.AluApellidos.ReadOnly = true;
            // 
            // EstadoAlumno
            // 
            this.EstadoAlumno.FillWeight = 80F;
            this.EstadoAlumno.HeaderText = "Estado";
            this.EstadoAlumno.MinimumWidth = 6;
            this.EstadoAlumno.Name = "EstadoAlumno";
            this.EstadoAlumno.ReadOnly = true;
            //
            // Tipo
            // 
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.MinimumWidth = 6;
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            // 
            // bSAlumnos
            // 
            this.bSAlumnos.PositionSource = -1;
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = ImageLayout.Stretch;
            this.gnToolStripPequeno1.Dock = DockStyle.Fill;
            this.gnToolStripPequeno1.DropDownButtonWidth = 18;
            this.gnToolStripPequeno1.Items.AddRange(new ToolStripItem[] {
            this.gnToolStripButtonNuevo2,
            this.gnToolStripButtonBaja2,
            this.gnToolStripSplitButtonControlBiometrico,
            this.gnToolStripButton1,
            this.gnToolStripButton2,
            this.gnToolStripButtonImprimir1});
            this.gnToolStripPequeno1.Location = new Point(0, 0);
            this.gnToolStripPequeno1.MargenDerecho = 1;
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Size = new Size(815, 32);
            this.gnToolStripPequeno1.TabIndex = 80;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // gnToolStripButtonNuevo2
            // 
            this.gnToolStripButtonNuevo2.AccId = 0;
            this.gnToolStripButtonNuevo2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo2.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonNuevo2.Name = "gnToolStripButtonNuevo2";
            this.gnToolStripButtonNuevo2.Size = new Size(78, 49);
            this.gnToolStripButtonNuevo2.Click += new EventHandler(btnAlumnos_Click);
            // 
            // gnToolStripButtonBaja2
            // 
            this.gnToolStripButtonBaja2.AccId = 0;
            this.gnToolStripButtonBaja2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBaja2.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBaja2.Name = "gnToolStripButtonBaja2";
            this.gnToolStripButtonBaja2.Size = new Size(65, 49);
            this.gnToolStripButtonBaja2.Click += new EventHandler(btnDelAlumnos_Click);
            //
            // gnToolStripSplitButtonControlBiometrico
            //
            this.gnToolStripSplitButtonControlBiometrico.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItemRegistrarHuella, this.toolStripMenuItem2 });
            this.gnToolStripSplitButtonControlBiometrico.Margin = new Padding(1, 0, 1, 0);
            this.gnToolStripSplitButtonControlBiometrico.Name = "gnToolStripSplitButtonControlBiometrico";
            this.gnToolStripSplitButtonControlBiometrico.Size = new Size(163, 52);
            this.gnToolStripSplitButtonControlBiometrico.Svg = SvgFile.GetFrom("Registrar_entrada", Properties.Resources.Registrar_entrada);
            this.gnToolStripSplitButtonControlBiometrico.Text = "Control biométrico";
            //
            // toolStripMenuItemRegistrarHuella
            //
            this.toolStripMenuItemRegistrarHuella.Alto = 48;
            this.toolStripMenuItemRegistrarHuella.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItemRegistrarHuella.MostrarCuadroIcono = true;
            this.toolStripMenuItemRegistrarHuella.Name = "toolStripMenuItemRegistrarHuella";
            this.toolStripMenuItemRegistrarHuella.Size = new Size(187, 54);
            this.toolStripMenuItemRegistrarHuella.Svg = SvgFile.GetFrom("Registrar_huella", Properties.Resources.Registrar_huella);
            this.toolStripMenuItemRegistrarHuella.Text = "Registrar huella";
            this.toolStripMenuItemRegistrarHuella.Click += new EventHandler(toolStripMenuItemRegistrarHuella_Click);
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Alto = 48;
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem2.MostrarCuadroIcono = true;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(187, 54);
            this.toolStripMenuItem2.Svg = SvgFile.GetFrom("Escaner_facial_03", Properties.Resources.Escaner_facial_03);
            this.toolStripMenuItem2.Text = "Escáner facial";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // gnToolStripButton1
            // 
            this.gnToolStripButton1.AccId = 0;
            this.gnToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton1.Name = "gnToolStripButton1";
            this.gnToolStripButton1.Size = new Size(78, 49);
            this.gnToolStripButton1.Svg = SvgFile.GetFrom("Estado", Properties.Resources.Estado);
            this.gnToolStripButton1.Text = "Estado";
            this.gnToolStripButton1.Click += new EventHandler(toolStripDropDownButton1_Click);
            // 
            // gnToolStripButton2
            // 
            this.gnToolStripButton2.AccId = 0;
            this.gnToolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton2.Name = "gnToolStripButton2";
            this.gnToolStripButton2.Size = new Size(112, 49);
            this.gnToolStripButton2.Svg = SvgFile.GetFrom("Listado", Properties.Resources.Listado);
            this.gnToolStripButton2.Text = "Cambiar tipo";
            this.gnToolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.Margin = new Padding(1, 0, 1, 0);
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarDiseno = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostrarRTF = true;
            this.gnToolStripButtonImprimir1.MostrarXls = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            this.gnToolStripButtonImprimir1.Size = new Size(108, 52);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(663, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(435, 176);
            this.panel2.TabIndex = 93;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

            this.tableLayoutPanel3.Controls.Add(this.dgvProfesores, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.gnToolStripPequeno2, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            this.tableLayoutPanel3.Size = new Size(435, 176);
            this.tableLayoutPanel3.TabIndex = 93;
            // 
            // dgvProfesores
            //
            this.dgvProfesores.AutoGenerateColumns = false;
            this.dgvProfesores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProfesores.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.PrfNombre,
            this.PrfApellido1});
            this.dgvProfesores.DataSource = this.bSModulos;
            this.dgvProfesores.Dock = DockStyle.Fill;
            this.dgvProfesores.EnableHeadersVisualStyles = false;
            this.dgvProfesores.Location = new Point(3, 55);
            this.dgvProfesores.MultiSelect = false;
            this.dgvProfesores.Name = "dgvProfesores";
            this.dgvProfesores.Ordenable = true;
            this.dgvProfesores.ReadOnly = true;
            this.dgvProfesores.RowHeadersWidth = 51;
            this.dgvProfesores.Size = new Size(429, 118);
            this.dgvProfesores.TabIndex = 91;
            this.dgvProfesores.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvProfesores_CellFormatting);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "PrfId";
            this.Id.HeaderText = "PrfId";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // PrfNombre
            // 
            this.PrfNombre.DataPropertyName = "PrfNombre";
            this.PrfNombre.HeaderText = "Nombre";
            this.PrfNombre.MinimumWidth = 6;
            this.PrfNombre.Name = "PrfNombre";
            this.PrfNombre.ReadOnly = true;
            // 
            // PrfApellido1
            // 
            this.PrfApellido1.DataPropertyName = "PrfApellido1";
            this.PrfApellido1.FillWeight = 180F;
            this.PrfApellido1.HeaderText = "Apellidos";
            this.PrfApellido1.MinimumWidth = 6;
            this.PrfApellido1.Name = "PrfApellido1";
            this.PrfApellido1.ReadOnly = true;
            // 
            // bSModulos
            // 
            this.bSModulos.PositionSource = -1;
            //
            // gnToolStripPequeno2
            //
            this.gnToolStripPequeno2.AutoSize = false;
            this.gnToolStripPequeno2.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno2.BackgroundImageLayout = ImageLayout.Stretch;
            this.gnToolStripPequeno2.Dock = DockStyle.Fill;
            this.gnToolStripPequeno2.DropDownButtonWidth = 18;
            this.gnToolStripPequeno2.Items.AddRange(new ToolStripItem[] {
            this.gnToolStripButtonNuevo1,
            this.gnToolStripButtonBaja1});
            this.gnToolStripPequeno2.Location = new Point(0, 0);
            this.gnToolStripPequeno2.MargenDerecho = 1;
            this.gnToolStripPequeno2.Name = "gnToolStripPequeno2";
            this.gnToolStripPequeno2.Size = new Size(815, 32);
            this.gnToolStripPequeno2.TabIndex = 92;
            this.gnToolStripPequeno2.Text = "gnToolStripPequeno2";
            // 
            // gnToolStripButtonNuevo1
            // 
            this.gnToolStripButtonNuevo1.AccId = 0;
            this.gnToolStripButtonNuevo1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            this.gnToolStripButtonNuevo1.Size = new Size(78, 49);
            this.gnToolStripButtonNuevo1.Click += new EventHandler(btnAddProfesores_Click);
            // 
            // gnToolStripButtonBaja1
            // 
            this.gnToolStripButtonBaja1.AccId = 0;
            this.gnToolStripButtonBaja1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            this.gnToolStripButtonBaja1.Size = new Size(65, 49);
            this.gnToolStripButtonBaja1.Click += new EventHandler(btnDelProfesores_Click);
            //
            // datosCurso1
            //
            this.datosCurso1.Curso = null;
            this.datosCurso1.Dock = DockStyle.Fill;
            this.datosCurso1.Location = new Point(4, 4);
            this.datosCurso1.Margin = new Padding(4);
            this.datosCurso1.MinimumSize = new Size(491, 243);
            this.datosCurso1.Name = "datosCurso1";
            this.datosCurso1.NuevoCurso = false;
            this.datosCurso1.Size = new Size(652, 414);
            this.datosCurso1.TabIndex = 94;
            this.datosCurso1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Gris;
            this.datosCurso1.UseGradient = false;
            this.datosCurso1.Valor = 0;
            // 
            // visualizarToolStripMenuItem
            // 
            this.visualizarToolStripMenuItem.Name = "visualizarToolStripMenuItem";
            this.visualizarToolStripMenuItem.Size = new Size(32, 19);
            // 
            // eMailToolStripMenuItem
            // 
            this.eMailToolStripMenuItem.Name = "eMailToolStripMenuItem";
            this.eMailToolStripMenuItem.Size = new Size(32, 19);
            // 
            // exportarPdfToolStripMenuItem
            // 
            this.exportarPdfToolStripMenuItem.Name = "exportarPdfToolStripMenuItem";
            this.exportarPdfToolStripMenuItem.Size = new Size(32, 19);
            // 
            // ExportarXlstoolStripMenuItem
            // 
            this.ExportarXlstoolStripMenuItem.Name = "ExportarXlstoolStripMenuItem";
            this.ExportarXlstoolStripMenuItem.Size = new Size(32, 19);
            // 
            // ExportarRTFtoolStripMenuItem
            // 
            this.ExportarRTFtoolStripMenuItem.Name = "ExportarRTFtoolStripMenuItem";
            this.ExportarRTFtoolStripMenuItem.Size = new Size(32, 19);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(32, 19);
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // toolTip1
            //
            this.toolTip1.IsBalloon = true;
            //
            // gnToolStrip1
            //
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonCancelar1, this.gnToolStripButtonAsistencia, this.gnToolStripButtonHorarioClases });
            this.gnToolStrip1.Location = new Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new Size(815, 48);
            this.gnToolStrip1.TabIndex = 94;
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
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(toolStripAceptar_Click);
            //
            // gnToolStripButtonCancelar1
            //
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(toolStripCancelar_Click);
            //
            // gnToolStripButtonAsistencia
            //
            this.gnToolStripButtonAsistencia.AccId = 0;
            this.gnToolStripButtonAsistencia.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAsistencia.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAsistencia.Name = "gnToolStripButtonAsistencia";
            this.gnToolStripButtonAsistencia.Size = new Size(150, 52);
            this.gnToolStripButtonAsistencia.Svg = SvgFile.GetFrom("Asistencia", Properties.Resources.Asistencia);
            this.gnToolStripButtonAsistencia.Text = "Asistencia";
            this.gnToolStripButtonAsistencia.Click += new EventHandler(toolStripAsistencia_Click);
            // 
            // gnToolStripButtonHorarioClases
            // 
            this.gnToolStripButtonHorarioClases.AccId = 0;
            this.gnToolStripButtonHorarioClases.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonHorarioClases.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonHorarioClases.Name = "gnToolStripButtonHorarioClases";
            this.gnToolStripButtonHorarioClases.Size = new Size(186, 52);
            this.gnToolStripButtonHorarioClases.Svg = SvgFile.GetFrom("Horario", Properties.Resources.Horario);
            this.gnToolStripButtonHorarioClases.Text = "Horario clases";
            this.gnToolStripButtonHorarioClases.Click += new EventHandler(toolStripHorarioClases_Click);
            // 
            // ComunicacionInicial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new Size(1101, 689);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new Padding(4);
            this.Name = "ComunicacionInicial";
            this.Text = "Modificación de cursos";
            this.Load += new System.EventHandler(this.ComunicacionInicial_Load);
            this.Shown += new System.EventHandler(this.ComunicacionInicial_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            (this.dataGridViewAlumnos as System.ComponentModel.ISupportInitialize).EndInit();
            (this.bSAlumnos as System.ComponentModel.ISupportInitialize).EndInit();
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            (this.dgvProfesores as System.ComponentModel.ISupportInitialize).EndInit();
            (this.bSModulos as System.ComponentModel.ISupportInitialize).EndInit();
            this.gnToolStripPequeno2.ResumeLayout(false);
            this.gnToolStripPequeno2.PerformLayout();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
