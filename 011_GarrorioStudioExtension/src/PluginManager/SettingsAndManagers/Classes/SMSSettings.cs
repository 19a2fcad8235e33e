/*
 * Holds the SMS reminder settings as one shared object that is created on first use by loading it
 * through SMSSettingsManager, with built-in defaults if loading fails. Period and IsEnabled are
 * also exposed as strings, and those string properties, like the plain string settings, carry
 * SettingsKey attributes. Save writes the current object back through a new manager.
 */
using System;
using Draroria.Empire.Utility;
using Garrorio.Studio.Extension.Attributes;

namespace Garrorio.Studio.Extension.PluginManager.SettingsAndManagers.Classes
{
    [Serializable]
    public class SMSSettings
    {
        /// <summary>
        /// Shared object returned by GetInstance; it stays null until the first call.
        /// </summary>
        private static SMSSettings instance;

        private string url = "http://203.0.113.10/salonsms/";
        private string countryCode = "44";
        private string message = "<ClientTitle> <ClientFirstName>, You have got an appointment in <SalonName> on <AppointmentDate> at <AppointmentTime>.  Please reply (Yes or No) to this message.";
        private int period;
        private bool isEnabled;
        private string userId;
        private string password;
        private string apiId;

        public SMSSettings()
        {
        }

        public static SMSSettings GetInstance()
        {
            if (instance == null)
            {
                try
                {
                    instance = new SMSSettingsManager().Load();
                }
                catch (Exception ex)
                {
                    // A load failure is reported here and not rethrown, so GetInstance still
                    // returns an object.
                    ConfigUtils.GetInteractBackInterface().HandleException(ex);
                }

                // This covers both a thrown exception and Load returning null, and falls back to
                // the field-initializer defaults.
                if (instance == null)
                    instance = new SMSSettings();
            }

            return instance;
        }

        public int Period
        {
            get
            {
                // Zero or negative values, including the unset default of 0, read as 24, and the
                // getter stores 24 back into the field. For example, after setting Period to -5,
                // reading it returns 24.
                if (period <= 0)
                    period = 24;
                return period;
            }
            set { period = value; }
        }

        [SettingsKey("SMS_PeriodAsString")]
        public string PeriodAsString
        {
            // This reads Period rather than the field, so the 24 fallback also applies to the
            // string form.
            get { return Period.ToString(); }
            // This goes through the Period setter, so a non-positive parse result still reads back
            // as 24.
            set { Period = GeneralUtils.Int(value); }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        [SettingsKey("SMS_IsEnabledAsString")]
        public string IsEnabledAsString
        {
            get { return GeneralUtils.BoolToString(isEnabled); }
            set { isEnabled = GeneralUtils.StringToBool(value); }
        }

        [SettingsKey("SMS_Url")]
        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        [SettingsKey("SMS_CountryCode")]
        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        [SettingsKey("SMS_Text")]
        public string Text
        {
            get { return message; }
            set { message = value; }
        }


        [SettingsKey("SMS_User")]
        public string User
        {
            get { return userId; }
            set { userId = value; }
        }

        [SettingsKey("SMS_Password")]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        [SettingsKey("SMS_ApiId")]
        public string APIId
        {
            get { return apiId; }
            set { apiId = value; }
        }

        public void Save()
        {
            // This saves this object without replacing the shared instance.
            new SMSSettingsManager().Save(this);            
        }
    }
}
