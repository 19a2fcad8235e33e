/*
 * Checks walk-in handling from skills to the queue. GetSkilledStylists returns only active
 * stylists with a skill the service needs. Appointments are added to the day's visits as a queue,
 * and a stylist with a visit in service is busy. The second test checks that waiting time runs
 * until the stylist's current visit ends. Services and stylists come from the helpers in
 * AppointmentTests, whose second service argument is the duration in minutes, as the visit
 * durations confirm.
 */
using System;
using System.Collections;
using System.Linq;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Others;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.BusinessLogic
{
    [Collection("BusinessLogic")]
    public class WalkinTests
    {
        [Fact]
        public void ACheckedInClientIsQueuedAndGivenToAFreeSkilledStylist()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                Service cut = AppointmentTests.NewService(ctx, "Cut", 30, 20), colour = AppointmentTests.NewService(ctx, "Colour", 45, 60);
                // Desk has position 0 and Away is made inactive. Both have the cutting skill, so
                // the test needs each excluded for its own reason.
                Employee emma = AppointmentTests.NewStylist(ctx, "Emma", 1), desk = AppointmentTests.NewStylist(ctx, "Desk", 0);
                Employee away = AppointmentTests.NewStylist(ctx, "Away", 2);
                away.Active = false;
                new EmployeeDA(ctx.Session).Update(away);
                // Cutting and styling are both linked to the cut and Emma has both, so she must be
                // listed only once.
                Skill cutting = new Skill { Name = "Cutting" }, styling = new Skill { Name = "Styling" };
                new SkillDA(ctx.Session).Insert(cutting);
                new SkillDA(ctx.Session).Insert(styling);
                foreach (Skill skill in new[] { cutting, styling })
                    new SkillServiceDA(ctx.Session).Insert(new SkillService { SkillId = skill.Id, ServiceId = cut.Id });
                EmployeeSkillDA employeeSkills = new EmployeeSkillDA(ctx.Session);
                employeeSkills.Insert(new EmployeeSkill { EmployeeId = emma.Id, SkillId = cutting.Id });
                employeeSkills.Insert(new EmployeeSkill { EmployeeId = emma.Id, SkillId = styling.Id });
                employeeSkills.Insert(new EmployeeSkill { EmployeeId = desk.Id, SkillId = cutting.Id });
                employeeSkills.Insert(new EmployeeSkill { EmployeeId = away.Id, SkillId = cutting.Id });

                // Only active stylists with the skill, each once even with two skills for the service.
                Assert.Equal(new[] { emma.Id }, new EmployeeBL().GetSkilledStylists(cut).Select(e => e.Id));

                DateTime today = DateTime.Today;
                AppointmentBL bl = new AppointmentBL();
                Client anna = AppointmentTests.NewClient(ctx, "Anna"), ben = AppointmentTests.NewClient(ctx, "Ben");
                // Anna books a cut and a colour and Ben a cut only, all with Emma, for today.
                bl.AddNewAppointment(anna, today, DateTime.Now, new ArrayList { AppointmentTests.Pick(cut, emma, null), AppointmentTests.Pick(colour, emma, null) });
                bl.AddNewAppointment(ben, today, DateTime.Now, new ArrayList { AppointmentTests.Pick(cut, emma, null) });
                int annas = new AppointmentDA(ctx.Session).Find(new EqualsFilter("ClientId", anna.Id)).Id;
                int bens = new AppointmentDA(ctx.Session).Find(new EqualsFilter("ClientId", ben.Id)).Id;
                // Before any visit is in service, Emma is free for the next 30 minutes.
                int wait = -1;
                Assert.True(new EmployeeBL().IsAvailableforService(emma, DateTime.Now, DateTime.Now.AddMinutes(30), ref wait));

                Assert.True(bl.AddAppointmentToVisit(annas, anna.Id, WalkinStatus.Waiting, 15, emma.Id));
                // The same appointment is refused a second time, so each appointment gives at most
                // one visit.
                Assert.False(bl.AddAppointmentToVisit(annas, anna.Id, WalkinStatus.Waiting, 15, emma.Id));
                Assert.True(bl.AddAppointmentToVisit(bens, ben.Id, WalkinStatus.Waiting, 15, emma.Id));

                // Visits are numbered 1 and 2 in the order they were added. Anna's visit runs 30 +
                // 45 = 75 minutes, with one VisitService row for each service.
                Visit[] queue = new WalkinBL().GetVisits(today).Cast<Visit>().OrderBy(v => v.Position).ToArray();
                Assert.Equal(new[] { anna.Id, ben.Id }, queue.Select(v => v.ClientId));
                Assert.Equal(new[] { 1, 2 }, queue.Select(v => v.Position));
                Assert.Equal(75, (queue[0].EndTime - queue[0].StartTime).TotalMinutes);
                Assert.Equal(new[] { 30, 45 }, new VisitServiceDA(ctx.Session).FindAll(new EqualsFilter("VisitId", queue[0].Id)).Cast<VisitService>().Select(s => s.Duration).OrderBy(d => d));

                // Once Anna is in service Emma is busy until her visit ends.
                new WalkinBL().UpdateVisitStatus(annas, WalkinStatus.Inservice);
                Assert.False(new EmployeeBL().IsAvailableforService(emma, DateTime.Now, DateTime.Now.AddMinutes(30), ref wait));
                // The wait returned through the ref argument must fall between 0 and the 75
                // minutes of Anna's visit.
                Assert.InRange(wait, 0, 75);
            }
        }

        [Fact]
        public void WaitingTimeCountsEveryMinuteUntilTheStylistIsFree()
        {
            DateTime now = DateTime.Now;
            // Only times of day are compared, so the 80 minutes must fall within one day.
            if (now.TimeOfDay > new TimeSpan(22, 30, 0) || now.TimeOfDay < new TimeSpan(0, 30, 0))
                return;
            using (BLTestContext ctx = new BLTestContext())
            {
                Employee emma = AppointmentTests.NewStylist(ctx, "Emma", 1);
                VisitDA visits = new VisitDA(ctx.Session);
                // The in-service visit ends 80 minutes from now. The waiting visit's own times are
                // in the past, so its waiting time must come from the in-service visit's end. The
                // 78 to 80 range allows for the clock moving on before the calculation.
                visits.Insert(new Visit { ClientId = 1, EmployeeId = emma.Id, Date = now.Date, StartTime = now.AddMinutes(-10), EndTime = now.AddMinutes(80), Status = (int)WalkinStatus.Inservice });
                Visit waiting = new Visit { ClientId = 1, EmployeeId = emma.Id, Date = now.Date, StartTime = now.AddMinutes(-20), EndTime = now.AddMinutes(10), Status = (int)WalkinStatus.Waiting };
                visits.Insert(waiting);

                Assert.InRange(new WalkinBL().CalculateWaitingTime(waiting), 78, 80);
            }
        }
    }
}
