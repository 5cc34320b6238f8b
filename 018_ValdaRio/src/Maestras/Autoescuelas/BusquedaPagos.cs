/*
 * Shows the Pagos entries in a read-only grid bound through bS and drives their maintenance from
 * the toolbar. Every action that changes data calls toolStripBuscar_Click afterwards, which goes
 * through Filtros and Buscar to reload the grid using the current combo and name filters. The up
 * and down moves also select the moved entry again and set _ordenCambiado. When the form closes,
 * ReOrdenar reads that flag and may send the full order to the server.
 */
using static WSCliente.WS;
using DatosCompartidos.Modelos;
using DatosCompartidos.Modelos.Enums;
using RalriRia.ShowControl;
using static WSCliente.WS.Servicios;
using RalriRia.Formularios;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WSCliente.WSGeneral;


namespace ValdaRio.Maestras.Autoescuelas
{
    public partial class BusquedaPagos : GnFormBase
    {
        /// <summary>
        /// This flag is set only after CambiaOrden succeeds and is never cleared, so any successful
        /// move during this session makes closing the form send the order.
        /// </summary>
        private bool _ordenCambiado = false;
        public BusquedaPagos()
        {
            InitializeComponent();
            // The grid is filled as soon as the form is built, using the designer's default combo
            // index 1 and an empty name filter.
            toolStripBuscar_Click(null, null);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            Filtros();
        }
        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            // DataMember is non-empty only once Buscar has bound a result. A selected row is
            // required because GetIdSeleccionado reads SelectedRows[0] and would throw without
            // one.
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                // The Id is captured before the reload rebinds the grid, so that the same entry
                // can be selected again afterwards.
                int Id = GetIdSeleccionado();
                if (MyWSGeneral.CambiaOrden("Pagos", "Pag", Id, false))
                {
                    toolStripBuscar_Click(null, null);
                    SeleccionarFilaPorPagoId(Id);
                    _ordenCambiado = true;
                }
            }
        }
        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                int Id = GetIdSeleccionado();
                if (MyWSGeneral.CambiaOrden("Pagos", "Pag", Id, true))
                {
                    toolStripBuscar_Click(null, null);
                    SeleccionarFilaPorPagoId(Id);
                    _ordenCambiado = true;
                }
            }
        }
        private void toolStripDefecto_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                int Id = GetIdSeleccionado();
                // Unlike the up and down moves, this reloads the grid without selecting the entry
                // again.
                if (MyWSGeneral.CambiaDefecto("Pagos", "Pag", Id))
                {
                    toolStripBuscar_Click(null, null);
                }
            }
        }
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            // Because of the short-circuit, the confirmation dialog appears only when data is
            // loaded and a row is selected.
            if (bS.DataMember != string.Empty &&
                dataGridView1.SelectedRows.Count > 0 &&
                ShowWarning.Show("¿Está seguro de dar de baja?", true) ==
                DialogResult.OK)
            {
                int Id = GetIdSeleccionado();
                // Whatever DesactivaPagos returns is not checked, and the grid is reloaded in
                // every case.
                MyWSConta.DesactivaPagos(Id);
                toolStripBuscar_Click(sender, e);
            }

        }
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            Pagos frm = new Pagos();
            // A new entry is opened with Id 0, while editing passes the Id of the selected row.
            frm.Id = 0;
            frm.CargarDatos();
            frm.ShowDialog(this);
            frm.Close();
            frm.Dispose();
            toolStripBuscar_Click(sender, e);

        }
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Passing null event args here is harmless, because the double-click handler forwards
            // e only to the search handler, which ignores it.
            dataGridView1_CellDoubleClick(sender, null);
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                Pagos frm = new Pagos();
                frm.Id = GetIdSeleccionado();
                frm.CargarDatos();
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
                toolStripBuscar_Click(sender, e);
            }
        }


        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are only written to the console, and e.ThrowException is left as
            // the grid set it.
            Console.WriteLine($"Error en la celda ({e.RowIndex}, {e.ColumnIndex}): {e.Exception.Message}");
        }
        private void BusquedaPagos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result of ReOrdenar is ignored, and the close is never cancelled.
            ReOrdenar();
        }
        /// <summary>
        /// Devuelve el ID seleccionado
        /// </summary>
        private int GetIdSeleccionado()
        {
            DataRowView dataRow = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
            // This reads the PagId column of the bound DataRowView. Every caller first checks that
            // SelectedRows.Count is greater than 0.
            return Convert.ToInt32(dataRow["PagId"]);
        }

        private void Buscar(TipoActivo tipoActivo, string like)
        {
            bS.DataSource = MyWSUtilidades.getDataSetBusquedaPagos((int)tipoActivo, like);
            bS.DataMember = "Table";
        }

        private void Filtros()
        {
            if (comboActivo.SelectedIndex == 0)
            {
                Buscar(TipoActivo.Todos, gnTextBoxNombre.Text);
            }
            else if (comboActivo.SelectedIndex == 1)
            {
                Buscar(TipoActivo.Activos, gnTextBoxNombre.Text);
            }
            else if (comboActivo.SelectedIndex == 2)
            {
                Buscar(TipoActivo.DeBaja, gnTextBoxNombre.Text);
            }
        }

        /// <summary>
        /// Sends the order of all entries, as returned by an unfiltered search, to the server only
        /// if an up/down move succeeded in this session; otherwise it returns false without a call.
        /// Row i is saved with Orden i + 1, so three rows become orders 1, 2 and 3.
        /// </summary>
        private bool ReOrdenar()
        {
            if (!_ordenCambiado)
            {
                return false;
            }

            List<FormasPagoOrdenado> lista = new List<FormasPagoOrdenado>();
            // The grid may show a filtered subset, so every entry is read again without filters.
            var datos = MyWSUtilidades.getDataSetBusquedaPagos((int)TipoActivo.Todos, string.Empty);
            DataTable tabla = datos.Tables["Table"];
            // The order is taken from the order in which the server returns the rows, not from
            // what the grid currently shows.
            for (int i = 0; i < tabla.Rows.Count; i++)
            {
                DataRow dataRow = tabla.Rows[i];
                lista.Add(new FormasPagoOrdenado
                {
                    PagId = Convert.ToInt32(dataRow["PagId"]),
                    Orden = i + 1
                });
            }

            return MyWSGeneral.OrdenarFormasPago(lista.ToArray());
        }

        private void SeleccionarFilaPorPagoId(int pagoId)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Rows with no bound DataRowView are skipped, so only rows that carry data are
                // compared by PagId.
                var rowView = row.DataBoundItem as DataRowView;
                if (rowView != null && Convert.ToInt32(rowView["PagId"]) == pagoId)
                {
                    row.Selected = true;
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // The first visible cell becomes CurrentCell so that the current row
                        // follows the selection.
                        if (cell.Visible)
                        {
                            dataGridView1.CurrentCell = cell;
                            break;
                        }
                    }

                    // The row index is checked against RowCount before scrolling, so that the
                    // matched row is shown at the top of the grid.
                    if (row.Index >= 0 && row.Index < dataGridView1.RowCount)
                    {
                        dataGridView1.FirstDisplayedScrollingRowIndex = row.Index;
                    }
                    break;
                }
            }
        }

    }
}
