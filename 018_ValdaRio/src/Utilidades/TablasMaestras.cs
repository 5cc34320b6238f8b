/*
 * Shows a settings form: a left column of options and five stacked content panels. Clicking an
 * option calls CambiaPanel with that option's index, which shows the matching panel and hides the
 * rest. On load, the Franquicia option is removed from the column when CheckPrivilegio(152)
 * returns false. The accept button closes the form with DialogResult.OK.
 */
using DatosCompartidos;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Listas;
using RalriRia.ToolStripControls.ToolStripButtons;
using ObdeTro;
using System;
using System.Windows.Forms;

namespace ValdaRio.Utilidades
{
    public partial class TablasMaestras : GnFormBase
    {
        /// <summary>
        /// Declared here rather than with the designer fields, but InitializeComponent creates,
        /// docks and adds it to panel1 alongside the other four panels.
        /// </summary>
        private ValdaRio.Maestras.Paneles.PanelFranquicias panelFranquicias;
        public TablasMaestras()
        {
            InitializeComponent();
        }

        
        private void TablasMaestras_Load(object sender, EventArgs e)
        {

            if (!DatosPrivilegios.CheckPrivilegio(152))
                this.gnColumnaOpciones1.Controls.Remove(this.gnColumnaOpcionFranquicia);

        }


        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
                        // Set before Close so the code that opened the form reads OK as the
                        // result.
                        this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region "Eventos de los botones de la lista de la izquierda"
        private void gnColumnaOpcionAlumnos_Click(object sender, EventArgs e)
        {
            CambiaPanel(0);
        }
        private void gnColumnaOpcionAutoescuela_Click(object sender, EventArgs e)
        {
            CambiaPanel(1);
        }
        private void gnColumnaOpcionExamenes_Click(object sender, EventArgs e)
        {
            CambiaPanel(2);
        }
        private void gnColumnaOpcionIntegracion_Click(object sender, EventArgs e)
        {
            CambiaPanel(3);
        }
        private void gnColumnaOpcionFranquicia_Click(object sender, EventArgs e)
        {
            CambiaPanel(4);
        }
        private void CambiaPanel(int index)
        {
            // For index 0 to 4 exactly one panel is shown; any other value, such as 5, hides all
            // five.
            this.panelAe.Visible = index == 1;
            this.panelAlumnos.Visible = index == 0;
            this.panelExamenes.Visible = index == 2;
            this.panelIntAps.Visible = index == 3;
            this.panelFranquicias.Visible = index == 4;
        }
        #endregion
    }
}
