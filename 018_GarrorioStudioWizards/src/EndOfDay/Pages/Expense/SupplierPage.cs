/*
 * Expense-wizard page where the user picks a supplier from a combo box; the selection is exposed
 * as a ProductSupplier, and IsPageInputValid checks the combo box through ComboBoxValidator.
 */
using Garrorio.Studio.Wizards.EndOfDay.Classes;
using Garrorio.Studio.UI.Validators;
using Draroria.Empire.Utility.Wizards.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Controls.Expense;
using System.Windows.Forms;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.Wizards.EndOfDay.Pages.Expense
{
    public partial class SupplierPage : WizardPage
    {
        #region Members

        /// <summary>
        /// The same control instance is returned by each CreateNewControl call, so Supplier and the
        /// validator see the combo box the user works with.
        /// </summary>
        SupplierControl control = new SupplierControl();

        #endregion

        public override Control CreateNewControl()
        {
            return control;
        }

        public override object GetPageHelp()
        {
            return "Select the Supplier for the Expense.\nSelect 'Create New' from the above list for creating a new one.";
        }

        public override string GetGroupTitle()
        {
            return EodConstants.GroupTitle_Expense;
        }

        /// <summary>
        /// Gets the selected supplier.
        /// </summary>
        public ProductSupplier Supplier
        {
            get
            {
                // The as-cast yields null when nothing is selected or when the selected item is
                // not a ProductSupplier, so callers must handle a null result.
                return this.control.cmbSupplier.SelectedItem as ProductSupplier;
            }
        }

        public override bool IsPageInputValid()
        {

            // Page validity rests entirely on ComboBoxValidator.Check for the supplier combo box,
            // which is given 2 and the field name 'Supplier'.
            return new ComboBoxValidator()
                .Check(control.cmbSupplier, 2, "Supplier");
        }
    }
}
