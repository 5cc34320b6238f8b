/*
 * Lists tariffs in a grid, filtered by active state and name, and lets the user add, edit,
 * deactivate, reorder, mark as default, propagate, bulk-edit and print them. The constructor runs
 * the first search. Each action that changes data calls a web service and then reruns the search
 * through toolStripBuscar_Click, Filtros and Buscar, which rebind bS to the "Table" member of the
 * returned DataSet. The selected row's TarId and TarPropagar are read from its bound DataRowView.
 * The propagate button is shown only when the application feature is enabled; otherwise the
 * Propagado column is removed.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos.Enums;
using ValdaRio.Properties;
using RalriRia;
using RalriRia.Clases;
using RalriRia.Formularios;
using ObdeTro;
using static WSCliente.WS.Servicios;
using System;
using System.Data;
using System.Windows.Forms;
using ShowControl = RalriRia.ShowControl;

namespace ValdaRio.Tarifas
{
    public partial class BusquedaTarifas : GnFormBase
    {
        private bool painted = false;

        public BusquedaTarifas()
        {
            InitializeComponent();

            // The first load runs before the form is shown. The combo starts at index 1
            // ("Activos") and the name box starts empty, so the first list shows only active
            // tariffs, unfiltered by name.
            toolStripBuscar_Click(null, null);

            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(new EventHandler(toolStripImprimir_Click));

            toolStripPropagar.Visible = false;
            // When the feature is off, the column is removed by its name, "Propagado", so the grid
            // never shows TarPropagar and the propagate button stays hidden.
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Tarifas_PropagacionBranelin))
            {
                toolStripPropagar.Visible = true;
            }
            else
                dataGridView1.Columns.Remove("Propagado");
        }

        #region Evento

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Setting OK before closing lets a caller that used ShowDialog tell acceptance apart
            // from a plain close.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Realiza la consulta con el filtro seleccionado
        /// </summary>
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            Filtros();
        }

        private void toolStripPropagar_Click(object sender, EventArgs e)
        {
            // Returns unless the privilege check passes. A selected row is also required because
            // GetSelectedId and IsPropagado read SelectedRows[0].
            if (!Privilegios.ShowPrivilegios(152))
                return;

            if (dataGridView1.SelectedRows.Count == 0)
                return;

            int tarId = GetSelectedId();
            // The row's current TarPropagar value is sent with its id. The list reloads only when
            // the service returns true, which also refreshes the Propagado icon.
            bool isPropagado = IsPropagado();
            if (MyWSUtilidades.UpdateTarifasPropagacion(tarId, isPropagado))
                toolStripBuscar_Click(null, null);
        }

        private void toolStripRefrescar_Click(object sender, EventArgs e)
        {
            // Id 0, shown as "Todas las tarifas", opens the bulk price edit for all tariffs. The
            // dialog is closed and disposed once ShowDialog returns.
            ModiBloque modiBloque = new ModiBloque();
            modiBloque.Id = 0;
            modiBloque.labelTarifa.Text = "Todas las tarifas";
            modiBloque.CargarDatos();
            modiBloque.ShowDialog(this);
            modiBloque.Close();
            modiBloque.Dispose();
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            new ClsReportes(sender).Tarifas();
        }

        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            // An empty DataMember means no search has bound data yet. The selection check keeps
            // GetSelectedId from indexing an empty collection.
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                if (MyWSGeneral.CambiaOrden("Tarifas", "Tar", GetSelectedId(), false))
                {
                    // The selection follows the moved row. For example, a row at position 3 moves
                    // to 2, and row 2 is selected before the reload.
                    bS.PositionSource--;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    toolStripBuscar_Click(null, null);
                }
            }
        }

        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                // Passing true moves the tariff down one place, so the position is incremented,
                // for example from 3 to 4.
                if (MyWSGeneral.CambiaOrden("Tarifas", "Tar", GetSelectedId(), true))
                {
                    bS.PositionSource++;
                    dataGridView1.Rows[bS.PositionSource].Selected = true;
                    toolStripBuscar_Click(null, null);
                }
            }
        }

        private void gnToolStripButtonPorDefecto_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                // After the service marks the selected tariff as the default, the reload refreshes
                // the ColDefecto check icons.
                if (MyWSGeneral.CambiaDefecto("Tarifas", "Tar", GetSelectedId()))
                    toolStripBuscar_Click(null, null);
            }
        }

        /// <summary>
        /// Realiza un borrado lógico del registro seleccionado
        /// </summary>
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                // The tariff is deactivated only after the user confirms with OK. The result of
                // DesactivaTarifas isn't checked, and the list reloads anyway.
                if (ShowControl.ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {
                    int id = GetSelectedId();
                    MyWSConta.DesactivaTarifas(id);
                    toolStripBuscar_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Realizar el alta de una tarifa
        /// </summary>
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            Tarifas ficha = new Tarifas();
            // Id 0 together with the "AltaTarifa" tag opens the Tarifas form for a new record. The
            // list reloads after the form closes.
            ficha.Id = 0;
            ficha.CargarDatos();
            ficha.Tag = "AltaTarifa";
            ficha.ShowDialog(this);
            ficha.Close();
            ficha.Dispose();
            toolStripBuscar_Click(sender, e);
        }

        /// <summary>
        /// Método que se encarga de abrir el formulario para realizar la modificación
        /// de la tarifa seleccionada
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Null event args are passed; the double-click handler never reads them.
            dataGridView1_CellDoubleClick(sender, null);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                int id = GetSelectedId();

                Tarifas ficha = new Tarifas();
                ficha.Id = id;
                ficha.CargarDatos();
                ficha.ShowDialog(this);
                ficha.Close();
                ficha.Dispose();
                toolStripBuscar_Click(sender, e);
            }
        }

        #endregion

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {

                // Shows "Despropagar" when the selected row is already propagated, so the button's
                // caption names the action it would take.
                if (IsPropagado())
                    toolStripPropagar.Text = "Despropagar";
                else
                    toolStripPropagar.Text = "Propagar";
            }
        }

        private int GetSelectedId()
        {
            // Rows are DataRowView because bS is bound to a DataSet table. Convert.ToInt32 turns
            // the TarId column value into an int.
            DataRowView rw = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;

            return Convert.ToInt32(rw["TarId"]);
        }

        private bool IsPropagado()
        {
            DataRowView rw = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;

            return Convert.ToBoolean(rw["TarPropagar"]);
        }

        #region Método

        /// <summary>
        /// Método que se encarga de realizar la consulta con el filtro seleccionado
        /// y de volcar los registros obtendidos en el dataGridView
        /// </summary>
        private void Buscar(TipoActivo tipoActivo, string like)
        {
            painted = false;
            // DataSource is set before DataMember, because the "Table" member can only be resolved
            // once the DataSet is in place.
            bS.DataSource = MyWSAlumnos.getDataSetBusquedaTarifas((int)tipoActivo, like);
            bS.DataMember = "Table";
        }

        /// <summary>
        /// Método que se encarga de recoger la selecciona del combo
        /// </summary>
        private void Filtros()
        {
            if (comboActivo.SelectedIndex == 0)
            {
                Buscar(TipoActivo.Todos, gnTextBoxNombre.Text);
            }
            else if (comboActivo.SelectedIndex == 1)
            {
                Buscar(TipoActivo.Activo, gnTextBoxNombre.Text);
            }
            else if (comboActivo.SelectedIndex == 2)
            {
                Buscar(TipoActivo.Baja, gnTextBoxNombre.Text);
            }
        }

        #endregion

    }
}
