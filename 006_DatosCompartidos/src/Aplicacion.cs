/*
 * Holds process-wide application state as static fields: install and configuration paths, the two
 * XML configuration objects, version details, the session flag, the active section and callbacks
 * that other layers plug in. SesionIniciada sets the session flag and raises onIniciado.
 * CargaIdInstalacion reads the installation GUID from the 32-bit registry view.
 */
using System;
using System.IO;
using System.Reflection;
using DatosCompartidos.Modelos;
using System.Windows.Forms;
using RalriRia.ShowControl;

namespace DatosCompartidos
{
    public static class Aplicacion
    {
        public static string AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase).Replace(@"file:\", "").Replace("file:", "");
        public static string UserConfigPath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\Sellebex\GestionNet";
        public static string ConfigPath = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Sellebex\GestionNet";
        /// <summary>
        /// Static initializers run in textual order, so ConfigPath and UserConfigPath are already
        /// set when these two objects are built.
        /// </summary>
        public static ConfigXml MyConfig = new ConfigXml(ConfigPath + @"\ini.config", true, false);
        public static ConfigXml MyConfigPers = new ConfigXml(UserConfigPath + @"\inipers.config", true, true );
        public static string Version = "";
        public static string Variante = "";
        public static string RunningPath = "";
        public static bool ModoDebug = false;
        public static Guid IdInstalacion;

                
        public static string PathInstalacion;


        private static bool _sesionIniciada = false;
        public static bool IsSesionIniciada
        {
            get
            {
                return _sesionIniciada;
            }
        }
        public static int UsuId;

        public static string FilesPath
        {
            get
            {
                // A subfolder is added when Variante is set: with Variante "B" the path ends in
                // \GestionNet\B, and with "" it is the plain folder.
                return Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Sellebex\GestionNet" + (Variante != "" ? @"\" + Variante : "");
            }
        }

        public static Seccion SeccionActiva;

        /// <summary>
        /// Raised with a null sender when SesionIniciada runs. Handlers added afterwards are not
        /// called for an earlier start.
        /// </summary>
        public static event EventHandler onIniciado;

        public static void SesionIniciada()
        {
            _sesionIniciada = true;
            if (onIniciado != null)
                onIniciado(null, EventArgs.Empty);
        }

        /// <summary>
        /// These hooks are null until assigned elsewhere, so invoking one that is unassigned throws
        /// NullReferenceException.
        /// </summary>
        public static Action<Form> ShowWait = null;
        public static Func<IWin32Window, Vehiculo> BusquedaVehiculos = null;
        public static Func<IWin32Window, Alumno> BusquedaAlumnos = null;
        public static Func<IWin32Window, Profesor> BusquedaProfesores = null;
        public static Action<Alumno, PaginaAlumnos> MostrarAlumno = null;

        public static void CargaIdInstalacion()
        {
            string subKey = @"SOFTWARE\Sellebex\GestionNet";
            string Clave = @"InstallGUID";

            // The 32-bit view is used, so on 64-bit Windows the value comes from the WOW6432Node
            // branch. A missing key or value leaves Guid.Empty, and a value that is not a GUID
            // makes Guid.Parse throw.
            using (var k = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32))
            using (var key = k.OpenSubKey(subKey))
            {
                if (key != null)
                {
                    var value = key.GetValue(Clave);
                    if (value != null)
                        IdInstalacion = Guid.Parse(value.ToString());
                    else
                        IdInstalacion = Guid.Empty;
                }
                else
                    IdInstalacion = Guid.Empty;
            }
        }
    }
}
