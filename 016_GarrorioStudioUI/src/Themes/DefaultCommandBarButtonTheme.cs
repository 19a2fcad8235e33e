/*
 * Command bar button colours: a two-colour background, white-smoke text and a white border. The
 * selected colours are copied from the normal ones, so selection looks unchanged.
 */
using System;
using System.Drawing;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Themes
{
    [Serializable]
    public class DefaultCommandBarButtonTheme : Theme
    {
        public DefaultCommandBarButtonTheme()
        {
            BackColor1 = Color.FromArgb(133, 151, 166);
            BackColor2 = Color.FromArgb(206, 207, 222);
            ForeColor = Color.WhiteSmoke;
            SelBackColor2 = BackColor2;
            SelBackColor1 = BackColor1;
            SelForeColor = ForeColor;
            BorderColor = Color.White;
        }
    }
}
