using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Label painted like a panel: the theme's background, then the caption in the theme's fore
    /// colour, placed by TextAlign.
    /// </summary>
    public class ccPanelThemedLabel : Label
    {
        private string toolTipText;
        private ccPainter painter = new ccPainter();
        protected Theme theme = new DefaultPanelTheme();

        public ccPanelThemedLabel()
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

        protected override void OnPaint(PaintEventArgs e)
        {
            painter.PaintBackground(this, e.Graphics, ClientRectangle, Theme, WidgetState.Normal, Theme.GradientAngle);
            painter.DrawAlignedText(ClientRectangle, e.Graphics, Text, painter.GetHorizontalAlignment(TextAlign), Font, Theme.ForeColor);
        }
    }
}
