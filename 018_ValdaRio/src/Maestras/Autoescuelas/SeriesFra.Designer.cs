namespace ValdaRio.Maestras.Autoescuelas
{
    partial class SeriesFra
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.textNombreF = new RalriRia.TextBoxes.GnTextBox();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.textCifF = new RalriRia.TextBoxes.GnTextBox();
            this.textDomiF = new RalriRia.TextBoxes.GnTextBox();
            this.textCodPosF = new RalriRia.TextBoxes.GnTextBox();
            this.textMuniF = new RalriRia.TextBoxes.GnTextBox();
            this.textProF = new RalriRia.TextBoxes.GnTextBox();
            this.textContF = new RalriRia.TextBoxes.GnTextBox();
            this.gnButton1 = new RalriRia.Botones.GnButton();
            this.textBox1 = new RalriRia.TextBoxes.GnTextBox();
            this.labelTipo = new RalriRia.Labels.GnLabelH1();
            this.numericUpDown1 = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.comboTipoFactura = new RalriRia.Combos.GnComboBox(this.components);
            this.label17 = new RalriRia.Labels.GnLabelH4();
            this.panelFotoImp = new System.Windows.Forms.Panel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.checkBox1 = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnPanel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTipo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboTipoFactura, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelFotoImp, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(767, 393);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 2);
            this.groupBox2.Controls.Add(this.tableLayoutPanel5);
            this.groupBox2.Location = new System.Drawing.Point(0, 150);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel1.SetRowSpan(this.groupBox2, 2);
            this.groupBox2.Size = new System.Drawing.Size(582, 243);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos fiscales (Cabecera facturas)";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Controls.Add(this.textNombreF, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.textCifF, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.textDomiF, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.textCodPosF, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.textMuniF, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.textProF, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.textContF, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.gnButton1, 2, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(576, 208);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // textNombreF
            // 
            this.textNombreF.AcceptsReturn = false;
            this.textNombreF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textNombreF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNombreF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNombreF.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textNombreF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "DoSNombreFiscal", true));
            this.textNombreF.HideSelection = true;
            this.textNombreF.Label = "Nombre fiscal";
            this.textNombreF.Lines = new string[0];
            this.textNombreF.Location = new System.Drawing.Point(3, 15);
            this.textNombreF.MaxLength = 50;
            this.textNombreF.Multiline = false;
            this.textNombreF.Name = "textNombreF";
            this.textNombreF.PasswordChar = '\0';
            this.textNombreF.PlaceHolderText = null;
            this.textNombreF.ReadOnly = false;
            this.textNombreF.Requerido = false;
            this.textNombreF.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNombreF.SelectionLength = 0;
            this.textNombreF.SelectionStart = 0;
            this.textNombreF.Size = new System.Drawing.Size(185, 39);
            this.textNombreF.SoloNumeros = false;
            this.textNombreF.TabIndex = 0;
            this.textNombreF.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textNombreF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // textCifF
            // 
            this.textCifF.AcceptsReturn = false;
            this.textCifF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textCifF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textCifF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textCifF.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textCifF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "DoSCifFiscal", true));
            this.textCifF.HideSelection = true;
            this.textCifF.Label = "CIF";
            this.textCifF.Lines = new string[0];
            this.textCifF.Location = new System.Drawing.Point(194, 15);
            this.textCifF.MaxLength = 12;
            this.textCifF.Multiline = false;
            this.textCifF.Name = "textCifF";
            this.textCifF.PasswordChar = '\0';
            this.textCifF.PlaceHolderText = null;
            this.textCifF.ReadOnly = false;
            this.textCifF.Requerido = false;
            this.textCifF.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textCifF.SelectionLength = 0;
            this.textCifF.SelectionStart = 0;
            this.textCifF.Size = new System.Drawing.Size(185, 39);
            this.textCifF.SoloNumeros = false;
            this.textCifF.TabIndex = 1;
            this.textCifF.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textCifF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textDomiF
            // 
            this.textDomiF.AcceptsReturn = false;
            this.textDomiF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textDomiF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textDomiF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textDomiF.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textDomiF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "DoSDomicilioFiscal", true));
            this.textDomiF.HideSelection = true;
            this.textDomiF.Label = "Domicilio";
            this.textDomiF.Lines = new string[0];
            this.textDomiF.Location = new System.Drawing.Point(385, 15);
            this.textDomiF.MaxLength = 50;
            this.textDomiF.Multiline = false;
            this.textDomiF.Name = "textDomiF";
            this.textDomiF.PasswordChar = '\0';
            this.textDomiF.PlaceHolderText = null;
            this.textDomiF.ReadOnly = false;
            this.textDomiF.Requerido = false;
            this.textDomiF.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textDomiF.SelectionLength = 0;
            this.textDomiF.SelectionStart = 0;
            this.textDomiF.Size = new System.Drawing.Size(188, 39);
            this.textDomiF.SoloNumeros = false;
            this.textDomiF.TabIndex = 2;
            this.textDomiF.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textDomiF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textCodPosF
            // 
            this.textCodPosF.AcceptsReturn = false;
            this.textCodPosF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textCodPosF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textCodPosF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textCodPosF.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textCodPosF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "DoSCodPosFiscal", true));
            this.textCodPosF.HideSelection = true;
            this.textCodPosF.Label = "Código Postal";
            this.textCodPosF.Lines = new string[0];
            this.textCodPosF.Location = new System.Drawing.Point(3, 84);
            this.textCodPosF.MaxLength = 5;
            this.textCodPosF.Multiline = false;
            this.textCodPosF.Name = "textCodPosF";
            this.textCodPosF.PasswordChar = '\0';
            this.textCodPosF.PlaceHolderText = null;
            this.textCodPosF.ReadOnly = false;
            this.textCodPosF.Requerido = false;
            this.textCodPosF.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textCodPosF.SelectionLength = 0;
            this.textCodPosF.SelectionStart = 0;
            this.textCodPosF.Size = new System.Drawing.Size(185, 39);
            this.textCodPosF.SoloNumeros = false;
            this.textCodPosF.TabIndex = 3;
            this.textCodPosF.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textCodPosF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textMuniF
            // 
            this.textMuniF.AcceptsReturn = false;
            this.textMuniF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textMuniF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textMuniF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textMuniF.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textMuniF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "DoSLocalidadFiscal", true));
            this.textMuniF.HideSelection = true;
            this.textMuniF.Label = "Municipio";
            this.textMuniF.Lines = new string[0];
            this.textMuniF.Location = new System.Drawing.Point(194, 84);
            this.textMuniF.MaxLength = 50;
            this.textMuniF.Multiline = false;
            this.textMuniF.Name = "textMuniF";
            this.textMuniF.PasswordChar = '\0';
            this.textMuniF.PlaceHolderText = null;
            this.textMuniF.ReadOnly = false;
            this.textMuniF.Requerido = false;
            this.textMuniF.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textMuniF.SelectionLength = 0;
            this.textMuniF.SelectionStart = 0;
            this.textMuniF.Size = new System.Drawing.Size(185, 39);
            this.textMuniF.SoloNumeros = false;
            this.textMuniF.TabIndex = 4;
            this.textMuniF.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textMuniF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textProF
            // 
            this.textProF.AcceptsReturn = false;
            this.textProF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textProF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textProF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textProF.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textProF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "DoSProvinciaFiscal", true));
            this.textProF.HideSelection = true;
            this.textProF.Label = "Provincia";
            this.textProF.Lines = new string[0];
            this.textProF.Location = new System.Drawing.Point(385, 84);
            this.textProF.MaxLength = 50;
            this.textProF.Multiline = false;
            this.textProF.Name = "textProF";
            this.textProF.PasswordChar = '\0';
            this.textProF.PlaceHolderText = null;
            this.textProF.ReadOnly = false;
            this.textProF.Requerido = false;
            this.textProF.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textProF.SelectionLength = 0;
            this.textProF.SelectionStart = 0;
            this.textProF.Size = new System.Drawing.Size(188, 39);
            this.textProF.SoloNumeros = false;
            this.textProF.TabIndex = 5;
            this.textProF.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textProF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textContF
            // 
            this.textContF.AcceptsReturn = false;
            this.textContF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textContF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textContF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textContF.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel5.SetColumnSpan(this.textContF, 2);
            this.textContF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "DoSContactoFiscal", true));
            this.textContF.HideSelection = true;
            this.textContF.Label = "Datos contacto";
            this.textContF.Lines = new string[0];
            this.textContF.Location = new System.Drawing.Point(3, 153);
            this.textContF.MaxLength = 50;
            this.textContF.Multiline = false;
            this.textContF.Name = "textContF";
            this.textContF.PasswordChar = '\0';
            this.textContF.PlaceHolderText = null;
            this.textContF.ReadOnly = false;
            this.textContF.Requerido = false;
            this.textContF.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textContF.SelectionLength = 0;
            this.textContF.SelectionStart = 0;
            this.textContF.Size = new System.Drawing.Size(376, 39);
            this.textContF.SoloNumeros = false;
            this.textContF.TabIndex = 6;
            this.textContF.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textContF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnButton1
            // 
            this.gnButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gnButton1.Location = new System.Drawing.Point(412, 153);
            this.gnButton1.MinimumSize = new System.Drawing.Size(30, 30);
            this.gnButton1.Name = "gnButton1";
            this.gnButton1.Size = new System.Drawing.Size(133, 40);
            this.gnButton1.Svg = null;
            this.gnButton1.TabIndex = 7;
            this.gnButton1.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnButton1.Text = "Copiar datos de sección";
            this.gnButton1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnButton1.Click += new System.EventHandler(this.gnButton1_Click);
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = false;
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "DosNombre", true));
            this.textBox1.HideSelection = true;
            this.textBox1.Label = "Nombre serie";
            this.textBox1.Lines = new string[0];
            this.textBox1.Location = new System.Drawing.Point(3, 48);
            this.textBox1.MaxLength = 50;
            this.textBox1.Multiline = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '\0';
            this.textBox1.PlaceHolderText = null;
            this.textBox1.ReadOnly = false;
            this.textBox1.Requerido = false;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox1.SelectionLength = 0;
            this.textBox1.SelectionStart = 0;
            this.textBox1.Size = new System.Drawing.Size(285, 39);
            this.textBox1.SoloNumeros = false;
            this.textBox1.TabIndex = 0;
            this.textBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // labelTipo
            // 
            this.labelTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.labelTipo, 2);
            this.labelTipo.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelTipo.Location = new System.Drawing.Point(3, 0);
            this.labelTipo.Name = "labelTipo";
            this.labelTipo.Size = new System.Drawing.Size(576, 35);
            this.labelTipo.TabIndex = 0;
            this.labelTipo.Text = "Ventas";
            this.labelTipo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.AcceptsReturn = false;
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "DosNumeracion", true));
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.HideSelection = true;
            this.numericUpDown1.Label = "Numeración";
            this.numericUpDown1.Location = new System.Drawing.Point(294, 48);
            this.numericUpDown1.Maximo = int.MaxValue;
            this.numericUpDown1.MaxLength = 32767;
            this.numericUpDown1.Minimo = 0;
            this.numericUpDown1.MostrarBotones = true;
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.PasswordChar = '\0';
            this.numericUpDown1.QuitarCero = false;
            this.numericUpDown1.ReadOnly = false;
            this.numericUpDown1.Requerido = false;
            this.numericUpDown1.SelectionLength = 0;
            this.numericUpDown1.SelectionStart = 0;
            this.numericUpDown1.Size = new System.Drawing.Size(285, 39);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown1.Value = 0;
            // 
            // comboTipoFactura
            // 
            this.comboTipoFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTipoFactura.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipoFactura.DropDownHeight = 200;
            this.comboTipoFactura.DropDownWidth = 283;
            this.comboTipoFactura.DroppedDown = false;
            this.comboTipoFactura.Items.AddRange(new object[] {
            "Normal",
            "Anulacion",
            "Cargo rectificativa",
            "Abono rectificativa",
            "Rectificación parcial"});
            this.comboTipoFactura.Label = "Tipo factura";
            this.comboTipoFactura.Location = new System.Drawing.Point(4, 104);
            this.comboTipoFactura.MaxDropDownItems = 8;
            this.comboTipoFactura.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTipoFactura.Name = "comboTipoFactura";
            this.comboTipoFactura.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboTipoFactura.Requerido = false;
            this.comboTipoFactura.SelectedIndex = 0;
            this.comboTipoFactura.SelectedItem = "Normal";
            this.comboTipoFactura.Size = new System.Drawing.Size(283, 37);
            this.comboTipoFactura.Sorted = false;
            this.comboTipoFactura.TabIndex = 43;
            this.comboTipoFactura.Text = "Normal";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label17.Location = new System.Drawing.Point(585, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(179, 15);
            this.label17.TabIndex = 44;
            this.label17.Text = "Logo en las impresiones (16:9)";
            // 
            // panelFotoImp
            // 
            this.panelFotoImp.BackColor = System.Drawing.Color.Transparent;
            this.panelFotoImp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelFotoImp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFotoImp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFotoImp.Location = new System.Drawing.Point(582, 40);
            this.panelFotoImp.Margin = new System.Windows.Forms.Padding(0);
            this.panelFotoImp.Name = "panelFotoImp";
            this.tableLayoutPanel1.SetRowSpan(this.panelFotoImp, 2);
            this.panelFotoImp.Size = new System.Drawing.Size(185, 110);
            this.panelFotoImp.TabIndex = 45;
            this.panelFotoImp.Tag = "Sec";
            this.panelFotoImp.DoubleClick += new System.EventHandler(this.panelFotoImp_DoubleClick);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkBox1);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(294, 99);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(285, 48);
            this.gnPanel1.TabIndex = 46;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = false;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "DoSActivo", true));
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox1.Label = "Activo";
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(154, 48);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkBox1.UseGradient = false;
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
            this.gnToolStrip1.TabIndex = 21;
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
            // SeriesFra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(767, 448);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.MaximumSize = new System.Drawing.Size(945, 589);
            this.MinimumSize = new System.Drawing.Size(745, 439);
            this.Name = "SeriesFra";
            this.Text = "Serie de facturación";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Pagos_FormClosed);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnPanel1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.TextBoxes.GnTextBox textBox1;
        private RalriRia.Botones.GnToggleButtonLabel checkBox1;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.TextBoxes.GnTextBoxNumerico numericUpDown1;
        private RalriRia.Labels.GnLabelH1 labelTipo;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private RalriRia.TextBoxes.GnTextBox textNombreF;
        private RalriRia.TextBoxes.GnTextBox textCifF;
        private RalriRia.TextBoxes.GnTextBox textDomiF;
        private RalriRia.TextBoxes.GnTextBox textCodPosF;
        private RalriRia.TextBoxes.GnTextBox textMuniF;
        private RalriRia.TextBoxes.GnTextBox textProF;
        private RalriRia.TextBoxes.GnTextBox textContF;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Botones.GnButton gnButton1;
        private RalriRia.Combos.GnComboBox comboTipoFactura;
        private RalriRia.Labels.GnLabelH4 label17;
        private System.Windows.Forms.Panel panelFotoImp;
        private RalriRia.Paneles.GnPanel gnPanel1;
    }
}
