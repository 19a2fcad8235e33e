/*
 * Exposes the application settings page to the plugin manager through IConfigPlugin, listed as
 * "Application Settings" in the "Settings" group, always enabled, and identified by a fixed GUID
 * string.
 */
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.Plugin.Settings.Forms;

namespace Garrorio.Studio.Plugin.Settings.Plugins
{
    public class AppSettingsPlugin : IConfigPlugin
    {
        #region Interface Implementation
        public string GetId()
        {
            return ("{24F252B6-A9A5-4faa-B0C1-BC1D913FC2A4}");
        }

        public DisplayInfo GetDisplayInfo()
        {
            return new DisplayInfo("Application Settings", "Settings");
        }

        public frmBaseConfigContent CreateForm()
        {
            // A fresh form is created on each call.
            return new frmApplicationSettings();
        }

        public bool IsEnabled()
        {
            return true;
        }
        #endregion
    }
}
