/*
 * Lets the user search records filtered by the Autoescuela text and a province, then pick one. The
 * constructor loads the province combo from a web service. Buscar binds the grid to the service's
 * result. Aceptar, or a double-click on the grid, copies the selected row's code and province into
 * the public fields and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.Formularios;
using RalriRia.Grid;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Estadistica
{
    public partial class PDT : GnFormBase
    {
        public bool SoloCartas = true;
        public string FiltroEstadistica = "";
        public string AESeleccion = "";
        public string ProSeleccion = "";

        public PDT()
        {
            InitializeComponent();

            DataTable table = MyWSGeneral.getComboProvinciasEstadisticaAptos().Tables[0];
            Comun.CargaCombo(comboProvincia, table, true);

            gnToolStripButtonCancelar1.Click += delegate
            {
                this.Close();
            };

        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            DataSet ds = (DataSet)bS.DataSource;

            int iTga = bS.PositionSource;
            // With no data, an empty table or no current position, the method returns before
            // copying, so AESeleccion and ProSeleccion keep their earlier values.
            if (ds == null || ds.Tables[0].Rows.Count == 0 || iTga < 0)
            {
                return;
            }
            else
            {
                AESeleccion = ds.Tables[0].Rows[iTga]["EsACodigo"].ToString();
                ProSeleccion = ds.Tables[0].Rows[iTga]["EsAProvincia"].ToString();
                this.Close();
            }

        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {

            // Aceptar casts DataSource back to a DataSet and reads Tables[0], so this result must
            // stay a DataSet.
            bS.DataSource = MyWSUtilidades.getDatasetEstadisticaAptosAE(textBoxAE.Text, comboProvincia.SelectedValue.ToString());
            bS.DataMember = "Table";

        }

        private void dataGridEtd_DoubleClick(object sender, EventArgs e)
        {
            toolStripAceptar_Click(sender, e);
        }
    }
}
