namespace ValdaRio.Tarifas
{
    partial class ModiTarifas
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.textDescripcion = new RalriRia.TextBoxes.GnTextBox();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.comboOpcion = new RalriRia.Combos.GnComboBox(this.components);
            this.comboConcepto = new RalriRia.Combos.GnComboBox(this.components);
            this.textUni = new RalriRia.TextBoxes.GnTextBox();
            this.textImporte = new RalriRia.TextBoxes.GnTextBox();
            this.comboCargo = new RalriRia.Combos.GnComboBox(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.86792F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.86792F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.660378F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.86792F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.30189F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.433963F));
            this.tableLayoutPanel4.Controls.Add(this.textDescripcion, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboOpcion, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboConcepto, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.textUni, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.textImporte, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboCargo, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(924, 47);
            this.tableLayoutPanel4.TabIndex = 27;
            // 
            // textDescripcion
            // 
            this.textDescripcion.AcceptsReturn = false;
            this.textDescripcion.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.textDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "TaLNombre", true));
            this.textDescripcion.HideSelection = true;
            this.textDescripcion.Label = "Descripción";
            this.textDescripcion.Lines = new string[0];
            this.textDescripcion.Location = new System.Drawing.Point(576, 5);
            this.textDescripcion.MaxLength = 32767;
            this.textDescripcion.Multiline = false;
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.PasswordChar = '\0';
            this.textDescripcion.PlaceHolderText = null;
            this.textDescripcion.ReadOnly = false;
            this.textDescripcion.Requerido = false;
            this.textDescripcion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textDescripcion.SelectionLength = 0;
            this.textDescripcion.SelectionStart = 0;
            this.textDescripcion.Size = new System.Drawing.Size(257, 37);
            this.textDescripcion.SoloNumeros = false;
            this.textDescripcion.TabIndex = 4;
            this.textDescripcion.TamanoLetra = RalriRia.Temas.TamanoLetra.Indefinido;
            this.textDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboOpcion
            // 
            this.comboOpcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboOpcion.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "TaLTaOId", true));
            this.comboOpcion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboOpcion.DropDownHeight = 200;
            this.comboOpcion.DropDownWidth = 170;
            this.comboOpcion.DroppedDown = false;
            this.comboOpcion.Enabled = false;
            this.comboOpcion.FormattingEnabled = true;
            this.comboOpcion.Label = "Opción Tarifa";
            this.comboOpcion.Location = new System.Drawing.Point(176, 5);
            this.comboOpcion.MaxDropDownItems = 8;
            this.comboOpcion.Name = "comboOpcion";
            this.comboOpcion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboOpcion.Requerido = false;
            this.comboOpcion.SelectedIndex = -1;
            this.comboOpcion.SelectedItem = null;
            this.comboOpcion.Size = new System.Drawing.Size(170, 37);
            this.comboOpcion.Sorted = false;
            this.comboOpcion.TabIndex = 1;
            // 
            // comboConcepto
            // 
            this.comboConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboConcepto.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "TaLConId", true));
            this.comboConcepto.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboConcepto.DropDownHeight = 200;
            this.comboConcepto.DropDownWidth = 170;
            this.comboConcepto.DroppedDown = false;
            this.comboConcepto.FormattingEnabled = true;
            this.comboConcepto.Label = "Concepto";
            this.comboConcepto.Location = new System.Drawing.Point(402, 5);
            this.comboConcepto.MaxDropDownItems = 8;
            this.comboConcepto.Name = "comboConcepto";
            this.comboConcepto.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboConcepto.Requerido = false;
            this.comboConcepto.SelectedIndex = -1;
            this.comboConcepto.SelectedItem = null;
            this.comboConcepto.Size = new System.Drawing.Size(170, 37);
            this.comboConcepto.Sorted = false;
            this.comboConcepto.TabIndex = 3;
            this.comboConcepto.SelectedIndexChanged += new System.EventHandler(this.comboConcepto_SelectedIndexChanged);
            // 
            // textUni
            // 
            this.textUni.AcceptsReturn = false;
            this.textUni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textUni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "TaLUnidades", true));
            this.textUni.HideSelection = true;
            this.textUni.Label = "Unidades";
            this.textUni.Lines = new string[0];
            this.textUni.Location = new System.Drawing.Point(350, 5);
            this.textUni.MaxLength = 32767;
            this.textUni.Multiline = false;
            this.textUni.Name = "textUni";
            this.textUni.PasswordChar = '\0';
            this.textUni.PlaceHolderText = null;
            this.textUni.ReadOnly = false;
            this.textUni.Requerido = false;
            this.textUni.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textUni.SelectionLength = 0;
            this.textUni.SelectionStart = 0;
            this.textUni.Size = new System.Drawing.Size(48, 37);
            this.textUni.SoloNumeros = false;
            this.textUni.TabIndex = 2;
            this.textUni.TamanoLetra = RalriRia.Temas.TamanoLetra.Indefinido;
            this.textUni.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textImporte
            // 
            this.textImporte.AcceptsReturn = false;
            this.textImporte.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.textImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textImporte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "TaLImporte", true));
            this.textImporte.HideSelection = true;
            this.textImporte.Label = "Importe";
            this.textImporte.Lines = new string[0];
            this.textImporte.Location = new System.Drawing.Point(837, 5);
            this.textImporte.MaxLength = 32767;
            this.textImporte.Multiline = false;
            this.textImporte.Name = "textImporte";
            this.textImporte.PasswordChar = '\0';
            this.textImporte.PlaceHolderText = null;
            this.textImporte.ReadOnly = false;
            this.textImporte.Requerido = false;
            this.textImporte.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textImporte.SelectionLength = 0;
            this.textImporte.SelectionStart = 0;
            this.textImporte.Size = new System.Drawing.Size(85, 37);
            this.textImporte.SoloNumeros = false;
            this.textImporte.TabIndex = 5;
            this.textImporte.TamanoLetra = RalriRia.Temas.TamanoLetra.Indefinido;
            this.textImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboCargo
            // 
            this.comboCargo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboCargo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "TaLCarId", true));
            this.comboCargo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboCargo.DropDownHeight = 200;
            this.comboCargo.DropDownWidth = 170;
            this.comboCargo.DroppedDown = false;
            this.comboCargo.FormattingEnabled = true;
            this.comboCargo.Label = "Cuando realizar cargo";
            this.comboCargo.Location = new System.Drawing.Point(2, 5);
            this.comboCargo.MaxDropDownItems = 8;
            this.comboCargo.Name = "comboCargo";
            this.comboCargo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboCargo.Requerido = false;
            this.comboCargo.SelectedIndex = -1;
            this.comboCargo.SelectedItem = null;
            this.comboCargo.Size = new System.Drawing.Size(170, 37);
            this.comboCargo.Sorted = false;
            this.comboCargo.TabIndex = 0;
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
            this.gnToolStrip1.TabIndex = 28;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Ninguno;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(128, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // ModiTarifas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(924, 102);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MaximumSize = new System.Drawing.Size(1293, 141);
            this.MinimumSize = new System.Drawing.Size(593, 141);
            this.Name = "ModiTarifas";
            this.Text = "Linea de tarifa";
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public RalriRia.TextBoxes.GnTextBox textImporte;
        public RalriRia.Combos.GnComboBox comboOpcion;
        public RalriRia.Combos.GnComboBox comboConcepto;
        public RalriRia.TextBoxes.GnTextBox textUni;
        public RalriRia.TextBoxes.GnTextBox textDescripcion;
        public RalriRia.Combos.GnComboBox comboCargo;
        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
    }
}
