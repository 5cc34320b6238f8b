/*
 * A date entry control that pairs a masked dd/MM/yyyy text box with a pop-up month calendar and
 * keeps one Value that is either a DateTime or empty (null or DBNull). Typing a complete date,
 * leaving the box, picking a day or setting Value from code all go through the Value setter, which
 * enforces MinDate..MaxDate, rewrites the text and raises ValueChanged and PropertyChanged.
 * AdjustControls recomputes the label offset, text box bounds, calendar button and fixed height
 * whenever size, label or theme changes, and SetBoundsCore stops containers from overriding that
 * height. Painting draws the rounded background, a state-coloured underline, the label and the
 * calendar icon.
 */
using RalriRia.Calendario;
using RalriRia.Clases;
using RalriRia.ShowControl;
using RalriRia.Temas;
using Pabo.Calendar;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RalriRia.DateTimePickers
{
    [ComVisible(false)]
    public class GnDateTimePickerNullable : UserControl, INotifyPropertyChanged, IRequerido
    {
        /// <summary>
        /// Native uxtheme entry point, called from OnHandleCreated.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("uxtheme.dll", EntryPoint = "SetWindowTheme")]
        private static extern int SetWindowTheme(IntPtr hWnd, string appname, string idlist);

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised with PropertyChangedEventArgs("Value") wherever PropertyChanged is, and also from
        /// OnCloseUp, which raises no PropertyChanged.
        /// </summary>
        public event EventHandler ValueChanged;

        private readonly MaskedTextBox maskedTextBox;
        private readonly GnMonthCalendar _monthCalendar = new GnMonthCalendar();
        /// <summary>
        /// Holds null, DBNull.Value or a DateTime; a DateTime is stored only when it lies inside
        /// MinDate..MaxDate.
        /// </summary>
        private object _value;
        /// <summary>
        /// Fixed size given to the pop-up calendar in iniciaCalendario.
        /// </summary>
        private Size _calendarSize = new Size(320, 280);
        private DateTime _minDate = new DateTime(1900, 1, 1);
        private DateTime _maxDate = DateTime.MaxValue;
        /// <summary>
        /// Last size handled by OnResize, so layout is redone only when the size really changes.
        /// </summary>
        private Size _size = new Size(0, 0);
        private readonly Padding _padding = new Padding(3, 3, 3, 3);
        private readonly ToolStripDropDown _dropDown = new ToolStripDropDown();
        private bool _droppedDown;
        /// <summary>
        /// Height in pixels of the underline painted along the bottom edge.
        /// </summary>
        private const int _underlineWidth = 2;
        private bool _requerido;
        public GnDateTimePickerNullable()
        {
            // The stopwatch times each construction step; the elapsed milliseconds are written to
            // the console after each one.
            sw.Start();
            Console.WriteLine("GnDateTimePickerNullable: ****************************************************");
            this.SetStyle(ControlStyles.UserPaint, true);
            Console.WriteLine($"GnDateTimePickerNullable: SetStyle en {sw.ElapsedMilliseconds}");
            AutoSize = false;
            DoubleBuffered = true;
            Margin = new Padding(4, 0, 4, 0);
            Theme.ThemeChanged += Theme_ThemeChanged;
            // The text box must exist before setTheme runs, because setTheme styles it and its
            // AdjustControls call positions it.
            maskedTextBox = new MaskedTextBox()
            {
                BorderStyle = BorderStyle.None,
                Visible = true,
                Mask = "00/00/0000",
                Text = this.Text,
                PromptChar = ' '
            };
            Console.WriteLine($"GnDateTimePickerNullable: maskedTextBox en {sw.ElapsedMilliseconds}");
            maskedTextBox.Enter += MaskedTextBox_Enter;
            maskedTextBox.Validating += MaskedTextBox_Validating;
            maskedTextBox.LostFocus += MaskedTextBox_LostFocus;
            maskedTextBox.Resize += MaskedTextBox_Resize;
            maskedTextBox.TextChanged += MaskedTextBox_TextChanged;
            setTheme();
            Console.WriteLine($"GnDateTimePickerNullable: setTheme en {sw.ElapsedMilliseconds}");

            this.Controls.Add(maskedTextBox);

            Console.WriteLine($"GnDateTimePickerNullable: agregado masketextbox en {sw.ElapsedMilliseconds}");
            iniciaCalendario();
            Console.WriteLine($"GnDateTimePickerNullable: Calendario iniciado en {sw.ElapsedMilliseconds}");
        }
        /// <summary>
        /// Repeats the theme unsubscription for instances that were never disposed.
        /// </summary>
        ~GnDateTimePickerNullable()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaching here means setTheme no longer runs on a disposed control when the
                // theme changes.
                Theme.ThemeChanged -= Theme_ThemeChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Margin is fixed by the constructor; hiding it from the designer and making the setter
        /// private keeps forms from overriding it.
        /// </summary>
        [Browsable(false)]
        [Bindable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Padding Margin { get => base.Margin; private set => base.Margin = value; }
        [Browsable(false)]
        [Bindable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Size MaximumSize { get => base.MaximumSize; private set => base.MaximumSize = value; }
        /// <summary>
        /// True for both null and DBNull; EsValido is its exact opposite.
        /// </summary>
        public bool IsEmpty => _value == null || _value == DBNull.Value;
        /// <summary>
        /// Setting the same size does nothing; a new size re-runs AdjustControls, which sets the
        /// height back to the content height.
        /// </summary>
        public new Size Size
        {
            get => base.Size;
            set
            {
                if (base.Size != value)
                {
                    base.Size = value;
                    AdjustControls();
                }
            }
        }
        [Browsable(false)]
        [Bindable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Font Font { get => base.Font; private set => base.Font = value; }
        /// <summary>
        /// The underline switches to the required colour only when the control is required,
        /// unfocused and empty, so a change needs a repaint.
        /// </summary>
        public bool Requerido
        {
            get => _requerido;
            set
            {
                if (_requerido != value)
                {
                    _requerido = value;
                    Invalidate();
                }
            }
        }
        public bool EsValido => _value != null && _value != DBNull.Value;
        private string _label;
        private int _altoContenido;
        private int _altoLabel;
        private Font _fontLabel;
        private Font _fontLabelFocused;
        private Brush _brushLabel;
        private Brush _brushLabelFocused;
        /// <summary>
        /// A non-empty label pushes the text box down by a font height plus 2 pixels, so the layout
        /// is recomputed.
        /// </summary>
        public string Label
        {
            get => _label;
            set
            {
                if (_label != value)
                {
                    _label = value;
                    AdjustControls();
                }
            }
        }

        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object Value
        {
            get { return _value; }
            set
            {
                // Equal values return at once, so assigning the current date again raises no
                // events.
                if (!Equals(_value, value))
                {
                    if (value is DateTime)
                    {
                        // Out-of-range dates are dropped silently with no event; with the default
                        // MinDate, 31/12/1899 leaves Value unchanged.
                        if ((DateTime)value < _minDate || (DateTime)value > _maxDate)
                        {
                            return;
                        }
                        _value = value;
                        // The handler is detached while the formatted text is written, so
                        // TextChanged does not parse the same date back into Value.
                        maskedTextBox.TextChanged -= MaskedTextBox_TextChanged;
                        var fecha = ((DateTime)value).ToString("dd/MM/yyyy");
                        maskedTextBox.Text = fecha;
                        maskedTextBox.TextChanged += MaskedTextBox_TextChanged;
                        _monthCalendar.SelectDate((DateTime)value);

                    }
                    else if (_value != null && _value != DBNull.Value)
                    {
                        _value = value;
                        maskedTextBox.Text = "";
                    }
                    ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
                }
            }
        }

        /// <summary>
        /// A held date below the new bound is moved onto it through the Value setter, which raises
        /// the usual events; if MinDate is set above MaxDate, the setter refuses the clamp and the
        /// old date stays.
        /// </summary>
        public DateTime MinDate
        {
            get => _minDate;
            set
            {
                _minDate = value;
                _monthCalendar.MinDate = value;
                if (_value is DateTime && (DateTime)_value < _minDate)
                {
                    Value = _minDate;
                }
            }
        }
        /// <summary>
        /// Mirror of MinDate: a held date above the new bound is pulled down to it through the
        /// Value setter.
        /// </summary>
        public DateTime MaxDate
        {
            get => _maxDate;
            set
            {
                _maxDate = value;
                _monthCalendar.MaxDate = value;
                if (_value is DateTime && (DateTime)_value > _maxDate)
                {
                    Value = _maxDate;
                }
            }
        }

        /// <summary>
        /// The calendar is hosted in the drop-down through a ToolStripControlHost, and gets the
        /// same limits so picking a day honours the range that typing does.
        /// </summary>
        private void iniciaCalendario()
        {
            _monthCalendar.DayClick += MonthCalendar_DayClick;
            _monthCalendar.MonthSelectors = true;
            _monthCalendar.ShowFooter = false;
            _monthCalendar.Size = _calendarSize;
            _monthCalendar.Header.YearSelectors = true;
            _monthCalendar.MinDate = _minDate;
            _monthCalendar.MaxDate = _maxDate;
            var t = new ToolStripControlHost(_monthCalendar);
            _dropDown.Items.Add(t);
        }
        /// <summary>
        /// Runs from the constructor and on every theme change; the label font is two points below
        /// the theme font size and the focused label is a bold copy of the window font. It ends
        /// with AdjustControls because the font height drives the layout.
        /// </summary>
        private void setTheme()
        {
            this.Font = Theme.GetWindowFont();
            _fontLabel = new Font(this.Font.FontFamily, (float)(Theme.FontSize - 2));
            _brushLabel = new SolidBrush(Theme.Tema.GnTextBoxLabelColor);
            _fontLabelFocused = new Font(this.Font, FontStyle.Bold);
            _brushLabelFocused = new SolidBrush(Theme.Tema.GnTextBoxFocusedLabelColor);
            maskedTextBox.BackColor = Theme.Tema.GnDateTimePickerBackgroundColor;
            maskedTextBox.ForeColor = Theme.Tema.GnDateTimePickerForeColor;
            maskedTextBox.Font = Font;
            AdjustControls();
        }

        /// <summary>
        /// Worked example with no label, a 200 px width and a 15 px tall text box: _altoLabel = 3,
        /// the box spans 3..18, height = 18 + 3 + 2 = 23, box width = 200 - 3 - 3 - 23 = 171, and
        /// the button is 17 px square at x = 180, y = 3.
        /// </summary>
        private void AdjustControls()
        {

            _altoLabel = _padding.Top;
            if (!string.IsNullOrEmpty(_label))
            {
                _altoLabel += Font.Height + 2;
            }
            maskedTextBox.Font = Theme.GetWindowFont();
            maskedTextBox.Left = _padding.Left;
            maskedTextBox.Top = _altoLabel;
            // The button is as wide as the control is tall, so that height is also subtracted from
            // the text box width.
            var controlsHeight = maskedTextBox.Bottom + _padding.Bottom + 2;
            maskedTextBox.Width = Width - _padding.Left - _padding.Right - controlsHeight;
            _altoContenido = controlsHeight;
            // When the height changes, this assignment re-enters AdjustControls through the Size
            // setter; the second pass computes the same height and stops.
            Size = new Size(Width, controlsHeight);
            // Square button flush with the right edge, as tall as the control minus top and bottom
            // padding.
            _botonRect = new Rectangle(
                Width - (Height - _padding.Top),
                _padding.Top,
                Height - _padding.Top - _padding.Bottom,
                Height - _padding.Top - _padding.Bottom);
            // The icon is inset 6 pixels on each side of the button.
            _imagenBotonRect = new Rectangle(
                _botonRect.Left + 6,
                _botonRect.Top + 6,
                _botonRect.Width - 12,
                _botonRect.Height - 12);
            // The SVG is re-rendered only when the button size changes.
            if (_imagen is null || _imagen.Size != _botonRect.Size)
            {
                _imagen = SvgTools.GetImagen(
                    SvgFile.GetFrom(name: "calendar", Properties.Resources.calendar),
                    _botonRect.Size);
            }
            if (_dropDown != null)
            {
                // The drop-down is as wide as the control and 300 pixels tall.
                _dropDown.Size = new Size(Width, 300);
            }
            this.Invalidate();
            this.Refresh();
        }
        private void MaskedTextBox_Enter(object sender, EventArgs e)
        {
            // Deferred through BeginInvoke so the select-all runs after the focus handling has
            // finished.
            BeginInvoke(new Action(() => maskedTextBox.SelectAll()));
        }

        private void MaskedTextBox_LostFocus(object sender, EventArgs e)
        {
            // Mono's MaskedTextBox does not implement ValidateText; with no ValidatingType it only returns null.
            try { maskedTextBox.ValidateText(); } catch (NotImplementedException) { }
        }

        /// <summary>
        /// Empty input clears Value; text that does not parse as a day-first date, such as
        /// 31/02/2024, cancels validation and keeps focus in the box.
        /// </summary>
        private void MaskedTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(maskedTextBox.Text) || maskedTextBox.Text.Equals("  /  /"))
            {
                Value = null;
                return;
            }
            if (!DateTime.TryParse(maskedTextBox.Text, new CultureInfo("es-ES"), DateTimeStyles.None, out var Input))
            {
                e.Cancel = true;
                return;
            }
            // A date outside MinDate..MaxDate is rejected here with a warning.
            if (Input < MinDate || Input > MaxDate)
            {
                ShowControl.ShowWarning.Show("La fecha introducida no es válida");
                e.Cancel = true;
                return;
            }
            // Usually a no-op, because TextChanged has already stored the same date.
            Value = Input;
        }

        /// <summary>
        /// Runs on every keystroke but acts only once the box holds a complete dd/MM/yyyy date;
        /// partial input leaves Value as it was, and out-of-range dates are dropped silently by the
        /// setter, with the warning only appearing on Validating.
        /// </summary>
        private void MaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(maskedTextBox.Text) || maskedTextBox.Text.Equals("  /  /"))
            {
                return;
            }

            Regex pattern = new Regex(@"\d{2}\/\d{2}\/\d{4}");
            var match = pattern.IsMatch(maskedTextBox.Text);

            if (!match)
            {
                return;
            }

            // The box is written dd/MM/yyyy, so it is read day first whatever order the current
            // culture uses.
            if (!DateTime.TryParse(maskedTextBox.Text, new CultureInfo("es-ES"), DateTimeStyles.None, out var Input))
            {
                return;
            }
            Value = Input;
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        /// <summary>
        /// The height a container asks for becomes the content height, so the two don't fight over
        /// it (endlessly under Mono).
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Until AdjustControls first sets _altoContenido, the requested height passes through
            // unchanged.
            if (_altoContenido > 0) height = _altoContenido;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // AdjustControls itself assigns Size, which raises Resize again; this check makes that
            // nested call do nothing.
            if (_size != Size)
            {
                _size = Size;
                AdjustControls();
                ResumeLayout();
                Invalidate();
                Update();
            }
        }
        /// <summary>
        /// Clears the drop-down flag, copies the control's Text into the box and raises only
        /// ValueChanged.
        /// </summary>
        protected void OnCloseUp()
        {
            _droppedDown = false;
            maskedTextBox.Text = Text;
            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            Invalidate();
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Clearing first paints the corners that lie outside the rounded top path.
            pevent.Graphics.Clear(Theme.Tema.PrimaryBackgroundColor.BeginColor);
            Rectangle rRectangle = ClientRectangle;
            GraphicsPath oPath = GnGraphics.GetRoundPathTop(rRectangle);
            Brush backgroundBrush = new SolidBrush(Theme.Tema.GnTextBoxBackgroundColor);
            pevent.Graphics.FillPath(backgroundBrush, oPath);
            Brush lineBrush;
            // Underline colour priority: focus on the control or the text box first, then
            // required-and-empty, otherwise the normal line colour.
            if (Focused || maskedTextBox.Focused)
            {
                lineBrush = new SolidBrush(Theme.Tema.GnTextBoxFocusedLineColor);
            }
            else
            {
                if (_requerido)
                {
                    if (_value is null || _value == DBNull.Value)
                    {
                        lineBrush = new SolidBrush(Theme.Tema.GnTextBoxRequiredLineColor);
                    }
                    else
                    {
                        lineBrush = new SolidBrush(Theme.Tema.GnTextBoxLineColor);
                    }
                }
                else
                {
                    lineBrush = new SolidBrush(Theme.Tema.GnTextBoxLineColor);
                }
            }
            var r = new Rectangle(0, Height - _underlineWidth, Width, _underlineWidth);
            pevent.Graphics.FillRectangle(lineBrush, r);
            // The brushes and path are created on every paint and disposed here.
            lineBrush.Dispose();
            backgroundBrush.Dispose();
            oPath.Dispose();
        }
        protected override void OnPaint(PaintEventArgs e1)
        {
            e1.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (!string.IsNullOrEmpty(_label))
            {
                // The bold, focused label style appears only when the UserControl itself reports
                // focus.
                if (Focused)
                {
                    e1.Graphics.DrawString(_label, _fontLabelFocused, _brushLabelFocused, new Point(_padding.Left, _padding.Top));
                }
                else
                {
                    e1.Graphics.DrawString(_label, _fontLabel, _brushLabel, new Point(_padding.Left, _padding.Top));
                }
            }
            // On hover, a filled circle in the focused label colour is drawn behind the icon.
            if (_mouseOverButton)
            {
                e1.Graphics.FillEllipse(_brushLabelFocused, _botonRect);
            }
            e1.Graphics.DrawImage(_imagen, _imagenBotonRect);
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            // Empty theme names turn off visual styles for this window.
            // Mono has no uxtheme.dll, and no visual styles to take off.
            try { SetWindowTheme(this.Handle, "", ""); } catch (DllNotFoundException) { }
            base.OnHandleCreated(e);
        }
        #region Fechas
        private Rectangle _botonRect;
        private Rectangle _imagenBotonRect;
        private Image _imagen;
        private bool _mouseOverButton = false;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var ratonOverBoton = _botonRect.Contains(e.Location);
            // Repaints only when the pointer crosses the button edge, not on every move.
            if (ratonOverBoton != _mouseOverButton)
            {
                _mouseOverButton = ratonOverBoton;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_mouseOverButton)
            {
                _mouseOverButton = false;
                Invalidate();
            }
            // Clearing the flag means the next button click opens the calendar, even if the
            // drop-down has already closed itself.
            _droppedDown = false;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_botonRect.Contains(e.Location))
            {

                if (_droppedDown == false)
                {
                    // The calendar opens on the current date, or on today when empty.
                    if (_value is DateTime)
                    {
                        _monthCalendar.SelectDate((DateTime)_value);
                    }
                    else
                        _monthCalendar.SelectDate(DateTime.Now.Date);
                    _droppedDown = true;
                    // The pop-up's top-left corner is the control's left edge, one button height
                    // below its top; with Height 40 the button is 34 px tall, so the pop-up starts
                    // 6 px above the bottom edge.
                    var point = PointToScreen(new Point(0, _botonRect.Height));
                    _dropDown.Show(point);
                }
                else
                {
                    _dropDown.Close();
                    _droppedDown = false;
                }
            }
        }

        private void MaskedTextBox_Resize(object sender, EventArgs e)
        {
            // AdjustControls sets the text box width, which can raise this handler again; it
            // settles once the layout stops changing.
            AdjustControls();
        }

        private void MonthCalendar_DayClick(object sender, DayClickEventArgs e)
        {
            // The picked day goes in as text; MaskedTextBox_TextChanged turns it into Value only
            // if it matches the dd/MM/yyyy pattern.
            maskedTextBox.Text = e.Date;
            _droppedDown = false;
            _dropDown.Close();
            // Focus goes back to the box so Validating runs when the user leaves it.
            maskedTextBox.Focus();
            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }
        #endregion

        /// <summary>
        /// Started in the constructor and only read by its timing messages.
        /// </summary>
        Stopwatch sw = new Stopwatch();
    }
}
