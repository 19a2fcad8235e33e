/*
 * Defines the Sea Weil scheme, which is ThemeManager's initial default. It is a BaseTheme subclass
 * whose Create methods each build one Theme and store it for one kind of control. CreateGridTheme
 * and CreateTabTheme build on PanelTheme1 and WorkAreaTheme, so those two must be created first.
 * Unlike GarrorioSeanette, this class also overrides ApplyButtonSettings, which ThemeManager calls
 * after giving a plain ccButton its theme, and uses it to remove the button's border.
 */
using System.Windows.Forms;

using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets;
using System.Drawing;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Widgets.TreeListView;

namespace Garrorio.Studio.Themes
{
    public class SeaWeil : BaseTheme
    {
        public override string GetId()
        {
            return "SeaWeil";
        }

        public override string ToString()
        {
            return "Sea Weil";
        }

        public override void CreatePanelTheme()
        {
            Theme theme = new UI.Themes.Theme();

            theme.BackgroundDrawingType = UI.Themes.ThemeDrawType.Glassy;

            theme.GlassyGlowColor = Color.FromArgb(120, 50, 182);
            theme.BackColor1 = Color.White;
            theme.BackColor2 = Color.FromArgb(233, 233, 233);
            theme.ForeColor = Color.White;

            // This runs after the back, fore and glow colours are set. The panel sets no selected
            // colours of its own, so its selected state is whatever this call leaves.
            tutils.SetSelectedProperties(theme);

            theme.BorderColor = Color.FromArgb(225, 227, 235);

            // CreateGridTheme and CreateTabTheme read this value later.
            this.PanelTheme1 = theme;
        }

        public override void CreateButtonTheme()
        {
            Theme bttheme = new Theme();
            bttheme.BackgroundDrawingType = ThemeDrawType.Glassy;

            bttheme.BackColor1 = Color.WhiteSmoke;
            bttheme.BackColor2 = Color.White;
            bttheme.GlassyGlowColor = Color.White;
            bttheme.BorderColor = Color.FromArgb(102, 134, 244);
            bttheme.ForeColor = Color.Navy;

            // Selection reuses the panel's glow and gradient colours with white text. Normal and
            // hover states keep navy text.
            bttheme.SelGlassyGlowColor = Color.FromArgb(120, 50, 182);
            bttheme.SelBackColor1 = Color.White;
            bttheme.SelBackColor2 = Color.FromArgb(233, 233, 233);
            bttheme.SelForeColor = Color.White;

            bttheme.HasHoverEffects = true;
            bttheme.HoverGlassyGlowColor = Color.FromArgb(193, 221, 155);
            bttheme.HoverBackColor1 = Color.White;
            bttheme.HoverBackColor2 = Color.Silver;
            bttheme.HoverForeColor = Color.Navy;

            // Only the button theme sets a gradient angle here, and unlike Seanette's Norton
            // button it has no mask.
            bttheme.GradientAngle = 90;
            this.ButtonTheme = bttheme;
        }

        public override void CreateGridTheme()
        {
            GridTheme theme = new GridTheme();
            theme.HeaderTheme = GeneralUtils.CreateClone(this.PanelTheme1) as Theme;
            // This needs CreatePanelTheme and CreateWorkAreaTheme to have run. The as cast gives
            // null if CreateClone does not return a Theme.
            theme.CellTheme = GeneralUtils.CreateClone(this.WorkAreaTheme) as Theme;

            theme.Header3dForeColor = Color.Gray;

            // The cell theme's selected back and fore colours are read straight from
            // WorkAreaTheme.
            theme.CellTheme.SelBackColor1 = this.WorkAreaTheme.SelBackColor1;
            theme.CellTheme.SelBackColor2 = this.WorkAreaTheme.SelBackColor2;
            theme.CellTheme.SelForeColor = this.WorkAreaTheme.SelForeColor;

            this.GridTheme = theme;
        }

        public override void CreateWorkAreaTheme()
        {

            Theme theme = new Theme();
            theme.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
            theme.BackColor1 = theme.BackColor2 = Color.White;
            theme.ForeColor = Color.Navy;
            theme.BorderColor = Color.FromArgb(205, 206, 212);

            // The assignments that follow replace this call's result for both selected back
            // colours and the selected fore colour.
            tutils.SetSelectedProperties(theme);
            theme.SelBackColor1 = Color.White;
            theme.SelBackColor2 = Color.FromArgb(193, 221, 155);
            theme.SelForeColor = Color.Navy;
            this.WorkAreaTheme = theme;
        }

