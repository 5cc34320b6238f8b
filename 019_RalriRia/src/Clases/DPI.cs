using System;
using System.Runtime.InteropServices;

namespace RalriRia.Clases
{
    /// <summary>
    /// Reads the desktop scaling through GDI device caps.
    /// </summary>
    public class DPI
    {
        public static double dpi = 1;
        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int GetDeviceCaps(IntPtr hDC, int nIndex);

        public enum DeviceCap
        {
            VERTRES = 10,
            DESKTOPVERTRES = 117
        }

        /// <summary>
        /// Uses a graphics object for the whole desktop and disposes it after the query.
        /// </summary>
        public static double GetWindowsScreenScalingFactor(bool percentage = true)
        {
            //create graphics object for the desktop
            System.Drawing.Graphics GraphicsObject = System.Drawing.Graphics.FromHwnd(IntPtr.Zero);
            double factor = GetWindowsScreenScalingFactor(GraphicsObject, percentage);
            //dispose graphics object
            GraphicsObject.Dispose();
            return factor;
        }

        public static double GetWindowsScreenScalingFactor(System.Drawing.Graphics GraphicsObject, bool percentage = true)
        {
            // The HDC must be released before returning; while held, the Graphics object cannot be
            // used for drawing.
            IntPtr desktopHdc = GraphicsObject.GetHdc();
            //Queries various system-information data about the given device- or informationcontext.(10 = Physical height in device pixels)
            //get the physical pixels from the monitor, do not confuse with the logical ones that we get from c#.
            int PhysicalScreenHeight = GetDeviceCaps(desktopHdc, (int)DeviceCap.VERTRES);
            //is the resolution set to max or is it on a lower res when compared to the physical pixels?
            //divide in doubles and leave decimals intact
            double ScreenScalingFactor = Math.Round(GetDeviceCaps(desktopHdc, (int)DeviceCap.DESKTOPVERTRES) / (double)PhysicalScreenHeight, 2);
            //Percentage correction
            if (percentage) ScreenScalingFactor *= 100.0;
            //release the device context handle
            GraphicsObject.ReleaseHdc(desktopHdc);
            return ScreenScalingFactor;
        }
    }
}
