using System.Windows.Forms;

namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense
{
    /// <summary>
    /// The expense's net amount.
    /// </summary>
    public partial class ExpenseAmountControl : UserControl
    {
        public ExpenseAmountControl()
        {
            InitializeComponent();
        }
    }
}
