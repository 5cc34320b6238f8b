/*
 * ToolStrip whose designer is replaced by the plain ControlDesigner.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ObdeTro.Clases
{
    [Designer(typeof(ControlDesigner))]
    public class InheritableToolStrip : ToolStrip
    {

    }
}
