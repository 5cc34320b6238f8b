/*
 * Wraps one ConsultaCitasCtrl docked to fill the panel and set to test type TiposPrueba.T; all
 * behaviour comes from that inner control.
 */
using RalriRia.Formularios;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio.Examenes.AUESfolder.Paneles
{
    public class AUESExamPanelTeorico : GnControlBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, which lets code outside the panel work with the inner control.
        /// </summary>
        public ConsultaCitasCtrl consultaCitasCtrl1;

        public AUESExamPanelTeorico()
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
            this.consultaCitasCtrl1 = new ValdaRio.Examenes.AUESfolder.ConsultaCitasCtrl();
            this.SuspendLayout();
            // 
            // consultaCitasCtrl1
            // 
            this.consultaCitasCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consultaCitasCtrl1.Location = new System.Drawing.Point(0, 0);
            this.consultaCitasCtrl1.Margin = new System.Windows.Forms.Padding(3, 14, 3, 3);
            this.consultaCitasCtrl1.Name = "consultaCitasCtrl1";
            this.consultaCitasCtrl1.Size = new System.Drawing.Size(800, 450);
            this.consultaCitasCtrl1.TabIndex = 1;
            this.consultaCitasCtrl1.TipoPrueba = ValdaRio.Examenes.AUESfolder.TiposPrueba.T;
            this.consultaCitasCtrl1.UseGradient = false;
            // 
            // AUESExamPanelTeorico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.consultaCitasCtrl1);
            this.Name = "AUESExamPanelTeorico";
            this.Size = new System.Drawing.Size(800, 450);
            this.ResumeLayout(false);
        }
    }
}
