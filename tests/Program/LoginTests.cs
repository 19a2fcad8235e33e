/*
 * Signs employees in through GlobalUtils and the login dialog of the running program, and presses
 * a main-window button as an employee who lacks a right. CloseMessages polls for visible message
 * dialogs, records their text and closes them, so tests can assert the exact messages shown. Each
 * test disposes the poller, signs the administrator back in and deletes the employee it inserted,
 * all in finally, so later tests in the UI collection find the program as Main left it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Employees.Login;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Widgets;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Program
{
    /// <summary>
    /// Signing in through the login dialog, and a screen refused to an employee without the right.
    /// </summary>
    [Collection("UI")]
    public class LoginTests
    {
        /// <summary>
        /// One shared administrator instance, which Main and each test's cleanup set as the
        /// signed-in employee.
        /// </summary>
        internal static readonly Employee Administrator = new Employee { FirstName = "Administrator", IsAdministrator = true };

        /// <summary>
        /// The running program (MainWindowTests) with the administrator signed in.
        /// </summary>
        internal static frmMain Main()
        {
            frmMain main = MainWindowTests.Main();
            GlobalUtils.CurrentLoggedInEmployee = Administrator;
            return main;
        }

        internal static void Click(Control control)
        {
            // OnClick is protected, so it is invoked by reflection; it raises the control's Click
            // handlers without a real mouse click.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Closes every message shown until the timer is disposed, keeping its text in messages.
        /// </summary>
        internal static Timer CloseMessages(List<string> messages)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside modal dialog
            // loops; each tick closes at most one visible message.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                MessageDialog message = Application.OpenForms.OfType<MessageDialog>().FirstOrDefault(f => f.Visible);
                if (message == null) return;
                messages.Add(Get<string>(message, "Message"));
                message.Close();
            };
            timer.Start();
            return timer;
        }

        private static void PickWithPin(frmLogin login, int index, string pin)
        {
            // The PIN dialog handler is registered before the employee is selected in the combo
            // box, since that selection opens the dialog.
            WhenShown<NumberDialog>(dialog =>
            {
                Get<ccTextBox>(dialog, "txtValue").Text = pin;
                Call(dialog, "Done");
            });
            Get<ccImageComboBox>(login, "cmbEmployee").SelectedIndex = index;
        }

        [Fact]
        public void AnEmployeeSignsInByPinWhileAWrongPinOrCancellingSignsInNobody()
        {
            Main();
            EmployeeDA da = new EmployeeDA(GlobalUtils.GetSession());
            Employee anna = new Employee { FirstName = "Anna", LastName = "Smith", Alias = "Anna", Active = true, PIN = "2222", Position = 1 };
            da.Insert(anna);
            List<string> messages = new List<string>();
            Timer closer = CloseMessages(messages);
            try
            {
                GlobalUtils.Logout(false);
                WhenShown<frmLogin>(login =>
                {
                    // The wrong PIN shows its message once and Cancel closes the login, so Login
                    // returns false with nobody signed in.
                    PickWithPin(login, 1, "9999");
                    Call(login, "Cancel");
                });
                Assert.False(GlobalUtils.Login());
                Assert.Null(GlobalUtils.CurrentLoggedInEmployee);
                Assert.Equal(new[] { "The PIN entered is not correct!" }, messages);

                // With the right PIN, the selection alone completes the sign-in; nothing else is
                // pressed on the login dialog.
                WhenShown<frmLogin>(login => PickWithPin(login, 1, "2222"));
                Assert.True(GlobalUtils.Login());
                Assert.Equal("Anna", GlobalUtils.CurrentLoggedInEmployee.Alias);
            }
            finally
            {
                closer.Dispose();
                GlobalUtils.CurrentLoggedInEmployee = Administrator;
                da.Delete(anna);
            }
        }

        /// <summary>
        /// SecurityBL names the refused screen from the forms it finds in the program's files.
        /// </summary>
        [Fact]
        public void AnEmployeeWithoutTheBackupRightIsRefusedTheBackupScreenByName()
        {
            frmMain main = Main();
            EmployeeDA da = new EmployeeDA(GlobalUtils.GetSession());
            Employee ben = new Employee { FirstName = "Ben", LastName = "Jones", Alias = "Ben", Active = true, PIN = "3333", Position = 2 };
            da.Insert(ben);
            List<string> messages = new List<string>();
            Timer closer = CloseMessages(messages);
            try
            {
                GlobalUtils.Logout(false);
                // Ben is signed in directly, without the login dialog.
                GlobalUtils.Login(ben);
                Click(Get<ccOutlookButton>(main, "btnBackup"));
                Assert.Equal(new[] { "Insufficient Privileges for this Operation!\n\nScreen 'Backup' is not allowed for this user." }, messages);
            }
            finally
            {
                closer.Dispose();
                GlobalUtils.CurrentLoggedInEmployee = Administrator;
                da.Delete(ben);
            }
        }
    }
}
