/*
 * Business operations over expenses, credit notes and supplier balances, each built on data-access
 * objects created per call around a database session. The listing methods merge expense headers
 * with credit notes into one untyped list, so callers get mixed item types. Payment totals sum the
 * amounts for one expense category on one calendar day. A supplier balance change reloads the
 * supplier by Id, adjusts the balance and saves it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using RalriNix;
using Garrorio.Studio.Entity.Bases;

namespace Garrorio.Studio.BusinessLogic
{
    public class ExpenseBL
    {
        /// <summary>
        /// Set once in the constructor. It stays null if getting it threw, and the listing and
        /// payment methods pass it to their data-access objects as it is.
        /// </summary>
        RalriNixSession session;
        /// <summary>
        /// Uses BLUtils.GetSession() rather than the constructor's session, as do the
        /// category-total and most-recent-category methods.
        /// </summary>
        private ProductSupplierDA supplierDA = new ProductSupplierDA(BLUtils.GetSession());
        public ExpenseBL()
        {
            try
            {
                session = BLUtils.GetInteractBackInterface().GetSession();
            }
            catch (Exception ee)
            {
                // The exception is reported, not rethrown, so the object is still created.
                BLUtils.GetInteractBackInterface().HandleException(ee);
            }
        }

        // It is encouraged to use GetPendingList because this will include
        // CreditNotes also...to be paid!
        // This is just the list of expenses with no payments completed
        public IList GetPendingList()
        {
            IList ExpenseHeaderList = new ExpenseHeaderDA(session).FindAll(new EqualsFilter("Paid", false));
            CreditNoteDA cnDA = new CreditNoteDA(session);
            
            // Credit notes are appended to the list returned by FindAll, so the result holds both
            // ExpenseHeader and credit note objects.
            foreach (Object item in cnDA.GetUnpostedList())
                ExpenseHeaderList.Add(item);
            
            return ExpenseHeaderList;
        }

        public IList GetAll()
        {
            ExpenseHeaderDA expenseHeaderDA = new ExpenseHeaderDA(session);
            IList list = expenseHeaderDA.GetAll();

            CreditNoteDA cnDA = new CreditNoteDA(session);

            foreach (Object item in cnDA.GetAll())
                list.Add(item);

            return list;
        }

        // Gets payments of an expense by expenseId
        public IList GetPayments(ExpenseHeader expense)
        {
            ExpensePaymentDA da = new ExpensePaymentDA(session);
            return da.FindAll(new EqualsFilter("ExpenseId", expense.Id));
        }

        public double GetExpenseCategoryTotal(ExpenseCategory category, DateTime ondate)
        {
            ExpensePaymentDA da = new ExpensePaymentDA(BLUtils.GetSession());
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("ExpenseCategoryId", category.Id));
            filter.Add(new EqualsFilter("Date", ondate, MatchType.DateOnly));

            double total = 0;
            foreach (ExpensePayment payment in da.FindAll(filter))
            {
                total += payment.Amount;
            }
            return total;
        }

        public double GetExpenseCategoryCashTotal(ExpenseCategory category, DateTime ondate)
        {
            ExpensePaymentDA da = new ExpensePaymentDA(BLUtils.GetSession());
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("ExpenseCategoryId", category.Id));            
            filter.Add(new EqualsFilter("Date", ondate, MatchType.DateOnly));
            // Apart from this filter the method matches GetExpenseCategoryTotal, narrowed to
            // PaymentType 0; with no matching payments the total is 0.
            filter.Add(new EqualsFilter("PaymentType", 0));            
            
            double total = 0;
            foreach (ExpensePayment payment in da.FindAll(filter))
            {
                total += payment.Amount;
            }
            return total;
        }

        public ExpenseCategory GetMostRecentExpenseCategoryForSupplier(ProductSupplier supplier)
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("ProductSupplierId", supplier.Id));            
            // Sorting by descending Id puts the header with the highest Id first, and that header
            // is taken as the most recent. A supplier with no expenses gives null.
            IList list = new ExpenseHeaderDA(BLUtils.GetSession()).FindAll(filter, new DescendingSorter("Id"));
            if (list.Count > 0)
                return (list[0] as ExpenseHeader).ExpenseCategory;
            return null;
        }

        public bool UpdateCurrentBalance(ProductSupplier supplier, double amount, UpdateTypeEnum type)
        {
            // Reloads the supplier by Id so the adjustment applies to the stored balance. For
            // example, a balance of 100 with Decrease 30 saves 70, and any other type saves the
            // balance unchanged.
            supplier = supplierDA.GetById(supplier.Id);
            if (type == UpdateTypeEnum.Increase)
                supplier.CurrentBalance += amount;
            else if (type == UpdateTypeEnum.Decrease)
                supplier.CurrentBalance -= amount;

            return supplierDA.Update(supplier);
        }

        public IList GetPendingCreditNoteList()
        {
            // A fresh list holding only unposted credit notes, unlike GetPendingList, which also
            // carries unpaid expenses.
            IList ExpenseHeaderList = new ArrayList();
            CreditNoteDA cnDA = new CreditNoteDA(session);

            foreach (Object item in cnDA.GetUnpostedList())
                ExpenseHeaderList.Add(item);

            return ExpenseHeaderList;
        }
    }
}
