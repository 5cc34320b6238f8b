namespace ValdaRio.Maestras.Paneles
{
    partial class PanelExamenes
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelExamenes));
            this.flowLayoutPanelExamenes = new System.Windows.Forms.FlowLayoutPanel();
            this.botonConfiguracion22 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion20 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion23 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion21 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion24 = new RalriRia.Botones.GnBotonConfiguracion();
            this.flowLayoutPanelExamenes.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelExamenes
            // 
            this.flowLayoutPanelExamenes.AutoScroll = true;
            this.flowLayoutPanelExamenes.Controls.Add(this.botonConfiguracion22);
            this.flowLayoutPanelExamenes.Controls.Add(this.botonConfiguracion20);
            this.flowLayoutPanelExamenes.Controls.Add(this.botonConfiguracion23);
            this.flowLayoutPanelExamenes.Controls.Add(this.botonConfiguracion21);
            this.flowLayoutPanelExamenes.Controls.Add(this.botonConfiguracion24);
            this.flowLayoutPanelExamenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelExamenes.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelExamenes.Name = "flowLayoutPanelExamenes";
            this.flowLayoutPanelExamenes.Size = new System.Drawing.Size(1050, 750);
            this.flowLayoutPanelExamenes.TabIndex = 5;

            // 
            // botonConfiguracion22
            // 
            this.botonConfiguracion22.Descripcion = "Gestiona la organización de los alumnos en diferentes grupos para la realización" +
    " de exámenes.";
            this.botonConfiguracion22.Location = new System.Drawing.Point(4, 4);
            this.botonConfiguracion22.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion22.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion22.Name = "botonConfiguracion22";
            this.botonConfiguracion22.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion22.Svg = RalriRia.Clases.SvgFile.GetFrom("GruposExamen", global::ValdaRio.Properties.Resources.GruposExamen);
            this.botonConfiguracion22.TabIndex = 2;
            this.botonConfiguracion22.Titulo = "Grupos de examen";
            this.botonConfiguracion22.Click += new System.EventHandler(this.botonConfiguracion22_Click);
            // 
            // botonConfiguracion20
            // 
            this.botonConfiguracion20.Descripcion = resources.GetString("botonConfiguracion20.Descripcion");
            this.botonConfiguracion20.Location = new System.Drawing.Point(512, 4);
            this.botonConfiguracion20.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion20.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion20.Name = "botonConfiguracion20";
            this.botonConfiguracion20.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion20.Svg = RalriRia.Clases.SvgFile.GetFrom("Jefaturas", global::ValdaRio.Properties.Resources.Jefaturas);
            this.botonConfiguracion20.TabIndex = 0;
            this.botonConfiguracion20.Titulo = "Jefaturas";
            this.botonConfiguracion20.Click += new System.EventHandler(this.botonConfiguracion20_Click);
            // 
            // botonConfiguracion23
            // 
            this.botonConfiguracion23.Descripcion = resources.GetString("botonConfiguracion23.Descripcion");
            this.botonConfiguracion23.Location = new System.Drawing.Point(4, 92);
            this.botonConfiguracion23.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion23.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion23.Name = "botonConfiguracion23";
            this.botonConfiguracion23.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion23.Svg = RalriRia.Clases.SvgFile.GetFrom("RestriccionesConvocatorias", global::ValdaRio.Properties.Resources.RestriccionesConvocatorias);
            this.botonConfiguracion23.TabIndex = 3;
            this.botonConfiguracion23.Titulo = "Restricciones de convocatorias";
            this.botonConfiguracion23.Click += new System.EventHandler(this.botonConfiguracion23_Click);
            // 
            // botonConfiguracion21
            // 
            this.botonConfiguracion21.Descripcion = "Administra y clasifica los diferentes tipos de exámenes. Esta opción permite crea" +
    "r, editar o eliminar categorías de exámenes, facilitando la planificación y orga" +
    "nización.";
            this.botonConfiguracion21.Location = new System.Drawing.Point(512, 92);
            this.botonConfiguracion21.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion21.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion21.Name = "botonConfiguracion21";
            this.botonConfiguracion21.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion21.Svg = RalriRia.Clases.SvgFile.GetFrom("TiposExamen", global::ValdaRio.Properties.Resources.TiposExamen);
            this.botonConfiguracion21.TabIndex = 1;
            this.botonConfiguracion21.Titulo = "Tipos de examen";
            this.botonConfiguracion21.Click += new System.EventHandler(this.botonConfiguracion21_Click);
            // 
            // botonConfiguracion24
            // 
            this.botonConfiguracion24.Descripcion = "Gestiona la información y acceso de los usuarios dentro del sistema AUES. Esta op" +
    "ción asegura un control adecuado sobre el uso del sistema y el acceso a sus func" +
    "ionalidades.";
            this.botonConfiguracion24.Location = new System.Drawing.Point(4, 180);
            this.botonConfiguracion24.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion24.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion24.Name = "botonConfiguracion24";
            this.botonConfiguracion24.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion24.Svg = RalriRia.Clases.SvgFile.GetFrom("UsuariosAUES", global::ValdaRio.Properties.Resources.UsuariosAUES);
            this.botonConfiguracion24.TabIndex = 4;
            this.botonConfiguracion24.Titulo = "Usuarios AUES";
            this.botonConfiguracion24.Click += new System.EventHandler(this.botonConfiguracion24_Click);
            // 
            // PanelExamenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanelExamenes);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "PanelExamenes";
            this.Size = new System.Drawing.Size(1050, 750);
            this.flowLayoutPanelExamenes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelExamenes;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion22;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion20;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion23;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion21;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion24;
    }
}
