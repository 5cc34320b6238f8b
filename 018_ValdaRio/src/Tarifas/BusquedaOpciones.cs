/*
 * Lists the tariff options for one permission id in a read-only grid and opens an Opciones dialog
 * to create or edit one. toolStripBuscar_Click is the only load path: the constructor calls it
 * first, and each action that changes data calls it again afterwards so the grid matches the
 * service. Actions that work on a row first check that a table has been bound and that a row is
 * selected, then read that row's hidden "Id" cell.
 */
using System;

namespace ValdaRio.Tarifas
{
    public partial class BusquedaOpciones : RalriRia.Formularios.GnFormBase
    {
        public BusquedaOpciones(string PerId)
        {
            this.PerId = PerId;
            this.InitializeComponent();

            // Must run after InitializeComponent because bS is created there; it fills the grid
            // before the form is shown.
            toolStripBuscar_Click(null, null);
            labelPermiso.Text = "Permiso : " + PerId;
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty
                && dataGridView1.SelectedRows.Count > 0)
            {
                if (WSCliente.WS.Servicios.MyWSGeneral.CambiaOrden("TarifasOpciones", "TaO", (int)dataGridView1.Rows[bS.PositionSource].Cells["Id"].Value, false))
                {
                    bS.PositionSource = bS.PositionSource - 1;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    this.toolStripBuscar_Click(null, null);
                }
            }
        }

        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty
             && dataGridView1.SelectedRows.Count > 0)
            {
                if (WSCliente.WS.Servicios.MyWSGeneral.CambiaOrden("TarifasOpciones", "TaO", (int)dataGridView1.Rows[bS.PositionSource].Cells["Id"].Value, true))
                {
                    bS.PositionSource = bS.PositionSource + 1;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    this.toolStripBuscar_Click(null, null);
                }
            }
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            // No table bound yet or no row selected makes the action do nothing.
            if (bS.DataMember != string.Empty
                && dataGridView1.SelectedRows.Count > 0)
            {
                if (RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de dar de baja?", true) == System.Windows.Forms.DialogResult.OK)
                {
                    // MultiSelect is false, so the first selected row is the only one; its id
                    // comes from the hidden column bound to TaOId.
                    int id = Convert.ToInt32(dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["Id"].Value.ToString());

                    WSCliente.WS.Servicios.MyWSConta.DesactivaTarifasOpciones(id);

                    this.toolStripBuscar_Click(sender, e);
                }
            }
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            // Id 0 is used here in place of a selected row's id, which is what separates a new
            // entry from the edit path below.
            Opciones ficha = new Opciones(PerId);
            ficha.Id = 0;
            ficha.CargarDatos();
            ficha.ShowDialog(this);
            ficha.Close();
            ficha.Dispose();

            // Reloads whatever the dialog result was.
            this.toolStripBuscar_Click(sender, e);
        }

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // The double-click handler never reads its event args, so passing null reuses its
            // guard and edit flow unchanged.
            this.dataGridView1_CellDoubleClick(sender, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            bS.DataSource = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetBusquedaTarifasOpciones(PerId);
            // "Table" picks the table whose TaOId, TaONombre and TaOActivo fields the grid columns
            // bind to.
            bS.DataMember = "Table";
        }

        private void dataGridView1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (bS.DataMember != string.Empty
                && dataGridView1.SelectedRows.Count > 0)
            {
                Opciones ficha = new Opciones(PerId);
                ficha.Id = Convert.ToInt32(dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["Id"].Value.ToString());
                ficha.CargarDatos();
                ficha.ShowDialog(this);
                ficha.Close();
                ficha.Dispose();

                this.toolStripBuscar_Click(sender, e);
            }
        }

        private void BusquedaTipoAlumnos_Resize(object sender, EventArgs e)
        {
        }
    }
}
