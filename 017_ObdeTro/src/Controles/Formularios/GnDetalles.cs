/*
 * Provides an empty form, 910 by 266, that holds only an integer Id; it has no child controls and
 * its load handler does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalriRia;
using RalriRia.Formularios;
using WSCliente;


namespace ObdeTro.Controles.Formularios
{
    public class GnDetalles : GnFormBase
    {
        private int Id_=0;
        private System.ComponentModel.IContainer components = null;

        public GnDetalles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to 0 and is not read anywhere in this class.
        /// </summary>
        public int Id
        {
            get => Id_;
            set => Id_ = value;
        }

        private void Detalles_Load(object sender, EventArgs e)
        {
          

        }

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(910, 266);
            this.Name = "Detalles";
            this.Load += new System.EventHandler(this.Detalles_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
