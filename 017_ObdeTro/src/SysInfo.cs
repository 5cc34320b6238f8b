/*
 * Builds a plain-text diagnostic report of the installation and the machine. The report covers the
 * GestionNet version file, operating-system details from WMI queries through Comun.GetSystemInfo,
 * the volume serial number, the FastReport version, and the .NET Framework versions found in the
 * registry. FrameWorks also has a lookup mode that returns a single version number instead of the
 * list.
 */
using DatosCompartidos;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using log4net;
using RestSharp;
using System;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using static WSCliente.WS;
using WSCliente.WSDiario;
using static System.Net.Mime.MediaTypeNames;

namespace ObdeTro
{
    public class SysInfo
    {
        

        /// <summary>
        /// If reading the FastReport version fails, the error message is put into the report
        /// instead of aborting it.
        /// </summary>
        public string Info()
        {
            string versionFastReport = "";
            try
            {
                versionFastReport = FastReport.Utils.Config.Version;
            }
            catch (Exception ex)
            {
                versionFastReport = "Error(" + ex.Message + ")";
            }
            return Info(versionFastReport);
        }

        public string FrameWorks() => FrameWorks("", 0);

        /// <summary>
        /// With Ver empty, it lists every version subkey under the four registry roots. With Ver
        /// set, it returns the first version, with "v" removed, whose subkey name starts with Ver
        /// and whose root name matches KeyNombre[IndexKey]; if none matches it returns "?".
        /// IndexKey 0 and 2 share the same name, so both the normal and the Wow6432Node roots
        /// match. An IndexKey outside 0 to 3 throws.
        /// </summary>
        public string FrameWorks(string Ver, int IndexKey)
        {
            string Resultado = "";

            string[] Key = new[] { @"SOFTWARE\Microsoft\NET Framework Setup\NDP", @"SOFTWARE\Microsoft\NET Framework Chart Setup\NDP", @"SOFTWARE\Wow6432Node\Microsoft\NET Framework Setup\NDP", @"SOFTWARE\Wow6432Node\Microsoft\NET Framework Chart Setup\NDP" };
            string[] KeyNombre = { ".Net Framework ", ".Net Framework Chart ", ".Net Framework ", ".Net Framework Chart " };

            string KeyNET = KeyNombre[IndexKey];

            int contador = 0;
            foreach (string subkey in Key)
            {
                Microsoft.Win32.RegistryKey ndpKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subkey);

                if (ndpKey != null)
                {
                    foreach (string versionKeyName in ndpKey.GetSubKeyNames())
                    {
                        Microsoft.Win32.RegistryKey versionKey = ndpKey.OpenSubKey(versionKeyName);
                        // contador keeps KeyNombre aligned with the Key entry currently being
                        // scanned.
                        string Nombre = KeyNombre[contador] + versionKeyName;
                        string Version = "";
                        try
                        {
                            // Any exception here, such as a missing value, is swallowed, and the
                            // entry is still listed without a version.
                            Version = (string)versionKey.GetValue("Version");
                            if (Ver != string.Empty && versionKeyName.StartsWith(Ver) && KeyNombre[contador] == KeyNET)
                                return Version.Replace("v", "");
                        }
                        catch
                        {
                        }

                        if (!(Version == null) && Version != string.Empty)
                            Nombre = Nombre + " (" + Version + ")";

                        // Skips a name that already appears in the text, so a version found under
                        // both the 64-bit and 32-bit roots is listed once.
                        if(Resultado.IndexOf(Nombre) == -1)
                            Resultado = Resultado + Nombre + Environment.NewLine;
                    }
                }
                contador++;
            }
            return Ver == string.Empty ? Resultado : "?";
        }

        public string Info(string FastReportVersion)
        {
            string Informacion = "";

            // The operating-system lines are written only when the version file exists; its first
            // line is the reported version.
            if (System.IO.File.Exists(Aplicacion.ConfigPath + "\\GestionNet.ver"))
            {
                string[] Ver = System.IO.File.ReadAllLines(Aplicacion.ConfigPath + "\\GestionNet.ver");
                Informacion = Informacion + "GestionNet Version : " + Ver[0] + "\n";

                string Arq = Comun.GetSystemInfo("Win32_OperatingSystem", "OSArchitecture");
                // When the OSArchitecture query returns text starting with "Invalid",
                // CreationClassName is used instead.
                if (Arq.StartsWith("Invalid")) Arq = Comun.GetSystemInfo("Win32_OperatingSystem", "CreationClassName");

                Informacion = Informacion + "SO : " + Comun.GetSystemInfo("Win32_OperatingSystem", "Caption") + " " + Arq + "\n";
                Informacion = Informacion + "SP : " + Comun.GetSystemInfo("Win32_OperatingSystem", "CSDVersion") + "\n";
                Informacion = Informacion + "Version : " + Comun.GetSystemInfo("Win32_OperatingSystem", "Version") + "\n";
            }

            try
            {
                DatosCompartidos.ApiWindows API = new ApiWindows();
                Informacion = Informacion + "S/N HD : " + API.GetVolumeSerial() + "\n";
            }
            catch { Informacion += "S/N HD : ERROR"; }
            Informacion = Informacion + "FastReport.Net : " + FastReportVersion + "\n";
            Informacion += FrameWorks();
            return Informacion;
        }

    }
}
