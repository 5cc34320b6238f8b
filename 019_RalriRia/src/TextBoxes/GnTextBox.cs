/*
 * Wraps a borderless TextBox in a themed user control that has an optional caption above it, a
 * filled path, and a 2-pixel bottom line whose colour shows focus or an empty required field. Most
 * TextBox properties, and Text, pass straight to the inner box, and its text, key and mouse events
 * are raised again as the control's own. setTheme runs at construction, on each theme change and
 * when TamanoLetra is set, and rebuilds fonts, brushes and colours. AjustaControles then places
 * the inner box and, for a single line, sets the control's height from its content, which
 * SetBoundsCore holds against the container. A placeholder is written into the box when it is left
 * empty and removed when the box is entered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.Temas;

namespace RalriRia.TextBoxes
{
    /// <summary>
    /// Control de usuario que dibuja con el tema un marco alrededor de un TextBox sin borde: un
    /// título encima, texto de ayuda, y una línea inferior con el color del foco o de campo
    /// requerido vacío. Mismo diseño que GnMaskedTextBox.
    /// </summary>
    public class GnTextBox : UserControl, INotifyPropertyChanged, IRequerido
    {
        /// <summary>
        /// Each alias has the same numeric value as its base member, so setColorTexto's switch
        /// treats Rojo as Fallo and sends every Normal alias to the default colour.
        /// </summary>
        public enum ColorTextoEnum
        {
            Normal,
            Ok,
            Aviso,
            Fallo,
            // Nombres con los que las pantallas piden esos mismos colores
            ColorPredeterminado = Normal,
            Defecto = Normal,
            NORMAL = Normal,
            Negro = Normal,
            NEGRO = Normal,
            BLACK = Normal,
            Ninguno = Normal,
            Color1 = Normal,
            Alterno = Normal,
            Gris = Normal,
            Oscuro = Normal,
            TematicoPrimary = Normal,
            Correcto = Ok,
            Valido = Ok,
            SaldoPositivo = Ok,
            Warning = Aviso,
            Error = Fallo,
            Rojo = Fallo,
            Deuda = Fallo
        }

        #region variables
        /// <summary>
        /// Height in pixels of the bottom line; AjustaControles also keeps this band free under the
        /// inner box.
        /// </summary>
        const int _underlineWidth = 2;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Oculta UserControl.TextChanged para avisar de los cambios del cuadro interior.
        /// </summary>
        public new event EventHandler TextChanged;
        private string _label;
        private int _altoLabel;
        /// <summary>
        /// The control height that the last single-line layout worked out. It stays zero until that
        /// layout runs, and while it is zero SetBoundsCore leaves the requested height alone.
        /// </summary>
        private int _altoContenido;
        private Font _fontLabel;
        private Font _fontLabelFocused;
        private Brush _brushLabel;
        private Brush _brushLabelFocused;
        private string _placeHolderText;
        private bool _requerido;
        private bool _soloNumeros;
        private TamanoLetra _aumento = TamanoLetra.Normal;
        private ColorTextoEnum _colorTexto = ColorTextoEnum.Normal;
        /// <summary>
        /// This is kept apart from the base Padding, which the new Padding property hides, so
        /// UserControl's own layout never uses it; AjustaControles places the inner box with it.
        /// </summary>
        private Padding _padding = new Padding(3, 3, 3, 3);

        private IContainer components = null;
        private TextBox textBox1;
        #endregion

        #region Propiedades
        /// <summary>
        /// Texto que se escribe en el cuadro cuando pierde el foco vacío, y se borra al entrar.
        /// </summary>
        public string PlaceHolderText
        {
            get => _placeHolderText;
            set => _placeHolderText = value;
        }

        public bool Requerido
        {
            get => _requerido;
            set
            {
                // Repaints only on a real change, because OnPaintBackground decides the bottom
                // line's colour from this flag.
                if (_requerido != value)
                {
                    _requerido = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Con true sólo se pueden teclear dígitos.
        /// </summary>
        public bool SoloNumeros
        {
            get => _soloNumeros;
            set => _soloNumeros = value;
        }

        public TamanoLetra TamanoLetra
        {
            get => _aumento;
            set
            {
                _aumento = value;
                // A new size needs the whole theme applied again, because the caption font and the
                // single-line height both come from the control font.
                setTheme();
            }
        }

        public ColorTextoEnum ColorTexto
        {
            get => _colorTexto;
            set
            {
                _colorTexto = value;
                setColorTexto();
            }
        }

        public string Label
        {
            get => _label;
            set
            {
                // A label added or removed changes the height of the caption band, so the layout
                // is redone.
                if (_label != value)
                {
                    _label = value;
                    AjustaControles();
                }
            }
        }

        #region TextBox
        public char PasswordChar { get => textBox1.PasswordChar; set => textBox1.PasswordChar = value; }
        public int MaxLength { get => textBox1.MaxLength; set => textBox1.MaxLength = value; }
        public bool Multiline
        {
            get => textBox1.Multiline;
            set
            {
                textBox1.Multiline = value;
                // Multiline decides how the height is laid out: taken from the control, or fixed
                // to the content.
                AjustaControles();
            }
        }
        public bool ReadOnly { get => textBox1.ReadOnly; set => textBox1.ReadOnly = value; }
        public int SelectionStart { get => textBox1.SelectionStart; set => textBox1.SelectionStart = value; }
        public int SelectionLength { get => textBox1.SelectionLength; set => textBox1.SelectionLength = value; }
        public HorizontalAlignment TextAlign { get => textBox1.TextAlign; set => textBox1.TextAlign = value; }
        public bool HideSelection { get => textBox1.HideSelection; set => textBox1.HideSelection = value; }
        public string[] Lines { get => textBox1.Lines; set => textBox1.Lines = value; }
        public ScrollBars ScrollBars { get => textBox1.ScrollBars; set => textBox1.ScrollBars = value; }
        public bool AcceptsReturn { get => textBox1.AcceptsReturn; set => textBox1.AcceptsReturn = value; }
        public AutoCompleteMode AutoCompleteMode { get => textBox1.AutoCompleteMode; set => textBox1.AutoCompleteMode = value; }
        public AutoCompleteSource AutoCompleteSource { get => textBox1.AutoCompleteSource; set => textBox1.AutoCompleteSource = value; }
        #endregion

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public new Padding Padding
        {
            get => _padding;
            set
            {
                _padding = value;
                AjustaControles();
            }
        }

        /// <summary>
        /// Reads and writes the inner box's text, which may be the placeholder; EsValido leaves
        /// that case out.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public override string Text
        {
            get => textBox1.Text;
            set => textBox1.Text = value;
        }

        /// <summary>
        /// BackColor and Font are hidden from the designer and can't be set from outside, because
        /// setTheme sets both from the theme.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackColor { get => base.BackColor; private set => base.BackColor = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Font Font { get => base.Font; private set => base.Font = value; }
        #endregion

        #region Constructores
        public GnTextBox()
        {
            InitializeComponent();
            AutoSize = false;
            base.Margin = new Padding(3, 3, 3, 3);
            // The static ThemeChanged event holds this control through its handler until Dispose
            // removes it.
            Theme.ThemeChanged += Theme_ThemeChanged;
            textBox1.TextChanged += TextBox1_TextChanged;
            textBox1.KeyPress += TextBox1_KeyPress;
            // Los eventos de teclado y ratón del cuadro interior se avisan como del control.
            textBox1.KeyDown += (s, e) => OnKeyDown(e);
            textBox1.KeyUp += (s, e) => OnKeyUp(e);
            textBox1.MouseDown += (s, e) => OnMouseDown(e);
            textBox1.DoubleClick += (s, e) => OnDoubleClick(e);
            // Runs after InitializeComponent has created textBox1, which setTheme gives its font
            // and colours and lays out.
            setTheme();
        }

        ~GnTextBox()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }
        #endregion

        #region Eventos
        void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            // The handler receives a PropertyChangedEventArgs naming Text, passed as plain
            // EventArgs; bindings also hear PropertyChanged for Text.
            TextChanged?.Invoke(this, new PropertyChangedEventArgs("Text"));
            NotifyPropertyChanged("Text");
            // La línea de requerido depende de si hay texto.
            if (_requerido) Invalidate();
        }

        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass, so a digits-only box can still be
            // edited. Any other non-digit is dropped, and the control's KeyPress is not raised for
            // it.
            if (_soloNumeros && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            OnKeyPress(e);
        }
        #endregion

        #region Metodos
        /// <summary>
        /// EsValido es cierto si el control tiene texto (el texto de ayuda no cuenta).
        /// </summary>
        public bool EsValido => !string.IsNullOrEmpty(textBox1.Text) && textBox1.Text != _placeHolderText;

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus given to the user control is passed on to the inner box, so typing goes there.
            textBox1.Focus();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AjustaControles();
        }

        /// <summary>
        /// Una línea: el alto que pida el contenedor se cambia por el del contenido, así no
        /// pelean por él (bajo Mono, sin fin).
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            bool altoDelContenedor = Dock == DockStyle.Fill || Dock == DockStyle.Left || Dock == DockStyle.Right;
            // Example: with _altoContenido at 25, a single-line box that its container asks to
            // make 40 high gets 25; a multiline box, or one docked Fill, Left or Right, keeps 40.
            if (_altoContenido > 0 && !textBox1.Multiline && !altoDelContenedor) height = _altoContenido;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Only text exactly equal to the placeholder is cleared, so text that was typed but
            // matches it is cleared too.
            if (_placeHolderText != null && textBox1.Text == _placeHolderText)
            {
                textBox1.Text = "";
            }
            base.OnEnter(e);
            // Repaints so the bottom line and the caption switch to their focused look.
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            // Whitespace-only text counts as empty and is replaced by the placeholder, which
            // raises TextChanged and PropertyChanged like typed text.
            if (_placeHolderText != null && string.IsNullOrWhiteSpace(textBox1.Text))
            {
                textBox1.Text = _placeHolderText;
            }
            base.OnLeave(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            setColorTexto();
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // The whole area is first cleared to the theme's background begin colour, which stays
            // visible outside the path that GnGraphics.GetRoundPathTop gives.
            pevent.Graphics.Clear(Theme.Tema.PrimaryBackgroundColor.BeginColor);
            var pathTop = GnGraphics.GetRoundPathTop(ClientRectangle);
            using (Brush textBoxBrush = new SolidBrush(Theme.Tema.GnTextBoxBackgroundColor))
            {
                pevent.Graphics.FillPath(textBoxBrush, pathTop);
            }

            Color linea;
            // Order of priority: focus first, then a required field that is empty or shows only
            // the placeholder, then the normal colour. So an empty required field shows the focus
            // colour while it is being edited.
            if (ContainsFocus)
                linea = Theme.Tema.GnTextBoxFocusedLineColor;
            else if (_requerido && (string.IsNullOrEmpty(textBox1.Text) || textBox1.Text == _placeHolderText))
                linea = Theme.Tema.GnTextBoxRequiredLineColor;
            else
                linea = Theme.Tema.GnTextBoxLineColor;
            using (Brush lineBrush = new SolidBrush(linea))
            {
                // The line fills the bottom _underlineWidth pixels across the full width, the band
                // that AjustaControles leaves free under the inner box.
                pevent.Graphics.FillRectangle(lineBrush, new Rectangle(0, Height - _underlineWidth, Width, _underlineWidth));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The caption is drawn at the padding's top-left corner, in the band of _altoLabel
            // pixels kept above the inner box, and in bold while focus is inside.
            if (!string.IsNullOrEmpty(_label))
            {
                if (ContainsFocus)
                    e.Graphics.DrawString(_label, _fontLabelFocused, _brushLabelFocused, new Point(_padding.Left, _padding.Top));
                else
                    e.Graphics.DrawString(_label, _fontLabel, _brushLabel, new Point(_padding.Left, _padding.Top));
            }
        }

        private void setTheme()
        {
            base.Font = Theme.GetFuente(_aumento);
            // The caption size is the theme size cut to whole points, minus 2: a FontSize of 10.5
            // gives 8.
            _fontLabel = new Font(Font.FontFamily, (int)Theme.FontSize - 2);
            _brushLabel = new SolidBrush(Theme.Tema.GnTextBoxLabelColor);
            _fontLabelFocused = new Font(_fontLabel, FontStyle.Bold);
            _brushLabelFocused = new SolidBrush(Theme.Tema.GnTextBoxFocusedLabelColor);
            // The inner box takes the same font, whose height AjustaControles uses as the
            // single-line height.
            textBox1.Font = Font;
            base.BackColor = Theme.Tema.GnTextBoxBackgroundColor;
            textBox1.BackColor = Theme.Tema.GnTextBoxBackgroundColor;
            setColorTexto();
            AjustaControles();
        }

        private void setColorTexto()
        {
            // Disabled takes priority over ColorTexto; OnEnabledChanged calls this method again,
            // so the chosen colour comes back when the control is enabled.
            if (!Enabled)
            {
                textBox1.ForeColor = Theme.Tema.GnTextBoxDisabledForeColor;
                return;
            }
            switch (_colorTexto)
            {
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
                    textBox1.ForeColor = Theme.Tema.GnTextBoxForeColor;
                    break;
            }
        }

        private void AjustaControles()
        {
            // Skips calls that come before textBox1 or the font exist.
            if (textBox1 == null || Font == null) return;
            // Caption band: the label font height plus 4 pixels, or 0 without a label; a 13-pixel
            // label font gives 17.
            _altoLabel = string.IsNullOrEmpty(_label) ? 0 : _fontLabel.Height + 2 + 2;
            textBox1.Left = _padding.Left;
            textBox1.Top = _padding.Top + _altoLabel;
            // The width is clamped at zero when the control is narrower than its side padding.
            textBox1.Width = Math.Max(0, Width - _padding.Left - _padding.Right);
            if (textBox1.Multiline)
            {
                // El multilínea ocupa el alto que queda.
                textBox1.Height = Math.Max(Font.Height, Height - textBox1.Top - _padding.Bottom - _underlineWidth);
            }
            else
            {
                // Una línea: el alto del control sigue al contenido, salvo si lo fija el contenedor
                // (Dock Fill, Left o Right).
                textBox1.Height = Font.Height;
                // Example: padding of 3 all round, a caption band of 17 and a font height of 16
                // put the box at top 20 and bottom 36, so the control is 36 + 3 + 2 = 41 pixels
                // high.
                int alto = textBox1.Bottom + _padding.Bottom + _underlineWidth;
                bool altoDelContenedor = Dock == DockStyle.Fill || Dock == DockStyle.Left || Dock == DockStyle.Right;
                // Stored even when docked; SetBoundsCore uses it only while Dock is not Fill, Left
                // or Right.
                _altoContenido = alto;
                // Setting Height goes through SetBoundsCore and OnResize, which runs this layout
                // again. The heights then already match, so it stops there.
                if (Height != alto && !altoDelContenedor) Height = alto;
            }
            Invalidate();
        }

        private void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public override string ToString()
        {
            // Gives the inner box's text, placeholder included.
            return textBox1.Text;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Theme.ThemeChanged -= Theme_ThemeChanged;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Location = new Point(3, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(150, 13);
            this.textBox1.TabIndex = 0;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.textBox1);
            this.Name = "GnTextBox";
            this.Size = new Size(150, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
