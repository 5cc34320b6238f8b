/*
 * Loads the zone list from a web service into a read-only grid and lets the user add, edit,
 * deactivate and reorder zones. After each change, toolStripBuscar_Click reloads the whole data
 * set and rebinds it to the "Table" member, so the grid shows the service's current list. Adding
 * and editing both open a Zonas dialog, with Id 0 for a new zone or the selected row's ZonId for
 * an existing one. The checks on DataMember and SelectedRows stop an action when no data is bound
 * or no row is selected.
 */
#nullable disable
using RalriRia.Clases;
using RalriRia.Formularios;
using System;
using System.Data;
using System.Windows.Forms;
using WSCliente;

namespace ValdaRio.Maestras.Autoescuelas {
    public partial class BusquedaZonas : GnFormBase {

        private bool painted;

        public BusquedaZonas() {
            this.InitializeComponent();
            // Loads the list as soon as the form is built, so the grid is filled before it is
            // first shown.
            toolStripBuscar_Click(null, null);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void toolStripArriba_Click(object sender, EventArgs e) {
            if (bS.DataMember != String.Empty && dataGridView1.SelectedRows.Count > 0 && WS.Servicios.MyWSGeneral.CambiaOrden("Zonas", "Zon", GetSelectedId(), false)) {
                // Moves the position down by one so the moved row stays selected; a row at index 3
                // becomes index 2. This runs only when CambiaOrden returns true.
                bS.PositionSource--;
                dataGridView1.Rows[bS.PositionSource].Selected = true;
                toolStripBuscar_Click(null, null);
            }
        }
        private void toolStripAbajo_Click(object sender, EventArgs e) {
            if (bS.DataMember != String.Empty && dataGridView1.SelectedRows.Count > 0 && WS.Servicios.MyWSGeneral.CambiaOrden("Zonas", "Zon", GetSelectedId(), true)) {
                bS.PositionSource++;
                dataGridView1.Rows[bS.PositionSource].Selected = true;
                toolStripBuscar_Click(null, null);
            }
        }
        private void toolStripBaja_Click(object sender, EventArgs e) {
            if (bS.DataMember != String.Empty && dataGridView1.SelectedRows.Count > 0) {
                if (RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK) {
                    int id = GetSelectedId();
                    // Zone 1 cannot be deactivated. The check comes after the confirmation prompt.
                    if (id == 1) {
                        RalriRia.ShowControl.ShowWarning.Show("No se puede quitar");
                        return;
                    }
                    WSCliente.WS.Servicios.MyWSUtilidades.DesactivaZonas(id);
                    this.toolStripBuscar_Click(sender, e);
                }
            }
        }
        private void toolStripAlta_Click(object sender, EventArgs e) {
            Maestras.Autoescuelas.Zonas zonas = new Maestras.Autoescuelas.Zonas();
            zonas.Id = 0;
            zonas.CargarDatos();
            zonas.ShowDialog(this);
            zonas.Close();
            zonas.Dispose();
            this.toolStripBuscar_Click(sender, e);
        }
        private void toolStripModificar_Click(object sender, EventArgs e) {
            // Passes null event args, which the double-click handler never reads.
            this.dataGridView1_CellDoubleClick(sender, null);
        }
        private void toolStripBuscar_Click(object sender, EventArgs e) {
            painted = false;
            bS.DataSource = WS.Servicios.MyWSUtilidades.getDataSetBusquedaZonas();
            bS.DataMember = "Table";
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (bS.DataMember != String.Empty && dataGridView1.SelectedRows.Count > 0) {
                Maestras.Autoescuelas.Zonas zonas = new Maestras.Autoescuelas.Zonas();
                zonas.Id = GetSelectedId();
                zonas.CargarDatos();
                zonas.ShowDialog(this);
                zonas.Close();
                zonas.Dispose();
                toolStripBuscar_Click(sender, e);
            }
        }
        private int GetSelectedId() {
            // Needs at least one selected row, which every caller checks first.
            DataRowView rowView = this.dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
            return Convert.ToInt32(rowView["ZonId"]);
        }
    }
}
