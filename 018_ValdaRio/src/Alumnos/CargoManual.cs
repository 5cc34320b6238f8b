/*
 * Records a manual cash entry for AluId, either as a new charge and/or payment or as a refund
 * against an existing row. The caller sets AluId, AgeId and esGasto, then calls Cargo_o_Pago,
 * which stores the movement type, the refund flag and the original row, fills both combos and lays
 * out the columns for that type. While the user edits, the TextChanged handlers filter input and
 * keep the total equal to unit price times units. On Accept, the fields are validated and then
 * sent to the web service through setCajaCargoFecha, setCajaPagoFecha or, for refunds,
 * GrabarAbono. Cargo_o_Pago must run before the form is shown, because the refund handlers read
 * TipoMovimiento and drOriginal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos;
using RalriRia;
using RalriRia.Formularios;
using ObdeTro;
using ObdeTro.Clases;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Alumnos
{
    public partial class CargoManual : GnFormBase
    {

        /// <summary>
        /// Sent with every new charge and payment; when above 0 and ComprasAppConductor is enabled,
        /// the concept list comes from getConceptosAlumno for this id.
        /// </summary>
        public int AluId = 0;
        /// <summary>
        /// Its only use here is as the flag AgeId != 0, passed as the second argument to the unit
        /// and total input filters.
        /// </summary>
        public int AgeId = 0;
        /// <summary>
        /// Passed unchanged to both setCajaCargoFecha and setCajaPagoFecha.
        /// </summary>
        public bool esGasto = false;
        /// <summary>
        /// Set by Cargo_o_Pago; it picks the column layout, which service calls Accept makes and
        /// which amount column a refund reads from drOriginal.
        /// </summary>
        eTipoMovimiento TipoMovimiento;
        /// <summary>
        /// When true, Accept goes through GrabarAbono instead of posting new entries, and the top
        /// row holding the refund radio buttons stays visible.
        /// </summary>
        bool esAbono = false;
        /// <summary>
        /// Row of the entry being refunded; the refund code reads CajId, CajConId, CajNombre,
        /// CajAluId, and either Pago and CajPagId or Cargo and CajNumero from it.
        /// </summary>
        DataRow drOriginal = null;
        /// <summary>
        /// In Accept, Pago posts only a payment, Cargo and CargoSimple post only a charge, and
        /// Ambos posts a charge followed by a payment.
        /// </summary>
        public enum eTipoMovimiento
        {
            Pago,
            Cargo,
            Ambos,
            CargoSimple
        }
        public CargoManual()
        {

            InitializeComponent();
            dateFecha.Value = DateTime.Now;
            // The new-concept button appears only with privilege 55.
            ConceptotoolStripButton.Visible = Privilegios.GetPrivilegios(55);
            if (ConceptotoolStripButton.Visible)
                toolStripSeparator1.Visible = true;

            textUnitario.Select();
        }

        /// <summary>
        /// Opens the concept editor modally and reads its Id after it closes; a positive id means a
        /// concept was saved, so the concept combo is reloaded with that id selected.
        /// </summary>
        private void ConceptotoolStripButton_Click(object sender, EventArgs e)
        {
            Maestras.Autoescuelas.Conceptos frm = new Maestras.Autoescuelas.Conceptos();
            frm.CargarDatos(true);
            frm.ShowDialog(this);
            var idConcepto = frm.Id;
            frm.Close();
            frm.Dispose();
            if (idConcepto > 0)
            {
                // Raised before getDataTablaConceptos so the table is reloaded; the new id is then
                // passed to CargaCombo as the value to select.
                WSCombo.FuerzaRecarga = true;
                Comun.CargaCombo(comboConceptos, WSCombo.getDataTablaConceptos(false, false, false), "[Automatico]",
                    idConcepto.ToString());
            }
        }

        /// <summary>
        /// Validates, then posts the entries or the refund; the dialog closes with OK only when
        /// nothing returned early.
        /// </summary>
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Users who may edit the cash date skip this check; everyone else must stay within the
            // same range as the picker's MinDate and MaxDate.
            if (!DatosPrivilegios.CheckPrivilegio((int)DatosPrivilegios.eOpciones.EditarFechaMovimientoCaja))
            {
                if (dateFecha.Value < new DateTime(1900, 1, 1) || dateFecha.Value > new DateTime(9999, 12, 31))
                {
                    RalriRia.ShowControl.ShowWarning.Show("La fecha introducida no es válida");
                    return;
                }
            }

            // After this, textImporte parses as a decimal and a payment form is selected, so the
            // conversion on the next line has valid text.
            if (!ComprobarCombos())
                return;

            if (!esAbono)
            {
                // For charges this value is replaced by the unit price at the TryParse below, so a
                // charge is sent as unit price plus units, not as the total.
                decimal importe = Convert.ToDecimal(textImporte.Text);
                if (TipoMovimiento != eTipoMovimiento.Pago)
                {
                    // A supplier's units may be negative, so a lone "-" reads as no units too.
                    if (!int.TryParse(textUnidades.Text, out _))
                    {
                        RalriRia.ShowControl.ShowWarning.Show("El campo unidades no puede estar vacío");
                        return;
                    }
                    if (!decimal.TryParse(textUnitario.Text, out importe))
                    {
                        RalriRia.ShowControl.ShowWarning.Show($"Debe introducir un importe en el campo {textUnitario.Label}");
                        return;
                    }
                    // The charge time is normally now; with privilege 103 it is the chosen day
                    // plus the current clock time, e.g. picked day 5 and now 14:20 gives day 5 at
                    // 14:20.
                    DateTime hora = DateTime.Now;
                    if (DatosPrivilegios.CheckPrivilegio(103))
                    {
                        TimeSpan hs = DateTime.Now.TimeOfDay;
                        // The picker's own time of day is cleared first, so only the current
                        // clock time is added to the chosen day.
                        hora = dateFecha.Value.Date.Add(hs);
                    }
                    MyWSAlumnos.setCajaCargoFecha(hora, AluId, AgeId, Convert.ToInt32(comboConceptos.SelectedValue),(int)(comboPago.SelectedValue ?? 0),  importe, Convert.ToInt32(textUnidades.Text), textDes.Text, esGasto,true);
                }

                // For Ambos this runs right after the charge, so one Accept records both entries.
                if (TipoMovimiento == eTipoMovimiento.Pago || TipoMovimiento == eTipoMovimiento.Ambos)
                {
                    DateTime hora = DateTime.Now;
                    if (DatosPrivilegios.CheckPrivilegio(104))
                    {
                        TimeSpan hs = DateTime.Now.TimeOfDay;
                        hora = dateFecha.Value.Date.Add(hs);
                    }

                    // Read again because the charge branch may have left the unit price in
                    // importe.
                    importe = Convert.ToDecimal(textImporte.Text);
                    // The text in textBox1 is sent only while it is visible, which
                    // comboPago_SelectedIndexChanged allows only for payment forms whose TPV
                    // column is True.
                    MyWSAlumnos.setCajaPagoFecha(hora, AluId, AgeId, 
                                                Convert.ToInt32(comboConceptos.SelectedValue),
                                                (int)comboPago.SelectedValue,
                                                importe,
                                                textDes.Text,
                                                esGasto,
                                                textBox1.Visible? textBox1.Text :"",
                                                0,
                                                true);
                }
            }
            else
            {
                // A false result keeps the form open; refund messages are shown inside
                // GrabarAbono.
                if (!GrabarAbono())
                    return;
            }

            DialogResult = DialogResult.OK;
            DeshabilitarEnterAceptar = false;
            Close();
        }

        /// <summary>
        /// Loads the entry being refunded from the service and sends it to setAbonoV2 with the
        /// units, total and description on screen. abonarUnidades is true only for Cargo with the
        /// all or units option, so Pago, Ambos and the amount option refund by amount.
        /// </summary>
        private bool GrabarAbono()
        {
            bool abonarUnidades = false;

            if (TipoMovimiento == eTipoMovimiento.Cargo && radioUnidades.Checked)
                abonarUnidades = true;

            if (TipoMovimiento == eTipoMovimiento.Cargo && radioTodo.Checked)
                abonarUnidades = true;

            // Null means the entry could not be loaded; false is returned with no message and the
            // form stays open.
            int idCaja = Convert.ToInt32(drOriginal["CajId"]);
            var apunte = MyWSAlumnos.getApunteCaja(idCaja);
            if (apunte == null)
                return false;
            // The refund date is now unless the picker's hour, minute and second are all nonzero:
            // 10:30:15 uses the picker, but 10:00:15 or 10:30:00 uses now.
            apunte.CajFAlta = DateTime.Now;
            if (dateFecha.Value.Hour != 0)
                if (dateFecha.Value.Minute != 0)
                    if (dateFecha.Value.Second != 0)
                        apunte.CajFAlta = dateFecha.Value;
            // A non-empty result is shown as a warning, but true is still returned, so the form
            // closes with OK.
            string resultado = MyWSAlumnos.setAbonoV2(apunte, Convert.ToInt32(textUnidades.Text), Convert.ToDecimal(textImporte.Text), textDes.Text, abonarUnidades);
            if (resultado != string.Empty)
                RalriRia.ShowControl.ShowWarning.Show(resultado);
            return true;

        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Overload for new entries, with no refund and no original row.
        /// </summary>
        public void Cargo_o_Pago(eTipoMovimiento TipoMovimiento)
        {
            Cargo_o_Pago(TipoMovimiento, false, null);
        }
        /// <summary>
        /// Must run before the form is shown. It stores the type, the refund flag and the row, sets
        /// whether the date can be edited, loads payments and concepts, and then applies the
        /// layout.
        /// </summary>
        public void Cargo_o_Pago(eTipoMovimiento TipoMovimiento, bool esAbono, DataRow drOriginal)
        {
            this.TipoMovimiento = TipoMovimiento;
            this.esAbono = esAbono;
            this.drOriginal = drOriginal;
            // Editing the date needs the movement-date privilege for Cargo, the payment-date
            // privilege for Pago, and both for Ambos; CargoSimple disables it further down.
            if (TipoMovimiento == eTipoMovimiento.Cargo)
                dateFecha.Enabled = Privilegios.GetPrivilegios((int)DatosPrivilegios.eOpciones.EditarFechaMovimientoCaja);
            if (TipoMovimiento == eTipoMovimiento.Pago)
                dateFecha.Enabled = Privilegios.GetPrivilegios((int)DatosPrivilegios.eOpciones.EditarFechaPagoCaja);
            if (TipoMovimiento == eTipoMovimiento.Ambos)
                dateFecha.Enabled = Privilegios.GetPrivilegios((int)DatosPrivilegios.eOpciones.EditarFechaPagoCaja) && Privilegios.GetPrivilegios((int)DatosPrivilegios.eOpciones.EditarFechaMovimientoCaja);

            // Clone copies only the schema. Rows with PagTPVWeb true are dropped, and while
            // ComprasAppConductor is enabled, rows with a non-null PagIdOrigen other than "0" are
            // dropped as well.
            DataTable dtOrigen = WSCombo.getDataTabla(WSComboTipo.tablaPagos, true, true);
            DataTable dtPagos = dtOrigen.Clone();
            foreach (DataRow row in dtOrigen.Rows)
            {
                if(!(bool)row["PagTPVWeb"])
                if (!DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.ComprasAppConductor)
                    || row["PagIdOrigen"] == DBNull.Value || row["PagIdOrigen"].ToString() == "0")
                {
                    dtPagos.Rows.Add(row.ItemArray);
                }

            }

                CargarComboPago(dtPagos);
            

            // For CargoSimple, concepts come from the tariff lines for AluId;
            // comboConceptos_SelectedIndexChanged later reads TaLNombre and TaLImporte from these
            // rows.
            if (TipoMovimiento == eTipoMovimiento.CargoSimple)
            {
                Comun.CargaCombo(comboConceptos, MyWSGeneral.getComboConceptosCargosTarifa(AluId).Tables[0]);
                ConceptotoolStripButton.Visible = false;
                dateFecha.Enabled = false;
            }
            else
            {
                DataTable dtconceptos;
                if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.ComprasAppConductor))
                {
                    if (AluId > 0)
                    {
                        // Builds a Display/Value table from the concepts returned for AluId, then
                        // keeps only the rows whose ConIdOrigen is DBNull.
                        var ListConceptos = MyWSAlumnos.getConceptosAlumno(AluId).ToList();
                        dtconceptos = new DataTable();
                        dtconceptos.Columns.Add("Display");
                        dtconceptos.Columns.Add("Value");
                        dtconceptos.Columns.Add("ConIdOrigen");
                        dtconceptos.Columns.Add("ConDefecto");

                        foreach (var row in ListConceptos)
                        {
                            dtconceptos.Rows.Add(row.ConNombre, row.ConId, row.ConIdOrigen, row.ConDefecto);
                        }

                        var dtconceptosTemp = dtconceptos.Clone();
                        foreach (DataRow row in dtconceptos.Rows)
                        {
                            if (row["ConIdOrigen"] == DBNull.Value)
                            {
                                dtconceptosTemp.Rows.Add(row.ItemArray);
                            }

                        }

                        Comun.CargaCombo(comboConceptos, dtconceptosTemp);

                    }
                    else
                    {
                        dtconceptos = WSCombo.getDataTablaConceptos(false, false, false);
                        Comun.CargaCombo(comboConceptos, dtconceptos);
                    }
                }
                else
                {
                    dtconceptos = WSCombo.getDataTablaConceptos(false, false, false);
                    Comun.CargaCombo(comboConceptos, dtconceptos);
                }
            }
            // Runs after the combos are filled because it selects the first concept, which fills
            // the description through the concept handler.
            ConfiguracionSegunTipo();
            if (esAbono)
                radioTodo_CheckedChanged(null, null);

        }

        /// <summary>
        /// Shows or hides columns by width: Pago squeezes the unit price and units columns (4 and
        /// 5) to absolute widths 0 and 1, and Cargo and CargoSimple squeeze the payment column (3)
        /// to 1. Ambos keeps every column as a percentage. Only Pago lets the total be typed; the
        /// other types compute it from unit price times units.
        /// </summary>
        private void ConfiguracionSegunTipo()
        {
            tableLayoutPanel4.ColumnStyles[2].SizeType = SizeType.Percent;
            tableLayoutPanel4.ColumnStyles[4].SizeType = SizeType.Percent;
            tableLayoutPanel4.ColumnStyles[5].SizeType = SizeType.Percent;
            textBox1.Visible = false;
            switch (TipoMovimiento)
            {
                case eTipoMovimiento.Pago:
                    textImporte.Label = "Pago";
                    Text = "Pago manual";
                    tableLayoutPanel4.ColumnStyles[4].SizeType = SizeType.Absolute;
                    tableLayoutPanel4.ColumnStyles[5].SizeType = SizeType.Absolute;
                    tableLayoutPanel4.ColumnStyles[3].Width = 15.75f;
                    tableLayoutPanel4.ColumnStyles[4].Width = 00f;
                    tableLayoutPanel4.ColumnStyles[5].Width = 1f;
                    textImporte.ReadOnly = false;

                    break;
                case eTipoMovimiento.Cargo:
                    textImporte.Label = "Cargo";
                    Text = "Cargo manual";
                    tableLayoutPanel4.ColumnStyles[3].SizeType = SizeType.Absolute;
                    tableLayoutPanel4.ColumnStyles[3].Width = 1.0f;
                    tableLayoutPanel4.ColumnStyles[4].Width = 15.75f;
                    tableLayoutPanel4.ColumnStyles[5].Width = 5.51f;
                    textImporte.ReadOnly = true;
                    break;
                case eTipoMovimiento.CargoSimple:
                    textImporte.Label = "Cargo";
                    Text = "Cargo simple";
                    tableLayoutPanel4.ColumnStyles[3].SizeType = SizeType.Absolute;
                    tableLayoutPanel4.ColumnStyles[3].Width = 1.0f;
                    tableLayoutPanel4.ColumnStyles[4].Width = 15.75f;
                    tableLayoutPanel4.ColumnStyles[5].Width = 5.51f;
                    textImporte.ReadOnly = true;
                    break;
                case eTipoMovimiento.Ambos:
                    textImporte.Label = "Movimiento";
                    Text = "Movimiento manual";
                    tableLayoutPanel4.ColumnStyles[3].Width = 15.75f;
                    tableLayoutPanel4.ColumnStyles[4].Width = 15.75f;
                    tableLayoutPanel4.ColumnStyles[5].Width = 5.51f;
                    textImporte.ReadOnly = true;
                    break;
            }

            if (esAbono)
            {
                // For example, a refund of a Cargo gets the title "Abono Cargo", and the total is
                // labelled "Abono".
                Text = "Abono " + textImporte.Label;
                textImporte.Label = "Abono";
            }

            // Clearing the selection first means that setting index 0 raises SelectedIndexChanged
            // even if 0 was already selected.
            comboConceptos.SelectedIndex = -1;
            if (comboConceptos.Items.Count > 0)
                comboConceptos.SelectedIndex = 0;
        }

        /// <summary>
        /// For CargoSimple, the tariff line fills the description and unit price, and the price can
        /// be edited only when the tariff amount is 0. For other types, the description becomes the
        /// total's label plus the concept, e.g. "Pago " followed by the concept text.
        /// </summary>
        private void comboConceptos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TipoMovimiento == eTipoMovimiento.CargoSimple)
            {
                if (comboConceptos.SelectedItem != null)
                {
                    var item = (DataRowView)comboConceptos.SelectedItem;
                    textDes.Text = item["TaLNombre"].ToString();
                    textUnitario.Text = item["TaLImporte"].ToString();
                    textUnitario.Enabled = (decimal)item["TaLImporte"] == 0;
                }
            }
            else
            {
                textDes.Text = textImporte.Label + " " + comboConceptos.Text;
            }
        }

        /// <summary>
        /// Keeps only decimal characters, then recomputes the total, e.g. 12,5 with 3 units gives
        /// 37,5.
        /// </summary>
        private void textUnitario_TextChanged(object sender, EventArgs e)
        {
            textUnitario.Text = Comprobaciones.SoloDecimales(textUnitario.Text , false);
            // Blank, a lone ',' or units that are not a whole number leave the total as it was.
            if (decimal.TryParse(textUnitario.Text, out decimal unitario) && int.TryParse(textUnidades.Text, out int unidades))
                textImporte.Text = (unitario * unidades).ToString();
        }

        private void textUnidades_TextChanged(object sender, EventArgs e)
        {
            // Units filtered with the AgeId flag; if either field fails to convert, e.g. a lone
            // "-", the catch sets the total to "0", whereas the unit price handler leaves it as it
            // was.
            textUnidades.Text = Comprobaciones.SoloNumeros(textUnidades.Text, AgeId != 0);
            try
            {
                if (textUnitario.Text != string.Empty && textUnidades.Text != string.Empty)
                    textImporte.Text = (Convert.ToDecimal(textUnitario.Text) * Convert.ToInt32(textUnidades.Text)).ToString();
            }
            catch
            {
                textImporte.Text = "0";

            }
        }

        private void textImporte_TextChanged(object sender, EventArgs e)
        {
            // Total filtered with the same AgeId flag as the units.
            textImporte.Text = Comprobaciones.SoloDecimales(textImporte.Text , AgeId != 0);
        }

        private void CargoManual_Shown(object sender, EventArgs e)
        {
            // The first row holds the refund radio buttons; its height is set to 0 for anything
            // that is not a refund.
            if (!esAbono)
                tableLayoutPanel4.RowStyles[0].Height = 0;
        }

        /// <summary>
        /// Shared by all three refund radio buttons and also called directly from Cargo_o_Pago.
        /// Each call refills every field from drOriginal and then enables only the fields that the
        /// checked option lets the user change. Units are only offered for Cargo.
        /// </summary>
        private void radioTodo_CheckedChanged(object sender, EventArgs e)
        {
            radioUnidades.Visible = TipoMovimiento == eTipoMovimiento.Cargo;
            var cajId = (int)drOriginal["CajId"];
            var conId = (int)drOriginal["CajConId"];
            int pagoId = 0;
            decimal importe;
            int unidades = 1;
            // A payment refund has one unit and keeps its payment form; a charge refund takes its
            // amount and units from the Cargo and CajNumero columns.
            if (TipoMovimiento == eTipoMovimiento.Pago)
            {
                importe = (decimal)drOriginal["Pago"];
                pagoId = (int)drOriginal["CajPagId"];
            }
            else
            {
                importe = (decimal)drOriginal["Cargo"];
                unidades = (int)drOriginal["CajNumero"];
            }

            string concepto = "Abono " + drOriginal["CajNombre"];
            var idAlumno = drOriginal.Field<int?>("CajAluId") ?? 0;
            int idCaja = (int)drOriginal["CajId"];
            decimal totalrefunded = MyWSAlumnos.getImporteAbono(idAlumno, idCaja);

            

            // Zero or negative units give a zero total.
            if (unidades <= 0)
                importe = 0.0m;

            Comun.SelecionaCombo(comboConceptos, conId.ToString());
            textDes.Text = concepto;
            Comun.SelecionaCombo(comboPago, pagoId.ToString());
            // Unit price equals total divided by units, e.g. 90 over 3 units gives 30; with 0
            // units the total is used as it is.
            textUnitario.Text = (unidades != 0 ? importe / unidades : importe).ToString();
            textUnidades.Text = unidades.ToString();
            textImporte.Text = importe.ToString();
            // The refund keeps the date, concept and payment form of the original entry.
            dateFecha.Enabled = false;
            comboConceptos.Enabled = false;
            comboPago.Enabled = false;
            

            if (radioTodo.Checked)
            {
                textImporte.Enabled = false;
                textUnitario.Enabled = false;
                textUnidades.Enabled = false;
            }

            // Only the units can change; the units handler recomputes the total from the fixed
            // unit price.
            if (radioUnidades.Checked)
            {
                textImporte.Enabled = false;
                textUnitario.Enabled = false;
                textUnidades.Enabled = true;
                textUnidades.Focus();



            }

            if (radioImporte.Checked)
            {
                textImporte.Enabled = true;
                textUnitario.Enabled = true;
                textUnidades.Enabled = false;

                // For Cargo the units are forced to 1, so the units handler makes the total follow
                // the unit price; for other types the total is typed directly.
                if (TipoMovimiento == eTipoMovimiento.Cargo)
                {
                    textUnitario.Focus();
                    textUnidades.Text = "1";

                }
                else
                    textImporte.Focus();

            }
        }

        /// <summary>
        /// The optional text field appears only for payment forms whose TPV column reads True;
        /// switching to any other form hides it and clears its text.
        /// </summary>
        private void comboPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)comboPago.DataSource;

            if (dt.Rows[comboPago.SelectedIndex]["TPV"].ToString() == "True")
            {
                textBox1.Visible = true;
            }
            else
            {
                textBox1.Visible = false;
                textBox1.Text = "";
            }
        }

        /// <summary>
        /// Selects the first row with Defecto true, otherwise the first row; an empty table leaves
        /// nothing selected, which ComprobarCombos then rejects.
        /// </summary>
        private void CargarComboPago(DataTable dtPagos)
        {

            Comun.CargaCombo(comboPago, dtPagos);

            DataRow[] drs = dtPagos.Select("Defecto = true");
            if (drs.Length > 0)
                comboPago.SelectedValue = drs[0]["Value"];
            else if (dtPagos.Rows.Count > 0)
                comboPago.SelectedValue = dtPagos.Rows[0]["Value"];
        }
        /// <summary>
        /// Checks in order: the total is not empty, it parses as a decimal, it is not the literal
        /// text "0,0", and a payment form is selected. The first failure shows a warning and
        /// returns false.
        /// </summary>
        private bool ComprobarCombos()
        {
            if (textImporte.Text == string.Empty)
            {
                RalriRia.ShowControl.ShowWarning.Show($"El campo {textImporte.Label} no puede estar vacío");
                return false;
            }

            if (!decimal.TryParse(textImporte.Text, out _))
            {
                RalriRia.ShowControl.ShowWarning.Show($"Debe introducir un importe en el campo {textImporte.Label}");
                return false;
            }

            // This compares text, so only the exact string "0,0" is rejected here.
            if (textImporte.Text == "0,0")
            {
                RalriRia.ShowControl.ShowWarning.Show(string.Format("No se puede realizar el abono sobre ese concepto"));
                return false;
            }

            if (comboPago.SelectedItem == null)
            {
                RalriRia.ShowControl.ShowWarning.Show("Debes seleccionar una forma de pago");
                return false;

            }
            return true;
        }

        private void dateFecha_Load(object sender, EventArgs e)
        {

        }
    }
}
