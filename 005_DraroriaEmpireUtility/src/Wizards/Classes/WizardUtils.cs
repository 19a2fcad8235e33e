using System;
using System.Collections.Generic;

namespace Draroria.Empire.Utility.Wizards.Classes
{
	public class WizardUtils
	{
        /// <summary>
        /// Static, so numbering is shared by all callers for the life of the process. The first id
        /// returned is "1".
        /// </summary>
        private static int NextPageId;
        private static int NextGroupId;
		
		/// <summary>
		/// Loops though the IList of pages and sets the 'Next'
		/// for each 
		/// </summary>
		public void SetNextOfPages(IList<WizardPage> pages)
		{
			// The Count-1 bound leaves the last page's NextPage untouched. An empty or one-page
			// list is not changed.
			for (int i = 0; i < pages.Count-1; i++)
			{
				pages[i].NextPage = pages[i + 1];
			}
		}
		
		/// <summary>
		/// Sets the WizardPageGroup for each page in the pages
		/// </summary>
		public void SetWizardPageGroup(IList<WizardPage> pages, WizardPageGroup group)
		{
			foreach(WizardPage page in pages)
			{
				page.WizardPageGroup = group;
			}
		}
		
		public String GetId()
		{
			// A new random GUID string on every call, unlike the sequential page and group ids.
			return Guid.NewGuid().ToString();
		}

        public static string GetNextPageId()
        {
            ++NextPageId;
            return NextPageId.ToString();
        }

        public static string GetNextPageGroupId()
        {
            ++NextGroupId;
            return NextGroupId.ToString();
        }
	}
}
