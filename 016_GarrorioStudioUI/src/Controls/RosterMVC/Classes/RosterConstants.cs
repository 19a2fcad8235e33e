using System;
using System.Drawing;

namespace Garrorio.Studio.UI.Controls.RosterMVC.Classes
{
    /// <summary>
    /// Fixed values of the roster: the cell font, the caption of a holiday and the times a new
    /// roster entry starts with.
    /// </summary>
    public static class RosterConstants
    {
        public static readonly Font RosterButtonFont = new Font("Verdana", 8, FontStyle.Bold);

        public const string Holiday = "Holiday";

        /// <summary>
        /// 9:00 today.
        /// </summary>
        public static DateTime DefaultFromTime
        {
            get { return DateTime.Today.AddHours(9); }
        }

        /// <summary>
        /// 17:00 today.
        /// </summary>
        public static DateTime DefaultToTime
        {
            get { return DateTime.Today.AddHours(17); }
        }
    }
}
