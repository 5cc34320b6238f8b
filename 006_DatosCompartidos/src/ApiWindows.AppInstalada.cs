/*
 * Searches the machine-wide uninstall registry entries for a program whose display name matches
 * exactly, and can also require its publisher to contain a given text. Each subkey is opened in
 * turn, and the first match ends the search.
 */
using System;
using Microsoft.Win32;
namespace DatosCompartidos
{
    public class ApiWindows
    {
        #region AppVisivilidad
        public static bool IsAppInstalled(string Manufacturer, string DisplayName)
        {
            using (var regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
            {
                // If the uninstall key is missing, nothing can be found, so the answer is false.
                if (regKey == null)
                    return false;

                string[] subKeys = regKey.GetSubKeyNames();

                foreach (string subkeyname in subKeys)
                {
                    using (var subkey = regKey.OpenSubKey(subkeyname))
                    {
                        if (subkey == null)
                            continue;

                        object name = subkey.GetValue("DisplayName");
                        object manufacturer = subkey.GetValue("Publisher");

                        if (name == null)
                            continue;

                        // A null or empty Manufacturer skips the publisher test. Otherwise
                        // Publisher must exist and contain that text, case-sensitively. The
                        // display name must compare equal through string.CompareTo, which uses the
                        // current culture.
                        if (((Manufacturer == null) || (Manufacturer == "") || (manufacturer != null && manufacturer.ToString().Contains(Manufacturer)))
                            && name.ToString().CompareTo(DisplayName) == 0)
                            return true;
                    }
                }

                return false;
            }
        }
        #endregion
    }
}
