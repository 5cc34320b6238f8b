using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RalriRia.Extensiones
{
    public static class ControlExtensions
    {
	    /// <summary>
	    /// Reads the private suspend counter of Control through reflection; the result is false
	    /// when the field is not found.
	    /// </summary>
	    public static bool IsLayoutSuspended(this Control control)
	    {
	        FieldInfo field = typeof(Control).GetField("_layoutSuspendCount", BindingFlags.NonPublic | BindingFlags.Instance);
	        return field != null && Convert.ToInt32(field.GetValue(control)) > 0;
	    }
	    /// <summary>
	    /// Control.DeviceDpi (.NET Framework 4.7 and later). Mono's Windows Forms lacks it, so
	    /// there the screen's vertical DPI is used instead.
	    /// </summary>
	    public static int GetDeviceDpi(this Control control)
	    {
	        try
	        {
	            return LeeDeviceDpi(control);
	        }
	        catch (MissingMethodException)
	        {
	            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
	            {
	                return (int)g.DpiY;
	            }
	        }
	    }

	    [MethodImpl(MethodImplOptions.NoInlining)]
	    private static int LeeDeviceDpi(Control control) => control.DeviceDpi;
    }
}
