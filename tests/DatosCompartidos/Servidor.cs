using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Tests.DatosCompartidos
{
    /// <summary>
    /// Arranca una vez el servidor de prueba (stubs/WsStandIn) en un puerto libre con un almacén nuevo
    /// y apunta los servicios web del cliente a él, antes de que se creen.
    /// </summary>
    internal static class Servidor
    {
        private static readonly object _cerrojo = new object();

        public static WsStandIn.Almacen Almacen
        {
            get
            {
                lock (_cerrojo)
                {
                    if (WsStandIn.Servidor.Almacen == null)
                    {
                        var l = new TcpListener(IPAddress.Loopback, 0);
                        l.Start();
                        int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
                        l.Stop();
                        WsStandIn.Servidor.Start(puerto, Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
                    }
                    WSCliente.WS.ServerForzado = WsStandIn.Servidor.BaseUrl;
                    return WsStandIn.Servidor.Almacen;
                }
            }
        }
    }
}
