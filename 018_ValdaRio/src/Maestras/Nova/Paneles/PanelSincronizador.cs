// PanelSincronizador.cs: Panel de configuración de Nova Sincronizador

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos;
using RalriRia.Listas;
using static DatosCompartidos.NucleoNovaSincronizador;
using RalriRia.ShowControl;

namespace ValdaRio.Maestras.Nova.Paneles
{
    public partial class PanelSincronizador : RalriRia.Formularios.GnControlBase
    {
        // Fichero de configuración de Nova Sincronizador
        private ConfigXml MyConfigSinc;
        /// <summary>
        /// Shared core taken from GetInstancia in the constructor; commands go out through Envia
        /// and replies come back through its ListenerRenvio event, which is handled by
        /// listener_MessageReceived.
        /// </summary>
        private NucleoNovaSincronizador mNucleoNovaSincronizador;
        /// <summary>
        /// The same name serves as the config file name, as the section holding the "Activado" key,
        /// and as the Windows service name searched in DetectNovaService.
        /// </summary>
        private const string NombreServicio = "NovaSincronizador";
        private const string CanalServ = "NovaSincronizadorServ";
        private const string CanalGUI = "NovaSincronizadorGUI";

        // Constructor
        public PanelSincronizador()
        {
            InitializeComponent();
            // Returning before the config is read keeps the designer from touching the file system
            // or the Nova core.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            MyConfigSinc = new ConfigXml(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Sellebex\GestionNet\" + NombreServicio + ".config");
            // The toggle starts from the saved "Activado" value, with false when the key is
            // absent.
            checkNova.Checked = MyConfigSinc.GetValue(NombreServicio, "Activado", false);
            checkNova.Enabled = checkNova.Checked;
            mNucleoNovaSincronizador = NucleoNovaSincronizador.GetInstancia();
        }

        private void gnToolStripButtonComprobar_Click(object sender, EventArgs e)
        {
            checkedListBox1.Tag = null;
            checkedListBox1.Clear();
            // The short-circuit runs each local step only if the previous one succeeded; the rest
            // of the chain is driven by service replies, not by return values.
            if (ClienteNova() && NovaServicio())
                NovaComunicacion();
        }

        private bool ClienteNova()
        {
            // Each step adds an unchecked entry with the next Id (0 to 6) and later reads it back
            // with GetItem using that same number, so the list must be cleared first and filled in
            // this order.
            checkedListBox1.Add(new GnCheckedListItem() { Id = 0, Nombre = "Cliente Nova", Checked = false });
            // SendKeys.Flush processes the pending window messages, letting the new entry be
            // painted before the step continues.
            SendKeys.Flush();
            if (!NucleoNovaSincronizador.Instalado)
            {
                ShowWarning.Show("No se ha encontrado el cliente de Nova instalado en esta máquina. Por favor, instala el cliente para poder continuar.");
                return false;
            }

            var Item = checkedListBox1.GetItem(0);
            Item.Checked = true;
            Item.Nombre = "Cliente Nova instalado correctamente";
            checkedListBox1.SetItem(Item);
            return true;
        }

        private bool NovaServicio()
        {
            checkedListBox1.Add(new GnCheckedListItem() { Id = 1, Nombre = "Servicio NovaSincronizador", Checked = false });
            // DetectNovaService returns true for a running service and also for a stopped one it
            // has just asked to start.
            if (DetectNovaService()) // esta corriendo el servicio
            {
                try
                {
                    // ArrancaServicio decides whether this step is ticked and the ping is sent; a
                    // false result falls through to the final return false without a warning.
                    if (ArrancaServicio(true))
                    {
                        var Item = checkedListBox1.GetItem(1);
                        Item.Checked = true;
                        checkedListBox1.SetItem(Item);
                        SendKeys.Flush();
                        return true;

                    }
                }
                catch (Exception ee)
                {
                    ShowWarning.Show(ee.Message);
                }
            }
            else
            {
                try
                {
                    // This starts the installer with "-install" and returns as soon as the process
                    // starts, without waiting for it to finish.
                    InstallNovaSinc();
                }
                catch (Exception ee)
                {
                    ShowWarning.Show(ee.Message);
                    return false;
                }
                // The entry is ticked once the installer has launched, but the method still
                // returns false, so this click ends here and the check has to be run again.
                var Item = checkedListBox1.GetItem(1);
                Item.Checked = true;
                checkedListBox1.SetItem(Item);
                SendKeys.Flush();
            }
            return false;
        }

