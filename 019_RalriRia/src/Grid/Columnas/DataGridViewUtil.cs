using System.Windows.Forms;

namespace RalriRia.Grid.Columnas
{
    /// <summary>
    /// Conversor cell
    /// </summary>
    public enum DataGridViewBool2ImageCellLayout
    {
        /// <summary>
        /// Predeterminado
        /// </summary>
        NotSet = 0,
        /// <summary>
        /// Normal
        /// </summary>
        Normal = 1,
        /// <summary>
        /// Zoom
        /// </summary>
        Zoom = 2,
        /// <summary>
        /// Strech
        /// </summary>
        Strech = 3
    }

    /// <summary>
    /// Conversor cell
    /// </summary>
    public enum DataGridViewBool2SvgCellLayout
    {
        /// <summary>
        /// Predeterminado
        /// </summary>
        NotSet = 0,
        /// <summary>
        /// Normal
        /// </summary>
        Normal = 1,
        /// <summary>
        /// Zoom
        /// </summary>
        Zoom = 2,
        /// <summary>
        /// Strech
        /// </summary>
        Strech = 3
    }
    /// <summary>
    /// Conversor cell
    /// </summary>
    public enum DataGridViewSvgCellLayout
    {
        /// <summary>
        /// Predeterminado
        /// </summary>
        NotSet = 0,
        /// <summary>
        /// Normal
        /// </summary>
        Normal = 1,
        /// <summary>
        /// Zoom
        /// </summary>
        Zoom = 2,
        /// <summary>
        /// Strech
        /// </summary>
        Strech = 3
    }
}
