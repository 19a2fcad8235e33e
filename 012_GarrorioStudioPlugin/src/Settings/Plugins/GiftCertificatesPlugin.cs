/*
 * Registers the gift voucher settings page as a config plugin named "Gift Voucher" under "Sales".
 * Each CreateForm call builds a new page, and the plugin always reports itself as enabled.
 */
using Garrorio.Studio.Plugin.Settings.Forms;

namespace Garrorio.Studio.Plugin.Settings.Plugins
{
    public class GiftCertificatesPlugin : Garrorio.Studio.Extension.PluginManager.IConfigPlugin
    {
        public string GetId()
        {
            // Fixed identifier returned on every call.
            return "{CCE1D3DC-BF02-4d09-860A-9F8B167691FF}";
        }


        public Extension.PluginManager.DisplayInfo GetDisplayInfo()
        {
            return new Extension.PluginManager.DisplayInfo("Gift Voucher", "Sales");
        }

        public Studio.UI.Forms.frmBaseConfigContent CreateForm()
        {
            return new frmGiftCertificates();
        }

        public bool IsEnabled()
        {
            return true;
        }
    }
}
