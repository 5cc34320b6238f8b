/*
 * Draws its tabs itself, in the current theme's colours and with an optional icon per page. The
 * constructor turns on owner drawing with fixed-size tabs and subscribes to the static
 * Theme.ThemeChanged event, which reapplies the window font and repaints. Every time a page is
 * added or the theme changes, one tab size is recomputed from the GnTabPage pages, so all tabs
 * share it. OnDrawItem paints each tab's background, icon and text, and Dispose removes the theme
 * handler so the static event stops holding the control.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalriRia.TabControls
{
    /// <summary>
    /// TabControl que dibuja sus pestañas con los colores del tema y el icono Svg de cada GnTabPage.
    /// </summary>
    [Designer(typeof(Design.GnTabControlDesigner))]
    public class GnTabControl : TabControl
    {
        public GnTabControl()
        {
            // OwnerDrawFixed is what makes the control raise OnDrawItem, and Fixed size mode makes
            // every tab take ItemSize rather than a width fitted to its text.
            DrawMode = TabDrawMode.OwnerDrawFixed;
            SizeMode = TabSizeMode.Fixed;
            Theme.ThemeChanged += Theme_ThemeChanged;
            setTheme();
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
            Invalidate();
        }

        private void setTheme()
        {
            Font = Theme.GetWindowFont();
            AjustaTamanoPestanas();
        }

        /// <summary>
        /// Las páginas del control que son GnTabPage, en su orden.
        /// </summary>
        public GnTabPage[] GetTabPages()
        {
            return Controls.OfType<GnTabPage>().ToArray();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            AjustaTamanoPestanas();
        }

        /// <summary>
        /// Todas las pestañas toman el tamaño de la mayor (TabSize de cada GnTabPage).
        /// </summary>
        private void AjustaTamanoPestanas()
        {
            var paginas = GetTabPages();
            if (paginas.Length == 0) return;
            // Width and height maxima are taken separately and 6 pixels are added to the height:
            // pages of 100x20 and 80x30 give tabs of 100x36. Plain TabPage pages don't count, and
            // with none the size stays as it was.
            ItemSize = new Size(paginas.Max(p => p.TabSize.Width), paginas.Max(p => p.TabSize.Height) + 6);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabCount) return;
            TabPage pagina = TabPages[e.Index];
            bool activa = e.Index == SelectedIndex;
            Rectangle rect = GetTabRect(e.Index);
            using (var fondo = new SolidBrush(activa ? Theme.Tema.GnTabControlActiveTabBackgroundColor : Theme.Tema.GnTabControlTabBackgroundColor))
            {
                e.Graphics.FillRectangle(fondo, rect);
            }
            var rectTexto = rect;
            if (pagina is GnTabPage gnPagina && gnPagina.ImagenSvg != null)
            {
                // The icon is square, at most 24 pixels and never more than the tab height less 2:
                // a 36-pixel tab gets 24, a 20-pixel tab gets 18. The text rectangle then starts 6
                // pixels past the icon's width.
                int lado = System.Math.Min(24, rect.Height - 2);
                e.Graphics.DrawImage(gnPagina.ImagenSvg, rect.Left + 4, rect.Top + (rect.Height - lado) / 2, lado, lado);
                rectTexto = new Rectangle(rect.Left + lado + 6, rect.Top, rect.Width - lado - 6, rect.Height);
            }
            TextRenderer.DrawText(e.Graphics, pagina.Text, Font, rectTexto,
                activa ? Theme.Tema.GnTabControlActiveForeColor : Theme.Tema.GnTabControlForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }
    }
}
