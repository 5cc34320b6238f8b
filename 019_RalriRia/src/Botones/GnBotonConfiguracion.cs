/*
 * Draws a rounded settings tile with an optional SVG icon on the left, a bold title and a
 * description beside it, and a different background while the pointer is over it. CalculaItems
 * turns the control size into the icon, title and description rectangles that OnPaint reads, and
 * it also rebuilds the background brushes. It runs on resize, on theme change and whenever the SVG
 * is assigned. The SVG is rasterized to a bitmap at the icon rectangle's size, so that bitmap is
 * regenerated after every layout change. Theme updates arrive through a static event that the
 * constructor subscribes to and Dispose removes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using RalriRia.Clases;
using static RalriRia.Clases.Theme;

namespace RalriRia.Botones
{
    public class GnBotonConfiguracion : System.Windows.Forms.Control
    {
        [Editor(typeof(SvgPicker), typeof(System.Drawing.Design.UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public SvgFile Svg {
            get { return _svg; }
            set
            {
                _svg = value;
                // Layout has to run before rasterizing, because _imageRect only gets its size from
                // CalculaItems once an SVG is set, and the bitmap is created at exactly that size.
                CalculaItems();
                if (_svg == null)
                    _imagen = null;
                else
                    _imagen = SvgTools.GetImagen(value, _imageRect.Size);

                Invalidate();
            }
        }

        public String Titulo { get { return _titulo; } set { _titulo = value; Invalidate(); } }

        public String Descripcion { get { return _descripcion; } set { _descripcion = value; Invalidate(); } }
        /// <summary>
        /// Font, BackColor and ForeColor are hidden from the designer and get protected setters, so
        /// the theme sets the appearance instead of the property grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public Font Font { get { return base.Font; } protected set { base.Font = value; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public Color BackColor { get { return base.BackColor; } protected set { base.BackColor = value; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public Color ForeColor { get { return base.ForeColor; } protected set { base.ForeColor = value; } }
        private SvgFile _svg;

        private Brush _foreBrush;
        /// <summary>
        /// These two brushes are rebuilt by getBackgroundBrushes; the mouse-over brush can be a
        /// vertical gradient sized to the control, which is why it is recreated on every resize.
        /// </summary>
        private Brush _backgroundColor;
        private Brush _backgroundColorMouseOver;
        private Font _fuenteTitulo;
        private Font _fuenteDescripcion;

        /// <summary>
        /// These layout rectangles are in client coordinates and are written only by CalculaItems;
        /// _imageRect keeps its last value when no SVG is set.
        /// </summary>
        private Rectangle _imageRect;
        private RectangleF _tituloRect;
        private RectangleF _descripcionRect;

        private Image _imagen;
        private String _titulo;
        private String _descripcion;
        private bool _mouseOver;

        /// <summary>
        /// This is a fixed inner margin used by the layout, separate from the control's Padding
        /// property.
        /// </summary>
        private Padding _padding = new Padding(3, 3, 3, 3);

        private int _radioCurvatura = 15;
        private int _margenImagenTexto = 5;
        private int _margenTituloDescripcion = 3;

        #region Constructor
        public GnBotonConfiguracion()
        {
            // Both corner arcs on each side need room, so each side must be at least twice the
            // radius; with a radius of 15 the minimum size is 30x30.
            this.MinimumSize = new Size(2 * _radioCurvatura, 2 * _radioCurvatura);

            // The event is static, so the subscription keeps this control reachable from Theme
            // until Dispose removes the handler.
            Clases.Theme.ThemeChanged += Theme_ThemeChanged;

            setTheme();
        }

        ~GnBotonConfiguracion()
        {
            Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }

        private void Theme_ThemeChanged(object sender, Temas.Tema e)
        {
            setTheme();
        }
        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            getBackgroundBrushes();
            CalculaItems();

            // The previous bitmap is disposed before a new one is rasterized at the new icon size.
            if (_imagen != null) _imagen.Dispose();
            if (_svg == null)
                _imagen = null;
            else
                _imagen = SvgTools.GetImagen(_svg, _imageRect.Size);

            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The clip area is filled with the plain background first, so the pixels outside the
            // rounded corners are painted before the rounded shape goes on top.
            pevent.Graphics.FillRectangle(_backgroundColor, pevent.ClipRectangle);
            dibujaFondo(pevent);
            dibujaImagen(pevent);
            dibujaTexto(pevent); 
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            _mouseOver = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            _mouseOver = false;
            Invalidate();
        }

        private void setTheme()
        {
            this.ForeColor = Tema.GnButtonForeColor;
            _fuenteDescripcion = Clases.Theme.Fuente;
            _fuenteTitulo = new Font(Tema.FontName, 
                                     (int)Clases.Theme.FontSize + 4, 
                                     FontStyle.Bold, 
                                     GraphicsUnit.Point, 0);

            _foreBrush = new SolidBrush(Tema.GnButtonForeColor);

            if (_svg != null)
                _imagen = SvgTools.GetImagen(_svg, _imageRect.Size);

            CalculaItems();
            Invalidate();
        }

        /// <summary>
        /// The path is built from four quarter arcs, each inside a square of side 2*radius placed
        /// in a corner, clockwise from the top left; GraphicsPath joins them with straight edges.
        /// For bounds of 100x40 and radius 15, the 30x30 squares sit at x 0 and 70 and at y 0 and
        /// 10. A radius of 0 gives a plain rectangle. The caller owns the path and must dispose it.
        /// </summary>
        public static GraphicsPath RoundedRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size size = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(bounds.Location, size);
            GraphicsPath path = new GraphicsPath();

            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // top left arc 
            path.AddArc(arc, 180, 90);

            // top right arc 
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);

            // bottom right arc 
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // bottom left arc
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();

            return path;
        }

        private void dibujaFondo(PaintEventArgs pevent)
        {
            var path = RoundedRect(ClientRectangle, _radioCurvatura);

            // The hover brush takes over only while the pointer is inside the control.
            Brush brush = _backgroundColor;
            if (_mouseOver) brush = _backgroundColorMouseOver;

            pevent.Graphics.FillPath(brush, path);
            path.Dispose();
        }

        private void dibujaImagen(PaintEventArgs pevent)
        {
            // Nothing is drawn when there is no SVG or its bitmap is not ready yet.
            if (Svg == null || _imagen == null) return;
            pevent.Graphics.DrawImage(_imagen, _imageRect);
        }

        private void dibujaTexto(PaintEventArgs pevent)
        {
            var e = pevent.Graphics;
            // DrawString with a RectangleF wraps the text inside that rectangle and clips it, so a
            // long description is cut off at the bottom padding.
            e.DrawString(_titulo, _fuenteTitulo, _foreBrush, _tituloRect);
            e.DrawString(_descripcion, _fuenteDescripcion, _foreBrush, _descripcionRect);
        }

        private void getBackgroundBrushes()
        {
            // Only the start colour of the primary background gradient is used, so the normal
            // state is always a solid fill.
            _backgroundColor = new SolidBrush(Tema.PrimaryBackgroundColor.BeginColor);

            var rollBack1 = Tema.GnBotonConfiguracionRollOverBackColor.BeginColor;
            var rollBack2 = Tema.GnBotonConfiguracionRollOverBackColor.EndColor;

            Brush brushMouseOver = new SolidBrush(rollBack1);
            // When the start and end colours differ, the hover brush becomes a vertical gradient
            // over the whole control, with EndColor at the top and BeginColor at the bottom; equal
            // colours keep the solid brush.
            if (!rollBack2.Equals(rollBack1))
                brushMouseOver = new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height), rollBack2, rollBack1, LinearGradientMode.Vertical);

            _backgroundColorMouseOver = brushMouseOver;
        }

        private void CalculaItems()
        {
            // The icon is a square whose side is the inner height. For a height of 60, alto is 54,
            // the icon sits at (3,3) at 54x54, and the text starts at x = 57 + 5 = 62.
            var alto = this.Height - _padding.Top - _padding.Bottom;
            int x = _padding.Left;

            if(_svg != null)
            {
                _imageRect = new Rectangle(_padding.Left, _padding.Top, alto, alto);
                x = _imageRect.Right + _margenImagenTexto;
            }            

            // Measuring "A" gives the height of one line of the title font; it falls back to the
            // control Font while the title font is not yet set, for example during a resize in the
            // constructor.
            var size = TextRenderer.MeasureText("A", _fuenteTitulo ?? Font, this.Size);

            // The title is one line tall. The description starts 3 px below it and runs down to
            // the bottom padding, so with a height of 60 and a line height h, its height is 60 -
            // (3 + h) - 3 - 3.
            _tituloRect = new RectangleF(x, _padding.Top, this.Width - x - _padding.Right, size.Height);
            _descripcionRect = new RectangleF(x, _tituloRect.Bottom + _margenTituloDescripcion, _tituloRect.Width, this.Height - _tituloRect.Bottom - _margenTituloDescripcion - _padding.Bottom);

            // Rebuilding the brushes here means every layout pass also resizes the hover gradient.
            getBackgroundBrushes();
        }
    }
}
