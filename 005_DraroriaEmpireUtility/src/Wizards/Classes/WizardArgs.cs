using System.Windows.Forms;

namespace Draroria.Empire.Utility.Wizards.Classes
{
	/// <summary>
	/// The controls a Wizard works with: the container of the page controls, the four buttons and
	/// the labels for the page help and group title.
	/// </summary>
	public class WizardArgs
	{
		private Control container;
		private Control nextButton;
		private Control backButton;
		private Control cancelButton;
		private Control finishButton;
		private Control helpLabel;
		private Control groupLabel;

		public Control Container
		{
			get{return container;}
			set{container = value;}
		}
		public Control NextButton
		{
			get{return nextButton;}
			set{nextButton = value;}
		}
		public Control BackButton
		{
			get{return backButton;}
			set{backButton = value;}
		}
		public Control CancelButton
		{
			get{return cancelButton;}
			set{cancelButton = value;}
		}
		public Control FinishButton
		{
			get{return finishButton;}
			set{finishButton = value;}
		}
		public Control HelpLabel
		{
			get{return helpLabel;}
			set{helpLabel = value;}
		}
		public Control GroupLabel
		{
			get{return groupLabel;}
			set{groupLabel = value;}
		}
	}
}
