// Stand-in for the outside month-calendar control library Pabo.Calendar (not served by any registry):
// the parts of the calendar (header, week days, week numbers, month, footer), its date items, events
// and enums, with only the members that RalriRia and its callers use.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    /// <summary>
    /// Holds the calendar's parts, colour sets, date items, event arguments and enums. ActiveMonth
    /// ignores a value that is out of range or equal to the current one, and otherwise calls back
    /// into its MonthCalendar. Both collections invalidate their owner on change, and
    /// SelectedDatesCollection stores only the date part and skips dates already held.
    /// </summary>
    public enum mcSelectionMode
    {
        One,
        MultiExtended
    }

    // MonthCalendar.FirstDayOfWeek is an int: 0 takes the culture's first day, 1..7 are Sunday..Saturday.
    public enum mcFirstDayOfWeek
    {
        Monday = 2
    }

    public enum mcGradientMode
    {
        None,
        ForwardDiagonal
    }

    public class ActiveMonth
    {
        private readonly MonthCalendar _owner;
        private int _month;
        private int _year;

        internal ActiveMonth(MonthCalendar owner)
        {
            _owner = owner;
            _month = DateTime.Today.Month;
            _year = DateTime.Today.Year;
        }

        public int Month
        {
            get { return _month; }
            set
            {
                if (value < 1 || value > 12 || value == _month) return;
                _month = value;
                _owner.OnActiveMonthChanged();
            }
        }

        public int Year
        {
            get { return _year; }
            set
            {
                if (value < 1 || value > 9998 || value == _year) return;
                _year = value;
                _owner.OnActiveMonthChanged();
            }
        }
    }

    public class DateItem
    {
        public DateTime Date { get; set; }
        public Color BackColor1 { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public mcGradientMode GradientMode { get; set; } = mcGradientMode.None;
        public bool BoldedDate { get; set; }
        public Image BackgroundImage { get; set; }
        public string Text { get; set; } = "";
        public object Tag { get; set; }
    }

    public class DateItemCollection : Collection<DateItem>
    {
        private readonly Control _owner;
        internal DateItemCollection(Control owner) { _owner = owner; }
        protected override void InsertItem(int index, DateItem item) { base.InsertItem(index, item); _owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); _owner.Invalidate(); }
    }

    public class SelectedDatesCollection : Collection<DateTime>
    {
        private readonly Control _owner;
        internal SelectedDatesCollection(Control owner) { _owner = owner; }
        protected override void InsertItem(int index, DateTime item)
        {
            if (Contains(item.Date)) return;
            base.InsertItem(index, item.Date);
            _owner.Invalidate();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); _owner.Invalidate(); }
    }

    public class Header
    {
        public Color BackColor1 { get; set; } = SystemColors.ActiveCaption;
        public Color BackColor2 { get; set; } = SystemColors.ActiveCaption;
        public mcGradientMode GradientMode { get; set; } = mcGradientMode.None;
        public Color TextColor { get; set; } = SystemColors.ActiveCaptionText;
        public bool MonthSelectors { get; set; } = true;
        public bool YearSelectors { get; set; } = true;
    }

    public class Weekday
    {
        public Color TextColor { get; set; } = SystemColors.ControlText;
        public Color BackColor1 { get; set; } = SystemColors.Window;
        public Color BackColor2 { get; set; } = SystemColors.Window;
    }

    public class Weeknumber
    {
        public Color TextColor { get; set; } = SystemColors.GrayText;
    }

    public class Footer
    {
        public Color TextColor { get; set; } = SystemColors.ControlText;
        public Color BackColor1 { get; set; } = SystemColors.Window;
        public Color BackColor2 { get; set; } = SystemColors.Window;
        public string Text { get; set; } = "";
    }

    public class DayColors
    {
        public Color Date { get; set; } = SystemColors.ControlText;
        public Color BackColor1 { get; set; } = SystemColors.Window;
        public Color BackColor2 { get; set; } = SystemColors.Window;
    }

    public class MarkColors
    {
        public Color BackColor { get; set; } = SystemColors.Highlight;
        public Color Date { get; set; } = SystemColors.HighlightText;
        public Color Text { get; set; } = SystemColors.HighlightText;
        public Color Border { get; set; } = SystemColors.Highlight;
    }

    public class MonthColors
    {
        public Color BackColor1 { get; set; } = SystemColors.Window;
        public Color BackColor2 { get; set; } = SystemColors.Window;
        public DayColors Days { get; } = new DayColors();
        public DayColors Weekend { get; } = new DayColors();
        public DayColors Trailing { get; } = new DayColors { Date = SystemColors.GrayText };
        public MarkColors Focus { get; } = new MarkColors { BackColor = SystemColors.ControlLight, Date = SystemColors.ControlText, Text = SystemColors.ControlText };
        public MarkColors Selected { get; } = new MarkColors();
    }

    public class MonthPadding
    {
        public int Horizontal { get; set; } = 2;
        public int Vertical { get; set; } = 2;
    }

    public class Month
    {
        public MonthColors Colors { get; } = new MonthColors();
        public MonthPadding Padding { get; } = new MonthPadding();
    }

    public class DayClickEventArgs : EventArgs
    {
        public DayClickEventArgs(string date, MouseButtons button) { Date = date; Button = button; }
        /// <summary>The day as the calendar's culture writes a short date.</summary>
        public string Date { get; }
        public MouseButtons Button { get; }
    }

    public class DaySelectedEventArgs : EventArgs
    {
        public DaySelectedEventArgs(string[] days) { Days = days; }
        public string[] Days { get; }
    }

    public class MonthChangedEventArgs : EventArgs
    {
        public MonthChangedEventArgs(int month, int year) { Month = month; Year = year; }
        public int Month { get; }
        public int Year { get; }
    }

    public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);
    public delegate void DaySelectedEventHandler(object sender, DaySelectedEventArgs e);
    public delegate void MonthChangedEventHandler(object sender, MonthChangedEventArgs e);
}
