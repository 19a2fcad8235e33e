/*
 * Checks that RosterModel builds one CellInfo per employee and day from rosters stored in a test
 * database, with the test host supplying the session and a holiday rule. A week of cells is read
 * for one employee. Days with a roster show its times, notes flag and a back colour, a day without
 * one is blank and white, and the holiday is disabled.
 */
using System;
using System.Drawing;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Tests.Data;
using Garrorio.Studio.UI.Controls.RosterMVC;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Classes;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.UI
{
    [Collection("UI")]
    public class RosterModelTests
    {
        [Fact]
        public void AWeekOfCellsShowsTheRostersBlankDaysAndHolidays()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            using (UiTestHost host = new UiTestHost { Session = db.Session })
            {
                DateTime monday = new DateTime(2024, 3, 4);
                host.Holiday = date => date.DayOfWeek == DayOfWeek.Sunday;
                Employee ann = new Employee { FirstName = "Ann", LastName = "Lee", Alias = "Ann", Active = true, StartDate = monday };
                new BaseDA<Employee>(db.Session).Insert(ann);
                BaseDA<Roster> rosters = new BaseDA<Roster>(db.Session);
                rosters.Insert(new Roster { EmployeeId = ann.Id, ShiftTypeId = 1, Date = monday, FromTime = monday.AddHours(9), ToTime = monday.AddHours(17.5), Notes = "late start" });
                // The second roster starts and ends at midnight of the third day and carries no
                // notes.
                rosters.Insert(new Roster { EmployeeId = ann.Id, ShiftTypeId = 2, Date = monday.AddDays(2), FromTime = monday.AddDays(2), ToTime = monday.AddDays(2) });

                RosterModel model = new RosterModel();
                // Clear runs first and again at the end, so cells cached by other tests neither
                // leak in nor out.
                model.Clear();
                model.Stylists.Add(ann);
                CellInfo[] week = new CellInfo[7];
                for (int i = 0; i < 7; i++)
                    week[i] = model.GetCellInfo(ann, monday.AddDays(i).AddHours(12));

                // The text comes from FromTime and ToTime, which are 9 and 17.5 hours after
                // midnight.
                Assert.Equal("09:00 - 17:30", week[0].Text);
                Assert.True(week[0].HasNotes);
                Assert.Equal(Color.FromArgb(-7278960).ToArgb(), week[0].BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(-256).ToArgb(), week[2].BackColor.ToArgb());
                Assert.False(week[2].HasNotes);
                Assert.Equal(monday.AddDays(2), week[2].Roster.Date);

                Assert.Null(week[1].Roster);
                Assert.Equal(string.Empty, week[1].Text);
                Assert.Equal(Color.White.ToArgb(), week[1].BackColor.ToArgb());
                // The seventh day from the start is a Sunday, which the host's rule marks as a
                // holiday, so only that cell is disabled.
                Assert.Equal(new[] { true, true, true, true, true, true, false }, Array.ConvertAll(week, c => c.Enabled));
                // Asked again at midnight, the model returns the very same CellInfo object, so
                // cells are cached per day.
                Assert.Same(week[3], model.GetCellInfo(ann, monday.AddDays(3)));
                model.Clear();
            }
        }
    }
}
