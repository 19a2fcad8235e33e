/*
 * Holds a single side of a journal: the entry type, one nominal code, and the date, description,
 * tax code and amounts that side posts. SageJournal names the debtor and creditor codes in one
 * object, whereas this type names only one code and relies on Type to tell the sides apart.
 */
using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// One side of a journal on one nominal code.
    /// </summary>
    [Serializable]
    public class SageJournalPartialEntry
    {
        private EntryTypeEnum type;

        public EntryTypeEnum Type
        {
            get { return type; }
            set { type = value; }
        }

        private SageNominalCode nominalCode;

        public SageNominalCode NominalCode
        {
            get { return nominalCode; }
            set { nominalCode = value; }
        }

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

        /// <summary>
        /// NetAmount and TaxAmount are kept separately. Nothing here sums them or ties TaxAmount to
        /// the tax code's rate.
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
