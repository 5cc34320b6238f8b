/*
 * A custom-drawn label that paints an optional SVG icon followed by a single line of text, both
 * sized and colored from the current theme. The Text, TamanoLetra and Svg setters each call
 * ajustaElementos, which fixes the control height and computes the image and text rectangles that
 * OnPaint uses. OnResize reruns that layout when the size changes, and SetBoundsCore pins the
 * height to the computed value. The Estado state picks the brush for the text. Theme changes
 * arrive through ThemeChanged, which is subscribed in the constructor and removed in Dispose or
 * the finalizer.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace RalriRia.Labels
{
    public class GnLabelImagen : Control
    {
        /// <summary>
        /// Internal spacing used by ajustaElementos; the inherited Padding property is hidden and
        /// is not read by the layout.
        /// </summary>
        private Padding _padding = new Padding(3, 3, 3, 3);
        /// <summary>
        /// Pixels between the right edge of the image and the start of the text.
        /// </summary>
        private int _separacionImagenTexto = 3;
        private EstadoLabel _estado;
        private SvgFile _svg;
        private Image _image;
        private TamanoLetra _tamanoLetra;
        /// <summary>
        /// ajustaElementos recomputes _rectImage and _rectTexto, and only OnPaint reads them.
        /// </summary>
        private Rectangle _rectImage;
        private RectangleF _rectTexto;
        private Brush _textBrush;
        private string _text;
        private bool _clickable;
        /// <summary>
        /// Last size handled by OnResize; because it starts at 0x0, the first real resize triggers
        /// a layout.
        /// </summary>
        private Size _antSize = new Size(0, 0);

        /// <summary>
        /// No layout happens here: the rectangles stay empty until a resize or a Text, TamanoLetra
        /// or Svg assignment runs ajustaElementos.
        /// </summary>
        public GnLabelImagen()
        {
            setTheme();
            Theme.ThemeChanged += Theme_ThemeChanged;
        }



        ~GnLabelImagen()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        private void setTheme()
        {
            Font = Theme.GetFuente(_tamanoLetra);
            // Height comes from the font's line height at the control's DPI. Once ajustaElementos
            // has set _alto, SetBoundsCore replaces any later height with that value.
            Height = (int)(Font.GetHeight(Extensiones.ControlExtensions.GetDeviceDpi(this)));
            BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            // A default brush is created before setForeColor, so a state outside the four handled
            // cases still has a brush to draw with.
            _textBrush = new SolidBrush(Theme.Tema.GnLabelForeColor);
            setForeColor();
        }

        /// <summary>
        /// Replaces the text brush to match the state and invalidates so that the next paint uses
        /// it; values outside the switch keep the current brush.
        /// </summary>
        private void setForeColor() {
            switch (_estado)
            {
                case EstadoLabel.Normal:
                    _textBrush = new SolidBrush(Theme.Tema.GnLabelForeColor);
                    break;
                case EstadoLabel.Warning:
                    _textBrush = new SolidBrush(Theme.Tema.GnLabelWarningColor);
                    break;
                case EstadoLabel.Fail:
                    _textBrush = new SolidBrush(Theme.Tema.GnLabelFailColor);
                    break;
                case EstadoLabel.Ok:
                    _textBrush = new SolidBrush(Theme.Tema.GnLabelOkColor);
                    break;
                default:
                    break;
            }
            Invalidate();
        }



        private void ajustaElementos()
        {
            // The height is the font line height plus 0.5, rounded, with a minimum of 24 px, plus
            // the vertical padding. For example, a 15.2 px font gives round(15.7) = 16, which is
            // raised to 24, plus 3 + 3 = 30.
            _alto = Math.Max(24, (int)Math.Round(Font.GetHeight()+0.5, 0)) + _padding.Top + _padding.Bottom;
            Height = _alto;
            // b is the inner height (30 - 3 - 3 = 24 in that example) and becomes the side of the
            // square image.
            int b = Height - _padding.Top - _padding.Bottom;
            if (_svg != null)
            {
                _rectImage = new Rectangle(_padding.Left, _padding.Top, b, b);
            }
            else
            {
                // Without an SVG, the image rectangle has zero width, so the text starts at 3 + 0
                // + 3 = 6 px instead of 3 + 24 + 3 = 30 px.
                _rectImage = new Rectangle(_padding.Left, _padding.Top, 0, 0);
            }

            SizeF tamanoTexto = TextRenderer.MeasureText(_text, Font);
            // The text box takes its size from TextRenderer's measurement and is centered
            // vertically. Height / 2 is integer division, so a height of 30 gives 15 minus half
            // the text height.
            _rectTexto = new RectangleF(_rectImage.Right + _separacionImagenTexto, Height / 2 - tamanoTexto.Height / 2, tamanoTexto.Width, tamanoTexto.Height);
            Invalidate();

        }

        /// <summary>
        /// Fixed height from the last run of ajustaElementos; it is 0 until that first run.
        /// </summary>
        private int _alto;

        /// <summary>The height a container asks for becomes the label's, so the two don't fight over it (endlessly under Mono).</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // While _alto is 0, the requested height passes through unchanged.
            if (_alto > 0) height = _alto;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnResize(EventArgs e)
        {
            // ajustaElementos sets Height, which raises another resize. This comparison ends that
            // chain once the size stops changing.
            if (_antSize != Size)
            {
                _antSize = Size;
                ajustaElementos();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The handler is removed whether or not disposing is true.
            Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The image is drawn only when an SVG is set; DrawImage scales the 24x24 rendering
            // into the square _rectImage.
            if (_svg != null)
            {
                e.Graphics.DrawImage(_image, _rectImage);
            }
            // The text is drawn into the rectangle measured by ajustaElementos, using the brush
            // chosen for the current state.
            e.Graphics.DrawString(_text, Font, _textBrush, _rectTexto);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Hovering shows the hand cursor only while Clickable is true, and leaving the control
            // always restores the default cursor.
            if (_clickable)
            {
                Cursor.Current = Cursors.Hand;
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Affects only the hover cursor; nothing else in this class reads it.
        /// </summary>
        public bool Clickable
        {
            get { return _clickable; }
            set { _clickable = value; }
        }
        /// <summary>
        /// The layout and appearance properties are hidden from the designer and can only be set
        /// here, so the theme and the layout code control them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Padding Margin { get => base.Margin; private set => base.Margin = value; }
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Padding Padding { get => base.Padding; private set => base.Padding = value; }
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Font Font { get => base.Font; private set => base.Font = value; }
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor { get => base.BackColor; private set => base.BackColor = value; }
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color ForeColor { get => base.ForeColor; private set => base.ForeColor = value; }
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage { get => base.BackgroundImage; private set => base.BackgroundImage = value; }
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageLayout BackgroundImageLayout { get => base.BackgroundImageLayout; private set => base.BackgroundImageLayout = value; }
        /// <summary>
        /// Each assignment swaps the text brush and repaints; the layout is not recomputed.
        /// </summary>
        public EstadoLabel Estado
        {
            get { return _estado; }
            set
            {
                _estado = value;
                setForeColor();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Always),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => base.Text;
            set
            {
                // Equal values are skipped. _text is kept in step with base.Text because
                // ajustaElementos measures it and OnPaint draws it.
                if (value != _text)
                {
                    base.Text = value;
                    _text = value;
                    ajustaElementos();
                }
            }
        }
        public TamanoLetra TamanoLetra
        {
            get { return _tamanoLetra; }
            set
            {
                // The font is replaced and the layout rerun only when the size really changes; a
                // later theme change applies Theme.GetFuente again for the stored size.
                if (_tamanoLetra != value)
                {
                    _tamanoLetra = value;
                    Font = Theme.GetFuente(_tamanoLetra);
                    ajustaElementos();
                }
            }
        }
        [EditorBrowsable(EditorBrowsableState.Always),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         Editor(typeof(SvgPicker), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual SvgFile Svg
        {
            get { return _svg; }
            set
            {
                if (_svg != value)
                {
                    _svg = value;
                    // The SVG is always rendered at 24x24, and OnPaint scales it up when a taller
                    // font makes the image square larger.
                    Size requestedSize = new Size(24, 24);
                    if (_svg == null)
                    {
                        _image = null;
                    }
                    else
                    {
                        _image = SvgTools.GetImagen(value, requestedSize);
                    }

                    // Recomputes the layout so that the text moves to the right of the new image,
                    // or back to the left edge when the SVG is cleared.
                    ajustaElementos();
                }
            }
        }
    }
}
