/*
 * Modal picker for a province. The combo's text is copied into the public prov field on each
 * selection change, and the caller reads prov after Aceptar closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using RalriRia.ToolStripControls.ToolStripButtons;
using RalriRia.ToolStripControls;
using RalriRia.Formularios;
using RalriRia.Grid;
using RalriRia.Combos;
using RalriRia.Labels;
using ObdeTro;
using ObdeTro.Controles.Formularios;
using System.ComponentModel.Design;
using RalriRia.Clases;


namespace ValdaRio.Alumnos
{
    public partial class ProvinciasTraslado : GnFormBase 
    {
        public int tipo;
        public String prov = String.Empty;
        public ProvinciasTraslado()
        {
            InitializeComponent();
            // The designer leaves the selection at -1, so this line starts the combo on its first
            // item instead of none.
            cmbProvincia.SelectedIndex = 0;

        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            prov = cmbProvincia.Text;
        }
    }
}
