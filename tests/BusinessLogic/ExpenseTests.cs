/*
 * Tests of expense handling against a fresh test database. Suppliers, categories, expense headers,
 * credit notes and expense payments are inserted through their data access classes. ExpenseBL and
 * AmountOutwardBL are then checked on pending lists, supplier balances, payment recording and
 * clearing, and per-category daily totals.
 */
using System;
using System.Collections;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.BusinessLogic
{
    [Collection("BusinessLogic")]
    public class ExpenseTests
    {
        [Fact]
        public void AnExpenseIsPaidWhileACreditNoteWaits()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                ProductSupplier supplier = new ProductSupplier { Name = "Supplies Ltd" };
                new ProductSupplierDA(ctx.Session).Insert(supplier);
                ExpenseCategory stock = new ExpenseCategory { Name = "Stock" };
                new ExpenseCategoryDA(ctx.Session).Insert(stock);
                // The unpaid 100 bill is the only expense expected on the pending list, since the
                // 600 one below is marked paid.
                ExpenseHeader bill = new ExpenseHeader { ProductSupplierId = supplier.Id, ExpenseCategoryId = stock.Id, InvoiceDate = DateTime.Today, TotalAmount = 100 };
                new ExpenseHeaderDA(ctx.Session).Insert(bill);
                new ExpenseHeaderDA(ctx.Session).Insert(new ExpenseHeader { ProductSupplierId = supplier.Id, ExpenseCategoryId = stock.Id, InvoiceDate = DateTime.Today, TotalAmount = 600, Paid = true });
                // The 30 credit note is expected on both the combined pending list and the
                // credit-note pending list.
                new CreditNoteDA(ctx.Session).Insert(new CreditNote { SupplierId = supplier.Id, ExpenseCategoryId = stock.Id, EntryDate = DateTime.Today, TotalAmount = 30 });
                ExpenseBL bl = new ExpenseBL();
                // The test keeps the supplier balance by hand: +100 for the bill now and −40 after
                // the payment, giving 60.
                bl.UpdateCurrentBalance(supplier, 100, UpdateTypeEnum.Increase);

                // Expenses are expected before credit notes in the combined list.
                IList pending = bl.GetPendingList();
                Assert.Equal(2, pending.Count);
                Assert.IsType<ExpenseHeader>(pending[0]);
                Assert.IsType<CreditNote>(pending[1]);
                Assert.Single(bl.GetPendingCreditNoteList());

                Payments payments = new Payments();
                payments.AddPayment(new PaymentInfo(40, Garrorio.Studio.BusinessLogic.PaymentType.Cash));
                // RecordPayment is expected to write an outward header for the 40 and one detail
                // with the cash payment type. The expense payment row and the balance change that
                // follow are made by the test itself.
                AmountOutwardHeader outward = new AmountOutwardBL().RecordPayment(PaymentSourceType.Expense, payments, bill.Id);
                Assert.Equal(40, outward.TotalAmount);
                Assert.Equal(OutwardSourceTypeEnum.CreditNote, outward.SourceTypeEnum);
                Assert.Equal(PaymentConstants.PaymentTypeId_Cash, ((AmountOutwardDetail)new AmountOutwardDetailDA(ctx.Session).Find(new EqualsFilter("AmountOutwardHeaderId", outward.Id))).PaymentTypeId);
                new ExpensePaymentDA(ctx.Session).Insert(new ExpensePayment { ExpenseId = bill.Id, ProductSupplierId = supplier.Id, ExpenseCategoryId = stock.Id, PaymentTypeEnum = ExpensePayment.PaymentTypeEnumeration.Cash, Date = DateTime.Now, Amount = 40 });
                bl.UpdateCurrentBalance(supplier, 40, UpdateTypeEnum.Decrease);

                Assert.Equal(60, new ProductSupplierDA(ctx.Session).GetById(supplier.Id).CurrentBalance);
                Assert.Single(bl.GetPayments(bill));
                // Only the 40 cash payment dated today counts toward the category's cash total.
                Assert.Equal(40, bl.GetExpenseCategoryCashTotal(stock, DateTime.Today));
                Assert.Equal(stock.Id, bl.GetMostRecentExpenseCategoryForSupplier(supplier).Id);

                // Clearing the outward payment is expected to delete its header and every detail,
                // so the two counts sum to 0.
                Assert.True(new AmountOutwardBL().ClearPayment(outward));
                Assert.Equal(0, new AmountOutwardHeaderDA(ctx.Session).GetCountOf() + new AmountOutwardDetailDA(ctx.Session).GetCountOf());
            }
        }

        [Fact]
        public void TheCategoryTotalCountsEveryPaymentOfThatCategoryOnThatDay()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                ExpenseCategory stock = new ExpenseCategory { Name = "Stock" };
                ExpenseCategory rent = new ExpenseCategory { Name = "Rent" };
                new ExpenseCategoryDA(ctx.Session).Insert(stock);
                new ExpenseCategoryDA(ctx.Session).Insert(rent);
                ExpensePaymentDA da = new ExpensePaymentDA(ctx.Session);
                // Four payments in all: stock 40 cash and 25 bank today, stock 7 cash yesterday,
                // and rent 500 bank today.
                da.Insert(new ExpensePayment { ExpenseCategoryId = stock.Id, PaymentTypeEnum = ExpensePayment.PaymentTypeEnumeration.Cash, Date = DateTime.Now, Amount = 40 });
                da.Insert(new ExpensePayment { ExpenseCategoryId = stock.Id, PaymentTypeEnum = ExpensePayment.PaymentTypeEnumeration.Bank, Date = DateTime.Now, Amount = 25 });
                da.Insert(new ExpensePayment { ExpenseCategoryId = stock.Id, PaymentTypeEnum = ExpensePayment.PaymentTypeEnumeration.Cash, Date = DateTime.Today.AddDays(-1), Amount = 7 });
                da.Insert(new ExpensePayment { ExpenseCategoryId = rent.Id, PaymentTypeEnum = ExpensePayment.PaymentTypeEnumeration.Bank, Date = DateTime.Now, Amount = 500 });

                ExpenseBL bl = new ExpenseBL();
                // Stock today is 40 + 25 = 65, leaving out yesterday's 7 and the rent 500.
                // Payments stamped with DateTime.Now are expected to match DateTime.Today, so only
                // the day counts, not the time.
                Assert.Equal(65, bl.GetExpenseCategoryTotal(stock, DateTime.Today));
                // The cash total leaves out the 25 bank payment, which gives 40.
                Assert.Equal(40, bl.GetExpenseCategoryCashTotal(stock, DateTime.Today));
            }
        }
    }
}
