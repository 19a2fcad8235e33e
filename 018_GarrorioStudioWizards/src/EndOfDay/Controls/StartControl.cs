using System.Windows.Forms;

namespace Garrorio.Studio.Wizards.EndOfDay.Controls
{
    /// <summary>
    /// The first page's choice: create an expense, transfer to the bank, or finish.
    /// </summary>
    public partial class StartControl : UserControl
    {
        public StartControl()
        {
            InitializeComponent();
        }
    }
}
