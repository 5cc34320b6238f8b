namespace ObdeTro.Utilidades {
    partial class ConfigAues {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose ( bool disposing ) {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        private void InitializeComponent () {
            this.txtDni = new RalriRia.TextBoxes.GnTextBox();
            this.txtCertificado = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnLabel3 = new RalriRia.Labels.GnLabelMultiLine();
            this.lblFaltaCertificado = new RalriRia.Labels.GnLabel();
            this.lblFaltaDni = new RalriRia.Labels.GnLabel();
            this.gnButton1 = new RalriRia.Botones.GnButton();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDni
            // 
            this.txtDni.AcceptsReturn = false;
            this.txtDni.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDni.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDni.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtDni.Enabled = false;
            this.txtDni.HideSelection = true;
            this.txtDni.Label = "DNI / NIE";
            this.txtDni.Lines = new string[0];
            this.txtDni.Location = new System.Drawing.Point(21, 190);
            this.txtDni.MaxLength = 32767;
            this.txtDni.Multiline = false;
            this.txtDni.Name = "txtDni";
            this.txtDni.PasswordChar = '\0';
            this.txtDni.PlaceHolderText = null;
            this.txtDni.ReadOnly = false;
            this.txtDni.Requerido = false;
            this.txtDni.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDni.SelectionLength = 0;
            this.txtDni.SelectionStart = 0;
            this.txtDni.Size = new System.Drawing.Size(139, 39);
            this.txtDni.SoloNumeros = false;
            this.txtDni.TabIndex = 4;
            this.txtDni.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtCertificado
            // 
            this.txtCertificado.AcceptsReturn = false;
            this.txtCertificado.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCertificado.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCertificado.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtCertificado.Enabled = false;
            this.txtCertificado.HideSelection = true;
            this.txtCertificado.Label = "Certficado";
            this.txtCertificado.Lines = new string[0];
            this.txtCertificado.Location = new System.Drawing.Point(21, 128);
            this.txtCertificado.MaxLength = 32767;
            this.txtCertificado.Multiline = false;
            this.txtCertificado.Name = "txtCertificado";
            this.txtCertificado.PasswordChar = '\0';
            this.txtCertificado.PlaceHolderText = null;
            this.txtCertificado.ReadOnly = false;
            this.txtCertificado.Requerido = false;
            this.txtCertificado.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCertificado.SelectionLength = 0;
            this.txtCertificado.SelectionStart = 0;
            this.txtCertificado.Size = new System.Drawing.Size(500, 39);
            this.txtCertificado.SoloNumeros = false;
            this.txtCertificado.TabIndex = 2;
            this.txtCertificado.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtCertificado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            this.gnToolStrip1.TabIndex = 0;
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
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnToolStripButtonCancelar1_Click);
            // 
            // gnLabel3
            // 
            this.gnLabel3.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabel3.Location = new System.Drawing.Point(19, 69);
            this.gnLabel3.Name = "gnLabel3";
            this.gnLabel3.Size = new System.Drawing.Size(628, 42);
            this.gnLabel3.TabIndex = 5;
            this.gnLabel3.Text = "No hemos podido localizar algunos datos necesarios para conectar con AUES.\r\nPor favor rellena los datos que faltan y pulsa Aceptar antes de continuar.";
            // 
            // lblFaltaCertificado
            // 
            this.lblFaltaCertificado.Estado = RalriRia.Labels.EstadoLabel.Error;
            this.lblFaltaCertificado.Location = new System.Drawing.Point(19, 111);
            this.lblFaltaCertificado.Name = "lblFaltaCertificado";
            this.lblFaltaCertificado.Size = new System.Drawing.Size(262, 16);
            this.lblFaltaCertificado.TabIndex = 6;
            this.lblFaltaCertificado.Text = "* No se encuentra el certificado o no es válido";
            this.lblFaltaCertificado.Visible = false;
            // 
            // lblFaltaDni
            // 
            this.lblFaltaDni.Estado = RalriRia.Labels.EstadoLabel.Error;
            this.lblFaltaDni.Location = new System.Drawing.Point(19, 174);
            this.lblFaltaDni.Name = "lblFaltaDni";
            this.lblFaltaDni.Size = new System.Drawing.Size(252, 16);
            this.lblFaltaDni.TabIndex = 7;
            this.lblFaltaDni.Text = "* No se puede obtener el DNI del certificado";
            this.lblFaltaDni.Visible = false;
            // 
            // gnButton1
            // 
            this.gnButton1.Location = new System.Drawing.Point(529, 126);
            this.gnButton1.MinimumSize = new System.Drawing.Size(30, 30);
            this.gnButton1.Name = "gnButton1";
            this.gnButton1.Size = new System.Drawing.Size(62, 37);
            this.gnButton1.Svg = null;
            this.gnButton1.TabIndex = 8;
            this.gnButton1.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnButton1.Text = "Buscar";
            this.gnButton1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnButton1.Click += new System.EventHandler(this.gnButton1_Click);
            // 
            // ConfigAues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 240);
            this.ControlBox = false;
            this.Controls.Add(this.gnButton1);
            this.Controls.Add(this.lblFaltaDni);
            this.Controls.Add(this.lblFaltaCertificado);
            this.Controls.Add(this.gnLabel3);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.txtCertificado);
            this.Controls.Add(this.txtDni);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ConfigAues";
            this.Text = "Configuración AUES";
            this.Load += new System.EventHandler(this.ConfigAues_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RalriRia.TextBoxes.GnTextBox txtDni;
        private RalriRia.TextBoxes.GnTextBox txtCertificado;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Labels.GnLabelMultiLine gnLabel3;
        private RalriRia.Labels.GnLabel lblFaltaCertificado;
        private RalriRia.Labels.GnLabel lblFaltaDni;
        private RalriRia.Botones.GnButton gnButton1;
    }
}
