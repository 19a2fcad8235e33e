/*
 * Wraps a DatePanel of the given size and keeps its caption in step with the Day property. Setting
 * Day shows the holiday caption when the interact-back interface reports a holiday for that date,
 * and the formatted date otherwise.
 */
using System;
using Garrorio.Studio.UI.Controls.RosterMVC.Classes;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Controls;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI.Controls.RosterMVC.View.Classes
{
    public class DateHeader
    {
        private DatePanel panel;
        private DateTime day;


        public DatePanel Panel
        {
            get { return panel; }
            set { panel = value; }
        }

        public DateHeader(int Width, int Height)
        {
            panel = new DatePanel();
            panel.Width = Width;
            panel.Height = Height;
            // The caption stays empty until Day is first set.
            panel.Caption = string.Empty;
        }

        public DateTime Day
        {
            get { return day; }
            set
            {
                day = value;
                if(UIUtils.GetInteractBackInterface().IsHoliday(value))
                    Panel.Caption = RosterConstants.Holiday;
                else
                    Panel.Caption = GeneralUtils.FormatDate(value);
            }
        }
    }
}
