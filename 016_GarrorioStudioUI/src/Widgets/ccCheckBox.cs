using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Widgets.Resources;

namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Check box painted with the checked and unchecked bitmaps of GridViewResources instead of
    /// the system glyph, with the caption to the right in the theme's fore colour.
    /// </summary>
    public class ccCheckBox : CheckBox
    {
        private string toolTipText;
        private ccPainter painter = new ccPainter();
        protected Theme theme = new DefaultWorkAreaTheme();

        public ccCheckBox()
        {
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
            set { Text = value; Invalidate(); }
        }

        /// <summary>
        /// Null assignments are ignored, so Theme is never null.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Theme Theme
        {
            get { return theme; }
            set
            {
                if (value != null) theme = value;
                Invalidate();
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Invalidate();
        }

        /// <summary>
        /// The text starts 4 pixels after the bitmap, which sits 2 pixels in from the left.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            painter.PaintNormal(e.Graphics, ClientRectangle, Parent != null ? Parent.BackColor : Theme.BackColor1);
            Bitmap bmp = Checked ? GridViewResources.Checked : GridViewResources.UnChecked;
            painter.DrawImageForCheckBox(e.Graphics, ClientRectangle, bmp);
            painter.DrawTextForCheckBox(e, this, bmp.Width + 6);
            painter.DrawFocusRectangleForCheckBox(this, e.Graphics, ClientRectangle, Theme);
        }
    }
}
