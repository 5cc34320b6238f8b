/*
 * Shows the chat history of the current session's section for a date range. Buscar binds the
 * service result to a read-only grid, and the print button builds the matching report with the
 * same arguments. The date values are stripped of their time, so the grid and the report query the
 * same days.
 */
namespace ValdaRio.Utilidades
{
    using System;
    using System.Windows.Forms;
    using ObdeTro;
    using RalriRia.Formularios;
    using WSCliente;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Historial de los chats de la sección entre dos fechas (todos los usuarios).
    /// </summary>
    public class VerChats : GnFormBase
    {
        /// <summary>
        /// Defaults span seven days back to tomorrow. They are set once, when the form is created.
        /// </summary>
        private readonly DateTimePicker dtpDesde = new DateTimePicker { Dock = DockStyle.Left, Value = DateTime.Today.AddDays(-7) };
        private readonly DateTimePicker dtpHasta = new DateTimePicker { Dock = DockStyle.Left, Value = DateTime.Today.AddDays(1) };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public VerChats()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var buscar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            var imprimir = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, buscar, imprimir });
            buscar.Click += (s, e) => Buscar();
            imprimir.AsignaProcedimientoImpresion(toolStripImprimir_Click);
            aceptar.Click += (s, e) => Close();
            var fechas = new Panel { Dock = DockStyle.Top, Height = 28 };
            // Docking starts from the control added last, so dtpDesde sits at the far left with
            // dtpHasta to its right.
            fechas.Controls.Add(dtpHasta);
            fechas.Controls.Add(dtpDesde);
            // Reverse docking order puts barra on top, fechas under it and the grid in the
            // remaining space.
            Controls.Add(grid);
            Controls.Add(fechas);
            Controls.Add(barra);
            Text = "Historial de chat";
            ClientSize = new System.Drawing.Size(820, 500);
        }

        private void Buscar()
        {
            // The section is read from AuthHeader.Seccion and converted at each call, so it
            // follows the current session. The trailing 0 is passed identically here and in the
            // print handler, so the grid and the report cover the same rows.
            grid.DataSource = MyWSChat.GetDataSetChats(dtpDesde.Value.Date, dtpHasta.Value.Date, Convert.ToInt32(AuthHeader.Seccion), 0).Tables[0];
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Uses the same range and arguments as Buscar, read again when clicked, so a changed
            // picker changes the report too.
            new ClsReportes(sender).Chats(dtpDesde.Value.Date, dtpHasta.Value.Date, Convert.ToInt32(AuthHeader.Seccion), 0);
        }
    }
}
