/*
 * Final summary page of the end-of-day wizard: it shows Finish and hides Next, and each time it is
 * activated it walks the wizard's distinct page groups, counts and totals the expense and
 * bank-transfer groups that report they can be saved, and writes the bank-transfer count and both
 * totals into the FinishControl labels.
 */
using Draroria.Empire.Utility;
using Draroria.Empire.Utility.Wizards.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Controls;
using Garrorio.Studio.Wizards.EndOfDay.PageGroups;
using System.Windows.Forms;

namespace Garrorio.Studio.Wizards.EndOfDay.Pages
{
    public partial class FinishPage : WizardPage
    {
        #region Members
        private FinishControl control = new FinishControl();
        
        #endregion

        public override Control CreateNewControl()
        {
            return control;
        }

        public override bool IsFinishVisible()
        {
            return true;
        }

        public override bool IsNextVisible()
        {
            return false;
        }

        public override string GetGroupTitle()
        {
            return "Summary";
        }

        public override object GetPageHelp()
        {
            return "The summary of all the operations done through this Wizard are shown here.\nClick the 'Finish' button to save changes and close the wizard.";
        }

        /// <summary>
        /// Shows the totals of the expenses and bank transfers to be saved.
        /// </summary>
        public override void OnActivate()
        {
            //Get expense count and amount
            int expenseCount = 0,
                bankCount = 0;

            // The counters and totals start at zero on each activation, so returning to this page
            // recomputes the summary instead of adding to an earlier one.
            double expenseAmount = 0,
                bankTotal = 0;

            foreach (WizardPageGroup g in Wizard.GetDistinctGroups())
            {
                // Only groups whose CanSave returns true contribute; each one is treated as an
                // EodMainPageGroup, and its start page's checkboxes decide its kind.
                if (g.CanSave())
                {
                    EodMainPageGroup mainGroup = g as EodMainPageGroup;

                    // Expense takes precedence because the bank branch is an else-if, so a group
                    // with both boxes checked counts only as an expense. Example: one saveable
                    // expense group totalling 150 and one bank group of 400 give expenseAmount 150
                    // and bankCount 1 with bankTotal 400.
                    if (mainGroup.pgStart.IsExpenseChecked)
                    {
                        expenseCount++;
                        expenseAmount += mainGroup.GetExpenseTotalAmount();
                    }
                    else if (mainGroup.pgStart.IsBankChecked)
                    {
                        bankCount++;
                        bankTotal += mainGroup.GetBankTotalAmount();
                    }
                }
            }

            // Each caption is overwritten on every activation.
            control.lblCount.Caption = string.Format("Bank Transfers:  {0}", bankCount);

            //Show Amounts
            control.lblExpensesTotal.Caption = GeneralUtils.FormatCurrency(expenseAmount);

            //Show Banks
            control.lblBankTotal.Caption = GeneralUtils.FormatCurrency(bankTotal);
        }
    }
}