        public override void CreateCommandBarButtonTheme()
        {
            Theme theme = new Theme();
            theme.BackgroundDrawingType = ThemeDrawType.Glassy;
            // The colours match ButtonTheme in normal, selected and hover states. Only the border,
            // Navy here, differs, and no gradient angle is set.
            theme.GlassyGlowColor = Color.White;
            theme.BackColor1 = Color.WhiteSmoke;
            theme.BackColor2 = Color.White;
            theme.ForeColor = Color.Navy;
            theme.BorderColor = Color.Navy;
            
            theme.SelGlassyGlowColor = Color.FromArgb(120, 50, 182);
            theme.SelBackColor1 = Color.White;
            theme.SelBackColor2 = Color.FromArgb(233, 233, 233);
            theme.SelForeColor = Color.White;

            theme.HasHoverEffects = true;
            theme.HoverGlassyGlowColor = Color.FromArgb(193, 221, 155);
            theme.HoverBackColor1 = Color.White;
            theme.HoverBackColor2 = Color.Silver;
            theme.HoverForeColor = Color.Navy;
            this.CommandBarButtonTheme = theme;
        }

        public override void CreateCommandBarHeaderButtonTheme()
        {
            Theme theme = new Theme();
            theme.BackgroundDrawingType = ThemeDrawType.Glassy;

            // The normal state repeats the panel's glow and gradient with white text. Selection is
            // a flat fill with black text, and the hover colours match the button's hover colours.
            theme.GlassyGlowColor = Color.FromArgb(120, 50, 182);
            theme.BackColor1 = Color.White;
            theme.BackColor2 = Color.FromArgb(233, 233, 233);
            theme.ForeColor = Color.White;
            theme.SelBackColor1 = Color.FromArgb(219, 217, 194);
            theme.SelBackColor2 = Color.FromArgb(219, 217, 194);
            theme.SelForeColor = Color.Black;

            theme.HasHoverEffects = true;
            theme.HoverGlassyGlowColor = Color.FromArgb(193, 221, 155);
            theme.HoverBackColor1 = Color.White;
            theme.HoverBackColor2 = Color.Silver;
            theme.HoverForeColor = Color.Navy;
            this.CommandBarHeaderButtonTheme = theme;
        }

        public override void CreateTabTheme()
        {
            // The theme is cloned from PanelTheme1, so CreatePanelTheme must run first. The lines
            // below adjust only the selected state.
            Theme theme = tutils.CreateThemeFrom(this.PanelTheme1);
            theme.SelGlassyGlowColor = Color.FromArgb(193, 221, 155);
            theme.SelBackColor1 = Color.White;
            theme.SelBackColor1 = Color.Silver;
            theme.SelForeColor = Color.Navy;
            this.TabTheme = theme;
        }

        public override void CreateTitlePanelTheme()
        {
            Theme theme = new UI.Themes.Theme();

            theme.BackgroundDrawingType = UI.Themes.ThemeDrawType.Glassy;

            theme.GlassyGlowColor = Color.FromArgb(100, 0, 149);
            theme.BackColor1 = Color.White;
            theme.BackColor2 = Color.FromArgb(200, 200, 200);
            theme.ForeColor = Color.White;

            // This is called before the border is set, so the border below wins.
            tutils.SetSelectedProperties(theme);

            theme.BorderColor = Color.FromArgb(225, 227, 235);

            this.TitlePanelTheme = theme;

        }

        public override void CreateLabelPanelTheme()
        {
            Theme theme = new UI.Themes.Theme();

            theme.BackgroundDrawingType = UI.Themes.ThemeDrawType.Glassy;

            theme.GlassyGlowColor = Color.FromArgb(128, 128, 255);
            theme.BackColor1 = Color.White;
            theme.BackColor2 = Color.FromArgb(200, 200, 200);
            theme.ForeColor = Color.White;

            // Like the title panel, the label panel sets its normal colours, then
            // SetSelectedProperties, then the border.
            tutils.SetSelectedProperties(theme);

            theme.BorderColor = Color.FromArgb(225, 227, 235);

            this.LabelPanelTheme = theme;

        }

        /// <summary>
        /// ThemeManager calls this right after a plain ccButton gets ButtonTheme. Outlook
        /// command-bar buttons match earlier branches there and never reach it. It sets both border
        /// properties to None.
        /// </summary>
        public override void ApplyButtonSettings(ccButton button)
        {
            button.BorderType = BorderType.None;
            button.BorderStyle = BorderStyle.None;
        }
    }
}
