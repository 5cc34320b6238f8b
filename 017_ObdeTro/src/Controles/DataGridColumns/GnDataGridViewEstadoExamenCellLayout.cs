/*
 * Same members in the same order as GnDataGridViewEstadoClaseCellLayout, but a separate type, so
 * values need a cast to pass between the two.
 */
using System.Windows.Forms;
using System.Drawing.Design;

namespace ObdeTro.Controles.DataGridColumns
{
    public enum GnDataGridViewEstadoExamenCellLayout { NotSet, Normal, Zoom, Strech };

}
