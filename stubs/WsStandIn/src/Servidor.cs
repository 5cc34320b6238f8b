// Stand-in for the program's remote server: the twelve SOAP 1.1 services (WSGeneral, WSUtilidades,
// WSAlumnos, ...) that 009_WSCliente reaches at <base>/<Service>.asmx. It answers on 127.0.0.1 from a
// store of its own (Almacen), kept in a file between runs.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace WsStandIn
{
    /// <summary>
    /// HTTP host of the stand-in. In-process: Servidor.Start(puerto) / Servidor.Stop().
    /// As a process: mono WsStandIn.exe [--port N] [--data DIR] (or WSSTANDIN_PORT / WSSTANDIN_DATA).
    /// </summary>
    public static class Servidor
    {
        public const int PuertoDefecto = 8085;
        private static HttpListener _listener;
        private static Thread _hilo;
        private static Reglas _reglas;

        public static int Puerto { get; private set; }

        public static string BaseUrl
        {
            get { return "http://127.0.0.1:" + Puerto + "/pro"; }
        }

        public static Almacen Almacen
        {
            get { return _reglas == null ? null : _reglas.Almacen; }
        }

        /// <summary>
        /// Starts listening on 127.0.0.1:puerto. The store is read from carpetaDatos/almacen.xml, or
        /// seeded when that file does not exist; null takes the data folder setting.
        /// </summary>
        public static void Start(int puerto, string carpetaDatos = null)
        {
            if (_listener != null) Stop();
            Puerto = puerto;
            _reglas = new Reglas(new Almacen(carpetaDatos ?? CarpetaDatosDefecto()));
            _listener = new HttpListener();
            _listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            _listener.Start();
            HttpListener listener = _listener;
            _hilo = new Thread(() => Escucha(listener)) { IsBackground = true, Name = "WsStandIn" };
            _hilo.Start();
        }

        public static void Start()
        {
            Start(PuertoDefecto);
        }

        public static void Stop()
        {
            if (_listener == null) return;
            try
            {
                _listener.Stop();
                _listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
            _listener = null;
            _hilo = null;
        }

        public static int Main(string[] args)
        {
            int puerto = PuertoDefecto;
            string datos = null;
            string valor = Environment.GetEnvironmentVariable("WSSTANDIN_PORT");
            if (!string.IsNullOrEmpty(valor)) puerto = int.Parse(valor);
            valor = Environment.GetEnvironmentVariable("WSSTANDIN_DATA");
            if (!string.IsNullOrEmpty(valor)) datos = valor;
            for (int n = 0; n + 1 < args.Length; n += 2)
            {
                if (args[n] == "--port") puerto = int.Parse(args[n + 1]);
                else if (args[n] == "--data") datos = args[n + 1];
            }
            Start(puerto, datos);
            Console.WriteLine("WsStandIn: " + BaseUrl + "/<Servicio>.asmx, datos en " + Almacen.Fichero);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static string CarpetaDatosDefecto()
        {
            string valor = Environment.GetEnvironmentVariable("WSSTANDIN_DATA");
            if (!string.IsNullOrEmpty(valor)) return valor;
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        }

        private static void Escucha(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Atiende(contexto));
            }
        }

        private static void Atiende(HttpListenerContext contexto)
        {
            byte[] salida;
            try
            {
                if (contexto.Request.HttpMethod != "POST")
                {
                    salida = System.Text.Encoding.UTF8.GetBytes("WsStandIn " + contexto.Request.Url.AbsolutePath);
                    contexto.Response.ContentType = "text/plain";
                }
                else
                {
                    Peticion peticion;
                    using (Stream entrada = contexto.Request.InputStream)
                    {
                        peticion = Peticion.Lee(entrada, contexto.Request.Url, contexto.Request.Headers["Host"]);
                    }
                    try
                    {
                        salida = _reglas.Responde(peticion);
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("WsStandIn fault " + peticion.Servicio + "." + peticion.Metodo + ": " + ex.Message);
                        contexto.Response.StatusCode = 500;
                        salida = Respuesta.Fault(ex.Message);
                    }
                    contexto.Response.ContentType = "text/xml; charset=utf-8";
                }
                contexto.Response.ContentLength64 = salida.Length;
                contexto.Response.OutputStream.Write(salida, 0, salida.Length);
                contexto.Response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("WsStandIn: " + ex);
                try
                {
                    contexto.Response.StatusCode = 500;
                    contexto.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
