using RalriRia.Botones;
using RalriRia.Paneles;

namespace ValdaRio.Examenes.AUESfolder.ControlesSolicitud
{
    partial class ToggleButtonCambioMarchas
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
            this.gnToggleButtonLabel1 = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.gnPanel1.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToggleButtonLabel1
            // 
            this.gnToggleButtonLabel1.Checked = false;
            this.gnToggleButtonLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gnToggleButtonLabel1.Label = "Cambio automático";
            this.gnToggleButtonLabel1.Location = new System.Drawing.Point(0, 0);
            this.gnToggleButtonLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.gnToggleButtonLabel1.Name = "gnToggleButtonLabel1";
            this.gnToggleButtonLabel1.Size = new System.Drawing.Size(205, 92);
            this.gnToggleButtonLabel1.TabIndex = 0;
            this.gnToggleButtonLabel1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Principal;
            this.gnToggleButtonLabel1.UseGradient = false;
            this.gnToggleButtonLabel1.CheckedChanged += new System.EventHandler(this.gnToggleButtonLabel1_CheckedChanged);
            this.gnToggleButtonLabel1.CheckStateChanged += new System.EventHandler(this.gnToggleButtonLabel1_CheckStateChanged);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.gnPanel2);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(0, 0);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(256, 92);
            this.gnPanel1.TabIndex = 1;
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.gnToggleButtonLabel1);
            this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel2.Location = new System.Drawing.Point(0, 0);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(256, 92);
            this.gnPanel2.TabIndex = 1;
            // 
            // ToggleButtonCambioMarchas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnPanel1);
            this.Name = "ToggleButtonCambioMarchas";
            this.Size = new System.Drawing.Size(256, 92);
            this.gnPanel1.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GnToggleButtonLabel gnToggleButtonLabel1;
        private GnPanel gnPanel1;
        private GnPanel gnPanel2;
    }
}
