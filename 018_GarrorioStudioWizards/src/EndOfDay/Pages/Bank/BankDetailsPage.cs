/*
 * Wizard page that collects the amount and posting date of a cash-to-bank transfer, showing one
 * BankDetailsControl and reading its amount and date fields back through two read-only properties.
 */
using Garrorio.Studio.Wizards.EndOfDay.Controls.Bank;
using Draroria.Empire.Utility.Wizards.Classes;
using System;
using System.Windows.Forms;

namespace Garrorio.Studio.Wizards.EndOfDay.Pages.Bank
{
    public partial class BankDetailsPage : WizardPage
    {
        /// <summary>
        /// The control is created with the page, and every CreateNewControl call returns this same
        /// instance, so Amount and Date always read the control the user is editing.
        /// </summary>
        BankDetailsControl control = new BankDetailsControl();

        public override Control CreateNewControl()
        {
            return control;
        }

        public override string GetGroupTitle()
        {
            return "Transfer Amount to Bank";
        }

        public override object GetPageHelp()
        {
            return "Enter the amount to be transferred from Cash a/c to Bank a/c.\nThe date is required for posting.";
        }

        /// <summary>
        /// Gets the amount of the bank transfer
        /// </summary>
        public double Amount
        {
            get
            {
                // The conversion is left to GetDoubleValue on the amount text box, and the page
                // overrides no input check, so whatever that returns is passed on.
                return this.control.txtAmount.GetDoubleValue();
            }
        }

        /// <summary>
        /// Gets the intended date of the bank transfer
        /// </summary>
        public DateTime Date
        {
            get
            {
                return this.control.dteDate.Value;
            }
        }

    }
}
