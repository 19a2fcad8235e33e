/*
 * Database bridge for SMSSettings, mirroring ApplicationSettingsManager: Save passes the object to
 * SettingsUtils and reports true once that call returns, and Load asks it for a typed instance.
 */
using Draroria.Empire.Utility;
using Garrorio.Studio.Extension.Attributes;
using Garrorio.Studio.Extension.PluginManager.SettingsAndManagers.Classes;

namespace Garrorio.Studio.Extension
{
    public class SMSSettingsManager
    {
        SettingsUtils sutils = new SettingsUtils();
        public bool Save(SMSSettings smsset)
        {
            sutils.SaveToDb(smsset);
            return true;
        }

        public SMSSettings Load()
        {
            return sutils.LoadFromDb<SMSSettings>();
        }
    }
}
