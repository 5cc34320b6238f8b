using System;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.ServiceProcess;
using System.Linq;
using RalriRia.ShowControl;
using static WSCliente.WS.Servicios;
using System.IO;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;

namespace DatosCompartidos
{
    public class NucleoNovaSincronizador : IDisposable
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(NucleoNovaSincronizador));
        /// <summary>
        /// Machine-wide file shared with the service. Inicia writes RutaGestion to it and reads
        /// Activado and Puerto from it.
        /// </summary>
        public static string ConfigFile = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Sellebex\GestionNet\NovaSincronizador.config";
        public string Ip;
        public int Port;
        public bool Activo;
        public string User;
        public bool AlertaUsuario = false;
        public bool SoloLocal;
        public bool ConexionRemota;
        /// <summary>
        /// Counts the runs of Inicia. The date and version checks raise AlertaUsuario only when
        /// they fail during the first run.
        /// </summary>
        private int nInicios = 0;
        private const string NombreServicio = "NovaSincronizador";
        private static NucleoNovaSincronizador _nucleoNovaSincronizador = null;

        /// <summary>
        /// The first call builds the instance, and its constructor starts the timers and runs
        /// Inicia. That first call can therefore block on service and network calls.
        /// </summary>
        public static NucleoNovaSincronizador GetInstancia()
        {
            if (_nucleoNovaSincronizador == null)
                _nucleoNovaSincronizador = new NucleoNovaSincronizador();

            return _nucleoNovaSincronizador;
        }

        public string DescripcionEstado = "Sin activar";
        public string ErrorEstado = "Error no determinado";
        public string LastError = "";
        /// <summary>
        /// Starts as Incidencia until a handshake step or an error sets it.
        /// </summary>
        public eEstado Estado = eEstado.Incidencia;
        /// <summary>
        /// Read by the listener loop. CierraComunicaciones sets it, and AbreComunicaciones clears
        /// it.
        /// </summary>
        private bool Terminar = false;
        /// <summary>
        /// One timer serves each handshake step. Each step resets its interval, and on expiry
        /// TimerTimeout_Elapsed either retries or reports a timeout.
        /// </summary>
        private System.Timers.Timer TimerTimeout;
        private System.Timers.Timer TimerRefresco;
        private System.Timers.Timer TimerKeepAlive;

        private System.Net.Sockets.TcpClient TCPCliente;
        private System.Threading.Thread threadTCPListener;

        public event EventHandler CambioEstado;
        public delegate void ComandoEventHandler(ComandoEventArgs args);
        /// <summary>
        /// While a handler is attached, ComandoRecibido forwards every incoming command to it and
        /// skips its own dispatch, so the handshake stops advancing.
        /// </summary>
        public event ComandoEventHandler ListenerRenvio;

        public enum eEstado
        {
            Correcto,
            Incidencia,
            Fallo,
            Desconectado,
            Desactivado
        }

        private NucleoNovaSincronizador()
        {
            Random random = new System.Random();
            // Next(255) yields 0 to 254, and three bytes base64-encode to four characters: bytes
            // 1, 2, 3 give "AQID".
            var randomArray = new byte[] { (byte)random.Next(255), (byte)random.Next(255), (byte)random.Next(255) };
            User = Convert.ToBase64String(randomArray);

            TimerTimeout = new System.Timers.Timer();
            TimerTimeout.Elapsed += new System.Timers.ElapsedEventHandler(TimerTimeout_Elapsed);

            TimerKeepAlive = new System.Timers.Timer();
            TimerKeepAlive.Elapsed += new System.Timers.ElapsedEventHandler(TimerKeepAlive_Elapsed);
            // While connected, an alive command is sent every minute.
            TimerKeepAlive.Interval = 60 * 1000;
            TimerKeepAlive.Start();

            TimerRefresco = new System.Timers.Timer();
            // Every hour the whole start sequence runs again.
            TimerRefresco.Interval = 3600 * 1000;
            TimerRefresco.Elapsed += new System.Timers.ElapsedEventHandler(TimerRefresco_Elapsed);
            TimerRefresco.Start();

            TCPCliente = new TcpClient();

            // Because Inicia runs here, the first GetInstancia call performs the full connection
            // attempt synchronously.
            Inicia();
        }

        public static bool Configurado 
        {
            get 
            {
                // Windows services exist only on Windows (Mono doesn't implement GetServices).
                return Environment.OSVersion.Platform == PlatformID.Win32NT && ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == NombreServicio) != null;
            } 
        }

        public static void Cerrar()
        {
            if (_nucleoNovaSincronizador != null)
                _nucleoNovaSincronizador.Dispose();
        }

        void TimerKeepAlive_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Checking Connected first keeps this timer from entering Envia's reconnect loop and
            // its one-second sleeps.
            if (TCPCliente != null && TCPCliente.Connected)
                Envia("alive", "");
        }


        private void InvocarCambioEstado()
        {
            // Handlers run on whichever thread changed the state (the caller, a timer thread or
            // the listener thread), so UI handlers need to marshal to their own thread.
            if (CambioEstado!= null)
                CambioEstado(this, new EventArgs());
        }


        private void Inicia()
        {
            nInicios++;
            LastError = "";

            var CommonAppConfigPath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "Sellebex", "GestionNet");
            if (!Directory.Exists(CommonAppConfigPath))
                Directory.CreateDirectory(CommonAppConfigPath);

            // A config file left in the working directory is moved to the shared location, but
            // only if none exists there yet.
            var CurrentConfigFile = Path.Combine(Environment.CurrentDirectory, "NovaSincronizador.config");
            if (File.Exists(CurrentConfigFile) && !File.Exists(NucleoNovaSincronizador.ConfigFile))
                File.Move(CurrentConfigFile, NucleoNovaSincronizador.ConfigFile);

            ConfigXml Config = new ConfigXml(NucleoNovaSincronizador.ConfigFile);
            // The current configuration path is stored when the one in the file differs.
            if (Config.GetValue(NombreServicio, "RutaGestion", "") != Aplicacion.ConfigPath)
                Config.SetValue(NombreServicio, "RutaGestion", Aplicacion.ConfigPath);

            ArrancaServicio(true);
            // When the keys are absent, the service defaults to off and the port to 5123.
            Activo = Config.GetValue(NombreServicio, "Activado", false);
            Port = Config.GetValue(NombreServicio, "Puerto", 5123);

            if (Activo)
                SoloLocal = true;

            if (Activo)
            {
                // With the service enabled, a missing install or a service that will not start
                // ends in Fallo. Otherwise the ping handshake begins, and Comunicaciones(4) allows
                // four pings in total.
                if (!Instalado)
                {
                    DescripcionEstado = "Nova no instalado";
                    Estado = eEstado.Fallo;
                    InvocarCambioEstado();
                }
                else if (!ArrancaServicio(true))
                {
                    DescripcionEstado = "Servicio no arrancado";
                    Estado = eEstado.Fallo;
                    InvocarCambioEstado();
                }
                else
                {
                    AbreComunicaciones();
                    Comunicaciones(4);
                }
                AbreComunicaciones();
            }
            else
            {

                // With the service disabled locally, the client still connects and asks the
                // service through the activo command. ServerRemoto(3) allows three attempts.
                try
                {
                    AbreComunicaciones();
                    ConexionRemota = true;
                    ServerRemoto(3);
                }
                catch (SocketException e)
                {
                    // These are the Winsock codes for connection refused (10061) and socket not
                    // connected (10057), and both are shown as Desconectado. Other socket errors
                    // leave the state unchanged.
                    if (e.ErrorCode == 10061 || e.ErrorCode == 10057)
                    {
                        Estado = eEstado.Fallo;
                        DescripcionEstado = "Desconectado";
                        InvocarCambioEstado();
                    }
                }
                catch (Exception e)
                {
                    Estado = eEstado.Fallo;
                    DescripcionEstado = e.Message;
                    InvocarCambioEstado();
                }
            }
        }

        int ReintentoRemoto = 0;
        /// <summary>
        /// Trace with Reintenta 3: ReintentoRemoto becomes 2 and the description shows two dots.
        /// Each 5-second timeout calls ServerRemoto(2) and then ServerRemoto(1). With 0 left, the
        /// next timeout reports Error, so three sends are made in all.
        /// </summary>
        private void ServerRemoto(int Reintenta)
        {
            // Cleared because TimerTimeout_Elapsed checks the ping counter first; with it at 0,
            // the retries follow the remote path.
            ReintentoComunicaciones = 0;
            ReintentoRemoto = Reintenta - 1;
            ErrorEstado = "Desactivado";
            DescripcionEstado = "Iniciando" + new string('.', ReintentoRemoto);
            Estado = eEstado.Fallo;
            InvocarCambioEstado();
            AbreComunicaciones();
            Envia("activo", MyWSAlumnos.AuthHeaderValue.Autoescuela);
            TimerTimeout.Interval = 5 * 1000;
            TimerTimeout.Start();
        }
        /// <summary>
        /// An empty reply means the service accepted. Any other text is shown as the reason for
        /// failure.
        /// </summary>
        private void ServerRemotoRespuesta(string Resultado)
        {
            TimerTimeout.Stop();
            ReintentoRemoto = 0;
            if (Resultado.Trim() == String.Empty)
            {
                TimerTimeout.Stop();
                DescripcionEstado = "Conectado(R)";
                ErrorEstado = string.Empty;
                Estado = eEstado.Correcto;
                InvocarCambioEstado();
            }
            else
            {
                DescripcionEstado = Resultado;
                ErrorEstado = string.Empty;
                Estado = eEstado.Fallo;
                InvocarCambioEstado();
            }
        }


        /// <summary>
        /// Connects only after portOpened receives a pong on a separate probe socket. A closed or
        /// silent port leaves the client disconnected, and no error surfaces because the outer
        /// catch swallows every exception.
        /// </summary>
        public void AbreComunicaciones()
        {
            try
            {
                Terminar = false;
                if (!TCPCliente.Connected)
                {
                    if (portOpened())
                    {
                        try
                        {
                            TCPCliente.Connect("127.0.0.1", Port);
                        }
                        catch (SocketException e)
                        {
                            // Winsock code 10056 means the socket is already connected, so a fresh
                            // TcpClient is created and connected again.
                            if (e.ErrorCode == 10056)
                            {
                                TCPCliente.Close();
                                TCPCliente = new TcpClient();
                                TCPCliente.Connect("127.0.0.1", Port);
                            }
                            else
                                throw;
                        }
                        // Only one listener thread is kept: the old one is aborted before a new
                        // one reads the stream of the current client.
                        if (threadTCPListener != null)
                            threadTCPListener.Abort();

                        threadTCPListener = new Thread(TCPListener);
                        threadTCPListener.Start();
                    }
                }
            }
            catch
            { }
        }

        public void Dispose()
        {
            CierraComunicaciones();
        }

        /// <summary>
        /// Terminar lets the listener loop exit. Closing the client also makes its blocking Read
        /// throw, and the loop treats that as the end.
        /// </summary>
        public void CierraComunicaciones()
        {
            Terminar = true;
            if (TCPCliente != null)
                TCPCliente.Close();
            if (threadTCPListener != null)
                threadTCPListener.Abort();
        }

        public bool ListenerRenviado 
        { 
            get 
            {
                return ListenerRenvio != null;
            } 
        }

        public void AnulaListenerRenvio()
        {
            ListenerRenvio = null;
        }

        public bool DriverNexusDbInstalado
        {
            get
            {
                // Matches an uninstall entry by its exact display name, with any publisher.
                return ApiWindows.IsAppInstalled("", "ADO.NET NexusDB");
            }
        }
        bool ADOServerConnectorInstalado
        {
            get
            {
                return File.Exists(Aplicacion.AppPath + @"\" + "ADOServerConnectorV3.dll");
            }
        }


        /// <summary>
        /// Uses a throwaway connection and reads the port from the config file again instead of
        /// using the Port field. A reply containing pong gives true. Any failure, including the
        /// 10-second receive timeout, gives false.
        /// </summary>
        private static bool portOpened()
        {
            using (TcpClient con = new TcpClient())
            {
                try
                {
                    int Port = new ConfigXml(NucleoNovaSincronizador.ConfigFile).GetValue(NombreServicio, "Puerto", 5123);
                    con.Connect("127.0.0.1", Port);
                    con.Client.Send(System.Text.Encoding.UTF8.GetBytes("ping\n"));

                    var buffer = new Byte[1000];
                    con.ReceiveTimeout = 10000;
                    int bytesRead = con.Client.Receive(buffer, 1000, SocketFlags.None);
                    var response = Encoding.UTF8.GetString(buffer, 0, bytesRead);
                    con.Close();

                    if (response.Contains("pong"))
                        return true;

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }


        private static string NovaPath = string.Empty;
        public static string RutaNova
        {
            get
            {
                // The uninstall entries are tried first (the 32-bit view under Wow6432Node, then
                // the native one), then the vendor keys; the first key found wins. Its
                // InstallLocation value must exist or ToString throws.
                foreach (var ruta in new[] { @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{E4CB7C5C-5383-4E87-A95E-02EAEB7DFE1A}_is1", @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{E4CB7C5C-5383-4E87-A95E-02EAEB7DFE1A}_is1", @"SOFTWARE\Sellebex\Nova", @"SOFTWARE\Wow6432Node\Sellebex\Nova" })
                {
                    RegistryKey regKey = Registry.LocalMachine.OpenSubKey(ruta);
                    if (regKey != null)
                    {
                        NovaPath = regKey.GetValue("InstallLocation").ToString();
                        // A trailing backslash is removed, so C:\App\ becomes C:\App.
                        if (NovaPath.EndsWith(@"\"))
                            NovaPath = NovaPath.Remove(NovaPath.Length - 1);
                        return NovaPath;
                    }
                }

                NovaPath = string.Empty;
                return NovaPath;
            }
        }
        /// <summary>
        /// True when one of the registry keys gave a non-empty location. Each read queries the
        /// registry again.
        /// </summary>
        public static bool Instalado { get { return RutaNova != ""; } }

        /// <summary>
        /// Returns true at once when the port already answers and Arranca is set. Otherwise it
        /// starts the service if it is stopped, or stops it when Arranca is false, waiting up to 10
        /// seconds in either case. The result is estaInstalado as set before that step, even when
        /// an exception there is caught and shown.
        /// </summary>
        public static bool ArrancaServicio(bool Arranca)
        {
            bool estaInstalado = false;

            try
            {
                // The non-short-circuit & means portOpened runs even when Arranca is false, which
                // costs one probe connection.
                if (portOpened() & Arranca)
                    return true;

                ServiceController service = new ServiceController(NombreServicio);

                try
                {
                    estaInstalado = service.ServiceName == NombreServicio;
                }
                catch { }

                if (!estaInstalado)
                    return false;

                if (Arranca & service.Status == ServiceControllerStatus.Stopped)
                {
                    service.Start();
                    service.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 10));
                }
                if (estaInstalado & !Arranca)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 10));
                }
            }
            catch (Exception ex)
            {
                ShowWarning.Show(ex.Message);
            }
            return estaInstalado;
        }

        /// <summary>
        /// Every Read starts a new buffer, so a message split across reads is not reassembled;
        /// each newline-terminated message in one read is handled. Only the text before the first
        /// '|' and the part after it are used.
        /// </summary>
        private void TCPListener()
        {
            Byte[] Bytes = new byte[1024];
            StringBuilder Buffer;

            NetworkStream stream = TCPCliente.GetStream();
            while (!Terminar)
            {
                Buffer = new StringBuilder();
                int i = 0;
                try { i = stream.Read(Bytes, 0, 1024); }
                catch (System.ObjectDisposedException) { break; }
                catch (System.IO.IOException) { break; }

                if (i>0)
                {
                    Buffer.Append(System.Text.Encoding.UTF8.GetString(Bytes, 0, i));
                    string[] Mensajes = Buffer.ToString().Split('\n');
                    for (int m = 0; m < Mensajes.Length - 1; m++)
                    {
                        // Only the first two parts are used: "error|a|b" dispatches command error
                        // with text a.
                        string[] Partes = Mensajes[m].Split('|');
                        if (Partes.Length > 1)
                            ComandoRecibido(Partes[0], Partes[1]);
                        else
                            ComandoRecibido(Partes[0], "");
                    }
                }
                else
                    break;
            }
        }

        /// <summary>
        /// Runs on the listener thread, so the handlers it calls and the CambioEstado events they
        /// raise also run there.
        /// </summary>
        private void ComandoRecibido(string Command, string Text)
        {
            if (ListenerRenviado)
            {
                ListenerRenvio(new ComandoEventArgs(Command, Text));
            }
            else
            { 
                // Splits arguments made of space-separated fields. Only the connected case uses
                // the first field.
                string[] Linea = Text.Split(' ');

                // Commands match case-insensitively. The alived reply to the keep-alive is
                // ignored.
                switch (Command.ToLower())
                {
                    case "pong":
                        FinComunicacion();
                        break;
                    case "activo":
                        ServerRemotoRespuesta(Text);
                        break;
                    case "connected":
                        Conectado(Linea[0]);
                        break;
                    case "versionnova":
                        ComprobadoVersionNova(Text);
                        break;
                    case "fechanova":
                        ComprobadoFechaNova(Text);
                        break;
                    case "error":
                        Error(Text);
                        break;
                    case "pausa":
                        Pausa(Text);
                        break;
                    case "reanuda":
                        Reanuda(Text);
                        break;
                    case "sincroniza":
                        Sincroniza(Text);
                        break;
                    case "alived":
                        break;
                    default:
                        Console.WriteLine("Comando no reconocido: " + Command);
                        break;
                }
            }
        }

        /// <summary>
        /// Determines whether there is a connection to the remote endpoint.
        /// </summary>
        /// <returns>true if there is a connection to the remote endpoint; otherwise false.</returns>
        private bool IsConnected()
        {
            // Connected reflects only the last socket operation, so the poll below catches a peer
            // that has closed since then.
            if (!TCPCliente.Connected)
            {
                return false;
            }

            // A readable socket with zero bytes peeked means an orderly close. Peek leaves any
            // real data in place for the listener's Read.
            if (TCPCliente.Client.Poll(0, SelectMode.SelectRead))
            {
                byte[] buff = new byte[1];
                if (TCPCliente.Client.Receive(buff, SocketFlags.Peek) == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Up to three reconnect attempts with one-second pauses, so a call can block for about
        /// three seconds. If the link is still down, the command is only logged and dropped, and
        /// the caller learns of it only through its own step's timeout.
        /// </summary>
        public void Envia(string Command, string Text)
        {
            int reintentos = 3;
            while (!IsConnected() && reintentos > 0)
            {
                AbreComunicaciones();
                reintentos--;
                Thread.Sleep(1000);
            }
            if (!IsConnected())
            {
                log.Error("No se puede enviar " + Command + ". Desconectado.");
                return;
            }
            // The wire format is UTF-8 text: command, '|', text, newline. Envia("connect", "h
            // 5123") sends connect|h 5123 followed by a newline.
            string textToSend = Command + "|" + Text + "\n";
            byte[] bytes = Encoding.UTF8.GetBytes(textToSend);
            TCPCliente.Client.Send(bytes);
        }

        private void Error(string Descripcion)
        {
            Estado = eEstado.Fallo;
            // Shows the message prepared by the step that was running, such as "Fallo comprobando
            // fecha de Nova". The service's own text goes to LastError.
            DescripcionEstado = ErrorEstado;
            LastError = Descripcion;
            InvocarCambioEstado();
        }
        private void Pausa(string Descripcion)
        {
            Estado = eEstado.Incidencia;
            DescripcionEstado = "Sincronización en pausa";
            LastError = Descripcion;
            InvocarCambioEstado();
        }
        private void Reanuda(string Descripcion)
        {
            Estado = eEstado.Correcto;
            DescripcionEstado = "Conectado";
            LastError = Descripcion;
            InvocarCambioEstado();
        }
        /// <summary>
        /// Only the argument inicio means a sync is running; any other text returns to Conectado.
        /// </summary>
        private void Sincroniza(string Descripcion)
        {
            Estado = eEstado.Correcto;
            if (Descripcion == "inicio")
            {
                DescripcionEstado = "Sincronizando";
                LastError = "Sincronizando";
            }
            else
            {
                DescripcionEstado = "Conectado";
                LastError = "Conectado";
            }
            InvocarCambioEstado();
        }

        private int ReintentoComunicaciones = 0;
        /// <summary>
        /// Trace with Reintenta 4: the counter becomes 3 and three dots show. Each 3-second timeout
        /// resends the ping with one fewer, so four pings are sent. After that, the next timeout
        /// falls through to the remote counter or to Error.
        /// </summary>
        private void Comunicaciones(int Reintenta)
        {
            ReintentoComunicaciones = Reintenta - 1;
            DescripcionEstado = "Iniciado comunicaciones" + new string('.', ReintentoComunicaciones);
            ErrorEstado = "Fallo de comunicaciones con NovaSincronizador";
            Estado = eEstado.Incidencia;
            InvocarCambioEstado();
            AbreComunicaciones();
            Envia("ping", "");
            TimerTimeout.Interval = 3 * 1000;
            TimerTimeout.Start();
        }

        /// <summary>
        /// The ping counter is checked before the remote one. FinComunicacion clears the ping
        /// counter on pong, so a timeout in a later step reports Error unless remote retries
        /// remain.
        /// </summary>
        private void TimerTimeout_Elapsed(object sender, EventArgs e)
        {
            TimerTimeout.Stop();
            if (ReintentoComunicaciones > 0)
                Comunicaciones(ReintentoComunicaciones);
            else
            {
                if (ReintentoRemoto > 0)
                    ServerRemoto(ReintentoRemoto);
                else
                    Error("Tiempo de espera agotado");
                
            }
        }
        /// <summary>
        /// Stopping the timer during Inicia keeps a slow start from overlapping a second refresh.
        /// </summary>
        private void TimerRefresco_Elapsed(object sender, EventArgs e)
        {
            TimerRefresco.Stop();
            Inicia();
            TimerRefresco.Start();
        }

        /// <summary>
        /// A pong ends the ping retries and moves on to asking the service to connect.
        /// </summary>
        private void FinComunicacion()
        {
            ReintentoComunicaciones = 0;
            TimerTimeout.Stop();
            ConexionNexusDb();
        }


        private void ConexionNexusDb()
        {
            TimerTimeout.Stop();
            DescripcionEstado = "Conectando a Nova";
            ErrorEstado = "Fallo al conectar con Nova";
            Estado = eEstado.Incidencia;
            InvocarCambioEstado();
            Envia("connect", String.Format("{0} {1}", Ip, Port));
            TimerTimeout.Interval = 35 * 1000;
            TimerTimeout.Start();
        }
        /// <summary>
        /// The address in the reply is ignored; arriving here only starts the date check.
        /// </summary>
        private void Conectado(string Ip)
        {
            TimerTimeout.Stop();
            ComprobarFechaNova();
        }


        #region comprobaciones

        private void ComprobarFechaNova()
        {
            TimerTimeout.Stop();
            DescripcionEstado = "Comprobando fecha de Nova";
            ErrorEstado = "Fallo comprobando fecha de Nova";
            Estado = eEstado.Incidencia;
            InvocarCambioEstado();

            Envia("fechanova", string.Format("{0} {1}", Ip, Port));
            TimerTimeout.Interval = 20 * 1000;
            TimerTimeout.Start();
        }

        /// <summary>
        /// A valid date leads to the version check. An invalid one shows the server's text while
        /// Estado stays at the Incidencia set by the check step, and on that path CambioEstado
        /// fires twice.
        /// </summary>
        private void ComprobadoFechaNova(string Resultado)
        {
            TimerTimeout.Stop();
            if (FechaNovaCorrecta(Resultado))
                ComprobarVersionNova();
            else
            {
                DescripcionEstado = "Fecha/Hora del servidor Nova Test no es correcta " + Resultado;
                LastError = DescripcionEstado;
                if (nInicios==1) AlertaUsuario = true;
                InvocarCambioEstado();
            }
            InvocarCambioEstado();
        }

        /// <summary>
        /// Accepts only a server clock within ±5 minutes of local time. The text is parsed with the
        /// current culture, and text it cannot parse is rejected.
        /// </summary>
        public bool FechaNovaCorrecta(string strFecha)
        {
            DateTime fecha;
            if (!DateTime.TryParse(strFecha, out fecha))
                return false;
            // With local time 10:00, times from 09:55 to 10:05 inclusive are accepted.
            // DateTime.Now is read twice, so the two bounds can differ slightly.
            if (fecha < DateTime.Now.AddMinutes(-5) | fecha > DateTime.Now.AddMinutes(+5))
                return false;

            return true;
        }

        private void ComprobarVersionNova()
        {
            TimerTimeout.Stop();
            DescripcionEstado = "Comprobando versión de Nova";
            ErrorEstado = "Fallo comprobando versión de Nova";
            Estado = eEstado.Incidencia;
            InvocarCambioEstado();

            Envia("versionnova", string.Format("{0} {1}", Ip, Port));
            TimerTimeout.Interval = 20 * 1000;
            TimerTimeout.Start();
        }

        /// <summary>
        /// An empty reply is the only way to reach Correcto. Any text is shown as the failure
        /// message, while Estado stays at Incidencia.
        /// </summary>
        private void ComprobadoVersionNova(string Resultado)
        {
            TimerTimeout.Stop();
            if (Resultado.Trim() == String.Empty)
            {
                DescripcionEstado = "Correcto";
                ErrorEstado = "Error no determinado";
                Estado = eEstado.Correcto;
            }
            else
            {
                DescripcionEstado = Resultado;
                LastError = Resultado;
                if (nInicios == 1) AlertaUsuario = true;
                InvocarCambioEstado();
            }
            InvocarCambioEstado();
        }
        #endregion


        public static void DesactivaAlumnos(int aluId)
        {
            // The value returned by the async call is not used.
            MyWSConta.NovaDesactivaAlumnoAsync(aluId);
        }

        /// <summary>
        /// When enabled and healthy, an immediate sync is requested. Fallo or Incidencia reruns the
        /// start sequence. Desconectado, Desactivado, or Correcto while disabled do nothing.
        /// </summary>
        public void FuerzaSincronizado()
        {
            if (Activo && Estado == eEstado.Correcto)
                Envia("sincroniza", "");

            if (Estado == eEstado.Fallo || Estado == eEstado.Incidencia)
                Inicia();
        }

    }
}
