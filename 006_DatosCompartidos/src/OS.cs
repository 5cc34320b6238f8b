/*
 * Reads the real Windows version through ntdll's RtlGetVersion, which is not subject to the
 * compatibility shims that can alter Environment.OSVersion. CheckVersion uses it to warn the user
 * and refuse a feature when the running version is below a minimum.
 */
using System;
using System.Runtime.InteropServices;
using RalriRia.ShowControl;

namespace DatosCompartidos
{
    public class OS
    {
        [DllImport("ntdll.dll", SetLastError = true)]
        private static extern int RtlGetVersion(ref OSVERSIONINFOEX versionInfo);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct OSVERSIONINFOEX
        {
            public int dwOSVersionInfoSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
            public ushort wServicePackMajor;
            public ushort wServicePackMinor;
            public ushort wSuiteMask;
            public byte wProductType;
            public byte wReserved;
        }

        public static Version Version()
        {
            OSVERSIONINFOEX osInfo = new OSVERSIONINFOEX();
            // The size field has to be set before the call so the function knows which structure
            // layout it was given.
            osInfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));
            RtlGetVersion(ref osInfo);
            // The build number becomes the third part: major 10, minor 0 and build 19045 give
            // 10.0.19045.
            return new Version(osInfo.dwMajorVersion, osInfo.dwMinorVersion, osInfo.dwBuildNumber);
        }

        public static bool CheckVersion(System.Version versionMinima)
        {
            // Only Windows has a Windows version to check (RtlGetVersion is in its ntdll).
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && Version() < versionMinima)
            {
                ShowWarning.Show("Tu versión de Windows no es compatible con esta funcionalidad. Por favor, considera actualizar tu sistema operativo para seguir usando esta función", false);

                return false;
            }

            // Platforms other than Windows pass without any check.
            return true;
        }
    }
}
