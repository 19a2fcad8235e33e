using System;
using System.Drawing;

namespace Garrorio.Studio.UI.Themes
{
    [Serializable]
    public class DefaultWorkAreaTheme : Theme
    {
        /// <summary>
        /// Light work area with navy text; selection uses the same colours.
        /// </summary>
        public DefaultWorkAreaTheme()
        {
            BackColor1 = Color.FromArgb(238, 238, 242);
            BackColor2 = Color.FromArgb(238, 238, 242);
            ForeColor = Color.Navy;
            SelBackColor2 = BackColor2;
            SelBackColor1 = BackColor1;
            SelForeColor = ForeColor;
            BorderColor = Color.White;
        }
    }
}
