using System;
using System.Drawing;
using System.Linq;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.Forms.Setup;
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
            Image enrolled = new Bitmap(4, 4), kept = null;
            WhenShown<frmNewEmployee>(dialog =>
            {
                Get<ccTextBox>(dialog, "txtAlias").Text = "Dora";
                Get<ccTextBox>(dialog, "txtFirstName").Text = "Dora";
                Get<ccTextBox>(dialog, "txtLastName").Text = "Lane";
                // Done in the fingerprint dialog without a scan keeps the enrolled print.
                Employee employee = Get<Employee>(dialog, "employee");
                employee.FingerprintImage = enrolled;
                WhenShown<frmFingerprint>(scan => Call(scan, "Done"));
                Call(dialog, "btnFingerPrint_Click", null, EventArgs.Empty);
                kept = employee.FingerprintImage;
                Call(dialog, "Done");
            });

            Assert.True(new frmNewEmployee().Execute(FormMode.New, null));
            EmployeeDA da = new EmployeeDA(GlobalUtils.GetSession());
            Employee dora = da.GetAll().Cast<Employee>().Single(e => e.Alias == "Dora");
            Assert.Null(dora.LevelId);
            Assert.Same(enrolled, kept);
            Assert.True(main.Enabled);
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
            Assert.True(new frmClients().ExecuteModal(FormMode.Select, null, ref client));
            Assert.IsType<Client>(client);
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
            Assert.Equal(0, voucher.RangeStart);
        }
    }
}
