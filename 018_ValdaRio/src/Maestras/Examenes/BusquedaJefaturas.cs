/*
 * Lists the jefaturas in a read-only grid and lets the user add, edit, deactivate and reorder
 * them. Each action that changes data then calls toolStripBuscar_Click, which fetches the whole
 * data set again from the web service. Adding and editing both open the Jefaturas detail form
 * modally. Its Id is set to 0 for a new record or to the selected row's id, and CargarDatos is
 * called before ShowDialog.
 */
namespace ValdaRio.Maestras.Examenes
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using RalriRia;
    using RalriRia.ShowControl;
    using static WSCliente.WS.Servicios;

    public partial class BusquedaJefaturas : RalriRia.Formularios.GnFormBase
    {
        public BusquedaJefaturas()
        {
            InitializeComponent();
            // Loads the grid as soon as the form is built; the handler reads neither argument, so
            // null is passed for both.
            this.toolStripBuscar_Click(null, null);
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            // The grid is single-select, so GetIdSeleccionado's SelectedRows[0] is the only
            // selected row; this check stops it from indexing an empty collection.
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                // False moves the row up and true (in toolStripAbajo_Click) moves it down; the
                // grid position only follows when the service returns true.
                if (MyWSGeneral.CambiaOrden("Jefaturas", "Jpt", this.GetIdSeleccionado(), false))
                {
                    bS.PositionSource--;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    this.toolStripBuscar_Click(null, null);
                }
            }
        }
        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                if (MyWSGeneral.CambiaOrden("Jefaturas", "Jpt", this.GetIdSeleccionado(), true))
                {
                    bS.PositionSource++;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    this.toolStripBuscar_Click(null, null);
                }
            }
        }
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                if (ShowWarning.Show("¿Está seguro de dar de baja?", true) ==  System.Windows.Forms.DialogResult.OK)
                {
                    int id = this.GetIdSeleccionado();
                    // Id 1 is never deactivated and gets a warning instead; any other id is
                    // deactivated on the service and the list is reloaded.
                    if (id != 1)
                    {
                        WSCliente.WS.Servicios.MyWSExamenes.DesactivaJefaturas(id);
                        this.toolStripBuscar_Click(sender, e);
                    } else
                    {
                        ShowWarning.Show("No se puede quitar");
                    }
                }
            }
        }
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            Jefaturas detalles = new Jefaturas();
            detalles.Id = 0;
            detalles.CargarDatos();
            detalles.ShowDialog(this);
            detalles.Close();
            detalles.Dispose();
            // The list is reloaded even when the dialog was cancelled, because the DialogResult is
            // not checked.
            this.toolStripBuscar_Click(sender, e);
        }
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Reuses the double-click path; that handler never reads its event args, so null is
            // passed.
            this.dataGridView1_CellDoubleClick(sender, null);
        }
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            bS.DataSource = MyWSUtilidades.getDataSetBusquedaJefaturas();
            // The fetched data set's table is named "Table", the same member that
            // Jefaturas.CargarDatos binds to.
            bS.DataMember = "Table";
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                Jefaturas detalles = new Jefaturas();
                detalles.Id = this.GetIdSeleccionado();
                detalles.CargarDatos();
                detalles.ShowDialog(this);
                detalles.Close();
                detalles.Dispose();
                this.toolStripBuscar_Click(sender,e);
            }
        }
        private int GetIdSeleccionado()
        {
            DataRowView view = this.dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
            // Reads the JptId column from the data row behind the selected grid row and converts
            // it to int.
            return Convert.ToInt32(view["JptId"]);
        }
    }
}
