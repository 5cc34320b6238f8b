/*
 * Shows three exam panels (theory, maneuver, circulation) in one docked area, with a left option
 * column choosing which one is visible. The index field holds that choice and drives both toolbar
 * actions: the DGT button starts a search on the current panel's appointment control, and the
 * client button looks up that control's selected DOI and opens the student record. The
 * end-of-search event from every panel hides the loading display again.
 */
using System;
using System.Windows.Forms;
using ValdaRio.Examenes.AUESfolder.Paneles;
using RalriRia.Formularios;
using RalriRia.Clases;
using RalriRia.Listas;
using RalriRia.ShowControl;
using DatosCompartidos.Modelos;
using DatosCompartidos;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Examenes.AUESfolder
{
    public partial class ExamenesAUES : GnFormBase
    {
        #region VARIABLES PRIVADAS
        /// <summary>
        /// Current panel: 0 theory, 1 maneuver, 2 circulation. It starts at 0 to match the theory
        /// option marked Selected in the designer, and only the option click handlers change it.
        /// </summary>
        private int index;
        #endregion

        #region DESIGNER
        public ExamenesAUES()
        {
            // Must run first, because it creates the panels whose search controls are subscribed
            // below.
            InitializeComponent();
            // Configurar eventos
            auesExamPanelTeorico1.consultaCitasCtrl1.FinBusqueda += FinBusqueda;
            auesExamPanelManiobra1.consultaCitasCtrl2.FinBusqueda += FinBusqueda;
            auesExamPanelCirculacion1.consultaCitasCtrl3.FinBusqueda += FinBusqueda;
        }

        /// <summary>
        /// Shared by all three search controls, so the loading display shown in
        /// toolStripConsultarDGT_Click is hidden whichever panel finishes.
        /// </summary>
        private void FinBusqueda(object sender, EventArgs e)
        {
            showLoading(false);
        }

        /// <summary>
        /// Botón de aceptar. Cierra el formulario.
        /// </summary>
        /// <param name="sender">Objeto que produjo el evento</param>
        /// <param name="e">Argumento de los eventos</param>
        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Consulta de citas en DGT
        /// </summary>
        /// <param name="sender">Objeto que produjo el evento</param>
        /// <param name="e">Argumento de los eventos</param>
        private void toolStripConsultarDGT_Click(object sender, EventArgs e)
        {
            // The loading display is not hidden here; FinBusqueda hides it when the search reports
            // its end.
            showLoading(true);
            switch (index)
            {
                case 0: // Teórico
                    auesExamPanelTeorico1.consultaCitasCtrl1.Buscar();
                    break;

                case 1: // Maniobra
                    auesExamPanelManiobra1.consultaCitasCtrl2.Buscar();
                    break;

                case 2: // Circulación
                    auesExamPanelCirculacion1.consultaCitasCtrl3.Buscar();
                    break;
            }
        }

        /// <summary>
        /// Mostrar alumno de la DGT en el sistema.
        /// </summary>
        /// <param name="sender">Objeto que produjo el evento</param>
        /// <param name="e">Argumento de los eventos</param>
        private void toolStripDisponibles_Click(object sender, EventArgs e)
        {
            string txtDoi = "";
            switch (index)
            {
                case 0: // Teórico
                    txtDoi = auesExamPanelTeorico1.consultaCitasCtrl1.AluDoi;
                    break;

                case 1: // Maniobra
                    txtDoi = auesExamPanelManiobra1.consultaCitasCtrl2.AluDoi;
                    break;

                case 2: // Circulación
                    txtDoi = auesExamPanelCirculacion1.consultaCitasCtrl3.AluDoi;
                    break;
            }
            // A null or empty DOI means no student is selected on the current panel, so no service
            // call is made.
            if (string.IsNullOrEmpty(txtDoi))
            {
                ShowWarning.Show("No se ha seleccionado ningún alumno");
                return;
            }
            // Buscar el alumno por DOI
            var ds = MyWSExamenes.GetDataSetAlumnosDoi(txtDoi, 0);
            // Only the first matching row is used, so if two rows share the DOI, the student of
            // row 0 opens. A second call then loads that AluId's full row to build the Alumno
            // shown on the TabMasDatos page.
            if (ds.Tables[0].Rows.Count > 0)
            {
                var aluId = Convert.ToInt32(ds.Tables[0].Rows[0]["AluId"]);
                var alumno = new Alumno(MyWSAlumnos.getDataSetAlumnos(aluId).Tables[0].Rows[0]);
                Aplicacion.MostrarAlumno(alumno, PaginaAlumnos.TabMasDatos);
                return;
            }
            ShowWarning.Show("No se puede encontrar el alumno con DOI " + txtDoi);
        }
        #endregion

        private void gnColumnaOpcionTeorico_Click(object sender, EventArgs e)
        {
            index = 0;
            CambiaPanel();
        }

        private void gnColumnaOpcionManiobra_Click(object sender, EventArgs e)
        {
            index = 1;
            CambiaPanel();
        }

        private void gnColumnaOpcionCirculacion_Click(object sender, EventArgs e)
        {
            index = 2;
            CambiaPanel();
        }

        /// <summary>
        /// The three panels fill the same area, so for index 0 to 2 exactly one of them is left
        /// visible.
        /// </summary>
        private void CambiaPanel()
        {
            auesExamPanelTeorico1.Visible = index == 0;
            auesExamPanelManiobra1.Visible = index == 1;
            auesExamPanelCirculacion1.Visible = index == 2;
        }
    }
}
