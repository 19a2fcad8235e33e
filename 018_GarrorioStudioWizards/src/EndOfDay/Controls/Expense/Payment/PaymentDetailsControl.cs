/*
 * User control exposing cash and bank amount text boxes under captioned gradient panels.
 */
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.BusinessLogic;

namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Payment
{
    public partial class PaymentDetailsControl : UserControl
    {
        public PaymentDetailsControl()
        {
            // Creates both text boxes, which stay null before this call.
            this.InitializeComponent();
        }
    }
}
