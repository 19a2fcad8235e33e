using System.Collections.Generic;
using System.Windows.Forms;

namespace Draroria.Empire.Utility.Wizards.Classes
{
	/// <summary>
	/// Steps through WizardPages: shows the active page's control in the container, sets the
	/// buttons and labels from the page, and on Finish saves every group whose pages were shown.
	/// </summary>
	public class Wizard
	{
		private WizardArgs args;
		private WizardPage activePage;
		private IList<WizardPage> shownPages = new List<WizardPage>();

		public Wizard(WizardArgs args)
		{
			this.args = args;
		}

		public WizardPage ActivePage
		{
			get{return activePage;}
		}

		public void ShowPage(WizardPage page)
		{
			page.Wizard = this;
			activePage = page;
			if (!shownPages.Contains(page))
				shownPages.Add(page);

			Control control = page.GetControl();
			control.Dock = DockStyle.Fill;
			args.Container.Controls.Clear();
			args.Container.Controls.Add(control);

			args.NextButton.Visible = page.IsNextVisible();
			args.BackButton.Visible = page.IsBackVisible();
			args.CancelButton.Visible = page.IsCancelVisible();
			args.FinishButton.Visible = page.IsFinishVisible();
			args.HelpLabel.Text = page.GetPageHelp().ToString();
			args.GroupLabel.Text = page.GetGroupTitle();

			page.OnActivate();
		}

		/// <summary>
		/// Moves on only when the active page's input is valid; the page's OnNext may change its
		/// NextPage first.
		/// </summary>
		public void Next()
		{
			if (!activePage.IsPageInputValid())
				return;

			activePage.OnNext();
			WizardPage next = activePage.NextPage;
			if (next == null)
				return;

			next.BackPage = activePage;
			ShowPage(next);
		}

		public void Back()
		{
			activePage.OnBack();
			WizardPage back = activePage.BackPage;
			if (back != null)
			{
				shownPages.Remove(activePage);
				ShowPage(back);
			}
		}

		public void RemovePage(WizardPage page)
		{
			shownPages.Remove(page);
		}

		/// <summary>
		/// The groups of the shown pages, each once, in the order they were first shown.
		/// </summary>
		public IList<WizardPageGroup> GetDistinctGroups()
		{
			IList<WizardPageGroup> groups = new List<WizardPageGroup>();
			foreach (WizardPage page in shownPages)
				if (page.WizardPageGroup != null && !groups.Contains(page.WizardPageGroup))
					groups.Add(page.WizardPageGroup);
			return groups;
		}

		/// <summary>
		/// Saves each group that can save; false as soon as one fails.
		/// </summary>
		public bool Finish()
		{
			foreach (WizardPageGroup group in GetDistinctGroups())
				if (group.CanSave() && !group.Save())
					return false;
			return true;
		}
	}
}
