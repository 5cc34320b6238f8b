using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio
{
    /// <summary>
    /// Start-up window shown by Program.Main while the configuration and add-ons load; Acceso closes it
    /// with cierraSplash once the login window is ready (it may call it more than once).
    /// </summary>
    public class Splash : Form
    {
        private PictureBox imagen;

        public Splash()
        {
            InitializeComponent();
        }

        public void cierraSplash()
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(cierraSplash));
                return;
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.imagen = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imagen)).BeginInit();
            this.SuspendLayout();
            // 
            // imagen
            // 
            this.imagen.Dock = DockStyle.Fill;
            this.imagen.Image = ValdaRio.Properties.Resources.Gestion_Net;
            this.imagen.Name = "imagen";
            this.imagen.SizeMode = PictureBoxSizeMode.Zoom;
            this.imagen.TabStop = false;
            // 
            // Splash
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(480, 300);
            this.Controls.Add(this.imagen);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Splash";
            ((System.ComponentModel.ISupportInitialize)(this.imagen)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
