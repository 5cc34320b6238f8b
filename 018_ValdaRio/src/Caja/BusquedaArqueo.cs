/*
 * Lets the user search cash counts (arqueos) by section, type, date range, reviewed state, user,
 * payment method and balance state. The constructor fills the filter combos and hides amount
 * columns for users without privilege 62. CargarDatos sends the filters to the web service, then
 * QuitaRows clears or negates values by record type. AgrupaySumaRows then builds per-payment
 * totals and blanks repeated header cells, and the results are bound to the detail grid through bS
 * and to the totals grid. Toolbar actions open the new or edit dialogs, set the reviewed flag or
 * print, and each of them reloads afterwards.
 */
using DatosCompartidos;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WSCliente;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Caja
{
    public partial class BusquedaArqueo : GnFormBase
    {
        /// <summary>
        /// Set only by the bool constructor; when true and the application flag is on, Accept
        /// refuses to close until a record dated today exists for the user's section.
        /// </summary>
        private bool _bloqueante;

        public BusquedaArqueo()
        {
            InitializeComponent();

            // The default range runs from seven days before today up to today.
            dateTimeDesde.Value = Ahora.Today.AddDays(-7);
            dateTimeHasta.Value = Ahora.Today;
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

            comboRevisado.SelectedIndex = 0;

            dataGridDetalles.AutoGenerateColumns = false;
            dataGridTotal.AutoGenerateColumns = false;

            DataTable data;
            data = WSCombo.getDataTabla(WSComboTipo.Seccion, true, false);
            Comun.CargaCombo(comboSeccion, data, "Todos", AuthHeader.Seccion);

            data = WSCombo.getDataTabla(WSComboTipo.Usuario, true, false);
            Comun.CargaCombo(comboUsuario, data, true, 0);

            data = WSCombo.getDataTabla(WSComboTipo.FormaPago, true, false);
            DataRow newRow = data.NewRow();
            newRow["Display"] = "Todos";
            newRow["Value"] = 0;
            data.Rows.InsertAt(newRow, 0);

            newRow = data.NewRow();
            newRow["Display"] = "Agrupado";
            newRow["Value"] = -1;
            data.Rows.InsertAt(newRow, 0);

            Comun.CargaCombo(comboPago, data, false, 0);

            comboCuadre.SelectedIndex = 0;

            // The string Value of each item is the type code sent to the service; an empty string
            // means no type filter.
            List<ItemComboStr> items = new List<ItemComboStr>();
            items.Add(new ItemComboStr("Todos", ""));
            items.Add(new ItemComboStr("Z Arqueo", "Z"));
            items.Add(new ItemComboStr("X Recuento", "X"));
            items.Add(new ItemComboStr("+ Incremento fondo", "+"));
            items.Add(new ItemComboStr("- Salida adelantada", "-"));
            items.Add(new ItemComboStr("+- Incremento y salida", "+-"));

            comboTipo.DataSource = items;
            comboTipo.SelectedIndex = 0;

            // Section choice needs privilege 61. Without privilege 62 the money columns are
            // hidden, although the rows are still loaded.
            comboSeccion.Enabled = Privilegios.GetPrivilegios(61);
            if (!Privilegios.GetPrivilegios(62))
            {
                dataGridDetalles.Columns["Totalreal"].Visible = false;
                dataGridDetalles.Columns["Totaldeclarado"].Visible = false;
                dataGridDetalles.Columns["FondoAnterior"].Visible = false;
                dataGridDetalles.Columns["Descuadre"].Visible = false;
                dataGridDetalles.Columns["SalidaCaja"].Visible = false;
                dataGridDetalles.Columns["Fondo"].Visible = false;
            }
        }


        /// <summary>
        /// Icons for the unbound Estado column, chosen per row by GetSvgEstado.
        /// </summary>
        private readonly SvgFile _svgOk = SvgFile.GetFrom("checked_green", Properties.Resources.checked_green);
        private readonly SvgFile _svgKo = SvgFile.GetFrom("cross_red", Properties.Resources.cross_red);
        private readonly SvgFile _svgPlus = SvgFile.GetFrom("plus_green", Properties.Resources.plus_green);
        private readonly SvgFile _svgMinus = SvgFile.GetFrom("minus_red", Properties.Resources.minus_red);

        /// <summary>
        /// Runs the full parameterless setup first. In blocking mode the close box and the Esc key
        /// are taken away, so Accept is the way out.
        /// </summary>
        public BusquedaArqueo(bool bloqueante) : this()
        {
            _bloqueante = bloqueante;
            ControlBox = false;
            AllowEscKey = !bloqueante;
        }

        #region Eventos

        private void BusquedaArqueo_Load(object sender, EventArgs e)
        {
            // Passing true selects and scrolls to the last row once the data is loaded.
            CargarDatos(true);
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {

            // DataTable.Select filters the already loaded rows for records from today's midnight
            // onward in the user's section. The check therefore sees only what the current filters
            // returned.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.ArendirPendientesSalir) && _bloqueante)
            {   //Si es bloqueante, mira las arqueos de hoy a partir de ahora y de la sección del usuario
                DataTable dtOperaciones = ((DataSet)bS.DataSource).Tables[0];
                DataRow[] dataRowCierres = dtOperaciones.Select("ArqFecha>='" + DateTime.Now.Date.ToString("yyyy/MM/dd HH:mm:ss") + "' and ArqSecId=" + AuthHeader.Seccion);
                if (dataRowCierres.Length == 0)
                {
                    ShowWarning.Show("Primero tienes que hacer un cierre de caja");
                    return;
                } 
            }

            // The caller reads OK as the sign that the user accepted.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gnToolStripButtonRevisado_Click(object sender, EventArgs e)
        {
            // Changing the reviewed flag requires privilege 109.
            if (!Privilegios.ShowPrivilegios(109))
            {
                return;
            }
            // DataMember is still empty before the first load. The id comes from the hidden Id
            // column (ArqId) of the first selected row, and 1 marks it as reviewed.
            if ((bS.DataMember != string.Empty) && (dataGridDetalles.SelectedRows.Count > 0))
            {
                int idRevisar = Convert.ToInt32(dataGridDetalles.Rows[dataGridDetalles.SelectedRows[0].Index].Cells["Id"].Value.ToString());
                MyWSConta.setArqueoRevisado(idRevisar, 1);
                // Reloads without jumping to the last row.
                CargarDatos(false);
            }
        }

        private void gnToolStripButtonSinRevisar_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(109))
            {
                return;
            }
            if ((bS.DataMember != string.Empty) && (dataGridDetalles.SelectedRows.Count > 0))
            {
                int idRevisar = Convert.ToInt32(dataGridDetalles.Rows[dataGridDetalles.SelectedRows[0].Index].Cells["Id"].Value.ToString());
                // Same flow as marking reviewed, but it sends 0 to clear the flag.
                MyWSConta.setArqueoRevisado(idRevisar, 0);
                CargarDatos(false);
            }
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Reloads first so that the report matches the current filters.
            CargarDatos(false);
            if (bS.DataSource != null)
            {
                // Builds a one-line subtitle: the date range, section and payment method always,
                // then user, type, reviewed and balance only when they are not on index 0.
                String parametros = dateTimeDesde.Value.ToShortDateString() + " a " + dateTimeHasta.Value.ToShortDateString();
                parametros += " Sección: " + comboSeccion.Text;
                if (comboUsuario.SelectedIndex > 0)
                {
                    parametros += ", Usuario: " + comboUsuario.Text;
                }
                parametros += ", Forma de pago: " + comboPago.Text;
                if (comboTipo.SelectedIndex > 0)
                {
                    parametros += ", Tipo de arqueos: " + comboTipo.Text;
                }
                if (comboRevisado.SelectedIndex > 0)
                {
                    parametros += ", Revisado: " + comboRevisado.Text;
                }
                if (comboCuadre.SelectedIndex > 0)
                {
                    parametros += ", Cuadre: " + comboCuadre.Text;
                }


                // The report receives the subtitle as a one-row "Cabecera" table with a single
                // string column "Titulo".
                DataSet dataSetParametros = new DataSet();
                dataSetParametros.Tables.Add("Cabecera");
                DataColumn microTitulo = new DataColumn("Titulo");
                microTitulo.DataType = Type.GetType("System.String");
                dataSetParametros.Tables[0].Columns.Add(microTitulo);
                dataSetParametros.Tables[0].Rows.Add(parametros);

                // Passes a copy of the totals, so the report does not share rows with the bound
                // grid.
                DataSet dataSetTotales = ((DataSet)dataGridTotal.DataSource).Copy();

                // The report runs only if privilege 62 is granted.
                if (Privilegios.ShowPrivilegios(62) == true)
                {
                    ClsReportes rpt = new ClsReportes(sender);
                    rpt.Arqueos((DataSet)bS.DataSource, dataSetParametros, dataSetTotales);
                }
            }
        }


        private void gnToolStripButtonNuevo1_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema. The added row holds DBNull in the first column and
            // defaults elsewhere, giving InicioArqueo an empty header to fill.
            DataSet dsEntrada = ((DataSet)bS.DataSource).Clone();
            dsEntrada.Tables[0].Rows.Add(new object[] { DBNull.Value });
            bS.Position = 0;

            // InicioArqueo is a first step. Its header and line DataSets are read before it is
            // disposed, and only on OK are they handed to the Arqueo dialog.
            InicioArqueo newFrm = new InicioArqueo();
            newFrm.Id = 0;
            newFrm.bSCab.DataSource = dsEntrada;
            newFrm.bSCab.DataMember = "Table";
            newFrm.bSCab.Position = 0;
            newFrm.CargarDatos();
            DialogResult dr = newFrm.ShowDialog(this);
            DataSet dataSetCabecera = (DataSet)newFrm.bSCab.DataSource;
            DataSet dataSetLineas = (DataSet)newFrm.bS.DataSource;
            newFrm.Close();
            newFrm.Dispose();

            if (dr == DialogResult.OK)
            {
                Arqueo dialogo = new Arqueo();
                dialogo.Id = 0;
                dialogo.bSCab.DataSource = dataSetCabecera;
                dialogo.bSCab.DataMember = "Table";
                dialogo.bSCab.Position = 0;
                dialogo.CargarDatos(dataSetLineas);
                dialogo.ShowDialog(this);
                dialogo.Close();
                dialogo.Dispose();
            }

            // Reloads with true so that the new record, expected last, gets selected.
            CargarDatos(true);
        }

        private void gnToolStripButtonModificar1_Click(object sender, EventArgs e)
        {
            // Passes a null event argument, which the handler never reads; the grid's DoubleClick
            // is also wired to this method.
            dataGridView1_CellDoubleClick(sender, null);
        }

        private void gnToolStripButtonBuscar1_Click(object sender, EventArgs e)
        {
            CargarDatos(true);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // Opening a record needs privilege 62.
            if (!Privilegios.ShowPrivilegios(62))
            {
                return;
            }

            if ((bS.DataMember != string.Empty) && (dataGridDetalles.SelectedRows.Count > 0))
            {
                // Rows whose ArqTipo was blanked by AgrupaySumaRows are follow-on payment lines of
                // a record shown above, so they do not open a dialog.
                if (((DataSet)bS.DataSource).Tables[0].Rows[bS.PositionSource]["ArqTipo"] == DBNull.Value) 
                {
                    return;
                }
                // The dialog gets a one-row copy of the header row, so edits do not touch the
                // grid's table. The id comes from the selected row's ArqId.
                DataSet dataSetEntrada = ((DataSet)bS.DataSource).Clone();
                dataSetEntrada.Tables[0].Rows.Add(((DataSet)bS.DataSource).Tables[0].Rows[bS.PositionSource].ItemArray);
                Arqueo ventana = new Arqueo();
                int idArqueo = Convert.ToInt32(((DataRowView)dataGridDetalles.SelectedRows[0].DataBoundItem)["ArqId"]);
                ventana.Id = idArqueo;
                ventana.bSCab.DataSource = dataSetEntrada;
                ventana.bSCab.DataMember = "Table";
                ventana.bSCab.Position = 0;
                ventana.CargarDatos();
                ventana.ShowDialog(this);
                ventana.Close();
                ventana.Dispose();
                // Reloads without moving to the last row.
                CargarDatos(false);
            }
        }

        private void dataGridTotal_SelectionChanged(object sender, EventArgs e)
        {
            // Clears any selection, so the totals grid never shows a highlighted row.
            if (dataGridTotal.SelectedRows.Count > 0)
            {
                dataGridTotal.SelectedRows[0].Selected = false;
            }
        }

        private void dataGridDetalles_CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Estado has no DataPropertyName; its icon is computed each time a cell is formatted.
            if (e.RowIndex >= 0 && e.ColumnIndex == dataGridDetalles.Columns["Estado"].Index)
            {
                e.Value = GetSvgEstado((DataRowView)dataGridDetalles.Rows[e.RowIndex].DataBoundItem);
                e.FormattingApplied = true;
            }
        }

        #endregion

        #region Funciones

        private void CargarDatos(bool IrAlFinal)
        {
            DataSet ds = MyWSConta.getDataSetBusquedaArqueoV2(comboSeccion.SelectedValue.ToString(), ((ItemComboStr)comboTipo.SelectedItem).Value, dateTimeDesde.Value, dateTimeHasta.Value, comboRevisado.SelectedIndex, (int)comboUsuario.SelectedValue, (int)comboPago.SelectedValue, comboCuadre.SelectedIndex);
            // Payment-method columns appear only in non-grouped views (index above 0, see
            // constructor).
            this.dataGridDetalles.Columns["FPago"].Visible = comboPago.SelectedIndex > 0;
            this.dataGridTotal.Columns["FPagoTotal"].Visible = comboPago.SelectedIndex > 0;

            // The column is added before processing so that AgrupaySumaRows can keep the original
            // type of blanked rows. QuitaRows must run before the totals so that cleared or
            // negated amounts are summed as shown.
            ds.Tables[0].Columns.Add("RespaldoArqTipo");
            QuitaRows(ds);

            DataSet dst = AgrupaySumaRows(ds);

            bS.DataSource = ds;
            bS.DataMember = "Table";
            dataGridTotal.DataSource = dst;
            dataGridTotal.DataMember = "Table";
            // With true, the last row is selected, made current and scrolled into view.
            if (dataGridDetalles.Rows.Count > 0 & IrAlFinal)
            {
                dataGridDetalles.Rows[dataGridDetalles.Rows.Count - 1].Selected = true;
                bS.Position = dataGridDetalles.Rows.Count - 1;
                dataGridDetalles.FirstDisplayedScrollingRowIndex = dataGridDetalles.Rows.Count - 1;
            }
        }

        /// <summary>
        /// Rewrites amounts in place by record type. The casts require ArqTipo to be a non-null
        /// string and, for "-" rows, Salida to be a non-null decimal. X rows keep counted values
        /// but lose Salida and ArLFondo. "+" rows keep only ArLFondo among the amounts.
        /// </summary>
        private void QuitaRows(DataSet ds)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if ((string)ds.Tables[0].Rows[i]["ArqTipo"] == "X")
                {
                    ds.Tables[0].Rows[i]["Salida"] = DBNull.Value;
                    ds.Tables[0].Rows[i]["ArLFondo"] = DBNull.Value;
                }
                if ((string)ds.Tables[0].Rows[i]["ArqTipo"] == "+")
                {
                    ds.Tables[0].Rows[i]["ArLReal"] = DBNull.Value;
                    ds.Tables[0].Rows[i]["ArLDeclarado"] = DBNull.Value;
                    ds.Tables[0].Rows[i]["ArLFondoAnterior"] = DBNull.Value;
                    ds.Tables[0].Rows[i]["Descuadre"] = DBNull.Value;
                    ds.Tables[0].Rows[i]["Salida"] = DBNull.Value;
                }
                if ((string)ds.Tables[0].Rows[i]["ArqTipo"] == "-")
                {
                    ds.Tables[0].Rows[i]["ArLReal"] = DBNull.Value;
                    ds.Tables[0].Rows[i]["ArLDeclarado"] = DBNull.Value;
                    ds.Tables[0].Rows[i]["ArLFondoAnterior"] = DBNull.Value;
                    ds.Tables[0].Rows[i]["Descuadre"] = DBNull.Value;
                    ds.Tables[0].Rows[i]["ArLFondo"] = DBNull.Value; 
                    // A Salida of 50 becomes -50, so summing in AgrupaySumaRows subtracts early
                    // withdrawals from the Salida total.
                    ds.Tables[0].Rows[i]["Salida"] = (-1 * (decimal)ds.Tables[0].Rows[i]["Salida"]);
                }
            }
        }

        /// <summary>
        /// Returns one total row per PagNombre, in the order first seen, skipping X rows. ArLReal,
        /// Descuadre and Salida are summed over non-null values, but ArLFondo keeps the last
        /// non-null value. Example: two Z rows for one method with Real 100 and 80 and Fondo 50
        /// then 30 give Real 180 and Fondo 30. When no rows are totalled, a single row of zeros is
        /// returned.
        /// </summary>
        private DataSet AgrupaySumaRows(DataSet ds)
        {
            DataSet dst = ds.Clone();

            Dictionary<string, DataRow> pagos = new Dictionary<string, DataRow>();

            string asientoActual = "";

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow row = ds.Tables[0].Rows[i];
                if (row["ArqTipo"].ToString() != "X")
                {
                    DataRow filaTotal;
                    String nombre = row["PagNombre"].ToString();
                    if (pagos.ContainsKey(nombre))
                    {
                        filaTotal = pagos[nombre];
                    }
                    else
                    {
                        filaTotal = dst.Tables[0].NewRow();
                        filaTotal["PagNombre"] = nombre;
                        filaTotal["ArLReal"] = 0;
                        filaTotal["Descuadre"] = 0;
                        filaTotal["Salida"] = 0;
                        filaTotal["ArLFondo"] = 0;
                        pagos.Add(nombre, filaTotal);
                        dst.Tables[0].Rows.Add(filaTotal);
                    }

                    if (row["ArLReal"] != DBNull.Value)
                    {
                        filaTotal["ArLReal"] = (decimal)filaTotal["ArLReal"] + (decimal)row["ArLReal"];
                    }

                    if (row["Descuadre"] != DBNull.Value)
                    {
                        filaTotal["Descuadre"] = (decimal)filaTotal["Descuadre"] + (decimal)row["Descuadre"];
                    }

                    if (row["Salida"] != DBNull.Value)
                    {
                        filaTotal["Salida"] = (decimal)filaTotal["Salida"] + (decimal)row["Salida"];
                    }

                    if (row["ArLFondo"] != DBNull.Value)
                    {
                        filaTotal["ArLFondo"] = (decimal)row["ArLFondo"];
                    }
                }

                // In a non-grouped view the service sends one row per payment line. Consecutive
                // rows with the same date, type, user, section and note count as one record, and
                // the later rows have those cells blanked in the bound DataSet. This runs after
                // the totals step for each row, so the X test above still sees the original type.
                if (comboPago.SelectedIndex > 0)
                {
                    String actual = row["ArqFecha"].ToString() + row["ArqTipo"].ToString() + row["UsuNombre"].ToString() + row["SecNombre"].ToString() + row["ArqObs"].ToString();
                    if (actual != asientoActual)
                    {
                        asientoActual = actual;
                    }
                    else
                    {
                        // The first row of a group keeps its header cells; later rows show only
                        // amounts, and their type moves to RespaldoArqTipo.
                        row["ArqFecha"] = DBNull.Value;
                        row["RespaldoArqTipo"] = row["ArqTipo"];
                        row["ArqTipo"] = DBNull.Value;
                        row["UsuNombre"] = DBNull.Value;
                        row["SecNombre"] = DBNull.Value;
                        row["ArqObs"] = DBNull.Value;
                    }
                }
            }

            // Keeps a visible zero row in the totals grid when nothing was totalled.
            if (dst.Tables[0].Rows.Count == 0)
            {
                DataRow filaTotal = dst.Tables[0].NewRow();
                filaTotal["PagNombre"] = "";
                filaTotal["ArLReal"] = 0;
                filaTotal["Descuadre"] = 0;
                filaTotal["Salida"] = 0;
                filaTotal["ArLFondo"] = 0;
                dst.Tables[0].Rows.Add(filaTotal);
            }
            return dst;
        }

        /// <summary>
        /// "+" and "-" give their own icons. Z, X and blanked (empty) types are judged by
        /// Descuadre: DBNull gives no icon, zero gives the ok icon and any other value gives the
        /// cross. Other codes such as "+-" fall through to null.
        /// </summary>
        private SvgFile GetSvgEstado(DataRowView row)
        {
            if (!string.IsNullOrEmpty(row["ArqTipo"].ToString()) && !row["ArqTipo"].ToString().Equals("Z") && !row["ArqTipo"].ToString().Equals("X"))
            {
                if (row["ArqTipo"].ToString().Equals("+"))
                {
                    return _svgPlus;
                }
                else if (row["ArqTipo"].ToString().Equals("-"))
                {
                    return _svgMinus;
                }
            }
            else if (row["Descuadre"] == DBNull.Value)
            {
                return null;
            }
            else if (Convert.ToDecimal(row["Descuadre"]) == 0)
            {
                return _svgOk;
            }
            else
            {
                return _svgKo;
            }
            return null;
        }
        #endregion
    }
}
