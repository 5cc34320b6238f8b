/*
 * Hosts one ConsultaCitasCtrl that fills the panel and is set to test type TiposPrueba.D; apart
 * from building that control, the panel has no behaviour.
 */
using RalriRia.Formularios;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio.Examenes.AUESfolder.Paneles
{
    public class AUESExamPanelManiobra : GnControlBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, so callers can configure or query the inner control directly.
        /// </summary>
        public ConsultaCitasCtrl consultaCitasCtrl2;

        public AUESExamPanelManiobra()
        {
            InitializeComponent();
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
            this.consultaCitasCtrl2 = new ValdaRio.Examenes.AUESfolder.ConsultaCitasCtrl();
            this.SuspendLayout();
            // 
            // consultaCitasCtrl2
            // 
            this.consultaCitasCtrl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consultaCitasCtrl2.Location = new System.Drawing.Point(0, 0);
            this.consultaCitasCtrl2.Margin = new System.Windows.Forms.Padding(3, 14, 3, 3);
            this.consultaCitasCtrl2.Name = "consultaCitasCtrl2";
            this.consultaCitasCtrl2.Size = new System.Drawing.Size(800, 450);
            this.consultaCitasCtrl2.TabIndex = 1;
            this.consultaCitasCtrl2.TipoPrueba = ValdaRio.Examenes.AUESfolder.TiposPrueba.D;
            this.consultaCitasCtrl2.UseGradient = false;
            // 
            // AUESExamPanelManiobra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.consultaCitasCtrl2);
            this.Name = "AUESExamPanelManiobra";
            this.Size = new System.Drawing.Size(800, 450);
            this.ResumeLayout(false);
        }
    }
}
