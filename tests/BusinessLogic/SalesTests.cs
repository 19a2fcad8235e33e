/*
 * Exercises the sales business logic: tax arithmetic and the default tax, building and ending a
 * sale, the day's totals and reports built from an ended sale, and the refusal of the walk-in
 * client. EndedSale builds one fixed sale that the first two tests end and then inspect, so their
 * expected figures all come from its prices, discount and payments. Each test works inside its own
 * BLTestContext, opened in a using block. The Collection attribute puts this class in the same
 * xUnit collection as the other business-logic test classes, so their tests do not run in parallel
 * with each other.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Utils;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.BusinessLogic
{
    [Collection("BusinessLogic")]
    public class SalesTests
    {
        /// <summary>
        /// Two gels at 20 and a cut at 50 with 5 off, paid 60 in cash and 25 by card, and ended.
        /// </summary>
        private static SalesHeader EndedSale(BLTestContext ctx, Client client, Employee employee, ProductCategory category)
        {
            // The gel sells at 20 each and two are sold, so the product lines make 40. That figure
            // is what the product category total must report later.
            Product gel = new Product { Name = "Gel", SellingPrice = 20, CurrentStock = 10, ProductCategoryId = category.Id };
            new ProductDA(ctx.Session).Insert(gel);
            SalesBL bl = new SalesBL();
            // The header is created here and then filled in. The first test creates a pending
            // header for the same client beforehand and expects this call to hand back that same
            // header, not a second one.
            SalesHeader sale = bl.CheckAndCreateSalesHeaderEntry(client, null, SalesHeaderTransactionType.Sale);
            bl.CreateSalesDetailEntry(sale, employee, gel, 2, null);
            SalesDetail cutLine = bl.CreateSalesDetailEntry(sale, employee, AppointmentTests.NewService(ctx, "Cut", 30, 50), 1, null);
            // The discount is set after the line is created and then written back through
            // SalesDetailDA, so the stored line carries it before the sale is ended.
            cutLine.Discount = 5;
            new SalesDetailDA(ctx.Session).Update(cutLine);
            // 60 in cash plus 25 by card makes 85. That is the 90 of goods less the 5 discount,
            // the amount the payment record must show.
            sale.CashPayment = 60;
            sale.CardPayment = 25;
            Assert.True(bl.EndSale(sale));
            return sale;
        }

        private static ProductCategory NewCategory(BLTestContext ctx)
        {
            ProductCategory category = new ProductCategory { Name = "Styling" };
            new ProductCategoryDA(ctx.Session).Insert(category);
            return category;
        }

        [Fact]
        public void ASaleOfProductsAndServicesIsTotalledTaxedAndPaid()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                // Single throws unless exactly one tax is marked as the default.
                Tax vat = new TaxDA(ctx.Session).GetAll().Cast<Tax>().Single(t => t.IsDefault);
                TaxUtils taxUtils = new TaxUtils();
                // A fresh WinForms ComboBox is filled by RefreshCombo, and the default tax must be
                // the one it selects.
                ComboBox combo = new ComboBox();
                taxUtils.RefreshCombo(combo);
                Assert.Equal(vat.Id, taxUtils.GetSelectedTax(combo).Id);
                // The three figures agree on a 20 percent default rate: 120 gross is 100 net, 100
                // net is 120 taxed, and the tax on 200 is 40.
                Assert.Equal(100, taxUtils.GetNetAmount(120, vat.Rate), 6);
                Assert.Equal(120, BLUtils.GetTaxedAmount(100, vat.Rate), 6);
                Assert.Equal(40, new SalesBL().GetTaxAmount(200, vat.Rate), 6);

                Client anna = AppointmentTests.NewClient(ctx, "Anna");
                // A header created for a Sale transaction is stamped with source "S".
                SalesHeader pending = new SalesBL().CheckAndCreateSalesHeaderEntry(anna, null, SalesHeaderTransactionType.Sale);
                Assert.Equal("S", pending.Source);
                SalesHeader sale = EndedSale(ctx, anna, AppointmentTests.NewStylist(ctx, "Emma", 1), NewCategory(ctx));
                // Ending the sale through EndedSale reused the pending header, because the ids
                // match.
                Assert.Equal(pending.Id, sale.Id);

                SalesHeader stored = new SalesHeaderDA(ctx.Session).GetById(sale.Id);
                Assert.Equal(SalesHeader.StatusEnumeration.Completed, stored.StatusEnum);
                // The total is 2 × 20 + 50 = 90, before the discount. The 5 discount is kept
                // separately in TotalDiscount.
                Assert.Equal(90, stored.TotalAmount);
                Assert.Equal(5, stored.TotalDiscount);
                // Ending the sale links an AmountInwardHeader of 85 to the sales header. It has
                // one detail per payment type; sorting the ids lets the comparison ignore the
                // order the details were stored in.
                AmountInwardHeader paid = new AmountInwardHeaderDA(ctx.Session).GetById(stored.AmountInwardHeaderId);
                Assert.Equal(85, paid.TotalAmount);
                Assert.Equal(new[] { PaymentConstants.PaymentTypeId_Cash, PaymentConstants.PaymentTypeId_Card },
                    new AmountInwardDetailDA(ctx.Session).FindAll(new EqualsFilter("AmountInwardHeaderId", paid.Id)).Cast<AmountInwardDetail>().Select(d => d.PaymentTypeId).OrderBy(i => i));

                // A sale is paid once.
                Assert.False(new SalesBL().EndSale(stored));
                // The refusal is reported as exactly one warning through the context, and no
                // second payment header is written.
                Assert.Single(ctx.Warnings);
                Assert.Equal(1, new AmountInwardHeaderDA(ctx.Session).GetCountOf());
            }
        }

        [Fact]
        public void DayTotalsAndReportsCountEverySaleEndedThatDay()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                Employee emma = AppointmentTests.NewStylist(ctx, "Emma", 1);
                ProductCategory category = NewCategory(ctx);
                EndedSale(ctx, AppointmentTests.NewClient(ctx, "Anna"), emma, category);
                DateTime today = DateTime.Today;

                // Emma's service total is the cut at 50 less its 5 discount, 45. The category
                // total is the two gels at 20 each, 40. The bank amount is the 25 paid by card. A
                // day with no ended sale totals 0.
                Assert.Equal(45, new SalesBL().GetServiceTotal(emma, today));
                Assert.Equal(40, new SalesBL().GetProductCategoryTotal(category, today));
                Assert.Equal(25, new SageBL().GetBankAmountTotal(today));
                Assert.Equal(0, new SalesBL().GetServiceTotal(emma, today.AddDays(-1)));

                ReportBL reports = new ReportBL();
                // The ended sale is the day's only transaction, and its single product line holds
                // both gels.
                Assert.Single(reports.GetDailyTransactionsBetweenDates(today, today));
                Assert.Equal(2, ((SalesDetail)Assert.Single(reports.GetProductSales(today, today))).Quantity);
                // A date range after the sale's day lists no product sales.
                Assert.Empty(reports.GetProductSales(today.AddDays(1), today.AddDays(7)));
            }
        }

        [Fact]
        public void TheWalkinClientIsRefusedForAppointmentsAndAWalkinNeedsItsVisit()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                SalesBL bl = new SalesBL();
                Client walkin = new ClientBL().GetWalkinClient();

                // An ApplicationException is expected for both the Appointment and the Walkin
                // transaction types, and no header may be stored when it is thrown.
                Assert.Throws<ApplicationException>(() => bl.CheckAndCreateSalesHeaderEntry(walkin, null, SalesHeaderTransactionType.Appointment));
                Assert.Throws<ApplicationException>(() => bl.CheckAndCreateSalesHeaderEntry(walkin, null, SalesHeaderTransactionType.Walkin));
                Assert.Equal(0, new SalesHeaderDA(ctx.Session).GetCountOf());
            }
        }
    }
}
