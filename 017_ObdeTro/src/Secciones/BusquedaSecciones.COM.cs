/*
 * Shows the sections returned by a web service in a read-only grid bound through bS, and lets the
 * user edit a section, move it up or down in the order, view its tracking, print the list, or
 * accept to close with OK. Loading the form runs the search. After an edit, and after each
 * successful reorder, the whole dataset is fetched again. Row actions first check that bS has a
 * DataMember and that a row is selected, then take the section id from GetIdSeleccionado.
 */
using System;
using RalriRia.ToolStripControls;
using System.Windows.Forms;
using System.Data;

namespace ObdeTro.Secciones
{
    public partial class BusquedaSecciones : RalriRia.Formularios.GnFormBase
    {
        #region Variables de la clase

        private bool painted = false;

        #endregion

        #region Constructores de la clase

        public BusquedaSecciones()
        {
            InitializeComponent();

			// Se asinga el procedimiento de impresión del stoolstriprint para que lance el 
			// gestor de informes.
			gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

			// El botón de Seguimiento sólo se muestra con el privilegio correspondiente.
			SeguimientoStripButton.Visible = Privilegios.GetPrivilegios(56);
		}

        #endregion

        #region Métodos privados de la clase

        private void BusquedaSecciones_Load(object sender, EventArgs e)
        {
            // The search runs with null arguments, so the grid is filled as soon as the form
            // opens.
            toolStripBuscar_Click(null, null);
        }

        #endregion

        #region Métodos protegidos de la clase

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

		// Procedimiento de impresión que el constructor asigna al botón
		// gnToolStripButtonImprimir1 con AsignaProcedimientoImpresion:
		// imprime el listado de secciones.
		private void toolStripImprimir_Click(object sender, EventArgs e)
		{
			new ClsReportes(sender).Secciones();
		}

        private void SeguimientostoolStripButton_Click(object sender, EventArgs e)
        {
            // DataMember is set only once toolStripBuscar_Click has run. A selected row is
            // required because GetIdSeleccionado reads SelectedRows[0].
            if ((bS.DataMember != string.Empty)
                && (dataGridView1.SelectedRows.Count > 0))
            {
                DataSet pDataSet = (DataSet)bS.DataSource;
                // Opens the modal tracking search for the selected section's id, then closes and
                // disposes it.
                BusquedaSeguimiento busqSeguimientoForm = new BusquedaSeguimiento(
                      WSCliente.WS.Enumerados.EnumeradosSeguimientos.typeObjectSecciones, GetIdSeleccionado());
                busqSeguimientoForm.ShowDialog(this);
                busqSeguimientoForm.Close();
                busqSeguimientoForm.Dispose();
            }
        }

        #endregion

        #region Métodos privados de la clase

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Reuses the double-click handler with a null e, which works because that handler
            // never reads e.
            dataGridView1_CellDoubleClick(sender, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            painted = false;
            // Each search replaces the data source with a new dataset. DataMember is then set to
            // "Table" so the grid shows that table of the dataset.
            bS.DataSource = WSCliente.WS.Servicios.MyWSSecciones.getDataSetBusquedaSecciones();
            bS.DataMember = "Table";
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((bS.DataMember != string.Empty)
                && (dataGridView1.SelectedRows.Count > 0))
            {
                Secciones frmUpdate = new Secciones();
                DataSet pDataSet = (DataSet)bS.DataSource;
                int Index = bS.PositionSource;
                // Id is set before CargarDatos is called.
                frmUpdate.Id = GetIdSeleccionado();
                frmUpdate.CargarDatos();
                frmUpdate.ShowDialog(this);
                frmUpdate.Close();
                frmUpdate.Dispose();
                // The list is reloaded whatever the dialog returned, so changes to the section are
                // shown.
                toolStripBuscar_Click(sender, e);
            }
        }

        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            if ((bS.DataMember != string.Empty)
                && (dataGridView1.SelectedRows.Count > 0))
            {
                // false asks for a move up and the Abajo handler passes true. The position and
                // selection change only when the service returns true. For example, a row at
                // position 3 moves to 2, and row 2 is selected before the reload.
                if (WSCliente.WS.Servicios.MyWSGeneral.CambiaOrden("Secciones", "Sec", GetIdSeleccionado(), false))
                {
                    bS.PositionSource--;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    toolStripBuscar_Click(null, null);
                }
            }
        }

        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            if ((bS.DataMember != string.Empty)
                && (dataGridView1.SelectedRows.Count > 0))
            {
                if (WSCliente.WS.Servicios.MyWSGeneral.CambiaOrden("Secciones", "Sec", GetIdSeleccionado(), true))
                {
                    bS.PositionSource++;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    toolStripBuscar_Click(null, null);
                }
            }
        }

        private int GetIdSeleccionado()
        {
            // With MultiSelect off, at most one row can be selected. Convert.ToInt32 accepts any
            // numeric type for SecId.
            return Convert.ToInt32((dataGridView1.SelectedRows[0].DataBoundItem as DataRowView)["SecId"]);
        }
			
        #endregion

    }
}
