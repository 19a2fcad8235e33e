using System.Windows.Forms;

namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Payment
{
    /// <summary>
    /// Whether the expense is paid now.
    /// </summary>
    public partial class HasPaymentControl : UserControl
    {
        public HasPaymentControl()
        {
            InitializeComponent();
        }
    }
}
