/*
 * Exports a run of sales or purchase invoices as accounting entries into three fixed-width text
 * files: xDiario.txt, xSubCta.txt and xDatAsi.txt. The constructor restores the saved directory
 * and version and fills the series and version combos. Aceptar checks that a series is chosen,
 * raises the accounting service timeout and calls Exportar. Exportar fetches the documents and the
 * tax table from the service and builds one DataSet per file, with columns from ConstruDataset for
 * the selected version, filling rows through asignaCampo. Each DataSet then goes to
 * Exportacion.generaFicheroASCII, which uses the ExportDataColumn metadata for every field's type,
 * width and decimals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DatosCompartidos;
using RalriRia.Clases;
using RalriRia.Formularios;
using ObdeTro;
using static WSCliente.WS;

namespace ValdaRio.Facturas
{
    public class ContaPlus : GnFormBase
    {
        /// <summary>
        /// Container for designer components; Dispose releases it together with the form.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Labels.GnLabelH4 labelTMC;
        private RalriRia.Combos.GnComboBox comboSerie;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private RalriRia.TextBoxes.GnTextBox textBoxFraD;
        private RalriRia.TextBoxes.GnTextBox textBoxFraH;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.RadioButton.GnRadioButton radioButton2;
        private RalriRia.RadioButton.GnRadioButton radioButton1;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        /// <summary>
        /// When checked, every exported document adds a second entry that moves its total between
        /// the party subaccount and the cash subaccount.
        /// </summary>
        private RalriRia.Botones.GnToggleButtonLabel checkBoxCaja;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        /// <summary>
        /// Its SelectedValue is passed to the service in ConstruDataset, so it decides which
        /// columns each output file has; it is also saved per user on every export.
        /// </summary>
        private RalriRia.Combos.GnComboBox cboVersionContaplus;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonConfigSubCtas;
        private RalriRia.TextBoxes.GnTextBoxWithButton textBoxDirectorio;
        private RalriRia.Paneles.GnPanel gnPanel1;
        
        public ContaPlus()
        {
            InitializeComponent();
            textBoxDirectorio.Text = DatosCompartidos.Aplicacion.MyConfig.GetValue("ContaPlus", "Directorio", @"C:\");
            // The designer sets Ventas checked before it wires this handler, so the event never
            // fires for it and the series combo has to be filled explicitly here.
            radioButton1_CheckedChanged(null, null);
            
            Comun.CargaCombo(cboVersionContaplus, WSCombo.getDataTabla(WSComboTipo.VersionContaplus), "", -1);
            string Version = DatosCompartidos.Aplicacion.MyConfigPers.GetValue(Name, "VersionContaplus", "");
            // A saved version is reapplied by value, and Convert.ToInt32 throws if the stored text
            // is not numeric. Without one, the last item is chosen; with an empty list that index
            // is -1, which leaves no selection.
            if (Version != "")
            {
                cboVersionContaplus.SelectedValue = Convert.ToInt32(Version);
            }
            else
            {
                 cboVersionContaplus.SelectedIndex = (cboVersionContaplus.Items.Count - 1);
            }

            // Today's day, month and year are joined as "d/M/yyyy" and parsed with the current
            // culture. Both pickers therefore start on today's date where that culture reads the
            // day first.
            dateTimeDesde.Value = Convert.ToDateTime(Ahora.Today.Day + "/" + Ahora.Today.Month + "/" + Ahora.Today.Year);
            dateTimeHasta.Value = Convert.ToDateTime(Ahora.Today.Day + "/" + Ahora.Today.Month + "/" + Ahora.Today.Year);
        }

        private void ContaPlus_Load(object sender, EventArgs e)
        {
            Servicios.MyWSConta.SetSubCta(string.Empty, false);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Exportar casts comboSerie.SelectedValue to int, so a missing series has to stop here
            // before the cast can fail.
            if (comboSerie.SelectedValue == null)
            {
                RalriRia.ShowControl.ShowWarning.Show("Por favor, selecciona una serie de facturación");
                return;
            }

            // The previous timeout is saved and restored in finally, so the raised value applies
            // only to this export, even when Exportar throws. The success message is reached only
            // when Exportar returns normally.
            int Timeout = Servicios.MyWSConta.Timeout;
            Servicios.MyWSConta.Timeout = 1195000;
            try
            {
                Exportar();
            } 
            catch (Exception ex)
            {
                throw ex;
            } 
            finally 
            {
                Servicios.MyWSConta.Timeout = Timeout;
            }
            RalriRia.ShowControl.ShowWarning.Show("Exportación finalizada con éxito");
		}

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void textBoxDirectorio_ButtonClick(object sender, EventArgs e)
        {
            // The dialog opens on the current directory. The choice is shown and stored in the
            // shared config only when the user confirms with OK, so a cancel keeps the previous
            // directory.
            folderBrowserDialog1.SelectedPath = textBoxDirectorio.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxDirectorio.Text = folderBrowserDialog1.SelectedPath;
                DatosCompartidos.Aplicacion.MyConfig.SetValue("ContaPlus", "Directorio", textBoxDirectorio.Text);
            }
        }

        /// <summary>
        /// Neither radio handler looks at its button's Checked state. A switch raises both
        /// handlers, and the series list ends up as whatever the handler that runs last loaded.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            DataTable Tabla = WSCombo.getDataTabla(WSComboTipo.SeriesFacturas);
            Comun.CargaCombo(comboSerie, Tabla);
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            DataTable Tabla = WSCombo.getDataTabla(WSComboTipo.SeriesFacturasProveedor);
            Comun.CargaCombo(comboSerie, Tabla);
        }

        private void gnToolStripButtonConfigSubCtas_Click(object sender, EventArgs e)
        {
            // Opened modally, so the export form cannot be used until the subaccount settings
            // window closes.
            var frm = new ContaSubCtas();
            frm.ShowDialog();
        }
        
        /// <summary>
        /// Builds a one-table DataSet whose columns come from the service's field list for table
        /// Nombre and the selected version. Type letters map C to String, N to Decimal when
        /// decimals &gt; 0 and to Int32 otherwise, F to DateTime and L to bool. Any other letter
        /// keeps DataColumn's default String type. For example, a row with CoCTipo "N" and
        /// CoCDecimales 2 yields a Decimal column. An empty CoCTipo makes ToCharArray()[0] throw.
        /// </summary>
        private DataSet ConstruDataset(string Nombre)
        {
            DataSet DTS = new DataSet("ContaPlus");
            DataTable DT = new DataTable(Nombre);
            
            DTS.Tables.Add(DT);

            ExportDataColumn cmpDataCol;
            DataTable Campos = Servicios.MyWSGeneral.getCamposTablaContaplus(Nombre, Convert.ToInt32(cboVersionContaplus.SelectedValue)).Tables[0];
            foreach (DataRow campo in Campos.Rows)
            {
                cmpDataCol = new ExportDataColumn();
                cmpDataCol.ColumnName = campo["CoCNombre"].ToString();
                cmpDataCol.Tipo = campo["CoCTipo"].ToString().ToCharArray()[0];
                cmpDataCol.Longitud = campo.Field<int>("CoCLongitud");
                cmpDataCol.Decimales = campo.Field<int>("CoCDecimales");
                switch (cmpDataCol.Tipo.ToString())
                {
                    case "C":   cmpDataCol.DataType = typeof(String);   break;
                    case "N":   if(campo.Field<int>("CoCDecimales") > 0) 
                                { 
                                    cmpDataCol.DataType = typeof(Decimal); 
                                } else { 
                                    cmpDataCol.DataType = typeof(Int32); }
                                break;
                    case "F":   cmpDataCol.DataType = typeof(DateTime); break;
                    case "L":   cmpDataCol.DataType = typeof(bool);     break;
                    default:    break;
                }
                // Every column added is an ExportDataColumn, which generaFicheroASCII relies on
                // when it casts each column back to read Tipo, Longitud and Decimales.
                DT.Columns.Add(cmpDataCol);
            }

            return DTS;
        }

        /// <summary>
        /// Writes a value only when the column exists in this version's layout. Fields missing from
        /// the chosen version are skipped without error, so one fill routine serves all layouts.
        /// </summary>
        private void asignaCampo(DataRow objeto, String campo, Object valor) {
            if (objeto.Table.Columns.IndexOf(campo) >= 0) {
                objeto[campo] = valor;
            }
        }

        /// <summary>
        /// Each document produces an invoice entry: one Diario line for the party, one per non-zero
        /// detail base and one per tax type used. It also adds one SubCta row for the party and one
        /// DatAsi row. With Caja checked, a second, cash entry follows. For example, a sale of
        /// 121.00 with a single line of base 100.00 and quota 21.00 gives party debit 121.00,
        /// income credit 100.00 and tax credit 21.00, which balances. No file is written until
        /// every document has been processed.
        /// </summary>
        private void Exportar()
        {
            // The document kind goes to the service as 1 for sales and 2 for purchases. It is
            // followed by the date range and by the invoice number range parsed from the two text
            // boxes.
            DataSet ListaDocs = Servicios.MyWSConta.getDataSetDocs((int)comboSerie.SelectedValue, (radioButton1.Checked ? 1 : 2), dateTimeDesde.Value, dateTimeHasta.Value, Comun.StrToInt(textBoxFraD.Text), Comun.StrToInt(textBoxFraH.Text), 0, "", comboSerie.Text, "", "");
            DataSet IvasContabilidad = Servicios.MyWSConta.getDataSetIvaConta(radioButton1.Checked);

            // The version is stored before any rows are built, so it is remembered even if the
            // export fails later.
            DatosCompartidos.Aplicacion.MyConfigPers.SetValue(this.Name, "VersionContaplus", cboVersionContaplus.SelectedValue.ToString());
            
            DataSet DTS1_Diario = ConstruDataset("Diario");
            DataSet DTS2_SubCta = ConstruDataset("SubCta");
            DataSet DTS3_DatAsi = ConstruDataset("DatAsi");

            // Holds subaccount codes already added from detail lines, across all documents of this
            // run. The party subaccount row added per document is not checked against it.
            List<string> SubctasCreadas = new List<string>();

            string xsubcta_caja = DatosCompartidos.ParametrosConfig.getStringConfig("CP8");

            bool ventas = radioButton1.Checked;

            // Starts at 0 and is incremented before use, so the first entry is number 1. With cash
            // entries, document 1 takes entries 1 and 2, and document 2 takes 3 and 4.
            int numAsiento = 0;
            
            try
            {
                foreach (DataRow doc in ListaDocs.Tables[0].Rows)
                {
                    // The invoice entry's party line posts the full TotalPagar on the debit side
                    // for sales and on the credit side for purchases. Pesetas come from ToPtas and
                    // euros from Redondeo.
                    numAsiento++;

                    /* INICIO ASIENTO DE FACTURA */
                    // Diario ///////////////////////////////////////////////////////////////
                    DataRow dr = DTS1_Diario.Tables[0].NewRow();
                    DTS1_Diario.Tables[0].Rows.Add(dr);
                    
                    asignaCampo(dr, "L340",         false);
                    asignaCampo(dr, "Asien",        numAsiento);
                    asignaCampo(dr, "Fecha",        doc.Field<DateTime>("DocFecha"));
                    asignaCampo(dr, "SubCta",       Convert.ToString(doc["SubCta"]));
                    asignaCampo(dr, "NoConv",       false);
                    String concepto;
                    if (radioButton1.Checked){
                        concepto = "N Fac " + comboSerie.Text + "/" + doc["DocNum"] ?? "";
                    } else {
                        concepto = "PROVEE. FACT. No " + doc["DocSuNum"] ?? "";
                    }
                    asignaCampo(dr, "Concepto",     concepto);
                    asignaCampo(dr, "ConcepNew",    concepto);
                    if (ventas) {
                        asignaCampo(dr, "PtaDebe",      ToPtas((decimal)doc["TotalPagar"])); 
                        asignaCampo(dr, "PtaHaber",     0);
                        asignaCampo(dr, "EuroDebe",     Redondeo(doc["TotalPagar"]));
                        asignaCampo(dr, "EuroHaber",    0);
                    } else {
                        asignaCampo(dr, "PtaDebe",      0);
                        asignaCampo(dr, "PtaHaber",     ToPtas((decimal)doc["TotalPagar"]));
                        asignaCampo(dr, "EuroDebe",     0);
                        asignaCampo(dr, "EuroHaber",    Redondeo(doc["TotalPagar"]));
                    }

                    // Field<int> throws if DocNum is null, which aborts the whole export before
                    // any file is written.
                    asignaCampo(dr, "Factura",      doc.Field<int>("DocNum"));
                    asignaCampo(dr, "MonedaUso",    "2");   // 1: pesetas 2: euros

                    // SubCuenta /////////////////////////////////////////////////////////////
                    dr = DTS2_SubCta.Tables[0].NewRow();
                    // One SubCta row per document is added for the party, with its name, tax id
                    // and address taken from the document row.
                    DTS2_SubCta.Tables[0].Rows.Add(dr);
                    
                    asignaCampo(dr, "Cod",          Convert.ToString(doc["SubCta"]));
                    asignaCampo(dr, "Titulo",       Convert.ToString(doc["AgeNombre"]));
                    asignaCampo(dr, "Nif",          Convert.ToString(doc["AgeDni"]));
                    asignaCampo(dr, "Domicilio",    Convert.ToString(doc["AgeDomicilio"]) + ", " + Convert.ToString(doc["AgeNDomicilio"]));
                    asignaCampo(dr, "Poblacion",    Convert.ToString(doc["AgeLocalidad"]));
                    asignaCampo(dr, "Provincia",    Convert.ToString(doc["ProNombre"]));
                    asignaCampo(dr, "CodPostal",    Convert.ToString(doc["AgeCodPos"]));
                    asignaCampo(dr, "Divisa",       false);
                    asignaCampo(dr, "Documento",    false);
                    asignaCampo(dr, "AjustaMe",     false);

                    // DataLine //////////////////////////////////////////////////////////////
                    dr = DTS3_DatAsi.Tables[0].NewRow();
                    // Each entry gets one DatAsi row that carries its number and its concept text.
                    DTS3_DatAsi.Tables[0].Rows.Add(dr);

                    asignaCampo(dr, "Asien",        numAsiento);
                    asignaCampo(dr, "cComent",      concepto);

                    // The three per-type maps are rebuilt for every document, so bases and quotas
                    // never carry over between invoices. Add throws if the tax table lists the
                    // same IvaId twice.
                    Dictionary<int, bool> ivasUsados = new Dictionary<int, bool>();
                    foreach (DataRow dr3 in IvasContabilidad.Tables[0].Rows)
                    {
                        ivasUsados.Add((int)dr3["IvaId"], false);
                    }


                    Dictionary<int, decimal> cuotas = new Dictionary<int, decimal>();
                    foreach (DataRow dr4 in IvasContabilidad.Tables[0].Rows)
                    {
                        cuotas.Add((int)dr4["IvaId"], 0);
                    }

                    Dictionary<int, decimal> bases = new Dictionary<int, decimal>();
                    foreach (DataRow dr5 in IvasContabilidad.Tables[0].Rows)
                    {
                        bases.Add((int)dr5["IvaId"], 0);
                    }



                    // The detail call passes radioButton2.Checked, which is true for purchases,
                    // whereas the header calls use the sales flag.
                    DataSet DetalleIvas = Servicios.MyWSConta.getDataSetDoLConta((int)doc["DocId"], radioButton2.Checked);
                    foreach (DataRow doc_iva in DetalleIvas.Tables[0].Rows)
                    {
                        // Lines with a zero base are skipped entirely. They add no Diario line and
                        // nothing to the type's totals, even when their quota is not zero.
                        if ((decimal)doc_iva["Base"] != 0)
                        {

                            // Diario
                            dr = DTS1_Diario.Tables[0].NewRow();
                            DTS1_Diario.Tables[0].Rows.Add(dr);

                            // Each DoLIva must be one of the tax table's IvaId values, or these
                            // indexers throw KeyNotFoundException.
                            ivasUsados[(int)doc_iva["DoLIva"]] = true;
                            // Values are rounded per line before summing. Two lines of 10.004 add
                            // up to 10.00 + 10.00 = 20.00, whereas rounding their sum of 20.008
                            // would give 20.01.
                            cuotas[(int)doc_iva["DoLIva"]] = cuotas[(int)doc_iva["DoLIva"]] + Redondeo(doc_iva["CuotaIva"]);
                            bases[(int)doc_iva["DoLIva"]] = bases[(int)doc_iva["DoLIva"]] + Redondeo(doc_iva["Base"]);

                            asignaCampo(dr, "Asien", numAsiento);
                            asignaCampo(dr, "Fecha", doc.Field<DateTime>("DocFecha"));
                            asignaCampo(dr, "SubCta", Convert.ToString(doc_iva["ConConta"]));
                            asignaCampo(dr, "L340", false);
                            asignaCampo(dr, "NoConv", false);
                            asignaCampo(dr, "Concepto", concepto);
                            asignaCampo(dr, "ConcepNew", concepto);
                            // Detail lines post the base on the side opposite the party line:
                            // credit for sales, debit for purchases.
                            if (radioButton1.Checked){
                                asignaCampo(dr, "PtaDebe", 0);
                                asignaCampo(dr, "PtaHaber", ToPtas((decimal)doc_iva["Base"]));
                                asignaCampo(dr, "EuroDebe", 0);
                                asignaCampo(dr, "EuroHaber", Redondeo(doc_iva["Base"]));
                            } else {
                                asignaCampo(dr, "PtaHaber", 0);
                                asignaCampo(dr, "PtaDebe", ToPtas((decimal)doc_iva["Base"]));
                                asignaCampo(dr, "EuroHaber", 0);
                                asignaCampo(dr, "EuroDebe", Redondeo(doc_iva["Base"]));
                            }
                            asignaCampo(dr, "Factura", doc.Field<int>("DocNum"));
                            asignaCampo(dr, "MonedaUso", "2");   // 1: pesetas 2: euros

                            // A detail account is written to SubCta only the first time it appears
                            // in the run, so it has a single row however many invoices use it.
                            if (!(SubctasCreadas.Contains(Convert.ToString(doc_iva["ConConta"])))) {
                                // SubCuenta /////////////////////////////////////////////////////////////
                                dr = DTS2_SubCta.Tables[0].NewRow();
                                DTS2_SubCta.Tables[0].Rows.Add(dr);

                                SubctasCreadas.Add(Convert.ToString(doc_iva["ConConta"]));
    
                                asignaCampo(dr, "Cod",          Convert.ToString(doc_iva["ConConta"]));
                                asignaCampo(dr, "Titulo",       Convert.ToString(doc_iva["ConNombre"]));
                                asignaCampo(dr, "Divisa",       false);
                                asignaCampo(dr, "Documento",    false);
                                asignaCampo(dr, "AjustaMe",     false);
                            }
                        }
                    } 

                    foreach (DataRow dr6 in IvasContabilidad.Tables[0].Rows)
                    {
                        // Only tax types with a non-negative id that some line of this document
                        // used get a line. Because of the && short-circuit, negative ids never
                        // reach the dictionary lookup.
                        if ((int)dr6["IvaId"] >= 0 && ivasUsados[(int)dr6["IvaId"]] == true)
                        { 

                            dr = DTS1_Diario.Tables[0].NewRow();
                            DTS1_Diario.Tables[0].Rows.Add(dr);
                            asignaCampo(dr, "Asien", numAsiento);
                            asignaCampo(dr, "Fecha", doc.Field<DateTime>("DocFecha"));
                            asignaCampo(dr, "SubCta", Convert.ToString(dr6["IvaConta"]));
                            // The tax line carries the party subaccount as counterpart and the
                            // summed base in euros and pesetas. The pesetas base is converted from
                            // the already rounded euro total.
                            asignaCampo(dr, "Contra", Convert.ToString(doc["SubCta"]));
                            asignaCampo(dr, "Baseimpo", ToPtas(bases[(int)dr6["IvaId"]]));
                            asignaCampo(dr, "BaseEuro", bases[(int)dr6["IvaId"]]);
                            asignaCampo(dr, "IVA", (int)dr6["IvaId"]);
                            asignaCampo(dr, "L340", false);
                            asignaCampo(dr, "NoConv", false);
                            asignaCampo(dr, "Concepto", concepto);
                            asignaCampo(dr, "ConcepNew", concepto);
                            asignaCampo(dr, "Factura", doc.Field<int>("DocNum"));
                            asignaCampo(dr, "MonedaUso", "2");   // 1: pesetas 2: euros
                            // The summed quota goes on the same side as the bases: credit for
                            // sales, debit for purchases.
                            if (ventas) {
                                asignaCampo(dr, "PtaDebe", 0);
                                asignaCampo(dr, "PtaHaber", ToPtas(cuotas[(int)dr6["IvaId"]]));
                                asignaCampo(dr, "EuroDebe", 0);
                                asignaCampo(dr, "EuroHaber", Redondeo(cuotas[(int)dr6["IvaId"]]));
                            } else {
                                asignaCampo(dr, "PtaHaber", 0);
                                asignaCampo(dr, "PtaDebe", ToPtas(cuotas[(int)dr6["IvaId"]]));
                                asignaCampo(dr, "EuroHaber", 0);
                                asignaCampo(dr, "EuroDebe", Redondeo(cuotas[(int)dr6["IvaId"]]));
                            }
                        }
                    }

                                        
                    // Asiento de caja
                    if (checkBoxCaja.Checked)
                    {
                        // Texto concepto
                        if (radioButton1.Checked){
                            // The cash entry gets its own concept text, and it replaces the
                            // invoice concept for the rest of this document.
                            concepto = "PAGO FACT. No " + comboSerie.Text + "/" + doc["DocNum"] ?? "";
                        } else {
                            concepto = "PAGO PROVEE.No " + doc["DocSuNum"] ?? "";
                        }

                        // The cash entry takes the next number, so it never shares a number with
                        // the invoice entry.
                        numAsiento++;

                        // Cliente
                        // Diario ///////////////////////////////////////////////////////////////
                        DataRow rt = DTS1_Diario.Tables[0].NewRow();
                        DTS1_Diario.Tables[0].Rows.Add(rt);
                        
                        asignaCampo(rt, "Asien",        numAsiento);
                        asignaCampo(rt, "Fecha",        doc.Field<DateTime>("DocFecha"));
                        asignaCampo(rt, "SubCta",       Convert.ToString(doc["SubCta"]));
                        asignaCampo(rt, "L340",         false);
                        asignaCampo(rt, "NoConv",       false);
                        asignaCampo(rt, "Concepto",     concepto);
                        asignaCampo(rt, "ConcepNew",    concepto);
                        asignaCampo(rt, "Factura",      doc.Field<int>("DocNum"));
                        asignaCampo(rt, "MonedaUso",    "2");   // 1: pesetas 2: euros
                        // Reverses the invoice's party line: credit for sales and debit for
                        // purchases, for the same TotalPagar.
                        if (ventas) {
                            asignaCampo(rt, "PtaDebe",      0); 
                            asignaCampo(rt, "PtaHaber",     ToPtas((decimal)doc["TotalPagar"]));
                            asignaCampo(rt, "EuroDebe",     0);
                            asignaCampo(rt, "EuroHaber",    Redondeo(doc["TotalPagar"]));
                        } else {
                            asignaCampo(rt, "PtaHaber",     0);
                            asignaCampo(rt, "PtaDebe",      ToPtas((decimal)doc["TotalPagar"])); 
                            asignaCampo(rt, "EuroHaber",    0);
                            asignaCampo(rt, "EuroDebe",     Redondeo(doc["TotalPagar"]));
                        }
                        
                        // Caja
                        rt = DTS1_Diario.Tables[0].NewRow();
                        DTS1_Diario.Tables[0].Rows.Add(rt);
                                                
                        asignaCampo(rt, "Asien",        numAsiento);
                        asignaCampo(rt, "Fecha",        doc.Field<DateTime>("DocFecha"));
                        // The cash line uses the subaccount read from config key CP8 and takes the
                        // opposite side of the party line, which keeps the entry balanced.
                        asignaCampo(rt, "SubCta",       xsubcta_caja);
                        asignaCampo(rt, "L340",         false);
                        asignaCampo(rt, "NoConv",       false);
                        asignaCampo(rt, "Concepto",     concepto);
                        asignaCampo(rt, "ConcepNew",    concepto);
                        asignaCampo(rt, "Factura",      doc.Field<int>("DocNum"));
                        asignaCampo(rt, "MonedaUso",    "2");   // 1: pesetas 2: euros
                        if (ventas) {
                            asignaCampo(rt, "PtaDebe",      ToPtas((decimal)doc["TotalPagar"]));
                            asignaCampo(rt, "PtaHaber",     0);
                            asignaCampo(rt, "EuroDebe",     Redondeo(doc["TotalPagar"]));
                            asignaCampo(rt, "EuroHaber",    0);
                        } else {
                            asignaCampo(rt, "PtaHaber",     ToPtas((decimal)doc["TotalPagar"]));
                            asignaCampo(rt, "PtaDebe",      0); 
                            asignaCampo(rt, "EuroHaber",    Redondeo(doc["TotalPagar"]));
                            asignaCampo(rt, "EuroDebe",     0);
                        }

                        // DataLine //////////////////////////////////////////////////////////////
                        dr = DTS3_DatAsi.Tables[0].NewRow();
                        // The cash entry also gets its own DatAsi row, so the DatAsi file has one
                        // row per entry.
                        DTS3_DatAsi.Tables[0].Rows.Add(dr);

                        asignaCampo(dr, "Asien",        numAsiento);
                        asignaCampo(dr, "cComent",      concepto);
                    }
                    /* FIN ASIENTO DE FACTURA */
                }
            }
            catch (Exception) { 
                throw;
            }

            File.Delete("xDiario.csv");
            // Each file is written into the chosen directory under a fixed name and replaces any
            // earlier file with that name.
            Exportacion.generaFicheroASCII(DTS1_Diario, textBoxDirectorio.Text + @"\xDiario.txt");

            File.Delete("xSubCta.csv");
            Exportacion.generaFicheroASCII(DTS2_SubCta, textBoxDirectorio.Text + @"\xSubCta.txt");

            File.Delete("xDatAsi.csv");
            Exportacion.generaFicheroASCII(DTS3_DatAsi, textBoxDirectorio.Text + @"\xDatAsi.txt");
        }

        private decimal ToPtas(decimal valor) 
        {
            // Multiplies a euro amount by 166.386 and rounds to whole units. For example, 121.00
            // gives 20132.706, which rounds to 20133.
            return Decimal.Round(valor * Convert.ToDecimal(166.386), 0);
        }

        private decimal Redondeo(Object Valor) {
            // Unboxes to decimal, so the value must hold a boxed decimal; DBNull or a boxed int
            // throws InvalidCastException. Decimal.Round with no mode rounds midpoints to even, so
            // 0.125 becomes 0.12 and 0.135 becomes 0.14.
            return Decimal.Round((decimal) Valor, 2); 
        }

        private string MaxLength(string Valor, int Tamano){
            // Cuts the text to at most Tamano characters. Shorter text is returned unchanged, and
            // a null Valor throws.
            if (Valor.Length > Tamano) {
                return Valor.Substring(0, Tamano);
            } else return Valor;
        }

        private bool EjecutaNovaUtil(string Cmd)
        {
            // Runs NovaUtil.exe with Cmd and returns true only when the trimmed output is exactly
            // "0".
            String texto = DatosCompartidos.ApiWindows.ExecuteShellCommand("NovaUtil.exe", Cmd).Trim();
            return (texto == "0");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: an outer table holds the title, the date pickers, the invoice number
        /// boxes, the sales/purchase group, the series combo, the directory box and the cash toggle
        /// with the version combo. The Aceptar, Cancelar and subaccount-configuration buttons sit
        /// on the tool strip.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            textBoxDirectorio = new RalriRia.TextBoxes.GnTextBoxWithButton();
            dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            textBoxFraD = new RalriRia.TextBoxes.GnTextBox();
            textBoxFraH = new RalriRia.TextBoxes.GnTextBox();
            dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            checkBoxCaja = new RalriRia.Botones.GnToggleButtonLabel();
            groupBox1 = new RalriRia.Paneles.GnGroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            radioButton2 = new RalriRia.RadioButton.GnRadioButton();
            radioButton1 = new RalriRia.RadioButton.GnRadioButton();
            cboVersionContaplus = new RalriRia.Combos.GnComboBox(components);
            labelTMC = new RalriRia.Labels.GnLabelH4();
            comboSerie = new RalriRia.Combos.GnComboBox(components);
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            gnToolStripButtonConfigSubCtas = new RalriRia.ToolStripControls.GnToolStripButton();
            gnPanel1 = new RalriRia.Paneles.GnPanel();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            gnToolStrip1.SuspendLayout();
            gnPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(gnPanel1, 0, 5);
            tableLayoutPanel1.Controls.Add(textBoxDirectorio, 0, 4);
            tableLayoutPanel1.Controls.Add(dateTimeDesde, 0, 1);
            tableLayoutPanel1.Controls.Add(textBoxFraD, 0, 2);
            tableLayoutPanel1.Controls.Add(textBoxFraH, 1, 2);
            tableLayoutPanel1.Controls.Add(dateTimeHasta, 1, 1);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 3);
            tableLayoutPanel1.Controls.Add(cboVersionContaplus, 1, 5);
            tableLayoutPanel1.Controls.Add(labelTMC, 0, 0);
            tableLayoutPanel1.Controls.Add(comboSerie, 1, 3);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            tableLayoutPanel1.Size = new System.Drawing.Size(956, 321);
            tableLayoutPanel1.TabIndex = 20;
            // 
            // textBoxDirectorio
            // 
            textBoxDirectorio.AcceptsReturn = false;
            textBoxDirectorio.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(textBoxDirectorio, 2);
            textBoxDirectorio.HideSelection = true;
            textBoxDirectorio.Label = "Directorio exportación";
            textBoxDirectorio.Location = new System.Drawing.Point(3, 214);
            textBoxDirectorio.MaxLength = 32767;
            textBoxDirectorio.Name = "textBoxDirectorio";
            textBoxDirectorio.PasswordChar = '\0';
            textBoxDirectorio.PlaceHolderText = null;
            textBoxDirectorio.ReadOnly = true;
            textBoxDirectorio.Requerido = false;
            textBoxDirectorio.ScrollBars = System.Windows.Forms.ScrollBars.None;
            textBoxDirectorio.SelectionLength = 0;
            textBoxDirectorio.SelectionStart = 0;
            textBoxDirectorio.Size = new System.Drawing.Size(950, 39);
            textBoxDirectorio.SoloNumeros = false;
            textBoxDirectorio.Svg = SvgFile.GetFrom("Buscar", ValdaRio.Properties.Resources.Buscar);
            textBoxDirectorio.TabIndex = 67;
            textBoxDirectorio.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            textBoxDirectorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            textBoxDirectorio.ButtonClick += new System.EventHandler(textBoxDirectorio_ButtonClick);
            // 
            // dateTimeDesde
            // 
            dateTimeDesde.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dateTimeDesde.Label = "Fecha desde";
            dateTimeDesde.Location = new System.Drawing.Point(4, 45);
            dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateTimeDesde.Name = "dateTimeDesde";
            dateTimeDesde.Requerido = false;
            dateTimeDesde.Size = new System.Drawing.Size(470, 40);
            dateTimeDesde.TabIndex = 64;
            dateTimeDesde.Value = new System.DateTime(2024, 10, 29, 0, 0, 0, 0);
            // 
            // textBoxFraD
            // 
            textBoxFraD.AcceptsReturn = false;
            textBoxFraD.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textBoxFraD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            textBoxFraD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            textBoxFraD.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            textBoxFraD.HideSelection = true;
            textBoxFraD.Label = "NºFactura desde";
            textBoxFraD.Lines = new string[0];
            textBoxFraD.Location = new System.Drawing.Point(3, 95);
            textBoxFraD.MaxLength = 32767;
            textBoxFraD.Multiline = false;
            textBoxFraD.Name = "textBoxFraD";
            textBoxFraD.PasswordChar = '\0';
            textBoxFraD.PlaceHolderText = null;
            textBoxFraD.ReadOnly = false;
            textBoxFraD.Requerido = false;
            textBoxFraD.ScrollBars = System.Windows.Forms.ScrollBars.None;
            textBoxFraD.SelectionLength = 0;
            textBoxFraD.SelectionStart = 0;
            textBoxFraD.Size = new System.Drawing.Size(472, 39);
            textBoxFraD.SoloNumeros = false;
            textBoxFraD.TabIndex = 62;
            textBoxFraD.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            textBoxFraD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBoxFraH
            // 
            textBoxFraH.AcceptsReturn = false;
            textBoxFraH.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textBoxFraH.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            textBoxFraH.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            textBoxFraH.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            textBoxFraH.HideSelection = true;
            textBoxFraH.Label = "NºFactura hasta";
            textBoxFraH.Lines = new string[0];
            textBoxFraH.Location = new System.Drawing.Point(481, 95);
            textBoxFraH.MaxLength = 32767;
            textBoxFraH.Multiline = false;
            textBoxFraH.Name = "textBoxFraH";
            textBoxFraH.PasswordChar = '\0';
            textBoxFraH.PlaceHolderText = null;
            textBoxFraH.ReadOnly = false;
            textBoxFraH.Requerido = false;
            textBoxFraH.ScrollBars = System.Windows.Forms.ScrollBars.None;
            textBoxFraH.SelectionLength = 0;
            textBoxFraH.SelectionStart = 0;
            textBoxFraH.Size = new System.Drawing.Size(472, 39);
            textBoxFraH.SoloNumeros = false;
            textBoxFraH.TabIndex = 62;
            textBoxFraH.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            textBoxFraH.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // dateTimeHasta
            // 
            dateTimeHasta.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dateTimeHasta.Label = "Fecha hasta";
            dateTimeHasta.Location = new System.Drawing.Point(482, 45);
            dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateTimeHasta.Name = "dateTimeHasta";
            dateTimeHasta.Requerido = false;
            dateTimeHasta.Size = new System.Drawing.Size(470, 40);
            dateTimeHasta.TabIndex = 64;
            dateTimeHasta.Value = new System.DateTime(2024, 10, 29, 0, 0, 0, 0);
            // 
            // checkBoxCaja
            // 
            checkBoxCaja.Checked = false;
            checkBoxCaja.Dock = System.Windows.Forms.DockStyle.Left;
            checkBoxCaja.Label = "Generar asientos de caja";
            checkBoxCaja.Location = new System.Drawing.Point(0, 0);
            checkBoxCaja.Margin = new System.Windows.Forms.Padding(4);
            checkBoxCaja.Name = "checkBoxCaja";
            checkBoxCaja.Size = new System.Drawing.Size(234, 54);
            checkBoxCaja.TabIndex = 65;
            checkBoxCaja.TipoColorFondo = TipoColorFondo.Normal;
            checkBoxCaja.UseGradient = false;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(tableLayoutPanel2);
            groupBox1.Location = new System.Drawing.Point(0, 140);
            groupBox1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            groupBox1.Size = new System.Drawing.Size(478, 64);
            groupBox1.TabIndex = 63;
            groupBox1.TabStop = false;
            groupBox1.Text = "Facturación";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(radioButton2, 0, 0);
            tableLayoutPanel2.Controls.Add(radioButton1, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 25);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new System.Drawing.Size(472, 29);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // radioButton2
            // 
            radioButton2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(239, 4);
            radioButton2.MinimumSize = new System.Drawing.Size(0, 21);
            radioButton2.Name = "radioButton2";
            radioButton2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            radioButton2.Size = new System.Drawing.Size(230, 21);
            radioButton2.TabIndex = 2;
            radioButton2.Text = "Compras";
            radioButton2.UseVisualStyleBackColor = true;
            radioButton2.CheckedChanged += new System.EventHandler(radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            radioButton1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(3, 4);
            radioButton1.MinimumSize = new System.Drawing.Size(0, 21);
            radioButton1.Name = "radioButton1";
            radioButton1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            radioButton1.Size = new System.Drawing.Size(230, 21);
            radioButton1.TabIndex = 1;
            radioButton1.TabStop = true;
            radioButton1.Text = "Ventas";
            radioButton1.UseVisualStyleBackColor = true;
            radioButton1.CheckedChanged += new System.EventHandler(radioButton1_CheckedChanged);
            // 
            // cboVersionContaplus
            // 
            cboVersionContaplus.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboVersionContaplus.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cboVersionContaplus.DropDownHeight = 200;
            cboVersionContaplus.DropDownWidth = 470;
            cboVersionContaplus.DroppedDown = false;
            cboVersionContaplus.FormattingEnabled = true;
            cboVersionContaplus.Label = "Versión";
            cboVersionContaplus.Location = new System.Drawing.Point(482, 272);
            cboVersionContaplus.MaxDropDownItems = 8;
            cboVersionContaplus.MinimumSize = new System.Drawing.Size(18, 18);
            cboVersionContaplus.Name = "cboVersionContaplus";
            cboVersionContaplus.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            cboVersionContaplus.Requerido = false;
            cboVersionContaplus.SelectedIndex = -1;
            cboVersionContaplus.SelectedItem = null;
            cboVersionContaplus.Size = new System.Drawing.Size(470, 37);
            cboVersionContaplus.Sorted = false;
            cboVersionContaplus.TabIndex = 66;
            // 
            // labelTMC
            // 
            labelTMC.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            labelTMC.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(labelTMC, 2);
            labelTMC.Estado = RalriRia.Labels.EstadoLabel.Normal;
            labelTMC.Location = new System.Drawing.Point(3, 12);
            labelTMC.Name = "labelTMC";
            labelTMC.Size = new System.Drawing.Size(950, 15);
            labelTMC.TabIndex = 7;
            labelTMC.Text = "Exportación a ContaPlus, pruebe a importar en una contabilidad de \"pruebas\" antes de importar a su contabilidad";
            // 
            // comboSerie
            // 
            comboSerie.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboSerie.DrawMode = System.Windows.Forms.DrawMode.Normal;
            comboSerie.DropDownHeight = 200;
            comboSerie.DropDownWidth = 470;
            comboSerie.DroppedDown = false;
            comboSerie.FormattingEnabled = true;
            comboSerie.Label = "Serie facturación";
            comboSerie.Location = new System.Drawing.Point(482, 154);
            comboSerie.MaxDropDownItems = 8;
            comboSerie.MinimumSize = new System.Drawing.Size(18, 18);
            comboSerie.Name = "comboSerie";
            comboSerie.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            comboSerie.Requerido = false;
            comboSerie.SelectedIndex = -1;
            comboSerie.SelectedItem = null;
            comboSerie.Size = new System.Drawing.Size(470, 37);
            comboSerie.Sorted = false;
            comboSerie.TabIndex = 2;
            comboSerie.Tag = "Tipo";
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.DefaultExt = "dbf";
            saveFileDialog1.Filter = "DBF|*.dbf";
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                gnToolStripButtonAceptar1,
                gnToolStripButtonCancelar1,
                gnToolStripButtonConfigSubCtas});
            gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            gnToolStrip1.TabIndex = 21;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            gnToolStripButtonAceptar1.Click += new System.EventHandler(toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            gnToolStripButtonCancelar1.AccId = 0;
            gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            gnToolStripButtonCancelar1.Click += new System.EventHandler(toolStripCancelar_Click);
            // 
            // gnToolStripButtonConfigSubCtas
            // 
            gnToolStripButtonConfigSubCtas.AccId = 0;
            gnToolStripButtonConfigSubCtas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonConfigSubCtas.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonConfigSubCtas.Name = "gnToolStripButtonConfigSubCtas";
            gnToolStripButtonConfigSubCtas.Size = new System.Drawing.Size(259, 52);
            gnToolStripButtonConfigSubCtas.Svg = SvgFile.GetFrom("Configuracion", ValdaRio.Properties.Resources.Configuracion);
            gnToolStripButtonConfigSubCtas.Text = "Configurar subcuentas";
            gnToolStripButtonConfigSubCtas.Click += new System.EventHandler(gnToolStripButtonConfigSubCtas_Click);
            // 
            // gnPanel1
            // 
            gnPanel1.Controls.Add(checkBoxCaja);
            gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            gnPanel1.Location = new System.Drawing.Point(3, 264);
            gnPanel1.Name = "gnPanel1";
            gnPanel1.Size = new System.Drawing.Size(472, 54);
            gnPanel1.TabIndex = 22;
            // 
            // ContaPlus
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(716, 376);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(gnToolStrip1);
            Name = "ContaPlus";
            Text = "ContaPlus";
            Load += new System.EventHandler(ContaPlus_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            gnPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    
        /// <summary>
        /// Writers that turn row data into text lines and save them to a file; only
        /// generaFicheroASCII is called by this form.
        /// </summary>
        private class Exportacion
        {
            /// <summary>
            /// Each ExpandoObject becomes one ';'-separated line. Keys beginning with "_" are
            /// metadata: "_l_", "_d_" and "_t_" plus a field name give that field's length,
            /// decimals and type letter. N values are formatted with the current culture, so 3.5
            /// with two decimals is "3.50" or "3,50" depending on that culture.
            /// </summary>
            public static void generaFicheroCSV(List<ExpandoObject> datos, string ficheroDestino) 
            {
                var lineas = new List<string>();
                foreach (var item in datos)
                {
                    IDictionary<string, object> propertyValues = item;

                    string linea = "";
                    bool pri = true;

                    foreach (var prop in propertyValues.Keys.Where(s => !s.StartsWith("_"))) 
                    {
                        int Longitud = Convert.ToInt32(propertyValues["_l_" + prop]);
                        int Decimales = Convert.ToInt32(propertyValues["_d_" + prop]);
                        
                        Char Tipo = propertyValues["_t_" + prop].ToString()[0];

                        // The separator is added before the value is formatted, so a field whose
                        // formatting throws leaves an empty slot between two ';'.
                        try {
                            if (!pri) {
                                linea = linea + ";";
                            }
                            if (Tipo == 'C') {
                                String valor;
                                if (propertyValues[prop] != null) {
                                    valor = propertyValues[prop].ToString();
                                } else {
                                    valor = "";
                                }
                                linea = linea + MaxLength(valor, Longitud);
                            } else if (Tipo == 'F') {
                                linea = linea + ((DateTime)propertyValues[prop]).ToString("yyyyMMdd");
                            } else if (Tipo == 'L') { 
                                linea = linea + ((bool)propertyValues[prop] ? ".T." : ".F.");
                            } else if (Tipo == 'N') { 
                                decimal valor = Convert.ToDecimal(propertyValues[prop]);
                                linea = linea + valor.ToString("F" + Decimales.ToString()) ;
                            }
                        } catch (Exception) {}
                        pri = false;
                    }
                    lineas.Add(linea);
                }
                System.IO.File.WriteAllLines(ficheroDestino, lineas.ToArray(), System.Text.Encoding.UTF8);
            }
            
            /// <summary>
            /// Writes one line per row with no separators, each field padded to its column's
            /// Longitud. A table with no rows still produces a file.
            /// </summary>
            public static void generaFicheroASCII(DataSet datos, string ficheroDestino)
            {
                var lineas = new List<string>();
                
                // Only the first table of the DataSet is written; ConstruDataset always builds
                // exactly one.
                if (datos.Tables[0].Rows.Count>0) 
                {
                    foreach (DataRow itm in datos.Tables[0].Rows) 
                    {
                        string linea ="";
                        // The foreach casts every column to ExportDataColumn outside the per-field
                        // try, so a plain DataColumn in the table throws and aborts the write.
                        foreach (ExportDataColumn dataColumn in datos.Tables[0].Columns) 
                        {
                            try {
                                if (dataColumn.Tipo == 'C') {
                                    String valor;
                                    if (itm[dataColumn.ColumnName] != DBNull.Value) {
                                        valor = itm[dataColumn.ColumnName].ToString();
                                    } else {
                                        valor = "";
                                    }
                                    // Text is cut to Longitud and then padded with spaces on the
                                    // right, so it always takes exactly Longitud characters.
                                    linea = linea + MaxLength(valor, dataColumn.Longitud).PadRight(dataColumn.Longitud, ' ');
                                } else if (dataColumn.Tipo == 'F') {
                                    if (itm[dataColumn.ColumnName] == DBNull.Value) {
                                        // A null date writes eight spaces whatever the column's
                                        // Longitud, while a set date is padded on the left to
                                        // Longitud.
                                        linea = linea + "        ";
                                    } else {
                                        linea = linea + ((DateTime)itm[dataColumn.ColumnName]).ToString("yyyyMMdd").PadLeft(dataColumn.Longitud, ' ');
                                    }
                                } else if (dataColumn.Tipo == 'L') { 
                                    if (itm[dataColumn.ColumnName] == DBNull.Value) {
                                        // Logical fields write a single T or F, and null counts as
                                        // F.
                                        linea = linea + "F";
                                    } else {
                                        linea = linea + ((bool)itm[dataColumn.ColumnName] ? "T" : "F");
                                    }
                                } else if (dataColumn.Tipo == 'N') { 
                                    decimal valor;
                                    if (itm[dataColumn.ColumnName] == DBNull.Value) {
                                        valor = 0;
                                    } else {
                                        valor = Convert.ToDecimal(itm[dataColumn.ColumnName]);
                                    }
                                    // Numbers use the invariant culture so the decimal mark is
                                    // always '.'. They are padded on the left and, when too long,
                                    // keep their rightmost Longitud characters. For example, with
                                    // Longitud 8 and 2 decimals, 12.3 becomes "   12.30". With
                                    // Longitud 6, 1234.5 gives "1234.50", which is cut to
                                    // "234.50".
                                    String valorenstring = valor.ToString("F" + dataColumn.Decimales.ToString(), System.Globalization.CultureInfo.InvariantCulture).PadLeft(dataColumn.Longitud, ' ');
                                    if (valorenstring.Length > dataColumn.Longitud) {
                                        valorenstring = valorenstring.Substring(valorenstring.Length - dataColumn.Longitud);
                                    }
                                    linea = linea + valorenstring;
                                }
                            } catch (Exception) { }
                        }
                        lineas.Add(linea);
                    }
                }
                // The Windows ANSI code page (1252) writes one byte per character, so the widths
                // hold and ñ or accented letters in names are kept. The file is rewritten even
                // when the table has no rows, which leaves it empty.
                System.IO.File.WriteAllLines(ficheroDestino, lineas.ToArray(), System.Text.Encoding.GetEncoding(1252));
            }

            /// <summary>
            /// Lists the public field names of T, one per line ended by "\n". With ASCII encoding,
            /// any non-ASCII character in a name is written as '?'.
            /// </summary>
            public static void exportaCampos<T>(string ficheroDestino)
            {
                FieldInfo[] camposObjeto = typeof(T).GetFields();

                StringBuilder sb = new StringBuilder();
                foreach (FieldInfo cmp in camposObjeto)
                {
                    sb.Append(cmp.Name);
                    sb.Append("\n");
                }

                System.IO.File.WriteAllText(ficheroDestino, sb.ToString(), System.Text.Encoding.ASCII);
            }

            /// <summary>
            /// Same truncation rule as the form's MaxLength; the writers are static and need their
            /// own copy.
            /// </summary>
            private static string MaxLength(string Valor, int Tamano){
                if (Valor.Length > Tamano) {
                    return Valor.Substring(0, Tamano);
                } else {
                    return Valor;
                }
            }
        }

        /// <summary>
        /// A DataColumn that also carries the layout's type letter, decimal count and field width,
        /// which ConstruDataset sets and generaFicheroASCII reads.
        /// </summary>
        private class ExportDataColumn : DataColumn
        {
            public Char Tipo;
            public int Decimales;
            public int Longitud;
        }
    }
}
