using System.Windows.Forms;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    /// <summary>
    /// One row of the consolidation grid. Subclasses build the row's control in GetControl; summary
    /// rows also fill and show the control's total arrays.
    /// </summary>
    public abstract class BaseRow
    {
        #region Members
        private string id;
        private Control container;
        private RowData rowData;
        #endregion Members

        #region Properties
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Set by SageConsolidationControl.AddRow before GetControl is called.
        /// </summary>
        public Control Container
        {
            get { return container; }
            set { container = value; }
        }

        public RowData RowData
        {
            get { return rowData; }
            set { rowData = value; }
        }

        public SageConsolidationControl SageControl
        {
            get { return container as SageConsolidationControl; }
        }
        #endregion Properties

        public abstract Control GetControl();

        /// <summary>
        /// Amount of the index-th amount column. RowData.Data holds the caption first and then one
        /// amount per day, so day i is Data[i + 1]; the last amount column is the total column,
        /// which shows RowData.Total. A row without data gives 0.
        /// </summary>
        public virtual double GetAmountData(int index)
        {
            if (rowData == null) return 0;
            if (index == SageControl.AmountColumnsCount - 1) return rowData.Total;
            return GeneralUtils.Dbl(rowData.Data[index + 1]);
        }

        public virtual void SetDataToArray()
        {
        }

        public virtual void ShowData()
        {
        }
    }
}
