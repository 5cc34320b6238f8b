/*
 * Hosts one ConsultaCitasCtrl that fills the panel and is fixed to test type TiposPrueba.C; the
 * panel adds no logic beyond building that control.
 */
using RalriRia.Formularios;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio.Examenes.AUESfolder.Paneles
{
    public class AUESExamPanelCirculacion : GnControlBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, so code outside the panel can reach the inner control and its settings.
        /// </summary>
        public ConsultaCitasCtrl consultaCitasCtrl3;

        public AUESExamPanelCirculacion()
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
            this.consultaCitasCtrl3 = new ValdaRio.Examenes.AUESfolder.ConsultaCitasCtrl();
            this.SuspendLayout();
            // 
            // consultaCitasCtrl3
            // 
            this.consultaCitasCtrl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consultaCitasCtrl3.Location = new System.Drawing.Point(0, 0);
            this.consultaCitasCtrl3.Margin = new System.Windows.Forms.Padding(3, 14, 3, 3);
            this.consultaCitasCtrl3.Name = "consultaCitasCtrl3";
            this.consultaCitasCtrl3.Size = new System.Drawing.Size(800, 450);
            this.consultaCitasCtrl3.TabIndex = 1;
            this.consultaCitasCtrl3.TipoPrueba = ValdaRio.Examenes.AUESfolder.TiposPrueba.C;
            this.consultaCitasCtrl3.UseGradient = false;
            // 
            // AUESExamPanelCirculacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.consultaCitasCtrl3);
            this.Name = "AUESExamPanelCirculacion";
            this.Size = new System.Drawing.Size(800, 450);
            this.ResumeLayout(false);
        }
    }
}
