/*
 * Base provider that returns no tutorial unless a subclass overrides GetTutorial.
 */
using System;

namespace Garrorio.Studio.Wizards.Help.Classes.Providers
{
	public class TutorialProvider
	{
		public virtual Tutorial GetTutorial()
		{
			return null;
		}

		protected void SetSlideIndex(Tutorial tutorial)
		{
			int index = 0;
			// Numbers the slides 0, 1, 2 in array order.
			foreach(Slide slide in tutorial.Slides) 
				slide.Index = index++;
		}
	}
}
