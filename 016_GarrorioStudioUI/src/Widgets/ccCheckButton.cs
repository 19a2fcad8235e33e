/*
 * Draws a check box as a push button that looks pressed while Checked is true. Each colour or
 * width setter, and each Checked change, invalidates the control, so OnPaint always repaints from
 * the current values. OnPaint fills the gradient, then draws the 3D border, then the text on top.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Check box shown as a button that stays pressed while checked, painted like ccButton: the
    /// gradient reverses and the 3D border sinks when checked.
    /// </summary>
    public class ccCheckButton : CheckBox
    {
        /// <summary>
        /// One painter per control, reused by every OnPaint call.
        /// </summary>
        private ccPainter painter = new ccPainter();
        protected Theme theme = new DefaultButtonTheme();
        private Color gradientColor1 = Color.FromArgb(250, 250, 254);
        private Color gradientColor2 = Color.FromArgb(210, 210, 214);
        private int borderWidth = 4;

        public ccCheckButton()
        {
            // The Button appearance makes the base CheckBox act as a toggle button; OnPaint below
            // draws its whole face.
            Appearance = Appearance.Button;
        }

        public ccCheckButton(IContainer container) : this()
        {
            // The container takes the control into its component list, so the container disposes
            // it; a null container throws here.
            container.Add(this);
        }

        public Color GradientColor1
        {
            get { return gradientColor1; }
            set { gradientColor1 = value; Invalidate(); }
        }

        public Color GradientColor2
        {
            get { return gradientColor2; }
            set { gradientColor2 = value; Invalidate(); }
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        /// <summary>
        /// Null assignments are ignored; without a theme the gradient colours are used.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Theme Theme
        {
            get { return theme; }
            set
            {
                // A null assignment keeps the old theme but still repaints.
                if (value != null) theme = value;
                Invalidate();
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            // The repaint comes after the base call, so CheckedChanged handlers run before the
            // pressed look is redrawn.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // When unchecked, GradientColor1 is passed as the first gradient colour; when checked,
            // the two colours are swapped.
            if (Checked)
                painter.PaintGradient(e.Graphics, ClientRectangle, GradientColor2, GradientColor1, 90);
            else
                painter.PaintGradient(e.Graphics, ClientRectangle, GradientColor1, GradientColor2, 90);
            painter.DrawStyle3DBorder(this, e, GradientColor2, GradientColor1, BorderWidth, Checked);
            painter.DrawText(this, Text, e, false);
        }
    }
}
