/*
 * Adds a configuration entry captioned "Working Pattern" with "Employees", under a fixed GUID id.
 * The entry is always enabled and opens a new frmShifts form each time CreateForm is called.
 */
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Plugin.Settings.Forms;

namespace Garrorio.Studio.Plugin.Settings.Plugins
{
    public class ShiftTypesPlugin : IConfigPlugin
    {
        public string GetId()
        {
            return "{4CC6D8A3-2428-4e98-AE37-5D925BA62347}";
        }

        public DisplayInfo GetDisplayInfo()
        {
            return new DisplayInfo("Working Pattern", "Employees");
        }

        public frmBaseConfigContent CreateForm()
        {
            return new frmShifts();
        }

        public bool IsEnabled()
        {
            return true;
        }
    }
}
