/*
 * Defines the Seanette colour scheme as a BaseTheme subclass: each Create method builds one Theme
 * and stores it in a property, such as PanelTheme1 or ButtonTheme, for one kind of control. Most
 * methods start from a new Theme. CreateGridTheme and CreateTabTheme build on PanelTheme1, and the
 * grid also builds on WorkAreaTheme, so those two must be created first. Panels and the work area
 * use a plain Color fill. Buttons use a Norton fill with a mask image. Command-bar buttons and the
 * title and label panels use a Glassy fill.
 */
using System.Drawing;
using System.Windows.Forms;

using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Widgets.TreeListView;
using Garrorio.Studio.Themes.Interfaces;

namespace Garrorio.Studio.Themes
{
    public class GarrorioSeanette : BaseTheme
    {
        /// <summary>
        /// ThemeManager.GetThemeById compares this string exactly and is case-sensitive, so it must
        /// stay unique among the registered themes. If another theme had the same Id, the one
        /// registered later could never be found by Id.
        /// </summary>
        public override string GetId()
        {
            return "GarrorioSeanette";
        }

        /// <summary>
        /// This display name differs from the Id. Lists that show a theme through ToString show
        /// this text.
        /// </summary>
        public override string ToString()
        {
            return "Seanette";
        }

        public override void CreatePanelTheme()
        {
            Theme theme = new UI.Themes.Theme();

            theme.BackgroundDrawingType = UI.Themes.ThemeDrawType.Color;

            // The chained assignments give the normal and selected states the same glow and
            // gradient colours before the SetSelectedProperties call below.
            theme.SelGlassyGlowColor = theme.GlassyGlowColor = Color.FromArgb(193, 221, 155);
            theme.SelBackColor1 = theme.BackColor1 = Color.FromArgb(227, 241, 245);
            theme.SelBackColor2 = theme.BackColor2 = Color.FromArgb(164, 214, 250);
            theme.ForeColor = Color.Navy;

            // This runs once the colours above are in place. Any selected colours it assigns
            // replace the ones chained above, and the border line after it has the last word on
            // BorderColor.
            tutils.SetSelectedProperties(theme);

            theme.BorderColor = Color.Silver;

            // CreateGridTheme and CreateTabTheme read this value later.
            this.PanelTheme1 = theme;
        }

        public override void CreateButtonTheme()
        {
            Theme bttheme = new Theme();
            bttheme.BackgroundDrawingType = ThemeDrawType.Norton;

            bttheme.GlassyGlowColor = Color.FromArgb(35, 127, 209);
            bttheme.BackColor1 = Color.FromArgb(75, 166, 236);
            bttheme.BackColor2 = Color.FromArgb(1, 111, 213);
            bttheme.BorderColor = Color.FromArgb(48, 82, 219);
            bttheme.ForeColor = Color.White;

            // The selected colours repeat the normal ones exactly, so only the hover state below
            // gives the button a different background.
            bttheme.SelGlassyGlowColor = Color.FromArgb(35, 127, 209);
            bttheme.SelBackColor1 = Color.FromArgb(75, 166, 236);
            bttheme.SelBackColor2 = Color.FromArgb(1, 111, 213);
            bttheme.SelForeColor = Color.White;

            bttheme.HasHoverEffects = true;
            bttheme.HoverGlassyGlowColor = Color.FromArgb(35, 127, 209);
            bttheme.HoverBackColor1 = Color.FromArgb(110, 248, 255);
            bttheme.HoverBackColor2 = Color.FromArgb(51, 226, 226);
            bttheme.HoverForeColor = Color.White;

            bttheme.GradientAngle = 90;
            // The mask comes from the project's embedded resources, and it is the only mask set in
            // this class.
            bttheme.Mask = global::Garrorio.Studio.Themes.Properties.Resources.NortonMask;
            this.ButtonTheme = bttheme;
        }

        public override void CreateGridTheme()
        {
            GridTheme theme = new GridTheme();
            // This reads PanelTheme1 and WorkAreaTheme, so CreatePanelTheme and
            // CreateWorkAreaTheme must already have run. The as cast gives null if CreateClone
            // returns something other than a Theme, and the next lines would then throw.
            theme.HeaderTheme = GeneralUtils.CreateClone(this.PanelTheme1) as Theme;
            theme.CellTheme = GeneralUtils.CreateClone(this.WorkAreaTheme) as Theme;

            theme.CellTheme.SelGlassyGlowColor = Color.DimGray;
            theme.Header3dForeColor = Color.Gray;

            // A single colour fills both gradient ends of header and cell selection. It is set
            // after the DimGray cell glow, so that glow stays.
            theme.HeaderTheme.SelBackColor1 = theme.HeaderTheme.SelBackColor2 =
                theme.CellTheme.SelBackColor1 = theme.CellTheme.SelBackColor2 = Color.FromArgb(165, 178, 137);

            this.GridTheme = theme;
        }

