using System.Windows.Forms;
using Draroria.Empire.Utility.Wizards.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Payment;

namespace Garrorio.Studio.Wizards.EndOfDay.Pages.Expense.Payment
{
    public class HasPaymentPage : WizardPage
    {
        /// <summary>
        /// Created once per page, so the answer stays on the control between visits.
        /// </summary>
        HasPaymentControl control = new HasPaymentControl();

        public override Control CreateNewControl()
        {
            return control;
        }

        public override object GetPageHelp()
        {
            return "Select whether the Expense is paid now, by cash, bank or both.";
        }

        public override string GetGroupTitle()
        {
            return EodConstants.GroupTitle_ExpensePayment;
        }

        /// <summary>
        /// True when the payment is entered now, on the payment details page.
        /// </summary>
        public bool HasPaymentDetails
        {
            get { return control.rbtYes.Checked; }
        }
    }
}
