/*
 * A themed WinForms button that paints a rounded background, an optional image rendered from an
 * SVG and text whose font is sized to fit, all in colors taken from the shared Theme. Text, Size,
 * Svg, resizing and font changes all lead into getBounds, which places the image, fits the font to
 * the remaining space, then centers the image and text together. setTheme rebuilds the brushes and
 * font and re-renders the SVG at the current image size. OnPaint then draws the cached background,
 * image and text, and the constructor ties setTheme to Theme.ThemeChanged until Dispose or the
 * finalizer detaches it.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalriRia.Botones
{
    /// <summary>
    /// Componente de botón personalizado
    /// </summary>
    public class GnButton : Control, IDisposable
    {
        /// <summary>
        /// Corner radius in pixels, used by RoundedRect, for MinimumSize (2 × 15 = 30 square) and
        /// as the left inset before layout (15 / 2 = 7).
        /// </summary>
        int _radioCurvatura = 15;
        private SvgFile _svg;
        /// <summary>
        /// At Normal the theme window font is used; any other value is cast to int, added to the
        /// point size and makes the font bold.
        /// </summary>
        TamanoLetra _aumento = TamanoLetra.Normal;
        Brush _backBrush;
        Brush _foreBrush;
        Brush _foreRollOverBrush;
        Brush _backgroundColor;
        /// <summary>
        /// Layout cached by getBounds and read by OnPaint; its size is also the size the SVG is
        /// rendered at.
        /// </summary>
        Rectangle _imageRect;
        RectangleF _textRect;
        Image _imagen = null;
        /// <summary>
        /// Set by OnMouseEnter and OnMouseLeave; while true the background is painted with the
        /// rollover gradient instead of _backBrush.
        /// </summary>
        bool _mouseOver;
        TipoColorFondo _tipoColorFondo;

        /// <summary>
        /// Imagen del botón
        /// </summary>
        [Editor(typeof(SvgPicker), typeof(UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public SvgFile Svg
        {
            get { return _svg; }
            set
            {
                if (_svg != value)
                {
                    _svg = value;

                    // Runs after _svg is assigned because getBounds tests Svg to decide whether
                    // the image takes space, so the SVG is rendered at the new layout's size.
                    getBounds();

                    if(_svg == null)
                    {
                        _imagen = null;
                    }
                    else
                    {
                        _imagen = SvgTools.GetImagen(value, _imageRect.Size);
                    }
                }
            }
        }

        /// <summary>
        /// Define el color de fondo que utilizará el botón
        /// </summary>
        public TipoColorFondo TipoColorFondo
        {
            get { return _tipoColorFondo; }
            set 
            {
                if(_tipoColorFondo != value)
                {
                    _tipoColorFondo = value;
                    // Only a real change rebuilds brushes, font and layout.
                    setTheme();
                }
            }
        }

        /// <summary>
        /// Establece el aumento del tamaño de las letras
        /// </summary>
        public TamanoLetra TamanoLetra
        {
            get { return _aumento; }
            set 
            {
                // No equality check here, so every assignment rebuilds brushes, font and layout.
                _aumento = value;
                setTheme();
            }
        }

        /// <summary>
        /// Texto del control
        /// </summary>
        public override string Text 
        {
            get { return base.Text; }
            set 
            {
                base.Text = value;
                // The fitted font size depends on the text, so new text needs a new layout.
                getBounds();
            }
        }

        /// <summary>
        /// La fuente de este control. No se puede cambiar
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Font Font 
        {
            get { return base.Font; }
            // Only settable from inside; setFont and calculaTamanoFuente assign it while sizing
            // text.
            protected set { base.Font = value; }
        }

        /// <summary>
        /// El color de fondo de este control. No se puede cambiar
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackColor
        {
            get { return base.BackColor; }
            protected set { base.BackColor = value; }
        }

        /// <summary>
        /// El color de primer plano de este control. No se puede cambiar
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            protected set { base.ForeColor = value; }
        }

        /// <summary>
        /// Tamaño del botón
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public new Size Size
        {
            get { return base.Size; }
            set
            {
                base.Size = value;
                getBounds();
                // getBounds already invalidates; this repeats the request.
                Invalidate();
            }
        }

        /// <summary>
        /// Constructor del botón
        /// </summary>
        public GnButton()
        {
            // Each corner arc is 2 × radius wide, so this keeps the left and right arcs (and top
            // and bottom) from overlapping.
            MinimumSize = new Size(2 * _radioCurvatura, 2 * _radioCurvatura);
            // Theme.ThemeChanged is static, so this handler is removed in Dispose and in the
            // finalizer.
            Theme.ThemeChanged += Theme_ThemeChanged;

            // Sets the starting colors, font and layout; Text is empty and Svg null at this point.
            setTheme();
        }

        ~GnButton()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Removing a handler that is no longer attached does nothing, so both this and the
            // finalizer can run it.
            Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// El tema ha cambiado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resize events can still arrive after disposal; the layout and image work is skipped
            // then.
            if (IsDisposed) return;

            getBounds();
            // The old bitmap was rendered at the old size, so it is released before a new one is
            // made.
            if (_imagen != null) _imagen.Dispose();
            if (_svg == null)
            {
                _imagen = null;
                return;
            }

            _imagen = SvgTools.GetImagen(_svg, _imageRect.Size);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Set before any drawing so the rounded corners are anti-aliased.
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            base.OnPaint(pevent);

            // Order matters: background first, then image and text over it.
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

        /// <summary>
        /// Hides Control.Refresh: it recomputes the layout and queues a repaint instead of painting
        /// at once.
        /// </summary>
        public new void Refresh()
        {
            getBounds();
            Invalidate();
        }

        private void setTheme()
        {
            // The control's own BackColor shows outside the rounded corners; Primario uses the
            // primary theme background, anything else the secondary.
            if(_tipoColorFondo == TipoColorFondo.Primario)
            {
                base.BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            }
            else
            {
                base.BackColor = Theme.Tema.SecondaryBackgroundColor.BeginColor;
            }


            _backBrush = new SolidBrush(Theme.Tema.GnButtonBackColor);
            _foreBrush = new SolidBrush(Theme.Tema.GnButtonForeColor);
            _backgroundColor = new SolidBrush(Theme.Tema.PrimaryBackgroundColor.BeginColor);
            _foreRollOverBrush = new SolidBrush(Theme.Tema.GnButtonForeRollOverColor);

            // setFont ends in getBounds, so _imageRect is current before the SVG is re-rendered
            // below.
            setFont();

            if(_svg != null)
            {
                _imagen = SvgTools.GetImagen(_svg, _imageRect.Size);
            }

            Invalidate();
        }

        /// <summary>
        /// Builds a closed path of four 90° arcs, clockwise from top-left; GDI+ joins them with the
        /// straight edges. Example: bounds 100×40, radius 15 gives 30×30 arcs at (0,0), (70,0),
        /// (70,10) and (0,10).
        /// </summary>
        public static GraphicsPath RoundedRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size sz = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(bounds.Location, sz);
            GraphicsPath path = new GraphicsPath();
            // A zero radius yields a plain rectangle path.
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
            // ClientRectangle starts at (0,0), so the path covers the whole control.
            GraphicsPath roundedRect = RoundedRect(ClientRectangle, _radioCurvatura);

            if (_mouseOver)
            {
                // The hover gradient runs vertically, from the top of the control to its
                // bottom.
                LinearGradientBrush buttonBrush = new LinearGradientBrush(ClientRectangle.Location, 
                    new Point(ClientRectangle.X, 
                    ClientRectangle.Y + ClientRectangle.Height), 
                    Theme.Tema.GnButtonRollOverBackColor.BeginColor, 
                    Theme.Tema.GnButtonRollOverBackColor.EndColor);

                // The gradient brush is made per paint from the current theme and disposed right
                // after.
                pevent.Graphics.FillPath(buttonBrush, roundedRect);
                buttonBrush.Dispose();
            }
            else
            {
                pevent.Graphics.FillPath(_backBrush, roundedRect);
            }

            roundedRect.Dispose();
        }

        private void dibujaImagen(PaintEventArgs pevent)
        {
            // Tests Svg, not _imagen; the setters and setTheme render _imagen whenever an SVG is
            // set.
            if (Svg == null) return;

            pevent.Graphics.DrawImage(_imagen, _imageRect);
        }

        private void dibujaTexto(PaintEventArgs pevent)
        {
            // Drawn in the rectangle and with the font chosen by calculaTamanoFuente, so the text
            // fits the measured size.
            pevent.Graphics.DrawString(Text, Font, _foreBrush, _textRect);
        }

        private void setFont()
        {
            if (_aumento == TamanoLetra.Normal)
            {
                Font = Theme.GetWindowFont();
            }
            else
            {
                // Theme size and increase are both truncated to int before adding.
                Font = new Font(Theme.Tema.FontName, (int)Theme.FontSize + (int)_aumento, FontStyle.Bold, GraphicsUnit.Point, 0);
            }

            getBounds();
        }


        /// <summary>
        /// Grows the font from 6 by one step while the measured text stays under limits.Width - 1
        /// and limits.Height - 10 and the step is under 50. It keeps the last font that fit: if 7
        /// fits and 8 does not, the 8 font is disposed and the 7 font becomes Font. If even 6 does
        /// not fit, the loop never runs and 6 is kept. The result starts at limits.Left and is
        /// centered on the control's height.
        /// </summary>
        private RectangleF calculaTamanoFuente(Rectangle limits)
        {
            // Measured on the screen, as FontTools does: asking for Handle here would create the window
            // while the designer is still setting properties, before the button has a parent.
            Graphics gr = Graphics.FromHwnd(System.IntPtr.Zero);

            SizeF size = new SizeF(0, 0);
            float tamano = 6;

            Font smallFont = getFuente(tamano);
            size = gr.MeasureString(Text, smallFont);

            SizeF oldSize = size;
            Font prevFont = smallFont;

            while(size.Width < (limits.Width - 1) && size.Height < (limits.Height - 10) && tamano < 50)
            {
                oldSize = size;
                // Only the font being replaced is disposed; on the first pass prevFont and
                // smallFont are the same object.
                if (prevFont != smallFont) prevFont.Dispose();
                prevFont = smallFont;
                smallFont = getFuente(tamano);

                size = gr.MeasureString(Text, smallFont);

                tamano++;
            }

            if (smallFont != prevFont) smallFont.Dispose();
            gr.Dispose();
            Font = prevFont;
            int left = limits.Left;

            return new RectangleF(left, Height / 2f - oldSize.Height / 2, oldSize.Width, oldSize.Height);
        }

        /// <summary>
        /// Obtiene una fuente proporcional a la actual con el tamaño indicad
        /// </summary>
        /// <param name="tamano">Tamaño de la  fuente</param>
        /// <returns>Fuente</returns>
        private Font getFuente(float tamano)
        {
            if (_aumento == TamanoLetra.Normal)
            {
                // Uses the family of the current Font, which the previous call may have set.
                return new Font(Font.FontFamily, tamano);
            }
            else
            {
                return new Font(Font.FontFamily, tamano + (int)_aumento, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Two-pass layout: place the image, fit the text to the rest, then center both. Example:
        /// 120×40 with an SVG and text gives image (7,5,30,30) and text limits (40,5,74,30). If the
        /// text measures 50×20, the content is 80×30, so the image moves to (20,5) and the text to
        /// (53,10).
        /// </summary>
        private void getBounds()
        {
            if (Svg != null)
            {
                int left = _radioCurvatura / 2;

                if (string.IsNullOrEmpty(Text))
                    left = Width / 2 - (Height - 5);

                _imageRect = new Rectangle(left, 5, Height - 10, Height - 10);
            }
            else
            {
                // With no SVG the image takes no width, and text limits start at 7 + 3.
                _imageRect = new Rectangle(_radioCurvatura / 2, 5, 0, 0);
            }

            Rectangle textLimits = new Rectangle(_imageRect.Right + 3, 5, Width - _imageRect.Right - 6, Height - 10);
            _textRect = calculaTamanoFuente(textLimits);

            SizeF contentSize = new SizeF(_imageRect.Width + _textRect.Width, Math.Max(_imageRect.Height, _textRect.Height));

            _imageRect = new Rectangle(Width / 2 - (int)contentSize.Width / 2, Height / 2 - (int)contentSize.Height / 2, _imageRect.Width, _imageRect.Height);
            // Text follows the image with a 3-pixel gap and keeps the vertical center from
            // calculaTamanoFuente.
            _textRect = new RectangleF(new PointF(_imageRect.Right + 3, _textRect.Top), new SizeF(_textRect.Width, _textRect.Height));

            Invalidate();
        }
    }
}
