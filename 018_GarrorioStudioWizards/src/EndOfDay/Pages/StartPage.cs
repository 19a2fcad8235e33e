/*
 * Start page of the End of Day wizard, titled "End of Day": it shows a StartControl with three
 * radio buttons and exposes which one is checked so callers can read the user's choice.
 */
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Draroria.Empire.Utility.Wizards.Classes;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;

using Garrorio.Studio.Wizards.EndOfDay.Controls;

namespace Garrorio.Studio.Wizards.EndOfDay.Pages
{
    public class StartPage : WizardPage
    {
        /// <summary>
        /// Returns the StartControl field created with the page, so every call hands back the same
        /// instance that the option properties read.
        /// </summary>
        public override Control CreateNewControl()
        {
            return control;
        }
        private StartControl control = new StartControl();
        /// <summary>
        /// Each property reads its radio button's Checked state at the time of the call; nothing is
        /// cached.
        /// </summary>
        public bool IsExpenseChecked
        {
            get 
            {
                return control.rbtExpense.Checked;
            }
        }
        public bool IsBankChecked
        {
            get
            {
                return control.rbtBank.Checked;
            }
        }
        public bool IsFinishChecked
        {
            get 
            {
                return control.rbtFinish.Checked;
            }
        }
        public override string GetGroupTitle()
        {
            return "End of Day";
        }
        public override object GetPageHelp()
        {
            return "If you wanted to transfer any amount from cash a/c to bank a/c select the first option.\nFor saving any informations entered, select the second option.  Click 'Cancel' to close the wizard.";
        }
    }
}
