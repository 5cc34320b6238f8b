using System.Reflection;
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
	        return field != null && (int) field.GetValue(control) > 0;
	    }
    }
}
