namespace ValdaRio.Alumnos
{
    partial class CargoManual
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
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.textUnidades = new RalriRia.TextBoxes.GnTextBox();
            this.textUnitario = new RalriRia.TextBoxes.GnTextBox();
            this.comboConceptos = new RalriRia.Combos.GnComboBox(this.components);
            this.comboPago = new RalriRia.Combos.GnComboBox(this.components);
            this.textDes = new RalriRia.TextBoxes.GnTextBox();
            this.textImporte = new RalriRia.TextBoxes.GnTextBox();
            this.dateFecha = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.groupAbono = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioTodo = new RalriRia.RadioButton.GnRadioButton();
            this.radioImporte = new RalriRia.RadioButton.GnRadioButton();
            this.radioUnidades = new RalriRia.RadioButton.GnRadioButton();
            this.textBox1 = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.toolStripAceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.toolStripCancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ConceptotoolStripButton = new RalriRia.ToolStripControls.GnToolStripButton();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupAbono.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 7;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.79544F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.52241F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.60391F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.83293F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.65444F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.616952F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.76852F));
            this.tableLayoutPanel4.Controls.Add(this.textUnidades, 5, 1);
            this.tableLayoutPanel4.Controls.Add(this.textUnitario, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.comboConceptos, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.comboPago, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.textDes, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.textImporte, 6, 1);
            this.tableLayoutPanel4.Controls.Add(this.dateFecha, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.groupAbono, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBox1, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1097, 139);
            this.tableLayoutPanel4.TabIndex = 27;
            // 
            // textUnidades
            // 
            this.textUnidades.AcceptsReturn = false;
            this.textUnidades.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.textUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textUnidades.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textUnidades.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textUnidades.HideSelection = true;
            this.textUnidades.Label = "Uni";
            this.textUnidades.Lines = new string[] { "1" };
            this.textUnidades.Location = new System.Drawing.Point(819, 56);
            this.textUnidades.MaxLength = 32767;
            this.textUnidades.Multiline = false;
            this.textUnidades.Name = "textUnidades";
            this.textUnidades.PasswordChar = '\0';
            this.textUnidades.PlaceHolderText = null;
            this.textUnidades.ReadOnly = false;
            this.textUnidades.Requerido = false;
            this.textUnidades.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textUnidades.SelectionLength = 0;
            this.textUnidades.SelectionStart = 0;
            this.textUnidades.Size = new System.Drawing.Size(99, 39);
            this.textUnidades.SoloNumeros = false;
            this.textUnidades.TabIndex = 13;
            this.textUnidades.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textUnidades.TextChanged += new System.EventHandler(this.textUnidades_TextChanged);
            // 
            // textUnitario
            // 
            this.textUnitario.AcceptsReturn = false;
            this.textUnitario.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.textUnitario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textUnitario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textUnitario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textUnitario.HideSelection = true;
            this.textUnitario.Label = "Importe unitario";
            this.textUnitario.Lines = new string[0];
            this.textUnitario.Location = new System.Drawing.Point(691, 56);
            this.textUnitario.MaxLength = 32767;
            this.textUnitario.Multiline = false;
            this.textUnitario.Name = "textUnitario";
            this.textUnitario.PasswordChar = '\0';
            this.textUnitario.PlaceHolderText = null;
            this.textUnitario.ReadOnly = false;
            this.textUnitario.Requerido = false;
            this.textUnitario.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textUnitario.SelectionLength = 0;
            this.textUnitario.SelectionStart = 0;
            this.textUnitario.Size = new System.Drawing.Size(122, 39);
            this.textUnitario.SoloNumeros = true;
            this.textUnitario.TabIndex = 12;
            this.textUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textUnitario.TextChanged += new System.EventHandler(this.textUnitario_TextChanged);
            // 
            // comboConceptos
            // 
            this.comboConceptos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboConceptos.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboConceptos.DropDownHeight = 200;
            this.comboConceptos.DropDownWidth = 184;
            this.comboConceptos.DroppedDown = false;
            this.comboConceptos.FormattingEnabled = true;
            this.comboConceptos.Label = "Concepto";
            this.comboConceptos.Location = new System.Drawing.Point(144, 56);
            this.comboConceptos.MaxDropDownItems = 8;
            this.comboConceptos.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboConceptos.Name = "comboConceptos";
            this.comboConceptos.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboConceptos.Requerido = false;
            this.comboConceptos.SelectedIndex = -1;
            this.comboConceptos.SelectedItem = null;
            this.comboConceptos.Size = new System.Drawing.Size(184, 39);
            this.comboConceptos.Sorted = false;
            this.comboConceptos.TabIndex = 3;
            this.comboConceptos.SelectedIndexChanged += new System.EventHandler(this.comboConceptos_SelectedIndexChanged);
            // 
            // comboPago
            // 
            this.comboPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPago.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPago.DropDownHeight = 200;
            this.comboPago.DropDownWidth = 155;
            this.comboPago.DroppedDown = false;
            this.comboPago.FormattingEnabled = true;
            this.comboPago.Label = "Forma de pago";
            this.comboPago.Location = new System.Drawing.Point(529, 56);
            this.comboPago.MaxDropDownItems = 8;
            this.comboPago.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboPago.Name = "comboPago";
            this.comboPago.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboPago.Requerido = true;
            this.comboPago.SelectedIndex = -1;
            this.comboPago.SelectedItem = null;
            this.comboPago.Size = new System.Drawing.Size(155, 39);
            this.comboPago.Sorted = false;
            this.comboPago.TabIndex = 5;
            this.comboPago.SelectedIndexChanged += new System.EventHandler(this.comboPago_SelectedIndexChanged);
            // 
            // textDes
            // 
            this.textDes.AcceptsReturn = false;
            this.textDes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textDes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textDes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textDes.HideSelection = true;
            this.textDes.Label = "Descripción";
            this.textDes.Lines = new string[0];
            this.textDes.Location = new System.Drawing.Point(335, 56);
            this.textDes.MaxLength = 32767;
            this.textDes.Multiline = false;
            this.textDes.Name = "textDes";
            this.textDes.PasswordChar = '\0';
            this.textDes.PlaceHolderText = null;
            this.textDes.ReadOnly = false;
            this.textDes.Requerido = false;
            this.textDes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textDes.SelectionLength = 0;
            this.textDes.SelectionStart = 0;
            this.textDes.Size = new System.Drawing.Size(187, 39);
            this.textDes.SoloNumeros = false;
            this.textDes.TabIndex = 6;
            this.textDes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textImporte
            // 
            this.textImporte.AcceptsReturn = false;
            this.textImporte.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.textImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textImporte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textImporte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textImporte.HideSelection = true;
            this.textImporte.Label = "Cargo";
            this.textImporte.Lines = new string[0];
            this.textImporte.Location = new System.Drawing.Point(924, 56);
            this.textImporte.MaxLength = 32767;
            this.textImporte.Multiline = false;
            this.textImporte.Name = "textImporte";
            this.textImporte.PasswordChar = '\0';
            this.textImporte.PlaceHolderText = null;
            this.textImporte.ReadOnly = false;
            this.textImporte.Requerido = true;
            this.textImporte.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textImporte.SelectionLength = 0;
            this.textImporte.SelectionStart = 0;
            this.textImporte.Size = new System.Drawing.Size(170, 39);
            this.textImporte.SoloNumeros = true;
            this.textImporte.TabIndex = 2;
            this.textImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textImporte.TextChanged += new System.EventHandler(this.textImporte_TextChanged);
            // 
            // dateFecha
            // 
            this.dateFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateFecha.Label = "Fecha";
            this.dateFecha.Location = new System.Drawing.Point(4, 55);
            this.dateFecha.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateFecha.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateFecha.Name = "dateFecha";
            this.dateFecha.Requerido = false;
            this.dateFecha.Size = new System.Drawing.Size(132, 40);
            this.dateFecha.TabIndex = 9;
            this.dateFecha.Value = new System.DateTime(2023, 11, 23, 0, 0, 0, 0);
            this.dateFecha.Load += new System.EventHandler(this.dateFecha_Load);
            // 
            // groupAbono
            // 
            this.groupAbono.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.groupAbono, 7);
            this.groupAbono.Controls.Add(this.tableLayoutPanel1);
            this.groupAbono.Location = new System.Drawing.Point(2, 2);
            this.groupAbono.Margin = new System.Windows.Forms.Padding(2);
            this.groupAbono.Name = "groupAbono";
            this.groupAbono.Padding = new System.Windows.Forms.Padding(2);
            this.groupAbono.Size = new System.Drawing.Size(1093, 49);
            this.groupAbono.TabIndex = 14;
            this.groupAbono.TabStop = false;
            this.groupAbono.Text = "Abonar";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.radioTodo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioImporte, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioUnidades, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 17);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1089, 30);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // radioTodo
            // 
            this.radioTodo.AutoSize = true;
            this.radioTodo.Checked = true;
            this.radioTodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioTodo.Location = new System.Drawing.Point(2, 2);
            this.radioTodo.Margin = new System.Windows.Forms.Padding(2);
            this.radioTodo.MinimumSize = new System.Drawing.Size(0, 17);
            this.radioTodo.Name = "radioTodo";
            this.radioTodo.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.radioTodo.Size = new System.Drawing.Size(359, 26);
            this.radioTodo.TabIndex = 0;
            this.radioTodo.TabStop = true;
            this.radioTodo.Text = "Abonar todo";
            this.radioTodo.UseVisualStyleBackColor = true;
            this.radioTodo.CheckedChanged += new System.EventHandler(this.radioTodo_CheckedChanged);
            // 
            // radioImporte
            // 
            this.radioImporte.AutoSize = true;
            this.radioImporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioImporte.Location = new System.Drawing.Point(728, 2);
            this.radioImporte.Margin = new System.Windows.Forms.Padding(2);
            this.radioImporte.MinimumSize = new System.Drawing.Size(0, 17);
            this.radioImporte.Name = "radioImporte";
            this.radioImporte.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.radioImporte.Size = new System.Drawing.Size(359, 26);
            this.radioImporte.TabIndex = 0;
            this.radioImporte.Text = "Abonar importe";
            this.radioImporte.UseVisualStyleBackColor = true;
            this.radioImporte.CheckedChanged += new System.EventHandler(this.radioTodo_CheckedChanged);
            // 
            // radioUnidades
            // 
            this.radioUnidades.AutoSize = true;
            this.radioUnidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioUnidades.Location = new System.Drawing.Point(365, 2);
            this.radioUnidades.Margin = new System.Windows.Forms.Padding(2);
            this.radioUnidades.MinimumSize = new System.Drawing.Size(0, 17);
            this.radioUnidades.Name = "radioUnidades";
            this.radioUnidades.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.radioUnidades.Size = new System.Drawing.Size(359, 26);
            this.radioUnidades.TabIndex = 0;
            this.radioUnidades.Text = "Abonar unidades";
            this.radioUnidades.UseVisualStyleBackColor = true;
            this.radioUnidades.CheckedChanged += new System.EventHandler(this.radioTodo_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = false;
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox1.HideSelection = true;
            this.textBox1.Label = null;
            this.textBox1.Lines = new string[0];
            this.textBox1.Location = new System.Drawing.Point(3, 101);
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
            this.textBox1.Size = new System.Drawing.Size(134, 20);
            this.textBox1.SoloNumeros = false;
            this.textBox1.TabIndex = 15;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAceptar,
            this.toolStripCancelar,
            this.toolStripSeparator1,
            this.ConceptotoolStripButton});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 28;
            this.gnToolStrip1.Text = "gnToolStrip1";
            // 
            // toolStripAceptar
            // 
            this.toolStripAceptar.AccId = 0;
            this.toolStripAceptar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAceptar.ForeColor = System.Drawing.Color.Black;
            this.toolStripAceptar.Name = "toolStripAceptar";
            this.toolStripAceptar.Size = new System.Drawing.Size(132, 52);
            this.toolStripAceptar.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // toolStripCancelar
            // 
            this.toolStripCancelar.AccId = 0;
            this.toolStripCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripCancelar.ForeColor = System.Drawing.Color.Black;
            this.toolStripCancelar.Name = "toolStripCancelar";
            this.toolStripCancelar.Size = new System.Drawing.Size(138, 52);
            this.toolStripCancelar.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // ConceptotoolStripButton
            // 
            this.ConceptotoolStripButton.AccId = 0;
            this.ConceptotoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.ConceptotoolStripButton.ForeColor = System.Drawing.Color.Black;
            this.ConceptotoolStripButton.Name = "ConceptotoolStripButton";
            this.ConceptotoolStripButton.Size = new System.Drawing.Size(209, 52);
            this.ConceptotoolStripButton.Svg = RalriRia.Clases.SvgFile.GetFrom("Nuevo", global::ValdaRio.Properties.Resources.Nuevo);
            this.ConceptotoolStripButton.Text = "Nuevo concepto";
            this.ConceptotoolStripButton.Visible = false;
            this.ConceptotoolStripButton.Click += new System.EventHandler(this.ConceptotoolStripButton_Click);
            // 
            // CargoManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1097, 194);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(449, 119);
            this.Name = "CargoManual";
            this.Text = "Cargo manual";
            this.Shown += new System.EventHandler(this.CargoManual_Shown);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupAbono.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public RalriRia.TextBoxes.GnTextBox textImporte;
        public RalriRia.Combos.GnComboBox comboConceptos;
        public RalriRia.Combos.GnComboBox comboPago;
        public RalriRia.TextBoxes.GnTextBox textDes;
        private RalriRia.DateTimePickers.GnDateTimePicker dateFecha;
        public RalriRia.TextBoxes.GnTextBox textUnidades;
        public RalriRia.TextBoxes.GnTextBox textUnitario;
        private RalriRia.Paneles.GnGroupBox groupAbono;
        private RalriRia.RadioButton.GnRadioButton radioImporte;
        private RalriRia.RadioButton.GnRadioButton radioUnidades;
        private RalriRia.RadioButton.GnRadioButton radioTodo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.TextBoxes.GnTextBox textBox1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar toolStripAceptar;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar toolStripCancelar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private RalriRia.ToolStripControls.GnToolStripButton ConceptotoolStripButton;
    }
}
