/*
 * Expense-wizard page that captures the invoice reference number and invoice date, shown under the
 * shared 'Create Expense' group title from EodConstants, with both values read live from its
 * control.
 */
using Draroria.Empire.Utility.Wizards.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Controls.Expense;
using System;
using System.Windows.Forms;

namespace Garrorio.Studio.Wizards.EndOfDay.Pages.Expense
{
    public partial class RefNoAndDatePage : WizardPage
    {
        /// <summary>
        /// One control instance is kept for the life of the page and returned by each
        /// CreateNewControl call, so the properties below read what the user entered.
        /// </summary>
        RefNoAndDateControl control = new RefNoAndDateControl();

        public override Control CreateNewControl()
        {
            return control;
        }

        public override object GetPageHelp()
        {
            return "Enter the Reference number and Date for the Expense Invoice.";
        }

        public override string GetGroupTitle()
        {
            return EodConstants.GroupTitle_Expense;
        }

        /// <summary>
        /// Gets the reference number of the expense invoice.
        /// </summary>
        public string ReferenceNumber
        {
            get
            {
                // The raw text box text is returned with no trimming or check, so a blank entry
                // comes back as an empty string.
                return this.control.txtRefNo.Text;
            }
        }

        /// <summary>
        /// Gets the date of the expense invoice.
        /// </summary>
        public DateTime InvoiceDate
        {
            get
            {
                // Read from the date picker on each access, so it reflects the control's current
                // value.
                return this.control.dteDate.Value;
            }

        }
    }
}
