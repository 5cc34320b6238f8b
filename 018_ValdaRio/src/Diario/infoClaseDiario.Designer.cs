namespace ValdaRio.Diario
{
    partial class infoClaseDiario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(infoClaseDiario));
            this.textFecha = new RalriRia.TextBoxes.GnTextBox();
            this.textHora = new RalriRia.TextBoxes.GnTextBox();
            this.comboEstado = new RalriRia.Combos.GnComboBox(this.components);
            this.comboConcepto = new RalriRia.Combos.GnComboBox(this.components);
            this.txtVehiculo = new RalriRia.TextBoxes.GnTextBox();
            this.textNombre = new RalriRia.TextBoxes.GnTextBox();
            this.textPermiso = new RalriRia.TextBoxes.GnTextBox();
            this.textBoxKmIni = new RalriRia.TextBoxes.GnTextBox();
            this.textBoxKmFin = new RalriRia.TextBoxes.GnTextBox();
            this.gFotoAlu = new ObdeTro.Componentes.GFoto();
            this.pictureBoxTiempo = new RalriRia.PictureBoxes.GnPictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCreado = new RalriRia.Labels.GnLabel();
            this.textObs = new RalriRia.TextBoxes.GnTextBox();
            this.textNVale = new RalriRia.TextBoxes.GnTextBox();
            this.panelFirma1 = new ObdeTro.Controles.PanelFirma();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTiempo)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textFecha
            // 
            this.textFecha.AcceptsReturn = false;
            this.textFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textFecha.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textFecha.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textFecha.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textFecha.HideSelection = true;
            this.textFecha.Label = "Fecha";
            this.textFecha.Lines = new string[0];
            this.textFecha.Location = new System.Drawing.Point(3, 3);
            this.textFecha.MaxLength = 32767;
            this.textFecha.Multiline = false;
            this.textFecha.Name = "textFecha";
            this.textFecha.PasswordChar = '\0';
            this.textFecha.PlaceHolderText = null;
            this.textFecha.ReadOnly = false;
            this.textFecha.Requerido = false;
            this.textFecha.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textFecha.SelectionLength = 0;
            this.textFecha.SelectionStart = 0;
            this.textFecha.Size = new System.Drawing.Size(81, 39);
            this.textFecha.SoloNumeros = false;
            this.textFecha.TabIndex = 0;
            this.textFecha.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoloLectura_KeyDown);
            // 
            // textHora
            // 
            this.textHora.AcceptsReturn = false;
            this.textHora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textHora.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textHora.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textHora.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textHora.HideSelection = true;
            this.textHora.Label = "Hora";
            this.textHora.Lines = new string[0];
            this.textHora.Location = new System.Drawing.Point(90, 3);
            this.textHora.MaxLength = 32767;
            this.textHora.Multiline = false;
            this.textHora.Name = "textHora";
            this.textHora.PasswordChar = '\0';
            this.textHora.PlaceHolderText = null;
            this.textHora.ReadOnly = false;
            this.textHora.Requerido = false;
            this.textHora.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textHora.SelectionLength = 0;
            this.textHora.SelectionStart = 0;
            this.textHora.Size = new System.Drawing.Size(77, 39);
            this.textHora.SoloNumeros = false;
            this.textHora.TabIndex = 1;
            this.textHora.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textHora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoloLectura_KeyDown);
            // 
            // comboEstado
            // 
            this.comboEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.comboEstado, 2);
            this.comboEstado.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboEstado.DropDownHeight = 200;
            this.comboEstado.DropDownWidth = 164;
            this.comboEstado.DroppedDown = false;
            this.comboEstado.Enabled = false;
            this.comboEstado.FormattingEnabled = true;
            this.comboEstado.Label = "Estado";
            this.comboEstado.Location = new System.Drawing.Point(174, 2);
            this.comboEstado.MaxDropDownItems = 8;
            this.comboEstado.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboEstado.Name = "comboEstado";
            this.comboEstado.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboEstado.Requerido = false;
            this.comboEstado.SelectedIndex = -1;
            this.comboEstado.SelectedItem = null;
            this.comboEstado.Size = new System.Drawing.Size(164, 39);
            this.comboEstado.Sorted = false;
            this.comboEstado.TabIndex = 4;
            // 
            // comboConcepto
            // 
            this.comboConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.comboConcepto, 3);
            this.comboConcepto.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboConcepto.DropDownHeight = 200;
            this.comboConcepto.DropDownWidth = 248;
            this.comboConcepto.DroppedDown = false;
            this.comboConcepto.FormattingEnabled = true;
            this.comboConcepto.Label = "Concepto";
            this.comboConcepto.Location = new System.Drawing.Point(4, 45);
            this.comboConcepto.MaxDropDownItems = 8;
            this.comboConcepto.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboConcepto.Name = "comboConcepto";
            this.comboConcepto.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboConcepto.Requerido = false;
            this.comboConcepto.SelectedIndex = -1;
            this.comboConcepto.SelectedItem = null;
            this.comboConcepto.Size = new System.Drawing.Size(248, 39);
            this.comboConcepto.Sorted = false;
            this.comboConcepto.TabIndex = 0;
            this.comboConcepto.SelectedIndexChanged += new System.EventHandler(this.comboConcepto_SelectedIndexChanged);
            // 
            // txtVehiculo
            // 
            this.txtVehiculo.AcceptsReturn = false;
            this.txtVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVehiculo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtVehiculo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtVehiculo.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel1.SetColumnSpan(this.txtVehiculo, 2);
            this.txtVehiculo.HideSelection = true;
            this.txtVehiculo.Label = "Vehiculo";
            this.txtVehiculo.Lines = new string[0];
            this.txtVehiculo.Location = new System.Drawing.Point(259, 46);
            this.txtVehiculo.MaxLength = 32767;
            this.txtVehiculo.Multiline = false;
            this.txtVehiculo.Name = "txtVehiculo";
            this.txtVehiculo.PasswordChar = '\0';
            this.txtVehiculo.PlaceHolderText = null;
            this.txtVehiculo.ReadOnly = false;
            this.txtVehiculo.Requerido = false;
            this.txtVehiculo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVehiculo.SelectionLength = 0;
            this.txtVehiculo.SelectionStart = 0;
            this.txtVehiculo.Size = new System.Drawing.Size(190, 39);
            this.txtVehiculo.SoloNumeros = false;
            this.txtVehiculo.TabIndex = 4;
            this.txtVehiculo.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtVehiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoloLectura_KeyDown);
            // 
            // textNombre
            // 
            this.textNombre.AcceptsReturn = false;
            this.textNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel1.SetColumnSpan(this.textNombre, 5);
            this.textNombre.HideSelection = true;
            this.textNombre.Label = "Cliente";
            this.textNombre.Lines = new string[0];
            this.textNombre.Location = new System.Drawing.Point(3, 89);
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
            this.textNombre.Size = new System.Drawing.Size(446, 39);
            this.textNombre.SoloNumeros = false;
            this.textNombre.TabIndex = 1;
            this.textNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoloLectura_KeyDown);
            // 
            // textPermiso
            // 
            this.textPermiso.AcceptsReturn = false;
            this.textPermiso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textPermiso.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textPermiso.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textPermiso.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textPermiso.HideSelection = true;
            this.textPermiso.Label = "Permiso";
            this.textPermiso.Lines = new string[0];
            this.textPermiso.Location = new System.Drawing.Point(455, 89);
            this.textPermiso.MaxLength = 32767;
            this.textPermiso.Multiline = false;
            this.textPermiso.Name = "textPermiso";
            this.textPermiso.PasswordChar = '\0';
            this.textPermiso.PlaceHolderText = null;
            this.textPermiso.ReadOnly = false;
            this.textPermiso.Requerido = false;
            this.textPermiso.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textPermiso.SelectionLength = 0;
            this.textPermiso.SelectionStart = 0;
            this.textPermiso.Size = new System.Drawing.Size(104, 39);
            this.textPermiso.SoloNumeros = false;
            this.textPermiso.TabIndex = 2;
            this.textPermiso.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textPermiso.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textPermiso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoloLectura_KeyDown);
            // 
            // textBoxKmIni
            // 
            this.textBoxKmIni.AcceptsReturn = false;
            this.textBoxKmIni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxKmIni.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxKmIni.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxKmIni.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBoxKmIni.HideSelection = true;
            this.textBoxKmIni.Label = "Km Inicio";
            this.textBoxKmIni.Lines = new string[0];
            this.textBoxKmIni.Location = new System.Drawing.Point(345, 3);
            this.textBoxKmIni.MaxLength = 32767;
            this.textBoxKmIni.Multiline = false;
            this.textBoxKmIni.Name = "textBoxKmIni";
            this.textBoxKmIni.PasswordChar = '\0';
            this.textBoxKmIni.PlaceHolderText = null;
            this.textBoxKmIni.ReadOnly = false;
            this.textBoxKmIni.Requerido = false;
            this.textBoxKmIni.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxKmIni.SelectionLength = 0;
            this.textBoxKmIni.SelectionStart = 0;
            this.textBoxKmIni.Size = new System.Drawing.Size(104, 39);
            this.textBoxKmIni.SoloNumeros = false;
            this.textBoxKmIni.TabIndex = 2;
            this.textBoxKmIni.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxKmIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxKmIni.Load += new System.EventHandler(this.textBoxKmIni_Load);
            this.textBoxKmIni.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoloLectura_KeyDown);
            // 
            // textBoxKmFin
            // 
            this.textBoxKmFin.AcceptsReturn = false;
            this.textBoxKmFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxKmFin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxKmFin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxKmFin.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBoxKmFin.HideSelection = true;
            this.textBoxKmFin.Label = "Km Final";
            this.textBoxKmFin.Lines = new string[0];
            this.textBoxKmFin.Location = new System.Drawing.Point(455, 3);
            this.textBoxKmFin.MaxLength = 32767;
            this.textBoxKmFin.Multiline = false;
            this.textBoxKmFin.Name = "textBoxKmFin";
            this.textBoxKmFin.PasswordChar = '\0';
            this.textBoxKmFin.PlaceHolderText = null;
            this.textBoxKmFin.ReadOnly = false;
            this.textBoxKmFin.Requerido = false;
            this.textBoxKmFin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxKmFin.SelectionLength = 0;
            this.textBoxKmFin.SelectionStart = 0;
            this.textBoxKmFin.Size = new System.Drawing.Size(104, 39);
            this.textBoxKmFin.SoloNumeros = false;
            this.textBoxKmFin.TabIndex = 2;
            this.textBoxKmFin.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxKmFin.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxKmFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoloLectura_KeyDown);
            // 
            // gFotoAlu
            // 
            this.gFotoAlu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gFotoAlu.BackColor = System.Drawing.SystemColors.Control;
            this.gFotoAlu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFotoAlu.BackgroundImage")));
            this.gFotoAlu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gFotoAlu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gFotoAlu.Cursor = System.Windows.Forms.Cursors.Default;
            this.gFotoAlu.EditaFoto = false;
            this.gFotoAlu.Location = new System.Drawing.Point(565, 4);
            this.gFotoAlu.Name = "gFotoAlu";
            this.gFotoAlu.Prefijo = "Alu";
            this.tableLayoutPanel1.SetRowSpan(this.gFotoAlu, 3);
            this.gFotoAlu.Size = new System.Drawing.Size(78, 120);
            this.gFotoAlu.TabIndex = 42;
            this.gFotoAlu.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            // 
            // pictureBoxTiempo
            // 
            this.pictureBoxTiempo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureBoxTiempo.Borde = false;
            this.pictureBoxTiempo.Image = global::ValdaRio.Properties.Resources.T00d;
            this.pictureBoxTiempo.Location = new System.Drawing.Point(467, 130);
            this.pictureBoxTiempo.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBoxTiempo.Name = "pictureBoxTiempo";
            this.pictureBoxTiempo.Size = new System.Drawing.Size(80, 41);
            this.pictureBoxTiempo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTiempo.TabIndex = 12;
            this.pictureBoxTiempo.TabStop = false;
            this.pictureBoxTiempo.Tag = "Tiempo desconocido";
            this.pictureBoxTiempo.MouseHover += new System.EventHandler(this.pictureBoxTiempo_MouseHover);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.58854F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.96521F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.35544F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.35544F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.09331F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.01073F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.46903F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.gFotoAlu, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.textNombre, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textPermiso, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCreado, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textObs, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textFecha, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboConcepto, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textHora, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboEstado, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVehiculo, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxKmIni, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxKmFin, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.textNVale, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelFirma1, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxTiempo, 5, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(646, 190);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // lblCreado
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblCreado, 3);
            this.lblCreado.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblCreado.Location = new System.Drawing.Point(2, 172);
            this.lblCreado.Name = "lblCreado";
            this.lblCreado.Size = new System.Drawing.Size(252, 16);
            this.lblCreado.TabIndex = 43;
            this.lblCreado.Tag = "";
            // 
            // textObs
            // 
            this.textObs.AcceptsReturn = false;
            this.textObs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textObs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textObs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textObs.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel1.SetColumnSpan(this.textObs, 5);
            this.textObs.HideSelection = true;
            this.textObs.Label = "Observación";
            this.textObs.Lines = new string[0];
            this.textObs.Location = new System.Drawing.Point(3, 132);
            this.textObs.MaxLength = 32767;
            this.textObs.Multiline = false;
            this.textObs.Name = "textObs";
            this.textObs.PasswordChar = '\0';
            this.textObs.PlaceHolderText = null;
            this.textObs.ReadOnly = false;
            this.textObs.Requerido = false;
            this.textObs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textObs.SelectionLength = 0;
            this.textObs.SelectionStart = 0;
            this.textObs.Size = new System.Drawing.Size(446, 39);
            this.textObs.SoloNumeros = false;
            this.textObs.TabIndex = 0;
            this.textObs.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textObs.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textObs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textObs_KeyUp);
            this.textObs.Leave += new System.EventHandler(this.textObs_Validated);
            this.textObs.Validated += new System.EventHandler(this.textObs_Validated);
            // 
            // textNVale
            // 
            this.textNVale.AcceptsReturn = false;
            this.textNVale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textNVale.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNVale.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNVale.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textNVale.HideSelection = true;
            this.textNVale.Label = "Nº Vale";
            this.textNVale.Lines = new string[0];
            this.textNVale.Location = new System.Drawing.Point(455, 46);
            this.textNVale.MaxLength = 32767;
            this.textNVale.Multiline = false;
            this.textNVale.Name = "textNVale";
            this.textNVale.PasswordChar = '\0';
            this.textNVale.PlaceHolderText = null;
            this.textNVale.ReadOnly = false;
            this.textNVale.Requerido = false;
            this.textNVale.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNVale.SelectionLength = 0;
            this.textNVale.SelectionStart = 0;
            this.textNVale.Size = new System.Drawing.Size(104, 39);
            this.textNVale.SoloNumeros = false;
            this.textNVale.TabIndex = 1;
            this.textNVale.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textNVale.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textNVale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoloLectura_KeyDown);
            // 
            // panelFirma1
            // 
            this.panelFirma1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelFirma1.Firma = null;
            this.panelFirma1.Location = new System.Drawing.Point(565, 132);
            this.panelFirma1.Name = "panelFirma1";
            this.tableLayoutPanel1.SetRowSpan(this.panelFirma1, 2);
            this.panelFirma1.Size = new System.Drawing.Size(78, 55);
            this.panelFirma1.TabIndex = 44;
            this.panelFirma1.Text = "panelFirma1";
            // 
            // infoClaseDiario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "infoClaseDiario";
            this.Size = new System.Drawing.Size(646, 190);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTiempo)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RalriRia.TextBoxes.GnTextBox textFecha;
        private RalriRia.TextBoxes.GnTextBox textHora;
        private RalriRia.Combos.GnComboBox comboEstado;
        public RalriRia.Combos.GnComboBox comboConcepto;
        private RalriRia.TextBoxes.GnTextBox txtVehiculo;
        private RalriRia.TextBoxes.GnTextBox textNombre;
        private RalriRia.TextBoxes.GnTextBox textPermiso;
        private RalriRia.TextBoxes.GnTextBox textBoxKmIni;
        private RalriRia.TextBoxes.GnTextBox textBoxKmFin;
        private ObdeTro.Componentes.GFoto gFotoAlu;
        private RalriRia.PictureBoxes.GnPictureBox pictureBoxTiempo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Labels.GnLabel lblCreado;
        private RalriRia.TextBoxes.GnTextBox textObs;
        private RalriRia.TextBoxes.GnTextBox textNVale;
        private ObdeTro.Controles.PanelFirma panelFirma1;
    }
}
