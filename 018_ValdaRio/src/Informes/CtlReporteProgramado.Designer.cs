namespace ValdaRio.Informes
{
    partial class CtlReporteProgramado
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
            this.gnToggleButtonActivo = new RalriRia.Botones.GnToggleButton();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.gnButtonVistaPrevia = new RalriRia.Botones.GnButton();
            this.gnEmails = new RalriRia.TextBoxes.GnTextBox();
            this.gnFrecuencia = new cboFrecuencia();
            this.gnGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToggleButtonActivo
            // 
            this.gnToggleButtonActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnToggleButtonActivo.Checked = false;
            this.gnToggleButtonActivo.Location = new System.Drawing.Point(16, 53);
            this.gnToggleButtonActivo.Margin = new System.Windows.Forms.Padding(0);
            this.gnToggleButtonActivo.Name = "gnToggleButtonActivo";
            this.gnToggleButtonActivo.TabIndex = 0;
            this.gnToggleButtonActivo.OnCheckedChanged += new System.EventHandler(this.gnToggleButtonActivo_CheckedChanged);
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.gnButtonVistaPrevia);
            this.gnGroupBox1.Controls.Add(this.gnEmails);
            this.gnGroupBox1.Controls.Add(this.gnFrecuencia);
            this.gnGroupBox1.Controls.Add(this.gnToggleButtonActivo);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.gnGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 13, 3, 13);
            this.gnGroupBox1.Size = new System.Drawing.Size(518, 175);
            this.gnGroupBox1.TabIndex = 1;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Informe programado";
            // 
            // gnButtonVistaPrevia
            // 
            this.gnButtonVistaPrevia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gnButtonVistaPrevia.Location = new System.Drawing.Point(441, 47);
            this.gnButtonVistaPrevia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gnButtonVistaPrevia.MinimumSize = new System.Drawing.Size(35, 39);
            this.gnButtonVistaPrevia.Name = "gnButtonVistaPrevia";
            this.gnButtonVistaPrevia.Size = new System.Drawing.Size(49, 44);
            this.gnButtonVistaPrevia.Svg = RalriRia.Clases.SvgFile.GetFrom("Visualizar", ValdaRio.Properties.Resources.Visualizar);
            this.gnButtonVistaPrevia.TabIndex = 3;
            this.gnButtonVistaPrevia.TamanoLetra = default(RalriRia.Temas.TamanoLetra);
            this.gnButtonVistaPrevia.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.gnButtonVistaPrevia.Click += new System.EventHandler(this.gnButtonVistaPrevia_Click);
            // 
            // gnEmails
            // 
            this.gnEmails.AcceptsReturn = false;
            this.gnEmails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gnEmails.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.gnEmails.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.gnEmails.ColorTexto = default(RalriRia.TextBoxes.GnTextBox.ColorTextoEnum);
            this.gnEmails.HideSelection = true;
            this.gnEmails.Label = "E-Mails (separados por punto y coma)";
            this.gnEmails.Lines = new string[0];
            this.gnEmails.Location = new System.Drawing.Point(16, 115);
            this.gnEmails.MaxLength = 32767;
            this.gnEmails.Multiline = false;
            this.gnEmails.Name = "gnEmails";
            this.gnEmails.PasswordChar = '\0';
            this.gnEmails.PlaceHolderText = null;
            this.gnEmails.ReadOnly = false;
            this.gnEmails.Requerido = false;
            this.gnEmails.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gnEmails.SelectionLength = 0;
            this.gnEmails.SelectionStart = 0;
            this.gnEmails.Size = new System.Drawing.Size(474, 45);
            this.gnEmails.SoloNumeros = false;
            this.gnEmails.TabIndex = 2;
            this.gnEmails.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.gnEmails.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.gnEmails.Leave += new System.EventHandler(this.gnEmails_Leave);
            // 
            // gnFrecuencia
            // 
            this.gnFrecuencia.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gnFrecuencia.DisplayMember = "Nombre";
            this.gnFrecuencia.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.gnFrecuencia.DropDownHeight = 200;
            this.gnFrecuencia.DropDownWidth = 241;
            this.gnFrecuencia.DroppedDown = false;
            this.gnFrecuencia.Id = 0;
            this.gnFrecuencia.Label = "Frecuencia";
            this.gnFrecuencia.Location = new System.Drawing.Point(170, 47);
            this.gnFrecuencia.MaxDropDownItems = 8;
            this.gnFrecuencia.MinimumSize = new System.Drawing.Size(21, 23);
            this.gnFrecuencia.Name = "gnFrecuencia";
            this.gnFrecuencia.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gnFrecuencia.Requerido = false;
            this.gnFrecuencia.SelectedIndex = -1;
            this.gnFrecuencia.SelectedItem = null;
            this.gnFrecuencia.Size = new System.Drawing.Size(241, 46);
            this.gnFrecuencia.Sorted = false;
            this.gnFrecuencia.TabIndex = 1;
            this.gnFrecuencia.ValueMember = "InfDiaId";
            this.gnFrecuencia.SelectedIndexChanged += new System.EventHandler(this.gnFrecuencia_SelectedIndexChanged);
            this.gnFrecuencia.SelectionChangeCommitted += new System.EventHandler(this.gnFrecuencia_SelectionChangeCommitted);
            // 
            // CtlReporteProgramado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnGroupBox1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Name = "CtlReporteProgramado";
            this.Size = new System.Drawing.Size(518, 175);
            this.Load += new System.EventHandler(this.CtlReporteProgramado_Load);
            this.gnGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private RalriRia.Botones.GnToggleButton gnToggleButtonActivo;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.TextBoxes.GnTextBox gnEmails;
        private cboFrecuencia gnFrecuencia;
        private RalriRia.Botones.GnButton gnButtonVistaPrevia;
    }
}
