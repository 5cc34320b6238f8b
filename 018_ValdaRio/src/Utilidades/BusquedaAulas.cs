/*
 * Lists the rooms returned by the courses web service in a read-only grid and lets the user add,
 * edit or deactivate them. Each refresh replaces the binding source's data with a fresh GetAulas
 * result. Adding and deactivating refresh afterwards, while editing opens the Aula dialog on the
 * selected record without reloading. Inactive rows are drawn grey and struck through.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Formularios;
using RalriRia.Temas;
using static WSCliente.WS;
using WSCliente.WSCursos;

namespace ValdaRio.Utilidades
{
    public partial class BusquedaAulas : GnFormBase
    {
        public BusquedaAulas()
        {
            InitializeComponent();
        // Limits the grid to the three designer-defined columns instead of one per property of the
        // loaded objects.
        dataGridView1.AutoGenerateColumns=false;
        toolStripBuscar_Click(null, null);
        }

        private void ToolStripBaja_Click(object sender, EventArgs e)
        {
            var aula = getSeleccionado();
            if (aula == null) return;
            // Deactivation saves the record again with Activo false rather than removing it.
            aula.Activo = false;
            Servicios.MyWSCursos.SetAula(aula);
            toolStripBuscar_Click(null, null);
        }

        private void ToolStripAlta_Click(object sender, EventArgs e)
        {
            Aula ficha = new Aula();
            // The list reloads whether the dialog was accepted or cancelled.
            ficha.ShowDialog();
            toolStripBuscar_Click(null, null);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Reuses the double-click handler; its null event arguments are never read.
            dataGridView1_CellDoubleClick(sender, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            bS.DataSource = Servicios.MyWSCursos.GetAulas();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var aula = getSeleccionado();
            if (aula == null) return;
            Aula ficha = new Aula(aula);
            ficha.ShowDialog();
        }

        private WSCliente.WSCursos.Aula getSeleccionado()
        {
            // MultiSelect is off, so at most one row is selected. With none, a warning is shown
            // and null returned, which every caller treats as a reason to stop.
            if (dataGridView1.SelectedRows.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("Tienes que seleccionar un aula antes de modificar");
                return null;
            }
            return (WSCliente.WSCursos.Aula)dataGridView1.SelectedRows[0].DataBoundItem;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            var aula = (WSCliente.WSCursos.Aula)dataGridView1.Rows[e.RowIndex].DataBoundItem;
            // The null check covers rows that have no bound item.
            if (aula != null && !aula.Activo)
            {
                e.CellStyle.ForeColor = Color.Gray;
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Strikeout);
            }
        }
    }
}
