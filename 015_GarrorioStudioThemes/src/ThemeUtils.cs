/*
 * Helper methods for building themes: deriving selected-state colours from normal ones, copying a
 * theme, and resetting a form's back colour and padding.
 */
using Garrorio.Studio.UI.Themes;
using Draroria.Empire.Utility;
using System.Windows.Forms;
using System.Drawing;

namespace Garrorio.Studio.Themes
{
    public class ThemeUtils
    {
        public void SetSelectedProperties(Theme theme)
        {
            // The selected gradient runs the opposite way: with BackColor1 white and BackColor2
            // grey, SelBackColor1 becomes grey and SelBackColor2 white. It reads the current
            // values, so it must run after they are set.
            theme.SelBackColor1 = theme.BackColor2;
            theme.SelBackColor2 = theme.BackColor1;
            theme.SelForeColor = theme.ForeColor;
            theme.SelGlassyGlowColor = theme.GlassyGlowColor;
        }

        public Theme CreateThemeFrom(Theme FromTheme)
        {
            // The as cast gives null if the clone is not a Theme.
            return GeneralUtils.CreateClone(FromTheme) as Theme;
        }

        public void ResetMainFormSettings(Form form)
        {
            // The form is reset to a black back colour with zero padding on all four sides.
            form.BackColor = Color.FromArgb(0, 0, 0);
            form.Padding = new Padding(0, 0, 0, 0);
        }
    }
}
