/*
 * Links the session's autoescuela to another one named by the user, using a token. The Asociar
 * button passes both text boxes to AsociarAE, which resolves ids through the web service, checks
 * the stored token and adds the association, while every outcome is reported with ShowWarning.
 */
using RalriRia.Formularios;
using System;
using System.Windows.Forms;

using RalriRia.Labels;
using RalriRia.TextBoxes;
using RalriRia.ShowControl;


namespace addonFranquicias
{
    public partial class EnlaceFranquiciado : GnFormBase
    {
        public EnlaceFranquiciado()
        {
            InitializeComponent();

            // The same session value is looked up again in AsociarAE as the requesting side.
            lblAE.Text = WSCliente.AuthHeader.Autoescuela;
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAsociar_Click(object sender, EventArgs e)
        {
            string AE = txtAE.Text;
            string token = txtToken.Text;

            // AsociarAE may already have shown a more specific warning, so a failure can show two
            // messages.
            if (AsociarAE(AE, token))
            {
                ShowWarning.Show("Solicitud enviada correctamente");
            }
            else
            {
                ShowWarning.Show("No se han podido asociar las autoescuelas");
            }
        }

        private bool AsociarAE(string AE, string token)
        {
            // Only an exactly empty name is rejected here.
            if (AE == string.Empty)
            {
                ShowWarning.Show("Por favor introduzca el nombre de la autoescula con la que desea asociarse");
                token = string.Empty;
                return false;
            }

            // The entered name becomes the franquicia id and the session's name the autoescuela
            // id.
            int isFranquicia = WSCliente.WS.Servicios.MyWSUtilidades.GetIdAE(AE);
            int isAutoescuela = WSCliente.WS.Servicios.MyWSUtilidades.GetIdAE(WSCliente.AuthHeader.Autoescuela);
            int afectadasAsociar = 0;
            try
            {
                var isSender = WSCliente.WS.Servicios.MyWSUtilidades.GetTokenAE(isAutoescuela, isFranquicia);

                // A token created at 10:00 is accepted until 10:30 inclusive.
                if (Convert.ToDateTime(isSender.Tables[0].Rows[0]["AetCreado"]).AddMinutes(30) >= DateTime.Now)
                {
                    string tokenGuardado = isSender.Tables[0].Rows[0]["AetToken"].ToString();

                    // Ordinal comparison, so case must match exactly; an empty stored token never
                    // matches.
                    if (tokenGuardado != string.Empty && string.Equals(tokenGuardado, token, StringComparison.Ordinal))
                    {
                        afectadasAsociar = WSCliente.WS.Servicios.MyWSUtilidades.AddAsociacionFranquicia(isFranquicia, isAutoescuela);
                    }
                    else
                    {
                        ShowWarning.Show("El nombre de autoescuela o contraseña no es correcto");
                    }
                }
                else
                {
                    ShowWarning.Show("La duración del token ha expirado");
                }

            }
            catch (Exception ex)
            {
                // A primary key violation means the pair is already linked.
                if (ex.Message.Contains("Infracción de la restricción PRIMARY KEY "))
                {
                    ShowWarning.Show("La autoescuela ya esta asociada");
                }


            }
            // Any non-zero count gives true; every other path leaves zero and gives false.
            return Convert.ToBoolean(afectadasAsociar);

        }



    }
}
