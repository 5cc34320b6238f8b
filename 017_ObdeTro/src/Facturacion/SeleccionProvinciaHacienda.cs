/*
 * Lets the user pick a province from a list loaded from the web service. Aceptar sets OK only when
 * an item is selected. The form is hidden rather than closed, so the caller can still read Value
 * afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObdeTro.Facturacion
{
    public partial class SeleccionProvinciaHacienda : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Throws when nothing is selected; it is only meaningful after an OK result.
        /// </summary>
        public string Value => this.gnComboProvincia.SelectedItem.ToString();
        public SeleccionProvinciaHacienda()
        {
            InitializeComponent();
        }

        private void SeleccionaProvincia_Load(object sender, EventArgs e)
        {
            // Fills the combo from the TbuProvincia column of the first returned table.
            foreach(DataRow row in WSCliente.WS.Servicios.MyWSConta.getDataSetTBAIurl(0).Tables[0].Rows)
                this.gnComboProvincia.Items.Add(row["TbuProvincia"].ToString());
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            if (this.gnComboProvincia.SelectedItem == null)
                return;
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }
    }
}
