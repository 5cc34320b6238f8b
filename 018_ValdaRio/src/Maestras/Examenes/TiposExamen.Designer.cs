namespace ValdaRio.Maestras.Examenes
{
    partial class TiposExamen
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.checkBox1 = new RalriRia.Botones.GnToggleButtonLabel();
            this.labelTMC = new RalriRia.Labels.GnLabelH4();
            this.textBox1 = new RalriRia.TextBoxes.GnTextBox();
            this.cboTipoAlumno1 = new ObdeTro.Controles.Combos.CboTipoAlumno();
            this.cboTasas1 = new ObdeTro.Controles.Combos.CboTasas();
            this.bS = new System.Windows.Forms.GBindingSource();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelTMC, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboTipoAlumno1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cboTasas1, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(406, 294);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkBox1);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 119);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(400, 52);
            this.gnPanel1.TabIndex = 22;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = false;
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox1.Label = "Activo";
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(114, 52);
            this.checkBox1.TabIndex = 60;
            this.checkBox1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkBox1.UseGradient = false;
            // 
            // labelTMC
            // 
            this.labelTMC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTMC.AutoSize = true;
            this.labelTMC.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelTMC.Location = new System.Drawing.Point(3, 0);
            this.labelTMC.Name = "labelTMC";
            this.labelTMC.Size = new System.Drawing.Size(400, 58);
            this.labelTMC.TabIndex = 7;
            this.labelTMC.Text = "TMC";
            this.labelTMC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = false;
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBox1.HideSelection = true;
            this.textBox1.Label = "Nombre";
            this.textBox1.Lines = new string[0];
            this.textBox1.Location = new System.Drawing.Point(3, 67);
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
            this.textBox1.Size = new System.Drawing.Size(400, 39);
            this.textBox1.SoloNumeros = false;
            this.textBox1.TabIndex = 59;
            this.textBox1.Tag = "Nombre";
            this.textBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // cboTipoAlumno1
            // 
            this.cboTipoAlumno1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTipoAlumno1.DisplayMember = "Nombre";
            this.cboTipoAlumno1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTipoAlumno1.DropDownHeight = 200;
            this.cboTipoAlumno1.DropDownWidth = 398;
            this.cboTipoAlumno1.DroppedDown = false;
            this.cboTipoAlumno1.Label = "Tipo de alumno";
            this.cboTipoAlumno1.Location = new System.Drawing.Point(4, 184);
            this.cboTipoAlumno1.MaxDropDownItems = 8;
            this.cboTipoAlumno1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboTipoAlumno1.MostrarTodos = false;
            this.cboTipoAlumno1.Name = "cboTipoAlumno1";
            this.cboTipoAlumno1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboTipoAlumno1.Requerido = false;
            this.cboTipoAlumno1.SelectedIndex = -1;
            this.cboTipoAlumno1.SelectedItem = null;
            this.cboTipoAlumno1.Size = new System.Drawing.Size(398, 37);
            this.cboTipoAlumno1.SoloActivos = false;
            this.cboTipoAlumno1.Sorted = false;
            this.cboTipoAlumno1.TabIndex = 65;
            this.cboTipoAlumno1.Value = 0;
            this.cboTipoAlumno1.ValueMember = "Id";
            // 
            // cboTasas1
            // 
            this.cboTasas1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTasas1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTasas1.DropDownHeight = 200;
            this.cboTasas1.DropDownWidth = 398;
            this.cboTasas1.DroppedDown = false;
            this.cboTasas1.Label = "Tipo de tasa";
            this.cboTasas1.Location = new System.Drawing.Point(4, 244);
            this.cboTasas1.MaxDropDownItems = 8;
            this.cboTasas1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboTasas1.Name = "cboTasas1";
            this.cboTasas1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboTasas1.Requerido = false;
            this.cboTasas1.SelectedIndex = -1;
            this.cboTasas1.Size = new System.Drawing.Size(398, 37);
            this.cboTasas1.Sorted = false;
            this.cboTasas1.TabIndex = 64;
            this.cboTasas1.Value = null;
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
            // TiposExamen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(406, 349);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(314, 318);
            this.Name = "TiposExamen";
            this.Text = "Grupo de exámenes";
            this.VisibleChanged += new System.EventHandler(this.AltaExamenes_VisibleChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gnPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.Labels.GnLabelH4 labelTMC;
        private RalriRia.TextBoxes.GnTextBox textBox1;
        private RalriRia.Botones.GnToggleButtonLabel checkBox1;
        private ObdeTro.Controles.Combos.CboTasas cboTasas1;
        private ObdeTro.Controles.Combos.CboTipoAlumno cboTipoAlumno1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Paneles.GnPanel gnPanel1;
    }
}
