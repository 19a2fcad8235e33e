using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets.Core.DrawingTypes.GlassyDrawing
{
    /// <summary>
    /// Paints a glass-like background: a gradient between the two back colours, a translucent
    /// glow over the upper half and a one-pixel border.
    /// </summary>
    public class Glassy
    {
        /// <summary>
        /// A pressed look reverses the gradient. Empty colours (unset theme fields) leave their
        /// part undrawn.
        /// </summary>
        public void DrawBackground(Control control, Graphics graphics, Rectangle rectangle, bool MouseDown, Color GlowColor, Color BackColor1, Color BackColor2, Color BorderColor, int Angle)
        {
            if (rectangle.Width <= 0 || rectangle.Height <= 0) return;

            Color c1 = MouseDown ? BackColor2 : BackColor1;
            Color c2 = MouseDown ? BackColor1 : BackColor2;
            using (Brush b = new LinearGradientBrush(rectangle, c1, c2, Angle))
                graphics.FillRectangle(b, rectangle);

            if (!GlowColor.IsEmpty)
            {
                Rectangle upper = new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height / 2 + 1);
                using (Brush glow = new LinearGradientBrush(upper, Color.FromArgb(160, GlowColor), Color.FromArgb(40, GlowColor), 90f))
                    graphics.FillRectangle(glow, upper);
            }

            if (!BorderColor.IsEmpty)
                using (Pen p = new Pen(BorderColor))
                    graphics.DrawRectangle(p, rectangle.X, rectangle.Y, rectangle.Width - 1, rectangle.Height - 1);
        }
    }
}
