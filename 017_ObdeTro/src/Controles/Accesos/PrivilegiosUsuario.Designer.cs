namespace ObdeTro.Controles.Accesos
{
    partial class PrivilegiosUsuario
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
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
            this.CheckListAccesos = new RalriRia.Listas.GnCheckedListBox();
            this.toolStripFra = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripAdmin = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripDefecto = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripCopiar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripFra.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckListAccesos
            // 
            this.CheckListAccesos.AutoScroll = true;
            this.CheckListAccesos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CheckListAccesos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckListAccesos.Location = new System.Drawing.Point(0, 39);
            this.CheckListAccesos.Margin = new System.Windows.Forms.Padding(4);
            this.CheckListAccesos.Name = "CheckListAccesos";
            this.CheckListAccesos.Size = new System.Drawing.Size(420, 353);
            this.CheckListAccesos.TabIndex = 0;
            this.CheckListAccesos.TipoColorFondo = RalriRia.Clases.TipoColorFondo.transparente;
            this.CheckListAccesos.UseGradient = false;
            // 
            // toolStripFra
            // 
            this.toolStripFra.AutoSize = false;
            this.toolStripFra.BackColor = System.Drawing.Color.Transparent;
            this.toolStripFra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripFra.DropDownButtonWidth = 18;
            this.toolStripFra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAdmin,
            this.toolStripDefecto,
            this.toolStripCopiar});
            this.toolStripFra.Location = new System.Drawing.Point(0, 0);
            this.toolStripFra.MargenDerecho = 1;
            this.toolStripFra.Name = "toolStripFra";
            this.toolStripFra.Size = new System.Drawing.Size(372, 32);
            this.toolStripFra.TabIndex = 29;
            this.toolStripFra.Text = "Fuente";
            // 
            // toolStripAdmin
            // 
            this.toolStripAdmin.AccId = 0;
            this.toolStripAdmin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAdmin.ForeColor = System.Drawing.Color.Black;
            this.toolStripAdmin.Name = "toolStripAdmin";
            this.toolStripAdmin.Size = new System.Drawing.Size(119, 36);
            this.toolStripAdmin.Svg = RalriRia.Clases.SvgFile.GetFrom("Configuracion_de_clientes", ObdeTro.Properties.Resources.Configuracion_de_clientes);
            this.toolStripAdmin.Text = "Administrador";
            this.toolStripAdmin.Click += new System.EventHandler(this.toolStripAdmin_Click);
            // 
            // toolStripDefecto
            // 
            this.toolStripDefecto.AccId = 0;
            this.toolStripDefecto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripDefecto.ForeColor = System.Drawing.Color.Black;
            this.toolStripDefecto.Name = "toolStripDefecto";
            this.toolStripDefecto.Size = new System.Drawing.Size(104, 36);
            this.toolStripDefecto.Svg = RalriRia.Clases.SvgFile.GetFrom("PorDefecto", ObdeTro.Properties.Resources.PorDefecto);
            this.toolStripDefecto.Text = "Por defecto";
            this.toolStripDefecto.Click += new System.EventHandler(this.toolStripDefecto_Click);
            // 
            // toolStripCopiar
            // 
            this.toolStripCopiar.AccId = 0;
            this.toolStripCopiar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripCopiar.ForeColor = System.Drawing.Color.Black;
            this.toolStripCopiar.Name = "toolStripCopiar";
            this.toolStripCopiar.Size = new System.Drawing.Size(159, 36);
            this.toolStripCopiar.Svg = RalriRia.Clases.SvgFile.GetFrom("Clientes_01", ObdeTro.Properties.Resources.Clientes_01);
            this.toolStripCopiar.Text = "Igual que otro usuario";
            this.toolStripCopiar.Click += new System.EventHandler(this.toolStripCopiar_Click);
            // 
            // PrivilegiosUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CheckListAccesos);
            this.Controls.Add(this.toolStripFra);
            this.Name = "PrivilegiosUsuario";
            this.Size = new System.Drawing.Size(420, 392);
            this.toolStripFra.ResumeLayout(false);
            this.toolStripFra.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private RalriRia.Listas.GnCheckedListBox CheckListAccesos;
        protected RalriRia.ToolStripControls.GnToolStripPequeno toolStripFra;
        protected RalriRia.ToolStripControls.GnToolStripButton toolStripAdmin;
        protected RalriRia.ToolStripControls.GnToolStripButton toolStripDefecto;
        protected RalriRia.ToolStripControls.GnToolStripButton toolStripCopiar;
    }
}
