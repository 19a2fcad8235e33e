/*
 * Runs the End of Day screen and the new nominal code dialog against a Sage company folder made
 * fresh for each test instance. The constructor brings up the main window, swaps in in-memory Sage
 * settings and starts a timer that records and closes every visible message dialog. Helpers insert
 * sales, stylists, codes and invoices, and queue a deletion for each in undo. Dispose runs those
 * deletions in reverse, restores the settings and removes the folder. Remote tests first start a
 * separate server process. Posting tests then open the company folder through the Sage data
 * objects to check what was written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Accounting.Sage.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Extension;
using Garrorio.Studio.Forms.Sage;
using Garrorio.Studio.Forms.Sage.Entry;
using Garrorio.Studio.Forms.Setup;
using Garrorio.Studio.Tests.Program;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Controls.Sage;
using Garrorio.Studio.UI.Controls.Sage.Classes;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Wizards.EndOfDay.Forms;
using RalriNix;
using SageDataObject140;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Sage
{
    /// <summary>
    /// End of Day and the new nominal code dialog on the program's main window (started as
    /// MainWindowTests starts it), with Sage switched on for the test against a company folder of
    /// its own (fresh Sage settings, kept only in memory). Messages are answered and kept; the rows
    /// a test adds are deleted afterwards.
    /// </summary>
    [Collection("UI")]
    public class EndOfDayTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance gives each test its own company folder; Dispose deletes it
        /// recursively.
        /// </summary>
        private readonly string company = Path.Combine(Path.GetTempPath(), "eod-" + Guid.NewGuid());
        /// <summary>
        /// Texts of the closed message dialogs, in the order the timer found them; tests assert the
        /// exact sequence.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Cleanup actions queued as rows are added. Dispose runs them in reverse, so a mapping or
        /// detail row is removed before the row it refers to.
        /// </summary>
        private readonly List<Action> undo = new List<Action>();
        /// <summary>
        /// A WinForms timer ticks through the UI message loop, so it answers dialogs only while a
        /// modal loop or DoEvents is pumping messages.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 100 };
        private readonly SageSettings sage = SageSettings.GetDefault();
        /// <summary>
        /// The settings object in place before the test, put back in Dispose.
        /// </summary>
        private readonly SageSettings saved;
        /// <summary>
        /// Null unless Remote started a server; Stop clears it again.
        /// </summary>
        private ServerProcess server;

        public EndOfDayTests()
        {
            // Main is non-public on MainWindowTests, so it is found and invoked by reflection,
            // with no instance and no arguments.
            typeof(MainWindowTests).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Directory.CreateDirectory(company);
            saved = GlobalUtils.GetSettings().SageSettings;
            GlobalUtils.GetSettings().SageSettings = sage;
            sage.IsEnabled = true;
            sage.CompanyPath = company;
            // Each tick snapshots the visible dialogs with ToList, because closing a form changes
            // Application.OpenForms while it is being enumerated.
            answer.Tick += (s, e) =>
            {
                foreach (MessageDialog dialog in Application.OpenForms.OfType<MessageDialog>().Where(d => d.Visible).ToList())
                {
                    messages.Add(Get<ccMessageLabel>(dialog, "lblMessage").Text);
                    dialog.Close();
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            // Stopping the timer first means no dialog is answered during cleanup.
            answer.Stop();
            // Enumerable.Reverse is called explicitly because List.Reverse would reverse the list
            // in place and return nothing.
            foreach (Action action in Enumerable.Reverse(undo))
                action();
            GlobalUtils.GetSettings().SageSettings = saved;
            // The server is stopped before its company folder is deleted.
            Stop();
            Directory.Delete(company, true);
        }

        /// <summary>
        /// Sage as the README's Sage server, on a port of its own; without the salon's entity
        /// assemblies, it cannot take the suppliers End of Day sends.
        /// </summary>
        private void Remote(bool entities = true)
        {
            // The server config picks the tcp channel on a free port. The entity assemblies are
            // appended to the copied DLL list only when entities is true.
            server = new ServerProcess("Accounting.Sage.Server.exe",
                "<appSettings><add key=\"Channel\" value=\"tcp\"/><add key=\"Port\" value=\"" + ServerProcess.FreePort() + "\"/></appSettings>",
                new[] { "Accounting.Sage.Vb.Helper.dll", "Accounting.Sage.Entity.dll", "SageDataObject140.dll", "Draroria.Empire.Utility.dll" }
                    .Concat(entities ? new[] { "Garrorio.Studio.Entity.dll", "RalriNix.dll" } : new string[0]).ToArray());
            sage.ServerLocation = SageServerLocationEnum.Remote;
            sage.RemoteUrl = server.Url;
        }

        private void Stop()
        {
            // Stop is safe to call twice, since a test may stop the server before Dispose does.
            if (server != null) server.Dispose();
            server = null;
        }

        /// <summary>
        /// The new code is numbered from start. The test fails at once if the insert is refused.
        /// </summary>
        private SageNominalCode Code(string name, int start)
        {
            SageNominalCode code = new SageNominalCode(null, name);
            Assert.True(GlobalUtils.GetSageManagerLocal().InsertNominalCode(code, start));
            return code;
        }

        /// <summary>
        /// Insert must succeed, and the matching delete is queued. Callers read the returned row's
        /// Id afterwards.
        /// </summary>
        private T Add<T>(BaseDA<T> da, T row) where T : new()
        {
            Assert.True(da.Insert(row));
            undo.Add(() => da.Delete(row));
            return row;
        }

        private Employee Stylist(SageNominalCode code)
        {
            // The mapping removal is queued after the employee delete, so in reverse it runs
            // first.
            Employee anna = Add(new EmployeeDA(GlobalUtils.GetSession()), new Employee { FirstName = "Anna", LastName = "Smith", Alias = "Anna", Active = true, Position = 1, PIN = "2222" });
            GlobalUtils.GetSageManagerLocal().SetNominalCode<Employee>(anna.Id, code);
            undo.Add(() => GlobalUtils.GetSageManagerLocal().RemoveNominalCode<Employee>(anna.Id));
            return anna;
        }

        /// <summary>
        /// One sale is a header and a single detail line on the same day, with price as the total,
        /// the cash payment and the line price.
        /// </summary>
        private void Sale(Employee stylist, DateTime day, double price)
        {
            RalriNixSession session = GlobalUtils.GetSession();
            SalesHeader header = Add(new SalesHeaderDA(session), new SalesHeader { Status = 1, Source = "POS", CreatedDate = day, EndOfSaleDate = day, TotalAmount = price, CashPayment = price });
            Add(new SalesDetailDA(session), new SalesDetail { SalesHeaderId = header.Id, EmployeeId = stylist.Id, ServiceId = 1, Date = day, Price = price, Quantity = 1 });
        }

        /// <summary>
        /// Opens End of Day as the End of Day button does, leaves its wizard and shows the day.
        /// </summary>
        private SageConsolidationControl Show(frmSageConsolidation screen, DateTime day)
        {
            // The handler is registered before Execute, so the wizard that Execute opens is closed
            // as soon as it appears.
            WhenShown<frmEndOfDayWizard>(wizard => wizard.Close());
            screen.Execute();
            // Custom dates with From and To both set to day make Go show exactly that one day.
            Get<ccRadioButtonEx>(screen, "rbtCustomDates").Checked = true;
            Get<ccDateTimePicker>(screen, "dteFrom").Value = day;
            Get<ccDateTimePicker>(screen, "dteTo").Value = day;
            Call(screen, "btnGo_Click", null, EventArgs.Empty);
            return Get<SageConsolidationControl>(screen, "sageControl");
        }

        private void Submit(frmSageConsolidation screen)
        {
            // DoEvents lets the messages queued by the save handler, including timer ticks, run
            // before the caller continues.
            Call(screen, "btnSave_Click", null, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>
        /// The bank, cash, tax and voucher codes of the default Sage settings; the logs and
        /// consolidations that submitting writes are deleted afterwards.
        /// </summary>
        private void ReadyToSubmit()
        {
            // Name and starting-number pairs, each parsed and passed to Code.
            foreach (string[] code in new[] { new[] { "Bank", "1200" }, new[] { "Cash", "1230" }, new[] { "Tax", "2200" }, new[] { "Vouchers", "4090" } })
                Code(code[0], int.Parse(code[1]));
            // The cleanup removes every log and consolidation in the database, not only the ones
            // this test wrote.
            undo.Add(() => new SageLogDA(GlobalUtils.GetSession()).GetAll().Cast<SageLog>().ToList().ForEach(log => new SageLogDA(GlobalUtils.GetSession()).Delete(log)));
            undo.Add(() => new SageConsolidationDA(GlobalUtils.GetSession()).GetAll().Cast<SageConsolidation>().ToList().ForEach(c => new SageConsolidationDA(GlobalUtils.GetSession()).Delete(c)));
        }

        /// <summary>
        /// A supplier's expense invoice of net plus 20% tax (tax 1), in a category posting to code.
        /// </summary>
        private ExpenseHeader Invoice(string supplierName, SageNominalCode code, DateTime day, double net, bool paid)
        {
            // Net 100 gives TotalAmount 120 and TaxAmount 20; net 500 gives 600 and 100. Supplier
            // and category both take supplierName.
            RalriNixSession session = GlobalUtils.GetSession();
            ProductSupplier supplier = Add(new ProductSupplierDA(session), new ProductSupplier { Name = supplierName });
            ExpenseCategory category = Add(new ExpenseCategoryDA(session), new ExpenseCategory { Name = supplierName });
            GlobalUtils.GetSageManagerLocal().SetNominalCode<ExpenseCategory>(category.Id, code);
            undo.Add(() => GlobalUtils.GetSageManagerLocal().RemoveNominalCode<ExpenseCategory>(category.Id));
            ExpenseHeader invoice = Add(new ExpenseHeaderDA(session), new ExpenseHeader { ProductSupplierId = supplier.Id, ExpenseCategoryId = category.Id, InvoiceDate = day, TotalAmount = net * 1.2, Paid = paid, Description = supplierName });
            Add(new ExpenseDetailDA(session), new ExpenseDetail { ExpenseHeaderId = invoice.Id, NetAmount = net, TaxId = 1, TaxAmount = net * 0.2 });
            return invoice;
        }

        private bool Posted(ExpenseHeader invoice)
        {
            // Posted reads a fresh copy by Id instead of the invoice object the test holds.
            return new ExpenseHeaderDA(GlobalUtils.GetSession()).GetById(invoice.Id).Posted;
        }

        [Fact]
        public void EndOfDayOpensWithTheDaysSalesByStylistAndTheExpensesOnce()
        {
            // One sale of 85 by a mapped stylist, plus a cash payment of 600 in a category that
            // has no nominal code.
            DateTime day = new DateTime(2030, 1, 8);
            Sale(Stylist(Code("Sales - Anna", 4020)), day, 85);
            ExpenseCategory rent = Add(new ExpenseCategoryDA(GlobalUtils.GetSession()), new ExpenseCategory { Name = "Rent" });
            Add(new ExpensePaymentDA(GlobalUtils.GetSession()), new ExpensePayment { ExpenseCategoryId = rent.Id, Date = day, PaymentType = 0, Amount = 600, Description = "Rent paid in cash" });

            using (frmSageConsolidation screen = new frmSageConsolidation())
            {
                SageConsolidationControl grid = Show(screen, day);

                // Single fails if any employee row other than the stylist's appears.
                ItemRow anna = grid.Rows.OfType<ItemRow>().Single(r => r.RowData.Entity is Employee);
                Assert.Equal(new object[] { "Anna Smith", 85.0, 85.0 }, anna.RowData.Data);
                SummaryRow expenses = grid.Rows.OfType<SummaryRow>().Single(r => r.SummaryRowType == SummaryRowTypeEnumeration.ExpenseCategory);
                // The expense summary holds formatted strings, so 600 shows as "600.00" in both
                // value columns.
                Assert.Equal(new ArrayList { " Total Expenses", "600.00", "600.00" }, expenses.GetCurrentRowData());
                // SkipWhile drops rows up to the HeadingRow captioned Summary. The first cell of
                // each later SummaryRow must match this order, leading spaces included.
                Assert.Equal(new[] { " Net Cash", " Cash C/Fwd", " Banked", " Pdq", " Cash B/Fwd" },
                    grid.Rows.SkipWhile(r => !(r is HeadingRow) || ((HeadingRow)r).Caption != "Summary").OfType<SummaryRow>().Select(r => r.GetCurrentRowData()[0].ToString()));
            }
            // An empty list means no message dialog appeared while the screen was open.
            Assert.Empty(messages);
        }

        [Fact]
        public void ANominalCodeMadeWithCreateNewIsListedAndChosen()
        {
            Remote();
            // Rent takes 5000, so the code made in the dialog should get the next number, 5001.
            Code("Rent", 5000);
            string suggested = null;
            object chosen = null;
            IList listed = null;
            // The inner handler is registered only once the category form shows, so it catches the
            // nominal code dialog opened from that form.
            WhenShown<frmNewExpenseCategory>(category =>
            {
                WhenShown<frmNewNominalCode>(dialog =>
                {
                    // The dialog's proposed name is captured before it is replaced; the test
                    // expects it to be the category name typed below.
                    suggested = Get<ccTextBox>(dialog, "txtName").Text;
                    Get<ccTextBox>(dialog, "txtName").Text = "Utilities - Gas";
                    Call(dialog, "Done");
                });
                Get<ccTextBox>(category, "txtNewName").Text = "Utilities";
                ccComboBox codes = Get<ccComboBox>(category, "cmbNominalCodes");
                // Index 1 is "- Create New -" in the asserted list; choosing it opens the nominal
                // code dialog handled above.
                codes.SelectedIndex = 1;
                // Items are read after that dialog is done, so the list already holds the new
                // code.
                listed = codes.Items.Cast<object>().Select(o => o.ToString()).ToList();
                chosen = codes.SelectedItem;
                category.Close();
            });
            using (frmNewExpenseCategory form = new frmNewExpenseCategory())
                form.Execute(FormMode.New, null);

            Assert.Equal("Utilities", suggested);
            Assert.Equal(new[] { "- None -", "- Create New -", "5000 - Rent", "5001 - Utilities - Gas" }, listed);
            Assert.Equal("5001 - Utilities - Gas", chosen.ToString());
        }

        [Fact]
        public void SubmitPostsToTheServerThenLocallyAfterARestartWithTheCodesMadeEarlierAndOnlyOnce()
        {
            // Sales of 120 on day and 60 on the next day. Only the 120 should reach the server and
            // only the 60 the local run.
            DateTime day = new DateTime(2030, 2, 5);
            Remote();
            ReadyToSubmit();
            Employee anna = Stylist(Code("Sales - Anna", 4020));
            Sale(anna, day, 120);
            Sale(anna, day.AddDays(1), 60);

            using (frmSageConsolidation screen = new frmSageConsolidation())
            {
                Show(screen, day);
                // Turning to This Week after Go leaves the range that Go showed to be submitted.
                Get<ccRadioButtonEx>(screen, "rbtThisWeek").Checked = true;
                // The second submit of the same range must give the already-done message instead
                // of posting again.
                Submit(screen);
                Submit(screen);
            }
            // The server is stopped and settings switched to local before the second screen, so
            // the next day's sale is posted locally.
            Stop();
            sage.ServerLocation = SageServerLocationEnum.Local;
            using (frmSageConsolidation screen = new frmSageConsolidation())
            {
                Show(screen, day.AddDays(1));
                Submit(screen);
            }

            Assert.Equal(new[] { "Submission to Accounting completed successfully.", "Posting already done for this date range!", "Submission to Accounting completed successfully." }, messages);
            // Exactly two logs, one starting on each day, prove the repeated submit wrote none.
            Assert.Equal(new[] { day, day.AddDays(1) }, new SageLogDA(GlobalUtils.GetSession()).GetAll().Cast<SageLog>().Select(l => l.FromDate.Date).OrderBy(d => d));
            // The company folder is opened directly as user manager with an empty password to read
            // the splits that were posted.
            WorkSpace workspace = (WorkSpace)new SDOEngineClass().Workspaces.Add("test");
            Assert.True(workspace.Connect(company, "manager", "", "test"));
            SplitData splits = (SplitData)workspace.CreateObject("SplitData");
            List<double> sales = new List<double>();
            // MoveFirst and MoveNext return false once no record remains. Net plus tax, rounded to
            // two places, gives each sale's gross for code 4020.
            for (bool found = splits.MoveFirst(); found; found = splits.MoveNext())
                if (splits.Fields.Item("NOMINAL_CODE").Value.Equals("4020"))
                    sales.Add(Math.Round((double)splits.Fields.Item("NET_AMOUNT").Value + (double)splits.Fields.Item("TAX_AMOUNT").Value, 2));
            Assert.Equal(new[] { 120.0, 60.0 }, sales);
        }

        /// <summary>
        /// Two End of Day runs post an unpaid and a paid expense invoice once each.
        /// </summary>
        [Fact]
        public void EachExpenseInvoicePaidOrNotIsPostedOnce()
        {
            DateTime day = new DateTime(2030, 3, 4);
            // Both runs post locally. Run 0 shows day and run 1 the following day, so the second
            // run must not post the same invoices again.
            sage.ServerLocation = SageServerLocationEnum.Local;
            ReadyToSubmit();
            SageNominalCode utilities = Code("Utilities", 7200);
            // Unpaid net 100 and paid net 500, both posting to the Utilities code.
            ExpenseHeader electricity = Invoice("Power Co", utilities, day, 100, false);
            ExpenseHeader rent = Invoice("Landlord Ltd", utilities, day, 500, true);

            for (int run = 0; run < 2; run++)
                using (frmSageConsolidation screen = new frmSageConsolidation())
                {
                    Show(screen, day.AddDays(run));
                    Submit(screen);
                }

            Assert.True(Posted(electricity) && Posted(rent));
            WorkSpace workspace = (WorkSpace)new SDOEngineClass().Workspaces.Add("test");
            Assert.True(workspace.Connect(company, "manager", "", "test"));
            HeaderData headers = (HeaderData)workspace.CreateObject("HeaderData");
            List<string> invoices = new List<string>();
            // Only headers whose TYPE field equals 6 are collected, by their DETAILS text.
            for (bool found = headers.MoveFirst(); found; found = headers.MoveNext())
                if (Convert.ToInt32(headers.Fields.Item("TYPE").Value) == 6)
                    invoices.Add(headers.Fields.Item("DETAILS").Value.ToString());
            // Sorting makes the check independent of record order. One entry per supplier shows
            // each invoice was posted exactly once.
            Assert.Equal(new[] { "Landlord Ltd", "Power Co" }, invoices.OrderBy(n => n));
        }

        /// <summary>
        /// A supplier the sync gave no account gets neither its invoice nor its payment posted; both stay unposted.
        /// </summary>
        [Fact]
        public void NothingIsPostedForASupplierWithoutAnAccount()
        {
            DateTime day = new DateTime(2030, 4, 1);
            // The server is started without the entity assemblies, so the suppliers End of Day
            // sends cannot be taken.
            Remote(false);
            ReadyToSubmit();
            ExpenseHeader electricity = Invoice("Power Co", Code("Utilities", 7200), day, 100, false);
            // A cash payment of 50 to the same supplier and category, which must also stay
            // unposted.
            ExpensePayment payment = Add(new ExpensePaymentDA(GlobalUtils.GetSession()), new ExpensePayment { ProductSupplierId = electricity.ProductSupplierId, ExpenseCategoryId = electricity.ExpenseCategoryId, PaymentType = 0, Date = day, Amount = 50 });

            using (frmSageConsolidation screen = new frmSageConsolidation())
            {
                Show(screen, day);
                Submit(screen);

                // A gift voucher or cash to bank journal that fails to post counts as an error of
                // the submission.
                sage.IsEnabled = false;
                foreach (Action post in new Action[] { () => Call(screen, "PostGiftCertificateTransactions"), () => Call(screen, "PostCashToBankAdjJournal", 25.0, "Pdq total") })
                {
                    // The private flag is reset before each call, so the assert shows that this
                    // call alone set it.
                    typeof(frmSageConsolidation).GetField("ErrorsDuringSubmit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(screen, false);
                    post();
                    Assert.True(Get<bool>(screen, "ErrorsDuringSubmit"));
                }
            }

            Assert.False(Posted(electricity));
            Assert.False(new ExpensePaymentDA(GlobalUtils.GetSession()).GetById(payment.Id).Posted);
            // StartsWith is used because the error message carries more text after this prefix.
            Assert.Contains(messages, m => m.StartsWith("Errors occurred during Submission!"));
        }
    }
}
