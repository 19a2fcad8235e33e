namespace Garrorio.Studio.Wizards.EndOfDay.Classes
{
    /// <summary>
    /// SupplierPage and RefNoAndDatePage both return GroupTitle_Expense, so changing it retitles
    /// both. The "\n" in Expense_SaveOnFinish splits the message into two lines.
    /// </summary>
    public class EodConstants
    {
        /// <summary>
        /// 'Create Expense'
        /// </summary>
        public const string GroupTitle_Expense = "Create Expense";

        /// <summary>
        /// 'Expense Payment'
        /// </summary>
        public const string GroupTitle_ExpensePayment = "Expense Payment";

        /// <summary>
        /// 'Success Message: The new expense has been recorded.<br/>It will be saved on proceeding to Finish.'
        /// </summary>
        public const string Expense_SaveOnFinish = "The new expense has been recorded.\nIt will be saved on proceeding to Finish.";
    }
}
