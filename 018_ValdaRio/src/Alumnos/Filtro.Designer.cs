namespace ValdaRio.Alumnos
{
    partial class Filtro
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
            DatosCompartidos.Modelos.TipoAlumno tipoAlumno1 = new DatosCompartidos.Modelos.TipoAlumno();
            DatosCompartidos.Modelos.TipoAlumno tipoAlumno2 = new DatosCompartidos.Modelos.TipoAlumno();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.textTelefono = new RalriRia.TextBoxes.GnTextBox();
            this.bS = new System.Windows.Forms.BindingSource(this.components);
            this.textDni = new RalriRia.TextBoxes.GnMaskedTextBox();
            this.comboPermiso = new ObdeTro.Controles.Combos.CboPermisos();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.comboTarifa = new ObdeTro.Controles.Combos.CboTarifas();
            this.textApellido2 = new RalriRia.TextBoxes.GnTextBox();
            this.textApellido1 = new RalriRia.TextBoxes.GnTextBox();
            this.textBoxObs = new RalriRia.TextBoxes.GnTextBox();
            this.comboActivo = new RalriRia.Combos.GnComboBox(this.components);
            this.textBoxNova = new RalriRia.TextBoxes.GnTextBox();
            this.textNombre = new RalriRia.TextBoxes.GnTextBox();
            this.cboTipoAlumno1 = new ObdeTro.Controles.Combos.CboTipoAlumno();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.accesosLANRIZONova1 = new ObdeTro.Controles.Listas.AccesosLANRIZONova();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel3.Controls.Add(this.textTelefono, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.textDni, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.comboPermiso, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.comboSeccion, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.comboTarifa, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.textApellido2, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.textApellido1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.textBoxObs, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.comboActivo, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.textBoxNova, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.textNombre, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cboTipoAlumno1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.gnGroupBox1, 6, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(2, 2, 26, 2);
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1385, 152);
            this.tableLayoutPanel3.TabIndex = 25;
            // 
            // textTelefono
            // 
            this.textTelefono.AcceptsReturn = false;
            this.textTelefono.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textTelefono.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textTelefono.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textTelefono.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textTelefono.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "TextTelefono", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textTelefono.HideSelection = true;
            this.textTelefono.Label = "Teléfono";
            this.textTelefono.Lines = new string[0];
            this.textTelefono.Location = new System.Drawing.Point(777, 21);
            this.textTelefono.MaxLength = 32767;
            this.textTelefono.Multiline = false;
            this.textTelefono.Name = "textTelefono";
            this.textTelefono.PasswordChar = '\0';
            this.textTelefono.PlaceHolderText = null;
            this.textTelefono.ReadOnly = false;
            this.textTelefono.Requerido = false;
            this.textTelefono.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textTelefono.SelectionLength = 0;
            this.textTelefono.SelectionStart = 0;
            this.textTelefono.Size = new System.Drawing.Size(187, 39);
            this.textTelefono.SoloNumeros = false;
            this.textTelefono.TabIndex = 4;
            this.textTelefono.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textTelefono.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textDni
            // 
            this.textDni.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textDni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "TextDni", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textDni.ForeColor = System.Drawing.Color.White;
            this.textDni.HideSelection = true;
            this.textDni.Label = "D.N.I.";
            this.textDni.Lines = new string[0];
            this.textDni.Location = new System.Drawing.Point(584, 21);
            this.textDni.Mask = "";
            this.textDni.MaxLength = 32767;
            this.textDni.Multiline = false;
            this.textDni.Name = "textDni";
            this.textDni.PasswordChar = '\0';
            this.textDni.PlaceHolderText = null;
            this.textDni.ReadOnly = false;
            this.textDni.Requerido = false;
            this.textDni.SelectionLength = 0;
            this.textDni.SelectionStart = 0;
            this.textDni.Size = new System.Drawing.Size(187, 39);
            this.textDni.TabIndex = 3;
            this.textDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textDni.ValidatingType = null;
            // 
            // comboPermiso
            // 
            this.comboPermiso.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboPermiso.DataBindings.Add(new System.Windows.Forms.Binding("IdPermiso", this.bS, "ComboPermiso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboPermiso.DisplayMember = "Nombre";
            this.comboPermiso.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPermiso.DropDownHeight = 200;
            this.comboPermiso.DropDownWidth = 185;
            this.comboPermiso.DroppedDown = false;
            this.comboPermiso.FormattingEnabled = true;
            this.comboPermiso.IdPermiso = null;
            this.comboPermiso.Label = "Permiso";
            this.comboPermiso.Location = new System.Drawing.Point(199, 95);
            this.comboPermiso.MaxDropDownItems = 8;
            this.comboPermiso.MinimumSize = new System.Drawing.Size(14, 15);
            this.comboPermiso.MostrarNinguno = false;
            this.comboPermiso.MostrarTodos = true;
            this.comboPermiso.Name = "comboPermiso";
            this.comboPermiso.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboPermiso.Requerido = false;
            this.comboPermiso.SelectedIndex = -1;
            this.comboPermiso.SelectedItem = null;
            this.comboPermiso.Size = new System.Drawing.Size(185, 37);
            this.comboPermiso.SoloActivos = true;
            this.comboPermiso.Sorted = false;
            this.comboPermiso.TabIndex = 7;
            this.comboPermiso.ValueMember = "Id";
            // 
            // comboSeccion
            // 
            this.comboSeccion.ActivarSeccionActual = true;
            this.comboSeccion.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboSeccion.DataBindings.Add(new System.Windows.Forms.Binding("IdSeccion", this.bS, "Seccion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboSeccion.DisplayMember = "SeccionNombre";
            this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSeccion.DropDownHeight = 200;
            this.comboSeccion.DropDownWidth = 185;
            this.comboSeccion.DroppedDown = false;
            this.comboSeccion.FormattingEnabled = true;
            this.comboSeccion.IdSeccion = 0;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Location = new System.Drawing.Point(392, 95);
            this.comboSeccion.MaxDropDownItems = 8;
            this.comboSeccion.MinimumSize = new System.Drawing.Size(14, 15);
            this.comboSeccion.MostrarTodos = true;
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboSeccion.Requerido = false;
            this.comboSeccion.SelectedIndex = -1;
            this.comboSeccion.SelectedItem = null;
            this.comboSeccion.Size = new System.Drawing.Size(185, 37);
            this.comboSeccion.SoloActivas = true;
            this.comboSeccion.SoloDisponibles = true;
            this.comboSeccion.SoloSeccionActual = false;
            this.comboSeccion.Sorted = false;
            this.comboSeccion.TabIndex = 8;
            this.comboSeccion.ValueMember = "Id";
            // 
            // comboTarifa
            // 
            this.comboTarifa.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboTarifa.DataBindings.Add(new System.Windows.Forms.Binding("IdTarifa", this.bS, "Tarifa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboTarifa.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTarifa.DropDownHeight = 200;
            this.comboTarifa.DropDownWidth = 185;
            this.comboTarifa.DroppedDown = false;
            this.comboTarifa.FormattingEnabled = true;
            this.comboTarifa.IdTarifa = -1;
            this.comboTarifa.Label = "Tarifa";
            this.comboTarifa.Location = new System.Drawing.Point(585, 95);
            this.comboTarifa.MaxDropDownItems = 8;
            this.comboTarifa.MinimumSize = new System.Drawing.Size(14, 15);
            this.comboTarifa.MostrarTodos = true;
            this.comboTarifa.Name = "comboTarifa";
            this.comboTarifa.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboTarifa.Requerido = false;
            this.comboTarifa.SelectedIndex = -1;
            this.comboTarifa.SelectedItem = null;
            this.comboTarifa.Size = new System.Drawing.Size(185, 37);
            this.comboTarifa.SoloActivos = true;
            this.comboTarifa.SoloPermitidas = true;
            this.comboTarifa.Sorted = false;
            this.comboTarifa.TabIndex = 9;
            this.comboTarifa.Tarifa = null;
            this.comboTarifa.ValueMember = "Id";
            // 
            // textApellido2
            // 
            this.textApellido2.AcceptsReturn = false;
            this.textApellido2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textApellido2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textApellido2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textApellido2.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textApellido2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "TextApellido2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textApellido2.HideSelection = true;
            this.textApellido2.Label = "2ºApellido";
            this.textApellido2.Lines = new string[0];
            this.textApellido2.Location = new System.Drawing.Point(391, 21);
            this.textApellido2.MaxLength = 32767;
            this.textApellido2.Multiline = false;
            this.textApellido2.Name = "textApellido2";
            this.textApellido2.PasswordChar = '\0';
            this.textApellido2.PlaceHolderText = null;
            this.textApellido2.ReadOnly = false;
            this.textApellido2.Requerido = false;
            this.textApellido2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textApellido2.SelectionLength = 0;
            this.textApellido2.SelectionStart = 0;
            this.textApellido2.Size = new System.Drawing.Size(187, 39);
            this.textApellido2.SoloNumeros = false;
            this.textApellido2.TabIndex = 2;
            this.textApellido2.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textApellido2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textApellido1
            // 
            this.textApellido1.AcceptsReturn = false;
            this.textApellido1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textApellido1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textApellido1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textApellido1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textApellido1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "TextApellido1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textApellido1.HideSelection = true;
            this.textApellido1.Label = "Nº o 1ºApellido";
            this.textApellido1.Lines = new string[0];
            this.textApellido1.Location = new System.Drawing.Point(198, 21);
            this.textApellido1.MaxLength = 32767;
            this.textApellido1.Multiline = false;
            this.textApellido1.Name = "textApellido1";
            this.textApellido1.PasswordChar = '\0';
            this.textApellido1.PlaceHolderText = null;
            this.textApellido1.ReadOnly = false;
            this.textApellido1.Requerido = false;
            this.textApellido1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textApellido1.SelectionLength = 0;
            this.textApellido1.SelectionStart = 0;
            this.textApellido1.Size = new System.Drawing.Size(187, 39);
            this.textApellido1.SoloNumeros = false;
            this.textApellido1.TabIndex = 1;
            this.textApellido1.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textApellido1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBoxObs
            // 
            this.textBoxObs.AcceptsReturn = false;
            this.textBoxObs.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxObs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxObs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxObs.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBoxObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "TextBoxObs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxObs.HideSelection = true;
            this.textBoxObs.Label = "Observaciones";
            this.textBoxObs.Lines = new string[0];
            this.textBoxObs.Location = new System.Drawing.Point(970, 21);
            this.textBoxObs.MaxLength = 32767;
            this.textBoxObs.Multiline = false;
            this.textBoxObs.Name = "textBoxObs";
            this.textBoxObs.PasswordChar = '\0';
            this.textBoxObs.PlaceHolderText = null;
            this.textBoxObs.ReadOnly = false;
            this.textBoxObs.Requerido = false;
            this.textBoxObs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxObs.SelectionLength = 0;
            this.textBoxObs.SelectionStart = 0;
            this.textBoxObs.Size = new System.Drawing.Size(187, 39);
            this.textBoxObs.SoloNumeros = false;
            this.textBoxObs.TabIndex = 5;
            this.textBoxObs.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxObs.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboActivo
            // 
            this.comboActivo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboActivo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboActivo.DropDownHeight = 200;
            this.comboActivo.DropDownWidth = 185;
            this.comboActivo.DroppedDown = false;
            this.comboActivo.FormattingEnabled = true;
            this.comboActivo.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "De baja"});
            this.comboActivo.Label = "Activo";
            this.comboActivo.Location = new System.Drawing.Point(778, 95);
            this.comboActivo.MaxDropDownItems = 8;
            this.comboActivo.MinimumSize = new System.Drawing.Size(14, 15);
            this.comboActivo.Name = "comboActivo";
            this.comboActivo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboActivo.Requerido = false;
            this.comboActivo.SelectedIndex = 1;
            this.comboActivo.SelectedItem = "Activos";
            this.comboActivo.Size = new System.Drawing.Size(185, 37);
            this.comboActivo.Sorted = false;
            this.comboActivo.TabIndex = 10;
            this.comboActivo.Text = "Activos";
            this.comboActivo.SelectedIndexChanged += new System.EventHandler(this.comboActivo_SelectedIndexChanged);
            // 
            // textBoxNova
            // 
            this.textBoxNova.AcceptsReturn = false;
            this.textBoxNova.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxNova.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxNova.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxNova.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBoxNova.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "TextBoxNova", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxNova.HideSelection = true;
            this.textBoxNova.Label = "Usuario Nova";
            this.textBoxNova.Lines = new string[0];
            this.textBoxNova.Location = new System.Drawing.Point(970, 94);
            this.textBoxNova.MaxLength = 32767;
            this.textBoxNova.Multiline = false;
            this.textBoxNova.Name = "textBoxNova";
            this.textBoxNova.PasswordChar = '\0';
            this.textBoxNova.PlaceHolderText = null;
            this.textBoxNova.ReadOnly = false;
            this.textBoxNova.Requerido = false;
            this.textBoxNova.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxNova.SelectionLength = 0;
            this.textBoxNova.SelectionStart = 0;
            this.textBoxNova.Size = new System.Drawing.Size(187, 39);
            this.textBoxNova.SoloNumeros = false;
            this.textBoxNova.TabIndex = 5;
            this.textBoxNova.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxNova.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textNombre
            // 
            this.textNombre.AcceptsReturn = false;
            this.textNombre.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Nombre", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textNombre.HideSelection = true;
            this.textNombre.Label = "Nº o Nombre";
            this.textNombre.Lines = new string[0];
            this.textNombre.Location = new System.Drawing.Point(5, 21);
            this.textNombre.MaxLength = 32767;
            this.textNombre.Multiline = false;
            this.textNombre.Name = "textNombre";
            this.textNombre.PasswordChar = '\0';
            this.textNombre.PlaceHolderText = null;
            this.textNombre.ReadOnly = false;
            this.textNombre.Requerido = false;
            this.textNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNombre.SelectionLength = 0;
            this.textNombre.SelectionStart = 0;
            this.textNombre.Size = new System.Drawing.Size(187, 39);
            this.textNombre.SoloNumeros = false;
            this.textNombre.TabIndex = 0;
            this.textNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // cboTipoAlumno1
            // 
            this.cboTipoAlumno1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboTipoAlumno1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "Tipo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboTipoAlumno1.DisplayMember = "Nombre";
            this.cboTipoAlumno1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTipoAlumno1.DropDownHeight = 200;
            this.cboTipoAlumno1.DropDownWidth = 185;
            this.cboTipoAlumno1.DroppedDown = false;
            tipoAlumno1.Activo = false;
            tipoAlumno1.Defecto = false;
            tipoAlumno1.Id = 0;
            tipoAlumno1.IdTarifa = 0;
            tipoAlumno1.Nombre = "Todos";
            tipoAlumno2.Activo = false;
            tipoAlumno2.Defecto = false;
            tipoAlumno2.Id = 0;
            tipoAlumno2.IdTarifa = 0;
            tipoAlumno2.Nombre = "Todos";
            this.cboTipoAlumno1.Items.AddRange(new object[] {
            tipoAlumno1,
            tipoAlumno2});
            this.cboTipoAlumno1.Label = "Tipo de alumno";
            this.cboTipoAlumno1.Location = new System.Drawing.Point(6, 95);
            this.cboTipoAlumno1.MaxDropDownItems = 8;
            this.cboTipoAlumno1.MinimumSize = new System.Drawing.Size(14, 15);
            this.cboTipoAlumno1.MostrarTodos = true;
            this.cboTipoAlumno1.Name = "cboTipoAlumno1";
            this.cboTipoAlumno1.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.cboTipoAlumno1.Requerido = false;
            this.cboTipoAlumno1.SelectedIndex = -1;
            this.cboTipoAlumno1.SelectedItem = null;
            this.cboTipoAlumno1.Size = new System.Drawing.Size(185, 37);
            this.cboTipoAlumno1.SoloActivos = false;
            this.cboTipoAlumno1.Sorted = false;
            this.cboTipoAlumno1.TabIndex = 26;
            this.cboTipoAlumno1.Value = 0;
            this.cboTipoAlumno1.ValueMember = "Id";
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.accesosLANRIZONova1);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(1163, 8);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 1);
            this.tableLayoutPanel3.SetRowSpan(this.gnGroupBox1, 2);
            this.gnGroupBox1.Size = new System.Drawing.Size(193, 139);
            this.gnGroupBox1.TabIndex = 27;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Accesos";
            // 
            // accesosLANRIZONova1
            // 
            this.accesosLANRIZONova1.Accesos = "*";
            this.accesosLANRIZONova1.DataBindings.Add(new System.Windows.Forms.Binding("Accesos", this.bS, "Novas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.accesosLANRIZONova1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accesosLANRIZONova1.Location = new System.Drawing.Point(3, 25);
            this.accesosLANRIZONova1.Margin = new System.Windows.Forms.Padding(0);
            this.accesosLANRIZONova1.Name = "accesosLANRIZONova1";
            this.accesosLANRIZONova1.Size = new System.Drawing.Size(187, 113);
            this.accesosLANRIZONova1.TabIndex = 0;
            // 
            // Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "Filtro";
            this.Size = new System.Drawing.Size(1385, 152);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.TextBoxes.GnTextBox textTelefono;
        private RalriRia.TextBoxes.GnMaskedTextBox textDni;
        private ObdeTro.Controles.Combos.CboPermisos comboPermiso;
        public ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private ObdeTro.Controles.Combos.CboTarifas comboTarifa;
        private RalriRia.TextBoxes.GnTextBox textApellido2;
        private RalriRia.TextBoxes.GnTextBox textApellido1;
        private RalriRia.TextBoxes.GnTextBox textBoxObs;
        private RalriRia.Combos.GnComboBox comboActivo;
        private RalriRia.TextBoxes.GnTextBox textBoxNova;
        private RalriRia.TextBoxes.GnTextBox textNombre;
        private ObdeTro.Controles.Combos.CboTipoAlumno cboTipoAlumno1;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private System.Windows.Forms.BindingSource bS;
        private ObdeTro.Controles.Listas.AccesosLANRIZONova accesosLANRIZONova1;
    }
}
