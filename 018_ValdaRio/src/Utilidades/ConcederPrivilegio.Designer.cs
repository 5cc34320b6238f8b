namespace ValdaRio.Utilidades
{
    partial class ConcederPrivilegio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConcederPrivilegio));
            this.label1 = new RalriRia.Labels.GnLabelMultiLine();
            this.textAcceso = new RalriRia.TextBoxes.GnTextBox();
            this.textUsuario = new RalriRia.TextBoxes.GnTextBox();
            this.textDescripcion = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.toolStripAceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(9, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(511, 61);
            this.label1.TabIndex = 20;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // textAcceso
            // 
            this.textAcceso.AcceptsReturn = false;
            this.textAcceso.HideSelection = true;
            this.textAcceso.Label = "Acción que se solicita:";
            this.textAcceso.Lines = new string[0];
            this.textAcceso.Location = new System.Drawing.Point(12, 141);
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
            this.textAcceso.Size = new System.Drawing.Size(511, 37);
            this.textAcceso.SoloNumeros = false;
            this.textAcceso.TabIndex = 26;
            this.textAcceso.TabStop = false;
            this.textAcceso.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textAcceso.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textUsuario
            // 
            this.textUsuario.AcceptsReturn = false;
            this.textUsuario.HideSelection = true;
            this.textUsuario.Label = "Usuario que lo solicita:";
            this.textUsuario.Lines = new string[0];
            this.textUsuario.Location = new System.Drawing.Point(12, 191);
            this.textUsuario.MaxLength = 32767;
            this.textUsuario.Multiline = false;
            this.textUsuario.Name = "textUsuario";
            this.textUsuario.PasswordChar = '\0';
            this.textUsuario.PlaceHolderText = null;
            this.textUsuario.ReadOnly = true;
            this.textUsuario.Requerido = false;
            this.textUsuario.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textUsuario.SelectionLength = 0;
            this.textUsuario.SelectionStart = 0;
            this.textUsuario.Size = new System.Drawing.Size(511, 37);
            this.textUsuario.SoloNumeros = false;
            this.textUsuario.TabIndex = 28;
            this.textUsuario.TabStop = false;
            this.textUsuario.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textUsuario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textDescripcion
            // 
            this.textDescripcion.AcceptsReturn = false;
            this.textDescripcion.HideSelection = true;
            this.textDescripcion.Label = "Datos de esta cesión:";
            this.textDescripcion.Lines = new string[0];
            this.textDescripcion.Location = new System.Drawing.Point(9, 243);
            this.textDescripcion.MaxLength = 32767;
            this.textDescripcion.Multiline = true;
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.PasswordChar = '\0';
            this.textDescripcion.PlaceHolderText = null;
            this.textDescripcion.ReadOnly = true;
            this.textDescripcion.Requerido = false;
            this.textDescripcion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textDescripcion.SelectionLength = 0;
            this.textDescripcion.SelectionStart = 0;
            this.textDescripcion.Size = new System.Drawing.Size(511, 114);
            this.textDescripcion.SoloNumeros = false;
            this.textDescripcion.TabIndex = 30;
            this.textDescripcion.TabStop = false;
            this.textDescripcion.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAceptar,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 31;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // toolStripAceptar
            // 
            this.toolStripAceptar.AccId = 0;
            this.toolStripAceptar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAceptar.ForeColor = System.Drawing.Color.Black;
            this.toolStripAceptar.Name = "toolStripAceptar";
            this.toolStripAceptar.Size = new System.Drawing.Size(122, 52);
            this.toolStripAceptar.Click += new System.EventHandler(this.toolStripAceptar_Click);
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
            // ConcederPrivilegio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(529, 377);
            this.Controls.Add(this.textDescripcion);
            this.Controls.Add(this.textUsuario);
            this.Controls.Add(this.textAcceso);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "ConcederPrivilegio";
            this.Text = "Conceder privilegio";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RalriRia.Labels.GnLabelMultiLine label1;
        private RalriRia.TextBoxes.GnTextBox textAcceso;
        private RalriRia.TextBoxes.GnTextBox textUsuario;
        private RalriRia.TextBoxes.GnTextBox textDescripcion;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar toolStripAceptar;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
    }
}
