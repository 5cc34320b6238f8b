/*
 * Loads groups of sections from a web service into a read-only grid and lets the user add, edit,
 * deactivate and reorder them. Each action that changes data ends by calling
 * toolStripBuscar_Click, which reloads the whole dataset into bS under the "Table" member. The
 * other handlers act only when DataMember is set and a row is selected. Adding and editing go
 * through a modal GrpSecciones dialog, keyed by the id read from the selected row's GrSId field.
 */
namespace ValdaRio.Maestras.Autoescuelas
{
    #region Using Directives

    using System;
    using System.Windows.Forms;

    using RalriRia;
    using RalriRia.Formularios;
    using RalriRia.ShowControl;

    using static WSCliente.WS.Servicios;

    #endregion

    public partial class BusquedaGrpSecciones : GnFormBase
    {
        private bool painted;

        #region Constructor

        public BusquedaGrpSecciones()
        {
            this.InitializeComponent();
            // Loads the list at construction, so the form opens already filled.
            this.toolStripBuscar_Click(null, null);
        }

        #endregion
        #region Toolbar Events
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            // False asks the service to move the row up; only on success is the position lowered
            // and that row selected, for example from position 3 to 2, before the list is
            // reloaded.
            if ((this.bS.DataMember != string.Empty) & (this.dataGridView1.SelectedRows.Count > 0))
                if (MyWSGeneral.CambiaOrden("GrpSecciones", "GrS", this.GetSelectedId(), false))
                {
                    this.bS.PositionSource--;

                    this.dataGridView1.Rows[this.bS.PositionSource].Selected = true;
                    this.toolStripBuscar_Click(null, null);
                }
        }

        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            if ((this.bS.DataMember != string.Empty) & (this.dataGridView1.SelectedRows.Count > 0))
                if (MyWSGeneral.CambiaOrden("GrpSecciones", "GrS", this.GetSelectedId(), true))
                {
                    // True asks the service to move the row down, then the position is raised by
                    // one before the reload.
                    this.bS.PositionSource++;
                    this.dataGridView1.Rows[this.bS.PositionSource].Selected = true;
                    this.toolStripBuscar_Click(null, null);
                }
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if ((this.bS.DataMember != string.Empty) & (this.dataGridView1.SelectedRows.Count > 0))
            {
                if (ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {
                    int id = this.GetSelectedId();

                    // Id 1 is refused with a warning and no reload; any other id is deactivated
                    // through the service and the list is then refreshed.
                    if (id == 1)
                    {
                        ShowWarning.Show("No se puede quitar");
                        return;
                    }
                    else
                        MyWSUtilidades.DesactivaGrpSecciones(id);

                    this.toolStripBuscar_Click(sender, e);
                }
            }
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            GrpSecciones f1 = new GrpSecciones();
            // Gets 0 instead of a row id, so no row needs to be selected here.
            f1.Id = 0;
            f1.CargarDatos();
            f1.ShowDialog(this);
            // The dialog is closed and disposed once ShowDialog returns, and the grid is reloaded
            // whatever the dialog's result was.
            f1.Close();
            f1.Dispose();
            this.toolStripBuscar_Click(sender, e);
        }

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Shares the double-click path; null is passed for the cell arguments, which that
            // handler only forwards to the reload.
            this.dataGridView1_CellDoubleClick(sender, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            this.painted = false;
            // Replaces the data source on every call; the grid columns bind to GrSNombre and
            // GrSActivo in that table.
            bS.DataSource = MyWSSecciones.getDataSetBusquedaGrpSecciones(); 
            this.bS.DataMember = "Table";
        }
        #endregion

        #region DataEvents

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((this.bS.DataMember != string.Empty) & (this.dataGridView1.SelectedRows.Count > 0))
            {
                GrpSecciones f1 = new GrpSecciones();
                f1.Id = this.GetSelectedId();
                f1.CargarDatos();
                f1.ShowDialog(this);
                f1.Close();
                f1.Dispose();
                this.toolStripBuscar_Click(sender, e);
            }
        }
        private int GetSelectedId()
        {
            // Returns -1 when no row is selected.
            if (this.dataGridView1.SelectedRows.Count == 0)
                return -1;

            // The id comes from the GrSId field of the bound DataRowView, which has no column of
            // its own in the grid.
            var drv = this.dataGridView1.SelectedRows[0].DataBoundItem as System.Data.DataRowView;
            return Convert.ToInt32(drv["GrSId"]);
        }

        #endregion

    }
}
