/*
 * Holds four colours as static fields that widgets read directly: two blues, a light grey back
 * colour and navy text.
 */
using System.Drawing;

namespace Garrorio.Studio.UI.Constants
{
    /// <summary>
    /// Shared colours of the widgets.
    /// </summary>
    public class ColorConstants
    {
        public static Color DarkBlue = Color.FromArgb(33, 69, 115);
        public static Color LightBlue = Color.FromArgb(99, 125, 156);
        public static Color BackColor = Color.FromArgb(231, 231, 231);
        public static Color ForeColor = Color.Navy;
    }
}
