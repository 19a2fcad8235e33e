/*
 * Checks that ThemeManager finds a scheme by id and, when that scheme is applied to a form, gives
 * each nested widget the theme instance the scheme provides for its kind. An unknown id yields
 * null.
 */
using System.Windows.Forms;
using Garrorio.Studio.Themes;
using Garrorio.Studio.UI.Widgets;
using Xunit;

namespace Garrorio.Studio.Tests.UI
{
    [Collection("UI")]
    public class ThemeManagerTests
    {
        [Fact]
        public void ApplyingASchemeGivesEachWidgetTheThemeOfItsKind()
        {
            ThemeManager manager = new ThemeManager();
            IThemeProvider scheme = manager.GetThemeById("SeaWeil");
            Form form = new Form();
            ccTitlePanel title = new ccTitlePanel();
            ccWorkAreaPanel body = new ccWorkAreaPanel();
            ccButton button = new ccButton();
            ccGridView grid = new ccGridView();
            ccLogBox log = new ccLogBox();
            body.Controls.AddRange(new Control[] { button, grid, log });
            form.Controls.AddRange(new Control[] { title, body });
            log.Add("kept");

            manager.ApplyTheme(form, scheme);

            // Assert.Same requires the very instance the scheme returns, not just an equal theme.
            Assert.Same(scheme.GetTitlePanelTheme(), title.Theme);
            Assert.Same(scheme.GetWorkAreaTheme(), body.Theme);
            Assert.Same(scheme.GetButtonTheme(), button.Theme);
            Assert.Same(scheme.GetGridTheme(), grid.Theme);
            // After theming, the grid's column header height is expected to be 34.
            Assert.Equal(34, grid.ColumnHeadersHeight);
            // The log box's first child panel must not receive the scheme's general panel theme.
            Assert.NotSame(scheme.GetPanelTheme(), ((ccCustomPanel)log.Controls[0]).Theme);
            Assert.Null(manager.GetThemeById("NoSuchScheme"));
        }
    }
}
