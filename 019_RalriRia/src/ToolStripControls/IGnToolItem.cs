using System.Drawing;

namespace RalriRia.ToolStripControls
{
    /// <summary>
    /// Inerface para iconos
    /// </summary>
    public interface IGnToolItem
    {
        /// <summary>
        /// Obtener imagen
        /// </summary>
        /// <returns>Imagen</returns>
        Image GetImagen();
        /// <summary>
        /// Obtener imagen
        /// </summary>
        /// <returns>Imagen</returns>
        Image SvgToImage(Rectangle rectImage, bool forceRefresh = false);
    }
}
