/*
 * Drives three parts of the running program through its own controls and handlers: the footer's
 * purchase form, a backup to a file, and the Packages setup screen. Each test starts the program
 * with Main. It queues WhenShown handlers that act on a form once it appears, fill its boxes and
 * call its methods by name with Call. It then checks what the screens show and what the database
 * holds. Messages the program shows are gathered by a CloseMessages timer, which each test
 * disposes once the forms are done. The packages test removes the rows it made, links before the
 * rows they refer to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.Forms.Setup;
using Garrorio.Studio.Forms.Setup.Packages;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Windows.Forms.DemoNPurchase;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;
using static Garrorio.Studio.Tests.Program.LoginTests;

namespace Garrorio.Studio.Tests.Program
{
    /// <summary>
    /// The footer's purchase form, backup and packages, as the running program reaches them.
    /// </summary>
    [Collection("UI")]
    public class ScreensTests
    {
        /// <summary>
        /// Only the e-mail check is tried: the form's Done mails the vendor.
        /// </summary>
        [Fact]
        public void TheFooterOpensThePurchaseFormThatChecksTheEmail()
        {
            frmMain main = Main();
            List<string> messages = new List<string>();
            // Gathers the text of each message the program shows into messages, which the last
            // assertion compares.
            Timer closer = CloseMessages(messages);
            bool shown = false;
            WhenShown<PurchaseForm>(form =>
            {
                shown = true;
                // A malformed address makes Done refuse with a message. The form stays open after
                // the refusal, so Cancel closes it.
                Get<ccTextBox>(form, "txtEmail").Text = "not-an-email";
                Call(form, "Done");
                Call(form, "Cancel");
            });
            try
            {
                Click(Get<ccGradientPanel>(main, "FooterPanel"));
            }
            finally
            {
                // Disposing in finally stops the timer even when the click throws, so it cannot
                // swallow later tests' messages.
                closer.Dispose();
            }
            Assert.True(shown);
            // Exactly one message may appear: the e-mail warning, and no mail-sending step after
            // it.
            Assert.Equal(new[] { "Please enter a valid Email Address!" }, messages);
        }

        [Fact]
        public void ABackupOverAnExistingFileReplacesIt()
        {
            Main();
            // The target file is filled with other text first. This proves the backup replaces an
            // existing file rather than keeping or appending to it.
            string file = Path.Combine(Path.GetTempPath(), "garrorio-backup-test.sbk");
            File.WriteAllText(file, "an older backup");
            try
            {
                Assert.True(new Backup().DoBackup(file));
                // A byte-for-byte comparison: the backup is an exact copy of the database file.
                Assert.Equal(File.ReadAllBytes(GlobalUtils.GetDatabaseFilePath()), File.ReadAllBytes(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Finds the single button in CommandPanel whose Tag has an Id property equal to id. It
        /// passes that button as the sender to the named handler, as a click would. Single throws
        /// if no button or more than one button matches.
        /// </summary>
        private static void ClickButtonOf(frmServiceSelectionEx picker, string handler, int id)
        {
            Control button = Get<Control>(picker, "CommandPanel").Controls.Cast<Control>()
                .Single(c => (int)c.Tag.GetType().GetProperty("Id").GetValue(c.Tag, null) == id);
            Call(picker, handler, button, EventArgs.Empty);
        }

        /// <summary>
        /// The services are picked with the service picker's group, category and service buttons;
        /// Edit shows the package's price and saves it unchanged.
        /// </summary>
        [Fact]
        public void TheSetupBarOpensPackagesAndANewPackageHoldsTheServicesPicked()
        {
            frmMain main = Main();
            ccOutlookButton packages = Get<ccOutlookButton>(main, "btnPackages");
            Assert.Equal("Packages", packages.Caption);
            Click(packages);
            // Clicking the Packages button must leave a visible frmPackages among the main
            // window's forms.
            Assert.Contains(main.GetFormsList().Cast<Form>(), f => f is frmPackages && f.Visible);

            // The group and category rows give the picker buttons to click. Both services carry
            // their ids, so they are listed under them.
            ServiceGroup group = new ServiceGroup { Name = "Pamper" };
            new ServiceGroupDA(GlobalUtils.GetSession()).Insert(group);
            ServiceCategory category = new ServiceCategory { Name = "Spa" };
            new ServiceCategoryDA(GlobalUtils.GetSession()).Insert(category);
            ServiceDA services = new ServiceDA(GlobalUtils.GetSession());
            Service wash = new Service { Name = "Wash", Price = 10, Time = 15, ServiceGroupId = group.Id, ServiceCategoryId = category.Id };
            Service massage = new Service { Name = "Massage", Price = 30, Time = 30, ServiceGroupId = group.Id, ServiceCategoryId = category.Id };
            services.Insert(wash);
            services.Insert(massage);
            string newPrice = null;
            WhenShown<frmNewPackage>(form =>
            {
                // The price is read before it is filled, to check that a new package starts with
                // an empty price.
                newPrice = Get<ccTextBox>(form, "txtPrice").Text;
                Get<ccTextBox>(form, "txtName").Text = "Pamper Day";
                Get<ccTextBox>(form, "txtPrice").Text = "35";
                WhenShown<frmServiceSelectionEx>(picker =>
                {
                    // Clicked in the order a user would: the group, then the category, then each
                    // service.
                    ClickButtonOf(picker, "btnGroup_Click", group.Id);
                    ClickButtonOf(picker, "btnCateogory_GroupClicked", category.Id);
                    ClickButtonOf(picker, "btnService_Click", wash.Id);
                    ClickButtonOf(picker, "btnService_Click", massage.Id);
                    Call(picker, "Done");
                });
                Call(form, "btnServices_Click", null, EventArgs.Empty);
                Call(form, "Done");
            });

            object package = null;
            // New mode returns true and hands back the saved package, which the edit below opens.
            Assert.True(GlobalUtils.CreateForm<frmNewPackage>().Execute(FormMode.New, null, out package));
            Assert.Equal("", newPrice);
            string price = null;
            List<string> messages = new List<string>();
            Timer closer = CloseMessages(messages);
            WhenShown<frmNewPackage>(form =>
            {
                price = Get<ccTextBox>(form, "txtPrice").Text;
                Call(form, "Done");
                // If Done refused and left the dialog open, Cancel closes it so that Execute
                // returns.
                if (!form.IsDisposed) Call(form, "Cancel");
            });
            bool edited = GlobalUtils.CreateForm<frmNewPackage>().Execute(FormMode.Edit, package);
            closer.Dispose();
            // The "35" typed earlier comes back from the database shown with two decimals.
            Assert.Equal("35.00", price);
            Assert.True(edited);
            PackageDA da = new PackageDA(GlobalUtils.GetSession());
            List<PackageService> links = da.GetPackageServiceList((Package)package).Cast<PackageService>().ToList();
            Assert.Equal(new[] { wash.Id, massage.Id }, links.Select(l => l.ServiceId).OrderBy(i => i));
            frmPackages screen = main.GetFormsList().Cast<Form>().OfType<frmPackages>().Single();
            // RefreshData reloads the screen's grid, which must then list both services of the new
            // package.
            Call(screen, "RefreshData");
            Assert.Equal(new[] { "Massage", "Wash" }, Get<ccGridView>(screen, "grdServices").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["gcolService"].Value)).OrderBy(n => n));

            // Cleanup removes the links first, then the package, the services, the category and
            // the group, so that no row is left pointing at one already deleted.
            foreach (PackageService link in links)
                new PackageServiceDA(GlobalUtils.GetSession()).Delete(link);
            da.Delete((Package)package);
            services.Delete(wash);
            services.Delete(massage);
            new ServiceCategoryDA(GlobalUtils.GetSession()).Delete(category);
            new ServiceGroupDA(GlobalUtils.GetSession()).Delete(group);
        }
    }
}
