/*
 * Window that shows one of four panels at a time, chosen from an option column, and can open the
 * client record of the student selected in the visible panel. Each option click stores its
 * position in index and calls CambiaPanel. toolStripIrCliente_Click uses the same index to pick
 * which panel's list supplies the student id. Accept simply closes with OK.
 */
using System;
using System.Windows.Forms;
using RalriRia;
using RalriRia.Clases;
using ObdeTro.Clases;
using System.Web.UI.WebControls;
using log4net;
using ValdaRio.Properties;

namespace ValdaRio.Examenes.AUESfolder
{
    public partial class CitacionesAues : RalriRia.Formularios.GnFormBase
    {
        public CitacionesAues()
        {
            InitializeComponent();       
        }

        /// <summary>
        /// Position of the visible panel: 0 Solicitudes, 1 Teórico, 2 Destreza, 3 Circulación. It
        /// must match both CambiaPanel and the switch in toolStripIrCliente_Click.
        /// </summary>
        private int index=0;
        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
                DialogResult=DialogResult.OK;
                this.Close();
        }
        private void toolStripIrCliente_Click(object sender, EventArgs e)
        {
            int aluId = 0;
            switch (index)
            {
                case 0:
                    aluId = panelSolicitudes1.solicitudesAUES1.AluId;
                    break;
                case 1:
                    aluId = panelTeorico1.convocadosAUESTeorica.AluId;
                    break;
                case 2:
                    aluId = panelDestreza1.convocadosAUESDestreza.AluId;
                    break;
                case 3:
                    aluId = panelCirculacion1.convocadosAUESCirculacion.AluId;
                    break;
            }

            // An id of 0 means the active list has no selected student, so no lookup is made.
            if (aluId == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay alumno seleccionado");
                return;
            }

            // Loads the student by id from the web service and builds the model from the first row
            // of the first table, then opens it on the history page.
            DatosCompartidos.Modelos.Alumno alu = new DatosCompartidos.Modelos.Alumno(WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(aluId).Tables[0].Rows[0]);
            DatosCompartidos.Aplicacion.MostrarAlumno.Invoke(alu, DatosCompartidos.Modelos.PaginaAlumnos.Historial);

        }

        private void gnColumnaOpcion1_Click(object sender, EventArgs e)
        {
            index = 0;
            CambiaPanel();
        }

        private void CambiaPanel()
        {
            // Each panel is visible only when index equals its position, so for index 0 to 3
            // exactly one of the four shows.
            panelSolicitudes1.Visible = index == 0;
            panelTeorico1.Visible = index == 1;
            panelDestreza1.Visible = index == 2;
            panelCirculacion1.Visible = index == 3;
        }

        private void gnColumnaOpcion2_Click(object sender, EventArgs e)
        {
            index = 1;
            CambiaPanel();
        }

        private void gnColumnaOpcion3_Click(object sender, EventArgs e)
        {
            index = 2;
            CambiaPanel();
        }

        private void gnColumnaOpcion4_Click(object sender, EventArgs e)
        {
            index = 3;
            CambiaPanel();
        }
    }


}
