namespace ObdeTro
{
    partial class Privilegios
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
            this.label2 = new RalriRia.Labels.GnLabelMultiLine();
            this.label3 = new RalriRia.Labels.GnLabelMultiLine();
            this.textAcceso = new RalriRia.TextBoxes.GnTextBox();
            this.textClaveCesion = new RalriRia.TextBoxes.GnTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label2.Location = new System.Drawing.Point(9, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(573, 28);
            this.label2.TabIndex = 22;
            this.label2.Text = "Si necesita realizar esta acción habitualmente digaselo a su gerente para que le conceda este privilegio.";
            // 
            // label3
            // 
            this.label3.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label3.Location = new System.Drawing.Point(9, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(573, 41);
            this.label3.TabIndex = 23;
            this.label3.Text = "Puede realizar esta acción en particular si se la autoriza un usuario con privilegio para esta acción y privilegio de cesión.";
            // 
            // textAcceso
            // 
            this.textAcceso.AcceptsReturn = false;
            this.textAcceso.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textAcceso.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textAcceso.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textAcceso.HideSelection = true;
            this.textAcceso.Label = "No tiene privilegios para realizar esta acción:";
            this.textAcceso.Lines = new string[0];
            this.textAcceso.Location = new System.Drawing.Point(12, 73);
            this.textAcceso.MaxLength = 32767;
            this.textAcceso.Multiline = false;
            this.textAcceso.Name = "textAcceso";
            this.textAcceso.PasswordChar = '\0';
            this.textAcceso.PlaceHolderText = null;
            this.textAcceso.ReadOnly = true;
            this.textAcceso.Requerido = false;
            this.textAcceso.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textAcceso.SelectionLength = 0;
            this.textAcceso.SelectionStart = 0;
            this.textAcceso.Size = new System.Drawing.Size(570, 39);
            this.textAcceso.SoloNumeros = false;
            this.textAcceso.TabIndex = 24;
            this.textAcceso.TabStop = false;
            this.textAcceso.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textAcceso.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textAcceso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textAcceso_KeyDown);
            // 
            // textClaveCesion
            // 
            this.textClaveCesion.AcceptsReturn = false;
            this.textClaveCesion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textClaveCesion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textClaveCesion.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textClaveCesion.HideSelection = true;
            this.textClaveCesion.Label = "Cesión de privilegio:";
            this.textClaveCesion.Lines = new string[] { "Esperando autorización " };
            this.textClaveCesion.Location = new System.Drawing.Point(12, 208);
            this.textClaveCesion.MaxLength = 32767;
            this.textClaveCesion.Multiline = false;
            this.textClaveCesion.Name = "textClaveCesion";
            this.textClaveCesion.PasswordChar = '\0';
            this.textClaveCesion.PlaceHolderText = null;
            this.textClaveCesion.ReadOnly = true;
            this.textClaveCesion.Requerido = false;
            this.textClaveCesion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textClaveCesion.SelectionLength = 0;
            this.textClaveCesion.SelectionStart = 0;
            this.textClaveCesion.Size = new System.Drawing.Size(570, 39);
            this.textClaveCesion.SoloNumeros = false;
            this.textClaveCesion.TabIndex = 28;
            this.textClaveCesion.Tag = "Esperando autorización ";
            this.textClaveCesion.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textClaveCesion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textClaveCesion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textAcceso_KeyDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            this.gnToolStrip1.TabIndex = 29;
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
            // Privilegios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(601, 270);
            this.Controls.Add(this.textClaveCesion);
            this.Controls.Add(this.textAcceso);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gnToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Privilegios";
            this.Text = "Control de privilegios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Privilegios_FormClosing);
            this.Load += new System.EventHandler(this.Privilegios_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RalriRia.Labels.GnLabelMultiLine label2;
        private RalriRia.Labels.GnLabelMultiLine label3;
        private RalriRia.TextBoxes.GnTextBox textAcceso;
        private RalriRia.TextBoxes.GnTextBox textClaveCesion;
        private System.Windows.Forms.Timer timer1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
    }
}
