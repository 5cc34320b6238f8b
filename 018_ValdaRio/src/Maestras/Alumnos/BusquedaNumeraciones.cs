/*
 * Lists numeraciones from a web service in a read-only grid, with toolbar actions to add, edit,
 * deactivate, reorder and print them. Each change goes either through a web service call or
 * through a modal Numeraciones dialog, and then toolStripBuscar_Click reloads the whole data set
 * into bS. The row handlers first check that bS.DataMember is set and a row is selected, and
 * GetIdSeleccionado reads NumId from that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.Formularios;
using RalriRia.Grid;
using RalriRia.ShowControl;
using ObdeTro;

namespace ValdaRio.Maestras.Alumnos
{
    public partial class BusquedaNumeraciones : GnFormBase
    {
        public BusquedaNumeraciones()
        {
            InitializeComponent();

            // The designer gives the print button no Click handler, so its handler is registered
            // here instead.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
            // Loads the grid during construction, so the form opens with data already shown.
            toolStripBuscar_Click(null, null);
        }

        private bool painted = false;
        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            new ClsReportes(sender).Numeraciones();
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                // The last argument sets the direction: false here and true in
                // toolStripAbajo_Click.
                if (WSCliente.WS.Servicios.MyWSGeneral.CambiaOrden("Numeraciones", "Num", GetIdSeleccionado(), false))
                {
                    // Shifts the binding position to follow the moved row, so position 3 becomes
                    // 2.
                    bS.PositionSource = bS.PositionSource - 1;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    toolStripBuscar_Click(null, null);
                }
            }
        }
        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                if (WSCliente.WS.Servicios.MyWSGeneral.CambiaOrden("Numeraciones", "Num", GetIdSeleccionado(), true))
                {
                    bS.PositionSource = bS.PositionSource + 1;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    toolStripBuscar_Click(null, null);
                }
            }
        }
        private void toolStripDefecto_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                // The grid is reloaded only when the service reports success.
                if (WSCliente.WS.Servicios.MyWSGeneral.CambiaDefecto("Numeraciones", "Num", GetIdSeleccionado()))
                {
                    toolStripBuscar_Click(null, null);
                }
            }
        }
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                int id = GetIdSeleccionado();
                // An id of zero or less is ignored, and no prompt is shown.
                if (id <= 0) return;
                if (ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {
                    // These two service calls run in this order, and the grid is reloaded after
                    // both.
                    WSCliente.WS.Servicios.MyWSUtilidades.DeleteNumSecciones(id);
                    WSCliente.WS.Servicios.MyWSUtilidades.DesactivaNumeraciones(id);
                    toolStripBuscar_Click(sender, e);
                }
            }
        }
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            // Opens the same dialog used for editing, but with Id set to int.MaxValue instead of a
            // selected NumId.
            var frmNum = new Numeraciones
            {
                Id = int.MaxValue
            };
            frmNum.CargarDatos();
            frmNum.ShowDialog(this);
            frmNum.Close();
            frmNum.Dispose();
            toolStripBuscar_Click(sender, e);
        }
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Passes null event args, because the double-click handler reads only the selected
            // row.
            dataGridView1_CellDoubleClick(sender, null);
        }
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            painted = false;
            // Replaces the whole data source. Setting DataMember to "Table" picks the table inside
            // the returned set, and it also makes the non-empty check in the other handlers pass.
            bS.DataSource = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetBusquedaNumeraciones();
            bS.DataMember = "Table";
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                var frmNum = new Numeraciones
                {
                    Id = GetIdSeleccionado()
                };
                frmNum.CargarDatos();
                frmNum.ShowDialog(this);
                frmNum.Close();
                frmNum.Dispose();
                toolStripBuscar_Click(sender, e);
            }
        }

        private int GetIdSeleccionado()
        {
            // Expects at least one selected row, which the callers check first. With MultiSelect
            // off, at most one row can be selected.
            var selectedRow = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
            return Convert.ToInt32(selectedRow["NumId"]);
        }
    }
}
