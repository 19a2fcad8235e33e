using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.Extension.PluginManager.Forms;
using Garrorio.Studio.Tests.Data;
using Garrorio.Studio.UI.Widgets;
using Xunit;

namespace Garrorio.Studio.Tests.Extension
{
    [Collection("UI")]
    public class PluginManagerTests
    {
        [Fact]
        public void ThePluginManagerFindsExactlyThePluginsOfThePluginAssembly()
        {
            using (ExtensionTestHost host = new ExtensionTestHost())
            {
                PluginManager manager = new PluginManager();
                manager.LoadPlugins();

                // Names are sorted, so the load order does not matter.
                Assert.Equal(new[] { "AppSettingsPlugin", "ExpenseCategoryPlugin", "GiftCertificatesPlugin", "LevelPlugin", "SalonSettingsPlugin", "ShiftTypesPlugin" },
                    manager.Plugins.Select(p => p.Type.Name).OrderBy(n => n).ToArray());
                // Every plug-in must come from the one extensions assembly.
                Assert.All(manager.Plugins, p => Assert.Equal("Garrorio.Studio.Plugin.extensions.dll", Path.GetFileName(p.File)));
                // Six plug-ins give six distinct ids from their instances.
                Assert.Equal(6, manager.Plugins.Select(p => manager.CreatePluginInstance(p).GetId()).Distinct().Count());
                // Load errors would arrive through HandleException.
                Assert.Empty(host.Exceptions);
            }
        }

        [Fact]
        public void TheConfigurationScreenGroupsThePluginsAndOpensTheirPages()
        {
            // The database comes first so that the host can take its session; the using blocks
            // dispose in reverse, with the form first.
            using (DataTestDatabase db = new DataTestDatabase())
            using (ExtensionTestHost host = new ExtensionTestHost { Session = db.Session })
            using (frmConfiguration form = new frmConfiguration())
            {
                form.Execute();
                // Private fields are read by reflection, so renaming barMain, pnlClient or
                // ButtonClickEvent breaks this test.
                ccOutlookBar bar = (ccOutlookBar)typeof(frmConfiguration).GetField("barMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ccBar settingsBar = bar.Bars.Cast<ccBar>().Single(b => b.HeaderButton.Caption == "Settings");
                Assert.Equal(new[] { "Accounting", "Employees", "Sales", "Settings" }, bar.Bars.Cast<ccBar>().Select(b => b.HeaderButton.Caption).OrderBy(c => c).ToArray());
                Assert.Equal(new[] { "Application Settings", "Salon Settings" }, settingsBar.Buttons.Cast<ccOutlookButton>().Select(b => b.Caption).OrderBy(c => c).ToArray());

                // Each button opens its plug-in's page in the work area.
                foreach (ccOutlookButton button in bar.Bars.Cast<ccBar>().SelectMany(b => b.Buttons.Cast<ccOutlookButton>()))
                    typeof(frmConfiguration).GetMethod("ButtonClickEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { button, EventArgs.Empty });

                Control client = (Control)typeof(frmConfiguration).GetField("pnlClient", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal(new[] { "frmApplicationSettings", "frmExpenseCategoryList", "frmGiftCertificates", "frmLevelList", "frmSalonSettings", "frmShifts" },
                    client.Controls.Cast<Control>().Select(c => c.Name).OrderBy(n => n).ToArray());
                // "1111" is the seeded administrative PIN.
                Assert.Equal("1111", client.Controls["frmApplicationSettings"].Controls.Find("txtAdminPIN", true).Single().Text);
                // Only rows that carry a Tag count as shift rows, and three are expected.
                Assert.Equal(3, ((DataGridView)client.Controls["frmShifts"].Controls.Find("grdMain", true).Single()).Rows.Cast<DataGridViewRow>().Count(r => r.Tag != null));
                Assert.Empty(host.Exceptions);
            }
        }
    }
}
