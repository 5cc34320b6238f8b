/*
 * Wraps a single SolicitudesAUES control that fills the whole panel, with no logic beyond building
 * it and disposing of it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio.Examenes.AUESfolder.Paneles
{
    public class AUESPanelSolicitudes : RalriRia.Formularios.GnControlBase
    {
        private IContainer components;
        public SolicitudesAUES solicitudesAUES1;

        public AUESPanelSolicitudes()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dock Fill keeps the child sized to the panel, whatever size the panel itself takes.
        /// </summary>
        private void InitializeComponent()
        {
            solicitudesAUES1 = new SolicitudesAUES();
            SuspendLayout();

            solicitudesAUES1.Dock = DockStyle.Fill;
            solicitudesAUES1.Location = new Point(0, 0);
            solicitudesAUES1.Margin = new Padding(6, 8, 6, 8);
            solicitudesAUES1.Name = "solicitudesAUES1";
            solicitudesAUES1.Size = new Size(1263, 574);
            solicitudesAUES1.TabIndex = 1;
            solicitudesAUES1.UseGradient = false;

            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(solicitudesAUES1);
            Name = "PanelSolicitudes";
            Size = new Size(1263, 574);
            ResumeLayout(false);
        }
    }
}
