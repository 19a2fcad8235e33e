using System;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Draroria.Empire.Utility.Wizards.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Tax;

namespace Garrorio.Studio.Wizards.EndOfDay.Pages.Expense.Tax
{
    public class TaxPage : WizardPage
    {
        /// <summary>
        /// Created once per page, so the chosen tax stays on the control between visits.
        /// </summary>
        TaxControl control = new TaxControl();
        private double netAmount;

        public TaxPage()
        {
            control.cmbTax.SelectedIndexChanged += new EventHandler(cmbTax_SelectedIndexChanged);
        }

        public override Control CreateNewControl()
        {
            return control;
        }

        public override object GetPageHelp()
        {
            return "Select the Tax for the Expense.";
        }

        public override string GetGroupTitle()
        {
            return EodConstants.GroupTitle_Expense;
        }

        /// <summary>
        /// The expense's net amount, handed on from the amount page before this page opens.
        /// </summary>
        public double NetAmount
        {
            get { return netAmount; }
            set { netAmount = value; }
        }

        /// <summary>
        /// The selected tax, or null when there is none.
        /// </summary>
        public Garrorio.Studio.Entity.Tax Tax
        {
            get { return control.cmbTax.SelectedItem as Garrorio.Studio.Entity.Tax; }
        }

        /// <summary>
        /// The net amount at the tax's rate: 100 at 15 gives 15. No tax gives 0.
        /// </summary>
        public double TaxAmount
        {
            get { return Tax == null ? 0 : NetAmount * (Tax.Rate / 100.0); }
        }

        public double TotalAmount
        {
            get { return NetAmount + TaxAmount; }
        }

        public override void OnActivate()
        {
            ShowAmounts();
        }

        private void cmbTax_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        private void ShowAmounts()
        {
            control.lblTaxAmount.Caption = GeneralUtils.FormatCurrency(TaxAmount);
            control.lblTotalAmount.Caption = GeneralUtils.FormatCurrency(TotalAmount);
        }
    }
}