        /// <summary>
        /// Suscribe a las comunicaciones
        /// </summary>
        private void AbreComunicaciones()
        {
            // The handler is only attached while ListenerRenviado is false, and this is called
            // before both the ping and the connect sends.
            if (!mNucleoNovaSincronizador.ListenerRenviado)
            {
                mNucleoNovaSincronizador.ListenerRenvio +=
                    new NucleoNovaSincronizador.ComandoEventHandler(listener_MessageReceived);
            }
        }

        /// <summary>
        /// Comprueba la comunicación con Nova
        /// </summary>
        private bool NovaComunicacion()
        {
            AbreComunicaciones();

            checkedListBox1.Add(new GnCheckedListItem() { Id = 2, Nombre = "Comunicación NovaSincronizador", Checked = false });
            SendKeys.Flush();
            // The answer arrives as a "pong" command, which goes on to FinComunicacion.
            mNucleoNovaSincronizador.Envia("ping", "");
            return true;
        }

        /// <summary>
        /// Recepción de comandos del servicio
        /// </summary>
        /// <param name="comando"></param>
        private void listener_MessageReceived(ComandoEventArgs comando)
        {
            // Ejemplos:
            // Comando: connected
            // Texto: 192.168.0.1 Connected!

            // Comando: pong
            // Texto:

            string[] Entrada = comando.Text.Split(new char[] { ' ' });

            // Replies are matched in lower case, so "FechaNova" and "VersionNova" come back as
            // "fechanova" and "versionnova"; unknown commands are ignored.
            switch (comando.Command.ToLower())
            {
                case "pong":
                    // Replies may come from another thread, so each handler is marshalled onto the
                    // UI thread with Invoke before it touches any control; the return keeps it
                    // from running a second time.
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            FinComunicacion();
                        }));
                        return;
                    }
                    FinComunicacion();
                    break;
                case "connected":
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            Conectado(Entrada[0]);
                        }));
                        return;
                    }
                    Conectado(Entrada[0]);
                    break;
                case "sincinicial":
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            Hermanado();
                        }));
                        return;
                    }
                    Hermanado();
                    break;
                case "fechanova":
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            ComprobadoFechaNova(comando.Text);
                        }));
                        return;
                    }
                    ComprobadoFechaNova(comando.Text);
                    break;
                case "versionnova":
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            ComprobadoNovaVersion(comando.Text);
                        }));
                        return;
                    }
                    ComprobadoNovaVersion(comando.Text);
                    break;
                case "error":
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            ShowWarning.Show(comando.Text);
                        }));
                        return;
                    }
                    ShowWarning.Show(comando.Text);
                    break;
            }
        }

        /// <summary>
        /// Fin de la comprobación de la comunicación con Nova
        /// </summary>
        private void FinComunicacion()
        {
            var Item = checkedListBox1.GetItem(2);
            Item.Checked = true;
            checkedListBox1.SetItem(Item);
            SendKeys.Flush();
            // A successful ping leads straight to the connection step, whose "connected" reply
            // continues the chain in Conectado.
            ConexionNexusDb();
        }

        /// <summary>
        /// Conexión a Nova Test
        /// </summary>
        private bool ConexionNexusDb()
        {
            checkedListBox1.Add(new GnCheckedListItem() { Id = 3, Nombre = "Conexión con Nova", Checked = false });
            SendKeys.Flush();
            AbreComunicaciones();
            // Re-subscribing before the send makes sure the "connected" reply has a listener.
            mNucleoNovaSincronizador.Envia("connect", "");
            
            return true;
        }

        private void Conectado(string Ip)
        {
            var Item = checkedListBox1.GetItem(3);
            Item.Checked = true;
            checkedListBox1.SetItem(Item);
            SendKeys.Flush();
            // The date check comes next; its "fechanova" reply is validated in
            // ComprobadoFechaNova.
            ComprobarFechaNova();
        }

        /// <summary>
        /// Comprueba la fecha del servidor Nova Test
        /// </summary>
        private void ComprobarFechaNova()
        {
            checkedListBox1.Add(new GnCheckedListItem() { Id = 4, Nombre = "Comprobando fecha del servidor Nova Test", Checked = false });
            SendKeys.Flush();
            mNucleoNovaSincronizador.Envia("FechaNova", "");
        }

        /// <summary>
        /// Comprueba que la fecha del servidor Nova sea correcta
        /// </summary>
        /// <param name="strFecha"></param>
        private void ComprobadoFechaNova(string strFecha)
        {
            bool Correcta = false;
            
            try
            {
                // Any exception from the date check is shown and stops the chain, leaving entry 4
                // unticked.
                Correcta = mNucleoNovaSincronizador.FechaNovaCorrecta(strFecha);
            }
            catch (Exception e)
            {
                ShowWarning.Show(e.Message);
                return;
            }
            
            // A date that is judged wrong stops the chain as well, and the warning includes the
            // raw text received.
            if (!Correcta)
            {
                ShowWarning.Show("Fecha/hora del servidor Nova Test no es correcta " + strFecha);
                return;
            }
            
            var Item = checkedListBox1.GetItem(4);
            Item.Checked = true;
            checkedListBox1.SetItem(Item);
            SendKeys.Flush();
            ComprobarNovaVersion();
        }

        /// <summary>
        /// Comprueba la versión del servidor Nova
        /// </summary>
        private void ComprobarNovaVersion()
        {
            // The version reply is handled in ComprobadoNovaVersion, where an empty text means the
            // version is accepted.
            checkedListBox1.Add(new GnCheckedListItem() { Id = 5, Nombre = "Comprobando versión del servidor Nova Test", Checked = false });
            SendKeys.Flush();
            mNucleoNovaSincronizador.Envia("VersionNova", "");
        }

        /// <summary>
        /// Comprueba que la versión del servidor Nova es correcta
        /// </summary>
        /// <param name="Resultado"></param>
        private void ComprobadoNovaVersion(string Resultado)
        {
            // Any non-blank reply is taken as a message to show, so the chain stops; for example "
            // " passes, but any visible text stops it.
            if (Resultado.Trim() != string.Empty)
            {
                ShowWarning.Show(Resultado.Trim());
                return;
            }
            var Item = checkedListBox1.GetItem(5);
            Item.Checked = true;
            checkedListBox1.SetItem(Item);
            SendKeys.Flush();
            TodoCorrecto();
        }

        /// <summary>
        /// Proceso de hermanamiento inicial con Nova
        /// </summary>
        private bool Hermanar()
        {
            // Pairing only proceeds when the dialog returns OK; any other answer leaves the toggle
            // unchecked.
            if (ShowWarning.Show("Se procederá a hermanar la gestión con Nova, a partir de este momento en Nova se pedirá usuario y contraseña|(Contraseña inicial 123456789).|¿Deseas continuar?", true) !=
                DialogResult.OK)
                return false;
            
            labelHermanando.Visible = true;
            checkedListBox1.Add(new GnCheckedListItem() { Id = 6, Nombre = "Proceso inicial de hermanamiento", Checked = false });
            SendKeys.Flush();
            // The service answers "sincinicial" once pairing finishes, which calls Hermanado.
            mNucleoNovaSincronizador.Envia("sincinicial", "");
            return true;
        }

        private void Hermanado()
        {
            labelHermanando.Visible = false;
            var Item = checkedListBox1.GetItem(6);
            Item.Checked = true;
            checkedListBox1.SetItem(Item);
            SendKeys.Flush();
            // This is the only place where the toggle becomes checked after pairing;
            // checkNova_OnCheckedChanged then enables it.
            checkNova.Checked = true;
        }
        
        private void TodoCorrecto()
        {
            // Any non-null Tag counts as all checks passed in checkNova_OnCheckedChanged.
            checkedListBox1.Tag = true;
            checkNova.Enabled = true;
            if (!checkNova.Checked)
                ShowWarning.Show("Todo correcto, ya puedes activar el sincronizador de Nova");
        }

        private void checkNova_OnCheckedChanged(object sender, EventArgs e)
        {
            // The toggle stays enabled when it is checked, so it can be turned off, or when the
            // checks have passed; otherwise it is disabled.
            checkNova.Enabled = checkNova.Checked || checkedListBox1.Tag != null;          
        }

        private void checkNova_Click(object sender, EventArgs e)
        {
            // A checked reading here is undone at once and only restored by a finished pairing,
            // while turning it off takes effect directly.
            if (checkNova.Checked)
            {
                checkNova.Checked = false;
                SendKeys.Flush();
                if (Hermanar())
                    checkNova.Enabled = false;
            }
        }

        public void GuardarDatos(object sender)
        {
            // A null sender saves without asking; otherwise saving a disabled sync needs
            // confirmation, and cancelling leaves the file unchanged.
            if ((sender != null) && (!checkNova.Checked))
            {
                if (ShowWarning.Show("El sincronizador con Nova está DESACTIVADO ¿Es esto correcto?", true) != DialogResult.OK)
                    return;
            }
            
            MyConfigSinc.SetValue(NombreServicio, "Activado", checkNova.Checked);
            MyConfigSinc.Save();
        }

        private void InstallNovaSinc(bool launch = false)
        {
            //instalamos el servicio NovaSincronizador
            string exePath = Aplicacion.AppPath + @"\NovaSincronizador\NovaSincronizadorServicio.exe";
            Process p = new Process();
            // The "runas" verb asks Windows for elevation, which only works because
            // UseShellExecute is true below.
            p.StartInfo.Verb = "runas";
            p.StartInfo.FileName = exePath;
            p.StartInfo.Arguments = "-start";

            // Without launch the executable is asked to install the service, and with launch it is
            // asked to start it.
            if (!launch)
                p.StartInfo.Arguments = "-install";
            
            p.StartInfo.UseShellExecute = true;
            p.Start();
        }

        private bool DetectNovaService()
        {
            var existe = false;

            var services = System.ServiceProcess.ServiceController.GetServices();
            var NovaSinc = services.FirstOrDefault(s => s.ServiceName == NombreServicio);

            // A missing service makes the caller take the install branch in NovaServicio.
            if (NovaSinc == null)
            {
                ShowWarning.Show("El servicio " + NombreServicio + " no se encuentra en el sistema, instalando servicio....");
                return false;
            }

            try
            {

                // Both Stopped and StopPending are handled by launching the executable with
                // "-start", and the service is then reported as present.
                if (NovaSinc.Status == System.ServiceProcess.ServiceControllerStatus.Stopped || NovaSinc.Status == System.ServiceProcess.ServiceControllerStatus.StopPending)
                {
                    ShowWarning.Show("El servicio " + NombreServicio + " se encuentra detenido, iniciando servicio....");

                    InstallNovaSinc(true);

                    existe = true;
                }
                else
                {
                    existe = true;
                }

            }catch(Exception e)
            {
                // Only errors whose message contains "Cannot open" show a warning; every exception
                // returns false, because existe is only set after the calls that can throw.
                if (e.Message.Contains("Cannot open"))
                {
                    ShowWarning.Show("No se pudo iniciar el servicio " + NombreServicio + ", inicielo manualmente");
                    existe = false;
                }
            }

            return existe;
        }
    }
}
