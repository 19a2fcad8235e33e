/*
 * Holds one weekday's working-hours entry (the day, a holiday flag and a from/to time) and is
 * marked serializable so it can be stored. It also offers two read-only strings for display. The
 * fields are reached only through the matching properties, and both constructors leave every value
 * editable afterwards.
 */
using System;
using System.Windows.Forms;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Extension
{
    [Serializable]
    public class DaySetting
    {
        DayOfWeek day;
        bool isHoliday;
        DateTime fromTime;
        DateTime toTime;

        public DaySetting()
        { }
        public DaySetting(DayOfWeek Day, bool IsHoliday, DateTime FromTime, DateTime ToTime)
        {
            this.DayOfWeek = Day;
            this.IsHoliday = IsHoliday;
            this.FromTime = FromTime;
            this.ToTime = ToTime;
        }

        public DayOfWeek DayOfWeek
        {
            get { return day; }
            set { day = value; }
        }
        public bool IsHoliday
        {
            get { return isHoliday; }
            set { isHoliday = value; }
        }
        public DateTime FromTime
        {
            get { return fromTime; }
            set { fromTime = value; }
        }
        public DateTime ToTime
        {
            get { return toTime; }
            set { toTime = value; }
        }


        public string DayOfWeekToDisplay
        {
            // Uses the enum member name, for example Monday.
            get { return DayOfWeek.ToString(); }
        }

        /// <summary>
        /// A holiday yields just "Holiday" and ignores both times. Otherwise each time is formatted
        /// on its own and the two are joined with " - ".
        /// </summary>
        public string WorkingHoursToDisplay
        {
            get
            {
                if (IsHoliday)
                    return "Holiday";
                return GeneralUtils.FormatTime(FromTime) + " - " + GeneralUtils.FormatTime(ToTime);
            }
        }
    }
}
