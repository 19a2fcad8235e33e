/*
 * Holds one expense line's net amount, tax amount and tax code as plain fields whose setters store
 * any value unchecked. [Serializable] lets the runtime serializer copy these private fields by
 * name.
 */
using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// One line of an expense.
    /// </summary>
    [Serializable]
    public class SageExpenseItem
    {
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

        private int taxCodeId;

        public int TaxCodeId
        {
            get { return taxCodeId; }
            set { taxCodeId = value; }
        }
    }
}
