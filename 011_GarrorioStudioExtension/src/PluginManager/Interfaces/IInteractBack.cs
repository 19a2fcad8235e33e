/*
 * Contract the host application implements so plugins can reach its services: the database
 * session, user messages, exception handling, logging, theming, settings, the local Sage manager,
 * administrative PIN prompts and dialog forms. ConfigUtils stores one instance of it.
 */
using System;
using Garrorio.Studio.Themes;
using Garrorio.Studio.UI.Forms;
using Accounting.Sage.Client;
using RalriNix;

namespace Garrorio.Studio.Extension.PluginManager.Interfaces
{
    public interface IInteractBack
    {
        string GetApplicationTitle();
        RalriNixSession GetSession();
        void Info(string Message);
        void Warn(string Message);
        void Errr(string Message);
        /// <summary>
        /// Overload that passes help text along with the error message.
        /// </summary>
        void Errr(string Message, string HelpText);
        void HandleException(Exception ex);
        string GetDbFilename();
        void WriteLog(object obj);
        ThemeManager GetThemeManager();
        void ThemeChanged(IThemeProvider theme);
        Settings GetSettings();
        SageManagerLocal GetSageManagerLocal();
        string PromptAdministrativePIN();
        frmBaseDialog GetDialogForm(string formname);
        bool IsSuperAdminLoggedIn();
        bool IsSMSEnabled();
    }
}
