/*
 * Keeps a tutorial and its active slide as two separate values: assigning Tutorial leaves
 * ActiveSlide as it was, so a caller that switches tutorials must set the slide itself.
 */
namespace Garrorio.Studio.Wizards.Help.Classes
{
    /// <summary>
    /// The tutorial being shown and its active slide; setting either tells the listeners.
    /// </summary>
    public class TutorialModel
    {
        public delegate void OnNewTutorialDelegate(Tutorial tutorial);
        public delegate void OnSlideChangedDelegate(Slide slide);

        public event OnNewTutorialDelegate OnNewTutorial;
        public event OnSlideChangedDelegate OnSlideChanged;

        private Tutorial tutorial;
        private Slide activeSlide;

        public Tutorial Tutorial
        {
            get { return tutorial; }
            set
            {
                // The field is stored before the event is raised, so a handler that reads Tutorial
                // sees the new value; the event is raised on every assignment, even of null or the
                // same tutorial.
                tutorial = value;
                if (OnNewTutorial != null)
                    OnNewTutorial(tutorial);
            }
        }

        public Slide ActiveSlide
        {
            get { return activeSlide; }
            set
            {
                // Stored first for the same reason, and a null slide is passed to the handlers as
                // it is.
                activeSlide = value;
                if (OnSlideChanged != null)
                    OnSlideChanged(activeSlide);
            }
        }
    }
}
