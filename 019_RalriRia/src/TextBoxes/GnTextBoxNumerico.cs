/*
 * A WinForms user control for entering whole numbers: it hosts a borderless TextBox and draws its
 * own label, rounded background, state-coloured underline and optional minus/plus buttons. Typed
 * characters are filtered in KeyPress so the text stays an Int32. TextChanged then reverts text
 * that will not parse, caps it at Maximo, remembers the last good text and raises ValueChanged,
 * while Leave turns an emptied box back into zero kept within the limits. Fonts and colours come
 * from the static Theme and are reapplied on its ThemeChanged event. Every layout change goes
 * through AjustaControles, which fixes the control height that SetBoundsCore then enforces.
 */
using RalriRia.Clases;
using RalriRia.ShowControl;
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static RalriRia.TextBoxes.GnTextBox;

namespace RalriRia.TextBoxes
{
    /// <summary>
    /// Control para numeros enteros
    /// </summary>
    public class GnTextBoxNumerico : UserControl, INotifyPropertyChanged
    {
        #region campos
        /// <summary>
        /// Set when the inner box is entered and cleared by the next mouse-up there. A click that
        /// brings focus therefore still ends with all the text selected, while later clicks place
        /// the caret normally.
        /// </summary>
        private bool _entrando = false;
        /// <summary>
        /// Height in pixels of the underline painted along the bottom edge; AjustaControles adds
        /// the same 2 pixels below the text box.
        /// </summary>
        private const int _underlineWidth = 2;
        /// <summary>
        /// Height the control must keep, computed by AjustaControles; it stays zero (no pinning)
        /// until the first layout.
        /// </summary>
        private Size _size;
        private string _placeHolderText;
        private bool _requerido;
        private bool _quitarCero;
        private string _label;
        /// <summary>
        /// Vertical space taken by the label: font height plus 4 when a label is set, otherwise 2.
        /// It is also the top of both button rectangles.
        /// </summary>
        private int _altoLabel;
        private Font _fontLabel;
        private Font _fontLabelFocused;
        private Brush _brushLabel;
        private Brush _brushLabelFocused;
        private bool _showButtons;
        private Rectangle _minusButtonRect;
        private Rectangle _plusButtonRect;
        private Image _minusButtonImagen;
        private Image _plusButtonImagen;
        private ColorTextoEnum _colorTexto;
        /// <summary>
        /// Backing field for the Enabled property declared with new; it starts false and drives the
        /// underline colour in OnPaintBackground.
        /// </summary>
        private bool _enabled;
        private IContainer components;
        private TextBox textBox1;
        private Padding _padding = new Padding(3, 3, 3, 3);
        /// <summary>
        /// Default limits span the whole Int32 range, so only the Int32 parse check in KeyPress
        /// limits typing until Maximo or Minimo is set.
        /// </summary>
        private int _maximo = int.MaxValue;
        private int _minimo = int.MinValue;
        /// <summary>
        /// While true, KeyPress lets through only digits and control characters, so a minus sign
        /// cannot be typed; negative values arrive through Value or the minus button.
        /// </summary>
        private bool _soloNumeros = true;
        /// <summary>
        /// Last text that parsed as an Int32; TextChanged puts it back when the text stops parsing,
        /// for example after pasting letters.
        /// </summary>
        private string _ultimoTexto = "0";
        #endregion campos
        #region eventos
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised by TextChanged after each non-empty text that parses, including text written by
        /// the Value setter, the buttons and Leave.
        /// </summary>
        public event EventHandler ValueChanged;
        #endregion eventos
        /// <summary>
        /// Handlers are attached before Text is set to "0", so that first assignment already runs
        /// TextChanged and records "0" as the last good text. setTheme comes last because it needs
        /// textBox1 from InitializeComponent.
        /// </summary>
        public GnTextBoxNumerico()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = false;
            this.Margin = new Padding(3, 3, 3, 3);
            // ThemeChanged is a static event, so the control stays referenced by it until Dispose
            // unsubscribes.
            Clases.Theme.ThemeChanged += Theme_ThemeChanged;
            textBox1.TextChanged += TextBox1_TextChanged;
            textBox1.KeyUp += TextBox1_KeyUp;
            textBox1.KeyPress += TextBox1_KeyPress;
            textBox1.Enter += TextBox1_Enter;
            textBox1.MouseUp += TextBox1_MouseUp;
            textBox1.Multiline = false;
            textBox1.TextAlign = HorizontalAlignment.Right;
            textBox1.Text = "0";
            setTheme();
        }

