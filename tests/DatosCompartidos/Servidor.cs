using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Tests.DatosCompartidos
{
    /// <summary>
    /// Servidor de prueba (stubs/WsStandIn) en un puerto elegido una vez por proceso, arrancado de nuevo
    /// en cada prueba (otras pruebas lo paran), con los servicios web del cliente apuntados a él antes
    /// de crearse. Las clases que lo usan van en la colección "WsStandIn", que no corre en paralelo.
    /// </summary>
    internal static class Servidor
    {
        private static readonly int _puerto = PuertoLibre();
        private static readonly string _datos = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public static WsStandIn.Almacen Arranca()
        {
            WsStandIn.Servidor.Start(_puerto, _datos);
            global::WSCliente.WS.ServerForzado = WsStandIn.Servidor.BaseUrl;
            // The client's services may have been made before, by a test that ran first.
            global::WSCliente.WS.Servicios.SetServerDefecto(WsStandIn.Servidor.BaseUrl);
            return WsStandIn.Servidor.Almacen;
        }

        private static int PuertoLibre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }
    }
}
