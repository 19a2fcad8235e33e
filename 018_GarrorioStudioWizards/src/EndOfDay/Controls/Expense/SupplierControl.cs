/*
 * Fills a supplier drop-down from the data-access object when the control loads, adding two extra
 * captions alongside the suppliers. Index 1 is handled as the create-new entry: it opens a
 * new-supplier dialog, and on success reloads the list and selects the supplier the dialog
 * returns, otherwise it drops back to index 0.
 */
using System;
using System.Windows.Forms;
using Entity                                = Garrorio.Studio.Entity;
using Data_Access                           = Garrorio.Studio.DataAccess;
using Constants                             = Garrorio.Studio.UI.Constants;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense
{
    public partial class SupplierControl : UserControl
    {
        public SupplierControl()
        {
            InitializeComponent();
        }

        private void SupplierControl_Load(object sender, EventArgs e)
        {
            RefreshCombo();
        }

        private void RefreshCombo()
        {
            GeneralUtils.ComboBox_Fill(cmbSupplier, da.GetAll(),"- None -", "- Create New -");
        }

        private void cmbSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is taken as the create-new entry, so the order of the extra captions given
            // to ComboBox_Fill matters here.
            if (cmbSupplier.SelectedIndex == 1)
            {
                //Then Create A New Supplier.
                UI.Forms.frmBaseDialog dialog;
                dialog = UI.UIUtils.GetInteractBackInterface().GetDialogForm("frmNewSupplier");
                if (dialog.Execute(Constants.FormMode.New, null))
                {
                    //Refresh The Screen
                    RefreshCombo();

                    //Select The Supplier Newly Created:
                    cmbSupplier.SetSelectionByEntity(dialog.OutputParameter);
                }
                else
                {
                    // Resetting to index 0 keeps the create-new entry from staying selected; it
                    // fires this handler again, but index 0 fails the check, so nothing loops.
                    cmbSupplier.SelectedIndex = 0;
                }
            }
        }
    }
}
