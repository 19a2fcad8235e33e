using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Tab control whose tabs are owner drawn with the theme; the selected tab is painted in the
    /// theme's selected colours.
    /// </summary>
    public class ccTabControl : TabControl
    {
        private ccPainter painter = new ccPainter();
        protected Theme theme = new DefaultPanelTheme();

        public ccTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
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

        /// <summary>
        /// Shares the control's width out evenly among the tab headers, keeping their height.
        /// </summary>
        public void ResizeTabHeaders()
        {
            if (TabCount > 0)
                ItemSize = new Size((Width - 5) / TabCount, ItemSize.Height);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = (e.Index == SelectedIndex);
            painter.PaintBackground(this, e.Graphics, e.Bounds, Theme, selected ? WidgetState.MouseDown : WidgetState.Normal, Theme.GradientAngle);
            painter.DrawTabItemText(this, e.Bounds, Theme, TabPages[e.Index].Text, e.Graphics, selected);
            base.OnDrawItem(e);
        }
    }
}
