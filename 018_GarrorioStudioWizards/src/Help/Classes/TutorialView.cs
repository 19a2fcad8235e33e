/*
 * Shows a tutorial as a column of clickable chapter labels in one pane, the current slide's image
 * in a stretched picture box in another, and the slide's comment in a third. RegisterControls must
 * run first, because it stores the three panes and creates the picture box. OnNewTutorial then
 * clears the view and rebuilds the labels. Clicking a label passes that slide's index to
 * OnChapterClicked, and OnSlideChanged swaps the image and caption and highlights the matching
 * label.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Garrorio.Studio.UI.Widgets;
using System.Collections.Generic;
using System.Threading;

namespace Garrorio.Studio.Wizards.Help.Classes
{
    public class TutorialView
    {
        Control chapterPane;
        Control mainPane;
        Control instructionPane;
        PictureBox pbx;
        Panel chapterPanel;

        public delegate void OnChapterClickedDelegate(int slideIndex);
        /// <summary>
        /// Raised with the clicked label's slide index, and skipped when no handler is set.
        /// </summary>
        public OnChapterClickedDelegate OnChapterClicked;
        IList<string> chapterList = new List<string>();

        int number;

        public void OnNewTutorial(Tutorial tutorial)
        {
            ClearAll();
            CreateChapters(tutorial);
        }

        private void CreateChapters(Tutorial tutorial)
        {
            // Numbering restarts at 1 for each tutorial.
            number = 1;
            foreach (var slide in tutorial.Slides)
            {
                // The number goes up for every slide, even one whose chapter is already listed.
                // Slides with chapters A, A, B give the labels "1. A" and "3. B".
                slide.DisplayText = (number++).ToString() + ". " + slide.Chapter;
                CreateChapterLabel(slide);
            }
        }

        private void CreateChapterLabel(Slide slide)
        {
            // Only one label per chapter name. It carries the first such slide's index.
            if (chapterList.Contains(slide.Chapter))
                return;

            Label lbl = new Label();
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.Width = 200;
            lbl.Text = slide.DisplayText;
            lbl.Parent = chapterPane;
            lbl.Left = 10;
            // Setting Parent already adds the label, so Count - 1 is its own position. After
            // ClearAll, the first label gets Top 10 and the second gets Top 40.
            lbl.Top = 10 + (chapterPane.Controls.Count - 1) * 30;
            lbl.Tag = slide.Index;
            lbl.Cursor = Cursors.Hand;
            lbl.Click += chapter_Click;
            chapterPane.Controls.Add(lbl);
            chapterList.Add(slide.Chapter);
        }

        void chapter_Click(object sender, EventArgs e)
        {
            if (sender is Label)
            {
                // Tag holds the boxed slide index set when the label was created.
                int idx = (int)(sender as Label).Tag;
                if (OnChapterClicked != null)
                    OnChapterClicked(idx);
            }
        }

        public void OnSlideChanged(Slide slide)
        {
            // Blanking the image and pumping messages lets the empty box paint. The UI thread then
            // blocks for 300 ms before the new image appears.
            pbx.Image = null;
            Application.DoEvents();
            System.Threading.Thread.Sleep(300);
            pbx.Image = slide.Image;

            // Expects the instruction pane's first child to be a ccLabel, and only updates it when
            // a child exists.
            if (instructionPane.Controls.Count > 0)
                (instructionPane.Controls[0] as ccLabel).Caption = slide.Comment;
            HighlightChapter(slide);
        }

        private void HighlightChapter(Slide slide)
        {
            foreach (Label label in chapterPane.Controls)
            {
                // Matches on the numbered label text, not on the chapter name.
                if (label.Text == slide.DisplayText)
                {
                    label.ForeColor = Color.Black;
                    label.BackColor = Color.LightGreen;
                }
                else
                {
                    label.ForeColor = Color.Black;
                    label.BackColor = Color.WhiteSmoke;  ;
                }
            }
        }

        /// <summary>
        /// Resetting chapterList lets the next tutorial's chapters get labels again.
        /// </summary>
        private void ClearAll()
        {
            chapterPane.Controls.Clear();
            pbx.Image = null;
            chapterList.Clear();
        }

        public void RegisterControls(Control chapterPane, Control mainPane, Control instructionPane)
        {
            this.chapterPane = chapterPane;
            this.mainPane = mainPane;
            this.instructionPane = instructionPane;
            pbx = new PictureBox();
            pbx.Parent = mainPane;
            pbx.Dock = DockStyle.Fill;
            pbx.SizeMode = PictureBoxSizeMode.StretchImage;


            chapterPanel = new Panel();
            chapterPanel.Parent = chapterPane;
            chapterPanel.Dock = DockStyle.Fill;
            chapterPanel.AutoScroll = true;
        }
    }
}
