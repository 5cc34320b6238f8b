/*
 * Hosts the sync as a Windows service named NovaSincronizador, and the installer registers it to
 * start automatically under LocalSystem. OnStart and OnStop delegate to the static Inicia and
 * Finaliza, which can also be called without a service instance. Inicia opens the listener before
 * starting the sync. Finaliza stops the sync, if it was started, before closing the listener.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace NovaSincronizadorServicio
{
    internal class Servicio : ServiceBase
    {
        public const string Nombre = "NovaSincronizador";

        public Servicio()
        {
            ServiceName = Nombre;
        }

        protected override void OnStart(string[] args)
        {
            Inicia();
        }

        protected override void OnStop()
        {
            Finaliza();
        }

        public static void Inicia()
        {
            Program.AppLog.Info("Iniciando servicio " + Nombre);
            Listener.Inicia(NovaSincronizadorConfig.Puerto);
            NovaSincronizador.IniciaSincronizador();
        }

        public static void Finaliza()
        {
            if (NovaSincronizador.Iniciado)
                NovaSincronizador.FinalizaSincronizador();
            Listener.Finaliza();
            Program.AppLog.Info("Servicio " + Nombre + " detenido");
        }
    }

    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            Installers.Add(new ServiceProcessInstaller { Account = ServiceAccount.LocalSystem });
            Installers.Add(new ServiceInstaller { ServiceName = Servicio.Nombre, StartType = ServiceStartMode.Automatic });
        }
    }
}
