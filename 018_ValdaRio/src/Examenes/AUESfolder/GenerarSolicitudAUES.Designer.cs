using System.Windows.Forms;

namespace ValdaRio.Examenes.AUESfolder
{
    partial class GenerarSolicitudAUES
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkJustificante = new RalriRia.Botones.GnToggleButtonLabel();
            this.txtAluDni = new RalriRia.TextBoxes.GnTextBox();
            this.bSTramitabilidad = new System.Windows.Forms.BindingSource(this.components);
            this.txtAluFNac = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.cboAluPermiso = new ObdeTro.Controles.Combos.CboPermisos();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtEmail = new RalriRia.TextBoxes.GnTextBox();
            this.bsDatosPersonales = new System.Windows.Forms.BindingSource(this.components);
            this.txtAluNombre = new RalriRia.TextBoxes.GnTextBox();
            this.txtAluApe1 = new RalriRia.TextBoxes.GnTextBox();
            this.txtAluApe2 = new RalriRia.TextBoxes.GnTextBox();
            this.txtTelefono = new RalriRia.TextBoxes.GnTextBox();
            this.cboPaisNac = new ObdeTro.Controles.Combos.CboPaises();
            this.cboNacionalidad = new ObdeTro.Controles.Combos.CboPaises();
            this.cboSexo1 = new ObdeTro.Controles.Combos.CboSexo();
            this.gnPanelCambioMarchas = new RalriRia.Paneles.GnPanel();
            this.checkCambioAuto = new ValdaRio.Examenes.AUESfolder.ControlesSolicitud.ToggleButtonCambioMarchas();
            this.bSDatosSolicitud = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cboTipoVia = new ObdeTro.Controles.Combos.CboTiposVia();
            this.bsDatosDireccion = new System.Windows.Forms.BindingSource(this.components);
            this.txtNombreVia = new RalriRia.TextBoxes.GnTextBox();
            this.txtNumero = new RalriRia.TextBoxes.GnTextBox();
            this.txtKm = new RalriRia.TextBoxes.GnTextBox();
            this.txtHm = new RalriRia.TextBoxes.GnTextBox();
            this.txtBloque = new RalriRia.TextBoxes.GnTextBox();
            this.txtPortal = new RalriRia.TextBoxes.GnTextBox();
            this.txtEscalera = new RalriRia.TextBoxes.GnTextBox();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.cpProvMunPobl1 = new ValdaRio.Examenes.AUESfolder.ControlesSolicitud.CPProvMunPobl();
            this.txtPlanta = new RalriRia.TextBoxes.GnTextBox();
            this.txtPuerta = new RalriRia.TextBoxes.GnTextBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.cboVehiculo = new ObdeTro.Controles.Combos.CboVehiculos();
            this.comboIdiomas = new ObdeTro.Controles.Combos.CboIdiomas();
            this.cboProfesor = new ObdeTro.Controles.Combos.CboProfesores();
            this.cmbTasas = new RalriRia.Combos.ComboLibre();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.restricciones1 = new ObdeTro.Controles.Listas.Restricciones();
            this.bsDatosReconocimiento = new System.Windows.Forms.BindingSource(this.components);
            this.exenciones1 = new ObdeTro.Controles.Listas.ExencionesPruebas();
            this.bsExenciones = new System.Windows.Forms.BindingSource(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnFlowLayoutPanel1 = new RalriRia.Paneles.GnFlowLayoutPanel();
            this.gnAccordionBox1 = new RalriRia.Paneles.GnAccordionBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.gnAccordionBox2 = new RalriRia.Paneles.GnAccordionBox();
            this.gnAccordionBox3 = new RalriRia.Paneles.GnAccordionBox();
            this.gnAccordionBox4 = new RalriRia.Paneles.GnAccordionBox();
            this.gnAccordionBox5 = new RalriRia.Paneles.GnAccordionBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnFichero = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnTipo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.toolStrip1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripButton1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo();
            this.toolStripButton2 = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar();
            this.miniToolStrip = new RalriRia.ToolStripControls.GnToolStripPequeno();
            ((System.ComponentModel.ISupportInitialize)(this.bSTramitabilidad)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosPersonales)).BeginInit();
            this.gnPanelCambioMarchas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSDatosSolicitud)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosDireccion)).BeginInit();
            this.gnPanel2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosReconocimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExenciones)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.gnFlowLayoutPanel1.SuspendLayout();
            this.gnAccordionBox1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.gnAccordionBox2.SuspendLayout();
            this.gnAccordionBox3.SuspendLayout();
            this.gnAccordionBox4.SuspendLayout();
            this.gnAccordionBox5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkJustificante
            // 
            this.chkJustificante.Checked = true;            
            this.chkJustificante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkJustificante.Label = "Descargar justificante";
            this.chkJustificante.Location = new System.Drawing.Point(0, 0);
            this.chkJustificante.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkJustificante.Name = "chkJustificante";
            this.chkJustificante.Size = new System.Drawing.Size(157, 100);
            this.chkJustificante.TabIndex = 101;
            this.chkJustificante.TipoColorFondo = RalriRia.Clases.TipoColorFondo.SistemaBoton;
            this.chkJustificante.UseGradient = false;
            // 
            // txtAluDni
            // 
            this.txtAluDni.AcceptsReturn = false;
            this.txtAluDni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAluDni.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAluDni.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAluDni.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtAluDni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSTramitabilidad, "documento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAluDni.Enabled = false;
            this.txtAluDni.HideSelection = true;
            this.txtAluDni.Label = "DNI/NIE:";
            this.txtAluDni.Lines = new string[0];
            this.txtAluDni.Location = new System.Drawing.Point(3, 11);
            this.txtAluDni.MaxLength = 32767;
            this.txtAluDni.Multiline = false;
            this.txtAluDni.Name = "txtAluDni";
            this.txtAluDni.PasswordChar = '\0';
            this.txtAluDni.PlaceHolderText = null;
            this.txtAluDni.ReadOnly = false;
            this.txtAluDni.Requerido = true;
            this.txtAluDni.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAluDni.SelectionLength = 0;
            this.txtAluDni.SelectionStart = 0;
            this.txtAluDni.Size = new System.Drawing.Size(314, 39);
            this.txtAluDni.SoloNumeros = false;
            this.txtAluDni.TabIndex = 89;
            this.txtAluDni.Tag = "AluDni";
            this.txtAluDni.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtAluDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtAluFNac
            // 
            this.txtAluFNac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAluFNac.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSTramitabilidad, "fechaNacimiento", true));
            this.txtAluFNac.Enabled = false;
            this.txtAluFNac.Label = "Fecha nacimiento:";
            this.txtAluFNac.Location = new System.Drawing.Point(324, 11);
            this.txtAluFNac.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtAluFNac.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtAluFNac.Name = "txtAluFNac";
            this.txtAluFNac.Requerido = true;
            this.txtAluFNac.Size = new System.Drawing.Size(312, 40);
            this.txtAluFNac.TabIndex = 90;
            this.txtAluFNac.Tag = "AluFNaci";
            this.txtAluFNac.Value = new System.DateTime(2025, 6, 5, 0, 0, 0, 0);
            // 
            // cboAluPermiso
            // 
            this.cboAluPermiso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAluPermiso.DataBindings.Add(new System.Windows.Forms.Binding("IdPermiso", this.bSTramitabilidad, "tipoPermiso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboAluPermiso.DisplayMember = "Nombre";
            this.cboAluPermiso.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboAluPermiso.DropDownHeight = 200;
            this.cboAluPermiso.DropDownWidth = 314;
            this.cboAluPermiso.DroppedDown = false;
            this.cboAluPermiso.Enabled = false;
            this.cboAluPermiso.FormattingEnabled = true;
            this.cboAluPermiso.IdPermiso = null;
            this.cboAluPermiso.Label = "Permiso";
            this.cboAluPermiso.Location = new System.Drawing.Point(644, 12);
            this.cboAluPermiso.MaxDropDownItems = 8;
            this.cboAluPermiso.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboAluPermiso.MostrarNinguno = false;
            this.cboAluPermiso.MostrarTodos = false;
            this.cboAluPermiso.Name = "cboAluPermiso";
            this.cboAluPermiso.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cboAluPermiso.Requerido = true;
            this.cboAluPermiso.SelectedIndex = -1;
            this.cboAluPermiso.SelectedItem = null;
            this.cboAluPermiso.Size = new System.Drawing.Size(314, 37);
            this.cboAluPermiso.SoloActivos = true;
            this.cboAluPermiso.Sorted = false;
            this.cboAluPermiso.TabIndex = 91;
            this.cboAluPermiso.Tag = "AluPermiso";
            this.cboAluPermiso.ValueMember = "Id";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.41666F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.58334F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.txtEmail, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtAluNombre, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtAluApe1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtAluApe2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtTelefono, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboPaisNac, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboNacionalidad, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboSexo1, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1149, 183);
            this.tableLayoutPanel2.TabIndex = 90;
            // 
            // txtEmail
            // 
            this.txtEmail.AcceptsReturn = false;
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtEmail.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtEmail.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.tableLayoutPanel2.SetColumnSpan(this.txtEmail, 2);
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosPersonales, "correoElectronico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmail.HideSelection = true;
            this.txtEmail.Label = "Correo electrónico:";
            this.txtEmail.Lines = new string[0];
            this.txtEmail.Location = new System.Drawing.Point(3, 133);
            this.txtEmail.MaxLength = 32767;
            this.txtEmail.Multiline = false;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PasswordChar = '\0';
            this.txtEmail.PlaceHolderText = null;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Requerido = false;
            this.txtEmail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEmail.SelectionLength = 0;
            this.txtEmail.SelectionStart = 0;
            this.txtEmail.Size = new System.Drawing.Size(568, 39);
            this.txtEmail.SoloNumeros = false;
            this.txtEmail.TabIndex = 7;
            this.txtEmail.Tag = "AluEMail";
            this.txtEmail.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtAluNombre
            // 
            this.txtAluNombre.AcceptsReturn = false;
            this.txtAluNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAluNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAluNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAluNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtAluNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosPersonales, "nombre", true));
            this.txtAluNombre.HideSelection = true;
            this.txtAluNombre.Label = "Nombre:";
            this.txtAluNombre.Lines = new string[0];
            this.txtAluNombre.Location = new System.Drawing.Point(3, 11);
            this.txtAluNombre.MaxLength = 32767;
            this.txtAluNombre.Multiline = false;
            this.txtAluNombre.Name = "txtAluNombre";
            this.txtAluNombre.PasswordChar = '\0';
            this.txtAluNombre.PlaceHolderText = null;
            this.txtAluNombre.ReadOnly = false;
            this.txtAluNombre.Requerido = true;
            this.txtAluNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAluNombre.SelectionLength = 0;
            this.txtAluNombre.SelectionStart = 0;
            this.txtAluNombre.Size = new System.Drawing.Size(263, 39);
            this.txtAluNombre.SoloNumeros = false;
            this.txtAluNombre.TabIndex = 0;
            this.txtAluNombre.Tag = "AluNombre";
            this.txtAluNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtAluNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtAluApe1
            // 
            this.txtAluApe1.AcceptsReturn = false;
            this.txtAluApe1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAluApe1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAluApe1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAluApe1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtAluApe1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosPersonales, "primerApellido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAluApe1.HideSelection = true;
            this.txtAluApe1.Label = "Apellido1:";
            this.txtAluApe1.Lines = new string[0];
            this.txtAluApe1.Location = new System.Drawing.Point(272, 11);
            this.txtAluApe1.MaxLength = 32767;
            this.txtAluApe1.Multiline = false;
            this.txtAluApe1.Name = "txtAluApe1";
            this.txtAluApe1.PasswordChar = '\0';
            this.txtAluApe1.PlaceHolderText = null;
            this.txtAluApe1.ReadOnly = false;
            this.txtAluApe1.Requerido = true;
            this.txtAluApe1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAluApe1.SelectionLength = 0;
            this.txtAluApe1.SelectionStart = 0;
            this.txtAluApe1.Size = new System.Drawing.Size(299, 39);
            this.txtAluApe1.SoloNumeros = false;
            this.txtAluApe1.TabIndex = 1;
            this.txtAluApe1.Tag = "AluApellido1";
            this.txtAluApe1.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtAluApe1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtAluApe2
            // 
            this.txtAluApe2.AcceptsReturn = false;
            this.txtAluApe2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAluApe2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAluApe2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAluApe2.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtAluApe2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosPersonales, "segundoApellido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAluApe2.HideSelection = true;
            this.txtAluApe2.Label = "Apellido2";
            this.txtAluApe2.Lines = new string[0];
            this.txtAluApe2.Location = new System.Drawing.Point(577, 11);
            this.txtAluApe2.MaxLength = 32767;
            this.txtAluApe2.Multiline = false;
            this.txtAluApe2.Name = "txtAluApe2";
            this.txtAluApe2.PasswordChar = '\0';
            this.txtAluApe2.PlaceHolderText = null;
            this.txtAluApe2.ReadOnly = false;
            this.txtAluApe2.Requerido = false;
            this.txtAluApe2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAluApe2.SelectionLength = 0;
            this.txtAluApe2.SelectionStart = 0;
            this.txtAluApe2.Size = new System.Drawing.Size(281, 39);
            this.txtAluApe2.SoloNumeros = false;
            this.txtAluApe2.TabIndex = 2;
            this.txtAluApe2.Tag = "AluApellido2";
            this.txtAluApe2.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtAluApe2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtTelefono
            // 
            this.txtTelefono.AcceptsReturn = false;
            this.txtTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTelefono.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTelefono.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTelefono.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtTelefono.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosPersonales, "numeroTelefono", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTelefono.HideSelection = true;
            this.txtTelefono.Label = "Teléfono:";
            this.txtTelefono.Lines = new string[0];
            this.txtTelefono.Location = new System.Drawing.Point(577, 72);
            this.txtTelefono.MaxLength = 32767;
            this.txtTelefono.Multiline = false;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.PasswordChar = '\0';
            this.txtTelefono.PlaceHolderText = null;
            this.txtTelefono.ReadOnly = false;
            this.txtTelefono.Requerido = false;
            this.txtTelefono.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTelefono.SelectionLength = 0;
            this.txtTelefono.SelectionStart = 0;
            this.txtTelefono.Size = new System.Drawing.Size(281, 39);
            this.txtTelefono.SoloNumeros = false;
            this.txtTelefono.TabIndex = 6;
            this.txtTelefono.Tag = "AluTelefono1|AluTelefono2";
            this.txtTelefono.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtTelefono.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // cboPaisNac
            // 
            this.cboPaisNac.Alpha3 = null;
            this.cboPaisNac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPaisNac.DataBindings.Add(new System.Windows.Forms.Binding("Alpha3", this.bsDatosPersonales, "pais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboPaisNac.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPaisNac.DropDownHeight = 200;
            this.cboPaisNac.DropDownWidth = 261;
            this.cboPaisNac.DroppedDown = false;
            this.cboPaisNac.FormattingEnabled = true;
            this.cboPaisNac.Label = "País Nac.:";
            this.cboPaisNac.Location = new System.Drawing.Point(4, 73);
            this.cboPaisNac.MaxDropDownItems = 8;
            this.cboPaisNac.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboPaisNac.Name = "cboPaisNac";
            this.cboPaisNac.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cboPaisNac.Requerido = true;
            this.cboPaisNac.SelectedIndex = -1;
            this.cboPaisNac.SelectedItem = null;
            this.cboPaisNac.Size = new System.Drawing.Size(261, 37);
            this.cboPaisNac.Sorted = false;
            this.cboPaisNac.TabIndex = 4;
            this.cboPaisNac.Tag = "AluCodPais";
            this.cboPaisNac.Value = 0;
            this.cboPaisNac.SelectedIndexChanged += new System.EventHandler(this.cboPaisNac_SelectedIndexChanged);
            // 
            // cboNacionalidad
            // 
            this.cboNacionalidad.Alpha3 = null;
            this.cboNacionalidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboNacionalidad.DataBindings.Add(new System.Windows.Forms.Binding("Alpha3", this.bsDatosPersonales, "nacionalidad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboNacionalidad.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboNacionalidad.DropDownHeight = 200;
            this.cboNacionalidad.DropDownWidth = 297;
            this.cboNacionalidad.DroppedDown = false;
            this.cboNacionalidad.FormattingEnabled = true;
            this.cboNacionalidad.Label = "Nacionalidad:";
            this.cboNacionalidad.Location = new System.Drawing.Point(273, 73);
            this.cboNacionalidad.MaxDropDownItems = 8;
            this.cboNacionalidad.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboNacionalidad.Name = "cboNacionalidad";
            this.cboNacionalidad.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cboNacionalidad.Requerido = true;
            this.cboNacionalidad.SelectedIndex = -1;
            this.cboNacionalidad.SelectedItem = null;
            this.cboNacionalidad.Size = new System.Drawing.Size(297, 37);
            this.cboNacionalidad.Sorted = false;
            this.cboNacionalidad.TabIndex = 5;
            this.cboNacionalidad.Tag = "AluCodNacional";
            this.cboNacionalidad.Value = 0;
            // 
            // cboSexo1
            // 
            this.cboSexo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSexo1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsDatosPersonales, "sexo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboSexo1.DisplayMember = "Value";
            this.cboSexo1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboSexo1.DropDownHeight = 200;
            this.cboSexo1.DropDownWidth = 280;
            this.cboSexo1.DroppedDown = false;
            this.cboSexo1.Label = "Sexo";
            this.cboSexo1.Location = new System.Drawing.Point(865, 12);
            this.cboSexo1.MaxDropDownItems = 8;
            this.cboSexo1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboSexo1.Name = "cboSexo1";
            this.cboSexo1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboSexo1.Requerido = false;
            this.cboSexo1.SelectedIndex = -1;
            this.cboSexo1.SelectedItem = null;
            this.cboSexo1.Size = new System.Drawing.Size(280, 37);
            this.cboSexo1.Sorted = false;
            this.cboSexo1.TabIndex = 3;
            this.cboSexo1.Value = null;
            this.cboSexo1.ValueMember = "Key";
            // 
            // gnPanelCambioMarchas
            // 
            this.gnPanelCambioMarchas.Controls.Add(this.checkCambioAuto);
            this.gnPanelCambioMarchas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanelCambioMarchas.Location = new System.Drawing.Point(462, 3);
            this.gnPanelCambioMarchas.Name = "gnPanelCambioMarchas";
            this.gnPanelCambioMarchas.Size = new System.Drawing.Size(235, 60);
            this.gnPanelCambioMarchas.TabIndex = 9;
            // 
            // checkCambioAuto
            // 
            this.checkCambioAuto.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSDatosSolicitud, "cambioMarchas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkCambioAuto.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkCambioAuto.Location = new System.Drawing.Point(0, 0);
            this.checkCambioAuto.Margin = new System.Windows.Forms.Padding(2);
            this.checkCambioAuto.Name = "checkCambioAuto";
            this.checkCambioAuto.Size = new System.Drawing.Size(235, 60);
            this.checkCambioAuto.TabIndex = 84;
            this.checkCambioAuto.Value = "N";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 8;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.Controls.Add(this.cboTipoVia, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtNombreVia, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtNumero, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtKm, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtHm, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtBloque, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtPortal, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtEscalera, 5, 1);
            this.tableLayoutPanel5.Controls.Add(this.gnPanel2, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.txtPlanta, 6, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtPuerta, 7, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1149, 193);
            this.tableLayoutPanel5.TabIndex = 93;
            // 
            // cboTipoVia
            // 
            this.cboTipoVia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.SetColumnSpan(this.cboTipoVia, 2);
            this.cboTipoVia.DataBindings.Add(new System.Windows.Forms.Binding("TipoViaINE", this.bsDatosDireccion, "tipoViaINE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboTipoVia.DisplayMember = "Nombre";
            this.cboTipoVia.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTipoVia.DropDownHeight = 200;
            this.cboTipoVia.DropDownWidth = 278;
            this.cboTipoVia.DroppedDown = false;
            this.cboTipoVia.FormattingEnabled = true;
            this.cboTipoVia.IdTipoVia = "";
            this.cboTipoVia.Label = "Tipo Via:";
            this.cboTipoVia.Location = new System.Drawing.Point(4, 13);
            this.cboTipoVia.MaxDropDownItems = 8;
            this.cboTipoVia.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboTipoVia.MostrarTodos = false;
            this.cboTipoVia.Name = "cboTipoVia";
            this.cboTipoVia.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cboTipoVia.Requerido = true;
            this.cboTipoVia.SelectedIndex = -1;
            this.cboTipoVia.SelectedItem = null;
            this.cboTipoVia.Size = new System.Drawing.Size(278, 37);
            this.cboTipoVia.Sorted = false;
            this.cboTipoVia.TabIndex = 14;
            this.cboTipoVia.Tag = "CodTipoVia";
            this.cboTipoVia.TextoTodos = "Todos";
            this.cboTipoVia.TipoViaINE = "";
            this.cboTipoVia.ValueMember = "Id";
            // 
            // txtNombreVia
            // 
            this.txtNombreVia.AcceptsReturn = false;
            this.txtNombreVia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreVia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNombreVia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNombreVia.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.tableLayoutPanel5.SetColumnSpan(this.txtNombreVia, 6);
            this.txtNombreVia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosDireccion, "nombreVia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNombreVia.HideSelection = true;
            this.txtNombreVia.Label = "Nombre Vía:";
            this.txtNombreVia.Lines = new string[0];
            this.txtNombreVia.Location = new System.Drawing.Point(289, 12);
            this.txtNombreVia.MaxLength = 32767;
            this.txtNombreVia.Multiline = false;
            this.txtNombreVia.Name = "txtNombreVia";
            this.txtNombreVia.PasswordChar = '\0';
            this.txtNombreVia.PlaceHolderText = null;
            this.txtNombreVia.ReadOnly = false;
            this.txtNombreVia.Requerido = true;
            this.txtNombreVia.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNombreVia.SelectionLength = 0;
            this.txtNombreVia.SelectionStart = 0;
            this.txtNombreVia.Size = new System.Drawing.Size(857, 39);
            this.txtNombreVia.SoloNumeros = false;
            this.txtNombreVia.TabIndex = 15;
            this.txtNombreVia.Tag = "AluDomicilio";
            this.txtNombreVia.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtNombreVia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = false;
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNumero.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNumero.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosDireccion, "numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.HideSelection = true;
            this.txtNumero.Label = "Número:";
            this.txtNumero.Lines = new string[0];
            this.txtNumero.Location = new System.Drawing.Point(3, 76);
            this.txtNumero.MaxLength = 32767;
            this.txtNumero.Multiline = false;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.PasswordChar = '\0';
            this.txtNumero.PlaceHolderText = null;
            this.txtNumero.ReadOnly = false;
            this.txtNumero.Requerido = true;
            this.txtNumero.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNumero.SelectionLength = 0;
            this.txtNumero.SelectionStart = 0;
            this.txtNumero.Size = new System.Drawing.Size(137, 39);
            this.txtNumero.SoloNumeros = false;
            this.txtNumero.TabIndex = 16;
            this.txtNumero.Tag = "AluNDomicilio";
            this.txtNumero.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtKm
            // 
            this.txtKm.AcceptsReturn = false;
            this.txtKm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtKm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtKm.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtKm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosDireccion, "km", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtKm.HideSelection = true;
            this.txtKm.Label = "Km:";
            this.txtKm.Lines = new string[0];
            this.txtKm.Location = new System.Drawing.Point(146, 76);
            this.txtKm.MaxLength = 32767;
            this.txtKm.Multiline = false;
            this.txtKm.Name = "txtKm";
            this.txtKm.PasswordChar = '\0';
            this.txtKm.PlaceHolderText = null;
            this.txtKm.ReadOnly = false;
            this.txtKm.Requerido = false;
            this.txtKm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKm.SelectionLength = 0;
            this.txtKm.SelectionStart = 0;
            this.txtKm.Size = new System.Drawing.Size(137, 39);
            this.txtKm.SoloNumeros = false;
            this.txtKm.TabIndex = 17;
            this.txtKm.Tag = "AluKm";
            this.txtKm.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtHm
            // 
            this.txtHm.AcceptsReturn = false;
            this.txtHm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHm.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtHm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosDireccion, "hm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtHm.HideSelection = true;
            this.txtHm.Label = "Hm:";
            this.txtHm.Lines = new string[0];
            this.txtHm.Location = new System.Drawing.Point(289, 76);
            this.txtHm.MaxLength = 32767;
            this.txtHm.Multiline = false;
            this.txtHm.Name = "txtHm";
            this.txtHm.PasswordChar = '\0';
            this.txtHm.PlaceHolderText = null;
            this.txtHm.ReadOnly = false;
            this.txtHm.Requerido = false;
            this.txtHm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHm.SelectionLength = 0;
            this.txtHm.SelectionStart = 0;
            this.txtHm.Size = new System.Drawing.Size(137, 39);
            this.txtHm.SoloNumeros = false;
            this.txtHm.TabIndex = 18;
            this.txtHm.Tag = "AluHm";
            this.txtHm.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtHm.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtBloque
            // 
            this.txtBloque.AcceptsReturn = false;
            this.txtBloque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBloque.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBloque.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBloque.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtBloque.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosDireccion, "bloque", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBloque.HideSelection = true;
            this.txtBloque.Label = "Bloque:";
            this.txtBloque.Lines = new string[0];
            this.txtBloque.Location = new System.Drawing.Point(432, 76);
            this.txtBloque.MaxLength = 32767;
            this.txtBloque.Multiline = false;
            this.txtBloque.Name = "txtBloque";
            this.txtBloque.PasswordChar = '\0';
            this.txtBloque.PlaceHolderText = null;
            this.txtBloque.ReadOnly = false;
            this.txtBloque.Requerido = false;
            this.txtBloque.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBloque.SelectionLength = 0;
            this.txtBloque.SelectionStart = 0;
            this.txtBloque.Size = new System.Drawing.Size(137, 39);
            this.txtBloque.SoloNumeros = false;
            this.txtBloque.TabIndex = 19;
            this.txtBloque.Tag = "AluBloque";
            this.txtBloque.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtBloque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtPortal
            // 
            this.txtPortal.AcceptsReturn = false;
            this.txtPortal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPortal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPortal.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtPortal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosDireccion, "portal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPortal.HideSelection = true;
            this.txtPortal.Label = "Portal:";
            this.txtPortal.Lines = new string[0];
            this.txtPortal.Location = new System.Drawing.Point(575, 76);
            this.txtPortal.MaxLength = 32767;
            this.txtPortal.Multiline = false;
            this.txtPortal.Name = "txtPortal";
            this.txtPortal.PasswordChar = '\0';
            this.txtPortal.PlaceHolderText = null;
            this.txtPortal.ReadOnly = false;
            this.txtPortal.Requerido = false;
            this.txtPortal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPortal.SelectionLength = 0;
            this.txtPortal.SelectionStart = 0;
            this.txtPortal.Size = new System.Drawing.Size(137, 39);
            this.txtPortal.SoloNumeros = false;
            this.txtPortal.TabIndex = 20;
            this.txtPortal.Tag = "AluPortal";
            this.txtPortal.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtPortal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtEscalera
            // 
            this.txtEscalera.AcceptsReturn = false;
            this.txtEscalera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEscalera.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtEscalera.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtEscalera.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtEscalera.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosDireccion, "escalera", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEscalera.HideSelection = true;
            this.txtEscalera.Label = "Escalera:";
            this.txtEscalera.Lines = new string[0];
            this.txtEscalera.Location = new System.Drawing.Point(718, 76);
            this.txtEscalera.MaxLength = 32767;
            this.txtEscalera.Multiline = false;
            this.txtEscalera.Name = "txtEscalera";
            this.txtEscalera.PasswordChar = '\0';
            this.txtEscalera.PlaceHolderText = null;
            this.txtEscalera.ReadOnly = false;
            this.txtEscalera.Requerido = false;
            this.txtEscalera.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEscalera.SelectionLength = 0;
            this.txtEscalera.SelectionStart = 0;
            this.txtEscalera.Size = new System.Drawing.Size(137, 39);
            this.txtEscalera.SoloNumeros = false;
            this.txtEscalera.TabIndex = 21;
            this.txtEscalera.Tag = "AluEscalera";
            this.txtEscalera.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtEscalera.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // gnPanel2
            // 
            this.gnPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.SetColumnSpan(this.gnPanel2, 8);
            this.gnPanel2.Controls.Add(this.cpProvMunPobl1);
            this.gnPanel2.Location = new System.Drawing.Point(3, 131);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(1143, 59);
            this.gnPanel2.TabIndex = 8;
            // 
            // cpProvMunPobl1
            // 
            this.cpProvMunPobl1.AutoSize = true;
            this.cpProvMunPobl1.CodigoPostal = null;
            this.cpProvMunPobl1.DataBindings.Add(new System.Windows.Forms.Binding("CodigoPostal", this.bsDatosDireccion, "codigoPostal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cpProvMunPobl1.DataBindings.Add(new System.Windows.Forms.Binding("IdMunicipio", this.bsDatosDireccion, "municipio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cpProvMunPobl1.DataBindings.Add(new System.Windows.Forms.Binding("IdProvincia", this.bsDatosDireccion, "provincia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cpProvMunPobl1.DataBindings.Add(new System.Windows.Forms.Binding("Poblacion", this.bsDatosDireccion, "poblacion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cpProvMunPobl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpProvMunPobl1.IdMunicipio = null;
            this.cpProvMunPobl1.IdProvincia = null;
            this.cpProvMunPobl1.Location = new System.Drawing.Point(0, 0);
            this.cpProvMunPobl1.Margin = new System.Windows.Forms.Padding(0);
            this.cpProvMunPobl1.Municipio = null;
            this.cpProvMunPobl1.Name = "cpProvMunPobl1";
            this.cpProvMunPobl1.Poblacion = null;
            this.cpProvMunPobl1.Size = new System.Drawing.Size(1143, 59);
            this.cpProvMunPobl1.TabIndex = 24;
            // 
            // txtPlanta
            // 
            this.txtPlanta.AcceptsReturn = false;
            this.txtPlanta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlanta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPlanta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPlanta.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtPlanta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosDireccion, "planta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPlanta.HideSelection = true;
            this.txtPlanta.Label = "Planta:";
            this.txtPlanta.Lines = new string[0];
            this.txtPlanta.Location = new System.Drawing.Point(861, 76);
            this.txtPlanta.MaxLength = 32767;
            this.txtPlanta.Multiline = false;
            this.txtPlanta.Name = "txtPlanta";
            this.txtPlanta.PasswordChar = '\0';
            this.txtPlanta.PlaceHolderText = null;
            this.txtPlanta.ReadOnly = false;
            this.txtPlanta.Requerido = false;
            this.txtPlanta.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPlanta.SelectionLength = 0;
            this.txtPlanta.SelectionStart = 0;
            this.txtPlanta.Size = new System.Drawing.Size(137, 39);
            this.txtPlanta.SoloNumeros = false;
            this.txtPlanta.TabIndex = 22;
            this.txtPlanta.Tag = "AluPiso";
            this.txtPlanta.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtPlanta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // txtPuerta
            // 
            this.txtPuerta.AcceptsReturn = false;
            this.txtPuerta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPuerta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPuerta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPuerta.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.ColorPredeterminado;
            this.txtPuerta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatosDireccion, "puerta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPuerta.HideSelection = true;
            this.txtPuerta.Label = "Puerta:";
            this.txtPuerta.Lines = new string[0];
            this.txtPuerta.Location = new System.Drawing.Point(1004, 76);
            this.txtPuerta.MaxLength = 32767;
            this.txtPuerta.Multiline = false;
            this.txtPuerta.Name = "txtPuerta";
            this.txtPuerta.PasswordChar = '\0';
            this.txtPuerta.PlaceHolderText = null;
            this.txtPuerta.ReadOnly = false;
            this.txtPuerta.Requerido = false;
            this.txtPuerta.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPuerta.SelectionLength = 0;
            this.txtPuerta.SelectionStart = 0;
            this.txtPuerta.Size = new System.Drawing.Size(142, 39);
            this.txtPuerta.SoloNumeros = false;
            this.txtPuerta.TabIndex = 23;
            this.txtPuerta.Tag = "AluLetra";
            this.txtPuerta.TamanoLetra = RalriRia.Temas.TamanoLetra.NoInicializado;
            this.txtPuerta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.99309F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.98084F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.02607F));
            this.tableLayoutPanel6.Controls.Add(this.cboVehiculo, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.comboIdiomas, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.cboProfesor, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.cmbTasas, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.gnPanelCambioMarchas, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.06079F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.38461F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1149, 329);
            this.tableLayoutPanel6.TabIndex = 95;
            // 
            // cboVehiculo
            // 
            this.cboVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel6.SetColumnSpan(this.cboVehiculo, 2);
            this.cboVehiculo.DisplayMember = "NombreCompleto";
            this.cboVehiculo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboVehiculo.DropDownHeight = 200;
            this.cboVehiculo.DropDownWidth = 682;
            this.cboVehiculo.DroppedDown = false;
            this.cboVehiculo.FormattingEnabled = true;
            this.cboVehiculo.IdVehiculo = 0;
            this.cboVehiculo.Label = "Vehículo:";
            this.cboVehiculo.Location = new System.Drawing.Point(463, 71);
            this.cboVehiculo.MaxDropDownItems = 8;
            this.cboVehiculo.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboVehiculo.MostrarNinguno = true;
            this.cboVehiculo.MostrarTodos = false;
            this.cboVehiculo.Name = "cboVehiculo";
            this.cboVehiculo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cboVehiculo.Requerido = false;
            this.cboVehiculo.SelectedIndex = -1;
            this.cboVehiculo.SelectedItem = null;
            this.cboVehiculo.Size = new System.Drawing.Size(682, 37);
            this.cboVehiculo.SoloActivos = true;
            this.cboVehiculo.Sorted = false;
            this.cboVehiculo.TabIndex = 6;
            this.cboVehiculo.Tag = "AluIdiId";
            this.cboVehiculo.ValueMember = "Id";
            // 
            // comboIdiomas
            // 
            this.comboIdiomas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboIdiomas.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bSDatosSolicitud, "idioma", true));
            this.comboIdiomas.DGT = true;
            this.comboIdiomas.DisplayMember = "Nombre";
            this.comboIdiomas.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboIdiomas.DropDownHeight = 200;
            this.comboIdiomas.DropDownWidth = 441;
            this.comboIdiomas.DroppedDown = false;
            this.comboIdiomas.FormattingEnabled = true;
            this.comboIdiomas.Label = "Idioma Prueba:";
            this.comboIdiomas.Location = new System.Drawing.Point(704, 14);
            this.comboIdiomas.MaxDropDownItems = 8;
            this.comboIdiomas.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboIdiomas.Name = "comboIdiomas";
            this.comboIdiomas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboIdiomas.Requerido = false;
            this.comboIdiomas.SelectedIndex = -1;
            this.comboIdiomas.SelectedItem = null;
            this.comboIdiomas.Size = new System.Drawing.Size(441, 37);
            this.comboIdiomas.Sorted = false;
            this.comboIdiomas.TabIndex = 4;
            this.comboIdiomas.Tag = "AluIdiId";
            this.comboIdiomas.Value = "";
            this.comboIdiomas.ValueMember = "Id";
            // 
            // cboProfesor
            // 
            this.cboProfesor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboProfesor.DisplayMember = "NombreCompleto";
            this.cboProfesor.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboProfesor.DropDownHeight = 200;
            this.cboProfesor.DropDownWidth = 451;
            this.cboProfesor.DroppedDown = false;
            this.cboProfesor.FormattingEnabled = true;
            this.cboProfesor.IdProfesor = -1;
            this.cboProfesor.Label = "Profesor:";
            this.cboProfesor.Location = new System.Drawing.Point(4, 71);
            this.cboProfesor.MaxDropDownItems = 8;
            this.cboProfesor.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboProfesor.MostrarNinguno = true;
            this.cboProfesor.MostrarTodos = false;
            this.cboProfesor.Name = "cboProfesor";
            this.cboProfesor.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cboProfesor.Requerido = false;
            this.cboProfesor.SelectedIndex = -1;
            this.cboProfesor.SelectedItem = null;
            this.cboProfesor.Size = new System.Drawing.Size(451, 37);
            this.cboProfesor.SoloActivos = true;
            this.cboProfesor.Sorted = false;
            this.cboProfesor.TabIndex = 6;
            this.cboProfesor.Tag = "AluIdiId";
            this.cboProfesor.ValueMember = "Id";
            // 
            // cmbTasas
            // 
            this.cmbTasas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTasas.DataBindings.Add(new System.Windows.Forms.Binding("TextoLibre", this.bSDatosSolicitud, "tasa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTasas.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTasas.DropDownHeight = 200;
            this.cmbTasas.DropDownWidth = 451;
            this.cmbTasas.DroppedDown = false;
            this.cmbTasas.FormattingEnabled = true;
            this.cmbTasas.Label = "Tasa:";
            this.cmbTasas.Location = new System.Drawing.Point(4, 14);
            this.cmbTasas.MaxDropDownItems = 8;
            this.cmbTasas.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbTasas.Name = "cmbTasas";
            this.cmbTasas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmbTasas.Requerido = true;
            this.cmbTasas.SelectedIndex = -1;
            this.cmbTasas.SelectedItem = null;
            this.cmbTasas.Size = new System.Drawing.Size(451, 37);
            this.cmbTasas.Sorted = false;
            this.cmbTasas.TabIndex = 83;
            this.cmbTasas.TextoLibre = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel6.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.restricciones1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.exenciones1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 116);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(694, 210);
            this.tableLayoutPanel1.TabIndex = 87;
            // 
            // restricciones1
            // 
            this.restricciones1.CondicionesRestrictivas = false;
            this.restricciones1.DataBindings.Add(new System.Windows.Forms.Binding("CondicionesRestrictivas", this.bsDatosReconocimiento, "condicionesRestrictivas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.restricciones1.DataBindings.Add(new System.Windows.Forms.Binding("Lentes", this.bsDatosReconocimiento, "lentes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.restricciones1.DataBindings.Add(new System.Windows.Forms.Binding("ValidezLimitada", this.bsDatosReconocimiento, "validezLimitada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.restricciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.restricciones1.Lentes = false;
            this.restricciones1.Location = new System.Drawing.Point(3, 3);
            this.restricciones1.Name = "restricciones1";
            this.restricciones1.Size = new System.Drawing.Size(341, 204);
            this.restricciones1.TabIndex = 87;
            this.restricciones1.ValidezLimitada = false;
            // 
            // exenciones1
            // 
            this.exenciones1.Circulacion = false;
            this.exenciones1.DataBindings.Add(new System.Windows.Forms.Binding("Circulacion", this.bsExenciones, "circulacion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.exenciones1.DataBindings.Add(new System.Windows.Forms.Binding("Destreza", this.bsExenciones, "destreza", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.exenciones1.DataBindings.Add(new System.Windows.Forms.Binding("Especifico", this.bsExenciones, "especifico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.exenciones1.DataBindings.Add(new System.Windows.Forms.Binding("TeoricoComun", this.bsExenciones, "teoricoComun", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.exenciones1.Destreza = false;
            this.exenciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exenciones1.Especifico = false;
            this.exenciones1.Location = new System.Drawing.Point(350, 3);
            this.exenciones1.Name = "exenciones1";
            this.exenciones1.Size = new System.Drawing.Size(341, 204);
            this.exenciones1.TabIndex = 88;
            this.exenciones1.TeoricoComun = false;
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
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 22;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.SoloIconos;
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
            // gnFlowLayoutPanel1
            // 
            this.gnFlowLayoutPanel1.AlternarExpandido = false;
            this.gnFlowLayoutPanel1.AnchoColumna = 0;
            this.gnFlowLayoutPanel1.AplicarEscalado = true;
            this.gnFlowLayoutPanel1.AutoScroll = true;
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox1);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnPanel1);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox2);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox3);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox4);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox5);
            this.gnFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnFlowLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.gnFlowLayoutPanel1.Name = "gnFlowLayoutPanel1";
            this.gnFlowLayoutPanel1.Size = new System.Drawing.Size(1184, 711);
            this.gnFlowLayoutPanel1.TabIndex = 23;
            // 
            // gnAccordionBox1
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox1, 1);
            this.gnAccordionBox1.Controls.Add(this.tableLayoutPanel7);
            this.gnAccordionBox1.Expanded = true;
            this.gnAccordionBox1.Location = new System.Drawing.Point(3, 3);
            this.gnAccordionBox1.Name = "gnAccordionBox1";
            this.gnAccordionBox1.Size = new System.Drawing.Size(968, 100);
            this.gnAccordionBox1.TabIndex = 0;
            this.gnAccordionBox1.TabStop = false;
            this.gnAccordionBox1.Text = "Datos tramitabilidad";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.Controls.Add(this.cboAluPermiso, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtAluFNac, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtAluDni, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(962, 62);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // gnPanel1
            // 
            this.gnPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gnFlowLayoutPanel1.SetColumns(this.gnPanel1, 1);
            this.gnPanel1.Controls.Add(this.chkJustificante);
            this.gnPanel1.Location = new System.Drawing.Point(977, 3);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(157, 100);
            this.gnPanel1.TabIndex = 106;
            // 
            // gnAccordionBox2
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox2, 1);
            this.gnAccordionBox2.Controls.Add(this.tableLayoutPanel2);
            this.gnAccordionBox2.Expanded = true;
            this.gnAccordionBox2.Location = new System.Drawing.Point(3, 109);
            this.gnAccordionBox2.Name = "gnAccordionBox2";
            this.gnAccordionBox2.Size = new System.Drawing.Size(1155, 221);
            this.gnAccordionBox2.TabIndex = 102;
            this.gnAccordionBox2.TabStop = false;
            this.gnAccordionBox2.Text = "Datos personales";
            // 
            // gnAccordionBox3
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox3, 1);
            this.gnAccordionBox3.Controls.Add(this.tableLayoutPanel5);
            this.gnAccordionBox3.Expanded = true;
            this.gnAccordionBox3.Location = new System.Drawing.Point(3, 336);
            this.gnAccordionBox3.Name = "gnAccordionBox3";
            this.gnAccordionBox3.Size = new System.Drawing.Size(1155, 231);
            this.gnAccordionBox3.TabIndex = 103;
            this.gnAccordionBox3.TabStop = false;
            this.gnAccordionBox3.Text = "Domicilio";
            // 
            // gnAccordionBox4
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox4, 1);
            this.gnAccordionBox4.Controls.Add(this.tableLayoutPanel6);
            this.gnAccordionBox4.Expanded = true;
            this.gnAccordionBox4.Location = new System.Drawing.Point(3, 573);
            this.gnAccordionBox4.Name = "gnAccordionBox4";
            this.gnAccordionBox4.Size = new System.Drawing.Size(1155, 367);
            this.gnAccordionBox4.TabIndex = 104;
            this.gnAccordionBox4.TabStop = false;
            this.gnAccordionBox4.Text = "Datos de solicitud";
            // 
            // gnAccordionBox5
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox5, 1);
            this.gnAccordionBox5.Controls.Add(this.panel2);
            this.gnAccordionBox5.Expanded = true;
            this.gnAccordionBox5.Location = new System.Drawing.Point(3, 946);
            this.gnAccordionBox5.Name = "gnAccordionBox5";
            this.gnAccordionBox5.Size = new System.Drawing.Size(1152, 281);
            this.gnAccordionBox5.TabIndex = 105;
            this.gnAccordionBox5.TabStop = false;
            this.gnAccordionBox5.Text = "Documentación asociada";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listView1);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 35);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1146, 243);
            this.panel2.TabIndex = 98;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnFichero,
            this.columnTipo});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 39);
            this.listView1.Margin = new System.Windows.Forms.Padding(2);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1146, 204);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnFichero
            // 
            this.columnFichero.Text = "Fichero";
            this.columnFichero.Width = 200;
            // 
            // columnTipo
            // 
            this.columnTipo.Text = "Tipo";
            this.columnTipo.Width = 200;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.DropDownButtonWidth = 18;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.MargenDerecho = 1;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1024, 32);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AccId = 0;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(78, 36);
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AccId = 0;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(75, 36);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "Selección de nuevo elemento";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.DropDownButtonWidth = 18;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(0, 0);
            this.miniToolStrip.MargenDerecho = 1;
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.miniToolStrip.Size = new System.Drawing.Size(1024, 32);
            this.miniToolStrip.TabIndex = 0;
            // 
            // GenerarSolicitudAUES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 766);
            this.Controls.Add(this.gnFlowLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(1200, 805);
            this.Name = "GenerarSolicitudAUES";
            this.Text = "Convocatoria alumno a examen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.GenerarSolicitudAUES_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bSTramitabilidad)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosPersonales)).EndInit();
            this.gnPanelCambioMarchas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bSDatosSolicitud)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosDireccion)).EndInit();
            this.gnPanel2.ResumeLayout(false);
            this.gnPanel2.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosReconocimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExenciones)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnFlowLayoutPanel1.ResumeLayout(false);
            this.gnAccordionBox1.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.gnAccordionBox2.ResumeLayout(false);
            this.gnAccordionBox3.ResumeLayout(false);
            this.gnAccordionBox4.ResumeLayout(false);
            this.gnAccordionBox5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BindingSource bSTramitabilidad;
        private BindingSource bsDatosPersonales;
        private ObdeTro.Controles.Combos.CboSexo cboSexo1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.TextBoxes.GnTextBox txtAluNombre;
        private RalriRia.TextBoxes.GnTextBox txtAluApe1;
        private RalriRia.TextBoxes.GnTextBox txtAluApe2;
        private RalriRia.TextBoxes.GnTextBox txtTelefono;
        private ObdeTro.Controles.Combos.CboPaises cboPaisNac;
        private ObdeTro.Controles.Combos.CboPaises cboNacionalidad;
        private RalriRia.TextBoxes.GnTextBox txtAluDni;
        private RalriRia.DateTimePickers.GnDateTimePicker txtAluFNac;
        private ObdeTro.Controles.Combos.CboPermisos cboAluPermiso;
        private BindingSource bsDatosDireccion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private ObdeTro.Controles.Combos.CboTiposVia cboTipoVia;
        private RalriRia.TextBoxes.GnTextBox txtNombreVia;
        private RalriRia.TextBoxes.GnTextBox txtNumero;
        private RalriRia.TextBoxes.GnTextBox txtKm;
        private RalriRia.TextBoxes.GnTextBox txtHm;
        private RalriRia.TextBoxes.GnTextBox txtBloque;
        private RalriRia.TextBoxes.GnTextBox txtPortal;
        private RalriRia.TextBoxes.GnTextBox txtEscalera;
        private RalriRia.TextBoxes.GnTextBox txtPlanta;
        private RalriRia.TextBoxes.GnTextBox txtPuerta;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private ObdeTro.Controles.Combos.CboProfesores cboProfesor;
        private ObdeTro.Controles.Combos.CboVehiculos cboVehiculo;
        private RalriRia.Combos.ComboLibre cmbTasas;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.TextBoxes.GnTextBox txtEmail;
        private ValdaRio.Examenes.AUESfolder.ControlesSolicitud.ToggleButtonCambioMarchas checkCambioAuto;
        private RalriRia.Botones.GnToggleButtonLabel chkJustificante;
        private RalriRia.Paneles.GnFlowLayoutPanel gnFlowLayoutPanel1;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox2;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox3;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObdeTro.Controles.Combos.CboIdiomas comboIdiomas;
        private System.Windows.Forms.BindingSource bSDatosSolicitud;
        private ObdeTro.Controles.Listas.Restricciones restricciones1;
        private System.Windows.Forms.BindingSource bsDatosReconocimiento;
        private ObdeTro.Controles.Listas.ExencionesPruebas exenciones1;
        private System.Windows.Forms.BindingSource bsExenciones;
        private ValdaRio.Examenes.AUESfolder.ControlesSolicitud.CPProvMunPobl cpProvMunPobl1;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnFichero;
        private System.Windows.Forms.ColumnHeader columnTipo;
        private RalriRia.ToolStripControls.GnToolStripPequeno toolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo toolStripButton1;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar toolStripButton2;
        private RalriRia.Paneles.GnPanel gnPanel1;
        private RalriRia.Paneles.GnPanel gnPanel2;
        private RalriRia.ToolStripControls.GnToolStripPequeno miniToolStrip;
        private RalriRia.Paneles.GnPanel gnPanelCambioMarchas;
    }
}
