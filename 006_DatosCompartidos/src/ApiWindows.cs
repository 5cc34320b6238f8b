using System.Runtime.InteropServices;
using System.Globalization;
using System.Text;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;


namespace DatosCompartidos
{
    public class ApiWindows
    {


        #region enums
        public enum WinUserColor
        {

            COLOR_SCROLLBAR = 0,

            // Background color of multiple document interface (MDI) applications.
            COLOR_BACKGROUND = 1,

            // Color of the title bar for the active window.
            COLOR_ACTIVECAPTION = 2,

            // Color of the title bar for the inactive window.
            COLOR_INACTIVECAPTION = 3,

            // Color of menu background.
            COLOR_MENU = 4,

            // Color of the background in the client area of a window.
            COLOR_WINDOW = 5,

            // Color of the window frame.
            COLOR_WINDOWFRAME = 6,

            // Color of the text in menus.
            COLOR_MENUTEXT = 7,

            // Color of the text in windows.
            COLOR_WINDOWTEXT = 8,

            // Color of the text in the captions, size boxes, and scroll bar arrow boxes.
            COLOR_CAPTIONTEXT = 9,

            // Color of active window's borders.
            COLOR_ACTIVEBORDER = 10,

            // Color of inactive window borders.
            COLOR_INACTIVEBORDER = 11,

            // Color of background of Multiple Document Interface (MDI) applications.
            COLOR_APPWORKSPACE = 12,

            // Color of selected item in a control.
            COLOR_HIGHLIGHT = 13,

            // Color of the text of a selected item in a control.
            COLOR_HIGHLIGHTTEXT = 14,

            // Color of the face shading on push buttons.
            COLOR_BTNFACE = 15,

            // Color of the edge shading on three-dimensional (3D) display elements for 3D push buttons.
            COLOR_BTNSHADOW = 16,

            // Color of the grayed (disabled) text.
            COLOR_GRAYTEXT = 17,

            // Color of the text on push buttons.
            COLOR_BTNTEXT = 18,

            // Color of the text in an inactive caption.
            COLOR_INACTIVECAPTIONTEXT = 19,

            // Highlight color for three-dimensional display elements
            COLOR_BTNHIGHLIGHT = 20,

            // Dark shadow for three-dimensional display elements.
            COLOR_3DDKSHADOW = 21,

            // Light color for three-dimensional display elements.
            COLOR_3DLIGHT = 22,

            // Color of text in ToolTips.
            COLOR_INFOTEXT = 23,

            // Background color of ToolTips.
            COLOR_INFOBK = 24,

            // Color of a link.Not supported prior to Windows 2000.
            COLOR_HOTLIGHT = 26,

            // Color of the active window's caption gradient. Not supported prior to Windows 2000
            COLOR_GRADIENTACTIVECAPTION = 27,

            // Color of the inactive window's caption gradient. Not supported prior to Windows 2000.
            COLOR_GRADIENTINACTIVECAPTION = 28,

            // Color of a selected menu item. Not supported prior to Windows 2000.
            COLOR_MENUHILIGHT = 29,

            // Color of the background of a menu bar. Not supported prior to Windows 2000.
            COLOR_MENUBAR = 30,
        }

        #endregion

        #region API Functions

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool SetSysColors(int cElements,
        int[] lpaElements,
        int[] lpaRgbValues);

        [DllImport("Kernel32.dll")]
        public static extern bool Beep(UInt32 frequency, UInt32 duration);

