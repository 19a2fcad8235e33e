using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;

namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Label whose Caption is its Text. A theme sets the fore colour; AnimateColor makes the text
    /// blink between its colour and red.
    /// </summary>
    public class ccLabel : Label
    {
        private string toolTipText;
        private bool animateColor;
        private Color foreColor;
        protected Theme theme = new DefaultWorkAreaTheme();
        private Timer timer = new Timer();

        public ccLabel()
        {
            timer.Interval = 500;
            timer.Tick += new EventHandler(TimerTick);
            new Garrorio.Studio.UI.Widgets.Classes.ToolTipManager(this);
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; }
        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Null assignments are ignored; a theme gives the label its fore colour.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Theme Theme
        {
            get { return theme; }
            set
            {
                if (value == null) return;
                theme = value;
                ForeColor = theme.ForeColor;
            }
        }

        /// <summary>
        /// Turning it off puts back the colour the text had when it was turned on.
        /// </summary>
        public bool AnimateColor
        {
            get { return animateColor; }
            set
            {
                if (value == animateColor) return;
                animateColor = value;
                if (animateColor) foreColor = ForeColor;
                else ForeColor = foreColor;
                timer.Enabled = animateColor;
            }
        }

        private void TimerTick(object sender, EventArgs e)
        {
            ForeColor = (ForeColor == foreColor) ? Color.Red : foreColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
