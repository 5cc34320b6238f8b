namespace ValdaRio.Maestras.Nova
{
    partial class ConfigNova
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcion1 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion2 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion3 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion4 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnLabelMultiLineWebProhi = new RalriRia.Labels.GnLabelMultiLine();
            this.panelColecciones = new ValdaRio.Maestras.Nova.Paneles.PanelColecciones();
            this.panelSincronizador = new ValdaRio.Maestras.Nova.Paneles.PanelSincronizador();
            this.panelConfigTest = new ValdaRio.Maestras.Nova.Paneles.PanelConfigTest();
            this.panelWebProhiColecciones = new ValdaRio.Maestras.Nova.Paneles.PanelWebProhiColecciones();
            this.gnToolStrip1.SuspendLayout();
            this.gnColumnaOpciones1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 0;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar
            // 
            this.gnToolStripButtonAceptar.AccId = 0;
            this.gnToolStripButtonAceptar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar.Name = "gnToolStripButtonAceptar";
            this.gnToolStripButtonAceptar.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar.Click += new System.EventHandler(this.gnToolStripButtonAceptar_Click);
            // 
            // gnColumnaOpciones1
            // 
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion1);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion2);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion3);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion4);
            this.gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gnColumnaOpciones1.Location = new System.Drawing.Point(0, 55);
            this.gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(2);
            this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            this.gnColumnaOpciones1.Ordenado = true;
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(182, 653);
            this.gnColumnaOpciones1.TabIndex = 7;
            this.gnColumnaOpciones1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            // 
            // gnColumnaOpcion1
            // 
            this.gnColumnaOpcion1.Expandido = false;
            this.gnColumnaOpcion1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion1.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcion1.Margin = new System.Windows.Forms.Padding(1);
            this.gnColumnaOpcion1.Name = "gnColumnaOpcion1";
            this.gnColumnaOpcion1.Selected = true;
            this.gnColumnaOpcion1.Size = new System.Drawing.Size(182, 68);
            this.gnColumnaOpcion1.TabIndex = 0;
            this.gnColumnaOpcion1.Texto = "Colecciones por defecto";
            this.gnColumnaOpcion1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion1.ToolStripTexto = "Colecciones por defecto";
            this.gnColumnaOpcion1.Click += new System.EventHandler(this.gnColumnaOpcion1_Click);
            // 
            // gnColumnaOpcion2
            // 
            this.gnColumnaOpcion2.Expandido = false;
            this.gnColumnaOpcion2.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion2.Location = new System.Drawing.Point(0, 81);
            this.gnColumnaOpcion2.Margin = new System.Windows.Forms.Padding(1);
            this.gnColumnaOpcion2.Name = "gnColumnaOpcion2";
            this.gnColumnaOpcion2.Selected = false;
            this.gnColumnaOpcion2.Size = new System.Drawing.Size(182, 68);
            this.gnColumnaOpcion2.TabIndex = 1;
            this.gnColumnaOpcion2.Texto = "Colecciones prohibidas en web";
            this.gnColumnaOpcion2.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion2.ToolStripTexto = "Colecciones prohibidas en web";
            this.gnColumnaOpcion2.Click += new System.EventHandler(this.gnColumnaOpcion2_Click);
            // 
            // gnColumnaOpcion3
            // 
            this.gnColumnaOpcion3.Expandido = false;
            this.gnColumnaOpcion3.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion3.Location = new System.Drawing.Point(0, 152);
            this.gnColumnaOpcion3.Margin = new System.Windows.Forms.Padding(1);
            this.gnColumnaOpcion3.Name = "gnColumnaOpcion3";
            this.gnColumnaOpcion3.Selected = false;
            this.gnColumnaOpcion3.Size = new System.Drawing.Size(182, 45);
            this.gnColumnaOpcion3.TabIndex = 2;
            this.gnColumnaOpcion3.Texto = "Configurar tests";
            this.gnColumnaOpcion3.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion3.ToolStripTexto = "Configurar tests";
            this.gnColumnaOpcion3.Click += new System.EventHandler(this.gnColumnaOpcion3_Click);
            // 
            // gnColumnaOpcion4
            // 
            this.gnColumnaOpcion4.Expandido = false;
            this.gnColumnaOpcion4.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion4.Location = new System.Drawing.Point(0, 200);
            this.gnColumnaOpcion4.Margin = new System.Windows.Forms.Padding(1);
            this.gnColumnaOpcion4.Name = "gnColumnaOpcion4";
            this.gnColumnaOpcion4.Selected = false;
            this.gnColumnaOpcion4.Size = new System.Drawing.Size(182, 68);
            this.gnColumnaOpcion4.TabIndex = 3;
            this.gnColumnaOpcion4.Texto = "Sincronizador Nova Aula";
            this.gnColumnaOpcion4.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion4.ToolStripTexto = "Sincronizador Nova Aula";
            this.gnColumnaOpcion4.Click += new System.EventHandler(this.gnColumnaOpcion4_Click);
            // 
            // gnLabelMultiLineWebProhi
            // 
            this.gnLabelMultiLineWebProhi.Dock = System.Windows.Forms.DockStyle.Top;
            this.gnLabelMultiLineWebProhi.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabelMultiLineWebProhi.Location = new System.Drawing.Point(182, 55);
            this.gnLabelMultiLineWebProhi.Name = "gnLabelMultiLineWebProhi";
            this.gnLabelMultiLineWebProhi.Size = new System.Drawing.Size(997, 31);
            this.gnLabelMultiLineWebProhi.TabIndex = 14;
            this.gnLabelMultiLineWebProhi.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnLabelMultiLineWebProhi.Text = "Las colecciones marcadas no serán accesibles desde el sitio Web, esta funcionalidad está pensada para fomentar la presencia del alumnos en el aula, donde sí podrá realizar test de estas colecciones.";
            this.gnLabelMultiLineWebProhi.Visible = false;
            // 
            // panelColecciones
            // 
            this.panelColecciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelColecciones.Location = new System.Drawing.Point(182, 86);
            this.panelColecciones.Margin = new System.Windows.Forms.Padding(4);
            this.panelColecciones.Name = "panelColecciones";
            this.panelColecciones.Size = new System.Drawing.Size(997, 622);
            this.panelColecciones.TabIndex = 13;
            this.panelColecciones.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.panelColecciones.UseGradient = false;
            // 
            // panelSincronizador
            // 
            this.panelSincronizador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSincronizador.Location = new System.Drawing.Point(182, 86);
            this.panelSincronizador.Margin = new System.Windows.Forms.Padding(4);
            this.panelSincronizador.Name = "panelSincronizador";
            this.panelSincronizador.Size = new System.Drawing.Size(997, 622);
            this.panelSincronizador.TabIndex = 17;
            this.panelSincronizador.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.panelSincronizador.UseGradient = false;
            // 
            // panelConfigTest
            // 
            this.panelConfigTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelConfigTest.Location = new System.Drawing.Point(182, 86);
            this.panelConfigTest.Margin = new System.Windows.Forms.Padding(4);
            this.panelConfigTest.Name = "panelConfigTest";
            this.panelConfigTest.Size = new System.Drawing.Size(997, 622);
            this.panelConfigTest.TabIndex = 16;
            this.panelConfigTest.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.panelConfigTest.UseGradient = false;
            // 
            // panelWebProhiColecciones
            // 
            this.panelWebProhiColecciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWebProhiColecciones.Location = new System.Drawing.Point(182, 86);
            this.panelWebProhiColecciones.Margin = new System.Windows.Forms.Padding(4);
            this.panelWebProhiColecciones.Name = "panelWebProhiColecciones";
            this.panelWebProhiColecciones.Size = new System.Drawing.Size(997, 622);
            this.panelWebProhiColecciones.TabIndex = 15;
            this.panelWebProhiColecciones.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.panelWebProhiColecciones.UseGradient = false;
            // 
            // ConfigNova
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 708);
            this.Controls.Add(this.panelColecciones);
            this.Controls.Add(this.panelSincronizador);
            this.Controls.Add(this.panelConfigTest);
            this.Controls.Add(this.panelWebProhiColecciones);
            this.Controls.Add(this.gnLabelMultiLineWebProhi);
            this.Controls.Add(this.gnColumnaOpciones1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "ConfigNova";
            this.Text = "Configuración Nova";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnColumnaOpciones1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private ValdaRio.Maestras.Nova.Paneles.PanelColecciones panelColecciones;
        private RalriRia.Labels.GnLabelMultiLine gnLabelMultiLineWebProhi;
        private ValdaRio.Maestras.Nova.Paneles.PanelWebProhiColecciones panelWebProhiColecciones;
        private ValdaRio.Maestras.Nova.Paneles.PanelConfigTest panelConfigTest;
        private ValdaRio.Maestras.Nova.Paneles.PanelSincronizador panelSincronizador;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion2;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion3;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion4;
    }
}
