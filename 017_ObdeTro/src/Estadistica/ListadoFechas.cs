/*
 * Asks for a date range and returns it through the public desde and hasta strings. Aceptar fills
 * them as short-date text from the pickers and returns OK. Cancelar empties them and returns
 * Cancel.
 */
using System;
using System.Windows.Forms;
using RalriRia.Formularios;

namespace ObdeTro.Estadistica
{
    public partial class ListadoFechas : GnFormBase
    {
        public string desde;
        public string hasta;


        public ListadoFechas()
        { 
            InitializeComponent();
            // By default the range runs from the first day of 1900 up to the current moment.
            dtpDesde.Value = Convert.ToDateTime("01/01/1900");
            dtpHasta.Value = DateTime.Now;
        }


        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            desde = string.Empty;
            hasta = string.Empty;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            desde = dtpDesde.Value.ToShortDateString();
            hasta = dtpHasta.Value.ToShortDateString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
