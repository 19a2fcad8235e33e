/*
 * Saves and loads SageSettings in a fixed Sage.settings file under the application data folder
 * through SettingsUtils.
 */
using Garrorio.Studio.Extension.PluginManager.Forms;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Extension.Managers
{
    public class SageSettingsManager
    {
        string Filename = GeneralUtils.GetApplicationDataFolder() + @"\Sage.settings";
        public bool Save(SageSettings settings)
        {
            SettingsUtils su = new SettingsUtils();
            su.SaveToFile(Filename, settings);
            // Returns true unconditionally, so any failure shows up only as an exception from
            // SaveToFile.
            return true;
        }

        public SageSettings Load()
        {
            SettingsUtils su = new SettingsUtils();
            // Casts whatever the file yields back to SageSettings.
            return (SageSettings)(su.LoadFromFile(Filename));
        }
    }
}
