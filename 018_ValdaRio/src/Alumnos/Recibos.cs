/*
 * Shows a student's receipt rows from a caller-supplied DataSet, lets the user mark rows by
 * double-clicking, and prints the marked ones. On Shown it adds a boolean Seleccionado column,
 * drops inactive or unpaid rows and binds the first table to the grid. The print handler then
 * joins the marked CajId values into a comma list for the report. ds must be set before the form
 * is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ObdeTro;
using RalriRia.Formularios;
using RalriRia.ShowControl;

namespace ValdaRio.Alumnos
{
    public partial class Recibos : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Changed in place: Recibos_Shown adds a column to its first table and removes rows from
        /// it.
        /// </summary>
        public DataSet ds;
        public int AluId;

        public Recibos()
        {
            InitializeComponent();

            // Printing is hooked through the button's own procedure, not through a designer Click
            // event.
            this.gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(new EventHandler(toolStripImprimir_Click));

            ObdeTro.Comun.CambioTamFuente(30, this.dataGridDetalles.Columns["Numeracion"]); ;
            ObdeTro.Comun.CambioTam(TamanoColumnas.Imagen, this.dataGridDetalles.Columns["Estado"]);
            ObdeTro.Comun.CambioTamFuente(100, this.dataGridDetalles.Columns["Fecha"]);
            ObdeTro.Comun.CambioTamFuente(TamanoColumnas.Seccion, this.dataGridDetalles.Columns["Seccion"]);
            ObdeTro.Comun.CambioTamFuente(TamanoColumnas.Usuario, this.dataGridDetalles.Columns["Usuario"]);
            ObdeTro.Comun.CambioTamFuente(TamanoColumnas.Unidades, this.dataGridDetalles.Columns["Cantidad"]);
            ObdeTro.Comun.CambioTamFuente(TamanoColumnas.Importe, this.dataGridDetalles.Columns["Pago"]);
        }

        #region Control de eventos

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit so the loop below reads current values.
            this.dataGridDetalles.EndEdit();
            ds.AcceptChanges();
            // Marked ids 12 and 15 build "12,15,", and the trailing comma is trimmed to "12,15".
            string CajIds = "";
            foreach (DataRow fila in ds.Tables[0].Rows)
            {
                if ((bool)fila["Seleccionado"])
                {
                    CajIds = CajIds + fila["CajId"].ToString() + ",";
                }
            } //for
            if (CajIds.EndsWith(","))
            {
                CajIds = CajIds.Substring(0, CajIds.Length - 1);
            }
            // With no marked row the string stays empty, so the user is warned and nothing prints.
            if (CajIds == string.Empty)
            {
                ShowWarning.Show("Debe seleccionar algún pago haciendo doble click", false);
                return;
            }
            ClsReportes Rep = new ClsReportes(sender);
            // When AluId is zero or less, no report is produced.
            if (this.AluId > 0)
                Rep.ReciboPago(CajIds, AluId);
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Recibos_Shown(object sender, EventArgs e)
        {
            DataColumn Miseleccionados = new DataColumn("Seleccionado");
            Miseleccionados.DataType = System.Type.GetType("System.Boolean");
            ds.Tables[0].Columns.Add(Miseleccionados);
            // Rows whose CajActivo is false or whose Pago is null are gathered here and removed in
            // a second pass, so the index loop never runs over a shrinking table.
            List<int> CajIds = new List<int>();
            DataSet ds2 = ds.Copy();
            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
            {
                ds.Tables[0].Rows[i]["Seleccionado"] = false;
                // CajActivo is cast to bool, so it must hold a non-null boolean.
                if (!(bool)ds.Tables[0].Rows[i]["CajActivo"] || ds.Tables[0].Rows[i]["Pago"] == DBNull.Value)
                {
                    CajIds.Add(Convert.ToInt32(ds.Tables[0].Rows[i]["CajId"].ToString()));
                }
            }
            for (int i = 0; i < CajIds.Count; i++)
            {
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    // Ids are compared as strings, and only the first matching row is removed per
                    // id.
                    if (ds.Tables[0].Rows[j]["CajId"].ToString() == CajIds[i].ToString())
                    {
                        ds.Tables[0].Rows.RemoveAt(j);
                        break;
                    }
                }
            }
            // Makes the removals and the false defaults the baseline row state.
            ds.AcceptChanges();
            this.dataGridDetalles.DataSource = ds;
            this.dataGridDetalles.DataMember = "Table";
        }

        private void Recibos_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void dataGridDetalles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridDetalles.SelectedRows.Count == 1)
            {
                DataRowView drv = dataGridDetalles.SelectedRows[0].DataBoundItem as DataRowView;
                // If the grid row has no DataRowView, the table row at the grid index is used
                // instead.
                DataRow dr = drv != null ? drv.Row : ds.Tables[0].Rows[dataGridDetalles.SelectedRows[0].Index];
                // Each double-click flips the mark on the one selected row.
                if (!(bool)dr["Seleccionado"])
                {
                    dr["Seleccionado"] = true;
                }
                else
                {
                    dr["Seleccionado"] = false;
                }
            }
        }
        #endregion
    }
}
