/*
 * Checks working-day rules. The context's Holidays holds weekdays, so a holiday weekday recurs
 * every week, and GetNextWorkingDay skips them. EmployeeBL.IsAvailableForTimePeriod combines those
 * holidays with roster rows, cached by RosterCache, and sets ShortMessage and Message to explain a
 * refusal.
 */
using System;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Cache;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Xunit;

namespace Garrorio.Studio.Tests.BusinessLogic
{
    [Collection("BusinessLogic")]
    public class WorkingDayTests
    {
        [Fact]
        public void TheNextWorkingDaySkipsHolidays()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                DateTime today = DateTime.Today;
                // Tomorrow's and the next day's weekdays are holidays. Today + 8 falls on
                // tomorrow's weekday and so is a holiday, and the next working day is today + 3.
                ctx.Holidays.Add(today.AddDays(1).DayOfWeek);
                ctx.Holidays.Add(today.AddDays(2).DayOfWeek);

                Assert.True(BLUtils.IsHoliday(today.AddDays(8)));
                Assert.Equal(today.AddDays(3), BLUtils.GetNextWorkingDay());
            }
        }

        [Fact]
        public void HolidaysAndRosteredShiftsDecideWhenAnEmployeeCanBeBooked()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                // Monday minus 14 hours is Sunday at 10:00, which falls on the holiday weekday.
                ctx.Holidays.Add(DayOfWeek.Sunday);
                Employee emma = AppointmentTests.NewStylist(ctx, "Emma", 1);
                DateTime monday = new DateTime(2024, 3, 4);
                RosterDA rosters = new RosterDA(ctx.Session);
                // The Tuesday row's description must appear in the message, as "AnnualLeave -
                // Away". The row 100 days ahead must be reported as "SickLeave".
                rosters.Insert(new Roster { Employee = emma, ShiftTypeId = 1, Date = monday, FromTime = monday.AddHours(9), ToTime = monday.AddHours(17) });
                rosters.Insert(new Roster { Employee = emma, ShiftTypeId = 2, Date = monday.AddDays(1), FromTime = monday, ToTime = monday, Description = "Away" });
                rosters.Insert(new Roster { Employee = emma, ShiftTypeId = 3, Date = monday.AddDays(100), FromTime = monday, ToTime = monday });
                // Marking the cache dirty makes the rows just inserted be read, not ones cached
                // earlier.
                RosterCache.SetDirty();
                EmployeeBL bl = new EmployeeBL();

                Assert.False(bl.IsAvailableForTimePeriod(emma, monday.AddHours(-14), monday.AddHours(-13)));
                Assert.Equal("Holiday", bl.ShortMessage);
                // 16:00 to 17:00 lies inside the 9 to 17 shift. 16:30 to 17:30 runs past its end,
                // so it is refused with "No Shift".
                Assert.True(bl.IsAvailableForTimePeriod(emma, monday.AddHours(16), monday.AddHours(17)));
                Assert.False(bl.IsAvailableForTimePeriod(emma, monday.AddHours(16.5), monday.AddHours(17.5)));
                Assert.Equal("No Shift", bl.ShortMessage);
                Assert.False(bl.IsAvailableForTimePeriod(emma, monday.AddDays(1).AddHours(10), monday.AddDays(1).AddHours(11)));
                Assert.Equal("AnnualLeave - Away", bl.Message);
                // Wednesday has no roster row and is not a holiday, so the period is available.
                Assert.True(bl.IsAvailableForTimePeriod(emma, monday.AddDays(2).AddHours(10), monday.AddDays(2).AddHours(11)));

                // Rosters are cached 50 days either side of each day asked for; asking far ahead
                // first must not leave the days in between unread.
                Assert.True(bl.IsAvailableForTimePeriod(emma, monday.AddDays(200).AddHours(10), monday.AddDays(200).AddHours(11)));
                // Day 100 is read after day 200 has been cached, yet its sick-leave row must still
                // be found.
                Assert.False(bl.IsAvailableForTimePeriod(emma, monday.AddDays(100).AddHours(10), monday.AddDays(100).AddHours(11)));
                Assert.Equal("SickLeave", bl.ShortMessage);
            }
        }
    }
}
