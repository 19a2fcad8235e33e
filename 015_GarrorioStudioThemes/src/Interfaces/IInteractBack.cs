/*
 * Calls into the host application: the main form, client panel, title, current theme and
 * ThemeManager, Info, Warn and Errr messages, exception handling, per-form theming by FormType, a
 * FormCreated notice and dialog lookup by name.
 */
using System;

using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;

using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.Themes.Interfaces
{
    public interface IInteractBack
    {
        Form GetMainForm();
        IThemeProvider GetCurrentTheme();
        ThemeManager GetThemeManager();
        String GetApplicationTitle();
        Panel GetClientPanel();
        void Info(String Message);
        void Warn(String Message);
        void Errr(String Message);
        void Errr(String Message, String HelpText);
        void HandleException(Exception ex);
        void ApplyTheme(Form form, FormType type);
        void FormCreated(Form form);
        frmBaseDialog GetDialogForm(String formName);
    }
}
