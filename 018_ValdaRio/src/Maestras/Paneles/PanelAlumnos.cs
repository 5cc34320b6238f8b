/*
 * Shows four configuration buttons in a scrolling flow panel. Each button's Click handler opens a
 * different search form as a modal dialog and disposes it once it closes. No state is shared
 * between the handlers.
 */
using System;
using System.Windows.Forms;
using RalriRia.Formularios;
using ValdaRio.Maestras.Alumnos;

namespace ValdaRio.Maestras.Paneles
{
    public partial class PanelAlumnos : GnControlBase
    {
        public PanelAlumnos()
        {
            InitializeComponent();
        }

        private void botonConfiguracion16_Click(object sender, EventArgs e)
        {
            using (var frm = new BusquedaGruposAlumnos())
            {
                // ShowDialog blocks until the user closes the form. Passing this makes the panel's
                // window the owner, so the dialog stays in front of it.
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
            }
        }

        private void botonConfiguracion17_Click(object sender, EventArgs e)
        {
            // The button titled "¿Cómo nos conociste?" opens BusquedaGrupos. This is a different
            // form from BusquedaGruposAlumnos, which the "Grupos de alumnos" button opens.
            using (var frm = new BusquedaGrupos())
            {
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
            }
        }

        private void botonConfiguracion18_Click(object sender, EventArgs e)
        {
            using (var frm = new BusquedaTipoAlumnos())
            {
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
            }
        }

        private void botonConfiguracion19_Click(object sender, EventArgs e)
        {
            using (var frm = new BusquedaNumeraciones())
            {
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
            }
        }
    }
}
