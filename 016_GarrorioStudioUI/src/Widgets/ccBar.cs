/*
 * One collapsible section of the outlook widget: a gradient panel with a top-docked header button
 * and a stack of outlook buttons below it. The header shows the bar's caption. Clicking the header
 * makes this bar the owner's active bar and re-lays out all bars. The owner assigns Index and
 * height in RearrangeBars, and the active bar then stacks its buttons under the header with
 * RearrangeButtons.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using System.Drawing;
using Garrorio.Studio.UI.Themes;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccBar : ccGradientPanel
    {
        public ccBar()
        {
            Theme = new Themes.DefaultWorkAreaTheme();
            buttons = new CCButtons(this);
            GradientColor1 = Color.Lime;
            GradientColor2 = Color.DarkGreen;

            BorderType = BorderType.None;
            CreateButton();
        }

        public void RearrangeButtons()
        {
            // Buttons start right below the header: with the header at top 0 and height 30 they go
            // to 30, 105 and 180, each full width and 75 high.
            int y = headerButton.Top + headerButton.Height;
            foreach (ccOutlookButton button in Buttons)
            {
                button.Left = 0;
                button.Top = y;
                button.Width = this.Width;
                button.Height = OutlookConstants.ButtonHeight;
                y += OutlookConstants.ButtonHeight;
            }
        }

        protected override void CaptionChanged()
        {
            if (headerButton != null)
                headerButton.Caption = Caption;
            // The header takes the caption and the panel's own field is emptied, so the base
            // DrawText paints no text and the Caption getter then reads as empty.
            caption = string.Empty;
        }

        public void NewButtonAdded(ccOutlookButton button)
        {
            button.Parent = this;
            // Equals the Index CCButtons.Add already gave, since the button is in the list by the
            // time this runs.
            button.Index = Buttons.Count - 1;
        }

        private CCButtons buttons;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CCButtons Buttons
        {
            get { return buttons; }
        }
        int index;
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        ccButton headerButton;
        public ccButton HeaderButton
        {
            get { return headerButton; }
            set { headerButton = value; }
        }

        private void CreateButton()
        {
            headerButton = new ccOutlookHeaderButton();
            (headerButton as ccOutlookHeaderButton).DrawingType = DrawingType.Style3D;
            (headerButton as ccOutlookHeaderButton).BorderType = BorderType.Simple;
            headerButton.Parent = this;
            this.Controls.Add(headerButton);
            headerButton.Caption = Caption;
            headerButton.Click += new EventHandler(ButtonClick);
            headerButton.Dock = DockStyle.Top;
            SetButtonSize();
            headerButton.BringToFront();
        }

        private void ButtonClick(object sender, EventArgs e)
        {
            // Assumes the sender is a header whose parent bar sits in a ccOutlookBar. Index is
            // only assigned by RearrangeBars, so before the first layout every bar reads 0.
            ccBar b = (sender as ccButton).Parent as ccBar;
            (b.Parent as ccOutlookBar).ActiveBarIndex = b.index;
            (b.Parent as ccOutlookBar).RearrangeBars();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetButtonSize();
        }

        private void SetButtonSize()
        {
            headerButton.Height = OutlookConstants.HeaderButtonHeight;
            headerButton.Width = this.Width;
        }

        public int ButtonGradientAngle
        {
            get { return headerButton.GradientAngle; }
            set { headerButton.GradientAngle = value; this.Invalidate(); }
        }
        public Color ButtonGradientColor1
        {
            get { return headerButton.GradientColor1; }
            set { headerButton.GradientColor1 = value; this.Invalidate(); }
        }
        public Color ButtonGradientColor2
        {
            get { return headerButton.GradientColor2; }
            set { headerButton.GradientColor2 = value; this.Invalidate(); }
        }
    }
}
