/*
 * Opens the Configuration screen through the running main window's config button and checks its
 * side bar and its Level page. OpenConfiguration runs the test body inside the open screen and
 * closes it afterwards, so values are captured into locals and asserted after it returns. The
 * Level test deletes the level it made, so the shared database is left without levels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Extension.PluginManager.Forms;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.Forms.Setup.Employees.Entry;
using Garrorio.Studio.UI.Widgets;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;
using static Garrorio.Studio.Tests.Program.LoginTests;

namespace Garrorio.Studio.Tests.Program
{
    /// <summary>
    /// The Configuration screen as the Tools bar's button opens it.
    /// </summary>
    [Collection("UI")]
    public class ConfigurationTests
    {
        /// <summary>
        /// The handler is registered before the click; shown proves it ran, and the finally closes
        /// the screen even when act throws.
        /// </summary>
        private static void OpenConfiguration(Action<frmConfiguration> act)
        {
            frmMain main = Main();
            bool shown = false;
            WhenShown<frmConfiguration>(form =>
            {
                shown = true;
                try { act(form); }
                finally { Call(form, "CheckAndCloseForm"); }
            });
            Click(Get<ccOutlookButton>(main, "btnConfig"));
            Assert.True(shown);
        }

        [Fact]
        public void TheSideBarIsLaidOutWhenConfigurationOpens()
        {
            ccBar[] bars = null;
            int height = 0;
            OpenConfiguration(form =>
            {
                ccOutlookBar side = Get<ccOutlookBar>(form, "barMain");
                bars = side.Bars.Cast<ccBar>().ToArray();
                height = side.Height;
            });
            // The first bar is open, with its page buttons; the others show their headers below it.
            Assert.Equal(height - 3 * 30, bars[0].Height);
            Assert.All(bars.Skip(1), bar => Assert.Equal(30, bar.Height));
            // With side bar height H and 30 per header, the open bar is H - 90 high and the others
            // start at H - 90, H - 60 and H - 30; for H = 400 the tops are 0, 310, 340 and 370.
            Assert.Equal(new[] { 0, 30 + height - 120, 60 + height - 120, 90 + height - 120 }, bars.Select(b => b.Top));
        }

        [Fact]
        public void TheLevelPageAddsAndRenamesALevel()
        {
            OpenConfiguration(form =>
            {
                ccOutlookButton button = Get<ccOutlookBar>(form, "barMain").Bars.Cast<ccBar>().Single(b => b.HeaderButton.Caption == "Employees")
                    .Buttons.Cast<ccOutlookButton>().Single(b => b.Caption == "Level");
                // Pressing Level puts a frmLevelList page into the client panel, and that page's
                // New and Edit open frmNewLevel.
                Call(form, "ButtonClickEvent", button, EventArgs.Empty);
                Control page = Get<Control>(form, "pnlClient").Controls["frmLevelList"];

                WhenShown<frmNewLevel>(dialog =>
                {
                    Get<ccTextBox>(dialog, "txtName").Text = "Senior";
                    Call(dialog, "Done");
                });
                Call(page, "New");
                WhenShown<frmNewLevel>(dialog =>
                {
                    // Edit reopens the dialog on the level just added, still named Senior, and
                    // renames it.
                    Assert.Equal("Senior", Get<ccTextBox>(dialog, "txtName").Text);
                    Get<ccTextBox>(dialog, "txtName").Text = "Master";
                    Call(dialog, "Done");
                });
                Call(page, "Edit");
            });
            LevelDA da = new LevelDA(GlobalUtils.GetSession());
            // Single expects this to be the only level in the database; it is deleted so later
            // tests find none.
            Level level = da.GetAll().Cast<Level>().Single();
            Assert.Equal("Master", level.Name);
            da.Delete(level);
        }
    }
}
