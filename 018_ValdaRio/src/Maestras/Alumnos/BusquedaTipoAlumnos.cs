/*
 * Lists the student types from a web service in a read-only grid bound to the binding source bS.
 * The toolbar actions (new, modify, deactivate, move, default, propagate) each call a service and
 * then reload the whole list through toolStripBuscar_Click. Two helpers read TipId and TipPropagar
 * from the selected row's DataRowView, so most handlers first check for a non-empty DataMember and
 * at least one selected row. Propagation appears only when the application flag 170 is on.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using RalriRia.ToolStripControls.ToolStripButtons;
using ObdeTro;
using WSCliente;
using static WSCliente.WS.Servicios;
using ApAutoescuela = DatosCompartidos.ApAutoescuela;

namespace ValdaRio.Maestras.Alumnos;

public partial class BusquedaTipoAlumnos : GnFormBase
{
    /// <summary>
    /// The Propagar button starts hidden. With the propagation flag on it is shown; otherwise the
    /// Propagado column is removed, so the grid shows nothing about propagation.
    /// </summary>
    public BusquedaTipoAlumnos()
    {
        InitializeComponent();
        this.toolStripPropagar.Visible = false;
        gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela._170_PROPAGA_TIP_ALUMNOS))
        {
            toolStripPropagar.Visible = true;
        }
        else
            this.dataGridView1.Columns.Remove("Propagado");
    }

    /// <summary>
    /// Needs privilege 152. A type can be propagated only when its rate appears in the rate search
    /// with TarPropagar true. The new state is the inverse of the current one: a propagated type is
    /// sent false, any other true. The list is reloaded only when the service reports success.
    /// </summary>
    private void toolStripPropagar_Click(object sender, EventArgs e)
    {
        if (!Privilegios.ShowPrivilegios(152)) return;
        // The type's own rate (TipTarId); a type with none matches no rate.
        object tipTarId = (this.dataGridView1.SelectedRows[0].DataBoundItem as DataRowView)["TipTarId"];
        int TarId = tipTarId == DBNull.Value ? 0 : Convert.ToInt32(tipTarId);
        var Busqueda = WS.Servicios.MyWSAlumnos.getDataSetBusquedaTarifas(0, "").Tables[0];
        var r1 = Busqueda.AsEnumerable()
            .Where(dr => (int)dr["TarId"] == TarId && (bool)dr["TarPropagar"]);
        // Mono has no AsDataView over a row query: the matching rows as a list.
        var vBusqueda = r1.ToList();
        if (vBusqueda.Count == 0)
        {
            ShowWarning.Show("La tarifa de este alumno no ha sido propagada." +
                             Environment.NewLine +
                             "Propague primero la tarifa antes de propagar el tipo de alumno");
            return;
        }
        var TipId = GetIdSeleccionado();
        var Estado = !IsPropagado();
        if (MyWSUtilidades.UpdateTiposAlumnoPropagacion(TipId, Estado))
        {
            this.toolStripBuscar_Click(null, null);
        }
    }

    private void toolStripImprimir_Click(object sender, EventArgs e)
    {
        new ClsReportes(sender).TipoAlumnos();
    }

    private void toolStripAceptar_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// The position moves only if the service accepts the change. For example, a row at position 3
    /// moves to 2, that grid row is selected, and then the list is reloaded from the server.
    /// </summary>
    private void toolStripArriba_Click(object sender, EventArgs e)
    {
        if ((this.bS.DataMember == string.Empty) || (this.dataGridView1.SelectedRows.Count <= 0)) return;
        if (!WS.Servicios.MyWSGeneral.CambiaOrden("TipoAlumnos", "Tip", this.GetIdSeleccionado(), false)) return;
        this.bS.PositionSource--;
        this.dataGridView1.Rows[bS.PositionSource].Selected = true;
        this.toolStripBuscar_Click(null, null);
    }

    /// <summary>
    /// Mirrors toolStripArriba_Click but passes true to CambiaOrden and moves the position forward
    /// by one.
    /// </summary>
    private void toolStripAbajo_Click(object sender, EventArgs e)
    {
        if ((this.bS.DataMember == string.Empty) || (this.dataGridView1.SelectedRows.Count <= 0)) return;
        if (!WS.Servicios.MyWSGeneral.CambiaOrden("TipoAlumnos", "Tip", this.GetIdSeleccionado() , true )) return;
        this.bS.PositionSource++;
        this.dataGridView1.Rows[bS.PositionSource].Selected = true;
        this.toolStripBuscar_Click(null, null);
    }

    /// <summary>
    /// Marks the selected type as the default; the reload shows the result in the Defecto column.
    /// </summary>
    private void toolStripDefecto_Click(object sender, EventArgs e)
    {
        if ((this.bS.DataMember == string.Empty) || (this.dataGridView1.SelectedRows.Count <= 0)) return;
        if (!WS.Servicios.MyWSGeneral.CambiaDefecto("TipoAlumnos", "Tip", GetIdSeleccionado())) return;
        toolStripBuscar_Click(null, null);
    }

    private void toolStripBaja_Click(object sender, EventArgs e)
    {
        if ((this.bS.DataMember == string.Empty) || (this.dataGridView1.SelectedRows.Count <= 0)) return;
        // Nothing happens unless the user confirms. The deactivation result is not checked, and
        // the list is reloaded regardless.
        if (ShowWarning.Show("¿Está seguro de dar de baja?",true ) != DialogResult.OK) return;
        var id = this.GetIdSeleccionado();
        MyWSAlumnos.DesactivaTipoAlumnos(id);
        this.toolStripBuscar_Click(sender, e);
    }

    private void toolStripAlta_Click(object sender, EventArgs e)
    {
        // Id 0 opens the editor for a new type. The list reloads after the dialog closes, whether
        // the user saved or not.
        var f = new TipoAlumnos();
        f.Id = 0;
        f.CargarDatos();
        f.ShowDialog(this);
        f.Close();
        f.Dispose();
        this.toolStripBuscar_Click(sender, e);
    }

    private void toolStripModificar_Click(object sender, EventArgs e)
    {
        // Reuses the double-click handler, which reads only the selection, so the null event args
        // are harmless.
        this.dataGridView1_CellDoubleClick(sender, null);    
    }

    private void toolStripBuscar_Click(object sender, EventArgs e)
    {
        this.bS.DataSource = WS.Servicios.MyWSAlumnos.getDataSetBusquedaTipoAlumnos();
        // Setting DataMember to "Table" is what the guards in the other handlers test; before the
        // first load it is empty.
        this.bS.DataMember = "Table";
    }

    private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if ((this.bS.DataMember == string.Empty) || (this.dataGridView1.SelectedRows.Count <= 0)) return;
        var f = new TipoAlumnos();
        f.Id = this.GetIdSeleccionado();
        f.CargarDatos();
        f.ShowDialog(this);
        f.Close();
        f.Dispose();
        this.toolStripBuscar_Click(sender, e);
    }

    private void dataGridView1_SelectionChanged(object sender, EventArgs e)
    {
        if ((this.bS.DataMember == string.Empty) || (this.dataGridView1.SelectedRows.Count <= 0)) return;
        // Labels the button with the action a click would perform on the selected type.
        if (IsPropagado())
            toolStripPropagar.Text = "Despropagar";
        else
            toolStripPropagar.Text = "Propagar";
    }

    private int GetIdSeleccionado()
    {
        // The grid has MultiSelect off, so the first selected row is the only one.
        var dr1 = this.dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
        return Convert.ToInt32(dr1["TipId"]);
    }

    private bool IsPropagado()
    {
        var dr1 = this.dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
        return Convert.ToBoolean(dr1["TipPropagar"]);
    }

    private void BusquedaTipoAlumnos_Load(object sender, EventArgs e)
    {
        this.toolStripBuscar_Click(null, null);
    }

    /// <summary>
    /// An empty handler keeps the grid from showing its default data-error dialog.
    /// </summary>
    private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
    }
}
