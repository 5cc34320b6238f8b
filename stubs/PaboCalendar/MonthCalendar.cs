// Stand-in for Pabo.Calendar.MonthCalendar, the outside month-calendar control (not served by any
// registry): draws one month with its header, week days, optional week numbers and footer, keeps the
// date items and the selected dates, and raises the day and month events. Only the members that
// RalriRia and its callers use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    /// <summary>
    /// Draws the month as a fixed grid of six rows by seven columns, starting on the week that
    /// holds the 1st. Mouse points map back to dates through the same DaysArea split, so CeldaDia
    /// and FechaEn must change together. Selection changes go through SelectedDatesCollection, and
    /// month changes go through ActiveMonth, whose setters call OnActiveMonthChanged to repaint and
    /// raise MonthChanged. Dates reach DayClick and DaySelected handlers as text in the Culture's
    /// short date pattern.
    /// </summary>
    public class MonthCalendar : Control
    {
        private DateTime _minDate = new DateTime(1900, 1, 1);
        private DateTime _maxDate = new DateTime(2099, 12, 31);
        private CultureInfo _culture = CultureInfo.CurrentCulture;
        private int _firstDayOfWeek;
        private DateTime? _focusDate;
        private DateTime? _lastClicked;

        public MonthCalendar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            ActiveMonth = new ActiveMonth(this);
            Dates = new DateItemCollection(this);
            SelectedDates = new SelectedDatesCollection(this);
            Size = new Size(200, 180);
        }

        public event DayClickEventHandler DayClick;
        public event DayClickEventHandler DayDoubleClick;
        public event DaySelectedEventHandler DaySelected;
        public event MonthChangedEventHandler MonthChanged;

        public ActiveMonth ActiveMonth { get; }
        public DateItemCollection Dates { get; }
        public SelectedDatesCollection SelectedDates { get; }
        public Header Header { get; } = new Header();
        public Weekday Weekdays { get; } = new Weekday();
        public Weeknumber Weeknumbers { get; } = new Weeknumber();
        public Month Month { get; } = new Month();
        public Footer Footer { get; } = new Footer();

        public ImageList ImageList { get; set; }
        public mcSelectionMode SelectionMode { get; set; } = mcSelectionMode.One;
        public bool SelectTrailingDates { get; set; } = true;
        public bool ShowTrailingDates { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowWeeknumbers { get; set; }
        public bool Theme { get; set; } = true;
        public Color BorderColor { get; set; } = SystemColors.ControlDark;

        public DateTime MinDate
        {
            get { return _minDate; }
            set { _minDate = value.Date; Invalidate(); }
        }

        public DateTime MaxDate
        {
            get { return _maxDate; }
            set { _maxDate = value.Date; Invalidate(); }
        }

        public CultureInfo Culture
        {
            get { return _culture; }
            set { _culture = value ?? CultureInfo.CurrentCulture; Invalidate(); }
        }

        /// <summary>0 takes the culture's first day of the week; 1..7 are Sunday..Saturday.</summary>
        public int FirstDayOfWeek
        {
            get { return _firstDayOfWeek; }
            set { _firstDayOfWeek = value; Invalidate(); }
        }

        #region Selección
        public void SelectDate(DateTime date)
        {
            date = date.Date;
            if (date < _minDate || date > _maxDate) return;
            if (SelectionMode == mcSelectionMode.One) SelectedDates.Clear();
            SelectedDates.Add(date);
            ActiveMonth.Year = date.Year;
            ActiveMonth.Month = date.Month;
            OnDaySelected();
        }

        public void SelectRange(DateTime from, DateTime to)
        {
            for (DateTime d = from.Date; d <= to.Date; d = d.AddDays(1))
            {
                if (d >= _minDate && d <= _maxDate) SelectedDates.Add(d);
            }
        }

        public void DeselectRange(DateTime from, DateTime to)
        {
            foreach (DateTime d in SelectedDates.Where(s => s >= from.Date && s <= to.Date).ToList())
            {
                SelectedDates.Remove(d);
            }
        }

        public void ClearSelection()
        {
            SelectedDates.Clear();
        }

        public void AddDateInfo(DateItem item)
        {
            Dates.Add(item);
        }

        public DateItem[] GetDateInfo(DateTime date)
        {
            return Dates.Where(i => i.Date.Date == date.Date).ToArray();
        }
        #endregion

        #region Geometría
        private int HeaderHeight => Font.Height + 8;
        private int WeekdayHeight => Font.Height + 4;
        private int FooterHeight => ShowFooter ? Font.Height + 6 : 0;
        private int WeeknumberWidth => ShowWeeknumbers ? TextRenderer.MeasureText("53", Font).Width + 4 : 0;

        private Rectangle DaysArea => new Rectangle(WeeknumberWidth, HeaderHeight + WeekdayHeight,
            Math.Max(7, Width - WeeknumberWidth), Math.Max(6, Height - HeaderHeight - WeekdayHeight - FooterHeight));

        private DayOfWeek PrimerDia => _firstDayOfWeek >= 1 && _firstDayOfWeek <= 7
            ? (DayOfWeek)(_firstDayOfWeek - 1)
            : _culture.DateTimeFormat.FirstDayOfWeek;

        private DateTime PrimeraFecha
        {
            get
            {
                var primero = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1);
                int desfase = ((int)primero.DayOfWeek - (int)PrimerDia + 7) % 7;
                return primero.AddDays(-desfase);
            }
        }

        private Rectangle CeldaDia(int indice)
        {
            Rectangle area = DaysArea;
            int col = indice % 7, fila = indice / 7;
            int x0 = area.Left + area.Width * col / 7, x1 = area.Left + area.Width * (col + 1) / 7;
            int y0 = area.Top + area.Height * fila / 6, y1 = area.Top + area.Height * (fila + 1) / 6;
            return new Rectangle(x0, y0, x1 - x0, y1 - y0);
        }

        private DateTime? FechaEn(Point p)
        {
            Rectangle area = DaysArea;
            if (!area.Contains(p)) return null;
            int col = Math.Min(6, (p.X - area.Left) * 7 / area.Width);
            int fila = Math.Min(5, (p.Y - area.Top) * 6 / area.Height);
            DateTime fecha = PrimeraFecha.AddDays(fila * 7 + col);
            bool deOtroMes = fecha.Month != ActiveMonth.Month;
            if (deOtroMes && (!ShowTrailingDates || !SelectTrailingDates)) return null;
            return fecha;
        }

        // Selectores de la cabecera: -12 / -1 a la izquierda, +1 / +12 a la derecha (meses).
        private IEnumerable<KeyValuePair<Rectangle, int>> Selectores()
        {
            int ancho = HeaderHeight;
            int izq = 0, der = Width;
            if (Header.YearSelectors)
            {
                yield return new KeyValuePair<Rectangle, int>(new Rectangle(izq, 0, ancho, HeaderHeight), -12);
                yield return new KeyValuePair<Rectangle, int>(new Rectangle(der - ancho, 0, ancho, HeaderHeight), 12);
                izq += ancho;
                der -= ancho;
            }
            if (Header.MonthSelectors)
            {
                yield return new KeyValuePair<Rectangle, int>(new Rectangle(izq, 0, ancho, HeaderHeight), -1);
                yield return new KeyValuePair<Rectangle, int>(new Rectangle(der - ancho, 0, ancho, HeaderHeight), 1);
            }
        }
        #endregion

        #region Eventos
        internal void OnActiveMonthChanged()
        {
            Invalidate();
            MonthChanged?.Invoke(this, new MonthChangedEventArgs(ActiveMonth.Month, ActiveMonth.Year));
        }

        private void OnDaySelected()
        {
            DaySelected?.Invoke(this, new DaySelectedEventArgs(SelectedDates.Select(TextoFecha).ToArray()));
        }

        private string TextoFecha(DateTime d) => d.ToString(_culture.DateTimeFormat.ShortDatePattern, _culture);

        private void MueveMes(int meses)
        {
            var nuevo = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1).AddMonths(meses);
            if (nuevo < new DateTime(_minDate.Year, _minDate.Month, 1) || nuevo > _maxDate) return;
            ActiveMonth.Year = nuevo.Year;
            ActiveMonth.Month = nuevo.Month;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CanFocus) Focus();
            foreach (var selector in Selectores())
            {
                if (selector.Key.Contains(e.Location)) { MueveMes(selector.Value); return; }
            }
            DateTime? fecha = FechaEn(e.Location);
            if (fecha == null || fecha.Value < _minDate || fecha.Value > _maxDate) return;
            DateTime dia = fecha.Value;

            if (e.Button == MouseButtons.Left)
            {
                if (SelectionMode == mcSelectionMode.MultiExtended && (ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (SelectedDates.Contains(dia)) SelectedDates.Remove(dia); else SelectedDates.Add(dia);
                }
                else if (SelectionMode == mcSelectionMode.MultiExtended && (ModifierKeys & Keys.Shift) == Keys.Shift && _lastClicked != null)
                {
                    SelectRange(dia < _lastClicked.Value ? dia : _lastClicked.Value, dia < _lastClicked.Value ? _lastClicked.Value : dia);
                }
                else
                {
                    SelectedDates.Clear();
                    SelectedDates.Add(dia);
                }
                _lastClicked = dia;
                if (dia.Month != ActiveMonth.Month || dia.Year != ActiveMonth.Year)
                {
                    ActiveMonth.Year = dia.Year;
                    ActiveMonth.Month = dia.Month;
                }
            }
            DayClick?.Invoke(this, new DayClickEventArgs(TextoFecha(dia), e.Button));
            if (e.Button == MouseButtons.Left) OnDaySelected();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            DateTime? fecha = FechaEn(e.Location);
            if (fecha == null || fecha.Value < _minDate || fecha.Value > _maxDate) return;
            DayDoubleClick?.Invoke(this, new DayClickEventArgs(TextoFecha(fecha.Value), e.Button));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DateTime? fecha = FechaEn(e.Location);
            if (fecha != _focusDate) { _focusDate = fecha; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_focusDate != null) { _focusDate = null; Invalidate(); }
        }
        #endregion

        #region Dibujo
        private static void Relleno(Graphics g, Rectangle r, Color c1, Color c2, mcGradientMode modo)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            if (modo == mcGradientMode.None || c1 == c2)
            {
                using (var b = new SolidBrush(c1)) g.FillRectangle(b, r);
            }
            else
            {
                using (var b = new LinearGradientBrush(r, c1, c2, LinearGradientMode.ForwardDiagonal)) g.FillRectangle(b, r);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Relleno(g, ClientRectangle, Month.Colors.BackColor1, Month.Colors.BackColor2, mcGradientMode.ForwardDiagonal);

            // Cabecera
            var cabecera = new Rectangle(0, 0, Width, HeaderHeight);
            Relleno(g, cabecera, Header.BackColor1, Header.BackColor2, Header.GradientMode);
            string titulo = _culture.TextInfo.ToTitleCase(_culture.DateTimeFormat.GetMonthName(ActiveMonth.Month)) + " " + ActiveMonth.Year;
            using (var negritaCab = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(g, titulo, negritaCab, cabecera, Header.TextColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            foreach (var selector in Selectores())
            {
                string flecha = selector.Value == -12 ? "«" : selector.Value == -1 ? "‹" : selector.Value == 1 ? "›" : "»";
                TextRenderer.DrawText(g, flecha, Font, selector.Key, Header.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            // Días de la semana
            var semana = new Rectangle(0, HeaderHeight, Width, WeekdayHeight);
            Relleno(g, semana, Weekdays.BackColor1, Weekdays.BackColor2, mcGradientMode.None);
            for (int i = 0; i < 7; i++)
            {
                var dia = (DayOfWeek)(((int)PrimerDia + i) % 7);
                Rectangle celda = CeldaDia(i);
                var r = new Rectangle(celda.Left, HeaderHeight, celda.Width, WeekdayHeight);
                TextRenderer.DrawText(g, _culture.DateTimeFormat.GetShortestDayName(dia), Font, r, Weekdays.TextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            // Días
            DateTime primera = PrimeraFecha;
            for (int i = 0; i < 42; i++)
            {
                DateTime fecha = primera.AddDays(i);
                Rectangle celda = CeldaDia(i);
                bool deOtroMes = fecha.Month != ActiveMonth.Month;
                if (deOtroMes && !ShowTrailingDates) continue;
                bool finde = fecha.DayOfWeek == DayOfWeek.Saturday || fecha.DayOfWeek == DayOfWeek.Sunday;
                DayColors colores = deOtroMes ? Month.Colors.Trailing : finde ? Month.Colors.Weekend : Month.Colors.Days;
                Color texto = colores.Date;
                Relleno(g, celda, colores.BackColor1, colores.BackColor2, mcGradientMode.None);

                bool negrita = false;
                string textoItem = "";
                if (!deOtroMes)
                {
                    foreach (DateItem item in GetDateInfo(fecha))
                    {
                        if (item.BackColor1 != Color.Empty)
                            Relleno(g, celda, item.BackColor1, item.BackColor2 == Color.Empty ? item.BackColor1 : item.BackColor2, item.GradientMode);
                        if (item.BackgroundImage != null)
                            g.DrawImage(item.BackgroundImage, celda);
                        negrita |= item.BoldedDate;
                        if (!string.IsNullOrEmpty(item.Text)) textoItem = item.Text;
                    }
                }

                MarkColors marca = null;
                if (SelectedDates.Contains(fecha)) marca = Month.Colors.Selected;
                else if (_focusDate == fecha) marca = Month.Colors.Focus;
                if (marca != null)
                {
                    using (var b = new SolidBrush(marca.BackColor)) g.FillRectangle(b, celda);
                    using (var p = new Pen(marca.Border)) g.DrawRectangle(p, celda.X, celda.Y, celda.Width - 1, celda.Height - 1);
                    texto = marca.Date;
                }
                if (fecha < _minDate || fecha > _maxDate) texto = SystemColors.GrayText;

                using (var fuente = new Font(Font, negrita ? FontStyle.Bold : FontStyle.Regular))
                {
                    TextRenderer.DrawText(g, fecha.Day.ToString(_culture), fuente, celda, texto,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                if (textoItem.Length > 0 && celda.Height > 2 * Font.Height)
                {
                    var abajo = new Rectangle(celda.Left, celda.Bottom - Font.Height, celda.Width, Font.Height);
                    TextRenderer.DrawText(g, textoItem, Font, abajo, marca?.Text ?? texto, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                }
                if (ShowToday && fecha == DateTime.Today)
                {
                    using (var p = new Pen(Color.Red)) g.DrawRectangle(p, celda.X + 1, celda.Y + 1, celda.Width - 3, celda.Height - 3);
                }
            }

            // Números de semana
            if (ShowWeeknumbers)
            {
                for (int fila = 0; fila < 6; fila++)
                {
                    Rectangle celda = CeldaDia(fila * 7);
                    int numero = _culture.Calendar.GetWeekOfYear(primera.AddDays(fila * 7), CalendarWeekRule.FirstFourDayWeek, PrimerDia);
                    TextRenderer.DrawText(g, numero.ToString(_culture), Font, new Rectangle(0, celda.Top, WeeknumberWidth, celda.Height),
                        Weeknumbers.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }

            // Pie
            if (ShowFooter)
            {
                var pie = new Rectangle(0, Height - FooterHeight, Width, FooterHeight);
                Relleno(g, pie, Footer.BackColor1, Footer.BackColor2, mcGradientMode.None);
                string textoPie = string.IsNullOrEmpty(Footer.Text) ? TextoFecha(DateTime.Today) : Footer.Text;
                TextRenderer.DrawText(g, textoPie, Font, pie, Footer.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            using (var p = new Pen(BorderColor)) g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            base.OnPaint(e);
        }
        #endregion
    }
}
