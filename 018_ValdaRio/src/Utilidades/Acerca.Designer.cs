namespace ValdaRio.Utilidades
{
    partial class Acerca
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
            this.barraPing1 = new ObdeTro.Componentes.BarraPing();
            this.TextInfo = new System.Windows.Forms.RichTextBox();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.labelVersion = new RalriRia.Labels.GnLabelH2();
            this.logo1 = new RalriRia.PictureBoxes.GnPictureBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.panelBarraPing = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.gnToolStripButtonHisCambios = new RalriRia.ToolStripControls.GnToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.logo1)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.panelBarraPing.SuspendLayout();
            this.SuspendLayout();
            // 
            // barraPing1
            // 
            this.barraPing1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barraPing1.Evaluar = false;
            this.barraPing1.Location = new System.Drawing.Point(0, 0);
            this.barraPing1.Margin = new System.Windows.Forms.Padding(4);
            this.barraPing1.MaximumSize = new System.Drawing.Size(0, 69);
            this.barraPing1.Name = "barraPing1";
            this.barraPing1.Padding = new System.Windows.Forms.Padding(5, 5, 12, 5);
            this.barraPing1.Size = new System.Drawing.Size(587, 61);
            this.barraPing1.TabIndex = 15;
            this.barraPing1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.barraPing1.UseGradient = false;
            this.barraPing1.ValorMaximo = 400;
            // 
            // TextInfo
            // 
            this.TextInfo.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInfo.Location = new System.Drawing.Point(31, 282);
            this.TextInfo.Name = "TextInfo";
            this.TextInfo.ReadOnly = true;
            this.TextInfo.Size = new System.Drawing.Size(511, 186);
            this.TextInfo.TabIndex = 24;
            this.TextInfo.Text = "";
            // 
            // linkLabel4
            // 
            this.linkLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(32, 486);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(132, 13);
            this.linkLabel4.TabIndex = 26;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Generar informe sistema";
            this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // labelVersion
            // 
            this.labelVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVersion.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelVersion.Location = new System.Drawing.Point(32, 237);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(507, 32);
            this.labelVersion.TabIndex = 24;
            this.labelVersion.Text = "ValdaRio V Beta\r";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelVersion.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            // 
            // logo1
            // 
            this.logo1.Borde = false;
            this.logo1.Image = global::ValdaRio.Properties.Resources.ValdaRio;
            this.logo1.Location = new System.Drawing.Point(78, 74);
            this.logo1.Margin = new System.Windows.Forms.Padding(4);
            this.logo1.Name = "logo1";
            this.logo1.Size = new System.Drawing.Size(425, 148);
            this.logo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logo1.TabIndex = 40;
            this.logo1.TabStop = false;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonHisCambios});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 42;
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
            // panelBarraPing
            // 
            this.panelBarraPing.Controls.Add(this.barraPing1);
            this.panelBarraPing.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBarraPing.Location = new System.Drawing.Point(0, 603);
            this.panelBarraPing.Name = "panelBarraPing";
            this.panelBarraPing.Size = new System.Drawing.Size(587, 61);
            this.panelBarraPing.TabIndex = 41;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(32, 507);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(146, 13);
            this.linkLabel1.TabIndex = 43;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Comprobar actualizaciones";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // gnToolStripButtonHisCambios
            // 
            this.gnToolStripButtonHisCambios.AccId = 0;
            this.gnToolStripButtonHisCambios.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonHisCambios.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonHisCambios.Name = "gnToolStripButtonHisCambios";
            this.gnToolStripButtonHisCambios.Size = new System.Drawing.Size(215, 52);
            this.gnToolStripButtonHisCambios.Svg = RalriRia.Clases.SvgFile.GetFrom("Listado", global::ValdaRio.Properties.Resources.Listado);
            this.gnToolStripButtonHisCambios.Text = "Historial cambios";
            this.gnToolStripButtonHisCambios.Click += new System.EventHandler(this.gnToolStripButtonHisCambios_Click);
            // 
            // Acerca
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(587, 664);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.linkLabel4);
            this.Controls.Add(this.TextInfo);
            this.Controls.Add(this.panelBarraPing);
            this.Controls.Add(this.logo1);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.labelVersion);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(0, 640);
            this.Name = "Acerca";
            this.Text = "Acerca de GestiónNet";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Acerca_FormClosing);
            this.Load += new System.EventHandler(this.Acerca_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logo1)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.panelBarraPing.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox TextInfo;
        private ObdeTro.Componentes.BarraPing barraPing1;
        private RalriRia.PictureBoxes.GnPictureBox logo1;
        private RalriRia.Labels.GnLabelH2 labelVersion;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private System.Windows.Forms.Panel panelBarraPing;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonHisCambios;
    }
}
