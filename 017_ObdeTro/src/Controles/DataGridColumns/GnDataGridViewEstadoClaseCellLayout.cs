/*
 * NotSet comes first, so a default-initialized value is NotSet (0) rather than Normal.
 */
using System.Windows.Forms;
using System.Drawing.Design;

namespace ObdeTro.Controles.DataGridColumns
{
    public enum GnDataGridViewEstadoClaseCellLayout {NotSet, Normal, Zoom, Strech}

}
