/*
 * Collects closed-circuit and open-road practice data as typed text. Clicking the Aceptar button
 * copies each text box into a public string field and closes the form, so a caller reads the
 * fields afterwards. If the form closes any other way, the fields stay null.
 */
using RalriRia;
using RalriRia.Formularios;
using System;
using System.Windows.Forms;

namespace ValdaRio.Alumnos
{
    public partial class ComunicacionCursoA : GnFormBase
    {
        /// <summary>
        /// These three hold the closed-circuit values. The dates are kept as raw text and are never
        /// parsed or checked.
        /// </summary>
        public string ubicacion;
        public string finicio;        
        public string ffin;
        public string origen;
        public string destino;
        public string finicioabiertas;
        public string ffinabiertas;
      
        public string itinerario;               
       
        public ComunicacionCursoA()
        {
            InitializeComponent();           
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            ubicacion = txtUbicacionCerrado.Text.ToString();
            finicio = txtInicioCerrado.Text.ToString();
            ffin = txtFinCerrado.Text.ToString();
            origen = txtOrigenAbierto.Text.ToString();
            destino = txtDestinoAbierto.Text.ToString();
            finicioabiertas = txtInicioAbierto.Text.ToString();
            ffinabiertas = txtFinAbierto.Text.ToString();
            itinerario = txtItineratioAbierto.Text.ToString();
            this.Close();
        }
    }
}
