using System.Windows.Forms;

namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense
{
    /// <summary>
    /// The expense invoice's reference number and date.
    /// </summary>
    public partial class RefNoAndDateControl : UserControl
    {
        public RefNoAndDateControl()
        {
            InitializeComponent();
        }
    }
}
