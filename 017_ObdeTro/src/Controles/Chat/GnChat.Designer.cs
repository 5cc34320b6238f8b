namespace ObdeTro.Controles.Chat
{
    partial class GnChat
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben quitar; false en caso contrario.</param>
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
            this.ctlChat1 = new RalriRia.Chat.GnChat();
            this.SuspendLayout();
            // 
            // ctlChat1
            // 
            this.ctlChat1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlChat1.IdUsuarioLector = 0;
            this.ctlChat1.Location = new System.Drawing.Point(0, 0);
            this.ctlChat1.Name = "ctlChat1";
            this.ctlChat1.Size = new System.Drawing.Size(585, 481);
            this.ctlChat1.TabIndex = 0;
            this.ctlChat1.TiempoActualizacion = 10000;
            this.ctlChat1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Solido;
            this.ctlChat1.UseGradient = false;
            this.ctlChat1.Enviar += new System.EventHandler<RalriRia.Chat.Modelos.Mensaje>(this.ctlChat1_Enviar);
            this.ctlChat1.GetMensajesUsuario += new System.EventHandler<RalriRia.Chat.Modelos.Usuario>(this.ctlChat1_GetMensajesUsuario);
            this.ctlChat1.UsuarioLeido += new System.EventHandler<RalriRia.Chat.UsuarioLeidoEventArgs>(this.ctlChat1_UsuarioLeido);
            this.ctlChat1.GetMensajesAnteriores += new System.EventHandler<RalriRia.Chat.GetMasMensajesEventArgs>(this.ctlChat1_GetMensajesAnteriores);
            // 
            // GnChat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctlChat1);
            this.Name = "GnChat";
            this.Size = new System.Drawing.Size(585, 481);
            this.ResumeLayout(false);

        }

        #endregion

        private RalriRia.Chat.GnChat ctlChat1;
    }
}
