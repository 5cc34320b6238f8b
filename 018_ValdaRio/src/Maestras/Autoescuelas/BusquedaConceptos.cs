/*
 * Lists conceptos that match a name in a read-only grid and handles their upkeep. New and edit
 * open a Conceptos form and search again when it closes. Baja saves a copy of the selected row
 * with ConActivo set to false. The arrow buttons ask the server to move the selected concepto and
 * search again if it moved. Every action reads the selection through the binding source bS that
 * toolStripBuscar_Click fills, so the constructor runs that search once before the form is shown.
 */
namespace ValdaRio.Maestras.Autoescuelas
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ObdeTro;
    using RalriRia.Formularios;
    using RalriRia.ShowControl;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Lista de conceptos (Configuración autoescuela): alta y modificación con Conceptos, orden y
    /// baja. No hay método de baja de conceptos: la baja graba ConActivo = false.
    /// </summary>
    public class BusquedaConceptos : GnFormBase
    {
        /// <summary>
        /// Holds the search result; its DataMember is only non-empty after toolStripBuscar_Click
        /// has bound the table, and the action handlers check that before they touch the selection.
        /// </summary>
        private readonly GBindingSource bS = new GBindingSource();
        private readonly RalriRia.TextBoxes.GnTextBox textNombre = new RalriRia.TextBoxes.GnTextBox { Label = "Nombre", Dock = DockStyle.Top };
        private readonly DataGridView dataGridView1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };

        public BusquedaConceptos()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var buscar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            var alta = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            var modificar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            var baja = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            var arriba = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir();
            var abajo = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar();
            var imprimir = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, buscar, alta, modificar, baja, arriba, abajo, imprimir });
            aceptar.Click += (s, e) => Close();
            buscar.Click += toolStripBuscar_Click;
            alta.Click += toolStripAlta_Click;
            // Edit shares the double-click handler; the null event arguments are never read there,
            // only passed on to the search, which ignores them.
            modificar.Click += (s, e) => dataGridView1_CellDoubleClick(s, null);
            baja.Click += toolStripBaja_Click;
            arriba.Click += (s, e) => CambiaOrden(false);
            abajo.Click += (s, e) => CambiaOrden(true);
            imprimir.AsignaProcedimientoImpresion((s, e) => new ClsReportes(s).Conceptos());
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            dataGridView1.DataSource = bS;
            // The grid is added first and the toolbar last: docking works from the last added
            // control, so the toolbar takes the top edge, the name box sits below it and the grid
            // fills the rest.
            Controls.Add(dataGridView1);
            Controls.Add(textNombre);
            Controls.Add(barra);
            Text = "Conceptos";
            ClientSize = new System.Drawing.Size(1100, 500);
            toolStripBuscar_Click(null, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            // The name is trimmed before it is sent, so a box holding only spaces searches the
            // same as an empty one.
            bS.DataSource = MyWSAlumnos.getDataSetBusquedaConceptos(0, textNombre.Text.Trim());
            bS.DataMember = "Table";
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            Conceptos frm = new Conceptos();
            frm.Id = 0;
            // Id 0 opens Conceptos for a new concepto; the list is searched again afterwards
            // whatever the dialog returned.
            frm.CargarDatos();
            frm.ShowDialog(this);
            frm.Close();
            frm.Dispose();
            toolStripBuscar_Click(sender, e);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                Conceptos frm = new Conceptos();
                frm.Id = GetIdSeleccionado();
                frm.CargarDatos();
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
                toolStripBuscar_Click(sender, e);
            }
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0
                && ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
            {
                DataRow fila = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row;
                DataSet ds = new DataSet();
                // Clone copies only the columns and ImportRow copies the row with its values and
                // state, so the DataSet sent holds this one row and not the whole list.
                DataTable t = fila.Table.Clone();
                t.ImportRow(fila);
                t.Rows[0]["ConActivo"] = false;
                ds.Tables.Add(t);
                new WSDal("Conceptos").setDataSet(ds);
                DatosCompartidos.Caches.GetConceptos(true);
                toolStripBuscar_Click(sender, e);
            }
        }

        private void CambiaOrden(bool bajar)
        {
            // The && order keeps the server call from running without a selection; the list is
            // reloaded only when CambiaOrden returns true, and the abajo button passes bajar as
            // true.
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0
                && MyWSGeneral.CambiaOrden("Conceptos", "Con", GetIdSeleccionado(), bajar))
            {
                toolStripBuscar_Click(null, null);
            }
        }

        private int GetIdSeleccionado()
        {
            DataRowView view = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
            // Callers check SelectedRows.Count first, because index 0 would throw with no
            // selection; ConId is the value used as Id for Conceptos and for CambiaOrden.
            return Convert.ToInt32(view["ConId"]);
        }
    }
}
