/*
 * Exercises the web-service proxies against the in-process server. The constructor starts the
 * server on a free port with a new data folder and sets WS.ServerForzado, and every test builds
 * its WS only after that. The tests cover the login chain that repoints the services, a DataSet
 * saved and read back, and a SOAP fault carried to the caller. Dispose stops the server and
 * removes the folder.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web.Services.Protocols;
using WSCliente;
using WsStandIn;
using Xunit;

namespace Tests.WSCliente
{
    /// <summary>
    /// The proxies of 009 against the server stand-in, started in-process on a free port with a
    /// fresh seeded store. Every WS is built after WS.ServerForzado points at the stand-in. The
    /// stand-in is one per process, so the classes that start it share the "WsStandIn" collection.
    /// </summary>
    [Collection("WsStandIn")]
    public class ProxiesTests : IDisposable
    {
        private readonly string _datos;

        public ProxiesTests()
        {
            // The GUID in "N" format gives 32 hex digits without hyphens, so no two runs share a
            // folder.
            _datos = Path.Combine(Path.GetTempPath(), "wscliente-tests-" + Guid.NewGuid().ToString("N"));
            // Same free-port step as PuertoLibre in the ValdaRio tests: bind port 0, read the
            // port, release it before the server binds it.
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            Servidor.Start(puerto, _datos);
            WS.ServerForzado = Servidor.BaseUrl;
        }

        public void Dispose()
        {
            Servidor.Stop();
            if (Directory.Exists(_datos)) Directory.Delete(_datos, true);
        }

        private static string Cifra(string texto)
        {
            return global::Dal.Encryption.Encryption.EncryptData(texto);
        }

        [Fact]
        public void LaCadenaDeAccesoReapuntaLosServiciosYAutenticaAlUsuario()
        {
            WS ws = new WS();
            // This first call only has to succeed, which shows that the proxy reaches the server.
            ws.MyWSUtilidades.Ping(new byte[32]);
            DataSet secciones = ws.MyWSGeneral.getComboSeccionesAcceso(Semilla.Autoescuela, Cifra(Semilla.AutPassword));
            // The seeded section id must come back as the "Value" of the first row of the first
            // table.
            Assert.Equal(Semilla.SecId, Convert.ToInt32(secciones.Tables[0].Rows[0]["Value"]));

            // Every service elsewhere but the one that answers the login.
            ws.SetServerDefecto("http://127.0.0.1:9/pro");
            // Only WSGeneral is put back on the server. The later asserts can therefore only pass
            // if RutaWS repointed the other services from the AutGetServerV2 answer.
            ws.MyWSGeneral.Url = Servidor.BaseUrl + "/WSGeneral.asmx";
            ws.RutaWS(ws.MyWSGeneral.AutGetServerV2(Semilla.Autoescuela, Cifra(Semilla.AutPassword)));
            Assert.Equal(Semilla.BBDD, ws.BBDD);
            Assert.Equal(Servidor.BaseUrl + "/WSAdministracion.asmx", ws.MyWSAdministracion.Url);
            Assert.Equal(Servidor.BaseUrl + "/WSCursosRenvoTec.asmx", ws.MyWSCursosRenvoTec.Url);

            // Same header sequence as the sign-in in the ValdaRio tests. The seeded user is
            // expected to get id 1.
            AuthHeader.Inicializa();
            AuthHeader.Username = Semilla.Usuario;
            AuthHeader.Password = Cifra(Semilla.UsuPassword);
            AuthHeader.Autoescuela = Semilla.Autoescuela;
            AuthHeader.BBDD = ws.BBDD;
            AuthHeader.Seccion = Semilla.SecId.ToString();
            ws.SetAuthHeaders();
            Assert.Equal(1, ws.MyWSGeneral.AuthUsuarioV2().UsuId);
        }

        [Fact]
        public void UnDataSetGuardadoConSetDataSetWSDalSeLeeDeNuevo()
        {
            WS ws = new WS();
            // Id 0 must return at least one row, because its first row is edited and saved as the
            // new record.
            DataSet ds = ws.MyWSUtilidades.getDataSetJefaturas(0);
            ds.Tables[0].Rows[0]["JptNombre"] = "Jefatura de prueba";
            // The returned value is the id that the read-back uses. If the id were wrong, the row
            // read back would not carry the new name.
            int id = ws.MyWSGeneral.setDataSetWSDal(ds, "Jefaturas", "Jpt", 1, true, false, false, 1);

            DataSet leido = ws.MyWSUtilidades.getDataSetJefaturas(id);
            Assert.Equal("Jefatura de prueba", leido.Tables[0].Rows[0]["JptNombre"]);
        }

        [Fact]
        public void UnFalloSoapLlegaAlLlamadorConSuMensaje()
        {
            WS ws = new WS();
            // A wrong password must raise a SoapException whose Message equals the server's text
            // exactly. Any prefix or wrapping would fail the test.
            SoapException ex = Assert.Throws<SoapException>(() => ws.MyWSGeneral.AutGetServerV2(Semilla.Autoescuela, Cifra("otra")));
            Assert.Equal("Autoescuela o contraseña incorrecto", ex.Message);
        }
    }
}
