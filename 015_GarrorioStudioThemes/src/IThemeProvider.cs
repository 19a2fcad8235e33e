/*
 * This is the contract each colour scheme meets: an Id, one getter per widget theme, and hooks
 * that let a scheme adjust forms, buttons, panels and grids beyond colour. ThemeManager calls the
 * getters and the button, panel and grid hooks.
 */
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Themes;

using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Themes
{
    public interface IThemeProvider
    {
        string GetId();
        Theme GetWorkAreaTheme();
        Theme GetPanelTheme();
        Theme GetButtonTheme();
        GridTheme GetGridTheme();
        Theme GetTabTheme();
        Theme GetCommandBarButtonTheme();
        Theme GetCommandBarHeaderButtonTheme();
        Theme GetTitlePanelTheme();
        Theme GetLabelPanelTheme();

        void ApplyMainFormSettings(Form form);
        void ApplyButtonSettings(ccButton button);
        void ApplyPanelSettings(ccGradientPanel panel);
        void ApplyGridSettings(ccGridView grid);

    }
}
