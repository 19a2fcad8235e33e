using System.ComponentModel;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Flow layout panel that paints the theme's background.
    /// </summary>
    public class ccFlowLayoutPanel : FlowLayoutPanel
    {
        private ccPainter painter = new ccPainter();
        protected Theme theme = new DefaultWorkAreaTheme();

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

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            painter.PaintBackground(this, e.Graphics, ClientRectangle, Theme, WidgetState.Normal, Theme.GradientAngle);
        }
    }
}
