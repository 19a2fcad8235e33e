/*
 * A serializable holder for one supplier invoice made up of a list of SageExpenseItem entries. It
 * has no methods, so any totals over the items are worked out by the caller. Until set, strings
 * are null, Date is DateTime.MinValue, ExpenseNominalCode is null and PostingNumber is 0.
 */
using System;
using System.Collections.Generic;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// A supplier invoice to post: one split per item, all on the expense nominal code.
    /// </summary>
    [Serializable]
    public class SageExpense
    {
        /// <summary>
        /// ReferenceNumber and SageInvoiceReferenceNumber are separate strings. Nothing in this
        /// class copies one into the other.
        /// </summary>
        private string referenceNumber;

        public string ReferenceNumber
        {
            get { return referenceNumber; }
            set { referenceNumber = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string supplierAccountReferenceCode;

        public string SupplierAccountReferenceCode
        {
            get { return supplierAccountReferenceCode; }
            set { supplierAccountReferenceCode = value; }
        }

        private DateTime date;

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private SageNominalCode expenseNominalCode;

        public SageNominalCode ExpenseNominalCode
        {
            get { return expenseNominalCode; }
            set { expenseNominalCode = value; }
        }

        /// <summary>
        /// Items starts as an empty list, so a new object can be added to at once. The setter still
        /// accepts null or a list that is shared with another object, and it stores it as given.
        /// </summary>
        private List<SageExpenseItem> items = new List<SageExpenseItem>();

        public List<SageExpenseItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        private string sageInvoiceReferenceNumber;

        public string SageInvoiceReferenceNumber
        {
            get { return sageInvoiceReferenceNumber; }
            set { sageInvoiceReferenceNumber = value; }
        }

        /// <summary>
        /// PostingNumber stays 0 until a caller assigns it; this class never sets it.
        /// </summary>
        private int postingNumber;

        public int PostingNumber
        {
            get { return postingNumber; }
            set { postingNumber = value; }
        }
    }
}
