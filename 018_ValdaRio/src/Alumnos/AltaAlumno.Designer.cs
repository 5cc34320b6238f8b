namespace ValdaRio.Alumnos
{
    partial class AltaAlumno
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
            this.DatosPersonales1 = new PanelDatosAlumno();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripDNIe = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripSplitButtonImport = new RalriRia.ToolStripControls.GnToolStripButton();
            this.simpleSubScale1 = new FastReport.Gauge.Simple.SimpleSubScale();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DatosPersonales1
            // 
            this.DatosPersonales1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DatosPersonales1.Location = new System.Drawing.Point(0, 55);
            this.DatosPersonales1.Margin = new System.Windows.Forms.Padding(4);
            this.DatosPersonales1.ModoFranquiciado = false;
            this.DatosPersonales1.Name = "DatosPersonales1";
            this.DatosPersonales1.NuevoAlumno = false;
            this.DatosPersonales1.Size = new System.Drawing.Size(1447, 620);
            this.DatosPersonales1.TabIndex = 20;
            this.DatosPersonales1.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.DatosPersonales1.UseGradient = false;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButton1,
            this.gnToolStripDNIe,
            this.gnToolStripSplitButtonImport});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 23;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = default(RalriRia.ToolStripControls.TipoBarra);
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
            // gnToolStripButton1
            // 
            this.gnToolStripButton1.AccId = 0;
            this.gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton1.Name = "gnToolStripButton1";
            this.gnToolStripButton1.Size = new System.Drawing.Size(376, 52);
            this.gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Copiar", ValdaRio.Properties.Resources.Copiar);
            this.gnToolStripButton1.Text = "Copiar todos los datos de otra ficha";
            this.gnToolStripButton1.Click += new System.EventHandler(this.toolStripCopiar_Click);
            // 
            // gnToolStripDNIe
            // 
            this.gnToolStripDNIe.AccId = 0;
            this.gnToolStripDNIe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripDNIe.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripDNIe.Name = "gnToolStripDNIe";
            this.gnToolStripDNIe.Size = new System.Drawing.Size(241, 52);
            this.gnToolStripDNIe.Svg = RalriRia.Clases.SvgFile.GetFrom("DNI_e", ValdaRio.Properties.Resources.DNI_e);
            this.gnToolStripDNIe.Text = "Leer DNI electrónico";
            this.gnToolStripDNIe.Visible = false;
            this.gnToolStripDNIe.Click += new System.EventHandler(this.gnToolStripDNIe_Click);
            // 
            // gnToolStripSplitButtonImport
            // 
            this.gnToolStripSplitButtonImport.AccId = 0;
            this.gnToolStripSplitButtonImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripSplitButtonImport.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripSplitButtonImport.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripSplitButtonImport.Name = "gnToolStripSplitButtonImport";
            this.gnToolStripSplitButtonImport.Size = new System.Drawing.Size(212, 55);
            this.gnToolStripSplitButtonImport.Svg = RalriRia.Clases.SvgFile.GetFrom("Importar", ValdaRio.Properties.Resources.Importar);
            this.gnToolStripSplitButtonImport.Text = "Importar alumno";
            this.gnToolStripSplitButtonImport.Visible = false;
            this.gnToolStripSplitButtonImport.Click += new System.EventHandler(this.toolStripImportCP_Click);
            // 
            // simpleSubScale1
            // 
            this.simpleSubScale1.Enabled = true;
            this.simpleSubScale1.ShowCaption = true;
            // 
            // AltaAlumno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1447, 675);
            this.Controls.Add(this.DatosPersonales1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(527, 407);
            this.Name = "AltaAlumno";
            this.Text = "Alta de alumno";
            this.Load += new System.EventHandler(this.AltaAlumno_Load);
            this.VisibleChanged += new System.EventHandler(this.AltaAlumno_VisibleChanged);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public PanelDatosAlumno DatosPersonales1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripSplitButtonImport;
        private FastReport.Gauge.Simple.SimpleSubScale simpleSubScale1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripDNIe;
    }
}
