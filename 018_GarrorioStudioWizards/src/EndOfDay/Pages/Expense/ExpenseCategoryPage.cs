/*
 * Wizard page that lets the user choose an expense category from the combo box on its own control.
 * The page creates one control when it is built and returns that same instance from
 * CreateNewControl, so the ExpenseCategory property and the validation both read the combo box the
 * user sees.
 */
using System.Windows.Forms;
using Draroria.Empire.Utility.Wizards.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Controls.Expense;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Validators;

namespace Garrorio.Studio.Wizards.EndOfDay.Pages.Expense
{
	public class ExpenseCategoryPage : WizardPage
	{
		private ExpenseCategoryControl control = new ExpenseCategoryControl();
		
		public override System.Windows.Forms.Control CreateNewControl()
		{
			return this.control;
		}

		public override object GetPageHelp()
		{
			return "Select the Expense Category for the Expense.\nSelect 'Create New' from the above list for creating a new one.";
		}

		public override string GetGroupTitle()
		{
			return "Create Expense";
		}

		public Garrorio.Studio.Entity.ExpenseCategory ExpenseCategory 
		{
			get 
			{ 
				// The "as" cast gives null when nothing is selected or the selected entry is not
				// an ExpenseCategory.
				return this.control.cmbCategory.SelectedItem as ExpenseCategory;
			}
		}

		public override bool IsPageInputValid()
		{
			// The check runs on the same combo box that the ExpenseCategory property reads.
			return new ComboBoxValidator().Check(this.control.cmbCategory, 2, "Expense Category");
		}
	}
}
