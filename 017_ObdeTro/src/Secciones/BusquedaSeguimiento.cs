/*
 * Searches follow-up records in a date range, filtered by origin, name, concept and owner, and can
 * group them; it binds the result to the grid through bS and shows the totals below it. The
 * constructor fills the origin list and the dates, then loads the three dependent combos, and Load
 * runs the first search. Every action reads the DataSet held in bS at bS.PositionSource, and every
 * action that changes data ends by running the search again. The search fills TituloAgrupados, and
 * printing reads it, so printing always searches first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using RalriRia;

using ObdeTro.Clases;

namespace ObdeTro.Secciones
{
    public partial class BusquedaSeguimiento : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Caption listing the checked grouping columns. Each search rebuilds it, and it stays
        /// empty when nothing is grouped.
        /// </summary>
        private string TituloAgrupados = "";
        public BusquedaSeguimiento(int Origen, int Id)
        {
            InitializeComponent();

            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

            dateTimeHasta.Value = DateTime.Now;

            // The search uses each item's position (0 to 4), not its Id, to pick the grid column
            // it controls. Position 4 ("Propietario", Id 5) maps to column 4, so this order must
            // follow the first five grid columns.
            checkedAgrupado.SetItems(new List<RalriRia.Listas.GnCheckedListItem>() {
                new RalriRia.Listas.GnCheckedListItem(){ Id=0,Nombre= "Meses" },
                new RalriRia.Listas.GnCheckedListItem(){ Id=1,Nombre= "Origen"},
                new RalriRia.Listas.GnCheckedListItem(){ Id=2,Nombre= "Nombre"},
                new RalriRia.Listas.GnCheckedListItem(){ Id=3,Nombre= "Concepto"},
                new RalriRia.Listas.GnCheckedListItem(){ Id=5,Nombre= "Propietario"},
            });

            comboOrigen.Items.Add(new ItemComboStr("Todos", ""));
            comboOrigen.Items.Add(new ItemComboStr("Profesores", "Prf"));
            comboOrigen.Items.Add(new ItemComboStr("Vehiculos", "Veh"));
            comboOrigen.Items.Add(new ItemComboStr("Secciones", "Sec"));
            comboOrigen.Items.Add(new ItemComboStr("Usuarios", "Usu"));

            comboOrigen.SelectedIndex = Origen;

            // Sets January 1 of the current year. Day and month are both "01", so the result is
            // the same whichever order the culture parses them in.
            dateTimeDesde.Value = Convert.ToDateTime("01/01/" + Ahora.Today.Year.ToString());

            // Must run after the origin is selected, because CargaCombos reads
            // comboOrigen.SelectedItem.
            CargaCombos();

            // Done after CargaCombos so that the name list already holds the value being selected.
            if (Id > 0)
            {
                Comun.SelecionaCombo(comboNombre, Id.ToString());
            }
        }

        private void BusquedaSegimiento_Load(object sender, EventArgs e)
        {
            toolStripBuscar_Click(null, null);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Searches again first, so the grid, the totals and TituloAgrupados match the current
        /// filters. Then it builds the report header. A combo at index 0 counts as no filter and is
        /// left out of the header.
        /// </summary>
        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            toolStripBuscar_Click(null, null);

            string Filtro;
            if (comboOrigen.SelectedIndex > 0)
            {
                Filtro = "Seguimientos de " + comboOrigen.Text;
            }
            else
            {
                Filtro = " Todos los seguimientos";
            }
            Filtro += " del " + dateTimeDesde.Value.ToShortDateString() + " al " + dateTimeHasta.Value.ToShortDateString() + Environment.NewLine;
            Filtro += "Filtro: ";

            if (comboNombre.SelectedIndex > 0)
            {
                Filtro += " Nombre: " + comboNombre.Text;
            }
            if (comboConcepto.SelectedIndex > 0)
            {
                Filtro += " Concepto: " + comboConcepto.Text;
            }
            if (comboPropietario.SelectedIndex > 0)
            {
                Filtro += " Propietario: " + comboPropietario.Text;
            }

            if (TituloAgrupados != string.Empty)
            {
                Filtro += Environment.NewLine + "Agrupado por " + TituloAgrupados;
            }

            // Reuses the formatted text the search put in the total boxes.
            string Totales = "Totales:      Importe: " + textImporte.Text + "      Unidades: " + textUnidad.Text + "      Total: " + textTotal.Text;

            // Works on a copy, so the columns added below never reach the DataSet bound to the
            // grid.
            DataSet nuevo = ((DataSet)bS.DataSource).Copy();
            DataTable TablaNueva = nuevo.Tables[0];

            // A grouped query may return only the grouped columns. Each missing field is added as
            // an empty string column so the report can still bind it.
            if (TablaNueva.Columns.IndexOf("SegFecha") < 0)
            {
                TablaNueva.Columns.Add("SegFecha", typeof(string));
            }
            if (TablaNueva.Columns.IndexOf("SegPrefijo") < 0)
            {
                TablaNueva.Columns.Add("SegPrefijo", typeof(string));
            }
            if (TablaNueva.Columns.IndexOf("SegNombre") < 0)
            {
                TablaNueva.Columns.Add("SegNombre", typeof(string));
            }
            if (TablaNueva.Columns.IndexOf("SegConcepto") < 0)
            {
                TablaNueva.Columns.Add("SegConcepto", typeof(string));
            }
            if (TablaNueva.Columns.IndexOf("SegPropietario") < 0)
            {
                TablaNueva.Columns.Add("SegPropietario", typeof(string));
            }
            if (TablaNueva.Columns.IndexOf("SegObs") < 0)
            {
                TablaNueva.Columns.Add("SegObs", typeof(string));
            }
            // When grouped by month, the month name replaces the date in the field the report
            // prints as the date.
            if (TablaNueva.Columns.IndexOf("SegMesNombre") >= 0)
            {
                foreach (DataRow dataRow in TablaNueva.Rows)
                {
                    dataRow["SegFecha"] = dataRow["SegMesNombre"];
                }
            }

            ClsReportes rpt = new ClsReportes(sender);
            rpt.Seguimientos(nuevo, Filtro, Totales);
        }

        /// <summary>
        /// Acts only when data is bound and a row is selected. SegId is read at bS.PositionSource
        /// in the first table, and the search is run again after the delete.
        /// </summary>
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
                if (RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {
                    int Id = (int)((DataSet)bS.DataSource).Tables[0].Rows[bS.PositionSource]["SegId"];
                    WSCliente.WS.Servicios.MyWSUtilidades.DeleteSeguimientos(Id);

                    toolStripBuscar_Click(sender, e);
                }
        }

        /// <summary>
        /// Opens a blank record editor. The origin index is shifted down by one, so "Profesores"
        /// (1) becomes 0. The current name value is passed to CargarDatos, and it is 0 after
        /// CargaCombos resets it. The search runs again once the dialog closes.
        /// </summary>
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            Seguimiento newSeg = new Seguimiento();
            newSeg.Id = 0;
            if (comboOrigen.SelectedIndex > 0)
            {
                newSeg.comboOrigen.SelectedIndex = comboOrigen.SelectedIndex - 1;
            }

            newSeg.CargarDatos(Convert.ToInt32(comboNombre.SelectedValue));
            newSeg.ShowDialog(this);

            newSeg.Close();
            newSeg.Dispose();

            toolStripBuscar_Click(sender, e);
        }

        /// <summary>
        /// Shares the edit path with the grid's double-click and passes null event args.
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            dataGridView1_CellDoubleClick(sender, null);
        }

        /// <summary>
        /// Clears the binding, then reads the four filters and turns the checked grouping items
        /// into a select list (Agrupados) and a group-by list (GroupBy). Example: checking Meses
        /// and Concepto gives Agrupados "SegMesNombre, SegMes,SegConcepto", GroupBy
        /// "SegMes,SegConcepto" and TituloAgrupados "Agrupados: Fecha, Concepto".
        /// </summary>
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            bS.DataSource = null;
            string Origen = ((ItemComboStr)comboOrigen.SelectedItem).Value;
            string Concepto = comboConcepto.SelectedValue.ToString();
            string Propietario = comboPropietario.SelectedValue.ToString();
            string Nombre = comboNombre.SelectedValue.ToString();
            string Agrupados = "";
            TituloAgrupados = "";
            string GroupBy = "";


            // Resets column 0 to the date field, because an earlier search grouped by month may
            // have bound it to SegMesNombre.
            dataGridView1.Columns[0].DataPropertyName = "SegFecha";
            // Column 5 (observation) is shown only when nothing is grouped.
            dataGridView1.Columns[5].Visible = checkedAgrupado.GetCheckedsItems().Count == 0;

            for (int i = 0; i < checkedAgrupado.GetItems().Count; i++)
            {
                Boolean Checked = checkedAgrupado.GetItems()[i].Checked;
                // A column is shown if its item is checked, or if no item is checked at all.
                dataGridView1.Columns[i].Visible = Checked || checkedAgrupado.GetCheckedsItems().Count == 0;
                if (Checked)
                {
                    if (Agrupados != string.Empty)
                    {
                        Agrupados = Agrupados + ",";
                        TituloAgrupados += ", ";
                    }
                    else
                    {
                        TituloAgrupados = "Agrupados: ";
                    }
                    TituloAgrupados += dataGridView1.Columns[i].HeaderText;

                    if (i != 0)
                    {
                        Agrupados = Agrupados + dataGridView1.Columns[i].DataPropertyName;
                    }
                    else
                    {
                        Agrupados += "SegMesNombre, SegMes";
                        dataGridView1.Columns[i].DataPropertyName = "SegMesNombre";
                    }

                    if (GroupBy != string.Empty)
                    {
                        GroupBy = GroupBy + ",";
                    }
                    if (i != 0)
                    {
                        GroupBy = GroupBy + dataGridView1.Columns[i].DataPropertyName;
                    }
                    else
                    {
                        GroupBy = GroupBy + "SegMes";
                    }
                }
                // Evaluated on every pass, so the final pass decides. Per-record actions and the
                // observation box are hidden whenever any grouping is active.
                gnToolStripButtonEnvio1.Visible = (Agrupados == string.Empty);
                gnToolStripButtonModificar1.Visible = (Agrupados == string.Empty);
                gnToolStripButtonBaja1.Visible = (Agrupados == string.Empty);
                textObs.Visible = (Agrupados == string.Empty);
            }

            DataSet nuevo = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetSeguimientos(dateTimeDesde.Value, dateTimeHasta.Value, Origen, Concepto, Propietario, Nombre, Agrupados, GroupBy);
            bS.DataSource = nuevo;
            // The grid reads the table named "Table" in the returned DataSet.
            bS.DataMember = "Table";
            decimal totalImporte = 0, totalUnidad = 0, totalTotal = 0;

            // Null cells are skipped. The casts require SegImporte and SegTotal to be decimal and
            // SegUnidades to be int.
            for (int i = 0; i < nuevo.Tables[0].Rows.Count; i++)
            {
                if (nuevo.Tables[0].Rows[i]["SegImporte"] != DBNull.Value)
                {
                    totalImporte += (decimal)nuevo.Tables[0].Rows[i]["SegImporte"];
                }

                if (nuevo.Tables[0].Rows[i]["SegUnidades"] != DBNull.Value)
                {
                    totalUnidad += (int)nuevo.Tables[0].Rows[i]["SegUnidades"];
                }
                if (nuevo.Tables[0].Rows[i]["SegTotal"] != DBNull.Value)
                {
                    totalTotal += (decimal)(nuevo.Tables[0].Rows[i]["SegTotal"]);
                }
            }

            // "C2" formats the value as currency in the current culture with two decimals.
            textImporte.Text = totalImporte.ToString("C2");
            textUnidad.Text = totalUnidad.ToString();
            textTotal.Text = totalTotal.ToString("C2");
        }

        /// <summary>
        /// Also reached from the Modify button with a null e. It does nothing when nothing is
        /// loaded, and otherwise edits the record whose SegId sits at the current position, then
        /// searches again.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataSet TablaSegs = (DataSet)bS.DataSource;

            if (TablaSegs == null || TablaSegs.Tables[0].Rows.Count == 0)
            {
                return;
            }

            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                ObdeTro.Secciones.Seguimiento extracto = new ObdeTro.Secciones.Seguimiento();

                extracto.Id = (int)TablaSegs.Tables[0].Rows[bS.PositionSource]["SegId"];

                extracto.CargarDatos();
                extracto.ShowDialog(this);

                extracto.Close();
                extracto.Dispose();

                toolStripBuscar_Click(sender, e);
            }
        }

        /// <summary>
        /// A new origin changes which names, concepts and owners exist, so the three combos are
        /// reloaded.
        /// </summary>
        private void comboOrigen_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CargaCombos();
        }

        /// <summary>
        /// Shows the observation of the current row. Any exception, such as a grouped result that
        /// has no SegObs column, leaves the box empty.
        /// </summary>
        private void bS_PositionChanged(object sender, EventArgs e)
        {
            textObs.Text = "";
            DataSet nuevo = (DataSet)bS.DataSource;

            try
            {
                if (nuevo == null || nuevo.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                textObs.Text = nuevo.Tables[0].Rows[bS.PositionSource]["SegObs"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each call passes the key column, the display column and the origin prefix. Concept uses
        /// the same column for key and display. After each load the selection is reset to value 0.
        /// </summary>
        private void CargaCombos()
        {
            string Origen = ((ItemComboStr)comboOrigen.SelectedItem).Value;

            Comun.CargaCombo(comboPropietario, WSCliente.WS.Servicios.MyWSUtilidades.getDataSetSeguimientosCombos("SegPropietarioId", "SegPropietario", Origen).Tables[0], true);
            comboPropietario.SelectedValue = 0;

            Comun.CargaCombo(comboNombre, WSCliente.WS.Servicios.MyWSUtilidades.getDataSetSeguimientosCombos("Seg" + Origen + "Id", "SegNombre", Origen).Tables[0], true);
            comboNombre.SelectedValue = 0;

            Comun.CargaCombo(comboConcepto, WSCliente.WS.Servicios.MyWSUtilidades.getDataSetSeguimientosCombos("SegConcepto", "SegConcepto", Origen).Tables[0], true);
            comboConcepto.SelectedValue = 0;
        }

        /// <summary>
        /// Envios.Run receives the send type, a function that returns the bound table, a function
        /// that returns the recipient for the first selected row, and a map from teacher columns to
        /// field names.
        /// </summary>
        private void gnToolStripButtonEnvio1_OnEnvio(object sender, RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio e)
        {
            Clases.Envios envios = new Clases.Envios(this);
            envios.Run(e, () =>
            {
                return ((DataSet)bS.DataSource).Tables[0];
            },
            (t) =>
            {
                DataRow nueva = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row;
                Destinatario NombreYEmail = null;
                // A row with SegPrfId takes its name, email and phone from the teacher record.
                // Otherwise, a row with SegUsuId takes them from the user record.
                if (nueva["SegPrfId"] != DBNull.Value)
                {
                    DataSet DS = WSCliente.WS.Servicios.MyWSDiario.getDataSetProfesores(Convert.ToInt32(nueva["SegPrfId"]));
                    NombreYEmail = new Destinatario()
                    {
                        Nombre = DS.Tables[0].Rows[0]["PrfNombre"].ToString() + " " + DS.Tables[0].Rows[0]["PrfApellido1"].ToString() + " " + DS.Tables[0].Rows[0]["PrfApellido2"].ToString(),
                        EMail = DS.Tables[0].Rows[0]["PrfEmail"].ToString(),
                        Telefono = Comun.DameMovil(DS.Tables[0].Rows[0]["PrfTelefono1"].ToString(), DS.Tables[0].Rows[0]["PrfTelefono2"].ToString())
                    };
                }
                else if (nueva["SegUsuId"] != DBNull.Value)
                {
                    DataSet DS = WSCliente.WS.Servicios.MyWSSecciones.getDataSetUsuarios(Convert.ToInt32(nueva["SegUsuId"]));
                    NombreYEmail = new Destinatario()
                    {
                        Nombre = DS.Tables[0].Rows[0]["UsuNombre"].ToString(),
                        EMail = DS.Tables[0].Rows[0]["UsuEmail"].ToString(),
                        Telefono = DS.Tables[0].Rows[0]["UsuTelefono"].ToString()
                    };
                }
                // Null when the row has neither id.
                return NombreYEmail;
            }, new Dictionary<string, string>() { { "PrfNombre", "Nombre" }, { "PrfApellido1", "Apellido1" }, { "PrfApellido2", "Apellido2" } }
            );
        }
    }
}