        [DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(
        string PathName,
        StringBuilder VolumeNameBuffer,
        UInt32 VolumeNameSize,
        ref UInt32 VolumeSerialNumber,
        ref UInt32 MaximumComponentLength,
        ref UInt32 FileSystemFlags,
        StringBuilder FileSystemNameBuffer,
        UInt32 FileSystemNameSize
        );
        #endregion

        /// <summary>
        /// Takes the drive letter from the first character of AppPath, so a UNC path yields "\" and
        /// does not name a drive.
        /// </summary>
        public string GetVolumeSerial()
        { 
            string strDriveLetter = Aplicacion.AppPath.Substring(0,1);
            return GetVolumeSerial(strDriveLetter);
        }
        public string GetVolumeSerial(string strDriveLetter)
        {
            // Fuera de Windows (Mono) no hay GetVolumeInformation: el número sale del identificador
            // de la máquina, igual de estable para este equipo.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                return Convert.ToString(Convert.ToUInt32(File.ReadAllText("/etc/machine-id").Substring(0, 8), 16));
            // Stays 0 when GetVolumeInformation fails, because its return value is not checked, so
            // "0" can mean either failure or a real serial of zero.
            uint serNum = 0;
            uint maxCompLen = 0;
            StringBuilder VolLabel = new StringBuilder(256); // Label
            UInt32 VolFlags = new UInt32();
            StringBuilder FSName = new StringBuilder(256); // File System Name
            // The API expects a root path such as "C:\", not just a letter.
            strDriveLetter += ":\\"; //fix up the passed-in drive letter for the API call
            long Ret = GetVolumeInformation(strDriveLetter, VolLabel, (UInt32)VolLabel.Capacity, ref serNum, ref maxCompLen, ref VolFlags, FSName, (UInt32)FSName.Capacity);

            // Gives the serial as an unsigned decimal, e.g. 0x1A2B3C4D becomes "439041101", not
            // the dashed hex form shown by the dir command.
            return Convert.ToString(serNum);
        }

        #region WinScard
        [DllImport("WinScard.dll", EntryPoint = "SCardEstablishContext")]
        public static extern uint ScriptorEstablishContext(uint dwScope,
            int nNotUsed1,
            int nNotUsed2,
            ref int phContext);

        [DllImport("WinScard.dll", EntryPoint = "SCardConnect")]
        public static extern uint ScriptorConnect(int hContext,
            string cReaderName,
            uint dwShareMode,
            uint dwPrefProtocol,
            ref int phCard,
            ref int ActiveProtocol);

        [DllImport("WinScard.dll", EntryPoint = "SCardReconnect")]
        public static extern uint ScriptorReconnect(int hCard,
            uint dwShareMode,
            uint dwPrefProtocol,
            uint swInit,
            ref int ActiveProtocol);

        [DllImport("WinScard.dll", EntryPoint = "SCardDisconnect")]
        public static extern uint ScriptorDisconnect(int hCard,
            int Disposition);


        [DllImport("winscard.dll",
                    EntryPoint = "SCardListReaders",
                   CharSet = CharSet.Unicode,
                   SetLastError = true)]
        public static extern int ScriptorListReaders(
            int context,
            string groups,
            char[] readers,
            ref int size);

        [DllImport("winscard.dll", EntryPoint = "SCardTransmit", SetLastError = true)]
        public static extern uint ScriptorTransmit(
            int hCard,
            IntPtr pioSendPci, // pointer to SCARD_IO_Request structure
            byte[] pbSendBuffer, // send APDU byte buffer
            uint cbSendLength, // length of send byte buffer
            IntPtr pioRecvPci, // APDU response
            [In, Out]
            byte[] pbRecvBuffer,
            [In, Out]
            ref uint pcbRecvLength);

        [DllImport("winscard.dll", EntryPoint = "SCardGetStatusChange", CharSet = CharSet.Unicode)]
        public static extern uint ScriptorGetStatusChange(
            int hContext,
            int dwTimeout, // time-out value, in milliseconds
                           // use INFINITE from Winbase.h to facilitate a blocking call
            [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] SCARD_READERSTATE[] rgReaderState,
            uint cReaders
            );

        /// <summary>
        /// Field order and sizes must match the native reader-state structure, because the array is
        /// marshalled in and out by position.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SCARD_READERSTATE
        {
            internal string szReader;
            /// <summary>
            ///  A user-supplied value that is unique to this
            ///  particular reader driver. It is supplied on subse- 
            ///  quent calls to the GetStatusChange, SetAttrib, 
            ///  and GetAttrib methodss.
            /// </summary>
            internal IntPtr pvUserData;
            /// <summary>
            /// The reader driver's error or status flags as known
            /// to the application. The application sets this value 
            /// prior to calling GetStatusChange, so that the call
            /// returns only changes from the current state.
            /// </summary>
            internal uint dwCurrentState;
            /// <summary>
            /// The driver's error or status flags for the reader.
            /// </summary>
            internal uint dwEventState;
            /// <summary>
            /// The number of bytes (between 0 and 32) in the rgbAtr array. 
            /// If this value is 0 (zero), then the card state is unknown. 
            /// This length is valid when the dwEventState flag 
            /// SCARD_STATE_ATRMATCH is set to one.
            /// </summary>
            internal uint cbAtr;
            /// <summary>
            /// The Answer to Reset (ATR) string for the card currently in the 
            /// reader if any. Only the first cbAtr bytes are valid when the 
            /// dwEventState flag SCARD_STATE_ATRMATCH is set to one. A driver 
            /// should return an ATR string for memory cards that do not normally
            /// return an ATR string. This string may be up to 32 bytes in length.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36, ArraySubType = UnmanagedType.U1)]
            internal byte[] rgbAtr;
        }
        #endregion

        #region "Funciones"
        /// <summary>
        /// Changes the colour for every window in the session, not only this program's, and the
        /// change lasts until sign-out unless written back.
        /// </summary>
        public bool ApiSetSysColor(WinUserColor Elemento, Color Color)
        {
            int[] aElements = new int[] { (int)Elemento };
            // ToWin32 gives a 0x00BBGGRR value, so pure red becomes 0x000000FF.
            int[] ColorAntiguo = new int[] { System.Drawing.ColorTranslator.ToWin32(Color) };

            return SetSysColors(aElements.Length, aElements, ColorAntiguo);
        }

        public bool ApiBeep(UInt32 frequency, UInt32 duration)
        {
            return Beep(frequency, duration);
        }

        /// <summary>
        /// Any text on standard error makes this throw, even when the command exited with code 0,
        /// because warnings count as failures here.
        /// </summary>
        public static string ExecuteShellCommand(String _FileToExecute, String _CommandLine)
        {
            String _OutputMessage = String.Empty;
            String _ErrorMessage = String.Empty;

            ExecuteShellCommand(_FileToExecute, _CommandLine, ref _OutputMessage, ref _ErrorMessage);

            if (_ErrorMessage != null && _ErrorMessage.Length > 0)
            {
                throw new Exception(_ErrorMessage);
            }

            return _OutputMessage;
        }


        private static void ExecuteShellCommand(String _FileToExecute, String _CommandLine, ref String _outputMessage, ref String _errorMessage)
        {
            Process _process = null;

            try
            {
                _process = new Process();

                // Builds the path from the system directory instead of relying on PATH to find
                // cmd.exe.
                String _CmdFilePath = String.Format(CultureInfo.InvariantCulture, "{0}\\cmd.exe", System.Environment.SystemDirectory);
                // /C makes cmd quit once the command ends; the file and command line are passed
                // unquoted, so paths with spaces must arrive already quoted.
                String _Arguments = String.Format(CultureInfo.InvariantCulture, "/C {0}", _FileToExecute);

                if ((_CommandLine != null) && (_CommandLine.Length > 0))
                {
                    _Arguments += String.Format(CultureInfo.InvariantCulture, " {0}", _CommandLine, CultureInfo.InvariantCulture);
                }

                ProcessStartInfo _processStartInfo = new ProcessStartInfo(_CmdFilePath, _Arguments);

                _processStartInfo.CreateNoWindow = true;
                _processStartInfo.UseShellExecute = false;

                _processStartInfo.RedirectStandardOutput = true;
                _processStartInfo.RedirectStandardInput = true;
                _processStartInfo.RedirectStandardError = true;
                // Code page 850 is the console OEM page the decoding assumes; on a console using
                // another code page, accented output comes out garbled.
                _processStartInfo.StandardErrorEncoding=Encoding.GetEncoding(850);
                _processStartInfo.StandardOutputEncoding = Encoding.GetEncoding(850);
                _process.StartInfo = _processStartInfo;

                _process.Start();

                // Standard output is read asynchronously while standard error is read in full;
                // reading both one after the other could deadlock when the child fills one pipe
                // buffer while we wait on the other.
                var _outputTask = _process.StandardOutput.ReadToEndAsync();
                _errorMessage = _process.StandardError.ReadToEnd();
                _process.WaitForExit();
                _outputMessage = _outputTask.Result;
                _process.WaitForExit();

                // ReadToEnd returns an empty string, not null, so a non-zero exit with no stderr
                // output reports the standard output as the error.
                if (_process.ExitCode != 0 && String.IsNullOrEmpty(_errorMessage))
                {
                    _errorMessage = _outputMessage;
                }
                

            }
            catch (Win32Exception ex)
            {
                Console.WriteLine("Win32 Exception caught in process: {0}", ex.ToString());
                throw new Exception("Cmd Win32 Exception: " + ex.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception caught in process: {0}", ex.ToString());
                throw new Exception("Cmd Exception: " + ex.ToString());
            }
            finally
            {
                // Runs even when the Process constructor itself fails, in which case _process is
                // null and this throws, replacing the original exception.
                _process.Close();
                _process.Dispose();
                _process = null;
            }
        }

        /// <summary>
        /// Checks the per-user uninstall list first, then the machine-wide 64-bit list and the
        /// 32-bit list; the first match wins.
        /// </summary>
        public static bool IsAppInstalled(string p_machineName, string p_name)
        {
            string subKeyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            if (ExistsInRemoteSubKey(p_machineName, RegistryHive.CurrentUser, subKeyName, "DisplayName", p_name))
            {
                return true;
            }

            subKeyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            if (ExistsInRemoteSubKey(p_machineName, RegistryHive.LocalMachine, subKeyName, "DisplayName", p_name))
            {
                return true;
            }

            subKeyName = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
            if (ExistsInRemoteSubKey(p_machineName, RegistryHive.LocalMachine, subKeyName, "DisplayName", p_name))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// DisplayName must equal the given name apart from case; a partial name or a different
        /// version suffix does not match.
        /// </summary>
        private static bool ExistsInRemoteSubKey(string p_machineName, RegistryHive p_hive, string p_subKeyName, string p_attributeName, string p_name)
        {
            // OpenRemoteBaseKey also works on the local machine when given an empty name; a remote
            // machine needs the Remote Registry service running there.
            using (RegistryKey hive = RegistryKey.OpenRemoteBaseKey(p_hive, p_machineName))
            {
                using (RegistryKey key = hive.OpenSubKey(p_subKeyName))
                {
                    if (key != null)
                    {
                        foreach (string subKeyName in key.GetSubKeyNames())
                        {
                            RegistryKey subKey;
                            string displayName;
                            // A subkey removed between listing and opening returns null, and
                            // reading it then throws.
                            using (subKey = key.OpenSubKey(subKeyName))
                            {
                                displayName = subKey.GetValue(p_attributeName) as string;
                                if (p_name.Equals(displayName, StringComparison.OrdinalIgnoreCase) == true)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }
        #endregion

    }

}
