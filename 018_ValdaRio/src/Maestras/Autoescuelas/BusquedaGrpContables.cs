/*
 * Shows the groups returned by getDataSetBusquedaGrpContables in a read-only grid and lets the
 * user add, edit, deactivate and reorder them. Each completed change ends by calling
 * toolStripBuscar_Click, which rebinds the grid to a fresh dataset from the service. Adding and
 * editing go through the modal GrpContables form, while reordering and deactivation call the
 * service directly. Rows are identified by their GrCId column.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValdaRio.Maestras.Autoescuelas
{
    public partial class BusquedaGrpContables : RalriRia.Formularios.GnFormBase
    {
        public bool painted;

        public BusquedaGrpContables()
        {
            InitializeComponent();
            // Loading here fills the grid and sets DataMember, which the other handlers check
            // before they act.
            toolStripBuscar_Click(null, null);
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            // A non-empty DataMember means data has been loaded, and the selection check keeps
            // GetSelectedId from returning -1.
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                // The last argument sets the direction: false here and true in
                // toolStripAbajo_Click. The grid changes only when the service reports success.
                if (WSCliente.WS.Servicios.MyWSGeneral.CambiaOrden("GrpContables", "GrC", GetSelectedId(), false))
                {
                    // Moves the binding position by one to follow the moved row, then reloads so
                    // the new order comes from the server.
                    bS.PositionSource -= 1;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    this.toolStripBuscar_Click(null, null);
                }
            }
        }
        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                if (WSCliente.WS.Servicios.MyWSGeneral.CambiaOrden("GrpContables", "GrC", GetSelectedId(), true))
                {
                    bS.PositionSource += 1;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    this.toolStripBuscar_Click(null, null);
                }
            }
        }
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                if (RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {
                    int id = GetSelectedId();
                    // Id 1 is refused, so that group cannot be deactivated from this form.
                    if (id == 1)
                    {
                        RalriRia.ShowControl.ShowWarning.Show("No se puede quitar");
                        return;
                    }
                    WSCliente.WS.Servicios.MyWSConta.DesactivaGrpContables(id);
                    toolStripBuscar_Click(sender, e);
                }
            }
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            GrpContables f = new GrpContables();
            // Id 0 opens the form for a new record. The grid is reloaded once the dialog closes,
            // whatever the user did.
            f.Id = 0;
            f.CargarDatos();
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
            toolStripBuscar_Click(sender, e);
        }


        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Reuses the double-click path. The null event args are only passed on to the reload,
            // which ignores them.
            dataGridView1_CellDoubleClick(sender, null);
            painted = false;
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {

            bS.DataSource = WSCliente.WS.Servicios.MyWSConta.getDataSetBusquedaGrpContables();
            bS.DataMember = "Table";
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                GrpContables f = new GrpContables();
                f.Id = GetSelectedId();
                f.CargarDatos();
                f.ShowDialog(this);
                f.Close();
                f.Dispose();
                toolStripBuscar_Click(sender, e);
            }
        }

        /// <summary>
        /// Returns -1 when nothing is selected. Otherwise it reads GrCId from the first selected
        /// row, which is the only one because MultiSelect is off.
        /// </summary>
        private int GetSelectedId()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                return -1;
            }
            else
            {
                DataRowView d = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
                return Convert.ToInt32((d["GrCId"]));
            }
        }
    }
}
