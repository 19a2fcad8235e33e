/*
 * Stacks its ccBar children vertically. The bar at ActiveBarIndex expands to fill the remaining
 * height and the rest collapse to header height. Bars enter through the CCBars collection, which
 * parents them here. RearrangeBars reruns on resize, on validation and on header clicks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccOutlookBar : ccGradientPanel
    {
        /// <summary>
        /// Public field with no range check of its own; RearrangeBars resets values at or above the
        /// bar count to 0.
        /// </summary>
        public int ActiveBarIndex;
        private CCBars bars;

        public ccOutlookBar()
        {
            InitializeComponent();
            bars = new CCBars(this);
        }

        private void SetGradientProperties()
        {
            foreach (ccBar bar in Bars)
            {
                bar.GradientAngle = GradientAngle;
                bar.GradientColor1 = GradientColor1;
                bar.GradientColor2 = GradientColor2;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CCBars Bars
        {
            get { return bars; }
        }
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);

            RearrangeBars();
        }
        public void RearrangeBars()
        {
            int top = 0;
            int x = 0;

            // Only too-large values are reset; a negative index matches no bar, so every bar stays
            // 30 high.
            if (ActiveBarIndex >= this.Bars.Count)
                ActiveBarIndex = 0;
            top = 0;
            x = 0;
            foreach (ccBar bar in Bars)
            {
                // Indices are renumbered from list order on every layout, and ccBar's header click
                // reads them.
                bar.Index = x++;
                bar.Left = 0;
                bar.Top = top;
                bar.Width = this.Width;

                if (bar.Index == ActiveBarIndex)
                {
                    // The active bar gets what the collapsed bars leave. With Height 400, three
                    // bars and index 1, bar 0 sits at 0 (30 high), bar 1 at 30 (340 high) and bar
                    // 2 at 370 (30 high).
                    bar.Height = this.Height - (Bars.Count - 1) * OutlookConstants.PanelHeight;
                    bar.RearrangeButtons();
                }
                else
                    bar.Height = OutlookConstants.PanelHeight;

                top += bar.Height;
            }
        }

        public void NewBarAdded(ccBar bar)
        {
            bar.Parent = this;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Invalidate();
        }

        protected override void OnValidated(EventArgs e)
        {
            RearrangeBars();
        }

        public void SetButtonsPropertes(ccOutlookButton SampleButton)
        {
            foreach (ccBar bar in Bars)
            {
                foreach (ccOutlookButton item in bar.Buttons)
                {
                    // The same Theme object is assigned to every button in every bar, so later
                    // changes to it show on all of them.
                    item.BorderStyle = SampleButton.BorderStyle;
                    item.BorderType = SampleButton.BorderType;
                    item.Theme = SampleButton.Theme;
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
