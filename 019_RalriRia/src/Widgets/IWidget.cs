using RalriRia.Svg;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.Widgets
{
    /// <summary>
    /// Inferface Widget
    /// </summary>
    public interface IWidget
    {
        /// <summary>
        /// Set design mode
        /// </summary>
        void setDesignMode(bool designMode);
        /// <summary>
        /// Set resizable
        /// </summary>
        void setResizable(bool value);
        /// <summary>
        /// Is resizable widget
        /// </summary>
        bool isResizable();
        /// <summary>
        /// show buttons
        /// </summary>
        void showWidgetButtons();
        /// <summary>
        /// Set a new Size
        /// </summary>
        void SetNewSize(int columns, int rows);
        /// <summary>
        /// numero de filas
        /// </summary>
        int Filas { get; set; }
        /// <summary>
        /// Columnas
        /// </summary>
        int Columnas { get; set; }
        /// <summary>
        /// Picturebox
        /// </summary>
        GnImagen configPictureBox { get;}
        /// <summary>
        /// Picturebox
        /// </summary>
        GnImagen movePictureBox { get;}
    }
}
