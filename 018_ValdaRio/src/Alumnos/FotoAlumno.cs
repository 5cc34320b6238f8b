/*
 * Shows the photo for the id passed to the constructor and closes with OK when Accept is pressed.
 * The photo loads in the Shown handler, so it appears only after the form is displayed.
 */
using System;
using System.Windows.Forms;

namespace ValdaRio.Alumnos
{
    public partial class FotoAlumno : RalriRia.Formularios.GnFormBase 
    {
        #region MIEMBROS

        int _aluId = 0;

        #endregion

        #region INICIO
              
        public FotoAlumno(int aluId)
        {
            InitializeComponent();            
            // Kept until Shown fires, when CargarFoto passes it to gFoto1.
            _aluId = aluId;            
        }

        private void FotoAlumno_Shown(object sender, EventArgs e)
        {
            CargarFoto();
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region METODOS

        private void CargarFoto()
        {
            this.gFoto1.CargaFoto(_aluId, false, false, 0);
        }
        #endregion

    }
}
