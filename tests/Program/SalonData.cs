using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Cache;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.UI.Dialogs;
using RalriNix;

namespace Garrorio.Studio.Tests.Program
{
    /// <summary>
    /// The program started as MainWindowTests starts it, with a stylist, a client and a service put
    /// in for a test. Dispose closes the screens the test left open and takes every row it made out
    /// again, so the other program tests see the database as the build made it.
    /// </summary>
    public sealed class SalonData : IDisposable
    {
        public readonly RalriNixSession Session;
        public readonly Employee Anna;
        public readonly Client Carol;
        public readonly Service Cut;
        private readonly Form[] formsBefore;

        public SalonData()
        {
            MainWindowTests.Main();
            formsBefore = Application.OpenForms.Cast<Form>().ToArray();
            // The roster cache may still hold another test's closed session.
            typeof(RosterCache).GetField("rosterda", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            RosterCache.SetDirty();
            Session = GlobalUtils.GetSession();
            Anna = new Employee { FirstName = "Anna", LastName = "Smith", Alias = "Anna", Active = true, Position = 1, PIN = "2222" };
            new EmployeeDA(Session).Insert(Anna);
            Carol = new Client { FirstName = "Carol", LastName = "Baker", Type = "U", Active = true };
            new ClientDA(Session).Insert(Carol);
            Cut = new Service { Name = "Ladies Cut", Price = 30, Time = 30 };
            new ServiceDA(Session).Insert(Cut);
        }

        /// <summary>
        /// Books the service for the client with the stylist at that time, as the booking dialogs do.
        /// </summary>
        public void Book(DateTime time)
        {
            new AppointmentBL().AddNewAppointment(Carol, time.Date, time, new ArrayList { new SelectedService { Employee = Anna, Service = Cut } });
            AppointmentCache.InvalidateCache(time.Date);
        }

        /// <summary>
        /// Answers the next message dialog with the given button.
        /// </summary>
        public static void Answer(MessageButton button)
        {
            Modules.ModulesTestHost.WhenShown<MessageDialog>(dialog => { dialog.Result = button; dialog.Close(); });
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Except(formsBefore).ToArray())
                form.Dispose();
            new SalesDetailDA(Session).DeleteAll();
            new SalesHeaderDA(Session).DeleteAll();
            new VisitServiceDA(Session).DeleteAll();
            new VisitDA(Session).DeleteAll();
            new AppointmentServiceDA(Session).DeleteAll();
            new AppointmentDA(Session).DeleteAll();
            new ServiceDA(Session).DeleteAll();
            new ClientDA(Session).Delete(new GreaterThanFilter("Id", 1));
            new EmployeeDA(Session).DeleteAll();
            AppointmentCache.InvalidateCache(DateTime.Today);
            ClientCache.SetDirty();
        }
    }
}
