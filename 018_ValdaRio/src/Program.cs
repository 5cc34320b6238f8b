/*
 * Starts the desktop application: it sets up logging and Windows Forms, shows a splash screen,
 * loads the preferences file for the chosen variant, copies the system proxy into the updater's
 * config, and fills the shared static settings on Aplicacion and WS before checking for updates.
 * Each step reads state that earlier steps stored on Aplicacion, WS, Comun or CmdArgumentos, so
 * the order of calls in Main matters. After a single-instance check and some report-folder moves,
 * it runs the login form. Only if a session was started does it run the main window, with a
 * different thread-exception handler and an exit handler that logs out.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ObdeTro.Config;
using static WSCliente.WS;
using WSCliente;
using System.IO;
using System.Reflection;
using DatosCompartidos;
using System.Security.AccessControl;
using System.Security.Principal;

using RalriRia.ShowControl;
using RestSharp;
namespace ValdaRio
{
    using ObdeTro;
    using ObdeTro.Clases;
    using log4net;
    using log4net.Config;
    using System.Diagnostics;
    using System.Linq;

    internal static class Program
    {
        /// <summary>
        /// Shared by every method here, including the background tasks started by cargaAddons and
        /// Main.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Program));
        /// <summary>
        /// Starts when the class is first used, so each "en {0}" debug message shows the
        /// milliseconds since start-up began rather than since the previous step.
        /// </summary>
        private static Stopwatch sw = Stopwatch.StartNew();

        [STAThread]
        static void Main(string[] args)
        {
            // Any exception that escapes start-up is shown with its stack trace instead of ending
            // the process silently.
            try
            {
                // The scaling factor is read from gdi32, which only Windows has; elsewhere (Mono) it stays at 1.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    RalriRia.Clases.DPI.dpi = RalriRia.Clases.DPI.GetWindowsScreenScalingFactor(false);
                // Reads the log4net settings from the application config; the log calls before
                // this line would not be written.
                XmlConfigurator.Configure();
                log.Info("");
                log.Info("");
                log.Info("");
                log.Info("-------------------------------------------------------------------------------------");
                log.Info("Iniciando Gestion.Net");
                log.Info("Ejecutando en " + AppDomain.CurrentDomain.BaseDirectory);
                // The value logged here is the one before it is overwritten by the next line.
                log.Info("RunningPath " + Aplicacion.RunningPath);
                Aplicacion.RunningPath = AppDomain.CurrentDomain.BaseDirectory;

                Application.EnableVisualStyles();
                // With CatchException, exceptions on the UI thread go to the ThreadException
                // handlers instead of ending the process.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.SetCompatibleTextRenderingDefault(true);
                // This handler applies until login ends, so any UI-thread error during start-up
                // shows a message and closes the application.
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Excepcion);

                Memoria.MySplash = new Splash();
                log.Debug(String.Format("Mostrando splash en {0}", sw.ElapsedMilliseconds));
                Memoria.MySplash.Show();
                // Flushing the message queue lets the splash paint before the slow steps below
                // block the UI thread.
                SendKeys.Flush();

                log.Debug(String.Format("Arracando gestión en {0}", sw.ElapsedMilliseconds));
                // Must run before CargaConfiguraciones and setWSCliente, because they read the
                // environment and server arguments.
                CmdArgumentos.setArgs(args);
                // The result only sets Comun.Administrador; it does not stop or change start-up.
                var prInd = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                if (!prInd.IsInRole(WindowsBuiltInRole.Administrator))
                {
                    Comun.Administrador = false;
                }
                else
                {
                    Comun.Administrador = true;
                }

                // Sets Aplicacion.MyConfig, which setWSCliente, CheckVersion and the
                // TerminalServer check below all read.
                CargaConfiguraciones();
                log.Debug(String.Format("Configuraciones cargadas en {0}", sw.ElapsedMilliseconds));
                CompruebaProxy();
                log.Debug(String.Format("Proxy comprobado en {0}", sw.ElapsedMilliseconds));

                cargaAddons();
                log.Debug(String.Format("Addons cargados en {0}", sw.ElapsedMilliseconds));

                // Sets Aplicacion.Version, which setWSCliente then copies into WS.Version, so the
                // two calls cannot swap.
                setAplicacion();
                log.Debug(String.Format("SetAplicacion en {0}", sw.ElapsedMilliseconds));
                setWSCliente();

                // CheckVersion returns false only when the version file is missing, and then
                // start-up stops here.
                if (!CheckVersion(true)) return;

                //Si estamos arrancando en TerminalServer 
                if (Aplicacion.MyConfig.GetValue("Aplicacion", "TerminalServer", "0") == "1")
                {
                    // Counts processes with this executable's name in the current session only, so
                    // other users on the same terminal server are not counted. A count other than
                    // 1 means another instance is already open in this session.
                    var processList = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
                    int currentSessionId = System.Diagnostics.Process.GetCurrentProcess().SessionId;
                    int processInstances = processList.Count(p => p.SessionId == currentSessionId);
                    if (processInstances != 1)
                    {
                        ShowWarning.Show("GestionNet ya está ejecutándose y no se puede ejecutar más de una vez\nSi no encuentra la otra ejecución, pruebe con Ctrl + Alt + Supr\nGestionNet se cerrará");
                        Application.Exit();
                        return;
                    }
                }
                MueveInformes();
                log.Debug(String.Format("Informes movidos en {0}", sw.ElapsedMilliseconds));
                try 
                {
                    // Moves report files from ConfigPath\AppData\Frx up to ConfigPath\Frx and
                    // removes the emptied folder. Any failure is ignored so that start-up goes on.
                    if (Directory.Exists(Aplicacion.ConfigPath + @"\AppData\Frx"))
                    {
                        string[] archivos = Directory.GetFiles(Aplicacion.ConfigPath + @"\AppData\Frx");
                        foreach (string rutaArchivo in archivos)
                        {
                            File.Move(rutaArchivo, rutaArchivo.Replace(@"\AppData", ""));

                        }
                        Directory.Delete(Aplicacion.ConfigPath + @"\AppData\Frx");
                    }
                }catch{}
                log.Debug(String.Format("Informes movidos de nuevo en {0}", sw.ElapsedMilliseconds));
                // Preload DateTimePickers libraries without ever showing one in an UI
                System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        // Reading the Assembly property forces the date-picker assembly to load on
                        // a pool thread, so the first form that uses it does not wait for the
                        // load.
                        var _ = typeof(RalriRia.DateTimePickers.GnDateTimePicker).Assembly;
                    }
                    catch { }
                });
                log.Debug(String.Format("Iniciando ventana de login en {0}", sw.ElapsedMilliseconds));
                // Blocks until the login form closes. Aplicacion.IsSesionIniciada then decides
                // whether the main window opens at all.
                Application.Run(new Acceso(true));
                if (Aplicacion.IsSesionIniciada)
                {
                    // Attached only after a successful login, so closing from the login screen
                    // never tries to log out.
                    Application.ApplicationExit += new EventHandler(OnApplicationExit);
                    // .NET keeps only the last handler; Mono runs every one attached, so the start-up one goes.
                    Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(Excepcion);
                    Application.ThreadException +=
                        new System.Threading.ThreadExceptionEventHandler(ErrorControl.Excepcion);
                    // A second message loop is valid here because the login loop has already
                    // ended.
                    Application.Run(new Main());
                }
            }
            catch (Exception e)
            {
                // Shows the message and stack trace, then Main returns and the process ends.
                MessageBox.Show(e.Message + " en " + e.StackTrace);
            }
        }

        /// <summary>
        /// Carga en memoria la configuración de la aplicación
        /// </summary>

        private static void CargaConfiguraciones()
        {

            // Used when neither a command-line environment nor a Variante.config file names a
            // variant.
            String config = "Preferencias.config";

            // The command-line environment wins over Variante.config. For example, an environment
            // "Demo" loads "Preferencias.Demo.config" from ConfigPath.
            if (!String.IsNullOrEmpty(CmdArgumentos.getEntorno()))
            {
                Aplicacion.Variante = CmdArgumentos.getEntorno();
                log.Info("Cargando el entorno " + Aplicacion.Variante );
                config = "Preferencias." + Aplicacion.Variante  + ".config";
            }
            else if (File.Exists(Aplicacion.AppPath + "\\Variante.config"))
            {
                string variante = File.ReadAllText(Aplicacion.AppPath + "\\Variante.config");
                // An empty Variante.config would give the name "Preferencias..config", so the
                // application closes instead.
                if (String.IsNullOrEmpty(variante))
                {
                    MessageBox.Show("No se puede determinar el valor de la variante de la aplicación. Revisa el fichero Variante.Config");
                    Environment.Exit(0);
                }
                Aplicacion.Variante = variante;
                config = "Preferencias." + variante + ".config";
            }
            else MueveFicheroConfig();

            try
            {
                // If the file cannot be loaded, it is replaced by its .bak copy and the
                // application restarts, so the next start loads the backup.
                Aplicacion.MyConfig = new DatosCompartidos.ConfigXml(Aplicacion.ConfigPath + "\\" + config, true, false);
            }
            catch
            {
                File.Delete(Aplicacion.ConfigPath + "\\" + config);
                File.Copy(Aplicacion.ConfigPath + "\\" + getFicheroBackUp(config), Aplicacion.ConfigPath + "\\" + config, true);
                ShowWarning.Show("Se ha corrompido el archivo " + config + ", se ha sustituido por su copia de seguridad\nSi el problema persiste, póngase en contacto con el servicio técnico\nGestionNet se reiniciará");
                Application.Restart();
                return;
            }

            //Don't know why but these sometimes need permission from user, we are forcing this
            try
            {
   
                // This check compares a code-access write permission against the permissions of
                // the AppDomain; it does not read the folder's ACL. Errors while changing the ACL
                // are swallowed.
                if (!puedoEscribir(Aplicacion.ConfigPath))
                {
                    var dInfo = new DirectoryInfo(Aplicacion.ConfigPath);
                    var dSecurity = dInfo.GetAccessControl();
                    var sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                    // InheritOnly makes the Modify right for Everyone apply to files and
                    // subfolders created in the folder, not to the folder entry itself.
                    dSecurity.AddAccessRule(new FileSystemAccessRule(sid, FileSystemRights.Modify,
                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                        PropagationFlags.InheritOnly, AccessControlType.Allow));
                    dInfo.SetAccessControl(dSecurity);
                }
            }
            catch
            {

            }

            // The backup is refreshed only after a successful load, so the .bak file always holds
            // the last copy that loaded.
            File.Copy(Aplicacion.ConfigPath + "\\" + config, Aplicacion.ConfigPath + "\\" + getFicheroBackUp(config), true);
            if (Aplicacion.MyConfig.GetValue("Aplicacion", "Ruta", "") == "")
            {
                // Stores the install folder when no route is saved yet, so later reads of
                // Aplicacion/Ruta are never empty.
                Aplicacion.MyConfig.SetValue("Aplicacion", "Ruta", Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory));
            }

            ConfigGeneral config_general = new ConfigGeneral();
            RalriRia.Clases.Theme.Tema = config_general.Tema;

            // A missing ConfigGeneral/Fuente entry gives 10, and the integer is cast straight to
            // the TamanosLetra enum.
            RalriRia.Clases.Theme.FontSize = (RalriRia.Temas.TamanosLetra)Aplicacion.MyConfig.GetValue("ConfigGeneral", "Fuente", 10);
        }
        /// <summary>
        /// Determina si el usuario tiene derechos de escritura en un directorio
        /// </summary>
        /// <param name="directorio"></param>
        /// <returns>True si tienes permisos de escritura y falso en caso contrario</returns>
        private static bool puedoEscribir(string directorio)
        {
            // Builds a set that holds only a write permission on the folder and asks whether the
            // current AppDomain grants it.
            System.Security.PermissionSet permissionSet = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.None);
            System.Security.Permissions.FileIOPermission writePermission = new System.Security.Permissions.FileIOPermission(System.Security.Permissions.FileIOPermissionAccess.Write, directorio);
            permissionSet.AddPermission(writePermission);

            if (permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet))
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Nombre de fichero a backup
        /// </summary>
        /// <returns></returns>
        private static string getFicheroBackUp(string fichero)
        {
            // Compared in upper case, so "preferencias.CONFIG" also maps to the plain .bak name.
            if (fichero.ToUpper() == "PREFERENCIAS.CONFIG")
            {
                return "Preferencias.config.bak";
            }
            else
            {
                String filename = "Preferencias.";
                // Uses the second dot-separated part as the variant. For example,
                // "Preferencias.Demo.config" splits into Preferencias, Demo and config, giving
                // "Preferencias.Demo.bak". A name with no dot throws IndexOutOfRangeException.
                String[] ficheroSplit = fichero.Split('.');
                filename += ficheroSplit[1] + ".bak";
                return filename;
            }
        }
        /// <summary>
        /// Called only when no variant is chosen, before the default preferences file is loaded.
        /// </summary>
        private static void MueveFicheroConfig()
        {
            if (File.Exists(Aplicacion.ConfigPath + @"\Preferencias.Config") && !File.Exists(Aplicacion.ConfigPath + @"\Preferencias.Config"))
            {
                File.Copy(Aplicacion.ConfigPath + @"\Preferencias.Config", Aplicacion.ConfigPath + @"\Preferencias.Config");
            }
            if (File.Exists(Aplicacion.ConfigPath + @"\Preferencias.Config.bak") && !File.Exists(Aplicacion.ConfigPath + @"\Preferencias.Config.bak"))
            {
                File.Copy(Aplicacion.ConfigPath + @"\Preferencias.Config.bak", Aplicacion.ConfigPath + @"\Preferencias.Config.bak");
            }

        }
        private static void MueveInformes()
        {
            // Runs only while FilesPath\frx is missing. It creates the folder and copies any
            // reports from ConfigPath\frx, so once the folder exists nothing is copied again.
            if (!Directory.Exists(Aplicacion.FilesPath + @"\frx"))
            {
                Directory.CreateDirectory(Aplicacion.FilesPath + @"\frx");
                if (Directory.Exists(Aplicacion.ConfigPath + @"\frx"))
                {
                    string[] archivos = Directory.GetFiles(Aplicacion.ConfigPath + @"\frx");
                    foreach (string rutaArchivo in archivos)
                        File.Copy(rutaArchivo, Aplicacion.FilesPath + @"\frx\" + Path.GetFileName(rutaArchivo));
                }
            }
        }
        private static void CompruebaProxy()
        {
            // GetProxy returns the proxy URI for the address; when the address bypasses the proxy,
            // it returns the address itself, and that case is handled by the else branch.
            System.Net.IWebProxy proxy = System.Net.WebRequest.GetSystemWebProxy();
            Uri urlConexion = new Uri("https://server.example");
            // Formats the proxy as host:port, for example "proxy:8080", which is what is stored in
            // Actualizador.config.
            String proxyString = proxy.GetProxy(urlConexion).Host + ":" + proxy.GetProxy(urlConexion).Port.ToString();
            DatosCompartidos.ConfigXml configuracion = new DatosCompartidos.ConfigXml(Aplicacion.ConfigPath + "\\Actualizador.config");
            String ProxyRegistrado = configuracion.GetValue("GestionNetUpdate", "Proxy", "");
            if (!proxy.IsBypassed(urlConexion))
            {
                // The updater service is restarted only when the stored value changes, so an
                // unchanged proxy costs no restart.
                if (ProxyRegistrado != proxyString)
                {
                    configuracion.SetValue("GestionNetUpdate", "Proxy", proxyString);
                    reiniciaActualizador();
                }
            }
            else if (ProxyRegistrado != String.Empty)
            {
                configuracion.SetValue("GestionNetUpdate", "Proxy", String.Empty);
                reiniciaActualizador();
            }
        }

        private static void reiniciaActualizador()
        {
            // The updater is a Windows service; elsewhere (Mono) there is none to restart.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController("GestionNetUpdate");
            try
            {
                // WaitForStatus has no timeout, so start-up waits until the service reports
                // Stopped before starting it again.
                s.Stop();
                s.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped);
                s.Start();
            }
            catch (InvalidOperationException ex)
            {
                // InvalidOperationException is logged and start-up goes on. Other exception types
                // are not caught here and reach Main's handler.
                log.Warn("No se ha podido reiniciar GestionNetUpdate: " + ex.Message);
            }
        }

        private static void OnApplicationExit(object sender, EventArgs e)
        {
            try
            {
                // Logs out on the server only when the web-service header shows an authenticated
                // user.
                if (AuthHeader.Autentificado)
                {
                    Servicios.MyWSGeneral.LogoutUsuario();
                }
           
                try
                {
                    // Deletes inipers.config from the roaming application-data folder on every
                    // exit.
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Sellebex\\GestionNet\\inipers.config";
                    System.IO.File.Delete(path);
                    // Only the first process found under each name is handled.
                    System.Diagnostics.Process[] prAct = System.Diagnostics.Process.GetProcessesByName("GestionUpdate");
                    if (prAct.Length != 0)
                    {
                        System.Diagnostics.Process p = prAct.First();
                        p.Close();
                        if (!p.HasExited)
                        {
                            p.Kill();
                        }
                    }
                    prAct = System.Diagnostics.Process.GetProcessesByName("GestionNet");
                    if (prAct.Length != 0)
                    {
                        System.Diagnostics.Process p = prAct.First();
                        p.Close();
                        if (!p.HasExited)
                        {
                            p.Kill();
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure while cleaning up ends with Application.Exit; the remaining
                    // steps are skipped.
                    Application.Exit();
                }
            }
            catch (Exception)
            {
                Application.Exit();
            }
        }

        private static void setAplicacion()
        {
            // Sets RunningPath again because this method can run while the cargaAddons task also
            // writes it; both write the same base directory.
            Aplicacion.RunningPath = AppDomain.CurrentDomain.BaseDirectory;
            log.Info("setAplicacion: " + AppDomain.CurrentDomain.BaseDirectory);
            log.Info("RunningPath: " + Aplicacion.RunningPath);
            Assembly assembly = Assembly.GetExecutingAssembly();
            System.Diagnostics.FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
            // Takes the file version of the running executable; setWSCliente later copies it into
            // WS.Version.
            Aplicacion.Version = fileVersionInfo.FileVersion;
            // Called only after MyConfig has been loaded by CargaConfiguraciones.
            Aplicacion.CargaIdInstalacion();
            // Registers dialog factories so shared code can open these searches: each shows its
            // form modally over the given owner and, after it closes, returns the item the form
            // holds.
            Aplicacion.BusquedaVehiculos = (owner) =>
                {
                    var v = new Diario.BusquedaVehiculos(true);
                    v.ShowDialog(owner);
                    return v.vehiculo;
                };
            Aplicacion.BusquedaAlumnos = (owner) =>
                {
                    var v = new ValdaRio.Alumnos.Busqueda(false);
                    v.ShowDialog(owner);
                    return v.Alumno;
                };
            Aplicacion.BusquedaProfesores = (owner) => 
                {
                    var v = new ObdeTro.Diario.BusquedaProfesores(true);
                    v.ShowDialog(owner);
                    return v.Profesor;   
                };
            // Forwards to Alumnos.Alumnos.MostrarAlumno so that code without access to this
            // project can open a student on a given page.
            Aplicacion.MostrarAlumno = (alumno, pagina) => Alumnos.Alumnos.MostrarAlumno(alumno, pagina);
        }

        private static void setWSCliente()
        {
            WS.Version = Aplicacion.Version;
            //Setea variables del servidor forzado para WS.
            WS.ServerForzado = Aplicacion.MyConfig.GetValue("Server", "ServerDesarrollo", String.Empty);
            if (!String.IsNullOrEmpty(WS.ServerForzado))
            {
                log.Debug("Conectado a " + WS.ServerForzado + " desde Preferencias.config");
                Servicios.SetServerDefecto(WS.ServerForzado);
            }
            // A server given on the command line is applied after the config value, so it wins
            // when both are set.
            if (!String.IsNullOrEmpty(CmdArgumentos.getServer()))
            {
                WS.ServerForzado = CmdArgumentos.getServer();
                Servicios.SetServerDefecto(WS.ServerForzado);
            }
            if (!String.IsNullOrEmpty(CmdArgumentos.getServerAlternativo()))
            {
                // The alternative server can only be set from the command line.
                WS.ServerAlternativoForzado = CmdArgumentos.getServerAlternativo();
            }
            // Routes web-service errors to the application's own error dialog.
            WS.ShowError = (mensaje) => ObdeTro.Comun.ShowError(mensaje);
            if (!String.IsNullOrEmpty(WS.ServerForzado))
            {
                log.Debug("Conectado a " + WS.ServerForzado);
            }
            else
            {
                log.Debug("Conectando a produccion");
            }
            
            log.Debug(String.Format("SetWSCliente en {0}", sw.ElapsedMilliseconds));
        }

        /// <summary>
        /// Returns false only when the shared preferences exist but the version file does not;
        /// every other path, including any exception, returns true so that start-up goes on. The
        /// silent flag only hides the "no updates" and error messages.
        /// </summary>
        public static bool CheckVersion(bool silent = true)
        {
            bool result = true;
            try
            {
                //Primera prueba de actualización
                if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Sellebex\\GestionNet"))
                {
                    string configPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Sellebex\\GestionNet\\Preferencias.config";
                    if (File.Exists(configPath))
                    {
                        string ficheroVersion = System.Environment.CurrentDirectory + "\\GestionNet.ver";
                        if (File.Exists(ficheroVersion))
                        {
                            // When Server/Update is on, the check is skipped entirely.
                            bool UpdateActivado = Aplicacion.MyConfig.GetValue("Server", "Update", false);
                            if (UpdateActivado)
                            {
                                return true;
                            }

                            // Without a school code in Login/Autoescuela there is nothing to send,
                            // so no check is made.
                            string autoescuelaCode = Aplicacion.MyConfig.GetValue("Login", "Autoescuela");
                            if (String.IsNullOrEmpty(autoescuelaCode))
                            {
                                return true;
                            }
                            // Only the first line of the version file is read. The file is looked
                            // up in the current directory, not in the install folder.
                            string version = File.ReadAllLines(ficheroVersion)[0];


                            // The endpoint can be changed in Server/UpdateUrl.
                            string UpdaterUrl = Aplicacion.MyConfig.GetValue("Server", "UpdateUrl", "https://updates.example");
                            var restClient = new RestSharp.RestClient(UpdaterUrl);
                            var request = new RestSharp.RestRequest("/Actualizaciones/check", RestSharp.Method.Get);
                            request.AddParameter("autoescuela", autoescuelaCode);
                            request.AddParameter("versionActual", version);
                            // Execute does not throw on HTTP errors; a failed call leaves Data
                            // null and falls through to the "no updates" branch.
                            var response = restClient.Execute<DatosCompartidos.Modelos.VersionModel.VersionResponse>(request);

                            if (response.Data != null && !String.IsNullOrEmpty(response.Data.Version))
                            {
                                DatosCompartidos.Modelos.VersionModel.VersionModel localModel = new DatosCompartidos.Modelos.VersionModel.VersionModel()
                                {
                                    Version = response.Data.Version,
                                    Fichero = response.Data.Fichero,
                                    Changelog = response.Data.Changelog
                                };
                                // Checked from a running window (Acerca) a second message loop is not valid: the changelog opens as a dialog.
                                if (Application.MessageLoop) new Principal.Changelog(localModel).ShowDialog();
                                else Application.Run(new Principal.Changelog(localModel));
                            }
                            else if (!silent)
                            {
                                ShowWarning.Show("No se han encontrado actualizaciones");
                            }
                        }
                        else
                        {
                            // This message box and the false result stop Main before the login
                            // form opens.
                            System.Windows.Forms.MessageBox.Show("No se ha encontrado el archivo GestionNet.ver. Por favor contacte con el servicio técnico.\nGestionNet se cerrará");
                            result = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (!silent)
                {
                    MessageBox.Show("Error comprobando versión: " + e.Message);
                }
                // A failed check never blocks start-up.
                result = true;
            }

            return result;
        }

        private static void cargaAddons()
        {
            // Load addons on a background task
            System.Threading.Tasks.Task.Run(() =>
            {
                // Main does not wait for this task, so the Addons property is first read on a pool
                // thread while start-up goes on.
                Aplicacion.RunningPath = AppDomain.CurrentDomain.BaseDirectory;
                log.Info("cargaAddons: " + AppDomain.CurrentDomain.BaseDirectory);
                log.Info("RunningPath: " + Aplicacion.RunningPath);
                var addons = DatosCompartidos.AddonManager.Manager.Addons;

            });
        }

        /// <summary>
        /// Controlador de excepcion al arrancar la aplicacion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="excepcion"></param>
        public static void Excepcion(object sender, System.Threading.ThreadExceptionEventArgs excepcion)
        {
            // Used only until login ends; after a successful login Main swaps it for
            // ErrorControl.Excepcion. Any error shows its message and closes the application.
            MessageBox.Show("Se ha producido un error al arrancar la aplicación. El mensaje de error es: "+ excepcion.Exception.Message);
            Application.Exit();
        }
    }
}
