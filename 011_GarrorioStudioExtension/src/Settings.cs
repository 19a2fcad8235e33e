/*
 * Gathers the ThemeSettings, SalonSettings, SageSettings, SMSSettings and ApplicationSettings
 * parts behind one lazily created shared object. Field initializers fetch each part from its own
 * GetInstance, so the first Settings.GetInstance call also triggers their loading. Save persists
 * the five parts in a fixed order and then calls every registered listener.
 */
using System.Collections.Generic;
using Garrorio.Studio.Extension.PluginManager.SettingsAndManagers.Classes;

namespace Garrorio.Studio.Extension
{
    [System.Serializable()]
    public class Settings
    {
        public delegate void OnSettingsChangedDelegate();
        private static Settings instance;

        private ThemeSettings theme = ThemeSettings.GetInstance();
        private SalonSettings salonSettings = SalonSettings.GetInstance();
        private SageSettings sageSettings = SageSettings.GetInstance();
        private Garrorio.Studio.Extension.PluginManager.SettingsAndManagers.Classes.SMSSettings smsSettings = SMSSettings.GetInstance();
        private ApplicationSettings applicationSettings = ApplicationSettings.GetInstance();
        /// <summary>
        /// Holds OnSettingsChangedDelegate callbacks in registration order; nothing in this class
        /// removes them.
        /// </summary>
        private System.Collections.IList Listeners = new System.Collections.ArrayList();

        private Settings()
        {

        }
        public static Settings GetInstance()
        {
            // The first call builds the object and runs all the field initializers above; later
            // calls reuse it.
            if (instance == null)
            {
                instance = new Settings();
            }
            return instance;
        }

        public ThemeSettings ThemeSettings
        {
            get { return theme; }
            set { theme = value; }
        }
        public SalonSettings SalonSettings
        {
            get { return salonSettings; }
            set { salonSettings = value; }
        }

        public SageSettings SageSettings
        {
            get { return sageSettings; }
            set { sageSettings = value; }
        }

        public Garrorio.Studio.Extension.PluginManager.SettingsAndManagers.Classes.SMSSettings SMSSettings 
        {
            get { return smsSettings; }
            set { smsSettings = value; }
        }

        public ApplicationSettings ApplicationSettings
        {
            get { return applicationSettings; }
            set { applicationSettings = value; }
        }

        /// <summary>
        /// No step is guarded, so an exception from one part's Save skips the later saves and the
        /// listener calls.
        /// </summary>
        public void Save()
        {
            ApplicationSettings.Save();
            SalonSettings.Save();
            ThemeSettings.Save();
            SageSettings.Save();
            SMSSettings.Save();
            SendMessageToListeners();
        }

        private void SendMessageToListeners()
        {
            foreach (OnSettingsChangedDelegate del in Listeners)
            {
                del();
            }
        }

        /// <summary>
        /// Registering the same delegate twice makes it run twice on each Save.
        /// </summary>
        public void RegisterListener(OnSettingsChangedDelegate del)
        {
            (Listeners as System.Collections.ArrayList).Add(del);
        }
    }
}
