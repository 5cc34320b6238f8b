/*
 * Lists the billing document series of the selected type, sale or purchase, and opens SeriesFra
 * dialogs to add or edit one. The index field holds the chosen option and is sent as index + 1
 * both to the web service query and to the dialog's Tipo. Every add, edit or deactivation reloads
 * the grid through toolStripBuscar_Click.
 */
using System.Windows.Forms;

namespace ValdaRio.Maestras.Autoescuelas;

public partial class BusquedaSeriesFra : RalriRia.Formularios.GnFormBase
{
	/// <summary>
	/// 0 selects Venta and 1 selects Compra; it starts at 0, matching Venta being preselected.
	/// </summary>
	private int index;

	private int TMC = 1;

	private bool painted;

	public BusquedaSeriesFra()
	{
		InitializeComponent();
		panelBusquedaSeriesFra1.DataGridView1CellDoubleClick += panelBusquedaSeriesFra1_DataGridView1CellDoubleClick;
	}

	private void BusquedaSeriesFra_Load(object sender, System.EventArgs e)
	{
		// The grid is bound before the first query so the loaded rows show at once.
		panelBusquedaSeriesFra1.dataGridView1.DataSource = bS;
		toolStripBuscar_Click(null, null);
	}

	private void toolStripModificar_Click(object sender, System.EventArgs e)
	{
		panelBusquedaSeriesFra1_DataGridView1CellDoubleClick(sender, null);
	}

	private void toolStripAceptar_Click(object sender, System.EventArgs e)
	{
		base.DialogResult = DialogResult.OK;
		Close();
	}

	private void toolStripBuscar_Click(object sender, System.EventArgs e)
	{
		painted = false;
		// For example, choosing Compra sets index to 1, so type 2 is requested.
		bS.DataSource = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetDocSeries(index + 1, 0);
		bS.DataMember = "Table";
	}

	private void toolStripBaja_Click(object sender, System.EventArgs e)
	{
		// An empty DataMember means no query has loaded yet; all three checks must pass before the
		// service is called.
		if (!bS.DataMember.Equals(string.Empty)
            && panelBusquedaSeriesFra1.dataGridView1.SelectedRows.Count > 0
            && RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
		{
			int selectedId = GetSelectedId();
			WSCliente.WS.Servicios.MyWSConta.DesactivaDocSeries(selectedId);
			toolStripBuscar_Click(sender, e);
		}
	}

	private void toolStripAlta_Click(object sender, System.EventArgs e)
	{
		SeriesFra seriesFra = new SeriesFra(false)
        {
			Id = 0,
			Tipo = index + 1
		};
		seriesFra.CargarDatos();
		seriesFra.ShowDialog();
		seriesFra.Close();
		seriesFra.Dispose();
		toolStripBuscar_Click(sender, e);
	}

	private int GetSelectedId()
	{
		// Reads the DoSId column of the first selected row through its bound DataRowView.
		return System.Convert.ToInt32((panelBusquedaSeriesFra1.dataGridView1.SelectedRows[0].DataBoundItem as System.Data.DataRowView)["DoSId"]);
	}

	private void gnColumnaOpcionVenta_Click(object sender, System.EventArgs e)
	{
		index = 0;
		CambiaPanel();
	}

	private void gnColumnaOpcionCompra_Click(object sender, System.EventArgs e)
	{
		index = 1;
		CambiaPanel();
	}

	private void panelBusquedaSeriesFra1_DataGridView1CellDoubleClick(object sender, System.EventArgs e)
	{
		if (!bS.DataMember.Equals("")
            && panelBusquedaSeriesFra1.dataGridView1.SelectedRows.Count > 0)
		{
			// Edit mode; the Id comes from the grid's "Id" cell, not from DoSId.
			SeriesFra seriesFra = new SeriesFra(true)
            {
				Id = System.Convert.ToInt32(panelBusquedaSeriesFra1.dataGridView1.Rows[panelBusquedaSeriesFra1.dataGridView1.SelectedRows[0].Index].Cells["Id"].Value.ToString()),
				Tipo = index + 1
			};
			seriesFra.CargarDatos();
			seriesFra.ShowDialog(this);
			seriesFra.Close();
			seriesFra.Dispose();
			toolStripBuscar_Click(sender, e);
		}
	}

	private void CambiaPanel()
	{
		// Visible only for index 0 or 1, the two values the option handlers set.
		panelBusquedaSeriesFra1.Visible = index == 0 || index == 1;
		toolStripBuscar_Click(null, null);
	}
}
