/*
 * Exercises the stock ordering and stocktake forms on a ModulesTestHost's own session. Each test
 * inserts a supplier and products through the data-access classes, runs the form's Execute, and
 * then drives it through private members reached with Get and Call. A dialog that a call opens is
 * answered by a WhenShown handler registered just before that call. The test then reads back what
 * was saved through the data-access and business classes and the form's own grids and lists.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Reports;
using Garrorio.Studio.Stock.Ordering;
using Garrorio.Studio.Stock.Stocktaking;
using Garrorio.Studio.Stock.Stocktaking.Classes;
using Garrorio.Studio.Stock.Utilities;
using Garrorio.Studio.UI.Widgets;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Modules
{
    public class StockModuleTests
    {
        /// <summary>
        /// Every product gets buying price 4 and selling price 10; the ordering test expects that
        /// buying price, 4, as the ordered price of its saved line.
        /// </summary>
        private static Product NewProduct(ModulesTestHost host, string name, double stock, double reorder, ProductSupplier supplier)
        {
            Product product = new Product { Name = name, BuyingPrice = 4, SellingPrice = 10, CurrentStock = stock, ReorderStock = reorder, ProductSupplierId = supplier.Id };
            new ProductDA(host.Session).Insert(product);
            return product;
        }

        [Fact]
        public void AnOrderIsBuiltFromTheSuppliersProductsBelowTheirReorderLevel()
        {
            using (ModulesTestHost host = new ModulesTestHost())
            using (frmOrderProducts frm = new frmOrderProducts())
            {
                ProductSupplierDA suppliers = new ProductSupplierDA(host.Session);
                ProductSupplier supplies = new ProductSupplier { Name = "Supplies Ltd" }, other = new ProductSupplier { Name = "Other Ltd" };
                suppliers.Insert(supplies);
                suppliers.Insert(other);
                // Gel (stock 1, reorder 5) is below its level and Wax (10 against 5) is not. Spray
                // is below its level but belongs to the other supplier, so only Gel should reach
                // the order.
                Product gel = NewProduct(host, "Gel", 1, 5, supplies), wax = NewProduct(host, "Wax", 10, 5, supplies);
                NewProduct(host, "Spray", 0, 5, other);
                frm.Execute();

                WhenShown<frmOrderEntry>(entry =>
                {
                    // The supplier is put on the entry form's order before the product dialog
                    // opens; the saved order is later checked for this supplier's Id.
                    Get<Order>(entry, "order").ProductSupplier = supplies;
                    WhenShown<frmProductSelection>(pick =>
                    {
                        foreach (Product product in Get<IList>(pick, "ProductsList"))
                        {
                            // Each product goes through the grid's fore-colour handler and the
                            // colour is read back from args[3]; only products painted red are
                            // marked selected before Done.
                            object[] args = { 0, 0, product, Color.Black };
                            Call(pick, "grdMain_OnGetForeColor", args);
                            product.IsSelected = (Color)args[3] == Color.Red;
                        }
                        Call(pick, "Done");
                    });
                    Call(entry, "ShowProductsDialog");

                    // The first save comes before any quantity is entered and must raise the
                    // quantity warning; the second, with 6 on each line, goes through.
                    Call(entry, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("Please enter a valid Quantity!", host.Warnings);
                    foreach (OrderItem item in Get<IList>(entry, "ItemsList"))
                        item.OrderedQuantity = 6;
                    Call(entry, "btnSave_Click", null, EventArgs.Empty);
                });
                Call(frm, "New");

                // Exactly one saved order is expected, for the supplier set above, with one line
                // for Gel at quantity 6 and price 4.
                Order order = (Order)Assert.Single(new StockBL().GetSavedOrders());
                Assert.Equal(supplies.Id, order.SupplierId);
                OrderItem saved = (OrderItem)Assert.Single(order.GetOrderItemList());
                Assert.Equal(gel.Id, saved.Product.Id);
                Assert.Equal(6, saved.OrderedQuantity);
                Assert.Equal(4, saved.OrderedPrice);
                // The saved-orders grid keeps the order in its first row's Tag.
                Assert.Equal(order.Id, ((Order)Get<ccGridView>(frm, "grdSaved").Rows[0].Tag).Id);
            }
        }

        [Fact]
        public void AStocktakeIsSavedWithTheProductsWhoseCountDiffers()
        {
            using (ModulesTestHost host = new ModulesTestHost())
            using (frmStocktake frm = new frmStocktake())
            {
                ProductSupplier supplies = new ProductSupplier { Name = "Supplies Ltd" };
                new ProductSupplierDA(host.Session).Insert(supplies);
                // Gel starts at 5 and Wax at 3; only Gel's count changes, to 2, so only Gel
                // differs.
                Product gel = NewProduct(host, "Gel", 5, 0, supplies), wax = NewProduct(host, "Wax", 3, 0, supplies);
                frm.Execute();
                Get<IList>(frm, "CountsList").Cast<ProductCount>().Single(c => c.Name == "Gel").Counted = 2;
                Get<ccTextBox>(frm, "txtDescription").Text = "May count";

                // With no responsible employee on the host this save stores nothing; the same save
                // succeeds once one is set and inserted.
                Call(frm, "Save");
                Assert.Empty(new StocktakeDA(host.Session).GetAll());

                host.Responsible = new Employee { FirstName = "Emma", Alias = "Emma", Active = true };
                new EmployeeDA(host.Session).Insert(host.Responsible);
                Call(frm, "Save");

                Stocktake stocktake = (Stocktake)Assert.Single(new StocktakeDA(host.Session).GetAll());
                Assert.Equal("May count", stocktake.Description);
                Assert.Equal(host.Responsible.Id, stocktake.EmployeeId);
                StocktakeItem item = (StocktakeItem)Assert.Single(new StocktakeItemDA(host.Session).GetAll());
                // The single item links the stocktake to Gel; Wax, counted as it stands, gets no
                // item.
                Assert.Equal(new[] { stocktake.Id, gel.Id }, new[] { item.StocktakeId, item.ProductId });
                // Gel's stock becomes its count, 2, while Wax keeps 3.
                Assert.Equal(2, new ProductDA(host.Session).GetById(gel.Id).CurrentStock);
                Assert.Equal(3, new ProductDA(host.Session).GetById(wax.Id).CurrentStock);
                // The save opens one report view, whose stocktake data source lists only the Gel
                // item.
                frmReportView report = Application.OpenForms.OfType<frmReportView>().Single();
                IList listed = (IList)report.Viewer.LocalReport.DataSources.Single(d => d.Name == "Salon_Sales_Entities_Views_StocktakeView").Value;
                Assert.Equal(gel.Id, ((StocktakeItem)Assert.Single(listed)).ProductId);
                // Once saved, every count in the form's list shows no difference.
                Assert.All(Get<IList>(frm, "CountsList").Cast<ProductCount>(), c => Assert.Equal(0, c.Difference));
            }
        }
    }
}
