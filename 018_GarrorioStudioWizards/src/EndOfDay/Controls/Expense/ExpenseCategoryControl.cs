/*
 * Fills an expense-category combo when the control loads, with two fixed entries ahead of the
 * stored categories, and makes choosing the second fixed entry open the new-category dialog.
 */
using System;
using System.Windows.Forms;
using Constants                             = Garrorio.Studio.UI.Constants;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense
{
    public partial class ExpenseCategoryControl : UserControl
    {
        public ExpenseCategoryControl()
        {
            InitializeComponent();
        }

        private void ExpenseCategoryControl_Load(object sender, EventArgs e)
        {
            RefreshCombo();
        }

        private void RefreshCombo()
        {
            // Puts "- None -" at index 0 and "- Create New -" at index 1, the positions the
            // handler below relies on.
            GeneralUtils.ComboBox_Fill(cmbCategory, da.GetAll(), "- None -", "- Create New -");
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is "- Create New -": the new category is selected once it is saved.
            if (cmbCategory.SelectedIndex == 1)
            {
                UI.Forms.frmBaseDialog dialog = UI.UIUtils.GetInteractBackInterface().GetDialogForm("frmNewExpenseCategory");
                if (dialog.Execute(Constants.FormMode.New, null))
                {
                    // Refilled first so the new category is in the list before it is selected.
                    RefreshCombo();
                    cmbCategory.SetSelectionByEntity(dialog.OutputParameter);
                }
                else
                {
                    // On cancel the combo falls back to "- None -" instead of resting on the
                    // create entry.
                    cmbCategory.SelectedIndex = 0;
                }
            }
        }
    }
}
