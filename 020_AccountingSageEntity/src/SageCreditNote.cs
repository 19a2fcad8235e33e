/*
 * A serializable holder for one supplier credit note, made of private fields behind plain get/set
 * properties. It has no checks and no derived values. Until set, strings are null, Date is
 * DateTime.MinValue, NominalCode is null and every number is 0. The two posting numbers are plain
 * slots: nothing in this class fills them.
 */
using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// A supplier credit note to post on a nominal code.
    /// </summary>
    [Serializable]
    public class SageCreditNote
    {
        private string supplierAccountReferenceCode;

        public string SupplierAccountReferenceCode
        {
            get { return supplierAccountReferenceCode; }
            set { supplierAccountReferenceCode = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private DateTime date;

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        /// <summary>
        /// The credit note has one nominal code for its whole amount, held as a reference to a
        /// SageNominalCode object.
        /// </summary>
        private SageNominalCode nominalCode;

        public SageNominalCode NominalCode
        {
            get { return nominalCode; }
            set { nominalCode = value; }
        }

        private int taxCodeId;

        public int TaxCodeId
        {
            get { return taxCodeId; }
            set { taxCodeId = value; }
        }

        /// <summary>
        /// NetAmount and TaxAmount are stored apart. Any gross total, for example 50 + 10 = 60, is
        /// left to the caller.
        /// </summary>
        private double netAmount;

        public double NetAmount
        {
            get { return netAmount; }
            set { netAmount = value; }
        }

        private double taxAmount;

        public double TaxAmount
        {
            get { return taxAmount; }
            set { taxAmount = value; }
        }

        /// <summary>
        /// PostingNumber and ExpensePostingNumber are two independent ints. Setting one leaves the
        /// other unchanged at whatever value it already has.
        /// </summary>
        private int postingNumber;

        public int PostingNumber
        {
            get { return postingNumber; }
            set { postingNumber = value; }
        }

        private int expensePostingNumber;

        public int ExpensePostingNumber
        {
            get { return expensePostingNumber; }
            set { expensePostingNumber = value; }
        }
    }
}
