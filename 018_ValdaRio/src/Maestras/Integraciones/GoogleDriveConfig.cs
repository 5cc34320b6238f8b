/*
 * Shows whether Google Drive is linked and, once it is, the account's user name, root folder and
 * storage quota. On load the form runs the same routine as the Vincular button. A background task
 * gets credentials through GoogleDrive, then queries the account and applies each label and panel
 * change on the UI thread through Invoke. If no credentials come back, or the try block throws,
 * the disconnected panel stays visible with an error message. Unlinking swaps the panels back only
 * when GoogleDrive.Desvincular returns true.
 */
using Bogus;
using DatosCompartidos;
using Google.Apis.Auth.OAuth2;
using System;
using System.Net.Mail;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace ValdaRio.Maestras.Integraciones
{
    public partial class GoogleDriveConfig : RalriRia.Formularios.GnFormBase
    {
        public GoogleDriveConfig()
        {
            InitializeComponent();
        }

        private void GoogleDriveConfig_Paint(object sender, PaintEventArgs e)
        {

        }


        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reusing the link handler means opening the form starts a connection attempt straight
        /// away.
        /// </summary>
        private async void GoogleDriveConfig_Load(object sender, EventArgs e)
        {
            btnVincular_Click_1(this, EventArgs.Empty);
        }

        private void gnToolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Hide keeps the form instance alive instead of disposing it.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Returns true only when MailAddress can parse the string; just FormatException is caught,
        /// so any other exception propagates to the caller.
        /// </summary>
        private bool IsValid(string emailaddress)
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

            // The task is not awaited, so the handler returns at once; controls belong to the UI
            // thread, hence every change goes through Invoke.
            _ = Task.Run(async () =>
            {
                try
                {
                    this.Invoke(new MethodInvoker(delegate { lblErrorConexion.Visible = false; }));

                    var credential = await GoogleDrive.getCredentials();

                    // A null credential ends the attempt here, before GetAbout is called.
                    if (credential is null)
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            lblErrorConexion.Text = $"No se ha podido iniciar sesión en Google Drive. Asegurese de que su cuenta es correcta, está activa y configurada correctamente.";
                            lblErrorConexion.Visible = true;
                        }));

                        return;
                    }

                    var about = await GoogleDrive.GetAbout();

                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            panelConectado.Visible = true;
                            panelDesconectado.Visible = false;

                            lblUsuario.Text = about.UserName;
                            lblCarpeta.Text = about.RootFolder;
                            // getReadableBytes contains no await, so .Result reads an already
                            // completed value; a null total quota shows as Ilimitado.
                            lblCuota.Text = about.QuotaTotal is null ? "Ilimitado" : getReadableBytes((long)about.QuotaTotal).Result;
                            lblUsado.Text = about.QuotaUsed is null ? "No disponible" : getReadableBytes((long)about.QuotaUsed).Result;


                        }));
                    }


                }
                catch (Exception)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        lblErrorConexion.Text = "Se ha producido un error al conectar con Google Drive.";
                        lblErrorConexion.Visible = true;
                    }));
                }
            });
        }


        /// <summary>
        /// Divides by 1024 until the value is below 1024 or TB is reached; 5368709120 becomes 5 GB,
        /// and integer division drops remainders, so 1536 shows as 1 KB.
        /// </summary>
        async Task<string> getReadableBytes(long value)
        {
            string[] SizeSuffixes = { "B", "KB", "MB", "GB", "TB" };
            int mag = 0;
            while (value >= 1024 && mag < SizeSuffixes.Length - 1)
            {
                mag++;
                value /= 1024;
            }

            return string.Format("{0:0.##} {1}", value, SizeSuffixes[mag]);
        }

        /// <summary>
        /// Runs on the UI thread, so the panels are set directly; a false result leaves them
        /// unchanged.
        /// </summary>
        private async void btnDesvincular_Click(object sender, EventArgs e)
        {
            if (await GoogleDrive.Desvincular())
            {
                panelConectado.Visible = false;
                panelDesconectado.Visible = true;
            }
        }
    }
}
