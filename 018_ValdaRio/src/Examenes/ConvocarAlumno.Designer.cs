namespace ValdaRio.Examenes
{
    partial class ConvocarAlumno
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvocarAlumno));
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.toolStripPrivilegio = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.textAdvertencia2 = new RalriRia.TextBoxes.GnTextBox();
            this.comboTipo = new RalriRia.Combos.GnComboBox(this.components);
            this.textBoxNSolicitud = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.textBox1 = new RalriRia.TextBoxes.GnTextBox();
            this.comboTMC = new RalriRia.Combos.GnComboBox(this.components);
            this.dateXFPresentacion = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimePicker1 = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.textBoxAluNombre = new RalriRia.TextBoxes.GnTextBox();
            this.textBoxPrfNombre = new RalriRia.TextBoxes.GnTextBox();
            this.textBox12 = new RalriRia.TextBoxes.GnTextBox();
            this.nullableDateTimePicker5 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.comboIdiomas = new RalriRia.Combos.GnComboBox(this.components);
            this.checkCambioAuto = new RalriRia.Botones.GnToggleButtonLabel();
            this.cmbTasas = new RalriRia.Combos.GnComboBox(this.components);
            this.checkTasa = new RalriRia.Botones.GnToggleButtonLabel();
            this.textBoxNConvocatoria = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.textBoxConvocatoriaExamen = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.chkReserva = new RalriRia.Botones.GnToggleButtonLabel();
            this.listBoxNClases = new RalriRia.Listas.GnListBox();
            this.textBoxClases = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.gnGroupBoxVehiculo = new RalriRia.Paneles.GnGroupBox();
            this.dataGridVeh = new RalriRia.Grid.GNGrid();
            this.VehId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apellido1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apellido2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gnGroupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.restricciones1 = new ObdeTro.Controles.Listas.Restricciones();
            this.gnGroupBox3 = new RalriRia.Paneles.GnGroupBox();
            this.exencionesPruebas1 = new ObdeTro.Controles.Listas.ExencionesPruebas();
            this.gnFlowLayoutPanel1 = new RalriRia.Paneles.GnFlowLayoutPanel();
            this.gnAccordionBox1 = new RalriRia.Paneles.GnAccordionBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.gnGroupBox4 = new RalriRia.Paneles.GnGroupBox();
            this.otrosDatosConvocatoria1 = new ObdeTro.Controles.Listas.OtrosDatosConvocatoria();
            this.gFoto1 = new ObdeTro.Componentes.GFoto();
            this.gnAccordionBox3 = new RalriRia.Paneles.GnAccordionBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.gnLabelTasa = new RalriRia.Labels.GnLabelH4();
            this.textObservaciones = new RalriRia.TextBoxes.GnTextBox();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.gnPanel3 = new RalriRia.Paneles.GnPanel();
            this.gnAccordionPractica = new RalriRia.Paneles.GnAccordionBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gFotoPrf = new ObdeTro.Componentes.GFoto();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.gnGroupBoxVehiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVeh)).BeginInit();
            this.gnGroupBox2.SuspendLayout();
            this.gnGroupBox3.SuspendLayout();
            this.gnFlowLayoutPanel1.SuspendLayout();
            this.gnAccordionBox1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gnGroupBox4.SuspendLayout();
            this.gnAccordionBox3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.gnPanel3.SuspendLayout();
            this.gnAccordionPractica.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.toolStripPrivilegio,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 37;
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
            // toolStripPrivilegio
            // 
            this.toolStripPrivilegio.AccId = 0;
            this.toolStripPrivilegio.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripPrivilegio.ForeColor = System.Drawing.Color.Black;
            this.toolStripPrivilegio.Name = "toolStripPrivilegio";
            this.toolStripPrivilegio.Size = new System.Drawing.Size(245, 52);
            this.toolStripPrivilegio.Svg = RalriRia.Clases.SvgFile.GetFrom("Liberar", ValdaRio.Properties.Resources.Liberar);
            this.toolStripPrivilegio.Text = "Saltarse restricciones";
            this.toolStripPrivilegio.Click += new System.EventHandler(this.toolStripPrivilegio_Click);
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
            // textAdvertencia2
            // 
            this.textAdvertencia2.AcceptsReturn = false;
            this.textAdvertencia2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textAdvertencia2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textAdvertencia2.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.gnFlowLayoutPanel1.SetColumns(this.textAdvertencia2, 1);
            this.textAdvertencia2.Enabled = false;
            this.textAdvertencia2.HideSelection = true;
            this.textAdvertencia2.Label = "Incidencias";
            this.textAdvertencia2.Lines = new string[] {
        "Sin incidencias"};
            this.textAdvertencia2.Location = new System.Drawing.Point(3, 13);
            this.textAdvertencia2.MaxLength = 32767;
            this.textAdvertencia2.Multiline = true;
            this.textAdvertencia2.Name = "textAdvertencia2";
            this.textAdvertencia2.PasswordChar = '\0';
            this.textAdvertencia2.PlaceHolderText = null;
            this.textAdvertencia2.ReadOnly = false;
            this.textAdvertencia2.Requerido = false;
            this.textAdvertencia2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textAdvertencia2.SelectionLength = 0;
            this.textAdvertencia2.SelectionStart = 0;
            this.textAdvertencia2.Size = new System.Drawing.Size(922, 58);
            this.textAdvertencia2.SoloNumeros = false;
            this.textAdvertencia2.TabIndex = 87;
            this.textAdvertencia2.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textAdvertencia2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTipo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "ExATExp", true));
            this.comboTipo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipo.DropDownHeight = 200;
            this.comboTipo.DropDownWidth = 194;
            this.comboTipo.DroppedDown = false;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Label = "Tipo solicitud";
            this.comboTipo.Location = new System.Drawing.Point(4, 46);
            this.comboTipo.MaxDropDownItems = 8;
            this.comboTipo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboTipo.Requerido = false;
            this.comboTipo.SelectedIndex = -1;
            this.comboTipo.SelectedItem = null;
            this.comboTipo.Size = new System.Drawing.Size(194, 37);
            this.comboTipo.Sorted = false;
            this.comboTipo.TabIndex = 4;
            this.comboTipo.SelectedIndexChanged += new System.EventHandler(this.comboTipo_SelectedIndexChanged);
            // 
            // textBoxNSolicitud
            // 
            this.textBoxNSolicitud.AcceptsReturn = false;
            this.textBoxNSolicitud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNSolicitud.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Defecto;
            this.textBoxNSolicitud.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "ExANExp", true));
            this.textBoxNSolicitud.Enabled = false;
            this.textBoxNSolicitud.HideSelection = true;
            this.textBoxNSolicitud.Label = "NºSolicitud";
            this.textBoxNSolicitud.Location = new System.Drawing.Point(205, 45);
            this.textBoxNSolicitud.Maximo = int.MaxValue;
            this.textBoxNSolicitud.MaxLength = 5;
            this.textBoxNSolicitud.Minimo = int.MinValue;
            this.textBoxNSolicitud.MostrarBotones = false;
            this.textBoxNSolicitud.Name = "textBoxNSolicitud";
            this.textBoxNSolicitud.PasswordChar = '\0';
            this.textBoxNSolicitud.QuitarCero = false;
            this.textBoxNSolicitud.ReadOnly = false;
            this.textBoxNSolicitud.Requerido = false;
            this.textBoxNSolicitud.SelectionLength = 0;
            this.textBoxNSolicitud.SelectionStart = 0;
            this.textBoxNSolicitud.Size = new System.Drawing.Size(180, 39);
            this.textBoxNSolicitud.TabIndex = 5;
            this.textBoxNSolicitud.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxNSolicitud.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxNSolicitud.Value = 0;
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = false;
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Defecto;
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "XPermiso", true));
            this.textBox1.Enabled = false;
            this.textBox1.HideSelection = true;
            this.textBox1.Label = "Permiso";
            this.textBox1.Lines = new string[0];
            this.textBox1.Location = new System.Drawing.Point(3, 47);
            this.textBox1.MaxLength = 32767;
            this.textBox1.Multiline = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '\0';
            this.textBox1.PlaceHolderText = null;
            this.textBox1.ReadOnly = false;
            this.textBox1.Requerido = false;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox1.SelectionLength = 0;
            this.textBox1.SelectionStart = 0;
            this.textBox1.Size = new System.Drawing.Size(146, 39);
            this.textBox1.SoloNumeros = false;
            this.textBox1.TabIndex = 0;
            this.textBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboTMC
            // 
            this.comboTMC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTMC.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTMC.DropDownHeight = 200;
            this.comboTMC.DropDownWidth = 194;
            this.comboTMC.DroppedDown = false;
            this.comboTMC.Enabled = false;
            this.comboTMC.FormattingEnabled = true;
            this.comboTMC.Items.AddRange(new object[] {
            "Teórico",
            "Maniobra",
            "Circulación"});
            this.comboTMC.Label = "Examen";
            this.comboTMC.Location = new System.Drawing.Point(4, 2);
            this.comboTMC.MaxDropDownItems = 8;
            this.comboTMC.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTMC.Name = "comboTMC";
            this.comboTMC.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboTMC.Requerido = false;
            this.comboTMC.SelectedIndex = -1;
            this.comboTMC.SelectedItem = null;
            this.comboTMC.Size = new System.Drawing.Size(194, 37);
            this.comboTMC.Sorted = false;
            this.comboTMC.TabIndex = 0;
            // 
            // dateXFPresentacion
            // 
            this.dateXFPresentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateXFPresentacion.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "XFPresentacion", true));
            this.dateXFPresentacion.Enabled = false;
            this.dateXFPresentacion.Label = "Fecha presentación";
            this.dateXFPresentacion.Location = new System.Drawing.Point(206, 1);
            this.dateXFPresentacion.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateXFPresentacion.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateXFPresentacion.Name = "dateXFPresentacion";
            this.dateXFPresentacion.Requerido = false;
            this.dateXFPresentacion.Size = new System.Drawing.Size(178, 40);
            this.dateXFPresentacion.TabIndex = 1;
            this.dateXFPresentacion.Value = new System.DateTime(2024, 11, 21, 0, 0, 0, 0);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "XFecha", true));
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Label = "Fecha examen";
            this.dateTimePicker1.Location = new System.Drawing.Point(392, 1);
            this.dateTimePicker1.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimePicker1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Requerido = false;
            this.dateTimePicker1.Size = new System.Drawing.Size(169, 40);
            this.dateTimePicker1.TabIndex = 2;
            this.dateTimePicker1.Value = new System.DateTime(2024, 11, 21, 0, 0, 0, 0);
            // 
            // textBoxAluNombre
            // 
            this.textBoxAluNombre.AcceptsReturn = false;
            this.textBoxAluNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAluNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxAluNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxAluNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Defecto;
            this.tableLayoutPanel5.SetColumnSpan(this.textBoxAluNombre, 4);
            this.textBoxAluNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "AluNombre", true));
            this.textBoxAluNombre.Enabled = false;
            this.textBoxAluNombre.HideSelection = true;
            this.textBoxAluNombre.Label = "Alumno";
            this.textBoxAluNombre.Lines = new string[0];
            this.textBoxAluNombre.Location = new System.Drawing.Point(3, 3);
            this.textBoxAluNombre.MaxLength = 32767;
            this.textBoxAluNombre.Multiline = false;
            this.textBoxAluNombre.Name = "textBoxAluNombre";
            this.textBoxAluNombre.PasswordChar = '\0';
            this.textBoxAluNombre.PlaceHolderText = null;
            this.textBoxAluNombre.ReadOnly = true;
            this.textBoxAluNombre.Requerido = false;
            this.textBoxAluNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxAluNombre.SelectionLength = 0;
            this.textBoxAluNombre.SelectionStart = 0;
            this.textBoxAluNombre.Size = new System.Drawing.Size(602, 39);
            this.textBoxAluNombre.SoloNumeros = false;
            this.textBoxAluNombre.TabIndex = 70;
            this.textBoxAluNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxAluNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBoxPrfNombre
            // 
            this.textBoxPrfNombre.AcceptsReturn = false;
            this.textBoxPrfNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPrfNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxPrfNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxPrfNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Defecto;
            this.tableLayoutPanel1.SetColumnSpan(this.textBoxPrfNombre, 4);
            this.textBoxPrfNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfNombre", true));
            this.textBoxPrfNombre.HideSelection = true;
            this.textBoxPrfNombre.Label = "Profesor";
            this.textBoxPrfNombre.Lines = new string[0];
            this.textBoxPrfNombre.Location = new System.Drawing.Point(3, 10);
            this.textBoxPrfNombre.MaxLength = 32767;
            this.textBoxPrfNombre.Multiline = false;
            this.textBoxPrfNombre.Name = "textBoxPrfNombre";
            this.textBoxPrfNombre.PasswordChar = '\0';
            this.textBoxPrfNombre.PlaceHolderText = null;
            this.textBoxPrfNombre.ReadOnly = true;
            this.textBoxPrfNombre.Requerido = false;
            this.textBoxPrfNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxPrfNombre.SelectionLength = 0;
            this.textBoxPrfNombre.SelectionStart = 0;
            this.textBoxPrfNombre.Size = new System.Drawing.Size(744, 39);
            this.textBoxPrfNombre.SoloNumeros = false;
            this.textBoxPrfNombre.TabIndex = 74;
            this.textBoxPrfNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxPrfNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox12
            // 
            this.textBox12.AcceptsReturn = false;
            this.textBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox12.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Defecto;
            this.textBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "AluNRecMedi", true));
            this.textBox12.HideSelection = true;
            this.textBox12.Label = "Reconocimiento médico";
            this.textBox12.Lines = new string[0];
            this.textBox12.Location = new System.Drawing.Point(155, 47);
            this.textBox12.MaxLength = 7;
            this.textBox12.Multiline = false;
            this.textBox12.Name = "textBox12";
            this.textBox12.PasswordChar = '\0';
            this.textBox12.PlaceHolderText = null;
            this.textBox12.ReadOnly = false;
            this.textBox12.Requerido = false;
            this.textBox12.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox12.SelectionLength = 0;
            this.textBox12.SelectionStart = 0;
            this.textBox12.Size = new System.Drawing.Size(146, 39);
            this.textBox12.SoloNumeros = false;
            this.textBox12.TabIndex = 2;
            this.textBox12.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // nullableDateTimePicker5
            // 
            this.nullableDateTimePicker5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nullableDateTimePicker5.Label = "R.M. Fecha caducidad";
            this.nullableDateTimePicker5.Location = new System.Drawing.Point(308, 46);
            this.nullableDateTimePicker5.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker5.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker5.Name = "nullableDateTimePicker5";
            this.nullableDateTimePicker5.Requerido = false;
            this.nullableDateTimePicker5.Size = new System.Drawing.Size(144, 40);
            this.nullableDateTimePicker5.TabIndex = 79;
            this.nullableDateTimePicker5.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // comboIdiomas
            // 
            this.comboIdiomas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboIdiomas.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "AluIdiId", true));
            this.comboIdiomas.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboIdiomas.DropDownHeight = 200;
            this.comboIdiomas.DropDownWidth = 172;
            this.comboIdiomas.DroppedDown = false;
            this.comboIdiomas.FormattingEnabled = true;
            this.comboIdiomas.Label = "Idioma";
            this.comboIdiomas.Location = new System.Drawing.Point(740, 46);
            this.comboIdiomas.MaxDropDownItems = 8;
            this.comboIdiomas.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboIdiomas.Name = "comboIdiomas";
            this.comboIdiomas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboIdiomas.Requerido = false;
            this.comboIdiomas.SelectedIndex = -1;
            this.comboIdiomas.SelectedItem = null;
            this.comboIdiomas.Size = new System.Drawing.Size(172, 37);
            this.comboIdiomas.Sorted = false;
            this.comboIdiomas.TabIndex = 8;
            // 
            // checkCambioAuto
            // 
            this.checkCambioAuto.Checked = false;
            this.checkCambioAuto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "AluCambioAuto", true));
            this.checkCambioAuto.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkCambioAuto.Label = "Cambio automático";
            this.checkCambioAuto.Location = new System.Drawing.Point(0, 0);
            this.checkCambioAuto.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkCambioAuto.Name = "checkCambioAuto";
            this.checkCambioAuto.Size = new System.Drawing.Size(183, 38);
            this.checkCambioAuto.TabIndex = 9;
            this.checkCambioAuto.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkCambioAuto.UseGradient = false;
            // 
            // cmbTasas
            // 
            this.cmbTasas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel6.SetColumnSpan(this.cmbTasas, 2);
            this.cmbTasas.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTasas.DropDownHeight = 200;
            this.cmbTasas.DropDownWidth = 340;
            this.cmbTasas.DroppedDown = false;
            this.cmbTasas.Enabled = false;
            this.cmbTasas.FormattingEnabled = true;
            this.cmbTasas.Label = "Nº de tasa";
            this.cmbTasas.Location = new System.Drawing.Point(392, 90);
            this.cmbTasas.MaxDropDownItems = 8;
            this.cmbTasas.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbTasas.Name = "cmbTasas";
            this.cmbTasas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmbTasas.Requerido = false;
            this.cmbTasas.SelectedIndex = -1;
            this.cmbTasas.SelectedItem = null;
            this.cmbTasas.Size = new System.Drawing.Size(340, 37);
            this.cmbTasas.Sorted = false;
            this.cmbTasas.TabIndex = 11;
            // 
            // checkTasa
            // 
            this.checkTasa.Checked = false;
            this.checkTasa.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkTasa.Label = "Asignar tasa";
            this.checkTasa.Location = new System.Drawing.Point(0, 0);
            this.checkTasa.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkTasa.Name = "checkTasa";
            this.checkTasa.Size = new System.Drawing.Size(147, 38);
            this.checkTasa.TabIndex = 10;
            this.checkTasa.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkTasa.UseGradient = false;
            this.checkTasa.Visible = false;
            this.checkTasa.CheckedChanged += new System.EventHandler(this.checkTasa_CheckedChanged);
            // 
            // textBoxNConvocatoria
            // 
            this.textBoxNConvocatoria.AcceptsReturn = false;
            this.textBoxNConvocatoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNConvocatoria.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Defecto;
            this.textBoxNConvocatoria.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "ExACExp", true));
            this.textBoxNConvocatoria.Enabled = false;
            this.textBoxNConvocatoria.HideSelection = true;
            this.textBoxNConvocatoria.Label = "Convocatoria solicitud";
            this.textBoxNConvocatoria.Location = new System.Drawing.Point(391, 45);
            this.textBoxNConvocatoria.Maximo = int.MaxValue;
            this.textBoxNConvocatoria.MaxLength = 5;
            this.textBoxNConvocatoria.Minimo = int.MinValue;
            this.textBoxNConvocatoria.MostrarBotones = false;
            this.textBoxNConvocatoria.Name = "textBoxNConvocatoria";
            this.textBoxNConvocatoria.PasswordChar = '\0';
            this.textBoxNConvocatoria.QuitarCero = false;
            this.textBoxNConvocatoria.ReadOnly = false;
            this.textBoxNConvocatoria.Requerido = false;
            this.textBoxNConvocatoria.SelectionLength = 0;
            this.textBoxNConvocatoria.SelectionStart = 0;
            this.textBoxNConvocatoria.Size = new System.Drawing.Size(171, 39);
            this.textBoxNConvocatoria.TabIndex = 6;
            this.textBoxNConvocatoria.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxNConvocatoria.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxNConvocatoria.Value = 0;
            // 
            // textBoxConvocatoriaExamen
            // 
            this.textBoxConvocatoriaExamen.AcceptsReturn = false;
            this.textBoxConvocatoriaExamen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxConvocatoriaExamen.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Defecto;
            this.textBoxConvocatoriaExamen.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "ExANCExa", true));
            this.textBoxConvocatoriaExamen.Enabled = false;
            this.textBoxConvocatoriaExamen.HideSelection = true;
            this.textBoxConvocatoriaExamen.Label = "Convocatoria examen";
            this.textBoxConvocatoriaExamen.Location = new System.Drawing.Point(568, 45);
            this.textBoxConvocatoriaExamen.Maximo = int.MaxValue;
            this.textBoxConvocatoriaExamen.MaxLength = 5;
            this.textBoxConvocatoriaExamen.Minimo = int.MinValue;
            this.textBoxConvocatoriaExamen.MostrarBotones = false;
            this.textBoxConvocatoriaExamen.Name = "textBoxConvocatoriaExamen";
            this.textBoxConvocatoriaExamen.PasswordChar = '\0';
            this.textBoxConvocatoriaExamen.QuitarCero = false;
            this.textBoxConvocatoriaExamen.ReadOnly = false;
            this.textBoxConvocatoriaExamen.Requerido = false;
            this.textBoxConvocatoriaExamen.SelectionLength = 0;
            this.textBoxConvocatoriaExamen.SelectionStart = 0;
            this.textBoxConvocatoriaExamen.Size = new System.Drawing.Size(165, 39);
            this.textBoxConvocatoriaExamen.TabIndex = 7;
            this.textBoxConvocatoriaExamen.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxConvocatoriaExamen.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxConvocatoriaExamen.Value = 0;
            // 
            // chkReserva
            // 
            this.chkReserva.Checked = false;
            this.chkReserva.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkReserva.Label = "Alumno reserva CAPA";
            this.chkReserva.Location = new System.Drawing.Point(0, 0);
            this.chkReserva.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkReserva.Name = "chkReserva";
            this.chkReserva.Size = new System.Drawing.Size(180, 36);
            this.chkReserva.TabIndex = 3;
            this.chkReserva.Tag = "SinColor";
            this.chkReserva.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.chkReserva.UseGradient = false;
            // 
            // listBoxNClases
            // 
            this.listBoxNClases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxNClases.FormattingEnabled = true;
            this.listBoxNClases.Location = new System.Drawing.Point(753, 146);
            this.listBoxNClases.Name = "listBoxNClases";
            this.tableLayoutPanel1.SetRowSpan(this.listBoxNClases, 2);
            this.listBoxNClases.Size = new System.Drawing.Size(160, 108);
            this.listBoxNClases.TabIndex = 2;
            this.listBoxNClases.Visible = false;
            // 
            // textBoxClases
            // 
            this.textBoxClases.AcceptsReturn = false;
            this.textBoxClases.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxClases.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Defecto;
            this.textBoxClases.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "ExANClases", true));
            this.textBoxClases.Enabled = false;
            this.textBoxClases.HideSelection = true;
            this.textBoxClases.Label = "NºClases";
            this.textBoxClases.Location = new System.Drawing.Point(753, 102);
            this.textBoxClases.Maximo = int.MaxValue;
            this.textBoxClases.MaxLength = 32767;
            this.textBoxClases.Minimo = int.MinValue;
            this.textBoxClases.MostrarBotones = false;
            this.textBoxClases.Name = "textBoxClases";
            this.textBoxClases.PasswordChar = '\0';
            this.textBoxClases.QuitarCero = false;
            this.textBoxClases.ReadOnly = false;
            this.textBoxClases.Requerido = false;
            this.textBoxClases.SelectionLength = 0;
            this.textBoxClases.SelectionStart = 0;
            this.textBoxClases.Size = new System.Drawing.Size(160, 39);
            this.textBoxClases.TabIndex = 1;
            this.textBoxClases.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxClases.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxClases.Value = 0;
            // 
            // gnGroupBoxVehiculo
            // 
            this.gnGroupBoxVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.gnGroupBoxVehiculo, 4);
            this.gnGroupBoxVehiculo.Controls.Add(this.dataGridVeh);
            this.gnGroupBoxVehiculo.Location = new System.Drawing.Point(3, 62);
            this.gnGroupBoxVehiculo.Name = "gnGroupBoxVehiculo";
            this.gnGroupBoxVehiculo.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tableLayoutPanel1.SetRowSpan(this.gnGroupBoxVehiculo, 4);
            this.gnGroupBoxVehiculo.Size = new System.Drawing.Size(744, 192);
            this.gnGroupBoxVehiculo.TabIndex = 89;
            this.gnGroupBoxVehiculo.TabStop = false;
            this.gnGroupBoxVehiculo.Text = "Vehículo";
            // 
            // dataGridVeh
            // 
            this.dataGridVeh.AutoGenerateColumns = false;
            this.dataGridVeh.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridVeh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VehId,
            this.Id,
            this.Direccion,
            this.Nombre,
            this.Apellido1,
            this.Apellido2});
            this.dataGridVeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridVeh.EnableHeadersVisualStyles = false;
            this.dataGridVeh.Location = new System.Drawing.Point(3, 25);
            this.dataGridVeh.MultiSelect = false;
            this.dataGridVeh.Name = "dataGridVeh";
            this.dataGridVeh.Ordenable = true;
            this.dataGridVeh.ReadOnly = true;
            this.dataGridVeh.RowHeadersWidth = 51;
            this.dataGridVeh.Size = new System.Drawing.Size(738, 164);
            this.dataGridVeh.TabIndex = 68;
            // 
            // VehId
            // 
            this.VehId.DataPropertyName = "VehId";
            this.VehId.HeaderText = "VehId";
            this.VehId.Name = "VehId";
            this.VehId.ReadOnly = true;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "VehSecId";
            this.Id.HeaderText = "Sección";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            // 
            // Direccion
            // 
            this.Direccion.DataPropertyName = "VehMatricula";
            this.Direccion.HeaderText = "Matrícula";
            this.Direccion.Name = "Direccion";
            this.Direccion.ReadOnly = true;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "VehMarca";
            this.Nombre.HeaderText = "Marca";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // Apellido1
            // 
            this.Apellido1.DataPropertyName = "VehModelo";
            this.Apellido1.HeaderText = "Modelo";
            this.Apellido1.Name = "Apellido1";
            this.Apellido1.ReadOnly = true;
            // 
            // Apellido2
            // 
            this.Apellido2.DataPropertyName = "VehColor";
            this.Apellido2.HeaderText = "Color";
            this.Apellido2.Name = "Apellido2";
            this.Apellido2.ReadOnly = true;
            // 
            // gnGroupBox2
            // 
            this.gnGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.SetColumnSpan(this.gnGroupBox2, 2);
            this.gnGroupBox2.Controls.Add(this.restricciones1);
            this.gnGroupBox2.Location = new System.Drawing.Point(3, 93);
            this.gnGroupBox2.Name = "gnGroupBox2";
            this.gnGroupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel5.SetRowSpan(this.gnGroupBox2, 2);
            this.gnGroupBox2.Size = new System.Drawing.Size(298, 140);
            this.gnGroupBox2.TabIndex = 90;
            this.gnGroupBox2.TabStop = false;
            this.gnGroupBox2.Text = "Restriciones";
            // 
            // restricciones1
            // 
            this.restricciones1.CondicionesRestrictivas = false;
            this.restricciones1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "AluRestriciones", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.restricciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.restricciones1.Lentes = false;
            this.restricciones1.Location = new System.Drawing.Point(3, 25);
            this.restricciones1.Name = "restricciones1";
            this.restricciones1.Size = new System.Drawing.Size(292, 105);
            this.restricciones1.TabIndex = 0;
            this.restricciones1.ValidezLimitada = false;
            this.restricciones1.Value = "   ";
            // 
            // gnGroupBox3
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.gnGroupBox3, 2);
            this.gnGroupBox3.Controls.Add(this.exencionesPruebas1);
            this.gnGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox3.Location = new System.Drawing.Point(307, 93);
            this.gnGroupBox3.Name = "gnGroupBox3";
            this.gnGroupBox3.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel5.SetRowSpan(this.gnGroupBox3, 2);
            this.gnGroupBox3.Size = new System.Drawing.Size(298, 140);
            this.gnGroupBox3.TabIndex = 91;
            this.gnGroupBox3.TabStop = false;
            this.gnGroupBox3.Text = "Excepciones de pruebas";
            // 
            // exencionesPruebas1
            // 
            this.exencionesPruebas1.Circulacion = false;
            this.exencionesPruebas1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "AluExcepciones", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.exencionesPruebas1.Destreza = false;
            this.exencionesPruebas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exencionesPruebas1.Especifico = false;
            this.exencionesPruebas1.Location = new System.Drawing.Point(3, 25);
            this.exencionesPruebas1.Name = "exencionesPruebas1";
            this.exencionesPruebas1.Size = new System.Drawing.Size(292, 105);
            this.exencionesPruebas1.TabIndex = 0;
            this.exencionesPruebas1.TeoricoComun = false;
            this.exencionesPruebas1.Value = "    ";
            // 
            // gnFlowLayoutPanel1
            // 
            this.gnFlowLayoutPanel1.AlternarExpandido = false;
            this.gnFlowLayoutPanel1.AnchoColumna = 0;
            this.gnFlowLayoutPanel1.AplicarEscalado = true;
            this.gnFlowLayoutPanel1.AutoScroll = true;
            this.gnFlowLayoutPanel1.Controls.Add(this.textAdvertencia2);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox1);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox3);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionPractica);
            this.gnFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnFlowLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.gnFlowLayoutPanel1.Name = "gnFlowLayoutPanel1";
            this.gnFlowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.gnFlowLayoutPanel1.Size = new System.Drawing.Size(955, 596);
            this.gnFlowLayoutPanel1.TabIndex = 39;
            this.gnFlowLayoutPanel1.Resize += new System.EventHandler(this.gnFlowLayoutPanel1_Resize);
            // 
            // gnAccordionBox1
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox1, 1);
            this.gnAccordionBox1.Controls.Add(this.tableLayoutPanel5);
            this.gnAccordionBox1.Expanded = true;
            this.gnAccordionBox1.Location = new System.Drawing.Point(3, 77);
            this.gnAccordionBox1.Name = "gnAccordionBox1";
            this.gnAccordionBox1.Size = new System.Drawing.Size(919, 274);
            this.gnAccordionBox1.TabIndex = 0;
            this.gnAccordionBox1.TabStop = false;
            this.gnAccordionBox1.Text = "Datos del alumno";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 6;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.Controls.Add(this.gnGroupBox2, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.gnGroupBox3, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.gnGroupBox4, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.gFoto1, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.textBoxAluNombre, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.textBox1, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.textBox12, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.nullableDateTimePicker5, 2, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(913, 236);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // gnGroupBox4
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.gnGroupBox4, 2);
            this.gnGroupBox4.Controls.Add(this.otrosDatosConvocatoria1);
            this.gnGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox4.Location = new System.Drawing.Point(611, 93);
            this.gnGroupBox4.Name = "gnGroupBox4";
            this.gnGroupBox4.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel5.SetRowSpan(this.gnGroupBox4, 2);
            this.gnGroupBox4.Size = new System.Drawing.Size(299, 140);
            this.gnGroupBox4.TabIndex = 92;
            this.gnGroupBox4.TabStop = false;
            this.gnGroupBox4.Text = "Otros";
            // 
            // otrosDatosConvocatoria1
            // 
            this.otrosDatosConvocatoria1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "AluOtros", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.otrosDatosConvocatoria1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otrosDatosConvocatoria1.Location = new System.Drawing.Point(3, 25);
            this.otrosDatosConvocatoria1.Name = "otrosDatosConvocatoria1";
            this.otrosDatosConvocatoria1.Size = new System.Drawing.Size(293, 105);
            this.otrosDatosConvocatoria1.TabIndex = 0;
            this.otrosDatosConvocatoria1.Value = "     ";
            // 
            // gFoto1
            // 
            this.gFoto1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gFoto1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gFoto1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFoto1.BackgroundImage")));
            this.gFoto1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gFoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gFoto1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gFoto1.EditaFoto = false;
            this.gFoto1.Location = new System.Drawing.Point(834, 3);
            this.gFoto1.Name = "gFoto1";
            this.gFoto1.Prefijo = "Alu";
            this.tableLayoutPanel5.SetRowSpan(this.gFoto1, 2);
            this.gFoto1.Size = new System.Drawing.Size(76, 84);
            this.gFoto1.TabIndex = 93;
            this.gFoto1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            // 
            // gnAccordionBox3
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox3, 1);
            this.gnAccordionBox3.Controls.Add(this.tableLayoutPanel6);
            this.gnAccordionBox3.Expanded = true;
            this.gnAccordionBox3.Location = new System.Drawing.Point(3, 357);
            this.gnAccordionBox3.Name = "gnAccordionBox3";
            this.gnAccordionBox3.Size = new System.Drawing.Size(922, 261);
            this.gnAccordionBox3.TabIndex = 0;
            this.gnAccordionBox3.TabStop = false;
            this.gnAccordionBox3.Text = "Datos de la convocatoria";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.15188F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.37499F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.34662F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.69919F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.42732F));
            this.tableLayoutPanel6.Controls.Add(this.comboTMC, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.gnLabelTasa, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.dateXFPresentacion, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.dateTimePicker1, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.textObservaciones, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.cmbTasas, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.comboTipo, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.textBoxNSolicitud, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.textBoxNConvocatoria, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.textBoxConvocatoriaExamen, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.comboIdiomas, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.gnPanel1, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.gnPanel2, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.gnPanel3, 1, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.87379F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.3301F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.84466F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.95146F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(916, 223);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // gnLabelTasa
            // 
            this.gnLabelTasa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnLabelTasa.AutoSize = true;
            this.tableLayoutPanel6.SetColumnSpan(this.gnLabelTasa, 3);
            this.gnLabelTasa.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabelTasa.Location = new System.Drawing.Point(398, 133);
            this.gnLabelTasa.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.gnLabelTasa.Name = "gnLabelTasa";
            this.gnLabelTasa.Size = new System.Drawing.Size(515, 15);
            this.gnLabelTasa.TabIndex = 12;
            this.gnLabelTasa.Text = "gnLabelH41";
            // 
            // textObservaciones
            // 
            this.textObservaciones.AcceptsReturn = false;
            this.textObservaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textObservaciones.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textObservaciones.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textObservaciones.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Defecto;
            this.tableLayoutPanel6.SetColumnSpan(this.textObservaciones, 5);
            this.textObservaciones.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "ExAEObs", true));
            this.textObservaciones.HideSelection = true;
            this.textObservaciones.Label = "Observaciones";
            this.textObservaciones.Lines = new string[0];
            this.textObservaciones.Location = new System.Drawing.Point(3, 154);
            this.textObservaciones.MaxLength = 32767;
            this.textObservaciones.Multiline = true;
            this.textObservaciones.Name = "textObservaciones";
            this.textObservaciones.PasswordChar = '\0';
            this.textObservaciones.PlaceHolderText = null;
            this.textObservaciones.ReadOnly = false;
            this.textObservaciones.Requerido = false;
            this.textObservaciones.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textObservaciones.SelectionLength = 0;
            this.textObservaciones.SelectionStart = 0;
            this.textObservaciones.Size = new System.Drawing.Size(910, 66);
            this.textObservaciones.SoloNumeros = false;
            this.textObservaciones.TabIndex = 13;
            this.textObservaciones.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textObservaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.chkReserva);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(739, 3);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(174, 36);
            this.gnPanel1.TabIndex = 14;
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.checkCambioAuto);
            this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel2.Location = new System.Drawing.Point(3, 90);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(196, 38);
            this.gnPanel2.TabIndex = 15;
            // 
            // gnPanel3
            // 
            this.gnPanel3.Controls.Add(this.checkTasa);
            this.gnPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel3.Location = new System.Drawing.Point(205, 90);
            this.gnPanel3.Name = "gnPanel3";
            this.gnPanel3.Size = new System.Drawing.Size(180, 38);
            this.gnPanel3.TabIndex = 16;
            // 
            // gnAccordionPractica
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionPractica, 1);
            this.gnAccordionPractica.Controls.Add(this.tableLayoutPanel1);
            this.gnAccordionPractica.Expanded = true;
            this.gnAccordionPractica.Location = new System.Drawing.Point(3, 624);
            this.gnAccordionPractica.Name = "gnAccordionPractica";
            this.gnAccordionPractica.Size = new System.Drawing.Size(922, 307);
            this.gnAccordionPractica.TabIndex = 3;
            this.gnAccordionPractica.TabStop = false;
            this.gnAccordionPractica.Text = "Datos exámen práctico";
            this.gnAccordionPractica.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.035F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.842519F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.05249F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.48908F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.0131F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.gFotoPrf, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPrfNombre, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxClases, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.listBoxNClases, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBoxVehiculo, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.94915F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.64407F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.40678F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(916, 257);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gFotoPrf
            // 
            this.gFotoPrf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gFotoPrf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gFotoPrf.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFotoPrf.BackgroundImage")));
            this.gFotoPrf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gFotoPrf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gFotoPrf.Cursor = System.Windows.Forms.Cursors.Default;
            this.gFotoPrf.EditaFoto = false;
            this.gFotoPrf.Location = new System.Drawing.Point(834, 3);
            this.gFotoPrf.Name = "gFotoPrf";
            this.gFotoPrf.Prefijo = "";
            this.tableLayoutPanel1.SetRowSpan(this.gFotoPrf, 2);
            this.gFotoPrf.Size = new System.Drawing.Size(79, 91);
            this.gFotoPrf.TabIndex = 90;
            this.gFotoPrf.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            // 
            // ConvocarAlumno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(955, 651);
            this.Controls.Add(this.gnFlowLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(602, 430);
            this.Name = "ConvocarAlumno";
            this.Text = "Convocatoria alumno a examen";
            this.Load += new System.EventHandler(this.ConvocarAlumno_Load);
            this.Shown += new System.EventHandler(this.ConvocarAlumno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnGroupBoxVehiculo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVeh)).EndInit();
            this.gnGroupBox2.ResumeLayout(false);
            this.gnGroupBox3.ResumeLayout(false);
            this.gnFlowLayoutPanel1.ResumeLayout(false);
            this.gnAccordionBox1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.gnGroupBox4.ResumeLayout(false);
            this.gnAccordionBox3.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.gnPanel1.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.gnPanel3.ResumeLayout(false);
            this.gnAccordionPractica.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.GBindingSource bS;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripPrivilegio;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.Combos.GnComboBox comboTipo;
        private RalriRia.TextBoxes.GnTextBoxNumerico textBoxNSolicitud;
        private RalriRia.TextBoxes.GnTextBox textBox1;
        private RalriRia.Combos.GnComboBox comboTMC;
        private RalriRia.DateTimePickers.GnDateTimePicker dateXFPresentacion;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimePicker1;
        private RalriRia.TextBoxes.GnTextBox textBoxAluNombre;
        private RalriRia.TextBoxes.GnTextBox textBoxPrfNombre;
        private RalriRia.TextBoxes.GnTextBox textBox12;
        private RalriRia.Botones.GnToggleButtonLabel checkCambioAuto;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePicker5;
        private RalriRia.Combos.GnComboBox comboIdiomas;
        private RalriRia.Combos.GnComboBox cmbTasas;
        private RalriRia.Botones.GnToggleButtonLabel checkTasa;
        private RalriRia.TextBoxes.GnTextBoxNumerico textBoxNConvocatoria;
        private RalriRia.TextBoxes.GnTextBoxNumerico textBoxConvocatoriaExamen;
        private RalriRia.Botones.GnToggleButtonLabel chkReserva;
        private RalriRia.TextBoxes.GnTextBox textAdvertencia2;
        private RalriRia.Listas.GnListBox listBoxNClases;
        private RalriRia.TextBoxes.GnTextBoxNumerico textBoxClases;
        private RalriRia.Paneles.GnGroupBox gnGroupBoxVehiculo;
        private RalriRia.Grid.GNGrid dataGridVeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn VehId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Apellido1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Apellido2;
        private RalriRia.Paneles.GnGroupBox gnGroupBox2;
        private RalriRia.Paneles.GnGroupBox gnGroupBox3;
        private RalriRia.Paneles.GnFlowLayoutPanel gnFlowLayoutPanel1;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private RalriRia.Paneles.GnAccordionBox gnAccordionBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Paneles.GnAccordionBox gnAccordionPractica;
        private ObdeTro.Componentes.GFoto gFoto1;
        private RalriRia.Paneles.GnGroupBox gnGroupBox4;
        private ObdeTro.Componentes.GFoto gFotoPrf;
        private RalriRia.TextBoxes.GnTextBox textObservaciones;
        private RalriRia.Labels.GnLabelH4 gnLabelTasa;
        private RalriRia.Paneles.GnPanel gnPanel1;
        private RalriRia.Paneles.GnPanel gnPanel2;
        private RalriRia.Paneles.GnPanel gnPanel3;
        private ObdeTro.Controles.Listas.Restricciones restricciones1;
        private ObdeTro.Controles.Listas.ExencionesPruebas exencionesPruebas1;
        private ObdeTro.Controles.Listas.OtrosDatosConvocatoria otrosDatosConvocatoria1;
    }
}
