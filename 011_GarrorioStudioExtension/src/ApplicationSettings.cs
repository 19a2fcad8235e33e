/*
 * Holds the application-wide settings as one lazily loaded shared object: GetInstance loads it
 * through ApplicationSettingsManager on first use and falls back to defaults if that fails. Each
 * stored value has a string property tagged with a SettingsKey name, and most also have a typed
 * property over the same field. Save hands the shared object back to the manager.
 */
using System;
using Draroria.Empire.Utility;
using Garrorio.Studio.Extension.Attributes;
using Garrorio.Studio.UI;

namespace Garrorio.Studio.Extension 
{
    [Serializable()]
    public class ApplicationSettings
    {

        /// <summary>
        /// Starting value of the administrative PIN before anything is loaded.
        /// </summary>
        public const string AdminDefaultPIN = "1111";
        private static ApplicationSettings instance = null;

        private string administrativePassword = AdminDefaultPIN;
        /// <summary>
        /// These initial values are what the fallback object from GetInstance carries: a ten-minute
        /// timeout, auto logout off, no print reminder, and a zero cell height that
        /// AppointmentCellHeight reads as 26.
        /// </summary>
        private int autoLogoutTimeOutMinutes = 10;
        private bool autoLogoutEnabled;
        private int appointmentCellHeight;
        private bool appointmentPrintCheck;

        public static ApplicationSettings GetInstance()
        {
            // Only the first call does any work; later calls return the same object, whether it
            // came from the database or from the fallback.
            if (instance == null)
            {
                try
                {
                    instance = new ApplicationSettingsManager().Load();
                }
                catch (Exception ex)
                {
                    // A load failure is reported but not rethrown, so callers always receive an
                    // object.
                    UIUtils.GetInteractBackInterface().HandleException(ex);
                }
                if (instance == null) instance =  new ApplicationSettings();
            }
            return instance;
        }

        [SettingsKey("AdministrativePassword")]
        public string AdministrativePIN
        {
            get { return administrativePassword; }
            set { administrativePassword = value; }
        }
        [SettingsKey("AutoLogoutEnabledAsString")]
        public string AutoLogoutEnabledAsString
        {
            get { return GeneralUtils.BoolToString(autoLogoutEnabled); }
            set { autoLogoutEnabled = GeneralUtils.StringToBool(value); }
        }
        [SettingsKey("AutoLogoutTimeoutMinutesAsString")]
        public string AutoLogoutTimeoutMinutesAsString
        {
            get { return this.autoLogoutTimeOutMinutes.ToString(); }
            set { this.autoLogoutTimeOutMinutes = GeneralUtils.Int(value); }
        }
        [SettingsKey("AppointmentCellHeightAsString")]
        public string AppointmentCellHeightAsString
        {
            get
            {
                return appointmentCellHeight.ToString();
            }
            set
            {
                appointmentCellHeight = GeneralUtils.Int(value);
            }
        }
        public int AppointmentCellHeight
        {
            get
            {
                // Zero or negative counts as no usable height, so 0 or -5 reads as 26 while 30
                // reads as 30; the string property still returns the raw field, so a stored 0 is
                // saved as 0.
                if (appointmentCellHeight <= 0)
                    return 26;
                return appointmentCellHeight;
            }
            set
            {
                appointmentCellHeight = value;
            }
        }

        [SettingsKey("AppointmentPrintoutReminderAsString")]
        public string AppointmentPrintoutReminderAsString
        {
            get
            {
                // Written with bool.ToString but read back with GeneralUtils.Bool, unlike the auto
                // logout flag, which uses the BoolToString and StringToBool pair.
                return this.appointmentPrintCheck.ToString();
            }
            set
            {
                appointmentPrintCheck = GeneralUtils.Bool(value);
            }
        }
        public bool AppointmentPrintoutReminder
        {
            get
            {
                return appointmentPrintCheck;
            }
            set
            {
                appointmentPrintCheck = value;
            }
        }

        public bool AutoLogoutEnabled
        {
            get { return autoLogoutEnabled; }
            set { autoLogoutEnabled = value; }
        }

        public int AutoLogoutTimeoutMinutes
        {
            get { return autoLogoutTimeOutMinutes; }
            set { autoLogoutTimeOutMinutes = value; }
        }

        public void Save()
        {
            // Persists the shared object from GetInstance through a fresh manager.
            new ApplicationSettingsManager().Save(instance);
        }
    }
}
