/*
 * Covers the order entry form and the stocktake form against a ModulesTestHost, which supplies a
 * database session and keeps the warnings shown. Products and suppliers are inserted through the
 * data-access classes. The forms are then driven by calling their private handlers by name with
 * Call and reading their private fields with Get. For the order form, OrderForm registers the work
 * through WhenShown before Execute, so the callback runs on the shown form and any failure
 * surfaces after the form is disposed. Results are checked by reloading orders and products from
 * the session, above all the stock that receiving an order adds.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Reports;
using Garrorio.Studio.Stock.Ordering;
using Garrorio.Studio.Stock.Stocktaking;
using Garrorio.Studio.Stock.Stocktaking.Classes;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Modules
{
    public class OrderAndStocktakeTests
    {
        /// <summary>
        /// Inserts the product with the given buying price and stock, and returns the same instance
        /// so callers can pass it to the form and later reload it by its Id.
        /// </summary>
        private static Product NewProduct(ModulesTestHost host, string name, double buyingPrice, double stock)
        {
            Product product = new Product { Name = name, BuyingPrice = buyingPrice, CurrentStock = stock };
            new ProductDA(host.Session).Insert(product);
            return product;
        }

        /// <summary>
        /// Opens the order form in mode with input, runs act on it once shown and closes it if act
        /// left it open; act's failure is thrown here.
        /// </summary>
        private static void OrderForm(FormMode mode, Order input, Action<frmOrderEntry> act)
        {
            // Holds any exception from act so that it can be rethrown once the form has been
            // disposed, instead of being lost inside the form's own event handling.
            Exception failure = null;
            using (frmOrderEntry entry = new frmOrderEntry())
            {
                WhenShown<frmOrderEntry>(f =>
                {
                    try { act(f); }
                    catch (Exception ex) { failure = ex; }
                    // Runs whether or not act failed, so Execute can return and the using block
                    // can dispose the form.
                    f.Close();
                });
                // Comes after WhenShown so the callback is already in place when the form appears.
                entry.Execute(mode, input);
            }
            if (failure != null) throw failure;
        }

        [Fact]
        public void AnOrderNeedsASupplierAndIsTotalledByQuantity()
        {
            using (ModulesTestHost host = new ModulesTestHost())
            {
                ProductSupplier supplier = new ProductSupplier { Name = "Salon Wholesale UK" };
                new ProductSupplierDA(host.Session).Insert(supplier);
                Product shampoo = NewProduct(host, "Argan Shampoo", 4.50, 12), conditioner = NewProduct(host, "Argan Conditioner", 4.75, 8);

                OrderForm(FormMode.New, null, f =>
                {
                    // The first save runs before any supplier is set, which must raise the
                    // supplier warning and store nothing, because later exactly one order is
                    // expected.
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                    // The supplier goes straight onto the form's private order field rather than
                    // through a control.
                    Get<Order>(f, "order").ProductSupplier = supplier;
                    // Relies on each selected product adding one OrderItem to ItemsList in
                    // selection order, so items[0] is the shampoo and items[1] the conditioner.
                    Call(f, "OnProductSelectedEvent", shampoo);
                    Call(f, "OnProductSelectedEvent", conditioner);
                    IList items = Get<IList>(f, "ItemsList");
                    ((OrderItem)items[0]).OrderedQuantity = 6;
                    ((OrderItem)items[1]).OrderedQuantity = 4;
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                });

                Assert.Equal("Please select a Supplier for Ordering!", host.Warnings.First());
                Order order = (Order)Assert.Single(new OrderDA(host.Session).GetAll());
                // The total is the ordered quantity times the buying price: 6 × 4.50 + 4 × 4.75 =
                // 27.00 + 19.00 = 46.00, compared to 6 decimal places.
                Assert.Equal(46.00, order.TotalPrice, 6);

                // Received on an order saved days ago keeps its ordered date and stamps today as
                // the received date.
                order.OrderedDate = order.ReceivedDate = DateTime.Today.AddDays(-3);
                // Stores the back-dated order so the Edit form loads an ordered date three days
                // old.
                new OrderDA(host.Session).Update(order);
                OrderForm(FormMode.Edit, order, f => Call(f, "btnReceived_Click", null, EventArgs.Empty));
                Order received = new OrderDA(host.Session).GetById(order.Id);
                Assert.Equal(new[] { DateTime.Today.AddDays(-3), DateTime.Today }, new[] { received.OrderedDate.Date, received.ReceivedDate.Date });
                // Receiving adds the ordered quantity to stock: 12 + 6 = 18.
                Assert.Equal(18, new ProductDA(host.Session).GetById(shampoo.Id).CurrentStock);
            }
        }

        [Fact]
        public void AReceivedOrderSavedAgainLeavesTheStockAlone()
        {
            using (ModulesTestHost host = new ModulesTestHost())
            {
                ProductSupplier supplier = new ProductSupplier { Name = "Salon Wholesale UK" };
                new ProductSupplierDA(host.Session).Insert(supplier);
                Product shampoo = NewProduct(host, "Argan Shampoo", 4.50, 12);
                OrderForm(FormMode.New, null, f =>
                {
                    Get<Order>(f, "order").ProductSupplier = supplier;
                    Call(f, "OnProductSelectedEvent", shampoo);
                    ((OrderItem)Get<IList>(f, "ItemsList")[0]).OrderedQuantity = 6;
                    // Received is pressed on a New form without an earlier save, so receiving
                    // alone must both store the order and add its quantity.
                    Call(f, "btnReceived_Click", null, EventArgs.Empty);
                });
                Assert.Equal(18, new ProductDA(host.Session).GetById(shampoo.Id).CurrentStock);

                Order received = (Order)Assert.Single(new OrderDA(host.Session).GetAll());
                OrderForm(FormMode.Edit, received, f =>
                {
                    Get<ccTextBox>(f, "txtInvoiceNumber").Text = "DN-7781";
                    // The order is already received, so saving it again must not add the 6 a
                    // second time; stock stays 18, not 24.
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                });

                Assert.Equal("DN-7781", new OrderDA(host.Session).GetById(received.Id).InvoiceNumber);
                Assert.Equal(18, new ProductDA(host.Session).GetById(shampoo.Id).CurrentStock);

                // Opened to view, a click in its grid only warns that it cannot be changed.
                OrderForm(FormMode.View, new OrderDA(host.Session).GetById(received.Id), f => Call(f, "grdProducts_CellClick", null, new DataGridViewCellEventArgs(1, 0)));
                // Last is used because the host keeps every warning raised during this test in
                // order.
                Assert.Equal("ReadOnly Mode - Not Editable!", host.Warnings.Last());
            }
        }

        [Fact]
        public void AStocktakeKeepsBothQuantitiesAndItsReportNamesTheProducts()
        {
            using (ModulesTestHost host = new ModulesTestHost())
            using (frmStocktake frm = new frmStocktake())
            {
                NewProduct(host, "Argan Shampoo", 4.50, 12);
                NewProduct(host, "Argan Conditioner", 4.75, 8);
                host.Responsible = new Employee { FirstName = "Ben", Alias = "Ben", Active = true };
                new EmployeeDA(host.Session).Insert(host.Responsible);
                frm.Execute();
                // CountsList holds one ProductCount per product; each is found here by product
                // name and given a counted quantity.
                IList counts = Get<IList>(frm, "CountsList");
                counts.Cast<ProductCount>().Single(c => c.Name == "Argan Shampoo").Counted = 10;
                counts.Cast<ProductCount>().Single(c => c.Name == "Argan Conditioner").Counted = 9;

                // Save is expected to open a report, found next as the only open frmReportView.
                Call(frm, "Save");

                frmReportView report = Application.OpenForms.OfType<frmReportView>().Single();
                // The report's data source is picked by its name and read as a list of
                // StocktakeItem.
                IList listed = (IList)report.Viewer.LocalReport.DataSources.Single(d => d.Name == "Salon_Sales_Entities_Views_StocktakeView").Value;
                // Each line is the name, the stock recorded before the count and the counted
                // quantity, sorted so the report's own order doesn't matter: conditioner 8 then 9,
                // shampoo 12 then 10.
                Assert.Equal(new[] { "Argan Conditioner 8 9", "Argan Shampoo 12 10" },
                    listed.Cast<StocktakeItem>().Select(i => i.ProductName + " " + i.RecordedQuantity + " " + i.CountedQuantity).OrderBy(s => s));
            }
        }
    }
}
