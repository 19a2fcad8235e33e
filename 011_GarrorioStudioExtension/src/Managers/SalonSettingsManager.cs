/*
 * Persists SalonSettings to the database in two parts: the ordinary settings through
 * SettingsUtils, and the two logo images as binary rows keyed "Logo" and "ReportLogo". Save lets
 * the settings object handle its working hours first, then writes the settings, then writes each
 * logo. Load mirrors this order and reads the logos back last.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using System.Drawing.Imaging;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.Extension.PluginManager;

namespace Garrorio.Studio.Extension.Managers
{
    public class SalonSettingsManager
    {
        SettingsUtils sutils = new SettingsUtils();
        public bool Save(SalonSettings ss)
        {
            // Working hours are handled by the settings object itself before the general settings
            // write.
            ss.SaveWorkingHoursSettings();
            sutils.SaveToDb(ss);
            SaveLogosToDbAsBinary(ss);
            // Returns true unconditionally, so any failure in the steps above surfaces only as an
            // exception.
            return true;
        }

        private void SaveLogosToDbAsBinary(SalonSettings ss)
        {
            Settings_BinaryDA da = new Settings_BinaryDA(ConfigUtils.GetSession());
            da.DeleteAndInsert(new Settings_Binary("Logo", GeneralUtils.GetBytesFromImage(ss.Logo)));
            da.DeleteAndInsert(new Settings_Binary("ReportLogo", GeneralUtils.GetBytesFromImage(ss.ReportLogo)));
        }


        private void SaveLogo(SalonSettings ss)
        {
            string logoFile = GetLogoFilename();
            if (File.Exists(logoFile))
                File.Delete(logoFile);
            using (FileStream fs = new FileStream(logoFile, FileMode.Create))
            {
                if (ss.Logo != null)
                    ss.Logo.Save(fs, ImageFormat.Png);
            }
        }

        private string GetLogoFilename()
        {
            return GeneralUtils.GetExecutionFolder() + @"\logo.stream";
        }

        public SalonSettings Load()
        {
            // Working hours and logos are applied to this freshly loaded instance, so this call
            // must come first.
            SalonSettings ss = sutils.LoadFromDb<SalonSettings>();
            ss.LoadWorkingHoursSettings();
            LoadLogosFromBinaryDb(ss);
            return ss;
        }


        private void LoadLogosFromBinaryDb(SalonSettings ss)
        {
            Settings_BinaryDA da = new Settings_BinaryDA(ConfigUtils.GetSession());
            // Each logo has its own try block, so a failure on Logo still lets ReportLogo load. A
            // missing row (null) leaves that image as it was after LoadFromDb, and a caught error
            // is logged instead of stopping Load.
            try
            {
                Settings_Binary sb = da.GetByKey("Logo");
                if (sb != null)
                    ss.Logo = GeneralUtils.GetImageFromBytes(sb.Value);
            }
            catch (Exception ex)
            {
                ConfigUtils.GetInteractBackInterface().WriteLog("Exception during Logo loading from db!" + Environment.NewLine + ex.ToString());
            }
            try
            {
                Settings_Binary sb = da.GetByKey("ReportLogo");
                if (sb != null)
                    ss.ReportLogo = GeneralUtils.GetImageFromBytes(sb.Value);
            }
            catch (Exception)
            {
                ConfigUtils.GetInteractBackInterface().WriteLog("Exception during Report Logo loading from db!");
            }
        }
    }
}
