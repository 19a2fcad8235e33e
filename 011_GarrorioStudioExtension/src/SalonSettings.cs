/*
 * Keeps the salon's identity details, logos and weekly opening hours, with one shared object
 * served by GetInstance after SalonSettingsManager loads it. Properties tagged with SettingsKey
 * carry the key names under which those values are stored. Opening hours live in DaySettings, a
 * seven-entry list indexed by day-of-week number; LoadWorkingHoursSettings fills it from the
 * Settings_WorkingHours table and SaveWorkingHoursSettings writes it back, while Save passes the
 * shared object to the settings manager. Setting ReportLogo also writes the image to a temporary
 * bitmap whose path is kept in ReportLogoPath.
 */
#region Using Directives

using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using RalriNix;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Extension.Attributes;
using Garrorio.Studio.Extension.Manager.Resources;
using Garrorio.Studio.Extension.Managers;
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.UI;

#endregion

namespace Garrorio.Studio.Extension
{
    public class SalonSettings
    {
        private string name = "<Salon Name>";
        private string addressLine1;
        private string addressLine2;
        private string phone;
        private string vatnumber;
        private string regnumber;
        private string reportLogoPath;
        private string email;
        private string website;
        private DayOfWeek endofWeekDay;

        private static SalonSettings instance;

        /// <summary>
        /// Starts as seven entries, Sunday through Saturday, none marked as a holiday, each open
        /// from 08:00 to 18:30 on the day the object was built. The order must match DayOfWeek
        /// numbering because GetDaySetting indexes the list by it.
        /// </summary>
        public IList DaySettings = GetDefaultDaySettings();
        private Image logo = GetDefaultLogo();
        private Image reportLogo = Images.GarrorioLogo;

        #region Constructor & Singleton
        public SalonSettings()
        {

        }
        
        /// <summary>
        /// Loads only on the first call; a load failure is reported through HandleException instead
        /// of being thrown, and a failed or null load is replaced by a new default object, so the
        /// result is never null.
        /// </summary>
        public static SalonSettings GetInstance()
        {
            if (instance == null)
            {
                try
                {
                    instance = new SalonSettingsManager().Load();
                }
                catch (Exception ex) { ConfigUtils.GetInteractBackInterface().HandleException(ex); }

                if (instance == null) instance = new SalonSettings();
            }

            return instance;
        }
        #endregion

        [SettingsKey("Salon_Name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [SettingsKey("Salon_Address_Line1")]
        public string Address_Line1
        {
            get { return addressLine1; }
            set { addressLine1 = value; }
        }

        [SettingsKey("Salon_Address_Line2")]
        public string Address_Line2
        {
            get { return addressLine2; }
            set { addressLine2 = value; }
        }

        [SettingsKey("Salon_Phone")]
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        [SettingsKey("Salon_VATNumber")]
        public string VATNumber
        {
            get { return vatnumber; }
            set { vatnumber = value; }
        }

        [SettingsKey("Salon_RegistrationNumber")]
        public string RegistrationNumber
        {
            get { return regnumber; }
            set { regnumber = value; }
        }

        private static Image GetDefaultLogo()
        {
            return Images.GarrorioLogo;
        }

        public Image ReportLogo
        {
            get { return reportLogo; }
            // Each assignment writes a new temporary file and replaces ReportLogoPath, so the path
            // always follows the latest logo; assigning null makes SaveToFile throw when it calls
            // Save on the image.
            set 
            { 
                reportLogo = value;
                this.SaveToFile();
            }
        }

        /// <summary>
        /// The GUID keeps each file name unique, so a file that is still in use is never
        /// overwritten. The name has the form "Temp_ReportLogo&lt;guid&gt;.bmp" in the execution
        /// folder, joined by Path.Combine because Image.Save hands its path to GDI+ as it is.
        /// </summary>
        private void SaveToFile()
        {
            this.reportLogoPath = System.IO.Path.Combine(Draroria.Empire.Utility.GeneralUtils.GetExecutionFolder(), "Temp_ReportLogo" + Guid.NewGuid().ToString() + ".bmp");
            reportLogo.Save(this.reportLogoPath);
        }

        public string ReportLogoPath
        {
            get { return this.reportLogoPath; }
            set { this.reportLogoPath = value; }
        }

        public Image Logo
        {
            get { return logo; }
            set { logo = value; }
        }

        [SettingsKey("Salon_Email")]
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        [SettingsKey("Salon_Website")]
        public string Website
        {
            get { return website; }
            set { website = value; }
        }

        /// <summary>
        /// End of week day
        /// </summary>
        /// <value>The end of week day.</value>
        public DayOfWeek EndofWeekDay
        {
            get { return endofWeekDay; }
            set { endofWeekDay = value; }
        }
        /// <summary>
        /// Unlike CreateDefaultDaySettings, no day is a holiday here, and a new list is returned
        /// instead of DaySettings being refilled.
        /// </summary>
        public static IList GetDefaultDaySettings()
        {
            IList list = new ArrayList();
            list.Add(new DaySetting(DayOfWeek.Sunday, false, GetTimeMinValue(), GetTimeMaxValue()));
            list.Add(new DaySetting(DayOfWeek.Monday, false, GetTimeMinValue(), GetTimeMaxValue()));
            list.Add(new DaySetting(DayOfWeek.Tuesday, false, GetTimeMinValue(), GetTimeMaxValue()));
            list.Add(new DaySetting(DayOfWeek.Wednesday, false, GetTimeMinValue(), GetTimeMaxValue()));
            list.Add(new DaySetting(DayOfWeek.Thursday, false, GetTimeMinValue(), GetTimeMaxValue()));
            list.Add(new DaySetting(DayOfWeek.Friday, false, GetTimeMinValue(), GetTimeMaxValue()));
            list.Add(new DaySetting(DayOfWeek.Saturday, false, GetTimeMinValue(), GetTimeMaxValue()));

            return list;
        }


        /// <summary>
        /// Picks the entry by DayOfWeek number (a Wednesday gives index 3), then moves its opening
        /// and closing times onto the given date while keeping their hour, minute and second. The
        /// stored DaySetting itself is changed and returned, not a copy, so the new dates stay in
        /// DaySettings and are what SaveWorkingHoursSettings would write next.
        /// </summary>
        public DaySetting GetDaySetting(DateTime date)
        {
            DaySetting ds = DaySettings[(int)date.DayOfWeek] as DaySetting;
            ds.FromTime = new DateTime(date.Year, date.Month, date.Day, ds.FromTime.Hour, ds.FromTime.Minute, ds.FromTime.Second);
            ds.ToTime = new DateTime(date.Year, date.Month, date.Day, ds.ToTime.Hour, ds.ToTime.Minute, ds.ToTime.Second);
            
            return ds;
        }

        /// <summary>
        /// Today's date at 08:00, the default opening time; GetDaySetting later replaces the date
        /// part.
        /// </summary>
        private static DateTime GetTimeMinValue()
        {
            DateTime value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 8, 0, 0);
            return value;
        }

        /// <summary>
        /// Today's date at 18:30, the default closing time.
        /// </summary>
        private static DateTime GetTimeMaxValue()
        {
            DateTime value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 18, 30, 0);
            return value;
        }

