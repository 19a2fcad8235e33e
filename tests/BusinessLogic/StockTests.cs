/*
 * Covers StockBL ordering and stocktaking. Placing an order leaves stock alone but counts the
 * quantity as on order. Receiving the order adds that quantity to stock and records the received
 * quantity and price. Setting counted stock replaces the level outright, while decreasing it below
 * the warning level raises a warning. ReportBL lists stocktakes and the items of the stocktakes
 * selected by id. Products come from NewProduct, which fixes the price at 10 and lets each test
 * choose the stock and the warning level.
 */
using System;
using System.Collections;
using System.Linq;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Xunit;

namespace Garrorio.Studio.Tests.BusinessLogic
{
    [Collection("BusinessLogic")]
    public class StockTests
    {
        private static Product NewProduct(BLTestContext ctx, string name, double stock, double warning)
        {
            Product product = new Product { Name = name, SellingPrice = 10, CurrentStock = stock, WarningStock = warning };
            new ProductDA(ctx.Session).Insert(product);
            return product;
        }

        [Fact]
        public void AnOrderReceivedIntoStockRaisesTheProductCount()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                ProductSupplier supplier = new ProductSupplier { Name = "Supplies Ltd" };
                new ProductSupplierDA(ctx.Session).Insert(supplier);
                Product gel = NewProduct(ctx, "Gel", 5, 2);
                // The fixed order date lets the outstanding-orders report be queried for exactly
                // that day.
                DateTime ordered = new DateTime(2024, 5, 6, 11, 0, 0);
                Order order = new Order { OrderNumber = 1, SupplierId = supplier.Id, Status = OrderConstants.Status_Ordered, OrderedDate = ordered };
                StockBL bl = new StockBL();

                // Creating the order must leave the stored stock at 5 while GetStockOnOrder
                // reports the 10 ordered. The report for the order date lists this one order.
                Assert.True(bl.CreateOrder(order, new ArrayList { new OrderItem { Product = gel, OrderedQuantity = 10, OrderedPrice = 4 } }));
                Assert.Equal(5, new ProductDA(ctx.Session).GetById(gel.Id).CurrentStock);
                Assert.Equal(10, bl.GetStockOnOrder(gel));
                Assert.Single(new ReportBL().GetOutstandingOrdersByDate(ordered.Date, ordered.Date));

                // Nothing sets received figures first, so receiving must take them from the
                // ordered quantity and price: 10 at 4.
                Assert.True(bl.ChangeOrderToReceived(order));

                // 5 in stock plus 10 received is 15.
                Assert.Equal(15, new ProductDA(ctx.Session).GetById(gel.Id).CurrentStock);
                OrderItem item = (OrderItem)Assert.Single(new OrderDA(ctx.Session).GetById(order.Id).GetOrderItemList());
                Assert.Equal(10, item.ReceivedQuantity);
                Assert.Equal(4, item.ReceivedPrice);
                // Once received, the order is no longer outstanding, appears in the date-limited
                // received list, and nothing remains on order.
                Assert.Empty(bl.GetOutstandingOrders());
                Assert.Single(bl.GetDateLimitedReceivedOrders());
                Assert.Equal(0, bl.GetStockOnOrder(gel));
            }
        }

        [Fact]
        public void AStocktakeSetsTheCountedStockAndListsItsItems()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                Product gel = NewProduct(ctx, "Gel", 5, 2), wax = NewProduct(ctx, "Wax", 3, 2);
                Employee emma = AppointmentTests.NewStylist(ctx, "Emma", 1);
                StocktakeDA stocktakes = new StocktakeDA(ctx.Session);
                StocktakeItemDA items = new StocktakeItemDA(ctx.Session);
                // May's stocktake holds gel and wax; June's holds gel only, so filtering by May's
                // id must drop June's item.
                Stocktake may = new Stocktake { Employee = emma, TakenOn = new DateTime(2024, 5, 6), Description = "May" };
                Stocktake june = new Stocktake { Employee = emma, TakenOn = new DateTime(2024, 6, 3), Description = "June" };
                stocktakes.Insert(may);
                stocktakes.Insert(june);
                foreach (Product product in new[] { gel, wax })
                    items.Insert(new StocktakeItem { StocktakeId = may.Id, ProductId = product.Id });
                items.Insert(new StocktakeItem { StocktakeId = june.Id, ProductId = gel.Id });
                StockBL bl = new StockBL();

                // SetProductCurrentStock replaces the level: 5 becomes 7, not 12.
                Assert.True(bl.SetProductCurrentStock(gel, 7));
                Assert.Equal(7, new ProductDA(ctx.Session).GetById(gel.Id).CurrentStock);
                // Stock taken below the warning level is reported.
                Assert.Equal(1, bl.UpdateCurrentStockOfProduct(wax, 2, UpdateStockType.Decrease));
                Assert.Contains("Wax", Assert.Single(ctx.Warnings));

                ReportBL reports = new ReportBL();
                // Both stocktakes are listed unfiltered. Selecting May's id yields its two items,
                // sorted here so their order does not matter.
                Assert.Equal(2, reports.GetAllStockTake().Count);
                IList listed = reports.GetAllStocktakeVewByIds(new ArrayList { may.Id });
                Assert.Equal(new[] { gel.Id, wax.Id }, listed.Cast<StocktakeItem>().Select(i => i.ProductId).OrderBy(i => i));
            }
        }
    }
}
