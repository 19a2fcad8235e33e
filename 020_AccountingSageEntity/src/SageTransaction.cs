/*
 * Describes a sale posting on one nominal code: an amount, a description, a tax code and the tax
 * percentage the tax is worked from. It keeps only these inputs, stores or computes no tax amount
 * itself, and its setters accept any value.
 */
using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// A sale to post on a nominal code; the tax is worked from TaxPercentage.
    /// </summary>
    [Serializable]
    public class SageTransaction
    {
        private SageNominalCode nominalCode;

        public SageNominalCode NominalCode
        {
            get { return nominalCode; }
            set { nominalCode = value; }
        }

        private double amount;

        public double Amount
        {
            get { return amount; }
            set { amount = value; }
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
        /// No range is checked, so zero or a negative percentage is kept as given.
        /// </summary>
        private double taxPercentage;

        public double TaxPercentage
        {
            get { return taxPercentage; }
            set { taxPercentage = value; }
        }
    }
}
