/*
 * Stores theme settings in a Theme.settings file inside the application data folder, with the path
 * fixed when the manager is created.
 */
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Extension.Managers
{
    public class ThemeSettingsManager
    {
        string Filename = GeneralUtils.GetApplicationDataFolder() + "\\Theme.settings";
        public bool Save(ThemeSettings settings)
        {
            new SettingsUtils().SaveToFile(Filename, settings);
            return true;
        }

        public ThemeSettings Load()
        {
            // With an explicit cast, a null result passes through, and any other object that isn't
            // ThemeSettings throws.
            return (ThemeSettings) new SettingsUtils().LoadFromFile(Filename);
        }
    }

}
