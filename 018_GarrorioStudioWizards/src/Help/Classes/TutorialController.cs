/*
 * Plays a timed slide-show tutorial. The model holds the tutorial and its active slide, and the
 * view shows them. The controller wires model events to the view, passes slide changes on to its
 * own subscribers, and uses a WinForms timer to advance the active slide every eight seconds. A
 * tutorial is loaded from a provider or from an XML file with images stored beside it, and loading
 * calls Start, which resets to the first slide. Clicking a chapter jumps to that slide and pauses;
 * once the last slide is showing, the next tick stops the timer and raises OnFinished.
 */
using System;
using Garrorio.Studio.Wizards.Help.Classes.Providers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Garrorio.Studio.Wizards.Help.Classes
{
    public class TutorialController
    {
        private TutorialModel model;
        private TutorialView view;

        private Timer timer = new Timer();

        /// <summary>
        /// The view's handler is added before model_OnSlideChanged, so the view updates before this
        /// controller's own subscribers are notified. The timer is only configured here and is not
        /// started.
        /// </summary>
        public TutorialController(TutorialModel model, TutorialView view)
        {
            this.model = model;
            this.view = view;

            this.model.OnNewTutorial += new TutorialModel.OnNewTutorialDelegate(view.OnNewTutorial);
            this.model.OnSlideChanged += new TutorialModel.OnSlideChangedDelegate(view.OnSlideChanged);
            this.model.OnSlideChanged += new TutorialModel.OnSlideChangedDelegate(model_OnSlideChanged);
            this.view.OnChapterClicked += new TutorialView.OnChapterClickedDelegate(view_OnChapterClicked);

            timer.Tick += new EventHandler(timer_Tick);
            timer.Interval = 8000;
        }

        #region Events
        #region OnSlideChanged
        /// <summary>
        /// Raised only from model_OnSlideChanged, which relays the model's event.
        /// </summary>
        private TutorialModel.OnSlideChangedDelegate onSlideChanged;
        public event TutorialModel.OnSlideChangedDelegate OnSlideChanged
        {
            add
            {
                onSlideChanged += value;
            }
            remove
            {
                onSlideChanged -= value;
            }
        }
        #endregion
        #region OnStarted
        private OnSlideShowEventDelegate onStarted;
        public event OnSlideShowEventDelegate OnStarted
        {
            add
            {
                onStarted += value;
            }
            remove
            {
                onStarted -= value;
            }
        }
        #endregion
        #region OnFinished
        private OnSlideShowEventDelegate onFinished;
        public event OnSlideShowEventDelegate OnFinished
        {
            add
            {
                onFinished += value;
            }
            remove
            {
                onFinished -= value;
            }
        }
        #endregion
        #region OnPaused
        private OnSlideShowEventDelegate onPaused;
        public event OnSlideShowEventDelegate OnPaused
        {
            add
            {
                onPaused += value;
            }
            remove
            {
                onPaused -= value;
            }
        }
        #endregion
        #endregion
        #region Delegates
        /// <summary>
        /// A parameterless signature shared by the start, pause and finish events.
        /// </summary>
        public delegate void OnSlideShowEventDelegate();
        #endregion

        public int SlideCount
        {
            get
            {
                return model.Tutorial.Slides.Length;
            }
        }

        /// <summary>
        /// Pausing after the jump keeps the slide the user chose on screen.
        /// </summary>
        private void view_OnChapterClicked(int slideIndex)
        {
            SetActiveSlide(slideIndex);
            Pause();
        }

        private void model_OnSlideChanged(Slide slide)
        {
            if (onSlideChanged != null)
                onSlideChanged(slide);
        }

        /// <summary>
        /// Each tick advances one slide; the tick that comes after the last slide ends the show.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            if (HasNextSlide())
                MoveNextSlide();
            else 
                FinishedSlide();
        }


        private void FinishedSlide()
        {
            timer.Enabled = false;

            if (onFinished != null)
                onFinished();
        }

        private void MoveNextSlide()
        {
            // Relies on each slide's Index matching its position in the array, as OpenXmlFile
            // assigns it.
            model.ActiveSlide = model.Tutorial.Slides[model.ActiveSlide.Index + 1];
        }

        private bool HasNextSlide()
        {
            // With 5 slides, index 3 passes (3 < 4) and index 4 fails. A null active slide counts
            // as having no next slide.
            if ((model.ActiveSlide != null) && (model.ActiveSlide.Index < model.Tutorial.Slides.Length - 1))
                return true;
            else
                return false;
        }

        public void OpenFromProvider(TutorialProvider provider)
        {
            model.Tutorial = provider.GetTutorial();

            Start();
        }

        /// <summary>
        /// A path that does not exist does nothing. Any exception during loading is shown in a
        /// message box, and the show is not started.
        /// </summary>
        public void OpenXmlFile(string filePath)
        {
            if (System.IO.File.Exists(filePath))
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Garrorio.Studio.Wizards.Help.Classes.Tutorial));
                    System.IO.TextReader txtReader = new System.IO.StreamReader(filePath);
                    model.Tutorial = (Tutorial)serializer.Deserialize(txtReader);
                    txtReader.Close();

                    // Indexes are numbered from 0 to match array positions. Each image is loaded
                    // from the XML file's folder joined with a backslash.
                    int i = 0;
                    foreach (Slide slide in model.Tutorial.Slides)
                    {
                        slide.Index = i++;
                        slide.Image = System.Drawing.Image.FromFile(GetFolderPath(filePath) + @"\" + slide.ImageFilename);
                    }


                    Start();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                }
            }
        }

        private void SetStartSlide()
        {
            // An empty slide list leaves the active slide unchanged.
            if (model.Tutorial.Slides.Length > 0)
                model.ActiveSlide = model.Tutorial.Slides[0];
        }

        public void Start()
        {
            // Turning the timer off before turning it on restarts the interval, so the first slide
            // gets the full eight seconds.
            timer.Enabled = false;
            SetStartSlide();
            timer.Enabled = true;
            
            if (onStarted != null)
                onStarted();
        }

        public void Pause()
        {
            timer.Enabled = false;

            if (onPaused != null)
                onPaused();
        }

        /// <summary>
        /// Unlike Start and Pause, this raises no event.
        /// </summary>
        public void Continue()
        {
            timer.Enabled = true;
        }

        public void Stop()
        {
            timer.Enabled = false;
        }

        public string GetFolderPath(string filePath)
        {
            return System.IO.Path.GetDirectoryName(filePath);
        }

        /// <summary>
        /// The index is not checked; an out-of-range value throws from the array access.
        /// </summary>
        public void SetActiveSlide(int index)
        {
            model.ActiveSlide = model.Tutorial.Slides[index];
        }

        public bool IsRunning()
        {
            return timer.Enabled;
        }

        /// <summary>
        /// Resumes from the current slide when more slides follow; otherwise starts again from the
        /// first slide.
        /// </summary>
        public void Play()
        {
            if (HasNextSlide())
                Continue();
            else
                Start();
        }
    }
}
