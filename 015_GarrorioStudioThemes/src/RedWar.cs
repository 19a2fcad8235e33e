/*
 * Overrides four of the base's Create methods with red colours. GetId gives the scheme's id
 * "RedWar", and ToString gives the display name "Red War".
 */
using System.Drawing;

using Garrorio.Studio.UI.Themes;

namespace Garrorio.Studio.Themes
{
    /// <summary>
    /// Dark red scheme; the grid, tab, title and label themes follow from the panel and work area
    /// themes as in the base.
    /// </summary>
    public class RedWar : BaseTheme
    {
        public override string GetId()
        {
            return "RedWar";
        }

        public override string ToString()
        {
            return "Red War";
        }

        public override void CreatePanelTheme()
        {
            Theme theme = new Theme();
            // A glassy panel with back colours (150, 20, 20) and (90, 0, 0), white text and a very
            // dark red border.
            theme.BackgroundDrawingType = ThemeDrawType.Glassy;
            theme.GlassyGlowColor = Color.FromArgb(200, 60, 60);
            theme.BackColor1 = Color.FromArgb(150, 20, 20);
            theme.BackColor2 = Color.FromArgb(90, 0, 0);
            theme.ForeColor = Color.White;
            tutils.SetSelectedProperties(theme);
            // The border colour is set after SetSelectedProperties, so this value stands whatever
            // that call sets.
            theme.BorderColor = Color.FromArgb(60, 0, 0);
            this.PanelTheme1 = theme;
        }

        public override void CreateWorkAreaTheme()
        {
            Theme theme = new Theme();
            theme.BackgroundDrawingType = ThemeDrawType.Color;
            theme.BackColor1 = theme.BackColor2 = Color.FromArgb(245, 235, 235);
            theme.ForeColor = Color.Maroon;
            theme.BorderColor = Color.FromArgb(220, 200, 200);
            tutils.SetSelectedProperties(theme);
            // Set after SetSelectedProperties, so this pink selected background replaces whatever
            // that call gave.
            theme.SelBackColor1 = theme.SelBackColor2 = Color.FromArgb(230, 170, 170);
            this.WorkAreaTheme = theme;
        }

        public override void CreateButtonTheme()
        {
            Theme theme = new Theme();
            theme.BackgroundDrawingType = ThemeDrawType.Glassy;
            theme.GlassyGlowColor = Color.White;
            theme.BackColor1 = Color.WhiteSmoke;
            theme.BackColor2 = Color.White;
            theme.ForeColor = Color.Maroon;
            theme.BorderColor = Color.Maroon;
            // A selected button takes the panel's glow and back colours, so it looks like the red
            // panels, while its normal state is white with maroon text.
            theme.SelGlassyGlowColor = Color.FromArgb(200, 60, 60);
            theme.SelBackColor1 = Color.FromArgb(150, 20, 20);
            theme.SelBackColor2 = Color.FromArgb(90, 0, 0);
            theme.SelForeColor = Color.White;
            theme.GradientAngle = 90;
            this.ButtonTheme = theme;
        }

        public override void CreateGridTheme()
        {
            GridTheme theme = new GridTheme();
            // Reads PanelTheme1 and WorkAreaTheme, which the base constructor creates before it
            // calls this method.
            theme.HeaderTheme = tutils.CreateThemeFrom(this.PanelTheme1);
            theme.CellTheme = tutils.CreateThemeFrom(this.WorkAreaTheme);
            theme.Header3dForeColor = Color.Gray;
            this.GridTheme = theme;
        }
    }
}
