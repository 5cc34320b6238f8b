/*
 * Checks that the seeded administrator holds every privilege the program refers to, using the
 * in-process server. The constructor starts the server on a free loopback port with a fresh
 * temporary data folder, routes the services to it through the login lookup and signs in. Dispose
 * stops the server and deletes the folder, so each test gets its own store. Privilege ids come
 * from a literal list, plus the members of the privilege enums and the integer constants of
 * several types, gathered by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using global::DatosCompartidos;
using WSCliente;
using WsStandIn;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>
    /// Utilities, dashboard widgets and the seed's privileges against the server stand-in with
    /// the seeded administrator signed in.
    /// </summary>
    [Collection("WsStandIn")]
    public partial class UtilidadesTests : IDisposable
    {
        /// <summary>
        /// Static, so the port is picked once, when the class is first used. Every test instance
        /// then starts and stops the server on that same port.
        /// </summary>
        private static readonly int _puerto = PuertoLibre();
        /// <summary>
        /// Path.GetRandomFileName only produces a name; nothing is created here. Dispose checks
        /// that the folder exists before deleting it.
        /// </summary>
        private readonly string _datos = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Almacen _almacen;

        public UtilidadesTests()
        {
            Servidor.Start(_puerto, _datos);
            WS.ServerForzado = Servidor.BaseUrl;
            WS.Servicios.SetServerDefecto(Servidor.BaseUrl);
            // ServerForzado and the default server must be set first, because the login lookup
            // itself goes to them. Its answer is then passed to RutaWS, which repoints the
            // services and sets WS.Servicios.BBDD.
            WS.Servicios.RutaWS(WS.Servicios.MyWSGeneral.AutGetServerV2(Semilla.Autoescuela,
                global::Dal.Encryption.Encryption.EncryptData(Semilla.AutPassword)));
            // Must follow RutaWS, since Entra reads WS.Servicios.BBDD into the header.
            Entra(Semilla.Usuario, Semilla.UsuPassword);
            _almacen = Servidor.Almacen;
        }

        public void Dispose()
        {
            Servidor.Stop();
            if (Directory.Exists(_datos)) Directory.Delete(_datos, true);
        }

        private static void Entra(string usuario, string contrasena)
        {
            // The header fields are filled and then sent with SetAuthHeaders. Only after that does
            // AuthUsuarioV2 return the id stored in UserId. The user's privileges are loaded last,
            // so they belong to the user just signed in.
            AuthHeader.Inicializa();
            AuthHeader.Username = usuario;
            AuthHeader.Password = global::Dal.Encryption.Encryption.EncryptData(contrasena);
            AuthHeader.Autoescuela = Semilla.Autoescuela;
            AuthHeader.BBDD = WS.Servicios.BBDD;
            AuthHeader.Seccion = Semilla.SecId.ToString();
            WS.Servicios.SetAuthHeaders();
            AuthHeader.UserId = WS.Servicios.MyWSGeneral.AuthUsuarioV2().UsuId;
            Caches.getPrivilegiosUsuario(true);
        }

        private static int PuertoLibre()
        {
            // Port 0 lets the operating system choose a free loopback port. The listener is
            // stopped at once so the server can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        [Fact]
        public void ElAdministradorDeLaSemillaTieneCadaPrivilegioQueElProgramaNombra()
        {
            // The numbers the screens pass themselves, and the ids of the program's named privileges.
            var ids = new[] { 3, 4, 5, 9, 10, 11, 12, 13, 14, 15, 16, 18, 19, 20, 21, 22, 24, 25, 32, 37, 38, 39, 46, 48, 49,
                50, 52, 55, 56, 61, 62, 63, 64, 67, 93, 99, 100, 103, 104, 109, 110, 111, 118, 119, 123, 124, 125, 126, 137,
                143, 152, 163, 166 }.ToList();
            // Skips "SoloPublico" and any name that starts with "No" followed by an upper-case
            // letter. For example, "NoAcceso" is dropped, while "Nombres" is kept because its
            // third letter is lower case.
            ids.AddRange(new[] { typeof(global::ObdeTro.Privilegios.Permisos), typeof(global::ObdeTro.Privilegios.Nombres),
                    typeof(global::ObdeTro.Privilegios.PrivilegiosCursosAreaPrivada), typeof(global::ObdeTro.PrivilegiosAplAutoescuela),
                    typeof(global::ObdeTro.ePrivilegios), typeof(DatosPrivilegios.eOpciones), typeof(global::ValdaRio.PrivilegiosEnum),
                    typeof(global::ValdaRio.PrivilegiosSeccion), typeof(global::ValdaRio.ePrivilegiosAutoescuela) }
                .SelectMany(t => Enum.GetNames(t).Where(n => n != "SoloPublico" && !(n.StartsWith("No") && char.IsUpper(n[2])))
                    .Select(n => Convert.ToInt32(Enum.Parse(t, n)))));
            // Only public static int constants are counted. A static readonly int field has
            // IsLiteral false and is left out.
            ids.AddRange(new[] { typeof(global::ValdaRio.FmPrivilegios), typeof(global::ValdaRio.PrivilegioId), typeof(global::ValdaRio.Accesos),
                    typeof(global::ValdaRio.ApAutoescuelaPriv) }
                .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static)).Where(f => f.IsLiteral && f.FieldType == typeof(int))
                .Select(f => (int)f.GetRawConstantValue()));

            // Each id must pass the client-side GetPrivilegios check and also get a non-empty
            // access string from the server. Assert.Empty reports the ids that fail.
            Assert.Empty(ids.Where(id => !global::ObdeTro.Privilegios.GetPrivilegios(id)));
            Assert.Empty(ids.Where(id => WS.Servicios.MyWSUtilidades.getAcceso(id) == ""));
        }
    }
}
