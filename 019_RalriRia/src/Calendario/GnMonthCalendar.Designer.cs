using System;
using System.ComponentModel;
using System.Drawing;
using Pabo.Calendar;

namespace RalriRia.Calendario
{
	public class GnMonthCalendar : MonthCalendar
	{
        private IContainer components;

        #region Propiedades ocultas
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public Header Header
        {
            get
            {
                return base.Header;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public Color BorderColor
        {
            get
            {
                return base.BorderColor;
            }

            private set
            {
                base.BorderColor = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public Weekday Weekdays
        {
            get
            {
                return base.Weekdays;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public Month Month
        {
            get
            {
                return base.Month;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public Footer Footer
        {
            get
            {
                return base.Footer;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public Weeknumber Weeknumbers
        {
            get
            {
                return base.Weeknumbers;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public bool Theme
        {
            get
            {
                return base.Theme;
            }
        }
        #endregion

        public bool YearSelectors
        {
            get
            {
                return base.Header.YearSelectors;
            }

            set
            {
                base.Header.YearSelectors = value;
            }
        }

        public bool MonthSelectors
        {
            get
            {
                return base.Header.MonthSelectors;
            }

            set
            {
                base.Header.MonthSelectors = value;
            }
        }

        #region Constructor
        public GnMonthCalendar()
		{
      InitializeComponent();
      base.Theme = false;

            Clases.Theme.ThemeChanged += Theme_ThemeChanged;

			setTheme();
		}

        ~GnMonthCalendar()
        {
            Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        private void Theme_ThemeChanged(object sender, Temas.Tema e)
        {
            setTheme();
        }

        private void setTheme()
        {
            base.Header.BackColor1 = Clases.Theme.Tema.GnMonthCalendarHeaderBackColor;
            base.Header.BackColor2 = Clases.Theme.Tema.GnMonthCalendarHeaderBackColor;
            base.Header.GradientMode = mcGradientMode.None;

            base.BorderColor = Clases.Theme.Tema.PrimaryBackgroundColor.BeginColor;
            base.Header.MonthSelectors = false;

            base.Weekdays.TextColor = Clases.Theme.Tema.GnMonthCalendarForeColor;
            base.Weekdays.BackColor1 = Clases.Theme.Tema.GnMonthCalendarWeekDayBackColor;
            base.Weekdays.BackColor2 = Clases.Theme.Tema.GnMonthCalendarWeekDayBackColor;

            base.Month.Colors.BackColor1 = Clases.Theme.Tema.GnMonthCalendarBackColor;
            base.Month.Colors.BackColor2 = Clases.Theme.Tema.GnMonthCalendarBackColor;

            base.Month.Colors.Trailing.Date = Clases.Theme.Tema.GnMonthCalendarTrailingDayForeColor;
            base.Month.Colors.Trailing.BackColor1 = Clases.Theme.Tema.GnMonthCalendarBackColor;
            base.Month.Colors.Trailing.BackColor2 = Clases.Theme.Tema.GnMonthCalendarBackColor;

            base.Month.Colors.Days.Date = Clases.Theme.Tema.GnMonthCalendarForeColor;
            base.Month.Colors.Days.BackColor1 = Clases.Theme.Tema.GnMonthCalendarBackColor;
            base.Month.Colors.Days.BackColor2 = Clases.Theme.Tema.GnMonthCalendarBackColor;

            base.Month.Colors.Weekend.Date = Clases.Theme.Tema.GnMonthCalendarForeColor;
            base.Month.Colors.Weekend.BackColor1 = Clases.Theme.Tema.GnMonthCalendarBackColor;
            base.Month.Colors.Weekend.BackColor2 = Clases.Theme.Tema.GnMonthCalendarBackColor;

            base.Month.Colors.Focus.BackColor = Clases.Theme.Tema.GnMonthCalendarDayRollOverBackgroundColor;
            base.Month.Colors.Focus.Date = Clases.Theme.Tema.GnMonthCalendarDayRollOverForeColor;
            base.Month.Colors.Focus.Text = Clases.Theme.Tema.GnMonthCalendarDayRollOverForeColor;
            base.Month.Colors.Focus.Border = Clases.Theme.Tema.GnMonthCalendarDayRollOverBorderColor;

            base.Month.Colors.Selected.BackColor = Clases.Theme.Tema.GnMonthCalendarDaySelectedBackgroundColor;
            base.Month.Colors.Selected.Date = Clases.Theme.Tema.GnMonthCalendarDaySelectedForeColor;
            base.Month.Colors.Selected.Text = Clases.Theme.Tema.GnMonthCalendarDaySelectedForeColor;
            base.Month.Colors.Selected.Border = Clases.Theme.Tema.GnMonthCalendarDaySelectedBorderColor;            

            base.Month.Padding.Horizontal = 0;
            base.Month.Padding.Vertical = 0;

            base.Footer.BackColor1 = Clases.Theme.Tema.GnMonthCalendarWeekDayBackColor;
            base.Footer.BackColor2 = Clases.Theme.Tema.GnMonthCalendarWeekDayBackColor;
            base.Footer.TextColor = Clases.Theme.Tema.GnMonthCalendarForeColor;

        }

		public void SetDate(DateTime date)
		{
			base.ActiveMonth.Year = date.Year;
			base.ActiveMonth.Month = date.Month;

			this.Refresh();
		}
		#endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
