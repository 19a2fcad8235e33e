/*
 * Carries one supplier payment: the supplier account and invoice reference it settles, the bank
 * code, the date, and the net and tax amounts with their tax code. Every setter stores its value
 * as given, so nothing here checks that the references are set or that the amounts add up.
 */
using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// A payment against a supplier invoice, found by its Sage invoice reference.
    /// </summary>
    [Serializable]
    public class SageExpensePayment
    {
        private string supplierAccountReferenceCode;

        public string SupplierAccountReferenceCode
        {
            get { return supplierAccountReferenceCode; }
            set { supplierAccountReferenceCode = value; }
        }

        /// <summary>
        /// Together with the supplier account reference, this is what ties the payment to an
        /// invoice. It stays null until it is set.
        /// </summary>
        private string sageInvoiceReferenceCode;

        public string SageInvoiceReferenceCode
        {
            get { return sageInvoiceReferenceCode; }
            set { sageInvoiceReferenceCode = value; }
        }

        private string bankCode;

        public string BankCode
        {
            get { return bankCode; }
            set { bankCode = value; }
        }

        private DateTime date;

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private int taxCodeId;

        public int TaxCodeId
        {
            get { return taxCodeId; }
            set { taxCodeId = value; }
        }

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
