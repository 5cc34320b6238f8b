/*
 * Dialog where the current driving school creates link tokens for another school and sees its
 * associated schools. Load shows the logged-in school name, blanks the token label and calls
 * Buscar, which binds the list to GetFraAsoc; Refrescar repeats that. The token button passes a
 * new token to GrabarToken, which resolves both school ids and stores the token.
 */
using DatosCompartidos;
using RalriRia.Formularios;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace addonFranquicias
{
    public partial class EnlaceFranquicia : GnFormBase
    {

        public EnlaceFranquicia()
        {
            InitializeComponent();
        }

        private void EnlaceFranquicia_Load(object sender, EventArgs e)
        {
            lblAE.Text = WSCliente.AuthHeader.Autoescuela;
            lblToken.Text = string.Empty;
            Buscar();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripActualizar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnGenerarToken_Click(object sender, EventArgs e)
        {
            // generar el token sin generaciones anteriores.
            byte[] time = BitConverter.GetBytes(DateTime.UtcNow.ToBinary());
            byte[] key = Guid.NewGuid().ToByteArray();
            // Time bytes followed by GUID bytes are Base64-encoded and uppercased. The next two
            // steps keep only the letters A to Z and take the first six, giving six uppercase
            // letters.
            string token = Convert.ToBase64String(time.Concat(key).ToArray()).ToUpper();

            token = Regex.Replace(token, "[^A-Z]+", string.Empty);
            token = token.Substring(0, 6);

            string ae = txtAE.Text;

            if (!GrabarToken(ae, ref token))
            {
                RalriRia.ShowControl.ShowWarning.Show("Ocurrio un error al generar el token");
            }
            else
            {
                lblToken.Text = token;
            }



        }

        private void Buscar()
        {
            var asociadas = WSCliente.WS.Servicios.MyWSUtilidades.GetFraAsoc();
            listBox1.ValueMember = "AutID";
            listBox1.DisplayMember = "AutNombre";
            listBox1.DataSource = asociadas;
        }

        /// <summary>
        /// An empty name shows a warning, clears the token and returns true, so the caller sets the
        /// label to empty instead of showing the error warning.
        /// </summary>
        private bool GrabarToken(string AE, ref string token)
        {
            if (AE == string.Empty)
            {
                RalriRia.ShowControl.ShowWarning.Show("Por favor introduzca el nombre de la autoescula que desea asociar");
                token = string.Empty;
                return true;
            }

            var idferencia = WSCliente.WS.Servicios.MyWSUtilidades.GetIdAE(AE);
            var idGeneraToken = WSCliente.WS.Servicios.MyWSUtilidades.GetIdAE(WSCliente.AuthHeader.Autoescuela);

            // Passes the generating school's id, then the target school's id, then the token. The
            // service result is converted to bool.
            return Convert.ToBoolean(WSCliente.WS.Servicios.MyWSUtilidades.AddTokenAE(idGeneraToken, idferencia, token));
        }
    }
}
