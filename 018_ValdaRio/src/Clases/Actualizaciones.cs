/*
 * Holds an update switch and the steps that hand control to an external updater:
 * CompruebaActualizaciones returns false, and EjecutaActualizacion picks an updater executable
 * from Aplicacion.ConfigPath, starts it with that folder as its quoted argument, then ends this
 * process. Which launch path runs depends on whether Actualizador.exe exists in the config folder
 * and on the Windows version. Any exception is shown in a message box and the process keeps
 * running.
 */
#region

using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DatosCompartidos;

#endregion

namespace ValdaRio.Clases
{
    public static class Actualizaciones
    {
        #region Campos

        /// <summary>
        /// Static and writable by any caller; nothing in this class reads it.
        /// </summary>
        public static bool mostrarActualizaciones = true;        

        #endregion

        #region Métodos

        public static bool CompruebaActualizaciones(bool permitirDespues = true)
        {
            return false;
        }

        private static void EjecutaActualizacion()
        {
            try
            {
                if (!File.Exists(Aplicacion.ConfigPath + "\\Actualizador.exe"))
                {
                    // Es que estoy en el servidor y es la primera vez que arranca GestSellebex así que
                    // lo ejecuto de una manera diferente.
                    System.Diagnostics.Process.Start(Aplicacion.ConfigPath + "\\UpdateProgress.exe", "\"" + Aplicacion.ConfigPath + "\"");
                }
                else
                {
                    // Es la manera normal de ejecución
                    OperatingSystem objOS = Environment.OSVersion;
                    // Win32NT with major version below 6 is an NT kernel older than Vista; there
                    // the temp-folder copy is started directly, with no copy step and no elevation
                    // request.
                    if (objOS.Platform == PlatformID.Win32NT && objOS.Version.Major < 6)
                    {
                        System.Diagnostics.Process.Start(Path.GetTempPath() + "\\Actualizador.exe", "\"" + Aplicacion.ConfigPath + "\"");
                    }
                    else
                    {
                        // Both files are copied into the temp folder, overwriting earlier copies,
                        // so the updater runs outside the config folder with its DLL beside it.
                        File.Copy(Aplicacion.ConfigPath + "\\Actualizador.exe", Path.GetTempPath() + "\\Actualizador.exe", true);
                        File.Copy(Aplicacion.ConfigPath + "\\NamedPipeWrapper.dll", Path.GetTempPath() + "\\NamedPipeWrapper.dll", true);
            
                        ProcessStartInfo proc = new ProcessStartInfo();
                        proc.UseShellExecute = true;
                        proc.WorkingDirectory = Environment.CurrentDirectory;
                        proc.FileName = Path.GetTempPath() + "\\Actualizador.exe";
                        // The runas verb with UseShellExecute asks Windows for elevation; if that
                        // start throws, the same executable is started again without it.
                        proc.Verb = "runas";
                        proc.Arguments = "\"" + Aplicacion.ConfigPath + "\"";
                        try
                        {
                            Process.Start(proc);
                        }
                        catch
                        {
                            Process.Start(Path.GetTempPath() + "\\Actualizador.exe", "\"" + Aplicacion.ConfigPath + "\"");
                        }                         
                    }
                }
                // Reached only after a launch call returned; the process exits with code 0,
                // leaving the updater running.
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
