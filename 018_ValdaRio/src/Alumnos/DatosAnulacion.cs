/*
 * Gathers an exam cancellation request as plain text. Clicking Aceptar copies the date, test type,
 * causes and attachments boxes into public fields and closes the form. If the form closes any
 * other way, the fields stay null.
 */
using RalriRia;
using RalriRia.Formularios;
using System;
using System.Windows.Forms;

namespace ValdaRio.Alumnos
{
    public partial class DatosAnulacion : GnFormBase
    {
        public string fecha;
        public string prueba;
        public string causas;
        public string adjuntos;        
      
        public DatosAnulacion()
        {
            InitializeComponent();           
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            fecha = txtFecha.Text.ToString();
            prueba = txtPrueba.Text.ToString();
            causas = txtCausas.Text.ToString();
            adjuntos = txtAdjutos.Text.ToString();
            this.Close();
        }
    }
}
