namespace ValdaRio.Dashboard.Widgets
{
    partial class InfoUsuario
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // InfoUsuario
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "InfoUsuario";
            this.Size = new System.Drawing.Size(1968, 836);
            this.Click += new System.EventHandler(this.InfoUsuario_Click);
            this.DoubleClick += new System.EventHandler(this.InfoUsuario_DoubleClick);
            this.MouseEnter += new System.EventHandler(this.InfoUsuario_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.InfoUsuario_MouseLeave);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
