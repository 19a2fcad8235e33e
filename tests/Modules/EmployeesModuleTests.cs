using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Employees.Attendances;
using Garrorio.Studio.Employees.Rosters;
using Garrorio.Studio.Employees.Wages.Forms;
using Garrorio.Studio.Employees.Wages.Forms.DateSelection;
using Garrorio.Studio.Employees.Wages.Forms.Edit;
using Garrorio.Studio.Employees.Wages.Forms.Preparation;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Controls.RosterMVC;
using Garrorio.Studio.UI.Controls.RosterMVC.Model.Forms;
using Garrorio.Studio.UI.Widgets;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Modules
{
    public class EmployeesModuleTests
    {
        private static Employee NewEmployee(ModulesTestHost host, string alias, int position)
        {
            // PIN "4321", a basic salary of 1000 and an hourly rate of 12 are the values the tests
            // below rely on.
            Employee employee = new Employee { FirstName = alias, LastName = "Stone", Alias = alias, Active = true, Position = position, PIN = "4321", BasicSalary = 1000, HourlyRate = 12, IncludeInWages = true };
            new EmployeeDA(host.Session).Insert(employee);
            return employee;
        }

        [Fact]
        public void TheAttendanceCommandSignsInAndOutOnlyWithTheRightPIN()
        {
            using (ModulesTestHost host = new ModulesTestHost())
            using (frmEmployeeAttendance frm = new frmEmployeeAttendance())
            {
                Employee emma = NewEmployee(host, "Emma", 1);
                Call(frm, "FormCreateCommon");
                // Choosing an employee who is not signed in makes SignIn the active command.
                Get<ccImageComboBox>(frm, "cmbEmployee").SelectedIndex = 1;
                Assert.Equal(UserCommand.SignIn, frm.ActiveCommand);

                // A wrong PIN gives a warning and does not sign in.
                Get<ccTextBox>(frm, "txtPIN").Text = "1111";
                Call(frm, "DoCommand");
                Assert.Contains("The PIN is not correct! Please reenter.", host.Warnings);
                Assert.False(new AttendanceBL().IsSignedIn(emma));

                Get<ccTextBox>(frm, "txtPIN").Text = "4321";
                Call(frm, "DoCommand");
                Assert.True(new AttendanceBL().IsSignedIn(emma));
                Assert.Equal(UserCommand.SignOut, frm.ActiveCommand);

                // The correct PIN is still in the box, so this command signs out.
                Call(frm, "DoCommand");
                Assert.False(new AttendanceBL().IsSignedIn(emma));
                Assert.Equal(UserCommand.SignIn, frm.ActiveCommand);
            }
        }

        [Fact]
        public void WagesArePreparedForTheChosenMonthOnceAndEdited()
        {
            using (ModulesTestHost host = new ModulesTestHost())
            using (frmWages frm = new frmWages())
            {
                Employee emma = NewEmployee(host, "Emma", 1);
                new LoginLogoutDA(host.Session).Insert(new LoginLogout { EmployeeId = emma.Id, LoginTime = new DateTime(2024, 3, 4, 9, 0, 0), LogoutTime = new DateTime(2024, 3, 4, 17, 0, 0) });
                frm.Execute();

                // The handler must be registered before the call that shows the dialog.
                WhenShown<frmSelection>(dialog =>
                {
                    Get<ccComboBox>(dialog, "cmbYears").SelectedItem = 2024;
                    // Months are indexed from 0, so index 2 is March.
                    Get<ccComboBox>(dialog, "cmbMonths").SelectedIndex = 2;
                    Call(dialog, "Done");
                });
                Call(frm, "btnPeriod_Click", null, EventArgs.Empty);
                // The month name comes from ToString("MMMM"), so the check follows the current
                // culture.
                Assert.Equal("Wages for 2024 - " + new DateTime(2024, 3, 1).ToString("MMMM"), Get<ccTitlePanel>(frm, "TitlePanel").Caption);

                WhenShown<frmPrepareWages>(dialog => Call(dialog, "Done"));
                Call(frm, "New");
                Wage wage = (Wage)Assert.Single(new WageDA(host.Session).GetAll());
                // Basic 1000 plus 8 logged hours (09:00-17:00) at 12 gives 1096.
                Assert.Equal(1000 + 8 * 12, wage.AmountPaid, 6);
                ccGridView grid = Get<ccGridView>(frm, "grdWages");
                Assert.Equal("Emma Stone", grid.Rows[0].Cells[0].Value);

                string status = null;
                WhenShown<frmPrepareWages>(dialog => { status = Get<ccGradientPanel>(dialog, "StatusPanel").Caption; Call(dialog, "Done"); });
                Call(frm, "New");
                // A second preparation for the same month adds no wage.
                Assert.Equal("Wages of all Employees already prepared!", status);
                Assert.Single(new WageDA(host.Session).GetAll());

                // Edit works on the selected row.
                grid.Rows[0].Selected = true;
                WhenShown<frmWageEdit>(dialog =>
                {
                    // A zero total is refused with a warning and the dialog stays open, so the
                    // second Done saves 1200.
                    Get<ccTextBox>(dialog, "txtAmountPaid").Text = "0";
                    Call(dialog, "Done");
                    Get<ccTextBox>(dialog, "txtAmountPaid").Text = "1200";
                    Get<ccTextBox>(dialog, "txtNotes").Text = "bonus";
                    Call(dialog, "Done");
                });
                Call(frm, "Edit");
                Assert.Contains("Please enter a valid non-zero Total for Emma Stone!", host.Warnings);
                wage = new WageDA(host.Session).GetById(wage.Id);
                Assert.Equal(1200, wage.AmountPaid, 6);
                Assert.Equal("bonus", wage.Notes);
            }
        }

        [Fact]
        public void AShiftSetOnARosterCellIsSavedAndShownForItsDay()
        {
            using (ModulesTestHost host = new ModulesTestHost())
            using (frmRoster frm = new frmRoster())
            {
                Employee ann = NewEmployee(host, "Ann", 1);
                frm.Execute();
                RosterView view = Get<RosterView>(frm, "rosterView");
                // Tomorrow's cell for the only employee.
                var cell = view.CellPanels.First(c => c.DayHeaderPanel.Day == DateTime.Today.AddDays(1));

                WhenShown<frmRosterEntry>(dialog =>
                {
                    // Index 1 picks a shift whose hours are shown as 09:00 - 17:00.
                    Get<ccImageComboBox>(dialog, "cmbShift").SelectedIndex = 1;
                    Call(dialog, "Done");
                });
                // Calls the private handler with the cell's button as the sender.
                Call(view, "CellButtonClick", cell.Button, EventArgs.Empty);

                Roster roster = (Roster)Assert.Single(new RosterDA(host.Session).GetAll());
                Assert.Equal(ann.Id, roster.EmployeeId);
                Assert.Equal(DateTime.Today.AddDays(1), roster.Date.Date);
                Assert.Equal("09:00 - 17:00", cell.Button.CellInfo.Text);
                // Only the chosen day shows the shift; today's cell stays empty.
                Assert.Equal(string.Empty, view.CellPanels.First(c => c.DayHeaderPanel.Day == DateTime.Today).Button.CellInfo.Text);
            }
        }
    }
}
