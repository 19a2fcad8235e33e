/*
 * A serializable holder for one supplier payment, with private fields behind plain get/set
 * properties. It does no validation and computes nothing, so whatever a caller sets is what a
 * reader gets. Until they are set, strings are null, Date is DateTime.MinValue, BankNominalCode is
 * null and the numbers are 0.
 */
using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// A payment on a supplier account from a bank nominal code.
    /// </summary>
    [Serializable]
    public class SageAccountPayment
    {
        private string accountReferenceCode;

        public string AccountReferenceCode
        {
            get { return accountReferenceCode; }
            set { accountReferenceCode = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string invoiceReferenceNumber;

        public string InvoiceReferenceNumber
        {
            get { return invoiceReferenceNumber; }
            set { invoiceReferenceNumber = value; }
        }

        private DateTime date;

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        /// <summary>
        /// This holds a reference to a SageNominalCode object. The setter stores that reference
        /// without making a copy of the object.
        /// </summary>
        private SageNominalCode bankNominalCode;

        public SageNominalCode BankNominalCode
        {
            get { return bankNominalCode; }
            set { bankNominalCode = value; }
        }

        /// <summary>
        /// The tax code is kept as a bare int id, not as an object, and it is 0 until assigned.
        /// </summary>
        private int taxCodeId;

        public int TaxCodeId
        {
            get { return taxCodeId; }
            set { taxCodeId = value; }
        }

        /// <summary>
        /// Net and tax are kept apart and no gross figure exists. A caller wanting net 100 plus tax
        /// 20 must add them itself to get 120.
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
    }
}
