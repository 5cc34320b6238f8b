/*
 * Hosts four settings panels stacked in one area and shows one at a time as the user picks an
 * entry in the left-hand option column. Each switch first asks the panel being left to save its
 * data, then changes visibility. The accept button saves the current panel and closes the form
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace ValdaRio.Maestras.Nova
{
    public partial class ConfigNova : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Index of the panel now shown, 0 to 3. It stays -1 if the first option is not
        /// preselected, and then saving matches no panel.
        /// </summary>
        private int index = -1;
        private int indexAnterior = 1;
        public ConfigNova()
        {
            InitializeComponent();

            if (this.gnColumnaOpcion1.Selected)
            { index = 0; }
        }

        private void gnToolStripButtonAceptar_Click(object sender, EventArgs e)
        {
            // Only case 3 passes sender on, to the sync panel.
            GuardarDatos(index, sender);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gnColumnaOpcion1_Click(object sender, EventArgs e)
        {
            this.index = 0;
            SeleccionaPanel();
        }

        private void gnColumnaOpcion2_Click(object sender, EventArgs e)
        {
            this.index = 1;
            SeleccionaPanel();
        }

        private void gnColumnaOpcion3_Click(object sender, EventArgs e)
        {
            this.index = 2;
            SeleccionaPanel();
        }

        private void gnColumnaOpcion4_Click(object sender, EventArgs e)
        {
            this.index = 3;
            SeleccionaPanel();
        }

        private void SeleccionaPanel()
        {
            // Saves the panel recorded in indexAnterior before the visibility changes below take
            // effect.
            GuardarDatos(indexAnterior);

            this.panelColecciones.Visible = index == 0;
            this.panelWebProhiColecciones.Visible = index == 1;
            this.gnLabelMultiLineWebProhi.Visible = index == 1;
            this.panelConfigTest.Visible = index == 2;
            this.panelSincronizador.Visible = index == 3;

            indexAnterior = index;
        }

        private void GuardarDatos(int index, object sender = null)
        {
            switch (index)
            {
                case 0: this.panelColecciones.GuardarDatos(); break;
                case 1: this.panelWebProhiColecciones.GuardarDatos(); break;
                case 2: this.panelConfigTest.GuardarDatos(); break;
                case 3: this.panelSincronizador.GuardarDatos(sender); break;
            }
        }
    }
}
