/*
 * Draws a Width by Height bitmap with the shared ccPainter: a gradient from the background colour
 * to WhiteSmoke at angle 90, then the fixed text "abc" in the roster button font and text colour.
 */
using Garrorio.Studio.UI.Controls.RosterMVC.Model;
using Garrorio.Studio.UI.Widgets.Core;
using System.Drawing;
using Garrorio.Studio.UI.Controls.RosterMVC.View;

namespace Garrorio.Studio.UI.Controls.RosterMVC.Classes
{
    public class RosterUtils
    {
        ccPainter painter = new ccPainter();
        public Bitmap CreateBitmap(Color bcolor, Color tcolor, int Width, int Height)
        {
            // Width and Height must be positive, or the Bitmap constructor throws.
            Bitmap bitmap = new Bitmap(Width, Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            Rectangle rectangle = new Rectangle(0, 0, Width, Height);
            painter.PaintGradient(graphics, rectangle, bcolor, Color.WhiteSmoke, 90);
            painter.DrawText(graphics, rectangle, "abc", RosterConstants.RosterButtonFont, tcolor);
            return bitmap;
        }
    }
}
