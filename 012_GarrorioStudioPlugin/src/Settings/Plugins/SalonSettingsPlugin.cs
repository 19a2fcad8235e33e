/*
 * Exposes the salon settings page to the plugin manager through IConfigPlugin, listed as "Salon
 * Settings" in the "Settings" group, always enabled, and identified by a fixed GUID string.
 */
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.Plugin.Settings.Forms;

namespace Garrorio.Studio.Plugin.Settings.Plugins
{
    public class SalonSettingsPlugin : IConfigPlugin
    {
        #region Interface Implementation
        public string GetId()
        {
            return ("{97AD3396-A8E8-4517-8CC0-A54B50D50C4A}");
        }

        public DisplayInfo GetDisplayInfo()
        {
            return new DisplayInfo("Salon Settings", "Settings");
        }

        public frmBaseConfigContent CreateForm()
        {
            // A fresh form is created on each call.
            return new frmSalonSettings();
        }

        public bool IsEnabled()
        {
            return true;
        }
        #endregion
    }
}
