/*
 * Fills a WinForms combo box with every tax from TaxDA, preselects the tax marked as default, and
 * turns a tax-inclusive total back into its net amount.
 */
using System.Windows.Forms;

using Draroria.Empire.Utility;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;

namespace Garrorio.Studio.BusinessLogic.Utils
{
    public class TaxUtils
    {
        TaxDA da = new TaxDA(BLUtils.GetSession());

        public void RefreshCombo(ComboBox combo)
        {
            GeneralUtils.ComboBox_Fill(combo, da.GetAll());

            foreach (Tax tax in combo.Items)
            {
                if (tax.IsDefault)
                {
                    SetComboBoxItem(combo, tax);
                    break;
                }
            }
        }

        public void SetComboBoxItem(ComboBox combo, Tax tax)
        {
            int index = 0;

            foreach (Tax current in combo.Items)
            {
                // Items are matched by Id rather than by reference, so a Tax loaded separately
                // still finds its row; if none matches, the selection is left unchanged.
                if (current.Id == tax.Id)
                {
                    combo.SelectedIndex = index;
                    return;
                }

                index++;
            }
        }

        public Tax GetSelectedTax(ComboBox combo)
        {
            if (combo.SelectedIndex == -1) return null;

            return (Tax)combo.SelectedItem;
        }

        public double GetNetAmount(double total, double tax)
        {
            // Treats tax as a percentage included in total. Example: a total of 110 at tax 10
            // gives 110 / 1.1 = 100.
            return total / (1 + (tax / 100));
        }
    }
}