        ~GnTextBoxNumerico()
        {
            textBox1.TextChanged -= TextBox1_TextChanged;
        }
        #region propiedades
        /// <summary>
        /// Enabled is declared with new, so it switches only the inner text box and repaints;
        /// base.Enabled is left as it is.
        /// </summary>
        public new bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    textBox1.Enabled = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Tamaño del texto
        /// </summary>
        private TamanoLetra _aumento = TamanoLetra.Normal;
        /// <summary>
        /// Color del texto
        /// </summary>
        [Category("Color del texto"), Browsable(true), Description("Colores disponibles: ")]
        public ColorTextoEnum ColorTexto
        {
            get { return _colorTexto; }
            // Reapplies the whole theme, which rebuilds fonts and brushes and redoes the layout,
            // not just the text colour.
            set
            {
                _colorTexto = value;
                setTheme();
            }
        }

        /// <summary>
        /// With buttons, AjustaControles narrows the text box and leaves a square at each side
        /// whose side equals the text box height.
        /// </summary>
        [Category("Diseño"), Browsable(true), Description("Mostrar botones para modificar el valor del control."), DefaultValue(false)]
        public bool MostrarBotones
        {
            get { return _showButtons; }
            set
            {
                if (value != _showButtons)
                {
                    _showButtons = value;
                    AjustaControles();
                }
            }
        }

