/*
 * Builds the wizard page that takes an expense's net amount. The page creates one amount control
 * when it is constructed and gives it to the wizard through CreateNewControl. NetAmount reads the
 * amount back from that control's text box, and IsPageInputValid lets the wizard continue only
 * when the amount is greater than zero.
 */
#region Using Directives

using System;

using Draroria.Empire.Utility.Wizards.Classes;

using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.DataAccess;

using Garrorio.Studio.Wizards.Help.Classes;
using System.Windows.Forms;

#endregion

namespace Garrorio.Studio.Wizards.EndOfDay.Pages.Expense
{
	public class ExpenseAmountPage : WizardPage
	{
		#region Constructor(s)

		public ExpenseAmountPage()
		{
		}
		#endregion

		#region Variables
		/// <summary>
		/// This single instance is returned on every CreateNewControl call, so the value typed into
		/// it lives as long as the page.
		/// </summary>
		private Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.ExpenseAmountControl control = new Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.ExpenseAmountControl();
		#endregion

		#region Override(s)

		public override System.Windows.Forms.Control CreateNewControl()
		{
			return control;
		}

		public override string GetGroupTitle()
		{
			return "Create Expense";
		}

		public override Object GetPageHelp()
		{
			return "Enter Amount for the Expense.";
		}

		public double NetAmount
		{
			get
			{
				return control.txtNetAmount.GetDoubleValue();
			}
		}

		public override bool IsPageInputValid()
		{
			// The condition is false for zero or negative amounts, such as 0 or -5, and Check gets
			// the text box and the message to report.
			return new GeneralUIValidator().Check((control.txtNetAmount.GetDoubleValue()>0),(Control)control.txtNetAmount,"Please enter a valid non-zero Amount!");
		}
		#endregion
	}
}
