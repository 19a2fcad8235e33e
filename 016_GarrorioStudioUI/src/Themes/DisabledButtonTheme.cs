/*
 * Greyed theme for disabled buttons: a plain colour background with no hover effects and dark grey
 * text.
 */
using System.Drawing;

namespace Garrorio.Studio.UI.Themes
{
    public class DisabledButtonTheme : Theme
    {
        public DisabledButtonTheme()
        {
            BackgroundDrawingType = ThemeDrawType.Color;
            HasHoverEffects = false;
            BackColor1 = Color.WhiteSmoke;
            BackColor2 = Color.LightGray;
            ForeColor = Color.DarkGray;
            BorderColor = Color.White;
        }

    }
}
