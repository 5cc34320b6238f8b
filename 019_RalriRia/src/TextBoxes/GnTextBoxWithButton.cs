/*
 * A themed text input that wraps an inner TextBox, draws a label above it, a coloured underline
 * below it and, when an SVG is set, a clickable icon button to its right. AjustaControles is the
 * single layout routine: setTheme and the Svg, Label, Padding and TamanoLetra setters all end in
 * it, and OnResize calls it as well. It places the inner box from the padding and label height,
 * sets the control's own height to fit, and computes the button hit area and icon area that the
 * mouse handlers and OnPaint read. Painting is split between OnPaintBackground (fill and
 * underline) and OnPaint (label, hover circle and icon). Key, focus and text events from the inner
 * box are forwarded so the control behaves as one input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.Temas;
using Svg;
using Svg.Pathing;

namespace RalriRia.TextBoxes
{
    public partial class GnTextBoxWithButton : UserControl, INotifyPropertyChanged
    {
        //Ancho del subrayado
        private const int _underlineWidth = 2;

        /// <summary>
        /// Target size computed by AjustaControles: the current width, with a height that ends 2
        /// pixels below the inner box.
        /// </summary>
        private Size _size;
        /// <summary>
        /// Own padding, kept apart from base.Padding and used only by AjustaControles and OnPaint
        /// to inset the inner box and the label.
        /// </summary>
        private Padding _padding = new Padding(3, 3, 3, 3);
        private string _placeHolderText;
        private bool _requerido = false;
        private bool _soloNumeros = false;
        private string _label = null;
        /// <summary>
        /// Vertical space taken by the label: 2 with no label, otherwise the font height plus 4.
        /// </summary>
        private int _altoLabel = 0;
        /// <summary>
        /// Size step: when it is not Normal, its integer value is added to the theme font size in
        /// setTheme and the font turns bold.
        /// </summary>
        private TamanoLetra _aumento = TamanoLetra.Normal;
        private Font _fontLabel;
        private Font _fontLabelFocused;
        private Brush _brushLabel;
        private Brush _brushLabelFocused;
        /// <summary>
        /// Hit area for hover and click, and the area filled by the hover circle. It covers the
        /// space right of the inner box, inset by 3 pixels.
        /// </summary>
        private Rectangle _botonRect;
        /// <summary>
        /// Square area where the rasterised SVG is drawn. Its side equals the inner box height.
        /// </summary>
        private Rectangle _imagenBotonRect;
        /// <summary>
        /// Bitmap rendered from _svg. The Svg setter clears it so that the next layout renders the
        /// new file.
        /// </summary>
        private Image _imagen = null;
        private SvgFile _svg = null;
        /// <summary>
        /// Set while AjustaControles runs, so the Size change it makes does not run layout again
        /// through OnResize.
        /// </summary>
        private bool _ajustando = false;
        /// <summary>
        /// Last hover state. Repaint happens only when this flips, not on every mouse move.
        /// </summary>
        private bool _mouseOverButton = false;


        public event EventHandler ButtonClick;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised from the inner box's TextChanged with this control as sender and a
        /// PropertyChangedEventArgs naming "Text" as its args.
        /// </summary>
        public event EventHandler TextChanged;


        /// <summary>
        /// InitializeComponent must run first because it creates textBox1, which the handlers below
        /// attach to. setTheme runs last so fonts, brushes and layout exist before the first paint.
        /// </summary>
        public GnTextBoxWithButton()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = false;
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // Theme.ThemeChanged is static, so the handler is removed on Disposed. Without that,
            // the static event would keep a reference to this control and call into it after
            // disposal.
            Theme.ThemeChanged += Theme_ThemeChanged;
            Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
            textBox1.TextChanged += textBox1_TextChanged;
            // Forwards inner focus changes so the placeholder logic in OnGotFocus and OnLostFocus
            // runs when the user clicks into the text itself.
            textBox1.GotFocus += (s, e) => this.OnGotFocus(e);
            textBox1.LostFocus += (s, e) => this.OnLostFocus(e);
            textBox1.KeyUp += textBox1_KeyUp;
            textBox1.KeyPress += textBox1_KeyPress;
            setTheme();
        }


        ~GnTextBoxWithButton()
        {
            textBox1.TextChanged -= textBox1_TextChanged;
        }

        #region PROPIEDADES PERSONALIZADAS
        [Editor(typeof(SvgPicker), typeof(UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual SvgFile Svg
        {
            get
            {
                return _svg;
            }
            set
            {
                // Setting _imagen to null makes the size check in AjustaControles render the new
                // SVG. Passing null removes the space reserved for the button on the next layout.
                if (_svg != value)
                {
                    _svg = value;
                    _imagen = null;
                    AjustaControles();
                }
            }
        }

        /// <summary>
        /// Read only in textBox1_KeyPress, so it filters characters as they are typed.
        /// </summary>
        public bool SoloNumeros
        {
            get
            {
                return _soloNumeros;
            }
            set
            {
                _soloNumeros = value;
            }
        }

        /// <summary>
        /// Changing the size step changes the font, and with it the height of the inner box and the
        /// control.
        /// </summary>
        public TamanoLetra TamanoLetra
        {
            get
            {
                return _aumento;
            }
            set
            {
                _aumento = value;
                setTheme();
                this.OnResize(new EventArgs());
            }
        }

        /// <summary>
        /// The placeholder is real text: OnLostFocus writes it into Text when the box is blank, and
        /// OnGotFocus clears it. Until then, Text and ToString return the placeholder string.
        /// </summary>
        public string PlaceHolderText
        {
            get
            {
                return _placeHolderText;
            }
            set
            {
                _placeHolderText = value;
            }
        }

        /// <summary>
        /// Repaints because the underline turns to the required colour only when this is set, the
        /// text is empty and nothing has focus.
        /// </summary>
        public bool Requerido
        {
            get
            {
                return _requerido;
            }
            set
            {
                if (_requerido != value)
                {
                    _requerido = value;
                    this.Invalidate();
                }

            }
        }

        /// <summary>
        /// An empty or null label removes its space, so setting it reruns layout and changes the
        /// control height.
        /// </summary>
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                if (_label != value)
                {
                    _label = value;
                    AjustaControles();
                }

            }
        }

        /// <summary>
        /// This property and the ones below up to HideSelection read and write the inner TextBox
        /// directly.
        /// </summary>
        public char PasswordChar
        {
            get
            {
                return textBox1.PasswordChar;
            }
            set
            {
                textBox1.PasswordChar = value;
            }
        }

        public int MaxLength
        {
            get
            {
                return textBox1.MaxLength;
            }
            set
            {
                textBox1.MaxLength = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return textBox1.ReadOnly;
            }
            set
            {
                textBox1.ReadOnly = value;
            }
        }

        public int SelectionStart
        {
            get
            {
                return textBox1.SelectionStart;
            }
            set
            {
                textBox1.SelectionStart = value;
            }
        }

        public int SelectionLength
        {
            get
            {
                return textBox1.SelectionLength;
            }
            set
            {
                textBox1.SelectionLength = value;
            }
        }

        public int TextLength
        {
            get
            {
                return textBox1.TextLength;
            }
        }

        public HorizontalAlignment TextAlign
        {
            get
            {
                return textBox1.TextAlign;
            }
            set
            {
                textBox1.TextAlign = value;
            }
        }

        public ScrollBars ScrollBars
        {
            get
            {
                return textBox1.ScrollBars;
            }
            set
            {
                textBox1.ScrollBars = value;
            }
        }

        public bool AcceptsReturn
        {
            get
            {
                return textBox1.AcceptsReturn;
            }
            set
            {
                textBox1.AcceptsReturn = value;
            }
        }

        public bool HideSelection
        {
            get
            {
                return textBox1.HideSelection;
            }
            set
            {
                textBox1.HideSelection = value;
            }
        }
        #endregion

        #region Subscripción de eventos

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        #endregion

        #region EVENTOS DEL CONTROL

        /// <summary>
        /// Control characters such as backspace pass, so digits can still be deleted. e.Handled
        /// blocks any other key, and the event is then forwarded with that flag already set.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_soloNumeros)
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            this.OnKeyPress(e);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

            if (TextChanged != null)
            {
                TextChanged(this, new PropertyChangedEventArgs("Text"));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public new string Text
        {
            get
            {
                return textBox1.Text;
            }
            set
            {
                textBox1.Text = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(false)]
        [Browsable(true)]
        public new Padding Padding
        {
            get
            {
                return _padding;
            }
            set
            {
                _padding = value;
                AjustaControles();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(false)]
        [Browsable(false)]
        public new Padding Margin
        {
            get
            {
                return base.Margin;
            }
            private set
            {
                base.Margin = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            private set
            {
                base.BackColor = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(false)]
        [Browsable(false)]
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            private set
            {
                base.Font = value;
            }
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnKeyUp(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // AjustaControles assigns this.Size, which raises a resize. The guard stops that
            // nested call from running layout again.
            if (_ajustando) return;

            AjustaControles();
        }


        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // For example, with placeholder "Buscar" and that text in the box, focusing the
            // control empties it. Text the user typed stays as it is.
            if (_placeHolderText != null)
            {
                if (this.Text == _placeHolderText)
                {
                    this.Text = "";
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The button area lies outside textBox1, so mouse events there reach the UserControl
            // itself.
            bool _mouseOver = _botonRect.Contains(e.Location);
            if (_mouseOver != _mouseOverButton)
            {
                _mouseOverButton = _mouseOver;
                this.Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_mouseOverButton)
            {
                _mouseOverButton = false;
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Fires on a release inside the button area, whether or not the press started there.
            if (_botonRect.Contains(e.Location))
            {
                ButtonClick?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (_placeHolderText != null)
            {
                // Whitespace-only text counts as blank, so it is replaced by the placeholder.
                if (string.IsNullOrWhiteSpace(this.Text))
                {
                    this.Text = _placeHolderText;
                }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Clearing to the page background first leaves the corners outside the rounded top
            // path in that colour.
            pevent.Graphics.Clear(Theme.Tema.PrimaryBackgroundColor.BeginColor);

            Rectangle rec = ClientRectangle;
            GraphicsPath rpath = GnGraphics.GetRoundPathTop(rec);
            Brush brocha = new SolidBrush(Theme.Tema.GnTextBoxBackgroundColor);
            pevent.Graphics.FillPath(brocha, rpath);
            Brush brocha2;
            if (this.Focused || textBox1.Focused)
            {
                brocha2 = new SolidBrush(Theme.Tema.GnTextBoxFocusedLineColor);
            }
            else
            {
                if (_requerido && string.IsNullOrEmpty(textBox1.Text))
                {
                    brocha2 = new SolidBrush(Theme.Tema.GnTextBoxRequiredLineColor);
                }
                else
                {
                    brocha2 = new SolidBrush(Theme.Tema.GnTextBoxLineColor);
                }
            }

            // A strip _underlineWidth high along the bottom edge. For a control 33 pixels high, it
            // covers rows 31 and 32.
            rec = new Rectangle(0, this.Height - _underlineWidth, this.Width, _underlineWidth);
            pevent.Graphics.FillRectangle(brocha2, rec);
            // The brushes and the path are created on every paint, so they are disposed here.
            brocha2.Dispose();
            brocha.Dispose();
            rpath.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (!string.IsNullOrEmpty(_label))
            {
                if (this.Focused || textBox1.Focused)
                {
                    // Label at the top-left padding corner, drawn bold and in the focused colour
                    // while either this control or the inner box has focus.
                    e.Graphics.DrawString(_label, _fontLabelFocused, _brushLabelFocused, new Point(_padding.Left, _padding.Top));
                }
                else
                {
                    e.Graphics.DrawString(_label, _fontLabel, _brushLabel, new Point(_padding.Left, _padding.Top));
                }
            }
            if (_mouseOverButton)
            {
                // The hover circle reuses the focused-label brush, so it follows that theme
                // colour.
                e.Graphics.FillEllipse(_brushLabelFocused, _botonRect);
            }
            if (_imagen != null)
            {
                e.Graphics.DrawImage(this._imagen, this._imagenBotonRect);
            }
        }

        /// <summary>
        /// Leave and Enter repaint so the underline and label pick up their focused or unfocused
        /// style.
        /// </summary>
        private void _Leave(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        private void _Enter(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        #endregion EVENTOS DEL CONTROL

        private void setTheme()
        {
            // Both label fonts are built from the theme window font before the size step replaces
            // this.Font, so a larger TamanoLetra enlarges the input text but not the label.
            this.Font = Theme.GetWindowFont();
            // The label is 2 points below the theme size, with the size cast to int.
            _fontLabel = new Font(this.Font.FontFamily, (int)Theme.FontSize - 2);
            _brushLabel = new SolidBrush(Theme.Tema.GnTextBoxLabelColor);
            _fontLabelFocused = new Font(this.Font, FontStyle.Bold);
            _brushLabelFocused = new SolidBrush(Theme.Tema.GnTextBoxFocusedLabelColor);

            if (_aumento != TamanoLetra.Normal)
            {
                this.Font = new Font(Theme.Tema.FontName, (int)Theme.FontSize + (int)_aumento, FontStyle.Bold);
            }

            // The inner box gets the final font, so its height and the layout follow the size
            // step.
            textBox1.Font = this.Font;
            this.BackColor = Theme.Tema.GnTextBoxBackgroundColor;
            textBox1.BackColor = Theme.Tema.GnTextBoxBackgroundColor;
            textBox1.ForeColor = Theme.Tema.GnTextBoxForeColor;

            AjustaControles();

        }

        /// <summary>
        /// Worked case with the default 3-pixel padding, a 13-pixel font height, no label, an SVG
        /// set, width 284, and an inner box that keeps the height it is given. The box sits at top
        /// 3 with height 19 and width 284−6−38=240, so its right edge is 243. The control height
        /// becomes 24. The button area is then (246, 6, 35, 12) and the icon area is (254, 3, 19,
        /// 19).
        /// </summary>
        private void AjustaControles()
        {
            _ajustando = true;
            _altoLabel = 2;
            if (!string.IsNullOrEmpty(_label))
            {
                _altoLabel = this.Font.Height + 2 + 2;
            }

            this.textBox1.Left = _padding.Left;
            // With a label, the box moves down by the label height: a 13-pixel font gives 17, so
            // the top is 20.
            this.textBox1.Top = string.IsNullOrEmpty(_label) ? _padding.Top : (_padding.Top + _altoLabel);
            this.textBox1.Height = this.Font.Height + _padding.Top + _padding.Bottom;
            if (_svg != null)
            {
                this.textBox1.Width = this.Width - _padding.Left - _padding.Right - (2 * this.textBox1.Height); //Reservo un botón cuadrado justo a la derecha del cuadro de texto
            }
            else
            {
                this.textBox1.Width = this.Width - _padding.Left - _padding.Right;
            }
            // Only the height is derived. The width stays whatever the parent or designer gave.
            this._size = new Size(this.Width, this.textBox1.Bottom + 2);
            if (this.Size != _size) { this.Size = _size; }
            // The rectangle uses this.Height after the resize above, so it matches the new height.
            this._botonRect = new Rectangle(this.textBox1.Right + 3, _padding.Top + 3, this.Width - this.textBox1.Right - 6, this.Height - _padding.Top - _padding.Bottom - 6);
            // The icon is a square with the inner box height, centred horizontally in the space
            // right of the box and vertically in the new height.
            this._imagenBotonRect = new Rectangle(this.textBox1.Right + (this.Width - this.textBox1.Right) / 2 - this.textBox1.Height / 2, _size.Height / 2 - this.textBox1.Height / 2, this.textBox1.Height, this.textBox1.Height);
            //Nos aseguramos de que la imagen esté ajustada a los límites establecidos.
            if (this._imagen == null || this._imagen.Size != this._imagenBotonRect.Size)
            {
                // The SVG is rasterised at the icon rectangle's size and only re-rendered when
                // there is no image yet or that size has changed, so relayouts that keep the size
                // reuse the bitmap.
                if (_svg != null)
                {
                    _imagen = SvgTools.GetImagen(_svg, this._imagenBotonRect.Size);
                }
            }
            // The guard is cleared before the repaint request, so later resizes from outside run
            // layout again.
            _ajustando = false;
            this.Invalidate();
        }

        /// <summary>
        /// Returns the inner box text, which may be the placeholder string.
        /// </summary>
        public override string ToString()
        {
            return this.textBox1.Text;
        }
    }
}
