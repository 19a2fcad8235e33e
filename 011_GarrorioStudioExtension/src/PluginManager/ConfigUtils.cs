/*
 * A static access point shared by the plugin code. It holds the host callback interface and the
 * configuration form, and it routes session lookups and form closing through them.
 * SetInteractBackInterface must be called before any method that needs the session or the
 * callback; otherwise GetInteractBackInterface throws.
 */
using System;
using Garrorio.Studio.Extension.PluginManager.Forms;
using Draroria.Empire.Utility;
using System.Drawing;
using System.Drawing.Imaging;
using Garrorio.Studio.Extension.Manager.Resources;
using Garrorio.Studio.Extension.PluginManager.Interfaces;
using IInteractBack = Garrorio.Studio.Extension.PluginManager.Interfaces.IInteractBack;
using RalriNix;

namespace Garrorio.Studio.Extension.PluginManager
{
    public static class ConfigUtils
    {
        public static frmConfiguration ConfigurationForm;
        static IInteractBack InteractBackInterface;

        public static RalriNixSession GetSession()
        {
            return GetInteractBackInterface().GetSession();
        }

        public static void SetInteractBackInterface(IInteractBack intf)
        {
            InteractBackInterface = intf;
        }

        public static IInteractBack GetInteractBackInterface()
        {
            if (InteractBackInterface == null)
                throw new ApplicationException("config: IInteractBack not assigned!");
            return InteractBackInterface;
        }

        /// <summary>
        /// Requires ConfigurationForm to have been assigned beforehand, because it is used here
        /// without a check.
        /// </summary>
        public static void CloseForm(string formid)
        {
            ConfigurationForm.CloseForm(formid);
        }

        /// <summary>
        /// Writes the embedded logo resource as a JPEG named logo.jpg in the execution folder on
        /// every call, then returns that path.
        /// </summary>
        public static string GetCompanyLogoPath()
        {
            Image img = Images.GarrorioLogo;
            string file = GeneralUtils.GetExecutionFolder() + @"\logo.jpg";
            img.Save(file, ImageFormat.Jpeg);
            return file;
        }
    }
}
