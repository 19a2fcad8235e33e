/*
 * Builds the wizard page where an expense is paid by cash, by bank, or by both. TotalAmount is set
 * from outside and is only stored and read back here. CashAmount and BankAmount read their values
 * from the page's single control whenever they are asked for. When the user moves forward, OnNext
 * shows a notice that the expense is recorded but only saved at Finish, and then hands control to
 * the base wizard step.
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

namespace Garrorio.Studio.Wizards.EndOfDay.Pages.Expense.Payment
{
	public class PaymentDetailsPage : WizardPage
	{
		#region Constructor(s)

		public PaymentDetailsPage()
		{
		}
		#endregion

		#region Variables
		private Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Payment.PaymentDetailsControl control = new Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Payment.PaymentDetailsControl();
		/// <summary>
		/// This stays 0 until a caller sets TotalAmount.
		/// </summary>
		private double totalAmount;
		#endregion

		#region Override(s)

		public override System.Windows.Forms.Control CreateNewControl()
		{
			return control;
		}

		public override string GetGroupTitle()
		{
			return "Expense Payment";
		}

		public override Object GetPageHelp()
		{
			return "Payments can be done through by cash, bank or both.\nIt is required that the Cash and Bank Total should equal the Expense Total.";
		}

		public double TotalAmount
		{
			get
			{
				return totalAmount;
			}
			set
			{
				totalAmount=value;
			}
		}

		public double CashAmount
		{
			get
			{
				return control.txtCashAmount.GetDoubleValue();
			}
		}

		public double BankAmount
		{
			get
			{
				return control.txtBankAmount.GetDoubleValue();
			}
		}

		public override void OnNext()
		{
			// The notice is shown before base.OnNext runs, so the user sees it before the base
			// step handling happens.
			UIUtils.GetInteractBackInterface().Info("The new expense has been recorded.\nIt will be saved on proceeding to Finish.");
			base.OnNext();
		}

		#endregion
	}
}
