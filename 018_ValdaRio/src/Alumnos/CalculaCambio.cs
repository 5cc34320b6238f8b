/*
 * Shows the amount due and, as the user types the amount received, the change to return, floored
 * at zero; Aceptar or Cancelar closes the dialog with DialogResult OK or Cancel for the caller to
 * read.
 */
using RalriRia;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


namespace ValdaRio.Alumnos
{
    public partial class CalculaCambio : RalriRia.Formularios.GnFormBase
    {
        private decimal Importe;
        public CalculaCambio(decimal Importe)
        {
            this.Importe = Importe;
            InitializeComponent();
            
            textBox2.TextChanged += textBox2_TextChanged;
            // Once the received amount passes validation, focus moves to Aceptar so the user can
            // confirm next.
            textBox2.Validated += TextBox2_Validated;

            labelImporte.Text = Importe.ToString("C", new CultureInfo("es-ES"));
        }

        private void TextBox2_Validated(object sender, EventArgs e)
        {
            toolStripAceptar.Select();
        }

        private void CalculaCambio_Load(object sender, EventArgs e)
        {
            tableLayoutPanel1.Font = new Font(this.Font.FontFamily, this.Font.Size + 2);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            var texto= textBox2.Text;
            decimal TotalPagado;
            // Text that does not parse leaves TotalPagado at 0, so empty input shows 0. Example:
            // Importe 12.50 and "20" give 7.50, in es-ES currency; "10" gives -2.50, shown as 0.
            decimal.TryParse(texto,out TotalPagado);
            var calculo = TotalPagado - (Importe);
            if (calculo < 0)
                calculo = 0;
            lblImporteDevolver.Text = calculo.ToString("C", new System.Globalization.CultureInfo("es-ES"));
        }
    }
}
