/*
 * Base for a group of wizard pages with an id from WizardUtils. Subclasses override the virtual
 * hooks for the start page, cancel, next and saving. By default there is no start page, and saving
 * is allowed and reports success.
 */
using Draroria.Empire.Utility.Wizards.Classes;
using System.Collections.Generic;

namespace Draroria.Empire.Utility.Wizards.Classes
{
	public class WizardPageGroup
	{
		protected WizardUtils wutils = new WizardUtils();
		private string id;
		private IList<WizardPage> pages = new List<WizardPage>();

		public WizardPageGroup()
		{
			id = wutils.GetId();
		}

		public string Id
		{
			get { return id; }
			set { id = value; }
		}
		public IList<WizardPage> Pages
		{
			get { return pages; }
			set { pages = value; }
		}


		public virtual WizardPage GetStartPage() { return null; }
		
		public Wizard Wizard
		{
			// Reads the wizard from the first page, so the group needs at least one page before
			// this is used.
			get { return this.Pages[0].Wizard; }
		}

		public virtual void Cancelled() {}
		public virtual void OnNext(WizardPage page) {}
		
		public virtual bool CanSave()
		{
			return true;
		}
		
		public virtual bool Save()
		{
			return true;
		}
    }
}
