namespace ValdaRio.Alumnos
{
    public partial class PanelDatosAlumno : RalriRia.Formularios.GnControlBase, ValdaRio.Alumnos.IPanelAlumno
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox3 = new RalriRia.TextBoxes.GnTextBox();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.nullableDateTimePicker6 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.textNumero = new RalriRia.TextBoxes.GnTextBox();
            this.textDto = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.comboMunicipio = new RalriRia.Combos.GnComboBox(this.components);
            this.textBox13 = new RalriRia.TextBoxes.GnTextBox();
            this.textBox14 = new RalriRia.TextBoxes.GnTextBox();
            this.textBox2 = new RalriRia.TextBoxes.GnTextBox();
            this.textBox4 = new RalriRia.TextBoxes.GnTextBox();
            this.textBox5 = new RalriRia.TextBoxes.GnTextBox();
            this.textBox6 = new RalriRia.TextBoxes.GnTextBox();
            this.textBox7 = new RalriRia.TextBoxes.GnTextBox();
            this.textBox15 = new RalriRia.TextBoxes.GnTextBox();
            this.textBox16 = new RalriRia.TextBoxes.GnTextBox();
            this.comboPoblacion = new RalriRia.Combos.GnComboBox(this.components);
            this.textBox20 = new RalriRia.TextBoxes.GnTextBox();
            this.TextTelefono1 = new RalriRia.TextBoxes.GnTextBox();
            this.TextTelefono2 = new RalriRia.TextBoxes.GnTextBox();
            this.fechaAlta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.nullableDateTimePicker4 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.fechaContrato = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.nullableDateTimePicker3 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.textBox24 = new RalriRia.TextBoxes.GnTextBox();
            this.textBox25 = new RalriRia.TextBoxes.GnTextBox();
            this.nullableDateTimePicker5 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.TextBoxObs = new RalriRia.TextBoxes.GnTextBox();
            this.PosiHermanos = new RalriRia.Listas.GnListBox();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton1 = new RalriRia.RadioButton.GnRadioButton();
            this.radioButton2 = new RalriRia.RadioButton.GnRadioButton();
            this.bgPosiblesHermanos = new System.ComponentModel.BackgroundWorker();
            this.gnFlowLayoutPanel1 = new RalriRia.Paneles.GnFlowLayoutPanel();
            this.gnAccordionBox3 = new RalriRia.Paneles.GnAccordionBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.cboNacionalidad = new ObdeTro.Controles.Combos.CboPaises();
            this.ComboIdiomas = new ObdeTro.Controles.Combos.CboIdiomas();
            this.cboLugarNaci = new ObdeTro.Controles.Combos.CboPaises();
            this.nullableDateTimeNaci = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.textApellido2 = new RalriRia.TextBoxes.GnTextBox();
            this.textNombre = new RalriRia.TextBoxes.GnTextBox();
            this.textApellido1 = new RalriRia.TextBoxes.GnTextBox();
            this.TextDNI = new RalriRia.TextBoxes.GnTextBox();
            this.fechaValidezDNI = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.comboSexo = new ObdeTro.Controles.Combos.CboSexo();
            this.gnAccordionBox2 = new RalriRia.Paneles.GnAccordionBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ComboTipoVia = new ObdeTro.Controles.Combos.CboTiposVia();
            this.txtCodPos = new ObdeTro.Controles.GnCodigoPostal();
            this.comboProvincia = new ObdeTro.Controles.Combos.CboProvincias();
            this.gnAccordionBox1 = new RalriRia.Paneles.GnAccordionBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbGrupoAlum = new ObdeTro.Controles.Combos.CboGruposAlumnos();
            this.comboTipo = new ObdeTro.Controles.Combos.CboTipoAlumno();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.comboPermiso = new ObdeTro.Controles.Combos.CboPermisos();
            this.comboPosee = new ObdeTro.Controles.Combos.CboPermisos();
            this.comboTarifa = new ObdeTro.Controles.Combos.CboTarifas();
            this.comboTarifaOpcion = new System.Windows.Forms.GComboBox();
            this.convPendiente = new ObdeTro.Controles.Combos.CboBoolSiNo();
            this.comboRedondeo = new ObdeTro.Controles.Combos.CboRedondeo();
            this.gnAccordionBox4 = new RalriRia.Paneles.GnAccordionBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.comboEstudios = new ObdeTro.Controles.Combos.CboEstudios();
            this.checkedRestriciones = new ObdeTro.Controles.Listas.Restricciones();
            this.ComboGrupo = new ObdeTro.Controles.Combos.CboComoNosConocio();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.chkComercial = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.checkAutomatico = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnPanel3 = new RalriRia.Paneles.GnPanel();
            this.checkRGPD = new RalriRia.Botones.GnToggleButtonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            this.gnFlowLayoutPanel1.SuspendLayout();
            this.gnAccordionBox3.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.gnGroupBox1.SuspendLayout();
            this.gnAccordionBox2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gnAccordionBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gnAccordionBox4.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.gnPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = false;
            this.textBox3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox3.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel3.SetColumnSpan(this.textBox3, 3);
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PoseePermisoExpedido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox3.HideSelection = true;
            this.textBox3.Label = "Expedido en";
            this.textBox3.Lines = new string[0];
            this.textBox3.Location = new System.Drawing.Point(489, 55);
            this.textBox3.MaxLength = 32767;
            this.textBox3.Multiline = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.PasswordChar = '\0';
            this.textBox3.PlaceHolderText = null;
            this.textBox3.ReadOnly = false;
            this.textBox3.Requerido = false;
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox3.SelectionLength = 0;
            this.textBox3.SelectionStart = 0;
            this.textBox3.Size = new System.Drawing.Size(168, 39);
            this.textBox3.SoloNumeros = false;
            this.textBox3.TabIndex = 38;
            this.textBox3.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox3.Visible = false;
            // 
            // bS
            // 
            this.bS.DataMember = "Table";
            this.bS.PositionSource = -1;
            // 
            // nullableDateTimePicker6
            // 
            this.nullableDateTimePicker6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.nullableDateTimePicker6, 3);
            this.nullableDateTimePicker6.Cursor = System.Windows.Forms.Cursors.Default;
            this.nullableDateTimePicker6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "PoseePermisoFecha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nullableDateTimePicker6.Label = "Fecha concesión";
            this.nullableDateTimePicker6.Location = new System.Drawing.Point(328, 55);
            this.nullableDateTimePicker6.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker6.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker6.Name = "nullableDateTimePicker6";
            this.nullableDateTimePicker6.Requerido = false;
            this.nullableDateTimePicker6.Size = new System.Drawing.Size(154, 40);
            this.nullableDateTimePicker6.TabIndex = 37;
            this.nullableDateTimePicker6.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            this.nullableDateTimePicker6.Visible = false;
            // 
            // textNumero
            // 
            this.textNumero.AcceptsReturn = false;
            this.textNumero.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textNumero.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNumero.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNumero.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel3.SetColumnSpan(this.textNumero, 3);
            this.textNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textNumero.HideSelection = true;
            this.textNumero.Label = "NºCliente";
            this.textNumero.Lines = new string[] {
        "Auto"};
            this.textNumero.Location = new System.Drawing.Point(489, 5);
            this.textNumero.MaxLength = 32767;
            this.textNumero.Multiline = false;
            this.textNumero.Name = "textNumero";
            this.textNumero.PasswordChar = '\0';
            this.textNumero.PlaceHolderText = null;
            this.textNumero.ReadOnly = false;
            this.textNumero.Requerido = false;
            this.textNumero.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNumero.SelectionLength = 0;
            this.textNumero.SelectionStart = 0;
            this.textNumero.Size = new System.Drawing.Size(168, 39);
            this.textNumero.SoloNumeros = false;
            this.textNumero.TabIndex = 34;
            this.textNumero.Tag = "NºCliente";
            this.textNumero.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textNumero.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlesBloqueados);
            // 
            // textDto
            // 
            this.textDto.AcceptsReturn = false;
            this.textDto.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textDto.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel3.SetColumnSpan(this.textDto, 3);
            this.textDto.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "Descuento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textDto.Enabled = false;
            this.textDto.HideSelection = true;
            this.textDto.Label = "Descuento %";
            this.textDto.Location = new System.Drawing.Point(165, 105);
            this.textDto.Maximo = 100;
            this.textDto.MaxLength = 32767;
            this.textDto.Minimo = 0;
            this.textDto.MostrarBotones = false;
            this.textDto.Name = "textDto";
            this.textDto.PasswordChar = '\0';
            this.textDto.QuitarCero = false;
            this.textDto.ReadOnly = false;
            this.textDto.Requerido = false;
            this.textDto.SelectionLength = 0;
            this.textDto.SelectionStart = 0;
            this.textDto.Size = new System.Drawing.Size(156, 39);
            this.textDto.TabIndex = 40;
            this.textDto.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textDto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textDto.Value = 0;
            // 
            // comboMunicipio
            // 
            this.comboMunicipio.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel5.SetColumnSpan(this.comboMunicipio, 3);
            this.comboMunicipio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Municipio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboMunicipio.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboMunicipio.DropDownHeight = 200;
            this.comboMunicipio.DropDownWidth = 154;
            this.comboMunicipio.DroppedDown = false;
            this.comboMunicipio.FormattingEnabled = true;
            this.comboMunicipio.Label = "Municipio";
            this.comboMunicipio.Location = new System.Drawing.Point(328, 191);
            this.comboMunicipio.MaxDropDownItems = 8;
            this.comboMunicipio.MinimumSize = new System.Drawing.Size(0, 10);
            this.comboMunicipio.Name = "comboMunicipio";
            this.comboMunicipio.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboMunicipio.Requerido = false;
            this.comboMunicipio.SelectedIndex = -1;
            this.comboMunicipio.SelectedItem = null;
            this.comboMunicipio.Size = new System.Drawing.Size(154, 37);
            this.comboMunicipio.Sorted = false;
            this.comboMunicipio.TabIndex = 12;
            this.comboMunicipio.Tag = "Municipio";
            // 
            // textBox13
            // 
            this.textBox13.AcceptsReturn = false;
            this.textBox13.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox13.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textBox13, 3);
            this.textBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Domicilio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox13.HideSelection = true;
            this.textBox13.Label = "Nombre de la vía";
            this.textBox13.Lines = new string[0];
            this.textBox13.Location = new System.Drawing.Point(165, 10);
            this.textBox13.MaxLength = 50;
            this.textBox13.Multiline = false;
            this.textBox13.Name = "textBox13";
            this.textBox13.PasswordChar = '\0';
            this.textBox13.PlaceHolderText = null;
            this.textBox13.ReadOnly = false;
            this.textBox13.Requerido = false;
            this.textBox13.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox13.SelectionLength = 0;
            this.textBox13.SelectionStart = 0;
            this.textBox13.Size = new System.Drawing.Size(156, 39);
            this.textBox13.SoloNumeros = false;
            this.textBox13.TabIndex = 1;
            this.textBox13.Tag = "Domicilio";
            this.textBox13.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox14
            // 
            this.textBox14.AcceptsReturn = false;
            this.textBox14.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox14.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textBox14, 3);
            this.textBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "NumeroDomicilio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox14.HideSelection = true;
            this.textBox14.Label = "Número";
            this.textBox14.Lines = new string[0];
            this.textBox14.Location = new System.Drawing.Point(327, 10);
            this.textBox14.MaxLength = 10;
            this.textBox14.Multiline = false;
            this.textBox14.Name = "textBox14";
            this.textBox14.PasswordChar = '\0';
            this.textBox14.PlaceHolderText = null;
            this.textBox14.ReadOnly = false;
            this.textBox14.Requerido = false;
            this.textBox14.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox14.SelectionLength = 0;
            this.textBox14.SelectionStart = 0;
            this.textBox14.Size = new System.Drawing.Size(156, 39);
            this.textBox14.SoloNumeros = false;
            this.textBox14.TabIndex = 2;
            this.textBox14.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = false;
            this.textBox2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox2.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textBox2, 3);
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Kilometro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox2.HideSelection = true;
            this.textBox2.Label = "Kilómetro";
            this.textBox2.Lines = new string[0];
            this.textBox2.Location = new System.Drawing.Point(3, 70);
            this.textBox2.MaxLength = 10;
            this.textBox2.Multiline = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '\0';
            this.textBox2.PlaceHolderText = null;
            this.textBox2.ReadOnly = false;
            this.textBox2.Requerido = false;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox2.SelectionLength = 0;
            this.textBox2.SelectionStart = 0;
            this.textBox2.Size = new System.Drawing.Size(156, 39);
            this.textBox2.SoloNumeros = false;
            this.textBox2.TabIndex = 4;
            this.textBox2.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox4
            // 
            this.textBox4.AcceptsReturn = false;
            this.textBox4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox4.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textBox4, 3);
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Hectometro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox4.HideSelection = true;
            this.textBox4.Label = "Hectómetro";
            this.textBox4.Lines = new string[0];
            this.textBox4.Location = new System.Drawing.Point(165, 70);
            this.textBox4.MaxLength = 10;
            this.textBox4.Multiline = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.PasswordChar = '\0';
            this.textBox4.PlaceHolderText = null;
            this.textBox4.ReadOnly = false;
            this.textBox4.Requerido = false;
            this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox4.SelectionLength = 0;
            this.textBox4.SelectionStart = 0;
            this.textBox4.Size = new System.Drawing.Size(156, 39);
            this.textBox4.SoloNumeros = false;
            this.textBox4.TabIndex = 5;
            this.textBox4.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox5
            // 
            this.textBox5.AcceptsReturn = false;
            this.textBox5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox5.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textBox5, 3);
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Bloque", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox5.HideSelection = true;
            this.textBox5.Label = "Bloque";
            this.textBox5.Lines = new string[0];
            this.textBox5.Location = new System.Drawing.Point(327, 70);
            this.textBox5.MaxLength = 10;
            this.textBox5.Multiline = false;
            this.textBox5.Name = "textBox5";
            this.textBox5.PasswordChar = '\0';
            this.textBox5.PlaceHolderText = null;
            this.textBox5.ReadOnly = false;
            this.textBox5.Requerido = false;
            this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox5.SelectionLength = 0;
            this.textBox5.SelectionStart = 0;
            this.textBox5.Size = new System.Drawing.Size(156, 39);
            this.textBox5.SoloNumeros = false;
            this.textBox5.TabIndex = 6;
            this.textBox5.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox6
            // 
            this.textBox6.AcceptsReturn = false;
            this.textBox6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox6.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textBox6, 3);
            this.textBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Portal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox6.HideSelection = true;
            this.textBox6.Label = "Portal";
            this.textBox6.Lines = new string[0];
            this.textBox6.Location = new System.Drawing.Point(489, 10);
            this.textBox6.MaxLength = 10;
            this.textBox6.Multiline = false;
            this.textBox6.Name = "textBox6";
            this.textBox6.PasswordChar = '\0';
            this.textBox6.PlaceHolderText = null;
            this.textBox6.ReadOnly = false;
            this.textBox6.Requerido = false;
            this.textBox6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox6.SelectionLength = 0;
            this.textBox6.SelectionStart = 0;
            this.textBox6.Size = new System.Drawing.Size(168, 39);
            this.textBox6.SoloNumeros = false;
            this.textBox6.TabIndex = 3;
            this.textBox6.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox7
            // 
            this.textBox7.AcceptsReturn = false;
            this.textBox7.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox7.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textBox7, 3);
            this.textBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Escalera", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox7.HideSelection = true;
            this.textBox7.Label = "Escalera";
            this.textBox7.Lines = new string[0];
            this.textBox7.Location = new System.Drawing.Point(165, 130);
            this.textBox7.MaxLength = 10;
            this.textBox7.Multiline = false;
            this.textBox7.Name = "textBox7";
            this.textBox7.PasswordChar = '\0';
            this.textBox7.PlaceHolderText = null;
            this.textBox7.ReadOnly = false;
            this.textBox7.Requerido = false;
            this.textBox7.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox7.SelectionLength = 0;
            this.textBox7.SelectionStart = 0;
            this.textBox7.Size = new System.Drawing.Size(156, 39);
            this.textBox7.SoloNumeros = false;
            this.textBox7.TabIndex = 8;
            this.textBox7.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox15
            // 
            this.textBox15.AcceptsReturn = false;
            this.textBox15.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox15.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox15.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textBox15, 3);
            this.textBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Planta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox15.HideSelection = true;
            this.textBox15.Label = "Planta";
            this.textBox15.Lines = new string[0];
            this.textBox15.Location = new System.Drawing.Point(3, 130);
            this.textBox15.MaxLength = 10;
            this.textBox15.Multiline = false;
            this.textBox15.Name = "textBox15";
            this.textBox15.PasswordChar = '\0';
            this.textBox15.PlaceHolderText = null;
            this.textBox15.ReadOnly = false;
            this.textBox15.Requerido = false;
            this.textBox15.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox15.SelectionLength = 0;
            this.textBox15.SelectionStart = 0;
            this.textBox15.Size = new System.Drawing.Size(156, 39);
            this.textBox15.SoloNumeros = false;
            this.textBox15.TabIndex = 7;
            this.textBox15.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox16
            // 
            this.textBox16.AcceptsReturn = false;
            this.textBox16.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox16.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textBox16, 3);
            this.textBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Puerta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox16.HideSelection = true;
            this.textBox16.Label = "Puerta";
            this.textBox16.Lines = new string[0];
            this.textBox16.Location = new System.Drawing.Point(327, 130);
            this.textBox16.MaxLength = 10;
            this.textBox16.Multiline = false;
            this.textBox16.Name = "textBox16";
            this.textBox16.PasswordChar = '\0';
            this.textBox16.PlaceHolderText = null;
            this.textBox16.ReadOnly = false;
            this.textBox16.Requerido = false;
            this.textBox16.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox16.SelectionLength = 0;
            this.textBox16.SelectionStart = 0;
            this.textBox16.Size = new System.Drawing.Size(156, 39);
            this.textBox16.SoloNumeros = false;
            this.textBox16.TabIndex = 9;
            this.textBox16.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboPoblacion
            // 
            this.comboPoblacion.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel5.SetColumnSpan(this.comboPoblacion, 3);
            this.comboPoblacion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Poblacion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboPoblacion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPoblacion.DropDownHeight = 200;
            this.comboPoblacion.DropDownWidth = 166;
            this.comboPoblacion.DroppedDown = false;
            this.comboPoblacion.FormattingEnabled = true;
            this.comboPoblacion.Label = "Población";
            this.comboPoblacion.Location = new System.Drawing.Point(490, 191);
            this.comboPoblacion.MaxDropDownItems = 8;
            this.comboPoblacion.MinimumSize = new System.Drawing.Size(0, 10);
            this.comboPoblacion.Name = "comboPoblacion";
            this.comboPoblacion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboPoblacion.Requerido = false;
            this.comboPoblacion.SelectedIndex = -1;
            this.comboPoblacion.SelectedItem = null;
            this.comboPoblacion.Size = new System.Drawing.Size(166, 37);
            this.comboPoblacion.Sorted = false;
            this.comboPoblacion.TabIndex = 13;
            this.comboPoblacion.Tag = "Población";
            this.comboPoblacion.TextChanged += new System.EventHandler(this.comboPoblacion_TextChanged);
            // 
            // textBox20
            // 
            this.textBox20.AcceptsReturn = false;
            this.textBox20.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox20.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textBox20, 3);
            this.textBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "EMail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox20.HideSelection = true;
            this.textBox20.Label = "E-Mail";
            this.textBox20.Lines = new string[0];
            this.textBox20.Location = new System.Drawing.Point(327, 251);
            this.textBox20.MaxLength = 50;
            this.textBox20.Multiline = false;
            this.textBox20.Name = "textBox20";
            this.textBox20.PasswordChar = '\0';
            this.textBox20.PlaceHolderText = null;
            this.textBox20.ReadOnly = false;
            this.textBox20.Requerido = false;
            this.textBox20.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox20.SelectionLength = 0;
            this.textBox20.SelectionStart = 0;
            this.textBox20.Size = new System.Drawing.Size(156, 39);
            this.textBox20.SoloNumeros = false;
            this.textBox20.TabIndex = 16;
            this.textBox20.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox20.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // TextTelefono1
            // 
            this.TextTelefono1.AcceptsReturn = false;
            this.TextTelefono1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextTelefono1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.TextTelefono1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.TextTelefono1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.TextTelefono1, 3);
            this.TextTelefono1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Telefono1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TextTelefono1.HideSelection = true;
            this.TextTelefono1.Label = "Teléfono Fijo";
            this.TextTelefono1.Lines = new string[0];
            this.TextTelefono1.Location = new System.Drawing.Point(3, 251);
            this.TextTelefono1.MaxLength = 30;
            this.TextTelefono1.Multiline = false;
            this.TextTelefono1.Name = "TextTelefono1";
            this.TextTelefono1.PasswordChar = '\0';
            this.TextTelefono1.PlaceHolderText = null;
            this.TextTelefono1.ReadOnly = false;
            this.TextTelefono1.Requerido = false;
            this.TextTelefono1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TextTelefono1.SelectionLength = 0;
            this.TextTelefono1.SelectionStart = 0;
            this.TextTelefono1.Size = new System.Drawing.Size(156, 39);
            this.TextTelefono1.SoloNumeros = false;
            this.TextTelefono1.TabIndex = 14;
            this.TextTelefono1.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.TextTelefono1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // TextTelefono2
            // 
            this.TextTelefono2.AcceptsReturn = false;
            this.TextTelefono2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextTelefono2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.TextTelefono2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.TextTelefono2.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.TextTelefono2, 3);
            this.TextTelefono2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Telefono2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TextTelefono2.HideSelection = true;
            this.TextTelefono2.Label = "Teléfono Movil";
            this.TextTelefono2.Lines = new string[0];
            this.TextTelefono2.Location = new System.Drawing.Point(165, 251);
            this.TextTelefono2.MaxLength = 30;
            this.TextTelefono2.Multiline = false;
            this.TextTelefono2.Name = "TextTelefono2";
            this.TextTelefono2.PasswordChar = '\0';
            this.TextTelefono2.PlaceHolderText = null;
            this.TextTelefono2.ReadOnly = false;
            this.TextTelefono2.Requerido = false;
            this.TextTelefono2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TextTelefono2.SelectionLength = 0;
            this.TextTelefono2.SelectionStart = 0;
            this.TextTelefono2.Size = new System.Drawing.Size(156, 39);
            this.TextTelefono2.SoloNumeros = false;
            this.TextTelefono2.TabIndex = 15;
            this.TextTelefono2.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.TextTelefono2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // fechaAlta
            // 
            this.fechaAlta.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel12.SetColumnSpan(this.fechaAlta, 3);
            this.fechaAlta.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "FechaAlta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.fechaAlta.Label = "Fecha alta";
            this.fechaAlta.Location = new System.Drawing.Point(4, 10);
            this.fechaAlta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.fechaAlta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.fechaAlta.Name = "fechaAlta";
            this.fechaAlta.Requerido = false;
            this.fechaAlta.Size = new System.Drawing.Size(154, 40);
            this.fechaAlta.TabIndex = 46;
            this.fechaAlta.Tag = "Fecha de alta";
            this.fechaAlta.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            this.fechaAlta.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlesBloqueados);
            // 
            // nullableDateTimePicker4
            // 
            this.nullableDateTimePicker4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel12.SetColumnSpan(this.nullableDateTimePicker4, 3);
            this.nullableDateTimePicker4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "FechaObtencion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nullableDateTimePicker4.Label = "Fecha Obtención";
            this.nullableDateTimePicker4.Location = new System.Drawing.Point(328, 10);
            this.nullableDateTimePicker4.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker4.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker4.Name = "nullableDateTimePicker4";
            this.nullableDateTimePicker4.Requerido = false;
            this.nullableDateTimePicker4.Size = new System.Drawing.Size(154, 40);
            this.nullableDateTimePicker4.TabIndex = 48;
            this.nullableDateTimePicker4.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // fechaContrato
            // 
            this.fechaContrato.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel12.SetColumnSpan(this.fechaContrato, 3);
            this.fechaContrato.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "FechaContrato", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.fechaContrato.Label = "Fecha contrato";
            this.fechaContrato.Location = new System.Drawing.Point(166, 10);
            this.fechaContrato.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.fechaContrato.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.fechaContrato.Name = "fechaContrato";
            this.fechaContrato.Requerido = false;
            this.fechaContrato.Size = new System.Drawing.Size(154, 40);
            this.fechaContrato.TabIndex = 47;
            this.fechaContrato.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // nullableDateTimePicker3
            // 
            this.nullableDateTimePicker3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel12.SetColumnSpan(this.nullableDateTimePicker3, 3);
            this.nullableDateTimePicker3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "FechaBaja", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nullableDateTimePicker3.Label = "Fecha baja";
            this.nullableDateTimePicker3.Location = new System.Drawing.Point(490, 10);
            this.nullableDateTimePicker3.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker3.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker3.Name = "nullableDateTimePicker3";
            this.nullableDateTimePicker3.Requerido = false;
            this.nullableDateTimePicker3.Size = new System.Drawing.Size(166, 40);
            this.nullableDateTimePicker3.TabIndex = 49;
            this.nullableDateTimePicker3.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // textBox24
            // 
            this.textBox24.AcceptsReturn = false;
            this.textBox24.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox24.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox24.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox24.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel12.SetColumnSpan(this.textBox24, 9);
            this.textBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "MotivoBaja", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox24.HideSelection = true;
            this.textBox24.Label = "Motivos de Baja";
            this.textBox24.Lines = new string[0];
            this.textBox24.Location = new System.Drawing.Point(3, 190);
            this.textBox24.MaxLength = 30;
            this.textBox24.Multiline = false;
            this.textBox24.Name = "textBox24";
            this.textBox24.PasswordChar = '\0';
            this.textBox24.PlaceHolderText = null;
            this.textBox24.ReadOnly = false;
            this.textBox24.Requerido = false;
            this.textBox24.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox24.SelectionLength = 0;
            this.textBox24.SelectionStart = 0;
            this.textBox24.Size = new System.Drawing.Size(480, 39);
            this.textBox24.SoloNumeros = false;
            this.textBox24.TabIndex = 57;
            this.textBox24.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox24.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox25
            // 
            this.textBox25.AcceptsReturn = false;
            this.textBox25.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox25.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox25.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox25.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel12.SetColumnSpan(this.textBox25, 3);
            this.textBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "CentroReconocimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox25.HideSelection = true;
            this.textBox25.Label = "Reconocimiento Médico";
            this.textBox25.Lines = new string[0];
            this.textBox25.Location = new System.Drawing.Point(3, 130);
            this.textBox25.MaxLength = 7;
            this.textBox25.Multiline = false;
            this.textBox25.Name = "textBox25";
            this.textBox25.PasswordChar = '\0';
            this.textBox25.PlaceHolderText = null;
            this.textBox25.ReadOnly = false;
            this.textBox25.Requerido = false;
            this.textBox25.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox25.SelectionLength = 0;
            this.textBox25.SelectionStart = 0;
            this.textBox25.Size = new System.Drawing.Size(156, 39);
            this.textBox25.SoloNumeros = false;
            this.textBox25.TabIndex = 53;
            this.textBox25.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textBox25.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // nullableDateTimePicker5
            // 
            this.nullableDateTimePicker5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel12.SetColumnSpan(this.nullableDateTimePicker5, 3);
            this.nullableDateTimePicker5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "CaducidadReconocimiento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nullableDateTimePicker5.Label = "R.M. Fecha caducidad";
            this.nullableDateTimePicker5.Location = new System.Drawing.Point(166, 130);
            this.nullableDateTimePicker5.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker5.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker5.Name = "nullableDateTimePicker5";
            this.nullableDateTimePicker5.Requerido = false;
            this.nullableDateTimePicker5.Size = new System.Drawing.Size(154, 40);
            this.nullableDateTimePicker5.TabIndex = 54;
            this.nullableDateTimePicker5.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // TextBoxObs
            // 
            this.TextBoxObs.AcceptsReturn = false;
            this.TextBoxObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextBoxObs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.TextBoxObs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.TextBoxObs.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel3.SetColumnSpan(this.TextBoxObs, 12);
            this.TextBoxObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Observaciones", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TextBoxObs.HideSelection = true;
            this.TextBoxObs.Label = "Observaciones";
            this.TextBoxObs.Lines = new string[0];
            this.TextBoxObs.Location = new System.Drawing.Point(3, 203);
            this.TextBoxObs.MaxLength = 499;
            this.TextBoxObs.Multiline = true;
            this.TextBoxObs.Name = "TextBoxObs";
            this.TextBoxObs.PasswordChar = '\0';
            this.TextBoxObs.PlaceHolderText = null;
            this.TextBoxObs.ReadOnly = false;
            this.TextBoxObs.Requerido = false;
            this.tableLayoutPanel3.SetRowSpan(this.TextBoxObs, 2);
            this.TextBoxObs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TextBoxObs.SelectionLength = 0;
            this.TextBoxObs.SelectionStart = 0;
            this.TextBoxObs.Size = new System.Drawing.Size(654, 96);
            this.TextBoxObs.SoloNumeros = false;
            this.TextBoxObs.TabIndex = 44;
            this.TextBoxObs.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.TextBoxObs.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // PosiHermanos
            // 
            this.PosiHermanos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PosiHermanos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PosiHermanos.FormattingEnabled = true;
            this.PosiHermanos.Location = new System.Drawing.Point(1, 25);
            this.PosiHermanos.Name = "PosiHermanos";
            this.PosiHermanos.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.PosiHermanos.Size = new System.Drawing.Size(652, 45);
            this.PosiHermanos.TabIndex = 0;
            this.PosiHermanos.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(200, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.radioButton1, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(3, 3);
            this.radioButton1.MinimumSize = new System.Drawing.Size(0, 21);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.radioButton1.Size = new System.Drawing.Size(94, 21);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Si";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(43, 3);
            this.radioButton2.MinimumSize = new System.Drawing.Size(0, 21);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.radioButton2.Size = new System.Drawing.Size(35, 21);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "No";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // bgPosiblesHermanos
            // 
            this.bgPosiblesHermanos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgPosiblesHermanos_DoWork_1);
            // 
            // gnFlowLayoutPanel1
            // 
            this.gnFlowLayoutPanel1.AlternarExpandido = false;
            this.gnFlowLayoutPanel1.AnchoColumna = 640;
            this.gnFlowLayoutPanel1.AplicarEscalado = true;
            this.gnFlowLayoutPanel1.AutoScroll = true;
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox3);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox2);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox1);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox4);
            this.gnFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.gnFlowLayoutPanel1.Name = "gnFlowLayoutPanel1";
            this.gnFlowLayoutPanel1.Size = new System.Drawing.Size(1350, 760);
            this.gnFlowLayoutPanel1.TabIndex = 19;
            this.gnFlowLayoutPanel1.Resize += new System.EventHandler(this.gnFlowLayoutPanel1_Resize);
            // 
            // gnAccordionBox3
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox3, 1);
            this.gnAccordionBox3.Controls.Add(this.tableLayoutPanel7);
            this.gnAccordionBox3.Expanded = true;
            this.gnAccordionBox3.Location = new System.Drawing.Point(3, 3);
            this.gnAccordionBox3.Name = "gnAccordionBox3";
            this.gnAccordionBox3.Size = new System.Drawing.Size(666, 340);
            this.gnAccordionBox3.TabIndex = 0;
            this.gnAccordionBox3.TabStop = false;
            this.gnAccordionBox3.Text = "Información personal";
            this.gnAccordionBox3.Enter += new System.EventHandler(this.gnAccordionBox3_Enter);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 12;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.cboNacionalidad, 0, 2);
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.ComboIdiomas, 3, 2);
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.cboLugarNaci, 6, 2);
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.nullableDateTimeNaci, 9, 2);
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.textApellido2, 6, 1);
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.textNombre, 0, 1);
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.textApellido1, 3, 1);
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.TextDNI, 0, 0);
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.fechaValidezDNI, 3, 0);
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.gnGroupBox1, 0, 3);
            this.tableLayoutPanel7.Controls.Add((System.Windows.Forms.Control)this.comboSexo, 9, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(660, 302);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // cboNacionalidad
            // 
            this.cboNacionalidad.Alpha3 = null;
            this.cboNacionalidad.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel7.SetColumnSpan(this.cboNacionalidad, 3);
            this.cboNacionalidad.DataBindings.Add(new System.Windows.Forms.Binding("Alpha3", this.bS, "CodNacional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboNacionalidad.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Nacionalidad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboNacionalidad.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboNacionalidad.DropDownHeight = 200;
            this.cboNacionalidad.DropDownWidth = 157;
            this.cboNacionalidad.DroppedDown = false;
            this.cboNacionalidad.FormattingEnabled = true;
            this.cboNacionalidad.Label = "Nacionalidad";
            this.cboNacionalidad.Location = new System.Drawing.Point(4, 169);
            this.cboNacionalidad.MaxDropDownItems = 8;
            this.cboNacionalidad.MinimumSize = new System.Drawing.Size(0, 10);
            this.cboNacionalidad.Name = "cboNacionalidad";
            this.cboNacionalidad.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cboNacionalidad.Requerido = false;
            this.cboNacionalidad.SelectedIndex = -1;
            this.cboNacionalidad.SelectedItem = null;
            this.cboNacionalidad.Size = new System.Drawing.Size(157, 37);
            this.cboNacionalidad.Sorted = false;
            this.cboNacionalidad.TabIndex = 6;
            this.cboNacionalidad.Tag = "Nacionalidad";
            this.cboNacionalidad.Value = 0;
            // 
            // ComboIdiomas
            // 
            this.ComboIdiomas.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel7.SetColumnSpan(this.ComboIdiomas, 3);
            this.ComboIdiomas.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "Idioma", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboIdiomas.DGT = false;
            this.ComboIdiomas.DisplayMember = "Nombre";
            this.ComboIdiomas.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ComboIdiomas.DropDownHeight = 200;
            this.ComboIdiomas.DropDownWidth = 157;
            this.ComboIdiomas.DroppedDown = false;
            this.ComboIdiomas.FormattingEnabled = true;
            this.ComboIdiomas.Label = "Idioma (Para examenes)";
            this.ComboIdiomas.Location = new System.Drawing.Point(169, 169);
            this.ComboIdiomas.MaxDropDownItems = 8;
            this.ComboIdiomas.MinimumSize = new System.Drawing.Size(0, 10);
            this.ComboIdiomas.Name = "ComboIdiomas";
            this.ComboIdiomas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ComboIdiomas.Requerido = false;
            this.ComboIdiomas.SelectedIndex = -1;
            this.ComboIdiomas.SelectedItem = null;
            this.ComboIdiomas.Size = new System.Drawing.Size(157, 37);
            this.ComboIdiomas.Sorted = false;
            this.ComboIdiomas.TabIndex = 7;
            this.ComboIdiomas.Tag = "Tarifa";
            this.ComboIdiomas.Value = "";
            this.ComboIdiomas.ValueMember = "Id";
            // 
            // cboLugarNaci
            // 
            this.cboLugarNaci.Alpha3 = null;
            this.cboLugarNaci.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel7.SetColumnSpan(this.cboLugarNaci, 3);
            this.cboLugarNaci.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "LugarNacimiento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboLugarNaci.DataBindings.Add(new System.Windows.Forms.Binding("Alpha3", this.bS, "CodPaisNacimiento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboLugarNaci.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboLugarNaci.DropDownHeight = 200;
            this.cboLugarNaci.DropDownWidth = 157;
            this.cboLugarNaci.DroppedDown = false;
            this.cboLugarNaci.FormattingEnabled = true;
            this.cboLugarNaci.Label = "Pais de nacimiento";
            this.cboLugarNaci.Location = new System.Drawing.Point(334, 169);
            this.cboLugarNaci.MaxDropDownItems = 8;
            this.cboLugarNaci.MinimumSize = new System.Drawing.Size(0, 10);
            this.cboLugarNaci.Name = "cboLugarNaci";
            this.cboLugarNaci.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cboLugarNaci.Requerido = false;
            this.cboLugarNaci.SelectedIndex = -1;
            this.cboLugarNaci.SelectedItem = null;
            this.cboLugarNaci.Size = new System.Drawing.Size(157, 37);
            this.cboLugarNaci.Sorted = false;
            this.cboLugarNaci.TabIndex = 8;
            this.cboLugarNaci.Value = 0;
            // 
            // nullableDateTimeNaci
            // 
            this.nullableDateTimeNaci.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel7.SetColumnSpan(this.nullableDateTimeNaci, 3);
            this.nullableDateTimeNaci.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "FechaNacimiento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nullableDateTimeNaci.Label = "Fecha de nacimiento";
            this.nullableDateTimeNaci.Location = new System.Drawing.Point(499, 167);
            this.nullableDateTimeNaci.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimeNaci.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimeNaci.Name = "nullableDateTimeNaci";
            this.nullableDateTimeNaci.Requerido = false;
            this.nullableDateTimeNaci.Size = new System.Drawing.Size(157, 40);
            this.nullableDateTimeNaci.TabIndex = 9;
            this.nullableDateTimeNaci.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // textApellido2
            // 
            this.textApellido2.AcceptsReturn = false;
            this.textApellido2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textApellido2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textApellido2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textApellido2.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel7.SetColumnSpan(this.textApellido2, 3);
            this.textApellido2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Apellido2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textApellido2.HideSelection = true;
            this.textApellido2.Label = "2º Apellido";
            this.textApellido2.Lines = new string[0];
            this.textApellido2.Location = new System.Drawing.Point(333, 93);
            this.textApellido2.MaxLength = 30;
            this.textApellido2.Multiline = false;
            this.textApellido2.Name = "textApellido2";
            this.textApellido2.PasswordChar = '\0';
            this.textApellido2.PlaceHolderText = null;
            this.textApellido2.ReadOnly = false;
            this.textApellido2.Requerido = false;
            this.textApellido2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textApellido2.SelectionLength = 0;
            this.textApellido2.SelectionStart = 0;
            this.textApellido2.Size = new System.Drawing.Size(159, 39);
            this.textApellido2.SoloNumeros = false;
            this.textApellido2.TabIndex = 4;
            this.textApellido2.Tag = "2ºApellido";
            this.textApellido2.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textApellido2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textApellido2.Leave += new System.EventHandler(this.textApellido2_Leave);
            this.textApellido2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlesBloqueados);
            // 
            // textNombre
            // 
            this.textNombre.AcceptsReturn = false;
            this.textNombre.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel7.SetColumnSpan(this.textNombre, 3);
            this.textNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Nombre", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textNombre.HideSelection = true;
            this.textNombre.Label = "Nombre";
            this.textNombre.Lines = new string[0];
            this.textNombre.Location = new System.Drawing.Point(3, 93);
            this.textNombre.MaxLength = 30;
            this.textNombre.Multiline = false;
            this.textNombre.Name = "textNombre";
            this.textNombre.PasswordChar = '\0';
            this.textNombre.PlaceHolderText = null;
            this.textNombre.ReadOnly = false;
            this.textNombre.Requerido = false;
            this.textNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNombre.SelectionLength = 0;
            this.textNombre.SelectionStart = 0;
            this.textNombre.Size = new System.Drawing.Size(159, 39);
            this.textNombre.SoloNumeros = false;
            this.textNombre.TabIndex = 2;
            this.textNombre.Tag = "Nombre";
            this.textNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textNombre.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlesBloqueados);
            // 
            // textApellido1
            // 
            this.textApellido1.AcceptsReturn = false;
            this.textApellido1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textApellido1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textApellido1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textApellido1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel7.SetColumnSpan(this.textApellido1, 3);
            this.textApellido1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Apellido1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textApellido1.HideSelection = true;
            this.textApellido1.Label = "1º Apellido";
            this.textApellido1.Lines = new string[0];
            this.textApellido1.Location = new System.Drawing.Point(168, 93);
            this.textApellido1.MaxLength = 30;
            this.textApellido1.Multiline = false;
            this.textApellido1.Name = "textApellido1";
            this.textApellido1.PasswordChar = '\0';
            this.textApellido1.PlaceHolderText = null;
            this.textApellido1.ReadOnly = false;
            this.textApellido1.Requerido = false;
            this.textApellido1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textApellido1.SelectionLength = 0;
            this.textApellido1.SelectionStart = 0;
            this.textApellido1.Size = new System.Drawing.Size(159, 39);
            this.textApellido1.SoloNumeros = false;
            this.textApellido1.TabIndex = 3;
            this.textApellido1.Tag = "1ºApellido";
            this.textApellido1.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.textApellido1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textApellido1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlesBloqueados);
            // 
            // TextDNI
            // 
            this.TextDNI.AcceptsReturn = false;
            this.TextDNI.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextDNI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.TextDNI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.TextDNI.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel7.SetColumnSpan(this.TextDNI, 3);
            this.TextDNI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Dni", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TextDNI.HideSelection = true;
            this.TextDNI.Label = "DNI";
            this.TextDNI.Lines = new string[0];
            this.TextDNI.Location = new System.Drawing.Point(3, 18);
            this.TextDNI.MaxLength = 11;
            this.TextDNI.Multiline = false;
            this.TextDNI.Name = "TextDNI";
            this.TextDNI.PasswordChar = '\0';
            this.TextDNI.PlaceHolderText = null;
            this.TextDNI.ReadOnly = false;
            this.TextDNI.Requerido = false;
            this.TextDNI.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TextDNI.SelectionLength = 0;
            this.TextDNI.SelectionStart = 0;
            this.TextDNI.Size = new System.Drawing.Size(159, 39);
            this.TextDNI.SoloNumeros = false;
            this.TextDNI.TabIndex = 0;
            this.TextDNI.Tag = "D.N.I.";
            this.TextDNI.TamanoLetra = RalriRia.Temas.TamanoLetra.Auto;
            this.TextDNI.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextDNI.Leave += new System.EventHandler(this.TextDNI_Leave);
            // 
            // fechaValidezDNI
            // 
            this.fechaValidezDNI.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel7.SetColumnSpan(this.fechaValidezDNI, 3);
            this.fechaValidezDNI.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "FechaDni", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.fechaValidezDNI.Label = "Valido hasta";
            this.fechaValidezDNI.Location = new System.Drawing.Point(169, 17);
            this.fechaValidezDNI.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.fechaValidezDNI.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.fechaValidezDNI.Name = "fechaValidezDNI";
            this.fechaValidezDNI.Requerido = false;
            this.fechaValidezDNI.Size = new System.Drawing.Size(157, 40);
            this.fechaValidezDNI.TabIndex = 1;
            this.fechaValidezDNI.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel7.SetColumnSpan(this.gnGroupBox1, 12);
            this.gnGroupBox1.Controls.Add(this.PosiHermanos);
            this.gnGroupBox1.Location = new System.Drawing.Point(3, 228);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(1, 10, 1, 1);
            this.gnGroupBox1.Size = new System.Drawing.Size(654, 71);
            this.gnGroupBox1.TabIndex = 10;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Posibles hermanos";
            // 
            // comboSexo
            // 
            this.comboSexo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel7.SetColumnSpan(this.comboSexo, 3);
            this.comboSexo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "Sexo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboSexo.DisplayMember = "Value";
            this.comboSexo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSexo.DropDownHeight = 200;
            this.comboSexo.DropDownWidth = 157;
            this.comboSexo.DroppedDown = false;
            this.comboSexo.Label = "Sexo";
            this.comboSexo.Location = new System.Drawing.Point(499, 94);
            this.comboSexo.MaxDropDownItems = 8;
            this.comboSexo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboSexo.Name = "comboSexo";
            this.comboSexo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboSexo.Requerido = false;
            this.comboSexo.SelectedIndex = -1;
            this.comboSexo.SelectedItem = null;
            this.comboSexo.Size = new System.Drawing.Size(157, 37);
            this.comboSexo.Sorted = false;
            this.comboSexo.TabIndex = 5;
            this.comboSexo.Value = null;
            this.comboSexo.ValueMember = "Key";
            // 
            // gnAccordionBox2
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox2, 1);
            this.gnAccordionBox2.Controls.Add(this.tableLayoutPanel5);
            this.gnAccordionBox2.Expanded = true;
            this.gnAccordionBox2.Location = new System.Drawing.Point(675, 3);
            this.gnAccordionBox2.Name = "gnAccordionBox2";
            this.gnAccordionBox2.Size = new System.Drawing.Size(666, 340);
            this.gnAccordionBox2.TabIndex = 12;
            this.gnAccordionBox2.TabStop = false;
            this.gnAccordionBox2.Text = "Contacto y dirección";
            this.gnAccordionBox2.Enter += new System.EventHandler(this.gnAccordionBox3_Enter);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 12;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.textBox7, 3, 2);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.ComboTipoVia, 0, 0);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.textBox13, 3, 0);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.textBox14, 6, 0);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.TextTelefono1, 0, 4);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.TextTelefono2, 3, 4);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.textBox20, 6, 4);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.textBox15, 0, 2);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.textBox2, 0, 1);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.textBox6, 9, 0);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.textBox4, 3, 1);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.comboPoblacion, 9, 3);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.comboMunicipio, 6, 3);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.txtCodPos, 0, 3);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.comboProvincia, 3, 3);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.textBox16, 6, 2);
            this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control)this.textBox5, 6, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(660, 302);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // ComboTipoVia
            // 
            this.ComboTipoVia.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel5.SetColumnSpan(this.ComboTipoVia, 3);
            this.ComboTipoVia.DataBindings.Add(new System.Windows.Forms.Binding("IdTipoVia", this.bS, "IdTipoVia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboTipoVia.DisplayMember = "Nombre";
            this.ComboTipoVia.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ComboTipoVia.DropDownHeight = 200;
            this.ComboTipoVia.DropDownWidth = 154;
            this.ComboTipoVia.DroppedDown = false;
            this.ComboTipoVia.FormattingEnabled = true;
            this.ComboTipoVia.IdTipoVia = "";
            this.ComboTipoVia.Label = "Tipo vía";
            this.ComboTipoVia.Location = new System.Drawing.Point(4, 11);
            this.ComboTipoVia.MaxDropDownItems = 8;
            this.ComboTipoVia.MinimumSize = new System.Drawing.Size(0, 10);
            this.ComboTipoVia.MostrarTodos = false;
            this.ComboTipoVia.Name = "ComboTipoVia";
            this.ComboTipoVia.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ComboTipoVia.Requerido = false;
            this.ComboTipoVia.SelectedIndex = -1;
            this.ComboTipoVia.SelectedItem = null;
            this.ComboTipoVia.Size = new System.Drawing.Size(154, 37);
            this.ComboTipoVia.Sorted = false;
            this.ComboTipoVia.TabIndex = 0;
            this.ComboTipoVia.TextoTodos = "Todos";
            this.ComboTipoVia.TipoViaINE = "";
            this.ComboTipoVia.ValueMember = "Id";
            // 
            // txtCodPos
            // 
            this.txtCodPos.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel5.SetColumnSpan(this.txtCodPos, 3);
            this.txtCodPos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "CodigoPostal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodPos.Location = new System.Drawing.Point(4, 191);
            this.txtCodPos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCodPos.Name = "txtCodPos";
            this.txtCodPos.Requerido = false;
            this.txtCodPos.Size = new System.Drawing.Size(154, 37);
            this.txtCodPos.TabIndex = 10;
            // 
            // comboProvincia
            // 
            this.comboProvincia.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel5.SetColumnSpan(this.comboProvincia, 3);
            this.comboProvincia.DataBindings.Add(new System.Windows.Forms.Binding("IdProvincia", this.bS, "CodigoProvincia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboProvincia.DisplayMember = "Nombre";
            this.comboProvincia.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboProvincia.DropDownHeight = 200;
            this.comboProvincia.DropDownWidth = 154;
            this.comboProvincia.DroppedDown = false;
            this.comboProvincia.Enabled = false;
            this.comboProvincia.IdProvincia = new int?(0);
            this.comboProvincia.Label = "Provincia";
            this.comboProvincia.Location = new System.Drawing.Point(166, 191);
            this.comboProvincia.MaxDropDownItems = 8;
            this.comboProvincia.MinimumSize = new System.Drawing.Size(0, 10);
            this.comboProvincia.Name = "comboProvincia";
            this.comboProvincia.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboProvincia.Requerido = false;
            this.comboProvincia.SelectedIndex = -1;
            this.comboProvincia.SelectedItem = null;
            this.comboProvincia.Size = new System.Drawing.Size(154, 37);
            this.comboProvincia.Sorted = false;
            this.comboProvincia.TabIndex = 11;
            this.comboProvincia.ValueMember = "Id";
            // 
            // gnAccordionBox1
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox1, 1);
            this.gnAccordionBox1.Controls.Add(this.tableLayoutPanel3);
            this.gnAccordionBox1.Expanded = true;
            this.gnAccordionBox1.Location = new System.Drawing.Point(3, 349);
            this.gnAccordionBox1.Name = "gnAccordionBox1";
            this.gnAccordionBox1.Size = new System.Drawing.Size(666, 340);
            this.gnAccordionBox1.TabIndex = 30;
            this.gnAccordionBox1.TabStop = false;
            this.gnAccordionBox1.Text = "Datos del cliente";
            this.gnAccordionBox1.Enter += new System.EventHandler(this.gnAccordionBox3_Enter);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 12;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.textNumero, 9, 0);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.cmbGrupoAlum, 6, 0);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.comboTipo, 3, 0);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.comboSeccion, 0, 0);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.comboPermiso, 0, 1);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.comboPosee, 3, 1);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.nullableDateTimePicker6, 6, 1);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.comboTarifa, 0, 3);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.TextBoxObs, 0, 4);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.comboTarifaOpcion, 6, 3);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.textBox3, 9, 1);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.convPendiente, 0, 2);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.textDto, 3, 2);
            this.tableLayoutPanel3.Controls.Add((System.Windows.Forms.Control)this.comboRedondeo, 6, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(660, 302);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // cmbGrupoAlum
            // 
            this.cmbGrupoAlum.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbGrupoAlum, 3);
            this.cmbGrupoAlum.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "IdGrupoAlumno", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbGrupoAlum.DisplayMember = "Nombre";
            this.cmbGrupoAlum.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbGrupoAlum.DropDownHeight = 200;
            this.cmbGrupoAlum.DropDownWidth = 154;
            this.cmbGrupoAlum.DroppedDown = false;
            this.cmbGrupoAlum.FormattingEnabled = true;
            this.cmbGrupoAlum.Label = "Grupo Alumnos";
            this.cmbGrupoAlum.Location = new System.Drawing.Point(328, 6);
            this.cmbGrupoAlum.MaxDropDownItems = 8;
            this.cmbGrupoAlum.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbGrupoAlum.Name = "cmbGrupoAlum";
            this.cmbGrupoAlum.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmbGrupoAlum.Requerido = false;
            this.cmbGrupoAlum.SelectedIndex = -1;
            this.cmbGrupoAlum.SelectedItem = null;
            this.cmbGrupoAlum.Size = new System.Drawing.Size(154, 37);
            this.cmbGrupoAlum.Sorted = false;
            this.cmbGrupoAlum.TabIndex = 33;
            this.cmbGrupoAlum.Tag = "Tipo de cliente";
            this.cmbGrupoAlum.Value = 0;
            this.cmbGrupoAlum.ValueMember = "Id";
            this.cmbGrupoAlum.SelectedIndexChanged += new System.EventHandler(this.cmbGrupoAlum_SelectedIndexChanged);
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.comboTipo, 3);
            this.comboTipo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "IdTipoAlumno", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboTipo.DisplayMember = "Nombre";
            this.comboTipo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipo.DropDownHeight = 200;
            this.comboTipo.DropDownWidth = 154;
            this.comboTipo.DroppedDown = false;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Label = "Tipo de alumno";
            this.comboTipo.Location = new System.Drawing.Point(166, 6);
            this.comboTipo.MaxDropDownItems = 8;
            this.comboTipo.MinimumSize = new System.Drawing.Size(0, 10);
            this.comboTipo.MostrarTodos = false;
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboTipo.Requerido = false;
            this.comboTipo.SelectedIndex = -1;
            this.comboTipo.SelectedItem = null;
            this.comboTipo.Size = new System.Drawing.Size(154, 37);
            this.comboTipo.SoloActivos = true;
            this.comboTipo.Sorted = false;
            this.comboTipo.TabIndex = 32;
            this.comboTipo.Tag = "Tipo de cliente";
            this.comboTipo.Value = 0;
            this.comboTipo.ValueMember = "Id";
            this.comboTipo.onCambio += new System.EventHandler(this.comboTipo_OnCambio);
            // 
            // comboSeccion
            // 
            this.comboSeccion.ActivarSeccionActual = true;
            this.comboSeccion.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.comboSeccion, 3);
            this.comboSeccion.DataBindings.Add(new System.Windows.Forms.Binding("IdSeccion", this.bS, "Seccion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboSeccion.DisplayMember = "SeccionNombre";
            this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSeccion.DropDownHeight = 200;
            this.comboSeccion.DropDownWidth = 154;
            this.comboSeccion.DroppedDown = false;
            this.comboSeccion.FormattingEnabled = true;
            this.comboSeccion.IdSeccion = 0;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Location = new System.Drawing.Point(4, 6);
            this.comboSeccion.MaxDropDownItems = 8;
            this.comboSeccion.MinimumSize = new System.Drawing.Size(0, 10);
            this.comboSeccion.MostrarTodos = false;
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboSeccion.Requerido = false;
            this.comboSeccion.SelectedIndex = -1;
            this.comboSeccion.SelectedItem = null;
            this.comboSeccion.Size = new System.Drawing.Size(154, 37);
            this.comboSeccion.SoloActivas = true;
            this.comboSeccion.SoloDisponibles = true;
            this.comboSeccion.SoloSeccionActual = false;
            this.comboSeccion.Sorted = false;
            this.comboSeccion.TabIndex = 31;
            this.comboSeccion.Tag = "Sección";
            this.comboSeccion.ValueMember = "Id";
            // 
            // comboPermiso
            // 
            this.comboPermiso.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.comboPermiso, 3);
            this.comboPermiso.DataBindings.Add(new System.Windows.Forms.Binding("IdPermiso", this.bS, "IdPermiso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboPermiso.DisplayMember = "Nombre";
            this.comboPermiso.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPermiso.DropDownHeight = 200;
            this.comboPermiso.DropDownWidth = 154;
            this.comboPermiso.DroppedDown = false;
            this.comboPermiso.Enabled = false;
            this.comboPermiso.FormattingEnabled = true;
            this.comboPermiso.IdPermiso = null;
            this.comboPermiso.Label = "Permiso Aspira";
            this.comboPermiso.Location = new System.Drawing.Point(4, 56);
            this.comboPermiso.MaxDropDownItems = 8;
            this.comboPermiso.MinimumSize = new System.Drawing.Size(0, 10);
            this.comboPermiso.MostrarNinguno = false;
            this.comboPermiso.MostrarTodos = false;
            this.comboPermiso.Name = "comboPermiso";
            this.comboPermiso.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboPermiso.Requerido = false;
            this.comboPermiso.SelectedIndex = -1;
            this.comboPermiso.SelectedItem = null;
            this.comboPermiso.Size = new System.Drawing.Size(154, 37);
            this.comboPermiso.SoloActivos = true;
            this.comboPermiso.Sorted = false;
            this.comboPermiso.TabIndex = 35;
            this.comboPermiso.Tag = "Permiso";
            this.comboPermiso.ValueMember = "Id";
            this.comboPermiso.onCambio += new System.EventHandler(this.comboPermiso_onCambio);
            this.comboPermiso.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlesBloqueados);
            // 
            // comboPosee
            // 
            this.comboPosee.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.comboPosee, 3);
            this.comboPosee.DataBindings.Add(new System.Windows.Forms.Binding("IdPermiso", this.bS, "PoseePermiso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboPosee.DisplayMember = "Nombre";
            this.comboPosee.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPosee.DropDownHeight = 200;
            this.comboPosee.DropDownWidth = 154;
            this.comboPosee.DroppedDown = false;
            this.comboPosee.FormattingEnabled = true;
            this.comboPosee.IdPermiso = null;
            this.comboPosee.Label = "Permiso posee";
            this.comboPosee.Location = new System.Drawing.Point(166, 56);
            this.comboPosee.MaxDropDownItems = 8;
            this.comboPosee.MinimumSize = new System.Drawing.Size(0, 10);
            this.comboPosee.MostrarNinguno = true;
            this.comboPosee.MostrarTodos = false;
            this.comboPosee.Name = "comboPosee";
            this.comboPosee.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboPosee.Requerido = false;
            this.comboPosee.SelectedIndex = -1;
            this.comboPosee.SelectedItem = null;
            this.comboPosee.Size = new System.Drawing.Size(154, 37);
            this.comboPosee.SoloActivos = true;
            this.comboPosee.Sorted = false;
            this.comboPosee.TabIndex = 36;
            this.comboPosee.ValueMember = "Id";
            this.comboPosee.SelectedIndexChanged += new System.EventHandler(this.comboPosee_SelectedIndexChanged);
            this.comboPosee.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlesBloqueados);
            // 
            // comboTarifa
            // 
            this.comboTarifa.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.comboTarifa, 6);
            this.comboTarifa.DataBindings.Add(new System.Windows.Forms.Binding("IdTarifa", this.bS, "IdTarifa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboTarifa.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTarifa.DropDownHeight = 200;
            this.comboTarifa.DropDownWidth = 316;
            this.comboTarifa.DroppedDown = false;
            this.comboTarifa.FormattingEnabled = true;
            this.comboTarifa.IdTarifa = -1;
            this.comboTarifa.Label = "Tarifa";
            this.comboTarifa.Location = new System.Drawing.Point(4, 156);
            this.comboTarifa.MaxDropDownItems = 8;
            this.comboTarifa.MinimumSize = new System.Drawing.Size(0, 10);
            this.comboTarifa.MostrarTodos = false;
            this.comboTarifa.Name = "comboTarifa";
            this.comboTarifa.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboTarifa.Requerido = false;
            this.comboTarifa.SelectedIndex = -1;
            this.comboTarifa.SelectedItem = null;
            this.comboTarifa.Size = new System.Drawing.Size(316, 37);
            this.comboTarifa.SoloActivos = true;
            this.comboTarifa.SoloPermitidas = true;
            this.comboTarifa.Sorted = false;
            this.comboTarifa.TabIndex = 42;
            this.comboTarifa.Tag = "Tarifa";
            this.comboTarifa.Tarifa = null;
            this.comboTarifa.ValueMember = "Id";
            this.comboTarifa.onCambio += new System.EventHandler(this.comboTarifa_SelectedIndexChanged_1);
            // 
            // comboTarifaOpcion
            // 
            this.comboTarifaOpcion.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.comboTarifaOpcion, 6);
            this.comboTarifaOpcion.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "IdOpcionTarifa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboTarifaOpcion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTarifaOpcion.DropDownHeight = 200;
            this.comboTarifaOpcion.DropDownWidth = 328;
            this.comboTarifaOpcion.DroppedDown = false;
            this.comboTarifaOpcion.FormattingEnabled = true;
            this.comboTarifaOpcion.Label = "Opción";
            this.comboTarifaOpcion.Location = new System.Drawing.Point(328, 156);
            this.comboTarifaOpcion.MaxDropDownItems = 8;
            this.comboTarifaOpcion.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTarifaOpcion.Name = "comboTarifaOpcion";
            this.comboTarifaOpcion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboTarifaOpcion.Requerido = false;
            this.comboTarifaOpcion.SelectedIndex = -1;
            this.comboTarifaOpcion.SelectedItem = null;
            this.comboTarifaOpcion.Size = new System.Drawing.Size(328, 37);
            this.comboTarifaOpcion.Sorted = false;
            this.comboTarifaOpcion.TabIndex = 43;
            this.comboTarifaOpcion.Tag = "Tarifa";
            // 
            // convPendiente
            // 
            this.convPendiente.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.convPendiente, 3);
            this.convPendiente.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "ConvocatoriaPendiente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.convPendiente.DisplayMember = "Value";
            this.convPendiente.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.convPendiente.DropDownHeight = 200;
            this.convPendiente.DropDownWidth = 154;
            this.convPendiente.DroppedDown = false;
            this.convPendiente.FormattingEnabled = true;
            this.convPendiente.Items.AddRange(new object[] {
            "Sí",
            "No"});
            this.convPendiente.Label = "Conv pendiente";
            this.convPendiente.Location = new System.Drawing.Point(4, 106);
            this.convPendiente.MaxDropDownItems = 8;
            this.convPendiente.MinimumSize = new System.Drawing.Size(0, 10);
            this.convPendiente.Name = "convPendiente";
            this.convPendiente.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.convPendiente.Requerido = false;
            this.convPendiente.SelectedIndex = -1;
            this.convPendiente.SelectedItem = null;
            this.convPendiente.Size = new System.Drawing.Size(154, 37);
            this.convPendiente.Sorted = false;
            this.convPendiente.TabIndex = 39;
            this.convPendiente.Tag = "";
            this.convPendiente.Value = false;
            this.convPendiente.ValueMember = "Key";
            // 
            // comboRedondeo
            // 
            this.comboRedondeo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.SetColumnSpan(this.comboRedondeo, 3);
            this.comboRedondeo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "Redondeo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboRedondeo.DisplayMember = "Value";
            this.comboRedondeo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboRedondeo.DropDownHeight = 200;
            this.comboRedondeo.DropDownWidth = 154;
            this.comboRedondeo.DroppedDown = false;
            this.comboRedondeo.FormattingEnabled = true;
            this.comboRedondeo.Label = "Redondeo";
            this.comboRedondeo.Location = new System.Drawing.Point(328, 106);
            this.comboRedondeo.MaxDropDownItems = 8;
            this.comboRedondeo.MinimumSize = new System.Drawing.Size(0, 10);
            this.comboRedondeo.Name = "comboRedondeo";
            this.comboRedondeo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboRedondeo.Requerido = false;
            this.comboRedondeo.SelectedIndex = -1;
            this.comboRedondeo.SelectedItem = null;
            this.comboRedondeo.Size = new System.Drawing.Size(154, 37);
            this.comboRedondeo.Sorted = false;
            this.comboRedondeo.TabIndex = 41;
            this.comboRedondeo.Value = 2;
            this.comboRedondeo.ValueMember = "Key";
            // 
            // gnAccordionBox4
            // 
            this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox4, 1);
            this.gnAccordionBox4.Controls.Add(this.tableLayoutPanel12);
            this.gnAccordionBox4.Expanded = true;
            this.gnAccordionBox4.Location = new System.Drawing.Point(675, 349);
            this.gnAccordionBox4.Name = "gnAccordionBox4";
            this.gnAccordionBox4.Size = new System.Drawing.Size(666, 340);
            this.gnAccordionBox4.TabIndex = 45;
            this.gnAccordionBox4.TabStop = false;
            this.gnAccordionBox4.Text = "Fechas, reconocimientos y detalles administrativos";
            this.gnAccordionBox4.Enter += new System.EventHandler(this.gnAccordionBox3_Enter);
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 12;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.fechaAlta, 0, 0);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.fechaContrato, 3, 0);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.nullableDateTimePicker4, 6, 0);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.nullableDateTimePicker3, 9, 0);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.textBox25, 0, 2);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.nullableDateTimePicker5, 3, 2);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.comboEstudios, 6, 2);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.checkedRestriciones, 9, 2);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.textBox24, 0, 3);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.ComboGrupo, 0, 4);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.gnPanel1, 0, 1);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.gnPanel2, 4, 1);
            this.tableLayoutPanel12.Controls.Add((System.Windows.Forms.Control)this.gnPanel3, 8, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 5;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(660, 302);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // comboEstudios
            // 
            this.comboEstudios.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel12.SetColumnSpan(this.comboEstudios, 3);
            this.comboEstudios.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "Estudios", true));
            this.comboEstudios.DisplayMember = "Value";
            this.comboEstudios.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboEstudios.DropDownHeight = 200;
            this.comboEstudios.DropDownWidth = 154;
            this.comboEstudios.DroppedDown = false;
            this.comboEstudios.FormattingEnabled = true;
            this.comboEstudios.Items.AddRange(new object[] {
            "N/C",
            "Sin estudios",
            "ESO",
            "Bachillerato",
            "Titulado medio",
            "Titulado superior"});
            this.comboEstudios.Label = "Estudios";
            this.comboEstudios.Location = new System.Drawing.Point(328, 131);
            this.comboEstudios.MaxDropDownItems = 8;
            this.comboEstudios.MinimumSize = new System.Drawing.Size(0, 10);
            this.comboEstudios.Name = "comboEstudios";
            this.comboEstudios.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboEstudios.Requerido = false;
            this.comboEstudios.SelectedIndex = -1;
            this.comboEstudios.SelectedItem = null;
            this.comboEstudios.Size = new System.Drawing.Size(154, 37);
            this.comboEstudios.Sorted = false;
            this.comboEstudios.TabIndex = 55;
            this.comboEstudios.Tag = "Tarifa";
            this.comboEstudios.Value = 0;
            this.comboEstudios.ValueMember = "Key";
            // 
            // checkedRestriciones
            // 
            this.checkedRestriciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel12.SetColumnSpan(this.checkedRestriciones, 3);
            this.checkedRestriciones.CondicionesRestrictivas = false;
            this.checkedRestriciones.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "Restricciones", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkedRestriciones.Lentes = false;
            this.checkedRestriciones.Location = new System.Drawing.Point(487, 120);
            this.checkedRestriciones.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.checkedRestriciones.Name = "checkedRestriciones";
            this.tableLayoutPanel12.SetRowSpan(this.checkedRestriciones, 3);
            this.checkedRestriciones.Size = new System.Drawing.Size(172, 182);
            this.checkedRestriciones.TabIndex = 56;
            this.checkedRestriciones.ValidezLimitada = false;
            this.checkedRestriciones.Value = "   ";
            // 
            // ComboGrupo
            // 
            this.ComboGrupo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel12.SetColumnSpan(this.ComboGrupo, 9);
            this.ComboGrupo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "IdComoNosConocio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboGrupo.DisplayMember = "Nombre";
            this.ComboGrupo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ComboGrupo.DropDownHeight = 200;
            this.ComboGrupo.DropDownWidth = 478;
            this.ComboGrupo.DroppedDown = false;
            this.ComboGrupo.FormattingEnabled = true;
            this.ComboGrupo.Grupo = null;
            this.ComboGrupo.Label = "Grupo";
            this.ComboGrupo.Location = new System.Drawing.Point(4, 252);
            this.ComboGrupo.MaxDropDownItems = 8;
            this.ComboGrupo.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboGrupo.MostrarTodos = false;
            this.ComboGrupo.Name = "ComboGrupo";
            this.ComboGrupo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ComboGrupo.Requerido = false;
            this.ComboGrupo.SelectedIndex = -1;
            this.ComboGrupo.SelectedItem = null;
            this.ComboGrupo.Size = new System.Drawing.Size(478, 37);
            this.ComboGrupo.Sorted = false;
            this.ComboGrupo.TabIndex = 58;
            this.ComboGrupo.Tag = "Tarifa";
            this.ComboGrupo.Value = 0;
            this.ComboGrupo.ValueMember = "Id";
            // 
            // gnPanel1
            // 
            this.tableLayoutPanel12.SetColumnSpan(this.gnPanel1, 3);
            this.gnPanel1.Controls.Add((System.Windows.Forms.Control)this.chkComercial);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 63);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(156, 54);
            this.gnPanel1.TabIndex = 17;
            // 
            // chkComercial
            // 
            this.chkComercial.Checked = false;
            this.chkComercial.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "InfoComercial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkComercial.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkComercial.Label = "Aut. comercial";
            this.chkComercial.Location = new System.Drawing.Point(0, 0);
            this.chkComercial.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.chkComercial.Name = "chkComercial";
            this.chkComercial.Size = new System.Drawing.Size(123, 54);
            this.chkComercial.TabIndex = 50;
            this.chkComercial.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.chkComercial.UseGradient = false;
            this.chkComercial.Click += new System.EventHandler(this.chkComercial_Click);
            // 
            // gnPanel2
            // 
            this.tableLayoutPanel12.SetColumnSpan(this.gnPanel2, 3);
            this.gnPanel2.Controls.Add((System.Windows.Forms.Control)this.checkAutomatico);
            this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel2.Location = new System.Drawing.Point(219, 63);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(156, 54);
            this.gnPanel2.TabIndex = 59;
            // 
            // checkAutomatico
            // 
            this.checkAutomatico.Checked = false;
            this.checkAutomatico.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "CambioAutomatico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkAutomatico.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkAutomatico.Label = "Cambio automático";
            this.checkAutomatico.Location = new System.Drawing.Point(0, 0);
            this.checkAutomatico.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.checkAutomatico.Name = "checkAutomatico";
            this.checkAutomatico.Size = new System.Drawing.Size(123, 54);
            this.checkAutomatico.TabIndex = 51;
            this.checkAutomatico.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkAutomatico.UseGradient = false;
            // 
            // gnPanel3
            // 
            this.tableLayoutPanel12.SetColumnSpan(this.gnPanel3, 3);
            this.gnPanel3.Controls.Add((System.Windows.Forms.Control)this.checkRGPD);
            this.gnPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel3.Location = new System.Drawing.Point(435, 63);
            this.gnPanel3.Name = "gnPanel3";
            this.gnPanel3.Size = new System.Drawing.Size(156, 54);
            this.gnPanel3.TabIndex = 60;
            // 
            // checkRGPD
            // 
            this.checkRGPD.Checked = false;
            this.checkRGPD.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "LOPD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkRGPD.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkRGPD.Label = "RGPD";
            this.checkRGPD.Location = new System.Drawing.Point(0, 0);
            this.checkRGPD.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.checkRGPD.Name = "checkRGPD";
            this.checkRGPD.Size = new System.Drawing.Size(123, 54);
            this.checkRGPD.TabIndex = 52;
            this.checkRGPD.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkRGPD.UseGradient = false;
            // 
            // PanelDatosAlumno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnFlowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "PanelDatosAlumno";
            this.Size = new System.Drawing.Size(1350, 760);
            this.Load += new System.EventHandler(this.PanelDatosAlumno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.gnFlowLayoutPanel1.ResumeLayout(false);
            this.gnAccordionBox3.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.gnGroupBox1.ResumeLayout(false);
            this.gnAccordionBox2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.gnAccordionBox1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.gnAccordionBox4.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.gnPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
