/*
 * Shows the time slots of the record given by Id in a grid bound to bS, where they can be added,
 * deleted and reordered in memory. Setting Id reloads the DataSet from the web service. Guardar
 * renumbers HorOrden from the current row order, saves the DataSet and then deletes the server ids
 * gathered in Eliminados. CheckHoras rewrites every HorHora in a zero-padded short-time form and
 * stops at the first value it cannot parse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WS = WSCliente.WS;
using RalriRia.Formularios;
using RalriRia.ShowControl;

namespace ObdeTro.Diario
{
    public partial class HorariosProfesor : GnControlBase
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                // Reloads only when the id actually changes and not in the designer, so assigning
                // the same id again does not refresh the grid.
                if (_id != value && !_designMode)
                {
                    _id = value;
                    CargaDatos();
                }
            }
        }


        private readonly bool _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        private readonly List<int> _idsEliminados = new List<int>();
        /// <summary>
        /// Este listado contiene los identificadores de Horario a elimiar al guardar.
        /// </summary>
        public List<int> Eliminados { get { return _idsEliminados; } }

        public HorariosProfesor()
        {
            InitializeComponent();
            dataGridHorario.Tag = String.Empty;
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            // Values are positional and must match the column order returned by
            // getDataSetHorarios: no HorId yet, a default time, the owning id and active. The
            // selection then moves to the new last row.
            ds.Tables[0].Rows.Add(new object[] { DBNull.Value, "00:00", _id, true });
            bS.PositionSource = ds.Tables[0].Rows.Count - 1;
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            if (dataGridHorario.SelectedRows.Count > 0)
            {
                object horId = (dataGridHorario.SelectedRows[0].DataBoundItem as DataRowView)["HorId"];
                int id = horId == DBNull.Value ? 0 : Convert.ToInt32(horId);
                // A saved row (HorId > 0) is refused if the web service counts uses of that HorId.
                // Unsaved rows read as 0, so they skip the check and are not queued for deletion.
                if (id > 0 && WS.Servicios.MyWSDiario.getCountHorId(id) > 0)
                {
                    ShowWarning.Show("No se puede borrar esta hora, ya que tiene clases a dicha hora");
                    return;
                }
                if (id > 0) _idsEliminados.Add(id);
                // The grid row index is used as the table row index. Delete followed by
                // AcceptChanges drops the row outright, so saving the DataSet does not delete it.
                // That is why the id goes into _idsEliminados.
                ds.Tables[0].Rows[dataGridHorario.SelectedRows[0].Index].Delete();
                ds.Tables[0].AcceptChanges();
            }
        }

        private void CargaDatos()
        {
            if (DesignMode) return;
            // A first row with a null HorId is dropped as empty. This reads Rows[0], so the
            // service must return at least one row.
            DataSet ds = WS.Servicios.MyWSDiario.getDataSetHorarios(_id);
            //Eliminamos las filas vacías si existen
            if (ds.Tables[0].Rows[0]["HorId"] == DBNull.Value) ds.Tables[0].Rows.RemoveAt(0);
            bS.DataSource = ds;
            bS.DataMember = "Table";
        }

        private void dataGridProfeVehi_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != String.Empty && dataGridHorario.SelectedRows.Count > 0)
            {
                DataSet ds = (DataSet)bS.DataSource;
                dataGridHorario.EndEdit(); SendKeys.Flush();
                // Moving up swaps the contents of the current row and the row above. Both
                // ItemArrays are copied before either is assigned. At position 2, rows 1 and 2
                // swap and the selection follows to 1.
                DataRow rTarget = ds.Tables[0].Rows[bS.PositionSource - 1];
                DataRow rSource = ds.Tables[0].Rows[bS.PositionSource];
                object[] targetRow = ds.Tables[0].Rows[bS.PositionSource].ItemArray;
                object[] sourceRow = ds.Tables[0].Rows[bS.PositionSource - 1].ItemArray;

                rTarget.ItemArray = targetRow;
                rSource.ItemArray = sourceRow;

                bS.PositionSource--;

            }
        }

        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != String.Empty && dataGridHorario.SelectedRows.Count > 0)
            {
                DataSet ds = (DataSet)bS.DataSource;
                dataGridHorario.EndEdit(); SendKeys.Flush();
                // Same swap as moving up, but with the row below, and the selection follows it
                // down.
                DataRow rTarget = ds.Tables[0].Rows[bS.PositionSource + 1];
                DataRow rSource = ds.Tables[0].Rows[bS.PositionSource];
                object[] targetRow = ds.Tables[0].Rows[bS.PositionSource].ItemArray;
                object[] sourceRow = ds.Tables[0].Rows[bS.PositionSource + 1].ItemArray;

                rTarget.ItemArray = targetRow;
                rSource.ItemArray = sourceRow;

                bS.PositionSource++;

            }
        }

        private void dataGridHorario_SelectionChanged(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            // Keeps Subir and Bajar from indexing past the first or last row.
            gnToolStripButtonPequenoSubir1.Enabled = bS.PositionSource > 0;
            gnToolStripButtonPequenoBajar1.Enabled = bS.PositionSource < ds.Tables[0].Rows.Count - 1;
        }

        public void Guardar()
        {
            dataGridHorario.EndEdit();
            DataSet ds = (DataSet)bS.DataSource;
            // HorOrden becomes 1..n in the current table order, so the order changed by swapping
            // is what gets saved.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                ds.Tables[0].Rows[i]["HorOrden"] = i + 1;
            WSDal dal = new WSDal("Horarios");
            dal.setDataSet(ds);
            if (_idsEliminados.Count > 0)
                WS.Servicios.MyWSDiario.DeleteHorarios(_idsEliminados.ToArray());
        }

        public bool CheckHoras()
        {
            foreach (DataRow r in ((DataSet)bS.DataSource).Tables[0].Rows)
            {
                try
                {
                    // A value of 9:05 parses and is padded to 09:05. On failure, rows already
                    // rewritten keep their new text.
                    r["HorHora"] = Convert.ToDateTime(r["HorHora"]).ToShortTimeString().PadLeft(5, '0');
                }
                catch
                {
                    ShowWarning.Show(
                        "Hora no válida, revise que todas las horas tienen el formato '00:00'");
                    return false;
                }
            }

            return true;
        }
    }
}
