using System;
using System.Collections.Generic;
using Accounting.Sage.Client;
using Garrorio.Studio.Extension;
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.Extension.PluginManager.Interfaces;
using Garrorio.Studio.Tests.UI;
using Garrorio.Studio.Themes;

namespace Garrorio.Studio.Tests.Extension
{
    /// <summary>
    /// UiTestHost that is also the settings and plug-in code's host (ConfigUtils): it keeps the
    /// log lines and handed exceptions, and answers IsSMSEnabled with SmsEnabled.
    /// </summary>
    public class ExtensionTestHost : UiTestHost, IInteractBack, IDisposable
    {
        public readonly List<string> Log = new List<string>();
        public readonly List<Exception> Exceptions = new List<Exception>();
        public bool SmsEnabled;

        public ExtensionTestHost()
        {
            // Settings and plug-in code reach this host through ConfigUtils until Dispose clears
            // it.
            ConfigUtils.SetInteractBackInterface(this);
        }

        /// <summary>
        /// Hides the base method, so only calls made through this type or IInteractBack collect the
        /// exception here.
        /// </summary>
        public new void HandleException(Exception ex) { Exceptions.Add(ex); }
        public void WriteLog(object obj) { Log.Add(obj.ToString()); }
        public bool IsSMSEnabled() { return SmsEnabled; }
        public Settings GetSettings() { return Settings.GetInstance(); }
        /// <summary>
        /// No database file name, theme manager or Sage manager is supplied to the code under test.
        /// </summary>
        public string GetDbFilename() { return null; }
        public ThemeManager GetThemeManager() { return null; }
        public void ThemeChanged(IThemeProvider theme) { }
        public SageManagerLocal GetSageManagerLocal() { return null; }
        public string PromptAdministrativePIN() { return null; }
        public bool IsSuperAdminLoggedIn() { return false; }

        /// <summary>
        /// IDisposable is listed again on this class, so using blocks reach this method and the
        /// host is unregistered after the base cleanup.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            ConfigUtils.SetInteractBackInterface(null);
        }
    }
}
