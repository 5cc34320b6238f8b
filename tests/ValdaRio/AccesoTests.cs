using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatosCompartidos;
using WSCliente;
using WsStandIn;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>
    /// The login window of the program (ValdaRio.Acceso) against the server stand-in, with this machine
    /// already registered for the seeded school in a Preferencias.config of a temporary ConfigPath.
    /// </summary>
    [Collection("WsStandIn")]
    public class AccesoTests : IDisposable
    {
        /// <summary>
        /// Static, so it is picked once and reused by every test of the class.
        /// </summary>
        private static readonly int _puerto = PuertoLibre();
        /// <summary>
        /// Only the config folder is created here; the data folder goes to Servidor.Start, and
        /// Dispose deletes each folder only if it exists.
        /// </summary>
        private readonly string _datos = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string _config = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public AccesoTests()
        {
            Servidor.Start(_puerto, _datos);
            WS.ServerForzado = Servidor.BaseUrl;
            WS.Servicios.SetServerDefecto(Servidor.BaseUrl);

            Directory.CreateDirectory(_config);
            Aplicacion.ConfigPath = _config;
            var cfg = new ConfigXml(Path.Combine(_config, "Preferencias.config"), true, false);
            cfg.SetValue("Login", "Autoescuela", Semilla.Autoescuela);
            cfg.SetValue("Login", "Seccion", Semilla.SecId.ToString());
            // As Acceso saves it on registration: the school password bound to this machine.
            cfg.SetValue("Login", "AutPassword", global::Dal.Encryption.Encryption.EncryptData(Semilla.AutPassword + "||" + new ApiWindows().GetVolumeSerial()));
            Aplicacion.MyConfig = cfg;
            // The dashboard widgets of other tests stay subscribed to the session start (a static event) after they are
            // disposed: a login here would run them, and restart a disposed widget's refresh timer, against a server stopped.
            typeof(Aplicacion).GetField("onIniciado", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        public void Dispose()
        {
            Servidor.Stop();
            if (Directory.Exists(_datos)) Directory.Delete(_datos, true);
            if (Directory.Exists(_config)) Directory.Delete(_config, true);
        }

        private static int PuertoLibre()
        {
            // Port 0 lets the system choose a free port; the listener is stopped once its number
            // has been read.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        private static T Campo<T>(object o, string nombre)
        {
            // Only non-public instance fields are searched, so a wrong or public name returns null
            // and the cast or call fails.
            return (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static void Llama(object o, string metodo)
        {
            // Calls an event handler with a null sender and empty arguments, as a click or load
            // would.
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static void Llama0(object o, string metodo)
        {
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, null);
        }

        /// <summary>
        /// Opens the window as the program does and waits until the sections of the school are loaded.
        /// </summary>
        private static global::ValdaRio.Acceso Abre()
        {
            var acceso = new global::ValdaRio.Acceso(false);
            // Reading Handle creates the window handle without showing the window.
            IntPtr h = acceso.Handle;
            // The window is never shown, so its Load event does not fire and the handler is called
            // directly.
            Llama(acceso, "Acceso_Load");
            var secciones = Campo<RalriRia.Combos.GnComboBox>(acceso, "comboSeccion");
            var reloj = Stopwatch.StartNew();
            // The sections combo fills while messages are pumped; after 30 seconds without items
            // the assertion below fails.
            while (secciones.Items.Count == 0 && reloj.Elapsed < TimeSpan.FromSeconds(30))
                Application.DoEvents();
            Assert.NotEqual(0, secciones.Items.Count);
            return acceso;
        }

        private static void Entra(global::ValdaRio.Acceso acceso, string usuario, string contrasena)
        {
            Campo<RalriRia.TextBoxes.GnTextBox>(acceso, "UserName").Text = usuario;
            Campo<RalriRia.TextBoxes.GnTextBox>(acceso, "Password").Text = contrasena;
            Llama(acceso, "toolStripAceptar_Click");
        }

        [Fact]
        public void LaVentanaPrincipalMuestraLosMenusSegunLosPrivilegiosDelUsuario()
        {
            using (var acceso = Abre())
            {
                // The window is disposed after the login; the session it started stays in statics,
                // which Main then reads.
                Entra(acceso, Semilla.Usuario, Semilla.UsuPassword);
            }
            using (var main = new global::ValdaRio.Main())
            {
                Llama0(main, "SetBotones");
                Assert.True(Campo<ToolStripItem>(main, "toolStripAlumnos").Available);
                Assert.True(Campo<ToolStripItem>(main, "tablasMaestrasToolStripMenuItem").Available);
            }

            // NoAlumnos takes the students' menu away.
            Servidor.Almacen.Agrega("UsuariosAccesos", "UacId", 1000, "UacUsuId", 1, "UacAccId", (int)global::ObdeTro.Privilegios.Permisos.NoAlumnos);
            // Called before the next Main so that it sees the added row.
            Caches.getPrivilegiosUsuario(true);
            using (var main = new global::ValdaRio.Main())
            {
                Llama0(main, "SetBotones");
                Assert.False(Campo<ToolStripItem>(main, "toolStripAlumnos").Available);
            }
        }

        [Fact]
        public void UnUsuarioNuevoDeUsuariosIniciaLaSesionEnLaSeccion()
        {
            // The seeded user logs in first so the user management window can be used.
            using (var acceso = Abre()) Entra(acceso, Semilla.Usuario, Semilla.UsuPassword);
            using (var f = new global::ValdaRio.Usuarios.BusquedaUsuarios())
            {
                f.Show();
                MaestrasTests.Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo>(f);
                MaestrasTests.Busca<RalriRia.TextBoxes.GnTextBox>(f, t => t.Label == "Usuario").Text = "secre1";
                MaestrasTests.Busca<RalriRia.TextBoxes.GnTextBox>(f, t => t.Label == "Contraseña nueva").Text = "clave1";
                MaestrasTests.Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar>(f);
            }
            // Avisos gathers the messages shown to the user; none are expected for the new user's
            // login.
            using (var avisos = new global::Tests.addonAccesoManual.Avisos())
            using (var acceso = Abre())
            {
                Entra(acceso, "secre1", "clave1");
                Assert.Empty(avisos.Textos);
                Assert.Equal("secre1", AuthHeader.Username);
                Assert.True(global::ObdeTro.Memoria.ResultadoAuthUsuario.UsuAccesoGestion);
            }
        }

        [Fact]
        public void ElUsuarioSembradoIniciaLaSesion()
        {
            using (var acceso = Abre())
            {
                Entra(acceso, Semilla.Usuario, Semilla.UsuPassword);
                Assert.True(Aplicacion.IsSesionIniciada);
                Assert.Equal(1, AuthHeader.UserId);
                Assert.Equal(Semilla.BBDD, AuthHeader.BBDD);
            }
        }

        [Fact]
        public void LaSeccionActivaEstaCargadaCuandoLaSesionEmpieza()
        {
            // Cleared so a section left by an earlier test cannot satisfy the check below.
            Aplicacion.SeccionActiva = null;
            int puerto = PuertoLibre();
            using (var lento = new HttpListener())
            using (var acceso = Abre())
            {
                // A server that answers the session's section later than the other loads of the login.
                lento.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
                lento.Start();
                // The accept loop ends when GetContext throws after the listener is stopped; each
                // request runs on its own task, so the delayed one does not hold up the others.
                Task.Run(() =>
                {
                    while (lento.IsListening)
                    {
                        HttpListenerContext ctx;
                        try { ctx = lento.GetContext(); } catch { return; }
                        Task.Run(() =>
                        {
                            // Only the section request waits 3 seconds; every other request is
                            // forwarded at once.
                            if ((ctx.Request.Headers["SOAPAction"] ?? "").Contains("getDataSetSecciones")) Thread.Sleep(3000);
                            var reenvio = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + _puerto + ctx.Request.Url.PathAndQuery);
                            reenvio.Method = "POST";
                            reenvio.Host = ctx.Request.Headers["Host"];
                            reenvio.ContentType = ctx.Request.ContentType;
                            reenvio.Headers["SOAPAction"] = ctx.Request.Headers["SOAPAction"];
                            using (Stream cuerpo = reenvio.GetRequestStream()) ctx.Request.InputStream.CopyTo(cuerpo);
                            WebResponse respuesta;
                            try { respuesta = reenvio.GetResponse(); }
                            catch (WebException ex) when (ex.Response != null) { respuesta = ex.Response; ctx.Response.StatusCode = 500; }
                            ctx.Response.ContentType = respuesta.ContentType;
                            using (respuesta) respuesta.GetResponseStream().CopyTo(ctx.Response.OutputStream);
                            ctx.Response.Close();
                        });
                    }
                });
                WS.Servicios.SetServerDefecto("http://127.0.0.1:" + puerto + "/pro");
                try
                {
                    Entra(acceso, Semilla.Usuario, Semilla.UsuPassword);
                    Assert.True(Aplicacion.IsSesionIniciada);
                    // With the section answer 3 seconds late, this holds only if the login waits
                    // for the section before the session counts as started.
                    Assert.Equal(Semilla.SecId, Aplicacion.SeccionActiva?.Id);
                }
                finally
                {
                    WS.Servicios.SetServerDefecto(Servidor.BaseUrl);
                }
            }
        }

        [Fact]
        public void ElPermisoSeCompruebaEnLaSeccionElegida()
        {
            // A second section, which the seeded user may not enter.
            Servidor.Almacen.Agrega("Secciones", "SecId", 2, "SecNombre", "Sucursal Norte", "SecActivo", true);
            using (var avisos = new global::Tests.addonAccesoManual.Avisos())
            using (var acceso = Abre())
            {
                // Selects section 2 by its id before logging in, so the permission is checked
                // there.
                global::ObdeTro.Comun.SelecionaCombo(Campo<RalriRia.Combos.GnComboBox>(acceso, "comboSeccion"), "2");
                Entra(acceso, Semilla.Usuario, Semilla.UsuPassword);
                Assert.Contains("No tiene permiso para entrar en la sección que ha elegido", avisos.Textos);
            }
        }

        [Fact]
        public void ElUsuarioYLaContrasenaDeLaLineaDeOrdenesInicianLaSesion()
        {
            // Headers are cleared first, so a user id of 1 can only come from the command-line
            // login.
            AuthHeader.Inicializa();
            global::ObdeTro.Clases.CmdArgumentos.setArgs(new[] { Semilla.Usuario, global::Dal.Encryption.Encryption.EncryptData(Semilla.UsuPassword) });
            try
            {
                using (var avisos = new global::Tests.addonAccesoManual.Avisos())
                using (var acceso = new global::ValdaRio.Acceso(false))
                {
                    IntPtr h = acceso.Handle;
                    // No Entra call: the load handler logs in with the arguments, and the finally
                    // block clears them for later tests.
                    Llama(acceso, "Acceso_Load");
                    Assert.Equal(1, AuthHeader.UserId);
                }
            }
            finally
            {
                global::ObdeTro.Clases.CmdArgumentos.ResetUserPass();
            }
        }

        [Fact]
        public void UnaContrasenaErroneaSeRechaza()
        {
            using (var acceso = Abre())
            {
                Entra(acceso, Semilla.Usuario, "no-es-esta");
                var error = Campo<RalriRia.Labels.GnLabelMultiLine>(acceso, "lblErrorUsuario");
                // The refused login shows this text in the window's error label.
                Assert.Equal("Usuario / Contraseña incorrectos", error.Text);
                // A refused login leaves no credentials in the headers.
                Assert.True(string.IsNullOrEmpty(AuthHeader.Username));
            }
        }
    }
}
