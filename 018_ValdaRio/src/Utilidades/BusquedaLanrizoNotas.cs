/*
 * Shows in a read-only grid the first table that MyWSUtilidades.getNotas returns. It is read when
 * the form is built and again on Buscar. Nothing is edited or saved here.
 */
namespace ValdaRio.Utilidades
{
    using System.Windows.Forms;
    using RalriRia.Formularios;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Notificaciones del portal del alumno (El Portal del Alumno): la lista que da el servidor.
    /// </summary>
    public class BusquedaLanrizoNotas : GnFormBase
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public BusquedaLanrizoNotas()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var buscar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, buscar });
            aceptar.Click += (s, e) => Close();
            buscar.Click += (s, e) => Buscar();
            Controls.Add(grid);
            Controls.Add(barra);
            Text = "Notificaciones de El Portal del Alumno";
            ClientSize = new System.Drawing.Size(820, 500);
            Buscar();
        }

        private void Buscar()
        {
            // Each call replaces the grid source with a freshly read table.
            grid.DataSource = MyWSUtilidades.getNotas().Tables[0];
        }
    }
}
