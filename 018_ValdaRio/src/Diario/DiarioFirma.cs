/*
 * Shows the signature image for the record whose ClaId the caller sets before showing the form;
 * the accept button only closes it.
 */
using RalriRia.Formularios;
using System;
using System.Drawing;

namespace ValdaRio.Diario
{
    public partial class DiarioFirma : GnFormBase
    {
        public int ClaId;
        private string Firma = "";

        public DiarioFirma()
        {
            InitializeComponent();
            this.gnToolStripButtonAceptar1.Click += (a, b) =>
            {
                this.Close();
            };
        }

        private void DiarioFirma_Load(object sender, EventArgs e)
        {
            Firma = WSCliente.WS.Servicios.MyWSDiario.getDiarioFirma(ClaId);

            // Carriage returns are stripped from the fetched text before it is drawn.
            Firma = Firma.Replace("\r", "");
            pictureBox1.Image = new ObdeTro.TrazadoAndroid(Firma).Imagen;

        }
    }
}
