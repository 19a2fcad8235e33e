/*
 * Checks DependencyWalker.CheckDependencyAndDelete on shifts in a test database, with a UI host
 * that records every question and answers with ConfirmAnswer. A shift with a roster must be kept
 * when the user refuses and deleted along with the roster when the user agrees. A shift with
 * nothing referring to it gets only the plain confirmation.
 */
using System;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Tests.Data;
using Garrorio.Studio.UI;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.UI
{
    [Collection("UI")]
    public class DependencyWalkerTests
    {
        [Fact]
        public void ReferencesAreNamedAndDeletedOnlyWhenTheUserAgrees()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            using (UiTestHost host = new UiTestHost { Session = db.Session })
            {
                BaseDA<Shift> shifts = new BaseDA<Shift>(db.Session);
                BaseDA<Roster> rosters = new BaseDA<Roster>(db.Session);
                // This roster refers to shift type 2, so shift 2 gains a reference; shift 3 has
                // none.
                Roster roster = new Roster { EmployeeId = 1, ShiftTypeId = 2, Date = new DateTime(2024, 3, 4) };
                rosters.Insert(roster);

                // With the answer set to no, the first question must name Roster as a reference,
                // and nothing is deleted.
                host.ConfirmAnswer = false;
                Assert.False(new DependencyWalker().CheckDependencyAndDelete(shifts.GetById(2)));
                Assert.Contains("References: Roster", host.Questions[0]);
                Assert.NotNull(rosters.GetById(roster.Id));

                host.ConfirmAnswer = true;
                Assert.True(new DependencyWalker().CheckDependencyAndDelete(shifts.GetById(2)));
                // With the answer set to yes, the roster that referred to the shift is deleted as
                // well.
                Assert.Null(rosters.GetById(roster.Id));

                // Shift 3 has no references, so the third question recorded is the plain
                // confirmation, and no warning is raised.
                Assert.True(new DependencyWalker().CheckDependencyAndDelete(shifts.GetById(3)));
                Assert.Equal("Are you sure you wanted to delete?", host.Questions[2]);
                Assert.Empty(host.Warnings);
            }
        }
    }
}
