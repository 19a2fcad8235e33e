/*
 * Hosts the designer-built amount box and date picker, both public for callers.
 */
using System.Windows.Forms;

namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Bank
{
    public partial class BankDetailsControl : UserControl
    {
        public BankDetailsControl()
        {
            InitializeComponent();
        }
    }
}
