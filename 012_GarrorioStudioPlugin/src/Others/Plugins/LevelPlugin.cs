/*
 * Registers the level list as a configuration page that reports itself always enabled. It builds a
 * new frmLevelList on each call to CreateForm.
 */
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Plugin.Others.Forms;

namespace Garrorio.Studio.Plugin.Others.Plugins
{
    public class LevelPlugin : IConfigPlugin
    {
        public string GetId()
        {
            // This is a fixed literal that is returned unchanged on every call.
            return "{B3D38378-3241-46D9-A552-278C87F5A085}";
        }

        public DisplayInfo GetDisplayInfo()
        {
            // Shows the page as "Level" under "Employees".
            return new DisplayInfo("Level", "Employees");
        }

        public frmBaseConfigContent CreateForm()
        {
            return new frmLevelList();
        }

        public bool IsEnabled()
        {
            return true;
        }
    }
}
