/*
 * Describes a two-sided journal as one object: a debtor and a creditor SageNominalCode, plus the
 * date, description, tax code and amounts the two sides share. The setters store fields unchecked,
 * and [Serializable] serializes them by name.
 */
using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// A balanced journal: the same amounts to the debtor and to the creditor nominal code.
    /// </summary>
    [Serializable]
    public class SageJournal
    {
        /// <summary>
        /// SageNominalCode equality looks only at Code, so two instances with the same code but
        /// different names count as the same account.
        /// </summary>
        private SageNominalCode debtorNominalCode;

        public SageNominalCode DebtorNominalCode
        {
            get { return debtorNominalCode; }
            set { debtorNominalCode = value; }
        }

        private SageNominalCode creditorNominalCode;

        public SageNominalCode CreditorNominalCode
        {
            get { return creditorNominalCode; }
            set { creditorNominalCode = value; }
        }

        /// <summary>
        /// If it is left unset, Date stays at DateTime's default value rather than today.
        /// </summary>
        private DateTime date;

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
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
