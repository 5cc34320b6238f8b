/*
 * A themed input control that wraps a MaskedTextBox, with an optional label drawn above it and a
 * coloured underline along the bottom edge. Most MaskedTextBox properties pass straight through to
 * the inner box. AjustaControles places the inner box below the label and, when single-line, sets
 * the control's height to fit that content; SetBoundsCore then holds containers to that height.
 * Focus events from the inner box are re-raised on this control, which swaps the placeholder text
 * in and out. The paint overrides read focus, Requerido and Text to pick the underline colour and
 * label style.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RalriRia.Clases;
using System.Drawing.Drawing2D;
using RalriRia.Temas;

namespace RalriRia.TextBoxes
{
    public class GnMaskedTextBox : UserControl, INotifyPropertyChanged
    {
        #region variables
        /// <summary>
        /// Thickness in pixels of the underline strip; layout also leaves this much room below the
        /// inner box.
        /// </summary>
        const int _underlineWidth = 2;
        public event PropertyChangedEventHandler PropertyChanged;
        public new event EventHandler TextChanged;
        /// <summary>
        /// Height that single-line layout last computed. SetBoundsCore forces every height request
        /// to this value.
        /// </summary>
        Size _size;
        private string _label;
        /// <summary>
        /// Vertical room kept for the label: the font height plus 4 pixels, set on each layout
        /// pass.
        /// </summary>
        private int _altoLabel;
        private Font _fontLabel;
        private Font _fontLabelFocused;
        private Brush _brushLabel;
        private Brush _brushLabelFocused;
        private string _placeHolderText;
        private bool _requerido;
        /// <summary>
        /// Insets of the inner box within the control; the label is drawn at their top-left corner.
        /// </summary>
        private Padding _padding = new Padding(3, 3, 3, 3);

        private System.ComponentModel.IContainer components = null;
        private MaskedTextBox textBox1;
        #endregion

        #region Propiedades
        /// <summary>
        /// Setting this alone shows nothing; the placeholder is written into the inner box only when
        /// the control loses focus with blank text, and Text reads empty while it shows.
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
        public bool Requerido
        {
            get
            {
                return _requerido;
            }
            set
            {
                // The underline colour depends on this flag, so a change needs a repaint.
                if (_requerido !=value)
                {
                    _requerido = value;
                    Invalidate();
                }
            }
        }
        #region MaskedTextBox
        /// <summary>
        /// These properties read and write the inner box directly and keep no state of their own.
        /// Setting Multiline here does not rerun layout; the new height applies on the next resize,
        /// label change or padding change.
        /// </summary>
        public string Mask
        {
            get { return textBox1.Mask; }
            set { textBox1.Mask = value; }
        }
        public Type ValidatingType
        {
            get { return textBox1.ValidatingType; }
            set { textBox1.ValidatingType = value; }
        }
        public char PasswordChar
        {
            get { return textBox1.PasswordChar; }
            set { textBox1.PasswordChar = value; }
        }
        public int MaxLength
        {
            get { return textBox1.MaxLength; }
            set { textBox1.MaxLength = value; }
        }
        public bool Multiline
        {
            get { return textBox1.Multiline; }
            set { textBox1.Multiline = value; }
        }
        public bool ReadOnly
        {
            get { return textBox1.ReadOnly; }
            set { textBox1.ReadOnly = value; }
        }
        public int SelectionStart
        {
            get { return textBox1.SelectionStart; }
            set { textBox1.SelectionStart = value; }
        }
        public int SelectionLength
        {
            get { return textBox1.SelectionLength; }
            set { textBox1.SelectionLength = value; }
        }
        public int TextLength
        {
            get { return textBox1.TextLength; }
        }
        public HorizontalAlignment TextAlign
        {
            get { return textBox1.TextAlign; }
            set { textBox1.TextAlign = value; }
        }
        public bool HideSelection
        {
            get { return textBox1.HideSelection; }
            set { textBox1.HideSelection = value; }
        }
        public string[] Lines
        {
            get { return textBox1.Lines; }
            set { textBox1.Lines = value; }
        }
        #endregion
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                // A label moves the inner box down by _altoLabel, so layout and height must be
                // recalculated.
                if (_label != value)
                {
                    _label = value;
                    AjustaControles();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(false)]
        [Browsable(true)]
        public new Padding Padding { 
            get
            {
                return _padding;
            }
            set
            {
                _padding = value;
                // Calls OnResize directly so layout reruns even when the control's size stays the
                // same.
                OnResize(EventArgs.Empty);
            }   
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true,BindingDirection.TwoWay)]
        [Browsable(true)]
        public new string Text
        {
            get
            {
                // Returns empty while the inner box shows the placeholder. With no placeholder
                // set, the comparison fails and the raw text is returned.
                return textBox1.Text == _placeHolderText ? "" : textBox1.Text;
            }
            set
            {
                // Writes the inner box, so its TextChanged, and this control's forwarded
                // TextChanged, fire for this too.
                textBox1.Text = value;
            }
        }

        /// <summary>
        /// Hidden from the designer and not settable from outside; the constructor and setTheme set
        /// these values.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Padding Margin { get => base.Margin;private set  => base.Margin=value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackColor { get => base.BackColor; private set  => base.BackColor = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Font Font { get => base.Font; private set  => base.Font = value; }

        #endregion
        #region Constructores

        public GnMaskedTextBox()
        {
            InitializeComponent();
            // AutoSize stays off so that AjustaControles alone decides the height.
            AutoSize = false;
            base.Margin = new Padding(3, 3, 3, 3);
            // A provisional height of 25 holds until setTheme runs the first real layout a few
            // lines below.
            _size = new Size(Width, 25);
            Size = _size;
            // Theme.ThemeChanged is static, so its subscription keeps this instance reachable
            // until Dispose unsubscribes.
            Theme.ThemeChanged += Theme_ThemeChanged;
            textBox1.TextChanged += TextBox1_TextChanged;
            // Forwarding runs this control's focus overrides when the inner box gains or loses
            // focus, so the placeholder swap happens.
            textBox1.GotFocus += (s, e) => OnGotFocus(e);
            textBox1.LostFocus += (s, e) => OnLostFocus(e);
            setTheme();
        }

        /// <summary>
        /// Re-raises the inner box's change under this control's TextChanged event, which hides the
        /// inherited one. It passes PropertyChangedEventArgs naming "Text". It also fires when the
        /// placeholder is written or cleared.
        /// </summary>
        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            if (TextChanged != null)
            {
                TextChanged(this, new PropertyChangedEventArgs("Text"));
            }
        }

        /// <summary>
        /// Also removes the static subscription here, for an instance that is finalized without
        /// being disposed.
        /// </summary>
        ~GnMaskedTextBox()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }
        #endregion
        #region Eventos
        void Theme_ThemeChanged(object sender, Tema e)
        {
            
        }
        #endregion
        #region Metodos
        /// <summary>
        /// Every size change reruns layout. Because AjustaControles sets Size itself, it re-enters
        /// here only if the height actually changed, and the second pass computes the same size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            AjustaControles();
        }
        /// <summary>
        /// Single-line: the height a container asks for becomes the content height, so the two
        /// don't fight over it (endlessly under Mono).
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Example: the single-line content height is 21 and a container asks for 40, so 21 is
            // used. Multiline controls take whatever height they are given.
            if (!Multiline && _size.Height > 0) height = _size.Height;
            base.SetBoundsCore(x, y, width, height, specified);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (_placeHolderText != null)
            {
                // Placeholder and typed text share the inner box, so a user value equal to the
                // placeholder is also cleared on focus.
                if (textBox1.Text == _placeHolderText)
                {
                    // Goes through the Text property, so the inner box is emptied and TextChanged
                    // fires.
                    Text = "";
                }
            }
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (_placeHolderText != null)
            {
                // Text reads empty while the placeholder shows, and whitespace-only input is also
                // replaced by the placeholder.
                if (string.IsNullOrWhiteSpace(Text))
                {
                    Text = _placeHolderText;
                }
            }
        }
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Fills the whole client area first, so the parts outside the rounded path show the
            // primary background colour.
            pevent.Graphics.Clear(Theme.Tema.PrimaryBackgroundColor.BeginColor);

            // The whole control is filled, so a partial repaint keeps the corners of the control
            // rounded.
            var rect = ClientRectangle;
            var pathTop = GnGraphics.GetRoundPathTop(rect);

            Brush textBoxBrush = new SolidBrush(Theme.Tema.GnTextBoxBackgroundColor);
            pevent.Graphics.FillPath(textBoxBrush, pathTop);

            Brush lineBrush;
            // Priority order: focus wins, then a required field with no text, then the normal
            // colour. The placeholder counts as empty because Text hides it.
            if (Focused || textBox1.Focused)
            {
                lineBrush = new SolidBrush(Theme.Tema.GnTextBoxFocusedLineColor);
            }
            else if (_requerido && string.IsNullOrEmpty(Text))
            {
                lineBrush = new SolidBrush(Theme.Tema.GnTextBoxRequiredLineColor);
            }
            else
            {
                lineBrush = new SolidBrush(Theme.Tema.GnTextBoxLineColor);
            }

            // A strip _underlineWidth pixels high across the full width at the bottom edge.
            var lineRect = new Rectangle(0, Height - _underlineWidth, Width, _underlineWidth);
            pevent.Graphics.FillRectangle(lineBrush, lineRect);
            // The brushes and path are created on every paint and released here.
            lineBrush.Dispose();
            textBoxBrush.Dispose();
            pathTop.Dispose();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The label uses a bold style while this control or the inner box has focus, so the
            // focused state stands out.
            if (!string.IsNullOrEmpty(_label))
            {
                if (Focused || textBox1.Focused)
                {
                    e.Graphics.DrawString(_label, _fontLabelFocused, _brushLabelFocused, new Point(_padding.Left, _padding.Top));
                }
                else
                {
                    e.Graphics.DrawString(_label, _fontLabel, _brushLabel, new Point(_padding.Left, _padding.Top));
                }
            }
        }
        private void setTheme()
        {
            Font = Theme.GetWindowFont();
            // The unfocused label size is Theme.FontSize truncated to an integer, minus 2. The
            // focused label below keeps the full window font size.
            _fontLabel = new Font(Font.FontFamily, (int)Theme.FontSize-2);
            _brushLabel = new SolidBrush(Theme.Tema.GnTextBoxLabelColor);
            _fontLabelFocused = new Font(Font, FontStyle.Bold);
            _brushLabelFocused = new SolidBrush(Theme.Tema.GnTextBoxFocusedLabelColor);
            textBox1.Font = Font;
            base.BackColor = Theme.Tema.GnTextBoxBackgroundColor;
            textBox1.BackColor = Theme.Tema.GnTextBoxBackgroundColor;
            textBox1.ForeColor = Theme.Tema.GnTextBoxForeColor;
            // The font just changed, and label height and inner box height both derive from it.
            AjustaControles();
        }

        private void AjustaControles()
        {
            // Example: Font.Height 15 gives _altoLabel 19.
            _altoLabel = Font.Height + 2 + 2;
            textBox1.Left = _padding.Left;
            textBox1.Top = string.IsNullOrEmpty(_label) ? _padding.Top : _padding.Top + _altoLabel;
            textBox1.Width = Width - _padding.Left - _padding.Right;
            // Example with Font.Height 15 and padding 3: height 21. The top is 3 without a label,
            // or 22 with one, if the inner box keeps its assigned height.
            textBox1.Height = Font.Height + _padding.Top + _padding.Bottom;
            if (Multiline)
            {
                // Multiline fills whatever height remains after padding, the underline and the
                // label allowance.
                textBox1.Height = Height - _padding.Top - _padding.Bottom - _underlineWidth - _altoLabel;
            }
            else
            {
                // Single-line height follows the content: inner box bottom plus the underline.
                _size = new Size(Width, textBox1.Bottom + _underlineWidth);
                Size = _size;
            }
            Invalidate();
        }
        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region Eventos formulario
        /// <summary>
        /// Enter and Leave repaint so that the underline and the label switch between focused and
        /// unfocused styles.
        /// </summary>
        private void GnTextBox_Leave(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void GnTextBox_Enter(object sender, EventArgs e)
        {
            Invalidate();
        }
        /// <summary>
        /// Returns the raw inner text, which includes the placeholder, unlike Text.
        /// </summary>
        public override string ToString()
        {
            return textBox1.Text;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Theme.ThemeChanged is static, so the handler must be removed here or the
                // instance stays reachable.
                Theme.ThemeChanged -= Theme_ThemeChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The inner box has no border and no anchor; its position and size come only from
        /// AjustaControles.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(150, 13);
            this.textBox1.TabIndex = 0;
            // 
            // GnMaskedTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Name = "GnMaskedTextBox";
            this.Size = new System.Drawing.Size(150, 17);
            this.Enter += new System.EventHandler(this.GnTextBox_Enter);
            this.Leave += new System.EventHandler(this.GnTextBox_Leave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
