/*
 * Runs the program's reports against a BLTestContext database through a ReportTestHost and checks
 * what the report viewer shows. Each test inserts its rows, executes a report, and reads the shown
 * grids by data source name with ShownTable and ShownParameter. Dialogs that reports open are
 * answered either by a WhenShown handler or by a timer that polls the open forms for a modal one.
 * Every test wraps its work in a using block. The host's Dispose then closes the report views left
 * open and disposes the database context. Because the host fails the test on handled exceptions, a
 * report passes only if it opens without error.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Tools;
using Garrorio.Studio.Reports.Appointment;
using Garrorio.Studio.Reports.Clients;
using Garrorio.Studio.Reports.POS;
using Garrorio.Studio.Reports.PurchaseOrder;
using Garrorio.Studio.Reports.Sage.EndOfDay;
using Garrorio.Studio.Reports.Stocks;
using Garrorio.Studio.Tests.Modules;
using Garrorio.Studio.UI.Dialogs;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.Reports
{
    /// <summary>
    /// Tests in the same xUnit collection run one after another, not in parallel. This matters
    /// because the host is set as the process-wide ReportUtils interface.
    /// </summary>
    [Collection("BusinessLogic")]
    public class ReportTests
    {
        [Fact]
        public void TheClientListShowsEveryClientUnderTheSalonDetails()
        {
            using (ReportTestHost host = new ReportTestHost())
            {
                ClientDA clients = new ClientDA(host.Session);
                clients.Insert(new Client { FirstName = "Anna", LastName = "Bell", Type = "U", Active = true });
                clients.Insert(new Client { FirstName = "Ben", LastName = "Cole", Type = "U", Active = true });
                host.Salon.Name = "Cut Above";
                host.Salon.Phone = "0123 456";

                Assert.True(new ClientList().Execute());

                // The database already holds the "[Walkin]" client, which the list shows before
                // the two clients inserted here.
                Assert.Equal(new[] { "[Walkin]", "Anna", "Ben" }, ReportTestHost.ShownTable("Salon_Sales_Entities_Client").Select(row => row["FirstName"]));
                // The salon details set on host.Salon reach the report as parameters through the
                // host's GetSettings.
                Assert.Equal("Cut Above", ReportTestHost.ShownParameter("SalonName"));
                Assert.Equal("0123 456", ReportTestHost.ShownParameter("Phone"));
            }
        }

        [Fact]
        public void TheProductSalesSummaryShowsTheProductLinesSoldInThePeriodPicked()
        {
            using (ReportTestHost host = new ReportTestHost())
            {
                Product gel = new Product { Name = "Gel", SellingPrice = 20 };
                new ProductDA(host.Session).Insert(gel);
                // Each sale holds a gel line plus a service line with ServiceId 1 priced 99. The
                // product summary must leave that service line out.
                Action<int, int, double, double> sale = (daysAgo, status, quantity, price) =>
                {
                    SalesHeader header = new SalesHeader { Status = status, EndOfSaleDate = DateTime.Today.AddDays(-daysAgo) };
                    new SalesHeaderDA(host.Session).Insert(header);
                    new SalesDetailDA(host.Session).Insert(new SalesDetail { SalesHeaderId = header.Id, ProductId = gel.Id, Quantity = quantity, Price = price });
                    new SalesDetailDA(host.Session).Insert(new SalesDetail { SalesHeaderId = header.Id, ServiceId = 1, Quantity = 1, Price = 99 });
                };
                // Worked totals: 1 day ago, 2×20 = 40 and 7 days ago, 1×18 = 18 are in the week.
                // The sale 8 days ago (5×20 = 100) falls outside it. The status 0 sale 2 days ago
                // (4×20 = 80) is excluded by its status.
                sale(1, 1, 2, 20);
                sale(7, 1, 1, 18);
                sale(8, 1, 5, 20);
                sale(2, 0, 4, 20);

                // The date dialog opens on its "last week" choice: today and the seven days before.
                ModulesTestHost.WhenShown<DateDialog>(dialog => ((Button)dialog.Controls.Find("btnDone", true).Single()).PerformClick());
                Assert.True(new ProductSalesSummary().Execute());

                List<Dictionary<string, string>> lines = ReportTestHost.ShownTable("Salon_Sales_Entities_Views_ProductSalesView");
                // 58 = 40 + 18. A wrong date range, status filter or service filter would add 100,
                // 80 or 99 per sale.
                Assert.Equal(58, lines.Sum(line => double.Parse(line["Quantity"]) * double.Parse(line["Price"])));
                // The FromDate parameter carries the whole period as text: seven days ago to
                // today.
                Assert.Equal(GeneralUtils.FormatDate(DateTime.Today.AddDays(-7)) + " to " + GeneralUtils.FormatDate(DateTime.Today), ReportTestHost.ShownParameter("FromDate"));
            }
        }

        [Fact]
        public void APurchaseOrderListsItsLinesWithTheSupplierAndOnlyWhileOutstanding()
        {
            using (ReportTestHost host = new ReportTestHost())
            {
                ProductSupplier supplier = new ProductSupplier { Name = "Supplies Ltd", PhoneNumber = "555 01" };
                new ProductSupplierDA(host.Session).Insert(supplier);
                Product gel = new Product { Name = "Gel" }, wax = new Product { Name = "Wax" };
                new ProductDA(host.Session).Insert(gel);
                new ProductDA(host.Session).Insert(wax);
                OrderDA orders = new OrderDA(host.Session);
                Order order = new Order { OrderNumber = 7, SupplierId = supplier.Id, Status = "O", OrderedDate = new DateTime(2024, 5, 6) };
                orders.Insert(order);
                // Order lines are saved through the generic BaseDA, with no specific data-access
                // class.
                new BaseDA<OrderItem>(host.Session).Insert(new OrderItem { OrderId = order.Id, ProductId = gel.Id, OrderedQuantity = 10, OrderedPrice = 4 });
                new BaseDA<OrderItem>(host.Session).Insert(new OrderItem { OrderId = order.Id, ProductId = wax.Id, OrderedQuantity = 3, OrderedPrice = 6.5 });

                Assert.True(new PurchaseOrderReport().Execute(orders.GetById(order.Id)));

                List<Dictionary<string, string>> lines = ReportTestHost.ShownTable("Salon_Sales_Reports_PurchaseOrder_PurchaseOrderView");
                Assert.Equal(new[] { "Gel", "Wax" }, lines.Select(line => line["Product"]));
                // Quantities are shown as whole numbers, in the order the lines were inserted.
                Assert.Equal(new[] { "10", "3" }, lines.Select(line => line["Quantity"]));
                Assert.All(lines, line => Assert.Equal("Supplies Ltd", line["SupplierName"]));

                // Only the in-memory order is changed, not saved. The report must refuse it by
                // throwing rather than show an order with a status other than "O".
                order.Status = "R";
                Assert.Throws<ApplicationException>(() => new PurchaseOrderReport().Execute(order));
            }
        }

        [Fact]
        public void AReceiptIsRenderedAsPagesHoldingEachLineOfTheSaleBeforePrinting()
        {
            // KeepExceptions stops exceptions the receipt passes to HandleException from failing
            // the test. Only the rendered page is checked.
            using (ReportTestHost host = new ReportTestHost { KeepExceptions = true })
            {
                Product gel = new Product { Name = "Gel" };
                new ProductDA(host.Session).Insert(gel);
                Service cut = new Service { Name = "Cut" };
                new ServiceDA(host.Session).Insert(cut);
                SalesHeader sale = new SalesHeader { Status = 1, EndOfSaleDate = DateTime.Today };
                new SalesHeaderDA(host.Session).Insert(sale);
                new SalesDetailDA(host.Session).Insert(new SalesDetail { SalesHeaderId = sale.Id, ProductId = gel.Id, Quantity = 2, Price = 20 });
                new SalesDetailDA(host.Session).Insert(new SalesDetail { SalesHeaderId = sale.Id, ServiceId = cut.Id, Quantity = 1, Price = 50, Discount = 5 });
                // The text files present before the run are listed, so the page the receipt writes
                // can be found by difference afterwards.
                string[] before = Directory.GetFiles(Environment.CurrentDirectory, "*.txt");
                // Where a printer system answers, its print dialog is cancelled.
                Timer cancel = new Timer { Interval = 50 };
                // Cancels the first modal form found, then stops, so the timer acts only once.
                cancel.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                    if (dialog != null) { cancel.Stop(); dialog.DialogResult = DialogResult.Cancel; }
                };
                cancel.Start();

                using (POSReceiptReport receipt = new POSReceiptReport())
                    Assert.True(receipt.Execute(sale.Id));
                cancel.Stop();

                // Single requires the receipt to write exactly one new text file. The file is
                // deleted before the asserts, so it does not stay behind if they fail.
                string page = Directory.GetFiles(Environment.CurrentDirectory, "*.txt").Except(before).Single();
                string[] lines = File.ReadAllLines(page);
                File.Delete(page);
                Assert.Contains("[Salon_Sales_Reports_POS_Views_POSReceiptView]", lines);
                // Gel line: quantity 2, price 20, discount 0, total 2×20 = 40.
                Assert.Single(lines, line => line.Contains(" | Gel | 2 | 20 | 0 | 40 | "));
                // Cut line: quantity 1, price 50, discount 5. The total column shows 50, so it is
                // not reduced by the discount.
                Assert.Single(lines, line => line.Contains(" | Cut | 1 | 50 | 5 | 50 | "));
            }
        }

        [Fact]
        public void TheEndOfDayReportShortensTheDayNamesOfItsHeadingRowOnly()
        {
            using (ReportTestHost host = new ReportTestHost())
            {
                // The true argument marks this view as the heading row. The second view, made
                // without it, is a plain row.
                EndOfDayView heading = new EndOfDayView(true) { Column1 = "Sales", Column2 = "Monday", Column3 = "Tuesday", Column4 = "Total" };
                EndOfDayView row = new EndOfDayView { Column1 = "Cash", Column2 = "Sunday", Column3 = "10.00" };

                Assert.True(new EndOfDayReport().Execute(new ArrayList { heading, row }));

                List<Dictionary<string, string>> rows = ReportTestHost.ShownTable("Salon_Sales_Reports_Sage_EndOfDay_EndOfDayView");
                // Only the heading row's day names are cut to three letters. "Total" is not a day
                // name and stays whole.
                Assert.Equal(new[] { "Mon", "Tue", "Total" }, new[] { rows[0]["Column2"], rows[0]["Column3"], rows[0]["Column4"] });
                Assert.Equal("Sunday", rows[1]["Column2"]);
                // BoldAsInt is 1 for the heading and 0 for the plain row.
                Assert.Equal(new[] { "1", "0" }, rows.Select(r => r["BoldAsInt"]));
            }
        }

        [Fact]
        public void TheAppointmentsReportHasARowForEachBookedServiceNamedAfterIt()
        {
            using (ReportTestHost host = new ReportTestHost())
            {
                Client anna = new Client { FirstName = "Anna", LastName = "Bell", HomePhone = "0123", Type = "U", Active = true };
                new ClientDA(host.Session).Insert(anna);
                Employee emma = new Employee { FirstName = "Emma", Alias = "Em", Active = true };
                new EmployeeDA(host.Session).Insert(emma);
                Service cut = new Service { Name = "Cut", Time = 30 }, colour = new Service { Name = "Colour", Time = 45 };
                new ServiceDA(host.Session).Insert(cut);
                new ServiceDA(host.Session).Insert(colour);
                DateTime day = new DateTime(2024, 5, 6);
                // StatusId holds the enumeration's number, and the report must show it by name as
                // "Confirmed".
                Appointment appointment = new Appointment { ClientId = anna.Id, Date = day, StatusId = (int)ScheduleItemStatusEnumeration.Confirmed };
                new AppointmentDA(host.Session).Insert(appointment);
                // Both services share the same client, stylist and hour, so only the service tells
                // the two rows apart.
                foreach (Service service in new[] { cut, colour })
                    new AppointmentServiceDA(host.Session).Insert(new AppointmentService { AppointmentId = appointment.Id, ClientId = anna.Id, EmployeeId = emma.Id, ServiceId = service.Id, StartTime = day.AddHours(10), EndTime = day.AddHours(11) });

                new Appointment_Report().ExecuteForDate(day);

                List<Dictionary<string, string>> rows = ReportTestHost.ShownTable("Salon_Sales_Reports_Appointment_Views_AppointmentView");
                // One row per booked service, in insertion order, each described by the service's
                // name.
                Assert.Equal(new[] { "Cut", "Colour" }, rows.Select(row => row["Description"]));
                // The client column combines first name, last name and home phone in brackets.
                Assert.All(rows, row => Assert.Equal("Anna Bell [0123]", row["ClientName"]));
                Assert.All(rows, row => Assert.Equal("Confirmed", row["Status"]));
            }
        }
            /// <summary>
            /// Opens every report under each group of the Reports screen's tree. Reports listed in
            /// expected have their rows checked. Every other report must still open without an
            /// exception reaching the host.
            /// </summary>
            [Fact]
        public void EveryReportOfTheReportsScreenOpensWithTheRowsOfItsQuery()
        {
            using (ReportTestHost host = new ReportTestHost())
            {
                RalriNixSession s = host.Session;
                DateTime today = DateTime.Today;
                // Only yesterday's visit falls in the last-week period chosen below. The visit ten
                // days ago must not appear.
                Visit visit = new Visit { ClientId = 1, Date = today.AddDays(-1) };
                new VisitDA(s).Insert(visit);
                new VisitDA(s).Insert(new Visit { ClientId = 1, Date = today.AddDays(-10) });
                new EmployeeDA(s).Insert(new Employee { FirstName = "Emma", Active = true });
                // Finn is inactive, yet the list-all report must show him beside Emma.
                new EmployeeDA(s).Insert(new Employee { FirstName = "Finn", Active = false });
                ServiceCategory nails = new ServiceCategory { Name = "Nails" }, hair = new ServiceCategory { Name = "Hair" };
                new ServiceCategoryDA(s).Insert(nails);
                new ServiceCategoryDA(s).Insert(hair);
                Service manicure = new Service { Name = "Manicure", ServiceCategoryId = nails.Id }, cut = new Service { Name = "Cut", ServiceCategoryId = hair.Id };
                new ServiceDA(s).Insert(manicure);
                new ServiceDA(s).Insert(cut);
                Func<int, int, double, double, Service, SalesHeader> sale = (daysAgo, status, card, cash, service) =>
                {
                    SalesHeader header = new SalesHeader { Status = status, EndOfSaleDate = today.AddDays(-daysAgo), CardPayment = card, CashPayment = cash };
                    new SalesHeaderDA(s).Insert(header);
                    new SalesDetailDA(s).Insert(new SalesDetail { SalesHeaderId = header.Id, ServiceId = service.Id, Quantity = 1, Price = card + cash });
                    return header;
                };
                // byCard is paid 30 by card yesterday, and inCash 20 in cash two days ago. The
                // sale ten days ago is outside the week, and the status 0 sale is left out. This
                // gives one card row, and Card and Cash in the breakdown.
                SalesHeader byCard = sale(1, 1, 30, 0, manicure), inCash = sale(2, 1, 0, 20, cut);
                sale(10, 1, 15, 0, cut);
                sale(1, 0, 40, 0, cut);
                new ExpenseHeaderDA(s).Insert(new ExpenseHeader { Description = "Rent", InvoiceDate = today.AddDays(-1) });
                new ExpenseHeaderDA(s).Insert(new ExpenseHeader { Description = "Old", InvoiceDate = today.AddDays(-10) });
                // Gel sits exactly at its warning level and Wax below it, so both are listed. Oil,
                // above its level, is not.
                new ProductDA(s).Insert(new Product { Name = "Gel", CurrentStock = 5, WarningStock = 5 });
                new ProductDA(s).Insert(new Product { Name = "Wax", CurrentStock = 2, WarningStock = 3 });
                new ProductDA(s).Insert(new Product { Name = "Oil", CurrentStock = 10, WarningStock = 3 });
                // The rows each new report should show: data source, column, cells.
                Dictionary<string, string[]> expected = new Dictionary<string, string[]>
                {
                    { "Clients.ClientVisit_Report", new[] { "Salon_Sales_Entities_Visit", "Id", visit.Id.ToString() } },
                    { "Employees.Employee_ListAll_Report", new[] { "Salon_Sales_Entities_Employee", "FirstName", "Emma", "Finn" } },
                    { "Services.ServiceByCategory", new[] { "Salon_Sales_Entities_Views_ServiceSalesView", "CategoryName", "Hair", "Nails" } },
                    { "Transactions.CreditCardReport", new[] { "Salon_Sales_Entities_Views_TransactionView", "Id", byCard.Id.ToString() } },
                    { "Transactions.ExpenseReport", new[] { "Salon_Sales_Entities_ExpenseHeader", "Description", "Rent" } },
                    { "Transactions.PaymentTypeBreakDown", new[] { "Salon_Sales_Entities_Views_TransactionView", "PaymentTypeDisplay", "Card", "Cash" } },
                    { "Stocks.ProductsOnWarningLevel", new[] { "Salon_Sales_Entities_Product", "Name", "Gel", "Wax" } },
                };
                // A date dialog is answered with its "last week" choice; other dialogs are cancelled.
                Timer answer = new Timer { Interval = 50 };
                answer.Tick += delegate
                {
                    // A date dialog is confirmed with its default choice of last week. Any other
                    // visible modal form is cancelled so the report run can return.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible);
                    if (dialog is DateDialog) ((Button)dialog.Controls.Find("btnDone", true).Single()).PerformClick();
                    else if (dialog != null) dialog.DialogResult = DialogResult.Cancel;
                };
                answer.Start();

                using (frmReports screen = new frmReports())
                {
                    TreeView tree = ModulesTestHost.Get<TreeView>(screen, "trvMain");
                    // Only second-level nodes are visited: the reports under each group, not the
                    // groups themselves.
                    foreach (TreeNode node in tree.Nodes.Cast<TreeNode>().SelectMany(group => group.Nodes.Cast<TreeNode>()))
                    {
                        tree.SelectedNode = node;
                        ModulesTestHost.Call(screen, "btnView_Click", null, EventArgs.Empty);
                        string[] rows;
                        // A report whose tag is not in expected is only opened; its rows are not
                        // compared.
                        if (expected.TryGetValue((string)node.Tag, out rows))
                            Assert.Equal(rows.Skip(2), ReportTestHost.ShownTable(rows[0]).Select(row => row[rows[1]]));
                    }
                }
                // The timer is stopped only after the screen is disposed, so dialogs raised while
                // closing are still answered.
                answer.Stop();
            }
        }
    }
}
