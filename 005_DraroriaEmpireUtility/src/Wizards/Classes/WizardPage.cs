using System;
using System.Windows.Forms;

namespace Draroria.Empire.Utility.Wizards.Classes
{
	/// <summary>
	/// Contains data for a WizardPage
	/// </summary>
	public abstract class WizardPage
	{
		#region Variable Declarations
			private string id;
			private Control control;
			private WizardPage nextPage;
			private WizardPage backPage;
			private Wizard wizard;
			private WizardPageGroup wizardPageGroup;
			private WizardUtils wutils = new WizardUtils();
		#endregion
		
		#region Constructor
		public WizardPage()
		{
			// Each page gets an Id from WizardUtils at construction. The setter can replace it.
			this.id = wutils.GetId();
		}
		#endregion
		
		#region Operations
			#region CreateNewControl
				public abstract Control CreateNewControl();
			#endregion
		#endregion
		
		#region Properties
			#region Id
				public string Id
				{
					get{return id;}
					set{id = value;}
				}
			#endregion
			
			#region Control
				/// <summary>
				/// The control is built on first request and cached. CreateNewControl runs again
				/// only if it returned null.
				/// </summary>
				public Control GetControl()
				{
					if (this.control == null) 
						this.control = CreateNewControl();
					
					return this.control;
				}
			#endregion
			
			#region NextPage
				public WizardPage NextPage
				{
					get{return this.nextPage;}
					set{this.nextPage = value;}
				}
			#endregion
			
			#region BackPage
				public WizardPage BackPage
				{
					get{return this.backPage;}
					set{this.backPage = value;}
				}
			#endregion
			
			#region Wizard
			public Wizard Wizard
			{
				get{return this.wizard;}
				set{this.wizard = value;}
			}
			#endregion
			
			#region WizardPageGroup
			public WizardPageGroup WizardPageGroup
			{
				get{return this.wizardPageGroup;}
				set{this.wizardPageGroup = value;}
			}
			#endregion
		#endregion
		
		#region Events
		/// <summary>
		/// Invoked when Next Button of this page is selected.
		/// </summary>
		public virtual void OnNext()
		{
			// WizardPageGroup must be assigned before Next is handled, or this call throws.
			this.WizardPageGroup.OnNext(this);
		}
		
		/// <summary>
		/// Invoked when Back Button of this page is selected
		/// </summary>
		public virtual void OnBack()
		{
		}
		
		/// <summary>
		/// When Next Button of this page is selected, this checking method is performed first.
		/// If this method returns 'true', OnNext() will be performed next.
		/// If this method returns 'false', OnNext() will not be performed.
		/// </summary>		
		public virtual bool IsPageInputValid()
		{
			return true;
		}
		#endregion
		
		#region Visiblity & Placement
		
		public virtual bool IsNextVisible()
		{
			return true;
		}
		
		public virtual bool IsBackVisible()
		{
			// This checks the wizard's active page, not necessarily this one. Wizard and its
			// ActivePage must be set.
			return (!(this.Wizard.ActivePage.BackPage == null)); 
		}
		
		public virtual bool IsCancelVisible()
		{
			return true;
		}
		
		public virtual bool IsFinishVisible()
		{
			// Finish is hidden by default. The last page must override this to end the wizard.
			return false;
		}

		public virtual void OnActivate()
		{
			
		}
		
		public virtual Object GetPageHelp()
		{
			return string.Empty;
		}
		
		public virtual string GetGroupTitle()
		{
			return string.Empty;
		}
		
		#endregion
	}
}
