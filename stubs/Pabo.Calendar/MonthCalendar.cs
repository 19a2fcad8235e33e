// Stand-in for the Pabo.Calendar month calendar: hands selection and navigation on to Windows Forms' MonthCalendar.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    public enum mcSelectionMode
    {
        One
    }

    public enum mcGradientMode
    {
        Vertical
    }

    public delegate void MonthChangedEventHandler(object sender, MonthChangedEventArgs e);

    public class MonthChangedEventArgs : EventArgs
    {
        private readonly int month;
        private readonly int year;

        public MonthChangedEventArgs(int month, int year)
        {
            this.month = month;
            this.year = year;
        }

        public int Month
        {
            get { return month; }
        }

        public int Year
        {
            get { return year; }
        }
    }

    /// <summary>
    /// A Windows Forms MonthCalendar with the members of the Pabo calendar. Selection, date range
    /// and the title colours are the Windows Forms calendar's own; the other looks are kept but
    /// not drawn.
    /// </summary>
    public class MonthCalendar : System.Windows.Forms.MonthCalendar
    {
        private readonly ActiveMonth activeMonth;
        private readonly Header header;
        private readonly Footer footer = new Footer();
        private readonly Month month;
        private readonly Weekdays weekdays = new Weekdays();
        private readonly Weeknumbers weeknumbers = new Weeknumbers();
        private DateTime shownMonth;

        public event MonthChangedEventHandler MonthChanged;

        public MonthCalendar()
        {
            activeMonth = new ActiveMonth(this);
            header = new Header(this);
            month = new Month(this);
            shownMonth = FirstOfMonth(SelectionStart);
        }

        public ActiveMonth ActiveMonth
        {
            get { return activeMonth; }
        }

        public CultureInfo Culture { get; set; }

        public Footer Footer
        {
            get { return footer; }
        }

        public Header Header
        {
            get { return header; }
        }

        public ImageList ImageList { get; set; }

        public Month Month
        {
            get { return month; }
        }

        /// <summary>
        /// One allows a single selected day.
        /// </summary>
        public mcSelectionMode SelectionMode
        {
            get { return mcSelectionMode.One; }
            set { MaxSelectionCount = 1; }
        }

        /// <summary>
        /// The footer is the Windows Forms calendar's today line.
        /// </summary>
        public bool ShowFooter
        {
            get { return ShowToday; }
            set { ShowToday = value; }
        }

        public bool ShowHeader { get; set; }

        public Color TodayColor { get; set; }

        public Weekdays Weekdays
        {
            get { return weekdays; }
        }

        public Weeknumbers Weeknumbers
        {
            get { return weeknumbers; }
        }

        /// <summary>
        /// The selected days, first to last.
        /// </summary>
        public IList<DateTime> SelectedDates
        {
            get
            {
                List<DateTime> dates = new List<DateTime>();
                for (DateTime day = SelectionStart.Date; day <= SelectionEnd.Date; day = day.AddDays(1))
                    dates.Add(day);
                return dates;
            }
        }

        public void SelectDate(DateTime date)
        {
            SetDate(date);
        }

        /// <summary>
        /// Raises MonthChanged when the selection moves into another month.
        /// </summary>
        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            base.OnDateChanged(drevent);
            DateTime selectedMonth = FirstOfMonth(SelectionStart);
            if (selectedMonth != shownMonth)
            {
                shownMonth = selectedMonth;
                if (MonthChanged != null)
                    MonthChanged(this, new MonthChangedEventArgs(selectedMonth.Month, selectedMonth.Year));
            }
        }

        private static DateTime FirstOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }
    }

    /// <summary>
    /// The month shown, which is the month of the selection: setting it selects its first day.
    /// </summary>
    public class ActiveMonth
    {
        private readonly MonthCalendar calendar;

        internal ActiveMonth(MonthCalendar calendar)
        {
            this.calendar = calendar;
        }

        public int Month
        {
            get { return calendar.SelectionStart.Month; }
            set { calendar.SelectDate(new DateTime(Year, value, 1)); }
        }

        public int Year
        {
            get { return calendar.SelectionStart.Year; }
            set { calendar.SelectDate(new DateTime(value, Month, 1)); }
        }
    }

    /// <summary>
    /// The title: its colours are the Windows Forms calendar's title colours.
    /// </summary>
    public class Header
    {
        private readonly MonthCalendar calendar;

        internal Header(MonthCalendar calendar)
        {
            this.calendar = calendar;
        }

        public Color BackColor1
        {
            get { return calendar.TitleBackColor; }
            set { calendar.TitleBackColor = value; }
        }

        public Color TextColor
        {
            get { return calendar.TitleForeColor; }
            set { calendar.TitleForeColor = value; }
        }

        public Font Font { get; set; }

        public bool YearSelectors { get; set; }
    }

    public class Footer
    {
        public Font Font { get; set; }
    }

    /// <summary>
    /// The days area: its first back colour is the Windows Forms calendar's back colour.
    /// </summary>
    public class Month
    {
        private readonly MonthColors colors;
        private readonly MonthBorderStyles borderStyles = new MonthBorderStyles();

        internal Month(MonthCalendar calendar)
        {
            colors = new MonthColors(calendar);
        }

        public Image BackgroundImage { get; set; }

        public MonthBorderStyles BorderStyles
        {
            get { return borderStyles; }
        }

        public MonthColors Colors
        {
            get { return colors; }
        }

        public Font DateFont { get; set; }

        public Font TextFont { get; set; }
    }

    public class MonthBorderStyles
    {
        public ButtonBorderStyle Normal { get; set; }
    }

    public class MonthColors
    {
        private readonly MonthCalendar calendar;

        internal MonthColors(MonthCalendar calendar)
        {
            this.calendar = calendar;
        }

        public Color BackColor1
        {
            get { return calendar.BackColor; }
            set { calendar.BackColor = value; }
        }

        public Color BackColor2 { get; set; }
    }

    public class Weekdays
    {
        public Font Font { get; set; }

        public mcGradientMode GradientMode { get; set; }
    }

    public class Weeknumbers
    {
        public Font Font { get; set; }
    }
}
