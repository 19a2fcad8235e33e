/*
 * Gives each colour scheme a full set of themes for the UI library. The constructor runs the nine
 * virtual Create methods in a fixed order to fill the protected fields, and the Get methods hand
 * those fields out through IThemeProvider. The Apply methods are hooks a scheme may override; here
 * only the main form gets settings, reset through the shared ThemeUtils.
 */
using System.Windows.Forms;

using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Themes
{
    /// <summary>
    /// Base of the selectable schemes. The constructor builds every theme through the Create
    /// methods, panel and work area first because the grid and tab themes are made from them; a
    /// scheme overrides the Create methods it changes and keeps the UI library's defaults for the
    /// rest.
    /// </summary>
    public abstract class BaseTheme : IThemeProvider
    {
        /// <summary>
        /// Set by its field initializer, which runs before the constructor body, so every Create
        /// method can already use it.
        /// </summary>
        protected ThemeUtils tutils = new ThemeUtils();

        protected Theme PanelTheme1;
        protected Theme WorkAreaTheme;
        protected Theme ButtonTheme;
        protected GridTheme GridTheme;
        protected Theme TabTheme;
        protected Theme CommandBarButtonTheme;
        protected Theme CommandBarHeaderButtonTheme;
        protected Theme TitlePanelTheme;
        protected Theme LabelPanelTheme;

        /// <summary>
        /// These virtual calls reach a subclass's overrides before that subclass's constructor body
        /// has run. An override may rely on fields set by initializers and on the Create methods
        /// called earlier, but not on anything the subclass constructor sets.
        /// </summary>
        protected BaseTheme()
        {
            CreatePanelTheme();
            CreateWorkAreaTheme();
            CreateButtonTheme();
            CreateGridTheme();
            CreateTabTheme();
            CreateCommandBarButtonTheme();
            CreateCommandBarHeaderButtonTheme();
            CreateTitlePanelTheme();
            CreateLabelPanelTheme();
        }

        public abstract string GetId();

        public virtual void CreatePanelTheme() { PanelTheme1 = new DefaultPanelTheme(); }
        public virtual void CreateWorkAreaTheme() { WorkAreaTheme = new DefaultWorkAreaTheme(); }
        public virtual void CreateButtonTheme() { ButtonTheme = new DefaultButtonTheme(); }
        public virtual void CreateGridTheme() { GridTheme = new DefaultGridTheme(); }
        public virtual void CreateTabTheme() { TabTheme = tutils.CreateThemeFrom(PanelTheme1); }
        public virtual void CreateCommandBarButtonTheme() { CommandBarButtonTheme = new DefaultCommandBarButtonTheme(); }
        /// <summary>
        /// The header buttons get their own DefaultCommandBarButtonTheme instance, separate from
        /// the one for ordinary command bar buttons.
        /// </summary>
        public virtual void CreateCommandBarHeaderButtonTheme() { CommandBarHeaderButtonTheme = new DefaultCommandBarButtonTheme(); }
        public virtual void CreateTitlePanelTheme() { TitlePanelTheme = tutils.CreateThemeFrom(PanelTheme1); }
        public virtual void CreateLabelPanelTheme() { LabelPanelTheme = tutils.CreateThemeFrom(PanelTheme1); }

        public Theme GetWorkAreaTheme() { return WorkAreaTheme; }
        public Theme GetPanelTheme() { return PanelTheme1; }
        public Theme GetButtonTheme() { return ButtonTheme; }
        public GridTheme GetGridTheme() { return GridTheme; }
        public Theme GetTabTheme() { return TabTheme; }
        public Theme GetCommandBarButtonTheme() { return CommandBarButtonTheme; }
        public Theme GetCommandBarHeaderButtonTheme() { return CommandBarHeaderButtonTheme; }
        public Theme GetTitlePanelTheme() { return TitlePanelTheme; }
        public Theme GetLabelPanelTheme() { return LabelPanelTheme; }

        public virtual void ApplyMainFormSettings(Form form)
        {
            tutils.ResetMainFormSettings(form);
        }

        /// <summary>
        /// Empty by default; a scheme overrides it to adjust single buttons, and the panel and grid
        /// hooks below work the same way.
        /// </summary>
        public virtual void ApplyButtonSettings(ccButton button)
        {
        }

        public virtual void ApplyPanelSettings(ccGradientPanel panel)
        {
        }

        public virtual void ApplyGridSettings(ccGridView grid)
        {
        }
    }
}
