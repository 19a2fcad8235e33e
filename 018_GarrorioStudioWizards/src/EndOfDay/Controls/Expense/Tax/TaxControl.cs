using System;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic.Utils;

namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Tax
{
    /// <summary>
    /// The expense's tax, with the tax amount and total it gives.
    /// </summary>
    public partial class TaxControl : UserControl
    {
        public TaxControl()
        {
            InitializeComponent();
            // The taxes are listed from the start, so a page can read the default tax before
            // the control is shown.
            new TaxUtils().RefreshCombo(cmbTax);
        }
    }
}
