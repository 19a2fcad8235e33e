/*
 * Holds one grid row for the Sage controls: the row's cell values, plus an attached entity, a
 * running total, a nominal code and a flag that says whether the total may be edited.
 */
namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    using Accounting.Sage.Entity;
    using Garrorio.Studio.Entity;

    public class RowData
    {
        private object[] data;
        private object entity;
        private double total;
        private SageNominalCode nominalCode;
        public object[] Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        /// <summary>
        /// Starts as true, so a new row's total is editable until IsTotalEditable is cleared.
        /// </summary>
        private bool totalEditable = true;

        /// <summary>
        /// Keeps the caller's array itself, not a copy, so later edits made through either
        /// reference show in both.
        /// </summary>
        public RowData(object[] data)
        {
            this.data = data;
        }

        public object Entity
        {
            get
            {
                return entity;
            }
            set
            {
                entity = value;
            }
        }

        public double Total
        {
            get
            {
                return total;
            }
            set
            {
                total = value;
            }
        }

        public SageNominalCode NominalCode
        {
            get
            {
                return nominalCode;
            }
            set
            {
                nominalCode = value;
            }
        }

        public bool IsTotalEditable
        {
            get { return totalEditable; }
            set { totalEditable = value; }
        }
    }
}
