namespace ValdaRio.Maestras.Paneles
{
    partial class PanelAlumnos
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelAlumnos));
            this.flowLayoutPanelAlumnos = new System.Windows.Forms.FlowLayoutPanel();
            this.botonConfiguracion17 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion16 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion19 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion18 = new RalriRia.Botones.GnBotonConfiguracion();
            this.flowLayoutPanelAlumnos.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelAlumnos
            // 
            this.flowLayoutPanelAlumnos.AutoScroll = true;
            this.flowLayoutPanelAlumnos.Controls.Add(this.botonConfiguracion17);
            this.flowLayoutPanelAlumnos.Controls.Add(this.botonConfiguracion16);
            this.flowLayoutPanelAlumnos.Controls.Add(this.botonConfiguracion19);
            this.flowLayoutPanelAlumnos.Controls.Add(this.botonConfiguracion18);
            this.flowLayoutPanelAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelAlumnos.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelAlumnos.Name = "flowLayoutPanelAlumnos";
            this.flowLayoutPanelAlumnos.Size = new System.Drawing.Size(1050, 750);
            this.flowLayoutPanelAlumnos.TabIndex = 4;
            // 
            // botonConfiguracion17
            // 
            this.botonConfiguracion17.Descripcion = "Selecciona el medio a través del cual conociste nuestra autoescuela. Esta opción " +
    "permite identificar las fuentes de referencia, como prensa, radio, recomendacio" +
    "nes de amigos o familiares.";
            this.botonConfiguracion17.Location = new System.Drawing.Point(4, 4);
            this.botonConfiguracion17.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion17.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion17.Name = "botonConfiguracion17";
            this.botonConfiguracion17.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion17.Svg = RalriRia.Clases.SvgFile.GetFrom("Dialogo", global::ValdaRio.Properties.Resources.Dialogo);
            this.botonConfiguracion17.TabIndex = 1;
            this.botonConfiguracion17.Titulo = "¿Cómo nos conociste?";
            this.botonConfiguracion17.Click += new System.EventHandler(this.botonConfiguracion17_Click);
            // 
            // botonConfiguracion16
            // 
            this.botonConfiguracion16.Descripcion = "Clasifica a los alumnos en grupos personalizados y asócialo a descuentos, boletín" +
    "es y facturas. Ideal para descuentos infantiles o familiares.";
            this.botonConfiguracion16.Location = new System.Drawing.Point(512, 4);
            this.botonConfiguracion16.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion16.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion16.Name = "botonConfiguracion16";
            this.botonConfiguracion16.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion16.Svg = RalriRia.Clases.SvgFile.GetFrom("GrupoAlumnos", global::ValdaRio.Properties.Resources.GrupoAlumnos);
            this.botonConfiguracion16.TabIndex = 0;
            this.botonConfiguracion16.Titulo = "Grupos de alumnos";
            this.botonConfiguracion16.Click += new System.EventHandler(this.botonConfiguracion16_Click);
            // 
            // botonConfiguracion19
            // 
            this.botonConfiguracion19.Descripcion = "Establece reglas de numeración para los nuevos alumnos seleccionando desde \"todos" +
    "\" hasta \"por provincia\", adaptando el sistema a sus necesidades operativas.";
            this.botonConfiguracion19.Location = new System.Drawing.Point(4, 92);
            this.botonConfiguracion19.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion19.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion19.Name = "botonConfiguracion19";
            this.botonConfiguracion19.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion19.Svg = RalriRia.Clases.SvgFile.GetFrom("NumeracionClientes", global::ValdaRio.Properties.Resources.NumeracionClientes);
            this.botonConfiguracion19.TabIndex = 3;
            this.botonConfiguracion19.Titulo = "Numeración de alumnos";
            this.botonConfiguracion19.Click += new System.EventHandler(this.botonConfiguracion19_Click);
            // 
            // botonConfiguracion18
            // 
            this.botonConfiguracion18.Descripcion = "Clasificación de alumnos: Universal, Coordinación, \"De la Empresa\", Pro 12-29, T" +
    "arifa de Empresa y teórico.";
            this.botonConfiguracion18.Location = new System.Drawing.Point(512, 92);
            this.botonConfiguracion18.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion18.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion18.Name = "botonConfiguracion18";
            this.botonConfiguracion18.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion18.Svg = RalriRia.Clases.SvgFile.GetFrom("TiposAlumno", global::ValdaRio.Properties.Resources.TiposAlumno);
            this.botonConfiguracion18.TabIndex = 2;
            this.botonConfiguracion18.Titulo = "Tipos de alumnos";
            this.botonConfiguracion18.Click += new System.EventHandler(this.botonConfiguracion18_Click);
            // 
            // PanelAlumnos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanelAlumnos);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "PanelAlumnos";
            this.Size = new System.Drawing.Size(1050, 750);
            this.flowLayoutPanelAlumnos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion17;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion16;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelAlumnos;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion19;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion18;
    }
}
