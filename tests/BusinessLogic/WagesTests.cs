/*
 * Follows an employee through AttendanceBL's Login, Away, Return and Logout and checks the
 * signed-in and available states along the way. The round trip is stored as one LoginLogout row.
 * GetHoursWorked then sums a month's sessions from rows inserted directly, and the wage is built
 * from those hours. WagesBL.IsValid accepts the wage and rejects it once its paid amount is 0,
 * naming the employee in the message.
 */
using System;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Xunit;

namespace Garrorio.Studio.Tests.BusinessLogic
{
    [Collection("BusinessLogic")]
    public class WagesTests
    {
        [Fact]
        public void SigningInAndOutIsTrackedAndAMonthsWageComesFromItsHours()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                Employee emma = AppointmentTests.NewStylist(ctx, "Emma", 1), ben = AppointmentTests.NewStylist(ctx, "Ben", 2);
                AttendanceBL bl = new AttendanceBL();

                // Away keeps Emma signed in but makes her unavailable; Logout signs her out.
                Assert.False(bl.IsSignedIn(emma));
                bl.Login(emma);
                Assert.True(bl.IsAvailable(emma));
                bl.Away(emma);
                Assert.True(bl.IsSignedIn(emma));
                Assert.False(bl.IsAvailable(emma));
                bl.Return(emma);
                bl.Logout(emma);
                Assert.False(bl.IsSignedIn(emma));
                // The whole Login to Logout round trip leaves a single session row for Emma.
                Assert.Equal(emma.Id, ((LoginLogout)Assert.Single(new LoginLogoutDA(ctx.Session).GetAll())).EmployeeId);

                LoginLogoutDA sessions = new LoginLogoutDA(ctx.Session);
                // March gives 8 hours on the 4th and 4.5 on the 31st, 12.5 in all. The April
                // session and Ben's session must not be counted.
                sessions.Insert(new LoginLogout { EmployeeId = emma.Id, LoginTime = new DateTime(2024, 3, 4, 9, 0, 0), LogoutTime = new DateTime(2024, 3, 4, 17, 0, 0) });
                sessions.Insert(new LoginLogout { EmployeeId = emma.Id, LoginTime = new DateTime(2024, 3, 31, 10, 0, 0), LogoutTime = new DateTime(2024, 3, 31, 14, 30, 0) });
                sessions.Insert(new LoginLogout { EmployeeId = emma.Id, LoginTime = new DateTime(2024, 4, 1, 9, 0, 0), LogoutTime = new DateTime(2024, 4, 1, 17, 0, 0) });
                sessions.Insert(new LoginLogout { EmployeeId = ben.Id, LoginTime = new DateTime(2024, 3, 4, 9, 0, 0), LogoutTime = new DateTime(2024, 3, 4, 17, 0, 0) });

                Wage wage = new Wage { Employee = emma, Year = 2024, Month = 3, BasicSalary = 1000, HourlyRate = 12 };
                wage.HoursWorked = bl.GetHoursWorked(emma, 2024, 3);
                // 1000 basic plus 12.5 hours × 12 is 1150.
                wage.AmountPaid = wage.BasicSalary + wage.HoursWorked * wage.HourlyRate;
                Assert.Equal(12.5, wage.HoursWorked, 6);
                Assert.Equal(1150, wage.AmountPaid, 6);

                string message;
                Assert.True(new WagesBL().IsValid(wage, out message));
                wage.AmountPaid = 0;
                Assert.False(new WagesBL().IsValid(wage, out message));
                Assert.Contains(emma.GetFullName(), message);
            }
        }
    }
}
