/*
 * Code-behind for the Google Drive settings form. On load it runs the link handler, which uses
 * DatosCompartidos.GoogleDrive on a worker task to get credentials and account data. Every control
 * update goes back to the UI thread through Invoke. A successful link shows the connected panel,
 * and unlinking shows the other panel again.
 */
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.ToolStripControls;
using Google.Apis.Auth.OAuth2;
using System;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ValdaRio.Utilidades
{
    public partial class GoogleDriveConfig : GnFormBase
    {
        public GoogleDriveConfig()
        {
            InitializeComponent();
        }

        private async void GoogleDriveConfig_Load(object sender, EventArgs e)
        {
            // This connects as soon as the form loads, so no click is needed.
            btnVincular_Click_1(this, EventArgs.Empty);
        }

        private void gnToolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void btnAceptar_Click_1(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Any string that MailAddress can parse counts as valid. Only FormatException is caught,
        /// so any other exception goes to the caller.
        /// </summary>
        private bool IsValid(String emailaddress)
        {
            try
            {
                MailAddress m = new MailAddress(emailaddress);

                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private async void btnVincular_Click_1(object sender, EventArgs e)
        {
            // The task is not awaited, so the handler returns at once and the work runs off the UI
            // thread, which is why each UI update uses Invoke.
            Task.Run(async () =>
            {
                try
                {
                    Invoke(new MethodInvoker(() => lblErrorConexion.Visible = false));
                    UserCredential credenciales = await DatosCompartidos.GoogleDrive.getCredentials();
                    // A null credential ends the attempt with the error label shown and the panels
                    // left as they are.
                    if (credenciales == null)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            lblErrorConexion.Text = "No se ha podido iniciar sesión en Google Drive. Asegurese de que su cuenta es correcta, está activa y configurada correctamente.";
                            lblErrorConexion.Visible = true;
                        })); return;
                    }

                    DatosCompartidos.GoogleDriveAbout about = await DatosCompartidos.GoogleDrive.GetAbout();
                    Invoke(new MethodInvoker(() =>
                    {
                        panelConectado.Visible = true;
                        panelDesconectado.Visible = false;
                        lblUsuario.Text = about.UserName;
                        lblCarpeta.Text = about.RootFolder;
                        // .Result does not block here because getReadableBytes awaits nothing and
                        // finishes synchronously.
                        lblCuota.Text = about.QuotaTotal == null ? "Ilimitado" : getReadableBytes((long)about.QuotaTotal).Result;
                        lblUsado.Text = about.QuotaUsed == null ? "No disponible" : getReadableBytes((long)about.QuotaUsed).Result;
                    }));
                }
                catch (Exception)
                {
                    Invoke(new MethodInvoker(() => lblErrorConexion.Text = "Se ha producido un error al conectar con Google Drive."));
                }
            });
        }

        /// <summary>
        /// This divides by 1024 until the value is below 1024 or TB is reached. For example, 1536
        /// becomes 1.5 with order 1, giving "1.5 KB" with the current culture's decimal separator.
        /// </summary>
        async Task<String> getReadableBytes(long value)
        {
            string[] sizes = { "B", "KB", "MB", "GB", "TB" };
            int order = 0;
            double size = value;
            while (size >= 1024 && order < sizes.Length - 1)
            {
                order++;
                size /= 1024;
            }
            return String.Format("{0:0.##} {1}", size, sizes[order]);
        }

        async private void btnDesvincular_Click(object sender, EventArgs e)
        {
            bool success = await DatosCompartidos.GoogleDrive.Desvincular();
            // If unlinking fails, the panels are left as they are.
            if (success)
            {
                panelConectado.Visible = false;
                panelDesconectado.Visible = true;
            }
        }
    }
}
