/*
 * Collects free text: Accept copies the text box into the public Observacion field and returns OK,
 * while Cancel returns Cancel and leaves Observacion unchanged.
 */
using System;

using System.Windows.Forms;

namespace ValdaRio.Alumnos
{
    public partial class PideObservaciones : RalriRia.Formularios.GnFormBase 
    {

        public string Observacion = "";


        #region   INICIO

        public PideObservaciones()
        {
            InitializeComponent();
            // This runs while Observacion still holds its empty initial value, so text a caller
            // assigns after construction is not shown in the box.
            gnTextBox1.Text = Observacion;
        }
        
        #endregion

        #region  BARRA DE ACCIONES

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            Observacion = gnTextBox1.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
                
        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
