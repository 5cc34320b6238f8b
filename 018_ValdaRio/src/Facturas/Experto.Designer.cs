namespace ValdaRio.Facturas
{
    partial class Experto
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
            this.checkedListConceptos = new RalriRia.Listas.GnCheckedListBox();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.checkBoxConceptos = new RalriRia.Botones.GnToggleButtonLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.checkedListTipo = new RalriRia.Listas.GnCheckedListBox();
            this.checkBoxTipo = new RalriRia.Botones.GnToggleButtonLabel();
            this.groupBox3 = new RalriRia.Paneles.GnGroupBox();
            this.checkedListPermiso = new RalriRia.Listas.GnCheckedListBox();
            this.checkBoxPermiso = new RalriRia.Botones.GnToggleButtonLabel();
            this.groupBox4 = new RalriRia.Paneles.GnGroupBox();
            this.checkedListTarifas = new RalriRia.Listas.GnCheckedListBox();
            this.checkBoxTarifas = new RalriRia.Botones.GnToggleButtonLabel();
            this.groupBox5 = new RalriRia.Paneles.GnGroupBox();
            this.checkedListGrupo = new RalriRia.Listas.GnCheckedListBox();
            this.checkBoxGrupo = new RalriRia.Botones.GnToggleButtonLabel();
            this.textBox1 = new RalriRia.TextBoxes.GnTextBox();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.comboBox1 = new RalriRia.Combos.GnComboBox(this.components);
            this.textBox2 = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.gnPanel3 = new RalriRia.Paneles.GnPanel();
            this.gnPanel4 = new RalriRia.Paneles.GnPanel();
            this.gnPanel5 = new RalriRia.Paneles.GnPanel();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.gnPanel3.SuspendLayout();
            this.gnPanel4.SuspendLayout();
            this.gnPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedListConceptos
            // 
            this.checkedListConceptos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListConceptos.Location = new System.Drawing.Point(3, 72);
            this.checkedListConceptos.Name = "checkedListConceptos";
            this.checkedListConceptos.Size = new System.Drawing.Size(139, 198);
            this.checkedListConceptos.TabIndex = 20;
            this.checkedListConceptos.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.checkedListConceptos);
            this.groupBox1.Controls.Add(this.gnPanel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(145, 279);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Conceptos";
            // 
            // checkBoxConceptos
            // 
            this.checkBoxConceptos.Checked = true;
            this.checkBoxConceptos.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxConceptos.Label = "Todos";
            this.checkBoxConceptos.Location = new System.Drawing.Point(0, 0);
            this.checkBoxConceptos.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxConceptos.Name = "checkBoxConceptos";
            this.checkBoxConceptos.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxConceptos.Size = new System.Drawing.Size(139, 46);
            this.checkBoxConceptos.TabIndex = 23;
            this.checkBoxConceptos.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.checkBoxConceptos.UseGradient = false;
            this.checkBoxConceptos.CheckedChanged += new System.EventHandler(this.checkBoxConceptos_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox2, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(759, 335);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.checkedListTipo);
            this.groupBox2.Controls.Add(this.gnPanel2);
            this.groupBox2.Location = new System.Drawing.Point(154, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox2.Size = new System.Drawing.Size(145, 279);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tipo cliente";
            // 
            // checkedListTipo
            // 
            this.checkedListTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListTipo.Location = new System.Drawing.Point(3, 71);
            this.checkedListTipo.Name = "checkedListTipo";
            this.checkedListTipo.Size = new System.Drawing.Size(139, 200);
            this.checkedListTipo.TabIndex = 20;
            this.checkedListTipo.Visible = false;
            // 
            // checkBoxTipo
            // 
            this.checkBoxTipo.Checked = true;
            this.checkBoxTipo.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxTipo.Label = "Todos";
            this.checkBoxTipo.Location = new System.Drawing.Point(0, 0);
            this.checkBoxTipo.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxTipo.Name = "checkBoxTipo";
            this.checkBoxTipo.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxTipo.Size = new System.Drawing.Size(139, 44);
            this.checkBoxTipo.TabIndex = 24;
            this.checkBoxTipo.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.checkBoxTipo.UseGradient = false;
            this.checkBoxTipo.CheckedChanged += new System.EventHandler(this.checkBoxTipo_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.checkedListPermiso);
            this.groupBox3.Controls.Add(this.gnPanel3);
            this.groupBox3.Location = new System.Drawing.Point(305, 53);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox3.Size = new System.Drawing.Size(145, 279);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Permiso aspira";
            // 
            // checkedListPermiso
            // 
            this.checkedListPermiso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListPermiso.Location = new System.Drawing.Point(3, 71);
            this.checkedListPermiso.Name = "checkedListPermiso";
            this.checkedListPermiso.Size = new System.Drawing.Size(139, 200);
            this.checkedListPermiso.TabIndex = 20;
            this.checkedListPermiso.Visible = false;
            // 
            // checkBoxPermiso
            // 
            this.checkBoxPermiso.Checked = true;
            this.checkBoxPermiso.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxPermiso.Label = "Todos";
            this.checkBoxPermiso.Location = new System.Drawing.Point(0, 0);
            this.checkBoxPermiso.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxPermiso.Name = "checkBoxPermiso";
            this.checkBoxPermiso.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxPermiso.Size = new System.Drawing.Size(139, 44);
            this.checkBoxPermiso.TabIndex = 24;
            this.checkBoxPermiso.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.checkBoxPermiso.UseGradient = false;
            this.checkBoxPermiso.CheckedChanged += new System.EventHandler(this.checkBoxPermiso_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.checkedListTarifas);
            this.groupBox4.Controls.Add(this.gnPanel4);
            this.groupBox4.Location = new System.Drawing.Point(456, 53);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox4.Size = new System.Drawing.Size(145, 279);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Tarifa cliente";
            // 
            // checkedListTarifas
            // 
            this.checkedListTarifas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListTarifas.Location = new System.Drawing.Point(3, 71);
            this.checkedListTarifas.Name = "checkedListTarifas";
            this.checkedListTarifas.Size = new System.Drawing.Size(139, 200);
            this.checkedListTarifas.TabIndex = 20;
            this.checkedListTarifas.Visible = false;
            // 
            // checkBoxTarifas
            // 
            this.checkBoxTarifas.Checked = true;
            this.checkBoxTarifas.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxTarifas.Label = "Todos";
            this.checkBoxTarifas.Location = new System.Drawing.Point(0, 0);
            this.checkBoxTarifas.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxTarifas.Name = "checkBoxTarifas";
            this.checkBoxTarifas.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxTarifas.Size = new System.Drawing.Size(139, 44);
            this.checkBoxTarifas.TabIndex = 24;
            this.checkBoxTarifas.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.checkBoxTarifas.UseGradient = false;
            this.checkBoxTarifas.CheckedChanged += new System.EventHandler(this.checkBoxTarifas_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.checkedListGrupo);
            this.groupBox5.Controls.Add(this.gnPanel5);
            this.groupBox5.Location = new System.Drawing.Point(607, 53);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox5.Size = new System.Drawing.Size(149, 279);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Grupo cliente";
            // 
            // checkedListGrupo
            // 
            this.checkedListGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListGrupo.Location = new System.Drawing.Point(3, 71);
            this.checkedListGrupo.Name = "checkedListGrupo";
            this.checkedListGrupo.Size = new System.Drawing.Size(143, 200);
            this.checkedListGrupo.TabIndex = 20;
            this.checkedListGrupo.Visible = false;
            // 
            // checkBoxGrupo
            // 
            this.checkBoxGrupo.Checked = true;
            this.checkBoxGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxGrupo.Label = "Todos";
            this.checkBoxGrupo.Location = new System.Drawing.Point(0, 0);
            this.checkBoxGrupo.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxGrupo.Name = "checkBoxGrupo";
            this.checkBoxGrupo.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxGrupo.Size = new System.Drawing.Size(143, 44);
            this.checkBoxGrupo.TabIndex = 24;
            this.checkBoxGrupo.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.checkBoxGrupo.UseGradient = false;
            this.checkBoxGrupo.CheckedChanged += new System.EventHandler(this.checkBoxGrupo_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = false;
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "FExModificador", true));
            this.textBox1.HideSelection = true;
            this.textBox1.Label = "Modificador %";
            this.textBox1.Lines = new string[0];
            this.textBox1.Location = new System.Drawing.Point(3, 5);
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
            this.textBox1.Size = new System.Drawing.Size(145, 39);
            this.textBox1.SoloNumeros = false;
            this.textBox1.TabIndex = 24;
            this.textBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.Heredado;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "FExMetodo", true));
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboBox1.DropDownHeight = 200;
            this.comboBox1.DropDownWidth = 143;
            this.comboBox1.DroppedDown = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Unidades",
            "Importe"});
            this.comboBox1.Label = "Método";
            this.comboBox1.Location = new System.Drawing.Point(155, 6);
            this.comboBox1.MaxDropDownItems = 8;
            this.comboBox1.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboBox1.Requerido = false;
            this.comboBox1.SelectedIndex = 0;
            this.comboBox1.SelectedItem = "Unidades";
            this.comboBox1.Size = new System.Drawing.Size(143, 37);
            this.comboBox1.Sorted = false;
            this.comboBox1.TabIndex = 23;
            this.comboBox1.Text = "Unidades";
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = false;
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox2.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "FExImporteMin", true));
            this.textBox2.HideSelection = true;
            this.textBox2.Label = "Importe mínimo";
            this.textBox2.Lines = new string[0];
            this.textBox2.Location = new System.Drawing.Point(305, 5);
            this.textBox2.MaxLength = 32767;
            this.textBox2.Multiline = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '\0';
            this.textBox2.PlaceHolderText = null;
            this.textBox2.ReadOnly = false;
            this.textBox2.Requerido = false;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox2.SelectionLength = 0;
            this.textBox2.SelectionStart = 0;
            this.textBox2.Size = new System.Drawing.Size(145, 39);
            this.textBox2.SoloNumeros = false;
            this.textBox2.TabIndex = 25;
            this.textBox2.TamanoLetra = RalriRia.Temas.TamanoLetra.Heredado;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            this.gnToolStrip1.TabIndex = 23;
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
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkBoxConceptos);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gnPanel1.Location = new System.Drawing.Point(3, 25);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(139, 46);
            this.gnPanel1.TabIndex = 26;
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.checkBoxTipo);
            this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gnPanel2.Location = new System.Drawing.Point(3, 25);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(139, 44);
            this.gnPanel2.TabIndex = 27;
            // 
            // gnPanel3
            // 
            this.gnPanel3.Controls.Add(this.checkBoxPermiso);
            this.gnPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gnPanel3.Location = new System.Drawing.Point(3, 25);
            this.gnPanel3.Name = "gnPanel3";
            this.gnPanel3.Size = new System.Drawing.Size(139, 44);
            this.gnPanel3.TabIndex = 26;
            // 
            // gnPanel4
            // 
            this.gnPanel4.Controls.Add(this.checkBoxTarifas);
            this.gnPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gnPanel4.Location = new System.Drawing.Point(3, 25);
            this.gnPanel4.Name = "gnPanel4";
            this.gnPanel4.Size = new System.Drawing.Size(139, 44);
            this.gnPanel4.TabIndex = 27;
            // 
            // gnPanel5
            // 
            this.gnPanel5.Controls.Add(this.checkBoxGrupo);
            this.gnPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.gnPanel5.Location = new System.Drawing.Point(3, 25);
            this.gnPanel5.Name = "gnPanel5";
            this.gnPanel5.Size = new System.Drawing.Size(143, 44);
            this.gnPanel5.TabIndex = 26;
            // 
            // Experto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 390);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "Experto";
            this.Text = "Experto";
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnPanel1.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.gnPanel3.ResumeLayout(false);
            this.gnPanel4.ResumeLayout(false);
            this.gnPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RalriRia.Listas.GnCheckedListBox checkedListConceptos;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private RalriRia.Listas.GnCheckedListBox checkedListTipo;
        private RalriRia.Paneles.GnGroupBox groupBox3;
        private RalriRia.Listas.GnCheckedListBox checkedListPermiso;
        private RalriRia.Paneles.GnGroupBox groupBox4;
        private RalriRia.Listas.GnCheckedListBox checkedListTarifas;
        private RalriRia.Paneles.GnGroupBox groupBox5;
        private RalriRia.Listas.GnCheckedListBox checkedListGrupo;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxConceptos;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxTipo;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxPermiso;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxTarifas;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxGrupo;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.Combos.GnComboBox comboBox1;
        private RalriRia.TextBoxes.GnTextBox textBox1;
        private RalriRia.TextBoxes.GnTextBox textBox2;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Paneles.GnPanel gnPanel1;
        private RalriRia.Paneles.GnPanel gnPanel2;
        private RalriRia.Paneles.GnPanel gnPanel3;
        private RalriRia.Paneles.GnPanel gnPanel4;
        private RalriRia.Paneles.GnPanel gnPanel5;
    }
}
