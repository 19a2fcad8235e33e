/*
 * Tests of appointment booking against a fresh test database. Helpers insert a client, a stylist
 * and services through their data access classes, and bookings go through AppointmentBL. The
 * results are read back through the schedule, the appointment services, the resource allocations
 * and the appointment cache. Each test makes its own BLTestContext and disposes it at the end.
 */
using System;
using System.Collections;
using System.Linq;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Cache;
using Garrorio.Studio.BusinessLogic.Others;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Views;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.BusinessLogic
{
    [Collection("BusinessLogic")]
    public class AppointmentTests
    {
        internal static Client NewClient(BLTestContext ctx, string name)
        {
            Client client = new Client { FirstName = name, LastName = "Bell", Type = "U", Active = true };
            new ClientDA(ctx.Session).Insert(client);
            return client;
        }

        internal static Employee NewStylist(BLTestContext ctx, string alias, int position)
        {
            Employee employee = new Employee { FirstName = alias, LastName = "Stone", Alias = alias, Active = true, Position = position };
            new EmployeeDA(ctx.Session).Insert(employee);
            return employee;
        }

        internal static Service NewService(BLTestContext ctx, string name, int minutes, double price)
        {
            Service service = new Service { Name = name, Time = minutes, Price = price };
            new ServiceDA(ctx.Session).Insert(service);
            return service;
        }

        /// <summary>
        /// Pairs a service with a stylist and an optional resource (null for none), as one entry of
        /// the list that AddNewAppointment takes.
        /// </summary>
        internal static SelectedService Pick(Service service, Employee employee, Resource resource)
        {
            return new SelectedService { Service = service, Employee = employee, Resource = resource };
        }

        [Fact]
        public void BookingAnAppointmentPutsItsServicesBackToBackOnTheSchedule()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                Client anna = NewClient(ctx, "Anna");
                Employee emma = NewStylist(ctx, "Emma", 1);
                // The 0-minute fringe checks how a service with no length is scheduled: the
                // assertions below expect it to take one 15-minute slot.
                Service cut = NewService(ctx, "Cut", 30, 20), colour = NewService(ctx, "Colour", 45, 60), fringe = NewService(ctx, "Fringe", 0, 5);
                Resource basin = new Resource { Name = "Basin", Active = true };
                new ResourceDA(ctx.Session).Insert(basin);
                DateTime day = new DateTime(2024, 5, 6);
                AppointmentBL bl = new AppointmentBL();

                Assert.True(bl.AddNewAppointment(anna, day, day.AddHours(10), new ArrayList { Pick(cut, emma, null), Pick(colour, emma, basin) }));
                // A second booking that day joins the client's pending appointment.
                Assert.True(bl.AddNewAppointment(anna, day, day.AddHours(15), new ArrayList { Pick(fringe, emma, null) }));

                Assert.Equal(1, new AppointmentDA(ctx.Session).GetCountOf());
                // Any time of the day selects that day's items: noon is passed, and items from
                // 10:00 and 15:00 come back. They are sorted by start time before comparing.
                ScheduleItem[] items = bl.GetScheduleItemsByDate(day.AddHours(12)).Cast<ScheduleItem>().OrderBy(i => i.StartTime).ToArray();
                Assert.Equal(new[] { "Cut", "Colour", "Fringe" }, items.Select(i => i.ServiceName));
                // Services of one booking follow back to back: cut 10:00–10:30 (30 minutes), then
                // colour 10:30–11:15 (45 minutes). The later booking starts at its own 15:00, not
                // after them.
                Assert.Equal(new[] { day.AddHours(10), day.AddHours(10.5), day.AddHours(15) }, items.Select(i => i.StartTime));
                Assert.Equal(new[] { day.AddHours(10.5), day.AddHours(11.25), day.AddHours(15.25) }, items.Select(i => i.EndTime));
                Assert.Equal("Basin", items[1].ResourceName);
                Assert.All(items, i => Assert.Equal(ScheduleItemStatusEnumeration.Pending, i.Status));
                Assert.All(items, i => Assert.Equal(anna.GetFullName(), i.ClientName));
                // Durations are counted in 15-minute slots: 30 minutes gives 2, 45 gives 3, and
                // the 0-minute fringe gives 1, matching its 15:00–15:15 item.
                Assert.Equal(new[] { 2, 3, 1 }, bl.GetAppointmentServices(day).Cast<AppointmentService>().OrderBy(s => s.StartTime).Select(s => s.Duration));

                // Only the colour service has a resource, so exactly one allocation is expected,
                // starting when colour starts at 10:30 rather than when the appointment starts.
                ResourceAllocationView allocation = (ResourceAllocationView)Assert.Single(bl.GetResourceAllocationsBydate(day));
                Assert.Equal("Basin", allocation.ResourceName);
                Assert.Equal(day.AddHours(10.5), allocation.StartTime);
            }
        }

        [Fact]
        public void DeletingTheLastServiceDropsTheAppointmentFromTheCachedSchedule()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                Resource basin = new Resource { Name = "Basin", Active = true };
                new ResourceDA(ctx.Session).Insert(basin);
                DateTime day = new DateTime(2024, 5, 7);
                AppointmentBL bl = new AppointmentBL();
                bl.AddNewAppointment(NewClient(ctx, "Anna"), day, day.AddHours(9), new ArrayList { Pick(NewService(ctx, "Cut", 30, 20), NewStylist(ctx, "Emma", 1), basin) });
                // Reads AppointmentCache directly, so the cache itself is checked as well as the
                // database; the item's id names the appointment service to delete.
                ScheduleItem item = (ScheduleItem)Assert.Single(AppointmentCache.GetScheduleItemsByDate(day));

                Assert.True(bl.DeleteAppointmentService(item.AppointmentServiceId));

                // With its only service gone, the appointment row and its resource allocation are
                // expected to be deleted too, and the cache to drop the item.
                Assert.Equal(0, new AppointmentDA(ctx.Session).GetCountOf());
                Assert.Equal(0, new ResourceAllocationDA(ctx.Session).GetCountOf());
                Assert.Empty(AppointmentCache.GetScheduleItemsByDate(day));
            }
        }
    }
}
