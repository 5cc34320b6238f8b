/*
 * Edits one invoice line in a dialog. The constructor loads the given LineaFactura into a concept
 * combo and into description, units and amount boxes, and the amount handler keeps the total box
 * at amount times units. Accept checks the boxes and only then copies them into Linea and closes
 * with OK. Picking a concept writes into Linea straight away, so those fields change even if the
 * dialog is cancelled later.
 */
using System;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using ObdeTro.Clases;
using System.Globalization;
using System.ComponentModel;

namespace ValdaRio.Facturas
{
    public partial class EditLineaRect : GnFormBase
    {
        // Permite detectar si se está en modo diseño
        private readonly bool _designMode;

        /// <summary>
        /// Holds the edited line, which the caller reads after the dialog closes with OK.
        /// </summary>
        public LineaFactura Linea;

        /// <summary>
        /// Initializes a new instance of the <see cref="EditLineaRect"/> class.
        /// </summary>
        /// <param name="AluId">The alu identifier.</param>
        /// <param name="linea">The linea.</param>
        public EditLineaRect(int AluId, LineaFactura linea)
        {
            InitializeComponent();

            // Detectar si estamos en modo diseño
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;

            if (!_designMode)
            {
                Linea = linea;

            cboConceptos1.Tipo = ObdeTro.Controles.Combos.CboConceptosTipo.Todas;
            cboConceptos1.AluId = AluId;

            // A line that already has a concept shows it selected, and the combo stays disabled as
            // the designer left it. A line without a concept gets an enabled combo so the user can
            // pick one.
            if (linea.IdConcepto != null)
            {
                cboConceptos1.setItemId((int)linea.IdConcepto);
            }
            else
                cboConceptos1.Enabled = true;

            txtDoLNombre.Text = linea.Descripcion;
            numDoLUnidades.Value = linea.Unidades;
            numDoLImporte.Text = linea.Importe.ToString();
            // Importe.ToString and Convert.ToDecimal both use the current culture, so the value
            // reads back as written. For example, 12.50 times 3 units shows 37.50.
            if (numDoLImporte.Text != string.Empty)
                numTotal.Text = (Convert.ToDecimal(numDoLImporte.Text) * numDoLUnidades.Value).ToString();
            }
        }

        private void gnToolStripButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void EditLineaRect_Load(object sender, EventArgs e)
        {
        }

        private void gnToolStripButton1_Click_1(object sender, EventArgs e)
        {
            if (txtDoLNombre.Text == string.Empty)
            {
                RalriRia.ShowControl.ShowWarning.Show("Debe escribir una descripción para el concepto");
                return;
            }

            // A concept whose IvaId is below zero is refused here whenever ApAutoescuela(Facturas)
            // is true. The same test in the combo handler only warns.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.Facturas) && cboConceptos1.SelectedItem.IvaId < 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No se pueden usar suplidos en facturas");
                return;
            }

            // Parses with the current culture, as the amount handler does; under a comma-decimal
            // culture "10,5" gives 10.5.
            if (!decimal.TryParse(numDoLImporte.Text, out decimal importe))
            {
                RalriRia.ShowControl.ShowWarning.Show("Debe introducir un importe");
                return;
            }

            // The fields are written only after every check has passed, so an Accept that is
            // refused leaves Linea as it was.
            Linea.Unidades = numDoLUnidades.Value;
            Linea.Descripcion = txtDoLNombre.Text;
            Linea.Importe = importe;
            Linea.IdConcepto = cboConceptos1.SelectedItem.Id;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The handler the designer wires to the Cancel button.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void numDoLUnidades_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numTotal.Text = (Convert.ToDecimal(numDoLImporte.Text) * Convert.ToInt32(numDoLUnidades.Text)).ToString();
            }
            catch (Exception)
            { }

            Linea.Unidades = numDoLUnidades.Value;
        }

        private void txtDoLImporte_TextChanged(object sender, EventArgs e)
        {
            numDoLImporte.Text = Comprobaciones.SoloDecimales(numDoLImporte.Text, false);
        }

        private void cboConceptos1_onCambio(object sender, EventArgs e)
        {
            // Evitar ejecución en modo diseño
            if (_designMode)
                return;

            Linea.IdConcepto = cboConceptos1.SelectedItem.Id;
            Linea.Iva        = cboConceptos1.SelectedItem.IvaId;
            Linea.Descripcion = cboConceptos1.SelectedItem.Nombre;

            // The fields are already copied by this point, so this only warns, and Accept blocks
            // saving.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.Facturas) && cboConceptos1.SelectedItem.IvaId < 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No se admiten suplidos en las facturas");
                return;
            }
        }

        private void numDoLImporte_TextChanged(object sender, EventArgs e)
        {
            CultureInfo ci = CultureInfo.CurrentCulture;
            // The text is filtered before parsing, so the parse below sees the cleaned amount.
            numDoLImporte.Text = ObdeTro.Clases.Comprobaciones.SoloDecimales(numDoLImporte.Text, false);
            // The total is only refreshed when units are above zero and the amount reads as a
            // number (not while it is blank or a lone ','), so otherwise the previous total stays.
            if (decimal.TryParse(numDoLImporte.Text, NumberStyles.Number, ci.NumberFormat, out decimal importe) && numDoLUnidades.Value > 0)
                numTotal.Text = (importe * numDoLUnidades.Value).ToString();
        }
    }
}
