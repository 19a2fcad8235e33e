using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Extension.PluginManager.Forms;

namespace Garrorio.Studio.Extension.PluginManager
{
    /// <summary>
    /// Any configuration dll should have this interface implemented for plugin configurability
    /// </summary>
    public interface IConfigPlugin
    {
        bool IsEnabled();
        string GetId();
        DisplayInfo GetDisplayInfo();
        /// <summary>
        /// Builds the plugin's settings form, derived from frmBaseConfigContent.
        /// </summary>
        frmBaseConfigContent CreateForm();
    }
}
