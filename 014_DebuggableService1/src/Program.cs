using System;
using System.Configuration.Install;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;

namespace NovaSincronizadorServicio
{
    /// <summary>
    /// Servicio de Windows NovaSincronizador. Parámetros: -install (instala y arranca el servicio),
    /// -start (lo arranca), -console [fichero de configuración] (lo ejecuta como programa de consola para depurar, hasta Ctrl+C).
    /// Sin parámetros lo arranca el administrador de servicios.
    /// </summary>
    internal static class Program
    {
        public static Log AppLog = new Log("NovaSincronizador.log");
        public static bool Consola;

        static void Main(string[] args)
        {
            string Opcion = args.Length > 0 ? args[0].ToLower() : "";
            switch (Opcion)
            {
                case "-install":
                    ManagedInstallerClass.InstallHelper(new[] { Assembly.GetExecutingAssembly().Location });
                    new ServiceController(Servicio.Nombre).Start();
                    break;
                case "-start":
                    new ServiceController(Servicio.Nombre).Start();
                    break;
                case "-console":
                    if (args.Length > 1)
                        NovaSincronizadorConfig.Fichero = args[1];
                    Consola = true;
                    ManualResetEvent Fin = new ManualResetEvent(false);
                    Console.CancelKeyPress += (s, e) => { e.Cancel = true; Fin.Set(); };
                    Servicio.Inicia();
                    Console.WriteLine("NovaSincronizador escuchando en 127.0.0.1:" + NovaSincronizadorConfig.Puerto + ". Ctrl+C para terminar.");
                    Fin.WaitOne();
                    Servicio.Finaliza();
                    break;
                default:
                    ServiceBase.Run(new Servicio());
                    break;
            }
        }
    }
}
