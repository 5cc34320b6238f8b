/*
 * Presents exam configuration options as buttons; each Click handler opens its own window modally
 * over the panel and disposes it once closed. The handlers share no state and can be used in any
 * order.
 */
using ValdaRio.Maestras.Examenes;
using RalriRia.Formularios;
using System;
using System.Windows.Forms;

namespace ValdaRio.Maestras.Paneles
{
    public partial class PanelExamenes : GnControlBase
    {
        public PanelExamenes()
        {
            InitializeComponent();
        }

        private void botonConfiguracion20_Click(object sender, EventArgs e)
        {
            using (BusquedaJefaturas b = new BusquedaJefaturas())
            {
                b.ShowDialog(this);
                b.Close();
                b.Dispose();
            }
        }

        private void botonConfiguracion21_Click(object sender, EventArgs e)
        {
            // The same search form as the group button is built with true instead of false and
            // retitled, so one form class serves both exam types and exam groups.
            using (BusquedaGruposExamen b = new BusquedaGruposExamen(true))
            {
                b.Text = "Tipos de examen";
                b.ShowDialog(this);
                b.Close();
                b.Dispose();
            }
        }

        private void botonConfiguracion22_Click(object sender, EventArgs e)
        {
            using (BusquedaGruposExamen b = new BusquedaGruposExamen(false))
            {
                b.ShowDialog(this);
                b.Close();
                b.Dispose();
            }
        }

        private void botonConfiguracion23_Click(object sender, EventArgs e)
        {
            using (ExamenRestri b = new ExamenRestri())
            {
                b.ShowDialog(this);
                b.Close();
                b.Dispose();
            }
        }

        private void botonConfiguracion24_Click(object sender, EventArgs e)
        {
            using (BusquedaUsuariosAues b = new Maestras.Examenes.BusquedaUsuariosAues())
            {
                b.ShowDialog(this);
                b.Close();
                b.Dispose();
            }
        }
    }
}
