namespace ValdaRio.Configuraciones
{
    partial class Configuracion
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
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcion1 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion2 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion3 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion4 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion5 = new RalriRia.Listas.GnColumnaOpcion();
            this.configuracionExamenes1 = new ValdaRio.Configuraciones.Paneles.ConfiguracionExamenes();
            this.configuracionDiario1 = new ValdaRio.Configuraciones.Paneles.ConfiguracionDiario();
            this.configuracionAlumnos1 = new ValdaRio.Configuraciones.Paneles.ConfiguracionAlumnos();
            this.configuracionGeneral1 = new ValdaRio.Configuraciones.Paneles.ConfiguracionGeneral();
            this.configuracionContabilidad1 = new ValdaRio.Configuraciones.Paneles.ConfiguracionContabilidad();
            this.gnToolStrip1.SuspendLayout();
            this.gnColumnaOpciones1.SuspendLayout();
            this.SuspendLayout();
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
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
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
            // gnColumnaOpciones1
            // 
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion1);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion2);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion3);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion4);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion5);
            this.gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gnColumnaOpciones1.Location = new System.Drawing.Point(0, 55);
            this.gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(2);
            this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            this.gnColumnaOpciones1.Ordenado = false;
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(155, 395);
            this.gnColumnaOpciones1.TabIndex = 1;
            this.gnColumnaOpciones1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            // 
            // gnColumnaOpcion1
            // 
            this.gnColumnaOpcion1.Expandido = false;
            this.gnColumnaOpcion1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion1.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcion1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcion1.Name = "gnColumnaOpcion1";
            this.gnColumnaOpcion1.Selected = true;
            this.gnColumnaOpcion1.Size = new System.Drawing.Size(155, 49);
            this.gnColumnaOpcion1.TabIndex = 0;
            this.gnColumnaOpcion1.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            this.gnColumnaOpcion1.Texto = "General";
            this.gnColumnaOpcion1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion1.ToolStripTexto = null;
            this.gnColumnaOpcion1.Click += new System.EventHandler(this.gnColumnaOpcion1_Click);
            // 
            // gnColumnaOpcion2
            // 
            this.gnColumnaOpcion2.Expandido = false;
            this.gnColumnaOpcion2.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion2.Location = new System.Drawing.Point(0, 62);
            this.gnColumnaOpcion2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcion2.Name = "gnColumnaOpcion2";
            this.gnColumnaOpcion2.Selected = false;
            this.gnColumnaOpcion2.Size = new System.Drawing.Size(155, 49);
            this.gnColumnaOpcion2.TabIndex = 1;
            this.gnColumnaOpcion2.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            this.gnColumnaOpcion2.Texto = "Alumnos";
            this.gnColumnaOpcion2.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion2.ToolStripTexto = null;
            this.gnColumnaOpcion2.Click += new System.EventHandler(this.gnColumnaOpcion2_Click);
            // 
            // gnColumnaOpcion3
            // 
            this.gnColumnaOpcion3.Expandido = false;
            this.gnColumnaOpcion3.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion3.Location = new System.Drawing.Point(0, 114);
            this.gnColumnaOpcion3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcion3.Name = "gnColumnaOpcion3";
            this.gnColumnaOpcion3.Selected = false;
            this.gnColumnaOpcion3.Size = new System.Drawing.Size(155, 49);
            this.gnColumnaOpcion3.TabIndex = 2;
            this.gnColumnaOpcion3.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            this.gnColumnaOpcion3.Texto = "Diario";
            this.gnColumnaOpcion3.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion3.ToolStripTexto = null;
            this.gnColumnaOpcion3.Click += new System.EventHandler(this.gnColumnaOpcion3_Click);
            // 
            // gnColumnaOpcion4
            // 
            this.gnColumnaOpcion4.Expandido = false;
            this.gnColumnaOpcion4.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion4.Location = new System.Drawing.Point(0, 166);
            this.gnColumnaOpcion4.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcion4.Name = "gnColumnaOpcion4";
            this.gnColumnaOpcion4.Selected = false;
            this.gnColumnaOpcion4.Size = new System.Drawing.Size(155, 49);
            this.gnColumnaOpcion4.TabIndex = 3;
            this.gnColumnaOpcion4.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            this.gnColumnaOpcion4.Texto = "Exámenes";
            this.gnColumnaOpcion4.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion4.ToolStripTexto = null;
            this.gnColumnaOpcion4.Click += new System.EventHandler(this.gnColumnaOpcion4_Click);
            // 
            // gnColumnaOpcion5
            // 
            this.gnColumnaOpcion5.Expandido = false;
            this.gnColumnaOpcion5.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion5.Location = new System.Drawing.Point(0, 218);
            this.gnColumnaOpcion5.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion5.Name = "gnColumnaOpcion5";
            this.gnColumnaOpcion5.Selected = false;
            this.gnColumnaOpcion5.Size = new System.Drawing.Size(155, 49);
            this.gnColumnaOpcion5.TabIndex = 4;
            this.gnColumnaOpcion5.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            this.gnColumnaOpcion5.Texto = "Contabilidad";
            this.gnColumnaOpcion5.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion5.ToolStripTexto = null;
            this.gnColumnaOpcion5.Click += new System.EventHandler(this.gnColumnaOpcion5_Click);
            // 
            // configuracionExamenes1
            // 
            this.configuracionExamenes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.configuracionExamenes1.Location = new System.Drawing.Point(155, 55);
            this.configuracionExamenes1.Margin = new System.Windows.Forms.Padding(4);
            this.configuracionExamenes1.Name = "configuracionExamenes1";
            this.configuracionExamenes1.Size = new System.Drawing.Size(507, 395);
            this.configuracionExamenes1.TabIndex = 5;
            this.configuracionExamenes1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.configuracionExamenes1.UseGradient = false;
            this.configuracionExamenes1.Visible = false;
            // 
            // configuracionDiario1
            // 
            this.configuracionDiario1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.configuracionDiario1.Location = new System.Drawing.Point(155, 55);
            this.configuracionDiario1.Margin = new System.Windows.Forms.Padding(4);
            this.configuracionDiario1.Name = "configuracionDiario1";
            this.configuracionDiario1.Size = new System.Drawing.Size(507, 395);
            this.configuracionDiario1.TabIndex = 4;
            this.configuracionDiario1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.configuracionDiario1.UseGradient = false;
            this.configuracionDiario1.Visible = false;
            // 
            // configuracionAlumnos1
            // 
            this.configuracionAlumnos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.configuracionAlumnos1.Location = new System.Drawing.Point(155, 55);
            this.configuracionAlumnos1.Margin = new System.Windows.Forms.Padding(4);
            this.configuracionAlumnos1.Name = "configuracionAlumnos1";
            this.configuracionAlumnos1.Size = new System.Drawing.Size(507, 395);
            this.configuracionAlumnos1.TabIndex = 3;
            this.configuracionAlumnos1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.configuracionAlumnos1.UseGradient = false;
            this.configuracionAlumnos1.Visible = false;
            // 
            // configuracionGeneral1
            // 
            this.configuracionGeneral1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.configuracionGeneral1.Location = new System.Drawing.Point(155, 55);
            this.configuracionGeneral1.Margin = new System.Windows.Forms.Padding(4);
            this.configuracionGeneral1.Name = "configuracionGeneral1";
            this.configuracionGeneral1.Size = new System.Drawing.Size(507, 395);
            this.configuracionGeneral1.TabIndex = 2;
            this.configuracionGeneral1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.configuracionGeneral1.UseGradient = false;
            // 
            // configuracionContabilidad1
            // 
            this.configuracionContabilidad1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.configuracionContabilidad1.Location = new System.Drawing.Point(155, 55);
            this.configuracionContabilidad1.Margin = new System.Windows.Forms.Padding(4);
            this.configuracionContabilidad1.Name = "configuracionContabilidad1";
            this.configuracionContabilidad1.Size = new System.Drawing.Size(507, 395);
            this.configuracionContabilidad1.TabIndex = 6;
            this.configuracionContabilidad1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.configuracionContabilidad1.UseGradient = false;
            // 
            // Configuracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 450);
            this.Controls.Add(this.configuracionGeneral1);
            this.Controls.Add(this.configuracionAlumnos1);
            this.Controls.Add(this.configuracionDiario1);
            this.Controls.Add(this.configuracionExamenes1);
            this.Controls.Add(this.configuracionContabilidad1);
            this.Controls.Add(this.gnColumnaOpciones1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "Configuracion";
            this.Text = "Configuracion";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnColumnaOpciones1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private ValdaRio.Configuraciones.Paneles.ConfiguracionGeneral configuracionGeneral1;
        private ValdaRio.Configuraciones.Paneles.ConfiguracionAlumnos configuracionAlumnos1;
        private ValdaRio.Configuraciones.Paneles.ConfiguracionDiario configuracionDiario1;
        private ValdaRio.Configuraciones.Paneles.ConfiguracionExamenes configuracionExamenes1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion2;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion3;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion4;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion5;
        private ValdaRio.Configuraciones.Paneles.ConfiguracionContabilidad configuracionContabilidad1;
    }
}