        /// <summary>
        /// Tamaño del texto
        /// </summary>
        [Category("Diseño"), Browsable(true), Description("Tamaño del texto: "), DefaultValue(0)]
        public TamanoLetra TamanoLetra
        {
            get { return _aumento; }
            // The member's numeric value is added to the theme font size in points, and a bold
            // font is used; Normal keeps the plain window font.
            set
            {
                _aumento = value;
                this.setTheme();
                this.OnResize(EventArgs.Empty);
            }
        }
        /// <summary>
        /// indica si el control es obligatorio
        /// </summary>
        [Category("Comportamiento"), Browsable(true), Description("El control resalta el borde cuando está en blanco"), DefaultValue(false)]
        public bool Requerido
        {
            // Required only changes painting: the underline turns to the required colour when the
            // box is empty and not focused.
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
        /// indica si hay que eliminar el cero al entrar en el control
        /// </summary>
        [Category("Comportamiento"), Browsable(true), Description("Quita el cero al entrar en el control, pero si no se indica otro valor, lo pone a cero, cuando se sale del control."), DefaultValue(false)]
        public bool QuitarCero
        {
            // Read by TextBox1_Enter; the zero is put back by _Leave.
            get
            {
                return _quitarCero;
            }
            set
            {
                _quitarCero = value;
            }
        }
        [Category("Diseño"), Browsable(true), Description("Etiqueta para el control"), DefaultValue("")]
        public String Label
        {
            // A non-empty label pushes the text box down by the label height, so the control grows
            // taller.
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

        #region funciones textbox
        [Category("(Funciones)"), Description("Carácter que se mostrará como máscara en lugar del carácter real"), DefaultValue("")]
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

        /// <summary>
        /// Limits the number of characters independently of the Int32 check done in KeyPress.
        /// </summary>
        [Category("(Funciones)"), Description("Longitud máxima de la entrada de texto")]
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

        [Category("(Funciones)"), Description("Obtiene o establece un valor que indica si el GnTextBox es de solo lectura."), DefaultValue(false)]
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
        [Category("(Funciones)"), Description("Obtiene o establece la posición inicial del texto en la caja de texto.")]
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

        [Category("(Funciones)"), Description("Obtiene o establece el número de caracteres seleccionados en el control.")]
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

        [Category("(Funciones)"), Description("Obtiene la longitud del texto en el control.")]
        public int TextLength
        {
            get
            {
                return textBox1.TextLength;
            }
        }

        [Category("(Funciones)"), Description("Indica si el GnTextBox acepta las teclas de retorno.")]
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

        [Category("(Funciones)"), Description("Obtiene o establece un valor que indica si el texto seleccionado en el control permanece resaltado cuando el control pierde el foco.")]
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

        [Category("(Funciones)"), Description("Especifica el valor numerico maximo que se puede introducir"), DefaultValue(2147483647)]
        public int Maximo
        {
            get
            {
                return _maximo;
            }
            // Lowering the maximum below the current number rewrites the text through Value, which
            // clamps it. Raising the maximum leaves the text as it is.
            set
            {
                if (_maximo != value)
                {
                    _maximo = value;
                    if (Value > _maximo)
                    {
                        Value = _maximo;
                    }
                    this.Invalidate();
                }
            }
        }
        [Category("(Funciones)"), Description("Especifica el valor numérico mínimo que se puede introducir"), DefaultValue(-2147483648)]
        public int Minimo
        {
            get
            {
                return _minimo;
            }
            // Same as Maximo: a minimum raised above the current number pulls the text up to it
            // through Value.
            set
            {
                if (_minimo != value)
                {
                    _minimo = value;
                    if (Value < _minimo)
                    {
                        Value = _minimo;
                    }
                    this.Invalidate();
                }
            }
        }

        [Category("(Funciones)"), Browsable(true), Description("Alineación del texto en el cuadro de texto"), DefaultValue(HorizontalAlignment.Right)]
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
        #endregion funciones textbox
        #region propiedades no visibles
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Bindable(false)]
        public new Padding Padding
        {
            get { return _padding; }
            set
            {
                _padding = value;
                this.AjustaControles();
            }
        }
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Bindable(false)]
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            private set { base.ForeColor = value; }
        }

        [Category("Data"), Browsable(true), Bindable(true, BindingDirection.TwoWay), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Valor "), DefaultValue(0)]
        public int Value
        {
            get
            {
                // A box emptied while editing reads as the value it gets on leaving. Otherwise
                // Value reads the text directly, so it throws if the text is not a valid Int32.
                if (String.IsNullOrEmpty(this.textBox1.Text))
                {
                    // Example: Minimo 5, Maximo 10 gives Max(0,5)=5, then Min(5,10)=5; Minimo -10,
                    // Maximo -3 gives 0, then -3.
                    return Math.Min(Math.Max(0, _minimo), _maximo);
                }
                return Convert.ToInt32(this.textBox1.Text);
            }
            // The minimum is applied first and the maximum second, so if Minimo exceeds Maximo the
            // result is Maximo. Example: limits 5..10, assigning 12 writes "10" and assigning 3
            // writes "5". While the box is empty, the assignment is not written.
            set
            {

                if (value < _minimo)
                {
                    value = _minimo;
                }
                if (value > _maximo)
                {
                    value = _maximo;
                }
                if (!String.IsNullOrEmpty(this.textBox1.Text))
                {
                    this.textBox1.Text = value.ToString();
                }
            }
        }

        /// <summary>
        /// Margin, BackColor and Font are redeclared with private setters and hidden from the
        /// designer, so only the control itself changes them.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Bindable(false)]
        public new Padding Margin
        {
            get { return base.Margin; }
            private set { base.Margin = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Bindable(false)]
        public new Color BackColor
        {
            get { return base.BackColor; }
            private set { base.BackColor = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Bindable(false)]
        public new Font Font
        {
            get { return base.Font; }
            private set { base.Font = value; }
        }
        #endregion propiedades no visibles
        #endregion propiedades

        #region eventos
        /// <summary>
        /// Reapplies fonts, colours and layout whenever the global theme changes.
        /// </summary>
        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_soloNumeros)
            {
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
            }
            try
            {
                if (!char.IsControl(e.KeyChar))
                {
                    // The typed character is inserted at the caret, replacing any selection, and
                    // the result must still parse as an Int32. Keys that would push the number past
                    // Int32 limits are swallowed here, before Maximo is ever checked. Control
                    // characters such as backspace always pass.
                    string resultado = textBox1.Text.Remove(textBox1.SelectionStart, textBox1.SelectionLength).Insert(textBox1.SelectionStart, e.KeyChar.ToString());
                    // Convert.ToInt32 throws for text that does not parse or overflows, and the
                    // catch swallows the key. Example: with text "2147483647" and the caret at the
                    // end, typing "0" gives "21474836470", which overflows. A leading zero such as
                    // "05" still parses and is accepted.
                    Convert.ToInt32(resultado);
                }
            }
            catch
            {
                e.Handled = true;
                return;
            }
            // Accepted keys are passed on with the same event arguments, so handlers of this
            // control see them and can still set Handled to stop the character.
            this.OnKeyPress(e);
        }
        private void TextBox1_Enter(object sender, EventArgs e)
        {
            // With QuitarCero, a lone "0" is cleared on entry. The box stays empty until the
            // control is left, when an empty box is set back to zero (kept within Minimo and
            // Maximo).
            if (textBox1.Text == "0" && QuitarCero)
            {
                textBox1.Text = "";
            }
            // SelectAll makes the next typed digit replace the whole number; the flag set next
            // keeps that selection through the focusing click.
            textBox1.SelectAll();
            _entrando = true;
        }
        private void TextBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (_entrando)
            {
                textBox1.SelectAll();
            }
            _entrando = false;
        }

        private void TextBox1_TextChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox1.Text))
            {
                // An emptied box stays empty while editing; it is set to zero (kept within Minimo
                // and Maximo) when the control is left.
                return;
            }
            int valor;
            if (!int.TryParse(textBox1.Text, out valor))
            {
                // Setting Text here runs this handler again with the restored text, which parses
                // and finishes normally.
                textBox1.Text = _ultimoTexto;
                return;
            }
            // Example: Maximo 100 and text "150" shows the warning and writes "100". That write
            // runs this handler again, which records "100" and raises ValueChanged before this
            // outer call does the same.
            if (valor > _maximo)
            {
                ShowWarning.Show($"El valor {textBox1.Text} no puede ser mayor a {_maximo}");
                textBox1.Text = _maximo.ToString();
            }
            _ultimoTexto = textBox1.Text;
            ValueChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
        }
        private void TextBox1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Forwards the inner box's KeyUp so subscribers of this control receive it.
            this.OnKeyUp(e);
        }


        /// <summary>
        /// Every resize, including the one caused by setting Size inside AjustaControles, relays
        /// out the children.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            AjustaControles();
        }
        /// <summary>
        /// The height a container asks for becomes the content height, so the two don't fight over
        /// it (endlessly under Mono).
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (_size.Height > 0) height = _size.Height;
            base.SetBoundsCore(x, y, width, height, specified);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (this._placeHolderText != null)
            {
                if (this.Text == this._placeHolderText)
                {
                    this.Text = "";
                }
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (this._placeHolderText != null)
            {
                if (string.IsNullOrWhiteSpace(this.Text))
                {
                    this.Text = this._placeHolderText;
                }
            }
            if (Convert.ToInt32(textBox1.Text) > _maximo)
            {
                ShowWarning.Show($"El valor {textBox1.Text} no puede ser mayor a {_maximo}");
            }
        }

        /// <summary>
        /// Runs on every paint: it clears with the primary background, fills the rounded-top shape
        /// and draws the underline. The underline colour is chosen in order: disabled, then
        /// focused, then required and empty, then normal. The brushes and path are created per
        /// paint and disposed at the end.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            pevent.Graphics.Clear(Theme.Tema.PrimaryBackgroundColor.BeginColor);
            Rectangle r = ClientRectangle;
            var path = GnGraphics.GetRoundPathTop(r);
            Brush bkg = new SolidBrush(Theme.Tema.GnTextBoxBackgroundColor);
            pevent.Graphics.FillPath(bkg, path);
            Brush pen;
            if (!_enabled)
            {
                pen = new SolidBrush(Theme.Tema.GnTextBoxLineColor);
            }
            else if (this.Focused || textBox1.Focused)
            {
                pen = new SolidBrush(Theme.Tema.GnTextBoxFocusedLineColor);
            }
            else if (_requerido && String.IsNullOrEmpty(textBox1.Text))
            {
                pen = new SolidBrush(Theme.Tema.GnTextBoxRequiredLineColor);
            }
            else
            {
                pen = new SolidBrush(Theme.Tema.GnTextBoxLineColor);
            }
            r = new Rectangle(0,
              base.Height - _underlineWidth,
              base.Width,
              _underlineWidth);
            pevent.Graphics.FillRectangle(pen, r);
            pen.Dispose();
            bkg.Dispose();
            path.Dispose();
        }
        /// <summary>
        /// The label sits at the padding corner and uses the bold focused font and colour while
        /// either this control or the inner box has focus. The button images are drawn only when
        /// MostrarBotones is on.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!String.IsNullOrEmpty(_label))
            {
                if (this.Focused || textBox1.Focused)
                {
                    e.Graphics.DrawString(_label, _fontLabelFocused, _brushLabelFocused, new Point(_padding.Left, _padding.Top));
                }
                else
                {
                    e.Graphics.DrawString(_label, _fontLabel, _brushLabel, new Point(_padding.Left, _padding.Top));
                }
            }
            if (_showButtons)
            {
                if (_minusButtonImagen != null)
                {
                    e.Graphics.DrawImage(_minusButtonImagen, _minusButtonRect);
                }
                if (_plusButtonImagen != null)
                {
                    e.Graphics.DrawImage(_plusButtonImagen, _plusButtonRect);
                }
            }
        }
        /// <summary>
        /// An emptied box (for example after QuitarCero cleared it) gets zero kept within the
        /// limits; that write runs TextChanged and raises ValueChanged. Invalidate repaints the
        /// underline and label in their unfocused colours.
        /// </summary>
        private void _Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(textBox1.Text))
            {
                textBox1.Text = Math.Min(Math.Max(0, _minimo), _maximo).ToString();
            }
            Invalidate();
        }

        /// <summary>
        /// Repaint so the underline and label switch to their focused colours.
        /// </summary>
        private void _Enter(object sender, EventArgs e)
        {
            Invalidate();
        }
        /// <summary>
        /// Clicks over the drawn buttons reach this control, not the inner box, because the text
        /// box sits between the two button rectangles. Each step goes through the Value getter and
        /// setter, so the text changes and ValueChanged fires. The guards stop at Minimo and
        /// Maximo.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (MostrarBotones)
            {
                if (_minusButtonRect.Contains(e.Location))
                {
                    if (this.Value > _minimo)
                    {
                        this.Value--;
                    }
                }
                if (_plusButtonRect.Contains(e.Location))
                {
                    if (this.Value < _maximo)
                    {
                        this.Value++;
                    }
                }
            }
        }
        #endregion eventos
        /// <summary>
        /// Label fonts are built from the window font before TamanoLetra may replace base.Font, so
        /// labels keep the theme size. The normal label is 2 points smaller, and the focused one is
        /// bold. New Font and brush objects are created on each call.
        /// </summary>
        private void setTheme()
        {
            base.Font = Theme.GetWindowFont();
            _fontLabel = new Font(Font.FontFamily, (float)Theme.FontSize - 2);
            _brushLabel = new SolidBrush(Theme.Tema.GnTextBoxLabelColor);
            _fontLabelFocused = new Font(Font, FontStyle.Bold);
            _brushLabelFocused = new SolidBrush(Theme.Tema.GnTextBoxFocusedLabelColor);
            if (_aumento != TamanoLetra.Normal)
            {
                base.Font = new Font(Theme.Tema.FontName, ((float)Theme.FontSize) + (float)_aumento, FontStyle.Bold);
            }
            textBox1.Font = base.Font;
            BackColor = Theme.Tema.GnTextBoxBackgroundColor;
            textBox1.BackColor = Theme.Tema.GnTextBoxBackgroundColor;
            setColorTexto();
            AjustaControles();
        }
        private void setColorTexto()
        {
            // Unknown enum values leave the current text colour as it is.
            switch (_colorTexto)
            {
                case ColorTextoEnum.Normal:
                    textBox1.ForeColor = Theme.Tema.GnTextBoxForeColor;
                    break;
                case ColorTextoEnum.Ok:
                    textBox1.ForeColor = Theme.Tema.GnTextBoxOkColor;
                    break;
                case ColorTextoEnum.Aviso:
                    textBox1.ForeColor = Theme.Tema.GnTextBoxWarningColor;
                    break;
                case ColorTextoEnum.Fallo:
                    textBox1.ForeColor = Theme.Tema.GnTextBoxFailColor;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Example without buttons: padding 3, font height 15, label set gives _altoLabel 19, text
        /// box Top 22, Left 3 and Width equal to the control width minus 6. The control height
        /// becomes textBox1.Bottom plus 2.
        /// </summary>
        private void AjustaControles()
        {
            if (!String.IsNullOrEmpty(_label))
            {
                _altoLabel = Font.Height + 2 + 2;
            }
            else
            {
                _altoLabel = 2;
            }
            textBox1.Top = String.IsNullOrEmpty(_label) ? _padding.Top : _padding.Top + _altoLabel;
            if (_showButtons)
            {
                textBox1.Left = textBox1.Height + _padding.Left + 5;
                // Example with buttons: width 200 and text box height 21 give Left 29 and Width
                // 142, ending at 171. The minus square spans 3 to 24 and the plus square 176 to
                // 197, leaving 5 pixels on each side of the text box.
                textBox1.Width = this.Width - _padding.Left - _padding.Right - 2 * textBox1.Height - 10;
            }
            else
            {
                textBox1.Left = _padding.Left;
                textBox1.Width = this.Width - _padding.Left - _padding.Right;
                textBox1.Height = Font.Height + _padding.Top + _padding.Bottom;
            }
            _size = new Size(this.Width, textBox1.Bottom + 2);
            // Setting Size passes through SetBoundsCore and may run OnResize, which calls this
            // method again. The recursion ends once the size no longer changes.
            Size = _size;
            _minusButtonRect = new Rectangle(_padding.Left, _altoLabel, textBox1.Height, textBox1.Height);
            _plusButtonRect = new Rectangle(this.Width - _padding.Right - textBox1.Height, _altoLabel, textBox1.Height, textBox1.Height);
            // SVG images are rendered again only when the button size changes, so repeated layouts
            // reuse the existing bitmaps.
            if (this._minusButtonImagen == null || this._minusButtonImagen.Size != this._minusButtonRect.Size)
            {
                _minusButtonImagen = RalriRia.Clases.SvgTools.GetImagen(SvgFile.GetFrom("minus", RalriRia.Properties.Resources.minus), _minusButtonRect.Size);
            }
            if (this._plusButtonImagen == null || this._plusButtonImagen.Size != this._plusButtonRect.Size)
            {
                _plusButtonImagen = RalriRia.Clases.SvgTools.GetImagen(SvgFile.GetFrom("plus", RalriRia.Properties.Resources.plus), _plusButtonRect.Size);
            }
            Invalidate();
        }
        /// <summary>
        /// Returns the raw text, which is empty while the box is cleared for editing.
        /// </summary>
        public override string ToString()
        {
            return textBox1.Text;
        }

        /// <summary>
        /// Unsubscribing from the static theme event releases the control from Theme's handler
        /// list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and fonts set here are replaced by the constructor and AjustaControles. The Enter
        /// and Leave handlers attached here drive the focus repaint and the empty-to-zero rule.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            this.textBox1.Anchor = AnchorStyles.None;
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(622, 13);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextAlign = HorizontalAlignment.Right;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Name = "GnTextBoxNumerico";
            this.Size = new Size(625, 33);
            this.Enter += new EventHandler(this._Enter);
            this.Leave += new EventHandler(this._Leave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
