/*
 * Thin database bridge for ApplicationSettings: Save passes the object to SettingsUtils, and Load
 * asks it for a typed instance.
 */
using Garrorio.Studio.Extension.Attributes;

namespace Garrorio.Studio.Extension
{
    public class ApplicationSettingsManager
    {
        SettingsUtils sutils = new SettingsUtils();
        public bool Save(ApplicationSettings appset)
        {
            sutils.SaveToDb(appset);
            return true;
        }

        public ApplicationSettings Load()
        {
            return sutils.LoadFromDb<ApplicationSettings>();
        }
       

    }
}
