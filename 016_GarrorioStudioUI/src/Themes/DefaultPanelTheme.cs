/*
 * Panel theme with the same two background colours as the command bar button theme, white text and
 * a white border; the selected colours repeat the normal ones.
 */
using System;
using System.Drawing;

namespace Garrorio.Studio.UI.Themes
{
    [Serializable]
    public class DefaultPanelTheme : Theme
    {
        public DefaultPanelTheme ()
        {
            BackColor1 = Color.FromArgb(133, 151, 166);
            BackColor2 = Color.FromArgb(206, 207, 222);
            ForeColor = Color.White;
            SelBackColor2 = BackColor2;
            SelBackColor1 = BackColor1;
            SelForeColor = ForeColor;
            BorderColor = Color.White;
        }
    }
}
