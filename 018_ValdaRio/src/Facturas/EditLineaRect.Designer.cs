namespace ValdaRio.Facturas
{
    partial class EditLineaRect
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
            this.cboConceptos1 = new ObdeTro.Controles.Combos.CboConceptos();
            this.txtDoLNombre = new RalriRia.TextBoxes.GnTextBox();
            this.numDoLUnidades = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.numDoLImporte = new RalriRia.TextBoxes.GnTextBox();
            this.numTotal = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.58319F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.09976F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.13326F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.3499F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.83388F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.Controls.Add(this.cboConceptos1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtDoLNombre, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.numDoLUnidades, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.numDoLImporte, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.numTotal, 5, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(887, 65);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // cboConceptos1
            // 
            this.cboConceptos1.AluId = 0;
            this.cboConceptos1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboConceptos1.DisplayMember = "Nombre";
            this.cboConceptos1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboConceptos1.DropDownHeight = 200;
            this.cboConceptos1.DropDownWidth = 166;
            this.cboConceptos1.DroppedDown = false;
            this.cboConceptos1.Enabled = false;
            this.cboConceptos1.IdConcepto = -1;
            this.cboConceptos1.Label = "Concepto";
            this.cboConceptos1.Location = new System.Drawing.Point(24, 13);
            this.cboConceptos1.MaxDropDownItems = 8;
            this.cboConceptos1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboConceptos1.MostrarTodos = false;
            this.cboConceptos1.Name = "cboConceptos1";
            this.cboConceptos1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboConceptos1.Requerido = false;
            this.cboConceptos1.SelectedIndex = -1;
            this.cboConceptos1.SelectedItem = null;
            this.cboConceptos1.Size = new System.Drawing.Size(166, 39);
            this.cboConceptos1.SoloActivos = false;
            this.cboConceptos1.SoloClases = false;
            this.cboConceptos1.SoloManiobras = false;
            this.cboConceptos1.SoloTeorica = false;
            this.cboConceptos1.Sorted = false;
            this.cboConceptos1.TabIndex = 8;
            this.cboConceptos1.Tipo = ObdeTro.Controles.Combos.CboConceptosTipo.Todas;
            this.cboConceptos1.ValueMember = "Id";
            this.cboConceptos1.onCambio += new System.EventHandler(this.cboConceptos1_onCambio);
            // 
            // txtDoLNombre
            // 
            this.txtDoLNombre.AcceptsReturn = false;
            this.txtDoLNombre.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDoLNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDoLNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDoLNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtDoLNombre.HideSelection = true;
            this.txtDoLNombre.Label = "Texto";
            this.txtDoLNombre.Lines = new string[0];
            this.txtDoLNombre.Location = new System.Drawing.Point(197, 13);
            this.txtDoLNombre.MaxLength = 32767;
            this.txtDoLNombre.Multiline = false;
            this.txtDoLNombre.Name = "txtDoLNombre";
            this.txtDoLNombre.PasswordChar = '\0';
            this.txtDoLNombre.PlaceHolderText = null;
            this.txtDoLNombre.ReadOnly = false;
            this.txtDoLNombre.Requerido = false;
            this.txtDoLNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDoLNombre.SelectionLength = 0;
            this.txtDoLNombre.SelectionStart = 0;
            this.txtDoLNombre.Size = new System.Drawing.Size(294, 39);
            this.txtDoLNombre.SoloNumeros = false;
            this.txtDoLNombre.TabIndex = 5;
            this.txtDoLNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtDoLNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // numDoLUnidades
            // 
            this.numDoLUnidades.AcceptsReturn = false;
            this.numDoLUnidades.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numDoLUnidades.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.numDoLUnidades.Enabled = false;
            this.numDoLUnidades.HideSelection = true;
            this.numDoLUnidades.Label = "Cantidad";
            this.numDoLUnidades.Location = new System.Drawing.Point(497, 13);
            this.numDoLUnidades.Maximo = int.MaxValue;
            this.numDoLUnidades.MaxLength = 32767;
            this.numDoLUnidades.Minimo = int.MinValue;
            this.numDoLUnidades.MostrarBotones = true;
            this.numDoLUnidades.Name = "numDoLUnidades";
            this.numDoLUnidades.PasswordChar = '\0';
            this.numDoLUnidades.QuitarCero = false;
            this.numDoLUnidades.ReadOnly = false;
            this.numDoLUnidades.Requerido = false;
            this.numDoLUnidades.SelectionLength = 0;
            this.numDoLUnidades.SelectionStart = 0;
            this.numDoLUnidades.Size = new System.Drawing.Size(92, 39);
            this.numDoLUnidades.TabIndex = 10;
            this.numDoLUnidades.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.numDoLUnidades.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDoLUnidades.Value = 0;
            this.numDoLUnidades.ValueChanged += new System.EventHandler(this.numDoLImporte_TextChanged);
            ((System.Windows.Forms.UserControl)this.numDoLUnidades).TextChanged += new System.EventHandler(this.numDoLImporte_TextChanged);
            // 
            // numDoLImporte
            // 
            this.numDoLImporte.AcceptsReturn = false;
            this.numDoLImporte.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.numDoLImporte.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numDoLImporte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.numDoLImporte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.numDoLImporte.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.numDoLImporte.HideSelection = true;
            this.numDoLImporte.Label = "Importe";
            this.numDoLImporte.Lines = new string[0];
            this.numDoLImporte.Location = new System.Drawing.Point(595, 13);
            this.numDoLImporte.MaxLength = 32767;
            this.numDoLImporte.Multiline = false;
            this.numDoLImporte.Name = "numDoLImporte";
            this.numDoLImporte.PasswordChar = '\0';
            this.numDoLImporte.PlaceHolderText = null;
            this.numDoLImporte.ReadOnly = false;
            this.numDoLImporte.Requerido = false;
            this.numDoLImporte.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numDoLImporte.SelectionLength = 0;
            this.numDoLImporte.SelectionStart = 0;
            this.numDoLImporte.Size = new System.Drawing.Size(110, 39);
            this.numDoLImporte.SoloNumeros = true;
            this.numDoLImporte.TabIndex = 13;
            this.numDoLImporte.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.numDoLImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDoLImporte.TextChanged += new System.EventHandler(this.numDoLImporte_TextChanged);
            // 
            // numTotal
            // 
            this.numTotal.AcceptsReturn = false;
            this.numTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numTotal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.numTotal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.numTotal.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.numTotal.HideSelection = true;
            this.numTotal.Label = "Total";
            this.numTotal.Lines = new string[0];
            this.numTotal.Location = new System.Drawing.Point(711, 13);
            this.numTotal.MaxLength = 32767;
            this.numTotal.Multiline = false;
            this.numTotal.Name = "numTotal";
            this.numTotal.PasswordChar = '\0';
            this.numTotal.PlaceHolderText = null;
            this.numTotal.ReadOnly = false;
            this.numTotal.Requerido = false;
            this.numTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numTotal.SelectionLength = 0;
            this.numTotal.SelectionStart = 0;
            this.numTotal.Size = new System.Drawing.Size(114, 39);
            this.numTotal.SoloNumeros = true;
            this.numTotal.TabIndex = 12;
            this.numTotal.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.numTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.gnToolStrip1.Size = new System.Drawing.Size(887, 48);
            this.gnToolStrip1.TabIndex = 3;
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
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButton1_Click_1);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // EditLineaRect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 120);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EditLineaRect";
            this.Text = "Tipo Factura Rectificativa";
            this.Load += new System.EventHandler(this.EditLineaRect_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.TextBoxes.GnTextBox txtDoLNombre;
        private RalriRia.TextBoxes.GnTextBox numTotal;
        private RalriRia.TextBoxes.GnTextBoxNumerico numDoLUnidades;
        public RalriRia.TextBoxes.GnTextBox numDoLImporte;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private ObdeTro.Controles.Combos.CboConceptos cboConceptos1;
    }
}
