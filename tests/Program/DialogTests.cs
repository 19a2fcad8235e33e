/*
 * Tests program dialogs in the running program, started once through MainWindowTests.Main, which
 * also points the shared hosts and data access back at the program's database. Each test registers
 * a WhenShown callback that fills the dialog and calls its Done handler. It then opens the dialog
 * with Execute or ExecuteModal and checks what comes back and what GlobalUtils.GetSession stores.
 * Tests delete the records they add, because the program's database is shared by every test that
 * uses the main window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic.Cache;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.Forms.Setup;
using Garrorio.Studio.Forms.Setup.Clients;
using Garrorio.Studio.Forms.Setup.Employees;
using Garrorio.Studio.Forms.Setup.Employees.Entry.FingerPrint;
using Garrorio.Studio.Plugin.Settings.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Program
{
    /// <summary>
    /// The program's dialogs as its screens open them, in the running program (MainWindowTests).
    /// </summary>
    [Collection("UI")]
    public class DialogTests
    {
        [Fact]
        public void NewEmployeeIsSavedWithoutALevelAndTheMainWindowAnswersAgain()
        {
            frmMain main = MainWindowTests.Main();
            // Any image will do here: only its identity is checked, to show the fingerprint dialog
            // did not replace it.
            Image enrolled = new Bitmap(4, 4), kept = null;
            WhenShown<frmNewEmployee>(dialog =>
            {
                Get<ccTextBox>(dialog, "txtAlias").Text = "Dora";
                Get<ccTextBox>(dialog, "txtFirstName").Text = "Dora";
                Get<ccTextBox>(dialog, "txtLastName").Text = "Lane";
                // Done in the fingerprint dialog without a scan keeps the enrolled print.
                Employee employee = Get<Employee>(dialog, "employee");
                employee.FingerprintImage = enrolled;
                // Registered before the fingerprint button is clicked so the nested dialog is
                // confirmed without a scan as soon as it shows.
                WhenShown<frmFingerprint>(scan => Call(scan, "Done"));
                Call(dialog, "btnFingerPrint_Click", null, EventArgs.Empty);
                kept = employee.FingerprintImage;
                Call(dialog, "Done");
            });

            // Execute returns true once Done has saved the employee.
            Assert.True(new frmNewEmployee().Execute(FormMode.New, null));
            EmployeeDA da = new EmployeeDA(GlobalUtils.GetSession());
            Employee dora = da.GetAll().Cast<Employee>().Single(e => e.Alias == "Dora");
            Assert.Null(dora.LevelId);
            Assert.Same(enrolled, kept);
            // The main window is enabled again after the modal dialog closes.
            Assert.True(main.Enabled);
            // Removes the employee so other tests in the shared database do not see Dora.
            da.Delete(dora);
        }

        [Fact]
        public void PickingAClientForABookingHandsTheClientBack()
        {
            MainWindowTests.Main();
            WhenShown<frmClients>(form =>
            {
                Get<ccListBox>(form, "lbClients").SelectedIndex = 0;
                Call(form, "Done");
            });

            object client = null;
            // In Select mode the chosen client is handed back through the ref argument.
            Assert.True(new frmClients().ExecuteModal(FormMode.Select, null, ref client));
            Assert.IsType<Client>(client);
        }

        /// <summary>
        /// A typed search lists the active or, with the box ticked, the inactive clients; an edit
        /// in the client card shows in the full list at once.
        /// </summary>
        [Fact]
        public void TheClientListSearchesByActivityAndShowsACardEdit()
        {
            MainWindowTests.Main();
            ClientDA da = new ClientDA(GlobalUtils.GetSession());
            // Type "U" marks both clients so the list checks below count them and no other clients
            // in the database.
            Client zara = new Client { FirstName = "Zara", LastName = "Quill", Type = "U", Active = true }, zane = new Client { FirstName = "Zane", LastName = "Quill", Type = "U", Active = false };
            da.Insert(zara);
            da.Insert(zane);
            // Marks the client cache dirty so the list loads the two new clients.
            ClientCache.SetDirty();
            string found = null;
            WhenShown<frmClients>(form =>
            {
                ccListBox list = Get<ccListBox>(form, "lbClients");
                TextBox search = Get<TextBox>(form, "txtSearchString");
                // With the inactive box clear, "Za" lists only Zara, the active one.
                search.Text = "Za";
                found = string.Join(",", list.Items.Cast<Client>().Where(c => c.Type == "U").Select(c => c.FirstName));
                Get<CheckBox>(form, "chkInactive").Checked = true;
                // With the box ticked, "Zan" lists Zane, the inactive one.
                search.Text = "Zan";
                found += ";" + string.Join(",", list.Items.Cast<Client>().Where(c => c.Type == "U").Select(c => c.FirstName));
                // The search is cleared so the full list returns and Zara can be selected for her
                // card.
                search.Text = "";
                list.SelectedItem = list.Items.Cast<Client>().First(c => c.Id == zara.Id);
                WhenShown<frmClientCard>(card =>
                {
                    Get<ccTextBox>(card, "txtLastName").Text = "Quinn";
                    Call(card, "Done");
                });
                Call(form, "btnCard_Click", null, EventArgs.Empty);
                // The last name is read from the list itself after the card closes, so it shows
                // whether the edit reached the list.
                found += ";" + list.Items.Cast<Client>().First(c => c.Id == zara.Id).LastName;
                form.Close();
            });

            object client = null;
            new frmClients().ExecuteModal(FormMode.Select, null, ref client);
            // The clients are deleted and the cache dirtied before the assertion, so a failing
            // check still leaves the database as it was.
            da.Delete(zara);
            da.Delete(zane);
            ClientCache.SetDirty();
            Assert.Equal("Zara;Zane;Quinn", found);
        }

        [Fact]
        public void AGiftVoucherWithoutTrackingNumbersIsSaved()
        {
            MainWindowTests.Main();
            WhenShown<frmGiftCertificateEntry>(dialog =>
            {
                dialog.txtName.Text = "Spring";
                dialog.txtAmount.Text = "25";
                Call(dialog, "Done");
            });

            Assert.True(new frmGiftCertificateEntry().Execute(FormMode.New, null));
            GiftCertificate voucher = new GiftCertificateDA(GlobalUtils.GetSession()).GetAll().Cast<GiftCertificate>().Single(g => g.Name == "Spring");
            // With no tracking numbers typed, RangeStart is stored as 0.
            Assert.Equal(0, voucher.RangeStart);
        }
    }
}
