/*
 * Builds the end-of-day wizard: FormInit gives the base form's panel, navigation buttons and
 * labels to a Wizard and shows the main page group's start page; cancelling first asks the user to
 * confirm.
 */
using System.Windows.Forms;
using Draroria.Empire.Utility.Wizards.Classes;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Wizards.EndOfDay.PageGroups;

namespace Garrorio.Studio.Wizards.EndOfDay.Forms
{
    public partial class frmEndOfDayWizard : frmBaseWizard
    {
        public frmEndOfDayWizard()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            Title = "Wizard";

            WizardArgs wa = new WizardArgs();

            wa.Container = ContentPanel;

            wa.NextButton = btnNext;
            wa.BackButton = btnBack;
            wa.CancelButton = btnCancel;
            wa.FinishButton = btnFinish;

            wa.HelpLabel = lblHelp;
            wa.GroupLabel = lblGroupTitle;

            // The Wizard is built from the filled arguments before any page is shown.
            wizard = new Wizard(wa);
            wizard.ShowPage(new EodMainPageGroup().GetStartPage());

            SetFocustToFirstControl();
        }

        /// <summary>
        /// The user's answer to the prompt becomes the cancel decision.
        /// </summary>
        public override bool CanCancel()
        {
            return UIUtils.GetInteractBackInterface().Confirm("Are you sure you wanted to cancel this Wizard?");
        }
    }
}