        /// <summary>
        /// Removes every stored row first and then inserts one row per entry, so the table ends up
        /// with exactly the days held in DaySettings.
        /// </summary>
        public void SaveWorkingHoursSettings()
        {
            Settings_WorkingHoursDA da = new Settings_WorkingHoursDA(ConfigUtils.GetSession());
            da.DeleteAll();
            foreach (DaySetting ds in DaySettings)
            {
                Settings_WorkingHours sw = new Settings_WorkingHours();
                sw.DayOfWeek = (Int32)ds.DayOfWeek;
                sw.IsHoliday = ds.IsHoliday;
                sw.FromTime = ds.FromTime;
                sw.ToTime = ds.ToTime;
                da.Insert(sw);
            }
        }

        /// <summary>
        /// Hands the shared instance, not necessarily this object, to SalonSettingsManager; edits
        /// must be made on the object from GetInstance to be saved.
        /// </summary>
        public void Save()
        {
            new SalonSettingsManager().Save(instance);
        }

        /// <summary>
        /// Refills the existing list in place, keeping the Sunday-to-Saturday order, with Sunday
        /// marked as a holiday and every day set to 08:00 to 18:30.
        /// </summary>
        private void CreateDefaultDaySettings()
        {
            DaySettings.Clear();
            DaySettings.Add(new DaySetting(DayOfWeek.Sunday, true, GetTimeMinValue(), GetTimeMaxValue()));
            DaySettings.Add(new DaySetting(DayOfWeek.Monday, false, GetTimeMinValue(), GetTimeMaxValue()));
            DaySettings.Add(new DaySetting(DayOfWeek.Tuesday, false, GetTimeMinValue(), GetTimeMaxValue()));
            DaySettings.Add(new DaySetting(DayOfWeek.Wednesday, false, GetTimeMinValue(), GetTimeMaxValue()));
            DaySettings.Add(new DaySetting(DayOfWeek.Thursday, false, GetTimeMinValue(), GetTimeMaxValue()));
            DaySettings.Add(new DaySetting(DayOfWeek.Friday, false, GetTimeMinValue(), GetTimeMaxValue()));
            DaySettings.Add(new DaySetting(DayOfWeek.Saturday, false, GetTimeMinValue(), GetTimeMaxValue()));
        }
        /// <summary>
        /// Resets to the defaults first, so a day with no stored row ends up with those defaults
        /// rather than earlier in-memory edits; a found row overrides the times and holiday flag
        /// for that day.
        /// </summary>
        public void LoadWorkingHoursSettings()
        {
            this.CreateDefaultDaySettings();
            // Reads through UIUtils.GetSession, while saving goes through ConfigUtils.GetSession.
            Settings_WorkingHoursDA da = new Settings_WorkingHoursDA(UIUtils.GetSession());
            foreach (DaySetting ds in DaySettings)
            {
                Settings_WorkingHours sw = da.GetByDay((int)ds.DayOfWeek);
                if (sw != null)
                {
                    ds.FromTime = sw.FromTime;
                    ds.ToTime = sw.ToTime;
                    ds.IsHoliday = sw.IsHoliday;
                }
            }
        }
    }
}
