/*
 * Runs the data-access classes against a fresh DataTestDatabase for each test. The tests cover
 * schema verification of the entity assembly, a client round trip through insert, update, find and
 * delete, and date-only matching of rosters. They also check a TOP-row query and the LIMIT clause
 * it emits, the sales status lists, active stylists, day-keyed bank amounts, and key-unique binary
 * settings.
 */
using System;
using System.Collections;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using RalriNix;
using RalriNix.Utilities;
using Xunit;

namespace Garrorio.Studio.Tests.Data
{
    public class DataAccessTests
    {
        [Fact]
        public void DbVerifierFindsEveryTableAndFieldOfTheEntityAssembly()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            {
                string summary;
                // The summary message is shown if verification fails, and must mention the tClient
                // table either way.
                bool ok = new DbVerifier(db.Session).VerifyAssembly(typeof(Client).Assembly, "Garrorio.Studio.Entity.Bases", out summary);

                Assert.True(ok, summary);
                Assert.Contains("tClient", summary);
            }
        }

        [Fact]
        public void ClientRoundTripsThroughClientDA()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            {
                ClientDA da = new ClientDA(db.Session);
                // The database already holds a "[Walkin]" client, so the two clients inserted here
                // make three in all.
                Client anna = new Client { FirstName = "Anna", LastName = "Bell", Type = "U", Active = true, DateOfBirth = new DateTime(1990, 4, 2) };
                da.Insert(anna);
                Client ben = new Client { FirstName = "Ben", LastName = "Cole", Type = "U", Active = true, ReferredByClientId = anna.Id };
                da.Insert(ben);

                Assert.Equal("[Walkin]", da.GetWalkinClient().FirstName);
                Assert.Equal(1, da.GetReferedClientsCount(anna));
                // Anna is not her own duplicate. A new object with her first and last names is
                // one.
                Assert.False(da.IsNameDuplicate(anna));
                Assert.True(da.IsNameDuplicate(new Client { FirstName = "Anna", LastName = "Bell" }));

                ben.LastName = "Dale";
                da.Update(ben);
                Client read = da.GetById(ben.Id);
                Assert.Equal("Dale", read.LastName);
                Assert.Equal(anna.Id, read.ReferredByClientId);
                Assert.Equal(new DateTime(1990, 4, 2), da.GetById(anna.Id).DateOfBirth);
                // An occupation id that was never set reads back as null.
                Assert.Null(read.OccupationId);

                // Filtering on Type "U" leaves the walk-in client out. Sorting descending by first
                // name puts Ben before Anna.
                IList users = da.FindAll(new EqualsFilter("Type", "U"), new DescendingSorter("FirstName"));
                Assert.Equal(new[] { "Ben", "Anna" }, new[] { ((Client)users[0]).FirstName, ((Client)users[1]).FirstName });
                Assert.Equal(3, da.GetCountOf());

                da.Delete(ben);
                Assert.Null(da.GetById(ben.Id));
                // Once Ben is deleted, Anna no longer has a referred client.
                Assert.Equal(0, da.GetReferedClientsCount(anna));
            }
        }

        [Fact]
        public void DateOnlyEqualsAndBetweenFiltersMatchWholeDays()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            {
                EmployeeDA employees = new EmployeeDA(db.Session);
                Employee emma = new Employee { FirstName = "Emma", Alias = "Em", Active = true, Position = 1 };
                employees.Insert(emma);
                RosterDA rosters = new RosterDA(db.Session);
                foreach (DateTime day in new[] { new DateTime(2024, 3, 4, 9, 0, 0), new DateTime(2024, 3, 5, 8, 0, 0), new DateTime(2024, 3, 6, 15, 0, 0), new DateTime(2024, 3, 7, 12, 0, 0) })
                    rosters.Insert(new Roster { Employee = emma, ShiftTypeId = 1, Date = day, FromTime = day, ToTime = day });

                // The rows are stored with different times of day. Asking for 5 March at 20:00
                // must still find the row stored at 08:00, and its ShiftTypeId of 1 reads back as
                // the Working shift type.
                Roster fifth = rosters.GetByEmployeeAndDate(emma, new DateTime(2024, 3, 5, 20, 0, 0));
                Assert.Equal(new DateTime(2024, 3, 5, 8, 0, 0), fifth.Date);
                Assert.Equal(Shift.ShiftTypeEnum.Working, fifth.Shift.ShiftTypeEnumeration);
                Assert.Null(rosters.GetByEmployeeAndDate(emma, new DateTime(2024, 3, 8)));

                // From 5 March 18:00 to 6 March 06:00 only whole days are compared, so the rows of
                // the 5th and the 6th are returned even though neither time lies inside the range.
                IList between = rosters.GetBetweenDates(new DateTime(2024, 3, 5, 18, 0, 0), new DateTime(2024, 3, 6, 6, 0, 0));
                Assert.Equal(2, between.Count);
            }
        }

        [Fact]
        public void TopRowOptionQueryReturnsOneRow()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            {
                VisitDA da = new VisitDA(db.Session);
                for (int i = 1; i <= 3; i++)
                    da.Insert(new Visit { ClientId = 1, Date = new DateTime(2024, 3, 5), StartTime = new DateTime(2024, 3, 5, 9 + i, 0, 0), Position = i });

                // Sorting positions descending and keeping one row gives position 3, and the
                // emitted SQL must end with " LIMIT 1".
                IList top = da.FindAll(new EqualsFilter("ClientId", 1), new DescendingSorter("Position"), new TopRowOption(1));

                Assert.Single(top);
                Assert.Equal(3, ((Visit)top[0]).Position);
                Assert.EndsWith(" LIMIT 1", da.LastCommand.CommandText);
            }
        }
    

        [Fact]
        public void SalesStatusActiveStylistsAndDayTotalsFollowTheirRules()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            {
                SalesHeaderDA sales = new SalesHeaderDA(db.Session);
                SalesHeader pending = new SalesHeader { ClientId = 1, StatusEnum = SalesHeader.StatusEnumeration.Pending };
                SalesHeader done = new SalesHeader { ClientId = 1, StatusEnum = SalesHeader.StatusEnumeration.Completed };
                sales.Insert(pending);
                sales.Insert(done);
                Assert.Equal(pending.Id, ((SalesHeader)Assert.Single(sales.GetPendingList())).Id);
                Assert.Equal(done.Id, ((SalesHeader)Assert.Single(sales.GetEndedList())).Id);
                // The Completed status is stored as 1.
                Assert.Equal(1, sales.GetById(done.Id).Status);

                EmployeeDA employees = new EmployeeDA(db.Session);
                // Only active employees with a position above 0 count as stylists, ordered by
                // position. That leaves A (position 1) then C (position 3).
                employees.Insert(new Employee { Alias = "C", Active = true, Position = 3 });
                employees.Insert(new Employee { Alias = "A", Active = true, Position = 1 });
                employees.Insert(new Employee { Alias = "Off", Active = false, Position = 2 });
                employees.Insert(new Employee { Alias = "Desk", Active = true, Position = 0 });
                IList stylists = employees.GetActiveStylists();
                Assert.Equal(new[] { "A", "C" }, new[] { ((Employee)stylists[0]).Alias, ((Employee)stylists[1]).Alias });

                EodBankAmountDA bank = new EodBankAmountDA(db.Session);
                // Both amounts fall on 5 March, so the second replaces the first and one row
                // remains. A day with no row reads as 0.
                bank.InsertOrUpdate(new EodBankAmount { Date = new DateTime(2024, 3, 5, 9, 0, 0), Amount = 10 });
                bank.InsertOrUpdate(new EodBankAmount { Date = new DateTime(2024, 3, 5, 18, 0, 0), Amount = 25.5 });
                Assert.Equal(25.5, bank.GetAmountByDate(new DateTime(2024, 3, 5)));
                Assert.Equal(1, bank.GetCountOf());
                Assert.Equal(0, bank.GetAmountByDate(new DateTime(2024, 3, 6)));
            }
        }
    

        [Fact]
        public void BinarySettingsKeepOneRowPerKeyAndReadBackTheBytes()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            {
                Settings_BinaryDA da = new Settings_BinaryDA(db.Session);
                // The second save for "Logo" replaces the first, so one row holds 3, 4, 5. An
                // unknown key reads as null.
                da.DeleteAndInsert(new Settings_Binary("Logo", new byte[] { 1, 2 }));
                da.DeleteAndInsert(new Settings_Binary("Logo", new byte[] { 3, 4, 5 }));

                Assert.Equal(new byte[] { 3, 4, 5 }, da.GetByKey("Logo").Value);
                Assert.Equal(1, da.GetCountOf());
                Assert.Null(da.GetByKey("ReportLogo"));
            }
        }
    }
}
