/*
 * Dialog for choosing a teacher and a vehicle. Both combos are filled from WSCombo tables on load,
 * and after the dialog closes with OK or Cancel the caller reads the choices through IdProfesor
 * and IdVehiculo.
 */
using System;
using System.Windows.Forms;
using ObdeTro;

namespace ValdaRio.Examenes.AUESfolder
{
    public partial class SelProfesorVehiculo : RalriRia.Formularios.GnFormBase
    {
        public SelProfesorVehiculo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when nothing is selected or the value is DBNull. Otherwise the value is
        /// unboxed, which needs the Value column to hold int.
        /// </summary>
        public int? IdProfesor => cboProfesor.SelectedValue != null && cboProfesor.SelectedValue != DBNull.Value
            ? (int?)cboProfesor.SelectedValue
            : null;

        public int? IdVehiculo => cboVehiculo.SelectedValue != null && cboVehiculo.SelectedValue != DBNull.Value
            ? (int?)cboVehiculo.SelectedValue
            : null;

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SelProfesorVehiculo_Load(object sender, EventArgs e)
        {
            // Combo profesores.
            var tbProfesores = WSCombo.getDataTabla(WSComboTipo.ProfesoresAUES, true, false);
            // Sorting the default view sorts the combo, since a combo bound to a DataTable lists
            // its DefaultView.
            tbProfesores.DefaultView.Sort = "Display";

            // Preparar combo
            cboProfesor.ValueMember = "Value";
            cboProfesor.DisplayMember = "Display";
            // The members are set before DataSource, so the binding uses Value and Display from
            // the start.
            cboProfesor.DataSource = tbProfesores;

            // Combo vehículos
            var tbVehiculos = WSCombo.getDataTabla(WSComboTipo.VehiculosCombo, true, false);
            tbVehiculos.DefaultView.Sort = "Display";
            // Preparar combo
            cboVehiculo.ValueMember = "Value";
            cboVehiculo.DisplayMember = "Display";
            cboVehiculo.DataSource = tbVehiculos;
        }
    }
}
