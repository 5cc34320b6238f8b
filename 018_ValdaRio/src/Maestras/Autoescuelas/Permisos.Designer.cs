namespace ValdaRio.Maestras.Autoescuelas
{
    partial class Permisos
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textPerId = new RalriRia.TextBoxes.GnTextBox();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.textBox3 = new RalriRia.TextBoxes.GnTextBox();
            this.comboComun = new RalriRia.Combos.GnComboBox(this.components);
            this.comboEspecifico = new RalriRia.Combos.GnComboBox(this.components);
            this.comboManiobra = new RalriRia.Combos.GnComboBox(this.components);
            this.comboCirculacion = new RalriRia.Combos.GnComboBox(this.components);
            this.labelLeyenda = new RalriRia.Labels.GnLabelH3();
            this.txtMinutosCapa = new RalriRia.TextBoxes.GnTextBox();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.checkBox2 = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBox3 = new RalriRia.Botones.GnToggleButtonLabel();
            this.bSCargos = new System.Windows.Forms.GBindingSource(this.components);
            this.bSConceptos = new System.Windows.Forms.GBindingSource(this.components);
            this.bSLineas = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSCargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSLineas)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(506, 536);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // textPerId
            // 
            this.textPerId.AcceptsReturn = false;
            this.textPerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textPerId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textPerId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textPerId.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textPerId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PerId", true));
            this.textPerId.HideSelection = true;
            this.textPerId.Label = "Nombre (Max 5 caracteres)";
            this.textPerId.Lines = new string[0];
            this.textPerId.Location = new System.Drawing.Point(3, 58);
            this.textPerId.MaxLength = 5;
            this.textPerId.Multiline = false;
            this.textPerId.Name = "textPerId";
            this.textPerId.PasswordChar = '\0';
            this.textPerId.PlaceHolderText = null;
            this.textPerId.ReadOnly = false;
            this.textPerId.Requerido = false;
            this.textPerId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textPerId.SelectionLength = 0;
            this.textPerId.SelectionStart = 0;
            this.textPerId.Size = new System.Drawing.Size(494, 39);
            this.textPerId.SoloNumeros = false;
            this.textPerId.TabIndex = 0;
            this.textPerId.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textPerId.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = false;
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox3.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PerEdadMinima", true));
            this.textBox3.HideSelection = true;
            this.textBox3.Label = "Edad minima";
            this.textBox3.Lines = new string[0];
            this.textBox3.Location = new System.Drawing.Point(3, 318);
            this.textBox3.MaxLength = 0;
            this.textBox3.Multiline = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.PasswordChar = '\0';
            this.textBox3.PlaceHolderText = null;
            this.textBox3.ReadOnly = false;
            this.textBox3.Requerido = false;
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox3.SelectionLength = 0;
            this.textBox3.SelectionStart = 0;
            this.textBox3.Size = new System.Drawing.Size(494, 39);
            this.textBox3.SoloNumeros = false;
            this.textBox3.TabIndex = 6;
            this.textBox3.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboComun
            // 
            this.comboComun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboComun.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "PerComun", true));
            this.comboComun.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboComun.DropDownHeight = 200;
            this.comboComun.DropDownWidth = 492;
            this.comboComun.DroppedDown = false;
            this.comboComun.FormattingEnabled = true;
            this.comboComun.Label = "Prueba común";
            this.comboComun.Location = new System.Drawing.Point(4, 111);
            this.comboComun.MaxDropDownItems = 8;
            this.comboComun.MinimumSize = new System.Drawing.Size(15, 16);
            this.comboComun.Name = "comboComun";
            this.comboComun.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboComun.Requerido = false;
            this.comboComun.SelectedIndex = -1;
            this.comboComun.SelectedItem = null;
            this.comboComun.Size = new System.Drawing.Size(492, 37);
            this.comboComun.Sorted = false;
            this.comboComun.TabIndex = 2;
            this.comboComun.Tag = "Tarifa";
            // 
            // comboEspecifico
            // 
            this.comboEspecifico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboEspecifico.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "PerEspecifico", true));
            this.comboEspecifico.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboEspecifico.DropDownHeight = 200;
            this.comboEspecifico.DropDownWidth = 492;
            this.comboEspecifico.DroppedDown = false;
            this.comboEspecifico.FormattingEnabled = true;
            this.comboEspecifico.Label = "Prueba especifica";
            this.comboEspecifico.Location = new System.Drawing.Point(4, 163);
            this.comboEspecifico.MaxDropDownItems = 8;
            this.comboEspecifico.MinimumSize = new System.Drawing.Size(15, 16);
            this.comboEspecifico.Name = "comboEspecifico";
            this.comboEspecifico.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboEspecifico.Requerido = false;
            this.comboEspecifico.SelectedIndex = -1;
            this.comboEspecifico.SelectedItem = null;
            this.comboEspecifico.Size = new System.Drawing.Size(492, 37);
            this.comboEspecifico.Sorted = false;
            this.comboEspecifico.TabIndex = 3;
            this.comboEspecifico.Tag = "Tarifa";
            // 
            // comboManiobra
            // 
            this.comboManiobra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboManiobra.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "PerManiobra", true));
            this.comboManiobra.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboManiobra.DropDownHeight = 200;
            this.comboManiobra.DropDownWidth = 492;
            this.comboManiobra.DroppedDown = false;
            this.comboManiobra.FormattingEnabled = true;
            this.comboManiobra.Label = "Prueba maniobra";
            this.comboManiobra.Location = new System.Drawing.Point(4, 215);
            this.comboManiobra.MaxDropDownItems = 8;
            this.comboManiobra.MinimumSize = new System.Drawing.Size(15, 16);
            this.comboManiobra.Name = "comboManiobra";
            this.comboManiobra.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboManiobra.Requerido = false;
            this.comboManiobra.SelectedIndex = -1;
            this.comboManiobra.SelectedItem = null;
            this.comboManiobra.Size = new System.Drawing.Size(492, 37);
            this.comboManiobra.Sorted = false;
            this.comboManiobra.TabIndex = 4;
            this.comboManiobra.Tag = "Tarifa";
            // 
            // comboCirculacion
            // 
            this.comboCirculacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboCirculacion.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "PerCirculacion", true));
            this.comboCirculacion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboCirculacion.DropDownHeight = 200;
            this.comboCirculacion.DropDownWidth = 492;
            this.comboCirculacion.DroppedDown = false;
            this.comboCirculacion.FormattingEnabled = true;
            this.comboCirculacion.Label = "Prueba circulación";
            this.comboCirculacion.Location = new System.Drawing.Point(4, 267);
            this.comboCirculacion.MaxDropDownItems = 8;
            this.comboCirculacion.MinimumSize = new System.Drawing.Size(15, 16);
            this.comboCirculacion.Name = "comboCirculacion";
            this.comboCirculacion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboCirculacion.Requerido = false;
            this.comboCirculacion.SelectedIndex = -1;
            this.comboCirculacion.SelectedItem = null;
            this.comboCirculacion.Size = new System.Drawing.Size(492, 37);
            this.comboCirculacion.Sorted = false;
            this.comboCirculacion.TabIndex = 5;
            this.comboCirculacion.Tag = "Tarifa";
            // 
            // labelLeyenda
            // 
            this.labelLeyenda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLeyenda.AutoSize = true;
            this.labelLeyenda.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelLeyenda.Location = new System.Drawing.Point(2, 0);
            this.labelLeyenda.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLeyenda.Name = "labelLeyenda";
            this.labelLeyenda.Size = new System.Drawing.Size(496, 52);
            this.labelLeyenda.TabIndex = 0;
            this.labelLeyenda.Text = "Los cambios que realice aquí pueden ser peligrosos, si no esta seguro de lo que hace, por favor, consulte al servicio técnico";
            // 
            // txtMinutosCapa
            // 
            this.txtMinutosCapa.AcceptsReturn = false;
            this.txtMinutosCapa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMinutosCapa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMinutosCapa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMinutosCapa.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtMinutosCapa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PerMinutosExamen", true));
            this.txtMinutosCapa.HideSelection = true;
            this.txtMinutosCapa.Label = "Minutos exámen (CAPA)";
            this.txtMinutosCapa.Lines = new string[0];
            this.txtMinutosCapa.Location = new System.Drawing.Point(3, 426);
            this.txtMinutosCapa.MaxLength = 0;
            this.txtMinutosCapa.Multiline = false;
            this.txtMinutosCapa.Name = "txtMinutosCapa";
            this.txtMinutosCapa.PasswordChar = '\0';
            this.txtMinutosCapa.PlaceHolderText = null;
            this.txtMinutosCapa.ReadOnly = false;
            this.txtMinutosCapa.Requerido = false;
            this.txtMinutosCapa.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinutosCapa.SelectionLength = 0;
            this.txtMinutosCapa.SelectionStart = 0;
            this.txtMinutosCapa.Size = new System.Drawing.Size(494, 39);
            this.txtMinutosCapa.SoloNumeros = false;
            this.txtMinutosCapa.TabIndex = 9;
            this.txtMinutosCapa.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtMinutosCapa.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkBox2);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 367);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(494, 46);
            this.gnPanel1.TabIndex = 21;
            // 
            // checkBox2
            // 
            this.checkBox2.Checked = false;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "PerTieneIva", true));
            this.checkBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox2.Label = "Tiene IVA";
            this.checkBox2.Location = new System.Drawing.Point(0, 0);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(158, 46);
            this.checkBox2.TabIndex = 7;
            this.checkBox2.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkBox2.UseGradient = false;
            // 
            // checkBox3
            // 
            this.checkBox3.Checked = false;
            this.checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "PerActivo", true));
            this.checkBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox3.Label = "Activo";
            this.checkBox3.Location = new System.Drawing.Point(2, 2);
            this.checkBox3.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(158, 44);
            this.checkBox3.TabIndex = 20;
            this.checkBox3.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkBox3.UseGradient = false;
            // 
            // bSCargos
            // 
            this.bSCargos.PositionSource = -1;
            // 
            // bSConceptos
            // 
            this.bSConceptos.PositionSource = -1;
            // 
            // bSLineas
            // 
            this.bSLineas.PositionSource = -1;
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
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 22;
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
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.txtMinutosCapa, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.textBox3, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.gnPanel1, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.textPerId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboCirculacion, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.comboManiobra, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.comboEspecifico, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.comboComun, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelLeyenda, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(500, 476);
            this.tableLayoutPanel2.TabIndex = 21;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.checkBox3, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 485);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(500, 48);
            this.tableLayoutPanel3.TabIndex = 23;
            // 
            // Permisos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(506, 591);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(189, 192);
            this.Name = "Permisos";
            this.Text = "Permisos";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bSCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSLineas)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.GBindingSource bSLineas;
        private System.Windows.Forms.GBindingSource bSConceptos;
        private System.Windows.Forms.GBindingSource bSCargos;
        private RalriRia.TextBoxes.GnTextBox textPerId;
        private RalriRia.TextBoxes.GnTextBox textBox3;
        private RalriRia.Combos.GnComboBox comboComun;
        private RalriRia.Combos.GnComboBox comboEspecifico;
        private RalriRia.Combos.GnComboBox comboManiobra;
        private RalriRia.Combos.GnComboBox comboCirculacion;
        private RalriRia.Labels.GnLabelH3 labelLeyenda;
        private RalriRia.Botones.GnToggleButtonLabel checkBox3;
        private RalriRia.Botones.GnToggleButtonLabel checkBox2;
        private RalriRia.TextBoxes.GnTextBox txtMinutosCapa;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Paneles.GnPanel gnPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    }
}
