/*
 * Shows a modal prompt with a formatted heading above a single prefilled text box, and GetTexto
 * returns the edited text.
 */
using RalriRia.ShowControl;
using RalriRia.TextBoxes;
using System;
using System.Windows.Forms;


namespace ObdeTro.Dialogos
{
    public partial class PideTexto : RalriRia.Formularios.GnFormBase
    {
        public string Texto
        {
            get
            {
                return gnTextBox1.Text;
            }
            set
            {
                gnTextBox1.Text = value;
            }
        }
        public string Label
        {
            get
            {
                return gnTextBox1.Label;
            }
            set
            {
                gnTextBox1.Label = value;
            }
        }


        public PideTexto()
        {
            InitializeComponent();
        }

        public void SetLabel(string Mensaje, params string[] Parametros)
        {
            this.gnLabelH31.Text = ShowFormat.MyFormat(Mensaje, Parametros);
        }
        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            // Hides the form instead of closing it, so after ShowDialog returns the caller can
            // still read Texto before closing and disposing the form.
            DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// Returns the entered text on OK, or the original Texto on any other result. For example,
        /// cancelling after editing the box still returns the value that was passed in.
        /// </summary>
        static public string GetTexto(string Mensaje, string Texto, string Label, params string[] Parametros)
        {
            PideTexto form = new PideTexto();
            form.SetLabel(Mensaje, Parametros);
            form.Texto = Texto;
            form.Label = Label;
            if (DialogResult.OK == form.ShowDialog())
            {
                string value = form.Texto;
                form.Close();
                form.Dispose();
                return value;
            }
            return Texto;
        }

    }
}
