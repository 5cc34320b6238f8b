/*
 * Confirmation form: the Aceptar button sets res to true and Cancelar sets it to false, and each
 * then closes the form.
 */
using System;
using System.Windows.Forms;

namespace ValdaRio.Alumnos
{
    public partial class DriveNWinAutComercial : RalriRia.Formularios.GnFormBase
    {
        public DriveNWinAutComercial()
        {
            InitializeComponent();
        }
       
        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            res = false;
            this.Close();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            res = true;
            this.Close();
        }
        /// <summary>
        /// Stays false when the form is closed any other way, since false is the field default.
        /// </summary>
        public bool res;
    }
}
