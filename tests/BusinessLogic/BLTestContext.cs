using System;
using System.Collections.Generic;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Tests.Data;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.BusinessLogic
{
    /// <summary>
    /// BLUtils is static, so the business logic tests run one at a time, apart from the others.
    /// </summary>
    [CollectionDefinition("BusinessLogic", DisableParallelization = true)]
    public class BusinessLogicCollection
    {
    }

    /// <summary>
    /// A database made from the schema file, handed to the business logic the way the main form
    /// does it: as the IInteractBack of BLUtils. Holidays are days of the week, as in the salon
    /// settings; messages are kept for the tests to read.
    /// </summary>
    public sealed class BLTestContext : IInteractBack, IDisposable
    {
        public readonly DataTestDatabase Db = new DataTestDatabase();
        public readonly List<DayOfWeek> Holidays = new List<DayOfWeek>();
        public readonly List<string> Warnings = new List<string>();
        public Employee LoggedInEmployee;
        public bool AdministrativePINAnswer;

        public BLTestContext()
        {
            BLUtils.SetInteractBackInterface(this);
            // The roster cache keeps the data access of the first session it was used with.
            typeof(Garrorio.Studio.BusinessLogic.Cache.RosterCache).GetField("rosterda", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            Garrorio.Studio.BusinessLogic.Cache.RosterCache.SetDirty();
        }

        public RalriNixSession Session { get { return Db.Session; } }

        public RalriNixSession GetSession() { return Db.Session; }
        public bool IsHoliday(DateTime date) { return Holidays.Contains(date.DayOfWeek); }
        public Employee GetCurrentLoggedInEmployee() { return LoggedInEmployee; }
        public bool CheckAdministrativePIN() { return AdministrativePINAnswer; }
        public bool PromptUserLogin() { return false; }
        public string GetApplicationTitle() { return "Garrorio Studio"; }
        public void Info(string Message) { }
        public void Info(string Message, string HelpText) { }
        public void Warn(string Message) { Warnings.Add(Message); }
        public void Warn(string Message, string HelpText) { Warnings.Add(Message); }
        public void Errr(string Message) { }
        public void Errr(string Message, string HelpText) { }
        public bool Confirm(string Message) { return true; }
        public bool Confirm(string Message, string HelpText) { return true; }
        public void HandleException(Exception ex) { throw new Exception("Handled by the program", ex); }
        public void RefreshAppointmentScreen() { }

        public void Dispose()
        {
            Db.Dispose();
        }
    }
}
