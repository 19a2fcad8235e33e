/*
 * Checks SecurityBL access decisions: one employee's right to an action on a resource, an "[All]"
 * action row that grants any action, opening a form for the context's logged-in employee, the
 * administrative PIN route to Configuration, and saving that replaces an employee's stored rights.
 * ClientsScreen is added by reflection to SecurityBL's private static FormsList. Because that list
 * is static, the test clears it again before moving on.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Xunit;

namespace Garrorio.Studio.Tests.BusinessLogic
{
    [Collection("BusinessLogic")]
    public class SecurityTests
    {
        /// <summary>
        /// SecurityBL names a refused screen from the program's screens, which need the running
        /// program (Program/LoginTests); here it is handed this one instead.
        /// </summary>
        private class ClientsScreen : IAccessRight
        {
            /// <summary>
            /// The screen always reports itself as enabled, under the resource id "Clients" that
            /// the stored rights rows use.
            /// </summary>
            public bool IsEnabled() { return true; }
            public string GetResourceId() { return "Clients"; }
            public string GetDisplayName() { return "Clients"; }
            public string GetGroupName() { return "Main"; }
        }

        [Fact]
        public void AScreenOpensOnlyForAnEmployeeWithTheRightToIt()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                Employee anna = AppointmentTests.NewStylist(ctx, "Anna", 1), ben = AppointmentTests.NewStylist(ctx, "Ben", 2), carl = AppointmentTests.NewStylist(ctx, "Carl", 3);
                AccessRightDA rights = new AccessRightDA(ctx.Session);
                // Anna is allowed to open Clients and Ben is refused. Carl's row sets the raw
                // Action string "[All]" instead of ActionEnum, and that must count as allowing
                // Open.
                rights.Insert(new AccessRight { EmployeeId = anna.Id, ResourceId = "Clients", ActionEnum = AccessRight.ActionEnumeration.Open, IsAllowed = true });
                rights.Insert(new AccessRight { EmployeeId = ben.Id, ResourceId = "Clients", ActionEnum = AccessRight.ActionEnumeration.Open, IsAllowed = false });
                rights.Insert(new AccessRight { EmployeeId = carl.Id, ResourceId = "Clients", Action = "[All]", IsAllowed = true });
                SecurityBL bl = new SecurityBL();
                // The field is read by reflection as a private static member. The cast requires it
                // to hold an IList<IAccessRight>.
                IList<IAccessRight> forms = (IList<IAccessRight>)typeof(SecurityBL).GetField("FormsList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                forms.Add(new ClientsScreen());

                Assert.True(bl.CanDoAction(anna.Id, "Clients", AccessRight.ActionEnumeration.Open));
                Assert.False(bl.CanDoAction(ben.Id, "Clients", AccessRight.ActionEnumeration.Open));
                Assert.True(bl.CanDoAction(carl.Id, "Clients", AccessRight.ActionEnumeration.Open));
                // Anna has no row for Stock, so Stock is refused.
                Assert.False(bl.CanDoAction(anna.Id, "Stock", AccessRight.ActionEnumeration.Open));

                // CanOpenForm decides for ctx.LoggedInEmployee. Refusing Ben raises exactly one
                // warning.
                ctx.LoggedInEmployee = ben;
                Assert.False(bl.CanOpenForm("Clients"));
                Assert.Single(ctx.Warnings);
                // The static list is emptied here. Anna can still open Clients afterwards, so an
                // allowed decision does not need the screen in the list.
                forms.Clear();
                ctx.LoggedInEmployee = anna;
                Assert.True(bl.CanOpenForm("Clients"));
                // Configuration is for administrators, or for whoever knows the administrative PIN.
                Assert.False(bl.CanOpenForm("Configuration"));
                // The context answers the administrative PIN prompt as correct.
                ctx.AdministrativePINAnswer = true;
                Assert.True(bl.CanOpenForm("Configuration"));
                // With nobody logged in, even a screen Anna could open is refused.
                ctx.LoggedInEmployee = null;
                Assert.False(bl.CanOpenForm("Clients"));

                // Saving replaces every stored right of the employee.
                bl.SaveEmployeeAccessRights(ben, new ArrayList { new ApplicationResource { ResourceId = "Stock", Action = "Open", IsAllowed = true } });
                // After the save, Ben's earlier refused Clients row is gone and only the Stock
                // right remains.
                Assert.True(bl.CanDoAction(ben.Id, "Stock", AccessRight.ActionEnumeration.Open));
                Assert.Single(ben.GetEmployeeAccessRightList());
            }
        }
    }
}