        public override void CreateWorkAreaTheme()
        {

            Theme theme = new Theme();
            theme.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
            // This is a flat fill, because both gradient ends share one colour.
            theme.BackColor1 = theme.BackColor2 = Color.FromArgb(193, 199, 211);
            theme.ForeColor = Color.Navy;
            theme.BorderColor = Color.FromArgb(205, 206, 212);
            // The selected colours that follow replace whatever this call sets for the two
            // selected back colours and the selected fore colour. The selected glow is left to the
            // call.
            tutils.SetSelectedProperties(theme);
            theme.SelBackColor1 = Color.FromArgb(193, 221, 155);
            theme.SelBackColor2 = Color.FromArgb(193, 221, 155);
            theme.SelForeColor = Color.Navy;
            // CreateGridTheme uses this as the base for the grid's cells.
            this.WorkAreaTheme = theme;
        }

        public override void CreateCommandBarButtonTheme()
        {
            Theme theme = new Theme();
            theme.BackgroundDrawingType = ThemeDrawType.Glassy;
            // The colours here repeat ButtonTheme's normal, selected and hover colours. This theme
            // differs in its Glassy drawing, and it sets no mask and no gradient angle.
            theme.GlassyGlowColor = Color.FromArgb(35, 127, 209);
            theme.BackColor1 = Color.FromArgb(75, 166, 236);
            theme.BackColor2 = Color.FromArgb(1, 111, 213);
            theme.ForeColor = Color.White;
            theme.BorderColor = Color.FromArgb(48, 82, 219);
            
            theme.SelGlassyGlowColor = Color.FromArgb(35, 127, 209);
            theme.SelBackColor1 = Color.FromArgb(75, 166, 236);
            theme.SelBackColor2 = Color.FromArgb(1, 111, 213);
            theme.SelForeColor = Color.White;

            theme.HasHoverEffects = true;
            theme.HoverGlassyGlowColor = Color.FromArgb(35, 127, 209);
            theme.HoverBackColor1 = Color.FromArgb(110, 248, 255);
            theme.HoverBackColor2 = Color.FromArgb(51, 226, 226);
            theme.HoverForeColor = Color.White;
            this.CommandBarButtonTheme = theme;
        }

        public override void CreateCommandBarHeaderButtonTheme()
        {
            Theme theme = new Theme();
            theme.BackgroundDrawingType = ThemeDrawType.Glassy;
            
            // Normal and hover colours match the command-bar button. Selection is a flat fill with
            // black text, and no border or selected glow is set.
            theme.GlassyGlowColor = Color.FromArgb(35, 127, 209);
            theme.BackColor1 = Color.FromArgb(75, 166, 236);
            theme.BackColor2 = Color.FromArgb(1, 111, 213);
            theme.ForeColor = Color.White;
            theme.SelBackColor1 = Color.FromArgb(219, 217, 194);
            theme.SelBackColor2 = Color.FromArgb(219, 217, 194);
            theme.SelForeColor = Color.Black;

            theme.HasHoverEffects = true;
            theme.HoverGlassyGlowColor = Color.FromArgb(35, 127, 209);
            theme.HoverBackColor1 = Color.FromArgb(110, 248, 255);
            theme.HoverBackColor2 = Color.FromArgb(51, 226, 226);
            theme.HoverForeColor = Color.White;
            this.CommandBarHeaderButtonTheme = theme;
        }

        public override void CreateTabTheme()
        {
            // The theme starts from CreateThemeFrom on PanelTheme1, so CreatePanelTheme must run
            // first. Only selected-state properties are changed below.
            Theme theme = tutils.CreateThemeFrom(this.PanelTheme1);
            theme.SelGlassyGlowColor = Color.FromArgb(193, 221, 155);
            theme.SelBackColor1 = theme.SelBackColor2 = Color.Navy;
            theme.SelForeColor = Color.White;
            this.TabTheme = theme;
        }

        public override void CreateTitlePanelTheme()
        {
            Theme theme = new UI.Themes.Theme();

            theme.BackgroundDrawingType = UI.Themes.ThemeDrawType.Glassy;

            theme.GlassyGlowColor = theme.GlassyGlowColor = Color.FromArgb(208, 242, 250);
            // Normal and selected gradients share these colours until the SetSelectedProperties
            // call below.
            theme.SelBackColor1 = theme.BackColor1 = Color.FromArgb(218, 241, 249);
            theme.SelBackColor2 = theme.BackColor2 = Color.FromArgb(233, 233, 233);
            theme.ForeColor = Color.White;

            tutils.SetSelectedProperties(theme);

            // This is set after SetSelectedProperties, so this border value wins.
            theme.BorderColor = Color.FromArgb(225, 227, 235);

            this.TitlePanelTheme = theme;

        }

        public override void CreateLabelPanelTheme()
        {
            Theme theme = new UI.Themes.Theme();

            theme.BackgroundDrawingType = UI.Themes.ThemeDrawType.Glassy;

            // The label panel follows the same pattern as the panel theme: chained normal and
            // selected colours, then SetSelectedProperties, then a border, here black.
            theme.SelGlassyGlowColor = theme.GlassyGlowColor = Color.FromArgb(185, 199, 255);
            theme.SelBackColor1 = theme.BackColor1 = Color.FromArgb(234, 241, 255);
            theme.SelBackColor2 = theme.BackColor2 = Color.FromArgb(187, 219, 254);
            theme.ForeColor = Color.Navy;

            tutils.SetSelectedProperties(theme);

            theme.BorderColor = Color.Black;

            this.LabelPanelTheme = theme;
        }
    }
}
