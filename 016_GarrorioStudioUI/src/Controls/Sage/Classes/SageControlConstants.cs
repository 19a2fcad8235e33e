/*
 * Holds caption strings for summary rows, and an abstract base for columns that pair a string id
 * with a host control and build their own control on request.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    public class SageControlConstants
    {
        /// <summary>
        /// Each caption keeps its leading space, so code that compares against these values must
        /// match it exactly.
        /// </summary>
        public const string Summary_TotalExpenses = " Total Expenses";
        public const string Summary_CashCarryForward = " Cash C/Fwd";
        public const string Summary_CashBroughtForward = " Cash B/Fwd";
        public const string Summary_NetCash = " Net Cash";
        public const string Summary_TotalSales = " Total Sales";
        public const string Summary_TotalSales_Service = " Total Service";
        public const string Summary_TotalSales_Product = " Total Retail";
    }

    public abstract class BaseColumn
    {
        #region Members
        private string id;
        private Control container;
        #endregion Members

        #region Properties
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public Control Container
        {
            get
            {
                return container;
            }
            set
            {
                container = value;
            }
        }
        #endregion Properties
        /// <summary>
        /// Each subclass decides how to build its control; the base class neither calls this nor
        /// links the result to Container.
        /// </summary>
        public abstract Control GetControl();
    }
}
