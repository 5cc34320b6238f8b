/*
 * A form that lists user connections to the application between two dates for the current section,
 * reloading the grid each time Buscar is pressed.
 */
using System;
using System.Windows.Forms;

namespace ObdeTro.Utilidades
{
    /// <summary>
    /// Conexiones de los usuarios a la aplicación entre dos fechas.
    /// </summary>
    public class VerLogins : RalriRia.Formularios.GnFormBase
    {
        private readonly DateTimePicker dtpDesde;
        private readonly DateTimePicker dtpHasta;
        private readonly DataGridView grid;

        public VerLogins()
        {
            dtpDesde = new DateTimePicker { Dock = DockStyle.Left, Value = DateTime.Today.AddDays(-7) };
            // The default range runs from a week ago to tomorrow, so an end limit at midnight
            // still covers all of today.
            dtpHasta = new DateTimePicker { Dock = DockStyle.Left, Value = DateTime.Today.AddDays(1) };
            var buscar = new Button { Text = "Buscar", Dock = DockStyle.Left };
            var panel = new Panel { Dock = DockStyle.Top, Height = 28 };
            panel.Controls.Add(buscar);
            panel.Controls.Add(dtpHasta);
            panel.Controls.Add(dtpDesde);
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(grid);
            Controls.Add(panel);
            buscar.Click += (s, e) => Buscar();
            Text = "Conexiones";
            ClientSize = new System.Drawing.Size(720, 460);
        }

        private void Buscar()
        {
            // Each search replaces the grid's source with a new table; both dates are sent at
            // midnight, without their time.
            grid.DataSource = WSCliente.WS.Servicios.MyWSChat.GetDataSetConexionesV2(dtpDesde.Value.Date, dtpHasta.Value.Date, 0, WSCliente.AuthHeader.Seccion).Tables[0];
        }
    }
}
