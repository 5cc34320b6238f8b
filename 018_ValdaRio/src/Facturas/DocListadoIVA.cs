/*
 * Lists invoices and their IVA totals, filtered by a date range, an invoice number range, the
 * client type, a text field, a concept, a concept group and, in mode 3, the ticked sales and
 * purchase series. The constructor sets the default dates and fills both series lists. CargarDatos
 * asks the web service for a DataSet while the service timeout is raised, adds two flag columns to
 * its first table, and binds the "Resumen", "Doc" and "Iva" tables. The last DataSet loaded is
 * kept for the print button, and RowPrePaint colours detail rows from their bound data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using RalriRia.Listas;
using ObdeTro;

namespace ValdaRio.Facturas
{
    public partial class DocListadoIVA : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Mode switch read by CargarDatos, RowPrePaint and printing: 1 gives the sales title and
        /// checks, 2 the purchase title and the "Su número" column, 3 the IVA listing with series
        /// filters.
        /// </summary>
        public int DocTipo = 1;
        /// <summary>
        /// Holds the DataSet from the most recent CargarDatos; it stays an empty DataSet until the
        /// first load.
        /// </summary>
        private DataSet dsReportes = new DataSet();
        private bool esBorradoMasivo = false;
        public DocListadoIVA()
        {
            InitializeComponent();

            //Inicializar el datetimepicker fechaDesde segun el mes definido y el año
            this.dateTimeDesde.Value = Convert.ToDateTime("01/" + Ahora.Today.Month.ToString() + "/" + Ahora.Today.Year.ToString());
            // The strings are built day/month/year, so parsing relies on the current culture
            // reading the first part as the day; Desde becomes the first of the current month and
            // Hasta today.
            this.dateTimeHasta.Value = Convert.ToDateTime(Ahora.Today.Day.ToString()+"/" + Ahora.Today.Month.ToString() + "/" + Ahora.Today.Year.ToString());

            ObdeTro.Comun.CambioTamFuente(80, this.dataGridDetalles.Columns["IVA"]);
            ObdeTro.Comun.CambioTamFuente(75, this.dataGridDetalles.Columns["BaseRep"]);
            ObdeTro.Comun.CambioTamFuente(55, this.dataGridDetalles.Columns["CuotaIvaRep"]);
            ObdeTro.Comun.CambioTamFuente(60, this.dataGridDetalles.Columns["BaseSop"]);
            ObdeTro.Comun.CambioTamFuente(70, this.dataGridDetalles.Columns["CuotaIvaSop"]);

            this.dataGridIva.AutoGenerateColumns = false;

            textSuNum.Visible = true;

            rellenaCheckedLists();

            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(gnToolStripButtonImprimir1_ButtonClick);
        }

        private void gnToolStripButtonImprimir1_ButtonClick(object sender, EventArgs e)
        {
            // The report gets the data from the last search but the filter values as they are now.
            // Empty or non-numeric invoice numbers become 0 through StrToInt's default.
            new ObdeTro.ClsReportes(sender).Ivas(dsReportes,0,DocTipo,this.dateTimeDesde.Value, this.dateTimeHasta.Value, ObdeTro.Comun.StrToInt(this.textBox1.Text, 0), ObdeTro.Comun.StrToInt(this.textBox2.Text, 0), (int)comboTipo.SelectedValue, this.textSuNum.Text, "", comboTipo.Text, cmbConcepto.Text, cmbGrConcept.Text);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos(false);
        }
        private void DocListado_VisibleChanged(object sender, EventArgs e)
        {            
            // Before any load, or if the DataSet has no "Iva" table, the height falls back to
            // three rows.
            DataSet ds = (DataSet)bS.DataSource;

            int altura = 3;
            if (ds!=null && ds.Tables.IndexOf("Iva") >= 0)
            {
                altura = ds.Tables["Iva"].Rows.Count;
            }
            // One extra row of height for the header; with 2 IVA rows the panel row gets 3
            // template heights plus the CambioTamFuente(9) result.
            altura++;

            tableLayoutPanel1.RowStyles[1].Height = (dataGridIva.RowTemplate.Height * altura) + ObdeTro.Comun.CambioTamFuente(9);            
            tableLayoutPanel1.RowStyles[2].Height = (ObdeTro.Comun.CambioTamFuente(8) + 14) +8;                       
        }
        private void dataGridDetalles_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            // Skips painting logic while the bound DataSet has no tables.
            if (ds.Tables.Count > 0)
            {
                // The painted row's own data row, so the colours follow the grid's sort.
                DataRow fila = ((DataRowView)dataGridDetalles.Rows[e.RowIndex].DataBoundItem).Row;
                // The date, "AN" and cancelled-invoice styles apply only in sales mode; the number
                // check below applies in every mode.
                if (DocTipo == 1)
                {
                    // CargarDatos adds MalaFecha and MalNum with no values, so rows hold DBNull
                    // unless something sets them; testing for DBNull first keeps the bool cast
                    // from throwing.
                    if (fila["MalaFecha"] != System.DBNull.Value && (bool)fila["MalaFecha"])
                    {
                        dataGridDetalles.Rows[e.RowIndex].Cells["Fecha"].Style.ForeColor = System.Drawing.Color.Red;
                    }
                    if (fila["DocTipoFac"].ToString() == "AN")
                    {
                        dataGridDetalles.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightCoral;
                    }
                    // Field<bool?> turns DBNull into null, and null == true is false, so rows
                    // without a value keep the normal font.
                    if(fila.Field<bool?>("DocAnulada") == true)
                    {
                        dataGridDetalles.Rows[e.RowIndex].DefaultCellStyle.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Strikeout);
                    }
                }
                if (fila["MalNum"] != System.DBNull.Value && (bool)fila["MalNum"] == true)
                {
                    dataGridDetalles.Rows[e.RowIndex].Cells["Num"].Style.ForeColor = System.Drawing.Color.Red;
                }
            }
        }


        /// <summary>
        /// inicio true also reloads the three combos and resets them to 0; a search with inicio
        /// false reuses their contents, so the combos must already hold values for the (int) cast
        /// of comboTipo.SelectedValue.
        /// </summary>
        public void CargarDatos(bool inicio = true)
        {
            // While the flag is false, each load sets the title, the series boxes' visibility and
            // the labels for the current mode.
            if (!esBorradoMasivo)
            {
                switch (DocTipo)
                {
                    case 1:
                        this.Text = "Facturas de venta";
                        gCheckedListBoxSeries.Visible = false;
                        gCheckedListBoxSeriesCompra.Visible = false;
                        // Collapses the 12-pixel seventh column of the filter panel, which holds
                        // no control.
                        tableLayoutPanel2.ColumnStyles[7].Width = 0;
                        textSuNum.Label = "Nº o nombre de cliente";
                        break;
                    case 2:
                        this.Text = "Facturas de compra";
                        gCheckedListBoxSeries.Visible = false;
                        gCheckedListBoxSeriesCompra.Visible = false;
                        // Collapses column 6, the one holding the "Series Compra" box.
                        tableLayoutPanel2.ColumnStyles[6].Width = 0;
                        // Rebinds the "Tipo" column to the supplier's own document number for
                        // purchases.
                        dataGridDetalles.Columns["Tipo"].DataPropertyName = "DocSuNum";
                        dataGridDetalles.Columns["Tipo"].HeaderText = "Su número";
                        break;
                    case 3:
                        this.Text = "Listado de IVA";
                        gCheckedListBoxSeries.Visible = true;
                        gCheckedListBoxSeriesCompra.Visible = true;
                        textSuNum.Label = "Nº o nombre de cliente";
                        break;
                }
            }


            // Stay empty outside mode 3, where the series lists are not read.
            var seriesVentaChecked = new List<int>();
            var seriesCompraChecked = new List<int>();

            if (DocTipo == 3)
            {
                seriesVentaChecked = gCheckedListBoxSeries.GetCheckedsItems().Select(i => Convert.ToInt32(i.Id)).ToList();
                seriesCompraChecked = gCheckedListBoxSeriesCompra.GetCheckedsItems().Select(i => Convert.ToInt32(i.Id)).ToList();
            }
            string concepto = cmbConcepto.Text;
            string grConcepto = cmbGrConcept.Text;


            if (inicio)
            {
                DataTable dt = WSCombo.getDataTabla(WSComboTipo.TipoEntidadAsiento, true, false);
                // The appended row assumes the table's three columns take a value, a text and a
                // flag in that order, adding a -1 "Manuales" choice.
                dt.Rows.Add(-1, "Manuales", true);
                ObdeTro.Comun.CargaCombo(comboTipo, dt, true);
                comboTipo.SelectedValue = 0;

                DataTable dt2 = WSCombo.getDataTabla(WSComboTipo.FacturasConceptosListado, true, false);
                ObdeTro.Comun.CargaCombo(cmbConcepto, dt2, true);
                cmbConcepto.SelectedValue = 0;

                DataTable dt3 = WSCombo.getDataTabla(WSComboTipo.FacturasGrConceptosListado, true, false);
                ObdeTro.Comun.CargaCombo(cmbGrConcept, dt3, true);
                cmbGrConcept.SelectedValue = 0;
            }

            // Ajustar temporalmente el Timeout del servicio web
            int originalTimeout = WSCliente.WS.Servicios.MyWSConta.Timeout;
            // Raised only for this call; the finally block puts back the earlier value whether the
            // call returns or throws.
            WSCliente.WS.Servicios.MyWSConta.Timeout = 1195000; 
            DataSet ds = null;
            try
            {
                if (DocTipo == 3)
                {
                    ds = WSCliente.WS.Servicios.MyWSConta.getDataSetDocsSeriesIVA(
                        seriesVentaChecked.ToArray(), seriesCompraChecked.ToArray(),
                        this.dateTimeDesde.Value, this.dateTimeHasta.Value,
                        ObdeTro.Comun.StrToInt(this.textBox1.Text, 0),
                        ObdeTro.Comun.StrToInt(this.textBox2.Text, 0),
                        (int)comboTipo.SelectedValue, this.textSuNum.Text, "",
                        comboTipo.Text, concepto, grConcepto);
                }
                else
                {
                    ds = WSCliente.WS.Servicios.MyWSConta.getDataSetDocs(0, DocTipo, this.dateTimeDesde.Value, this.dateTimeHasta.Value,
                        ObdeTro.Comun.StrToInt(this.textBox1.Text, 0), ObdeTro.Comun.StrToInt(this.textBox2.Text, 0),
                        (int)comboTipo.SelectedValue, this.textSuNum.Text, "", comboTipo.Text, "");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                WSCliente.WS.Servicios.MyWSConta.Timeout = originalTimeout;
            }

            DataColumn dc = new DataColumn("MalaFecha");
            dc.DataType = System.Type.GetType("System.Boolean");
            // Requires the service to return a DataSet with at least one table; both new columns
            // start as DBNull on every row.
            ds.Tables[0].Columns.Add(dc);
            dc = new DataColumn("MalNum");
            dc.DataType = System.Type.GetType("System.Boolean");
            ds.Tables[0].Columns.Add(dc);

            // bS keeps the whole DataSet, which VisibleChanged and RowPrePaint read; the two grids
            // below get their own DataSource and DataMember, replacing the bS binding set in the
            // designer.
            this.bS.DataSource = ds;
            this.bS.DataMember = "Resumen";

            this.dataGridDetalles.DataSource = ds;
            this.dataGridDetalles.DataMember = "Doc";
            // Sorts the detail rows by the first column, highest first.
            this.dataGridDetalles.Sort(this.dataGridDetalles.Columns[0], System.ComponentModel.ListSortDirection.Descending);

            this.dataGridIva.DataSource = ds;
            this.dataGridIva.DataMember = "Iva";
            // Cell 4 is CuotaSop and cell 2 CuotaRep of the first IVA row, so with 300 and 1000
            // the box shows -700.00; "#.00" prints zero as ".00". At least one row must exist in
            // the "Iva" table.
            this.txtDeclarar.Text = (Convert.ToDecimal(dataGridIva.Rows[0].Cells[4].Value) - Convert.ToDecimal(dataGridIva.Rows[0].Cells[2].Value)).ToString("#.00");

            // Replaces each column's format, including the N2 style given in the designer, with
            // "0.00" and right alignment.
            foreach (DataGridViewColumn C in dataGridDetalles.Columns)
            {
                C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                C.DefaultCellStyle.Format = "0.00";
                C.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            foreach (DataGridViewColumn C in dataGridIva.Columns)
            {
                C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                C.DefaultCellStyle.Format = "0.00";
                C.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            // Kept so printing uses exactly the data now on screen.
            dsReportes = ds;
        }

        private void rellenaCheckedLists()
        {
            // Rellenar Series Venta
            var seriesVenta = new List<GnCheckedListItem>
            {
                new GnCheckedListItem { Id = 0, Nombre = "Todos", Checked = true }
            };
            seriesVenta.AddRange(DatosCompartidos.Caches.GetSeriesFactura(false)
                            .Where(s => s.Modo == Factura.ModoFacturaEnum.Venta && s.Activo == true)
                            .Select(s => new GnCheckedListItem { Id = s.Id, Nombre = s.Nombre }));
            gCheckedListBoxSeries.SetItems(seriesVenta);
            gCheckedListBoxSeries.SetItemChecked(0, true);

            // Rellenar Series Compra
            var seriesCompra = new List<GnCheckedListItem>
            {
                new GnCheckedListItem { Id = 0, Nombre = "Todos", Checked = true }
            };           
            // Same as the sales list, limited to active purchase series.
            seriesCompra.AddRange(DatosCompartidos.Caches.GetSeriesFactura(false)
                            .Where(s => s.Modo == Factura.ModoFacturaEnum.Compra && s.Activo==true)
                            .Select(s => new GnCheckedListItem { Id = s.Id, Nombre = s.Nombre }));
            gCheckedListBoxSeriesCompra.SetItems(seriesCompra);
            gCheckedListBoxSeriesCompra.SetItemChecked(0, true);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source and the combos created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
