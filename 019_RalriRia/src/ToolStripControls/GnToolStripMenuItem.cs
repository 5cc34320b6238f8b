/*
 * A themed menu item whose image is an SVG rendered at _imageSize and cached in _imagen. A theme
 * change clears the cache and reapplies the fore colour. The next SvgToImage call renders the
 * image again, so the icon follows the new theme.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public partial class GnToolStripMenuItem
    {
        #region Constructores
        public GnToolStripMenuItem() : base()
        {
            setTheme();
            ImageScaling = ToolStripItemImageScaling.None;
            // 48 matches the default 48x48 _imageSize; setting Alto changes both together.
            Height = 48;

            Theme.ThemeChanged += Theme_ThemeChanged;
            Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        ~GnToolStripMenuItem()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            // Dropping the cache makes the next SvgToImage render the SVG again under the new
            // theme.
            _imagen = null;
            setTheme();
        }

        private void setTheme()
        {
            ForeColor = Theme.Tema.ToolStripForeColor;
        }
        #endregion

        /// <summary>
        /// Any cached image is returned as is. A new render uses _imageSize and does not use
        /// rectImage.
        /// </summary>
        public Image SvgToImage(Rectangle rectImage, bool forceRefresh = false)
        {
            // With no SVG, the result of rendering a null SVG is cached and returned.
            if (_svg == null && _imagen == null)
            {
                _imagen = SvgTools.GetImagen(null, _imageSize);
            }


            if (_imagen != null)
            {
                return _imagen;
            }

            _imagen = SvgTools.GetImagen(_svg, _imageSize);

            return _imagen;
        }

        /// <summary>
        /// Returns only the cache, which is null after a theme change until SvgToImage runs.
        /// </summary>
        public Image GetImagen()
        {
            return _imagen;
        }
    }
}
