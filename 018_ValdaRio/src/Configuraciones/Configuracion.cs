/*
 * Runs a settings window whose left column of five options switches which settings panel fills the
 * rest of the form. Accept saves every panel that reports changes and closes; Cancel first checks
 * those same panels for unsaved changes and asks for confirmation before closing. Panels are found
 * by scanning the form's direct controls for the panel interface.
 */
using RalriRia.Formularios;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia;
using ValdaRio.Configuraciones.Paneles;

namespace ValdaRio.Configuraciones
{
    public partial class Configuracion : GnFormBase
    {
        public Configuracion()
        {
            InitializeComponent();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, System.EventArgs e)
        {
            if (CambiosPendientes())
            {
                // Closes only if the user confirms the warning; otherwise the form stays open with
                // its changes intact.
                if (DialogResult.OK == RalriRia.ShowControl.ShowWarning.Show("Hay cambios pendientes sin guardar. " +
                    "¿Estás seguro de querer cancelar los cambios?", true))
                {
                    Close();
                }
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void gnToolStripButtonAceptar1_Click(object sender, System.EventArgs e)
        {
            // Panels whose Cambios is false are skipped, so only edited panels are saved before
            // the form closes.
            foreach (Control control in Controls)
            {
                if (control is IPanelConfiguracion panel && panel.Cambios)
                {
                    panel.Guardar();
                }
            }
            Close();
        }

        /// <summary>
        /// Returns true at the first panel reporting changes; false when none do, including when no
        /// control implements the panel interface.
        /// </summary>
        private bool CambiosPendientes()
        {
            foreach (Control control in Controls)
            {
                if (control is IPanelConfiguracion)
                {
                    var panel = (IPanelConfiguracion)control;
                    if (panel.Cambios)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void gnColumnaOpcion1_Click(object sender, System.EventArgs e)
        {
            MuestraControl(0);
        }

        private void gnColumnaOpcion2_Click(object sender, System.EventArgs e)
        {
            MuestraControl(1);
        }

        private void gnColumnaOpcion3_Click(object sender, System.EventArgs e)
        {
            MuestraControl(2);
        }

        private void gnColumnaOpcion4_Click(object sender, System.EventArgs e)
        {
            MuestraControl(3);
        }

        private void gnColumnaOpcion5_Click(object sender, System.EventArgs e)
        {
            MuestraControl(4);
        }

        /// <summary>
        /// Each panel's visibility is set from its own index, so exactly one shows for 0 to 4 (e.g.
        /// 2 shows only Diario) and any other value hides all five.
        /// </summary>
        private void MuestraControl(int tab)
        {
            configuracionGeneral1.Visible = tab == 0;
            configuracionAlumnos1.Visible = tab == 1;
            configuracionDiario1.Visible = tab == 2;
            configuracionExamenes1.Visible = tab == 3;
            configuracionContabilidad1.Visible = tab == 4;
        }
    }
}
