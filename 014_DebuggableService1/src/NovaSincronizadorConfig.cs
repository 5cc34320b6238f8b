using System;
using DatosCompartidos;

namespace NovaSincronizadorServicio
{
    /// <summary>
    /// Configuración del servicio: sección NovaSincronizador de NovaSincronizador.config, el mismo fichero que
    /// la gestión (NucleoNovaSincronizador) escribe. Se lee en cada consulta, así los cambios de la gestión
    /// valen sin reiniciar el servicio.
    /// </summary>
    internal static class NovaSincronizadorConfig
    {
        private const string Seccion = "NovaSincronizador";
        public static string Fichero = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Sellebex\GestionNet\NovaSincronizador.config";

        private static ConfigXml Config
        {
            get { return new ConfigXml(Fichero, false, false); }
        }

        /// <summary>Carpeta del fichero de configuración; en ella quedan los registros y la base de datos de Nova por defecto.</summary>
        public static string Carpeta
        {
            get { return Fichero.Substring(0, Math.Max(0, Fichero.LastIndexOfAny(new[] { '\\', '/' }))); }
        }

        public static bool Activado { get { return Config.GetValue(Seccion, "Activado", false); } }

        /// <summary>Segundos entre sincronizaciones.</summary>
        public static int Intervalo { get { return Config.GetValue(Seccion, "Intervalo", 300); } }

        /// <summary>Milisegundos tras los que una pausa se reanuda sola (en el fichero, minutos).</summary>
        public static double ReanudaAuto { get { return Config.GetValue(Seccion, "ReanudaAuto", 30) * 60 * 1000.0; } }

        /// <summary>Guarda el registro de cada sincronización en su propio fichero.</summary>
        public static bool Log { get { return Config.GetValue(Seccion, "Log", false); } }

        /// <summary>Segundos de una sincronización simulada (sin servidor); 0 sincroniza de verdad.</summary>
        public static int Simulacion { get { return Config.GetValue(Seccion, "Simulacion", 0); } }

        public static int Puerto { get { return Config.GetValue(Seccion, "Puerto", 5123); } }

        /// <summary>Carpeta de configuración de la gestión (ini.config), la escribe NucleoNovaSincronizador.</summary>
        public static string RutaGestion { get { return Config.GetValue(Seccion, "RutaGestion", ""); } }

        /// <summary>Fichero de la base de datos de Nova.</summary>
        public static string BaseDatosNova { get { return Config.GetValue(Seccion, "BaseDatosNova", System.IO.Path.Combine(Carpeta, "Nova.db3")); } }
    }
}
